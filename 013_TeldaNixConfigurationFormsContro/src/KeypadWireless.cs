/*
 * Shows a wireless keypad icon over a fixed colored patch that can flash. It derives straight from
 * Panel and uses no oldView, so OnResize always pins the size to the keypad bitmap and the patch
 * rectangle never changes. Timer ticks alternate _draw_color between BlinkColor and StatusColor
 * and invalidate, while assigning StatusColor repaints at once. OnPaint fills the patch and then
 * draws the bitmap over it.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class KeypadWireless : Panel, ICDI
    {
        private System.ComponentModel.IContainer components;

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        /// <summary>
        /// Off until Blink is set; Blink and BlinkRate read and write it directly.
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

        public KeypadWireless()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // SupportsTransparentBackColor has to be set before the Transparent BackColor below,
            // and the double-buffering flags keep tick repaints from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // The 32×32 size set there passes through OnResize, which replaces it with the
            // bitmap's size.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // At the default 500 ms the patch alternates BlinkColor then StatusColor, one full
            // cycle per second.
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
                // Stopping leaves whichever color the last tick chose until StatusColor is
                // assigned.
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
            // Any resize, including one caused by docking, snaps back to the bitmap's size.
            this.Size = Resources._1way_wl_keypad.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The patch covers x 10–22 and y 12–27 and is drawn before the bitmap, so it shows
            // only through the bitmap's transparent pixels.
            Rectangle r = new Rectangle(10, 12, 13, 16);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources._1way_wl_keypad)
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
                // Forwards to the control's own Tag; the explicit member does not call itself.
                this.Tag = value;
            }
        }

        #endregion


    }
}
