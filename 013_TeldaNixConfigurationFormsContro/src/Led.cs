/*
 * Draws an LED picture in one of three sizes over a coloured ellipse that can blink. ElementSize
 * picks the bitmap through Picture, and the control then takes that bitmap's size. Blinking uses a
 * System.Timers.Timer whose Elapsed events are marshalled onto the control's thread. Each event
 * alternates _draw_color between BlinkColor and StatusColor and repaints. OnPaint reads
 * _draw_color and Picture on every paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class Led : Panel, ICDI, IResize
    {
        private IContainer components = null;
        private Color _draw_color = Color.Lime;
        private Color _status_color = Color.Lime;
        private Color _blink_color = Color.Transparent;
        /// <summary>
        /// The type is fully qualified because both System.Timers and System.Windows.Forms declare
        /// a Timer.
        /// </summary>
        private System.Timers.Timer _timer;
        private Boolean _blinked = false;
        private tagElementSize _element_size = tagElementSize.Large;

        public Led() : base()
        {
            _timer = new System.Timers.Timer();
            _timer.Interval = 500;      // 1000 = 1 second
            _timer.Enabled = false;     // default is disabled
            _timer.Elapsed += new ElapsedEventHandler(OnTimerElapsed);
            // Elapsed would otherwise fire on a thread-pool thread; with the control as
            // SynchronizingObject it is invoked on the control's thread, so Invalidate and the
            // fields are touched from one thread.
            _timer.SynchronizingObject = this;
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // An Elapsed event already queued when Blink was turned off can still arrive; this
            // check drops it so the colour does not flip after stopping.
            if (!_timer.Enabled) return;
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            this.Invalidate();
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
            // System.Timers.Timer stores the interval as a double, and Convert.ToInt32 rounds it
            // to a whole millisecond.
            get { return Convert.ToInt32(_timer.Interval); }
            // This timer throws for an Interval of zero or less.
            set { _timer.Interval = value; }
        }
        public TagMultiDetectorType MultiDetectorType { get; set; }

        /// <summary>
        /// Picks the LED picture: Large, Medium (24) or Small. The control takes that picture's size.
        /// </summary>
        public tagElementSize ElementSize
        {
            get { return _element_size; }
            // OnResize is called directly so the control adopts the new picture's size straight
            // away.
            set { _element_size = value; OnResize(EventArgs.Empty); this.Invalidate(); }
        }

        private Bitmap Picture
        {
            get
            {
                // Large, and any value not listed, falls to the default picture.
                switch (_element_size)
                {
                    case tagElementSize.Medium:
                        return TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.LED_indicator_24;
                    case tagElementSize.Small:
                        return TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.LED_indicator_s_tr;
                    default:
                        return TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.LED_indicator_2;
                }
            }
        }

        public Color BlinkColor 
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Each resize resets the size to the current picture's size, so outside size changes
            // do not stick.
            Size = Picture.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // get the graphics context of the panel
            Graphics g = e.Graphics;

            // Draw the LED:
            Bitmap picture = Picture;
            // Integer maths truncates: for a picture 24 wide, x is 6*24/32 = 4 and the width is
            // 25*24/32 = 18.
            Rectangle r = new Rectangle(6 * picture.Width / 32, 5 * picture.Height / 32, 25 * picture.Width / 32, 27 * picture.Height / 32);
            // On the 32-pixel picture the ellipse spans x 6 to 30 and y 5 to 31; the smaller
            // pictures scale it. It is filled before the unscaled bitmap is drawn over it, so the
            // colour shows only where the image lets it through.
            using (SolidBrush brush = new SolidBrush(_draw_color))
                g.FillEllipse(brush, r);

            // The bitmap is drawn at its natural size at 0,0, matching the control size that
            // OnResize set.
            g.DrawImageUnscaled(picture, 0, 0);
            // Picture is read again on every paint, and the bitmap it returned is disposed once
            // drawn.
            picture.Dispose();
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
            // Led
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);
        }

        #region ICDI Overrides

        /// <summary>
        /// The explicit ICDI members forward to Control.Visible and Control.Tag.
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
