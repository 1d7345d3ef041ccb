/*
 * Draws a high-temperature bitmap with a round status marker behind it on a transparent,
 * double-buffered panel, and can make the marker blink. Timer ticks swap the fill between
 * BlinkColor and StatusColor and invalidate, while StatusColor assignments repaint at once. The
 * inherited oldView flag selects the pinned size and the ellipse's rectangle, and the ICDI members
 * forward to the base Control.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class TemperatureHigh : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// OnPaint fills with this colour. It equals StatusColor except during blink phases.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public TemperatureHigh()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // SupportsTransparentBackColor is required before BackColor is set to Transparent
            // below, and the double-buffer flags stop flicker from frequent invalidation.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // The phase flips per tick. With the default 500 ms interval, each colour holds for
            // half a second, so a full flash takes one second.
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
                // Turning Blink off stops the timer mid-phase. The painted colour stays as it was
                // until StatusColor is set.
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
                // Timer throws ArgumentOutOfRangeException for values below 1.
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
                // The new colour is visible at once. BlinkColor's setter has no repaint and waits
                // for a tick.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }

        protected override void OnResize(EventArgs eventargs)
        {
            // Every resize is overridden, to the Temperature_high image's size under oldView or to
            // the inherited size value otherwise.
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Temperature_high.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 0x18 is 24, so the old-view ellipse fills the box at (6,24) that is 9 wide and 11
            // high, ending at x 15 and y 35. The bitmap drawn over it hides it except through
            // transparent pixels.
            Rectangle rect = oldView ? new Rectangle(6, 0x18, 9, 11) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillEllipse(brush, rect);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Temperature_high)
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
                // The timer is disposed only on an explicit Dispose call.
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
        /// <summary>
        /// Explicit ICDI Tag that stores directly in Control.Tag, so both views of the control
        /// share one value.
        /// </summary>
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
