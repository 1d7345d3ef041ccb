// KeypadLCDI implements a panel that represents a white keypad with a status indicator
// in form canvas

using CDICommonLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class KeypadLCDI : System.Windows.Forms.Panel, ICDI
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Color actually used to fill the status rectangle; it switches between _status_color and
        /// _blink_color while blinking.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// Phase flag for the blink; true means the blink color is showing.
        /// </summary>
        private bool _blinked;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is created in the constructor rather than in components, so it is released
            // here separately.
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KeypadLCDI
            // 
            this.Size = new System.Drawing.Size(32, 32);
            this.ResumeLayout(false);

        }

        #endregion
        public KeypadLCDI()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            // A Windows Forms timer raises Tick on the UI thread, so OnTimerTick can repaint
            // directly; it starts disabled until Blink is set.
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Enabled = false;
            _timer.Tick += new EventHandler(OnTimerTick);

            // User painting with double buffering and a transparent back color lets OnPaint draw
            // the whole control without flicker over the form canvas.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            this.UpdateStyles();
            // InitializeComponent sets a 32x32 size, but OnResize then replaces it with the
            // flood_detector resource size.
            InitializeComponent();
            this.BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // With the default 500 ms interval, each color shows for 500 ms, giving one full cycle
            // per second.
            _draw_color = _blinked ? BlinkColor : StatusColor;
            this.Invalidate();
        }

        public Color StatusColor
        {
            get { return _status_color; }
            set
            {
                // Setting the status also resets the drawn color at once, so the new color shows
                // right away even mid-blink.
                _draw_color = value;
                _status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            // Turning blinking off stops the toggling but leaves _draw_color as it was, so the
            // blink color can stay on screen until StatusColor is set again.
            set { _timer.Enabled = value; }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            // Interval in milliseconds between color toggles; the Windows Forms timer rejects
            // values of zero or less.
            set { _timer.Interval = value; }
        }

        public TagMultiDetectorType MultiDetectorType { get; set; }

        public Color BlinkColor
        {
            get { return _blink_color; }
            // No repaint here; a new blink color first appears on the next tick that picks it.
            set { _blink_color = value; }
        }
        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize is overridden so the control always takes the size of the flood_detector
            // resource image.
            this.Size = Resources.flood_detector.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Fixed position and size of the indicator in control coordinates, independent of the
            // control size.
            Rectangle _status_rect = new Rectangle(12, 10, 15, 14);
            using (SolidBrush brush = new SolidBrush(_draw_color))
                e.Graphics.FillRectangle(brush, _status_rect);
            // The picture is drawn after the rectangle, so it lies on top of the indicator and is
            // stretched to the client area.
            using (Bitmap picture = Resources._1way_wl_keypad_white)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }


        #region ICDI Members

        /// <summary>
        /// Explicit ICDI members forward to the inherited Control properties.
        /// </summary>
        bool ICDI.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        object ICDI.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }

        #endregion
    }
}
