/*
 * Helper members of the diagnostics window. They send silent receive requests, turn a Wi-Fi signal
 * level code into display text, and show or hide the IP panels by device version and card
 * capability. They also check items against command version rules, start repeater calibration
 * behind a modal progress dialog, and blank the serial and version boxes when the read values
 * equal the defaults. Requests leave the window only through FireRequestBundleEvent and
 * FireRequestExecuteEvent. Every method except Dispose catches any exception and logs it with the
 * method name instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

namespace Agility {
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification {

        /// <summary>
        /// Packs every command string into one receive-direction bundle marked silent and fires it
        /// once. An empty sequence still fires an empty bundle.
        /// </summary>
        private void FireSilentBundle(IEnumerable<string> commands) {
            try {
                var bundle = new Bundle();
                bundle.Direction = tagOperationDirection.Receive;
                bundle.SilentBundle = true;

                foreach (var item in commands) {
                    bundle.Add(new VariantItem(item));
                }

                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        private void SetIpWifiRssiText(VariantItem wifiRssiItem) {
            try {
                if (wifiRssiItem != null && wifiRssiItem.Value != null) {
                    var rssiValue = 0;
                    // A value that is not a number is skipped without logging. Only 0 to 3 map to
                    // text: " 2 " trims to 2 and shows the good text, while 5 logs an error and
                    // leaves the box as it was.
                    if (int.TryParse(wifiRssiItem.Value.ToString().Trim(), out rssiValue)) {
                        if (rssiValue == 0) {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT;
                        }
                        else if (rssiValue == 1) {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT;
                        }
                        else if (rssiValue == 2) {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT;
                        }
                        else if (rssiValue == 3) {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT;
                        }
                        else {
                            _RalnotixLoggingClass.ApplLog.Error("Invalid value for command WIFIRSSI (wifi RSSI value)", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    }

                }
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Below the Wi-Fi version threshold, or on a card without Wi-Fi, only the MAC/LAN panel is
        /// shown. A Wi-Fi card with neither the both-interfaces flag nor the Wi-Fi-only flag set
        /// leaves all three panels as they were.
        /// </summary>
        private void EnabledDisableIpControls() {
            try {
                if (IScreen_DeviceVer >= _supportWifiInstalledVersion) {
                    if (_isIpCardSupportWifi) {
                        if (_isIpCardSupportEthernetAndWifi) {
                            panelIpMacLan.Visible = true;
                            panelIpWifi.Visible = true;
                            panelIpIpActive.Visible = true;
                        }
                        else if (_isIpCardSupportOnlyWifi) {
                            panelIpWifi.Visible = true;
                            panelIpMacLan.Visible = false;
                            panelIpIpActive.Visible = false;
                        }

                    }
                    else {
                        panelIpMacLan.Visible = true;
                        panelIpWifi.Visible = false;
                        panelIpIpActive.Visible = false;
                    }
                }
                else {
                    panelIpMacLan.Visible = true;
                    panelIpWifi.Visible = false;
                    panelIpIpActive.Visible = false;
                }
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Starts as true, so an unknown command or a thrown exception counts as enabled. It
        /// returns false only when the command is found and its version rule rejects the device
        /// version.
        /// </summary>
        private bool VersionEnable(VariantItem vi) {
            bool bRes = true;

            try {
                var command = IScreen_Assistant.GetCommand(vi);

                if (command != null) {
                    if (!command.VersionValidation.IsValid(IScreen_DeviceVer)) {
                        bRes = false;
                    }
                }
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
            return bRes;
        }

        private void OnButtonRepeaterCalibrationClick(object sender, EventArgs e) {
            try {
                // The clicked button's Tag holds its row in the repeater list. The row's position
                // becomes the repeater number and the calibration argument. IndexOf gives -1 for a
                // row not in the list, and that value is passed on unchanged.
                var item = (GLVItem)((Control)sender).Tag;

                int index = glListViewRepeater.Items.IndexOf(item);
                _repeaterNumber = index;

                var operation = tagOperationType.CalibrateRepeater;
                var recvParams = new List<object>();
                recvParams.Add(index);
                FireRequestExecuteEvent(operation, recvParams);

                // ShowDialog blocks until the progress window closes. The window is disposed right
                // away because its result is all that is needed afterwards.
                var dlgProgress = new ExecutingOperationsWindow(this, "");
                DialogResult dlgResult = dlgProgress.ShowDialog();
                dlgProgress.Dispose();

                // Closing with Cancel fires a separate Cancel operation and then warns the user.
                // Any other result ends the method silently.
                if (dlgResult == DialogResult.Cancel) {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Each read value is compared with its default after trimming both, so " 0 " matches "0"
        /// and clears the box. This only ever clears text and never fills it in.
        /// </summary>
        void UpdateGui(BankStorage bank) {
            try {
                var serialItem = bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber);
                if (serialItem != null && serialItem.Value != null) {
                    var defaultSerialItem = IScreen_Assistant.GetDefaultVariantItem(VariantNames.Diagnostics.PanelDecimalSerialNumber);
                    if (defaultSerialItem != null && defaultSerialItem.Value != null && defaultSerialItem.Value.ToString().Trim().Equals(serialItem.Value.ToString().Trim())) {
                        TextBoxSerialNumber.Text = string.Empty;
                    }
                }

                var versionItem = bank.GetItem(VariantNames.Diagnostics.PanelVersion);
                if (versionItem != null && versionItem.Value != null) {
                    var defaultVersionItem = IScreen_Assistant.GetDefaultVariantItem(VariantNames.Diagnostics.PanelVersion);
                    if (defaultVersionItem != null && defaultVersionItem.Value != null && defaultVersionItem.Value.ToString().Trim().Equals(versionItem.Value.ToString().Trim())) {
                        textBoxMainVersion.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex) { _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Frees the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
