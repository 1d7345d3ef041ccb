/*
 * Shows a detector picture with a small colored LED under it, steady or blinking. A Windows Forms
 * timer, off by default, alternates the shared _draw_color between BlinkColor and StatusColor on
 * each tick and invalidates. OnPaint fills the LED from that field and then draws the picture over
 * the client area. OnResize keeps the size fixed, and the explicit ICDI members pass Visible and
 * Tag through to the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorOPR12 : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// The color actually painted. StatusColor and the timer tick keep it current; OnPaint only
        /// reads it.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// Runs on the UI thread as a Windows Forms timer; the designer part's Dispose releases it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// Which half of the blink cycle is showing; it flips on every tick.
        /// </summary>
        bool _blinked;

        public DetectorOPR12()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // With a transparent blink color, the LED area shows nothing during the blink phase.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // The transparent-background style has to be set before the BackColor assignment
            // below, which throws otherwise. Double buffering smooths the periodic repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// At the default 500 ms, the LED shows BlinkColor for one tick and StatusColor for the
        /// next, giving a 1000 ms cycle.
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
                // Setting both fields means the steady color shows at once. While blinking, a
                // later tick may overwrite the drawn color again.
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
                // Just enables or disables the timer; the getter reports the same flag.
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
                // Milliseconds handed to the timer, which rejects anything under 1 with
                // ArgumentOutOfRangeException.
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
                // No Invalidate here; the color takes effect on the next tick.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

		protected override void OnResize(EventArgs eventargs)
		{
			// Any outside size is replaced: the flood_detector picture's size when oldView is
			// true, otherwise size.
			Size = oldView ? 
				TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size :
				size;

			base.OnResize(eventargs);
		}
     
        protected override void OnPaint(PaintEventArgs e)
        {

			// For example, the oldView rectangle (12, 10, 15, 14) covers x 12 to 26 and y 10 to
			// 23.
			Rectangle rect_LED = oldView ?
				new Rectangle(12, 10, 15, 14) :
				new Rectangle(8, 10, 9, 12);

            // LED first, picture second: the picture covers the LED except where its pixels are
            // see-through.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect_LED);

            // draw the background
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.WatchOUT_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            


        }
        #region ICDI Members

        /// <summary>
        /// Only callable through an ICDI reference; it forwards to the control's Visible.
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
        /// Forwards Tag the same way, so ICDI and control code see one value.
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
