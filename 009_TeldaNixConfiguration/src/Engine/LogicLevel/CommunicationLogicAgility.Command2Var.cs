/*
 * Matches one reply from the panel with the queued command it answers, fills the caller's name and
 * value, and acts on the result. The queued SendObj is found in cmdForSend either by command id
 * or, when the id is -1, by command text. A reply with '=' is read as a value: it is split into a
 * name and a value, converted, routed through special handlers, and reported to the UI through
 * localDelegEng notifications. A reply without '=' is read as an ACK, a callback answer, a learn
 * or siren answer, or an error for a write, and it updates shared state such as SystemInProgMode,
 * the queue and error events. The method returns true only when the received command name matches
 * the queued command. Any exception is logged, and the method then returns whatever result it held
 * at that point.
 */
using System;
using System.Collections.Generic;


using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Engine.Error;
using static TeldaNix.Configuration.Engine.Error.Errors;

using TeldaNix.Configuration.Forms;
using System.Security;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : TeldaNix.Configuration.BaseClass.ServiceFunctions, InterfaceLogic, System.IDisposable
    {
        #region InterfaceLogic Members

        /// <summary>
        /// Reads CommandText as the panel's reply. It writes the parsed command name into
        /// VarCmdText and the value into VarValue. CmdIDInput selects the queued entry, and -1
        /// means it is looked up from the reply text. PanelDevice is used only for its Transaction
        /// predefine, while every other device lookup goes through DeviceInUse. The return value
        /// tells the caller whether the reply named the command that was sent. Depending on the
        /// branch, the method also removes queue entries, raises notifications and errors, and
        /// changes shared fields.
        /// </summary>
        public bool Command2var(string CommandText, TeldaNix.Configuration.Data.Device.Device PanelDevice, ref string VarCmdText, ref string VarValue, int CmdIDInput)
        {
            // The resolved method name is used as the tag for every log entry this method writes,
            // including the one in the catch block.
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            // The result starts as false, so an early return or an exception thrown before any
            // success keeps the answer negative.
            bool blReturn = false;

            // Everything below is guarded. An exception from a helper, a cast or a Substring call
            // ends in the catch block instead of reaching the caller.
            try
            {
                // With no send queue there is nothing to match the reply against. The method
                // returns false without writing a log entry.
                if (cmdForSend == null)
                    return false;

                // If the text is null or the CmdIDInput == -1 then the cmd id will be update from the text command
                if (CommandText == null)
                {
                    // Only null is rejected here. An empty string passes this check, finds no '=',
                    // and takes the write/ACK path below.
                    _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)TeldaNix.Configuration.BaseClass.eErrorMessageCode.InputTextNotValid, "Input Text not valid");
                    return false;
                }

                // The incoming id is copied into a local, and this copy selects the lookup mode
                // and appears in the "already removed" log. CmdIDInput itself is still passed on
                // to ConvertTextCommand2Variants.
                int nCmdID = CmdIDInput;

                // When the queue has no entries, the whole body is skipped and the method returns
                // false with no log entry, because there is no sent command to pair with.
                SendObj objTemp = null;
                if (cmdForSend.Count() > 0)
                {
                    // The value -1 means that no id came with the reply. The write sign is used to
                    // turn the reply text into the command text stored in the queue, and the entry
                    // is then found by that text.
                    if (nCmdID == -1)
                    {
                        // The write sign is passed as a string. GetCommandTextFromAccessoryData
                        // uses it to build the form that GetObjByCommandText can match.
                        string sTempText = cmdForSend.GetCommandTextFromAccessoryData(CommandText, GetWriteSign().ToString());
                        objTemp = cmdForSend.GetObjByCommandText(sTempText);
                    }
                    else
                    {
                        // Every id other than -1, including 0 and other negative values, is looked
                        // up directly by id.
                        objTemp = cmdForSend.GetbyCmdID(nCmdID);
                    }
                    // No matching entry means the reply is for a command that has already left the
                    // queue. The method logs the reply text and id and returns false, and it
                    // leaves VarCmdText and VarValue as the caller passed them.
                    if (objTemp == null)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)TeldaNix.Configuration.BaseClass.eErrorMessageCode.CommandAlreadyRemoved, string.Format("Command Already removed {0}, CmdID = {1}", CommandText, nCmdID));
                        return false;
                    }

                    // Only the first '=' splits the reply. For example, "ABC=12=3" gives the name
                    // "ABC" and the value "12=3". A reply that starts with '=' gives an empty name
                    // and still takes the value path.
                    int nPosition = CommandText.IndexOf('=');
                    //וודא שהודעה מסוג פקודה
                    if (nPosition > -1)
                    {
                        // Enum.Parse is case-sensitive and throws if the device signature is not a
                        // TagSignature name. That sends every '=' reply to the catch block with a
                        // false result. eTag is used only by the RW132/RW232 battery check and the
                        // RP432MP licence branch.
                        TagSignature eTag = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);

                        // The caller's VarCmdText is overwritten with the received name. Later
                        // checks and the final name match use this value, which may still be
                        // rewritten by the conversion below.
                        VarCmdText = CommandText.Substring(0, nPosition);

                        // strData keeps the raw text after '=' and is never changed later. The UI
                        // notifications below carry this raw text even when VarValue has been
                        // converted.
                        string strData = CommandText.Substring(nPosition + 1);

                        // VarValue starts as the raw value. ConvertTextCommand2Variants or the
                        // DateTime formatting in the final branch may replace it before it returns
                        // to the caller.
                        VarValue = strData;

                        // These hooks compare the queued entry's VarName, not the received name.
                        // They run before the conversion, so they always see the raw value.
                        if (objTemp.VarName == CommandsText.CommandDeviceVersion)
                            GetPanelVersion(VarValue); //תוכנה לפקודות PHS ששולפות אותה

                        // The file-system version is taken from the same raw value, with the same
                        // comparison against the queued name.
                        if (objTemp.VarName == CommandsText.FileSystemVersion)
                            GetFileSystemVersion(VarValue);//תוכנה לפקודות PHS ששולפות אותה

                        // The customer type handler also gets the unconverted value, whatever the
                        // conversion does afterwards.
                        if (objTemp.VarName == CommandsText.CommandCustomerType)
                            GetCustomerType(VarValue); //תוכנה לפקודות PHS ששולפות אותה

                        // ConvertTextCommand2Variants may rewrite both the name and the value in
                        // place. On success only the RW132/RW232 status check runs. The allocation
                        // start, siren diagnostic and DevSpec handling below run only when the
                        // conversion fails.
                        if (ConvertTextCommand2Variants(ref VarCmdText, ref VarValue, CmdIDInput))
                        {
                            //פתרון כללי של SUPER תיקון שנכנס זמנית  עבור פקודה מיוחדת בלבד ל מערכת PHS
                            if (eTag == TagSignature.RW132 || eTag == TeldaNix.Configuration.Data.Device.TagSignature.RW232)
                            {

                                // VarCmdText at this point is the name returned by
                                // ConvertTextCommand2Variants. The device command is looked up by
                                // that name and not by the raw reply.
                                Command t = DeviceInUse.GetCommand(VarCmdText);

                                // The battery check runs only for commands that the device places
                                // in the StatusSystem hierarchy. A null lookup skips the check.
                                if (t != null && t.Hierarchy == tagHierarchy.StatusSystem)
                                {
                                    // StatusZoneArgs parses the converted value, and only its
                                    // LowBattery flag is passed on, together with the queued
                                    // entry.
                                    StatusZoneArgs args = new StatusZoneArgs(VarValue);
                                    MainBatteryStatusForMainUpgrade(objTemp, args.LowBattery);
                                }

                            }

                           
                        }
                        else
                            if (objTemp.VarName == TeldaNix.Configuration.Data.Device.CommandsText.CommandAllocationStart)
                            {
                                // The learn list field is replaced by this result and not
                                // extended. Each allocation-start reply therefore rebuilds
                                // _LernList from its own value.
                                _LernList = Command2VarRFAllocation(VarValue, objTemp, tagOperationType.RFAutomaticLearn);
                            }
                            else
                                if (VarCmdText.StartsWith(Data.Device.CommandsText.CommandDiagnosticSiren))
                                {
                                    // This branch matches the received name by prefix. Any name
                                    // that begins with the diagnostic siren text takes it,
                                    // whatever suffix follows.
                                    Command2VarSirenDiagnostic(VarValue, objTemp);
                                }
                                else
                                    if (DevSpec != null && DevSpec.IsInMapForMatch(objTemp.VarName))
                                    {
                                        // DevSpec must be set and must list the queued name.
                                        // Otherwise this last fallback does nothing, and the reply
                                        // gets no special handling before the notification chain.
                                        _ralnotixLoggingClass.DrvLog.WriteLogDebug(functionName, 1, string.Format("Receive aloc command: {0} = {1}",objTemp.VarName,VarValue));
                                        // The value is decoded by Command2VarNibble before it is
                                        // stored. AlocCommand keeps the decoded text, not the raw
                                        // reply.
                                        string VarValueText = Command2VarNibble(VarValue);                                       
                                        // The key is removed before the add, so AlocCommand holds
                                        // one entry per command name. A later reply for the same
                                        // name replaces the earlier value.
                                        if (AlocCommand.ContainsKey(objTemp.VarName))
                                            AlocCommand.Remove(objTemp.VarName);

                                        // The entry is keyed by the queued VarName and not by the
                                        // received name. Lookups into AlocCommand must use the
                                        // SendObj name.
                                        AlocCommand.Add(objTemp.VarName, VarValueText);
                                    }

                        // Notification to the UI
                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens))
                        {
                            // The siren presence reply is decoded before it reaches the siren
                            // handler. The notification built just after it still carries the
                            // undecoded strData. The branches in this chain are tested in order
                            // with StartsWith or equality and only the first match runs, so the
                            // order decides which handler takes a name that fits more than one
                            // test.
                            string strResponse = Command2VarNibble(VarValue);

                            #region expander parameters
                            // The siren handler receives the decoded string. It runs before the
                            // notification, so anything it updates is already in place when the UI
                            // is told.
                            Command2VarSirenExits(strResponse);
                            #endregion
                            // The item pairs the raw value with the constant for this command
                            // family, so the UI learns which family answered. Any suffix on the
                            // received name is not passed on.
                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirens) };
                            // The notification reports SendedConnectCommand as Done on
                            // ApplicationStatusMsgScreen. Most branches of this chain use this
                            // same shape and differ only in the item they send.
                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                        }
                        else
                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirensAgility))
                            {
                                // The siren family has a second presence command of its own. It
                                // decodes and handles the value exactly like the branch above and
                                // is tagged with its own constant.
                                string strResponse = Command2VarNibble(VarValue);

                                #region expander parameters
                                // The same siren handler is used here, so both presence commands
                                // update the same siren data.
                                Command2VarSirenExits(strResponse);
                                #endregion

                                // The item is tagged with the Agility constant, so the UI can tell
                                // which of the two siren commands answered.
                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsSirensAgility) };
                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                            }
                            else
                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsPowerSupply))
                                {
                                    // Power supply presence is decoded the same way before it goes
                                    // to its own handler.
                                    string strResponse = Command2VarNibble(VarValue);

                                    #region expander parameters
                                    // The decoded string goes to the power supply handler, and
                                    // only after that does the UI receive the raw value.
                                    Command2VarPowerSupplyExits(strResponse);
                                    #endregion

                                    // The raw strData is tagged with the power supply constant for
                                    // the UI.
                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsPowerSupply) };
                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                }
                                else
                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsOutputExpander))
                                    {
                                        // Output expander presence has no decoding or handler
                                        // here. The raw value goes straight to the UI.
                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsOutputExpander) };
                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                    }
                                    else
                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsWirelessModules))
                                        {
                                            // Wireless module presence is also passed to the UI
                                            // without any decoding in this method.
                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsWirelessModules) };
                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                        }
                                        else
                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZoneExpander))
                                            {
                                                // Zone expander presence goes to the UI as raw text,
                                                // tagged with the zone expander constant.
                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZoneExpander) };
                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                            }
                                            else
                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads))
                                                {
                                                    // Keypad presence is decoded before the keypad
                                                    // handler sees it.
                                                    string strResponse = Command2VarNibble(VarValue);

                                                    #region expander parameters
                                                    // The keypad handler gets the decoded string. The
                                                    // raw value is sent to the UI right after.
                                                    Command2VarKeypadExits(strResponse);
                                                    #endregion

                                                    // The raw keypad reply is tagged with the keypad
                                                    // presence constant.
                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeypads) };
                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                }
                                                else
                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl))
                                                    {
                                                        // The remote-control presence reply is decoded and
                                                        // then passed to the handler named
                                                        // Command2VarKeyfobExits.
                                                        string strResponse = Command2VarNibble(VarValue);

                                                        #region expander parameters
                                                        // The keyfob handler receives the decoded text, as
                                                        // the other presence handlers do.
                                                        Command2VarKeyfobExits(strResponse);
                                                        #endregion

                                                        // The UI item carries the raw value and the
                                                        // remote-control constant.
                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRemoteControl) };
                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                    }
                                                    else
                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones))
                                                        {
                                                            // Zone presence is decoded before the zone handler
                                                            // runs.
                                                            string strResponse = Command2VarNibble(VarValue);

                                                            #region expander parameters
                                                            // The decoded string goes to the zone handler.
                                                            Command2VarZoneExits(strResponse);
                                                            #endregion

                                                            // The raw zone reply is tagged with the zone
                                                            // presence constant.
                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsZones) };
                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                        }
                                                        else
                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsUO))
                                                            {
                                                                // The reply for the CommandExistsUO family is
                                                                // decoded and handed to Command2VarUoExists.
                                                                string strResponse = Command2VarNibble(VarValue);

                                                                #region expander parameters
                                                                // Command2VarUoExists receives the decoded text.
                                                                Command2VarUoExists(strResponse);
                                                                #endregion

                                                                // The raw value is passed to the UI under the UO
                                                                // constant.
                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsUO) };
                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                            }
                                                            else
                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsBusZoneExpanders))
                                                                {
                                                                    // Bus zone expander presence goes to the UI without
                                                                    // decoding.
                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsBusZoneExpanders) };
                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                }
                                                                else
                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeyReader))
                                                                    {
                                                                        // Key reader presence goes to the UI as raw text.
                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsKeyReader) };
                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                    }
                                                                    else
                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation))
                                                                        {
                                                                            #region expander parameters
                                                                            #endregion

                                                                            // The voice module allocation reply is only
                                                                            // forwarded to the UI. The empty region holds no
                                                                            // code.
                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation) };
                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                        }
                                                                        else
                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation))
                                                                            {
                                                                                #region expander parameters
                                                                                #endregion

                                                                                // The card allocation reply for the
                                                                                // MatCardAllocation family is forwarded raw.
                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation) };
                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                            }
                                                                            else
                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation))
                                                                                {
                                                                                    #region expander parameters
                                                                                    #endregion

                                                                                    // The GSM module allocation reply is forwarded raw
                                                                                    // under its constant.
                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation) };
                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                }
                                                                                else
                                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation))
                                                                                    {
                                                                                        #region expander parameters
                                                                                        #endregion

                                                                                        // The reply for the CobModuleAllocation family is
                                                                                        // forwarded raw.
                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation) };
                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                    }
                                                                                    else
                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.IpCardAllocation))
                                                                                        {
                                                                                            #region expander parameters
                                                                                            #endregion

                                                                                            // The IP card allocation reply is forwarded raw.
                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.IpCardAllocation) };
                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                        }
                                                                                        else
                                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation))
                                                                                            {
                                                                                                #region expander parameters
                                                                                                #endregion

                                                                                                // The data modem allocation reply is forwarded raw.
                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation) };
                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                            }
                                                                                            else
                                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsIO))
                                                                                                {
                                                                                                    // I/O presence is decoded before it goes to the I/O
                                                                                                    // handler.
                                                                                                    string strResponse = Command2VarNibble(VarValue);

                                                                                                    #region expander parameters
                                                                                                    // The I/O handler receives the decoded string.
                                                                                                    Command2VarIOExits(strResponse);
                                                                                                    #endregion

                                                                                                    // The raw I/O reply is sent to the UI under the I/O
                                                                                                    // constant.
                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsIO) };
                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                }
                                                                                                else
                                                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorLock))
                                                                                                    {
                                                                                                        // Door lock presence is decoded before its handler
                                                                                                        // runs.
                                                                                                        string strResponse = Command2VarNibble(VarValue);

                                                                                                        #region expander parameters
                                                                                                        // The door lock handler gets the decoded value.
                                                                                                        Command2VarDoorLockExits(strResponse);
                                                                                                        #endregion

                                                                                                        // The raw door lock reply is tagged with its
                                                                                                        // presence constant.
                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorLock) };
                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                    }
                                                                                                    else
                                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater))
                                                                                                        {
                                                                                                            // Repeater presence is decoded in the same way as
                                                                                                            // the other presence families.
                                                                                                            string strResponse = Command2VarNibble(VarValue);

                                                                                                            // The repeater handler receives the decoded string
                                                                                                            // before the UI is notified.
                                                                                                            Command2VarRepeaterExits(strResponse);

                                                                                                            // The raw repeater reply goes to the UI.
                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsRepeater) };
                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                        }
                                                                                                        else
                                                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.VoiceLanguageList))
                                                                                                            {

                                                                                                                #region expander parameters
                                                                                                                #endregion

                                                                                                                // The voice language list reply is forwarded to the
                                                                                                                // UI unchanged.
                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.VoiceLanguageList) };
                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                            }
                                                                                                            else
                                                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.FirtZoneOnZoneExpander))
                                                                                                                {
                                                                                                                    #region expander parameters
                                                                                                                    #endregion

                                                                                                                    // This branch tags the item with the full received
                                                                                                                    // name instead of a constant. Any suffix after the
                                                                                                                    // matched prefix is therefore passed on to the UI.
                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, VarCmdText) };
                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                }
                                                                                                                else
                                                                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation))
                                                                                                                    {
                                                                                                                        #region expander parameters
                                                                                                                        #endregion

                                                                                                                        // The wireless detector allocation reply is
                                                                                                                        // forwarded raw.
                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.WirelessDetectorsAllocation) };
                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                    }
                                                                                                                    else
                                                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation))
                                                                                                                        {
                                                                                                                            #region expander parameters
                                                                                                                            #endregion

                                                                                                                            // The wireless keypad allocation reply is forwarded
                                                                                                                            // raw.
                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.WirelessKeypadsAllocation) };
                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                        }
                                                                                                                        else
                                                                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation))
                                                                                                                            {
                                                                                                                                #region expander parameters
                                                                                                                                #endregion

                                                                                                                                // The bus detector allocation reply is forwarded
                                                                                                                                // raw.
                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorsAllocation) };
                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                            }
                                                                                                                            else
                                                                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.PanelLanguageList))
                                                                                                                                {

                                                                                                                                    #region expander parameters
                                                                                                                                    #endregion

                                                                                                                                    // The panel language list reply is forwarded raw.
                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.PanelLanguageList) };
                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                }
                                                                                                                                else
                                                                                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.GsmEnable))
                                                                                                                                    {
                                                                                                                                        #region expander parameters
                                                                                                                                        #endregion

                                                                                                                                        // The GSM enable reply is forwarded raw.
                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.GsmEnable) };
                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.IpEnable))
                                                                                                                                        {
                                                                                                                                            #region expander parameters
                                                                                                                                            #endregion

                                                                                                                                            // The IP enable reply is forwarded raw.
                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.IpEnable) };
                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                            if (VarCmdText.StartsWith("LIGHTSNS"))
                                                                                                                                            {
                                                                                                                                                // The literal "LIGHTSNS" is matched by prefix. The
                                                                                                                                                // notification reports IntegrationTesting instead of
                                                                                                                                                // SendedConnectCommand, so it reaches a different UI
                                                                                                                                                // handling path.
                                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, "LIGHTSNS") };
                                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.IntegrationTesting, Common.tagPanelStatus.Done, parms));
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                                if (objTemp.VarName == CommandsText.PanelLanguage)
                                                                                                                                                {
                                                                                                                                                    // From this branch on, several tests compare the
                                                                                                                                                    // queued VarName for equality instead of testing the
                                                                                                                                                    // received name by prefix. The language value is
                                                                                                                                                    // handed over twice: once as it is, and once trimmed
                                                                                                                                                    // for the UTF-8 choice.
                                                                                                                                                    GetPanelLanguage(VarValue);
                                                                                                                                                    // The UTF-8 setting is chosen from the trimmed
                                                                                                                                                    // language value. A value such as " 2 " is handled
                                                                                                                                                    // as "2".
                                                                                                                                                    SetUtf8ForAgilityAndWicommAccordingToPanelLanguage(VarValue.ToString().Trim());

                                                                                                                                                    #region expander parameters
                                                                                                                                                    #endregion

                                                                                                                                                    // The raw language reply is also sent to the UI
                                                                                                                                                    // under the PanelLanguage constant.
                                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.PanelLanguage) };
                                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                    if (objTemp.VarName == CommandsText.OutputExpander1Type)
                                                                                                                                                    {
                                                                                                                                                        #region expander parameters
                                                                                                                                                        #endregion

                                                                                                                                                        // The output expander 1 type reply is forwarded raw.
                                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.OutputExpander1Type) };
                                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                        if (objTemp.VarName == CommandsText.OutputExpander1FirstUo)
                                                                                                                                                        {
                                                                                                                                                            #region expander parameters
                                                                                                                                                            #endregion

                                                                                                                                                            // The reply with the first UO of output expander 1
                                                                                                                                                            // is forwarded raw.
                                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.OutputExpander1FirstUo) };
                                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation))
                                                                                                                                                            {
                                                                                                                                                                #region expander parameters
                                                                                                                                                                #endregion

                                                                                                                                                                // The wireless siren allocation reply is forwarded
                                                                                                                                                                // raw.
                                                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.WirelessSirenAllocation) };
                                                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.PartitionAllocation))
                                                                                                                                                                {
                                                                                                                                                                    // The partition allocation reply is forwarded raw.
                                                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.PartitionAllocation) };
                                                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                    if (objTemp.VarName == CommandsText.CloudChannel)
                                                                                                                                                                    {
                                                                                                                                                                        // The trimmed channel is kept in _cloudChannel. The
                                                                                                                                                                        // Wi-Fi disconnect handling on the ACK path reads
                                                                                                                                                                        // this field to decide whether to skip the
                                                                                                                                                                        // disconnect.
                                                                                                                                                                        _cloudChannel = strData.Trim();
                                                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CloudChannel) };
                                                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                        if (objTemp.VarName == CommandsText.CloudEnable)
                                                                                                                                                                        {
                                                                                                                                                                            // The cloud enable reply is forwarded raw.
                                                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CloudEnable) };
                                                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                            if (objTemp.VarName.Contains(Data.Device.CommandsText.ZoneExpanderAllocation))
                                                                                                                                                                            {
                                                                                                                                                                                // This branch uses Contains, so any queued name that
                                                                                                                                                                                // includes the zone expander allocation text
                                                                                                                                                                                // matches. The UI gets that full name and the
                                                                                                                                                                                // GetZoneExpanderType operation instead of
                                                                                                                                                                                // SendedConnectCommand.
                                                                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, objTemp.VarName) };
                                                                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.GetZoneExpanderType, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                                if (objTemp.VarName == CommandsText.SchedulerAloc)
                                                                                                                                                                                {
                                                                                                                                                                                    // The scheduler allocation reply is forwarded raw.
                                                                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.SchedulerAloc) };
                                                                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                    if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.BusZoneExpDipSwitchMap))
                                                                                                                                                                                    {
                                                                                                                                                                                        #region expander parameters
                                                                                                                                                                                        #endregion

                                                                                                                                                                                        // The item is tagged with the queued VarName and not
                                                                                                                                                                                        // with the prefix constant, so each matching command
                                                                                                                                                                                        // name reaches the UI separately.
                                                                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, objTemp.VarName) };
                                                                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                        if (objTemp.VarName == TeldaNix.Configuration.Data.Device.CommandsText.GetUpgradeFileName)
                                                                                                                                                                                        {
                                                                                                                                                                                            // The upgrade file name reply is forwarded raw.
                                                                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, Data.Device.CommandsText.GetUpgradeFileName) };
                                                                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                            if (objTemp.VarName == CommandsText.UserAllocation)
                                                                                                                                                                                            {
                                                                                                                                                                                                // The user allocation reply is forwarded raw.
                                                                                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.UserAllocation) };
                                                                                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                                if (objTemp.VarName == CommandsText.FollowMeAllocation)
                                                                                                                                                                                                {
                                                                                                                                                                                                    // The follow-me allocation reply is forwarded raw.
                                                                                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.FollowMeAllocation) };
                                                                                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                    if (objTemp.VarName == CommandsText.IpVersion)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        // The IP version reply is forwarded raw.
                                                                                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.IpVersion) };
                                                                                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsMainMultiZones))
                                                                                                                                                                                                        {
                                                                                                                                                                                                            // The reply for the main multi-zone presence command
                                                                                                                                                                                                            // is forwarded raw.
                                                                                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsMainMultiZones) };
                                                                                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else
                                                                                                                                                                                                            if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CustomerIdOnPanelList))
                                                                                                                                                                                                            {

                                                                                                                                                                                                                #region expander parameters
                                                                                                                                                                                                                #endregion

                                                                                                                                                                                                                // The reply with the customer id list is forwarded
                                                                                                                                                                                                                // raw.
                                                                                                                                                                                                                List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CustomerIdOnPanelList) };
                                                                                                                                                                                                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else
                                                                                                                                                                                                                if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc))
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    #region expander parameters
                                                                                                                                                                                                                    #endregion

                                                                                                                                                                                                                    // The reply for the GetRcCrc command is forwarded
                                                                                                                                                                                                                    // raw.
                                                                                                                                                                                                                    List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.GetRcCrc) };
                                                                                                                                                                                                                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else
                                                                                                                                                                                                                    if (objTemp.VarName == CommandsText.GetProsysPlusPartitionLicense && eTag == TagSignature.RP432MP)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        // Both the queued name and the device signature must
                                                                                                                                                                                                                        // match here. For other signatures this reply falls
                                                                                                                                                                                                                        // through to the door opener test and then to the
                                                                                                                                                                                                                        // default branch.
                                                                                                                                                                                                                        List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.GetProsysPlusPartitionLicense) };
                                                                                                                                                                                                                        localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                        if (VarCmdText.StartsWith(TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorOpener))
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // The door opener presence reply is forwarded raw.
                                                                                                                                                                                                                            List<object> parms = new List<object>() { new TeldaNix.Configuration.Forms.DropDownItem(strData, TeldaNix.Configuration.Data.Device.CommandsText.CommandExistsDoorOpener) };
                                                                                                                                                                                                                            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, Common.tagOperationType.SendedConnectCommand, Common.tagPanelStatus.Done, parms));
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            // No UI notification is sent in the default branch.
                                                                                                                                                                                                                            // Only commands that the device declares as DateTime
                                                                                                                                                                                                                            // have their value rewritten; for every other
                                                                                                                                                                                                                            // command VarValue stays as it is.
                                                                                                                                                                                                                            Command TempComm = DeviceInUse.GetCommand(VarCmdText);
                                                                                                                                                                                                                            if ((TempComm != null) && (TempComm.ValueType == typeof(System.DateTime)))
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                // DeviceTimeFormat parses the panel's time text, and
                                                                                                                                                                                                                                // ToSerializeTimeFormat turns it into the form
                                                                                                                                                                                                                                // returned to the caller. If parsing throws, the
                                                                                                                                                                                                                                // catch block handles it.
                                                                                                                                                                                                                                DeviceTimeFormat tr = new DeviceTimeFormat(VarValue);
                                                                                                                                                                                                                                VarValue = tr.ToSerializeTimeFormat();
                                                                                                                                                };
                                                                                                                                                                                                                        }

                        // Both counters go back to zero after every value reply that reaches this
                        // point, whichever branch above ran.
                        ParamNameNotValidCounter = 0;
                        CRCNotValidCounter = 0;
                        // This marks the value reply as handled, but the result the caller gets is
                        // decided again by the name check after the ACK/ERROR path.
                        blReturn = true;
                    }
                    else
//------------------------------------------------------   
//---------   In case of ACK or answer for Write command
//------------------------------------------------------   
                    {
                        // Without '=' the reply carries no name, so the queued command's own name
                        // is used. The final name check therefore compares that entry against the
                        // device, not against anything in the reply.
                        VarCmdText = objTemp.VarCmd;

                        // A remote upgrade request, by IP or by GPRS, is matched by name and
                        // handled first, whatever the reply says. Its entry leaves the queue
                        // before the upgrade handler gets the raw reply, and VarValue is left
                        // untouched.
                        if (objTemp.VarName == DeviceInUse.Predefine.RemoteUpgradeIP.VariantName || objTemp.VarName == DeviceInUse.Predefine.RemoteUpgradeGPRS.VariantName)
                        {
                            // The packet id is passed with the removal, together with the entry,
                            // for the queue to use.
                            cmdForSend.Remove(objTemp, CommandPacketID);
                            // The upgrade handler receives the full reply text, not a parsed
                            // value.
                            Command2VarRemoteUpgradeRequest(CommandText);
                        }
                        else
                            if (CommandText.Contains(Data.Device.CommandsText.CommandACK))
                        {
                            // The full reply text becomes the value. The RFDelAll check further
                            // down looks for exact equality with the ACK text, so it succeeds only
                            // when the reply is nothing but that text.
                            VarValue = CommandText;
                            // A Transaction write is recognised either by its name or by its
                            // command, since the entry can hold the predefine in either field.
                            if (objTemp.VarName == PanelDevice.Predefine.Transaction.VariantName || objTemp.VarCmd == PanelDevice.Predefine.Transaction.VariantName)
                            {
                                // A Transaction entry with a null value leaves the programming
                                // mode unchanged.
                                if (objTemp.VarValue != null)
                                {
//---------------------------------------------------------------
// In case of ACK on SET Transaction = 1 and not answer from panel
//---------------------------------------------------------------
                                    if (objTemp.VarValue.ToString().TrimStart(new char[0]) == "1")
                                    {
                                        // Only the value "1" counts. TrimStart with an empty array
                                        // removes leading white space only, so " 1" sets WeSet and
                                        // "1 " does not.
                                        SystemInProgMode = tagPanelProgMode.WeSet;
                                    }
                                }
                            }
                            else
                            {

                                // On an ACK for a language write, the reply holds no language. The
                                // value that was sent, objTemp.VarValue, is applied instead.
                                if (objTemp.VarName == Data.Device.CommandsText.PanelLanguage)
                                {
                                    // The same trimmed sent value drives both the language and the
                                    // UTF-8 choice.
                                    GetPanelLanguage(objTemp.VarValue.ToString().Trim());
                                    SetUtf8ForAgilityAndWicommAccordingToPanelLanguage(objTemp.VarValue.ToString().Trim());
                                }
                                else if (objTemp.VarName == Data.Device.CommandsText.SetPanelReset)
                                {
                                    // A successful reset is reported with true. The error path
                                    // calls the same method with false, so PanelReset sees both
                                    // outcomes.
                                    PanelReset(objTemp, true);
                                }
                                else if (objTemp.VarName.Contains(Data.Device.CommandsText.SetDoorLock))
                                {
                                    // Door lock writes are matched with Contains, so any name that
                                    // includes the SetDoorLock text is reported here as a success.
                                    SuccessDoorLockAction(objTemp, true);
                                }
                                else if (objTemp.VarName == Data.Device.CommandsText.WifiScanNetworkConnectionStatus ||
                                    objTemp.VarName == Data.Device.CommandsText.WifiManuallyNetworkConnectionStatus ||
                                    objTemp.VarName == Data.Device.CommandsText.WifiWpsConnectionStatus)
                                {
                                    #region IpConnection
                                    // The three Wi-Fi status commands lead to a disconnect. On a
                                    // direct IP connection it happens unless tunneling mode is on
                                    // and the cloud channel read earlier is "3".
                                    if (ConPar.eConType == eConnectionType.ConTypeIP)
                                    {
                                        //התחברות בעת האזנה או Tunneling בעבודה באמצעות Cloud יפסיק את הפעולה של SendDisconnected ואיפשר מתן הודאה לניתוק
                                        if (ConPar.ConnIPObj.IsTunnelingMode && (_cloudChannel == "3"))
                                        {
                                        }
                                        else 
                                        {
                                            // A WPS status gets its own disconnect handler. The
                                            // scan and manual statuses share the network handler.
                                            if (objTemp.VarName == Data.Device.CommandsText.WifiWpsConnectionStatus)
                                            {
                                                //Wifi - WPS connection disconnect special processing
                                                Command2VarConnectWifiWps("Disconnect");
                                            }
                                            else
                                            {
                                                // The string "Disconnect" is passed as the action
                                                // for the network handler.
                                                Command2VarConnectWifiNetwork("Disconnect");
                                            }

                                            // The connection-level disconnect runs after the Wi-Fi
                                            // handler, on both Wi-Fi branches.
                                            SendDisconnected();
                                        }
                                    }
                                    #endregion

                                    #region IpConnectionHost
                                    // This region tests the same connection-type field as the IP
                                    // region above, so with distinct enum values only one of the
                                    // two regions can act. On the host path the cloud tunneling
                                    // exception does not apply.
                                    if (ConPar.eConType == eConnectionType.ConTypeIPHost)
                                    {
                                        // Without a communication manager the host path does
                                        // nothing. No disconnect is sent and no log is written.
                                        if (_communicationManager != null)
                                        {
                                            // The SMS connection is fetched from the manager. Its
                                            // outbound-by-IP flag decides whether the disconnect
                                            // goes ahead.
                                            SMS sms = (SMS)_communicationManager.GetConnection(tagConnectionType.SMS);
                                            // The Wi-Fi disconnect and SendDisconnected run only
                                            // when the panel's outbound connection goes over IP.
                                            if (sms.bPanelOutboundConnByIP)
                                            {
                                                // As on the IP path, a WPS status uses the WPS
                                                // handler and the other two statuses use the network
                                                // handler.
                                                if (objTemp.VarName == Data.Device.CommandsText.WifiWpsConnectionStatus)
                                                {
                                                    //Wifi - WPS connection disconnect special processing
                                                    Command2VarConnectWifiWps("Disconnect");
                                                }
                                                else
                                                {
                                                    // The network disconnect is used for the scan and
                                                    // manual connection statuses.
                                                    Command2VarConnectWifiNetwork("Disconnect");
                                                }
                                                // SendDisconnected follows the Wi-Fi handler here
                                                // too.
                                                SendDisconnected();
                                            }
                                        }

                                    }
                                    #endregion
                                }
                            }
                        }
                        else
//----------------------------------------
//---------   In case of ACK in Callback Mode
//----------------------------------------
                            if (CommandText.Contains(Data.Device.CommandsText.CommandInCallbackMode))
                            {
                                // Every occurrence of the ACK text in the reply is replaced with
                                // the callback-mode text. The caller then sees a callback value
                                // even when the reply also contained the ACK text.
                                VarValue = CommandText.Replace(Data.Device.CommandsText.CommandACK, Data.Device.CommandsText.CommandInCallbackMode);

                                // Remove all the commonds until the callback command
                                cmdForSend.Clear();

                                // Send callback number
                                Configuration.Engine.Error.Errors.Comunication.eConnectionParameters reason = SendCAllBackNumber();   // Applied from both Connect/Command/RF Events

                                // Only the NoCallbackNumber outcome is acted on here. Any other
                                // reason from SendCAllBackNumber is not handled here.
                                if (reason == Configuration.Engine.Error.Errors.Comunication.eConnectionParameters.NoCallbackNumber)
                                {
                                    // The connection reason is turned into the matching general
                                    // error code before it is reported.
                                    TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError error = GeneralErrorObj.tagAgilityError.NoCallbackNumber;

                                    // The error is reported without an extra argument; null is
                                    // passed for the second parameter.
                                    ErrorHandler(error, null);
                                }
                            }
                            else
                            {
//----------------------------------------
//---------   Ack on start of RF Learning can be ACK or ERROR 1 or OK 0
//----------------------------------------
                                if (objTemp.VarName == Data.Device.CommandsText.CommandAllocationDone)
                                {
                                    // Only the value "1", after leading white space is trimmed,
                                    // counts as a completed allocation. Any other reply leaves
                                    // VarValue as the caller passed it.
                                    if (CommandText.TrimStart(new char[0]) == "1")
                                    {
                                        // The value is set to a plain "1" so the caller gets the
                                        // same text whatever white space the reply had.
                                        VarValue = "1";
                                        // This marks the learn reply as handled, but the name
                                        // check below decides the result the caller gets.
                                        blReturn = true;
                                    }
                                }
                                else
//----------------------------------------
//---------   Ack in learn response Accepted/Rejected
//----------------------------------------
                                    if (objTemp.VarName == Data.Device.CommandsText.CommandAllocationError)
                                    {
                                        // A "1" here means the learn was rejected. The matching
                                        // allocation-start entry is removed from the queue, the
                                        // value is set to "1", and RF_Rejected is reported.
                                        if (CommandText.TrimStart(new char[0]) == "1")
                                        {
                                            // Canceled  
                                            // Remove to start of learn

                                            Command CommandRF = DeviceInUse.GetCommand(Data.Device.CommandsText.CommandAllocationStart);
                                            // The allocation-start entry is found by the text of
                                            // the device's allocation-start command, not by the
                                            // entry that this reply answered.
                                            SendObj sendObj = cmdForSend.GetObjByCommandText(CommandRF.Text);
                                            // Removing the start entry stops the learn that the
                                            // rejection belongs to.
                                            cmdForSend.Remove(sendObj, CommandPacketID);

                                            // The normalised value "1" tells the caller that a
                                            // rejection was handled.
                                            VarValue = "1";
                                            blReturn = true;
                                            // The rejection goes out through
                                            // RFAllocationErrorNotification with the RF_Rejected
                                            // code.
                                            RFAllocationErrorNotification(TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError.RF_Rejected); 
                                        }
                                        else  if (CommandText.TrimStart(new char[0]) == "0")
                                        {
                                            
                                            // A "0" gives the value "0" and does nothing else. Any
                                            // reply other than "1" or "0" leaves VarValue as the
                                            // caller passed it.
                                            VarValue = "0";
                                            blReturn = true;
                                        }
                                    }
                                    else
//----------------------------------------
//---------   Exit\IsTest\SirenSound
//----------------------------------------
                                        if (objTemp.VarName.Contains("DSSRER"))
                                        {
                                            // The marker position is found so that the single
                                            // character after it can be read.
                                            int nSirenPos = objTemp.VarName.IndexOf("DSSRER");
                                            if (nSirenPos != -1)
                                            {
                                                // The character right after the six-letter marker is
                                                // appended to the diagnostic siren text. For
                                                // example, a VarName of "XDSSRER3" gives position 1
                                                // and Substring(7, 1) = "3", which builds
                                                // CommandDiagnosticSiren + "3". A name that ends at
                                                // the marker makes Substring throw, and the catch
                                                // block takes over.
                                                string strCommSirenText = Data.Device.CommandsText.CommandDiagnosticSiren + objTemp.VarName.Substring(nSirenPos + 6, 1);

                                                // Only "1", after leading white space is trimmed,
                                                // removes the diagnostic entry for that siren.
                                                if (CommandText.TrimStart(new char[0]) == "1")
                                                {
                                                    // The diagnostic command is found on the device
                                                    // under the built name, and its text is then used to
                                                    // find the queued entry.
                                                    Command CommandSiren = DeviceInUse.GetCommand(strCommSirenText);
                                                    // The queued diagnostic entry is found by its
                                                    // command text, not by id.
                                                    SendObj sendObj = cmdForSend.GetObjByCommandText(CommandSiren.Text);
                                                    // The diagnostic siren entry leaves the queue
                                                    // together with the packet id.
                                                    cmdForSend.Remove(sendObj, CommandPacketID);

                                                    // The normalised "1" is returned to the caller for a
                                                    // siren answer that removed its entry.
                                                    VarValue = "1";
                                                    blReturn = true;
                                                }
                                                else if (CommandText.TrimStart(new char[0]) == "0")
                                                {
                                                    // A "0" is normalised and nothing is removed from
                                                    // the queue.
                                                    VarValue = "0";
                                                    blReturn = true;
                                                }
                                            }
                                        }
                                        else
                                            if (!IsError(CommandText))
//------------------------------------------------------   
//---------   In case of ACK 
//------------------------------------------------------   
                                            {
                                                // :DRRS 0	Restore Sirens	this command will clear all siren tampers in panel.
                                                if (objTemp.VarName.StartsWith(CommandsText.CommandSirenTamperMute))
                                                {
                                                    // In these branches the status handler runs and the
                                                    // entry stays queued: UpdateStatusInSendArray takes it
                                                    // out and ends its bundle, as for any other write.
                                                    // VarValue here is still what the caller passed in,
                                                    // because nothing above sets it for these names.
                                                    Command2VarSirenMuteStatus(VarCmdText, VarValue);
                                                }
                                                else
                                                    if (objTemp.VarName.StartsWith(CommandsText.CommandBypassBox))  //">SYSBTB0
                                                    {
                                                        // The bypass box handler receives VarValue unchanged
                                                        // on this path.
                                                        Command2VarBypassBoxTamperStatus(VarValue);
                                                    }
                                                    else
                                                        if (objTemp.VarName.StartsWith(CommandsText.CommandKeypadExitEntryBeep))
                                                        {
                                                            // The handler takes the value written for the ACK.
                                                            Command2VarKeypadExEnBeepStatus(VarCmdText, objTemp, VarValue);
                                                        }
                                                        else
                                                            if (objTemp.VarName.StartsWith(CommandsText.CommandTestSiren))
                                                            {
                                                                // The sent value is converted to an int and passed
                                                                // as the third argument. A null sent value converts
                                                                // to 0, and non-numeric text throws and ends in the
                                                                // catch block.
                                                                Command2VarSirenSoundTest(VarCmdText, VarValue, Convert.ToInt32(objTemp.VarValue));
                                                            }
                                                            else
                                                                if (objTemp.VarName.StartsWith(CommandsText.CommandSirenCalibrate))
                                                                {
                                                                    // The calibrate handler gets the same arguments as
                                                                    // the sound test, with the sent value converted to
                                                                    // an int.
                                                                    Command2VarSirenCalibrateTest(VarCmdText, VarValue, Convert.ToInt32(objTemp.VarValue));
                                                                }
                                            }
                                            else
//------------------------------------------------------   
//---------   In case of ERROR
//------------------------------------------------------   
                                            {
                                                // GetError parses the reply into an error object.
                                                // Its ErrorNum chooses the branch below.
                                                TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj errorObj = GetError(CommandText);

                                                // The error code is stored on the queued entry as an
                                                // int, so it stays with that entry for later use.
                                                objTemp.ErrorID = (int)errorObj.ErrorNum;


                                                // An error code of Unknown is not handled further.
                                                // VarValue becomes null and no handler runs.
                                                if (errorObj.ErrorNum != TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError.Unknown)
                                                {
                                                    // In case of on  upgrade and panel is in ACK mode then we want to finish the upgrade operation
                                                    if (objTemp.VarName == Data.Device.CommandsText.SetPanelReset)
                                                    {
                                                        // A failed reset is reported with false, mirroring
                                                        // the success call on the ACK path.
                                                        PanelReset(objTemp, false);
                                                    }
                                                    else if (objTemp.VarName.Contains(Data.Device.CommandsText.SetDoorLock))
                                                    {
                                                        // Door lock writes that fail are reported with
                                                        // false. This runs before the switch, for every
                                                        // known error code.
                                                        SuccessDoorLockAction(objTemp, false);
                                                    }

                                                    // Two error codes get special handling. All others
                                                    // go to the default case, which reports them and may
                                                    // mark the entry as failed.
                                                    switch (errorObj.ErrorNum)
                                                    {
                                                        // This case covers a panel that reports it is
                                                        // already in user mode.
                                                        case TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError.SystemInUserMode:
                                                            {
                                                                //---------------------------------------------------------------
                                                                // In case of error on SET Transaction = 1 and answers that already in Transaction = 0 then change text to ACK
                                                                // set local system mode
                                                                //---------------------------------------------------------------
                                                                if ((objTemp.VarName == PanelDevice.Predefine.Transaction.VariantName || objTemp.VarCmd == PanelDevice.Predefine.Transaction.VariantName))
                                                                {
                                                                    // Asking to leave transaction mode ("0") when the
                                                                    // panel is already in user mode is treated as an
                                                                    // ACK. VarValue becomes the ACK text and nothing is
                                                                    // reported.
                                                                    if (objTemp.VarValue.ToString().TrimStart(new char[0]) == "0")
                                                                    {
                                                                        // Setting the ACK text lets the RFDelAll and bypass
                                                                        // box checks below treat this entry as acknowledged.
                                                                        VarValue = Data.Device.CommandsText.CommandACK;
                                                                        break;
                                                                    }
                                                                }

                                                                // The user-mode error is reported only for entries
                                                                // that were sent. Entries received from the panel
                                                                // pass without an error event.
                                                                if (objTemp.SendRecieve == SendObj.tagUplinkDownlink.Send)
                                                                {
                                                                   ErrorHandler(errorObj.ErrorNum, null); 
                                                                }

                                                                // After the break, no other change is made to
                                                                // VarValue on this path.
                                                                break;
                                                            }
                                                        // This case covers a panel that reports it is
                                                        // already in programming mode.
                                                        case TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError.SystemInProgMode:
                                                            {
                                                                //---------------------------------------------------------------
                                                                // In case of error on SET Transaction = 1 and answers that already in Transaction = 1 then change text to ACK 
                                                                // set local system mode
                                                                //---------------------------------------------------------------
                                                                if ((objTemp.VarName == PanelDevice.Predefine.Transaction.VariantName || objTemp.VarCmd == PanelDevice.Predefine.Transaction.VariantName))
                                                                {
                                                                    // Asking to enter transaction mode ("1") when the
                                                                    // panel is already in programming mode counts as
                                                                    // success. The value becomes ACK and the mode is
                                                                    // recorded as WeSet.
                                                                    if (objTemp.VarValue.ToString().TrimStart(new char[0]) == "1")
                                                                    {
                                                                        // The ACK text replaces the error, as in the
                                                                        // user-mode case.
                                                                        VarValue = Data.Device.CommandsText.CommandACK;
                                                                        // WeSet records that this program holds programming
                                                                        // mode, the same state that a direct ACK on the
                                                                        // transaction write sets.
                                                                        SystemInProgMode = tagPanelProgMode.WeSet;
                                                                        break;
                                                                    }
                                                                }

                                                                // Any other programming-mode error means that
                                                                // someone else holds the mode. Unlike the user-mode
                                                                // case, it is reported whatever the entry's
                                                                // direction.
                                                                SystemInProgMode = tagPanelProgMode.SomeOneElse;
                                                             
                                                                // The programming-mode error is always reported
                                                                // here.
                                                                ErrorHandler(errorObj.ErrorNum, null); 
                                                                break;
                                                            }

                                                        // Every other error code comes here. It is reported
                                                        // under a command name, VarValue is cleared, and the
                                                        // entry may be marked as failed.
                                                        default:
                                                            {
                                                                // cmdName ends up as either the queued VarName or a
                                                                // name built from the entry's format.
                                                                string cmdName = string.Empty;
                                                                // An empty VarName means that the entry has no
                                                                // device name. A name is then built from its format:
                                                                // every '#' is removed and "1" is appended, so a
                                                                // format "ZN##" gives "ZN1".
                                                                if (objTemp.VarName == string.Empty)
                                                                {
                                                                    // If it is not a command from the devices, we need to understand what is the command name

                                                                    cmdName = objTemp.VarCmdFormat.Replace("#", "") + "1";

                                                                }
                                                                else
                                                                    cmdName = objTemp.VarName;

                                                                // errorObj is passed by reference, so ErrorHandler
                                                                // can change it. The ErrorSent flag read below is
                                                                // read after this call.
                                                                ErrorHandler(ref errorObj, null, cmdName);

                                                                // The caller gets a null value for any error that
                                                                // reaches the default case.
                                                                VarValue = null;

                                                                // In case of val not valid in one of the commands that in this group we stop the process
                                                                if (errorObj.ErrorNum == GeneralErrorObj.tagAgilityError.ValueNotValid
                                                                    && objTemp.SendRecieve == SendObj.tagUplinkDownlink.Send
                                                                    || (int)objTemp.OperationMode == 0)  // In case of send OCW$5 and don't wait for response (RMT-RF) this must accept when it is get to error ex: val not valid, measter code invalid len
                                                                {
                                                                    // Because && binds tighter than ||, the entry is
                                                                    // marked as failed either when a sent entry got
                                                                    // ValueNotValid, or when its OperationMode is 0,
                                                                    // whatever the error code.
                                                                    objTemp.Status = SendObj.tagSentObjStatus.Error;

                                                                    // The text is built once and used for the driver
                                                                    // log, the error event and the application log.
                                                                    string errorDesc = string.Empty;

                                                                    // The sent value is included only when there is one.
                                                                    // A null value uses the shorter text.
                                                                    if (objTemp.VarValue != null)
                                                                        errorDesc = string.Format("Error {0} on command {1}, value {2}", errorObj.ErrorNum.ToString(), objTemp.VarCmd, objTemp.VarValue.ToString());
                                                                    else
                                                                        errorDesc = string.Format("Error {0} on command {1}", errorObj.ErrorNum.ToString(), objTemp.VarCmd.ToString());

                                                                    // A failed entry is always written to the driver log
                                                                    // with code 0.
                                                                    _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, 0, errorDesc);

                                                                    // In case of error on upgrade causes cancel
                                                                    if (objTemp.VarName == PanelDevice.Predefine.Transaction.VariantName || objTemp.VarCmd == PanelDevice.Predefine.Transaction.VariantName)
                                                                    {
                                                                        // An error on a Transaction write cancels the
                                                                        // operation with the arguments (false, true).
                                                                        Cancel(false, true);
                                                                    }

                                                                    // The error event is skipped for SystemArmed and for
                                                                    // errors that ErrorHandler has already flagged as
                                                                    // sent, so the UI gets no second report.
                                                                    if (errorObj.ErrorNum != GeneralErrorObj.tagAgilityError.SystemArmed &&
                                                                        !errorObj.ErrorSent) //if SystemArmed already got the error event before..
                                                                    {
                                                                        // The event carries only the text and the generic
                                                                        // Engine_DeviceGeneralError id, not the specific
                                                                        // error code.
                                                                        localDelegEng.AddError(new CommunicationErrorEventHandlerArgs(null, errorDesc, new TeldaNix.Configuration.Data.Error.Interruption(Data.Error.tagErrorId.Engine_DeviceGeneralError)));
                                                                    }

                                                                    // The same text also goes to the application log
                                                                    // under this method's name.
                                                                    _ralnotixLoggingClass.ApplLog.Error(errorDesc, functionName);
                                                                }
                                                                else
                                                                    if (errorObj.ErrorNum == GeneralErrorObj.tagAgilityError.ParamNameNotValid)
                                                                    {
                                                                        // A ParamNameNotValid error on a command whose text
                                                                        // contains the star sign holds back every command
                                                                        // with the same base format and drops this wildcard
                                                                        // entry. Without the star sign, nothing is done
                                                                        // here.
                                                                        if (objTemp.TextToDevice.ClearText.IndexOf(GetStarSign().ToString()) != -1)
                                                                        {
                                                                            // In case the command was not found in the panel (like * commands in ProSYS) 
                                                                            // we need to hold the commands that includes * to be ready to send to ProSYS

                                                                            cmdForSend.UpdateStatusByFormat(cmdForSend.GetBaseCommandFormatFromFormat(objTemp.VarCmdFormat), SendObj.tagSentObjStatus.OnHold, (int)SendObj.tagCommunicationCounter.CMD_CNT);

                                                                            // The wild card command must be removed from the commands list, since the commands in the system must be for ProSYS only.

                                                                            cmdForSend.Remove(objTemp);

                                                                        }

                                                                    }
                                                                // ParamNameNotValid entries without the star sign,
                                                                // and other error codes, leave the queue unchanged
                                                                // here.
                                                                break;
                                                            }
                                                    }

                                                }
                                                else
                                                    VarValue = null;
                                            }
                            }

                        // Remove Single Command from Pipe
                        if (objTemp.VarName == CommandsText.CommandRFDelAll)
                        {
                            // The delete-all entry leaves the queue only on an exact ACK value.
                            // For example, a reply that is exactly the ACK text passes, while the
                            // same text with a prefix or suffix fails.
                            if (VarValue == Data.Device.CommandsText.CommandACK)
                            {
                                // The entry is removed before the notification, so by the time the
                                // UI hears of it the queue no longer holds it.
                                cmdForSend.Remove(objTemp, CommandPacketID);
                                // The notification carries the entry's bundle id instead of
                                // ApplicationStatusMsgScreen, and it has no parameters.
                                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(objTemp.VarBundleID, Common.tagOperationType.RFDeleteAll, Common.tagPanelStatus.Done, null));
                            }
                        }
                        else
                            if (objTemp.VarName.StartsWith(CommandsText.CommandSirenTamperMute))
                            {
                                // This block runs after every branch of the no-'=' path, including
                                // the callback, learn, siren and error branches, for the names it
                                // lists. Their entries stay queued for UpdateStatusInSendArray, which
                                // takes each out and ends its bundle.
                                Command2VarSirenMuteStatus(VarCmdText, VarValue);
                            }
                            else
                                if (objTemp.VarName.StartsWith(CommandsText.CommandBypassBox))
                                {
                                    // The handler normally gets VarValue. When a sent write comes
                                    // back with an exact ACK, the value that was sent is passed
                                    // instead, because the ACK text is not a state. For example,
                                    // sending "1" and getting ACK passes "1".
                                    string VarValue2 = VarValue;

                                    // The substitution needs both a Send entry and a value equal
                                    // to the ACK text. An error value set to ACK by the switch
                                    // above also qualifies.
                                    if (objTemp.SendRecieve == SendObj.tagUplinkDownlink.Send && VarValue == CommandsText.CommandACK)
                                    {
                                        // The sent value is converted to a string. A null sent
                                        // value would throw, and the catch block would take over.
                                        VarValue2 = objTemp.VarValue.ToString();
                                    }

                                    // The bypass box handler is called once here, with the chosen
                                    // value.
                                    Command2VarBypassBoxTamperStatus(VarValue2);
                                }
                                else
                                    if (objTemp.VarName.StartsWith(CommandsText.CommandKeypadExitEntryBeep))
                                    {
                                        // Here the handler receives objTemp.
                                        Command2VarKeypadExEnBeepStatus(VarCmdText, objTemp, VarValue);
                                    }
                                    else
                                        if (objTemp.VarName.StartsWith(CommandsText.CommandTestSiren))
                                        {
                                            // The sent value converts to the int that selects the
                                            // test, and a null value converts to 0. VarValue may
                                            // be the ACK text, a normalised "0" or "1", or null
                                            // after an error.
                                            Command2VarSirenSoundTest(VarCmdText, VarValue,Convert.ToInt32(objTemp.VarValue));
                                        }
                                        else
                                            if (objTemp.VarName.StartsWith(CommandsText.CommandSirenCalibrate))
                                            {
                                                // The calibrate handler receives the same kind of
                                                // arguments as the sound test above.
                                                Command2VarSirenCalibrateTest(VarCmdText, VarValue, Convert.ToInt32(objTemp.VarValue));
                                            }
                    }
                    // Whatever the branches above set, the result the caller gets is decided again
                    // from here by the name comparison alone.
                    blReturn = false;

                    // The device command is looked up by the queued entry's command. When the
                    // device knows it, its Text is the name the reply has to match.
                    Command commD = DeviceInUse.GetCommand(objTemp.VarCmd);
                    if (commD != null)
                    {
                        // On the value path VarCmdText is the received name, possibly rewritten by
                        // the conversion. On the ACK path it is objTemp.VarCmd, so the test checks
                        // whether the device text equals the queued command.
                        if (VarCmdText != commD.Text)
                        {
                            // A mismatch is logged with both names, and the result stays false.
                            // VarCmdText and VarValue are still returned to the caller.
                            _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, 0, string.Format("Var Name Dont Match Sent {0} Rcv {1}", objTemp.VarCmd, VarCmdText));
                        }
                        else
                            blReturn = true;
                    }
                    else
                        if (VarCmdText != objTemp.VarCmd)
                        {
                            // Without a device command the received name is compared directly with
                            // the queued command. On the ACK path this always matches, because
                            // VarCmdText was set from VarCmd.
                            _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, 0, string.Format("Var Name Dont Match Sent {0} Rcv {1}", objTemp.VarCmd, VarCmdText));
                        }
                        else
                            blReturn = true;

                }
            }
            catch (Exception exp)
            {
                // The stack frame is created in this catch block, not taken from the exception. It
                // returns 0 when no line information is available.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);

                // The exception message is logged with that number as the code. The method then
                // returns whatever result was set before the throw.
                _ralnotixLoggingClass.DrvLog.WriteLogError(functionName, (ulong)sf.GetFileLineNumber(), exp.Message);
            }

            // The result is false for every early exit, for a mismatch, and for an exception
            // thrown before the name check; it is true only when the received name matched.
            return blReturn;
        }

        #endregion
    }
}
