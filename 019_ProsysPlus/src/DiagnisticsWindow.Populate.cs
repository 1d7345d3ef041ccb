/*
 * Fills the diagnostics screen from a BankStorage and returns the Registration built by
 * _screenAssistant. When a device is set and online, Populate binds panel fields to their controls
 * and builds the on-board zone list. It also fills the siren, power supply, zone expander and bus
 * detector combo boxes from their allocation strings, and enables each test button only when
 * something can be tested. Along the way it adds many bank items to _screenAssistant.Bank, the
 * same helper that later builds the returned Registration. Layout stays suspended for the whole
 * run and is resumed on both the normal and the exception path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace ProsysPlus
{
 public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
 {
  #region -- Public metods --
  #region public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
  /// <summary>
  /// Returns the registration from _screenAssistant.GenerateRegistration, or null when any step
  /// throws. If _screenDevice is null or the screen is offline, all control work is skipped, but
  /// layout is still resumed and a registration is still generated.
  /// </summary>
  public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
  {
   // Stays null until GenerateRegistration returns, and the next statement returns it at once. So
   // the catch block always hands back null.
   Registration _result = null;
   // Set only after SuspendLayout succeeds and cleared right after the normal ResumeLayout. This
   // way the catch block resumes layout exactly when it is still suspended, and never twice.
   bool _layoutSuspended = false;
   try
   { // Try
    _screenAssistant.SuspendLayout(this);
    _layoutSuspended = true;
    // Used only to turn the 1-based zone number into the text of the first list column.
    SerializeTypeConvert typeConverter = new SerializeTypeConvert();
    // Everything that reads the bank or touches the device controls sits inside this guard.
    // Offline or without a device, no items are added to _screenAssistant.Bank in this call.
    if ((_screenDevice != null) && _screenOnline)
    {
     // Kept in a field so the later _screenBankStorage lookups read the same bank that the bank
     // parameter refers to.
     _screenBankStorage = bank;
     _ralnotixLoggingClass.ApplLog.Debug("1 - before  Collector.Populate(comboBoxBusDeviceLrtProtocol...", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Fills the LRT protocol choices and disables the combo, so the user cannot change it. The
     // LRT section further down links it to the LrtProtocol item for display only.
     Collector.Populate(this.comboBoxBusDeviceLrtProtocol, DropDownResourceManager.GetLrtProtocol(), true);
     this.comboBoxBusDeviceLrtProtocol.Enabled = false;
     _ralnotixLoggingClass.ApplLog.Debug("2 - before Panel diagnostic ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Panel diagnostic
     Linkage(this.textBoxMainVersion, bank.GetItem(VariantNames.Diagnostics.PanelVersion));
     Linkage(this.TextBoxBatteryVoltage, bank.GetItem(VariantNames.Diagnostics.MainBattery));
     Linkage(this.TextBoxSerialNumber, bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
     Linkage(this.TextBoxFileSystemVersion, bank.GetItem(VariantNames.Diagnostics.FileSystemVersion));
     Linkage(this.TextBoxSemVersion, bank.GetItem(VariantNames.Diagnostics.SemVersion));
     Linkage(rangedTextBoxPanelId, bank.GetItem(VariantNames.Diagnostics.PanelId));
     // Worked out here because the IP section below reads _isIpCardSupportWifi to decide whether
     // to bind the WiFi fields.
     _isIpCardSupportWifi = IsInstalleIpCardSupportWifi(bank.GetItem(VariantNames.Diagnostics.IPVersion));
     // Called after the panel fields above are linked.
     ConvertItemsValueToDecimalMain();
     // The list is cleared first, so calling Populate again rebuilds the rows instead of appending
     // duplicates.
     glListViewZonesOnBoard.Items.Clear();

     // Loop indexes are 0-based, but variant names and the shown zone numbers are 1-based. For
     // example, index 0 reads the items of zone 1 and shows "1" in the first column.
     for (int index = 0; index < _screenDevice.Panel.Quantities.ZonesOnBoard; index++)
     {
      // The channel item must be in _screenAssistant.Bank before the GetItem lookup on the zone
      // channel a few lines below, because that lookup goes through _screenAssistant.
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(index + 1)));
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(index + 1)));
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(index + 1)));

      // Each row has four cells in this order: zone number, zone label, resistance, voltage. The
      // resistance and voltage cells start empty and are bound only for wired sources.
      GLVItem item = new GLVItem();
      GLVSubItem isc = new GLVSubItem(typeConverter.ToString(index + 1));
      // The label cell is bound for every zone. The second argument is the row index and the third
      // is the column (1).
      GLVSubItem isc1 = Linkage(2, index, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(index + 1)));
      GLVSubItem isc2 = new GLVSubItem();
      GLVSubItem isc3 = new GLVSubItem();

      VariantItem zoneItem = _screenAssistant.GetItem(VariantNames.Zone.GetChannel(index + 1));
      string detectorSource = _screenAssistant.GetDetectorSource(zoneItem);
      // Zones whose detector source is W, B or E get a light gray row, and their resistance and
      // voltage cells stay empty and unbound. Every other source gets live bindings in columns 2
      // and 3.
      if ((detectorSource == tagDetectorSourceType.W.ToString())
          || (detectorSource == tagDetectorSourceType.B.ToString())
          || (detectorSource == tagDetectorSourceType.E.ToString()))
      {
       isc.BackColor = Color.LightGray;
       isc1.BackColor = Color.LightGray;
       isc2.BackColor = Color.LightGray;
       isc3.BackColor = Color.LightGray;
      }
      else
      {
       isc2 = Linkage(2, index, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(index + 1)));
       isc3 = Linkage(2, index, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(index + 1)));
      }
      // The cells must be added in column order, since the Linkage calls above address them by
      // column number.
      item.SubItems.Add(isc);
      item.SubItems.Add(isc1);
      item.SubItems.Add(isc2);
      item.SubItems.Add(isc3);
      glListViewZonesOnBoard.Items.Add(item);
     }
     _ralnotixLoggingClass.ApplLog.Debug("3 - before SetWirelessReceiverComboBox() ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Runs between the zone list and the siren section. It uses no local state from this method.
     SetWirelessReceiverComboBox();

     _ralnotixLoggingClass.ApplLog.Debug("4 - before siren ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Cleared so a repeated Populate starts from an empty siren list.
     comboBoxBusDeviceSirenId.Items.Clear();
     // A null Allocated value skips the whole siren block. It is logged as an error, and the combo
     // stays empty, which leaves its test button disabled.
     if (_screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value != null)
     {
      // The wireless allocation is read only to filter wireless sirens out of the bus siren combo
      // below.
      string sirenWless = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
      AllocationAccessory sirenWlessAloc = new AllocationAccessory();
      sirenWlessAloc.Value = sirenWless;
      AllocationAccessory sirenExpanderAloc = new AllocationAccessory();
      string sirenAllo = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
      if (sirenAllo != null)
      {
       _ralnotixLoggingClass.ApplLog.Debug("5 - siren  sirenExpanderAloc = " + sirenAllo + ",  sirenExpanderAloc.Length = " + sirenAllo.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      sirenExpanderAloc.Value = sirenAllo;

      // Bank items for all siren slots are added, whether or not the slot is allocated. Only the
      // combo entries are filtered.
      for (int index = 0; index < _screenDevice.Panel.Quantities.Sirens; index++)
      {
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetTypes(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetLabel(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBellCurrent(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenLampCurrent(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetSirenVersion(index + 1)));

       // A siren is listed only if its slot is set in the allocation string and not in the
       // wireless one. For example, index 2 set in Allocated and clear in WirelessSirensAllocation
       // adds the entry "3 : <label>" with the value 3.
       if ((sirenExpanderAloc.IsExists(index)) && (!sirenWlessAloc.IsExists(index)))
       {
        DropDownItem cd = new DropDownItem(index + 1, string.Format("{0} : {1}", index + 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(index + 1)).Value));
        comboBoxBusDeviceSirenId.Items.Add(cd);
       }
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Sounders.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     // The same pattern follows each device combo: select the first entry when there is one, and
     // enable the matching test button only when the list is not empty.
     if (comboBoxBusDeviceSirenId.Items.Count > 0)
     {
      comboBoxBusDeviceSirenId.SelectedIndex = 0;
     }
     buttonOrangeTestBusDeviceSiren.Enabled = comboBoxBusDeviceSirenId.Items.Count != 0;

     _ralnotixLoggingClass.ApplLog.Debug("6 - before Power supply ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // 3.1.2.2. Power supply.
     comboBoxBusDevicePowerSupplyId.Items.Clear();
     // A null power supply allocation is logged, and the combo is left empty.
     if (_screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value != null)
     {
      AllocationAccessory powerSupplyAloc = new AllocationAccessory();
      string aloc = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
      if (aloc != null)
      {
       _ralnotixLoggingClass.ApplLog.Debug("7 - powerSupplyAloc = " + aloc + ",  powerSupplyAloc.Length = " + aloc.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      powerSupplyAloc.Value = aloc;
      // As with sirens, bank items are added for every power supply slot, but only allocated slots
      // are offered in the combo, as "n : label" with value n.
      for (int index = 0; index < _screenDevice.Panel.Quantities.PowerSupply; index++)
      {
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.PowerSupply.GetLabel(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(index + 1)));
       if (powerSupplyAloc.IsExists(index))
       {
        DropDownItem cd = new DropDownItem(index + 1, string.Format("{0} : {1}", index + 1, _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(index + 1)).Value));
        comboBoxBusDevicePowerSupplyId.Items.Add(cd);
       }
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(PowerSupply.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     if (comboBoxBusDevicePowerSupplyId.Items.Count > 0)
     {
      comboBoxBusDevicePowerSupplyId.SelectedIndex = 0;
     }
     buttonOrangeTestBusDevicePowerSupply.Enabled = comboBoxBusDevicePowerSupplyId.Items.Count != 0;

     _ralnotixLoggingClass.ApplLog.Debug("8 - before Zone expander ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Zone expander
     comboBoxBusDeviceZoneExpanderId.Items.Clear();
     // Created outside the null check, so it stays at its default when ZoneExpander.Allocated is
     // null. In that case the loop that uses it is skipped anyway.
     AllocationAccessory zoneExpanderAloc = new AllocationAccessory();

     if (_screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value != null)
     {
      // Expander zones follow the on-board zones. With, say, 8 on-board zones and 32 zones in
      // total, indices 8 to 31 add the items for zones 9 to 32.
      for (int index = _screenDevice.Panel.Quantities.ZonesOnBoard; index < _screenDevice.Panel.Quantities.Zones; index++)
      {
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(index + 1)));
      }

      string zoneExpanderAllocStr = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
      if (zoneExpanderAllocStr != null)
      {
       _ralnotixLoggingClass.ApplLog.Debug("9 - zoneExpanderAloc = " + zoneExpanderAllocStr + ",  zoneExpanderAloc.Length = " + zoneExpanderAllocStr.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      zoneExpanderAloc.Value = zoneExpanderAllocStr;

      bool isThereAtLeastOneExpander = false;
      // Each expander slot adds its aux voltage, version and type items, then decides whether it
      // belongs in the expander combo.
      for (int index = 0; index < _screenDevice.Panel.Quantities.Expanders; index++)
      {
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(index + 1)));
       _screenAssistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(index + 1)));
       VariantItem item_ZoneExpanderVersion = bank.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(index + 1));
       // The first free zone number is read as text and converted with Convert.ToInt32. A value
       // that is not numeric throws, which sends the whole Populate to the catch block with a null
       // result.
       int zoduleFirstId = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(index + 1)).Value.ToString());

       // Only a first free zone number of 8 or more counts as a present expander. For example, 0
       // or 5 leaves the flag false, while 9 sets it.
       if ((zoduleFirstId != 0) && (zoduleFirstId >= 8))
        isThereAtLeastOneExpander = true;

       // An expander is listed only when its allocation slot is set and its first free zone number
       // passed the check above. The entry is the plain 1-based number, not a DropDownItem.
       if ((zoneExpanderAloc.IsExists(index)) && (isThereAtLeastOneExpander))
       {
        comboBoxBusDeviceZoneExpanderId.Items.Add(index + 1);
       }
       // Reset at the end of each pass, so one expander's result never carries over to the next
       // slot.
       isThereAtLeastOneExpander = false;
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(ZoneExpander.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     if (comboBoxBusDeviceZoneExpanderId.Items.Count > 0)
     {
      comboBoxBusDeviceZoneExpanderId.SelectedIndex = 0;
     }
     buttonOrangeBusDeviceZoneExpander.Enabled = comboBoxBusDeviceZoneExpanderId.Items.Count != 0;
     // Unlike the other device combos, the expander combo is also disabled when it has no entries.
     comboBoxBusDeviceZoneExpanderId.Enabled = comboBoxBusDeviceZoneExpanderId.Items.Count != 0;

     _ralnotixLoggingClass.ApplLog.Debug("10 - before Bus Detector ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Bus Detector
     glListViewBusDetector.Items.Clear();
     // Bus detectors are looked up across all zones, on-board and expander zones alike. Only zones
     // set in BusDetectorsAllocation add bank items or combo entries.
     comboBoxBusDeviceBusDetectorId.Items.Clear();
     if (_screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value != null)
     {
      AllocationAccessory busDetectorAloc = new AllocationAccessory();
      string busDetectorAllocStr = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();
      if (busDetectorAllocStr != null)
      {
       _ralnotixLoggingClass.ApplLog.Debug("11 - busDetectorAloc = " + busDetectorAllocStr + ",  busDetectorAloc.Length = " + busDetectorAllocStr.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      }
      busDetectorAloc.Value = busDetectorAllocStr;

      for (int index = 0; index < _screenDevice.Panel.Quantities.Zones; index++)
      {
       if (busDetectorAloc.IsExists(index))
       {
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorType(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorVersion(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(index + 1)));
        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(index + 1)));



        // The detector type string picks the entry format. BUS_DEVICE_NOT_EXIST gives "nn :
        // label", and any other value gives "nn : label : name", where the name comes from
        // _busDetectorName.
        string busDetectorType = _screenAssistant.GetBusDeviceType(bank.GetItem(VariantNames.Zone.GetDetectorType(index + 1)));
        if (busDetectorType != BUS_DEVICE_NOT_EXIST)
        {
         // Default key for _busDetectorName. If parsing the type string fails, the error is logged
         // and the entry is still added with the OPR12 name.
         var busDetectorTypeEnum = (Enum)tagDetectorTypeSerialNumber.OPR12;
         try
         {
          busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);
          // BZ1 detectors are left out of the combo. Their bank items were already added above, so
          // they still take part in the registration.
          if (busDetectorTypeEnum.ToString() == tagDetectorTypeSerialNumber.BZ1.ToString()) /*Ampy-VISION */
          {
           continue;
          }
         }
         catch (Exception ex)
         {
          if (!string.IsNullOrEmpty(busDetectorType))
          {
           _ralnotixLoggingClass.ApplLog.Error("busDetectorType = " + busDetectorType, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
          }
          _ralnotixLoggingClass.ApplLog.Error("Exception on busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
          _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
         }
         // The zone number is padded to two digits, so index 4 shows as "05 : <label> : <name>",
         // with the value 5.
         DropDownItem cd = new DropDownItem(index + 1, string.Format("{0} : {1} : {2}", (index + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(index + 1)).Value, _busDetectorName[busDetectorTypeEnum]));
         comboBoxBusDeviceBusDetectorId.Items.Add(cd);
        }
        else
        {
         DropDownItem cd = new DropDownItem(index + 1, string.Format("{0} : {1}", (index + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(index + 1)).Value));
         comboBoxBusDeviceBusDetectorId.Items.Add(cd);
        }
       }
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Zone.BusDetectorsAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     if (comboBoxBusDeviceBusDetectorId.Items.Count > 0)
     {
      comboBoxBusDeviceBusDetectorId.SelectedIndex = 0;
     }
     buttonOrangeTestBusDeviceBusDetector.Enabled = comboBoxBusDeviceBusDetectorId.Items.Count != 0;

     _ralnotixLoggingClass.ApplLog.Debug("12 - before bus test ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // Bus test result items for every zone and module type are added before PopulateBusTest runs.
     // Those items are in _screenAssistant.Bank before that call.
     for (int index = 0; index < _screenDevice.Panel.Quantities.Zones; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(index + 1)));
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(index + 1)));
     }
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.VoiceModule.AllocVoiceModule));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestIpResult));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
     _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestCobResult));

     for (int index = 0; index < _screenDevice.Panel.Quantities.Expanders; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(index + 1)));
      // The first free zone number items go to _firstOnceReceiveAssistant, not _screenAssistant,
      // unlike every other item in this method.
      _firstOnceReceiveAssistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.Sirens; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestSirenResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.KeyPads; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.OutputExpanders; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.PowerSupply; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.WirelessModule; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.BusZoneExpanders; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(index + 1)));
     }
     for (int index = 0; index < _screenDevice.Panel.Quantities.ProximityReader; index++)
     {
      _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(index + 1)));
     }
     PopulateBusTest();

     _ralnotixLoggingClass.ApplLog.Debug("15 - before IP ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // IP
     bool isButtonIpTestEnabled = false;
     // The IP test stays disabled unless the IP type resolves to IP_TYPE_ALLOC or IP2_TYPE_ALLOC.
     if (_screenBankStorage.GetItem(VariantNames.IP.GetType).Value != null)
     {
      string busDeviceStatusFromPanel = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.IP.GetType));
      if ((busDeviceStatusFromPanel == IP_TYPE_ALLOC) || (busDeviceStatusFromPanel == IP2_TYPE_ALLOC))
      {
       Linkage(this.rangedTextBoxIpAddress, bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
       Linkage(this.rangedTextBoxIpVersion, bank.GetItem(VariantNames.Diagnostics.IPVersion));
       Linkage(this.rangedTextBoxIpMacAddress, bank.GetItem(VariantNames.IP.MACAddress));

       // The WiFi fields are bound only when the installed IP card supports WiFi and the type is
       // IP2. The text setters below still run for both IP types.
       if (_isIpCardSupportWifi)
       {
        if (busDeviceStatusFromPanel == IP2_TYPE_ALLOC)
        {
         Linkage(this.textBoxSsid, bank.GetItem(VariantNames.IP.WifiSsid));
         Linkage(this.textBoxSecurityType, bank.GetItem(VariantNames.IP.WifiSecurityType));
         Linkage(this.textBoxWifiRssi, bank.GetItem(VariantNames.Diagnostics.WifiRssi));
         Linkage(this.textBoxIpactive, bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
         Linkage(this.textBoxWifiMacAddress, bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
         Linkage(this.ledWifiConnectionStatus, bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
        }
       }
       SetIpSecurityTypeText(bank.GetItem(VariantNames.IP.WifiSecurityType));
       SetIpActiveTypeText(bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
       SetWifiNetworkConnectionStatusText(bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
       SetIpWifiRssiText(bank.GetItem(VariantNames.Diagnostics.WifiRssi));
       // Runs after all IP bindings and text setters, as the last step of the IP section.
       EnabledDisableIpControls();

       isButtonIpTestEnabled = true;
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(IP.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     // The IP test button also needs the IPC status to show no communication trouble. An allocated
     // card that reports trouble leaves the button disabled.
     bool isCOMMUNICATION_TROUBLE_ON_IPC = _screenAssistant.IsCommunicationTroubleOnIpCard(bank.GetItem(VariantNames.Status.IPC));
     buttonOrangeIpTest.Enabled = isButtonIpTestEnabled && (!isCOMMUNICATION_TROUBLE_ON_IPC);
     // Keeps the GSM type string outside the GSM block. The CW test panel check further down
     // compares it against GSM2_TYPE_ALLOC.
     string cobDeviceStatus = string.Empty;
     _ralnotixLoggingClass.ApplLog.Debug("16 - before GSM ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // GSM
     bool isButtonGsmTestEnabled = false;
     if (_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value != null)
     {
      cobDeviceStatus = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType));
      // When GSM or GSM2 is allocated, the GSM fields are bound and enabled. Otherwise they and
      // their labels are disabled without binding.
      if ((cobDeviceStatus == GSM_TYPE_ALLOC) || (cobDeviceStatus == GSM2_TYPE_ALLOC))
      {
       Linkage(this.rssiGsmNetworkSignalLevel, bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
       Linkage(this.rangedTextBoxGsmVersion, bank.GetItem(VariantNames.Diagnostics.GsmVersion));
       Linkage(this.rangedTextBoxGsmImei, bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
       Linkage(this.rangedTextBoxGsmNetwork, bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));

       VariantItem item = bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);
       int result = 0;
       // Replaces the linked network text with a readable name: 0 gives the 2G text, 1 the 3G text
       // and 2 the 4G text. Any other number is logged, and text that is not numeric is left as
       // linked.
       if ((item != null) && (item.Value != null) &&
        (int.TryParse(item.Value.ToString().Trim(), out result)))
       {
        if (result == 0)
        {
         rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
        }
        else if (result == 1)
        {
         rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
        }
        else if (result == 2)
        {
         rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
        }
        else
        {
         _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
        }
       }

       isButtonGsmTestEnabled = true;
       this.rssiGsmNetworkSignalLevel.Enabled = true;
       this.rangedTextBoxGsmVersion.Enabled = true;
       this.rangedTextBoxGsmImei.Enabled = true;
       this.label20.Enabled = true;
       this.label23.Enabled = true;
       this.label24.Enabled = true;
       this.labelGsmNetwork.Enabled = true;
      }
      else
      {
       this.rssiGsmNetworkSignalLevel.Enabled = false;
       this.rangedTextBoxGsmVersion.Enabled = false;
       this.rangedTextBoxGsmImei.Enabled = false;
       this.label20.Enabled = false;
       this.label23.Enabled = false;
       this.label24.Enabled = false;
       this.labelGsmNetwork.Enabled = false;
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(GSM.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }

     bool isButtonCobTestEnabled = false;
     // A null COB type leaves isButtonCobTestEnabled false and leaves groupBoxCob unchanged.
     if (_screenBankStorage.GetItem(VariantNames.COB.GetType).Value != null)
     {
      string busDeviceStatusFromPanel = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.COB.GetType));
      if ((busDeviceStatusFromPanel == COB_TYPE_ALLOC))
      {
       Linkage(this.textBoxCobVersion, bank.GetItem(VariantNames.Diagnostics.CobVersion));
       Linkage(this.textBoxCobBatteryVoltage, bank.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
       Linkage(this.textBoxCobMainPowerVoltage, bank.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
       Linkage(this.textBoxCobCwTest, bank.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
       // The CW test box is linked but then cleared, so it starts empty on every Populate.
       this.textBoxCobCwTest.Text = string.Empty;
       isButtonCobTestEnabled = true;
      }
      // groupBoxCob is enabled only when COB is allocated and _screenDeviceVer is at or above the
      // fixed threshold. Otherwise it is disabled.
      groupBoxCob.Enabled = ((_screenDeviceVer >= 1.02010002m) && (busDeviceStatusFromPanel == COB_TYPE_ALLOC));
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(COB.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }

     // GSM and COB share one test button. Either allocated device enables it.
     buttonOrangeGsmTest.Enabled = (isButtonGsmTestEnabled || isButtonCobTestEnabled);
     // The CW test panel needs all of these together: the same version threshold, GSM allocated,
     // COB allocated, and the GSM type being GSM2_TYPE_ALLOC.
     panelCobCwTest.Enabled = ((_screenDeviceVer >= 1.02010002m) && isButtonGsmTestEnabled && isButtonCobTestEnabled && (cobDeviceStatus == GSM2_TYPE_ALLOC));

     _ralnotixLoggingClass.ApplLog.Debug("17 - before LRT ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     // LRT
     bool isButtonLrtTestEnabled = false;
     // The LRT protocol combo and version are bound only when the LRT type is LRT_TYPE_ALLOC. That
     // is also the only case that enables the LRT test button.
     if (_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value != null)
     {
      string busDeviceStatusFromPanel = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.MAT.LrtType));
      if ((busDeviceStatusFromPanel == LRT_TYPE_ALLOC))
      {
       Linkage(this.comboBoxBusDeviceLrtProtocol, bank.GetItem(VariantNames.Diagnostics.LrtProtocol));
       Linkage(this.rangedTextBoxBusDeviceLrtVersion, bank.GetItem(VariantNames.Diagnostics.LrtVersion));
       isButtonLrtTestEnabled = true;
      }
     }
     else
     {
      _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(MAT.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
     }
     this.buttonOrangeTestBusDeviceLrt.Enabled = isButtonLrtTestEnabled;
     {
      _ralnotixLoggingClass.ApplLog.Debug("18 - before  Collector.Populate(comboBoxAccessoriesCategory,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      // Two of the three selection combos are cleared before filling. The communication type combo
      // is filled without clearing first.
      this.comboBoxAccessoriesCategory.Items.Clear();
      Collector.Populate(this.comboBoxAccessoriesCategory, DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver2(), true);

      _ralnotixLoggingClass.ApplLog.Debug("19 - before  Collector.Populate(comboBoxCommunicationType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      Collector.Populate(this.comboBoxCommunicationType, DropDownResourceManager.GetDiagnosticCommunicationType(), true);

      _ralnotixLoggingClass.ApplLog.Debug("20 - before  Collector.Populate(comboBoxBusDeviceType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
      this.comboBoxBusDeviceType.Items.Clear();
      Collector.Populate(this.comboBoxBusDeviceType, DropDownResourceManager.GetDiagnosticBusDeviceAccessories(), true);
     }
    }
    // Normal path: layout is resumed and the flag is cleared before anything else can throw, so
    // the catch block does not resume it a second time.
    _screenAssistant.ResumeLayout(this);
    _layoutSuspended = false;
    // Calls NeedSave only when the caller asks for it. This happens after the layout has been
    // resumed and before the registration is generated.
    if (needSave)
    {
     _screenAssistant.NeedSave();
    }
    // Builds the result from everything added to _screenAssistant.Bank during this call, including
    // the offline case where nothing was added.
    _result = _screenAssistant.GenerateRegistration(ScreenId, Hidden);
    return _result;
   }

   #region catch (Exception ex)
   catch (Exception ex)
   {
    // Any failure above is logged here. Layout is resumed only if it is still suspended, and null
    // is returned, because _result is assigned only by the last call in the try block.
    _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
    if (_layoutSuspended)
    {
     _screenAssistant.ResumeLayout(this);
    }
    return _result;
   }
   #endregion catch (Exception ex)
  }
  #endregion public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
  #endregion -- Public metods --
 }
}
