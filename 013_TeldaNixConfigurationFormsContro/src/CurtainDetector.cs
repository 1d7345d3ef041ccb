/*
 * Paints a curtain detector bitmap over a coloured status marker on a transparent, double-buffered
 * panel, and can flash that marker. While Blink is on, the timer switches the painted colour
 * between StatusColor and BlinkColor, and every colour change invalidates so OnPaint redraws. The
 * inherited oldView flag chooses both the forced size and the rectangle of the ellipse marker.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CurtainDetector : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// This is the colour OnPaint actually uses. It equals StatusColor except during the blink
        /// phase of a tick.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public CurtainDetector()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // SupportsTransparentBackColor must be set before BackColor is made Transparent below,
            // or that assignment throws. The buffering flags keep the repeated invalidations from
            // flickering.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick flips the phase. At the default 500 ms the marker shows BlinkColor for 500
            // ms, then StatusColor for 500 ms. While BlinkColor stays Transparent, the blink phase
            // shows nothing.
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
                // Stopping the timer leaves _draw_color at whichever phase last ran until
                // StatusColor is assigned again.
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
                // The interval is in milliseconds per phase, not per full flash, and Timer rejects
                // values below 1.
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
                // Writing _draw_color here shows the new colour at once, even mid-blink.
                // BlinkColor's setter does not invalidate, so a new blink colour first appears on
                // the next tick.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }


        protected override void OnResize(EventArgs eventargs)
        {
            // Outside resizing does not stick. Under oldView the size snaps back to the bitmap's
            // size, and otherwise to the inherited size value.
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Curtain_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 0x13 is 19, so the old-view ellipse spans x 20 to 25 and y 19 to 28. The marker is
            // filled before the stretched bitmap, so it shows only through the image's transparent
            // pixels.
            Rectangle rect = oldView ? new Rectangle(20, 0x13, 5, 9) : new Rectangle(8, 10, 10, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillEllipse(brush, rect);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Curtain_detector)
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
        /// These explicit ICDI members forward to Control.Visible and Control.Tag, so a caller
        /// holding an ICDI changes the real control state.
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
