/*
 * Builds the main window of the configuration client and starts the work it runs beside the user
 * interface. The constructor takes the user id, the audio, CDI and device managers, the client
 * list, a logger name and an error notifier. It creates the communication engine, three storage
 * banks, four work queues and four background threads. It then sets things up in a fixed order:
 * designer controls, the rest of the GUI and system status, the common settings file if one
 * exists, HTTPS settings, event wiring, devices and clients, idle menus, then the workers and
 * branding. Logging goes through one static wrapper that every instance shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

using System.Net;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Connectivity;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using TeldaNix.Configuration.Data.Device;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Button;
using static log4net.Appender.ColoredConsoleAppender;
using System.Runtime.InteropServices.ComTypes;
using System.Xml.Linq;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using WpfBatchControlLib;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Forms.Controls.Security;
using NUD.IXNEZO;

using DortaTix;
using System.ComponentModel.Design;
using TeldaNix.Configuration.Data.Audio;

using System.Collections;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Timer = System.Windows.Forms.Timer;
using Panel = System.Windows.Forms.Panel;


namespace NUD
{
    public partial class UI :  FormEx
    {
        #region Members
        /// <summary>
        /// Four interval constants, all set to 100, named after the bundle, audit, posted-item and
        /// request-execute workers started in the constructor.
        /// </summary>
        private const int JOIN_BUNDLE_THREAD_SLEEP_INTERVAL = 100;
        private const int JOIN_AUDIT_THREAD_SLEEP_INTERVAL = 100;
        private const int POSTED_ITEMS_THREAD_SLEEP_INTERVAL = 100;
        private const int REQUEST_EXEC_THREAD_SLEEP_INTERVAL = 100;
        /// <summary>
        /// Upper bound for ConnectAfterFirmWareUpgradeCounter, which the constructor starts at 0.
        /// </summary>
        private const int MAX_CONNECT_AFTER_FIRMWARE_UPGRADE_COUNTER = 9;
        private const string _STR_SCREEN_MONOTORING_STATION_WINDOW = "MSWindow";
        /// <summary>
        /// Fixed capacity of 256 wireless detectors, kept as a constant so every check against it
        /// uses the same value.
        /// </summary>
        private const int MAX_PROSYS_PLUS_WIRELESS_DETECTORS = 256;

        /// <summary>
        /// Static, so it holds one value for the whole process rather than one per form instance.
        /// </summary>
        public static IntPtr FormHandle;
        public static bool IsPopUpWindow;
        /// <summary>
        /// Static logging wrapper shared by all UI instances. Each constructor call replaces it
        /// with a new wrapper built from that call's logger name, so the most recently built form
        /// decides the logger for every instance.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        private bool _disposed;
        public ClientTreeNavigation _tree_nav;
        private DeviceManager _device_manager;
        private TeldaNix.Configuration.Data.Connectivity.Manager _communication_manager;
        private LoggedUser _logged_user;
        private DateTime _elapsed_connect_time;
        public CommunicationServiceApi _comm_engine;
        public BankStorage _bank;
        private Dictionary<string, List<string>> _crcLists;
        private BankStorage _verify_device_bank;
        private BankStorage _verify_screen_bank;
        /// <summary>
        /// The four queues below are plain Queue&lt;T&gt; objects, which have no locking of their
        /// own. Any access shared between the UI thread and a worker thread has to be synchronised
        /// by the code that touches them.
        /// </summary>
        private Queue<Bundle> _joined_bundles_queue;
        private Queue<TeldaNix.Configuration.Data.Audit.Entry> _joined_audit_queue;
        private Queue<VariantItem> _posted_items_queue;
        private Queue<RequestExecuteItem> _request_exec_items_queue;
        /// <summary>
        /// Each thread here is bound to one loop method in the constructor. None of them runs until
        /// the end of the constructor, after the form and its data are fully set up.
        /// </summary>
        private Thread _joined_bundles_thread;
        private Thread _posted_items_thread;
        private Thread _request_execute_thread;
        private Thread _joined_audit_thread;
        private RegisterPopulation _reg_populate_manager;
        private bool _client_populate_finished;
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;
        private TeldaNix.Configuration.Data.Audio.Manager _audio_manager;
        /// <summary>
        /// Starts empty. From its name it lists screens that should be auto-received only once.
        /// </summary>
        private List<IScreen> _auto_received_only_once_list;
        private CompareVerifyManager _compare_verify_manager;
        /// <summary>
        /// Keyed by Guid and empty at construction, so any lookup must handle a missing key.
        /// </summary>
        private Dictionary<Guid, TeldaNix.Configuration.Forms.Article.Screen> _screens_article_table;
        private MessageNotifier _error_notifier;
        private string _current_customer_id;
        private DeviceConnectingWindow _device_connect_win;
        private ClientData clientData;
        /// <summary>
        /// Public map from a string key to ClientData, left unassigned by the constructor. It stays
        /// null until some other code sets it.
        /// </summary>
        public Dictionary<string, ClientData> dicClientData;
        private BatchOperation BatchOperation;
        private List<string> PartitionStatusList;
        /// <summary>
        /// Counts connection attempts after a firmware upgrade. It starts at 0, and
        /// MAX_CONNECT_AFTER_FIRMWARE_UPGRADE_COUNTER (9) is its limit.
        /// </summary>
        private int ConnectAfterFirmWareUpgradeCounter;
        private XDocument BatchOperationFile;
        private decimal OldPanelVerBatchOperation;
        public int MsFormat;
        private SystemStatusChangeDetectorStatusColorArgs LastSystemStatusArgs;
        private bool ReportInProgress;
        private bool _applicationDataChange;
        private ClientItem _clientDataCopy;
        private bool isSendReceiveAll;
        private bool isVerifyOperationStarted;
        private MonitorWindow _monitor_win;
        private IXNEZOForm ixnezo;
        public tagPanelRemoteUpgradeStatus PanelRemoteUpgradeStatus;
        private bool UpgradeIP;
        private ExMessageBox DlgMessageBox;
        private bool _isSaveScreen;
        private bool UpgradeLightsysWithCmdReset;
        public BankStorage _importBank;
        private bool isDirectConnectingIgnoreMessageBox;
        private DialogResult drDirectConnectingStatus;
        private bool _isSelectCustomerIdOnPanel;
        public ConvertClientType _convertClientType;
        private decimal _fileSystemVersion;
        public bool _isReceiveOnceTraceWindow;

        private IContainer components;
        private StatusPanel statusPanelMain;
        private Panel panelStatusBarConnection;
        private Label label1;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem applicationToolStripMenuItem;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ImageList imageListTREE;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem autorizationToolStripMenuItem;
        private Label labelElapsedConnectTime;
        private Panel panel5;
        private Panel panel6;
        private ImageHeader button1;
        private ContextMenuStrip contextMenuStripConnectivity;
        private ToolStrip toolStripUI;
        private ToolStripButton toolStripButtonNewClient;
        private ToolStripButton toolStripButtonSearchClient;
        private ToolStripMenuItem conn_directToolStripMenuItem;
        private ToolStripMenuItem conn_GSMToolStripMenuItem;
        private ToolStripMenuItem conn_modemToolStripMenuItem;
        private ToolStripMenuItem conn_TCPIPToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonDownloadScreen;
        private ToolStripButton toolStripButtonUploadScreen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSplitButton toolStripSplitButtonConnectToggle;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem findToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem optionToolStripMenuItem;
        private ToolStripMenuItem communicationToolStripMenuItem;
        private ToolStripMenuItem configurationToolStripMenuItem;
        private ToolStripMenuItem sendToolStripMenuItem;
        private ToolStripMenuItem sendScreenToolStripMenuItem;
        private ToolStripMenuItem sendAllToolStripMenuItem;
        private ToolStripMenuItem recieveToolStripMenuItem;
        private ToolStripMenuItem receiveScreenToolStripMenuItem;
        private ToolStripMenuItem receiveAllToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem connectToggleToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonSaveClient;
        private Timer timerElapsedConnectTime;
        private ToolStripMenuItem sendCustomToolStripMenuItem;
        private ToolStripMenuItem receiveCustomToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem10;
        private ContextMenuStrip contextMenuStripTree;
        private ToolStripMenuItem deviceConnectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem dEBUGToolStripMenuItem;
        private ToolStripMenuItem displayMonitorToolStripMenuItem;
        private ToolStripMenuItem backupToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private Label label3;
        private Led ledSystemStatus;
        private ToolTip toolTipSystemStatus;
        private Label labelPartitionStatus;
        private Label label2;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem restorDefaultsToolStripMenuItem;
        private ToolStripMenuItem restorDefaultsScreentoolStripMenuItem;
        private ToolStripMenuItem restorDefaultsAlltoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem restorDefaultsCustomtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButtonRestoreDefaultScreen;
        private PictureBox pictureBoxTrouble;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButtonCaptureScreen;
        private ToolStripButton toolStripButtonLoadScreen;
        private Panel panel4;
        private SplitContainer splitContainer1;
        private GLTreeView glacialTreeClientNAV;
        private Panel panel8;
        private Panel panel9;
        private ComboBox comboBoxClients;
        private Panel panel10;
        private PictureBox pictureBoxGo;
        private Panel panel;
        private Panel panelScreens;
        private ScreenViewer screenViewerUI;
        private ToolStripButton toolStripButtonSaveScreen;
        private ToolStripMenuItem saveCurrentScreenToolStripMenuItem;
        private ToolStripButton toolStripButtonDisplayLastScreen;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem viewLastScreenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolTip toolTipUI;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem refreshClientToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonRefreshClient;
        private System.Windows.Forms.Button buttonHiddenScreens;
        private ToolStripMenuItem verifytoolStripMenuItem;
        private ToolStripMenuItem verifyScreentoolStripMenuItem;
        private ToolStripMenuItem verifyAlltoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem verifyCustomtoolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripButton toolStripButtonVerifyScreen;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem snapshotToolStripMenuItem;
        private ToolStripMenuItem captureScreenToolStripMenuItem;
        private ToolStripMenuItem loadScreenToolStripMenuItem;
        private Timer timerAutoLoad;
        private ToolStripMenuItem auditTrailToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private PictureBox pictureBoxOnline;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem screenTreeToolStripMenuItem;
        private ToolStripMenuItem treeScreenSaveToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem treeScreenSendToolStripMenuItem;
        private ToolStripMenuItem treeScreenReceiveToolStripMenuItem;
        private ToolStripMenuItem treeScreenRestoreDefaultsToolStripMenuItem;
        private ToolStripMenuItem treeScreenVerifyToolStripMenuItem;
        private Panel panel3;
        private PictureBox pictureBoxCloseTree;
        private Panel panel11;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem explorerTreeToolStripMenuItem;
        private ToolStripButton toolStripButtonNavigateTree;
        private ToolStripSeparator toolStripSeparator11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panelStatusBarSystem;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Panel panelStatusBarProgMode;
        private Panel panel7;
        private Panel panel15;
        private Label label5;
        private Panel panel19;
        private ToolStripButton toolStripButtonPrint;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printScreenToolStripMenuItem;
        private ToolStripMenuItem printAllToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem printSelectionToolStripMenuItem;
        private Label label4;
        private PictureBox pictureBoxLoading;
        private Panel panelLoading;
        private Label label6;
        private ToolStripMenuItem closeClientToolStripMenuItem;
        private ToolStripMenuItem conn_GPRSoolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemHelp;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem conn_CloudTCPIPToolStripMenuItem;
        private ToolStripMenuItem allRFDevicesToolStripMenuItem;
        private ToolStripMenuItem batchOperationToolStripMenuItem;
        private Timer batchOperationTimer;
        private Timer batchOperationTimeoutTimer;
        private ToolStripMenuItem ixneZoToolStripMenuItem;
        private Panel panelPartitionStatus;
        private Panel panel2;
        private Panel panel20;
        private Label Partitionlabel;
        private Panel panel21;
        private Timer timerPanelRemoteUpgrade;
        private ToolStripButton contextIxnezoToggle;
        private ToolStripMenuItem ConfirmSendReceiveAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem convertToLightSysPlusToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem BusDevicesHexOrDecimalPresentationToolStripMenuItem;
        private ToolStripMenuItem tracesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;

        /// <summary>
        /// Events this form exposes to outside subscribers. Raising them with no subscriber
        /// attached would see a null delegate.
        /// </summary>
        public event DeviceConnectedNotifyEventHandler DeviceConnectedNotify;
        public event EventHandler DeviceNotifyHandshake;
        #endregion

        #region Constructor Functions
        /// <summary>
        /// UI - APPLICATION FUNCTIONS
        /// </summary>
        public UI(int user_id, TeldaNix.Configuration.Data.Audio.Manager audio_manager ,  TeldaNix.Configuration.Data.CDI.Manager cdi_manager  , DeviceManager device_manager , List<ClientItem> clients_list , string logger, MessageNotifier error_notifier ) 
        {
           
            // Comes first so the shared logger exists before any later step could log. The
            // _className property supplies "UI" as the class tag.
            _ralnotixLoggingClass = new RalnotixLoggingClass(logger, _className);

            _disposed = false;

            _logout = false;
            _device_manager = device_manager;
            _communication_manager = new TeldaNix.Configuration.Data.Connectivity.Manager();
            // Resolves the logged-in user's details from the numeric id given by the caller.
            _logged_user = GetLoggedUserInformation(user_id);
			// Takes the construction moment as the starting value of the connect-time reference.
			_elapsed_connect_time = DateTime.Now;
            _comm_engine = new CommunicationServiceApi();
            // The main bank and the two verify banks start empty. The verify banks are kept apart
            // from _bank, so comparing device or screen data against them does not touch the
            // working data.
            _bank = new BankStorage();
            _verify_device_bank = new BankStorage();
            _verify_screen_bank = new BankStorage();
            _crcLists = new Dictionary<string, List<string>>();
            _monitor_win = new MonitorWindow();

            // Queues are created before their threads are constructed and started, so a worker
            // never sees a null queue.
            _joined_bundles_queue = new Queue<Bundle>();
            _joined_audit_queue = new Queue<TeldaNix.Configuration.Data.Audit.Entry>();
            _posted_items_queue = new Queue<VariantItem>();
            _request_exec_items_queue = new Queue<RequestExecuteItem>();

            // ParameterizedThreadStart is used, but Start() is later called with no argument. Each
            // loop method therefore receives null as its parameter.
            _joined_bundles_thread = new Thread(new ParameterizedThreadStart(JoinedBundlesThreadLOOP));
            _posted_items_thread = new Thread(new ParameterizedThreadStart(PostedItemsThreadLOOP));
            _request_execute_thread = new Thread(new ParameterizedThreadStart(RequestExecuteThreadLOOP));
            _joined_audit_thread = new Thread(new ParameterizedThreadStart(JoineAuditThreadLOOP));


            _reg_populate_manager = new RegisterPopulation();
            _client_populate_finished = false;

            _cdi_manager = cdi_manager;
            _audio_manager = audio_manager;

            _auto_received_only_once_list = new List<IScreen>();            

			_compare_verify_manager = new CompareVerifyManager();

            _screens_article_table = new Dictionary<Guid, TeldaNix.Configuration.Forms.Article.Screen>();

            _error_notifier = error_notifier;

            // Empty string rather than null, so string operations on the current customer id work
            // before any customer is chosen.
            _current_customer_id = string.Empty;
            // No connecting window exists yet. Code that shows one must check for null first.
            _device_connect_win = null;

            ReportInProgress = false;
            _applicationDataChange = false;

            _clientDataCopy = new ClientItem();

            BatchOperation = new BatchOperation();
            PartitionStatusList = new List<string>();
            ConnectAfterFirmWareUpgradeCounter = 0;
            // A decimal version of 0 means no panel version has been recorded for a batch
            // operation.
            OldPanelVerBatchOperation = 0;

            // The remote-upgrade state starts at None, and the upgrade flags beside it start
            // false. Until an upgrade begins, no upgrade path is active.
            PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
            UpgradeIP = false;
            UpgradeLightsysWithCmdReset = false;
            _isSaveScreen = true;
            isSendReceiveAll = false;
            isVerifyOperationStarted = false;
            isDirectConnectingIgnoreMessageBox = false;
            // DialogResult.None records that no answer to the direct-connecting prompt has been
            // given yet.
            drDirectConnectingStatus = DialogResult.None;
            this._isSelectCustomerIdOnPanel = true;
           _fileSystemVersion = 0;

            _isReceiveOnceTraceWindow = false;


			// Creates the designer controls. It must run before any line below that touches a
			// control: glacialTreeClientNAV, button1 and the timers are not assigned earlier in
			// the constructor and would still be null.
			InitializeComponent();

			InitializeGUI();

			// Runs after InitializeGUI, so the status display is set up on a finished layout.
			InitializeSystemStatus();

            //Verify if Common Folder exists
            string commonPath = this.GetCommonPath();
            // The common settings file is loaded only if it exists. A missing file skips loading
            // without any log entry. A failed load logs a warning and construction goes on.
            if (_communication_manager.FileExists(commonPath))
            {
                if (!_communication_manager.Load(commonPath))
                    _ralnotixLoggingClass.ApplLog.Warning("Common folder not exists");
            }


            //Configure the certificate when device is in https connection
            ServicePointManager.ServerCertificateValidationCallback += (sender2, certificate, chain, policyErrors) => { return true; };
            // Sets the process-wide ServicePointManager protocol to TLS 1.2. Every later HTTPS
            // request made through it in this process uses that setting, not only requests from
            // this form.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Binds navigation to the tree control created by InitializeComponent and passes the
            // underlying log4net logger for the navigation's own logging.
            _tree_nav = new ClientTreeNavigation(this, glacialTreeClientNAV, _ralnotixLoggingClass.ApplLog.GetLogger());

			// Tree events are wired before PopulateDevices and PopulateClients run. Any
			// BeginPopulate, FinishPopulate or selection event raised while populating therefore
			// already reaches this form.
			_tree_nav.ScreenSelectChange += new ScreenSelectedEventHandler(OnTreeNavScreenSelectChange);
			_tree_nav.CommunicationInformationSelected += new InformationSelectedEventHandler(OnTreeNAVCommunicationInformationSelected);
			_tree_nav.PersonalInformationSelected += new InformationSelectedEventHandler(OnTreeNAVPersonalInformationSelected);
			_tree_nav.NodeSelectChange += new NodeSelectChangeEventHandler(OnTreeNAVNodeSelectChange);
			_tree_nav.NodeError += new NodeSelectErrorEventHandler(OnTreeNAVNodeError);
			_tree_nav.BeginPopulate += new EventHandler(OnTreeNAVBeginPopulate);
			_tree_nav.FinishPopulate += new EventHandler(OnTreeNAVFinishPopulate);
            _tree_nav.HiddenScreenHide+=new HiddenScreenHideEventHandler(OnTreeNAVHiddenScreenHide);
            _tree_nav.HiddenScreenShow += new HiddenScreenShowEventHandler(OnTreeNAVHiddenScreenShow);
            _tree_nav.BeforeScreenSelect+=new EventHandler(OnTreeNAVBeforeScreenSelect);
            _tree_nav.AfterScreenSelect += new EventHandler(OnTreeNAVAfterScreenSelect);

			// Connects the engine's connect, disconnect, error, monitoring, notification, callback
			// and handshake events to this form. This happens before the worker threads start and
			// before any connection is made.
			_comm_engine.CommunicationConnected+=new CommunicationConnectedEventHandler(OnCommunicationEngineConnected);
			_comm_engine.CommunicationDisconnected+=new CommunicationDisconnectedEventHandler(OnCommunicationEngineDisconnected);
			_comm_engine.CommunicationError+=new CommunicationErrorEventHandler(OnCommunicationEngineError);
			_comm_engine.CommunicationMonitoring+=new CommunicationMonitorEventHandler(OnCommunicationEngineMonitoring);

            _comm_engine.CommunicationNotification += new CommunicationPanelNotificationEventHandler(OnCommunicationEngineNotification);
            _comm_engine.CommunicationCallBack += new CommunicationConnectedEventHandler(OncommunicationEngineCallBack);
            _comm_engine.CommunicationHandShake += new CommunicationHandShakeEventHandler(OnCommunicationEngineHandShake);
            // Devices are populated before clients, and both before StopUILoading hides the
            // loading state.
            PopulateDevices();
            PopulateClients(clients_list);
			StopUILoading();
			// Menus start in the Idle state, since no connection or operation is active at this
			// point.
			EnableMenus(tagOPPMenu.Idle);

            if (_joined_bundles_thread != null)
            {
                // Background threads do not keep the process alive, so closing the application
                // ends these loops without joining them.
                _joined_bundles_thread.IsBackground = true;
                _joined_bundles_thread.Name = "JOINED.BUNDELS_THREAD";
                // Copies the UI thread's culture, so number and date formatting inside the worker
                // matches the interface.
                _joined_bundles_thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                _joined_bundles_thread.Start();
            }

            if (_posted_items_thread != null)
            {
                _posted_items_thread.IsBackground = true;
                _posted_items_thread.Name = "POST.ITEMS_THREAD";
                _posted_items_thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                _posted_items_thread.Start();
            }
            if (_request_execute_thread != null)
            {
                _request_execute_thread.IsBackground = true;
                _request_execute_thread.Name = "REQUEST.EXECUTE_THREAD";
                _request_execute_thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                _request_execute_thread.Start();
            }
            if (_joined_audit_thread != null)
            {
                _joined_audit_thread.IsBackground = true;
                _joined_audit_thread.Name = "JOINED.AUDIT_THREAD";
                _joined_audit_thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                _joined_audit_thread.Start();
            }

            // Unboxing the "APPLICATION_POINT" domain value into AppPointTag throws if that value
            // was never set. It must be stored before this form is built. The two listed values
            // pick a logo, and one also swaps the window icon. Any other value keeps the
            // designer's defaults.
            switch ((AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT"))
            {

                case AppPointTag.Ralnotix:

                    button1.RalnotixLogoImage = global::NUD.Properties.Resources.Ralnotix_Logo;
                    break;
                case AppPointTag.Dalvelor:

                    button1.RalnotixLogoImage = global::NUD.Properties.Resources.PrivoLinLogo;
                    this.Icon = global::NUD.Properties.Resources.PrivoLinIcon;

                    break;
            }

            // Selects the same logo and icon from the same domain value as the switch above.
            switch ((AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT"))
            {
                case AppPointTag.Ralnotix:

                    button1.RalnotixLogoImage = global::NUD.Properties.Resources.Ralnotix_Logo;
                    break;
                case AppPointTag.Dalvelor:

                    button1.RalnotixLogoImage = global::NUD.Properties.Resources.PrivoLinLogo;
                    this.Icon = global::NUD.Properties.Resources.PrivoLinIcon;

                    break;
            }




        }

		#endregion

        #region Logging Functions
        /// <summary>
        /// Fixed class tag "UI", joined into function names and passed to the logging wrapper.
        /// </summary>
        private string _className
        {
            get
            {
                return "UI";
            }
        }

        /// <summary>
        /// Gives the shared logging wrapper to static code. If the constructor has not set it, the
        /// property takes it from the application domain's "LOG4NET" slot.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                // The fallback runs only while the field is null. Once the domain value is cached,
                // it is reused on every later access.
                if (_ralnotixLoggingClass == null)
                {
                    // The cast throws if the "LOG4NET" slot holds some other type. If the slot is
                    // empty, null is returned and the lookup is tried again on the next access.
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        /// <summary>
        /// Builds a qualified name for log entries. For example, FunctionName("PopulateDevices")
        /// gives "UI.PopulateDevices".
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string functionName = string.Empty;
            // _className is never null, so only a null argument leads to the empty-string result.
            if (_className != null && funcNameIn != null)
            {
                functionName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return functionName;
        }
        #endregion
    }
}
