/*
 * Handles the diagnostics window's UI events. Each left-button press on a test button builds a
 * receive bundle and hands it out through RequestTransfer. The bundle is tagged with a bundle
 * attribute and the Agility protocol, and is filled with variant items taken from
 * IScreen_Assistant or IScreen_BankStorage. Several tests first pass a list of allocation variant
 * names to FireSilentBundle before building their own bundle. The calibration button does not use
 * a bundle: it raises an execute request, then blocks on a modal progress window and sends a
 * Cancel request if that window is cancelled. Embedded grid controls in the device lists are also
 * set up here, and helpers raise the window's audit, execute, navigation, finished and canceled
 * events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using AdvancedSirenDiagnostic = WiCommPro.AdvancedSirenDiagnostic;

namespace Agility
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region glacial list events

        /// <summary>
        /// Runs before a cell's embedded control is shown, so the control can be set up for its
        /// row. The lead found from the source list view picks the rules. For zones, key fobs,
        /// keypads and sirens, only column 2 is touched and it is expected to hold an RSSI
        /// template. The repeater list has RSSI templates in columns 2 and 4 and a calibration
        /// button in column 5. Any other column, or a lead not listed, leaves the control as it is.
        /// A control of a different type in a handled column makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glv = (GLListView)source;
            int lead = GetLeadByGlacialListView(glv);

            if (lead == LEAD_ZONES)//Zone
            {
                if (args.Column == 2)
                {
                    GlacialTemplateRSSI template = (GlacialTemplateRSSI)args.Control;
                    // The list item is stored in Tag so the template knows which row it draws;
                    // GridMode and the shared back colour make it blend into the grid.
                    template.Tag = args.Item;
                    template.GridMode = true;
                    template.BackColor = ColorStylePicker.BackColor;
                }
            }
            else if (lead == LEAD_KEYFOB)//KeyFOB
            {
                if (args.Column == 2)
                {
                    GlacialTemplateRSSI template = (GlacialTemplateRSSI)args.Control;
                    template.Tag = args.Item;
                    template.GridMode = true;
                    template.BackColor = ColorStylePicker.BackColor;
                }
            }
            else if (lead == LEAD_KEYPAD)//KeyPad
            {
                if (args.Column == 2)
                {
                    GlacialTemplateRSSI template = (GlacialTemplateRSSI)args.Control;
                    template.Tag = args.Item;
                    template.GridMode = true;
                    template.BackColor = ColorStylePicker.BackColor;
                }
            }
            else if (lead == LEAD_SIREN)//Siren
            {
                if (args.Column == 2)
                {
                    GlacialTemplateRSSI template = (GlacialTemplateRSSI)args.Control;
                    template.Tag = args.Item;
                    template.GridMode = true;
                    template.BackColor = ColorStylePicker.BackColor;
                }
            }
            else if (lead == LEAD_REPEATER)//Repeater
            {
                switch (args.Column)
                {
                    case 2:

                        GlacialTemplateRSSI template2 = (GlacialTemplateRSSI)args.Control;
                        template2.Tag = args.Item;
                        template2.GridMode = true;
                        template2.BackColor = ColorStylePicker.BackColor;
                        break;
                    case 4:
                        GlacialTemplateRSSI template4 = (GlacialTemplateRSSI)args.Control;
                        template4.Tag = args.Item;
                        template4.GridMode = true;
                        template4.BackColor = ColorStylePicker.BackColor;
                        break;
                    case 5:

                        // The row position in the repeater list is the index that the allocation
                        // check below tests, so row order must match the allocation order.
                        int itemRow2 = glListViewRepeater.Items.IndexOf(args.Item);
                        GlacialTemplateButton buttonCalibration = (GlacialTemplateButton)args.Control;
                        buttonCalibration.Tag = args.Item;
                        buttonCalibration.FlatStyle = FlatStyle.System;
                        buttonCalibration.TextAlign = ContentAlignment.TopCenter;

                        // The repeater allocation value is read from bank storage and trimmed. It
                        // is then loaded into an AllocationAccessory, and the button is enabled
                        // only when IsExists reports this row index as present. With no allocated
                        // repeater at that row, the button shows but cannot be pressed.
                        AllocationAccessory accessRepeater = new AllocationAccessory();
                        VariantItem repeaterAllocated = IScreen_BankStorage.GetItem(VariantNames.Repeater.Allocated);
                        accessRepeater.Value = repeaterAllocated.Value.ToString().Trim();
                        buttonCalibration.Enabled = accessRepeater.IsExists(itemRow2);
                        // The click handler is attached here, when the button is shown, rather
                        // than when the form is built.
                        buttonCalibration.Click += OnButtonRepeaterCalibrationClick;
                        break;
                }
            }

        }
        #endregion
        #region Support
        /// <summary>
        /// Public entry point so code outside this class can raise the window's audit request; it
        /// only forwards to the private helper.
        /// </summary>
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }

        /// <summary>
        /// Wraps the action and its extra XML in an Entry inside AuditEntryArgs. When nothing is
        /// subscribed to RequestAudit, nothing happens.
        /// </summary>
        void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (RequestAudit != null)
            {
                RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
            }
        }

        /// <summary>
        /// Stores the calling siren diagnostic screen in SirenDiagnostic_Screen, then raises the
        /// execute request under IScreen_ScreenId. Both steps are skipped when RequestExecute has
        /// no subscriber, so in that case the screen is not stored.
        /// </summary>
        public void FireRequestExecuteEventPublicSirenDiagnostic(AdvancedSirenDiagnostic screen, tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                SirenDiagnostic_Screen = screen;
                RequestExecute(this, new RequestExecuteArgs(IScreen_ScreenId, opp, args));
            }
        }

        /// <summary>
        /// Same as the private helper below, but the caller picks the screen id sent with the
        /// request.
        /// </summary>
        public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(screenId, opp, args));
            }
        }

        /// <summary>
        /// Raises an execute request tagged with this window's ScreenId. Used by calibration for
        /// both the start and the Cancel request.
        /// </summary>
        void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        /// <summary>
        /// Single exit for every test handler in this file: the built bundle goes out through
        /// RequestTransfer, or is dropped when there is no subscriber.
        /// </summary>
        void FireRequestBundleEvent(Bundle bundle)
        {
            if (RequestTransfer != null)
			{
				RequestTransfer(this, new RequestTransferArgs(bundle));
			}
        }

        void FireFinishedEvent()
        {
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        void FireCanceledEvent()
        {
            if (Canceled != null)
            {
                Canceled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns null when the device has no command for the variant name. Otherwise it returns a
        /// new VariantItem whose value is the device's default for that command, with false as the
        /// third argument.
        /// </summary>
        VariantItem GetDefaultVariantItem(string variant_name)
        {
            VariantItem result = null;
            Command command = IScreen_Device.GetCommand(variant_name);
            if (command != null)
            {
                result = new VariantItem(variant_name, IScreen_Device.GetDefaultValue(command), false);
            }
            return result;
        }

        /// <summary>
        /// Converts the main version text box to a decimal with the validator's own Agility
        /// conversion. It then checks the value against a validator built from "1.75" and "0". The
        /// upgrade screen's navigation entry is enabled when the check passes and disabled
        /// otherwise.
        /// </summary>
        void EnableDisableRemoteUpgradeScreen()
        {
            CommandVersionValidation rangeValidation = new CommandVersionValidation("1.75", "0");
            decimal value = rangeValidation.ConvertAgilityVersionText2decimal(textBoxMainVersion.Text);
            if (rangeValidation.IsValid(value))//actual version is inside range
            {
                FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.Enabled, true);
            }
            else  //actual version is out of range
            {
                FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.Enabled, false);

            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Only the left button starts the test; other buttons are ignored. The bundle asks for six
        /// main-unit values under the online-upload attribute, in the order added.
        /// </summary>
        private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__ONLINEUPLOAD, tagProtocol.Agility, tagOperationDirection.Receive);
                
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainBattery));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainRSSI));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.ALTERAVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.Customer));

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// The loop index is zero-based but the variant names are one-based. For example, with
        /// Zones = 3 the bundle gets RSSI, status and version for zones 1, 2 and 3, which is nine
        /// items. Zone allocation is queued through FireSilentBundle before the bundle is built.
        /// </summary>
        private void buttonZonesNoiseTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                List<string> variantList = new List<string>();
                variantList.Add(VariantNames.Zone.Allocated);
                FireSilentBundle(variantList);
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_ZONE, tagProtocol.Agility, tagOperationDirection.Receive);

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Zones; index++)
                {
                    // Here the zone version comes from IScreen_Assistant, while the one-click
                    // diagnostic below takes the zone version from IScreen_BankStorage.
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI	(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetZone			(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneVersion(index + 1)));
                }

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// Same pattern as the zone test, driven by the panel's key fob count. Key fob allocation
        /// is queued first.
        /// </summary>
        private void buttonKeyFOBNoiseTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                List<string> variantList = new List<string>();
                variantList.Add(VariantNames.KeyFOB.Allocated);
                FireSilentBundle(variantList);
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_KEYFOB, tagProtocol.Agility, tagOperationDirection.Receive);

                for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyFOBs; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeyfob			(index + 1)));
                    // Version items for key fobs are taken from bank storage, while RSSI and
                    // status come from the assistant.
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyFobVersion(index + 1)));
                }

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// Keypad variant of the noise test. Keypad allocation is queued first, and each keypad
        /// contributes RSSI, status and a bank-storage version.
        /// </summary>
        private void buttonKeyPadNoiseTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                List<string> variantList = new List<string>();
                variantList.Add(VariantNames.Keypad.Allocated);
                FireSilentBundle(variantList);
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_KEYPAD, tagProtocol.Agility, tagOperationDirection.Receive);

                for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyPads; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeypad			(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadVersion(index+1)));

                }

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// Siren variant of the noise test. The sounders allocation variant is queued first, and
        /// one RSSI, status and version item is added per siren.
        /// </summary>
        private void buttonSirenNoiseTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                List<string> variantList = new List<string>();
                variantList.Add(VariantNames.Sounders.Allocated);
                FireSilentBundle(variantList);
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_SIREN, tagProtocol.Agility, tagOperationDirection.Receive);

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Sirens; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetSiren(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(index + 1)));
                }
                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// RSSI, version and IMEI are always requested. Two separate version gates add more items.
        /// A validator built from "3.23" and "0" adds IP address, IMSI and ICCID. A device version
        /// at or above SupportGsmNetworkConectivityPanelVersion adds network connectivity. The two
        /// gates are checked independently, so either set can be present without the other.
        /// </summary>
        private void buttonGSMTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__EXTGSM3, tagProtocol.Agility, tagOperationDirection.Receive);

                bundle.Add( IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIMEI));

                CommandVersionValidation rangeValidation = new CommandVersionValidation("3.23", "0");
                if (rangeValidation.IsValid(IScreen_DeviceVer))
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIpAddress));                    
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmImsi));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIccid));
                }

                if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// The IO module test has no loop and no allocation step: it asks for three fixed IO items.
        /// </summary>
        private void buttonIOTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_IO, tagProtocol.Agility, tagOperationDirection.Receive);

                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IORSSI));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IOVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.IO));

                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// MAC, real IP and IP version are always requested. When _isIpCardSupportWifi is set, six
        /// Wi-Fi items are added, including SSID, security type, connection state, active link,
        /// RSSI and Wi-Fi MAC.
        /// </summary>
        private void buttonIPTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_IP, tagProtocol.Agility, tagOperationDirection.Receive);

                bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.MACAddress));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IPVersion));

                if (_isIpCardSupportWifi)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.WifiSsid));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.WifiSecurityType));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiRssi));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                }
                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// No allocation list is queued for repeaters. Each repeater adds four items: RSSI, battery
        /// voltage, noise level and version. Noise level is read from bank storage and the rest
        /// from the assistant.
        /// </summary>
        private void buttonOrangeRepeaterTest_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__COMLIED_REPEATER, tagProtocol.Agility, tagOperationDirection.Receive);

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Repeaters; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(index+1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(index+1)));

                }
                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// One-click full diagnostic under the dump attribute. It first queues five allocation
        /// variants through FireSilentBundle. It then adds, in this order: main unit items, zones,
        /// key fobs, keypads, sirens, GSM, IO, IP and repeaters. The GSM, IO and IP groups are
        /// added only when their tab page is enabled. Device loops and repeaters are always added,
        /// sized by the panel quantities.
        /// </summary>
        private void buttonOneDiag_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                List<string> variantList = new List<string>();
                variantList.Add(VariantNames.Zone.Allocated);
                variantList.Add(VariantNames.Keypad.Allocated);
                variantList.Add(VariantNames.KeyFOB.Allocated);
                variantList.Add(VariantNames.Sounders.Allocated);
                variantList.Add(VariantNames.IOExpander.Allocated);
                FireSilentBundle(variantList);
                Bundle bundle = Bundle.Generate(this, tagBundleAttribute.ATTR__DUMP, tagProtocol.Agility, tagOperationDirection.Receive);

                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainBattery));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainRSSI));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.ALTERAVersion));
                bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.Customer));

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Zones; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI	(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetZone			(index + 1)));
                    // Unlike the single zone test, this version item comes from bank storage.
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetZoneVersion(index + 1)));
                }

                for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyFOBs; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeyfob			(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyFobVersion(index + 1)));
                }

                for (int index = 0; index < IScreen_Device.Panel.Quantities.KeyPads; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeypad			(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadVersion(index + 1)));

                }

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Sirens; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetSiren			(index + 1)));
                    bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(index + 1)));
                }

                // The GSM tab's enabled state decides whether any GSM item is requested. Inside
                // it, the same two version gates as the standalone GSM test apply.
                if (tabPageGSM.Enabled)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIMEI));

                    CommandVersionValidation rangeValidation = new CommandVersionValidation("3.23", "0");
                    if (rangeValidation.IsValid(IScreen_DeviceVer))
                    {
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIpAddress));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmImsi));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIccid));
                    }

                    if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                    {
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                    }
                }

                if (tabPageIOModule.Enabled)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IORSSI));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IOVersion));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.IO));
                }

                // The Wi-Fi items are nested in the IP tab check, so they need both an enabled IP
                // tab and _isIpCardSupportWifi.
                if (tabPageIPModule.Enabled)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.MACAddress));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IPVersion));
                    if (_isIpCardSupportWifi)
                    {
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.WifiSsid));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.IP.WifiSecurityType));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiRssi));
                        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                    }
                }

                for (int index = 0; index < IScreen_Device.Panel.Quantities.Repeaters; index++)
                {
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(index + 1)));
                    // Here repeater noise level comes from the assistant, while the standalone
                    // repeater test reads it from bank storage.
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(index + 1)));
                    bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(index + 1)));
                }
                FireRequestBundleEvent(bundle);
            }
        }

        /// <summary>
        /// Raises the wireless-receiver calibration request with null arguments, then shows the
        /// progress window modally, with this window as its notification sink. The window is
        /// disposed explicitly because a form shown with ShowDialog is not disposed when it closes.
        /// Only a Cancel result leads to further action: a Cancel execute request is sent and a
        /// warning is shown. Any other result ends the handler silently.
        /// </summary>
        private void buttonCalibration_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
			{
                tagOperationType operationType = tagOperationType.CalibrateWirelessReceiver;
                List<object> args = null;
                FireRequestExecuteEvent(operationType, args);
                ExecutingOperationsWindow formExecutingOperations = new ExecutingOperationsWindow((IOperationEventNotification)this, "");
                DialogResult result = formExecutingOperations.ShowDialog();
                formExecutingOperations.Dispose();

                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }           
            
        }

        #endregion

        #region IWindow2 implementation

        /// <summary>
        /// Always reports that a receive is needed, whatever bank or online state is passed.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }
        /// <summary>
        /// Raises RequestScreenNavigationChange with the target screen type name, the operation and
        /// its value. It is used above to enable or disable the upgrade screen.
        /// </summary>
        public void FireRequestScreenNavigationChange(string screen_type_name, tagScreenNavigationChangeOperation operation, object value)
        {
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new TeldaNix.Configuration.Common.ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
            }
        }
        #endregion

        #region Context menu

        /// <summary>
        /// Opens the advanced siren diagnostic modally only when GetGridBased() returns non-null,
        /// and passes it this window plus the assistant, device, CDI manager and bank storage. Any
        /// exception, from the check or the dialog, is logged with this method's name and not
        /// rethrown.
        /// </summary>
        private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if(GetGridBased() != null)// new Siren Diag and compatible version
                {
                    AdvancedSirenDiagnostic form = new AdvancedSirenDiagnostic(this, IScreen_Assistant, IScreen_Device, IScreen_CdiManager, IScreen_BankStorage);
                    form.ShowDialog();
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Always returns null, whatever control is passed.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
        
        #endregion

        /// <summary>
        /// Does nothing below SupportGsmNetworkConectivityPanelVersion. Otherwise it first calls
        /// Linkage for the text box and item, then replaces the text with a readable network name
        /// when the value parses as an integer. For example, "1" shows the 3G text. Integers other
        /// than 0, 1 and 2 are logged as errors and leave the text as Linkage set it. A null item,
        /// a null value or a non-numeric value is skipped without logging. Exceptions are caught
        /// and logged.
        /// </summary>
        private void SetGsmNetworkConectivity(VariantItem gsmNetworkConectivity)
        {
            try
            {
                if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
                {
                    Linkage(rangedTextBoxGsmNetwork, gsmNetworkConectivity);
                    if (gsmNetworkConectivity != null && gsmNetworkConectivity.Value != null){
                        int gsmNetworkConectivityValue = 0;
                        if (int.TryParse(gsmNetworkConectivity.Value.ToString(), out gsmNetworkConectivityValue))
                        {
                            if (gsmNetworkConectivityValue == 0)//GSM is connected to network 2G
                            {
                                rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                            }
                            else if (gsmNetworkConectivityValue == 1)//GSM is connected to network 3G
                            {
                                rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                            }
                            else if (gsmNetworkConectivityValue == 2)//GSM is connected to network 4G
                            {
                                rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                            }
                            else
                            {
                                _RalnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
