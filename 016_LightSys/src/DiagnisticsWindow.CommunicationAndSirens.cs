/*
 * Fills the diagnostics screen's communication, wireless receiver, siren, zone expander and power
 * supply sections. The two test-button handlers build a receive Bundle, add the items to read and
 * pass it to FireRequestBundleEvent. The Populate methods then take values either from the stored
 * bank (_screenBankStorage) or from a returned Bundle and hand each one with its control to
 * Linkage, ending with the matching ConvertItemsValueToDecimal call. The communication type combo
 * decides both which panels show and which populate path a reply takes. Each method catches and
 * logs its own exceptions with the method name, so a failure stops that method part way and leaves
 * the screen partly updated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using System.Reflection;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.Device;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;
using LightSys.Properties;
using LightSys.AccessoriesRegularExpression;
using DiagnosticCommunicationType = LightSys.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    /// <summary>
    /// Diagnostics Screen Class.
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Methods
        

        /// <summary>
        /// Rebuilds the receiver combo from the stored receiver allocation and enables the
        /// calibration and RSSI buttons only when at least one receiver is listed.
        /// </summary>
        private void SetWirelessReceiverComboBox()
        {
            try
            {
                // Cleared first so repeated calls do not pile up entries; if the allocation is
                // missing, the combo stays empty and both buttons end up disabled.
                comboBoxReceiver.Items.Clear();

                if (_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value != null)
                {
                    string allocReceiver = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();

                    if (allocReceiver != null)
                    {
                        _ralnotixLoggingClass.ApplLog.Debug("1 - wirelessReceiverAloc = " + allocReceiver + ",  wirelessReceiverAloc.Length = " + allocReceiver.Length.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                    // The trimmed allocation string is handed to AllocationAccessory, which
                    // answers per zero-based slot whether a receiver is allocated there.
                    AllocationAccessory alocObject = new AllocationAccessory();
                    alocObject.Value = allocReceiver;

                    // Slots are checked from 0 up to the panel's wireless module count minus one
                    // and shown one-based; for example a count of 4 with slots 0 and 2 allocated
                    // lists 1 and 3.
                    for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                    {
                        if (alocObject.IsExists(i))
                        {
                            comboBoxReceiver.Items.Add(i + 1);
                        }
                    }

                    // Picks the first listed receiver so an action button is never enabled with
                    // nothing selected.
                    if (comboBoxReceiver.Items.Count > 0)
                    {
                        comboBoxReceiver.SelectedIndex = 0;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Receiver.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                }

                // Reached on both branches, so the buttons always follow the final item count
                // unless an exception skipped these lines, in which case they keep their previous
                // state.
                buttonCalibrationWirelessReceiver.Enabled = (comboBoxReceiver.Items.Count > 0);
                buttonOrangeWirelessReceiverRssi.Enabled = (comboBoxReceiver.Items.Count > 0);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Switches the visible panels to match the chosen communication type; the IP panel and the
        /// GSM panel exclude each other.
        /// </summary>
        private void comboBoxCommunicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected DropDownItem's Value is unboxed to int before the enum cast; with
                // no selection the cast of null throws and is logged, leaving the panels
                // unchanged.
                switch ((DiagnosticCommunicationType)(int)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value)
                {
                case DiagnosticCommunicationType.Ip:
                    panelIp.Visible = true;
                    panelGsm.Visible = false;
                    panelCobCwTest.Visible = false;
                    
                    break;
                    
                case DiagnosticCommunicationType.Gsm:

                    panelIp.Visible = false;
                    panelGsm.Visible = true;
                    // The panelCobCwTest section is shown only together with GSM and hidden for
                    // IP.
                    panelCobCwTest.Visible = true;
                    
                    break;

                // Any other type leaves the panels exactly as they were.
                default:
                    
                    break;
                }            
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the GSM and COB diagnostic values from the device; the reply comes back through
        /// PopulateTestCommunication while the GSM type is still selected.
        /// </summary>
        private void buttonOrangeGsmTest_Click(object sender, EventArgs e)
        {
            try
            {
                // A new Bundle for a receive operation in the LightSys protocol, owned by this
                // window; the items added below decide what the device is asked for.
                Bundle Bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 3, TeldaNix.Configuration.Data.Device.tagProtocol.LightSys, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);

                // GSM items are requested only for the two allocated GSM module types; if the
                // stored value is null, ToString throws and nothing is requested.
                string allocGsmType = _screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim();
                if (allocGsmType == GSM_TYPE_ALLOC || allocGsmType == GSM2_TYPE_ALLOC)
                {
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    // Network connectivity and auto APN items are added only when the connected
                    // device version reaches each threshold, so older devices are not asked for
                    // items they lack.
                    if (_screenDeviceVer >= Lighsys5Version)
                    {
                        Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                    }
                    if (_screenDeviceVer >= SupportGsmAutoApnVersion)
                    {
                        Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmAutoApn));
                    }
                }

                // COB items need both a device version at or above SupportCobVersion and the COB
                // allocation matching COB_TYPE_ALLOC.
                string allocCobType = _screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim();
                if (_screenDeviceVer >= SupportCobVersion && allocCobType == COB_TYPE_ALLOC)
                {
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVersion));
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                    Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
                }

                // Fired even when neither condition matched, in which case the bundle carries no
                // items added here.
                FireRequestBundleEvent(Bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the MAC address, the actual IP address and the IP version in a single receive
        /// Bundle.
        /// </summary>
        private void buttonOrangeIpTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle Bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 3, TeldaNix.Configuration.Data.Device.tagProtocol.LightSys, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);

                Bundle.Add(_screenAssistant.GetItem(VariantNames.IP.MACAddress));
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.IPVersion));

                FireRequestBundleEvent(Bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Routes a returned bundle to the IP or GSM populate method according to the type selected
        /// when the reply is handled, not when the request was sent.
        /// </summary>
        private void PopulateTestCommunication(Bundle bundle)
        {
            try
            {
                switch ((DiagnosticCommunicationType)(int)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value)
                {
                case DiagnosticCommunicationType.Ip:
                    PopulateTestIp(bundle);

                    break;

                case DiagnosticCommunicationType.Gsm:

                    PopulateTestGsm(bundle);
                    break;

                // Other types ignore the bundle.
                default:
                    
                    break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the selected siren from stored values only, adjusting the lamp current field, the
        /// version position and the label texts to the siren type.
        /// </summary>
        private void PopulateTestSiren()
        {
            try
            {
                // The siren combo's items hold the siren id as an int, and that id selects every
                // per-siren item below.
                int id = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;

                //Siren type
                Linkage(rangedTextBoxBusDeviceSirenType, _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(id)));
                Linkage(rangedTextBoxBusDeviceSirenLabel, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(id)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(id)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(id)));
                Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(id)));
                Linkage(rangedTextBoxBusDeviceSirenBellCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(id)));
                Linkage(rangedTextBoxBusDeviceSirenChargeCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(id)));
                Linkage(rangedTextBoxBusDeviceSirenLampCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenLampCurrent(id)));

                // The type is read from the stored bank; a null value throws here after the fields
                // above were already linked.
                string sirenTypes = _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(id)).Value.ToString().Trim();
                // Only these two types have a lamp current reading; for them the version controls
                // return to their saved default positions.
                if (sirenTypes == SIREN_SIRN2_TYPE || sirenTypes == SIREN_LUM8_TYPE)
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                else
                {
                    // Without lamp current the version box takes the lamp current box's slot so no
                    // gap is left.
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;

                    // In right-to-left layout the version label keeps its saved X and takes only
                    // the lamp label's row, while left-to-right moves it onto the lamp label's
                    // exact position.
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
                // Linked after the move so the version is shown at its final position.
                Linkage(rangedTextBoxBusDeviceSirenVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(id)));

                // Label captions depend on type: the SIRN and SIRN2 types share one set, LUM8 has
                // its own, and any other type gets the default captions; the lamp current caption
                // is shared by LUM8 and SIRN2.
                if (sirenTypes == SIREN_SIRN2_TYPE || sirenTypes == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;



                }
                else if (sirenTypes == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;

                }
                else
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }

                // Runs last, after all siren fields have been linked.
                ConvertItemsValueToDecimalSiren(id);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the siren values from a device reply and also sets the accepted Minimum and
        /// Maximum of five siren commands to the limits for the reported type.
        /// </summary>
        private void PopulateTestSiren(Bundle Bundle)
        {
            try
            {
                int id = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;

                // Commands are looked up before the type check so their ranges can be changed on
                // the type branches below.
                Command command = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryVoltage(id));
                Command batteryLoadCommand = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryLoadLevel(id));
                Command auxiliaryVoltageCommand = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenAuxiliaryVoltage(id));
                Command bellCurrentCommand = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBellCurrent(id));
                Command chargeCurrentCommand = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenChargeCurrent(id));

                //Siren type
                if (Bundle.GetItem(VariantNames.Sounders.GetTypes(id)).Value == null)
                {   
                    _ralnotixLoggingClass.ApplLog.Error($"Bundle.GetItem(Sounders.GetTypes({id})).Value == null", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }

                // The type used for the decisions here comes from the reply, while the type field
                // below is linked to the stored bank item.
                string sirenTypes = Bundle.GetItem(VariantNames.Sounders.GetTypes(id)).Value.ToString().Trim();


                Linkage(rangedTextBoxBusDeviceSirenType, _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(id)));

                Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(id)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryLoad, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(id)));
                Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(id)));
                Linkage(rangedTextBoxBusDeviceSirenBellCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenBellCurrent(id)));
                Linkage(rangedTextBoxBusDeviceSirenChargeCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(id)));
                // The lamp current is linked for every type; the branch below only decides whether
                // it is visible.
                Linkage(rangedTextBoxBusDeviceSirenLampCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenLampCurrent(id)));
                // Same layout rule as the stored-value version: SIRN2 and LUM8 show lamp current
                // and keep the version at its default position.
                if (sirenTypes == SIREN_SIRN2_TYPE || sirenTypes == SIREN_LUM8_TYPE)
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                else
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;

                    // Right-to-left keeps the label's saved X, left-to-right takes the lamp
                    // label's position.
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
                Linkage(rangedTextBoxBusDeviceSirenVersion, Bundle.GetItem(VariantNames.Diagnostics.GetSirenVersion(id)));

                // Captions follow the same three-way choice as the stored-value version.
                if (sirenTypes == SIREN_SIRN2_TYPE || sirenTypes == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;

                    // The command is named command but holds the battery voltage command; this
                    // branch applies the SIRN and SIRN2 limits to all five commands.
                    command.RegularExpression.Minimum = BATTERY_VOLTAGE_SIRN_SIRN2_MIN;
                    command.RegularExpression.Maximum = BATTERY_VOLTAGE_SIRN_SIRN2_MAX;
                    batteryLoadCommand.RegularExpression.Minimum = BATTERY_LOAD_LEVEL_SIRN_SIRN2_MIN;
                    batteryLoadCommand.RegularExpression.Maximum = BATTERY_LOAD_LEVEL_SIRN_SIRN2_MAX;
                    auxiliaryVoltageCommand.RegularExpression.Minimum = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
                    auxiliaryVoltageCommand.RegularExpression.Maximum = AUXILIARY_VOLTAGE_SIRN_SIRN2_MAX;
                    bellCurrentCommand.RegularExpression.Minimum = BELL_CURRENT_SIRN_SIRN2_MIN;
                    bellCurrentCommand.RegularExpression.Maximum = BELL_CURRENT_SIRN_SIRN2_MAX;
                    chargeCurrentCommand.RegularExpression.Minimum = CHARGE_CURRENT_SIRN_SIRN2_MIN;
                    chargeCurrentCommand.RegularExpression.Maximum = CHARGE_CURRENT_SIRN_SIRN2_MAX;
                }
                else if (sirenTypes == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;

                    // LUM8 limits for the same five commands.
                    command.RegularExpression.Minimum = BATTERY_VOLTAGE_LUM8_MIN;
                    command.RegularExpression.Maximum = BATTERY_VOLTAGE_LUM8_MAX;
                    batteryLoadCommand.RegularExpression.Minimum = BATTERY_LOAD_LEVEL_LUM8_MIN;
                    batteryLoadCommand.RegularExpression.Maximum = BATTERY_LOAD_LEVEL_LUM8_MAX;
                    auxiliaryVoltageCommand.RegularExpression.Minimum = AUXILIARY_VOLTAGE_LUM8_MIN;
                    auxiliaryVoltageCommand.RegularExpression.Maximum = AUXILIARY_VOLTAGE_LUM8_MAX;
                    bellCurrentCommand.RegularExpression.Minimum = BELL_CURRENT_LUM8_MIN;
                    bellCurrentCommand.RegularExpression.Maximum = BELL_CURRENT_LUM8_MAX;
                    chargeCurrentCommand.RegularExpression.Minimum = CHARGE_CURRENT_LUM8_MIN;
                    chargeCurrentCommand.RegularExpression.Maximum = CHARGE_CURRENT_LUM8_MAX;
                }
                else
                {
                    labelSirenBellCurrent.Text = Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }

                ConvertItemsValueToDecimalSiren(id);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows one zone expander's auxiliary voltage and version from a reply and refills the
        /// zone list with its eight zones.
        /// </summary>
        private void PopulateTestZoneExpander(Bundle Bundle)
        {
            try
            {
                // The expander id is parsed from the combo's text, so non-numeric text throws here
                // before anything is cleared or linked.
                int ZoneExpanderId = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);
                // The stored first free zone number is zero-based; the rows below cover it and the
                // next seven.
                int FirstZoneNumber = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(ZoneExpanderId)).Value.ToString());

                Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(ZoneExpanderId)));
                Linkage(rangedTextBoxBusDeviceZoneExpanderVersion, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(ZoneExpanderId)));

                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
                // The list is emptied before the loop so each reply replaces the previous rows.
                glListViewZonesOnZoneExpander.Items.Clear();

                // Eight iterations; for example a first zone number of 8 gives zone indexes 8 to
                // 15, shown as zones 9 to 16.
                for (int i = FirstZoneNumber; i < FirstZoneNumber + 8; i++)
                {
                    GLVItem glvItem = new GLVItem();

                    // The displayed zone number and the zone item lookups use i + 1, while the
                    // Linkage calls get the zero-based i together with a column index.
                    GLVSubItem glvSubItemZoneNumer = new GLVSubItem(serializeTypeConvert.ToString((i + 1)));
                    GLVSubItem glvSubItemZoneLabel = Linkage(LeadZonesOnZoneExpander, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    
                    GLVSubItem glvSubItemZoneResistant = new GLVSubItem();
                    GLVSubItem glvSubItemZoneVoltage = new GLVSubItem();

                    // The zone's detector source comes from the reply; a missing value throws and
                    // stops the loop with the rows added so far.
                    string detectorType = Bundle.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)).Value.ToString();

                    // Zones whose source is E, W or B get gray cells with empty resistance and
                    // voltage; all other zones get both values linked from the reply.
                    if (detectorType == tagDetectorSourceType.E.ToString() || detectorType == tagDetectorSourceType.W.ToString() || detectorType == tagDetectorSourceType.B.ToString())
                    {
                        glvSubItemZoneNumer.BackColor = Color.LightGray;
                        glvSubItemZoneLabel.BackColor = Color.LightGray;
                        glvSubItemZoneResistant.BackColor = Color.LightGray;
                        glvSubItemZoneVoltage.BackColor = Color.LightGray;
                    }
                    else
                    {
                        glvSubItemZoneResistant = Linkage(LeadZonesOnZoneExpander, i, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                        glvSubItemZoneVoltage = Linkage(LeadZonesOnZoneExpander, i, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    }

                    // Column order is number, label, resistance, voltage, matching the column
                    // indexes 1 to 3 passed to Linkage.
                    glvItem.SubItems.Add(glvSubItemZoneNumer);
                    glvItem.SubItems.Add(glvSubItemZoneLabel);
                    glvItem.SubItems.Add(glvSubItemZoneResistant);
                    glvItem.SubItems.Add(glvSubItemZoneVoltage);

                    glListViewZonesOnZoneExpander.Items.Add(glvItem);
                }
                // Runs only after all eight rows were added.
                ConvertItemsValueToDecimalZoneExpander(ZoneExpanderId);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the number between the first '|' and the first ':' of the given text, returning 0
        /// if parsing fails.
        /// </summary>
        private int GetExpanderId(string allocDetectBusDetector)
        {
            int expanderId = 0;

            try
            {
                // For "A|12:B", index1 is 1 and index2 is 4, so Substring(2, 2) gives "12" and the
                // result is 12.
                int index1 = allocDetectBusDetector.IndexOf('|');
                // Without ':' the length is negative and Substring throws; without '|' the start
                // is 0, so "12:B" still gives 12.
                int index2 = allocDetectBusDetector.IndexOf(':');
                expanderId = Convert.ToInt32(allocDetectBusDetector.Substring(index1 + 1, index2 - index1 - 1).Trim());
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            // Stays 0 when an exception was caught, so callers cannot tell a failed parse from an
            // id of 0.
            return expanderId;
        }

        /// <summary>
        /// Shows the selected power supply from stored values, with the bell load field and the
        /// version position depending on the supply's stored bell setting.
        /// </summary>
        private void PopulateTestPowerSupply()
        {
            try
            {
                int id = (int)((DropDownItem)comboBoxBusDevicePowerSupplyId.SelectedItem).Value;


                Linkage(rangedTextBoxBusDevicePowerSupplyLabel, _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(id)));

                Linkage(rangedTextBoxBusDevicePowerSupplyBatterryVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(id)));
                Linkage(rangedTextBoxBusDevicePowerSupplyOutputVoltage, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(id)));
                Linkage(rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(id)));

                // The stored bell setting must be "True" or "False" in any letter case; any other
                // text throws, leaving the fields linked so far and skipping the rest.
                bool bellLS = Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(id)).Value.ToString().Trim());

                // With the bell setting on, the bell load is linked and the version controls
                // return to their saved default positions.
                if (bellLS)
                {
                    Linkage(rangedTextBoxBusDevicePowerSupplyBellLoad, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(id)));
                    rangedTextBoxBusDevicePowerSupplyVersion.Location = textBoxBusDevicePowerSupplyVersionLocation;
                    labelBusDevicePowerSupplyVersion.Location = labelBusDevicePowerSupplyVersionLocation;
                }
                else
                {
                    // Otherwise the version box and label take the bell load controls' positions
                    // so no gap is left.
                    rangedTextBoxBusDevicePowerSupplyVersion.Location = rangedTextBoxBusDevicePowerSupplyBellLoad.Location;
                    labelBusDevicePowerSupplyVersion.Location = labelBusDevicePowerSupplyBellLoad.Location;
                }
               
                // Visibility is set after the move so the bell load controls disappear only when
                // the version has taken their place.
                rangedTextBoxBusDevicePowerSupplyBellLoad.Visible = bellLS;
                labelBusDevicePowerSupplyBellLoad.Visible = bellLS;

                Linkage(rangedTextBoxBusDevicePowerSupplyVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(id)));

                // Runs last, once every power supply field has been linked.
                ConvertItemsValueToDecimalPowerSupply(id);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
