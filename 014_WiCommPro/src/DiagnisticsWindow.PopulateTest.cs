/*
 * Fills the diagnostics tabs of a window from a bundle of device readings and answers the host's
 * screen queries with mostly fixed values. The screen setters store the CDI manager, device
 * version and online flag for later use, and the Editable setter locks or unlocks a set of panels.
 * Each PopulateTest method takes a Bundle. Device lists get one row per slot counted by the panel
 * quantities, with labels from IScreen_BankStorage and live readings from the Bundle. A list tab
 * is enabled only if some slot holds a serial code that passes SerialCode.Legality. The two
 * calibration handlers take panel status callbacks and fire a finished or canceled event; on
 * success the repeater handler rebuilds the repeater grid using _repeaterNumber and the
 * _isRepeaterCalib flags, which PopulateTestRepeater resets. Two helpers map list views to lead
 * constants and back.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using Common = TeldaNix.Configuration.Common;
using Device = TeldaNix.Configuration.Data.Device;
using Data = TeldaNix.Configuration.Data;
using Communication  = TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;
using Engine = TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration;
using System.Linq.Expressions;

namespace WiCommPro
{
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        #region Members

        /// <summary>
        /// The getter reads IScreen_Editable directly, so it always reflects the last value set
        /// here or elsewhere in the class.
        /// </summary>
        public bool Editable
        {
            get
            {
                return IScreen_Editable;
            }
            set
            {
                // The new value is stored before locking, so the LockControls call below reads it;
                // passing !IScreen_Editable means Editable = false locks the panels and true
                // unlocks them.
                IScreen_Editable = value;

                // Only these panels are passed to LockControls; a control outside this array keeps
                // its state when Editable changes.
                System.Windows.Forms.Control[] controls = new System.Windows.Forms.Control[] {  panel13,panel23,panel2,panel39,panel15,panel50,panel52,panel59,panel3};

                IScreen_Assistant.LockControls(!IScreen_Editable, controls);
            }
        }

        /// <summary>
        /// The full runtime type name, e.g. WiCommPro.DiagnisticsWindow, so every instance of this
        /// window reports the same signature.
        /// </summary>
        public string Signature
        {
            get
            {
                return this.GetType().FullName;
            }
        }

        /// <summary>
        /// Fixed at Disabled, whatever the connection state.
        /// </summary>
        public Common.tagAutoReceive AutoReceive
        {
            get
            {
                return TeldaNix.Configuration.Common.tagAutoReceive.Disabled;
            }
        }

        /// <summary>
        /// Both arguments are ignored; this window keeps no reference to the connectivity manager
        /// or client item from this call.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
        }

        /// <summary>
        /// Printable, Verified and Hidden all return fixed false values, independent of any state
        /// in the window.
        /// </summary>
        public bool Printable
        {
            get
            {
                return false;
            }
        }

        public bool Verified
        {
            get
            {
                return false;
            }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Popup and SetSecurityOverride have empty bodies, so their parameters have no effect on
        /// this window.
        /// </summary>
        public void Popup(TeldaNix.Configuration.Common.ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(Common.tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// A new ScreenTraffic is built on each read, so a caller that changes the returned object
        /// does not affect the next read.
        /// </summary>
        public Device.ScreenTraffic Traffic
        {
            get
            {
                Device.ScreenTraffic traffic = new Device.ScreenTraffic();
                // None() is called first and SaveAsCopyClient is then set to false explicitly on
                // that object.
                traffic.None();
                traffic.SaveAsCopyClient = false;

                return traffic;
            }
        }

        /// <summary>
        /// Each read returns a new, default Device.Specific.
        /// </summary>
        public Device.Specific Specific
        {
            get { return new Device.Specific(); }
        }

        /// <summary>
        /// Always true.
        /// </summary>
        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The provider is ignored; texts in this file come from the static Resources class
        /// instead.
        /// </summary>
        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
           
        }

        /// <summary>
        /// Returns null, so callers get no screen article from this window and must handle null.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        /// <summary>
        /// The audio glossaries are ignored.
        /// </summary>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(Data.CDI.Manager cdi_manager)
        { 
            // Stored for later use; nothing in this file reads it back.
            IScreen_CdiManager = cdi_manager;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {

            // PopulateTestGSM compares this value with SupportGsmNetworkConectivityPanelVersion,
            // so it must be set before the GSM tab is populated for network connectivity to be
            // shown.
            IScreen_DeviceVer = deviceVersion;
           
        }

        public void SetOnline(bool Online)
        {
            // Only stored; nothing in this file branches on it.
            IScreen_Online = Online;
        }

        public Common.tagWindowIdentifier Identifier
        {
            get
            {
                // Reports DeviceDataWindow as this window's identifier.
                return TeldaNix.Configuration.Common.tagWindowIdentifier.DeviceDataWindow;
            }
        }

        #endregion


        #region PopulateTest
        /// <summary>
        /// Binds the main-unit controls to their bundle items, then passes just the serial number
        /// and panel version to UpdateGui through a temporary BankStorage.
        /// </summary>
        private void PopulateTestMain(Data.Device.Bundle Bundle)
        {
            // Each Linkage call pairs a control with the bundle item looked up by its variant
            // name.
            Linkage(textBoxMainVersion, Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.PanelVersion));
            Linkage(labelMainBatery, Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.MainBattery));
            Linkage(rssiMainUnit, Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.MainRSSI));
            Linkage(TextBoxSerialNumber, Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.PanelDecimalSerialNumber));
            Linkage(TextBoxLoaderVersion,Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.ALTERAVersion));
            Linkage(textBoxCustomerId, Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.Customer));

            // A fresh storage holding only these two items is built on each call, so UpdateGui
            // sees nothing else from the bundle.
            Data.BankStorage bankStorage = new Data.BankStorage();
            bankStorage.Add(Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.PanelDecimalSerialNumber));
            bankStorage.Add(Bundle.GetItem(WiCommPro.VariantNames.Diagnostics.PanelVersion));
            UpdateGui(bankStorage);
        }

        /// <summary>
        /// Rebuilds the zone list from scratch; with Quantities.Zones = 3 it adds rows "1", "2",
        /// "3", passing index 0..2 to Linkage as the row and zoneNumber 1..3 to the variant-name
        /// lookups.
        /// </summary>
        private void PopulateTestZone(Data.Device.Bundle Bundle)
        {
            
            SerializeTypeConvert convert = new SerializeTypeConvert();

            // Clearing first keeps repeated calls from appending a second set of rows.
            glListViewZones.Items.Clear();

            // Stays false until a slot with a legal serial code is found; if Zones is 0 the loop
            // never runs and the tab ends disabled.
            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.Zones; index++)
            {
                // Variant names are one-based while rows are zero-based, hence the +1.
                int zoneNumber= index+1;
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(zoneNumber);

                // The label comes from the stored configuration (IScreen_BankStorage), while RSSI
                // and status come from this call's Bundle.
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemZone = Linkage(LEAD_ZONES, index, ZONE_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.Zone.GetLabel(zoneNumber)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_ZONES, index, ZONE_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetZoneRSSI(zoneNumber)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemStatus = Linkage(LEAD_ZONES, index, ZONE_COLUMN_INDEX_BATTERY, Bundle.GetItem(VariantNames.Status.GetZone(zoneNumber)));

                // The order of these Add calls fixes the column order: number, label, RSSI,
                // status.
                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemZone);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemStatus);

                glListViewZones.Items.Add(item);

                // Once a legal serial code has been found, later slots skip the lookup.
                if (!enabled)
                {

                    Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.Zone.GetSerialCode(zoneNumber));
                    // The null check guards the cast; Value is cast to string, so the serial code
                    // must be stored as text or null.
                    if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                    {
                        enabled = true;

                    }
                }
            }

            // Set after the loop, so the tab is disabled when no slot has a legal serial code.
            tabPageZones.Enabled = enabled;

        }

        /// <summary>
        /// Same row-building pattern as the zone list, but each row has six columns: number, label,
        /// RSSI, battery voltage, noise level and a calibration button cell.
        /// </summary>
        private void PopulateTestRepeater(Data.Device.Bundle Bundle)
        {
            // Resets every calibration flag to false, so after repopulation each row shows its
            // noise level until UpdateRepeaterCalibration marks it again.
            Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);

            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewRepeater.Items.Clear();

            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.Repeaters; index++)
            {
                int repeaterNumber = index + 1;
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(repeaterNumber);

                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRepeater = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.Repeater.GetLabel(repeaterNumber)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(repeaterNumber)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemBattery = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_BATTERY, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(repeaterNumber)));
                // The noise-level column index is the one UpdateRepeaterCalibration later fills
                // with a calibration value for calibrated repeaters.
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemmNoiseLevel = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_NOISE_LEVEL, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(repeaterNumber)));
                // The button cell is plain resource text and is not linked to any variant item.
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemCalibration = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                SubItemCalibration.Text = Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT;

                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemRepeater);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemBattery);
                item.SubItems.Add(SubItemmNoiseLevel);
                item.SubItems.Add(SubItemCalibration);

                glListViewRepeater.Items.Add(item);


                // As with zones, the serial-code search stops at the first legal code.
                if (!enabled)
                {

                    Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.Repeater.GetSerialCode(repeaterNumber));
                    if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                    {
                        enabled = true;

                    }
                }
            }

            // Disabled when the loop finds no legal repeater serial code, including when Repeaters
            // is 0.
            tabPageRepeater.Enabled = enabled;

        }

        /// <summary>
        /// Builds the key fob list with number, label, RSSI and status columns; the status comes
        /// from Status.GetKeyfob for each one-based fob number.
        /// </summary>
        private void PopulateTestKeyFOB(Data.Device.Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewKeyFOB.Items.Clear();

            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyFOBs; index++)
            {
                int keyFOBNumber = index + 1;

                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(keyFOBNumber);

                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemKeyFob = Linkage(LEAD_KEYFOB, index, KEYFOB_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.KeyFOB.GetLabel(keyFOBNumber)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_KEYFOB, index, KEYFOB_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(keyFOBNumber)));
                // RSSI comes from the Diagnostics names and the battery column from the Status
                // names, both looked up in this call's Bundle.
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemStatus = Linkage(LEAD_KEYFOB, index, KEYFOB_COLUMN_INDEX_BATTERY, Bundle.GetItem(VariantNames.Status.GetKeyfob(keyFOBNumber)));

                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemKeyFob);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemStatus);

                glListViewKeyFOB.Items.Add(item);


                if (!enabled)
                {

                    Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(keyFOBNumber));
                    if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                    {
                        enabled = true;

                    }
                }

            }

            // The key fob tab is enabled only if some fob slot has a legal serial code.
            tabPageKeyfob.Enabled = enabled;

        }

        /// <summary>
        /// Same pattern for keypads, with the one-based number written inline as index + 1 rather
        /// than held in a local variable.
        /// </summary>
        private void PopulateTestKeyPad(Data.Device.Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewKeyPad.Items.Clear();

            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyPads; index++)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(index + 1);

                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemKeypad = Linkage(LEAD_KEYPAD, index, KEYPAD_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.Keypad.GetLabel(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_KEYPAD, index, KEYPAD_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemStatus = Linkage(LEAD_KEYPAD, index, KEYPAD_COLUMN_INDEX_BATTERY, Bundle.GetItem(VariantNames.Status.GetKeypad(index + 1)));

                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemKeypad);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemStatus);

                glListViewKeyPad.Items.Add(item);

                if (!enabled)
                {
                    Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.Keypad.GetSerialCode(index + 1));
                    if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                    {
                        enabled = true;

                    }
                }
            }

            // The keypad tab is enabled only if some keypad slot has a legal serial code.
            tabPageKeypad.Enabled = enabled;

        }

        /// <summary>
        /// Siren rows have five columns; both battery columns link the same Status.GetSiren item
        /// for that siren, with different column indices passed to Linkage.
        /// </summary>
        private void PopulateTestSiren(Data.Device.Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewSiren.Items.Clear();

            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.Sirens; index++)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(index + 1);

                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemSiren = Linkage(LEAD_SIREN, index, SIREN_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.Sounders.GetLabel(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_SIREN, index, SIREN_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetSirenRSSI(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemBattery = Linkage(LEAD_SIREN, index, SIREN_COLUMN_INDEX_RF_BATTERY, Bundle.GetItem(VariantNames.Status.GetSiren(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemStatus = Linkage(LEAD_SIREN, index, SIREN_COLUMN_INDEX_SPEAKER_BATTERY, Bundle.GetItem(VariantNames.Status.GetSiren(index + 1)));

                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemSiren);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemBattery);
                item.SubItems.Add(SubItemStatus);

                glListViewSiren.Items.Add(item);

                // There is no early-stop guard here, so every siren's serial code is checked; the
                // tab still ends enabled if any one of them is legal.
                Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.Sounders.GetSerialCode(index + 1));
                if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                {
                    enabled = true;

                }
            }

            tabPageSounder.Enabled = enabled;
        }

        /// <summary>
        /// Fills the GSM fields only while the GSM tab is enabled; otherwise the controls keep
        /// whatever they held before.
        /// </summary>
        private void PopulateTestGSM(Data.Device.Bundle Bundle)
        {
            if (this.tabPageGSM.Enabled)
            {
                Linkage(rssiGSMSignal, Bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(TextBoxGSMVersion,Bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(TextBoxGSM_IMEI, Bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));
                Linkage(TextBoxIpAdd, Bundle.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                Linkage(TextBoxImsi, Bundle.GetItem(VariantNames.Diagnostics.GsmImsi));
                Linkage(TextBoxIccid, Bundle.GetItem(VariantNames.Diagnostics.GsmIccid));
                // Network connectivity is read only when the stored device version is at least
                // SupportGsmNetworkConectivityPanelVersion, so SetDeviceVersion must be called
                // first.
                if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                {
                    SetGsmNetworkConectivity(Bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }
            }
        }

        /// <summary>
        /// Radio noise, version and battery status for the IO module, filled only while its tab is
        /// enabled.
        /// </summary>
        private void PopulateTestIO(Data.Device.Bundle Bundle)
        {
            if (this.tabPageIOModule.Enabled)
            {
                Linkage(rssiIONoiseLevel, Bundle.GetItem(VariantNames.Diagnostics.IORSSI));
                Linkage(TextBoxIOVersion, Bundle.GetItem(VariantNames.Diagnostics.IOVersion));
                // The battery status item is linked to a picture box rather than to a text
                // control.
                Linkage(pictureBoxIOBattery, Bundle.GetItem(VariantNames.Status.IO));
            }
        }

        /// <summary>
        /// The IP tab fields depend on the tab's enabled state, while the Wi-Fi fields depend only
        /// on _isIpCardSupportWifi, so either block can run without the other.
        /// </summary>
        private void PopulateTestIP(Data.Device.Bundle Bundle)
        {
            if (this.tabPageIPModule.Enabled)
            {
                Linkage(textBoxIPAddress, Bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
                Linkage(TextBoxIPVersion, Bundle.GetItem(VariantNames.Diagnostics.IPVersion));
                Linkage(TextBoxIPMAC, Bundle.GetItem(VariantNames.IP.MACAddress));
            }

            if(_isIpCardSupportWifi)
            {
                Linkage(textBoxSsid, Bundle.GetItem(VariantNames.IP.WifiSsid));
                Linkage(textBoxSecurityType, Bundle.GetItem(VariantNames.IP.WifiSecurityType));
                Linkage(textBoxWifiRssi, Bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
                Linkage(ledWifiConnectionStatus, Bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                Linkage(textBoxIpactive, Bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                Linkage(textBoxWifiMacAddress, Bundle.GetItem(VariantNames.Diagnostics.WifiMACAddress));                

                // These setters run after the Linkage calls and write readable text or colour into
                // the same controls, based on the raw item values.
                SetIpSecurityTypeText(Bundle.GetItem(VariantNames.IP.WifiSecurityType));               
                SetIpActiveTypeText(Bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                SetWifiNetworkConnectionStatusText(Bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));               
                SetIpWifiRssiText(Bundle.GetItem(VariantNames.Diagnostics.WifiRssi));                
            }           
            // Called on every pass, whether or not either block above ran.
            EnabledDisableIpControls();
        }

        /// <summary>
        /// Turns the numeric security type into resource text. The value is trimmed and parsed as
        /// an int; text that does not parse, such as "abc", leaves the box unchanged and logs
        /// nothing. A number matching none of the three WiFiSecurity members is logged as an error,
        /// and the text is again left unchanged.
        /// </summary>
        private void SetIpSecurityTypeText(TeldaNix.Configuration.Data.Device.VariantItem wifiSecurityTypeItem)
        {
            try
            {
                // A null item or null value leaves the box unchanged.
                if (wifiSecurityTypeItem != null && wifiSecurityTypeItem.Value != null)
                {
                    int wifiSecurityType = 0;
                    if (Int32.TryParse(wifiSecurityTypeItem.Value.ToString().Trim(), out wifiSecurityType))
                    {
                        if (wifiSecurityType == (int)WiFiSecurity.OPEN)
                        {
                            textBoxSecurityType.Text = Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT;
                        }
                        else if (wifiSecurityType == (int)WiFiSecurity.WPA_OR_WAP2)
                        {
                            textBoxSecurityType.Text = Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WAP2_TEXT;
                        }
                        else if (wifiSecurityType == (int)WiFiSecurity.UNKNOWN)
                        {
                            textBoxSecurityType.Text = Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_UNKNOWN_TEXT;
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
                // Any exception is logged with the method name and not rethrown, so a bad value
                // cannot stop the IP tab from populating.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Uses Boolean.TryParse, which accepts "True" or "false" in any case but not "1" or "0";
        /// true shows the Wi-Fi text, false the Ethernet text, and an unparsable value leaves the
        /// box unchanged.
        /// </summary>
        private void SetIpActiveTypeText(TeldaNix.Configuration.Data.Device.VariantItem wifiIpActiveTypeItem)
        {
            try
            {
                if (wifiIpActiveTypeItem != null && wifiIpActiveTypeItem.Value != null)
                {
                    bool isWifiActive = false;
                    if (Boolean.TryParse(wifiIpActiveTypeItem.Value.ToString().Trim(), out isWifiActive))
                    {
                        textBoxIpactive.Text = (isWifiActive ? Resources.DIAGNISTICS_WIFI_TEXT : Resources.DIAGNISTICS_ETHERNET_TEXT);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets the LED to green-yellow with the connected text when the value is true, and to red
        /// with the disconnected text when it is false.
        /// </summary>
        private void SetWifiNetworkConnectionStatusText(TeldaNix.Configuration.Data.Device.VariantItem isWifiNetworkConnectedItem)
        {
            try
            {
                if (isWifiNetworkConnectedItem != null && isWifiNetworkConnectedItem.Value != null)
                {
                    // This is an unboxing cast, so Value must hold a boxed bool; a string such as
                    // "True" throws, and the catch below logs it while the LED and label stay as
                    // they were.
                    if ((bool)isWifiNetworkConnectedItem.Value)
                    {
                        ledWifiConnectionStatus.StatusColor = System.Drawing.Color.GreenYellow;
                        labelWifiConnStatus.Text = Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT;
                    }
                    else
                    {
                        ledWifiConnectionStatus.StatusColor = System.Drawing.Color.Red;
                        labelWifiConnStatus.Text = Resources.DIAGNISTICS_WIFI_DISCONNECTED_TEXT;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
               
            }
        }

        /// <summary>
        /// Door locks follow the same row pattern, with number, label, RSSI and status columns, and
        /// the tab is enabled only if some slot has a legal serial code.
        /// </summary>
        private void PopulateTestDoorLock(TeldaNix.Configuration.Data.Device.Bundle Bundle)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            glListViewDoorLock.Items.Clear();

            bool enabled = false;

            for (int index = 0; index < IScreen_Device.Panel.Quantities.DoorLock; index++)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                subItem.Text = convert.ToString(index + 1);

                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemDoorLock = Linkage(LEAD_DOOR_LOCK, index, DOOR_LOCK_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.DoorLock.GetLabel(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_DOOR_LOCK, index, DOOR_LOCK_COLUMN_INDEX_RSSI, Bundle.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(index + 1)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemStatus = Linkage(LEAD_DOOR_LOCK, index, DOOR_LOCK_COLUMN_INDEX_BATTERY, Bundle.GetItem(VariantNames.Status.GetDoorLock(index + 1)));

                item.SubItems.Add(subItem);
                item.SubItems.Add(SubItemDoorLock);
                item.SubItems.Add(SubItemRSSI);
                item.SubItems.Add(SubItemStatus);

                glListViewDoorLock.Items.Add(item);

                if (!enabled)
                {
                    Data.Device.VariantItem serialCode = IScreen_BankStorage.GetItem(VariantNames.DoorLock.GetSerialCode(index + 1));
                    if ((serialCode != null) && (SerialCode.Legality((string)serialCode.Value)))
                    {
                        enabled = true;

                    }
                }
            }

            tabPageDoorLock.Enabled = enabled;

        }



        /// <summary>
        /// Handles the result of a main-unit calibration. Only Done sets finish; Error and any
        /// other status fire the canceled event. On Done the finished event fires first, and then
        /// Arguments[0] is read as TestingMainCalibrationArgs, so on success the list must hold
        /// that type at position 0.
        /// </summary>
        private void CalibrationHandler(Common.tagPanelStatus Status, List<object> Arguments)
        {

            bool finish = false;

            switch (Status)
            {
                case TeldaNix.Configuration.Common.tagPanelStatus.Done: finish = true; break;
                case TeldaNix.Configuration.Common.tagPanelStatus.Error: finish = false; break;
            }

            if (finish)
            {
                FireFinishedEvent();

                Engine.TestingMainCalibrationArgs args = (Engine.TestingMainCalibrationArgs)Arguments[0];
                // The calibration result replaces the main RSSI gauge value.
                rssiMainUnit.Value = args.Calibration;
            }
            else
            {
                FireCanceledEvent();
            }



        }

        /// <summary>
        /// Same status handling as CalibrationHandler, but on Done the calibration value goes into
        /// the repeater grid instead of the main gauge.
        /// </summary>
        private void CalibrationRepeaterHandler(TeldaNix.Configuration.Common.tagPanelStatus Status, List<object> Arguments)
        {

            Boolean finish = false;

            switch (Status)
            {
                case TeldaNix.Configuration.Common.tagPanelStatus.Done: finish = true; break;
                case TeldaNix.Configuration.Common.tagPanelStatus.Error: finish = false; break;
            }

            if (finish)
            {
                FireFinishedEvent();

                // The first argument is cast to TestingMainCalibrationArgs, the same type the
                // main-unit handler uses.
                Engine.TestingMainCalibrationArgs args = (Engine.TestingMainCalibrationArgs)Arguments[0];
                UpdateRepeaterCalibration(args.Calibration);
            }
            else
            {
                // Means Function that finished with failure
                FireCanceledEvent();
            }



        }

        /// <summary>
        /// Update the grid of the repeater by the calibration value that return from the panel.
        /// </summary>
        /// <param name="calibrationValue">The return calibration value that return from the panel.</param>
        private void UpdateRepeaterCalibration(int calibrationValue)
        {

            // Unlike PopulateTestRepeater, this rebuild takes all readings from
            // IScreen_BankStorage and IScreen_Assistant rather than a Bundle, and it leaves both
            // the calibration flags and the tab's enabled state untouched.
            try
            {
                SerializeTypeConvert convert = new TeldaNix.Configuration.Services.SerializeTypeConvert();

                // The grid is cleared before the loop, so an exception caught below can leave only
                // the rows built up to that point.
                glListViewRepeater.Items.Clear();

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Repeaters; index++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                    subItem.Text = convert.ToString(index + 1);

                    GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRepeater = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_LABEL, IScreen_BankStorage.GetItem(VariantNames.Repeater.GetLabel(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemRSSI = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_RSSI, IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemBattery = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_BATTERY, IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(index + 1)));
                   
                    GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemCalibration = null;

                    // _repeaterNumber is compared with the zero-based row index; with
                    // _repeaterNumber = 1, row two (repeater 2) gets GetRepeaterCalibration(2) and
                    // _isRepeaterCalib[1] becomes true.
                    if (index == _repeaterNumber)
                    {
                        //Update Calib
                        _isRepeaterCalib[index] = true;
                        Data.Device.VariantItem calibration = IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(index + 1));
                        // The new value is written as a string into the item returned by
                        // IScreen_Assistant, so later rebuilds that read that item for a flagged
                        // row show it again.
                        calibration.Value = (new TeldaNix.Configuration.Services.SerializeTypeConvert()).ToString(calibrationValue);

                        SubItemCalibration = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_NOISE_LEVEL, calibration);
                    }
                    else
                    {
                        // A flag set by an earlier calibration persists, so that row keeps showing
                        // its calibration value instead of its noise level until
                        // PopulateTestRepeater clears the flags.
                        if (_isRepeaterCalib[index])
                        {
                            SubItemCalibration = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_NOISE_LEVEL, IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(index + 1)));
                        }
                        else
                        {
                            SubItemCalibration = Linkage(LEAD_REPEATER, index, REPEATER_COLUMN_INDEX_NOISE_LEVEL, IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(index + 1)));

                        }
                    }
                    // The button cell is recreated with the same resource text
                    // PopulateTestRepeater uses.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem SubItemCalibrationButton = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                    SubItemCalibrationButton.Text = Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT;

                    item.SubItems.Add(subItem);
                    item.SubItems.Add(SubItemRepeater);
                    item.SubItems.Add(SubItemRSSI);
                    item.SubItems.Add(SubItemBattery);
                    // The calibration or noise-level cell goes in the fifth column, matching the
                    // noise-level position used by PopulateTestRepeater.
                    item.SubItems.Add(SubItemCalibration);
                    item.SubItems.Add(SubItemCalibrationButton);

                    glListViewRepeater.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        

        #endregion

        #region Utilites

        /// <summary>
        /// Maps a list view to its lead constant by reference equality against the six known lists;
        /// any other list returns 0, and a null argument throws because Equals is called on it.
        /// </summary>
        private int GetLeadByGlacialListView(TeldaNix.Configuration.Forms.Controls.GLListView gl_listview)
        {
            int glListViewLead = 0;

            if (gl_listview.Equals(glListViewZones))
            {
                glListViewLead = LEAD_ZONES;
            }
            else if (gl_listview.Equals(glListViewKeyFOB))
            {
                glListViewLead = LEAD_KEYFOB;
            }
            else if (gl_listview.Equals(glListViewKeyPad))
            {
                glListViewLead = LEAD_KEYPAD;
            }
            else if (gl_listview.Equals(glListViewSiren))
            {
                glListViewLead = LEAD_SIREN;
            }
            else if (gl_listview.Equals(glListViewDoorLock))
            {
                glListViewLead = LEAD_DOOR_LOCK;
            }
            else if (gl_listview.Equals(glListViewRepeater))
            {
                glListViewLead = LEAD_REPEATER;
            }

            return glListViewLead;
        }

        /// <summary>
        /// The reverse mapping covers zones, key fobs, keypads, sirens and door locks; a lead not
        /// equal to one of these five constants returns null, so callers must check the result.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView result = null;

            if (lead == LEAD_ZONES)
            {
                result = glListViewZones;
            }
            else if (lead == LEAD_KEYFOB)
            {
                result = glListViewKeyFOB;
            }
            else if (lead == LEAD_KEYPAD)
            {
                result = glListViewKeyPad;
            }
            else if (lead == LEAD_SIREN)
            {
                result = glListViewSiren;
            }
            else if (lead == LEAD_DOOR_LOCK)
            {
                result = glListViewDoorLock;
            }

            return result;
        }

        #endregion
    }
}
