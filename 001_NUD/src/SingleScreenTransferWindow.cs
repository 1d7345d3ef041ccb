/*
 * Shows a modal progress dialog for one screen's transfer. The constructor builds a bundle from
 * the screen and items and queues it on the TransferEngine; the Load event arms a one-shot timer
 * that starts the engine. The engine's TransferProgress, Finished and Error events then drive the
 * progress bar and close the dialog. The DialogResult tells the caller how it ended: OK on
 * Finished, Abort on an engine error, Cancel from the button. Engine handlers are attached in the
 * constructor and detached in Dispose, while a separate timer refreshes the elapsed-time label
 * every second.
 */
using TeldaNix.Configuration.Data.Device;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NUD
{
    public partial class SingleScreenTransferWindow : Form, TeldaNix.Configuration.Common.ITransferWindow
    {
        /// <summary>
        /// Supplied by the caller and not disposed here; Dispose only removes this window's event
        /// subscriptions from it.
        /// </summary>
        private TransferEngine _transper_engine = null;
        /// <summary>
        /// The engine keeps its own clone of this bundle, so afterwards only Header.ScreenId is
        /// read from it, to filter progress events.
        /// </summary>
        private Bundle _bundle = null;
        private Device _device = null;
        private DateTime _start_elapsed_time;
        private bool _presentScreenName;

        /// <summary>
        /// Order matters: the controls must exist before InitializeGUI and Populate touch them, and
        /// the engine handlers are hooked before the bundle is queued. The transfer itself does not
        /// start here but after the form has loaded.
        /// </summary>
        public SingleScreenTransferWindow(Device device, TransferEngine transper_engine, TeldaNix.Configuration.Common.IScreen screen, tagOperationDirection direction, List<VariantItem> items,
                                    tagProtocol protocol, tagBundleDestination destination, bool presentScreenName = true, object attribute = null)
        {
            _transper_engine = transper_engine;
            _device = device;
            _start_elapsed_time = System.DateTime.Now;
            _presentScreenName = presentScreenName;

            InitializeComponent();
            InitializeGUI();

            Populate(screen);

            _transper_engine.Error += new System.EventHandler(OnTransperEngineError);
            _transper_engine.Finished += new System.EventHandler(OnTransperEngineFinished);
            _transper_engine.TransferProgress += new TeldaNix.Configuration.Common.TransferProgressEventHandler(OnTransperEngineTransferProgress);

            InitializeEngine(screen, direction, items, protocol, destination, attribute);
        }

        /// <summary>
        /// Hides Form.ShowDialog rather than overriding it, so the disposed check applies only when
        /// the call is made through this type. A window that was already disposed reports Abort
        /// instead of throwing.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            if (this.IsDisposed == true)
                return DialogResult.Abort;

            return base.ShowDialog();
        }

        private void InitializeGUI()
        {
            progressBar1.Value = progressBar1.Minimum;
            // Sizes the spacer panel beside the cancel button from the shared GUI width.
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
        }

        public TeldaNix.Configuration.Data.Error.Interruption GetLastError()
        {
            return _transper_engine.GetLastError();
        }

        private void InitializeEngine(TeldaNix.Configuration.Common.IScreen screen, tagOperationDirection direction, List<VariantItem> items, tagProtocol protocol, tagBundleDestination destination, object attribute)
        {
            _bundle = Bundle.Generate(_device, screen, items, direction, destination);
            _bundle.Sorting = _device.bDoSorting;
            // The screen's own attribute goes with the bundle, so its answer is routed back to
            // the screen's Populate(bundle).
            _bundle.Header.Attribute = attribute;

            _transper_engine.Add(_bundle);
        }

        private void StartEngine()
        {
            _transper_engine.Start();
        }

        private void Populate(TeldaNix.Configuration.Common.IScreen screen)
        {
            if (!_presentScreenName)
            {
                //#.For Services to Commandline utility service name and page name does not exist - so hide them!
                labelScreenName.Text = Properties.Resources.ITEMS_DATA_TRANSFER_TEXT;
                return;
            }

            // A null screen gets the same generic transfer text as the hidden-name case.
            if (screen != null)
                labelScreenName.Text = screen.Text;
            else
                labelScreenName.Text = Properties.Resources.ITEMS_DATA_TRANSFER_TEXT;
        }

        private void OnTransperEngineTransferProgress(object sender, TeldaNix.Configuration.Common.TransferProgressEventArgs e)
        {
            // The engine raises progress for every bundle in its table, and only events for this
            // window's screen move the bar. BundlePercent must lie between the bar's Minimum and
            // Maximum, or setting Value throws ArgumentOutOfRangeException.
            if (this._bundle.Header.ScreenId == e.ScreenId)
            {
                progressBar1.Value = e.BundlePercent;
            }
        }

        private void OnTransperEngineFinished(object sender, EventArgs e)
        {
            this.progressBar1.Value = this.progressBar1.Maximum;
            TeldaNix.Configuration.Forms.GUI.WaitProcess();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnTransperEngineError(object sender, EventArgs e)
        {
            // Stops the rest of the transfer; the caller can read the cause afterwards through
            // GetLastError.
            _transper_engine.Cancel();
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _transper_engine.Cancel();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void StartElapsedTime()
        {
            this.timerElapsedTime.Enabled = true;
            _start_elapsed_time = System.DateTime.Now;
        }

        private void StopElapsedTime()
        {
            this.timerElapsedTime.Enabled = false;
            this.labelElapsedTime.Text = "00:00:00";
        }

        private void timerElapsedTime_Tick(object sender, EventArgs e)
        {
            // Hours is only the hour component, so the display wraps after a day. For example,
            // 3725 s elapsed shows 01:02:05.
            System.TimeSpan df = System.DateTime.Now.Subtract(_start_elapsed_time);
            string result = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                                    df.Hours,
                                                    df.Minutes,
                                                    df.Seconds);

            this.labelElapsedTime.Text = result;
        }

        private void SingleScreenTransferWindow_Load(object sender, EventArgs e)
        {
            // The engine starts on timerStartEngine's first tick, 500 ms later, so the dialog is
            // already shown when the transfer begins.
            this.timerStartEngine.Enabled = true;
            StartElapsedTime();
        }

        private void timerStartEngine_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this tick run only once.
            this.timerStartEngine.Enabled = false;
			TeldaNix.Configuration.Forms.GUI.WaitProcess();
            StartEngine();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Removing a newly created delegate works because delegates compare equal by target
            // and method.
            _transper_engine.Error -= new System.EventHandler(OnTransperEngineError);
            _transper_engine.Finished -= new System.EventHandler(OnTransperEngineFinished);
            _transper_engine.TransferProgress -= new TeldaNix.Configuration.Common.TransferProgressEventHandler(OnTransperEngineTransferProgress);

            base.Dispose(disposing);
        }
    }
}
