/*
 * Draws a door lock picture over a rectangular LED whose color is either steady or blinking. It
 * derives directly from Panel and has one fixed layout. A Windows Forms timer, off until Blink is
 * set, alternates the shared _draw_color between BlinkColor and StatusColor and invalidates;
 * OnPaint reads that field. OnResize pins the size to the picture, and the ICDI members forward
 * Visible and Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class DoorLock : Panel, ICDI
    {
        /// <summary>
        /// Current LED color: set by StatusColor and by each tick, read by OnPaint.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// Windows Forms timer, ticking on the UI thread; the designer part disposes it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// Blink phase flag, inverted on every tick.
        /// </summary>
        bool _blinked;

        public DoorLock()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so in the blink phase only the picture is visible.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor has to be on before BackColor becomes Transparent
            // below, or that line throws. Double buffering reduces flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// With the default 500 ms interval, a full on/off cycle is two ticks, 1000 ms.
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
                // Writing the drawn color too makes the change visible immediately instead of on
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
                // Blinking is the timer's Enabled flag; no other state changes here.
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
                // Milliseconds; the timer throws ArgumentOutOfRangeException for values under 1.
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
                // Stored only; the next tick is what shows it.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Always resets the size to the DoorLock picture's size, so outside sizes do not
            // stick.
            Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.DoorLock.Size;

            base.OnResize(eventargs);
        }


        
        protected override void OnPaint(PaintEventArgs e)
        {

            // Covers x 10 to 22 and y 12 to 27 of the client area.
            Rectangle rect_LED = new Rectangle(10, 12, 13, 16);

            // The LED goes down first and the picture over it, so the LED shows only through
            // see-through pixels.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect_LED);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.DoorLock)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }
        #region ICDI Members

        bool ICDI.Visible
        {
            get
            {
                // Inside an explicit interface member, this.Visible resolves to the control's own
                // Visible, not back to this accessor, so it does not recurse.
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
                // Same here: this.Tag is the control's Tag, not the ICDI member.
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
