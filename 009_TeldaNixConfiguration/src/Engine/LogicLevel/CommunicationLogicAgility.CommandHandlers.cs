/*
 * Turns panel replies to queued commands into bundle status updates, queue removals, notifications
 * and errors. Arm and Disarm record the reply on the item of the bundle named by the command. Once
 * no command of that owner is left in cmdForSend, they build one ArmDisarmArgs per item for every
 * bundle on the same screen, send a single notification and drop those bundles from
 * LocalBundleList. Transaction tracks entry to and exit from programming mode through
 * SystemInProgMode. WaitUntillSuccess, AckReplay and Transaction keep a failing command queued and
 * count RetryCount until a timeout or retry limit makes them give up with an error. The
 * UpdateStatusInSendArray methods are per-owner dispatchers that pick one of these handlers, and
 * the first test that matches wins.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Schema;
using System.Configuration;
using System.Resources;
using Microsoft.Win32;
using System.Diagnostics;
using System.Threading;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, System.IDisposable
    {
        #region Private Methods
        /// <summary>
        /// Finds the screen of the bundle whose Id equals SObj.VarBundleID, then sends one DoorLock
        /// notification. The notification carries Error or Done and a single "name=value" string,
        /// for example VarName "Lock1" with VarValue 1 gives "Lock1=1". If no bundle matches, the
        /// notification goes out with Guid.Empty as the screen. The command is not removed from
        /// cmdForSend here.
        /// </summary>
        private void SuccessDoorLockAction(SendObj SObj, Boolean isError)
        {
            try
            {
                Guid screenGuid = Guid.Empty;
                //Get the ScreenGuid to return from teh bundle:
                foreach (Bundle bund in LocalBundleList)
                {
                    if (bund.Id == SObj.VarBundleID)
                    {
                        screenGuid = bund.Header.ScreenId;
                        break;
                    }
                }
                tagPanelStatus Status = isError ? tagPanelStatus.Error : tagPanelStatus.Done;
                //Build the Message to return:
                List<object> outputArgs = new List<object>();
                outputArgs.Add(System.String.Format("{0}={1}", SObj.VarName, SObj.VarValue));
                //Send the Notification:
                this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(screenGuid, tagOperationType.DoorLock, Status, outputArgs));
            }
            catch (System.Exception ex)
            {
                // The frame is built inside the catch block, so the line number logged is the one
                // in this handler, not the line that threw. It is 0 when no symbol file is
                // available. The exception is only logged and never rethrown.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Applies one panel reply to an arm command. The first bundle with the command's bundle id
        /// gets its item for SObj.VarCmd set to Success or Error, and the command leaves the queue.
        /// Only when no InternalUseArm command remains queued is the result for the whole screen
        /// reported, so a multi-partition arm yields one notification after the last reply.
        /// </summary>
        private void Arm(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            try
            {
                //Set Each Bundle Item Status;
                foreach (Bundle bundle in LocalBundleList)
                {
                    if (bundle.Id != SObj.VarBundleID) continue;
                    // Both sides are lowercased, so "ack" and "ACK" both count as success. A null
                    // or empty reply counts as failure.
                    if ((!System.String.IsNullOrEmpty(VarValue)) && (VarValue.ToString().ToLower() == CommandsText.CommandACK.ToLower()))
                        // Panel response with ACK, mark all items as successful.
                        bundle.SetStatus(SObj.VarCmd, tagVariantStatus.Success);
                    else // Command failed, mark all items as failed.
                        bundle.SetStatus(SObj.VarCmd, tagVariantStatus.Error);

                    // ItemCountDown is decremented only while positive, so it never goes below
                    // zero. Either way the loop ends at the first matching bundle.
                    if (bundle.ItemCountDown <= 0) break;
                    bundle.ItemCountDown--;
                    break;
                }

                //Packet is done, remove current element
                cmdForSend.Remove(SObj, CommandPacketID);
                //Check if All commands Are really done:
                if (cmdForSend.CountByOwner(SendObj.tagOwner.InternalUseArm) == 0)
                {
                    // If no bundle has the command's id, screenGuid stays Guid.Empty. In that case
                    // the next loop gathers the bundles whose ScreenId is Guid.Empty.
                    Guid screenGuid = Guid.Empty;
                    //Get the ScreenGuid to return from teh bundle:
                    foreach (Bundle bundle in LocalBundleList)
                    {
                        if (bundle.Id == SObj.VarBundleID)
                        {
                            screenGuid = bundle.Header.ScreenId;
                            break;
                        }
                    }
                    //Get All Bundles by the ScreenId:
                    List<Bundle> allbundles = new List<Bundle>();
                    foreach (Bundle bundle in LocalBundleList)
                    {
                        // Collects every bundle of the screen, not just the one answered. With two
                        // bundles on a screen holding item values "1","3" and "2", three
                        // ArmDisarmArgs follow, with partitions 1, 3 and 2.
                        if (bundle.Header.ScreenId == screenGuid) allbundles.Add(bundle);
                    }
                    //Build the Message to return:
                    List<object> outputArgs = new List<object>();
                    //Go all over all bndles and build the Driver arguments:
                    foreach (Bundle bundle in allbundles)
                    {
                        for (int p = 0; p < bundle.ItemsCount(); p++)
                        {
                            ArmDisarmArgs outputArg = new ArmDisarmArgs();
                            // Any item whose status is not Success gets a general device error,
                            // including items that never received a reply. The notification below
                            // still says Armed, so per-partition failure is carried only in
                            // LastError.
                            if (bundle.Items[p].Status != tagVariantStatus.Success)
                                outputArg.LastError = new Interruption(tagErrorId.Engine_DeviceGeneralError);
                            // Item values must parse as Int16. A non-numeric value throws into the
                            // catch, and then no notification is sent and the bundles stay in
                            // LocalBundleList.
                            outputArg.Partition = Convert.ToInt16(bundle.Items[p].Value);
                            outputArgs.Add(outputArg);
                        }
                    }

                    //Hold the current bundle/area control:
                    foreach (Bundle bundle in LocalBundleList)
                    {
                        // LocalBundleList has not changed since the first lookup, so this resolves
                        // to the same screenGuid.
                        if (bundle.Id == SObj.VarBundleID)
                        {
                            screenGuid = bundle.Header.ScreenId;
                            break;
                        }
                    }
                    //Send the Notification:
                    this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(screenGuid, tagOperationType.Arm, tagPanelStatus.Armed, outputArgs));
                    //Free all bundles on screen:
                    foreach (Bundle bbndle in allbundles)
                    {
                        // The loop walks the separate allbundles list, so removing from
                        // LocalBundleList does not disturb the enumeration. Every entry already
                        // matches screenGuid.
                        if (bbndle.Header.ScreenId == screenGuid) LocalBundleList.Remove(bbndle);
                    }
                }

            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Mirrors Arm for disarm replies, with three differences. It returns early while
        /// InternalUseDisarm commands remain queued. It tolerates bundles without a Header. It
        /// reports tagPanelStatus.Ready.
        /// </summary>
        private void Disarm(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            try
            {
                //Set Each Bundle Item Status;
                foreach (Bundle bundle in LocalBundleList)
                {
                    // Only the first bundle whose Id matches is updated. The reply rule is the
                    // same case-insensitive ACK test used by Arm.
                    if (bundle.Id != SObj.VarBundleID) continue;
                    if ((!System.String.IsNullOrEmpty(VarValue)) && (VarValue.ToString().ToLower() == CommandsText.CommandACK.ToLower()))
                        // Panel response with ACK, mark all items as successful.
                        bundle.SetStatus(SObj.VarCmd, tagVariantStatus.Success);
                    else // Command failed, mark all items as failed.
                        bundle.SetStatus(SObj.VarCmd, tagVariantStatus.Error);

                    if (bundle.ItemCountDown <= 0) break;
                    bundle.ItemCountDown--;
                    break;
                }

                //Packet is done, remove current element
                cmdForSend.Remove(SObj, CommandPacketID);

                //Check if All commands Are really done:
                if (cmdForSend.CountByOwner(SendObj.tagOwner.InternalUseDisarm) > 0) return;

                Guid screenGuid = Guid.Empty;
                //Get the ScreenGuid to return from teh bundle:
                foreach (Bundle bundle in LocalBundleList)
                {
                    if (bundle.Id == SObj.VarBundleID)
                    {
                        //NetworLoginControl setup from Installation Stage2  When No devices found yet bundle header not exist.
                        if (bundle.Header == null)
                        {
                            break;
                        }
                        screenGuid = bundle.Header.ScreenId;
                        break;
                    }
                }
                //Get All Bundles by the ScreenId:
                List<Bundle> allbundles = new List<Bundle>();
                foreach (Bundle bundle in LocalBundleList)
                {
                    // Bundles without a Header are skipped here, so they are neither reported nor
                    // removed below.
                    if (bundle.Header != null && bundle.Header.ScreenId == screenGuid) allbundles.Add(bundle);
                }
                //Build the Message to return:
                List<object> outputArgs = new List<object>();
                //Go all over all bndles and build the Driver arguments:
                foreach (Bundle bundle in allbundles)
                {
                    for (int p = 0; p < bundle.ItemsCount(); p++)
                    {
                        ArmDisarmArgs outputArg = new ArmDisarmArgs();
                        // Non-Success items get Engine_DeviceGeneralError. Partition parsing
                        // follows the same Int16 rule as in Arm.
                        if (bundle.Items[p].Status != tagVariantStatus.Success)
                            outputArg.LastError = new Interruption(tagErrorId.Engine_DeviceGeneralError);
                        outputArg.Partition = Convert.ToInt16(bundle.Items[p].Value);
                        outputArgs.Add(outputArg);
                    }
                }

                //Hold the current bundle/area control:
                foreach (Bundle bundle in LocalBundleList)
                {
                    if (bundle.Id == SObj.VarBundleID)
                    {
                        // Same lookup as before, still guarded against a missing Header.
                        if (bundle.Header != null) screenGuid = bundle.Header.ScreenId;
                        break;
                    }
                }
                //Send the Notification:
                this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(screenGuid, tagOperationType.Disarm, tagPanelStatus.Ready, outputArgs));
                //Free all bundles on screen:
                foreach (Bundle bbndle in allbundles)
                {
                    // Every bundle in allbundles passed the Header null check when it was
                    // collected, so Header is non-null here.
                    if (bbndle.Header.ScreenId == screenGuid) LocalBundleList.Remove(bbndle);
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Handles a reply to a command that must be repeated until the panel accepts it. The
        /// signature of DeviceInUse is parsed first; a name not in TagSignature throws and is only
        /// logged, so no reply handling takes place. A reply of "1" or ACK removes the command. A
        /// reply of "2" or "3" to CommandAllocationDone on an RW132, RW232 or RW332 cancels and
        /// raises an allocation error. Any other reply leaves the command queued until TimeOutSec
        /// seconds have passed since its first send.
        /// </summary>
        private void WaitUntillSuccess(SendObj SObj, string VarValue, Data.Device.Device PanelDevice, int TimeOutSec)
        {
            // The method name is resolved once and reused as the log source for both the info and
            // the error log.
            string retVal = FunctionName(MethodInfo.GetCurrentMethod().Name);
            TagSignature tagSignature;

            try
            {
                tagSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                //By defult, always resume send at ones we get a response to commands.
                //In case of a timeout, this flag is intantiate to false to Cancel the command.
                Send.ResumeSend();
                // TrimStart allows leading spaces before "1". ACK is compared with exact case
                // here, unlike in Arm and Disarm. A null VarValue throws into the catch.
                if ((VarValue.TrimStart() == "1") || (VarValue == CommandsText.CommandACK))
                {
                    cmdForSend.Remove(SObj, CommandPacketID);
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(retVal, 0, "Success");
                }
                else if (((VarValue.TrimStart() == "2") || (VarValue.TrimStart() == "3")) && (SObj.VarCmd == CommandsText.CommandAllocationDone) && //only for hold7 and XTL that we support learn!
               ((tagSignature == TagSignature.RW132) || (tagSignature == TagSignature.RW232) || (tagSignature == TagSignature.RW332)))
                {
                    // Cancel runs before the notifications, so the learn screen and the error
                    // listeners are told only after the send is stopped. The RFAutomaticLearn
                    // notification uses the bundle id as its Guid.
                    Cancel();
                    // if SObj.Owner = SendObj.tagOwner.InternalUseRFLearn  the UI need toknow to terminate wait for learn
                    if (SObj.Owner == SendObj.tagOwner.InternalUseRFLearn)
                        this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(SObj.VarBundleID, tagOperationType.RFAutomaticLearn, tagPanelStatus.Error, null));
                    string str = "";
                    // "2" maps to Device_N30_NotEnoughFreeZones and "3" to
                    // Device_N29_AllocationFail. The message text includes both the reply and the
                    // variable name.
                    if (VarValue.TrimStart() == "2")
                    {
                        str = string.Format("Not Enoug hFree Zones - {0} Name {1}", VarValue.ToString(), SObj.VarName.ToString());
                        this.localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Device_N30_NotEnoughFreeZones)));
                    }
                    else if (VarValue.TrimStart() == "3")
                    {
                        str = string.Format("Allocation Fail - {0} Name {1}", VarValue.ToString(), SObj.VarName.ToString());
                        this.localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Device_N29_AllocationFail)));
                    }
        
                }
                else
                {
                    //We wait until the time out is expired or until we get a valid response:
                    if (DateTime.Now.CompareTo(SObj.FirstSendDTime.AddSeconds(TimeOutSec)) < 0)
                    {
                        //Increase the retry count;
                        SObj.RetryCount++;
                        //Take 500mSec Brake for waiting:
                        Thread.Sleep(500);
                    }
                    //Time is Over, We timeout:
                    else
                    {
                        // Once the deadline passes, the timeout path mirrors the allocation
                        // failure: it cancels, ends an RF learn wait and raises Engine_Timeout.
                        // For example, with TimeOutSec 60 and a first send at 12:00:00, replies up
                        // to 12:01:00 only sleep 500 ms and raise RetryCount. DateTime.Now is
                        // local time, so a clock change shifts the deadline.
                        Cancel();
                        if (SObj.Owner == SendObj.tagOwner.InternalUseRFLearn) //in case SObj.Owner = SendObj.tagOwner.InternalUseRFLearn the UI need to knoe to terminate wait for learn
                            this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(SObj.VarBundleID, tagOperationType.RFAutomaticLearn, tagPanelStatus.Error, null));
                        string str = "";
                        str = string.Format("Panel Time Out on Value {0} Name {1}", VarValue.ToString(), SObj.VarName.ToString());
                        this.localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Engine_Timeout)));
                    }
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(retVal, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        
        /// <summary>
        /// Handles replies to the programming-mode transaction and save commands. An ACK to a
        /// command with no value just removes it. An ACK to value "1" enters programming mode. An
        /// ACK to "0" or "2" leaves it and may finish the current download. A non-ACK reply is
        /// mapped with GetError. This method has no try block, so exceptions reach the caller.
        /// </summary>
        private void Transaction(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            string retVal = FunctionName(MethodInfo.GetCurrentMethod().Name);

            //First distinguish between sets and Gets.
            if (VarValue == CommandsText.CommandACK)
            {
                //this is a -SET command, we no longer need it.
                if (SObj.VarValue == null)
                {    //Packet is done, remove current element
                    // A command sent without a value is a plain set, so the ACK alone completes
                    // it.
                    cmdForSend.Remove(SObj);
                    return;
                }
                //We set the panel in programming mode...
                if (SObj.VarValue.ToString().TrimStart() == "1")
                {
                    cmdForSend.Remove(SObj);
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(retVal, 0, "Into PROG Mode");
                    // WeSet records that this engine put the panel into programming mode.
                    // Suspended commands are released only after that, so they are not sent while
                    // the panel is still in user mode.
                    SystemInProgMode = tagPanelProgMode.WeSet;
                    cmdForSend.UnSuspendAllCommands();
                }
                //...or USER mode...
                else if (SObj.VarValue.ToString().TrimStart() == "0" ||
                    SObj.VarValue.ToString().TrimStart() == "2")
                {
                    // SetExitProgramming runs before SystemInProgMode is cleared, so the exit step
                    // still sees the old mode.
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(retVal, 0, "Out Of PROG mode");
                    SetExitProgramming();
                    SystemInProgMode = tagPanelProgMode.NoProgMode;
                    if (SObj.VarValue.ToString().TrimStart() == "1")
                    {
                        cmdForSend.Remove(SObj);
                    }
                    else
                    {
                        UpdateStatusInSendArrayGeneral(SObj, VarValue, SObj.VarName, PanelDevice);
                    }
                    
                    //Clean this command. optimizationkey
                    if (cmdForSend.Count() > 0)
                    {
                        // Finds the first queued command with the same command text and passes its
                        // position to RemoveUntilPosition. A position of -1 means it was not found
                        // and nothing is removed.
                        SendObj tmpobj = cmdForSend.GetObjByCommandText(SObj.VarCmd.ToString());
                        if (tmpobj != null)
                        {
                            int nPosition = cmdForSend.GetPositionByObj(tmpobj);
                            if (nPosition != -1)
                                cmdForSend.RemoveUntilPosition(nPosition);
                        }
                    }
                    //If this is the end of this download, Call BundleDone()
                    if (FinishMessageFlag == tagFinishTaskStatus.TaskInProgress)
                    {
                        //Remove the bundle sent from list to clean memory
                        CheckandAndReleaseBundleIfNeeded(SObj.VarBundleID);
                        // The progress counters are zeroed before BundleDone, so the next bundle's
                        // percentage starts from nothing. CheckandAndReleaseBundleIfNeeded runs
                        // first, dropping the finished bundle.
                        bundleLastPercent = 0;
                        totalElementsForProcss = 0;
                        totalElementsDoneProcss = 0;
                        BundleDone();
                    }

                }
            }
            else
            {
                // GetError classifies the reply. Unknown means the reply was not a recognised
                // panel error.
                var VarValueToErrorRecord = GetError(VarValue);

                //This is a Get command, the panel response was not ACK
                if (VarValueToErrorRecord.ErrorNum != Engine.Error.Errors.GeneralErrorObj.tagAgilityError.Unknown)
                {
                    //If we got a transaction request to user mode we check it it's required.
                    if ((SObj.VarValue != null) && ((SObj.VarValue.ToString().TrimStart() == "0") ||
                        (SObj.VarValue.ToString().TrimStart() == "2")) &&
                        (VarValueToErrorRecord.ErrorNum == Engine.Error.Errors.GeneralErrorObj.tagAgilityError.SystemInUserMode))
                    {
                        // A request for user mode that gets "already in user mode" has nothing
                        // left to do, so it is treated as done. SystemInProgMode is not changed on
                        // this path.
                        cmdForSend.Remove(SObj, CommandPacketID);
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(retVal, 0, "Already in USER mode");
                    }
                    //If we got a transaction request to program mode we check it it's required.
                    else if ((SObj.VarValue != null) && (SObj.VarValue.ToString().TrimStart() == "1") &&
                        (VarValueToErrorRecord.ErrorNum == Engine.Error.Errors.GeneralErrorObj.tagAgilityError.SystemInProgMode))
                    {
                        // "Already in programming mode" is taken as success and marked WeSet.
                        // Unlike the ACK path, suspended commands are not released here. Other
                        // recognised errors fall through both tests and leave the command queued
                        // unchanged.
                        SystemInProgMode = tagPanelProgMode.WeSet;
                        cmdForSend.Remove(SObj, CommandPacketID);
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(retVal, 0, "Already in PROG mode");
                    }
                }
                //This is any other GET command we have failed.
                else 
                {
                    // An unrecognised reply is tolerated twice. Starting from RetryCount 0, the
                    // first two bad replies raise it to 1 and 2, and the third removes the command
                    // and raises Engine_DeviceWriteError.
                    if (SObj.RetryCount < 2)
                    {
                        SObj.RetryCount++;
                        return;
                    }
                    else
                    {
                        cmdForSend.Remove(SObj, CommandPacketID);
                        string str = string.Format("Panel Transaction Error on Value {0} Name {1}", VarValue.ToString(), SObj.VarName.ToString());
                        this.localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Engine_DeviceWriteError)));
                    }
                }
            }
        }

        /// <summary>
        /// Handles replies to plain set commands. ACK removes the command. An unrecognised reply is
        /// retried until RetryCount reaches 2, then dropped with Engine_DeviceWriteError. A
        /// recognised panel error leaves the command queued and untouched.
        /// </summary>
        private void AckReplay(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            string retVal = FunctionName(MethodInfo.GetCurrentMethod().Name);

            //Panel replied that sucseed to set value
            if (VarValue == CommandsText.CommandACK)
            {
                // Removal passes CommandPacketID, as most handlers here do.
                cmdForSend.Remove(SObj, CommandPacketID);
            }
            else //Error from panel
            {
                var VarValueToErrorRecord = GetError(VarValue);

                //Error from panel
                if (VarValueToErrorRecord.ErrorNum == Engine.Error.Errors.GeneralErrorObj.tagAgilityError.Unknown)
                {
                    if (SObj.RetryCount < 2)
                    {
                        SObj.RetryCount++;
                        return;
                    }
                    else
                    {
                        cmdForSend.Remove(SObj, CommandPacketID);
                        string str = string.Format("Panel Error on Value {0} Name {1}", VarValue, SObj.VarName);
                        this.localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, str, new Interruption(tagErrorId.Engine_DeviceWriteError)));
                    }
                }
            }
        }

        /// <summary>
        /// The idle keep-alive command is always removed and the progress percentage is reset. If
        /// the command had been marked Error, meaning the panel never answered it, the link is
        /// reported as disconnected.
        /// </summary>
        private void IDLEPacket(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            string retVal = FunctionName(MethodInfo.GetCurrentMethod().Name);

            cmdForSend.Remove(SObj, CommandPacketID);

            bundleLastPercent = 0;

            if (SObj.Status == SendObj.tagSentObjStatus.Error)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(retVal, 0, "No Response from panel to IDLE");
                SendDisconnected();
            }
        }
        #endregion    

        #region Interface Methods
        /// <summary>
        /// Removes the queued command with the given packet id and returns what cmdForSend.Remove
        /// returns. If no queued command has that id, the id is freed and -1 is returned. If
        /// cmdForSend is null, -1 is returned and no id is freed.
        /// </summary>
        public int RemoveCommand(int commandPacketID)
        {
            if (cmdForSend != null)
            {
                SendObj tmpItem = cmdForSend.GetbyCmdID(commandPacketID);
                if (tmpItem != null)
                {
                    return cmdForSend.Remove(tmpItem);
                }

                FreePacketID(commandPacketID);
            }

            return -1;
        }
        #endregion

        #region Command Handler Methods

        /// <summary>
        /// Handles the reply to a connect command. Nothing more happens unless Connect accepts the
        /// reply. The first bundle with the command's bundle id is reported as connected and
        /// dropped, but only if its destination is Connect and no queued command still refers to
        /// it.
        /// </summary>
        private void UpdateStatusInSendArrayConnect(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            if (SObj != null)
            {
                if (Connect(SObj, VarValue, PanelDevice) == false)
                    return;

                List<Bundle> arrBndleToRemove = new List<Bundle>();
                foreach (Bundle bndle in LocalBundleList)
                {
                    if (bndle.Id != SObj.VarBundleID) continue;

                    // The loop breaks rather than continuing, so a bundle still waiting on
                    // commands is left alone and any later bundle with the same id is not
                    // examined.
                    if (bndle.Destination != tagBundleDestination.Connect || cmdForSend.GetbyBundleID(bndle.Id) != null) break;

                    SendConnected(bndle);

                    //put the item in list so after foreach we can remove all 
                    arrBndleToRemove.Add(bndle);                    
                    break;
                }
                //Remove all
                foreach (Bundle bndle in arrBndleToRemove)
                {
                    // Removal happens after the first loop, so LocalBundleList is not changed
                    // while it is being enumerated.
                    LocalBundleList.Remove(bndle);
                }
            }
        }

        /// <summary>
        /// Removes the callback command. If LocalBundleList is not empty, it resets the delegate
        /// engine, reports a CallBack connection status with Guid.Empty and hands only the first
        /// bundle to SendCallback. With an empty list, only the removal happens.
        /// </summary>
        private void UpdateStatusInSendArrayCallback(SendObj SObj)
        {
            if (SObj != null)
            {
                //Packet is done, remove current element
                cmdForSend.Remove(SObj, CommandPacketID);
                foreach (Bundle bndle in LocalBundleList)
                {
                    // ResetAll comes before AddNotification, so the CallBack status is not cleared
                    // by the reset.
                    localDelegEng.ResetAll();
                    List<object> outputArgs = new List<object>();
                    outputArgs.Add(tagConnectStatus.CallBack);
                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(System.Guid.Empty, tagOperationType.ConnectionStatus, tagPanelStatus.Done, outputArgs));

                    SendCallback(bndle, false);

                    break;
                }
            }
        }

        /// <summary>
        /// Same flow as the callback handler, but it reports NoResponse. The loop body also runs at
        /// most once, for the first bundle.
        /// </summary>
        private void UpdateStatusInSendArrayRemote(SendObj SObj)
        {
            if (SObj != null)
            {
                //Packet is done, remove current element
                cmdForSend.Remove(SObj, CommandPacketID);

                foreach (Bundle bndle in LocalBundleList)
                {
                    localDelegEng.ResetAll();
                    List<object> outputArgs = new List<object>();
                    outputArgs.Add(tagConnectStatus.NoResponse);
                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(System.Guid.Empty, tagOperationType.ConnectionStatus, tagPanelStatus.Done, outputArgs));
                    
                    SendCallback(bndle, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Dispatches replies for RF learn commands. The order matters because the first match
        /// wins. For example, a transaction or save variant goes to Transaction even when its
        /// operation mode is WaitUntillSuccess, and any other WaitUntillSuccess command gets a 60
        /// second window before the allocation name checks are reached. A command no branch matches
        /// is logged and stays in cmdForSend.
        /// </summary>
        private void UpdateStatusInSendArrayInternalUseRFLearn(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            if (SObj != null)
            {
                // The transaction variant is matched by either VarName or VarCmd, while the save
                // variant is matched by VarName only.
                if (SObj.VarName == PanelDevice.Predefine.Transaction.VariantName || SObj.VarCmd == PanelDevice.Predefine.Transaction.VariantName)
                {
                    Transaction(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.VarName == PanelDevice.Predefine.Save.VariantName)
                {
                    Transaction(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess)
                {
                    WaitUntillSuccess(SObj, VarValue, PanelDevice, 60);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandAllocationRF)
                {//for:ZoneSerialNumber,SirenSerialNumber,KeypadSerialNumber,KeyfobSerialNumber,IOSerialNumber 
                    // Allocation set commands follow the ACK-or-retry rule of AckReplay.
                    AckReplay(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandAllocationRFIdentification)
                {//for:ZoneSerialNumber,SirenSerialNumber,KeypadSerialNumber,KeyfobSerialNumber,IOSerialNumber 
                    AckReplay(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandAllocationError)//for:ZoneSerialNumber,SirenSerialNumber,KeypadSerialNumber,KeyfobSerialNumber,IOSerialNumber 
                {
                    // Only a reply of "1" sends the RF_Rejected notification. The command is
                    // removed whatever the reply.
                    if (VarValue == "1")
                    {
                        RFAllocationErrorNotification(Engine.Error.Errors.GeneralErrorObj.tagAgilityError.RF_Rejected);
                    }
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandAllocationStart)
                {
                    cmdForSend.Remove(SObj, CommandPacketID);                    
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandAllocationBySerialNumber)
                {
                    cmdForSend.Remove(SObj, CommandPacketID);                   
                    return;
                }
                else if (SObj.VarName.StartsWith(PanelDevice.Predefine.ZoneSerialNumber.VariantName.ToString()))
                {//the response made of Up to 5 Words, each one has the following format: Id#LoopReporter#LoopResponder
                    string strRFCompleteRecivedStr = BuildRFAllocatedString(PanelDevice.Predefine.ZoneSerialNumber.VariantName.ToString(), SObj);
                    Command2VarRFAlloc(strRFCompleteRecivedStr, SObj, tagOperationType.RFSerialNumberLearn);// transfer the fming command response to application layer in the required manger  
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.VarName.ToString().StartsWith(PanelDevice.Predefine.SirenSerialNumber.VariantName.ToString()))
                {//the response made of Up to 2 Words, each one has the following format: Id#Loop
                    // Siren serial numbers use the same build-convert-remove path as zones.
                    string strRFCompleteRecivedStr = BuildRFAllocatedString(PanelDevice.Predefine.SirenSerialNumber.VariantName.ToString(), SObj);
                    Command2VarRFAlloc(strRFCompleteRecivedStr, SObj, tagOperationType.RFSerialNumberLearn);// transfer the fming command response to application layer in the required manger   
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;

                }
                else if (SObj.VarName.ToString().StartsWith(PanelDevice.Predefine.KeypadSerialNumber.VariantName.ToString()))
                {//the response made of Up to 1 Words, each one has the following format: Id#Loop
                    // Keypad serial numbers use the same path.
                    string strRFCompleteRecivedStr = BuildRFAllocatedString(PanelDevice.Predefine.KeypadSerialNumber.VariantName.ToString(), SObj);
                    Command2VarRFAlloc(strRFCompleteRecivedStr, SObj, tagOperationType.RFSerialNumberLearn);// transfer the fming command response to application layer in the required manger                     
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.VarName.ToString().StartsWith(PanelDevice.Predefine.KeyfobSerialNumber.VariantName.ToString()))
                {//the response made of Up to 1 Words, each one has the following format: Id#Loop
                    // Keyfob serial numbers use the same path.
                    string strRFCompleteRecivedStr = BuildRFAllocatedString(PanelDevice.Predefine.KeyfobSerialNumber.VariantName.ToString(), SObj);
                    Command2VarRFAlloc(strRFCompleteRecivedStr, SObj, tagOperationType.RFSerialNumberLearn);// transfer the firming command response to application layer in the required manger                     
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.VarName.ToString().StartsWith(PanelDevice.Predefine.IOSerialNumber.VariantName.ToString()))
                {//the response made of Up to 1 Words, each one has the following format: Id#Loop
                    // I/O serial numbers use the same path.
                    string strRFCompleteRecivedStr = BuildRFAllocatedString(PanelDevice.Predefine.IOSerialNumber.VariantName.ToString(), SObj);
                    Command2VarRFAlloc(strRFCompleteRecivedStr, SObj, tagOperationType.RFSerialNumberLearn);// transfer the fming command response to application layer in the required manger  
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if ((DevSpec != null) && (DevSpec.IsInMapForMatch(SObj.VarName)))
                {
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandExistsIO ||
                    SObj.VarName == CommandsText.CommandExistsDoorLock ||
                    SObj.VarName == CommandsText.CommandExistsRepeater)
                {
                    // Existence queries for I/O, door lock and repeater are removed on any reply.
                    // CommandExistsMainMultiZones is not in this list.
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else
                {
                    // The command is logged to both the driver log and the application log, but it
                    // is not removed from the queue.
                    string str = string.Format("Command {0}, Not Attended", SObj.VarName);
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), 3052, str);
                    _ralnotixLoggingClass.ApplLog.Warning(str, FunctionName(MethodInfo.GetCurrentMethod().Name));
                }
            }           
        }

        /// <summary>
        /// Dispatches replies for commands owned by the transaction flow. The order of tests is
        /// transaction or save, device map match, idle packet id, WaitUntillSuccess mode and
        /// existence queries. There is no final else, so a command matching none of them stays
        /// queued with nothing logged.
        /// </summary>
        private void UpdateStatusInSendArrayInternalUseTransaction(SendObj SObj, string VarValue, Data.Device.Device PanelDevice)
        {
            if (SObj != null)
            {
                if ((SObj.VarName == PanelDevice.Predefine.Transaction.VariantName) || (SObj.VarCmd == PanelDevice.Predefine.Transaction.VariantName))
                {
                    Transaction(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.VarCmd == PanelDevice.Predefine.Save.VariantName)
                {
                    Transaction(SObj, VarValue, PanelDevice);
                    return;
                }
                else if ((DevSpec != null) && (DevSpec.IsInMapForMatch(SObj.VarName)))
                {
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
                else if (SObj.CommandID == CommandPacketID.GetIdleID())
                {
                    IDLEPacket(SObj, VarValue, PanelDevice);
                    return;
                }
                else if (SObj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess)
                {
                    WaitUntillSuccess(SObj, VarValue, PanelDevice, 60);
                    return;
                }
                else if (SObj.VarName == CommandsText.CommandExistsIO ||
                    SObj.VarName == CommandsText.CommandExistsDoorLock ||
                    SObj.VarName == CommandsText.CommandExistsMainMultiZones ||
                    SObj.VarName == CommandsText.CommandExistsRepeater)
                {
                    cmdForSend.Remove(SObj, CommandPacketID);
                    return;
                }
            }
        }
        #endregion
    }
}
