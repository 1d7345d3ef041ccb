/*
 * Holds the constants, state and control references for a diagnostics form that implements the
 * IScreen, IWindowIdentifier and IOperationEventNotification interfaces. Integer IDs name test
 * bundles and command leads, and string constants name device types, communication types and
 * command values. Column-index constants give positions in list views, and min/max pairs give
 * numeric ranges for siren and power-supply readings. Some fields are readonly and can be set only
 * in their declaration or in a constructor, while others stay open to reassignment. The Controls
 * region declares every panel, label, text box, button and list view of the form's tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using System.Security.Cryptography;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using Panel = System.Windows.Forms.Panel;
using ProsysPlus;
using TeldaNix.Configuration.Forms.Controls.Security;

namespace LightSysPlus
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		#region Bundle Attribute ID

		/// <summary>
		/// Bundle IDs run from 1 to 9, each value used once and none of them zero. They are a
		/// separate numbering from the lead IDs, so the integer 1 means the main test here but the
		/// wireless receiver as a lead, and the two sets must not be mixed.
		/// </summary>
		private const Int32 BundleAttributeMainTest = 1;
		private const Int32 BundleAttributeWirelessReceiverTest = 2;
		private const Int32 BundleAttributeCommunicationTest = 3;
		private const Int32 BundleAttributeBusDeviceTest = 4;
		private const Int32 BundleAttributeBusTest = 5;
		private const Int32 BundleWirelessSirenTest = 6;
		private const Int32 BundleAttributeCobCwTest = 7;
		/// <summary>
		/// Separate from BundleAttributeBusTest (5), so the two bus-test bundles stay
		/// distinguishable by ID.
		/// </summary>
		private const Int32 BundleAttributeBusTestNewMechanism = 8;
		private const Int32 BundleWirelessRepeaterTest = 9;

		#endregion BundleAttributes ID

		#region Command Lead ID

		/// <summary>
		/// Lead IDs run from 1 to 8 with no gaps or repeats, so adding a lead means taking 9 rather
		/// than reusing a value.
		/// </summary>
		private const Int32 LeadWirelessReceiver = 1;
		private const Int32 LeadZonesOnBoard = 2;
		private const Int32 LeadZonesOnZoneExpander = 3;
		private const Int32 LeadBusDetector = 4;
		private const Int32 LeadBusScan = 5;
		private const Int32 LeadBusTest = 6;
		private const Int32 LeadWirelessSiren = 7;
		private const Int32 LeadWirelessRepeater = 8;

		#endregion

		#region Wireless Types

		/// <summary>
		/// Device type tags are compared as plain strings, so the exact spelling and case matter.
		/// </summary>
		private const String WIRELESS_ONE_WAY_KEYPAD = "WLKP";

		#endregion

		#region Bus Devices

		/// <summary>
		/// Sentinel text for an empty bus slot. It is kept apart from the device type tags below so
		/// it can never equal a real type.
		/// </summary>
		private const string BUS_DEVICE_NOT_EXIST = "NONE";
		/// <summary>
		/// Eight zones, held as an int so it can bound a loop or size a list directly.
		/// </summary>
		private const int MAX_ZONE_ON_BZE08 = 8;
		private const string ZONE_EXPANDER_NZE08_TYPE = "NZE08";
		private const string SIREN_SIRN_TYPE = "SIRN";
		private const string SIREN_LUM8_TYPE = "LUM8";
		private const string SIREN_SIRN2_TYPE = "SIRN2";
		private const string POWER_SUPPLY_PS02_TYPE = "PS02";
		private const string WIRELESS_RECEIVER_TYPE = "RCVR";

		#endregion Bus Device

		#region Strings

		/// <summary>
		/// This holds the same text, "1", as PROG_START_VALUE, so a string comparison alone cannot
		/// tell the two apart.
		/// </summary>
		private const String DIAGNOSTIC_BUS_DEVICE_FINISHED = "1";
		/// <summary>
		/// Kept as a string rather than a number, so it matches only text that reads exactly "100".
		/// </summary>
		private const string DIAGNOSTIC_BUS_SCAN_TEST_FINISHED = "100";
		/// <summary>
		/// Display text for a resistance reading with no numeric value. It is not a number, so
		/// parsing it as one fails.
		/// </summary>
		private const string INFINITY_RESISTANCE = "---";
		/// <summary>
		/// Command names pair with the value strings below: PROG_START goes with "1" and PROG_STOP
		/// with "2".
		/// </summary>
		private const string PROG_START_COMMAND = "PROG_START";
		private const string PROG_STOP_COMMAND = "PROG_STOP";
		private const string PROG_START_VALUE = "1";
		private const string PROG_STOP_VALUE = "2";
		/// <summary>
		/// Five communication-type tags, each a distinct string, compared by exact text.
		/// </summary>
		private const string GSM_TYPE_ALLOC = "GSM";
		private const string GSM2_TYPE_ALLOC = "G2G3G";
		private const string LRT_TYPE_ALLOC = "MAT";
		private const string COB_TYPE_ALLOC = "COB";
		private const string PSTN_TYPE_ALLOC = "PSTN";
		/// <summary>
		/// Stored as the text "255" rather than a byte, so it matches only string input.
		/// </summary>
		private const string NOT_BUS_DEVICE = "255";

		/// <summary>
		/// Each string key maps to a whole list of strings. The field has no initializer, so it is
		/// null until assigned, and any lookup before that throws.
		/// </summary>
		private Dictionary<String, List<String>> _busScanAndTestDescription;
		/// <summary>
		/// Keys are objects, so the dictionary's default comparer applies: boxed numbers match by
		/// value, but a reference type without an Equals override matches only the same instance.
		/// </summary>
		private Dictionary<Object, String> _busDetectorName;
		/// <summary>
		/// Upper count for bus devices, kept as a const so any sizing or bound that uses it stays
		/// fixed when compiled.
		/// </summary>
		private const Int32 MAX_BUS_DEVICES_NUMBER = 608;

		#endregion Strings

		#region Wireless Devices

		/// <summary>
		/// Two wireless siren tags, internal and external, kept distinct from the bus siren tags
		/// SIRN, SIRN2 and LUM8.
		/// </summary>
		private const string WIRELESS_INTERNAL_SIREN_TYPE = "INTSR";
		private const string WIRELESS_EXTERNAL_SIREN_TYPE = "EXSRN";
		/// <summary>
		/// The value 0 marks the not-installed state, so a real installed value must be non-zero to
		/// be told apart.
		/// </summary>
		private const Int32 ZONE_EXPANDER_NOT_INSTALLED = 0;
		/// <summary>
		/// Zone, keyfob and keypad columns share the same layout: label at 1, signal level at 2,
		/// RSSI at 3 and battery at 4. Each set has its own constants, so one layout can change
		/// without touching the others.
		/// </summary>
		private const Int32 ZoneColumnIndexLabel = 1;
		private const Int32 ZoneColumnIndexSignalLevel = 2;
		private const Int32 ZoneColumnIndexRssi = 3;
		private const Int32 ZoneColumnIndexBattery = 4;
		private const Int32 KeyfobColumnIndexLabel = 1;
		private const Int32 KeyfobColumnIndexSignalLevel = 2;
		private const Int32 KeyfobColumnIndexRssi = 3;
		private const Int32 KeyfobColumnIndexBattery = 4;
		private const Int32 KeypadColumnIndexLabel = 1;
		private const Int32 KeypadColumnIndexSignalLevel = 2;
		private const Int32 KeypadColumnIndexRssi = 3;
		private const Int32 KeypadColumnIndexBattery = 4;

		#endregion Wireless Device

		#region Zone On Board

		/// <summary>
		/// On-board zones use resistance and voltage columns (2 and 3) in place of the wireless
		/// signal and RSSI columns.
		/// </summary>
		private const Int32 ZoneOnBoardColumnIndexLabel = 1;
		private const Int32 ZoneOnBoardColumnIndexResitance = 2;
		private const Int32 ZoneOnBoardColumnIndexVoltage = 3;

		#endregion Zone On Board

		#region Zone On Zone Expander

		/// <summary>
		/// Matches the on-board zone layout exactly, so both views can share column handling while
		/// their indices stay equal.
		/// </summary>
		private const Int32 ZoneOnZoneExpanderColumnIndexLabel = 1;
		private const Int32 ZoneOnZoneExpanderColumnIndexResitance = 2;
		private const Int32 ZoneOnZoneExpanderColumnIndexVoltage = 3;

		#endregion Zone On Zone Expander

		#region Bus Detector

		/// <summary>
		/// A single value column at index 1. No index 0 constant is declared for any view in this
		/// class.
		/// </summary>
		private const Int32 BusDetectorColumnIndexTestValue = 1;

		#endregion Bus Detector

		#region Glyphs

		/// <summary>
		/// Only indices 0 and 2 are named, so index 1 has no constant here, and an image set read
		/// through these indices needs at least three entries.
		/// </summary>
		private const Int32 BatteryImageIndexOk = 0;
		private const Int32 BatteryImageIndexTrouble = 2;

		#endregion Glyphs

		#region Bus Scan

		/// <summary>
		/// Bus scan and bus test both keep the type at column 2, and the test adds a result column
		/// at 4.
		/// </summary>
		private const Int32 BusScanColumnIndexType = 2;

		#endregion Bus Scan

		#region Bus Test

		/// <summary>
		/// Column 3 of the bus test view has no named constant between the type and result columns.
		/// </summary>
		private const Int32 BusTestColumnIndexType = 2;
		private const Int32 BusTestColumnIndexResult = 4;

		#endregion Bus Scan

		#region Wireless Siren

		/// <summary>
		/// Sirens extend the wireless layout with two battery columns, RF at 4 and speaker at 5, so
		/// the view needs at least six columns.
		/// </summary>
		private const Int32 SIREN_COLUMN_INDEX_LABEL = 1;
		private const Int32 SIREN_COLUMN_INDEX_SIGNAL_LEVEL = 2;
		private const Int32 SIREN_COLUMN_INDEX_RSSI = 3;
		private const Int32 SIREN_COLUMN_INDEX_RF_BATTERY = 4;
		private const Int32 SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 5;

		#endregion Wireless Siren

		#region Wireless Repeater

		/// <summary>
		/// Repeater columns run from 1 to 7, and the noise level, calibration button and version
		/// columns go beyond the shared wireless layout.
		/// </summary>
		private const Int32 REPEATER_COLUMN_INDEX_LABEL = 1;
		private const Int32 REPEATER_COLUMN_INDEX_SIGNAL_LEVEL = 2;
		private const Int32 REPEATER_COLUMN_INDEX_RSSI = 3;
		private const Int32 REPEATER_COLUMN_INDEX_BATTERY = 4;
		private const Int32 REPEATER_COLUMN_INDEX_NOISE_LEVEL = 5;
		private const Int32 REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON = 6;
		private const Int32 REPEATER_COLUMN_INDEX_VERSION = 7;

		#endregion Wireless Repeater

		#region Wireless Receiver

		/// <summary>
		/// RSSI sits at column 3, the same position as in the zone, keyfob, keypad, siren and
		/// repeater layouts.
		/// </summary>
		private const Int32 WirelessReceiverColumnIndexRssi = 3;

		#endregion Wireless Receiver

		/// <summary>
		/// Readonly, so the screen ID can be set only here or in a constructor and stays fixed for
		/// the life of the form.
		/// </summary>
		private readonly Guid _screenScreenId;
		private Device _screenDevice;
		/// <summary>
		/// The two assistant references are readonly, while the device and manager fields can be
		/// replaced after construction.
		/// </summary>
		private readonly Assistant _screenAssistant;
		private readonly Assistant _firstOnceReceiveAssistant;
		private Manager _screenCdiManager;

		// Determines if the controller is online ( if online is true ) or offline.
		private bool _screenOnline;

		// If this variable is TRUE, it means that the assistant is the authorized user, and can work on this screen.
		private bool _screenEditable;

		// When the project is on-line, this variable keeps the device version.
		private decimal _screenDeviceVer;
		/// <summary>
		/// Fully qualified because System.Windows.Forms also declares a Screen class, and the short
		/// name would be ambiguous with that namespace imported.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;

		// We keep the data file, so that we work (read and write) with the cache and not the data-file.
		private BankStorage _screenBankStorage;
		/// <summary>
		/// The module name is not readonly and can change after construction, while the class name
		/// below is fixed at construction.
		/// </summary>
		private string _moduleName;
		private readonly string _className;
		private readonly RalnotixLoggingClass _ralnotixLoggingClass;
		/// <summary>
		/// Holds a separate siren diagnostic screen. It is not readonly, so it can be replaced or
		/// cleared while the window is open.
		/// </summary>
		private AdvancedSirenDiagnostic _sirenDiagnosticScreen;
		private ClientItem _clientItem;
		/// <summary>
		/// Both counters default to 0 until assigned, so 0 is also their value before any device is
		/// counted.
		/// </summary>
		private Int32 _busDeviceQuantity;
		private int _repeaterNumber;
		/// <summary>
		/// SIRN and SIRN2 share one set of min/max limits. The battery voltage and battery load
		/// ranges are both 110 to 147.
		/// </summary>
		private const int BATTERY_VOLTAGE_SIRN_SIRN2_MIN = 110;
		private const int BATTERY_VOLTAGE_SIRN_SIRN2_MAX = 147;
		private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MIN = 110;
		private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MAX = 147;
		/// <summary>
		/// The auxiliary voltage range starts at 120, higher than the battery ranges, but ends at
		/// the same 147.
		/// </summary>
		private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN = 120;
		private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MAX = 147;
		/// <summary>
		/// The bell current limits for SIRN and SIRN2 are 50 to 150, and the charge current limits
		/// below are 20 to 200.
		/// </summary>
		private const int BELL_CURRENT_SIRN_SIRN2_MIN = 50;
		private const int BELL_CURRENT_SIRN_SIRN2_MAX = 150;
		private const int CHARGE_CURRENT_SIRN_SIRN2_MIN = 20;
		private const int CHARGE_CURRENT_SIRN_SIRN2_MAX = 200;
		/// <summary>
		/// LUM8 has its own lower limits. For example, its battery voltage range of 75 to 107 ends
		/// below the SIRN minimum of 110.
		/// </summary>
		private const int BATTERY_VOLTAGE_LUM8_MIN = 75;
		private const int BATTERY_VOLTAGE_LUM8_MAX = 107;
		private const int BATTERY_LOAD_LEVEL_LUM8_MIN = 75;
		private const int BATTERY_LOAD_LEVEL_LUM8_MAX = 107;
		/// <summary>
		/// LUM8 bell current (28 to 45) and charge current (10 to 16) both sit well below the SIRN
		/// and SIRN2 ranges.
		/// </summary>
		private const int AUXILIARY_VOLTAGE_LUM8_MIN = 110;
		private const int AUXILIARY_VOLTAGE_LUM8_MAX = 140;
		private const int BELL_CURRENT_LUM8_MIN = 28;
		private const int BELL_CURRENT_LUM8_MAX = 45;
		private const int CHARGE_CURRENT_LUM8_MIN = 10;
		private const int CHARGE_CURRENT_LUM8_MAX = 16;
		/// <summary>
		/// The PS03 auxiliary load limits start at 0, so any non-negative reading up to 350 lies
		/// inside the range.
		/// </summary>
		private const int AUXILIARY_LOAD_POWER_SUPPLY_PS03_MIN = 0;
		private const int AUXILIARY_LOAD_POWER_SUPPLY_PS03_MAX = 350;

		/// <summary>
		/// The PS02 auxiliary load range of 5 to 15 is far narrower than PS03's range of 0 to 350,
		/// so the two models must not share limits.
		/// </summary>
		private const int AUXILIARY_LOAD_POWER_SUPPLY_PS02_MIN = 5;
		private const int AUXILIARY_LOAD_POWER_SUPPLY_PS02_MAX = 15;

		/// <summary>
		/// Defaults to false until set, so code reading it before any diagnostic runs sees the
		/// unfinished state.
		/// </summary>
		private bool BusAccessoriesDiagnosticFinished;
		/// <summary>
		/// Point is a value type, so these readonly fields keep the locations set at construction.
		/// Moving the controls later does not change them.
		/// </summary>
		private readonly Point textBoxBusDeviceSirenVersionLocation;
		private readonly Point labelBusDeviceSirenVersionLocation;

		#region Controls

		/// <summary>
		/// The form's component container.
		/// </summary>
		private IContainer components;
		private Panel panel21;
		private TabPage tabPageMain;
		private Panel panel13;
		private Panel panel1;
		/// <summary>
		/// Fully qualified because System.Windows.Forms, which is imported, also declares a
		/// TabControl, so the short name would be ambiguous.
		/// </summary>
		private TeldaNix.Configuration.Forms.Controls.TabControl tabControlDiagnostics;
		private Panel panel27;
		private Panel panel28;
		private Panel panel29;
		private RangedTextBox textBoxMainVersion;
		private Label label3;
		private ButtonOrange buttonMainTest;
		private Label labelInstaller;
		private Panel panel30;
		private Label labelTimers;
		private Panel panel31;
		private ImageList imageListBattery;
		private RangedTextBox TextBoxSerialNumber;
		private Label labelSerialNumber;
		private RangedTextBox TextBoxFileSystemVersion;
		private ContextMenuStrip contextMenuStripGridSiren;
		private ToolStripMenuItem additionalToolStripMenuItem;
		private Label labelFileSystemVersion;
		private RangedTextBox TextBoxBatteryVoltage;
		private TabPage tabPageWireless;
		private Panel panel10;
		private Panel panel16;
		private Panel panelGlListView;
		private Panel panel32;
		private Panel panel44;
		private Panel panel45;
		/// <summary>
		/// The wireless list view, whose columns follow the zone, keyfob, keypad and siren index
		/// constants above.
		/// </summary>
		private GLListView glListViewWireless;
		private Panel panel46;
		private Panel panel47;
		private ButtonOrange buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver;
		private Panel panel48;
		private Label label14;
		private Panel panel49;
		private Panel panelCategory;
		private ComboBox comboBoxAccessoriesCategory;
		private Label labelAccessoriesCategory;
		private Panel panelReceiver;
		private ButtonOrange buttonOrangeWirelessReceiverRssi;
		private ButtonOrange buttonCalibrationWirelessReceiver;
		/// <summary>
		/// The RSSI type is a control used both for the wireless receiver here and for the GSM
		/// network signal level on the communication tab.
		/// </summary>
		private RSSI rssiWirelessReceiver;
		private Label label66;
		private Label labelReceiverId;
		private ComboBox comboBoxReceiver;
		private Panel panel25;
		private Label label16;
		private Panel panel81;
		private TabPage tabPageCommunication;
		private Panel panel82;
		private Panel panel83;
		private Panel panel95;
		private ComboBox comboBoxCommunicationType;
		private Label label21;
		private Panel panelIp;
		private Panel panel94;
		private Panel panel96;
		private Panel panel97;
		private ButtonOrange buttonOrangeIpTest;
		private Panel panel98;
		private Label label29;
		private Panel panel99;
		private Panel panelGsm;
		private Panel panel88;
		private Panel panel89;
		private Panel panel90;
		private RSSI rssiGsmNetworkSignalLevel;
		private RangedTextBox rangedTextBoxGsmImei;
		private RangedTextBox rangedTextBoxGsmVersion;
		private ButtonOrange buttonOrangeGsmTest;
		private Label label20;
		private Label label23;
		private Label label24;
		private Panel panel91;
		private Label label25;
		private Panel panel92;
		private TabPage tabPageBusDevice;
		private Panel panel23;
		private Panel panel24;
		private Panel panelSelectBusDevice;
		private ComboBox comboBoxBusDeviceType;
		private Label label35;
		private Panel panelSiren;
		private Panel panel33;
		private Panel panel34;
		private Panel panel35;
		private Label labelBusDeviceSirenVersion;
		private RangedTextBox rangedTextBoxBusDeviceSirenVersion;
		private RangedTextBox rangedTextBoxBusDeviceSirenChargeCurrent;
		private Label label19;
		private RangedTextBox rangedTextBoxBusDeviceSirenLampCurrent;
		private Label labelLampCurrent;
		private RangedTextBox rangedTextBoxBusDeviceSirenBatteryLoad;
		private Label label30;
		private RangedTextBox rangedTextBoxBusDeviceSirenBellCurrent;
		private Label labelSirenBellCurrent;
		private RangedTextBox rangedTextBoxBusDeviceSirenAuxiliaryVoltage;
		private Label label32;
		private RangedTextBox rangedTextBoxBusDeviceSirenType;
		private Label label33;
		private RangedTextBox rangedTextBoxBusDeviceSirenBatteryVoltage;
		private Label label34;
		private ButtonOrange buttonOrangeTestBusDeviceSiren;
		private RangedTextBox rangedTextBoxBusDeviceSirenLabel;
		private Label label36;
		private Panel panel36;
		private Label label37;
		private Panel panel37;
		private ComboBox comboBoxBusDeviceSirenId;
		private Label label38;
		private Panel panelPowerSupply;
		private Panel panel38;
		private Panel panel39;
		private Panel panel40;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad;
		private Label label39;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyVersion;
		private Label labelBusDevicePowerSupplyVersion;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyBellLoad;
		private Label labelBusDevicePowerSupplyBellLoad;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyLabel;
		private Label labelLabel;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyOutputVoltage;
		private Label label43;
		private ButtonOrange buttonOrangeTestBusDevicePowerSupply;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyBatterryVoltage;
		private Label labelBatterryVoltage;
		private Panel panel41;
		private Label label45;
		private Panel panel42;
		private ComboBox comboBoxBusDevicePowerSupplyId;
		private Label label46;
		private Panel panel2;
		private Panel panel4;
		private Panel panel5;
		private GLListView glListViewZonesOnBoard;
		private Panel panel8;
		private Label label1;
		private Panel panel9;
		private Panel panel6;
		private Panel panel7;
		private Panel panelZoneExpander;
		private Panel panel12;
		private Panel panel14;
		private Panel panel15;
		private ComboBox comboBoxBusDeviceZoneExpanderId;
		private Label label4;
		private RangedTextBox rangedTextBoxBusDeviceZoneExpanderAuxVoltage;
		private Label label12;
		private ButtonOrange buttonOrangeBusDeviceZoneExpander;
		private RangedTextBox rangedTextBoxBusDeviceZoneExpanderVersion;
		private Label label15;
		private Panel panel17;
		private Label label17;
		private Panel panel18;
		private Panel panel11;
		private Panel panel19;
		private Panel panel20;
		private GLListView glListViewZonesOnZoneExpander;
		private Panel panel22;
		private Panel panel26;
		private Panel panel43;
		private Label label5;
		private Panel panel50;
		private Panel panelBusDetector;
		private Panel panel53;
		private Panel panel54;
		private Panel panel55;
		private Panel panel56;
		private Panel panel57;
		private Panel panel59;
		private GLListView glListViewBusDetector;
		private Panel panel65;
		private Panel panel66;
		private ButtonOrange buttonOrangeTestBusDeviceBusDetector;
		private Panel panel67;
		private Label label7;
		private Panel panel68;
		private ComboBox comboBoxBusDeviceBusDetectorId;
		private Label label8;
		private Panel panel69;
		private Label label47;
		private Panel panel70;
		private Panel panelBusScan;
		private Panel panel51;
		private Panel panel52;
		private Panel panel58;
		private Panel panel60;
		private Panel panel61;
		private Panel panel62;
		private GLListView glListViewBusScan;
		private Panel panel63;
		private Panel panel64;
		private ButtonOrange buttonOrangeTestBusScan;
		private Panel panel73;
		private Label label9;
		private Panel panel74;
		private Panel panelLRT;
		private Panel panel86;
		private Panel panel87;
		private Panel panel93;
		private RangedTextBox rangedTextBoxBusDeviceLrtVersion;
		private Label label11;
		private Label label18;
		private ButtonOrange buttonOrangeTestBusDeviceLrt;
		private Panel panel100;
		private Label label40;
		private Panel panel101;
		private ComboBox comboBoxBusDeviceLrtProtocol;
		private TabPage tabPageBusTest;
		private Panel panelBusTest__;
		private Panel panel102;
		private Panel panel103;
		private Panel panel104;
		private Panel panel105;
		private Panel panel106;
		private Panel panel107;
		private GLListView glListViewBusTest;
		private Panel panel108;
		private Panel panel109;
		private ButtonOrange buttonOrangeTestBusTest;
		private Panel panel110;
		private Label label6;
		private Panel panel111;
		private Panel panelWirelessSiren;
		private Panel panel71;
		private Panel panel72;
		private Panel panel75;
		private Panel panel76;
		private GLListView glListViewWirelessSiren;
		private Panel panel77;
		private Panel panel78;
		private ButtonOrange buttonWirelessSirenTest;
		private Panel panel79;
		private Label label2;
		private Panel panel80;
		private RangedTextBox rangedTextBoxPanelId;
		private Label labelPanelId;
		private Panel panel84;
		private Panel panel3;
		private RangedTextBox rangedTextBoxGsmNetwork;
		private Label labelGsmNetwork;
		private GroupBox groupBoxCob;
		private RangedTextBox textBoxCobBatteryVoltage;
		private RangedTextBox textBoxCobMainPowerVoltage;
		private Label labelCobVersion;
		private Label labelMainPowerVoltage;
		private RangedTextBox textBoxCobVersion;
		private Label labelCobBatteryVoltage;
		private Panel panelCobCwTest;
		private Panel panel85;
		private Panel panel112;
		private Panel panel113;
		private ButtonOrange buttonOrangeCobCwTest;
		private RangedTextBox textBoxCobCwTest;
		private Label labelCobCwTest;
		private Panel panel114;
		private Label label31;
		private Panel panelIpIpActive;
		private RangedTextBox textBoxIpactive;
		private Label labelIpactive;
		private Panel panelIpWifi;
		private Label labelWifiConnStatus;
		private RangedTextBox textBoxWifiMacAddress;
		private Label labelWifiMacAddress;
		private RangedTextBox textBoxWifiRssi;
		/// <summary>
		/// A Led control shows the Wi-Fi connection status next to the text boxes for the MAC
		/// address, RSSI, SSID and security type.
		/// </summary>
		private Led ledWifiConnectionStatus;
		private Label labelWifiConnectionStatus;
		private Label labelWifiRssi;
		private RangedTextBox textBoxSsid;
		private Label labelSsid;
		private RangedTextBox textBoxSecurityType;
		private Label labelSecurityType;
		private Panel panelIpMacLan;
		private RangedTextBox rangedTextBoxIpAddress;
		private Label label26;
		private RangedTextBox rangedTextBoxIpMacAddress;
		private Label labelLanMacAddress;
		private Panel panelIpAddress;
		private Panel paneldoorOpener;
		private Panel panel116;
		private Panel panel117;
		private Panel panel118;
		private ComboBox comboBoxBusDeviceDoorOpenerId;
		private Label label10;
		private RangedTextBox rangedTextBoxBusDevicePowerDoorOpener;
		private Label labelBusDevicePowerDoorOpener;
		private RangedTextBox rangedTextBoxCurrentDoorOpener;
		private Label labelCurrentDoorOpener;
		private RangedTextBox rangedTextBoxBusDeviceDoorOpenerLabel;
		private Label labelDoorOpenerLabel;
		private ButtonOrange buttonOrangeTestBusDeviceDoorOpener;
		private RangedTextBox rangedTextBoxVoltageDoorOpener;
		private Label labelVoltageDoorOpener;
		private Panel panel119;
		private Label label49;
		private Panel panel120;
		private Panel panelPstn;
		private Panel panel121;
		private Panel panel122;
		private Panel panel123;
		private ButtonOrange buttonOrangePstnTest;
		private RangedTextBox textBoxPstnVersion;
		private Label label13;
		private Panel panel124;
		private Label label22;
		private Panel panelBusZoneExpander;
		private Panel panel125;
		private Panel panel126;
		private Panel panel127;
		private ComboBox comboBoxBusDeviceBusZoneExpanderId;
		private Label labelBusZoneExpanderId;
		private RangedTextBox rangedTextBoxBusZoneExpanderVersion;
		private Label labelBusZoneExpanderVersion;
		private ButtonOrange buttonOrangeBusDeviceBusZoneExpander;
		private Panel panel128;
		private Label label51;
		private Panel panel129;
		private Panel panelRepeaters;
		private Panel panel115;
		private Panel panel130;
		private Panel panel131;
		private Label label27;
		private Panel panel132;
		private Panel panel133;
		private GLListView glListViewRepeater;
		private Panel panel134;
		private ButtonOrange buttonOrangeRepeaterTest;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyInputVoltage;
		private Label labelInputVoltage;
		private RangedTextBox rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent;
		private Label labelBatteryChargeCurrent;
		private Panel panelLabel;
		private Panel panelPowerSupplyID;
		private Panel panelBatterryVoltage;
		private Panel panelBatteryChargeCurrent;
		private Panel panelInputVoltage;
		private Panel panelVersion;
		private Panel panelBellLoad;
		private Panel panelAuxiliaryLoad;
		private Panel panelOutputVoltage;
		private Panel panelOutputExpander;
		private Panel panel136;
		private Panel panel137;
		private Panel panel138;
		private ComboBox comboBoxBusDevicesOutputExpanderId;
		private Label labelOutputExpanderId;
		private RangedTextBox rangedTextBoxOutputExpanderVersion;
		private Label labelOutputExpanderVersion;
		private RangedTextBox rangedTextBoxOutputExpanderCurrent;
		private Label labelOutputExpanderCurrent;
		private ButtonOrange buttonOrangeTestBusDeviceOutputExpander;
		private RangedTextBox rangedTextBoxOutputExpanderVoltage;
		private Label labelOutputExpanderVoltage;
		private Panel panel139;
		private Label labelOutputExpander;
		private Panel panel140;
		private RangedTextBox rangedTextBoxOutputExpanderSerialNumber;
		private Label labelOutputExpanderSerialNumber;

		#endregion Controls
	}
}
