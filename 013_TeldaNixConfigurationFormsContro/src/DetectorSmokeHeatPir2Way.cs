/*
 * Draws a detector icon as a bitmap laid over a colored status patch that can flash. Callers set
 * StatusColor, BlinkColor, Blink and BlinkRate. Each timer tick flips _blinked, picks _draw_color
 * from those properties and invalidates, and OnPaint fills the patch with _draw_color before
 * drawing the bitmap on top. OnResize pins the size to the bitmap when oldView is true, and the
 * ICDI members forward to the control's own Visible and Tag.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class DetectorSmokeHeatPir2Way : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The color actually painted; both the tick handler and the StatusColor setter write it,
        /// so it holds whichever was set last.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
				this.components.Dispose();
			// Disposing the timer stops its ticks, so no Invalidate reaches a disposed control.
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

        public DetectorSmokeHeatPir2Way()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // SupportsTransparentBackColor must be on before BackColor becomes Transparent below,
            // or WinForms throws.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // From the start state a 500 ms interval shows BlinkColor at 500 ms and StatusColor at
            // 1000 ms; BlinkColor defaults to Transparent, so the patch vanishes on alternate
            // ticks.
            _blinked = !_blinked;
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
                // Writing _draw_color as well shows the new color at once, even mid-blink.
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
                _blink_color = value;
            }
        }

        #region Overriden methods

        /// <summary>
        /// Required for control to auto-size when docked
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            this.Size = (oldView == true) ? Resources.SmokeHeatPir2Way.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With oldView the patch spans x 12–26 and y 26–33; drawing it first lets the bitmap
            // cover it except where the bitmap's pixels are transparent.
            Rectangle r = (oldView == true) ? new Rectangle(12, 26, 15, 8) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources.SmokeHeatPir2Way)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }
        #endregion

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible
        {
            get
            {
                // In an explicit ICDI member, this.Visible is the control's own property, so this
                // does not recurse.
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
