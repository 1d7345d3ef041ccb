/*
 * Rewrites the keypad part of a configuration bank in place. For each keypad present in the exists
 * allocation whose stored type is usable, it reads the expander position and id, removes those
 * helper items, and then either drops the keypad (types W2PH and W2PHP) or rewrites its allocation
 * item and adds a new channel item. Dropped types add a single entry each to _convertPanelError,
 * however many keypads share the type. Every keypad that is not dropped has its KPMASK value
 * padded and its per-keypad items passed to CheckLsValueDiffFromLspDefault. Panel-wide keypad and
 * macro items are checked after the loop, and any exception ends the method and is only logged.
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
        /// Update keypads commands
        /// </summary>
        void KeypadConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                // Each flag turns on at the first keypad of its type, so each unsupported-type
                // error is added at most once per call.
                bool checkActionW2pHnot = false, checkActionW2pHPnot=false;
                AllocationAccessory alloacationAccessory = new AllocationAccessory();
                AllocationAccessory wirelessAllocationAccessory = new AllocationAccessory();
                // Both allocation strings are read before the loop, so a missing item ends the
                // method before any keypad is touched.
                alloacationAccessory.Value = bank.GetItem(CommandsText.CommandExistsKeypads).Value.ToString().Trim();
                wirelessAllocationAccessory.Value = bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();

                for (int index = 0; index < device.Panel.Quantities.KeyPads; index++)
                {
                    // The allocation item name is the prefix plus the one-based keypad number, so
                    // index 0 gives the suffix "1".
                    string variantName = CommandsText.KeypadAllocation + (index + 1).ToString();
                    VariantItem oldDevice = bank.GetItem(variantName);

                    // An allocated slot with no stored device, or marked as not existing on the
                    // bus, is not converted, but still gets the mask widening and default checks below.
                    if (alloacationAccessory.IsExists(index) && (oldDevice != null) && (oldDevice.Value != null) && (oldDevice.Value.ToString().Trim() != busDeviceNotExist))
                    {
                        // Unlike the detector channel, this name is built by concatenating a
                        // string, not by calling a method.
                        VariantItem newDevice = new VariantItem(CommandsText.KeypadGetChannel + (index + 1).ToString());
                        // Position is parsed as an integer and written as position + 1. The
                        // expander id stays a trimmed string and is written as read.
                        int position = Convert.ToInt32(bank.GetItem(CommandsText.GetKeypadPositionOnExpander(index + 1)).Value.ToString().Trim());
                        string expenderId = bank.GetItem(CommandsText.GetKeypadExpanderId(index + 1)).Value.ToString().Trim();

                        // delete the "command not exist"
                        bank.Remove(CommandsText.GetKeypadPositionOnExpander(index + 1));
                        bank.Remove(CommandsText.GetKeypadExpanderId(index + 1));


                        // The comparison is exact after trimming, so "W2PHP" does not match here
                        // and is handled by the next branch.
                        if (oldDevice.Value.ToString().Trim() == "W2PH")//W2
                        {
                            // The keypad's wireless serial code item and its allocation item are
                            // both removed, and no channel item is created for it.
                            bank.Remove(CommandsText.GetKeypadSerialCodeWireless(index + 1));
                            bank.Remove(variantName);
                            //update only one time to list
                            if (!checkActionW2pHnot)
                            {
                                checkActionW2pHnot = true;
                                // The error records the variant name and value of the first W2PH
                                // keypad found. Later ones add nothing.
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.KeypadW2phNotSupported,
                                                                                      oldDevice.VariantName.Trim(),
                                                                                      oldDevice.Value.ToString().Trim(),
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      Properties.Resources.CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_TEXT, false));
                            }
                            // continue also skips the KPMASK padding and the per-keypad checks for
                            // this keypad.
                            continue;
                        }
                        else if (oldDevice.Value.ToString().Trim() == "W2PHP") //W2P
                        {
                            bank.Remove(CommandsText.GetKeypadSerialCodeWireless(index + 1));
                            bank.Remove(variantName);

                            //update only one time to list
                            if (!checkActionW2pHPnot)
                            {
                                // As with W2PH, only the first W2PHP keypad is recorded.
                                checkActionW2pHPnot = true;
                                _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.KeypadW2phpNotSupported,
                                                                                      oldDevice.VariantName.Trim(),
                                                                                      oldDevice.Value.ToString().Trim(),
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      null,
                                                                                      Properties.Resources.CONVERT_PANEL_NOT_SUPPORT_WL_PANDA_KEYPAD_PROXIMITY_TEXT, false));
                            }
                            // A dropped W2PHP keypad also skips the padding and checks below.
                            continue;
                        }
                        else if (!wirelessAllocationAccessory.IsExists(index)) //wired keypad
                        {
                            // Wired keypads get 0 in the expander fields. A stored type T at
                            // stored position 2 becomes "T,bus,3,0" and the channel becomes
                            // "bus,3,0,0".
                            bank.SetValue(variantName, string.Format("{0},{1},{2},{3}", oldDevice.Value.ToString().Trim(), _busId, position + 1, 0));
                            newDevice.Value = string.Format("{0},{1},{2},{3}", _busId, position + 1, 0, 0);
                        }
                        else //wiresless keypad
                        {
                            // Wireless keypads put the expander id into the allocation's last
                            // field and into both expander fields of the channel.
                            bank.SetValue(variantName, string.Format("{0},{1},{2},{3}", oldDevice.Value.ToString().Trim(), _busId, position + 1, expenderId));
                            newDevice.Value = string.Format("{0},{1},{2},{3}", _busId, position + 1, expenderId, expenderId);
                        }

                        // The channel item is added only in the wired and wireless cases, since
                        // both dropped types leave the loop body before reaching this line.
                        bank.Add(newDevice);
                    }

                    // This pads KPMASK to eight characters with '0' on the right, so "1" becomes
                    // "10000000". It runs for unallocated keypads too, and comes before the KPMASK
                    // check further down.
                    VariantItem item = bank.GetItem("KPMASK" + (index + 1).ToString());
                    bank.SetValue(string.Format("{0}{1}", "KPMASK", index + 1), item.Value.ToString().PadRight(8, '0'));

                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "DTYPKP", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "GETSNK", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPLABEL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPPART", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPMASK", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPEKEY", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPMULTIV", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPCHIME", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPEXBPS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPASK1", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPASK2", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPASK3", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPFUNC", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPSV", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPAUTOST", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "KPSN", index + 1)), bank);
                }

                // This item is checked once for the panel, not per keypad.
                CheckLsValueDiffFromLspDefault(bank.GetItem("KPWAKEUP"), bank);


                // The four macro items are checked once, before the per-macro labels.
                CheckLsValueDiffFromLspDefault(bank.GetItem("MACROA"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MACROB"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MACROC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MACROD"), bank);

                // Labels are looked up for one-based numbers from 1 up to the panel's Macro count.
                for (int index = 0; index < device.Panel.Quantities.Macro; index++) // Macro
                {
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "MACRO_ABCD_LABEL", index + 1)), bank);                    
                }
            }
            catch (Exception ex)
            {
                // The method name is logged with the exception, and the exception does not reach
                // the caller.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
