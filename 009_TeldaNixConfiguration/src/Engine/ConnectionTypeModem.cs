/*
 * Drives an AT-command modem over a serial port and presents the link as events plus synchronous
 * Read and Write calls. Callers set DestinationPhoneNumber, Modem and Signature, then call Open.
 * Open configures and opens the port and signals a main-loop thread, which starts one worker
 * thread to dial out, wait for an incoming call, or hang up. Each worker runs a step machine that
 * sends AT commands and parses the replies with GetModemResault. Received bytes collect in IoBuff
 * and wake either the blocking Read calls or a message-loop thread that raises
 * OnConnectionTypeRcv. Connected, OffHook, ModemStage and Cancel are shared across these threads.
 */
using System;
using System.Threading;
using static TeldaNix.Configuration.Engine.Error.Errors;
using TeldaNix.Configuration.Engine.SerialConnectionApi;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using eSerialComm = TeldaNix.Configuration.Engine.Error.Errors.Comunication.eSerialComm;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Summary description for ConnectionTypeModem.
    /// </summary>
    public class ConnectionTypeModem : IDisposable
    {
        #region Delegate
        /// <summary>
        /// Backing delegate for OnConnectionTypeErr. Serial_OnErr invokes it, and it is null while
        /// nothing is subscribed.
        /// </summary>
        private ConnectionOnErrorEvent _onConnectionTypeErr;
        
        /// <summary>
        /// The accessors update the backing field without a lock. Each one reads the current
        /// delegate, builds the combined or reduced list, and publishes it with CompareExchange
        /// only if no other thread changed the field in between. Otherwise the loop retries from
        /// the newer value, so concurrent subscribe and unsubscribe calls never lose a handler.
        /// </summary>
        public event ConnectionOnErrorEvent OnConnectionTypeErr
        {
            add
            {
                ConnectionOnErrorEvent tempDelegate;
                ConnectionOnErrorEvent oldDelegate;
                do
                {
                    oldDelegate = _onConnectionTypeErr;
                    // Delegate.Combine with a null first argument returns value itself, so the
                    // first subscriber becomes the whole invocation list.
                    tempDelegate = (ConnectionOnErrorEvent)System.Delegate.Combine(oldDelegate, value);
                }
                // CompareExchange returns the value it actually found. If that is not oldDelegate,
                // another add or remove won the race, and the loop rebuilds from the newer list.
                while (System.Threading.Interlocked.CompareExchange(ref _onConnectionTypeErr, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
            remove
            {
                ConnectionOnErrorEvent tempDelegate;
                ConnectionOnErrorEvent oldDelegate;
                do
                {
                    oldDelegate = _onConnectionTypeErr;
                    // Delegate.Remove drops the last matching entry. Removing a handler that was
                    // never added leaves the list unchanged, and removing the only handler yields
                    // null.
                    tempDelegate = (ConnectionOnErrorEvent)System.Delegate.Remove(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onConnectionTypeErr, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
        }

        /// <summary>
        /// Raised only by MessageLoop, and only while RedirectToApplication is true, with each
        /// drained chunk of received data.
        /// </summary>
        private ConnectionOnRcvEvent _onConnectionTypeRcv;

        /// <summary>
        /// Same compare-and-swap subscription pattern as OnConnectionTypeErr, applied to the
        /// receive delegate.
        /// </summary>
        public event ConnectionOnRcvEvent OnConnectionTypeRcv
        {
            add
            {
                ConnectionOnRcvEvent tempDelegate;
                ConnectionOnRcvEvent oldDelegate;
                do
                {
                    oldDelegate = _onConnectionTypeRcv;
                    // Combines onto the snapshot taken just above. If the field changes before the
                    // exchange, the comparison below fails and this runs again.
                    tempDelegate = (ConnectionOnRcvEvent)System.Delegate.Combine(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onConnectionTypeRcv, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
            remove
            {
                ConnectionOnRcvEvent tempDelegate;
                ConnectionOnRcvEvent oldDelegate;
                do
                {
                    oldDelegate = _onConnectionTypeRcv;
                    tempDelegate = (ConnectionOnRcvEvent)System.Delegate.Remove(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onConnectionTypeRcv, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
        }

        /// <summary>
        /// Invoked with only the sender when ConnectProcess or CallbackProcess reaches its
        /// redirect-to-application step, meaning data mode is live.
        /// </summary>
        private ConnectionType.ModemConnectDisconnectEventHandler _onModemConnected;
        public event ConnectionType.ModemConnectDisconnectEventHandler OnModemConnected
        {
            add
            {
                ConnectionType.ModemConnectDisconnectEventHandler tempDelegate;
                ConnectionType.ModemConnectDisconnectEventHandler oldDelegate;
                do
                {
                    oldDelegate = _onModemConnected;
                    // Same retry-until-unchanged combine as the other events.
                    tempDelegate = (ConnectionType.ModemConnectDisconnectEventHandler)System.Delegate.Combine(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemConnected, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
            remove
            {
                ConnectionType.ModemConnectDisconnectEventHandler tempDelegate;
                ConnectionType.ModemConnectDisconnectEventHandler oldDelegate;
                do
                {
                    oldDelegate = _onModemConnected;
                    tempDelegate = (ConnectionType.ModemConnectDisconnectEventHandler)System.Delegate.Remove(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemConnected, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
        }

        /// <summary>
        /// Invoked when DisconnectProcess finishes a hang-up. It is also invoked when NO CARRIER
        /// shows up in received text while Connected is true, in which case Close follows.
        /// </summary>
        private ConnectionType.ModemConnectDisconnectEventHandler _onModemDisconnected;
        public event ConnectionType.ModemConnectDisconnectEventHandler OnModemDisconnected
        {
            add
            {
                ConnectionType.ModemConnectDisconnectEventHandler tempDelegate;
                ConnectionType.ModemConnectDisconnectEventHandler oldDelegate;
                do
                {
                    oldDelegate = _onModemDisconnected;
                    tempDelegate = (ConnectionType.ModemConnectDisconnectEventHandler)System.Delegate.Combine(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemDisconnected, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
            remove
            {
                ConnectionType.ModemConnectDisconnectEventHandler tempDelegate;
                ConnectionType.ModemConnectDisconnectEventHandler oldDelegate;
                do
                {
                    oldDelegate = _onModemDisconnected;
                    tempDelegate = (ConnectionType.ModemConnectDisconnectEventHandler)System.Delegate.Remove(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemDisconnected, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
        }

        /// <summary>
        /// Carries eConnectStatus progress from the workers and the receive paths: InitModem, Dial,
        /// WaitForCall, HangUp, Ringing, PickUp, Busy, NoAnswer, NoCarrier, NoDialToneDial, Error
        /// and ErrorDisconnect.
        /// </summary>
        private ConnectionOnStatusEvent _onModemStatus;
        public event ConnectionOnStatusEvent OnModemStatus
        {
            add
            {
                ConnectionOnStatusEvent tempDelegate;
                ConnectionOnStatusEvent oldDelegate;
                do
                {
                    oldDelegate = _onModemStatus;
                    tempDelegate = (ConnectionOnStatusEvent)System.Delegate.Combine(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemStatus, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
            remove
            {
                ConnectionOnStatusEvent tempDelegate;
                ConnectionOnStatusEvent oldDelegate;
                do
                {
                    oldDelegate = _onModemStatus;
                    tempDelegate = (ConnectionOnStatusEvent)System.Delegate.Remove(oldDelegate, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _onModemStatus, tempDelegate, oldDelegate)
                    != oldDelegate);
            }
        }


        #endregion

        #region Fields
        /// <summary>
        /// Thread running MessageLoop. The constructor starts it and Dispose aborts it.
        /// </summary>
        private System.Threading.Thread MsgLoop;
        /// <summary>
        /// Per instance, created by the constructor. Roles in both
        /// arrays: 1 text identified, 2 timeout, 3 max bytes. ReadWaitHandles[4] is set by Close to
        /// wake a blocked Read.
        /// </summary>
        private System.Threading.ManualResetEvent[] ThreadWaitHandles;
        /// <summary>
        /// Waited on by both Read overloads. Serial_OnRcv sets its entries 1 to 3 only while
        /// bReadSync is true.
        /// </summary>
        private System.Threading.ManualResetEvent[] ReadWaitHandles;
        /// <summary>
        /// Thread running MainLoopProcess, which turns signals in ConnectThreadWaitHandles into
        /// worker threads.
        /// </summary>
        private System.Threading.Thread MainLoop;
        /// <summary>
        /// Indexed by eConnectWaitHandles. Open sets Connect or Call, StartListeningForCallBackMode
        /// sets Call, and Close sets Disconnect. ResetAllMainLoopEvent clears them.
        /// </summary>
        private static System.Threading.ManualResetEvent[] ConnectThreadWaitHandles;
        /// <summary>
        /// Each worker kind is tracked by one field. The Abort helpers null the field once the
        /// thread has stopped or their wait has expired.
        /// </summary>
        private System.Threading.Thread ConnectProc;
        private System.Threading.Thread DisconnectProc;
        private System.Threading.Thread CallbackProc;

        /// <summary>
        /// Compared with TagSignature names to choose UTF-8 encoding, an alternate init string and
        /// half-duplex registers.
        /// </summary>
        public String Signature;
        /// <summary>
        /// When true, commands are encoded as UTF-8 whatever Signature holds.
        /// </summary>
        public Boolean IsUtf8AgilityWicomm = false;
        private SerialConnection ss;
        /// <summary>
        /// Staging buffer shared by Read and MessageLoop. Both drain IoBuff into it, and
        /// ArrByteReadBufferPos holds the byte count of the most recent drain.
        /// </summary>
        private byte[] ArrByteReadBuffer = new byte[4096];
        private int ArrByteReadBufferPos;
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Accumulates bytes from Serial_OnRcv until Read or MessageLoop drains them with Get.
        /// Serial_OnRcv also scans its text for NO CARRIER.
        /// </summary>
        public IOBuffers IoBuff;
        /// <summary>
        /// Routing switch for receive signals. When true, they go to ReadWaitHandles for the
        /// synchronous Read used during AT exchanges. When false, they go to ThreadWaitHandles for
        /// MessageLoop. Only RerouteIncommingCommunication changes it.
        /// </summary>
        private bool bReadSync = false;
        /// <summary>
        /// Gate for raising OnConnectionTypeRcv, always set together with bReadSync.
        /// </summary>
        private bool RedirectToApplication;
        /// <summary>
        /// Number dialled by ConnectProcess. It must be set before Open starts a connect, because
        /// an empty value fails the Dial step at once.
        /// </summary>
        public string DestinationPhoneNumber;
        /// <summary>
        /// Modem profile supplying the init strings (STR0, STR1, STR_GSM), the dial prefix, and the
        /// SleepTime pause taken before most commands.
        /// </summary>
        public ModemType Modem;
        /// <summary>
        /// Set true when a connect or callback reaches its redirect step. It is cleared when a new
        /// attempt starts and by DisconnectProcess. Close waits on it, and NO CARRIER handling
        /// branches on it.
        /// </summary>
        private bool Connected = false;
        /// <summary>
        /// Set by DialToDevice and by WaitForCallFromDevice before their commands, and cleared only
        /// by Close. While it or Connected is true, Close runs the full hang-up path.
        /// </summary>
        private bool OffHook = false;
        /// <summary>
        /// Failure counter for the worker step machines. Reaching 3 ends their loops, and fatal
        /// steps set it to 3 directly.
        /// </summary>
        private int ConnectError = 0;
        /// <summary>
        /// Set by Close and DisconnectProcess so that ConnectProcess and CallbackProcess leave
        /// their loops at the next step. Each worker clears it on exit.
        /// </summary>
        private bool Cancel = false;
        /// <summary>
        /// Chosen by Open. ConTypeModemGsm makes InitModem send STR_GSM instead of STR1.
        /// </summary>
        private eConnectionType eCurrentConnectionType = eConnectionType.ConTypeModem;
        /// <summary>
        /// The modem step waiting for its result.
        /// </summary>
        private enum eModemStage { None, OnConnect, OnDisconnect, OnCallback }
        /// <summary>
        /// Positions in ConnectThreadWaitHandles; WaitAny serves the lowest set one first.
        /// </summary>
        private enum eConnectWaitHandles { InterruptMainLoop, Connect, Disconnect, Call }
        /// <summary>
        /// Records which worker currently owns the modem. MainLoopProcess uses it to keep a running
        /// worker of the requested kind, and Close uses it with OffHook to decide whether AT
        /// traffic is needed.
        /// </summary>
        private eModemStage ModemStage = eModemStage.None;
        /// <summary>
        /// Enables the half-duplex registers in InitModem, provided the other conditions there also
        /// hold.
        /// </summary>
        public bool isHalfDuplex = true;
        /// <summary>
        /// Copied from Open. When true, DialToDevice first waits only AutoAnswerMachineDelay
        /// seconds for a result before hanging up and dialling again.
        /// </summary>
        private bool AutoAnswerMachine = false;
        private int AutoAnswerMachineDelay = 6;
        /// <summary>
        /// Set once by Dispose. MainLoopProcess and MessageLoop test it between waits and exit
        /// their loops when it is set.
        /// </summary>
        private bool _disposed = false;
        #endregion
        
        #region Members
        
        /// <summary>
        /// Auto-answer register value sent by WaitForCallFromDevice. StopAutoAnswer sends the
        /// opposite setting as a literal string.
        /// </summary>
        const string WAIT_FOR_CALL_DEFAULT_STR = "S0=1";
        const string STOP_WAIT_FOR_CALL_DEFAULT_STR = "S0=0";

        /// <summary>
        /// ATH is written by GoToModemDisconnectMode, while H0 is prefixed with AT by HangUpLine.
        /// </summary>
        const string MODEM_DEFAULT_DISCONNECT = "ATH";
        const string MODEM_DEFAULT_HANG_UP = "H0";

        /// <summary>
        /// Escape sequence written by GoToModemCommandMode and GoToModemDisconnectMode to leave
        /// data mode, with pauses around it.
        /// </summary>
        const string MODEM_COMMAND_MODE = "+++";
        const string MODEM_COMMAND = "AT";
        const string MODEM_COMMAND_ENTER = "\r";
        const string MODEM_WAIT_FOR_CONNECT_TIMEOUT = "S7=90";
        const int MODEM_ESC_PAUSE_TIME_OUT = 50;
        /// <summary>
        /// Milliseconds of silence kept before each escape sequence is written.
        /// </summary>
        const int ESC_PAUSE_TIME_OUT = 1200;        
        const string MODEM_ESC_PAUSE_TIMEOUT = "S12=";
        const string SUPPORT_HALF_DUPLEX = "S91=0S10=254";

        /// <summary>
        /// Reply tokens searched for in received text. Where several are checked, the CONNECT speed
        /// variants come before bare CONNECT, because CONNECT is a substring of both.
        /// </summary>
        const string MODEM_LINE_OK = "OK";
        const string MODEM_LINE_CONNECT = "CONNECT";
        const string MODEM_LINE_CONNECT_9600 = "CONNECT 9600";
        const string MODEM_LINE_CONNECT_2400 = "CONNECT 2400";
        const string MODEM_LINE_RING = "RING";
        const string MODEM_LINE_NO_CARRIER = "NO CARRIER";
        const string MODEM_LINE_ERROR = "ERROR";
        const string MODEM_LINE_NO_DIAL_TONE = "NO DIALTONE";
        const string MODEM_LINE_BUSY = "BUSY";
        const string MODEM_LINE_NO_ANSWER = "NO ANSWER";
        const string MODEM_LINE_DELAYED = "DELAYED";


        /// <summary>
        /// Reused as the 200 ms poll step by the Abort helpers and ClosePort.
        /// </summary>
        const int MODEM_PAUSE_BETWEEN_CHAR = 200;
        /// <summary>
        /// Milliseconds DialToDevice waits for the result of the normal dial, which is 90 s.
        /// </summary>
        const int MODEM_WAIT_FOR_CONNECT = 90000;
        /// <summary>
        /// Error count at which ConnectProcess stops retrying.
        /// </summary>
        const int MAX_CONNECT_ERROR = 3;
        /// <summary>
        /// Read-filter timeout in milliseconds set by DialToDevice before it dials.
        /// </summary>
        const int MODEM_DEFAULT_TIME_OUT = 50000;

        /// <summary>
        /// Static lock object taken by Open, Close, ClosePort and OpenPort, so these serialize
        /// across every instance. Monitor is re-entrant, which lets Open and Close call ClosePort
        /// and OpenPort while already holding it.
        /// </summary>
        private static int[] SyncParam = new int[1];
        private String ModuleName;
        private String ClassName;

        #endregion

        #region Destructor
        
        /// <summary>
        /// Tears down in this order: mark the instance disposed so both loops stop testing, abort
        /// every thread, close the port, then close the receive events. A second call returns at
        /// once.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            if (MsgLoop!=null)
            {
                MsgLoop.Abort();
            }
            if (MainLoop != null)
            {
                MainLoop.Abort();
            }
            if (ConnectProc != null)
            {
                ConnectProc.Abort();
            }
            if (DisconnectProc != null)
            {
                DisconnectProc.Abort();
            }
            if (CallbackProc != null)
            {
                CallbackProc.Abort();
            }
            // ClosePort also unhooks Serial_OnRcv and Serial_OnErr, so the port is released before
            // the events those handlers set are closed.
            ClosePort();
            foreach (System.Threading.ManualResetEvent h in ThreadWaitHandles)
            {
                h.Close();
            }
            foreach (System.Threading.ManualResetEvent h in ReadWaitHandles)
            {
                h.Close();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Passes null so the logger is fetched from the AppDomain.
        /// </summary>
        public ConnectionTypeModem() : this(null)
        { }

        /// <summary>
        /// Builds the buffers and events, then starts the message-loop and main-loop threads before
        /// any port exists. Both threads block in WaitAny until received data, Open or Close
        /// signals them.
        /// </summary>
        public ConnectionTypeModem(RalnotixLoggingClass RLC)
        {
            // GetCurrentMethod here returns the constructor, so ClassName becomes this type's name
            // and is used as the prefix in FunctionName.
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                // Precondition when RLC is null: a logger must be stored in the AppDomain under
                // this key. Otherwise the cast yields null, the next line throws
                // NullReferenceException, and construction fails.
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            IsUtf8AgilityWicomm = false;
            IoBuff = new IOBuffers(_RalnotixLoggingClass);
            //WaitHandles init
            ThreadWaitHandles = new System.Threading.ManualResetEvent[6]{	new System.Threading.ManualResetEvent(false),
                                                new System.Threading.ManualResetEvent(false),
                                                new System.Threading.ManualResetEvent(false),
                                                new System.Threading.ManualResetEvent(false),
                                                new System.Threading.ManualResetEvent(false),
                                                new System.Threading.ManualResetEvent(false)};
            ReadWaitHandles = new System.Threading.ManualResetEvent[6]{	   new System.Threading.ManualResetEvent(false),
                                                  new System.Threading.ManualResetEvent(false),
                                                  new System.Threading.ManualResetEvent(false),
                                                  new System.Threading.ManualResetEvent(false),
                                                  new System.Threading.ManualResetEvent(false),
                                                  new System.Threading.ManualResetEvent(false)};
            if ((ThreadWaitHandles != null) && (ReadWaitHandles != null))
            {
                MsgLoop = new Thread(new ParameterizedThreadStart(MessageLoop));
                if (MsgLoop != null)
                {
                    MsgLoop.Start(this);
                    MsgLoop.Name = "ConnectionTypeModem.MessageLoop";
                    MsgLoop.IsBackground = true;
                }
            }


            // Four events in eConnectWaitHandles order, all initially unsignalled. MainLoopProcess
            // waits on them.
            ConnectThreadWaitHandles = new System.Threading.ManualResetEvent[4] { new System.Threading.ManualResetEvent(false),
                                                                                  new System.Threading.ManualResetEvent(false),
                                                                                  new System.Threading.ManualResetEvent(false),
                                                                                  new System.Threading.ManualResetEvent(false) };
            if (ConnectThreadWaitHandles != null)
            {
                MainLoop = new Thread(new ParameterizedThreadStart(MainLoopProcess));
                if (MainLoop != null)
                {
                    MainLoop.Start(this);
                    MainLoop.Name = "ConnectionTypeModem.ConnectDisconnectProcess";
                    // Both loops are background threads, so neither keeps the process alive. Name
                    // and IsBackground are set after Start.
                    MainLoop.IsBackground = true;
                }
            }

            // Empty until the caller assigns it, and empty makes ConnectProcess fail its Dial
            // step.
            DestinationPhoneNumber = string.Empty;
            Modem = new ModemType();
        }
         
        /// <summary>
        /// Forwards serial errors to OnConnectionTypeErr with the same text and ID, with this
        /// instance as the sender.
        /// </summary>
        private void Serial_OnErr(Object sender, SerialConnectionOnErrorEventArgs e)
        {
            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            if (_onConnectionTypeErr != null)
            {
                _onConnectionTypeErr(this, new ConnectionOnErrorEventArgs(e.sErrorText, e.ErrorID));
            }
        }
        /// <summary>
        /// Returns "ClassName.method", or an empty string when either part is null. Several callers
        /// ignore the result.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            String funcName = string.Empty;
            if ((ClassName != null) && (funcNameIn != null))
            {
                funcName = String.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return funcName;
        }

        /// <summary>
        /// Receive callback attached by Open. It appends the bytes to IoBuff, checks for carrier
        /// loss, then wakes whichever waiter bReadSync selects. Zero-length notifications are
        /// ignored entirely.
        /// </summary>
        private void Serial_OnRcv(Object sender, SerialConnectionOnRcvEventArgs RcvErg)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (RcvErg.BuffArrByteLength > 0)
                {
                    IoBuff.Add(RcvErg.BuffArrByte, RcvErg.BuffArrByteLength);
                    // The NO CARRIER search runs on the text IoBuff returns after this append.
                    string Buff = IoBuff.ToString();
                    if (Buff.Contains(MODEM_LINE_NO_CARRIER))
                    {
                        _RalnotixLoggingClass.ApplLog.Information("Line Was Disconnected by Device", funcName);
                        // If Connected is true, a live data call dropped, so subscribers are told
                        // and Close hangs up and releases the port. If not connected but off-hook,
                        // a dial or wait is still in progress, so only a NoCarrier status is
                        // raised.
                        if (Connected)
                        {
                            if (_onModemDisconnected != null)
                            {
                                _onModemDisconnected(this);
                            }
                            _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 210, "Line Was Disconnected by Device");
                            Close();
                        }
                        else
                            if (OffHook)
                            {
                                if (_onModemStatus != null)
                                {
                                    _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.NoCarrier));
                                }
                            }
                    }
                    _RalnotixLoggingClass.DrvLog.WriteLogDebug(funcName,213, Buff);
                    
                    // In application mode (bReadSync false) MessageLoop is woken. During command
                    // exchanges (true) a blocked Read is woken instead. End-event kinds other than
                    // the three listed wake neither.
                    if (!bReadSync)
                    {
                        switch (RcvErg.eEndEvent)
                        {
                            case SerialConnection.eEventFillterType.TextIdentified:
                                ThreadWaitHandles[1].Set();
                                break;
                            case SerialConnection.eEventFillterType.TimeOut:
                                ThreadWaitHandles[2].Set();
                                break;
                            case SerialConnection.eEventFillterType.MaxByte:
                                ThreadWaitHandles[3].Set();
                                break;
                        }
                    }
                    else
                    {
                        switch (RcvErg.eEndEvent)
                        {
                            case SerialConnection.eEventFillterType.TextIdentified:
                                ReadWaitHandles[1].Set();
                                break;
                            case SerialConnection.eEventFillterType.TimeOut:
                                ReadWaitHandles[2].Set();
                                break;
                            case SerialConnection.eEventFillterType.MaxByte:
                                ReadWaitHandles[3].Set();
                                break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Records this frame's line number. That number is 0 when no debug symbols are
                // available.
                System.Diagnostics.StackTrace objStackTrace = new System.Diagnostics.StackTrace(
                        new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame objStackFrame = objStackTrace.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, (ulong)objStackFrame.GetFileLineNumber(), ex.ToString());
            }
        }

        /// <summary>
        /// Asks the main loop to start CallbackProcess on the already open port, then sleeps 10 ms
        /// before returning.
        /// </summary>
        public void StartListeningForCallBackMode()
        {
            ConnectThreadWaitHandles[3].Set();
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Opens the port and starts a connection. If the open port already is nPort, it returns Ok
        /// without applying the new settings or signalling the main loop. Otherwise it closes the
        /// old port, configures a new SerialConnection, and after a successful open signals the
        /// main loop to dial (WaitForACall false) or wait for a call (true). The dialled number
        /// comes from DestinationPhoneNumber.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(	int nPort, int nBaudRate,
         												System.IO.Ports.Parity nParity,
        												System.IO.Ports.StopBits nStop,
        												int nDataLen, String DialNumber,
                                                        eConnectionType eConType,
                                                        Boolean AutoAnsweringMachine,
                                                        int AutoAnsMachineDelay,
                                                        Boolean WaitForACall)
        {
            GeneralErrorObj.tagAgilityError eResault = GeneralErrorObj.tagAgilityError.Unknown;
            bool lockTaken = false;
            try
            {
                // A timeout of -1 waits indefinitely, so the lock is held for the rest of the
                // method.
                lockTaken = System.Threading.Monitor.TryEnter(SyncParam, -1);
               
                if (ss != null)
                {
                    if (ss.CommObj != null)
                    {
                        if ((ss.CommObj.IsOpen) &&
                            (ss.nPortId == nPort))
                        {
                            return GeneralErrorObj.tagAgilityError.Ok;
                        }
                    }
                    // Reached when ss exists but its port is closed or is a different port.
                    // ClosePort re-enters SyncParam, which Monitor allows.
                    ClosePort();
                }
                ss = new SerialConnection(_RalnotixLoggingClass);
                if (ss != null)
                {
                    eCurrentConnectionType = eConType;
                    // Handlers are attached before the port opens. ClosePort later removes these
                    // same two handlers.
                    ss.OnRcv += new SerialConnectionOnRcvEventHandler(Serial_OnRcv);
                    ss.OnErr += new SerialConnectionOnErrorEventHandler(Serial_OnErr);
                    ss.nPortId = nPort;
                    ss.nBaudRate = nBaudRate;
                    ss.nParity = nParity;
                    ss.nStop = nStop;
                    ss.nDataLen = nDataLen;
                    AutoAnswerMachine = AutoAnsweringMachine;
                    AutoAnswerMachineDelay = AutoAnsMachineDelay;
                    // Clears receive and main-loop events left from an earlier session before the
                    // new port can signal them.
                    ResetAllEvent();
                    System.Threading.Thread.Sleep(100);
                    // Passing true allows OpenPort one close-and-retry. On failure the beep and
                    // the error code are the only outcome, and no connect is signalled.
                    eResault = OpenPort(true);
                    if (eResault != GeneralErrorObj.tagAgilityError.Ok)
                    {
                        System.Console.Beep();
                        return eResault;
                    }
                    // The main loop starts ConnectProcess or CallbackProcess on its own thread, so
                    // Open returns before the modem answers.
                    if (WaitForACall == false)
                    {
                        ConnectThreadWaitHandles[(int)eConnectWaitHandles.Connect].Set();
                    }
                    else
                    {
                        ConnectThreadWaitHandles[(int)eConnectWaitHandles.Call].Set();
                    }
                    System.Threading.Thread.Sleep(10);
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 375, ex.Message.ToString());
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(SyncParam);
                }
            }
            return GeneralErrorObj.tagAgilityError.Ok;
        }
        
        /// <summary>
        /// Accepts a port name and keeps only its digits, so "COM3" becomes "3" and opens port 3.
        /// If no digit remains, Convert.ToInt32("") throws FormatException, which is logged, and
        /// port 1 is used. A null name also ends in the catch with port 1.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(String sPort, int nBaudRate,
                                                      System.IO.Ports.Parity nParity,
                                                      System.IO.Ports.StopBits nStop,
                                                      int nDataLen, String DialNumber,
                                                      eConnectionType eConType,
                                                      Boolean AutoAnsweringMachine, 
                                                      int AutoAnsMachineDelay,
                                                      Boolean WaitForACall)
        {
            int			nPort = 1;
            try
            {
                for (int i =0; i<sPort.Length; i++)
                {
                    if (!Char.IsDigit(sPort[i]))
                    {
                        sPort = sPort.Remove(i, 1);
                        // Steps back after Remove so the character that shifted into position i is
                        // tested too. For "COM12" this yields "12".
                        i--;
                    }
                }
                nPort = Convert.ToInt32(sPort);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.StackTrace objStackTrace = new System.Diagnostics.StackTrace(
                        new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame objStackFrame = objStackTrace.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name),
                                                        (ulong)objStackFrame.GetFileLineNumber(),
                                                        ex.ToString());
            }
            // All other settings pass through unchanged to the numeric overload.
            return Open(nPort, nBaudRate, nParity, nStop, nDataLen, DialNumber, eConType,AutoAnsweringMachine,AutoAnsMachineDelay,WaitForACall);
        }

        /// <summary>
        /// Closes and also signals Disconnect to the main loop.
        /// </summary>
        public int Close()
        {
            return Close(true);
        }

        /// <summary>
        /// With a call active or a worker running, it cancels the workers, optionally asks MainLoop
        /// to hang up, and waits for Connected to drop. It then resets the modem and releases the
        /// port. Otherwise it only stops the workers, closes the port and returns -1. It returns 0
        /// after the full path, including when an exception was logged.
        /// </summary>
        public int Close(Boolean SetThreadEvent)
        {
            String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            bool lockTaken = false;
            try
            {

                lockTaken = System.Threading.Monitor.TryEnter(SyncParam, -1);

                // Idle case: nothing is off-hook and no worker owns the modem, so no AT traffic is
                // needed.
                if ((OffHook == false) &&
                   (ModemStage == eModemStage.None))
                {
                    AbortConnectDisconnectCallback();
                    ClosePort();
                    return -1;
                }
                // OffHook is cleared first because DisconnectProcess loops while Connected or
                // OffHook is true, and Connected is the only one of the two it clears itself.
                OffHook = false;
                // Makes a running ConnectProcess or CallbackProcess stop at its next step.
                Cancel = true;
                ReadWaitHandles[4].Set();
                // Drops pending Connect and Call requests so the main loop does not restart a
                // connection. InterruptMainLoop is left as it is.
                ResetAllMainLoopEvent(false);
                // DisconnectProcess passes false when it calls Close itself, so it does not queue
                // another disconnect.
                if (SetThreadEvent == true)
                {
                    ConnectThreadWaitHandles[(int)eConnectWaitHandles.Disconnect].Set();
                }
                System.Threading.Thread.Sleep(10);
                int i = 0;
                // Polls every 500 ms for at most ten sleeps, about 5 s. The counter i runs 0 to 9,
                // and the break comes after the sleep at i = 9. DisconnectProcess is what sets
                // Connected to false.
                while ((Connected == true))
                {
                    System.Threading.Thread.Sleep(500);
                    if (i > 8)
                    {
                        break;
                    }
                    i++;
                }

                // Whatever still runs after the wait is aborted. The modem is then escaped to
                // command mode and reset, pending data and events are cleared, and the port is
                // closed.
                AbortConnectDisconnectCallback();
                ResetModem(true);
                CancelAllOperation();
                ClosePort();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.StackTrace objStackTrace = new System.Diagnostics.StackTrace(
                    new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame objStackFrame = objStackTrace.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName,
                                                        (ulong)objStackFrame.GetFileLineNumber(),
                                                        ex.ToString());
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(SyncParam);
                }
            }
            return 0;
        }

        /// <summary>
        /// Encodes commands as UTF-8 for the three TagSignature values listed or when
        /// IsUtf8AgilityWicomm is set. Otherwise it uses Encoding.Default, whose code page depends
        /// on the platform. AT commands themselves are ASCII, so the choice only affects non-ASCII
        /// characters.
        /// </summary>
        private byte[] GetByteArrayFromString(String str)
        {
            if ((Signature == TagSignature.RP432.ToString()) ||
                (Signature == TagSignature.RP512.ToString()) ||
                (Signature == TagSignature.RP432MP.ToString()) ||
                (IsUtf8AgilityWicomm == true))
            {
                return System.Text.Encoding.UTF8.GetBytes(str);
            }
            return System.Text.Encoding.Default.GetBytes(str);
        }

        /// <summary>
        /// Convenience form that encodes the command and waits up to 5000 ms for a reply token.
        /// </summary>
        private String SendModem(String CmdToSend)
        {
            int nWaitTimeOut = 5000;
            return SendModem(GetByteArrayFromString(CmdToSend), nWaitTimeOut, true);
        }

        /// <summary>
        /// Arms the receive filter, writes the bytes, and optionally waits for GetModemResault. It
        /// returns the canonical reply token, such as "OK" or "CONNECT 9600". It returns empty on a
        /// timeout, on an exception, or when not waiting.
        /// </summary>
        private String SendModem(byte[] CmdToSend, int nTimeOut, Boolean WaitForResault)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            String resault = string.Empty;
            try
            {
                // Filter of nTimeOut ms, a maximum count of 1 and no end text. It is set before
                // writing so the reply is captured under these settings.
                SetReadFillter(nTimeOut, 1, "");
                Write(new System.Collections.ArrayList(CmdToSend));
                if (WaitForResault)
                {
                    resault = GetModemResault(nTimeOut);
                }
            }
            catch (System.Exception e)
            {
                String msg = "Error Init Modem - ";
                msg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, msg);
                _RalnotixLoggingClass.ApplLog.Error(e, funcName);
            }
            return resault;
        }

        /// <summary>
        /// True only when ss exists and its port object reports open. Every command helper checks
        /// it before writing.
        /// </summary>
        private Boolean IsComOpen()
        {
            if ((ss == null) ||
                (ss.CommObj == null) ||
                (!ss.CommObj.IsOpen))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets without first escaping to command mode.
        /// </summary>
        private eSerialComm ResetModem()
        {
            return ResetModem(false);
        }

        /// <summary>
        /// Waits Modem.SleepTime ms, then sends AT plus Modem.STR0. It returns Success only when
        /// the reply token is exactly OK. CommandModeNeeded first sends the escape sequence, as
        /// Close does after a call.
        /// </summary>
        private eSerialComm ResetModem(Boolean CommandModeNeeded)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            eSerialComm eResult = eSerialComm.Unknown;

            if (!IsComOpen())
            {
                return eSerialComm.CouldNotOpenPort;
            }
            
            try
            {
                if (CommandModeNeeded)
                {
                    GoToModemCommandMode();
                }
                System.Threading.Thread.Sleep(Modem.SleepTime);
                String szReset = MODEM_COMMAND + Modem.STR0 + MODEM_COMMAND_ENTER;
                String szResault = SendModem(szReset);
                // GetModemResault returns the first token in its priority list. An accumulated
                // reply holding both CONNECT and OK therefore yields CONNECT and counts as a
                // failure here.
                if (szResault == MODEM_LINE_OK)
                {
                    eResult = eSerialComm.Success;
                }
            }
            catch (System.Exception e)
            {
                String msg = "Error Init Modem - ";
                msg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 491, msg);
                _RalnotixLoggingClass.ApplLog.Error(e, funcName);
            }
            return eResult;
        }
        
        /// <summary>
        /// Two-step init: first the reset string STR0, then the profile string. Success requires OK
        /// to the second command; otherwise the modem is reset again.
        /// </summary>
        private eSerialComm InitModem()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            eSerialComm eResult = eSerialComm.Unknown;

            if (!IsComOpen())
            {
                return eSerialComm.CouldNotOpenPort;
            }
            
            try
            {
                String szReset = string.Empty;
                String szResault = string.Empty;
                szReset = MODEM_COMMAND + Modem.STR0 + MODEM_COMMAND_ENTER;
                System.Threading.Thread.Sleep(Modem.SleepTime);
                szResault = SendModem(szReset);
                if (szResault == MODEM_LINE_OK)
                {
                    // GSM connections use STR_GSM. Every other connection type uses STR1, possibly
                    // swapped and extended below.
                    switch (eCurrentConnectionType)
                    {
                        case eConnectionType.ConTypeModemGsm:
                            szReset = MODEM_COMMAND + Modem.STR_GSM + MODEM_COMMAND_ENTER;
                            break;
                        default:
                            if ((Signature == TagSignature.RP432.ToString()) ||
                                (Signature == TagSignature.RP512.ToString()) ||
                                (Signature == TagSignature.RP432MP.ToString()))
                            {
                                // This assignment persists in Modem, so later inits on this
                                // instance keep the alternate string even if Signature changes.
                                if (!String.IsNullOrEmpty(Modem.STR1LightSysCompatible))
                                {
                                    Modem.STR1 = Modem.STR1LightSysCompatible;
                                }
                            }
                            String halfDuplexRegisters = "";
                            // Half-duplex registers are appended only when all four hold:
                            // isHalfDuplex, the profile supports it, Signature is one of the three
                            // listed values, and the port runs at 300 baud. At 1200 baud nothing
                            // is appended.
                            if ((isHalfDuplex ) && (Modem.IsSupportHalfDuplexIn300) )
                            {
                                if (
                                        (Signature == TagSignature.RP432.ToString()) ||
                                        (Signature == TagSignature.RP512.ToString()) ||
                                        (Signature == TagSignature.RP432MP.ToString()) )
                                {
                                    if (ss.nBaudRate == 300)
                                    {
                                        halfDuplexRegisters = SUPPORT_HALF_DUPLEX;
                                    }
                                }
                            }
                            // Any register string is concatenated after STR1 into a single AT
                            // command line.
                            szReset = MODEM_COMMAND + Modem.STR1 + halfDuplexRegisters + MODEM_COMMAND_ENTER;
                            break;
                    }
                }
                System.Threading.Thread.Sleep(Modem.SleepTime);
                szResault = SendModem(szReset);
                if (szResault == MODEM_LINE_OK)
                {
                    eResult = eSerialComm.Success;
                }
                else
                {
                    ResetModem();
                }
            }
            catch (System.Exception e)
            {
                String msg = "Error Init Modem - ";
                msg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 466, msg);
                _RalnotixLoggingClass.ApplLog.Error(e, funcName);
            }
            return eResult;
        }

        /// <summary>
        /// Sends ATS0=0 after the usual pause and returns Success on OK.
        /// </summary>
        private eSerialComm StopAutoAnswer()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            eSerialComm eResult = eSerialComm.Unknown;

            try
            {
                if (!IsComOpen())
                {
                    return eSerialComm.CouldNotOpenPort;
                }
                String Cmd = string.Empty;
                Cmd = "ATS0=0\r";
                System.Threading.Thread.Sleep(Modem.SleepTime);
                String szResault = SendModem(Cmd);
                if (szResault == MODEM_LINE_OK)
                {
                    eResult = eSerialComm.Success;
                }
            }
            catch (System.Exception e)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 535, e.ToString());
                _RalnotixLoggingClass.ApplLog.Error(e, funcName);
            }
            return eResult;
        }

        /// <summary>
        /// Sends ATH0 up to three times, waiting 1000 ms for each reply and stopping at the first
        /// OK. If none comes, a failure is logged and Unknown is returned.
        /// </summary>
        private eSerialComm HangUpLine()
        {
            eSerialComm		eResault = eSerialComm.Unknown;
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
	
	        try
            {
                if (!IsComOpen())
                {
                    return eSerialComm.CouldNotOpenPort;
                }
                String Disconnect = string.Empty;
                String LineStat = string.Empty;
		        for(int i=0 ; i<3 ; i++)
		        {
                    Disconnect = MODEM_COMMAND + MODEM_DEFAULT_HANG_UP + MODEM_COMMAND_ENTER;
                    System.Threading.Thread.Sleep(Modem.SleepTime);
			        LineStat = SendModem(GetByteArrayFromString(Disconnect), 1000, true);
			        if(LineStat == MODEM_LINE_OK)
				        break;
		        }

		        if(LineStat == MODEM_LINE_OK)
		        {
			        eResault = eSerialComm.Success;
		        }
		        else
		        {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, "Modem HangUp command Fail");
		        }
	        }
	        catch(System.Exception e)
            {
                string sMsg = string.Empty;
                sMsg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, sMsg);
            }
	        return eResault;
        }

        /// <summary>
        /// Clears queued main-loop requests. InterruptMainLoop is cleared only when ResetExit is
        /// true: ResetAllEvent passes true, while Close and MainLoopProcess pass false.
        /// </summary>
        private void ResetAllMainLoopEvent(Boolean ResetExit)
        {
	        ConnectThreadWaitHandles[(int)eConnectWaitHandles.Call].Reset();
            ConnectThreadWaitHandles[(int)eConnectWaitHandles.Connect].Reset();
            ConnectThreadWaitHandles[(int)eConnectWaitHandles.Disconnect].Reset();
	        if (ResetExit)
		        ConnectThreadWaitHandles[(int)eConnectWaitHandles.InterruptMainLoop].Reset();
        }

	    /// <summary>
	    /// Resets all six events in each receive array plus all four main-loop events, so no stale
	    /// signal carries into the next session. It returns -1 only if a reset throws.
	    /// </summary>
	    private int ResetAllEvent()
        {
	        String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
	        int		nErrorCode = 0;

            try
            {
                ThreadWaitHandles[4].Reset();
                ThreadWaitHandles[3].Reset();
                ThreadWaitHandles[1].Reset();
                ThreadWaitHandles[2].Reset();
                ThreadWaitHandles[0].Reset();
                ThreadWaitHandles[5].Reset();

                ReadWaitHandles[4].Reset();
                ReadWaitHandles[3].Reset();
                ReadWaitHandles[1].Reset();
                ReadWaitHandles[2].Reset();
                ReadWaitHandles[0].Reset();
                ReadWaitHandles[5].Reset();

                ResetAllMainLoopEvent(true);
	        }
	        catch(System.Exception e)
            {
                string sMsg = string.Empty;
                sMsg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 567, sMsg);
		        nErrorCode = -1;
	        }
            // Sleep(0) yields the rest of the time slice to other ready threads.
            System.Threading.Thread.Sleep(0);
	        return nErrorCode;
        }

	    /// <summary>
	    /// Discards pending serial data with ClearAll, then resets every event. Close and
	    /// DialToDevice use it after hang-ups so that leftover replies and signals do not feed the
	    /// next command.
	    /// </summary>
	    private	int CancelAllOperation()
        {
	        String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
	        int		nErrorCode = 0;

            try
            {
		        if ( ss != null )
                {
				    ss.Clear(SerialConnection.eClearType.ClearAll);
				}
                ResetAllEvent();
	        }
	        catch(System.Exception e)
            {
                string sMsg = string.Empty;
                sMsg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 589, sMsg);
		        nErrorCode = -1;
	        }
	        return nErrorCode;
        }

	    /// <summary>
	    /// Maps a reply to eSerialComm by substring search and defaults to TimeOut when nothing
	    /// matches. That default covers an empty string from a timed-out read and a plain OK or
	    /// ERROR. DELAYED is treated as NoCarrier.
	    /// </summary>
	    private eSerialComm GetLineConnectResault(String CommandResault)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            eSerialComm nErrorCode = eSerialComm.TimeOut;

            if (CommandResault.Contains(MODEM_LINE_CONNECT_9600))
            {
                _RalnotixLoggingClass.ApplLog.Information("Connected At 9600", funcName); 
                nErrorCode = eSerialComm.Success;
            }
            else if (CommandResault.Contains(MODEM_LINE_CONNECT_2400))
            {
                _RalnotixLoggingClass.ApplLog.Information("Connected At 2400", funcName);
                nErrorCode = eSerialComm.Success;
            }
            else if (CommandResault.Contains(MODEM_LINE_CONNECT))
            {
                _RalnotixLoggingClass.ApplLog.Information("Connected At unknown speed", funcName);
                nErrorCode = eSerialComm.Success;
            }
            else if (CommandResault.Contains(MODEM_LINE_BUSY))
            {
                nErrorCode = eSerialComm.LineBusy;
            }
            else if (CommandResault.Contains(MODEM_LINE_NO_ANSWER))
            {
                nErrorCode = eSerialComm.NoAnswer;
            }
            else if (CommandResault.Contains(MODEM_LINE_NO_CARRIER))
            {
                nErrorCode = eSerialComm.NoCarrier;
            }
            else if (CommandResault.Contains(MODEM_LINE_NO_DIAL_TONE))
            {
                nErrorCode = eSerialComm.NoDialTone;
            }
            else if (CommandResault.Contains(MODEM_LINE_DELAYED))
            {
                nErrorCode = eSerialComm.NoCarrier;
            }
            else if (CommandResault.Contains(MODEM_LINE_RING))
            {
                nErrorCode = eSerialComm.Ring;
            }

            // Every result except Success raises OnModemStatus. TimeOut has no case, so it reports
            // InitModem, the initial status value. For example, "BUSY" gives LineBusy and status
            // Busy.
            if (nErrorCode != eSerialComm.Success)
            {
                eConnectStatus status = eConnectStatus.InitModem;
                switch (nErrorCode)
                {
                    case eSerialComm.Ring:
                        status = eConnectStatus.Ringing;
                        break;
                    case eSerialComm.LineBusy:
                        status = eConnectStatus.Busy;
                        break;
                    case eSerialComm.NoAnswer:
                        status = eConnectStatus.NoAnswer;
                        break;
                    case eSerialComm.NoCarrier:
                        status = eConnectStatus.NoCarrier;
                        break;
                    case eSerialComm.NoDialTone:
                        status = eConnectStatus.NoDialToneDial;
                        break;
                }

                if (_onModemStatus != null)
                {
                    _onModemStatus(this, new ConnectionOnStatusArgs(status));
                } 
            }
            return nErrorCode;
        }
 
        /// <summary>
        /// Dials and returns the mapped result, raising PickUp status when the normal dial
        /// connects. OffHook is set before dialling so that a carrier loss is reported as a status.
        /// </summary>
        private eSerialComm DialToDevice(String DialNumber, Boolean AutoAnswerMachine, int AutoAnsSec)
        {
	        eSerialComm		eResult = eSerialComm.TimeOut;
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                if (!IsComOpen())
                {
                    return eSerialComm.CouldNotOpenPort;
                }
                OffHook = true;
                int nWaitTimeOut = MODEM_DEFAULT_TIME_OUT;
                // Built from AT, the profile's dial prefix, the number and a carriage return. For
                // example, a prefix DT and number 123 give "ATDT123\r".
                String szDial = MODEM_COMMAND + Modem.ToneDail + DialNumber + MODEM_COMMAND_ENTER;
                // Sets the filter for the dial. SendModem below sets it again with its own
                // timeout.
                SetReadFillter(nWaitTimeOut, 1, string.Empty);
                String szRst = string.Empty;
                // Answering-machine mode first waits only AutoAnsSec seconds (6 gives 6000 ms).
                // Any result other than TimeOut is returned at once, without the PickUp status. On
                // TimeOut it escapes, hangs up, drains the reply for 2 s and clears state before
                // the normal dial below.
                if (AutoAnswerMachine)
                {
                    System.Threading.Thread.Sleep(Modem.SleepTime);
                    szRst = SendModem(GetByteArrayFromString(szDial), AutoAnsSec * 1000, true);
                    eResult = GetLineConnectResault(szRst);
                    if (eResult != eSerialComm.TimeOut)
                    {
                        String LoggMessage = "Resault after modem dial for auto ans - ";
                        LoggMessage += eResult.ToString();
                        _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 780, LoggMessage);
                        return eResult;
                    }
                    GoToModemCommandMode();
                    System.Threading.Thread.Sleep(Modem.SleepTime);
                    HangUpLine();
                    GetModemResault(2000);
                    CancelAllOperation();
                }
                // szRst is empty when no dial has happened yet or when the short wait timed out,
                // and then the full 90 s dial runs. A non-empty szRst that still mapped to
                // TimeOut, such as ERROR, is logged and not redialled, so TimeOut is returned.
                if (szRst == string.Empty)
                {
                    System.Threading.Thread.Sleep(Modem.SleepTime);
                    szRst = SendModem(GetByteArrayFromString(szDial), MODEM_WAIT_FOR_CONNECT, true);
                }
                else
                {
                    String msg = "Error after modem dial with auto ans - ";
                    msg += szRst.ToString();
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 800, msg);
                }
                eResult = GetLineConnectResault(szRst);
                if (eResult == eSerialComm.Success)
                {
                    if (_onModemStatus != null)
                    {
                        _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.PickUp));
                    }
                }
            }
            catch (System.Exception e)
            {
                String msg = string.Empty;
                msg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 689, msg);
            }
	        return eResult;
        }

        /// <summary>
        /// Arms auto-answer before waiting.
        /// </summary>
        private eSerialComm WaitForCallFromDevice()
        {
            return WaitForCallFromDevice(true);
        }

        /// <summary>
        /// Sends ATS0=1 and, on OK, waits up to 100 s for each reply. Each RING reply starts
        /// another wait, and CONNECT gives Success with PickUp status. With WithCommandToModem
        /// false no command is sent, szResaults stays empty, and TimeOut is returned at once.
        /// </summary>
        private eSerialComm WaitForCallFromDevice(Boolean WithCommandToModem)
        {
	        eSerialComm		eResult = eSerialComm.TimeOut;
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
	
	        try
            {
                String szResaults = string.Empty;
                int nWaitTimeOut = 100000;
                if (WithCommandToModem)
                {
                    OffHook = true;
                    String szWaitForCall = string.Empty;
                    System.Threading.Thread.Sleep(Modem.SleepTime);
                    // Yields "ATS0=1\r". Under the Hayes convention, register S0 holds the number
                    // of rings before the modem answers.
                    szWaitForCall = MODEM_COMMAND + WAIT_FOR_CALL_DEFAULT_STR + MODEM_COMMAND_ENTER;
                    System.Threading.Thread.Sleep(Modem.SleepTime);
                    szResaults = SendModem(szWaitForCall);
                }
                if (szResaults.Contains(MODEM_LINE_OK))
                {
                    // Overwritten straight away by the mapped reply. A timed-out wait returns an
                    // empty string and so gives TimeOut.
                    eResult = eSerialComm.Success;
                    szResaults = GetModemResault(nWaitTimeOut);
                    eResult = GetLineConnectResault(szResaults);
                    // There is no ring limit: waiting continues for as long as each 100 s wait
                    // ends in RING.
                    while (eResult == eSerialComm.Ring)
                    {
                        if (_onModemStatus != null)
                        {
                            _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.Ringing));
                        }
                        szResaults = GetModemResault(nWaitTimeOut);
                        eResult = GetLineConnectResault(szResaults);
                    }
                    if (eResult == eSerialComm.Success)
                    {
                        if (_onModemStatus != null)
                        {
                            _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.PickUp));
                        }
                    }
                }
	        }
	        catch(System.Exception e)
            {
                String msg = "Error Wait for Call - ";
                msg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 760, msg);
            }
	        return eResult;
        }

        /// <summary>
        /// Sends only when a port object exists, and always returns 0.
        /// </summary>
        public int Write(byte[] ArrByteSend, int nArrByteSendLength)
        {
        	if ( ss != null )
                ss.Send(ArrByteSend, nArrByteSendLength);
            return 0;
        }
        
        /// <summary>
        /// Copies an ArrayList of boxed bytes into a byte array. A non-byte element makes CopyTo
        /// throw InvalidCastException.
        /// </summary>
        public int Write(System.Collections.ArrayList dataSend)
        {
            byte[] ArrByteSend = new byte[dataSend.Count];
            dataSend.CopyTo(ArrByteSend);
            if (ss != null)
                ss.Send(ArrByteSend, ArrByteSend.Length);
            return 0;
        }

        /// <summary>
        /// Blocks until Serial_OnRcv, Close or the timeout wakes it. It then drains IoBuff into
        /// ArrByteReadBuffer and copies as many bytes as fit into the caller's array. eEvent
        /// reports how the wait ended, and the return value is the number of bytes copied.
        /// </summary>
        public int Read(byte[] ArrByteRead, int nArrByteReadLength, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            string funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            int nByteCopied = 0;
            
            try
            {
                // WaitAny returns the lowest signalled index. If indexes 1 and 2 are both set,
                // TextIdentified is reported and index 2 stays set for the next call.
                int i = System.Threading.WaitHandle.WaitAny(ReadWaitHandles, nTimeOut, false);
                switch (i)
                {
                    case 0:
                        MsgLoop.Abort();
                        break;
                    case 1:		// Rcv
                        // Resetting before draining means a signal raised by data that arrives
                        // during the drain stays set for the next Read.
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    // Index 4 is reported as a timeout, so a caller woken by Close sees TimeOut
                    // together with any data still buffered.
                    case 2:	// TimeOut
                    case 4:
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 3:	// MaxByte
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    // Nothing was signalled within nTimeOut, so no bytes are taken from IoBuff and
                    // zero are copied.
                    case System.Threading.WaitHandle.WaitTimeout:
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = 0;
                        break;
                    default:
                        break;		
                }
                
                // For example, 10 staged bytes and an nArrByteReadLength of 4 give 4 copied and
                // returned.
                nByteCopied = System.Math.Min(ArrByteReadBufferPos, nArrByteReadLength);
                Array.Copy(ArrByteReadBuffer, 0, ArrByteRead, 0, nByteCopied);

                if ((nByteCopied >= MODEM_LINE_NO_CARRIER.Length) &&
                    (ArrByteReadBuffer.ToString().Contains(MODEM_LINE_NO_CARRIER)))
                {
                    _RalnotixLoggingClass.ApplLog.Information("Line Was Disconnected by Device", funcName);
                    if (Connected)
                    {
                        if (_onModemDisconnected != null)
                        {
                            _onModemDisconnected(this);

                        }
                        _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 210, "Line Was Disconnected by Device");
                        Close();
                        
                    }
                    else
                        if (OffHook)
                        {
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.NoCarrier));
                            }
                        }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.StackTrace objStackTrace = new System.Diagnostics.StackTrace(
                        new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame objStackFrame = objStackTrace.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName,
                                                        (ulong)objStackFrame.GetFileLineNumber(),
                                                        ex.Message.ToString());
            }
            return nByteCopied;
        }

        /// <summary>
        /// String form of Read with the same waits. Each staged byte becomes one char by its
        /// numeric value, with no text decoding, so byte 0xE9 becomes U+00E9. It returns the string
        /// length, which is 0 after a timeout.
        /// </summary>
        public int Read(ref String sRead, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
			
	        try
            {
                sRead = "";
                int i = System.Threading.WaitHandle.WaitAny(ReadWaitHandles, nTimeOut, false);
                switch (i)
                {
                    case 0:
                        MsgLoop.Abort();
                        break;
                    case 1:		// Rcv
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 2:	// TimeOut
                    case 4:
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 3:	// MaxByte
                        ReadWaitHandles[i].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case System.Threading.WaitHandle.WaitTimeout:
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = 0;
                        break;
                    default:
                        break;
                }
                for (int j=0; j<ArrByteReadBufferPos; j++)
		        {
			        sRead += (char)ArrByteReadBuffer[j];
		        }
                // The same carrier-loss handling as in Serial_OnRcv, applied to the text just
                // read.
                if ((sRead.Length >= MODEM_LINE_NO_CARRIER.Length) &&
                    (sRead.Contains(MODEM_LINE_NO_CARRIER)))
                {
                    _RalnotixLoggingClass.ApplLog.Information("Line Was Disconnected by Device", funcName);
                    if (Connected)
                    {
                        if (_onModemDisconnected != null)
                        {
                            _onModemDisconnected(this);
                        }
                        _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 210, "Line Was Disconnected by Device");
                        Close();
                    }
                    else
                        if (OffHook)
                        {
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.NoCarrier));
                            }
                        }
                }
            }
            catch (System.Exception e)
            {
                System.Diagnostics.StackTrace objStackTrace = new System.Diagnostics.StackTrace(
                        new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame objStackFrame = objStackTrace.GetFrame(0);

                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName,
                                                        (ulong)objStackFrame.GetFileLineNumber(),
                                                        e.Message.ToString());
            }
	        return (sRead.Length);
        }

        /// <summary>
        /// Forwards the filter settings to ss. With no port object it has no effect and still
        /// returns 0.
        /// </summary>
        public int SetReadFillter(int nReadTimeOut, int nMaxChar, String sEndText)
        {
            if ( ss != null )
                ss.SetReceiveParam(nReadTimeOut, nMaxChar, sEndText);
	        return 0;
        }

        /// <summary>
        /// Byte form of the end text, used by the workers to set a stop byte once data mode starts.
        /// </summary>
        public int SetReadFillter(int nReadTimeOut, int nMaxChar, byte[] EndText)
        {
	        if ( ss != null )
                ss.SetReceiveParam(nReadTimeOut, nMaxChar, EndText);
	        return 0;
        }

        /// <summary>
        /// Form that sets only the read timeout.
        /// </summary>
        public int SetReadFillter(int nReadTimeOut)
        {
	        if ( ss != null )
                ss.SetReceiveParam(nReadTimeOut);
	        return 0;
        }

        public int ResetFillter()
        {
	        if ( ss != null )
                ss.ResetFillter();
	        return 0;
        }

        /// <summary>
        /// Collects reply text with repeated Read calls until a known token appears, then returns
        /// that token rather than the raw text. For example, "ATDT123\r\r\nCONNECT 9600\r\n"
        /// returns "CONNECT 9600". It returns empty when a Read ends with TimeOut, when more than
        /// 160 characters gather without a token, or when the port is not open.
        /// </summary>
        public String GetModemResault(int TimeOutMSec)
        {
            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            String Result = string.Empty;
            SerialConnection.eEventFillterType Evetn = SerialConnection.eEventFillterType.MaxByte;
            Byte[] ArrByteRead = new Byte[4096];
            while (ss != null && ss.CommObj != null && ss.CommObj.IsOpen)
            {
                int i = Read(ArrByteRead, ArrByteRead.Length, TimeOutMSec, ref Evetn);
                // A chunk whose read ended with TimeOut is discarded even if it carried bytes. The
                // 160 test runs before appending, so the text can grow past 160 characters before
                // the loop gives up.
                if (Evetn == SerialConnection.eEventFillterType.TimeOut ||
                    Result.Length > 160)
                {
                    Result = string.Empty;
                    break;
                }
                // Bytes are appended as chars by their numeric value, as in the string form of
                // Read.
                for (int j = 0; j < i; j++)
                {
                    Result += ((char)ArrByteRead[j]);
                }

                if (Result.Length > 0)
                {
                    // Checked in priority order: speed-specific CONNECT, bare CONNECT, BUSY, NO
                    // ANSWER, NO CARRIER, NO DIALTONE, OK, ERROR, DELAYED, RING. Text holding both
                    // RING and CONNECT therefore returns CONNECT.
                    if (Result.Contains(MODEM_LINE_CONNECT_9600))
                    {
                        return MODEM_LINE_CONNECT_9600;
                    }
                    if (Result.Contains(MODEM_LINE_CONNECT_2400))
                    {
                        return MODEM_LINE_CONNECT_2400;
                    }
                    if (Result.Contains(MODEM_LINE_CONNECT))
                    {
                        return MODEM_LINE_CONNECT;
                    }
                    if (Result.Contains(MODEM_LINE_BUSY))
                    {
                        return MODEM_LINE_BUSY;
                    }
                    if (Result.Contains(MODEM_LINE_NO_ANSWER))
                    {
                        return MODEM_LINE_NO_ANSWER;
                    }
                    if (Result.Contains(MODEM_LINE_NO_CARRIER))
                    {
                        return MODEM_LINE_NO_CARRIER;
                    }
                    if (Result.Contains(MODEM_LINE_NO_DIAL_TONE))
                    {
                        return MODEM_LINE_NO_DIAL_TONE;
                    }
                    if (Result.Contains(MODEM_LINE_OK))
                    {
                        return MODEM_LINE_OK;
                    }
                    if (Result.Contains(MODEM_LINE_ERROR))
                    {
                        return MODEM_LINE_ERROR;
                    }
                    if (Result.Contains(MODEM_LINE_DELAYED))
                    {
                        return MODEM_LINE_DELAYED;
                    }
                    if (Result.Contains(MODEM_LINE_RING))
                    {
                        return MODEM_LINE_RING;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Escapes to command mode and hangs up with ATH; CallbackProcess uses it before waiting
        /// for a call. The fixed pauses alone come to 5.2 s (1200 + 2000 + 2000 ms), plus up to 3.5
        /// s of reply reads.
        /// </summary>
        private eSerialComm GoToModemDisconnectMode()
        {
	        eSerialComm eResult = eSerialComm.Unknown;
	        String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                SetReadFillter(5000, 1, string.Empty);

                System.Threading.Thread.Sleep(ESC_PAUSE_TIME_OUT);
                String szResault = MODEM_COMMAND_MODE;
                // The escape goes out without a carriage return. The silent pauses before and
                // after it are what let the modem recognise it as an escape rather than data.
                Write(new System.Collections.ArrayList(GetByteArrayFromString(szResault)));
                System.Threading.Thread.Sleep(2000);
                // Drains the reply to the escape so it is not taken as the reply to ATH.
                GetModemResault(2500);

                szResault = MODEM_DEFAULT_DISCONNECT + MODEM_COMMAND_ENTER;
                Write(new System.Collections.ArrayList(GetByteArrayFromString(szResault)));
                System.Threading.Thread.Sleep(2000);
                
                szResault = string.Empty;
                // Success requires the reply to ATH to be exactly the OK token.
                szResault = GetModemResault(1000);
                if (szResault == MODEM_LINE_OK)
                {
                    eResult = eSerialComm.Success;
                }
            }
            catch (System.Exception e)
            {
                string sMsg = string.Empty;
                sMsg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, sMsg);
            }
	        return eResult;
        }

        private eSerialComm GoToModemCommandMode()
        {
            return GoToModemCommandMode(false);
        }

        /// <summary>
        /// Waits the 1200 ms guard time, sends the escape, and drains any reply for up to 1 s. It
        /// then sends a bare AT and expects OK within Modem.SleepTime ms. It returns Success only
        /// on that OK.
        /// </summary>
        private eSerialComm GoToModemCommandMode(Boolean WithResetAllow)
        {
	        eSerialComm eResult = eSerialComm.Unknown;
	        String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

	
            try
            {
                SetReadFillter(5000, 1, string.Empty);

                System.Threading.Thread.Sleep(ESC_PAUSE_TIME_OUT);
                String szResault = MODEM_COMMAND_MODE;
                Write(new System.Collections.ArrayList(GetByteArrayFromString(szResault)));
                GetModemResault(1000);

                // A bare AT checks that the modem is now answering commands.
                szResault = MODEM_COMMAND + MODEM_COMMAND_ENTER;
                Write(new System.Collections.ArrayList(GetByteArrayFromString(szResault)));
                szResault = string.Empty;
                szResault = GetModemResault(Modem.SleepTime);
                if (szResault == MODEM_LINE_OK)
                {
                    eResult = eSerialComm.Success;
                }
            }
            catch (System.Exception e)
            {
                string sMsg = string.Empty;
                sMsg += e.ToString();
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, sMsg);
            }
	        return eResult;
        }

        /// <summary>
        /// Aborts ConnectProc and waits up to 5 × 200 ms for it to end, then drops the reference
        /// either way. ModemStage is reset only if it still reads OnConnect, so a stage set by
        /// another worker is kept.
        /// </summary>
        private void AbortConnect()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (ConnectProc != null)
                {
                    ConnectProc.Abort();
                    int i = 5;
                    while ((ConnectProc != null) && (ConnectProc.IsAlive) && (i > 0))
                    {
                        System.Threading.Thread.Sleep(MODEM_PAUSE_BETWEEN_CHAR);
                        i--;
                    }
                }
            }
            catch (System.Exception e)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1096, e.ToString());
            }
            finally
            {
                ConnectProc = null;
                if (ModemStage == eModemStage.OnConnect)
                {
                    ModemStage = eModemStage.None;
                }
            }

        }

        /// <summary>
        /// Same pattern as AbortConnect, applied to DisconnectProc and the OnDisconnect stage.
        /// </summary>
        private void AbortDisconnect()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (DisconnectProc != null)
                {
                    DisconnectProc.Abort();
                    int i = 5;
                    while ((DisconnectProc != null) && (DisconnectProc.IsAlive) && (i > 0))
                    {
                        System.Threading.Thread.Sleep(MODEM_PAUSE_BETWEEN_CHAR);
                        i--;
                    }
                }
            }
            catch (System.Exception e)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1112, e.ToString());
            }
            finally
            {
                DisconnectProc = null;
                if (ModemStage == eModemStage.OnDisconnect)
                {
                    ModemStage = eModemStage.None;
                }
            }
        }

        /// <summary>
        /// Same pattern as AbortConnect, applied to CallbackProc and the OnCallback stage.
        /// </summary>
        private void AbortCallback()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (CallbackProc != null)
                {
                    CallbackProc.Abort();
                    int i = 5;
                    while ((CallbackProc != null) && (CallbackProc.IsAlive) && (i > 0))
                    {
                        System.Threading.Thread.Sleep(MODEM_PAUSE_BETWEEN_CHAR);
                        i--;
                    }
                }
            }
            catch (System.Exception e)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1148, e.ToString());
            }
            finally
            {
                CallbackProc = null;
                if (ModemStage == eModemStage.OnCallback)
                {
                    ModemStage = eModemStage.None;
                }
            }
        }

        /// <summary>
        /// Stops all three workers, allowing up to about 1 s for each, then forces ModemStage to
        /// None whatever the helpers left.
        /// </summary>
        private void AbortConnectDisconnectCallback()
        {
            AbortConnect();
            AbortCallback();
            AbortDisconnect();
            ModemStage = eModemStage.None;
        }

        /// <summary>
        /// Main-loop thread that waits without timeout on ConnectThreadWaitHandles and handles one
        /// signal per pass. For each request it first clears all pending requests, then aborts the
        /// worker that ModemStage names if it is of another kind. It then starts a fresh worker of
        /// the requested kind, unless that kind is already running.
        /// </summary>
        public void MainLoopProcess(object Obj)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

	        while(!_disposed)
            {
                try
                {
                    // The lowest index wins. With several requests pending, InterruptMainLoop
                    // beats Connect, Connect beats Disconnect, and Disconnect beats Call.
                    int WaitHandle = System.Threading.WaitHandle.WaitAny(ConnectThreadWaitHandles);

                    switch (WaitHandle)
                    {
                        case (int)eConnectWaitHandles.InterruptMainLoop:
                            AbortConnectDisconnectCallback();
                            break;
                        case (int)eConnectWaitHandles.Connect:
                            // Clearing here means a request that arrives after this point is seen
                            // on the next pass rather than lost.
                            ResetAllMainLoopEvent(false);
                            Boolean bDoDontStop = false;
                            switch (ModemStage)
                            {
                                case eModemStage.OnCallback:
                                    AbortCallback();
                                    break;
                                case eModemStage.OnDisconnect:
                                    AbortDisconnect();
                                    break;
                                // A connect already in progress is left running, and the duplicate
                                // request is dropped.
                                case eModemStage.OnConnect:
                                    bDoDontStop = true;
                                    break;
                                default:
                                    break;
                            }
                            if (bDoDontStop == false)
                            {
                                // Any leftover ConnectProc reference is aborted and cleared before
                                // the new thread is created.
                                if (ConnectProc != null)
                                {
                                    AbortConnect();
                                }
                                // The new thread receives this instance as its argument and is
                                // named and made background after it starts.
                                ConnectProc = new Thread(new ParameterizedThreadStart(ConnectProcess));
                                if (ConnectProc != null)
                                {
                                    ConnectProc.Start(this);
                                    ConnectProc.Name = "ConnectionTypeModem.ConnectProcess";
                                ConnectProc.IsBackground = true;
                            }
                                
                            }
                            break;
                        // A Call request follows the same rules: a running CallbackProcess is
                        // kept, and a running connect or disconnect is aborted.
                        case (int)eConnectWaitHandles.Call:
                            ResetAllMainLoopEvent(false);
                            bDoDontStop = false;
                            switch (ModemStage)
                            {
                                case eModemStage.OnCallback:
                                    bDoDontStop = true;
                                    break;
                                case eModemStage.OnDisconnect:
                                    AbortDisconnect();
                                    break;
                                case eModemStage.OnConnect:
                                    AbortConnect();
                                    break;
                                default:
                                    break;
                            }
                            if (bDoDontStop == false)
                            {
                                if (CallbackProc != null)
                                {
                                    AbortCallback();
                                }
                                CallbackProc = new Thread(new ParameterizedThreadStart(CallbackProcess));
                                if (CallbackProc != null)
                                {
                                    CallbackProc.Start(this);
                                    CallbackProc.Name = "ConnectionTypeModem.CallbackProcess";
                                CallbackProc.IsBackground = true;
                            }
                                
                            }
                            break;
                        // A Disconnect request aborts any running connect or callback so the
                        // hang-up has the port to itself. A disconnect already in progress is
                        // kept.
                        case (int)eConnectWaitHandles.Disconnect:
                            ResetAllMainLoopEvent(false);
                            bDoDontStop = false;
                            switch (ModemStage)
                            {
                                case eModemStage.OnCallback:
                                    AbortCallback();
                                    break;
                                case eModemStage.OnDisconnect:
                                    bDoDontStop = true;
                                    break;
                                case eModemStage.OnConnect:
                                    AbortConnect();
                                    break;
                                default:
                                    break;
                            }
                            if (bDoDontStop == false)
                            {
                                if (DisconnectProc!=null)
                                {
                                    AbortDisconnect();
                                }
                                DisconnectProc = new Thread(new ParameterizedThreadStart(DisconnectProcess));
                                if (DisconnectProc != null)
                                {
                                    DisconnectProc.Start(this);
                                    DisconnectProc.Name = "ConnectionTypeModem.DisconnectProcess";
                                DisconnectProc.IsBackground = true;
                            }
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (System.TimeoutException e)
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1232, "TimeOut " + e.ToString());
                }
                catch (System.Exception ex)
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1237, ex.ToString());
		        }
	        }
            MainLoop.Abort();
        }

        /// <summary>
        /// Message-loop thread for application mode. For each of events 1 to 3 it resets the event,
        /// drains IoBuff into ArrByteReadBuffer, and hands subscribers the buffer, byte count and
        /// end-event kind. Data drained while RedirectToApplication is false or nobody is
        /// subscribed is discarded. It runs until Dispose sets _disposed or the thread is aborted.
        /// </summary>
        public void MessageLoop(object Obj)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
	        while(!_disposed)
	        {
                try
                {
                    if (ThreadWaitHandles == null)
                    {
                        Thread.Sleep(1000);
                        _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, "ThreadWaitHandles == NULL");
                        continue;
                    }
                    int i = System.Threading.WaitHandle.WaitAny(ThreadWaitHandles);
                    switch (i)
                    {
                        case 0:
                            MsgLoop.Abort();
                            break;
                        case 1:		// Rcv
                            // Reset before draining, as in Read, so data arriving mid-drain
                            // re-signals the event.
                            ThreadWaitHandles[i].Reset();
                            SerialConnection.eEventFillterType Evetn1;
                            Evetn1 = SerialConnection.eEventFillterType.TextIdentified;
                            ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            // Handlers run on this thread, so a slow handler delays the handling
                            // of the next receive signal.
                            if ((_onConnectionTypeRcv != null) && (RedirectToApplication))
                            {
                                _onConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, Evetn1));
                            }
                            break;
                        case 2:	// TimeOut
                            ThreadWaitHandles[i].Reset();
                            SerialConnection.eEventFillterType Evetn2;
                            Evetn2 = SerialConnection.eEventFillterType.TimeOut;
                            ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            if ((_onConnectionTypeRcv != null) && (RedirectToApplication))
                            {
                                _onConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, Evetn2));
                            }
                            break;
                        case 3:	// MaxByte
                            ThreadWaitHandles[i].Reset();
                            SerialConnection.eEventFillterType Evetn;
                            Evetn = SerialConnection.eEventFillterType.MaxByte;
                            ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            if ((_onConnectionTypeRcv != null) && (RedirectToApplication))
                            {
                                _onConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, Evetn));
                            }
                            break;
                        default:
                            break;
                    }
                }		
                catch (System.Threading.ThreadAbortException)
                {
                    // An abort ends the loop. The catch logs the abort and breaks out.
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, "TimeOut ");
                    break;
                }
                catch (System.Exception e)
                {
                    string sMsg = "MessageLoop - ";
                    sMsg += e.ToString();
                    _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 0, sMsg);
                    _RalnotixLoggingClass.ApplLog.Error(e, funcName);
		        }
	        }
            MsgLoop.Abort();
        }

	    /// <summary>
	    /// Two linked switches. True routes receive signals to MessageLoop and allows
	    /// OnConnectionTypeRcv. False routes them to the synchronous Read, which the AT exchanges
	    /// need in order to see replies.
	    /// </summary>
	    private void RerouteIncommingCommunication(Boolean ToApplication)
	    {
	        if (ToApplication)
            {
                bReadSync = false;
            }
            else {
                bReadSync = true;
            }
            RedirectToApplication = ToApplication;
	    }

        /// <summary>
        /// Dial-out step machine: RedirectToDrv, CommandMode, InitModem, Dial,
        /// RedirectToApllication. Failures of CommandMode and InitModem each add one to
        /// ConnectError and retry the same step. A failed or impossible dial sets the count to 3.
        /// For example, two failed escapes followed by one failed init reach 3 and raise Error
        /// status.
        /// </summary>
        public void ConnectProcess(object Obj)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                ModemStage = eModemStage.OnConnect;
                // Both start false. Connected becoming true is what ends the loop after success.
                Cancel = Connected = false;
                eConnectStatus ConnectStatus = eConnectStatus.RedirectToDrv;
                ConnectError = 0;

                while (!Connected && ConnectError < MAX_CONNECT_ERROR)
		        {
                    // Close sets Cancel to end the attempt between steps. A step that is already
                    // sending commands finishes first.
                    if (Cancel) break;
 
			        switch (ConnectStatus)
                    {
			    	    case eConnectStatus.RedirectToDrv:
					        // Discards anything received so far and switches to synchronous reads
					        // before the first command.
					        ss.Clear(SerialConnection.eClearType.ClearAll);
					        RerouteIncommingCommunication(false);
					        ConnectStatus = eConnectStatus.CommandMode;
					        break;
				        case eConnectStatus.CommandMode:
		 			        if(GoToModemCommandMode(true) == eSerialComm.Success)
					        {
						        // Success moves on to InitModem, while failure stays on
						        // CommandMode for another try.
						        ConnectStatus = eConnectStatus.InitModem;
					        }
					        else
					        {
						        ConnectError++;			
					        }
					
					        break;
                        case eConnectStatus.InitModem:
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(ConnectStatus));
                            }
							if(InitModem() == eSerialComm.Success)
					        {
						        ConnectStatus = eConnectStatus.Dial;
					        }
					        else
					        {
						        ConnectError++;
					        }
					        break;
				        case eConnectStatus.Dial:
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(ConnectStatus));
                            }
							if(DestinationPhoneNumber.Length>0)
                            {
                                if (DialToDevice(DestinationPhoneNumber, AutoAnswerMachine, AutoAnswerMachineDelay) == eSerialComm.Success)
						        {
							        // A failed dial is final: ConnectError jumps to 3, so no
							        // redial happens.
							        ConnectStatus = eConnectStatus.RedirectToApllication;
						        }
						        else
						        {
							        ConnectError = 3;
						        }
					        }
					        else
					        {
						        ConnectError = 3;
					        }
					        break;
                        case eConnectStatus.RedirectToApllication:
                            // Routing switches first, so data following the connect reaches
                            // MessageLoop instead of Read.
                            RerouteIncommingCommunication(true);
							Connected = true;
                            ModemStage = eModemStage.None;
                            // Filter for data mode: no timeout (-1), up to 256 bytes, and a
                            // 10-byte end-text array whose first byte is 0x03 and whose other
                            // bytes are zero.
                            Byte[] StopChar = new Byte[10];
                            StopChar[0] = 0x03;
                            SetReadFillter(-1, 256, StopChar);

                            if (_onModemConnected != null)
                            {
                                _onModemConnected(this);
                            }
					        break;
                        default:
                            ConnectError = 3;
                            break;
				    }
                }
                // Also reached after the Dial failures, which set ConnectError to 3 directly.
                if (ConnectError >= MAX_CONNECT_ERROR)
                {
                    if (_onModemStatus != null)
                    {
                        _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.Error));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1431, ex.ToString());
			}
            finally
            {
                // Cleared on exit so that a later worker does not see a stale cancel.
                Cancel = false;
                ConnectError = 0;
            }
			ConnectProc.Abort();
            ConnectProc = null;
        }

        /// <summary>
        /// Hang-up step machine, started by the main loop after Close signals Disconnect. It
        /// switches to synchronous reads, escapes to command mode, and sends ATH0 followed by a
        /// reset. It then routes data back to the application, clears Connected and raises
        /// OnModemDisconnected. Three failed steps raise ErrorDisconnect.
        /// </summary>
        public void DisconnectProcess(object Obj)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                eConnectStatus Step = eConnectStatus.RedirectToDrv;

                // Setting Cancel stops a concurrent connect or callback loop at its next step.
                Cancel = true;
                ConnectError = 0;
                ModemStage = eModemStage.OnDisconnect;
		        
                // With nothing to hang up, Close(false) closes the port without signalling
                // Disconnect again.
                if ((Connected == false) && (OffHook == false))
                {
                    Close(false);
                }

                // Close clears OffHook before it signals Disconnect, so clearing Connected in the
                // last step is what ends this loop.
                while( (Connected || OffHook) && ConnectError < 3)
		        {
			        switch (Step)
                    {
			    	    case eConnectStatus.RedirectToDrv:
					        RerouteIncommingCommunication(false);
					        Step = eConnectStatus.CommandMode;
					        break;
				        case eConnectStatus.CommandMode:
					        if(GoToModemCommandMode() == eSerialComm.Success)
					        {
						        Step = eConnectStatus.HangUp;
					        }
					        else
					        {
						        ConnectError++;
					        }
					        break;
                        case eConnectStatus.HangUp:
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(Step));
                            }
							if(HangUpLine() == eSerialComm.Success)
					        {
						        Step = eConnectStatus.RedirectToApllication;
					        }
					        else
					        {
						        ConnectError++;
					        }
					        // The modem is reset after every hang-up attempt, whether or not it
					        // succeeded.
					        ResetModem();
					        break;
                        case eConnectStatus.RedirectToApllication:
					        RerouteIncommingCommunication(true);
					        Connected = false;
                            if (_onModemDisconnected != null)
                            {
                                _onModemDisconnected(this);
                            }
					        break;
 				        default:
 					        ConnectError = 3;
 					        break;
			        }
		        }
                if (ConnectError >= 3)
                {
                    if (_onModemStatus != null)
                    {
                        _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.ErrorDisconnect));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1288, ex.ToString());
			}
            finally
            {
                Cancel = false;
                ConnectError = 0;
                ModemStage = eModemStage.None;
            }
            DisconnectProc.Abort();
            DisconnectProc = null;

        }

        /// <summary>
        /// Incoming-call step machine. It switches to synchronous reads, hangs up through escape
        /// and ATH (DisconnectMode), then waits for a call with auto-answer armed. A connect routes
        /// data to the application, as in ConnectProcess. A failed hang-up adds one error and
        /// retries; a failed wait sets the count to 3 and ends with Error status.
        /// </summary>
        public void CallbackProcess(object Obj)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                ModemStage = eModemStage.OnCallback;
                Cancel = Connected = false;
                eConnectStatus ConnectStatus = eConnectStatus.RedirectToDrv;
                ConnectError = 0;

                while (!Connected && ConnectError < MAX_CONNECT_ERROR)
                {
                    if (Cancel) break;

                    switch (ConnectStatus)
                    {
                        case eConnectStatus.RedirectToDrv:
                            ss.Clear(SerialConnection.eClearType.ClearAll);
                            RerouteIncommingCommunication(false);
                            ConnectStatus = eConnectStatus.DisconnectMode;
                            break;
                        case eConnectStatus.DisconnectMode:
                            if (GoToModemDisconnectMode() == eSerialComm.Success)
                            {
                                ConnectStatus = eConnectStatus.WaitForCall;
                            }
                            else
                            {
                                ConnectError++;
                            }

                            break;
                        case eConnectStatus.CommandMode:
                            if (GoToModemCommandMode(true) == eSerialComm.Success)
                            {
                                ConnectStatus = eConnectStatus.InitModem;
                            }
                            else
                            {
                                ConnectError++;
                            }

                            break;
                        case eConnectStatus.InitModem:
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(ConnectStatus));
                            }
                            if (InitModem() == eSerialComm.Success)
                            {
                                ConnectStatus = eConnectStatus.WaitForCall;
                            }
                            else
                            {
                                ConnectError++;
                            }
                            break;
                        case eConnectStatus.WaitForCall:
                            if (_onModemStatus != null)
                            {
                                _onModemStatus(this, new ConnectionOnStatusArgs(ConnectStatus));
                            }
                            if (WaitForCallFromDevice() == eSerialComm.Success)
                            {
                                ConnectStatus = eConnectStatus.RedirectToApllication;
                            }
                            else
                            {
                                ConnectError = 3;
                            }
                            break;
                        case eConnectStatus.RedirectToApllication:
                            RerouteIncommingCommunication(true);
                            Connected = true;
                            Byte[] StopChar = new Byte[10];
                            StopChar[0] = 0x03;
                            // Same data-mode filter as in ConnectProcess.
                            SetReadFillter(-1, 256, StopChar);
                            if (_onModemConnected != null)
                            {
                                _onModemConnected(this);
                            }
                            break;
                        default:
                            ConnectError = 3;
                            break;
                    }
                }
                if (ConnectError >= 3)
                {
                    if (_onModemStatus != null)
                    {
                        _onModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.Error));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1457, ex.ToString());
            }
            finally
            {
                Cancel = false;
                ConnectError = 0;
                // The stage returns to None on every exit, whether the call connected or failed.
                ModemStage = eModemStage.None;
            }
            _RalnotixLoggingClass.DrvLog.WriteLogInfo(funcName, 1467, "CallbackProcDone");
            CallbackProc.Abort();
            CallbackProc = null;
        }

        /// <summary>
        /// Unhooks the receive and error handlers and closes the port object. It then polls until
        /// the port reports closed and finally closes, disposes and drops ss. It does nothing when
        /// ss is null.
        /// </summary>
        private void ClosePort()
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
	        bool lockTaken=false;
	        try
            {
                lockTaken  = System.Threading.Monitor.TryEnter(SyncParam, -1);
                if ( ss != null )
                {
                    // Removing with a new delegate instance works because delegates compare equal
                    // by target and method.
                    ss.OnRcv -= new SerialConnectionOnRcvEventHandler(Serial_OnRcv);
                    ss.OnErr -= new SerialConnectionOnErrorEventHandler(Serial_OnErr);
                    if ( ss.CommObj != null )
                    {
					    ss.CommObj.Close();
                    }
                    int nPauseTime = MODEM_PAUSE_BETWEEN_CHAR;
                    int nTimeOut = 2000;
                    // i advances by 200 per pass (0, 200, ... 1800), so there are at most ten
                    // checks and about 2 s of sleeping.
                    for ( int i = 0; i < nTimeOut; i += nPauseTime )
                    {
                        if ( ss.CommObj == null || !ss.CommObj.IsOpen )
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(nPauseTime);
                    }
                    ss.Close();
                    ss.Dispose();
                    ss = null;
                }
		    }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1569, ex.ToString());
		    }
	        finally
            {
		        if (lockTaken) 
			        System.Threading.Monitor.Exit(SyncParam);
	        }
        }

	    /// <summary>
	    /// Single attempt with no retry.
	    /// </summary>
	    private GeneralErrorObj.tagAgilityError OpenPort()
        {
            return OpenPort(false);
        }

	    /// <summary>
	    /// Calls ss.OpenForModem once. With FourceOpen, a failure closes the port object, waits 100
	    /// ms and tries once more. It returns the last result, or Unknown if an exception was
	    /// logged, for example when ss is null.
	    /// </summary>
	    private GeneralErrorObj.tagAgilityError OpenPort(Boolean FourceOpen)
        {
            String funcName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError RC = GeneralErrorObj.tagAgilityError.Unknown;

            bool lockTaken = false;
            try
            {
                lockTaken = System.Threading.Monitor.TryEnter(SyncParam, -1);

                // A successful first attempt returns straight away, and the finally still releases
                // the lock.
                RC = ss.OpenForModem();
                if (RC == GeneralErrorObj.tagAgilityError.Ok)
                {
                    return RC;
                }

                if (FourceOpen)
                {
                    if (ss.CommObj != null)
                    {
                        ss.CommObj.Close();
                    }
                    System.Threading.Thread.Sleep(100);
                    RC = ss.OpenForModem();
                    if (RC == GeneralErrorObj.tagAgilityError.Ok)
                    {
                        return RC;
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(funcName, 1579, ex.ToString());
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(SyncParam);
                }
            }
	        return RC;
        }

        #endregion
    }
}
