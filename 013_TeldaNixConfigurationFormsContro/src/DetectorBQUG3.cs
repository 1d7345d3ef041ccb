/*
 * Draws a detector as a colored LED patch with a device picture painted over it, and can blink
 * that LED. StatusColor sets the steady color. Blink starts a Windows Forms timer whose ticks
 * switch the drawn color between BlinkColor and StatusColor and ask for a repaint. OnPaint reads
 * only the shared _draw_color field, so the setters and the timer must write it rather than paint
 * directly. OnResize fixes the control's size, and the ICDI members pass Visible and Tag through
 * to the control itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorBQUG3 : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// Color OnPaint fills the LED with. Both the StatusColor setter and each timer tick write
        /// it.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch the control directly.
        /// The designer part's Dispose releases it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// True while the LED is in its blink phase. It flips on every tick.
        /// </summary>
        bool _blinked;

        public DetectorBQUG3()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so a blink phase fills the LED with nothing and only the
            // picture shows.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be on before BackColor is set to Transparent
            // below, or that assignment throws. Double buffering stops the repeated blink repaints
            // from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// With the default 500 ms interval, two ticks make one full cycle: 1000 ms, half in
        /// BlinkColor and half in StatusColor.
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
            // Writes the drawn color as well, so the change shows at once without waiting for a
            // tick. While blinking, the next tick may switch back to BlinkColor.
            set
            {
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
                // Blinking is only the timer's Enabled state, so reading Blink tells whether ticks
                // are running.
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
                // Passed straight to the timer, which counts in milliseconds and throws
                // ArgumentOutOfRangeException for values below 1.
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
                // Stored without a repaint, so the new color first appears on the next blink tick.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

		protected override void OnResize(EventArgs eventargs)
		{
			// Overrides any size set from outside: the flood_detector picture's size when oldView
			// is set, otherwise the value of size.
			Size = oldView ? 
				TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size :
				size;

			base.OnResize(eventargs);
		}

        
        
        protected override void OnPaint(PaintEventArgs e)
        {
			// One LED rectangle per oldView setting, in client coordinates; for example (11, 12,
			// 17, 18) spans x 11 to 27 and y 12 to 29.
			Rectangle rect_LED = oldView ?
				new Rectangle(11, 12, 17, 18):
				new Rectangle(8,10,10,12);

            // The LED is filled first and the picture is then drawn over the whole client area, so
            // the LED shows only through see-through pixels of the picture.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect_LED);

            // draw the background
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.BWare_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            


        }
        #region ICDI Members

        /// <summary>
        /// Explicit implementation, reached only through an ICDI reference; it forwards to the
        /// control's own Visible.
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
        /// Same pass-through for Tag, so ICDI callers and the control share one Tag value.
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
