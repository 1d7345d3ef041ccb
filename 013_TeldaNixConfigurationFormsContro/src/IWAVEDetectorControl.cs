/*
 * Shows a detector's state as a colored rectangle beneath the IWAVE_Detector bitmap, which is
 * drawn over the whole client area. StatusColor sets the color and repaints; a Windows Forms
 * timer, started through Blink and paced by BlinkRate, flips between BlinkColor and StatusColor on
 * each tick and invalidates. The base class's oldView flag chooses the size forced in OnResize and
 * the rectangle used in OnPaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class IWAVEDetector : AccessoriesStyleViewPanel, ICDI
    {
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        /// <summary>
        /// True while BlinkColor is the one being drawn.
        /// </summary>
        private bool _blinked;

        public IWAVEDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            // Left off here; only the Blink setter starts it.
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor is what makes the Transparent BackColor assignment
            // below acceptable to Control.
            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer, true);

            UpdateStyles();
            
            // If the 32x32 size set here changes the bounds, OnResize runs and applies its own
            // size.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        void OnTimerTick (object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // At the default 500 ms, BlinkColor shows from 500 to 1000 ms, StatusColor from 1000
            // to 1500 ms, and so on.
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
                // Setting this also sets _draw_color, so the status is repainted immediately.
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
                // Turning it off leaves _draw_color and _blinked where the last tick left them.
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
                _timer.Interval = value;
            }
        }

        /// <summary>
        /// This class never reads it; painting does not depend on it.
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
            // With oldView the IWAVE_Detector image size is forced, otherwise the base class's
            // size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.IWAVE_Detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 15x16 at (12,15) with oldView, else 9x12 at (8,10); filled first so the bitmap
            // covers it.
            Rectangle mount = this.oldView ? new Rectangle(12, 15, 15, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.IWAVE_Detector)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }


      
        #region ICDI Members

        /// <summary>
        /// Forward to Control.Visible and Control.Tag for callers that use the ICDI interface.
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
