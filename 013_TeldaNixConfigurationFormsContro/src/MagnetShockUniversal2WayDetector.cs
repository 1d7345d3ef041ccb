/*
 * Draws one of several two-way detector pictures over a round LED, choosing the picture and LED
 * box by MultiDetectorType and oldView. The LED color works as in the single detectors: a Windows
 * Forms timer alternates the shared _draw_color between BlinkColor and StatusColor and
 * invalidates, and the StatusColor setter writes it directly. OnPaint reads the type and
 * _draw_color on each paint, so any change that should show must end in an Invalidate. OnResize
 * fixes the size, and the explicit ICDI members forward Visible and Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using CDICommonLib;


namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public partial class MagnetShockUniversal2WayDetector : AccessoriesStyleViewPanel, ICDI
    {
        /// <summary>
        /// Color the LED is filled with on the next paint. StatusColor and each tick write it.
        /// </summary>
        Color _draw_color;
        Color _status_color;
        Color _blink_color;

        /// <summary>
        /// Windows Forms timer, so its ticks run on the UI thread; the designer part's Dispose
        /// releases it.
        /// </summary>
        Timer _timer;

        /// <summary>
        /// True in the blink half of the cycle; each tick flips it.
        /// </summary>
        bool _blinked;
        /// <summary>
        /// Picks which device picture OnPaint draws. It starts as None, which no case in OnPaint
        /// names, so the default branch draws the combined picture.
        /// </summary>
        private TagMultiDetectorType _multiDetectorType;

        public MagnetShockUniversal2WayDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so the blink phase leaves only the picture visible.
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            // Set before any paint can run, so the first paint takes the default branch.
            this._multiDetectorType = TagMultiDetectorType.None;
            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be set before BackColor is made Transparent below,
            // which throws otherwise. Double buffering avoids flicker when the timer repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// At the default 500 ms interval, two ticks make one 1000 ms cycle, half in each color.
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
                // Writing the drawn color too makes a new status color visible at once. While
                // blinking, the next tick may replace it.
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
                // Blinking is exactly the timer's Enabled state.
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
                // Milliseconds passed to the timer, which throws ArgumentOutOfRangeException for
                // values below 1.
                _timer.Interval = value;
            }
            get
            {
                return _timer.Interval;
            }
        }
       
        /// <summary>
        /// Backed by a field rather than an auto-property, so setting it can trigger a repaint.
        /// </summary>
        [Category("LED")]
        [Description("Sub Detector Type")]
        public TagMultiDetectorType MultiDetectorType
        {
            get
            {
                return _multiDetectorType;
            }
            // The setter invalidates, so a new type is drawn at once.
            set
            {
                _multiDetectorType = value;

                Invalidate();
            }
        }


        [Category("LED")]
        [Description("Color when Blinked")]
        public Color BlinkColor
        {
            set
            {
                // Kept without a repaint; the new color appears on the next tick.
                _blink_color = value;
            }
            get
            {
                return _blink_color;
            }
        }
        protected override void OnResize(EventArgs eventargs)
        {
            // Fixes the size on every resize: the combined MagnetShockUniversal2wayDetector
            // picture's size when oldView is set, otherwise size. The picture varies by type, but
            // the size does not.
            Size = oldView ? 
                TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.MagnetShockUniversal2wayDetector.Size :
                size;

            base.OnResize(eventargs);
        }

        
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect_LED;
            // Each branch picks the LED box for the current oldView value, fills an ellipse
            // inscribed in it, then draws that type's picture over the client area. The LED
            // therefore shows only through the picture's see-through pixels.
            switch (MultiDetectorType)
            {
                case TagMultiDetectorType.Magnet:
                    // Same boxes as the stand-alone magnet detector, so both draw the LED in the
                    // same place.
                    rect_LED = oldView ?
                        new Rectangle(10, 10, 12, 14):
                        new Rectangle(8,12,10,10);
                    using (SolidBrush brush = new SolidBrush(_draw_color))
                        e.Graphics.FillEllipse(brush, rect_LED);
                    using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Magnet2wayDetector)
                        e.Graphics.DrawImage(picture, this.ClientRectangle);
                    break;
                case TagMultiDetectorType.Shock:
                    // The oldView box (13, 10, 12, 14) spans x 13 to 24 and y 10 to 23.
                    rect_LED = oldView ?
                        new Rectangle(13, 10, 12, 14):
                        new Rectangle(8,10,9,12);

                    using (SolidBrush brush = new SolidBrush(_draw_color))
                        e.Graphics.FillEllipse(brush, rect_LED);
                    using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Shock2wayDetector)
                        e.Graphics.DrawImage(picture, this.ClientRectangle);
                    break;
                case TagMultiDetectorType.Universal:
                    // The tallest oldView box: (13, 5, 12, 22) spans x 13 to 24 and y 5 to 26,
                    // giving a vertically stretched ellipse.
                    rect_LED = oldView ?
                        new Rectangle(13, 5, 12, 22) :
                        new Rectangle(8,12,10,10);
                    using (SolidBrush brush = new SolidBrush(_draw_color))
                        e.Graphics.FillEllipse(brush, rect_LED);
                    using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Universal2wayDetector)
                        e.Graphics.DrawImage(picture, this.ClientRectangle);                    
                    break;
                // None and any value not listed above land here.
                default:
                    // The oldView box (10, 10, 12, 18) spans x 10 to 21 and y 10 to 27.
                    rect_LED = oldView ?
                        new Rectangle(10, 10, 12, 18) :
                        new Rectangle(8, 12, 10, 10);
                    using (SolidBrush brush = new SolidBrush(_draw_color))
                        e.Graphics.FillEllipse(brush, rect_LED);
                    using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.MagnetShockUniversal2wayDetector)
                        e.Graphics.DrawImage(picture, this.ClientRectangle);                    
                    break;
            }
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
        /// Forwards Tag, so ICDI code and the control read and write one value.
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
