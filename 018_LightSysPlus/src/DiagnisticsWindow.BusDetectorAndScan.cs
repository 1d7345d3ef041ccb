/*
 * Builds the display text used by the diagnostics screen for bus devices.
 * parametersCountEachBusDetector reads a detector's configured bus device type and turns it into
 * the ordered list of parameter labels for that detector. GetDescriptionForBusScanAndBusTest
 * builds a map from device type codes to a category label and a type label.
 * GetDetectedOrAllocBusDevice pulls one device type code out of a "|"-separated allocation and
 * detection string, choosing which side to read from the operation. Each method catches any
 * exception, logs it with its own method name through the application logger, and returns whatever
 * it had built up to that point instead of throwing.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region "Bus detector parameters"
        /// <summary>
        /// Count bus detector parameters each bus detector and return list of the bus detector parameters
        /// </summary>
        /// <param name="busDetectorNumber">identifier of bus detector in configuration file</param>
        /// <returns>List of the bus detector parameters</returns>
        private List<string> parametersCountEachBusDetector(int busDetectorNumber)
        {
            // The list starts empty and is returned on every path, so a caller gets an empty list
            // when no device is configured and a partial list when an exception stops the build
            // midway.
            List<string> busDetectorParameters = new List<string>();

            try
            {
                // Looks up this detector number's detector-type variant in the screen's storage,
                // and the next line turns that item into a bus device type string such as a
                // detector code name.
                var variantItem = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber));
                string busDeviceType = _screenAssistant.GetBusDeviceType(variantItem);
                // The device type string must not be null here, because Trim on null throws
                // NullReferenceException; that exception is caught below and an empty list comes
                // back. When the trimmed type equals BUS_DEVICE_NOT_EXIST, no rows at all are
                // produced, not even label, channel or version.
                if (busDeviceType.Trim() == BUS_DEVICE_NOT_EXIST)
                {
                    return busDetectorParameters;
                }
                // Label and channel are the first two rows for every configured detector, and they
                // are added before parsing. An unknown type string therefore still leaves these
                // two rows in the returned list.
                busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_LABEL_TEXT);
                busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_CHANNEL_TEXT);
                // Enum.Parse is case-sensitive here and uses the untrimmed string. A value that
                // matches no enum name throws ArgumentException, which the catch below logs, so
                // the list then holds only label and channel with no version row.
                tagDetectorTypeSerialNumber detectorType = (tagDetectorTypeSerialNumber)System.Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDeviceType);
                // Each case appends its rows in a fixed order, always starting with supply
                // voltage, and the version row is added after the switch. For example, DT107
                // yields 2 + 12 + 1 = 15 entries, and SEISM yields 2 + 4 + 1 = 7 entries.
                switch (detectorType)
                {
                    // These three types share one set of five rows: supply voltage plus two PIR
                    // level/noise pairs. With label, channel and version, the list has 8 entries.
                    case tagDetectorTypeSerialNumber.iQUG2:
                    case tagDetectorTypeSerialNumber.BQUG2:
                    case tagDetectorTypeSerialNumber.ILun3: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - DT107 device is similar to OPR12 device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        break;
                    // These three types add the two PIR pairs and also two MW level/noise pairs,
                    // giving nine rows here and 12 entries in total.
                    case tagDetectorTypeSerialNumber.ODT15:
                    case tagDetectorTypeSerialNumber.ODT50:
                    case tagDetectorTypeSerialNumber.WatIN: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - ODT50B device is similar to ODT15 device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
                        break;
                    // DT107 has the longest set: three PIR pairs, one MW pair and three AM signal
                    // rows, in that order.
                    case tagDetectorTypeSerialNumber.DT107:
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR3_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR3_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_AM2_SIGNAL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_AM3_SIGNAL_TEXT);
                        break;
                    // iDTG3 and BDTG3 both add one PIR pair and one MW pair. They differ only in
                    // the last row: a plain AM1 signal for iDTG3, the BWARE AM1 signal for BDTG3.
                    case tagDetectorTypeSerialNumber.iDTG3:
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        break;
                    case tagDetectorTypeSerialNumber.BDTG3:
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
                        break;
                    // iQUG3 and BQUG3 follow the same split: both add two PIR pairs, and they
                    // differ only in whether the final row is the plain or the BWARE AM1 signal.
                    case tagDetectorTypeSerialNumber.iQUG3: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - iDTG2 device is similar to iDT device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        break;
                    case tagDetectorTypeSerialNumber.BQUG3: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - iQUG2 device is similar to iMMO device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
                        break;
                    // These two types add one PIR pair and one MW pair with no AM row, giving five
                    // rows here and 8 entries in total.
                    case tagDetectorTypeSerialNumber.iDTG2: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - BDTG2 device is similar to BDT device
                    case tagDetectorTypeSerialNumber.BDTG2: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - BQUAD2 device is similar to BQUAD device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        break;
                    // OPR12 adds one PIR pair and two MW pairs, giving seven rows here and 10
                    // entries in total.
                    case tagDetectorTypeSerialNumber.OPR12: // According to document number LTR-MN-LS2-10-UM-01_003_Installation_Manual_v6 - ODT50 device is similar to OPT device
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
                        break;
                    // The seismic type has no PIR or MW rows. After supply voltage it reports
                    // temperature, signal voltage and noise level.
                    case tagDetectorTypeSerialNumber.SEISM:
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_TEMPERATURE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_SIGNAL_VOLTAGE_TEXT);
                        busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_NOISE_LEVEL_TEXT);
                        break;
                    // Reached for a value that parsed but has no case above. The error is logged
                    // but execution continues, so the result is label, channel and version only.
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Bus detector type {0} is not legal", busDeviceType), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }
                // The version row is last for every type that parsed, including the default case.
                busDetectorParameters.Add(Properties.Resources.BUS_DETECTOR_VERSION_TEXT);
            }
            catch (Exception ex)
            {
                // Any exception ends the appends at the point it was thrown. The rows already
                // added are kept and returned below.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return busDetectorParameters;
        }
        #endregion
        #region Bus scan and bus test
        /// <summary>
        /// Return dictionary containing bus device type and list of parameters that describes this device type
        /// </summary>
        /// <returns>Dictionary of list of strings</returns>
        private Dictionary<string, List<string>> GetDescriptionForBusScanAndBusTest()
        {
            // Each key is a bus device type code, and each value is a two-element list whose first
            // item is the category label and whose second item is the type-specific label. A new
            // dictionary is built on every call.
            Dictionary<string, List<string>> description = new Dictionary<string, List<string>>();
            // Dictionary.Add throws ArgumentException on a repeated key. Keys must stay distinct,
            // including the constant-based keys versus the literal ones, because one repeat ends
            // the try block and every entry after it is missing from the result.
            try
            {
                // Some keys come from class constants and others are literals. Lookups use the
                // default ordinal, case-sensitive string comparer, so a key such as "WatIN" must
                // be matched with exactly that casing.
                description.Add(ZONE_EXPANDER_NZE08_TYPE, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT, Properties.Resources.ZONE_EXPANDER_NZE08_TYPE_TEXT });
                description.Add("NZE16", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT, Properties.Resources.ZONE_EXPANDER_NZE16_TYPE_TEXT });

                // The three siren types share the siren category label and differ only in the type
                // label.
                description.Add(SIREN_SIRN_TYPE, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT, Properties.Resources.SIREN_SIRN_TYPE_TEXT });
                description.Add(SIREN_SIRN2_TYPE, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT, Properties.Resources.SIREN_SIRN2_TYPE_TEXT });
                description.Add(SIREN_LUM8_TYPE, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT, Properties.Resources.SIREN_LUM8_TYPE_TEXT });

                // Every keypad variant maps to the same keypad category, and each has its own type
                // label.
                description.Add("LCD", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCD_TYPE_TEXT });
                description.Add("LCDP", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDP_TYPE_TEXT });
                description.Add("LCDI", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDI_TYPE_TEXT });
                description.Add("LCDPI", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDPI_TYPE_TEXT });
                description.Add("LCDE", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDE_TYPE_TEXT });
                description.Add("LCDPE", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDPE_TYPE_TEXT });
                description.Add("LCDPA", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDPA_TYPE_TEXT });
                description.Add("LCDPP", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_LCDPP_TYPE_TEXT });
                description.Add("RCTKP", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_RCTKP_TYPE_TEXT });
                description.Add("RCPKP", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT, Properties.Resources.KEYPAD_RCPKP_TYPE_TEXT });

                // The output expander codes, including the STU entries, are all grouped under the
                // output expander category.
                description.Add("UO02", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_UO02_TYPE_TEXT });
                description.Add("UO04", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_UO04_TYPE_TEXT });
                description.Add("UO08", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_UO08_TYPE_TEXT });
                description.Add("XO08", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_XO08_TYPE_TEXT });
                description.Add("STU", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_STU_TYPE_TEXT });
                description.Add("STU2", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT, Properties.Resources.OUTPUT_EXPANDER_STU2_TYPE_TEXT });

                // The power supply entries mix one constant key with two literal codes, all under
                // the power supply category.
                description.Add(POWER_SUPPLY_PS02_TYPE, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT, Properties.Resources.POWER_SUPPLY_PS02_TYPE_TEXT });
                description.Add("PS01", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT, Properties.Resources.POWER_SUPPLY_PS01_TYPE_TEXT });
                description.Add("PS03", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT, Properties.Resources.POWER_SUPPLY_PS03_TYPE_TEXT });

                // Both wireless receiver codes share one category label.
                description.Add("WM", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT, Properties.Resources.WIRELESS_RECEIVER_WM_TYPE_TEXT });
                description.Add("WVE", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT, Properties.Resources.WIRELESS_RECEIVER_WVE_TYPE_TEXT });

                // Single-entry categories follow: key reader, bus zone expander and voice.
                description.Add("PKR", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEY_READER_TEXT, Properties.Resources.PROXIMITY_KEY_READER_PKR_TYPE_TEXT });

                description.Add("BZE32", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_ZONE_EXPANDER_TEXT, Properties.Resources.BUS_ZONE_EXPANDER_BZE32_TYPE_TEXT });

                description.Add("VOICE", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_VOICE_TEXT, Properties.Resources.VOICE_VOICE_TYPE_TEXT });

                // The GSM, COB, PSTN and LRT entries use *_TYPE_ALLOC constants as keys, so their
                // key text is whatever those constants hold.
                description.Add(GSM2_TYPE_ALLOC, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT, Properties.Resources.GSM_G2G3G_TYPE_TEXT });

                description.Add(COB_TYPE_ALLOC, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_COB_TEXT, Properties.Resources.COB_COB_TYPE_TEXT });

                description.Add(PSTN_TYPE_ALLOC, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_PSTN_TEXT, Properties.Resources.MODEM_PSTN_TYPE_TEXT });

                description.Add(LRT_TYPE_ALLOC, new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_MAT_TEXT, Properties.Resources.LRT_MAT_TYPE_TEXT });

                // The bus detector codes are spelled the same as the enum names used by the switch
                // in parametersCountEachBusDetector. BZ1 appears here but has no case in that
                // switch.
                description.Add("OPR12", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_OPR12_TYPE_TEXT });
                description.Add("ODT15", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_ODT15_TYPE_TEXT });
                description.Add("WatIN", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_WatIN_TYPE_TEXT });
                description.Add("ILun3", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_ILun3_TYPE_TEXT });
                description.Add("iDTG3", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_iDTG3_TYPE_TEXT });
                description.Add("iQUG3", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_iQUG3_TYPE_TEXT });
                description.Add("iDTG2", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_iDTG2_TYPE_TEXT });
                description.Add("iQUG2", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_iQUG2_TYPE_TEXT });
                description.Add("BZ1", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_BZ1_TYPE_TEXT });
                description.Add("SEISM", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_SEISM_TYPE_TEXT });
                description.Add("BDTG3", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_BDTG3_TYPE_TEXT });
                description.Add("BQUG3", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_BQUG3_TYPE_TEXT });
                description.Add("BDTG2", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_BDTG2_TYPE_TEXT });
                description.Add("BQUG2", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_BQUG2_TYPE_TEXT });
                description.Add("ODT50", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_ODT50_TYPE_TEXT });
                description.Add("DT107", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT, Properties.Resources.BUS_DETECTOR_DT107_TYPE_TEXT });
                
                // The door opener is the final entry, so it is the first entry lost if any earlier
                // Add throws.
                description.Add("DOR", new List<string>() { Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DOOR_OPENER_TEXT, Properties.Resources.DOOR_OPENER_DOR_TYPE_TEXT });                

            }
            catch (Exception ex)
            {
                // The dictionary is returned with every entry added before the failure, not
                // discarded.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return description;
        }

        /// <summary>
        /// Return only bus devices type from allocation and detect string 
        /// </summary>
        /// <param name="busDeviceAllocAndDetect">Bus device allocation and detection string</param>
        /// <param name="operation">Operation can be detection or alloction</param>
        /// <returns>Type of bus device in allocation or detection string</returns>
        private string GetDetectedOrAllocBusDevice(string busDeviceAllocAndDetect, tagOperationType operation)
        {
            // An empty string is the result when the input has no "|", when the operation is
            // neither of the two diagnostics, or when an exception occurs.
            string result = string.Empty;
            try
            {
                // Checking for "|" first guarantees that Split yields at least two parts, so
                // reading index 1 below cannot go out of range. A null input throws
                // NullReferenceException here, which is caught and leads to an empty result.
                if (busDeviceAllocAndDetect.Contains("|"))
                {
                    // The input is split on every "|", but only the first two parts are read; any
                    // further parts are ignored.
                    string[] stringSeparator = busDeviceAllocAndDetect.Split('|');
                    if (operation == tagOperationType.BusScanDiagnostic)
                    {
                        // Bus scan reads the second part and cuts it at the first colon only. For
                        // example, "NZE08 | 3:NZE16" gives trimmed "3:NZE16", the colon is at
                        // index 1, and Remove(0, 2) leaves "NZE16".
                        int idDetectIndex = stringSeparator[1].Trim().IndexOf(':');
                        if (idDetectIndex != -1)
                        {
                            // The text after the colon is not trimmed again, so "3: NZE16" yields
                            // " NZE16" with a leading space. Any later colons are kept in the
                            // result.
                            result = stringSeparator[1].Trim().Remove(0, idDetectIndex + 1);
                        }
                        else
                        {
                            // With no colon, the whole trimmed second part is the device type.
                            result = stringSeparator[1].Trim();
                        }
                    }
                    else if (operation == tagOperationType.BusTestDiagnostic)
                    {
                        // Bus test reads the trimmed first part as-is, with no colon handling. For
                        // "NZE08 | 3:NZE16" this returns "NZE08".
                        result = stringSeparator[0].Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the string handling is logged, and the method still returns
                // the result built so far, which is empty unless it was already assigned.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }
        #endregion
    }
}
