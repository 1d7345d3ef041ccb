/*
 * Paints a keypad icon: a colored rectangle is filled, then the _2way_wl_keypad_white bitmap is
 * drawn over the whole client area on top. It derives directly from Panel, so size and rectangle
 * are fixed rather than chosen by a view flag. StatusColor sets the color and repaints at once;
 * Blink runs a Windows Forms timer whose ticks alternate the color with BlinkColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class KeypadLCD : Panel, ICDI
    {
        /// <summary>
        /// OnPaint uses _draw_color; the other two are the colors it switches between.
        /// </summary>
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        private bool _blinked;

        public KeypadLCD()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so blinking hides the rectangle every other tick.
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            // Off until Blink is set to true.
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be on before BackColor is set to Transparent
            // below.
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
            _blinked = !_blinked;
            // Example: with the 500 ms default, BlinkColor at 500 ms, StatusColor at 1000 ms,
            // BlinkColor at 1500 ms.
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
                // Updates the drawn color too, so the new status shows without waiting for a tick.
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
                // Stopping the timer leaves the last chosen color on screen.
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
                // Milliseconds per color change, passed to the timer unchanged.
                _timer.Interval = value;
            }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        {
            // Stored only; nothing in this class reads it.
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
            // Any requested size is replaced by the flood_detector image size, whatever the keypad
            // image's size.
            this.Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fixed 15x14 rectangle at (12,10), covered afterwards by the keypad bitmap.
            Rectangle mount = new Rectangle(12, 10, 15, 14);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_wl_keypad_white)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// ICDI visibility and tag map to the Panel's own properties.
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
