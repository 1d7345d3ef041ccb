/*
 * Fills the diagnostics window from a Bundle of diagnostic values: main-unit fields, one list view
 * each for zones, repeaters, key fobs, keypads and sirens, and the GSM, I/O and IP module tabs.
 * Each device list is rebuilt row by row. Labels and serial codes are read from
 * IScreen_BankStorage, live readings come from the Bundle, and a tab is enabled only if some
 * device in it has a legal serial code. The version stored by SetDeviceVersion decides which GSM
 * fields are filled, and the module populators do nothing unless their tab is already enabled.
 * Repeater calibration rebuilds the repeater list and sets per-row flags in _isRepeaterCalib,
 * which PopulateTestRepeater clears again.
 */
#region Headers

using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;

#endregion

namespace Agility

{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Operations

        #region IScreen

        /// <summary>
        /// Builds a one-entry list that pairs a 0-based index with a battery text, parsed from the
        /// raw status string of a wireless device of the given kind. For zones, key fobs and
        /// keypads, an existing device gives either the low-battery resource text or "Good
        /// battery". A missing device, a siren or any other kind leaves the text empty. Example: i
        /// = 3 with a keypad reporting low battery gives one item (2, low-battery text). If parsing
        /// throws, for instance because Value is not a string, the error is logged and the returned
        /// list is empty.
        /// </summary>
        private List<DropDownItem> GetWirelessAccBatteryStatus(int i, tagAgilityDeviceID tagAgilityDeviceID, VariantItem statusItem)
        {
            List<DropDownItem> items = new List<DropDownItem>();
            // i is 1-based, but the drop-down entry uses the 0-based position, so i = 1 becomes
            // index 0.
            int calculatedIndex = i - 1;
            try
            {
                string statusMessage = string.Empty;
                switch (tagAgilityDeviceID)
                {

                    case tagAgilityDeviceID.TwoWayZone:
                        // Zone statuses use StatusZoneArgs, whose flag is LowBattery; the key fob
                        // and keypad parsers below expose LowBatteryTrouble instead.
                        StatusZoneArgs keyPadArgs = new StatusZoneArgs((string)statusItem.Value);
                        if (keyPadArgs.IsExists)
                        {
                            statusMessage = keyPadArgs.LowBattery ? Properties.Resources.TROUBLE_LOW_BATTERY_TEXT : "Good battery";
                        }

                        break;

                    case tagAgilityDeviceID.Keyfob:
                        StatusKFArgs keyFobArgs = new StatusKFArgs((string)statusItem.Value);
                        if (keyFobArgs.IsExists)
                        {
                            statusMessage = keyFobArgs.LowBatteryTrouble ? Properties.Resources.TROUBLE_LOW_BATTERY_TEXT : "Good battery";
                        }

                        break;

                    case tagAgilityDeviceID.Keypad:
                        StatusKPArgs keyPadArgs2 = new StatusKPArgs((string)statusItem.Value);
                        if (keyPadArgs2.IsExists)
                        {
                            statusMessage = keyPadArgs2.LowBatteryTrouble ? Properties.Resources.TROUBLE_LOW_BATTERY_TEXT : "Good battery";
                        }

                        break;

                    case tagAgilityDeviceID.Siren:
                        StatusSirenArgs statusSirenArgs = new StatusSirenArgs((string)statusItem.Value);
                        bool sirenExists = statusSirenArgs.IsExists;

                        break;
                    default:
                        break;
                }

                // The entry is added even when statusMessage is still empty, so every call that
                // does not throw returns exactly one item.
                items.Add(new DropDownItem(calculatedIndex, statusMessage));
             
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return items;
        }

        /// <summary>
        /// Part of IScreen; the glossary list is accepted and not used.
        /// </summary>
        public void SetAudio(List<Glossary> audio_glossaries) { }

        /// <summary>
        /// Stores the CDI manager in the IScreen_CdiManager field for use by other parts of the
        /// window.
        /// </summary>
        public void SetCdi(Manager cdi_manager)
        {
            IScreen_CdiManager = cdi_manager;
        }

        /// <summary>
        /// PopulateTestGSM compares this stored version against its thresholds, so set it before a
        /// GSM refresh or the version-gated fields may be skipped.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            IScreen_DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Records the online flag in IScreen_Online; nothing in this method refreshes the display.
        /// </summary>
        public void SetOnline(bool Online)
        {
            IScreen_Online = Online;
        }

        #region IWindowIdentifier

        /// <summary>
        /// Returns the fixed DeviceDataWindow value whatever the window's state.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        #endregion

        #endregion

        #region Function PopulateTestMain

        /// <summary>
        /// Links the six main-unit controls to their Bundle items. It then passes UpdateGui a
        /// BankStorage that holds only the decimal serial number and the panel version items.
        /// </summary>
        private void PopulateTestMain(Bundle Bundle)
        {
            Linkage(textBoxMainVersion, Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
            Linkage(labelMainBatery, Bundle.GetItem(VariantNames.Diagnostics.MainBattery));
            Linkage(rssiMainUnit, Bundle.GetItem(VariantNames.Diagnostics.MainRSSI));
            Linkage(TextBoxSerialNumber, Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
            Linkage(TextBoxLoaderVersion, Bundle.GetItem(VariantNames.Diagnostics.ALTERAVersion));
            Linkage(textBoxCustomerId, Bundle.GetItem(VariantNames.Diagnostics.Customer));

            // The same two items that were just linked are collected again here, so UpdateGui
            // receives only this pair and not the whole Bundle.
            BankStorage list = new BankStorage();
            list.Add(Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
            list.Add(Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
            UpdateGui(list);
        }

        #endregion

        #region Function PopulateTestZone

        /// <summary>
        /// Rebuilds the zone list with one row per zone in the panel's zone quantity. Each row has
        /// four columns: number, label, RSSI and status. The zone tab is enabled only if at least
        /// one zone has a legal serial code.
        /// </summary>
        private void PopulateTestZone(Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewZones.Items.Clear();

            Boolean Activated = false;

            // state is the 0-based row passed to Linkage, and calculatedState is the 1-based
            // number used in variant names. For example, state 0 reads the label, RSSI and status
            // of zone 1.
            for (int state = 0; state < IScreen_Device.Panel.Quantities.Zones; state++)
            {
                int calculatedState = state + 1;

                GLVItem Item = new GLVItem();

                GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(calculatedState));
                // Column indexes 1 to 3 follow the number column at 0. The label comes from
                // IScreen_BankStorage, while RSSI and status come from the Bundle being shown.
                GLVSubItem SubItemLabel = Linkage(LEAD_ZONES, state, 1, IScreen_BankStorage.GetItem(VariantNames.Zone.GetLabel(calculatedState)));
                GLVSubItem SubItemRSSI = Linkage(LEAD_ZONES, state, 2, Bundle.GetItem(VariantNames.Diagnostics.GetZoneRSSI(calculatedState)));
                GLVSubItem SubItemStatus = Linkage(LEAD_ZONES, state, 3, Bundle.GetItem(VariantNames.Status.GetZone(calculatedState)));

                Item.SubItems.Add(SubItemLead);
                Item.SubItems.Add(SubItemLabel);
                Item.SubItems.Add(SubItemRSSI);
                Item.SubItems.Add(SubItemStatus);

                glListViewZones.Items.Add(Item);

                // After one legal serial code is found, the remaining rows skip the lookup. A
                // missing item or an illegal code does not enable the tab, but a later row still
                // can.
                if (! Activated)
                {
                    VariantItem v_var = IScreen_BankStorage.GetItem(VariantNames.Zone.GetSerialCode(calculatedState));

                    if (v_var != null)
                    {
                        // The cast to string throws if the stored value is not a string, and this
                        // method has no catch.
                        if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality((string)v_var.Value))
                        {
                            Activated = true;
                        }
                    }
                }
            }

            // With a zone quantity of zero the loop never runs, so the tab ends up disabled.
            tabPageZones.Enabled = Activated;
        }

        #endregion

        #region Function PopulateTestRepeater

        /// <summary>
        /// Rebuilds the repeater list with six columns per row: number, label, RSSI, battery
        /// voltage, noise level and a calibration button text. It enables the repeater tab under
        /// the same serial-code rule as the zones.
        /// </summary>
        private void PopulateTestRepeater(Bundle Bundle)
        {
            // Clearing every flag means that after a full refresh each row shows its noise level
            // in column 4 until UpdateRepeaterCalibration marks the row again.
            Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);

            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewRepeater.Items.Clear();

            Boolean Activated = false;

            for (int state = 0; state < IScreen_Device.Panel.Quantities.Repeaters; state++)
            {
                int calculatedState = state + 1;

                GLVItem Item = new GLVItem();

                GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(calculatedState));
                GLVSubItem SubItemLabel = Linkage(LEAD_REPEATER, state, 1, IScreen_BankStorage.GetItem(VariantNames.Repeater.GetLabel(calculatedState)));
                GLVSubItem SubItemRSSI = Linkage(LEAD_REPEATER, state, 2, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(calculatedState)));
                GLVSubItem SubItemBatteryVoltage = Linkage(LEAD_REPEATER, state, 3, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(calculatedState)));
                GLVSubItem SubItemNoiseLevel = Linkage(LEAD_REPEATER, state, 4, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(calculatedState)));
                // Column 5 holds only the resource button text and is not linked to any variant
                // item.
                GLVSubItem SubItemCalibrationButton = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);

                Item.SubItems.Add(SubItemLead);
                Item.SubItems.Add(SubItemLabel);
                Item.SubItems.Add(SubItemRSSI);
                Item.SubItems.Add(SubItemBatteryVoltage);
                Item.SubItems.Add(SubItemNoiseLevel);
                Item.SubItems.Add(SubItemCalibrationButton);

                glListViewRepeater.Items.Add(Item);

                if (!Activated)
                {
                    VariantItem v_var = IScreen_BankStorage.GetItem(VariantNames.Repeater.GetSerialCode(calculatedState));

                    if (v_var != null)
                    {
                        if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality((string)v_var.Value))
                        {
                            Activated = true;
                        }
                    }
                }
            }

            tabPageRepeater.Enabled = Activated;
        }

        #endregion


        #region Function PopulateTestKeyFOB

        /// <summary>
        /// Rebuilds the key fob list with number, label, RSSI and status columns. The key fob tab
        /// is enabled only if some key fob has a legal serial code.
        /// </summary>
        private void PopulateTestKeyFOB(Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewKeyFOB.Items.Clear();

            Boolean Activated = false;

            for (int state = 0; state < IScreen_Device.Panel.Quantities.KeyFOBs; state++)
            {
                int calculatedState = state + 1;

                GLVItem Item = new GLVItem();

                GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(calculatedState));
                GLVSubItem SubItemLabel = Linkage(LEAD_KEYFOB, state, 1, IScreen_BankStorage.GetItem(VariantNames.KeyFOB.GetLabel(calculatedState)));
                GLVSubItem SubItemRSSI = Linkage(LEAD_KEYFOB, state, 2, Bundle.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(calculatedState)));
                GLVSubItem SubItemStatus = Linkage(LEAD_KEYFOB, state, 3, Bundle.GetItem(VariantNames.Status.GetKeyfob(calculatedState)));


                Item.SubItems.Add(SubItemLead);
                Item.SubItems.Add(SubItemLabel);
                Item.SubItems.Add(SubItemRSSI);
                Item.SubItems.Add(SubItemStatus);
                glListViewKeyFOB.Items.Add(Item);

                if (!Activated)
                {
                    // Serial codes come from IScreen_BankStorage rather than the Bundle, so the
                    // tab state follows the stored configuration.
                    VariantItem v_var = IScreen_BankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(calculatedState));

                    if (v_var != null)
                    {
                        if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality((string)v_var.Value))
                        {
                            Activated = true;
                        }
                    }
                }
            }

            tabPageKeyfob.Enabled = Activated;
        }

        #endregion

        #region Function PopulateTestKeyPad

        /// <summary>
        /// Rebuilds the keypad list in the same four-column layout as the zones and key fobs, and
        /// enables the keypad tab when any keypad serial code is legal.
        /// </summary>
        private void PopulateTestKeyPad(Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewKeyPad.Items.Clear();

            Boolean Activated = false;

            for (int state = 0; state < IScreen_Device.Panel.Quantities.KeyPads; state++)
            {
                GLVItem Item = new GLVItem();

                // The 1-based number is written inline as state + 1 here; row 0 shows and reads
                // keypad 1.
                GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(state + 1));
                GLVSubItem SubItemLabel = Linkage(LEAD_KEYPAD, state, 1, IScreen_BankStorage.GetItem(VariantNames.Keypad.GetLabel(state + 1)));
                GLVSubItem SubItemRSSI = Linkage(LEAD_KEYPAD, state, 2, Bundle.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(state + 1)));
                GLVSubItem SubItemStatus = Linkage(LEAD_KEYPAD, state, 3, Bundle.GetItem(VariantNames.Status.GetKeypad(state + 1)));

                Item.SubItems.Add(SubItemLead);
                Item.SubItems.Add(SubItemLabel);
                Item.SubItems.Add(SubItemRSSI);
                Item.SubItems.Add(SubItemStatus);

                glListViewKeyPad.Items.Add(Item);

                if (!Activated)
                {
                    VariantItem v_var = IScreen_BankStorage.GetItem(VariantNames.Keypad.GetSerialCode(state + 1));

                    if (v_var != null)
                    {
                        if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality((string)v_var.Value))
                        {
                            Activated = true;
                        }
                    }
                }
            }

            tabPageKeypad.Enabled = Activated;
        }

        #endregion

        #region Function PopulateTestSiren

        /// <summary>
        /// Rebuilds the siren list with five columns: number, label, RSSI, battery and status. The
        /// sounder tab is enabled when any siren serial code is legal.
        /// </summary>
        private void PopulateTestSiren(Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewSiren.Items.Clear();

            Boolean Activated = false;

            for (int state = 0; state < IScreen_Device.Panel.Quantities.Sirens; state++)
            {
                GLVItem Item = new GLVItem();

                GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(state + 1));
                // Siren labels and serial codes are found under the Sounders variant names, while
                // readings use the Siren names.
                GLVSubItem SubItemLabel = Linkage(LEAD_SIREN, state, 1, IScreen_BankStorage.GetItem(VariantNames.Sounders.GetLabel(state + 1)));
                GLVSubItem SubItemRSSI = Linkage(LEAD_SIREN, state, 2, Bundle.GetItem(VariantNames.Diagnostics.GetSirenRSSI(state + 1)));
                GLVSubItem SubItemBattery = Linkage(LEAD_SIREN, state, 3, Bundle.GetItem(VariantNames.Status.GetSiren(state + 1)));
                GLVSubItem SubItemStatus = Linkage(LEAD_SIREN, state, 4, Bundle.GetItem(VariantNames.Status.GetSiren(state + 1)));

                Item.SubItems.Add(SubItemLead);
                Item.SubItems.Add(SubItemLabel);
                Item.SubItems.Add(SubItemRSSI);
                Item.SubItems.Add(SubItemBattery);
                Item.SubItems.Add(SubItemStatus);

                glListViewSiren.Items.Add(Item);

                // Unlike the other device lists, every siren's serial code is looked up, even
                // after one has proved legal; the resulting Enabled value is the same.
                VariantItem v_var = IScreen_BankStorage.GetItem(VariantNames.Sounders.GetSerialCode(state + 1));

                if (v_var != null)
                {
                    if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality((string)v_var.Value))
                    {
                        Activated = true;
                    }
                }
            }

            tabPageSounder.Enabled = Activated;
        }

        #endregion

        #region Function PopulateTestGSM

        /// <summary>
        /// Fills GSM fields only when the GSM tab is already enabled. Signal, version and IMEI are
        /// always linked in that case; the other fields depend on the stored device version.
        /// </summary>
        private void PopulateTestGSM(Bundle Bundle)
        {
            if (tabPageGSM.Enabled)
            {
                Linkage(rssiGSMSignal, Bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(TextBoxGSMVersion, Bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(TextBoxGSM_IMEI, Bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));

                // The validator is built from these two version strings and checked against
                // IScreen_DeviceVer. Only a valid result links the IP address, IMSI and ICCID
                // fields.
                CommandVersionValidation _validator = new CommandVersionValidation("3.23", "0");
                if (_validator.IsValid(IScreen_DeviceVer))
                {
                    Linkage(TextBoxIpAdd, Bundle.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                    Linkage(TextBoxImsi, Bundle.GetItem(VariantNames.Diagnostics.GsmImsi));
                    Linkage(TextBoxIccid, Bundle.GetItem(VariantNames.Diagnostics.GsmIccid));
                }

                // This second gate compares the decimal device version directly with
                // SupportGsmNetworkConectivityPanelVersion, separately from the validator above.
                if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                {
                    SetGsmNetworkConectivity(Bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }
            }
        }

        #endregion

        #region Fucntion PopulateTestIO

        /// <summary>
        /// Links the I/O noise level, version and battery picture only while the I/O module tab is
        /// enabled; otherwise the controls keep their previous content.
        /// </summary>
        private void PopulateTestIO(Bundle Bundle)
        {
            if (tabPageIOModule.Enabled)
            {
                Linkage(rssiIONoiseLevel, Bundle.GetItem(VariantNames.Diagnostics.IORSSI));
                Linkage(TextBoxIOVersion, Bundle.GetItem(VariantNames.Diagnostics.IOVersion));
                Linkage(pictureBoxIOBattery, Bundle.GetItem(VariantNames.Status.IO));
            }
        }

        #endregion

        #region Fucntion PopulateTestIP

        /// <summary>
        /// Fills the IP module tab only while it is enabled. The address, version and MAC are
        /// always linked, and the Wi-Fi fields only when _isIpCardSupportWifi is set.
        /// </summary>
        private void PopulateTestIP(Bundle Bundle)
        {
            if (tabPageIPModule.Enabled)
            {
                Linkage(textBoxIPAddress, Bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
                Linkage(TextBoxIPVersion, Bundle.GetItem(VariantNames.Diagnostics.IPVersion));
                Linkage(textBoxIpMacAddress, Bundle.GetItem(VariantNames.IP.MACAddress));
                if (_isIpCardSupportWifi)
                {
                    Linkage(textBoxSsid, Bundle.GetItem(VariantNames.IP.WifiSsid));
                    Linkage(textBoxSecurityType, Bundle.GetItem(VariantNames.IP.WifiSecurityType));
                    Linkage(textBoxWifiRssi, Bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
                    Linkage(ledWifiConnectionStatus, Bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    Linkage(textBoxIpactive, Bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    Linkage(textBoxWifiMacAddress, Bundle.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                    // These helpers run after the Linkage calls for the same items and turn raw
                    // values into readable resource texts and LED colours.
                    SetIpSecurityTypeText(Bundle.GetItem(VariantNames.IP.WifiSecurityType));
                    SetIpActiveTypeText(Bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    SetWifiNetworkConnectionStatusText(Bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    SetIpWifiRssiText(Bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
                }
                // Called whether or not Wi-Fi is supported, once the tab's fields have been
                // filled.
                EnabledDisableIpControls();
            }
        }

        /// <summary>
        /// Maps a numeric Wi-Fi security code to a resource text: 0 is open, 1 is WPA or WPA2, and
        /// 2 is unknown. Any other integer is logged and leaves the text box unchanged. Null items
        /// and non-numeric values also change nothing. Exceptions are logged, not rethrown.
        /// </summary>
        private void SetIpSecurityTypeText(VariantItem wifiSecurityTypeItem)
        {
            try
            {
                if (wifiSecurityTypeItem != null && wifiSecurityTypeItem.Value != null)
                {
                    int res = 0;
                    // The value is converted to text and trimmed before parsing. For example, " 1
                    // " parses to 1 and selects the WPA/WPA2 text.
                    if (int.TryParse(wifiSecurityTypeItem.Value.ToString().Trim(), out res))
                    {
                        if (res == 0)
                        {
                            textBoxSecurityType.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT;
                        }
                        else if (res == 1)
                        {
                            textBoxSecurityType.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WAP2_TEXT;
                        }
                        else if (res == 2)
                        {
                            textBoxSecurityType.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_UNKNOWN_TEXT;
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Error("Invalid value for command WIFISEC (wifi Security Type)", FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows Wi-Fi when the value parses as true and Ethernet when it parses as false.
        /// Boolean.TryParse accepts only true or false text, ignoring case. Anything else, or a
        /// null item or value, leaves the text box as it was.
        /// </summary>
        private void SetIpActiveTypeText(VariantItem wifiIpActiveTypeItem)
        {
            try
            {
                if (wifiIpActiveTypeItem != null && wifiIpActiveTypeItem.Value != null)
                {
                    Boolean res = false;
                    if (Boolean.TryParse(wifiIpActiveTypeItem.Value.ToString().Trim(), out res))
                    {
                        if (res)
                        {
                            textBoxIpactive.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_TEXT;
                        }
                        else
                        {
                            textBoxIpactive.Text = Agility.Properties.Resources.DIAGNISTICS_ETHERNET_TEXT;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets the connection LED and label: green-yellow with the connected text for true, red
        /// with the disconnected text for false.
        /// </summary>
        private void SetWifiNetworkConnectionStatusText(VariantItem isWifiNetworkConnectedItem)
        {
            try
            {
                if (isWifiNetworkConnectedItem != null && isWifiNetworkConnectedItem.Value != null)
                {
                    Boolean res;
                    // Value is unboxed directly, so it must hold a boxed bool. Any other type
                    // throws into the catch below, leaving the LED and label unchanged.
                    res = (Boolean)isWifiNetworkConnectedItem.Value;
                   
                       if (res)
                        {
                            ledWifiConnectionStatus.StatusColor = Color.GreenYellow;
                            labelWifiConnStatus.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT;
                        }
                        else
                        {
                            ledWifiConnectionStatus.StatusColor = Color.Red;
                            labelWifiConnStatus.Text = Agility.Properties.Resources.DIAGNISTICS_WIFI_DISCONNECTED_TEXT;
                        }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Completion callback for main-unit calibration. Done fires the finished event and shows
        /// the returned calibration on the main RSSI control; every other status fires the canceled
        /// event.
        /// </summary>
        private void CalibrationHandler(tagPanelStatus Status, List<Object> Arguments)
        {
            Boolean value = false;

            // Statuses other than Cancel and Done leave value false, so they follow the cancel
            // path.
            switch (Status)
            {
                case tagPanelStatus.Cancel: value = false; break;
                case tagPanelStatus.Done: value = true; break;
            }

            if (value)
            {
                FireFinishedEvent();

                // Arguments must hold a TestingMainCalibrationArgs first. A missing or different
                // element throws after the finished event has already fired.
                TestingMainCalibrationArgs args = (TestingMainCalibrationArgs)Arguments[0];
                rssiMainUnit.Value = args.Calibration;
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Completion callback for repeater calibration. It has the same Done and cancel split as
        /// CalibrationHandler, but passes the calibration value to UpdateRepeaterCalibration
        /// instead of a single control.
        /// </summary>
        private void CalibrationRepeaterHandler(tagPanelStatus Status, List<Object> Arguments)
        {
            Boolean value = false;

            switch (Status)
            {
                case tagPanelStatus.Cancel: value = false; break;
                case tagPanelStatus.Done: value = true; break;
            }

            if (value)
            {
                FireFinishedEvent();

                TestingMainCalibrationArgs args = (TestingMainCalibrationArgs)Arguments[0];
                UpdateRepeaterCalibration(args.Calibration);
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Rebuilds the repeater list, putting the new calibration value into the row selected by
        /// _repeaterNumber. Values for the other rows come from IScreen_BankStorage and
        /// IScreen_Assistant, not from a Bundle. Any exception is logged, and the list may then
        /// stay partly rebuilt.
        /// </summary>
        private void UpdateRepeaterCalibration(int calibrationValue)
        {
            try
            {
                SerializeTypeConvert convert = new SerializeTypeConvert();

                // The list is cleared before rebuilding, so rows are replaced rather than appended
                // to the list built by PopulateTestRepeater.
                glListViewRepeater.Items.Clear();
                for (int state = 0; state < IScreen_Device.Panel.Quantities.Repeaters; state++)
                {
                    GLVItem Item = new GLVItem();
                    GLVSubItem SubItemLead = new GLVSubItem(convert.ToString(state + 1));
                    GLVSubItem SubItemLabel = Linkage(LEAD_REPEATER, state, 1, IScreen_BankStorage.GetItem(VariantNames.Repeater.GetLabel(state + 1)));
                    GLVSubItem SubItemRSSI = Linkage(LEAD_REPEATER, state, 2, IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(state + 1)));
                    GLVSubItem SubItemBatteryVoltage = Linkage(LEAD_REPEATER, state, 3, IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(state + 1)));
                    GLVSubItem SubItemCalibration = null;
                    // _repeaterNumber is compared with the 0-based row. For example,
                    // _repeaterNumber = 1 updates repeater 2's calibration item.
                    if (state == _repeaterNumber)
                    {
                        // Marking the row makes later calls keep showing its calibration value in
                        // column 4 until PopulateTestRepeater clears the flags.
                        _isRepeaterCalib[state] = true;
                        VariantItem item = IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(state + 1));
                        // The converted value is written into the assistant's calibration item
                        // before linking, so the row displays it.
                        item.Value = convert.ToString(calibrationValue);
                        SubItemCalibration = Linkage(LEAD_REPEATER, state, 4, item);
                    }
                    else if (_isRepeaterCalib[state])
                    {
                        // Rows calibrated earlier show their stored calibration item in column 4.
                        SubItemCalibration = Linkage(LEAD_REPEATER, state, 4, IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(state + 1)));
                    }
                    else
                    {
                        // Rows never calibrated show the noise level in column 4, matching the
                        // layout of PopulateTestRepeater.
                        SubItemCalibration = Linkage(LEAD_REPEATER, state, 4, IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(state + 1)));
                    }
                    GLVSubItem SubItemCalibrationButton = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                    Item.SubItems.Add(SubItemLead);
                    Item.SubItems.Add(SubItemLabel);
                    Item.SubItems.Add(SubItemRSSI);
                    Item.SubItems.Add(SubItemBatteryVoltage);
                    Item.SubItems.Add(SubItemCalibration);
                    Item.SubItems.Add(SubItemCalibrationButton);

                    glListViewRepeater.Items.Add(Item);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps one of the five device list views to its lead constant by reference equality. Any
        /// other list view gives 0.
        /// </summary>
        private Int32 GetLeadByGlacialListView(GLListView gl_listview)
        {
            Int32 ret = 0;

            if (gl_listview.Equals(glListViewZones)) { ret = LEAD_ZONES; }
            else if (gl_listview.Equals(glListViewKeyFOB)) { ret = LEAD_KEYFOB; }
            else if (gl_listview.Equals(glListViewKeyPad)) { ret = LEAD_KEYPAD; }
            else if (gl_listview.Equals(glListViewSiren)) { ret = LEAD_SIREN; }
            else if (gl_listview.Equals(glListViewRepeater)) { ret = LEAD_REPEATER; }
            return ret;
        }

        /// <summary>
        /// Inverse of GetLeadByGlacialListView: returns the list view for a lead constant, or null
        /// when the lead matches none of the five.
        /// </summary>
        private GLListView GetGlacialListViewByLead(Int32 lead)
        {
            GLListView ret = null;

            if (lead == LEAD_ZONES) { ret = glListViewZones; } else if (lead == LEAD_KEYFOB) { ret = glListViewKeyFOB; } else if (lead == LEAD_KEYPAD) { ret = glListViewKeyPad; } else if (lead == LEAD_SIREN) { ret = glListViewSiren; } else if (lead == LEAD_REPEATER) { ret = glListViewRepeater; }

            return ret;
        }
    }

    #endregion

    #endregion
}
