/*
 * Trims a bundle of variant items a panel screen does not use, and reports bundles whose transfer
 * is finished. A free map string gives one character per 1-based position, and each '0' position
 * is passed to the device specification, which returns the command names to drop for that screen.
 * Those items are marked successful and given default values by RemoveVar under the SyncParam
 * lock. A bundle is finished through TransferDoneRemoveTransactionCommand, which strips control
 * items and raises the transfer-done event. The file also builds RF allocation strings and raises
 * RF learn error notifications.
 */
namespace TeldaNix.Configuration.Engine.LogicLevel
{
    using TeldaNix.Configuration;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using static TeldaNix.Configuration.Engine.Error.Errors;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Properties;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Management;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;
    using TeldaNix.Configuration.Services.Parsers;

    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        /// <summary>
        /// Finishes a transfer by removing items that should not reach listeners, then raising the
        /// transfer-done event once. Only a non-null bundle with at least one item is handled, so
        /// an empty bundle never raises the event. Any exception is only logged, so callers never
        /// see a failure and the event may not fire.
        /// </summary>
        private void TransferDoneRemoveTransactionCommand(Bundle b)
        {
            try
            {
                if (b != null)
                {
                    if (b.ItemsCount() > 0)
                    {
                        // Both send kinds carry program start and stop markers around the payload,
                        // and both are removed before the bundle is handed on.
                        if (b.Direction == tagOperationDirection.SendTransaction || b.Direction == tagOperationDirection.SendTransactionWithSN)
                        {
                            b.Remove(_STRING_PROG_START);
                            b.Remove(_STRING_PROG_STOP);
                        }
                        else if (b.Direction == tagOperationDirection.SendTest)
                        {
                            b.Remove(_STRING_TEST_MODE);
                            b.Remove(_STRING_TEST_MODE);
                        }
                        else if (b.Direction == tagOperationDirection.Receive)
                        {
                            // On receive, only the listed existence and allocation items are
                            // dropped, and only when the panel returned no value for them; the
                            // same items with a value stay in the bundle.
                            foreach (VariantItem v in b.Items)
                            {
                                if (v.Value == null)
                                {
                                    if (v.VariantName == CommandsText.CommandExistsZones ||
                                        v.VariantName == CommandsText.CommandExistsKeypads ||
                                        v.VariantName == CommandsText.CommandExistsRemoteControl ||
                                        v.VariantName == CommandsText.CommandExistsBusZoneExpanders ||
                                        v.VariantName == CommandsText.CommandExistsSirens ||
                                        v.VariantName == CommandsText.CommandExistsPowerSupply ||
                                        v.VariantName == CommandsText.CommandExistsOutputExpander ||
                                        v.VariantName == CommandsText.CommandExistsWirelessModules ||
                                        v.VariantName == CommandsText.CommandExistsZoneExpander ||
                                        v.VariantName == CommandsText.CommandExistsKeyReader ||
                                        v.VariantName == CommandsText.WirelessDetectorsAllocation ||
                                        v.VariantName == CommandsText.WirelessKeypadsAllocation ||
                                        v.VariantName == CommandsText.BusDetectorsAllocation ||
                                        v.VariantName == CommandsText.WirelessSirenAllocation ||
                                        v.VariantName == CommandsText.CommandExistsSirensAgility ||
                                        v.VariantName == CommandsText.CommandExistsDoorLock ||
                                        v.VariantName == CommandsText.UserAllocation ||
                                        v.VariantName == CommandsText.FollowMeAllocation ||
                                        v.VariantName == CommandsText.CommandExistsMainMultiZones ||
                                        v.VariantName == CommandsText.CommandExistsRepeater ||
                                        v.VariantName == CommandsText.CommandExistsDoorOpener)
                                    {
                                        _ralnotixLoggingClass.ApplLog.Information(string.Format("remove variant item {0} with value = null", v.VariantName), FunctionName(MethodBase.GetCurrentMethod().Name));
                                        b.Remove(v.VariantName);
                                    }
                                }
                            }
                        }
                        // Fires for every direction, including ones not matched above, as long as
                        // the bundle had items on entry.
                        localDelegEng.AddTransferDone(new CommunicationDoneEventHandlerArgs(b));
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(MethodBase.GetCurrentMethod().Name), 654, "bundle name " + b.Tag + ", id " + b.Header.ScreenId.ToString() + " Items " + +b.ItemsCount());
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                // The error is logged with the method name, a position taken from a stack frame
                // built here, and only the exception message.
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        
        /// <summary>
        /// Releases a bundle only when cmdForSend holds no pending SendObj with the bundle's Id.
        /// While a command is still queued for it, nothing happens and the bundle is finished later
        /// by whatever completes that command.
        /// </summary>
        private void CheckandAndReleaseBundleIfNeeded(Bundle Bund)
        {
            try
            {
                if (Bund != null)
                {
                    SendObj cmdExist = this.cmdForSend.GetbyBundleID(Bund.Id);
                    if (cmdExist == null)
                    {
                        TransferDoneRemoveTransactionCommand(Bund);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }
        
        /// <summary>
        /// Treats a variant as handled without sending it: the item is marked Success, one is taken
        /// off the bundle's countdown, and the device's default value is stored if there is one. A
        /// name unknown to DeviceInUse is only logged and the bundle is left unchanged.
        /// </summary>
        private void RemoveVar(Bundle Bund, string Var)
        {
            try
            {
                string cmdName = string.Empty;
                cmdName = string.Format("{0}", Var);

                var cmd = DeviceInUse.GetCommand(cmdName);
                if (cmd != null)
                {
                    Bund.SetStatus(cmdName, tagVariantStatus.Success);
                
                    // The guard keeps ItemCountDown from going below zero when more items are
                    // skipped than were counted.
                    if (Bund.ItemCountDown > 0) Bund.ItemCountDown--;
                    var value = DeviceInUse.GetDefaultValue(cmd);
                    if (value != null) Bund.SetValue(cmdName, value);

                    // The post-increment tests the old value, so the GUI is given time on the 1st,
                    // 301st, 601st call and so on. The counter lives on the instance and is not
                    // reset here.
                    if ((totalElementsDoneProcss++ % 300) == 0) GUI.WaitProcess(0);
                }
                else _ralnotixLoggingClass.DrvLog.WriteLogInfo("RemoveVar", 1, string.Format("NOT exist in cmdForSend {0}", Var));
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns how many commands for one screen position were found in the bundle and passed to
        /// RemoveVar. It returns 0 when DevSpec is missing, the bundle is null, receive
        /// optimization is off, or the position has no remove list.
        /// </summary>
        private int UpdateAndFreeAllUnUseVar(Bundle Bund, string ScreenName, int Id)
        {
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            int RemoveCommandsCount = 0;
            bool lockTaken = false;
            
            try
            {
                // With an infinite timeout TryEnter blocks until the lock is held, so lockTaken is
                // only false if the call throws. The flag makes the finally release the lock only
                // when it was taken.
                lockTaken = Monitor.TryEnter(SyncParam, Timeout.Infinite);

                // This early return still runs the finally block, so the lock is released.
                if (DevSpec == null) { _ralnotixLoggingClass.ApplLog.Error("Xml file not loaded", functionName); return 0; }
                   
                if (Bund != null)
                {
                    if (Settings.Default.EnableReceiveOptimization)
                    {
                        var CommandsToRemove = DevSpec.GetScreenRemoveCommandsByName(ScreenName, Id);
                        if (CommandsToRemove != null)
                        {
                            foreach (string r in CommandsToRemove)
                            {
                                // Names the screen lists that are not in this bundle are skipped
                                // and not counted.
                                if (Bund.GetItem(r) != null)
                                {
                                    RemoveVar(Bund, r);
                                    RemoveCommandsCount++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                if (lockTaken) Monitor.Exit(SyncParam);
            }
            return RemoveCommandsCount;
        }
        
        /// <summary>
        /// Thread entry point that takes a RemoveUnUseCommandInput and processes each '0' in its
        /// free map as a 1-based position. For example, FreeMap "1001" clears positions 2 and 3. An
        /// argument of any other exact type does nothing but still signals the first worker handle.
        /// </summary>
        private void RemoveUnUsecommandsThreadMethod(Object InObj)
        {
            int counter = 1;  // 1 based
            int RemoveCommandsCount = 0;

            try
            {
                // Compares the exact runtime type, so a subclass of RemoveUnUseCommandInput is not
                // accepted. A null argument throws here and goes to the catch.
                if (InObj.GetType() == typeof(RemoveUnUseCommandInput))
                {
                    RemoveUnUseCommandInput p = (RemoveUnUseCommandInput)InObj;

                    if (p.Bund != null)
                    {
                        foreach (char t in p.FreeMap)
                        {
                            if (t == '0')
                            {
                                UpdateAndFreeAllUnUseVar(p.Bund, p.ScreenName, counter);
                                // Counts positions, not the commands removed; the return value of
                                // UpdateAndFreeAllUnUseVar is not used.
                                RemoveCommandsCount++;
                            }
                            counter++;
                        }

                        // When no position is marked present, nothing in the bundle is needed, so
                        // it is released at once if no command for it is still queued.
                        if (p.FreeMap.IndexOf('1') == -1)
                        {
                            string s = string.Empty;
                            s = string.Format("No in device");
                            _ralnotixLoggingClass.ApplLog.Information(s);
                            CheckandAndReleaseBundleIfNeeded(p.Bund);
                        }
                    }
                }
                // Signals that the work is done. It is skipped when an exception is caught, so any
                // waiter on this handle is not released in that case.
                WorkerThreadStatusHandles[0].Set();
            }

            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }

        }
        
        /// <summary>
        /// Same per-position cleanup as the thread method, but the free map is first converted by
        /// Command2VarNibble and the positions are taken from that result. It does not release the
        /// bundle. It signals the first worker handle even when Bund is null.
        /// </summary>
        public void RemoveUnUsecommandsThreadMethodNew(Bundle Bund, string FreeMap, string ScreenName)
        {
            int counter = 1;  // 1 based
            int RemoveCommandsCount = 0;
            bool checkIfNeedItem = false;

            try
            {
                string RemLastDigits = Command2VarNibble(FreeMap);

                if (Bund != null)
                {
                    foreach (char t in RemLastDigits)
                    {
                        if (t == '0')
                        {
                            UpdateAndFreeAllUnUseVar(Bund, ScreenName, counter);
                            RemoveCommandsCount++;
                        }
                        else checkIfNeedItem = true;
                        counter++;
                    }
                    if (checkIfNeedItem == true)
                    {
                        string s = string.Empty;
                        s = string.Format("No in device");
                        _ralnotixLoggingClass.ApplLog.Information(s);
                    }

                }

                WorkerThreadStatusHandles[0].Set();
            }

            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }

        }

        /// <summary>
        /// For each '0' position in FreeMap, removes that screen's remove-list commands from
        /// optbundle and marks the same names handled in allbundle through RemoveVar. Both bundles
        /// change together under SyncParam, so what is left in optbundle is still to be sent while
        /// allbundle already has defaults for the rest. ignoreBundle is not assigned here.
        /// </summary>
        private void AddCommandsToCommandForSend(Bundle optbundle, Bundle allbundle, string FreeMap, string ScreenName, ref bool ignoreBundle)
        {
            int counter = 1;  // 1 based
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            bool lockTaken = false;

            try
            {
                lockTaken = Monitor.TryEnter(SyncParam, Timeout.Infinite);

                // Unlike UpdateAndFreeAllUnUseVar, this only logs and goes on; with optimization
                // on, the next DevSpec call then throws and the catch logs it.
                if (DevSpec == null) _ralnotixLoggingClass.ApplLog.Error("Xml file not loaded", functionName);

                if (Settings.Default.EnableReceiveOptimization)
                {
                    foreach (char t in FreeMap)
                    {
                        if (t == '0')
                        {
                            var CommandsToRemove = DevSpec.GetScreenRemoveCommandsByName(ScreenName, counter);
                            if (CommandsToRemove != null)
                            {
                                foreach (string r in CommandsToRemove)
                                {
                                    if (optbundle.GetItem(r) != null)
                                    {
                                        optbundle.RemoveItem(r);
                                        RemoveVar(allbundle, r);
                                    }
                                }
                            }
                        }
                        // Advanced for every character, so the position tracks the character's
                        // place in FreeMap, not the count of zeros.
                        counter++;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                if (lockTaken) Monitor.Exit(SyncParam);
            }
        }

        /// <summary>
        /// Overload with a string third argument that only forwards to
        /// RemoveUnUsecommandsThreadMethodNew; a call with an int third argument goes to the
        /// per-position version instead.
        /// </summary>
        private void UpdateAndFreeAllUnUseVar(Bundle Bund, string FreeMap, string ScreenName)
        {
            RemoveUnUsecommandsThreadMethodNew(Bund, FreeMap, ScreenName);
        }

        private void RFAllocationErrorNotification(GeneralErrorObj.tagAgilityError ErrCode)
        {
            RFAllocationErrorNotification(ErrCode, true);
        }
        
        /// <summary>
        /// Maps an agility error to an RF error code and a panel status. A cancel is reported as
        /// Done, while a rejection or any other code is reported as Error. With Withnotification
        /// false nothing is raised and the mapping has no effect.
        /// </summary>
        private void RFAllocationErrorNotification(GeneralErrorObj.tagAgilityError ErrCode, bool Withnotification)
        {
            List<object> ListParams = new List<object>();
            tagPanelStatus ErrLevel = tagPanelStatus.Done;

            switch (ErrCode)
            {
                case GeneralErrorObj.tagAgilityError.RF_Rejected:
                    ListParams.Add(tagRFErrorCode.RF_Rejected);
                    ErrLevel = tagPanelStatus.Error;
                    break;
                case GeneralErrorObj.tagAgilityError.RF_Cancel:
                    ListParams.Add(tagRFErrorCode.RF_Cancel);
                    ErrLevel = tagPanelStatus.Done;
                    break;
                default:
                    ListParams.Add(tagRFErrorCode.RF_Error);
                    ErrLevel = tagPanelStatus.Error;
                    break;
            }

            if (Withnotification)
            {
                // The automatic-learn notification is raised before the signature is parsed, so it
                // is still sent if the parse below throws.
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRFScreen, tagOperationType.RFAutomaticLearn, ErrLevel, ListParams));
                // Enum.Parse throws if Signature is not a TagSignature name, and nothing here
                // catches it, so the caller sees the exception.
                TagSignature s_tag = (TagSignature)Enum.Parse(typeof(TagSignature), this.DeviceInUse.Signature);

                switch (s_tag)
                {
                    // Only these three signatures also receive a serial-number-learn notification,
                    // with the same status and parameter list.
                    case TagSignature.RW132: // fallthrough
                    case TagSignature.RW232: // fallthrough
                    case TagSignature.RW332:
                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRFScreen, tagOperationType.RFSerialNumberLearn, ErrLevel, ListParams));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds "serial,family,index" for an RF allocation. The index is VarName with every
        /// occurrence of AccessoryCommad removed, turned 0-based. For example, command "X", VarName
        /// "X5" and a serial whose group byte is 3 give "serial,3,4". On a non-numeric remainder or
        /// a bad serial the exception is logged and an empty string is returned.
        /// </summary>
        private string BuildRFAllocatedString(string AccessoryCommad, SendObj SObj)
        {
            string functionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            string RetString = string.Empty;
            try
            {
                string CommandNumberStr = SObj.VarName.Replace(AccessoryCommad, "");
                Int32 TransformCommandNumberStr = Convert.ToInt32(CommandNumberStr);
                // Only positive numbers are decremented, so "0" stays 0 and a negative value
                // passes through unchanged.
                if (TransformCommandNumberStr > 0)
                {
                    TransformCommandNumberStr--;
                    CommandNumberStr = TransformCommandNumberStr.ToString();
                }

                string SerialNumber = SObj.VarValue.ToString();
                string FamilyCode = string.Empty;
                SerialCode ls = new SerialCode(SerialNumber, tagSerialLogic.Accessories);
                // The family code is the decimal value of the group byte that SerialCode reads
                // from the serial under accessory rules.
                FamilyCode = ((int)ls.GroupByte).ToString();

                RetString = SObj.VarValue + "," + FamilyCode + "," + CommandNumberStr;
                return RetString;
            }
            catch (Exception er)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)sf.GetFileLineNumber(), er.Message.ToString());
            }


            return RetString;
        }

        /// <summary>
        /// Copies both strings into locals so they can be passed by ref with a third argument of 0.
        /// Any change the ref overload makes to the text or value is discarded, and only its bool
        /// result is returned.
        /// </summary>
        private bool ConvertTextCommand2Variants(string varCmdText, string varValue)
        {
            string t = varCmdText;
            string v = varValue;
            return ConvertTextCommand2Variants(ref t, ref v, 0);
        }

    }
}
