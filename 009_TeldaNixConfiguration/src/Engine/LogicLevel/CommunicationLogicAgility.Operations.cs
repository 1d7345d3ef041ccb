/*
 * Turns user operation requests into outgoing panel traffic on the partial
 * CommunicationLogicAgility class. These requests cover chime and tamper toggles, service mode,
 * restart, door lock, arming, outputs, bus diagnostics and serial-number allocation. Most methods
 * build a Bundle for the DeviceInUse protocol, addressed to CommunicationInternal and tagged with
 * the caller's screen id, and hand it to SendBundle or SendBundleTransaction. The diagnostic and
 * allocation methods instead queue SendObj entries into the shared cmdForSend collection, several
 * per call, in the order they must run. Every method catches its own exceptions and logs them
 * through the shared logging object. Each int-returning method that does work reports SUCCESS
 * whether or not anything was sent.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;


namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, System.IDisposable
    {

        #region Operation mode widget (User UI)


        /// <summary>
        /// Sends the chime command as a transaction carrying On, then sends a second
        /// Receive-direction bundle for the same variant with an empty value. When the device
        /// defines no CommandChimeOff command, nothing is sent and SUCCESS is still returned.
        /// </summary>
        public int DoorChimeOnOff(Guid ScreenID, bool On)
        {
            // FunctionName turns the reflected method name into the label used in error log
            // entries.
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // Each bundle is built against the protocol of DeviceInUse, so the device must be
                // set before any of these operations is called.
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.SendTransaction;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                // GetCommand returns null when the device model lacks the command, and the method
                // then sends nothing.
                Command DoorChimeOff = DeviceInUse.GetCommand(tagHierarchy.CommandChimeOff);
                if (DoorChimeOff != null)
                {
                    item.VariantName = DoorChimeOff.VariantName;
                    item.Value = On;
                    bundle.Add(item);
                    SendBundle(bundle);

                    // The follow-up bundle is new, but it reuses the same VariantItem instance, so
                    // its variant name matches the one just sent.
                    bundle = new Bundle(DeviceInUse.Protocol);
                    bundle.Destination = tagBundleDestination.CommunicationInternal;
                    bundle.Direction = tagOperationDirection.Receive;
                    bundle.Header.ScreenId = ScreenID;
                    // The value is cleared to an empty string, so the Receive bundle names the
                    // variant without repeating the On value.
                    item.Value = string.Empty;
                    bundle.Add(item);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                // new StackFrame(true) describes this catch block itself, so the logged line
                // number is where the frame is built, not where the exception was thrown. It is 0
                // when no debug symbols are available.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            // Exceptions are logged and swallowed above, so the caller always receives SUCCESS.
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Sends the service-mode command with the caller's string passed through unchanged as its
        /// value. Unlike the chime toggles, it sends no follow-up Receive bundle.
        /// </summary>
        public int ServiceMode(System.Guid ScreenID, string On)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.SendTransaction;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                // The local variable shadows the method name; it holds the device's service-mode
                // Command, or null if the device has none.
                Command ServiceMode = DeviceInUse.GetCommand(tagHierarchy.CommandServiceMode);
                if (ServiceMode != null)
                {
                    item.VariantName = ServiceMode.VariantName;
                    item.Value = On;
                    bundle.Add(item);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Sends a single Send-direction bundle, not a transaction, that holds the restart item
        /// followed by a disconnect item. The two items go out in that order in one bundle.
        /// </summary>
        public int PanelRestart(Guid ScreenID)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.Send;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                Command PanelRestart = DeviceInUse.GetCommand(tagHierarchy.CommandPanelRestart);
                if (PanelRestart != null)
                {
                    // The restart item carries only a variant name; its Value is left at whatever
                    // VariantItem defaults to.
                    item.VariantName = PanelRestart.VariantName;
                    bundle.Add(item);
                    // A fresh VariantItem is needed here because the first one was already added
                    // to the bundle.
                    item = new VariantItem();
                    // The disconnect item is added whether or not a value was set on the restart
                    // item, but only when the restart command exists.
                    item.VariantName = CommandsText.CsDisconnect;
                    bundle.Add(item);

                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Requests system status with one Send-direction bundle that holds a single valueless
        /// item.
        /// </summary>
        public int MainBatteryStatusForMainUpgrade(Guid ScreenID)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.Send;
                bundle.Header.ScreenId = ScreenID;

                Command StatusSystem = DeviceInUse.GetCommand(tagHierarchy.StatusSystem);
                if (StatusSystem != null)
                {
                    VariantItem item = new VariantItem();
                    // Unlike the other operations, this one uses the command's Text as the variant
                    // name rather than its VariantName.
                    item.VariantName = StatusSystem.Text;
                    bundle.Add(item);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Builds the door-lock variant name by appending InputArgs[0] to the command's GroupName
        /// and uses InputArgs[1] as the value. For example, a GroupName of "G" and a first argument
        /// of 2 give "G2".
        /// </summary>
        public int DoorLock(System.Guid ScreenID, System.Collections.Generic.List<object> InputArgs)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.Send;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                Command DoorLock = DeviceInUse.GetCommand(tagHierarchy.CommandDoorLock);
                if (DoorLock != null)
                {
                    // String concatenation calls ToString on the object argument. A list with
                    // fewer than two entries throws before the item is added, so the exception is
                    // logged and nothing is sent.
                    item.VariantName = DoorLock.GroupName + InputArgs[0];
                    item.Value = InputArgs[1];
                    bundle.Add(item);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }
        /// <summary>
        /// Same two-step pattern as DoorChimeOnOff: a transaction carrying On, then a Receive
        /// bundle naming the variant with an empty value. The difference is that it uses the keypad
        /// chime command.
        /// </summary>
        public int DoorChimeKeypadOnOff(Guid ScreenID, bool On)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.SendTransaction;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                Command DoorChimeOff = DeviceInUse.GetCommand(tagHierarchy.CommandChimeKeypadOff);
                if (DoorChimeOff != null)
                {
                    item.VariantName = DoorChimeOff.VariantName;
                    item.Value = On;
                    bundle.Add(item);
                    SendBundle(bundle);

                    bundle = new Bundle(DeviceInUse.Protocol);
                    bundle.Destination = tagBundleDestination.CommunicationInternal;
                    bundle.Direction = tagOperationDirection.Receive;
                    bundle.Header.ScreenId = ScreenID;
                    item.Value = string.Empty;
                    bundle.Add(item);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }
        /// <summary>
        /// Sends the bypass-box value as a transaction, then a Receive bundle for the same variant
        /// with an empty value.
        /// </summary>
        public int BypassBoxTamperOnOff(Guid ScreenID, bool On)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.SendTransaction;
                bundle.Header.ScreenId = ScreenID;

                VariantItem item = new VariantItem();
                // No GetCommand lookup is made here; the variant name comes straight from
                // CommandsText, so the bundles are sent even on a device that does not list the
                // command.
                item.VariantName = CommandsText.CommandBypassBox;
                item.Value = On;
                bundle.Add(item);
                SendBundle(bundle);

                bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.Receive;
                bundle.Header.ScreenId = ScreenID;
                item.Value = string.Empty;
                bundle.Add(item);
                SendBundle(bundle);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        #endregion

        #region Operation - Control printing mode


        /// <summary>
        /// Arms partitions selected by a bit mask. A Partition of 0 sends one arm-all transaction;
        /// otherwise each partition gets its own transaction bundle.
        /// </summary>
        public int ArmDevice(Guid ScreenID, Int64 Partition)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // NumPartitions bounds the loop, so bits at or above the device's partition count
                // are ignored.
                int NumPartitions = DeviceInUse.Panel.Quantities.Partitions;
                if (Partition == 0)  // arm all partitions
                {
                    Bundle bundle = new Bundle(DeviceInUse.Protocol);
                    bundle.Destination = tagBundleDestination.CommunicationInternal;
                    bundle.Direction = tagOperationDirection.SendTransaction;
                    bundle.Header.ScreenId = ScreenID;

                    VariantItem item = new VariantItem();
                    item.VariantName = CommandsText.CommandArm;
                    // A null value marks the arm-all request; the per-partition path instead sends
                    // a partition number.
                    item.Value = null;
                    bundle.Add(item);
                    SendBundle(bundle);
                }
                else
                {
                    int i = 0;
                    // Bit i (from 0) selects partition number i+1. For Partition 5 (binary 101)
                    // with 4 partitions, i=0 adds "1" and i=2 adds "3". Bundles for i=1 and i=3
                    // are still sent, but with no item in them.
                    while (i < NumPartitions)
                    {
                        int k = 1;
                        Bundle bundle = new Bundle(DeviceInUse.Protocol);
                        bundle.Destination = tagBundleDestination.CommunicationInternal;
                        bundle.Direction = tagOperationDirection.SendTransaction;
                        bundle.Header.ScreenId = ScreenID;
                        // k starts at 1 on every pass, so after the shift it holds exactly bit i.
                        // It is an int and is widened to long for the AND with Partition.
                        k <<= i;
                        if ((Partition & k) > 0)
                        {
                            VariantItem item = new VariantItem();
                            item.VariantName = DeviceInUse.Predefine.Arm.VariantName;
                            // Partitions are numbered from 1 on the wire, so bit index i is sent
                            // as i+1.
                            item.Value = (i + 1).ToString();
                            bundle.Add(item);
                        }
                        // i is advanced before the check, so the test below is true only for the
                        // bundle of the final partition.
                        i++;
                        if (i < NumPartitions)
                        {
                            // Every bundle but the last is sent with false; only the last one
                            // carries true, marking the end of the series.
                            SendBundleTransaction(bundle, false);
                        }
                        else
                        {
                            SendBundleTransaction(bundle, true);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Disarms by the same bit-mask scheme as ArmDevice, using the disarm command names. It
        /// sends nothing at all unless ProtocolConnected is true.
        /// </summary>
        public int DisarmDevice(Guid ScreenID, Int64 Partition)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                int NumPartitions = DeviceInUse.Panel.Quantities.Partitions;
                // When the protocol is not connected, the method skips every send and still
                // returns SUCCESS.
                if (ProtocolConnected)
                {
                    if (Partition == 0)  // disarm all partitions
                    {
                        Bundle bundle = new Bundle(DeviceInUse.Protocol);
                        bundle.Destination = tagBundleDestination.CommunicationInternal;
                        bundle.Direction = tagOperationDirection.SendTransaction;
                        bundle.Header.ScreenId = ScreenID;

                        VariantItem item = new VariantItem();
                        item.VariantName = CommandsText.CommandDisarm;
                        item.Value = null;
                        bundle.Add(item);
                        SendBundle(bundle);
                    }
                    else
                    {
                        // The loop mirrors ArmDevice. Bit i of Partition adds a disarm item for
                        // partition i+1, and every partition up to NumPartitions produces one
                        // bundle, empty or not.
                        int i = 0;
                        while (i < NumPartitions)
                        {
                            int k = 1;
                            Bundle bundle = new Bundle(DeviceInUse.Protocol);
                            bundle.Destination = tagBundleDestination.CommunicationInternal;
                            bundle.Direction = tagOperationDirection.SendTransaction;
                            bundle.Header.ScreenId = ScreenID;
                            k <<= i;
                            if ((Partition & k) > 0)
                            {
                                VariantItem item = new VariantItem();
                                item.VariantName = DeviceInUse.Predefine.Disarm.VariantName;
                                item.Value = (i + 1).ToString();
                                bundle.Add(item);
                            }
                            i++;
                            // Only the bundle for the last partition is sent with true.
                            if (i < NumPartitions)
                            {
                                SendBundleTransaction(bundle, false);
                            }
                            else
                            {
                                SendBundleTransaction(bundle, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        /// <summary>
        /// Toggles output Index. On the isUoOnStu path, one transaction holds a start item, the
        /// output command, a status query and a stop item. A second transaction then repeats the
        /// status query. Otherwise a single item is built from the device's ActivateUO name plus
        /// the index.
        /// </summary>
        public int ACtiveDeactiveUO(Guid ScreenID, int Index, bool bActive, bool isUoOnStu)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Bundle bundle = new Bundle(DeviceInUse.Protocol);
                bundle.Destination = tagBundleDestination.CommunicationInternal;
                bundle.Direction = tagOperationDirection.SendTransaction;
                bundle.Header.ScreenId = ScreenID;
                // The start item must come first in the bundle, which is why it sits in its own
                // check before the command items are added.
                if (isUoOnStu)
                {
                    VariantItem item0 = new VariantItem();
                    item0.VariantName = _STRING_PROG_START;
                    item0.Value = "1";
                    bundle.Add(item0);
                }
                if (isUoOnStu)
                {
                    VariantItem item = new VariantItem();
                    item.VariantName = CommandsText.ActiveDeactiveStuOutput;
                    // The index is appended as decimal text; Index 3 makes the name end in "3".
                    item.VariantName += Index.ToString();
                    item.Value = null;
                    bundle.Add(item);
                    VariantItem item1 = new VariantItem();
                    item1.VariantName = CommandsText.CommandOutputStatus;
                    item1.VariantName += Index.ToString();
                    // A null value sends the output and status items without any value.
                    item1.Value = null;
                    bundle.Add(item1);
                }
                else
                {
                    VariantItem item = new VariantItem();
                    item.VariantName = DeviceInUse.Predefine.ActivateUO.VariantName;
                    item.VariantName += Index.ToString();
                    item.Value = null;
                    bundle.Add(item);
                }
                // The stop item is added last so that it closes the bundle after the command
                // items.
                if (isUoOnStu)
                {
                    VariantItem item0 = new VariantItem();
                    item0.VariantName = _STRING_PROG_STOP;
                    item0.Value = "2";
                    bundle.Add(item0);
                }
                SendBundle(bundle);
                // After the first bundle is sent, the output status is queried again in a separate
                // transaction on this path only.
                if (isUoOnStu)
                {
                    bundle = new Bundle(DeviceInUse.Protocol);
                    bundle.Destination = tagBundleDestination.CommunicationInternal;
                    bundle.Direction = tagOperationDirection.SendTransaction;
                    bundle.Header.ScreenId = ScreenID;
                    VariantItem item1 = new VariantItem();
                    item1.VariantName = CommandsText.CommandOutputStatus;
                    item1.VariantName += Index.ToString();
                    item1.Value = null;
                    bundle.Add(item1);
                    SendBundle(bundle);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        #endregion

        #region Operation service Diagnostics...

        /// <summary>
        /// Queues one command described by the first argument as a SendObj, placed in cmdForSend
        /// with OnHold status. It does not send a bundle directly.
        /// </summary>
        public void HandleProgOperationFunction(Guid screenId, List<object> inArg)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // The first list element must be a BusAccessoriesDiagnosticArgs. An empty list or
                // another type throws, which is then logged, and nothing is queued.
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = (BusAccessoriesDiagnosticArgs)inArg[0];
                Command commandToSend = DeviceInUse.GetCommand(busAccessoriesDiagnosticArgs.CommandText);
                if (commandToSend != null)
                {
                    // The command's variant name, text, format, offset, timeout in milliseconds
                    // and password are copied from the device definition. Only the value comes
                    // from the caller.
                    SendObj cmd = new SendObj(screenId, commandToSend.VariantName, commandToSend.Text, busAccessoriesDiagnosticArgs.Value, commandToSend.Format,
                                                    commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, true, SendObj.tagOwner.InternalUseRFLearn,
                                                    SendObj.tagSentObjStatus.OnHold, commandToSend.Password);
                    // ContinueOnSuccessOnly is set on each queued SendObj in this file.
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
            }
        }

        /// <summary>
        /// Prepares a diagnostic run: it cancels prior work, resets the state and records the
        /// screen under test. It then queues one SendObj per matching argument, owned by the
        /// diagnostic type chosen from operation.
        /// </summary>
        public int BusAccessoriesDiagnostic(Guid screenId, List<object> inArg, tagOperationType operation)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                SendObj.tagOwner owner = SendObj.tagOwner.Application;
                // Cancel, the state reset and the testing screen id all happen before the
                // operation is checked, so an unsupported operation still clears them.
                Cancel(false, false);
                CurrentState = tagCurrentState.None;
                SetApplicationTestingScreenID(screenId);
                switch (operation)
                {
                    case tagOperationType.SirenDiagnostic:
                        owner = SendObj.tagOwner.SirenDiagnostic;
                        break;
                    case tagOperationType.PowerSupplyDiagnostic:
                        owner = SendObj.tagOwner.PowerSupplyDiagnostic;
                        break;
                    case tagOperationType.ZoneExpanderDiagnostic:
                        owner = SendObj.tagOwner.ZoneExpanderDiagnostic;
                        break;
                    case tagOperationType.BusDetectorDiagnostic:
                        owner = SendObj.tagOwner.BusDetectorDiagnostic;
                        break;
                    case tagOperationType.BusScanDiagnostic:
                        owner = SendObj.tagOwner.BusScanDiagnostic;
                        break;
                    case tagOperationType.BusTestDiagnostic:
                        owner = SendObj.tagOwner.BusTestDiagnostic;
                        break;
                    case tagOperationType.DoorOpenerDiagnostic:
                        owner = SendObj.tagOwner.DoorOpenerDiagnostic;
                        break;
                    case tagOperationType.BusAllocaion:
                        owner = SendObj.tagOwner.BusAllocaion;
                        break;
                    // Any operation outside the mapped set returns SUCCESS here with nothing
                    // queued.
                    default:
                        return (int)RETURN_STATUS.SUCCESS;
                }
                foreach (object obj in inArg)
                {
                    // Only elements whose exact runtime type is BusAccessoriesDiagnosticArgs are
                    // used; others are skipped. A null element throws on GetType, and the
                    // exception stops the remaining elements from being processed.
                    if (obj.GetType() == typeof(BusAccessoriesDiagnosticArgs))
                    {
                        BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = (BusAccessoriesDiagnosticArgs)obj;
                        String command = string.Empty;
                        // An Index of 0 uses the command text alone; any other index is appended,
                        // so "X" with Index 2 gives "X2".
                        if (busAccessoriesDiagnosticArgs.Index == 0)
                        {
                            command = busAccessoriesDiagnosticArgs.CommandText;
                        }
                        else
                        {
                            command = String.Format("{0}{1}", busAccessoriesDiagnosticArgs.CommandText, busAccessoriesDiagnosticArgs.Index);
                        }
                        // Value "0" is turned into null, so no value is sent.
                        string value = null;
                        if (busAccessoriesDiagnosticArgs.Value != "0")
                        {
                            value = busAccessoriesDiagnosticArgs.Value;
                        }
                        // After that step, "555" is rewritten to "0", which is the only way to
                        // send a literal "0" value. Any other value passes through unchanged.
                        value = value == "555" ? "0" : value;

                        //add to sent command mapping answer
                        if ((busAccessoriesDiagnosticArgs.list != null) && (busAccessoriesDiagnosticArgs.list.Count > 0))
                        {
                            // Only the first element of list is sent, in a Receive-direction
                            // bundle, and this happens before the command itself is queued.
                            Bundle bundle = new Bundle(DeviceInUse.Protocol);
                            bundle.Destination = tagBundleDestination.CommunicationInternal;
                            bundle.Direction = tagOperationDirection.Receive;
                            bundle.Header.ScreenId = screenId;
                            bundle.Add(busAccessoriesDiagnosticArgs.list[0]);
                            SendBundle(bundle);
                        }

                        // The lookup uses the composed name, so a missing indexed command is
                        // skipped without error while other elements are still processed.
                        Command commandToSend = DeviceInUse.GetCommand(command);
                        if (commandToSend != null)
                        {
                            // Each queued command carries the owner chosen from operation and
                            // starts OnHold.
                            SendObj cmd = new SendObj(screenId, commandToSend.VariantName, commandToSend.Text, value, commandToSend.Format,
                                                                commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, true, owner,
                                                                SendObj.tagSentObjStatus.OnHold, commandToSend.Password);
                            cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            cmdForSend.Add(cmd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message.ToString());
            }
            return (int)RETURN_STATUS.SUCCESS;
        }

        public int SirenDiagnostic(Guid screenId, int SirenID)
        {
            return (int)RETURN_STATUS.SUCCESS;
        }

        #endregion

        #region Operation - Program wizard: BusAllocation...


        /// <summary>
        /// Queues an allocation sequence for one serial number. First a transaction is opened with
        /// "1", then the serial number is set and allocation is started. Next,
        /// AddAlocCommandTOCommandForSend adds its commands, and finally the transaction is closed
        /// with "0".
        /// </summary>
        public int RFAddAccessoryBySN(Guid ScreenID, string AccessorySn)
        {
            string _strMethodName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // Earlier queued work is cancelled first, so this sequence starts from a cleared
                // state.
                Cancel(false, false);
                Command commandToSend = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (commandToSend != null)
                {
                    // Entries are queued as NotReady so that none is released until the whole
                    // sequence has been added.
                    SendObj cmd = new SendObj(ScreenID, commandToSend.VariantName, commandToSend.Text, "1", commandToSend.Format,
                                    commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, true, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, commandToSend.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                commandToSend = DeviceInUse.GetCommand(CommandsText.CommandAllocationBySerialNumber);
                if (commandToSend != null)
                {
                    // The accessory serial number is passed as this command's value exactly as the
                    // caller gave it.
                    SendObj cmd = new SendObj(ScreenID, commandToSend.VariantName, commandToSend.Text, AccessorySn, commandToSend.Format,
                                                    commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, true, SendObj.tagOwner.InternalUseRFLearn,
                                                    SendObj.tagSentObjStatus.NotReady, commandToSend.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                commandToSend = DeviceInUse.GetCommand(CommandsText.CommandAllocationStart);
                if (commandToSend != null)
                {
                    // This is the only entry here built with false as the eighth argument and with
                    // a null value.
                    SendObj cmd = new SendObj(ScreenID, commandToSend.VariantName, commandToSend.Text, null, commandToSend.Format,
                                                    commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                                    SendObj.tagSentObjStatus.NotReady, commandToSend.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                // Called between the start command and the closing transaction, so whatever it
                // queues lands in that position in the sequence.
                AddAlocCommandTOCommandForSend(ScreenID, AccessorySn, false);
                // The closing transaction is owned by SerialNumberLearn rather than
                // InternalUseRFLearn like the earlier entries.
                commandToSend = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (commandToSend != null)
                {
                    SendObj cmd = new SendObj(ScreenID, commandToSend.VariantName, commandToSend.Text, "0", commandToSend.Format,
                                                    commandToSend.Offset, (int)commandToSend.Timeout.TotalMilliseconds, true, SendObj.tagOwner.SerialNumberLearn,
                                                    SendObj.tagSentObjStatus.NotReady, commandToSend.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                //ready to send
                cmdForSend.UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame frame = st.GetFrame(0);
                // Logging is skipped if the exception message is null; SUCCESS is returned either
                // way.
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(_strMethodName, (UInt64)frame.GetFileLineNumber(), ex.Message);
                }
            }
            return (int)RETURN_STATUS.SUCCESS;
        }
        #endregion
    }
}
