/*
 * Connects a host application to an alarm panel. It owns a ConnectionType transport and, for
 * Agility and LightSys panels, a CommunicationLogicAgility protocol layer, and re-raises their
 * notices as its own events with itself as sender. Open, OpenHost or OpenKeypad choose the
 * transport by the exact runtime type of the connectivity object, build a fresh logic layer and
 * hook its handlers through DelegateConnectDisconnect; Close undoes that wiring and disposes the
 * transport. Incoming bytes reach OnRcvDone, which splits them into frames, decodes and validates
 * each one, and sends it to panel or reply handling, counting repeated validation failures.
 * Outgoing work goes through Operations, which maps an operation type to a LogicAgility request,
 * and through DataTransfer, which sends bundles one at a time, waits for the send queue to empty
 * and wraps transaction or test runs in start and stop items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Engine.LogicLevel;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Engine.Error;
using static TeldaNix.Configuration.Engine.Error.Errors;
using TeldaNix.Configuration.Forms;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Implements IDisposable because the constructor already creates a transport with handlers
    /// attached, even if Open is never called. Dispose is how such an instance gives that transport
    /// up.
    /// </summary>
    public class CommunicationServiceApi : ServiceFunctions, ICommunicationEngine, IDisposable
    {
        #region Event
        /// <summary>
        /// The events are raised from the handlers below, with this engine as sender in place of
        /// the transport or logic object that reported first. Each raise in this class is
        /// null-checked, so a notice with no subscriber is simply dropped.
        /// </summary>
        public event CommunicationErrorEventHandler CommunicationError;
        public event CommunicationHandShakeEventHandler CommunicationHandShake;
        public event CommunicationConnectedEventHandler CommunicationConnected;
        public event CommunicationDisconnectedEventHandler CommunicationDisconnected;
        public event CommunicationConnectedEventHandler CommunicationCallBack;
        public event CommunicationStatusEventHandler CommunicationStatus;
        public event CommunicationDoneEventHandler CommunicationTransferDone;
        public event CommunicationMonitorEventHandler CommunicationMonitoring;
        public event CommunicationPanelNotificationEventHandler CommunicationNotification;
        public event CommunicationPanelAlarmEventHandler CommunicationDeviceStatus;
        public event EventHandler TransferFinished;
        public event CommunicationCrcCmdCheckHandler CommunicationCrcCmdCheck;
        #endregion


        #region Forin class parameters
        /// <summary>
        /// Number of consecutive N04 frames that failed validation for a reason other than a Remote
        /// ID mismatch. On the fifth such frame OnRcvDone raises a CRC error and closes the link,
        /// and any valid frame sets the count back to 0.
        /// </summary>
        int counterCRCError = 0;
        /// <summary>
        /// Static, so one lock is shared by every instance. OnRcvDone waits up to one second for it
        /// and processes the buffer without it when the wait times out.
        /// </summary>
        static int[] SyncParam = new int[1];
        /// <summary>
        /// Protocol layer for Agility and LightSys panels. It stays null until an Open variant
        /// builds it, and each later Open disposes the old one and builds a new one. Most operation
        /// helpers call it without a null check and rely on their catch blocks to log the failure.
        /// </summary>
        CommunicationLogicAgility LogicAgility = null;
        /// <summary>
        /// Transport object. The constructor creates it; Close disposes it and sets it to null only
        /// when LogicAgility and its DelegateEng exist; the Open variants rebuild it when they find
        /// it null.
        /// </summary>
        private ConnectionType ConnType;
        /// <summary>
        /// Connection state passed by ref to each new ConnectionType and passed to each new
        /// CommunicationLogicAgility. The Open variants open the transport only while its
        /// nConnectionStatus is ConnStClose.
        /// </summary>
        private stConnectionParams stConnectionPar;
        /// <summary>
        /// Panel description set by each Open variant. OnRcvDone reads its Protocol, Signature and
        /// commands, so until it is set the first read of Device.Protocol throws and the catch only
        /// logs it.
        /// </summary>
        Device Device;
        /// <summary>
        /// Static logger shared by all instances. Each constructor overwrites it and, when given
        /// null, falls back to the object stored in AppDomain data under LOG4NET.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass = null;
        // communication host parameters for reconnect
        object HostConnectivity;
        /// <summary>
        /// Open and OpenKeypad fill these and the parameterless OpenHost reads them back. Close
        /// clears only HostConnectBundle, which ConnType_OnConnectionIPIncommingConnection also
        /// reads.
        /// </summary>
        string HostAccessId;
        string HostRemoteId;
        string HostMSlockCode;
        Bundle HostConnectBundle;
        Device HostPanelDevice;
        string _moduleName;
        string _className;
        /// <summary>
        /// Which set of handlers DelegateConnectDisconnect hooks up or takes off.
        /// </summary>
        enum tagDelegateNameConDiscon { ConnectionType, LogicDelegate }
        /// <summary>
        /// Which transaction or test envelope DataTransfer has open around the bundles it sends.
        /// </summary>
        enum AddBundleTransaction { None, StartProg, EndTrunsaction, EndTest }
        /// <summary>
        /// Disconnected after construction. A handshake or a connected notice sets it to Connected,
        /// Suspend sets Paused, and the disconnect and callback notices set it back to
        /// Disconnected. Open refuses to start unless it is Disconnected.
        /// </summary>
        tagStatus EngineStatus;
        #endregion

        #region Constructors


        /// <summary>
        /// Uses the logger stored in AppDomain data.
        /// </summary>
        public CommunicationServiceApi()
            : this(null)
        {
        }

        /// <summary>
        /// Records the class name for FunctionName's log prefixes, then creates the transport and
        /// hooks its five handlers at once, so receive, error and status callbacks can arrive
        /// before any Open. Sets EngineStatus to Disconnected, which Open requires.
        /// </summary>
        public CommunicationServiceApi(RalnotixLoggingClass rlc)
        {
            this._moduleName = MethodBase.GetCurrentMethod().Module.Name;
            // The declaring type of this constructor is CommunicationServiceApi even in a derived
            // instance, so the prefix FunctionName builds is this class's name.
            this._className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            _ralnotixLoggingClass = rlc;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, true);
            EngineStatus = tagStatus.Disconnected;

        }
        /// <summary>
        /// Exposes the current logic layer. It is null before the first Agility or LightSys open,
        /// and each reopen returns a different object.
        /// </summary>
        public CommunicationLogicAgility _LogicAgility
        {
            get { return LogicAgility; }
        }
        #endregion

        #region "IDisposable Support"
        /// <summary>
        /// Set on the first Dispose, so every later call returns at once.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Closes the link first, while handlers are still attached. Then, if Close left a
        /// transport, it unhooks and disposes it. Finally it disposes the logic layer, but
        /// LogicAgility keeps pointing at the disposed object.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            Close(null);
            DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, false);
            if (ConnType != null)
            {
                ConnType.Dispose();
                ConnType = null;
            }
            if (LogicAgility != null)
            {
                LogicAgility.Dispose();
            }
        }
        #endregion

        #region Function Name

        /// <summary>
        /// Fetches the shared logger from AppDomain data again if the static field is still null.
        /// OnMonitor logs through this property; the other handlers read the field directly.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }

                return _ralnotixLoggingClass;
            }
        }
        /// <summary>
        /// Builds the log prefix: for example, "Open" gives "CommunicationServiceApi.Open". It
        /// returns an empty string when either the class name or the argument is null.
        /// </summary>
        public override string FunctionName(string funcNameIn)
        {
            string ret = string.Empty;

            if (_className != null && funcNameIn != null)
            {
                ret = _className + "." + funcNameIn;
            }

            return ret;
        }

        #endregion

        #region Notification From Comunication Types

        /// <summary>
        /// Passes the transport's monitor text (sTextOut) to CommunicationMonitoring subscribers.
        /// An exception thrown by a subscriber is logged and does not return to the transport.
        /// </summary>
        void OnMonitor(object sender, ConnectionType.MonitorEventArgs e)
        {
            try
            {
                if (CommunicationMonitoring != null && e != null)
                {
                    CommunicationMonitoring(this, new CommunicationMonitorEventHandlerArgs(e.sTextOut));
                }
            }
            catch (Exception ex)
            {
                LoggingObj.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 130, ex.Message.ToString());
            }
        }
        /// <summary>
        /// Logs the transport error at info level as "Error number - " followed by the result code
        /// and text, then raises CommunicationError with no bundle and the transport's error ID.
        /// </summary>
        void OnErr(object sender, ConnectionOnErrorEventArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (e != null)
                {
                    string error = null;
                    error = "Error number - " + e.Resault.ToString() + " " + e.sErrorText;
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(strFunName, 0, error);
                    if (CommunicationError != null)
                    {
                        CommunicationError(this, new CommunicationErrorEventHandlerArgs(null, e.sErrorText, e.ErrorID));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 151, ex.Message.ToString());
            }
        }

        #endregion

        #region Notification From Comunication Logic

        /// <summary>
        /// Gives received text back to the transport's monitor formatter. It passes the Password
        /// flag of the command named by VarCmdText, or false when Device has no command by that
        /// name.
        /// </summary>
        void RcvMessage2Monitor(string MonitorOut, string VarCmdText)
        {
            try
            {

                Command Command = Device.GetCommand(VarCmdText);
                if (Command != null)
                {
                    ConnType.FormatMessageForMonitor(MonitorOut, eMonitorType.CommunicationRecv, Command.Password, eMonitorAddText.none);
                }
                else
                {
                    ConnType.FormatMessageForMonitor(MonitorOut, eMonitorType.CommunicationRecv, false, eMonitorAddText.none);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 168, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Handles a reply to a request the PC sent. The reply text is split into command strings,
        /// each string is parsed into a variable name and value, and the results update
        /// LogicAgility's send array. The first parsed command also produces the single monitor
        /// line for the frame.
        /// </summary>
        void RcvValidPcReq(string RcvText, string sMonitorOut, string VarCmdText, string VarValue, int VarCmdID)
        {

            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            List<string> cmdList = null;
            try
            {
                cmdList = LogicAgility.GetCommandList2var(RcvText, VarCmdID);
                bool bIsError = LogicAgility.IsError(RcvText);
                bool bIsConnectTypeCommand = false;
                if (bIsError)
                {
                    bIsConnectTypeCommand = LogicAgility.IsCommandMultiCommand(VarCmdID);
                }

                // Multi-command path. It is taken when the reply holds more than one command, or
                // when it is an error reply to a command ID that LogicAgility marks as
                // multi-command. For example, a three-command reply removes the pending ID, stores
                // each parsed value in the send array, and removes the ID again after the loop.
                if (cmdList.Count > 1 || (bIsConnectTypeCommand && bIsError != false))
                {
                    bool bIsMonitorNeedToShow = true;
                    LogicAgility.RemoveCommand(VarCmdID);
                    foreach (string singleCommand in cmdList)
                    {
                        if (LogicAgility.Command2var(singleCommand, Device, ref VarCmdText, ref VarValue))
                        {
                            // Only the first command that parses produces a monitor line, so one
                            // frame gives one line, labelled with that command's text and password
                            // flag.
                            if (bIsMonitorNeedToShow)
                            {
                                RcvMessage2Monitor(sMonitorOut, VarCmdText);
                                bIsMonitorNeedToShow = false;
                            }

                            if (!bIsError)
                            {
                                LogicAgility.UpdateStatusInSendArray(VarCmdText, VarValue);
                            }
                            else
                            {
                                // An error reply resets the send time for the ID instead of
                                // storing a value. The flag tells LogicAgility whether the error
                                // was ParamNameNotValid.
                                bool bIsParamNotValid = (LogicAgility.GetError(RcvText).ErrorNum == GeneralErrorObj.tagAgilityError.ParamNameNotValid);
                                LogicAgility.ResetSendTimeInSendArray(VarCmdID, bIsParamNotValid);
                            }
                        }
                    }
                    LogicAgility.RemoveCommand(VarCmdID);
                }
                else
                {
                    // Single-command path. Command2var also receives the ID here, and each parsed
                    // value is stored even when IsError was true, because an error reply reaches
                    // this branch only for a command that is not multi-command.
                    bool bIsMonitorNeedToShow = true;
                    foreach (string singleCommand in cmdList)
                    {
                        if (LogicAgility.Command2var(singleCommand, Device, ref VarCmdText, ref VarValue, VarCmdID))
                        {
                            if (bIsMonitorNeedToShow)
                            {
                                RcvMessage2Monitor(sMonitorOut, VarCmdText);
                                bIsMonitorNeedToShow = false;
                            }

                            LogicAgility.UpdateStatusInSendArray(VarCmdText, VarValue);

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, 230, ex.Message.ToString());
            }

        }

        /// <summary>
        /// Receive entry point from the transport. Under the shared lock it scans the received
        /// bytes for frames. For each frame it runs RemoveDLE, decodes and validates the data,
        /// checks the Remote ID, and dispatches the frame or reports the error. Only Agility and
        /// LightSys devices with a CommunicationLogicAgility are handled; bytes for other protocols
        /// are ignored without a log entry.
        /// </summary>
        void OnRcvDone(object sender, ConnectionOnRcvEventArgs rcvArgInput)
        {
            bool bTryIsOk = false;
            if (rcvArgInput != null)
            {
                try
                {
                    // Waits at most 1000 ms. On timeout it logs a warning and still processes the
                    // buffer, and the finally block releases the lock only if it was taken.
                    bTryIsOk = Monitor.TryEnter(SyncParam, 1000);
                    if (!bTryIsOk)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogWarn(FunctionName(MethodBase.GetCurrentMethod().Name), 244, "could not lock");
                    }

                    ConnectionOnRcvEventArgs rcvArg = new ConnectionOnRcvEventArgs(rcvArgInput);
                    if (Device.Protocol == tagProtocol.Agility || Device.Protocol == tagProtocol.LightSys)
                    {
                        // Exact type check, so a subclass of CommunicationLogicAgility does not
                        // pass and its frames are ignored.
                        if (LogicAgility != null && LogicAgility.GetType() == typeof(CommunicationLogicAgility))
                        {
                            // Frame bounds in the raw buffer; -1 means not seen yet. nStart is
                            // reset after each frame. nEnd keeps the position of the last frame
                            // end and is tested after the scan.
                            int nStart = -1;
                            int nEnd = -1;
                            for (int i = 0; i < rcvArg.BuffArrByte.Length; i++)
                            {
                                // Byte 2 starts a frame when it is the first byte, or when it
                                // follows a 3 at index 2 or later, that is, right after the
                                // previous frame's last byte. A 2 anywhere else is treated as
                                // data.
                                if (rcvArg.BuffArrByte[i] == 2)
                                {
                                    if (i == 0)
                                    {
                                        nStart = i;
                                    }
                                    else if (i >= 2
                                            && rcvArg.BuffArrByte[i - 1] != 16
                                            && rcvArg.BuffArrByte[i - 1] == 3)
                                    {
                                        nStart = i;
                                    }
                                }
                                // nDleCounter counts this 3 plus the run of 16 bytes directly
                                // before it. An odd total means an even number of 16s come before
                                // it, so the 3 ends a frame; an even total means the 3 is taken as
                                // data. Examples: 16, 3 gives 2 and is skipped; 16, 16, 3 gives 3
                                // and ends the frame; a 3 with no 16 before it gives 1 and ends
                                // the frame.
                                int nDleCounter = 0;
                                if (i > 0
                                    && rcvArg.BuffArrByte[i] == 3)
                                {
                                    nDleCounter++;
                                    for (int j = i; j > 0; j--)
                                    {
                                        if (rcvArg.BuffArrByte[j - 1] != 16)
                                        {
                                            break;
                                        }
                                        nDleCounter = nDleCounter + 1;
                                    }
                                }
                                // A frame end was found. The packet is bytes nStart through nEnd
                                // inclusive: for example, nStart 0 and nEnd 9 give a 10-byte
                                // packet. If no start byte was seen, the whole buffer is used
                                // instead.
                                if (nDleCounter % 2 != 0 && nDleCounter != 0 && i > 0)
                                {
                                    byte[] _arrayPacket = null;
                                    nEnd = i;
                                    if (nStart != -1 && nEnd != -1)
                                    {
                                        _arrayPacket = new byte[nEnd + 1 - nStart];
                                        Array.Copy(rcvArg.BuffArrByte, nStart, _arrayPacket, 0, nEnd + 1 - nStart);
                                    }
                                    else
                                    {
                                        _arrayPacket = new byte[rcvArg.BuffArrByte.Length];
                                        Array.Copy(rcvArg.BuffArrByte, _arrayPacket, rcvArg.BuffArrByte.Length);
                                    }
                                    // Reset so the next frame needs its own start byte. Without
                                    // one, the next frame again falls back to the whole buffer.
                                    nStart = -1;
                                    byte[] _tempDdleArray = LogicAgility.RemoveDLE(_arrayPacket);

                                    string VarCmdText = string.Empty;
                                    string VarValue = string.Empty;
                                    
                                    int VarCmdID = 0;

                                    if (_tempDdleArray.Length > 0)
                                    {
                                        bool bFirstPacket = false;
                                        bool isAccessIdError = false;
                                        int nFirstPacketCmd = 0;

                                        // After RemoveDLE the packet is trimmed again, from the
                                        // first 2 to the last 3. A missing 2 means start at index
                                        // 0, and a missing 3 means run to the end. For example, a
                                        // 12-byte array with 2 at index 1 and 3 at index 10 gives
                                        // a 10-byte buffer for Decoder.
                                        int nStxIndex = Array.FindIndex(_tempDdleArray, el => el == 2);
                                        int nEtxIndex = Array.FindLastIndex(_tempDdleArray, el => el == 3);
                                        if (nStxIndex == -1)
                                        {
                                            nStxIndex = 0;
                                        }
                                        if (nEtxIndex == -1)
                                        {
                                            nEtxIndex = _tempDdleArray.Length - 1;
                                        }
                                        int nLength = nEtxIndex - nStxIndex + 1;
                                        byte[] _tempBuffer = new byte[nLength];
                                        Array.Copy(_tempDdleArray, nStxIndex, _tempBuffer, 0, nLength);
                                        // Decoder returns the command bytes and reports through
                                        // its ref parameters whether this is a first packet and
                                        // which command number it carried. Both values feed the
                                        // Remote ID check below.
                                        byte[] arrayCmd = LogicAgility.Decoder(_tempBuffer, ref bFirstPacket, ref nFirstPacketCmd);

                                        string dataIn = string.Empty;
                                        // Enum.Parse throws when Device.Signature is not a
                                        // TagSignature name. The outer catch then logs it, and the
                                        // rest of the buffer is not parsed.
                                        TagSignature tagSignature = (TagSignature)Enum.Parse(typeof(TagSignature), Device.Signature);
                                        // RP signatures always decode as UTF-8. Other signatures
                                        // use UTF-8 only when Device.IsUtf8AgilityWicomm is set;
                                        // otherwise each byte becomes the char with the same code,
                                        // so byte 0xE9 becomes U+00E9.
                                        switch (tagSignature)
                                        {
                                            case TagSignature.RP432:
                                            case TagSignature.RP512:
                                            case TagSignature.RP432MP:
                                                dataIn = Encoding.UTF8.GetString(arrayCmd);
                                                break;
                                            default:
                                                if (Device.IsUtf8AgilityWicomm)
                                                {
                                                    dataIn = Encoding.UTF8.GetString(arrayCmd);
                                                }
                                                else
                                                {
                                                    char[] chars = new char[arrayCmd.GetLength(0)];
                                                    for (int k = 0; k < arrayCmd.GetLength(0); k++)
                                                    {
                                                        chars[k] = (char)arrayCmd[k];
                                                    }
                                                    dataIn = new string(chars);
                                                }
                                                break;
                                        }


                                        string sMonitorOut = dataIn;
                                        // First packets get a DC1 prefix in the monitor text only.
                                        // The text passed to ValidateInData stays without the
                                        // prefix.
                                        if (bFirstPacket)
                                        {
                                            sMonitorOut = sMonitorOut.Insert(0, "DC1: " + '\u0002'.ToString());
                                        }
                                        // N04 is the default. ValidateInData may replace it
                                        // through the ref parameter, and the code below tests for
                                        // N04 both for the Remote ID check and for failure
                                        // counting.
                                        string strCmd = "N04";


                                        // Returns false when the frame fails validation. The
                                        // monitor text then gets " (CRC Error)" appended, even if
                                        // the failure is later classed as a Remote ID mismatch.
                                        bool IsframeIsDataIn = LogicAgility.ValidateInData(dataIn, Device, ref strCmd, ref VarCmdID, arrayCmd);
                                        if (!IsframeIsDataIn)
                                        {
                                            sMonitorOut = sMonitorOut + " (CRC Error)";
                                        }



                                        // Runs only while a CommandMSUnlock request is pending in
                                        // cmdForSend. isAccessIdError is true for a first packet
                                        // with command 0 or a later packet with a non-zero
                                        // command. For a first packet with a non-zero command and
                                        // VarCmdID -1 it equals the validation failure. Otherwise
                                        // it is false. When true, the frame is forced invalid so
                                        // the error branch handles it.
                                        if (strCmd == "N04" && LogicAgility.cmdForSend != null)
                                        {
                                            bool wrongRemoteId = LogicAgility.cmdForSend.FindSendObjByNameAndIndex(CommandsText.CommandMSUnlock);
                                            if (wrongRemoteId)
                                            {
                                                isAccessIdError = ((bFirstPacket == true && nFirstPacketCmd == 0)
                                                                       || (bFirstPacket == false && nFirstPacketCmd != 0))
                                                                    ? true
                                                                    : (bFirstPacket == true && nFirstPacketCmd != 0 && VarCmdID == -1) ? !IsframeIsDataIn : false;
                                                if (isAccessIdError)
                                                {
                                                    IsframeIsDataIn = false;
                                                }
                                            }
                                        }

                                        // A valid frame clears the failure count before any
                                        // dispatch.
                                        if (IsframeIsDataIn)
                                        {
                                            counterCRCError = 0;
                                            // On RP signatures an N11 reply closes the link and
                                            // raises Device_SystemInPROGMode at any time. On RW
                                            // signatures an N11 reply only raises the error, and
                                            // only while EngineStatus is Disconnected. In both
                                            // cases the break leaves the byte scan, so later
                                            // frames in the same buffer are not parsed.
                                            if (tagSignature == TagSignature.RP432 || tagSignature == TagSignature.RP512 || tagSignature == TagSignature.RP432MP)
                                            {
                                                if (strCmd == "N11")
                                                {
                                                    CloseAndSetConnectionStatus(-1);
                                                    string str = "System in PROG mode";
                                                    CommunicationErrorEventHandlerArgs eventHandlerArgs = new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Device_SystemInPROGMode));
                                                    if (CommunicationError != null)
                                                    {
                                                        CommunicationError(this, eventHandlerArgs);
                                                    }
                                                    break;
                                                }
                                            }
                                            else if (tagSignature == TagSignature.RW132 || tagSignature == TagSignature.RW232 || tagSignature == TagSignature.RW332)
                                            {
                                                if (EngineStatus == tagStatus.Disconnected && strCmd == "N11")
                                                {
                                                    string str = "System in PROG mode";
                                                    CommunicationErrorEventHandlerArgs eventHandlerArgs = new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Device_SystemInPROGMode));
                                                    if (CommunicationError != null)
                                                    {
                                                        CommunicationError(this, eventHandlerArgs);
                                                    }
                                                    break;
                                                }
                                            }
                                            // IsPanelCommand classifies the frame by its command
                                            // ID. _ValidPanel frames are parsed through
                                            // CommandFromPanel2var and shown on the monitor.
                                            // _ValidPc frames first resume suspended commands and
                                            // then go through RcvValidPcReq. Any other result is
                                            // logged as an invalid packet.
                                            LogicLevel.PacketID.tagPacketValid isPanel = LogicAgility.IsPanelCommand(VarCmdID);
                                            switch (isPanel)
                                            {
                                                case LogicLevel.PacketID.tagPacketValid._ValidPanel:
                                                    if (LogicAgility.CommandFromPanel2var(strCmd, Device, ref VarCmdText, ref VarValue, VarCmdID))
                                                    {
                                                        RcvMessage2Monitor(sMonitorOut, VarCmdText);
                                                    }
                                                    break;
                                                case LogicLevel.PacketID.tagPacketValid._ValidPc:
                                                    LogicAgility.UnSuspendCommands();
                                                    RcvValidPcReq(strCmd, sMonitorOut, VarCmdText, VarValue, VarCmdID);
                                                    break;
                                                default:
                                                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 0, "Invalid packet");
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Invalid frames are shown on the monitor with the
                                            // password flag off. Only N04 frames go further: a
                                            // Remote ID mismatch closes the link and raises
                                            // Device_MismatchRemoteId, and any other failure is
                                            // counted. Each of these paths breaks out of the byte
                                            // scan.
                                            ConnType.FormatMessageForMonitor(sMonitorOut, eMonitorType.CommunicationRecv, false, eMonitorAddText.none);
                                            if (strCmd == "N04")
                                            {
                                                tagErrorId eError = tagErrorId.Unknown;
                                                if (isAccessIdError)
                                                {
                                                    CloseAndSetConnectionStatus(-1);
                                                    eError = tagErrorId.Device_MismatchRemoteId;
                                                    CommunicationErrorEventHandlerArgs eventHandlerArgs = new CommunicationErrorEventHandlerArgs(null, "Remote ID Does Not Match", new Interruption(eError));
                                                    if (CommunicationError != null)
                                                    {
                                                        CommunicationError(this, eventHandlerArgs);
                                                    }
                                                    break;
                                                }
                                                else
                                                {
                                                    eError = tagErrorId.Device_CRCError;
                                                    // Example: four bad frames in a row take the count
                                                    // from 0 to 4 and are only shown on the monitor. The
                                                    // fifth resets the count to 0, logs Device_CRCError,
                                                    // raises Engine_DeviceGeneralError with the text
                                                    // "CRC error", and closes the link.
                                                    if (counterCRCError < 4)
                                                    {
                                                        counterCRCError++;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        counterCRCError = 0;
                                                        _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 0, "Device_CRCError");
                                                        string str = "CRC error";
                                                        CommunicationErrorEventHandlerArgs eventHandlerArgs = new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Engine_DeviceGeneralError));
                                                        if (CommunicationError != null)
                                                        {
                                                            CommunicationError(this, eventHandlerArgs);
                                                        }
                                                        // Here the error is raised before the link is
                                                        // closed, while the Remote ID path closes first.
                                                        CloseAndSetConnectionStatus(-1);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            // Bytes after the last frame end are not kept for the next receive,
                            // since no field stores them. This logs the case where no end was
                            // found at all.
                            if (nEnd == -1)
                            {
                                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 0, "ETX not found");
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The logged line is where this StackFrame is created, inside the catch, not
                    // where the exception was thrown; the exception text written here carries the
                    // throw site.
                    var st = new StackTrace(new StackFrame(true));
                    StackFrame fr = st.GetFrame(0);
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)fr.GetFileLineNumber(), ex.ToString());
                }
                finally
                {
                    if (bTryIsOk)
                    {
                        Monitor.Exit(SyncParam);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the logic layer's device-status notice with this engine as sender.
        /// </summary>
        public void Logic_CommunicationDeviceStatus(object sender)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (CommunicationDeviceStatus != null)
                {
                    CommunicationDeviceStatus.Invoke(this);
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Re-raises progress in new args built from ScreenId, Percent and totalPercent, with this
        /// engine as sender.
        /// </summary>
        public void OnStatus(object sender, CommunicationProgressStatusEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (e != null && CommunicationStatus != null)
                {
                    CommunicationStatus(this, new CommunicationProgressStatusEventHandlerArgs(e.ScreenId, e.Percent, e.totalPercent));
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Re-raises transfer completion with the same Bundle and this engine as sender.
        /// </summary>
        public void OnSendDone(object sender, CommunicationDoneEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (e != null && CommunicationTransferDone != null)
                {
                    CommunicationTransferDone(this, new CommunicationDoneEventHandlerArgs(e.Bundle));
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Closes the link before raising Disconnected, and again afterwards unless the event was
        /// raised and the link is gone. The event is raised only when e is non-null.
        /// </summary>
        private void Logic_CommunicationDisconnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            bool bRaised = false;
            try
            {
                Close(null);
                if (e != null)
                {
                    // The status is set before the event, so a handler that calls Open from inside
                    // it passes Open's Disconnected check instead of getting Wait.
                    EngineStatus = tagStatus.Disconnected;
                    if (CommunicationDisconnected != null)
                    {
                        CommunicationDisconnected(this, new CommunicationConnectEventHandlerArgs(e.Bundle));
                    }
                    bRaised = true;
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                if (!bRaised || ConnType != null)
                {
                    Close(null);
                }
            }
        }

        /// <summary>
        /// Marks the engine Connected as soon as the logic layer reports a handshake, then passes
        /// the notice on.
        /// </summary>
        void DelegEng_CommunicationHandShake(object sender)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                EngineStatus = tagStatus.Connected;
                if (CommunicationHandShake != null)
                {
                    CommunicationHandShake(this);
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Marks the engine Connected and passes on the connect bundle only when args are present;
        /// null args change nothing.
        /// </summary>
        private void Logic_CommunicationConnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (e != null)
                {
                    EngineStatus = tagStatus.Connected;
                    if (CommunicationConnected != null)
                    {
                        CommunicationConnected(this, new CommunicationConnectEventHandlerArgs(e.Bundle));
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sets Disconnected even when args are null, then passes on the callback bundle. This lets
        /// a following Open proceed, since Open refuses unless the status is Disconnected.
        /// </summary>
        private void Logic_CommunicationCallBack(object sender, CommunicationConnectEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                EngineStatus = tagStatus.Disconnected;
                if (e != null && CommunicationCallBack != null)
                {
                    CommunicationCallBack(this, new CommunicationConnectEventHandlerArgs(e.Bundle));
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Forwards logic errors only when LastError is present. It first writes sErrorText into
        /// LastError.ExtraText, so subscribers receive that same error object with the text, along
        /// with the original bundle.
        /// </summary>
        private void Logic_CommunicationError(object sender, CommunicationErrorEventHandlerArgs commErrEvHanArg)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (commErrEvHanArg != null && CommunicationError != null && commErrEvHanArg.LastError != null)
                {
                    commErrEvHanArg.LastError.ExtraText = commErrEvHanArg.sErrorText;
                    CommunicationError(this, new CommunicationErrorEventHandlerArgs(commErrEvHanArg.Bundle, commErrEvHanArg.sErrorText, commErrEvHanArg.LastError));
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Passes on the end of a transfer with empty EventArgs.
        /// </summary>
        private void Logic_CommunicationTransferFinished(object sender, EventArgs e)
        {
            try
            {

                if (TransferFinished != null)
                {
                    this.TransferFinished(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        #endregion

        #region Operaions

        /// <summary>
        /// Accepts the list only if it is non-empty and every item is a non-null object of exactly
        /// the type BusAccessoriesDiagnosticArgs. One bad item cancels the whole request without a
        /// log entry. The switch repeats the set of operations that Operations routes here, so an
        /// operation added there must also be added here or it is ignored.
        /// </summary>
        void OperationBusAccessoriesDiagnostic(List<object> inputArgs, Guid screenId, tagOperationType operation)
        {
            try
            {
                bool isAllOk = true;
                if (inputArgs != null && inputArgs.Count > 0)
                {
                    foreach (var item in inputArgs)
                    {
                        if (item == null || item.GetType() != typeof(BusAccessoriesDiagnosticArgs))
                        {
                            isAllOk = false;
                            break;
                        }
                    }

                    if (isAllOk)
                    {
                        switch (operation)
                        {
                            case tagOperationType.SirenDiagnostic:
                            case tagOperationType.PowerSupplyDiagnostic:
                            case tagOperationType.ZoneExpanderDiagnostic:
                            case tagOperationType.BusDetectorDiagnostic:
                            case tagOperationType.BusScanDiagnostic:
                            case tagOperationType.BusTestDiagnostic:
                            case tagOperationType.DoorOpenerDiagnostic:
                            case tagOperationType.BusAllocaion:
                                {
                                    LogicAgility.BusAccessoriesDiagnostic(screenId, inputArgs, operation);
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 499, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds a partition bitmask from the ArmDisarmArgs items: partition n sets bit n-1, so
        /// partitions 1 and 3 give 1 | 4 = 5. Items of other types are skipped. A null item throws
        /// on GetType, and the catch drops the whole request.
        /// </summary>
        void OperationArm(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                long partition = 0;
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(ArmDisarmArgs))
                        {
                            ArmDisarmArgs tempArg = (ArmDisarmArgs)o;
                            // Math.Pow works in double. For partition 0 it gives 0.5, which
                            // Convert.ToInt64 rounds to 0, so partition 0 adds no bit.
                            long tempPar = Convert.ToInt64(Math.Pow(2, tempArg.Partition - 1));
                            partition |= tempPar;
                        }
                    }
                }
                {
                    TagSignature tagSignature = (TagSignature)Enum.Parse(typeof(TagSignature), Device.Signature);
                    // On RP512 and RP432MP, more than one input item sends mask 0 instead. Reading
                    // Count here throws for a null list, so on those signatures a null list sends
                    // nothing, while other signatures send mask 0.
                    if (tagSignature == TagSignature.RP512 || tagSignature == TagSignature.RP432MP)
                    {
                        if (InputArgs.Count > 1)
                        {
                            partition = 0;
                        }
                    }

                    LogicAgility.ArmDevice(ScreenID, partition);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 534, ex.Message.ToString());
            }

        }

        /// <summary>
        /// Uses the same mask rules as OperationArm and sends the result through DisarmDevice.
        /// </summary>
        void OperationDisarm(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                long Partition = 0;
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(ArmDisarmArgs))
                        {
                            ArmDisarmArgs TempArg = (ArmDisarmArgs)o;
                            long TempPar = Convert.ToInt64(Math.Pow(2, TempArg.Partition - 1));
                            Partition |= TempPar;
                        }
                    }
                }
                {
                    TagSignature tagSignature = (TagSignature)Enum.Parse(typeof(TagSignature), Device.Signature);
                    if (tagSignature == TagSignature.RP512 || tagSignature == TagSignature.RP432MP)
                    {
                        if (InputArgs.Count > 1)
                        {
                            Partition = 0;
                        }
                    }

                    LogicAgility.DisarmDevice(ScreenID, Partition);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 534, ex.Message.ToString());
            }

        }

        /// <summary>
        /// Sends one BypassZone request per item whose exact type is int. Other boxed numbers, such
        /// as a long, are skipped.
        /// </summary>
        void OperationBypass(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(int))
                        {
                            LogicAgility.BypassZone(ScreenID, (int)o);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 570, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends one SnapshotPirCamera request per string item.
        /// </summary>
        void OperationSnapshotPirCamera(List<object> inputArgs, Guid screenId)
        {
            try
            {
                if (inputArgs != null)
                {
                    foreach (object o in inputArgs)
                    {
                        if (o.GetType() == typeof(string))
                        {
                            LogicAgility.SnapshotPirCamera(screenId, (string)o);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 570, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Sends a Clock request for each DateTime item, so two dates give two requests.
        /// </summary>
        void OperationClock(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(DateTime))
                        {
                            LogicAgility.Clock(ScreenID, (DateTime)o);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 601, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Registers the screen ID first, even for a null list. An empty list asks for the log
        /// without a date. Otherwise only the first DateTime item is used, and a list with no
        /// DateTime sends nothing.
        /// </summary>
        void OperationEventLog(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                LogicAgility.SetApplicationEventLogScreenID(ScreenID);

                if (InputArgs != null)
                {
                    if (InputArgs.Count > 0)
                    {

                        foreach (object o in InputArgs)
                        {
                            if (o.GetType() == typeof(DateTime))
                            {
                                LogicAgility.EventLog(ScreenID, (DateTime)o);
                                break;
                            }
                        }
                    }
                    else
                    {
                        LogicAgility.EventLog(ScreenID);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 730, ex.Message.ToString());
            }

        }

        /// <summary>
        /// Same rules as OperationEventLog, using the access-control requests.
        /// </summary>
        void OperationEventLogAccessControl(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                LogicAgility.SetApplicationEventLogScreenID(ScreenID);

                if (InputArgs != null)
                {
                    if (InputArgs.Count > 0)
                    {

                        foreach (object o in InputArgs)
                        {
                            if (o.GetType() == typeof(DateTime))
                            {
                                LogicAgility.EventLogAccessControl(ScreenID, (DateTime)o);
                                break;
                            }
                        }
                    }
                    else
                    {
                        LogicAgility.EventLogAccessControl(ScreenID);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 730, ex.Message.ToString());
            }

        }

        /// <summary>
        /// Same rules as OperationEventLog, but the IXNEZO request carries no date, so the dated
        /// request goes to EventLogIxnezo as the one without a date does.
        /// </summary>
        void OperationEventLogIxnezo(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                LogicAgility.SetApplicationEventLogScreenID(ScreenID);

                if (InputArgs != null)
                {
                    if (InputArgs.Count > 0)
                    {

                        foreach (object o in InputArgs)
                        {
                            if (o.GetType() == typeof(DateTime))
                            {
                                LogicAgility.EventLogIxnezo(ScreenID);
                                break;
                            }
                        }
                    }
                    else
                    {
                        LogicAgility.EventLogIxnezo(ScreenID);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 730, ex.Message.ToString());
            }

        }

        /// <summary>
        /// The last ActiveDeactiveUOArgs in the list supplies UO and the under-install flag. With
        /// no such item, UO 0 and false are still sent, as long as the list is not null.
        /// </summary>
        void OperationActivateUO(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                int UO = 0; bool DeviceUnderInstall = false;
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(ActiveDeactiveUOArgs))
                        {
                            ActiveDeactiveUOArgs TempUo = (ActiveDeactiveUOArgs)o;
                            UO = TempUo.UO;
                            DeviceUnderInstall = TempUo.ACtiveDeactiveUoUnderInstall;
                        }
                    }
                    LogicAgility.ACtiveDeactiveUO(ScreenID, UO, true, DeviceUnderInstall);
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 655, ex.Message.ToString());

            }

        }

        /// <summary>
        /// Same as OperationActivateUO, with the activate flag set to false.
        /// </summary>
        void OperationDeactivateUO(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                int UO = 0; bool DeviceUnderInstall = false;
                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(ActiveDeactiveUOArgs))
                        {
                            ActiveDeactiveUOArgs TempUo = (ActiveDeactiveUOArgs)o;
                            UO = TempUo.UO;
                            DeviceUnderInstall = TempUo.ACtiveDeactiveUoUnderInstall;
                        }
                    }
                    LogicAgility.ACtiveDeactiveUO(ScreenID, UO, false, DeviceUnderInstall);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 679, ex.Message.ToString());

            }

        }

        /// <summary>
        /// Registers the screen ID once when the list is non-null, then calls RFAccessory for each
        /// RFOperation with the delete flag true.
        /// </summary>
        void OperationRFDeleteAccessory(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null)
                {
                    LogicAgility.SetApplicationRFAccessoryScreenID(ScreenID);
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(RFOperation))
                        {
                            RFOperation op = (RFOperation)o;
                            LogicAgility.RFAccessory(ScreenID, op, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 702, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Same as OperationRFDeleteAccessory, with the delete flag false.
        /// </summary>
        void OperationRFSerialNUmberLearn(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null)
                {
                    LogicAgility.SetApplicationRFAccessoryScreenID(ScreenID);
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(RFOperation))
                        {
                            RFOperation op = (RFOperation)o;
                            LogicAgility.RFAccessory(ScreenID, op, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 725, ex.Message.ToString());
            }
        }

        /// <summary>
        /// No try block here, so a null LogicAgility throws into the catch of Operations.
        /// </summary>
        void OperationPanelDisconnect(List<object> InputArgs, Guid ScreenID)
        {
            LogicAgility.PannelDisconnect(ScreenID);
        }

        /// <summary>
        /// Reads positional arguments only when the list has at least two items: item 0 as a bool
        /// for doCheck (default true) and item 1 as a string file name (default empty). For
        /// example, [false, "fw"] sends doCheck false with "fw", and a one-item list sends true
        /// with an empty name.
        /// </summary>
        void OperationUpgradePanel(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                string txtUpgradeFileName = string.Empty;
                bool doCheck = true;

                LogicAgility.SetApplicationDeviceRemoteUpgradeScreenID(ScreenID);

                if (InputArgs != null && InputArgs.Count > 1)
                {
                    if (InputArgs[0] != null && InputArgs[0].GetType() == typeof(bool))
                    {
                        doCheck = (bool)InputArgs[0];
                    }

                    if (InputArgs[1] != null && InputArgs[1].GetType() == typeof(string))
                    {
                        txtUpgradeFileName = (string)InputArgs[1];
                    }
                }

                LogicAgility.PannelRemoteUpgrade(ScreenID, doCheck, txtUpgradeFileName);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 752, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Registers the screen ID before asking the logic layer to reset the file name. Operations
        /// calls it with a null name.
        /// </summary>
        public void OperationPanelUpgradeResetFileName(Guid ScreenID, string upgradeFileName)
        {
            try
            {
                LogicAgility.SetApplicationDeviceRemoteUpgradeScreenID(ScreenID);
                LogicAgility.PanelUpgradeResetFileName(ScreenID, upgradeFileName);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 752, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Passes the command on; a null LogicAgility is logged, not thrown.
        /// </summary>
        public void SetPanelStatusesOffOrOn(string cmdPanelStatuses)
        {
            try
            {
                LogicAgility.SetPanelStatusesOffOrOn(cmdPanelStatuses);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 752, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Only item 0 counts, and only when it is a bool. A missing or other value turns the
        /// buzzer on.
        /// </summary>
        void OperationBuzzer(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                bool On = true;
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(bool))
                    {
                        On = (bool)varObj;
                    }
                }
                LogicAgility.BuzzerOnOff(ScreenID, On);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 774, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Same argument rule as OperationBuzzer: item 0 as a bool, defaulting to on.
        /// </summary>
        void OperationDoorChimeKeypad(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                bool On = true;
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(bool))
                    {
                        On = (bool)varObj;
                    }
                }
                LogicAgility.DoorChimeKeypadOnOff(ScreenID, On);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 796, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Same argument rule as OperationBuzzer: item 0 as a bool, defaulting to on.
        /// </summary>
        void OperationDoorChime(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                bool On = true;
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(bool))
                    {
                        On = (bool)varObj;
                    }
                }
                LogicAgility.DoorChimeOnOff(ScreenID, On);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 796, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Item 0, when it is a string, is the time passed on; otherwise an empty string is sent.
        /// </summary>
        void OperationServiceMode(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                string time = string.Empty;
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(string))
                    {
                        time = ((string)varObj);
                    }
                }
                LogicAgility.ServiceMode(ScreenID, time);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 796, ex.Message.ToString());

            }
        }

        void OperationPanelRestart(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                LogicAgility.PanelRestart(ScreenID);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 796, ex.Message.ToString());

            }
        }
        /// <summary>
        /// Takes no argument list; Operations calls it with the screen ID only.
        /// </summary>
        void OperationMainBatteryStatusForMainUpgrade(Guid ScreenID)
        {
            try
            {
                LogicAgility.MainBatteryStatusForMainUpgrade(ScreenID);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 1223, ex.Message);
            }
        }

        /// <summary>
        /// Passes the list on to DoorLock without checking it.
        /// </summary>
        void OperationDoorLock(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                LogicAgility.DoorLock(ScreenID,InputArgs);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 796, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Same argument rule as OperationBuzzer: item 0 as a bool, defaulting to on.
        /// </summary>
        void OperationBypassBoxTamper(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                bool On = true;
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(bool))
                    {
                        On = (bool)varObj;
                    }
                }
                LogicAgility.BypassBoxTamperOnOff(ScreenID, On);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 818, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Sends one SirenTamperMute request per string item.
        /// </summary>
        void OperationSirenMute(List<object> InputArgs, Guid ScreenID)
        {
            try
            {

                if (InputArgs != null)
                {
                    foreach (object o in InputArgs)
                    {
                        if (o.GetType() == typeof(string))
                        {
                            LogicAgility.SirenTamperMute(ScreenID, (string)o);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 839, ex.Message.ToString());

            }
        }

        /// <summary>
        /// Runs only for the Agility protocol (LightSys is skipped) and only when item 0 is an
        /// ActionKeypadExEnBeepArgs; that item's WriteToDvice chooses the path for the whole list.
        /// Reads go straight to KeypadExitEntryBeep. Writes go there too when the validator built
        /// for "2.11" accepts PanelVersion or the panel is RW332.
        /// </summary>
        void OperationKeypadExitEntryBeep(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null && InputArgs.Count > 0 && Device.Protocol == tagProtocol.Agility)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(ActionKeypadExEnBeepArgs))
                    {
                        ActionKeypadExEnBeepArgs args = (ActionKeypadExEnBeepArgs)varObj;
                        if (args.WriteToDvice == tagOperationDirection.Receive)
                        {
                            LogicAgility.KeypadExitEntryBeep(ScreenID, InputArgs);
                        }
                        else
                        {
                            TagSignature tagSignature = (TagSignature)Enum.Parse(typeof(TagSignature), Device.Signature);
                            CommandVersionValidation CommandValidator = new CommandVersionValidation("2.11", string.Empty);
                            if (CommandValidator.IsValid(LogicAgility.PanelVersion) || tagSignature == TagSignature.RW332)
                            {
                                LogicAgility.KeypadExitEntryBeep(ScreenID, InputArgs);
                            }
                            else
                            {
                                // Other panels receive the write as a plain transaction through
                                // DataTransfer. Each args item with Index above 0 adds one
                                // variant, named CommandKeypadExitEntryBeep followed by the index
                                // (index 3 adds a 3) and holding On. Direction is set only when
                                // such an item exists, but the bundle goes to DataTransfer either
                                // way.
                                Bundle BundleVerControl = new Bundle(Device.Protocol);
                                BundleVerControl.Destination = tagBundleDestination.Screen;
                                BundleVerControl.Header.ScreenId = ScreenID;
                                foreach (object o in InputArgs)
                                {
                                    if (o.GetType() == typeof(ActionKeypadExEnBeepArgs))
                                    {
                                        ActionKeypadExEnBeepArgs temp = (ActionKeypadExEnBeepArgs)o;
                                        if (temp.Index > 0)
                                        {
                                            VariantItem item = new VariantItem();
                                            item.VariantName = CommandsText.CommandKeypadExitEntryBeep + temp.Index;
                                            item.Value = temp.On;
                                            BundleVerControl.Direction = tagOperationDirection.SendTransaction;
                                            BundleVerControl.Add(item);
                                        }
                                    }
                                }
                                DataTransfer(BundleVerControl);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 901, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Forwards the whole list when item 0 is a TestingSirenTestArgs. Operations registers the
        /// screen ID before calling this.
        /// </summary>
        void OperationSirenTest(List<object> InputArgs, Guid ScreenID)
        {
            try
            {
                if (InputArgs != null && InputArgs.Count > 0)
                {
                    object varObj = InputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(TestingSirenTestArgs))
                    {
                        LogicAgility.SirenSoundTest(ScreenID, InputArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 901, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Forwards the whole list when item 0 is a TestingSirenCalibrationArgs. Operations
        /// registers the screen ID first.
        /// </summary>
        void OperationSirenCalibrate(List<object> inputArgs, Guid screenId)
        {
            try
            {
                if (inputArgs != null && inputArgs.Count > 0)
                {
                    object varObj = inputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(TestingSirenCalibrationArgs))
                    {
                        LogicAgility.SirenCalibrate(screenId, inputArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 901, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Forwards the whole list when item 0 is a TestingWirelessReceiverCalibrationArgs.
        /// Operations registers the testing screen ID first.
        /// </summary>
        void OperationWirelessReceiver(List<object> inputArgs, Guid screenId)
        {
            try
            {
                if (inputArgs != null && inputArgs.Count > 0)
                {
                    object varObj = inputArgs[0];
                    if (varObj != null && varObj.GetType() == typeof(TestingWirelessReceiverCalibrationArgs))
                    {
                        LogicAgility.WirelessReceiverCalibrate(screenId, inputArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 901, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Public entry point for panel operations. It maps the operation to a helper or a direct
        /// LogicAgility call, often after a matching SetApplication...ScreenID call registers
        /// screenId. It returns 0 in every case, including unknown operations and caught
        /// exceptions, so callers learn of failures only through logs and events.
        /// </summary>
        public int Operations(tagOperationType operation, List<object> inputArgs, Guid screenId)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                switch (operation)
                {
                    case tagOperationType.RFAutomaticLearn:
                        {
                            LogicAgility.SetApplicationRFAccessoryScreenID(screenId);
                            LogicAgility.RFLearnDeviceAuto(screenId);
                        }
                        break;
                    case tagOperationType.WirelessAllocationByRf:
                        {
                            LogicAgility.SetApplicationRFAccessoryScreenID(screenId);
                            LogicAgility.WirelessAllocationByRf(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.Arm:
                        {
                            OperationArm(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.Disarm:
                        {
                            OperationDisarm(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.RFDeleteAll:
                        {
                            LogicAgility.SetApplicationRFAccessoryScreenID(screenId);
                            LogicAgility.RFDelAllDevice(screenId);
                        }
                        break;
                    case tagOperationType.PanelStatus:
                        {
                            // PanelStatus only registers the screen; no request is sent here.
                            LogicAgility.SetApplicationStatusScreenID(screenId);
                        }
                        break;
                    case tagOperationType.Cancel:
                        {
                            // Cancels in the logic layer only. Unlike the public Cancel method, it
                            // does not set cancelMultipleBundleSend.
                            LogicAgility.Cancel();
                        }
                        break;
                    case tagOperationType.Bypass:
                        {
                            OperationBypass(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.Clock:
                        {
                            OperationClock(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.EventLog:
                        {
                            OperationEventLog(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.EventLogAccessControl:
                        {
                            OperationEventLogAccessControl(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.EventLogIxnezo:
                        {
                            OperationEventLogIxnezo(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.ActivateUO:
                        {
                            OperationActivateUO(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.DeactivateUO:
                        {
                            OperationDeactivateUO(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.RFDeleteAccessory:
                        {
                            OperationRFDeleteAccessory(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.RFSerialNumberLearn:
                        {
                            OperationRFSerialNUmberLearn(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.RFIdentification:
                        {
                            LogicAgility.SetApplicationRFAccessoryScreenID(screenId);
                            LogicAgility.RFIdentifyAccessory(screenId);
                        }
                        break;
                    case tagOperationType.Calibrate:
                        {
                            LogicAgility.SetApplicationTestingScreenID(screenId);
                            LogicAgility.Clibration(screenId);
                        }
                        break;
                    case tagOperationType.CalibrateRepeater:
                        {
                            LogicAgility.CalibrateRepeater(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.ConnectWifiNetwork:
                    case tagOperationType.ConnectWifiWps:
                        {
                            LogicAgility.ConnectToWifiNetwork(inputArgs, screenId, operation);
                        }
                        break;
                    case tagOperationType.WifiScanForNetworks:
                        {
                            LogicAgility.ScanForWifiNetwork(screenId, operation);
                        }
                        break;
                    case tagOperationType.RemoteReset:
                        {
                            LogicAgility.ResetDevice(screenId);
                        }
                        break;
                    case tagOperationType.PanelDisconnect:
                        {
                            OperationPanelDisconnect(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.RemoteUpgradeRequest:
                    case tagOperationType.UpgradePanel:
                        {
                            OperationUpgradePanel(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.UpgradeResetFileName:
                        {
                            OperationPanelUpgradeResetFileName(screenId, null);
                        }
                        break;
                    case tagOperationType.Buzzer:
                        {
                            OperationBuzzer(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.DoorChimeKeypad:
                        {
                            OperationDoorChimeKeypad(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.DoorChime:
                        {
                            OperationDoorChime(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.BoxTamperBypass:
                        {
                            OperationBypassBoxTamper(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.SirenMute:
                        {
                            OperationSirenMute(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.KeypadExEnBeep:
                        {
                            OperationKeypadExitEntryBeep(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.SirenTest:
                        {
                            LogicAgility.SetApplicationTestingSirenScreenID(screenId);
                            OperationSirenTest(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.SirenCalibrate:
                        {
                            LogicAgility.SetApplicationTestingSirenScreenID(screenId);
                            OperationSirenCalibrate(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.CalibrateWirelessReceiver:
                        {
                            LogicAgility.SetApplicationTestingScreenID(screenId);
                            OperationWirelessReceiver(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.SirenDiagnostic:
                    case tagOperationType.PowerSupplyDiagnostic:
                    case tagOperationType.ZoneExpanderDiagnostic:
                    case tagOperationType.BusDetectorDiagnostic:
                    case tagOperationType.BusScanDiagnostic:
                    case tagOperationType.BusTestDiagnostic:
                    case tagOperationType.DoorOpenerDiagnostic:
                    case tagOperationType.BusAllocaion:
                        {
                            OperationBusAccessoriesDiagnostic(inputArgs, screenId, operation);
                        }
                        break;
                    case tagOperationType.SnapshotPirCamera:
                        {
                            OperationSnapshotPirCamera(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.HandleProgOperation:
                        {
                            HandleProgOperationFunction(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.ServiceMode:
                        {
                            OperationServiceMode(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.PanelRestart:
                        {
                            OperationPanelRestart(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.DoorLock:
                        {
                            OperationDoorLock(inputArgs, screenId);
                        }
                        break;
                    case tagOperationType.MainBatteryStatusForMainUpgrade:
                        {
                            OperationMainBatteryStatusForMainUpgrade(screenId);
                        }
                        break;
                    default:
                    {
                        // Example: an unlisted operation with value 57 logs "Error In Switch
                        // Case57".
                        string error = "Error In Switch Case";
                        error = error + (int)operation;
                        _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, 0, error);
                    }
                        break;
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)stackFrame.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Passes the guid and list through to LogicAgility, in swapped order.
        /// </summary>
        void HandleProgOperationFunction(List<object> inputArgs, Guid guid)
        {
            try
            {
                LogicAgility.HandleProgOperationFunction(guid, inputArgs);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(this.FunctionName(MethodBase.GetCurrentMethod().Name), 499UL, ex.Message);
            }
        }
        #endregion

        #region Engine Impact Functions

        /// <summary>
        /// Closes the link, then marks the connection state ConnStClose so the next Open variant
        /// tries the transport open again. Returns its argument unchanged.
        /// </summary>
        int CloseAndSetConnectionStatus(int returnValue)
        {            
            Close(null);
            stConnectionPar.nConnectionStatus = eConnectionStatus.ConnStClose;
            
            return returnValue;
        }

        /// <summary>
        /// Opens with application type CS.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(object Connectivity, string AccessId, string RemoteId, string MSlockCode, Bundle connectBundle, Device PanelDevice)
        {
            return this.Open(Connectivity, AccessId, RemoteId, MSlockCode, connectBundle, PanelDevice, AplicationType.CS);
        }

        /// <summary>
        /// Client-side open. It stores the parameters for OpenHost(), makes sure a transport
        /// exists, and opens it according to the connectivity type. For Agility or LightSys panels
        /// it then builds and wires a new logic layer, opens it with connectBundle, and sends that
        /// bundle. The result is the transport's open code, or Unknown when the logic layer's open
        /// fails or anything throws.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(object Connectivity, string AccessId, string RemoteId, string MSlockCode, Bundle connectBundle, Device panelDevice, AplicationType Application)
        {
            GeneralErrorObj.tagAgilityError eRC = GeneralErrorObj.tagAgilityError.Unknown;
            try
            {
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(this.FunctionName(MethodBase.GetCurrentMethod().Name), 0UL, "Start Proc");
                // EngineStatus must be Disconnected. A Connected or Paused engine gets Wait, and
                // nothing changes, not even the stored host parameters.
                if (this.EngineStatus != tagStatus.Disconnected)
                    return GeneralErrorObj.tagAgilityError.Wait;
                // Stored before any open attempt, so OpenHost() can reuse them even when this open
                // fails.
                this.HostConnectivity = Connectivity;
                this.HostAccessId = AccessId;
                this.HostRemoteId = RemoteId;
                this.HostMSlockCode = MSlockCode;
                this.HostConnectBundle = connectBundle;
                this.HostPanelDevice = panelDevice;
                // A previous Close may have disposed the transport; if so, it is rebuilt here with
                // fresh handlers.
                if (this.ConnType == null)
                    this.DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, true);
                if (this.ConnType == null)
                    return GeneralErrorObj.tagAgilityError.Unknown;
                string ModemPhone = string.Empty;
                // A transport that is already open is closed and then checked once a second for up
                // to five seconds. The open goes ahead even if it still reports open after that.
                if (this.ConnType.IsOpen(this.stConnectionPar))
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(this.FunctionName(MethodBase.GetCurrentMethod().Name), 608, "Already Open");
                    this.ConnType.Close(this.stConnectionPar);
                    for (int sec = 5; this.ConnType != null && (this.ConnType.IsOpen(this.stConnectionPar) && (sec > 0)); --sec)
                        Thread.Sleep(1000);
                }
                this.Device = panelDevice;
                this.ConnType._device = panelDevice;
                // Set through the type rather than an instance, so the value is shared beyond this
                // engine.
                SendObj.MaxCommandsInPanelBuffer = 1;
                // Connectivity is matched by exact runtime type. A subclass of Direct, Modem, GSM,
                // IP or GPRS matches no branch and only the protocol step runs; a null
                // Connectivity throws and the result is Unknown.
                if (Connectivity.GetType() == typeof(Direct))
                {
                    Direct connection = (Direct)Connectivity;
                    // The transport is opened only while the status is ConnStClose. Any other
                    // status closes and resets it, leaves eRC at Unknown, and does not retry the
                    // open in this call.
                    if (this.stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = this.ConnType.Open(this.stConnectionPar, eConnectionType.ConTypeDirect, connection.PortName, connection.BaudRate, connection.Parity, connection.StopBits, connection.DataBits, false);
                        // A failed open closes the link, but unlike the GSM branch the method goes
                        // on to the protocol step with the failing code in eRC.
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            this.CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        this.CloseAndSetConnectionStatus(-1);
                    }
                }
                else if (Connectivity.GetType() == typeof(Modem))
                {
                    Modem modem = (Modem)Connectivity;
                    ModemPhone = modem.CallbackPhone;
                    if (this.stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = this.ConnType.Open(this.stConnectionPar, eConnectionType.ConTypeModem, modem.PortName, modem.BaudRate, modem.Parity, modem.StopBits, modem.DataBits, modem.Phone, modem.ModemType, modem.IsHalfDuplex, modem.AnswerMachineEnabled, modem.PauseDialling, false);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            this.CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        this.CloseAndSetConnectionStatus(-1);
                    }
                }
                else if (Connectivity.GetType() == typeof(GSM))
                {
                    GSM modem1 = (GSM)Connectivity;
                    ModemPhone = modem1.CallbackPhone;
                    if (this.stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        // GSM returns right after a failed open, reporting CouldNotOpenModemPort
                        // as CouldNotOpenGsmPort. Close is called here without resetting
                        // nConnectionStatus.
                        eRC = this.ConnType.Open(this.stConnectionPar, eConnectionType.ConTypeModemGsm, modem1.PortName, modem1.BaudRate, modem1.Parity, modem1.StopBits, modem1.DataBits, modem1.Phone, modem1.ModemType, false, false, 0, false);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            this.Close((Bundle)null);
                            if (eRC == GeneralErrorObj.tagAgilityError.CouldNotOpenModemPort)
                                eRC = GeneralErrorObj.tagAgilityError.CouldNotOpenGsmPort;
                            return eRC;
                        }
                    }
                    else
                    {
                        this.CloseAndSetConnectionStatus(-1);
                    }
                }
                else if (Connectivity.GetType() == typeof(IP))
                {
                    IP connection1 = (IP)Connectivity;
                    if (this.stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = this.ConnType.Open(this.stConnectionPar, eConnectionType.ConTypeIP, connection1.Host, connection1.TCPPort, false, connection1.CPID, connection1.IsTunnelingMode, connection1.CloudAccessServiceURL, connection1.CloudUser, connection1.CloudPass, connection1.CloudAdvancedAuthentication);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            this.CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        this.CloseAndSetConnectionStatus(-1);
                    }
                }
                else if (Connectivity.GetType() == typeof(GPRS))
                {
                    GPRS connection2 = (GPRS)Connectivity;
                    if (this.stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        // For GPRS the result of Open is stored in eRC and decides whether to
                        // close again.
                        eRC = this.ConnType.Open(this.stConnectionPar, eConnectionType.ConTypeIPHost, connection2.LocalIP, connection2.TCPPort, false, "", false, "", "", "", false);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                            this.CloseAndSetConnectionStatus(-1);
                    }
                    else
                    {
                        this.CloseAndSetConnectionStatus(-1);
                    }
                }
                // Each open builds a new logic layer over the current transport and state,
                // disposing any previous one, then hooks its ten handlers. Other protocols get no
                // logic layer, so OnRcvDone ignores their frames.
                if (this.Device.Protocol == tagProtocol.Agility || this.Device.Protocol == tagProtocol.LightSys)
                {
                    if (this.LogicAgility == null)
                    {
                        this.LogicAgility = new CommunicationLogicAgility(this.ConnType, this.stConnectionPar, panelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    else
                    {
                        this.LogicAgility.Dispose();
                        this.LogicAgility = (CommunicationLogicAgility)null;
                        this.LogicAgility = new CommunicationLogicAgility(this.ConnType, this.stConnectionPar, panelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    this.DelegateConnectDisconnect(tagDelegateNameConDiscon.LogicDelegate, true);
                    // Rebuilds the transport if a Close earlier in this call set it to null.
                    if (this.ConnType == null)
                        this.DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, true);
                    // Direct, IP and GPRS install the same read filter before the logic layer
                    // opens. Modem, GSM and unmatched types open it without a filter.
                    if (Connectivity.GetType() == typeof(Direct))
                    {
                        byte[] filter2_1 = new byte[10] { (byte)3, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
                        this.ConnType.SetReadFillter(this.stConnectionPar, -1, 256, filter2_1);
                        // An Open result of -1 returns Unknown at once. The transport stays open
                        // and connectBundle is not sent.
                        if (this.LogicAgility.Open(connectBundle) == -1)
                            return GeneralErrorObj.tagAgilityError.Unknown;
                        if (connectBundle != null)
                        {
                            this.LogicAgility.SendBundle(connectBundle);
                        }
                    }
                    else if (Connectivity.GetType() == typeof(IP))
                    {
                        byte[] filter1 = new byte[10] { (byte)3, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
                        this.ConnType.SetReadFillter(this.stConnectionPar, -1, 256, filter1);
                        if (this.LogicAgility.Open(connectBundle) == -1)
                            return GeneralErrorObj.tagAgilityError.Unknown;
                        if (connectBundle != null)
                        {
                            this.LogicAgility.SendBundle(connectBundle);
                        }
                    }
                    else if (Connectivity.GetType() == typeof(GPRS))
                    {
                        byte[] filter2_2 = new byte[10] { (byte)3, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0 };
                        this.ConnType.SetReadFillter(this.stConnectionPar, -1, 256, filter2_2);
                        if (this.LogicAgility.Open(connectBundle) == -1)
                            return GeneralErrorObj.tagAgilityError.Unknown;
                        if (connectBundle != null)
                        {
                            this.LogicAgility.SendBundle(connectBundle);
                        }
                    }
                    else
                    {
                        if (this.LogicAgility.Open(connectBundle) == -1)
                            return GeneralErrorObj.tagAgilityError.Unknown;
                        if (connectBundle != null)
                        {
                            this.LogicAgility.SendBundle(connectBundle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(this.FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)1014, ex.Message);
                eRC = GeneralErrorObj.tagAgilityError.Unknown;
            }
            return eRC;
        }

        /// <summary>
        /// Reopens with the parameters stored by the last Open or OpenKeypad. The OpenHost
        /// overloads with arguments do not store them, apart from filling a missing
        /// HostConnectBundle.
        /// </summary>
        GeneralErrorObj.tagAgilityError OpenHost()
        {
            return this.OpenHost(this.HostConnectivity, this.HostAccessId, this.HostRemoteId, this.HostMSlockCode, this.HostConnectBundle, this.HostPanelDevice);
        }

        /// <summary>
        /// Host-side open with application type CS.
        /// </summary>
        public GeneralErrorObj.tagAgilityError OpenHost(object Connectivity, string AccessId, string RemoteId, string MSlockCode, Bundle connectBundle, Device PanelDevice)
        {
            return OpenHost(Connectivity, AccessId, RemoteId, MSlockCode, connectBundle, PanelDevice, AplicationType.CS);
        }

        /// <summary>
        /// Host-side variant. It has no EngineStatus check and refuses Direct. Modem starts waiting
        /// for a call. GSM, IP and GPRS pass true for the flag that Open passes as false. An
        /// existing HostConnectBundle is kept, and connectBundle fills it only when it is null.
        /// </summary>
        public GeneralErrorObj.tagAgilityError OpenHost(object Connectivity, string AccessId, string RemoteId, string MSlockCode, Bundle connectBundle, Device PanelDevice, AplicationType Application)
        {
            GeneralErrorObj.tagAgilityError eRC = GeneralErrorObj.tagAgilityError.Unknown;
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(strFunName, 0, "Start Proc");
                if (ConnType == null)
                {
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, true);
                }
                if (ConnType == null)
                {
                    return eRC;
                }
                if (HostConnectBundle == null)
                {
                    HostConnectBundle = connectBundle;
                }
                string ModemPhone = string.Empty;
                if (ConnType.IsOpen(stConnectionPar))
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(strFunName, 794, "Already Open");
                    // An already open modem is left open; other types are closed without the
                    // polling that Open does.
                    if (Connectivity.GetType() != typeof(Modem))
                    {
                        ConnType.Close(stConnectionPar);
                    }
                }
                Device = PanelDevice;
                SendObj.MaxCommandsInPanelBuffer = 1;

                if (Connectivity.GetType() == typeof(Direct))
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(strFunName, 800, "Can not be host");
                    return eRC;
                }
                // Modem reports Ok as soon as StartListeningForWaitForCall returns, and ModemPhone
                // stays empty for it.
                if (Connectivity.GetType() == typeof(Modem))
                {
                    ConnType.StartListeningForWaitForCall(stConnectionPar);
                    eRC = GeneralErrorObj.tagAgilityError.Ok;
                }
                else if (Connectivity.GetType() == typeof(GSM))
                {
                    GSM modem = (GSM)Connectivity;
                    ModemPhone = modem.CallbackPhone.ToString();
                    // For GSM and IP, a status other than ConnStClose closes the link and returns
                    // Unknown at once. GPRS instead resets the status and carries on to the
                    // protocol step.
                    if (stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = ConnType.Open(stConnectionPar, eConnectionType.ConTypeModemGsm, modem.PortName, modem.BaudRate, modem.Parity, modem.StopBits, modem.DataBits, modem.Phone, modem.ModemType, false, false, 0, true);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        Close(null);
                        return eRC;
                    }
                }
                else if (Connectivity.GetType() == typeof(IP))
                {
                    IP conIP = (IP)Connectivity;
                    if (stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = ConnType.Open(stConnectionPar, eConnectionType.ConTypeIP, conIP.Host, conIP.TCPPort, true, conIP.CPID, conIP.IsTunnelingMode, conIP.CloudAccessServiceURL, conIP.CloudUser, conIP.CloudPass, conIP.CloudAdvancedAuthentication);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        Close(null);
                        return eRC;
                    }
                }
                else if (Connectivity.GetType() == typeof(GPRS))
                {
                    GPRS conGPRS = (GPRS)Connectivity;
                    if (stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = ConnType.Open(stConnectionPar, eConnectionType.ConTypeIPHost, conGPRS.LocalIP, conGPRS.TCPPort, true, "", false, "", "", "", false);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            CloseAndSetConnectionStatus(-1);
                        }
                    }
                    else
                    {
                        CloseAndSetConnectionStatus(-1);
                    }
                }

                if (Device.Protocol == tagProtocol.Agility || Device.Protocol == tagProtocol.LightSys)
                {
                    if (LogicAgility == null)
                    {
                        LogicAgility = new CommunicationLogicAgility(ConnType, stConnectionPar, PanelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    else
                    {
                        LogicAgility.Dispose();
                        LogicAgility = null;
                        LogicAgility = new CommunicationLogicAgility(ConnType, stConnectionPar, PanelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.LogicDelegate, true);

                    // IP opens the logic layer and sends connectBundle at once. GPRS only installs
                    // the read filter and does not open the logic layer in this call;
                    // ConnType_OnConnectionIPIncommingConnection opens it with HostConnectBundle
                    // when the transport reports an incoming connection. Modem and GSM open the
                    // logic layer at once, without a filter.
                    if (Connectivity.GetType() == typeof(IP))
                    {
                        byte[] filter = new byte[10] { (byte)(3), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0) };
                        ConnType.SetReadFillter(stConnectionPar, -1, 256, filter);
                        if (LogicAgility.Open(connectBundle) == -1)
                        {
                            return eRC;
                        }
                        if (connectBundle != null)
                        {
                            LogicAgility.SendBundle(connectBundle);
                        }
                    }
                    else if (Connectivity.GetType() == typeof(GPRS))
                    {
                        byte[] filter2 = new byte[10] { (byte)(3), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0) };
                        ConnType.SetReadFillter(stConnectionPar, -1, 256, filter2);
                    }
                    else
                    {
                        if (LogicAgility.Open(connectBundle) == -1)
                        {
                            return eRC;
                        }
                        if (connectBundle != null)
                        {
                            LogicAgility.SendBundle(connectBundle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
            return eRC;
        }

        /// <summary>
        /// Keypad open. It supports Direct connections only, opens them as Open does, and opens the
        /// logic layer with OpenNoAutoCommand. Every failure returns at once. It stores the
        /// parameters for OpenHost() and skips the EngineStatus check. An already open transport is
        /// closed without waiting.
        /// </summary>
        public GeneralErrorObj.tagAgilityError OpenKeypad(
            object Connectivity,
            string AccessId,
            string RemoteId,
            string MSlockCode,
            Bundle connectBundle,
            Device PanelDevice,
            AplicationType Application)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError eRC = GeneralErrorObj.tagAgilityError.Unknown;
            try
            {
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(strFunName, 0, "Start Proc");
                HostConnectivity = Connectivity;
                HostAccessId = AccessId;
                HostRemoteId = RemoteId;
                HostMSlockCode = MSlockCode;
                HostConnectBundle = connectBundle;
                HostPanelDevice = PanelDevice;
                if (ConnType == null)
                {
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, true);
                }
                if (ConnType == null)
                {
                    return eRC;
                }
                string ModemPhone = string.Empty;
                if (ConnType.IsOpen(stConnectionPar))
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(strFunName, 1090, "Already Open");
                    ConnType.Close(stConnectionPar);
                }
                Device = PanelDevice;
                SendObj.MaxCommandsInPanelBuffer = 1;
                    
                // Only Direct continues; any other connectivity logs and returns Unknown.
                if (Connectivity.GetType() == typeof(Direct))
                {
                    Direct conn = (Direct)Connectivity;
                    if (stConnectionPar.nConnectionStatus == eConnectionStatus.ConnStClose)
                    {
                        eRC = ConnType.Open(stConnectionPar, eConnectionType.ConTypeDirect, conn.PortName, conn.BaudRate, conn.Parity, conn.StopBits, conn.DataBits, false);
                        if (eRC != GeneralErrorObj.tagAgilityError.Ok)
                        {
                            Close(null);
                            return eRC;
                        }
                    }
                    else
                    {
                        // Resets the status directly, as CloseAndSetConnectionStatus does, and
                        // reports Unknown.
                        Close(null);
                        stConnectionPar.nConnectionStatus = eConnectionStatus.ConnStClose;
                        return eRC;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, 1090, "Connection Type Not Supported by KeyPad");
                    return eRC;
                }

                if (Device.Protocol == tagProtocol.Agility || Device.Protocol == tagProtocol.LightSys)
                {
                    if (LogicAgility == null)
                    {
                        LogicAgility = new CommunicationLogicAgility(ConnType, stConnectionPar, PanelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    else
                    {
                        LogicAgility.Dispose();
                        LogicAgility = null;
                        LogicAgility = new CommunicationLogicAgility(ConnType, stConnectionPar, PanelDevice, _ralnotixLoggingClass, AccessId, RemoteId, MSlockCode, ModemPhone, Application);
                    }
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.LogicDelegate, true);

                    if (Connectivity.GetType() == typeof(Direct))
                    {
                        byte[] filter = new byte[10] { (byte)(3), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0), (byte)(0) };
                        ConnType.SetReadFillter(stConnectionPar, -1, 256, filter);
                        // OpenNoAutoCommand takes the place of Open here. A result of -1 returns
                        // Unknown and leaves the transport open.
                        if (LogicAgility.OpenNoAutoCommand(connectBundle) == -1)
                        {
                            return eRC;
                        }
                        if (connectBundle != null)
                        {
                            LogicAgility.SendBundle(connectBundle);
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, 1156, "Connection Type Not Supported by KeyPad");
                        return eRC;
                    }

                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
            return eRC;
        }


        /// <summary>
        /// Works on stConnectionPar directly, without ConnType or LogicAgility. Each call adds one
        /// status subscription and each CloseComPortSMS removes one, so the two calls must be
        /// paired, or the handler runs more than once per status.
        /// </summary>
        public bool OpenComPortSMS(SMS sms_conn)
        {
            try
            {
                //check listner for connection status
                stConnectionPar.OnConnectionSMSStatus += new ConnectionOnStatusEvent(stConnectionPar_OnConnectionSMSStatus);
                return stConnectionPar.OpenComPortSMS(sms_conn);

            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodBase.GetCurrentMethod().Name, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Only logs the SMS link status at debug level; subscribers are not notified.
        /// </summary>
        private void stConnectionPar_OnConnectionSMSStatus(Object sender, ConnectionOnStatusArgs e)
        {

            eConnectStatus ECS = new eConnectStatus();
            try
            {
                ECS = e.Status;
                _ralnotixLoggingClass.DrvLog.WriteLogDebug(MethodBase.GetCurrentMethod().Name, 1336, "eConnectStatus = " + ECS.ToString());

            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodBase.GetCurrentMethod().Name, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        /// <summary>
        /// Returns false when the connection state throws, and the exception is logged.
        /// </summary>
        public bool SendSMS(string SMSphone, string sms)
        {
            try
            {
                return stConnectionPar.SendSMS(SMSphone, sms);
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodBase.GetCurrentMethod().Name, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Removes one status subscription added by OpenComPortSMS, then closes the port. Returns
        /// false if that throws.
        /// </summary>
        public bool CloseComPortSMS()
        {
            try
            {
                //Remove litstener on connection status
                stConnectionPar.OnConnectionSMSStatus -= new ConnectionOnStatusEvent(stConnectionPar_OnConnectionSMSStatus);
                return stConnectionPar.CloseComPortSMS();
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodBase.GetCurrentMethod().Name, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// When the transport reports an incoming IP connection, adds a handshake to the logic
        /// layer's DelegateEng. If a host bundle is stored, it then opens the logic layer with that
        /// bundle and sends it. The Open result is not checked, and since Close clears
        /// HostConnectBundle, a connection after Close gets only the handshake. Nothing happens
        /// without a logic layer.
        /// </summary>
        void ConnType_OnConnectionIPIncommingConnection(object sender, ConnectionOnIncommingEventArgs e)
        {
            if (LogicAgility != null)
            {
                LogicAgility.DelegateEng.AddHandShake(new EventArgs());

                if (HostConnectBundle != null)
                {
                    LogicAgility.Open(HostConnectBundle);
                }
                if (HostConnectBundle != null)
                {
                    LogicAgility.SendBundle(HostConnectBundle);
                }
            }
        }

        /// <summary>
        /// Translates transport statuses into tagConnectStatus values and raises them as a
        /// ConnectionStatus notification with an empty screen ID and status Done. A status outside
        /// the mapping still raises the notification, with an empty argument list. The log line is
        /// written only when there is a subscriber.
        /// </summary>
        void ConnType_OnConnectionModemStatus(object sender, ConnectionOnStatusArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            List<object> arg = new List<object>();
            try
            {

                switch (e.Status)
                {
                    case eConnectStatus.InitModem:
                        arg.Add(tagConnectStatus.Initialize);
                        break;
                    case eConnectStatus.Dial:
                        arg.Add(tagConnectStatus.Dial);
                        break;
                    case eConnectStatus.NoAnswer:
                        arg.Add(tagConnectStatus.NoAnswer);
                        break;
                    case eConnectStatus.NoCarrier:
                        arg.Add(tagConnectStatus.NoCarrier);
                        break;
                    case eConnectStatus.NoDialToneDial:
                        arg.Add(tagConnectStatus.NoDialTone);
                        break;
                    case eConnectStatus.Busy:
                        arg.Add(tagConnectStatus.Busy);
                        break;
                    case eConnectStatus.WaitForCall:
                        arg.Add(tagConnectStatus.WaitForCall);
                        break;
                    case eConnectStatus.Ringing:
                        arg.Add(tagConnectStatus.Ringing);
                        break;
                    case eConnectStatus.Error:
                        arg.Add(tagConnectStatus.Error);
                        break;
                    case eConnectStatus.PickUp:
                        arg.Add(tagConnectStatus.LinePickedUp);
                        break;
                    case eConnectStatus.DeviceNoResponse:
                        arg.Add(tagConnectStatus.NoResponse);
                        break;
                    case eConnectStatus.CallBack:
                        arg.Add(tagConnectStatus.CallBack);
                        break;
                }
                if (CommunicationNotification != null)
                {
                    CommunicationNotification(this, new CommunicationPanelNotificationEventHandlerArgs(Guid.Empty, tagOperationType.ConnectionStatus, tagPanelStatus.Done, arg));
                    string msg = string.Empty;
                    msg = string.Format("status - {0}", e.Status);
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(strFunName, 0, msg);
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// NoResponse and CallBack connection statuses from the logic layer are sent through
        /// ConnType_OnConnectionModemStatus, so they reach subscribers in the same form as
        /// transport statuses: empty screen ID, Done, and one argument. Every other notification is
        /// forwarded with its own screen ID, status and arguments; null args throw and are logged.
        /// </summary>
        private void Logic_CommunicationNotification(object sender, CommunicationPanelNotificationEventHandlerArgs e)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (e.OperationType == tagOperationType.ConnectionStatus && e.Arguments.Count > 0 && e.Arguments[0] is tagConnectStatus
                    && ((tagConnectStatus)e.Arguments[0] == tagConnectStatus.NoResponse || (tagConnectStatus)e.Arguments[0] == tagConnectStatus.CallBack))
                {
                    switch ((tagConnectStatus)(e.Arguments[0]))
                    {
                        case tagConnectStatus.NoResponse:
                            ConnType_OnConnectionModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.DeviceNoResponse));
                            break;
                        case tagConnectStatus.CallBack:
                            ConnType_OnConnectionModemStatus(this, new ConnectionOnStatusArgs(eConnectStatus.CallBack));
                            break;
                    }
                }
                else
                {

                    if (CommunicationNotification != null)
                    {
                        CommunicationNotification(this, new CommunicationPanelNotificationEventHandlerArgs(e.ScreenId, e.OperationType, e.PanelStatus, e.Arguments));
                    }

                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }


        }

        /// <summary>
        /// Stops an open Agility or LightSys logic layer, optionally sending a final bundle first,
        /// then closes the transport after a 200 ms pause. Returns 0 in every case, including when
        /// an exception is caught.
        /// </summary>
        public int Close(Bundle Bundle)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.DrvLog.Information("Close communication", strFunName);
            try
            {
                // Cleared first, so an incoming IP connection after this Close does not reopen the
                // logic layer with the old bundle.
                HostConnectBundle = null;
                if (Device != null)
                {
                    if (Device.Protocol == tagProtocol.Agility || Device.Protocol == tagProtocol.LightSys)
                    {
                        if (LogicAgility != null)
                        {
                            // The final bundle is sent only while the logic layer is still open.
                            // The 500 ms pause then comes before LogicAgility.Close.
                            if (LogicAgility.IsClosed() == false)
                            {
                                if (Bundle != null)
                                {
                                    LogicAgility.SendBundle(Bundle);
                                }
                                Thread.Sleep(500);
                                LogicAgility.Close();
                            }
                        }
                    }
                }
                if (ConnType != null)
                {
                    Thread.Sleep(200);
                    ConnType.Close(stConnectionPar);
                }

                // Teardown runs only when a logic layer with a DelegateEng exists. It waits for
                // delegates still running, unhooks the logic and transport handlers, resets and
                // disposes DelegateEng, and disposes the transport, setting ConnType to null.
                // Without a logic layer the transport is closed but kept.
                if (LogicAgility != null && LogicAgility.DelegateEng != null)
                {
                    Thread.Sleep(0);
                    //Wait up to 2 sec for all delegates to return from function
                    int timeout = 2000;
                    // Checks every 100 ms, at most 20 times, then continues even if delegates are
                    // still waiting.
                    int sleep_time = 100;
                    while (LogicAgility.DelegateEng.CountWattingDelegates() > 0 && timeout > 0)
                    {
                        Thread.Sleep(sleep_time);
                        timeout -= sleep_time;
                    }

                    // Logic handlers are unhooked after the wait and before DelegateEng is reset
                    // and disposed.
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.LogicDelegate, false);
                    if (LogicAgility != null)
                    {
                        LogicAgility.DelegateEng.ResetAll();
                        LogicAgility.DelegateEng.Dispose();
                    }
                    DelegateConnectDisconnect(tagDelegateNameConDiscon.ConnectionType, false);
                    // CommunicationDisconnected is raised here only when ConnType was already null
                    // at this point. When this call disposes the transport, EngineStatus is left
                    // as it was.
                    if (ConnType != null)
                    {
                        ConnType.Dispose();
                        ConnType = null;
                    }
                    else
                    {
                        EngineStatus = tagStatus.Disconnected;
                        if (CommunicationDisconnected != null)
                        {
                            CommunicationDisconnected(this, new CommunicationConnectEventHandlerArgs(null));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
            return 0;
        }

        /// <summary>
        /// True when any bundle in the list needs programming mode. DataTransfer computes this once
        /// for the whole list; a null list throws.
        /// </summary>
        bool DoesNeedProgMode(List<Bundle> BundleList)
        {
            bool RetVal = false;
            foreach (Bundle _bundle in BundleList)
            {
                if (DoesNeedProgMode(_bundle))
                {
                    RetVal = true;
                    break;
                }
            }

            return RetVal;
        }

        /// <summary>
        /// True when any item maps, through Device.GetCommand, to a command with
        /// NeedProgrammingMode. Items with no command are skipped, and a null bundle gives false.
        /// </summary>
        bool DoesNeedProgMode(Bundle _bundle)
        {
            bool RetVal = false;
            if (_bundle != null)
            {
                foreach (VariantItem item in _bundle.Items)
                {
                    Command TempCmd = Device.GetCommand(item);
                    if (TempCmd != null && TempCmd.NeedProgrammingMode)
                    {
                        RetVal = true;
                        break;
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Sends one bundle through the list overload, so it gets the same transaction items.
        /// </summary>
        public int DataTransfer(Bundle Bundle)
        {
            List<Bundle> inputBundles = new List<Bundle>();
            inputBundles.Add(Bundle);
            return DataTransfer(inputBundles);
        }

        /// <summary>
        /// Set by Cancel and cleared at the start of each list transfer. DataTransfer checks it
        /// while waiting for the send queue and after each send.
        /// </summary>
        bool cancelMultipleBundleSend = false;
        /// <summary>
        /// Sends bundles one at a time. Each input bundle is first sorted A2Z in place, and the
        /// start and stop items below go into localBn, a new Bundle built from it. A transaction or
        /// test run starts on its first bundle and ends on the last bundle of the list or on the
        /// first bundle with a different direction. Returns -1 without a logic layer, otherwise 0;
        /// exceptions are not caught here.
        /// </summary>
        public int DataTransfer(List<Bundle> Bundle)
        {
            string strFunName = FunctionName(MethodBase.GetCurrentMethod().Name);
            if (LogicAgility == null)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(strFunName, 1475, "Logic is null");
                return -1;
            }

            cancelMultipleBundleSend = false;
            foreach (Bundle localBn in Bundle)
            {
                localBn.SortItemList(SortOrder.A2Z, Device);
            }
            int cnt;
            // StartProg means no run has started yet, and the flag stays StartProg as long as no
            // transaction or test bundle appears. Once a run ends the flag becomes None, so later
            // bundles get no start or stop items.
            AddBundleTransaction TransactionFlag = AddBundleTransaction.StartProg;
            {
                // cnt is the number of bundles not yet sent, so cnt == 1 marks the last one.
                cnt = Bundle.Count;
                {
                    bool NeedProgMode = DoesNeedProgMode(Bundle);
                    foreach (Bundle inputBundle in Bundle)
                    {
                        _ralnotixLoggingClass.DrvLog.Information(String.Format("DataTransfer: screen = {0}, itemCount = {1}", inputBundle.Tag, inputBundle.ItemsCount()));
                        bool AlreadyAdded = false;
                        Bundle localBn = new Bundle(inputBundle);
                        if (TransactionFlag == AddBundleTransaction.StartProg)
                        {
                            // A transaction run starts with _STRING_PROG_START = 1 at the front,
                            // and only when some bundle in the list needs programming mode. A test
                            // run always starts with _STRING_TEST_MODE = 1.
                            if (localBn.Direction == tagOperationDirection.SendTransaction || localBn.Direction == tagOperationDirection.SendTransactionWithSN)
                            {
                                TransactionFlag = AddBundleTransaction.EndTrunsaction;
                                if (NeedProgMode)
                                {
                                    LogicAgility.Add2Bundle(ref localBn, 0, LogicAgility._STRING_PROG_START, "1");
                                }
                            }
                            else if (localBn.Direction == tagOperationDirection.SendTest)
                            {
                                TransactionFlag = AddBundleTransaction.EndTest;
                                LogicAgility.Add2Bundle(ref localBn, 0, LogicAgility._STRING_TEST_MODE, "1");
                            }
                        }
                        if (TransactionFlag == AddBundleTransaction.EndTrunsaction || TransactionFlag == AddBundleTransaction.EndTest)
                        {
                            // On the last bundle the open run ends in that bundle:
                            // _STRING_PROG_STOP = 2 is appended only when NeedProgMode is set, or
                            // _STRING_TEST_MODE = 0 for a test run. Example: a single transaction
                            // bundle that needs programming mode becomes start item, its own
                            // items, stop item.
                            if (cnt == 1)
                            {
                                if (TransactionFlag == AddBundleTransaction.EndTrunsaction)
                                {
                                    TransactionFlag = AddBundleTransaction.None;
                                    if (NeedProgMode)
                                    {
                                        LogicAgility.Add2Bundle(ref localBn, -1, LogicAgility._STRING_PROG_STOP, "2");
                                        AlreadyAdded = true; // Added PROG=OFF
                                    }
                                }
                                if (TransactionFlag == AddBundleTransaction.EndTest)
                                {
                                    TransactionFlag = AddBundleTransaction.None;
                                    LogicAgility.Add2Bundle(ref localBn, -1, LogicAgility._STRING_TEST_MODE, "0");
                                }
                            }
                            else
                            {
                                // When more bundles remain, the run ends on the first bundle whose
                                // direction leaves it, with the stop item after that bundle's own
                                // items. Example: transaction, other, transaction puts the start
                                // item in the first bundle, the stop item at the end of the
                                // second, and nothing in the third.
                                if (TransactionFlag == AddBundleTransaction.EndTrunsaction && localBn.Direction != tagOperationDirection.SendTransaction && localBn.Direction != tagOperationDirection.SendTransactionWithSN)
                                {
                                    TransactionFlag = AddBundleTransaction.None;
                                    if (NeedProgMode)
                                    {
                                        LogicAgility.Add2Bundle(ref localBn, -1, LogicAgility._STRING_PROG_STOP, "2");
                                        AlreadyAdded = true; // Added PROG=OFF
                                    }
                                }
                                if (TransactionFlag == AddBundleTransaction.EndTest && localBn.Direction != tagOperationDirection.SendTest)
                                {
                                    TransactionFlag = AddBundleTransaction.None;
                                    LogicAgility.Add2Bundle(ref localBn, -1, LogicAgility._STRING_TEST_MODE, "0");
                                }
                            }

                        }
                        // Debug trace for a bundle that leaves a transaction run open, such as the
                        // first of several transaction bundles.
                        if (!AlreadyAdded && TransactionFlag == AddBundleTransaction.EndTrunsaction)
                        {
                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(strFunName, 0, string.Format("Not added PROG=2 to bundle:  TrunsactionFlag = {0}, LocalBn.Direction = {1}, NeedProgMode = {2}, BundleCount = {3}", TransactionFlag, localBn.Direction, NeedProgMode, cnt));
                        }
                        // Before each send, waits until LogicAgility's send queue is empty,
                        // calling GUI.WaitProcess(0) on each pass. Only Cancel ends the wait
                        // early.
                        while (LogicAgility.cmdForSend != null && LogicAgility.cmdForSend.Count() > 0)
                        {
                            GUI.WaitProcess(0);

                            if (cancelMultipleBundleSend)
                            {
                                break;
                            }
                        }
                        // A cancel stops the list where it is: the remaining bundles are not sent,
                        // and no stop item is sent for an open run.
                        if (cancelMultipleBundleSend)
                        {
                            break;
                        }
                        LogicAgility.SendBundle(localBn);
                        cnt--;
                        GUI.WaitProcess();
                        if (cancelMultipleBundleSend)
                        {
                            break;
                        }
                    }
                }

            }
            return 0;
        }

        /// <summary>
        /// Ignored when there is no logic layer or no bundle.
        /// </summary>
        public void NotifyMeOnChange(Bundle signatureBundle)
        {
            try
            {
                if (LogicAgility != null && signatureBundle != null)
                {
                    LogicAgility.NotifyMeOnChange(signatureBundle);
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        public int Configuration(
          int Operation,
          object Value)
        {
            return 0;
        }

        /// <summary>
        /// Only Connected becomes Paused; other states are left unchanged. The link itself is not
        /// touched, and Suspend and Resume both return 0.
        /// </summary>
        public int Suspend()
        {
            if (this.EngineStatus != tagStatus.Connected)
                return 0;
            this.EngineStatus = tagStatus.Paused;
            return 0;
        }

        /// <summary>
        /// Only Paused goes back to Connected.
        /// </summary>
        public int Resume()
        {
            if (this.EngineStatus != tagStatus.Paused)
                return 0;
            this.EngineStatus = tagStatus.Connected;
            return 0;
        }

        /// <summary>
        /// Stops DataTransfer at its next check and asks the logic layer to cancel. Returns 0 even
        /// if that throws.
        /// </summary>
        public int Cancel()
        {
            try
            {
                cancelMultipleBundleSend = true;
                if (LogicAgility != null)
                {
                    LogicAgility.Cancel();
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                StackFrame fr = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)fr.GetFileLineNumber(), ex.Message.ToString());
            }
            return 0;
        }

        public tagStatus GetStatus()
        {
            return EngineStatus;
        }

        /// <summary>
        /// Hooks up or removes a set of handlers. For ConnectionType with connect, it creates a new
        /// transport over stConnectionPar and subscribes five handlers; every such call in this
        /// class is made while ConnType is null. Disconnect removes the same five handlers but
        /// neither disposes nor nulls the transport. Returns 0 only after creating a transport;
        /// every other path returns -1, and callers here ignore the result.
        /// </summary>
        int DelegateConnectDisconnect(tagDelegateNameConDiscon Delegate, bool connect)
        {
            int RetVal = -1;
            try
            {
                switch (Delegate)
                {
                    case tagDelegateNameConDiscon.ConnectionType:
                        if (connect)
                        {
                            ConnType = new ConnectionType(ref stConnectionPar);
                            if (ConnType != null)
                            {
                                ConnType.OnConnectionTypeMonitor += new ConnectionType.MonitorConnectionOnEventHandler(OnMonitor);
                                ConnType.OnConnectionTypeRcv += new ConnectionOnRcvEvent(OnRcvDone);
                                ConnType.OnConnectionTypeErr += new ConnectionOnErrorEvent(OnErr);
                                ConnType.OnConnectionModemStatus += new ConnectionOnStatusEvent(ConnType_OnConnectionModemStatus);
                                ConnType.OnConnectionIPIncommingConnection += new ConnectionOnIncommingEvent(ConnType_OnConnectionIPIncommingConnection);
                                RetVal = 0;
                            }
                        }
                        else
                        {
                            if (ConnType != null)
                            {
                                ConnType.OnConnectionTypeMonitor -= new ConnectionType.MonitorConnectionOnEventHandler(OnMonitor);
                                ConnType.OnConnectionTypeRcv -= new ConnectionOnRcvEvent(OnRcvDone);
                                ConnType.OnConnectionTypeErr -= new ConnectionOnErrorEvent(OnErr);
                                ConnType.OnConnectionModemStatus -= new ConnectionOnStatusEvent(ConnType_OnConnectionModemStatus);
                                ConnType.OnConnectionIPIncommingConnection -= new ConnectionOnIncommingEvent(ConnType_OnConnectionIPIncommingConnection);
                            }
                        }
                        break;
                    case tagDelegateNameConDiscon.LogicDelegate:
                        if (LogicAgility != null)
                        {
                            // Subscribes the ten logic-layer handlers that feed this engine's
                            // events. If LogicAgility or DelegateEng is null, they stay unhooked.
                            if (connect)
                            {
                                if (LogicAgility.DelegateEng != null)
                                {
                                    LogicAgility.DelegateEng.CommunicationStatus += new CommunicationStatusEventHandler(OnStatus);
                                    LogicAgility.DelegateEng.CommunicationTransferDone += new CommunicationDoneEventHandler(OnSendDone);
                                    LogicAgility.DelegateEng.CommunicationConnected += new CommunicationConnectedEventHandler(Logic_CommunicationConnected);
                                    LogicAgility.DelegateEng.CommunicationDisconnected += new CommunicationDisconnectedEventHandler(Logic_CommunicationDisconnected);
                                    LogicAgility.DelegateEng.CommunicationError += new CommunicationErrorEventHandler(Logic_CommunicationError);
                                    LogicAgility.DelegateEng.CommunicationTransferFinished += new EventHandler(Logic_CommunicationTransferFinished);
                                    LogicAgility.DelegateEng.CommunicationNotification += new CommunicationPanelNotificationEventHandler(Logic_CommunicationNotification);
                                    LogicAgility.DelegateEng.CommunicationDeviceStatus += new CommunicationPanelAlarmEventHandler(Logic_CommunicationDeviceStatus);
                                    LogicAgility.DelegateEng.CommunicationCallback += new CommunicationConnectedEventHandler(Logic_CommunicationCallBack);
                                    LogicAgility.DelegateEng.CommunicationHandShake += new CommunicationHandShakeEventHandler(DelegEng_CommunicationHandShake);
                                }
                            }
                            else
                            {
                                // Each handler is removed only when DelegateEng reports that event
                                // as in use.
                                if (LogicAgility.DelegateEng != null)
                                {
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationStatusIsUse())
                                        LogicAgility.DelegateEng.CommunicationStatus -= new CommunicationStatusEventHandler(OnStatus);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationTransferDoneIsUse())
                                        LogicAgility.DelegateEng.CommunicationTransferDone -= new CommunicationDoneEventHandler(OnSendDone);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationConnectedIsUse())
                                        LogicAgility.DelegateEng.CommunicationConnected -= new CommunicationConnectedEventHandler(Logic_CommunicationConnected);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationDisconnectedIsUse())
                                        LogicAgility.DelegateEng.CommunicationDisconnected -= new CommunicationDisconnectedEventHandler(Logic_CommunicationDisconnected);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationErrorIsUse())
                                        LogicAgility.DelegateEng.CommunicationError -= new CommunicationErrorEventHandler(Logic_CommunicationError);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationTransferFinishedIsUse())
                                        LogicAgility.DelegateEng.CommunicationTransferFinished -= new EventHandler(Logic_CommunicationTransferFinished);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationNotificationIsUse())
                                        LogicAgility.DelegateEng.CommunicationNotification -= new CommunicationPanelNotificationEventHandler(Logic_CommunicationNotification);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationDeviceStatusIsUse())
                                        LogicAgility.DelegateEng.CommunicationDeviceStatus -= new CommunicationPanelAlarmEventHandler(Logic_CommunicationDeviceStatus);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationCallBackIsUse())
                                        LogicAgility.DelegateEng.CommunicationCallback -= new CommunicationConnectedEventHandler(Logic_CommunicationCallBack);
                                    if (LogicAgility.DelegateEng.IsDelegateCommunicationHandShakeIsUse())
                                        LogicAgility.DelegateEng.CommunicationHandShake -= new CommunicationHandShakeEventHandler(DelegEng_CommunicationHandShake);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
                RetVal = -1;
            }
            return RetVal;
        }

        /// <summary>
        /// Passes the list on; a null LogicAgility is logged, not thrown.
        /// </summary>
        public void AllocCommandListForReceiveOptimization(List<string> allocCommandList)
        {
            try
            {
                LogicAgility.AllocCommandListForReceiveOptimization(allocCommandList);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 752, ex.Message.ToString());
            }
        }


        /// <summary>
        /// Passes the request on; a null LogicAgility is logged, not thrown.
        /// </summary>
        public void GetPanelCustomerIdAndLanguage()
        {
            try
            {
                LogicAgility.GetPanelCustomerIdAndLanguage();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 752, ex.Message.ToString());
            }
        }
        #endregion
    }
}
