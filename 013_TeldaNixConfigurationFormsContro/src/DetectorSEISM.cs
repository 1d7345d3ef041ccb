/*
 * Renders a seismic-style detector icon: OnPaint fills a colored rectangle, then draws a bitmap
 * over the full client area so the color shows only through its transparent pixels. StatusColor
 * sets the color; while Blink keeps the Windows Forms timer running, each tick alternates the
 * color with BlinkColor and requests a repaint. The base class's oldView flag selects the forced
 * size and the rectangle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorSEISM : AccessoriesStyleViewPanel, ICDI
    {
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        /// <summary>
        /// True while the BlinkColor half of the cycle is showing.
        /// </summary>
        private bool _blinked;

        public DetectorSEISM()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw everything
            // off-screen; SupportsTransparentBackColor allows the Transparent BackColor set below.
            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer, true);

            UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        void OnTimerTick (object sender, EventArgs e)
        {
            // Flip first, then choose: the first tick after Blink is enabled selects BlinkColor.
            _blinked = !_blinked;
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
                // Also writes _draw_color and invalidates, so the new status is painted
                // immediately.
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
                // Disabling stops the ticks but does not reset _draw_color or _blinked.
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
                // Passed straight to the timer, in milliseconds; values below 1 are rejected by
                // the Windows Forms timer.
                _timer.Interval = value;
            }
        }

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
                // Takes effect only at the next tick that selects BlinkColor, since nothing is
                // invalidated here.
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Overrides the requested size: flood_detector image size with oldView, else the base
            // class's size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 15x14 at (12,8) with oldView, else 11x13 at (7,6); filled before the Seism_detector
            // bitmap so the bitmap sits on top.
            Rectangle mount = this.oldView ? new Rectangle(12, 8, 15, 14) : new Rectangle(7, 6, 11, 13);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Seism_detector)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// ICDI access to visibility and the tag goes straight to the Control properties.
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
