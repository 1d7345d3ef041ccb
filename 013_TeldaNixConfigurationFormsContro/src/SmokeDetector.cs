/*
 * Draws the smoke_detector bitmap stretched over a filled status rectangle that can blink.
 * StatusColor and the timer's Tick handler share _draw_color: each changes it and invalidates, so
 * OnPaint picks it up. Blink and BlinkRate pass straight to the timer. The inherited oldView flag
 * selects both the enforced size and the rectangle layout.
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
	public class SmokeDetector : AccessoriesStyleViewPanel, ICDI
	{
		/// <summary>
		/// Field initialisers run first, so the light starts lime and steady; the timer is created
		/// disabled.
		/// </summary>
		public SmokeDetector()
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
        /// components is disposed only if designer code created it. The timer always exists after
        /// construction and is freed here.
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
            // SmokeDetector
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Flip-flop: _blinked true shows BlinkColor, false shows StatusColor, one change per
        /// interval.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
		{
			_blinked = ! _blinked;
			_draw_color=_blinked ? BlinkColor : StatusColor;
			this.Invalidate();
		}
		
		#region "public Member"

		/// <summary>
		/// Writing _draw_color too makes the new status visible immediately, even mid-blink.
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
            // oldView forces the bitmap's size, otherwise the inherited size; either way the
            // resize is undone.
            Size = oldView ? global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.smoke_detector.Size : size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// The oldView square (8, 6, 14, 14) covers x 8 to 21 and y 6 to 19. The other layout
			// (8, 10, 9, 12) covers x 8 to 16 and y 10 to 21.
			Rectangle rect = oldView ? new Rectangle(8, 6, 14, 14) : new Rectangle(8, 10, 9, 12);			
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillRectangle(brush, rect);
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.smoke_detector)
				e.Graphics.DrawImage(picture, this.ClientRectangle);
		}
	}
}
