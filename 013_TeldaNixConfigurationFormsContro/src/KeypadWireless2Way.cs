/*
 * Paints a transparent two-way keypad icon: a status rectangle, then a picture chosen per
 * application from the APPLICATION_POINT value stored in the AppDomain. The control is sized on
 * every resize to the _2way_wl_keypad bitmap whichever picture is drawn, and that picture is
 * scaled into the client area. A Windows Forms timer, switched by Blink, alternates the fill
 * between BlinkColor and StatusColor and invalidates on each tick so OnPaint redraws.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Drawing;
using CDICommonLib;

#endregion
using System.Drawing.Drawing2D;
using System.ComponentModel;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class KeypadWireless2Way : Panel, ICDI
    {
        #region Fields

        private IContainer components;

        /// <summary>
        /// Color OnPaint fills with; StatusColor and each tick overwrite it.
        /// </summary>
        private Color _draw_color = Color.Lime;
        private Color _status_color = Color.Lime;
        private Color _blink_color = Color.Transparent;
        private Timer _timer;
        /// <summary>
        /// Blink phase, flipped by each tick; true means BlinkColor is showing.
        /// </summary>
        private bool _blinked = false;

        #endregion

        #region Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The timer is disposed only on explicit disposal; the finalizer path must not
                // touch other managed objects.
                _timer.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Private Functions

        //Component initialization.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new Size(32, 32);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion


        #region Constructor

        public KeypadWireless2Way()
        {
            //Init timer.
            _timer = new Timer();
            // 500 ms per phase, so one on-off cycle lasts one second.
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(this.OnTimerTick);

            //Init styles.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
            // SupportsTransparentBackColor must be active before BackColor is set to Transparent
            // below, or that assignment throws ArgumentException.
            this.UpdateStyles();

            // Its 32x32 size raises OnResize, which at once replaces it with the bitmap's size.
            InitializeComponent();

            //Transparent background.
            this.BackColor = Color.Transparent;
        }

        #endregion

        #region Features

        //Timer event processing.
        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = (_blinked ? BlinkColor : StatusColor);
            this.Invalidate();
        }

        public Color StatusColor
        {
            get
            {
                return _status_color;
            }

            set
            {
                // Shows immediately even mid-blink; the next tick continues from the current
                // phase.
                _draw_color = value;
                _status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get
            {
                return _timer.Enabled;
            }
            set
            {
                // Disabling only stops the timer; the fill keeps the last tick's color until
                // StatusColor is set again.
                _timer.Enabled = value;
            }
        }

        public int BlinkRate
        {
            get
            {
                return _timer.Interval;
            }
            set
            {
                _timer.Interval = value;
            }
        }

        #region ICDI Members

        //Must be public
        public TagMultiDetectorType MultiDetectorType
        {
            get;
            set;
        }

        #endregion

        #endregion

        #region Properties

        public Color BlinkColor
        {
            get
            {
                return _blink_color;
            }
            set
            {
                _blink_color = value;
            }
        }

        #endregion

        #region Event Handlers

        protected override void OnResize(EventArgs eventargs)
        {
            //Resizing the control.
            this.Size = Resources._2way_wl_keypad.Size;
            base.OnResize(eventargs);
        }

        //Paint the control.
        protected override void OnPaint(PaintEventArgs e)
        {
            //Status indicator.
            Rectangle indicator = new Rectangle(10, 12, 13, 16);
            // Fill covers x 10 to 22 and y 12 to 27 and is drawn before the picture, so it shows
            // only through the picture's transparent pixels.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, indicator);

            //Picture.
            var point = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
            // The value is read from AppDomain data on every paint, so a change to it takes effect
            // at the next repaint.
            switch (point)
            {
                case (AppPointTag.Ralnotix):
                    using (Bitmap picture = Resources._2way_wl_keypad)
                        e.Graphics.DrawImage(picture, ClientRectangle);
                    break;
                case (AppPointTag.Dalvelor):
                    using (Bitmap picture = Resources.SeptamKeypad2Way)
                        e.Graphics.DrawImage(picture, ClientRectangle);
                    break;
                // Any other application point draws no picture, leaving only the status fill.
                default:
                    break;
            }
        }
        #endregion

        #region Component Designer generated code

        bool ICDI.Visible
        {
            get
            {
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
