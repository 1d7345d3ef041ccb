/*
 * Draws the wireless_internal_sounder bitmap over a filled status rectangle whose colour can
 * blink, at that bitmap's fixed size. StatusColor sets the colour and repaints. A UI timer,
 * switched by Blink and paced by BlinkRate, alternates the painted colour with BlinkColor on each
 * tick. OnPaint fills the rectangle first and draws the picture over it.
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
	public class SirenWirelessInternal : System.Windows.Forms.Panel, ICDI
	{
		public SirenWirelessInternal()
		{
			_timer = new Timer();
			_timer.Interval = 500;
			_timer.Enabled = false;
			_timer.Tick += new EventHandler(OnTimerTick);
			// SupportsTransparentBackColor has to come before the BackColor = Transparent
			// assignment; the buffering flags avoid flicker on blink repaints.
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
		/// <summary>
		/// Transparent by default, so blinking hides the light on alternate ticks.
		/// </summary>
		Color _blink_color = Color.Transparent;
		Timer _timer = null;
		bool _blinked = false;
		private System.ComponentModel.IContainer components = null;
		#endregion

        /// <summary>
        /// Frees the constructor's timer when disposing, so no further ticks reach a disposed
        /// control.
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
            // SirenWirelessInternal
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion




        /// <summary>
        /// Tick handler: with the default 500 ms interval each colour lasts half a second.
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
		/// Milliseconds; the WinForms timer throws for values below 1.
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
			// Undoes any resize by restoring the bitmap size.
			this.Size = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.wireless_internal_sounder.Size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// (12, 15, 14, 16) spans x 12 to 25 and y 15 to 30.
			Rectangle rect = new Rectangle(12, 15, 14, 16);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.wireless_internal_sounder)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
