/*
 * Implements the diagnostics window's test buttons. Most left-click handlers build an Agility
 * Bundle in the receive direction, tagged with one of the attribute codes below. They fill it with
 * variant items from IScreen_Assistant or IScreen_BankStorage and raise RequestTransfer through
 * FireRequestBundleEvent. Tests for allocatable devices first send the matching Allocated variants
 * through FireSilentBundle. They then loop over the panel quantity for that device type and add
 * items numbered from 1. The one-click diagnostic merges every section, gated by enabled tabs and
 * panel version. The remaining members forward audit and execute requests to subscribers and set
 * up embedded grid controls as they are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
  public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
  {
    #region	VARIABLES

    /// <summary>
    /// Attribute codes passed to Bundle.Generate so each bundle carries the code of the test that
    /// built it. 0 marks the combined one-click diagnostic and 1 the main panel test. The codes
    /// shown here are all distinct; the repeater test uses a separate constant.
    /// </summary>
    private const int BUNDLE_ATTRIBUTE_ALL_DIAGNOSTIC = 0;
    private const int BUNDLE_ATTRIBUTE_ZONE_NOISE_DIAGNOSTIC = 0x2;
    private const int BUNDLE_ATTRIBUTE_KEY_FOB_NOISE_DIAGNOSTIC = 0x3;
    private const int BUNDLE_ATTRIBUTE_KEY_PAD_NOISE_DIAGNOSTIC = 0x4;
    private const int BUNDLE_ATTRIBUTE_SIREN_NOISE_DIAGNOSTIC = 0x5;
    private const int BUNDLE_ATTRIBUTE_GSM_DIAGNOSTIC = 0x6;
    private const int BUNDLE_ATTRIBUTE_MAIN_DIAGNOSTIC = 0x1;
    private const int BUNDLE_ATTRIBUTE_IO_DIAGNOSTIC = 0x7;
    private const int BUNDLE_ATTRIBUTE_IP_DIAGNOSTIC = 0x8;
    private const int BUNDLE_ATTRIBUTE_DOOR_LOCK_DIAGNOSTIC = 0x9;
    #endregion	VARIABLES

    #region	EVENTS

    /// <summary>
    /// Runs before a GLListView shows an embedded control in a cell. GetLeadByGlacialListView maps
    /// the source list to a number that selects its layout. Leads 1 to 5 host a GlacialTemplateRSSI
    /// in column 2. Lead 6 hosts RSSI controls in columns 2 and 4 and a calibration button in
    /// column 5. Any other lead or column is left unchanged. Each cast assumes the cell's control
    /// has the expected type; a different type would throw InvalidCastException.
    /// </summary>
    private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
    {
      var list_view = (GLListView)source;
      Int32 index = GetLeadByGlacialListView(list_view);
      switch (index)
      {
        case 1:
          if (args.Column == 2)
          {
            var control = (GlacialTemplateRSSI)args.Control;
            // The control is tied to its row through Tag and shown in grid mode with the shared
            // style back colour; every RSSI cell below repeats these same steps.
            control.Tag = args.Item;
            control.GridMode = true;
            control.BackColor = ColorStylePicker.BackColor;
          }
          break;

        case 2:
          if (args.Column == 2)
          {
            var control = (GlacialTemplateRSSI)args.Control;
            control.Tag = args.Item;
            control.GridMode = true;
            control.BackColor = ColorStylePicker.BackColor;
          }
          break;

        case 3:
          if (args.Column == 2)
          {
            var control = (GlacialTemplateRSSI)args.Control;
            control.Tag = args.Item;
            control.GridMode = true;
            control.BackColor = ColorStylePicker.BackColor;
          }
          break;

        case 4:
          if (args.Column == 2)
          {
            var control = (GlacialTemplateRSSI)args.Control;
            control.Tag = args.Item;
            control.GridMode = true;
            control.BackColor = ColorStylePicker.BackColor;
          }
          break;

        case 5:
          if (args.Column == 2)
          {
            var control = (GlacialTemplateRSSI)args.Control;
            control.Tag = args.Item;
            control.GridMode = true;
            control.BackColor = ColorStylePicker.BackColor;
          }
          break;

        case 6:
          switch (args.Column)
          {
            case 2:
              {
                var control = (GlacialTemplateRSSI)args.Control;
                control.Tag = args.Item;
                control.GridMode = true;
                control.BackColor = ColorStylePicker.BackColor;
                break;
              }

            case 4:
              {
                var control = (GlacialTemplateRSSI)args.Control;
                control.Tag = args.Item;
                control.GridMode = true;
                control.BackColor = ColorStylePicker.BackColor;
                break;
              }

            case 5:
              {
                // Position of this row in the repeater list. IndexOf returns -1 when the item is
                // not in glListViewRepeater.Items, and that value would be passed to IsExists
                // unchanged.
                int index1 = glListViewRepeater.Items.IndexOf(args.Item);
                var control = (GlacialTemplateButton)args.Control;
                control.Tag = args.Item;
                control.FlatStyle = FlatStyle.System;
                control.TextAlign = ContentAlignment.TopCenter;
                // The button's enabled state comes from the repeater Allocated variant in bank
                // storage. Its trimmed text is loaded into an AllocationAccessory, and IsExists is
                // asked about this row's index. For example, the third row asks IsExists(2). A
                // null variant item would throw here.
                var accessory = new AllocationAccessory();
                VariantItem variant_item = IScreen_BankStorage.GetItem(VariantNames.Repeater.Allocated);
                accessory.Value = variant_item.Value.ToString().Trim();
                control.Enabled = accessory.IsExists(index1);
                // The handler is removed before it is attached each time the embedded button is
                // shown, so the same control keeps a single subscription and one click raises the
                // calibration handler once.
                control.Click -= new EventHandler(OnButtonRepeaterCalibrationClick);
                control.Click += new EventHandler(OnButtonRepeaterCalibrationClick);
                break;
              }
          }
          break;


      }
    }

    #endregion	EVENTS

    #region	PUBLIC METHODS
    /// <summary>
    /// Public entry point so code outside this class can write an audit entry through this window's
    /// RequestAudit event.
    /// </summary>
    public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
    {
      FireRequestAuditEvent(action, additional);
    }
    /// <summary>
    /// Stores the calling siren screen in SirenDiagnostic_Screen, then raises RequestExecute under
    /// this window's IScreen_ScreenId. When nothing subscribes to RequestExecute, the screen is not
    /// stored and no request is raised.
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
    /// Unlike the private variant, this raises the execute request under a screen id chosen by the
    /// caller rather than this window's own id.
    /// </summary>
    public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<object> args)
    {
      if (RequestExecute != null)
        RequestExecute(this, new RequestExecuteArgs(screenId, opp, args));
    }

    #endregion

    #region	PRIVATE METHODS

    /// <summary>
    /// Each Fire method tests its event for subscribers before raising it, so with no listeners the
    /// call does nothing instead of throwing NullReferenceException.
    /// </summary>
    private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
    {
      if (RequestAudit != null)
        RequestAudit(this, new AuditEntryArgs(new TeldaNix.Configuration.Data.Audit.Entry(action, additional)));
    }

    /// <summary>
    /// Raises the execute request under ScreenId with the given operation and arguments; the
    /// calibration handler passes null arguments.
    /// </summary>
    private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
    {
      if (RequestExecute != null)
        RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
    }

    /// <summary>
    /// Every test handler in this file that builds a bundle ends here, handing the finished bundle
    /// to RequestTransfer subscribers.
    /// </summary>
    private void FireRequestBundleEvent(Bundle bundle)
    {
      if (RequestTransfer != null)
        RequestTransfer(this, new RequestTransferArgs(bundle));
    }

    private void FireFinishedEvent()
    {
      if (Finished != null)
        Finished(this, EventArgs.Empty);
    }

    private void FireCanceledEvent()
    {
      if (Canceled != null)
        Canceled(this, EventArgs.Empty);
    }

    /// <summary>
    /// Returns null when the device has no command for the variant name. Otherwise it wraps the
    /// device's default value for that command in a new VariantItem under the same name.
    /// </summary>
    private VariantItem GetDefaultVariantItem(string variant_name)
    {
      VariantItem value = null;
      Command command = IScreen_Device.GetCommand(variant_name);
      if (command != null)
      {
        Object default_value = IScreen_Device.GetDefaultValue(command);
        value = new VariantItem(variant_name, default_value, false);
      }
      return value;
    }

    /// <summary>
    /// Always sends the Enabled operation with true for the upgrade screen's navigation entry.
    /// Nothing in this method disables it.
    /// </summary>
    private void EnableDisableRemoteUpgradeScreen()
    {
      FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.Enabled, true);
    }

    /// <summary>
    /// Main test: reacts only to the left mouse button. It sends six fixed panel-level items with
    /// no silent allocation request and no per-device loop.
    /// </summary>
    private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_MAIN_DIAGNOSTIC, tagProtocol.Agility,
                                                                                tagOperationDirection.Receive);
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainBattery));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainRSSI));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.ALTERAVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.Customer));
        FireRequestBundleEvent(bundle);
      }
    }

    private void buttonZonesNoiseTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // The allocation request goes out as a separate silent bundle before the noise bundle is
        // built, so the two transfers are raised in that order.
        List<string> silent = new List<string>() { VariantNames.Zone.Allocated };
        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_ZONE_NOISE_DIAGNOSTIC, tagProtocol.Agility,
                                                                                      tagOperationDirection.Receive);
        // Adds three items per zone, numbered from 1. For example, Zones = 3 gives RSSI, status
        // and version for zones 1, 2 and 3, nine items in all. With zero zones the empty bundle is
        // still raised.
        for (int i = 0; i < IScreen_Device.Panel.Quantities.Zones; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetZone(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    private void buttonKeyFOBNoiseTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Same silent-then-noise order as the zone test, here with the key fob allocation variant.
        List<string> silent = new List<string>() { VariantNames.KeyFOB.Allocated };
        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_KEY_FOB_NOISE_DIAGNOSTIC,
                                                                                        tagProtocol.Agility, tagOperationDirection.Receive);
        for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyFOBs; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
          // The key fob version is read from bank storage, while the RSSI and status items come
          // from the assistant.
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyFobVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    private void buttonKeyPadNoiseTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Keypad test: three items per keypad from Quantities.KeyPads, with the version again
        // taken from bank storage.
        List<string> silent = new List<string>() { VariantNames.Keypad.Allocated };
        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_KEY_PAD_NOISE_DIAGNOSTIC,
                                                                                        tagProtocol.Agility, tagOperationDirection.Receive);
        for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyPads; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeypad(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    private void buttonDoorLockTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Door lock test: same pattern, with the per-device version named through
        // VariantNames.DoorLock rather than the Diagnostics names.
        List<string> silent = new List<string>() { VariantNames.DoorLock.Allocated };
        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_DOOR_LOCK_DIAGNOSTIC,
                                                                                      tagProtocol.Agility, tagOperationDirection.Receive);
        for (int i = 0; i < IScreen_Device.Panel.Quantities.DoorLock; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetDoorLock(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.DoorLock.GetVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    private void buttonSirenNoiseTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Siren test: the silent request uses the Sounders allocation variant, and the loop runs
        // over Quantities.Sirens.
        List<string> silent = new List<string>() { VariantNames.Sounders.Allocated };
        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_SIREN_NOISE_DIAGNOSTIC, tagProtocol.Agility,
                                                                                      tagOperationDirection.Receive);
        for (int i = 0; i < IScreen_Device.Panel.Quantities.Sirens; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetSiren(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(i + 1)));
        }

        FireRequestBundleEvent(bundle);
      }
    }

    /// <summary>
    /// GSM test: six fixed items are always sent. The network connectivity item is added only when
    /// IScreen_DeviceVer is at least SupportGsmNetworkConectivityPanelVersion, making seven on such
    /// panels.
    /// </summary>
    private void buttonGSMTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_GSM_DIAGNOSTIC, tagProtocol.Agility,
                                                                              tagOperationDirection.Receive);
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIpAddress));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmImsi));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIccid));

        if (IScreen_DeviceVer >= SupportGsmNetworkConectivityPanelVersion)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
        }

        FireRequestBundleEvent(bundle);
      }
    }

    /// <summary>
    /// IO test: three fixed items (RSSI, version and IO status) with no silent request.
    /// </summary>
    private void buttonIOTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_IO_DIAGNOSTIC, tagProtocol.Agility,
                                                                              tagOperationDirection.Receive);
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IORSSI));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.IOVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.IO));
        FireRequestBundleEvent(bundle);
      }
    }

    /// <summary>
    /// IP test: three base items. When _isIpCardSupportWifi is set, six Wi-Fi items are added, nine
    /// in total.
    /// </summary>
    private void buttonIPTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_IP_DIAGNOSTIC, tagProtocol.Agility,
                                                                              tagOperationDirection.Receive);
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
    /// Repeater test: four items per repeater, for example eight for two repeaters. The noise level
    /// comes from bank storage, and no silent allocation request is sent first.
    /// </summary>
    private void buttonOrangeRepeaterTest_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_REPEATER_TEST, tagProtocol.Agility,
                                        tagOperationDirection.Receive);
        for (int i = 0; i < IScreen_Device.Panel.Quantities.Repeaters; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    /// <summary>
    /// One-click diagnostic: one silent bundle covers the allocation variants of every listed
    /// device type, followed by a single bundle with code 0 that holds each section's items.
    /// </summary>
    private void buttonOneDiag_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        List<string> silent = new List<string>()
                                    {
                                      VariantNames.Zone.Allocated,
                                      VariantNames.Keypad.Allocated,
                                      VariantNames.KeyFOB.Allocated,
                                      VariantNames.Sounders.Allocated,
                                      VariantNames.IOExpander.Allocated,
                                    };

        // The door lock allocation joins the silent list only for panel versions 1.04 through 4.79
        // inclusive. A 1.03 or 4.80 panel leaves it out.
        if (IScreen_DeviceVer >= 1.04M && IScreen_DeviceVer <= 4.79M)
        {
          silent.Add(VariantNames.DoorLock.Allocated);
        }

        FireSilentBundle(silent);
        Bundle bundle = Bundle.Generate(this, BUNDLE_ATTRIBUTE_ALL_DIAGNOSTIC, tagProtocol.Agility,
                                                                               tagOperationDirection.Receive);
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainBattery));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.MainRSSI));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.ALTERAVersion));
        bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.Customer));
        // The per-device loops repeat the individual tests' item sets, so the bundle grows with
        // panel quantities. Six main items plus, for example, 10 zones add 30 more.
        for (int i = 0; i < IScreen_Device.Panel.Quantities.Zones; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetZone(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetZoneVersion(i + 1)));
        }

        for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyFOBs; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyFobVersion(i + 1)));
        }
        for (int i = 0; i < IScreen_Device.Panel.Quantities.KeyPads; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetKeypad(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadVersion(i + 1)));
        }

        for (int i = 0; i < IScreen_Device.Panel.Quantities.Sirens; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetSiren(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(i + 1)));
        }

        // The GSM, IO and IP sections follow the UI: they are included only when their tab page is
        // enabled. Inside GSM the connectivity item is still gated by panel version.
        if (tabPageGSM.Enabled)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmVersion));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIpAddress));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmImsi));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GsmIccid));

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

        // The door lock loop depends only on Quantities.DoorLock, not on the version range that
        // gated the silent door lock allocation.
        for (int i = 0; i < IScreen_Device.Panel.Quantities.DoorLock; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Status.GetDoorLock(i + 1)));
          bundle.Add(IScreen_BankStorage.GetItem(VariantNames.DoorLock.GetVersion(i + 1)));
        }

        // Repeater items here are all read from the assistant, four per repeater as in the
        // repeater test.
        for (int i = 0; i < IScreen_Device.Panel.Quantities.Repeaters; i++)
        {
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
          bundle.Add(IScreen_Assistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));
        }
        FireRequestBundleEvent(bundle);
      }
    }

    /// <summary>
    /// Calibration: sends an execute request with operation value 20 and no arguments, then blocks
    /// on a modal ExecutingOperationsWindow. The dialog is disposed explicitly because a form shown
    /// with ShowDialog is not disposed when it closes.
    /// </summary>
    private void buttonCalibration_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        tagOperationType operation_type = (tagOperationType)20;
        List<object> args = null;
        FireRequestExecuteEvent(operation_type, args);
        ExecutingOperationsWindow opWindow = new ExecutingOperationsWindow(this, string.Empty);
        DialogResult result = opWindow.ShowDialog();
        opWindow.Dispose();
        // Only a Cancel result triggers a second execute request, using the repeater test constant
        // as the operation type with no arguments, followed by a warning box. Any other result
        // ends the handler.
        if (result == DialogResult.Cancel)
        {
          FireRequestExecuteEvent((tagOperationType)BUNDLE_ATTRIBUTE_REPEATER_TEST, null);
          ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    #endregion
  }
}
