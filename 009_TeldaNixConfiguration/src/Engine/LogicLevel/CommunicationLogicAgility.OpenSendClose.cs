/*
 * Opens, feeds and closes the panel connection for the communication logic. Open and
 * OpenNoAutoCommand dispose and rebuild the outgoing queue cmdForSend and the SendEng sender that
 * reads it, drop leftover bundles, and queue the connect commands; the full Open also queues
 * remote connect, unlock, optional statuses-off and device configuration. SendBundle filters a
 * bundle through ConvertSyncRemove, fills emulated items locally, records the bundle in
 * LocalBundleList and queues the remaining items, counting them in totalElementsForProcss under
 * the SyncParam lock. Cancel and Close empty the queue and release pending bundles through
 * BundleDone. Close also queues a disconnect command and waits for the disconnect event before
 * disposing the queue and sender.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Error;
using static TeldaNix.Configuration.Engine.Error.Errors;
using System.Diagnostics;
using System.Reflection;

namespace TeldaNix.Configuration.Engine.LogicLevel
{

    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Filters and prepares a bundle before sending. It picks the panel version from the device
        /// signature, moves items whose command rejects that version into versionRremoved with
        /// status NotSupportedInVersion, and converts time-typed values to device format for
        /// sending directions. Items without a device command are left as they are. Nothing happens
        /// unless all three bundles are non-null, and any exception is only logged.
        /// </summary>
        private void ConvertSyncRemove(ref Bundle input, ref Bundle versionRremoved, ref Bundle inSyncRemoved)
        {
            string FunctionNameLocal = FunctionName(MethodBase.GetCurrentMethod().Name);
            // Stays 0 for signatures outside the two groups below, which switches the version
            // check off for every item.
            decimal currPanelVersion = 0;
            try
            {
                if (input != null && versionRremoved != null && inSyncRemoved != null)
                {
                    foreach (VariantItem Item in input.Items)
                    {
                        Command Command = DeviceInUse.GetCommand(Item.VariantName);
                        if (Command != null)
                        {
                            TagSignature enumManufacturingType;
                            // Enum.Parse throws if the signature text is not a TagSignature name;
                            // the catch below logs it and the remaining items are not processed.
                            enumManufacturingType = (TagSignature)System.Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                            switch (enumManufacturingType)
                            {
                                case TagSignature.RW132:
                                case TagSignature.RW232:
                                case TagSignature.RW332:
                                    currPanelVersion = this.PanelVersion;
                                    break;
                                case TagSignature.RP432:
                                case TagSignature.RP512:
                                case TagSignature.RP432MP:
                                    currPanelVersion = this.FileSystemVersion;
                                    break;
                                default:
                                    break;
                                
                            }

                            // A version of 0 skips the check. For example, with an unknown
                            // signature currPanelVersion stays 0, so an item is kept even when
                            // IsValid(0) would return false.
                            if (!Command.VersionValidation.IsValid(currPanelVersion) && currPanelVersion != 0)
                            {
                                Item.Status = tagVariantStatus.NotSupportedInVersion;
                                versionRremoved.Add(Item);
                                input.Remove(Item);
                            }
                            // Only sending directions convert; Receive, RestoreDefaults and Verify
                            // bundles keep the application time text. The item may already sit in
                            // versionRremoved, since the same object is still converted here.
                            if (input.Direction != tagOperationDirection.Receive &&
                                     input.Direction != tagOperationDirection.RestoreDefaults &&
                                     input.Direction != tagOperationDirection.Verify &&
                                     Command.RegularExpression.Legality == tagLegality.Time)
                            {
                                Convertion con = new Convertion();
                                // A null Value throws on ToString and ends up in the catch below.
                                Item.Value = con.ApplicationTimeToDeviceTime(Item.Value.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLocal, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }



        /// <summary>
        /// Add a bundle to send.
        /// </summary>
        /// <param name="inBundle">The packet to send.</param>
        /// <returns>1 if the packet sent else 0.</returns>
        /// 
        public int SendBundle(Bundle inBundle)
        {
            // Returns 0 for a null bundle, an empty bundle, a restore-defaults bundle, a queued
            // bundle or a logged exception. Returns -1 only when filtering or emulation left
            // nothing to queue, and in that case BundleDone has already been raised.
            string FunctionNameLocal = FunctionName(MethodBase.GetCurrentMethod().Name);
            long ret = 0;
            string dest;
            // Set only once SyncParam is entered, so the finally block exits the monitor only when
            // this call owns it; the early returns happen before the lock is taken.
            bool lockTaken = false;


            try
            {

                if (inBundle != null)
                {
                    // An empty bundle is reported through ErrorSendBundle with id Unknown and then
                    // falls through to return 0, without BundleDone.
                    if (inBundle.ItemsCount() == 0)
                    {

                        dest = (inBundle.Destination).ToString();

                        string FunctionInfo1 = string.Format("No Items in bundle {0} destination {1}", inBundle.ItemsCount(), dest);
                        ErrorSendBundle(inBundle, FunctionNameLocal, FunctionInfo1, tagErrorId.Unknown);
                    }

                    else
                    {
                        string FunctionInfo;
                        if (inBundle.Tag != null)
                        {
                            FunctionInfo = string.Format("Bundle Screen name - {0}", inBundle.Tag.ToString());
                        }
                        else
                        {
                            FunctionInfo = string.Format("Bundle Screen name - Empty");
                        }
                        _ralnotixLoggingClass.ApplLog.Information(FunctionInfo, FunctionNameLocal);

                        // Restore-defaults bundles are not sent to the panel. The bundle built by
                        // SetBundleToDefaultValues is only kept in LocalBundleList, and nothing is
                        // queued.
                        if (inBundle.Direction == tagOperationDirection.RestoreDefaults)
                        {
                            LocalBundleList.Add(SetBundleToDefaultValues(inBundle));
                            FunctionInfo = string.Format("Set to default");
                            _ralnotixLoggingClass.ApplLog.Information(FunctionInfo, FunctionNameLocal);
                            return 0;
                        }

                        // Both side bundles use the device protocol so that removed items can be
                        // released as bundles of their own. ConvertSyncRemove fills
                        // versionRemoved; inSyncRemoved is also handed to IdentifyPagesSendRecv
                        // for receive bundles.
                        Bundle versionRemoved = new Bundle(DeviceInUse.Protocol);
                        Bundle inSyncRemoved = new Bundle(DeviceInUse.Protocol);
                        ConvertSyncRemove(ref inBundle, ref versionRemoved, ref inSyncRemoved);

                        // A transaction bundle left with exactly 2 items holds only its start and
                        // end markers, so it counts as empty. For example, a SendTransaction
                        // bundle of 5 items with 3 removed for version leaves 2 and takes this
                        // branch.
                        if (
                                // no commands 
                                (inBundle.ItemsCount() == 0) ||
                                // no waiting commands
                                (((inBundle.Direction == tagOperationDirection.SendTransaction) || (inBundle.Direction == tagOperationDirection.SendTransactionWithSN)) && (inBundle.ItemsCount() == 2)))// start list + end list
                        {
                            // Only one side bundle is released here: items dropped for sync take
                            // priority, and the version error is reported only when nothing was
                            // dropped for sync. BundleDone runs after either path, so the finish
                            // event is raised even when neither side bundle has items.
                            if (inSyncRemoved.ItemsCount() > 0)
                            {
                                //just check if we have releseing commands in bundle release them  
                                CheckandAndReleaseBundleIfNeeded(inSyncRemoved);
                            }
                            else
                                if (versionRemoved.ItemsCount() > 0)
                                {
                                    dest = (inBundle.Destination).ToString();

                                    FunctionInfo = string.Format("No Items left in bundle {0} destination {1}", inBundle.ItemsCount(), dest);
                                    ErrorSendBundle(inBundle, FunctionNameLocal, FunctionInfo, tagErrorId.Device_NotSupportedInVersion);

                                    CheckandAndReleaseBundleIfNeeded(versionRemoved);
                                }
                            /////////////// for release time out
                            BundleDone();
                            return -1;
                        }

                        // IsAddToCommandForSendAlreadyCalled marks that the bundle will be queued
                        // through OptimizeBudleByAloc with ConvertCmdList, instead of through a
                        // direct cmdForSend.Add.
                        List<VariantItem> ConvertCmdList = null;
                        bool IsAddToCommandForSendAlreadyCalled = false;

                        if (inBundle.Direction == tagOperationDirection.Receive)
                        {
                            // Only receive bundles get a converted list; for every other direction
                            // ConvertCmdList stays null and the direct add path is used.
                            ConvertCmdList = IdentifyPagesSendRecv(inBundle, inSyncRemoved);
                        }

                        if ((ConvertCmdList != null) && (ConvertCmdList.Count > 0))
                        {
                            foreach (VariantItem Item in ConvertCmdList)
                            {
                                Command Command = DeviceInUse.GetCommand(Item.VariantName);
                                if (Command != null)
                                {
                                    Command = DeviceInUse.GetCommand(Item.VariantName);
                                    // Items in the converted list are set to stop sending after an
                                    // error, and the flag for the optimized path is raised only
                                    // while a queue exists.
                                    Command.ContinueSendOnError = false;
                                    if (cmdForSend != null)
                                    {
                                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen add: {0} command", Item.VariantName));
                                        IsAddToCommandForSendAlreadyCalled = true;
                                    }
                                }
                            }
                        }

                        // Every item starts as StandBy. ItemCountDown takes the full count,
                        // emulated items included, before FillAndReleaseEmulatedCommands marks the
                        // emulated ones Success.
                        inBundle.SetStatus2AllItems(tagVariantStatus.StandBy);
                        inBundle.ItemCountDown = inBundle.ItemsCount();
                        Bundle NotEmulateBundle = FillAndReleaseEmulatedCommands(ref inBundle);

                        // When every item is emulated, the whole bundle is released at once and
                        // nothing reaches the queue.
                        if (NotEmulateBundle.ItemsCount() == 0)
                        {
                            CheckandAndReleaseBundleIfNeeded(inBundle);    
                            BundleDone();
                            return -1;
                        }
                        
                        if (NotEmulateBundle != null)
                        {                          

                            // Logs the number of items headed for the queue and the current number
                            // of tracked bundles.
                            _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen all bundle commands {0}, bundle screen = {1}", NotEmulateBundle.ItemsCount(), NotEmulateBundle.Tag));

                            _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("LocalBundleList.Count = {0}", LocalBundleList.Count));
                            // Counts only items queued for the panel, not emulated ones. The
                            // count and the queueing hold the lock the replies are handled under,
                            // so neither a reply nor the end-of-run reset comes in between.
                            lockTaken = Monitor.TryEnter(SyncParam, Timeout.Infinite);
                            totalElementsForProcss += NotEmulateBundle.ItemsCount();
                            // LocalBundleList keeps the full bundle, emulated items included,
                            // while only NotEmulateBundle goes to the queue. ReleaseBundleList,
                            // Open and Close clear this list.
                            LocalBundleList.Add(inBundle);
                            if (cmdForSend != null)
                            {
                                if (!IsAddToCommandForSendAlreadyCalled)
                                {
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen commands before add {0}, bundle screen = {1}", cmdForSend.Count(), NotEmulateBundle.Tag));
                                    
                                    // Direct path: the non-emulated items are queued as they are,
                                    // with this instance passed to the queue.
                                    cmdForSend.Add(NotEmulateBundle, DeviceInUse, this);

                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen commands before add {0}, bundle screen = {1}", cmdForSend.Count(), NotEmulateBundle.Tag));
                                    
                                }
                                else
                                {
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen commands before add {0}, bundle screen = {1}", cmdForSend.Count(), NotEmulateBundle.Tag));
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen commands after add {0}, bundle screen = {1}", cmdForSend.Count(), NotEmulateBundle.Tag));

                                    // Optimized path: OptimizeBudleByAloc builds and queues its
                                    // own bundle from NotEmulateBundle, so no direct add happens
                                    // in this branch.
                                    OptimizeBudleByAloc(inBundle, ConvertCmdList, NotEmulateBundle);

                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 1, string.Format("cmdForSen commands after optimize {0}, bundle screen = {1}", cmdForSend.Count(), NotEmulateBundle.Tag));

                                    // If the queue is empty after optimization, the task is ended
                                    // here through BundleDone.
                                    if (cmdForSend.Count() == 0)
                                    {
                                        BundleDone();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLocal, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                // Releases SyncParam only if this call entered it, including after an exception
                // inside the locked section.
                if (lockTaken) Monitor.Exit(SyncParam);
            }

            return 0;
        }

        /// <summary>
        /// Builds a bundle from the non-emulated items and, for each converted item that has an
        /// AlocCommand entry and a screen map in DevSpec, pads the map text and adds commands for
        /// each mapped screen. The resulting bundle is then queued once. Items without an
        /// AlocCommand entry or a screen map add nothing, but the bundle is queued regardless.
        /// </summary>
        private void OptimizeBudleByAloc(Bundle inBundle, List<VariantItem> alocCmdList, Bundle bundleWithOutEmulatedcommands)
        {
            // This bundle, not the one passed in, receives the screen commands and is the one
            // queued at the end.
            Bundle NotEmulateBundleUpdate = new Bundle(bundleWithOutEmulatedcommands);
           
            foreach (VariantItem item in alocCmdList)
            {
                string alocMap;
                // Items missing from AlocCommand are skipped without logging.
                if (AlocCommand.TryGetValue(item.VariantName, out alocMap))
                {
                    if (DevSpec != null && DevSpec.IsInMapForMatch(item.VariantName))
                    {
                        List<string> ListScreen = DevSpec.LookInMapForMatch(item.VariantName);
                        if (ListScreen != null)
                        {
                            _ralnotixLoggingClass.DrvLog.WriteLogDebug("OptimizeBudleByAloc", 1, string.Format("before UpdateAndFreeAllUnUseVar Var {0}", item.VariantName));

                            foreach (string ScreenName in ListScreen)
                            {
                                _ralnotixLoggingClass.DrvLog.WriteLogDebug("OptimizeBudleByAloc", 1, string.Format("ScrName = {0}, variantName = {1}, alocMap = {2}", ScreenName, item.VariantName, alocMap));

                                // alocMap is reassigned here, so for the second and later screens
                                // the padding works on the previous pass's result.
                                alocMap = PaddingAllocationCommandsForReceiveOptimization(alocMap, item.VariantName);

                                bool Go = true;
                                AddCommandsToCommandForSend(NotEmulateBundleUpdate, inBundle, alocMap, ScreenName, ref Go);      
                            }

                            _ralnotixLoggingClass.DrvLog.WriteLogDebug("OptimizeBudleByAloc", 1, string.Format("after UpdateAndFreeAllUnUseVar Var {0}", item.VariantName));
                        }
                    }
                }
            }
            cmdForSend.Add(NotEmulateBundleUpdate, DeviceInUse, this);
            return;
        }

        /// <summary>
        /// Default-value form: emulated items receive the device default rather than a random
        /// value.
        /// </summary>
        private Bundle FillAndReleaseEmulatedCommands(ref Bundle inBundle)
        {
            return FillAndReleaseEmulatedCommands(ref inBundle, false);
        }

        /// <summary>
        /// Returns a bundle built from inBundle minus its emulation-category items. Each emulated
        /// item in inBundle gets a default or random value, Success status and the in-sync flag,
        /// and its text is spread into variants. inBundle keeps all its items. On an exception the
        /// partly reduced bundle is still returned.
        /// </summary>
        private Bundle FillAndReleaseEmulatedCommands(ref Bundle inBundle, bool random)
        {
            Bundle RetBundle = new Bundle(inBundle);
            Command CommandLocal;
            try
            {
                foreach (VariantItem vaItem in inBundle.Items)
                {
                    // Items without a device command, or with a category other than Emulation,
                    // stay in RetBundle unchanged.
                    CommandLocal = DeviceInUse.GetCommand(vaItem);
                    if ((CommandLocal != null) && (CommandLocal.Category == tagCommandCategory.Emulation))
                    {
                        if (!random)
                        {
                            vaItem.Value = DeviceInUse.GetDefaultValue(vaItem.VariantName);
                        }
                        else
                        {
                            vaItem.Value = DeviceInUse.GetRandomValue(vaItem.VariantName);
                        }
                        vaItem.Status = tagVariantStatus.Success;
                        vaItem.InSyncWithDevcie = true;
                        RetBundle.Remove(vaItem);
                        // A null value marks the item in sync but skips the text-to-variant
                        // spreading.
                        if (vaItem.Value != null)
                        {
                            ConvertTextCommand2Variants(vaItem.VariantName, vaItem.Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }

            return RetBundle;
        }



        /// <summary>Send a transaction packet.</summary>
        /// <param name = "SendBundle">The packet to send.</param>
        /// <param name="Go">if false dont send packet</param>
        /// <returns>1 if the packet sent else 0.</returns>
        public int SendBundleTransaction(Bundle SendBundle, bool Go)
        {

            // Queues the whole bundle as not-ready entries with no filtering or emulation. With Go
            // true, cmdForSend moves NotReady entries to OnHold at once; otherwise they wait for a
            // later status update. Always returns 0, including after a logged exception.
            string FunctionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (SendBundle != null)
                {
                    // The countdown is set before the bundle is tracked and queued, so it already
                    // matches the item count when replies arrive.
                    SendBundle.ItemCountDown = SendBundle.ItemsCount();
                    this.LocalBundleList.Add(SendBundle);
                    this.cmdForSend.AddNotReady(SendBundle, this.DeviceInUse, this);
                    if (Go)
                    {
                        this.cmdForSend.UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);
                    }
                    // The total is increased after queueing, by the full item count of the bundle.
                    this.totalElementsForProcss += SendBundle.ItemsCount();
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }

            return 0;
        }

        /// <summary>Initiate a serial communication object.</summary>
        /// <param name = "connectBundle">The opening packet.</param>
        /// <returns>1 if the communication is activated else 0.</returns>
        public int Open(Bundle connectBundle)
        {
            // Returns -1 when DevSpec is null or no sender exists, otherwise 0, even after a
            // logged exception. Queued in order: remote connect for modem, GSM and IP links, local
            // connect, unlock, statuses-off for RP512 and RP432MP, and device configuration. Each
            // entry is tied to connectBundle when one is given.
            string FunctionNameModule = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (this.DevSpec == null)
                {
                    return -1;
                }
                // The state is set before anything is queued, so Cancel during connecting sees
                // OnConnect and reports a connection error.
                this.CurrentState = tagCurrentState.OnConnect;
                if (this.ConPar != null && this.ConPar.ConnModemObj != null)
                {
                    // The modem object is given the device signature only when both the connection
                    // parameters and the modem object exist.
                    this.ConPar.ConnModemObj.Signature = this.DeviceInUse.Signature;
                }
                if (this.cmdForSend != null)
                {
                    // Any previous queue is disposed and replaced, so each open starts from an
                    // empty queue.
                    this.cmdForSend.Dispose();
                    this.cmdForSend = null;
                }
                this.cmdForSend = new ObjListForSend(_ralnotixLoggingClass, this);
                if (this.cmdForSend == null)
                {
                    return -1;
                }
                if (this.Send != null)
                {
                    this.Send.Dispose();
                    this.Send = null;
                }
                // The sender takes the new queue by reference, so the queue has to be created
                // before the sender.
                this.Send = new SendEng(_ralnotixLoggingClass, ref this.cmdForSend, this.ConType, this.ConPar);
                if (this.Send != null)
                {
                    if (this.ConPar.eConType == eConnectionType.ConTypeModem || this.ConPar.eConType == eConnectionType.ConTypeModemGsm)
                    {
                        // Modem and GSM connections start with sending suspended; nothing in this
                        // method resumes it.
                        this.Send.SuspendSend();
                    }
                }
                else
                {
                    return -1;
                }
                // Clearing _closed lets a later Close run its full shutdown instead of only
                // reporting disconnected.
                this._closed = false;
                string Name = "Empty";
                if ((connectBundle != null) && connectBundle.Tag != null)
                {
                    Name = connectBundle.Tag.ToString();
                }

                string s = String.Format("{0} Bundle Screen name - {1}", FunctionNameModule, Name);
                _ralnotixLoggingClass.ApplLog.Information(s, FunctionNameModule);

                //Remove old commands packet
                if (this.CommandPacketID != null)
                {
                    this.cmdForSend.RemoveAll(this.CommandPacketID);
                }
                // Resets the invalid parameter name count for the new session.
                this.ParamNameNotValidCounter = 0;
                // Bundles left from an earlier session are dropped without status updates, unlike
                // ReleaseBundleList, which marks them cancelled.
                if (this.LocalBundleList.Count > 0)
                {
                    s = string.Format("LocalBundleList Count {0}", LocalBundleList.Count);
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameModule, 0, s);
                    this.LocalBundleList.Clear();
                }

                this.ResetValidAccessories();
                Command Command;
                if ((ConPar.eConType == eConnectionType.ConTypeModem) || (ConPar.eConType == eConnectionType.ConTypeModemGsm) || (ConPar.eConType == eConnectionType.ConTypeIP))
                {
                    // Remote links first queue the ConnectRemote command, which carries sAccessID
                    // as its value.
                    Command = DeviceInUse.GetCommand(DeviceInUse.Predefine.ConnectRemote.VariantName);
                    Command.ContinueSendOnError = false;

                    SendObj Node = new SendObj(Guid.Empty, Command.VariantName.ToString(), Command.Text.ToString(),
                                                    sAccessID, Command.Format, Command.Offset,
                                                    (int)Command.Timeout.TotalMilliseconds, true, Command.Password);

                    if (connectBundle != null)
                        Node.VarBundleID = connectBundle.Id;

                    // Only this entry is marked ContinueOnSuccessOnly; the later connect entries
                    // keep their default mode.
                    Node.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(Node);
                }

                Command = DeviceInUse.GetCommand(DeviceInUse.Predefine.ConnectLocal.VariantName);
                SendObj connectLocalObj = new SendObj(Guid.Empty, Command.VariantName, Command.Text, null, Command.Format, Command.Offset, (int)Command.Timeout.TotalMilliseconds, true, Command.Password);
                if (connectBundle != null)
                    connectLocalObj.VarBundleID = connectBundle.Id;
                cmdForSend.Add(connectLocalObj);

                Command = DeviceInUse.GetCommand(CommandsText.CommandMSUnlock);
                // The unlock entry carries sMSLock as its value.
                SendObj unlockObj = new SendObj(Guid.Empty, Command.VariantName.ToString(), Command.Text.ToString(),
                                                sMSLock, Command.Format, Command.Offset,
                                                (int)Command.Timeout.TotalMilliseconds, true, Command.Password);

                if (connectBundle != null)
                    unlockObj.VarBundleID = connectBundle.Id;

                cmdForSend.Add(unlockObj);

                TagSignature enumManufacturingType;
                // Enum.Parse throws for a signature that is not a TagSignature name; the catch
                // then logs it, and device configuration is not queued while the earlier entries
                // stay in the queue.
                enumManufacturingType = (TagSignature)System.Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                switch (enumManufacturingType)
                {
                    case TagSignature.RP512:
                    case TagSignature.RP432MP:
                        Command = DeviceInUse.GetCommand(CommandsText.SetPanelStatusesOff);
                        SendObj statusesOffObj = new SendObj(Guid.Empty, Command.VariantName, Command.Text, null, Command.Format, Command.Offset, (int)Command.Timeout.TotalMilliseconds, true, Command.Password);
                        if (connectBundle != null)
                            statusesOffObj.VarBundleID = connectBundle.Id;
                        cmdForSend.Add(statusesOffObj);
                        break;
                    default:
                        break;
                }

                // Device configuration is always queued last.
                Command = DeviceInUse.GetCommand(CommandsText.CommandDeviceConfiguration);
                SendObj deviceConfigurationObj = new SendObj(Guid.Empty, Command.VariantName.ToString(), Command.Text.ToString(),
                                                null, Command.Format, Command.Offset,
                                                (int)Command.Timeout.TotalMilliseconds, true, Command.Password);

                if (connectBundle != null)
                    deviceConfigurationObj.VarBundleID = connectBundle.Id;

                cmdForSend.Add(deviceConfigurationObj);
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameModule, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }

            return 0;
        }

        public int OpenNoAutoCommand(Bundle connectBundle)
        {

            // Performs the same reset as Open but sets OpenNoAutoCommandFlag and queues only the
            // local connect command. It does not queue remote connect, unlock, statuses-off or
            // device configuration, and it does not copy the signature to the modem object. The
            // return values match Open.
            string FunctionNameLocal = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (DevSpec == null)
                {
                    return -1;
                }
                OpenNoAutoCommandFlag = true;
                CurrentState = tagCurrentState.OnConnect;

                if (cmdForSend != null)
                {
                    cmdForSend.Dispose();
                    cmdForSend = null;
                }

                // Like Open, the queue is rebuilt before the sender that takes it by reference.
                cmdForSend = new ObjListForSend(_ralnotixLoggingClass, this);
                if (cmdForSend == null)
                {
                    return -1;
                }

                if (Send != null)
                {
                    Send.Dispose();
                    Send = null;
                }

                Send = new SendEng(_ralnotixLoggingClass, ref cmdForSend, ConType, ConPar);
                if (Send != null)
                {
                    if ((ConPar.eConType == eConnectionType.ConTypeModem) || (ConPar.eConType == eConnectionType.ConTypeModemGsm))
                    {
                        // Modem and GSM connections start with sending suspended, as in Open.
                        Send.SuspendSend();
                    }
                }
                else
                {
                    return -1;
                }

                _closed = false;

                string Name = "Empty";
                if ((connectBundle != null) && connectBundle.Tag != null)
                {
                    Name = connectBundle.Tag.ToString();
                }

                string s = String.Format("{0} Bundle Screen name - {1}", FunctionNameLocal, Name);
                _ralnotixLoggingClass.ApplLog.Information(s, FunctionNameLocal);


                //Remove old commands packet
                if (CommandPacketID != null)
                {
                    cmdForSend.RemoveAll(CommandPacketID);
                }

                ParamNameNotValidCounter = 0;

                // Leftover bundles are dropped without cancel statuses, as in Open.
                if (LocalBundleList.Count > 0)
                {
                    s = string.Format("LocalBundleList Count {0}", LocalBundleList.Count);
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLocal, 0, s);
                    LocalBundleList.Clear();
                }

                ResetValidAccessories();
                // The local connect command is the only entry, tied to connectBundle when one is
                // given.
                Command Command = DeviceInUse.GetCommand(DeviceInUse.Predefine.ConnectLocal.VariantName);

                SendObj connectLocalObj = new SendObj(Guid.Empty, Command.VariantName, Command.Text, null, Command.Format, Command.Offset, (int)Command.Timeout.TotalMilliseconds, true, Command.Password);

                if (connectBundle != null)
                    connectLocalObj.VarBundleID = connectBundle.Id;

                cmdForSend.Add(connectLocalObj);
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLocal, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }

            return 0;
        }

        #endregion Constructors

        #region Method

        /// <summary>Notify if the device was closed.</summary>
        /// <returns>true if closed.</returns>
        /// 
        public bool IsClosed()
        {
            // Set by Close and cleared by Open and OpenNoAutoCommand.
            return _closed;
        }


        /// <summary>Close the communication.</summary>
        public void Close()
        {
            // Sends the disconnect command and does not wait for queued commands to drain.
            Close(true);
        }

        public void Close(bool WithSendCommand)
        {
            // Never waits for the queue; only the private overload can request that wait.
            Close(WithSendCommand, false);
        }

        private void Close(bool WithSendCommand, bool WaitForAllCommandToEnd)
        {
            // Marks the connection closed, optionally waits for the queue to drain, raises a
            // pending finish, optionally queues a disconnect command and waits for the disconnect
            // event, then clears and disposes the queue and sender. The finally block always marks
            // the protocol disconnected and the state OnDisconnect, even after an exception.
            string FunctionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                // A second Close finds _closed set and only reports the disconnection again.
                if (_closed)
                {
                    SendDisconnected(false);
                    return;
                }
                _closed = true;

                if (WaitForAllCommandToEnd)
                {
                    // Polls the queue once a second for at most 5 tries, about 5 seconds. Setting
                    // i to iMax ends the loop as soon as the queue is empty.
                    for (int i = 0, iMax = 5; i < iMax; i++)
                    {
                        if (cmdForSend.Count() < 1)
                        {
                            i = iMax;
                        }
                        else
                        {
                            Thread.Sleep(1000);
                        }
                    }
                }
                //need to call to finishTask event for case when the recv transaction
                // finish with merge , have exception or cancel.
                if ((FinishMessageFlag == tagFinishTaskStatus.WattingForFinish) || (FinishMessageFlag == tagFinishTaskStatus.TaskInProgress))
                {
                    BundleDone();
                }
                ResetValidAccessories();
                // Resets the sequence error count so a later session starts from zero.
                cmdForSend.SeqErrorCounter = 0;

                //flag for disconnect smart install - no disconnect command
                if (WithSendCommand)
                {
                    // Queued packets are removed first, so the disconnect command does not wait
                    // behind them.
                    if (this.CommandPacketID != null)
                    {
                        cmdForSend.RemoveAll(this.CommandPacketID);
                        this.CommandPacketID.Clear();
                    }
                    Command Command = this.DeviceInUse.GetCommand(DeviceInUse.Predefine.Disconnect.VariantName);
                    if (Command != null)
                    {
                        SendObj Node = new SendObj(Guid.Empty, Command.VariantName.ToString(), Command.Text.ToString(),null, 
                            Command.Format, Command.Offset, (int)Command.Timeout.TotalMilliseconds, true, Command.Password);
                        
                        //Add the disconnected command to queue.
                        cmdForSend.SuspendAllCommands();
                        // The disconnect command is added after every other entry is suspended,
                        // and SetSend starts the sender on it.
                        cmdForSend.Add(Node);
                        this.Send.SetSend();
                    }
                    //Wait for until the disconnected event
                    //don't wait for disconnect if the panel is offline
                    if (ProtocolConnected)
                    {
                        // Waits up to _IDLE_TIME_OUT and continues whether or not the event was
                        // signalled.
                        WaitHandle.WaitAny(DisconnectEventHandles, _IDLE_TIME_OUT, false);
                    }
                    // The event is cleared after the wait so a later Close does not see an earlier
                    // signal.
                    DisconnectEventHandles[0].Reset();
                }
                // Packets are removed again after the disconnect, in case any were queued while it
                // was running.
                if (this.CommandPacketID != null)
                {
                    cmdForSend.RemoveAll(this.CommandPacketID);
                    this.CommandPacketID.Clear();
                }

                // The queue is cleared before it is disposed, and it is null afterwards until the
                // next Open.
                cmdForSend.Clear();

                if (LocalBundleList.Count > 0)
                {
                    string MsgInfo = string.Empty;
                    MsgInfo = string.Format("LocalBundleList Count {0}", LocalBundleList.Count);

                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName, 0, MsgInfo);
                    this.LocalBundleList.Clear();
                }
                if (this.cmdForSend != null)
                {
                    this.cmdForSend.Dispose();
                    this.cmdForSend = null;
                }

                if (this.Send != null)
                {
                    this.Send.Dispose();
                    this.Send = null;
                }

                // The disconnected notification is sent only if the protocol was connected; the
                // finally block then clears that flag.
                if (ProtocolConnected)
                {
                    this.SendDisconnected(false);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.Error(ex, FunctionName);
            }
            finally
            {
                ProtocolConnected = false;
                CurrentState = tagCurrentState.OnDisconnect;
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName, 0, "Panel OffLine");
            }
        }

        bool CancelRFMode(bool SendNotification)
        {

            // Only when this side put the panel in its mode (WeSet) does it clear the queue, send
            // a CommandAllocationRF item with value 0 as an internal transaction through
            // SendBundle, and sleep 1 second. The RF_Cancel notification is raised in every case,
            // and the method always returns true.
            if (SystemInProgMode == tagPanelProgMode.WeSet)
            {
                TeldaNix.Configuration.Data.Device.Bundle bundle = new TeldaNix.Configuration.Data.Device.Bundle(this.DeviceInUse.Protocol);

                bundle.Destination = tagBundleDestination.CommunicationInternal;
                // A one-item transaction bundle is not treated as empty by SendBundle, which
                // counts a transaction as empty only at exactly 2 items.
                bundle.Direction = tagOperationDirection.SendTransaction;
                if (cmdForSend != null)
                {
                    cmdForSend.Clear();
                }

                Command Command = this.DeviceInUse.GetCommand(CommandsText.CommandAllocationRF);
                if (Command != null)
                {
                    VariantItem item = new VariantItem(Command.VariantName);
                    item.Value = "0";
                    bundle.Add(item);
                    this.SendBundle(bundle);
                    // The state leaves the RF states only when the allocation command exists and
                    // was sent.
                    CurrentState = tagCurrentState.None;
                }
                 

                // To block GetVersion that may send during going out from alloc RF mode  

                System.Threading.Thread.Sleep(1000);
            }
            RFAllocationErrorNotification(GeneralErrorObj.tagAgilityError.RF_Cancel, SendNotification);

            return true;
        }
        bool CancelProgMode()
        {
            // Only when this side set the mode (WeSet): clears the queue, waits 500 ms, queues the
            // Transaction command with value 0 as an OnHold internal transaction, then waits
            // another 500 ms. Always returns true.
            if (SystemInProgMode == tagPanelProgMode.WeSet)
            {
                // for progmode in error , we need to remove all commands (including the command that in progress!) and 
                // only after that we need to send finish progmode , to prevent set power up 
                if (cmdForSend != null)
                {
                    cmdForSend.Clear();
                }
                // its seems that the delay is needed because message transaction need time to send
                System.Threading.Thread.Sleep(500);
                Command Command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (Command != null)
                {
                    SendObj Node = new SendObj(Guid.Empty, Command.VariantName, Command.Text, "0", Command.Format, Command.Offset, (int)Command.Timeout.TotalMilliseconds, true, SendObj.tagOwner.InternalUseTransaction, SendObj.tagSentObjStatus.OnHold, Command.Password);
                    // The end-of-mode entry is marked ContinueOnSuccessOnly and is queued only
                    // while a queue exists.
                    Node.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    if (cmdForSend != null)
                    {
                        cmdForSend.Add(Node);
                    }
                }
                System.Threading.Thread.Sleep(500);
            }

            return true;
        }

        private void BundleDone()
        {
            // Queues a finish event on localDelegEng and marks that no task is in progress. Close
            // reads FinishMessageFlag to decide whether this still has to be called.
            EventArgs EventArgObjDone = new EventArgs();
            localDelegEng.AddFinish(EventArgObjDone);
            FinishMessageFlag = tagFinishTaskStatus.NoTaskInProgress;
        }

        private void ReleaseBundleList()
        {
            string FunctionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Marks every item of every tracked bundle Cancel, releases each bundle, clears
                // the list and raises BundleDone once for the whole list. An empty list does
                // nothing, and BundleDone is not raised.
                if (LocalBundleList.Count > 0)
                {
                    foreach (Bundle bundle in LocalBundleList)
                    {
                        foreach (VariantItem item in bundle.Items)
                        {
                            item.Status = tagVariantStatus.Cancel;
                        }

                        // Bundle -> IHM -> bundle/item->ItemStatusChange(Bundle bundle, bool statusChangeOnly)
                        // we have to put ItemCountDown = 0 BEFORE bundle status update !!!
                        bundle.ItemCountDown = 0;

                        CheckandAndReleaseBundleIfNeeded(bundle);
                    }
                    LocalBundleList.Clear();
                    BundleDone();
                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>Cancel all the packet send by this module.</summary>
        public void Cancel()
        {
            // Cancels packets, RF mode and program mode, and sends the RF notification.
            Cancel(true, true);
        }

        public void Cancel(bool bCancelProgMode, bool SendRFNotification)
        {
            // Removes this module's packets from the queue. Only if the queue is then empty does
            // it release tracked bundles and send a notification: ConnectionStatus with an Error
            // result while connecting, otherwise Cancel with Error. RF and program mode are
            // cancelled next, and a connection still in OnConnect is reported disconnected.
            string FunctionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                if (CommandPacketID != null && cmdForSend != null)
                {
                    cmdForSend.RemoveAll(CommandPacketID);

                    // If entries other than this module's packets remain, no bundles are released
                    // and no notification is sent.
                    if (cmdForSend.Count() == 0)
                    {
                        ReleaseBundleList();

                        // While connecting, the cancel is reported as a finished connection
                        // attempt whose result is Error.
                        if ((CurrentState == tagCurrentState.OnConnect))
                        {
                            List<object> Results = new List<object>();

                            //add cancel Results
                            Results.Add(tagConnectStatus.Error);
                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(
                                                          Guid.Empty, tagOperationType.ConnectionStatus, tagPanelStatus.Done, Results));

                        }
                        else
                        {
                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(
                                                          Guid.Empty, tagOperationType.Cancel, tagPanelStatus.Error, null));
                        }
                    }
                }
                // must have
                if (CurrentState == tagCurrentState.OnRfAloc || CurrentState == tagCurrentState.OnRfIdent)
                {
                    // CancelRFMode may set the state to None, which also skips the disconnect
                    // report below.
                    CancelRFMode(SendRFNotification);
                }

                if (bCancelProgMode)
                {
                    CancelProgMode();
                }

                // Checked after the RF and program mode steps, so it uses the state as those steps
                // left it.
                if (CurrentState == tagCurrentState.OnConnect)
                {
                    SendDisconnected();

                }
            }
            catch (Exception ex)
            {
                StackTrace trace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = trace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }    
        #endregion Method
    }
}
