/*
 * Bus-device diagnostics for the DiagnisticsWindow form. The Populate methods fill the zone
 * expander, power supply and bus detector panels, reading from _screenBankStorage or from a Bundle
 * passed in, and bind each value to a control through the Linkage or SetItemsToBusDetector
 * helpers. The device-type combo handler shows one panel at a time. Each test button builds a list
 * of BusAccessoriesDiagnosticArgs, raises FireRequestExecuteEvent with an operation type, and
 * blocks on a modal ExecutingOperationsWindow. Results are sent on with the matching Send...Bundle
 * method only when the shared BusAccessoriesDiagnosticFinished flag is set, and the button resets
 * that flag first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using LightSys.AccessoriesRegularExpression;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Load
        /// <summary>
        /// Rebuilds the zone expander panel for the expander number typed or chosen in the combo.
        /// It looks up the first free zone number for that expander and binds the aux voltage and
        /// version boxes. It then adds exactly eight rows, one per zone starting at that number.
        /// For example, a stored first zone of 8 makes i run from 8 to 15, so the rows show zones 9
        /// to 16. Zones wired through the bus get grayed cells instead of measured values.
        /// </summary>
        private void PopulateTestZoneExpander()
        {
            try
            {
                // The id comes from the combo's Text, not its SelectedItem. Text that is not a
                // whole number throws FormatException, and the catch below only logs it.
                int busDeviceId = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);

                // The stored value is turned into text and then parsed again, so any storage type
                // that prints as an integer is accepted.
                int firstZoneOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(busDeviceId)).Value.ToString());

                // The condition holds only when the value is 0. In that case the error is logged
                // and the method returns before Clear runs, so the list view keeps the rows of the
                // expander shown before.
                if (firstZoneOnZoneExp == 0 && (firstZoneOnZoneExp >= 0 && firstZoneOnZoneExp < 8))
                {
                    _ralnotixLoggingClass.ApplLog.Error("Invalid first zone on zone expander. firstZoneOnZoneExp =  " + firstZoneOnZoneExp, FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }

                //Display zones on the board

                Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(busDeviceId)));
                // Both text boxes are bound from _screenBankStorage, unlike the power supply and
                // bus detector panels, which read their measured values from a Bundle.
                Linkage(rangedTextBoxBusDeviceZoneExpanderVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(busDeviceId)));

                // Used only to format the one-based zone number shown in the first column.
                SerializeTypeConvert sc = new SerializeTypeConvert();

                // Cleared here so that each refresh shows exactly the eight rows added below, not
                // rows added on top of earlier ones.
                glListViewZonesOnZoneExpander.Items.Clear();

                for (int i = firstZoneOnZoneExp; i < firstZoneOnZoneExp + 8; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem sub1 = new GLVSubItem(sc.ToString(i + 1));
                    // The first argument is 3 in every Linkage call of this loop. i is the
                    // zero-based zone index, not the row index. The third argument is the position
                    // the subitem takes in SubItems, counted after the zone number: label at 1,
                    // resistance at 2, voltage at 3.
                    GLVSubItem sub3 = Linkage(3, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));


                    // These start empty and unbound. They stay that way for bus-sourced zones, so
                    // every row still has four cells.
                    GLVSubItem sub4 = new GLVSubItem();
                    GLVSubItem sub5 = new GLVSubItem();
                    // The source is compared by its enum member name. A stored value that matches
                    // none of W, B or E takes the measuring branch.
                    string st = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)).Value.ToString();

                    // if the zone detector is the bus we cannot measure those value from zone expander
                    if (st == tagDetectorSourceType.W.ToString() || st == tagDetectorSourceType.B.ToString() || st == tagDetectorSourceType.E.ToString())
                    {
                        // All four cells of the row are grayed, including the number and label.
                        // This marks the zone as one whose values the expander does not measure.
                        sub1.BackColor = Color.LightGray;
                        sub3.BackColor = Color.LightGray;
                        sub4.BackColor = Color.LightGray;
                        sub5.BackColor = Color.LightGray;
                    }
                    else //  if not, we need to send all those value
                    {
                        // The empty placeholders are replaced here by cells bound to the measured
                        // resistance and voltage of zone i + 1, at positions 2 and 3.
                        sub4 = Linkage(3, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                        sub5 = Linkage(3, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    }

                    // The order of these Add calls fixes the column order: number, label,
                    // resistance, voltage. It must match the positions passed to Linkage above.
                    item.SubItems.Add(sub1);
                    item.SubItems.Add(sub3);
                    item.SubItems.Add(sub4);
                    item.SubItems.Add(sub5);

                    glListViewZonesOnZoneExpander.Items.Add(item);
                }
                // Runs only after all eight rows exist, so the conversion sees the full list for
                // this expander.
                ConvertItemsValueToDecimalZoneExpander(busDeviceId);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Binds the power supply readings taken from the given bundle. The bell setting is the one
        /// value read from _screenBankStorage, because it decides whether the bell load is shown at
        /// all.
        /// </summary>
        private void PopulateTestPowerSupply(Bundle bundle)
        {
            try
            {
                // SelectedItem must be a DropDownItem whose Value boxes an int. With no selection,
                // the cast throws NullReferenceException, which is logged below.
                int busDeviceId = (int)((DropDownItem)comboBoxBusDevicePowerSupplyId.SelectedItem).Value;

                Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(busDeviceId)));
                Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(busDeviceId)));
                Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(busDeviceId)));

                // The stored text is trimmed and parsed as a boolean, so only "True" or "False" in
                // any case works. Any other text throws here, and the version box below is then
                // left unbound. When the setting is false, the bell load box is not rebound and
                // keeps whatever it showed before.
                if (Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(busDeviceId)).Value.ToString().Trim()))
                {
                    Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(busDeviceId)));
                }

                Linkage(rangedTextBoxBusDevicePowerSupplyVersion, bundle.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(busDeviceId)));

                // Runs only after all boxes for this id are bound.
                ConvertItemsValueToDecimalPowerSupply(busDeviceId);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Lists the diagnostic readings of one bus detector, one row per reading, in a fixed
        /// order. The order is: label, device id on expander, supply voltage, the readings for the
        /// detector's type, then version. Row names come from parametersCountEachBusDetector by
        /// position. Each row uses the next name in that list, so the list must have at least as
        /// many entries as rows written for the type. A shorter list throws
        /// ArgumentOutOfRangeException, which is only logged and leaves a partial list on screen.
        /// </summary>
        private void PopulateTestBusDetector(Bundle bundle)
        {
            try
            {
                int busDeviceId = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

                // The entry at index n is passed with row n, so the order of this list must follow
                // the row order written below.
                List<string> parametersCountOnBD = parametersCountEachBusDetector(busDeviceId);


                glListViewBusDetector.Items.Clear();

                // An empty name list leaves the view cleared and adds no rows. The check runs
                // after Clear, so old rows never survive.
                if (parametersCountOnBD.Count == 0)
                {
                    return;
                }

                int parametersOnBdCount = 0;

                // The detector type is read from zone configuration keyed by the bus device id,
                // not from the bundle.
                string detectorType = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDeviceId)).Value.ToString();

                // Enum.Parse is case-sensitive. An unknown name throws ArgumentException, caught
                // below, and leaves the view empty because it was cleared already.
                tagDetectorTypeSerialNumber detector = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), detectorType);

                // Arguments are evaluated left to right, so the row index is read before the
                // increment inside the indexer. The first call passes row 0 with
                // parametersCountOnBD[0] and leaves the counter at 1. The first two rows are built
                // from configuration variant names. From supply voltage on, rows take their values
                // from the bundle.
                SetItemsToBusDetectorGlListView(parametersOnBdCount, VariantNames.Zone.GetLabel(busDeviceId),
                    parametersCountOnBD[parametersOnBdCount++]);

                SetItemsToBusDetectorGlListView(parametersOnBdCount, VariantNames.Zone.GetDeviceIdOnExpander(busDeviceId),
                    parametersCountOnBD[parametersOnBdCount++]);

                SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDeviceId)),
                    parametersCountOnBD[parametersOnBdCount++]);

                // Rows written per type, counting the three common rows and the version row:
                // iQUG2, BQUG2 and ILun3 give 8; ODT15, ODT50 and WatIN give 12; DT107 gives 15;
                // iDTG3 and BDTG3 give 9; iQUG3 and BQUG3 give 9; iDTG2 and BDTG2 give 8; OPR12
                // gives 10; SEISM gives 7. Any other type gives 4.
                switch (detector)
                {
                    // Two channels with level and noise each: rows 3 to 6.
                    case tagDetectorTypeSerialNumber.iQUG2:
                    case tagDetectorTypeSerialNumber.BQUG2:
                    case tagDetectorTypeSerialNumber.ILun3:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);
                        break;

                    // Two PIR-style channels and two Mm channels, each with level and noise: rows
                    // 3 to 10.
                    case tagDetectorTypeSerialNumber.ODT15:
                    case tagDetectorTypeSerialNumber.ODT50: //glass break parameters are the same 
                    case tagDetectorTypeSerialNumber.WatIN:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        break;

                    // Three PIR-style channels and one Mm channel with level and noise, then three
                    // Am signals: rows 3 to 13. This is the longest layout, so it needs the most
                    // entries in the name list.
                    case tagDetectorTypeSerialNumber.DT107:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);
                        break;

                    // One PIR-style level and noise, one Mm level and noise, then one Am signal:
                    // rows 3 to 7.
                    case tagDetectorTypeSerialNumber.iDTG3:
                    case tagDetectorTypeSerialNumber.BDTG3:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        break;

                    // Two PIR-style channels with level and noise, then one Am signal: rows 3 to
                    // 7.
                    case tagDetectorTypeSerialNumber.iQUG3:
                    case tagDetectorTypeSerialNumber.BQUG3:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);
                        break;

                    // Same four rows as the first half of the iDTG3 layout, without the Am signal.
                    case tagDetectorTypeSerialNumber.iDTG2:
                    case tagDetectorTypeSerialNumber.BDTG2: //glass break parameters are the same 
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);
                        break;

                    // One PIR-style channel and two Mm channels, each with level and noise: rows 3
                    // to 8.
                    case tagDetectorTypeSerialNumber.OPR12:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        break;

                    // Seismic readings take the place of the level and noise pairs: temperature,
                    // signal voltage and noise level at rows 3 to 5.
                    case tagDetectorTypeSerialNumber.SEISM:
                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDeviceId)),
                            parametersCountOnBD[parametersOnBdCount++]);

                        break;
                    // An unknown type is logged, but the method goes on. The list then holds only
                    // the three common rows plus the version row below.
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(String.Format("Bus detector type {0} is not legal", detectorType),
                            FunctionName(MethodInfo.GetCurrentMethod().Name));
                        break;
                }

                // The version is always the last row. Its index is the count of rows before it,
                // for example 6 for SEISM or 14 for DT107.
                SetItemsToBusDetectorGlListViewFromBundle(parametersOnBdCount, bundle.GetItem(VariantNames.Diagnostics.BusDetectorVersion(busDeviceId)),
                    parametersCountOnBD[parametersOnBdCount++]);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the panel of the chosen device type and hides the others. Each case sets all six
        /// panels, so exactly one is visible after any listed value. panelBusScan is hidden in
        /// every case shown. A value no case lists leaves all panels as they were.
        /// </summary>
        private void comboBoxBusDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected item's Value is unboxed to int and then cast to the enum. A missing
                // selection or a non-int Value throws and is logged below.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories cob = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories)(int)((DropDownItem)comboBoxBusDeviceType.SelectedItem).Value;

                switch (cob)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.BusDetector:
                        panelBusDetector.Visible = true;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.ZoneExpander:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = true;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Siren:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = true;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.PowerSupply:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = true;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = false;
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Lrt:
                        panelBusDetector.Visible = false;
                        panelZoneExpander.Visible = false;
                        panelSiren.Visible = false;
                        panelPowerSupply.Visible = false;
                        panelBusScan.Visible = false;
                        panelLRT.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void comboBoxBusDeviceSirenId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the siren panel each time a different siren id is chosen.
            PopulateTestSiren();
        }

        private void comboBoxBusDevicePowerSupplyId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calls the overload without arguments, not the bundle version above.
            PopulateTestPowerSupply();
        }


        #endregion

        #region Events
        /// <summary>
        /// Starts a siren test and, when it reports completion, sends the siren results on. Unlike
        /// the other test buttons, it does nothing for an id of 0 or less. It also returns right
        /// after a cancel, without checking the finished flag.
        /// </summary>
        private void buttonOrangeTestBusDeviceSiren_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> list = new List<object>();
                int sirenNumber = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;
                // Ids of 0 or less raise no request and open no dialog.
                if (sirenNumber > 0)
                {

                    BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(sirenNumber, VariantNames.Diagnostics.SirenStartDiagnostic);
                    list.Add(temp);
                    // The request is raised before the dialog opens. ShowDialog then blocks this
                    // handler until the operation window closes.
                    FireRequestExecuteEvent(tagOperationType.SirenDiagnostic, list);
                    ExecutingOperationsWindow executingOperations = new ExecutingOperationsWindow(this, "");
                    DialogResult result = executingOperations.ShowDialog();
                    // Forms shown with ShowDialog are not disposed when they close, so it is
                    // disposed here.
                    executingOperations.Dispose();
                    if (result == DialogResult.Cancel)
                    {
                        // The cancel request carries no argument list.
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The flag is cleared before the bundle is sent, so a later test starts from
                    // false and cannot read a stale result.
                    if (BusAccessoriesDiagnosticFinished)
                    {
                        BusAccessoriesDiagnosticFinished = false;
                        SendSirenBundle(sirenNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Starts a power supply test for the selected id. No lower bound is checked here. After a
        /// cancel it still goes on to test the finished flag, so results are sent if the flag was
        /// set.
        /// </summary>
        private void buttonOrangeTestBusDevicePowerSupply_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> list = new List<object>();
                int powerSupplyNumber = (int)((DropDownItem)comboBoxBusDevicePowerSupplyId.SelectedItem).Value;
                
                // The id and the start-diagnostic variant are sent as the only argument of the
                // request.
                BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(powerSupplyNumber, VariantNames.Diagnostics.PowerSupplyStartDiagnostic);
                list.Add(temp);
                FireRequestExecuteEvent(tagOperationType.PowerSupplyDiagnostic, list);
                ExecutingOperationsWindow executingOperations = new ExecutingOperationsWindow(this, "");
                DialogResult result = executingOperations.ShowDialog();
                executingOperations.Dispose();
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                //get the operation values 
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    // Sends the power supply readings for the id captured before the dialog
                    // opened, not for whatever the combo shows now.
                    SendPowerSupplyBundle(powerSupplyNumber);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Starts a zone expander test. As in PopulateTestZoneExpander, the expander number is
        /// parsed from the combo Text rather than from SelectedItem.
        /// </summary>
        private void buttonOrangeBusDeviceZoneExpander_Click(object sender, EventArgs e)
        {

            try
            {
                List<object> list = new List<object>();
                // Non-numeric text throws FormatException before any request is raised, and the
                // catch below logs it.
                int zoneExpanderNumber = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);

                BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(zoneExpanderNumber, VariantNames.Diagnostics.ZoneExpanderStartDiagnostic);
                list.Add(temp);
                FireRequestExecuteEvent(tagOperationType.ZoneExpanderDiagnostic, list);

                ExecutingOperationsWindow executingOperations = new ExecutingOperationsWindow(this, "");
                DialogResult result = executingOperations.ShowDialog();
                executingOperations.Dispose();
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //get the operation values 
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    // The number parsed before the dialog is reused, so a change to the combo
                    // while the dialog is open does not change which expander's results are sent.
                    SendZoneExpanderBundle(zoneExpanderNumber);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }


        /// <summary>
        /// Starts a bus detector test for the selected id. It follows the same request, dialog,
        /// cancel and flag sequence as the power supply button.
        /// </summary>
        private void buttonOrangeTestBusDeviceBusDetector_Click(object sender, EventArgs e)
        {

            try
            {
                List<object> list = new List<object>();
                int busDetectorNumber = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

                BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(busDetectorNumber, VariantNames.Diagnostics.BusDetectorStartDiagnostic);
                list.Add(temp);
                FireRequestExecuteEvent(tagOperationType.BusDetectorDiagnostic, list);

                ExecutingOperationsWindow executingOperations = new ExecutingOperationsWindow(this, "");
                DialogResult result = executingOperations.ShowDialog();
                executingOperations.Dispose();
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //get the operation values 
                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    // Results are sent for the detector id read before the dialog opened.
                    SendBusDetectorBundle(busDetectorNumber);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Runs the bus test. The request holds two commands for device 0 in one list: a
        /// programming start with value "1" first, then the bus test start. A cancel sends the
        /// cancel request, shows the warning and sends the programming stop. Completion sends the
        /// bus test bundle. A run that ends without completion and without cancel also sends the
        /// programming stop.
        /// </summary>
        private void buttonOrangeTestBusTest_Click(object sender, EventArgs e)
        {

            try
            {
                List<object> list = new List<object>();
                // Id 0 is used because these commands apply to the whole bus, not to one device.
                // The start command goes first in the list, ahead of the diagnostic start.
                BusAccessoriesDiagnosticArgs progStart = new BusAccessoriesDiagnosticArgs(0, PROG_START_COMMAND, "1");
                list.Add(progStart);

                BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusTestStartDiagnostic);
                list.Add(temp);

                // Both commands travel in one request under the bus test operation type.
                FireRequestExecuteEvent(tagOperationType.BusTestDiagnostic, list);

                ExecutingOperationsWindow executingOperations = new ExecutingOperationsWindow(this, "");
                DialogResult result = executingOperations.ShowDialog();
                executingOperations.Dispose();
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    // After the warning, the programming stop is also sent.
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //exit from installation 
                    ExitFromInstallation(tagOperationType.BusTestDiagnostic);
                }

                //get the operation values 
                if (BusAccessoriesDiagnosticFinished)
                {
                    // The flag is cleared before sending so that a later bus test does not read
                    // this run's completion.
                    BusAccessoriesDiagnosticFinished = false;
                    // This runs even after a cancel if the flag was set. The else branch below
                    // then does not run, so the stop command is sent at most once per click.
                    SendBusTestBundle();
                }
                else if (result != DialogResult.Cancel)
                {//exit from installation 
                    // When the test did not report completion and was not cancelled (the cancel above
                    // has left already), programming mode is left as well.
                    ExitFromInstallation(tagOperationType.BusTestDiagnostic);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// exit from installation without holding the panel in the installation mode 
        /// </summary>
        /// <param name="operation"></param>
        private void ExitFromInstallation(tagOperationType operation)
        {
            // Sends a single programming stop command with value "2" for device 0. It goes under
            // the operation type the caller passes in, so the bus test uses its own type here, not
            // a separate one.
            try
            {
                List<object> list = new List<object>();
                BusAccessoriesDiagnosticArgs temp = new BusAccessoriesDiagnosticArgs(0, PROG_STOP_COMMAND, "2");
                list.Add(temp);
                // Unlike the test buttons, no dialog is shown and no finished flag is checked, so
                // the caller does not wait for the stop to complete.
                FireRequestExecuteEvent(operation, list);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a caller's cancel path still finishes and shows its
                // warning.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion
    }



}
