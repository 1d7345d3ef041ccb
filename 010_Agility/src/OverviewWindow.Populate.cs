/*
 * Fills a device overview screen from a bank of stored items and exposes it through the screen
 * interface members. Populate walks each accessory kind (zones, sirens, key fobs, keypads,
 * repeaters) up to the panel quantities of the device given to SetDevice. For each index it
 * registers that accessory's items with the assistant's bank and binds its serial-code item to an
 * accessory control through Linkage. It then binds fixed sets of signal-strength controls, the
 * version label and the communication icons. Linkage treats accessory (ICDI) controls and plain
 * controls differently: plain ones get a range, value, colour and the OnControlValidating handler,
 * which falls back to the command's minimum value when input fails. Most interface members return
 * fixed values; SetDevice must run before Populate or SetAutorization, both of which read _device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using Agility;
using TeldaNix.Configuration.Forms.Article;

namespace Agility
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region Methods

        /// <summary>
        /// Returns the item's value as a string, or an empty string when there is no item; a value
        /// that is null stays null through the cast.
        /// </summary>
        private string GetVersionText(VariantItem item)
        {
          string result = string.Empty;
          if (item != null) {
            result = (string)item.Value;
          }
          return result;
        }


        /// <summary>
        /// Keeps the serial code only when the assistant's ValidateEmptySerialCode check returns
        /// true for it, and shows an empty string otherwise or when the item is null.
        /// </summary>
        private string GetSerialText(VariantItem item)
        {
          string result = string.Empty;
          if (item != null) {
            string serial_code = (string)item.Value;
            result = !_assistant.ValidateEmptySerialCode(serial_code) ? string.Empty : serial_code;
          }
          return result;
        }


        /// <summary>
        /// Finds the display text by comparing the item's value, as an int, with each entry from
        /// GetZoneTypes2 and taking the first match. For example, an item value of 3 returns the
        /// text of the entry whose value is 3; no match or a null item gives an empty string.
        /// </summary>
        private string GetZoneTypeText(VariantItem item)
        {
          string result = string.Empty;
          if (item != null) {
            foreach (DropDownItem di in DropDownResourceManager.GetZoneTypes2()) {
              if ((int)di.Value == (int)item.Value) {
                result = di.Text.ToString();
                break;
              }
            }
          }
          return result;
        }


        private void ChangeListItemBackColor(int lead, int row, Color backcolor)
        {
        }


        /// <summary>
        /// Binds a plain control with no accessory type and index 0, so no accessory view setter in
        /// the switch below is reached.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
          Linkage(control, item, tagAccessoryType.None, 0);
        }


        /// <summary>
        /// Binds one bank item to one control. A missing item hides an ICDI control and stops
        /// there, while any other control is coloured as invalid and still goes through the binding
        /// below.
        /// </summary>
        private void Linkage(Control control, VariantItem item, tagAccessoryType AccType, int index)
        {
            if (item == null) {
                if (_assistant.InboundInterface(control, typeof(ICDI))) {
                    control.Visible = false;
                    return;
                } else {
                    Validator.SetColor(control, false);
                }
            }

            // For accessory controls the accessory type picks the view setter that fills the
            // control with the item and its 1-based index. Types outside the five listed cases,
            // such as Main or None, skip the switch and only get linked.
            if (_assistant.InboundInterface(control, typeof(ICDI))) {
                switch (AccType)
                {
                    case tagAccessoryType.Detector:
                        SetZoneView((ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Siren:
                        SetSirenView((ICDI)control, item, index);
                        break;
                    case tagAccessoryType.KeyFob:
                        SetKeyFOBView((ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Keypad:
                        SetKeyPadView((ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Repeater:
                        SetRepeaterView((ICDI)control, item, index);
                        break;
                }
                // Accessory controls are linked through their Tag, whereas plain controls are
                // linked through the control itself.
                _assistant.Linkage(control.Tag, item);
            } else {
                // The command's range is set before the value, so the value is placed into a
                // control that already has its limits. The colour then shows whether
                // SetControlValue accepted the value.
                Command command = _assistant.GetCommand(item);
                Collector.SetControlRange(control, command);
                if (Collector.SetControlValue(control, item)) {
                    _assistant.SetColor(control, item);
                } else {
                    Validator.SetColor(control, false);
                }

                // CausesValidation makes ValidateChildren in IsValidate raise Validating for this
                // control. Removing the handler before adding it keeps a single subscription when
                // the same control is linked again by Post or a later Populate.
                control.CausesValidation = true;
                control.Validating -= OnControlValidating;
                control.Validating += OnControlValidating;
                _assistant.Linkage(control, item);
            }

            // Tooltips are only set for accessory controls, once their view and linkage are in
            // place.
            if (_assistant.InboundInterface(control, typeof(ICDI))) {
                SetAccessoryToolTip(control, AccType, index);
            }
        }


        /// <summary>
        /// Builds the "Class.Method" source text used in log entries. For example, ClassName
        /// "OverviewWindow" and "Post" give "OverviewWindow.Post"; the result is empty if either
        /// part is null.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
          string result = string.Empty;
          if (ClassName != null && funcNameIn != null) {
            result = string.Format("{0}.{1}", ClassName, funcNameIn);
          }
          return result;
        }


        /// <summary>
        /// Reads the value the control now holds and asks the assistant whether it is valid. A
        /// valid value is written back through SetValue. An invalid value sets e.Cancel, which
        /// makes the form's ValidateChildren return false. Exceptions are logged and leave e.Cancel
        /// as it was.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
          string FunctionNameTxt = FunctionName(MethodBase.GetCurrentMethod().Name);
          try {
            Control control = (Control)sender;
            object val = Collector.GetControlValue(control);
            bool valid = _assistant.ValidateValue(control, val);
            if (!valid) {
              // The command is looked up through the control's item name. When it exists, its
              // regular expression's minimum replaces the rejected value and is validated in turn.
              // When no command is found, val and valid stay as they were.
              Command command = _assistant.GetCommand(_assistant.GetItemName(control));
              if (command != null) {
                val = command.RegularExpression.GetMinimumValue();
                _RalnotixLoggingClass.ApplLog.Information(string.Format("items {0}, default not valid, using min value {1}", _assistant.GetItemName(control), val.ToString()), FunctionNameTxt);
                valid = _assistant.ValidateValue(control, val);
              }
            }
            if (valid) {
              // The stored value may be the substituted minimum rather than what the control
              // showed.
              _assistant.SetValue(control, val);
            } else {
              e.Cancel = true;
            }

            // The colour is refreshed on both outcomes, so a control that passes again loses its
            // invalid marking.
            Validator.SetColor(control, valid);
          } catch (Exception ex) {
            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionNameTxt);
          }
        }


        #endregion Methods

        #region Properties

        public Guid ScreenId
        {
            get { return _screen_id; }
        }


        public bool OnlineBinding
        {
            get { return false; }
        }


        /// <summary>
        /// The Capture direction returns all items; every other direction goes to the overload
        /// below, with a result that starts as Success.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            if (Direction == tagOperationDirection.Capture) {
                return GetItemsNormalAndCapture(Direction, ref result);
            }
            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// Receive yields null, and any other direction yields only the items registered as normal.
        /// Result is passed through without being changed here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.Receive) {
                return null;
            }

            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }
        /// <summary>
        /// Returns all items the assistant holds, with the same second argument as the normal-only
        /// query.
        /// </summary>
        private List<VariantItem> GetItemsNormalAndCapture(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            return _assistant.GetItems(TagItemFilter.All, false);
        }


        public Registration Populate(BankStorage Bank)
        {
          return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }


        /// <summary>
        /// The assistant's SuspendLayout and ResumeLayout bracket the whole binding and run even
        /// when no device is set. In that case only the save flag, the finished event and the
        /// registration happen. The returned registration is built from ScreenId and Hidden.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            SerializeTypeConvert serialize = new SerializeTypeConvert();
            if (_device != null) {
                _bank = Bank;

                // Each zone registers five items as Stored, using 1-based indexes, so i = 0
                // handles zone 1. Only the serial-code item is bound to the detector control.
                for (int i = 0; i < this._device.Panel.Quantities.Zones; i++) {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetVersion(i + 1)), TagItemBehavior.Stored);

                    // GetCDIControl picks the control for this accessory type and index. The same
                    // serial-code item is then linked to it, so the detector view setter receives
                    // the serial code.
                    Control detector = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Detector);
                    Linkage(detector, Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), tagAccessoryType.Detector, i + 1);
                }
                // Sirens follow the zone pattern with five stored items each; their types item
                // takes the place of the zone type.
                for (int i = 0; i < this._device.Panel.Quantities.Sirens; i++) {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                  _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(i + 1)), TagItemBehavior.Stored);
                  _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetVersion(i + 1)), TagItemBehavior.Stored);

                    Control sirens = GetCDIControl(Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Siren);
                    Linkage(sirens, Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)), tagAccessoryType.Siren, i + 1);
                }
                // Key fobs register four items each, with a partition relation instead of a single
                // partition, and bind their serial code as the KeyFob type.
                for (int i = 0; i < this._device.Panel.Quantities.KeyFOBs; i++) {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetPartitionRelation(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetVersion(i + 1)), TagItemBehavior.Stored);

                    Control keyfobs = GetCDIControl(Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)), i + 1, tagAccessoryType.KeyFob);
                    Linkage(keyfobs, Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)), tagAccessoryType.KeyFob, i + 1);
                }
                // Keypads and repeaters register only serial code, label and version, three items
                // each.
                for (int i = 0; i < this._device.Panel.Quantities.KeyPads; i++) {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetVersion(i + 1)), TagItemBehavior.Stored);

                    Control keypads = GetCDIControl(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Keypad);
                    Linkage(keypads, Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), tagAccessoryType.Keypad, i + 1);
                }
                // The repeater box's visibility comes from the Allocated item alone. The loop
                // below still binds as many repeaters as the panel quantity gives.
                BoxBorderRepeater.Visible = VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated));
                for (int i = 0; i < this._device.Panel.Quantities.Repeaters; i++) {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetVersion(i + 1)), TagItemBehavior.Stored);

                    Control repeaters = GetCDIControl(Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1)), i + 1, tagAccessoryType.Repeater);
                    Linkage(repeaters, Bank.GetItem(VariantNames.Repeater.GetSerialCode(i + 1)), tagAccessoryType.Repeater, i + 1);
                }

                // The label is linked first. Its text is then replaced by "version customer" only
                // when both items and both values are present; otherwise whatever Linkage showed
                // remains.
                Linkage(labelAgilityVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion), tagAccessoryType.Main, 0);
                VariantItem CustomerID = Bank.GetItem(VariantNames.Diagnostics.Customer);
                VariantItem AgilityVersion = Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
                if (AgilityVersion != null && CustomerID != null && AgilityVersion.Value != null && CustomerID.Value != null) {
                    labelAgilityVersion.Text = string.Format("{0} {1}", AgilityVersion.Value, CustomerID.Value);
                }

                // These system and diagnostics items are registered with the assistant but are not
                // bound to any control in this method.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.System.ServiceName));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.System.SystemLabel));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.ModemVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IOVersion));
                
                // Tag holds the serialized accessory type, in the same way PopulateCommunication
                // tags its icons, and the double-click handler is attached to both main-board
                // controls.
                this.labelAgilityVersion.Tag = serialize.ToString(tagAccessoryType.Main);
                this.labelAgilityVersion.DoubleClick += OnCDIControlDoubleClick;
                this.pictureBoxMainBoard.Tag = serialize.ToString(tagAccessoryType.Main);
                this.pictureBoxMainBoard.DoubleClick += OnCDIControlDoubleClick;

                // Signal-strength controls are bound in fixed counts: 32 zones, 3 keypads, 8 key
                // fobs, 3 sirens, 4 repeaters and one GSM control. These counts do not depend on
                // the panel quantities. A missing item goes through Linkage's null handling.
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
                Linkage(KeyPadRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(1)));
                Linkage(KeyPadRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(2)));
                Linkage(KeyPadRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(3)));
                Linkage(KeyFobRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(1)));
                Linkage(KeyFobRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(2)));
                Linkage(KeyFobRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(3)));
                Linkage(KeyFobRssi04, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(4)));
                Linkage(KeyFobRssi05, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(5)));
                Linkage(KeyFobRssi06, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(6)));
                Linkage(KeyFobRssi07, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(7)));
                Linkage(KeyFobRssi08, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(8)));
                Linkage(RssiSiren01, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(1)));
                Linkage(RssiSiren02, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(2)));
                Linkage(RssiSiren03, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(3)));
                Linkage(RepeaterRssi01, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(1)));
                Linkage(RepeaterRssi02, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(2)));
                Linkage(RepeaterRssi03, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(3)));
                Linkage(RepeaterRssi04, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(4)));
                Linkage(RssiGsm, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));

                // Communication icons and inputs/outputs come next, and the accessory tooltips are
                // refreshed last, after every accessory control has been bound.
                PopulateCommunication(Bank);
                PopulateIO(Bank);

                SetAccessoryToolTip();
            }

            _assistant.ResumeLayout(this);

            // need_save marks the screen as changed after population; the single-argument Populate
            // passes false.
            if (need_save) {
                _assistant.NeedSave();
            }

            // Listeners are told the bank has been applied even when no device was set.
            if (PopulateFinished != null) {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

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
        /// Marks the screen as posted and rebinds the one control the assistant finds for the item.
        /// Because the short Linkage is used, an accessory control gets no view setter here.
        /// PostFinished is raised whether or not a control was found.
        /// </summary>
        public void Post(VariantItem Item)
        {
          _posted = true;

          Control control = null;
          if (_assistant.SearchElement(Item, ref control)) {
            Linkage(control, Item);
          }

          if (PostFinished != null) {
            PostFinished(this, new ScreenPostFinishedArgs(Item));
          }
        }

        /// <summary>
        /// Reads _device.Signature, so SetDevice must come first. The screen's rights are looked up
        /// by this type's full name, the same text that Signature returns. When the device has no
        /// entry, the earlier screen authorization is kept.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
          TeldaNix.Configuration.Data.Authorization.Device authorize_device = AccessRights.GetDevice(this._device.Signature);
          if (authorize_device != null) {
            this._authorize_screen = authorize_device.GetScreen(this.GetType().FullName);
          }
        }


        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
          get { return this._authorize_screen; }
        }


        /// <summary>
        /// Stores the device whose panel quantities drive Populate's loops, creates a legend window
        /// for it and hands it to the assistant.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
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
        /// Switches the assistant's ignore-save mode on only while ValidateChildren raises
        /// Validating on the child controls, including OnControlValidating. The mode is switched
        /// off again before the result is returned.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result = this.ValidateChildren();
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


        public tagWindowStatus Status
        {
          get { return tagWindowStatus.NotReady | tagWindowStatus.Operational | tagWindowStatus.Operational; }
        }


        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
        }


        /// <summary>
        /// Setting the property locks the controls through the assistant when editing is off and
        /// unlocks them when it is on.
        /// </summary>
        public bool Editable
        {
          get { return _editable; }
          set
          {
            _editable = value;
            _assistant.LockControls(!_editable, this);
          }
        }


        /// <summary>
        /// The runtime type's full name, which is also the key SetAutorization uses for screen
        /// rights.
        /// </summary>
        public string Signature
        {
            get { return this.GetType().FullName; }
        }


        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }


        /// <summary>
        /// Only the client's parameters are kept. Tooltips are refreshed right away so they can
        /// reflect the new parameters.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            _communication_parameters = clientItem.Parameters;
            SetAccessoryToolTip();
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
        /// Each read builds a new ScreenTraffic and sets it to None.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic traffic = new ScreenTraffic();
                traffic.None();
                return traffic;
            }
        }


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


        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
          return null;
        }


        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }


        /// <summary>
        /// Keeps the CDI manager given by the caller.
        /// </summary>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            _cdi_manager = cdi_manager;
        }


        public void SetOnline(bool Online)
        {
        }


        /// <summary>
        /// Keeps the device version in DeviceVer.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }


        public tagWindowIdentifier Identifier
        {
          get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion Properties
        /// <summary>
        /// Parses the device configuration item's string through StatusSystemConfigurationArgs into
        /// IP, modem and GSM flags that set each icon's visibility. If the item is missing, all
        /// three icons are hidden. Each icon is tagged with its serialized accessory type and gets
        /// the double-click handler.
        /// </summary>
        private void PopulateCommunication(BankStorage Bank)
        {
          SerializeTypeConvert serialize = new SerializeTypeConvert();

          bool indicatorIP = false;
          bool indicatorModem = false;
          bool indicatorGSM = false;

          VariantItem connectivityRelated = Bank.GetItem(CommandsText.CommandDeviceConfiguration);
          _assistant.Bank.Add(connectivityRelated);
          if (connectivityRelated != null) {
            StatusSystemConfigurationArgs args = new StatusSystemConfigurationArgs((string)connectivityRelated.Value);

            indicatorIP = args.IP;
            indicatorModem = args.Modem;
            indicatorGSM = args.GSM;
          }
          this.pictureIPIcon.Visible = indicatorIP;
          this.pictureIPIcon.Tag = serialize.ToString(tagAccessoryType.IP);
          this.pictureIPIcon.DoubleClick += OnCDIControlDoubleClick;

          this.picturePSTNIcon.Visible = indicatorModem;
          this.picturePSTNIcon.Tag = serialize.ToString(tagAccessoryType.Modem);
          this.picturePSTNIcon.DoubleClick += OnCDIControlDoubleClick;

          this.pictureGSMIcon.Visible = indicatorGSM;
          this.pictureGSMIcon.Tag = serialize.ToString(tagAccessoryType.GSM);
          this.pictureGSMIcon.DoubleClick += OnCDIControlDoubleClick;
        }
    }
}
