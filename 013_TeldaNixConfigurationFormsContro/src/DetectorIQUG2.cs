/*
 * Shows a detector's state as a colored rectangle painted under a bitmap that covers the whole
 * client area. A Windows Forms timer, off until Blink is set, calls OnTimerTick, which alternates
 * the painted color between BlinkColor and StatusColor and invalidates so OnPaint runs again. The
 * base class's oldView flag chooses the forced size in OnResize and the rectangle position in
 * OnPaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorIQUG2 : AccessoriesStyleViewPanel, ICDI
    {
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        private bool _blinked;

        public DetectorIQUG2()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // With a Transparent default, blinking makes the rectangle vanish and reappear unless
            // BlinkColor is changed.
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            // Disabled here, so no ticks arrive until Blink is set to true.
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer, true);

            UpdateStyles();
            
            // If the 32x32 size set here differs from the current one, OnResize runs and replaces
            // it.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        void OnTimerTick (object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // Odd ticks show BlinkColor, even ticks StatusColor; at 500 ms per tick one full
            // on/off cycle takes 1000 ms.
            _draw_color = _blinked ? BlinkColor : StatusColor;
            Invalidate();
        }

        public Color StatusColor
        {
            get
            {
                return _status_color;
            }
            set
            {
                // _draw_color changes too, so the new color shows now; the following tick still
                // alternates according to _blinked.
                _draw_color = value;
                _status_color = value;
                Invalidate();
            }
        }

        public bool Blink
        {
            get
            {
                return _timer.Enabled;
            }
            set
            {
                _timer.Enabled = value;
            }
        }

        public int BlinkRate
        {
            get
            {
                return _timer.Interval;
            }
            set
            {
                // Milliseconds between color changes; the Windows Forms timer rejects values below
                // 1.
                _timer.Interval = value;
            }
        }

        /// <summary>
        /// Nothing in this class reads it, so it does not affect drawing.
        /// </summary>
        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        {
            get;
            set;
        }

        public Color BlinkColor
        {
            get
            {
                return _blink_color;
            }
            set
            {
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // With oldView the control takes the flood_detector image size, otherwise the base
            // class's size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Filled first so the iWISE_detector_1 bitmap drawn after it covers it; 15x14 at
            // (12,15) with oldView, else 9x12 at (8,10).
            Rectangle mount = this.oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.iWISE_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// The explicit ICDI members pass straight through to Control.Visible and Control.Tag.
        /// </summary>
        bool ICDI.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        object ICDI.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        #endregion
    }
}
