/*
 * Fills the diagnostics window's GSM, COB and IP fields from a received bundle, choosing fields by
 * the device version and the module type held in bank storage. It also turns raw integer readings
 * from bank storage into decimal text for the main panel, power supply, zone expander and siren
 * displays. Requests leave the window as events (audit, execute, transfer, finished, canceled,
 * screen navigation), and each one is raised only when it has subscribers. A left click on the
 * main test button builds a receive bundle of panel and on-board zone items. Each list view maps
 * to an integer code, which decides how its embedded editing controls are set up.
 */
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using LightSys.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    public partial class DiagnisticsWindow
        : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Screen methods

        /// <summary>
        /// Links GSM and COB diagnostic items from the received bundle to their text boxes. Any
        /// exception, such as a missing type item in bank storage, stops the whole method and is
        /// logged by the catch at the end, so the COB section is then skipped as well.
        /// </summary>
        private void PopulateTestGsm(Bundle bundle)
        {
            try
            {
                #region GSM RSSI

                // The GSM type item and its value are used with no null check, so a missing item
                // throws here and the method ends through the catch.
                var variantItemGsmTypeAlloc = _screenBankStorage.GetItem(VariantNames.GSM.GetType);

                string gsmTypeAlloc = variantItemGsmTypeAlloc.Value.ToString().Trim();
                // GSM fields are linked only when the trimmed type value equals one of the two GSM
                // allocation constants; for any other value the GSM boxes are left as they are.
                if (gsmTypeAlloc == GSM_TYPE_ALLOC || gsmTypeAlloc == GSM2_TYPE_ALLOC)
                {
                    Linkage(rssiGsmNetworkSignalLevel, bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    Linkage(this.rangedTextBoxGsmVersion, bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                    Linkage(this.rangedTextBoxGsmImei, bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    // The double literal becomes a decimal for a numeric comparison. A device at
                    // 5.50 passes this check but fails the 5.73 check below, so it shows network
                    // connectivity but not auto APN.
                    if (_screenDeviceVer >= Convert.ToDecimal(5.00))
                    {
                        // The box is linked first, and the same item is fetched again so the raw
                        // number can be replaced with a readable network name below.
                        Linkage(this.rangedTextBoxGsmNetwork, bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                        var gsmNetworkVi = bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);

                        int gsmNetwork;
                        // Nothing is replaced or logged when the item is missing, its value is
                        // null, or its trimmed text is not an integer.
                        if ((gsmNetworkVi != null) && (gsmNetworkVi.Value != null) && (int.TryParse(gsmNetworkVi.Value.ToString().Trim(), out gsmNetwork)))
                        {
                            // 0, 1 and 2 map to the 2G, 3G and 4G resource strings. Any other
                            // integer, such as 3, is logged as an error, and the box keeps
                            // whatever text it already had.
                            if (gsmNetwork == 0)
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_2G_NETWORK_TEXT;
                            else if ((gsmNetwork == 1))
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_3G_NETWORK_TEXT;
                            else if ((gsmNetwork == 2))
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_4G_NETWORK_TEXT;
                            else
                                _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                    }
                    if (_screenDeviceVer >= Convert.ToDecimal(5.73))
                    {
                        Linkage(this.rangedTextBoxGsmAutoApn, bundle.GetItem(VariantNames.Diagnostics.GsmAutoApn));
                    }
                    
                }
            
                #endregion

                #region COB RSSI

                var variantItemCobTypeAlloc = _screenBankStorage.GetItem(VariantNames.COB.GetType);
                string cobTypeAlloc = variantItemCobTypeAlloc.Value.ToString().Trim();
                
                // COB fields need both a device version of at least 5.75 and a trimmed COB type
                // equal to the COB allocation constant.
                if (_screenDeviceVer >= Convert.ToDecimal(5.75) && cobTypeAlloc == COB_TYPE_ALLOC)
                {
                    Linkage(this.textBoxCobVersion, bundle.GetItem(VariantNames.Diagnostics.CobVersion));
                    Linkage(this.textBoxCobBatteryVoltage, bundle.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                    Linkage(this.textBoxCobMainPowerVoltage, bundle.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
                }
                #endregion
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Links the IP address, IP version and MAC address items. There is no try/catch here, so
        /// exceptions reach the caller.
        /// </summary>
        private void PopulateTestIp(Bundle bundle)
        {
            Linkage(this.rangedTextBoxIpAddress, bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
            Linkage(this.rangedTextBoxIpVersion, bundle.GetItem(VariantNames.Diagnostics.IPVersion));
            Linkage(this.rangedTextBoxIpMacAddress, bundle.GetItem(VariantNames.IP.MACAddress));
        }
        
        #region GLACIAL FUNCTIONS

        /// <summary>
        /// Compares the list view with the window's list views in a fixed order and returns the
        /// first match's code, from 1 (wireless) to 7 (wireless siren). For example,
        /// glListViewBusScan gives 5, and a list view not in the chain gives 0.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int result = 0;

            if (glListview.Equals(this.glListViewWireless))
                result = 1;
            else if (glListview.Equals(this.glListViewZonesOnBoard))
                result = 2;
            else if (glListview.Equals(this.glListViewZonesOnZoneExpander))
                result = 3;
            else if (glListview.Equals(this.glListViewBusDetector))
                result = 4;
            else if (glListview.Equals(this.glListViewBusScan))
                result = 5;
            else if (glListview.Equals(this.glListViewBusTest))
                result = 6;
            else if (glListview.Equals(this.glListViewWirelessSiren))
                result = 7;

            return result;
        }

        /// <summary>
        /// Runs before an embedded control is shown for editing. Only the wireless list view (code
        /// 1) is handled here, and all other list views pass through unchanged.
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            GLListView thisGlacialListView = (GLListView)source;

            if (GetLeadByGlacialListView(thisGlacialListView) == 1) // wireless
            {
                #region Tag

                int column = args.Column;
                // Column 2 of the wireless list must hold a GlacialTemplateRSSI, because the cast
                // below has no type check and no catch.
                if (column == 2)
                {
                    GlacialTemplateRSSI item = (GlacialTemplateRSSI)args.Control;
                    // Storing the row item in Tag lets the RSSI control reach the row it is
                    // editing; grid mode and the shared back color are set on the same control.
                    item.Tag = args.Item;
                    item.GridMode = true;
                    item.BackColor = ColorStylePicker.BackColor;
                }

                #endregion
            }
        }
        #endregion

        /// <summary>
        /// With no RequestAudit subscribers the call does nothing, and no entry is created.
        /// </summary>
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (this.RequestAudit == null) return;

            this.RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
        }
        
        /// <summary>
        /// Public wrapper so other screens can raise this window's audit request.
        /// </summary>
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }
        
        /// <summary>
        /// Uses this window's own ScreenId, unlike the public overload below, which takes the
        /// screen id from the caller.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (this.RequestExecute == null) return;

            this.RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
        }
        
        public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<object> args)
        {
            if (this.RequestExecute == null) return;

            this.RequestExecute(this, new RequestExecuteArgs(screenId, opp, args));
        }

        /// <summary>
        /// The siren screen is stored only after the subscriber check passes, so a call with no
        /// subscribers leaves _sirenDiagnosticScreen unchanged. The request carries
        /// _screenScreenId, not the ScreenId property.
        /// </summary>
        public void FireRequestExecuteEventPublicSirenDiagnostic(AdvancedSirenDiagnostic screen, tagOperationType opp, List<object> args)
        {
            if (this.RequestExecute == null) return;

            _sirenDiagnosticScreen = screen;
            this.RequestExecute(this, new RequestExecuteArgs(this._screenScreenId, opp, args));
        }
        /// <summary>
        /// Sends the bundle outward for transfer; without subscribers the bundle is dropped.
        /// </summary>
        private void FireRequestBundleEvent(Bundle bundle)
        {
            if (this.RequestTransfer == null) return;

            this.RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Raises Finished with empty args only when someone is subscribed.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (this.Finished == null) return;

            this.Finished(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises Canceled with empty args only when someone is subscribed.
        /// </summary>
        private void FireCanceledEvent()
        {
            if (this.Canceled == null) return;

            this.Canceled(this, EventArgs.Empty);
        }

        /// <summary>
        /// Converts the main version text to a decimal and checks it against a validation built
        /// from "1.75" and "0". Both branches send the same screen name and HiddenScreen operation,
        /// so the upgrade screen always gets an explicit true or false flag.
        /// </summary>
        private void EnableDisableRemoteUpgradeScreen()
        {

            var versionValidation = new CommandVersionValidation("1.75", "0");
            var actualPanelVer = versionValidation.ConvertAgilityVersionText2decimal(textBoxMainVersion.Text);
            if (versionValidation.IsValid(actualPanelVer))
            {
                FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", TeldaNix.Configuration.Common.tagScreenNavigationChangeOperation.HiddenScreen, true);

            }
            else
            {
                FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", TeldaNix.Configuration.Common.tagScreenNavigationChangeOperation.HiddenScreen, false);

            }


        }
        #endregion

        /// <summary>
        /// Only the left button builds a request, and other buttons are ignored. The bundle is
        /// created for the receive direction under the main test attribute.
        /// </summary>
        private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeMainTest, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.PanelVersion));
                bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.MainBattery));
                bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                // Panel id is requested only from device version 2.40 on, so older panels get four
                // base items.
                if (_screenDeviceVer >= Convert.ToDecimal(2.40))
                {
                    bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.PanelId));
                }

                // Adds three items per on-board zone with 1-based zone numbers. With 4 zones, i+1
                // runs from 1 to 4, giving 12 zone items; on a 2.40+ device that makes 17 items in
                // total.
                for (int i = 0; i < this._screenDevice.Panel.Quantities.ZonesOnBoard; i++)
                {
                    bundle.Add(this._screenAssistant.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)));
                    bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                    bundle.Add(this._screenAssistant.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));
                }

                // The bundle is handed off only through the transfer event, so with no subscribers
                // nothing is requested.
                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// Always returns true, whatever the bank and online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// Passes the screen type name, operation and value to subscribers unchanged.
        /// </summary>
        public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
        {
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
            }
        }

        #region LAST DIAG - SIREN

        /// <summary>
        /// Opens the siren diagnostic dialog only when GetGridBased returns an item. The dialog
        /// runs modally and is disposed after it closes, and any exception is logged.
        /// </summary>
        private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var item = GetGridBased();
                if (item != null)
                {
                    // The dialog receives this window, so it can call back through the public fire
                    // methods above.
                    var sirenScreen = new AdvancedSirenDiagnostic(this, _screenAssistant, _screenDevice, _screenCdiManager, this._screenBankStorage);
                    sirenScreen.ShowDialog();
                    sirenScreen.Dispose();
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Always returns null, whatever object is passed.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
        /// <summary>
        /// Each of the four readings is handled on its own. A missing item, a null value or empty
        /// text leaves that box untouched, while an exception stops the later readings and is
        /// logged.
        /// </summary>
        private void ConvertItemsValueToDecimalPowerSupply(int powerSupplyNumber)
        {
            try
            {
                var vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // The raw value is made an int and then a decimal, so the division keeps its
                    // fraction.
                    this.rangedTextBoxBusDevicePowerSupplyBatterryVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.rangedTextBoxBusDevicePowerSupplyOutputVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // Auxiliary load is scaled by 100, so a raw 250 shows as 2.5.
                    this.rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / (100m)).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // Bell load uses the same divide-by-100 scaling as auxiliary load.
                    this.rangedTextBoxBusDevicePowerSupplyBellLoad.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / (100m)).ToString();
                }

            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the zone expander auxiliary voltage with the same scaling as the power supply
        /// voltages; a missing or empty reading leaves the box unchanged.
        /// </summary>
        private void ConvertItemsValueToDecimalZoneExpander(int zoneExpanderNumber)
        {
            try
            {
                var vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceZoneExpanderAuxVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the main battery voltage from bank storage, using the same guards and scaling.
        /// </summary>
        private void ConvertItemsValueToDecimalMain()
        {
            try
            {
                var vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.MainBattery);
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.TextBoxBatteryVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills the siren fields for one siren number. Battery voltage, load level and auxiliary
        /// voltage all use the same constant divisor.
        /// </summary>
        private void ConvertItemsValueToDecimalSiren(int sirenNumber)
        {
            try
            {
                var vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenBatteryVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenBatteryLoad.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    this.rangedTextBoxBusDeviceSirenAuxiliaryVoltage.Text =
                        (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                // How bell current is scaled depends on the sounder type read for this siren
                // number.
                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber));
                if (vi != null && vi.Value != null && !String.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // The sounder type item is used without a null check, so a missing item throws
                    // and ends up in the catch.
                    VariantItem vi_nac_0 = _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenNumber));
                    string aux = vi_nac_0.Value.ToString().Trim();
                    // SIRN and SIRN2 divide by 100 (a raw 150 shows as 1.5). LUM8 multiplies by
                    // the constant instead of dividing, and any other type leaves the box
                    // unchanged.
                    if (aux == SIREN_SIRN2_TYPE || aux == SIREN_SIRN_TYPE)
                    {
                        this.rangedTextBoxBusDeviceSirenBellCurrent.Text =
                            (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / (100m)).ToString();
                    }
                    else if (aux == SIREN_LUM8_TYPE)
                    {
                        this.rangedTextBoxBusDeviceSirenBellCurrent.Text =
                            (Convert.ToDecimal(Convert.ToInt32(vi.Value)) * CHARGE_CURRENT_LUM8_MIN).ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region LAST DIAG - WIRELESS DEVICE

        /// <summary>
        /// The selected entry's Value must box an int, because it is unboxed directly as the
        /// accessory type.
        /// </summary>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int accessoryType = (int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value;

                // Layout is suspended while the list is rebuilt for the chosen category and
                // resumed afterwards.
                this.glListViewWireless.SuspendLayout();
                PopulateWirelessAccessoriesListView(accessoryType);
                this.glListViewWireless.ResumeLayout();
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
