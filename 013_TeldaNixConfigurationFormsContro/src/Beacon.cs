/*
 * Paints a beacon picture over a colored patch that can flash between a status color and a blink
 * color. A Windows Forms timer stays disabled until Blink is set. Each tick toggles _blinked,
 * copies BlinkColor or StatusColor into _draw_color and invalidates. OnPaint fills the patch with
 * that color, then stretches the bitmap over the whole client area. The class derives straight
 * from Panel, and every resize pins its size to the picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls.Security.Properties;


namespace TeldaNix.Configuration.Forms.Controls.Security
{
    public class Beacon : Panel, CDICommonLib.ICDI
    {
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private Timer _timer;
        /// <summary>
        /// False shows StatusColor; each tick flips it before the color is picked.
        /// </summary>
        private bool _blinked;
        private System.ComponentModel.IContainer components = null;

        public Beacon()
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
            // Valid only because the SetStyle call above enabled transparent back colors.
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
        /// Passed to the Windows Forms timer, which throws ArgumentOutOfRangeException for values
        /// below 1.
        /// </summary>
        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public CDICommonLib.TagMultiDetectorType MultiDetectorType
        { get; set; }

        /// <summary>
        /// Takes effect at the next tick that picks the blink color, because the setter does not
        /// repaint.
        /// </summary>
        public Color BlinkColor
        {
            get { return _blink_color; }
            set { _blink_color = value; }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize snaps back to the bitmap's size, which also overrides the 32x32 set in
            // InitializeComponent; the nested resize sees an unchanged size and stops.
            this.Size = Resources.beacon.Size;
            base.OnResize(eventargs);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var rectangle = new Rectangle(12, 13, 16, 14);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
                e.Graphics.FillRectangle(brush, rectangle);
            // DrawImage into ClientRectangle scales the picture to the client area; it is drawn
            // after the fill, so it lies on top.
            using (Bitmap picture = Properties.Resources.beacon)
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

        bool CDICommonLib.ICDI.Visible { get { return this.Visible; } set { this.Visible = value; } }
        object CDICommonLib.ICDI.Tag { get { return this.Tag; } set { this.Tag = value; } }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Beacon
            // 
            this.Size =  new Size(32,32);
            this.ResumeLayout(false);
            
        }
    }
}
