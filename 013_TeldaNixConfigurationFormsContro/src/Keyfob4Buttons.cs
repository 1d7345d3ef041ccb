/*
 * Draws a four-button keyfob bitmap on a transparent Panel with a square status marker underneath,
 * and can flash that marker. The timer flips the painted colour between StatusColor and BlinkColor
 * on each tick and invalidates, and StatusColor also repaints immediately. Size and marker
 * position are fixed, because there is no view switch.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Keyfob4Buttons : Panel, ICDI
    {
        private Color _blink_color;
        private bool _blinked;
        /// <summary>
        /// OnPaint reads this colour. It matches _status_color except during blink phases.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Timer _timer;
        private IContainer components;

        public Keyfob4Buttons()
        {
            this._draw_color = Color.Lime;
            this._status_color = Color.Lime;
            this._blink_color = Color.Transparent;
            this._blinked = false;
            this._timer = new Timer();
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);
            // SupportsTransparentBackColor must be on before BackColor becomes Transparent below,
            // and the double-buffer flags prevent flicker on each blink repaint.
            base.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            base.UpdateStyles();
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Each tick flips the phase. With the 500 ms default, a full flash of blink colour
            // then status colour takes one second.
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
                // Switching Blink off leaves whichever colour was last painted until StatusColor
                // is set again.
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
                // Timer rejects intervals below 1 with ArgumentOutOfRangeException.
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
                // Writing _draw_color makes the new status visible without waiting for a tick.
                // BlinkColor has no such repaint.
                this._draw_color = value;
                this._status_color = value;
                base.Invalidate();
            }
        }

		public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }


		protected override void OnResize(EventArgs eventargs)
        {
            // The control always takes the _4button_keyfob image's size, whatever size was
            // requested.
            base.Size = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._4button_keyfob.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The marker sits at (14,10) and is 14 wide and 13 high. It is painted first, so the
            // stretched bitmap covers it apart from the bitmap's transparent pixels.
            Rectangle r = new Rectangle(14, 10, 14, 13);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._4button_keyfob)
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
                // The timer is released only on explicit disposal, never in a finalizer pass.
                this._timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 32 by 32 size set here raises OnResize, which immediately replaces it with the
        /// bitmap's size.
        /// </summary>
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
