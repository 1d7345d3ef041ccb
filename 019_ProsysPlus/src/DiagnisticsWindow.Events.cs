/*
 * Raises the window's outgoing events and handles its diagnostic actions. Each Fire helper checks
 * for a subscriber and does nothing without one, so audit, execute, transfer, navigation, finished
 * and cancel requests only leave the window when a host listens. The main test button builds a
 * receive bundle of panel and on-board zone items and hands it to RequestTransfer. The Populate
 * and ConvertItemsValueToDecimal methods then fill controls from a bundle or from
 * _screenBankStorage, scaling raw integers into decimals. The converters, the category combo
 * handler and the additional menu handler catch any exception and write it to the application log
 * instead of letting it reach the UI.
 */
using GlacialComponents.Controls;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;

namespace ProsysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Events

        #region RequestAudit

        /// <summary>
        /// Wraps the action and its extra data in an Entry inside AuditEntryArgs; with no
        /// subscriber the audit entry is dropped without notice.
        /// </summary>
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (RequestAudit == null)
                return;

            RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
        }
        #endregion

        #region RequestExecute

        /// <summary>
        /// Raises RequestExecute with _screenScreenId, not a caller-supplied id. The screen is
        /// stored in _sirenDiagnosticScreen only when a subscriber exists, because the null check
        /// returns first.
        /// </summary>
        public void FireRequestExecuteEventPublicSirenDiagnostic(AdvancedSirenDiagnostic screen, tagOperationType opp, List<object> args)
        {
            if(RequestExecute == null)
                return;

            // Stored before raising, so the field is already set while the event handlers run.
            _sirenDiagnosticScreen = screen;
            RequestExecute(this, new RequestExecuteArgs(_screenScreenId, opp, args));
        }

        /// <summary>
        /// Same as the private variant, but the caller chooses which screen id the request carries.
        /// </summary>
        public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<object> args)
        {
            if (RequestExecute == null)
                return;

            RequestExecute(this, new RequestExecuteArgs(screenId, opp, args));
        }

        /// <summary>
        /// Tags the request with this window's own ScreenId.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute == null)
                return;

            RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        #endregion

        #region RequestTransfer

        /// <summary>
        /// Passes a prepared bundle to whoever listens on RequestTransfer; the main test button
        /// sends its bundle this way.
        /// </summary>
        private void FireRequestBundleEvent(Bundle bundle)
        {
            if (RequestTransfer == null)
                return;

            RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        #endregion

        #region Finished

        private void FireFinishedEvent()
        {
            if (Finished == null)
                return;

            Finished(this, EventArgs.Empty);
        }

        #endregion

        #region Canceled

        private void FireCanceledEvent()
        {
            if (Canceled == null)
                return;

            Canceled(this, EventArgs.Empty);
        }

        #endregion

        #endregion

        #region Local Methods

        /// <summary>
        /// Asks the host to apply the HiddenScreen operation with value true to the named upgrade
        /// screen type.
        /// </summary>
        private void EnableDisableRemoteUpgradeScreen()
        {
            FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.HiddenScreen, true);
        }

        /// <summary>
        /// Public wrapper so code outside this class can raise RequestAudit through the private
        /// helper.
        /// </summary>
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }      
        #endregion

        /// <summary>
        /// Only a left-button press starts the test. The Receive bundle holds six panel items plus
        /// three items per on-board zone: with ZonesOnBoard = 8 that is 6 + 24 = 30 items.
        /// </summary>
        private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            Bundle bundle = Bundle.Generate(this, BundleAttributeMainTest, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelVersion));
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.MainBattery));
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.FileSystemVersion));
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelId));
            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SemVersion));

            // Zone numbers are 1-based and include ZonesOnBoard itself; with zero zones only the
            // six panel items are sent.
            for (int zoneNumber = 1; zoneNumber <= _screenDevice.Panel.Quantities.ZonesOnBoard; zoneNumber++)
            {
                bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(zoneNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(zoneNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(zoneNumber)));
            }

            FireRequestBundleEvent(bundle);
        }

        /// <summary>
        /// Always reports true, whatever the bank or the online flag.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
        {
            // Raised only when a handler is attached; otherwise the request is ignored.
            if (RequestScreenNavigationChange != null)
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
        }

        /// <summary>
        /// Opens the advanced siren diagnostic dialog modally, and only when GetGridBased() returns
        /// non-null. The dialog gets this window and the shared assistant, device, CDI manager and
        /// bank storage, and is disposed after it closes.
        /// </summary>
        private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (GetGridBased() != null)
                {
                    AdvancedSirenDiagnostic screen = new AdvancedSirenDiagnostic(this, _screenAssistant, _screenDevice, _screenCdiManager, _screenBankStorage);
                    screen.ShowDialog();
                    screen.Dispose();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Always returns null: this screen maps no control to a variant item.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Shows four raw integer readings for one power supply as decimals. A field is skipped
        /// when its item is missing, null or empty, and its text box keeps its old text. All four
        /// share one try block, so a value Convert.ToInt32 cannot parse is logged and leaves the
        /// later fields unset.
        /// </summary>
        private void ConvertItemsValueToDecimalPowerSupply(int powerSupplyNumber)
        {
            try
            {               
                VariantItem vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // The raw value is made decimal before dividing by CHARGE_CURRENT_LUM8_MIN, so
                    // the fraction is kept instead of being truncated.
                    rangedTextBoxBusDevicePowerSupplyBatterryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDevicePowerSupplyOutputVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // Loads use a fixed divisor of 100: a raw 1234 is shown as 12.34.
                    rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / 100).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDevicePowerSupplyBellLoad.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / 100).ToString();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Same read-check-scale pattern for one zone expander's auxiliary voltage.
        /// </summary>
        private void ConvertItemsValueToDecimalZoneExpander(int zoneExpanderNumber)
        {
            try
            {
                VariantItem vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDeviceZoneExpanderAuxVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills TextBoxBatteryVoltage from the main battery item in bank storage, scaled like the
        /// other voltages.
        /// </summary>
        private void ConvertItemsValueToDecimalMain()
        {
            try
            {
                VariantItem vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.MainBattery);
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    TextBoxBatteryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Four siren readings share one try block, so a parse failure on an earlier reading leaves
        /// the later text boxes untouched.
        /// </summary>
        private void ConvertItemsValueToDecimalSiren(int sirenNumber)
        {
            try
            {
                VariantItem vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDeviceSirenBatteryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDeviceSirenBatteryLoad.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    rangedTextBoxBusDeviceSirenAuxiliaryVoltage.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / CHARGE_CURRENT_LUM8_MIN).ToString();
                }

                vi = _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber));
                if (vi != null && vi.Value != null && !string.IsNullOrEmpty(vi.Value.ToString()))
                {
                    // The bell current scale depends on the sounder type read from bank storage.
                    // SIRN and SIRN2 divide by 100 (raw 250 gives 2.5), LUM8 multiplies by
                    // CHARGE_CURRENT_LUM8_MIN, and any other type leaves the text box unchanged.
                    string type = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenNumber)));
                    if(type == SIREN_SIRN2_TYPE || type == SIREN_SIRN_TYPE)
                    {
                        rangedTextBoxBusDeviceSirenBellCurrent.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) / 100).ToString();
                    }
                    if (type == SIREN_LUM8_TYPE)
                    {
                        rangedTextBoxBusDeviceSirenBellCurrent.Text = (Convert.ToDecimal(Convert.ToInt32(vi.Value)) * CHARGE_CURRENT_LUM8_MIN).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps a list view, by reference, to a fixed code. Wireless gives 1, zones on board 2,
        /// zones on expander 3, bus detector 4, bus scan 5, bus test 6 and wireless siren 7; any
        /// other list gives 0. OnGlacialListViewEmbeddedControlShow depends on code 1 meaning the
        /// wireless list.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int lead = 0;

            if (glListview.Equals(glListViewWireless))
            {
                lead = 1;
            }
            else if (glListview.Equals(glListViewZonesOnBoard))
            {
                lead = 2;
            }
            else if (glListview.Equals(glListViewZonesOnZoneExpander))
            {
                lead = 3;
            }
            else if (glListview.Equals(glListViewBusDetector))
            {
                lead = 4;
            }
            else if (glListview.Equals(glListViewBusScan))
            {
                lead = 5;
            }
            else if (glListview.Equals(glListViewBusTest))
            {
                lead = 6;
            }
            else if (glListview.Equals(glListViewWirelessSiren))
            {
                lead = 7;
            }

            return  lead;
        }

        void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem, or a Value that is not a boxed int, throws here; the catch
                // logs it and the list is not repopulated.
                int id = (int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value;

                // Layout is suspended while the wireless list is refilled, so it is laid out once
                // at the end instead of per row.
                glListViewWireless.SuspendLayout();
                PopulateWirelessAccessoriesListView(id);
                glListViewWireless.ResumeLayout();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            
        }

        private void PopulateTestGsm(Bundle bundle)
        {
            //Populate Test Gsm screen
            String typeAllocationGsm = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType));
            // The GSM fields are filled only for the two GSM allocation types read from bank
            // storage.
            if (typeAllocationGsm == GSM_TYPE_ALLOC || typeAllocationGsm == GSM2_TYPE_ALLOC)
            {
                Linkage(rssiGsmNetworkSignalLevel, bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(rangedTextBoxGsmVersion, bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(rangedTextBoxGsmImei, bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));
                Linkage(rangedTextBoxGsmNetwork, bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));

                // The network item was just linked as raw text; this block replaces that text with
                // a readable network label.
                VariantItem item = bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);
                int netValue;
                if (item != null && item.Value != null && Int32.TryParse(item.Value.ToString().Trim(), out netValue))
                {                  
                    // 0 shows 2G, 1 shows 3G and 2 shows 4G. Any other integer is logged and the
                    // raw linked text stays; a value that does not parse is passed over silently.
                    if (netValue == 0)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                    }
                    else if(netValue == 1)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                    }
                    else if (netValue == 2)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }                   
                }
            }
            //Populate Test Cob screen
            String typeAllocationCob = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.COB.GetType));
            // The COB fields need both a device version of at least 1.02010002, compared as a
            // decimal, and the COB allocation type. This check is separate from the GSM one, so
            // both, either or neither section may be filled.
            if (_screenDeviceVer >= 1.02010002m && typeAllocationCob == COB_TYPE_ALLOC)
            {
                Linkage(textBoxCobVersion, bundle.GetItem(VariantNames.Diagnostics.CobVersion));
                Linkage(textBoxCobBatteryVoltage, bundle.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                Linkage(textBoxCobMainPowerVoltage, bundle.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
            }
        }

        private void PopulateTestIp(Bundle bundle)
        {
            // The address, version and MAC fields are linked on every call; the Wi-Fi fields only
            // when _isIpCardSupportWifi is set.
            Linkage(rangedTextBoxIpAddress, bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
            Linkage(rangedTextBoxIpVersion, bundle.GetItem(VariantNames.Diagnostics.IPVersion));           
            Linkage(rangedTextBoxIpMacAddress, bundle.GetItem(VariantNames.IP.MACAddress));

            if (_isIpCardSupportWifi)
            {
                Linkage(textBoxSsid, bundle.GetItem(VariantNames.IP.WifiSsid));
                Linkage(textBoxSecurityType, bundle.GetItem(VariantNames.IP.WifiSecurityType));
                Linkage(textBoxWifiRssi, bundle.GetItem(VariantNames.Diagnostics.WifiRssi));                
                Linkage(ledWifiConnectionStatus, bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                Linkage(textBoxIpactive, bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                Linkage(textBoxWifiMacAddress, bundle.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                // The Set…Text helpers get the same items that were just linked and run after the
                // links.
                SetIpSecurityTypeText(bundle.GetItem(VariantNames.IP.WifiSecurityType));
                SetIpActiveTypeText(bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                SetWifiNetworkConnectionStatusText(bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                SetIpWifiRssiText(bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
            }
            // Runs whether or not Wi-Fi is supported, after all the links.
            EnabledDisableIpControls();
        }

        /// <summary>
        /// Prepares the embedded RSSI control before it shows, but only for column 2 of the
        /// wireless list; other lists and columns pass through. The row item is kept in Tag, grid
        /// mode is turned on and the back colour is matched. The cast of source throws if the
        /// sender is not a GLListView.
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);

            if ((lead == 1) && (args.Column == 2))
            {
                GlacialTemplateRSSI rssiGridControl = (GlacialTemplateRSSI)args.Control;
                rssiGridControl.Tag = args.Item;
                rssiGridControl.GridMode = true;
                rssiGridControl.BackColor = ColorStylePicker.BackColor;
            }
        }
    }
}
