/*
 * Draws an outdoor detector icon above a status patch that can flash. A Forms timer flips _blinked
 * on each tick, sets _draw_color to BlinkColor or StatusColor and invalidates, and StatusColor
 * assignments repaint at once. OnPaint fills the patch, then draws the bitmap unscaled at (0, 0)
 * rather than stretching it to the client area.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class OutdoorDetector : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components;

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        /// <summary>
        /// Its Enabled and Interval stand in for Blink and BlinkRate, and it is disposed with the
        /// control.
        /// </summary>
        private Timer _timer;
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

        public OutdoorDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // UserPaint routes all drawing to OnPaint, and SupportsTransparentBackColor enables
            // the Transparent BackColor set below.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // With the 500 ms default, BlinkColor shows from 500 ms, StatusColor from 1000 ms, and
            // so on.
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
                // Turning it off stops ticks but keeps the current _draw_color until StatusColor
                // is set again.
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
                _timer.Interval = value;
            }
        }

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
                // No repaint here; the new blink color appears on the next tick that selects it.
                _blink_color = value;
            }
        }

        #region Overriden methods

        /// <summary>
        /// Required for control to auto-size when docked
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            // When oldView is true the size is tied to the bitmap's; otherwise it comes from size.
            this.Size = (oldView == true) ? Resources.WatchOUT_detector_1.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view patch spans x 12–26 and y 15–30; the bitmap drawn next covers it except
            // at transparent pixels.
            Rectangle r = (oldView == true) ? new Rectangle(12, 15, 15, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            // Because the bitmap is drawn unscaled, a control larger than the bitmap leaves the
            // rest uncovered, and a smaller one clips the bitmap.
            using (Bitmap picture = Resources.WatchOUT_detector_1)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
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
                // Sets the control's own Visible; the explicit member does not recurse.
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
