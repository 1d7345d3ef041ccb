/*
 * Draws the Repeater bitmap stretched over a filled status rectangle, with optional blinking.
 * StatusColor updates the painted colour and repaints at once. Blink enables a UI timer whose
 * ticks flip between BlinkColor and StatusColor and invalidate. OnPaint fills with that colour and
 * draws the picture on top. The control always takes the Repeater bitmap's size.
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
	public class Repeater : System.Windows.Forms.Panel, ICDI
	{
		public Repeater()
		{
			_timer = new Timer();
			_timer.Interval = 500;
			_timer.Enabled = false;
			_timer.Tick += new EventHandler(OnTimerTick);
			// DoubleBuffer with AllPaintingInWmPaint keeps twice-a-second repaints from
			// flickering. SupportsTransparentBackColor allows the Transparent BackColor set below.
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
        /// Disposes the constructor's timer when disposing is true. components stays null unless
        /// designer code assigns it.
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
            // Repeater
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Starting from _blinked false, the first tick shows BlinkColor and the second returns to
        /// StatusColor.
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

		public bool Blink
		{
			get { return _timer.Enabled; }
			set
			{
				_timer.Enabled = value;
			}
		}
		
		/// <summary>
		/// Interval in milliseconds, default 500; the WinForms timer rejects values under 1.
		/// </summary>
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
			// Size is reset to the bitmap's size after each resize, so layout cannot stretch the
			// icon.
			this.Size = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Repeater.Size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// Rectangle (12, 10, 15, 14) covers x 12 to 26 and y 10 to 23.
			Rectangle rect = new Rectangle(12, 10, 15, 14);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);			
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Repeater)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
