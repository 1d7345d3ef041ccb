/*
 * Builds the bus detector page of the diagnostics window. For the detector chosen in a combo box,
 * it reads the detector's type from the screen storage and derives an ordered list of row labels
 * for that type. It then adds one list view row per label, each linked to a storage item named
 * after the matching diagnostic value. Two switches on the same type offset, one choosing labels
 * and one choosing storage names, must stay in step, because the display method walks the label
 * list with a shared index. A dispatcher routes a selected bus device kind to its own populate
 * method, and a separate builder maps device type codes to description texts for bus scan and bus
 * test results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

using System.Reflection;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Methods
        /// <summary>
        /// Reads the device kind from the bus device type combo box and hands the bundle to the
        /// populate method for that kind. A kind outside the five listed cases takes the default
        /// branch, so nothing is populated and no error is logged.
        /// </summary>
        private void PopulateTestBusDevice(Bundle bundle)
        {
            try
            {
                // The item's Value is unboxed straight to int before the enum cast, so it must
                // hold a boxed int. Any other boxed type, a null SelectedItem or an item that is
                // not a DropDownItem throws and ends in the catch below.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories type = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories)(int)((DropDownItem)comboBoxBusDeviceType.SelectedItem).Value;
                switch (type)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.BusDetector:
                        PopulateTestBusDetector(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.ZoneExpander:
                        PopulateTestZoneExpander(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Siren:
                        PopulateTestSiren(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.PowerSupply:
                        PopulateTestPowerSupply(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Lrt:
                        PopulateTestLRT(bundle);
                        break;
                    default:
                        break;
                }//switch
            }
            catch (Exception ex)
            {
                // Any exception from the dispatch or from the called populate method is logged
                // with this method's name and swallowed, so the window stays open with whatever
                // rows had already been added.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }//PopulateTestBusDevice

        /// <summary>
        /// Rebuilds the zone expander view through the parameterless overload each time another
        /// expander id is chosen.
        /// </summary>
        private void comboBoxBusDeviceZoneExpanderId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestZoneExpander();
        }//comboBoxBusDeviceZoneExpanderId_SelectedIndexChanged

        /// <summary>
        /// Rebuilds the bus detector list view through the parameterless overload, which reads the
        /// newly chosen id back from this same combo box.
        /// </summary>
        private void comboBoxBusDeviceBusDetectorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestBusDetector();
        } // comboBoxBusDeviceBusDetectorId_SelectedIndexChanged

        /// <summary>
        /// Fills the bus detector list view for the detector selected in
        /// comboBoxBusDeviceBusDetectorId. It gets the ordered label list from
        /// parametersCountEachBusDetector, then adds rows in the same order: three common rows, the
        /// rows for the detector's type, and a final version row. Each call passes the current
        /// index as the row number, then reads the label at that index and increments it. C#
        /// evaluates arguments left to right, so the row number and the label always refer to the
        /// same position.
        /// </summary>
        private void PopulateTestBusDetector()
        {
            try
            {
                // Clearing first means a change of detector never leaves rows of the previously
                // shown detector, even when the early return below is taken.
                glListViewBusDetector.Items.Clear();
                // Same unboxing rule as in PopulateTestBusDevice: Value must be a boxed int, or
                // the cast throws into the catch.
                int busDetectorNumber = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;
                // The list is empty when the detector does not exist. Otherwise its length must
                // equal the number of rows this method adds for the same type.
                List<string> parametersCountEachBus = parametersCountEachBusDetector(busDetectorNumber);
                int index = 0;
                // An empty list means the stored type matched BUS_DEVICE_NOT_EXIST, or the label
                // builder failed before adding anything, so the view is left empty.
                if (parametersCountEachBus.Count == 0)
                {
                    return;
                }
                // Example: with index 0 this adds row 0 with label [0] and leaves index at 1. The
                // next two calls add rows 1 and 2 and leave index at 3 for the type-specific rows.
                SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetLabel(busDetectorNumber), parametersCountEachBus[index++]);//Common for each bd!!!
                SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetDeviceIdOnExpander(busDetectorNumber), parametersCountEachBus[index++]);//Common for each bd!!!
                SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber), parametersCountEachBus[index++]);//Common for each bd!!!
                // The type is read from storage again here rather than taken from the label
                // builder. Both reads must parse to the same enum value for the row count to match
                // the label count.
                string detectorType = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)).Value.ToString();
                // Enum.Parse throws on a string that is neither a name nor a number of
                // tagDetectorTypeSerialNumber. The catch then logs it with only the rows already
                // added left in the view.
                tagDetectorTypeSerialNumber parsedDetectorType = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), detectorType);
                // Subtracting the fixed base turns the enum value into a small offset used as the
                // case number. For example, an enum value equal to the base plus 3 gives offset 3.
                // parametersCountEachBusDetector uses the same base, so the two must change
                // together.
                long offsetParsedDetectorType = (long)parsedDetectorType - 12800000001L;
                switch (offsetParsedDetectorType)
                {
                    // Offsets 0, 7 and 13 get four rows, at positions 3 to 6: level and noise for
                    // PIR 1 and PIR 2. With the common and version rows that makes 8 rows,
                    // matching the 8 labels built for these offsets.
                    case 0:
                    case 7:
                    case 13:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offsets 1, 2 and 14 get eight rows at positions 3 to 10: level and noise for
                    // PIR 1, PIR 2, MM 1 and MM 2. The version row therefore lands at position 11,
                    // and the label list holds 12 entries.
                    case 1:
                    case 2:
                    case 14:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offset 3 has the longest set: eleven rows at positions 3 to 13. This puts
                    // the version row at position 14 of a 15-entry label list.
                    case 3:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offsets 4 and 10 share these five storage names. The label builder gives
                    // them separate cases, but each adds five labels, so the count still matches.
                    case 4:
                    case 10:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offsets 5 and 11 likewise share five storage names. The label builder gives
                    // offset 11 a different text for the fifth label only.
                    case 5:
                    case 11:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offsets 6 and 12 get four rows: the level and noise pairs for PIR 1 and MM
                    // 1.
                    case 6:
                    case 12:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offset 15 gets six rows: PIR 1 plus MM 1 and MM 2, each as a level and noise
                    // pair.
                    case 15:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Offset 9 gets three rows, none of them level and noise pairs: temperature,
                    // signal voltage and noise level.
                    case 9:
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber), parametersCountEachBus[index++]);
                        SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber), parametersCountEachBus[index++]);
                        break;
                    // Any other offset, including 8 and anything outside 0 to 15, logs a warning
                    // and adds no type rows, so the version row follows directly at position 3.
                    // The label builder adds no type labels for these offsets either, so index 3
                    // is still the last valid position.
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("Bus detector type {0} is not legal", detectorType), FunctionName(MethodInfo.GetCurrentMethod().Name));
                        break;
                }
                // No increment here, since this is the last row; index equals the last position of
                // the label list when both switches agree. If the label list is shorter, this or
                // an earlier indexer throws ArgumentOutOfRangeException, and the rows added so far
                // stay in the view.
                SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber), parametersCountEachBus[index]);//Common for each bd!!!
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so a failure partway through leaves a partially filled
                // list view rather than closing the window.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }//PopulateTestBusDetector

        /// <summary>
        /// Appends one row to the bus detector list view. Column 0 shows testName, and column 1 is
        /// built by Linkage from the storage item looked up by commandName. Callers pass the
        /// diagnostic variant name as commandName and the display label as testName.
        /// </summary>
        private void SetItemsToBusDetectorGlListView(int row, string commandName, string testName)
        {
            try
            {
                // Sub-items are added in column order, so the label sub-item has to be added
                // before the linked value.
                GLVItem oItem = new GLVItem();
                GLVSubItem oSub0 = new GLVSubItem(testName);
                oItem.SubItems.Add(oSub0);
                // The row is passed on together with the fixed arguments 4 and 1. Callers supply
                // their running index, so rows are numbered from 0 in the order they are added
                // after the view is cleared.
                GLVSubItem oSub1 = Linkage(4, row, 1, _screenBankStorage.GetItem(commandName));
                oItem.SubItems.Add(oSub1);
                // The item is added only after both sub-items are built, so a failure in the
                // storage lookup or in Linkage adds no half-built row. The exception is logged
                // below instead.
                glListViewBusDetector.Items.Add(oItem);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same as SetItemsToBusDetectorGlListView, except that it takes the VariantItem directly
        /// instead of looking it up in _screenBankStorage by name. The column layout and the
        /// Linkage arguments are the same.
        /// </summary>
        private void SetItemsToBusDetectorGlListViewFromBundle(int row, VariantItem variantItem, string testName)
        {
            try
            {
                GLVItem oItem = new GLVItem();
                GLVSubItem oSub0 = new GLVSubItem(testName);
                oItem.SubItems.Add(oSub0);
                GLVSubItem oSub1 = Linkage(4, row, 1, variantItem);
                oItem.SubItems.Add(oSub1);
                glListViewBusDetector.Items.Add(oItem);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds the ordered row labels for one bus detector from resource texts: label, channel
        /// and supply voltage first, then the type-specific labels, then version. The list sets the
        /// row count in PopulateTestBusDetector, so its per-offset counts must match that method's
        /// switch. It never returns null: a missing detector gives the empty list, and an exception
        /// gives whatever was added before it.
        /// </summary>
        private List<string> parametersCountEachBusDetector(int busDetectorNumber)
        {
            // Created outside the try, so the return below has a list even when an exception is
            // caught.
            List<string> parametersCountEach = new List<string>();
            try
            {
                // If GetItem or its Value yields null, this dereference throws, and the empty list
                // is returned through the catch.
                string detectorType = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)).Value.ToString();
                // Trim lets a stored value with surrounding whitespace still match the not-exist
                // marker. A detector that does not exist gets no rows at all.
                if (detectorType.Trim() == BUS_DEVICE_NOT_EXIST)
                    return parametersCountEach;//Empty
                // These two labels are added before parsing, so an unparseable type still yields a
                // two-entry list, while the supply voltage label below is added only after a
                // successful parse.
                parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_LABEL_TEXT);//Common for each bd!!!
                parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_CHANNEL_TEXT);//Common for each bd!!!
                tagDetectorTypeSerialNumber parsedDetectorType = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), detectorType);
                // Same base and offset as in PopulateTestBusDetector; both switches key on this
                // value.
                long offsetParsedDetectorType = (long)parsedDetectorType - 12800000001L;
                parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);//Common for each bd!!!
                // Each case adds labels in the exact order PopulateTestBusDetector adds its
                // storage names. For example, offset 1 yields label, channel, supply voltage, PIR1
                // level and noise, PIR2 level and noise, MW1 level and noise, MW2 level and noise,
                // then version: 12 entries.
                switch (offsetParsedDetectorType)
                {
                    case 0:
                    case 7:
                    case 13:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        break;
                    case 1:
                    case 2:
                    case 14:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
                        break;
                    case 3:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR3_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR3_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_AM2_SIGNAL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_AM3_SIGNAL_TEXT);
                        break;
                    case 4:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        break;
                    // Offset 10 has its own case here only because its last label uses the BWARE
                    // AM1 text; it adds five labels, the same count as offset 4.
                    case 10:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
                        break;
                    case 5:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
                        break;
                    // The same holds for offset 11 against offset 5: five labels, with the BWARE
                    // text in the last position.
                    case 11:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
                        break;
                    case 6:
                    case 12:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        break;
                    case 15:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
                        break;
                    case 9:
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_TEMPERATURE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_SIGNAL_VOLTAGE_TEXT);
                        parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_NOISE_LEVEL_TEXT);
                        break;
                    // Unknown offsets log an error and add no type labels. That leaves four
                    // entries, three common plus version, matching the four rows
                    // PopulateTestBusDetector adds in its default branch.
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Bus detector type {0} is not legal", detectorType), FunctionName(MethodInfo.GetCurrentMethod().Name));
                        break;
                }
                // Always appended last when no exception occurs, so the version label sits at
                // position Count - 1, where PopulateTestBusDetector reads it.
                parametersCountEach.Add(Properties.Resources.BUS_DETECTOR_VERSION_TEXT);//Common for each bd!!!
            }
            catch (Exception ex)
            {
                // The partially filled list is still returned. After an Enum.Parse failure it
                // holds two entries, and PopulateTestBusDetector then shows two rows before its
                // own indexing fails.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            // Returning the list rather than null lets callers test Count without a null check.
            return parametersCountEach;
        }//parametersCountEachBusDetector

        /// <summary>
        /// Builds a lookup from device type code to the description text shown for bus scan and bus
        /// test results. Several codes share one text; for example, every wired keypad code maps to
        /// the keypad text. Keys use the default case-sensitive string comparer, and the dictionary
        /// is built afresh on each call.
        /// </summary>
        private Dictionary<string, string> GetDescriptionForBusScanAndBusTest()
        {
            // Dictionary.Add throws ArgumentException on a key already present, including when a
            // named constant holds the same text as another key. The catch then logs it, and the
            // returned dictionary lacks that entry and every entry after it.
            Dictionary<string, string> exceptionTypes = new Dictionary<string, string>();
            try
            {
                //Zone expander
                exceptionTypes.Add(ZONE_EXPANDER_NZE08_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT);
                //Siren
                exceptionTypes.Add(SIREN_SIRN_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);
                // All three wired siren codes map to the same siren text, so a lookup cannot tell
                // them apart by description.
                exceptionTypes.Add(SIREN_SIRN2_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);
                exceptionTypes.Add(SIREN_LUM8_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT);
                //Siren Wireless
                exceptionTypes.Add(WIRELESS_EXTERNAL_SIREN_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT);
                // Both wireless siren constants map to the wireless siren text, which is separate
                // from the wired siren text.
                exceptionTypes.Add(WIRELESS_INTERNAL_SIREN_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT);
                //Keypad
                exceptionTypes.Add("LCD", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                // Wired keypad codes use the keypad text. The wireless keypad constant and the two
                // W2KL codes use the wireless keypad text instead.
                exceptionTypes.Add("LCDP", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add(WIRELESS_ONE_WAY_KEYPAD, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);
                exceptionTypes.Add("W2KL", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);
                exceptionTypes.Add("W2KLP", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT);
                exceptionTypes.Add("LCDI", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("LCDPI", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("LCDE", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("LCDPE", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("LCDPA", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("LCDPP", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                exceptionTypes.Add("RCTKP", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT);
                //Output expander
                exceptionTypes.Add("UO02", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                // Every code in this group maps to the single output expander text.
                exceptionTypes.Add("UO04", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                exceptionTypes.Add("UO08", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                exceptionTypes.Add("XO08", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                exceptionTypes.Add("STU", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                exceptionTypes.Add("STU2", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT);
                //Power supply
                exceptionTypes.Add(POWER_SUPPLY_PS02_TYPE, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT);
                exceptionTypes.Add("PS01", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT);
                // Under the power supply heading, only the two entries above use the power supply
                // text. From here on, receiver, key reader, bus zone expander, voice,
                // communication modules and modem each get their own text.
                exceptionTypes.Add("WM", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT);
                exceptionTypes.Add("PKR", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEY_READER_TEXT);
                exceptionTypes.Add("BZE32", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_ZONE_EXPANDER_TEXT);
                exceptionTypes.Add("VOICE", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_VOICE_TEXT);
                // GSM and GSM2 share the GSM text, and IP and IP2 share the IP text.
                exceptionTypes.Add(GSM_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT);
                exceptionTypes.Add(COB_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_COB_TEXT);
                exceptionTypes.Add(IP_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT);
                exceptionTypes.Add(GSM2_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT);
                exceptionTypes.Add(IP2_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT);
                exceptionTypes.Add("Modm", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_DATA_MODEM_TEXT);
                //Bus detector
                exceptionTypes.Add("OPR12", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("ODT15", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("WatIN", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("ILun3", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("iDTG3", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("iQUG3", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("iDTG2", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("iQUG2", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                // Although placed among the bus detectors, this code maps to the MAT text rather
                // than the bus detector text.
                exceptionTypes.Add(LRT_TYPE_ALLOC, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_MAT_TEXT);
                exceptionTypes.Add("BZ1", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BZ1_TEXT);

                // More bus detector codes, all sharing the bus detector text. These keys are
                // compared case-sensitively, so a code arriving in other casing gets no
                // description.
                exceptionTypes.Add("SEISM", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("BDTG3", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("BQUG3", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("BDTG2", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("BQUG2", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("ODT50", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
                exceptionTypes.Add("DT107", Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT);
            }//try
            catch (Exception ex)
            {
                // Logged and swallowed; the entries added before the failing one remain usable.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            // Never null: callers get a full, partial or empty dictionary and should look codes up
            // with TryGetValue or ContainsKey, since absent codes are possible.
            return exceptionTypes;
        }//GetDescriptionForBusScanAndBusTest
        #endregion
    }
}
