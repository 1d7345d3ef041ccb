/*
 * Holds the state, events and constructor of a FormEx window whose controls include a bus device
 * tab, a wireless device tab and a scan list view. The window declares request and lifecycle
 * events for its host, keeps command strings and numeric operation codes as constants, and holds
 * per-window state such as the current device, bank, allocation map and bus expander map. The
 * constructor runs in a fixed order: plain fields and the logger first, then the bus scan
 * description table, then InitializeComponent to build the controls, then a read of one list
 * column width and InitializeGui, and last the two TextChanged subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Concurrent;

using GlacialComponents.Controls.GlacialTreeList;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using LightSysPlus.Properties;
using TeldaNix.Configuration.Services;
using static TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {

        #region Public Members

        /// <summary>
        /// These ten events let subscribers act on the window's requests and on its finish or
        /// cancel. A C# event with no subscribers is null, so any code that raises one needs a null
        /// check first.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public event EventHandler Finished;
        public event EventHandler Canceled;
        #endregion

        #region Private Members

        private const string NoneString = "NONE";
        /// <summary>
        /// The start and stop command names are paired with the value strings "1" and "2" below.
        /// Code that sends a command must keep each name matched with its own value.
        /// </summary>
        private const string ProgStartCommand = "PROG_START";
        private const string ProgStopCommand = "PROG_STOP";
        private const string ProgStartValue = "1";
        private const string ProgStopValue = "2";
        private const string OUTPUT_EXPANDER_STU = "STU";
        private const string OUTPUT_EXPANDER_STU2 = "STU2";
        private const int MAX_BUS_NUMBER = 3;
        private const int MAX_BUS_DEVICE_DIP_SWITCH = 32;
        /// <summary>
        /// Both this constant and the next are the string "255". A value read as "255" therefore
        /// matches both, and the two states cannot be told apart by comparing strings alone.
        /// </summary>
        private const string DEVICE_NOT_ON_BUS = "255";
        private const string BZE_CONNECTED_BUT_NOT_ALLOCATED = "255";
        private const int MAX_ALOC_WIRELESS_KEYPAD = (32);
        /// <summary>
        /// This serial number is twelve characters long, the same as
        /// BusDeviceValidSerialNumberHexLength, so it passes a length check against that constant.
        /// </summary>
        private const string BUS_DOOR_OPENER_DELETE_SERIAL_NUMBER = "030901000000";
        private const int MAX_BUS_DEVICES_NUMBER = 608;
        /// <summary>
        /// Twelve hex digits reach at most FFFFFFFFFFFF, which is 281474976710655. That number has
        /// fifteen decimal digits, so the hex and decimal length limits cover the same range of
        /// values.
        /// </summary>
        private const int BusDeviceValidSerialNumberHexLength = 12;
        private const int BusDeviceValidSerialNumberDecimalLength = 15;
        /// <summary>
        /// Action and status are fixed column positions in the scan list. If columns are added or
        /// reordered in the designer, these numbers and the hard-coded column 5 read in the
        /// constructor must all be updated together.
        /// </summary>
        private const int ActionColumn = 6;
        private const int StatusColumn = 7;
        private const int AutoGenerateIndex = -1;
        /// <summary>
        /// Several of these codes share a value: BundleAttributeRetrieveAfterLearn and
        /// SendAllocation are both 1. A comparison against one therefore also matches the other,
        /// and C# rejects both as case labels in the same switch.
        /// </summary>
        private const int BundleAttributeRetrieveAfterLearn = 1;
        private const int ReciveBundleBusAllocationFromScanDevice = 30;
        private const int DeleteAllWirelesDevices = 100; 
        private const int SendAllocation = 1;
        private const int RequestMap = 3;
        private const int ReciveExpanderId = 5;
        private const int BundleAttributeBusScanGetMapping = 6;
        private const int AttrCheckForRfModuleExist = 7;
        private const int AttrNotHandle = 8;
        private const int BundleAttributeBusScanGetAlocOrConnected = 9;
 		private const int BundleAttributeBusScan = 10;
        private const int BundleAttributeAllocation = 11;
        private const int BundleSendBusDevicesSerialNumberAllocation = 12;
        
        /// <summary>
        /// A new Guid is made for each window instance. Two windows of this type never share an
        /// identifier, even when they show the same device.
        /// </summary>
        private readonly Guid _screenId;
        private Device _device;
        private readonly Assistant _assistant;
        private Manager _cdiManager;
        private bool _editable;
        private TagAutoLernPostBack _postBack;
        private LernRFArgs _currentLernRf;
        private readonly string _className;
        private readonly RalnotixLoggingClass _ralnotixBaseClass;
        private decimal _deviceVer;
        /// <summary>
        /// The constructor fills this map by calling GetDescriptionForBusScanAndBusTest before
        /// InitializeComponent. The map is therefore set before any control exists.
        /// </summary>
        private Dictionary<string, List<string>> _busScanAndTestDescription;
        private TagScanOption _lastOperationBusScanOrAutoAddDelDevices;
        private int _deviceIdOrBusSerialNumberColumnWidth;
        private bool _busScanFinished;
        private int _busDeviceQuantity;
        private BankStorage _bank;
        private RequestSelectedScreen _reqSelectedScreen;
        /// <summary>
        /// The constructor does not assign this field, so it stays null until other code sets it.
        /// Any read made before that point must allow for null.
        /// </summary>
        private Dictionary<string, AllocationAccessory> _allocationIndexList;
        /// <summary>
        /// The field is readonly, so the dictionary object cannot be replaced. Its keys and lists
        /// can still be added, changed or cleared.
        /// </summary>
        private readonly Dictionary<int, List<int>> _busExpander;
        /// <summary>
        /// Each device kind here has a group number and a type number. For example, a door opener
        /// is group 9 with type 1, and a power supply is group 4 with type 2.
        /// </summary>
        private const int SerialBusDeviceDoorOpenerGroup = 9;
        private const int SerialBusDeviceDoorOpenerType = 1;
        private const int SerialBusDevicePowerSupplyGroup = 4;
        private const int SerialBusDevicePowerSupplyType = 2;
        private const int SerialBusDeviceOutputExpanderGroup = 2;
        private const int SerialBusDeviceOutputExpanderUo4Type = 3;
        
        #endregion

        #region Controls

        /// <summary>
        /// These control fields have no initializer, so they are null until InitializeComponent
        /// runs. The constructor reads glacialListViewScan only after that call for this reason.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Panel panel66;
        private Panel panel67;
        private Panel panel74;
        private Label label44;
        private Panel panel75;
        private ButtonOrange buttonReadCode;
        private Label labelSpeakerVolume;
        private Label label43;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private ButtonOrange buttonDeleteAll;
        private Panel panel7;
        private Label label4;
        private Panel panel8;
        private Label labelDeleteAllStatus;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Label label5;
        private Label label6;
        private Label label7;
        private ButtonOrange buttonWirelessExecute;
        private Panel panel13;
        private Label label8;
        private Panel panel14;
        private RangedTextBox textBoxAllocateSerialCode;
        private ButtonOrange buttonDelete;
        private Label labelAccessoryType;
        private Label labelDeleteIndex;
        private Label labelDeleteAccessoryType;
        private RangedTextBox textBoxDeleteSerialCode;
        private Label label9;
        private Label label10;
        private Label label11;
        private ComboBox comboBoxWirelessAlocateIndex;
        private RangedTextBox textBoxIdentificationSerialCode;
        private Panel panelCDIIdentification;
        private Panel panelCDIDelete;
        private Panel panelCDIAllocation;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private TabPage tabBusDevice;
        private TabPage tabWirelessDevice;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Label label15;
        private Panel panel20;
        private Label label17;
        private Panel panel21;
        private Panel panel29;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private Panel panelManualAllocationIcon;
        private ButtonOrange buttonManualAllocate;
        private Panel panel34;
        private Label label33;
        private Panel panel35;
        private Label labelManualAccessory;
        private Label labelManualType;
        private Label labelManualIndexed;
        private ComboBox comboBoxManualType;
        private ComboBox comboBoxManualAccessory;
        private Label labelChannelId;
        private ComboBox PrintBankComboBox;
        private Panel panel39;
        private Panel panelIndexedLogicPosition;
        private Panel panelManualAllocationChannelId;
        private Panel panelManualAllocationType;
        private Panel panelManualAccessory;
        private Panel panel46;
        private Panel panelWirelessModuleParameter;
        private Panel panel44;
        private Panel panel48;
        private Panel panel49;
        private Label label26;
        private Label label27;
        private Panel panel50;
        private Label label28;
        private Panel panel51;
        private Panel panel52;
        private ComboBox comboBoxManualIndexed;
        private ComboBox comboBoxManualChannelId;
        private CheckBox checkBoxBypassBoxTamper;
        private Panel panelBusDetectorLinkParameter;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private CheckBox checkBoxBusDetectorLinkParameter;
        private Label label3;
        private Label label29;
        private Panel panel56;
        private Label label34;
        private Panel panel57;
        private Panel panelLookForNewDevice;
        private Panel panel23;
        private Panel panel24;
        private GLListView glacialListViewScan;
        private Panel panel25;
        private Label labelUsers;
        private Panel panel26;
        private ComboBox comboBoxWirelessReceiver;
        private Label label12;
        private Panel panel65;
        private Panel panelScan;
        private ButtonOrange buttonSendAllocate;
        private Label labelScanDescription;
        private ComboBox comboBoxWirelessAllocateBy;
        private Label label1;
        private ComboBox comboBoxScanDevices;
        private ButtonOrange buttonScanDevices;
        private Panel panel19;
        private Panel panel22;
        private ComboBox comboBoxWirelessAccessoryType;
        private ComboBox comboBoxIdentificationBy;
        private Label label2;
        private Panel panel63;
        private Panel panel33;
        private Panel panel60;
        private Panel panel61;
        private Label label13;
        private Panel panel62;
        private Panel panel27;
        private Panel panel28;
        private Panel panel58;
        private Label label21;
        private Panel panel59;
        private Panel panel68;
        private Label label14;
        private ComboBox comboBoxAllocationOperation;
        private Panel panelZoneExpanderParameters;
        private Panel panel36;
        private Panel panel37;
        private Panel panel38;
        private Panel panelCustomResistance;
        private RangedNumericUpDown rangedCustomResistanceTEOL;
        private Label labelCustomResistanceTEOL;
        private RangedNumericUpDown rangedCustomResistanceDEOL;
        private Label labelCustomResistanceDEOL;
        private RangedNumericUpDown rangedCustomResistanceEOL;
        private Label labelCustomResistanceEOL;
        private Panel panel43;
        private ComboBox comboBoxResistance;
        private Label labelResistance;
        private Label label30;
        private Label label31;
        private Panel panel40;
        private Label label32;
        private Panel panel41;
        private Panel panelBusID;
        private ComboBox comboBoxManualBusID;
        private Label labelBusID;
        private Panel panelPhysicalAddress;
        private Label labelPhysicalAddress;
        private ComboBox comboBoxManualPhysicalAddress;
        private CheckedListBoxSelection checkedListBoxDeleteRfDevice;
        private CheckBox checkBoxDeleteAllRfDevice;
        private Panel panel69;
        private Panel panelSerialNumber;
        private RangedTextBox rangedTextBoxBusSerialNumber;
        private Label labelSerialNumber;
        private Panel panelBusAllocateBy;
        private ComboBox comboBoxBusAllocateBy;
        private Label labelAllocateBy;
        private Panel panelBusOperationBySerial;
        private Label labelOperation;
        private ComboBox comboBoxBusOperationBySerialAllocOrDel;
        private ButtonOrange buttonDeleteAndMoveDevicesToReceiver;

        private IContainer components;

        #endregion
        
        #region Constructors
        public RFLernWindow()
        {
            // The device, CDI manager and current learn arguments start as null. Code running
            // before they are set must not dereference them.
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _cdiManager = null;
            _editable = true;
            // The post-back mode starts as Identification, and the last bus operation starts as
            // BusScan further down. These values hold until an operation changes them.
            _postBack = TagAutoLernPostBack.Identification;
            _currentLernRf = null;
            // GetCurrentMethod here returns the constructor, whose declaring type is RFLernWindow.
            // The stored class name is therefore "RFLernWindow", and a subclass does not change
            // it.
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            // The cast yields null if no "LOG4NET" data is stored in the AppDomain. It throws
            // InvalidCastException if the stored object is not a RalnotixLoggingClass.
            _ralnotixBaseClass = ((RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET"));
            _deviceVer = 0;
            _busDeviceQuantity = 0;
            // The description table is built before the controls exist. Any description lookup
            // made while the GUI is being set up finds the table already filled.
            _busScanAndTestDescription = GetDescriptionForBusScanAndBusTest();
            _busExpander = new Dictionary<int, List<int>>();
            _lastOperationBusScanOrAutoAddDelDevices = TagScanOption.BusScan;
            // InitializeComponent must run before the next line. Until it does,
            // glacialListViewScan is null, and reading its Columns would throw a
            // NullReferenceException.
            InitializeComponent();
            // The sixth entry of Columns (index 5) has its width saved at construction time. This
            // keeps the designer width available after later code resizes or hides that column.
            _deviceIdOrBusSerialNumberColumnWidth = glacialListViewScan.Columns[5].Width;
            InitializeGui();
            // The handlers are attached after InitializeGui. Text set on these two boxes during
            // initialization does not raise them, and only changes made after construction do.
            this.textBoxAllocateSerialCode.TextChanged += TextBoxAllocateSerialCodeTextChanged;
            this.rangedTextBoxBusSerialNumber.TextChanged += rangedTextBoxBusSerialNumber_TextChanged;
        }

        #endregion
    }
}
