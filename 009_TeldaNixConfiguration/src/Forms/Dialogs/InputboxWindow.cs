/*
 * Modal dialog that asks for one line of text and returns it trimmed through InputText. OK is
 * enabled only while the trimmed text is non-empty. Pressing OK, or Enter in the text box, runs
 * form validation, where OnTextBoxValidating rejects blank text and colors the box. On success the
 * dialog closes with OK; Cancel and Escape close it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TeldaNix.Configuration.Forms.Dialogs {
    public class  InputboxWindow : Form {
        #region private members
        #endregion
        #region Controls
        private System.ComponentModel.IContainer components;
        private TeldaNix.Configuration.Forms.Controls.GPanel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelWorkSheet;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Label label1;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxInput;
        #endregion
        #region Constructors

        public InputboxWindow(string InputText) {
            
            InitializeComponent();
            
            InitializeGUI();

            textBoxInput.Text = InputText.Trim();
            
            textBoxInput.TextChanged        += new EventHandler(textBoxInput_TextChanged);                 
            // TextChanged is hooked only after the initial text is set, so the OK state for that
            // text is set here directly.
            buttonOK.Enabled = InputText.Trim().Length > 0;
            textBoxInput.Focus();

        }

        /// <summary>
        /// Starts with an empty box, so OK begins disabled.
        /// </summary>
        public InputboxWindow() : this(string.Empty) { }

        #endregion
        #region private

        private void InitializeGUI(){
            // The width of the spacer to the right of the buttons comes from application settings.
            panelButtonRAlign.Width = TeldaNix.Configuration.Properties.Settings.Default.BottomRightAlignButtonWidth;
        }

        public void SetPasswordChar(char PasswordChar)
        {
            textBoxInput.PasswordChar = PasswordChar;
        }
        
        #endregion


        #region event handlers

        private void buttonOK_Click(object sender, EventArgs e){

            // Runs each child's Validating handler; AutoValidate lets focus leave an invalid box,
            // so this is where blank input is stopped.
            bool validateResult = this.ValidateChildren();

            if (!validateResult) {
                ExMessageBox.Show(TeldaNix.Configuration.Properties.Resources.INVALID_DATA_TEXT, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e){
               DialogResult = DialogResult.Cancel;
               Close();
        }
        #endregion

        #region properties
        public string InputText {
            get{
                // Returns the trimmed text: "  abc " reads as "abc".
                return textBoxInput.Text.Trim();
            }
                
        }
        #endregion

        private void textBoxInput_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = textBoxInput.Text.Trim().Length > 0;
        }

        private void textBox_EnterKeyClick(object sender, EventArgs e)
        {
            // Calls the OK handler directly, even while OK is disabled, so Enter on blank text
            // shows the invalid-data message.
            buttonOK_Click(buttonOK, null);
        }

        private void OnTextBoxValidating(object sender, CancelEventArgs e)
        {
            TeldaNix.Configuration.Forms.Controls.RangedTextBox textBox = (TeldaNix.Configuration.Forms.Controls.RangedTextBox)sender;
            bool valid = textBox.Text.Trim().Length > 0;

            // Cancelling marks the box invalid, which makes ValidateChildren return false.
            e.Cancel = !valid;
            Services.Validator.SetColor(textBox, valid);
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputboxWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panelWorkSheet = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBoxInput = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelWorkSheet.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Name = "panel6";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panelWorkSheet
            // 
            resources.ApplyResources(this.panelWorkSheet, "panelWorkSheet");
            this.panelWorkSheet.Controls.Add(this.panel4);
            this.panelWorkSheet.Name = "panelWorkSheet";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.textBoxInput);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Name = "panel4";
            // 
            // textBoxInput
            // 
            resources.ApplyResources(this.textBoxInput, "textBoxInput");
            this.textBoxInput.AutoSizeHeight = true;
            this.textBoxInput.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxInput.MaxLength = 200;
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.PasswordChar = '\0';
            this.textBoxInput.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxInput.ReadOnly = false;
            this.textBoxInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxInput.UseSystemPasswordChar = false;
            this.textBoxInput.EnterKeyClick += new System.EventHandler(this.textBox_EnterKeyClick);
            this.textBoxInput.Validating += new System.ComponentModel.CancelEventHandler(this.OnTextBoxValidating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
            this.panel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
            this.panel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.Name = "panel1";
            // 
            // InputboxWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panelWorkSheet);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputboxWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelWorkSheet.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
