/*
 * Handles panel replies to commands queued for sending and turns them into bundle status, progress
 * events and learn results. UpdateStatusInSendArray is the public entry point. It holds the
 * SyncParam monitor, finds the queued SendObj by its command text and dispatches on the predefined
 * variable name first and the owner second. General replies go to UpdateStatusInSendArrayGeneral,
 * which removes the command, sets the matching bundle item (through
 * UpdateStatusInSendArrayGeneralRcvVerify for receive and verify bundles), reports throttled
 * progress and retires finished bundles. The methods share the cmdForSend queue, LocalBundleList,
 * the progress counters, FinishMessageFlag and _LernList, so they rely on the caller's lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using DatabaseInterface;
using System.Timers;
using System.Threading;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Error;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, System.IDisposable
    {
        /// <summary>
        /// Stores one reply value into a receive or verify bundle and is called only with a
        /// non-null value. An else-if chain first rewrites varValue or passes it to an allocation
        /// handler, and only the first matching branch runs. variant.ParseValue then converts the
        /// final string, and the result marks the bundle item Success, or Error when parsing yields
        /// null.
        /// </summary>
        private void UpdateStatusInSendArrayGeneralRcvVerify(SendObj sObj, string varValue, string varCmdText, Device panelDevice, Bundle bndl)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                if (sObj != null)
                {
                    Command variant = panelDevice.GetCommand(sObj.VarName);
                    if (variant.ValueType == typeof(bool))
                    {
                        SerializeTypeConvert SeCon = new SerializeTypeConvert();
                        //
                        // A check against the string "1" is made and not var.Value because Get does not yet change the value.
                        //
                        if (varValue.TrimStart(new char[] { }) == "1")
                        {
                            varValue = SeCon.ToString(true);
                        }
                        else
                        {
                            varValue = SeCon.ToString(false);
                        }
                    }
                    else if (sObj.VarName == "GETRSSI")
                    {
                        // GETRSSI is matched by its exact name, not by format, and is scaled by
                        // ValueToLevelBar with the bounds 0 and 5 before parsing.
                        Convertion conv = new Convertion();
                        varValue = conv.ValueToLevelBar(varValue, 0, 5);
                    }
                    else if (variant.Format.Contains("ZRSSI#") ||
                             variant.Format.Contains("IORSSI") ||
                             variant.Format.Contains("FBRSSI#") ||
                             variant.Format.Contains("SRSSI#") ||
                             variant.Format.Contains("KPRSSI#") ||
                             variant.Format.Contains("DRSSI#") ||
                             variant.Format.Contains("RPRSSI#"))
                    {
                        // The RSSI formats arrive as hex and are rewritten as decimal text, so
                        // "1F" becomes 31 and then "31". Text that isn't valid hex throws, and the
                        // catch below then skips ParseValue, which leaves the item status
                        // unchanged.
                        int rssiValue = Convert.ToInt32(varValue, 16);
                        varValue = string.Format("{0}", rssiValue);
                    }
                    else if (DevSpec != null && DevSpec.IsInMapForMatch(sObj.VarName))
                    {
                        // Every variable mapped to this name receives the same reply. Padding runs
                        // on each pass, but PadRight returns the string unchanged once it already
                        // has the target length, so only the first pass can lengthen it.
                        List<string> matchVariables = DevSpec.LookInMapForMatch(sObj.VarName);
                        if (matchVariables != null)
                        {
                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(FuncName, 1, string.Format("before UpdateAndFreeAllUnUseVar Var {0}", variant.VariantName.ToString()));
                            foreach (var item in matchVariables)
                            {
                                varValue = PaddingAllocationCommandsForReceiveOptimization(varValue, sObj.VarName);
                                UpdateAndFreeAllUnUseVar(bndl, varValue, item);
                            }
                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(FuncName, 1, string.Format("after UpdateAndFreeAllUnUseVar Var {0}", variant.VariantName.ToString()));
                        }
                        // The send object is removed here as well, after the mapped variables have
                        // been updated.
                        cmdForSend.Remove(sObj, CommandPacketID);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsZones))
                    {
                        // From here each prefix hands the raw reply to its own Command2Var
                        // handler, and the value still reaches ParseValue afterwards. Some
                        // branches test sObj.VarName and others varCmdText, so the order of the
                        // branches decides which handler runs when more than one prefix fits.
                        Command2VarZoneExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsSirens))
                    {
                        Command2VarSirenExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsSirensAgility))
                    {
                        Command2VarSirenExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsRemoteControl))
                    {
                        Command2VarKeyfobExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsKeypads))
                    {
                        Command2VarKeypadExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsIO))
                    {
                        Command2VarIOExits(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.CommandCalibrate))
                    {
                        Command2VarTestingCalibration(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.CommandCalibrateRepeater))
                    {
                        Command2VarTestingCalibrationRepeater(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.CommandCalibrateWirelessReceiver))
                    {
                        Command2VarTestingCalibrationWirelessReceiver(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.CommandExistsPowerSupply))
                    {
                        Command2VarPowerSupplyExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsDoorLock))
                    {
                        Command2VarDoorLockExits(varValue);
                    }
                    else if (sObj.VarName.StartsWith(CommandsText.CommandExistsRepeater))
                    {
                        Command2VarRepeaterExits(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.UserAllocation))
                    {
                        Command2VarUserAllocationExits(varValue);
                    }
                    else if (varCmdText.StartsWith(CommandsText.FollowMeAllocation))
                    {
                        Command2VarFmAllocationExits(varValue);
                    }
                    // ParseValue sees varValue after any rewrite above, for example the decimal
                    // RSSI text or the padded allocation string.
                    object res = variant.ParseValue(varValue);
                    if (res != null)
                    {
                        // A parsed value for a variable the bundle doesn't hold is dropped without
                        // a status change or a log entry.
                        if (bndl.Exists(sObj.VarName))
                        {
                            bndl.SetSuccess(sObj.VarName, res);
                        }
                    }
                    else
                    {
                        bndl.SetStatus(sObj.VarName, tagVariantStatus.Error);
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 0, string.Format("Variant Name '{0}' parse value as NULL", sObj.VarName));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A frame built here reports the line of this catch block rather than the line
                // that threw, and GetFileLineNumber gives 0 when no symbol information is
                // available.
                StackTrace savedStackTrace = new StackTrace(new StackFrame(true));
                StackFrame savedStackFrame = savedStackTrace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)savedStackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        /// <summary>
        /// Pads allocation replies to fixed widths with '0' on the right, only for the RP432
        /// signature with PanelVersion below 3. Every other signature, version or command returns
        /// the value as given. For example, "ABC" for ZALOC becomes "ABC" followed by 49 zeros, 52
        /// characters in all. A value already at or above the width is left as it is.
        /// </summary>
        private string PaddingAllocationCommandsForReceiveOptimization(string varValue, string command)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Enum.Parse is case-sensitive and throws for a signature name outside
                // TagSignature. The catch then logs the error and the method returns the input
                // unpadded.
                TagSignature ePanelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                switch (ePanelSignature)
                {
                    case TagSignature.RP432:

                        if (PanelVersion < 3)
                        {
                            if (command == "ZALOC")
                            {
                                // ZALOC and WZALOC share the 52-character width. UOALOC and ZEALOC
                                // use 8 and UOCALOC uses 32.
                                varValue = varValue.PadRight(52, '0');
                            }
                            else if (command == "WZALOC")
                            {
                                varValue = varValue.PadRight(52, '0');
                            }
                            else if (command == "UOALOC")
                            {
                                varValue = varValue.PadRight(8, '0');
                            }
                            else if (command == "UOCALOC")
                            {
                                varValue = varValue.PadRight(32, '0');
                            }
                            else if (command == "ZEALOC")
                            {
                                varValue = varValue.PadRight(8, '0');
                            }
                        }
                        break;

                    // The remaining signatures are listed explicitly but pad nothing, the same as
                    // the default case.
                    case TagSignature.RW132:
                        break;
                    case TagSignature.RW232:
                        break;
                    case TagSignature.RP512:
                        break;
                    case TagSignature.RW332:
                        break;
                    case TagSignature.RP432MP:
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                StackTrace savedStackTrace = new StackTrace(new StackFrame(true));
                StackFrame savedStackFrame = savedStackTrace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)savedStackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
            return varValue;
        }
        /// <summary>
        /// Handles replies for commands with no special owner. It removes the command from the
        /// queue, finds the bundle with the command's bundle ID and records the item's status. It
        /// then derives the bundle and overall percentages, raises throttled progress events and,
        /// once the bundle is complete, retires it and may end the whole task through BundleDone. A
        /// null VarValue is treated as a failed reply.
        /// </summary>
        private void UpdateStatusInSendArrayGeneral(SendObj SObj, string VarValue, string VarCmdText, Device PanelDevice)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                if (SObj != null)
                {
                    // Remove the current cmd from the list
                    cmdForSend.Remove(SObj, CommandPacketID);
                    // Finished bundles are collected here and removed only after the foreach ends,
                    // because changing LocalBundleList while enumerating it would invalidate the
                    // enumeration.
                    List<Bundle> endedBndl = new List<Bundle>();
                    // The break at the end of the matching block stops the loop after the first
                    // bundle with this ID, so each reply updates one bundle at most.
                    foreach (Bundle bundle in LocalBundleList)
                    {
                        if (bundle.Id == SObj.VarBundleID)
                        {
                            if ((bundle.Direction == tagOperationDirection.Receive) || (bundle.Direction == tagOperationDirection.Verify))
                            {
                                // Without a reply value the item is marked Error, but only when
                                // the bundle actually holds the variable.
                                if (VarValue != null)
                                {
                                    UpdateStatusInSendArrayGeneralRcvVerify(SObj, VarValue, VarCmdText, PanelDevice, bundle);
                                }
                                else if (bundle.Exists(SObj.VarName))
                                {
                                    bundle.SetStatus(SObj.VarName, tagVariantStatus.Error);
                                }

                                // Each reply lowers ItemCountDown by one, and the guard keeps it
                                // at zero or above. The bundle percentage below is derived from
                                // this counter.
                                if (bundle.ItemCountDown > 0)
                                {
                                    bundle.ItemCountDown--;
                                }
                            }
                            else if ((bundle.Direction == tagOperationDirection.SendTransaction) || (bundle.Direction == tagOperationDirection.Send) || (bundle.Direction == tagOperationDirection.SendTransactionWithSN))
                            {
                                if (VarValue != null)
                                {
                                    // For send bundles, IsError decides between Error, which
                                    // carries the send object's ErrorID, and Success. A missing
                                    // reply also counts as Error.
                                    if (IsError(VarValue))
                                    {
                                        bundle.SetStatus(SObj.VarName, tagVariantStatus.Error, SObj.ErrorID, false);
                                    }
                                    else
                                    {
                                        bundle.SetStatus(SObj.VarName, tagVariantStatus.Success, true);
                                    }
                                }
                                else
                                {
                                    bundle.SetStatus(SObj.VarName, tagVariantStatus.Error, SObj.ErrorID, false);
                                }
                                if (bundle.ItemCountDown > 0)
                                {
                                    bundle.ItemCountDown--;
                                }
                            }

                            // The first reply of a run marks a task as in progress. A
                            // WattingForFinish state set earlier is left as it is.
                            if (FinishMessageFlag == tagFinishTaskStatus.NoTaskInProgress)
                            {
                                FinishMessageFlag = tagFinishTaskStatus.TaskInProgress;
                            }
                            int bundlePercent = 0;
                            int totalPercent = 0;
                            // Progress is computed only when the bundle holds an item of this
                            // name. Otherwise both percentages stay 0 and the finish block below
                            // is skipped.
                            VariantItem item = bundle.GetItem(SObj.VarName);
                            if (item != null)
                            {
                                int totalElementsCount = bundle.ItemsCount();
                                if (totalElementsCount > 0)
                                {
                                    // Integer division rounds down. With 8 items and ItemCountDown
                                    // at 3, the result is (5 * 100) / 8 = 62.
                                    bundlePercent = ((totalElementsCount - bundle.ItemCountDown) * 100) / totalElementsCount;
                                }
                                // The current command was already removed at the top, so an empty
                                // queue for this bundle means this reply was its last. The
                                // percentage is then forced to 100 even when the countdown hasn't
                                // reached zero.
                                if (cmdForSend.GetbyBundleID(bundle.Id) == null)
                                {
                                    bundlePercent = 100;
                                }
                                if (bundlePercent == 100)
                                {
                                    // At 100 percent, an internal-use item still on standby is
                                    // dropped so that it doesn't hold the bundle open. Any other
                                    // standby item is only logged.
                                    VariantItem BundleItem = bundle.GetFirstStandbyItem();
                                    if (BundleItem != null)
                                    {
                                        if (IsInternalUseCommand(BundleItem.VariantName))
                                        {
                                            bundle.Remove(BundleItem);
                                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(FuncName, 2898, string.Format("command {0} was on stand by and removed", BundleItem.VariantName));
                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.DrvLog.WriteLogDebug(FuncName, 2899, string.Format("still waitting for {0}", BundleItem.VariantName));
                                        }
                                    }
                                }
                                // totalElementsDoneProcss counts every reply across the run. For
                                // example, 7 done of 20 gives a total of 35 percent, and the total
                                // stays 0 while totalElementsForProcss is 0.
                                totalElementsDoneProcss++;
                                if (totalElementsForProcss > 0)
                                {
                                    totalPercent = (totalElementsDoneProcss * 100) / totalElementsForProcss;
                                }
                                // Within a bundle the reported percentage never goes down. A lower
                                // value is replaced by the highest value seen so far, which is
                                // reset to 0 when a bundle finishes.
                                if (bundlePercent < bundleLastPercent)
                                {
                                    // in case of internal error in the bundle itsef
                                    bundlePercent = bundleLastPercent;
                                }
                                else
                                {
                                    bundleLastPercent = bundlePercent;
                                }
                                // A percentage below the last one reported means a new bundle has
                                // started, so the 5-percent step counter restarts from 0 and low
                                // values get reported again.
                                if (LastPercent > bundlePercent)
                                {
                                    LastPercent = 0; // next 0 is on the way
                                    LastPercentModulation = 0;
                                }
                                // For example, with LastPercentModulation at 4, a value of 23
                                // gives 23 / 5 = 4, which is not above 4, so no event is raised. A
                                // value of 25 gives 5, so an event is raised and the step counter
                                // becomes 5. The Last* fields are updated even when the event is
                                // suppressed.
                                if (LastScreenId != bundle.Header.ScreenId ||
                                    LastPercent != bundlePercent ||
                                    LastTotalPercent != totalPercent)
                                {
                                    // reported in steps of 5, and always below 10% and above 90%
                                    if (bundlePercent < 10 ||
                                        bundlePercent > 90 ||
                                        (bundlePercent / 5) > LastPercentModulation)
                                    {
                                        localDelegEng.AddCommunicationProgress(new CommunicationProgressStatusEventHandlerArgs(bundle.Header.ScreenId, bundlePercent, totalPercent));
                                        LastPercentModulation = bundlePercent / 5;
                                    }
                                    LastPercent = bundlePercent;
                                    LastScreenId = bundle.Header.ScreenId;
                                    LastTotalPercent = totalPercent;
                                }
                                //
                                // Check if all progress has been done for sending all the bundle elements
                                //
                            }

                            // A bundle at 100 percent or a total at 100 percent triggers the
                            // finish event, whose total of -1 marks completion.
                            if (bundlePercent == 100 || totalPercent == 100)
                            {
                                //
                                // Task Done send finish massage
                                //
                                localDelegEng.AddCommunicationProgress(new CommunicationProgressStatusEventHandlerArgs(bundle.Header.ScreenId, bundlePercent, -1));// Finish bar = 100% or -1

                                bundleLastPercent = 0;
                                // The break leaves the bundle loop whether or not the connect
                                // bundle completed. An incomplete connect bundle stays in
                                // LocalBundleList and is checked again on the next reply.
                                if (bundle.Destination == tagBundleDestination.Connect)
                                {
                                    // A connect bundle completes only when none of its commands is
                                    // left to send (the connect sequence's replies count down its
                                    // items too, so the percent reaches 100 early).
                                    if ((ProtocolConnected) && (cmdForSend.GetbyBundleID(bundle.Id) == null))
                                    {
                                        SendConnected(bundle);
                                        endedBndl.Add(bundle);
                                        // The connect is a run of its own: the next bundle's
                                        // total percent starts from zero.
                                        totalElementsForProcss = 0;
                                        totalElementsDoneProcss = 0;
                                    }
                                    break;
                                }
                                else if (bundle.Destination == tagBundleDestination.Disconnect)
                                {
                                    // A disconnect bundle is retired only after the protocol
                                    // reports that it is no longer connected. Until then it stays
                                    // in the list.
                                    if (!ProtocolConnected)
                                    {
                                        SendDisconnected();
                                        endedBndl.Add(bundle);
                                    }
                                    break;
                                }
                                // Bundles of any other destination finish here. The transaction
                                // command is cleared, and the bundle is queued for removal from
                                // LocalBundleList.
                                TransferDoneRemoveTransactionCommand(bundle);
                                endedBndl.Add(bundle);

                                int index = 0;

                                // Queued commands of this bundle that the Application owns are
                                // dropped. index advances only past entries that are kept, so the
                                // lookup restarts at the position of a removed entry and doesn't
                                // skip the entry that follows it.
                                SendObj newObj = cmdForSend.GetbyBundleID(bundle.Id, 0, ref index);
                                while (newObj != null)
                                {
                                    if (newObj.Owner == SendObj.tagOwner.Application)
                                    {
                                        cmdForSend.Remove(newObj, CommandPacketID);
                                    }
                                    else
                                    {
                                        index++;
                                    }
                                    newObj = cmdForSend.GetbyBundleID(bundle.Id, index, ref index);
                                }

                                int newObjCount = cmdForSend.Count();
                                // The whole task is finished when the queue is empty, when no
                                // bundles remain, or when every remaining command is InternalUse
                                // or every one is InternalUseTransaction. For example, 3 queued
                                // commands that are all InternalUse end the task.
                                if ((newObjCount == 0) || (LocalBundleList.Count == 0) ||
                                    ((newObjCount == cmdForSend.CountByOwner(SendObj.tagOwner.InternalUse)) ||
                                        newObjCount == cmdForSend.CountByOwner(SendObj.tagOwner.InternalUseTransaction)))
                                {
                                    string txt = string.Format("LocalBundleList {0},cmdForSend {1},  InternalUse {2}, InternalUseTransaction {3}", LocalBundleList.Count, newObjCount,
                                          cmdForSend.CountByOwner(SendObj.tagOwner.InternalUse), cmdForSend.CountByOwner(SendObj.tagOwner.InternalUseTransaction));
                                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 2626, txt);
                                    FinishMessageFlag = tagFinishTaskStatus.WattingForFinish;
                                }
                                // This also fires when the flag was set to WattingForFinish before
                                // this reply. The counters are reset first so that the next run
                                // starts at 0 percent.
                                if (FinishMessageFlag == tagFinishTaskStatus.WattingForFinish)
                                {
                                    bundleLastPercent = 0;
                                    totalElementsForProcss = 0;
                                    totalElementsDoneProcss = 0;
                                    BundleDone();
                                }
                            } //percent - by item complete handling
                            break;
                        }
                    }

                    // This is for preventing recollection issue
                    foreach (Bundle endedBundle in endedBndl)
                    {
                        // Each finished bundle is logged together with the number of bundles
                        // retired by this reply.
                        _ralnotixLoggingClass.ApplLog.WriteLogInfo(FuncName, 1, string.Format("bndl name = {0}, bndl count = {1}", endedBundle.Tag, endedBndl.Count));
                        LocalBundleList.Remove(endedBundle);
                    }
                    endedBndl.Clear();
                }
            }
            catch (System.Exception ex)
            {
                StackTrace savedStackTrace = new StackTrace(new StackFrame(true));
                StackFrame savedStackFrame = savedStackTrace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)savedStackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        /// <summary>
        /// Entry point for a reply identified by its command text. It returns -1 only when there is
        /// no send queue. Every other path returns 0, including an unknown command and a caught
        /// exception, so callers can't tell success from failure by the return value.
        /// </summary>
        public int UpdateStatusInSendArray(String VarCmdText, string VarValue)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            bool monitorTaken = false;

            if (cmdForSend == null)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 2655, "cmdForSend == null");
                return -1;
            }
            try
            {
                // A timeout of -1 waits without limit, so this behaves like Monitor.Enter.
                // monitorTaken makes sure the finally block releases the lock only when it was
                // acquired.
                monitorTaken = System.Threading.Monitor.TryEnter(SyncParam, -1);
                // A reply whose command text matches no queued object falls to the warning branch
                // below and changes nothing in the queue.
                SendObj SObj = cmdForSend.GetObjByCommandText(VarCmdText);
                if (SObj != null)
                {
                    // Predefined variable names are tested before owners. A connect, disconnect,
                    // arm or disarm command is therefore handled by name whoever owns it.
                    if (SObj.VarName == DeviceInUse.Predefine.ConnectLocal.VariantName)
                    {
                        UpdateStatusInSendArrayConnect(SObj, VarValue, DeviceInUse);
                    }
                    else if (SObj.VarName == DeviceInUse.Predefine.Disconnect.VariantName)
                    {
                        Disconnect(SObj, VarValue, DeviceInUse);
                        SendDisconnected();
                    }
                    else if (SObj.VarName == CommandsText.CommandCallNumber)
                    {
                        UpdateStatusInSendArrayCallback(SObj);
                    }
                    else if (SObj.VarName == DeviceInUse.Predefine.ConnectRemote.VariantName && SObj.Status == SendObj.tagSentObjStatus.Error)
                    {
                        // ConnectRemote is handled here only when its status is already Error.
                        // Otherwise it continues through the owner tests and can end in the
                        // general handler.
                        UpdateStatusInSendArrayRemote(SObj);
                    }
                    else if (SObj.VarName == DeviceInUse.Predefine.Arm.VariantName)
                    {
                        Arm(SObj, VarValue, DeviceInUse);
                    }
                    else if (SObj.VarName == DeviceInUse.Predefine.Disarm.VariantName)
                    {
                        Disarm(SObj, VarValue, DeviceInUse);
                    }
                    else if (SObj.Owner == SendObj.tagOwner.InternalUseTransaction || (SObj.Owner == SendObj.tagOwner.InternalUse))
                    {
                        UpdateStatusInSendArrayInternalUseTransaction(SObj, VarValue, DeviceInUse);
                    }
                    else if (SObj.Owner == SendObj.tagOwner.InternalUseRFLearn)
                    {
                        UpdateStatusInSendArrayInternalUseRFLearn(SObj, VarValue, DeviceInUse);
                    }
                    else if (SObj.Owner == SendObj.tagOwner.ReplayPanel)
                    {
                        // A ReplayPanel reply removes its command only in send-and-forget mode.
                        // Other modes leave the command queued.
                        if (SObj.OperationMode == SendObj.tagOperationMode.SendAndForget)
                        {
                            cmdForSend.Remove(SObj, CommandPacketID);
                        }
                    }
                    else if ((SObj.Owner == SendObj.tagOwner.SerialNumberLearn) ||
                                (SObj.Owner == SendObj.tagOwner.SerialNumberDelete) ||
                                (SObj.Owner == SendObj.tagOwner.SerialNumberIdentification))
                    {
                        UpdateStatusInSendArrayLernDeviceSerialNumber(SObj, VarValue, DeviceInUse);
                    }
                    else if ((SObj.Owner == SendObj.tagOwner.SirenDiagnostic) ||
                                (SObj.Owner == SendObj.tagOwner.PowerSupplyDiagnostic) ||
                                (SObj.Owner == SendObj.tagOwner.ZoneExpanderDiagnostic) ||
                                (SObj.Owner == SendObj.tagOwner.BusDetectorDiagnostic) ||
                                (SObj.Owner == SendObj.tagOwner.DoorOpenerDiagnostic))
                    {
                        // The start commands of the bus tests and of the wireless noise tests
                        // are answered with an ACK, taken here. Other diagnostic commands that are
                        // not wait-until-success get no handling and stay queued.
                        if (SObj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess)
                        {
                            // Wait-until-success diagnostics are tested before the ACK prefixes,
                            // so a command in that mode never reaches AckReplay even when its name
                            // matches one of those prefixes.
                            WaitUntillSuccess(SObj, VarValue, DeviceInUse, 60);
                        }
                        else if (SObj.VarName.StartsWith("DSSRN") ||
                                 SObj.VarName.StartsWith("DSPSU") ||
                                 SObj.VarName.StartsWith("DSZEP") ||
                                 SObj.VarName.StartsWith("DSBZSD") ||
                                 SObj.VarName.StartsWith("DSDR") ||
                                 SObj.VarName.StartsWith("ZNNOISE") ||
                                 SObj.VarName.StartsWith("KPNOISE") ||
                                 SObj.VarName.StartsWith("KFNOISE") ||
                                 SObj.VarName.StartsWith("SRNNOISE") ||
                                 SObj.VarName.StartsWith("RPTNOISE"))
                        {
                            AckReplay(SObj, VarValue, DeviceInUse);
                        }
                    }
                    else
                    {
                        UpdateStatusInSendArrayGeneral(SObj, VarValue, VarCmdText, DeviceInUse);
                    }
                }
                else
                {
                    // The warning records the reply's command text so that unmatched replies can
                    // be traced. The queue is left untouched.
                    string warningText = "";
                    if (SObj != null)
                    {
                        warningText = string.Format("Obj Not Found {0}, SObj != null", SObj.VarName);
                    }
                    else
                    {
                        warningText = string.Format("Obj Not Found {0}, SObj = null", VarCmdText);
                    }
                    _ralnotixLoggingClass.DrvLog.Warning(FuncName, warningText);
                }
            }
            catch (System.Exception err)
            {
                StackTrace savedStackTrace = new StackTrace(new StackFrame(true));
                StackFrame savedStackFrame = savedStackTrace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)savedStackFrame.GetFileLineNumber(), err.Message.ToString());
            }
            finally
            {
                if (monitorTaken)
                    System.Threading.Monitor.Exit(SyncParam);
            }
            return 0;
        }
        /// <summary>
        /// Handles replies for serial-number learn, delete and identification. Each
        /// accessory-specific reply is converted into _LernList and removed from the queue. Any
        /// other reply of these owners is treated as the closing step: it publishes the collected
        /// _LernList in a Done notification and leaves programming mode. _LernList therefore
        /// carries state between calls, from the reply that fills it to the one that reports it.
        /// </summary>
        private void UpdateStatusInSendArrayLernDeviceSerialNumber(SendObj SObj, string VarValue, Device DeviceInUse)
        {
            try
            {
                // An unknown signature throws here before any branch runs. The catch logs the
                // error, and SObj stays queued.
                TagSignature ePanelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                string tempStr = string.Empty;
                Command variant = null;
                // Branches match by name prefix in order, and the first one that fits is used.
                if (SObj.VarName.StartsWith(DeviceInUse.Predefine.ZoneSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.ZoneSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.SirenSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.SirenSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.KeypadSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.KeypadSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.KeyfobSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.KeyfobSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.IOSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.IOSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.RepeaterSerialNumber.VariantName))
                {
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.RepeaterSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(DeviceInUse.Predefine.DoorLockSerialNumber.VariantName) && ePanelSignature == TagSignature.RW332)
                {
                    // Door-lock serial numbers are taken only on the RW332 signature. Elsewhere
                    // such a reply falls through to the later branches.
                    tempStr = BuildRFAllocatedString(DeviceInUse.Predefine.DoorLockSerialNumber.VariantName, SObj);
                    _LernList = Command2VarRFAllocation(tempStr, SObj, tagOperationType.RFSerialNumberLearn);
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else if (SObj.VarName.StartsWith(CommandsText.DeleteWirelessDetector))
                {
                    if (VarValue != null)
                    {
                        // For the reply "3,7,12", DeleteDetectorList becomes [3, 7, 12] and
                        // AllocMultiDeviceCount becomes 3. Index is the command's Offset minus
                        // one, so an Offset of 1 gives 0.
                        variant = DeviceInUse.GetCommand(SObj.VarName);
                        LernRFArgs lernRfArgs = new LernRFArgs();
                        lernRfArgs.SN = EMPTY_SN_STRING;
                        lernRfArgs.Type = tagAgilityDeviceID.TwoWayZone;
                        lernRfArgs.Index = variant.Offset - 1;
                        // int.Parse throws on an empty or non-numeric field such as "3,,7". The
                        // catch then logs the error, and the remove below doesn't run.
                        lernRfArgs.DeleteDetectorList = VarValue.Split(',').Select(int.Parse).ToList();
                        lernRfArgs.AllocMultiDeviceCount = lernRfArgs.DeleteDetectorList.Count;

                        _LernList = new List<Object>() { lernRfArgs };
                    }
                    else
                    {
                        _ralnotixLoggingClass.DrvLog.Error(@"delete zone - DELZONE - VarValue = null ", MethodBase.GetCurrentMethod().Name);
                    }
                    cmdForSend.Remove(SObj, CommandPacketID);
                }
                else
                {
                    // Only a first entry of type LernRFArgs is reported. An empty or differently
                    // typed list skips the notification, but the command is still removed and
                    // programming mode is still reset.
                    if (_LernList != null && _LernList.Count > 0)
                    {
                        LernRFArgs lernRfArgs = _LernList[0] as LernRFArgs;
                        if (lernRfArgs != null)
                        {
                            tagOperationType OperationType = tagOperationType.None;
                            switch (SObj.Owner)
                            {
                                case SendObj.tagOwner.SerialNumberLearn:
                                    OperationType = tagOperationType.RFSerialNumberLearn;
                                    break;
                                case SendObj.tagOwner.SerialNumberDelete:
                                    OperationType = tagOperationType.RFDeleteAccessory;
                                    break;
                                case SendObj.tagOwner.SerialNumberIdentification:
                                    OperationType = tagOperationType.RFIdentification;
                                    break;
                                default:
                                    _ralnotixLoggingClass.DrvLog.Error(@"default case ", MethodBase.GetCurrentMethod().Name);
                                    break;
                            }
                            // An owner outside the three cases is logged and raises no
                            // notification.
                            if (OperationType != tagOperationType.None)
                            {
                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRFScreen, OperationType, tagPanelStatus.Done, _LernList));
                            }
                        }
                    }
                    cmdForSend.Remove(SObj, CommandPacketID);
                    SystemInProgMode = tagPanelProgMode.NoProgMode;
                }
            }
            catch (System.Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Constant separator characters. The getters read no state, so every call returns the same
        /// value.
        /// </summary>
        public char GetReadSign()
        {
            return '?';
        }
        public char GetWriteSign()
        {
            return '=';
        }
        public char GetStarSign()
        {
            return '*';
        }
        public char GetVTabSign()
        {
            return '\v';
        }
        public char GetHTabSign()
        {
            return '\t';
        }
        public char GetANDSign()
        {
            return '&';
        }
        public char GetUsSign()
        {
            // 0x1F is the ASCII unit separator control character.
            return (char)'\x001F';
        }
        /// <summary>
        /// Forwards to the one-argument SendBundle and returns 0 whatever the outcome.
        /// </summary>
        public int SendBundle(Bundle ArmBundle, SendObj.tagOperationMode OperationMode)
        {
            int retVal = 0;
            SendBundle(ArmBundle);
            return retVal;
        }
        /// <summary>
        /// Program start, program stop and test mode commands are added as items. A pos of 0 or
        /// more inserts at that position, and -1 appends. Another negative pos or a null value
        /// adds nothing. The save command is inserted, without a value, at a pos of 0 or more. A
        /// transaction value of "1" sets the programming mode without adding an item. Any
        /// exception returns -1.
        /// </summary>
        public int Add2Bundle(ref Bundle bn, int pos, String cmdText, String cmdVal)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            int retVal = 0;
            try
            {
                if (cmdText == _STRING_PROG_START || cmdText == _STRING_PROG_STOP || cmdText == _STRING_TEST_MODE)
                {
                    if (cmdVal != null)
                    {
                        Command variant = DeviceInUse.GetCommand(cmdText);
                        if (variant != null)
                        {
                            if (cmdText == _STRING_PROG_START)
                            {
                                // Only the program-start command is logged with its insert
                                // position.
                                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 3825, string.Format("{0} inserted at pos {1}", cmdText, pos.ToString()));
                            }
                            VariantItem Varib = new VariantItem(variant.VariantName);
                            if ((Varib != null) && (pos >= 0))
                            {
                                Varib.Value = cmdVal;
                                bn.InsertItem(pos, Varib);
                            }
                            else if ((Varib != null) && (pos == -1))
                            {
                                Varib.Value = cmdVal;
                                bn.Add(Varib);
                            }
                        }
                    }
                }
                else if (cmdText == DeviceInUse.Predefine.Transaction.VariantName)
                {
                    // cmdVal isn't null-checked on this path, so a null value throws and the
                    // method returns -1. Leading white space is trimmed, so " 1" also sets the
                    // mode.
                    if (cmdVal.TrimStart(new char[] { }) == "1")
                    {
                        SystemInProgMode = tagPanelProgMode.WeSet;
                    }
                }
                // This is a separate if rather than part of the chain above, and it compares
                // cmdText with the name that GetCommand resolves for the predefined save command.
                if ((cmdText == DeviceInUse.GetCommand(DeviceInUse.Predefine.Save.VariantName).VariantName))
                {
                    Command variant = DeviceInUse.GetCommand(DeviceInUse.Predefine.Save.VariantName);
                    if (variant != null)
                    {
                        VariantItem Varib = new VariantItem(variant.VariantName);
                        if ((Varib != null) && (pos >= 0))
                        {
                            Varib.Value = null;
                            bn.InsertItem(pos, Varib);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.Error(ex, FuncName);
                retVal = -1;
            }
            return retVal;
        }

        /// <summary>
        /// Raises an error event carrying the bundle and an Interruption built from ErrID, except
        /// for disconnect bundles. Both logs receive the text in every case, so a disconnect
        /// failure is recorded without being reported to listeners.
        /// </summary>
        private void ErrorSendBundle(Bundle SendBundle, String FuncName, String ErrorText, tagErrorId ErrID)
        {
            if (SendBundle.Destination != tagBundleDestination.Disconnect)
            {
                localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(SendBundle,
                    ErrorText,
                    new Interruption(ErrID)));
            }

            _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, 0, ErrorText);
            _ralnotixLoggingClass.ApplLog.Warning(ErrorText);
        }
        /// <summary>
        /// Overwrites every item with the device's default value and marks it Success, then returns
        /// the same bundle. A null bundle or a null device leaves the bundle unchanged. An
        /// exception partway through leaves the earlier items already changed, because the loop
        /// isn't undone.
        /// </summary>
        private Bundle SetBundleToDefaultValues(Bundle SendBundle)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                if (SendBundle != null && DeviceInUse != null)
                {
                    foreach (VariantItem item in SendBundle.Items)
                    {
                        item.Value = DeviceInUse.GetDefaultValue(item.VariantName);
                        item.Status = tagVariantStatus.Success;
                    }
                }
            }
            catch (System.Exception ex)
            {
                StackTrace savedStackTrace = new StackTrace(new StackFrame(true));
                StackFrame savedStackFrame = savedStackTrace.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)savedStackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
            return SendBundle;
        }
    }
}
