/*
 * Shows a detector bitmap on a transparent, double-buffered panel with a square status marker
 * beneath it, optionally flashing. A timer, off by default, swaps the painted colour between
 * StatusColor and BlinkColor each tick and invalidates, while setting StatusColor repaints
 * straight away. The inherited oldView flag picks both the forced size and the marker rectangle,
 * and the ICDI members forward to the base Control.
 */
using CDICommonLib;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DetectorIDTG3 : AccessoriesStyleViewPanel, ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// OnPaint fills with _draw_color. _status_color is the steady colour that _draw_color
        /// returns to between blink phases.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public DetectorIDTG3()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // These styles are set before BackColor is made Transparent below. Without
            // SupportsTransparentBackColor, that assignment throws.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // A phase lasts one Interval. At the default 500 ms, BlinkColor and StatusColor
            // alternate, so a full flash takes 1000 ms.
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
                // Turning Blink off freezes _draw_color in its current phase. Assigning
                // StatusColor restores the steady colour.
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
                // This setter does not invalidate, so a new blink colour first appears on the next
                // tick.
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
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

        public TagMultiDetectorType MultiDetectorType { get; set; }

        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize is overridden. Under oldView the size snaps to the flood_detector
            // bitmap's size, and otherwise to the inherited size value.
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view square starts at (12,15) and is 15 wide and 14 high, with its right and
            // bottom edges at 27 and 29. The newer one starts at (8,10) and is 9 by 12. The
            // bitmap, drawn afterwards over the whole client area, hides the marker except through
            // its transparent pixels.
            Rectangle rect = oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rect);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.iWISE_detector_1)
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
                // The timer is released only on explicit disposal. A finalizer pass leaves it
                // alone.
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
