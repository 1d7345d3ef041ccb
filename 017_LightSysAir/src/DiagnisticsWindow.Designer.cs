namespace LightSysAir
{
    public partial class DiagnisticsWindow
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnisticsWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn12 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn16 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn17 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn18 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn19 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlDiagnostics = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonMainTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxPanelId = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelPanelId = new System.Windows.Forms.Label();
            this.TextBoxBatteryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelFileSystemVersion = new System.Windows.Forms.Label();
            this.TextBoxFileSystemVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.TextBoxSerialNumber = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.textBoxMainVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelInstaller = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.labelTimers = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.tabPageCommunication = new System.Windows.Forms.TabPage();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panelIp = new System.Windows.Forms.Panel();
            this.panel94 = new System.Windows.Forms.Panel();
            this.panel96 = new System.Windows.Forms.Panel();
            this.panel97 = new System.Windows.Forms.Panel();
            this.panelIpIpActive = new System.Windows.Forms.Panel();
            this.textBoxIpactive = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelIpactive = new System.Windows.Forms.Label();
            this.panelIpWifi = new System.Windows.Forms.Panel();
            this.labelWifiConnStatus = new System.Windows.Forms.Label();
            this.textBoxWifiMacAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelWifiMacAddress = new System.Windows.Forms.Label();
            this.textBoxWifiRssi = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ledWifiConnectionStatus = new TeldaNix.Configuration.Forms.Controls.Security.Led();
            this.labelWifiConnectionStatus = new System.Windows.Forms.Label();
            this.labelWifiRssi = new System.Windows.Forms.Label();
            this.textBoxSsid = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelSsid = new System.Windows.Forms.Label();
            this.textBoxSecurityType = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelSecurityType = new System.Windows.Forms.Label();
            this.panelIpMacLan = new System.Windows.Forms.Panel();
            this.rangedTextBoxIpMacAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelLanMacAddress = new System.Windows.Forms.Label();
            this.panelIpAddress = new System.Windows.Forms.Panel();
            this.rangedTextBoxIpAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonOrangeIpTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel98 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panel99 = new System.Windows.Forms.Panel();
            this.panelPstn = new System.Windows.Forms.Panel();
            this.panel121 = new System.Windows.Forms.Panel();
            this.panel122 = new System.Windows.Forms.Panel();
            this.panel123 = new System.Windows.Forms.Panel();
            this.buttonOrangePstnTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.textBoxPstnVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel124 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panelGsm = new System.Windows.Forms.Panel();
            this.panel88 = new System.Windows.Forms.Panel();
            this.panel89 = new System.Windows.Forms.Panel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.rangedTextBoxGsmNetwork = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelGsmNetwork = new System.Windows.Forms.Label();
            this.rssiGsmNetworkSignalLevel = new TeldaNix.Configuration.Forms.Controls.RSSI();
            this.rangedTextBoxGsmImei = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.rangedTextBoxGsmVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.buttonOrangeGsmTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel91 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.panel92 = new System.Windows.Forms.Panel();
            this.panel95 = new System.Windows.Forms.Panel();
            this.comboBoxCommunicationType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPageWireless = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panelRepeaters = new System.Windows.Forms.Panel();
            this.panel115 = new System.Windows.Forms.Panel();
            this.panel130 = new System.Windows.Forms.Panel();
            this.panel131 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel132 = new System.Windows.Forms.Panel();
            this.panel133 = new System.Windows.Forms.Panel();
            this.glListViewRepeater = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListBattery = new System.Windows.Forms.ImageList(this.components);
            this.panel134 = new System.Windows.Forms.Panel();
            this.buttonOrangeRepeaterTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panelWirelessSiren = new System.Windows.Forms.Panel();
            this.panel71 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.panel75 = new System.Windows.Forms.Panel();
            this.panel76 = new System.Windows.Forms.Panel();
            this.glListViewWirelessSiren = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridSiren = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel77 = new System.Windows.Forms.Panel();
            this.panel78 = new System.Windows.Forms.Panel();
            this.buttonWirelessSirenTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel79 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel80 = new System.Windows.Forms.Panel();
            this.panelReceiver = new System.Windows.Forms.Panel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.buttonOrangeWirelessReceiverRssi = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonCalibrationWirelessReceiver = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rssiWirelessReceiver = new TeldaNix.Configuration.Forms.Controls.RSSI();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel81 = new System.Windows.Forms.Panel();
            this.panelGlListView = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.glListViewWireless = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel46 = new System.Windows.Forms.Panel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panelCategory = new System.Windows.Forms.Panel();
            this.comboBoxAccessoriesCategory = new System.Windows.Forms.ComboBox();
            this.labelAccessoriesCategory = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControlDiagnostics.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPageCommunication.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panelIp.SuspendLayout();
            this.panel94.SuspendLayout();
            this.panel96.SuspendLayout();
            this.panel97.SuspendLayout();
            this.panelIpIpActive.SuspendLayout();
            this.panelIpWifi.SuspendLayout();
            this.panelIpMacLan.SuspendLayout();
            this.panelIpAddress.SuspendLayout();
            this.panel98.SuspendLayout();
            this.panelPstn.SuspendLayout();
            this.panel121.SuspendLayout();
            this.panel122.SuspendLayout();
            this.panel123.SuspendLayout();
            this.panel124.SuspendLayout();
            this.panelGsm.SuspendLayout();
            this.panel88.SuspendLayout();
            this.panel89.SuspendLayout();
            this.panel90.SuspendLayout();
            this.panel91.SuspendLayout();
            this.panel95.SuspendLayout();
            this.tabPageWireless.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panelRepeaters.SuspendLayout();
            this.panel115.SuspendLayout();
            this.panel130.SuspendLayout();
            this.panel131.SuspendLayout();
            this.panel132.SuspendLayout();
            this.panel133.SuspendLayout();
            this.panel134.SuspendLayout();
            this.panelWirelessSiren.SuspendLayout();
            this.panel71.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel76.SuspendLayout();
            this.contextMenuStripGridSiren.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panelReceiver.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panelGlListView.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panelCategory.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControlDiagnostics);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControlDiagnostics
            // 
            this.tabControlDiagnostics.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tabControlDiagnostics.Controls.Add(this.tabPageMain);
            this.tabControlDiagnostics.Controls.Add(this.tabPageCommunication);
            this.tabControlDiagnostics.Controls.Add(this.tabPageWireless);
            this.tabControlDiagnostics.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            resources.ApplyResources(this.tabControlDiagnostics, "tabControlDiagnostics");
            this.tabControlDiagnostics.Name = "tabControlDiagnostics";
            this.tabControlDiagnostics.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabControlDiagnostics.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tabControlDiagnostics.SelectedIndex = 0;
            this.tabControlDiagnostics.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
            this.tabControlDiagnostics.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
            this.tabControlDiagnostics.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageMain.Controls.Add(this.panel13);
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.ToolTipText = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel21);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel27);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.panel29);
            this.panel28.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.panel6);
            this.panel29.Controls.Add(this.rangedTextBoxPanelId);
            this.panel29.Controls.Add(this.labelPanelId);
            this.panel29.Controls.Add(this.TextBoxBatteryVoltage);
            this.panel29.Controls.Add(this.labelFileSystemVersion);
            this.panel29.Controls.Add(this.TextBoxFileSystemVersion);
            this.panel29.Controls.Add(this.TextBoxSerialNumber);
            this.panel29.Controls.Add(this.textBoxMainVersion);
            this.panel29.Controls.Add(this.labelSerialNumber);
            this.panel29.Controls.Add(this.label3);
            this.panel29.Controls.Add(this.labelInstaller);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.buttonMainTest);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // buttonMainTest
            // 
            resources.ApplyResources(this.buttonMainTest, "buttonMainTest");
            this.buttonMainTest.ForeColor = System.Drawing.Color.Black;
            this.buttonMainTest.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonMainTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageLeft")));
            this.buttonMainTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageMiddle")));
            this.buttonMainTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageRight")));
            this.buttonMainTest.Name = "buttonMainTest";
            this.buttonMainTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMainTest_MouseDown);
            // 
            // rangedTextBoxPanelId
            // 
            this.rangedTextBoxPanelId.AutoSizeHeight = true;
            this.rangedTextBoxPanelId.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxPanelId, "rangedTextBoxPanelId");
            this.rangedTextBoxPanelId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxPanelId.MaxLength = 16;
            this.rangedTextBoxPanelId.Name = "rangedTextBoxPanelId";
            this.rangedTextBoxPanelId.PasswordChar = '\0';
            this.rangedTextBoxPanelId.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxPanelId.ReadOnly = true;
            this.rangedTextBoxPanelId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxPanelId.UseSystemPasswordChar = false;
            // 
            // labelPanelId
            // 
            resources.ApplyResources(this.labelPanelId, "labelPanelId");
            this.labelPanelId.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPanelId.Name = "labelPanelId";
            // 
            // TextBoxBatteryVoltage
            // 
            this.TextBoxBatteryVoltage.AutoSizeHeight = true;
            this.TextBoxBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxBatteryVoltage, "TextBoxBatteryVoltage");
            this.TextBoxBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxBatteryVoltage.MaxLength = 16;
            this.TextBoxBatteryVoltage.Name = "TextBoxBatteryVoltage";
            this.TextBoxBatteryVoltage.PasswordChar = '\0';
            this.TextBoxBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxBatteryVoltage.ReadOnly = false;
            this.TextBoxBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxBatteryVoltage.UseSystemPasswordChar = false;
            // 
            // labelFileSystemVersion
            // 
            resources.ApplyResources(this.labelFileSystemVersion, "labelFileSystemVersion");
            this.labelFileSystemVersion.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFileSystemVersion.Name = "labelFileSystemVersion";
            // 
            // TextBoxFileSystemVersion
            // 
            this.TextBoxFileSystemVersion.AutoSizeHeight = true;
            this.TextBoxFileSystemVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxFileSystemVersion, "TextBoxFileSystemVersion");
            this.TextBoxFileSystemVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxFileSystemVersion.MaxLength = 16;
            this.TextBoxFileSystemVersion.Name = "TextBoxFileSystemVersion";
            this.TextBoxFileSystemVersion.PasswordChar = '\0';
            this.TextBoxFileSystemVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxFileSystemVersion.ReadOnly = false;
            this.TextBoxFileSystemVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxFileSystemVersion.UseSystemPasswordChar = false;
            // 
            // TextBoxSerialNumber
            // 
            this.TextBoxSerialNumber.AutoSizeHeight = true;
            this.TextBoxSerialNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxSerialNumber, "TextBoxSerialNumber");
            this.TextBoxSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.TextBoxSerialNumber.MaxLength = 16;
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.PasswordChar = '\0';
            this.TextBoxSerialNumber.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.TextBoxSerialNumber.ReadOnly = true;
            this.TextBoxSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSerialNumber.UseSystemPasswordChar = false;
            // 
            // textBoxMainVersion
            // 
            this.textBoxMainVersion.AutoSizeHeight = true;
            this.textBoxMainVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxMainVersion, "textBoxMainVersion");
            this.textBoxMainVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxMainVersion.MaxLength = 16;
            this.textBoxMainVersion.Name = "textBoxMainVersion";
            this.textBoxMainVersion.PasswordChar = '\0';
            this.textBoxMainVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxMainVersion.ReadOnly = false;
            this.textBoxMainVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxMainVersion.UseSystemPasswordChar = false;
            // 
            // labelSerialNumber
            // 
            resources.ApplyResources(this.labelSerialNumber, "labelSerialNumber");
            this.labelSerialNumber.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSerialNumber.Name = "labelSerialNumber";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label3.Name = "label3";
            // 
            // labelInstaller
            // 
            resources.ApplyResources(this.labelInstaller, "labelInstaller");
            this.labelInstaller.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelInstaller.Name = "labelInstaller";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel30.Controls.Add(this.labelTimers);
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // labelTimers
            // 
            this.labelTimers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTimers.Name = "labelTimers";
            // 
            // panel31
            // 
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // tabPageCommunication
            // 
            this.tabPageCommunication.Controls.Add(this.panel82);
            resources.ApplyResources(this.tabPageCommunication, "tabPageCommunication");
            this.tabPageCommunication.Name = "tabPageCommunication";
            this.tabPageCommunication.ToolTipText = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageCommunication.UseVisualStyleBackColor = true;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.panel83);
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.Name = "panel82";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.panelIp);
            this.panel83.Controls.Add(this.panelPstn);
            this.panel83.Controls.Add(this.panelGsm);
            this.panel83.Controls.Add(this.panel95);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panelIp
            // 
            this.panelIp.Controls.Add(this.panel94);
            resources.ApplyResources(this.panelIp, "panelIp");
            this.panelIp.Name = "panelIp";
            // 
            // panel94
            // 
            this.panel94.Controls.Add(this.panel96);
            resources.ApplyResources(this.panel94, "panel94");
            this.panel94.Name = "panel94";
            // 
            // panel96
            // 
            this.panel96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel96.Controls.Add(this.panel97);
            this.panel96.Controls.Add(this.panel98);
            resources.ApplyResources(this.panel96, "panel96");
            this.panel96.Name = "panel96";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.panelIpIpActive);
            this.panel97.Controls.Add(this.panelIpWifi);
            this.panel97.Controls.Add(this.panelIpMacLan);
            this.panel97.Controls.Add(this.panelIpAddress);
            this.panel97.Controls.Add(this.buttonOrangeIpTest);
            resources.ApplyResources(this.panel97, "panel97");
            this.panel97.Name = "panel97";
            // 
            // panelIpIpActive
            // 
            this.panelIpIpActive.Controls.Add(this.textBoxIpactive);
            this.panelIpIpActive.Controls.Add(this.labelIpactive);
            resources.ApplyResources(this.panelIpIpActive, "panelIpIpActive");
            this.panelIpIpActive.Name = "panelIpIpActive";
            // 
            // textBoxIpactive
            // 
            this.textBoxIpactive.AutoSizeHeight = true;
            this.textBoxIpactive.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxIpactive, "textBoxIpactive");
            this.textBoxIpactive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxIpactive.MaxLength = 16;
            this.textBoxIpactive.Name = "textBoxIpactive";
            this.textBoxIpactive.PasswordChar = '\0';
            this.textBoxIpactive.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxIpactive.ReadOnly = false;
            this.textBoxIpactive.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxIpactive.UseSystemPasswordChar = false;
            // 
            // labelIpactive
            // 
            resources.ApplyResources(this.labelIpactive, "labelIpactive");
            this.labelIpactive.Name = "labelIpactive";
            // 
            // panelIpWifi
            // 
            this.panelIpWifi.Controls.Add(this.labelWifiConnStatus);
            this.panelIpWifi.Controls.Add(this.textBoxWifiMacAddress);
            this.panelIpWifi.Controls.Add(this.labelWifiMacAddress);
            this.panelIpWifi.Controls.Add(this.textBoxWifiRssi);
            this.panelIpWifi.Controls.Add(this.ledWifiConnectionStatus);
            this.panelIpWifi.Controls.Add(this.labelWifiConnectionStatus);
            this.panelIpWifi.Controls.Add(this.labelWifiRssi);
            this.panelIpWifi.Controls.Add(this.textBoxSsid);
            this.panelIpWifi.Controls.Add(this.labelSsid);
            this.panelIpWifi.Controls.Add(this.textBoxSecurityType);
            this.panelIpWifi.Controls.Add(this.labelSecurityType);
            resources.ApplyResources(this.panelIpWifi, "panelIpWifi");
            this.panelIpWifi.Name = "panelIpWifi";
            // 
            // labelWifiConnStatus
            // 
            resources.ApplyResources(this.labelWifiConnStatus, "labelWifiConnStatus");
            this.labelWifiConnStatus.Name = "labelWifiConnStatus";
            // 
            // textBoxWifiMacAddress
            // 
            this.textBoxWifiMacAddress.AutoSizeHeight = true;
            this.textBoxWifiMacAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxWifiMacAddress, "textBoxWifiMacAddress");
            this.textBoxWifiMacAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxWifiMacAddress.MaxLength = 16;
            this.textBoxWifiMacAddress.Name = "textBoxWifiMacAddress";
            this.textBoxWifiMacAddress.PasswordChar = '\0';
            this.textBoxWifiMacAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxWifiMacAddress.ReadOnly = false;
            this.textBoxWifiMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxWifiMacAddress.UseSystemPasswordChar = false;
            // 
            // labelWifiMacAddress
            // 
            resources.ApplyResources(this.labelWifiMacAddress, "labelWifiMacAddress");
            this.labelWifiMacAddress.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWifiMacAddress.Name = "labelWifiMacAddress";
            // 
            // textBoxWifiRssi
            // 
            this.textBoxWifiRssi.AutoSizeHeight = true;
            this.textBoxWifiRssi.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxWifiRssi, "textBoxWifiRssi");
            this.textBoxWifiRssi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxWifiRssi.MaxLength = 16;
            this.textBoxWifiRssi.Name = "textBoxWifiRssi";
            this.textBoxWifiRssi.PasswordChar = '\0';
            this.textBoxWifiRssi.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxWifiRssi.ReadOnly = false;
            this.textBoxWifiRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxWifiRssi.UseSystemPasswordChar = false;
            // 
            // ledWifiConnectionStatus
            // 
            this.ledWifiConnectionStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledWifiConnectionStatus.Blink = false;
            this.ledWifiConnectionStatus.BlinkColor = System.Drawing.Color.Transparent;
            this.ledWifiConnectionStatus.BlinkRate = 500;
            this.ledWifiConnectionStatus.ElementSize = CDICommonLib.tagElementSize.Medium;
            resources.ApplyResources(this.ledWifiConnectionStatus, "ledWifiConnectionStatus");
            this.ledWifiConnectionStatus.MultiDetectorType = CDICommonLib.TagMultiDetectorType.None;
            this.ledWifiConnectionStatus.Name = "ledWifiConnectionStatus";
            this.ledWifiConnectionStatus.StatusColor = System.Drawing.Color.Lime;
            // 
            // labelWifiConnectionStatus
            // 
            resources.ApplyResources(this.labelWifiConnectionStatus, "labelWifiConnectionStatus");
            this.labelWifiConnectionStatus.Name = "labelWifiConnectionStatus";
            // 
            // labelWifiRssi
            // 
            resources.ApplyResources(this.labelWifiRssi, "labelWifiRssi");
            this.labelWifiRssi.Name = "labelWifiRssi";
            // 
            // textBoxSsid
            // 
            this.textBoxSsid.AutoSizeHeight = true;
            this.textBoxSsid.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxSsid, "textBoxSsid");
            this.textBoxSsid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSsid.MaxLength = 16;
            this.textBoxSsid.Name = "textBoxSsid";
            this.textBoxSsid.PasswordChar = '\0';
            this.textBoxSsid.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxSsid.ReadOnly = false;
            this.textBoxSsid.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSsid.UseSystemPasswordChar = false;
            // 
            // labelSsid
            // 
            resources.ApplyResources(this.labelSsid, "labelSsid");
            this.labelSsid.Name = "labelSsid";
            // 
            // textBoxSecurityType
            // 
            this.textBoxSecurityType.AutoSizeHeight = true;
            this.textBoxSecurityType.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxSecurityType, "textBoxSecurityType");
            this.textBoxSecurityType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxSecurityType.MaxLength = 16;
            this.textBoxSecurityType.Name = "textBoxSecurityType";
            this.textBoxSecurityType.PasswordChar = '\0';
            this.textBoxSecurityType.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxSecurityType.ReadOnly = false;
            this.textBoxSecurityType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxSecurityType.UseSystemPasswordChar = false;
            // 
            // labelSecurityType
            // 
            resources.ApplyResources(this.labelSecurityType, "labelSecurityType");
            this.labelSecurityType.Name = "labelSecurityType";
            // 
            // panelIpMacLan
            // 
            this.panelIpMacLan.Controls.Add(this.rangedTextBoxIpMacAddress);
            this.panelIpMacLan.Controls.Add(this.labelLanMacAddress);
            resources.ApplyResources(this.panelIpMacLan, "panelIpMacLan");
            this.panelIpMacLan.Name = "panelIpMacLan";
            // 
            // rangedTextBoxIpMacAddress
            // 
            this.rangedTextBoxIpMacAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpMacAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpMacAddress, "rangedTextBoxIpMacAddress");
            this.rangedTextBoxIpMacAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxIpMacAddress.MaxLength = 16;
            this.rangedTextBoxIpMacAddress.Name = "rangedTextBoxIpMacAddress";
            this.rangedTextBoxIpMacAddress.PasswordChar = '\0';
            this.rangedTextBoxIpMacAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxIpMacAddress.ReadOnly = false;
            this.rangedTextBoxIpMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpMacAddress.UseSystemPasswordChar = false;
            // 
            // labelLanMacAddress
            // 
            resources.ApplyResources(this.labelLanMacAddress, "labelLanMacAddress");
            this.labelLanMacAddress.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLanMacAddress.Name = "labelLanMacAddress";
            // 
            // panelIpAddress
            // 
            this.panelIpAddress.Controls.Add(this.rangedTextBoxIpAddress);
            this.panelIpAddress.Controls.Add(this.label26);
            resources.ApplyResources(this.panelIpAddress, "panelIpAddress");
            this.panelIpAddress.Name = "panelIpAddress";
            // 
            // rangedTextBoxIpAddress
            // 
            this.rangedTextBoxIpAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpAddress, "rangedTextBoxIpAddress");
            this.rangedTextBoxIpAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxIpAddress.MaxLength = 16;
            this.rangedTextBoxIpAddress.Name = "rangedTextBoxIpAddress";
            this.rangedTextBoxIpAddress.PasswordChar = '\0';
            this.rangedTextBoxIpAddress.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxIpAddress.ReadOnly = false;
            this.rangedTextBoxIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpAddress.UseSystemPasswordChar = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label26.Name = "label26";
            // 
            // buttonOrangeIpTest
            // 
            resources.ApplyResources(this.buttonOrangeIpTest, "buttonOrangeIpTest");
            this.buttonOrangeIpTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeIpTest.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeIpTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageLeft")));
            this.buttonOrangeIpTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageMiddle")));
            this.buttonOrangeIpTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageRight")));
            this.buttonOrangeIpTest.Name = "buttonOrangeIpTest";
            this.buttonOrangeIpTest.Click += new System.EventHandler(this.buttonOrangeIpTest_Click);
            // 
            // panel98
            // 
            this.panel98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel98.Controls.Add(this.label29);
            this.panel98.Controls.Add(this.panel99);
            resources.ApplyResources(this.panel98, "panel98");
            this.panel98.Name = "panel98";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label29, "label29");
            this.label29.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label29.Name = "label29";
            // 
            // panel99
            // 
            resources.ApplyResources(this.panel99, "panel99");
            this.panel99.Name = "panel99";
            // 
            // panelPstn
            // 
            this.panelPstn.Controls.Add(this.panel121);
            resources.ApplyResources(this.panelPstn, "panelPstn");
            this.panelPstn.Name = "panelPstn";
            // 
            // panel121
            // 
            this.panel121.Controls.Add(this.panel122);
            resources.ApplyResources(this.panel121, "panel121");
            this.panel121.Name = "panel121";
            // 
            // panel122
            // 
            this.panel122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel122.Controls.Add(this.panel123);
            this.panel122.Controls.Add(this.panel124);
            resources.ApplyResources(this.panel122, "panel122");
            this.panel122.Name = "panel122";
            // 
            // panel123
            // 
            this.panel123.Controls.Add(this.buttonOrangePstnTest);
            this.panel123.Controls.Add(this.textBoxPstnVersion);
            this.panel123.Controls.Add(this.label13);
            resources.ApplyResources(this.panel123, "panel123");
            this.panel123.Name = "panel123";
            // 
            // buttonOrangePstnTest
            // 
            resources.ApplyResources(this.buttonOrangePstnTest, "buttonOrangePstnTest");
            this.buttonOrangePstnTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangePstnTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageLeft")));
            this.buttonOrangePstnTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageMiddle")));
            this.buttonOrangePstnTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangePstnTest.ImageRight")));
            this.buttonOrangePstnTest.Name = "buttonOrangePstnTest";
            this.buttonOrangePstnTest.Click += new System.EventHandler(this.buttonOrangePstnTest_Click);
            // 
            // textBoxPstnVersion
            // 
            this.textBoxPstnVersion.AutoSizeHeight = true;
            this.textBoxPstnVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxPstnVersion, "textBoxPstnVersion");
            this.textBoxPstnVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textBoxPstnVersion.MaxLength = 16;
            this.textBoxPstnVersion.Name = "textBoxPstnVersion";
            this.textBoxPstnVersion.PasswordChar = '\0';
            this.textBoxPstnVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textBoxPstnVersion.ReadOnly = false;
            this.textBoxPstnVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxPstnVersion.UseSystemPasswordChar = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel124
            // 
            this.panel124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel124.Controls.Add(this.label22);
            resources.ApplyResources(this.panel124, "panel124");
            this.panel124.Name = "panel124";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label22.Name = "label22";
            // 
            // panelGsm
            // 
            this.panelGsm.Controls.Add(this.panel88);
            resources.ApplyResources(this.panelGsm, "panelGsm");
            this.panelGsm.Name = "panelGsm";
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.panel89);
            resources.ApplyResources(this.panel88, "panel88");
            this.panel88.Name = "panel88";
            // 
            // panel89
            // 
            this.panel89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel89.Controls.Add(this.panel90);
            this.panel89.Controls.Add(this.panel91);
            resources.ApplyResources(this.panel89, "panel89");
            this.panel89.Name = "panel89";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.rangedTextBoxGsmNetwork);
            this.panel90.Controls.Add(this.labelGsmNetwork);
            this.panel90.Controls.Add(this.rssiGsmNetworkSignalLevel);
            this.panel90.Controls.Add(this.rangedTextBoxGsmImei);
            this.panel90.Controls.Add(this.rangedTextBoxGsmVersion);
            this.panel90.Controls.Add(this.buttonOrangeGsmTest);
            this.panel90.Controls.Add(this.label20);
            this.panel90.Controls.Add(this.label23);
            this.panel90.Controls.Add(this.label24);
            resources.ApplyResources(this.panel90, "panel90");
            this.panel90.Name = "panel90";
            // 
            // rangedTextBoxGsmNetwork
            // 
            this.rangedTextBoxGsmNetwork.AutoSizeHeight = true;
            this.rangedTextBoxGsmNetwork.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmNetwork, "rangedTextBoxGsmNetwork");
            this.rangedTextBoxGsmNetwork.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxGsmNetwork.MaxLength = 16;
            this.rangedTextBoxGsmNetwork.Name = "rangedTextBoxGsmNetwork";
            this.rangedTextBoxGsmNetwork.PasswordChar = '\0';
            this.rangedTextBoxGsmNetwork.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxGsmNetwork.ReadOnly = false;
            this.rangedTextBoxGsmNetwork.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmNetwork.UseSystemPasswordChar = false;
            // 
            // labelGsmNetwork
            // 
            resources.ApplyResources(this.labelGsmNetwork, "labelGsmNetwork");
            this.labelGsmNetwork.Name = "labelGsmNetwork";
            // 
            // rssiGsmNetworkSignalLevel
            // 
            this.rssiGsmNetworkSignalLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.rssiGsmNetworkSignalLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rssiGsmNetworkSignalLevel, "rssiGsmNetworkSignalLevel");
            this.rssiGsmNetworkSignalLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rssiGsmNetworkSignalLevel.GridMode = false;
            this.rssiGsmNetworkSignalLevel.Name = "rssiGsmNetworkSignalLevel";
            this.rssiGsmNetworkSignalLevel.Value = 0;
            // 
            // rangedTextBoxGsmImei
            // 
            this.rangedTextBoxGsmImei.AutoSizeHeight = true;
            this.rangedTextBoxGsmImei.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmImei, "rangedTextBoxGsmImei");
            this.rangedTextBoxGsmImei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxGsmImei.MaxLength = 16;
            this.rangedTextBoxGsmImei.Name = "rangedTextBoxGsmImei";
            this.rangedTextBoxGsmImei.PasswordChar = '\0';
            this.rangedTextBoxGsmImei.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxGsmImei.ReadOnly = false;
            this.rangedTextBoxGsmImei.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmImei.UseSystemPasswordChar = false;
            // 
            // rangedTextBoxGsmVersion
            // 
            this.rangedTextBoxGsmVersion.AutoSizeHeight = true;
            this.rangedTextBoxGsmVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmVersion, "rangedTextBoxGsmVersion");
            this.rangedTextBoxGsmVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedTextBoxGsmVersion.MaxLength = 16;
            this.rangedTextBoxGsmVersion.Name = "rangedTextBoxGsmVersion";
            this.rangedTextBoxGsmVersion.PasswordChar = '\0';
            this.rangedTextBoxGsmVersion.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedTextBoxGsmVersion.ReadOnly = false;
            this.rangedTextBoxGsmVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmVersion.UseSystemPasswordChar = false;
            // 
            // buttonOrangeGsmTest
            // 
            resources.ApplyResources(this.buttonOrangeGsmTest, "buttonOrangeGsmTest");
            this.buttonOrangeGsmTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeGsmTest.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeGsmTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageLeft")));
            this.buttonOrangeGsmTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageMiddle")));
            this.buttonOrangeGsmTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageRight")));
            this.buttonOrangeGsmTest.Name = "buttonOrangeGsmTest";
            this.buttonOrangeGsmTest.Click += new System.EventHandler(this.buttonOrangeGsmTest_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label20.Name = "label20";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label24.Name = "label24";
            // 
            // panel91
            // 
            this.panel91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel91.Controls.Add(this.label25);
            this.panel91.Controls.Add(this.panel92);
            resources.ApplyResources(this.panel91, "panel91");
            this.panel91.Name = "panel91";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label25, "label25");
            this.label25.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label25.Name = "label25";
            // 
            // panel92
            // 
            resources.ApplyResources(this.panel92, "panel92");
            this.panel92.Name = "panel92";
            // 
            // panel95
            // 
            this.panel95.Controls.Add(this.comboBoxCommunicationType);
            this.panel95.Controls.Add(this.label21);
            resources.ApplyResources(this.panel95, "panel95");
            this.panel95.Name = "panel95";
            // 
            // comboBoxCommunicationType
            // 
            this.comboBoxCommunicationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommunicationType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCommunicationType, "comboBoxCommunicationType");
            this.comboBoxCommunicationType.Name = "comboBoxCommunicationType";
            this.comboBoxCommunicationType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationType_SelectedIndexChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label21.Name = "label21";
            // 
            // tabPageWireless
            // 
            this.tabPageWireless.Controls.Add(this.panel10);
            resources.ApplyResources(this.tabPageWireless, "tabPageWireless");
            this.tabPageWireless.Name = "tabPageWireless";
            this.tabPageWireless.ToolTipText = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageWireless.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panelRepeaters);
            this.panel16.Controls.Add(this.panelWirelessSiren);
            this.panel16.Controls.Add(this.panelReceiver);
            this.panel16.Controls.Add(this.panelGlListView);
            this.panel16.Controls.Add(this.panelCategory);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panelRepeaters
            // 
            this.panelRepeaters.Controls.Add(this.panel115);
            resources.ApplyResources(this.panelRepeaters, "panelRepeaters");
            this.panelRepeaters.Name = "panelRepeaters";
            // 
            // panel115
            // 
            this.panel115.Controls.Add(this.panel130);
            resources.ApplyResources(this.panel115, "panel115");
            this.panel115.Name = "panel115";
            // 
            // panel130
            // 
            this.panel130.Controls.Add(this.panel131);
            resources.ApplyResources(this.panel130, "panel130");
            this.panel130.Name = "panel130";
            // 
            // panel131
            // 
            this.panel131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel131.Controls.Add(this.label27);
            this.panel131.Controls.Add(this.panel132);
            resources.ApplyResources(this.panel131, "panel131");
            this.panel131.Name = "panel131";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // panel132
            // 
            this.panel132.Controls.Add(this.panel133);
            resources.ApplyResources(this.panel132, "panel132");
            this.panel132.Name = "panel132";
            // 
            // panel133
            // 
            this.panel133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel133.Controls.Add(this.glListViewRepeater);
            this.panel133.Controls.Add(this.panel134);
            resources.ApplyResources(this.panel133, "panel133");
            this.panel133.Name = "panel133";
            // 
            // glListViewRepeater
            // 
            this.glListViewRepeater.ActivateRowHeader = false;
            this.glListViewRepeater.ActiveCellSelection = false;
            this.glListViewRepeater.AllowReadonlyColumnSelection = true;
            this.glListViewRepeater.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewRepeater.AlternatingColors = true;
            this.glListViewRepeater.AutoHeight = true;
            this.glListViewRepeater.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewRepeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewRepeater.CheckBoxImageList = null;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            glvColumn1.Width = 45;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            glvColumn2.Width = 120;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnSignalLevel";
            glvColumn3.Width = 120;
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnCommunicationLevel";
            glvColumn4.Width = 200;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnBattery";
            glvColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            glvColumn5.Width = 118;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnNoiseLevel";
            glvColumn6.Width = 200;
            glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnCalibrationButton";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 131;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnVersion";
            glvColumn8.Width = 98;
            this.glListViewRepeater.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6,
            glvColumn7,
            glvColumn8});
            this.glListViewRepeater.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewRepeater, "glListViewRepeater");
            this.glListViewRepeater.DrawSortArrows = false;
            this.glListViewRepeater.DrawToEnd = true;
            this.glListViewRepeater.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewRepeater.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewRepeater.HeaderHeight = 21;
            this.glListViewRepeater.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewRepeater.ImageList = this.imageListBattery;
            this.glListViewRepeater.Name = "glListViewRepeater";
            this.glListViewRepeater.ReadOnly = false;
            this.glListViewRepeater.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewRepeater.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewRepeater.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewRepeater.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewRepeater.ShowFocusRect = false;
            this.glListViewRepeater.SnapLastColumn = true;
            this.glListViewRepeater.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewRepeater.WordWrap = true;
            this.glListViewRepeater.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            // 
            // imageListBattery
            // 
            this.imageListBattery.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBattery.ImageStream")));
            this.imageListBattery.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBattery.Images.SetKeyName(0, "battery_ok.png");
            this.imageListBattery.Images.SetKeyName(1, "battery_bad.png");
            this.imageListBattery.Images.SetKeyName(2, "battery_bad_x.png");
            // 
            // panel134
            // 
            this.panel134.Controls.Add(this.buttonOrangeRepeaterTest);
            resources.ApplyResources(this.panel134, "panel134");
            this.panel134.Name = "panel134";
            // 
            // buttonOrangeRepeaterTest
            // 
            resources.ApplyResources(this.buttonOrangeRepeaterTest, "buttonOrangeRepeaterTest");
            this.buttonOrangeRepeaterTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeRepeaterTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeRepeaterTest.ImageLeft")));
            this.buttonOrangeRepeaterTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeRepeaterTest.ImageMiddle")));
            this.buttonOrangeRepeaterTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeRepeaterTest.ImageRight")));
            this.buttonOrangeRepeaterTest.Name = "buttonOrangeRepeaterTest";
            this.buttonOrangeRepeaterTest.Click += new System.EventHandler(this.buttonOrangeRepeaterTest_Click);
            // 
            // panelWirelessSiren
            // 
            this.panelWirelessSiren.Controls.Add(this.panel71);
            resources.ApplyResources(this.panelWirelessSiren, "panelWirelessSiren");
            this.panelWirelessSiren.Name = "panelWirelessSiren";
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.panel72);
            resources.ApplyResources(this.panel71, "panel71");
            this.panel71.Name = "panel71";
            // 
            // panel72
            // 
            this.panel72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel72.Controls.Add(this.panel75);
            this.panel72.Controls.Add(this.panel79);
            resources.ApplyResources(this.panel72, "panel72");
            this.panel72.Name = "panel72";
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.panel76);
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Name = "panel75";
            // 
            // panel76
            // 
            this.panel76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel76.Controls.Add(this.glListViewWirelessSiren);
            this.panel76.Controls.Add(this.panel77);
            resources.ApplyResources(this.panel76, "panel76");
            this.panel76.Name = "panel76";
            // 
            // glListViewWirelessSiren
            // 
            this.glListViewWirelessSiren.ActivateRowHeader = false;
            this.glListViewWirelessSiren.ActiveCellSelection = true;
            this.glListViewWirelessSiren.AllowReadonlyColumnSelection = true;
            this.glListViewWirelessSiren.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewWirelessSiren.AlternatingColors = true;
            this.glListViewWirelessSiren.AutoHeight = true;
            this.glListViewWirelessSiren.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewWirelessSiren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewWirelessSiren.CheckBoxImageList = null;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnNo";
            glvColumn9.Width = 45;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnLabel";
            glvColumn10.Width = 120;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnSignalLevel";
            glvColumn11.Width = 120;
            glvColumn12.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn12.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn12.ImageIndex = -1;
            glvColumn12.Name = "ColumnCommunicationLevel";
            glvColumn12.Width = 200;
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnRFBattery";
            glvColumn13.Width = 122;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnSpeakerBattery";
            glvColumn14.Width = 105;
            this.glListViewWirelessSiren.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn9,
            glvColumn10,
            glvColumn11,
            glvColumn12,
            glvColumn13,
            glvColumn14});
            this.glListViewWirelessSiren.ContextMenuStrip = this.contextMenuStripGridSiren;
            this.glListViewWirelessSiren.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewWirelessSiren, "glListViewWirelessSiren");
            this.glListViewWirelessSiren.DrawSortArrows = false;
            this.glListViewWirelessSiren.DrawToEnd = true;
            this.glListViewWirelessSiren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewWirelessSiren.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewWirelessSiren.HeaderHeight = 21;
            this.glListViewWirelessSiren.HotItemTracking = true;
            this.glListViewWirelessSiren.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewWirelessSiren.ImageList = this.imageListBattery;
            this.glListViewWirelessSiren.Name = "glListViewWirelessSiren";
            this.glListViewWirelessSiren.ReadOnly = false;
            this.glListViewWirelessSiren.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewWirelessSiren.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewWirelessSiren.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewWirelessSiren.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewWirelessSiren.ShowFocusRect = false;
            this.glListViewWirelessSiren.SnapLastColumn = true;
            this.glListViewWirelessSiren.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewWirelessSiren.WordWrap = true;
            // 
            // contextMenuStripGridSiren
            // 
            this.contextMenuStripGridSiren.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGridSiren.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.additionalToolStripMenuItem});
            this.contextMenuStripGridSiren.Name = "contextMenuStripGripSiren";
            resources.ApplyResources(this.contextMenuStripGridSiren, "contextMenuStripGridSiren");
            this.contextMenuStripGridSiren.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGridSiren_Opening);
            // 
            // additionalToolStripMenuItem
            // 
            resources.ApplyResources(this.additionalToolStripMenuItem, "additionalToolStripMenuItem");
            this.additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
            this.additionalToolStripMenuItem.Click += new System.EventHandler(this.additionalToolStripMenuItem_Click);
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.panel78);
            resources.ApplyResources(this.panel77, "panel77");
            this.panel77.Name = "panel77";
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.buttonWirelessSirenTest);
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // buttonWirelessSirenTest
            // 
            resources.ApplyResources(this.buttonWirelessSirenTest, "buttonWirelessSirenTest");
            this.buttonWirelessSirenTest.ForeColor = System.Drawing.Color.Black;
            this.buttonWirelessSirenTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonWirelessSirenTest.ImageLeft")));
            this.buttonWirelessSirenTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonWirelessSirenTest.ImageMiddle")));
            this.buttonWirelessSirenTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonWirelessSirenTest.ImageRight")));
            this.buttonWirelessSirenTest.Name = "buttonWirelessSirenTest";
            this.buttonWirelessSirenTest.Click += new System.EventHandler(this.buttonWirelessSirenTest_Click);
            // 
            // panel79
            // 
            this.panel79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel79.Controls.Add(this.label2);
            this.panel79.Controls.Add(this.panel80);
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel80
            // 
            resources.ApplyResources(this.panel80, "panel80");
            this.panel80.Name = "panel80";
            // 
            // panelReceiver
            // 
            this.panelReceiver.Controls.Add(this.panel84);
            resources.ApplyResources(this.panelReceiver, "panelReceiver");
            this.panelReceiver.Name = "panelReceiver";
            // 
            // panel84
            // 
            this.panel84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel84.Controls.Add(this.panel3);
            this.panel84.Controls.Add(this.panel25);
            resources.ApplyResources(this.panel84, "panel84");
            this.panel84.Name = "panel84";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(this.label66);
            this.panel3.Controls.Add(this.buttonOrangeWirelessReceiverRssi);
            this.panel3.Controls.Add(this.buttonCalibrationWirelessReceiver);
            this.panel3.Controls.Add(this.rssiWirelessReceiver);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label66.Name = "label66";
            // 
            // buttonOrangeWirelessReceiverRssi
            // 
            resources.ApplyResources(this.buttonOrangeWirelessReceiverRssi, "buttonOrangeWirelessReceiverRssi");
            this.buttonOrangeWirelessReceiverRssi.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeWirelessReceiverRssi.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeWirelessReceiverRssi.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeWirelessReceiverRssi.ImageLeft")));
            this.buttonOrangeWirelessReceiverRssi.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeWirelessReceiverRssi.ImageMiddle")));
            this.buttonOrangeWirelessReceiverRssi.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeWirelessReceiverRssi.ImageRight")));
            this.buttonOrangeWirelessReceiverRssi.Name = "buttonOrangeWirelessReceiverRssi";
            this.buttonOrangeWirelessReceiverRssi.Click += new System.EventHandler(this.buttonOrangeWirelessReceiverRssi_Click);
            // 
            // buttonCalibrationWirelessReceiver
            // 
            resources.ApplyResources(this.buttonCalibrationWirelessReceiver, "buttonCalibrationWirelessReceiver");
            this.buttonCalibrationWirelessReceiver.ForeColor = System.Drawing.Color.Black;
            this.buttonCalibrationWirelessReceiver.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonCalibrationWirelessReceiver.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageLeft")));
            this.buttonCalibrationWirelessReceiver.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageMiddle")));
            this.buttonCalibrationWirelessReceiver.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageRight")));
            this.buttonCalibrationWirelessReceiver.Name = "buttonCalibrationWirelessReceiver";
            this.buttonCalibrationWirelessReceiver.Click += new System.EventHandler(this.buttonCalibrationWirelessReceiver_Click);
            // 
            // rssiWirelessReceiver
            // 
            this.rssiWirelessReceiver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.rssiWirelessReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rssiWirelessReceiver, "rssiWirelessReceiver");
            this.rssiWirelessReceiver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rssiWirelessReceiver.GridMode = false;
            this.rssiWirelessReceiver.Name = "rssiWirelessReceiver";
            this.rssiWirelessReceiver.Value = 0;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel25.Controls.Add(this.label16);
            this.panel25.Controls.Add(this.panel81);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label16, "label16");
            this.label16.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label16.Name = "label16";
            // 
            // panel81
            // 
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.Name = "panel81";
            // 
            // panelGlListView
            // 
            this.panelGlListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelGlListView.Controls.Add(this.panel32);
            resources.ApplyResources(this.panelGlListView, "panelGlListView");
            this.panelGlListView.Name = "panelGlListView";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.panel44);
            this.panel32.Controls.Add(this.panel48);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.panel45);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel45.Controls.Add(this.glListViewWireless);
            this.panel45.Controls.Add(this.panel46);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // glListViewWireless
            // 
            this.glListViewWireless.ActivateRowHeader = false;
            this.glListViewWireless.ActiveCellSelection = false;
            this.glListViewWireless.AllowReadonlyColumnSelection = true;
            this.glListViewWireless.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewWireless.AlternatingColors = true;
            this.glListViewWireless.AutoHeight = true;
            this.glListViewWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewWireless.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewWireless.CheckBoxImageList = null;
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnNo";
            glvColumn15.Width = 45;
            glvColumn16.ImageIndex = -1;
            glvColumn16.Name = "ColumnLabel";
            glvColumn16.Width = 120;
            glvColumn17.ImageIndex = -1;
            glvColumn17.Name = "ColumnSignalLevel";
            glvColumn17.Width = 120;
            glvColumn18.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn18.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn18.ImageIndex = -1;
            glvColumn18.Name = "ColumnCommunicationLevel";
            glvColumn18.Width = 200;
            glvColumn19.ImageIndex = -1;
            glvColumn19.Name = "ColumnBattery";
            glvColumn19.Width = 78;
            this.glListViewWireless.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn15,
            glvColumn16,
            glvColumn17,
            glvColumn18,
            glvColumn19});
            this.glListViewWireless.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewWireless, "glListViewWireless");
            this.glListViewWireless.DrawSortArrows = false;
            this.glListViewWireless.DrawToEnd = true;
            this.glListViewWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewWireless.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewWireless.HeaderHeight = 21;
            this.glListViewWireless.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewWireless.ImageList = this.imageListBattery;
            this.glListViewWireless.Name = "glListViewWireless";
            this.glListViewWireless.ReadOnly = false;
            this.glListViewWireless.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewWireless.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewWireless.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewWireless.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewWireless.ShowFocusRect = false;
            this.glListViewWireless.SnapLastColumn = true;
            this.glListViewWireless.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewWireless.WordWrap = true;
            this.glListViewWireless.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.panel47);
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver);
            resources.ApplyResources(this.panel47, "panel47");
            this.panel47.Name = "panel47";
            // 
            // buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver
            // 
            resources.ApplyResources(this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver, "buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver");
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageLeft")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageMiddle")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageRight")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Name = "buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver";
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Click += new System.EventHandler(this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel48.Controls.Add(this.label14);
            this.panel48.Controls.Add(this.panel49);
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Name = "panel48";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label14.Name = "label14";
            // 
            // panel49
            // 
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.Name = "panel49";
            // 
            // panelCategory
            // 
            this.panelCategory.Controls.Add(this.comboBoxAccessoriesCategory);
            this.panelCategory.Controls.Add(this.labelAccessoriesCategory);
            resources.ApplyResources(this.panelCategory, "panelCategory");
            this.panelCategory.Name = "panelCategory";
            // 
            // comboBoxAccessoriesCategory
            // 
            this.comboBoxAccessoriesCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAccessoriesCategory.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAccessoriesCategory, "comboBoxAccessoriesCategory");
            this.comboBoxAccessoriesCategory.Name = "comboBoxAccessoriesCategory";
            this.comboBoxAccessoriesCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxAccessoriesCategory_SelectedIndexChanged);
            // 
            // labelAccessoriesCategory
            // 
            resources.ApplyResources(this.labelAccessoriesCategory, "labelAccessoriesCategory");
            this.labelAccessoriesCategory.ImageKey = global::LightSysAir.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelAccessoriesCategory.Name = "labelAccessoriesCategory";
            // 
            // DiagnisticsWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "DiagnisticsWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DiagnisticsWindow_Load_1);
            this.panel1.ResumeLayout(false);
            this.tabControlDiagnostics.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.tabPageCommunication.ResumeLayout(false);
            this.panel82.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panelIp.ResumeLayout(false);
            this.panel94.ResumeLayout(false);
            this.panel96.ResumeLayout(false);
            this.panel97.ResumeLayout(false);
            this.panelIpIpActive.ResumeLayout(false);
            this.panelIpIpActive.PerformLayout();
            this.panelIpWifi.ResumeLayout(false);
            this.panelIpWifi.PerformLayout();
            this.panelIpMacLan.ResumeLayout(false);
            this.panelIpMacLan.PerformLayout();
            this.panelIpAddress.ResumeLayout(false);
            this.panelIpAddress.PerformLayout();
            this.panel98.ResumeLayout(false);
            this.panelPstn.ResumeLayout(false);
            this.panel121.ResumeLayout(false);
            this.panel122.ResumeLayout(false);
            this.panel123.ResumeLayout(false);
            this.panel123.PerformLayout();
            this.panel124.ResumeLayout(false);
            this.panel124.PerformLayout();
            this.panelGsm.ResumeLayout(false);
            this.panel88.ResumeLayout(false);
            this.panel89.ResumeLayout(false);
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            this.panel91.ResumeLayout(false);
            this.panel95.ResumeLayout(false);
            this.panel95.PerformLayout();
            this.tabPageWireless.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panelRepeaters.ResumeLayout(false);
            this.panel115.ResumeLayout(false);
            this.panel130.ResumeLayout(false);
            this.panel131.ResumeLayout(false);
            this.panel132.ResumeLayout(false);
            this.panel133.ResumeLayout(false);
            this.panel134.ResumeLayout(false);
            this.panelWirelessSiren.ResumeLayout(false);
            this.panel71.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            this.contextMenuStripGridSiren.ResumeLayout(false);
            this.panel77.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel79.ResumeLayout(false);
            this.panelReceiver.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panelGlListView.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panelCategory.ResumeLayout(false);
            this.panelCategory.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
