/*
 * Shows a two-way wireless keypad bitmap on a transparent Panel with a flashing-capable status
 * square beneath it. The timer alternates the fill between BlinkColor and StatusColor at BlinkRate
 * and invalidates each time, and StatusColor changes repaint at once. The size always follows the
 * keypad bitmap, and ICDI's Visible and Tag reach the Control properties directly.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class KeypadWireless2WayWicommPro : Panel, CDICommonLib.ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// _draw_color is the colour being painted right now. _status_color is the steady value it
        /// returns to.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public KeypadWireless2WayWicommPro()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // These styles come before the Transparent BackColor assignment, which requires
            // SupportsTransparentBackColor. Double buffering avoids flicker from the repeated
            // invalidations.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // The phase flips on every tick. At 500 ms, the blink colour shows for 500 ms, then
            // the status colour shows for 500 ms.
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
                // The timer is created disabled, so blinking starts only when this is set true.
                // Setting it false freezes the current phase's colour.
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
                // No repaint here. The value is first used on the next tick's blink phase.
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
                // The change shows immediately, but a running blink replaces it on its next blink
                // phase.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
		}

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }

        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize snaps back to the Keypad2WayWicommPro image's size.
            base.Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Keypad2WayWicommPro.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 0x10 is 16, so the square sits at (10,12) and is 13 wide and 16 high, ending at x 23
            // and y 28. The bitmap drawn afterwards leaves it visible only through transparent
            // pixels.
            Rectangle r = new Rectangle(10, 12, 13, 0x10);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Keypad2WayWicommPro)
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
                // The timer is disposed only when disposing is true.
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
