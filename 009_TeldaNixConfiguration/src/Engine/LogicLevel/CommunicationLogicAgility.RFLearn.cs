/*
 * Builds command sequences for RF learning, identification, allocation and deletion of wireless
 * accessories, and appends them to the shared cmdForSend queue without sending anything itself.
 * Each public method looks up commands by name in DeviceInUse and wraps each one it finds in a
 * SendObj tagged with the screen ID; any name the device does not define is skipped. The learn,
 * identify and delete flows open and close the predefined transaction command with "1" and "0".
 * The learn and delete flows also call AddAlocCommandTOCommandForSend, which appends the
 * CommandExists commands for the accessory groups. Three methods move every NotReady entry to
 * OnHold at the end, while WirelessAllocationByRf creates its entries OnHold directly. All four
 * return 0 and report failures only to the driver log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        #region Functions

        /// <summary>
        /// Appends CommandExists entries to cmdForSend, either for the one accessory group encoded
        /// in AccessorySn or, when allAlocCommands is true, for every group in a fixed order.
        /// AccessorySn is not read in the second case, which is why callers pass string.Empty.
        /// Every entry has no data value and status NotReady, so the caller must still move it to
        /// OnHold with UpdateStatus. Nothing is returned, and a failure is only logged, leaving any
        /// entries already appended in the queue.
        /// </summary>
        private void AddAlocCommandTOCommandForSend(Guid ScreenID, string AccessorySn, bool allAlocCommands)
        {
            try
            {
                // Cmd is reused for every lookup. Each command that is found becomes a new
                // SendObj, so reassigning Cmd never affects an entry already queued.
                Command Cmd;

                if (!allAlocCommands)
                {
                    // The group byte parsed from the serial number picks the command. A group byte
                    // that matches no case below falls through the switch and appends nothing.
                    SerialCode sCode = new SerialCode(AccessorySn, tagSerialLogic.Accessories);
                    switch (sCode.GroupByte)
                    {
                        // All five zone group bytes share one path: the zone query, then on newer
                        // panels the multi-zone query.
                        case tagAgilityDeviceID.OneWayZone:
                        case tagAgilityDeviceID.TwoWayZone:
                        case tagAgilityDeviceID.OneWayZone01:
                        case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                        case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsZones);
                            if (Cmd != null)
                            {
                                // Copies the variant name, text, format, offset, password and
                                // timeout from the device command. The int cast truncates
                                // TotalMilliseconds, so a 1500.7 ms timeout becomes 1500. The data
                                // argument is null.
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                // Every entry this helper adds uses ContinueOnSuccessOnly.
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }

                            // The decimal constructor with lo 530 and scale 2 gives 5.30, so
                            // PanelVersion 5.30 or higher adds the multi-zone query and 5.29
                            // queues only the zone query. In this branch the check does not depend
                            // on the zone command having been found.
                            if (PanelVersion >= new decimal(530, 0, 0, false, (Byte) 2))
                                    // only from this PanelVersion and more-Multi Zones
                                {
                                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsMainMultiZones);
                                    if (Cmd != null)
                                    {
                                        // In both branches the multi-zone entry is owned by
                                        // InternalUse, while every other entry in this method is
                                        // owned by InternalUseRFLearn.
                                        SendObj cmd =
                                            new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                                (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUse,
                                                SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                        cmdForSend.Add(cmd);
                                    }
                                }

                            break;
                        // Each remaining group maps to exactly one query, built the same way as
                        // the zone query.
                        case tagAgilityDeviceID.Siren:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsSirensAgility);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                        case tagAgilityDeviceID.Keyfob:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsRemoteControl);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                        case tagAgilityDeviceID.Keypad:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsKeypads);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                        case tagAgilityDeviceID.IOcard:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsIO);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                        case tagAgilityDeviceID.DoorLock:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsDoorLock);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                        case tagAgilityDeviceID.Repeater:
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsRepeater);
                            if (Cmd != null)
                            {
                                SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                            break;
                    }
                }
                else //allAlocCommands
                {
                    // Groups are queued in this order: zones and multi-zones, sirens, remote
                    // controls, keypads, IO, door locks, repeaters.
                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsZones);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);


                        // Uses the same 5.30 threshold as above, but it is nested inside the zone
                        // check. If the device has no zone command, the multi-zone query is not
                        // queued either, whatever the panel version.
                        if (PanelVersion >= new decimal(530, 0, 0, false, (Byte) 2))
                            // only from this PanelVersion and more-Multi Zones
                        {
                            Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsMainMultiZones);
                            if (Cmd != null)
                            {
                                // Overwriting the local variable does not remove the zone entry,
                                // which is already in cmdForSend.
                                cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                                    (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUse,
                                    SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                                cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                cmdForSend.Add(cmd);
                            }
                        }
                    }

                    // From here on each group stands alone, so a missing siren command does not
                    // stop the keypad, IO, door lock or repeater queries.
                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsSirensAgility);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }

                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsRemoteControl);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }

                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsKeypads);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }


                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsIO);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }


                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsDoorLock);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }


                    Cmd = DeviceInUse.GetCommand(CommandsText.CommandExistsRepeater);
                    if (Cmd != null)
                    {
                        SendObj cmd = new SendObj(ScreenID, Cmd.VariantName, Cmd.Text, null, Cmd.Format, Cmd.Offset,
                            (int) Cmd.Timeout.TotalMilliseconds, false, SendObj.tagOwner.InternalUseRFLearn,
                            SendObj.tagSentObjStatus.NotReady, Cmd.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The StackFrame is created here in the catch block, so the logged line number
                // comes from this site, not from the line that threw. The method name comes from
                // reflection on the current method.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name,
                        (UInt64) sf.GetFileLineNumber(),
                        ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Queues one RF identification sequence: transaction open, identification with "1", the
        /// allocation done, error and start commands, identification with "0", transaction close.
        /// Cancel runs first, and CurrentState becomes OnRfIdent before anything is queued. Unlike
        /// the learn and delete flows, it does not append the per-group CommandExists queries. The
        /// return value is always 0; a missing command leaves a gap in the sequence, and an
        /// exception is logged after whatever was queued so far.
        /// </summary>
        public int RFIdentifyAccessory(Guid ScreenID)
        {
            // Computed before the try block so that the catch can pass it to the log.
            string Fname = FunctionName(MethodInfo.GetCurrentMethod().Name);

            try
            {
                // Runs before the state change and before any entry is queued. Each caller of
                // Cancel in this file passes false for both arguments.
                Cancel(false, false);

                CurrentState = tagCurrentState.OnRfIdent;

                #region Transaction Start

                // The transaction command is looked up by the VariantName of the device's
                // predefined transaction and opened with data "1". The matching close with "0" is
                // the last entry queued.
                Command command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "1", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion

                #region Identify Start

                // The identification command is sent with "1" here and with "0" after the
                // allocation commands, so those three entries sit between the two.
                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationRFIdentification);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "1", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion

                #region All Alloc Operations

                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationDone);
                if (command != null)
                {
                    // The three allocation commands carry no data value and pass false as the
                    // eighth argument, unlike the transaction and identification entries around
                    // them, which pass true.
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    // AllocationDone is the only entry in this sequence set to WaitUntillSuccess;
                    // all the others use ContinueOnSuccessOnly.
                    cmd.OperationMode = SendObj.tagOperationMode.WaitUntillSuccess;
                    cmdForSend.Add(cmd);
                }

                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationError);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }

                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationStart);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion

                #region Identify End
                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationRFIdentification);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "0", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion
                #region Transaction End
                command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    // The closing transaction is owned by SerialNumberIdentification. It is the
                    // only entry here not owned by InternalUseRFLearn, so it can be told apart
                    // from the rest of the sequence.
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "0", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.SerialNumberIdentification, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion
                // Entries are built as NotReady and switched to OnHold together only after the
                // full sequence is in place. If an exception skips this call, the queued entries
                // stay NotReady.
                cmdForSend.UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(Fname, (UInt64) sf.GetFileLineNumber(), ex.Message);
                }
            }

            return 0;
        }

        /// <summary>
        /// Queues a PROG start followed by one allocation command for each RFOperation in
        /// inputArgs. Cancel and the switch to OnRfAloc happen outside the try, so an exception
        /// from them reaches the caller. No transaction wraps these commands, and since entries are
        /// created OnHold, no UpdateStatus call follows. Returns 0 whenever Cancel and the state
        /// change do not throw.
        /// </summary>
        public int WirelessAllocationByRf(List<Object> inputArgs, Guid screenId)
        {
            String Fname = FunctionName(MethodInfo.GetCurrentMethod().Name);
            Cancel(false, false);

            CurrentState = tagCurrentState.OnRfAloc;
            try
            {
                // The PROG start entry uses _STRING_PROG_START both for the lookup and as its
                // variant name, and the literal text "PROG" instead of the command's Text. Only
                // Format, Offset, Timeout and Password come from the device command.
                Command command = DeviceInUse.GetCommand(_STRING_PROG_START);
                if (command != null)
                {
                    SendObj cmd = new SendObj(screenId, _STRING_PROG_START, "PROG", "1", command.Format, command.Offset,
                        (int) command.Timeout.TotalMilliseconds, true, SendObj.tagOwner.InternalUseRFLearn,
                        SendObj.tagSentObjStatus.OnHold, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }


                // Allocation once\More:
                foreach (RFOperation rfOperation in inputArgs)
                {
                    // The foreach casts each object to RFOperation. An element of another type
                    // throws InvalidCastException, which is logged, and no later items are queued.
                    // The command name is AlocCmd with IndexInAccessoryArray appended, so AlocCmd
                    // "A" with index 4 gives "A4".
                    string cmdName = string.Format("{0}{1}", rfOperation.AlocCmd, rfOperation.IndexInAccessoryArray);
                    // If the device does not define the built name, no entry is queued for this
                    // item, but it still becomes _rfOperation below.
                    command = DeviceInUse.GetCommand(cmdName);
                    if (command != null)
                    {
                        // The data sent is the item's ReceiverNumber, and the owner is Application
                        // rather than InternalUseRFLearn, unlike the PROG start.
                        SendObj cmd = new SendObj(screenId, command.VariantName, command.Text,
                            rfOperation.ReceiverNumber, command.Format, command.Offset,
                            (int) command.Timeout.TotalMilliseconds, true, SendObj.tagOwner.Application,
                            SendObj.tagSentObjStatus.OnHold, command.Password);
                        cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        cmdForSend.Add(cmd);
                    }
                    // Overwritten on each pass, so after the loop _rfOperation holds the last
                    // element processed. An empty list leaves it unchanged and queues only the
                    // PROG start.
                    _rfOperation = rfOperation;
                }
            }
            catch (Exception ex)
            {
                // A null inputArgs throws when the loop starts, after the PROG start has been
                // queued. The exception is logged here and the method still returns 0.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(Fname, (UInt64) sf.GetFileLineNumber(), ex.Message);
                }
            }

            return 0;
        }

        /// <summary>
        /// Queues an automatic RF learn: transaction open, RemoteControlAllocation with "1", the
        /// allocation done, error and start commands, RemoteControlAllocation with "0", the
        /// CommandExists queries for every group, then transaction close. Cancel runs first, and
        /// CurrentState becomes OnRfAloc, the same state WirelessAllocationByRf sets. Entries move
        /// from NotReady to OnHold at the end, and 0 is returned in all cases.
        /// </summary>
        public int RFLearnDeviceAuto(Guid ScreenID)
        {
            string Fname = FunctionName(MethodInfo.GetCurrentMethod().Name);

            try
            {
                Cancel(false, false);

                CurrentState = tagCurrentState.OnRfAloc;

                #region Transaction Start
                Command command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "1", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion

                #region Local Learn

                #region RF ALC For Accessories
                // RemoteControlAllocation is queued twice, with "1" before the allocation commands
                // and with "0" after them.
                command = DeviceInUse.GetCommand(CommandsText.RemoteControlAllocation);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "1", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                
                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationDone);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    // As in RFIdentifyAccessory, AllocationDone waits until success while the
                    // entries next to it continue on success only.
                    cmd.OperationMode = SendObj.tagOperationMode.WaitUntillSuccess;
                    cmdForSend.Add(cmd);
                }

                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationError);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }

                command = DeviceInUse.GetCommand(CommandsText.CommandAllocationStart);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, false,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }

                #region Stop RFLearn
                command = DeviceInUse.GetCommand(CommandsText.RemoteControlAllocation);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "0", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion

                #endregion

                #region All Alloc Operations
                // Passing true makes the helper ignore the serial number, which is why
                // string.Empty is enough. Its entries land between the second
                // RemoteControlAllocation entry and the closing transaction.
                AddAlocCommandTOCommandForSend(ScreenID, string.Empty, true);
                #endregion

                #region Transaction End
                command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    // The closing transaction is owned by SerialNumberLearn, which sets this flow
                    // apart from RFIdentifyAccessory, whose close is owned by
                    // SerialNumberIdentification.
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "0", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.SerialNumberLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion
                #endregion
                // Every NotReady entry, including those the helper added, becomes OnHold here in
                // one step.
                cmdForSend.UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(Fname, (UInt64) sf.GetFileLineNumber(), ex.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// Queues deletion of all RF devices inside a transaction, followed by the CommandExists
        /// queries for every group. It neither calls Cancel nor changes CurrentState, so it appends
        /// to whatever is already queued. Its closing transaction keeps the InternalUseRFLearn
        /// owner rather than a serial-number owner. Returns 0 in all cases.
        /// </summary>
        public int RFDelAllDevice(Guid ScreenID)
        {
            string Fname = FunctionName(MethodInfo.GetCurrentMethod().Name);

            try
            {
                #region Transaction Start
                // Opened with "1" here and closed with "0" after the group queries.
                Command command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "1", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }

                #endregion

                #region RF ALC For Accessories
                // CommandRFDelAll is queued with no data value and comes before the group queries.
                command = DeviceInUse.GetCommand(CommandsText.CommandRFDelAll);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, null, command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }
                #endregion


                // Queued after the delete command and before the transaction close, so the group
                // queries sit inside the same transaction.
                AddAlocCommandTOCommandForSend(ScreenID, string.Empty, true);


                command = DeviceInUse.GetCommand(DeviceInUse.Predefine.Transaction.VariantName);
                if (command != null)
                {
                    SendObj cmd = new SendObj(ScreenID, command.VariantName, command.Text, "0", command.Format,
                        command.Offset, (int) command.Timeout.TotalMilliseconds, true,
                        SendObj.tagOwner.InternalUseRFLearn, SendObj.tagSentObjStatus.NotReady, command.Password);
                    cmd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    cmdForSend.Add(cmd);
                }

                cmdForSend.UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);
            }
            catch (Exception ex)
            {
                // This catch logs ex.Message without the null check the other methods in this file
                // use. The line number again comes from the catch site.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(Fname, (UInt64)sf.GetFileLineNumber(),
                    ex.Message.ToString());
            }

            return 0;
        }

    }
}
