/*
 * Keeps a list of connection parameter objects that can use direct serial, modem or IP transports,
 * and turns their traffic into timestamped monitor lines that a background thread delivers. The
 * Open overloads add a parameter object to ConnectionsList once, attach handlers to its three
 * transport objects, and open it only while its status is closed. Read, Write and SetReadFillter
 * look the object up in that list and dispatch on its eConType. Transport events are raised again
 * with this instance as sender. Monitor lines are queued in MonitorList under its SyncRoot, and
 * the Process handle wakes DisplayMonitor, which raises OnConnectionTypeMonitor for each line in
 * queue order; Dispose signals Abort and waits for Aborted.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using TeldaNix.Configuration.Data.Connectivity;
using static TeldaNix.Configuration.Engine.Error.Errors;
using TeldaNix.Configuration.Engine.SerialConnectionApi;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using TeldaNix.Configuration.Data.Device;
using System.IO.Ports;
using System.Diagnostics;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Connection and monitor state belong to each instance; only the logger is shared, because it
    /// is a static field.
    /// </summary>
    public class ConnectionType
    {
        #region private members
        private const int MAX_CONNECTIONS_ = 10;
        /// <summary>
        /// current module name
        /// </summary>
        private string ModuleName;
        /// <summary>
        /// current class name
        /// </summary>
        private string ClassName;

        /// <summary>
        /// Backing delegates for the public events below. The add and remove accessors only forward
        /// to these fields, and the private handlers invoke them to raise transport events again
        /// with this instance as sender.
        /// </summary>
        private event ConnectionOnErrorEvent OnConnectionTypeErrEvent;
        private event ConnectionOnRcvEvent OnConnectionTypeRcvEvent;
        private event MonitorConnectionOnEventHandler OnConnectionTypeMonitorEvent;

        private event ModemConnectDisconnectEventHandler OnConnectionModemDisconnectedEvent;
        private event ModemConnectDisconnectEventHandler OnConnectionModemConnectedEvent;
        private event ConnectionOnStatusEvent OnConnectionModemStatusEvent;

        private event ConnectionOnIncommingEvent OnConnectionIPIncommingConnectionEvent;
        private event ConnectionOnIncommingEvent OnConnectionIPDisconnectedEvent;
        /// <summary>
        /// Logging class
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;
        /// <summary>
        /// represent a thread to monitor events that shuld be monitored.
        /// </summary>
        private Thread DisplayMonitorThread;
        /// <summary>
        /// stops the Display Monitor Thread;
        /// </summary>
        private ManualResetEvent[] MonitorThreadWaitHandles;
        /// <summary>
        /// wait for events to monitor
        /// </summary>
        public enum eThreadEvents : int
        {
            /// <summary>
            /// Stop thread
            /// </summary>
            Abort = 0,
            /// <summary>
            /// wait for events to monitor
            /// </summary>
            Process = 1,
            /// <summary>
            /// Aborted event.
            /// </summary>	
            Aborted = 2,
        }

        /// <summary>
        /// Set once by Dispose. It stops a second Dispose and ends the monitor loop the next time
        /// WaitAny returns.
        /// </summary>
        private bool _disposed = false;
        #endregion

        /// <summary>
        /// Copied into the connection parameters only by the serial Open overload that takes no
        /// modem settings; the other overloads leave the parameters' device untouched.
        /// </summary>
        public TeldaNix.Configuration.Data.Device.Device _device;

        #region Public Functions


        /// <summary>
        /// Carries one fully formatted monitor line, with timestamp and direction tag included, to
        /// OnConnectionTypeMonitor subscribers.
        /// </summary>
        public class MonitorEventArgs : EventArgs
        {
            public string sTextOut;
            /// <summary>
            /// monitor event
            /// </summary>
            /// <param name="sMonitorText">text to display</param>
            public MonitorEventArgs(string sMonitorText)
            {
                this.sTextOut = sMonitorText;
            }
        }

        /// <summary>
        /// Subscribers receive this ConnectionType as sender, not the modem object that raised the
        /// original event.
        /// </summary>
        public delegate void ModemConnectDisconnectEventHandler(object sender);
        public delegate void MonitorConnectionOnEventHandler(object sender, MonitorEventArgs e);

        /// <summary>
        /// Subscriptions land on the private backing fields, which are the same fields the handlers
        /// further down check for null and invoke.
        /// </summary>
        public event ConnectionOnErrorEvent OnConnectionTypeErr
        {
            add { OnConnectionTypeErrEvent += value; }
            remove { OnConnectionTypeErrEvent -= value; }
        }
        public event ConnectionOnRcvEvent OnConnectionTypeRcv
        {
            add { OnConnectionTypeRcvEvent += value; }
            remove { OnConnectionTypeRcvEvent -= value; }
        }
        public event MonitorConnectionOnEventHandler OnConnectionTypeMonitor
        {
            add { OnConnectionTypeMonitorEvent += value; }
            remove { OnConnectionTypeMonitorEvent -= value; }
        }

        public event ModemConnectDisconnectEventHandler OnConnectionModemDisconnected
        {
            add { OnConnectionModemDisconnectedEvent += value; }
            remove { OnConnectionModemDisconnectedEvent -= value; }
        }
        public event ModemConnectDisconnectEventHandler OnConnectionModemConnected
        {
            add { OnConnectionModemConnectedEvent += value; }
            remove { OnConnectionModemConnectedEvent -= value; }
        }
        public event ConnectionOnStatusEvent OnConnectionModemStatus
        {
            add { OnConnectionModemStatusEvent += value; }
            remove { OnConnectionModemStatusEvent -= value; }
        }
        public event ConnectionOnIncommingEvent OnConnectionIPIncommingConnection
        {
            add { OnConnectionIPIncommingConnectionEvent += value; }
            remove { OnConnectionIPIncommingConnectionEvent -= value; }
        }
        public event ConnectionOnIncommingEvent OnConnectionIPDisconnected
        {
            add { OnConnectionIPDisconnectedEvent += value; }
            remove { OnConnectionIPDisconnectedEvent -= value; }
        }

        /// <summary>
        /// Stops the monitor thread before clearing the lists. _disposed is set first, so the
        /// monitor loop exits once it has handled the abort signal. Entries are removed from
        /// ConnectionsList without Close being called on them.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;

            CloseMonitorTherad();
            // Clean up managed objects
            ConnectionsList.Clear();
            // MonitorList is cleared under its SyncRoot because the monitor thread and the
            // formatting methods also use the list under that lock.
            lock (MonitorList.SyncRoot) MonitorList.Clear();
        }

        #endregion

        /// <summary>
        /// Signals Abort, then waits up to 1000 ms for the thread to set Aborted. Thread.Abort is
        /// used only when that wait returns false. Exceptions are logged rather than thrown, so
        /// Dispose always goes on to clear the lists.
        /// </summary>
        private void CloseMonitorTherad()
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                if (DisplayMonitorThread != null)
                {
                    bool bAbortedCompleted = false;
                    if (MonitorThreadWaitHandles != null)
                    {
                        MonitorThreadWaitHandles[(int)eThreadEvents.Abort].Set();
                        bAbortedCompleted = MonitorThreadWaitHandles[(int)eThreadEvents.Aborted].WaitOne(1000);
                    }
                    if ((!bAbortedCompleted) && (DisplayMonitorThread != null))
                    {
                        DisplayMonitorThread.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(sFunctionName, (uint)0, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Passes a null logger, so the logger is taken from the application domain data slot.
        /// </summary>
        public ConnectionType(ref stConnectionParams ConParam)
            : this(ref ConParam, null)
        {

        }

        /// <summary>
        /// List of active connection.
        /// </summary>
        public ArrayList ConnectionsList = new ArrayList();
        /// <summary>
        /// List of text to monitor.
        /// </summary>
        public ArrayList MonitorList = new ArrayList();
        /// <summary>
        /// Last time the receive event was fired.
        /// </summary>
        public TimeSpan LastOnRcvTime = new TimeSpan();

        /// <summary>
        /// ConParam is passed by reference. When it is null, a new stConnectionParams is created
        /// and handed back to the caller, but the constructor keeps no reference to it. The logger
        /// is stored in a static field, so the most recent construction decides which logger every
        /// instance uses.
        /// </summary>
        public ConnectionType(ref stConnectionParams ConParam, RalnotixLoggingClass RLC)
        {
            this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _RalnotixLoggingClass = RLC;
            // Falls back to the object stored under the LOG4NET key of the current application
            // domain. The cast gives null when the slot is empty and throws when the slot holds
            // another type.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            if (ConParam == null)
            {
                ConParam = new stConnectionParams(_RalnotixLoggingClass);
            }
            // The array order must match eThreadEvents, because handles are indexed by casting the
            // enum to int and WaitAny reports that index. Each instance has its own handles.
            MonitorThreadWaitHandles = new ManualResetEvent[3];
            MonitorThreadWaitHandles[(int)eThreadEvents.Abort] = new ManualResetEvent(false);
            MonitorThreadWaitHandles[(int)eThreadEvents.Process] = new ManualResetEvent(false);
            MonitorThreadWaitHandles[(int)eThreadEvents.Aborted] = new ManualResetEvent(false);
            if (MonitorThreadWaitHandles != null)
            {
                // The thread receives this instance as its argument and runs DisplayMonitor until
                // Abort is signalled.
                DisplayMonitorThread = new Thread(new ParameterizedThreadStart(DisplayMonitor));
                if (DisplayMonitorThread != null)
                {
                    DisplayMonitorThread.Start(this);
                    DisplayMonitorThread.Name = "TeldaNix.Configuration.Engine.DisplayMonitorThread";
                    DisplayMonitorThread.IsBackground = true;
                }
            }
        }
        /// <summary>
        /// Raises the IP disconnect again with a new args object that carries only the remote IP,
        /// with this instance as sender.
        /// </summary>
        private void ConnIPObj_OnConnectionDisconnected(object sender, ConnectionOnIncommingEventArgs e)
        {
            if (OnConnectionIPDisconnectedEvent != null)
            {
                OnConnectionIPDisconnectedEvent(this, new ConnectionOnIncommingEventArgs(e._RemoteIP));
            }
        }

        /// <summary>
        /// Raises an incoming IP connection in the same way, passing on only the remote IP.
        /// </summary>
        private void OnIPIncommingCall(object sender, ConnectionOnIncommingEventArgs e)
        {
            if (OnConnectionIPIncommingConnectionEvent != null)
            {
                OnConnectionIPIncommingConnectionEvent(this, new ConnectionOnIncommingEventArgs(e._RemoteIP));
            }
        }

        /// <summary>
        /// Passes the modem status on unchanged, inside a new args object.
        /// </summary>
        private void ConnModemObj_OnModemStatus(object sender, ConnectionOnStatusArgs e)
        {
            if (OnConnectionModemStatusEvent != null)
            {
                OnConnectionModemStatusEvent(this, new ConnectionOnStatusArgs(e.Status));
            }

        }

        private void ConnModemObj_OnDisconnected(object sender)
        {
            if (OnConnectionModemDisconnectedEvent != null)
            {
                OnConnectionModemDisconnectedEvent(this);
            }
        }

        private void ConnModemObj_OnConnected(object sender)
        {
            if (OnConnectionModemConnectedEvent != null)
            {
                OnConnectionModemConnectedEvent(this);
            }
        }

        /// <summary>
        /// Finds ConParam in ConnectionsList with ArrayList.IndexOf, which compares by Equals, and
        /// adds it when it is absent. Handlers are attached only for a new entry, so repeated Open
        /// calls on the same object do not subscribe twice. The connection opens only when its
        /// status is ConnStClose; otherwise Unknown is returned, and the port settings are still
        /// logged.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sCom, int nBaud, System.IO.Ports.Parity nParity, System.IO.Ports.StopBits nStop, int nDataLen,bool AutoAnsweringMachine)
        {
            string sFunctionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError eRetVal = GeneralErrorObj.tagAgilityError.Unknown;
            int nIndex = ConnectionsList.IndexOf(ConParam);
            bool bNewEntry = nIndex < 0;
            // IndexOf after Add gives the new entry's position. A negative result returns Unknown
            // before any handler is attached.
            if (nIndex < 0)
            {
                ConnectionsList.Add(ConParam);
                nIndex = ConnectionsList.IndexOf(ConParam);
                if (nIndex < 0)
                {
                    return GeneralErrorObj.tagAgilityError.Unknown;
                }
            }
            // Every one of ConParam's three transport objects is dereferenced here, whatever
            // eConType is requested.
            if (ConParam != null && bNewEntry)
            {
                ConParam.ConnDirectObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnDirectObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnModemObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnModemConnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnConnected);
                ConParam.ConnModemObj.OnModemDisconnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnDisconnected);
                ConParam.ConnModemObj.OnModemStatus += new ConnectionOnStatusEvent(ConnModemObj_OnModemStatus);

                ConParam.ConnIPObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnIPObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnIPObj.OnConnectionIncomming += new ConnectionOnIncommingEvent(OnIPIncommingCall);
                ConParam.ConnIPObj.OnConnectionDisconnected += new ConnectionOnIncommingEvent(ConnIPObj_OnConnectionDisconnected);
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            // The ID is the entry's current list position and is refreshed on each Open, because
            // Close removes entries and shifts later ones. Example: with entries A, B and C,
            // closing A moves C from position 2 to 1, and C's ID becomes 1 on its next Open.
            ConParam1.nConnectionID = nIndex;
            ConParam1._device = _device;

            if (ConParam1.nConnectionStatus == eConnectionStatus.ConnStClose)
            {
                eRetVal = ConParam1.Open(ConParam, eConType, sCom, nBaud, nParity, nStop, nDataLen, AutoAnsweringMachine);
            }
            // Logged whether or not an open happened; for example COM3 at 9600 with no parity, one
            // stop bit and 8 data bits logs "Com COM3,9600,None,One,8".
            _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (ulong)0, "Com " + sCom + "," + nBaud.ToString() + "," + nParity.ToString() + "," + nStop.ToString() + "," + nDataLen.ToString());
            return eRetVal;
        }
        /// <summary>
        /// Prefixes the class name captured in the constructor, giving for example
        /// "ConnectionType.Open", which is used as the log source.
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", this.ClassName, funcName);
        }
        /// <summary>
        /// Uses the same lookup and one-time handler attachment as the serial overload. It writes
        /// the destination number, modem type and half-duplex flag into the modem object before the
        /// status check, so these settings change even when the connection is already open and no
        /// open takes place.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sCom, int nBaud, System.IO.Ports.Parity nParity, System.IO.Ports.StopBits nStop, int nDataLen, string DestinationPhoneNumber, ModemType Modem, bool isHalfDuplex, bool AutoAnswerMachine, int AutoAnswerMachineDelay, bool Host)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError eRetVal = GeneralErrorObj.tagAgilityError.Unknown;
            int nIndex = ConnectionsList.IndexOf(ConParam);
            bool bNewEntry = nIndex < 0;
            if (nIndex < 0)
            {
                ConnectionsList.Add(ConParam);
                nIndex = ConnectionsList.IndexOf(ConParam);
                if (nIndex < 0)
                {
                    return GeneralErrorObj.tagAgilityError.Unknown;
                }
            }
            if (ConParam != null && bNewEntry)
            {
                ConParam.ConnDirectObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnDirectObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnModemObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnModemConnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnConnected);
                ConParam.ConnModemObj.OnModemDisconnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnDisconnected);
                ConParam.ConnModemObj.OnModemStatus += new ConnectionOnStatusEvent(ConnModemObj_OnModemStatus);

                ConParam.ConnIPObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnIPObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnIPObj.OnConnectionIncomming += new ConnectionOnIncommingEvent(OnIPIncommingCall);
                ConParam.ConnIPObj.OnConnectionDisconnected += new ConnectionOnIncommingEvent(ConnIPObj_OnConnectionDisconnected);

            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            ConParam1.nConnectionID = nIndex;
            ConParam1.ConnModemObj.DestinationPhoneNumber = DestinationPhoneNumber;
            ConParam1.ConnModemObj.Modem = Modem;
            ConParam1.ConnModemObj.isHalfDuplex = isHalfDuplex;
            if (ConParam1.nConnectionStatus == eConnectionStatus.ConnStClose)
            {
                eRetVal = ConParam1.Open(ConParam, eConType, sCom, nBaud, nParity, nStop, nDataLen, AutoAnswerMachine, AutoAnswerMachineDelay, Host);
            }
            _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (ulong)0, "Com " + sCom + "," + nBaud.ToString() + "," + nParity.ToString() + "," + nStop.ToString() + "," + nDataLen.ToString());
            return eRetVal;
        }

        /// <summary>
        /// Uses the same lookup and attachment pattern for IP connections. The parameter object's
        /// Open receives a fixed false as its fifth argument, and the log line is "Host " followed
        /// by the host and port joined by a colon.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sHostID, int nHostPort, bool Host, String CPID = "", bool isTunnelingMode = false, String cloudAccessServiceURL = "", String cloudUser = "", String cloudPass = "", bool cloudAdvancedAuth = false)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError eRetVal = GeneralErrorObj.tagAgilityError.Unknown;
            int nIndex = ConnectionsList.IndexOf(ConParam);
            bool bNewEntry = nIndex < 0;
            if (nIndex < 0)
            {
                ConnectionsList.Add(ConParam);
                nIndex = ConnectionsList.IndexOf(ConParam);
                if (nIndex < 0)
                {
                    return GeneralErrorObj.tagAgilityError.Unknown;
                }
            }
            if (ConParam != null && bNewEntry)
            {
                ConParam.ConnDirectObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnDirectObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnModemObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnModemConnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnConnected);
                ConParam.ConnModemObj.OnModemDisconnected += new ModemConnectDisconnectEventHandler(ConnModemObj_OnDisconnected);
                ConParam.ConnModemObj.OnModemStatus += new ConnectionOnStatusEvent(ConnModemObj_OnModemStatus);

                ConParam.ConnIPObj.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnIPObj.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnIPObj.OnConnectionIncomming += new ConnectionOnIncommingEvent(OnIPIncommingCall);
                ConParam.ConnIPObj.OnConnectionDisconnected += new ConnectionOnIncommingEvent(ConnIPObj_OnConnectionDisconnected);

            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            ConParam1.nConnectionID = nIndex;
            if (ConParam1.nConnectionStatus == eConnectionStatus.ConnStClose)
            {
                eRetVal = ConParam1.Open(ConParam, eConType, sHostID, nHostPort, false, Host, CPID, isTunnelingMode, cloudAccessServiceURL,cloudUser,cloudPass,cloudAdvancedAuth);
            }
            _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (ulong)0, "Host " + sHostID + ":" + nHostPort.ToString());
            return eRetVal;
        }


        /// <summary>
        /// Does nothing when ConParam or its modem object is null, and does not require ConParam to
        /// be in ConnectionsList.
        /// </summary>
        public void StartListeningForWaitForCall(stConnectionParams ConParam)
        {
            if (ConParam != null && ConParam.ConnModemObj != null)
            {
                ConParam.ConnModemObj.StartListeningForCallBackMode();
            }
        }

        /// <summary>
        /// Returns -1 and logs "Already Closed" when ConParam is not in the list. Otherwise it
        /// closes the listed entry, removes it and detaches the handlers the Open overloads
        /// attached, then returns 0. Detaching with new delegate instances works because delegates
        /// with the same target and method compare equal.
        /// </summary>
        public Int32 Close(stConnectionParams ConParam)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (ulong)0, "Already Closed ");
                return -1;
            }

            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            ConParam1.Close();
            ConnectionsList.Remove(ConParam);

            _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (ulong)0, "Com " + ConParam.PortConnectionParam.ComID + "Closed");

            if (ConParam != null)
            {
                // Direct and IP handlers are detached only when their objects report that delegate
                // as in use; modem handlers are detached without a check.
                if (ConParam.ConnDirectObj.IsDelegateOnConnectionTypeRcvInUse()) ConParam.ConnDirectObj.OnConnectionTypeRcv -= new ConnectionOnRcvEvent(OnRcv);
                if (ConParam.ConnDirectObj.IsDelegateOnConnectionTypeErrInUse()) ConParam.ConnDirectObj.OnConnectionTypeErr -= new ConnectionOnErrorEvent(OnErr);

                ConParam.ConnModemObj.OnConnectionTypeRcv -= new ConnectionOnRcvEvent(OnRcv);
                ConParam.ConnModemObj.OnConnectionTypeErr -= new ConnectionOnErrorEvent(OnErr);
                ConParam.ConnModemObj.OnModemConnected -= new ModemConnectDisconnectEventHandler(ConnModemObj_OnConnected);
                ConParam.ConnModemObj.OnModemDisconnected -= new ModemConnectDisconnectEventHandler(ConnModemObj_OnDisconnected);
                ConParam.ConnModemObj.OnModemStatus -= new ConnectionOnStatusEvent(ConnModemObj_OnModemStatus);

                if (ConParam.ConnIPObj.IsDelegateOnConnectionTypeRcvInUse()) ConParam.ConnIPObj.OnConnectionTypeRcv -= new ConnectionOnRcvEvent(OnRcv);
                if (ConParam.ConnIPObj.IsDelegateOnConnectionTypeErrInUse()) ConParam.ConnIPObj.OnConnectionTypeErr -= new ConnectionOnErrorEvent(OnErr);
                if (ConParam.ConnIPObj.IsDelegateOnConnectionIncommingInUse()) ConParam.ConnIPObj.OnConnectionIncomming -= new ConnectionOnIncommingEvent(OnIPIncommingCall);
                if (ConParam.ConnIPObj.IsDelegateOnConnectionDisconnectedInUse()) ConParam.ConnIPObj.OnConnectionDisconnected -= new ConnectionOnIncommingEvent(ConnIPObj_OnConnectionDisconnected);


            }
            return 0;
        }

        /// <summary>
        /// Any status other than ConnStClose counts as open. A null or unlisted ConParam gives
        /// false.
        /// </summary>
        public bool IsOpen(stConnectionParams ConParam)
        {
            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            if (ConParam != null)
            {
                int nIndex = ConnectionsList.IndexOf(ConParam);
                if (nIndex < 0)
                {
                    return false;
                }
                stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
                if (ConParam1.nConnectionStatus == eConnectionStatus.ConnStClose)
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Dispatches on eConType, and types not listed go to the direct object. It returns
        /// sWrite.Count, the number of list items rather than bytes, or -1 when ConParam is not
        /// listed. The monitor line is built from MonitorText, not from the data sent, and is
        /// masked between '=' and the next 0x17 when HidePassword is true.
        /// </summary>
        public Int32 Write(stConnectionParams ConParam, ArrayList sWrite, bool HidePassword, eMonitorAddText MonAdd, string MonitorText)
        {
            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                return -1;
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            switch (ConParam1.eConType)
            {
                case eConnectionType.ConTypeDirect:
                    ConParam1.ConnDirectObj.Write(sWrite);
                    break;
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    ConParam1.ConnModemObj.Write(sWrite);
                    break;
                case eConnectionType.ConTypeIP:
                case eConnectionType.ConTypeIPHost:
                    ConParam1.ConnIPObj.Write(sWrite);
                    break;
                default:
                    ConParam1.ConnDirectObj.Write(sWrite);
                    break;
            }
            FormatMessageForMonitor(MonitorText, eMonitorType.CommunicationSend, HidePassword, MonAdd);
            return sWrite.Count;
        }


        /// <summary>
        /// Sets the end filter with a zero character limit and the same timeout just before
        /// reading, so this call replaces any filter set earlier through SetReadFillter. It returns
        /// 0 for any listed connection and reports how the read ended through eEndEvent. This
        /// overload sends nothing to the monitor.
        /// </summary>
        public Int32 Read(stConnectionParams ConParam, ref String sRead, String sEndFillter, Int32 nTimeOut, ref eStopEvent eEndEvent)
        {
            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                return -1;
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            // Stays TimeOut, and so maps to ReadTimeOut, if the transport's Read leaves it
            // unchanged.
            SerialConnection.eEventFillterType eEndRead = SerialConnection.eEventFillterType.TimeOut;
            switch (ConParam1.eConType)
            {
                case eConnectionType.ConTypeDirect:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOut, 0, sEndFillter);
                    ConParam1.ConnDirectObj.Read(ref sRead, nTimeOut, ref eEndRead);
                    break;
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    ConParam1.ConnModemObj.SetReadFillter(nTimeOut, 0, sEndFillter);
                    ConParam1.ConnModemObj.Read(ref sRead, nTimeOut, ref eEndRead);
                    break;
                case eConnectionType.ConTypeIP:
                case eConnectionType.ConTypeIPHost:
                    ConParam1.ConnIPObj.SetReadFillter(nTimeOut, 0, sEndFillter);
                    ConParam1.ConnIPObj.Read(ref sRead, nTimeOut, ref eEndRead);
                    break;
                default:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOut, 0, sEndFillter);
                    ConParam1.ConnDirectObj.Read(ref sRead, nTimeOut, ref eEndRead);
                    break;
            }

            // Translates the transport's end reason into eStopEvent; any reason not listed becomes
            // StopExit.
            switch (eEndRead)
            {
                case SerialConnection.eEventFillterType.TimeOut:
                    eEndEvent = eStopEvent.ReadTimeOut;
                    break;
                case SerialConnection.eEventFillterType.TextIdentified:
                    eEndEvent = eStopEvent.ReadTextIdentified;
                    break;
                case SerialConnection.eEventFillterType.MaxByte:
                    eEndEvent = eStopEvent.ReadMaxLength;
                    break;
                default:
                    eEndEvent = eStopEvent.StopExit;
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Reads at most ReadArr.Length bytes into the caller's array. The length the transport
        /// returns decides whether the bytes go to the monitor, tagged as received and never
        /// masked. The method returns 0, or -1 when ConParam is not listed; the byte count itself
        /// is not returned.
        /// </summary>
        public Int32 Read(stConnectionParams ConParam, byte[] ReadArr, byte[] EndFillter, Int32 nTimeOut, ref eStopEvent eEndEvent)
        {
            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                return -1;
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            Int32 nLength = 0;
            SerialConnection.eEventFillterType eEndRead = SerialConnection.eEventFillterType.TimeOut;
            switch (ConParam1.eConType)
            {
                case eConnectionType.ConTypeDirect:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOut, 0, EndFillter);
                    nLength = ConParam1.ConnDirectObj.Read(ReadArr, ReadArr.Length, nTimeOut, ref eEndRead);
                    break;
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    ConParam1.ConnModemObj.SetReadFillter(nTimeOut, 0, EndFillter);
                    nLength = ConParam1.ConnModemObj.Read(ReadArr, ReadArr.Length, nTimeOut, ref eEndRead);
                    break;
                case eConnectionType.ConTypeIP:
                case eConnectionType.ConTypeIPHost:
                    ConParam1.ConnIPObj.SetReadFillter(nTimeOut, 0, EndFillter);
                    nLength = ConParam1.ConnIPObj.Read(ReadArr, ReadArr.Length, nTimeOut, ref eEndRead);
                    break;
                default:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOut, 0, EndFillter);
                    nLength = ConParam1.ConnDirectObj.Read(ReadArr, ReadArr.Length, nTimeOut, ref eEndRead);
                    break;
            }

            switch (eEndRead)
            {
                case SerialConnection.eEventFillterType.TimeOut:
                    eEndEvent = eStopEvent.ReadTimeOut;
                    break;
                case SerialConnection.eEventFillterType.TextIdentified:
                    eEndEvent = eStopEvent.ReadTextIdentified;
                    break;
                case SerialConnection.eEventFillterType.MaxByte:
                    eEndEvent = eStopEvent.ReadMaxLength;
                    break;
                default:
                    eEndEvent = eStopEvent.StopExit;
                    break;
            }
            if (nLength > 0)
            {
                FormatMessageForMonitor(ReadArr, nLength, eMonitorType.CommunicationRecv, false, eMonitorAddText.none);
            }
            return 0;
        }

        /// <summary>
        /// Forwards the timeout, character limit and end text to the transport that matches
        /// eConType, with unknown types going to the direct object. The Read overloads here set
        /// their own filter before reading, so the next Read replaces a filter set here.
        /// </summary>
        public Int32 SetReadFillter(stConnectionParams ConParam, Int32 nTimeOutMs, Int32 nMaxChar, string sEndText)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                return -1;
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            switch (ConParam1.eConType)
            {
                case eConnectionType.ConTypeDirect:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOutMs, nMaxChar, sEndText);
                    break;
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    ConParam1.ConnModemObj.SetReadFillter(nTimeOutMs, nMaxChar, sEndText);
                    break;
                case eConnectionType.ConTypeIP:
                case eConnectionType.ConTypeIPHost:
                    ConParam1.ConnIPObj.SetReadFillter(nTimeOutMs, nMaxChar, sEndText);
                    break;
                default:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOutMs, nMaxChar, sEndText);
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Forwards to the string overload with a zero character limit and an empty end text.
        /// </summary>
        public Int32 SetReadFillter(stConnectionParams ConParam, Int32 nTimeOutMs)
        {
            string sEndReadFillter = "";
            return SetReadFillter(ConParam, nTimeOutMs, 0, sEndReadFillter);
        }
        /// <summary>
        /// Works like the string overload, but the end condition is given as bytes.
        /// </summary>
        public Int32 SetReadFillter(stConnectionParams ConParam, Int32 nTimeOutMs, Int32 nMaxChar, byte[] ArrEndChar)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            int nIndex = ConnectionsList.IndexOf(ConParam);
            if (nIndex < 0)
            {
                return -1;
            }
            stConnectionParams ConParam1 = (stConnectionParams)ConnectionsList[nIndex];
            switch (ConParam1.eConType)
            {
                case eConnectionType.ConTypeDirect:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOutMs, nMaxChar, ArrEndChar);
                    break;
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    ConParam1.ConnModemObj.SetReadFillter(nTimeOutMs, nMaxChar, ArrEndChar);
                    break;
                case eConnectionType.ConTypeIP:
                case eConnectionType.ConTypeIPHost:
                    ConParam1.ConnIPObj.SetReadFillter(nTimeOutMs, nMaxChar, ArrEndChar);
                    break;
                default:
                    ConParam1.ConnDirectObj.SetReadFillter(nTimeOutMs, nMaxChar, ArrEndChar);
                    break;
            }
            return 0;
        }

        public void GetError(Int32 ConnectionID, string sErrorMsg)
        {

        }

        /// <summary>
        /// Consumer loop for MonitorList. WaitAny returns the lowest signalled index, so Abort (0)
        /// takes precedence over Process (1) when both are set.
        /// </summary>
        private void DisplayMonitor(object Obj)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            bool bAbort = false;
            try
            {
                // Cleared at start, so CloseMonitorTherad sees Aborted only after this loop has
                // actually handled Abort.
                MonitorThreadWaitHandles[(int)eThreadEvents.Aborted].Reset();
                while (!_disposed)
                {
                    int eEvent;
                    try
                    {
                        eEvent = WaitHandle.WaitAny(MonitorThreadWaitHandles);
                        switch (eEvent)
                        {
                            case (int)eThreadEvents.Abort:
                                {
                                    MonitorThreadWaitHandles[eEvent].Reset();
                                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (uint)0, "Thread recv abort command");
                                    bAbort = true;
                                    break;
                                }
                            case (int)eThreadEvents.Process:
                                {
                                    // Reset before draining, so a Set from
                                    // FormatMessageForMonitorEx during the drain causes another
                                    // pass instead of being lost.
                                    MonitorThreadWaitHandles[eEvent].Reset();
                                    while (MonitorList.Count > 0)
                                    {
                                        string sMonitorText;
                                        // The head item is read under the lock, but the event is
                                        // raised outside it, so a slow subscriber does not block
                                        // producers adding to MonitorList. The item is removed
                                        // only after delivery.
                                        lock (MonitorList.SyncRoot)
                                        {
                                            if (MonitorList.Count == 0) break;
                                            sMonitorText = (string)MonitorList[0];
                                        }
                                        ConnectionType ConnectionT = (ConnectionType)Obj;
                                        try
                                        {
                                            if (OnConnectionTypeMonitorEvent != null)
                                            {
                                                OnConnectionTypeMonitorEvent(this, new MonitorEventArgs(sMonitorText));
                                            }
                                        }
                                        catch (Exception exHandler)
                                        {
                                            // A subscriber that throws is logged and the item is
                                            // still removed, so one bad line cannot stall the
                                            // queue.
                                            _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (uint)0, exHandler.Message.ToString());
                                        }
                                        lock (MonitorList.SyncRoot)
                                        {
                                            // Count is checked again because Dispose may have
                                            // cleared the list while the event ran.
                                            if (MonitorList.Count > 0) MonitorList.RemoveAt(0);
                                        }
                                    }
                                    break;
                                }
                            default:
                                break;
                        }
                        if (bAbort)
                        {
                            // Set before leaving, so the 1000 ms wait in CloseMonitorTherad
                            // succeeds and Thread.Abort is not needed.
                            MonitorThreadWaitHandles[(int)eThreadEvents.Aborted].Set();
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the exception with a line number taken from a frame of this method,
                        // which is 0 without symbols, and then keeps looping.
                        System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                        System.Diagnostics.StackFrame sf = st.GetFrame(0);
                        _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (uint)sf.GetFileLineNumber(), ex.Message.ToString());
                    }

                }
            }
            finally
            {
                _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (uint)0, "Thread Aborted");
            }
        }
        /// <summary>
        /// When bHideData is true, the bytes are masked in place in the caller's array before
        /// formatting.
        /// </summary>
        public void FormatMessageForMonitor(byte[] ArrInput, int nDataLength, eMonitorType Type, bool bHideData, eMonitorAddText Monadd)
        {
            if (bHideData)
            {
                ArrInput = ReplaceDataWithStar(ArrInput, nDataLength);
            }
            FormatMessageForMonitorEx(ArrInput, nDataLength, Type, Monadd);
        }

        /// <summary>
        /// Builds one line. It starts with a zero-padded day/month/four-digit-year and
        /// hour:minute:second.millisecond stamp padded with spaces, then a direction tag, an
        /// optional "DC1: " marker, and the bytes with control bytes spelled out. It returns
        /// without queuing anything when nobody subscribes to the monitor event.
        /// </summary>
        public void FormatMessageForMonitorEx(byte[] ArrInput, int nDataLength, eMonitorType Type, eMonitorAddText Monadd)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            if (OnConnectionTypeMonitorEvent == null)
            {
                return;
            }
            DateTime dt = System.DateTime.Now;
            String sTimeStamp = String.Format(" {0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00}.{6:000} ", dt.Day, dt.Month, dt.Year, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
            switch (Type)
            {
                case eMonitorType.CommunicationSend:
                    {
                        sTimeStamp = sTimeStamp + " [COMM] Pc    --> ";
                        break;
                    }
                case eMonitorType.CommunicationRecv:
                    {
                        sTimeStamp = sTimeStamp + " [COMM] Panel --> ";
                        break;
                    }
                case eMonitorType.LoggingError:
                default:
                    {
                        sTimeStamp = sTimeStamp + " Logging / Error -> ";
                        break;
                    }
            }
            switch (Monadd)
            {
                case eMonitorAddText.Encrypted01:
                    sTimeStamp = sTimeStamp + "DC1: ";
                    break;
            }
            // Caps the loop at the array length; for example, nDataLength 10 with a 4-byte array
            // prints 4 bytes.
            int nSize = Math.Min(nDataLength, ArrInput.Length);
            for (int index = 0; index < nSize; index++)
            {
                // An STX directly followed by a byte from 0x11 to 0x14 skips the whole message,
                // because the method returns before anything is queued. Example: sent bytes 02 41
                // 0D 0A 03 give the line ending "[COMM] Pc    --> <STX>A[CR][LF]<ETX>".
                if (ArrInput[index] == 2)			// STX
                {
                    if (index + 1 < nSize)
                    {
                        if (ArrInput[index + 1] == 0x11 || ArrInput[index + 1] == 0x12 || ArrInput[index + 1] == 0x13 || ArrInput[index + 1] == 0x14)
                            return;
                    }
                    sTimeStamp = sTimeStamp + "<STX>";
                }
                else if (ArrInput[index] == 3)		// ETX
                {
                    sTimeStamp = sTimeStamp + "<ETX>";
                }
                else if (ArrInput[index] == 0x17)		// ETB
                {
                    sTimeStamp = sTimeStamp + "<ETB>";
                }
                else if (ArrInput[index] == 0x0d)		// CR
                {
                    sTimeStamp = sTimeStamp + "[CR]";
                }
                else if (ArrInput[index] == 0x0A)		// LF
                {
                    sTimeStamp = sTimeStamp + "[LF]";
                }
                else
                {
                    // Any other byte is cast straight to a char, so a byte above 0x7F appears as
                    // the Unicode character with the same code.
                    sTimeStamp += (char)ArrInput[index];
                }
            }
            // The line is added under SyncRoot before Process is set, so a thread woken by this
            // Set always finds the line queued.
            lock (MonitorList.SyncRoot)
            {
                MonitorList.Add(sTimeStamp);
            }
            MonitorThreadWaitHandles[(int)eThreadEvents.Process].Set();
        }

        /// <summary>
        /// Encoding.Default depends on the runtime: it is the system ANSI code page on .NET
        /// Framework and UTF-8 on .NET Core.
        /// </summary>
        private byte[] GetByteArrayFromString(string str)
        {
            return System.Text.Encoding.Default.GetBytes(str);
        }

        /// <summary>
        /// Returns before encoding when nobody subscribes, so no conversion work is done.
        /// </summary>
        public void FormatMessageForMonitorEx(string sTextInput, eMonitorType Type, eMonitorAddText Monadd)
        {
            if (OnConnectionTypeMonitorEvent == null)
            {
                return;
            }
            byte[] ArrInput = GetByteArrayFromString(sTextInput);
            // The length passed is the byte count from Encoding.Default; the cap in
            // FormatMessageForMonitorEx keeps the loop inside the array.
            FormatMessageForMonitor(ArrInput, ArrInput.Length, Type, false, Monadd);
        }

        /// <summary>
        /// Masking happens on the string here, so the byte path is later called with bHideData
        /// false and does not mask again.
        /// </summary>
        public void FormatMessageForMonitor(string sTextInput, eMonitorType Type, bool bHideData, eMonitorAddText Monadd)
        {
            if (bHideData)
            {
                sTextInput = ReplaceDataWithStar(sTextInput);
            }
            FormatMessageForMonitorEx(sTextInput, Type, Monadd);
        }

        /// <summary>
        /// Rebuilds the first nDataLength bytes as chars. When '=' appears after index 0 and a 0x17
        /// byte appears after index 0, every byte from the '=' up to nDataLength-1 is set to '*' in
        /// the caller's array. Example: "PW=ab" followed by 0x17, length 6, has '=' at 2 and 0x17
        /// at 5, so positions 2 to 5 become '*', giving "PW****".
        /// </summary>
        private byte[] ReplaceDataWithStar(byte[] ArrInput, int nDataLength)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            string sTextInput = string.Empty;
            try
            {
                for (int index = 0; index < nDataLength; index++)
                {
                    sTextInput = sTextInput + (char)ArrInput[index];
                }
                int nStart = sTextInput.IndexOf('=');
                int nEnd = sTextInput.IndexOf((char)0x17);
                if (nStart > 0 && nEnd > 0)
                {
                    for (int index = nStart; index < nDataLength && nEnd < nDataLength; index++)
                    {
                        ArrInput[index] = (byte)'*';
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, for example from nDataLength exceeding the array, is thrown while
                // the string is being built, so it is logged and the array is returned unchanged.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogInfo(sFunctionName, (uint)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            return ArrInput;
        }

        /// <summary>
        /// Replaces the text strictly between the first '=' and the next 0x17 after it with exactly
        /// four stars, which also hides the secret's length. Example: "PWD=abc" followed by 0x17
        /// has '=' at 3 and 0x17 at 7; Remove(4, 3) and then Insert(4, "****") give "PWD=****"
        /// followed by 0x17. A '=' at index 0, or a missing '=' or 0x17, leaves the text unchanged.
        /// </summary>
        private string ReplaceDataWithStar(string sText)
        {
            string sRetText = sText;
            int nStart = sRetText.IndexOf('=');
            int nEnd = sRetText.IndexOf((char)0x17, nStart + 1);
            if (nStart > 0 && nEnd > 0)
            {
                sRetText = sRetText.Remove(nStart + 1, nEnd - nStart - 1);
                sRetText = sRetText.Insert(nStart + 1, "****");
            }
            return sRetText;
        }

        /// <summary>
        /// Raises a transport error again with this instance as sender, copying the text and ID
        /// into new args.
        /// </summary>
        private void OnErr(object sender, ConnectionOnErrorEventArgs e)
        {
            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            if (OnConnectionTypeErrEvent != null)
            {
                OnConnectionTypeErrEvent(this, new ConnectionOnErrorEventArgs(e.sErrorText, e.ErrorID));
            }
        }

        /// <summary>
        /// LastOnRcvTime holds only the time of day, so it starts again from zero at midnight. The
        /// buffer, its length and the end reason are then passed on with this instance as sender.
        /// </summary>
        private void OnRcv(object sender, ConnectionOnRcvEventArgs RcvErg)
        {
            FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            LastOnRcvTime = DateTime.Now.TimeOfDay;
            if (OnConnectionTypeRcvEvent != null)
            {
                OnConnectionTypeRcvEvent(this, new ConnectionOnRcvEventArgs(RcvErg.BuffArrByte, RcvErg.BuffArrByteLength, RcvErg.eEndEvent));
            }
        }
    }
}
