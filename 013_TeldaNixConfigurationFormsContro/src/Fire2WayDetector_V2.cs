/*
 * Renders a two-way fire detector picture over a rectangular status patch that can flash. The
 * timer stays off until Blink is set. On each tick OnTimerTick flips _blinked, chooses BlinkColor
 * or StatusColor for _draw_color and invalidates. OnPaint then fills the patch and stretches the
 * bitmap across the client area. Size follows the inherited oldView: the fire picture's size when
 * it is set, the inherited size otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class Fire2WayDetector_V2 : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private System.ComponentModel.IContainer components = null;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// Phase of the flash; true means the last tick picked BlinkColor.
        /// </summary>
        private bool _blinked;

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Fire_2_Way_detector_v2
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
        }

        public Fire2WayDetector_V2()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            // Default flash period in milliseconds; BlinkRate changes it.
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Reads the properties rather than the fields, so a StatusColor or BlinkColor set between
        /// ticks is used on the next one.
        /// </summary>
        void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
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

        /// <summary>
        /// The timer rejects values below 1 with ArgumentOutOfRangeException.
        /// </summary>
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

        /// <summary>
        /// Overriding OnResize makes the control refuse other sizes; the nested resize caused by
        /// this assignment sees no change and does nothing.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            this.Size = (oldView) ? Resources.fire_2way.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // With oldView the patch is a 15x16 box at (12,15); otherwise it is 9x12 at (8,10).
            var rectangle = (oldView) ?
                new Rectangle(12, 15, 15, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            using (Bitmap picture = Properties.Resources.fire_2way)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        #region ICDI Members

        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }

        #endregion
    }
}
