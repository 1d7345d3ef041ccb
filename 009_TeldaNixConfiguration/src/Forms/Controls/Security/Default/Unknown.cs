/*
 * Draws a fixed-size status indicator: a coloured rectangle with a resource image painted on top
 * of it. A WinForms timer can make the rectangle blink by swapping between the status colour and
 * the blink colour on each tick. Visibility and Tag are exposed through the ICDI interface.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.Properties;

namespace TeldaNix.Configuration.Forms.Controls.Security.Default
{
    public class Unknown : Panel, ICDI
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The colour actually painted; the timer switches it between the status and blink colours.
        /// </summary>
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private System.Windows.Forms.Timer _timer;
        private bool _blinked;


        public Unknown()
        {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;
            _blinked = false;

            this._timer = new System.Windows.Forms.Timer();
            // Default blink period of 500 ms per colour change; BlinkRate changes it.
            this._timer.Interval = 500;
            this._timer.Enabled = false;
            this._timer.Tick += new EventHandler(this.OnTimerTick);

            // The double-buffered user painting and transparent background support let BackColor
            // be Transparent below.
            this.SetStyle( ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            this.InitializeComponent();

            BackColor = Color.Transparent;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            _blinked = !_blinked;
            // Alternates on each tick, so with the default settings the colour changes every 500
            // ms.
            _draw_color = _blinked ? this.BlinkColor : this.StatusColor;
            this.Invalidate();
        }

        public Color StatusColor
        {
            get { return this._status_color; }
            set
            {
                // Setting a status colour shows it at once, even halfway through a blink cycle.
                _draw_color = value;
                _status_color = value;
                this.Invalidate();
            }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            // When the timer stops, the control keeps whichever colour the last tick set.
            set { _timer.Enabled = value; }
        }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }
        
        public TagMultiDetectorType MultiDetectorType { get; set; }

        public Color BlinkColor
        {
            get { return this._blink_color; }
            set { this._blink_color = value; }
        }

        #region " ICDI "

        bool ICDI.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        object ICDI.Tag
        {
            get
            {
                return Tag;
            }
            set
            {
                Tag = value;
            }
        }

        #endregion


        protected override void OnResize(EventArgs eventargs)
        {
            // Any resize snaps the control back to the size of the resource image.
            this.Size = Resources.Unknown.Size;
            base.OnResize(eventargs);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The rectangle sits at a fixed 20x18 pixel spot, and the image drawn afterwards
            // covers it.
            Rectangle rect = new Rectangle(10, 10, 20, 18);
            using (SolidBrush brush = new SolidBrush(this._draw_color))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            using (Bitmap picture = Resources.Unknown)
                e.Graphics.DrawImage(picture, this.ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The timer is not added to components, so it has to be disposed separately here.
            if (disposing && (this._timer != null))
            {
                this._timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new Size(32, 32);
            this.ResumeLayout(false);
        }
    }
}
