/*
 * Draws a glass-break detector icon with a status patch that either holds one color or flashes
 * between two. State lives in five fields shared by the properties, the tick handler and OnPaint.
 * Setting StatusColor repaints immediately, while Blink starts the timer whose ticks alternate
 * _draw_color and invalidate. OnPaint fills the patch before drawing the bitmap, so the color
 * shows where the bitmap's pixels are transparent.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class GlassBreakDetector : AccessoriesStyleViewPanel, ICDI
    {
        #region Backing fields

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        /// <summary>
        /// Created in the constructor and disposed in Dispose; Blink and BlinkRate read and write
        /// its Enabled and Interval.
        /// </summary>
        private Timer _timer;
        private bool _blinked;

        #endregion

        #region Constructors

        public GlassBreakDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            // Off at start, so the patch stays at StatusColor until Blink is set.
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            // Must come after SetStyle with SupportsTransparentBackColor, or WinForms throws.
            this.BackColor = Color.Transparent;
        }

        #endregion

        #region Event handlers

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Toggling keeps the phase in one bit: true means BlinkColor is showing.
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
                // Invalidate only queues a repaint; OnPaint draws the new color when the message
                // loop reaches it.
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
                // Stopping leaves _draw_color where the last tick put it; assigning StatusColor
                // restores the steady color.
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
                // No repaint here; a new blink color shows on the next tick that selects it.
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
            // With oldView true the bitmap's size wins over any requested size.
            this.Size = (oldView == true) ? Resources.glassbreak_detector.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view patch spans x 10–27 and y 12–24; otherwise it is 9×12 at (8, 10).
            Rectangle r = (oldView == true) ? new Rectangle(10, 12, 18, 13) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources.glassbreak_detector)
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
                // Resolves to the control's Visible, not to this explicit member, so there is no
                // loop.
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
