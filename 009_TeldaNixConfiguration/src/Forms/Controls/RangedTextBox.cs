using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls {
    /// <summary>
    /// TextBox with a thin bar under it that shows how much of MaxLength the text uses, in the
    /// manner of RangedNumericUpDown. For example, 5 characters of a MaxLength of 20 fill 25%.
    /// </summary>
    public class RangedTextBox : UserControl {
        public event EventHandler EnterKeyClick;

        /// <summary>
        /// Raised by the inner text box, which subscribers get as the sender: the screens' handlers
        /// read and set it as a TextBox.
        /// </summary>
        public new event EventHandler TextChanged {
            add { textBox1.TextChanged += value; }
            remove { textBox1.TextChanged -= value; }
        }

        private Color _range_color;
        private float _percent;
        private bool _auto_size_hight;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelRange;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;

        public RangedTextBox() {
            _range_color = ColorStylePicker.RangedColor;
            _auto_size_hight = true;

            InitializeComponent();
            panel1.BackColor = Color.Transparent;
            panelRange.BackColor = Color.Transparent;
            panelRange.Paint += new PaintEventHandler(panelRange_Paint);

            textBox1.TextChanged += new EventHandler(textBox_TextChanged);
            textBox1.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        }

        protected override void OnResize(EventArgs e) {
            if (_auto_size_hight) {
                this.Height = textBox1.Height + panelRange.Height;
            }
            DrawValueRange();
            base.OnResize(e);
        }

        protected override void WndProc(ref Message m) {
            // Mono can leave a refused box of another control as this one's ActiveControl; on
            // WM_SETFOCUS the inner box takes the focus instead of that box.
            if (m.Msg == 0x0007 && ActiveControl != null && !Contains(ActiveControl)) {
                textBox1.Focus();
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            textBox1.Focus();
        }

        public override Color BackColor {
            get {
                return textBox1.BackColor;
            }
            set {
                // Transparent colours are dropped so the text box keeps its own background.
                if (value.A > 0) {
                    textBox1.BackColor = value;
                }
            }
        }

        public override ContextMenuStrip ContextMenuStrip {
            get {
                return textBox1.ContextMenuStrip;
            }
            set {
                textBox1.ContextMenuStrip = value;
            }
        }

        #region properties
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text {
            get {
                return textBox1.Text;
            }
            set {
                textBox1.Text = value;
            }
        }

        public bool AutoSizeHeight {
            get {
                return _auto_size_hight;
            }
            set {
                _auto_size_hight = value;
                OnResize(EventArgs.Empty);
            }
        }

        public Color RangeColor {
            get {
                return _range_color;
            }
            set {
                _range_color = value;
                DrawValueRange();
            }
        }

        public int MaxLength {
            get {
                return textBox1.MaxLength;
            }
            set {
                textBox1.MaxLength = value;
                UpdatePercent();
            }
        }

        public char PasswordChar {
            get {
                return textBox1.PasswordChar;
            }
            set {
                textBox1.PasswordChar = value;
            }
        }

        public bool UseSystemPasswordChar {
            get {
                return textBox1.UseSystemPasswordChar;
            }
            set {
                textBox1.UseSystemPasswordChar = value;
            }
        }

        public bool ReadOnly {
            get {
                return textBox1.ReadOnly;
            }
            set {
                textBox1.ReadOnly = value;
            }
        }

        public HorizontalAlignment TextAlign {
            get {
                return textBox1.TextAlign;
            }
            set {
                textBox1.TextAlign = value;
            }
        }

        /// <summary>
        /// Share of MaxLength that the text uses, from 0 to 100.
        /// </summary>
        public float Percent {
            get {
                return _percent;
            }
        }
        #endregion

        #region private methods
        private void UpdatePercent() {
            _percent = textBox1.MaxLength > 0 ? (textBox1.Text.Length * 100f) / textBox1.MaxLength : 0;
            DrawValueRange();
        }

        private void DrawValueRange() {
            panelRange.Invalidate();
        }
        #endregion

        #region event handlers
        private void panelRange_Paint(object sender, PaintEventArgs e) {
            float actual_width = panelRange.Width * _percent / 100;
            if (this.Parent != null) {
                e.Graphics.Clear(this.Parent.BackColor);
            }
            using (Brush brush = new SolidBrush(_range_color)) {
                e.Graphics.FillRectangle(brush, new RectangleF(0, 0, actual_width, panelRange.Height));
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e) {
            UpdatePercent();
            // Code that holds this control as a Control (the assistant's linkage) sees it as the sender.
            OnTextChanged(e);
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter raises EnterKeyClick with this control, not the inner text box, as sender.
            if (e.KeyChar == '\r') {
                if (EnterKeyClick != null) {
                    EnterKeyClick(this, EventArgs.Empty);
                }
                e.Handled = true;
            }
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelRange = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRange
            // 
            this.panelRange.BackColor = System.Drawing.Color.Transparent;
            this.panelRange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRange.Location = new System.Drawing.Point(0, 21);
            this.panelRange.Name = "panelRange";
            this.panelRange.Size = new System.Drawing.Size(200, 2);
            this.panelRange.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 21);
            this.panel1.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            this.textBox1.TabIndex = 0;
            // 
            // RangedTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRange);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "RangedTextBox";
            this.Size = new System.Drawing.Size(200, 23);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
