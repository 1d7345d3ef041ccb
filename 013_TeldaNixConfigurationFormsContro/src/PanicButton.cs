/*
 * Draws a panic button picture with a status patch behind it that can flash between two colors.
 * Setting Blink starts a timer. Its ticks flip _blinked, copy BlinkColor or StatusColor into
 * _draw_color and invalidate. OnPaint fills the patch with that color and draws the bitmap over
 * it, unscaled, at the top-left. OnResize sets the size from the inherited oldView: the picture's
 * size when it is set, the inherited size otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class PanicButton : AccessoriesStyleViewPanel, CDICommonLib.ICDI
    {
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        private bool _blinked;
        private System.ComponentModel.IContainer components = null;

        public PanicButton()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            // With this default, a blink phase fills the patch with a zero-alpha brush, so nothing
            // is drawn there for that phase.
            _blink_color = Color.Transparent;
            _blinked = false;

            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Example with defaults: tick one sets _blinked true and paints Transparent, and tick two
        /// sets it false and paints StatusColor; this repeats every 500 ms.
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
        /// Milliseconds between ticks, so one full on-off cycle lasts twice this value; the timer
        /// throws for values below 1.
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

        protected override void OnResize(EventArgs eventargs)
        {
            this.Size = (oldView) ? Resources.Panic_button_1.Size : size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // With oldView the patch is a 17x16 box at (10,10); otherwise it is a 9x12 box at
            // (8,10).
            var rectangle = (oldView) ? new Rectangle(10, 10, 17, 16) : new Rectangle(8, 10, 9, 12);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            // DrawImageUnscaled keeps the picture's native size at (0,0) instead of stretching it
            // to the client area; it is drawn after the patch, so it covers it.
            using (Bitmap picture = Properties.Resources.Panic_button_1)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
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

        bool CDICommonLib.ICDI.Visible { get { return base.Visible; } set { base.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return base.Tag; } set { base.Tag = value; } }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanicButton
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
            
        }
    }
}
