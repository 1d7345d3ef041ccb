using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Forms.Dialogs
{
public partial class LoginWindow
{
private System.ComponentModel.IContainer components;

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
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginWindow));
this.panel2 = new Panel();
this.panel6 = new Panel();
this.buttonCancel = new ButtonBlack();
this.buttonOK = new ButtonBlack();
this.panelButtonRAlign = new Panel();
this.panelWorkSheet = new Panel();
this.panel3 = new Panel();
this.panelCapsLock = new Panel();
this.label1 = new Label();
this.pictureBox1 = new PictureBox();
this.textBoxPWD = new RangedTextBox();
this.panel1 = new GPanel();
this.textBoxUID = new RangedTextBox();
this.label3 = new Label();
this.label2 = new Label();
this.toolTipCapsLock = new ToolTip(this.components);
this.timerAutoLoad = new Timer(this.components);
this.panel2.SuspendLayout();
this.panel6.SuspendLayout();
this.panelWorkSheet.SuspendLayout();
this.panel3.SuspendLayout();
this.panelCapsLock.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
this.panel6.Controls.Add(this.buttonCancel);
this.panel6.Controls.Add(this.buttonOK);
resources.ApplyResources(this.panel6, "panel6");
this.panel6.Name = "panel6";
//
// buttonCancel
//
resources.ApplyResources(this.buttonCancel, "buttonCancel");
this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
this.buttonCancel.Name = "buttonCancel";
this.buttonCancel.Click += this.buttonCancel_Click;
//
// buttonOK
//
resources.ApplyResources(this.buttonOK, "buttonOK");
this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
this.buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
this.buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
this.buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
this.buttonOK.Name = "buttonOK";
this.buttonOK.Click += this.buttonOK_Click;
//
// panelButtonRAlign
//
resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
this.panelButtonRAlign.Name = "panelButtonRAlign";
//
// panelWorkSheet
//
this.panelWorkSheet.Controls.Add(this.panel3);
resources.ApplyResources(this.panelWorkSheet, "panelWorkSheet");
this.panelWorkSheet.Name = "panelWorkSheet";
//
// panel3
//
this.panel3.BackColor = Color.FromArgb(240, 240, 240);
this.panel3.Controls.Add(this.panelCapsLock);
this.panel3.Controls.Add(this.textBoxPWD);
this.panel3.Controls.Add(this.panel1);
this.panel3.Controls.Add(this.textBoxUID);
this.panel3.Controls.Add(this.label3);
this.panel3.Controls.Add(this.label2);
resources.ApplyResources(this.panel3, "panel3");
this.panel3.Name = "panel3";
//
// panelCapsLock
//
this.panelCapsLock.Controls.Add(this.label1);
this.panelCapsLock.Controls.Add(this.pictureBox1);
resources.ApplyResources(this.panelCapsLock, "panelCapsLock");
this.panelCapsLock.Name = "panelCapsLock";
//
// label1
//
resources.ApplyResources(this.label1, "label1");
this.label1.Name = "label1";
//
// pictureBox1
//
this.pictureBox1.Image = TeldaNix.Configuration.Properties.Resources.mb_warnning;
resources.ApplyResources(this.pictureBox1, "pictureBox1");
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.TabStop = false;
//
// textBoxPWD
//
this.textBoxPWD.AutoSizeHeight = true;
resources.ApplyResources(this.textBoxPWD, "textBoxPWD");
this.textBoxPWD.ForeColor = Color.FromArgb(51, 51, 51);
this.textBoxPWD.MaxLength = 50;
this.textBoxPWD.Name = "textBoxPWD";
this.textBoxPWD.PasswordChar = '●';
this.textBoxPWD.RangeColor = Color.FromArgb(255, 200, 140);
this.textBoxPWD.ReadOnly = false;
this.textBoxPWD.TextAlign = HorizontalAlignment.Left;
this.textBoxPWD.UseSystemPasswordChar = true;
this.textBoxPWD.EnterKeyClick += this.textBox_EnterKeyClick;
//
// panel1
//
this.panel1.BorderStyle = Border3DStyle.Adjust;
resources.ApplyResources(this.panel1, "panel1");
this.panel1.GradientColorDown = Color.FromArgb(75, 96, 114);
this.panel1.GradientColorUp = Color.FromArgb(117, 133, 147);
this.panel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panel1.Name = "panel1";
//
// textBoxUID
//
this.textBoxUID.AutoSizeHeight = true;
resources.ApplyResources(this.textBoxUID, "textBoxUID");
this.textBoxUID.ForeColor = Color.FromArgb(51, 51, 51);
this.textBoxUID.MaxLength = 50;
this.textBoxUID.Name = "textBoxUID";
this.textBoxUID.PasswordChar = '\0';
this.textBoxUID.RangeColor = Color.FromArgb(255, 200, 140);
this.textBoxUID.ReadOnly = false;
this.textBoxUID.TextAlign = HorizontalAlignment.Left;
this.textBoxUID.UseSystemPasswordChar = false;
this.textBoxUID.EnterKeyClick += this.textBox_EnterKeyClick;
this.textBoxUID.Validating += this.OnTextBoxValidating;
//
// label3
//
resources.ApplyResources(this.label3, "label3");
this.label3.Name = "label3";
//
// label2
//
resources.ApplyResources(this.label2, "label2");
this.label2.Name = "label2";
//
// toolTipCapsLock
//
this.toolTipCapsLock.IsBalloon = true;
this.toolTipCapsLock.ShowAlways = true;
this.toolTipCapsLock.ToolTipIcon = ToolTipIcon.Warning;
this.toolTipCapsLock.ToolTipTitle = "Caps Lock is on";
//
// timerAutoLoad
//
this.timerAutoLoad.Interval = 500;
this.timerAutoLoad.Tick += this.timerAutoLoad_Tick;
//
// LoginWindow
//
this.AcceptButton = this.buttonOK;
this.AutoScaleMode = AutoScaleMode.None;
this.AutoValidate = AutoValidate.EnableAllowFocusChange;
this.BackColor = Color.FromArgb(240, 240, 240);
resources.ApplyResources(this, "$this");
this.Controls.Add(this.panelWorkSheet);
this.Controls.Add(this.panel2);
this.Cursor = Cursors.Arrow;
this.ForeColor = Color.FromArgb(51, 51, 51);
this.FormBorderStyle = FormBorderStyle.FixedDialog;
this.KeyPreview = true;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "LoginWindow";
this.Activated += this.LoginWindow_Activated;
this.Load += this.LoginWindow_Load;
this.KeyDown += this.LoginWindow_KeyDown;
this.panel2.ResumeLayout(false);
this.panel6.ResumeLayout(false);
this.panelWorkSheet.ResumeLayout(false);
this.panel3.ResumeLayout(false);
this.panel3.PerformLayout();
this.panelCapsLock.ResumeLayout(false);
this.panelCapsLock.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
this.ResumeLayout(false);
}

private GPanel panel1;
private Panel panel2;
private Panel panelWorkSheet;
private Panel panel6;
private ButtonBlack buttonOK;
private Panel panelButtonRAlign;
private Panel panel3;
private Label label3;
private Label label2;
private RangedTextBox textBoxPWD;
private RangedTextBox textBoxUID;
private ToolTip toolTipCapsLock;
private Timer timerAutoLoad;
private Label label1;
private PictureBox pictureBox1;
private Panel panelCapsLock;
private ButtonBlack buttonCancel;
}
}
