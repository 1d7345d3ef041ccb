using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    /// <summary>
    /// Siren picture with a status led beneath it. The led follows StatusColor and alternates with
    /// BlinkColor while Blink is on.
    /// </summary>
    public class Siren : Panel, CDICommonLib.ICDI
    {
        # region Siren designer init

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Siren
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        # endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Variables

        // Container for the Components
        private System.ComponentModel.IContainer components;
        // Color used to draw Led
        Color _draw_color;
        // The status color
        Color _status_color;
        // Color used for blinking
        Color _blink_color;

        // Blink timer
        System.Windows.Forms.Timer _timer;

        // Indicates which blink status to set, used for swapping colors
        bool _blinked;

        #endregion

        public Siren()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // Update internal style values
            // setting these will create a smooth drawing
            // avoiding flickering
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Must run before BackColor is set to Transparent below. Control accepts a transparent
            // back colour only with SupportsTransparentBackColor.
            this.UpdateStyles();

            // Required by the designer
            InitializeComponent();

            // Set transparent backcolor
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;

            // Phases alternate BlinkColor and StatusColor, starting with BlinkColor on the first
            // tick. At BlinkRate 500, the blink colour shows at 500 ms, the status colour at 1000
            // ms, and so on.
            _draw_color = _blinked ? this.BlinkColor : this.StatusColor;

            // redraw
            Invalidate();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the color used for StatusColor
        /// <remarks>If the led is blinking, This color is only shown when led is the off state</remarks>
        /// <remarks>Also used for non-blinking leds</remarks>
        /// </summary>
        public Color StatusColor
        {
            get { return _status_color; }
            set
            {
                // Drawn immediately. The blink phase is not reset.
                _draw_color = value;
                _status_color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the indicator of a blinking or non-blinking led
        /// </summary>
        public bool Blink
        {
            get { return _timer.Enabled; }
            // When blinking is switched off, the led keeps the colour of the last phase drawn.
            set { _timer.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets the blink rate
        /// </summary>
        public int BlinkRate
        {
            get { return _timer.Interval; }
            // Milliseconds per phase. Timer.Interval rejects values under 1 with
            // ArgumentOutOfRangeException.
            set { _timer.Interval = value; }
        }

        /// <summary>
        /// Gets or sets whether messages shown should be only
        /// tamper messages, violated messages or both
        /// </summary>
        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }

        /// <summary>
        /// Gets or sets the color used for BlinkColor
        /// <remarks>If the led is not blinking, Bright color does not matter</remarks>
        /// </summary>
        public Color BlinkColor
        {
            get { return _blink_color; }
            // Picked up only on the next tick into the blink phase. Setting it does not repaint.
            set { _blink_color = value; }
        }

        #endregion


        #region Overriden Methods
        protected override void OnResize(EventArgs eventargs)
        {
            // Size is pinned to Siren_1. Any other size, including the 32x32 set in
            // InitializeComponent, is undone on resize.
            this.Size = Properties.Resources.Siren_1.Size;
            base.OnResize(eventargs);
        }

        /// <summary>
        /// Draws the control
        /// </summary>
        /// <remarks>Original Control is a .Net IR Color Led collected from the internet. We customized it with GIMP</remarks>
        /// <param name="e">PaintEventArgs</param>
        /// <remarks>Be careful, this control cannot be made larger, only Size smaller</remarks>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Led area in image pixels. It is filled first so the siren image, drawn unscaled at
            // the origin, lies on top of it.
            Rectangle led = new Rectangle(8, 14, 20, 15);
            // Draws Led
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, led);
            // Draws Overlay

            using (Bitmap picture = Properties.Resources.Siren_1)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
        }
        #endregion

        bool CDICommonLib.ICDI.Visible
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

        object CDICommonLib.ICDI.Tag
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
    }
}
