/*
 * Backs the diagnostics window's screen-interface members and its GSM, Wi-Fi, version and repeater
 * panels. Numeric codes read from the device are turned into resource text for the GSM network
 * type and the Wi-Fi signal level. IP panels are shown or hidden from the device version and the
 * IP card capability flags. Serial number and main version are blanked when they equal the
 * assistant's defaults, and repeater calibration is started from a list row and then waited on in
 * a modal window. Every handler catches its own exceptions and logs them, so a failure leaves the
 * window open and partly updated instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.BaseClass;
using GlacialComponents.Controls.GlacialListView;
using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen Members

        /// <summary>
        /// Returns true for any bank and any online state, so this screen always asks to receive
        /// data.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        #endregion

        #region IScreen Members Methods

        public void FireRequestScreenNavigationChange(string screen_type_name, TeldaNix.Configuration.Common.tagScreenNavigationChangeOperation operation, object value)
        {
            // With no subscriber attached the request is dropped without error.
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
            }
        }

        private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The advanced dialog opens only when GetGridBased returns an object; otherwise
                // the menu click does nothing.
                if (GetGridBased() != null)
                {
                    AdvancedSirenDiagnostic dialog = new AdvancedSirenDiagnostic(this, this.IScreen_Assistant, this.IScreen_Device, this.IScreen_CdiManager, this.IScreen_BankStorage);
                    dialog.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the modal call returns.
                    dialog.Dispose();
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public VariantItem GetItemByControl(object obj)
        {
            // Returns null for every control passed in, so no control maps to a variant item
            // through this member.
            return null;
        }
        #endregion

        #region GSM Network Conectivity

        /// <summary>
        /// Links the GSM text box to the item and then replaces its text with a network label
        /// chosen from the integer code 0, 1 or 2.
        /// </summary>
        private void SetGsmNetworkConectivity(VariantItem gsmNetworkConectivity)
        {
            try
            {
                // On devices older than SupportGsmNetworkConectivityPanelVersion the text box is
                // neither linked nor written.
                if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                {
                    Linkage(this.rangedTextBoxGsmNetwork, gsmNetworkConectivity);
                    if ((gsmNetworkConectivity != null) && (gsmNetworkConectivity.Value != null))
                    {
                        int gsmNetworkConectivityValue = 0;

                        // A value that does not parse as an integer is ignored, and this method
                        // writes no text.
                        if (int.TryParse(gsmNetworkConectivity.Value.ToString(), out gsmNetworkConectivityValue))
                        {
                            if (gsmNetworkConectivityValue == 0)
                            {
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_2G_NETWORK_TEXT;
                            }
                            else if (gsmNetworkConectivityValue == 1)
                            {
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_3G_NETWORK_TEXT;
                            }
                            else if (gsmNetworkConectivityValue == 2)
                            {
                                rangedTextBoxGsmNetwork.Text = Resources.GSM_4G_NETWORK_TEXT;
                            }        
                            else
                            {
                                // Any other code, for example 3 or -1, is only logged, and the
                                // text box keeps whatever it held.
                                _RalnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                            }
                        }
                    }
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region Methode

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the designer's component container before the base form disposes
                // itself.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Wifi

        /// <summary>
        /// Returns true unless a command is found for the item and its version validation rejects
        /// the device version; a missing command or an exception also yields true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool bEnable = true;

            try
            {
                Command p_OCommand = IScreen_Assistant.GetCommand(vi);
                if (null != p_OCommand && !p_OCommand.VersionValidation.IsValid(IScreen_DeviceVer))
                {
                    bEnable = false;
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return bEnable;
        }

        /// <summary>
        /// Builds a receive-direction bundle marked silent, with one new VariantItem per command
        /// name, and raises it as a bundle request.
        /// </summary>
        private void FireSilentBundle(IEnumerable<string> commands)
        {
            try
            {
                Bundle bundle = new Bundle();
                bundle.Direction = tagOperationDirection.Receive;
                bundle.SilentBundle = true;

                // An empty sequence still produces and fires an empty bundle.
                foreach (var variant in commands)
                {
                    bundle.Add(new VariantItem(variant));
                }

                FireRequestBundleEvent(bundle);
            }
            catch (Exception p_OExp)
            {
               _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps the Wi-Fi RSSI code 0 to 3 onto poor, fair, good and perfect text; the value is
        /// trimmed first, so " 2 " shows the good text.
        /// </summary>
        private void SetIpWifiRssiText(VariantItem wifiRssiItem)
        {
            try
            {
                if ((wifiRssiItem != null) && (wifiRssiItem.Value != null))
                {
                    int wifiRssiValue = 0;

                    if (int.TryParse(wifiRssiItem.Value.ToString().Trim(), out wifiRssiValue))
                    {
                        if (wifiRssiValue == 0)
                        {
                            textBoxWifiRssi.Text = Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT;
                        }
                        else if (wifiRssiValue == 1)
                        {
                            textBoxWifiRssi.Text = Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT;
                        }
                        else if (wifiRssiValue == 2)
                        {
                            textBoxWifiRssi.Text = Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT;
                        }
                        else if (wifiRssiValue == 3)
                        {
                            textBoxWifiRssi.Text = Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT;
                        }
                        else
                        {
                            // Codes outside 0 to 3, or values that do not parse, leave the text
                            // box unchanged; only the out-of-range codes are logged.
                            _RalnotixLoggingClass.ApplLog.Error("Invalid value for command WIFIRSSI (wifi RSSI value)", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                    }
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Chooses the visible IP panels: both Ethernet and Wi-Fi shows all three, Wi-Fi only shows
        /// just the Wi-Fi panel, and an old device or a card without Wi-Fi shows just the MAC/LAN
        /// panel.
        /// </summary>
        private void EnabledDisableIpControls()
        {
            try
            {
                if (IScreen_DeviceVer >= _supportWifiInstalledVersion)
                {
                    if (_isIpCardSupportWifi)
                    {
                        // If the card supports Wi-Fi but neither sub-flag is set, no visibility is
                        // changed and the panels keep their previous state.
                        if (_isIpCardSupportEthernetAndWifi)
                        {
                            this.panelIpMacLan.Visible = true;
                            this.panelIpWifi.Visible = true;
                            this.panelIpIpActive.Visible = true;
                        }
                        else if (_isIpCardSupportOnlyWifi)
                        {
                            this.panelIpWifi.Visible = true;
                            this.panelIpMacLan.Visible = false;
                            this.panelIpIpActive.Visible = false;
                        }
                    }
                    else
                    {
                        this.panelIpMacLan.Visible = true;
                        this.panelIpWifi.Visible = false;
                        this.panelIpIpActive.Visible = false;
                    }
                }
                else
                {
                    this.panelIpMacLan.Visible = true;
                    this.panelIpWifi.Visible = false;
                    this.panelIpIpActive.Visible = false;
                }
            }
            catch(Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion


        #region General Methodes

        /// <summary>
        /// Clears the serial number and main version boxes when the bank value equals the
        /// assistant's default value, so an unset default is not shown as real data.
        /// </summary>
        private void UpdateGui(BankStorage bank)
        {
            try
            {
                VariantItem serialNumberItem = bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber);

                if ((serialNumberItem != null) && (serialNumberItem.Value != null))
                {
                    VariantItem defaultSerialNumberItem = IScreen_Assistant.GetDefaultVariantItem(VariantNames.Diagnostics.PanelDecimalSerialNumber);

                    // Both sides are trimmed and compared with case-sensitive string equality; if
                    // the default or the bank value is missing, the box is left as it is.
                    if ((defaultSerialNumberItem != null) && (defaultSerialNumberItem.Value != null) && defaultSerialNumberItem.Value.ToString().Trim().Equals(serialNumberItem.Value.ToString().Trim()))
                    {
                        this.TextBoxSerialNumber.Text = string.Empty;
                    }
                }

                VariantItem panelMainVersionItem = bank.GetItem(VariantNames.Diagnostics.PanelVersion);

                if ((panelMainVersionItem != null) && (panelMainVersionItem.Value != null))
                {
                    VariantItem defaultPanelMainVersionItem = IScreen_Assistant.GetDefaultVariantItem(VariantNames.Diagnostics.PanelVersion);

                    if ((defaultPanelMainVersionItem != null) && (defaultPanelMainVersionItem.Value != null) && defaultPanelMainVersionItem.Value.ToString().Trim().Equals(panelMainVersionItem.Value.ToString().Trim()))
                    {
                        this.textBoxMainVersion.Text = string.Empty;
                    }
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        /// <summary>
        /// Starts calibration of the repeater on the clicked row, then blocks in a modal operations
        /// window until the operation ends or the user cancels.
        /// </summary>
        private void OnButtonRepeaterCalibrationClick(object sender, EventArgs e)
        {
            try
            {
                // The clicked control's Tag must hold the row's GLVItem; any other Tag makes the
                // cast throw, and the exception is logged.
                GLVItem item = (GLVItem)((Control)sender).Tag;

                // IndexOf gives the row position, for example 0 for the first repeater, or -1 if
                // the item is no longer in the list; this value is stored and sent as the only
                // argument.
                var index = this.glListViewRepeater.Items.IndexOf(item);

                _repeaterNumber = index;

                tagOperationType operationType = tagOperationType.CalibrateRepeater;

                var args = new List<object>();


                args.Add(index);

                // The calibration request is raised before the modal window opens, so the
                // operation is already running while the window waits.
                this.FireRequestExecuteEvent(operationType, args);

                ExecutingOperationsWindow opwin = new ExecutingOperationsWindow(this, string.Empty);

                DialogResult res = opwin.ShowDialog();

                opwin.Dispose();

                if (res == DialogResult.Cancel)
                {
                    // On cancel a second request is raised with BUNDLE_ATTRIBUTE_REPEATER_TEST
                    // cast to an operation type and no arguments, and then the user is told the
                    // operation was cancelled.
                    this.FireRequestExecuteEvent((tagOperationType)BUNDLE_ATTRIBUTE_REPEATER_TEST, null);

                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return;
                }
            }
            catch (Exception p_OExp)
            {
                _RalnotixLoggingClass.ApplLog.Error(p_OExp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
