/*
 * Builds LightSys receive requests for the bus scan screen and turns pipe-separated scan values
 * into rows of glacialListViewScan. Each Send method creates a Bundle with its own attribute, adds
 * items that _assistant resolves from Diagnostics variant names, and passes the bundle to
 * FireRequestTransferEvent. SendBusScantAllocatedOrConnectedBundle takes variant items whose names
 * contain the per-bus mapping names and requests allocation or detect items only for slots that
 * AllocationAccessory reports as present. Every method catches its own exceptions and logs them
 * through ApplLog with the method name, so failures never reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using LightSysPlus.VariantNames;
using Resources = LightSysPlus.Properties.Resources;


namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Methods
        /// <summary>
        /// Requests the device mapping variants for buses 1 to 3, plus the single GSM and data
        /// modem mappings, in one bundle created with attribute 6.
        /// </summary>
        private void SendBusScanMappingPerBusBundle() 
        {
            try
            {
                var newBundle =
                    Bundle.Generate(this, 6, tagProtocol.LightSys, tagOperationDirection.Receive);
                // index + 1 gives bus numbers 1, 2 and 3; each pass adds twelve mapping items, so
                // the bundle holds 3 × 12 + 2 = 38 items.
                for (var index = 0; index < 3; index++)
                {
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetZoneExpandersMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetOutputExpandersMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetBusExpandersMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetSirensMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetKeypadsMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetPowerSupplyMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetWirelessModulesMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetKeyReadersMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetBusDetectorsMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetLrtMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetVoiceModuleMapping(index + 1)));
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetCobMapping(index + 1)));
                }
                // The GSM and data modem mappings take no bus number and are added once, after the
                // per-bus items.
                newBundle.Add(_assistant.GetItem(Diagnostics.GetGsmMapping));
                newBundle.Add(_assistant.GetItem(Diagnostics.GetDataModemMapping));
                FireRequestTransferEvent(newBundle);
            }
            catch (Exception ex)
            {
                // If building any item throws, FireRequestTransferEvent is never reached and the
                // partly filled bundle is dropped after logging.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds a bundle with attribute 9 holding one detect item per device slot that the
        /// mapping values mark as present, then sends it only if at least one item was added.
        /// </summary>
        private void SendBusScantAllocatedOrConnectedBundle(IEnumerable<VariantItem> variantItemList)
        {
            try
            {
                var newBundle =
                    Bundle.Generate(this, 9, tagProtocol.LightSys, tagOperationDirection.Receive);

                // A single AllocationAccessory serves every device type; its Value is reassigned
                // from each variant before IsExists is queried.
                var ac = new AllocationAccessory();


                // Removing all digits from the bus-1 mapping name gives a base name shared by
                // every bus; for example, a name such as "Foo1" becomes "Foo" and so also matches
                // "Foo2" and "Foo3".
                var variantName = Regex.Replace(Diagnostics.GetZoneExpandersMapping(1), @"\d", "");
                // Matching is by substring on VariantName, and the order of the resulting list is
                // the order of variantItemList.
                var variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                // The bus number passed on is the position in the filtered list plus one, so the
                // third matching variant is treated as bus 3 regardless of the digit in its name.
                for (int iVariant = 0; iVariant < variants.Count(); iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    // Slots 0 to 31 are checked, and i + 1 turns them into slot numbers 1 to 32;
                    // slot 4 present on the second matching variant adds the item for (2, 5).
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestZoneExpanderAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                // The same filter, slot scan and numbering are repeated for each device type
                // below; only the mapping name and the detect item change.
                variantName = Regex.Replace(Diagnostics.GetOutputExpandersMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestOutputExpanderAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetSirensMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count(); iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestSirenAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetKeypadsMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count(); iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(
                                _assistant.GetItem(
                                    Diagnostics.BusScanTestKeypadAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetPowerSupplyMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestPowerSupplyAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetWirelessModulesMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count(); iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(
                                _assistant.GetItem(Diagnostics.BusScanTestWirelessModuleAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetKeyReadersMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestProximityReaderAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }


                variantName = Regex.Replace(Diagnostics.GetBusDetectorsMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestBusDetectorDirectlyOnBusAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                // The bus expander mapping drives two passes: this one adds one item per present
                // slot.
                variantName = Regex.Replace(Diagnostics.GetBusExpandersMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestBusZoneExpanderAllocDetect(iVariant + 1, i + 1)));
                        }
                    }
                }

                // This pass filters the same bus expander variants again and adds three items for
                // every present slot, so a bus with five present slots contributes fifteen items
                // here.
                variantName = Regex.Replace(Diagnostics.GetBusExpandersMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    for (int i = 0; i < 32; i++)
                    {
                        if (ac.IsExists(i))
                        {
                            newBundle.Add(_assistant.GetItem(
                                Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(iVariant + 1, i + 1)));
                            newBundle.Add(_assistant.GetItem(
                                Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(iVariant + 1,i + 1)));
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(iVariant + 1,i + 1)));
                        }
                    }
                }

                // LRT, voice module and COB mappings are checked only at slot 0, giving at most
                // one item per matching variant, numbered by its position.
                variantName = Regex.Replace(Diagnostics.GetLrtMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    if (ac.IsExists(0))
                    {
                        newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestMatAllocDetect(iVariant + 1)));
                    }
                }

                variantName = Regex.Replace(Diagnostics.GetVoiceModuleMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    if (ac.IsExists(0))
                    {
                        newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestVoiceModuleAllocDetect(iVariant + 1)));
                    }
                }

                // Records whether any COB variant has slot 0 present, which decides how GSM is
                // requested below.
                var cobActive = false;
                variantName = Regex.Replace(Diagnostics.GetCobMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(variantName)).ToList();
                for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                {
                    ac.Value = variants[iVariant].Value.ToString().Trim();
                    if (ac.IsExists(0))
                    {
                        newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestCobAllocDetect(iVariant + 1)));
                        cobActive = true;
                    }
                }

                // When a COB is present, GSM is requested per bus: the COB variants list is walked
                // again and each variant with slot 0 present adds a GSM-on-bus item with the same
                // position-based number.
                if (cobActive)
                {
                    for (int iVariant = 0; iVariant < variants.Count; iVariant++)
                    {
                        ac.Value = variants[iVariant].Value.ToString().Trim();
                        if (ac.IsExists(0))
                        {
                            newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestGsmOnBusAllocDetect(iVariant + 1)));
                        }
                    }
                }
                else
                {
                    // Without any present COB, the first variant whose name contains the GSM
                    // mapping decides the single GSM item.
                    var gsm = variantItemList.Where(item => item.VariantName.Contains(Diagnostics.GetGsmMapping)).ToList();
                    // Only the first character of the value is compared with "1"; an empty value
                    // makes Substring throw, which the catch logs, and no bundle is sent.
                    if (gsm.Count > 0 && gsm.First().Value.ToString().Substring(0, 1) == "1")
                    {
                        newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestGsmAllocDetect));
                    }
                }

                // The data modem item is decided the same way, independent of the COB and GSM
                // branch above.
                var dataModem = variantItemList.Where(item => item.VariantName.Contains(Diagnostics.GetDataModemMapping)).ToList();
                if ((dataModem.Count > 0) && (dataModem.First().Value.ToString().Substring(0, 1) == "1"))
                {
                    newBundle.Add(_assistant.GetItem(Diagnostics.BusScanTestDataModemAllocDetect));
                }

                // Sorting is switched off on the bundle before it is handed on.
                newBundle.Sorting = false;
                // An empty bundle is not sent, for example when no matching variant has any
                // present slot.
                if (newBundle.ItemsCount() > 0)
                {
                    FireRequestTransferEvent(newBundle);
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests one bus scan item per bus device, numbered 1 to _busDeviceQuantity, in a bundle
        /// with BundleAttributeBusScan.
        /// </summary>
        private void SendBusScanBundle()
        {
            try
            {
                var newBundle = 
                    Bundle.Generate(this, BundleAttributeBusScan, tagProtocol.LightSys, tagOperationDirection.Receive);
                
                // With _busDeviceQuantity at zero the loop adds nothing, and the empty bundle is
                // still sent because no count check follows.
                for (int loop = 0; loop < _busDeviceQuantity; loop++)
                {
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetBusScanDevice(loop + 1)));
                }
                FireRequestTransferEvent(newBundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests one allocation item per bus device, numbered 1 to _busDeviceQuantity, using
        /// BundleAttributeAllocation; like the scan request, it sends the bundle even when it is
        /// empty.
        /// </summary>
        private void SendBusAllocationBundle()
        {
            try
            {
                var newBundle =
                    Bundle.Generate(this, BundleAttributeAllocation, tagProtocol.LightSys, tagOperationDirection.Receive);

                for (int loop = 0; loop < _busDeviceQuantity; loop++)
                {
                    newBundle.Add(_assistant.GetItem(Diagnostics.GetBusDeviceAllocation(loop + 1)));
                }
                FireRequestTransferEvent(newBundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Turns each scan value into one eight-column row of glacialListViewScan; values that do
        /// not split into exactly six fields are logged and skipped.
        /// </summary>
        private void PopulateScanDeviceListNewMechanism(IEnumerable<VariantItem> variantItemList)
        {
            try
            {
                // Rows are added only to an empty list, so a second call leaves existing rows
                // untouched until the list is cleared elsewhere.
                if ((glacialListViewScan.Items.Count != 0))
                {
                    return;
                }
                foreach (var variantItem in variantItemList)
                {
                    // Field layout as used below: 0 is the description key, 1 is a zero-based
                    // number, 2 and 4 are padded numbers, 3 is the serial code; field 5 is not
                    // displayed.
                    var sArr = variantItem.Value.ToString().Trim().Split(new[] { '|' });
                    if (sArr.Length == 6)
                    {
                        var subItem1_text = string.Empty;
                        var subItem2_text = string.Empty;
                        // An unknown key leaves the first two columns empty; a known key supplies
                        // entries 1 and 2 of its description array.
                        if (_busScanAndTestDescription.ContainsKey(sArr[0].Trim()))
                        {
                            subItem1_text = _busScanAndTestDescription[sArr[0].Trim()][1];
                            subItem2_text = _busScanAndTestDescription[sArr[0].Trim()][2];
                        }
                        var subItem1 = new GLVSubItem(subItem1_text);
                        var subItem2 = new GLVSubItem(subItem2_text);
                        // "0" shows as "---"; any other value is left-padded to three digits, so
                        // "7" becomes "007".
                        var subItem3 = new GLVSubItem(sArr[2].Trim() == "0" ? "---" : sArr[2].Trim().PadLeft(3, '0'));
                        // "255" shows as "--"; otherwise the value is parsed and shown one-based,
                        // so "4" becomes "5". A non-numeric value throws, and the outer catch then
                        // stops processing the remaining items while already added rows stay.
                        var subItem4 = new GLVSubItem(
                            sArr[1].Trim() == "255" ? "--" : (Convert.ToInt32(sArr[1].Trim()) + 1).ToString());
                        var parentBusText = String.Empty;
                        // "255" shows the connected text from resources, "0" shows "--", and any
                        // other value is padded to two digits, so "3" becomes "03".
                        if (sArr[4].Trim() == "255")
                        {
                            parentBusText = Resources.BZE_CONNECTED_TEXT;
                        }
                        else
                        {
                            parentBusText = sArr[4].Trim() == "0" ? "--" : sArr[4].Trim().PadLeft(2, '0');
                        }
                        var subItem5 = new GLVSubItem(parentBusText);
                        var serialCode = new SerialCodeBusDevices(sArr[3].Trim());
                        var displayValue = string.Empty;
                        // A valid serial code is shown as the raw field in hex presentation mode,
                        // or as SerialCodeDecimal otherwise; an invalid one falls back to the raw
                        // trimmed field.
                        if (serialCode.ValidSerialCode)
                        {
                            if (_device.IsBusDevicesSnHexPresentation)
                            {
                                displayValue = serialCode.ValidSerialCode ? sArr[3].Trim() : String.Empty;
                            }
                            else
                            {
                                displayValue = serialCode.ValidSerialCode ? serialCode.SerialCodeDecimal : String.Empty;
                            }
                        }
                        var subItem6 = new GLVSubItem(serialCode.ValidSerialCode ? displayValue : sArr[3].Trim());
                        // The last two columns start empty.
                        var subItem7 = new GLVSubItem();
                        var subItem8 = new GLVSubItem();
                        // SetColor is applied to every column except the first.
                        Validator.SetColor(subItem2, true, false);
                        Validator.SetColor(subItem3, true, false);
                        Validator.SetColor(subItem4, true, false);
                        Validator.SetColor(subItem5, true, false);
                        Validator.SetColor(subItem6, true, false);
                        Validator.SetColor(subItem7, true, false);
                        Validator.SetColor(subItem8, true, false);

                        var listViewItem = new GLVItem();
                        listViewItem.SubItems.Add(subItem1);
                        listViewItem.SubItems.Add(subItem2);
                        listViewItem.SubItems.Add(subItem3);
                        listViewItem.SubItems.Add(subItem4);
                        listViewItem.SubItems.Add(subItem5);
                        listViewItem.SubItems.Add(subItem6);
                        listViewItem.SubItems.Add(subItem7);
                        listViewItem.SubItems.Add(subItem8);
                        glacialListViewScan.Items.Add(listViewItem);
                    }
                    else
                    {
                        // The log entry includes the whole raw value so that malformed scan data
                        // can be inspected.
                        _ralnotixBaseClass.ApplLog.Error(
                            String.Format("Bus scan value not in the correct format {0}", variantItem.Value),
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception err)
            {
                _ralnotixBaseClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
