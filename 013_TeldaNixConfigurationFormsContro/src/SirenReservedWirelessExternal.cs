/*
 * Paints a coloured status rectangle and, on top, the shock_detector bitmap stretched over the
 * client area, while keeping the size of the flood_detector bitmap. StatusColor repaints with the
 * new colour straight away. Blink turns on a UI timer whose ticks alternate the painted colour
 * with BlinkColor and invalidate. OnPaint only reads the resulting colour.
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
	public class SirenReservedWirelessExternal : System.Windows.Forms.Panel, ICDI
	{
		public SirenReservedWirelessExternal()
		{
			// The timer starts disabled at 500 ms, so blinking begins only when Blink is set.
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

		/// <summary>
		/// The colour actually filled by OnPaint; StatusColor and the tick handler are its only
		/// writers.
		/// </summary>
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
            // SirenReservedWirelessExternal
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// BlinkColor and StatusColor alternate each tick. _blinked is not reset when blinking is
        /// toggled, so a restart continues from the last phase.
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
		/// Reads and writes the timer's Enabled state directly.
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
			// The size is taken from flood_detector, and OnPaint scales the shock_detector picture
			// to fit it.
			this.Size = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.flood_detector.Size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// (12, 10, 15, 14) spans x 12 to 26 and y 10 to 23. It is painted before the picture,
			// which draws over it.
			Rectangle rect = new Rectangle(12, 10, 15, 14);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);			
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.shock_detector)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
