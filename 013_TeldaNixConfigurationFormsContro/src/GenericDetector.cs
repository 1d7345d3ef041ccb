/*
 * Paints a generic sensor icon over a colored status patch and can make the patch flash. A Forms
 * timer, disabled until Blink is set, flips _blinked on each tick, copies BlinkColor or
 * StatusColor into _draw_color and invalidates. OnPaint then fills the patch and draws the bitmap
 * over it. OnResize ties the size to the bitmap when oldView is true, and the ICDI members pass
 * straight through to Visible and Tag.
 */
namespace TeldaNix.Configuration.Forms.Controls.Security
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CDICommonLib;
    using TeldaNix.Configuration.Forms.Controls.Security.Properties;

    public class GenericDetector : AccessoriesStyleViewPanel, ICDI
    {
        private System.ComponentModel.IContainer components;

        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        /// <summary>
        /// Its Enabled and Interval back the Blink and BlinkRate properties directly; nothing else
        /// stores them.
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

        public GenericDetector()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new System.EventHandler(this.OnTimerTick);

            // UserPaint hands all drawing to OnPaint, and SupportsTransparentBackColor is what
            // lets BackColor be Transparent below.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // For example, at 500 ms tick one gives BlinkColor and tick two StatusColor, so there
            // is one full flash per second.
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
                // Both fields change, so the repaint shows the new color immediately; a running
                // timer may still swap in BlinkColor on its next tick.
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
                // The WinForms timer throws on values below 1.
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
            // When oldView is true the size always snaps back to the bitmap's; when false it takes
            // the value in size.
            this.Size = (oldView == true) ? Resources.generic_sensor.Size : this.size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The old-view patch spans x 10–26 and y 10–22, under the bitmap drawn next.
            Rectangle r = (oldView == true) ? new Rectangle(10, 10, 17, 13) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, r);
            using (Bitmap picture = Resources.generic_sensor)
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
                // Sets the control's own Visible; in an explicit member this does not recurse.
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
