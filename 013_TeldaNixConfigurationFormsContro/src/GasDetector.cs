/*
 * Displays a gas detector picture with a colored status patch that can flash. A timer is disabled
 * until Blink is true. Each tick flips _blinked and sets _draw_color to BlinkColor or StatusColor
 * before invalidating. OnPaint fills the patch with _draw_color, then draws the bitmap on top,
 * scaled to the client area. Setting StatusColor updates _draw_color right away, so a status
 * change shows without waiting for a tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class GasDetector : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        /// <summary>
        /// The color OnPaint uses; it is kept apart from _status_color so blinking can switch it
        /// without losing the status.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;
        private System.ComponentModel.IContainer components = null;

        public GasDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            // A Windows Forms timer raises Tick through the UI message loop, so the handler can
            // touch the control directly.
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            // Needs the SupportsTransparentBackColor style set above; otherwise this assignment
            // throws.
            this.BackColor = Color.Transparent;
        }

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

        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        { get; set; }

        /// <summary>
        /// No repaint here; a new blink color appears at the next tick that selects it.
        /// </summary>
        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Example: with oldView the control takes gas_detector's width and height; without it,
            // the inherited size.
            this.Size = (oldView) ? Resources.gas_detector.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var rectangle = (oldView) ?
                new Rectangle(10, 12, 15, 15) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            using (Bitmap picture = Properties.Resources.gas_detector)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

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

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GasDetector
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
            
        }
    }
}
