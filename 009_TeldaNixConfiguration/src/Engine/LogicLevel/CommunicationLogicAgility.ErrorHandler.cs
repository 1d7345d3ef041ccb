/*
 * Turns panel replies and failure codes into engine actions and user-facing error events for the
 * communication logic, and handles the connect, disconnect, reset and battery-status replies. The
 * central ErrorHandler first lets the current command's own error table ignore, re-text or remap a
 * code. A switch per code then cancels or closes the session, queues a reconnect, adjusts retry
 * counters or the prog-mode state, and fills a CommunicationErrorEventHandlerArgs. Thinner
 * ErrorHandler overloads build the error object and the default event args, then pass the args to
 * SendErrorMessage, which hands them to localDelegEng; other results go out as notifications
 * through the same localDelegEng. State is shared through DeviceInUse, the cmdForSend queue,
 * CommandPacketID, the error counters, SystemInProgMode and CurrentState.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;

using TeldaNix.Configuration.Data.Device;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine.Error;

using static TeldaNix.Configuration.Engine.Error.Errors;
using TeldaNix.Configuration.Data.Error;
using System.Windows.Forms;
using System.Threading;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        /// <summary>
        /// SetUtf8ForAgilityAndWicommAccordingToPanelLanguage
        /// </summary>
        /// <param name="panelLanguage"> the panel language  </param>
        private void SetUtf8ForAgilityAndWicommAccordingToPanelLanguage(string panelLanguage)
        {
            // The name is resolved before the try so the catch block can log it.
            string FncName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Only the three RW signatures get the flag from the language; signatures are
                // compared as enum name strings, so DeviceInUse.Signature must hold exactly such a
                // name to match.
                if (DeviceInUse.Signature == TagSignature.RW132.ToString() || DeviceInUse.Signature == TagSignature.RW232.ToString() || DeviceInUse.Signature == TagSignature.RW332.ToString())
                {
                    // Exact, case-sensitive match: only the codes IL and GR turn the flag on, and
                    // any other value, including null, turns it off.
                    DeviceInUse.IsUtf8AgilityWicomm = ((panelLanguage == @"IL") || (panelLanguage == @"GR")) ? true : false;

                    // The modem copy is updated only when a connection object and its modem both
                    // exist; otherwise only the device keeps the flag.
                    if (ConPar != null && ConPar.ConnModemObj != null)
                    {
                        // setting in modem 
                        ConPar.ConnModemObj.IsUtf8AgilityWicomm = DeviceInUse.IsUtf8AgilityWicomm;
                    }
                }
                else
                {
                    // For every other signature the flag is forced off, and the modem copy is not
                    // touched in this branch.
                    DeviceInUse.IsUtf8AgilityWicomm = false;
                }
            }
            catch (Exception e)
            {
                // The frame is built here in the catch, so the logged line number is that of this
                // block, not of the throwing line, with e.Message as the text.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FncName, (ulong)sf.GetFileLineNumber(), e.Message);
            }
        }

        /// <summary>
        /// Set In Prog Mode
        /// </summary>
        /// <param name="ProgStatus">True=Prog / False=not in Prog</param>
        private void SetInProgMode(bool ProgStatus)
        {
            // The shared status object is updated first, so PanelInProgArgs is built from the new
            // value.
            DeviceSystemStatusArg.ProgMode = ProgStatus;
            List<object> oParams = new List<object>();
            PanelInProgArgs args = new PanelInProgArgs(DeviceSystemStatusArg.ProgMode);
            oParams.Add(args);

            // Posted with Guid.Empty as the screen id and the in-prog args as the only parameter.
            this.localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(Guid.Empty, tagOperationType.PanelStatus, tagPanelStatus.InProgMode, oParams));
        }

        /// <summary>
        /// Error handler
        /// </summary>
        /// <param name="ErrorObj">Error object</param>
        /// <param name="sText">Text in a dialog box, if it's empty</param>
        /// <param name="CommadText">Command object name</param>
        /// <param name="ErrEventArg">Event container for dialog eror send, sets in function!</param>
        /// <returns>Error code</returns>
        private int ErrorHandler(ref GeneralErrorObj ErrorObj, string sText, string CommadText, ref CommunicationErrorEventHandlerArgs ErrEventArg)
        {
            string FncName = FunctionName(MethodBase.GetCurrentMethod().Name);
            // Declared outside the switch because both the user-mode and the prog-mode cases read
            // the head of the send queue into it.
            SendObj objToCompare;
            try
            {
                // Starts empty, is replaced by the caller's text if given, then by a matching
                // command-table entry, and finally by the fixed text of most switch cases.
                string sT = "";
                bool IsIgnore = false;
                // When no command is found under this name, cmd is null and the command-table step
                // below is skipped.
                Command cmd = DeviceInUse.GetCommand(CommadText);

                // A null caller text leaves the empty default in place.
                if (sText != null)
                {
                    sT = sText;
                }

                if (cmd != null)
                {
                    if (cmd.Errors != null)
                    {
                        foreach (CommandErrorHandling error in cmd.Errors)
                        {
                            // Only the first entry matching the code is applied; the break stops
                            // the scan, so later entries for the same code are never used.
                            if (error.IsTheSame(ErrorObj.ErrorNum))
                            {
                                // An ignore entry still sets the text and may remap the code, but
                                // the whole switch is skipped, so no action runs and ErrEventArg
                                // stays as passed in.
                                if (error.IsIgnore())
                                {
                                    IsIgnore = true;
                                }
                                sT = error.Text;

                                // ReplaceId must be a decimal integer string; the remapped code is
                                // what the switch acts on and what the method returns. A
                                // non-numeric value makes Convert.ToInt32 throw, and the catch
                                // then returns the unchanged code.
                                if (error.ReplaceId != null && error.ReplaceId.Length > 0)
                                {
                                    ErrorObj.ErrorNum = (GeneralErrorObj.tagAgilityError)Convert.ToInt32(error.ReplaceId);
                                }
                                break;
                            }
                        }
                    }
                }

                if (IsIgnore == false)
                {
                    // Cases that never assign ErrEventArg leave the caller's args as they were;
                    // the sending overload still passes those on.
                    switch (ErrorObj.ErrorNum)
                    {
                        // Ok, Wait and Unknown need no action and leave the text and args
                        // untouched.
                        case GeneralErrorObj.tagAgilityError.Ok:
                            break;

                        case GeneralErrorObj.tagAgilityError.Wait:
                            break;

                        case GeneralErrorObj.tagAgilityError.Unknown:
                            break;

                        case GeneralErrorObj.tagAgilityError.PanelNotConnected:
                            {
                                // Queues a high-priority local connect command; see SendReconnect.
                                SendReconnect();
                                break;
                            }
                        case GeneralErrorObj.tagAgilityError.ParamNameNotValid:
                            // Worked count starting from 0: errors one to five raise the counter
                            // to 5, and the sixth finds it above 4, resets it and tries a
                            // reconnect.
                            if (ParamNameNotValidCounter > 4) // ACCESS CODE many times errors
                            {
                                ParamNameNotValidCounter = 0; // for connect
                                // The counter resets even when the reconnect is skipped for a
                                // WeSet prog mode.
                                if (SystemInProgMode != tagPanelProgMode.WeSet)
                                {
                                    SendReconnect();
                                }
                            }
                            else
                            {
                                ParamNameNotValidCounter++; // To count a number of errors
                            }
                            break;

                        case GeneralErrorObj.tagAgilityError.ValueNotValid:
                            // Overrides any text taken from the command table.
                            sT = @"Invalid Value";
                            // A null command text goes straight to the generic invalid-value
                            // event.
                            if (CommadText != null)
                            {
                                Command commandZoneBypass = DeviceInUse.GetCommand(tagHierarchy.CommandZoneBypass);

                                // The RMT check is nested inside this test, so it runs only when
                                // the device defines a zone-bypass command.
                                if (commandZoneBypass != null)
                                {
                                    // Command is a zone bypass  
                                    if (CommadText == commandZoneBypass.Text)
                                    {
                                        // This break leaves the whole switch, so the generic
                                        // invalid-value args below are not built.
                                        ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_CommandNotSupportedByZoneType));
                                        break;
                                    }

                                    else if (CommadText == "RMT")
                                    {
                                        // The Panel Rejects the ACCESS CODE
                                        Cancel();
                                        // Ends the session in order: pending work is cancelled,
                                        // the link is closed, the args are set, then the
                                        // disconnect is signalled and logged.
                                        Close(false);
                                        sT = @"Access code mismatch";
                                        ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_AccessCodeMismatch));
                                        SendDisconnected();
                                        _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                                        break;
                                    }
                                }
                            }

                            // Reached for a null command text, a missing zone-bypass command, or
                            // any other command name.
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_InvalidValue));
                            break;

                        case GeneralErrorObj.tagAgilityError.CRC:
                            {
                                // Worked count starting from 0: the first six CRC errors only
                                // raise the counter to 6, and the seventh finds it above 5, resets
                                // it, cancels and sets the mismatch event. Until then no event
                                // args are set for this code.
                                if (CRCNotValidCounter > 5) // many times errors
                                {
                                    CRCNotValidCounter = 0;
                                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(FncName, 2065, @"To many N04, incorrect remote");
                                    Cancel();
                                    sT = @"Remote ID Does Not Match";
                                    ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_CRCError));
                                }
                                else
                                {
                                    CRCNotValidCounter++; // To count a number of errors
                                }
                                break; 
                            }

                        case GeneralErrorObj.tagAgilityError.SystemArmed:
                            // Armed, alarm and default-jumper codes all cancel pending work before
                            // setting their event args.
                            Cancel();
                            sT = @"System Is Armed";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemInArmed));
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemInAlarm:
                            Cancel();
                            sT = @"System In Alarm";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemInAlarm));
                            break;

                        case GeneralErrorObj.tagAgilityError.DefaultJumper:
                            Cancel();
                            sT = @"Default DIP switch on";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_DefaultJumperOn));
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemInUserMode:
                            // Only peeks at the head of the send queue; nothing is removed here.
                            objToCompare = cmdForSend.GetFirst();

                            // The event is set only when the head item is an outgoing send; for a
                            // receive or an empty queue, the cancel below still runs without an
                            // event.
                            if (objToCompare != null && objToCompare.SendRecieve == SendObj.tagUplinkDownlink.Send)
                            {
                                // Admin changes
                                sT = @"System not in PROG mode";
                                ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemNotInPROGMode));
                            }
                            Cancel(false, false);
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemInProgMode:
                            // Set the system to PROG mode for some one else
                            SystemInProgMode = tagPanelProgMode.SomeOneElse;
                            objToCompare = cmdForSend.GetFirst();

                            // Idle-ID commands at the head of the queue, and an empty queue, get
                            // no event; any other head command gets one.
                            if (objToCompare != null && objToCompare.CommandID != CommandPacketID.GetIdleID())
                            {
                                // Admin changes
                                sT = @"System in PROG mode";
                                ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemInPROGMode));
                            }

                            Cancel(false, true);
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemNotReadyToARM:
                            sT = @"System Not Ready To Arm";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemNotReadyToArm));
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemGeneralError:
                            // Only logged and given a text; ErrEventArg is left as passed in.
                            sT = @"Device General Error (busy)"; 
                            _ralnotixLoggingClass.DrvLog.Warning(FncName, "N13 panel message");
                            break;

                        case GeneralErrorObj.tagAgilityError.IncorrectUOOperation:
                            sT = @"Incorrect UO Operation";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_OutputActivationError));
                            break;

                        // Connect also routes here when its connect command ends in Error status.
                        case GeneralErrorObj.tagAgilityError.PanelNotResponding:
                            Cancel();
                            Close(false);
                            sT = @"Panel Not Responding";
                            // While connecting, the text becomes "Panel Not Responding Check
                            // communication setting".
                            if (CurrentState == tagCurrentState.OnConnect)
                            {
                                sT += @" Check communication setting";
                            }
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Engine_DeviceGeneralError));
                            SendDisconnected();
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.SystemInRFAllocationMode:
                            sT = @"System In RF Allocation Mode";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_SystemInRFAllocationMode));
                            break;

                        case GeneralErrorObj.tagAgilityError.NoCallbackNumber:
                            // Cancelled with the same flags as the user-mode case, before the
                            // event is set.
                            Cancel(false, false);
                            sT = @"No Callback Number";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Engine_NoCallbackNumber));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.PanelAccessoryNotExists:
                            sT = @"Device Accessory does Not Exists";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_AccessoryNotExists));
                            break;

                        case GeneralErrorObj.tagAgilityError.PanelRejectsConnetion:
                            // Torn down like PanelNotResponding, but without calling
                            // SendDisconnected.
                            sT = @"Device Rejects connection";
                            Cancel();
                            Close(false);
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_RejectsConnetion));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.CommandNotSupported:
                            sT = @"Device does not support an accessory diagnostic";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_CommandNotSupported));
                            break;

                        case GeneralErrorObj.tagAgilityError.TeolTerminationNotSupported:
                            sT = @"TEOL Termination Not Supported";
                            // Cancels pending work without calling Close.
                            Cancel();
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_TeolTerminationNotSupported));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        // N21, N22 and N23 differ only in the interruption id; the text is the
                        // bare code.
                        case GeneralErrorObj.tagAgilityError.N21:
                            sT = @"N21";
                            Cancel();
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N21));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.N22:
                            sT = @"N22";
                            Cancel();
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N22));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.N23:
                            sT = @"N23";
                            Cancel();
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N23));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.N24_SystemInRemoteUpgradeState:

                            // Enum.Parse throws if Signature is not a TagSignature name; the catch
                            // then logs it, and this case neither cancels nor sets event args.
                            TagSignature deviceType = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                            // Records CurrentState, which decides below whether to cancel.
                            _ralnotixLoggingClass.DrvLog.WriteLogError(FncName, 0, "CurrentState = " + CurrentState);

                            // For these two signatures the cancel is skipped only while
                            // CurrentState is OnConnect; all other devices always cancel. The
                            // event args are set on both paths.
                            if (deviceType == TagSignature.RP512 || deviceType == TagSignature.RP432MP) // to calculate this error for gas panel when Downloading
                            {
                                if (CurrentState != tagCurrentState.OnConnect)
                                    Cancel();
                            }
                            else
                                Cancel();

                            sT = @"System In Remote Upgrade State";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N24_SystemInRemoteUpgradeState));
                            _ralnotixLoggingClass.ApplLog.Warning(sT, FncName);
                            break;

                        case GeneralErrorObj.tagAgilityError.N25_CwTestFailed:
                            sT = @"CW Test Failed";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N25_CwTestFailed));
                            break;

                        case GeneralErrorObj.tagAgilityError.N26_InvalidLoopResponse:
                            // N26, N28, N29 and N30 all cancel before setting their event args.
                            Cancel();

                            sT = @"Invalid Loop Response";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N26_InvalidLoopResponse));
                            break;

                        case GeneralErrorObj.tagAgilityError.N28_ZoneIndexOccupied:
                            Cancel();
                            sT = @"Zone index occupied";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N28_ZoneIndexOccupied));
                            break;

                        case GeneralErrorObj.tagAgilityError.N29_AllocationFail:
                            Cancel();
                            sT = @"Allocation Fail";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N29_AllocationFail));
                            break;

                        case GeneralErrorObj.tagAgilityError.N30_NotEnoughFreeZones:
                            Cancel();
                            sT = @"Not Enough Free Zones";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N30_NotEnoughFreeZones));
                            break;

                        case GeneralErrorObj.tagAgilityError.N31_WifiScanFailed:
                            // N31 to N34 each pass their own code name to
                            // Command2VarScanForWifiNetwork before their event args are set.
                            Command2VarScanForWifiNetwork("N31");
                            sT = @"Wifi Scan Failed";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N31_WifiScanFailed));
                            break;

                        case GeneralErrorObj.tagAgilityError.N32_WifiOperationFailed:
                            Command2VarScanForWifiNetwork("N32");
                            sT = @"Wifi Operation Failed";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N32_WifiOperationFailed));
                            break;

                        case GeneralErrorObj.tagAgilityError.N33_IpModuleIsDisabled:
                            Command2VarScanForWifiNetwork("N33");
                            sT = @"The IP module is disabled";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N33_IpModuleIsDisabled));
                            break;

                        case GeneralErrorObj.tagAgilityError.N34_BusDeviveDuplicateSnAllocation:
                            Command2VarScanForWifiNetwork("N34");
                            sT = @"Bus devive duplicate serial number Allocation";
                            ErrEventArg = new CommunicationErrorEventHandlerArgs(null, sT, new Interruption(tagErrorId.Device_N34_BusDeviveDuplicateSnAllocation));
                            break;

                        default:
                            // Codes without a case are only logged by name; ErrEventArg is left as
                            // passed in.
                            string str = "";
                            str = string.Format("switch out of case {0}", ErrorObj.ErrorNum.ToString());
                            _ralnotixLoggingClass.DrvLog.WriteLogError(FncName, 0, str);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Work already done before the exception stays done, and the method still returns
                // the current code.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FncName, (ulong)sf.GetFileLineNumber(), e.Message);
            }
            // Returned outside the try, so it includes any ReplaceId remap even when a later case
            // threw.
            return (int)ErrorObj.ErrorNum;
        }

        /// <summary>
        /// Error handler
        /// </summary>
        /// <param name="ErrorID">Error object</param>
        /// <param name="sText">Text in a dialog box, if it's empty</param>
        /// <returns>Error code</returns>
        private int ErrorHandler(GeneralErrorObj.tagAgilityError ErrorID, string sText)
        {
            // Wraps a bare code in a new error object and passes an empty command text through the
            // sending overload, so the event args are always handed to SendErrorMessage; a remap
            // is visible only in the return value.
            GeneralErrorObj ErrorObj = new GeneralErrorObj(ErrorID);
            return ErrorHandler(ref ErrorObj, sText, string.Empty);
        }

        /// <summary>
        /// Error handler
        /// </summary>
        /// <param name="ErrorText">From Panel object</param>
        /// <param name="sText">Text in a dialog box, if it's empty</param>
        /// <returns>Error code</returns>
        private int ErrorHandler(string ErrorText, string sText)
        {
            // Only ErrorNum of the parsed object is used; the next overload builds a new object
            // from it.
            GeneralErrorObj ErrorObj = GetError(ErrorText);
            return ErrorHandler(ErrorObj.ErrorNum, sText);
        }

        /// <summary>
        /// Error handler
        /// </summary>
        /// <param name="ErrorObj">Error object</param>
        /// <param name="sText">Text in a dialog box, if it's empty</param>
        /// <param name="CommadText">Command object name</param>
        /// <returns>Error code</returns>
        private int ErrorHandler(ref GeneralErrorObj ErrorObj, string sText, string CommadText)
        {
            // Defaults to sending the event.
            return ErrorHandler(ref ErrorObj, sText, CommadText, true);
        }

        /// <summary>
        /// Builds default event args from the device protocol only; when the core handler sets
        /// none, these defaults are what SendErrorMessage receives. With SendErrMsg false the args
        /// are dropped and ErrorSent is left as it was.
        /// </summary>
        private int ErrorHandler(ref GeneralErrorObj ErrorObj, string sText, string CommadText, bool SendErrMsg)
        {
            CommunicationErrorEventHandlerArgs erg = new CommunicationErrorEventHandlerArgs(DeviceInUse.Protocol);
            int retCode = ErrorHandler(ref ErrorObj, sText, CommadText, ref erg);

            if (SendErrMsg)
            {
                // The core handler only ever assigns new objects to erg, so it is never null here
                // and AddError is reached once per handled error, including Ok and ignored codes.
                SendErrorMessage(erg);
                if (ErrorObj != null)
                {
                    // Flags the object as reported once its event has been handed on.
                    ErrorObj.ErrorSent = true;
                }
            }
            return retCode;
        }

        /// <summary>
        /// Send error message
        /// </summary>
        /// <param name="ErrEventArg">Event container for dialog eror send</param>
        private void SendErrorMessage(CommunicationErrorEventHandlerArgs ErrEventArg)
        {
            string FncName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                // A null argument is skipped without notice; an exception from AddError is logged,
                // not rethrown.
                if (ErrEventArg != null)
                {
                    localDelegEng.AddError(ErrEventArg);
                }
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FncName, (ulong)sf.GetFileLineNumber(), e.Message);
            }
        }

        /// <summary>
        /// Send reconnect 
        /// </summary>
        private void SendReconnect()
        {
            string FncName = FunctionName(MethodBase.GetCurrentMethod().Name);
            // Uses the device's predefined local connect command; if none is found, c is null and
            // the constructor call below throws, which reaches the caller's catch since this
            // method has no try.
            Command c = DeviceInUse.GetCommand(DeviceInUse.Predefine.ConnectLocal.VariantName);
            // Create PacketID for current variable
            int mId = CommandPacketID.GetDefault();
            // create object
            SendObj obj = new SendObj(c.VariantName, c.Text, c.Format, c.Offset, (int)c.Timeout.TotalMilliseconds, Var2Command(c.VariantName, null, tagCommandType.None, mId), mId, c.Password);
            // Owner and operation mode are set before queuing, so the item carries them from the
            // moment it is added.
            obj.Owner = SendObj.tagOwner.InternalUse;
            obj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
            // Goes ahead of already queued items, then SetSend triggers the sender.
            cmdForSend.AddHighPrayority(obj);
            Send.SetSend();

            _ralnotixLoggingClass.DrvLog.WriteLogWarn(FncName, 2314, @"To many N05, try reconnect");
        }

        /// <summary>
        /// On Connect command
        /// </summary>
        /// <param name="SObj"> Object</param>
        /// <param name="VarValue"> Incomming object value</param>
        /// <param name="PanelDevice"> Device, which sends variable</param>
        /// <returns>If it is true - ToUI, else ignore</returns>
        private bool Connect(SendObj SObj, string VarValue, Device PanelDevice)
        {
            bool ProcessGUI = false;
            // An ACK ends the connect: the command leaves the queue, the link is marked up, and
            // only this path returns true.
            if (VarValue == CommandsText.CommandACK)
            {
                cmdForSend.Remove(SObj, CommandPacketID);
                ProtocolConnected = true;
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(MethodBase.GetCurrentMethod().Name), 0, @"Panel OnLine");
                ProcessGUI = true;
            }
            else if (SObj.Status == SendObj.tagSentObjStatus.Error)
            {
                // With no ACK and any status other than Error, the method returns false and the
                // command stays queued.
                ErrorHandler(GeneralErrorObj.tagAgilityError.PanelNotResponding, null);
            }
            return ProcessGUI;
        }

        /// <summary>
        /// On Disonnect command
        /// </summary>
        /// <param name="SObj">Object</param>
        /// <param name="VarValue">Incomming object value</param>
        /// <param name="PanelDevice">Device, which sends variable</param>
        private void Disconnect(SendObj SObj, string VarValue, Device PanelDevice)
        {
            string FncName = FunctionName(MethodBase.GetCurrentMethod().Name);
            if (VarValue == CommandsText.CommandACK)
            {
                // Both are checked before every queued item for this packet id is cleared.
                if (CommandPacketID != null && cmdForSend != null)
                {
                    cmdForSend.RemoveAll(CommandPacketID);
                }

                ProtocolConnected = false;
                // Signals the first disconnect handle only after the connected flag is cleared.
                DisconnectEventHandles[0].Set();

                // N14/15 reset values
                this.PanelVersion = 0;
                this.FileSystemVersion = 0;

                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FncName, 0, @"Panel OffLine");
            }
            else
            {
                // Worked count starting from 0: the first two non-ACK replies raise RetryCount to
                // 1 and then 2, and the third cancels. Nothing is resent here.
                if (SObj.RetryCount < 2)
                {
                    SObj.RetryCount++;
                }
                else
                {
                    Cancel();
                }
            }
        }

        /// <summary>
        /// PanelReset
        /// </summary>
        /// <param name="SObj">SObj</param>
        /// <param name="isError">isError</param>
        private void PanelReset(SendObj SObj, bool isError)
        {
            try
            {
                Guid screenId = Guid.Empty;
                // The first matching bundle supplies the screen id; with no match it stays
                // Guid.Empty.
                foreach (Bundle bundle in LocalBundleList)
                {
                    if (bundle.Id == SObj.VarBundleID)
                    {
                        screenId = bundle.Header.ScreenId;
                        break;
                    }
                }
                tagPanelStatus panelStatus = isError ? tagPanelStatus.Done : tagPanelStatus.Error;

                // Posted with no parameters.
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(screenId, tagOperationType.PanelRestart, panelStatus, null));
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
        }

        /// <summary>
        /// CheckMainBatteryStatusForMainUpgrade
        /// </summary>
        /// <param name="SObj">SObj</param>
        /// <param name="batteryStatus">batteryStatus</param>
        private void MainBatteryStatusForMainUpgrade(SendObj SObj, bool batteryStatus)
        {
            try
            {
                Guid screenId = Guid.Empty;
                // Same first-match bundle lookup as PanelReset, with Guid.Empty when nothing
                // matches.
                foreach (Bundle bundle in LocalBundleList)
                {
                    if (bundle.Id == SObj.VarBundleID)
                    {
                        screenId = bundle.Header.ScreenId;
                        break;
                    }
                }
                List<object> oParams = new List<object>();
                // The battery status is the only parameter, boxed as a bool, and the panel status
                // sent is always Done.
                oParams.Add(batteryStatus);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(screenId, tagOperationType.MainBatteryStatusForMainUpgrade, tagPanelStatus.Done, oParams));
            }
            catch (Exception e)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
        }
    }
}
