/*
 * Shows a custom-styled message box: a fixed, topmost form with a message label, an optional icon
 * and six button panels stacked in a bottom strip. Constructors and the static Show overloads
 * build the form, set Message, Caption, ExIcon and ExButtons, then display it through ASyncUI.Form
 * and dispose it once a result is returned. The ExButtons setter hides every button panel and then
 * reveals the one matching the requested button set. Every button feeds a single click handler
 * that turns the clicked button into a DialogResult and closes the form. An optional countdown,
 * started through SetAutoClose, closes the dialog by itself with a preset result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.ASyncUI;
using TeldaNix.Configuration.Properties;

using System.ServiceProcess;


namespace TeldaNix.Configuration.Forms.Dialogs
{
  public class ExMessageBox : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private Controls.GPanel panelTopLine;
    /// <summary>
    /// Holds the six button panels plus the right-alignment spacer; ExButtons decides which single
    /// panel is visible.
    /// </summary>
    private System.Windows.Forms.Panel panelButtons;
    private System.Windows.Forms.Panel panelOKCancel;
    private Controls.ButtonBlack buttonOK;
    private Controls.ButtonBlack buttonCancel;
    /// <summary>
    /// Spacer whose width comes from application settings in InitializeGUI, keeping the visible
    /// buttons away from the right edge.
    /// </summary>
    private System.Windows.Forms.Panel panelButtonRAlign;
    private System.Windows.Forms.Panel panelMain;
    private System.Windows.Forms.Panel panelYesNo;
    private Controls.ButtonBlack buttonYes;
    private Controls.ButtonBlack buttonNo;

    private System.Windows.Forms.Panel panelOK;
    private Controls.ButtonBlack buttonOKOnly;
    private System.Windows.Forms.PictureBox pictureBoxIcon;
    private Controls.ScrolledLabel labelText;
    private System.Windows.Forms.Panel panelMessage;
    private System.Windows.Forms.Panel panelIcon;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panelRetryCancel;
    private Controls.ButtonBlack buttonRetry;
    private Controls.ButtonBlack buttonCancel2;
    private System.Windows.Forms.Panel panelYesNoCancel;
    private Controls.ButtonBlack buttonCancel3;
    private Controls.ButtonBlack buttonYes2;
    private Controls.ButtonBlack buttonNo2;
    private System.Windows.Forms.Panel panelAbortRetryCancel;
    private Controls.ButtonBlack buttonAbort;
    private Controls.ButtonBlack buttonRetry2;
    private Controls.ButtonBlack buttonCancel4;
    /// <summary>
    /// Created inside the components container, so Dispose also disposes this timer.
    /// </summary>
    private System.Windows.Forms.Timer timerCloseDialog;
    /// <summary>
    /// Shows the remaining auto-close seconds; it only receives text once SetAutoClose runs.
    /// </summary>
    private System.Windows.Forms.Label labelEstablishTime;
		
    /// <summary>
    /// Backing field for ExButtons.
    /// </summary>
    private MessageBoxButtons _exButtons;
    private MessageBoxIcon _exIcon;
    /// <summary>
    /// Result applied when the auto-close countdown expires; it stays None unless SetAutoClose is
    /// called.
    /// </summary>
    private DialogResult _dialogResult;
    /// <summary>
    /// Remaining countdown in whole seconds, decremented once per timer tick.
    /// </summary>
    private int          _establishTime;

    /// <summary>
    /// 清除所有使用中的資源。
    /// Dispose method
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components holds the close timer, so disposing it stops any pending auto-close.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// InitializeComponent method
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExMessageBox));
      this.panelButtons = new System.Windows.Forms.Panel();
      this.panelAbortRetryCancel = new System.Windows.Forms.Panel();
      this.buttonAbort = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonRetry2 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonCancel4 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelYesNoCancel = new System.Windows.Forms.Panel();
      this.buttonCancel3 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonYes2 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonNo2 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelRetryCancel = new System.Windows.Forms.Panel();
      this.buttonRetry = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonCancel2 = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelYesNo = new System.Windows.Forms.Panel();
      this.buttonYes = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonNo = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelOK = new System.Windows.Forms.Panel();
      this.buttonOKOnly = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelOKCancel = new System.Windows.Forms.Panel();
      this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
      this.panelButtonRAlign = new System.Windows.Forms.Panel();
      this.panelMain = new System.Windows.Forms.Panel();
      this.panelMessage = new System.Windows.Forms.Panel();
      this.labelText = new TeldaNix.Configuration.Forms.Controls.ScrolledLabel();
      this.labelEstablishTime = new System.Windows.Forms.Label();
      this.panelIcon = new System.Windows.Forms.Panel();
      this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.timerCloseDialog = new System.Windows.Forms.Timer(this.components);
      this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
      this.panelButtons.SuspendLayout();
      this.panelAbortRetryCancel.SuspendLayout();
      this.panelYesNoCancel.SuspendLayout();
      this.panelRetryCancel.SuspendLayout();
      this.panelYesNo.SuspendLayout();
      this.panelOK.SuspendLayout();
      this.panelOKCancel.SuspendLayout();
      this.panelMain.SuspendLayout();
      this.panelMessage.SuspendLayout();
      this.panelIcon.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
      this.SuspendLayout();
      // 
      // panelButtons
      // 
      resources.ApplyResources(this.panelButtons, "panelButtons");
      this.panelButtons.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
      this.panelButtons.Controls.Add(this.panelAbortRetryCancel);
      this.panelButtons.Controls.Add(this.panelYesNoCancel);
      this.panelButtons.Controls.Add(this.panelRetryCancel);
      this.panelButtons.Controls.Add(this.panelYesNo);
      this.panelButtons.Controls.Add(this.panelOK);
      this.panelButtons.Controls.Add(this.panelOKCancel);
      this.panelButtons.Controls.Add(this.panelButtonRAlign);
      this.panelButtons.Name = "panelButtons";
      // 
      // panelAbortRetryCancel
      // 
      resources.ApplyResources(this.panelAbortRetryCancel, "panelAbortRetryCancel");
      this.panelAbortRetryCancel.Controls.Add(this.buttonAbort);
      this.panelAbortRetryCancel.Controls.Add(this.buttonRetry2);
      this.panelAbortRetryCancel.Controls.Add(this.buttonCancel4);
      this.panelAbortRetryCancel.Name = "panelAbortRetryCancel";
      // 
      // buttonAbort
      // 
      resources.ApplyResources(this.buttonAbort, "buttonAbort");
      this.buttonAbort.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonAbort.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonAbort.ImageLeft")));
      this.buttonAbort.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonAbort.ImageMiddle")));
      this.buttonAbort.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonAbort.ImageRight")));
      this.buttonAbort.Name = "buttonAbort";
      this.buttonAbort.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonRetry2
      // 
      resources.ApplyResources(this.buttonRetry2, "buttonRetry2");
      this.buttonRetry2.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonRetry2.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonRetry2.ImageLeft")));
      this.buttonRetry2.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonRetry2.ImageMiddle")));
      this.buttonRetry2.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonRetry2.ImageRight")));
      this.buttonRetry2.Name = "buttonRetry2";
      this.buttonRetry2.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonCancel4
      // 
      resources.ApplyResources(this.buttonCancel4, "buttonCancel4");
      this.buttonCancel4.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonCancel4.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel4.ImageLeft")));
      this.buttonCancel4.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel4.ImageMiddle")));
      this.buttonCancel4.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel4.ImageRight")));
      this.buttonCancel4.Name = "buttonCancel4";
      this.buttonCancel4.Click += new System.EventHandler(this.button_Click);
      // 
      // panelYesNoCancel
      // 
      resources.ApplyResources(this.panelYesNoCancel, "panelYesNoCancel");
      this.panelYesNoCancel.Controls.Add(this.buttonCancel3);
      this.panelYesNoCancel.Controls.Add(this.buttonYes2);
      this.panelYesNoCancel.Controls.Add(this.buttonNo2);
      this.panelYesNoCancel.Name = "panelYesNoCancel";
      // 
      // buttonCancel3
      // 
      resources.ApplyResources(this.buttonCancel3, "buttonCancel3");
      this.buttonCancel3.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonCancel3.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel3.ImageLeft")));
      this.buttonCancel3.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel3.ImageMiddle")));
      this.buttonCancel3.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel3.ImageRight")));
      this.buttonCancel3.Name = "buttonCancel3";
      this.buttonCancel3.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonYes2
      // 
      resources.ApplyResources(this.buttonYes2, "buttonYes2");
      this.buttonYes2.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonYes2.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonYes2.ImageLeft")));
      this.buttonYes2.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonYes2.ImageMiddle")));
      this.buttonYes2.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonYes2.ImageRight")));
      this.buttonYes2.Name = "buttonYes2";
      this.buttonYes2.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonNo2
      // 
      resources.ApplyResources(this.buttonNo2, "buttonNo2");
      this.buttonNo2.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonNo2.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonNo2.ImageLeft")));
      this.buttonNo2.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonNo2.ImageMiddle")));
      this.buttonNo2.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonNo2.ImageRight")));
      this.buttonNo2.Name = "buttonNo2";
      this.buttonNo2.Click += new System.EventHandler(this.button_Click);
      // 
      // panelRetryCancel
      // 
      resources.ApplyResources(this.panelRetryCancel, "panelRetryCancel");
      this.panelRetryCancel.Controls.Add(this.buttonRetry);
      this.panelRetryCancel.Controls.Add(this.buttonCancel2);
      this.panelRetryCancel.Name = "panelRetryCancel";
      // 
      // buttonRetry
      // 
      resources.ApplyResources(this.buttonRetry, "buttonRetry");
      this.buttonRetry.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonRetry.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonRetry.ImageLeft")));
      this.buttonRetry.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonRetry.ImageMiddle")));
      this.buttonRetry.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonRetry.ImageRight")));
      this.buttonRetry.Name = "buttonRetry";
      this.buttonRetry.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonCancel2
      // 
      resources.ApplyResources(this.buttonCancel2, "buttonCancel2");
      this.buttonCancel2.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonCancel2.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel2.ImageLeft")));
      this.buttonCancel2.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel2.ImageMiddle")));
      this.buttonCancel2.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel2.ImageRight")));
      this.buttonCancel2.Name = "buttonCancel2";
      this.buttonCancel2.Click += new System.EventHandler(this.button_Click);
      // 
      // panelYesNo
      // 
      resources.ApplyResources(this.panelYesNo, "panelYesNo");
      this.panelYesNo.Controls.Add(this.buttonYes);
      this.panelYesNo.Controls.Add(this.buttonNo);
      this.panelYesNo.Name = "panelYesNo";
      // 
      // buttonYes
      // 
      resources.ApplyResources(this.buttonYes, "buttonYes");
      this.buttonYes.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonYes.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonYes.ImageLeft")));
      this.buttonYes.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonYes.ImageMiddle")));
      this.buttonYes.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonYes.ImageRight")));
      this.buttonYes.Name = "buttonYes";
      this.buttonYes.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonNo
      // 
      resources.ApplyResources(this.buttonNo, "buttonNo");
      this.buttonNo.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonNo.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonNo.ImageLeft")));
      this.buttonNo.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonNo.ImageMiddle")));
      this.buttonNo.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonNo.ImageRight")));
      this.buttonNo.Name = "buttonNo";
      this.buttonNo.Click += new System.EventHandler(this.button_Click);
      // 
      // panelOK
      // 
      resources.ApplyResources(this.panelOK, "panelOK");
      this.panelOK.Controls.Add(this.buttonOKOnly);
      this.panelOK.Name = "panelOK";
      // 
      // buttonOKOnly
      // 
      resources.ApplyResources(this.buttonOKOnly, "buttonOKOnly");
      this.buttonOKOnly.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonOKOnly.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOKOnly.ImageLeft")));
      this.buttonOKOnly.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOKOnly.ImageMiddle")));
      this.buttonOKOnly.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOKOnly.ImageRight")));
      this.buttonOKOnly.Name = "buttonOKOnly";
      this.buttonOKOnly.Click += new System.EventHandler(this.button_Click);
      // 
      // panelOKCancel
      // 
      resources.ApplyResources(this.panelOKCancel, "panelOKCancel");
      this.panelOKCancel.Controls.Add(this.buttonOK);
      this.panelOKCancel.Controls.Add(this.buttonCancel);
      this.panelOKCancel.Name = "panelOKCancel";
      // 
      // buttonOK
      // 
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
      this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
      this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Click += new System.EventHandler(this.button_Click);
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
      this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
      this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
      this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Click += new System.EventHandler(this.button_Click);
      // 
      // panelButtonRAlign
      // 
      resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
      this.panelButtonRAlign.Name = "panelButtonRAlign";
      // 
      // panelMain
      // 
      resources.ApplyResources(this.panelMain, "panelMain");
      this.panelMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.panelMain.Controls.Add(this.panelMessage);
      this.panelMain.Controls.Add(this.panelIcon);
      this.panelMain.Controls.Add(this.panel1);
      this.panelMain.Name = "panelMain";
      // 
      // panelMessage
      // 
      resources.ApplyResources(this.panelMessage, "panelMessage");
      this.panelMessage.Controls.Add(this.labelText);
      this.panelMessage.Controls.Add(this.labelEstablishTime);
      this.panelMessage.Name = "panelMessage";
      // 
      // labelText
      // 
      resources.ApplyResources(this.labelText, "labelText");
      this.labelText.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.labelText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
      this.labelText.Name = "labelText";
      // 
      // labelEstablishTime
      // 
      resources.ApplyResources(this.labelEstablishTime, "labelEstablishTime");
      this.labelEstablishTime.Name = "labelEstablishTime";
      // 
      // panelIcon
      // 
      resources.ApplyResources(this.panelIcon, "panelIcon");
      this.panelIcon.Controls.Add(this.pictureBoxIcon);
      this.panelIcon.Name = "panelIcon";
      // 
      // pictureBoxIcon
      // 
      resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
      this.pictureBoxIcon.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.pictureBoxIcon.Name = "pictureBoxIcon";
      this.pictureBoxIcon.TabStop = false;
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // timerCloseDialog
      // 
      this.timerCloseDialog.Tick += new System.EventHandler(this.timerCloseDialog_Tick);
      // 
      // panelTopLine
      // 
      resources.ApplyResources(this.panelTopLine, "panelTopLine");
      this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
      this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
      this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
      this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.panelTopLine.Name = "panelTopLine";
      // 
      // ExMessageBox
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.panelMain);
      this.Controls.Add(this.panelButtons);
      this.Controls.Add(this.panelTopLine);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ExMessageBox";
      this.ShowIcon = false;
      this.TopMost = true;
      this.panelButtons.ResumeLayout(false);
      this.panelAbortRetryCancel.ResumeLayout(false);
      this.panelYesNoCancel.ResumeLayout(false);
      this.panelRetryCancel.ResumeLayout(false);
      this.panelYesNo.ResumeLayout(false);
      this.panelOK.ResumeLayout(false);
      this.panelOKCancel.ResumeLayout(false);
      this.panelMain.ResumeLayout(false);
      this.panelMessage.ResumeLayout(false);
      this.panelMessage.PerformLayout();
      this.panelIcon.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// ExMessageBox constructor
    /// </summary>
    public ExMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
      // Defaults are set first; the property setters below overwrite them with the caller's
      // values.
      _exButtons = MessageBoxButtons.OK;
      _exIcon = MessageBoxIcon.None;
      _dialogResult = DialogResult.None;

      // The InitializeComponent() call is required for Windows Forms designer support.
      InitializeComponent();
      // Must follow InitializeComponent because it sizes a panel created there.
      InitializeGUI();


      // Message and Caption route straight to the label and the title bar through their
      // properties.
      this.Message = message;
      this.Caption = caption;
      this.ExIcon = icon;
      // Assigning through the property, not the field, is what shows the matching button panel.
      this.ExButtons = buttons;
    }

    /// <summary>
    /// ExMessageBox constructor
    /// </summary>
    public ExMessageBox(string message, float fontSize, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
      _exButtons = MessageBoxButtons.OK;
      _exIcon = MessageBoxIcon.None;
      _dialogResult = DialogResult.None;

      // The InitializeComponent() call is required for Windows Forms designer support.
      InitializeComponent();
      InitializeGUI();


      this.Message = message;
      this.Caption = caption;
      // Replaces the label font with Verdana at this size.
      this.FontSize = fontSize;
      this.ExIcon = icon;
      this.ExButtons = buttons;
    }

		public ExMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool visable)
     {
       _exButtons = MessageBoxButtons.OK;
       _exIcon = MessageBoxIcon.None;
       _dialogResult = DialogResult.None;


       // The InitializeComponent() call is required for Windows Forms designer support.
       InitializeComponent();
       InitializeGUI();


       this.Message = message;
       this.Caption = caption;
       this.ExIcon = icon;
       this.ExButtons = buttons;
       // Must come after the ExButtons assignment, because that setter resets panel visibility;
       // when visable is false the OK/Cancel panel stays hidden and the title-bar control box is
       // removed.
       panelOKCancel.Visible = visable && (_exButtons == MessageBoxButtons.OKCancel);
       this.ControlBox = visable;
     }

		public ExMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool visable,string text1=null, string text2 = null)
		{
			_exButtons = MessageBoxButtons.OK;
			_exIcon = MessageBoxIcon.None;
			_dialogResult = DialogResult.None;


			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			InitializeGUI();


			this.Message = message;
			this.Caption = caption;
			this.ExIcon = icon;
			this.ExButtons = buttons;
			panelOKCancel.Visible = visable && (_exButtons == MessageBoxButtons.OKCancel);
			this.ControlBox = visable;
			// The two texts replace the captions of the OK/Cancel panel's buttons.
			buttonOK.Text = text1;
			buttonCancel.Text = text2;
		}

    /// <summary>
    /// Builds a dialog with no buttons at all, used by ShowAsync; it can only be closed by its
    /// caller through the returned instance, or by the control box.
    /// </summary>
    public ExMessageBox(string message, string caption, MessageBoxIcon icon)
    {
      _exButtons = MessageBoxButtons.OK;
      _exIcon = MessageBoxIcon.None;
      _dialogResult = DialogResult.None;


      // The InitializeComponent() call is required for Windows Forms designer support.
      InitializeComponent();
      InitializeGUI();


      this.Message = message;
      this.Caption = caption;
      this.ExIcon = icon;
			// Every button panel is hidden directly here because ExButtons is never assigned in
			// this constructor.
			panelAbortRetryCancel.Visible = false;
      panelOKCancel.Visible = false;
      panelOK.Visible = false;
      panelYesNo.Visible = false;
      panelRetryCancel.Visible = false;
      panelYesNoCancel.Visible = false;
    }

    /// <summary>
    /// InitializeGUI method
    /// initialize GUI layout property
    /// </summary>
    private void InitializeGUI()
    {
      // Reads the spacer width from the application settings, so changing that setting moves the
      // buttons of every message box.
      this.panelButtonRAlign.Width = global::TeldaNix.Configuration.Properties.Settings.Default.BottomRightAlignButtonWidth;
    }

    /// <summary>
    /// ShowAsync method
    /// Show async dialog window
    /// </summary>
    public static ExMessageBox ShowAsync(string message, string caption, MessageBoxIcon icon)
    {
      // Creates the button-less variant, so the returned instance is the caller's only handle for
      // closing it.
      ExMessageBox Dialog = new ExMessageBox(message, caption, icon);

			if (Dialog != null)
			{
				// Shows the form non-modally and then returns at once, without waiting for a
				// result.
				ASyncUI.Form.Show(Dialog);
				GUI.WaitProcess();
			}


      return Dialog;
    }

    /// <summary>
    /// Show method
    /// show dialog
    /// </summary>
    public static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
      // The result is read before Dispose, so the caller still receives it after the form is
      // released.
      ExMessageBox msgBox = new ExMessageBox(message, caption, buttons, icon);

      DialogResult result = ASyncUI.Form.ShowDialog(msgBox);

      msgBox.Dispose();

      return result;
    }

    /// <summary>
    /// Show method
    /// show dialog
    /// </summary>
    public static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,bool ControlBoxVisable)
    {
      ExMessageBox msgBox = new ExMessageBox(message, caption, buttons, icon);
      // Sets the control box after construction, so only the title-bar buttons are affected and
      // the button panel stays as ExButtons chose it.
      msgBox.ControlBox = ControlBoxVisable;

      DialogResult result = ASyncUI.Form.ShowDialog(msgBox);

      msgBox.Dispose();

      return result;
    }

    /// <summary>
    /// Show method
    /// show dialog
    /// </summary>
    public static DialogResult Show(string message, float fontSize, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
      ExMessageBox msgBox = new ExMessageBox(message, fontSize, caption, buttons, icon);

      DialogResult result = ASyncUI.Form.ShowDialog(msgBox);

      msgBox.Dispose();

      return result;
    }

    /// <summary>
    /// ShowInterval method
    /// </summary>
    public DialogResult ShowInterval(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int closeDialogInterval, DialogResult dialogResult)
    {
      // Reuses this instance: the fields are reset to their defaults before the new values are
      // applied.
      _exButtons = MessageBoxButtons.OK;
      _exIcon = MessageBoxIcon.None;
      _dialogResult = DialogResult.None;


      // The InitializeComponent() call is required for Windows Forms designer support.
      if (this.components == null)
      {
        // Skipped whenever a constructor has already run, since every constructor fills
        // components; it only rebuilds controls when components is null.
        InitializeComponent();
        InitializeGUI();
      }


      this.Message = message;
      this.Caption = caption;
      this.ExIcon = icon;
      this.ExButtons = buttons;

      object[] args = {closeDialogInterval, dialogResult};
      // The string names SetAutoClose and the array holds its two arguments in parameter order, so
      // renaming or reordering that method must be mirrored here.
      ASyncUI.Control.GenericMethod(this, "SetAutoClose", args);

      // Passes the parent as owner when it is a Form; the as-cast yields null otherwise.
      DialogResult result = ASyncUI.Form.ShowDialog(this, this.Parent as System.Windows.Forms.Form);

      // The instance is disposed after one showing, so it cannot be shown again.
      this.Dispose();

      return result;
    }

    /// <summary>
    /// Show method
    /// </summary>
    public static DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int closeDialogInterval, DialogResult dialogResult)
		{
      // Same flow as the plain Show overload, except that the countdown is armed before the dialog
      // opens.
      ExMessageBox msgBox = new ExMessageBox(message, caption, buttons, icon);

      object[] args = { closeDialogInterval, dialogResult };
      ASyncUI.Control.GenericMethod(msgBox, "SetAutoClose", args);

      DialogResult result = ASyncUI.Form.ShowDialog(msgBox);

      msgBox.Dispose();

      return result;
    }

		public void setBotton(bool vi)
		{
		}

    /// <summary>
    /// Show method
    /// </summary>
    public static DialogResult Show(string message, float fontSize, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int closeDialogInterval, DialogResult dialogResult)
    {
      // Combines the custom font size with the auto-close countdown.
      ExMessageBox msgBox = new ExMessageBox(message, fontSize, caption, buttons, icon);

      object[] args = { closeDialogInterval, dialogResult };
      ASyncUI.Control.GenericMethod(msgBox, "SetAutoClose", args);

      DialogResult result = ASyncUI.Form.ShowDialog(msgBox);

      msgBox.Dispose();

      return result;
    }

    /// <summary>
    /// Show method
    /// </summary>
    public static DialogResult Show(string message, string caption, MessageBoxButtons buttons)
    {
      // Shortcut overloads fill in the missing icon, buttons and caption and then delegate to the
      // four-argument Show.
      return Show(message, caption, buttons, MessageBoxIcon.None);
    }

    /// <summary>
    /// Show method
    /// </summary>
    public static DialogResult Show(string message, string caption)
    {
      return Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    /// <summary>
    /// Show method
    /// </summary>
    public static DialogResult Show(string message)
    {
      // The caption falls back to the configuration software header text from resources.
      return Show(message, global::TeldaNix.Configuration.Properties.Resources.CONFIGURATION_SOFTWARE_HEADER_TEXT, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    /// <summary>
    /// button_Click
    /// </summary>
    private void button_Click(object sender, EventArgs e)
    {
      // Stays None for any sender that is not one of the listed buttons.
      DialogResult selectResult = DialogResult.None;


      if (sender.Equals(buttonOK))
      {
        selectResult = DialogResult.OK;
      }
      else if (sender.Equals(buttonOKOnly))
      {
        selectResult = DialogResult.OK;
      }
      else if (sender.Equals(buttonCancel))
      {
        selectResult = DialogResult.Cancel;
      }
      else if (sender.Equals(buttonYes))
      {
        selectResult = DialogResult.Yes;
      }
      else if (sender.Equals(buttonNo))
      {
        selectResult = DialogResult.No;
      }
      else if (sender.Equals(buttonRetry))
      {
        selectResult = DialogResult.Retry;
      }
      else if (sender.Equals(buttonCancel2))
      {
        selectResult = DialogResult.Cancel;
      }
      else if (sender.Equals(buttonYes2))
      {
        selectResult = DialogResult.Yes;
      }
      else if (sender.Equals(buttonNo2))
      {
        selectResult = DialogResult.No;
      }
      else if (sender.Equals(buttonCancel3))
      {
        selectResult = DialogResult.Cancel;
      }
      else if (sender.Equals(buttonAbort))
      {
        selectResult = DialogResult.Abort;
      }
      else if (sender.Equals(buttonRetry2))
      {
        selectResult = DialogResult.Retry;
      }
      else if (sender.Equals(buttonCancel4))
      {
        selectResult = DialogResult.Cancel;
      }

      // The result is stored before Close so that the modal caller receives it from ShowDialog.
      this.DialogResult = selectResult;

      this.Close();
    }

    /// <summary>
    /// Caption property
    /// </summary>
    public string Caption
    {
      get
      {
        // Caption is the form's own title-bar text.
        return base.Text;
      }

      set
      {
        base.Text = value;
      }
    }

    /// <summary>
    /// Message property
    /// </summary>
    public string Message
    {
      get
      {
        // Message reads and writes the scrolled label's text.
        return this.labelText.Text;
      }

      set
      {
        this.labelText.Text = value;
      }
    }

    /// <summary>
    /// FontSize property
    /// </summary>
    public float FontSize
    {
      get
      {
        // Reports the size of whatever font the label currently uses.
        return this.labelText.Font.Size;
      }

      set
      {
        // Building a new Font drops any other family or style the label had, so only the size is
        // carried over.
        this.labelText.Font = new Font("Verdana", value);
      }
    }

    /// <summary>
    /// ExIcon property
    /// </summary>
    public MessageBoxIcon ExIcon
    {
      get
      {
        return _exIcon;
      }

      set
      {
        _exIcon = value;

        // Stays null for None and for any unlisted value, which also hides the icon area.
        Image buttonIcon = null;


        switch (_exIcon)
        {
          case MessageBoxIcon.None:
            {
              break;
            }
          case MessageBoxIcon.Error:          // same as "Hand" and "Stop"
            {
              buttonIcon = global::TeldaNix.Configuration.Properties.Resources.mb_error;
              break;
            }
          case MessageBoxIcon.Question:
            {
              buttonIcon = global::TeldaNix.Configuration.Properties.Resources.mb_question;
              break;
            }
          case MessageBoxIcon.Warning:        // same as "Exclamation"
            {
              buttonIcon = global::TeldaNix.Configuration.Properties.Resources.mb_warnning;
              break;
            }
          case MessageBoxIcon.Information:    // same as "Asterisk"
            {
              buttonIcon = global::TeldaNix.Configuration.Properties.Resources.mb_info;
              break;
            }
          default:
            {
              break;
            }
        }

        this.pictureBoxIcon.Image = buttonIcon;
        // Hiding the icon panel for a null image lets the message take up the icon's space.
        this.panelIcon.Visible    = (buttonIcon != null);
      }
    }

    /// <summary>
    /// ExButtons property
    /// </summary>
    public MessageBoxButtons ExButtons
    {
      get
      {
        return _exButtons;
      }

      set
      {
        _exButtons = value;


        // All panels are reset first so that switching the button set never leaves two panels
        // visible.
        this.panelAbortRetryCancel.Visible = false;
        this.panelOKCancel.Visible  = false;
        this.panelOK.Visible        = false;
        this.panelYesNo.Visible     = false;
        this.panelRetryCancel.Visible = false;
        this.panelYesNoCancel.Visible = false;


        // An unlisted value leaves every panel hidden, giving a dialog without buttons.
        switch (_exButtons)
        {
          case MessageBoxButtons.AbortRetryIgnore:
            {
              this.panelAbortRetryCancel.Visible = true;
              break;
            }
          case MessageBoxButtons.OKCancel:
            {
              this.panelOKCancel.Visible = true;
              break;
            }
          case MessageBoxButtons.OK:
            {
              panelOK.Visible = true;
              break;
            }
          case MessageBoxButtons.YesNo:
            {
              panelYesNo.Visible = true;
              break;
            }
          case MessageBoxButtons.YesNoCancel:
            {
              panelYesNoCancel.Visible = true;
              break;
            }
          case MessageBoxButtons.RetryCancel:
            {
              panelRetryCancel.Visible = true;
              break;
            }
          default:
            {
              break;
            }
        }
      }
    }

    /// <summary>
    /// SetAutoClose method
    /// </summary>
    public void SetAutoClose(int interval, DialogResult result)
    {
      // interval is in milliseconds and is converted below into whole seconds, with integer
      // division dropping the remainder; for example 5500 becomes 5.
      this._dialogResult = result;

      // 等待時間
      this._establishTime = interval / 1000;
      // The starting count is displayed straight away, before the first tick.
      this.labelEstablishTime.Text = string.Format("{0}: {1} {2}", global::TeldaNix.Configuration.Properties.Resources.WAITING_TIME_TEXT, this._establishTime.ToString(), global::TeldaNix.Configuration.Properties.Resources.SECONDS_TEXT);


      // Ticks once a second regardless of the requested interval; the countdown is driven by
      // _establishTime.
      timerCloseDialog.Interval = 1000;
      timerCloseDialog.Enabled = true;
    }

    /// <summary>
    /// timerCloseDialog_Tick method
    /// </summary>
    private void timerCloseDialog_Tick(object sender, EventArgs e)
    {
      // The label shows the count before it is decremented, so each value, including 0, is
      // displayed for one tick.
      this.labelEstablishTime.Text = string.Format("{0}: {1} {2}", global::TeldaNix.Configuration.Properties.Resources.WAITING_TIME_TEXT, this._establishTime.ToString(), global::TeldaNix.Configuration.Properties.Resources.SECONDS_TEXT);

      this._establishTime --;


      // Trace with 3000 ms: the count starts at 3, then ticks 1 to 3 show 3, 2 and 1, and tick 4
      // shows 0, drops to -1 and closes, about four seconds in; any interval under 1000 starts at
      // 0 and closes on the first tick.
      if (this._establishTime < 0)
      {
        // 關閉定時器
        this.timerCloseDialog.Enabled = false;

        // Applies the preset result so that the auto-close looks to the caller like a button
        // press.
        this.DialogResult = this._dialogResult;

        this.Close();
      }
    }
  }
}
