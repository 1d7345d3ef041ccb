/*
 * A window for learning, identifying and allocating wireless and bus devices. Requests go out to
 * the host through events, and the replies come back through the RF handlers. The host supplies
 * the CDI manager and device version through the IScreen setters. An identification reply fills
 * the identification controls and closes the operations dialog with Finished or Canceled. An
 * allocation reply is taken only while _postBack is Allocation; it sets the installation mode and
 * then queues a request that reads the allocation map back, built from the map commands in
 * _allocationIndexList. The accessory picture of a serial code comes from the CDI manager, and the
 * slot of an enrolled code is found by searching _bank.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

namespace ProsysPlus
{
    /// <summary>
    /// Window for learning and allocating wireless and bus devices
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Definitions

        private const string NoneString = "NONE";
        private const string ProgStartCommand = "PROG_START";
        private const string ProgStopCommand = "PROG_STOP";
        private const string ProgStartValue = "1";
        private const string ProgStopValue = "2";
        private const string OUTPUT_EXPANDER_STU = "STU";
        private const string OUTPUT_EXPANDER_STU2 = "STU2";
        private const int MAX_BUS_NUMBER = 4; 
        private const int MAX_BUS_DEVICE_DIP_SWITCH = 32;
        private const string DEVICE_NOT_ON_BUS = "255"; 
        private const int MAX_ALOC_WIRELESS_KEYPAD = 32;
        private const int SendColumn = 5;
        private const int StatusColumn = 6;
        private const int AutoGenerateIndex = -1;
        private const int BundleAttributeRetrieveAfterLearn = 1;
        private const int ReciveBundleRfAllocationFromScanDevice = 30;
        private const int DeleteAllWirelesDevices = 100;
        private const int SendAllocation = 1;
        /// <summary>
        /// RequestAllocationMap uses this value twice: the bundle is generated with it, and it is
        /// written again into the header attribute of the bundle.
        /// </summary>
        private const int RequestMap = 3;
        private const int ReciveExpanderId = 5;  
        private const int BundleAttributeBusScanGetMapping = 6;
        private const int AttrCheckForRfModuleExist = 7;
        private const int AttrNotHandle = 8;
        private const int BundleAttributeBusScanGetAlocOrConnected = 9;       
        #endregion

        #region Fields

        /// <summary>
        /// A new value is made for each window instance in the constructor and is never changed.
        /// </summary>
        private readonly Guid _screenId;
        private Device _device;
        private readonly Assistant _assistant;        
        /// <summary>
        /// Set by SetCdi. While it is null, PopulateCdiControl shows no picture and reports false,
        /// even for a legal serial code.
        /// </summary>
        private Manager _cdiManager = null;
        private bool _editable = true;
        /// <summary>
        /// Shared state of the two RF handlers. An allocation reply is handled only while this is
        /// Allocation, and the handler resets it to Identification at once, so each request
        /// consumes at most one reply. The identification handler cancels whenever this is not
        /// Identification.
        /// </summary>
        private TagAutoLernPostBack _postBack = TagAutoLernPostBack.Identification;             
        /// <summary>
        /// The device from the last identification reply. It is replaced by null on every reply
        /// that is not Done, is empty, or does not carry LernRFArgs first.
        /// </summary>
        private LernRFArgs _currentLernRf = null;
        private readonly string _className;
        private readonly RalnotixLoggingClass _ralnotixBaseClass;
        /// <summary>
        /// Stored by SetDeviceVersion.
        /// </summary>
        private decimal _deviceVer;
        private Dictionary<string, DropDownItem> _busScanAndTestDescription;
        private bool _busScanFinished;
        /// <summary>
        /// Searched by GetIndexbyCommand for the item whose value equals a serial code; while it is
        /// null, every lookup gives -1.
        /// </summary>
        private BankStorage _bank;    
        private RequestSelectedScreen _reqSelectedScreen;
        /// <summary>
        /// The values are read by RequestAllocationMap, which gathers their map commands into a
        /// single receive request.
        /// </summary>
        private Dictionary<string, AllocationAccessory> _allocationIndexList;
        /// <summary>
        /// Created empty in the constructor and never reassigned, though its contents may change.
        /// </summary>
        private readonly Dictionary<int, List<int>> _busExpander;
 
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel75;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonReadCode;
        private System.Windows.Forms.Label labelSpeakerVolume;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDeleteAll;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelDeleteAllStatus;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonWirelessExecute;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel14;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxAllocateSerialCode;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDelete;
        private System.Windows.Forms.Label labelAccessoryType;
        private System.Windows.Forms.Label labelDeleteIndex;
        private System.Windows.Forms.Label labelDeleteAccessoryType;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxDeleteSerialCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxWirelessAlocateIndex;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIdentificationSerialCode;
        /// <summary>
        /// panelCDIIdentification receives the accessory picture of the identified serial code
        /// through PopulateCdiControl.
        /// </summary>
        private System.Windows.Forms.Panel panelCDIIdentification;
        private System.Windows.Forms.Panel panelCDIDelete;
        private System.Windows.Forms.Panel panelCDIAllocation;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBusDevice;
        private System.Windows.Forms.TabPage tabWirelessDevice;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panelManualAllocationIcon;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonManualAllocate;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label labelManualAccessory;
        private System.Windows.Forms.Label labelManualType;
        private System.Windows.Forms.Label labelManualIndexed;
        private System.Windows.Forms.ComboBox comboBoxManualType;
        private System.Windows.Forms.ComboBox comboBoxManualAccessory;
        private System.Windows.Forms.Label labelChannelId;
        private System.Windows.Forms.ComboBox PrintBankComboBox;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panelManualAllocationChannelId;
        private System.Windows.Forms.Panel panelManualAllocationType;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panelWirelessModuleParameter;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.ComboBox comboBoxManualIndexed;
        private System.Windows.Forms.ComboBox comboBoxManualChannelId;
        private System.Windows.Forms.CheckBox checkBoxBypassBoxTamper;
        private System.Windows.Forms.Panel panelBusDetectorLinkParameter;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.CheckBox checkBoxBusDetectorLinkParameter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panelLookForNewDevice;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewScan;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label labelUsers;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.ComboBox comboBoxWirelessReceiver;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Panel panelScan;
        private System.Windows.Forms.CheckBox checkBoxScanConnect;
        private System.Windows.Forms.CheckBox checkBoxScanAllocate;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSendAllocate;
        private System.Windows.Forms.Label labelScanDescription;
        private System.Windows.Forms.ComboBox comboBoxWirelessAllocateBy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxScanDevices;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonScanDevices;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.ComboBox comboBoxWirelessAccessoryType;
        private System.Windows.Forms.ComboBox comboBoxIdentificationBy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxAllocationOperation;
        private System.Windows.Forms.Panel panelZoneExpanderParameters;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panelCustomResistance;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedCustomResistanceTEOL;
        private System.Windows.Forms.Label labelCustomResistanceTEOL;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedCustomResistanceDEOL;
        private System.Windows.Forms.Label labelCustomResistanceDEOL;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedCustomResistanceEOL;
        private System.Windows.Forms.Label labelCustomResistanceEOL;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.ComboBox comboBoxResistance;
        private System.Windows.Forms.Label labelResistance;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panelBusID;
        private System.Windows.Forms.ComboBox comboBoxManualBusID;
        private System.Windows.Forms.Label labelBusID;
        private System.Windows.Forms.Panel panelPhysicalAddress;
        private System.Windows.Forms.Label labelPhysicalAddress;
        private System.Windows.Forms.ComboBox comboBoxManualPhysicalAddress;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedListBoxDeleteRfDevice;
        private System.Windows.Forms.CheckBox checkBoxDeleteAllRfDevice;
        private System.Windows.Forms.Panel panel69;

        #endregion

        #region Events

        ///<summary>Occurs when an execution is requested</summary>
        public event RequestExecuteEventHandler RequestExecute;
        ///<summary>Occurs when a bank save is requested</summary>
        public event RequestBankSaveEventHandler RequestBankSave;
        ///<summary>Occurs when a transfer is requested</summary>
        public event RequestTransferEventHandler RequestTransfer;        
        /// <summary>Occurs when all the data of the screen is loaded</summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>Occurs when all the data of the screen is Posted</summary>
        public event ScreenPostFinishedEventHandler PostFinished;        
        /// <summary>Occurs when screen popup need.</summary>
        public event RequestScreenPopupEventHandler RequestScreenPopup;         
        /// <summary>Occurs when data need to audit</summary>
        public event RequestAuditEventHandler RequestAudit;
        /// <summary>Occurs when screen navigation need to change</summary>
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        /// <summary>Occurs when screen processing is completed.</summary>
        public event EventHandler Finished;        
        /// <summary>Occurs when screen processing is canceled.</summary>
        public event EventHandler Canceled;

        #endregion

        #region Constructor

        public RFLernWindow()
        {
            _screenId = Guid.NewGuid();
            _assistant = new Assistant();
            // The declaring type of the running constructor, so FunctionName prefixes names with
            // this class's name.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is read from the "LOG4NET" slot of the application domain. An empty slot
            // gives null, while an object of another type in that slot makes the cast throw.
            _ralnotixBaseClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            // Built before InitializeComponent, so it does not depend on any control.
            _busScanAndTestDescription = GetDescriptionForBusScanAndBusTest();
            _busExpander = new Dictionary<int, List<int>>();

            InitializeComponent();

            // Runs after InitializeComponent, because the controls it sets up are created there.
            InitializeGui();

            // Subscribed last, so any text set on the allocation serial code box during
            // InitializeGui does not raise this handler.
            textBoxAllocateSerialCode.TextChanged +=TextBoxAllocateSerialCodeTextChanged;
        }

        #endregion

        #region IScreen

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool CanCapture
        {
            get { return false; }
        }

        /// <summary>
        /// The provider is ignored; nothing is stored.
        /// </summary>
        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {
        }

        /// <summary>
        /// No article is offered; callers always get null.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        /// <summary>
        /// The glossaries are ignored.
        /// </summary>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
        {
        }

        /// <summary>
        /// Until this is called, no accessory pictures can be shown.
        /// </summary>
        public void SetCdi(Manager cdiManager)
        {
            _cdiManager = cdiManager;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// The screen is always bound to live panel data (OnlineBinding), so the state is not kept.
        /// </summary>
        public void SetOnline(bool online)
        {
        }

        /// <summary>
        /// Always reports DeviceDataWindow.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Builds a qualified name for this class; for example, FunctionName("SetCdi") gives
        /// "RFLernWindow.SetCdi".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// With no subscriber, the request is dropped and nothing runs.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        /// <summary>
        /// A null bundle, or a bundle with no subscriber, is dropped without any error.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Finished and Canceled close the RF operations dialog opened for the running request.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }

        /// <summary>
        /// The counterpart of FireFinishedEvent, used by both handlers whenever a reply is rejected
        /// or did not succeed.
        /// </summary>
        private void FireCanceledEvent()
        {
            if (Canceled != null)
                Canceled(this, EventArgs.Empty);
        }

        #endregion

        #region RF operations

        /// <summary>
        /// Reply of a learn or allocation request: the panel answers with the allocation done or
        /// error command after the RF operation, or with "RF_Cancel". Installation mode is left
        /// with 2 after a success and 0 otherwise, and the operations dialog is closed; after a
        /// success the allocation map is read back, so the index lists follow the panel.
        /// The engine reports every allocation done answer with the last allocation, a Read code
        /// poll's too: only the reply of an allocation or delete this screen started is taken.
        /// </summary>
        private void RfAutomaticLearnHandler(List<object> arguments)
        {
            // A reply that arrives while the state is Identification changes nothing: the
            // installation mode, the dialog and _postBack stay as they are.
            if (_postBack != TagAutoLernPostBack.Allocation)
                return;
            // The state is reset before the reply is evaluated, so a second reply to the same
            // request falls into the early return above.
            _postBack = TagAutoLernPostBack.Identification;
            bool succeeded = false;
            // Success needs an RFOperation as the first argument and CommandAllocationDone exactly
            // as the third. For example, {RFOperation, x, CommandAllocationDone} succeeds, while a
            // list of only two items, or any list whose first item is not an RFOperation, counts
            // as a failure.
            if (arguments != null && arguments.Count > 0 && arguments[0] is RFOperation)
            {
                succeeded = arguments.Count > 2 && (arguments[2] as string) == CommandsText.CommandAllocationDone;
            }

            InstalltionMode(succeeded ? 2 : 0);
            if (succeeded)
            {
                // Finished is raised before the map request is queued, so the dialog closes before
                // the index lists are read back.
                FireFinishedEvent();
                // Queued, not run here: the map's transfer ends through the notice thread that
                // waits for this handler to return.
                BeginInvoke(new Action(() => RequestAllocationMap(Bundle.Generate(this, RequestMap, tagProtocol.ProsysPlus, tagOperationDirection.Receive))));
            }
            else
                FireCanceledEvent();
        }

        /// <summary>
        /// Reply of an identification request: the identified device is shown in the
        /// identification controls; any other reply closes the dialog as cancelled.
        /// </summary>
        private void RfIdentificationHandler(tagPanelStatus status, List<object> arguments)
        {
            // Only a Done status whose first argument is a LernRFArgs yields a device. Every other
            // reply sets the field to null, so no earlier device is kept.
            _currentLernRf = (status == tagPanelStatus.Done && arguments != null && arguments.Count > 0) ? arguments[0] as LernRFArgs : null;
            // The field has already been overwritten at this point, so a reply that arrives while
            // an allocation is pending still replaces the stored device before it is cancelled.
            if (_currentLernRf == null || _postBack != TagAutoLernPostBack.Identification)
            {
                FireCanceledEvent();
                return;
            }

            textBoxIdentificationSerialCode.Text = _currentLernRf.SN;
            labelAccessoryType.Text = GetDeviceText(_currentLernRf.Type);
            // PopulateCdiControl clears the panel first, so an earlier picture disappears even
            // when the new serial code is not legal.
            PopulateCdiControl(panelCDIIdentification, _currentLernRf.SN);
            FireFinishedEvent();
        }

        /// <summary>
        /// Sends the bundle under RequestMap with the allocation map commands of every accessory
        /// kind, so the answer refreshes the wireless index lists.
        /// </summary>
        private void RequestAllocationMap(Bundle bundle)
        {
            // Set here as well as in Bundle.Generate, so any bundle passed in is sent under
            // RequestMap.
            bundle.Header.Attribute = RequestMap;
            // The map is read from the panel: a send would write the commands bare, and the
            // items already sent would go out again.
            bundle.Direction = tagOperationDirection.Receive;
            // Several accessory kinds can share a map command. The set keeps each command once, in
            // the order it is first met; two accessories both listing the same command add a
            // single item.
            HashSet<string> commands = new HashSet<string>();
            foreach (AllocationAccessory allocation in _allocationIndexList.Values)
            {
                // Accessories without map commands add nothing to the request.
                if (allocation.RequestMapCommandsList == null)
                    continue;
                foreach (string command in allocation.RequestMapCommandsList)
                {
                    if (commands.Add(command))
                        bundle.Add(new VariantItem(command, null, false));
                }
            }
            // The bundle is sent even when no command was added; only a null bundle is dropped.
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Shows the accessory picture of a serial code in the container; false when the code is
        /// not legal. A legal code without a picture shows none.
        /// </summary>
        private bool PopulateCdiControl(Control container, string serialCode)
        {
            // The container is cleared first, so every false return, and a legal code without a
            // picture, leaves it empty.
            ClearCdiControl(container);
            // The checks short-circuit from left to right: a missing manager, then the static
            // Legality check, then Validate under accessory logic. The first check that fails ends
            // the method.
            if (_cdiManager == null || !SerialCode.Legality(serialCode) || !new SerialCode(serialCode, tagSerialLogic.Accessories).Validate())
                return false;

            Control control = _cdiManager.GetControl(serialCode, false);
            // A legal code that the manager has no control for still counts as success, with
            // nothing shown.
            if (control == null)
                return true;

            // The picture fills the container and lets the panel's background show through.
            control.BackColor = System.Drawing.Color.Transparent;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            container.Controls.Add(control);
            return true;
        }

        /// <summary>
        /// Old pictures are disposed, not just detached, before a new one is added to the same
        /// container.
        /// </summary>
        private static void ClearCdiControl(Control container)
        {
            foreach (Control control in container.Controls)
                control.Dispose();
            container.Controls.Clear();
        }

        /// <summary>
        /// Several IDs share one text; for example, Keyfob and KeyfobType both give the keyfob
        /// text, while OneWayZone01 has a text of its own. Any ID not listed falls to the unknown
        /// text.
        /// </summary>
        private static string GetDeviceText(tagAgilityDeviceID deviceType)
        {
            switch (deviceType)
            {
                case tagAgilityDeviceID.IOcard:
                    return Properties.Resources.ACCESSORY_TYPE_IO_CARD_TEXT;
                case tagAgilityDeviceID.Keyfob:
                case tagAgilityDeviceID.KeyfobType:
                    return Properties.Resources.ACCESSORY_TYPE_KEYFOB_TEXT;
                case tagAgilityDeviceID.Keypad:
                case tagAgilityDeviceID.KeypadType:
                    return Properties.Resources.ACCESSORY_TYPE_KEYPAD_TEXT;
                case tagAgilityDeviceID.Siren:
                case tagAgilityDeviceID.SirenType:
                    return Properties.Resources.ACCESSORY_TYPE_SIREN_TEXT;
                case tagAgilityDeviceID.OneWayZone:
                case tagAgilityDeviceID.DetecterType:
                    return Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT;
                case tagAgilityDeviceID.OneWayZone01:
                    return Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT;
                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                    return Properties.Resources.ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT;
                case tagAgilityDeviceID.Repeater:
                    return Properties.Resources.ACCESSORY_TYPE_REPEATER_TEXT;
                default:
                    return Properties.Resources.ACCESSORY_TYPE_UNKNOWN_TEXT;
            }
        }

        /// <summary>
        /// Slot of an enrolled serial code: the bank item holding the code is found and the
        /// number at the end of its name is the slot. -1 when the code is not legal or not held.
        /// </summary>
        private int GetIndexbyCommand(string serialCode)
        {
            // Only Validate under accessory logic is applied here. A code that fails it, or a
            // missing bank, gives -1 without searching.
            if (_bank == null || !new SerialCode(serialCode, tagSerialLogic.Accessories).Validate())
                return -1;

            // Each item value is converted to a string and compared exactly with the serial code;
            // the first matching item that yields a number decides the slot.
            SerializeTypeConvert convert = new SerializeTypeConvert();
            foreach (VariantItem item in _bank.Items)
            {
                if (!convert.ToString(item.Value).Equals(serialCode))
                    continue;
                string name = item.VariantName;
                int digits = name.Length;
                // Walks back over the trailing digits of the item name. For example, "ITEM12" has
                // length 6; positions 5 and 4 are digits and position 3 is not, so digits stops at
                // 4.
                while (digits > 0 && char.IsDigit(name[digits - 1]))
                    digits--;
                int index;
                // In the example, the substring from 4 is "12", which gives slot 12. A name
                // without trailing digits (digits equals the length), or with too many digits to
                // fit an int, is skipped and the search goes on; a name made only of digits is
                // parsed whole.
                if (digits < name.Length && int.TryParse(name.Substring(digits), out index))
                    return index;
            }
            // Reached when no item holds the code, or none of the items that hold it ends in a
            // usable number.
            return -1;
        }

        #endregion

    }
}
