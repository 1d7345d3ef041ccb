/*
 * Cleans a client's BankStorage of panel commands when a wireless module, zone expander, bus zone
 * expander or output expander is deleted, and rewrites detector bus ids when an expander moves
 * bus. Each removal routine splits the comma-separated type value of the deleted module to get its
 * bus id and dip switch. It then walks the device slots up to the panel's quantity and picks the
 * devices whose channel or allocation value carries the same pair. For each match it removes the
 * device's commands, queues a PanelMessage in the matching _remove...FromBusMessageList and clears
 * the slot's bit in the hex allocation maps through RecalculateMapAllocCommand. Maps are read back
 * from the bank before each clear, so several removals in one pass add up. Every method catches
 * and only logs its own exceptions, so a failure leaves the bank partly updated and nothing
 * reaches the caller.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;

namespace NUD
{
	/// <summary>
	/// Converts a client's panel configuration
	/// </summary>
	public partial class ConvertClientType
	{
        #region Wireless Module

        /// <summary>
        /// Delete Devices On Wireless Module
        /// </summary>
        /// <param name="device"/>
        /// <param name="bank"></param>
        /// <param name="wmBusId"></param>
        /// <param name="wmDipSwitch"></param>
        private void DeleteWirelessDevicesOnWirelessModule(Device device, BankStorage bank, string wmBusId, string wmDipSwitch)
        {
            // Removes from the bank every wireless keypad, keyfob, siren and detector registered
            // to the module given by wmBusId and wmDipSwitch. It runs four passes with the same
            // pattern: read an allocation map, visit each slot whose bit is set, split the slot's
            // value and compare its bus id and dip switch with the module's. On a match it deletes
            // the slot's commands, queues a removal message and clears the slot's bit. An
            // exception anywhere ends all remaining passes and is only logged.
            try
            {
                // Remove Wireless KP
                var wirelessKeypadsAllocation = new AllocationAccessory { Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim() };
                // Slots are zero-based here, while command names and messages use i + 1, so slot 0
                // is keypad 1.
                for (var i = 0; i < device.Panel.Quantities.WirelessKeyPads; i++)
                {
                    if (wirelessKeypadsAllocation.IsExists(i))
                    {
                        var keypadItem = bank.GetItem(CommandsText.KeypadAllocation + (i + 1).ToString());
                        // A keypad allocation value must have exactly four fields, with the bus id
                        // at index 1 and the dip switch at index 3.
                        var valueArray = keypadItem.Value.ToString().Trim().Split(',');
                        if (valueArray.Length == 4)
                        {
                            var currentKpBusId = valueArray[1].Trim();
                            var currentKpDipSwitch = valueArray[3].Trim();

                            // String.Equals is an ordinal comparison of the trimmed text, so "01"
                            // does not match "1".
                            if (wmBusId.Equals(currentKpBusId) && wmDipSwitch.Equals(currentKpDipSwitch))
                            {
                                // keypadItem is still held after its removal, so the log line
                                // below can print its old name and value.
                                bank.Remove(keypadItem.VariantName);
                                bank.Remove(CommandsText.KeypadGetChannel + (i + 1));
                                bank.Remove(CommandsText.GetKeypadSerialCodeWireless(i + 1));
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove wireless KP from WM --> remove commands:{0}={1},  {2}{3}", keypadItem.VariantName, keypadItem.Value, CommandsText.KeypadGetChannel, i + 1), MethodBase.GetCurrentMethod().Name);

                                // The message carries a one-based bus number and keypad number,
                                // e.g. bus id "2" for slot 4 gives PanelMessage(3, 5); a
                                // non-numeric bus id makes Convert.ToInt32 throw, which aborts the
                                // whole method through the outer catch.
                                _removeKeypadFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(wmBusId) + 1), (i + 1)));
                                RemoveKeypadItemsCommand(bank, i);

                                // Each map is read back from the bank rather than from the
                                // snapshot, so bits cleared for earlier slots in this pass are
                                // kept; a keypad's bit is cleared both in the wireless keypad map
                                // and in the general keypad-exists map.
                                var newWirelessKeypadsAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim(), i);
                                bank.SetValue(CommandsText.WirelessKeypadsAllocation, newWirelessKeypadsAllocation);

                                var keypadsAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.CommandExistsKeypads).Value.ToString().Trim(), i);
                                bank.SetValue(CommandsText.CommandExistsKeypads, keypadsAllocation);
                            }
                        }
                        else
                        {
                            // A keypad value with a different field count is logged and left in
                            // the bank untouched.
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", keypadItem.VariantName, keypadItem.Value), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }

                // Remove KF
                wirelessKeypadsAllocation.Value = bank.GetItem(CommandsText.CommandExistsRemoteControl).Value.ToString().Trim();
                // The keyfob pass uses the remote-control exists map both to choose slots and as
                // the only map it clears.
                for (var i = 0; i < device.Panel.Quantities.KeyFOBs; i++)
                {
                    if (wirelessKeypadsAllocation.IsExists(i))
                    {
                        var keyfobChannelItem = bank.GetItem(CommandsText.KeyfobGetChannel(i + 1));
                        // Keyfob channel values hold the bus id at index 0 and the dip switch at
                        // index 2, one position earlier than keypad allocation values.
                        var valueArray = keyfobChannelItem.Value.ToString().Trim().Split(',');
                        if (valueArray.Length == 4)
                        {
                            var currentKpBusId = valueArray[0].Trim();
                            var currentKpDipSwitch = valueArray[2].Trim();

                            if (wmBusId.Equals(currentKpBusId) && wmDipSwitch.Equals(currentKpDipSwitch))
                            {
                                bank.Remove(CommandsText.GetKeyfobSerialCodeWireless(i + 1));
                                bank.Remove(keyfobChannelItem.VariantName);
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove KF from WM --> remove commands:{0}={1}", keyfobChannelItem.VariantName, keyfobChannelItem.Value), MethodBase.GetCurrentMethod().Name);

                                // Keyfobs get no item-cleanup call like keypads and sirens do;
                                // only the serial code and channel commands are removed.
                                _removeKeyfobFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(wmBusId) + 1), (i + 1)));

                                // update command
                                var newWirelessKeypadsAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.CommandExistsRemoteControl).Value.ToString().Trim(), i);
                                // Reading the current bank value again keeps earlier clears in
                                // this pass, as with the keypad maps.
                                bank.SetValue(CommandsText.CommandExistsRemoteControl, newWirelessKeypadsAllocation);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", keyfobChannelItem.VariantName, keyfobChannelItem.Value), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }

                // Remove Siren
                wirelessKeypadsAllocation.Value = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();
                // Sirens follow the keypad layout, with the bus id at index 1 and the dip switch
                // at index 3 of the allocation value.
                for (var i = 0; i < device.Panel.Quantities.WirelessSirens; i++)
                {
                    if (wirelessKeypadsAllocation.IsExists(i))
                    {
                        var wirelessSirenItem = bank.GetItem(CommandsText.SirenAllocation + (i + 1).ToString());
                        var valueArray = wirelessSirenItem.Value.ToString().Trim().Split(',');
                        if (valueArray.Length == 4)
                        {
                            var currentKpBusId = valueArray[1].Trim();
                            var currentKpDipSwitch = valueArray[3].Trim();

                            if (wmBusId.Equals(currentKpBusId) && wmDipSwitch.Equals(currentKpDipSwitch))
                            {
                                // The serial code, allocation and channel commands are removed
                                // before RemoveSirenItemsCommand runs for the same slot.
                                bank.Remove(CommandsText.GetSirenSerialCodeWireless(i + 1));
                                bank.Remove(wirelessSirenItem.VariantName);
                                bank.Remove(CommandsText.SirenGetChannel(i + 1));
                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove wireless Siren from WM --> remove commands:{0}={1},  {2}", wirelessSirenItem.VariantName, wirelessSirenItem.Value, CommandsText.SirenGetChannel(i + 1)), MethodBase.GetCurrentMethod().Name);

                                _removeSirenFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(wmBusId) + 1), (i + 1)));
                                RemoveSirenItemsCommand(bank, i);

                                // The siren's bit is cleared in both the wireless siren map and
                                // the siren-exists map.
                                var newWirelessSirenAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim(), i);
                                bank.SetValue(CommandsText.WirelessSirenAllocation, newWirelessSirenAllocation);

                                var sirenAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.CommandExistsSirens).Value.ToString().Trim(), i);
                                bank.SetValue(CommandsText.CommandExistsSirens, sirenAllocation);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", wirelessSirenItem.VariantName, wirelessSirenItem.Value), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }

                // Remove wireless Detectors
                wirelessKeypadsAllocation.Value = bank.GetItem(CommandsText.WirelessDetectorsAllocation).Value.ToString().Trim();
                // Wireless detector slots are bounded by WirelessZones; their channel values have
                // five fields: bus id at 0, dip switch at 2 and a type letter at 4.
                for (var i = 0; i < device.Panel.Quantities.WirelessZones; i++)
                {
                    if (wirelessKeypadsAllocation.IsExists(i))
                    {
                        var detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 1));
                        var valueArray = detectorChannelItem.Value.ToString().Trim().Split(',');
                        if (valueArray.Length == 5)
                        {
                            // Only an exact "W" marks a wireless detector; any other letter in a
                            // visited slot is skipped without logging.
                            if (valueArray[4] == "W") // W - Wireless detector
                            {
                                var currentKpBusId = valueArray[0].Trim();
                                var currentKpDipSwitch = valueArray[2].Trim();

                                if (wmBusId.Equals(currentKpBusId) && wmDipSwitch.Equals(currentKpDipSwitch))
                                {
                                    bank.Remove(CommandsText.GetDetectorSerialCodeWireless(i + 1));
                                    bank.Remove(detectorChannelItem.VariantName);
                                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove wireless detector from WM --> remove commands:{0}={1}", detectorChannelItem.VariantName, detectorChannelItem.Value), MethodBase.GetCurrentMethod().Name);

                                    _removeDetectorFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(wmBusId) + 1), (i + 1)));
                                    RemoveDetectorItemsCommand(bank, i);

                                    // update commands
                                    var newWirelessDetectorsAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.WirelessDetectorsAllocation).Value.ToString().Trim(), i);
                                    bank.SetValue(CommandsText.WirelessDetectorsAllocation, newWirelessDetectorsAllocation);

                                    var detectorsAllocation = RecalculateMapAllocCommand(bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim(), i);
                                    bank.SetValue(CommandsText.CommandExistsZones, detectorsAllocation);
                                }
                            }
                        }
                        else
                        {
                            // A detector channel value without exactly five fields is logged and
                            // kept.
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorChannelItem.VariantName, detectorChannelItem.Value), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Bus expander

        /// <summary>
        /// Update BusId in detector channel on Zone Expander
        /// </summary>
        /// <param name="device"></param>
        /// <param name="bank"></param>
        /// <param name="deviceWmTypeItem"></param>
        /// <param name="fromBusId">from busId</param>
        /// <param name="toBusId">to busId</param>
        private void UpdateBusIdForDetecorsOnZoneExpander(Device device, BankStorage bank, VariantItem deviceWmTypeItem, string fromBusId, string toBusId)
        {
            // Update newBusId
            try
            {
                // Changes, for each zone expander detector tied to the module described by
                // deviceWmTypeItem, the bus id field of its channel value from fromBusId to
                // toBusId; nothing is removed.
                var wmBusID = string.Empty;
                var wmDipSwitch = string.Empty;

                var wmTypeValue = deviceWmTypeItem.Value.ToString().Trim();
                var wmTypeArray = wmTypeValue.Split(',');
                // e.g: DTYPZ=	2,1,0,0,,1,16,35,0
                if (wmTypeArray.Length == 9)
                {
                    // The type value must have exactly nine fields; the bus id comes from index 1
                    // and the dip switch from index 2, e.g. "2,1,0,0,,1,16,35,0" gives bus "1" and
                    // dip switch "0".
                    wmBusID = wmTypeArray[1].Trim();
                    wmDipSwitch = wmTypeArray[2].Trim();

                    // Only zones set in the zone-exists map are visited, up to the panel's zone
                    // count.
                    var mapAllocation = new AllocationAccessory { Value = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim() };
                    for (var i = 0; i < device.Panel.Quantities.Zones; i++)
                    {
                        if (mapAllocation.IsExists(i))
                        {
                            var detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 1));
                            // A missing channel item or value is logged and that zone is skipped.
                            if (detectorChannelItem != null && detectorChannelItem.Value != null)
                            {
                                var valueArray = detectorChannelItem.Value.ToString().Trim().Split(',');
                                if (valueArray.Length == 5)
                                {
                                    // Only an exact "E" marks a detector wired to a zone expander.
                                    if (valueArray[4] == "E") // E - Zone Expander
                                    {
                                        var currentBusID = valueArray[0].Trim();
                                        var currentDipSwitch = valueArray[2].Trim();
                                        // A detector is changed only when its bus id and dip
                                        // switch match the expander's and its bus id also equals
                                        // fromBusId, so the expander's own type value must already
                                        // record fromBusId.
                                        if (wmBusID.Equals(currentBusID) && wmDipSwitch.Equals(currentDipSwitch))
                                        {
                                            if (currentBusID.Equals(fromBusId))
                                            {
                                                // Only field 0 is replaced; the other four are
                                                // written back as split, without trimming, e.g.
                                                // "3,0,1,5,E" with toBusId "4" becomes "4,0,1,5,E".
                                                bank.SetValue(detectorChannelItem.VariantName, string.Format("{0},{1},{2},{3},{4}", toBusId, valueArray[1], valueArray[2], valueArray[3], valueArray[4]));
                                                // The log shows one-based bus numbers, fromBusId + 1
                                                // and toBusId + 1.
                                                _ralnotixLoggingClass.ApplLog.Information(string.Format("Update detecter ID from {2} to {3} for detector on ZE --> update commands:{0}={1},  {2}{3}", detectorChannelItem.VariantName, detectorChannelItem.Value, (Convert.ToInt32(fromBusId) + 1).ToString(), (Convert.ToInt32(toBusId) + 1).ToString()), MethodBase.GetCurrentMethod().Name);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorChannelItem.VariantName, detectorChannelItem.Value), MethodBase.GetCurrentMethod().Name);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("VariantItem detectorChannelItem is null or detectorChannelItem.Value is null", MethodBase.GetCurrentMethod().Name);
                            }
                        }
                    }
                }
                else
                {
                    // A type value without nine fields is logged and no detector is touched.
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 9 parameters", deviceWmTypeItem.VariantName, deviceWmTypeItem.Value), MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }




        /// <summary>
        /// Remove the bus detectors of a deleted bus zone expander and update its allocation command
        /// </summary>
        /// <param name="device"/>
        /// <param name="bank"></param>
        /// <param name="deviceTypeItem"> </param>
        /// <param name="allocCommand"></param>
        /// <param name="i"></param>
        private void HandleBusDetectorsAfterDeleteBusZoneExpander(Device device, BankStorage bank, VariantItem deviceTypeItem, string allocCommand, int i)
        {
            try
            {
                // Removes the bus detectors of the deleted bus zone expander, then clears bit i of
                // the allocCommand map, where i is the expander's zero-based slot. The bit is
                // cleared even when the removal matched nothing or logged an error, since the
                // removal method handles its own failures.
                RemoveBusDetectorFromBusZoneExpander(device, bank, deviceTypeItem);

                // For example a map "3" with i = 0 becomes "2".
                var newDTYPZAlloc = RecalculateMapAllocCommand(bank.GetItem(allocCommand).Value.ToString().Trim(), i);
                bank.SetValue(allocCommand, newDTYPZAlloc);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Remove Bus detector from zone expander
        /// </summary>
        /// <param name="device"></param>
        /// <param name="bank"></param>
        /// <param name="bzeTypeItem"></param>
        private void RemoveBusDetectorFromBusZoneExpander(Device device, BankStorage bank, VariantItem bzeTypeItem)
        {
            try
            {
                var busId = string.Empty;
                var dipSwitch = string.Empty;

                // The type value must have exactly four fields; the bus id is taken from index 1
                // and the dip switch from index 2.
                var bzeTypeValue = bzeTypeItem.Value.ToString().Trim();
                var bzeTypeArray = bzeTypeValue.Split(',');
                // e.g: DTYPB =	2,1,0,,1,0,0,0
                if (bzeTypeArray.Length == 4)
                {
                    busId = bzeTypeArray[1].Trim();
                    dipSwitch = bzeTypeArray[2].Trim();

                    // Every zone slot up to the panel's zone count is checked, without consulting
                    // the zone-exists map.
                    for (var i = 0; i < device.Panel.Quantities.Zones; i++)
                    {
                        var detectorTypeItem = bank.GetItem(CommandsText.BusDetectorAllocationProsysPlus + (i + 1));
                        // Slots whose bus detector allocation the assistant reports as
                        // busDeviceNotExist are skipped before the value is parsed.
                        if (_assistant.GetBusDeviceType(detectorTypeItem).Equals(busDeviceNotExist))
                        {
                            continue;
                        }

                        // Bus detector allocation values have five fields: bus id at 1, dip switch
                        // at 3 and a type letter at 4.
                        var valueArray = detectorTypeItem.Value.ToString().Trim().Split(',');
                        if (valueArray.Length == 5)
                        {
                            var detectorType = valueArray[4].Trim();
                            // Both "B" bus detectors and "I" virtual detectors on the expander are
                            // removed; here the letter is trimmed before comparing.
                            if (detectorType.Equals("B") || detectorType.Equals("I")) // B - is on bus, I - is virtual detector
                            {
                                var currentBusId = valueArray[1].Trim();
                                var currentDipswitch = valueArray[3].Trim();

                                if (busId.Equals(currentBusId) && dipSwitch.Equals(currentDipswitch))
                                {
                                    // The allocation item is removed first, before the channel
                                    // item is looked up.
                                    bank.Remove(detectorTypeItem);

                                    var detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 1));
                                    // A missing channel item is allowed and removal goes on; a
                                    // channel item with a null value is logged and the slot is
                                    // left with only its allocation item removed, skipping the
                                    // message and map updates below.
                                    if (detectorChannelItem != null)
                                    {
                                        if (detectorChannelItem != null && detectorChannelItem.Value != null)
                                        {
                                            bank.Remove(detectorChannelItem);
                                        }
                                        else
                                        {
                                            _ralnotixLoggingClass.ApplLog.Error("VariantItem detectorChannelItem or detectorChannelItem.Value is null", MethodBase.GetCurrentMethod().Name);
                                            continue;
                                        }
                                    }

                                    // RemoveDetectorItemsCommand runs whether or not a channel
                                    // item existed.
                                    RemoveDetectorItemsCommand(bank, i);

                                    // The message uses the one-based bus number and zone number,
                                    // e.g. bus "1" and slot 0 give PanelMessage(2, 1).
                                    _removeDetectorFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(busId) + 1), (i + 1)));

                                    // The log guards against a missing channel item by printing an
                                    // empty name and a null value.
                                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove bus detector from BZE --> remove commands:{0}={1},  {2}{3}", detectorTypeItem.VariantName, detectorTypeItem.Value, detectorChannelItem != null ? detectorChannelItem.VariantName : string.Empty, detectorChannelItem != null ? detectorChannelItem.Value : null), MethodBase.GetCurrentMethod().Name);

                                    var mapAssignmentString = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();

                                    // The zone-exists bit is cleared for both bus and virtual
                                    // detectors.
                                    var newMapAssignmentString = RecalculateMapAllocCommand(mapAssignmentString, i);
                                    bank.SetValue(CommandsText.CommandExistsZones, newMapAssignmentString);

                                    // Only bus detectors also have their bit cleared in the bus
                                    // detectors map; virtual detectors leave that map unchanged.
                                    if (detectorType.Equals("B")) // B - is on bus
                                    {
                                        var busDetectorsAllocation = bank.GetItem(CommandsText.BusDetectorsAllocation).Value.ToString().Trim();
                                        var newBusDetectorsAllocation = RecalculateMapAllocCommand(busDetectorsAllocation, i);
                                        bank.SetValue(CommandsText.BusDetectorsAllocation, newBusDetectorsAllocation);
                                    }
                                }
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorTypeItem.VariantName, detectorTypeItem.Value), MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    // A type value without four fields is logged and no detector is touched.
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", bzeTypeItem.VariantName, bzeTypeItem.Value), MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Remove Outputs
        /// </summary>
        /// <param name="device"/>
        /// <param name="bank"></param>
        /// <param name="oeTypeItem"></param>
        private void RemoveOutputsAfterDeleteOutputExpander(Device device, BankStorage bank, VariantItem oeTypeItem)
        {
            try
            {
                var busId = string.Empty;
                var dipSwitch = string.Empty;

                // Removes each output whose channel value names the deleted output expander; the
                // type value must have four fields, e.g. "2,1,0,0" gives bus id "1" from index 1
                // and dip switch "0" from index 2.
                var oeTypeValue = oeTypeItem.Value.ToString().Trim();
                var oeTypeArray = oeTypeValue.Split(',');
                // e.g: DTYPO =	2,1,0,0
                if (oeTypeArray.Length == 4)
                {
                    busId = oeTypeArray[1].Trim();
                    dipSwitch = oeTypeArray[2].Trim();

                    // All output slots up to the panel's output count are checked without a map,
                    // so each missing channel item is logged.
                    for (var i = 0; i < device.Panel.Quantities.Outputs; i++)
                    {
                        var outputChannelItem = bank.GetItem(CommandsText.OutputGetChannel(i + 1));
                        if (outputChannelItem != null && outputChannelItem.Value != null)
                        {
                            var valueArray = outputChannelItem.Value.ToString().Trim().Split(',');
                            if (valueArray.Length == 4)
                            {
                                // Output channel values have four fields with the bus id at 0 and
                                // the dip switch at 2; these are compared without trimming and
                                // must match the expander's trimmed text exactly.
                                var oeBusID = valueArray[0];
                                var oeDipSwitch = valueArray[2];
                                if (busId.Equals(oeBusID) && dipSwitch.Equals(oeDipSwitch))
                                {
                                    // The removed item is still held, so its name and value can be
                                    // logged after removal.
                                    bank.Remove(outputChannelItem);
                                    _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove output from OE --> remove commands:{0}={1}", outputChannelItem.VariantName, outputChannelItem.Value), MethodBase.GetCurrentMethod().Name);

                                    // Queues a one-based bus and output number for the panel, then
                                    // RemoveOutputItemsCommand cleans the slot's other commands.
                                    _removeOutputFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(busId) + 1), (i + 1)));
                                    RemoveOutputItemsCommand(bank, i);

                                    var mapAssignmentStr = bank.GetItem(CommandsText.CommandExistsUO).Value.ToString().Trim();
                                    // The output's bit is cleared in the CommandExistsUO map, read
                                    // back from the bank so earlier clears stay.
                                    var updatedMapAssignmentStr = RecalculateMapAllocCommand(mapAssignmentStr, i);
                                    bank.SetValue(CommandsText.CommandExistsUO, updatedMapAssignmentStr);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 4 parameters", outputChannelItem.VariantName, outputChannelItem.Value), MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("VariantItem outputChannelItem - 'DTYPO' is null or outputChannelItem.Value is null", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 9 parameters", oeTypeItem.VariantName, oeTypeItem.Value), MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// HandleDetectorsAfterDeleteZoneExpander
        /// </summary>
        /// <param name="device"/>
        /// <param name="bank"></param>
        /// <param name="deviceTypeItem"> </param>
        /// <param name="allocCommand"></param>
        /// <param name="i"></param>
        private void HandleDetectorsAfterDeleteZoneExpander(Device device, BankStorage bank, VariantItem deviceTypeItem, string allocCommand, int i)
        {
            try
            {
                // Removes the wired detectors of the deleted zone expander, resets the first-zone
                // command of expander i + 1 to 0 and clears bit i of the allocCommand map, in that
                // order.
                RemoveDetectorsFromZoneExpander(device, bank, deviceTypeItem);
                // For example i = 2 writes 0 to FirtZoneOnZoneExpander + "3".
                bank.SetValue(CommandsText.FirtZoneOnZoneExpander + (i + 1), 0);

                var newDTYPZAlloc = RecalculateMapAllocCommand(bank.GetItem(allocCommand).Value.ToString().Trim(), i);
                bank.SetValue(allocCommand, newDTYPZAlloc);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Remove wired detector on ZE
        /// </summary>
        /// <param name="device"/>
        /// <param name="bank"></param>
        /// <param name="zeTypeItem"></param>
        private void RemoveDetectorsFromZoneExpander(Device device, BankStorage bank, VariantItem zeTypeItem)
        {
            try
            {
                var busId = string.Empty;
                var dipSwitch = string.Empty;

                var zeTypeValue = zeTypeItem.Value.ToString().Trim();
                // The type value must have exactly nine fields; the bus id comes from index 1 and
                // the dip switch from index 2, e.g. "1,1,0,0,,1,16,32,0" gives bus "1" and dip
                // switch "0".
                var zeTypeArray = zeTypeValue.Split(',');
                // e.g: DTYPZ=	1,1,0,0,,1,16,32,0
                if (zeTypeArray.Length == 9)
                {
                    busId = zeTypeArray[1].Trim();
                    dipSwitch = zeTypeArray[2].Trim();

                    // Unlike UpdateBusIdForDetecorsOnZoneExpander, every zone slot is visited
                    // without the zone-exists map, and each missing channel item is logged.
                    for (var i = 0; i < device.Panel.Quantities.Zones; i++)
                    {
                        var detectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 1));
                        if (detectorChannelItem != null && detectorChannelItem.Value != null)
                        {
                            var valueArray = detectorChannelItem.Value.ToString().Trim().Split(',');
                            if (valueArray.Length == 5)
                            {
                                // Only an exact "E" marks a detector wired to a zone expander;
                                // other detectors are left alone.
                                if (valueArray[4] == "E") // E - Zone Expander
                                {
                                    // The channel fields are used untrimmed, so they must equal
                                    // the expander's trimmed bus id and dip switch exactly.
                                    var currentBusID = valueArray[0];
                                    var currentDipSwitch = valueArray[2];
                                    if (busId.Equals(currentBusID) && dipSwitch.Equals(currentDipSwitch))
                                    {
                                        bank.Remove(detectorChannelItem);
                                        _ralnotixLoggingClass.ApplLog.Information(string.Format("Remove detector from ZE --> remove commands:{0}={1}", detectorChannelItem.VariantName, detectorChannelItem.Value), MethodBase.GetCurrentMethod().Name);

                                        // The one-based bus number and zone number go to the
                                        // detector removal list, the same list the bus and
                                        // wireless removals use.
                                        _removeDetectorFromBusMessageList.Add(new PanelMessage((Convert.ToInt32(busId) + 1), (i + 1)));
                                        RemoveDetectorItemsCommand(bank, i);

                                        // update commands
                                        var mapAllocationStr = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                                        // Only the zone-exists map is updated here; the expander's
                                        // own allocation bit is cleared by the caller.
                                        var updatedMapAllocationStr = RecalculateMapAllocCommand(mapAllocationStr, i);
                                        bank.SetValue(CommandsText.CommandExistsZones, updatedMapAllocationStr);
                                    }
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 5 parameters", detectorChannelItem.VariantName, detectorChannelItem.Value), MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("VariantItem detectorChannelItem - 'DTYPZ' is null or detectorChannelItem.Value is null", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Command = {0}, value = {1} --> should be 9 parameters", zeTypeItem.VariantName, zeTypeItem.Value), MethodBase.GetCurrentMethod().Name);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        /// <summary>
        /// Recalculate map allocation command
        /// The logic is like follow.
        /// 1. Convert HexString to BitString, each hex digit as 4 bits with the lowest bit first
        /// 2. Change the bit at deviceIndex to zero
        /// 3. Convert BitString back to HexString
        /// </summary>
        /// <param name="mapAllocationHex"> </param>
        /// <param name="deviceIndex"></param>
        /// <returns></returns>
        private string RecalculateMapAllocCommand(string mapAllocationHex, int deviceIndex)
        {
            // Clears the bit for deviceIndex in a hex allocation map and returns the new map. Each
            // hex digit holds four slots with the lowest bit first, so digit k covers slots 4k to
            // 4k+3. For "3A" with deviceIndex 0: '3' is 0011, reversed 1100; 'A' is 1010, reversed
            // 0101. The bits 11000101 become 01000101, which reverse back per group to 2 and A,
            // giving "2A".
            var mapAssignmentStr = string.Empty;//the value that is going to be returnd
            var bitStr = string.Empty;
            try
            {
                // Convert HexString to BitString
                foreach (var c in mapAllocationHex.ToCharArray())
                {
                    // Base-16 parsing accepts lowercase digits, while a character that is not a
                    // hex digit throws.
                    var s = System.Convert.ToString(System.Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0');
                    var chars = s.ToCharArray();
                    System.Array.Reverse(chars);
                    s = new string(chars);
                    bitStr += s;
                }

                // Change specific bit to zero
                var bitStrBuilder = new System.Text.StringBuilder(bitStr);
                // A deviceIndex at or beyond four times the input length throws here; clearing a
                // bit that is already zero gives back the same digits.
                bitStrBuilder[deviceIndex] = '0';
                bitStr = bitStrBuilder.ToString();

                // Convert bit string to hex string
                for (var i = 0; i < bitStr.Length; i = i + 4)
                {
                    var bitArray = bitStr.Substring(i, 4).ToCharArray();
                    System.Array.Reverse(bitArray);
                    var bitToInt = System.Convert.ToInt32(new string(bitArray), 2);
                    // The "X" format turns each value 0 to 15 into exactly one uppercase digit, so
                    // the result has the input's length and lowercase input comes back uppercase.
                    var hexString = bitToInt.ToString("X");
                    mapAssignmentStr = mapAssignmentStr + hexString;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
            // On an exception the error is logged and the text built so far is returned; failures
            // can only happen before the last loop, so that text is empty.
            return mapAssignmentStr;
        }

        /// <summary>
        /// Retrieves the Bus Id from the type command e.g. DTYPB = 1, 2, 1, 0, 0, 0, 0, 0 --> busId = 2
        /// </summary>
        /// <param name="deviceVariantItem"></param>
        /// <param name="device"> </param>
        /// <returns></returns>
        private string GetBusIdFromTypeCommand(VariantItem deviceVariantItem, Device device)
        {
            // Returns the bus id field of a type command value, or an empty string when the value
            // has fewer than four fields or anything throws.
            var currBusId = string.Empty;
            try
            {
                var deviceValueArray = deviceVariantItem.Value.ToString().Trim().Split(',');

                // DTYPB = 2, 1, 0, 0, 0, 0, 0, 1
                // DTYPZ = 1, 1, 1, 0, , 4, 144, 35, 1, 0
                // DTYPO = 1, 1, , 0, 0
                if (deviceValueArray.Length >= 4)
                {
                    // The command's Format with every '#' removed is compared with the results of
                    // KeyfobGetChannel() and OutputGetChannel(); those layouts keep the bus id in
                    // field 0, all others in field 1. The returned field is not trimmed.
                    var deviceFormat = device.GetCommand(deviceVariantItem.VariantName).Format.Replace("#", string.Empty);
                    if (deviceFormat.Equals(CommandsText.KeyfobGetChannel()) || deviceFormat.Equals(CommandsText.OutputGetChannel()))
                    {
                        currBusId = deviceValueArray[0];
                    }
                    else
                    {
                        currBusId = deviceValueArray[1];
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return currBusId;
        }

        /// <summary>
        /// Retrieves the Bus Id from the channel command e.g. DTYPO = 7, 1, 0, 0 --> busId = 7
        /// </summary>
        /// <param name="deviceVariantItem"></param>
        /// <returns></returns>
        private string GetBusIdFromChannelCommand(VariantItem deviceVariantItem)
        {
            // Returns field 0 of a value with at least four fields, untrimmed, e.g. "7, 1, 0, 0"
            // gives "7"; fewer fields or an exception give an empty string.
            var currBusId = string.Empty;
            try
            {
                var deviceValueArray = deviceVariantItem.Value.ToString().Trim().Split(',');
                //TYPB = 7, 1, 0, 0, 0, 0, 0, 2
                //DTYPO = 7, 1, 0, 0
                if (deviceValueArray.Length >= 4)
                {
                    currBusId = deviceValueArray[0];
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

            return currBusId;
        }











        #region LightSys+, Pro, 4 supports 5 buses

        private void UpdateLightsysPlusBus3Speed(BankStorage bank)
        {
            try
            {
                // Moves the bus speed setting down one bus: the value of Bus4SpeedStatus is copied
                // into a new Bus3SpeedStatus item that is added to the bank.
                var lightsysPlusBus3SpeedItem = bank.GetItem(CommandsText.Bus4SpeedStatus);
                if (lightsysPlusBus3SpeedItem != null && lightsysPlusBus3SpeedItem.Value != null)
                {
                    var newLightsysPlusBus3SpeedItem = new VariantItem(CommandsText.Bus3SpeedStatus)
                    {
                        Value = lightsysPlusBus3SpeedItem.Value
                    };

                    // Add LSP Bus#3 Speed command
                    bank.Add(newLightsysPlusBus3SpeedItem);
                }
                else
                {
                    // When the bus 4 item or its value is missing nothing is added, but the
                    // removal below still runs.
                    _ralnotixLoggingClass.ApplLog.Error("pspBus4Speed == null or pspBus4Speed.Value == null", MethodBase.GetCurrentMethod().Name);
                }

                // Bus4SpeedStatus is removed whether or not its value was copied.
                bank.Remove(CommandsText.Bus4SpeedStatus);
                bank.Remove(CommandsText.Bus4SpeedStatus);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion
    }
}
