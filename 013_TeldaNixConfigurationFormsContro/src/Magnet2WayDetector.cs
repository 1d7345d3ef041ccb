/*
 * Draws a two-way magnet detector picture over a round LED that can be steady or blinking. A
 * Windows Forms timer flips the shared _draw_color between BlinkColor and StatusColor on each tick
 * and invalidates. OnPaint fills an ellipse with that color, then draws the picture over it.
 * OnResize keeps the size fixed depending on oldView, and the explicit ICDI members pass Visible
 * and Tag through.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class Magnet2WayDetector : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// Filled by OnPaint. The StatusColor setter and each tick write it.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// Windows Forms timer, ticking on the UI thread; the designer part's Dispose releases it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// Blink phase flag, flipped per tick.
        /// </summary>
        bool _blinked;

        public Magnet2WayDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so the LED vanishes in the blink phase and only the picture
            // shows.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // The transparent-background style must be set before BackColor becomes Transparent
            // below, which otherwise throws. Double buffering keeps repeated repaints smooth.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// At the default 500 ms, one full blink cycle lasts 1000 ms across two ticks.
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
                // Writing the drawn color as well shows the new status color at once, not on the
                // next tick.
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
                // Blinking is simply whether the timer runs.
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
                // Milliseconds; values under 1 make the timer throw ArgumentOutOfRangeException.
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
                // Shows from the next tick, since nothing is repainted here.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

		protected override void OnResize(EventArgs eventargs)
		{
			// Replaces outside sizes: the Magnet2wayDetector picture's size when oldView is set,
			// otherwise size.
			Size = oldView ? 
				TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Magnet2wayDetector.Size :
				size;

			base.OnResize(eventargs);
		}


        
        protected override void OnPaint(PaintEventArgs e)
        {
			// The LED is an ellipse inscribed in the box; for example, the oldView box (10, 10,
			// 12, 14) spans x 10 to 21 and y 10 to 23.
			Rectangle rect_LED = oldView ?
				new Rectangle(10, 10, 12, 14) :
				new Rectangle(8, 12, 10, 10);

            // Painted before the picture, so it shows only through the picture's see-through
            // pixels.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillEllipse(brush, rect_LED);

            // draw the background
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Magnet2wayDetector)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            


        }
        #region ICDI Members

        /// <summary>
        /// Explicit ICDI member forwarding to the control's Visible.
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
        /// Forwards Tag, so ICDI callers and the control share one value.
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
