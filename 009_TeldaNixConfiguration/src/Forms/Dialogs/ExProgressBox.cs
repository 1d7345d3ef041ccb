/*
 * A modal-looking progress form with a progress bar, an operation label and an optional cancel
 * panel. Each public update method first checks InvokeRequired and, from another thread, re-posts
 * itself with BeginInvoke so the bar is touched only on the form's thread. Every position change
 * goes through SetCurrentBarPosition. That method pumps pending window messages with
 * Application.DoEvents, so the form repaints even while its own thread is busy.
 */
using System.Threading;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Dialogs
{
    public partial class ExProgressBox : Form
    {
        private delegate void ProgressBarIncrement();
        private delegate void ProgressBarIncrementPercentParameter(int value);
        private delegate void ProgressBarIncrementTextParameter(string value);

        private readonly int _incrementCount;
        /// <summary>
        /// Static, so it is shared by all instances. ExProgressBoxShowWindow sets it to true, and
        /// clearing it stops that method's loop at its next check.
        /// </summary>
        public static bool ContinueExProgressBox;

        /// <summary>
        /// Shows a new box and then advances it up to `maximum` times on the calling thread. Each
        /// step pumps messages through SetCurrentBarPosition, which gives other event handlers a
        /// chance to clear ContinueExProgressBox.
        /// </summary>
        public static void ExProgressBoxShowWindow(string caption, string operation, int minimum, int maximum, int incrementCount)
        {
            ExProgressBox progressBox = new ExProgressBox(caption, operation, minimum, maximum, incrementCount, false);
            progressBox.Show();
            ContinueExProgressBox = true;
            int count = 0;
            while (count < maximum && ContinueExProgressBox)
            {
                count++;
                progressBox.IncrementProgres();
            }
        }

        public ExProgressBox(string caption, string operation, int minimum, int maximum, int incrementCount = 1, bool ShowCancelButton = false)
        {
            InitializeComponent();
            // Maximum is set before Minimum and Value, so Value is assigned only once both bounds
            // are in place.
            _incrementCount = incrementCount;
            this.Text = caption;
            labelText.Text = operation;
            progressBarSaving.Maximum = maximum;
            progressBarSaving.Minimum = minimum;
            progressBarSaving.Value = minimum;
            panelCancel.Visible = ShowCancelButton;
        }

        public ExProgressBox(string caption, string operation, int minimum, int maximum)
            : this(caption, operation, minimum, maximum, 1, false)
        {
        }

        public string Caption
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// DoEvents processes queued messages before the sleep; with an interval of 0 the sleep
        /// only yields the rest of the time slice.
        /// </summary>
        private static void WaitProcess(int interval)
        {
            Application.DoEvents();
            Thread.Sleep(interval);
        }

        public void IncrementProgres()
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke returns without waiting, so a caller on another thread continues
                // before the bar is updated.
                this.BeginInvoke(new ProgressBarIncrement(IncrementProgres));
                return;
            }
            // Steps by the increment given at construction. Past Maximum, SetCurrentBarPosition
            // refuses the value and the bar stays where it is.
            int position = progressBarSaving.Value + _incrementCount;
            SetCurrentBarPosition(position);
        }

        public void IncrementProgres(string msg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ProgressBarIncrementTextParameter(IncrementProgres), new object[] { msg });
                return;
            }
            int position = progressBarSaving.Value + _incrementCount;
            SetCurrentBarPosition(position);
            labelText.Text = msg;
            WaitProcess(0);
        }

        public void IncrementProgres(int PercentValue)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ProgressBarIncrementPercentParameter(IncrementProgres), new object[] { PercentValue });
                return;
            }
            // An empty or inverted range makes this a no-op, because there is no span to scale the
            // percentage into.
            if (progressBarSaving.Maximum > progressBarSaving.Minimum)
            {
                // Integer arithmetic runs before the float conversion, and the result is
                // offset by Minimum. For example, range 0..50 at 33 percent gives 50*33/100 = 16.
                float position = progressBarSaving.Minimum + (progressBarSaving.Maximum - progressBarSaving.Minimum) * PercentValue / 100;
                SetCurrentBarPosition((int)position);
            }
        }

        public int GetCurrentBarPosition()
        {
            return progressBarSaving.Value;
        }

        public int GetMaxBarPosition()
        {
            return progressBarSaving.Maximum;
        }

        /// <summary>
        /// Returns false and leaves the bar unchanged when the value exceeds Maximum. Values below
        /// Minimum are passed straight to ProgressBar.Value, whose setter throws
        /// ArgumentOutOfRangeException for them.
        /// </summary>
        public bool SetCurrentBarPosition(int value)
        {
            bool result = true;
            if (value <= progressBarSaving.Maximum)
            {
                progressBarSaving.Value = value;
            }
            else
            {
                result = false;
            }
            WaitProcess(0);
            return result;
        }

        /// <summary>
        /// Marshals the close onto the form's thread in the same way as the increment methods.
        /// </summary>
        public void RequestToClose()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ProgressBarIncrement(RequestToClose));
                return;
            }
            Close();
        }
    }
}
