/*
 * Draws a wristband transmitter picture over a status patch that can blink. A timer stays disabled
 * until Blink is set. Each tick flips _blinked, stores BlinkColor or StatusColor in _draw_color
 * and invalidates. OnPaint fills the patch with _draw_color and then stretches the bitmap across
 * the client area. Size follows the inherited oldView: the picture's size when it is set, the
 * inherited size otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class WrisbandWirelessTransmitter : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private System.ComponentModel.IContainer components = null;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;

        /// <summary>
        /// The timer is disposed only on the disposing path, after components when that is
        /// non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // wrisband_wireless_transmitter
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
        }

        public WrisbandWirelessTransmitter()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // The transparent BackColor set below depends on SupportsTransparentBackColor being
            // switched on here first.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Ignores sender; every tick flips the phase and repaints, so each half of a flash lasts
        /// one BlinkRate interval.
        /// </summary>
        void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            set
            {
                _draw_color = value;
                _status_color = value;
                Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            set { _timer.Enabled = value; }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        /// <summary>
        /// A plain stored value; nothing in this class reads it.
        /// </summary>
        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Assigning Size inside OnResize re-enters once; the inner call finds the same size
            // and stops, so the control keeps this size whatever a caller sets.
            this.Size = (oldView) ? Resources.wristband_wireless_transmitter.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // With oldView the patch is 12x10 at (9,16); otherwise it is 9x12 at (8,10).
            var rectangle = (oldView) ?
                new Rectangle(9, 16, 12, 10) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            using (Bitmap picture = Properties.Resources.wristband_wireless_transmitter)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// The explicit interface members forward to base.Visible and base.Tag, so setting them
        /// through ICDI hides the control or changes its Tag as usual.
        /// </summary>
        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }

        #endregion
    }
}
