/*
 * Runs a background loop that keeps a device session busy. When nothing has been received for
 * longer than the receive timeout and the send queue is empty, it queues the next idle command.
 * When the link is quiet but commands are still queued, it removes timed-out entries or reports
 * that the panel is not responding. The loop and the helpers share the cmdForSend queue, the
 * CommandPacketID pool and the static SendObj.MaxCommandsInPanelBuffer, which is sized from the
 * device spec and connection type on connect or idle and dropped to 1 on disconnect.
 * IdleThreadWaitHandles drive the thread: index 0 stops it, index 1 asks for one idle command, and
 * index 2 is set when the loop ends. The other methods queue command sequences from the device's
 * command table, post connection events, map error texts to error numbers, and compute buffer
 * counts and timeout extensions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine.Error;
using static TeldaNix.Configuration.Engine.Error.Errors;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using static TeldaNix.Configuration.Engine.Error.Errors.Comunication;
using System.Net;
using System.Xml.Schema;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics.CodeAnalysis;
namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        /// <summary>
        /// Queues a four-step chain of commands from the device's command table, every step tagged
        /// with ScreenID. It returns 0 on every path.
        /// </summary>
        public int ScanForWifiNetwork(Guid ScreenID, tagOperationType operation)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Before anything is queued, it runs Cancel(false, false), sets CurrentState to
                // None, and stores ScreenID as the testing screen through the setter below.
                Cancel(false, false);
                CurrentState = tagCurrentState.None;
                this.SetApplicationTestingScreenID(ScreenID);
                Command commandSt = DeviceInUse.GetCommand(CommandsText.WifiScanForNetworks);
                Command commandNext1 = DeviceInUse.GetCommand(CommandsText.WifiScanNext1ForNetworks);
                Command commandNext2 = DeviceInUse.GetCommand(CommandsText.WifiScanNext2ForNetworks);
                Command commandNext3 = DeviceInUse.GetCommand(CommandsText.WifiScanNext3ForNetworks);

                // All four commands must exist in the table. If even one is missing, the whole
                // chain is skipped, so a partial sequence is never queued.
                if ((commandSt != null) && (commandNext1 != null) && (commandNext2 != null) && (commandNext3 != null))
                {
                    // Every step is built the same way: variant name, text, format, offset and
                    // password from the command, a null value, owner Application and initial
                    // status OnHold. The timeout is converted to whole milliseconds, so a 2.5 s
                    // TimeSpan gives 2500.
                    SendObj so = new SendObj(ScreenID, commandSt.VariantName, commandSt.Text, null,
                                             commandSt.Format, commandSt.Offset, (int)commandSt.Timeout.TotalMilliseconds, true, SendObj.tagOwner.Application, SendObj.tagSentObjStatus.OnHold, commandSt.Password);
                    // Every step gets ContinueOnSuccessOnly, and the steps are added in the order
                    // start, next1, next2, next3.
                    so.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    this.cmdForSend.Add(so);

                    SendObj so1 = new SendObj(ScreenID, commandNext1.VariantName, commandNext1.Text, null,
                                            commandNext1.Format, commandNext1.Offset, (int)commandNext1.Timeout.TotalMilliseconds, true, SendObj.tagOwner.Application, SendObj.tagSentObjStatus.OnHold, commandNext1.Password);
                    so1.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    this.cmdForSend.Add(so1);

                    SendObj so2 = new SendObj(ScreenID, commandNext2.VariantName, commandNext2.Text, null,
                                            commandNext2.Format, commandNext2.Offset, (int)commandNext2.Timeout.TotalMilliseconds, true, SendObj.tagOwner.Application, SendObj.tagSentObjStatus.OnHold, commandNext2.Password);
                    so2.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    this.cmdForSend.Add(so2);

                    SendObj so3 = new SendObj(ScreenID, commandNext3.VariantName, commandNext3.Text, null,
                                            commandNext3.Format, commandNext3.Offset, (int)commandNext3.Timeout.TotalMilliseconds, true, SendObj.tagOwner.Application, SendObj.tagSentObjStatus.OnHold, commandNext3.Password);
                    so3.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    this.cmdForSend.Add(so3);
                }

            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                // An exception from the lookups or the queueing is logged and swallowed. Any steps
                // added before the failure stay in cmdForSend.
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            return 0;
        }

        //This SetApplictionScreenID() methods are used to determine the guid value of the screens and set the screens accordingly
        
        public void SetApplicationDeviceRemoteUpgradeScreenID(Guid ScreenId)
        {
            // These setters are plain field writes with no checks, so Guid.Empty is stored like
            // any other value.
            this.ApplicationRemoteUpgradeScreen = ScreenId;
        }

        public void SetApplicationTestingScreenID(Guid ScreenId)
        {
            this.ApplicationTestingMsgScreen = ScreenId;
        }

        public void SetApplicationTcpIpScreenID(Guid ScreenId)
        {
            this.ApplicationTcpIpScreen = ScreenId;
        }

        public void SetApplicationStatusScreenID(Guid ScreenId)
        {
            this.ApplicationStatusMsgScreen = ScreenId;
        }

        public void SetApplicationEventLogScreenID(Guid ScreenId)
        {
            this.ApplicationEventLogScreen = ScreenId;
        }

        public void SetApplicationRFAccessoryScreenID(Guid ScreenId)
        {
            this.ApplicationRFScreen = ScreenId;
        }

        public void SetApplicationTestingSirenScreenID(Guid screenId)
        {
            this.ApplicationTestingSirenScreen = screenId;
        }

        //This IsIdle function is for  checking whether communication session is in timeout situation
        private bool IsIdle()
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            bool Idle = false;

            // LastOnRcvTime holds only a time of day, so after midnight the current time of day is
            // smaller than it. Moving it to now restarts the quiet period instead of giving a
            // negative gap. For example, a last receive at 23:59:50 checked at 00:00:05 is moved
            // to 00:00:05, and the method returns false.
            DateTime DTim = DateTime.Now;
            if (DTim.TimeOfDay < ConType.LastOnRcvTime)
            {
                ConType.LastOnRcvTime = DateTime.Now.TimeOfDay;
            }
            // Being idle needs two things: a quiet period longer than RcvtimeOut and an empty send
            // queue. A quiet link that still has queued commands is passed to GarbageCollection
            // instead.
            if ((DateTime.Now.TimeOfDay - ConType.LastOnRcvTime) > this.RcvtimeOut)
            {
                if ((this.cmdForSend != null) && (this.cmdForSend.Count() == 0))
                {
                    // Records the receive time that opened this idle period and refreshes the
                    // panel buffer limit for the current connection before returning true.
                    LastRcv = ConType.LastOnRcvTime;
                    SendObj.MaxCommandsInPanelBuffer = GetBufferPoolMaxSize4Device();
                    Idle = true;
                }
                else
                {
                    this.GarbageCollection();
                }

            }
            return Idle;

        }
        // this function loop the idle commands
        private void IdleLoop(object InObj)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            // Thread procedure for the idle worker. Without a loaded device spec it logs and
            // returns at once. That return comes before the try, so the finally below does not run
            // and exit handle 2 is not set.
            if (this.DevSpec == null)
            {
                _ralnotixLoggingClass.ApplLog.Error("Xml file not loaded", FuncName);
                return;
            }
            try
            {
                List<string> IdleCmdStrList = new List<string>();
                // Picks the idle command texts by calling application. None and CS take the list
                // from the device spec. IntegrationTest adds one command chosen by
                // OpenNoAutoCommandFlag. Any other value logs a warning and leaves the list empty.
                switch (this.CallingApplication)
                {
                    case AplicationType.None:
                    case AplicationType.CS:
                        IdleCmdStrList = this.DevSpec.IdleCmd.GetIdleCommandString();
                        break;
                    case AplicationType.IntegrationTest:
                        if (!this.OpenNoAutoCommandFlag)
                        {
                            IdleCmdStrList.Add(CommandsText.CommandClock);
                        }
                        else
                        {
                            IdleCmdStrList.Add(IDLE_COMMAND);
                        }
                        break;
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("Out of case {0}", CallingApplication), FuncName);
                        break;
                }
                // Only the device-spec path can give null here, and it ends the thread before any
                // command is added to the rotation.
                if (IdleCmdStrList == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("Idle command list error", FuncName);
                    return;
                }
                if (IdleCmdStrList.Count > 0)
                {
                    foreach (string item in IdleCmdStrList)
                    {
                        this.IdleCmdList.Add(item);
                    }
                }
                // Texts are appended to IdleCmdList, which may already hold entries. An empty
                // selection adds the clock command, so the rotation holds at least that one
                // command before the loop starts.
                if (IdleCmdStrList.Count == 0)
                {
                    this.IdleCmdList.Add(CommandsText.CommandClock);
                }
                int WaitEventID;
                // Each pass handles exactly one wait result. The loop ends when _disposed is set
                // or the abort handle fires.
                while (!_disposed)
                {
                    try
                    {
                        // WaitAny returns the lowest signalled index, so a pending abort (0) wins
                        // over a pending send request (1). It returns 258, the value of
                        // WaitHandle.WaitTimeout, when nothing is signalled within 20000 ms.
                        WaitEventID = WaitHandle.WaitAny(IdleThreadWaitHandles, 20000, false);
                        // Every wake-up, including timeouts, sets WatchDogThreadWaitHandles[1], so
                        // whatever waits on that handle sees this thread wake at least once per 20
                        // second wait.
                        WatchDogThreadWaitHandles[1].Set();
                        switch (WaitEventID)
                        {
                            // The abort handle is reset so it does not stay signalled. Returning
                            // here still runs the finally, which logs and sets exit handle 2.
                            case (0):
                                {
                                    // abort event

                                    IdleThreadWaitHandles[WaitEventID].Reset();
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 0, "Thread recv Abort command");
                                    return;
                                }
                            // Handle 1 is reset first, so a Set that arrives during the work below
                            // causes another pass. Nothing is queued unless ProtocolConnected is
                            // true.
                            case (1):
                                {
                                    IdleThreadWaitHandles[WaitEventID].Reset();
                                    if (ProtocolConnected)
                                    {
                                        // Draws commands from the rotation until one is usable. A
                                        // zone or UO status command is kept only when the number
                                        // after its prefix is in ValidZones or ValidUOs; any other
                                        // command is taken at once. For example, a zone status
                                        // command whose suffix is 7 goes out only if zone 7
                                        // exists; otherwise the next command is drawn.
                                        while (true)
                                        {
                                            IdleCmd = this.IdleCmdList.GetNextCommand();
                                            if (IdleCmd.StartsWith(CommandsText.CommandZoneStatus))
                                            {
                                                string IdleCmdSubst = IdleCmd.Substring(CommandsText.CommandZoneStatus.Length);
                                                // Convert.ToInt32 throws on a suffix that is not a
                                                // number. The per-pass catch below then logs it, and
                                                // nothing is queued in that pass.
                                                if (this.ValidZones.IsExists(Convert.ToInt32(IdleCmdSubst)))
                                                {
                                                    break; // continue on valid zone only
                                                }
                                            }
                                            else if (IdleCmd.StartsWith(CommandsText.CommandUOStatus))
                                            {
                                                string IdleCmdSubst = IdleCmd.Substring(CommandsText.CommandUOStatus.Length);
                                                if (this.ValidUOs.IsExists(Convert.ToInt32(IdleCmdSubst)))
                                                {
                                                    break; // continue on valid UO only
                                                }
                                            }
                                            else
                                            {
                                                break;   // continue on non predifined zone
                                            }
                                        }
                                        
                                        // Starts from IdleTimeOut. Enum.Parse throws when the
                                        // device signature is not a TagSignature name, which ends
                                        // the pass through the catch below.
                                        int IdleTimeOutLcl = this.IdleTimeOut;
                                        TagSignature tagComm = (TagSignature)Enum.Parse(typeof(TagSignature), this.DeviceInUse.Signature);
                                        //
                                        // enlarge the idle timeout
                                        // idle extended time out in case that expected to scan all system in once
                                        // that's necessary in 32bits exprn for two reasons: max cmds in status command is not support more than 16 and Clock idle command no more works.
                                        if (tagComm == TagSignature.RP432)
                                        {
                                            // Example: with IdleTimeOut at 3000 ms, the clock
                                            // command gets 6000 ms on RP432 and 12000 ms on RP512
                                            // or RP432MP. Every other command, and every other
                                            // signature, keeps 3000 ms.
                                            if (IdleCmd == CommandsText.CommandClock)
                                            {
                                                IdleTimeOutLcl = (int)(2 * this.IdleTimeOut);//duplicate It was decided that we expect to scan entire system
                                            }

                                        }
                                        else if (tagComm == TagSignature.RP512 || tagComm == TagSignature.RP432MP)
                                        {
                                            if (IdleCmd == CommandsText.CommandClock)
                                            {
                                                IdleTimeOutLcl = (int)(4 * this.IdleTimeOut);//quadruple It was decided that we expect to scan entire system
                                            }
                                        }

                                        // Encodes the command with the idle packet ID. The same ID
                                        // is given to SendObj, so the timeout branch can find this
                                        // entry again with GetbyCmdID(GetIdleID()).
                                        Text2Device Idle2Emu = Var2Command(IdleCmd, null, true, this.CommandPacketID.GetIdleID());

                                        ArrayList ArrCmdEr = Idle2Emu.CodedText;
                                        Command Cmd = DeviceInUse.GetCommand(IdleCmd);
                                        // The entry is queued only when the command exists in the
                                        // device table and encoding produced coded text. Its owner
                                        // is InternalUse, unlike the Application-owned entries
                                        // queued by ScanForWifiNetwork.
                                        if (Cmd != null)
                                        {
                                            if (ArrCmdEr != null)
                                            {
                                                SendObj SO = new SendObj(Cmd.VariantName, Cmd.Text, Cmd.Format, Cmd.Offset, IdleTimeOutLcl, Idle2Emu,this.CommandPacketID.GetIdleID(), Cmd.Password);
                                                SO.Owner = SendObj.tagOwner.InternalUse;
                                                SO.TextToDevice = Idle2Emu;
                                                this.cmdForSend.Add(SO);
                                            }
                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 0, string.Format("{0} command was not found", IdleCmd.ToString()));
                                        }
                                        // If a bundle task is waiting to finish or still in
                                        // progress when an idle command is queued, its progress
                                        // counters are zeroed and BundleDone is called.
                                        if ((FinishMessageFlag == tagFinishTaskStatus.WattingForFinish) || (FinishMessageFlag == tagFinishTaskStatus.TaskInProgress))
                                        {
                                            bundleLastPercent = 0;
                                            totalElementsForProcss = 0;
                                            totalElementsDoneProcss = 0;
                                            this.BundleDone();
                                        }
                                    }
                                    break;
                                }
                            // No handle fired within 20 seconds.
                            case (258):
                                {
                                    // if time out expired send an idle command
                                    if (ProtocolConnected)
                                    {
                                        // on connect state
                                        if (IsIdle())
                                        {
                                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(FuncName, 5484, "isIdle = true");
                                            // When idle, the packet ID pool is cleared and handle
                                            // 1 is set, so the next WaitAny returns index 1 at
                                            // once and an idle command is queued. This self-signal
                                            // turns the 20 second timeout into continuous polling
                                            // while the link stays quiet.
                                            if (this.CommandPacketID != null)
                                            {
                                                this.CommandPacketID.Clear();
                                            }

                                            IdleThreadWaitHandles[1].Set();//keep polling to read from 
                                            // The 100 ms pause spaces out the self-triggered
                                            // passes.
                                            Thread.Sleep(100);// reduce poll due to watchdog                                            
                                        }
                                        else
                                        {
                                            // Not idle means either the quiet period has not yet
                                            // passed RcvtimeOut or commands are still queued. More
                                            // than 4 sequence errors (5 or more) cancels the
                                            // session and reports PanelNotResponding.
                                            if (this.cmdForSend.SeqErrorCounter > 4)
                                            {
                                                Cancel();
                                                this.ErrorHandler(GeneralErrorObj.tagAgilityError.PanelNotResponding, null);
                                            }
                                            else
                                            {
                                                // The same report is made when the queued idle
                                                // command itself has Error status. Otherwise each
                                                // errored entry is passed to
                                                // UpdateStatusInSendArray, and this repeats until
                                                // GetFirstError returns null.
                                                SendObj SO = this.cmdForSend.GetbyCmdID(CommandPacketID.GetIdleID());
                                                if ((SO != null) && (SO.Status == SendObj.tagSentObjStatus.Error))
                                                {
                                                    Cancel();
                                                    this.ErrorHandler(GeneralErrorObj.tagAgilityError.PanelNotResponding, null);
                                                }
                                                else
                                                {
                                                    SendObj FaildSO = cmdForSend.GetFirstError();

                                                    while (FaildSO != null)
                                                    {
                                                        UpdateStatusInSendArray(FaildSO.VarCmd, null);
                                                        FaildSO = cmdForSend.GetFirstError();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (CurrentState == tagCurrentState.OnConnect)
                                    {
                                        // While connecting, before the protocol is up, an empty or
                                        // null queue just requests another idle pass, so polling
                                        // goes on during the connect phase.
                                        if ((this.cmdForSend == null) || (this.cmdForSend.Count() == 0))
                                        {
                                            IdleThreadWaitHandles[1].Set();//keep polling to read from device
                                        }
                                        else
                                        {
                                            // Same idle-entry error check as the connected branch,
                                            // but with no sequence-error limit.
                                            SendObj SO = this.cmdForSend.GetbyCmdID(CommandPacketID.GetIdleID());
                                            if ((SO != null) && (SO.Status == SendObj.tagSentObjStatus.Error))
                                            {
                                                Cancel();
                                                this.ErrorHandler(GeneralErrorObj.tagAgilityError.PanelNotResponding, null);
                                            }
                                            else
                                            {
                                                SendObj FaildSO = cmdForSend.GetFirstError();

                                                while (FaildSO != null)
                                                {
                                                    // Here the drain stops early when
                                                    // UpdateStatusInSendArray returns -1. It reads the
                                                    // next error only while cmdForSend is not null.
                                                    if (UpdateStatusInSendArray(FaildSO.VarCmd, null) == -1)
                                                    {
                                                        break;
                                                    }
                                                    if (cmdForSend != null)
                                                    {
                                                        FaildSO = cmdForSend.GetFirstError();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                    catch (TimeoutException)
                    {
                        StackTrace st = new StackTrace(new StackFrame(true));
                    }
                    catch (Exception e)
                    {
                        // Any other exception in a pass is logged to both logs with its full text,
                        // and the loop goes back to waiting.
                        StackTrace st = new StackTrace(new StackFrame(true));
                        StackFrame sf = st.GetFrame(0);
                        _ralnotixLoggingClass.DrvLog.Error(e, FuncName);
                        string msg = string.Empty;
                        msg = string.Format("{0}, In Line {1}", e.ToString(), sf.GetFileLineNumber().ToString());
                        _ralnotixLoggingClass.ApplLog.Error(msg, FuncName);

                    }

                }

            }
            finally
            {
                // Runs on abort, when the loop ends after disposal, and when an exception escapes
                // the setup above. Setting handle 2 tells whatever waits on it that the idle
                // thread has finished.
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 0, "Thread Aborted");
                IdleThreadWaitHandles[2].Set();
            }
        }
        // this function identify the pages to send/receive
        private int IsPagesIdent(List<string> LookFor, Bundle Sendbundle)
        {
            // Returns 0 when every LookFor name appears among the bundle's variant names, and 1
            // otherwise. Except removes the names that are present, so anything left over is a
            // miss. For example, LookFor {A, B} against items {A, B, C} leaves nothing and gives
            // 0, while against {A, C} it leaves B and gives 1. An empty LookFor also gives 0.
            bool NOT = !(from string lookStr in LookFor
                         select lookStr).Except(from var in Sendbundle.Items
                                                select var.VariantName).Any();
            if (NOT)
            {
                return 0;//all true
            }
            return 1;
        }
        // this function identify the pages to send/receive
        private List<VariantItem> IdentifyPagesSendRecv(Bundle Sendbundle)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            // Collects extra variants for Receive or Verify bundles. Each device-spec screen whose
            // look-for names are all present in the bundle adds every name from its map list.
            // Other directions, a missing spec, or screens without look-for names add nothing, so
            // the result can be empty. Names are not de-duplicated across screens.
            List<VariantItem> lvar = new List<VariantItem>();

            try
            {
                if ((Sendbundle.Direction == tagOperationDirection.Receive) || (Sendbundle.Direction == tagOperationDirection.Verify))
                {
                    if (this.DevSpec != null)
                    {
                        for (int i = 0; i < this.DevSpec.Screens.Count; i++)
                        {
                            List<string> MapInclude = this.DevSpec.Screens[i].GetMapCommandString();
                            List<string> LookFor = this.DevSpec.Screens[i].GetLookForCommandString();
                            if (LookFor.Count > 0)
                            {
                                int Ruler = IsPagesIdent(LookFor, Sendbundle);
                                if (Ruler == 0)
                                {
                                    string insText = string.Empty;
                                    insText = string.Format("Read {0} full screen found", this.DevSpec.Screens[i].Name.ToString());
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 0, insText);
                                    foreach (string item in MapInclude)
                                    {
                                        lvar.Add(new VariantItem(item));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                // An exception is logged, and the list gathered up to that point is still
                // returned.
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sf.GetFileLineNumber(), e.Message.ToString());
                string msg = string.Empty;
                msg = string.Format("{0}, In Line {1}", e.Message.ToString(), sf.GetFileLineNumber().ToString());
                _ralnotixLoggingClass.ApplLog.Error(msg, FuncName);
            }
            return (lvar);
        }

        private List<VariantItem> IdentifyPagesSendRecv(Bundle Sendbundle, Bundle extraBundle)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            // Copies Sendbundle into a new Bundle and appends extraBundle's items, so look-for
            // names can be satisfied by items from either bundle. A null or empty extraBundle
            // leaves only Sendbundle's items.
            Bundle TempBundle = new Bundle(Sendbundle);
            try
            {
                if ((extraBundle != null) && (extraBundle.ItemsCount() > 0))
                {
                    foreach (VariantItem item in extraBundle.Items)
                    {
                        TempBundle.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure while merging is logged, and the matching still runs on whatever was
                // merged.
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 6162, e.ToString());
            }
            return (this.IdentifyPagesSendRecv(TempBundle));
        }

        private void SendConnected(Bundle ConnectBundle)
        {
            // Sets the state to None and calls ResetAll on localDelegEng before posting the
            // Connected event that carries ConnectBundle. It then raises the panel buffer limit to
            // the value for the current connection.
            this.CurrentState = tagCurrentState.None;
            this.localDelegEng.ResetAll();
            this.localDelegEng.AddConnected(new CommunicationConnectEventHandlerArgs(ConnectBundle));
            SendObj.MaxCommandsInPanelBuffer = GetBufferPoolMaxSize4Device();
        }

        private void SendCallback(Bundle ConnectBundle, bool ResetAllPreEvents)
        {
            this.CurrentState = tagCurrentState.None;
            // The callback event always carries null arguments. Earlier events are reset only when
            // ResetAllPreEvents is true.
            if (ResetAllPreEvents)
            {
                this.localDelegEng.ResetAll();
            }
            this.localDelegEng.AddCallback(new CommunicationConnectEventHandlerArgs(null));
        }
        private void SendDisconnected()
        {
            SendDisconnected(true);     //With kill Comm
        }

        private void SendDisconnected(bool WithClose)
        {
            // The overload with no arguments always closes. Close(false) runs before the
            // Disconnected event is posted. The buffer limit falls back to 1, because
            // GetMaxDeviceBufferPool(true) returns 1 without looking at the connection.
            this.CurrentState = tagCurrentState.None;
            //close connection
            if (WithClose) Close(false);
            this.localDelegEng.AddDisconnected(new CommunicationConnectEventHandlerArgs(null));
            SendObj.MaxCommandsInPanelBuffer = GetMaxDeviceBufferPool(true);
        }

        private bool Resend(string VarCmdText)
        {
            SendObj SO = cmdForSend.GetObjByCommandText(VarCmdText);
            return false;
        }

        private string GetError(GeneralErrorObj.tagAgilityError AgError)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            // Linear search of ErrorMsgList for the first entry with this error number. Returns an
            // empty string when no entry matches.
            string ErrCmd = string.Empty;
            foreach (ErrorMsg MsgItem in this.ErrorMsgList)
            {
                if (MsgItem.ErrorNum == AgError)
                {
                    ErrCmd = MsgItem.ErrorCmdText;
                    break;
                }
            }
            return (ErrCmd);
        }

        public GeneralErrorObj GetError(string Text)
        {
            string FuncName = this.FunctionName(MethodInfo.GetCurrentMethod().Name);
            // Starts as Unknown and takes the number of the first entry whose text matches
            // exactly, so text that matches nothing reports Unknown.
            GeneralErrorObj ReasonErrorObj = new GeneralErrorObj(GeneralErrorObj.tagAgilityError.Unknown);

            foreach (ErrorMsg MsgItem in this.ErrorMsgList)
            {
                if (MsgItem.ErrorCmdText == Text)
                {
                    ReasonErrorObj.ErrorNum = MsgItem.ErrorNum;
                    break;
                }
            }
            return ReasonErrorObj;
        }

        public bool IsError(string Text)
        {
            bool ret = false;

            // True only when the text maps to a real error number, that is neither Ok nor
            // Unknown.
            if ((GetError(Text).ErrorNum != GeneralErrorObj.tagAgilityError.Ok) &&
                (GetError(Text).ErrorNum != GeneralErrorObj.tagAgilityError.Unknown))
                ret = true;
            return ret;
        }
        public int GetMaxDeviceBufferSize()
        {
            // Returns the DeviceBuffSize setting from the device spec, or -1 when no spec is
            // loaded.
            if (this.DevSpec != null)
            {
                return Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().DeviceBuffSize);
            }
            return -1;
        }
        // check the buffer pool size depending on the device connection type
        public int GetBufferPoolMaxSize4Device()
        {
            return this.GetMaxDeviceBufferPool(false);
        }

        public int GetMaxDeviceBufferPool(bool bGetDefault)
        {
            // Returns how many commands may be outstanding in the panel buffer. With bGetDefault
            // it returns 1 at once. Otherwise the amount comes from the device-spec entry for the
            // connection type, and IP connections choose the cloud amount or the plain IP amount
            // by tunneling mode.
            int BufferQuantity = 1;
            if (bGetDefault)
            {
                return BufferQuantity;
            }
            if ((ConPar != null) && (this.DevSpec != null))
            {
                switch (ConPar.eConType)
                {
                    case eConnectionType.ConTypeDirect:
                        BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().DirectBuffersAmount);
                        break;
                    case eConnectionType.ConTypeModem:
                        BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().PSTNBuffersAmount);
                        break;
                    case eConnectionType.ConTypeModemGsm:
                        BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().GSMBuffersAmount);
                        break;
                    case eConnectionType.ConTypeIP:
                        if (ConPar.ConnIPObj.IsTunnelingMode)
                        {
                            BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().CloudBuffersAmount); ;
                        }
                        else
                        {
                            BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().IPBuffersAmount);
                        }
                        break;
                    case eConnectionType.ConTypeIPHost:
                        BufferQuantity = Convert.ToInt32(this.DevSpec.CommEngParamList.GetCommEngParam().GPRSBuffersAmount);
                        break;
                    default:
                        break;
                }
            }
            // Anything below 1 is raised to 1. This covers a configured 0 or a negative amount;
            // connection types without a case already keep the starting value of 1.
            if (BufferQuantity < 1)
            {
                BufferQuantity = 1;
            }
            // When the packet ID pool reports FreeStatusOK as false, the limit drops to 1 whatever
            // the configuration says.
            if (!this.CommandPacketID.FreeStatusOK)
            {
                BufferQuantity = 1;
            }
            return BufferQuantity;
        }

        public int GetTimeOutExtension(bool bGetDefault, int BufferQuantity)
        {
            // Computes extra milliseconds for command timeouts. Default mode returns 0.
            int TimeoutExtension = 0;
            // time out protocol force timeout extension
            if (bGetDefault)
            {
                return TimeoutExtension;
            }
            int TimeToDo = 0;
            // A BufferQuantity of 0 means the current limit from GetBufferPoolMaxSize4Device is
            // used.
            if (BufferQuantity == 0)
            {
                BufferQuantity = GetBufferPoolMaxSize4Device();
            }
            // Adds 500 ms for each whole group of 5 buffers, but only above 5. For example, 5
            // buffers give 0, and 12 give 12/5 = 2 groups, which is 1000 ms.
            if (BufferQuantity > 5)
            {
                TimeToDo += (BufferQuantity / 5);//increment 500 msec every 5 commands in the queue
            }
            TimeoutExtension += TimeToDo * 500;

            // Then adds a fixed amount by connection type: 2000 ms for IP host and tunnelled IP,
            // 500 ms for plain IP, and nothing for the others. For example, 12 buffers over plain
            // IP give 1000 + 500 = 1500 ms.
            if ((ConPar != null) && (this.DevSpec != null))
            {
                switch (ConPar.eConType)
                {
                    case eConnectionType.ConTypeIPHost:
                        TimeoutExtension += 2000;
                        break;
                    case eConnectionType.ConTypeIP:
                        if (ConPar.ConnIPObj.IsTunnelingMode)
                        {
                            TimeoutExtension += 2000;
                        }
                        else
                        {
                            TimeoutExtension += 500;
                        }
                        break;
                    default:
                        break;
                }
            }
            if (TimeoutExtension < 0)
            {
                TimeoutExtension = 0;
            }
            return TimeoutExtension;
        }

        public int GetTimeOutExtension()
        {
            // Non-default mode with BufferQuantity 0, so the current buffer limit is used.
            return (this.GetTimeOutExtension(false, 0));
        }

        private string Hex2IPFormat(string IPHexFormat)
        {
            char[] CharArray;
            string part = string.Empty;

            // Accepts exactly 8 hex digits and returns an empty string for any other length. The
            // four digit pairs are reversed, parsed as one number and passed to IPAddress(long),
            // whose lowest byte becomes the first octet. The pairs therefore come out in their
            // original order: C0A80001 becomes 0100A8C0, and then 192.168.0.1.
            if (IPHexFormat.Length == 8)
            {
                CharArray = IPHexFormat.ToCharArray();
                part += CharArray[6];
                part += CharArray[7];
                part += CharArray[4];
                part += CharArray[5];
                part += CharArray[2];
                part += CharArray[3];
                part += CharArray[0];
                part += CharArray[1];
                // A character that is not a hex digit makes Convert.ToInt64 throw a
                // FormatException, which this method does not catch.
                long numLong; numLong = Convert.ToInt64(part, 16);
                IPAddress BigLAtAddress = new IPAddress(numLong);
                return BigLAtAddress.ToString();
            }
            return string.Empty;
        }
        // reset the initialization
        // reset all zones by view form
        private void ResetValidAccessories()
        {
            // Resets every valid-item set and turns all system configuration flags off. The idle
            // loop checks ValidZones and ValidUOs when drawing status commands, so this changes
            // which of those commands it accepts.
            this.ValidZones.ResetAll();
            this.ValidUOs.ResetAll();
            this.ValidSirens.ResetAll();
            this.ValidKeyfobs.ResetAll();
            this.ValidKeypads.ResetAll();
            this.ValidPowerSupply.ResetAll();
            this.ValidDoorLock.ResetAll();
            this.ValidRepeater.ResetAll();
            this.ValidUserCode.ResetAll();
            this.ValidFm.ResetAll();
            // Clean System confguration params
            this.SystemConfig.SetAll(false);
        }
        // Garbage collection
        private void GarbageCollection()
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.Information(FuncName);

            try
            {
                // Called from IsIdle when the link is quiet but commands remain queued. Each call
                // looks only at the first queued entry, and only if that entry was actually sent
                // (LastSendDTime is not MinValue).
                if (this.cmdForSend.Count() > 0)
                {
                    //checking the latest package for remove
                    SendObj LastSendObj = this.cmdForSend.GetFirst();
                    if (LastSendObj != null)
                    {
                        // TimeOut extension in GC
                        if (LastSendObj.LastSendDTime != DateTime.MinValue)
                        {
                            // An entry is removed once more than twice its own timeout has passed
                            // since it was sent. For example, with TimeOutMSec at 3000 it is
                            // removed after more than 6000 ms. UpdateTimeOutStatus runs before
                            // Remove, and Remove is given the packet ID pool along with the entry.
                            TimeSpan tBetweenRcv = new TimeSpan(0, 0, 0, 0, LastSendObj.TimeOutMSec * 2);//sample same object timeout
                            if ((System.DateTime.Now.TimeOfDay - LastSendObj.LastSendDTime.TimeOfDay) > tBetweenRcv)//Don't remove one time transactions
                            {
                                this.cmdForSend.UpdateTimeOutStatus();
                                this.cmdForSend.Remove(LastSendObj, CommandPacketID);//general timeout
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Object {0}, was remove after timeout", LastSendObj.TextToDevice.ClearText.ToString()), FuncName);
                            }
                        }
                    }
                }
                else
                {
                    // An empty queue clears the packet ID pool, the same step IdleLoop takes when
                    // the session is idle.
                    if (this.CommandPacketID != null)
                    {
                        this.CommandPacketID.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the ID that IdleLoop uses both to encode its idle commands and to look up its
        /// queued idle entry later.
        /// </summary>
        public int GetIdlePacketID()
        {
            return CommandPacketID.GetIdleID();
        }

        public int GetPacketID()
        {
            return CommandPacketID.GetID();
        }

        /// <summary>
        /// Returns SendObj._DEFAULT_EMPTY_COMMAND_ID, so a caller can free an ID and reset its
        /// stored copy in one assignment.
        /// </summary>
        public int FreePacketID(int PacketNum)
        {
            CommandPacketID.SetFree(PacketNum);
            return SendObj._DEFAULT_EMPTY_COMMAND_ID;
        }
        /// <summary>
        /// SendCAllBackNumber reads this value: an empty string makes it queue nothing.
        /// </summary>
        public string ModemCallBackNumber
        {
            get
            {
                return this.sCallBackNumber;
            }
            set
            {
                this.sCallBackNumber = value;
            }
        }

        private eConnectionParameters SendCAllBackNumber()
        {
            eConnectionParameters ret = eConnectionParameters.Success;
            // An empty number returns NoCallbackNumber and queues nothing. Otherwise the
            // call-number command is queued with the number as its value, Guid.Empty as the screen
            // and ContinueOnSuccessOnly. Success is returned once the command is queued, before it
            // is sent.
            if (this.ModemCallBackNumber.Length == 0)
            {
                ret = eConnectionParameters.NoCallbackNumber;
            }
            else
            {
                Command CallbackCommand = DeviceInUse.GetCommand(CommandsText.CommandCallNumber);
                SendObj SO = new SendObj(Guid.Empty, CallbackCommand.VariantName, CallbackCommand.Text, this.ModemCallBackNumber, CallbackCommand.Format, CallbackCommand.Offset, (int)CallbackCommand.Timeout.TotalMilliseconds, true, CallbackCommand.Password);
                SO.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                this.cmdForSend.Add(SO);
            }
            return ret;
        }
        

        // send remote reset to agility device 
        public int ResetDevice(Guid ScreenID)
        {
            int errNo = 0;
            try
            {
                // Builds a one-item bundle for internal handling as a send transaction, tagged
                // with ScreenID. Its only item is the device's predefined remote-reset variant
                // with a null value, and the bundle goes to SendBundle.
                Bundle TxBundle = new Bundle(this.DeviceInUse.Protocol);
                TxBundle.Destination = tagBundleDestination.CommunicationInternal;
                TxBundle.Direction = tagOperationDirection.SendTransaction;
                TxBundle.Header.ScreenId = ScreenID;
                VariantItem TxVar = new VariantItem();
                TxVar.VariantName = DeviceInUse.Predefine.RemoteReset.VariantName;
                TxVar.Value = null;
                TxBundle.Add(TxVar);

                SendBundle(TxBundle);
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name),
                    (ulong)sf.GetFileLineNumber(), e.Message);
                // Returns 0 when SendBundle returns without throwing, and -1 when building or
                // sending throws.
                errNo = -1;

            }
            return errNo;



        }
        private bool IsInternalUseCommand(string CommandText)
        {
            // True only for the command texts compared here, including the two program start and
            // stop strings. The comparison is exact and case-sensitive, so any other text,
            // including null, gives false.
            if ((CommandText == CommandsText.CommandExistsZones) ||
                (CommandText == CommandsText.CommandExistsSirens) ||
                (CommandText == CommandsText.CommandExistsKeypads) ||
                (CommandText == CommandsText.CommandExistsRemoteControl) ||
                (CommandText == CommandsText.CommandExistsIO) ||
                (CommandText == CommandsText.CommandExistsPowerSupply) ||
                (CommandText == _STRING_PROG_START) ||
                (CommandText == _STRING_PROG_STOP) ||
                (CommandText == CommandsText.CommandExistsUO) ||
                (CommandText == CommandsText.CommandExistsKeyReader) ||
                (CommandText == CommandsText.CommandExistsSirensAgility) ||
                (CommandText == CommandsText.CommandExistsDoorLock) ||
                (CommandText == CommandsText.UserAllocation) ||
                (CommandText == CommandsText.FollowMeAllocation) ||
                (CommandText == CommandsText.CommandExistsMainMultiZones) ||
                (CommandText == CommandsText.CommandExistsRepeater) ||
                (CommandText == CommandsText.CommandExistsDoorOpener))
            {
                return true;
            }
            return false;
        }
    }
}
