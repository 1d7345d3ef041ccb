/*
 * Builds a five-tab diagnostics form from nested panels, grids, text boxes and test buttons, and
 * wires their click and selection handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Layout stays suspended on the containers until their children and resources are applied,
        /// so they are not laid out again after each change.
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
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneLabel2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneResistance2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnZoneVoltage2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNumberWireless = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnLabelWireless = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnCommunicationLevelLabelWireless = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBatteryLabelWireless = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNoWirelessSiren = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnLabelWirelessSiren = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnCommunicationLevelLabelWirelessSiren = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBatteryRFLabelWirelessSiren = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBatterySpeakerLabelWirelessSiren = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanNumber = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanGroup = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusScanChannel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusDetectorLabel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusDetectorResult = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNo3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusTestGroup = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusTestType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusTestChannel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnBusTestResult = new GlacialComponents.Controls.GlacialListView.GLVColumn();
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
            this.comboBoxBusDeviceBusDetectorId = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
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
            this.panelPowerSupply = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.comboBoxBusDevicePowerSupplyId = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusDevicePowerSupplyVersion = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyBellLoad = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelBusDevicePowerSupplyBellLoad = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyLabel = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.buttonOrangeTestBusDevicePowerSupply = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panelSelectBusDevice = new System.Windows.Forms.Panel();
            this.comboBoxBusDeviceType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageCommunication = new System.Windows.Forms.TabPage();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panelCobCwTest = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.buttonOrangeCobCwTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.textBoxCobCwTest = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelCobCwTest = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panelIp = new System.Windows.Forms.Panel();
            this.panel94 = new System.Windows.Forms.Panel();
            this.panel96 = new System.Windows.Forms.Panel();
            this.panel97 = new System.Windows.Forms.Panel();
            this.rangedTextBoxIpAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.rangedTextBoxIpVersion = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonOrangeIpTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rangedTextBoxIpMacAddress = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel98 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panelGsm = new System.Windows.Forms.Panel();
            this.panel88 = new System.Windows.Forms.Panel();
            this.panel89 = new System.Windows.Forms.Panel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.rangedTextBoxGsmAutoApn = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelGsmAutoApn = new System.Windows.Forms.Label();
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
            this.panel95 = new System.Windows.Forms.Panel();
            this.comboBoxCommunicationType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPageWireless = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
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
            this.panelReceiver = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonOrangeWirelessReceiverRssi = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonCalibrationWirelessReceiver = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.rssiWirelessReceiver = new TeldaNix.Configuration.Forms.Controls.RSSI();
            this.label66 = new System.Windows.Forms.Label();
            this.labelReceiverId = new System.Windows.Forms.Label();
            this.comboBoxReceiver = new System.Windows.Forms.ComboBox();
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
            this.panelPowerSupply.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panelSelectBusDevice.SuspendLayout();
            this.tabPageCommunication.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panelCobCwTest.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panelIp.SuspendLayout();
            this.panel94.SuspendLayout();
            this.panel96.SuspendLayout();
            this.panel97.SuspendLayout();
            this.panel98.SuspendLayout();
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
            this.tabControlDiagnostics.SelectedTabColor2 = System.Drawing.Color.FromArgb(15, 124, 181);
            this.tabControlDiagnostics.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPageMain.Controls.Add(this.panel13);
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.rangedTextBoxPanelId.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxPanelId.Name = "rangedTextBoxPanelId";
            this.rangedTextBoxPanelId.PasswordChar = '\0';
            this.rangedTextBoxPanelId.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxPanelId.ReadOnly = true;
            this.rangedTextBoxPanelId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxPanelId.UseSystemPasswordChar = false;
            // 
            // labelPanelId
            // 
            resources.ApplyResources(this.labelPanelId, "labelPanelId");
            this.labelPanelId.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            glvColumnNo.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnZoneLabel.ImageIndex = -1;
            glvColumnZoneLabel.Name = "ColumnZoneLabel";
            glvColumnZoneLabel.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnZoneResistance.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnZoneResistance.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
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
            this.glListViewZonesOnBoard.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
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
            this.buttonMainTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label1.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label1.Name = "label1";
            // 
            // TextBoxBatteryVoltage
            // 
            this.TextBoxBatteryVoltage.AutoSizeHeight = true;
            this.TextBoxBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxBatteryVoltage, "TextBoxBatteryVoltage");
            this.TextBoxBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxBatteryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.TextBoxBatteryVoltage.Name = "TextBoxBatteryVoltage";
            this.TextBoxBatteryVoltage.PasswordChar = '\0';
            this.TextBoxBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.TextBoxBatteryVoltage.ReadOnly = false;
            this.TextBoxBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxBatteryVoltage.UseSystemPasswordChar = false;
            // 
            // labelFileSystemVersion
            // 
            resources.ApplyResources(this.labelFileSystemVersion, "labelFileSystemVersion");
            this.labelFileSystemVersion.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFileSystemVersion.Name = "labelFileSystemVersion";
            // 
            // TextBoxFileSystemVersion
            // 
            this.TextBoxFileSystemVersion.AutoSizeHeight = true;
            this.TextBoxFileSystemVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.TextBoxFileSystemVersion, "TextBoxFileSystemVersion");
            this.TextBoxFileSystemVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxFileSystemVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.TextBoxFileSystemVersion.Name = "TextBoxFileSystemVersion";
            this.TextBoxFileSystemVersion.PasswordChar = '\0';
            this.TextBoxFileSystemVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.TextBoxFileSystemVersion.ReadOnly = false;
            this.TextBoxFileSystemVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TextBoxFileSystemVersion.UseSystemPasswordChar = false;
            // 
            // TextBoxSerialNumber
            // 
            this.TextBoxSerialNumber.AutoSizeHeight = true;
            this.TextBoxSerialNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.TextBoxSerialNumber.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.TextBoxSerialNumber, "TextBoxSerialNumber");
            this.TextBoxSerialNumber.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.TextBoxSerialNumber.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.PasswordChar = '\0';
            this.TextBoxSerialNumber.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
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
            this.textBoxMainVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxMainVersion.Name = "textBoxMainVersion";
            this.textBoxMainVersion.PasswordChar = '\0';
            this.textBoxMainVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.textBoxMainVersion.ReadOnly = false;
            this.textBoxMainVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxMainVersion.UseSystemPasswordChar = false;
            // 
            // labelSerialNumber
            // 
            resources.ApplyResources(this.labelSerialNumber, "labelSerialNumber");
            this.labelSerialNumber.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSerialNumber.Name = "labelSerialNumber";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label3.Name = "label3";
            // 
            // labelInstaller
            // 
            resources.ApplyResources(this.labelInstaller, "labelInstaller");
            this.labelInstaller.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelInstaller.Name = "labelInstaller";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel30.Controls.Add(this.labelTimers);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // labelTimers
            // 
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelTimers.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTimers.Name = "labelTimers";
            // 
            // tabPageBusDevice
            // 
            this.tabPageBusDevice.Controls.Add(this.panel23);
            resources.ApplyResources(this.tabPageBusDevice, "tabPageBusDevice");
            this.tabPageBusDevice.Name = "tabPageBusDevice";
            this.tabPageBusDevice.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel24.Controls.Add(this.panelPowerSupply);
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
            glvColumnBusScanNumber.ImageIndex = -1;
            glvColumnBusScanNumber.Name = "ColumnNo";
            glvColumnBusScanNumber.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnBusScanGroup.ImageIndex = -1;
            glvColumnBusScanGroup.Name = "ColumnBusScanGroup";
            glvColumnBusScanGroup.Width = 180;
            glvColumnBusScanType.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnBusScanType.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnBusScanType.ImageIndex = -1;
            glvColumnBusScanType.Name = "ColumnBusScanType";
            glvColumnBusScanType.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnBusScanChannel.ImageIndex = -1;
            glvColumnBusScanChannel.Name = "ColumnBusScanChannel";
            glvColumnBusScanChannel.Width = 87;
            this.glListViewBusScan.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnBusScanNumber,
            glvColumnBusScanGroup,
            glvColumnBusScanType,
            glvColumnBusScanChannel});
            this.glListViewBusScan.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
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
            this.buttonOrangeTestBusScan.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            resources.ApplyResources(this.panel73, "panel73");
            this.panel73.Name = "panel73";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label9.Name = "label9";
            // 
            // panel74
            // 
            resources.ApplyResources(this.panel74, "panel74");
            this.panel74.Name = "panel74";
            // 
            // panelZoneExpander
            // 
            this.panelZoneExpander.Controls.Add(this.panel12);
            resources.ApplyResources(this.panelZoneExpander, "panelZoneExpander");
            this.panelZoneExpander.Name = "panelZoneExpander";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Controls.Add(this.panel17);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel11);
            this.panel15.Controls.Add(this.comboBoxBusDeviceZoneExpanderId);
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage);
            this.panel15.Controls.Add(this.label12);
            this.panel15.Controls.Add(this.rangedTextBoxBusDeviceZoneExpanderVersion);
            this.panel15.Controls.Add(this.label15);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.panel19);
            this.panel11.Controls.Add(this.panel43);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel20.Controls.Add(this.glListViewZonesOnZoneExpander);
            this.panel20.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // glListViewZonesOnZoneExpander
            // 
            this.glListViewZonesOnZoneExpander.ActivateRowHeader = false;
            this.glListViewZonesOnZoneExpander.ActiveCellSelection = false;
            this.glListViewZonesOnZoneExpander.AllowReadonlyColumnSelection = true;
            this.glListViewZonesOnZoneExpander.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewZonesOnZoneExpander.AlternatingColors = true;
            this.glListViewZonesOnZoneExpander.AutoHeight = true;
            this.glListViewZonesOnZoneExpander.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewZonesOnZoneExpander.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewZonesOnZoneExpander.CheckBoxImageList = null;
            glvColumnNo2.ImageIndex = -1;
            glvColumnNo2.Name = "ColumnNo";
            glvColumnNo2.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnZoneLabel2.ImageIndex = -1;
            glvColumnZoneLabel2.Name = "ColumnZoneLabel";
            glvColumnZoneLabel2.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnZoneResistance2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnZoneResistance2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnZoneResistance2.ImageIndex = -1;
            glvColumnZoneResistance2.Name = "ColumnZoneResistance";
            glvColumnZoneResistance2.Width = 142;
            glvColumnZoneVoltage2.ImageIndex = -1;
            glvColumnZoneVoltage2.Name = "ColumnZoneVoltage";
            glvColumnZoneVoltage2.Width = 125;
            this.glListViewZonesOnZoneExpander.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNo2,
            glvColumnZoneLabel2,
            glvColumnZoneResistance2,
            glvColumnZoneVoltage2});
            this.glListViewZonesOnZoneExpander.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewZonesOnZoneExpander, "glListViewZonesOnZoneExpander");
            this.glListViewZonesOnZoneExpander.DrawSortArrows = false;
            this.glListViewZonesOnZoneExpander.DrawToEnd = true;
            this.glListViewZonesOnZoneExpander.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewZonesOnZoneExpander.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewZonesOnZoneExpander.HeaderHeight = 21;
            this.glListViewZonesOnZoneExpander.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewZonesOnZoneExpander.ImageList = this.imageListBattery;
            this.glListViewZonesOnZoneExpander.Name = "glListViewZonesOnZoneExpander";
            this.glListViewZonesOnZoneExpander.ReadOnly = false;
            this.glListViewZonesOnZoneExpander.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewZonesOnZoneExpander.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewZonesOnZoneExpander.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewZonesOnZoneExpander.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewZonesOnZoneExpander.ShowFocusRect = false;
            this.glListViewZonesOnZoneExpander.SnapLastColumn = true;
            this.glListViewZonesOnZoneExpander.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewZonesOnZoneExpander.WordWrap = true;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.buttonOrangeBusDeviceZoneExpander);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // buttonOrangeBusDeviceZoneExpander
            // 
            resources.ApplyResources(this.buttonOrangeBusDeviceZoneExpander, "buttonOrangeBusDeviceZoneExpander");
            this.buttonOrangeBusDeviceZoneExpander.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeBusDeviceZoneExpander.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeBusDeviceZoneExpander.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceZoneExpander.ImageLeft")));
            this.buttonOrangeBusDeviceZoneExpander.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceZoneExpander.ImageMiddle")));
            this.buttonOrangeBusDeviceZoneExpander.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeBusDeviceZoneExpander.ImageRight")));
            this.buttonOrangeBusDeviceZoneExpander.Name = "buttonOrangeBusDeviceZoneExpander";
            this.buttonOrangeBusDeviceZoneExpander.Click += new System.EventHandler(this.buttonOrangeBusDeviceZoneExpander_Click);
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel43.Controls.Add(this.label5);
            this.panel43.Controls.Add(this.panel50);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label5.Name = "label5";
            // 
            // panel50
            // 
            resources.ApplyResources(this.panel50, "panel50");
            this.panel50.Name = "panel50";
            // 
            // comboBoxBusDeviceZoneExpanderId
            // 
            this.comboBoxBusDeviceZoneExpanderId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceZoneExpanderId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceZoneExpanderId, "comboBoxBusDeviceZoneExpanderId");
            this.comboBoxBusDeviceZoneExpanderId.Name = "comboBoxBusDeviceZoneExpanderId";
            this.comboBoxBusDeviceZoneExpanderId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceZoneExpanderId_SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label4.Name = "label4";
            // 
            // rangedTextBoxBusDeviceZoneExpanderAuxVoltage
            // 
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage, "rangedTextBoxBusDeviceZoneExpanderAuxVoltage");
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.Name = "rangedTextBoxBusDeviceZoneExpanderAuxVoltage";
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.ReadOnly = false;
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.UseSystemPasswordChar = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label12.Name = "label12";
            // 
            // rangedTextBoxBusDeviceZoneExpanderVersion
            // 
            this.rangedTextBoxBusDeviceZoneExpanderVersion.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceZoneExpanderVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceZoneExpanderVersion, "rangedTextBoxBusDeviceZoneExpanderVersion");
            this.rangedTextBoxBusDeviceZoneExpanderVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceZoneExpanderVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceZoneExpanderVersion.Name = "rangedTextBoxBusDeviceZoneExpanderVersion";
            this.rangedTextBoxBusDeviceZoneExpanderVersion.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceZoneExpanderVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceZoneExpanderVersion.ReadOnly = false;
            this.rangedTextBoxBusDeviceZoneExpanderVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceZoneExpanderVersion.UseSystemPasswordChar = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label15.Name = "label15";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel17.Controls.Add(this.label17);
            this.panel17.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label17.Name = "label17";
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panelBusDetector
            // 
            this.panelBusDetector.Controls.Add(this.panel53);
            resources.ApplyResources(this.panelBusDetector, "panelBusDetector");
            this.panelBusDetector.Name = "panelBusDetector";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.panel54);
            resources.ApplyResources(this.panel53, "panel53");
            this.panel53.Name = "panel53";
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel69);
            resources.ApplyResources(this.panel54, "panel54");
            this.panel54.Name = "panel54";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.panel56);
            this.panel55.Controls.Add(this.comboBoxBusDeviceBusDetectorId);
            this.panel55.Controls.Add(this.label8);
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Name = "panel55";
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel56.Controls.Add(this.panel57);
            this.panel56.Controls.Add(this.panel67);
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.Name = "panel56";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.panel59);
            resources.ApplyResources(this.panel57, "panel57");
            this.panel57.Name = "panel57";
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel59.Controls.Add(this.glListViewBusDetector);
            this.panel59.Controls.Add(this.panel65);
            resources.ApplyResources(this.panel59, "panel59");
            this.panel59.Name = "panel59";
            // 
            // glListViewBusDetector
            // 
            this.glListViewBusDetector.ActivateRowHeader = false;
            this.glListViewBusDetector.ActiveCellSelection = false;
            this.glListViewBusDetector.AllowReadonlyColumnSelection = true;
            this.glListViewBusDetector.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewBusDetector.AlternatingColors = true;
            this.glListViewBusDetector.AutoHeight = true;
            this.glListViewBusDetector.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusDetector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewBusDetector.CheckBoxImageList = null;
            glvColumnBusDetectorLabel.ImageIndex = -1;
            glvColumnBusDetectorLabel.Name = "ColumnBusDetectorTestLabel";
            glvColumnBusDetectorLabel.Width = 220;
            glvColumnBusDetectorResult.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnBusDetectorResult.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnBusDetectorResult.ImageIndex = -1;
            glvColumnBusDetectorResult.Name = "ColumnBusDetectorTestResult";
            glvColumnBusDetectorResult.Width = 214;
            this.glListViewBusDetector.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnBusDetectorLabel,
            glvColumnBusDetectorResult});
            this.glListViewBusDetector.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewBusDetector, "glListViewBusDetector");
            this.glListViewBusDetector.DrawSortArrows = false;
            this.glListViewBusDetector.DrawToEnd = true;
            this.glListViewBusDetector.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusDetector.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewBusDetector.HeaderHeight = 21;
            this.glListViewBusDetector.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusDetector.ImageList = this.imageListBattery;
            this.glListViewBusDetector.Name = "glListViewBusDetector";
            this.glListViewBusDetector.ReadOnly = false;
            this.glListViewBusDetector.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewBusDetector.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusDetector.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusDetector.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewBusDetector.ShowFocusRect = false;
            this.glListViewBusDetector.SnapLastColumn = true;
            this.glListViewBusDetector.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusDetector.WordWrap = true;
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.panel66);
            resources.ApplyResources(this.panel65, "panel65");
            this.panel65.Name = "panel65";
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.buttonOrangeTestBusDeviceBusDetector);
            resources.ApplyResources(this.panel66, "panel66");
            this.panel66.Name = "panel66";
            // 
            // buttonOrangeTestBusDeviceBusDetector
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDeviceBusDetector, "buttonOrangeTestBusDeviceBusDetector");
            this.buttonOrangeTestBusDeviceBusDetector.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDeviceBusDetector.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDeviceBusDetector.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceBusDetector.ImageLeft")));
            this.buttonOrangeTestBusDeviceBusDetector.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceBusDetector.ImageMiddle")));
            this.buttonOrangeTestBusDeviceBusDetector.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceBusDetector.ImageRight")));
            this.buttonOrangeTestBusDeviceBusDetector.Name = "buttonOrangeTestBusDeviceBusDetector";
            this.buttonOrangeTestBusDeviceBusDetector.Click += new System.EventHandler(this.buttonOrangeTestBusDeviceBusDetector_Click);
            // 
            // panel67
            // 
            this.panel67.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel67.Controls.Add(this.label7);
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.Name = "panel67";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label7.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label7.Name = "label7";
            // 
            // comboBoxBusDeviceBusDetectorId
            // 
            this.comboBoxBusDeviceBusDetectorId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceBusDetectorId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceBusDetectorId, "comboBoxBusDeviceBusDetectorId");
            this.comboBoxBusDeviceBusDetectorId.Name = "comboBoxBusDeviceBusDetectorId";
            this.comboBoxBusDeviceBusDetectorId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceBusDetectorId_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label8.Name = "label8";
            // 
            // panel69
            // 
            this.panel69.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel69.Controls.Add(this.label47);
            resources.ApplyResources(this.panel69, "panel69");
            this.panel69.Name = "panel69";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label47.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label47.Name = "label47";
            // 
            // panelSiren
            // 
            this.panelSiren.Controls.Add(this.panel33);
            resources.ApplyResources(this.panelSiren, "panelSiren");
            this.panelSiren.Name = "panelSiren";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.panel34);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.panel35);
            this.panel34.Controls.Add(this.panel36);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.comboBoxBusDeviceSirenId);
            this.panel35.Controls.Add(this.label38);
            this.panel35.Controls.Add(this.labelBusDeviceSirenVersion);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenVersion);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenChargeCurrent);
            this.panel35.Controls.Add(this.label19);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenLampCurrent);
            this.panel35.Controls.Add(this.labelLampCurrent);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenBatteryLoad);
            this.panel35.Controls.Add(this.label30);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenBellCurrent);
            this.panel35.Controls.Add(this.labelSirenBellCurrent);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage);
            this.panel35.Controls.Add(this.label32);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenType);
            this.panel35.Controls.Add(this.label33);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenBatteryVoltage);
            this.panel35.Controls.Add(this.label34);
            this.panel35.Controls.Add(this.buttonOrangeTestBusDeviceSiren);
            this.panel35.Controls.Add(this.rangedTextBoxBusDeviceSirenLabel);
            this.panel35.Controls.Add(this.label36);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // comboBoxBusDeviceSirenId
            // 
            this.comboBoxBusDeviceSirenId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceSirenId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceSirenId, "comboBoxBusDeviceSirenId");
            this.comboBoxBusDeviceSirenId.Name = "comboBoxBusDeviceSirenId";
            this.comboBoxBusDeviceSirenId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceSirenId_SelectedIndexChanged);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label38.Name = "label38";
            // 
            // labelBusDeviceSirenVersion
            // 
            resources.ApplyResources(this.labelBusDeviceSirenVersion, "labelBusDeviceSirenVersion");
            this.labelBusDeviceSirenVersion.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusDeviceSirenVersion.Name = "labelBusDeviceSirenVersion";
            // 
            // rangedTextBoxBusDeviceSirenVersion
            // 
            this.rangedTextBoxBusDeviceSirenVersion.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenVersion, "rangedTextBoxBusDeviceSirenVersion");
            this.rangedTextBoxBusDeviceSirenVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenVersion.Name = "rangedTextBoxBusDeviceSirenVersion";
            this.rangedTextBoxBusDeviceSirenVersion.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenVersion.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenVersion.UseSystemPasswordChar = false;
            // 
            // rangedTextBoxBusDeviceSirenChargeCurrent
            // 
            this.rangedTextBoxBusDeviceSirenChargeCurrent.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenChargeCurrent.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenChargeCurrent, "rangedTextBoxBusDeviceSirenChargeCurrent");
            this.rangedTextBoxBusDeviceSirenChargeCurrent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenChargeCurrent.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenChargeCurrent.Name = "rangedTextBoxBusDeviceSirenChargeCurrent";
            this.rangedTextBoxBusDeviceSirenChargeCurrent.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenChargeCurrent.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenChargeCurrent.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenChargeCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenChargeCurrent.UseSystemPasswordChar = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label19.Name = "label19";
            // 
            // rangedTextBoxBusDeviceSirenLampCurrent
            // 
            this.rangedTextBoxBusDeviceSirenLampCurrent.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenLampCurrent.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenLampCurrent, "rangedTextBoxBusDeviceSirenLampCurrent");
            this.rangedTextBoxBusDeviceSirenLampCurrent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenLampCurrent.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenLampCurrent.Name = "rangedTextBoxBusDeviceSirenLampCurrent";
            this.rangedTextBoxBusDeviceSirenLampCurrent.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenLampCurrent.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenLampCurrent.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenLampCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenLampCurrent.UseSystemPasswordChar = false;
            // 
            // labelLampCurrent
            // 
            resources.ApplyResources(this.labelLampCurrent, "labelLampCurrent");
            this.labelLampCurrent.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLampCurrent.Name = "labelLampCurrent";
            // 
            // rangedTextBoxBusDeviceSirenBatteryLoad
            // 
            this.rangedTextBoxBusDeviceSirenBatteryLoad.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenBatteryLoad.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenBatteryLoad, "rangedTextBoxBusDeviceSirenBatteryLoad");
            this.rangedTextBoxBusDeviceSirenBatteryLoad.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenBatteryLoad.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenBatteryLoad.Name = "rangedTextBoxBusDeviceSirenBatteryLoad";
            this.rangedTextBoxBusDeviceSirenBatteryLoad.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenBatteryLoad.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenBatteryLoad.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenBatteryLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenBatteryLoad.UseSystemPasswordChar = false;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label30.Name = "label30";
            // 
            // rangedTextBoxBusDeviceSirenBellCurrent
            // 
            this.rangedTextBoxBusDeviceSirenBellCurrent.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenBellCurrent.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenBellCurrent, "rangedTextBoxBusDeviceSirenBellCurrent");
            this.rangedTextBoxBusDeviceSirenBellCurrent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenBellCurrent.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenBellCurrent.Name = "rangedTextBoxBusDeviceSirenBellCurrent";
            this.rangedTextBoxBusDeviceSirenBellCurrent.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenBellCurrent.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenBellCurrent.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenBellCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenBellCurrent.UseSystemPasswordChar = false;
            // 
            // labelSirenBellCurrent
            // 
            resources.ApplyResources(this.labelSirenBellCurrent, "labelSirenBellCurrent");
            this.labelSirenBellCurrent.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSirenBellCurrent.Name = "labelSirenBellCurrent";
            // 
            // rangedTextBoxBusDeviceSirenAuxiliaryVoltage
            // 
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage, "rangedTextBoxBusDeviceSirenAuxiliaryVoltage");
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.Name = "rangedTextBoxBusDeviceSirenAuxiliaryVoltage";
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.UseSystemPasswordChar = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label32.Name = "label32";
            // 
            // rangedTextBoxBusDeviceSirenType
            // 
            this.rangedTextBoxBusDeviceSirenType.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenType.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenType, "rangedTextBoxBusDeviceSirenType");
            this.rangedTextBoxBusDeviceSirenType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenType.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenType.Name = "rangedTextBoxBusDeviceSirenType";
            this.rangedTextBoxBusDeviceSirenType.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenType.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenType.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenType.UseSystemPasswordChar = false;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label33.Name = "label33";
            // 
            // rangedTextBoxBusDeviceSirenBatteryVoltage
            // 
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenBatteryVoltage, "rangedTextBoxBusDeviceSirenBatteryVoltage");
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.Name = "rangedTextBoxBusDeviceSirenBatteryVoltage";
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenBatteryVoltage.UseSystemPasswordChar = false;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label34.Name = "label34";
            // 
            // buttonOrangeTestBusDeviceSiren
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDeviceSiren, "buttonOrangeTestBusDeviceSiren");
            this.buttonOrangeTestBusDeviceSiren.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDeviceSiren.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDeviceSiren.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceSiren.ImageLeft")));
            this.buttonOrangeTestBusDeviceSiren.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceSiren.ImageMiddle")));
            this.buttonOrangeTestBusDeviceSiren.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceSiren.ImageRight")));
            this.buttonOrangeTestBusDeviceSiren.Name = "buttonOrangeTestBusDeviceSiren";
            this.buttonOrangeTestBusDeviceSiren.Click += new System.EventHandler(this.buttonOrangeTestBusDeviceSiren_Click);
            // 
            // rangedTextBoxBusDeviceSirenLabel
            // 
            this.rangedTextBoxBusDeviceSirenLabel.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceSirenLabel.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceSirenLabel, "rangedTextBoxBusDeviceSirenLabel");
            this.rangedTextBoxBusDeviceSirenLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceSirenLabel.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceSirenLabel.Name = "rangedTextBoxBusDeviceSirenLabel";
            this.rangedTextBoxBusDeviceSirenLabel.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceSirenLabel.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceSirenLabel.ReadOnly = false;
            this.rangedTextBoxBusDeviceSirenLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceSirenLabel.UseSystemPasswordChar = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label36.Name = "label36";
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel36.Controls.Add(this.label37);
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label37.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label37.Name = "label37";
            // 
            // panelLRT
            // 
            this.panelLRT.Controls.Add(this.panel86);
            resources.ApplyResources(this.panelLRT, "panelLRT");
            this.panelLRT.Name = "panelLRT";
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.panel87);
            resources.ApplyResources(this.panel86, "panel86");
            this.panel86.Name = "panel86";
            // 
            // panel87
            // 
            this.panel87.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel87.Controls.Add(this.panel93);
            this.panel87.Controls.Add(this.panel100);
            resources.ApplyResources(this.panel87, "panel87");
            this.panel87.Name = "panel87";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.comboBoxBusDeviceLrtProtocol);
            this.panel93.Controls.Add(this.rangedTextBoxBusDeviceLrtVersion);
            this.panel93.Controls.Add(this.label11);
            this.panel93.Controls.Add(this.label18);
            this.panel93.Controls.Add(this.buttonOrangeTestBusDeviceLrt);
            resources.ApplyResources(this.panel93, "panel93");
            this.panel93.Name = "panel93";
            // 
            // comboBoxBusDeviceLrtProtocol
            // 
            this.comboBoxBusDeviceLrtProtocol.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxBusDeviceLrtProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxBusDeviceLrtProtocol.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxBusDeviceLrtProtocol.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceLrtProtocol, "comboBoxBusDeviceLrtProtocol");
            this.comboBoxBusDeviceLrtProtocol.Name = "comboBoxBusDeviceLrtProtocol";
            // 
            // rangedTextBoxBusDeviceLrtVersion
            // 
            this.rangedTextBoxBusDeviceLrtVersion.AutoSizeHeight = true;
            this.rangedTextBoxBusDeviceLrtVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDeviceLrtVersion, "rangedTextBoxBusDeviceLrtVersion");
            this.rangedTextBoxBusDeviceLrtVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDeviceLrtVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDeviceLrtVersion.Name = "rangedTextBoxBusDeviceLrtVersion";
            this.rangedTextBoxBusDeviceLrtVersion.PasswordChar = '\0';
            this.rangedTextBoxBusDeviceLrtVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDeviceLrtVersion.ReadOnly = false;
            this.rangedTextBoxBusDeviceLrtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDeviceLrtVersion.UseSystemPasswordChar = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label11.Name = "label11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label18.Name = "label18";
            // 
            // buttonOrangeTestBusDeviceLrt
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDeviceLrt, "buttonOrangeTestBusDeviceLrt");
            this.buttonOrangeTestBusDeviceLrt.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDeviceLrt.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDeviceLrt.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceLrt.ImageLeft")));
            this.buttonOrangeTestBusDeviceLrt.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceLrt.ImageMiddle")));
            this.buttonOrangeTestBusDeviceLrt.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDeviceLrt.ImageRight")));
            this.buttonOrangeTestBusDeviceLrt.Name = "buttonOrangeTestBusDeviceLrt";
            this.buttonOrangeTestBusDeviceLrt.Click += new System.EventHandler(this.buttonOrangeTestBusDeviceLrt_Click);
            // 
            // panel100
            // 
            this.panel100.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel100.Controls.Add(this.label40);
            resources.ApplyResources(this.panel100, "panel100");
            this.panel100.Name = "panel100";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label40.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label40.Name = "label40";
            // 
            // panelPowerSupply
            // 
            this.panelPowerSupply.Controls.Add(this.panel38);
            resources.ApplyResources(this.panelPowerSupply, "panelPowerSupply");
            this.panelPowerSupply.Name = "panelPowerSupply";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.panel39);
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.panel40);
            this.panel39.Controls.Add(this.panel41);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.comboBoxBusDevicePowerSupplyId);
            this.panel40.Controls.Add(this.label46);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad);
            this.panel40.Controls.Add(this.label39);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyVersion);
            this.panel40.Controls.Add(this.labelBusDevicePowerSupplyVersion);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyBellLoad);
            this.panel40.Controls.Add(this.labelBusDevicePowerSupplyBellLoad);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyLabel);
            this.panel40.Controls.Add(this.label42);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyOutputVoltage);
            this.panel40.Controls.Add(this.label43);
            this.panel40.Controls.Add(this.buttonOrangeTestBusDevicePowerSupply);
            this.panel40.Controls.Add(this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage);
            this.panel40.Controls.Add(this.label44);
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.Name = "panel40";
            // 
            // comboBoxBusDevicePowerSupplyId
            // 
            this.comboBoxBusDevicePowerSupplyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDevicePowerSupplyId.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDevicePowerSupplyId, "comboBoxBusDevicePowerSupplyId");
            this.comboBoxBusDevicePowerSupplyId.Name = "comboBoxBusDevicePowerSupplyId";
            this.comboBoxBusDevicePowerSupplyId.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDevicePowerSupplyId_SelectedIndexChanged);
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label46.Name = "label46";
            // 
            // rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad
            // 
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, "rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad");
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.Name = "rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad";
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.UseSystemPasswordChar = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label39.Name = "label39";
            // 
            // rangedTextBoxBusDevicePowerSupplyVersion
            // 
            this.rangedTextBoxBusDevicePowerSupplyVersion.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyVersion, "rangedTextBoxBusDevicePowerSupplyVersion");
            this.rangedTextBoxBusDevicePowerSupplyVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyVersion.Name = "rangedTextBoxBusDevicePowerSupplyVersion";
            this.rangedTextBoxBusDevicePowerSupplyVersion.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyVersion.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyVersion.UseSystemPasswordChar = false;
            // 
            // labelBusDevicePowerSupplyVersion
            // 
            resources.ApplyResources(this.labelBusDevicePowerSupplyVersion, "labelBusDevicePowerSupplyVersion");
            this.labelBusDevicePowerSupplyVersion.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusDevicePowerSupplyVersion.Name = "labelBusDevicePowerSupplyVersion";
            // 
            // rangedTextBoxBusDevicePowerSupplyBellLoad
            // 
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyBellLoad, "rangedTextBoxBusDevicePowerSupplyBellLoad");
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.Name = "rangedTextBoxBusDevicePowerSupplyBellLoad";
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyBellLoad.UseSystemPasswordChar = false;
            // 
            // labelBusDevicePowerSupplyBellLoad
            // 
            resources.ApplyResources(this.labelBusDevicePowerSupplyBellLoad, "labelBusDevicePowerSupplyBellLoad");
            this.labelBusDevicePowerSupplyBellLoad.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusDevicePowerSupplyBellLoad.Name = "labelBusDevicePowerSupplyBellLoad";
            // 
            // rangedTextBoxBusDevicePowerSupplyLabel
            // 
            this.rangedTextBoxBusDevicePowerSupplyLabel.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyLabel.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyLabel, "rangedTextBoxBusDevicePowerSupplyLabel");
            this.rangedTextBoxBusDevicePowerSupplyLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyLabel.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyLabel.Name = "rangedTextBoxBusDevicePowerSupplyLabel";
            this.rangedTextBoxBusDevicePowerSupplyLabel.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyLabel.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyLabel.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyLabel.UseSystemPasswordChar = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label42.Name = "label42";
            // 
            // rangedTextBoxBusDevicePowerSupplyOutputVoltage
            // 
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyOutputVoltage, "rangedTextBoxBusDevicePowerSupplyOutputVoltage");
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.Name = "rangedTextBoxBusDevicePowerSupplyOutputVoltage";
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.UseSystemPasswordChar = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label43.Name = "label43";
            // 
            // buttonOrangeTestBusDevicePowerSupply
            // 
            resources.ApplyResources(this.buttonOrangeTestBusDevicePowerSupply, "buttonOrangeTestBusDevicePowerSupply");
            this.buttonOrangeTestBusDevicePowerSupply.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusDevicePowerSupply.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusDevicePowerSupply.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageLeft")));
            this.buttonOrangeTestBusDevicePowerSupply.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageMiddle")));
            this.buttonOrangeTestBusDevicePowerSupply.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusDevicePowerSupply.ImageRight")));
            this.buttonOrangeTestBusDevicePowerSupply.Name = "buttonOrangeTestBusDevicePowerSupply";
            this.buttonOrangeTestBusDevicePowerSupply.Click += new System.EventHandler(this.buttonOrangeTestBusDevicePowerSupply_Click);
            // 
            // rangedTextBoxBusDevicePowerSupplyBatterryVoltage
            // 
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.AutoSizeHeight = true;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage, "rangedTextBoxBusDevicePowerSupplyBatterryVoltage");
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.Name = "rangedTextBoxBusDevicePowerSupplyBatterryVoltage";
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.PasswordChar = '\0';
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.ReadOnly = false;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.UseSystemPasswordChar = false;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label44.Name = "label44";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel41.Controls.Add(this.label45);
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label45.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label45.Name = "label45";
            // 
            // panelSelectBusDevice
            // 
            this.panelSelectBusDevice.Controls.Add(this.comboBoxBusDeviceType);
            this.panelSelectBusDevice.Controls.Add(this.label35);
            resources.ApplyResources(this.panelSelectBusDevice, "panelSelectBusDevice");
            this.panelSelectBusDevice.Name = "panelSelectBusDevice";
            // 
            // comboBoxBusDeviceType
            // 
            this.comboBoxBusDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBusDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxBusDeviceType, "comboBoxBusDeviceType");
            this.comboBoxBusDeviceType.Name = "comboBoxBusDeviceType";
            this.comboBoxBusDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBusDeviceType_SelectedIndexChanged);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label35.Name = "label35";
            // 
            // tabPageCommunication
            // 
            this.tabPageCommunication.Controls.Add(this.panel82);
            resources.ApplyResources(this.tabPageCommunication, "tabPageCommunication");
            this.tabPageCommunication.Name = "tabPageCommunication";
            this.tabPageCommunication.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel83.Controls.Add(this.panelCobCwTest);
            this.panel83.Controls.Add(this.panelIp);
            this.panel83.Controls.Add(this.panelGsm);
            this.panel83.Controls.Add(this.panel95);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panelCobCwTest
            // 
            this.panelCobCwTest.Controls.Add(this.panel9);
            resources.ApplyResources(this.panelCobCwTest, "panelCobCwTest");
            this.panelCobCwTest.Name = "panelCobCwTest";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.panel37);
            this.panel31.Controls.Add(this.panel42);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.buttonOrangeCobCwTest);
            this.panel37.Controls.Add(this.textBoxCobCwTest);
            this.panel37.Controls.Add(this.labelCobCwTest);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // buttonOrangeCobCwTest
            // 
            resources.ApplyResources(this.buttonOrangeCobCwTest, "buttonOrangeCobCwTest");
            this.buttonOrangeCobCwTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeCobCwTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeCobCwTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageLeft")));
            this.buttonOrangeCobCwTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageMiddle")));
            this.buttonOrangeCobCwTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeCobCwTest.ImageRight")));
            this.buttonOrangeCobCwTest.Name = "buttonOrangeCobCwTest";
            this.buttonOrangeCobCwTest.Click += new System.EventHandler(this.buttonOrangeCobCwTest_Click);
            // 
            // textBoxCobCwTest
            // 
            this.textBoxCobCwTest.AutoSizeHeight = true;
            this.textBoxCobCwTest.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobCwTest, "textBoxCobCwTest");
            this.textBoxCobCwTest.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxCobCwTest.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobCwTest.Name = "textBoxCobCwTest";
            this.textBoxCobCwTest.PasswordChar = '\0';
            this.textBoxCobCwTest.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.textBoxCobCwTest.ReadOnly = false;
            this.textBoxCobCwTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCobCwTest.UseSystemPasswordChar = false;
            // 
            // labelCobCwTest
            // 
            resources.ApplyResources(this.labelCobCwTest, "labelCobCwTest");
            this.labelCobCwTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCobCwTest.Name = "labelCobCwTest";
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel42.Controls.Add(this.label31);
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label31.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label31.Name = "label31";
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
            this.panel96.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel96.Controls.Add(this.panel97);
            this.panel96.Controls.Add(this.panel98);
            resources.ApplyResources(this.panel96, "panel96");
            this.panel96.Name = "panel96";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.rangedTextBoxIpAddress);
            this.panel97.Controls.Add(this.label26);
            this.panel97.Controls.Add(this.rangedTextBoxIpVersion);
            this.panel97.Controls.Add(this.label27);
            this.panel97.Controls.Add(this.buttonOrangeIpTest);
            this.panel97.Controls.Add(this.rangedTextBoxIpMacAddress);
            this.panel97.Controls.Add(this.label28);
            resources.ApplyResources(this.panel97, "panel97");
            this.panel97.Name = "panel97";
            // 
            // rangedTextBoxIpAddress
            // 
            this.rangedTextBoxIpAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpAddress, "rangedTextBoxIpAddress");
            this.rangedTextBoxIpAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxIpAddress.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxIpAddress.Name = "rangedTextBoxIpAddress";
            this.rangedTextBoxIpAddress.PasswordChar = '\0';
            this.rangedTextBoxIpAddress.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxIpAddress.ReadOnly = false;
            this.rangedTextBoxIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpAddress.UseSystemPasswordChar = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label26.Name = "label26";
            // 
            // rangedTextBoxIpVersion
            // 
            this.rangedTextBoxIpVersion.AutoSizeHeight = true;
            this.rangedTextBoxIpVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpVersion, "rangedTextBoxIpVersion");
            this.rangedTextBoxIpVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxIpVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxIpVersion.Name = "rangedTextBoxIpVersion";
            this.rangedTextBoxIpVersion.PasswordChar = '\0';
            this.rangedTextBoxIpVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxIpVersion.ReadOnly = false;
            this.rangedTextBoxIpVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpVersion.UseSystemPasswordChar = false;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label27.Name = "label27";
            // 
            // buttonOrangeIpTest
            // 
            resources.ApplyResources(this.buttonOrangeIpTest, "buttonOrangeIpTest");
            this.buttonOrangeIpTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeIpTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeIpTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageLeft")));
            this.buttonOrangeIpTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageMiddle")));
            this.buttonOrangeIpTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeIpTest.ImageRight")));
            this.buttonOrangeIpTest.Name = "buttonOrangeIpTest";
            this.buttonOrangeIpTest.Click += new System.EventHandler(this.buttonOrangeIpTest_Click);
            // 
            // rangedTextBoxIpMacAddress
            // 
            this.rangedTextBoxIpMacAddress.AutoSizeHeight = true;
            this.rangedTextBoxIpMacAddress.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxIpMacAddress, "rangedTextBoxIpMacAddress");
            this.rangedTextBoxIpMacAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxIpMacAddress.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxIpMacAddress.Name = "rangedTextBoxIpMacAddress";
            this.rangedTextBoxIpMacAddress.PasswordChar = '\0';
            this.rangedTextBoxIpMacAddress.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxIpMacAddress.ReadOnly = false;
            this.rangedTextBoxIpMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxIpMacAddress.UseSystemPasswordChar = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label28.Name = "label28";
            // 
            // panel98
            // 
            this.panel98.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel98.Controls.Add(this.label29);
            resources.ApplyResources(this.panel98, "panel98");
            this.panel98.Name = "panel98";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label29.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label29.Name = "label29";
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
            this.panel89.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel89.Controls.Add(this.panel90);
            this.panel89.Controls.Add(this.panel91);
            resources.ApplyResources(this.panel89, "panel89");
            this.panel89.Name = "panel89";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.rangedTextBoxGsmAutoApn);
            this.panel90.Controls.Add(this.labelGsmAutoApn);
            this.panel90.Controls.Add(this.groupBoxCob);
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
            // rangedTextBoxGsmAutoApn
            // 
            this.rangedTextBoxGsmAutoApn.AutoSizeHeight = true;
            this.rangedTextBoxGsmAutoApn.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmAutoApn, "rangedTextBoxGsmAutoApn");
            this.rangedTextBoxGsmAutoApn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxGsmAutoApn.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxGsmAutoApn.Name = "rangedTextBoxGsmAutoApn";
            this.rangedTextBoxGsmAutoApn.PasswordChar = '\0';
            this.rangedTextBoxGsmAutoApn.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxGsmAutoApn.ReadOnly = false;
            this.rangedTextBoxGsmAutoApn.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmAutoApn.UseSystemPasswordChar = false;
            // 
            // labelGsmAutoApn
            // 
            resources.ApplyResources(this.labelGsmAutoApn, "labelGsmAutoApn");
            this.labelGsmAutoApn.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGsmAutoApn.Name = "labelGsmAutoApn";
            // 
            // groupBoxCob
            // 
            this.groupBoxCob.Controls.Add(this.textBoxCobBatteryVoltage);
            this.groupBoxCob.Controls.Add(this.textBoxCobMainPowerVoltage);
            this.groupBoxCob.Controls.Add(this.labelCobVersion);
            this.groupBoxCob.Controls.Add(this.labelMainPowerVoltage);
            this.groupBoxCob.Controls.Add(this.textBoxCobVersion);
            this.groupBoxCob.Controls.Add(this.labelCobBatteryVoltage);
            resources.ApplyResources(this.groupBoxCob, "groupBoxCob");
            this.groupBoxCob.Name = "groupBoxCob";
            this.groupBoxCob.TabStop = false;
            // 
            // textBoxCobBatteryVoltage
            // 
            this.textBoxCobBatteryVoltage.AutoSizeHeight = true;
            this.textBoxCobBatteryVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobBatteryVoltage, "textBoxCobBatteryVoltage");
            this.textBoxCobBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxCobBatteryVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobBatteryVoltage.Name = "textBoxCobBatteryVoltage";
            this.textBoxCobBatteryVoltage.PasswordChar = '\0';
            this.textBoxCobBatteryVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.textBoxCobBatteryVoltage.ReadOnly = false;
            this.textBoxCobBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCobBatteryVoltage.UseSystemPasswordChar = false;
            // 
            // textBoxCobMainPowerVoltage
            // 
            this.textBoxCobMainPowerVoltage.AutoSizeHeight = true;
            this.textBoxCobMainPowerVoltage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobMainPowerVoltage, "textBoxCobMainPowerVoltage");
            this.textBoxCobMainPowerVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxCobMainPowerVoltage.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobMainPowerVoltage.Name = "textBoxCobMainPowerVoltage";
            this.textBoxCobMainPowerVoltage.PasswordChar = '\0';
            this.textBoxCobMainPowerVoltage.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.textBoxCobMainPowerVoltage.ReadOnly = false;
            this.textBoxCobMainPowerVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCobMainPowerVoltage.UseSystemPasswordChar = false;
            // 
            // labelCobVersion
            // 
            resources.ApplyResources(this.labelCobVersion, "labelCobVersion");
            this.labelCobVersion.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCobVersion.Name = "labelCobVersion";
            // 
            // labelMainPowerVoltage
            // 
            resources.ApplyResources(this.labelMainPowerVoltage, "labelMainPowerVoltage");
            this.labelMainPowerVoltage.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelMainPowerVoltage.Name = "labelMainPowerVoltage";
            // 
            // textBoxCobVersion
            // 
            this.textBoxCobVersion.AutoSizeHeight = true;
            this.textBoxCobVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.textBoxCobVersion, "textBoxCobVersion");
            this.textBoxCobVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxCobVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.textBoxCobVersion.Name = "textBoxCobVersion";
            this.textBoxCobVersion.PasswordChar = '\0';
            this.textBoxCobVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.textBoxCobVersion.ReadOnly = false;
            this.textBoxCobVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCobVersion.UseSystemPasswordChar = false;
            // 
            // labelCobBatteryVoltage
            // 
            resources.ApplyResources(this.labelCobBatteryVoltage, "labelCobBatteryVoltage");
            this.labelCobBatteryVoltage.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCobBatteryVoltage.Name = "labelCobBatteryVoltage";
            // 
            // rangedTextBoxGsmNetwork
            // 
            this.rangedTextBoxGsmNetwork.AutoSizeHeight = true;
            this.rangedTextBoxGsmNetwork.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmNetwork, "rangedTextBoxGsmNetwork");
            this.rangedTextBoxGsmNetwork.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxGsmNetwork.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxGsmNetwork.Name = "rangedTextBoxGsmNetwork";
            this.rangedTextBoxGsmNetwork.PasswordChar = '\0';
            this.rangedTextBoxGsmNetwork.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxGsmNetwork.ReadOnly = false;
            this.rangedTextBoxGsmNetwork.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmNetwork.UseSystemPasswordChar = false;
            // 
            // labelGsmNetwork
            // 
            resources.ApplyResources(this.labelGsmNetwork, "labelGsmNetwork");
            this.labelGsmNetwork.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGsmNetwork.Name = "labelGsmNetwork";
            // 
            // rssiGsmNetworkSignalLevel
            // 
            this.rssiGsmNetworkSignalLevel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.rssiGsmNetworkSignalLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rssiGsmNetworkSignalLevel, "rssiGsmNetworkSignalLevel");
            this.rssiGsmNetworkSignalLevel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rssiGsmNetworkSignalLevel.GridMode = false;
            this.rssiGsmNetworkSignalLevel.Name = "rssiGsmNetworkSignalLevel";
            this.rssiGsmNetworkSignalLevel.Value = 0;
            // 
            // rangedTextBoxGsmImei
            // 
            this.rangedTextBoxGsmImei.AutoSizeHeight = true;
            this.rangedTextBoxGsmImei.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmImei, "rangedTextBoxGsmImei");
            this.rangedTextBoxGsmImei.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxGsmImei.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxGsmImei.Name = "rangedTextBoxGsmImei";
            this.rangedTextBoxGsmImei.PasswordChar = '\0';
            this.rangedTextBoxGsmImei.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxGsmImei.ReadOnly = false;
            this.rangedTextBoxGsmImei.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmImei.UseSystemPasswordChar = false;
            // 
            // rangedTextBoxGsmVersion
            // 
            this.rangedTextBoxGsmVersion.AutoSizeHeight = true;
            this.rangedTextBoxGsmVersion.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            resources.ApplyResources(this.rangedTextBoxGsmVersion, "rangedTextBoxGsmVersion");
            this.rangedTextBoxGsmVersion.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rangedTextBoxGsmVersion.MaxLength = CHARGE_CURRENT_LUM8_MAX;
            this.rangedTextBoxGsmVersion.Name = "rangedTextBoxGsmVersion";
            this.rangedTextBoxGsmVersion.PasswordChar = '\0';
            this.rangedTextBoxGsmVersion.RangeColor = System.Drawing.Color.FromArgb(255, CHARGE_CURRENT_SIRN_SIRN2_MAX, AUXILIARY_VOLTAGE_LUM8_MAX);
            this.rangedTextBoxGsmVersion.ReadOnly = false;
            this.rangedTextBoxGsmVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.rangedTextBoxGsmVersion.UseSystemPasswordChar = false;
            // 
            // buttonOrangeGsmTest
            // 
            resources.ApplyResources(this.buttonOrangeGsmTest, "buttonOrangeGsmTest");
            this.buttonOrangeGsmTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeGsmTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeGsmTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageLeft")));
            this.buttonOrangeGsmTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageMiddle")));
            this.buttonOrangeGsmTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeGsmTest.ImageRight")));
            this.buttonOrangeGsmTest.Name = "buttonOrangeGsmTest";
            this.buttonOrangeGsmTest.Click += new System.EventHandler(this.buttonOrangeGsmTest_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label20.Name = "label20";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label24.Name = "label24";
            // 
            // panel91
            // 
            this.panel91.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel91.Controls.Add(this.label25);
            resources.ApplyResources(this.panel91, "panel91");
            this.panel91.Name = "panel91";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label25.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label25.Name = "label25";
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
            this.label21.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label21.Name = "label21";
            // 
            // tabPageWireless
            // 
            this.tabPageWireless.Controls.Add(this.panel10);
            resources.ApplyResources(this.tabPageWireless, "tabPageWireless");
            this.tabPageWireless.Name = "tabPageWireless";
            this.tabPageWireless.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel16.Controls.Add(this.panelWirelessSiren);
            this.panel16.Controls.Add(this.panelReceiver);
            this.panel16.Controls.Add(this.panelGlListView);
            this.panel16.Controls.Add(this.panelCategory);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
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
            this.panel72.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.panel76.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.glListViewWirelessSiren.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewWirelessSiren.AlternatingColors = true;
            this.glListViewWirelessSiren.AutoHeight = true;
            this.glListViewWirelessSiren.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewWirelessSiren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewWirelessSiren.CheckBoxImageList = null;
            glvColumnNoWirelessSiren.ImageIndex = -1;
            glvColumnNoWirelessSiren.Name = "ColumnNo";
            glvColumnNoWirelessSiren.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnLabelWirelessSiren.ImageIndex = -1;
            glvColumnLabelWirelessSiren.Name = "ColumnLabel";
            glvColumnLabelWirelessSiren.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnCommunicationLevelLabelWirelessSiren.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnCommunicationLevelLabelWirelessSiren.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnCommunicationLevelLabelWirelessSiren.ImageIndex = -1;
            glvColumnCommunicationLevelLabelWirelessSiren.Name = "ColumnCommunicationLevel";
            glvColumnCommunicationLevelLabelWirelessSiren.Width = CHARGE_CURRENT_SIRN_SIRN2_MAX;
            glvColumnBatteryRFLabelWirelessSiren.ImageIndex = -1;
            glvColumnBatteryRFLabelWirelessSiren.Name = "ColumnRFBattery";
            glvColumnBatteryRFLabelWirelessSiren.Width = BELL_CURRENT_SIRN_SIRN2_MAX;
            glvColumnBatterySpeakerLabelWirelessSiren.ImageIndex = -1;
            glvColumnBatterySpeakerLabelWirelessSiren.Name = "ColumnSpeakerBattery";
            glvColumnBatterySpeakerLabelWirelessSiren.Width = 86;
            this.glListViewWirelessSiren.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNoWirelessSiren,
            glvColumnLabelWirelessSiren,
            glvColumnCommunicationLevelLabelWirelessSiren,
            glvColumnBatteryRFLabelWirelessSiren,
            glvColumnBatterySpeakerLabelWirelessSiren});
            this.glListViewWirelessSiren.ContextMenuStrip = this.contextMenuStripGridSiren;
            this.glListViewWirelessSiren.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewWirelessSiren, "glListViewWirelessSiren");
            this.glListViewWirelessSiren.DrawSortArrows = false;
            this.glListViewWirelessSiren.DrawToEnd = true;
            this.glListViewWirelessSiren.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewWirelessSiren.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewWirelessSiren.HeaderHeight = 21;
            this.glListViewWirelessSiren.HotItemTracking = true;
            this.glListViewWirelessSiren.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewWirelessSiren.ImageList = this.imageListBattery;
            this.glListViewWirelessSiren.Name = "glListViewWirelessSiren";
            this.glListViewWirelessSiren.ReadOnly = false;
            this.glListViewWirelessSiren.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewWirelessSiren.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewWirelessSiren.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewWirelessSiren.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewWirelessSiren.ShowFocusRect = false;
            this.glListViewWirelessSiren.SnapLastColumn = true;
            this.glListViewWirelessSiren.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewWirelessSiren.WordWrap = true;
            // 
            // contextMenuStripGridSiren
            // 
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
            this.panel79.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel79.Controls.Add(this.label2);
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label2.Name = "label2";
            // 
            // panelReceiver
            // 
            this.panelReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelReceiver.Controls.Add(this.panel25);
            this.panelReceiver.Controls.Add(this.buttonOrangeWirelessReceiverRssi);
            this.panelReceiver.Controls.Add(this.buttonCalibrationWirelessReceiver);
            this.panelReceiver.Controls.Add(this.rssiWirelessReceiver);
            this.panelReceiver.Controls.Add(this.label66);
            this.panelReceiver.Controls.Add(this.labelReceiverId);
            this.panelReceiver.Controls.Add(this.comboBoxReceiver);
            resources.ApplyResources(this.panelReceiver, "panelReceiver");
            this.panelReceiver.Name = "panelReceiver";
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel25.Controls.Add(this.label16);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label16.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label16.Name = "label16";
            // 
            // buttonOrangeWirelessReceiverRssi
            // 
            resources.ApplyResources(this.buttonOrangeWirelessReceiverRssi, "buttonOrangeWirelessReceiverRssi");
            this.buttonOrangeWirelessReceiverRssi.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeWirelessReceiverRssi.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.buttonCalibrationWirelessReceiver.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonCalibrationWirelessReceiver.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageLeft")));
            this.buttonCalibrationWirelessReceiver.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageMiddle")));
            this.buttonCalibrationWirelessReceiver.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCalibrationWirelessReceiver.ImageRight")));
            this.buttonCalibrationWirelessReceiver.Name = "buttonCalibrationWirelessReceiver";
            this.buttonCalibrationWirelessReceiver.Click += new System.EventHandler(this.buttonCalibrationWirelessReceiver_Click);
            // 
            // rssiWirelessReceiver
            // 
            this.rssiWirelessReceiver.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.rssiWirelessReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.rssiWirelessReceiver, "rssiWirelessReceiver");
            this.rssiWirelessReceiver.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.rssiWirelessReceiver.GridMode = false;
            this.rssiWirelessReceiver.Name = "rssiWirelessReceiver";
            this.rssiWirelessReceiver.Value = 0;
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label66.Name = "label66";
            // 
            // labelReceiverId
            // 
            resources.ApplyResources(this.labelReceiverId, "labelReceiverId");
            this.labelReceiverId.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelReceiverId.Name = "labelReceiverId";
            // 
            // comboBoxReceiver
            // 
            this.comboBoxReceiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReceiver.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxReceiver, "comboBoxReceiver");
            this.comboBoxReceiver.Name = "comboBoxReceiver";
            this.comboBoxReceiver.SelectedIndexChanged += new System.EventHandler(this.comboBoxReceiver_SelectedIndexChanged);
            // 
            // panelGlListView
            // 
            this.panelGlListView.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelGlListView.Controls.Add(this.panel32);
            resources.ApplyResources(this.panelGlListView, "panelGlListView");
            this.panelGlListView.Name = "panelGlListView";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.panel45.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.glListViewWireless.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewWireless.AlternatingColors = true;
            this.glListViewWireless.AutoHeight = true;
            this.glListViewWireless.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewWireless.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewWireless.CheckBoxImageList = null;
            glvColumnNumberWireless.ImageIndex = -1;
            glvColumnNumberWireless.Name = "ColumnNo";
            glvColumnNumberWireless.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnLabelWireless.ImageIndex = -1;
            glvColumnLabelWireless.Name = "ColumnLabel";
            glvColumnLabelWireless.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnCommunicationLevelLabelWireless.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnCommunicationLevelLabelWireless.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnCommunicationLevelLabelWireless.ImageIndex = -1;
            glvColumnCommunicationLevelLabelWireless.Name = "ColumnCommunicationLevel";
            glvColumnCommunicationLevelLabelWireless.Width = CHARGE_CURRENT_SIRN_SIRN2_MAX;
            glvColumnBatteryLabelWireless.ImageIndex = -1;
            glvColumnBatteryLabelWireless.Name = "ColumnBattery";
            glvColumnBatteryLabelWireless.Width = 134;
            this.glListViewWireless.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNumberWireless,
            glvColumnLabelWireless,
            glvColumnCommunicationLevelLabelWireless,
            glvColumnBatteryLabelWireless});
            this.glListViewWireless.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewWireless, "glListViewWireless");
            this.glListViewWireless.DrawSortArrows = false;
            this.glListViewWireless.DrawToEnd = true;
            this.glListViewWireless.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewWireless.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewWireless.HeaderHeight = 21;
            this.glListViewWireless.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewWireless.ImageList = this.imageListBattery;
            this.glListViewWireless.Name = "glListViewWireless";
            this.glListViewWireless.ReadOnly = false;
            this.glListViewWireless.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewWireless.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewWireless.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewWireless.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewWireless.ShowFocusRect = false;
            this.glListViewWireless.SnapLastColumn = true;
            this.glListViewWireless.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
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
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageLeft")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageMiddle")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.ImageRight")));
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Name = "buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver";
            this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Click += new System.EventHandler(this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel48.Controls.Add(this.label14);
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Name = "panel48";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label14.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label14.Name = "label14";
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
            this.labelAccessoriesCategory.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelAccessoriesCategory.Name = "labelAccessoriesCategory";
            // 
            // tabPageBusTest
            // 
            this.tabPageBusTest.Controls.Add(this.panelBusTest__);
            resources.ApplyResources(this.tabPageBusTest, "tabPageBusTest");
            this.tabPageBusTest.Name = "tabPageBusTest";
            this.tabPageBusTest.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageBusTest.UseVisualStyleBackColor = true;
            // 
            // panelBusTest__
            // 
            this.panelBusTest__.Controls.Add(this.panel102);
            resources.ApplyResources(this.panelBusTest__, "panelBusTest__");
            this.panelBusTest__.Name = "panelBusTest__";
            // 
            // panel102
            // 
            this.panel102.Controls.Add(this.panel103);
            resources.ApplyResources(this.panel102, "panel102");
            this.panel102.Name = "panel102";
            // 
            // panel103
            // 
            this.panel103.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel103.Controls.Add(this.panel104);
            this.panel103.Controls.Add(this.panel110);
            resources.ApplyResources(this.panel103, "panel103");
            this.panel103.Name = "panel103";
            // 
            // panel104
            // 
            this.panel104.Controls.Add(this.panel105);
            resources.ApplyResources(this.panel104, "panel104");
            this.panel104.Name = "panel104";
            // 
            // panel105
            // 
            this.panel105.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel105.Controls.Add(this.panel106);
            resources.ApplyResources(this.panel105, "panel105");
            this.panel105.Name = "panel105";
            // 
            // panel106
            // 
            this.panel106.Controls.Add(this.panel107);
            resources.ApplyResources(this.panel106, "panel106");
            this.panel106.Name = "panel106";
            // 
            // panel107
            // 
            this.panel107.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel107.Controls.Add(this.glListViewBusTest);
            this.panel107.Controls.Add(this.panel108);
            resources.ApplyResources(this.panel107, "panel107");
            this.panel107.Name = "panel107";
            // 
            // glListViewBusTest
            // 
            this.glListViewBusTest.ActivateRowHeader = false;
            this.glListViewBusTest.ActiveCellSelection = false;
            this.glListViewBusTest.AllowReadonlyColumnSelection = true;
            this.glListViewBusTest.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewBusTest.AlternatingColors = true;
            this.glListViewBusTest.AutoHeight = true;
            this.glListViewBusTest.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewBusTest.CheckBoxImageList = null;
            glvColumnNo3.ImageIndex = -1;
            glvColumnNo3.Name = "ColumnNo";
            glvColumnNo3.Width = BELL_CURRENT_LUM8_MAX;
            glvColumnBusTestGroup.ImageIndex = -1;
            glvColumnBusTestGroup.Name = "ColumnBusTestGroup";
            glvColumnBusTestGroup.Width = 180;
            glvColumnBusTestType.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumnBusTestType.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumnBusTestType.ImageIndex = -1;
            glvColumnBusTestType.Name = "ColumnBusTestType";
            glvColumnBusTestType.Width = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
            glvColumnBusTestChannel.ImageIndex = -1;
            glvColumnBusTestChannel.Name = "ColumnBusTestChannel";
            glvColumnBusTestChannel.Width = 104;
            glvColumnBusTestResult.ImageIndex = -1;
            glvColumnBusTestResult.Name = "ColumnBusTestResult";
            glvColumnBusTestResult.Width = 113;
            this.glListViewBusTest.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNo3,
            glvColumnBusTestGroup,
            glvColumnBusTestType,
            glvColumnBusTestChannel,
            glvColumnBusTestResult});
            this.glListViewBusTest.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewBusTest, "glListViewBusTest");
            this.glListViewBusTest.DrawSortArrows = false;
            this.glListViewBusTest.DrawToEnd = true;
            this.glListViewBusTest.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusTest.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewBusTest.HeaderHeight = 21;
            this.glListViewBusTest.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusTest.ImageList = this.imageListBattery;
            this.glListViewBusTest.Name = "glListViewBusTest";
            this.glListViewBusTest.ReadOnly = false;
            this.glListViewBusTest.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewBusTest.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewBusTest.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewBusTest.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewBusTest.ShowFocusRect = false;
            this.glListViewBusTest.SnapLastColumn = true;
            this.glListViewBusTest.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewBusTest.WordWrap = true;
            // 
            // panel108
            // 
            this.panel108.Controls.Add(this.panel109);
            resources.ApplyResources(this.panel108, "panel108");
            this.panel108.Name = "panel108";
            // 
            // panel109
            // 
            this.panel109.Controls.Add(this.buttonOrangeTestBusTest);
            resources.ApplyResources(this.panel109, "panel109");
            this.panel109.Name = "panel109";
            // 
            // buttonOrangeTestBusTest
            // 
            resources.ApplyResources(this.buttonOrangeTestBusTest, "buttonOrangeTestBusTest");
            this.buttonOrangeTestBusTest.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeTestBusTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOrangeTestBusTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusTest.ImageLeft")));
            this.buttonOrangeTestBusTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusTest.ImageMiddle")));
            this.buttonOrangeTestBusTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeTestBusTest.ImageRight")));
            this.buttonOrangeTestBusTest.Name = "buttonOrangeTestBusTest";
            this.buttonOrangeTestBusTest.Click += new System.EventHandler(this.buttonOrangeTestBusTest_Click);
            // 
            // panel110
            // 
            this.panel110.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel110.Controls.Add(this.label6);
            resources.ApplyResources(this.panel110, "panel110");
            this.panel110.Name = "panel110";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label6.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label6.Name = "label6";
            // 
            // DiagnisticsWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.tabPageBusDevice.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panelBusScan.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel62.ResumeLayout(false);
            this.panel63.ResumeLayout(false);
            this.panel64.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            this.panelZoneExpander.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panelBusDetector.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel56.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel65.ResumeLayout(false);
            this.panel66.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            this.panelSiren.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panelLRT.ResumeLayout(false);
            this.panel86.ResumeLayout(false);
            this.panel87.ResumeLayout(false);
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            this.panel100.ResumeLayout(false);
            this.panel100.PerformLayout();
            this.panelPowerSupply.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panelSelectBusDevice.ResumeLayout(false);
            this.panelSelectBusDevice.PerformLayout();
            this.tabPageCommunication.ResumeLayout(false);
            this.panel82.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panelCobCwTest.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panelIp.ResumeLayout(false);
            this.panel94.ResumeLayout(false);
            this.panel96.ResumeLayout(false);
            this.panel97.ResumeLayout(false);
            this.panel97.PerformLayout();
            this.panel98.ResumeLayout(false);
            this.panel98.PerformLayout();
            this.panelGsm.ResumeLayout(false);
            this.panel88.ResumeLayout(false);
            this.panel89.ResumeLayout(false);
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            this.groupBoxCob.ResumeLayout(false);
            this.groupBoxCob.PerformLayout();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            this.panel95.ResumeLayout(false);
            this.panel95.PerformLayout();
            this.tabPageWireless.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panelWirelessSiren.ResumeLayout(false);
            this.panel71.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            this.contextMenuStripGridSiren.ResumeLayout(false);
            this.panel77.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel79.ResumeLayout(false);
            this.panel79.PerformLayout();
            this.panelReceiver.ResumeLayout(false);
            this.panelReceiver.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panelGlListView.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panelCategory.ResumeLayout(false);
            this.panelCategory.PerformLayout();
            this.tabPageBusTest.ResumeLayout(false);
            this.panelBusTest__.ResumeLayout(false);
            this.panel102.ResumeLayout(false);
            this.panel103.ResumeLayout(false);
            this.panel104.ResumeLayout(false);
            this.panel105.ResumeLayout(false);
            this.panel106.ResumeLayout(false);
            this.panel107.ResumeLayout(false);
            this.panel108.ResumeLayout(false);
            this.panel109.ResumeLayout(false);
            this.panel110.ResumeLayout(false);
            this.panel110.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
