/*
 * Draws a 32-pixel detector icon: a filled ellipse as the status light, with the Fire_detector_1
 * bitmap drawn over it, and the light can blink. StatusColor sets the light's colour. Blink runs a
 * UI timer whose ticks swap the colour between BlinkColor and StatusColor, and OnPaint fills with
 * whichever colour was set last. The inherited oldView flag picks the control size and where the
 * light sits.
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
	public class FireDetector : AccessoriesStyleViewPanel, ICDI
	{
		public FireDetector()
		{
			_timer = new Timer();
			_timer.Interval = 500;
			_timer.Enabled = false;
			_timer.Tick += new EventHandler(OnTimerTick);
			// SupportsTransparentBackColor must be on before BackColor becomes Transparent, or
			// WinForms rejects the colour. Double buffering stops the blink repaints from
			// flickering.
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
            // FireDetector
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// With the 500 ms default the light shows BlinkColor, then StatusColor, a 1 s cycle. With
        /// the default transparent BlinkColor the light simply vanishes every other tick.
        /// </summary>
        private void OnTimerTick(Object sender, EventArgs e)
		{
			_blinked = ! _blinked;
			_draw_color=_blinked ? BlinkColor : StatusColor;
			this.Invalidate();
		}

		#region "public Member"

		/// <summary>
		/// Also overwrites the painted colour, so the change shows at once rather than on the next
		/// tick.
		/// </summary>
		public Color StatusColor
		{
			get { return _status_color; }
			set
			{
				_draw_color=value;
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
			get { return _blink_color; }
			set
			{
				_blink_color = value;
			}
		}
		#endregion


		protected override void OnResize(EventArgs eventargs)
		{						
            // Snaps back to a fixed size on any resize: the bitmap's size under oldView, otherwise
            // the inherited size.
            Size = oldView ? global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Fire_detector_1.Size : size;
			base.OnResize(eventargs);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rect = oldView ? new Rectangle(12, 14, 15, 18) : new Rectangle(8, 10, 9, 12);
			using (SolidBrush brush = new SolidBrush(_draw_color))
				e.Graphics.FillEllipse(brush, rect);			
			// Drawn unscaled after the ellipse, so the light shows only where the picture leaves
			// it uncovered.
			using (Bitmap picture = global::TeldaNix.Configuration.Forms.Controls.Security.Properties.Resources.Fire_detector_1)
				e.Graphics.DrawImageUnscaled(picture, 0, 0);
		}
	}
}
