/*
 * Builds framed text commands for a panel device and owns the background idle and watchdog threads
 * of one communication session. The constructor sizes the per-accessory tables from the panel
 * signature and quantities, loads the device-specific XML into DevSpec and ErrorMsgList, and then
 * starts both threads. Var2Command and FreeText2Command assemble a command string from a two-digit
 * packet id, the command text, a read or write sign with its value, an ETB character and a
 * two-byte CRC. They then pass it to WrapTheCommand, which puts the clear text and the byte packet
 * into a Text2Device, encoding the bytes for encrypted commands. Packet ids come from the shared
 * CommandPacketID pool, which can be rebuilt from the ids of queued commands when it runs dry.
 * Dispose stops both threads, then releases Send and the id pool, and does its work only once.
 */
using System;
using System.Threading;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using Agility.FileNames;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.Engine.Error;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        private readonly AgilityCipher1 mAgilityCipher = new AgilityCipher1();

        #region Members
        /// <summary>
        /// Default idle command text; IdleCmd starts with this value.
        /// </summary>
        private const string IDLE_COMMAND = "LCL";
        private const string EMPTY_SN_STRING = "00000000000";
        private const string DIAGNOSTIC_BUS_DEVICE_FINISHED = "1";
        private const string DIAGNOSTIC_BUS_SCAN_TEST_FINISHED = "100";
        private string _moduleName;
        private string _className;
        /// <summary>
        /// Idle period in milliseconds (5000). IdleTimeOut starts at this value and RcvtimeOut is
        /// derived from it.
        /// </summary>
        private const Int32 _IDLE_TIME_OUT = 5000;
        /// <summary>
        /// Extra detector slots added to the zone count for RW132, RW232 and RW332 panels in the
        /// constructor; for example, 32 zones give a ValidZones size of 36.
        /// </summary>
        private const Int32 MAX_UO_DETECTORS = 4;
        /// <summary>
        /// Pool of packet ids. The ref Var2Command draws each command's two-digit prefix from it,
        /// and Dispose releases it last.
        /// </summary>
        private PacketID CommandPacketID;
        /// <summary>
        /// CRC calculator built for this panel device; its two-byte result is appended in swapped
        /// byte order to every command frame.
        /// </summary>
        private CRC CommandPacketCRC;
        /// <summary>
        /// Adds the packet header and trailer both to the clear-text string and to the coded byte
        /// list in WrapTheCommand.
        /// </summary>
        private HeaderTrailer CommandPacketHeadTrail;
        /// <summary>
        /// A separate 100000 constant, distinct from _IDLE_TIME_OUT (5000); the two are not
        /// interchangeable.
        /// </summary>
        private const int _IDLE_TIMEOUT = 100000;
        /// <summary>
        /// Static, so every instance shares one logger. Each constructor overwrites it with its RCB
        /// argument, or with the AppDomain LOG4NET entry when RCB is null.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass ;
        private BundleList LocalBundleList;
        private Thread IdleThread;
        /// <summary>
        /// Three events for the idle thread. CloseIdleThread sets index 0 to ask it to stop and
        /// waits on index 2 for the thread to confirm.
        /// </summary>
        private ManualResetEvent[] IdleThreadWaitHandles;
        private ManualResetEvent[] DisconnectEventHandles;
        private Thread WatchDogThread;
        /// <summary>
        /// Three events for the watchdog thread, used by CloseWatchdogThread in the same way: index
        /// 0 asks for a stop and index 2 is awaited as the confirmation.
        /// </summary>
        private ManualResetEvent[] WatchDogThreadWaitHandles;
        private Thread RemoveUnUsecommandsThread;
        private ManualResetEvent[] WorkerThreadStatusHandles;
        /// <summary>
        /// Queue of commands awaiting send. The ref Var2Command reads its count and its in-use ids
        /// when the packet id pool is exhausted.
        /// </summary>
        public ObjListForSend cmdForSend;
        private SendEng Send;
        private ConnectionType ConType;
        private stConnectionParams ConPar;
        private Device DeviceInUse;
        /// <summary>
        /// Index pair used to swap the two CRC bytes: buff[0] goes to temp[1] and buff[1] goes to
        /// temp[0].
        /// </summary>
        private const int _CRC_FIRST_BYTE = 1;
        private const int _CRC_SECOND_BYTE = 0;
        private bool ProtocolConnected = false;
        private bool OpenNoAutoCommandFlag;
        private int totalElementsForProcss;
        private int totalElementsDoneProcss;
        private int bundleLastPercent;
        public string _STRING_PROG_START = "PROG_START";
        public string _STRING_PROG_STOP = "PROG_STOP";
        public string _STRING_TEST_MODE = "TESTMODE";
        private Int32 IdleTimeOut = _IDLE_TIME_OUT;
        /// <summary>
        /// Receive timeout set 100 ms below the idle period: 5000 - 100 gives 4900 ms.
        /// </summary>
        private TimeSpan RcvtimeOut = new TimeSpan(0, 0, 0, 0, (_IDLE_TIME_OUT - 100));
        private string IdleCmd = IDLE_COMMAND;
        private IdleCommandList IdleCmdList = new IdleCommandList();
        private TimeSpan LastRcv = new TimeSpan();
        private tagCurrentState CurrentState = tagCurrentState.None;
        private Guid ApplicationStatusMsgScreen = Guid.Empty;
        private Guid ApplicationEventLogScreen = Guid.Empty;
        private Guid ApplicationRFScreen = Guid.Empty;
        private Guid ApplicationTestingMsgScreen = Guid.Empty;
        private Guid ApplicationRemoteUpgradeScreen = Guid.Empty;
        private Guid ApplicationTestingSirenScreen = Guid.Empty;
        private Guid ApplicationTcpIpScreen = Guid.Empty;
        public ExistingZones ValidZones;
        private ExistingUO ValidUOs;
        private ExistingSirens ValidSirens;
        private ExistingKeypads ValidKeypads;
        private ExistingKeyfobs ValidKeyfobs;
        private ExistingPowerSupply ValidPowerSupply;
        private ExistingDoorLock ValidDoorLock;
        private ExistingRepeater ValidRepeater;
        private ExistingUserCode ValidUserCode;
        private ExistingFm ValidFm;
        private StatusSystemConfigurationArgs SystemConfig;
        private CheckExistingAccessoriesInLighsys LighsysConfiguratio;
        private StatusSystemArgs DeviceSystemStatusArg = new StatusSystemArgs();
        private DeviceSpecific DevSpec;
        /// <summary>
        /// Filled by LoadDevice with one entry for each error command that the device actually
        /// defines.
        /// </summary>
        private List<ErrorMsg> ErrorMsgList = new List<ErrorMsg>();
        private DelegateEngine localDelegEng = new DelegateEngine();
        private int ParamNameNotValidCounter;
        private int CRCNotValidCounter;
        private const int ClockPositionInIdleArr = 0;
        private tagPanelProgMode SystemInProgMode = tagPanelProgMode.NoProgMode;
        private int LastPercent;
        private int LastTotalPercent;
        private int LastPercentModulation;
        private const int PercentModulation = 5;
        private Guid LastScreenId = Guid.Empty;
        private bool _closed = true;
        private tagFinishTaskStatus FinishMessageFlag;
        /// <summary>
        /// Both versions are set to 0 in the constructor and can only be changed inside the class.
        /// </summary>
        public decimal PanelVersion { get; private set; }
        public decimal FileSystemVersion { get; private set; }
        private string sAccessID;
        private string sRemoteID;
        private string sMSLock;
        private string sCallBackNumber;
        private AplicationType CallingApplication;
        Dictionary<String, String> BlockSignaturesArray;
        EventLogArgs oldEventArg = new EventLogArgs();

        #endregion

        public Dictionary<string, string> AlocCommand = new Dictionary<string, string>();

        private RFOperation _rfOperation;

        private List<object> _LernList;

        private tagOperationType _wifiConnectedTagOperationType;

        public Manager _communicationManager;

        private string _cloudChannel;

        /// <summary>
        /// Set by the first Dispose call, so any later call returns at once.
        /// </summary>
        private bool _disposed;

        #region Create and destroy
        /// <summary>
        /// The flag is set before any cleanup, so a repeated call does nothing even if an earlier
        /// one failed partway. Threads are stopped before Send is disposed, and the packet id pool
        /// is released last.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            CloseIdleThread();
            CloseWatchdogThread();

            if (Send != null)
                Send.Dispose();
            CommandPacketID.Dispose();
        }

        /// <summary>
        /// Asks the idle loop to stop by setting event 0, then waits up to 1000 ms for it to set
        /// event 2. Without that confirmation the thread is aborted. Errors are logged, not
        /// rethrown, so Dispose still goes on to the watchdog.
        /// </summary>
        private void CloseIdleThread()
        {
            string function = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name); //log
            try
            {
                if (IdleThread != null)
                {
                    bool bSignaled = false;
                    if (IdleThreadWaitHandles != null)
                    {
                        IdleThreadWaitHandles[0].Set();
                        bSignaled = IdleThreadWaitHandles[2].WaitOne(1000);
                    }
                    if (!bSignaled && null != IdleThread)
                        IdleThread.Abort();
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(function, 0, error.Message.ToString());
            }
        }

        /// <summary>
        /// Same stop handshake as CloseIdleThread, applied to the watchdog thread and its own three
        /// events.
        /// </summary>
        private void CloseWatchdogThread()
        {
            string function = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name); //log
            try
            {
                if (WatchDogThread != null)
                {
                    bool bSignaled = false;
                    if (WatchDogThreadWaitHandles != null)
                    {
                        WatchDogThreadWaitHandles[0].Set();
                        bSignaled = WatchDogThreadWaitHandles[2].WaitOne(1000);
                    }
                    if (!bSignaled && null != WatchDogThread)
                        WatchDogThread.Abort();
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(function, 0, error.Message.ToString());
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnType"> Requested connection type (TCP/ Modem / RS232 / USB</param>
        /// <param name="stConnectionPar"> According to the requested connection type, fill the relevant parameter (ip&port / COM settings / txt file)</param>
        /// <param name="RCB">logging class</param>
        public CommunicationLogicAgility(ConnectionType ConnType, stConnectionParams stConnectionPar,
                                         Device panelDevice,
                                         RalnotixLoggingClass RCB,
                                         string AccessID, string RemoteID, string MSLock,
                                         string sModemCallbackNumber, AplicationType Application)
        {
            // The class name is captured first because FunctionName, which every log call uses
            // (LoadDevice included), returns an empty string while _className is null.
            _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The id pool, CRC and header/trailer helpers must exist before any command is built;
            // the CRC helper is tied to this panel device.
            CommandPacketID = new PacketID();
            CommandPacketCRC = new CRC(panelDevice);
            CommandPacketHeadTrail = new HeaderTrailer();

            _ralnotixLoggingClass = RCB;
            // When no logger is passed, the one stored under the LOG4NET key of the current
            // AppDomain is used. Only on this path is the application log given the class name.
            if (null == _ralnotixLoggingClass)
            {
                _ralnotixLoggingClass =
                    (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            int ZonesForValid;
            int UOForValid;

            // Enum.Parse throws ArgumentException for a signature string that names no
            // TagSignature member. The default branch therefore only covers enum members that are
            // not listed here.
            switch ((TagSignature)Enum.Parse(typeof(TagSignature), panelDevice.Signature))
            {
                case TagSignature.RW132:
                case TagSignature.RW232:
                case TagSignature.RW332:
                    // RW family: zones include the four extra detector slots, and outputs combine
                    // UOs with X10 outputs; for example, 8 UOs and 16 X10 outputs give 24.
                    ZonesForValid = panelDevice.Panel.Quantities.Zones + MAX_UO_DETECTORS;
                    UOForValid = panelDevice.Panel.Quantities.UOs + panelDevice.Panel.Quantities.X10Outputs;
                    break;
                case TagSignature.RP432:
                case TagSignature.RP512:
                case TagSignature.RP432MP:
                    // RP family: zone and output counts are taken directly from the panel
                    // quantities.
                    ZonesForValid = panelDevice.Panel.Quantities.Zones;
                    UOForValid = panelDevice.Panel.Quantities.Outputs;
                    break;
                default:
                    // Any other signature gets zero-sized zone and output tables.
                    ZonesForValid = 0;
                    UOForValid = 0;
                    break;
            }
            ValidZones = new ExistingZones(ZonesForValid);
            ValidUOs = new ExistingUO(UOForValid);
            ValidSirens = new ExistingSirens(panelDevice.Panel.Quantities.Sirens);
            ValidKeypads = new ExistingKeypads(panelDevice.Panel.Quantities.KeyPads);
            ValidKeyfobs = new ExistingKeyfobs(panelDevice.Panel.Quantities.KeyFOBs);
            ValidPowerSupply = new ExistingPowerSupply(panelDevice.Panel.Quantities.PowerSupply);
            ValidDoorLock = new ExistingDoorLock(panelDevice.Panel.Quantities.DoorLock);
            ValidRepeater = new ExistingRepeater(panelDevice.Panel.Quantities.Repeaters);
            ValidUserCode = new ExistingUserCode(panelDevice.Panel.Quantities.Users);
            ValidFm = new ExistingFm(panelDevice.Panel.Quantities.FollowMe);
            SystemConfig = new StatusSystemConfigurationArgs();
            LighsysConfiguratio = new CheckExistingAccessoriesInLighsys();

            // DeviceInUse must be set before LoadDevice runs, because LoadDevice looks up each
            // error command through it; if it were null, ErrorMsgList would stay empty.
            DeviceInUse = panelDevice;
            // The device-specific XML lives in the device's SourcePath, under the file name taken
            // from FileNamesText.
            string DeviceSpecificXmlPath = Path.Combine(DeviceInUse.SourcePath, FileNamesText.FileNameDeviceSpecific);
            // DevSpec is null if the file cannot be read or has no Device root element; LoadDevice
            // logs the cause instead of throwing.
            DevSpec = this.LoadDevice(DeviceSpecificXmlPath);

            CurrentState = tagCurrentState.None;
            this.CallingApplication = Application;

            sAccessID = AccessID;
            sRemoteID = RemoteID;
            sMSLock = MSLock;
            sCallBackNumber = sModemCallbackNumber;
            _cloudChannel = string.Empty;
            _wifiConnectedTagOperationType = tagOperationType.None;

            #region threads, handles
            DisconnectEventHandles = new ManualResetEvent[] {
                    new ManualResetEvent(false)};

            // The events exist before the thread starts, so CloseIdleThread always finds them once
            // IdleThread is non-null.
            IdleThreadWaitHandles = new ManualResetEvent[] {
                    new ManualResetEvent(false),
                    new ManualResetEvent(false),
                    new ManualResetEvent(false)};
            if (IdleThreadWaitHandles != null)
            {
                IdleThread = new Thread(IdleLoop);
                if (IdleThread != null)
                {
                    IdleThread.Name = "LogicLevel.IdleThread";
                    // Background threads do not keep the process alive if Dispose is never called.
                    // Start passes this instance as the thread argument.
                    IdleThread.IsBackground = true;
                    IdleThread.Start(this);
                }
            }

            WatchDogThreadWaitHandles = new ManualResetEvent[] {
                    new ManualResetEvent(false),
                    new ManualResetEvent(false),
                    new ManualResetEvent(false)};
            if (WatchDogThreadWaitHandles != null)
            {
                // The watchdog is set up the same way: its own three events, a background thread,
                // and this instance as the start argument.
                WatchDogThread = new Thread(WatchDogLoop);
                if (WatchDogThread != null)
                {
                    WatchDogThread.Name = "LogicLevel.WatchDogThread";
                    WatchDogThread.IsBackground = true;
                    WatchDogThread.Start(this);
                }
            }

            WorkerThreadStatusHandles = new ManualResetEvent[] {
                    new ManualResetEvent(false)};
            #endregion

            // Connection settings, the bundle list, error counters, programming mode and versions
            // are set after both threads have started.
            ConType = ConnType;
            ConPar = stConnectionPar;
            LocalBundleList = new BundleList();
            ParamNameNotValidCounter = 0;
            CRCNotValidCounter = 0;
            SystemInProgMode = tagPanelProgMode.NoProgMode;
            PanelVersion = 0;
            FileSystemVersion = 0;

            BlockSignaturesArray = new Dictionary<String, String>();
            _LernList = new List<object>();
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Builds the "Class.Method" tag used in every log call, such as
        /// "CommunicationLogicAgility.LoadDevice". Returns an empty string if the class name is not
        /// yet set or the input is null.
        /// </summary>
        public override string FunctionName(string funcNameIn)
        {
            string retval = string.Empty;
            if (this._className != null && funcNameIn != null)
            {
                retval = String.Format("{0}.{1}", this._className, funcNameIn);
            }

            return retval;
        }
        #endregion

        /// <summary>
        /// Falls back lazily to the AppDomain's LOG4NET entry when no logger has been stored yet,
        /// and caches the result in the shared static field.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (null == _ralnotixLoggingClass)
                    _ralnotixLoggingClass =
                        (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

                return _ralnotixLoggingClass;
            }
        }

        /// <summary>
        /// Reads the XML file, builds a DeviceSpecific from its Device root element, and adds one
        /// ErrorMsg for each error command the device knows. Returns null when the file cannot be
        /// read, lacks a Device root or fails to parse; such errors are logged, not rethrown.
        /// </summary>
        private DeviceSpecific LoadDevice(string file_name)
        {
            string function = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name); //log
            _ralnotixLoggingClass.ApplLog.FunctionEnter(function);

            XmlTextReader cFileReader = new XmlTextReader(file_name);
            // With no resolver, external resources such as DTDs referenced by the file are not
            // fetched while loading.
            cFileReader.XmlResolver = null;
            DeviceSpecific loadedDevSpec = null;
            try
            {
                if (cFileReader != null)
                {
                    _ralnotixLoggingClass.ApplLog.Information(file_name);

                    XmlDocument DeviceSpecificNode = new XmlDocument();
                    // A missing or malformed file throws here and lands in the catch, which leaves
                    // loadedDevSpec null.
                    DeviceSpecificNode.Load(cFileReader);
                    // The "Device" path, evaluated from the document node, matches only a root
                    // element with that name.
                    XmlNode DeviceNode = DeviceSpecificNode.SelectSingleNode("Device");

                    if (DeviceNode != null)
                    {
                        loadedDevSpec = new DeviceSpecific(DeviceNode, _ralnotixLoggingClass);
                    }
                    cFileReader.Close();

                    if (loadedDevSpec != null)
                    {
                        // Names of the error commands listed in the device-specific error table.
                        List<String> Cmd = loadedDevSpec.ErrorList.GetErrorCommandString();

                        if (Cmd != null)
                        {
                            foreach (String s in Cmd)
                            {
                                ErrorMsg _ErrorMsg = new ErrorMsg();

                                if (DeviceInUse != null)
                                {
                                    // An error command is kept only if the device defines it; its
                                    // text and error number then form one ErrorMsg. Names the
                                    // device does not know are skipped without logging.
                                    Command _cmd =
                                    DeviceInUse.GetCommand(s);
                                    if (_cmd != null)
                                    {
                                        _ErrorMsg.ErrorCmdText = _cmd.Text;
                                        // The stored value is cast to tagAgilityError without
                                        // range checking, so numbers outside the enum are kept as
                                        // raw values.
                                        _ErrorMsg.ErrorNum =
                                        (TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError)
                                        loadedDevSpec.ErrorList.GetErrorValueBycommandString(s);

                                        ErrorMsgList.Add(_ErrorMsg);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("Could not open file {0}", file_name);
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error);
            }
            finally
            {
                // Closing here as well releases the reader on the error path too.
                cFileReader.Close();
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(function);

            return loadedDevSpec;
        }

        public Device GetDevice()
        {
            return this.DeviceInUse;
        }

        /// <summary>
        /// RP432, RP512 and RP432MP panels, and any device flagged IsUtf8AgilityWicomm, get UTF-8
        /// bytes; all others get Encoding.Default, the system ANSI code page on .NET Framework. A
        /// character like "é" is two bytes in UTF-8 but one in a single-byte code page, so the
        /// packet length depends on this choice.
        /// </summary>
        private Byte[] GetByteArrayFromString(String str)
        {
            if ((DeviceInUse.Signature == TagSignature.RP432.ToString()) ||
                (DeviceInUse.Signature == TagSignature.RP512.ToString()) ||
                (DeviceInUse.Signature == TagSignature.RP432MP.ToString()) || DeviceInUse.IsUtf8AgilityWicomm)
            {
                return Encoding.UTF8.GetBytes(str);
            }
            else
            {
                return Encoding.Default.GetBytes(str);
            }
        }

        /// <summary>
        /// Fills T2D with two forms of one command: ClearText, the readable string with header and
        /// trailer, and the coded bytes. The bytes pass through Incoder and AddDLE when the command
        /// is encrypted. When no bytes result, the coded text is left unset and an error is logged.
        /// </summary>
        private void WrapTheCommand(string sCommand, string VarName, ref Text2Device T2D)
        {
            ArrayList alIncoderCommandWithDle = new ArrayList();
            Byte[] bCommand;

            try
            {
                // ClearText always holds the plain command, even when the bytes are encoded below.
                T2D.ClearText = CommandPacketHeadTrail.AddHeaderTrailer(sCommand);
                bCommand = GetByteArrayFromString(sCommand);
                alIncoderCommandWithDle.AddRange(bCommand);

                string[] SendVarType;

                // A name such as "X*:2" is reduced to "X": '*' and '&' are removed, and only the
                // part before the first colon is looked up.
                if (VarName.Contains(":"))
                {
                    VarName = VarName.Replace("*", string.Empty);
                    VarName = VarName.Replace("&", string.Empty);
                    SendVarType = VarName.Split(':');
                    if (SendVarType.Length > 0)
                    {
                        VarName = SendVarType[0];
                    }
                }
                Command _cmd = DeviceInUse.GetCommand(VarName);

                if (_cmd != null)
                {
                    if (_cmd.Encrypted)
                    {
                        // Encoding happens only when the command is flagged Encrypted and the
                        // remote id is not "0000"; otherwise the plain bytes added above are sent.
                        if (sRemoteID != "0000")
                        {

                            // Only encoded commands get the "DC1: " prefix on their clear text.
                            T2D.ClearText = T2D.ClearText.Insert(0, "DC1: ");

                            // The plain bytes are dropped so that only encoded bytes go out. If
                            // Incoder returns null, the list stays empty and no coded text is set.
                            alIncoderCommandWithDle.Clear();

                            Byte[] incoderCommand1 = Incoder(bCommand);

                            if (incoderCommand1 != null)
                            {
                                // The last byte of the Incoder result is dropped before AddDLE, so
                                // a 20-byte result becomes 19 bytes. An empty result gives an
                                // array size of -1, which throws and is logged by the catch.
                                byte[] shorter = new byte[incoderCommand1.Length - 1];
                                Array.Copy(incoderCommand1, shorter, shorter.Length);
                                alIncoderCommandWithDle = AddDLE(shorter);
                            }
                            else
                                LoggingObj.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 405, "incoderCommand1 = null");
                        }
                    }
                }

                // For encoded commands AddDLE has already run at this point, so the header and
                // trailer bytes added here are not passed through it.
                if (alIncoderCommandWithDle.Count > 0)
                {
                    ArrayList alIncoderCommandWithDlewithHeaderAndTrailer =
                        CommandPacketHeadTrail.AddHeaderTrailer(alIncoderCommandWithDle);
                    T2D.SetCodedText(alIncoderCommandWithDlewithHeaderAndTrailer);
                }
                else
                    LoggingObj.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 405,
                                        "alIncoderCommandWithDle.Count > 0");
            }
            catch (Exception error)
            {
                // The catch logs the current line taken from a StackFrame built with file info;
                // this number is 0 when debug symbols are not available.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);

                LoggingObj.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), error.ToString());
            }
        }

        /// <summary>
        /// Resets the packet id pool with Clear, then calls SetFree for each id in the given list.
        /// Var2Command fills that list from the ids of commands still queued in cmdForSend.
        /// </summary>
        private void FreeAllNotInUsePacketIDs(List<int> inUse)
        {
            try
            {
                CommandPacketID.Clear();
                foreach (int id in inUse)
                {
                    CommandPacketID.SetFree(id);
                }
            }
            catch (Exception error)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name),
                                          (ulong)sf.GetFileLineNumber(), error.Message.ToString());
            }
        }

        /// <summary>
        /// Maps the Write flag to a Write or Read command type and delegates to the ref overload,
        /// which replaces CmdID with a newly drawn packet id.
        /// </summary>
        public Text2Device Var2Command(
            string VarName,
            string VarValue,
            bool Write,
            ref int CmdID)
        {
            tagCommandType Command = tagCommandType.None;

            if (Write)
                Command = tagCommandType.Write;
            else if (Write == false)
                Command = tagCommandType.Read;

            return Var2Command(VarName, VarValue, Command, ref CmdID);
        }

        /// <summary>
        /// Builds one command frame: two-digit packet id, command text, read or write sign plus
        /// value, the ETB character 0x17, and a two-byte CRC. Returns null when no packet id is
        /// free or the command text is empty. Returns an empty Text2Device for an unknown name or a
        /// caught exception, and in those cases CmdID already holds the new id.
        /// </summary>
        private Text2Device Var2Command(
            string VarName,
            string VarValue,
            tagCommandType CmdType,
            ref int CmdID)
        {
            String function = this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            string CommandTotal = "";
            Text2Device T2D = new Text2Device();

            try
            {
                string CommandText = "";
                // An id the caller still holds is released first, so reusing one CmdID variable
                // across calls does not drain the pool.
                if (CmdID != SendObj._DEFAULT_EMPTY_COMMAND_ID)
                    this.FreePacketID(CmdID);

                CmdID = CommandPacketID.GetID();
                // Pool exhausted. If fewer than 47 commands are queued, the pool is rebuilt from
                // the queued ids before one more draw. With 47 or more queued, the retry runs on
                // the unchanged pool.
                if (CmdID == SendObj._DEFAULT_EMPTY_COMMAND_ID)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(function, 268, "no free ID's");

                    if (cmdForSend.Count() < 47)
                    {
                        List<int> inUse = cmdForSend.GetIDInUse();
                        FreeAllNotInUsePacketIDs(inUse);
                    }

                    CmdID = CommandPacketID.GetID();
                    if (CmdID == SendObj._DEFAULT_EMPTY_COMMAND_ID)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(function, 269, "no free ID's");
                        // Returns null here but an empty Text2Device elsewhere, so callers must
                        // handle both results.
                        return null;
                    }
                }

                // The id is written with at least two digits: 7 becomes "07", while 123 stays
                // "123".
                CommandTotal = String.Format("{0:00}", CmdID);
                Command cmd = DeviceInUse.GetCommand(VarName);
                // An unknown name returns an empty Text2Device, and CmdID keeps the id that was
                // just drawn.
                if (cmd == null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(function, 277, String.Format("command not found {0}", VarName));
                    return T2D;
                }

                CommandText = cmd.Text;
                if (CommandText.Length == 0)
                {
                    String str = null;
                    str = "Var Name Not Exists - " + VarName;
                    _ralnotixLoggingClass.DrvLog.WriteLogError(function, 278, str);
                    return null;
                }
                CommandTotal += CommandText;

                switch (CmdType)
                {
                    case tagCommandType.Write:
                        // A write with a null value is only logged; the frame then carries neither
                        // a write sign nor a value.
                        if (VarValue != null)
                        {
                            CommandTotal += this.GetWriteSign();
                            // Boolean commands send "1" only when the value equals the serialized
                            // form of true, and "0" for any other string.
                            if (cmd.ValueType == typeof(Boolean))
                            {

                                SerializeTypeConvert str = new SerializeTypeConvert();
                                if (VarValue == str.ToString(true))
                                    CommandTotal += "1";
                                else
                                    CommandTotal += "0";
                            }
                            else
                            {
                                CommandTotal += VarValue;
                            }
                        }
                        else
                        {
                            string chrToAdd1 = "Cmd ";
                            chrToAdd1 += VarName;
                            _ralnotixLoggingClass.DrvLog.WriteLogInfo(function, 308,
                                                                   chrToAdd1);
                        }

                        break;
                    case tagCommandType.Read:
                        CommandTotal += this.GetReadSign();
                        break;
                    case tagCommandType.None:
                        break;
                }

                // ETB (0x17) ends the payload and is part of the CRC input.
                CommandTotal += '\u0017';
                // calc CRC of commandTotal
                var buff = CommandPacketCRC.CRC2ByteArr(CommandTotal);
                // The CRC bytes are swapped before hex encoding: buff {A, B} becomes temp {B, A}.
                Byte[] temp = new Byte[2];
                temp[_CRC_FIRST_BYTE] = buff[_CRC_SECOND_BYTE];
                temp[_CRC_SECOND_BYTE] = buff[_CRC_FIRST_BYTE];
                if (temp.Length >= 2)
                    CommandTotal += HexEncoding.ToString(temp);

                // WrapTheCommand uses VarName again to decide whether the bytes are encoded.
                WrapTheCommand(CommandTotal, VarName, ref T2D);
            }
            catch (Exception error)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(function, (ulong)sf.GetFileLineNumber(), error.Message.ToString());
            }
            return T2D;
        }

        #region Free Functions

        /// <summary>
        /// Variant that does not touch the pool: the given CmdID is used as is, with no draw and no
        /// release.
        /// </summary>
        private Text2Device Var2Command(
            string VarName,
            string VarValue,
            bool Write,
            int CmdID)
        {
            tagCommandType Command = tagCommandType.None;

            if (Write)
                Command = tagCommandType.Write;
            else
                Command = tagCommandType.Read;

            return Var2Command(VarName, VarValue, Command, CmdID);
        }

        private Text2Device Var2Command(
            string VarName,
            string VarValue,
            tagCommandType CmdType,
            int CmdID)
        {
            String ModuleName = this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            string CommandTotal = "";
            Text2Device T2D = new Text2Device();
            try
            {
                string CommandText = "";
                // Only a positive id is written as the prefix; with 0 or less, the command is sent
                // without an id.
                if (CmdID > 0)
                {
                    CommandTotal = String.Format("{0:00}", CmdID);
                }

                // This overload has no null check. An unknown name throws on cmd.Text, the catch
                // logs it, and an empty Text2Device is returned.
                Command cmd = DeviceInUse.GetCommand(VarName);
                CommandText = cmd.Text;
                if (CommandText.Length == 0)
                {
                    String str = null;
                    str = "Var Name Not Exists - " + VarName;
                    _ralnotixLoggingClass.DrvLog.WriteLogError(ModuleName, 0, str);
                    return null;
                }

                CommandTotal += CommandText;
                switch (CmdType)
                {
                    case tagCommandType.Write:
                        // Write values follow the same rules as in the ref overload, except that a
                        // null value is logged at debug level.
                        if (VarValue != null)
                        {
                            CommandTotal += this.GetWriteSign();
                            if (cmd.ValueType == typeof(Boolean))
                            {
                                SerializeTypeConvert str = new SerializeTypeConvert();
                                if (VarValue == str.ToString(true))
                                    CommandTotal += "1";
                                else
                                    CommandTotal += "0";
                            }
                            else
                            {
                                CommandTotal += VarValue;
                            }
                        }
                        else
                        {
                            string chrToAdd1 = "Cmd ";
                            chrToAdd1 += VarName;
                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(ModuleName, 0,
                                                                   chrToAdd1);
                        }

                        break;
                    case tagCommandType.Read:
                        CommandTotal += this.GetReadSign();
                        break;
                    case tagCommandType.None:
                        break;
                }

                CommandTotal += '\u0017';
                // calc CRC of commandTotal
                var buff = CommandPacketCRC.CRC2ByteArr(CommandTotal);
                Byte[] temp = new Byte[2];
                temp[_CRC_FIRST_BYTE] = buff[_CRC_SECOND_BYTE];
                temp[_CRC_SECOND_BYTE] = buff[_CRC_FIRST_BYTE];

                if (temp.Length >= _CRC_SECOND_BYTE + 2)
                {
                    CommandTotal += HexEncoding.ToString(temp);
                }

                WrapTheCommand(CommandTotal, VarName, ref T2D);
            }
            catch (Exception error)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(ModuleName,
                                          (UInt64)sf.GetFileLineNumber(), error.Message.ToString());
            }
            return T2D;
        }

        /// <summary>
        /// Public entry point for raw command text: maps write to Write or Read and delegates.
        /// </summary>
        public Text2Device FreeText2Command(String varName, String varValue, bool write, int cmdID)
        {
            tagCommandType commnad = tagCommandType.None;

            if (write)
                commnad = tagCommandType.Write;
            else if (write == false)
            {
                commnad = tagCommandType.Read;
            }

            return FreeText2Command(varName, varValue, commnad, cmdID);
        }

        /// <summary>
        /// VarName is sent as the command text exactly as given and is not looked up in the device.
        /// Only Read adds a sign, and Write adds no value. A positive CmdID becomes the two-digit
        /// prefix; otherwise an error is logged and no prefix is written.
        /// </summary>
        private Text2Device FreeText2Command(String VarName, String VarValue, tagCommandType CmdType, int CmdID)
        {
            String function = this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            Text2Device T2D = new Text2Device();
            string CommandTotal = "";
            try
            {
                string CommandText = "";

                if (CmdID > 0)
                {
                    CommandTotal = String.Format("{0:00}", CmdID);
                }
                else
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(function, 497, "CmdID ID Error");
                    CmdID = CommandPacketID.GetDefault();
                }

                CommandText = VarName;
                // Empty command text returns null.
                if (CommandText.Length == 0)
                {
                    String str = null;
                    str = "VarName Not Exists - ";
                    _ralnotixLoggingClass.DrvLog.WriteLogError(function, 498, str);
                    return null;
                }
                CommandTotal += CommandText;

                switch (CmdType)
                {
                    case tagCommandType.Read:
                        CommandTotal += this.GetReadSign();
                        break;
                    case tagCommandType.None:
                        break;
                    // Write adds nothing here, so a write frame is just the text followed by ETB
                    // and the CRC.
                    case tagCommandType.Write:
                        break;
                    default:
                        break;
                }

                CommandTotal += '\u0017';
                // calc CRC of commandTotal
                var buff = CommandPacketCRC.CRC2ByteArr(CommandTotal);
                Byte[] temp = new Byte[2];
                temp[_CRC_FIRST_BYTE] = buff[_CRC_SECOND_BYTE];
                temp[_CRC_SECOND_BYTE] = buff[_CRC_FIRST_BYTE];
                if (temp.Length >= 2)
                    CommandTotal += HexEncoding.ToString(temp);

                // WrapTheCommand still looks up VarName, so raw text that matches an encrypted
                // command name (or whose part before a colon does) gets encoded.
                WrapTheCommand(CommandTotal, VarName, ref T2D);
            }
            catch (Exception error)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(function, (ulong)sf.GetFileLineNumber(), error.Message.ToString());
            }
            return T2D;
        }

        #endregion Free Functions

        /// <summary>
        /// Scans LocalBundleList in order and passes the first bundle with this id to the Bundle
        /// overload; an id that matches no bundle does nothing.
        /// </summary>
        private void CheckandAndReleaseBundleIfNeeded(Guid BundleID)
        {
            Bundle foundBundle = null;
            foreach (Bundle bundle in LocalBundleList)
            {
                if (bundle.Id == BundleID)
                {
                    foundBundle = bundle;
                    break;
                }
            }

            if (foundBundle != null)
                CheckandAndReleaseBundleIfNeeded(foundBundle);
        }
    }
}
