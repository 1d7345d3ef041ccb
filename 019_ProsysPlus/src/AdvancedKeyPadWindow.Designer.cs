using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
	partial class AdvancedKeyPadWindow
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

		    _parentUi.PopulateFinished -= OnParentPopulateFinished;
		    _parentUi.PostFinished -= OnParentPostFinished;

			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyPadWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.panelRemark = new System.Windows.Forms.Panel();
            this.textBoxRemark = new System.Windows.Forms.TextBox();
            this.labelRemark1Way = new System.Windows.Forms.Label();
            this.panelAssignUoToKey = new System.Windows.Forms.Panel();
            this.comboBoxUO3 = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxUO2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUO1 = new System.Windows.Forms.ComboBox();
            this.labelAssignUoToKey3 = new System.Windows.Forms.Label();
            this.labelAssignUoToKey2 = new System.Windows.Forms.Label();
            this.labelAssignUoToKey1 = new System.Windows.Forms.Label();
            this.panelFunctionKey = new System.Windows.Forms.Panel();
            this.comboBoxFunctionKey = new System.Windows.Forms.ComboBox();
            this.labelFunctionKey = new System.Windows.Forms.Label();
            this.panelSupervision = new System.Windows.Forms.Panel();
            this.labelSupervision = new System.Windows.Forms.Label();
            this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
            this.panelDoorChime = new System.Windows.Forms.Panel();
            this.labelDoorChime = new System.Windows.Forms.Label();
            this.checkBoxDoorChime = new System.Windows.Forms.CheckBox();
            this.panelExitBeepsAtStay = new System.Windows.Forms.Panel();
            this.labelExitBeepsAtStay = new System.Windows.Forms.Label();
            this.checkBoxExitBeepsAtStay = new System.Windows.Forms.CheckBox();
            this.panelMultiView = new System.Windows.Forms.Panel();
            this.labelMuiltView = new System.Windows.Forms.Label();
            this.checkBoxMuiltView = new System.Windows.Forms.CheckBox();
            this.panelEmergencyKey = new System.Windows.Forms.Panel();
            this.labelEmergencyKey = new System.Windows.Forms.Label();
            this.checkBoxBoxEmergencyKey = new System.Windows.Forms.CheckBox();
            this.panelSerialCode = new System.Windows.Forms.Panel();
            this.labelSerialCode = new System.Windows.Forms.Label();
            this.textBoxSerialCode = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelSubCaption = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.panelRemark.SuspendLayout();
            this.panelAssignUoToKey.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panelFunctionKey.SuspendLayout();
            this.panelSupervision.SuspendLayout();
            this.panelDoorChime.SuspendLayout();
            this.panelExitBeepsAtStay.SuspendLayout();
            this.panelMultiView.SuspendLayout();
            this.panelEmergencyKey.SuspendLayout();
            this.panelSerialCode.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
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
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.panelRemark);
            this.panel2Way.Controls.Add(this.panelAssignUoToKey);
            this.panel2Way.Controls.Add(this.panelFunctionKey);
            this.panel2Way.Controls.Add(this.panelSupervision);
            this.panel2Way.Controls.Add(this.panelDoorChime);
            this.panel2Way.Controls.Add(this.panelExitBeepsAtStay);
            this.panel2Way.Controls.Add(this.panelMultiView);
            this.panel2Way.Controls.Add(this.panelEmergencyKey);
            this.panel2Way.Controls.Add(this.panelSerialCode);
            this.panel2Way.Name = "panel2Way";
            // 
            // panelRemark
            // 
            resources.ApplyResources(this.panelRemark, "panelRemark");
            this.panelRemark.Controls.Add(this.textBoxRemark);
            this.panelRemark.Controls.Add(this.labelRemark1Way);
            this.panelRemark.Name = "panelRemark";
            // 
            // textBoxRemark
            // 
            resources.ApplyResources(this.textBoxRemark, "textBoxRemark");
            this.textBoxRemark.Name = "textBoxRemark";
            // 
            // labelRemark1Way
            // 
            resources.ApplyResources(this.labelRemark1Way, "labelRemark1Way");
            this.labelRemark1Way.Name = "labelRemark1Way";
            // 
            // panelAssignUoToKey
            // 
            resources.ApplyResources(this.panelAssignUoToKey, "panelAssignUoToKey");
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO3);
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO2);
            this.panelAssignUoToKey.Controls.Add(this.comboBoxUO1);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey3);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey2);
            this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey1);
            this.panelAssignUoToKey.Name = "panelAssignUoToKey";
            // 
            // comboBoxUO3
            // 
            this.comboBoxUO3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUO3, "comboBoxUO3");
            this.comboBoxUO3.Name = "comboBoxUO3";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // comboBoxUO2
            // 
            this.comboBoxUO2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUO2, "comboBoxUO2");
            this.comboBoxUO2.Name = "comboBoxUO2";
            // 
            // comboBoxUO1
            // 
            this.comboBoxUO1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUO1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUO1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUO1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUO1, "comboBoxUO1");
            this.comboBoxUO1.Name = "comboBoxUO1";
            // 
            // labelAssignUoToKey3
            // 
            resources.ApplyResources(this.labelAssignUoToKey3, "labelAssignUoToKey3");
            this.labelAssignUoToKey3.Name = "labelAssignUoToKey3";
            // 
            // labelAssignUoToKey2
            // 
            resources.ApplyResources(this.labelAssignUoToKey2, "labelAssignUoToKey2");
            this.labelAssignUoToKey2.Name = "labelAssignUoToKey2";
            // 
            // labelAssignUoToKey1
            // 
            resources.ApplyResources(this.labelAssignUoToKey1, "labelAssignUoToKey1");
            this.labelAssignUoToKey1.Name = "labelAssignUoToKey1";
            // 
            // panelFunctionKey
            // 
            resources.ApplyResources(this.panelFunctionKey, "panelFunctionKey");
            this.panelFunctionKey.Controls.Add(this.comboBoxFunctionKey);
            this.panelFunctionKey.Controls.Add(this.labelFunctionKey);
            this.panelFunctionKey.Name = "panelFunctionKey";
            // 
            // comboBoxFunctionKey
            // 
            this.comboBoxFunctionKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxFunctionKey.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxFunctionKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunctionKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxFunctionKey.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxFunctionKey, "comboBoxFunctionKey");
            this.comboBoxFunctionKey.Name = "comboBoxFunctionKey";
            // 
            // labelFunctionKey
            // 
            resources.ApplyResources(this.labelFunctionKey, "labelFunctionKey");
            this.labelFunctionKey.Name = "labelFunctionKey";
            // 
            // panelSupervision
            // 
            this.panelSupervision.Controls.Add(this.labelSupervision);
            this.panelSupervision.Controls.Add(this.checkBoxSupervision);
            resources.ApplyResources(this.panelSupervision, "panelSupervision");
            this.panelSupervision.Name = "panelSupervision";
            // 
            // labelSupervision
            // 
            resources.ApplyResources(this.labelSupervision, "labelSupervision");
            this.labelSupervision.Name = "labelSupervision";
            // 
            // checkBoxSupervision
            // 
            this.checkBoxSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkBoxSupervision, "checkBoxSupervision");
            this.checkBoxSupervision.Name = "checkBoxSupervision";
            this.checkBoxSupervision.UseVisualStyleBackColor = true;
            // 
            // panelDoorChime
            // 
            resources.ApplyResources(this.panelDoorChime, "panelDoorChime");
            this.panelDoorChime.Controls.Add(this.labelDoorChime);
            this.panelDoorChime.Controls.Add(this.checkBoxDoorChime);
            this.panelDoorChime.Name = "panelDoorChime";
            // 
            // labelDoorChime
            // 
            resources.ApplyResources(this.labelDoorChime, "labelDoorChime");
            this.labelDoorChime.Name = "labelDoorChime";
            // 
            // checkBoxDoorChime
            // 
            this.checkBoxDoorChime.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkBoxDoorChime, "checkBoxDoorChime");
            this.checkBoxDoorChime.Name = "checkBoxDoorChime";
            this.checkBoxDoorChime.UseVisualStyleBackColor = true;
            // 
            // panelExitBeepsAtStay
            // 
            resources.ApplyResources(this.panelExitBeepsAtStay, "panelExitBeepsAtStay");
            this.panelExitBeepsAtStay.Controls.Add(this.labelExitBeepsAtStay);
            this.panelExitBeepsAtStay.Controls.Add(this.checkBoxExitBeepsAtStay);
            this.panelExitBeepsAtStay.Name = "panelExitBeepsAtStay";
            // 
            // labelExitBeepsAtStay
            // 
            resources.ApplyResources(this.labelExitBeepsAtStay, "labelExitBeepsAtStay");
            this.labelExitBeepsAtStay.Name = "labelExitBeepsAtStay";
            // 
            // checkBoxExitBeepsAtStay
            // 
            this.checkBoxExitBeepsAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkBoxExitBeepsAtStay, "checkBoxExitBeepsAtStay");
            this.checkBoxExitBeepsAtStay.Name = "checkBoxExitBeepsAtStay";
            this.checkBoxExitBeepsAtStay.UseVisualStyleBackColor = true;
            // 
            // panelMultiView
            // 
            resources.ApplyResources(this.panelMultiView, "panelMultiView");
            this.panelMultiView.Controls.Add(this.labelMuiltView);
            this.panelMultiView.Controls.Add(this.checkBoxMuiltView);
            this.panelMultiView.Name = "panelMultiView";
            // 
            // labelMuiltView
            // 
            resources.ApplyResources(this.labelMuiltView, "labelMuiltView");
            this.labelMuiltView.Name = "labelMuiltView";
            // 
            // checkBoxMuiltView
            // 
            this.checkBoxMuiltView.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkBoxMuiltView, "checkBoxMuiltView");
            this.checkBoxMuiltView.Name = "checkBoxMuiltView";
            this.checkBoxMuiltView.UseVisualStyleBackColor = true;
            // 
            // panelEmergencyKey
            // 
            resources.ApplyResources(this.panelEmergencyKey, "panelEmergencyKey");
            this.panelEmergencyKey.Controls.Add(this.labelEmergencyKey);
            this.panelEmergencyKey.Controls.Add(this.checkBoxBoxEmergencyKey);
            this.panelEmergencyKey.Name = "panelEmergencyKey";
            // 
            // labelEmergencyKey
            // 
            resources.ApplyResources(this.labelEmergencyKey, "labelEmergencyKey");
            this.labelEmergencyKey.Name = "labelEmergencyKey";
            // 
            // checkBoxBoxEmergencyKey
            // 
            this.checkBoxBoxEmergencyKey.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkBoxBoxEmergencyKey, "checkBoxBoxEmergencyKey");
            this.checkBoxBoxEmergencyKey.Name = "checkBoxBoxEmergencyKey";
            this.checkBoxBoxEmergencyKey.UseVisualStyleBackColor = true;
            // 
            // panelSerialCode
            // 
            resources.ApplyResources(this.panelSerialCode, "panelSerialCode");
            this.panelSerialCode.Controls.Add(this.labelSerialCode);
            this.panelSerialCode.Controls.Add(this.textBoxSerialCode);
            this.panelSerialCode.Name = "panelSerialCode";
            // 
            // labelSerialCode
            // 
            resources.ApplyResources(this.labelSerialCode, "labelSerialCode");
            this.labelSerialCode.Name = "labelSerialCode";
            // 
            // textBoxSerialCode
            // 
            this.textBoxSerialCode.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textBoxSerialCode, "textBoxSerialCode");
            this.textBoxSerialCode.Name = "textBoxSerialCode";
            this.textBoxSerialCode.ReadOnly = true;
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.labelSubCaption);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Name = "panel15";
            // 
            // labelSubCaption
            // 
            this.labelSubCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelSubCaption, "labelSubCaption");
            this.labelSubCaption.Name = "labelSubCaption";
            this.labelSubCaption.Click += new System.EventHandler(this.labelSubCaption_Click);
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // AdvancedKeyPadWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedKeyPadWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2Way.ResumeLayout(false);
            this.panelRemark.ResumeLayout(false);
            this.panelRemark.PerformLayout();
            this.panelAssignUoToKey.ResumeLayout(false);
            this.panelAssignUoToKey.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panelFunctionKey.ResumeLayout(false);
            this.panelFunctionKey.PerformLayout();
            this.panelSupervision.ResumeLayout(false);
            this.panelSupervision.PerformLayout();
            this.panelDoorChime.ResumeLayout(false);
            this.panelDoorChime.PerformLayout();
            this.panelExitBeepsAtStay.ResumeLayout(false);
            this.panelExitBeepsAtStay.PerformLayout();
            this.panelMultiView.ResumeLayout(false);
            this.panelMultiView.PerformLayout();
            this.panelEmergencyKey.ResumeLayout(false);
            this.panelEmergencyKey.PerformLayout();
            this.panelSerialCode.ResumeLayout(false);
            this.panelSerialCode.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private Panel panel2;
		private ButtonBlack buttonCancel;
		private ButtonBlack buttonOK;
		private Panel panelButtonRAlign;
		private Panel panel1;
		private Panel panel2Way;
		private Label labelEmergencyKey;
		private Label labelExitBeepsAtStay;
		private Label labelMuiltView;
		private ContextMenuStrip contextMenuStripControlBased;
		private ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private TextBox textBoxRemark;
		private TextBox textBoxSerialCode;
		private Label labelRemark1Way;
		private Label labelSerialCode;
		private CheckBox checkBoxMuiltView;
		private CheckBox checkBoxBoxEmergencyKey;
		private CheckBox checkBoxExitBeepsAtStay;
		private Panel panelSerialCode;
		private Panel panelMultiView;
		private Panel panelEmergencyKey;
		private Panel panelRemark;
		private Panel panelExitBeepsAtStay;
		private Panel panel15;
		private Label labelSubCaption;
		private Panel panel16;
		private Panel panelDoorChime;
		private Label labelDoorChime;
		private CheckBox checkBoxDoorChime;
		private Panel panelFunctionKey;
		private Label labelFunctionKey;
		private Panel panelAssignUoToKey;
		private ComboBox comboBoxUO3;
		private ComboBox comboBoxUO2;
		private ComboBox comboBoxUO1;
		private Label labelAssignUoToKey3;
		private Label labelAssignUoToKey2;
		private Label labelAssignUoToKey1;
		private ComboBox comboBoxFunctionKey;
        private Panel panelSupervision;
        private Label labelSupervision;
        private CheckBox checkBoxSupervision;

	}
}
