/*
 * Shows a wireless detector icon whose colored status patch can flash between two colors.
 * StatusColor sets the steady color and repaints at once. With Blink on, the timer alternates
 * _draw_color between BlinkColor and StatusColor every BlinkRate milliseconds and invalidates, and
 * OnPaint fills the patch before drawing the bitmap over the client area. OnResize either snaps to
 * the bitmap's size or takes the size value, depending on oldView.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class DetectorWirelessiWaveDT : AccessoriesStyleViewPanel, ICDI
    {
        #region Backing fields

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread; it stays off until Blink is set true.
        /// </summary>
        private Timer _timer;
        private bool _blinked;

        #endregion

        #region Constructors

        public DetectorWirelessiWaveDT()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // Double buffering with AllPaintingInWmPaint keeps the patch from flickering when it
            // repaints on every tick.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // Setting the 32×32 size there already runs the OnResize override, which may replace
            // it.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        #endregion


        #region Event handlers

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = (_blinked ? this.BlinkColor : this.StatusColor);
            this.Invalidate();
        }
        #endregion

        #region Properties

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
                // Turning this off stops the ticks but keeps _draw_color as the last tick left it,
                // until StatusColor is assigned again.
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
                // Milliseconds per half-cycle, so 500 gives one full flash per second; the
                // WinForms timer rejects values below 1.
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
                // No repaint here, so a new blink color first shows on the next tick that selects
                // it.
                _blink_color = value;
            }
        }
        #endregion

        #region Overriden methods

        /// <summary>
        /// Required for control to auto-size when docked
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            // With oldView true every resize snaps back to the bitmap's size, so the control
            // cannot be stretched.
            this.Size = (oldView == true) ? Resources.IWAVE_Detector_2ways.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view patch spans x 12–26 and y 15–30; otherwise a 9×12 patch sits at (8,
            // 10).
            Rectangle r = (oldView == true) ? new Rectangle(12, 15, 15, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources.IWAVE_Detector_2ways)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }
        #endregion

		#region IDisposable Member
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
		#endregion

		#region Component Designer generated code

        private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Size = new Size(32, 32);
			this.ResumeLayout(false);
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
