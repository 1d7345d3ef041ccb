/*
 * Paints a status rectangle, then the door_window_contact_2way bitmap stretched over the client
 * area, and can make the rectangle blink. StatusColor and the timer's Tick handler both write the
 * single colour that OnPaint uses, then call Invalidate. Blink and BlinkRate pass straight through
 * to that timer. The inherited oldView flag chooses the fixed size and where the rectangle goes.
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
	public class MagneticContactX73fUniversalDetector : AccessoriesStyleViewPanel, ICDI
	{
		/// <summary>
		/// The timer is built disabled, so a new control shows a steady lime light until Blink is
		/// set to true.
		/// </summary>
		public MagneticContactX73fUniversalDetector()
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
            // MagneticContactX73fUniversalDetector
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Tick handler on the UI thread: alternates BlinkColor and StatusColor, one per interval.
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
		/// Milliseconds per half cycle; 500 means one second from BlinkColor back to BlinkColor.
		/// Values below 1 throw.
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
            // oldView uses the bitmap's own size; otherwise the inherited size is enforced.
            Size = oldView ? global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way.Size : size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// The non-oldView rectangle (8, 10, 9, 12) spans x 8 to 16 and y 10 to 21. The bitmap
			// is drawn after it, on top.
			Rectangle rect = oldView ? new Rectangle(12, 10, 13, 14) : new Rectangle(8, 10, 9, 12);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
