/*
 * Draws the door_window_contact_2way bitmap above a filled status rectangle whose colour can
 * blink. The StatusColor setter and the timer Tick handler both change the one colour field that
 * OnPaint reads, then request a repaint. Blink and BlinkRate simply expose the timer's Enabled and
 * Interval. The size and the rectangle's position depend on the inherited oldView flag.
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
	public class MagneticContactX73mDetector : AccessoriesStyleViewPanel, ICDI
	{
		public MagneticContactX73mDetector()
		{
			_timer = new Timer();
			_timer.Interval = 500;
			_timer.Enabled = false;
			_timer.Tick += new EventHandler(OnTimerTick);
			// Transparency support is turned on before BackColor is set to Transparent at the end
			// of the constructor, an order WinForms requires.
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
		/// Transparent by default, so a blinking light disappears rather than changing colour
		/// unless a caller sets another colour.
		/// </summary>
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
            // MagneticContactX73mDetector
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion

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
				// Writing _draw_color here shows the new status immediately; while blinking, later
				// ticks alternate with it.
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
            // Any resize is undone: under oldView the bitmap size is restored, otherwise the
            // inherited size value.
            Size = oldView ? global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way.Size : size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
				// Under oldView the rectangle (12, 10, 13, 14) spans x 12 to 24 and y 10 to 23. It
				// is painted before the stretched bitmap, so the picture lies over it.
				Rectangle rect = oldView ? new Rectangle(12, 10, 13, 14) : new Rectangle(8, 10, 9, 12);
				using (SolidBrush brush = new SolidBrush(_draw_color))
					e.Graphics.FillRectangle(brush, rect);
				using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.door_window_contact_2way)
					e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
