/*
 * Draws a siren icon as a bitmap over a colored rectangle, and can make that rectangle blink. A
 * WinForms timer starts stopped; on each tick it flips _blinked, switches the drawn color between
 * BlinkColor and StatusColor, and invalidates the control so OnPaint redraws it. StatusColor sets
 * both the stored color and the drawn color. Every resize pins the size to the bitmap's size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace TeldaNix.Configuration.Forms.Controls.Security.Default {
        public class Siren : System.Windows.Forms.Panel ,CDICommonLib.ICDI{
     
        private System.ComponentModel.IContainer components;
        private Color _draw_color;
        private Color _status_color;
        private Color _blink_color;
        private System.Windows.Forms.Timer _timer;
        /// <summary>
        /// True while the blink color is the one being drawn.
        /// </summary>
        private bool _blinked;

        #region Controls
        protected override void Dispose(bool disposing){
            if (disposing) {
                // The timer is not part of components, so it is stopped and disposed here on its
                // own.
                if (_timer != null) {
                    _timer.Stop();
                    _timer.Dispose();
                }
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region private

        private void InitializeComponent(){
            this.SuspendLayout();
            // 
            // Siren
            // 
            this.Size = new Size(32, 32);
            this.ResumeLayout(false);

        }
        #endregion
        #region constructor
        public Siren() {
            _draw_color = Color.Lime;
            _status_color = Color.Lime;
            _blink_color = Color.Transparent;

            _blinked = false;

            _timer = new Timer();
            // Half a second per tick, so one full on-off cycle takes a second at the default rate.
            _timer.Interval = 500;
            _timer.Enabled = false;

            _timer.Tick += new EventHandler(OnTimerTick);

            // SupportsTransparentBackColor must be on before the transparent BackColor below,
            // because WinForms rejects a transparent background on controls without it; double
            // buffering keeps each tick's repaint from flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            BackColor = Color.Transparent;
        }
        #endregion

        #region event handlers
        private void OnTimerTick(object sender , EventArgs e){

            // Each tick flips the phase: at the default 500 ms, the rectangle shows BlinkColor for
            // half a second, then StatusColor.
            _blinked = !_blinked;
            _draw_color = _blinked ? BlinkColor : StatusColor;
            Invalidate();
        }
        #endregion

        #region properties

        /// <summary>
        /// gets or sets the status color
        /// </summary>
        public Color StatusColor{

            get{
                return _status_color;
            }
            set{
                // Repaints with the new color at once, whatever the current blink phase.
                _draw_color     = value;
                _status_color   = value;
                Invalidate();
            }
        }

        /// <summary>
        ///  gets /sets the blink flag
        /// </summary>
        public bool Blink{
            get{
                return _timer.Enabled;
            }

            set{
                // Starts or stops the tick loop without repainting.
                _timer.Enabled =  value;
              
            }

        }

        /// <summary>
        /// gets /sets the blinking rate
        /// </summary>
        public int BlinkRate{

            get{
               return _timer.Interval;
            }

            set{
                // Milliseconds between toggles; the WinForms timer rejects values below 1.
                _timer.Interval = value;
            }
        }

        #endregion

        #region ICDI Members

        /// <summary>
        /// Stored for the ICDI interface; this class doesn't read it.
        /// </summary>
        public CDICommonLib.TagMultiDetectorType MultiDetectorType { get; set; }

        #endregion

        #region implements color changing and blinking interface

        public Color BlinkColor{
            get {
                return _blink_color;
            }
            set {
                // Doesn't repaint; the new color appears on the next blink tick.
                _blink_color = value;
            }
        }

      

        #endregion


        protected override void OnResize(EventArgs eventargs) {
            // Whatever size is requested, the control snaps back to the bitmap's size.
            this.Size = TeldaNix.Configuration.Properties.Resources.Siren_1.Size;
            base.OnResize (eventargs);
        }

        protected override void OnPaint(PaintEventArgs e) 
        {
            // Fixed offsets place the colored area under the bitmap, which is drawn second so its
            // opaque parts cover the rectangle.
            Rectangle rect = new Rectangle(8, 14, 20, 15);
            using (SolidBrush brush = new SolidBrush(_draw_color)) {
                e.Graphics.FillRectangle(brush, rect);
            }
            using (Bitmap picture = TeldaNix.Configuration.Properties.Resources.Siren_1)
                e.Graphics.DrawImageUnscaled(picture, 0, 0);
        }

        #region ICDI Members


        /// <summary>
        /// These explicit ICDI members forward to the control's own Visible and Tag.
        /// </summary>
        bool CDICommonLib.ICDI.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value ;
            }
        }

        object CDICommonLib.ICDI.Tag
        {
            get{
                return this.Tag;
            }

            set
            {
                this.Tag = value;
            }
        }
        #endregion
    }


    }
