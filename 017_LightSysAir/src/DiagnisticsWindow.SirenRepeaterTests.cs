/*
 * Runs the wireless siren and repeater diagnostics, fills their result grids, and shows Wi-Fi
 * status text for the diagnostics window. A test button first checks that the matching accessory
 * category is selected and that an allocation value is stored. On panels at or above
 * PanelVersionSupportWirelessDevicessSignalLevel it then runs a noise diagnostic through
 * TestWirelessDevice, which blocks in a modal progress dialog. After that it builds a Bundle of
 * per-device items for every allocated slot and fires a request for it. The populate methods
 * rebuild the grids one row per slot, greying or defaulting the slots that are not allocated. The
 * shared state is the flag WirelessDevicesNoiseLevelDiagnosticFinished, which must be true after
 * the noise run, and the panel version in _screenDeviceVer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using LightSysAir.AccessoriesRegularExpression;
using GlacialComponents.Controls.GlacialListView;

namespace LightSysAir
{
  public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
  {
    #region EventHandler



    #region additionalToolStripMenuItem


    #region glvWirelessSiren


    #region buttonWirelessSirenTest




    /// <summary>
    /// Requests siren diagnostics only while the category combo shows wireless sirens; with any
    /// other category it does nothing.
    /// </summary>
    private void buttonWirelessSirenTest_Click(object sender, EventArgs e)
    {
      try
      {
        // Casts the selected item to DropDownItem and its Value to int; if nothing is selected
        // this throws, and the catch below only logs it.
        if ((int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value == (int)AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren)
        {
          if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
          {
            // Newer panels need the noise diagnostic before readings are requested. The flag must
            // be true once TestWirelessDevice returns. Resetting it to false makes the next test
            // set it again. If it is not true, the method logs and returns without sending a
            // request.
            if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
            {
              this.TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren);

              if (WirelessDevicesNoiseLevelDiagnosticFinished == true)
              {
                WirelessDevicesNoiseLevelDiagnosticFinished = false;
              }
              else
              {
                this._ralnotixLoggingClass.ApplLog.Error("Wireless sirens diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));

                return;
              }
            }

            // The request bundle reads values from the panel over the LightSys protocol (Receive
            // direction).
            Bundle Bundle = Bundle.Generate(this, BundleWirelessSirenTest, (tagProtocol)tagProtocol.LightSys, (tagOperationDirection)tagOperationDirection.Receive);

            string validValues = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();


            // The parser takes the stored allocation string and answers by zero-based slot index,
            // while the VariantNames getters take one-based numbers: slot i = 0 is siren 1.
            AllocationAccessory allocationParser = new AllocationAccessory();
            allocationParser.Value = validValues; 
            // Only slots below the panel's siren quantity are checked, so allocation positions
            // beyond it are never requested.
            for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
            {
              if (allocationParser.IsExists(i))
              {
                // Each allocated siren adds RSSI and status, plus signal level on newer panels.
                // Example: sirens at slots 0 and 2 on an older panel give four items (RSSI and
                // status for sirens 1 and 3); on a newer panel they give six.
                if (this._screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                {
                  Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(i + 1)));
                }
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetSiren(i + 1)));
              }
            }

            // Nothing is sent to the panel until this event fires; the bundle is only assembled
            // above.
            FireRequestBundleEvent(Bundle);
          }
          else
          {
            // With no stored allocation there is nothing to select slots from, so the test is
            // abandoned after logging.
            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSiresAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
            return;
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }

    #region PopulateWirelessSirenTest
    /// <summary>
    /// Rebuilds the siren grid with one row per siren slot. Columns are number, label, signal
    /// level, RSSI, supervision and RF status. Values come from _screenBankStorage through Linkage,
    /// and the column index passed to Linkage matches each cell's position.
    /// </summary>
    private void PopulateTestWirelessSirenTest(Bundle Bundle)
    {
      try
      {
        // The grid is cleared before the checks, so a wrong category or a missing allocation
        // leaves it empty rather than stale.
        glListViewWirelessSiren.Items.Clear();


        if ((int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value == (int)AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren)
        {
          if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
          {
            string validValues = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();


            AllocationAccessory allocationParser = new AllocationAccessory();
            allocationParser.Value = validValues;
            for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
            {

              GLVItem item = new GLVItem();
              GLVSubItem number = new GLVSubItem(Convert.ToString(i + 1));

              GLVSubItem sirenLabel = this.Linkage(LeadWirelessSiren, i, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
              // These blank cells are kept for slots that are not allocated; allocated slots
              // replace them with linked cells below.
              GLVSubItem signalsLevel = new GLVSubItem();//empty signal level for devices not supporting it
              GLVSubItem rssi = new GLVSubItem();
              GLVSubItem supervision = new GLVSubItem();
              GLVSubItem rfStatus = new GLVSubItem();


              item.SubItems.Add(number);
              item.SubItems.Add(sirenLabel);

              // Allocated slots get live cells. Supervision and RF status are both linked to the
              // same status item, in columns 4 and 5.
              if (allocationParser.IsExists(i))
              {
                if (this._screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                {
                  signalsLevel = this.Linkage(LeadWirelessSiren, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(i + 1)));
                }
                else
                {//no signal level supported
                  // Older panels have no signal level, so the cell is shown empty and grey even
                  // for an allocated siren.
                  signalsLevel.BackColor = Color.LightGray;
                  signalsLevel.Text = string.Empty;
                }
                rssi.DisableEmbeddedControl = false;
                rssi = this.Linkage(LeadWirelessSiren, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                supervision = this.Linkage(LeadWirelessSiren, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                rfStatus = this.Linkage(LeadWirelessSiren, i, 5, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
              }
              else
              {
                // A slot that is not allocated keeps its linked label but greys every cell and
                // disables the RSSI cell's embedded control.
                sirenLabel.BackColor = Color.LightGray;
                rssi.DisableEmbeddedControl = true;
                rssi.BackColor = Color.LightGray;
                supervision.BackColor = Color.LightGray;
                rfStatus.BackColor = Color.LightGray;
                signalsLevel.BackColor = Color.LightGray;
                signalsLevel.Text = string.Empty;
              }
              // Cells must be added in column order; number and label were added before the
              // allocation check.
              item.SubItems.Add(signalsLevel);
              item.SubItems.Add(rssi);
              item.SubItems.Add(supervision);
              item.SubItems.Add(rfStatus);


              glListViewWirelessSiren.Items.Add(item);
            }
          }
          else
          {
            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
            return;
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion


    #region ContextMenuStrip

    /// <summary>
    /// Keeps the additional menu item disabled unless the grid has rows and the stored allocation,
    /// read as hexadecimal, is non-zero. Example: "0005" parses to 5 and enables it, while "0000"
    /// leaves it disabled. A string that is not hex throws, and because the catch only logs, the
    /// item stays disabled.
    /// </summary>
    private void contextMenuStripGridSiren_Opening(object sender, CancelEventArgs e)
    {
      try
      {
        this.additionalToolStripMenuItem.Enabled = false;

        // Assumes the menu was opened from a GlacialListView; any other source control throws an
        // InvalidCastException, which is caught and logged.
        GlacialListView glListView = (GlacialListView)((ContextMenuStrip)sender).SourceControl;
        if ((glListView.Items.Count > 0) && (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null))
        {
          string validValues = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();

          if(validValues != null && (Convert.ToInt64(validValues, 16) != 0))
          {
            this.additionalToolStripMenuItem.Enabled = true;
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion

    #endregion

    #endregion
    #endregion

    #endregion

    #region Methods
    #region VersionEnable
    /// <summary>
    /// Returns true unless a command exists for the item and its version validation rejects
    /// _screenDeviceVer. An item with no command counts as enabled, and an exception is logged and
    /// also yields true.
    /// </summary>
    bool VersionEnable(VariantItem vi)
    {
      bool isEnable = true;
      try
      {
        Command command = _screenAssistant.GetCommand(vi);
        if (command != null)
          if (!command.VersionValidation.IsValid(this._screenDeviceVer))
            isEnable = false;
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
      return isEnable;
    }
    #endregion

    #region SetIpSecurityType
    /// <summary>
    /// Parses the stored value as an integer and shows the matching text for Open or WPA/WPA2. Any
    /// other number is logged and leaves the text box unchanged; a value that is not numeric is
    /// ignored without logging.
    /// </summary>
    private void SetIpSecurityTypeText(TeldaNix.Configuration.Data.Device.VariantItem wifiSecurityTypeItem)
    {
      try
      {
        if (wifiSecurityTypeItem != null)
        {
          if (wifiSecurityTypeItem.Value != null)
          {
            int ip = 0;
            if (Int32.TryParse(wifiSecurityTypeItem.Value.ToString().Trim(), out ip))
            {
              if (ip == (int)tagWifiSecurityType.Open)       // Open
              {
                this.textBoxSecurityType.Text = Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT;
              }
              else if (ip == (int)tagWifiSecurityType.WpaORWpa2)    // WPA/WPA2
              {
                this.textBoxSecurityType.Text = Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WPA2_TEXT;
              }
              else
              {
                _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFISEC (wifi Security Type)", FunctionName(MethodInfo.GetCurrentMethod().Name));
              }
            }
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion

      #region SetIpActiveType
      /// <summary>
      /// bool.TryParse accepts "True" or "False" in any case. True shows the Wi-Fi text and false
      /// shows the Ethernet text; anything else leaves the box as it was.
      /// </summary>
      private void SetIpActiveTypeText(TeldaNix.Configuration.Data.Device.VariantItem wifiIpActiveTypeItem)
      {
          try
          {
              if (wifiIpActiveTypeItem != null)
              {
                  if (wifiIpActiveTypeItem.Value != null)
                  {
                      bool ip = false;
                      if (bool.TryParse(wifiIpActiveTypeItem.Value.ToString().Trim(), out ip))
                      {
                          this.textBoxIpactive.Text = ip ? Properties.Resources.DIAGNISTICS_WIFI_TEXT : Properties.Resources.DIAGNISTICS_ETHERNET_TEXT;
                      }
                  }
              }
          }
          catch (Exception exception)
          {
              _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
          }
      }
      #endregion
      #region SetWifiNetworkConnectionStatus
    private void SetWifiNetworkConnectionStatusText(TeldaNix.Configuration.Data.Device.VariantItem isWifiNetworkConnectedItem)
    {
      try
      {
        if (isWifiNetworkConnectedItem != null)
        {
          if (isWifiNetworkConnectedItem.Value != null)
          {
            // Unboxes Value directly as bool, so a value stored as another type (for example a
            // string) throws and is logged, and the LED and label keep their previous state.
            if ((bool)isWifiNetworkConnectedItem.Value == true) {
              this.ledWifiConnectionStatus.StatusColor = Color.GreenYellow;
              this.labelWifiConnStatus.Text = Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT;
            }
            else {
              this.ledWifiConnectionStatus.StatusColor = Color.Red;
              this.labelWifiConnStatus.Text = Properties.Resources.DIAGNISTICS_WIFI_DISCONNECTED_TEXT;
            }
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion

    #region SetIpWifiRssi
    /// <summary>
    /// Maps the four RSSI grades (Poor, Fair, Good, Perfect) to text. A number outside them is
    /// logged and the text is left unchanged.
    /// </summary>
    private void SetIpWifiRssiText(TeldaNix.Configuration.Data.Device.VariantItem wifiRssiItem)
    {
      try
      {
        if (wifiRssiItem != null)
        {
          if (wifiRssiItem.Value != null)
          {
            int wifiRssi = 0;
            if (Int32.TryParse(wifiRssiItem.Value.ToString().Trim(), out wifiRssi))
            {
              if (wifiRssi == (int)tagWifiRssi.Poor)       // Poor
              {
                this.textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT;
              }
              else if (wifiRssi == (int)tagWifiRssi.Fair)    // Fair
              {
                this.textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT;
              }
              else if (wifiRssi == (int)tagWifiRssi.Good)    // Good
              {
                this.textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT;
              }
              else if (wifiRssi == (int)tagWifiRssi.Perfect)    // Perfect
              {
                this.textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT;
              }
              else
              {
                _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFIRSSI (wifi RSSI value)", FunctionName(MethodInfo.GetCurrentMethod().Name));
              }
            }
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion

    #region buttonOrangePstnTest

    /// <summary>
    /// Requests a single item, the PSTN version, in its own bundle.
    /// </summary>
    private void buttonOrangePstnTest_Click(object sender, EventArgs e)
    {
      try
      {
        Bundle Bundle = Bundle.Generate(this, BundleAttributeCommunicationTest, (tagProtocol)tagProtocol.LightSys, (tagOperationDirection)tagOperationDirection.Receive);
        Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PstnVersion));     
        FireRequestBundleEvent(Bundle);
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
      #endregion

      #region buttonOrangeRepeaterTest
      /// <summary>
      /// Works like the siren test but for repeaters: the category check, allocation check and
      /// optional noise run are the same.
      /// </summary>
      private void buttonOrangeRepeaterTest_Click(object sender, EventArgs e)
    {
      try
      {
        if ((int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value == (int)AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater)
        {
          if (_screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value != null)
          {
            if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
            {
              this.TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater);

              if(WirelessDevicesNoiseLevelDiagnosticFinished == true)
              {
                WirelessDevicesNoiseLevelDiagnosticFinished = false;
              }
              else
              {
                this._ralnotixLoggingClass.ApplLog.Error("Wireless repeaters diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));

                return;
              }
            }

            // Before the test bundle, a separate bundle asks the panel for the repeater allocation
            // again. The two requests are fired in this order.
            Bundle refresh = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, BundleGetAllocationCommand, (tagProtocol)tagProtocol.LightSys, (tagOperationDirection)tagOperationDirection.Receive);
            refresh.Add(_screenBankStorage.GetItem(VariantNames.Repeater.Allocated));
            FireRequestBundleEvent(refresh);


            Bundle Bundle = Bundle.Generate(this, BundleWirelessRepeaterTest, (tagProtocol)tagProtocol.LightSys, (tagOperationDirection)tagOperationDirection.Receive);

            string validValues = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();


            AllocationAccessory allocationParser = new AllocationAccessory();
            allocationParser.Value = validValues;
            // Each allocated repeater adds RSSI, battery voltage, noise level and version, plus
            // signal level on newer panels; that is four or five items per repeater.
            for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
            {
              if (allocationParser.IsExists(i))
              {
                if (this._screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                {
                  Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                }
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                Bundle.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
                Bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));
              }
            }

            FireRequestBundleEvent(Bundle);
          }
          else
          {
            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
            return;
          }
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }

      #region PopulateRepeaterTest

    /// <summary>
    /// Rebuilds the repeater grid with one row per repeater slot. Columns are number, label, signal
    /// level, RSSI, battery, noise, calibration and version. Unlike the other methods here it has
    /// no try/catch, so an exception, such as one raised when the allocation value is null, reaches
    /// the caller.
    /// </summary>
    private void PopulateTestRepeater(Bundle Bundle)
    {
      // Every entry of _isRepeaterCalib is reset to its default value on each repopulation.
      Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);

      SerializeTypeConvert convertor = new SerializeTypeConvert();

      glListViewRepeater.Items.Clear();
      bool hadRepeaterSerialCode = false;

      string validValues = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();


      AllocationAccessory allocationParser = new AllocationAccessory();
      allocationParser.Value = validValues;

      GLVItem item = null;
      GLVSubItem nrpt = null;
      GLVSubItem rptlbl = null;
      GLVSubItem signalLvl = null;
      GLVSubItem rssi = null;
      GLVSubItem batlvl = null;
      GLVSubItem nois = null;
      GLVSubItem calibration = null;
      GLVSubItem vers = null;

      for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
      {
        int j = i + 1;
        item = new GLVItem();
        nrpt = new GLVSubItem(convertor.ToString(j));
        // Allocated rows take RSSI, battery, noise and version from the bundle passed in. The
        // label and the signal level come from _screenBankStorage.
        if (allocationParser.IsExists(i))
        {
          rptlbl = this.Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(j)));
          rssi = this.Linkage(LeadWirelessRepeater, i, 3, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(j)));
          batlvl = this.Linkage(LeadWirelessRepeater, i, 4, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(j)));
          nois = this.Linkage(LeadWirelessRepeater, i, 5, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(j)));
          // The calibration column holds only a button caption; no stored item is linked to it.
          calibration = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT); 
          vers = this.Linkage(LeadWirelessRepeater, i, 7, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(j)));
          if (this._screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
          {
            signalLvl = this.Linkage(LeadWirelessRepeater, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
          }
          else
          {//no signal level supported
            signalLvl = new GLVSubItem();
            signalLvl.Text = string.Empty;
          }
        }
        else
        {
          // For a slot that is not allocated, each reading's stored item is overwritten with its
          // default value before it is linked. The row therefore shows defaults rather than
          // readings left over from an earlier test.
          rptlbl = this.Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(j)));

          VariantItem defaultItem = this._screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterRSSI(j));
          VariantItem rssiItem = this._screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
          rssiItem.Value = defaultItem.Value;
          rssi = this.Linkage(LeadWirelessRepeater, i, 3, rssiItem);

          defaultItem = this._screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(j));
          VariantItem batteryItem = this._screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
          batteryItem.Value = defaultItem.Value;
          batlvl = this.Linkage(LeadWirelessRepeater, i, 4, batteryItem);

          defaultItem = this._screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterNoiseLevel(j));
          VariantItem noiseItem = this._screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
          noiseItem.Value = defaultItem.Value;
          nois = this.Linkage(LeadWirelessRepeater, i, 5, noiseItem);

          calibration = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
          defaultItem = this._screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterVersion(j));
          VariantItem versionItem = this._screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
          versionItem.Value = defaultItem.Value;
          vers = this.Linkage(LeadWirelessRepeater, i, 7, versionItem);
          signalLvl = new GLVSubItem();
          signalLvl.Text = string.Empty;
        }
        // The order of these adds defines the column order; it must match the column indices
        // passed to Linkage above (1 to 7).
        item.SubItems.Add(nrpt);
        item.SubItems.Add(rptlbl);
        item.SubItems.Add(signalLvl);
        item.SubItems.Add(rssi);
        item.SubItems.Add(batlvl);
        item.SubItems.Add(nois);
        item.SubItems.Add(calibration);
        item.SubItems.Add(vers);

        glListViewRepeater.Items.Add(item);

        if (!hadRepeaterSerialCode)
        {
          VariantItem srcCode = _screenBankStorage.GetItem(VariantNames.Repeater.GetSerialCode(j));
          if (srcCode != null)
            if (SerialCode.Legality((string)srcCode.Value))
              hadRepeaterSerialCode = true;
        }
      }
    }


    #endregion

    #endregion

    #region TestWirelessDevice
    /// <summary>
    /// Starts the panel-side noise diagnostic for one wireless accessory type. It blocks the UI in
    /// a modal progress window until that operation ends or is cancelled.
    /// </summary>
    private void TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver wirelessDeviceType)
    {
      try
      {
        List<object> parameters = new List<object>();
        BusAccessoriesDiagnosticArgs busAccessoriesArgs = null;
        tagOperationType tagOperationType = 0;
        // Each of the five listed types selects its own start-diagnostic item, and all of them use
        // the BusDetectorDiagnostic operation.
        switch (wirelessDeviceType) { 
          case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
            busAccessoriesArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.WirelessKeyfobStartDiagnostic);
            tagOperationType = tagOperationType.BusDetectorDiagnostic;
            break;
          case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
            busAccessoriesArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.WirelessZoneStartDiagnostic);
            tagOperationType = tagOperationType.BusDetectorDiagnostic;
            break;
          case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
            busAccessoriesArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.WirelessKeypadStartDiagnostic);
            tagOperationType = tagOperationType.BusDetectorDiagnostic;
            break;
          case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren:
            busAccessoriesArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.WirelessSirenStartDiagnostic);
            tagOperationType = tagOperationType.BusDetectorDiagnostic;
            break;
          case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater:
            busAccessoriesArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.WirelessRepeaterStartDiagnostic);
            tagOperationType = tagOperationType.BusDetectorDiagnostic;
            break;
          default:
            break;

        }
        parameters.Add(busAccessoriesArgs);
        // The operation is requested before the dialog is shown, so the progress window opens
        // while the operation runs.
        FireRequestExecuteEvent(tagOperationType, parameters);

        ExecutingOperationsWindow ExecutingOperationsWindow = new ExecutingOperationsWindow(this, "");
        DialogResult dr = ExecutingOperationsWindow.ShowDialog();
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed
        // explicitly here.
        ExecutingOperationsWindow.Dispose();

        // On Cancel a Cancel operation is sent to stop the panel-side diagnostic, and the user is
        // warned. The caller then finds the finished flag not set and abandons its test.
        if (DialogResult.Cancel == dr)
        {
          FireRequestExecuteEvent(tagOperationType.Cancel, null);
          ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      catch (Exception exception)
      {
        this._ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
      }
    }
    #endregion



    #endregion

    #region Visual Studio Methods

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer components container only when called from Dispose() rather than
      // from the finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion



  }
}
