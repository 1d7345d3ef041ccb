/*
 * Displays the _2way_i_o___x10_expander bitmap over a coloured LED that can blink, as a plain
 * Panel with no view switch. The control is kept at the bitmap's size on every resize, and the LED
 * is a fixed 18 by 15 rectangle at 12,15. StatusColor sets the steady colour. With Blink on,
 * Windows Forms timer ticks alternate _draw_color with BlinkColor and invalidate, so OnPaint
 * repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class IOExpander2WayX10 : Panel, ICDI
    {
        private IContainer components = null;
        private Color _draw_color = Color.Lime;
        private Color _status_color = Color.Lime;
        private Color _blink_color = Color.Transparent;
        private Timer _timer;
        private Boolean _blinked = false;

        public IOExpander2WayX10() : base()
        {
            _timer = new Timer();
            _timer.Interval = 500;      // 1000 = 1 second
            _timer.Enabled = false;     // default is disabled
            _timer.Tick += new EventHandler(OnTimerTick);
            // This is set before BackColor is made Transparent, because that assignment throws
            // unless SupportsTransparentBackColor is on.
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
            // BlinkColor and StatusColor are read on every tick, so a changed BlinkColor takes
            // effect from the next tick.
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
            // The size is always the bitmap's size here; assigning it again once it already
            // matches raises no new resize.
            Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_i_o___x10_expander.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Draw the LED:
            Rectangle r;
            // The LED covers x 12 to 29 and y 15 to 29 of the client area, under the bitmap drawn
            // next.
            r = new Rectangle(12, 15, 18, 15);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                g.FillRectangle(brush, r);

            // DrawImage stretches the bitmap to ClientRectangle, and the bitmap is disposed after
            // drawing.
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_i_o___x10_expander)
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
            // IOExpander2WayX10
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);
        }
        #region ICDI Overrides

        /// <summary>
        /// ICDI.Visible and ICDI.Tag simply forward to the Control properties.
        /// </summary>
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
