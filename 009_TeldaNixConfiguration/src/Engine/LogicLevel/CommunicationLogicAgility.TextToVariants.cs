/*
 * Turns a panel reply, known by its command text and value, into a notification that is queued on
 * localDelegEng for the screens to pick up. ConvertTextCommand2Variants is the entry point: it
 * looks the text up on DeviceInUse, picks a handler first by the command's Hierarchy and then by
 * text prefixes or exact matches, and returns whether a handler took the reply. Most handlers wrap
 * the value in an args object, put it in a one-item list and queue it with an operation type and
 * the Done status. Some handlers also read the cmdForSend queue of sent objects, either to recover
 * a written value or offset or, after an allocation, to remove the queued command.
 * Command2VarNibble is a helper that expands hex text into a string of bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Diagnostics;
using System.Reflection;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        /// <summary>
        /// converts text command to db action with voices
        /// </summary>
        /// <param name="varCmdText"></param>
        /// <param name="varValue"></param>
        /// <param name="cmdIDInput"></param>
        /// <returns></returns>
        private Boolean ConvertTextCommand2Variants(ref String varCmdText, ref String varValue, int cmdIDInput)
        {
            // Result starts true and is cleared only by the final else, so true means a branch
            // took the reply, even one that then does nothing (a diagnostic reply whose value is
            // not a finished code, or an allocation on another signature); an exception from a
            // handler is logged below and also returns true.
            Boolean Result = true;
            try
            {
                Command VarCmd = DeviceInUse.GetCommand(varCmdText);

                // An unknown command text returns false before any dispatch, so the prefix tests
                // further down only see texts that DeviceInUse knows but whose Hierarchy matched
                // none of the listed values.
                if (VarCmd == null) return false;

                // Handlers given varValue by ref may rewrite it, and since varValue is also a ref
                // parameter here, the caller sees the rewritten value; the event log handlers
                // receive cmdIDInput and most status handlers receive the command text as well.
                if (VarCmd.Hierarchy == tagHierarchy.EventLog)
                    Command2VarEvent(varValue, cmdIDInput);
                else if (VarCmd.Hierarchy == tagHierarchy.EventLogAccessControl)
                    Command2VarEventAccessControl(varValue, cmdIDInput);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusSystem)
                    Command2VarSystemStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusPartition)
                    Command2VarPartitionStatus(varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusVoiceModule)
                    Command2VarVoiceModuleStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusMATModule)
                    Command2VarMatModuleStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusZoneExpander)
                    Command2VarZoneExpanderStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusBusExpander)
                    Command2VarBusExpanderStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusOutput)
                    Command2VarOutput(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusOutputExpander)
                    Command2VarOutputExpanderStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusPowerSupply)
                    Command2VarPowerSupplyStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusWirelessModule)
                    Command2VarWirelessModuleStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusKeyReader)
                    Command2VarKeyReaderStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusZone)
                    Command2VarZoneStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusUO)
                    Command2VarUOStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusRemote)
                    Command2VarKeyfobStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusKeypad)
                    Command2VarKeypadStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusSiren)
                    Command2VarSirenStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusIO)
                    Command2VarIOStatus(varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusGSM)
                    Command2VarGSMStatus(varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusCob)
                    Command2VarCobStatus(varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusIP)
                    Command2VarIPCStatus(varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusDoorOpener)
                    Command2VarDoorOpenerStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusPstn)
                    Command2VarPstnStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.Clock)
                    Command2VarClockStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.CommandBuzzer)
                    Command2VarBuzzerStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.CommandChimeOff)
                    Command2VarDoorChimeStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.CommandServiceMode)
                    Command2VarServiceModeStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.CommandChimeKeypadOff)
                    Command2VarDoorChimeKeypadStatus(varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.BlockSignature)
                    Command2VarBlockSignature(varCmdText, varValue);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusDoorLock)
                    Command2VarDoorLockStatus(ref varValue, varCmdText);
                else if (VarCmd.Hierarchy == tagHierarchy.StatusRepeater)
                    Command2VarRepeaterStatus(ref varValue, varCmdText);                

                else if (varCmdText.StartsWith(CommandsText.CommandBypassBox))
                {
                    // From here the handler is chosen by the command text alone, tested in order,
                    // mostly with StartsWith, so a text beginning with more than one listed prefix
                    // goes to the first matching branch; reordering these tests can change which
                    // handler runs.
                    Command2VarBypassBoxTamperStatus(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandKeypadExitEntryBeep))
                {
                    Command2VarKeypadExEnBeepStatus(varCmdText, varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandTestButtonOnMain))
                {
                    Command2BtnPushTest(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandKeypadProximityTag))
                {
                    Command2KeypadProximityTag(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandTestKeypadButton))
                {
                    Command2KeypadBtnPushTest(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandStatusKeypadTamper))
                {
                    Command2KeypadTamperStatus(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandTestRF))
                {
                    Command2KeypadRFTestF(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandCalibrateRepeater))
                {
                    // This test sits before the CommandCalibrate one, so a text matching both
                    // prefixes is handled as a repeater calibration.
                    Command2VarTestingCalibrationRepeater(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandCalibrate))
                {
                    Command2VarTestingCalibration(varValue);
                }
                else if (varCmdText == CommandsText.WifiScanNetworkConnectionStatus || varCmdText == CommandsText.WifiManuallyNetworkConnectionStatus)
                {
                    // Exact equality, not a prefix: the scan status and the manual status texts
                    // share one handler.
                    Command2VarConnectWifiNetwork(varValue);
                }
                else if (varCmdText == CommandsText.WifiWpsConnectionStatus)
                {
                    Command2VarConnectWifiWps(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.WifiScanForNetworks) ||
                         varCmdText.StartsWith(CommandsText.WifiScanNext1ForNetworks) ||
                         varCmdText.StartsWith(CommandsText.WifiScanNext2ForNetworks) ||
                         varCmdText.StartsWith(CommandsText.WifiScanNext3ForNetworks))
                {

                    // The first scan reply is always forwarded, even when empty, while the
                    // follow-up replies (Next1 to Next3) are forwarded only when they carry a
                    // value, so an empty follow-up produces no notification.
                    if (varCmdText.StartsWith(CommandsText.WifiScanForNetworks))
                    {
                        Command2VarScanForWifiNetwork(varValue);
                    }
                    else
                    {
                        if (varValue != string.Empty)
                        {
                            Command2VarScanForWifiNetwork(varValue);
                        }
                    }
                }
                else if (varCmdText == CommandsText.Bus4SpeedStatus || varCmdText == CommandsText.Bus3SpeedStatus)
                {
                    // Both bus speed texts are matched exactly and passed on with the value, so
                    // one handler serves both buses.
                    Command2VarBusSpeed(varCmdText, varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandDeviceConfiguration))
                {
                    Command2VarSystemConfiguration(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandTestVoice))
                {
                    Command2VoiceTest(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandTestBuzzerMic))
                {
                    Command2BuzzMicTest(varValue);
                }

                else if (varCmdText.StartsWith(CommandsText.CommandExistsIO))
                {
                    Command2VarIOExits(varValue);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandLastBootResault))
                {
                    Command2VarRemoteUpgradeResault(varValue);
                }

                else if (varCmdText.StartsWith(CommandsText.CommandSirenCalibrate))
                {
                    // Siren calibration needs the queued send object for this text; if none is
                    // queued the reply is dropped and the method still returns true.
                    SendObj so = cmdForSend.GetObjByCommandText(varCmdText);
                    if (so != null)
                    {
                        // The queued object's VarCmdOffset is passed as the id.
                        Command2VarSirenCalibrateTest(varCmdText, varValue, so.VarCmdOffset);
                    }
                }
                else if (varCmdText.StartsWith(CommandsText.CommandIpConfiguration))
                {
                    // IP and GSM configuration replies go to the same handler, which also receives
                    // the command text.
                    Command2VarIpConfiguration(varValue, varCmdText);
                }
                else if (varCmdText.StartsWith(CommandsText.CommandGsmConfiguration))
                {
                    Command2VarIpConfiguration(varValue, varCmdText);
                }

                else if (varCmdText.StartsWith(CommandsText.CommandCalibrateWirelessReceiver))
                {
                    Command2VarTestingCalibrationWirelessReceiver(varValue);
                }

                else if (varCmdText.StartsWith(CommandsText.SirenIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.PowerSupplyIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.ZoneExpanderIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.BusDetectorDiagnosticIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.BusScanDiagnosticIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.BusScanDiagnosticIsFinishedDiagnostic2) ||
                    varCmdText.StartsWith(CommandsText.BusTestDiagnosticIsFinishedDiagnostic) ||
                    varCmdText.StartsWith(CommandsText.BusAllocationIsFinished) ||
                    varCmdText.StartsWith(CommandsText.BusTestIsFinished) ||
                    varCmdText.StartsWith(CommandsText.DoorOpenerIsFinishedDiagnostic))
                {
                    // Type defaults to SirenDiagnostic and is overwritten below; the three
                    // exact-match texts are dispatched whatever their value, while every other
                    // listed prefix is dispatched only when the value is one of the two finished
                    // constants.
                    tagOperationType Type = tagOperationType.SirenDiagnostic;
                    if (varCmdText.Equals(CommandsText.BusScanDiagnosticIsFinishedDiagnostic2))
                    {
                        Type = tagOperationType.BusScanDiagnostic;
                        // These three exact-match cases pass the command text to the handler; the
                        // prefix cases below pass null instead.
                        Command2VarTestingBusAccessoriesIsFinishedDiagnostic(varValue, Type, varCmdText);
                    }
                    else if (varCmdText.Equals(CommandsText.BusAllocationIsFinished))
                    {
                        Type = tagOperationType.BusAllocaion;
                        Command2VarTestingBusAccessoriesIsFinishedDiagnostic(varValue, Type, varCmdText);
                    }
                    else if (varCmdText.Equals(CommandsText.BusTestIsFinished))
                    {
                        Type = tagOperationType.BusTestDiagnostic;
                        Command2VarTestingBusAccessoriesIsFinishedDiagnostic(varValue, Type, varCmdText);
                    }
                    else if (varValue == DIAGNOSTIC_BUS_DEVICE_FINISHED || varValue == DIAGNOSTIC_BUS_SCAN_TEST_FINISHED)
                    {
                        // Reached only with a finished value; the prefix picks the operation type,
                        // and when none of these matches (the remaining texts of the outer test),
                        // Type keeps the SirenDiagnostic default.
                        if (varCmdText.StartsWith(CommandsText.SirenIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.SirenDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.PowerSupplyIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.PowerSupplyDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.ZoneExpanderIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.ZoneExpanderDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.BusDetectorDiagnosticIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.BusDetectorDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.BusScanDiagnosticIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.BusScanDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.BusTestDiagnosticIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.BusTestDiagnostic;
                        }
                        else if (varCmdText.StartsWith(CommandsText.DoorOpenerIsFinishedDiagnostic))
                        {
                            Type = tagOperationType.DoorOpenerDiagnostic;
                        }
                        // A reply whose value is not a finished constant falls through without any
                        // notification.
                        Command2VarTestingBusAccessoriesIsFinishedDiagnostic(varValue, Type, null);
                    }
                }
                else if (varCmdText.StartsWith(CommandsText.CommandAllocationDone) || varCmdText.StartsWith(CommandsText.CommandAllocationError))
                {
                    // The device signature is compared with enum names via ToString; the RW family
                    // is reported as an automatic learn, the RP family as a serial number learn,
                    // and any other signature gets no notification.
                    if (DeviceInUse.Signature == TagSignature.RW132.ToString() ||
                        DeviceInUse.Signature == TagSignature.RW232.ToString() ||
                        DeviceInUse.Signature == TagSignature.RW332.ToString())
                    {
                        VariantItem vi = new VariantItem(varCmdText, varValue, false);
                        // The status comes from which prefix matched: the done prefix gives Success,
                        // and anything else reaching this branch is the error prefix.
                        vi.Status = (varCmdText.StartsWith(CommandsText.CommandAllocationDone)) ? tagVariantStatus.Success : tagVariantStatus.Error;

                        // One-item list holding only the VariantItem.
                        List<Object> myList = new List<Object>() { vi };
                        CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(Guid.Empty, tagOperationType.RFAutomaticLearn, tagPanelStatus.Done, myList);
                        localDelegEng.AddNotification(myArgs);
                    }
                    else if (DeviceInUse.Signature == TagSignature.RP432.ToString() ||
                             DeviceInUse.Signature == TagSignature.RP512.ToString() ||
                             DeviceInUse.Signature == TagSignature.RP432MP.ToString())
                    {
                        // The allocation command kept in _rfOperation.AlocCmd is looked up and
                        // removed from the send queue with CommandPacketID, so it is not left
                        // waiting once the panel has answered.
                        if (cmdForSend.Count() > 0)
                        {
                            SendObj sentObj = cmdForSend.GetObjByCommandText(_rfOperation.AlocCmd);
                            cmdForSend.Remove(sentObj, CommandPacketID);
                        }
                        // The reply text goes to Command2VarAlloctionDone, tagged as a serial
                        // number learn.
                        Command2VarAlloctionDone(varCmdText, tagOperationType.RFSerialNumberLearn);
                    }
                }
                else
                {
                    // Text not matched by any branch: the caller gets false.
                    Result = false;
                }
            }
            catch (System.Exception exc)
            {
                // StackFrame(true) records file information for this point in the catch block, so
                // the logged number is the line of this statement, not the one that threw, and it
                // is 0 when no symbol information is available.
                StackTrace stackTrc = new StackTrace(new StackFrame(true));
                StackFrame stckFrm = stackTrc.GetFrame(0);

                // The line number is widened to UInt64 to match the logger's parameter.
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (UInt64)stckFrm.GetFileLineNumber(), exc.Message.ToString());
            }
            return Result;
        }

        /// <summary>
        /// changes value to nibbles
        /// </summary>
        /// <param name="VarValue"></param>
        /// <param name="NibbleSize"></param>
        /// <returns></returns>
        private string Command2VarNibble(String VarValue, int NibbleSize)
        {
            // The method name is resolved before the try so the catch block can log it.
            String MethodName = FunctionName(MethodBase.GetCurrentMethod().Name);

            // On an exception the bits built so far are returned, so a bad digit part way through
            // gives a shortened string rather than an empty one.
            String newVarValue = String.Empty;
            try
            {
                String Hex = String.Empty;

                // The input is read in chunks of NibbleSize hex digits, and each chunk becomes 4 ×
                // NibbleSize bits; "1F" with size 1 gives "1000" + "1111" = "10001111".
                for (int i = 0; i < VarValue.Length; i += NibbleSize)
                {
                    for (int j = 0; j < NibbleSize; j++)
                    {
                        // The last chunk may be shorter than NibbleSize: "ABC" with size 2 reads
                        // "AB" then "C" alone, and "C" still yields 8 bits.
                        if (VarValue.Length > (i + j))
                        {
                            Hex += VarValue[i + j];
                        }
                    }
                    
                    if (Hex.Length > 0)
                    {
                        // The chunk is parsed as base-16 into an Int32; a non-hex character makes
                        // Convert throw a FormatException, which the catch below logs.
                        int dec = Convert.ToInt32(Hex, 16);
                        // Bits are written least significant first: "1F" with size 2 is 0x1F = 31
                        // = binary 00011111, written as "11111000".
                        for (int ii = 0; ii < (4 * NibbleSize); ii += 1)
                        {
                            int mask = (1 << ii);
                            if ((dec & mask) > 0)
                            {
                                newVarValue += '1';
                            }
                            else
                            {
                                newVarValue += '0';
                            }
                        }
                    }
                    else
                    {
                        for (int ii = 0; ii < (4 * NibbleSize); ii += 1)
                        {
                            newVarValue += '0';
                        }
                    }
                    // The chunk buffer is reset so the next chunk is parsed on its own.
                    Hex = String.Empty;
                }

            }
            catch (Exception exc)
            {
                StackTrace stackTrc = new StackTrace(new StackFrame(true));
                StackFrame stckFrm = stackTrc.GetFrame(0);

                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodName, (UInt64)stckFrm.GetFileLineNumber(), exc.Message.ToString());
            }

            return newVarValue;
        }

        /// <summary>
        /// Nibble size 1: each hex digit becomes 4 bits, least significant bit first.
        /// </summary>
        private string Command2VarNibble(String VarValue)
        {
            return Command2VarNibble(VarValue, 1);
        }


        private void Command2VarSirenMuteStatus(String commandText, String varValue)
        {
            // The reply is forwarded only when DeviceInUse knows the command; otherwise nothing is
            // queued.
            Command cmd = DeviceInUse.GetCommand(commandText);
            if (cmd != null)
            {
                List<Object> myList = new List<Object>();
                SirenMuteArgs e = new SirenMuteArgs(varValue);
                myList.Add(e);
                CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.SirenMute, tagPanelStatus.Done, myList);
                localDelegEng.AddNotification(myArgs);
            }
        }

        private void Command2VarSirenSoundTest(String CommandText, String VarValue, int id)
        {
            Command VarCmd = DeviceInUse.GetCommand(CommandText);
            if (VarCmd != null)
            {
                List<Object> myList = new List<Object>();

                // The caller's id is carried into the args unchanged, alongside the raw value.
                TestingSirenTestArgs e = new TestingSirenTestArgs(id, VarValue);
                myList.Add(e);

                CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingSirenScreen, tagOperationType.SirenTest, tagPanelStatus.Done, myList);
                localDelegEng.AddNotification(myArgs);
            }
        }

        private void Command2VarSirenCalibrateTest(String commandText, String varValue, int id)
        {
            Command cmd = DeviceInUse.GetCommand(commandText);
            if (cmd != null)
            {
                List<Object> myList = new List<Object>();
                // The args take the value together with the command's own Offset from DeviceInUse.
                TestingSirenCalibrationArgs e = new TestingSirenCalibrationArgs(varValue, cmd.Offset);
                myList.Add(e);
                CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingSirenScreen, tagOperationType.SirenCalibrate, tagPanelStatus.Done, myList);
                localDelegEng.AddNotification(myArgs);
            }
        }

        /// <summary>
        /// No command lookup here: the value and the command text are always forwarded together as
        /// a DropDownItem.
        /// </summary>
        private void Command2VarProsysPlusZoneLicense(String commandText, String varValue)
        {
            List<Object> myList = new List<Object>();

            DropDownItem ddi = new DropDownItem(varValue, commandText);
            myList.Add(ddi);

            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.UpgradeZoneLicense, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        private void Command2VarKeypadExEnBeepStatus(String CommandText, String VarValue)
        {
            // The send queue is looked up by the command text to tell whether this reply answers a
            // write or a read.
            SendObj sobj = this.cmdForSend.GetObjByCommandText(CommandText);
            // The reply is reported in the queued object's direction: a write's as Send, so its
            // ACK stands for the value written, and a read's as Receive, as is a panel message
            // for which nothing is queued (it tells what the panel holds).
            if (sobj != null && sobj.SendRecieve == SendObj.tagUplinkDownlink.Send)
            {
                Command2VarKeypadExEnBeepStatus(CommandText, tagOperationDirection.Send, VarValue);
            }
            else
            {
                Command2VarKeypadExEnBeepStatus(CommandText, tagOperationDirection.Receive, VarValue);
            }
        }

        /// <summary>
        /// Unlike the string overload, which falls back to Receive when nothing is queued, a null
        /// SendObj here produces no notification at all.
        /// </summary>
        private void Command2VarKeypadExEnBeepStatus(String CommandText, SendObj so, String VarValue)
        {
            if (so != null)
            {
                tagOperationDirection td = tagOperationDirection.Receive;
                if (so.SendRecieve == SendObj.tagUplinkDownlink.Send)
                {
                    td = tagOperationDirection.Send;
                }
                Command2VarKeypadExEnBeepStatus(CommandText, td, VarValue);
            }
        }

        private void Command2VarKeypadExEnBeepStatus(String CommandText, tagOperationDirection direction, String VarValue)
        {
            // An unknown command text produces no notification.
            Command VarCmd = DeviceInUse.GetCommand(CommandText);
            if (VarCmd != null)
            {
                List<Object> myList = new List<Object>();

                // Only for the send directions is an acknowledgement swapped for the queued value,
                // so the screen gets the value that was written instead of the word "ack".
                if (direction == tagOperationDirection.SendTransaction ||
                   direction == tagOperationDirection.Send)
                {
                    // ToLower makes the test case-insensitive, so "ACK" and "Ack" are swapped too.
                    if (VarValue.ToLower() == "ack")
                    {
                        SendObj sobj = this.cmdForSend.GetObjByCommandText(CommandText);
                        if (sobj != null)
                        {
                            // If nothing is queued for this text, the value stays "ack".
                            VarValue = sobj.VarValue.ToString();
                        }
                    }
                }
                // The command's Offset goes into the args together with the direction and the
                // value.
                ActionKeypadExEnBeepArgs e = new ActionKeypadExEnBeepArgs(VarCmd.Offset, direction, VarValue);
                myList.Add(e);
                CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.KeypadExEnBeep, tagPanelStatus.Done, myList);
                localDelegEng.AddNotification(myArgs);
            }
        }

        /// <summary>
        /// No command lookup: the raw value is always forwarded for the box tamper bypass.
        /// </summary>
        private void Command2VarBypassBoxTamperStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            MainBoxTamperBypassArgs e = new MainBoxTamperBypassArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.BoxTamperBypass, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// No command lookup: the raw value is always forwarded as a door chime notification.
        /// </summary>
        private void Command2VarDoorChimeStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            ActionChimeArgs e = new ActionChimeArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.DoorChime, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }
        /// <summary>
        /// No command lookup: the raw value is always forwarded as a service mode notification.
        /// </summary>
        private void Command2VarServiceModeStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            ActionServiceModeArgs e = new ActionServiceModeArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.ServiceMode, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// No command lookup: the raw value is always forwarded as a keypad chime notification.
        /// </summary>
        private void Command2VarDoorChimeKeypadStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            ActionChimeKeypadArgs e = new ActionChimeKeypadArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.DoorChimeKeypad, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// The command text and value are forwarded as a VariantItem; its third argument is true
        /// here, whereas the allocation reply above passes false.
        /// </summary>
        private void Command2VarBlockSignature(String commandText, String VarValue)
        {
            List<Object> myList = new List<Object>();

            VariantItem e = new VariantItem(commandText, VarValue, true);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(Guid.Empty, tagOperationType.BlockSignatureUpdate, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// converts buzzer voice value to command
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarBuzzerStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            ActionBuzzerArgs e = new ActionBuzzerArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.Buzzer, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// converts clock commands to voices
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarClockStatus(String VarValue)
        {
            List<Object> myList = new List<Object>();

            ClockArgs e = new ClockArgs(VarValue);
            myList.Add(e);
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.Clock, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

        /// <summary>
        /// converts siren diagnostic commands to voices
        /// </summary>
        /// <param name="VarValue"></param>
        /// <param name="SO"></param>
        private void Command2VarSirenDiagnostic(String VarValue, SendObj SO)
        {
            // The name is resolved once for the log call in the default branch.
            String MethodName = FunctionName(MethodBase.GetCurrentMethod().Name);

            List<Object> myList = new List<Object>();

            SirenDiagnosticArgs e = new SirenDiagnosticArgs();

            // The value is parsed as a decimal integer; there is no catch here, so non-numeric
            // text throws to the caller.
            int val = Convert.ToInt32(VarValue);
            // The value acts as two flags: 1 sets RFBattery, 2 sets SpeakerBattery, 3 sets both,
            // and 0 leaves both unset.
            switch (val)
            {
                case 0: break;
                case 1: e.RFBattery = 1; break;
                case 2: e.SpeakerBattery = 1; break;
                case 3: e.RFBattery = 1; e.SpeakerBattery = 1; break;
                default:
                    _ralnotixLoggingClass.DrvLog.WriteLogError(MethodName, 0, string.Format("Out Of Switch {0}", val));
                    break;
            }

            myList.Add(e);

            // The notification is addressed by the send object's VarBundleID, so SO must not be
            // null here.
            CommunicationPanelNotificationEventHandlerArgs myArgs = new CommunicationPanelNotificationEventHandlerArgs(SO.VarBundleID, tagOperationType.SirenDiagnostic, tagPanelStatus.Done, myList);
            localDelegEng.AddNotification(myArgs);
        }

    }
}
