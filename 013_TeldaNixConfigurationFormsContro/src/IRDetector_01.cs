/*
 * Draws an IR detector bitmap and then paints four colored bars over it, all in one color that can
 * flash. A Forms timer toggles _blinked on each tick, loads BlinkColor or StatusColor into
 * _draw_color and invalidates, and assigning StatusColor repaints at once. OnPaint draws the
 * bitmap first and the bars after, so the bars sit on top of the image rather than showing through
 * it.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class IRDetector_01 : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components;

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// Tracks the flash phase; it starts false, so the first tick shows BlinkColor.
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

        public IRDetector_01()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            // A WinForms timer, so its Tick arrives on the UI thread and OnTimerTick can call
            // Invalidate directly.
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // AllPaintingInWmPaint with DoubleBuffer lets the bars repaint each tick without
            // flicker, and SupportsTransparentBackColor permits the Transparent BackColor set
            // below.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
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
                this._draw_color = value;
                // Setting _draw_color here makes the bars change color immediately, without
                // waiting for a tick.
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
                // The interval is in milliseconds per phase; values below 1 make the WinForms
                // timer throw.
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
            // When oldView is false the control keeps the value in size instead of the bitmap's
            // size.
            this.Size = (oldView == true) ? Resources.IR_Detector_01.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The bitmap goes first because the bars drawn below must cover the image, not be
            // covered by it.
            using (Bitmap picture = Resources.IR_Detector_01)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
            // The old-view bars are 11×2 at x 8 and at y 5, 14, 22 and 30; otherwise all four use
            // the same 9×12 rectangle at (8, 10), so together they paint a single patch.
            Rectangle r1 = (oldView == true) ? new Rectangle(8, 5, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r1);
            Rectangle r2 = (oldView == true) ? new Rectangle(8, 14, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r2);
            Rectangle r3 = (oldView == true) ? new Rectangle(8, 22, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r3);
            Rectangle r4 = (oldView == true) ? new Rectangle(8, 30, 11, 2) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r4);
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
                // Inside this explicit member, this.Visible is the control's own property, so
                // there is no recursion.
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
