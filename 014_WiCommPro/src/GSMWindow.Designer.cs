namespace WiCommPro
{
    partial class GSMWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMWindow));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.checkBoxDisableGSM = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxCallerId = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.textBoxSIMPinCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxSimPhoneNumber = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.textBoxSMSCenterPhone = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelSimPhoneNumber = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxGSMNetworkSensativity = new System.Windows.Forms.ComboBox();
            this.labelGSMNetworkSensativity = new System.Windows.Forms.Label();
            this.labelSIMPINCode = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.keepAliveUpDownBackup = new TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown();
            this.keepAliveUpDownPrimary = new TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown();
            this.keepAliveUpDownSecondary = new TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.header3 = new TeldaNix.Configuration.Forms.Controls.Header();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownSIMExpirationTime = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownGSMLossDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelGSMLossDelay = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.labelTimers = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelServiceCommand = new System.Windows.Forms.Label();
            this.labelPhoneToSendCreditRequest = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.comboBoxGetCreditBy = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.TextBoxPhoneToReceiveSMSCreditMessage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TextBoxPhoneToGetCreditMessage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxSMSCreditMessage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.NumericUpDownSMTPPort = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.header2 = new TeldaNix.Configuration.Forms.Controls.Header();
            this.header1 = new TeldaNix.Configuration.Forms.Controls.Header();
            this.TextBoxGSMGPRSModuleEmailAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxSMTPPassword = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxSMTPUserName = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxMailHost = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBoxAPNPassword = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxAPNUserName = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxaAPN = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelGPRS = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panelListenerGprsIpConnection = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.rangedTextBoxHostSubnet = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelHostSubnet = new System.Windows.Forms.Label();
            this.rangedNumericUpDownListenerPort = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelListenerPort = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.labelListenerGprsIpConnection = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelListenerGprsIpConnection.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel30.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel15);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel17);
            this.panel9.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.checkBoxDisableGSM);
            this.panel18.Controls.Add(this.checkBoxCallerId);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // checkBoxDisableGSM
            // 
            resources.ApplyResources(this.checkBoxDisableGSM, "checkBoxDisableGSM");
            this.checkBoxDisableGSM.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableGSM.Name = "checkBoxDisableGSM";
            this.checkBoxDisableGSM.UseVisualStyleBackColor = true;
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
            // checkBoxCallerId
            // 
            resources.ApplyResources(this.checkBoxCallerId, "checkBoxCallerId");
            this.checkBoxCallerId.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCallerId.Name = "checkBoxCallerId";
            this.checkBoxCallerId.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel19.Controls.Add(this.labelControls);
            this.panel19.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.textBoxSIMPinCode);
            this.panel11.Controls.Add(this.TextBoxSimPhoneNumber);
            this.panel11.Controls.Add(this.textBoxSMSCenterPhone);
            this.panel11.Controls.Add(this.labelSimPhoneNumber);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Controls.Add(this.comboBoxGSMNetworkSensativity);
            this.panel11.Controls.Add(this.labelGSMNetworkSensativity);
            this.panel11.Controls.Add(this.labelSIMPINCode);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // textBoxSIMPinCode
            // 
            this.textBoxSIMPinCode.AutoSizeHeight = true;
            this.textBoxSIMPinCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxSIMPinCode.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textBoxSIMPinCode, "textBoxSIMPinCode");
            this.textBoxSIMPinCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSIMPinCode.MaxLength = 16;
            this.textBoxSIMPinCode.Name = "textBoxSIMPinCode";
            this.textBoxSIMPinCode.PasswordChar = '\0';
            this.textBoxSIMPinCode.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxSIMPinCode.ReadOnly = false;
            this.textBoxSIMPinCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSIMPinCode.UseSystemPasswordChar = false;
            // 
            // TextBoxSimPhoneNumber
            // 
            this.TextBoxSimPhoneNumber.AutoSizeHeight = true;
            this.TextBoxSimPhoneNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSimPhoneNumber.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxSimPhoneNumber, "TextBoxSimPhoneNumber");
            this.TextBoxSimPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxSimPhoneNumber.MaxLength = 16;
            this.TextBoxSimPhoneNumber.Name = "TextBoxSimPhoneNumber";
            this.TextBoxSimPhoneNumber.PasswordChar = '\0';
            this.TextBoxSimPhoneNumber.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxSimPhoneNumber.ReadOnly = false;
            this.TextBoxSimPhoneNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSimPhoneNumber.UseSystemPasswordChar = false;
            // 
            // textBoxSMSCenterPhone
            // 
            this.textBoxSMSCenterPhone.AutoSizeHeight = true;
            this.textBoxSMSCenterPhone.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxSMSCenterPhone.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textBoxSMSCenterPhone, "textBoxSMSCenterPhone");
            this.textBoxSMSCenterPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSMSCenterPhone.MaxLength = 16;
            this.textBoxSMSCenterPhone.Name = "textBoxSMSCenterPhone";
            this.textBoxSMSCenterPhone.PasswordChar = '\0';
            this.textBoxSMSCenterPhone.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxSMSCenterPhone.ReadOnly = false;
            this.textBoxSMSCenterPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSMSCenterPhone.UseSystemPasswordChar = false;
            // 
            // labelSimPhoneNumber
            // 
            resources.ApplyResources(this.labelSimPhoneNumber, "labelSimPhoneNumber");
            this.labelSimPhoneNumber.Name = "labelSimPhoneNumber";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // comboBoxGSMNetworkSensativity
            // 
            this.comboBoxGSMNetworkSensativity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxGSMNetworkSensativity.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxGSMNetworkSensativity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGSMNetworkSensativity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxGSMNetworkSensativity.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxGSMNetworkSensativity, "comboBoxGSMNetworkSensativity");
            this.comboBoxGSMNetworkSensativity.Name = "comboBoxGSMNetworkSensativity";
            // 
            // labelGSMNetworkSensativity
            // 
            resources.ApplyResources(this.labelGSMNetworkSensativity, "labelGSMNetworkSensativity");
            this.labelGSMNetworkSensativity.Name = "labelGSMNetworkSensativity";
            // 
            // labelSIMPINCode
            // 
            resources.ApplyResources(this.labelSIMPINCode, "labelSIMPINCode");
            this.labelSIMPINCode.Name = "labelSIMPINCode";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel13.Controls.Add(this.labelParameters);
            this.panel13.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // labelParameters
            // 
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.Name = "labelParameters";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel21);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.panel26);
            this.panel21.Controls.Add(this.panel27);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label23);
            this.panel26.Controls.Add(this.keepAliveUpDownBackup);
            this.panel26.Controls.Add(this.keepAliveUpDownPrimary);
            this.panel26.Controls.Add(this.keepAliveUpDownSecondary);
            this.panel26.Controls.Add(this.label17);
            this.panel26.Controls.Add(this.label20);
            this.panel26.Controls.Add(this.header3);
            this.panel26.Controls.Add(this.label22);
            this.panel26.Controls.Add(this.numericUpDownSIMExpirationTime);
            this.panel26.Controls.Add(this.numericUpDownGSMLossDelay);
            this.panel26.Controls.Add(this.labelGSMLossDelay);
            this.panel26.Controls.Add(this.label11);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // keepAliveUpDownBackup
            // 
            this.keepAliveUpDownBackup.AutoSizeHeight = true;
            this.keepAliveUpDownBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.keepAliveUpDownBackup.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.keepAliveUpDownBackup, "keepAliveUpDownBackup");
            this.keepAliveUpDownBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.keepAliveUpDownBackup.Interval = 100;
            this.keepAliveUpDownBackup.Name = "keepAliveUpDownBackup";
            this.keepAliveUpDownBackup.Offset = 10;
            this.keepAliveUpDownBackup.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.keepAliveUpDownBackup.Value = 0;
            // 
            // keepAliveUpDownPrimary
            // 
            this.keepAliveUpDownPrimary.AutoSizeHeight = true;
            this.keepAliveUpDownPrimary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.keepAliveUpDownPrimary.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.keepAliveUpDownPrimary, "keepAliveUpDownPrimary");
            this.keepAliveUpDownPrimary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.keepAliveUpDownPrimary.Interval = 100;
            this.keepAliveUpDownPrimary.Name = "keepAliveUpDownPrimary";
            this.keepAliveUpDownPrimary.Offset = 10;
            this.keepAliveUpDownPrimary.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.keepAliveUpDownPrimary.Value = 0;
            // 
            // keepAliveUpDownSecondary
            // 
            this.keepAliveUpDownSecondary.AutoSizeHeight = true;
            this.keepAliveUpDownSecondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.keepAliveUpDownSecondary.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.keepAliveUpDownSecondary, "keepAliveUpDownSecondary");
            this.keepAliveUpDownSecondary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.keepAliveUpDownSecondary.Interval = 100;
            this.keepAliveUpDownSecondary.Name = "keepAliveUpDownSecondary";
            this.keepAliveUpDownSecondary.Offset = 10;
            this.keepAliveUpDownSecondary.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.keepAliveUpDownSecondary.Value = 0;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // header3
            // 
            this.header3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.header3, "header3");
            this.header3.Name = "header3";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // numericUpDownSIMExpirationTime
            // 
            this.numericUpDownSIMExpirationTime.AutoSizeHeight = true;
            this.numericUpDownSIMExpirationTime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownSIMExpirationTime.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownSIMExpirationTime, "numericUpDownSIMExpirationTime");
            this.numericUpDownSIMExpirationTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownSIMExpirationTime.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownSIMExpirationTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSIMExpirationTime.Name = "numericUpDownSIMExpirationTime";
            this.numericUpDownSIMExpirationTime.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownSIMExpirationTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownGSMLossDelay
            // 
            this.numericUpDownGSMLossDelay.AutoSizeHeight = true;
            this.numericUpDownGSMLossDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownGSMLossDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownGSMLossDelay, "numericUpDownGSMLossDelay");
            this.numericUpDownGSMLossDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownGSMLossDelay.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownGSMLossDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownGSMLossDelay.Name = "numericUpDownGSMLossDelay";
            this.numericUpDownGSMLossDelay.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownGSMLossDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelGSMLossDelay
            // 
            resources.ApplyResources(this.labelGSMLossDelay, "labelGSMLossDelay");
            this.labelGSMLossDelay.Name = "labelGSMLossDelay";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel27.Controls.Add(this.labelTimers);
            this.panel27.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // labelTimers
            // 
            this.labelTimers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.Name = "labelTimers";
            // 
            // panel28
            // 
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.labelServiceCommand);
            this.panel12.Controls.Add(this.labelPhoneToSendCreditRequest);
            this.panel12.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // labelServiceCommand
            // 
            resources.ApplyResources(this.labelServiceCommand, "labelServiceCommand");
            this.labelServiceCommand.Name = "labelServiceCommand";
            // 
            // labelPhoneToSendCreditRequest
            // 
            resources.ApplyResources(this.labelPhoneToSendCreditRequest, "labelPhoneToSendCreditRequest");
            this.labelPhoneToSendCreditRequest.Name = "labelPhoneToSendCreditRequest";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel24);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.comboBoxGetCreditBy);
            this.panel23.Controls.Add(this.label15);
            this.panel23.Controls.Add(this.label21);
            this.panel23.Controls.Add(this.TextBoxPhoneToReceiveSMSCreditMessage);
            this.panel23.Controls.Add(this.label16);
            this.panel23.Controls.Add(this.TextBoxPhoneToGetCreditMessage);
            this.panel23.Controls.Add(this.TextBoxSMSCreditMessage);
            this.panel23.Controls.Add(this.label12);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // comboBoxGetCreditBy
            // 
            this.comboBoxGetCreditBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxGetCreditBy.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxGetCreditBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGetCreditBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxGetCreditBy.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxGetCreditBy, "comboBoxGetCreditBy");
            this.comboBoxGetCreditBy.Name = "comboBoxGetCreditBy";
            this.comboBoxGetCreditBy.SelectedIndexChanged += new System.EventHandler(this.comboBoxGetCreditBy_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // TextBoxPhoneToReceiveSMSCreditMessage
            // 
            this.TextBoxPhoneToReceiveSMSCreditMessage.AutoSizeHeight = true;
            this.TextBoxPhoneToReceiveSMSCreditMessage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxPhoneToReceiveSMSCreditMessage.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxPhoneToReceiveSMSCreditMessage, "TextBoxPhoneToReceiveSMSCreditMessage");
            this.TextBoxPhoneToReceiveSMSCreditMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxPhoneToReceiveSMSCreditMessage.MaxLength = 16;
            this.TextBoxPhoneToReceiveSMSCreditMessage.Name = "TextBoxPhoneToReceiveSMSCreditMessage";
            this.TextBoxPhoneToReceiveSMSCreditMessage.PasswordChar = '\0';
            this.TextBoxPhoneToReceiveSMSCreditMessage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxPhoneToReceiveSMSCreditMessage.ReadOnly = false;
            this.TextBoxPhoneToReceiveSMSCreditMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxPhoneToReceiveSMSCreditMessage.UseSystemPasswordChar = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // TextBoxPhoneToGetCreditMessage
            // 
            this.TextBoxPhoneToGetCreditMessage.AutoSizeHeight = true;
            this.TextBoxPhoneToGetCreditMessage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxPhoneToGetCreditMessage.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxPhoneToGetCreditMessage, "TextBoxPhoneToGetCreditMessage");
            this.TextBoxPhoneToGetCreditMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxPhoneToGetCreditMessage.MaxLength = 16;
            this.TextBoxPhoneToGetCreditMessage.Name = "TextBoxPhoneToGetCreditMessage";
            this.TextBoxPhoneToGetCreditMessage.PasswordChar = '\0';
            this.TextBoxPhoneToGetCreditMessage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxPhoneToGetCreditMessage.ReadOnly = false;
            this.TextBoxPhoneToGetCreditMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxPhoneToGetCreditMessage.UseSystemPasswordChar = false;
            // 
            // TextBoxSMSCreditMessage
            // 
            this.TextBoxSMSCreditMessage.AutoSizeHeight = true;
            this.TextBoxSMSCreditMessage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSMSCreditMessage.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxSMSCreditMessage, "TextBoxSMSCreditMessage");
            this.TextBoxSMSCreditMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxSMSCreditMessage.MaxLength = 16;
            this.TextBoxSMSCreditMessage.Name = "TextBoxSMSCreditMessage";
            this.TextBoxSMSCreditMessage.PasswordChar = '\0';
            this.TextBoxSMSCreditMessage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxSMSCreditMessage.ReadOnly = false;
            this.TextBoxSMSCreditMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSMSCreditMessage.UseSystemPasswordChar = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel24.Controls.Add(this.label14);
            this.panel24.Controls.Add(this.panel25);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.NumericUpDownSMTPPort);
            this.panel4.Controls.Add(this.header2);
            this.panel4.Controls.Add(this.header1);
            this.panel4.Controls.Add(this.TextBoxGSMGPRSModuleEmailAddress);
            this.panel4.Controls.Add(this.TextBoxSMTPPassword);
            this.panel4.Controls.Add(this.TextBoxSMTPUserName);
            this.panel4.Controls.Add(this.TextBoxMailHost);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.TextBoxAPNPassword);
            this.panel4.Controls.Add(this.TextBoxAPNUserName);
            this.panel4.Controls.Add(this.TextBoxaAPN);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // NumericUpDownSMTPPort
            // 
            this.NumericUpDownSMTPPort.AutoSizeHeight = true;
            this.NumericUpDownSMTPPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.NumericUpDownSMTPPort.DecimalPlaces = 0;
            resources.ApplyResources(this.NumericUpDownSMTPPort, "NumericUpDownSMTPPort");
            this.NumericUpDownSMTPPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.NumericUpDownSMTPPort.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NumericUpDownSMTPPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumericUpDownSMTPPort.Name = "NumericUpDownSMTPPort";
            this.NumericUpDownSMTPPort.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.NumericUpDownSMTPPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // header2
            // 
            this.header2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.header2, "header2");
            this.header2.Name = "header2";
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.header1, "header1");
            this.header1.Name = "header1";
            // 
            // TextBoxGSMGPRSModuleEmailAddress
            // 
            this.TextBoxGSMGPRSModuleEmailAddress.AutoSizeHeight = true;
            this.TextBoxGSMGPRSModuleEmailAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxGSMGPRSModuleEmailAddress.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxGSMGPRSModuleEmailAddress, "TextBoxGSMGPRSModuleEmailAddress");
            this.TextBoxGSMGPRSModuleEmailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxGSMGPRSModuleEmailAddress.MaxLength = 16;
            this.TextBoxGSMGPRSModuleEmailAddress.Name = "TextBoxGSMGPRSModuleEmailAddress";
            this.TextBoxGSMGPRSModuleEmailAddress.PasswordChar = '\0';
            this.TextBoxGSMGPRSModuleEmailAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxGSMGPRSModuleEmailAddress.ReadOnly = false;
            this.TextBoxGSMGPRSModuleEmailAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxGSMGPRSModuleEmailAddress.UseSystemPasswordChar = false;
            // 
            // TextBoxSMTPPassword
            // 
            this.TextBoxSMTPPassword.AutoSizeHeight = true;
            this.TextBoxSMTPPassword.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSMTPPassword.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxSMTPPassword, "TextBoxSMTPPassword");
            this.TextBoxSMTPPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxSMTPPassword.MaxLength = 16;
            this.TextBoxSMTPPassword.Name = "TextBoxSMTPPassword";
            this.TextBoxSMTPPassword.PasswordChar = '\0';
            this.TextBoxSMTPPassword.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxSMTPPassword.ReadOnly = false;
            this.TextBoxSMTPPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSMTPPassword.UseSystemPasswordChar = false;
            // 
            // TextBoxSMTPUserName
            // 
            this.TextBoxSMTPUserName.AutoSizeHeight = true;
            this.TextBoxSMTPUserName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSMTPUserName.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxSMTPUserName, "TextBoxSMTPUserName");
            this.TextBoxSMTPUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxSMTPUserName.MaxLength = 16;
            this.TextBoxSMTPUserName.Name = "TextBoxSMTPUserName";
            this.TextBoxSMTPUserName.PasswordChar = '\0';
            this.TextBoxSMTPUserName.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxSMTPUserName.ReadOnly = false;
            this.TextBoxSMTPUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSMTPUserName.UseSystemPasswordChar = false;
            // 
            // TextBoxMailHost
            // 
            this.TextBoxMailHost.AutoSizeHeight = true;
            this.TextBoxMailHost.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxMailHost.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxMailHost, "TextBoxMailHost");
            this.TextBoxMailHost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxMailHost.MaxLength = 16;
            this.TextBoxMailHost.Name = "TextBoxMailHost";
            this.TextBoxMailHost.PasswordChar = '\0';
            this.TextBoxMailHost.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxMailHost.ReadOnly = false;
            this.TextBoxMailHost.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxMailHost.UseSystemPasswordChar = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // TextBoxAPNPassword
            // 
            this.TextBoxAPNPassword.AutoSizeHeight = true;
            this.TextBoxAPNPassword.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxAPNPassword.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxAPNPassword, "TextBoxAPNPassword");
            this.TextBoxAPNPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxAPNPassword.MaxLength = 16;
            this.TextBoxAPNPassword.Name = "TextBoxAPNPassword";
            this.TextBoxAPNPassword.PasswordChar = '\0';
            this.TextBoxAPNPassword.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxAPNPassword.ReadOnly = false;
            this.TextBoxAPNPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxAPNPassword.UseSystemPasswordChar = false;
            // 
            // TextBoxAPNUserName
            // 
            this.TextBoxAPNUserName.AutoSizeHeight = true;
            this.TextBoxAPNUserName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxAPNUserName.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxAPNUserName, "TextBoxAPNUserName");
            this.TextBoxAPNUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxAPNUserName.MaxLength = 16;
            this.TextBoxAPNUserName.Name = "TextBoxAPNUserName";
            this.TextBoxAPNUserName.PasswordChar = '\0';
            this.TextBoxAPNUserName.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxAPNUserName.ReadOnly = false;
            this.TextBoxAPNUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxAPNUserName.UseSystemPasswordChar = false;
            // 
            // TextBoxaAPN
            // 
            this.TextBoxaAPN.AutoSizeHeight = true;
            this.TextBoxaAPN.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxaAPN.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.TextBoxaAPN, "TextBoxaAPN");
            this.TextBoxaAPN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxaAPN.MaxLength = 16;
            this.TextBoxaAPN.Name = "TextBoxaAPN";
            this.TextBoxaAPN.PasswordChar = '\0';
            this.TextBoxaAPN.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxaAPN.ReadOnly = false;
            this.TextBoxaAPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxaAPN.UseSystemPasswordChar = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelGPRS);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelGPRS
            // 
            this.labelGPRS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelGPRS, "labelGPRS");
            this.labelGPRS.Name = "labelGPRS";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // panelListenerGprsIpConnection
            // 
            this.panelListenerGprsIpConnection.Controls.Add(this.panel16);
            resources.ApplyResources(this.panelListenerGprsIpConnection, "panelListenerGprsIpConnection");
            this.panelListenerGprsIpConnection.Name = "panelListenerGprsIpConnection";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel29);
            this.panel16.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.rangedTextBoxHostSubnet);
            this.panel29.Controls.Add(this.labelHostSubnet);
            this.panel29.Controls.Add(this.rangedNumericUpDownListenerPort);
            this.panel29.Controls.Add(this.labelListenerPort);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // rangedTextBoxHostSubnet
            // 
            this.rangedTextBoxHostSubnet.AutoSizeHeight = true;
            this.rangedTextBoxHostSubnet.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.rangedTextBoxHostSubnet.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.rangedTextBoxHostSubnet, "rangedTextBoxHostSubnet");
            this.rangedTextBoxHostSubnet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxHostSubnet.MaxLength = 16;
            this.rangedTextBoxHostSubnet.Name = "rangedTextBoxHostSubnet";
            this.rangedTextBoxHostSubnet.PasswordChar = '\0';
            this.rangedTextBoxHostSubnet.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxHostSubnet.ReadOnly = false;
            this.rangedTextBoxHostSubnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxHostSubnet.UseSystemPasswordChar = false;
            // 
            // labelHostSubnet
            // 
            resources.ApplyResources(this.labelHostSubnet, "labelHostSubnet");
            this.labelHostSubnet.Name = "labelHostSubnet";
            // 
            // rangedNumericUpDownListenerPort
            // 
            this.rangedNumericUpDownListenerPort.AutoSizeHeight = true;
            this.rangedNumericUpDownListenerPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.rangedNumericUpDownListenerPort.DecimalPlaces = 0;
            resources.ApplyResources(this.rangedNumericUpDownListenerPort, "rangedNumericUpDownListenerPort");
            this.rangedNumericUpDownListenerPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedNumericUpDownListenerPort.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.rangedNumericUpDownListenerPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedNumericUpDownListenerPort.Name = "rangedNumericUpDownListenerPort";
            this.rangedNumericUpDownListenerPort.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedNumericUpDownListenerPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelListenerPort
            // 
            resources.ApplyResources(this.labelListenerPort, "labelListenerPort");
            this.labelListenerPort.Name = "labelListenerPort";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel30.Controls.Add(this.labelListenerGprsIpConnection);
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // labelListenerGprsIpConnection
            // 
            resources.ApplyResources(this.labelListenerGprsIpConnection, "labelListenerGprsIpConnection");
            this.labelListenerGprsIpConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelListenerGprsIpConnection.Name = "labelListenerGprsIpConnection";
            // 
            // panel31
            // 
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // GSMWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelListenerGprsIpConnection);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "GSMWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panelListenerGprsIpConnection.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxGSMGPRSModuleEmailAddress;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSMTPPassword;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSMTPUserName;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxMailHost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxAPNPassword;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxAPNUserName;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxaAPN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelGPRS;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelGSMNetworkSensativity;
        private System.Windows.Forms.Label labelSIMPINCode;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel14;
        private TeldaNix.Configuration.Forms.Controls.Header header2;
        private TeldaNix.Configuration.Forms.Controls.Header header1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxGSMNetworkSensativity;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown NumericUpDownSMTPPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel26;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownGSMLossDelay;
        private System.Windows.Forms.Label labelGSMLossDelay;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label labelTimers;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.CheckBox checkBoxCallerId;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label21;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownSIMExpirationTime;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxPhoneToReceiveSMSCreditMessage;
        private System.Windows.Forms.Label label16;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxPhoneToGetCreditMessage;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSMSCreditMessage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel25;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSMSCenterPhone;
        private System.Windows.Forms.Label labelPhoneToSendCreditRequest;
        private System.Windows.Forms.Label labelServiceCommand;
        private TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown keepAliveUpDownBackup;
        private TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown keepAliveUpDownPrimary;
        private TeldaNix.Configuration.Forms.Controls.RangedKeepAliveUpDown keepAliveUpDownSecondary;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private TeldaNix.Configuration.Forms.Controls.Header header3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBoxGetCreditBy;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSIMPinCode;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSimPhoneNumber;
        private System.Windows.Forms.Label labelSimPhoneNumber;
        private System.Windows.Forms.CheckBox checkBoxDisableGSM;
        private System.Windows.Forms.Panel panelListenerGprsIpConnection;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel29;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxHostSubnet;
        private System.Windows.Forms.Label labelHostSubnet;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericUpDownListenerPort;
        private System.Windows.Forms.Label labelListenerPort;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label labelListenerGprsIpConnection;
        private System.Windows.Forms.Panel panel31;
    }
}
