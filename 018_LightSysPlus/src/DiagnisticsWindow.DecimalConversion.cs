/*
 * Turns raw integer diagnostic readings from the bank storage into decimal text for the
 * diagnostics screen's text boxes, with one converter each for the main panel, power supply, zone
 * expander, siren, door opener and output expander. Each converter looks up items by variant name,
 * skips any that are missing or empty, and scales the rest by CHARGE_CURRENT_LUM8_MIN or by 100.
 * The remaining members raise the screen's events: cancel, navigation change, and a receive-bundle
 * request when the main test button is pressed. They also open the advanced siren dialog and
 * refill the wireless accessory list when the category changes. Every handler logs exceptions
 * instead of letting them reach the form.
 */
using System;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services.Parsers;
using ProsysPlus;


namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Raises Canceled with empty arguments, and does nothing when no handler is attached.
        /// </summary>
        private void FireCanceledEvent()
        {
            if (Canceled != null)
            {
                Canceled(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Asks the navigation host to set the Enabled state of the screen named by this type-name
        /// string to true. It goes through FireRequestScreenNavigationChange, so nothing happens
        /// when that event has no subscriber.
        /// </summary>
        private void EnableDisableRemoteUpgradeScreen()
        {
            FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.Enabled, true);
        }

        /// <summary>
        /// Only a left-button press builds a request; other buttons are ignored. The bundle is
        /// marked as a LightSys receive and goes to the host through FireRequestBundleEvent.
        /// </summary>
        private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Bundle vbundle = Bundle.Generate(this, 1, tagProtocol.LightSys, tagOperationDirection.Receive);
                // Five panel-level items come first: version, main battery, decimal serial number,
                // file-system version and panel id.
                vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelVersion));
                vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.MainBattery));
                vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelId));
                // Zone numbers passed to VariantNames are 1-based. For example, ZonesOnBoard = 2
                // adds channel, resistance and voltage for zones 1 and 2, giving six zone items
                // after the five panel items.
                for (int i = 0; i < _screenDevice.Panel.Quantities.ZonesOnBoard; i++)
                {
                    vbundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                    vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                    vbundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));
                }
                FireRequestBundleEvent(vbundle);
            }
        }

        /// <summary>
        /// Ignores both the bank and the online flag, so callers always see this screen as needing
        /// a receive.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true; 
        }
        /// <summary>
        /// Wraps the requested screen type name, operation and value in
        /// ScreenNavigationChangeRequestEventArgs; the null check makes the call a no-op when
        /// nothing is subscribed.
        /// </summary>
        public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
        {
            if (RequestScreenNavigationChange != null)
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
        }

        private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens only when GetGridBased returns an object; otherwise the menu
                // click does nothing.
                if (GetGridBased() != null)
                {
                    // Passes the same assistant, device, CDI manager and bank storage, so the
                    // dialog works on the same data this screen shows.
                    AdvancedSirenDiagnostic advancedSirenDiagnostic =
                        new AdvancedSirenDiagnostic(this, this._screenAssistant, this._screenDevice, this._screenCdiManager, this._screenBankStorage);
                    advancedSirenDiagnostic.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the modal loop returns.
                    advancedSirenDiagnostic.Dispose();
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }

        }
        /// <summary>
        /// Returns null for every control, so no control on this screen maps to a variant item
        /// through this method.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
        /// <summary>
        /// Scales six readings for one power supply. Battery, output and input voltages are divided
        /// by CHARGE_CURRENT_LUM8_MIN, while auxiliary load, bell load and charge current are
        /// divided by 100. A missing reading leaves its text box as it was. All six share one try
        /// block, so a value that fails to convert stops the ones after it, while boxes already
        /// filled keep their new text.
        /// </summary>
        private void ConvertItemsValueToDecimalPowerSupply(int powerSupplyNumber)
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber));
                // The three-part guard skips absent items, null values and empty strings.
                // Convert.ToInt32 can still throw on non-numeric text, and that lands in the catch
                // below.
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemOutputVoltage = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber));
                if (vitemOutputVoltage != null && vitemOutputVoltage.Value != null && !string.IsNullOrEmpty(vitemOutputVoltage.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitemOutputVoltage.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemAuxiliaryLoad = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber));
                if (vitemAuxiliaryLoad != null && vitemAuxiliaryLoad.Value != null && !string.IsNullOrEmpty(vitemAuxiliaryLoad.Value.ToString()))
                {
                    // Decimal division keeps the fraction: a raw value of 250 shows as "2.5".
                    // ToString uses the current culture's decimal separator.
                    this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitemAuxiliaryLoad.Value)) / 100).ToString();
                }
                VariantItem vitemBellLoad = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber));
                if (vitemBellLoad != null && vitemBellLoad.Value != null && !string.IsNullOrEmpty(vitemBellLoad.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyBellLoad.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitemBellLoad.Value)) / 100).ToString();
                }
                VariantItem vitemInputVoltage = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(powerSupplyNumber));
                if (vitemInputVoltage != null && vitemInputVoltage.Value != null && !string.IsNullOrEmpty(vitemInputVoltage.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyInputVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitemInputVoltage.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemChargeCurrent = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(powerSupplyNumber));
                if (vitemChargeCurrent != null && vitemChargeCurrent.Value != null && !string.IsNullOrEmpty(vitemChargeCurrent.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyBatteryChargeCurrent.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitemChargeCurrent.Value)) / 100).ToString();
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        
        /// <summary>
        /// Fills only the zone expander's auxiliary voltage, using the same guard and divisor as
        /// the other voltages.
        /// </summary>
        private void ConvertItemsValueToDecimalZoneExpander(int zoneExpanderNumber)
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber));
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        
        /// <summary>
        /// Shows the main battery reading, divided by CHARGE_CURRENT_LUM8_MIN, in
        /// TextBoxBatteryVoltage; a missing or empty item leaves the box unchanged.
        /// </summary>
        private void ConvertItemsValueToDecimalMain()
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.MainBattery);
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.TextBoxBatteryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Battery voltage, battery load level and auxiliary voltage for the given siren are all
        /// divided by CHARGE_CURRENT_LUM8_MIN. Bell current is scaled by siren type, below.
        /// </summary>
        private void ConvertItemsValueToDecimalSiren(int sirenNumber)
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber));
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenBatteryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemBatteryLoadLevel = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber));
                if (vitemBatteryLoadLevel != null && vitemBatteryLoadLevel.Value != null && !string.IsNullOrEmpty(vitemBatteryLoadLevel.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenBatteryLoad.Text = (Convert.ToDecimal(Convert.ToInt32(vitemBatteryLoadLevel.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemSirenAuxiliaryVoltage = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber));
                if (vitemSirenAuxiliaryVoltage != null && vitemSirenAuxiliaryVoltage.Value != null && !string.IsNullOrEmpty(vitemSirenAuxiliaryVoltage.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vitemSirenAuxiliaryVoltage.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemSirenBellCurrent = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber));
                if (vitemSirenBellCurrent != null && vitemSirenBellCurrent.Value != null && !string.IsNullOrEmpty(vitemSirenBellCurrent.Value.ToString()))
                {
                    // The sounder type is read from the bank only when a bell current value
                    // exists. The SIRN2 and SIRN types divide by 100, as in 150 giving "1.5". The
                    // LUM8 type multiplies by CHARGE_CURRENT_LUM8_MIN. Any other type leaves the
                    // bell current box unchanged.
                    string vsirenType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenNumber)));
                    if (vsirenType == SIREN_SIRN2_TYPE || vsirenType == SIREN_SIRN_TYPE)
                    {
                        this.rangedTextBoxBusDeviceSirenBellCurrent.Text = (Convert.ToDecimal(Convert.ToInt32(vitemSirenBellCurrent.Value)) / 100).ToString();
                    }
                    else if (vsirenType == SIREN_LUM8_TYPE)
                    {

                        this.rangedTextBoxBusDeviceSirenBellCurrent.Text = (Convert.ToDecimal(Convert.ToInt32(vitemSirenBellCurrent.Value)) * CHARGE_CURRENT_LUM8_MIN).ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Voltage is scaled like the other voltages. The current box is written only when the raw
        /// current equals NOT_BUS_DEVICE, and then it shows the not-applicable resource text. Any
        /// other current value is not written by this method.
        /// </summary>
        private void ConvertItemsValueToDecimalDoorOpener(int doorOpenerNumber)
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.DoorOpenerVoltage(doorOpenerNumber));
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.rangedTextBoxVoltageDoorOpener.Text = (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemDoorOpenerCurrent = _screenBankStorage.GetItem(VariantNames.Diagnostics.DoorOpenerCurrent(doorOpenerNumber));
                if (vitemDoorOpenerCurrent != null && vitemDoorOpenerCurrent.Value != null && !string.IsNullOrEmpty(vitemDoorOpenerCurrent.Value.ToString())
                    && vitemDoorOpenerCurrent.Value.ToString() == NOT_BUS_DEVICE)
                {
                    this.rangedTextBoxCurrentDoorOpener.Text = Properties.Resources.NOT_APPLICABLE_TEXT;
                }

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Shows the output expander voltage, scaled by CHARGE_CURRENT_LUM8_MIN, and its serial
        /// number.
        /// </summary>
        private void ConvertItemsValueToDecimalOutputExpander(int outputExpanderNumber)
        {
            try
            {
                VariantItem vitem = _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderVoltage(outputExpanderNumber));
                if (vitem != null && vitem.Value != null && !string.IsNullOrEmpty(vitem.Value.ToString()))
                {
                    this.rangedTextBoxOutputExpanderVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vitem.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
                VariantItem vitemOutputExpanderSerialNumber = _screenBankStorage.GetItem(VariantNames.Diagnostics.OutputExpanderSerialNumber(outputExpanderNumber));
                if (vitemOutputExpanderSerialNumber != null && vitemOutputExpanderSerialNumber.Value != null && !string.IsNullOrEmpty(vitemOutputExpanderSerialNumber.Value.ToString()))
                {
                    // The serial text is trimmed before parsing, so surrounding spaces do not
                    // affect the validity check.
                    SerialCodeBusDevices vserialCodeBusDevice = new SerialCodeBusDevices(vitemOutputExpanderSerialNumber.Value.ToString().Trim());
                    // The device's presentation flag chooses between the trimmed raw string (hex)
                    // and the decimal form from SerialCodeBusDevices. Either way, an invalid code
                    // clears the box rather than showing the raw value.
                    if (_screenDevice.IsBusDevicesSnHexPresentation)
                        this.rangedTextBoxOutputExpanderSerialNumber.Text = vserialCodeBusDevice.ValidSerialCode ? vitemOutputExpanderSerialNumber.Value.ToString().Trim() : string.Empty;
                    else
                        this.rangedTextBoxOutputExpanderSerialNumber.Text = vserialCodeBusDevice.ValidSerialCode ? vserialCodeBusDevice.SerialCodeDecimal : string.Empty;
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Rebuilds the wireless accessory list for the newly selected category.
        /// </summary>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem must be a DropDownItem whose Value unboxes to int. A null selection
                // or another type throws, and the exception is logged.
                int vaccessoryCategory = (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                // Layout is suspended while the list is repopulated and resumed afterwards, so the
                // control lays out once at the end.
                this.glListViewWireless.SuspendLayout();
                PopulateWirelessAccessoriesListView(vaccessoryCategory);
                this.glListViewWireless.ResumeLayout();
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
