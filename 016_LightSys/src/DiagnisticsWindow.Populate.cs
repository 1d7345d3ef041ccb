/*
 * Fills a diagnostics form from a BankStorage of panel variants, but only when a device is
 * attached and online. In that case it registers every diagnostic and configuration item the
 * screen reads with the screen assistant's bank, binds single values to text boxes and list views,
 * and builds drop-down lists of the sirens, power supplies, zone expanders and bus detectors that
 * the allocation strings mark as present. Each section enables its test button only when its
 * drop-down got at least one entry or its module type equals an allocated constant. Layout stays
 * suspended throughout and is resumed on both the normal and the exception path. The method ends
 * by asking the assistant for the screen's Registration, and returns null if anything throws.
 */
using System;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using System.Drawing;
using GlacialComponents.Controls.GlacialListView;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Returns the Registration produced by _screenAssistant.GenerateRegistration, or null when
        /// any step throws. In the online branch, bank is stored in _screenBankStorage before any
        /// section runs, so reads through bank and through _screenBankStorage hit the same storage.
        /// needSave only decides whether NeedSave is called before the registration is generated.
        /// </summary>
        public Registration  Populate(BankStorage bank,bool needSave, tagPopulationDispatch dispatcher)
        {
           
            // result stays null until GenerateRegistration returns, and the normal path returns
            // straight after that assignment, so the catch block returns null on every failure.
            Registration result =  null;
            // Tracks whether layout is still suspended, so the catch block resumes it only when
            // SuspendLayout succeeded and the normal ResumeLayout call has not yet cleared the
            // flag.
            bool layoutSuspended = false;
            try
            {
                // The flag is set only after SuspendLayout returns, so a failure inside
                // SuspendLayout itself leaves it false and the catch block does not resume layout.
                _screenAssistant.SuspendLayout(this);
                layoutSuspended = true;
                // One converter is reused for the zone number text of each on-board zone row.
                SerializeTypeConvert  serializeTypeConvert = new SerializeTypeConvert();

                 
                // With no device or an offline device, every section is skipped: no controls are
                // filled and no items are added to the bank. Layout is still resumed, NeedSave may
                // still run and a registration is still generated.
                if (_screenDevice != null && _screenOnline)
                {
                    // Stored before any section runs because the loops below read labels, types
                    // and allocations through _screenBankStorage rather than through bank.
                    _screenBankStorage = bank;
                    #region 1st row
                    _ralnotixLoggingClass.ApplLog.Debug("1 - before  Collector.Populate(comboBoxBusDeviceLrtProtocol...", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // The protocol list is filled and the combo disabled up front. The LRT section
                    // later passes this combo to Linkage with the protocol value only when an LRT
                    // is allocated, and the combo stays disabled either way.
                    Collector.Populate(comboBoxBusDeviceLrtProtocol, DropDownResourceManager.GetLrtProtocol(), true);
                    comboBoxBusDeviceLrtProtocol.Enabled = false; ;

                    #endregion 1st row

                    #region 2nd row
                    _ralnotixLoggingClass.ApplLog.Debug("2 - before Panel diagnostic ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // Panel-level diagnostic values are linked one control per bank item, with no
                    // per-device filtering.
                    Linkage(textBoxMainVersion, bank.GetItem(VariantNames.Diagnostics.PanelVersion));


                    Linkage(TextBoxBatteryVoltage, bank.GetItem(VariantNames.Diagnostics.MainBattery));


                    Linkage(TextBoxSerialNumber, bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));

                    Linkage(TextBoxFileSystemVersion, bank.GetItem(VariantNames.Diagnostics.FileSystemVersion));

                    Linkage(rangedTextBoxPanelId, bank.GetItem(VariantNames.Diagnostics.PanelId));
                    // The panel id box and its label are shown only when VersionEnable accepts the
                    // PanelId item; that result is computed separately for each control.
                    rangedTextBoxPanelId.Visible = VersionEnable(bank.GetItem(VariantNames.Diagnostics.PanelId));
                    labelPanelId.Visible = VersionEnable(bank.GetItem(VariantNames.Diagnostics.PanelId));
                    // Runs after all the main panel fields above have been linked.
                    ConvertItemsValueToDecimalMain();

                    // The on-board zone list is rebuilt from scratch on each call, so repeated
                    // Populate calls do not duplicate rows.
                    glListViewZonesOnBoard.Items.Clear();
                    // Zone indexes run from 0 while variant names are 1-based, so with
                    // ZonesOnBoard = 4 the rows cover zones 1 to 4 and each lookup uses i + 1.
                    for (int i = 0; i < _screenDevice.Panel.Quantities.ZonesOnBoard; ++i)
                    {
                        // These three items are added to the assistant's bank for every on-board
                        // zone, including zones that the detector source test below greys out.
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));

                        GLVItem item = new GLVItem();

                        GLVSubItem subItemZoneNumer = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                        // The numeric arguments carry the row index i and 1, 2 or 3 for the
                        // sub-items that end up at positions 1, 2 and 3 of the row; position 0
                        // holds the plain zone number text.
                        GLVSubItem subItemZoneName = Linkage(2, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                        GLVSubItem subItemRegisterValue = new GLVSubItem();
                        GLVSubItem subItemZoneVoltage = new GLVSubItem();


                        // The detector source is compared as a string against enum member names;
                        // ToString on a null Value would throw and send the whole call to the
                        // catch block.
                        String str = bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)).Value.ToString();
                        // For a W, B or E source the row is painted light grey and its resistance
                        // and voltage cells stay empty sub-items. Any other source, including
                        // unrecognised text, gets both cells linked. Example: zone 3 with source B
                        // shows "3", its label and two blank grey cells.
                        if ((str == tagDetectorSourceType.W.ToString()) ||
                            (str == tagDetectorSourceType.B.ToString()) ||
                            (str == tagDetectorSourceType.E.ToString()))
                        {
                            subItemZoneNumer.BackColor = Color.LightGray;
                            subItemZoneName.BackColor = Color.LightGray;
                            subItemRegisterValue.BackColor = Color.LightGray;
                            subItemZoneVoltage.BackColor = Color.LightGray;
                        }
                        else
                        {
                            subItemRegisterValue = Linkage(2, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                            subItemZoneVoltage = Linkage(2, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));
                        }

                        // Sub-items are added in column order: number, name, resistance, voltage.
                        item.SubItems.Add(subItemZoneNumer);
                        item.SubItems.Add(subItemZoneName);
                        item.SubItems.Add(subItemRegisterValue);
                        item.SubItems.Add(subItemZoneVoltage);
                        glListViewZonesOnBoard.Items.Add(item);

                    }
                    #endregion 2nd row

                    #region 3rd row
                    _ralnotixLoggingClass.ApplLog.Debug("3 - before SetWirelessReceiverComboBox() ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // Filling the wireless receiver combo is handed to
                    // SetWirelessReceiverComboBox, which runs after the on-board zone rows are
                    // built.
                    SetWirelessReceiverComboBox();

                    #endregion 3rd row

                    #region 4th row
                    _ralnotixLoggingClass.ApplLog.Debug("4 - before siren ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // The siren combo is cleared before refilling, so it never keeps entries from
                    // an earlier call.
                    comboBoxBusDeviceSirenId.Items.Clear();
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value != null)
                    {
                        // The wireless allocation and the general siren allocation are loaded into
                        // separate AllocationAccessory objects so each siren index can be checked
                        // against both.
                        String wirelessSirenAloc = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory allocAccessWireless = new AllocationAccessory(); allocAccessWireless.Value = wirelessSirenAloc;

                        AllocationAccessory allocAccessSirens = new AllocationAccessory();
                        String sirenExpanderAloc = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
                        if (sirenExpanderAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("5 - siren  sirenExpanderAloc = " + sirenExpanderAloc + ",  sirenExpanderAloc.Length = " + sirenExpanderAloc.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                        allocAccessSirens.Value = sirenExpanderAloc;

                        // Every siren up to Quantities.Sirens has its nine items added to the
                        // bank, whether or not it appears in the drop-down.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; ++i)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetTypes(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenBellCurrent(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.SirenLampCurrent(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetSirenVersion(i + 1)));                            

                            // Only allocated, non-wireless sirens are listed: a siren must be set
                            // in the Allocated string and not set in the wireless allocation.
                            // Example: with sirens 1 and 2 allocated and siren 2 wireless, only
                            // index 0 qualifies, so the combo shows "1 : " plus siren 1's label,
                            // with value 1.
                            if (allocAccessSirens.IsExists(i) &&
                                !allocAccessWireless.IsExists(i))
                            {
                                DropDownItem item = new DropDownItem(i + 1, string.Format("{0} : {1}", i + 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(i + 1)).Value));
                                comboBoxBusDeviceSirenId.Items.Add(item);

                            }

                        }
                    }
                    else
                    {
                        // A null Allocated value logs an error and leaves the siren combo empty,
                        // so the test button below ends up disabled.
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Sounders.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }
                    // The first entry is selected when the list is non-empty, and the test
                    // button's enabled state follows the item count.
                    if (comboBoxBusDeviceSirenId.Items.Count > 0)
                    {
                        comboBoxBusDeviceSirenId.SelectedIndex = 0;
                    }
                    buttonOrangeTestBusDeviceSiren.Enabled = (comboBoxBusDeviceSirenId.Items.Count == 0) ? false : true;
                    #endregion 4th row

                    #region 5th row
                    _ralnotixLoggingClass.ApplLog.Debug("6 - before Power supply ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    comboBoxBusDevicePowerSupplyId.Items.Clear();
                    // Power supplies follow the same pattern as sirens, but with no wireless
                    // exclusion: the allocation string alone decides listing.
                    if (_screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value != null)
                    {
                        AllocationAccessory allocAccessPowerSupply = new AllocationAccessory();
                        String powerSupplyAloc = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
                        if (powerSupplyAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("7 - powerSupplyAloc = " + powerSupplyAloc + ",  powerSupplyAloc.Length = " + powerSupplyAloc.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                        allocAccessPowerSupply.Value = powerSupplyAloc;

                        // Bank items are added for every power supply index. Each DropDownItem
                        // takes the 1-based index as its value and "index : label" as its text.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; ++i)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(i + 1)));

                            if (allocAccessPowerSupply.IsExists(i))
                            {
                                DropDownItem item = new DropDownItem(i + 1, string.Format("{0} : {1}", i + 1, _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(i + 1)).Value));
                                comboBoxBusDevicePowerSupplyId.Items.Add(item);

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
                    // As with sirens, the power supply test button is enabled only when at least
                    // one supply was listed.
                    buttonOrangeTestBusDevicePowerSupply.Enabled = (comboBoxBusDevicePowerSupplyId.Items.Count == 0) ? false : true;
                    #endregion 5th row

                    #region 6th row
                    _ralnotixLoggingClass.ApplLog.Debug("8 - before Zone expander ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    comboBoxBusDeviceZoneExpanderId.Items.Clear();
                    // The zone expander allocation object is created outside the null check, so it
                    // exists even when the allocated value is null and neither loop runs.
                    AllocationAccessory allocAccessZoneExpander = new AllocationAccessory();
                    if (_screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value != null)
                    {
                        // Expander zones are the ones numbered after the on-board zones. With
                        // ZonesOnBoard = 8 and Zones = 32, i runs from 8 to 31 and the variant
                        // names use zones 9 to 32.
                        for (Int32 i = _screenDevice.Panel.Quantities.ZonesOnBoard; i < _screenDevice.Panel.Quantities.Zones; ++i)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));

                        }
                        String zoneExpanderAloc = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
                        if (zoneExpanderAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("9 - zoneExpanderAloc = " + zoneExpanderAloc + ",  zoneExpanderAloc.Length = " + zoneExpanderAloc.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                      
                        allocAccessZoneExpander.Value = zoneExpanderAloc;
                        bool isValidZoneExp = false;
                        // Each expander's aux voltage and version items are added whether or not
                        // it is listed.
                        for (Int32 i = 0; i < _screenDevice.Panel.Quantities.Expanders; ++i)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(i + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(i + 1)));

                            // The first-free-zone value is read as text and converted. A
                            // non-numeric value makes Convert.ToInt32 throw, which abandons the
                            // rest of Populate and returns null from the catch block.
                            int FirstFreeZoneNumOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)).Value.ToString());
                            // Together the two nested tests accept only values of 8 or more, since
                            // 0 would also fail the second test. Example: 8 or 16 marks the
                            // expander valid; 0 or 4 does not.
                            if(FirstFreeZoneNumOnZoneExp != 0)
                            {
                                if (FirstFreeZoneNumOnZoneExp >= 8)
                                {
                                    isValidZoneExp = true;
                                }
                            }
                          
                            // An expander is listed only when it is both allocated and valid.
                            // Unlike the other lists, the combo item here is the bare 1-based
                            // number, not a DropDownItem.
                            if ((allocAccessZoneExpander.IsExists(i) == true ) & ( isValidZoneExp == true))
                            {
                                comboBoxBusDeviceZoneExpanderId.Items.Add(i + 1);

                            }
                            // The flag is reset for the next expander, so a valid result never
                            // carries over to a later index.
                            isValidZoneExp = false;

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
                    // Both the test button and the combo itself are disabled when no expander
                    // qualifies.
                    buttonOrangeBusDeviceZoneExpander.Enabled = (comboBoxBusDeviceZoneExpanderId.Items.Count == 0) ? false : true;
                    comboBoxBusDeviceZoneExpanderId.Enabled = (comboBoxBusDeviceZoneExpanderId.Items.Count == 0) ? false : true;
                    #endregion 6th row

                    #region 7th row
                    _ralnotixLoggingClass.ApplLog.Debug("10 - before Bus Detector ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // The bus detector list view and combo are both cleared; only the combo is
                    // refilled below.
                    glListViewBusDetector.Items.Clear();
                    comboBoxBusDeviceBusDetectorId.Items.Clear();
                    if (_screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value != null)
                    {
                        AllocationAccessory allocAccessBusDetector = new AllocationAccessory();
                        String busDetectorAloc = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();
                        if (busDetectorAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("11 - busDetectorAloc = " + busDetectorAloc + ",  busDetectorAloc.Length = " + busDetectorAloc.Length, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                      
                        allocAccessBusDetector.Value = busDetectorAloc;

                        // Every zone index is tested against the bus detector allocation. Only
                        // allocated zones get their detector items added to the bank and an entry
                        // in the combo.
                        for (Int32 i = 0; i < _screenDevice.Panel.Quantities.Zones; ++i)
                        {
                            if (allocAccessBusDetector.IsExists(i))
                            {
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetExpanderID(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorVersion(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(i + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(i + 1)));

                                
                                // The detector type text decides the label format. The not-exist
                                // marker gives a two-part label; any other value goes through enum
                                // parsing so that a detector name can be appended.
                                string busDetectorType = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString().Trim();
                                if (busDetectorType != BUS_DEVICE_NOT_EXIST)
                                {
                                    // OPR12 is the value left in place for the name lookup when
                                    // parsing throws, so a type that cannot be parsed still
                                    // produces a three-part entry using OPR12's name.
                                    Enum busDetectorTypeEnum = tagDetectorTypeSerialNumber.OPR12;
                                    try
                                    {
                                        busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);
                                        // A BZ1 detector is skipped with continue: its bank items
                                        // above are already added, but it gets no combo entry.
                                        if (busDetectorTypeEnum.ToString() == tagDetectorTypeSerialNumber.BZ1.ToString())
                                        {
                                            continue;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // The raw type text is logged only when it is non-empty,
                                        // then the parse failure and the exception are logged.
                                        // Execution then falls through to build the entry with the
                                        // OPR12 default.
                                        if (!string.IsNullOrEmpty(busDetectorType))
                                        {
                                            _ralnotixLoggingClass.ApplLog.Error("busDetectorType = " + busDetectorType, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                        }
                                        _ralnotixLoggingClass.ApplLog.Error("Exception on busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                        _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                    }
                                    // Zone numbers are zero-padded to two digits, so zone 5 with
                                    // label "Hall" reads "05 : Hall : " followed by the detector
                                    // name taken from _busDetectorName.
                                    DropDownItem item = new DropDownItem(i + 1, string.Format("{0} : {1} : {2}",
                                        (i + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)).Value, _busDetectorName[busDetectorTypeEnum]));
                                    comboBoxBusDeviceBusDetectorId.Items.Add(item);
                                }
                                else
                                {
                                    // Without a detector type the entry leaves out the name part,
                                    // for example "05 : Hall".
                                    DropDownItem item = new DropDownItem(i + 1, string.Format("{0} : {1}",
                                        (i + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)).Value));
                                    comboBoxBusDeviceBusDetectorId.Items.Add(item);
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
                    buttonOrangeTestBusDeviceBusDetector.Enabled = (comboBoxBusDeviceBusDetectorId.Items.Count == 0) ? false : true;
                    #endregion 7th row

                    #region 8th row
                    _ralnotixLoggingClass.ApplLog.Debug("12 - before bus test ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // Bus scan and bus test items for every zone are added regardless of
                    // allocation, unlike in the detector section above.
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.Zones; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetExpanderID(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));

                    }

                    // Single-module scan flags and test results are added once each, not per
                    // index.
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.VoiceModule.AllocVoiceModule));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect));

                    
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestIpResult));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                    _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                    
                

                    // Each per-device loop adds the scan-detect item and the test-result item for
                    // every index up to that device type's quantity; a quantity of 0 adds nothing.
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.Expanders; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));

                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.Sirens; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));


                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.KeyPads; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));


                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));

                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));

                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));

                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));

                    }
                    for (Int32 i = 0; i < _screenDevice.Panel.Quantities.ProximityReader; ++i)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));

                    }




                    _ralnotixLoggingClass.ApplLog.Debug("13 - before PopulateBusScan(); ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // PopulateBusScan and PopulateBusTest run only after all the bus scan and bus
                    // test items above have been added to the bank, with the scan run before the
                    // test.
                    PopulateBusScan();
                    _ralnotixLoggingClass.ApplLog.Debug("14 - before PopulateBusTest(); ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    PopulateBusTest();


                    #endregion 8th row

                    #region 9th row
                    _ralnotixLoggingClass.ApplLog.Debug("15 - before IP ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // The IP test button stays disabled unless the IP type equals one of the two
                    // allocated constants. When the type value is null the fields are not linked
                    // and an error is logged.
                    bool isIpExist = false;
                    if (_screenBankStorage.GetItem(VariantNames.IP.GetType).Value != null)
                    {
                        // The type is compared after Trim, so surrounding whitespace in the stored
                        // value does not prevent a match.
                        String ipType = _screenBankStorage.GetItem(VariantNames.IP.GetType).Value.ToString().Trim();
                        if ((ipType == IP_TYPE_ALLOC) || (ipType == IP2_TYPE_ALLOC))
                        {
                            Linkage(rangedTextBoxIpAddress, bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                            Linkage(rangedTextBoxIpVersion, bank.GetItem(VariantNames.Diagnostics.IPVersion));
                            Linkage(rangedTextBoxIpMacAddress, bank.GetItem(VariantNames.IP.MACAddress));
                            isIpExist = true;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(IP.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }
                   
                    buttonOrangeIpTest.Enabled = isIpExist;
                    #endregion 9th row

                    #region 10th row
                    // gsmType starts empty so that, when the GSM type value is null, the COB CW
                    // panel check further down does not see the GSM2 type.
                    string gsmType = string.Empty;
                    _ralnotixLoggingClass.ApplLog.Debug("16 - before GSM ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    bool isGsmExist = false;
                    if (_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value != null)
                    {
                        gsmType = _screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim();
                        if ((gsmType == GSM_TYPE_ALLOC) || (gsmType == GSM2_TYPE_ALLOC))
                        {
                            Linkage(rssiGsmNetworkSignalLevel, bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                            Linkage(rangedTextBoxGsmVersion, bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                            Linkage(rangedTextBoxGsmImei, bank.GetItem(VariantNames.Diagnostics.GsmIMEI));

                            // Network connectivity is linked and decoded only when the device
                            // version is at or above Lighsys5Version.
                            if (_screenDeviceVer >= Lighsys5Version)
                            {                                
                                Linkage(rangedTextBoxGsmNetwork, bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                                // The item is fetched again to decode its value. A null value or
                                // non-integer text leaves the box as it was after the Linkage
                                // call.
                                VariantItem vi = bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);

                                int param;
                                if ((vi != null) && (vi.Value != null) && int.TryParse(vi.Value.ToString().Trim(), out param))
                                {
                                    // The integer code is mapped to a resource string that
                                    // replaces the box text: 0 shows the 2G text, 1 the 3G text
                                    // and 2 the 4G text. Any other number, such as 3, only logs an
                                    // error.
                                    switch (param)
                                    {
                                        case 0:
                                            rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                                            break;
                                        case 1:
                                            rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                                            break;
                                        case 2:
                                            rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                                            break;
                                        default:
                                            _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)",
                                                FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                            break;
                                    }

                                }
                            }

                            isGsmExist = true;

                            // Fields and labels are enabled when a GSM module is allocated and
                            // disabled otherwise, including the network label, whose visibility is
                            // set separately below.
                            rssiGsmNetworkSignalLevel.Enabled = true;
                            rangedTextBoxGsmVersion.Enabled = true;
                            rangedTextBoxGsmImei.Enabled = true;
                            label20.Enabled = true;
                            label23.Enabled = true;
                            label24.Enabled = true;

                            labelGsmNetwork.Enabled= true;

                        }
                        else
                        {
                            rssiGsmNetworkSignalLevel.Enabled = false;
                            rangedTextBoxGsmVersion.Enabled = false;
                            rangedTextBoxGsmImei.Enabled = false;
                            label20.Enabled = false;
                            label23.Enabled = false;
                            label24.Enabled = false;
                            labelGsmNetwork.Enabled = false;


                        }

                        // The network box and label are visible only when the version reaches
                        // Lighsys5Version and the GSM type is allocated; older versions hide them
                        // whatever the type.
                        if (_screenDeviceVer >= Lighsys5Version)
                        {
                            if ((gsmType == GSM_TYPE_ALLOC) || (gsmType == GSM2_TYPE_ALLOC))
                            {
                                rangedTextBoxGsmNetwork.Visible = true;
                                labelGsmNetwork.Visible = true;
                            }
                            else
                            {
                                rangedTextBoxGsmNetwork.Visible = false;
                                labelGsmNetwork.Visible = false;

                            }

                        }
                        else
                        {
                            rangedTextBoxGsmNetwork.Visible = false;
                            labelGsmNetwork.Visible = false;

                        }

                        // Auto APN handling runs whenever the GSM type value is present, allocated
                        // or not. Its visibility and label enabling follow VersionEnable.
                        Linkage(rangedTextBoxGsmAutoApn, bank.GetItem(VariantNames.Diagnostics.GsmAutoApn));
                        rangedTextBoxGsmAutoApn.Visible = VersionEnable(bank.GetItem(VariantNames.Diagnostics.GsmAutoApn));
                        labelGsmAutoApn.Visible = VersionEnable(bank.GetItem(VariantNames.Diagnostics.GsmAutoApn));
                        labelGsmAutoApn.Enabled = VersionEnable(bank.GetItem(VariantNames.Diagnostics.GsmAutoApn));

                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(GSM.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }
                    // COB presence feeds both the shared GSM test button and the COB CW test panel
                    // below.
                    bool isCobExist = false;


                    if (_screenBankStorage.GetItem(VariantNames.COB.GetType).Value != null)
                    {
                        string cobType = _screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim();
                        if (cobType == COB_TYPE_ALLOC)
                        {
                            Linkage(textBoxCobVersion, bank.GetItem(VariantNames.Diagnostics.CobVersion));
                            Linkage(textBoxCobBatteryVoltage, bank.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                            Linkage(textBoxCobMainPowerVoltage, bank.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
                            Linkage(textBoxCobCwTest, bank.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
                            // The CW test box is emptied right after its Linkage call, so it
                            // starts blank on each populate.
                            textBoxCobCwTest.Text = string.Empty;
                            isCobExist = true;

                        }
                        // The COB group needs both a version at or above SupportCobVersion and the
                        // allocated COB type. When the type value is null, this line is skipped
                        // and the group's enabled state is not changed.
                        groupBoxCob.Enabled = (_screenDeviceVer >= SupportCobVersion) && (cobType == COB_TYPE_ALLOC );

                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(COB.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }
                    // One test button serves GSM and COB, and is enabled when either module
                    // exists.
                    buttonOrangeGsmTest.Enabled = isGsmExist | isCobExist;
                    // The CW test panel needs COB support by version, both modules present, and
                    // specifically the GSM2 type. For example, a COB with the first GSM type
                    // leaves the panel disabled.
                    panelCobCwTest.Enabled = ((_screenDeviceVer >= SupportCobVersion) && (isGsmExist & isCobExist) &&( gsmType == GSM2_TYPE_ALLOC));
                    #endregion 10th row

                    #region 11th row
                    _ralnotixLoggingClass.ApplLog.Debug("17 - before LRT ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // The LRT test button is enabled only when the MAT LRT type equals the
                    // allocated constant.
                    bool isLrtExist = false;
                    if (_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value != null)
                    {
                        if (_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value.ToString().Trim() == LRT_TYPE_ALLOC)
                        {
                            // Links the protocol combo that was filled and disabled in the first
                            // section.
                            Linkage(comboBoxBusDeviceLrtProtocol, bank.GetItem(VariantNames.Diagnostics.LrtProtocol));
                            Linkage(rangedTextBoxBusDeviceLrtVersion, bank.GetItem(VariantNames.Diagnostics.LrtVersion));
                            isLrtExist = true;

                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(MAT.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    buttonOrangeTestBusDeviceLrt.Enabled = isLrtExist;
                    #endregion 11th row

                    #region 13th row
                    _ralnotixLoggingClass.ApplLog.Debug("18 - before  Collector.Populate(comboBoxAccessoriesCategory,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    comboBoxAccessoriesCategory.Items.Clear();
                    // A device version at or above Lighsys2Version gets the second receiver
                    // accessories list; older versions get the first.
                    if (_screenDeviceVer >= Lighsys2Version)
                    {
                        Collector.Populate(comboBoxAccessoriesCategory, DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxAccessoriesCategory, DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver(), true);

                    }
                    #endregion 13th row

                    #region 14th row
                    _ralnotixLoggingClass.ApplLog.Debug("19 - before  Collector.Populate(comboBoxCommunicationType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    Collector.Populate(comboBoxCommunicationType, DropDownResourceManager.GetDiagnosticCommunicationType(), true);
                    #endregion 14th row

                    #region 15th row
                    _ralnotixLoggingClass.ApplLog.Debug("20 - before  Collector.Populate(comboBoxBusDeviceType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    comboBoxBusDeviceType.Items.Clear();
                    Collector.Populate(comboBoxBusDeviceType, DropDownResourceManager.GetDiagnosticBusDeviceAccessories(), true);
                    #endregion 15th row
                }

                // Layout is resumed before the save and the registration, and the flag is cleared
                // so the catch block will not resume it a second time.
                _screenAssistant.ResumeLayout(this);
                layoutSuspended = false;
                
                // NeedSave runs before GenerateRegistration, so the save request is made before
                // the registration is built.
                if (needSave)
                {
                    _screenAssistant.NeedSave();
                }

                // The registration is built from ScreenId, Hidden and whatever the bank holds
                // after the sections above; when the device is offline, this method has added
                // nothing to it.
                result = _screenAssistant.GenerateRegistration(ScreenId, Hidden);

            

                return result;
            }
            catch (Exception ex)
            {
                // An exception from any section lands here. It is logged, layout is resumed if
                // still suspended, and null is returned because result is only assigned by the
                // final GenerateRegistration call.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));                
                if (layoutSuspended)
                {
                    _screenAssistant.ResumeLayout(this);
                }
             

                return result;
            }
        }

    }
}
