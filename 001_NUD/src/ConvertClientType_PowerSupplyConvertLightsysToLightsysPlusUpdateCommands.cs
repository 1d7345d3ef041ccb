/*
 * Rewrites the power supply part of a configuration bank in place. Each supply present in the
 * exists allocation whose stored type is usable has its allocation item rewritten and its bus test
 * result removed. Every supply then has PSMASK padded to eight characters and its per-supply items
 * passed to CheckLsValueDiffFromLspDefault. Any exception ends the method and is only logged.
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
        /// Convert Lightsys PowerSupply to LightsysPlus
        /// </summary>
        void PowerSupplyConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)
        {
            try
            {
                AllocationAccessory alloacationAccessory = new AllocationAccessory();
                alloacationAccessory.Value = bank.GetItem(CommandsText.CommandExistsPowerSupply).Value.ToString().Trim();

                // The index is zero-based, and item names use index + 1.
                for (int index = 0; index < device.Panel.Quantities.PowerSupply; index++)
                {
                    string variantName = CommandsText.PowerSupplyAllocation + (index + 1).ToString();
                    VariantItem oldDevice = bank.GetItem(variantName);

                    // Supplies with no stored device or marked as not existing on the bus are not
                    // converted, but still get the mask padding and default checks.
                    if (alloacationAccessory.IsExists(index) && (oldDevice != null) && (oldDevice.Value != null) && (oldDevice.Value.ToString().Trim() != busDeviceNotExist))
                    {

                        // No expander position is read here. The one-based supply number is
                        // written as the position, and the last field is 0, so supply 2 with type
                        // T becomes "T,bus,2,0". No channel item is created for supplies.
                        bank.SetValue(variantName, string.Format("{0},{1},{2},{3}", oldDevice.Value.ToString().Trim(), _busId, index + 1, 0));

                        // The bus test result is removed only for converted supplies.
                        bank.Remove(CommandsText.BusTestPowerSupplyResult(index + 1));
                    }

                    VariantItem item = bank.GetItem("PSMASK" + (index + 1).ToString());
                    // Values shorter than eight characters get '0' added on the right, so "5"
                    // becomes "50000000". This happens before the PSMASK check below.
                    bank.SetValue(string.Format("{0}{1}", "PSMASK", index + 1), item.Value.ToString().PadRight(8, '0'));

                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "DTYPPS", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "PSLABEL", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "PSMASK", index + 1)), bank);
                    CheckLsValueDiffFromLspDefault(bank.GetItem(String.Format("{0}{1}", "PSHORN", index + 1)), bank);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the method name and is not rethrown.
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
