/*
 * Draws a small status light as a filled rectangle in the current draw color, with the
 * MagneticContactX75 bitmap painted over it. StatusColor sets the steady color. While Blink is on,
 * a Windows Forms timer switches the fill between BlinkColor and StatusColor every BlinkRate
 * milliseconds and repaints each time. OnResize fixes the size and OnPaint picks the light
 * rectangle, and both depend on the inherited oldView flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CDICommonLib;

using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class DetectorX75M2Way : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components = null;

        #region Fields...

        /// <summary>
        /// Color that OnPaint actually fills with; it follows StatusColor or BlinkColor depending
        /// on the blink phase.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;

        private Timer _timer;
        /// <summary>
        /// True when the last tick switched the light to BlinkColor.
        /// </summary>
        private bool _blinked;

        #endregion // Fields
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Disposing the timer stops its ticks, so OnTimerTick no longer invalidates a
                // control that is being torn down.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DetectorX75M2Way
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor...

        /// <summary>
        /// Instance new control
        /// </summary>
        public DetectorX75M2Way()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            // The interval is in milliseconds, so 500 gives half a second per phase, which is one
            // full on-and-off cycle per second.
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor has to be set before BackColor becomes Transparent
            // below, or Windows Forms rejects the transparent color. DoubleBuffer and
            // AllPaintingInWmPaint keep the repeated repaints from flickering.
            SetStyle(ControlStyles.UserPaint |
                  ControlStyles.SupportsTransparentBackColor |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.DoubleBuffer, true);

            UpdateStyles();
            InitializeComponent();

            BackColor = Color.Transparent;
        }

        #endregion // Constructor

        #region Methods...

        private void OnTimerTick(object sender, EventArgs e)
        {
            // With the default Transparent BlinkColor, every other tick fills with nothing, so the
            // light appears to flash.
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;

            Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            set
            {
                // Writing _draw_color as well makes the new color show on the next paint even when
                // blinking is off.
                _draw_color = value;
                _status_color = value;
                Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            set { _timer.Enabled = value; }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public TagMultiDetectorType MultiDetectorType { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set
            {
                _blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize snaps back to the MagneticContactX75 bitmap size when oldView is true, or
            // otherwise to the inherited size value. If the size changes, Resize is raised again,
            // finds the size already equal and stops.
            Size = oldView == true ? Resources.MagneticContactX75.Size : size;

            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // For example, (20, 19, 15, 5) covers x 20 to 34 and y 19 to 23, while (8, 10, 9, 12)
            // covers x 8 to 16 and y 10 to 21.
            Rectangle light = oldView == true ? new Rectangle(20, 19, 15, 5) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, light);
            // The bitmap is drawn after the fill and stretched to ClientRectangle, so the color
            // shows only through the bitmap's transparent pixels.
            using (Bitmap picture = Resources.MagneticContactX75)
                e.Graphics.DrawImage(picture, ClientRectangle);
        }

        #region ICDI interface...
        /// <summary>
        /// Both ICDI members forward to the control's own Visible and Tag.
        /// </summary>
        bool ICDI.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        object ICDI.Tag
        {
            get { return Tag; }
            set { Tag = value; }
        }

        #endregion // ICDI interface!

        #endregion // Methods!
    }
}
