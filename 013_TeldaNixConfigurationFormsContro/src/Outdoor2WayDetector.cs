/*
 * Displays a two-way outdoor detector icon with a status patch that shows a steady color or
 * flashes. StatusColor, BlinkColor, Blink and BlinkRate set state that a Forms timer and OnPaint
 * share. Each tick swaps _draw_color between the blink and status colors and invalidates, and
 * OnPaint fills the patch before drawing the bitmap over the client area. The bitmap sets the size
 * only when oldView is true.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class Outdoor2WayDetector : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components;

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// True after a tick that switched to BlinkColor, false after one that switched back.
        /// </summary>
        private bool _blinked;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
				this.components.Dispose();
			if(disposing)
				this._timer.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Size = new Size(32, 32);
			this.ResumeLayout(false);
		}

        public Outdoor2WayDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            // Wired once here; the handler runs only while the timer is enabled.
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            // Allowed only because SupportsTransparentBackColor was set above; without it WinForms
            // throws.
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // For example, from the default state with Blink on at 500 ms, the first tick gives
            // BlinkColor (Transparent unless changed) and the second gives StatusColor.
            _draw_color = (_blinked ? this.BlinkColor : this.StatusColor);
            this.Invalidate();
        }

        public Color StatusColor
        {
            get
            {
                return (_status_color);
            }
            set
            {
                // Both fields change, so the new color shows immediately; while blinking, the next
                // tick may still switch to BlinkColor.
                this._draw_color = value;
                this._status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get
            {
                return (_timer.Enabled);
            }
            set
            {
                _timer.Enabled = value;
            }
        }

        public int BlinkRate
        {
            get
            {
                return (_timer.Interval);
            }
            set
            {
                // Values below 1 make the WinForms timer throw.
                _timer.Interval = value;
            }
        }

        /// <summary>
        /// Stored for callers only; no code in this class reads it.
        /// </summary>
        public TagMultiDetectorType MultiDetectorType
        {
            get;
            set;
        }

        public Color BlinkColor
        {
            get
            {
                return (_blink_color);
            }
            set
            {
                _blink_color = value;
            }
        }

        #region Overriden methods

        /// <summary>
        /// Required for control to auto-size when docked
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            // When oldView is true every resize snaps to the bitmap's size; when false the size
            // comes from size.
            this.Size = (oldView == true) ? Resources._2way_outdoor_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view patch spans x 12–24 and y 15–32; the bitmap is drawn over it next.
            Rectangle r = (oldView == true) ? new Rectangle(12, 15, 13, 18) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources._2way_outdoor_detector)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }
        #endregion

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible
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

        object CDICommonLib.ICDI.Tag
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

        #endregion
    }
}
