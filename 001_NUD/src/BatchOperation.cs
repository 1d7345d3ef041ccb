/*
 * BatchOperation holds identification fields for one panel, plus a ClientItem and DeviceItem pair,
 * and turns the client's stored connection parameters into connection objects obtained from a
 * Manager. There are three routes. One fills a DeviceConnections with fresh copies, one per
 * connection kind that has an address. One returns a list of the objects GetConnection handed
 * back, after writing client values into them. One returns the single connection named by
 * ClientItem.Connectivity. All three read ClientItem, so it must be set, normally through the
 * two-argument constructor, before they are called. Failures are caught and logged through a
 * shared static logger instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using BatchOperationsCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using tagConnectionType = TeldaNix.Configuration.Data.Connectivity.tagConnectionType;

namespace NUD
{
    public class BatchOperation
    {
        /// <summary>
        /// Static, so one logger is shared by every instance. It is read from the AppDomain data
        /// slot "LOG4NET" and must be a RalnotixLoggingClass, or the cast throws.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        #region Declarations

        public string AccessId;
        public string RemoteId;
        public string SystemLock;
        public string InstallerCode;
        /// <summary>
        /// The parameterless constructor sets this to default(decimal), which is 0m. The
        /// two-argument constructor leaves the string fields here null rather than empty.
        /// </summary>
        public decimal PanelVersion;
        /// <summary>
        /// Every connection method reads ClientItem.Parameters, Connectivity or DeviceSignature.
        /// With the parameterless constructor this stays null, so those reads throw
        /// NullReferenceException, which each method's catch logs.
        /// </summary>
        public ClientItem ClientItem;
        public DeviceItem DeviceItem;
        public string PanelId;

        #endregion

        public BatchOperation()
        {
            AccessId = string.Empty;
            RemoteId = string.Empty;
            SystemLock = string.Empty;
            InstallerCode = string.Empty;
            PanelVersion = default(decimal);
            PanelId = string.Empty;

            // Only this constructor fetches the logger eagerly. The two-argument one leaves it
            // unset, so RalnotixLogging below fetches it on first use.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        }

        /// <summary>
        /// Only stores the pair. The string fields stay null and PanelVersion stays 0.
        /// </summary>
        public BatchOperation(ClientItem clientItem, DeviceItem deviceItem)
        {
            ClientItem = clientItem;
            DeviceItem = deviceItem;
        }

        /// <summary>
        /// Returns the shared static field and fills it from the AppDomain slot on first access. It
        /// is null only if that slot itself holds null.
        /// </summary>
        private static RalnotixLoggingClass RalnotixLogging
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                return _ralnotixLoggingClass;
            }
        }


        internal void GetSelectedDeviceConnectivity(ref DeviceConnections deviceConnections, ClientItem client)
        {
            if (string.IsNullOrEmpty(client.Parameters.SMSPhoneNumber))
            {}
        }


        /// <summary>
        /// Walks every tagConnectionType value and fills one slot of deviceConnections for each
        /// kind whose address is non-empty. The parameter is ref because a null DeviceConnections
        /// is replaced by a new one the first time a kind qualifies. If no kind qualifies, the
        /// caller still gets null back. A kind with an empty address leaves its existing slot
        /// untouched, so an earlier value is not cleared.
        /// </summary>
        internal void GetSelectedDeviceConnectivity(ref DeviceConnections deviceConnections, Manager manager)
        {
            try
            {
                // Enum.GetValues yields the values in order of their underlying numbers. The
                // switch below therefore runs once per defined value.
                foreach (tagConnectionType connectiontype in Enum.GetValues(typeof(tagConnectionType)))
                {
                    // Verify connectivity
                    switch (connectiontype)
                    {
                        case tagConnectionType.GSM:
                            GSM gsmConnection = (GSM)manager.GetConnection(tagConnectionType.GSM);
                            // The client's number is written into the object GetConnection
                            // returned before it is tested. An empty or null number then hits
                            // break, which leaves only the switch, so the loop goes on to the next
                            // kind.
                            gsmConnection.Phone = ClientItem.Parameters.GSMDataPhoneNumber;
                            if (string.IsNullOrEmpty(gsmConnection.Phone))
                                break;

                            if (deviceConnections == null)
                                deviceConnections = new DeviceConnections();

                            // The slot gets a new GSM with the fields copied across, so it is a
                            // separate object from the one the manager returned. Later changes to
                            // that object do not show up here.
                            deviceConnections.GSMConnection = new GSM
                            {
                                BaudRate = gsmConnection.BaudRate,
                                CallbackPhone = gsmConnection.CallbackPhone,
                                DataBits = gsmConnection.DataBits,
                                Handshake = gsmConnection.Handshake,
                                ModemId = gsmConnection.ModemId,
                                ModemType = gsmConnection.ModemType,
                                Parity = gsmConnection.Parity,
                                Phone = gsmConnection.Phone,
                                PortName = gsmConnection.PortName,
                                StopBits = gsmConnection.StopBits
                            };
                            break;
                        case tagConnectionType.Modem:
                            Modem modemConnection = (Modem)manager.GetConnection(tagConnectionType.Modem);
                            modemConnection.Phone = ClientItem.Parameters.ModemPhone;
                            modemConnection.AnswerMachineEnabled = ClientItem.Parameters.AnswerMachineEnabled;
                            modemConnection.PauseDialling = ClientItem.Parameters.PauseDialling;
                            // Answer-machine and pause settings are written even when the phone is
                            // empty and this kind is skipped.
                            if (string.IsNullOrEmpty(modemConnection.Phone))
                                break;

                            if (deviceConnections == null)
                                deviceConnections = new DeviceConnections();

                            deviceConnections.ModemConnection = new Modem
                            {
                                AnswerMachineEnabled = modemConnection.AnswerMachineEnabled,
                                BaudRate = modemConnection.BaudRate,
                                CallbackPhone = modemConnection.CallbackPhone,
                                DataBits = modemConnection.DataBits,
                                Handshake = modemConnection.Handshake,
                                IsHalfDuplex = modemConnection.IsHalfDuplex,
                                ModemId = modemConnection.ModemId,
                                ModemType = modemConnection.ModemType,
                                Parity = modemConnection.Parity,
                                PauseDialling = modemConnection.PauseDialling,
                                Phone = modemConnection.Phone,
                                PortName = modemConnection.PortName,
                                StopBits = modemConnection.StopBits
                            };
                            break;
                        case tagConnectionType.TCPIP:
                            IP ipConnection = (IP)manager.GetConnection(tagConnectionType.TCPIP);
                            ipConnection.Host = ClientItem.Parameters.TCPIPHost;
                            ipConnection.TCPPort = ClientItem.Parameters.TCPIPPort;
                            // Plain TCPIP is marked with tmpTCPPort -1, tunnelling off and an
                            // empty CPID. The cloud case below sets these differently.
                            ipConnection.tmpTCPPort = -1;
                            ipConnection.IsTunnelingMode = false;
                            ipConnection.CPID = "";
                            if (string.IsNullOrEmpty(ipConnection.Host))
                                break;

                            if (deviceConnections == null)
                                deviceConnections = new DeviceConnections();

                            deviceConnections.IPConnection = new IP
                            {
                                CPID = ipConnection.CPID,
                                Host = ipConnection.Host,
                                IsTunnelingMode = ipConnection.IsTunnelingMode,
                                TCPPort = ipConnection.TCPPort,
                                tmpTCPPort = ipConnection.tmpTCPPort
                            };
                            break;
                        case tagConnectionType.CloudTCPIP:
                            IP cloudIPConnection = (IP)manager.GetConnection(tagConnectionType.CloudTCPIP);
                            // Only this case tests GetConnection's result for null. A null for any
                            // other kind throws at the first property access; the catch then ends
                            // the whole loop, so later kinds are not processed.
                            if (cloudIPConnection == null)
                                break;

                            // The port the manager's object already had is kept in tmpTCPPort
                            // before the client's cloud port replaces it. For example, an object
                            // at port 5000 with CloudTCPIPPort 6000 ends with tmpTCPPort 5000 and
                            // TCPPort 6000.
                            cloudIPConnection.tmpTCPPort = cloudIPConnection.TCPPort;
                            cloudIPConnection.Host = ClientItem.Parameters.CloudTCPIPHost;
                            cloudIPConnection.TCPPort = ClientItem.Parameters.CloudTCPIPPort;
                            cloudIPConnection.IsTunnelingMode = true;
                            cloudIPConnection.CPID = ClientItem.Parameters.CPID;
                            if (string.IsNullOrEmpty(cloudIPConnection.Host))
                                break;

                            if (deviceConnections == null)
                                deviceConnections = new DeviceConnections();

                            deviceConnections.CloudIPConnection = new IP
                            {
                                CPID = cloudIPConnection.CPID,
                                Host = cloudIPConnection.Host,
                                IsTunnelingMode = cloudIPConnection.IsTunnelingMode,
                                TCPPort = cloudIPConnection.TCPPort,
                                tmpTCPPort = cloudIPConnection.tmpTCPPort
                            };
                            break;
                        case tagConnectionType.GPRS:
                            GPRS gprsConnection = (GPRS)manager.GetConnection(tagConnectionType.GPRS);
                            SMS smsConnection = (SMS)manager.GetConnection(tagConnectionType.SMS);
                            // GPRS takes no address from ClientItem. When the SMS connection's
                            // bCSInboundConnByEthernet flag is set, host and port come from the
                            // manager's TCPIP connection; otherwise the GPRS object keeps whatever
                            // LocalIP it already had.
                            if (smsConnection.bCSInboundConnByEthernet)
                            {
                                IP connection = (IP)manager.GetConnection(tagConnectionType.TCPIP);
                                gprsConnection.LocalIP = connection.Host;
                                gprsConnection.TCPPort = connection.TCPPort;
                            }

                            if (string.IsNullOrEmpty(gprsConnection.LocalIP))
                                break;

                            if (deviceConnections == null)
                                deviceConnections = new DeviceConnections();

                            deviceConnections.GPRSConnection = new GPRS
                            {
                                LocalIP = gprsConnection.LocalIP,
                                TCPPort = gprsConnection.TCPPort
                            };
                            break;
                        // Direct and SMS add nothing on this route; SMS is only consulted inside
                        // the GPRS case.
                        case tagConnectionType.Direct:
                            break;
                        case tagConnectionType.SMS:
                            break;
                        default:
                            // Reached for any enumeration value not listed above. The value is
                            // logged and the loop continues.
                            RalnotixLogging.ApplLog.Error("GetSelectedDeviceConnectivities DEFAULT switch");
                            break;
                    }
                }
            }
            catch (Exception e)
            {      
                // Logs and returns. deviceConnections keeps every slot filled before the failure.
                RalnotixLogging.ApplLog.Error(e, "GetSelectedDeviceConnectivities");
            }
        }

        /// <summary>
        /// Applies the same selection rules as the ref overload but returns the objects from
        /// GetConnection themselves, not copies, in enum order. The list is typed as object, so
        /// callers must test each element's type. The list is empty when no kind has an address,
        /// and holds only the earlier kinds when an exception stops the loop.
        /// </summary>
        internal List<object> GetSelectedDeviceConnectivities(Manager manager)
        {
            List<object> connections = new List<object>();
            try
            {
                foreach (tagConnectionType connectiontype in Enum.GetValues(typeof(tagConnectionType)))
                {
                    // Verify connectivity
                    switch (connectiontype)
                    {
                        case tagConnectionType.GSM:
                            GSM gsmConnection = (GSM)manager.GetConnection(tagConnectionType.GSM);
                            gsmConnection.Phone = ClientItem.Parameters.GSMDataPhoneNumber;
                            if (string.IsNullOrEmpty(gsmConnection.Phone))
                                break;
                            // The added object carries the client's number written into it above.
                            connections.Add(gsmConnection);
                            break;
                        case tagConnectionType.Modem:
                            Modem modemConnection = (Modem)manager.GetConnection(tagConnectionType.Modem);
                            modemConnection.Phone = ClientItem.Parameters.ModemPhone;
                            modemConnection.AnswerMachineEnabled = ClientItem.Parameters.AnswerMachineEnabled;
                            modemConnection.PauseDialling = ClientItem.Parameters.PauseDialling;
                            if (string.IsNullOrEmpty(modemConnection.Phone))
                                break;
                            connections.Add(modemConnection);
                            break;
                        case tagConnectionType.TCPIP:
                            IP ipConnection = (IP)manager.GetConnection(tagConnectionType.TCPIP);
                            ipConnection.Host = ClientItem.Parameters.TCPIPHost;
                            ipConnection.TCPPort = ClientItem.Parameters.TCPIPPort;
                            ipConnection.tmpTCPPort = -1;
                            ipConnection.IsTunnelingMode = false;
                            ipConnection.CPID = "";
                            if (string.IsNullOrEmpty(ipConnection.Host))
                                break;
                            // Same TCPIP defaults as the ref overload: tmpTCPPort -1, no
                            // tunnelling, empty CPID.
                            connections.Add(ipConnection);
                            break;
                        case tagConnectionType.CloudTCPIP:
                            IP cloudIPConnection = (IP)manager.GetConnection(tagConnectionType.CloudTCPIP);
                            // As in the ref overload, only the cloud case tolerates a null from
                            // GetConnection.
                            if (cloudIPConnection == null)
                                break;
                            cloudIPConnection.tmpTCPPort = cloudIPConnection.TCPPort;
                            cloudIPConnection.Host = ClientItem.Parameters.CloudTCPIPHost;
                            cloudIPConnection.TCPPort = ClientItem.Parameters.CloudTCPIPPort;
                            cloudIPConnection.IsTunnelingMode = true;
                            cloudIPConnection.CPID = ClientItem.Parameters.CPID;
                            if (string.IsNullOrEmpty(cloudIPConnection.Host))
                                break;
                            connections.Add(cloudIPConnection);
                            break;
                        case tagConnectionType.GPRS:
                            GPRS gprsConnection = (GPRS)manager.GetConnection(tagConnectionType.GPRS);
                            SMS smsConnection = (SMS)manager.GetConnection(tagConnectionType.SMS);
                            if (smsConnection.bCSInboundConnByEthernet)
                            {
                                IP connection = (IP)manager.GetConnection(tagConnectionType.TCPIP);
                                gprsConnection.LocalIP = connection.Host;
                                gprsConnection.TCPPort = connection.TCPPort;
                            }

                            // With the flag unset and no LocalIP already on the object, GPRS is
                            // left out of the list.
                            if (string.IsNullOrEmpty(gprsConnection.LocalIP))
                                break;

                            connections.Add(gprsConnection);
                            break;
                        case tagConnectionType.Direct:
                            break;
                        case tagConnectionType.SMS:
                            break;
                        default:
                            RalnotixLogging.ApplLog.Error("GetSelectedDeviceConnectivities DEFAULT switch");
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                RalnotixLogging.ApplLog.Error(e, "GetSelectedDeviceConnectivities");
            }
            // On exception this is the partial list built so far; it is never null.
            return (connections);
        }

        /// <summary>
        /// Returns just the connection named by ClientItem.Connectivity, with client values written
        /// into it. Unlike the other two routes it does not check for an empty phone or host, so an
        /// empty address is still returned. The result is null for SMS, for any value not listed,
        /// or when an exception is caught.
        /// </summary>
        public object GetSelectedDeviceConnectivity(Manager communication_manager)
        {
            object device_connection_info = null;
            try
            {
                tagConnectionType connectiontype = ClientItem.Connectivity;

                switch (connectiontype)
                {
                    case tagConnectionType.Direct:
                        Direct directConnection = (Direct)communication_manager.GetConnection(tagConnectionType.Direct);
                        // Enum.Parse throws if DeviceSignature is null or is not a TagSignature
                        // name. That exception ends up in the catch, so the method returns null.
                        // For example, RW232 gives 115200, RP432 gives 38400, and any other
                        // signature keeps the baud rate the manager's object already had.
                        switch ((TagSignature)Enum.Parse(typeof(TagSignature), ClientItem.DeviceSignature))
                        {
                            case TagSignature.RW132:
                            case TagSignature.RP432:
                            case TagSignature.RP512:
                                directConnection.BaudRate = 38400;
                                break;
                            case TagSignature.RW232:
                                directConnection.BaudRate = 115200;
                                break;
                        }
                        // The Direct object is returned even when the signature matched none of
                        // the cases above.
                        device_connection_info = directConnection;

                        break;
                    case tagConnectionType.GSM:
                        GSM gsmConnection = (GSM)communication_manager.GetConnection(tagConnectionType.GSM);
                        gsmConnection.Phone = ClientItem.Parameters.GSMDataPhoneNumber;
                        device_connection_info = gsmConnection;
                        break;
                    case tagConnectionType.Modem:
                        Modem modemConnection = (Modem)communication_manager.GetConnection(tagConnectionType.Modem);
                        modemConnection.Phone = ClientItem.Parameters.ModemPhone;
                        modemConnection.AnswerMachineEnabled = ClientItem.Parameters.AnswerMachineEnabled;
                        modemConnection.PauseDialling = ClientItem.Parameters.PauseDialling;
                        device_connection_info = modemConnection;
                        break;
                    case tagConnectionType.TCPIP:
                        IP ipConnection = (IP)communication_manager.GetConnection(tagConnectionType.TCPIP);
                        ipConnection.Host = ClientItem.Parameters.TCPIPHost;
                        ipConnection.TCPPort = ClientItem.Parameters.TCPIPPort;
                        // Same plain-TCPIP defaults as the list and ref routes.
                        ipConnection.tmpTCPPort = -1;
                        ipConnection.IsTunnelingMode = false;
                        ipConnection.CPID = "";
                        device_connection_info = ipConnection;
                        break;
                    case tagConnectionType.CloudTCPIP:
                        IP cloudIPConnection = (IP)communication_manager.GetConnection(tagConnectionType.TCPIP);
                        // As in the other routes, the previous port is saved in tmpTCPPort before
                        // the client's cloud port overwrites TCPPort, and tunnelling is switched
                        // on with the client's CPID.
                        cloudIPConnection.tmpTCPPort = cloudIPConnection.TCPPort;
                        cloudIPConnection.Host = ClientItem.Parameters.CloudTCPIPHost;
                        cloudIPConnection.TCPPort = ClientItem.Parameters.CloudTCPIPPort;
                        cloudIPConnection.IsTunnelingMode = true;
                        cloudIPConnection.CPID = ClientItem.Parameters.CPID;
                        device_connection_info = cloudIPConnection;
                        break;
                    case tagConnectionType.GPRS:
                        // The GPRS object is stored straight into the result, so the casts below
                        // write host and port into that same object.
                        device_connection_info = (GPRS)communication_manager.GetConnection(tagConnectionType.GPRS);
                        SMS smsConnection = (SMS)communication_manager.GetConnection(tagConnectionType.SMS);
                        // Without the SMS flag, the GPRS object is returned with whatever LocalIP
                        // and TCPPort it already had.
                        if (smsConnection.bCSInboundConnByEthernet)
                        {
                            IP connection = (IP)communication_manager.GetConnection(tagConnectionType.TCPIP);
                            ((GPRS)device_connection_info).LocalIP = connection.Host;
                            ((GPRS)device_connection_info).TCPPort = connection.TCPPort;
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                // GetCurrentMethod().Name logs this method's name as context. The result stays
                // null when the failure happened before an assignment, or keeps the value assigned
                // before the failure.
                RalnotixLogging.ApplLog.Error(error, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return (device_connection_info);
        }
    }
}
