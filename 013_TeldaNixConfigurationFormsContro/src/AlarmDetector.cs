/*
 * Draws an alarm detector picture over a colored patch that can flash. A timer is off by default.
 * On each tick it flips _blinked, puts BlinkColor or StatusColor into _draw_color and asks for a
 * repaint. OnPaint fills the patch with _draw_color and then draws the bitmap over it. OnResize
 * holds the control at the picture's size when the inherited oldView is set, and at the inherited
 * size otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class AlarmDetector : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;
        private System.ComponentModel.IContainer components = null;

        public AlarmDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be on before the transparent BackColor below,
            // because Windows Forms throws on a transparent back color for a control without that
            // style.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// At the 500 ms default a full flash cycle takes 1000 ms: one tick shows BlinkColor and
        /// the next returns to StatusColor.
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
            // Writes _draw_color too, so the new color shows at once even with the timer off; a
            // running timer replaces it on its next tick.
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

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            this.Size = (oldView) ? Resources.iWISE_detector_1.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var rectangle = (oldView) ? new Rectangle(12, 15, 15, 18) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            // Drawn after the fill, at native size from the top-left corner, so the picture covers
            // the patch; the using disposes the bitmap after each paint.
            using (Bitmap picture = Properties.Resources.iWISE_detector_1)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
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
            // AlarmDetector
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
            
        }
    }
}
