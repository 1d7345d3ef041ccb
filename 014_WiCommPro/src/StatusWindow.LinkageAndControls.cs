/*
 * Binds the status window's controls and list rows to device variant items, and handles the user
 * actions that follow. bank_populate copies items from a BankStorage into the assistant's bank. It
 * builds the partition and output list rows through the list Linkage overload, puts one detector
 * control in each zone container, and links the clock and keypad checkboxes. SetTroubleStatus
 * keeps each row's parsed status in its Tag and updates the context menus and row colors. Detector
 * controls carry ZCDID tags that IndexOfLink maps back to zones, and the mouse handlers use them
 * for the bypass/snapshot menu and the detectors popup. The shared state is _assistant, _bank,
 * _containers and _device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using CDICommonLib;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms;
using GlacialComponents.Controls.GlacialListView;
using WiCommPro.Properties;
using TeldaNix.Configuration.Engine;
using System.ComponentModel;
using System.Drawing;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region preparation
        /// <summary>
        /// trouble status
        /// </summary>
        void SetTroubleStatus(int lead, int row, VariantItem item)
        {
            // Only the partition and output leads are handled; any other lead leaves the row
            // untouched. In both branches the status string in item.Value is parsed into an args
            // object and stored in the row's Tag, so handlers can read the parsed state from the
            // row. row must be a valid index into the view's Items, so callers run this only after
            // the row exists.
            if (lead == LEAD_PARTITION)
            {
                GLListView list_view = (GLListView)this.GetGlacialViewByLead(lead);
                if (list_view != null)
                {
                    GLVItem list_item = list_view.Items[row];
                    // The cast expects a string value; any other value type throws, and the
                    // exception reaches the calling Linkage's catch.
                    StatusPartitionArgs status = new StatusPartitionArgs((String)item.Value);
                    list_item.Tag = status;
                    GLVItem selected = null;
                    if (list_view.SelectedItems.Count > 0)
                    {
                        selected = list_view.SelectedItems[0];
                    }
                    // The menu entry is relabelled only when the updated row is the first selected
                    // row, so it follows the partition the user has selected. Example: row 2 is
                    // selected and its status becomes armed, so the entry shows the disarm text
                    // and is enabled only if the user holds the disarm right.
                    if (selected != null &&
                        list_view.Items.IndexOf(selected).Equals(row))
                    {
                        // disarm
                        if (status.Armed || status.HomeStay)
                        {
                            toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                        }
                        // arm
                        else
                        {
                            toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                        }
                    }
                    // Rows whose status says the partition does not exist get the read-only color,
                    // and others get the normal back color. The color is repainted on every
                    // update, so a row can switch back.
                    ChangeListItemBackColor(lead, row, status.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            }
            else if (lead == LEAD_UO)
            {
                // Same flow as the partition branch, with the output status string parsed into
                // StatusUOArgs.
                GLListView list_view = (GLListView)this.GetGlacialViewByLead(lead);
                if (list_view != null)
                {
                    GLVItem list_item = list_view.Items[row];
                    StatusUOArgs status = new StatusUOArgs((String)item.Value);
                    list_item.Tag = status;
                    GLVItem selected = null;
                    if (list_view.SelectedItems.Count > 0)
                    {
                        selected = list_view.SelectedItems[0];
                    }
                    if (selected != null &&
                        list_view.Items.IndexOf(selected).Equals(row))
                    {
                        // turn off
                        if (status.Active)
                        {
                            // When the output is active only the Active item is updated; otherwise
                            // only the Deactive item is. Both take their enabled flag from the
                            // same output right.
                            toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                            toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
                        }
                        // turn on
                        else
                        {
                            toolStripMenuItemUODeactive.Text = Resources.DEACTIVE_TEXT;
                            toolStripMenuItemUODeactive.Enabled = _access_rights.User.UO;
                        }
                    }
                    ChangeListItemBackColor(lead, row, status.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            }
        }
        /// <summary>
        /// link control with device
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            // Any exception while linking is logged under this method's name and swallowed, so one
            // failing item does not stop the caller's populate loop.
            try
            {
                // show empty status
                if (item == null)
                {
                    // hide CDI
                    if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                    {
                        // A detector control with no status item is hidden and not linked;
                        // returning here skips the linkage and tooltip steps below.
                        control.Visible = false;
                        return;
                    }
                    // A non-detector control with no item is marked invalid but still falls
                    // through to the linkage below with a null item.
                    Validator.SetColor(control, false);
                }
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    // Detector controls are linked by their Tag, the ZCDID string from GetCDIID,
                    // and not by the control itself; IndexOfLink later maps that Tag back to a
                    // zone.
                    SetZoneStatus((CDICommonLib.ICDI)control, item);
                    _assistant.Linkage(control.Tag, item);
                }
                else
                {
                    // The control's range comes from the command looked up for this item and is
                    // set before the value is written.
                    Command command = _assistant.GetCommand(item);
                    Collector.SetControlRange(control, command);
                    // display by error, otherwise by item
                    if (Collector.SetControlValue(control, item))
                    {
                        // SetControlValue reports whether the value could be shown. On success the
                        // color follows the item's state; on failure the control is marked
                        // invalid.
                        _assistant.SetColor(control, item);
                    }
                    else
                    {
                        Validator.SetColor(control, false);
                    }
                    control.CausesValidation = true;
                    // WinForms raises Validating only when CausesValidation is true. The handler
                    // writes user edits back through OnControlValidating.
                    control.Validating +=
                        new CancelEventHandler(this.OnControlValidating);
                    _assistant.Linkage(control, item);
                }
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    SetDetectorTootTip(control);
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// link list view with device
        /// </summary>
        /// <returns>return generated object at error</returns>
        Object Linkage(int lead, int row, int column, VariantItem item)
        {
            // Returns the sub-item for a label or status column and null for the trouble column.
            // It also returns null when item is null or an exception is caught. Callers add the
            // returned value directly to a row's SubItems.
            Object result = null;
            try
            {
                // Leads other than partition and output match neither branch and return null.
                if (lead == LEAD_PARTITION)
                {
                    // A column that matches no case returns this sub-item with empty text.
                    GLVSubItem subitem = new GLVSubItem();
                    if (item != null)
                    {
                        switch (column)
                        {
                            case PARTITION_COLUMN_INDEX_LABEL:
                                subitem.Text = (String)item.Value;
                                break;
                            case PARTITION_COLUMN_INDEX_STATUS:
                                this.SetPartitionStatusText(subitem, item);
                                break;
                            case NO_COLUMN_INDEX:
                                // The trouble column produces no cell. It only refreshes the row's
                                // Tag, menu and back color through SetTroubleStatus, so the row
                                // must already be in the list.
                                subitem = null;
                                this.SetTroubleStatus(lead, row, item);
                                break;
                        }
                        result = subitem;
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, subitem, item);
                    }
                    else
                    {
                        // With no item the new sub-item is marked invalid, but it is not assigned
                        // to result, so the caller receives null.
                        Validator.SetColor(subitem, false);
                    }
                }
                else if (lead == LEAD_UO)
                {
                    // Mirrors the partition branch for the output list, using the output column
                    // constants.
                    GLVSubItem subitem = new GLVSubItem();
                    if (item != null)
                    {
                        switch (column)
                        {
                            case UO_COLUMN_INDEX_LABEL:
                                subitem.Text = (String)item.Value;
                                break;
                            case UO_COLUMN_INDEX_STATUS:
                                this.SetUOStatusText(subitem, item);
                                break;
                            case NO_COLUMN_INDEX:
                                subitem = null;
                                this.SetTroubleStatus(lead, row, item);
                                break;
                        }
                        result = subitem;
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, subitem, item);
                    }
                    else
                    {
                        Validator.SetColor(subitem, false);
                    }
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }
        /// <summary>
        /// fire request popup screen event
        /// </summary>
        void FireRequestScreenPopupEvent(Type screen_type, String variant_name,
            bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            // The screen is identified by the type's namespace-qualified full name.
            String screen_full_name = screen_type.FullName;
            // fire event
            if (RequestScreenPopup != null)
            {
                // The event carries a list, so the single variant name is wrapped in a one-element
                // list. When no handler is subscribed, nothing is raised.
                List<String> variant_names = new List<string>();
                variant_names.Add(variant_name);
                RequestScreenPopup(
                    this,
                    new RequestScreenPopupArgs(
                        screen_full_name, 
                        variant_names, 
                        popup_only,
                        select_full_row,
                        backcolor,
                        forecolor));
            }
        }

        void FireRequestScreenPopupEvent(Type screen_type, String variant_name,
            Color backcolor, Color forecolor)
        {
            // Shorthand that requests a normal screen without full-row selection.
            this.FireRequestScreenPopupEvent(screen_type, variant_name, false, false, backcolor, forecolor);
        }
        /// <summary>
        ///  get CDI id
        /// </summary>
        string GetCDIID(int index)
        {
            // Index 7 yields "ZCDID7". GetCDIControl passes the one-based zone number, and this
            // string becomes the detector's Tag.
            return String.Format("ZCDID{0}", index);
        }
        /// <summary>
        /// OnCDI control mouse down
        /// </summary>
        void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control root = (Control)sender;
            // The sender's Tag is resolved to a link index; controls that are not linked are
            // ignored.
            int index = _assistant.IndexOfLink(root.Tag);
            if (index != Assistant.NoneIndex)
            {
                // Only the right button opens the zone context menu.
                if (e.Button.Equals(System.Windows.Forms.MouseButtons.Right))
                {
                    // The link index is treated as zero-based, so the zone number is index + 1.
                    // The zone's status string is parsed to decide whether the entry offers bypass
                    // or unbypass.
                    StatusZoneArgs args = new StatusZoneArgs((string)_assistant.GetItem(VariantNames.Status.GetZone(index + 1)).Value);
                    bypassToolStripMenuItem.Text = args.Bypass ? Resources.MTNU_UNBYPASS_TEXT : Resources.MENU_BYPASS_TEXT;
                    bypassToolStripMenuItem.Enabled = _access_rights.User.Bypass;
                    // The menu items keep the clicked detector in their Tag, so their click
                    // handlers know which zone to act on.
                    bypassToolStripMenuItem.Tag = root;
                    // The snapshot entry starts hidden and is shown only for a qualifying camera
                    // detector.
                    SnapshotPirCameraToolStripMenuItem.Visible = false;
                    // Expander zones numbered above the panel's zone count skip this check, so
                    // their menu does not show the snapshot entry.
                    if (_device.Panel.Quantities.Zones >= index + 1)
                    {
                        VariantItem zone_variant = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1),
                            TagItemBehavior.Stored);
                        // The zone's stored serial code decides the detector kind.
                        SerialCode serial_code = new SerialCode(zone_variant.Value.ToString(), tagSerialLogic.Accessories);
                        // Continues when the serial validates or the stored value equals the
                        // all-zeros literal, and then tests category and group.
                        if (serial_code.Validate() || zone_variant.Value.ToString().Trim()=="00000000000")
                        {
                            // The snapshot entry is shown only when the serial reports the PIR
                            // camera category together with group 2.
                            if (serial_code.Category == PIR_CAMERA_CATEGORY && serial_code.Group == 2)
                            {
                                //show snapshot menu item.
                                SnapshotPirCameraToolStripMenuItem.Text = Resources.PIR_CAMERA_SNAPSHOT_TEXT;
                                SnapshotPirCameraToolStripMenuItem.Tag = root;
                                SnapshotPirCameraToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                //hide snapsh menu item.
                                SnapshotPirCameraToolStripMenuItem.Visible = false;
                            }
                        }
                    }
                    // The menu opens at the click position, relative to the detector.
                    contextMenuStripZoneBypassAndSnapshot.Show(root, new Point(e.X, e.Y));
                }
            }
        }
        /// <summary>
        /// OnCDI control double click
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            Control root = (Control)sender;
            int index = _assistant.IndexOfLink(root.Tag);
            if (index != Assistant.NoneIndex)
            {
                // Opens the detectors screen on this zone's label, with full-row selection and the
                // shared popup cell colors.
                String variant_name = VariantNames.Zone.GetLabel(index + 1);
                FireRequestScreenPopupEvent(typeof(DetectorsWindow), variant_name, false, true,
                    GUI.ScreenPopupCellBackColor,
                    GUI.ScreenPopupCellForeColor);
            }
        }
        /// <summary>
        /// generate CDI control by serial code
        /// </summary>
        ICDI GenerateControlBySerialNumber(String sn, int index)
        {
            // Returns null in these cases: the serial is not legal, the manager is missing,
            // validation fails, the manager returns no control, or an exception is logged.
            // GetCDIControl then falls back to a generic detector.
            ICDI result = null;
            try
            {
                if (SerialCode.Legality(sn) && (_cdi_manager != null))
                {
                    SerialCode serial_code = new SerialCode(sn, tagSerialLogic.Accessories);
                    if (serial_code.Validate())
                    {
                        // The manager supplies the detector for this serial. It is given the same
                        // appearance, Tag and event handlers as the generic fallback, so both
                        // kinds behave alike.
                        Control control = _cdi_manager.GetControl(sn, false);
                        if (control != null)
                        {
                            control.BackColor = Color.Transparent;
                            control.Dock = DockStyle.Fill;
                            ((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                            ((ICDI)control).BlinkColor = Color.Transparent;
                            ((ICDI)control).BlinkRate = 500;
                            ((ICDI)control).Blink = false;
                            control.Visible = true;
                            control.Tag = GetCDIID(index);
                            control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                            control.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                            result = (ICDI)control;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }
        /// <summary>
        /// get all exist CDI controls
        /// </summary>
        List<Control> GetCDIControls()
        {
            // Collects the first child of each non-empty container, in container order. Empty
            // containers add nothing, so the list can be shorter than _containers.
            List<Control> result = new List<Control>();
            foreach (Control container in _containers)
            {
                if (container.Controls.Count > 0)
                {
                    Control control = container.Controls[0];
                    result.Add(control);
                }
            }
            return result;
        }
        /// <summary>
        /// get CDI control
        /// </summary>
        Control GetCDIControl(object varient)
        {
            // Returns the first container's detector whose Tag equals the given key, such as a
            // ZCDID string, or null when none matches.
            Control result = null;
            foreach (Control container in _containers)
            {
                if (container.Controls.Count > 0)
                {
                    Control control = container.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        result = control;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// plug control on container return control
        /// </summary>
        Control GetCDIControl(VariantItem logic_item, int index)
        {
            // index is the one-based zone number: it names the detector Tag and selects
            // _containers[index - 1], so zone 1 uses the first container. A null item leaves the
            // serial empty.
            String sn = String.Empty;
            if (logic_item != null)
            {
                sn = (String)logic_item.Value;
            }
            ICDI cdi = GenerateControlBySerialNumber(sn, index);
            Control result = null;
            // When no manager control could be made for the serial, a generic detector set up like
            // manager controls is used instead.
            if (cdi == null)
            {
                // new
                TeldaNix.Configuration.Forms.Controls.Security.Default.Generic detector = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic();
                detector.BackColor = Color.Transparent;
                detector.Dock = DockStyle.Fill;
                detector.StatusColor = Color.FromArgb(224, 224, 224);
                detector.BlinkColor = Color.Transparent;
                detector.BlinkRate = 500;
                detector.Blink = false;
                detector.Visible = true;
                detector.Tag = GetCDIID(index);
                detector.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                detector.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                cdi = detector;
            }
            // A multi-technology type found for this zone is applied to the detector; None leaves
            // the detector's own setting.
            TagMultiDetectorType type = _assistant.GetMutiTechDetectorType(_bank, index, sn);
            if (type != TagMultiDetectorType.None)
            {
                cdi.MultiDetectorType = type;
            }
            Control cdi_control = (Control)cdi;
            Control container = _containers[index - 1];
            if (container.Controls.Count > 0)
            {
                Control control = container.Controls[0];
                // An existing control of the same type is reused and made visible, unless a
                // multi-technology type applies, in which case the new control replaces it.
                // Example: a zone whose serial again yields a generic detector keeps its current
                // generic control, and the newly built one is not used.
                if ((control.GetType().Equals(cdi_control.GetType()) &&
                    (type == TagMultiDetectorType.None)))
                {
                    // already exist the same type control, don't add same types control
                    control.Visible = true;
                    result = control;
                }
                else
                {
                    // The old detector is removed first, so the container holds a single control;
                    // GetCDIControls and GetCDIControl(object) read only Controls[0].
                    container.Controls.Remove(control);
                    container.Controls.Add(cdi_control);
                    result = cdi_control;
                }
            }
            else
            {
                container.Controls.Add(cdi_control);
                result = cdi_control;
            }
            // hide when container empty
            container.Visible = container.Controls.Count > 0;
            return result;
        }
        /// <summary>
        /// binding control when validating
        /// </summary>
        void OnControlValidating(object sender, CancelEventArgs e)
        {
            // Runs when a linked editable control is validated as focus leaves it.
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);
            // The value read back from the control is checked by the assistant before anything is
            // stored.
            bool valid = _assistant.ValidateValue(control, value);
            if (valid)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                // Cancelling keeps focus in the control until its input is valid.
                e.Cancel = true;
            }
            // The color is set in both cases, so the control shows the result of the last check.
            Validator.SetColor(control, valid);
        }
        #endregion

        #region IScreen Members
        /// <summary>
        /// screen identfier
        /// </summary>
        public Guid ScreenId
        {
            get
            {
                return _screen_id;
            }
        }
        /// <summary>
        /// is online binding mode
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                // This screen always reports online binding.
                return true;
            }
        }
        /// <summary>
        /// get items
        /// </summary>
        /// <param name="Direction">request direction</param>
        /// <returns>items</returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // The operation result is discarded; callers that need it use the overload with ref.
            tagOperationResult result = tagOperationResult.Success;
            return this.GetItems(Direction, ref result);
        }

        /// <summary>
        /// get variant items
        /// </summary>
        /// <param name="Direction">request direction</param>
        /// <param name="Result">operation result</param>
        /// <returns>result items</returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // This screen has no local-only items, so that direction yields null rather than an
            // empty list.
            if (Direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }
            List<VariantItem> items = null;
            // Receive requests every item, and any other direction requests normal items only.
            // Result is not changed and stays as the caller passed it.
            if (Direction == tagOperationDirection.Receive)
            {
                items = _assistant.GetItems(TagItemFilter.All, false);
            }
            else
            {
                items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            }
            return items;
        }

        /// <summary>
        /// get all exist troubles variant names
        /// </summary>
        List<string> GetTroublesVariantNames()
        {
            // Names are built in this order: system, zones, keyfobs, keypads, sirens, repeaters,
            // IO, GSM, IPC, door locks. This matches the order TroublesPopulate adds them.
            // Example: 32 zones, 8 keyfobs, 4 keypads, 2 sirens, 1 repeater and no door locks give
            // 1+32+8+4+2+1+3 = 51 names.
            List<string> result = new List<string>();
            result.Add(VariantNames.Status.System);
            // Device variant names are one-based, hence index + 1.
            for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
            {
                result.Add(VariantNames.Status.GetZone(index + 1));
            }
            for (int index = 0; index < _device.Panel.Quantities.KeyFOBs; index++)
            {
                result.Add(VariantNames.Status.GetKeyfob(index + 1));
            }
            for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
            {
                result.Add(VariantNames.Status.GetKeypad(index + 1));
            }
            for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
            {
                result.Add(VariantNames.Status.GetSiren(index + 1));
            }
            for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
            {
                result.Add(VariantNames.Status.GetRepeater(index + 1));
            }
            result.Add(VariantNames.Status.IO);
            result.Add(VariantNames.Status.GSM);
            result.Add(VariantNames.Status.IPC);
            for (int index = 0; index < _device.Panel.Quantities.DoorLock; index++)
            {
                result.Add(VariantNames.Status.GetDoorLock(index + 1));
            }
            return result;
        }

        /// <summary>
        /// trouble status poulate
        /// </summary>
        void TroublesPopulate(BankStorage Bank)
        {
            // trouble
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));
            // Each device's status goes in with the default behavior, while its label goes in as a
            // Stored item alongside it.
            for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetZone(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            for (int index = 0; index < _device.Panel.Quantities.KeyFOBs; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeyfob(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypad(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetSiren(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetRepeater(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.IO));
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GSM));
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.IPC));
            for (int index = 0; index < _device.Panel.Quantities.DoorLock; index++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetDoorLock(index + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetLabel(index + 1)), TagItemBehavior.Stored);
            }
            // Runs after every trouble item is in the assistant's bank.
            this.SetTroublesOnly();
        }

        /// <summary>
        /// When a device is set, fills the screen from the given bank; in every case it returns the
        /// registration generated for this screen. Bank is kept in _bank for later lookups such as
        /// the multi-detector type in GetCDIControl.
        /// </summary>
        private Registration bank_populate(BankStorage Bank, bool need_save)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            if (_device != null)
            {
                _bank = Bank;
                // partition status
                this.glacialListViewPartitions.Items.Clear();
                // Partition rows are rebuilt from scratch, and the list was cleared first so
                // repeated population does not duplicate rows.
                for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
                {
                    // The label is added to the assistant's bank and read back from there, so the
                    // name cell links to that copy; the status comes straight from Bank.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(index + 1), TagItemBehavior.Stored));
                    GLVItem item = new GLVItem();
                    GLVSubItem sub_index = new GLVSubItem(converter.ToString(index + 1));
                    // The literal lead and column numbers must equal the constants Linkage tests,
                    // or Linkage returns null for that cell.
                    GLVSubItem sub_name = (GLVSubItem)this.Linkage(
                        1,
                        index, 1, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(index + 1), TagItemBehavior.Stored));
                    GLVSubItem sub_status = (GLVSubItem)this.Linkage(
                        1,
                        index, 2, Bank.GetItem(VariantNames.Status.GetPartition(index + 1)));
                    item.SubItems.Add(sub_index);
                    item.SubItems.Add(sub_name);
                    item.SubItems.Add(sub_status);
                    this.glacialListViewPartitions.Items.Add(item);

                    // This trouble-column call comes after Items.Add because SetTroubleStatus
                    // indexes the row just added.
                    this.Linkage(
                        1,
                        index, -1, Bank.GetItem(VariantNames.Status.GetPartition(index + 1)));
                }
                // zone status
                for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
                {
                    // Label, partition and serial items are registered for every panel zone before
                    // any detector is placed.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
                }
                // Expander zones continue the numbering after the panel zones. With 32 zones and 8
                // expanders, indices 32 to 39 become zones 33 to 40.
                int i = _device.Panel.Quantities.Zones;
                for (int index = i; index < (i + _device.Panel.Quantities.Expanders); index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
                }
                for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
                {
                    // Each zone first gets its detector in its container, and then its status is
                    // linked to that detector.
                    Control cdi = this.GetCDIControl(
                        Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
                    this.Linkage(cdi, Bank.GetItem(VariantNames.Status.GetZone(index + 1)));
                }
                // The device clock label is bound to the clock status item.
                this.Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart), TagItemBehavior.Stored);
                for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
                {
                    // Beep, label and serial items are registered for each keypad the panel
                    // reports.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(index + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
                }
                // Exactly three beep checkboxes are linked, for keypads 1 to 3, whatever the
                // keypad count.
                Linkage(checkBoxKeypadExEn01, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(1)));
                Linkage(checkBoxKeypadExEn02, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(2)));
                Linkage(checkBoxKeypadExEn03, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(3)));
                i = _device.Panel.Quantities.Zones;
                for (int index = i; index < (i + _device.Panel.Quantities.Expanders); index++)
                {
                    // Expander detectors go into the containers after the panel zones; for
                    // example, zone 33 uses _containers[32].
                    Control cdi = this.GetCDIControl(
                        Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
                    this.Linkage(cdi,
                        Bank.GetItem(VariantNames.Status.GetZone(index + 1)));
                }
                // uo
                this.glacialListViewOutputsStatus.Items.Clear();
                // Wired and X10 outputs share one sequence of rows: 4 wired and 16 X10 outputs
                // give rows numbered 1 to 20.
                for (int index = 0;
                    index < (_device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs);
                    index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.UO.GetLabel(index + 1)), TagItemBehavior.Stored);
                    GLVItem item = new GLVItem();
                    GLVSubItem subindex = new GLVSubItem(converter.ToString(index + 1));
                    GLVSubItem subname = (GLVSubItem)this.Linkage(
                        3,
                        index, 1, _assistant.Bank.GetItem(VariantNames.UO.GetLabel(index + 1), TagItemBehavior.Stored));
                    GLVSubItem substatus = (GLVSubItem)this.Linkage(
                        3,
                     index, 2, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
                    item.SubItems.Add(subindex);
                    item.SubItems.Add(subname);
                    item.SubItems.Add(substatus);
                    this.glacialListViewOutputsStatus.Items.Add(item);
                    // As with partitions, the trouble-column call follows Items.Add so the row
                    // exists.
                    this.Linkage(
                        3,
                        index, -1, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
                }
                // door
                for (int index = 0; index < _device.Panel.Quantities.DoorLock; index++)
                {
                    int door = index + 1;
                    // Door lock serial, label and partition items are kept as Stored items,
                    // numbered from 1.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetSerialCode(door)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetLabel(door)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetPartition(door)), TagItemBehavior.Stored);
                }
                // Button text is refreshed before the trouble items are populated and filtered.
                this.UpdateBtnText();
                this.TroublesPopulate(Bank);
            }
            // The registration is generated even when no device is set and nothing was populated.
            return _assistant.GenerateRegistration(this.ScreenId, this.Hidden);
        }
        #endregion
    }
}
