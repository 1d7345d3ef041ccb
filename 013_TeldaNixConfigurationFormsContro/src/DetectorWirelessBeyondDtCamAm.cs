/*
 * Draws a camera-detector icon whose colored status rectangle sits under a bitmap stretched over
 * the whole control. _draw_color is shared by the StatusColor setter, the timer tick and OnPaint:
 * the setter writes it directly, each tick alternates it between BlinkColor and StatusColor, and
 * OnPaint fills with it. The Windows Forms timer runs only while Blink is true. The base class's
 * oldView flag sets size and rectangle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorWirelessBeyondDtCamAm : AccessoriesStyleViewPanel, ICDI
    {
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        /// <summary>
        /// Records which half of the blink cycle is showing; flipped on every tick.
        /// </summary>
        private bool _blinked;

        public DetectorWirelessBeyondDtCamAm()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            // 500 ms per tick by default, so a full BlinkColor/StatusColor cycle lasts one second.
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be set before the Transparent BackColor below,
            // since Control rejects that color otherwise.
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
            // Example: with _blinked just turned true, _draw_color becomes BlinkColor; on the next
            // tick it returns to StatusColor.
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
                // The visible color changes immediately; the blink phase is left as it was.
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
                // Stopping the timer leaves the last color and phase in place.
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
        /// Not read anywhere in this class; drawing ignores it.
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
            // With oldView the control is held to the Beyond_DT_Cam_AM image size, otherwise to
            // the base class's size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Beyond_DT_Cam_AM.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Filled before the image so the image covers it; 15x17 at (10,5) with oldView, else
            // 9x12 at (8,3).
            Rectangle mount = this.oldView ? new Rectangle(10, 5, 15, 17) : new Rectangle(8, 3, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Beyond_DT_Cam_AM)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// ICDI.Visible and ICDI.Tag simply forward to the control's own properties.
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
