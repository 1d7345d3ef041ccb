/*
 * Runs the bus-device part of the diagnostics window: it shows the panel for the chosen device
 * kind, fills each panel's text boxes or detector list for the selected id, and starts on-device
 * tests. Populate methods read the selected id from a combo box, bind controls to items from a
 * Bundle or from _screenBankStorage through Linkage, and then call a ConvertItemsValueToDecimal
 * helper for that kind. Test buttons fire a request through FireRequestExecuteEvent, block on a
 * modal ExecutingOperationsWindow, and send the device's bundle only if
 * BusAccessoriesDiagnosticFinished is true afterwards, clearing it first. Every handler catches
 * all exceptions and logs them with its own method name instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

using GlacialComponents.Controls.GlacialListView;

using LightSysPlus.AccessoriesRegularExpression;

using DiagnosticBusDeviceAccessories = LightSysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories;


namespace LightSysPlus
{
    /// <summary>
    /// Diagnostics Window.
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Gets the number zones on expander.
        /// </summary>
        /// <param name="zoneExpanderNumber">The zone expander number.</param>
        /// <returns></returns>
        private int GetNumberZonesOnExpander(int zoneExpanderNumber)
        {
            // Gets the zone count from the configured expander type, stored as text in
            // _screenBankStorage. There is no try block here, so a missing item or an unparsable
            // type throws to the caller.
            var zoneExpanderVersion = _screenBankStorage.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(zoneExpanderNumber)).Value.ToString();

            // Only the part before the first comma is the enum name, so a stored value of the form
            // "NZE08,rest" is cut to "NZE08". Without a comma the whole text is kept.
            int index = zoneExpanderVersion.IndexOf(",");
            if (index >= 0)
            {
                zoneExpanderVersion = zoneExpanderVersion.Substring(0, index);
            }
            
            int numberZones = 0;

            // The parse ignores case, so "nze08" and "NZE08" both give tagZoneExpanderType.NZE08.
            // A name that is not a member throws ArgumentException. Purely numeric text parses to
            // that underlying value without error.
            tagZoneExpanderType zoneExpanderType = (tagZoneExpanderType) Enum.Parse(typeof(tagZoneExpanderType), zoneExpanderVersion, true);
            // NZE08 is the only type that yields a literal count, 8. NZE16 and every other parsed
            // type fall through to the same constant.
            if (zoneExpanderType == tagZoneExpanderType.NZE08)
            {
                numberZones = 8;
            }
            else if (zoneExpanderType == tagZoneExpanderType.NZE16)
            {
                // This value and the else branch's value are the same constant, so telling NZE16
                // apart from other types does not change the result.
                numberZones = CHARGE_CURRENT_LUM8_MAX;
            }
            else
            {
                numberZones = CHARGE_CURRENT_LUM8_MAX;
            }

            return numberZones;
        }

        /// <summary>
        /// Populates the test bus zone expander.
        /// </summary>
        private void PopulateTestBusZoneExpander()
        {
            try
            {
                // retrieve zone expander id
                int zoneExpanderId = (int) ((DropDownItem) comboBoxBusDeviceBusZoneExpanderId.SelectedItem).Value;
                // Unlike the other populate methods, the version comes from _screenBankStorage
                // rather than a passed Bundle, so no argument is needed. The key is built from the
                // id chosen in the bus zone expander combo box.
                Linkage(rangedTextBoxBusZoneExpanderVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.BusZoneExpanderVersion(zoneExpanderId)));
            }
            catch (Exception ee)
            {
                // A null SelectedItem or a non-int Value makes the cast above throw. The error is
                // logged under this method's name and is not rethrown.
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the test power supply.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        private void PopulateTestPowerSupply(Bundle bundle)
        {
            try
            {
                // The cast fails if nothing is selected. The catch below logs that, and no control
                // is linked.
                int id = (int) ((DropDownItem) comboBoxBusDevicePowerSupplyId.SelectedItem).Value;

                // The flag chooses which range below applies to the auxiliary load command.
                bool powerSupplyType = IsPS03TypePowerSupply(id);

                // The bounds are set on the command for this id's auxiliary load before any
                // control is linked. The range therefore matches the supply type every time the
                // panel is filled.
                Command command = _screenAssistant.GetCommand(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(id));
                if (powerSupplyType == true)
                {
                    // A PS03 supply gets a range from 0 up to
                    // AUXILIARY_LOAD_POWER_SUPPLY_PS03_MAX.
                    command.RegularExpression.Minimum = 0;
                    command.RegularExpression.Maximum = AUXILIARY_LOAD_POWER_SUPPLY_PS03_MAX;
                }
                else
                {
                    // Any other supply starts at 5 instead of 0 and is capped by the PS02
                    // constant.
                    command.RegularExpression.Minimum = 5;
                    command.RegularExpression.Maximum = AUXILIARY_LOAD_POWER_SUPPLY_PS02_MAX;
                }
                        
                // link controls passing the bundle
                Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(id)));
                Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(id)));
                Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(id)));
                // The bell load box is linked only when this supply's bell setting, read from
                // _screenBankStorage, parses as true. Convert.ToBoolean accepts "True" or "False"
                // in any case. Other text throws FormatException, and the catch then skips every
                // link after this one, including the version.
                if (Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(id)).Value.ToString().Trim()))
                {
                    Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(id)));
                }
                Linkage(rangedTextBoxBusDevicePowerSupplyVersion, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(id)));

                // Both items are fetched first only to test for null. The linking calls below
                // fetch them again by the same keys.
                var inputVoltage = bundle.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(id));
                var chargeCurrent = bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(id));
                
                // The input voltage and charge current boxes are linked only when the bundle holds
                // both items. If either is absent, both boxes are left as they were.
                if(inputVoltage != null && chargeCurrent != null)
                {
                    Linkage(rangedTextBoxBusDevicePowerSupplyInputVoltage, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(id)));
                    Linkage(rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(id)));
                }

                // Runs after all linking, so the decimal conversion sees the items just bound for
                // this id.
                ConvertItemsValueToDecimalPowerSupply(id);
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the test door opener.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        private void PopulateTestDoorOpener(Bundle bundle)
        {
            try
            {
                // Reads the door opener id from its combo box. A failed cast skips all linking
                // through the catch.
                int doorOpenerId = (int) ((DropDownItem) comboBoxBusDeviceDoorOpenerId.SelectedItem).Value;

                Linkage(rangedTextBoxCurrentDoorOpener, bundle.GetItem(VariantNames.Diagnostics.DoorOpenerCurrent(doorOpenerId)));
                Linkage(rangedTextBoxVoltageDoorOpener, bundle.GetItem(VariantNames.Diagnostics.DoorOpenerVoltage(doorOpenerId)));
                // The version item is bound to the box named for power,
                // rangedTextBoxBusDevicePowerDoorOpener.
                Linkage(rangedTextBoxBusDevicePowerDoorOpener, bundle.GetItem(VariantNames.Diagnostics.DoorOpenerVersion(doorOpenerId)));

                // Runs after the three links, so it works on the items for this door opener id.
                ConvertItemsValueToDecimalDoorOpener(doorOpenerId);
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the test output expander.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        private void PopulateTestOutputExpander(Bundle bundle)
        {
            try
            {
                // Same order as the other populate methods: read id, link current, voltage,
                // version and serial number, then convert to decimal.
                int OutputExpanderId = (int) ((DropDownItem) comboBoxBusDevicesOutputExpanderId.SelectedItem).Value;

                Linkage(rangedTextBoxOutputExpanderCurrent, bundle.GetItem(VariantNames.Diagnostics.OutputExpanderCurrent(OutputExpanderId)));
                Linkage(rangedTextBoxOutputExpanderVoltage, bundle.GetItem(VariantNames.Diagnostics.OutputExpanderVoltage(OutputExpanderId)));
                Linkage(rangedTextBoxOutputExpanderVersion, bundle.GetItem(VariantNames.Diagnostics.OutputExpanderVersion(OutputExpanderId)));
                Linkage(rangedTextBoxOutputExpanderSerialNumber, bundle.GetItem(VariantNames.Diagnostics.OutputExpanderSerialNumber(OutputExpanderId)));

                ConvertItemsValueToDecimalOutputExpander(OutputExpanderId);
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the test bus detector.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        private void PopulateTestBusDetector(Bundle bundle)
        {
            // Rebuilds the detector list as one row per parameter. Three common rows come first
            // (label, channel, supply voltage), then a set of rows that depends on the detector
            // type, then a version row. parametersCount gives one entry per row, consumed in
            // order.
            try
            {
                // retrieve detector id
                int detectorId  = (int) ((DropDownItem) comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

                // initialize parameters count
                var parametersCount = parametersCountEachBusDetector(detectorId);

                // clear existing parameters if any
                glListViewBusDetector.Items.Clear(); 

                // if not found 
                if (parametersCount.Count == 0)
                {
                    // With no entries the list stays cleared, and the detector type is not looked
                    // up.
                    return;
                }

                // index is both the row position and the position in parametersCount. Each call
                // passes index, then reads parametersCount[index++]. C# evaluates arguments left
                // to right, so both use the same value before it moves on.
                int index = 0;

                // retrieve the type of the bus detector
                string busDetectorType = _screenAssistant.GetBusDeviceType(
                    _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(detectorId)));
                // This parse is case-sensitive, unlike the zone expander parse. A type string that
                // is not a tagDetectorTypeSerialNumber name throws ArgumentException, which the
                // catch logs after the list has already been cleared.
                var detector = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);

                // logic of values per each type of bus detector
                SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetLabel(detectorId), parametersCount[index++]);
                // Label and channel are filled from configuration keys, while supply voltage comes
                // from the bundle. After these three calls index is 3.
                SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetChannel(detectorId), parametersCount[index++]);
                SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(detectorId)), parametersCount[index++]);

                // Worked count: for iDTG2, rows 0 to 2 are common, rows 3 to 6 are PIR1 level and
                // noise and MM1 level and noise, and row 7 is the version. That is 8 rows, so
                // parametersCount needs at least 8 entries. Fewer throws
                // ArgumentOutOfRangeException, which the catch logs, leaving the rows added so far
                // in the list.
                switch (detector)
                {
                    // pir, pir
                    case tagDetectorTypeSerialNumber.iQUG2:
                    // These three types share the same four rows: PIR1 and PIR2, each with a level
                    // and a noise value.
                    case tagDetectorTypeSerialNumber.BQUG2:
                    case tagDetectorTypeSerialNumber.ILun3:
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(detectorId)), parametersCount[index++]);
                        break;

                    // pir, pir, mm, mm
                    case tagDetectorTypeSerialNumber.ODT15:
                    // Adds four PIR rows and four MM rows, eight in all, so the version row lands
                    // at index 11.
                    case tagDetectorTypeSerialNumber.ODT50:
                    case tagDetectorTypeSerialNumber.WatIN:
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(detectorId)), parametersCount[index++]);
                        break;

                    // pir, pir, pir, mm, am, am, am
                    case tagDetectorTypeSerialNumber.DT107:
                        // The longest set at eleven rows (three PIR pairs, one MM pair, three AM
                        // signals), so the version row lands at index 14.
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(detectorId)), parametersCount[index++]);
                        break;

                    // pir, mm, am
                    case tagDetectorTypeSerialNumber.iDTG3:
                    // Adds one PIR pair, one MM pair and one AM signal, five rows.
                    case tagDetectorTypeSerialNumber.BDTG3:
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(detectorId)), parametersCount[index++]);
                        break;

                    // pir, pir, am
                    case tagDetectorTypeSerialNumber.iQUG3:
                    // Adds two PIR pairs and one AM signal, five rows.
                    case tagDetectorTypeSerialNumber.BQUG3:
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(detectorId)), parametersCount[index++]);
                        break;

                    // pir, mm
                    case tagDetectorTypeSerialNumber.iDTG2:
                    // Adds one PIR pair and one MM pair, four rows.
                    case tagDetectorTypeSerialNumber.BDTG2:
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(detectorId)), parametersCount[index++]);
                        break;

                    // pir, mm, mm
                    case tagDetectorTypeSerialNumber.OPR12:
                        // Adds one PIR pair and two MM pairs, six rows.
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(detectorId)), parametersCount[index++]);
                        break;

                    // seismic
                    case tagDetectorTypeSerialNumber.SEISM:
                        // Seismic detectors add no PIR or MM rows, only temperature, signal
                        // voltage and noise level.
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(detectorId)), parametersCount[index++]);
                        SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(detectorId)), parametersCount[index++]);
                        break;

                    // A parsed type with no case here is logged but not thrown. The version row
                    // after the switch is still added, at index 3.
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Bus detector type {0} is not legal", busDetectorType), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }

                // common part
                SetItemsToBusDetectorGlListViewFromBundle(index, bundle.GetItem(VariantNames.Diagnostics.BusDetectorVersion(detectorId)), parametersCount[index++]);
            }
            catch (Exception ee)
            {
                // Catches parse failures, a missing selection and a parametersCount shorter than
                // the rows added, and logs them without rethrowing.
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxBusDeviceType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxBusDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows exactly one of the device panels for the chosen kind and hides the rest.
                // panelBusScan is hidden in every case. A value that matches no case leaves every
                // panel as it was.
                switch ((DiagnosticBusDeviceAccessories) ((DropDownItem)comboBoxBusDeviceType.SelectedItem).Value)
                {
                    // Each case sets all nine panels explicitly, so the result does not depend on
                    // which panel was shown before.
                    case DiagnosticBusDeviceAccessories.BusDetector:
                        panelBusDetector.Visible = true;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only the zone expander panel.
                    case DiagnosticBusDeviceAccessories.ZoneExpander:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = true;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only the siren panel.
                    case DiagnosticBusDeviceAccessories.Siren:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = true;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only the power supply panel.
                    case DiagnosticBusDeviceAccessories.PowerSupply:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = true;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only panelLRT.
                    case DiagnosticBusDeviceAccessories.Lrt:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = true;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only paneldoorOpener.
                    case DiagnosticBusDeviceAccessories.DoorOpener:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = true;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only the bus zone expander panel, which is separate from
                    // panelZoneExpander.
                    case DiagnosticBusDeviceAccessories.BusZoneExpander:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = true;
                        panelOutputExpander.Visible = false;
                        break;

                    // Shows only the output expander panel.
                    case DiagnosticBusDeviceAccessories.OutputExpander:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        paneldoorOpener.Visible = false;
                        panelBusZoneExpander.Visible = false;
                        panelOutputExpander.Visible = true;
                        break;
                }
            }
            catch (Exception ee)
            {
                // A null SelectedItem or a Value that is not a DiagnosticBusDeviceAccessories
                // throws on the cast and is logged. Visibility is then left unchanged.
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxBusDeviceSirenId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxBusDeviceSirenId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the siren fields whenever a different siren id is chosen.
            PopulateTestSiren();
        }

        private void comboBoxBusDevicePowerSupplyId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the power supply fields for the new id through the overload that takes no
            // arguments.
            PopulateTestPowerSupply();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxBusDeviceDoorOpenerId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxBusDeviceDoorOpenerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the door opener fields for the new id.
            PopulateTestDoorOpener();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxBusDevicesOutputExpanderId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxBusDevicesOutputExpanderId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the output expander fields for the new id.
            PopulateTestOutputExpander();
        }

        /// <summary>
        /// Handles the Click event of the buttonOrangeTestBusDeviceSiren control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonOrangeTestBusDeviceSiren_Click(object sender, EventArgs e)
        {
            try
            {
                // args carries one BusAccessoriesDiagnosticArgs, pairing the selected id with the
                // start-diagnostic key for sirens.
                List<object> args = new List<object>();

                // build the args parameter here
                int id = (int) ((DropDownItem) comboBoxBusDeviceSirenId.SelectedItem).Value;

                // Only the siren test checks the id. An id of zero or less does nothing: no
                // request, no dialog, no bundle.
                if (id > 0)
                {
                    BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(id, VariantNames.Diagnostics.SirenStartDiagnostic);
                    args.Add(busAccessoriesDiagnosticArgs);

                    // raise event request the execute an Operation
                    FireRequestExecuteEvent(tagOperationType.SirenDiagnostic, args);

                    // ShowDialog blocks until the operation window closes. The window is disposed
                    // right after, because a form shown with ShowDialog is not disposed when it
                    // closes.
                    ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, "");
                    DialogResult dialogResult = executingOperationsWindow.ShowDialog();
                    executingOperationsWindow.Dispose();
                    // A Cancel result fires a Cancel operation, shows the cancel message, and
                    // returns before the finished flag is read.
                    if (dialogResult == DialogResult.Cancel) //the user has cancel the operation
                    {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null); // cancel the current Operation
                        ExMessageBox.Show(global::LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT,
                                          global::LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK,
                                          MessageBoxIcon.Exclamation);
                        return;
                    }

                    //operation preformed result true result
                    if (BusAccessoriesDiagnosticFinished)
                    {
                        // The flag is cleared before the bundle is sent, so a later test does not
                        // act on a stale true left by this run.
                        BusAccessoriesDiagnosticFinished = false;

                        // Sends the siren bundle only when the flag was true after the dialog
                        // closed, meaning the diagnostic finished.
                        SendSirenBundle(id);
                    }
                }
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonOrangeTestBusDevicePowerSupply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonOrangeTestBusDevicePowerSupply_Click(object sender, EventArgs e)
        {
            // Same request, dialog and bundle flow as the siren test, without the id check.
            try
            {
                List<object> args = new List<object>();

                // build the args parameter here
                int id = (int) ((DropDownItem) comboBoxBusDevicePowerSupplyId.SelectedItem).Value;
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(id, VariantNames.Diagnostics.PowerSupplyStartDiagnostic);
                args.Add(busAccessoriesDiagnosticArgs);

                // raise event request the execute an Operation
                FireRequestExecuteEvent(tagOperationType.PowerSupplyDiagnostic, args);

                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, "");
                DialogResult dialogResult = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                // Unlike the siren handler, there is no return after a cancel.
                // BusAccessoriesDiagnosticFinished is still read next and, if true, the bundle is
                // sent.
                if (dialogResult == DialogResult.Cancel) //the user has cancel the operation
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null); // cancel the current Operation
                    ExMessageBox.Show(global::LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT,
                                      global::LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }

                //operation preformed result true result
                if (BusAccessoriesDiagnosticFinished)
                {
                    // Cleared before SendPowerSupplyBundle, so the next click starts from false.
                    BusAccessoriesDiagnosticFinished = false;

                    SendPowerSupplyBundle(id);
                }
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonOrangeTestBusDeviceDoorOpener control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonOrangeTestBusDeviceDoorOpener_Click(object sender, EventArgs e)
        {
            // Same flow as the power supply test, with the door opener start key and
            // DoorOpenerDiagnostic as the operation type.
            try
            {
                List<object> args = new List<object>();

                // build the args parameter here
                int id = (int) ((DropDownItem) comboBoxBusDeviceDoorOpenerId.SelectedItem).Value;
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(id, VariantNames.Diagnostics.DoorOpenerStartDiagnostic);
                args.Add(busAccessoriesDiagnosticArgs);

                // raise event request the execute an Operation
                FireRequestExecuteEvent(tagOperationType.DoorOpenerDiagnostic, args);

                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, "");
                DialogResult dialogResult = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                // As with the power supply test, a cancel shows the message but does not return,
                // so the flag check below still runs.
                if (dialogResult == DialogResult.Cancel) //the user has cancel the operation
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null); // cancel the current Operation
                    ExMessageBox.Show(global::LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT,
                                      global::LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }

                //operation preformed result true result
                if (BusAccessoriesDiagnosticFinished)
                {
                    // Clearing first keeps one finished diagnostic from triggering a second send
                    // on a later click.
                    BusAccessoriesDiagnosticFinished = false;

                    SendDoorOpenerBundle(id);
                }
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonOrangeTestBusDeviceOutputExpander control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonOrangeTestBusDeviceOutputExpander_Click(object sender, EventArgs e)
        {
            // Same request, dialog and flag flow, using the output expander start key. The
            // operation fired is BusTestDiagnostic, not a type specific to output expanders.
            try
            {
                List<object> args = new List<object>();

                // build the args parameter here
                int id = (int) ((DropDownItem) comboBoxBusDevicesOutputExpanderId.SelectedItem).Value;
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(id, VariantNames.Diagnostics.OutputExpanderStartDiagnostic);
                args.Add(busAccessoriesDiagnosticArgs);

                // raise event request the execute an Operation
                FireRequestExecuteEvent(tagOperationType.BusTestDiagnostic, args);

                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, "");
                DialogResult dialogResult = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                // A cancel fires Cancel and shows the message. Execution then continues to the
                // flag check, as in the power supply and door opener handlers.
                if (dialogResult == DialogResult.Cancel) //the user has cancel the operation
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null); // cancel the current Operation
                    ExMessageBox.Show(global::LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT,
                                      global::LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }

                //operation preformed result true result
                if (BusAccessoriesDiagnosticFinished)
                {
                    // Cleared before SendOutputExpanderBundle so the next test does not see this
                    // run's result.
                    BusAccessoriesDiagnosticFinished = false;

                    SendOutputExpanderBundle(id);
                }
            }
            catch (Exception ee)
            {
                _ralnotixLoggingClass.ApplLog.Error(ee, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
