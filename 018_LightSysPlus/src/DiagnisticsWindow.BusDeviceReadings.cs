/*
 * Fills the bus-device diagnostics panels of the diagnostics window for sirens, zone expanders,
 * bus zone expanders, power supplies, door openers and output expanders. Each Populate method
 * reads the device id from its combo box and links each text box or list cell to a variant item
 * through Linkage. The sources differ by overload: methods with no argument read from
 * _screenBankStorage, while the Bundle overloads take readings from the given bundle and still
 * take labels and device type from storage. Each method ends with the matching
 * ConvertItemsValueToDecimal call for the same id. Any exception is logged and the method stops,
 * so a panel may be left only partly filled.
 */
using GlacialComponents.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;

namespace LightSysPlus
{
    /// <summary>
    /// Diagnostics Window
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Links every siren field to storage items keyed by the selected siren id, then uses the
        /// siren type to set lamp-current visibility, the version field's position and the caption
        /// texts.
        /// </summary>
        private void PopulateTestSiren()
        {
            try
            {
                // A null SelectedItem or a Value that is not a boxed int throws here; the catch
                // below logs it and no field is linked.
                int sirenId = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;

                // Siren type
                this.Linkage(rangedTextBoxBusDeviceSirenType, _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));

                // Siren Label
                this.Linkage(rangedTextBoxBusDeviceSirenLabel, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(sirenId)));

                // Battery Voltage
                this.Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId)));

                // Battery Level
                this.Linkage(rangedTextBoxBusDeviceSirenBatteryLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId)));

                // Auxiliary Voltage
                this.Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId)));

                // Bell Current
                this.Linkage(rangedTextBoxBusDeviceSirenBellCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenId)));

                // Charge Current
                this.Linkage(rangedTextBoxBusDeviceSirenChargeCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenId)));

                //Lamp Current
                this.Linkage(rangedTextBoxBusDeviceSirenLampCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenId)));

                //Get Siren Type
                string sirenType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));

                //If the device is Siren SIRN2 or LUM8
                if (sirenType == SIREN_SIRN2_TYPE || sirenType == SIREN_LUM8_TYPE)
                {
                    // The version box and label go back to their saved locations, which undoes the
                    // shifted layout a previous SIRN selection may have left.
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                //If the device is Siren SIRN
                else
                {
                    // Hiding the lamp-current row and moving the version row into its slot leaves
                    // no empty gap in the panel.
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;
                    // In right-to-left layout the version label keeps its saved X and takes only
                    // the lamp label's Y. In left-to-right layout it takes the lamp label's whole
                    // location.
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = new Point(labelBusDeviceSirenVersionLocation.X, labelLampCurrent.Location.Y);
                    }
                    else
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = labelLampCurrent.Location;
                        
                    }
                }
                
                // Version
                this.Linkage(rangedTextBoxBusDeviceSirenVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenId)));

                // The caption groups differ from the lamp-visibility test above: SIRN2 shares
                // captions with SIRN but shows the lamp row like LUM8. Any other type string falls
                // through to the default captions.
                if (sirenType == SIREN_SIRN2_TYPE || sirenType == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                }
                else if (sirenType == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                }
                else
                {
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = Properties.Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = Properties.Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }
                // The conversion runs last, after every field has been linked, and uses the same
                // siren id.
                ConvertItemsValueToDecimalSiren(sirenId);
            }
            catch (Exception exc)
            {
                // Every failure in the steps above ends up here, and nothing after the failing
                // step runs.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Does the same as the storage-only overload but takes readings from the given Bundle. It
        /// also writes per-type Minimum and Maximum bounds onto the reading commands.
        /// </summary>
        private void PopulateTestSiren(Bundle Bundle)
        {
            try
            {
                int sirenId = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;

                // The commands are fetched before the bundle check below. Their bounds are changed
                // only in the SIRN/SIRN2 and LUM8 branches further down.
                Command batteryVoltage = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId));
                Command batteryLoad = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId));
                Command auxVoltage = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId));
                Command bellCurrent = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBellCurrent(sirenId));
                Command chargeCurrent = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenChargeCurrent(sirenId));

                // A bundle with no siren-type value stops the method before any field, layout or
                // range changes. If GetItem itself returns null, the resulting exception is caught
                // below instead.
                if(Bundle.GetItem(VariantNames.Sounders.GetTypes(sirenId)).Value == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Bundle.GetItem(Sounders.GetTypes({0})).Value == null",sirenId), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }

                // The siren type, like the type text box linked next, is read from
                // _screenBankStorage and not from the bundle. The bundle's type value is used only
                // for the null check above.
                string sirenType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));

                // Siren type
                this.Linkage(rangedTextBoxBusDeviceSirenType, _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));

                // Battery Voltage
                this.Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId)));

                // Battery Level
                this.Linkage(rangedTextBoxBusDeviceSirenBatteryLoad, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId)));

                // Auxiliary Voltage
                this.Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId)));

                // Bell Current
                this.Linkage(rangedTextBoxBusDeviceSirenBellCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenId)));

                // Charge Current
                this.Linkage(rangedTextBoxBusDeviceSirenChargeCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenId)));

                //Lamp Current
                this.Linkage(rangedTextBoxBusDeviceSirenLampCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenId)));

                //If the device is Siren SIRN2 or LUM8
                if (sirenType == SIREN_SIRN2_TYPE || sirenType == SIREN_LUM8_TYPE)
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                //If the device is Siren SIRN
                else
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = new Point(labelBusDeviceSirenVersionLocation.X, labelLampCurrent.Location.Y);
                    }
                    else
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = labelLampCurrent.Location;
                    }
                }

                // Version
                this.Linkage(rangedTextBoxBusDeviceSirenVersion, Bundle.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenId)));

                if (sirenType == SIREN_SIRN2_TYPE || sirenType == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;

                    // For SIRN and SIRN2, battery voltage and battery load get identical bounds.
                    // The literal maximum is reused for the auxiliary voltage, whose minimum comes
                    // from a named constant.
                    batteryVoltage.RegularExpression.Minimum = 110;
                    batteryVoltage.RegularExpression.Maximum = 147;

                    batteryLoad.RegularExpression.Minimum = 110;
                    batteryLoad.RegularExpression.Maximum = 147;

                    auxVoltage.RegularExpression.Minimum = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
                    auxVoltage.RegularExpression.Maximum = 147;

                    bellCurrent.RegularExpression.Minimum = BELL_CURRENT_SIRN_SIRN2_MIN;
                    bellCurrent.RegularExpression.Maximum = BELL_CURRENT_SIRN_SIRN2_MAX;

                    chargeCurrent.RegularExpression.Minimum = CHARGE_CURRENT_SIRN_SIRN2_MIN;
                    chargeCurrent.RegularExpression.Maximum = CHARGE_CURRENT_SIRN_SIRN2_MAX;
                }
                else if (sirenType == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                    // The LUM8 branch sets battery voltage and battery load to the same bounds as
                    // each other. Auxiliary voltage gets a literal minimum and a named-constant
                    // maximum.
                    batteryVoltage.RegularExpression.Minimum = 75;
                    batteryVoltage.RegularExpression.Maximum = 107;


                    batteryLoad.RegularExpression.Minimum = 75;
                    batteryLoad.RegularExpression.Maximum = 107;

                    auxVoltage.RegularExpression.Minimum = 110;
                    auxVoltage.RegularExpression.Maximum = AUXILIARY_VOLTAGE_LUM8_MAX;

                    bellCurrent.RegularExpression.Minimum = BELL_CURRENT_LUM8_MIN;
                    bellCurrent.RegularExpression.Maximum = BELL_CURRENT_LUM8_MAX;

                    chargeCurrent.RegularExpression.Minimum = CHARGE_CURRENT_LUM8_MIN;
                    chargeCurrent.RegularExpression.Maximum = CHARGE_CURRENT_LUM8_MAX;
                }
                else
                {
                    // For unknown types only the captions change. No bounds are written, so the
                    // commands keep the bounds they already had.
                    labelSirenBellCurrent.Text = Properties.Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = Properties.Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = Properties.Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = Properties.Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = Properties.Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = Properties.Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }
                ConvertItemsValueToDecimalSiren(sirenId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the zone list for the zone expander typed in the combo box, taking aux voltage,
        /// version and per-zone readings from the given Bundle. Zone labels and the first zone
        /// number come from storage.
        /// </summary>
        private void PopulateTestZoneExpander(Bundle Bundle)
        {
            try
            {
                // The id is parsed from the combo box text, not from a selected item. Non-numeric
                // text throws a FormatException, which is logged below.
                int zoneExpanderId = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);
                // The stored first-zone value is converted through its string form, so a null
                // Value or non-numeric text throws and stops the method.
                int firstZoneOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderId)).Value.ToString());

                //===============================================================
                //Zone Expander Aux Votage and Zone expander version
                //===============================================================
                this.Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderId)));
                this.Linkage(rangedTextBoxBusDeviceZoneExpanderVersion, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderId)));


                //===============================================================
                // Populate the zone list
                //===============================================================
                var serialize = new SerializeTypeConvert();
                // The list is cleared before it is rebuilt, so calling the method again replaces
                // the rows instead of appending to them.
                glListViewZonesOnZoneExpander.Items.Clear();
                int numberOfZones = GetNumberZonesOnExpander(zoneExpanderId);
                // i is a zero-based zone index. For example, with firstZoneOnZoneExp = 8 and
                // numberOfZones = 8, i runs from 8 to 15 and the rows show zones 9 to 16.
                for (int i = firstZoneOnZoneExp; i < firstZoneOnZoneExp + numberOfZones; i++)
                {
                    var newItem = new GLVItem();
                    // The shown zone number and every variant name below use i + 1, which is the
                    // one-based zone number.
                    GLVSubItem numberSubItem = new GLVSubItem(serialize.ToString(i + 1));
                    // Linkage is given the zone index i as the row argument, not the row's
                    // position in the list. Column 1 holds the description.
                    GLVSubItem descriptionSubItem = Linkage(LeadZonesOnZoneExpander, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1))); 
                    GLVSubItem resistanceSubItem = new GLVSubItem(); 
                    GLVSubItem voltageSubItem = new GLVSubItem();

                    // The channel that decides whether the row gets live readings comes from the
                    // bundle.
                    VariantItem zoneChannel = Bundle.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string detectorSource = _screenAssistant.GetDetectorSource(zoneChannel);
                    // Zones whose detector source is wireless, bus or expander get no resistance or voltage
                    // link. Their row is greyed, and blank sub-items stay so every row still has
                    // four cells in column order.
                    if (detectorSource == tagDetectorSourceType.W.ToString() || detectorSource == tagDetectorSourceType.B.ToString() || detectorSource == tagDetectorSourceType.E.ToString())
                    {
                        numberSubItem.BackColor = Color.LightGray;
                        descriptionSubItem.BackColor = Color.LightGray;
                        resistanceSubItem.BackColor = Color.LightGray;
                        voltageSubItem.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // Resistance and voltage are linked in columns 2 and 3 with the same row
                        // index i as the description.
                        resistanceSubItem = Linkage(LeadZonesOnZoneExpander, i, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                        voltageSubItem = Linkage(LeadZonesOnZoneExpander, i, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    }

                    // The sub-items are added in column order: number, description, resistance,
                    // voltage. Changing this order would put values under the wrong headers.
                    newItem.SubItems.Add(numberSubItem);
                    newItem.SubItems.Add(descriptionSubItem);
                    newItem.SubItems.Add(resistanceSubItem);
                    newItem.SubItems.Add(voltageSubItem);

                    glListViewZonesOnZoneExpander.Items.Add(newItem);
                }

                // The conversion runs only after the whole list has been built.
                ConvertItemsValueToDecimalZoneExpander(zoneExpanderId);

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// For a bus zone expander only the version field is shown, and it is linked from the given
        /// bundle using the selected id.
        /// </summary>
        private void PopulateTestBusZoneExpander(Bundle bundle)
        {
            try
            {
                var zeId = (int)((DropDownItem)comboBoxBusDeviceBusZoneExpanderId.SelectedItem).Value;
                this.Linkage(rangedTextBoxBusZoneExpanderVersion, bundle.GetItem(VariantNames.Diagnostics.BusZoneExpanderVersion(zeId)));
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the number between the first '|' and the first ':' in the string. For example,
        /// "Z|12: name" gives startIndex 1 and endIndex 4, so Substring(2, 2) is "12" and the
        /// method returns 12.
        /// </summary>
        private int GetExpanderId(string allocDetectBusDetector)
        {
            int id = 0;
            try
            {
                int startIndex = allocDetectBusDetector.IndexOf('|');
                int endIndex = allocDetectBusDetector.IndexOf(':');
                // With no '|', startIndex is -1 and the number is read from the start of the
                // string. With no ':', or with ':' before '|', the length is negative and
                // Substring throws.
                id = Convert.ToInt32(allocDetectBusDetector.Substring(startIndex + 1, endIndex - startIndex - 1).Trim());
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            // If parsing fails or the input is null, the error is logged and 0 is returned.
            return id;
        }

        /// <summary>
        /// Links the selected power supply's label and readings from storage. The bell-load panel
        /// is shown only when bell LS is on, and the input-voltage and charge-current panels only
        /// for a PS03 unit.
        /// </summary>
        private void PopulateTestPowerSupply()
        {
            try
            {
                int powerSupplyId = (int)((DropDownItem)comboBoxBusDevicePowerSupplyId.SelectedItem).Value;

                // Power Supply Label
                this.Linkage(rangedTextBoxBusDevicePowerSupplyLabel, _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(powerSupplyId)));

                // Power Supply Batterry Voltage
                this.Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyId)));

                // Output Voltage
                this.Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyId)));

                // Auxiliary Load
                this.Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyId)));

                // Input Voltage - PS03 only
                this.Linkage(rangedTextBoxBusDevicePowerSupplyInputVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(powerSupplyId)));

                // Battery Charge Current - PS03 only
                this.Linkage(rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(powerSupplyId)));

                // Convert.ToBoolean accepts only "True" or "False" in any letter case. Any other
                // text throws, and the catch skips every step after this one.
                bool bellLs = Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(powerSupplyId)).Value.ToString().Trim());
                // Bell Load
                if (bellLs)
                {
                    // When bell LS is off, no link is made here and the panel is hidden by the
                    // next line instead.
                    this.Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyId)));
                }

                panelBellLoad.Visible = bellLs;

                // Version
                this.Linkage(rangedTextBoxBusDevicePowerSupplyVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyId)));

                // The PS03 check decides both which panels are visible and which text is used for
                // the auxiliary-load caption.
                bool ps03 = IsPS03TypePowerSupply(powerSupplyId);
                panelInputVoltage.Visible = ps03;
                panelBatteryChargeCurrent.Visible = ps03;
                // Only in right-to-left layout is label39 moved to one of two fixed positions
                // chosen by the PS03 flag. In left-to-right layout its location is left unchanged.
                if(RightToLeft == RightToLeft.Yes)
                {
                    if (ps03)
                    {
                        label39.Location = new Point(305,8);
                    }
                    else
                    {
                        label39.Location = new Point(280, 8);
                    }
                }

                // The caption text is set in both layout directions.
                if (ps03)
                {
                    label39.Text = Properties.Resources.DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS03_TEXT;
                }
                else
                {
                    label39.Text = Properties.Resources.DIAGNOSTIC_AUXILIARY_LOAD_POWER_SUPPLY_PS02_TEXT;
                }

                ConvertItemsValueToDecimalPowerSupply(powerSupplyId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Links the selected door opener's label, current, voltage and version from storage, then
        /// converts them with the same id.
        /// </summary>
        private void PopulateTestDoorOpener()
        {
            try
            {
                int doorOpenerId = (int)((DropDownItem)comboBoxBusDeviceDoorOpenerId.SelectedItem).Value;

                // Label
                this.Linkage(rangedTextBoxBusDeviceDoorOpenerLabel, _screenBankStorage.GetItem(VariantNames.DoorOpener.GetLabel(doorOpenerId)));

                // Current
                this.Linkage(rangedTextBoxCurrentDoorOpener, _screenBankStorage.GetItem(VariantNames.Diagnostics.DoorOpenerCurrent(doorOpenerId)));

                // Door opener Voltage
                this.Linkage(rangedTextBoxVoltageDoorOpener, _screenBankStorage.GetItem(VariantNames.Diagnostics.DoorOpenerVoltage(doorOpenerId)));

                // Door opener Version           
                this.Linkage(rangedTextBoxBusDevicePowerDoorOpener, _screenBankStorage.GetItem(VariantNames.Diagnostics.DoorOpenerVersion(doorOpenerId)));

                // The conversion runs only after all four fields have been linked.
                ConvertItemsValueToDecimalDoorOpener(doorOpenerId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Links current, voltage, version and serial number for the selected output expander from
        /// storage, then converts them.
        /// </summary>
        private void PopulateTestOutputExpander()
        {
            try
            {
                int outputExpanderId = (int)((DropDownItem)comboBoxBusDevicesOutputExpanderId.SelectedItem).Value;

                // Output Expander Current
                this.Linkage(rangedTextBoxOutputExpanderCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderCurrent(outputExpanderId)));

                // Output Expander Voltage
                this.Linkage(rangedTextBoxOutputExpanderVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderVoltage(outputExpanderId)));

                // Output Expander Version
                this.Linkage(rangedTextBoxOutputExpanderVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderVersion(outputExpanderId)));

                // Output Expander Serial Number
                this.Linkage(rangedTextBoxOutputExpanderSerialNumber, _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderSerialNumber(outputExpanderId)));

                // The conversion runs only after all four fields have been linked.
                ConvertItemsValueToDecimalOutputExpander(outputExpanderId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Show information about Zone Expander
        /// </summary>
        private void PopulateTestZoneExpander()
        {
            try
            {
                // This overload builds the same zone list as the Bundle overload, but every
                // reading and each zone channel comes from storage or _screenAssistant. It also
                // adds a check on the first zone number.
                int zoneExpanderId = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);
                int firstZoneOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderId)).Value.ToString());
                
                // The second and third tests always hold when the first does, so this returns only
                // when the first zone is 0. It returns before the list is cleared, so the old rows
                // stay on screen.
                if(firstZoneOnZoneExp == 0 && firstZoneOnZoneExp >= 0 && firstZoneOnZoneExp < 8 )
                {
                    _ralnotixLoggingClass.ApplLog.Error("Invalid first zone on zone expander. firstZoneOnZoneExp =  " + firstZoneOnZoneExp.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }
                //===============================================================
                //Zone Expander Aux Votage and Zone expander version
                //===============================================================
                this.Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderId)));
                this.Linkage(rangedTextBoxBusDeviceZoneExpanderVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderId)));


                //===============================================================
                // Populate the zone list
                //===============================================================
                var serialize = new SerializeTypeConvert();
                // Clearing here means a repeated call replaces the rows instead of adding to them.
                glListViewZonesOnZoneExpander.Items.Clear();
                int numberOfZones = GetNumberZonesOnExpander(zoneExpanderId);
                for (int i = firstZoneOnZoneExp; i < firstZoneOnZoneExp + numberOfZones; i++)
                {
                    var newItem = new GLVItem();
                    GLVSubItem numberSubItem = new GLVSubItem(serialize.ToString(i + 1));
                    GLVSubItem descriptionSubItem = Linkage(LeadZonesOnZoneExpander, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1))); 
                    GLVSubItem resistanceSubItem = new GLVSubItem(); 
                    GLVSubItem voltageSubItem = new GLVSubItem();

                    // The zone channel is fetched through _screenAssistant, while the labels and
                    // readings in this loop come from _screenBankStorage.
                    VariantItem zoneChannel = _screenAssistant.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string detectorSource = _screenAssistant.GetDetectorSource(zoneChannel);
                    if (detectorSource == tagDetectorSourceType.W.ToString() || detectorSource == tagDetectorSourceType.B.ToString() || detectorSource == tagDetectorSourceType.E.ToString())
                    {
                        numberSubItem.BackColor = Color.LightGray;
                        descriptionSubItem.BackColor = Color.LightGray;
                        resistanceSubItem.BackColor = Color.LightGray;
                        voltageSubItem.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // Only zones whose detector source is not W, B or E get live resistance
                        // and voltage links in columns 2 and 3.
                        resistanceSubItem = Linkage(LeadZonesOnZoneExpander, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                        voltageSubItem = Linkage(LeadZonesOnZoneExpander, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    }

                    newItem.SubItems.Add(numberSubItem);
                    newItem.SubItems.Add(descriptionSubItem);
                    newItem.SubItems.Add(resistanceSubItem);
                    newItem.SubItems.Add(voltageSubItem);

                    glListViewZonesOnZoneExpander.Items.Add(newItem);
                }

                // The conversion for the same expander id runs only after every row has been
                // added.
                ConvertItemsValueToDecimalZoneExpander(zoneExpanderId);

            }
            catch (Exception exc)
            {
                // Parse, cast and lookup failures above are all logged here, and the list keeps
                // the rows added before the failure.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

    }

}
