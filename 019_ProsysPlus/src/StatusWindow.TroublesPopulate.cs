/*
 * Builds and refreshes the trouble-status view of a panel window. TroublesPopulate walks the
 * bank's allocation strings and module type settings, puts each allocated device's status item
 * into the assistant's bank and into _assistantFirstItems, and fills unallocated devices with a
 * dash placeholder; GetTroublesVariantNames applies the same rules in the same order to produce
 * only the names. Linkage turns status items into list-view sub-items and hands each one to
 * _assistant for binding and colouring. The CDI methods build detector controls from serial
 * numbers, or a GenericDetector when none can be built, place them in _containers slots and wire
 * right-click bypass menus and double-click popups. GetItems returns either the assistant's
 * current items or the stored first items, depending on the operation direction.
 */
using CDICommonLib;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using GlacialComponents.Controls.GlacialListView;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using TeldaNix.Configuration.Forms.Controls.Security;

namespace ProsysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Builds one list-view cell for a status item. Only lead 1 (partition status text) and
        /// lead 3 (UO status text) produce a value; any other lead returns null. Any exception is
        /// logged and null is returned.
        /// </summary>
        private object Linkage(int lead, int row, int column, VariantItem item)
        {
            object _result = null;

            try
            {
                #region Listview

                // Lead 1 and lead 3 run the same steps and differ only in the column 2 text
                // helper.
                if (lead == 1)
                {
                    GlacialComponents.Controls.GlacialListView.GLVSubItem value_text = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

                    if (item != null)
                    {
                        // Column 1 shows the raw string value, column 2 a formatted status text,
                        // and column -1 updates the trouble status and yields no cell. Any other
                        // column gets an empty sub-item that is still bound and coloured.
                        switch (column)
                        {
                            case 1:
                                value_text.Text = (string)item.Value;
                                break;
                            case 2:
                                SetPartitionStatusText(value_text, item);
                                break;
                            // The cell is set to null before SetTroubleStatus runs, so the caller
                            // receives null for this column.
                            case -1:
                                value_text = null;
                                SetTroubleStatus(lead, row, item);
                                break;
                        }

                        // The cell is returned before the assistant sees it, but it is the same
                        // object, so the binding and colour set below still reach the caller's
                        // cell.
                        _result = value_text;

                        // The assistant records the binding for this lead, row and column, then
                        // colours the cell from the item's state.
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, value_text, item);
                    }
                    else
                    {
                        // With no item the new sub-item is only marked invalid, and _result stays
                        // null, so the caller receives nothing.
                        Validator.SetColor(value_text, false);
                    }
                }
                else if (lead == 3)
                {
                    // Same flow as the lead 1 branch. Column 2 uses SetUOStatusText.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem value_text = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

                    if (item != null)
                    {
                        switch (column)
                        {
                            case 1:
                                value_text.Text = (string)item.Value;
                                break;
                            case 2:
                                // The UO-specific formatter fills the cell text from the item.
                                SetUOStatusText(value_text, item);
                                break;
                            case -1:
                                value_text = null;
                                SetTroubleStatus(lead, row, item);
                                break;
                        }

                        _result = value_text;

                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, value_text, item);
                    }
                    else
                    {
                        Validator.SetColor(value_text, false);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            // Null for an unhandled lead, a null item, column -1, or a caught exception.
            return _result;
        }

        #region IScreen Members

        /// <summary>
        /// Always true, whatever the window's state.
        /// </summary>
        public bool OnlineBinding
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// Asks whoever listens to open the screen of the given type, focused on one variant name.
        /// The class is passed by its full type name, and the name travels as a one-element list.
        /// With no subscribers nothing happens.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            string _klass_name = screen_type.FullName;

            // The event is checked for subscribers before it is raised, so a window with no
            // listener skips the call instead of invoking a null delegate.
            if (RequestScreenPopup != null)
            {
                List<string> _names = new List<string>();
                _names.Add(variant_name);

                RequestScreenPopup(this, new RequestScreenPopupArgs(_klass_name, _names, popup_only, select_full_row, backcolor, forecolor));
            }
        }

        /// <summary>
        /// Shorthand for a popup that is neither popup-only nor full-row selected.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, Color backcolor, Color forecolor)
        {
            FireRequestScreenPopupEvent(screen_type, variant_name, false, false, backcolor, forecolor);
        }

        #region CDI

        /// <summary>
        /// Builds the Tag key of a CDI control. For example, index 3 gives "ZCDID3". The mouse
        /// handlers pass this key to _assistant.GetItem.
        /// </summary>
        private string GetCDIID(int index)
        {
            return string.Format("ZCDID{0}", index);
        }

        /// <summary>
        /// On a right click over a zone's detector control, shows the bypass context menu with text
        /// matching the zone's current bypass state.
        /// </summary>
        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;

            VariantItem _item = _assistant.GetItem(control.Tag);

            // Command offsets are one-based. Subtracting one gives the zero-based zone index, so
            // offset 1 becomes 0.
            int _offset = _assistant.GetCommand(_item).Offset - 1;

            // Only controls whose index falls inside the panel's zone count react, and only to the
            // right button.
            if ((_offset < _device.Panel.Quantities.Zones) && (e.Button == MouseButtons.Right))
            {
                // With no status item for the zone, no menu is shown.
                VariantItem _member = _assistant.GetItem(VariantNames.Status.GetZone(_offset + 1));
                if (_member == null)
                    return;

                // The zone status string is parsed to find out whether the zone is bypassed now. A
                // bypassed zone offers unbypass, and any other zone offers bypass.
                StatusZoneArgs _zone_parser = new StatusZoneArgs((string)_member.Value);
                bypassToolStripMenuItem.Text = _zone_parser.Bypass ? Properties.Resources.MTNU_UNBYPASS_TEXT : Properties.Resources.MENU_BYPASS_TEXT;
                // The item is clickable only when the current user's access rights allow bypass.
                // The menu still opens either way.
                bypassToolStripMenuItem.Enabled = _access_rights.User.Bypass;
                // The clicked control is kept on the menu item, so the item carries it to whatever
                // handles the click.
                bypassToolStripMenuItem.Tag = control;

                contextMenuStripZoneBypass.Show(control, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// On a double click over a zone's detector control, asks for the detectors window focused
        /// on that zone's label.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            VariantItem _item = _assistant.GetItem(control.Tag);

            int _offset = _assistant.GetCommand(_item).Offset - 1;

            // Same zero-based check as the mouse-down handler. Controls beyond the zone count
            // ignore double clicks.
            if ((_offset < _device.Panel.Quantities.Zones))
            {
                string variant_name = VariantNames.Zone.GetLabel(_offset + 1);

                // The popup is requested with the full row selected and the shared popup cell
                // colours.
                FireRequestScreenPopupEvent(typeof(DetectorsWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
        }

        /// <summary>
        /// Builds a CDI control for a serial number through _cdi_manager. Returns null if the
        /// serial fails the legality or accessory validation, if there is no manager, if the
        /// manager returns no control, or if an exception is caught and logged.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index)
        {
            ICDI _result = null;

            try
            {
                // Legality is checked before a SerialCode is built, and a null manager skips
                // everything and returns null.
                if (SerialCode.Legality(sn) && (_cdi_manager != null))
                {
                    if (new SerialCode(sn, tagSerialLogic.Accessories).Validate())
                    {
                        // The control is styled the same way as the GenericDetector fallback in
                        // GetCDIControl, so both kinds look alike in a slot.
                        Control instance = _cdi_manager.GetControl(sn, false);

                        if (instance != null)
                        {
                            instance.BackColor = Color.Transparent;
                            instance.Dock = DockStyle.Fill;
                            
                            ((ICDI)instance).StatusColor = Color.FromArgb(224, 224, 224);
                            ((ICDI)instance).BlinkColor = Color.Transparent;
                            ((ICDI)instance).BlinkRate = 500;
                            ((ICDI)instance).Blink = false;

                            instance.Visible = true;
                            // The Tag holds the CDI key string, which the mouse handlers use to
                            // find the item and command.
                            instance.Tag = GetCDIID(index);

                            // Handlers are attached on every new control. Callers that drop the
                            // control simply leave these subscriptions on the discarded object.
                            instance.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                            instance.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);

                            _result = (ICDI)instance;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return _result;
        }

        /// <summary>
        /// Collects the first child of each container in _containers, skipping empty slots. The
        /// order follows _containers.
        /// </summary>
        private List<Control> GetCDIControls()
        {
            List<Control> listControls = new List<Control>();

            foreach (Control control in _containers)
            {
                if (control.Controls.Count > 0)
                {
                    Control _control = control.Controls[0];

                    listControls.Add(_control);
                }
            }

            return listControls;
        }

        /// <summary>
        /// Finds the first child control whose Tag equals the given key, searching only the first
        /// child of each container. Returns null when none matches.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control _result = null;

            foreach (Control control in _containers)
            {
                if (control.Controls.Count > 0)
                {
                    Control _control = control.Controls[0];
                    if (_control.Tag.Equals(varient))
                    {
                        _result = _control;

                        break;
                    }
                }
            }

            return _result;
        }

        /// <summary>
        /// Makes sure the slot at a one-based index holds a detector control for the item's serial
        /// number, and returns the control that ends up in use. Index 1 maps to _containers[0].
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index)
        {
            // A null item leaves the serial empty, which fails validation and leads to the
            // GenericDetector fallback.
            string serial_number = string.Empty;

            if (logic_item != null)
            {
                serial_number = (string)logic_item.Value;
            }

            ICDI icdi = GenerateControlBySerialNumber(serial_number, index);
            Control _result = null;

            // If no control could be built and the serial equals the eleven-zero literal, any
            // existing control is removed from the slot and null is returned. The bounds check
            // keeps an out-of-range index from throwing on this path.
            if ((icdi == null) && (serial_number == "00000000000"))
            {
                if ((index > 0) && (index <= _containers.Count))
                {
                    Control _container = _containers[(index - 1)];
                    if ((_container != null) && (_container.Controls.Count > 0))
                    {
                        Control _control = _container.Controls[0];
                        if (_control != null)
                        {
                            _container.Controls.Remove(_control);
                        }
                    }
                }
                return _result;
            }

            // Any other serial that produced no control falls back to a GenericDetector with the
            // same styling, tag and handlers.
            if (icdi == null)
            {
                GenericDetector _detector = new GenericDetector();

                _detector.BackColor = Color.Transparent;
                _detector.Dock = DockStyle.Fill;

                _detector.StatusColor = Color.FromArgb(224, 224, 224);
                _detector.BlinkColor = Color.Transparent;
                _detector.BlinkRate = 500;
                _detector.Blink = false;

                _detector.Visible = true;
                _detector.Tag = GetCDIID(index);

                _detector.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                _detector.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);

                icdi = _detector;
            }

            Control control = (Control)icdi;
            // From here on the index is used without a bounds check, so it must lie between 1 and
            // _containers.Count.
            Control _owner = _containers[(index - 1)];

            // If the control type has a public field named oldView, reflection sets it to false.
            // Types without that field skip this step.
            FieldInfo _field_info = icdi.GetType().GetField("oldView");
            if (_field_info != (FieldInfo)null)
            {
                _field_info.SetValue(icdi, false);
            }

            // The protected Control.OnResize is called through reflection so the new control lays
            // itself out at once, before it is attached.
            typeof(Control).GetMethod("OnResize", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(icdi, new object[] { EventArgs.Empty });

            // A slot that already holds a control of the same runtime type keeps that control and
            // shows it again. The control just built is not inserted in that case.
            if (_owner.Controls.Count > 0)
            {
                Control _control = _owner.Controls[0];

                if (_control.GetType() == control.GetType())
                {
                    _control.Visible = true;

                    _result = _control;
                }
                else
                {
                    // A control of a different type is removed first, so each slot holds at most
                    // one child.
                    _owner.Controls.Remove(_control);
                    // The eleven-zero serial only reaches here when a control was built from it.
                    // The old control is removed and the new one is returned but not added.
                    if (serial_number != "00000000000")
                    {
                        _owner.Controls.Add(control);
                    }

                    _result = control;

                    _owner.Refresh();
                }
            }
            else
            {
                // An empty slot simply receives the new control.
                _owner.Controls.Add(control);

                _result = control;
            }

            return _result;
        }

        #endregion

        #region Validating

        /// <summary>
        /// Validates a bound control's current value through the assistant. A valid value is
        /// stored, and an invalid one cancels the event, which in Windows Forms keeps focus on the
        /// control.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;

            object aValue = Collector.GetControlValue(control);

            bool _result = _assistant.ValidateValue(control, aValue);
            if (_result)
            {
                _assistant.SetValue(control, aValue);
            }
            else
            {
                e.Cancel = true;
            }

            // The colour is set in both cases, so a corrected value clears the invalid marking.
            Validator.SetColor(control, _result);
        }

        #endregion

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        /// <summary>
        /// Convenience overload for callers that do not need the result code. The local value is
        /// never changed by the overload it calls.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult _result = tagOperationResult.Cancel; // Any value, this is nothing how used

            return GetItems(Direction, ref _result);
        }

        /// <summary>
        /// Supplies the items this screen works on for a given operation. Result is not assigned on
        /// any path.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Printing has no items here, so null is returned.
            if (Direction == tagOperationDirection.Print)
                return null;

            List<VariantItem> _result = null;

            // Capture reads every item the assistant holds now, with the second argument false.
            if (Direction == tagOperationDirection.Capture)
            {
                _result = _assistant.GetItems(TagItemFilter.All, false);
            }
            else
            {
                // Every other direction gets the list that TroublesPopulate builds. The field
                // itself is returned, so later populates change what the caller holds.
                _result = _assistantFirstItems;
            }

            return _result;
        }

        #endregion

        #region Populate

        /// <summary>
        /// Lists the status variant names that TroublesPopulate puts into the first-items list for
        /// the same bank, in the same order. The system status comes first, then each allocated
        /// device group, then the modules whose type is set, then the remaining device groups.
        /// </summary>
        private List<string> GetTroublesVariantNames(BankStorage Bank)
        {
            List<string> _result = new List<string>();

            _result.Add(VariantNames.Status.System);

            // A fresh AllocationAccessory is made for each group, so no allocation string carries
            // over to the next group.
            AllocationAccessory _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.Zone.Allocated).Value;
            // Indexes are zero-based for IsExists and one-based for the names. For example, if
            // zone index 0 is allocated, GetZone(1) is added.
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetZone(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.KeyFOB.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetKeyfob(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.Keypad.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetKeypad(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.Sounders.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetSiren(i + 1));
                }
            }

            // A module counts only when its type value is present and, after trimming, is not
            // "NONE". A null value is checked first, so it skips the cast and the module is left
            // out.
            if ((Bank.GetItem(VariantNames.GSM.GetType).Value != null) && ((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
                _result.Add(VariantNames.Status.GSM);

            if ((Bank.GetItem(VariantNames.COB.GetType).Value != null) && ((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE")
                _result.Add(VariantNames.Status.COB);

            if ((Bank.GetItem(VariantNames.IP.GetType).Value != null) && ((string)Bank.GetItem(VariantNames.IP.GetType).Value).Trim() != "NONE")
                _result.Add(VariantNames.Status.IPC);

            if ((Bank.GetItem(VariantNames.MAT.LrtType).Value != null) && ((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE")
                _result.Add(VariantNames.Status.MAT);

            if ((Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null) && ((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
                _result.Add(VariantNames.Status.GetVoiceModule);

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.Output.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetOutput(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.ZoneExpander.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetZoneExpander(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.BusExpander.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetBusExpander(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.OutputExpender.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetOutputExpander(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.PowerSupply.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetPowerSupply(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.Receiver.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetWirelessModule(i + 1));
                }
            }

            _allocated = new AllocationAccessory();

            _allocated.Value = (string)Bank.GetItem(VariantNames.ProximityReader.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
            {
                if (_allocated.IsExists(i))
                {
                    _result.Add(VariantNames.Status.GetKeyReader(i + 1));
                }
            }

            // Duplicates never arise here, because each name comes from a distinct group and
            // index.
            return _result;
        }

        /// <summary>
        /// Loads the trouble-status items from the bank into the assistant. Allocated or configured
        /// devices become live status items in _assistantFirstItems, while unallocated ones get a
        /// dash placeholder. Device labels are added as stored items whether or not the device is
        /// allocated. The order and conditions must stay in step with GetTroublesVariantNames.
        /// </summary>
        private void TroublesPopulate(BankStorage Bank)
        {
            VariantItem _item;

            #region System

            // The system status is always added, with no allocation check.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));

            VariantItem _first_item = Bank.GetItem(VariantNames.Status.System);
            // The Contains checks keep repeated populates from adding the same item twice to the
            // first-items list.
            if (!_assistantFirstItems.Contains(_first_item))
            {
                _assistantFirstItems.Add(_first_item);
            }

            #endregion

            #region Zones

            // Each device group repeats this pattern: read the group's allocation string, then for
            // each index up to the panel's quantity, either register the status item or overwrite
            // its value with dashes.
            AllocationAccessory _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.Zone.Allocated);

            _allocated.Value = (string)_item.Value;
            VariantItem _member = null;

            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                // The status item is fetched before the allocation test, because the unallocated
                // branch also writes to it.
                _member = Bank.GetItem(VariantNames.Status.GetZone(i + 1));

                // IsExists takes the zero-based index, while the variant names use index + 1. For
                // example, i = 4 checks slot 4 and handles zone 5.
                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    // The dash string replaces the status value of an unallocated device, so it
                    // shows as empty instead of keeping stale status.
                    _member.Value = "----------";
                }
                
                // The zone label is added with the Stored behaviour on every pass, even for
                // unallocated zones.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Keyfobs

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.KeyFOB.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                // Key fobs use the user code full name as their stored label.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Keypads

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.Keypad.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetKeypad(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                 _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Sounders

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.Sounders.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetSiren(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region GSM

            // Single modules follow a three-way rule. A type other than "NONE" registers the
            // status item, "NONE" sets the dashes, and a null type value leaves the status item
            // untouched and unregistered.
            _member = Bank.GetItem(VariantNames.Status.GSM);

            if (Bank.GetItem(VariantNames.GSM.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    // Trim comes before the compare, so padded values such as " NONE " also count
                    // as none.
                    _member.Value = "----------";
                }
            }

            #endregion

            #region COB

            _member = Bank.GetItem(VariantNames.Status.COB);

            if (Bank.GetItem(VariantNames.COB.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }
            }

            #endregion

            #region IP

            _member = Bank.GetItem(VariantNames.Status.IPC);

            if (Bank.GetItem(VariantNames.IP.GetType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.IP.GetType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }
            }

            #endregion

            #region MAT

            _member = Bank.GetItem(VariantNames.Status.MAT);

            if (Bank.GetItem(VariantNames.MAT.LrtType).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }
            }

            #endregion

            #region VoiceModule

            _member = Bank.GetItem(VariantNames.Status.GetVoiceModule);

            if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null)
            {
                if (((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }
            }

            // The voice module label is stored whatever the module type is, including when its
            // type is null.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.VoiceModule.GetLabel), TagItemBehavior.Stored);

            #endregion

            #region Outputs

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.Output.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetOutput(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Zone-Expanders

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.ZoneExpander.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetZoneExpander(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.ZoneExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Bus-Expanders

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.BusExpander.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetBusExpander(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.BusExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Output-Expanders

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.OutputExpender.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetOutputExpander(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.OutputExpender.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Power-Supplies

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.PowerSupply.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetPowerSupply(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Receivers

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.Receiver.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            #region Proximaty-Readers

            _allocated = new AllocationAccessory();
            _item = Bank.GetItem(VariantNames.ProximityReader.Allocated);

            _allocated.Value = (string)_item.Value;

            for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
            {
                _member = Bank.GetItem(VariantNames.Status.GetKeyReader(i + 1));

                if (_allocated.IsExists(i))
                {
                    _assistant.Bank.Add(_member);
                    if (!_assistantFirstItems.Contains(_member))
                    {
                        _assistantFirstItems.Add(_member);
                    }
                }
                else
                {
                    _member.Value = "----------";
                }

                _assistant.Bank.Add(Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1)), TagItemBehavior.Stored);
            }

            #endregion

            // Runs only after every group is loaded, so SetTroublesOnly sees the complete set of
            // registered items.
            SetTroublesOnly();
        }

        #endregion
    }
}
