/*
 * Paints a generic sensor picture over an elliptical LED whose color can be steady or blinking.
 * Unlike the oldView-aware detectors, it derives directly from Panel and has a single fixed
 * layout. A Windows Forms timer flips the shared _draw_color between BlinkColor and StatusColor
 * and invalidates; OnPaint reads that field. OnResize fixes the size to the picture's, and the
 * explicit ICDI members expose Visible and Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DetectorRepeaterOneWay : Panel, ICDI
    {
        /// <summary>
        /// Written by StatusColor and by each timer tick, read by OnPaint.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// A Windows Forms timer, so Tick fires on the UI thread; the designer part disposes it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// Marks the blink phase; each tick inverts it.
        /// </summary>
        bool _blinked;

        public DetectorRepeaterOneWay()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so the blink phase shows only the picture.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // Setting BackColor to Transparent below throws unless SupportsTransparentBackColor is
            // already on, so this call must come first. DoubleBuffer limits flicker from the
            // repeated repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Default interval 500 ms: one tick in BlinkColor and one in StatusColor, so 1000 ms per
        /// cycle.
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
                // Also writes the drawn color, so the change appears immediately rather than on
                // the next tick.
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
                // The blink state is the timer's Enabled flag itself.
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
                // Timer interval in milliseconds; values below 1 make the timer throw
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
                // Not repainted here; the color shows on the next blink tick.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Always forces the size to the generic_sensor picture's size, whatever size was set.
            Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.generic_sensor.Size;

            base.OnResize(eventargs);
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            
            // draw the LED part
            Rectangle rect_LED = new Rectangle(10, 10, 17, 13);

            // The LED is painted before the picture, so it shows only where the picture is
            // see-through.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillEllipse(brush, rect_LED);

            // draw the background
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.generic_sensor)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            


        }
        #region ICDI Members

        /// <summary>
        /// Explicit ICDI implementation; it forwards to the control's Visible.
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
        /// Forwards Tag to the control, so both views share one value.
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
