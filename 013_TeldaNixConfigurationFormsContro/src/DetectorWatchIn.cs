/*
 * Renders a detector as a picture over a colored LED patch and optionally blinks that LED. The
 * StatusColor setter and a Windows Forms timer both write the shared _draw_color. Each tick
 * alternates it between BlinkColor and StatusColor and invalidates, and OnPaint fills the LED from
 * it before drawing the picture. OnResize holds the size fixed, choosing between a picture size
 * and size by oldView. The ICDI members forward Visible and Tag to the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorWatchIn : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// The color actually filled. OnPaint reads it; the status setter and the tick write it.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// Windows Forms timer, so ticks run on the UI thread. Disposed by the designer part's
        /// Dispose.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// True during the blink half of the cycle.
        /// </summary>
        bool _blinked;

        public DetectorWatchIn()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so blinking leaves the LED area empty in the blink phase.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // Must run before BackColor is set to Transparent, which throws without
            // SupportsTransparentBackColor. Double buffering keeps the blink repaints from
            // flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// At 500 ms per tick, BlinkColor and StatusColor each show for 500 ms, so one cycle takes
        /// 1000 ms.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
        {
            _blinked = !_blinked;

            this._draw_color = _blinked ? BlinkColor : StatusColor;

            this.Invalidate();
        }

        [Category("LED")]
        [Description("Color")]
        public Color StatusColor
        {
            set
            {
                // Updating both fields makes a new status color show at once. During blinking, the
                // next tick may replace it with BlinkColor.
                _draw_color = value;
                _status_color = value;

                Invalidate();
            }
            get
            {
                return _status_color;
            }
        }


        [Category("LED")]
        [Description("Enables or Disables Blinking")]
        public bool Blink
        {
            set
            {
                // Starting or stopping blinking is only toggling the timer.
                _timer.Enabled = value;
            }
            get
            {
                return _timer.Enabled;
            }
        }

        [Category("LED")]
        [Description("Blink Rate")]
        public int BlinkRate
        {
            set
            {
                // Milliseconds; the timer throws ArgumentOutOfRangeException below 1.
                _timer.Interval = value;
            }
            get
            {
                return _timer.Interval;
            }
        }

        public TagMultiDetectorType MultiDetectorType
        { get; set; }

        [Category("LED")]
        [Description("Color when Blinked")]
        public Color BlinkColor
        {
            set
            {
                // Takes effect on the next tick, because there is no repaint here.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

		protected override void OnResize(EventArgs eventargs)
		{
			// Overrides outside sizes: the flood_detector picture's size when oldView is set,
			// otherwise size.
			Size = oldView ? 
				TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size :
				size;

			base.OnResize(eventargs);
		}

      
      
        protected override void OnPaint(PaintEventArgs e)
        {

			// For example, the oldView box (12, 10, 15, 14) spans x 12 to 26 and y 10 to 23.
			Rectangle rect_LED = oldView ?
				new Rectangle(12, 10, 15, 14):
				new Rectangle(8,10,9,12);

            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect_LED);

            // Drawn after the LED over the whole client area, so the LED shows only through
            // see-through pixels.
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.iWISE_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            


        }

        #region ICDI Members

        /// <summary>
        /// Explicit ICDI member, reachable only through the interface, forwarding to the control's
        /// Visible.
        /// </summary>
        bool ICDI.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// Forwards Tag, so ICDI code and the control share one value.
        /// </summary>
        object ICDI.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        #endregion
    }
}
