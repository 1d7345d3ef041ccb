/*
 * Paints a contact detector icon: a rectangle filled with the current color, then the
 * door_window_contact_2way bitmap drawn over the whole client area, so the color shows only
 * through the bitmap's transparent pixels. StatusColor sets the color and repaints; Blink starts a
 * Windows Forms timer whose ticks alternate it with BlinkColor. The base class's oldView flag
 * selects the forced size and the rectangle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class MagneticContactX73fShutterDetector : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// The StatusColor setter and tick handler write _draw_color; OnPaint only reads it.
        /// </summary>
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        /// <summary>
        /// True while BlinkColor is being drawn.
        /// </summary>
        private bool _blinked;

        public MagneticContactX73fShutterDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            // Half a second per tick, so a full on/off cycle takes one second by default.
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // These styles let OnPaint draw the control double-buffered and permit the Transparent
            // BackColor set at the end.
            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer, true);

            UpdateStyles();
            
            // If the 32x32 size set here changes the bounds, OnResize then replaces it.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        void OnTimerTick (object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // Flip first, then choose: the first tick after Blink turns on shows BlinkColor.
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
                // Writing _draw_color too makes the status visible immediately, even mid-blink.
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
                // Turning this off stops the toggling but leaves the last color and phase in
                // place.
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
                // Values below 1 millisecond are rejected by the Windows Forms timer.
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
                // Nothing is invalidated; the new color appears at the next tick that picks it.
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // With oldView the size is forced to that of the contact image, otherwise to the base
            // class's size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 13x14 at (12,10) with oldView, else 9x12 at (8,10); filled before the bitmap so it
            // sits underneath.
            Rectangle mount = this.oldView ? new Rectangle(12, 10, 13, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// The explicit ICDI members forward to Control.Visible and Control.Tag.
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
