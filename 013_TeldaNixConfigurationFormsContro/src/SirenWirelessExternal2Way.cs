/*
 * Draws an icon: a filled status rectangle, then a bitmap chosen by the APPLICATION_POINT value
 * stored in the current AppDomain. StatusColor repaints at once. Blink drives a UI timer whose
 * ticks alternate the painted colour between BlinkColor and StatusColor. The control keeps the
 * _2way_wireless_external_sounder bitmap's size whichever picture is drawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;
using CDICommonLib;



namespace TeldaNix.Configuration.Forms.Controls.Security
{
	public class SirenWirelessExternal2Way : System.Windows.Forms.Panel, ICDI
	{
		public SirenWirelessExternal2Way()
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
            // SirenWirelessExternal2Way
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Each tick flips the colour and requests a repaint; 500 ms ticks give a one-second blink
        /// cycle.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
		{
			_blinked = ! _blinked;
			_draw_color=_blinked ? BlinkColor : StatusColor;
			this.Invalidate();
		}
		
		#region "public Member"

		/// <summary>
		/// Also writes _draw_color, so the change appears without waiting for a tick.
		/// </summary>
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
		/// Passes straight to the timer's Enabled.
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
			// Size follows _2way_wireless_external_sounder on every resize, even when OnPaint
			// draws LUM8Siren2Way.
			this.Size = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_wireless_external_sounder.Size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// Rectangle (13, 15, 12, 17) covers x 13 to 24 and y 15 to 31, and is filled before
			// any picture.
			Rectangle rect = new Rectangle(13, 15, 12, 17);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);
			
			// GetData returns object, so a missing APPLICATION_POINT entry (null) makes this
			// unboxing cast throw. Any value other than the two handled tags draws only the
			// rectangle.
			switch((AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT"))
			{
					case AppPointTag.Ralnotix:
    			// Ralnotix gets the _2way_wireless_external_sounder picture, stretched to the
    			// client area and disposed after drawing.
    			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources._2way_wireless_external_sounder)
    				e.Graphics.DrawImage(picture, this.ClientRectangle);
    			break;
    			
	 				case AppPointTag.Dalvelor:
    			// Dalvelor gets LUM8Siren2Way, stretched the same way.
    			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.LUM8Siren2Way)
    				e.Graphics.DrawImage(picture, this.ClientRectangle);
		 			break;
		 	}	
		}
	}
}
