/*
 * A modal dialog edits a numeric user code held in a VariantItem and exposes the first box's text
 * as Password. The constructor builds the controls, caps both boxes at the code length, attaches a
 * shared digit filter, and then fills both boxes from the item's current value. Every text change,
 * whether typed, pasted or assigned in code, passes through that filter, which strips non-digits
 * and keeps the caret in place. OK returns DialogResult.OK only when both boxes match and fit the
 * length. Restore Default copies the device's default for the item's variant name into both boxes.
 */
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Panel = System.Windows.Forms.Panel;

namespace WiCommPro
{
    public class SetUserPasswordWindow : FormEx
    {
        #region Private Members
        /// <summary>
        /// The maximum number of digits, used both as the boxes' MaxLength and in ValidatePassword.
        /// A value of 0 leaves MaxLength with no specific limit for typing, yet validation then
        /// accepts only an empty code.
        /// </summary>
        private readonly int _codeLength = 0;
        private readonly Device _device;
        /// <summary>
        /// Its Value seeds the boxes, and its VariantName is the key for the default lookup.
        /// </summary>
        private readonly VariantItem _codeItem;

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel1;
        private GPanel gpanel1;
        private Panel panel4;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private Label label6;
        private RangedTextBox textBoxPassword;
        private RangedTextBox textBoxConfirmedPassword;
        private Label label1;
        private ButtonOrange buttonRestoreDefault;

        #endregion

        public SetUserPasswordWindow(Device device, VariantItem codeItem, int codeLength, String userName)
        {
            this._device = device;
            this._codeItem = codeItem;
            this._codeLength = codeLength;

            // The controls must exist before InitializeGui sets their limits and handlers, and the
            // handlers must be attached before Populate, so the initial value also goes through
            // the digit filter.
            this.InitializeComponent();
            this.InitializeGui();

            // The item value is cast straight to string. A non-string value throws here, and null
            // only clears both boxes.
            this.Populate((string)codeItem.Value);

            // The user name is appended in brackets to the title loaded from resources, so a name
            // "X" adds "  [X]".
            this.Text = this.Text + String.Format("  [{0}]", userName);

        }

        /// <summary>
        /// As above; with passVisible the typed code shows in clear instead of as password dots.
        /// </summary>
        public SetUserPasswordWindow(Device device, VariantItem codeItem, int codeLength, String userName, bool passVisible)
            : this(device, codeItem, codeLength, userName)
        {
            // UseSystemPasswordChar takes precedence over PasswordChar, so it has to be turned off
            // before the cleared PasswordChar below can show plain text.
            this.textBoxPassword.UseSystemPasswordChar = !passVisible;
            this.textBoxConfirmedPassword.UseSystemPasswordChar = !passVisible;
            if (passVisible)
            {
                // A PasswordChar of '\0' means no masking character.
                this.textBoxPassword.PasswordChar = '\0';
                this.textBoxConfirmedPassword.PasswordChar = '\0';
            }
        }

        #region Overridden methods

        /// <summary>
        /// Because this override is sealed, the Text assignment in the constructor cannot reach an
        /// override in a derived class.
        /// </summary>
        public override sealed string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        #endregion

        private void InitializeGui()
        {
            // The button strip uses a shared width from GUI.
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // This overrides the designer's MaxLength of 16, so typing stops at the panel's code
            // length.
            this.textBoxPassword.MaxLength = this._codeLength;
            this.textBoxConfirmedPassword.MaxLength = this._codeLength;

            this.textBoxPassword.TextChanged += new EventHandler(OnTextBoxPasswordTextChanged);
            this.textBoxConfirmedPassword.TextChanged += new EventHandler(OnTextBoxPasswordTextChanged);
        }

        private void Populate(string password)
        {
            this.textBoxPassword.Text = password;
            this.textBoxConfirmedPassword.Text = password;
        }

        private bool ValidatePassword()
        {
            // The length check also covers text set through the Text property, which MaxLength
            // does not limit. This applies to the code shown by Populate and to the factory
            // default.
            bool isValid = this.textBoxPassword.Text.Length <= this._codeLength &&
                           this.textBoxPassword.Text == this.textBoxConfirmedPassword.Text;
            return isValid;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.ValidatePassword())
            {
                // Setting DialogResult on a modal form already ends it, and the caller reads the
                // code from Password afterwards.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // The same warning is shown for a mismatch and for an over-long code.
            ExMessageBox.Show(Properties.Resources.SET_USER_PASSWORD_INCORRECT_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Only the first box is returned. It matches the confirmation box only after OK has passed
        /// ValidatePassword.
        /// </summary>
        public string Password
        {
            get { return this.textBoxPassword.Text; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so pressing Esc ends the dialog in the same way.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonbuttonRestoreDefault_Click(object sender, EventArgs e)
        {
            // Both boxes get the same value, so restoring the default passes the match check
            // straight away.
            var defaultValue = (string)this._device.GetDefaultValue(this._codeItem.VariantName);
            // Each assignment runs the digit filter, so any non-digit characters in the default
            // value are stripped too.
            this.textBoxPassword.Text = defaultValue;
            this.textBoxConfirmedPassword.Text = defaultValue;
        }

        /// <summary>
        /// The same handler serves both boxes, so it works on the sender and keeps no per-box
        /// state.
        /// </summary>
        private static void OnTextBoxPasswordTextChanged(object sender, EventArgs e)
        {
            var text = ((TextBox)sender).Text;

            // Returning on empty text also ends the second TextChanged that the filter's own
            // assignment raises once the text is already all digits.
            if (text.Length == 0)
                return;

            // Any character other than the ten ASCII digits is dropped, including non-ASCII
            // digits. For example, pasting "12a3-4" leaves "1234".
            var allowedCharacters = new List<string>(new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" });

            var filteredText = string.Empty;
            // The caret is read before the text is rewritten because assigning Text moves it. It
            // is restored below.
            var caret = ((TextBox)sender).SelectionStart;

            for (var i = 0; i < text.Length; i++)
            {
                var current = text.Substring(i, 1);

                if (allowedCharacters.Contains(current))
                {
                    filteredText += current;
                }
                else if (i < caret)
                {
                    // Each character removed before the caret moves the caret one place left. For
                    // example, "12a3" with the caret at 3 removes index 2, which gives "123" with
                    // the caret at 2.
                    caret--;
                }
            }

            ((TextBox)sender).Text = filteredText;
            ((TextBox)sender).SelectionStart = Math.Min(caret, filteredText.Length);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it releases the menu as well.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The MaxLength of 16 set here is replaced by the code length in InitializeGui.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetUserPasswordWindow));
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonOK = new ButtonBlack();
            this.buttonCancel = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panel1 = new Panel();
            this.textBoxConfirmedPassword = new RangedTextBox();
            this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.label1 = new Label();
            this.buttonRestoreDefault = new ButtonOrange();
            this.textBoxPassword = new RangedTextBox();
            this.label6 = new Label();
            this.gpanel1 = new GPanel();
            this.panel4 = new Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            this.buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            this.buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxConfirmedPassword);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonRestoreDefault);
            this.panel1.Controls.Add(this.textBoxPassword);
            this.panel1.Controls.Add(this.label6);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // textBoxConfirmedPassword
            // 
            this.textBoxConfirmedPassword.AutoSizeHeight = true;
            this.textBoxConfirmedPassword.AutoValidate = AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxConfirmedPassword, "textBoxConfirmedPassword");
            this.textBoxConfirmedPassword.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxConfirmedPassword.MaxLength = 16;
            this.textBoxConfirmedPassword.Name = "textBoxConfirmedPassword";
            this.textBoxConfirmedPassword.PasswordChar = '●';
            this.textBoxConfirmedPassword.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxConfirmedPassword.ReadOnly = false;
            this.textBoxConfirmedPassword.TextAlign = HorizontalAlignment.Left;
            this.textBoxConfirmedPassword.UseSystemPasswordChar = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] {
                this.sendControlBasedToolStripMenuItem,
                this.receiveControlBasedToolStripMenuItem,
                this.toolStripMenuItem1,
                this.restoreDefaultsControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonRestoreDefault
            // 
            resources.ApplyResources(this.buttonRestoreDefault, "buttonRestoreDefault");
            this.buttonRestoreDefault.ForeColor = Color.Black;
            this.buttonRestoreDefault.ImageLeft = (Image)resources.GetObject("buttonRestoreDefault.ImageLeft");
            this.buttonRestoreDefault.ImageMiddle = (Image)resources.GetObject("buttonRestoreDefault.ImageMiddle");
            this.buttonRestoreDefault.ImageRight = (Image)resources.GetObject("buttonRestoreDefault.ImageRight");
            this.buttonRestoreDefault.Name = "buttonRestoreDefault";
            this.buttonRestoreDefault.Click += new EventHandler(this.buttonbuttonRestoreDefault_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.AutoSizeHeight = true;
            this.textBoxPassword.AutoValidate = AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.ForeColor = Color.FromArgb(51, 51, 51);
            this.textBoxPassword.MaxLength = 16;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '●';
            this.textBoxPassword.RangeColor = Color.FromArgb(255, 200, 140);
            this.textBoxPassword.ReadOnly = false;
            this.textBoxPassword.TextAlign = HorizontalAlignment.Left;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // SetUserPasswordWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetUserPasswordWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
