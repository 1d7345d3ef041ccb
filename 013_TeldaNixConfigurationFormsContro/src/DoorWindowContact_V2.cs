/*
 * Paints the door_window_contact_2 bitmap with a status LED under it, and the LED colour toggles
 * on a timer while blinking. Callers set StatusColor for the steady colour, BlinkColor for the
 * alternate one, and Blink to start or stop the timer. OnPaint just fills with _draw_color and
 * draws the picture over it. oldView decides both the control size and where the LED rectangle
 * falls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class DoorWindowContact_V2 : AccessoriesStyleViewPanel, ICDI
    {
        private IContainer components = null;
        private Color _draw_color = Color.Lime;
        private Color _status_color = Color.Lime;
        private Color _blink_color = Color.Transparent;
        private Timer _timer;
        /// <summary>
        /// Tracks the blink phase: true means BlinkColor is currently shown.
        /// </summary>
        private Boolean _blinked = false;

        public DoorWindowContact_V2()
            : base()
        {
            _timer = new Timer();
            // Each tick is one half of a blink, so the default gives one on-off cycle per second.
            _timer.Interval = 500;      // 1000 = 1 second
            _timer.Enabled = false;     // default is disabled
            _timer.Tick += new EventHandler(OnTimerTick);

            base.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
            base.UpdateStyles();

            InitializeComponent();

            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            base.Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            // Invalidate only queues a repaint; the new colour appears on the next paint message.
            set { _draw_color = value; _status_color = value; base.Invalidate(); }
        }
        public Boolean Blink
        {
            get { return _timer.Enabled; }
            // Turning blinking off stops the timer; the drawn colour stays whatever the last tick
            // or StatusColor set.
            set { _timer.Enabled = value; }
        }
        public Int32 BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }
        public TagMultiDetectorType MultiDetectorType { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2.Size : size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Draw the LED:
            Rectangle r;

            // Old view spans x 10 to 20 and y 11 to 24; new view spans x 8 to 16 and y 10 to 21.
            r = oldView ? new Rectangle(10, 11, 11, 14) : new Rectangle(8, 10, 9, 12);

            using (SolidBrush brush = new SolidBrush(_draw_color))
                g.FillRectangle(brush, r);

            // The bitmap is scaled to ClientRectangle and drawn last, so the LED colour appears
            // only where the picture is transparent.
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2)
                g.DrawImage(picture, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Only the timer needs releasing here, and this is skipped when disposing is
                // false.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DoorWindowContact_V2
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);
        }

        #region ICDI Overrides

        Boolean ICDI.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }
        Object ICDI.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        #endregion // ICDI Overrides
    }
}
