/*
 * Small sensor indicator that fills a colored square and then draws the sensor bitmap over the
 * whole client area. The fill uses _draw_color, which StatusColor sets directly. While Blink is
 * on, a timer flips that color every BlinkRate milliseconds between BlinkColor and StatusColor.
 * Blink only starts or stops the timer, so turning it off leaves the last drawn color until
 * StatusColor is set again. On every resize the size is forced to either the bitmap's size or to
 * size, chosen by oldView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Resources;
using TeldaNix.Configuration.Forms.Controls;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security.Default
{
    public class Generic : AccessoriesStyleViewPanel ,ICDI
    {        
        /// <summary>
        /// _draw_color is what OnPaint fills with; _status_color is the steady color and
        /// _blink_color the alternate shown on every other tick.
        /// </summary>
        Color _draw_color, _status_color, _blink_color;

        private System.ComponentModel.IContainer components = null;

        public Generic()
            : base()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            // The timer starts disabled with a 500 ms interval, so nothing blinks until Blink is
            // set to true.
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            BackColor = Color.Transparent;
        }

        bool _blinked;
        Timer _timer;
        /// <summary>
        /// Example: at the default 500 ms, the first tick shows BlinkColor and the next one
        /// StatusColor, giving one full on/off cycle per second.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            this.Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            // Also overwrites the current draw color, so a new status shows at once even
            // mid-blink; the next tick may switch it to BlinkColor.
            set
            {
                _draw_color = value;
                _status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            set
            {
                this._timer.Enabled = value;
            }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set
            {
                // Timer.Interval throws for values below 1.
                _timer.Interval = value;
            }
        }

        #region ICDI Members

        public TagMultiDetectorType MultiDetectorType
        {
            get;
            set;
        }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        #endregion

        protected override void OnResize(EventArgs eventargs)
        {
            // Setting Size here re-enters OnResize, but the second pass assigns the same size, so
            // no further change follows.
            Size = oldView ? TeldaNix.Configuration.Properties.Resources.generic_sensor.Size : size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //draw
            Rectangle rect = oldView ? new Rectangle(10, 10, 17, 13) : new Rectangle(10, 10, 17, 13);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, rect);

            // Drawn after the fill so the bitmap sits on top of the colored square.
            using (Bitmap picture = global::TeldaNix.Configuration.Properties.Resources.generic_sensor)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The timer is created with new and never added to components, so it must be
                // disposed here explicitly.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);
        }

        #region ICDI Members

        /// <summary>
        /// These explicit ICDI members forward to the control's own Visible and Tag, so callers
        /// holding the interface act on the real control.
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
        #endregion

        #region ICDI Members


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
