/*
 * Draws a keypad icon: a coloured status rectangle with the Elegant_keypad bitmap over it, and the
 * rectangle can blink. Setting StatusColor repaints at once. Blink runs a UI timer, and each tick
 * toggles the painted colour between BlinkColor and StatusColor before calling Invalidate, so
 * OnPaint only ever reads the current colour. The control keeps the size of a different bitmap,
 * flood_detector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;
using CDICommonLib;


namespace TeldaNix.Configuration.Forms.Controls.Security
{
	public class KeypadLCDPE : System.Windows.Forms.Panel, ICDI
	{
		public KeypadLCDPE()
		{
			_timer = new Timer();
			_timer.Interval = 500;
			_timer.Enabled = false;
			_timer.Tick += new EventHandler(OnTimerTick);
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
			this.UpdateStyles();
            InitializeComponent();
            this.BackColor = Color.Transparent;
		}

		#region ICDI Members

		bool ICDI.Visible
		{
			get { return this.Visible; }
			set
			{
				this.Visible = value;
			}
		}

		object ICDI.Tag
		{
			get { return this.Tag; }
			set
			{
				this.Tag = value;
			}
		}

        #endregion

        #region Private Member

        Color _draw_color = Color.Lime;
        Color _status_color = Color.Lime;
        Color _blink_color = Color.Transparent;
        Timer _timer = null;
        bool _blinked = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// The timer is created in the constructor, so it is released here on explicit disposal,
        /// along with any designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KeypadLCDPE
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// _blinked going from false to true paints BlinkColor, and from true to false restores
        /// StatusColor. At 500 ms per tick that gives a 1 s cycle.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
		{
			_blinked = ! _blinked;
			_draw_color=_blinked ? BlinkColor : StatusColor;
			this.Invalidate();
		}
		
		#region "public Member"

		public Color StatusColor
		{
			get { return _status_color; }
			set
			{
				_draw_color = value;  
				_status_color = value;
				this.Invalidate();
			}			
		}

		/// <summary>
		/// Reads and writes the timer's Enabled state directly; no separate flag is kept.
		/// </summary>
		public bool Blink
		{
			get { return _timer.Enabled; }
			set
			{
				_timer.Enabled = value;
			}
		}
		
		public int BlinkRate
		{
			get { return _timer.Interval; }
			set
			{
				_timer.Interval= value;
			}
		}

        public TagMultiDetectorType MultiDetectorType
        {
            get;
            set;
        }

		public Color BlinkColor
		{
			get { return _blink_color; }
			set
			{
				_blink_color = value;
			}
		}
		#endregion


		protected override void OnResize(EventArgs eventargs)
		{
			// Resets the size on every resize, so layout code cannot stretch the control.
			this.Size = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// Rectangle (12, 10, 15, 14) covers x 12 to 26 and y 10 to 23. It is filled first, so
			// the keypad picture, stretched over the client area, paints on top.
			Rectangle rect = new Rectangle(12, 10, 15, 14);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);			
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Elegant_keypad)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
