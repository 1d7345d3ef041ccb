/*
 * Builds the status window's trouble tree one unit type at a time and drives the system trouble
 * indicator. Below a panel version threshold, the indicator comes from whether any trouble was
 * added to the tree; at or above it, the indicator comes from the Trouble flag of each partition's
 * status. Variant items are linked to form controls and to list cells: lead 1 is partitions and
 * lead 3 is UO rows, and the row's context-menu entries are kept in step with the selected row.
 * Each zone gets a CDI control built from its serial number, hosted as the first child of its
 * container and wired for bypass and detector popups. The file also implements IScreen item
 * retrieval and collects the status variant names of every allocated accessory and fitted module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

using TeldaNix.Configuration.Common;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Authorization;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

using TeldaNix.Configuration.Engine;


using TeldaNix.Configuration.BaseClass;

using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;

using CDICommonLib;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using DetectorsWindow = WiCommPro.DetectorsWindow;

namespace LightSys
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Rebuilds the trouble tree one unit type at a time. Each Set...TroublesOnly call fills
        /// the shared sub-item list troubleSubItems or node list troubleNodes. Only the list handed
        /// to AddTroubleToView is cleared afterwards. The flag anyTroubleAdded accumulates across all
        /// calls through ref.
        /// </summary>
        void SetTroublesOnly()
        {
            ClearTreeTroubles();
            List<GTLTreeNode> troubleNodes = new List<GTLTreeNode>();
            List<GTLSubItem> troubleSubItems = new List<GTLSubItem>();
            bool anyTroubleAdded = false;
            // System, output, GSM, COB, LRT and IP troubles are handed to the view as sub-items;
            // every other unit type is handed over as tree nodes.
            SetSystemTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_SYSTEM_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetDetectorsTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_DETECTOR_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetKeyFobTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_KEYFOB_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetKeypadTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_KEYPAD_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetSirenTroublesOnly (ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_SIREN_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetOutputTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_IO_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetGSMTroublesOnly (ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_GSM_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetCobTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_COB_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetLRTModuleTroublesOnly (ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_LRT_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetIPTroublesOnly (ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleSubItems, LightSys.Properties.Resources.UNIT_IP_TEXT, ref anyTroubleAdded);
            troubleSubItems.Clear();
            SetVoiceModuleTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_VOICE_MODULE_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetZoneExpanderTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_ZONE_EXPANDER_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetBusExpanderTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_BUS_EXPANDER_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetOutputExpanderTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_OUTPUT_EXPANDER_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetPowerSupplyTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_POWER_SUPPLY_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetWirelessModuleTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_WIRELESS_MODULE_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            SetKeyReaderTroublesOnly(ref troubleSubItems, ref troubleNodes);
            AddTroubleToView(troubleNodes, LightSys.Properties.Resources.UNIT_KEY_READER_TEXT, ref anyTroubleAdded);
            troubleNodes.Clear();
            // At or above this version the indicator is not driven from here; SetTroubleStatus
            // recomputes it from partition status through
            // UpdateStatusTroubleLedIconFromPanelVer519.
            if (_deviceVer < Lighsys5PartitionTroubel)
            {
                _device.FireSystemStatusTroublesChanged(anyTroubleAdded);
            }
        }
        
        /// <summary>
        /// Walks partitions 1 to Quantities.Partitions and stops at the first one whose parsed
        /// status has Trouble set. It then fires the system-trouble event with the result.
        /// Exceptions are logged, and in that case no event is fired.
        /// </summary>
        void UpdateStatusTroubleLedIconFromPanelVer519()
        {
            try
            {
                bool has_zone = false;
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                {
                    // The null check sits inside the loop. With zero partitions the loop body
                    // never runs, so false is fired even when _bank is null. With at least one
                    // partition and a null bank, the method returns without firing.
                    if (_bank == null){return;}
                    // Partition variant names are 1-based, so loop index 0 reads partition 1 and
                    // index 3 reads partition 4.
                    VariantItem item = _bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                    // A partition with no status item in the bank is skipped and counts as having
                    // no trouble.
                    if (item != null)
                    {
                        if (this.GetPartitionStatus(item).Trouble)
                        {
                            has_zone = true;
                            break;
                        }
                    }
                }
                // Fires false when no partition is flagged or when there are no partitions.
                _device.FireSystemStatusTroublesChanged(has_zone);
            }
            catch (Exception Ex){ _ralnotixLoggingClass.ApplLog.Error(Ex, FunctionName(MethodInfo.GetCurrentMethod().Name));}
        }
        /// <summary>
        /// Row-level update reached from Linkage with column -1. It parses the item's value string
        /// into status args and stores them in the row's Tag. If that row is the selected one, it
        /// refreshes the matching context-menu entry, then colours the row by whether the unit
        /// exists. Leads other than 1 and 3 do nothing.
        /// </summary>
        void SetTroubleStatus(int lead, int row, VariantItem item)
        {
            if (lead == 1) //partition
            {
                GLListView glview = (GLListView)GetGlacialViewByLead(lead);
                if (glview != null)
                {
                    // Indexes Items directly, so row must be a valid position in the list.
                    GLVItem i = glview.Items[row];
                    StatusPartitionArgs e = new StatusPartitionArgs((string)item.Value);
                    // The parsed args stay on the row so later code can read the status without
                    // parsing the value again.
                    i.Tag = e;
                    GLVItem _item = null;
                    // Only the first selected item is considered when deciding whether the menu
                    // must follow this update.
                    if (glview.SelectedItems.Count > 0)
                        _item = glview.SelectedItems[0];
                    if (_item != null)
                    {
                        // The menu is rewritten only when the updated row is the selected one, so
                        // it always describes the row the user has chosen.
                        if (glview.Items.IndexOf(_item) == row)
                        {
                            // An armed or home-stay partition offers Disarm, gated by the user's
                            // Disarm right; any other state offers Arm, gated by the Arm right.
                            if (e.Armed || e.HomeStay)
                            {
                                toolStripMenuItemPartitionArmDisarm.Text = Properties.Resources.DISARM_TEXT;
                                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                            }
                            else
                            {
                                toolStripMenuItemPartitionArmDisarm.Text = Properties.Resources.ARM_TEXT;
                                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                            }
                        }
                    }
                    // Rows whose status says the partition does not exist get the read-only
                    // colour, so they look disabled.
                    ChangeListItemBackColor(lead, row, e.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }

                // On newer panels every partition row update re-derives the indicator across all
                // partitions, not just this row.
                if (_deviceVer >= Lighsys5PartitionTroubel)
                {
                     UpdateStatusTroubleLedIconFromPanelVer519();
                     return;
                }
            }
            else if (lead == 3)//uo
            {
                GLListView glview = (GLListView)GetGlacialViewByLead(lead);
                if (glview != null)
                {
                    GLVItem i = glview.Items[row];
                    StatusUOArgs e = new StatusUOArgs((string)item.Value);
                    i.Tag = e;
                    GLVItem _item = null;
                    if (glview.SelectedItems.Count > 0)
                        _item = glview.SelectedItems[0];

                    // Both conditions must hold: a selection exists and it is this row.
                    if(_item != null)
                    if (glview.Items.IndexOf(_item) == row)
                    {
                        // Only one of the two UO menu entries is written per call: Active when the
                        // output is active, Deactive otherwise. The other entry keeps whatever
                        // text and enabled state it had before.
                        if (e.Active)
                        {
                            toolStripMenuItemUOActive.Text = Properties.Resources.ACTIVE_TEXT;
                            toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
                        }
                        else
                        {
                            toolStripMenuItemUODeactive.Text = Properties.Resources.DEACTIVE_TEXT;
                            toolStripMenuItemUODeactive.Enabled = _access_rights.User.UO;
                        }
                    }
                    // As with partitions, a UO that does not exist is shown in the read-only
                    // colour.
                    ChangeListItemBackColor(lead, row, e.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            }


        }
        /// <summary>
        /// Binds one form control to a variant item. CDI controls get their zone status applied and
        /// are linked through their Tag. Other controls get their range from the item's command,
        /// get their value loaded and are hooked for validation before being linked. Exceptions are
        /// logged and swallowed.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            try
            {
                if (item == null)
                {
                    // With a null item a CDI control is hidden and binding stops. Any other
                    // control is marked invalid, and execution then continues into the branch
                    // below with the null item.
                    if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI))) { control.Visible = false; return; }
                    Validator.SetColor(control, false);
                }
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                {
                    SetZoneStatus((CDICommonLib.ICDI)control, item);
                    // CDI controls are linked by their Tag, the ZCDID identifier set when the
                    // control was created, rather than by the control itself.
                    _assistant.Linkage(control.Tag, item);
                }
                else
                {
                    Command c = _assistant.GetCommand(item);
                    Collector.SetControlRange(control, c);
                    // If the value cannot be loaded into the control, it is marked invalid instead
                    // of being coloured by the assistant.
                    if (Collector.SetControlValue(control, item)) _assistant.SetColor(control, item);
                    else Validator.SetColor(control, false);
                    control.CausesValidation = true;
                    // The handler is removed before it is added, so linking the same control again
                    // never attaches it twice. Removing a handler that is not attached has no
                    // effect.
                    control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
                    control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
                    _assistant.Linkage(control, item);
                }
                // Tooltips are set only for CDI controls, after the zone status has been applied.
                if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI))) SetDetectorTootTip(control, item);
            }
            catch (Exception Ex) { _ralnotixLoggingClass.ApplLog.Error(Ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }
        /// <summary>
        /// Produces the cell for a partition (lead 1) or UO (lead 3) list. Column 1 shows the raw
        /// value, column 2 shows the formatted status, and column -1 triggers the row-level update
        /// and returns null. Any other column yields an empty sub-item.
        /// </summary>
        object Linkage(int lead, int row, int column, VariantItem item)
        {
            object Instance = null;
            try
            {
                if (lead == 1)//partition
                {
                    GLVSubItem sub_item = new GLVSubItem();
                    if (item != null)
                    {
                        switch (column)
                        {
                            case 1: sub_item.Text = (string)item.Value; break;
                            case 2: SetPartitionStatusText(sub_item, item); break;
                            // The sub-item is nulled here, so the assistant's SetColor below
                            // receives null for the row-level case.
                            case -1: sub_item = null; SetTroubleStatus(lead, row, item); break;
                        }
                        Instance = sub_item;
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, sub_item, item);
                    }
                    else
                        Validator.SetColor(sub_item, false);
                }
                else if (lead == 3)//uo
                {
                    GLVSubItem sub_item = new GLVSubItem();
                    if (item != null)
                    {
                        switch (column)
                        {
                            case 1: sub_item.Text = (string)item.Value; break;
                            case 2: SetUOStatusText(sub_item, item); break;
                            case -1: sub_item = null; SetTroubleStatus(lead, row, item); break;
                        }
                        Instance = sub_item;
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, sub_item, item);
                    }
                    else
                        Validator.SetColor(sub_item, false);
                }
            }
            catch (Exception Ex) { _ralnotixLoggingClass.ApplLog.Error(Ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
            // Null is returned for a null item, for column -1, for an unknown lead, or after a
            // logged exception.
            return Instance;
        }
        /// <summary>
        /// Raises RequestScreenPopup only when a handler is attached. The target screen is
        /// identified by its type's full name, and the variant is wrapped in a one-element list.
        /// </summary>
        void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            string s = screen_type.FullName;
            if (RequestScreenPopup != null)
            {
                List<string> v = new List<string>();
                v.Add(variant_name);
                RequestScreenPopup(this, new RequestScreenPopupArgs(s, v, popup_only, select_full_row, backcolor, forecolor));
            }
        }
        /// <summary>
        /// Shorthand that opens a popup with both popup_only and select_full_row off.
        /// </summary>
        void FireRequestScreenPopupEvent(Type screen_type, string variant_name, Color backcolor, Color forecolor)
        {
            this.FireRequestScreenPopupEvent(screen_type, variant_name, false, false, backcolor, forecolor);
        }
        /// <summary>
        /// Builds the Tag used to identify a zone's CDI control; index 3 gives "ZCDID3".
        /// GetCDIControl(object) looks controls up by this same value.
        /// </summary>
        string GetCDIID(int index)
        {
            return string.Format("ZCDID{0}", index);
        }
        /// <summary>
        /// Right-click handler for CDI controls. The control's Tag resolves to a logic item whose
        /// command Offset is 1-based: Offset 5 gives i = 4, which reads the status of zone 5.
        /// </summary>
        void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            VariantItem logic_item = _assistant.GetItem(control.Tag);
            Command cmd = _assistant.GetCommand(logic_item);
            int i = cmd.Offset - 1;
            // Offsets beyond the panel's zone count are ignored.
            if (i < _device.Panel.Quantities.Zones)
            {
                if (e.Button == MouseButtons.Right)
                {
                    VariantItem item = _assistant.GetItem(VariantNames.Status.GetZone(i + 1));
                    if (item == null) return;
                    StatusZoneArgs args = new StatusZoneArgs((string)item.Value);
                    // The menu offers unbypass when the zone is already bypassed and bypass
                    // otherwise. It is enabled only with the user's Bypass right.
                    this.bypassToolStripMenuItem.Text = args.Bypass ? Properties.Resources.MTNU_UNBYPASS_TEXT : Properties.Resources.MENU_BYPASS_TEXT;
                    this.bypassToolStripMenuItem.Enabled = _access_rights.User.Bypass;
                    // The menu item carries the clicked control, so its handler can tell which
                    // zone to act on.
                    this.bypassToolStripMenuItem.Tag = control;
                    this.contextMenuStripZoneBypass.Show(control, new Point(e.X, e.Y));
                }
            }
        }
        /// <summary>
        /// Double-clicking a zone's CDI control asks for a DetectorsWindow popup on that zone's
        /// label variant, with the full row selected. The same Offset-to-zone mapping and
        /// zone-count check as the right-click handler apply.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            VariantItem logic_item = _assistant.GetItem(control.Tag);
            Command cmd = _assistant.GetCommand(logic_item);
            int i = cmd.Offset - 1;
            if (i < _device.Panel.Quantities.Zones)
            {
                string s = VariantNames.Zone.GetLabel(i + 1);
                this.FireRequestScreenPopupEvent(typeof(DetectorsWindow), s, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
        }
        /// <summary>
        /// Returns a styled, wired CDI control for a serial number. It does so only when the serial
        /// passes the legality check, a CDI manager exists, the serial validates as an accessory
        /// and the manager supplies a control. Otherwise, or after a logged exception, it returns
        /// null.
        /// </summary>
        ICDI GenerateControlBySerialNumber(string sn, int index)
        {
            ICDI control = null;
            try
            {
                if (SerialCode.Legality(sn))
                {
                    if (_cdi_manager != null)
                    {
                        SerialCode sc = new SerialCode(sn, tagSerialLogic.Accessories);
                        if (sc.Validate())
                        {
                            Control ctl = _cdi_manager.GetControl(sn, false);
                            if (ctl != null)
                            {
                                // These settings match the Generic fallback in GetCDIControl, so
                                // manager-supplied and generic controls look and behave alike.
                                ctl.BackColor = Color.Transparent;
                                ctl.Dock = DockStyle.Fill;
                                ((ICDI)ctl).StatusColor = Color.FromArgb(224, 224, 224);
                                ((ICDI)ctl).BlinkColor = Color.Transparent;
                                ((ICDI)ctl).BlinkRate = 500;
                                ((ICDI)ctl).Blink = false;
                                ctl.Visible = true;
                                // The index-based Tag ties this control to its zone for the click
                                // handlers and for lookup.
                                ctl.Tag = GetCDIID(index);
                                ctl.DoubleClick += new EventHandler(this.OnCDIControlDoubleClick);
                                ctl.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);
                                control = (ICDI)ctl;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex) { _ralnotixLoggingClass.ApplLog.Error(Ex, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
            return control;
        }
        /// <summary>
        /// Collects the first child of each container and skips containers with no children.
        /// </summary>
        List<Control> GetCDIControls()
        {
            List<Control> list = new List<Control>();
            foreach (Control item in _containers)
            {
                if (item.Controls.Count > 0)
                {
                    Control control = item.Controls[0];
                    list.Add(control);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns the first hosted control whose Tag equals the given value, or null if none
        /// matches. Every hosted first child must have a non-null Tag for the Equals call.
        /// </summary>
        Control GetCDIControl(object varient)
        {
            Control cdi = null;
            foreach (Control item in _containers)
            {
                if (item.Controls.Count > 0)
                {
                    Control control = item.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        cdi = control;
                        break;
                    }
                }
            }
            return cdi;
        }
        /// <summary>
        /// Places the CDI control for the zone at 1-based index in _containers and returns the
        /// control that ends up in use. A null item is treated as an empty serial number.
        /// </summary>
        Control GetCDIControl(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }
            ICDI cdi = GenerateControlBySerialNumber(sn, index);
            Control ret_control = null;
            // When no control could be generated and the serial equals this literal, any control
            // already in the container is removed and null is returned.
            if (cdi == null && sn == "00000000000")
            {
                // The range check means an out-of-range index leaves every container untouched on
                // this path.
                if (index >= 1 && index <= _containers.Count)
                {
                    Control container = _containers[index - 1];
                    if (container != null)
                    {
                        if (container.Controls.Count > 0)
                        {
                            Control control = container.Controls[0];
                            if (control != null)
                            {
                                container.Controls.Remove(control);
                            }
                        }
                    }
                }
                return ret_control;
            }
            // Any serial that did not yield a manager control, including the empty one from a null
            // item, gets a Generic control with the same styling and handlers.
            if (cdi == null)
            {
                Generic ctl = new Generic();
                ctl.BackColor = Color.Transparent;
                ctl.Dock = DockStyle.Fill;
                ctl.StatusColor = Color.FromArgb(224, 224, 224);
                ctl.BlinkColor = Color.Transparent;
                ctl.BlinkRate = 500;
                ctl.Blink = false;
                ctl.Visible = true;
                ctl.Tag = GetCDIID(index);
                ctl.DoubleClick += new EventHandler(this.OnCDIControlDoubleClick);
                ctl.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);
                cdi = ctl;
            }
            Control new_control = (Control)cdi;
            Control old_container = _containers[index - 1];
            if (old_container.Controls.Count > 0)
            {
                Control old_control = old_container.Controls[0];
                // If the hosted control already has the same type, it is reused and made visible;
                // the newly built control is not added.
                if (old_control.GetType() == new_control.GetType())
                {
                    old_control.Visible = true;
                    ret_control = old_control;
                }
                else
                {
                    old_container.Controls.Remove(old_control);
                    // On a type change the old control is always removed, but the new one is added
                    // only when the serial differs from the literal. It is still returned either
                    // way.
                    if (sn != "00000000000")
                    {
                        old_container.Controls.Add(new_control);
                    }
                    ret_control = new_control;
                    // Refresh redraws the container after its child was swapped.
                    old_container.Refresh();
                }
            }
            else
            {
                // An empty container simply receives the new control.
                old_container.Controls.Add(new_control);
                ret_control = new_control;
            }
            return ret_control;
        }
        /// <summary>
        /// Validating handler attached by Linkage. It reads the control's value and, if the
        /// assistant accepts it, writes it back through the assistant. A rejected value cancels the
        /// event, which in WinForms keeps focus on the control. The colour reflects the outcome in
        /// both cases.
        /// </summary>
        void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = ((Control)sender);
            object value = Collector.GetControlValue(control);
            bool valid = _assistant.ValidateValue(control, value);
            if (valid) _assistant.SetValue(control, value);
            else e.Cancel = true;
            Validator.SetColor(control, valid);
        }
        #region *** Impelemented Members in IScreen ***
        public Guid ScreenId
        {
            get { return _screen_id; }
        }
        public bool OnlineBinding
        {
            // This screen always reports online binding.
            get { return true; }
        }
        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult Result = 0;
            return this.GetItems(Direction, ref Result);
        }
        /// <summary>
        /// Print yields null, Capture yields only normal items, and every other direction yields
        /// all items. Result is never changed here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.Print) return null;
            List<VariantItem> list = null;
            if (Direction == tagOperationDirection.Capture)
            {
                list = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            }
            else
            {
                list = _assistant.GetItems(TagItemFilter.All, false);
            }
            return list;
        }
        #endregion
        /// <summary>
        /// Lists the status variant names to read for troubles: the system status first, then
        /// per-index statuses for each allocated zone, key fob, keypad and siren. After those come
        /// single modules whose type is set, then outputs, expanders, power supplies, wireless
        /// modules and key readers. Each Bank item read here must be present, since its Value is
        /// dereferenced.
        /// </summary>
        List<string> GetTroublesVariantNames(BankStorage Bank)
        {
            List<string> list = new List<string>();
            list.Add(VariantNames.Status.System);
            AllocationAccessory alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.Zone.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                // Allocation positions are 0-based and status names 1-based; if positions 0 and 2
                // are allocated, statuses for zones 1 and 3 are added.
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetZone(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.KeyFOB.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetKeyfob(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.Keypad.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetKeypad(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.Sounders.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetSiren(i + 1));
            }
            // A module is listed only when its type value is non-null and, once trimmed, is not
            // "NONE"; " NONE " is therefore excluded as well.
            if (Bank.GetItem(VariantNames.GSM.GetType).Value != null && ((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE") list.Add(VariantNames.Status.GSM);
            if (Bank.GetItem(VariantNames.COB.GetType).Value != null && ((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE") list.Add(VariantNames.Status.COB);
            if (Bank.GetItem(VariantNames.IP.GetType).Value != null && ((string)Bank.GetItem(VariantNames.IP.GetType).Value).Trim() != "NONE") list.Add(VariantNames.Status.IPC);
            if (Bank.GetItem(VariantNames.MAT.LrtType).Value != null && ((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE") list.Add(VariantNames.Status.MAT);
            if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null && ((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE") list.Add(VariantNames.Status.GetVoiceModule);
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.Output.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetOutput(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.ZoneExpander.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetZoneExpander(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.BusExpander.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetBusExpander(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.OutputExpender.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetOutputExpander(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.PowerSupply.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetPowerSupply(i + 1));
            }
            alloc = new AllocationAccessory();
            // Wireless module allocation is read from the Receiver variant, and key reader
            // allocation below from the ProximityReader variant.
            alloc.Value = (string)Bank.GetItem(VariantNames.Receiver.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetWirelessModule(i + 1));
            }
            alloc = new AllocationAccessory();
            alloc.Value = (string)Bank.GetItem(VariantNames.ProximityReader.Allocated).Value;
            for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
            {
                if (alloc.IsExists(i)) list.Add(VariantNames.Status.GetKeyReader(i + 1));
            }
            return list;
        }
    }
}
