/*
 * Holds the fields, constant codes, control references, constructor and declared events of a
 * Windows Forms screen, RFLernWindow, which also implements IScreen, IWindowIdentifier and
 * IOperationEventNotification. Field initializers run first and fetch a logging object from the
 * current application domain. The constructor then sets per-instance defaults, builds the controls
 * through InitializeComponent, adjusts them through InitializeGui, and only then attaches the
 * serial-code text box's TextChanged handler. The control fields start null and must be assigned
 * before any code touches them. The events are how the screen passes requests and notifications to
 * its subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Timers;
using System.Runtime.InteropServices;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Properties;
using TeldaNix.Configuration.Services;
using BaseClass = TeldaNix.Configuration.BaseClass;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;
using System.IO.Ports;
using Panel = System.Windows.Forms.Panel;
using ProsysPlus;

namespace LightSys
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {

        #region Members

        readonly Guid _screenId;
        /// <summary>
        /// Starts null and the constructor sets it to null again explicitly, so any code that reads
        /// the device before one is assigned has to check for null first.
        /// </summary>
        Device _device;

        private readonly Assistant _assistant;
        Manager _cdiManager;
        bool _editable;
        TagAutoLernPostBack _postBack;
        LernRFArgs _currentLernRf;
        private readonly string _className;
        /// <summary>
        /// Runs before the constructor body and reads whatever object is stored under the "LOG4NET"
        /// key of the current AppDomain. A null entry simply stays null. An entry of another type
        /// makes the explicit cast throw InvalidCastException, so constructing the window fails.
        /// </summary>
        private readonly BaseClass.RalnotixLoggingClass _ralnotixBaseClass = (BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        /// <summary>
        /// new decimal() is 0m, so the version reads as zero until something assigns a real value.
        /// </summary>
        private decimal _deviceVer = new decimal();
        private bool _busScanFinished;
        BankStorage _bank;
        RequestSelectedScreen _reqSelectedScreen;

        /// <summary>
        /// Stays null until a dictionary is assigned, so any lookup against it has to handle the
        /// unassigned case.
        /// </summary>
        private Dictionary<string, AllocationAccessory> _allocationIndexList = null;

        private const int AutoGenerateIndex = -1;
        /// <summary>
        /// Has the value 1, the same as SendAllocation below. A bare integer 1 therefore cannot
        /// show which of the two codes was meant; the surrounding context has to decide.
        /// </summary>
        private const int BundleAttributeRetrieveAfterLearn = 1;
        private const int ReciveBundleRfAllocationFromScanDevice = 30;
        private const int DeleteAllWirelesDevices = 100;

        #endregion

        private const int SendAllocation = 1;
        private const int RequestMap = 3;
        private const int ReciveExpanderId = 5;
        private const int BundleAttributeBusDeviceTest = 6;
        private const int AttrCheckForRfModuleExist = 7;
        private const int AttrNotHandle = 8;
        /// <summary>
        /// The field is readonly, so the dictionary instance created here is the only one for the
        /// lifetime of the window. Entries can be added or cleared, but the reference itself is
        /// never replaced.
        /// </summary>
        private readonly Dictionary<int, List<int>> _busExpander = new Dictionary<int, List<int>>();
        private const string NoneString = "NONE";
        /// <summary>
        /// The start and stop command strings pair with ProgStartValue "1" and ProgStopValue "2"
        /// respectively. Changing one side of a pair without the other would send a command name
        /// with the wrong value.
        /// </summary>
        private const string ProgStartCommand = "PROG_START";
        private const string ProgStopCommand = "PROG_STOP";
        private const string ProgStartValue = "1";
        private const string ProgStopValue = "2";

        private const string OUTPUT_EXPANDER_STU = "STU";
        private const string OUTPUT_EXPANDER_STU2 = "STU2";

        private const int SendColumn = 5;
        private const int StatusColumn = 6;

        #region Controls

        private IContainer components;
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
        private Panel panelZoneExpanderParameters;
        private Panel panel36;
        private Panel panel37;
        private Panel panel38;
        private Label labelResistance;
        private Label label30;
        private Label label31;
        private Panel panel40;
        private Label label32;
        private Panel panel41;
        private Panel panel39;
        private Panel panel45;
        private Panel panelManualAllocationChannelId;
        private Panel panelManualAllocationType;
        private Panel panel42;
        private Panel panel46;
        private Panel panel47;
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
        private ComboBox comboBoxResistance;
        private ComboBox comboBoxManualIndexed;
        private ComboBox comboBoxChannelId;
        private Label labelCustomResistanceEOL;
        private Panel panelCustomResistance;
        private RangedNumericUpDown rangedCustomResistanceEOL;
        private Panel panel43;
        private RangedNumericUpDown rangedCustomResistanceDEOL;
        private Label labelCustomResistanceDEOL;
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
        private CheckBox checkBoxScanConnect;
        private CheckBox checkBoxScanAllocate;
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
        private RadioButton radioButtonDeleteAllDevice1;
        private RadioButton radioButtonDeleteAllDevice1And2;
        private RadioButton radioButtonDeleteAllDevice2;
        private Label label14;
        private ComboBox comboBoxAllocationOperation;
        private RangedNumericUpDown rangedCustomResistanceTEOL;
        private Label labelCustomResistanceTEOL;

        #endregion


        #region Constructor
        public RFLernWindow()
        {
            // A fresh Guid is generated for every instance, so two open copies of this window
            // never share a screen identifier.
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _cdiManager = null;
            _editable = true;
            // The post-back mode begins as Identification, so the window starts in that mode until
            // another value is set.
            _postBack = TagAutoLernPostBack.Identification;
            _currentLernRf = null;
            // Reflection on the running constructor gives its declaring type, RFLernWindow. The
            // stored name is therefore "RFLernWindow" regardless of how the instance is later
            // referenced.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // InitializeComponent has to come before InitializeGui and before the handler
            // subscription below. textBoxAllocateSerialCode is declared without an initializer, so
            // it is null until one of these calls assigns it; subscribing earlier would throw
            // NullReferenceException.
            InitializeComponent();
            InitializeGui();
            // The handler is attached last, so any text placed in the box while the two
            // initialization calls run does not trigger TextBoxAllocateSerialCodeTextChanged.
            textBoxAllocateSerialCode.TextChanged += new EventHandler(TextBoxAllocateSerialCodeTextChanged);
        }

        #endregion

        #region Events

        /// <summary>
        /// Each event stays null until something subscribes to it, so code raising any of these ten
        /// events must check for null or use a null-conditional invoke.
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
    }
}
