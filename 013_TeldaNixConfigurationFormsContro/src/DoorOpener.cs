/*
 * Paints a door opener icon with a status color: a rectangle is filled with the current color and
 * the DoorOpener bitmap is drawn over the whole client area on top. Setting StatusColor repaints
 * at once; enabling Blink starts a Windows Forms timer whose ticks alternate the color with
 * BlinkColor and invalidate the control. The base class's oldView flag picks the forced size and
 * the rectangle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DoorOpener : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// _draw_color is the one OnPaint reads; it holds either _status_color or _blink_color.
        /// </summary>
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        private bool _blinked;

        public DoorOpener()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so blinking makes the rectangle disappear every other tick.
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // These styles let OnPaint draw the control itself, double-buffered, and permit the
            // Transparent BackColor set at the end.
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
            // Phase flips before the color is chosen, so BlinkColor appears first after blinking
            // starts.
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
                // Writes the drawn color too, so the new status is visible before any tick.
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
                // Setting false stops ticks but keeps whichever color the last tick chose.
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
                // Milliseconds per color change; below 1 the Windows Forms timer throws.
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
                // No Invalidate call, so the change waits for the next tick that selects
                // BlinkColor.
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Forces the size to the DoorOpener image with oldView, otherwise to the base class's
            // size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.DoorOpener.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 15x14 at (12,15) with oldView, else 9x12 at (8,10), in client pixels.
            Rectangle draw_rect = this.oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, draw_rect);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.DoorOpener)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }


        
        #region ICDI Members

        /// <summary>
        /// ICDI callers reach the control's own Visible and Tag through these.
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
