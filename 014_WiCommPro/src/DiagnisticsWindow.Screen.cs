/*
 * Fills a diagnostics form from a bank of variant items and keeps it updated as test results
 * arrive. Populate(BankStorage) links values to single controls and to one list row per device
 * slot. It enables each device tab only when some slot holds a legal serial code, and shows or
 * hides the door-lock and repeater tabs. Later, Populate(Bundle) routes each result bundle by its
 * header attribute to a per-section handler, but only once SetDevice and the bank overload have
 * stored a device and a bank. Completed operations come back through ExecuteComplied and go to the
 * calibration handlers or to the siren diagnostic screen. Saving, validation and registration are
 * handed to IScreen_Assistant.
 */
#region ====================== Using directives =======================


using System;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using WiCommPro.Properties;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services.Parsers;

using System.Net.NetworkInformation;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;


#endregion

namespace WiCommPro
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
        /// <summary>
        /// This Section receive from engine incoming value (either from panel of from configuration file)
        /// and select the screen with further processing.
        /// If this screen not require, Engine remove them from collection that be passing to stages
        /// </summary>
        /// <param name="Direction"></param>
        /// <param name="Result"></param>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // For the screen-local direction the screen offers no items and returns null. Every
            // other direction falls through to the assistant below.
            if (Direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }

            // Items come from the assistant's bank with the NormalOnly filter. That bank is filled
            // by Populate, so calling this before Populate returns whatever the assistant held
            // before.
            return IScreen_Assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Mandatory function implementation, which is invoked to when Scree obtain values.
        /// The Registration object is mandatory requiered and consist all window's information (like Single and Multy values)
        /// </summary>
        /// <param name="bank"></param>
        /// <returns></returns>
        public Registration Populate(BankStorage bank)
        {
            // Delegates with need_save false and an Unknown dispatcher, so this path never calls
            // NeedSave on the assistant.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Layout stays suspended while every control and list row is relinked. It is resumed
            // near the end, before the save flag, the stored bank and UpdateGui are handled.
            IScreen_Assistant.SuspendLayout(this);

            // One converter is reused to turn each zero-based loop index into the one-based number
            // shown in the first column of every device list.
            SerializeTypeConvert ss=new SerializeTypeConvert();


            #region ===== Main Unit =====

            // The main-unit controls are linked before the device check, so they are filled even
            // when IScreen_Device is null.
            Linkage(textBoxMainVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
            Linkage(labelMainBatery, Bank.GetItem(VariantNames.Diagnostics.MainBattery));
            Linkage(rssiMainUnit, Bank.GetItem(VariantNames.Diagnostics.MainRSSI));
            Linkage(TextBoxSerialNumber, Bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
            Linkage(TextBoxLoaderVersion, Bank.GetItem(VariantNames.Diagnostics.ALTERAVersion));
            Linkage(textBoxCustomerId, Bank.GetItem(VariantNames.Diagnostics.Customer));
            
            // This must run before the IP section further down, because the online IP branch reads
            // _isIpCardSupportWifi to decide whether the wifi controls get linked.
            _isIpCardSupportWifi = InstalledWifiOnPanel(Bank.GetItem(VariantNames.Diagnostics.IPVersion));

            #endregion

            #region ===== Zones =====

            // check if if device connected to configuration file or panel

            if (IScreen_Device != null)
            {
                // The bank is stored before the device loops, and Populate(Bundle) returns early
                // while this field is null. It is assigned again at the end of the method.
                IScreen_BankStorage = Bank;

                // Clearing first keeps repeated Populate calls from appending a second copy of
                // every zone row.
                glListViewZones.Items.Clear();

                // Turns true if at least one zone has a legal serial code. For example, with 3
                // zones where only zone 2 has one, the flag ends true and the zone tab is enabled.
                bool newSerialCodeZone = false;
                // The index is zero-based but variant names are one-based, hence i + 1 everywhere.
                // For example, i = 0 reads zone 1's label, RSSI, status and serial code.
                for (int i = 0; i < IScreen_Device.Panel.Quantities.Zones; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    // This Linkage overload takes a list lead, the row index and a column index,
                    // and returns the sub item that is then placed in the row.
                    GLVSubItem subItemLabel = Linkage(LEAD_ZONES, i, ZONE_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_ZONES, i, ZONE_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                    GLVSubItem subItemBattery = Linkage(LEAD_ZONES, i, ZONE_COLUMN_INDEX_BATTERY, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));

                    // The order of these adds sets the column each value appears in: number,
                    // label, RSSI, battery.
                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemBattery);

                    glListViewZones.Items.Add(con);

                    // Zone version items have no column. They go only into the assistant's bank,
                    // so they are held by the screen without being displayed.
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetZoneVersion(i + 1)));

                    // The lookup may return null, and the null check stops the string cast and the
                    // legality test from running. A non-string value would make the cast throw.
                    VariantItem serial_code = Bank.GetItem(VariantNames.Zone.GetSerialCode( i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeZone = true;
                    }
                }
                // The tab's enabled state depends only on serial codes, not on RSSI or battery.
                // With zero zones the loop never runs and the tab ends disabled.
                tabPageZones.Enabled = newSerialCodeZone;
                #endregion

                #region ===== Key Fob =====

                // Key fob rows follow the zone pattern, except that no version item is added to
                // the assistant's bank.
                glListViewKeyFOB.Items.Clear();

                // True once any key fob slot has a legal serial code.
                bool newSerialCodeKeyFob = false;
                for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyFOBs; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(LEAD_KEYFOB, i, KEYFOB_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_KEYFOB, i, KEYFOB_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                    GLVSubItem subItemBattery = Linkage(LEAD_KEYFOB, i, KEYFOB_COLUMN_INDEX_BATTERY, Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1)));

                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemBattery);

                    glListViewKeyFOB.Items.Add(con);

                    VariantItem serial_code = Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeKeyFob = true;
                    }
                }
                // With zero key fobs, or none with a legal serial code, the key fob tab is
                // disabled.
                tabPageKeyfob.Enabled = newSerialCodeKeyFob;
                #endregion

                #region ===== Key Pad =====

                // Keypad rows use the same four-column layout and serial-code rule as the zones,
                // also without a version item.
                glListViewKeyPad.Items.Clear();

                bool newSerialCodeKeyPad = false;
                for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyPads; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(LEAD_KEYPAD, i, KEYPAD_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_KEYPAD, i, KEYPAD_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                    GLVSubItem subItemBattery = Linkage(LEAD_KEYPAD, i, KEYPAD_COLUMN_INDEX_BATTERY, Bank.GetItem(VariantNames.Status.GetKeypad(i + 1)));

                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemBattery);

                    glListViewKeyPad.Items.Add(con);

                    VariantItem serial_code = Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeKeyPad = true;
                    }
                }
                // With zero keypads, or none with a legal serial code, the keypad tab is disabled.
                tabPageKeypad.Enabled = newSerialCodeKeyPad;
                #endregion

                #region ===== Sirens =====

                // Siren rows have five columns, because the battery is split into an RF column and
                // a speaker column.
                glListViewSiren.Items.Clear();
                bool newSerialCodeSiren = false;

                for (int i = 0; i < IScreen_Device.Panel.Quantities.Sirens; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(LEAD_SIREN, i, SIREN_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_SIREN, i, SIREN_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                    GLVSubItem subItemRfBattery = Linkage(LEAD_SIREN, i, SIREN_COLUMN_INDEX_RF_BATTERY, Bank.GetItem(VariantNames.Status.GetSiren(i + 1)));
                    // Both battery columns are linked to the same status item and differ only in
                    // the column index passed to Linkage.
                    GLVSubItem subItemSpeakerBattery = Linkage(LEAD_SIREN, i, SIREN_COLUMN_INDEX_SPEAKER_BATTERY, Bank.GetItem(VariantNames.Status.GetSiren(i + 1)));

                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemRfBattery);
                    con.SubItems.Add(subItemSpeakerBattery);

                    glListViewSiren.Items.Add(con);

                    VariantItem serial_code = Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeSiren = true;
                    }
                }
                tabPageSounder.Enabled = newSerialCodeSiren;
                #endregion

                #region ===== Door Lock =====

                // The door-lock tab is shown when VersionEnable accepts the Allocated item. It is
                // inserted only when absent and removed only when present, so repeated calls don't
                // duplicate or fail.
                if (VersionEnable(Bank.GetItem(VariantNames.DoorLock.Allocated)))
                {
                    if (!tabControlDiagnostics.TabPages.Contains(tabPageDoorLock))
                    {
                        tabControlDiagnostics.TabPages.Insert(8, tabPageDoorLock);
                    }
                }
                else if (tabControlDiagnostics.TabPages.Contains(tabPageDoorLock))
                {
                    tabControlDiagnostics.TabPages.Remove(tabPageDoorLock);
                }

                // The rows are rebuilt even when the tab was just removed, so the list stays
                // current if the tab returns on a later call.
                glListViewDoorLock.Items.Clear();

                bool newSerialCodeDoorLock = false;
                // Uses the panel's DoorLock quantity, so a panel with zero door locks yields an
                // empty list and a disabled tab.
                for (int i = 0; i < IScreen_Device.Panel.Quantities.DoorLock; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(LEAD_DOOR_LOCK, i, DOOR_LOCK_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.DoorLock.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_DOOR_LOCK, i, DOOR_LOCK_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(i + 1)));
                    GLVSubItem subItemBattery = Linkage(LEAD_DOOR_LOCK, i, DOOR_LOCK_COLUMN_INDEX_BATTERY, Bank.GetItem(VariantNames.Status.GetDoorLock(i + 1)));

                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemBattery);

                    glListViewDoorLock.Items.Add(con);

                    VariantItem serial_code = Bank.GetItem(VariantNames.DoorLock.GetSerialCode(i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeDoorLock = true;
                    }
                }
                // Enabled only when at least one door lock slot has a legal serial code.
                tabPageDoorLock.Enabled = newSerialCodeDoorLock;

                #endregion

                #region ===== Repeater =====

                // Handled after the door lock, so when both tabs are inserted in one call the
                // repeater goes in at position 8 and pushes the door lock to 9.
                if (VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated)))
                {
                    if (!tabControlDiagnostics.TabPages.Contains(tabPageRepeater))
                    {
                        tabControlDiagnostics.TabPages.Insert(8, tabPageRepeater);
                    }
                }
                else if (tabControlDiagnostics.TabPages.Contains(tabPageRepeater))
                {
                    tabControlDiagnostics.TabPages.Remove(tabPageRepeater);
                }

                // Repeater rows carry six columns: number, label, RSSI, battery voltage, noise
                // level and a calibration button.
                glListViewRepeater.Items.Clear();

                bool newSerialCodeRepeater = false;
                for (int i = 0; i < IScreen_Device.Panel.Quantities.Repeaters; i++)
                {
                    var con = new GLVItem();

                    GLVSubItem subItemNumber = new GLVSubItem(ss.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(LEAD_REPEATER, i, REPEATER_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)));
                    GLVSubItem subItemRssi = Linkage(LEAD_REPEATER, i, REPEATER_COLUMN_INDEX_RSSI, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                    GLVSubItem subItemBattery = Linkage(LEAD_REPEATER, i, REPEATER_COLUMN_INDEX_BATTERY, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                    GLVSubItem subItemNoiseLevel = Linkage(LEAD_REPEATER, i, REPEATER_COLUMN_INDEX_NOISE_LEVEL, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
                    // The calibration column shows fixed resource text rather than a bank value,
                    // as the last sub item.
                    GLVSubItem subItemCalibrationButton = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);

                    con.SubItems.Add(subItemNumber);
                    con.SubItems.Add(subItemLabel);
                    con.SubItems.Add(subItemRssi);
                    con.SubItems.Add(subItemBattery);
                    con.SubItems.Add(subItemNoiseLevel);
                    con.SubItems.Add(subItemCalibrationButton);

                    glListViewRepeater.Items.Add(con);

                    // The version and calibration items have no column of their own and are kept
                    // only in the assistant's bank.
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1)));



                    VariantItem serial_code = Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1));

                    if (serial_code != null && SerialCode.Legality((string)serial_code.Value))
                    {
                        newSerialCodeRepeater = true;
                    }
                }
                // Enabled only when at least one repeater slot has a legal serial code.
                tabPageRepeater.Enabled = newSerialCodeRepeater;

                // Resets every element of the repeater calibration array to its default value
                // after the rows are rebuilt, so no per-row state from the previous population
                // remains.
                System.Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);
            }
                #endregion

            #region ===== Remote Upgrade =====
            // Runs whether or not a device is set. Populate(Bundle) calls it too after main-unit
            // or all-section results.
            EnableDisableRemoteUpgradeScreen();

            #endregion

            #region ===== IO modules =====

            // Online, the IO, GSM and IP sections are gated on serial codes and the system
            // configuration. Offline, every one of their controls is linked and their tab enabled
            // states are left untouched.
            if (IScreen_Online)
            {
                bool condition = false;

                // IO module connected or not.
                VariantItem item = Bank.GetItem(VariantNames.IOExpander.SerialCode);
                // The IO tab is enabled only when the serial item exists, its text is non-empty
                // and it passes the legality check. An empty string skips the check and leaves the
                // tab disabled.
                if (item != null)
                {
                    string Serial = (string)item.Value;

                    if (Serial.Length > 0)
                    {
                        condition = SerialCode.Legality(Serial);
                    }
                }

                tabPageIOModule.Enabled = condition;

                // IO controls are linked only when the tab was just enabled; otherwise linking is
                // skipped.
                if (tabPageIOModule.Enabled)
                {
                    Linkage(TextBoxIOVersion, Bank.GetItem(VariantNames.Diagnostics.IOVersion));
                    Linkage(rssiIONoiseLevel, Bank.GetItem(VariantNames.Diagnostics.IORSSI));
                    Linkage(pictureBoxIOBattery, Bank.GetItem(VariantNames.Status.IO));

                }

                StatusSystemConfigurationArgs args = null;
                // When the system configuration predefine is enabled, the GSM and IP flags are
                // parsed from its item's string value and that item joins the assistant's bank.
                // Otherwise a default-constructed args object supplies the flags.
                if (IScreen_Device.Predefine.SystemConfiguration.Enabled)
                {
                    VariantItem item_configuration = Bank.GetItem(IScreen_Device.Predefine.SystemConfiguration.VariantName);
                    args = new StatusSystemConfigurationArgs((string)item_configuration.Value);

                    IScreen_Assistant.Bank.Add(item_configuration); //with values;
                }
                else
                {
                    args = new StatusSystemConfigurationArgs();
                }

                // GSM controls are linked only when the configuration reports GSM. Network
                // connectivity goes through SetGsmNetworkConectivity instead of Linkage, unlike
                // the offline branch.
                if (args.GSM)
                {
                    Linkage(rssiGSMSignal, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    Linkage(TextBoxGSMVersion, Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                    Linkage(TextBoxGSM_IMEI, Bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    Linkage(TextBoxIpAdd, Bank.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                    Linkage(TextBoxImsi, Bank.GetItem(VariantNames.Diagnostics.GsmImsi));
                    Linkage(TextBoxIccid, Bank.GetItem(VariantNames.Diagnostics.GsmIccid));
                    SetGsmNetworkConectivity(Bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }

                tabPageGSM.Enabled = args.GSM;
                // The network connectivity field and its label are shown only at or above
                // SupportGsmNetworkConectivityPanelVersion. This visibility is set even when GSM
                // is off.
                rangedTextBoxGsmNetwork.Visible = IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion;
                labelGsmNetwork.Visible = IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion;

                // IP controls are linked only when the configuration reports IP. Wifi controls
                // additionally need the flag computed near the start of the method.
                if (args.IP)
                {
                    Linkage(textBoxIPAddress, Bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                    Linkage(TextBoxIPVersion, Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                    Linkage(TextBoxIPMAC, Bank.GetItem(VariantNames.IP.MACAddress));

                    if (_isIpCardSupportWifi)
                    {
                        Linkage(textBoxSsid, Bank.GetItem(VariantNames.IP.WifiSsid));
                        Linkage(textBoxSecurityType, Bank.GetItem(VariantNames.IP.WifiSecurityType));
                        Linkage(textBoxWifiRssi, Bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                        Linkage(ledWifiConnectionStatus, Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                        Linkage(textBoxIpactive, Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                        Linkage(textBoxWifiMacAddress, Bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                    }

                    // These text setters run whether or not wifi controls were linked, and each
                    // receives its bank item directly.
                    SetIpSecurityTypeText(Bank.GetItem(VariantNames.IP.WifiSecurityType));
                    SetIpActiveTypeText(Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    SetWifiNetworkConnectionStatusText(Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    SetIpWifiRssiText(Bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                    // Runs after all the IP texts above have been set.
                    EnabledDisableIpControls();
                }

                // The IP tab follows the configuration flag, independent of whether a wifi card
                // was detected.
                tabPageIPModule.Enabled = args.IP;
            }
            else
            {
                //offline mode
                Linkage(TextBoxIOVersion, Bank.GetItem(VariantNames.Diagnostics.IOVersion));
                // Offline, the IO controls are linked with no serial code check, and the GSM and
                // IP controls below with no configuration or wifi check.
                Linkage(rssiIONoiseLevel, Bank.GetItem(VariantNames.Diagnostics.IORSSI));
                Linkage(pictureBoxIOBattery, Bank.GetItem(VariantNames.Status.IO));

                Linkage(rssiGSMSignal, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(TextBoxGSMVersion, Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(TextBoxGSM_IMEI, Bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
                Linkage(TextBoxIpAdd, Bank.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                Linkage(TextBoxImsi, Bank.GetItem(VariantNames.Diagnostics.GsmImsi));
                Linkage(TextBoxIccid, Bank.GetItem(VariantNames.Diagnostics.GsmIccid));
                // Offline, the network connectivity field is linked directly rather than through
                // SetGsmNetworkConectivity.
                Linkage(rangedTextBoxGsmNetwork, Bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                

                Linkage(textBoxIPAddress, Bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                Linkage(TextBoxIPVersion, Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                Linkage(TextBoxIPMAC, Bank.GetItem(VariantNames.IP.MACAddress));

                Linkage(textBoxSsid, Bank.GetItem(VariantNames.IP.WifiSsid));
                Linkage(textBoxSecurityType, Bank.GetItem(VariantNames.IP.WifiSecurityType));
                Linkage(textBoxWifiRssi, Bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                Linkage(ledWifiConnectionStatus, Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));

                Linkage(textBoxIpactive, Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                Linkage(textBoxWifiMacAddress, Bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
            }

            #endregion

            // Layout is resumed before the optional save flag and UpdateGui, so the GUI update
            // works on laid-out controls.
            IScreen_Assistant.ResumeLayout(this);

            // Only the three-argument overload can pass true here; the one-argument overload
            // always passes false.
            if (need_save)
            {
                IScreen_Assistant.NeedSave();
            }

            // Stored again here so the bank is kept even when IScreen_Device was null and the
            // assignment inside the device block was skipped.
            IScreen_BankStorage = Bank;
            UpdateGui(Bank);

            // The returned registration is built by the assistant from this screen's id and hidden
            // state.
            return IScreen_Assistant.GenerateRegistration(ScreenId, Hidden);
        }


        /// <summary>
        /// Wifi ip card field check if there card is wifi  read from "01 20-2-22.01 IP wifi-all".
        /// Added for wifi in ip card - wifi screen.
        /// </summary>
        /// <param name="wifiInstalledItem"></param>
        /// <returns></returns>
        private bool InstalledWifiOnPanel(VariantItem wifiInstalledItem)
        {
            // Result stays false unless every check below passes. It is also false when an
            // exception is caught and logged.
            bool isWifi = false;
            try
            {
                if ((wifiInstalledItem != null) && (wifiInstalledItem.Value != null))
                {
                    // The value is converted to text and trimmed before the prefix test, so
                    // leading or trailing spaces do not block a match. A null item or value
                    // returns false.
                    if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly) ||
                        wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                    {
                        // A matching prefix counts only on devices at or above
                        // _supportWifiInstalledVersion. Below it the method returns false and sets
                        // no flag.
                        if (IScreen_DeviceVer >= _supportWifiInstalledVersion)
                        {
                            isWifi = true;

                            // The two prefix tests are independent, so a value that starts with
                            // both prefixes sets both flags. These flags are only ever set to true
                            // here.
                            if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                            {
                                _isIpCardSupportEthernetAndWifi = true;
                            }
                            if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly))
                            {
                                _isIpCardSupportOnlyWifi = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under this method's name and the method returns false
                // instead of throwing.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return isWifi;
        }

        /// <summary>
        /// Wifi ip card both field read from "01 20-2-22.01" and "01 20-2-22.23 IP wifi-staus"
        /// One read "Wifi and cable Lan" the second read "cable Lan only"
        /// If there both fields it's a wifi ip card if only "cable Lan only" it's  Ethernet card
        /// Added for wifi in ip card - wifi screen.
        /// </summary>
        /// <param name="wifiAndCableLanOnIpCard"></param>
        /// <returns></returns>
        private bool WifiAndCableLanOnIpCard(VariantItem wifiAndCableLanOnIpCard)
        {
            // Returns true only for a non-null value whose trimmed text starts with
            // IpcWifiAndEthernet. Unlike InstalledWifiOnPanel, it has no version check and sets no
            // flag.
            bool isWifiAndCableCanExist = false;
            try
            {
                if (wifiAndCableLanOnIpCard != null && wifiAndCableLanOnIpCard.Value != null && 
                    wifiAndCableLanOnIpCard.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                {
                    isWifiAndCableCanExist = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method returns false.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return isWifiAndCableCanExist;
        }

        /// <summary>
        /// This function is invoked when dependent item has been changed.
        /// Like Voice-Kit/Audio-kit (local)
        /// </summary>
        /// <param name="Bundle"></param>
        public void Populate(Bundle Bundle, bool need_save)
        {
            // need_save is ignored; the call is handled exactly as Populate(Bundle).
            Populate(Bundle);
        }


        /// <summary>
        /// This function is invoked when dependent item has been changed.
        /// Like Voice-Kit/Audio-kit
        /// </summary>
        /// <param name="Bundle"></param>
        public void Populate(Bundle Bundle)
        {
            // Bundles are dropped until SetDevice has stored a device and Populate(BankStorage)
            // has stored a bank, so that order of calls must come first.
            if (IScreen_Device == null)
            {
                return;
            }

            if (IScreen_BankStorage == null)
            {
                return;
            }

            // Dispatches on the header attribute cast to int. An attribute matching no constant
            // reaches default and changes nothing.
            switch ((int)Bundle.Header.Attribute)
            {
                // A main-unit result also refreshes the remote upgrade screen. No other
                // single-section result does.
                case BUNDLE_ATTRIBUTE_MAIN_TEST: PopulateTestMain(Bundle); EnableDisableRemoteUpgradeScreen(); break;
                case BUNDLE_ATTRIBUTE_ZONE_TEST: PopulateTestZone(Bundle); break;
                case BUNDLE_ATTRIBUTE_KEYFOB_TEST: PopulateTestKeyFOB(Bundle); break;
                case BUNDLE_ATTRIBUTE_KEYPAD_TEST: PopulateTestKeyPad(Bundle); break;
                case BUNDLE_ATTRIBUTE_SIREN_TEST: PopulateTestSiren(Bundle); break;
                case BUNDLE_ATTRIBUTE_GSM_TEST: PopulateTestGSM(Bundle); break;
                case BUNDLE_ATTRIBUTE_IO_TEST: PopulateTestIO(Bundle); break;
                case BUNDLE_ATTRIBUTE_IP_TEST: PopulateTestIP(Bundle); break;
                case BUNDLE_ATTRIBUTE_DOOR_LOCK_TEST: PopulateTestDoorLock(Bundle); break;
                case BUNDLE_ATTRIBUTE_REPEATER_TEST: PopulateTestRepeater(Bundle); break;
                // The all-sections bundle runs every section in order. The repeater section runs
                // only when the device version is at least 5.50, and the remote upgrade refresh
                // runs once at the end.
                case BUNDLE_ATTRIBUTE_ALL_TEST:
                    {
                        PopulateTestMain(Bundle);
                        PopulateTestZone(Bundle);
                        PopulateTestKeyFOB(Bundle);
                        PopulateTestKeyPad(Bundle);
                        PopulateTestSiren(Bundle);
                        PopulateTestGSM(Bundle);
                        PopulateTestIO(Bundle);
                        PopulateTestIP(Bundle);
                        PopulateTestDoorLock(Bundle);
                        if (IScreen_DeviceVer >= 5.50m) {
                            PopulateTestRepeater(Bundle);
                        }

                        EnableDisableRemoteUpgradeScreen();
                        break;
                    }
                default:
                    break;
            }
        }


        /// <summary>
        /// The Screen may apply incremental changes on values, that represented with Variant Items.
        /// To apply this changes in local bank, screen should use Post method, that must to implement derived screen.
        /// </summary>
        /// <param name="Item"></param>
        public void Post(VariantItem Item)
        {

        }


        /// <summary>
        /// The AccessRights strorage defined privilege on device, Screen and Screen sections.
        /// All views that have Section, call this function and gaving variable AccessRights, which is unneseccery to use
        /// </summary>
        /// <param name="AccessRights"></param>
        public void SetAutorization(AccessRights AccessRights)
        {
            // Reads IScreen_Device.Signature, so SetDevice must have been called first. If the
            // rights hold no entry for this device, _authorize_screen keeps its previous value.
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(IScreen_Device.Signature);

            if (device != null)
            {
                // Screen rights are looked up by this instance's full runtime type name.
                string FullTypeName = this.GetType().FullName;

                _authorize_screen = device.GetScreen(FullTypeName);
            }
        }

        /// <summary>
        /// Get the authorization information of the current screen.
        /// If the function SetAutorization wasn't called before the current call,
        /// the returned value will be null.
        /// </summary>
        public Screen ScreenAutorization
        {
            get
            {
                // Returns whatever SetAutorization last stored.
                return _authorize_screen;
            }
        }


        /// <summary>
        /// Mandatory function implementation. This function is invoked when device is conditioned and assigned to popup.
        /// Simple Like: UKeypadMessages.SetDevice(Device);
        /// </summary>
        /// <param name="Device"></param>
        public void SetDevice(Device Device)
        {
            // The device is stored both here and on the assistant. The Populate loops read their
            // quantities from this field, and SetAutorization reads its signature.
            IScreen_Device = Device;
            IScreen_Assistant.SetDevice(Device);
        }


        /// <summary>
        /// this function is invoked  from engine, when authorize validation perfomance.
        /// </summary>
        /// <returns></returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }


        /// <summary>
        /// this function is invoked  from engine, when authorize validation perfomance.
        /// </summary>
        /// <returns></returns>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The ignore-save setting applies only while ValidateChildren runs and is then set
            // back to false, whatever was passed in.
            IScreen_Assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

            // ValidateChildren raises validation on the child controls and returns false when any
            // of them fails.
            bool node = this.ValidateChildren();

            IScreen_Assistant.ForceIgnoreSaveOnControlsValidating(false);

            return node;
        }


        /// <summary>
        /// Check if screen save global state.
        /// </summary>
        /// <returns></returns>
        public bool IsSaved()
        {
            // Reads the save state kept by the assistant.
            return IScreen_Assistant.Saved;
        }


        /// <summary>
        /// Setup save state and invalidate window.
        /// </summary>
        public void NeedSave()
        {
            // Marks the save state on the assistant.
            IScreen_Assistant.NeedSave();
        }


        /// <summary>
        /// Clear the screen save state.
        /// </summary>
        public void ResetSave()
        {
            // Clears the save state on the assistant.
            IScreen_Assistant.ResetSave();
        }


        /// <summary>
        /// Window may require blocking panel exist feature.
        /// To Plunder  panel on user interface, required notification.
        /// tagWindowStatus.InProgress notifie the infrastructure that screen on progress.
        /// </summary>
        public tagWindowStatus Status
        {
            get
            {
                // Always reports Operational, so this screen never signals that it is in progress.
                return tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// Routes the result of a completed operation by its type. Both calibration kinds go to
        /// local handlers, siren results go to the siren diagnostic screen, and any other type is
        /// logged as a warning.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
        {
            try
            {
                switch (operation)
                {
                    case tagOperationType.Calibrate:
                        {
                            CalibrationHandler(status, arguments);
                            break;
                        }
                    case tagOperationType.CalibrateRepeater:
                        {
                            CalibrationRepeaterHandler(status, arguments);
                            break;
                        }
                    case tagOperationType.SirenTest:
                        {
                            // Siren results are forwarded only while SirenDiagnostic_Screen is
                            // set; otherwise they are dropped.
                            if (SirenDiagnostic_Screen != null)
                            {
                                SirenDiagnostic_Screen.ExecuteComplied(operation, status, arguments);
                            }

                            break;
                        }

                    case tagOperationType.SirenCalibrate:
                        {
                            if (SirenDiagnostic_Screen != null)
                            {
                                SirenDiagnostic_Screen.ExecuteComplied(operation, status, arguments);
                            }

                            break;
                        }

                    default:
                        _RalnotixLoggingClass.ApplLog.Warning($"unhandled case {operation.ToString()}", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        break;
                }

            }
            catch (Exception ex)
            {
                // An exception thrown by a handler or by the forwarded screen is logged here and
                // not rethrown to the caller.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
