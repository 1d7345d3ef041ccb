/*
 * Part of the overview window that loads accessory items from a BankStorage and binds them to
 * controls. Populate registers zone, siren, key fob and keypad items up to the panel's quantities
 * into the assistant's bank, maps each item name to its 1-based accessory number in per-type
 * lookups, and links each accessory's serial-code item to its control. Linkage sends ICDI controls
 * to a per-type view setter and gives other controls a range, a value, a color and a Validating
 * handler; OnControlValidating then checks edits and falls back to the command's minimum value.
 * Post relinks a single item later. Populate binds nothing while _device is null, and SetDevice is
 * the shown member that sets it.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, 
        TeldaNix.Configuration.Common.IScreen,
        TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// Binds one control to one item. index is the 1-based accessory number handed on to the
        /// view setter and tooltip; the main-board call passes 0.
        /// </summary>
        private void Linkage(Control control, VariantItem item, tagAccessoryType AccType, int index)
        {
            // With no item, an ICDI control is hidden and any other control is colored invalid;
            // nothing more is done for either.
            if (item == null)
            {
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    control.Visible = false;
                    return;
                }
                Validator.SetColor(control, false);
                return;
            }
            if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
            {
                // Only these four types pick a view, so Main or any other type sets no view but
                // still reaches the linkage and tooltip below.
                switch (AccType)
                {
                    case tagAccessoryType.Detector:
                        SetZoneView((CDICommonLib.ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Siren:
                        SetSirenView((CDICommonLib.ICDI)control, item, index);
                        break;
                    case tagAccessoryType.KeyFob:
                        SetKeyFOBView((CDICommonLib.ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Keypad:
                        SetKeyPadView((CDICommonLib.ICDI)control, item, index);
                        break;
                }
                // The ICDI branch passes the control's Tag to the assistant, while the other
                // branch passes the control itself.
                _assistant.Linkage(control.Tag, item);
            }
            else
            {
                // The command's range is applied before the value is written. A false result from
                // SetControlValue marks the control invalid instead of asking the assistant for a
                // color.
                Command command = _assistant.GetCommand(item);
                Collector.SetControlRange(control, command);
                if (Collector.SetControlValue(control, item))
                {
                    _assistant.SetColor(control, item);
                }
                else
                {
                    Validator.SetColor(control, false);
                }
                // Forced on so that Validating fires when focus leaves the control and during
                // ValidateChildren in IsValidate.
                control.CausesValidation = true;
                // The handler is removed before it is added. A control linked more than once, as on
                // a later Post, runs OnControlValidating once.
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
                _assistant.Linkage(control, item);
            }
            // The ICDI check is made again after linkage. Only ICDI controls get an accessory
            // tooltip, built from the same AccType and index.
            if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
            {
                SetAccessoryToolTip(control, AccType, index);
            }
        }

        /// <summary>
        /// Prefixes a method name with ClassName for log entries. For example, "Populate" becomes
        /// ClassName followed by ".Populate".
        /// </summary>
        public string FunctionName(string funcName) { return $"{ClassName}.{funcName}"; }

        /// <summary>
        /// Validates a control's current value. If the value fails and a command exists for the
        /// control's item name, the command's minimum is tried instead and the substitution is
        /// logged. A value that passes, original or minimum, is stored through _assistant.SetValue.
        /// If neither passes, the event is cancelled. The color is updated in both cases.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Inside this handler GetCurrentMethod yields "OnControlValidating", so log entries
            // carry that name.
            string strFuncName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                Control control = (Control)sender;
                Object controlValue = Collector.GetControlValue(control);
                bool valid = _assistant.ValidateValue(control, controlValue);
                if (!valid)
                {
                    // The command is looked up by the control's item name, not by the item,
                    // because only the control is at hand here.
                    Command command = _assistant.GetCommand(_assistant.GetItemName(control));
                    if (command != null)
                    {
                        controlValue = command.RegularExpression.GetMinimumValue();
                        _RalnotixLoggingClass.ApplLog.Information(string.Format("items {0}, default not valid, using min value {1}", _assistant.GetItemName(control), controlValue.ToString()), strFuncName);
                        // The minimum is checked again with the same validator. If even the
                        // minimum fails, the edit is still rejected below.
                        valid = _assistant.ValidateValue(control, controlValue);
                    }
                }
                if (valid)
                {
                    _assistant.SetValue(control, controlValue);
                }
                else
                {
                    // Cancelling Validating keeps focus on the control, and makes ValidateChildren
                    // in IsValidate return false.
                    e.Cancel = true;
                }
                Validator.SetColor(control, valid);
            }
            catch (Exception exception)
            {
                // Exceptions are logged and swallowed, leaving e.Cancel as it was, so focus can
                // still move on.
                _RalnotixLoggingClass.ApplLog.Error(exception, strFuncName);
            }
        }

        public System.Guid ScreenId => _screen_id;

        public bool OnlineBinding => false;

        /// <summary>
        /// The Capture direction widens the filter to NormalOnly | NormalOrForCapture; every other
        /// direction returns normal-only items. result is a throwaway local: neither overload below
        /// writes to it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Cancel;
            if (Direction == tagOperationDirection.Capture)
            {
                return GetItemsNormalAndCapture(Direction, ref result);
            }
            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// Direction and Result are not read, so any caller of this overload gets the same
        /// normal-only list.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        private List<VariantItem> GetItemsNormalAndCapture(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            return _assistant.GetItems(TagItemFilter.NormalOnly | TagItemFilter.NormalOrForCapture, false);
        }

        /// <summary>
        /// Delegates with need_save false. The dispatcher argument is not read by the full
        /// overload.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Registers every accessory item for the panel's quantities, binds the accessory, RSSI and
        /// panel-version controls, then raises PopulateFinished. Layout is suspended for the whole
        /// pass. Any exception is caught and logged, so a failure part way through still
        /// returns a registration. In that case layout is resumed and PopulateFinished is
        /// not raised.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
                // Suspended before the try block. layout_resumed records whether ResumeLayout
                // already ran, so the catch never resumes twice. For example, if a
                // PopulateFinished handler throws, the flag is already true and the catch skips
                // the second resume.
                _assistant.SuspendLayout(this);
            bool layout_resumed = false;
            try
            {
                // Used only to turn tagAccessoryType.Main into the Tag string for the two
                // main-board controls.
                SerializeTypeConvert type_convert = new SerializeTypeConvert();
                // With no device the whole binding block is skipped. Layout is still resumed,
                // need_save is still honored and PopulateFinished is still raised.
                if (_device != null)
                {
                    // Cleared first because every pass re-adds all names. Without this, a second
                    // Populate would add the same names to these lookups again.
                    DetectorsVariantNameParameters.Clear();
                    SirensVariantNameParameters.Clear();
                    KeypadsVariantNameParameters.Clear();
                    KeyfobsVariantNameParameters.Clear(); 
                    // Never changed below, so every DisplayDeviceStatus call in this pass receives
                    // false.
                    bool refresh_device_status = false;

                    // The loop index is 0-based while item names and accessory numbers use index +
                    // 1. For example, Zones = 2 registers zones 1 and 2.
                    for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored); 
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetTermination(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetGroup(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSoundAtArm(index + 1)), TagItemBehavior.Stored);
                        // DetectorType and Channel are added without TagItemBehavior.Stored,
                        // unlike the other zone items.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(index + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(index + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetVersion(index + 1)), TagItemBehavior.Stored);

                        // The serial-code item selects the zone's control and is fetched again as
                        // the item passed to Linkage.
                        VariantItem item = Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1));
                        Control control = GetCDIControl(item, index + 1, tagAccessoryType.Detector);
                        // Status display runs whether or not a control was found; only Linkage is
                        // skipped on a null control.
                        DisplayDeviceStatus(refresh_device_status, tagAccessoryType.Detector, index + 1);
                        if (control != null)
                        {
                            Linkage(control,
                                Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)),
                                tagAccessoryType.Detector,
                                index + 1);
                        }

                        // Each of the zone's ten item names maps to its zone number. For example,
                        // every zone-3 name maps to 3.
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetLabel(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetPartition(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSerialCode(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetZoneType(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetTermination(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetGroup(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSoundAtArm(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetDetectorType(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetChannel(index + 1), index + 1);
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetVersion(index + 1), index + 1);
                    }
                    GUI.WaitProcess();
                    
                    // Registered once after the loop, not per zone.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDefSnDetector), TagItemBehavior.Stored);
                    
                    // Each siren registers eight items, all Stored, and binds its serial-code item
                    // the same way as zones.
                    for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetPartition(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSirenVersion(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetAudible(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwak(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwakStrobe(index + 1)), TagItemBehavior.Stored);

                        VariantItem item = Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1));
                        Control control = GetCDIControl(item, index + 1, tagAccessoryType.Siren);
                        DisplayDeviceStatus(refresh_device_status, tagAccessoryType.Siren, index + 1);
                        if (control != null)
                        {
                            Linkage(control,
                                Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)),
                                tagAccessoryType.Siren,
                                index + 1);
                        }
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetPartition(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSerialCode(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetTypes(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetLabel(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSirenVersion(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetAudible(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwak(index + 1), index + 1);
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwakStrobe(index + 1), index + 1);

                    }
                    // Like the detector default, the siren default is registered once after its
                    // loop.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetDefSnSiren), TagItemBehavior.Stored);
                    GUI.WaitProcess();

                    // Key fob names come from three sources. The serial code comes from
                    // WiCommPro.VariantNames.KeyFOB, and that name is the one bound to the control
                    // and recorded in the lookup.
                    for (int index = 0; index < _device.Panel.Quantities.KeyFOBs; index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetPartitionRelation(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetVersion(index + 1)), TagItemBehavior.Stored);

                        VariantItem item = Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index + 1));
                        Control control = GetCDIControl(item, index + 1, tagAccessoryType.KeyFob);
                        DisplayDeviceStatus(refresh_device_status, tagAccessoryType.KeyFob, index + 1);
                        if (control != null)
                        {
                            Linkage(control,
                                Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index + 1)),
                                tagAccessoryType.KeyFob,
                                index + 1);
                        }
                        KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetPartitionRelation(index + 1), index + 1);
                        KeyfobsVariantNameParameters.Add(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index + 1), index + 1);
                        KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetFullName(index + 1), index + 1);
                        KeyfobsVariantNameParameters.Add(VariantNames.KeyFOB.GetVersion(index + 1), index + 1);

                    }
                    GUI.WaitProcess();

                    // Each keypad registers three items and binds its serial-code item.
                    for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetVersion(index + 1)), TagItemBehavior.Stored);

                        VariantItem item = Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1));
                        Control control = GetCDIControl(item, index + 1, tagAccessoryType.Keypad);
                        DisplayDeviceStatus(refresh_device_status, tagAccessoryType.Keypad, index + 1);
                        if (control != null)
                        {
                            Linkage(control,
                                Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)),
                                tagAccessoryType.Keypad,
                                index + 1);
                        }
                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetSerialCode(index + 1), index + 1);
                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetLabel(index + 1), index + 1);
                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetVersion(index + 1), index + 1);
                    }
                    // Called only after all four accessory sections have been registered and
                    // linked.
                    setEventPanels();                    
                    GUI.WaitProcess();

                    // The panel-version label is linked as Main with index 0. Main matches no case
                    // in the view switch.
                    Linkage(labelAgilityVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion), tagAccessoryType.Main, 0);
                    // These four items are registered without Stored and without a control.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.System.ServiceName));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.System.SystemLabel));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.ModemVersion));
                    labelAgilityVersion.Tag = type_convert.ToString(tagAccessoryType.Main);
                    // Subscribed with += only, so each Populate call with a device adds one more
                    // DoubleClick handler here and on pictureBoxMainBoard.
                    labelAgilityVersion.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
                    pictureBoxMainBoard.Tag = type_convert.ToString(tagAccessoryType.Main);
                    pictureBoxMainBoard.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);

                    // RSSI controls go through the two-argument Linkage overload. Their counts are
                    // fixed and do not follow the panel quantities: 32 zones, 3 keypads, 8 key
                    // fobs, 3 sirens and one GSM.
                    Linkage(alarmDetectorRssi01, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(1)));
                    Linkage(alarmDetectorRssi02, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(2)));
                    Linkage(alarmDetectorRssi03, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(3)));
                    Linkage(alarmDetectorRssi04, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(4)));
                    Linkage(alarmDetectorRssi05, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(5)));
                    Linkage(alarmDetectorRssi06, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(6)));
                    Linkage(alarmDetectorRssi07, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(7)));
                    Linkage(alarmDetectorRssi08, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(8)));
                    Linkage(alarmDetectorRssi09, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(9)));
                    Linkage(alarmDetectorRssi10, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(10)));
                    Linkage(alarmDetectorRssi11, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(11)));
                    Linkage(alarmDetectorRssi12, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(12)));
                    Linkage(alarmDetectorRssi13, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(13)));
                    Linkage(alarmDetectorRssi14, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(14)));
                    Linkage(alarmDetectorRssi15, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(15)));
                    Linkage(alarmDetectorRssi16, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(16)));
                    Linkage(alarmDetectorRssi17, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(17)));
                    Linkage(alarmDetectorRssi18, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(18)));
                    Linkage(alarmDetectorRssi19, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(19)));
                    Linkage(alarmDetectorRssi20, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(20)));
                    Linkage(alarmDetectorRssi21, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(21)));
                    Linkage(alarmDetectorRssi22, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(22)));
                    Linkage(alarmDetectorRssi23, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(23)));
                    Linkage(alarmDetectorRssi24, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(24)));
                    Linkage(alarmDetectorRssi25, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(25)));
                    Linkage(alarmDetectorRssi26, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(26)));
                    Linkage(alarmDetectorRssi27, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(27)));
                    Linkage(alarmDetectorRssi28, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(28)));
                    Linkage(alarmDetectorRssi29, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(29)));
                    Linkage(alarmDetectorRssi30, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(30)));
                    Linkage(alarmDetectorRssi31, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(31)));
                    Linkage(alarmDetectorRssi32, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(32)));
                    GUI.WaitProcess();

                    Linkage(KeyPadRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(1)));
                    Linkage(KeyPadRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(2)));
                    Linkage(KeyPadRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(3)));
                    GUI.WaitProcess();

                    Linkage(KeyFobRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(1)));
                    Linkage(KeyFobRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(2)));
                    Linkage(KeyFobRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(3)));
                    Linkage(KeyFobRssi04, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(4)));
                    Linkage(KeyFobRssi05, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(5)));
                    Linkage(KeyFobRssi06, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(6)));
                    Linkage(KeyFobRssi07, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(7)));
                    Linkage(KeyFobRssi08, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(8)));
                    GUI.WaitProcess();

                    Linkage(RssiSiren01, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(1)));
                    Linkage(RssiSiren02, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(2)));
                    Linkage(RssiSiren03, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(3)));                    
                    GUI.WaitProcess();

                    Linkage(RssiGsm, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    GUI.WaitProcess();

                    // Hands the IP, PSTN and GSM icons and the shared double-click handler to
                    // ProsysPlus.OverviewWindow.
                    PopulateCommunication(Bank);
                    GUI.WaitProcess();                   

                    // The parameterless tooltip overload; SetConnectivity calls it too.
                    SetAccessoryToolTip();   
                }
                // Resumed before NeedSave and PopulateFinished, so handlers run with layout
                // already resumed.
                _assistant.ResumeLayout(this);
                layout_resumed = true;
                // Reached only when nothing above threw, so an exception skips both the save mark
                // and PopulateFinished.
                if (need_save)
                {
                    _assistant.NeedSave();
                }
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
                }
            }
            catch (Exception exc)
            {
                _RalnotixLoggingClass.ApplLog.Error(exc, FunctionName("Populate"));
                if (!layout_resumed)
                {
                    _assistant.ResumeLayout(this);
                }
            }
            // A registration is produced on every path, including after a caught exception.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Shows the IP, PSTN and GSM icons as the device configuration item reports those links.
        /// </summary>
        private void PopulateCommunication(BankStorage Bank)
        {
            ProsysPlus.OverviewWindow.PopulateCommunication(Bank, _assistant, pictureIPIcon, picturePSTNIcon, pictureGSMIcon, OnCDIControlDoubleClick);
        }

        /// <summary>
        /// need_save is ignored, and Populate(Bundle) has an empty body, so both Bundle overloads
        /// do nothing.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        /// <summary>
        /// Marks the screen as posted and relinks the item only if its control is found.
        /// PostFinished is raised whether or not a control matched.
        /// </summary>
        public void Post(VariantItem Item)
        {
            _posted = true;
            Control control = null;
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
            }
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// _device must already be set, because its Signature is read without a null check. The
        /// screen entry is looked up by this class's full type name, the same string Signature
        /// returns. If the device has no entry, _authorize_screen keeps its previous value.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device xyDevice = AccessRights.GetDevice(_device.Signature);
            if (xyDevice != null)
            {
                string source = this.GetType().FullName;
                _authorize_screen = xyDevice.GetScreen(source);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization => _authorize_screen;

        /// <summary>
        /// Each call replaces the legend window with a new one for the given device before passing
        /// the device to the assistant.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The ignore-save flag is switched on only around ValidateChildren, which raises
        /// Validating, including OnControlValidating, on child controls. It is reset to false
        /// afterwards. The result is false if any handler cancels.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result= this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status => TeldaNix.Configuration.Common.tagWindowStatus.Operational;

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
        }

        /// <summary>
        /// The setter stores the flag and locks controls when it is false, listing the form itself
        /// as the only exception.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                Control[] exceptions = { this };
                _assistant.LockControls(!_editable, exceptions);
            }
            get
            {
                return _editable;
            }
        }

        public string Signature => GetType().FullName;

        /// <summary>
        /// Reports that items are received on every populate.
        /// </summary>
        public tagAutoReceive AutoReceive => tagAutoReceive.EveryPopulate;

        /// <summary>
        /// Only clientItem.Parameters is kept; communication_manager is not read. Tooltips are
        /// refreshed so they reflect the new parameters.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
            _communication_parameters = clientItem.Parameters;
            SetAccessoryToolTip();
        }

        public bool Printable => false;

        public bool Verified => false;

        /// <summary>
        /// Also passed to GenerateRegistration at the end of Populate.
        /// </summary>
        public bool Hidden => false;

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(TeldaNix.Configuration.Common.tagSecurityOverride SecurityMode)
        {
        }
    }
}
