namespace NUD
{
	partial class ClientCommunicationWindow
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NUD.ClientCommunicationWindow));
            this.panelCloud = new System.Windows.Forms.Panel();
            this.panelCloudInner = new System.Windows.Forms.Panel();
            this.checkBoxAdvancedAuthentication = new System.Windows.Forms.CheckBox();
            this.labelCloudAccessServiceURL = new System.Windows.Forms.Label();
            this.rangedTextBoxCloudAccessServiceURL = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.rangedTextBoxCloudPass = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.rangedTextBoxCloudUser = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCloudPass = new System.Windows.Forms.Label();
            this.labelCloudUser = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cloudCPID = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownCloudTCPPort = new System.Windows.Forms.NumericUpDown();
            this.cloudIPAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelIP = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownTCPPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxIPAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelModem = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownPauseDailling = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxModemPhone = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.checkBoxAnswerMachine = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panelGSM = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSMSPhone = new System.Windows.Forms.TextBox();
            this.lblSMS = new System.Windows.Forms.Label();
            this.textBoxGSMPhone = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelCloud.SuspendLayout();
            this.panelCloudInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloudTCPPort)).BeginInit();
            this.panelIP.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelModem.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPauseDailling)).BeginInit();
            this.panelGSM.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCloud
            // 
            this.panelCloud.Controls.Add(this.panelCloudInner);
            resources.ApplyResources(this.panelCloud, "panelCloud");
            this.panelCloud.Name = "panelCloud";
            // 
            // panelCloudInner
            // 
            this.panelCloudInner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelCloudInner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCloudInner.Controls.Add(this.checkBoxAdvancedAuthentication);
            this.panelCloudInner.Controls.Add(this.labelCloudAccessServiceURL);
            this.panelCloudInner.Controls.Add(this.rangedTextBoxCloudAccessServiceURL);
            this.panelCloudInner.Controls.Add(this.rangedTextBoxCloudPass);
            this.panelCloudInner.Controls.Add(this.rangedTextBoxCloudUser);
            this.panelCloudInner.Controls.Add(this.labelCloudPass);
            this.panelCloudInner.Controls.Add(this.labelCloudUser);
            this.panelCloudInner.Controls.Add(this.label4);
            this.panelCloudInner.Controls.Add(this.cloudCPID);
            this.panelCloudInner.Controls.Add(this.label1);
            this.panelCloudInner.Controls.Add(this.numericUpDownCloudTCPPort);
            this.panelCloudInner.Controls.Add(this.cloudIPAddress);
            this.panelCloudInner.Controls.Add(this.label2);
            this.panelCloudInner.Controls.Add(this.label3);
            resources.ApplyResources(this.panelCloudInner, "panelCloudInner");
            this.panelCloudInner.Name = "panelCloudInner";
            // 
            // checkBoxAdvancedAuthentication
            // 
            resources.ApplyResources(this.checkBoxAdvancedAuthentication, "checkBoxAdvancedAuthentication");
            this.checkBoxAdvancedAuthentication.Name = "checkBoxAdvancedAuthentication";
            this.checkBoxAdvancedAuthentication.UseVisualStyleBackColor = true;
            this.checkBoxAdvancedAuthentication.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedAuthentication_CheckedChanged);
            // 
            // labelCloudAccessServiceURL
            // 
            resources.ApplyResources(this.labelCloudAccessServiceURL, "labelCloudAccessServiceURL");
            this.labelCloudAccessServiceURL.Name = "labelCloudAccessServiceURL";
            // 
            // rangedTextBoxCloudAccessServiceURL
            // 
            this.rangedTextBoxCloudAccessServiceURL.AutoSizeHeight = true;
            resources.ApplyResources(this.rangedTextBoxCloudAccessServiceURL, "rangedTextBoxCloudAccessServiceURL");
            this.rangedTextBoxCloudAccessServiceURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxCloudAccessServiceURL.MaxLength = 200;
            this.rangedTextBoxCloudAccessServiceURL.Name = "rangedTextBoxCloudAccessServiceURL";
            this.rangedTextBoxCloudAccessServiceURL.PasswordChar = '\0';
            this.rangedTextBoxCloudAccessServiceURL.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxCloudAccessServiceURL.ReadOnly = false;
            this.rangedTextBoxCloudAccessServiceURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxCloudAccessServiceURL.UseSystemPasswordChar = false;
            this.rangedTextBoxCloudAccessServiceURL.Validating += new System.ComponentModel.CancelEventHandler(this.rangedTextBoxCloudAccessServiceURL_Validating);
            this.rangedTextBoxCloudAccessServiceURL.Validated += new System.EventHandler(this.rangedTextBoxCloudAccessServiceURL_Validated);
            // 
            // rangedTextBoxCloudPass
            // 
            this.rangedTextBoxCloudPass.AutoSizeHeight = true;
            resources.ApplyResources(this.rangedTextBoxCloudPass, "rangedTextBoxCloudPass");
            this.rangedTextBoxCloudPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxCloudPass.MaxLength = 60;
            this.rangedTextBoxCloudPass.Name = "rangedTextBoxCloudPass";
            this.rangedTextBoxCloudPass.PasswordChar = '●';
            this.rangedTextBoxCloudPass.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxCloudPass.ReadOnly = false;
            this.rangedTextBoxCloudPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxCloudPass.UseSystemPasswordChar = true;
            this.rangedTextBoxCloudPass.Validating += new System.ComponentModel.CancelEventHandler(this.rangedTextBoxCloudPass_Validating);
            // 
            // rangedTextBoxCloudUser
            // 
            this.rangedTextBoxCloudUser.AutoSizeHeight = true;
            resources.ApplyResources(this.rangedTextBoxCloudUser, "rangedTextBoxCloudUser");
            this.rangedTextBoxCloudUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxCloudUser.MaxLength = 100;
            this.rangedTextBoxCloudUser.Name = "rangedTextBoxCloudUser";
            this.rangedTextBoxCloudUser.PasswordChar = '\0';
            this.rangedTextBoxCloudUser.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxCloudUser.ReadOnly = false;
            this.rangedTextBoxCloudUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxCloudUser.UseSystemPasswordChar = false;
            this.rangedTextBoxCloudUser.Validating += new System.ComponentModel.CancelEventHandler(this.rangedTextBoxCloudUser_Validating);
            // 
            // labelCloudPass
            // 
            resources.ApplyResources(this.labelCloudPass, "labelCloudPass");
            this.labelCloudPass.Name = "labelCloudPass";
            // 
            // labelCloudUser
            // 
            resources.ApplyResources(this.labelCloudUser, "labelCloudUser");
            this.labelCloudUser.Name = "labelCloudUser";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cloudCPID
            // 
            this.cloudCPID.AutoSizeHeight = true;
            resources.ApplyResources(this.cloudCPID, "cloudCPID");
            this.cloudCPID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cloudCPID.MaxLength = 11;
            this.cloudCPID.Name = "cloudCPID";
            this.cloudCPID.PasswordChar = '\0';
            this.cloudCPID.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.cloudCPID.ReadOnly = false;
            this.cloudCPID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cloudCPID.UseSystemPasswordChar = false;
            this.cloudCPID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cloudCPID_KeyUp);
            this.cloudCPID.Validating += new System.ComponentModel.CancelEventHandler(this.cloudCPID_Validating);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDownCloudTCPPort
            // 
            this.numericUpDownCloudTCPPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.numericUpDownCloudTCPPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            resources.ApplyResources(this.numericUpDownCloudTCPPort, "numericUpDownCloudTCPPort");
            this.numericUpDownCloudTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCloudTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCloudTCPPort.Name = "numericUpDownCloudTCPPort";
            this.numericUpDownCloudTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownCloudTCPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownCloudTCPPort_KeyUp);
            this.numericUpDownCloudTCPPort.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownCloudTCPPort_Validating);
            // 
            // cloudIPAddress
            // 
            this.cloudIPAddress.AutoSizeHeight = true;
            resources.ApplyResources(this.cloudIPAddress, "cloudIPAddress");
            this.cloudIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cloudIPAddress.MaxLength = 500;
            this.cloudIPAddress.Name = "cloudIPAddress";
            this.cloudIPAddress.PasswordChar = '\0';
            this.cloudIPAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.cloudIPAddress.ReadOnly = false;
            this.cloudIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cloudIPAddress.UseSystemPasswordChar = false;
            this.cloudIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.cloudIPAddress_Validating);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panelIP
            // 
            this.panelIP.Controls.Add(this.panel18);
            resources.ApplyResources(this.panelIP, "panelIP");
            this.panelIP.Name = "panelIP";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.label11);
            this.panel18.Controls.Add(this.numericUpDownTCPPort);
            this.panel18.Controls.Add(this.textBoxIPAddress);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Controls.Add(this.label14);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // numericUpDownTCPPort
            // 
            this.numericUpDownTCPPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.numericUpDownTCPPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            resources.ApplyResources(this.numericUpDownTCPPort, "numericUpDownTCPPort");
            this.numericUpDownTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTCPPort.Name = "numericUpDownTCPPort";
            this.numericUpDownTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTCPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownTCPPort_KeyUp);
            this.numericUpDownTCPPort.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownTCPPort_Validating);
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.AutoSizeHeight = true;
            resources.ApplyResources(this.textBoxIPAddress, "textBoxIPAddress");
            this.textBoxIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxIPAddress.MaxLength = 500;
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.PasswordChar = '\0';
            this.textBoxIPAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxIPAddress.ReadOnly = false;
            this.textBoxIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxIPAddress.UseSystemPasswordChar = false;
            this.textBoxIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxIPAddress_Validating);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panelCloud);
            this.panel4.Controls.Add(this.panelModem);
            this.panel4.Controls.Add(this.panelIP);
            this.panel4.Controls.Add(this.panelGSM);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.panel4.Leave += new System.EventHandler(this.ClientCommunicationWindow_Leave);
            // 
            // panelModem
            // 
            this.panelModem.Controls.Add(this.panel16);
            resources.ApplyResources(this.panelModem, "panelModem");
            this.panelModem.Name = "panelModem";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.label17);
            this.panel16.Controls.Add(this.numericUpDownPauseDailling);
            this.panel16.Controls.Add(this.label9);
            this.panel16.Controls.Add(this.textBoxModemPhone);
            this.panel16.Controls.Add(this.checkBoxAnswerMachine);
            this.panel16.Controls.Add(this.label12);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // numericUpDownPauseDailling
            // 
            this.numericUpDownPauseDailling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.numericUpDownPauseDailling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            resources.ApplyResources(this.numericUpDownPauseDailling, "numericUpDownPauseDailling");
            this.numericUpDownPauseDailling.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownPauseDailling.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPauseDailling.Name = "numericUpDownPauseDailling";
            this.numericUpDownPauseDailling.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownPauseDailling.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownPauseDailling_KeyUp);
            this.numericUpDownPauseDailling.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownPauseDailling_Validating);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxModemPhone
            // 
            this.textBoxModemPhone.AutoSizeHeight = true;
            resources.ApplyResources(this.textBoxModemPhone, "textBoxModemPhone");
            this.textBoxModemPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxModemPhone.MaxLength = 500;
            this.textBoxModemPhone.Name = "textBoxModemPhone";
            this.textBoxModemPhone.PasswordChar = '\0';
            this.textBoxModemPhone.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxModemPhone.ReadOnly = false;
            this.textBoxModemPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxModemPhone.UseSystemPasswordChar = false;
            this.textBoxModemPhone.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxModemPhone_Validating);
            // 
            // checkBoxAnswerMachine
            // 
            resources.ApplyResources(this.checkBoxAnswerMachine, "checkBoxAnswerMachine");
            this.checkBoxAnswerMachine.Checked = true;
            this.checkBoxAnswerMachine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAnswerMachine.Name = "checkBoxAnswerMachine";
            this.checkBoxAnswerMachine.UseVisualStyleBackColor = true;
            this.checkBoxAnswerMachine.CheckStateChanged += new System.EventHandler(this.checkBoxAnswerMachine_CheckStateChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panelGSM
            // 
            this.panelGSM.Controls.Add(this.panel17);
            resources.ApplyResources(this.panelGSM, "panelGSM");
            this.panelGSM.Name = "panelGSM";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.label19);
            this.panel17.Controls.Add(this.txtSMSPhone);
            this.panel17.Controls.Add(this.lblSMS);
            this.panel17.Controls.Add(this.textBoxGSMPhone);
            this.panel17.Controls.Add(this.label18);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtSMSPhone
            // 
            this.txtSMSPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txtSMSPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            resources.ApplyResources(this.txtSMSPhone, "txtSMSPhone");
            this.txtSMSPhone.Name = "txtSMSPhone";
            this.txtSMSPhone.Validating += new System.ComponentModel.CancelEventHandler(this.txtSMSPhone_Validating);
            // 
            // lblSMS
            // 
            resources.ApplyResources(this.lblSMS, "lblSMS");
            this.lblSMS.Name = "lblSMS";
            // 
            // textBoxGSMPhone
            // 
            this.textBoxGSMPhone.AutoSizeHeight = true;
            resources.ApplyResources(this.textBoxGSMPhone, "textBoxGSMPhone");
            this.textBoxGSMPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxGSMPhone.MaxLength = 500;
            this.textBoxGSMPhone.Name = "textBoxGSMPhone";
            this.textBoxGSMPhone.PasswordChar = '\0';
            this.textBoxGSMPhone.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxGSMPhone.ReadOnly = false;
            this.textBoxGSMPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxGSMPhone.UseSystemPasswordChar = false;
            this.textBoxGSMPhone.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxGSMPhone_Validating);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ClientCommunicationWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel4);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "ClientCommunicationWindow";
            this.Load += new System.EventHandler(this.ClientCommunicationWindow_Load);
            this.panelCloud.ResumeLayout(false);
            this.panelCloudInner.ResumeLayout(false);
            this.panelCloudInner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCloudTCPPort)).EndInit();
            this.panelIP.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panelModem.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPauseDailling)).EndInit();
            this.panelGSM.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Panel panelCloud;
        private System.Windows.Forms.Panel panelCloudInner;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox cloudCPID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownCloudTCPPort;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox cloudIPAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelIP;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.NumericUpDown numericUpDownTCPPort;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIPAddress;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelModem;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.NumericUpDown numericUpDownPauseDailling;
        private System.Windows.Forms.Label label9;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxModemPhone;
        private System.Windows.Forms.CheckBox checkBoxAnswerMachine;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxCloudUser;
        private System.Windows.Forms.Label labelCloudPass;
        private System.Windows.Forms.Label labelCloudUser;
        private System.Windows.Forms.Panel panelGSM;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtSMSPhone;
        private System.Windows.Forms.Label lblSMS;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxGSMPhone;
        private System.Windows.Forms.Label label18;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxCloudPass;
        private System.Windows.Forms.Label labelCloudAccessServiceURL;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxCloudAccessServiceURL;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox checkBoxAdvancedAuthentication;
    }
}
