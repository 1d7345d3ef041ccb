/*
 * Renders a two-way door and window contact bitmap over a square status marker on a transparent
 * panel, with optional flashing. The timer toggles between BlinkColor and StatusColor and
 * invalidates on every tick. StatusColor repaints immediately, and BlinkColor waits for the next
 * tick. The inherited oldView flag selects the locked size and the marker rectangle.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DoorWindow2WayContact : AccessoriesStyleViewPanel, ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// _draw_color holds the colour currently being painted. It differs from _status_color only
        /// during a blink phase.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public DoorWindow2WayContact()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // UserPaint with double buffering lets OnPaint draw everything without flicker.
            // SupportsTransparentBackColor has to precede the Transparent BackColor below, or that
            // line throws.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick alternates the phase. With the 500 ms default, the status colour and the
            // blink colour each show for half a second.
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
                // The timer's Enabled flag is the blinking state itself, so the getter reports
                // whether the timer is running.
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
                // Stored only. Nothing repaints until the next timer tick reads it.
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

        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }


        protected override void OnResize(EventArgs eventargs)
        {
            // Whatever size is requested, the control becomes the door_window_contact_2way image's
            // size under oldView, or the inherited size value otherwise.
            base.Size = oldView ? TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // In the old view the square is at (12,10) and is 13 wide and 14 high, ending at x 25
            // and y 24. Otherwise it is at (8,10) and is 9 by 12. The bitmap is painted over it
            // and stretched to the client area.
            Rectangle rect = oldView ? new Rectangle(12, 10, 13, 14) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rect);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way)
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
                // The timer is disposed only when disposing is true, which means an explicit
                // Dispose call.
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
        /// Forwards to Control.Visible so ICDI callers can show or hide the control.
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
