/*
 * Draws a two-way fire detector bitmap with a round status marker behind it on a transparent,
 * double-buffered panel, and can flash the marker. Ticks of the timer alternate the fill between
 * BlinkColor and StatusColor and request a repaint, and assigning StatusColor repaints at once.
 * The inherited oldView flag decides both the pinned size and where the ellipse sits.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Fire2WayDetector : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// OnPaint fills with this colour. It tracks StatusColor, apart from blink phases.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public Fire2WayDetector()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // Transparent back colour support is enabled here because BackColor is set to
            // Transparent below, which would otherwise throw.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // A phase lasts one Interval. At 500 ms the blink colour and the status colour each
            // hold for 500 ms. With the default Transparent blink colour, the marker vanishes
            // during its blink phase.
            this._blinked = !this._blinked;
            this._draw_color = this._blinked ? this.BlinkColor : this.StatusColor;
            base.Invalidate();
        }

        public bool Blink
        {
            get
            {
                return this._timer.Enabled;
            }
            set
            {
                // Disabling the timer keeps _draw_color at its last phase until StatusColor is
                // written.
                this._timer.Enabled = value;
            }
        }

        public int BlinkRate
        {
            get
            {
                return this._timer.Interval;
            }
            set
            {
                // The value is in milliseconds per phase, and Timer throws for values below 1.
                this._timer.Interval = value;
            }
        }

        public Color BlinkColor
        {
            get
            {
                return this._blink_color;
            }
            set
            {
                this._blink_color = value;
            }
        }

        public Color StatusColor
        {
            get
            {
                return this._status_color;
            }
            set
            {
                // The new colour appears immediately. During blinking it is replaced again at the
                // next blink phase.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }


        protected override void OnResize(EventArgs eventargs)
        {
            // The size is forced back on every resize, to the Fire_detector_2way image's size
            // under oldView or to the inherited size value otherwise.
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Fire_detector_2way.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 0x12 is 18, so the old-view ellipse fills the box at (12,14) that is 15 wide and 18
            // high, ending at x 27 and y 32. The later bitmap covers it except through transparent
            // pixels.
            Rectangle rect = oldView ? new Rectangle(12, 14, 15, 0x12) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillEllipse(brush, rect);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Fire_detector_2way)
                e.Graphics.DrawImage(picture, base.ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this._timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.Size = new Size(0x20, 0x20);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The ICDI members are explicit implementations that forward to the underlying Control
        /// properties.
        /// </summary>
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
