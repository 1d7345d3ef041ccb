/*
 * Builds and sends the bus-scan request bundles for this window and handles the panel's replies to
 * bus-scan commands. The first step asks the panel for a mapping value for each accessory type on
 * each of four buses, plus single mapping values for IP, GSM and data modem. The returned variant
 * items are passed to the second step. It reads each mapping value as a set of occupied positions
 * and requests one allocation/detection item per occupied position. Requests leave through
 * FireRequestTransferEvent or FireRequestExecuteEvent. BusScanHandler turns a panel status into a
 * finished or canceled event and records when the panel reports the scan as complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Text.RegularExpressions;
using TeldaNix.Configuration.Services;

namespace ProsysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Builds the first bus-scan request, which asks for the accessory mapping per bus. Its
        /// replies are what SendBusScantAllocatedOrConnectedBundle expects to receive.
        /// </summary>
        private void SendBusScanMappingPerBusBundle()
        {
            try
            {
                // The bundle is generated with the Receive direction and the BusScanGetMapping
                // attribute. These identify it as a read of mapping values from the panel.
                var bundle = Bundle.Generate(this, BundleAttributeBusScanGetMapping,
                    tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                // Loops over four buses. The mapping getters are called with bus numbers 1 to 4,
                // not with the zero-based loop index.
                for (var i = 0; i < 4; i++)
                {
                    // Zone Expanders
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetZoneExpandersMapping(i + 1)));
                    // Output Expanders
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetOutputExpandersMapping(i + 1)));
                    // Bus Zone Expanders + Bus detector directly on bus
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetBusExpandersMapping(i + 1)));
                    // Sirens
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetSirensMapping(i + 1)));
                    // Keypads
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetKeypadsMapping(i + 1)));
                    // Powersupply
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetPowerSupplyMapping(i + 1)));
                    // Wireless Module
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetWirelessModulesMapping(i + 1)));
                    // Key reader
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetKeyReadersMapping(i + 1)));
                    // Bus detector
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetBusDetectorsMapping(i + 1)));
                    // LRT
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetLrtMapping(i + 1)));
                    // Voice Module
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetVoiceModuleMapping(i + 1)));
                    // Cob
                    if (_deviceVer >= 1.02010002m)
                    {
                        // Cob mapping is only requested from panels at version 1.02010002 or
                        // later. Each bus therefore adds 12 items on those panels and 11 on older
                        // ones. With the three single items below, the bundle holds 4 × 12 + 3 =
                        // 51 or 4 × 11 + 3 = 47 items.
                        bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetCobMapping(i + 1)));
                    }
                }
                // IP
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetIpMapping));
                // GSM
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetGsmMapping));
                // DataModem
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.GetDataModemMapping));

                // Any exception while building the bundle skips this call, so no partial bundle is
                // sent.
                FireRequestTransferEvent(bundle);
            }
            catch (Exception e)
            {
                _ralnotixBaseClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Takes the variant items returned for the mapping request and builds a second Receive
        /// bundle. That bundle holds one allocation/detection item for every accessory position the
        /// mappings mark as present. Categories are processed in a fixed order, and bundle sorting
        /// is switched off before sending.
        /// </summary>
        private void SendBusScantAllocatedOrConnectedBundle(
            IEnumerable<VariantItem> variantItemList)
        {
            try
            {
                var bundle = Bundle.Generate(this, BundleAttributeBusScanGetAlocOrConnected,
                    tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                // A single AllocationAccessory is reused for every reply. Each assignment to Value
                // replaces the set of positions that IsExists tests.
                var allocationAccessory = new AllocationAccessory();
                // Removing every digit from the bus-1 mapping name gives a text that is contained
                // in the mapping names for all buses. One Contains filter therefore picks up the
                // replies for buses 1 to 4 together. Digits elsewhere in the name are removed as
                // well.
                var strVariantName = Regex.Replace(VariantNames.Diagnostics.GetZoneExpandersMapping(1), @"\d", "");
                // The bus number used below is i + 1, where i is the reply's position in this
                // filtered list. Bus numbering therefore follows the order of variantItemList, not
                // a number read from the reply name.
                var variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    // The reply value is trimmed before it is decoded into positions.
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    // Zone Expanders
                    for (var j = 0; j < 32; j++)
                    {
                        // Positions 0 to 31 are tested, and position j maps to accessory number j
                        // + 1. For example, if the second reply has positions 0 and 4 set, items
                        // for bus 2 / accessory 1 and bus 2 / accessory 5 are added.
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(VariantNames.Diagnostics.
                                    BusScanTestZoneExpanderAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Output Expanders
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetOutputExpandersMapping(1), @"\d", "");
                // The same pattern repeats for each category. Only the mapping name used for
                // filtering and the item requested per present position change.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count; i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1,
                                        j + 1)));
                        }
                    }
                }

                // Sirens
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetSirensMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Keypads
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetKeypadsMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Powersupply
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetPowerSupplyMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count; i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Wireless Module
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetWirelessModulesMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Key reader
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetKeyReadersMapping(1), @"\d", "");
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1, j + 1)));
                        }
                    }
                }
                // Bus detector
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetBusDetectorsMapping(1), @"\d", "");
                // Replies from the bus-detector mapping request a single directly-on-bus
                // allocation item per present position.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusAllocDetect(i + 1,
                                        j + 1)));
                        }
                    }
                }

                // Bus Zone Expanders
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetBusExpandersMapping(1), @"\d", "");
                // Bus zone expanders are handled in two passes over the same bus-expander mapping
                // replies. This pass adds one allocation item per present expander.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1, j + 1)));
                        }
                    }
                }

                // Bus detector directly on bus
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetBusExpandersMapping(1), @"\d", "");
                // This second pass filters by the bus-expander mapping again. For each present
                // expander it adds three items covering zones 1–11, 12–22 and 23–32. One set
                // position therefore yields four items across the two passes.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    for (var j = 0; j < 32; j++)
                    {
                        if (allocationAccessory.IsExists(j))
                        {
                            // Zones 1-11
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(
                                        i + 1,
                                        j + 1)));
                            // Zones 12-22
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(
                                        i + 1,
                                        j + 1)));
                            // Zones 23-32
                            bundle.Add(
                                _assistant.GetItem(
                                    VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(
                                        i + 1,
                                        j + 1)));
                        }
                    }
                }
                // LRT
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetLrtMapping(1), @"\d", "");
                // LRT mapping is checked only at position 0, giving at most one item per bus.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    if (allocationAccessory.IsExists(0))
                    {
                        bundle.Add(
                            _assistant.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect(i + 1)));
                    }
                }
                // Voice Module
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetVoiceModuleMapping(1), @"\d", "");
                // Voice module presence is also read only from position 0, one item per bus.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count(); i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    if (allocationAccessory.IsExists(0))
                    {
                        bundle.Add(
                            _assistant.GetItem(VariantNames.Diagnostics.BusScanTestVoiceModuleAllocDetect(i + 1)));
                    }
                }

                // IP
                variants = variantItemList.Where(item => item.VariantName.Contains(VariantNames.Diagnostics.GetIpMapping)).ToList();
                // IP is a single value, not a per-bus value. Only the first matching reply counts,
                // and it is treated as allocated when its first character is "1". An empty value
                // makes Substring throw, which reaches the catch, so the whole bundle is not sent.
                if (variants.Count > 0 && variants.First().Value.ToString().Substring(0, 1) == "1")
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));
                }

                // Becomes true when at least one bus reports a Cob at position 0. On newer panels
                // it decides how GSM is requested.
                var isDualMode = false;

                // Cob
                strVariantName = Regex.Replace(VariantNames.Diagnostics.GetCobMapping(1),
                    @"\d", "");
                // The Cob loop runs whatever the device version is. If the Cob mapping was not
                // requested, no reply matches and nothing is added.
                variants = variantItemList.Where(item => item.VariantName.Contains(strVariantName)).ToList();
                for (var i = 0; i < variants.Count; i++)
                {
                    allocationAccessory.Value = variants[i].Value.ToString().Trim();
                    if (allocationAccessory.IsExists(0))
                    {
                        bundle.Add(
                            _assistant.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect(i + 1)));
                        // After this loop, variants still holds the Cob replies. The GSM branch
                        // below reuses that list.
                        isDualMode = true;
                    }
                }

                // GSM
                if (_deviceVer >= 1.02010002m)
                {
                    // On panels at 1.02010002 or later, GSM is requested per bus when any Cob was
                    // found. Otherwise the single GSM mapping value is used, which is the same
                    // rule as on older panels.
                    if (isDualMode)
                    {
                        // This loop walks the Cob replies again and adds a GSM-on-bus item for
                        // every bus whose Cob position 0 is set. For example, with Cobs on buses 1
                        // and 3, it requests GSM on bus for buses 1 and 3.
                        for (var i = 0; i < variants.Count(); i++)
                        {
                            allocationAccessory.Value = variants[i].Value.ToString().Trim();
                            if (allocationAccessory.IsExists(0))
                            {
                                bundle.Add(
                                    _assistant.GetItem(VariantNames.Diagnostics.BusScanTestGsmOnBusAllocDetect(i + 1)));
                            }
                        }
                    }
                    else
                    {
                        // Without a Cob, GSM falls back to the single mapping value, read by the
                        // same first-character "1" rule as IP.
                        variants = variantItemList.Where(item => item.VariantName.Contains(VariantNames.Diagnostics.GetGsmMapping)).ToList();
                        if (variants.Count > 0 && variants.First().Value.ToString().Substring(0, 1) == "1")
                        {
                            bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                        }
                    }
                }
                else
                {
                    variants = variantItemList.Where(item => item.VariantName.Contains(VariantNames.Diagnostics.GetGsmMapping)).ToList();
                    if (variants.Count > 0 && variants.First().Value.ToString().Substring(0, 1) == "1")
                    {
                        bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                    }
                }

                // DataModem
                variants = variantItemList.Where(item => item.VariantName.Contains(VariantNames.Diagnostics.GetDataModemMapping)).ToList();
                // The data modem uses the same single-value rule: the first match, first character
                // "1".
                if (variants.Count > 0 && variants.First().Value.ToString().Substring(0, 1) == "1")
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));
                }

                bundle.Sorting = false;
                // When no accessory and no module is present, nothing is transferred at all.
                if (bundle.ItemsCount() > 0)
                {
                    FireRequestTransferEvent(bundle);
                }
            }
            catch (Exception e)
            {
                // Errors are logged under this method's name and the bundle is discarded.
                _ralnotixBaseClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the panel's answer to a bus-scan execute request. Only Done counts as success;
        /// Error and every other status fire the canceled event.
        /// </summary>
        private void BusScanHandler(tagPanelStatus status, IList<object> arguments)
        {
            var changeStatus = false;
            switch (status)
            {
                case tagPanelStatus.Done:
                {
                    changeStatus = true;
                    break;
                }
                case tagPanelStatus.Error:
                {
                    break;
                }
            }

            if (changeStatus)
            {
                // The finished event fires before the payload is examined. It fires even when the
                // scan is not yet reported complete.
                FireFinishedEvent();
                // On Done, the first argument is expected to be a BusAccessoriesDiagnosticArgs. A
                // different type makes this cast throw.
                var busScan = (BusAccessoriesDiagnosticArgs) arguments[0];
                // Both "1" and "100" mark the scan as complete. Any other value leaves
                // _busScanFinished unchanged.
                if (busScan.IsFinished == "1" || busScan.IsFinished == "100")
                {
                    _busScanFinished = true;
                    return;
                }
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Sends a BusScanDiagnostic execute request through the stop command, with the given mode
        /// converted to text as its value. Unlike ExitFromInstallation, exceptions here are not
        /// caught.
        /// </summary>
        private void InstalltionMode(int mode)
        {
            var arguments = new List<object>();
            // The first constructor argument is 0 here and in ExitFromInstallation.
            var args = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, mode.ToString());
            arguments.Add(args);
            FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, arguments);
        }

        /// <summary>
        /// Sends the stop command with ProgStopValue under the operation type chosen by the caller.
        /// The answer then reaches whichever handler serves that operation.
        /// </summary>
        private void ExitFromInstallation(tagOperationType operation)
        {
            try
            {
                var arguments = new List<object>();
                var args = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, ProgStopValue);
                arguments.Add(args);
                FireRequestExecuteEvent(operation, arguments);
            }
            catch (Exception e)
            {
                _ralnotixBaseClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
