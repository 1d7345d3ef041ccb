/*
 * Holds the settings and driver objects for one device connection and routes open and close calls
 * to the driver that matches the connection type. All other Open overloads call the
 * twelve-argument Open. It normalizes the IP string, copies every argument into
 * PortConnectionParam, then picks the modem, IP or direct driver from eConType and marks the
 * connection open when that driver returns zero. Close and Dispose use the stored eConType to
 * choose which driver to close. The SMS methods work separately on ConnSMSObj, forwarding its
 * status events through OnConnectionSMSStatus between OpenComPortSMS and CloseComPortSMS.
 */
using System;
using System.IO.Ports;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Engine.Error;
using static TeldaNix.Configuration.Engine.Error.Errors;
namespace TeldaNix.Configuration.Engine
{
    #region Connection
    /// <summary>
    /// contains all connection parameters
    /// </summary>
    public class PortParam
    {
        /// <summary>
        /// Open overwrites ComID, baud, parity, stop bits and data length on every call, so these
        /// defaults only last until the first Open.
        /// </summary>
        public string ComID = "Com01";      // Com port name.
        public int nBaud = 9600;            // Band rate.
        public Parity nParity;
        public StopBits nStop;
        /// <summary>
        /// -1 equals SerialPort.InfiniteTimeout. Open in this class never assigns either timeout,
        /// so both keep whatever value the caller set.
        /// </summary>
        public int nWriteTimeOut = -1;
        public int nReadTimeOut = -1;
        public int nDataLen;
        /// <summary>
        /// Open writes the same normalized address and port into both the host and the client pair,
        /// whichever connection type is used.
        /// </summary>
        public string IPHostName;
        public int IPHostPort;
        public string IPClientName;
        public int IPClientPort;
    }


    /// <summary>
    /// Contains all connection parameters
    /// </summary>
    public class stConnectionParams : IDisposable
    {
        /// <summary>
        /// Set to 0 by the constructor and not changed anywhere else in this class.
        /// </summary>
        public int nConnectionID;                        // Connection ID.
        public eConnectionType eConType;                 // Type of connection. (direct connection/modem connection).
        public PortParam PortConnectionParam;            // Connection parameters
        /// <summary>
        /// Becomes ConnStOpen only when a driver's Open returns zero. Close resets it in a finally
        /// block. Dispose reads it to decide whether anything needs closing.
        /// </summary>
        public eConnectionStatus nConnectionStatus;      // Connection status is it open or close

        // connection type drivers
        public ConnectionTypeDirect ConnDirectObj;       // Direct communication
        public ConnectionTypeModem ConnModemObj;         // Modem communication  
        public ConnectionTypeFile ConnFileObj;           // Creates file
        public ConnectionTypeIP ConnIPObj;               // IP communication
        public ConnectionTypeSMS ConnSMSObj;             // SMS 
        
        /// <summary>
        /// Raised by ConnSMSObj_OnSMSStatus with this object as sender, only while the SMS port
        /// handler is subscribed.
        /// </summary>
        public event ConnectionOnStatusEvent OnConnectionSMSStatus;

        /// <summary>
        /// Static, so all instances share it. Each constructor overwrites it, which means every
        /// instance logs through the logger of the most recently constructed one.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private bool _disposed = false;

        /// <summary>
        /// Handed to the direct driver just before it opens.
        /// </summary>
        public TeldaNix.Configuration.Data.Device.Device _device;

        /// <summary>
        /// Dispose function
        /// </summary>
        public void Dispose()
        {
            // Makes Dispose run only once. The flag is set before any driver is closed, so an
            // exception from Close still leaves the object marked disposed.
            if (_disposed)
            {
                return;
            }
            _disposed = true;

            // A connection that was never opened successfully closes nothing. Dispose does not
            // touch ConnSMSObj; that port is closed only by CloseComPortSMS.
            if (nConnectionStatus == eConnectionStatus.ConnStOpen)
            {
                if (eConType == eConnectionType.ConTypeDirect)
                {
                    ConnDirectObj.Close();
                    return;
                }
                if (eConType == eConnectionType.ConTypeModem)
                {
                    ConnModemObj.Close();
                    return;
                }
                if (eConType == eConnectionType.ConTypeModemGsm)
                {
                    ConnModemObj.Close();
                    return;
                }
                // File connections are opened on the direct driver.
                if (eConType == eConnectionType.ConTypeFile)
                {
                    ConnDirectObj.Close();
                    return;
                }
                // Both IP client and IP host connections share ConnIPObj.
                if (eConType == eConnectionType.ConTypeIP)
                {
                    ConnIPObj.Close();
                    return;
                }
                if (eConType == eConnectionType.ConTypeIPHost)
                {
                    ConnIPObj.Close();
                    return;
                }
            }


        }


        /// <summary>
        /// Constructor
        /// </summary>
        public stConnectionParams() : this(null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="RLC"></param>
        public stConnectionParams(RalnotixLoggingClass RLC)
        {
            // When no logger is passed, the one stored in the AppDomain data slot is used instead.
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            nConnectionID = 0;
            // Starts closed, so disposing before a successful Open closes nothing.
            nConnectionStatus = eConnectionStatus.ConnStClose;

            // Create driver objects
            ConnDirectObj = new ConnectionTypeDirect();
            ConnModemObj = new ConnectionTypeModem();
            PortConnectionParam = new PortParam();
            ConnIPObj = new ConnectionTypeIP();

            PortConnectionParam = new PortParam();

            ConnSMSObj = new ConnectionTypeSMS();
        }

        /// <summary>
        /// Open connection
        /// </summary>
        /// <param name="ConParam"></param>
        /// <param name="eConType"></param>
        /// <param name="sCom"></param>
        /// <param name="nBaud"></param>
        /// <param name="nParity"></param>
        /// <param name="nStop"></param>
        /// <param name="nDataLen"></param>
        /// <param name="AutoAnsMachine"></param>
        /// <returns></returns>
        public Errors.GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sCom, int nBaud, Parity nParity, StopBits nStop, int nDataLen , bool AutoAnsMachine)
        {
            // Serial-only overload: it passes an empty IP host, port 0, auto-answer false, delay 0
            // and Host false.
            return Open(ConParam, eConType, sCom, nBaud, nParity, nStop, nDataLen, string.Empty, 0, false, 0, false);
        }

        public Errors.GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sCom, int nBaud, Parity nParity, StopBits nStop, int nDataLen , bool AutoAnsMachine, int AutoAnsMachineDelay, bool Host)
        {
            // Same as the previous overload, but it forwards the auto-answer flag, its delay and
            // Host.
            return Open(ConParam, eConType, sCom, nBaud, nParity, nStop, nDataLen, string.Empty, 0, AutoAnsMachine, AutoAnsMachineDelay, Host);
        }

        public Errors.GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sHost, int nPort, bool AutoAnsMachine, bool Host, string CPID = "", bool isTunnelingMode=false, string cloudAccessServiceUrl = "", string cloudUser = "", string cloudPass = "", bool cloudAdvancedAuth = false)
        {
            // These IP and cloud settings are stored on ConnIPObj before delegating, because the
            // twelve-argument Open passes only host, port and Host to ConnIPObj.Open.
            ConnIPObj.StrCPID = CPID;
            ConnIPObj.IsTunnelingMode = isTunnelingMode;
            ConnIPObj.CloudAccessServiceURL = cloudAccessServiceUrl;
            ConnIPObj.CloudUser = cloudUser;
            ConnIPObj.CloudPass = cloudPass;
            ConnIPObj.CloudAdvancedAuthentication = cloudAdvancedAuth;

            // Serial fields are cleared here: empty COM name, baud 0, Parity.None and
            // StopBits.None.
            return this.Open(ConParam, eConType, string.Empty, 0, Parity.None, StopBits.None, 0, sHost, nPort, false, 0, Host);
        }

        /// <summary>
        /// Open connection
        /// </summary>
        /// <param name="sCom"></param>
        /// <param name="nBaud"></param>
        /// <param name="nParity"></param>
        /// <param name="nStop"></param>
        /// <param name="nDataLen"></param>
        /// <param name="sHostIP"></param>
        /// <param name="nPort"></param>
        /// <param name="AutoAnsweringMachine"></param>
        /// <returns></returns>
        public Errors.GeneralErrorObj.tagAgilityError Open(stConnectionParams ConParam, eConnectionType eConType, string sCom, int nBaud, Parity nParity, StopBits nStop, int nDataLen, string sHostIP, int nPort, bool AutoAnsweringMachine, int AutoAnsweringMachineDelay, bool Host)
        {
            Errors.GeneralErrorObj.tagAgilityError retVal = Errors.GeneralErrorObj.tagAgilityError.Unknown;
            sHostIP = ValidteIpFormat(sHostIP);

            // Add premeter to struct 
            this.eConType = eConType;
            // Every field is overwritten on each call, so settings from an earlier Open do not
            // carry over.
            PortConnectionParam.ComID = sCom;
            PortConnectionParam.nBaud = nBaud;
            PortConnectionParam.nStop = nStop;
            PortConnectionParam.nParity = nParity;
            PortConnectionParam.nDataLen = nDataLen;
            PortConnectionParam.IPClientName  = sHostIP;
            PortConnectionParam.IPClientPort = nPort;
            PortConnectionParam.IPHostName = sHostIP;
            PortConnectionParam.IPHostPort = nPort;

            switch (this.eConType)
            {
                case eConnectionType.ConTypeModem:
                case eConnectionType.ConTypeModemGsm:
                    {
                        // The phone number is read from ConnModemObj itself, so
                        // DestinationPhoneNumber must be set on it before Open.
                        retVal = this.ConnModemObj.Open(
                            PortConnectionParam.ComID,
                            PortConnectionParam.nBaud,
                            PortConnectionParam.nParity,
                            PortConnectionParam.nStop,
                            PortConnectionParam.nDataLen,
                            this.ConnModemObj.DestinationPhoneNumber,
                            eConType,
                            AutoAnsweringMachine,
                            AutoAnsweringMachineDelay,
                            Host);
                        break;
                    }
                case eConnectionType.ConTypeIP:
                    {
                        retVal = this.ConnIPObj.Open(PortConnectionParam.IPClientName, PortConnectionParam.IPClientPort, Host);
                        break;
                    }
                case eConnectionType.ConTypeIPHost:
                    {
                        retVal = this.ConnIPObj.Open(PortConnectionParam.IPHostName, PortConnectionParam.IPHostPort, Host);
                        break;
                    }
                // ConTypeFile and any other unlisted type fall through to the direct driver with
                // the serial settings. This matches Dispose closing file connections through
                // ConnDirectObj.
                case eConnectionType.ConTypeDirect:
                default:
                    {
                        ConnDirectObj._device = _device;
                        retVal = ConnDirectObj.Open(PortConnectionParam.ComID, PortConnectionParam.nBaud, PortConnectionParam.nParity, PortConnectionParam.nStop, PortConnectionParam.nDataLen);
                        break;
                    }
            }

            // Zero means success. On failure the status is left as it was, so an earlier
            // ConnStOpen remains.
            if (retVal == 0)
            {
                this.nConnectionStatus = eConnectionStatus.ConnStOpen;
            }

            return retVal;
        }

        /// <summary>
        /// Normalizes the ip format (removes leading zeros of each part)
        /// </summary>
        /// <param name="sHostIp"></param>
        /// <returns></returns>
        private string ValidteIpFormat(string sHostIp)
        {
            // Keeps the untouched input so the catch block can return it.
            string output = sHostIp;
            
            try
            {
                string[] splittedIp = sHostIp.Split('.');
                if (splittedIp.Length == 4)
                {
                    bool isIp = true;
                    for (int i = 0; i < splittedIp.Length; i++)
                    {
                        int temp = 0;
                        if (int.TryParse(splittedIp[i], out temp))
                        {
                            splittedIp[i] = temp.ToString();
                        }
                        else
                        {
                            isIp = false;
                            break;
                        }
                    }

                    if (isIp)
                    {
                        // The string array binds to the params object array, and its four elements
                        // fill the four placeholders.
                        sHostIp = string.Format("{0}.{1}.{2}.{3}", splittedIp);
                    }
                }
            }
            catch (Exception Ex)
            {
                // A null host makes Split throw. The exception is logged and the input is returned
                // as it was, null included.
                _RalnotixLoggingClass.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, 0, Ex.Message.ToString());
                return output;
            }
            return sHostIp;
        }

        #region SMS

        /// <summary>
        /// Open port 
        /// </summary>
        /// <param name="sms_conn"></param>
        /// <returns></returns>
        public bool OpenComPortSMS(SMS sms_conn)
        {
            try
            {
                // Each call adds one more subscription. Without a matching CloseComPortSMS, a
                // second call makes every status event forward twice.
                ConnSMSObj.OnSMSStatus += new ConnectionOnStatusEvent(ConnSMSObj_OnSMSStatus);
                return ConnSMSObj.OpenSerialPort(sms_conn.PortName, sms_conn.BaudRate);
            }
            catch (System.Exception Ex)
            {
                // StackFrame(true) records this frame's line, and GetFileLineNumber returns 0 when
                // no symbol information is available.
                System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, (ulong)stackFrame.GetFileLineNumber(), Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Send SMS
        /// </summary>
        /// <param name="SMSphone"></param>
        /// <param name="sms"></param>
        /// <returns></returns>
        public bool SendSMS(string SMSphone, string sms)
        {
            try
            {
                // Any exception from the SMS driver is logged and reported to the caller as false.
                return ConnSMSObj.SendSMS(SMSphone, sms);
            }
            catch (System.Exception Ex)
            {
                System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, (ulong)stackFrame.GetFileLineNumber(), Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Close port
        /// </summary>
        /// <returns></returns>
        public bool CloseComPortSMS()
        {
            try
            {
                // A new delegate for the same instance method compares equal to the subscribed
                // one, so this removes one earlier subscription.
                ConnSMSObj.OnSMSStatus -= new ConnectionOnStatusEvent(ConnSMSObj_OnSMSStatus);
                return ConnSMSObj.CloseSerialPort();
            }
            catch (System.Exception Ex)
            {
                System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(System.Reflection.MethodBase.GetCurrentMethod().Name, (ulong)stackFrame.GetFileLineNumber(), Ex.Message.ToString());
                return false;
            }
        }


        private void ConnSMSObj_OnSMSStatus(object sender, ConnectionOnStatusArgs e)
        {
            // With no subscribers the status is dropped. Otherwise it is rewrapped so listeners
            // see this object as sender.
            if (OnConnectionSMSStatus != null)
            {
                OnConnectionSMSStatus(this, new ConnectionOnStatusArgs(e.Status));
            }
        }
        #endregion

        /// <summary>
        /// CDISDK close connection
        /// </summary>
        /// <returns></returns>
        public int Close()
        {
            try
            {
                // Uses eConType from the last Open. The default branch closes the direct driver,
                // which also covers file connections.
                switch (eConType)
                {
                    case eConnectionType.ConTypeDirect:
                    default:
                        this.ConnDirectObj.Close();
                        break;

                    case eConnectionType.ConTypeModem:
                    case eConnectionType.ConTypeModemGsm:
                        this.ConnModemObj.Close();
                        // Blocks the calling thread for one second after the modem closes, before
                        // Close returns.
                        System.Threading.Thread.Sleep(1000);
                        break;

                    case eConnectionType.ConTypeIP:
                    case eConnectionType.ConTypeIPHost:
                        this.ConnIPObj.Close();
                        break;
                }
            }
            finally
            {
                // The status is set to closed even when a driver's Close throws. Having no catch,
                // that exception still reaches the caller, and 0 is returned only on normal
                // completion.
                nConnectionStatus = eConnectionStatus.ConnStClose;
            }
            return 0;
        }
    }
    #endregion
}
