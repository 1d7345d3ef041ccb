/*
 * Wraps an mCore SMS modem object to open a serial connection, configure it, queue outgoing text
 * messages and report what happens to them. The constructor picks the shared logger, creates the
 * modem object and applies the license. OpenSerialPort must run before SendSMS: it sets the port
 * parameters, connects, attaches the sent and delivery-report handlers, and then enables the send
 * queue and delivery reports. Those handlers raise OnSMSStatus with SMSSent or SMSSentAccepted,
 * and CloseSerialPort disconnects and detaches them again. The bool-returning methods catch their
 * exceptions, log each one with the method name and a numeric code, and report failure as false.
 */
using System;
using TeldaNix.Configuration.BaseClass;
using mCore;
using System.Reflection;

namespace TeldaNix.Configuration.Engine
{
    public class ConnectionTypeSMS
    {
        #region Members

        /// <summary>
        /// License values that InitMCoreSms copies onto the modem's license object.
        /// </summary>
        public const string LicenseCompany = "TELDANIX";
        public const string LicenseType = "PRO-DISTRIBUTION";
        public const string LicenseKey = "YOUR-MCORE-LICENSE-KEY";

        /// <summary>
        /// The modem object. It is created once in the constructor and reused across every connect
        /// and disconnect.
        /// </summary>
        SMS m_mcoreSMS = null;
        /// <summary>
        /// Backing delegate for OnSMSStatus. The two modem handlers read it directly to raise the
        /// event.
        /// </summary>
        private ConnectionOnStatusEvent ah;
        public event ConnectionOnStatusEvent OnSMSStatus
        {
            // Lock-free subscribe: reads the current list, combines value into it, and
            // CompareExchange installs the result only if ah still holds the list that was read.
            // If another thread changed ah in the meantime, the loop retries with the new value,
            // so no concurrent subscriber is lost.
            add { ConnectionOnStatusEvent ah2 = ah; ConnectionOnStatusEvent ahOld; do { ahOld = ah2; ConnectionOnStatusEvent ahNew = (ConnectionOnStatusEvent)System.Delegate.Combine(ahOld, value); ah2 = System.Threading.Interlocked.CompareExchange(ref ah, ahNew, ahOld); } while ((ah2 != ahOld)); }
            // The same retry loop as add, removing value instead of combining it.
            remove { ConnectionOnStatusEvent ah2 = ah; ConnectionOnStatusEvent ahOld; do { ahOld = ah2; ConnectionOnStatusEvent ahNew = (ConnectionOnStatusEvent)System.Delegate.Remove(ahOld, value); ah2 = System.Threading.Interlocked.CompareExchange(ref ah, ahNew, ahOld); } while ((ah2 != ahOld)); }
        }

        /// <summary>
        /// Static, so every instance shares the logger fetched by the first one. The constructor
        /// argument is used for it when given.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        #endregion Members

        #region Constructor
        /// <summary>
        /// Wrapper class for working with SMS modem
        /// </summary>
        public ConnectionTypeSMS() : this(null) { }


        /// <summary>
        /// Wrapper class for working with SMS modem
        /// </summary>
        public ConnectionTypeSMS(RalnotixLoggingClass RLC)
        {
            try
            {
                if (_RalnotixLoggingClass == null)
                {
                    // Uses the passed logger, else reads AppDomain data stored under "LOG4NET". The
                    // cast assumes that slot holds a RalnotixLoggingClass.
                    _RalnotixLoggingClass = RLC ?? (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                
                // If creating the modem object throws, m_mcoreSMS stays null. A later
                // OpenSerialPort then fails on IsConnected, and its general handler returns false.
                m_mcoreSMS = new SMS();
                // Its bool result is not checked here, because InitMCoreSms logs its own failures.
                InitMCoreSms();
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 49ul, ex.ToString());
            }
        }
        #endregion Constructor

        #region public methods

        /// <summary>
        /// Connect to Serial port
        /// </summary>
        /// <param name="portName">Port name</param>
        /// <param name="baudRate">Baud rate</param>
        public bool OpenSerialPort(string portName, int baudRate)
        {
            // Starts true, and each step overwrites it. The early returns make false final when
            // setting the comm parameters or connecting fails.
            bool result = true;
            try
            {
                // Only an unconnected modem is configured. If the modem is already connected,
                // nothing changes, an error is logged with code 93, and result stays true.
                if(!m_mcoreSMS.IsConnected)
                {
                    // This must come before Connect, because SetCommParameters only writes its
                    // settings while the modem is unconnected.
                    result = SetCommParameters(portName, baudRate);
                    if (!result)
                    {
                        result = false;
                        _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 66ul, "Can't SetCommParameters");
                        return false;
                    }
                    // Connect opens the port configured just above. A false result is logged with
                    // code 79 and returned.
                    result = m_mcoreSMS.Connect();
                    if (!result)
                    {
                        result = false;
                        _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 79ul, "Can't m_mcoreSMS.Connect()");
                        return false;
                    }

                    // Attached after Connect and detached again in CloseSerialPort. Any earlier
                    // subscription is removed first, so only one stays attached.
                    m_mcoreSMS.QueueSMSSent -= new mCore.SMS.QueueSMSSentEventHandler(m_mcoreSMS_QueueSMSSent);
                    m_mcoreSMS.NewDeliveryReport -= new mCore.SMS.NewDeliveryReportEventHandler(m_mcoreSMS_NewDeliveryReport);
                    m_mcoreSMS.QueueSMSSent += new mCore.SMS.QueueSMSSentEventHandler(m_mcoreSMS_QueueSMSSent);
                    m_mcoreSMS.NewDeliveryReport += new mCore.SMS.NewDeliveryReportEventHandler(m_mcoreSMS_NewDeliveryReport);
                    
                    // Queue, encoding and delivery-report options are applied after connecting. If
                    // they fail, the failure is logged, the connection stays open, and the method
                    // returns false.
                    result = SetSpecialParameters();
                    if (!result) 
                    {
                        result = false;
                        _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 87ul, "Can't SetSpecialParameters");
                    }
                }
                else
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 93ul, "Connection Error - Can't open serial port");
                }
            }
            catch (GeneralException ex)
            {
                // GeneralException from mCore is caught before the general handler so that it is
                // logged under its own code, 95 instead of 102.
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 95ul, ex.ToString());
            }
            catch (Exception ex)
            {
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 102ul, ex.ToString());
            }
            // Holds the result of the last step run, which is SetSpecialParameters when
            // connecting. Failures of earlier steps return false before this point.
            return result;
        }


        /// <summary>
        /// Set Serial port parameters
        /// </summary>
        /// <param name="portName">Port name</param>
        /// <param name="baudRate">Baud rate</param>
        private bool SetCommParameters(string portName, int baudRate)
        {
            // Reports false only when mCore raises GeneralException. Any other exception
            // propagates to the handler in OpenSerialPort.
            bool result = true;

            try
            {
                // When the modem is already connected this does nothing and returns true.
                if(!m_mcoreSMS.IsConnected)
                {
                    m_mcoreSMS.Port = portName;

                    // Maps the numeric rate to the mCore enum. Any rate not listed, such as
                    // 128000, silently falls back to BR9600.
                    switch (baudRate)
                    {
                        case 110: m_mcoreSMS.BaudRate = BaudRate.BR110;
                            break;
                        case 300: m_mcoreSMS.BaudRate = BaudRate.BR300;
                            break;
                        case 1200: m_mcoreSMS.BaudRate = BaudRate.BR1200;
                            break;
                        case 2400: m_mcoreSMS.BaudRate = BaudRate.BR2400;
                            break;
                        case 4800: m_mcoreSMS.BaudRate = BaudRate.BR4800;
                            break;
                        case 9600: m_mcoreSMS.BaudRate = BaudRate.BR9600;
                            break;
                        case 14400: m_mcoreSMS.BaudRate = BaudRate.BR14400;
                            break;
                        case 19200: m_mcoreSMS.BaudRate = BaudRate.BR19200;
                            break;
                        case 38400: m_mcoreSMS.BaudRate = BaudRate.BR38400;
                            break;
                        case 57600: m_mcoreSMS.BaudRate = BaudRate.BR57600;
                            break;
                        case 115200: m_mcoreSMS.BaudRate = BaudRate.BR115200;
                            break;
                        case 230400: m_mcoreSMS.BaudRate = BaudRate.BR230400;
                            break;
                        case 460800: m_mcoreSMS.BaudRate = BaudRate.BR460800;
                            break;
                        case 921600: m_mcoreSMS.BaudRate = BaudRate.BR921600;
                            break;
                        default:  m_mcoreSMS.BaudRate = BaudRate.BR9600;
                            break;

                    }

                    // The frame format is fixed at 8 data bits, no parity, one stop bit and no
                    // flow control, whatever the caller passes.
                    m_mcoreSMS.DataBits = DataBits.DB8;
                    m_mcoreSMS.Parity = Parity.None;
                    m_mcoreSMS.StopBits = StopBits.SB1;
                    m_mcoreSMS.FlowControl = FlowControl.FlNone;
                    // 30 * 1000 gives 30000, in the units of the mCore Timeout property.
                    m_mcoreSMS.Timeout = 30 * 1000;
                }
            }
            catch (GeneralException ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 130ul, ex.ToString());
                
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Set SMS mCore special params
        /// </summary>
        private bool SetSpecialParameters()
        {
            bool result = true;

            try
            {
                // Selects the default 7-bit encoding and combines long messages. Queueing is
                // enabled here, and SendSMS submits its messages to this queue.
                m_mcoreSMS.Encoding = mCore.Encoding.Def7Bits;
                m_mcoreSMS.LongMessage = LongMessage.LongSMSCombine;
                m_mcoreSMS.Queue().Enabled = true;
                m_mcoreSMS.SendDelay = 1000;
                m_mcoreSMS.SendRetry = 2;
                m_mcoreSMS.NewMessageIndication = true;
                m_mcoreSMS.NewMessageConcatenate = true;
                m_mcoreSMS.DeliveryReport = true;
            }
            catch (Exception ex)
            {
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 159ul, ex.ToString());
            }

            return result;
        }
        /// <summary>
        /// Disconnect from serial port
        /// </summary>
        public bool CloseSerialPort()
        {
            // True when there was nothing to close or the disconnect went through.
            bool result = true;
            try
            {
                // A null or unconnected modem is left alone, so a second call just returns true.
                if (m_mcoreSMS != null && m_mcoreSMS.IsConnected)
                {
                    m_mcoreSMS.Disconnect();
                    // Handlers are detached after Disconnect. OpenSerialPort also removes them
                    // before adding, so a reconnect leaves exactly one of each attached.
                    m_mcoreSMS.QueueSMSSent -= new mCore.SMS.QueueSMSSentEventHandler(m_mcoreSMS_QueueSMSSent);
                    m_mcoreSMS.NewDeliveryReport -= new mCore.SMS.NewDeliveryReportEventHandler(m_mcoreSMS_NewDeliveryReport);
                }
            }
            catch (GeneralException ex)
            {
                // After a GeneralException, one more Disconnect is tried. Both the retry error and
                // the original error are logged under code 181.
                result = false;
                // The disconnect retry has its own try block, so an exception thrown here is
                // logged and does not leave the method.
                if (m_mcoreSMS != null)
                {
                    try { m_mcoreSMS.Disconnect(); }
                    catch (Exception retryEx) { _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 181ul, retryEx.ToString()); }
                }
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 181ul, ex.ToString());
            }
            catch (Exception ex)
            {
                // The same handling as above, logged under code 189.
                result = false;
                if (m_mcoreSMS != null)
                {
                    try { m_mcoreSMS.Disconnect(); }
                    catch (Exception retryEx) { _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 189ul, retryEx.ToString()); }
                }
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 189ul, ex.ToString());
            }

            return result;
        }
        /// <summary>
        /// Set the mCore license
        /// </summary>
        public bool InitMCoreSms()
        {
            // Gets the license object from the modem and sets its company, type and key. This
            // needs m_mcoreSMS to exist; if the modem is null, control ends in the general handler
            // with code 216.
            bool result = true;

            try
            {
                mCore.License license = m_mcoreSMS.License();

                license.Company = LicenseCompany;
                license.LicenseType = LicenseType;
                license.Key = LicenseKey;
            }
            catch (GeneralException ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 210ul, ex.ToString());

                result = false;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 216ul, ex.ToString());
                
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Sent SMS message to a phone
        /// </summary>
        /// <param name="phone">Phone number</param>
        /// <param name="text">Text for sending</param>
        public bool SendSMS(string phone, string text)
        {
            bool result = true;
            try
            {
                // Note that not hasing any number of days seem to causes problem
                m_mcoreSMS.Validity = "24H";
                
                // A true result only means the message was accepted into the queue. Whether it was
                // sent or delivered arrives later through QueueSMSSent and NewDeliveryReport.
                QueuePriority priorety = QueuePriority.High;
                m_mcoreSMS.SendSMSToQueue(phone, text, priorety);
            }
            catch (SMSSendException ex)
            {
                // The three handlers differ only in their log code: 239 for SMSSendException, 245
                // for GeneralException and 251 for anything else.
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 239ul, ex.ToString());
            }
            catch (GeneralException ex)
            {
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 245ul, ex.ToString());
            }
            catch (Exception ex)
            {
                result = false;
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 251ul, ex.ToString());
            }

            return result;
        }
        #region events
        /// <summary>
        /// Event arrives when sending message was ended
        /// </summary>
        private void m_mcoreSMS_QueueSMSSent(object sender, mCore.QueueSMSSentEventArgs e)
        {
            try
            {
                // A positive ErrorCode marks a failed send, which is logged without raising an
                // event. Zero or a negative value counts as success and raises SMSSent.
                if (e.ErrorCode > 0)
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 269ul, "Message sending from queue failed to " + e.DestinationNumber.ToString() + ", Error code: " + e.ErrorCode);
                }
                else
                {
                    if (ah != null)
                    {
                        // Subscribers run synchronously inside this handler, so any exception they
                        // throw is caught below and logged with code 280.
                        ah(this, new ConnectionOnStatusArgs(eConnectStatus.SMSSent));
                    }
                    
                    _RalnotixLoggingClass.DrvLog.WriteLogDebug(MethodInfo.GetCurrentMethod().Name, 274, "Message sent to: " + e.DestinationNumber);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 280ul, ex.ToString());
            }
        }

        /// <summary>
        /// Event arrives when new delivery report status
        /// </summary>
        private void m_mcoreSMS_NewDeliveryReport(object sender, mCore.NewDeliveryReportEventArgs e)
        {
            try
            {
                // A true Status raises SMSSentAccepted. A false Status only logs the failure,
                // under the same code 269 as a failed queue send.
                if (e.Status)
                {
                    if (ah != null)
                    {
                        ah(this, new ConnectionOnStatusArgs(eConnectStatus.SMSSentAccepted));
                    }
                    
                    _RalnotixLoggingClass.DrvLog.WriteLogDebug(MethodInfo.GetCurrentMethod().Name, 291, 
                                                           "Message Delivery to " + e.Phone.ToString() + ", " + 
                                                           "Sent Date/Time: " + e.SentTimeStamp.ToString() + ", " + 
                                                           "Report Date/Time: " + e.DeliveryTimeStamp);
                }
                else
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 269ul, 
                                                           "Message Delivery Failed to " + e.Phone.ToString() + ", " + 
                                                           "Sent Date/Time: " + e.SentTimeStamp.ToString() + ", " + 
                                                           "Report Date/Time: " + e.DeliveryTimeStamp);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, 294ul, ex.ToString());
            }
        }
        #endregion events
        #endregion public methods
    }
}
