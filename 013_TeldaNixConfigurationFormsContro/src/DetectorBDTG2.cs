/*
 * Paints a status indicator: a rectangle filled with the current color at a fixed spot, then a
 * bitmap stretched over the whole control on top, so the color shows only where the bitmap is
 * transparent. StatusColor sets that color, and Blink runs a Windows Forms timer whose ticks swap
 * it with BlinkColor and repaint. The base class's oldView flag picks both the forced size and the
 * rectangle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorBDTG2 : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// OnPaint always fills with _draw_color; the StatusColor setter and the tick handler
        /// decide which of the other two colors it holds.
        /// </summary>
        private Color _draw_color, _status_color, _blink_color;
        private Timer _timer;
        private bool _blinked;

        public DetectorBDTG2()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor has to be on before BackColor is set to Transparent
            // below, or Control rejects that color.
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
            // Each tick flips the phase: with the 500 ms default, BlinkColor shows at 500 ms,
            // StatusColor at 1000 ms, BlinkColor again at 1500 ms.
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
                // Writing _draw_color too makes a new status appear at once, even in the middle of
                // a blink.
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
                // Turning this off stops the toggling but leaves _draw_color and _blinked as the
                // last tick set them.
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
                // No repaint here; the new color appears only when a later tick selects it.
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Replaces any requested size: with oldView, the size of the flood_detector image,
            // otherwise the base class's size value.
            this.Size = this.oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Filled before the bitmap so the bitmap lands on top; 17x18 at (11,12) with oldView,
            // else 10x12 at (8,10).
            Rectangle mount = this.oldView ? new Rectangle(11,12,17,18) : new Rectangle(8,10,10,12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, mount);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.BWare_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        /// <summary>
        /// Both ICDI members forward to the control's own Visible and Tag.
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
