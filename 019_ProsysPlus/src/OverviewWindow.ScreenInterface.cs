using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CDICommonLib;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Authorization = TeldaNix.Configuration.Data.Authorization;
using _General = TeldaNix.Configuration.Services;

namespace ProsysPlus
{
    /// <summary>
    /// Overview is the main panel screen of the device
    /// </summary>
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region private methodes
        /// <summary>
        /// Binds one control to one bank item. Accessory (ICDI) controls get a per-type view and
        /// are keyed by their Tag. Other controls get range, value, colour and a validation handler
        /// and are keyed by the control itself. The index is the 1-based device number.
        /// </summary>
        private void Linkage(Control control, VariantItem item, tagAccessoryType AccType, int index)
        {
            if (item == null)
            {
                // An accessory control stands for a device slot, so with no item it is hidden and
                // returns before any view, linkage or tooltip is set. A plain control is marked
                // invalid here and still goes through the binding below.
                if (_assistant.InboundInterface(control, typeof(ICDI)))
                {
                    control.Visible = false;
                    return;
                }
                _General.Validator.SetColor(control, false);
            }

            // Panel and other types not listed in the switch get no view but are still linked by
            // Tag.
            if (_assistant.InboundInterface(control, typeof(ICDI)))
            {
                switch (AccType)
                {
                    case tagAccessoryType.Detector: SetZoneView((ICDI)control, item, index); break;
                    case tagAccessoryType.Siren: SetSirenView((ICDI)control, item, index); break;
                    case tagAccessoryType.KeyFob: SetKeyFOBView((ICDI)control, item, index); break;
                    case tagAccessoryType.Keypad: SetKeyPadView((ICDI)control, item, index); break;
                };/* End of switch(AccType) */

                // Accessory controls are linked through control.Tag, so the Tag must already
                // identify the control when this runs.
                _assistant.Linkage(control.Tag, item);
            }
            else
            {
                /*
                 * Binding data item to control
                 * */
                Command command = _assistant.GetCommand(item);
                // The range is applied before the value, so the value is loaded into a control
                // that already carries the command's limits.
                _General.Collector.SetControlRange(control, command);
                // When the value cannot be placed in the control, the control is only coloured
                // invalid. The item is still linked and validated below.
                if (_General.Collector.SetControlValue(control, item))
                {
                    _assistant.SetColor(control, item);/* Sets the control color by the item priority */
                }
                else
                {
                    _General.Validator.SetColor(control, false);
                }
                // The handler is removed before it is subscribed again. A control linked twice, for
                // example through Post after Populate, runs OnControlValidating once.
                control.CausesValidation = true;
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
                _assistant.Linkage(control, item);
            }

            // The tooltip is set last, so it reflects the view that was just built. Plain controls
            // get no per-accessory tooltip.
            if (_assistant.InboundInterface(control, typeof(ICDI)))
            {
                SetAccessoryToolTip(control, AccType, index);
            }
        }

        /*
         * Build a function name with window name in front
         * */
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        #endregion

        #region callback methodes

        /// <summary>
        /// Triggered on validating control
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Cancelation argument, setting it to true cancel the validate</param>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The log source is prefixed with ClassName, so entries from this handler can be told
            // apart from other windows.
            string function = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                Control control = (Control)sender;

                // The value is read from the control, not from the item, so what the installer
                // typed is what gets checked.
                object value = _General.Collector.GetControlValue(control);
                bool valid = _assistant.ValidateValue(control, value);

                if (!valid)
                {
                    /*
                     * If control is invalid, it should be set by a value when validating was cancelled.
                     * It is reasonable to use the minimum numeric value for this purpose.
                     * If no minimum numberic value, use the minimum length of the item chars.
                    */
                    Command command = _assistant.GetCommand(_assistant.GetItemName(control));
                    // With no command for the control's item name there is no fallback, so the
                    // value stays invalid and validation is cancelled.
                    if (command != null)
                    {
                        // The command's minimum replaces the rejected value. It is validated again
                        // because the minimum itself may still fail the control's rules.
                        value = command.RegularExpression.GetMinimumValue();

                        _RalnotixLoggingClass.ApplLog.Information(
                            string.Format("items {0}, default not valid, using min value {1}", _assistant.GetItemName(control), value.ToString()), function);

                        valid = _assistant.ValidateValue(control, value);
                    }
                }
                // Only a value that passed, either as typed or as the minimum, is written back
                // through the assistant.
                if (valid)
                {
                    _assistant.SetValue(control, value);
                }
                else
                {
                    // Cancelling keeps focus in the control, so the installer cannot leave it with
                    // an invalid value.
                    e.Cancel = true;
                }
                // The colour shows the final outcome, including a successful fallback to the
                // minimum.
                _General.Validator.SetColor(control, valid);
            }
            catch (System.Exception ex)
            {
                // An exception is only logged. e.Cancel is left as it was, so focus may leave the
                // control.
                _RalnotixLoggingClass.ApplLog.Error(ex, function);
            }
        }
        #endregion

        #region IScreen interface
        /// <summary>
        /// Gets the screen identification
        /// </summary>
        /// <value>The screen id.</value>
        public Guid ScreenId
        {
            get { return _screen_id; }
        }
        /// <summary>
        /// This property indicates (if true) that current window supports online capturing or downloading.
        /// The property is forcing an abstraction level for online enable/disable the screen window in the runtime.
        /// This property controls part of the screen menu items.
        /// </summary>
        /// <value>
        ///   <c>true</c> if online; otherwise, <c>false</c>.
        /// </value>
        public bool OnlineBinding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the items.
        /// By specify the direction, the items list is returned.
        /// Use this method for retriving any item from its values target.
        /// </summary>
        /// <param name="Direction">The direction.</param>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // The result is local and never handed back to the caller of this overload.
            tagOperationResult operation = default(tagOperationResult);
            // Capture also returns Capture-filtered items. Every other direction returns Normal
            // items only.
            if (Direction == tagOperationDirection.Capture)
            {
                return GetItemsNormalAndCapture(Direction, ref operation);
            }
            else
            {
                return GetItems(Direction, ref operation);
            }
        }

        /// <summary>
        /// Gets the items.
        /// By specify the direction, that the items list returned, and the data is passed from the 
        /// specific bellow described databanks.
        /// Each databank has it specific variable list and flags it belongs to.
        /// By specify the Result, the process of the downloading, upload or capturing get appropriate results.
        /// Use this method for retriving any item from its values target.
        /// </summary>
        /// <param name="Direction">The direction.</param>
        /// <param name="Result">The result.</param>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Direction and Result are not used. Every call returns the Normal items.
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        private List<VariantItem> GetItemsNormalAndCapture(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            return _assistant.GetItems(TagItemFilter.NormalOnly | TagItemFilter.NormalOrForCapture, false);
        }

        /// <summary>
        /// Populates the specified window with data from specified databank.
        /// </summary>
        /// <param name="Bank">The bank.</param>
        public Registration Populate(BankStorage Bank)
        {
            // A regular populate never marks the window as needing a save.
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Populates the specified window with data from specified databank.
        /// If need_save set to true, the window should set the New flag in the menu bar and in tab page
        /// Indicating that the user should save the changes before exit, or losing the changed, if save did not
        /// achieved.
        /// </summary>
        /// <param name="Bank">The bank.</param>
        /// <param name="need_save">if set to <c>true</c> [need save].</param>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Layout is suspended while many controls are bound, and resumed further down once all
            // banks are linked.
            _assistant.SuspendLayout(this);

            try
            {
                SerializeTypeConvert converter = new SerializeTypeConvert();
                // The per-type name maps are cleared first, so each populate starts from empty
                // maps and only holds the current device counts. Without a device nothing is
                // linked, but layout still resumes and PopulateFinished is raised.
                if (_device != null)
                {
                    /*
                     * "Zone" data bank
                     * */
                    DetectorsVariantNameParameters.Clear();

                    /*
                     * "Siren" data bank
                     * */
                    SirensVariantNameParameters.Clear();

                    /*
                     * "Keypad" data bank
                     * */
                    KeypadsVariantNameParameters.Clear();

                    /*
                     * "Keyfob" data bank
                     * */
                    KeyfobsVariantNameParameters.Clear();
                    // valueExist stays false here and is passed unchanged to every
                    // DisplayDeviceStatus call.
                    bool valueExist = false;

                    // Device numbers are 1-based: i runs from 0, so Zones = 32 gives names for
                    // zones 1 to 32.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetTermination(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetGroup(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSoundAtArm(i + 1)), TagItemBehavior.Stored);
                        // Detector type and channel are added without TriggerPathWay, unlike the
                        // other zone items.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetVersion(i + 1)), TagItemBehavior.Stored);

                        // The control is found through the serial-code item, and that same item is
                        // then bound to it.
                        Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Detector);
                        DisplayDeviceStatus(valueExist, tagAccessoryType.Detector, i + 1);

                        if (ctrl != null) Linkage(ctrl, Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), tagAccessoryType.Detector, i + 1);

                        // Each zone item name is mapped to its zone number, so a name can be
                        // resolved back to its slot.
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetLabel(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetPartition(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSerialCode(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetZoneType(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetTermination(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetGroup(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSoundAtArm(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetDetectorType(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetChannel(i + 1), (i + 1));
                        DetectorsVariantNameParameters.Add(VariantNames.Zone.GetVersion(i + 1), (i + 1));
                    }

                    GUI.WaitProcess();
                    // The default serial item is a single item for all detectors, so it is added
                    // once, outside the loop.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDefSnDetector), TagItemBehavior.Stored);

                    for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetPartition(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSirenVersion(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetAudible(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwak(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwakStrobe(i + 1)), TagItemBehavior.Stored);

                        Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Siren);
                        DisplayDeviceStatus(valueExist, tagAccessoryType.Siren, i + 1);

                        if (ctrl != null) Linkage(ctrl, Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), tagAccessoryType.Siren, i + 1);

                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetPartition(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSerialCode(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetTypes(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetLabel(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSirenVersion(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetAudible(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwak(i + 1), (i + 1));
                        SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwakStrobe(i + 1), (i + 1));
                    }

                    // Like the detector default, the siren default serial item is added once after
                    // the per-siren items.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetDefSnSiren), TagItemBehavior.Stored);
                    GUI.WaitProcess();

                    for (Int32 i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        // Key fob partition and name come from the Codes names with the same
                        // number, so fob n is tied to code n.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetPartitionRelation(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetVersion(i + 1)), TagItemBehavior.Stored);

                        Control ctrl = GetCDIControl(Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(i + 1)), i + 1, tagAccessoryType.KeyFob);
                        DisplayDeviceStatus(valueExist, tagAccessoryType.KeyFob, i + 1);

                        if (ctrl != null) Linkage(ctrl, Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(i + 1)), tagAccessoryType.KeyFob, i + 1);

                        KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetPartitionRelation(i + 1), (i + 1));
                        KeyfobsVariantNameParameters.Add(WiCommPro.VariantNames.KeyFOB.GetSerialCode(i + 1), (i + 1));
                        KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetFullName(i + 1), (i + 1));
                        KeyfobsVariantNameParameters.Add(VariantNames.KeyFOB.GetVersion(i + 1), (i + 1));
                    }

                    GUI.WaitProcess();

                    for (Int32 i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetVersion(i + 1)), TagItemBehavior.Stored);

                        Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Keypad);
                        DisplayDeviceStatus(valueExist, tagAccessoryType.Keypad, i + 1);

                        if (ctrl != null) Linkage(ctrl, Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), tagAccessoryType.Keypad, i + 1);

                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetSerialCode(i + 1), (i + 1));
                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetLabel(i + 1), (i + 1));
                        KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetVersion(i + 1), (i + 1));
                    }

                    /* Link event panels */
                    setEventPanels();
                    GUI.WaitProcess();

                    /*
                     * "Diagnostics" Tab
                     * */
                    Linkage(labelAgilityVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion), tagAccessoryType.Main, 0);
                    // These system and diagnostics items are banked without being bound to a
                    // control here.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.System.ServiceName));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.System.SystemLabel));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.ModemVersion));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IPVersion));

                    // The Tag marks the label as the panel, so the double-click handler can tell
                    // it from accessory controls. It is set after Linkage, so the linkage above
                    // used the previous Tag.
                    labelAgilityVersion.Tag = converter.ToString(tagAccessoryType.Main);
                    // The handler is added on every populate, so repeated populates add further
                    // subscriptions.
                    labelAgilityVersion.DoubleClick += new System.EventHandler(OnCDIControlDoubleClick);

                    pictureBoxMainBoard.Tag = converter.ToString(tagAccessoryType.Main);
                    pictureBoxMainBoard.DoubleClick += new System.EventHandler(OnCDIControlDoubleClick);

                    // The signal-strength controls are fixed at 32 zones, 3 keypads, 8 key fobs
                    // and 3 sirens. They do not depend on the panel quantities used in the loops
                    // above.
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

                    /*
                     * "Communication" Tab
                     * */
                    PopulateCommunication(Bank);
                    GUI.WaitProcess();
                    // The tooltips are refreshed once all accessories are linked, so they cover
                    // every slot.
                    SetAccessoryToolTip();
                }

                // The layout is resumed before the save flag and the event, so handlers see the
                // final layout.
                _assistant.ResumeLayout(this);

                /* Check if the panel need to be save */
                if (need_save) _assistant.NeedSave();

                // The event is raised only when the whole block succeeds and a handler is
                // attached.
                if (PopulateFinished != null) PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }
            catch
            {/* Avoid exception when populate changes only */
                _assistant.ResumeLayout(this);
            }
            // The registration is built even when the populate block threw, using the current
            // Hidden value.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {

        }

        /// <summary>
        /// Posts the specified Item.
        /// </summary>
        /// <param name="Item">The Item.</param>
        public void Post(VariantItem Item)
        {
            // The window is marked as posted before the lookup, even when no control holds the
            // item.
            _posted = true;
            Control control = null;
            // An item with no bound control is skipped, but PostFinished is still raised for it.
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
            }

            if (PostFinished != null) PostFinished(this, new ScreenPostFinishedArgs(Item));
        }

        /*
         * Access Management
         * */

        public void SetAutorization(Authorization.AccessRights AccessRights)
        {
            /*
             * Get the device
             * */
            Authorization.Device device = AccessRights.GetDevice(_device.Signature);

            // If the rights hold no entry for this device signature, the screen authorization
            // keeps its previous value.
            if (device != null)
            {
                // The screen is looked up by its full type name, which is the same string as
                // Signature.
                string screen_assembly_name = GetType().FullName;

                _authorize_screen = device.GetScreen(screen_assembly_name);

            }
        }

        /// <summary>
        /// Gets the screen autorization object
        /// </summary>
        public Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        /// <summary>
        /// A new legend window is made for each device. The assistant receives the device last.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }


        /// <summary>
        /// Forces the screen window to validate all controls..
        /// Validation is being also when saving item..
        /// If not validatedthe window is ok to save.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if validated; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Forces the screen window to validate all controls..
        /// Validation is being also when saving item..
        /// If not validatedthe window is ok to save.
        /// </summary>
        /// <param name="ForceIgnoreSave">indicates that OnControlValidating() should set new value on invalid controls.</param>
        /// <returns>
        ///   <c>true</c> if validated; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The override is applied only while ValidateChildren runs and is set back to false
            // afterwards, so later validation by focus change behaves normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

            // ValidateChildren raises Validating on the child controls, which runs
            // OnControlValidating for every bound control.
            bool result = ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return result;
        }

        /// <summary>
        /// Indicates that screen window is saved.
        /// If new flag is trigered, this is means that the screen window is not saved.
        /// Attention, this flag is showing if the GUI parameters are saved in the memory.
        /// The item values may differ from the GUI contend.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if saved; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Sets the "New" flag in the menu bar and in tabpage to indicate 
        /// that the window is not saved.
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// During DNLD, CPTR and UPLD Commands this will be turned on.
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Returns the status of the control window:
        /// 
        /// If control is compatible with current panel version, returnseDegradation
        /// if invalidity is been found, it should be resualt with eDegradation.
        /// </summary>
        public tagWindowStatus Status
        {
            get
            {
                // The window reports itself as compatible regardless of panel version.
                return tagWindowStatus.Operational;
            }
        }

        #endregion

        /// <summary>
        /// Executes a Complied.
        /// </summary>
        /// <param name="Operation">The operation.</param>
        /// <param name="Status">The status.</param>
        /// <param name="Arguments">The arguments. (if pass saved)</param>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<System.Object> Arguments)
        {

        }


        /// <summary>
        /// Indicates (if true) that current window is not Lock nor Read Only.
        /// The property is abstracting the RO and Lock consept for an advanced consept 
        /// that may inherit other parameters in the future versions.
        /// </summary>
        /// <value>
        ///   <c>true</c> if editable; otherwise, <c>false</c>.
        /// </value>
        public bool Editable
        {
            get
            {
                return _editable;
            }

            set
            {
                _editable = value;
                // The form itself is excluded, so only its child controls are locked or unlocked.
                Control[] exclude_controls = new Control[] { this };
                _assistant.LockControls(!_editable, exclude_controls);
            }
        }


        /// <summary>
        /// The signature of the window.
        /// </summary>
        /// <value>The signature.</value>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Beginning from ver. 3.2.0.31, SINCE panels are supporting auto capture and download for any type of a screen window
        /// comes the long wished ability that the window will automatically operate download and capture sequence instead of manual from the device.
        /// This flag will get on when user press Capture or Receive and the device menu (of capture and receive all).
        /// This flag is set to Automatic by default. Menu items may set this property to manual (that any telephony item should be).
        /// </summary>
        /// <value>The automatic capture receive.</value>
        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.EveryPopulate;
            }
        }

        /// <summary>
        /// Sets the connectivity.
        /// </summary>
        /// <param name="communication_manager">The communication_manager.</param>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
            // Only the client parameters are kept. The manager is not stored. The tooltips are
            // refreshed because they show the connection settings.
            _communication_parameters = clientItem.Parameters;

            /*
             * Update the tool tip to refect the connectivity configuration
             * */
            SetAccessoryToolTip();

        }

        public bool Printable
        {
            get { return false; }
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

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Shows the IP, PSTN and GSM icons of the "Communication" tab as the device configuration
        /// item reports those links, and tags them so a double click opens their screens.
        /// </summary>
        private void PopulateCommunication(BankStorage Bank)
        {
            PopulateCommunication(Bank, _assistant, pictureIPIcon, picturePSTNIcon, pictureGSMIcon, OnCDIControlDoubleClick);
        }

        /// <summary>
        /// The same for the LightSys and LightSys Plus overviews, which have the same three icons.
        /// </summary>
        internal static void PopulateCommunication(BankStorage Bank, Assistant _assistant, Control pictureIPIcon, Control picturePSTNIcon, Control pictureGSMIcon, EventHandler OnCDIControlDoubleClick)
        {
            SerializeTypeConvert serialize = new SerializeTypeConvert();
            bool indicatorIP = false;
            bool indicatorModem = false;
            bool indicatorGSM = false;

            VariantItem configuration = Bank.GetItem(CommandsText.CommandDeviceConfiguration);
            _assistant.Bank.Add(configuration);
            if (configuration != null)
            {
                TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs args = new TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs((string)configuration.Value);
                indicatorIP = args.IP;
                indicatorModem = args.Modem;
                indicatorGSM = args.GSM;
            }

            pictureIPIcon.Visible = indicatorIP;
            pictureIPIcon.Tag = serialize.ToString(tagAccessoryType.IP);
            pictureIPIcon.DoubleClick += OnCDIControlDoubleClick;

            picturePSTNIcon.Visible = indicatorModem;
            picturePSTNIcon.Tag = serialize.ToString(tagAccessoryType.Modem);
            picturePSTNIcon.DoubleClick += OnCDIControlDoubleClick;

            pictureGSMIcon.Visible = indicatorGSM;
            pictureGSMIcon.Tag = serialize.ToString(tagAccessoryType.GSM);
            pictureGSMIcon.DoubleClick += OnCDIControlDoubleClick;
        }
    }
}
