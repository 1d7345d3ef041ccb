/*
 * Shows a two-way curtain detector picture with a round status light that can blink. Enabling
 * Blink starts a timer. Every tick flips _blinked, sets _draw_color to BlinkColor or StatusColor
 * and invalidates the control. OnPaint fills an ellipse with _draw_color and then scales the
 * bitmap onto the client area. OnResize fixes the size from the inherited oldView: the picture
 * size when it is set, the inherited size otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class Curtain2WayDetector : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private System.ComponentModel.IContainer components = null;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;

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
            // Curtain_Detector_2way
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
        }

        public Curtain2WayDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // UserPaint and AllPaintingInWmPaint send all drawing through OnPaint, and
            // DoubleBuffer keeps the blink repaints from flickering. SupportsTransparentBackColor
            // permits the transparent BackColor set below.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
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

        /// <summary>
        /// Turning it off stops the timer but keeps _draw_color as the last tick left it; setting
        /// StatusColor then repaints with the status color.
        /// </summary>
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
        /// Stored only; nothing in this class reads it.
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
            this.Size = (oldView) ? Resources.Curtain_detector_2way.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Example: with oldView the ellipse fits a 12x18 box at (13,10); otherwise it is a
            // 10x10 circle at (8,12).
            var rectangle = (oldView) ?
                new Rectangle(13, 10, 12, 18) : new Rectangle(8, 12, 10, 10);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillEllipse(brush, rectangle);
            // Painted after the ellipse and stretched to ClientRectangle, so it overlays the
            // light; the bitmap is disposed when the paint ends.
            using (Bitmap picture = Properties.Resources.Curtain_detector_2way)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }

        #endregion
    }
}
