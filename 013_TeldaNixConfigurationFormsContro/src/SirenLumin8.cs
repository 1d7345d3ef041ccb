/*
 * Paints a siren picture over a status patch that can flash between StatusColor and BlinkColor.
 * The timer stays off until Blink is set. Each tick flips _blinked, picks one of the two colors
 * into _draw_color and invalidates. OnPaint fills the patch, then stretches the Siren_1 bitmap
 * over the client area. The control derives directly from Panel, and OnResize pins its size to the
 * flood_detector resource's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;


namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class SirenLumin8 : Panel, CDICommonLib.ICDI
    {
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// Starts false, so the first tick after enabling Blink shows BlinkColor.
        /// </summary>
        private bool _blinked;
        private System.ComponentModel.IContainer components = null;

        public SirenLumin8()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            // Allowed only because SetStyle above turned on SupportsTransparentBackColor.
            this.BackColor = Color.Transparent;
        }

        void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            // Also sets _draw_color and repaints, so the status shows at once when Blink is off.
            set
            {
                _draw_color = value;
                _status_color = value;
                Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            set { _timer.Enabled = value; }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // The nested resize from this assignment finds the size unchanged and ends. Any size a
            // caller sets, including the 32x32 in InitializeComponent, is replaced.
            this.Size = Resources.flood_detector.Size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // A fixed 15x14 patch at (12,10), drawn before the picture so that the picture lies
            // over it.
            var rectangle = new Rectangle(12, 10, 15, 14);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            using (Bitmap picture = Properties.Resources.Siren_1)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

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

        #region ICDI Members

        /// <summary>
        /// The explicit ICDI members forward to the control's own Visible and Tag, so ICDI callers
        /// and form code see the same values.
        /// </summary>
        bool CDICommonLib.ICDI.Visible { get { return this.Visible; } set { this.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return this.Tag; } set { this.Tag = value; } }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Siren_Lumin8
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
            
        }
    }
}
