/*
 * Converts a configuration bank taken from one panel type into the form expected by another, one
 * device group at a time. The GSM, LRT, data modem and COB steps each rewrite their module's
 * allocation string into a four-field comma-separated value, drop the matching bus test result and
 * pass a fixed list of items to CheckLsValueDiffFromLspDefault. The general steps delete keys the
 * target no longer has, move or retype a few items, pad mask-like strings for two source
 * signatures and reset version-like commands to the destination device's defaults. Every step
 * catches its own exception and logs it under the current method name, so a failure stops only the
 * rest of that one step.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using System.Collections.Generic;
using System;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using NUD.Properties;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class ConvertClientType 
    {
        #region GsmConvert
        /// <summary>
        /// Reads the GSM allocation without a null check, so a missing item or value throws and the
        /// catch logs it, which also skips every check below. A module named "GSM" is removed and
        /// reported as an unsupported-type conversion error. Any other existing name is rewritten
        /// as name, typeNone, 1, 0; for example "ABC" becomes "ABC," then typeNone, then ",1,0".
        /// </summary>
        private void GsmConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                string busDeviceName = bank.GetItem(CommandsText.GsmModuleAllocation).Value.ToString().Trim();
                if (busDeviceName != busDeviceNotExist)
                {
                    if (busDeviceName == "GSM")
                    {
                        bank.Remove(CommandsText.GsmModuleAllocation);
                        _convertPanelError.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.GsmGsmNotSupported, CommandsText.GsmModuleAllocation, busDeviceName, null, null, null, null, Resources.CONVERT_PANEL_NOT_SUPPORT_GSM_TYPE_MODULE_TEXT, false));
                    }
                    else
                    {
                        bank.SetValue(CommandsText.GsmModuleAllocation, String.Format("{0},{1},{2},{3}", busDeviceName, typeNone, 1, 0));
                        bank.Remove(CommandsText.BusTestGsmResult);
                    }
                }

                // Each listed item is fetched and passed along with the bank, in this fixed order;
                // if one call throws, the remaining items in the list are not checked.
                CheckLsValueDiffFromLspDefault(bank.GetItem("DTYPGSM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GRSSILOS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GNETLOS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SIMEXP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSPOLPR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSPOLSEC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSPOLBKP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SIMPPT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SIMPPP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SIMPPC"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GPRVDR"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GCALLID"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSMLED"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GAPN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GNAME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GPWD"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSIP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSIPP"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSNAME"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GSPWD"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GMAIL"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("SIMPIN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GTDUPPHN"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GCENTER"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("GRSSI"), bank);

            }
            catch (Exception ex)
            {
                // The method name comes from reflection so the log entry names the step that
                // failed without a hard-coded string.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region LrtConvert
        /// <summary>
        /// Same pattern as the GSM step, but the second field is _busId rather than typeNone and
        /// there is no unsupported-name case. For "ABC" the value becomes "ABC," then _busId, then
        /// ",1,0".
        /// </summary>
        private void LrtConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                string busDeviceName = bank.GetItem(CommandsText.MatCardAllocation).Value.ToString().Trim();
                if (busDeviceName != busDeviceNotExist)
                {                
                    bank.SetValue(CommandsText.MatCardAllocation, String.Format("{0},{1},{2},{3}", busDeviceName, _busId, 1, 0));
                    // The stored bus test result is dropped once the allocation has been
                    // rewritten.
                    bank.Remove(CommandsText.BusTestMatModuleResult);
                }

                CheckLsValueDiffFromLspDefault(bank.GetItem("DTYPMAT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MATACNT"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MATSYS"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MPRTSTH"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MPRTSTM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MNOCOM"), bank);
                CheckLsValueDiffFromLspDefault(bank.GetItem("MBYPLB"), bank);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
               
            }
        }
        #endregion

        #region DataModemConvert
        /// <summary>
        /// Unlike the GSM, LRT and COB steps, the item and its value are checked for null first, so
        /// a missing data modem allocation skips the rewrite and still reaches the check below.
        /// </summary>
        private void DataModemConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                VariantItem busDeviceCommand = bank.GetItem(CommandsText.DataModemAllocation);           
                if (busDeviceCommand != null && busDeviceCommand.Value != null && bank.GetItem(CommandsText.DataModemAllocation).Value.ToString().Trim() != busDeviceNotExist)
                {
                    // The stored name is discarded: any existing allocation is replaced with
                    // "PSTN," then typeNone, then ",1,0".
                    bank.SetValue(CommandsText.DataModemAllocation, String.Format("{0},{1},{2},{3}", "PSTN", typeNone, 1, 0));                
                    bank.Remove(CommandsText.BusTestDataModemResult);
                }

                CheckLsValueDiffFromLspDefault(bank.GetItem("DTYPDM"), bank);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

            }
        }
        #endregion


        #region CobConvert
        /// <summary>
        /// Mirrors the LRT step for the COB module: an existing name is kept and given _busId, 1
        /// and 0 as the remaining fields. A missing item throws before the check below and is only
        /// logged.
        /// </summary>
        private void CobConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
               
                string busDeviceName = bank.GetItem(CommandsText.CobModuleAllocation).Value.ToString().Trim();
                if (busDeviceName != busDeviceNotExist)
                {                   
                    bank.SetValue(CommandsText.CobModuleAllocation, String.Format("{0},{1},{2},{3}", busDeviceName, _busId, 1, 0));
                    bank.Remove(CommandsText.BusTestCobResult);
                }

                CheckLsValueDiffFromLspDefault(bank.GetItem("DTYPCOB"), bank);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
               
            }

        }
        #endregion
        #region General
        //Comand that not exist any more and we need to remove it from the file
        private void RemoveCommands(BankStorage bank)
        {
            try
            {
                // All removals share one try block, so if any Remove throws, the keys after it
                // stay in the bank.
                bank.Remove("DTYPIPC");
                bank.Remove("IPCVER");
                bank.Remove("DGETIPC");
                // The key is passed to Remove without any padding.
                bank.Remove("DTSRIPC");
                bank.Remove("IPCLED");
                bank.Remove("PNLSER");
                bank.Remove("SEMVER");
                bank.Remove("UDPHONE");
                bank.Remove("TMPRPRT");
                bank.Remove("PMNTTIME");
                bank.Remove("RCBAKC");
                bank.Remove("MDMPROT");
                bank.Remove("CALLBACK");
                bank.Remove("ENDFLT");

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

            }
        }

        /// <summary>
        /// Applies renames, type changes and padding in sequence; an exception at any step skips
        /// every later step. Each old value is read before its key is removed, because removing
        /// first would leave nothing to copy.
        /// </summary>
        private void UpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                VariantItem bypassBox = new VariantItem("BYPTMPBOX");
                // The bypass box value is copied under the key "BYPTMPBOX" and the old key is then
                // removed, so the value survives under the new name.
                bypassBox.Value = bank.GetItem(CommandsText.CommandBypassBox).Value;
                bank.Add(bypassBox);
                bank.Remove(CommandsText.CommandBypassBox);

                // Converts the stored string to a bool: "1" (after trimming) gives true, and any
                // other text, such as "0" or "2", gives false.
                bank.GetItem("WLLSTSD").Value = (bank.GetItem("WLLSTSD").Value.ToString().Trim()=="1");

                VariantItem jamInCommand = new VariantItem("JAMEN");
                // The time value becomes an enable flag under a new key: "0" gives false, and any
                // other value, for example "30", gives true. JMTIME is then removed.
                jamInCommand.Value = bank.GetItem("JMTIME").Value.ToString().Trim() != "0"; 
                bank.Add(jamInCommand);
                bank.Remove("JMTIME");



                // Item keys are 1-based, so with 3 users the loop pads UPART1, UPART2 and UPART3.
                // PadRight only lengthens: "101" becomes "10100000", while a value already 8 or
                // more characters long is left unchanged.
                if (_sourceClientSignature == TagSignature.RP432)
                {
                    for (int i = 0; i < device.Panel.Quantities.Users; i++)
                    {
                        VariantItem item = bank.GetItem("UPART" + (i + 1).ToString());
                        item.Value = item.Value.ToString().PadRight(8, '0');
                    }

                    for (int i = 0; i < device.Panel.Quantities.Schedulers; i++)
                    {
                        VariantItem item = bank.GetItem("SCMASK" + (i + 1).ToString());
                        item.Value = item.Value.ToString().PadRight(8, '0');

                        item = bank.GetItem("SCUSERS" + (i + 1).ToString());
                        // Scheduler user strings are padded to 125 characters instead of 8, using
                        // the same right-side '0' fill.
                        item.Value = item.Value.ToString().PadRight(125, '0');
                    }

                    for (int i = 0; i < device.Panel.Quantities.FollowMe; i++)
                    {
                        VariantItem item = bank.GetItem("FMPART" + (i + 1).ToString());
                        item.Value = item.Value.ToString().PadRight(8, '0');
                    }

                    VariantItem vacation = bank.GetItem("VACPART");
                    vacation.Value = vacation.Value.ToString().PadRight(8, '0');
                }


                // This check is a separate if, not an else, and only the PCONF item is padded to 8
                // characters for this signature.
                if (_sourceClientSignature == TagSignature.RP432MP)
                {
                    VariantItem progCode = bank.GetItem("PCONF");
                    progCode.Value = progCode.Value.ToString().PadRight(8, '0');

                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

            }
        }

        /// <summary>
        /// Looks up the destination device by the string form of its signature. A null result makes
        /// the calls below throw, and the exception is only logged.
        /// </summary>
        private void SetClientCommandToDefaultValue(BankStorage bank)
        {
            try
            {
                DeviceItem deviceItem = _parentUi.DeviceManager.GetDevice(_destinationClientSignature.ToString());

                // The same device is passed both directly and through its DeviceItem, so the
                // command lookup and the default lookup run against the same destination device.
                SetCommandToDefaultValue(deviceItem.Device, deviceItem, "FSVER", bank);
                SetCommandToDefaultValue(deviceItem.Device, deviceItem, "PNLVER", bank);
                SetCommandToDefaultValue(deviceItem.Device, deviceItem, "SWUFILE", bank);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

         
        }

        /// <summary>
        /// Overwrites only when three things hold: the destination device defines the command, the
        /// bank already holds it with a non-null value, and the default is non-null. In every other
        /// case the bank is left as it was, and a missing command is never added.
        /// </summary>
        private void SetCommandToDefaultValue(Device device, DeviceItem deviceItem, string commandName, BankStorage bank)
        {
            try
            {
                if (deviceItem.Device.GetCommand(commandName) != null)
                {
                    VariantItem command = bank.GetItem(commandName);
                    if (command != null && command.Value != null)
                    {
                        object defaultValue = device.GetDefaultValue(commandName);
                        if (defaultValue != null)
                        {
                            bank.SetValue(commandName, defaultValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

            }
        }

        #endregion

    }
}
