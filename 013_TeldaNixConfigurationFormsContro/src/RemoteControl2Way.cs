using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    /// <summary>
    /// Two-way remote picture with a status led painted beneath it. The led alternates StatusColor
    /// and BlinkColor while Blink is on.
    /// </summary>
    public class RemoteControl2Way : Panel, CDICommonLib.ICDI
    {
        # region RemoteControl2Way designer init

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RemoteControl2Way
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

        public RemoteControl2Way()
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
            // SupportsTransparentBackColor must be in place before BackColor is set to Transparent
            // below, or Control rejects that colour.
            this.UpdateStyles();

            // Required by the designer
            InitializeComponent();

            // Set transparent backcolor
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // The first tick after Blink starts shows BlinkColor. With BlinkRate 500, each colour
            // lasts 500 ms and a full cycle lasts 1000 ms.
            _blinked = !_blinked;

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
                // Shown at once, even during a blink phase. _blinked is untouched, so the next
                // tick still picks the colour.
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
            // Stopping the timer leaves the led in whichever colour it showed last.
            set { _timer.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets the blink rate
        /// </summary>
        public int BlinkRate
        {
            get { return _timer.Interval; }
            // Milliseconds per phase. Timer.Interval throws ArgumentOutOfRangeException for values
            // below 1.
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
            set { _blink_color = value; }
        }

        #endregion


        #region Overriden Methods
        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize snaps back to the image size, which overrides the 32x32 set in
            // InitializeComponent.
            this.Size = Properties.Resources._2way_remote_control.Size;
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
            // Coordinates are in image pixels, which works because the client area equals the
            // image size. The led is filled before the image, so the picture lies on top of it.
            Rectangle led = new Rectangle(14, 10, 14, 13);
            // Draws Led
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, led);
            // Draws Overlay
            using (Bitmap picture = Properties.Resources._2way_remote_control)
                e.Graphics.DrawImage(picture, ClientRectangle);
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
