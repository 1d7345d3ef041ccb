/*
 * Turns requests from application screens into messages for the connected panel. Most methods
 * build a Bundle addressed to CommunicationInternal and tagged with the caller's screen id. The
 * bundle holds VariantItems whose names come from the DeviceInUse command table, and is passed to
 * SendBundle. The two calibration methods work differently: they cancel current work, reset
 * CurrentState and queue on-hold SendObj entries in cmdForSend. Event-log requests may first queue
 * a high-priority panel-statuses-off command through SetPanelStatusesOffOrOn, and they reset the
 * shared oldEventArg before asking for the log. Every int method returns 0 and logs exceptions to
 * DrvLog instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions,
                                            InterfaceLogic, IDisposable
    {
        #region Implement Interface InterfaceLogic Methods

        /// <summary>
        /// Sends the zone bypass command for one zone. The command is found through the
        /// tagHierarchy entry rather than by a text name. The zone number travels as its decimal
        /// text, so ZoneId 7 becomes the value "7". If the device defines no such command, nothing
        /// is sent and 0 is still returned.
        /// </summary>
        public int BypassZone(Guid ScreenID, int ZoneId)
        {
            // The name is resolved before the try block so the catch handler can log it even when
            // the first statement inside the try throws.
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // DeviceInUse must already be set here. If it is null, the exception is caught
                // below and only logged.
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                Command commandZoneBypass = DeviceInUse.GetCommand(tagHierarchy.CommandZoneBypass);
                if (commandZoneBypass != null)
                {
                    vi.VariantName = commandZoneBypass.VariantName;
                    vi.Value = ZoneId.ToString();
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                // A StackFrame created with true captures the frame running this catch block, with
                // file information. The logged line number is therefore this handler's line, not
                // the line that threw, and it is 0 when no symbol file is available.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Unlike the other single-command senders, the command name comes from the caller. The
        /// value is the boolean true rather than text, so the request carries no per-call parameter
        /// beyond which command is named.
        /// </summary>
        public int SnapshotPirCamera(System.Guid screenId, string snapshotPirCameraCommand)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = screenId;
                VariantItem vi = new VariantItem();
                // An unknown command name returns null here, and the method then ends without
                // sending anything.
                Command commandSnapshotPirCamera = DeviceInUse.GetCommand(snapshotPirCameraCommand);
                if (commandSnapshotPirCamera != null)
                {
                    vi.VariantName = commandSnapshotPirCamera.VariantName;
                    vi.Value = true;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Sends the siren tamper mute command with the siren id passed through unchanged as a
        /// string. A null SirenId is placed in the item as is.
        /// </summary>
        public int SirenTamperMute(Guid ScreenID, string SirenId)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                string commandStr = CommandsText.CommandSirenTamperMute;
                Command commandSirenTamperMute = DeviceInUse.GetCommand(commandStr);
                // Both the bundle and the item are built before this check, but they are used only
                // when the device defines the command.
                if (commandSirenTamperMute != null)
                {
                    vi.VariantName = commandSirenTamperMute.VariantName;
                    vi.Value = SirenId;
                    bnd.Add(vi);

                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Builds one bundle that can carry several keypad beep settings, one item per matching
        /// argument. Each item's variant name is the beep command text with the argument's Index
        /// appended, so Index 3 gives that prefix followed by "3". Its value is the On flag.
        /// </summary>
        public int KeypadExitEntryBeep(Guid screenID, List<Object> inArg)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Header.ScreenId = screenID;

                // A null inArg, or a null element inside it, throws here or at GetType and ends up
                // in the catch below, so nothing is sent.
                foreach (Object CommonArg in inArg)
                {
                    // The GetType comparison matches only objects whose runtime type is exactly
                    // ActionKeypadExEnBeepArgs. Subclasses and other argument types are skipped
                    // without notice.
                    if (CommonArg.GetType() == typeof(ActionKeypadExEnBeepArgs))
                    {
                        ActionKeypadExEnBeepArgs BLUpTestArg = (ActionKeypadExEnBeepArgs)CommonArg;
                        VariantItem vi = new VariantItem();
                        vi.VariantName = CommandsText.CommandKeypadExitEntryBeep + BLUpTestArg.Index.ToString();
                        vi.Value = BLUpTestArg.On;
                        // Direction is set only when at least one argument matches. With no match,
                        // the bundle goes out empty and its direction stays whatever the Bundle
                        // constructor left.
                        bnd.Direction = tagOperationDirection.Send;
                        bnd.Add(vi);
                    }
                }
                // Sending happens once, after the loop, so all matching settings travel in a
                // single bundle.
                SendBundle(bnd);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Queues siren calibration requests instead of sending them at once. Current work is
        /// cancelled and the state is reset first. Each matching argument's Index is appended to
        /// the calibrate command text to pick a device command, so Index 2 looks up that prefix
        /// followed by "2". Arguments whose command is not defined are skipped.
        /// </summary>
        public int SirenCalibrate(Guid screenId, List<Object> inArg)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Cancel must run before anything is queued; otherwise the new entries could sit
                // behind or be mixed with whatever was pending.
                Cancel(false, false);

                CurrentState = tagCurrentState.None;

                // Records which screen owns the test, so replies from the panel can be routed back
                // to it.
                SetApplicationTestingScreenID(screenId);

                foreach (Object CommonArg in inArg)
                {
                    if (CommonArg.GetType() == typeof(TestingSirenCalibrationArgs))
                    {
                        TestingSirenCalibrationArgs BLUpTestArg = (TestingSirenCalibrationArgs)CommonArg;
                        string commandStr = String.Format("{0}{1}", CommandsText.CommandSirenCalibrate, BLUpTestArg.Index);
                        Command commandSirenCalibrate = DeviceInUse.GetCommand(commandStr);
                        if (commandSirenCalibrate != null)
                        {
                            // The entry is created OnHold and owned by the Application, and the
                            // timeout is converted to whole milliseconds with the fraction
                            // dropped. The method never calls SetSend or SendBundle, so these
                            // entries wait in cmdForSend until other code releases them.
                            SendObj sendObj = new SendObj(screenId,
                                                          commandSirenCalibrate.VariantName,
                                                          commandSirenCalibrate.Text,
                                                          null,
                                                          commandSirenCalibrate.Format,
                                                          commandSirenCalibrate.Offset,
                                                          (int)commandSirenCalibrate.Timeout.TotalMilliseconds,
                                                          true,
                                                          SendObj.tagOwner.Application,
                                                          SendObj.tagSentObjStatus.OnHold,
                                                          commandSirenCalibrate.Password);

                            // ContinueOnSuccessOnly makes processing of later queued entries
                            // depend on this one succeeding, so the order of inArg is the order of
                            // calibration.
                            sendObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                            cmdForSend.Add(sendObj);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Follows the same queue-only pattern as SirenCalibrate. It accepts wireless receiver
        /// calibration arguments and builds the command name from the receiver calibrate prefix
        /// plus each argument's Index.
        /// </summary>
        public int WirelessReceiverCalibrate(Guid screenId, List<Object> inArg)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Pending work is cleared and CurrentState reset before queuing, in the same order
                // as SirenCalibrate.
                Cancel(false, false);

                CurrentState = tagCurrentState.None;

                SetApplicationTestingScreenID(screenId);

                foreach (Object CommonArg in inArg)
                {
                    // Only exact TestingWirelessReceiverCalibrationArgs instances take part. Any
                    // other objects in the list are ignored.
                    if (CommonArg.GetType() == typeof(TestingWirelessReceiverCalibrationArgs))
                    {
                        TestingWirelessReceiverCalibrationArgs BLUpTestArg = (TestingWirelessReceiverCalibrationArgs)CommonArg;
                        string commandStr = String.Format("{0}{1}", CommandsText.CommandCalibrateWirelessReceiver, BLUpTestArg.Index);
                        Command commandCalibrate = DeviceInUse.GetCommand(commandStr);
                        if (commandCalibrate != null)
                        {
                            // The null fourth argument and the true flag are passed exactly as
                            // SirenCalibrate passes them, so both calibrations are queued with the
                            // same settings apart from the command.
                            SendObj sendObj = new SendObj(screenId,
                                                          commandCalibrate.VariantName,
                                                          commandCalibrate.Text,
                                                          null,
                                                          commandCalibrate.Format,
                                                          commandCalibrate.Offset,
                                                          (int)commandCalibrate.Timeout.TotalMilliseconds,
                                                          true,
                                                          SendObj.tagOwner.Application,
                                                          SendObj.tagSentObjStatus.OnHold,
                                                          commandCalibrate.Password);

                            sendObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                            cmdForSend.Add(sendObj);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Puts one test item into a single bundle for each matching argument. Every item uses the
        /// same fixed siren test variant name, with the argument's Index as the value, so two
        /// arguments give two items with the same name.
        /// </summary>
        public int SirenSoundTest(Guid screenID, List<Object> inArg)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                // This SendTransaction is overwritten with Send as soon as one argument matches.
                // It stays only when the bundle goes out empty.
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = screenID;

                foreach (Object CommonArg in inArg)
                {
                    if (CommonArg.GetType() == typeof(TestingSirenTestArgs))
                    {
                        TestingSirenTestArgs BLUpTestArg = (TestingSirenTestArgs)CommonArg;
                        VariantItem vi = new VariantItem();
                        vi.VariantName = CommandsText.CommandTestSiren;
                        vi.Value = BLUpTestArg.Index;
                        bnd.Direction = tagOperationDirection.Send;
                        bnd.Add(vi);
                    }
                }
                // The bundle is sent even when no argument matched and it holds no items.
                SendBundle(bnd);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        #region Set Panel Wall Clock

        /// <summary>
        /// Sets the panel clock. The DateTime is first converted into the text form produced by
        /// ToDeviceTimeFormatAgility. That conversion happens before the command lookup, so a
        /// formatting exception is logged and nothing is sent.
        /// </summary>
        public int Clock(Guid ScreenID, DateTime DT)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                DeviceTimeFormat dev = new DeviceTimeFormat(DT);
                string dt = dev.ToDeviceTimeFormatAgility();

                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();

                Command commandClock = DeviceInUse.GetCommand(CommandsText.CommandClock);
                if (commandClock != null)
                {
                    vi.VariantName = commandClock.VariantName;
                    vi.Value = dt;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        #endregion

        #region Event Log

        /// <summary>
        /// Asks the panel for its event log starting from a given date. Before the request, certain
        /// panels are told to stop sending statuses; that command is queued at high priority. The
        /// request itself uses the "TLOG" command with the converted date as its value.
        /// </summary>
        public int EventLog(Guid ScreenID, DateTime DT)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Enum.Parse throws if the device signature is null or is not a TagSignature name.
                // The catch then logs it and no request is sent.
                TagSignature panelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                // The statuses-off step applies to RP432MP at any version, and to RP512 only from
                // file system version 1.02000008 upward. For example, RP512 at 1.02000007 skips
                // it, while RP512 at 1.02000008 gets it. The decimal literal keeps this comparison
                // exact.
                if (((panelSignature == TagSignature.RP512) &&
                     (this.FileSystemVersion >= 1.02000008m)) ||
                    (panelSignature == TagSignature.RP432MP))
                {
                    SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);
                }

                // oldEventArg is replaced before the request is sent, so whatever collects the
                // incoming log entries starts from a fresh EventLogArgs rather than data from an
                // earlier read.
                oldEventArg = new EventLogArgs();
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                DeviceTimeFormat dev = new DeviceTimeFormat(DT);
                string dt = dev.ToDeviceTimeFormatAgility();
                Command commandEventLog = DeviceInUse.GetCommand("TLOG");
                if (commandEventLog != null)
                {
                    vi.VariantName = commandEventLog.VariantName;
                    vi.Value = dt;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        #endregion

        #region Access Control Event Log

        /// <summary>
        /// The access-control counterpart of the dated EventLog overload. It performs the same
        /// statuses-off check, the same oldEventArg reset and the same date conversion, but
        /// requests the "ACTLOG" command.
        /// </summary>
        public int EventLogAccessControl(Guid ScreenID, DateTime DT)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // The same signature and version rule as the event log decides whether the
                // statuses-off command is queued first.
                TagSignature panelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                if (((panelSignature == TagSignature.RP512) &&
                     (this.FileSystemVersion >= 1.02000008m)) ||
                    (panelSignature == TagSignature.RP432MP))
                {
                    SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);
                }

                // Resetting the shared oldEventArg here means an access-control read and an
                // event-log read cannot run at the same time without one clearing the other's
                // collected state.
                oldEventArg = new EventLogArgs();
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                DeviceTimeFormat dev = new DeviceTimeFormat(DT);
                string dt = dev.ToDeviceTimeFormatAgility();
                Command commandEventLog = DeviceInUse.GetCommand("ACTLOG");
                if (commandEventLog != null)
                {
                    vi.VariantName = commandEventLog.VariantName;
                    vi.Value = dt;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// The undated event log read. It uses the "ELOG" command with an empty value and a Receive
        /// direction, so the bundle asks the panel for data instead of writing a date to it.
        /// </summary>
        public int EventLog(Guid ScreenID)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {

                TagSignature panelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                if (((panelSignature == TagSignature.RP512) &&
                     (this.FileSystemVersion >= 1.02000008m)) ||
                    (panelSignature == TagSignature.RP432MP))
                {
                    SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);
                }

                oldEventArg = new EventLogArgs();
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                // Receive, rather than the SendTransaction used by the dated overload, is what
                // makes this a read of the command's current content.
                bnd.Direction = tagOperationDirection.Receive;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                Command commandEventLog = DeviceInUse.GetCommand("ELOG");
                if (commandEventLog != null)
                {
                    vi.VariantName = commandEventLog.VariantName;
                    vi.Value = String.Empty;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                // Logging depends on the exception having a message. When the check fails, the
                // error is swallowed without any record.
                if (ex.Message != null)
                {
                    System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                    System.Diagnostics.StackFrame sf = st.GetFrame(0);
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
                }
            }
            return 0;
        }
        #region Access Control Event Log

        /// <summary>
        /// The undated access-control log read, using "ACELOG". The steps and their order match the
        /// undated EventLog: an optional statuses-off command, then the oldEventArg reset, then a
        /// Receive bundle with an empty value.
        /// </summary>
        public int EventLogAccessControl(Guid ScreenID)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {

                TagSignature panelSignature = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                if (((panelSignature == TagSignature.RP512) &&
                     (this.FileSystemVersion >= 1.02000008m)) ||
                    (panelSignature == TagSignature.RP432MP))
                {
                    SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);
                }

                oldEventArg = new EventLogArgs();
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                // Receive turns the request into a read, as in the undated EventLog overload.
                bnd.Direction = tagOperationDirection.Receive;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                Command commandEventLog = DeviceInUse.GetCommand("ACELOG");
                if (commandEventLog != null)
                {
                    vi.VariantName = commandEventLog.VariantName;
                    vi.Value = String.Empty;
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message != null)
                {
                    System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                    System.Diagnostics.StackFrame sf = st.GetFrame(0);
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
                }
            }
            return 0;
        }
        #endregion

        #region Event Log IXNEZO

        /// <summary>
        /// Requests the log through the "QLOG" command with the fixed value "40" and the Send
        /// direction. Unlike the other log reads, it never checks the panel signature or queues the
        /// statuses-off command, but it still resets oldEventArg.
        /// </summary>
        public int EventLogIxnezo(Guid ScreenID)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                oldEventArg = new EventLogArgs();
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.Send;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();

                Command commandLogIxnezo = DeviceInUse.GetCommand("QLOG");
                if (commandLogIxnezo != null)
                {
                    vi.VariantName = commandLogIxnezo.VariantName;
                    vi.Value = "40";
                    bnd.Add(vi);
                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                // Here the stack frame is captured before the message check, so it is built even
                // when nothing ends up logged.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
                }
            }
            return 0;
        }

        #endregion

        #region Disconnect

        /// <summary>
        /// Sends the disconnect item without looking up a device command. The VariantItem is built
        /// straight from CommandsText.CsDisconnect, so it is sent whenever DeviceInUse is present.
        /// </summary>
        public int PannelDisconnect(Guid ScreenID)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem(CommandsText.CsDisconnect);
                bnd.Add(vi);
                SendBundle(bnd);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }
        #endregion

        #region Remote Upgrade

        /// <summary>
        /// Starts a remote upgrade. The IP flag picks between two predefined variants: true uses
        /// RemoteUpgradeIP and false uses RemoteUpgradeGPRS. The password becomes the item's value.
        /// A null Predefine entry throws when its variant name is read; the catch logs it and
        /// nothing is sent.
        /// </summary>
        public int PannelRemoteUpgrade(Guid ScreenID, bool IP, string Password)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                if (IP)
                {
                    vi.VariantName = DeviceInUse.Predefine.RemoteUpgradeIP.VariantName;
                }
                else
                {
                    vi.VariantName = DeviceInUse.Predefine.RemoteUpgradeGPRS.VariantName;
                }
                vi.Value = Password;
                bnd.Add(vi);

                // The debug line records only the chosen variant name, not the password value, and
                // it is written before the bundle is sent.
                _ralnotixLoggingClass.ApplLog.Debug(String.Format("Panel remote upgrade- send {0} command to pannel", vi.VariantName),
                                     FunctionName(MethodInfo.GetCurrentMethod().Name));

                SendBundle(bnd);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Sends the upgrade file name wrapped between program start and stop items in one bundle.
        /// A null FileName falls back to "cmdReset.txt", while an empty string is sent as it is.
        /// </summary>
        public int PanelUpgradeResetFileName(Guid ScreenID, string FileName)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                string fileName = (FileName == null) ? "cmdReset.txt" : FileName;
                _ralnotixLoggingClass.ApplLog.Debug(String.Format("Panel remote upgrade- send WUFILE = {0} command to pannel", fileName),
                                     FunctionName(MethodInfo.GetCurrentMethod().Name));

                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                //1. Start command
                VariantItem viStart = new VariantItem();
                // The start marker carries "1" and the stop marker below carries "2". They are
                // added around the file name item in that order, so the bundle lists start, name,
                // stop.
                viStart.VariantName = _STRING_PROG_START;
                viStart.Value = "1";
                bnd.Add(viStart);
                //2. Needed command
                VariantItem vi = new VariantItem();
                vi.VariantName = CommandsText.GetUpgradeFileName;
                vi.Value = fileName;
                bnd.Add(vi);

                //3. Finish
                VariantItem viF = new VariantItem();
                viF.VariantName = _STRING_PROG_STOP;
                viF.Value = "2";
                bnd.Add(viF);

                SendBundle(bnd);
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }
        #endregion

        #region Set Panel Statuses
        /// <summary>
        /// Queues the given panel-statuses command ahead of normal traffic and then signals the
        /// sender. This lets it take effect before the log request that the event-log methods send
        /// right after calling it. If the device has no such command, nothing is queued or
        /// signalled.
        /// </summary>
        public void SetPanelStatusesOffOrOn(string cmdPanelStatuses)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Command SetPanelStatusesOn = DeviceInUse.GetCommand(cmdPanelStatuses);
                if (SetPanelStatusesOn != null)
                {

                    // The write command is built by Var2Command from the variant name with a null
                    // value. The request is set to repeat twice, as marked on that argument.
                    SendObj sendObj = new SendObj(
                                                SetPanelStatusesOn.VariantName,
                                                SetPanelStatusesOn.Text,
                                                SetPanelStatusesOn.Format,
                                                SetPanelStatusesOn.Offset,
                                                (int)SetPanelStatusesOn.Timeout.TotalMilliseconds,
                                                Var2Command(SetPanelStatusesOn.VariantName,
                                                            null,
                                                            tagCommandType.Write,
                                                            2),
                                                2, //Number Of Repeat
                                                SetPanelStatusesOn.Password);

                    // The entry is marked Receive and ContinueOnSuccessOnly, so entries queued
                    // after it wait for its success.
                    sendObj.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                    sendObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    // AddHighPrayority places the entry ahead of already queued items, and SetSend
                    // then wakes the sender to process it. Calling SetSend before the add could
                    // start a pass that misses this entry.
                    cmdForSend.AddHighPrayority(sendObj);

                    Send.SetSend();
                    _ralnotixLoggingClass.ApplLog.Debug(String.Format("Set Panel statuses = " + cmdPanelStatuses),
                                            FunctionName(MethodInfo.GetCurrentMethod().Name));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Sets the buzzer on or off and then reads the same variant back. It sends two bundles in
        /// sequence: a SendTransaction carrying the On flag, then a Receive carrying an empty
        /// value. The command is found through tagHierarchy.CommandBuzzer, and its local variable
        /// is named commandSetZoneLabel.
        /// </summary>
        public int BuzzerOnOff(Guid ScreenID, bool On)
        {
            string FunctionName1 = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                Bundle bnd = new Bundle(DeviceInUse.Protocol);
                bnd.Destination = tagBundleDestination.CommunicationInternal;
                bnd.Direction = tagOperationDirection.SendTransaction;
                bnd.Header.ScreenId = ScreenID;
                VariantItem vi = new VariantItem();
                Command commandSetZoneLabel = DeviceInUse.GetCommand(tagHierarchy.CommandBuzzer);
                if (commandSetZoneLabel != null)
                {
                    vi.VariantName = commandSetZoneLabel.VariantName;
                    vi.Value = On;
                    bnd.Add(vi);
                    SendBundle(bnd);

                    // The second bundle reuses the same VariantItem instance with its value
                    // replaced by an empty string. It is sent only after the first bundle has been
                    // handed to SendBundle.
                    bnd = new Bundle(DeviceInUse.Protocol);
                    bnd.Destination = tagBundleDestination.CommunicationInternal;
                    bnd.Direction = tagOperationDirection.Receive;
                    bnd.Header.ScreenId = ScreenID;
                    vi.Value = string.Empty;
                    bnd.Add(vi);

                    SendBundle(bnd);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName1, (ulong)sf.GetFileLineNumber(), ex.Message);
            }
            return 0;
        }

        #endregion
    }
}
