/*
 * Builds the panel status screen from a BankStorage. bank_populate fills the partition and output
 * list views, places one detector control per zone in its container through GetCDIControl, and
 * registers the items it uses with _assistant's bank. TroublesPopulate then registers the trouble
 * status items and collects them in _assistantFirstItems; units that are not allocated or not
 * fitted get a dash placeholder instead. GetItems returns that collected list for directions other
 * than Send and Receive, asks the assistant on Receive, and yields null on Send. Population
 * expects _device, _containers and the list views to be set up first, and it is skipped entirely
 * when _device is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using CDICommonLib;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using System.Windows;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls.Security;

namespace LightSysAir
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Returns the control shown for zone number index, or null when the container is emptied.
        /// The index is 1-based, so _containers[index - 1] holds that zone.
        /// GenerateControlBySerialNumber picks a specific control for the serial in logic_item. If
        /// it gives none, the all-zero serial clears the container and any other serial falls back
        /// to a Generic control. If the container already shows a child of exactly the same type,
        /// that child is kept and returned in place of the new one.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index)
        {
            // A null item is treated as an empty serial. Value is cast directly to string, so a
            // non-string value throws InvalidCastException.
            string serial_no_s = string.Empty;
            if (logic_item != null)
                serial_no_s = (string)logic_item.Value;

            ICDI cdi = GenerateControlBySerialNumber(serial_no_s, index);
            Control ret = null;

            // No control matched and the zone carries the all-zero serial, which bank_populate
            // writes for N sources and unknown sources. Whatever the container shows is removed
            // and null is returned, so the caller links nothing for this zone.
            if ((cdi == null) && (serial_no_s == "00000000000"))
            {
                // An index outside 1.._containers.Count leaves every container untouched; null is
                // still returned.
                if ((index >= 1) && (index <= _containers.Count))
                {
                    Control cont = _containers[index - 1];
                    if (cont != null && cont.Controls.Count > 0)
                    {
                        Control curr = cont.Controls[0];
                        if (curr != null)
                            cont.Controls.Remove(curr);
                    }
                }
                return ret;
            }

            // Any other unmatched serial, including an empty one, gets a light-grey, non-blinking
            // Generic control that fills its container. This is the only path in this method that
            // tags the control with GetCDIID(index) and wires the double-click and mouse-down
            // handlers.
            if (cdi == null)
            {
                cdi = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };

                ((Control)cdi).Visible = true;
                ((Control)cdi).Tag = GetCDIID(index);
                ((Control)cdi).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                ((Control)cdi).MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
            }

            // The assistant's multi-tech type overrides the control's own value only when it is
            // not None.
            TagMultiDetectorType mtd_type = _assistant.GetMutiTechDetectorType(_bank, index, serial_no_s);
            if (mtd_type != TagMultiDetectorType.None)
                cdi.MultiDetectorType = mtd_type;

            Control ctrl = (Control)cdi;
            Control container = _containers[index - 1];

            // GetField with no binding flags finds only a public field named oldView. Types that
            // have it are switched to false; other types are skipped.
            System.Reflection.FieldInfo fi = cdi.GetType().GetField("oldView");
            if (fi != null)
                fi.SetValue(cdi, false);

            // Control.OnResize is protected, so it is invoked through reflection to make the
            // control run its resize handling once before it is placed or reused.
            typeof(Control).GetMethod("OnResize", BindingFlags.Instance | BindingFlags.NonPublic).
                    Invoke(cdi, new object[] { EventArgs.Empty });

            // There are three outcomes: a same-type child is reused, a different child is
            // replaced, or an empty container is filled.
            if (container.Controls.Count > 0)
            {
                Control curr = container.Controls[0];
                // This compares exact types, not assignability. The child already shown is made
                // visible and returned, and the newly built control is added nowhere.
                if (curr.GetType() == ctrl.GetType())
                {
                    curr.Visible = true;
                    ret = curr;
                }
                else
                {
                    container.Controls.Remove(curr);

                    // The all-zero serial reaches this point only when
                    // GenerateControlBySerialNumber returned a control for it. The old child is
                    // still removed and nothing is added, but the unplaced control is returned and
                    // the caller links it.
                    if (serial_no_s != "00000000000")
                        container.Controls.Add(ctrl);

                    ret = ctrl;

                    // Refresh forces an immediate repaint, so the swap shows at once.
                    container.Refresh();
                }
            }
            else
            {
                // An empty container always receives the new control, whatever the serial.
                container.Controls.Add(ctrl);
                ret = ctrl;
            }

            return ret;
        }

        /// <summary>
        /// Validating handler: reads the edited value through Collector, has _assistant validate
        /// it, and stores it only when it is valid. Setting e.Cancel keeps focus on the control
        /// until a valid value is entered. Validator colours the control by the outcome in both
        /// cases.
        /// </summary>
        void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control ctrl = (Control)sender;
            object ctrl_val = Collector.GetControlValue(ctrl);
            bool res = _assistant.ValidateValue(ctrl, ctrl_val);
            if (res)
                _assistant.SetValue(ctrl, ctrl_val);
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(ctrl, res);
        }

        #region interface IScreen implementation

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Convenience overload. Its result object is discarded, and the other overload never
        /// changes it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = new tagOperationResult();
            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// Send yields null, and Receive asks the assistant through GetItems(0, false). Any other
        /// direction returns the _assistantFirstItems field itself, as filled by TroublesPopulate,
        /// so changes a caller makes to it reach this screen's list.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.Send)
                return null;

            List<VariantItem> ret = null;
            if (Direction == tagOperationDirection.Receive)
                ret = _assistant.GetItems(0, false);
            else
                ret = _assistantFirstItems;

            return ret;
        }

        // bank storage population - private method
        Registration bank_populate(TeldaNix.Configuration.Data.BankStorage Bank, bool need_save)
        {
            // Fills the screen from Bank section by section: partitions, zones, clock, keypads,
            // then outputs. Each section registers the items it reads with _assistant.Bank.
            // Partitions and outputs also get list-view rows whose cells are linked to bank items
            // through Linkage. With a null _device nothing is filled and only the registration is
            // built. The result comes from _assistant.GenerateRegistration with this screen's id
            // and Hidden state. conv only formats the 1-based row numbers.
            TeldaNix.Configuration.Services.SerializeTypeConvert conv = new SerializeTypeConvert();

            if (_device != null)
            {
                #region partition

                // Rows are cleared before they are rebuilt, so a repeat call does not append
                // duplicate rows. The assistant's 3D array dictionary is reset at the same point.
                glacialListViewPartitions.Items.Clear();

                _assistant.Clear3dArrayDic();

                // Each partition gets one row: its 1-based number, a linked label cell and a
                // linked status cell. The status item is then linked a second time with column -1,
                // outside the row.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TeldaNix.Configuration.Data.TagItemBehavior.Normal));

                    GLVItem item = new GLVItem();
                    GLVSubItem sub = new GLVSubItem(conv.ToString(i + 1));
                    GLVSubItem sub1 = (GLVSubItem)Linkage(StatusViewType.Partition, i, 1, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TeldaNix.Configuration.Data.TagItemBehavior.Normal));
                    GLVSubItem sub2 = (GLVSubItem)Linkage(StatusViewType.Partition, i, 2, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                    item.SubItems.Add(sub);
                    item.SubItems.Add(sub1);
                    item.SubItems.Add(sub2);

                    glacialListViewPartitions.Items.Add(item);

                    Linkage(StatusViewType.Partition, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                }

                // Runs only after every partition row exists.
                EnabledParirion();

                #endregion

                #region zones

                // First zone pass registers each zone's label, partition and serial-code items.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                }

                AllocationAccessory allocation = new AllocationAccessory();

                VariantItem zone_alloc = Bank.GetItem(VariantNames.Zone.Allocated);

                allocation.Value = (string)zone_alloc.Value;

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TeldaNix.Configuration.Data.TagItemBehavior.Normal);

                // Second zone pass chooses, per zone, which item supplies the serial handed to
                // GetCDIControl. The choice depends on the detector source read from the zone's
                // channel item.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    VariantItem it = null;

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));
                    // The channel item is added to the assistant's bank first, then read back
                    // through _assistant.GetItem and passed to GetDetectorSource.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);

                    VariantItem zone_wt = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string ds = _assistant.GetDetectorSource(zone_wt);

                    // W source: the wireless serial item is used as stored.
                    if (ds == tagDetectorSourceType.W.ToString())
                    {
                        it = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
                    }
                    else if (ds == tagDetectorSourceType.E.ToString())
                    {
                        // E source: the serial-code item in Bank is overwritten with the fixed
                        // value 12800000000, so GetCDIControl receives that instead of the stored
                        // code.
                        it = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        it.Value = ((long)12800000000).ToString();
                    }
                    else if (ds == tagDetectorSourceType.N.ToString())
                    {
                        // N source: the serial-code item is set to the all-zero serial. When no
                        // control matches it, GetCDIControl then empties the zone's container.
                        it = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        it.Value = "00000000000";
                    }
                    else
                    {
                        // Any other source is logged with the zone number and the channel value,
                        // then handled like N.
                        _ralnotixLoggingClass.ApplLog.Error(String.Format("Incorrect detector source - {0} on zone no. {1}, VariantItemValue = {2}"
                            , ds, i + 1, zone_wt.Value.ToString()), FunctionName(MethodInfo.GetCurrentMethod().Name));
                        it = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
                        it.Value = "00000000000";
                    }

                    // Zone numbers are 1-based here as well. When the zone's container was
                    // emptied, the null control gets no status link.
                    Control ctrl = GetCDIControl(it, i + 1);
                    if (ctrl != null)
                        Linkage(ctrl, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }

                // The clock status item drives labelDeviceClock. The debug line after it records
                // the raw clock value next to the label text, but only when the item and its value
                // exist.
                Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));

                if (Bank.GetItem(VariantNames.Status.Clock) != null && Bank.GetItem(VariantNames.Status.Clock).Value != null)
                {
                    _ralnotixLoggingClass.DrvLog.Debug(String.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}"
                        , Bank.GetItem(VariantNames.Status.Clock).Value.ToString(),  labelDeviceClock.Text), FunctionName(MethodInfo.GetCurrentMethod().Name));
                }

                #endregion zones

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TeldaNix.Configuration.Data.TagItemBehavior.Normal);

                #region keypad

                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
                }

                #endregion keypad

                #region outputs

                // Outputs read the Output.Allocated string. IsExists takes the zero-based index,
                // while item names use i + 1.
                glacialListViewOutputsStatus.Items.Clear();

                allocation = new AllocationAccessory();

                VariantItem output_alloc = Bank.GetItem(VariantNames.Output.Allocated);

                allocation.Value = (string)output_alloc.Value;

                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                {
                    bool is_exists = allocation.IsExists(i);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);

                    GLVItem item = new GLVItem();
                    GLVSubItem sub1 = new GLVSubItem(conv.ToString(i + 1));
                    GLVSubItem sub2 = (GLVSubItem)Linkage(StatusViewType.Output, i, 1, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                    // An unallocated output still gets a row with its number and label but an
                    // empty status cell. Its status item is linked neither in the row nor with
                    // column -1.
                    GLVSubItem sub3 = new GLVSubItem();
                    if (is_exists)
                        sub3 = (GLVSubItem)Linkage(StatusViewType.Output, i, 2, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));

                    item.SubItems.Add(sub1);
                    item.SubItems.Add(sub2);
                    item.SubItems.Add(sub3);

                    glacialListViewOutputsStatus.Items.Add(item);

                    if (is_exists)
                        Linkage(StatusViewType.Output, i, -1, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
                }

                #endregion outputs
                // Button text and trouble items are handled last, once partition, zone and output
                // items are in place.
                UpdateBtnText();

                TroublesPopulate(Bank);
            }
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        #endregion interface IScreen implementation

        /// <summary>
        /// Returns the status variant names of everything that can report a trouble. It uses the
        /// same section order and conditions as TroublesPopulate. System and IPC are always
        /// included. Allocated zones, key fobs, keypads, sirens, outputs, wireless modules and
        /// repeaters are included. GSM, voice module and PSTN are included when their type is set
        /// and not NONE after trimming. It only reads Bank and changes no item. _device must be
        /// non-null.
        /// </summary>
        List<string> GetTroublesVariantNames(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            List<string> variants = new List<string>();

            variants.Add(VariantNames.Status.System);

            AllocationAccessory allocation = new AllocationAccessory();

            #region zones

            VariantItem zone_alloc = Bank.GetItem(VariantNames.Zone.Allocated);

            allocation.Value = (string)zone_alloc.Value;

            // Each section creates a fresh AllocationAccessory from its own Allocated string and
            // tests units by zero-based index.
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetZone(i + 1));
            }

            #endregion zones

            #region K/F

            allocation = new AllocationAccessory();

            VariantItem kf_alloc = Bank.GetItem(VariantNames.KeyFOB.Allocated);

            allocation.Value = (string)kf_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetKeyfob(i + 1));
            }

            #endregion K/F

            #region keypad

            allocation = new AllocationAccessory();

            VariantItem keypad_alloc = Bank.GetItem(VariantNames.Keypad.Allocated);

            allocation.Value = (string)keypad_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetKeypad(i + 1));
            }

            #endregion keypad

            #region sirens

            allocation = new AllocationAccessory();

            VariantItem siren_alloc = Bank.GetItem(VariantNames.Sounders.Allocated);

            allocation.Value = (string)siren_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetSiren(i + 1));
            }

            #endregion sirens

            #region GSM

            // Value is checked for null before Trim, so an unset GSM type just adds nothing.
            if (Bank.GetItem(VariantNames.GSM.GetType).Value != null &&
                ((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
                variants.Add(VariantNames.Status.GSM);

            #endregion

            #region IPC

            // IPC is listed unconditionally.
            variants.Add(VariantNames.Status.IPC);

            #endregion

            #region expander

            if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null &&
                ((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
                variants.Add(VariantNames.Status.GetVoiceModule);

            #endregion expander

            #region outputs

            allocation = new AllocationAccessory();

            VariantItem output_alloc = Bank.GetItem(VariantNames.Output.Allocated);

            allocation.Value = (string)output_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetOutput(i + 1));
            }

            #endregion outputs

            #region receiver

            allocation = new AllocationAccessory();

            VariantItem receiver_alloc = Bank.GetItem(VariantNames.Receiver.Allocated);

            allocation.Value = (string)receiver_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetWirelessModule(i + 1));
            }

            #endregion receiver

            #region PSTN

            if (Bank.GetItem(VariantNames.PSTN.GetTModemType).Value != null &&
                ((string)Bank.GetItem(VariantNames.PSTN.GetTModemType).Value).Trim() != "NONE")
                variants.Add(VariantNames.Status.PSTN);


            #endregion PSTN

            #region repeater

            allocation = new AllocationAccessory();

            VariantItem repeater_alloc = Bank.GetItem(VariantNames.Repeater.Allocated);

            allocation.Value = (string)repeater_alloc.Value;

            for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
            {
                if (allocation.IsExists(i))
                    variants.Add(VariantNames.Status.GetRepeater(i + 1));
            }

            #endregion repeater

            return variants;
        }

        /// <summary>
        /// Registers trouble status items with _assistant.Bank and collects them in
        /// _assistantFirstItems. For each kind of unit, an allocated unit's status item is
        /// registered and collected. An unallocated one has its value set to the dash placeholder
        /// instead. The unit's label is registered with Normal behaviour either way. The list is
        /// never cleared here, and the Contains checks keep each item in it only once across
        /// repeated calls. SetTroublesOnly runs after everything is collected.
        /// </summary>
        void TroublesPopulate(TeldaNix.Configuration.Data.BankStorage Bank)
        {

            // The System status item is always registered and collected.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));

            VariantItem variant_item;

            VariantItem fi = Bank.GetItem(VariantNames.Status.System);

            if(!_assistantFirstItems.Contains(fi))
                  _assistantFirstItems.Add(fi);

            AllocationAccessory allocation = new AllocationAccessory();

            #region zones

            variant_item = Bank.GetItem(VariantNames.Zone.Allocated);

            allocation.Value = (string)variant_item.Value;

            VariantItem trouble_item = null;

            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                // Example: if IsExists(0) and IsExists(2) are true and IsExists(1) is false,
                // Status.GetZone(1) and GetZone(3) are registered and collected, and GetZone(2) is
                // set to the dash placeholder. All three zone labels are still registered.
                trouble_item = Bank.GetItem(VariantNames.Status.GetZone(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }

            #endregion

            #region K/F

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.KeyFOB.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                // Key fob labels come from the Codes full-name items with the same 1-based number.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }
            #endregion

            #region keypad

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.Keypad.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetKeypad(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }
            #endregion

            #region sirens

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.Sounders.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetSiren(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }

            #endregion

            #region GSM

            trouble_item = Bank.GetItem(VariantNames.Status.GSM);
            // The else binds to the inner if. A null GSM type neither registers the status item
            // nor sets the placeholder; only a NONE type gets the dashes.
            if (Bank.GetItem(VariantNames.GSM.GetType).Value != null)
               if (((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
               else
                {
                   trouble_item.Value = "----------";
                }

            #endregion

            #region IPC

            // IPC is registered and collected without any condition.
            trouble_item = Bank.GetItem(VariantNames.Status.IPC);
            _assistant.Bank.Add(trouble_item);
            if (!_assistantFirstItems.Contains(trouble_item))
                _assistantFirstItems.Add(trouble_item);
               

            #endregion

            #region expander

            trouble_item = Bank.GetItem(VariantNames.Status.GetVoiceModule);
            // Same nesting as GSM: a null type leaves the item untouched, and NONE sets the
            // placeholder. The voice module label is registered afterwards in every case.
            if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null)
                if (((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                {
                    trouble_item.Value = "----------";
                }
            _assistant.Bank.Add(Bank.GetItem(VariantNames.VoiceModule.GetLabel), TeldaNix.Configuration.Data.TagItemBehavior.Normal);

            #endregion expander

            #region outputs

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.Output.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetOutput(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }

            #endregion outputs

            #region receiver

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.Receiver.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }

            #endregion receiver

            #region PSTN

            trouble_item = Bank.GetItem(VariantNames.Status.PSTN);
            // Same nesting for PSTN, keyed on the modem type: a null type leaves the status item
            // untouched.
            if (Bank.GetItem(VariantNames.PSTN.GetTModemType).Value != null)
            if (((string)Bank.GetItem(VariantNames.PSTN.GetTModemType).Value).Trim() != "NONE")
            {
                _assistant.Bank.Add(trouble_item);
                if (!_assistantFirstItems.Contains(trouble_item))
                    _assistantFirstItems.Add(trouble_item);
            }
            else
            {
                trouble_item.Value = "----------";
            }

            #endregion PSTN

            #region repeater

            allocation = new AllocationAccessory();

            variant_item = Bank.GetItem(VariantNames.Repeater.Allocated);

            allocation.Value = (string)variant_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
            {
                trouble_item = Bank.GetItem(VariantNames.Status.GetRepeater(i + 1));
                if (allocation.IsExists(i))
                {
                    _assistant.Bank.Add(trouble_item);
                    if (!_assistantFirstItems.Contains(trouble_item))
                        _assistantFirstItems.Add(trouble_item);
                }
                else
                    trouble_item.Value = "----------";

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)), TeldaNix.Configuration.Data.TagItemBehavior.Normal);
            }

            #endregion repeater

            // Called only once every trouble item has been registered or given its placeholder.
            SetTroublesOnly();
        }
    }
}
