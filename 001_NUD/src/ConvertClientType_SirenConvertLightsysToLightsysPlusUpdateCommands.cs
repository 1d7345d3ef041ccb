/*
 * Rewrites the siren part of a configuration bank in place. For each siren present in the exists
 * allocation whose stored type is usable, it reads the expander position and id, rewrites the
 * allocation item, adds a new channel item, and removes the helper items it read. Every siren then
 * has SPART padded to eight characters and its per-siren items passed to
 * CheckLsValueDiffFromLspDefault. The panel-wide lamp items are checked once after the loop. Any
 * exception ends the method, keeps earlier bank changes and is only logged.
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
        /// Convert Lightsys siren to lightsys plus siren
        /// </summary>
        void SirenConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                // The exists allocation picks which sirens are converted, and the wireless
                // allocation picks the format each one gets.
                AllocationAccessory allocationAccessory = new AllocationAccessory();
                AllocationAccessory wirelessSirenAccessory = new AllocationAccessory();
                allocationAccessory.Value = bank.GetItem(CommandsText.CommandExistsSirens).Value.ToString().Trim();
                wirelessSirenAccessory.Value = bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();

                // The index is zero-based, and item names use index + 1.
                for (int index = 0; index < device.Panel.Quantities.Sirens; index++)
                {
                    string variantName = CommandsText.SirenAllocation + (index + 1).ToString();
                    VariantItem oldSiren = bank.GetItem(variantName);

                    // Sirens with no stored device or marked as not existing on the bus are not
                    // converted, but still get the partition padding and default checks.
                    if (allocationAccessory.IsExists(index) && (oldSiren != null) && (oldSiren.Value != null) && (oldSiren.Value.ToString().Trim() != busDeviceNotExist))
                    {
                        // The channel item is only added to the bank after one of the branches
                        // below sets its value.
                        VariantItem newSiren = new VariantItem(CommandsText.SirenGetChannel(index + 1));

                        // The + 1 is applied here, unlike in the other converters, so position
                        // already holds the one-based value. A stored 0 becomes 1.
                        int position = Convert.ToInt32(bank.GetItem(CommandsText.GetSirenPositionOnExpander(index + 1)).Value.ToString().Trim()) + 1;
                        // The expander id is kept as a trimmed string and written as read.
                        string expenderId = bank.GetItem(CommandsText.GetSirenExpanderId(index + 1)).Value.ToString().Trim();

                        if (!wirelessSirenAccessory.IsExists(index)) //wired siren
                        {
                            // Wired sirens get 0 in the expander fields. Type T at stored position
                            // 0 becomes "T,bus,1,0" and the channel becomes "bus,1,0,0".
                            bank.SetValue(variantName, string.Format("{0},{1},{2},{3}", oldSiren.Value.ToString().Trim(), _busId, position, 0));
                            newSiren.Value = string.Format("{0},{1},{2},{3}", _busId, position, 0, 0);
                        }
                        else   //wireless siren
                        {
                            // Wireless sirens put the expander id last in the allocation item and
                            // into both expander fields of the channel.
                            bank.SetValue(variantName, string.Format("{0},{1},{2},{3}", oldSiren.Value.ToString().Trim(), _busId, position, expenderId));
                            newSiren.Value = string.Format("{0},{1},{2},{3}", _busId, position, expenderId, expenderId);
                        }

                        // Both branches reach this line, so every converted siren gets a channel
                        // item.
                        bank.Add(newSiren);

                        // delete the "command not exist"
                        bank.Remove(CommandsText.GetSirenPositionOnExpander(index + 1));
                        // These helper items are removed only for converted sirens. Unconverted
                        // sirens keep theirs.
                        bank.Remove(CommandsText.GetSirenExpanderId(index + 1));

                    }

                    // This pads SPART to eight characters with '0' on the right for every siren,
                    // converted or not, before the SPART check below.
                    VariantItem item = bank.GetItem("SPART" + (index + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "SPART", index + 1), item.Value.ToString().PadRight(8, '0'));

                    // Each per-siren item is looked up by prefix plus the one-based siren number
                    // and passed with the bank to CheckLsValueDiffFromLspDefault.
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "DTYPSN", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "GETSNS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLABEL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SPART", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSNDAL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSNDSQ", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSTRSQ", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SVOL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSTR", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSTRBLK", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSTRSQS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLEDPTY", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SBATTST", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLAMPTY", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLAMPBR", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SPROXL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SPWRSRC", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SRDPWR", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SALSND", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSN", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLVLEA", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SSV", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLVLAL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "SLVLSQ", index + 1)), bank);

                }

                // The lamp start and end items are checked once for the panel, after all sirens.
                CheckLsValueDiffFromLspDefault(bank.GetItem("LAMPSHR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LAMPSMIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LAMPEHR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("LAMPEMIN"), bank);
            }
            catch (Exception ex)
            {
                // The exception is logged under the method name and is not rethrown, so the caller
                // cannot tell that the method stopped early.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
