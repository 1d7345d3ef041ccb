/*
 * Draws a four-button keyfob icon whose colored status rectangle sits under the Keyfob2Way4Buttons
 * bitmap. Deriving directly from Panel, it has no alternate view: both its size and its rectangle
 * are fixed. StatusColor sets the painted color immediately, and while Blink keeps the Windows
 * Forms timer running, each tick alternates that color with BlinkColor and requests a repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class Keyfob4Buttons2Way : Panel, ICDI
    {
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        /// <summary>
        /// Which half of the blink cycle is showing; flipped on every tick.
        /// </summary>
        private bool _blinked;

        public Keyfob4Buttons2Way()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            // 500 ms per tick by default, so one full color cycle lasts a second.
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // Needed so OnPaint draws everything double-buffered and so the Transparent BackColor
            // below is accepted.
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
            // The first tick after blinking starts picks BlinkColor, the next StatusColor.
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
                // The drawn color changes at once; the blink phase is untouched.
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
                // Disabling stops ticks without restoring StatusColor if BlinkColor was last
                // shown.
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
                // No repaint; the change shows at the next tick that selects it.
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Always snaps the control back to the keyfob image's size, whatever size was
            // requested.
            this.Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Keyfob2Way4Buttons.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fixed 14x13 rectangle at (14,10), filled before the image so the image covers it.
            Rectangle mount = new Rectangle(14, 10, 14, 13);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Keyfob2Way4Buttons)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// Explicit ICDI members forward to the Panel's own Visible and Tag.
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
