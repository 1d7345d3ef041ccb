/*
 * Fills a diagnostics window from a bank of panel values and keeps it current as update bundles
 * arrive. Populate(BankStorage, ...) builds the zone, key fob, keypad, siren and repeater grids
 * and binds the main, IO, GSM and IP controls. It enables each device tab only when the bank holds
 * a serial code that SerialCode.Legality accepts. Populate(Bundle) later refreshes one section, or
 * all of them, according to the bundle's attribute. SetDevice must run first, because the grid
 * block needs IScreen_Device and is the only place that stores IScreen_BankStorage, which
 * Populate(Bundle) requires. The IScreen members hand save state and control locking to
 * IScreen_Assistant and route completed operations to calibration handlers or the siren diagnostic
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

namespace Agility
{
    /// <summary>
    ///     displays diagnostics information retrieved from the panel
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Populate overloads

        /// <summary>
        /// Builds the whole screen between SuspendLayout and ResumeLayout and returns the
        /// assistant's registration for ScreenId with Hidden, which is always false here. The grids
        /// and repeater tab are rebuilt only when a device has been set. The IO, GSM and IP
        /// sections take one of two paths depending on IScreen_Online.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            //========================================================
            IScreen_Assistant.SuspendLayout(this);
            // Used only to format the 1-based row number shown in each grid's first column.
            SerializeTypeConvert conv = new SerializeTypeConvert();

            //********************************************************
            //GUI TEST : MAIN
            Linkage(textBoxMainVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
            // The main tab is bound unconditionally, before any device or online check, so these
            // controls are linked even when no device has been set.
            Linkage(labelMainBatery, Bank.GetItem(VariantNames.Diagnostics.MainBattery));
            Linkage(rssiMainUnit, Bank.GetItem(VariantNames.Diagnostics.MainRSSI));
            Linkage(TextBoxSerialNumber, Bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
            Linkage(TextBoxLoaderVersion, Bank.GetItem(VariantNames.Diagnostics.ALTERAVersion));
            Linkage(textBoxCustomerId, Bank.GetItem(VariantNames.Diagnostics.Customer));

            // Evaluated here, before the IP section, because the result gates the Wi-Fi bindings
            // further down. The call can also set _isIpCardSupportEthernetAndWifi or
            // _isIpCardSupportOnlyWifi. This code only ever sets those flags to true.
            _isIpCardSupportWifi = IsInstalledIpCardSupportWifi(Bank.GetItem(VariantNames.Diagnostics.IPVersion));

            //********************************************************
            //GUI TEST : ZONE

            if (IScreen_Device != null)
            {
                // Populate(Bundle) returns early while this field is null, so bundle refreshes are
                // ignored until this method has run with a device set.
                IScreen_BankStorage = Bank;

                // Clearing first means a second populate rebuilds the rows instead of appending
                // duplicates.
                glListViewZones.Items.Clear();
                bool zone_enable = false;

                // One row per zone, using the panel's quantity. Variant names are 1-based, so i =
                // 0 reads zone 1 and shows "1" in the id column.
                for (int i = 0; i < IScreen_Device.Panel.Quantities.Zones; i++)
                {
                    GLVItem i_item = new GLVItem();

                    // Column 0 is this plain id text. The Linkage calls below receive the row i
                    // and columns 1 to 3, which must match the order of SubItems.Add further down.
                    GLVSubItem id = new GLVSubItem(conv.ToString(i + 1));

                    //============================================================
                    GLVSubItem label = Linkage(LEAD_ZONES,
                                               i, 1,
                                               Bank.GetItem(VariantNames.Zone.GetLabel(i + 1))
                                               );
                    //============================================================
                    GLVSubItem rssi = Linkage(LEAD_ZONES,
                                              i, 2,
                                              Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1))
                                              );
                    //============================================================
                    GLVSubItem connection = Linkage(LEAD_ZONES,
                                                    i, 3,
                                                    Bank.GetItem(VariantNames.Status.GetZone(i + 1))
                                                    );

                    // The add order (id, label, RSSI, connection) gives the column positions;
                    // reordering these lines without changing the column indexes in the Linkage
                    // calls would misalign the grid.
                    i_item.SubItems.Add(id);
                    i_item.SubItems.Add(label);
                    i_item.SubItems.Add(rssi);
                    i_item.SubItems.Add(connection);

                    glListViewZones.Items.Add(i_item);

                    //============================================================
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetZoneVersion(i + 1)));

                    #region check for zone installation
                    // The tab turns on if any single zone has a legal serial code. A null item or
                    // an illegal code leaves the flag unchanged, so with 32 zones and only zone 5
                    // legal the tab is still enabled.
                    VariantItem zoneItem = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));

                    if (zoneItem != null && SerialCode.Legality((string)zoneItem.Value))
                    {
                        zone_enable = true;
                    }
                    #endregion
                }

                // If the panel reports zero zones the loop never runs and the tab stays disabled.
                tabPageZones.Enabled = zone_enable;
                //********************************************************
                //GUI TEST : KEYFOB

                glListViewKeyFOB.Items.Clear();

                // Key fob rows follow the same pattern as zones: id, label, RSSI and connection in
                // columns 0 to 3, with the tab enabled by any legal serial code.
                bool keyfob_enable = false;

                for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyFOBs; i++)
                {
                    GLVItem i_item = new GLVItem();

                    GLVSubItem id = new GLVSubItem(conv.ToString(i + 1));

                    //============================================================
                    GLVSubItem label = Linkage(LEAD_KEYFOB,
                                               i, 1,
                                               Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1))
                                               );
                    //============================================================
                    GLVSubItem rssi = Linkage(LEAD_KEYFOB,
                                              i, 2,
                                              Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1))
                                              );
                    //============================================================
                    GLVSubItem connection = Linkage(LEAD_KEYFOB,
                                                    i, 3,
                                                    Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1))
                                                    );

                    i_item.SubItems.Add(id);
                    i_item.SubItems.Add(label);
                    i_item.SubItems.Add(rssi);
                    i_item.SubItems.Add(connection);

                    glListViewKeyFOB.Items.Add(i_item);
                    //--------------------------------------------------------
                    #region check for keyfob installation
                    VariantItem keyFobItem = Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1));

                    if (keyFobItem != null && SerialCode.Legality((string)keyFobItem.Value))
                    {
                        keyfob_enable = true;

                    }
                    #endregion
                }

                // Disabled when no key fob slot has a legal serial code, including when the
                // quantity is zero.
                tabPageKeyfob.Enabled = keyfob_enable;

                //********************************************************
                //GUI TEST : KEYPAD

                glListViewKeyPad.Items.Clear();

                // Keypad rows use the same four-column layout. The serial check below splits the
                // null test and the legality test but has the same effect as the zone check.
                bool keypad_enable = false;

                for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyPads; i++)
                {
                    GLVItem i_item = new GLVItem();

                    GLVSubItem id = new GLVSubItem(conv.ToString(i + 1));

                    //============================================================
                    GLVSubItem label = Linkage(LEAD_KEYPAD,
                                               i, 1,
                                               Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1))
                                               );
                    //============================================================
                    GLVSubItem rssi = Linkage(LEAD_KEYPAD,
                                              i, 2,
                                              Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1))
                                              );
                    //============================================================
                    GLVSubItem connection = Linkage(LEAD_KEYPAD,
                                                    i, 3,
                                                    Bank.GetItem(VariantNames.Status.GetKeypad(i + 1))
                                                    );

                    i_item.SubItems.Add(id);
                    i_item.SubItems.Add(label);
                    i_item.SubItems.Add(rssi);
                    i_item.SubItems.Add(connection);

                    glListViewKeyPad.Items.Add(i_item);

                    #region check for keypad installation
                    VariantItem keypadItem = Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1));

                    if (keypadItem != null)
                    {
                        string keyPadLegality = (string)keypadItem.Value;

                        if (SerialCode.Legality(keyPadLegality))
                        {
                            keypad_enable = true;
                        }
                    }
                    #endregion
                }

                // Enabled only if at least one keypad slot passed the legality check.
                tabPageKeypad.Enabled = keypad_enable;

                //********************************************************
                //GUI TEST : SIREN

                glListViewSiren.Items.Clear();

                bool siren_enable = false;

                // Siren rows have five columns. The battery column (3) and the connection column
                // (4) are both built from the same Status.GetSiren item and differ only in the
                // column index passed to Linkage.
                for (int i = 0; i < IScreen_Device.Panel.Quantities.Sirens; i++)
                {
                    GLVItem i_item = new GLVItem();

                    GLVSubItem id = new GLVSubItem(conv.ToString(i + 1));

                    //============================================================
                    GLVSubItem label = Linkage(LEAD_SIREN,
                                               i, 1,
                                               Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1))
                                               );
                    //============================================================
                    GLVSubItem rssi = Linkage(LEAD_SIREN,
                                              i, 2,
                                              Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1))
                                              );
                    //============================================================
                    GLVSubItem batt = Linkage(LEAD_SIREN,
                                              i, 3,
                                              Bank.GetItem(VariantNames.Status.GetSiren(i + 1))
                                              );
                    //============================================================
                    GLVSubItem connection = Linkage(LEAD_SIREN,
                                                    i, 4,
                                                    Bank.GetItem(VariantNames.Status.GetSiren(i + 1))
                                                    );

                    // Five sub-items in column order; the count must match the five columns the
                    // siren grid expects.
                    i_item.SubItems.Add(id);
                    i_item.SubItems.Add(label);
                    i_item.SubItems.Add(rssi);
                    i_item.SubItems.Add(batt);
                    i_item.SubItems.Add(connection);

                    glListViewSiren.Items.Add(i_item);

                    #region check for sounder installation
                    VariantItem soundersItem = Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1));

                    if (soundersItem != null)
                    {
                        string soundersLegality = (string)soundersItem.Value;

                        if (SerialCode.Legality(soundersLegality))
                        {
                            siren_enable = true;
                        }
                    }
                    #endregion
                }

                // Enabled only if at least one sounder slot has a legal serial code.
                tabPageSounder.Enabled = siren_enable;

                //********************************************************
                // GUI : Test Repeater

                if (VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated)))
                {
                    // The repeater page is shown only when VersionEnable accepts the
                    // Repeater.Allocated item and is removed otherwise. The Contains checks stop a
                    // second insert, at position 8, or a removal of a page that is absent.
                    if (!tabControlDiagnostics.TabPages.Contains(tabPageRepeater))
                        tabControlDiagnostics.TabPages.Insert(8, tabPageRepeater);
                }
                else
                {
                    if (tabControlDiagnostics.TabPages.Contains(tabPageRepeater))
                        tabControlDiagnostics.TabPages.Remove(tabPageRepeater);
                }

                // The repeater grid is rebuilt even when its page has just been removed from the
                // tab control.
                glListViewRepeater.Items.Clear();
                bool repeater_enable = false;

                // Each repeater row has six columns: id, label, RSSI, battery voltage, noise level
                // and a fixed calibration text.
                for (int i = 0; i < IScreen_Device.Panel.Quantities.Repeaters; i++)
                {
                    GLVItem i_item = new GLVItem();

                    GLVSubItem id = new GLVSubItem(conv.ToString(i + 1));

                    // ============================================================
                    GLVSubItem label = Linkage(LEAD_REPEATER,
                                               i, 1,
                                               Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1))
                                               );
                    // ============================================================
                    GLVSubItem rssi = Linkage(LEAD_REPEATER,
                                              i, 2,
                                              Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1))
                                              );
                    // ============================================================
                    GLVSubItem batterVoltage = Linkage(LEAD_REPEATER,
                                                       i, 3,
                                                       Bank.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1))
                                                       );
                    // ============================================================
                    GLVSubItem noise = Linkage(LEAD_REPEATER,
                                               i, 4,
                                               Bank.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1))
                                               );
                    // ============================================================
                    GLVSubItem localCalibration = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);

                    // The last sub-item is plain resource text, not a Linkage result, so it is not
                    // tied to any bank item.
                    i_item.SubItems.Add(id);
                    i_item.SubItems.Add(label);
                    i_item.SubItems.Add(rssi);
                    i_item.SubItems.Add(batterVoltage);
                    i_item.SubItems.Add(noise);
                    i_item.SubItems.Add(localCalibration);

                    glListViewRepeater.Items.Add(i_item);

                    // =============================================================
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));

                    // =============================================================
                    IScreen_Assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1)));

                    #region check for repeater installation
                    // Version and calibration items for each repeater are added to the assistant's
                    // bank above without grid columns. This check enables the repeater page if any
                    // repeater has a legal serial code.
                    VariantItem repeaterItem = Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1));

                    if (repeaterItem != null && SerialCode.Legality((string)repeaterItem.Value))
                    {
                        repeater_enable = true;
                    }
                    #endregion
                }

                // Uses the same any-legal-serial rule as the other device tabs.
                tabPageRepeater.Enabled = repeater_enable;
                // Sets every entry of _isRepeaterCalib back to its default after the rows are
                // rebuilt, so no per-repeater state survives a repopulate.
                Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);
            }

            // Runs whether or not a device was set, after the grids are built.
            EnableDisableRemoteUpgradeScreen();
            //********************************************************
            // GUI TEST : IO MODULE

            if (IScreen_Online)
            {
                // discovering IO module is supported...
                bool io_support = false;

                // In the online path the IO tab is enabled only if the serial code item exists,
                // its string is non-empty and SerialCode.Legality accepts it. An empty string
                // skips the legality call and leaves io_support false.
                VariantItem ioModuleItem = Bank.GetItem(VariantNames.IOExpander.SerialCode);

                if (ioModuleItem != null)
                {
                    string ioModuleValue = (string)(ioModuleItem).Value;

                    if (ioModuleValue.Length > 0)
                    {
                        io_support = SerialCode.Legality(ioModuleValue);
                    }
                }

                tabPageIOModule.Enabled = io_support;

                // IO controls are bound only when the tab has just been enabled, so an uninstalled
                // module leaves them unlinked.
                if (tabPageIOModule.Enabled)
                {
                    Linkage(TextBoxIOVersion, Bank.GetItem(VariantNames.Diagnostics.IOVersion));
                    Linkage(rssiIONoiseLevel, Bank.GetItem(VariantNames.Diagnostics.IORSSI));
                    Linkage(pictureBoxIOBattery, Bank.GetItem(VariantNames.Status.IO));
                }

                //********************************************************
                // GUI TEST  : GSM MODULE

                StatusSystemConfigurationArgs args = null;

                // When the device predefines a system configuration variant, its string value is
                // parsed into args and the item is added to the assistant's bank. Otherwise
                // default-constructed args are used. args.GSM and args.IP then decide which module
                // tabs are bound and enabled.
                if (IScreen_Device.Predefine.SystemConfiguration.Enabled)
                {
                    // IScreen_Device is dereferenced here, so the online path expects a device to
                    // have been set.
                    VariantItem systemConfiguration = Bank.GetItem(IScreen_Device.Predefine.SystemConfiguration.VariantName);
                    args = new StatusSystemConfigurationArgs((string)(systemConfiguration).Value);

                    IScreen_Assistant.Bank.Add(systemConfiguration);
                }
                else
                {
                    args = new StatusSystemConfigurationArgs();
                }

                if (args.GSM)
                {
                    // Online GSM binding. The network connectivity item goes through
                    // SetGsmNetworkConectivity instead of Linkage, unlike the offline branch,
                    // which links rangedTextBoxGsmNetwork directly.
                    Linkage(rssiGSMSignal, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    Linkage(TextBoxGSMVersion, Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                    Linkage(TextBoxGSM_IMEI, Bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    Linkage(TextBoxIpAdd, Bank.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                    Linkage(TextBoxImsi, Bank.GetItem(VariantNames.Diagnostics.GsmImsi));
                    Linkage(TextBoxIccid, Bank.GetItem(VariantNames.Diagnostics.GsmIccid));
                    SetGsmNetworkConectivity(Bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }

                // Disabled whenever args.GSM is false, including when the configuration is
                // default-constructed.
                tabPageGSM.Enabled = args.GSM;

                // These visibility rules apply even when the GSM tab is disabled. The IP, IMSI and
                // ICCID fields depend on the validation built from "3.23" and "0". The network
                // fields depend on comparing IScreen_DeviceVer with
                // SupportGsmNetworkConectivityPanelVersion.
                bool selected = new CommandVersionValidation("3.23", "0").IsValid(IScreen_DeviceVer);

                TextBoxIpAdd.Visible = selected;
                TextBoxImsi.Visible = selected;
                TextBoxIccid.Visible = selected;
                labelIpAddress.Visible = selected;
                labelImsi.Visible = selected;
                labelIccid.Visible = selected;
                rangedTextBoxGsmNetwork.Visible = IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion;
                labelGsmNetwork.Visible = IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion;

                //********************************************************
                // GUI TEST  : IP MODULE

                if (args.IP)
                {
                    Linkage(textBoxIPAddress, Bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                    Linkage(TextBoxIPVersion, Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                    Linkage(textBoxIpMacAddress, Bank.GetItem(VariantNames.IP.MACAddress));

                    if (_isIpCardSupportWifi)
                    {
                        Linkage(textBoxSsid, Bank.GetItem(VariantNames.IP.WifiSsid));
                        Linkage(textBoxSecurityType, Bank.GetItem(VariantNames.IP.WifiSecurityType));
                        Linkage(textBoxWifiRssi, Bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                        Linkage(ledWifiConnectionStatus, Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                        Linkage(textBoxIpactive, Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                        Linkage(textBoxWifiMacAddress, Bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                    }
                }

                // These text setters run whether or not the IP module or Wi-Fi is present, reading
                // the same items that the Wi-Fi controls bind to.
                SetIpSecurityTypeText(Bank.GetItem(VariantNames.IP.WifiSecurityType));
                SetIpActiveTypeText(Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                SetWifiNetworkConnectionStatusText(Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                SetIpWifiRssiText(Bank.GetItem(VariantNames.Diagnostics.WifiRssi));

                // The control enable state is set before the tab's own Enabled flag, which follows
                // args.IP.
                EnabledDisableIpControls();
                tabPageIPModule.Enabled = args.IP;
            }
            else
            {
                //********************************************************
                // GUI TEST : IO MODULE

                Linkage(TextBoxIOVersion, Bank.GetItem(VariantNames.Diagnostics.IOVersion));
                // The offline branch binds every IO, GSM and IP control with no serial,
                // configuration or Wi-Fi checks and leaves those tabs' Enabled states unchanged.
                Linkage(rssiIONoiseLevel, Bank.GetItem(VariantNames.Diagnostics.IORSSI));
                Linkage(pictureBoxIOBattery, Bank.GetItem(VariantNames.Status.IO));

                //********************************************************
                // GUI TEST  : GSM MODULE

                Linkage(rssiGSMSignal, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(TextBoxGSMVersion, Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(TextBoxGSM_IMEI, Bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
                Linkage(TextBoxIpAdd, Bank.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                Linkage(TextBoxImsi, Bank.GetItem(VariantNames.Diagnostics.GsmImsi));
                Linkage(TextBoxIccid, Bank.GetItem(VariantNames.Diagnostics.GsmIccid));
                // In this branch the GSM network control is linked directly instead of being set
                // through SetGsmNetworkConectivity.
                Linkage(rangedTextBoxGsmNetwork, Bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));

                //********************************************************
                // GUI TEST  : IP MODULE

                Linkage(textBoxIPAddress, Bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                Linkage(TextBoxIPVersion, Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                Linkage(textBoxIpMacAddress, Bank.GetItem(VariantNames.IP.MACAddress));

                Linkage(textBoxSsid, Bank.GetItem(VariantNames.IP.WifiSsid));
                Linkage(textBoxSecurityType, Bank.GetItem(VariantNames.IP.WifiSecurityType));
                Linkage(textBoxWifiRssi, Bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                Linkage(ledWifiConnectionStatus, Bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                Linkage(textBoxIpactive, Bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                Linkage(textBoxWifiMacAddress, Bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
            }

            // Layout resumes only after all bindings are made, so the grids and tabs are laid out
            // once.
            IScreen_Assistant.ResumeLayout(this);

            // The caller decides whether loading this bank should mark the screen as needing a
            // save.
            if (need_save)
            {
                IScreen_Assistant.NeedSave();
            }

            // UpdateGui runs after layout resumes and before the registration is generated from
            // the assistant's state.
            UpdateGui(Bank);
            return IScreen_Assistant.GenerateRegistration(ScreenId, Hidden);
        }


        /// <summary>
        /// Returns true only when the item's value, trimmed, starts with IpcWifiOnly or
        /// IpcWifiAndEthernet and IScreen_DeviceVer is at least _supportWifiInstalledVersion. A
        /// null item, a null value or an older device gives false. On success it also sets the
        /// matching support flag. Any exception is logged and not rethrown, and result is returned
        /// as it stood at that point.
        /// </summary>
        private bool IsInstalledIpCardSupportWifi(VariantItem wifiInstalledItem)
        {
            bool result = false;

            try
            {
                if (wifiInstalledItem != null && wifiInstalledItem.Value != null)
                {
                    if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly) ||
                        wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                    {
                        if (IScreen_DeviceVer >= _supportWifiInstalledVersion)
                        {
                            result = true;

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
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Forwards to the single-argument overload.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Refreshes part of the screen from a bundle. It does nothing until both a device and a
        /// bank have been set, which happens in SetDevice and Populate(BankStorage, ...).
        /// </summary>
        public void Populate(Bundle Bundle)
        {
            //========================================================
            if (IScreen_Device == null)
            {
                return;
            }

            //========================================================
            if (IScreen_BankStorage == null)
            {
                return;
            }

            //========================================================
            switch (Bundle.Header.Attribute)
            {
                // Each attribute refreshes one section. An attribute not listed here falls through
                // the switch and changes nothing.
                case tagBundleAttribute.ATTR__ONLINEUPLOAD:
                {
                    // Main-section uploads also re-evaluate the remote upgrade screen.
                    PopulateTestMain(Bundle);
                    EnableDisableRemoteUpgradeScreen();
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_ZONE:
                {
                    PopulateTestZone(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_KEYFOB:
                {
                    PopulateTestKeyFOB(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_KEYPAD:
                {
                    PopulateTestKeyPad(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_SIREN:
                {
                    PopulateTestSiren(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__EXTGSM3:
                {
                    PopulateTestGSM(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_IO:
                {
                    PopulateTestIO(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_IP:
                {
                    PopulateTestIP(Bundle);
                    break;
                }
                case tagBundleAttribute.ATTR__COMLIED_REPEATER:
                {
                    PopulateTestRepeater(Bundle);
                    break;
                }
                // A dump refreshes every section in order, then the upgrade screen.
                case tagBundleAttribute.ATTR__DUMP:
                {
                    PopulateTestMain(Bundle);
                    PopulateTestZone(Bundle);
                    PopulateTestKeyFOB(Bundle);

                    PopulateTestKeyPad(Bundle);
                    PopulateTestSiren(Bundle);
                    PopulateTestGSM(Bundle);
                    PopulateTestIO(Bundle);
                    PopulateTestIP(Bundle);

                    // Repeater data is refreshed from a dump only for device version 5.50 or
                    // later, while the single-attribute case above refreshes it at any version.
                    if (IScreen_DeviceVer >= 5.50m)
                    {
                        PopulateTestRepeater(Bundle);
                    }

                    EnableDisableRemoteUpgradeScreen();
                    break;
                }
            }
        }

        public void Post(VariantItem Item)
        {
        }

        /// <summary>
        /// Looks up this device's entry by IScreen_Device.Signature, then the screen entry by this
        /// class's full type name, which is the same string Signature returns. If the device has no
        /// entry, _authorize_screen keeps its previous value. SetDevice must have run, since
        /// IScreen_Device is dereferenced.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(IScreen_Device.Signature);
            if (device != null)
            {
                _authorize_screen = device.GetScreen(this.GetType().FullName);
            }
        }

        /// <summary>
        /// Returns whatever SetAutorization last stored; it stays null until a matching device
        /// entry is found.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        /// <summary>
        /// The assistant receives the same device, so its later work matches the screen's
        /// IScreen_Device.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            IScreen_Device = Device;
            IScreen_Assistant.SetDevice(Device);
        }

        #endregion Populate overloads

        #region IScreen Members

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The ignore-save flag is on only for the duration of ValidateChildren, then reset to
        /// false, so later validations save normally.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            IScreen_Assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool _result = ValidateChildren();
            IScreen_Assistant.ForceIgnoreSaveOnControlsValidating(false);
            return _result;
        }

        /// <summary>
        /// Save state lives in IScreen_Assistant; NeedSave and ResetSave below change it there.
        /// </summary>
        public bool IsSaved()
        {
            return IScreen_Assistant.Saved;
        }

        public void NeedSave()
        {
            IScreen_Assistant.NeedSave();
        }

        public void ResetSave()
        {
            IScreen_Assistant.ResetSave();
        }

        /// <summary>
        /// Always reports Operational.
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational | tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Routes a completed operation. Both calibration kinds go to this form's handlers. Siren
        /// test and siren calibrate results go to SirenDiagnostic_Screen and are dropped when it is
        /// null. Other operations are logged as warnings. Exceptions from any handler are logged
        /// and not rethrown.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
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
                        if (SirenDiagnostic_Screen != null)
                            SirenDiagnostic_Screen.ExecuteComplied(operation, status, arguments);
                        break;
                    }
                    case tagOperationType.SirenCalibrate:
                    {
                        if (SirenDiagnostic_Screen != null)
                            SirenDiagnostic_Screen.ExecuteComplied(operation, status, arguments);
                        break;
                    }
                    default:
                    {
                        _RalnotixLoggingClass.ApplLog.Warning("unhandled case " + operation.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The getter returns IScreen_Editable. The setter stores the value and asks the assistant
        /// to lock controls when the screen is not editable, passing the listed panels as the
        /// second argument of LockControls.
        /// </summary>
        public bool Editable
        {
            get { return IScreen_Editable; }
            set
            {
                Control[] _save_on_lock = new Control[]
                                          {
                                          panel13, panel23, panel2, panel6, panel15, panel50, panel52, panel59, panel3
                                          };

                IScreen_Editable = value;
                IScreen_Assistant.LockControls(!IScreen_Editable, _save_on_lock);
            }
        }

        /// <summary>
        /// The full type name doubles as the screen key used in SetAutorization.
        /// </summary>
        public string Signature
        {
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// Always Disabled.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return false; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Builds a new ScreenTraffic on each read, calling None and then setting SaveAsCopyClient
        /// to false.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic _traffic = new ScreenTraffic();
                _traffic.None();
                _traffic.SaveAsCopyClient = false;

                return _traffic;
            }
        }

        /// <summary>
        /// Returns a new default Specific on every read.
        /// </summary>
        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Returns null.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        #endregion IScreen Members
    }
}
