using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class SirenWirelessInternal2Way : Panel, ICDI
    {
        private IContainer components = null;
        private Color _draw_color = Color.Lime;
        private Color _status_color = Color.Lime;
        private Color _blink_color = Color.Transparent;
        private Timer _timer;
        private Boolean _blinked = false;

        public SirenWirelessInternal2Way() : base()
        {
            _timer = new Timer();
            _timer.Interval = 500;      // 1000 = 1 second
            _timer.Enabled = false;     // default is disabled
            _timer.Tick += new EventHandler(OnTimerTick);
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            this.Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            set { _draw_color = value; _status_color = value; this.Invalidate(); }
        }
        public Boolean Blink
        {
            get { return _timer.Enabled; }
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
                Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_wireless_internal_sounder.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Draw the LED:
            Rectangle r;

            r = new Rectangle(12, 15, 15, 16);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                g.FillRectangle(brush, r);

            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_wireless_internal_sounder)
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
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SirenWirelessInternal2Way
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
