/*
 * Rewrites the zone part of a configuration bank in place. Three allocation strings are read once
 * and decide, for each allocated zone, how a new channel item is built from that zone's stored
 * expander position, expander id and source type. The bus allocation item is rewritten where
 * needed, and the helper items that were used are removed. Every zone that is not skipped then has
 * its ZPART value padded and a fixed set of per-zone items passed to
 * CheckLsValueDiffFromLspDefault. The zone crossing items and PCONF follow. One try block covers
 * the whole method, so the first exception stops the work, leaves earlier bank changes in place
 * and is only logged.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using System.Reflection;

namespace NUD
{
    public partial class ConvertClientType
    {
        /// <summary>
        /// Update zones commands
        /// </summary>
        void DetectorConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            // Any exception ends the method at that point and goes to the catch below. This
            // includes an access through a null item or a Convert.ToInt32 call on a non-numeric
            // string. Changes already made to the bank stay.
            try
            {
                // Each AllocationAccessory is loaded from a trimmed bank string and then queried
                // per zero-based zone index through IsExists. These three decide which branch each
                // zone takes.
                AllocationAccessory alloacationAccessory = new AllocationAccessory();
                alloacationAccessory.Value = bank.GetItem(CommandsText.CommandExistsZones).Value.ToString().Trim();
                AllocationAccessory wirelessAllocationAccessory = new AllocationAccessory();
                wirelessAllocationAccessory.Value = bank.GetItem(CommandsText.WirelessDetectorsAllocation).Value.ToString().Trim();
                AllocationAccessory busAllocationAccessory = new AllocationAccessory();
                busAllocationAccessory.Value = bank.GetItem(CommandsText.BusDetectorsAllocation).Value.ToString().Trim();

                // The index is zero-based, while item names use index + 1. Index 0 reads and
                // writes items ending in "1".
                for (int index = 0; index < device.Panel.Quantities.Zones; index++)
                {
                    // Only zones present in the exists allocation get the channel conversion. The
                    // padding and default checks after this block run for every zone that reaches
                    // them.
                    if (alloacationAccessory.IsExists(index))
                    {
                        // The new channel item is only added to the bank at the end of this block,
                        // after one of the branches below has set its value.
                        VariantItem newDevice = new VariantItem(CommandsText.DetectorGetChannel(index + 1));
                        // The allocation name is a plain concatenation, so index 4 gives the
                        // prefix followed by "5".
                        string variantName = CommandsText.BusDetectorAllocationProsysPlus + (index + 1).ToString();
                        VariantItem oldDevice = bank.GetItem(variantName);
                        // The stored position is zero-based. Every value written below uses
                        // position + 1, so a stored 2 is written as 3.
                        int position = Convert.ToInt32(bank.GetItem(CommandsText.GetDetectorPositionOnExpander(index + 1)).Value.ToString().Trim());
                        int expenderId = Convert.ToInt32(bank.GetItem(CommandsText.GetDetectorExpanderId(index + 1)).Value.ToString().Trim());
                        string gateway = bank.GetItem(CommandsText.DetectorGetSourceType(index + 1)).Value.ToString().Trim();

                        // The wireless allocation is tested first, so a zone flagged as both
                        // wireless and bus takes this branch. The expander id fills both the third
                        // and the fourth field.
                        if (wirelessAllocationAccessory.IsExists(index))
                        {
                            newDevice.Value = string.Format("{0},{1},{2},{3},{4}", _busId, position + 1, expenderId, expenderId, gateway);
                        }
                        else if (busAllocationAccessory.IsExists(index) || (gateway == "I"))
                        {
                            // A zone skipped here gets no channel item and keeps its position,
                            // expander and source helper items. Because continue leaves the loop
                            // body, it also misses the ZPART padding and every default check for
                            // this zone. With gateway "I" the not-exist marker does not cause a
                            // skip, but a null item or value still does.
                            if ((oldDevice == null) || (oldDevice.Value == null) || (oldDevice.Value.ToString().Trim() == busDeviceNotExist && gateway != "I"))
                                continue;


                            // newDeviceType starts as the zone's own stored type and becomes the
                            // first field of the rewritten allocation value.
                            string newDeviceType = oldDevice.Value.ToString().Trim();
                            // For gateway "I" with a type other than BZ1, the type comes from the
                            // previous value of the item one index lower; the first zone has none
                            // and keeps its own type.
                            if (gateway == "I" && !newDeviceType.Equals("BZ1"))
                            {
                                // The suffix here is the zero-based index, which equals the
                                // previous zone's one-based number. For index 3 the name ends in
                                // "3", not "4".
                                string oldVariantName = CommandsText.BusDetectorAllocationProsysPlus + (index).ToString();
                                VariantItem oldVariant = bank.GetItem(oldVariantName);
                                if (oldVariant != null && oldVariant.PreviousValue != null)
                                    newDeviceType = oldVariant.PreviousValue.ToString().Trim();
                            }

                            // The allocation item keeps the type first and the gateway last, as in
                            // type,bus,position+1,expander,gateway. The channel value on the next
                            // line starts with the bus id instead and repeats the expander id.
                            bank.SetValue(variantName, string.Format("{0},{1},{2},{3},{4}", newDeviceType, _busId, position + 1, expenderId, gateway));
                            newDevice.Value = string.Format("{0},{1},{2},{3},{4}", _busId, position + 1, expenderId, expenderId, gateway);
                        }
                        else //default miltiply out of board
                        {
                            // Zones below ZonesOnBoard get typeNone as their first field, and
                            // zones from that count upward get the bus id. With 8 on-board zones,
                            // indexes 0 to 7 (zones 1 to 8) get typeNone, and index 8 (zone 9)
                            // gets the bus id.
                            if (index < device.Panel.Quantities.ZonesOnBoard)
                                newDevice.Value = string.Format("{0},{1},{2},{3},{4}", typeNone, position + 1, expenderId, expenderId, gateway);
                            else
                                newDevice.Value = string.Format("{0},{1},{2},{3},{4}", _busId, position + 1, expenderId, expenderId, gateway);
                        }

                        // This is reached by every allocated zone that was not skipped, whichever
                        // of the three branches set the value.
                        bank.Add(newDevice);

                        // delete the "command not exist"
                        bank.Remove(CommandsText.GetDetectorPositionOnExpander(index + 1));
                        // These removals follow the reads above, so the values have already been
                        // taken before the items go.
                        bank.Remove(CommandsText.GetDetectorExpanderId(index + 1));
                        bank.Remove(CommandsText.DetectorGetSourceType(index + 1));

                        // The bus test result item for the zone is also removed, only for
                        // converted zones.
                        bank.Remove(CommandsText.BusTestBusDetectorResult(index + 1));
                    }

                    // Values shorter than eight characters are padded on the right with '0', so
                    // "12" becomes "12000000". Longer values are left as they are. The padding
                    // comes before the ZPART check below, so that check sees the widened value.
                    VariantItem item = bank.GetItem("ZPART" + (index + 1).ToString());
                    bank.SetValue(item.VariantName, item.Value.ToString().PadRight(8, '0'));

                    // Each per-zone item is looked up by prefix plus the one-based zone number and
                    // handed to CheckLsValueDiffFromLspDefault together with the bank.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZLBL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZPART", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZAREA", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZTYPE", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZSNDARM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZTERM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZSN", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "GETSNZ", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "WZSV", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZRSPNS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZPLSCNT", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZSNDDARM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZSNDSTY", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZFORCE", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZABORT", index + 1)), bank);

                    // This group only covers the first maxKeypadLightsysPlus zones. With a limit
                    // of N, only zones 1 to N get these checks.
                    if (index < maxKeypadLightsysPlus)
                    {
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "DTYPBD", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZLEDS", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZMWRNG", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZALMLG", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZLNSTY", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZANTMSK", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZARMDIS", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZARMOD", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZARTME", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZACT", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZAMWBY", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZGRNLN", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZSTST", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZSENS", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZSWAY", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZPROXAM", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZSSENS", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZINTRF", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZEXP", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZTEMP", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZHTEMP", index + 1)), bank);
                        CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "BZLTEMP", index + 1)), bank);
                        
                    }

                    // These items are checked for every zone that reaches this point, with no
                    // index limit.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WRSWEN", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WHOLD", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WENSAB", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZIN1TERM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZIN2TERM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WRSPTM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WPLSCN", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WSMOPM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WENLED", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WENAM", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WALKTS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WPRSNS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WMWSNS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "Z2WENVB", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZCONF", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "ZTST", index + 1)), bank);

                }

                //crossing zones 
                for (int index = 0; index < device.Panel.Quantities.ZoneCrossing; index++)
                {
                    // The crossing loop has its own count, ZoneCrossing, which does not depend on
                    // the number of zones.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "CORRZ1", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "CORRZ2", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "CORRWND", index + 1)), bank);                    
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "CORRMOD", index + 1)), bank);
                }

                // change system propery for convert                                                         
                VariantItem item1 = bank.GetItem("PCONF");
                // PCONF is padded to eight characters in the same way as ZPART, before its own
                // check on the next line.
                bank.SetValue("PCONF", item1.Value.ToString().PadRight(8, '0'));

                CheckLsValueDiffFromLspDefault(bank.GetItem("PCONF"), bank);

            }
            catch (Exception ex)
            {
                // The error is logged under the current method's name and is not rethrown, so the
                // caller gets no sign that the conversion stopped early.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
