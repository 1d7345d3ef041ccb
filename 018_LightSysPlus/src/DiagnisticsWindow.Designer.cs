namespace LightSysPlus
{
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
      
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnisticsWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNo = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneLabel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneResistance = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneVoltage = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNo2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanGroup = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanChannel = new GlacialComponents.Controls.GlacialListView.GLVColumn();

            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlDiagnostics = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.rangedTextBoxPanelId = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelPanelId = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.glListViewZonesOnBoard = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListBattery = new System.Windows.Forms.ImageList(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonMainTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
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
            this.tabPageBusDevice = new System.Windows.Forms.TabPage();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panelBusScan = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.panel62 = new System.Windows.Forms.Panel();
            this.glListViewBusScan = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.buttonOrangeTestBusScan = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel73 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel74 = new System.Windows.Forms.Panel();
            this.panelZoneExpander = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.glListViewZonesOnZoneExpander = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.buttonOrangeBusDeviceZoneExpander = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceZoneExpanderId = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceZoneExpanderVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panelBusDetector = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.glListViewBusDetector = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel65 = new System.Windows.Forms.Panel();
            this.panel66 = new System.Windows.Forms.Panel();
            this.buttonOrangeTestBusDeviceBusDetector = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel67 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel68 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceBusDetectorId = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.panelSiren = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceSirenId = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.labelBusDeviceSirenVersion = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.rangedTextBoxBusDeviceSirenChargeCurrent = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenLampCurrent = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelLampCurrent = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenBatteryLoad = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenBellCurrent = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelSirenBellCurrent = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenType = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceSirenBatteryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDeviceSiren = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxBusDeviceSirenLabel = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panelLRT = new System.Windows.Forms.Panel();
            this.panel86 = new System.Windows.Forms.Panel();
            this.panel87 = new System.Windows.Forms.Panel();
            this.panel93 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceLrtProtocol = new System.Windows.Forms.ComboBox();
            this.rangedTextBoxBusDeviceLrtVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDeviceLrt = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel100 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.panel101 = new System.Windows.Forms.Panel();
            this.paneldoorOpener = new System.Windows.Forms.Panel();
            this.panel116 = new System.Windows.Forms.Panel();
            this.panel117 = new System.Windows.Forms.Panel();
            this.panel118 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceDoorOpenerId = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerDoorOpener = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusDevicePowerDoorOpener = new System.Windows.Forms.Label();
            this.rangedTextBoxCurrentDoorOpener = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCurrentDoorOpener = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDeviceDoorOpenerLabel = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelDoorOpenerLabel = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDeviceDoorOpener = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxVoltageDoorOpener = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelVoltageDoorOpener = new System.Windows.Forms.Label();
            this.panel119 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.panel120 = new System.Windows.Forms.Panel();
            this.panelPowerSupply = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panelVersion = new System.Windows.Forms.Panel();
            this.rangedTextBoxBusDevicePowerSupplyVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusDevicePowerSupplyVersion = new System.Windows.Forms.Label();
            this.panelBatteryChargeCurrent = new System.Windows.Forms.Panel();
            this.labelBatteryChargeCurrent = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.panelInputVoltage = new System.Windows.Forms.Panel();
            this.rangedTextBoxBusDevicePowerSupplyInputVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelInputVoltage = new System.Windows.Forms.Label();
            this.panelBellLoad = new System.Windows.Forms.Panel();
            this.rangedTextBoxBusDevicePowerSupplyBellLoad = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusDevicePowerSupplyBellLoad = new System.Windows.Forms.Label();
            this.panelAuxiliaryLoad = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.panelOutputVoltage = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.panelBatterryVoltage = new System.Windows.Forms.Panel();
            this.labelBatterryVoltage = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.panelLabel = new System.Windows.Forms.Panel();
            this.rangedTextBoxBusDevicePowerSupplyLabel = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelLabel = new System.Windows.Forms.Label();
            this.panelPowerSupplyID = new System.Windows.Forms.Panel();
            this.comboBoxBusDevicePowerSupplyId = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDevicePowerSupply = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panelBusZoneExpander = new System.Windows.Forms.Panel();
            this.panel125 = new System.Windows.Forms.Panel();
            this.panel126 = new System.Windows.Forms.Panel();
            this.panel127 = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceBusZoneExpanderId = new System.Windows.Forms.ComboBox();
            this.labelBusZoneExpanderId = new System.Windows.Forms.Label();
            this.rangedTextBoxBusZoneExpanderVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusZoneExpanderVersion = new System.Windows.Forms.Label();
            this.buttonOrangeBusDeviceBusZoneExpander = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel128 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.panel129 = new System.Windows.Forms.Panel();
            this.panelOutputExpander = new System.Windows.Forms.Panel();
            this.panel136 = new System.Windows.Forms.Panel();
            this.panel137 = new System.Windows.Forms.Panel();
            this.panel138 = new System.Windows.Forms.Panel();
            this.rangedTextBoxOutputExpanderSerialNumber = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelOutputExpanderSerialNumber = new System.Windows.Forms.Label();
            this.comboBoxBusDevicesOutputExpanderId = new System.Windows.Forms.ComboBox();
            this.labelOutputExpanderId = new System.Windows.Forms.Label();
            this.rangedTextBoxOutputExpanderVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelOutputExpanderVersion = new System.Windows.Forms.Label();
            this.rangedTextBoxOutputExpanderCurrent = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelOutputExpanderCurrent = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDeviceOutputExpander = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxOutputExpanderVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelOutputExpanderVoltage = new System.Windows.Forms.Label();
            this.panel139 = new System.Windows.Forms.Panel();
            this.labelOutputExpander = new System.Windows.Forms.Label();
            this.panel140 = new System.Windows.Forms.Panel();
            this.panelSelectBusDevice = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageCommunication = new System.Windows.Forms.TabPage();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panelCobCwTest = new System.Windows.Forms.Panel();
            this.panel85 = new System.Windows.Forms.Panel();
            this.panel112 = new System.Windows.Forms.Panel();
            this.panel113 = new System.Windows.Forms.Panel();
            this.buttonOrangeCobCwTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.textBoxCobCwTest = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCobCwTest = new System.Windows.Forms.Label();
            this.panel114 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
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
            this.groupBoxCob = new System.Windows.Forms.GroupBox();
            this.textBoxCobBatteryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.textBoxCobMainPowerVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCobVersion = new System.Windows.Forms.Label();
            this.labelMainPowerVoltage = new System.Windows.Forms.Label();
            this.textBoxCobVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCobBatteryVoltage = new System.Windows.Forms.Label();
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
            this.comboBoxReceiver = new System.Windows.Forms.ComboBox();
            this.buttonOrangeWirelessReceiverRssi = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelReceiverId = new System.Windows.Forms.Label();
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
            this.tabPageBusTest = new System.Windows.Forms.TabPage();
            this.panelBusTest__ = new System.Windows.Forms.Panel();
            this.panel102 = new System.Windows.Forms.Panel();
            this.panel103 = new System.Windows.Forms.Panel();
            this.panel104 = new System.Windows.Forms.Panel();
            this.panel105 = new System.Windows.Forms.Panel();
            this.panel106 = new System.Windows.Forms.Panel();
            this.panel107 = new System.Windows.Forms.Panel();
            this.glListViewBusTest = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel108 = new System.Windows.Forms.Panel();
            this.panel109 = new System.Windows.Forms.Panel();
            this.buttonOrangeTestBusTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel110 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel111 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tabControlDiagnostics.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPageBusDevice.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panelBusScan.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panelZoneExpander.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panelBusDetector.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel65.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panelSiren.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panelLRT.SuspendLayout();
            this.panel86.SuspendLayout();
            this.panel87.SuspendLayout();
            this.panel93.SuspendLayout();
            this.panel100.SuspendLayout();
            this.paneldoorOpener.SuspendLayout();
            this.panel116.SuspendLayout();
            this.panel117.SuspendLayout();
            this.panel118.SuspendLayout();
            this.panel119.SuspendLayout();
            this.panelPowerSupply.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panelVersion.SuspendLayout();
            this.panelBatteryChargeCurrent.SuspendLayout();
            this.panelInputVoltage.SuspendLayout();
            this.panelBellLoad.SuspendLayout();
            this.panelAuxiliaryLoad.SuspendLayout();
            this.panelOutputVoltage.SuspendLayout();
            this.panelBatterryVoltage.SuspendLayout();
            this.panelLabel.SuspendLayout();
            this.panelPowerSupplyID.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panelBusZoneExpander.SuspendLayout();
            this.panel125.SuspendLayout();
            this.panel126.SuspendLayout();
            this.panel127.SuspendLayout();
            this.panel128.SuspendLayout();
            this.panelOutputExpander.SuspendLayout();
            this.panel136.SuspendLayout();
            this.panel137.SuspendLayout();
            this.panel138.SuspendLayout();
            this.panel139.SuspendLayout();
            this.panelSelectBusDevice.SuspendLayout();
            this.tabPageCommunication.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panelCobCwTest.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel112.SuspendLayout();
            this.panel113.SuspendLayout();
            this.panel114.SuspendLayout();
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
            this.groupBoxCob.SuspendLayout();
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
            this.tabPageBusTest.SuspendLayout();
            this.panelBusTest__.SuspendLayout();
            this.panel102.SuspendLayout();
            this.panel103.SuspendLayout();
            this.panel104.SuspendLayout();
            this.panel105.SuspendLayout();
            this.panel106.SuspendLayout();
            this.panel107.SuspendLayout();
            this.panel108.SuspendLayout();
            this.panel109.SuspendLayout();
            this.panel110.SuspendLayout();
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
            this.tabControlDiagnostics.BorderColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tabControlDiagnostics.Controls.Add(this.tabPageMain);
            this.tabControlDiagnostics.Controls.Add(this.tabPageBusDevice);
            this.tabControlDiagnostics.Controls.Add(this.tabPageCommunication);
            this.tabControlDiagnostics.Controls.Add(this.tabPageWireless);
            this.tabControlDiagnostics.Controls.Add(this.tabPageBusTest);
            this.tabControlDiagnostics.DisabledTabColor = System.Drawing.Color.FromArgb(121, 121, 121);
            resources.ApplyResources(this.tabControlDiagnostics, "tabControlDiagnostics");
            this.tabControlDiagnostics.Name = "tabControlDiagnostics";
            this.tabControlDiagnostics.NormalTabColor1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlDiagnostics.NormalTabColor2 = System.Drawing.Color.FromArgb(210, 210, 210);
            this.tabControlDiagnostics.SelectedIndex = 0;
            this.tabControlDiagnostics.SelectedTabColor1 = System.Drawing.Color.FromArgb(113, 170, 210);
            this.tabControlDiagnostics.SelectedTabColor2 = System.Drawing.Color.FromArgb(113, 124, 181);
            this.tabControlDiagnostics.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPageMain.Controls.Add(this.panel13);
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel28.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.panel29);
            this.panel28.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.rangedTextBoxPanelId);
            this.panel29.Controls.Add(this.labelPanelId);
            this.panel29.Controls.Add(this.panel2);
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
            // rangedTextBoxPanelId
            // 
            this.rangedTextBoxPanelId.AutoSizeHeight = true;
            this.rangedTextBoxPanelId.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxPanelId, "rangedTextBoxPanelId");
            this.rangedTextBoxPanelId.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxPanelId.MaxLength = 3;
            this.rangedTextBoxPanelId.Name = "rangedTextBoxPanelId";
            this.rangedTextBoxPanelId.PasswordChar = '\0';
            this.rangedTextBoxPanelId.RangeColor = System.Drawing.Color.FromArgb(255, 0, 121);
            this.rangedTextBoxPanelId.ReadOnly = true;
            this.rangedTextBoxPanelId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxPanelId.UseSystemPasswordChar = false;
            // 
            // labelPanelId
            // 
            resources.ApplyResources(this.labelPanelId, "labelPanelId");
            this.labelPanelId.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPanelId.Name = "labelPanelId";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel5.Controls.Add(this.glListViewZonesOnBoard);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // glListViewZonesOnBoard
            // 
            this.glListViewZonesOnBoard.ActivateRowHeader = false;
            this.glListViewZonesOnBoard.ActiveCellSelection = false;
            this.glListViewZonesOnBoard.AllowReadonlyColumnSelection = true;
            this.glListViewZonesOnBoard.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewZonesOnBoard.AlternatingColors = true;
            this.glListViewZonesOnBoard.AutoHeight = true;
            this.glListViewZonesOnBoard.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewZonesOnBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumnNo.ImageIndex = -1;
            glvColumnNo.Name = "ColumnNo";
            glvColumnNo.Width = 50;
            glvColumnZoneLabel.ImageIndex = -1;
            glvColumnZoneLabel.Name = "ColumnZoneLabel";
            glvColumnZoneLabel.Width = 110;
            glvColumnZoneResistance.EmbeddedControlType = ((GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)(1));
            glvColumnZoneResistance.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected) 
            | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumnZoneResistance.ImageIndex = -1;
            glvColumnZoneResistance.Name = "ColumnZoneResistance";
            glvColumnZoneResistance.Width = 142;
            glvColumnZoneVoltage.ImageIndex = -1;
            glvColumnZoneVoltage.Name = "ColumnZoneVoltage";
            glvColumnZoneVoltage.Width = 142;
            this.glListViewZonesOnBoard.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNo,
            glvColumnZoneLabel,
            glvColumnZoneResistance,
            glvColumnZoneVoltage});
            this.glListViewZonesOnBoard.ControlStyle = ((GlacialComponents.Controls.GlacialListView.GLVControlStyles)((((GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP) 
            | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP) 
            | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP)));
            resources.ApplyResources(this.glListViewZonesOnBoard, "glListViewZonesOnBoard");
            this.glListViewZonesOnBoard.DrawSortArrows = false;
            this.glListViewZonesOnBoard.DrawToEnd = true;
            this.glListViewZonesOnBoard.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewZonesOnBoard.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewZonesOnBoard.HeaderHeight = 21;
            this.glListViewZonesOnBoard.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewZonesOnBoard.ImageList = this.imageListBattery;
            this.glListViewZonesOnBoard.Name = "glListViewZonesOnBoard";
            this.glListViewZonesOnBoard.ReadOnly = false;
            this.glListViewZonesOnBoard.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewZonesOnBoard.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewZonesOnBoard.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewZonesOnBoard.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewZonesOnBoard.ShowFocusRect = false;
            this.glListViewZonesOnBoard.SnapLastColumn = true;
            this.glListViewZonesOnBoard.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewZonesOnBoard.WordWrap = true;
            // 
            // imageListBattery
            // 
            this.imageListBattery.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBattery.ImageStream")));
            this.imageListBattery.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBattery.Images.SetKeyName(0, "battery_ok.png");
            this.imageListBattery.Images.SetKeyName(1, "battery_bad.png");
            this.imageListBattery.Images.SetKeyName(2, "battery_bad_x.png");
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
            this.buttonMainTest.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonMainTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageLeft")));
            this.buttonMainTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageMiddle")));
            this.buttonMainTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonMainTest.ImageRight")));
            this.buttonMainTest.Name = "buttonMainTest";
            this.buttonMainTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMainTest_MouseDown);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label1.Name = "label1";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // TextBoxBatteryVoltage
            // 
            this.TextBoxBatteryVoltage.AutoSizeHeight = true;
            this.TextBoxBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxBatteryVoltage, "TextBoxBatteryVoltage");
            this.TextBoxBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxBatteryVoltage.MaxLength = 3;
            this.TextBoxBatteryVoltage.Name = "TextBoxBatteryVoltage";
            this.TextBoxBatteryVoltage.PasswordChar = '\0';
            this.TextBoxBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, 0, 121);
            this.TextBoxBatteryVoltage.ReadOnly = false;
            this.TextBoxBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxBatteryVoltage.UseSystemPasswordChar = false;
            // 
            // labelFileSystemVersion
            // 
            resources.ApplyResources(this.labelFileSystemVersion, "labelFileSystemVersion");
            this.labelFileSystemVersion.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFileSystemVersion.Name = "labelFileSystemVersion";
            // 
            // TextBoxFileSystemVersion
            // 
            this.TextBoxFileSystemVersion.AutoSizeHeight = true;
            this.TextBoxFileSystemVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxFileSystemVersion, "TextBoxFileSystemVersion");
            this.TextBoxFileSystemVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxFileSystemVersion.MaxLength = 3;
            this.TextBoxFileSystemVersion.Name = "TextBoxFileSystemVersion";
            this.TextBoxFileSystemVersion.PasswordChar = '\0';
            this.TextBoxFileSystemVersion.RangeColor = System.Drawing.Color.FromArgb(255, 0, 121);
            this.TextBoxFileSystemVersion.ReadOnly = false;
            this.TextBoxFileSystemVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxFileSystemVersion.UseSystemPasswordChar = false;
            // 
            // TextBoxSerialNumber
            // 
            this.TextBoxSerialNumber.AutoSizeHeight = true;
            this.TextBoxSerialNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxSerialNumber, "TextBoxSerialNumber");
            this.TextBoxSerialNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxSerialNumber.MaxLength = 3;
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.PasswordChar = '\0';
            this.TextBoxSerialNumber.RangeColor = System.Drawing.Color.FromArgb(255, 0, 121);
            this.TextBoxSerialNumber.ReadOnly = true;
            this.TextBoxSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxSerialNumber.UseSystemPasswordChar = false;
            // 
            // textBoxMainVersion
            // 
            this.textBoxMainVersion.AutoSizeHeight = true;
            this.textBoxMainVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxMainVersion, "textBoxMainVersion");
            this.textBoxMainVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxMainVersion.MaxLength = 3;
            this.textBoxMainVersion.Name = "textBoxMainVersion";
            this.textBoxMainVersion.PasswordChar = '\0';
            this.textBoxMainVersion.RangeColor = System.Drawing.Color.FromArgb(255, 0, 121);
            this.textBoxMainVersion.ReadOnly = false;
            this.textBoxMainVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxMainVersion.UseSystemPasswordChar = false;
            // 
            // labelSerialNumber
            // 
            resources.ApplyResources(this.labelSerialNumber, "labelSerialNumber");
            this.labelSerialNumber.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSerialNumber.Name = "labelSerialNumber";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label3.Name = "label3";
            // 
            // labelInstaller
            // 
            resources.ApplyResources(this.labelInstaller, "labelInstaller");
            this.labelInstaller.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelInstaller.Name = "labelInstaller";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel30.Controls.Add(this.labelTimers);
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // labelTimers
            // 
            this.labelTimers.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTimers.Name = "labelTimers";
            // 
            // panel31
            // 
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // tabPageBusDevice
            // 
            this.tabPageBusDevice.Controls.Add(this.panel23);
            resources.ApplyResources(this.tabPageBusDevice, "tabPageBusDevice");
            this.tabPageBusDevice.Name = "tabPageBusDevice";
            this.tabPageBusDevice.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageBusDevice.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.panel24);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.panelBusScan);
            this.panel24.Controls.Add(this.panelZoneExpander);
            this.panel24.Controls.Add(this.panelBusDetector);
            this.panel24.Controls.Add(this.panelSiren);
            this.panel24.Controls.Add(this.panelLRT);
            this.panel24.Controls.Add(this.paneldoorOpener);
            this.panel24.Controls.Add(this.panelPowerSupply);
            this.panel24.Controls.Add(this.panelBusZoneExpander);
            this.panel24.Controls.Add(this.panelOutputExpander);
            this.panel24.Controls.Add(this.panelSelectBusDevice);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // panelBusScan
            // 
            this.panelBusScan.Controls.Add(this.panel51);
            resources.ApplyResources(this.panelBusScan, "panelBusScan");
            this.panelBusScan.Name = "panelBusScan";
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.panel52);
            resources.ApplyResources(this.panel51, "panel51");
            this.panel51.Name = "panel51";
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel52.Controls.Add(this.panel58);
            this.panel52.Controls.Add(this.panel73);
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.panel60);
            resources.ApplyResources(this.panel58, "panel58");
            this.panel58.Name = "panel58";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.panel61);
            resources.ApplyResources(this.panel60, "panel60");
            this.panel60.Name = "panel60";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.panel62);
            resources.ApplyResources(this.panel61, "panel61");
            this.panel61.Name = "panel61";
            // 
            // panel62
            // 
            this.panel62.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel62.Controls.Add(this.glListViewBusScan);
            this.panel62.Controls.Add(this.panel63);
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.Name = "panel62";
            // 
            // glListViewBusScan
            // 
            this.glListViewBusScan.ActivateRowHeader = false;
            this.glListViewBusScan.ActiveCellSelection = false;
            this.glListViewBusScan.AllowReadonlyColumnSelection = true;
            this.glListViewBusScan.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewBusScan.AlternatingColors = true;
            this.glListViewBusScan.AutoHeight = true;
            this.glListViewBusScan.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusScan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewBusScan.CheckBoxImageList = null;
            glvColumnNo2.ImageIndex = -1;
            glvColumnNo2.Name = "ColumnNo";
            glvColumnNo2.Width = 50;
            glvColumnBusScanGroup.ImageIndex = -1;
            glvColumnBusScanGroup.Name = "ColumnBusScanGroup";
            glvColumnBusScanGroup.Width = 180;
            glvColumnBusScanType.EmbeddedControlType = ((GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes)(1));
            glvColumnBusScanType.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)(((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected) 
            | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumnBusScanType.ImageIndex = -1;
            glvColumnBusScanType.Name = "ColumnBusScanType";
            glvColumnBusScanType.Width = 110;
            glvColumnBusScanChannel.ImageIndex = -1;
            glvColumnBusScanChannel.Name = "ColumnBusScanChannel";
            glvColumnBusScanChannel.Width = 87;
            this.glListViewBusScan.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNo2,
            glvColumnBusScanGroup,
            glvColumnBusScanType,
            glvColumnBusScanChannel});
            this.glListViewBusScan.ControlStyle = ((GlacialComponents.Controls.GlacialListView.GLVControlStyles)((((GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP) 
            | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP) 
            | GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP)));
            resources.ApplyResources(this.glListViewBusScan, "glListViewBusScan");
            this.glListViewBusScan.DrawSortArrows = false;
            this.glListViewBusScan.DrawToEnd = true;
            this.glListViewBusScan.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusScan.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewBusScan.HeaderHeight = 21;
            this.glListViewBusScan.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusScan.ImageList = this.imageListBattery;
            this.glListViewBusScan.Name = "glListViewBusScan";
            this.glListViewBusScan.ReadOnly = false;
            this.glListViewBusScan.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewBusScan.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusScan.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusScan.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewBusScan.ShowFocusRect = false;
            this.glListViewBusScan.SnapLastColumn = true;
            this.glListViewBusScan.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusScan.WordWrap = true;
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.panel64);
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.Name = "panel63";
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.buttonOrangeTestBusScan);
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.Name = "panel64";
            // 
            // buttonOrangeTestBusScan
            // 
            resources.ApplyResources(this.buttonOrangeTestBusScan, "buttonOrangeTestBusScan");
            this.buttonOrangeTestBusScan.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusScan.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusScan.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusScan.ImageLeft")));
            this.buttonOrangeTestBusScan.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusScan.ImageMiddle")));
            this.buttonOrangeTestBusScan.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusScan.ImageRight")));
            this.buttonOrangeTestBusScan.Name = "buttonOrangeTestBusScan";
            // 
            // panel73
            // 
            this.panel73.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel73.Controls.Add(this.label9);
            this.panel73.Controls.Add(this.panel74);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
