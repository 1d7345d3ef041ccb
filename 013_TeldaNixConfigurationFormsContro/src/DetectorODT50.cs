using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    /// <summary>
    /// Detector picture with a status led behind it. oldView chooses between two sizes and two led
    /// positions.
    /// </summary>
    public class DetectorODT50 : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        # region DetectorODT50 designer init

        private void InitializeComponent()
        {
            this.SuspendLayout();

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

        public DetectorODT50()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            // Starts false, so the first tick after Blink starts shows BlinkColor. The default
            // Transparent leaves only the picture visible in that phase.
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // Update internal style values
            // setting these will create a smooth drawing
            // avoiding flickering
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Styles are applied before BackColor becomes Transparent below. Without
            // SupportsTransparentBackColor, Control rejects that colour.
            this.UpdateStyles();

            // Required by the designer
            InitializeComponent();

            // Set transparent backcolor
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;

            // At BlinkRate 500, each colour shows for 500 ms, giving one on/off cycle per second.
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
                // Takes effect immediately, even while blinking. The phase flag carries on from
                // where it was.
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
            // Disabling the timer leaves _draw_color as the last phase drew it.
            set { _timer.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets the blink rate
        /// </summary>
        public int BlinkRate
        {
            get { return _timer.Interval; }
            // Interval in milliseconds. Values below 1 make Timer.Interval throw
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
            // No redraw happens here. The new colour appears at the next blink phase.
            set { _blink_color = value; }
        }

        #endregion


        #region Overriden Methods
        protected override void OnResize(EventArgs eventargs)
        {
            // Each resize forces the size back, so outside size changes do not hold. With oldView
            // set, the size is the flood_detector image size; otherwise it is the base panel's
            // size.
            this.Size = oldView ? Properties.Resources.flood_detector.Size : size;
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
           
            // There is one rectangle per view. The image, stretched over the client area, is drawn
            // after the led so it lies on top.
            Rectangle led = oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12); 
            // Draws Led
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, led);
            // Draws Overlay
            using (Bitmap picture = Properties.Resources.WatchOUT_detector_1)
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
