/*
 * Binds a device configuration bank to the overview screen's controls and answers the host's
 * screen interfaces. Populate registers each accessory's variant items with _assistant.Bank, finds
 * the accessory indicator for each serial-code item and passes it to Linkage. Linkage sends
 * indicator (ICDI) controls to a per-type view setter. Other controls get their range, value,
 * color and a Validating handler. OnControlValidating writes checked values back through
 * _assistant, and Post re-links a single item later. SetDevice supplies the _device that Populate
 * and SetAutorization read, so it has to run before them.
 */
using TeldaNix.Configuration.Common;
namespace WiCommPro
{
    public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// SetRepeaterView, repeater count = 4
        /// </summary>
        private void SetRepeaterView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Visibility follows whether the repeater's serial text passes SerialCode.Legality. A
            // null item leaves exist false, so the indicator is hidden. Color and blink are reset
            // to the same fixed state every time, whatever the serial.
            bool exist = false;
            if (item != null)
            {
                exist = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = exist;
        }

        /// <summary>
        /// SetDoorLockView, DoorLock count = 3
        /// </summary>
        private void SetDoorLockView(CDICommonLib.ICDI cdi, TeldaNix.Configuration.Data.Device.VariantItem item, int index)
        {
            // Same rule as SetRepeaterView: the door-lock indicator is shown only when its serial
            // text passes SerialCode.Legality, and it is hidden for a null item.
            bool exist = false;
            if (item != null)
            {
                exist = TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(GetSerialText(item));
            }
            cdi.StatusColor = ACTIVE_CDI_COLOR;
            cdi.Blink = false;
            cdi.Visible = exist;
        }

        /// <summary>
        /// Builds a throwaway RSSI_SystemView only to reuse its percentage conversion, then returns
        /// that result as text.
        /// </summary>
        private string GetRssiPercentText(int RssiValue)
        {
            TeldaNix.Configuration.Forms.Controls.RSSI_SystemView rssiViewer = new TeldaNix.Configuration.Forms.Controls.RSSI_SystemView();
            rssiViewer.Value = RssiValue;
            return rssiViewer.GetPercentRssi().ToString();
        }

        /// <summary>
        /// Returns an empty string for a null item and null when Value is null. A Value that is not
        /// a string makes the cast throw InvalidCastException.
        /// </summary>
        private string GetVersionText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string version_string = string.Empty;
            if (item != null)
            {
                version_string = (string)item.Value;
            }
            return version_string;
        }

        /// <summary>
        /// Returns the raw serial only when _assistant.ValidateEmptySerialCode accepts it. A null
        /// item or a rejected serial both give an empty string, so the visibility setters above see
        /// the same input for either case.
        /// </summary>
        private string GetSerialText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string Serial = string.Empty;
            if (item != null)
            {
                string SerialString = (string)item.Value;
                if (_assistant.ValidateEmptySerialCode(SerialString))
                    Serial = SerialString;
            }
            return Serial;
        }

        /// <summary>
        /// Linear search of DropDownResourceManager.GetZoneTypes(). The first entry whose Value
        /// equals the item's value supplies the text, and break stops at that first match. For
        /// example, an item value of 3 returns the text of the first entry whose Value is 3. No
        /// match or a null item returns an empty string. Both casts are unboxing casts, so either
        /// Value has to be a boxed int or the cast throws.
        /// </summary>
        private string GetZoneTypeText(TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            string type_string = string.Empty;
            if (item != null)
            {
                foreach (TeldaNix.Configuration.Forms.DropDownItem element in DropDownResourceManager.GetZoneTypes())
                {
                    if ((int)element.Value == (int)item.Value)
                    {
                        type_string = element.Text.ToString();
                        break;
                    }
                }
            }
            return type_string;
        }

        private void ChangeListItemBackColor(int lead, int row, System.Drawing.Color backcolor)
        {
        }

        #region linkage
        /// <summary>
        /// Uses tagAccessoryType.None and index 0. For an ICDI control that lands on the switch's
        /// default branch, so only the tag linkage and tooltip run. The RSSI fields and Post use
        /// this overload.
        /// </summary>
        private void Linkage(System.Windows.Forms.Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            Linkage(control, item, tagAccessoryType.None, 0);
        }

        private void Linkage(System.Windows.Forms.Control control, TeldaNix.Configuration.Data.Device.VariantItem item, tagAccessoryType AccType, int index)
        {
            // With no item, an ICDI indicator is hidden and nothing else happens. Any other
            // control is colored as invalid and then continues through the value-binding steps
            // below with a null item.
            if (item == null)
            {
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    control.Visible = false;
                    return;
                }
                TeldaNix.Configuration.Services.Validator.SetColor(control, false);
            }

            // Picks the view setter by accessory type. Main and None have no case, so they only
            // get the tag linkage.
            if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
            {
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
                    case tagAccessoryType.DoorOpener:
                        SetDoorLockView((CDICommonLib.ICDI)control, item, index);
                        break;
                    case tagAccessoryType.Repeater:
                        SetRepeaterView((CDICommonLib.ICDI)control, item, index);
                        break;
                    default:
                        break;
                }
                // Indicators are linked through their Tag, not the control itself, so the Tag has
                // to be set before this point.
                _assistant.Linkage(control.Tag, item);
            }
            else
            {
                // The range is applied before the value, so SetControlValue works inside the
                // command's limits. A failed set leaves the control in the invalid color.
                TeldaNix.Configuration.Data.Device.Command Command = _assistant.GetCommand(item);
                TeldaNix.Configuration.Services.Collector.SetControlRange(control, Command);
                if (TeldaNix.Configuration.Services.Collector.SetControlValue(control, item))
                {
                    _assistant.SetColor(control, item);
                }
                else
                {
                    TeldaNix.Configuration.Services.Validator.SetColor(control, false);
                }
                control.CausesValidation = true;
                // Removing first keeps a single OnControlValidating subscription, even though
                // Populate and Post link the same control again. Removing a handler that was never
                // added does nothing.
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
                _assistant.Linkage(control, item);
            }
            // Tooltips are attached only to indicator controls, using the same accessory type and
            // 1-based index as the view setter.
            if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
            {
                SetAccessoryToolTip(control, AccType, index);
            }
        }
        #endregion

        #region validate
        /// <summary>
        /// FunctionName
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            // Builds "ClassName.funcNameIn" as a logging source. For example, class name X with
            // OnControlValidating gives "X.OnControlValidating". If either part is null, it
            // returns an empty string.
            string sRetVal = string.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                sRetVal = string.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return sRetVal;
        }

        /// <summary>
        /// Reads the control's current value and asks _assistant whether it is valid. If not, it
        /// retries once with the command's minimum value. A valid value is written back through
        /// SetValue. Otherwise the event is cancelled, which keeps focus in the control and makes
        /// ValidateChildren in IsValidate return false. The control's color is updated either way.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The method name is found by reflection and used only as the log source.
            string strFunc = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
                object value = TeldaNix.Configuration.Services.Collector.GetControlValue(control);
                bool valid = _assistant.ValidateValue(control, value);

                // 如果該項目指定之預設值未落在合理範圍內, 那麼取限制範圍的最小值
                if (!valid)
                {
                    // The command is found through the control's item name. With no command, the
                    // value stays invalid and the event is cancelled below.
                    TeldaNix.Configuration.Data.Device.Command Command = _assistant.GetCommand(_assistant.GetItemName(control));
                    if (Command != null)
                    {
                        value = Command.RegularExpression.GetMinimumValue();
                        _RalnotixLoggingClass.ApplLog.Information(string.Format("items {0}, default not valid, using min value {1}", _assistant.GetItemName(control), value.ToString()), strFunc);
                        valid = _assistant.ValidateValue(control, value);
                    }
                }

                if (valid)
                {
                    _assistant.SetValue(control, value);
                }
                else
                {
                    // Cancelling is the only path that blocks focus change. An exception in the
                    // try block is logged and swallowed without setting Cancel.
                    e.Cancel = true;
                }
                TeldaNix.Configuration.Services.Validator.SetColor(control, valid);
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, strFunc);
            }
        }
        #endregion

        #region IScreen
        /// <summary>
        /// 頁面編編
        /// </summary>
        public System.Guid ScreenId
        {
            get
            {
                // Returns the stored _screen_id field.
                return _screen_id;
            }
        }

        /// <summary>
        /// 是否具備設備連線下的同步操作
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                // Fixed false: the screen declares no synchronized operation while a device is
                // connected.
                return false;
            }
        }

        /// <summary>
        /// 取得頁面全部變數清單
        /// </summary>
        public System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction)
        {
            // Capture asks for every tagged item. Any other direction goes to the overload below,
            // which can return null. Neither path assigns Result, so it stays Success.
            TeldaNix.Configuration.Data.Device.tagOperationResult Result = TeldaNix.Configuration.Data.Device.tagOperationResult.Success;
            if (Direction == TeldaNix.Configuration.Data.Device.tagOperationDirection.Capture)
            {
                return GetItemsNormalAndCapture(Direction, ref Result);
            }
            else
            {
                return GetItems(Direction, ref Result);
            }
        }

        public System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction, ref TeldaNix.Configuration.Data.Device.tagOperationResult Result)
        {
            // Receive returns null, so callers must handle a null list. Every other direction
            // returns only the NormalOnly items.
            switch (Direction)
            {
                case TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive:
                    return null;
                default:
                    return _assistant.GetItems(TeldaNix.Configuration.Data.TagItemFilter.NormalOnly, false);
            }
        }

        private System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> GetItemsNormalAndCapture(TeldaNix.Configuration.Data.Device.tagOperationDirection Direction, ref TeldaNix.Configuration.Data.Device.tagOperationResult Result)
        {
            // The All filter also includes the items that NormalOnly leaves out.
            return _assistant.GetItems(TeldaNix.Configuration.Data.TagItemFilter.All, false);
        }

        public TeldaNix.Configuration.Data.Registration Populate(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            return Populate(Bank, false, TeldaNix.Configuration.Common.tagPopulationDispatch.Unknown);
        }

        public TeldaNix.Configuration.Data.Registration Populate(TeldaNix.Configuration.Data.BankStorage Bank, bool need_save, TeldaNix.Configuration.Common.tagPopulationDispatch dispatcher)
        {
            // Layout stays suspended for the whole rebuild and is resumed below, even when _device
            // is null and nothing is bound.
            _assistant.SuspendLayout(this);
            // Converts tagAccessoryType.Main to the string stored in the Tag properties further
            // down.
            TeldaNix.Configuration.Services.SerializeTypeConvert tr = new TeldaNix.Configuration.Services.SerializeTypeConvert();
            if (_device != null)
            {
                // _bank is replaced only when a device is set.
                _bank = Bank;

                // Accessory numbering is 1-based: loop pass 0 reads the names for zone 1. All five
                // zone items are registered as Stored. The count comes from the device's panel
                // quantities, not from the number of controls on the form.
                for (int zone = 0; zone < _device.Panel.Quantities.Zones; zone++)
                {
                    //CDI
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(zone + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(zone + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(zone + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(zone + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetVersion(zone + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    // The serial-code item is the one tied to the accessory indicator. The same
                    // item drives both the control lookup and its Linkage, with the 1-based index.
                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(zone + 1)), zone + 1, tagAccessoryType.Detector);
                    Linkage(ctrl, Bank.GetItem(VariantNames.Zone.GetSerialCode(zone + 1)), tagAccessoryType.Detector, zone + 1);
                }

                // Sirens use the Sounders names and also register a type item, which the other
                // accessory groups apart from zones do not.
                for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetPartition(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetVersion(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)), index + 1, tagAccessoryType.Siren);
                    Linkage(ctrl, Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)), tagAccessoryType.Siren, index + 1);
                }

                // Key fobs register a partition-relation item where the other groups register a
                // partition item.
                for (int index = 0; index < _device.Panel.Quantities.KeyFOBs; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetPartitionRelation(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetVersion(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(index + 1)), index + 1, tagAccessoryType.KeyFob);
                    Linkage(ctrl, Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(index + 1)), tagAccessoryType.KeyFob, index + 1);
                }

                // Keypads register no partition item, only serial, label and version.
                for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetVersion(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)), index + 1, tagAccessoryType.Keypad);
                    Linkage(ctrl, Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)), tagAccessoryType.Keypad, index + 1);
                }

                // Door locks register partition, serial, label and version, then link the
                // indicator as DoorOpener.
                for (int index = 0; index < _device.Panel.Quantities.DoorLock; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetPartition(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetSerialCode(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetLabel(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetVersion(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.DoorLock.GetSerialCode(index + 1)), index + 1, tagAccessoryType.DoorOpener);
                    Linkage(ctrl, Bank.GetItem(VariantNames.DoorLock.GetSerialCode(index + 1)), tagAccessoryType.DoorOpener, index + 1);
                }

                // The repeater box's visibility comes from the Allocated item before the loop, but
                // the repeater items are registered and linked either way.
                this.BoxBorderRepeater.Visible = VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated));
                for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetSerialCode(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetVersion(index + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Stored);

                    System.Windows.Forms.Control ctrl = GetCDIControl(Bank.GetItem(VariantNames.Repeater.GetSerialCode(index + 1)), index + 1, tagAccessoryType.Repeater);
                    Linkage(ctrl, Bank.GetItem(VariantNames.Repeater.GetSerialCode(index + 1)), tagAccessoryType.Repeater, index + 1);
                }


                #region system
                // Linkage runs first. If both the panel version and the customer have values, the
                // label text is then overwritten with the two joined by a space, for example "V1"
                // and "C1" give "V1 C1".
                Linkage(this.labelAgilityVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion), tagAccessoryType.Main, 0);
                TeldaNix.Configuration.Data.Device.VariantItem customer = Bank.GetItem(VariantNames.Diagnostics.Customer);
                TeldaNix.Configuration.Data.Device.VariantItem PanelVer = Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
                if ((PanelVer != null) && (customer != null) && (PanelVer.Value != null) && (customer.Value != null))
                {
                    this.labelAgilityVersion.Text = string.Format("{0} {1}", PanelVer.Value, customer.Value);
                }
                // These items are added without a behavior argument, unlike the Stored accessory
                // items above.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.System.ServiceName));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.System.SystemLabel));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.ModemVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IPVersion));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IOVersion));

                // The label and the main-board picture both carry the Main tag string and route
                // double-clicks to OnCDIControlDoubleClick.
                this.labelAgilityVersion.Tag = tr.ToString(tagAccessoryType.Main);
                this.labelAgilityVersion.DoubleClick += new System.EventHandler(OnCDIControlDoubleClick);
                this.pictureBoxMainBoard.Tag = tr.ToString(tagAccessoryType.Main);
                this.pictureBoxMainBoard.DoubleClick += new System.EventHandler(OnCDIControlDoubleClick);
                #endregion

                #region rssi
                // RSSI fields use the two-argument Linkage, so a missing item only colors the
                // field as invalid. The counts here are fixed: 32 zones, 3 keypads, 8 fobs, 3
                // sirens, 3 door locks and 4 repeaters, whatever the panel quantities.
                Linkage(this.alarmDetectorRssi01, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(1)));
                Linkage(this.alarmDetectorRssi02, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(2)));
                Linkage(this.alarmDetectorRssi03, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(3)));
                Linkage(this.alarmDetectorRssi04, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(4)));
                Linkage(this.alarmDetectorRssi05, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(5)));
                Linkage(this.alarmDetectorRssi06, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(6)));
                Linkage(this.alarmDetectorRssi07, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(7)));
                Linkage(this.alarmDetectorRssi08, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(8)));
                Linkage(this.alarmDetectorRssi09, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(9)));
                Linkage(this.alarmDetectorRssi10, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(10)));
                Linkage(this.alarmDetectorRssi11, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(11)));
                Linkage(this.alarmDetectorRssi12, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(12)));
                Linkage(this.alarmDetectorRssi13, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(13)));
                Linkage(this.alarmDetectorRssi14, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(14)));
                Linkage(this.alarmDetectorRssi15, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(15)));
                Linkage(this.alarmDetectorRssi16, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(16)));
                Linkage(this.alarmDetectorRssi17, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(17)));
                Linkage(this.alarmDetectorRssi18, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(18)));
                Linkage(this.alarmDetectorRssi19, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(19)));
                Linkage(this.alarmDetectorRssi20, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(20)));
                Linkage(this.alarmDetectorRssi21, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(21)));
                Linkage(this.alarmDetectorRssi22, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(22)));
                Linkage(this.alarmDetectorRssi23, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(23)));
                Linkage(this.alarmDetectorRssi24, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(24)));
                Linkage(this.alarmDetectorRssi25, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(25)));
                Linkage(this.alarmDetectorRssi26, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(26)));
                Linkage(this.alarmDetectorRssi27, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(27)));
                Linkage(this.alarmDetectorRssi28, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(28)));
                Linkage(this.alarmDetectorRssi29, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(29)));
                Linkage(this.alarmDetectorRssi30, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(30)));
                Linkage(this.alarmDetectorRssi31, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(31)));
                Linkage(this.alarmDetectorRssi32, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(32)));

                Linkage(this.KeyPadRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(1)));
                Linkage(this.KeyPadRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(2)));
                Linkage(this.KeyPadRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(3)));

                Linkage(this.KeyFobRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(1)));
                Linkage(this.KeyFobRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(2)));
                Linkage(this.KeyFobRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(3)));
                Linkage(this.KeyFobRssi04, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(4)));
                Linkage(this.KeyFobRssi05, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(5)));
                Linkage(this.KeyFobRssi06, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(6)));
                Linkage(this.KeyFobRssi07, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(7)));
                Linkage(this.KeyFobRssi08, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(8)));

                Linkage(this.RssiSiren01, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(1)));
                Linkage(this.RssiSiren02, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(2)));
                Linkage(this.RssiSiren03, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(3)));

                Linkage(this.RssiGsm, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));

                // The door-lock panel shows only when VersionEnable accepts the Allocated item.
                // Its RSSI fields are linked either way.
                this.panelDoorLock.Visible = VersionEnable(Bank.GetItem(VariantNames.DoorLock.Allocated));
                Linkage(this.RssiDoorLock01, Bank.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(1)));
                Linkage(this.RssiDoorLock02, Bank.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(2)));
                Linkage(this.RssiDoorLock03, Bank.GetItem(VariantNames.Diagnostics.GetDoorLockRSSI(3)));

                Linkage(this.RepeaterRssi01, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(1)));
                Linkage(this.RepeaterRssi02, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(2)));
                Linkage(this.RepeaterRssi03, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(3)));
                Linkage(this.RepeaterRssi04, Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(4)));
                #endregion

                // Communication and IO binding and the tooltip refresh run last, after every
                // accessory has been linked.
                PopulateCommunication(Bank);
                PopulateIO(Bank);
                SetAccessoryToolTip();
            }

            _assistant.ResumeLayout(this);
            // The dirty mark is set after layout resumes, and only when the caller asks for it.
            if (need_save)
                _assistant.NeedSave();

            // PopulateFinished is raised with the bank even when no device was set and nothing was
            // bound.
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs(Bank));
            }

            // The registration is built from ScreenId and Hidden, and Hidden is always false.
            return _assistant.GenerateRegistration(ScreenId, Hidden);

        }

        public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle)
        {

        }

        /// <summary>
        /// 發送，送資料到頁面
        /// </summary>
        public void Post(TeldaNix.Configuration.Data.Device.VariantItem Item)
        {
            // _posted is set, and PostFinished is raised, whether or not a control is found for
            // the item.
            _posted = true;
            System.Windows.Forms.Control Element = null;
            // Re-links only the control that _assistant finds for the item, using the None
            // accessory type. An indicator found here gets only the tag linkage, with no view
            // refresh.
            if (_assistant.SearchElement(Item, ref Element))
            {
                Linkage(Element, Item);
            }
            if (PostFinished != null)
            {
                PostFinished(this, new TeldaNix.Configuration.Common.ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// 根據使用者權限設定頁面授權
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            // Reads _device.Signature, so SetDevice has to be called first. If the device is not
            // in the access rights, the earlier _authorize_screen value stays in place.
            TeldaNix.Configuration.Data.Authorization.Device Dev = AccessRights.GetDevice(_device.Signature);
            if (Dev != null)
            {
                // Screen rights are keyed by this form's full type name, the same string Signature
                // returns.
                string sScreen = GetType().FullName;
                _authorize_screen = Dev.GetScreen(sScreen);
            }
        }

        /// <summary>
        /// 取得當前頁面授權
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorize_screen;
            }
        }
        #endregion

        #region IPopulated
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            // Each call builds a new LegendWindow for the device and passes the device on to
            // _assistant.
            _device = Device;
            _legend_win = new LegendWindow(Device);
            _assistant.SetDevice(Device);
        }
        #endregion

        #region IValidated
        /// <summary>
        /// 資料有效性查核
        /// </summary>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// 資料有效性查核
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The ignore-save flag is on only while ValidateChildren runs OnControlValidating for
            // each control. It is then reset to false so that later validation by the user saves
            // normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool Validated = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return Validated;
        }
        #endregion

        #region ISaved
        /// <summary>
        /// 是否有資料變更
        /// </summary>
        public bool IsSaved()
        {
            // Returns _assistant's Saved flag as it stands.
            return _assistant.Saved;
        }

        /// <summary>
        /// 資料變更通知
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// 重置資料變更通知
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }
        #endregion

        #region IConnectible

        public TeldaNix.Configuration.Common.tagWindowStatus Status
        {
            get
            {
                // Operational is OR-ed with itself, so the result is just Operational.
                return TeldaNix.Configuration.Common.tagWindowStatus.Operational | TeldaNix.Configuration.Common.tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// 功能結果執行次序通知
        /// </summary>
        public void ExecuteComplied(TeldaNix.Configuration.Common.tagOperationType Operation, TeldaNix.Configuration.Common.tagPanelStatus Status, System.Collections.Generic.List<object> Arguments)
        {

        }
        #endregion

        #region IEditable
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                // The setter locks or unlocks the whole form, passed as the only element of the
                // array. Locking happens when the form is not editable.
                _editable = value;
                System.Windows.Forms.Control[] controls = { this };
                _assistant.LockControls(!_editable, controls);
            }
        }
        #endregion

        #region IWindowIdentifier
        /// <summary>
        /// 視窗識別碼
        /// </summary>
        public string Signature
        {
            get
            {
                // The full type name of the form serves as its identifier, the same key
                // SetAutorization uses.
                return GetType().FullName;
            }
        }
        #endregion

        #region IAutoReceivable

        /// <summary>
        /// Console自動讀取設定
        /// </summary>
        public TeldaNix.Configuration.Common.tagAutoReceive AutoReceive
        {
            get
            {
                // Fixed value: the console never reads this screen automatically.
                return TeldaNix.Configuration.Common.tagAutoReceive.Disabled;
            }
        }
        #endregion

        /// <summary>
        /// 設定與通訊管道交界
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
            // Keeps the client's parameters and then rebuilds the accessory tooltips, which may
            // depend on them.
            _communication_parameters = clientItem.Parameters;
            SetAccessoryToolTip();
        }

        #region IPrintable
        /// <summary>
        /// 是否支援文件打印
        /// </summary>
        public bool Printable
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region IVerifiable
        /// <summary>
        /// 是否支援資訊校驗
        /// </summary>
        public bool Verified
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region IHidable
        /// <summary>
        /// 是否隱藏化頁面
        /// </summary>
        public bool Hidden
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region IParameterExchange
        /// <summary>
        /// 設定與主視窗資訊交換
        /// </summary>
        public void Popup(TeldaNix.Configuration.Common.ScreenPopupParameters Parameters)
        {

        }
        #endregion

        #region ISecurityOverride


        public void SetSecurityOverride(TeldaNix.Configuration.Common.tagSecurityOverride SecurityMode)
        {
        }
        #endregion

        #region ITraffic
        public TeldaNix.Configuration.Data.Device.ScreenTraffic Traffic
        {
            get
            {
                // Each read returns a new traffic object with None() applied, so the screen
                // reports no traffic.
                TeldaNix.Configuration.Data.Device.ScreenTraffic traffic = new TeldaNix.Configuration.Data.Device.ScreenTraffic();
                traffic.None();
                return traffic;
            }
        }

        #endregion

        #region ISpecific
        public TeldaNix.Configuration.Data.Device.Specific Specific
        {
            get
            {
                // Each read returns a new, default Specific instance.
                return new TeldaNix.Configuration.Data.Device.Specific();
            }
        }


        #endregion
    }
}
