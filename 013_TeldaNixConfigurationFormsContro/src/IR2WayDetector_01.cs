/*
 * Draws a two-way IR detector picture with four status bars over it that blink together. A timer
 * is off by default. Each tick flips _blinked, sets _draw_color to BlinkColor or StatusColor and
 * invalidates. OnPaint draws the bitmap scaled to the client area first, then fills four
 * rectangles with _draw_color on top of it. OnResize keeps the control at the picture's size when
 * the inherited oldView is set, and at the inherited size otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class IR2WayDetector_01 : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private System.ComponentModel.IContainer components = null;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// Flips on every tick; true selects BlinkColor and false selects StatusColor.
        /// </summary>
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
            // IRDetector2Way_01
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
        }

        public IR2WayDetector_01()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor makes the transparent BackColor below legal, and
            // DoubleBuffer keeps the frequent blink repaints from flickering.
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
        /// Starts or stops the timer; stopping it does not reset _draw_color, so the last tick's
        /// color stays until StatusColor is set.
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

        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            this.Size = (oldView) ? Resources.IRDetector2Way_01.Size : size;
            base.OnResize(eventargs);
        }
        /// <summary>
        /// Paints the picture first and the bars after it, so the bars stay visible on top of the
        /// bitmap.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Stretched to ClientRectangle; the bitmap is disposed once drawn.
            using (Bitmap picture = Properties.Resources.IRDetector2Way_01)
                e.Graphics.DrawImage(picture, this.ClientRectangle);

            // With oldView the four bars are 11x2 strips at x=8 and y = 5, 14, 22 and 30. Without
            // it, all four use the same 9x12 box at (8,10), so that area is filled four times with
            // one color.
            var rectangle = (oldView) ?
                new Rectangle(8, 5, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);

            rectangle = (oldView) ?
                new Rectangle(8, 14, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);

            rectangle = (oldView) ?
                new Rectangle(8, 22, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);

            rectangle = (oldView) ?
                new Rectangle(8, 30, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
        }

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }

        #endregion
    }
}
