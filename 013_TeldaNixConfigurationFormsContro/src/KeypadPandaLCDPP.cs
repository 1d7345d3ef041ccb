/*
 * Draws a keypad picture with a rectangular LED behind it whose color can be steady or blinking.
 * Deriving directly from Panel, it has a single fixed layout. A Windows Forms timer, disabled at
 * start, toggles the shared _draw_color between BlinkColor and StatusColor and invalidates;
 * OnPaint reads that field. OnResize fixes the size to the picture's, and the explicit ICDI
 * members forward Visible and Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class KeypadPandaLCDPP : Panel, ICDI
    {
        /// <summary>
        /// Color OnPaint uses, kept in step by StatusColor and the timer tick.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; released in the designer part's
        /// Dispose.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// True in the blink phase; flipped on each tick.
        /// </summary>
        bool _blinked;

        public KeypadPandaLCDPP()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Default blink color is Transparent, so the blink phase shows just the picture.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;            
            _timer.Tick += new EventHandler(OnTimerTick);

            // Enabling SupportsTransparentBackColor first lets the Transparent BackColor below be
            // accepted instead of throwing. Double buffering avoids flicker from the blink
            // repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Two ticks per cycle: at 500 ms, 1000 ms from one BlinkColor phase to the next.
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
                // Updates the painted color at once, not only the stored status color.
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
                // The flag is just the timer's Enabled state.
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
                // Interval in milliseconds; the timer throws ArgumentOutOfRangeException below 1.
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
                // No repaint here; the new color shows on the next tick.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Pins the size to the KeypadPanda picture's size on every resize.
            Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.KeypadPanda.Size;

            base.OnResize(eventargs);
        }



        protected override void OnPaint(PaintEventArgs e)
        {

            // The box spans x 10 to 22 and y 12 to 27.
            Rectangle rect_LED = new Rectangle(10, 12, 13, 16);

            // The picture drawn afterwards covers the LED except where the picture is see-through.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect_LED);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.KeypadPanda)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }
        #region ICDI Members

        bool ICDI.Visible
        {
            get
            {
                // In an explicit implementation, this.Visible is the control's property, so this
                // does not call itself.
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
                // this.Tag likewise means the control's Tag, not this ICDI member.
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
