/*
 * Drives the bus-device part of the diagnostics window. A type combo picks which device panel is
 * shown, and id combos pick a siren, power supply, zone expander or bus detector. The Populate
 * methods then fill text boxes and list views, either from stored values in _screenBankStorage or
 * from a Bundle of fresh readings. Each orange test button requests a diagnostic operation for the
 * selected address and blocks on a modal ExecutingOperationsWindow. When
 * BusAccessoriesDiagnosticFinished is then set, the button clears it and passes the address to the
 * matching Send...Bundle method. Most methods catch every exception and log it under their own
 * name, so a failure ends that method early without reaching its caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus.AccessoriesRegularExpression;
using ProsysPlus.Properties;
using AccessoriesRegularExpressionProsys = ProsysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression;
using Resources = ProsysPlus.Properties.Resources;


namespace ProsysPlus
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
        /// <summary>
        /// Fills the power-supply panel for the supply chosen in comboBoxBusDevicePowerSupplyId,
        /// reading configuration and diagnostics items from _screenBankStorage. It also moves the
        /// version row depending on whether that supply has a bell configured.
        /// </summary>
        private void PopulateTestPowerSupply()
        {
            try
            {
                // The selected item is cast to DropDownItem and its Value is unboxed to int. A
                // null selection or a Value that is not an int throws here, so the catch logs it
                // before anything on the panel has changed.
                int powerSupplyNumber =
                    (int) ((DropDownItem) comboBoxBusDevicePowerSupplyId.SelectedItem).Value;
                // Each control is paired with the storage item whose variant name is built from
                // the supply number, so the same controls show a different supply each time the
                // selection changes.
                Linkage(rangedTextBoxBusDevicePowerSupplyLabel,
                    _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(powerSupplyNumber)));

                Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage,
                    _screenBankStorage.GetItem(
                        VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber)));
                Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage,
                    _screenBankStorage.GetItem(
                        VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber)));
                Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad,
                    _screenBankStorage.GetItem(
                        VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber)));

                // The stored bell flag is trimmed and parsed with Convert.ToBoolean, which accepts
                // only "True" or "False" in any letter case. Any other text throws, which skips
                // the bell handling, the version link and the decimal conversion below.
                bool bellSelect = Convert.ToBoolean(
                    _screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(powerSupplyNumber)).Value.ToString()
                        .Trim());

                // With a bell, the bell-load row is linked and the version row goes back to its
                // saved positions. Without one, the version row moves into the bell-load row's
                // place, so no gap is left where the hidden bell-load controls were.
                if (bellSelect)
                {
                    // Position of Bell load
                    Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad,
                        _screenBankStorage.GetItem(
                            VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber)));
                    // These two Location fields hold the version row's own positions, so an
                    // earlier move into the bell-load slot can be undone when a supply with a bell
                    // is selected.
                    rangedTextBoxBusDevicePowerSupplyVersion.Location = textBoxBusDevicePowerSupplyVersionLocation;
                    labelBusDevicePowerSupplyVersion.Location = labelBusDevicePowerSupplyVersionLocation;
                }
                else
                {
                    // Copies the bell-load box's position, so the version box sits exactly where
                    // the now hidden bell-load box would be.
                    rangedTextBoxBusDevicePowerSupplyVersion.Location =
                        rangedTextBoxBusDevicePowerSupplyBellLoad.Location;
                    labelBusDevicePowerSupplyVersion.Location = labelBusDevicePowerSupplyBellLoad.Location;
                }
                // Visibility follows the flag on both branches, so switching from a supply with a
                // bell to one without hides the bell-load row again.
                rangedTextBoxBusDevicePowerSupplyBellLoad.Visible = bellSelect;
                labelBusDevicePowerSupplyBellLoad.Visible = bellSelect;
                // The version is linked on both branches; only its position depends on the bell
                // flag.
                Linkage(rangedTextBoxBusDevicePowerSupplyVersion,
                    _screenBankStorage.GetItem(
                        VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyNumber)));

                // Runs last, after every field for this supply number has been linked.
                ConvertItemsValueToDecimalPowerSupply(powerSupplyNumber);
            }
            catch (Exception exc)
            {
                // Logs the exception under this method's name via FunctionName. Nothing is
                // rethrown, so the selection-change handler that calls this method never sees the
                // failure.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills the zone-expander panel for the expander named in comboBoxBusDeviceZoneExpanderId.
        /// It links two text boxes for the expander itself and builds one list-view row per zone
        /// that the expander carries.
        /// </summary>
        private void PopulateTestZoneExpander()
        {
            try
            {
                // Reads the combo's Text rather than a DropDownItem value, so the text must parse
                // as an integer. If it does not, Convert.ToInt32 throws and the catch logs it.
                int zoneExpanderNumber = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);

                // The stored first zone is used as a zero-based index: the loop below displays it,
                // and looks it up, as zone i + 1.
                int firstZoneOnZoneExp = Convert.ToInt32(
                    _screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderNumber)).Value.ToString());
                // Taken together, the three tests pass only when the value is exactly 0. In that
                // case the method logs and returns before the list is cleared, so the previous
                // rows and text boxes stay on screen.
                if (firstZoneOnZoneExp == 0 && firstZoneOnZoneExp >= 0 && firstZoneOnZoneExp < 8)
                {
                    _ralnotixLoggingClass.ApplLog.Error("Invalid first zone on zone expander. firstZoneOnZoneExp =  " +
                        
                        firstZoneOnZoneExp, FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }
                // The expander's own readings are linked through its expander number, while the
                // per-zone readings in the loop are linked through zone numbers.
                Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage,
                    _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber)));
                Linkage(rangedTextBoxBusDeviceZoneExpanderVersion,
                    _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderNumber)));

                //Populate List View
                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
                // Clearing first means each call rebuilds every row from scratch for the expander
                // now selected.
                glListViewZonesOnZoneExpander.Items.Clear();

                // For example, a first zone of 8 on an NZE08 expander gives 8 zones, so i runs
                // from 8 to 15 and the rows show zones 9 to 16.
                int numberZonesOnExpander = GetNumberZonesOnExpander(zoneExpanderNumber);
                for (int i = firstZoneOnZoneExp; i < firstZoneOnZoneExp + numberZonesOnExpander; i++)
                {
                    GLVItem item = new GLVItem();
                    // Column 0 holds the one-based zone number, converted to text by
                    // SerializeTypeConvert; this cell is not linked to any storage item.
                    GLVSubItem subItemZone = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                    // Linkage receives 3, the loop index i, the column number and the storage
                    // item, and returns the sub item for the zone-label column. The resistance and
                    // voltage cells use columns 2 and 3 in the same way.
                    GLVSubItem subItemZoneType = Linkage(3, i, 1,
                        _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    // Blank sub items are created first, so the row still has four cells when the
                    // zone's readings are not linked.
                    GLVSubItem subItemZoneResistance = new GLVSubItem();
                    GLVSubItem subItemZoneVoltage = new GLVSubItem();

                    // The channel item is read through _screenAssistant, not _screenBankStorage.
                    // GetDetectorSource turns it into a source name, which is compared below with
                    // enum member names as text.
                    VariantItem chanel = _screenAssistant.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string detectorSource = _screenAssistant.GetDetectorSource(chanel);

                    // Zones whose detector source is W, B or E get a light-gray row with empty
                    // resistance and voltage cells. All other zones get those two cells linked to
                    // the expander's zone diagnostics items.
                    if ((detectorSource == tagDetectorSourceType.W.ToString())
                        || (detectorSource == tagDetectorSourceType.B.ToString())
                        || (detectorSource == tagDetectorSourceType.E.ToString()))
                    {
                        // Gray line
                        subItemZone.BackColor = Color.LightGray;
                        // All four cells of the row are colored, including the blank ones, so the
                        // whole line reads as gray.
                        subItemZoneType.BackColor = Color.LightGray;
                        subItemZoneResistance.BackColor = Color.LightGray;
                        subItemZoneVoltage.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // Replaces the blank placeholder with a linked sub item for column 2.
                        subItemZoneResistance =
                            Linkage(3, i, 2,
                                _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                        subItemZoneVoltage =
                            Linkage(3, i, 3,
                                _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    }
                    // Cells are added in column order (number, label, resistance, voltage) to
                    // match the list view's columns.
                    item.SubItems.Add(subItemZone);
                    item.SubItems.Add(subItemZoneType);
                    item.SubItems.Add(subItemZoneResistance);
                    item.SubItems.Add(subItemZoneVoltage);
                    glListViewZonesOnZoneExpander.Items.Add(item);
                }
                // Called once after the loop, with the expander number rather than a zone number.
                ConvertItemsValueToDecimalZoneExpander(zoneExpanderNumber);
            }
            catch (Exception exc)
            {
                // Any failure while building rows is logged here, and rows added before the
                // failure stay in the list.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns how many zones an expander carries, based on its stored type text. Only the part
        /// before the first comma is parsed, case-insensitively, as a tagZoneExpanderType. NZE08
        /// gives 8, while NZE16 or any other member gives CHARGE_CURRENT_LUM8_MAX. There is no try
        /// here, so text that names no member makes Enum.Parse throw into the caller's catch.
        /// </summary>
        private int GetNumberZonesOnExpander(int zoneExpanderNumber)
        {
            string str = _screenBankStorage.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(zoneExpanderNumber))
                .Value.ToString();
            // For a value such as "NZE16,x", right is 5 and str becomes "NZE16". Without a comma,
            // the whole text is parsed.
            int right = str.IndexOf(',');
            if (right >= 0)
            {
                str = str.Substring(0, right);
            }
            // Every branch below assigns result, so the initial 0 is never returned.
            int result = 0;
            object value = Enum.Parse(typeof(tagZoneExpanderType), str, true);

            if ((tagZoneExpanderType)value == tagZoneExpanderType.NZE08)
            {
                result = 8;
            }
            else if ((tagZoneExpanderType)value == tagZoneExpanderType.NZE16)
            {
                result = CHARGE_CURRENT_LUM8_MAX;
            }
            else
            {
                result = CHARGE_CURRENT_LUM8_MAX;
            }
            return result;
        }

        /// <summary>
        /// Overload that shows fresh readings from a Bundle for the selected power supply. Readings
        /// come from the bundle, but the bell flag still comes from _screenBankStorage. Unlike the
        /// parameterless version, it does not link the label and does not move or hide any control,
        /// so the layout stays as that version last left it.
        /// </summary>
        private void PopulateTestPowerSupply(Bundle bundle)
        {

            try
            {

                // Uses the same id combo as the parameterless version, so the bundle is read for
                // whichever supply is selected when this runs.
                int powerSupplyNumber = (int) ((DropDownItem) comboBoxBusDevicePowerSupplyId.SelectedItem).Value;
                Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage,
                    bundle.GetItem(
                        VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber)));
                Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage,
                    bundle.GetItem(
                        VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber)));
                Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad,
                    bundle.GetItem(
                        VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber)));

                // Parsed the same way as in the parameterless version, with the same
                // FormatException on text other than "True" or "False".
                bool bellSelect = Convert.ToBoolean(
                    _screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(powerSupplyNumber)).Value.ToString()
                        .Trim());
                // When the flag is false, the bell-load box is not relinked and keeps whatever
                // item it was linked to before.
                if (bellSelect)
                {
                    Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad,
                    bundle.GetItem(
                        VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber)));
                }

                Linkage(rangedTextBoxBusDevicePowerSupplyVersion,
                    bundle.GetItem(
                        VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyNumber)));
                // Run after the bundle readings are linked, with the same supply number.
                ConvertItemsValueToDecimalPowerSupply(powerSupplyNumber);
            }
            catch (Exception exc)
            {
                // Logged and swallowed, so a bad bundle or flag leaves some controls showing
                // stored values and others showing bundle values.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

		/// <summary>
		/// Fills glListViewBusDetector with one row per reading for the selected bus detector,
		/// taking row captions from parametersCountEachBusDetector and values from the bundle.
		/// parameterIndex is both the row index and the caption index. It is post-incremented after
		/// each row, so rows and captions stay in step.
		/// </summary>
		private void PopulateTestBusDetector(Bundle bundle)
		{
            try
            {
                // The selected DropDownItem's Value is unboxed to int; a null selection throws
                // before the list view is cleared.
                int busDetectorNumber = (int) ((DropDownItem) comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

                // The caption list gives one entry per row, in this order: label, channel, supply
                // voltage, the type-specific readings, then version.
                List<string> parametersEachBusDetector = parametersCountEachBusDetector(busDetectorNumber);

                // Cleared before the empty check, so a detector with no captions ends with an
                // empty list view rather than the previous detector's rows.
                glListViewBusDetector.Items.Clear();

                if (parametersEachBusDetector.Count == 0)
                {
                    return;
                }

                int parameterIndex = 0;
                // The detector type text from _screenAssistant is parsed as
                // tagDetectorTypeSerialNumber. Text that matches no member throws and is logged,
                // and the list view stays empty because it was cleared above.
                var busDetectorType =
                    _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(
                        VariantNames.Zone.GetDetectorType(busDetectorNumber)));
                tagDetectorTypeSerialNumber detectorType =
                    (tagDetectorTypeSerialNumber) Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);
                // Label and channel rows go through SetItemsToBusDetectorGlListView with variant
                // names. Every later row goes through the FromBundle variant with items taken from
                // the bundle.
                SetItemsToBusDetectorGlListView(parameterIndex,
                    VariantNames.Zone.GetLabel(busDetectorNumber), parametersEachBusDetector[parameterIndex++]);
                SetItemsToBusDetectorGlListView(parameterIndex,
                    VariantNames.Zone.GetChannel(busDetectorNumber), parametersEachBusDetector[parameterIndex++]);
                
                //Populate List View
               SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                    bundle.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber)),
                    parametersEachBusDetector[parameterIndex++]);
                // Cases add 4 readings for iQUG2, BQUG2, ILun3, iDTG2 and BDTG2; 5 for iDTG3,
                // BDTG3, iQUG3 and BQUG3; 6 for OPR12; 8 for ODT15, ODT50 and WatIN; 11 for DT107;
                // and 3 for SEISM. With the three rows before and the version row after, the
                // caption list needs at least that count plus four entries, for example 15 for
                // DT107. Otherwise indexing throws and the remaining rows are lost.
                switch (detectorType)
                {
                    // Empty stacked case labels fall through to the ILun3 body, so all three types
                    // show Pir1 and Pir2 level and noise in indices 3 to 6.
                    case tagDetectorTypeSerialNumber.iQUG2:

                    case tagDetectorTypeSerialNumber.BQUG2:

                    case tagDetectorTypeSerialNumber.ILun3:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // ODT15, ODT50 and WatIN share one body: two Pir level-and-noise pairs, then
                    // two Mm pairs, filling indices 3 to 10.
                    case tagDetectorTypeSerialNumber.ODT15:

                    case tagDetectorTypeSerialNumber.ODT50:

                    case tagDetectorTypeSerialNumber.WatIN:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // DT107 alone shows three Pir pairs, one Mm pair and three Am signals, so its
                    // version row lands at index 14.
                    case tagDetectorTypeSerialNumber.DT107:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // iDTG3 and BDTG3 show one Pir pair, one Mm pair and the Am1 signal.
                    case tagDetectorTypeSerialNumber.iDTG3:

                    case tagDetectorTypeSerialNumber.BDTG3:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // iQUG3 and BQUG3 show two Pir pairs and the Am1 signal.
                    case tagDetectorTypeSerialNumber.iQUG3:

                    case tagDetectorTypeSerialNumber.BQUG3:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // iDTG2 and BDTG2 show one Pir pair and one Mm pair, with no Am signal.
                    case tagDetectorTypeSerialNumber.iDTG2:
                    case tagDetectorTypeSerialNumber.BDTG2:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // OPR12 shows one Pir pair followed by two Mm pairs.
                    case tagDetectorTypeSerialNumber.OPR12:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // SEISM has no Pir or Mm readings; it shows temperature, signal voltage and
                    // noise level instead.
                    case tagDetectorTypeSerialNumber.SEISM:
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                            bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)),
                            parametersEachBusDetector[parameterIndex++]);
                        break;

                    // An unlisted type is logged by name and adds no type-specific rows, but the
                    // version row below is still added, at index 3.
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(
                            $"Bus detector type {busDetectorType} is not legal",
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }

                // Always the last row, added after whichever case ran, using the index that case
                // left behind.
                SetItemsToBusDetectorGlListViewFromBundle(parameterIndex,
                    bundle.GetItem(VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber)),
                    parametersEachBusDetector[parameterIndex++]);

            }
            catch (Exception exc)
            {
                // A failure in any row stops the method, and rows added before it stay in the
                // list.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

		}

		#region Using PopulateTestItemsWithDataFromBundle
        /// <summary>
        /// Shows the panel matching the chosen accessory type and hides the others. The
        /// DropDownItem's Value is unboxed to int and cast to DiagnosticBusDeviceAccessories.
        /// panelBusScan is hidden in every listed case, and a value with no case leaves every panel
        /// as it was.
        /// </summary>
        private void comboBoxBusDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The double cast means Value must be a boxed int; any other type throws and is
                // logged, and no panel changes.
                switch ((AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories) (int) ((DropDownItem) comboBoxBusDeviceType.SelectedItem).Value)
                {
                    case AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories.BusDetector:
                        panelBusDetector.Visible = true;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;

                    case AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories.ZoneExpander:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = true;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;

                    case AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories.Siren:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = true;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;

                    case AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories.PowerSupply:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = true;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;
                    case AccessoriesRegularExpressionProsys.DiagnosticBusDeviceAccessories.Lrt:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = true;
                        break;
                }

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Reloads the siren panel each time a different siren is selected; this handler has no
        /// catch of its own.
        /// </summary>
        private void comboBoxBusDeviceSirenId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestSiren();
        }

        /// <summary>
        /// Reloads the power-supply panel from storage on each new selection.
        /// PopulateTestPowerSupply logs its own exceptions, so none reach the form.
        /// </summary>
        private void comboBoxBusDevicePowerSupplyId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestPowerSupply();
        }
        #endregion

		#region Diagnostic like BundleArrived operations

        /// <summary>
        /// Starts a siren diagnostic for the selected address and, once the operation reports it
        /// has finished, sends the siren bundle. An address of 0 or below does nothing at all.
        /// </summary>
        private void buttonOrangeTestBusDeviceSiren_Click(object sender, EventArgs e)
        {
            try
            {

                // FireRequestExecuteEvent takes a list of arguments, so the single args object is
                // wrapped in one.
                List<object> diagnosticOperationArguments = new List<object>();
                int sirenAddress = (int) ((DropDownItem) comboBoxBusDeviceSirenId.SelectedItem).Value;
                if (sirenAddress > 0)
                {

                    // The args carry the device address and the variant name of the
                    // start-diagnostic item for sirens.
                    BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(sirenAddress, VariantNames.Diagnostics.SirenStartDiagnostic);
                    diagnosticOperationArguments.Add(busAccessoriesDiagnosticArgs);
                    // The request is fired before the progress window opens, and ShowDialog then
                    // blocks this handler until that window closes.
                    FireRequestExecuteEvent(tagOperationType.SirenDiagnostic, diagnosticOperationArguments);
                    ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, string.Empty);
                    DialogResult result = executingOperationsWindow.ShowDialog();
                    // Disposed as soon as ShowDialog returns, because a form shown modally is not
                    // disposed when it closes.
                    executingOperationsWindow.Dispose();

                    // On Cancel, a Cancel operation is fired with no arguments and the user is
                    // told. This handler then returns, skipping the finished check.
                    if (result == DialogResult.Cancel)
                    {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        // It is OK
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The flag is cleared before sending, so a later test starts with it false and
                    // only a new completion can trigger another send.
                    if (BusAccessoriesDiagnosticFinished)
                    {
                        BusAccessoriesDiagnosticFinished = false;
                        SendSirenBundle(sirenAddress);
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }
        /// <summary>
        /// Power-supply counterpart of the siren test. It has no address check, and after a cancel
        /// it still goes on to test BusAccessoriesDiagnosticFinished.
        /// </summary>
        private void buttonOrangeTestBusDevicePowerSupply_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> diagnosticOperationArguments = new List<object>();
                // Same unboxing as in PopulateTestPowerSupply; a null selection throws and is
                // logged before any request is fired.
                int powerSupplyAddress = (int)((DropDownItem)comboBoxBusDevicePowerSupplyId.SelectedItem).Value;
                
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(powerSupplyAddress, VariantNames.Diagnostics.PowerSupplyStartDiagnostic);
                diagnosticOperationArguments.Add(busAccessoriesDiagnosticArgs); 
                // Fired with PowerSupplyDiagnostic, so the operation type matches the
                // start-diagnostic variant name in the args.
                FireRequestExecuteEvent(tagOperationType.PowerSupplyDiagnostic, diagnosticOperationArguments);
                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, string.Empty);
                DialogResult result = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                // Cancel here fires a Cancel operation and shows the message, then falls through
                // to the flag check below.
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    // It is OK
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Cleared before SendPowerSupplyBundle, so the send happens once per completed
                // run.
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    SendPowerSupplyBundle(powerSupplyAddress);
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Zone-expander counterpart. It reads the address from the combo's Text and also sends the
        /// expander's stored type along with the request.
        /// </summary>
        private void buttonOrangeBusDeviceZoneExpander_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> diagnosticOperationArguments = new List<object>();
                // Convert.ToInt32 throws on non-numeric text, and the catch logs it before any
                // request is fired.
                int zoneExpanderAddress = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);

                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(zoneExpanderAddress, VariantNames.Diagnostics.ZoneExpanderStartDiagnostic);
                
                // Appends the expander's stored type item to the args' list, so the operation
                // receives it together with the address.
                busAccessoriesDiagnosticArgs.list.Add(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(zoneExpanderAddress)));
                
                diagnosticOperationArguments.Add(busAccessoriesDiagnosticArgs);
                // Fired with ZoneExpanderDiagnostic, matching the start-diagnostic variant name in
                // the args.
                FireRequestExecuteEvent(tagOperationType.ZoneExpanderDiagnostic, diagnosticOperationArguments);
                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, string.Empty);
                DialogResult result = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();

                // As in the power-supply handler, a cancel does not return, so the flag check
                // still runs.
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    // It is OK
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // The flag is cleared before SendZoneExpanderBundle, with the same address that
                // was used for the request.
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    SendZoneExpanderBundle(zoneExpanderAddress);
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Bus-detector counterpart: same request, wait, cancel and flag sequence, using the
        /// detector's address.
        /// </summary>
        private void buttonOrangeTestBusDeviceBusDetector_Click(object sender, EventArgs e)
        {

            try
            {
                List<object> diagnosticOperationArguments = new List<object>();
                // The address comes from the selected DropDownItem, the same source
                // PopulateTestBusDetector reads when it fills the list.
                int busDetectorAddress = (int) ((DropDownItem) comboBoxBusDeviceBusDetectorId.SelectedItem).Value;
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(busDetectorAddress, VariantNames.Diagnostics.BusDetectorStartDiagnostic);
                diagnosticOperationArguments.Add(busAccessoriesDiagnosticArgs);
                // Fired with BusDetectorDiagnostic, matching BusDetectorStartDiagnostic in the
                // args.
                FireRequestExecuteEvent(tagOperationType.BusDetectorDiagnostic, diagnosticOperationArguments);
                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, string.Empty);
                DialogResult result = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    // It is OK
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Cleared before SendBusDetectorBundle, so only a new completion triggers another
                // send.
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    SendBusDetectorBundle(busDetectorAddress);
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }




        #endregion
	}
}
