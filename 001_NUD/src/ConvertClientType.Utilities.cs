/*
 * Adapts device allocation commands held in a BankStorage to the target panel, as the log and
 * resource texts describe: type commands are removed, reported or re-addressed, and devices
 * attached to an expander or wireless module are moved from one bus ID to another. Each method
 * reads a command's comma-separated value, splits it, trims the fields it compares and checks the
 * field count. When the bus and area or zone fields match, it writes the value back through
 * bank.SetValue with only the bus field replaced. Removed modules are also added to
 * _convertPanelError as ConvertPanelError entries with a resource text, and the type-command
 * decisions depend on the shared _busId field. Every method catches and logs any exception through
 * _ralnotixLoggingClass and returns normally, so bank changes made before the exception stay in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class ConvertClientType
    {
        #region Utilities
        /// <summary>
        /// Adjusts one type command of a device's bank, named by dtypCmd: it may drop the command,
        /// add a ConvertPanelError, rewrite the command's first field, or leave it unchanged. The
        /// checks form one if/else-if chain, so at most one branch acts per call, and a command
        /// that matches no branch stays untouched. Nothing is returned; the outcome is visible only
        /// through bank and _convertPanelError.
        /// </summary>
        private void SingleDeviceConvertProsysPlusToLightsysPlusUpdateCommands(Device device, BankStorage bank, string dtypCmd)
        {
            try
            {
                // The item is looked up before any branch runs. A missing item or a null value
                // ends the call with only an error log, even for the IP card command that would
                // otherwise be removed.
                VariantItem deviceTypeItem = bank.GetItem(dtypCmd);
                if (deviceTypeItem == null || deviceTypeItem.Value == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0} --> deviceTypeItem == null || deviceTypeItem.Value == null", dtypCmd), System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return;
                }
                else if (dtypCmd == CommandsText.IpCardAllocation)
                {
                    // The IP card command is removed whatever its value holds. This happens before
                    // the bus type is examined, so the command never reaches the bus checks below.
                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove Command = {0}", dtypCmd), System.Reflection.MethodBase.GetCurrentMethod().Name);
                    bank.Remove(dtypCmd);
                    return;
                }
                // When GetBusDeviceType returns busDeviceNotExist, the call returns at once: the
                // command is left as it is and nothing is logged.
                string deviceBusType = this._assistant.GetBusDeviceType(deviceTypeItem);
                if (deviceBusType == busDeviceNotExist) return;
                // The bus ID stays a string and is compared with "2" and "3" below. An empty
                // result stops the call with an error log.
                string deviceBusId = GetBusIdFromTypeCommand(deviceTypeItem, device);
                if (deviceBusId == string.Empty)
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command => {0} = {1} --> deviceBusId is string.Empty", dtypCmd, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return;
                }
                else if (dtypCmd == CommandsText.GsmModuleAllocation && deviceBusType == "GSM")//The LSP doesn't have PSP GSM (single socket) -> remove the command
                {
                    // Only a GSM command whose bus type is exactly "GSM" is dropped here. A GSM
                    // command with any other bus type fails this condition and continues to the
                    // _busId branches below.
                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove Command = {0}, the LSP panel does not support this type of GSM (single socket)", dtypCmd), System.Reflection.MethodBase.GetCurrentMethod().Name);
                    bank.Remove(CommandsText.GsmModuleAllocation);
                    _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.GsmGsmNotSupported, CommandsText.GsmModuleAllocation, deviceBusType, null, null, null, null, Resources.CONVERT_PANEL_NOT_SUPPORT_GSM_TYPE_MODULE_TEXT));
                }
                else if (dtypCmd == CommandsText.DataModemAllocation)
                {
                    // A data modem command never reaches the _busId branches. Type "Modm" is
                    // removed and reported; any other type is only logged as unrecognized and the
                    // command stays in the bank.
                    if (deviceBusType == "Modm")//The LSP doesn't have PSP modem PSTN -> remove the command
                    {
                        _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove Command = {0}, the LSP panel does not support this type of PSTN modem", dtypCmd), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        bank.Remove(CommandsText.DataModemAllocation);
                        _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DataModemNotSupported, CommandsText.DataModemAllocation, deviceBusType, null, null, null, null, Resources.CONVERT_PANEL_LSP_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT));
                        return;
                    }
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command => {0} = {1} --> unrecognized modem type", dtypCmd, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
                else if (_busId == 3)
                {
                    // With _busId equal to 3, a module on bus ID "3" is kept but re-addressed, and
                    // one on bus ID "2" is removed. Any other bus ID is left unchanged.
                    if (deviceBusId == "3")//program was connected to PSP on B3(Hardware)
                    {
                        // The field count is checked for every command that reaches this point. A
                        // value without four fields therefore logs an error even for a command
                        // that would not be rewritten.
                        string[] token = deviceTypeItem.Value.ToString().Trim().Split(new char[] { ',' });
                        if (token.Length == 4)
                        {
                            if (dtypCmd == CommandsText.VoiceModuleAllocation || dtypCmd == CommandsText.MatCardAllocation || dtypCmd == CommandsText.CobModuleAllocation
                            || dtypCmd == CommandsText.GsmModuleAllocation)
                            {
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("user select to move PSP-B4 to LSP-B3, move devices from PSP-B4 to LSP-B3 --> change bus 4 to bus 3 {0}={1}", deviceTypeItem.VariantName, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                // Only the first field is replaced with "2"; the other three are
                                // trimmed and kept. For example, a value of "3, 4,1,0" is written
                                // as "2,4,1,0".
                                bank.SetValue(dtypCmd, string.Format("{0},{1},{2},{3}", "2", token[1].Trim(), token[2].Trim(), token[3].Trim()));//Change bus to B2
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", dtypCmd, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                    else if (deviceBusId == "2" && (dtypCmd == CommandsText.VoiceModuleAllocation || dtypCmd == CommandsText.MatCardAllocation || dtypCmd == CommandsText.CobModuleAllocation ||
                        dtypCmd == CommandsText.GsmModuleAllocation))//program was connected to PSP on B2(Hardware)
                    {
                        // The module is removed, and a ConvertPanelError is added whose text
                        // receives the bus number as deviceBusId + 1, so bus ID "2" appears as 3
                        // in the resource text.
                        _ralnotixLoggingClass.ApplLog.Information(string.Format("user select to move PSP-B4 to LSP-B3, delete devices from B3 --> {0}={1}", deviceTypeItem.VariantName, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        bank.Remove(dtypCmd);

                        // Exactly one of these four conditions holds, because the enclosing
                        // condition admits only these four commands. Each one picks its own
                        // message tag and resource string.
                        if (dtypCmd == CommandsText.VoiceModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteVoiceModule, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_VOICE_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.MatCardAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteLrt, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_LRT_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.CobModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteCob, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_COB_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.GsmModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteGsm, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_GSM_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                    }
                }
                else if (_busId == 2 && deviceBusId == "3")//EZS LSP for exemple, program was connected to PSP on B3(Hardware)
                {
                    // With _busId 2, modules found on bus ID "3" are removed rather than moved.
                    // Modules on bus ID "2", or on any other ID, are left unchanged in this case.
                    if (dtypCmd == CommandsText.VoiceModuleAllocation || dtypCmd == CommandsText.MatCardAllocation || dtypCmd == CommandsText.CobModuleAllocation
                    || dtypCmd == CommandsText.GsmModuleAllocation)
                    {
                        _ralnotixLoggingClass.ApplLog.Information(string.Format("user select to move PSP-B3 to LSP-B3, remove devices from B4 --> {0}={1}", deviceTypeItem.VariantName, deviceTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        //Remove commands Voice, LRT, COB, GSM - the LSP not exist B4
                        bank.Remove(dtypCmd);

                        // Reporting works as in the _busId 3 branch, but here deviceBusId is "3",
                        // so the number inserted into the resource text is 4.
                        if (dtypCmd == CommandsText.VoiceModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteVoiceModule, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_VOICE_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.MatCardAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteLrt, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_LRT_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.CobModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteCob, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_COB_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                        else if (dtypCmd == CommandsText.GsmModuleAllocation) _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DeleteGsm, dtypCmd, deviceBusType, null, null, null, null, string.Format(Resources.CONVERT_PANEL_LSP_GSM_MODULE_DELETE_FROM_BUS_TEXT, Convert.ToInt32(deviceBusId) + 1)));
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed. Commands already removed or rewritten
                // before it was thrown keep their new state.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves the bus detectors attached to a bus zone expander from fromBusId to toBusId,
        /// updating both each detector's allocation command and its channel command. For example,
        /// with expander value "x,4,2,y", fromBusId "4" and toBusId "3", detector "a,4,b,2,B"
        /// becomes "a,3,b,2,B" and its channel "4,c,2,d,B" becomes "3,c,2,d,B". A null
        /// deviceBzeTypeItem or Value throws inside the try and is only logged.
        /// </summary>
        private void UpdateBusIdForBusDetectorOnBusZoneExpander(Device device, BankStorage bank, VariantItem deviceBzeTypeItem, string fromBusId, string toBusId)
        {
            try
            {
                // The expander's own bus ID (field 1) and zone (field 2) are read once and
                // compared against every detector in the loop.
                string bzeBusId = string.Empty, bzeZone = string.Empty;
                string[] bzeTypeTokens = deviceBzeTypeItem.Value.ToString().Trim().Split(new char[] { ',' });
                if (bzeTypeTokens.Length == 4)
                {
                    bzeBusId = bzeTypeTokens[1].Trim();
                    bzeZone = bzeTypeTokens[2].Trim();

                    // The loop index is zero-based, but command names use 1-based numbers, so zone
                    // index 0 reads the allocation command with suffix 1.
                    for (int bduNumber = 0; bduNumber < device.Panel.Quantities.Zones; bduNumber++)
                    {
                        VariantItem detectorBduItem = bank.GetItem(string.Format("{0}{1}", CommandsText.BusDetectorAllocationProsysPlus, bduNumber + 1));
                        // Detectors with no allocated device are skipped silently. An allocated
                        // detector with the wrong field count is logged, and the loop moves on to
                        // the next zone.
                        if (this._assistant.GetBusDeviceType(detectorBduItem) == busDeviceNotExist) continue;
                        string[] detectorBduTokens = detectorBduItem.Value.ToString().Trim().Split(new char[] { ',' });
                        if (detectorBduTokens.Length == 5)
                        {
                            string detectorBduSource = detectorBduTokens[4].Trim();
                            // Only sources "B" and "I" are handled; a detector with any other
                            // source is skipped without a log.
                            if (detectorBduSource.Equals("B") || detectorBduSource.Equals("I"))
                            {
                                string detectorBduBusId = detectorBduTokens[1].Trim();
                                string detectorBduSlot = detectorBduTokens[3].Trim();
                                // The detector's bus must equal both the expander's bus and
                                // fromBusId, so nothing changes unless the expander itself sits on
                                // fromBusId. The detector's slot (field 3) must equal the
                                // expander's zone.
                                if (bzeBusId.Equals(detectorBduBusId) && bzeZone.Equals(detectorBduSlot) && detectorBduBusId.Equals(fromBusId))
                                {
                                    // Only field 1 is replaced with toBusId. Fields 0, 2, 3 and 4
                                    // are written back untrimmed, exactly as split, so their
                                    // spacing is kept.
                                    bank.SetValue(detectorBduItem.VariantName, string.Format("{0},{1},{2},{3},{4}", detectorBduTokens[0], toBusId, detectorBduTokens[2], detectorBduTokens[3], detectorBduTokens[4]));

                                    // The channel command is read only after the allocation has
                                    // been rewritten. A missing or malformed channel therefore
                                    // leaves the allocation on toBusId while the channel stays
                                    // unchanged, and the case is only logged.
                                    VariantItem detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(bduNumber + 1));
                                    if (detectorChannelItem != null && detectorChannelItem.Value != null)
                                    {
                                        string[] detectorChannelTokens = detectorChannelItem.Value.ToString().Trim().Split(new char[] { ',' });
                                        if (detectorChannelTokens.Length == 5)
                                        {
                                            string detectorChannelBranch = detectorChannelTokens[4].Trim();
                                            if (detectorChannelBranch.Equals("B") || detectorChannelBranch.Equals("I"))
                                            {
                                                // In the channel command the bus is field 0 and the
                                                // slot is field 2. In the allocation command they
                                                // are fields 1 and 3.
                                                string detectorChannelBus = detectorChannelTokens[0].Trim();
                                                string detectorChannelSlot = detectorChannelTokens[2].Trim();
                                                if (bzeBusId.Equals(detectorChannelBus) && bzeZone.Equals(detectorChannelSlot) && detectorChannelBus.Equals(fromBusId))
                                                {
                                                    bank.SetValue(detectorChannelItem.VariantName, string.Format("{0},{1},{2},{3},{4}", toBusId, detectorChannelTokens[1], detectorChannelTokens[2], detectorChannelTokens[3], detectorChannelTokens[4]));
                                                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Update bus ID from 4 to 3 for detector on BZE --> update commands:{0}={1},  {2}{3}", detectorBduItem.VariantName, detectorBduItem.Value, detectorChannelItem.VariantName, detectorChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                                }
                                                else
                                                {
                                                    // Reached when the channel is a "B" or "I" branch
                                                    // but its bus or slot differs from the expander. The
                                                    // allocation has already been moved at this point.
                                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("{0} = {1}, {2} = {3}, {2} = {3} --> Bus Detector & channel commands --> bus Id & BZE dip switch should be the sae value", deviceBzeTypeItem.VariantName, deviceBzeTypeItem.Value, detectorBduItem.VariantName, detectorBduItem.Value, detectorChannelItem.VariantName, detectorChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                                }

                                            }
                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorChannelItem.VariantName, detectorChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                        }
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(string.Format("VariantItem detectorChannelItem is null or detectorChannelItem.Value is null"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorBduItem.VariantName, detectorBduItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", deviceBzeTypeItem.VariantName, deviceBzeTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves outputs on an output expander from fromBusId to toBusId by rewriting field 0 of
        /// each output's channel command. deviceOeTypeItem must hold four fields: field 1 is the
        /// expander's bus and field 2 its area. For example, with expander "x,4,1,y", fromBusId "4"
        /// and toBusId "3", channel "4,5,1,0" becomes "3,5,1,0".
        /// </summary>
        private void UpdateBusIdForOutputOnOutputExpander(Device device, BankStorage bank, VariantItem deviceOeTypeItem, string fromBusId, string toBusId)
        {
            try
            {
                // The expander's bus and area are read once and compared with each output's fields
                // 0 and 2.
                string oeBusId = string.Empty, oeArea = string.Empty;
                string[] oeTypeTokens = deviceOeTypeItem.Value.ToString().Trim().Split(new char[] { ',' });
                if (oeTypeTokens.Length == 4)
                {
                    oeBusId = oeTypeTokens[1].Trim();
                    oeArea = oeTypeTokens[2].Trim();

                    // Output numbers run from 1 to Quantities.Outputs in the command names. No
                    // existence check is made here, so a null item or Value throws, and the catch
                    // below ends the loop for the remaining outputs.
                    for (int outputNumber = 0; outputNumber < device.Panel.Quantities.Outputs; outputNumber++)
                    {
                        VariantItem outpointBduItem = bank.GetItem(CommandsText.OutputGetChannel(outputNumber + 1));
                        string[] outpointBduTokens = outpointBduItem.Value.ToString().Trim().Split(new char[] { ',' });
                        if (outpointBduTokens.Length == 4)
                        {
                            string outpointBduBusId = outpointBduTokens[0].Trim();
                            string outpointBduArea = outpointBduTokens[2].Trim();
                            // Outputs on another bus, or in a different area from the expander's,
                            // are left as they are.
                            if (oeBusId.Equals(outpointBduBusId) && oeArea.Equals(outpointBduArea) && outpointBduBusId.Equals(fromBusId))
                            {
                                // Field 0 becomes toBusId; fields 1 to 3 are written back
                                // untrimmed, exactly as split.
                                bank.SetValue(outpointBduItem.VariantName, string.Format("{0},{1},{2},{3}", toBusId, outpointBduTokens[1], outpointBduTokens[2], outpointBduTokens[3]));
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Update bus ID from 4 to 3 for output on OE --> update command:{0}={1}", outpointBduItem.VariantName, outpointBduItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", outpointBduItem.VariantName, outpointBduItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", deviceOeTypeItem.VariantName, deviceOeTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves wireless devices on a wireless module from fromBusId to toBusId in four passes:
        /// keypads, key fobs, sirens and wireless zones. Keypads and sirens have an allocation
        /// command (bus in field 1, area in field 3) and a channel command (bus in field 0, slot in
        /// field 2). Key fobs and zones are moved through their channel command only.
        /// </summary>
        private void UpdateBusIdForWirelessDevicesOnWirelessModule(Device device, BankStorage bank, VariantItem deviceWmTypeItem, string fromBusId, string toBusId)
        {
            try
            {
                // deviceWmTypeItem must hold six fields: field 1 is the module's bus ID and field
                // 2 its area. A device matches when its bus and area fields equal these and its
                // bus also equals fromBusId.
                string deviceWmBusId = string.Empty, devicesWmArea = string.Empty;
                string[] deviceWmTypeTokens = deviceWmTypeItem.Value.ToString().Trim().Split(new char[] { ',' });
                if (deviceWmTypeTokens.Length == 6)
                {
                    deviceWmBusId = deviceWmTypeTokens[1].Trim();
                    devicesWmArea = deviceWmTypeTokens[2].Trim();

                    // One AllocationAccessory is reused for all four passes. Each pass assigns its
                    // allocation command's value to Value before its loop, and IsExists is then
                    // queried with the zero-based loop index, so a pass must not begin before its
                    // own Value is set.
                    TeldaNix.Configuration.Services.AllocationAccessory AllocationAccessoryExistsWireless = new TeldaNix.Configuration.Services.AllocationAccessory();

                    // Each pass's allocation command is read without a null check. A missing one
                    // throws, and the catch ends this and all later passes.
                    AllocationAccessoryExistsWireless.Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();
                    for (int wkeyNumber = 0; wkeyNumber < device.Panel.Quantities.WirelessKeyPads; wkeyNumber++)
                    {
                        if (AllocationAccessoryExistsWireless.IsExists(wkeyNumber))
                        {
                            // The keypad command name appends the 1-based number to
                            // KeypadAllocation, so index 0 reads suffix 1.
                            VariantItem keypadWkeyItem = bank.GetItem(CommandsText.KeypadAllocation + (wkeyNumber + 1));
                            string[] keypadWkeyTokens = keypadWkeyItem.Value.ToString().Trim().Split(new char[] { ',' });
                            if (keypadWkeyTokens.Length == 4)
                            {
                                string keypadWkeyBusId = keypadWkeyTokens[1].Trim();
                                string keypadWkeyArea = keypadWkeyTokens[3].Trim();
                                if (deviceWmBusId.Equals(keypadWkeyBusId) && devicesWmArea.Equals(keypadWkeyArea) && keypadWkeyBusId.Equals(fromBusId))
                                {
                                    // Only field 1 of the keypad allocation changes; fields 0, 2
                                    // and 3 are written back untrimmed.
                                    bank.SetValue(keypadWkeyItem.VariantName, string.Format("{0},{1},{2},{3}", keypadWkeyTokens[0], toBusId, keypadWkeyTokens[2], keypadWkeyTokens[3]));

                                    // The channel is updated after the allocation has been moved,
                                    // and only if its own bus and slot still match. Unlike the bus
                                    // detector case, a mismatch here is not logged.
                                    VariantItem keypadChannelItem = bank.GetItem(CommandsText.KeypadGetChannel + (wkeyNumber + 1));
                                    if (keypadChannelItem != null && keypadChannelItem.Value != null)
                                    {
                                        string[] keypadChannelTokens = keypadChannelItem.Value.ToString().Trim().Split(new char[] { ',' });
                                        if (keypadChannelTokens.Length == 4)
                                        {
                                            string keypadChannelBus = keypadChannelTokens[0].Trim();
                                            string keypadChannelSlot = keypadChannelTokens[2].Trim();
                                            if (deviceWmBusId.Equals(keypadChannelBus) && devicesWmArea.Equals(keypadChannelSlot) && keypadChannelBus.Equals(fromBusId))
                                            {
                                                bank.SetValue(keypadChannelItem.VariantName, string.Format("{0},{1},{2},{3}", toBusId, keypadChannelTokens[1], keypadChannelTokens[2], keypadChannelTokens[3]));
                                            }

                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", keypadChannelItem.VariantName, keypadChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                        }
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(string.Format("VariantItem keypadChannelItem is null or keypadChannelItem.Value is null"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", keypadWkeyItem.VariantName, keypadWkeyItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }

                    // Key fobs have no allocation command in this pass, so only field 0 of the
                    // channel is rewritten. For example, with module bus "4" and area "1",
                    // fromBusId "4" and toBusId "3", channel "4,2,1,0" becomes "3,2,1,0".
                    AllocationAccessoryExistsWireless.Value = bank.GetItem(CommandsText.CommandExistsRemoteControl).Value.ToString().Trim();
                    for (int kfobNumber = 0; kfobNumber < device.Panel.Quantities.KeyFOBs; kfobNumber++)
                    {
                        if (AllocationAccessoryExistsWireless.IsExists(kfobNumber))
                        {
                            VariantItem keyfobChannelItem = bank.GetItem(CommandsText.KeyfobGetChannel(kfobNumber + 1));
                            if (keyfobChannelItem != null && keyfobChannelItem.Value != null)
                            {
                                string[] keyfobChannelTokens = keyfobChannelItem.Value.ToString().Trim().Split(new char[] { ',' });
                                if (keyfobChannelTokens.Length == 4)
                                {
                                    string keyfobChannelBus = keyfobChannelTokens[0].Trim();
                                    string keyfobChannelSlot = keyfobChannelTokens[2].Trim();
                                    if (deviceWmBusId.Equals(keyfobChannelBus) && devicesWmArea.Equals(keyfobChannelSlot) && keyfobChannelBus.Equals(fromBusId))
                                    {
                                        bank.SetValue(keyfobChannelItem.VariantName, string.Format("{0},{1},{2},{3}", toBusId, keyfobChannelTokens[1], keyfobChannelTokens[2], keyfobChannelTokens[3]));
                                    }
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", keyfobChannelItem.VariantName, keyfobChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("VariantItem keyfobChannelItem is null or keyfobChannelItem.Value is null"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }

                    // Sirens follow the keypad pattern: the allocation's field 1 is moved first,
                    // then the channel's field 0 if the channel's bus and slot still match.
                    AllocationAccessoryExistsWireless.Value = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();
                    for (int wsirenNumber = 0; wsirenNumber < device.Panel.Quantities.WirelessSirens; wsirenNumber++)
                    {
                        if (AllocationAccessoryExistsWireless.IsExists(wsirenNumber))
                        {
                            VariantItem sirenWsirenItem = bank.GetItem(CommandsText.SirenAllocation + (wsirenNumber + 1));
                            string[] sirenWsirenTokens = sirenWsirenItem.Value.ToString().Trim().Split(new char[] { ',' });
                            if (sirenWsirenTokens.Length == 4)
                            {
                                string deviceWsirenBusId = sirenWsirenTokens[1].Trim();
                                string devicesWsirenArea = sirenWsirenTokens[3].Trim();
                                if (deviceWmBusId.Equals(deviceWsirenBusId) && devicesWmArea.Equals(devicesWsirenArea) && deviceWsirenBusId.Equals(fromBusId))
                                {
                                    bank.SetValue(sirenWsirenItem.VariantName, string.Format("{0},{1},{2},{3}", sirenWsirenTokens[0], toBusId, sirenWsirenTokens[2], sirenWsirenTokens[3]));

                                    VariantItem sirenChannelItem = bank.GetItem(CommandsText.SirenGetChannel(wsirenNumber + 1));
                                    if (sirenChannelItem != null && sirenChannelItem.Value != null)
                                    {
                                        string[] sirenChannelTokens = sirenChannelItem.Value.ToString().Trim().Split(new char[] { ',' });
                                        if (sirenChannelTokens.Length == 4)
                                        {
                                            string sirenChannelBus = sirenChannelTokens[0].Trim();
                                            string sirenChannelSlot = sirenChannelTokens[2].Trim();
                                            if (deviceWmBusId.Equals(sirenChannelBus) && devicesWmArea.Equals(sirenChannelSlot) && sirenChannelBus.Equals(fromBusId))
                                            {
                                                bank.SetValue(sirenChannelItem.VariantName, string.Format("{0},{1},{2},{3}", toBusId, sirenChannelTokens[1], sirenChannelTokens[2], sirenChannelTokens[3]));
                                            }

                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", sirenChannelItem.VariantName, sirenChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                        }
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(string.Format("VariantItem sirenChannelItem is null or sirenChannelItem.Value is null"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", sirenWsirenItem.VariantName, sirenWsirenItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }

                    // Wireless zones use the same detector channel commands as bus detectors, so
                    // the fifth field tells them apart. Only "W" is moved, and that field is
                    // compared untrimmed, so " W" does not count. Any other source is logged,
                    // because the zone appears in the wireless allocation.
                    AllocationAccessoryExistsWireless.Value = bank.GetItem(CommandsText.WirelessDetectorsAllocation).Value.ToString().Trim();
                    for (int wzoneNumber = 0; wzoneNumber < device.Panel.Quantities.WirelessZones; wzoneNumber++)
                    {
                        if (AllocationAccessoryExistsWireless.IsExists(wzoneNumber))
                        {
                            VariantItem detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(wzoneNumber + 1));
                            if (detectorChannelItem != null && detectorChannelItem.Value != null)
                            {
                                string[] detectorChannelTokens = detectorChannelItem.Value.ToString().Trim().Split(new char[] { ',' });
                                if (detectorChannelTokens.Length == 5)
                                {
                                    if (detectorChannelTokens[4] == "W")
                                    {
                                        string detectorChannelBus = detectorChannelTokens[0].Trim();
                                        string detectorChannelSlot = detectorChannelTokens[2].Trim();
                                        if (deviceWmBusId.Equals(detectorChannelBus) && devicesWmArea.Equals(detectorChannelSlot) && detectorChannelBus.Equals(fromBusId))
                                        {
                                            bank.SetValue(detectorChannelItem.VariantName, string.Format("{0},{1},{2},{3},{4}", toBusId, detectorChannelTokens[1], detectorChannelTokens[2], detectorChannelTokens[3], detectorChannelTokens[4]));
                                        }
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(string.Format("The detector source is not 'W' but it appears in WZALOC. {0}={1}, WZALOC = {2}", detectorChannelItem.VariantName, detectorChannelItem.Value.ToString(), AllocationAccessoryExistsWireless.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                    }
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorChannelItem.VariantName, detectorChannelItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("VariantItem detectorChannelItem is null or detectorChannelItem.Value is null"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 6 parameters", deviceWmTypeItem.VariantName, deviceWmTypeItem.Value), System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, the exception is logged and swallowed. Passes that
                // already finished keep their changes, and later passes are skipped.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }
        #endregion
    }
}
