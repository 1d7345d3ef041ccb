/*
 * Builds the bus test tab of the diagnostics window. It keeps a lookup from bus device type codes
 * to localized category texts, and a parser for the combined allocated-and-detected strings that
 * the panel stores as "left|right". SendBusTestBundle and PopulateBusTest use the same selection
 * logic. For each device category they read the allocation value from _screenBankStorage and then
 * pick the matching test-result variants from _screenAssistant, either requesting them as a bundle
 * or drawing them straight into glListViewBusTest. BusTestSetItemsToList turns one device into a
 * list row, and each method catches and logs its own exceptions instead of passing them up.
 */
using System.Reflection;

using GlacialComponents.Controls.GlacialListView;
using System;
using System.Collections.Generic;

using ProsysPlus.Properties;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
    /// <summary>
    /// Represent diagnostics window.
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Init the bus description dictionary
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetDescriptionForBusScanAndBusTest()
        {
            // Dictionary.Add throws on a repeated key, so if two constants below ever hold the
            // same code, the catch logs it and every entry after that point is missing from the
            // returned map. The default comparer is case-sensitive, so mixed-case codes such as
            // "Modm" or "iDTG3" must match the panel's spelling exactly.
            Dictionary<string, string> descriptions = new Dictionary<string, string>();
            try
            {
                // Several type codes map to the same category text, so devices of different models
                // appear under one shared description in the list.
                descriptions.Add(ZONE_EXPANDER_NZE08_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT);//NZE08
                descriptions.Add("NZE16", Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT);//NZE16
                descriptions.Add(SIREN_SIRN_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);//SIRN
                descriptions.Add(SIREN_SIRN2_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);//SIRN2
                descriptions.Add(SIREN_LUM8_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);//LUM8
                // Wireless sirens get their own text, separate from the wired siren codes above.
                descriptions.Add(WIRELESS_EXTERNAL_SIREN_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT);
                descriptions.Add(WIRELESS_INTERNAL_SIREN_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT);
                // Every wired keypad variant (LCD, LCDP, LCDI, LCDPI, LCDE, LCDPE, LCDPA, LCDPP,
                // RCTKP) shares the keypad text, and the wireless keypad codes share a different
                // one.
                descriptions.Add("LCD", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDP", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add(WIRELESS_ONE_WAY_KEYPAD, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);
                descriptions.Add("W2KL", Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);//W2KL --> instead of WLKP
                descriptions.Add("W2KLP", Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);//W2KLP --> instead of WLKP
                descriptions.Add("LCDI", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDPI", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDE", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDPE", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDPA", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("LCDPP", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                descriptions.Add("RCTKP", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                // The six codes from UO02 to STU2 all resolve to the output expander text.
                descriptions.Add("UO02", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                descriptions.Add("UO04", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                descriptions.Add("UO08", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                descriptions.Add("XO08", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                descriptions.Add("STU", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                descriptions.Add("STU2", Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                // Both power supply codes share one text; PS02 comes from a constant and PS01 is
                // written out literally.
                descriptions.Add(POWER_SUPPLY_PS02_TYPE, Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT);//PS02
                descriptions.Add("PS01", Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT);//PS01
                descriptions.Add("WM", Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT);
                descriptions.Add("WVE", Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT);
                descriptions.Add("PKR", Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEY_READER_TEXT);
                descriptions.Add("BZE32", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_ZONE_EXPANDER_TEXT);
                descriptions.Add("VOICE", Resources.DIAGNOSTIC_BUS_SCAN_TEST_VOICE_TEXT);
                // Communication modules are keyed by their allocation-type constants; the two GSM
                // variants share one text and the two IP variants share another.
                descriptions.Add(GSM_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT);//GSM
                descriptions.Add(COB_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_COB_TEXT);//COB
                descriptions.Add(IP_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT);//IPC
                descriptions.Add(GSM2_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT);//G2G3G
                descriptions.Add(IP2_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT);//IPC2
                descriptions.Add("Modm", Resources.DIAGNOSTIC_BUS_SCAN_TEST_DATA_MODEM_TEXT);
                // All detector codes from here on share the bus detector text, except the MAT and
                // BZ1 codes, which have their own.
                descriptions.Add("OPR12", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("ODT15", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("WatIN", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("ILun3", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("iDTG3", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("iQUG3", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("iDTG2", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("iQUG2", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add(LRT_TYPE_ALLOC, Resources.DIAGNOSTIC_BUS_SCAN_TEST_MAT_TEXT);//MAT
                descriptions.Add("BZ1", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BZ1_TEXT);
                descriptions.Add("SEISM", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("BDTG3", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("BQUG3", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("BDTG2", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("BQUG2", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("ODT50", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                descriptions.Add("DT107", Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
            }
            catch (Exception ex)
            {
                // Logged rather than rethrown, so callers always get a dictionary back, though it
                // may be only partly filled.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return descriptions;
        }

        /// <summary>
        /// Splits a stored "left|right" value and returns the part that fits the operation. A bus
        /// test returns the trimmed left part. A bus scan returns the trimmed right part with
        /// everything up to and including its first ':' removed. For example, "NZE08|3:NZE16" gives
        /// "NZE08" for BusTestDiagnostic and "NZE16" for BusScanDiagnostic. Input without '|', any
        /// other operation, or a null input (whose exception is caught) all give an empty string.
        /// </summary>
        private string GetDetectedOrAllocBusDevice(string busDeviceAllocAndDetect, tagOperationType operation)
        {
            // Empty is the "nothing found" result that callers test for.
            string retTypeName = string.Empty;
            try
            {
                // Without the separator there is no left or right part to pick, so the value stays
                // empty.
                if (busDeviceAllocAndDetect.Contains("|"))
                {
                    string[] tempArr = busDeviceAllocAndDetect.Split('|');
                    if (operation == tagOperationType.BusScanDiagnostic)
                    {
                        // The colon is searched in the trimmed right part; text after the removed
                        // prefix is not trimmed again, so "3: NZE16" yields " NZE16" with its
                        // leading space.
                        int charLocation = tempArr[1].Trim().IndexOf(':');
                        if (charLocation != -1)
                        {
                            // Remove(0, charLocation + 1) drops the prefix and the colon itself:
                            // for "3:NZE16", charLocation is 1, so two characters go and "NZE16"
                            // remains.
                            retTypeName = tempArr[1].Trim().Remove(0, charLocation + 1);
                        }
                        else
                        {
                            // With no colon, the whole trimmed right part is the type.
                            retTypeName = tempArr[1].Trim();
                        }
                    }
                    else if (operation == tagOperationType.BusTestDiagnostic)
                    {
                        // For a bus test only the left side is used; any text after the '|' is
                        // ignored.
                        retTypeName = tempArr[0].Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // A null argument or other failure ends here and the empty string is returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return retTypeName;
        }

        /// <summary>
        /// Open new bundle with all bus test variants of the allocated bus devices and request it
        /// </summary>
        private void SendBusTestBundle()
        {
            // The whole build runs inside one try block. If any storage lookup throws, the catch
            // logs it, and neither the request nor ExitFromInstallation runs. The categories are
            // visited in the same order as in PopulateBusTest, so a row numbering built from
            // either list matches the other.
            try
            {
                Bundle busTest = Bundle.Generate(this, BundleAttributeBusTest, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                busTest.Sorting = false;

                // These two helpers are reused across all categories; each region assigns Value
                // just before testing it, so no category sees another's allocation.
                AllocationAccessory busDeviceAllocationProperty = new AllocationAccessory();
                AllocationAccessory busDeviceWirelessAllocationProperty = new AllocationAccessory();

                #region Bus detector items test
                // Allocation values are read from bank storage, while the test-result variants
                // come from _screenAssistant by name.
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();
                // IsExists is queried with the zero-based slot, while the result variant name
                // takes the one-based number: slot 0 becomes BusTestBusDetectorResult(1), and slot
                // 7 becomes BusTestBusDetectorResult(8).
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Zones; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));
                    }
                }
                #endregion

                #region Zone expanders items test
                // Same pattern as the detectors, bounded by the panel's expander quantity instead
                // of the zone quantity.
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Expanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region Siren items test
                // Sirens need two allocation values: the general one and the wireless one.
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
                busDeviceWirelessAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Sirens; i++)
                {
                    // A siren gets a bus test entry only when it is allocated and not marked
                    // wireless, so wireless sirens are left out of the bus test.
                    if (busDeviceAllocationProperty.IsExists(i) &&
                        !busDeviceWirelessAllocationProperty.IsExists(i))//check that wireless siren not exist in detected siren list
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));
                    }
                }
                #endregion

                #region Keypad items test
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Keypad.Allocated).Value.ToString().Trim();
                // Keypads use the same two-value filter as sirens, so wireless keypads are
                // excluded as well.
                busDeviceWirelessAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i) &&
                        !busDeviceWirelessAllocationProperty.IsExists(i))//check that wireless keypad not exist in detected keypad list
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));
                    }
                }
                #endregion

                #region Output expander
                // From here through the key reader, each indexed category uses only its own
                // allocation value and its own quantity from the panel.
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.OutputExpender.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region Power Supply
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));
                    }
                }
                #endregion

                #region Receiver
                busDeviceAllocationProperty.Value =_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));
                    }
                }
                #endregion

                #region Bus expander
                busDeviceAllocationProperty.Value =this._screenBankStorage.GetItem(VariantNames.BusExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region ProximityReader(key reader)
                busDeviceAllocationProperty.Value = this._screenBankStorage.GetItem(VariantNames.ProximityReader.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));
                    }
                }
                #endregion

                #region Ip
                // The single-instance modules have no slot list. A test is added whenever the
                // stored type text does not contain the BUS_DEVICE_NOT_EXIST marker. Contains is a
                // substring test, so a value with the marker anywhere in it counts as absent.
                if (!_screenBankStorage.GetItem(VariantNames.IP.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestIpResult));
                }
                #endregion

                #region Gsm
                if (!_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                }
                #endregion

				#region Cob
                if (!_screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                }
                #endregion

                #region VoiceModule
                // The voice module reads its type through GetTypes, not GetType like the modules
                // above.
                if (!_screenBankStorage.GetItem(VariantNames.VoiceModule.GetTypes).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                }
                #endregion

                #region MAT
                // The MAT module's presence is judged from its LrtType value.
                if (!_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                }
                #endregion

                #region PSTN
                // The data modem's presence is judged from the PSTN modem type.
                if (!_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                }
                #endregion

                // An empty bundle is never requested, so a panel with no allocated bus devices
                // sends nothing.
                if (busTest.Items.Count != 0)
                {
                    FireRequestBundleEvent(busTest);
                }
                // Runs whether or not a request was sent, as long as the build above did not
                // throw.
                this.ExitFromInstallation(tagOperationType.BusTestDiagnostic);
            }
            catch (Exception ex)
            {
                // A failure anywhere above skips both the request and ExitFromInstallation.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populate bus test listview with Bus test result from panel that allocation exist
        /// </summary>
        private void PopulateBusTest()
        {
            // Chooses the same variants as SendBusTestBundle, from the same allocation values and
            // in the same category order. It then renders them at once into the list view instead
            // of requesting them from the panel.
            try
            {
                // Clearing first keeps repeated calls from stacking duplicate rows.
                this.glListViewBusTest.Items.Clear();
                // Starts at zero and is raised before each call below, so the first item is handed
                // 1.
                int busTestRowCount = 0;

                // Shared across categories exactly as in SendBusTestBundle; each region reassigns
                // Value before use.
                AllocationAccessory busDeviceAllocationProperty = new AllocationAccessory();
                AllocationAccessory busDeviceWirelessAllocationProperty = new AllocationAccessory();

                // Only variant definitions are gathered here; nothing is added to the list view
                // until every category has been checked.
                List<VariantItem> busTestAndBusDetectVariant = new List<VariantItem>();

                #region Bus detector items test
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Zones; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));
                    }
                }
                #endregion

                #region Zone expanders items test
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Expanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region Siren items test
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
                busDeviceWirelessAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Sirens; i++)
                {
                    // Wireless sirens are excluded here just as in the bundle, so both paths
                    // produce the same set of items.
                    if (busDeviceAllocationProperty.IsExists(i) &&
                        !busDeviceWirelessAllocationProperty.IsExists(i))//check that wireless siren not exist in detected siren list
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));
                    }
                }
                #endregion

                #region Keypad items test
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Keypad.Allocated).Value.ToString().Trim();
                busDeviceWirelessAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    // Keypads found in the wireless allocation are skipped, which mirrors the
                    // bundle path.
                    if (busDeviceAllocationProperty.IsExists(i) &&
                        !busDeviceWirelessAllocationProperty.IsExists(i))//check that wireless keypad not exist in detected keypad list
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));
                    }
                }
                #endregion

                #region Output expander
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.OutputExpender.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region Power Supply
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));
                    }
                }
                #endregion

                #region Receiver
                busDeviceAllocationProperty.Value = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));
                    }
                }
                #endregion

                #region Bus expander
                busDeviceAllocationProperty.Value = this._screenBankStorage.GetItem(VariantNames.BusExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));
                    }
                }
                #endregion

                #region ProximityReader(key reader)
                busDeviceAllocationProperty.Value = this._screenBankStorage.GetItem(VariantNames.ProximityReader.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    if (busDeviceAllocationProperty.IsExists(i))
                    {
                        busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));
                    }
                }
                #endregion

                #region Ip
                // The single modules use the same substring marker test as the bundle path.
                if (!_screenBankStorage.GetItem(VariantNames.IP.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestIpResult));
                }
                #endregion

                #region Gsm
                if (!_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                }
                #endregion

				#region Cob
				if (!_screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                }
                #endregion				

                #region VoiceModule
                if (!_screenBankStorage.GetItem(VariantNames.VoiceModule.GetTypes).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                }
                #endregion

                #region MAT
                if (!_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                }
                #endregion
				
                #region PSTN
                if (!_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST))
                {
                    busTestAndBusDetectVariant.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                }
                #endregion               

                // The assignment expression runs before each call, so the items receive 1, 2, 3
                // and so on, in the order they were collected.
                foreach (VariantItem variantValue in busTestAndBusDetectVariant)
                {
                    BusTestAddItemsToTable(variantValue, (busTestRowCount = busTestRowCount + 1));
                }
            }
            catch (Exception ex)
            {
                // If a lookup throws partway through, the list view stays cleared and nothing is
                // drawn for any category.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
		
        /// <summary>
        /// Check if bus device type is in the busScanAndTestDescription dictionary then add the bus devise, his description,
        /// and his result to the glvItem for populate the listview
        /// </summary>
        /// <param name="busDeviceAllocDetectVariantItem">The variant for bus device to identify the bus type allocated</param>
        /// <param name="variantItemResult">The varient to check if bus device serial and detect</param>
        /// <param name="busTestRowCount">The index of the current bus id throw populate the listview</param>
        /// <param name="isBusDetctor">Distinguish if the bus device is bus detector and not bus device</param>
        /// <param name="index">The index of the current bus id throw populate the data</param>
        private void BusTestSetItemsToList(VariantItem busDeviceAllocDetectVariantItem, VariantItem variantItemResult,
            ref int busTestRowCount, bool isBusDetctor, int index)
        {
            // Builds one list row for a bus device and adds it to the view. It advances the
            // caller's counter through the ref parameter only when a row is actually added. That
            // way the counter always equals the number of rows added by calls that went through
            // this method. A device whose type is empty or equals the not-exist marker adds
            // nothing and leaves the counter unchanged.
            try
            {
                SerializeTypeConvert serializeType = new SerializeTypeConvert();

                GLVItem glvItem = new GLVItem();
                GLVSubItem glvSubItemLocation;

                // Despite the variable name, this is the raw combined "left|right" string; the
                // parser below extracts its left part.
                string busDeviceAllocInDecimal = _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName).Value.ToString().Trim();
                // The bus test mode takes the left part only, so the detected half of the value
                // plays no part in deciding the row.
                string busDone = GetDetectedOrAllocBusDevice(busDeviceAllocInDecimal, tagOperationType.BusTestDiagnostic);
                // This check is an exact comparison with the marker, not the substring test used
                // when selecting modules.
                if (busDone.Trim() != string.Empty && busDone.Trim() != BUS_DEVICE_NOT_EXIST)
                {
                    // The visible index is one above the counter: with busTestRowCount at 0, the
                    // cell shows "1" while Linkage receives row 0.
                    GLVSubItem glvSubItemIndex = new GLVSubItem(serializeType.ToString(busTestRowCount + 1));
                    GLVSubItem glvSubItemDescription = new GLVSubItem();
                    // Type and result cells come from Linkage with the same row number but
                    // different column indexes, one for the allocated type and one for the
                    // status.
                    GLVSubItem glvSubItemType = Linkage(LeadBusTest, busTestRowCount, BusTestColumnIndexType,
                        _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName));//send the bus device allocated
                    GLVSubItem glvSubItemIsOk = Linkage(LeadBusTest, busTestRowCount, BusTestColumnIndexResult,
                        _screenBankStorage.GetItem(variantItemResult.VariantName));//send the bus device reult

                    // An unknown type still produces a row, with an empty description cell; the
                    // error log records the missing code.
                    if (this._busScanAndTestDescription.ContainsKey(busDone))
                    {
                        glvSubItemDescription = new GLVSubItem(this._busScanAndTestDescription[busDone]);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(busDone + " not exist in description type dictionary", this.FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }

                    // Detector locations come from the zone's channel text, read with the
                    // one-based zone number. The text is split on commas into at least three
                    // parts, and shown as first+1, then third, then second, each of the last two
                    // padded to two digits. For example, "0,5,3" becomes "1:03:05". Fewer than
                    // three parts, or a non-numeric first part, throws; the row is then skipped
                    // and the counter is not advanced.
                    if (isBusDetctor)
                    {
                        string channel = _screenBankStorage.GetItem(ProsysPlus.VariantNames.Zone.GetChannel(index + 1)).Value.ToString().Trim();
                        char[] splitter = { ',' };
                        string[] channelArr = channel.Split(splitter);
                        glvSubItemLocation = new GLVSubItem(
                                        String.Format("{0}:{1}:{2}", (Convert.ToInt16(channelArr[0]) + 1), channelArr[2].PadLeft(2, '0'),
                                                channelArr[1].PadLeft(2, '0'))
                                                );
                    }
                    else
                    {
                        // Other devices show their one-based slot padded to two digits: index 4 is
                        // shown as "05", and index 11 as "12".
                        glvSubItemLocation = new GLVSubItem(
                                        String.Format("{0}", (index + 1).ToString().PadLeft(2, '0'))
                                                    );
                    }

                    // The order of these adds decides which column each cell appears in, so
                    // reordering them moves the values between columns.
                    glvItem.SubItems.Add(glvSubItemIndex);
                    glvItem.SubItems.Add(glvSubItemDescription);
                    glvItem.SubItems.Add(glvSubItemType);//type
                    glvItem.SubItems.Add(glvSubItemLocation);//location
                    glvItem.SubItems.Add(glvSubItemIsOk);

                    this.glListViewBusTest.Items.Add(glvItem);

                    // Advanced only after the row is in the view, so a failure above leaves the
                    // count unchanged.
                    ++busTestRowCount;
                }
            }
            catch (Exception ex)
            {
                // Any exception drops this one row and is logged; earlier rows already in the view
                // remain.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populate bus test listview with the bus test items of the given bundle
        /// </summary>
        private void PopulateTestBusTest(Bundle bundle)
        {
            // Unlike PopulateBusTest, the rows here come straight from the bundle's items in
            // bundle order, without reading any allocation value. This lets the view show exactly
            // what a bundle carries.
            try
            {
                // Cleared first so that a new bundle fully replaces the previous rows instead of
                // adding to them.
                this.glListViewBusTest.Items.Clear();
                int busTestRowCount = 0;

                foreach (VariantItem variantValue in bundle.Items)
                {
                        // Numbering works as in PopulateBusTest: the counter is raised before each
                        // call, so the first bundle item is handed 1.
                        BusTestAddItemsToTable(variantValue, (busTestRowCount = busTestRowCount + 1));
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves only the rows drawn before it.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

    }
}
