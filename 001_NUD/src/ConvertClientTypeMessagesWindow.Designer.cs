namespace NUD
{
    partial class ConvertClientTypeMessagesWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertClientTypeMessagesWindow));
            this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.panelReceiveAll = new System.Windows.Forms.Panel();
            this.checkBoxReceiveAll = new System.Windows.Forms.CheckBox();
            this.panelMessagesErrors = new System.Windows.Forms.Panel();
            this.panelPspToLspMessagesErrors = new System.Windows.Forms.Panel();
            this.PspToLspListBox = new System.Windows.Forms.ListBox();
            this.panelSelectBusIdAndClientName = new System.Windows.Forms.Panel();
            this.panelPspToLspSelectBusId = new System.Windows.Forms.Panel();
            this.comboBoxProsysPlusBus3 = new System.Windows.Forms.ComboBox();
            this.comboBoxProsysPlusBus2 = new System.Windows.Forms.ComboBox();
            this.comboBoxProsysPlusBus1 = new System.Windows.Forms.ComboBox();
            this.labelLspBus3 = new System.Windows.Forms.Label();
            this.labelLspBus2 = new System.Windows.Forms.Label();
            this.labelLspBus1 = new System.Windows.Forms.Label();
            this.labelProsysPlusBusesNo = new System.Windows.Forms.Label();
            this.labelLightsysPlusBusesNo = new System.Windows.Forms.Label();
            this.panelLsToLspSelectBusIP = new System.Windows.Forms.Panel();
            this.comboBoxSelectBusId = new System.Windows.Forms.ComboBox();
            this.labelSelectBusId = new System.Windows.Forms.Label();
            this.panelClientName = new System.Windows.Forms.Panel();
            this.textBoxClientName = new System.Windows.Forms.TextBox();
            this.labelClientName = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelUpgrade = new System.Windows.Forms.Panel();
            this.buttonUpgrade = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelOk = new System.Windows.Forms.Panel();
            this.buttonOk = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelUpdate = new System.Windows.Forms.Panel();
            this.buttonUpdate = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelConvert = new System.Windows.Forms.Panel();
            this.buttonConvert = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelCancel = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panelMessage.SuspendLayout();
            this.panelReceiveAll.SuspendLayout();
            this.panelMessagesErrors.SuspendLayout();
            this.panelPspToLspMessagesErrors.SuspendLayout();
            this.panelSelectBusIdAndClientName.SuspendLayout();
            this.panelPspToLspSelectBusId.SuspendLayout();
            this.panelLsToLspSelectBusIP.SuspendLayout();
            this.panelClientName.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelUpgrade.SuspendLayout();
            this.panelOk.SuspendLayout();
            this.panelUpdate.SuspendLayout();
            this.panelConvert.SuspendLayout();
            this.panelCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopLine
            // 
            this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.panelTopLine, "panelTopLine");
            this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTopLine.Name = "panelTopLine";
            // 
            // panelMessage
            // 
            this.panelMessage.Controls.Add(this.panelReceiveAll);
            this.panelMessage.Controls.Add(this.panelMessagesErrors);
            resources.ApplyResources(this.panelMessage, "panelMessage");
            this.panelMessage.Name = "panelMessage";
            // 
            // panelReceiveAll
            // 
            this.panelReceiveAll.Controls.Add(this.checkBoxReceiveAll);
            resources.ApplyResources(this.panelReceiveAll, "panelReceiveAll");
            this.panelReceiveAll.Name = "panelReceiveAll";
            // 
            // checkBoxReceiveAll
            // 
            resources.ApplyResources(this.checkBoxReceiveAll, "checkBoxReceiveAll");
            this.checkBoxReceiveAll.Name = "checkBoxReceiveAll";
            this.checkBoxReceiveAll.UseVisualStyleBackColor = true;
            // 
            // panelMessagesErrors
            // 
            resources.ApplyResources(this.panelMessagesErrors, "panelMessagesErrors");
            this.panelMessagesErrors.Controls.Add(this.panelPspToLspMessagesErrors);
            this.panelMessagesErrors.Controls.Add(this.panelSelectBusIdAndClientName);
            this.panelMessagesErrors.Name = "panelMessagesErrors";
            // 
            // panelPspToLspMessagesErrors
            // 
            this.panelPspToLspMessagesErrors.Controls.Add(this.PspToLspListBox);
            resources.ApplyResources(this.panelPspToLspMessagesErrors, "panelPspToLspMessagesErrors");
            this.panelPspToLspMessagesErrors.Name = "panelPspToLspMessagesErrors";
            // 
            // PspToLspListBox
            // 
            resources.ApplyResources(this.PspToLspListBox, "PspToLspListBox");
            this.PspToLspListBox.FormattingEnabled = true;
            this.PspToLspListBox.Name = "PspToLspListBox";
            // 
            // panelSelectBusIdAndClientName
            // 
            this.panelSelectBusIdAndClientName.Controls.Add(this.panelPspToLspSelectBusId);
            this.panelSelectBusIdAndClientName.Controls.Add(this.panelLsToLspSelectBusIP);
            this.panelSelectBusIdAndClientName.Controls.Add(this.panelClientName);
            resources.ApplyResources(this.panelSelectBusIdAndClientName, "panelSelectBusIdAndClientName");
            this.panelSelectBusIdAndClientName.Name = "panelSelectBusIdAndClientName";
            // 
            // panelPspToLspSelectBusId
            // 
            this.panelPspToLspSelectBusId.Controls.Add(this.comboBoxProsysPlusBus3);
            this.panelPspToLspSelectBusId.Controls.Add(this.comboBoxProsysPlusBus2);
            this.panelPspToLspSelectBusId.Controls.Add(this.comboBoxProsysPlusBus1);
            this.panelPspToLspSelectBusId.Controls.Add(this.labelLspBus3);
            this.panelPspToLspSelectBusId.Controls.Add(this.labelLspBus2);
            this.panelPspToLspSelectBusId.Controls.Add(this.labelLspBus1);
            this.panelPspToLspSelectBusId.Controls.Add(this.labelProsysPlusBusesNo);
            this.panelPspToLspSelectBusId.Controls.Add(this.labelLightsysPlusBusesNo);
            resources.ApplyResources(this.panelPspToLspSelectBusId, "panelPspToLspSelectBusId");
            this.panelPspToLspSelectBusId.Name = "panelPspToLspSelectBusId";
            // 
            // comboBoxProsysPlusBus3
            // 
            this.comboBoxProsysPlusBus3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxProsysPlusBus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProsysPlusBus3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxProsysPlusBus3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxProsysPlusBus3, "comboBoxProsysPlusBus3");
            this.comboBoxProsysPlusBus3.Name = "comboBoxProsysPlusBus3";
            this.comboBoxProsysPlusBus3.Sorted = true;
            // 
            // comboBoxProsysPlusBus2
            // 
            this.comboBoxProsysPlusBus2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxProsysPlusBus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProsysPlusBus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxProsysPlusBus2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxProsysPlusBus2, "comboBoxProsysPlusBus2");
            this.comboBoxProsysPlusBus2.Name = "comboBoxProsysPlusBus2";
            this.comboBoxProsysPlusBus2.Sorted = true;
            // 
            // comboBoxProsysPlusBus1
            // 
            this.comboBoxProsysPlusBus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxProsysPlusBus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProsysPlusBus1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxProsysPlusBus1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxProsysPlusBus1, "comboBoxProsysPlusBus1");
            this.comboBoxProsysPlusBus1.Name = "comboBoxProsysPlusBus1";
            this.comboBoxProsysPlusBus1.Sorted = true;
            // 
            // labelLspBus3
            // 
            resources.ApplyResources(this.labelLspBus3, "labelLspBus3");
            this.labelLspBus3.Name = "labelLspBus3";
            // 
            // labelLspBus2
            // 
            resources.ApplyResources(this.labelLspBus2, "labelLspBus2");
            this.labelLspBus2.Name = "labelLspBus2";
            // 
            // labelLspBus1
            // 
            resources.ApplyResources(this.labelLspBus1, "labelLspBus1");
            this.labelLspBus1.Name = "labelLspBus1";
            // 
            // labelProsysPlusBusesNo
            // 
            resources.ApplyResources(this.labelProsysPlusBusesNo, "labelProsysPlusBusesNo");
            this.labelProsysPlusBusesNo.Name = "labelProsysPlusBusesNo";
            // 
            // labelLightsysPlusBusesNo
            // 
            resources.ApplyResources(this.labelLightsysPlusBusesNo, "labelLightsysPlusBusesNo");
            this.labelLightsysPlusBusesNo.Name = "labelLightsysPlusBusesNo";
            // 
            // panelLsToLspSelectBusIP
            // 
            this.panelLsToLspSelectBusIP.Controls.Add(this.comboBoxSelectBusId);
            this.panelLsToLspSelectBusIP.Controls.Add(this.labelSelectBusId);
            resources.ApplyResources(this.panelLsToLspSelectBusIP, "panelLsToLspSelectBusIP");
            this.panelLsToLspSelectBusIP.Name = "panelLsToLspSelectBusIP";
            // 
            // comboBoxSelectBusId
            // 
            this.comboBoxSelectBusId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxSelectBusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBusId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxSelectBusId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSelectBusId, "comboBoxSelectBusId");
            this.comboBoxSelectBusId.Name = "comboBoxSelectBusId";
            this.comboBoxSelectBusId.Sorted = true;
            // 
            // labelSelectBusId
            // 
            resources.ApplyResources(this.labelSelectBusId, "labelSelectBusId");
            this.labelSelectBusId.Name = "labelSelectBusId";
            // 
            // panelClientName
            // 
            this.panelClientName.Controls.Add(this.textBoxClientName);
            this.panelClientName.Controls.Add(this.labelClientName);
            resources.ApplyResources(this.panelClientName, "panelClientName");
            this.panelClientName.Name = "panelClientName";
            // 
            // textBoxClientName
            // 
            resources.ApplyResources(this.textBoxClientName, "textBoxClientName");
            this.textBoxClientName.Name = "textBoxClientName";
            // 
            // labelClientName
            // 
            resources.ApplyResources(this.labelClientName, "labelClientName");
            this.labelClientName.Name = "labelClientName";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panelButtons.Controls.Add(this.panelUpgrade);
            this.panelButtons.Controls.Add(this.panelOk);
            this.panelButtons.Controls.Add(this.panelUpdate);
            this.panelButtons.Controls.Add(this.panelConvert);
            this.panelButtons.Controls.Add(this.panelCancel);
            this.panelButtons.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.Name = "panelButtons";
            // 
            // panelUpgrade
            // 
            this.panelUpgrade.Controls.Add(this.buttonUpgrade);
            resources.ApplyResources(this.panelUpgrade, "panelUpgrade");
            this.panelUpgrade.Name = "panelUpgrade";
            // 
            // buttonUpgrade
            // 
            resources.ApplyResources(this.buttonUpgrade, "buttonUpgrade");
            this.buttonUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonUpgrade.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonUpgrade.ImageLeft")));
            this.buttonUpgrade.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonUpgrade.ImageMiddle")));
            this.buttonUpgrade.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonUpgrade.ImageRight")));
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // panelOk
            // 
            this.panelOk.Controls.Add(this.buttonOk);
            resources.ApplyResources(this.panelOk, "panelOk");
            this.panelOk.Name = "panelOk";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOk.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOk.ImageLeft")));
            this.buttonOk.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOk.ImageMiddle")));
            this.buttonOk.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOk.ImageRight")));
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panelUpdate
            // 
            this.panelUpdate.Controls.Add(this.buttonUpdate);
            resources.ApplyResources(this.panelUpdate, "panelUpdate");
            this.panelUpdate.Name = "panelUpdate";
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonUpdate.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.ImageLeft")));
            this.buttonUpdate.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.ImageMiddle")));
            this.buttonUpdate.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.ImageRight")));
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // panelConvert
            // 
            this.panelConvert.Controls.Add(this.buttonConvert);
            resources.ApplyResources(this.panelConvert, "panelConvert");
            this.panelConvert.Name = "panelConvert";
            // 
            // buttonConvert
            // 
            resources.ApplyResources(this.buttonConvert, "buttonConvert");
            this.buttonConvert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonConvert.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonConvert.ImageLeft")));
            this.buttonConvert.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonConvert.ImageMiddle")));
            this.buttonConvert.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonConvert.ImageRight")));
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // panelCancel
            // 
            this.panelCancel.Controls.Add(this.buttonCancel);
            resources.ApplyResources(this.panelCancel, "panelCancel");
            this.panelCancel.Name = "panelCancel";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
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
            // ConvertClientTypeMessagesWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ControlBox = false;
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelTopLine);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "ConvertClientTypeMessagesWindow";
            this.Load += new System.EventHandler(this.ConvertClientTypeMessagesWindow_Load);
            this.panelMessage.ResumeLayout(false);
            this.panelReceiveAll.ResumeLayout(false);
            this.panelReceiveAll.PerformLayout();
            this.panelMessagesErrors.ResumeLayout(false);
            this.panelPspToLspMessagesErrors.ResumeLayout(false);
            this.panelSelectBusIdAndClientName.ResumeLayout(false);
            this.panelPspToLspSelectBusId.ResumeLayout(false);
            this.panelPspToLspSelectBusId.PerformLayout();
            this.panelLsToLspSelectBusIP.ResumeLayout(false);
            this.panelLsToLspSelectBusIP.PerformLayout();
            this.panelClientName.ResumeLayout(false);
            this.panelClientName.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelUpgrade.ResumeLayout(false);
            this.panelOk.ResumeLayout(false);
            this.panelUpdate.ResumeLayout(false);
            this.panelConvert.ResumeLayout(false);
            this.panelCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TeldaNix.Configuration.Forms.Controls.GPanel panelTopLine;
        private System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Panel panelCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonUpdate;
        private System.Windows.Forms.ComboBox comboBoxSelectBusId;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelMessagesErrors;
        private System.Windows.Forms.Panel panelConvert;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonConvert;
        private System.Windows.Forms.Label labelSelectBusId;
        private System.Windows.Forms.Panel panelUpdate;
        private System.Windows.Forms.TextBox textBoxClientName;
        private System.Windows.Forms.Label labelClientName;
        private System.Windows.Forms.Panel panelSelectBusIdAndClientName;
        private System.Windows.Forms.Panel panelOk;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOk;
        private System.Windows.Forms.Panel panelReceiveAll;
        private System.Windows.Forms.CheckBox checkBoxReceiveAll;
        private System.Windows.Forms.Panel panelUpgrade;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonUpgrade;
        private System.Windows.Forms.Panel panelPspToLspSelectBusId;
        private System.Windows.Forms.Panel panelLsToLspSelectBusIP;
        private System.Windows.Forms.Panel panelClientName;
        private System.Windows.Forms.ListBox PspToLspListBox;
        private System.Windows.Forms.Label labelLightsysPlusBusesNo;
        private System.Windows.Forms.ComboBox comboBoxProsysPlusBus3;
        private System.Windows.Forms.ComboBox comboBoxProsysPlusBus2;
        private System.Windows.Forms.ComboBox comboBoxProsysPlusBus1;
        private System.Windows.Forms.Label labelLspBus3;
        private System.Windows.Forms.Label labelLspBus2;
        private System.Windows.Forms.Label labelLspBus1;
        private System.Windows.Forms.Label labelProsysPlusBusesNo;
        private System.Windows.Forms.Panel panelPspToLspMessagesErrors;
    }
}
