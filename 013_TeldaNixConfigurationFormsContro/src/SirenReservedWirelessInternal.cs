/*
 * Paints a bitmap over a status square on a transparent Panel and can flash the square. The timer
 * alternates the fill between BlinkColor and StatusColor, invalidating on each tick, and assigning
 * StatusColor repaints at once. The size is fixed by OnResize, and OnPaint stretches the
 * smoke_detector image across whatever client area results.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SirenReservedWirelessInternal : Panel, CDICommonLib.ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// OnPaint reads this colour. Only the constructor, the tick handler and the StatusColor
        /// setter write it.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public SirenReservedWirelessInternal()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // Without SupportsTransparentBackColor the Transparent BackColor set below would
            // throw, and double buffering keeps the blink repaints from flickering.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick toggles the phase. At the default 500 ms, BlinkColor and StatusColor each
            // show for 500 ms. A Transparent BlinkColor hides the square during its phase.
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
                // Blink is simply the timer's Enabled flag. Disabling it leaves the last phase's
                // colour in place until StatusColor is set.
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
                // The value is in milliseconds per phase, and values below 1 make Timer throw.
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
                // Updating _draw_color too makes the new status colour appear without waiting for
                // a tick.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
		}

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }

        protected override void OnResize(EventArgs eventargs)
        {
            // The size is taken from the flood_detector resource on every resize, so requested
            // sizes never persist.
            base.Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The square sits at (12,10) and is 15 wide and 14 high, ending at x 27 and y 24. The
            // stretched bitmap, painted next, hides it except through transparent pixels.
            Rectangle r = new Rectangle(12, 10, 15, 14);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.smoke_detector)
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
                // The timer is released only on explicit disposal.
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
