/*
 * Wraps a NumericUpDown above a thin panel that paints a bar, and the bar's width shows where the
 * value sits between Minimum and Maximum. numericUpDown_ValueChanged is the one place that
 * recomputes _percent, invalidates the bar and raises this control's ValueChanged. It runs on real
 * value changes, and OnResize and the Minimum and Maximum setters also call it directly. The bar
 * panel's Paint handler then reads _percent and _range_color. Key handling raises EnterKeyClick on
 * Enter and trims typed text back into range when a key is released.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls {
    public class RangedNumericUpDown : UserControl {
        /// <summary>
        /// Raised after every recalculation, not only on value changes: resizes and Minimum or
        /// Maximum sets raise it too, with the inner spinner as sender and null event args.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Raised with this control as sender when Enter is pressed in the inner spinner.
        /// </summary>
        public event EventHandler EnterKeyClick ;

        private System.Drawing.Color _range_color;
        /// <summary>
        /// Position of the value in the range, from 0 to 100; it is Infinity or NaN when Minimum
        /// and Maximum truncate to the same whole number.
        /// </summary>
        private float _percent;
        private bool _auto_size_hight;

        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelRange;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;

        public RangedNumericUpDown() {
            // Set before InitializeComponent, because the size it assigns passes through OnResize,
            // which reads the auto-height flag and triggers a bar repaint with this color.
            _range_color = ColorStylePicker.RangedColor;
            _auto_size_hight = true;

            InitializeComponent();
            panel1.BackColor = Color.Transparent;
            panelRange.BackColor = Color.Transparent;
            panelRange.Paint += new PaintEventHandler(panelRange_Paint);

            numericUpDown1.ValueChanged += new EventHandler(numericUpDown_ValueChanged); 
            numericUpDown1.KeyPress     += new KeyPressEventHandler(numericUpDown_KeyPress);
            numericUpDown1.KeyUp        += new KeyEventHandler(numericUpDown_KeyUp);
        }

        protected override void OnResize(EventArgs e) {

            if (_auto_size_hight) {
                // Height follows the inner controls, for example 21 + 2 = 23 pixels, so the bar
                // sits right under the spinner.
                this.Height = numericUpDown1.Height + panelRange.Height; 
            }

            numericUpDown_ValueChanged(numericUpDown1, null); //preform data update
            
            base.OnResize(e);
        }

        protected override void WndProc(ref Message m) {
            // Mono can leave a refused box of another control as this one's ActiveControl; on
            // WM_SETFOCUS the inner spinner takes the focus instead of that box.
            if (m.Msg == 0x0007 && ActiveControl != null && !Contains(ActiveControl)) {
                numericUpDown1.Focus();
                // Returning here skips the default handling of this focus message.
                return;
            }
            base.WndProc(ref m);
        }

        public override Color BackColor {
            get{
                return numericUpDown1.BackColor;
            }

            set {
                // Colors with zero alpha are ignored, so the Transparent that InitializeComponent
                // assigns to this control leaves the spinner's light gray in place; the getter
                // reports the spinner's color, not the UserControl's.
                if (value.A > 0) {
                    numericUpDown1.BackColor = value;
                }
            }

        }

        /// <summary>
        /// The menu is stored on and read from the inner spinner only.
        /// </summary>
        public override  ContextMenuStrip ContextMenuStrip {

            get {
                return numericUpDown1.ContextMenuStrip;
            }
            set {
                numericUpDown1.ContextMenuStrip = value;
            }
        }
        
        #region properties
        public bool AutoSizeHeight
        {
            get {
                return _auto_size_hight;
            }
            set {
                _auto_size_hight = value;
                // Applies the new setting at once instead of waiting for the next resize.
                OnResize(null);
            }
        }
        
        public Color RangeColor {
            get {
                return _range_color;
            }
            set {
                _range_color = value;
                // Repaints the bar so the new color shows immediately.
                DrawValueRange();
            }
        }

 /// <summary>
 /// gets/sets the max value
 /// </summary>
        public decimal Maximum{
            get {
                return numericUpDown1.Maximum;
            }
            set{
                numericUpDown1.Maximum = value;
                numericUpDown_ValueChanged(numericUpDown1, null); //preform data update
            }
        }

        /// <summary>
        /// gets/sets the min value
        /// </summary>
        public decimal Minimum{
            get{
                return numericUpDown1.Minimum;
            }
            set{
                numericUpDown1.Minimum = value;
                numericUpDown_ValueChanged(numericUpDown1, null); //preform data update
            }
        }

  

        public decimal Value {

            get {
                return numericUpDown1.Value;
            }
            set {
                // The inner NumericUpDown throws ArgumentOutOfRangeException for values outside
                // Minimum..Maximum; a valid change reaches numericUpDown_ValueChanged through the
                // spinner's event.
                numericUpDown1.Value = value;
            }
        }

        /// <summary>
        /// Read-only; only numericUpDown_ValueChanged updates it.
        /// </summary>
        public float  Percent{
            get{
                return _percent;
            }
        }

        public int DecimalPlaces {

            get {
                return numericUpDown1.DecimalPlaces;
            }

            set {
                numericUpDown1.DecimalPlaces = value;
            }
        }

        #endregion

        #region private methods

        private void DrawValueRange() {

            panelRange.Invalidate();
            
        }

        #endregion

        #region event handlers

        private void panelRange_Paint(object sender, PaintEventArgs e) {

            // When Minimum and Maximum give a zero span, the percent is not finite and the strip
            // is left unpainted.
            if (float.IsInfinity(_percent) || float.IsNaN(_percent)) {
                return;
            }

            float width = panelRange.Width;
            float height = panelRange.Height;

            // Example: a width of 430 and a percent of 25 give a bar 107.5 pixels wide.
            float actual_width = width * _percent / 100;
            

            RectangleF range_rect = new RectangleF(0, 0, actual_width, height);
            // Fills the whole strip with the parent's color first, so only the part up to the bar
            // width shows the range color.
            e.Graphics.Clear(this.Parent.BackColor);

            using (SolidBrush range_brush = new SolidBrush(_range_color)) {
                e.Graphics.FillRectangle(range_brush, range_rect);
            }




        }
        private void numericUpDown_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numeric = (NumericUpDown)sender;

            // Values are truncated to whole numbers before the ratio is taken: with Minimum 0,
            // Maximum 200 and Value 50.7, val is 50 and _percent is 50 * 100 / 200 = 25.
            int val = (int)numeric.Value;
            int min = (int)numeric.Minimum;
            int max = (int)numeric.Maximum;

                       
            // The numerator is a float, so a zero span gives Infinity or NaN instead of a divide
            // exception.
            _percent = ((val - min) * 100f) / (max - min);
        
            DrawValueRange();

            if (ValueChanged != null) {
                ValueChanged(sender, e);
            }
        }

        private void numericUpDown_KeyPress(object sender, KeyPressEventArgs e) {
            // '\r' is the character the Enter key produces.
            if (e.KeyChar == '\r'){
                if (EnterKeyClick != null){
                    EnterKeyClick(this, EventArgs.Empty);
                }
            }

        }

        private void numericUpDown_KeyUp(object sender, KeyEventArgs e) {

            try {
            
                if (numericUpDown1.Text.Length > 0) {
                    // Removes only the last typed character per key release: with Maximum 100, the
                    // text 1005 becomes 100.
                    if (int.Parse(numericUpDown1.Text) > numericUpDown1.Maximum || int.Parse(numericUpDown1.Text) < numericUpDown1.Minimum) {
                        numericUpDown1.Text = numericUpDown1.Text.Substring(0, numericUpDown1.Text.Length - 1);
                    }
                }
                // A box left empty gets the current Value back as its text.
                if (numericUpDown1.Text == string.Empty) {
                    numericUpDown1.Text = numericUpDown1.Value.ToString();
                }

            }
            catch (Exception) {
                // Any exception in the checks above, such as text that int.Parse can't read,
                // replaces the text with Maximum.
                numericUpDown1.Text = numericUpDown1.Maximum.ToString();
            }

        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.panelRange = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRange
            // 
            this.panelRange.BackColor = System.Drawing.Color.Transparent;
            this.panelRange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRange.Location = new System.Drawing.Point(0, 116);
            this.panelRange.Name = "panelRange";
            this.panelRange.Size = new System.Drawing.Size(430, 2);
            this.panelRange.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 118);
            this.panel1.TabIndex = 3;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDown1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDown1.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(430, 21);
            this.numericUpDown1.TabIndex = 3;
            // 
            // RangedNumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRange);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "RangedNumericUpDown";
            this.Size = new System.Drawing.Size(430, 118);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
