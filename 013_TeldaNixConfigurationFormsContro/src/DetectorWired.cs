/*
 * Presents a wired detector as a bitmap on a transparent panel, with a filled status square
 * painted under it that can blink. BlinkRate sets the timer's period, and each tick flips between
 * BlinkColor and StatusColor and triggers a repaint. Size and marker position depend on the
 * inherited oldView flag, and ICDI.Visible and ICDI.Tag map straight to the Control properties.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DetectorWired : AccessoriesStyleViewPanel, ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// This is the colour OnPaint fills with. After construction, only the StatusColor setter
        /// and the timer tick write it.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public DetectorWired()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            // The timer is created stopped, so the marker stays steady until Blink is set true.
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // Double buffering, with all painting kept in WM_PAINT, stops the twice-a-second
            // repaints from flickering. Transparency support must come before the BackColor
            // assignment below.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // While _blinked is true the blink colour shows. If BlinkColor is still Transparent,
            // the marker simply disappears for that phase.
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
                // Values below 1 make Timer throw ArgumentOutOfRangeException.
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
                // Setting _draw_color as well makes the change visible immediately. A running
                // blink still overwrites it at the next blink phase.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

		public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }


		protected override void OnResize(EventArgs eventargs)
        {
            // Resizing is undone. oldView pins the control to the flood_detector image's size, and
            // otherwise it is pinned to the inherited size value.
            base.Size = oldView? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view square sits at (12,10) and is 15 by 14, and the newer one sits at
            // (8,10) and is 9 by 12. Because the image is drawn second, the square shows only
            // where the image is transparent.
            Rectangle r = oldView ? new Rectangle(12, 10, 15, 14) : new Rectangle(8, 10, 9, 12);
		    using (SolidBrush brush = new SolidBrush(this._draw_color))
		        e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector)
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
        /// Explicit ICDI implementation that reads and writes the control's own Visible property.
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
    }
}
