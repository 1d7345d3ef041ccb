/*
 * Renders a fire detector icon with a status patch that shows either a steady color or a flashing
 * one. The public color and blink properties feed shared fields that the timer handler and OnPaint
 * read. Each tick toggles _blinked, chooses BlinkColor or StatusColor into _draw_color and
 * requests a repaint, and OnPaint fills the patch and then draws the bitmap over it. Dispose
 * releases the timer along with the components container.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class FireDetector_V2 : AccessoriesStyleViewPanel, ICDI
    {
        #region Backing fields

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// It starts false, so the first tick switches to BlinkColor.
        /// </summary>
        private bool _blinked;

        #endregion

        #region Constructors

        public FireDetector_V2()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // Transparent by default, so blinking without setting BlinkColor makes the patch
            // disappear every other tick.
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            // Allowed only because SupportsTransparentBackColor was set above.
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
                // Updating _draw_color here shows the new status at once rather than waiting for a
                // tick, even while blinking.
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

        /// <summary>
        /// Held only for callers; nothing in this class reads it.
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
        #endregion

        #region Overriden methods

        /// <summary>
        /// Required for control to auto-size when docked
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            // When oldView is false the size comes from size, not from the bitmap.
            this.Size = (oldView == true) ? Resources.fire.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The fill goes first and the bitmap, scaled to the client area, goes on top, so the
            // fill shows only where the bitmap is transparent; the old-view patch covers x 12–26
            // and y 15–30.
            Rectangle r = (oldView == true) ? new Rectangle(12, 15, 15, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources.fire)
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
			// Stops the timer so no tick invalidates a disposed control.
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
                // Forwards to the control's own Tag; in an explicit implementation this.Tag cannot
                // resolve back to this member.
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
