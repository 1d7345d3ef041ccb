/*
 * Converts one category of bus devices in a configuration bank from a prosys-plus layout to a
 * lightsys-plus layout. The category is chosen by allocCommand, the key of its allocation map, and
 * by dtypCmd, the prefix of its per-position entries. The method walks every allocated position of
 * that category and edits the shared BankStorage in place. Positions past the lightsys-plus limit,
 * and on-board outputs 5 and 6, are deleted. Then, according to the _busId field, entries on bus
 * index 3 are either renumbered to index 2 or deleted, and entries already on index 2 may be
 * deleted to make room. Each removal rewrites the affected allocation maps through
 * RecalculateMapAllocCommand, calls the matching Remove...ItemsCommand helper, and records a
 * PanelMessage in a per-category list. _moveBusZonefromBus4To3 carries moved detector positions so
 * that the deletion branch spares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;
using System.Reflection;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

// ReSharper disable once CheckNamespace
namespace NUD
{
    public partial class ConvertClientType
    {
        /// <summary>
        /// Walks the allocated positions of one device category and edits bank in place; nothing is
        /// returned. device supplies command formats and the panel's zone count, deviceQuantities
        /// bounds the scan, and maxDevicesLightsysPlus is the first zero-based position the target
        /// panel cannot hold. Side effects are the bank edits, log lines and PanelMessage entries
        /// added to the instance lists.
        /// </summary>
        private void BusDevicesConvertProsysPlusToLightsysPlusUpdateCommands
            (Device device, BankStorage bank, string allocCommand, int deviceQuantities, string dtypCmd, int maxDevicesLightsysPlus)
        {
            // A single try covers the whole loop, so the first exception (a missing bank item, a
            // short channel string, a non-numeric bus or expander number) ends processing of every
            // remaining position. Bank edits made before the exception stay in place.
            try
            {
                // The allocation map for this category is read once, before the loop. Later
                // SetValue calls on the same key are not read back into this object, so the loop
                // visits the positions that were allocated on entry.
                AllocationAccessory allocation = new AllocationAccessory();
                allocation.Value = bank.GetItem(allocCommand).Value.ToString().Trim();
                // i is a zero-based position. Every bank key built from it uses i + 1, so i = 0
                // maps to entry number 1.
                for (int i = 0; i < deviceQuantities; i++)
                {
                    // Unallocated positions are skipped without any bank access.
                    if (allocation.IsExists(i))
                    {
                        // The per-position entry key is the category prefix followed by the
                        // one-based number. For example, i = 2 yields dtypCmd followed by 3.
                        string command = $"{dtypCmd}{(i + 1)}";
                        VariantItem deviceTypeItem = bank.GetItem(command);
                        // An allocated position with no entry, or with a null value, cannot be
                        // converted. It is logged and left as it is, including its bit in the
                        // allocation map.
                        if (deviceTypeItem == null || deviceTypeItem.Value == null)
                        {
                            _ralnotixLoggingClass.ApplLog.Error($"Command = {command} --> deviceTypeItem == null || deviceTypeItem.Value == null", MethodBase.GetCurrentMethod().Name);
                            continue;
                        }

                        // busId is kept as a string. It is compared against "2" and "3" below and
                        // turned into a number only for messages, where it is shown one higher.
                        string busId = GetBusIdFromTypeCommand(deviceTypeItem, device);
                        string busDeviceType = string.Empty;
                        // The command's format, with '#' removed, identifies the category. Only
                        // keyfob and output entries are recognised this way; every other category
                        // is told apart by allocCommand.
                        string idString = device.GetCommand(command).Format.Replace("#", string.Empty);
                        // Keyfob and output entries keep an empty busDeviceType. They reach the
                        // beyond-limit handling through their own idString tests rather than
                        // through the busDeviceType comparison.
                        if (!idString.Equals(CommandsText.KeyfobGetChannel()) && !idString.Equals(CommandsText.OutputGetChannel()))
                        {
                            busDeviceType = _assistant.GetBusDeviceType(deviceTypeItem);
                        }

                        // output - remove the on board outputs that lightsys-plus does not have
                        if (idString.Equals(CommandsText.OutputGetChannel()))
                        {
                            // Zero-based positions 4 and 5 are outputs numbered 5 and 6. The loop
                            // does not continue after this removal, so the later branches can
                            // still act on the same local deviceTypeItem for these positions.
                            if (i == 4 || i == 5)
                            {
                                bank.Remove(deviceTypeItem.VariantName);
                                RemoveOutputItemsCommand(bank, i);

                                // The output allocation map is read back after the removals,
                                // recalculated for index i, and written back. This keeps it in
                                // step with the deleted entry.
                                string tempOutputMapAllocTxt = bank.GetItem(CommandsText.CommandExistsUO).Value.ToString().Trim();
                                string updateOutputMapAllocTxt = RecalculateMapAllocCommand(tempOutputMapAllocTxt, i);
                                bank.SetValue(CommandsText.CommandExistsUO, updateOutputMapAllocTxt);
                                
                                _ralnotixLoggingClass.ApplLog.Information($"Output: on board: LSP:4 PSP:6 => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                            }
                        }

                        // konverter device from prosys-plus to lightsys-plus does not support different devices quantities
                        // remove to devices that in location bigger than lightsys-plus devices quantities
                        if (i >= maxDevicesLightsysPlus)
                        {
                            // Only positions at or past the limit reach this test. Keyfobs and
                            // outputs always enter, and other categories enter when their bus
                            // device type differs from busDeviceNotExist. A position failing the
                            // test falls through to the bus handling below.
                            if (busDeviceType != busDeviceNotExist || 
                                idString.Equals(CommandsText.KeyfobGetChannel()) ||
                                idString.Equals(CommandsText.OutputGetChannel()))
                            {
                                // The bus detectors on the expander are handled first, while the
                                // expander's own entry is still in the bank, and only then is the
                                // entry removed.
                                if (allocCommand == CommandsText.CommandExistsBusZoneExpanders)
                                {
                                    HandleBusDetectorsAfterDeleteBusZoneExpander(device, bank, deviceTypeItem, allocCommand, i);
                                    bank.Remove(deviceTypeItem.VariantName);
                                    _ralnotixLoggingClass.ApplLog.Information($"BZE: different device quantities between LSP to PSP => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                                    // Both message numbers are shown one-based. For example, busId
                                    // "1" at i = 9 is recorded as bus 2, position 10.
                                    _unsupportedBzeLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveBusZoneExpanderItemsCommand(bank, i);
                                }
                                // The key-reader entry is removed before its allocation map is
                                // recalculated. The map is read fresh from the bank rather than
                                // from the snapshot taken before the loop.
                                if (allocCommand == CommandsText.CommandExistsKeyReader)
                                {
                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempPkrMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updatePkrMapAllocTxt = RecalculateMapAllocCommand(tempPkrMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updatePkrMapAllocTxt);
                                    _ralnotixLoggingClass.ApplLog.Information($"PKR: different device quantities between LSP to PSP => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                                    _unsupportedPkrLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveProximityKeyReaderItemsCommand(bank, i);
                                }
                                // Keypads have a separate channel entry, keyed by the channel
                                // prefix plus the one-based number, which is removed together with
                                // the type entry.
                                if (allocCommand == CommandsText.CommandExistsKeypads)
                                {
                                    string deviceBusKeypadChannel = CommandsText.KeypadGetChannel + (i + 1).ToString();
                                    bank.Remove(deviceTypeItem.VariantName);
                                    bank.Remove(deviceBusKeypadChannel);

                                    string tempKpMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateKpMapAllocTxt = RecalculateMapAllocCommand(tempKpMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateKpMapAllocTxt);

                                    // A keypad position can also be marked in the wireless keypad
                                    // map, which uses the same index. Its serial-code entry and
                                    // map bit are cleared only when that map marks position i.
                                    var allocWire = new AllocationAccessory() { Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim() };
                                    if (allocWire.IsExists(i))
                                    {
                                        bank.Remove(CommandsText.GetKeypadSerialCodeWireless(i+1));
                                        string tempKpWireMapAllocTxt = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();
                                        string updateKpWireMapAllocTxt = RecalculateMapAllocCommand(tempKpWireMapAllocTxt, i);
                                        bank.SetValue(CommandsText.WirelessKeypadsAllocation, updateKpWireMapAllocTxt);
                                    }
                                    _ralnotixLoggingClass.ApplLog.Information($"Keypad: different device quantities between LSP to PSP => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                                    _unsupportedKeypadLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveKeypadItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsOutputExpander)
                                {
                                    // This holds for every output expander past
                                    // maxDevicesLightsysPlus, so each one is removed.
                                    if (i >= maxDevicesLightsysPlus)
                                    {
                                        // Outputs that depend on the expander are dealt with
                                        // before the expander's entry is removed, because the
                                        // helper is given deviceTypeItem to work from.
                                        RemoveOutputsAfterDeleteOutputExpander(device, bank, deviceTypeItem);
                                        bank.Remove(deviceTypeItem.VariantName);

                                        string tempOeMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                        string updateOeMapAllocTxt = RecalculateMapAllocCommand(tempOeMapAllocTxt, i);
                                        bank.SetValue(allocCommand, updateOeMapAllocTxt);

                                        // The expander's first-output setting is reset to 0 rather
                                        // than removed. The following log line writes the key with
                                        // the literal text OEFRSTO.
                                        bank.SetValue(CommandsText.OutputExpanderFirstOutput(i + 1), 0);
                                        _ralnotixLoggingClass.ApplLog.Information($"Output expander: different device quantities between LSP to PSP => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                                        _ralnotixLoggingClass.ApplLog.Information($"Output expander: different device quantities between LSP to PSP => set commands:OEFRSTO{(i + 1).ToString()}=0", MethodBase.GetCurrentMethod().Name);
                                        _unsupportedOutputExpanderLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                        RemoveOutputExpanderItemsCommand(bank, i);
                                    }
                                }
                                // An output entry must have exactly four comma-separated fields to
                                // be removed here. With any other count the entry stays in the
                                // bank, but the position is still logged and skipped below.
                                if (allocCommand == CommandsText.CommandExistsUO)
                                {
                                    string[] paramArray = deviceTypeItem.Value.ToString().Trim().Split(',');
                                    if (paramArray.Length == 4)
                                    {
                                        bank.Remove(deviceTypeItem.VariantName);
                                        _ralnotixLoggingClass.ApplLog.Information($"Output: different device quantities between LSP to PSP => remove commands:{deviceTypeItem.VariantName}={deviceTypeItem.Value}", MethodBase.GetCurrentMethod().Name);
                                        _unsupportedOutputLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                        RemoveOutputItemsCommand(bank, i);

                                        string tempOutputMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                        string updateOutputMapAllocTxt = RecalculateMapAllocCommand(tempOutputMapAllocTxt, i);
                                        bank.SetValue(allocCommand, updateOutputMapAllocTxt);

                                        // Field 3 of the output entry is read as a one-based
                                        // output expander number, so its bit in the expander map
                                        // is number minus one. A value of "a,b,c,2" gives expander
                                        // 2 and bit index 1. A non-numeric field throws and ends
                                        // the whole pass.
                                        int outputExpanderNum = Convert.ToInt32(paramArray[3].Trim());
                                        var oeAlloc = new AllocationAccessory() 
                                        { 
                                            Value = bank.GetItem(CommandsText.CommandExistsOutputExpander).Value.ToString().Trim() 
                                        };
                                        if (oeAlloc.IsExists(outputExpanderNum - 1))
                                        {
                                            // The expander's allocation entry (the
                                            // OutputExpanderAllocation prefix plus its number) is
                                            // removed, and its first-output setting is zeroed. The
                                            // expander map is then recalculated at number minus
                                            // one.
                                            string outputExpanderOutput = $"{CommandsText.OutputExpanderAllocation}{outputExpanderNum}";
                                            bank.Remove(outputExpanderOutput);
                                            bank.SetValue(CommandsText.OutputExpanderFirstOutput(outputExpanderNum), 0);
                                            _ralnotixLoggingClass.ApplLog.Information($"Output: different device quantities between LSP to PSP => Remove OE commands:{CommandsText.OutputExpanderAllocation}{outputExpanderNum}", MethodBase.GetCurrentMethod().Name);
                                            _ralnotixLoggingClass.ApplLog.Information($"Output: different device quantities between LSP to PSP => Remove OE Remove first output from OE =>:{"OEFRSTO"}{outputExpanderNum}", MethodBase.GetCurrentMethod().Name);

                                            string tempOeMapAllocTxt = bank.GetItem(CommandsText.CommandExistsOutputExpander).Value.ToString().Trim();
                                            string updateOeMapAllocTxt = RecalculateMapAllocCommand(tempOeMapAllocTxt, outputExpanderNum - 1);
                                            bank.SetValue(CommandsText.CommandExistsOutputExpander, updateOeMapAllocTxt);
                                            // The position part of this message is the expander
                                            // number, already one-based, not i + 1.
                                            _unsupportedOutputExpanderLogicalPositionMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, outputExpanderNum));
                                            RemoveOutputExpanderItemsCommand(bank, outputExpanderNum - 1);

                                        }
                                        else
                                        {
                                            // When the referenced expander is not marked in the
                                            // expander map, only an error is logged. The output
                                            // itself has already been removed above.
                                            _ralnotixLoggingClass.ApplLog.Error($"Command = {command}, value = {deviceTypeItem.Value} --> should be 4 parameters", MethodBase.GetCurrentMethod().Name);
                                        }
                                    }
                                }
                                // Every position that entered the beyond-limit branch ends here,
                                // whether or not any category matched. The continue stops it from
                                // reaching the bus renumbering or deletion below.
                                _ralnotixLoggingClass.ApplLog.Information($"Command = {command} not supported in LSP, the logical location is larger than allowed, max = {maxDevicesLightsysPlus}", MethodBase.GetCurrentMethod().Name);
                                continue;
                            }
                        }

                        // user choose to convert to bus = 3
                        // we move bus = 4 to bus = 3
                        if (_busId == 3)
                        {
                            // With a target of _busId 3, devices on zero-based bus "3" (bus 4 in
                            // messages) are moved to index "2", and devices already on index "2"
                            // are deleted. Values of _busId other than 3 and 2 reach no bus
                            // handling at all.
                            if (busId == "3")
                            {
                                // This log line records the entry before its value is rewritten. A
                                // matching line after the rewrite records it again.
                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP - B4 to LSP-B3, move devices from PSP-B4 to LSP-B3 -- > change bus 4 to bus 3 (before change: {command} = {deviceTypeItem.Value.ToString().Trim()})", MethodBase.GetCurrentMethod().Name);
                                // The field count selects the branch: 4, 5, 6 or 9 fields. Within
                                // each branch, allocCommand must also match a listed category, or
                                // the value is left unchanged.
                                string[] addArray = deviceTypeItem.Value.ToString().Trim().Split(',');
                                if (addArray.Length == 4)
                                {
                                    //addArray[1] = busId = 3

                                    //handle new bus = 2
                                    if (allocCommand == CommandsText.CommandExistsKeyReader ||
                                        allocCommand == CommandsText.CommandExistsPowerSupply)
                                    {
                                        // For these categories field 1 holds the bus index. Each
                                        // kept field is trimmed, so "7, 3 ,1,0" becomes "7,2,1,0".
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()}");
                                    }
                                    if (allocCommand == CommandsText.CommandExistsKeypads)
                                    {
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()}");
                                        // The first character of the keypad channel string is its
                                        // bus digit and is overwritten with '2'. A missing channel
                                        // entry or an empty string throws and ends the pass.
                                        StringBuilder channel = new StringBuilder(bank.GetItem(CommandsText.KeypadGetChannel + (i+1).ToString()).Value.ToString());
                                        channel[0] = '2';
                                        bank.SetValue(CommandsText.KeypadGetChannel + (i+1).ToString(), channel.ToString());
                                    }
                                    if (allocCommand == CommandsText.CommandExistsSirens)
                                    {
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()}");
                                        // Siren channels follow the keypad rule: the first
                                        // character is the bus digit and is set to '2'.
                                        StringBuilder channel = new StringBuilder(bank.GetItem(CommandsText.SirenGetChannel(i + 1)).Value.ToString());
                                        channel[0] = '2';
                                        bank.SetValue(CommandsText.SirenGetChannel(i + 1), channel.ToString());
                                    }
                                    if (allocCommand == CommandsText.CommandExistsBusZoneExpanders)
                                    {
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()}");
                                    }
                                    if (allocCommand == CommandsText.CommandExistsRemoteControl)
                                    {
                                        // Remote-control entries carry the bus in field 0 instead
                                        // of field 1. Field 0 is replaced and fields 1 to 3 are
                                        // kept.
                                        bank.SetValue(command, $"{"2"},{addArray[1].Trim()},{addArray[2].Trim()},{addArray[3].Trim()}");
                                    }
                                    if (allocCommand == CommandsText.CommandExistsOutputExpander)
                                    {
                                        // Outputs hosted on the expander are moved from bus "3" to
                                        // "2" before the expander's own entry is rewritten.
                                        UpdateBusIdForOutputOnOutputExpander(device, bank, deviceTypeItem, "3", "2");
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()}");
                                    }
                                }
                                else if (addArray.Length == 5)
                                {
                                    if (allocCommand == CommandsText.BusDetectorsAllocation)
                                    {
                                        // The position is recorded before any rewrite, so the
                                        // busId "2" deletion branch skips it.
                                        _moveBusZonefromBus4To3.Add(i);
                                        // Five-field detector entries also keep the bus in field
                                        // 1. Field 4 is carried over unchanged.
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()},{addArray[4].Trim()}");
                                        // The detector's channel entry stores its bus in field 0,
                                        // so it is rewritten separately. It must also have five
                                        // fields, or only an error is logged.
                                        VariantItem deviceBusDetectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 1));
                                        if (deviceBusDetectorChannelItem != null && deviceBusDetectorChannelItem.Value != null)
                                        {
                                            string[] arrayDeviceBusDetector = deviceBusDetectorChannelItem.Value.ToString().Trim().Split(',');
                                            if (arrayDeviceBusDetector.Count() == 5)
                                            {
                                                bank.SetValue(deviceBusDetectorChannelItem.VariantName, $"{"2"},{arrayDeviceBusDetector[1].Trim()},{arrayDeviceBusDetector[2].Trim()},{arrayDeviceBusDetector[3].Trim()},{arrayDeviceBusDetector[4].Trim()}");
                                            }
                                            else
                                            {
                                                _ralnotixLoggingClass.ApplLog.Error($"Command = {deviceBusDetectorChannelItem.VariantName}, value = {deviceBusDetectorChannelItem.Value} --> should be 5 parameters", MethodBase.GetCurrentMethod().Name);
                                            }
                                        }
                                        else
                                        {
                                            // A missing channel entry is only logged; the type
                                            // entry has already been moved to bus "2".
                                            _ralnotixLoggingClass.ApplLog.Error($"Command = {CommandsText.DetectorGetChannel(i + 1)} --> deviceBusDetectorChannelItem == null || deviceBusDetectorChannelItem.Value == null");
                                        }

                                        // move also second zone to bus 3, in case its converter
                                        if ((i + 1) < device.Panel.Quantities.Zones)
                                        {
                                            // A following detector (one-based number i + 2) is
                                            // moved together with this one only when it exists
                                            // within the panel's zone count and its field 4 is
                                            // "I". For example, i = 4 checks entry 6 and channel
                                            // 6.
                                            VariantItem deviceSecond = bank.GetItem($"{CommandsText.BusDetectorAllocationProsysPlus}{(i + 2).ToString()}");
                                            if (deviceSecond != null && deviceSecond.Value != null)
                                            {
                                                string[] arraySecond = deviceSecond.Value.ToString().Trim().Split(',');
                                                if (arraySecond.Count() == 5 && arraySecond[4] == "I")
                                                {
                                                    // The second detector is rewritten the same way: bus
                                                    // in field 1 of its allocation entry and field 0 of
                                                    // its channel entry.
                                                    bank.SetValue(deviceSecond.VariantName, $"{arraySecond[0].Trim()},{"2"},{arraySecond[2].Trim()},{arraySecond[3].Trim()},{arraySecond[4].Trim()}");
                                                    VariantItem deviceNextBusDetectorChannelItem = bank.GetItem(CommandsText.DetectorGetChannel(i + 2));
                                                    if (deviceNextBusDetectorChannelItem != null && deviceNextBusDetectorChannelItem.Value != null)
                                                    {
                                                        string[] arrayNextDeviceBusDetector = deviceNextBusDetectorChannelItem.Value.ToString().Trim().Split(',');
                                                        if (arrayNextDeviceBusDetector.Count() == 5)
                                                        {
                                                            bank.SetValue(deviceNextBusDetectorChannelItem.VariantName, $"{"2"},{arrayNextDeviceBusDetector[1].Trim()},{arrayNextDeviceBusDetector[2].Trim()},{arrayNextDeviceBusDetector[3].Trim()},{arrayNextDeviceBusDetector[4].Trim()}");
                                                        }
                                                        else
                                                        {
                                                            _ralnotixLoggingClass.ApplLog.Error($"Command = {deviceNextBusDetectorChannelItem.VariantName}, value = {deviceNextBusDetectorChannelItem.Value} --> should be 5 parameters", MethodBase.GetCurrentMethod().Name);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (addArray.Length == 6)
                                {
                                    if (allocCommand == CommandsText.CommandExistsWirelessModules)
                                    {
                                        // change bus and loc for wire less devices on wire less module 
                                        UpdateBusIdForWirelessDevicesOnWirelessModule(device, bank, deviceTypeItem, "3", "2");
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()},{addArray[4].Trim()},{addArray[5].Trim()}");
                                    }
                                }
                                else if (addArray.Length == 9)
                                {
                                    if (allocCommand == CommandsText.CommandExistsZoneExpander)
                                    {
                                        // chnge bus 4 to bus 3 and loc for detectors on zone expander 
                                        UpdateBusIdForDetecorsOnZoneExpander(device, bank, deviceTypeItem, "3", "2");
                                        bank.SetValue(command, $"{addArray[0].Trim()},{"2"},{addArray[2].Trim()},{addArray[3].Trim()},{addArray[4].Trim()},{addArray[5].Trim()},{addArray[6].Trim()},{addArray[7].Trim()},{addArray[8].Trim()}");
                                    }
                                }
                                else
                                {
                                    // Field counts other than 4, 5, 6 or 9 leave the entry
                                    // unchanged and only log an error.
                                    _ralnotixLoggingClass.ApplLog.Error($"Command = {command}, value = {deviceTypeItem.Value} --> should be 4/6 parameters", MethodBase.GetCurrentMethod().Name);
                                }
                                // The value logged here is read from the local deviceTypeItem
                                // fetched at the top of the iteration.
                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP - B4 to LSP-B3, move devices from PSP-B4 to LSP-B3 -- > change bus 4 to bus 3 (after change: {command} = {deviceTypeItem.Value.ToString().Trim()})", 
                                    MethodBase.GetCurrentMethod().Name);
                            }
                            else if (busId == "2")
                            {
                                // Bus index "2" is being vacated for the devices moved from index
                                // "3". Each category present there is removed: its entry is
                                // deleted, its allocation map is recalculated at i, and a removal
                                // message is recorded.
                                if (allocCommand == CommandsText.CommandExistsBusZoneExpanders)
                                {
                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempBzeMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateBzeMapAllocTxt = RecalculateMapAllocCommand(tempBzeMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateBzeMapAllocTxt);
                                    _removeBzeFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveBusZoneExpanderItemsCommand(bank, i);
                                }
                                // Key readers and power supplies share the removal and map update.
                                // Each then gets its own message list and item-removal helper.
                                if (allocCommand == CommandsText.CommandExistsKeyReader || allocCommand == CommandsText.CommandExistsPowerSupply)
                                {
                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempPkrMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updatePkrMapAllocTxt = RecalculateMapAllocCommand(tempPkrMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updatePkrMapAllocTxt);
                                    if (allocCommand == CommandsText.CommandExistsPowerSupply)
                                    {
                                        _removePowerSupplyFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                        RemovePowerSupplyItemsCommand(bank, i);
                                    }
                                    if (allocCommand == CommandsText.CommandExistsKeyReader)
                                    {
                                        _removePkrFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                        RemoveProximityKeyReaderItemsCommand(bank, i);
                                    }
                                }
                                // Here the keypad's channel entry is deleted rather than edited.
                                // Its wireless serial code is dropped only if the wireless keypad
                                // map marks position i.
                                if (allocCommand == CommandsText.CommandExistsKeypads)
                                {
                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempKpMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateKpMapAllocTxt = RecalculateMapAllocCommand(tempKpMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateKpMapAllocTxt);

                                    bank.Remove(CommandsText.KeypadGetChannel + (i+1).ToString());

                                    var allocWire = new AllocationAccessory() { Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim() };
                                    if (allocWire.IsExists(i))
                                    {
                                        bank.Remove(CommandsText.GetKeypadSerialCodeWireless(i+1));
                                        string tempKpWireMapAllocTxt = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();
                                        string updateKpWireMapAllocTxt = RecalculateMapAllocCommand(tempKpWireMapAllocTxt, i);
                                        bank.SetValue(CommandsText.WirelessKeypadsAllocation, updateKpWireMapAllocTxt);
                                    }
                                    _removeKeypadFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveKeypadItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsSirens)
                                {
                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempSrMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateSrMapAllocTxt = RecalculateMapAllocCommand(tempSrMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateSrMapAllocTxt);

                                    bank.Remove(CommandsText.SirenGetChannel(i + 1));

                                    // Sirens, like keypads, can also be marked in a wireless map
                                    // at the same index. That map is checked and updated
                                    // independently of the wired siren map.
                                    var allocWire = new AllocationAccessory() { Value = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim() };
                                    if (allocWire.IsExists(i))
                                    {
                                        bank.Remove(CommandsText.GetSirenSerialCodeWireless(i + 1));
                                        string tempSrWireMapAllocTxt = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();
                                        string updateSrWireMapAllocTxt = RecalculateMapAllocCommand(tempSrWireMapAllocTxt, i);
                                        bank.SetValue(CommandsText.WirelessSirenAllocation, updateSrWireMapAllocTxt);
                                    }
                                    _removeSirenFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveSirenItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsRemoteControl)
                                {
                                    // A keyfob's type entry and wireless serial code are removed
                                    // together before its allocation map is recalculated.
                                    bank.Remove(deviceTypeItem.VariantName);
                                    bank.Remove(CommandsText.GetKeyfobSerialCodeWireless(i+1));

                                    string tempKfMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateKfMapAllocTxt = RecalculateMapAllocCommand(tempKfMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateKfMapAllocTxt);

                                    _removeKeyfobFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveKeyfobItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsWirelessModules)
                                {
                                    // The module's fields are split before its entry is deleted.
                                    // Field 2 is then passed, with bus "2", to delete the wireless
                                    // devices registered on that module.
                                    string[] paramArray = deviceTypeItem.Value.ToString().Trim().Split(',');

                                    bank.Remove(deviceTypeItem.VariantName);
                                    string tempWmMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateWmMapAllocTxt = RecalculateMapAllocCommand(tempWmMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateWmMapAllocTxt);

                                    // Without exactly six fields the enrolled wireless devices are
                                    // not touched, but the module entry, map bit and items are
                                    // still removed.
                                    if (paramArray.Length == 6)
                                    {
                                        string wm_busId = paramArray[2].Trim();
                                        DeleteWirelessDevicesOnWirelessModule(device, bank, "2", wm_busId);
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error($"Command = {deviceTypeItem.VariantName}, value = {deviceTypeItem.Value} --> should be 6 parameters", MethodBase.GetCurrentMethod().Name);
                                    }
                                    _removeWirelessModuleFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveWirelessModuleItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsZoneExpander)
                                {
                                    // Detectors depending on the zone expander are handled while
                                    // its entry still exists, then the entry and its items are
                                    // removed.
                                    HandleDetectorsAfterDeleteZoneExpander(device, bank, deviceTypeItem, allocCommand, i);
                                    bank.Remove(deviceTypeItem.VariantName);
                                    _removeZoneExpanderFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveZoneExpanderItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.BusDetectorsAllocation)
                                {
                                    // Detectors recorded by the move branch now sit on index "2"
                                    // and must not be deleted as if they had always been there.
                                    if (_moveBusZonefromBus4To3.Contains(i))
                                    {
                                        continue;
                                    }
                                    bank.Remove(deviceTypeItem.VariantName);
                                    // A bus detector has both a type entry and a channel entry
                                    // under the same one-based number, and both are removed.
                                    bank.Remove(CommandsText.DetectorGetChannel(i + 1));

                                    _ralnotixLoggingClass.ApplLog.Information($"Remove bus detector from bus  3 --> {CommandsText.DetectorGetChannel(i + 1)}", MethodBase.GetCurrentMethod().Name);

                                    string tempBdMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateBdMapAllocTxt = RecalculateMapAllocCommand(tempBdMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateBdMapAllocTxt);

                                    // The zone map uses the same index as the detector position,
                                    // so it is recalculated at i alongside the bus-detector map.
                                    string tempZnMapAllocTxt = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                                    string updateZnMapAllocTxt = RecalculateMapAllocCommand(tempZnMapAllocTxt, i);
                                    bank.SetValue(CommandsText.CommandExistsZones, updateZnMapAllocTxt);

                                    _removeDetectorFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveDetectorItemsCommand(bank, i);
                                    // in case convert, if the is also second detector for this logical position, also remove him
                                    if ((i + 1) < device.Panel.Quantities.Zones)
                                    {
                                        // A paired second detector (field 4 "I") at the next
                                        // position is removed with the first one. Its zone map bit
                                        // is i + 1, and it is reported as position i + 2.
                                        VariantItem deviceSecond = bank.GetItem($"{CommandsText.BusDetectorAllocationProsysPlus}{(i + 2).ToString()}");
                                        if (deviceSecond != null && deviceSecond.Value != null)
                                        {
                                            string[] arraySecond = deviceSecond.Value.ToString().Trim().Split(',');
                                            if (arraySecond.Count() == 5 && arraySecond[4] == "I")
                                            {
                                                bank.Remove(deviceSecond.VariantName);
                                                bank.Remove(CommandsText.DetectorGetChannel(i + 2));

                                                string tempZn2MapAllocTxt = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                                                string updateZn2MapAllocTxt = RecalculateMapAllocCommand(tempZn2MapAllocTxt, i + 1);
                                                bank.SetValue(CommandsText.CommandExistsZones, updateZn2MapAllocTxt);

                                                _removeDetectorFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 2));
                                                RemoveDetectorItemsCommand(bank, i + 1);
                                            }
                                        }
                                    }
                                }
                                // As in the beyond-limit path, dependent outputs are handled
                                // first, then the entry is removed, the map is recalculated and
                                // the first output is reset to 0.
                                if (allocCommand == CommandsText.CommandExistsOutputExpander)
                                {
                                    RemoveOutputsAfterDeleteOutputExpander(device, bank, deviceTypeItem);
                                    bank.Remove(deviceTypeItem.VariantName);

                                    string tempOeMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                    string updateOeMapAllocTxt = RecalculateMapAllocCommand(tempOeMapAllocTxt, i);
                                    bank.SetValue(allocCommand, updateOeMapAllocTxt);

                                    bank.SetValue(CommandsText.OutputExpanderFirstOutput(i + 1), 0);
                                    _removeOutputExpanderFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveOutputExpanderItemsCommand(bank, i);
                                }
                                // One summary line is logged for every position on bus "2",
                                // whether or not a category matched.
                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP - B4 to LSP-B3, delete devices from B3 ==> {command} = {deviceTypeItem.Value.ToString().Trim()}", MethodBase.GetCurrentMethod().Name);
                            }
                        }

                        else if (_busId == 2 && busId == "3")
                        {
                            // prosys-plus have 4 buses
                            // in LightSys-plus las is 3
                            if (allocCommand == CommandsText.CommandExistsBusZoneExpanders)
                            {
                                // With a target of _busId 2, entries on zero-based bus "3" have no
                                // place on the target panel and are deleted. For bus zone
                                // expanders the item helper runs before the allocation map is
                                // recalculated, unlike the other categories.
                                bank.Remove(deviceTypeItem.VariantName);
                                _removeBzeFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveBusZoneExpanderItemsCommand(bank, i);
                                string tempBzeMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateBzeMapAllocTxt = RecalculateMapAllocCommand(tempBzeMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateBzeMapAllocTxt);
                            }
                            // Key readers and power supplies share the entry removal and map
                            // update, then split by category for the message and the item cleanup.
                            if (allocCommand == CommandsText.CommandExistsKeyReader || allocCommand == CommandsText.CommandExistsPowerSupply)
                            {
                                bank.Remove(deviceTypeItem.VariantName);
                                string tempPkrMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updatePkrMapAllocTxt = RecalculateMapAllocCommand(tempPkrMapAllocTxt, i);
                                bank.SetValue(allocCommand, updatePkrMapAllocTxt);
                                if (allocCommand == CommandsText.CommandExistsPowerSupply)
                                {
                                    _removePowerSupplyFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemovePowerSupplyItemsCommand(bank, i);
                                }
                                if (allocCommand == CommandsText.CommandExistsKeyReader)
                                {
                                    _removePkrFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                    RemoveProximityKeyReaderItemsCommand(bank, i);
                                }
                            }
                            if (allocCommand == CommandsText.CommandExistsKeypads)
                            {
                                bank.Remove(deviceTypeItem.VariantName);
                                string tempKpMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateKpMapAllocTxt = RecalculateMapAllocCommand(tempKpMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateKpMapAllocTxt);

                                bank.Remove(CommandsText.KeypadGetChannel + (i+1).ToString());

                                // This log line names only the keypad channel key. The removed
                                // type entry is covered by the summary line at the end of the
                                // branch.
                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP-B3 to LSP-B3, delete devices from B4 ==> {CommandsText.KeypadGetChannel}{(i + 1)}", MethodBase.GetCurrentMethod().Name);

                                // The wireless keypad map is read after the wired map has been
                                // written. It is changed only when position i is marked in it.
                                var allocWire = new AllocationAccessory() { Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim() };
                                if (allocWire.IsExists(i))
                                {
                                    bank.Remove(CommandsText.GetKeypadSerialCodeWireless(i + 1));
                                    string tempKpWireMapAllocTxt = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();
                                    string updateKpWireMapAllocTxt = RecalculateMapAllocCommand(tempKpWireMapAllocTxt, i);
                                    bank.SetValue(CommandsText.WirelessKeypadsAllocation, updateKpWireMapAllocTxt);
                                }
                                _removeKeypadFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveKeypadItemsCommand(bank, i);
                            }
                            if (allocCommand == CommandsText.CommandExistsSirens)
                            {
                                bank.Remove(deviceTypeItem.VariantName);
                                string tempSrMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateSrMapAllocTxt = RecalculateMapAllocCommand(tempSrMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateSrMapAllocTxt);

                                bank.Remove(CommandsText.SirenGetChannel(i + 1));

                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP-B3 to LSP-B3, delete devices from B4 ==> {CommandsText.SirenGetChannel(i + 1)}", MethodBase.GetCurrentMethod().Name);

                                // The wireless siren map is consulted with the same index i as the
                                // wired siren position.
                                var allocWire = new AllocationAccessory() { Value = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim() };
                                if (allocWire.IsExists(i))
                                {
                                    bank.Remove(CommandsText.GetSirenSerialCodeWireless(i + 1));
                                    string tempSrWireMapAllocTxt = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();
                                    string updateSrWireMapAllocTxt = RecalculateMapAllocCommand(tempSrWireMapAllocTxt, i);
                                    bank.SetValue(CommandsText.WirelessSirenAllocation, updateSrWireMapAllocTxt);
                                }
                                _removeSirenFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveSirenItemsCommand(bank, i);
                            }
                            if (allocCommand == CommandsText.CommandExistsRemoteControl)
                            {
                                bank.Remove(deviceTypeItem.VariantName);
                                // A keyfob's wireless serial code, keyed by its one-based number,
                                // is removed together with its type entry.
                                bank.Remove(CommandsText.GetKeyfobSerialCodeWireless(i+1));

                                string tempKfMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateKfMapAllocTxt = RecalculateMapAllocCommand(tempKfMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateKfMapAllocTxt);

                                _removeKeyfobFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveKeyfobItemsCommand(bank, i);
                            }
                            if (allocCommand == CommandsText.CommandExistsWirelessModules)
                            {
                                // Fields are split before the entry is removed. Field 2 of a
                                // six-field module entry goes, with bus "3", to the deletion of
                                // its enrolled wireless devices.
                                string[] paramArray = deviceTypeItem.Value.ToString().Trim().Split(',');
                                bank.Remove(deviceTypeItem.VariantName);
                                string tempWmMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateWmMapAllocTxt = RecalculateMapAllocCommand(tempWmMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateWmMapAllocTxt);
                                if (paramArray.Length == 6)
                                {
                                    string wm_busId = paramArray[2].Trim();
                                    DeleteWirelessDevicesOnWirelessModule(device, bank, "3", wm_busId);
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error($"Command = {deviceTypeItem.VariantName}, value = {deviceTypeItem.Value} --> should be 6 parameters", MethodBase.GetCurrentMethod().Name);
                                }
                                _removeWirelessModuleFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveWirelessModuleItemsCommand(bank, i);
                            }
                            if (allocCommand == CommandsText.CommandExistsZoneExpander)
                            {
                                // Detectors hosted on the zone expander are handled before the
                                // expander's entry and items are removed.
                                HandleDetectorsAfterDeleteZoneExpander(device, bank, deviceTypeItem, allocCommand, i);
                                bank.Remove(deviceTypeItem.VariantName);
                                _removeZoneExpanderFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveZoneExpanderItemsCommand(bank, i);
                            }
                            if (allocCommand == CommandsText.BusDetectorsAllocation)
                            {
                                // No skip list is consulted here, since this path only deletes and
                                // never moves detectors onto another bus.
                                bank.Remove(deviceTypeItem.VariantName);
                                bank.Remove(CommandsText.DetectorGetChannel(i + 1));

                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP-B3 to LSP-B3, delete devices from B4 ==> {CommandsText.DetectorGetChannel(i + 1)}", MethodBase.GetCurrentMethod().Name);

                                string tempBdMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateBdMapAllocTxt = RecalculateMapAllocCommand(tempBdMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateBdMapAllocTxt);

                                // The zone map is recalculated at the same index i as the detector
                                // position.
                                string tempZnMapAllocTxt = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                                string updateZnMapAllocTxt = RecalculateMapAllocCommand(tempZnMapAllocTxt, i);
                                bank.SetValue(CommandsText.CommandExistsZones, updateZnMapAllocTxt);

                                _removeDetectorFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveDetectorItemsCommand(bank, i);

                                // The paired second detector is removed only when position i + 1
                                // is within the panel's zone count and the pair marker "I" is
                                // present.
                                if ((i + 1) < device.Panel.Quantities.Zones)
                                {
                                    VariantItem deviceSecond = bank.GetItem($"{CommandsText.BusDetectorAllocationProsysPlus}{(i + 2).ToString()}");
                                    if (deviceSecond != null && deviceSecond.Value != null)
                                    {
                                        string[] arraySecond = deviceSecond.Value.ToString().Trim().Split(',');
                                        if (arraySecond.Count() == 5 && arraySecond[4] == "I")
                                        {
                                            bank.Remove(deviceSecond.VariantName);
                                            bank.Remove(CommandsText.DetectorGetChannel(i + 2));

                                            string tempZn2MapAllocTxt = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                                            string updateZn2MapAllocTxt = RecalculateMapAllocCommand(tempZn2MapAllocTxt, i + 1);
                                            bank.SetValue(CommandsText.CommandExistsZones, updateZn2MapAllocTxt);

                                            _removeDetectorFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 2));
                                            RemoveDetectorItemsCommand(bank, i + 1);
                                        }
                                    }
                                }
                            }
                            if (allocCommand == CommandsText.CommandExistsOutputExpander)
                            {
                                // Dependent outputs are handled before the expander entry is
                                // removed. The expander's first-output setting is then set to 0,
                                // not deleted.
                                RemoveOutputsAfterDeleteOutputExpander(device, bank, deviceTypeItem);
                                bank.Remove(deviceTypeItem.VariantName);

                                string tempOeMapAllocTxt = bank.GetItem(allocCommand).Value.ToString().Trim();
                                string updateOeMapAllocTxt = RecalculateMapAllocCommand(tempOeMapAllocTxt, i);
                                bank.SetValue(allocCommand, updateOeMapAllocTxt);

                                bank.SetValue(CommandsText.OutputExpanderFirstOutput(i + 1), 0);
                                _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP-B3 to LSP-B3, delete devices from B4 ==> {"OEFRSTO"}{(i + 1)}=0", MethodBase.GetCurrentMethod().Name);
                                _removeOutputExpanderFromBusMessageList.Add(new PanelMessage(Convert.ToInt32(busId) + 1, i + 1));
                                RemoveOutputExpanderItemsCommand(bank, i);
                            }
                            // A summary line is logged for every position on bus "3" in this mode,
                            // even when allocCommand matched none of the categories above.
                            _ralnotixLoggingClass.ApplLog.Information($"User select to move PSP-B3 to LSP-B3, delete devices from B4 ==> {command} = {deviceTypeItem.Value.ToString().Trim()}", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method name and swallowed. The caller gets no
                // signal, and the bank keeps whatever partial changes were made.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
