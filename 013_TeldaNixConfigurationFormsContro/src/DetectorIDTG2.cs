/*
 * Shows an accessory's status as a coloured rectangle beneath a device image, optionally flashing.
 * A Windows Forms timer alternates the fill between BlinkColor and StatusColor on each tick and
 * invalidates the control to repaint it. StatusColor applies immediately, while BlinkColor waits
 * for the next tick. The base panel's oldView flag selects both the pinned control size and the
 * position of the lit rectangle.
 */
using CDICommonLib;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class DetectorIDTG2 : AccessoriesStyleViewPanel, ICDI
    {
        private IContainer components = (IContainer)null;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// This flag toggles every tick. A true value selects BlinkColor for the fill and a false
        /// value selects StatusColor.
        /// </summary>
        private bool _blinked;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            // The timer is disposed only on the managed path, so ticks cease once the control is
            // disposed.
            if (disposing)
                this._timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting 32 by 32 here raises a resize, and OnResize immediately replaces it with the
        /// pinned size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new Size(32, 32);
            this.ResumeLayout(false);
        }

        public DetectorIDTG2()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // Transparent-background support must be enabled before the BackColor assignment
            // below, or that assignment throws. Buffered user painting avoids flicker on each
            // timer repaint.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            this._blinked = !this._blinked;
            // At the default 500 ms interval, a full flash of BlinkColor followed by StatusColor
            // takes one second.
            this._draw_color = this._blinked ? this.BlinkColor : this.StatusColor;
            this.Invalidate();
        }

        public Color StatusColor
        {
            get
            {
                return this._status_color;
            }
            set
            {
                // Updating _draw_color as well as the stored status colour shows the change on the
                // next paint, even between ticks.
                this._draw_color = value;
                this._status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get
            {
                return this._timer.Enabled;
            }
            set
            {
                // Blinking is simply the timer running. The first colour swap comes one interval
                // after it is enabled.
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
                // The Windows Forms timer rejects values below 1.
                this._timer.Interval = value;
            }
        }

        public TagMultiDetectorType MultiDetectorType { get; set; }

        public Color BlinkColor
        {
            get
            {
                return this._blink_color;
            }
            set
            {
                // The control is not invalidated here, so the new colour waits for the next
                // blinking tick.
                this._blink_color = value;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // The requested size is ignored and replaced by the resource bitmap's size when
            // oldView is set, or by the base panel's size otherwise.
            this.Size = this.oldView ? Resources.flood_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The oldView rectangle spans x 12 to 26 and y 15 to 28; the other spans x 8 to 16 and
            // y 10 to 21.
            Rectangle rectangle = this.oldView ? new Rectangle(12, 15, 15, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            // The image is painted after the fill and stretched over the client area, so the fill
            // is visible only through its transparent pixels.
            using (Bitmap picture = Resources.iWISE_detector_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        /// <summary>
        /// These ICDI members forward to the inherited Visible and Tag.
        /// </summary>
        bool ICDI.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        object ICDI.Tag
        {
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }
    }
}
