/*
 * Builds and refreshes the status screen's bound views from a BankStorage. bank_populate copies
 * partition, zone, keypad, output and trouble items into the assistant's bank, fills the partition
 * and output list views through Linkage, and places one detector control per zone into
 * _containers. A detector control comes from the CDI manager when the zone's serial code
 * validates, and from a generic default control otherwise; each one is tagged with its zone ID and
 * wired for double-click and right-click. Double-click raises RequestScreenPopup for the detectors
 * screen, and right-click opens the bypass and snapshot menu. GetItems hands the assistant's items
 * to the IScreen caller, filtered by transfer direction.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Engine;

using Agility.Properties;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using Resources = Agility.Properties.Resources;

namespace Agility
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        #region Linkage

        /// <summary>
        /// Builds one list-view sub-item for a partition or output row. Column 1 shows the item
        /// value as the name, column 2 shows formatted status text, and column -1 records trouble
        /// status and returns null. Any lead other than LEAD_PARTITION or LEAD_UO returns null
        /// without touching the assistant.
        /// </summary>
        private object Linkage(int lead, int row, int column, VariantItem item)
        {
            // Stays null on every path except a non-null item under a known lead with a column
            // other than -1, so callers casting the result must accept null.
            object obj = null;

            try
            {
                // Both cases follow the same steps; only the status formatter differs between
                // SetPartitionStatusText and SetUOStatusText.
                switch (lead)
                {
                    case LEAD_PARTITION:
                        // A fresh sub-item is created on every call, so each row and column gets
                        // its own instance.
                        GlacialComponents.Controls.GlacialListView.GLVSubItem subLink = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                        // For a column other than 1, 2 or -1, the sub-item is still returned and
                        // passed to the assistant, but with no text set.
                        if (item != null)
                        {
                            switch (column)
                            {
                                case 1:
                                    subLink.Text = (string)item.Value;
                                    break;
                                case 2:
                                    SetPartitionStatusText(subLink, item);
                                    break;
                                // Column -1 is the pass bank_populate makes after adding each row.
                                // The null sub-item tells the assistant there is no cell to color.
                                case -1:
                                    subLink = null;
                                    SetTroubleStatus(lead, row, item);
                                    break;
                            }
                            // obj is assigned before the assistant calls, so if one of them
                            // throws, the catch below still returns this sub-item.
                            obj = subLink;
                            // The assistant is told about the row and column after the text is
                            // set, so SetColor sees the final cell content.
                            _assistant.Linkage(lead, row, column, item);
                            _assistant.SetColor(lead, column, subLink, item);
                        }
                        else
                        {
                            // A missing bank item marks the unused sub-item as invalid, and null
                            // is returned because obj was never assigned.
                            Validator.SetColor(subLink, false);
                        }
                        break;
                    case LEAD_UO:
                        GlacialComponents.Controls.GlacialListView.GLVSubItem subLink2 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                        if (item != null)
                        {
                            switch (column)
                            {
                                case 1:
                                    subLink2.Text = (string)item.Value;
                                    break;
                                case 2:
                                    SetUOStatusText(subLink2, item);
                                    break;
                                case -1:
                                    subLink2 = null;
                                    SetTroubleStatus(lead, row, item);
                                    break;
                            }
                            obj = subLink2;
                            _assistant.Linkage(lead, row, column, item);
                            _assistant.SetColor(lead, column, subLink2, item);
                        }
                        else
                        {
                            Validator.SetColor(subLink2, false);
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and not rethrown, so a failed binding yields null and the
                // screen keeps loading.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return obj;
        }

        #endregion

        #region CDI Support

        /// <summary>
        /// Raises RequestScreenPopup so a host can open screen_type filtered to a single variant
        /// name. With no subscribers nothing happens.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            // Dereferences screen_type before the subscriber check, so a null type throws even
            // when nobody listens.
            string screen_type_name = screen_type.FullName;

            if (RequestScreenPopup != null)
            {
                // The popup args take a list of filter names; here it always holds exactly
                // variant_name.
                List<string> filter_variants = new List<string>();
                filter_variants.Add(variant_name);

                RequestScreenPopup(this, new RequestScreenPopupArgs(screen_type_name, filter_variants, popup_only, select_full_row, backcolor, forecolor));
            }
        }
        /// <summary>
        /// Convenience overload that passes false for both popup_only and select_full_row.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, Color backcolor, Color forecolor)
        {
            FireRequestScreenPopupEvent(screen_type, variant_name, false, false, backcolor, forecolor);
        }

        /// <summary>
        /// Produces the tag that identifies a detector control by zone number. For example, index 3
        /// gives "ZCDID3". GetCDIControl(object) matches on this value.
        /// </summary>
        private string GetCDIID(int index)
        {
            return string.Format("ZCDID{0}", index);
        }

        /// <summary>
        /// Right-click handler for detector controls. It prepares the bypass item from the zone's
        /// current status, hides or shows the PIR snapshot item from the zone's serial code, and
        /// then opens the context menu at the cursor.
        /// </summary>
        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control owner = (Control)sender;

            // The tag set by GetCDIID is mapped back to an index. Controls the assistant does not
            // know give NoneIndex and are ignored.
            int index = _assistant.IndexOfLink(owner.Tag);

            if ((index != Assistant.NoneIndex) && (e.Button == MouseButtons.Right))
            {
                // Zone variants are numbered from one, so index + 1 selects the status item. The
                // status text is parsed to read the bypass flag.
                StatusZoneArgs zone_status = new StatusZoneArgs((string)_assistant.GetItem(VariantNames.Status.GetZone(index + 1)).Value);


                // The menu text toggles with the current state: a bypassed zone offers the
                // unbypass text.
                bypassToolStripMenuItem.Text = zone_status.Bypass ? Resources.MTNU_UNBYPASS_TEXT : Resources.MENU_BYPASS_TEXT;
                // The item can be clicked only when the current user holds the bypass right.
                bypassToolStripMenuItem.Enabled = _access_rights.User.Bypass;
                // The owner control is kept in Tag so the menu click handler knows which zone was
                // chosen.
                bypassToolStripMenuItem.Tag = owner;
                               
                // The snapshot item starts hidden on every open; the PIR camera branch below shows it.
                SnapshotPirCameraToolStripMenuItem.Visible =  false;


                // The serial-code lookup runs only while index + 1 is below the panel's zone
                // count. With 32 zones, index 30 qualifies but index 31 does not, so the snapshot
                // item stays hidden there.
                if (_device.Panel.Quantities.Zones > (index + 1))
                {

                    // The serial code comes from the assistant's own bank, which bank_populate
                    // fills, not from _bank.
                    VariantItem zone = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1));
                    
                    SerialCode sc = new SerialCode(zone.Value.ToString(), tagSerialLogic.Accessories);

                    // The category check runs when the code validates or when its trimmed text
                    // equals the literal compared here. Any other code leaves the snapshot item
                    // hidden.
                    if (sc.Validate()
                        || zone.Value.ToString().Trim() ==  "00000000000")
                    {
                        // The snapshot item is shown only when the category equals
                        // PIR_CAMERA_CATEGORY and the group equals 2.
                        if (sc.Category == PIR_CAMERA_CATEGORY && sc.Group == 2) //PIR Camera
                        {
                            SnapshotPirCameraToolStripMenuItem.Text = Resources.PIR_CAMERA_SNAPSHOT_TEXT;
                            SnapshotPirCameraToolStripMenuItem.Tag = owner;
                            SnapshotPirCameraToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            SnapshotPirCameraToolStripMenuItem.Visible = false;
                        }
                    }
                }

                // The menu opens at the mouse position relative to the clicked control.
                contextMenuStripZoneBypassAndSnapshot.Show(owner, new Point(e.X, e.Y));

            }
        }

        /// <summary>
        /// Double-clicking a detector asks the host to open the detectors screen, filtered to that
        /// zone's label, with full-row selection and the GUI popup cell colors.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            Control owner = (Control)sender;

            int index = _assistant.IndexOfLink(owner.Tag);

            if (index != Assistant.NoneIndex)
            {
                FireRequestScreenPopupEvent(typeof(DetectorsWindow), VariantNames.Zone.GetLabel(index + 1), false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
        }

        /// <summary>
        /// Asks the CDI manager for a control matching a serial number and configures it as an idle
        /// detector tile. Returns null when the serial is illegal, the manager is absent, the code
        /// fails validation, the manager returns no control, or an exception is logged.
        /// </summary>
        private CDICommonLib.ICDI GenerateControlBySerialNumber(string sn, int index)
        {
            CDICommonLib.ICDI instance = null;

            try
            {
                // Legality is checked before a SerialCode is built, and _cdi_manager must exist,
                // so both must pass before any control is requested.
                if (SerialCode.Legality(sn) && _cdi_manager != null)
                {
                    SerialCode code = new SerialCode(sn, TeldaNix.Configuration.Services.Parsers.tagSerialLogic.Accessories);
                    if (code.Validate())
                    {
                        // The control is cast to ICDI below, so the manager must return controls
                        // that implement it.
                        Control control = _cdi_manager.GetControl(sn, false);

                        if (control != null)
                        {
                            // The appearance settings are the same as those of the generic
                            // fallback in GetCDIControl(VariantItem, int), so real and default
                            // tiles look alike at rest.
                            control.BackColor = System.Drawing.Color.Transparent;
                            control.Dock = DockStyle.Fill;

                            ((CDICommonLib.ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                            ((CDICommonLib.ICDI)control).BlinkColor = Color.Transparent;
                            ((CDICommonLib.ICDI)control).BlinkRate = 500;
                            ((CDICommonLib.ICDI)control).Blink = false;
                            control.Visible = true;
                            // The tag carries the zone ID that the mouse handlers resolve through
                            // _assistant.IndexOfLink.
                            control.Tag = GetCDIID(index);

                            // Handlers are attached to each new control. A control that is created
                            // but then discarded by the caller keeps its handlers.
                            control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                            control.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                            instance = (CDICommonLib.ICDI)control;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return instance;
        }

        /// <summary>
        /// Collects the first child of each container. Containers without a child are skipped, so
        /// the list can be shorter than _containers.
        /// </summary>
        private List<Control> GetCDIControls()
        {
            List<Control> lstControl = new List<Control>();

            foreach (Control container in _containers)
            {
                if (container.Controls.Count > 0)
                {
                    Control control = container.Controls[0];
                    lstControl.Add(control);
                }
            }
            return lstControl;
        }

        /// <summary>
        /// Finds the detector whose Tag equals the given value, such as a GetCDIID string. Returns
        /// null when no container's first child matches.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control result = null;

            foreach (Control container in _containers)
            {
                if (container.Controls.Count > 0)
                {
                    Control control = container.Controls[0];
                    // Needs a non-null Tag on every first child that is checked. Controls created
                    // in this file get one from GetCDIID.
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
        /// Ensures the container for zone number index, counted from one, holds a detector for the
        /// zone's serial code. A matching existing control is reused; otherwise a new one replaces
        /// it.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            // A null bank item leaves the serial empty. That empty value goes on to both control
            // creation and the multi-detector lookup.
            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }

            CDICommonLib.ICDI detector = GenerateControlBySerialNumber(sn, index);

            Control result = null;
            // When no CDI control can be built, a generic default detector with the same idle
            // settings and handlers is used, so every zone always gets a control.
            if (detector == null)
            {
                TeldaNix.Configuration.Forms.Controls.Security.Default.Generic default_detector = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)default_detector).Visible = true;
                ((Control)default_detector).Tag = GetCDIID(index);

                ((Control)default_detector).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                ((Control)default_detector).MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                detector = default_detector;
            }

            // Reads _bank, so bank_populate must assign _bank before it calls this method. Only a
            // type other than None is copied onto the detector.
            CDICommonLib.TagMultiDetectorType multiDetectorType = _assistant.GetMutiTechDetectorType(_bank, index, sn);
            if (multiDetectorType != CDICommonLib.TagMultiDetectorType.None)
            {
                detector.MultiDetectorType = multiDetectorType;
            }


            Control detector_control = (Control)detector;

            // The index is one-based, so zone 1 uses _containers[0]. The list must hold at least
            // as many containers as the highest zone number passed in.
            Control container = _containers[(index - 1)];
            if (container.Controls.Count > 0)
            {
                Control control = container.Controls[0];
                // The existing control is kept only if it is the same class and no multi-detector
                // type applies. In that case the newly created detector is never added to the
                // container.
                if ((control.GetType() == detector_control.GetType())
                    && (multiDetectorType == CDICommonLib.TagMultiDetectorType.None))
                {
                    control.Visible = true;
                    result = control;
                }
                else
                {
                    // The replaced control is removed before it is disposed, so the container
                    // never keeps a disposed child.
                    container.Controls.Remove(control);
                    control.Dispose();
                    container.Controls.Add(detector_control);
                    result = detector_control;
                }
            }
            else
            {
                container.Controls.Add(detector_control);
                result = detector_control;
            }
            // Both branches leave one child in the container, so this always makes the container
            // visible.
            container.Visible = container.Controls.Count > 0;

            return result;
        }

        #endregion

        /// <summary>
        /// Validates a bound control's value as it loses focus. A valid value is written through
        /// the assistant; an invalid one cancels the event, which keeps focus on the control.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = ((Control)sender);
            object value = Collector.GetControlValue(control);
            // The value is read through Collector so that each control type yields the value
            // format the assistant expects.
            bool result = _assistant.ValidateValue(control, value);
            if (result) _assistant.SetValue(control, value);
            else e.Cancel = true;
            // The control is colored on both outcomes, which clears an earlier error coloring once
            // the value becomes valid.
            Validator.SetColor(control, result);
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get { return true; }
        }

        /// <summary>
        /// The operation result is discarded; the overload below never changes it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// Picks the assistant items to exchange by direction. Result is passed by reference but is
        /// not changed here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Screen-local requests get null, not an empty list.
            if (Direction == tagOperationDirection.ScreenLocalItems) return null;
            List<VariantItem> result = null;
            // Receive takes every item, including those added as Stored. Send and any other
            // direction take only normal items, so labels and similar stored values are not sent.
            switch (Direction)
            {
                case tagOperationDirection.Receive:
                    result = _assistant.GetItems(TagItemFilter.All, false);
                    break;
                case tagOperationDirection.Send:
                default:
                    result = _assistant.GetItems(TagItemFilter.NormalOnly, false);
                    break;

            }
            return result;
        }

        #endregion

        /// <summary>
        /// Lists the status variant names the trouble view covers, in this order: system, then
        /// every zone, keyfob, keypad, siren and repeater, then IO, GSM and IPC. For example, 2
        /// zones, 1 keyfob and no other devices give 7 names.
        /// </summary>
        private List<string> GetTroublesVariantNames()
        {
            List<string> result = new List<string>();
            result.Add(VariantNames.Status.System);
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                result.Add(VariantNames.Status.GetZone(i + 1));
            }
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                result.Add(VariantNames.Status.GetKeyfob(i + 1));
            }
            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                result.Add(VariantNames.Status.GetKeypad(i + 1));
            }
            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                result.Add(VariantNames.Status.GetSiren(i + 1));
            }
            for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
            {
                result.Add(VariantNames.Status.GetRepeater(i + 1));
            }
            result.Add(VariantNames.Status.IO);
            result.Add(VariantNames.Status.GSM);
            result.Add(VariantNames.Status.IPC);
            return result;
        }

        /// <summary>
        /// Adds the same status items, in the same order as GetTroublesVariantNames, to the
        /// assistant's bank. It also adds each device's label as Stored so trouble rows can show
        /// names.
        /// </summary>
        private void TroublesPopulate(BankStorage Bank)
        {
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                // A zone label is added again here after bank_populate already added it; Add
                // receives the same bank item a second time.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
            }
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1)), TagItemBehavior.Stored);
            }
            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
            }
            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetSiren(i + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
            }
            for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
            {
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetRepeater(i + 1)));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)), TagItemBehavior.Stored);
            }
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.IO));
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GSM));
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.IPC));
            // Runs only after every trouble item is in the assistant's bank.
            SetTroublesOnly();
        }

        /// <summary>
        /// Loads a device's items from Bank into the assistant and rebuilds the status views, then
        /// returns a registration for this screen. When _device is null, nothing is loaded but a
        /// registration is still generated.
        /// </summary>
        private Registration bank_populate(BankStorage Bank, bool need_save)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();
            if (_device != null)
            {
                // Must be set before the zone loop, because GetCDIControl reads _bank for the
                // multi-detector lookup.
                _bank = Bank;

                #region Partitions
                // The partition list is cleared and rebuilt in full on each call.
                glacialListViewPartitions.Items.Clear();
                for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));

                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemNumber =
                        new GlacialComponents.Controls.GlacialListView.GLVSubItem(convert.ToString(i + 1));
                    // The label is added to the assistant's bank first and then read back from it,
                    // so this step depends on that order.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemName =
                        (GlacialComponents.Controls.GlacialListView.GLVSubItem)Linkage(LEAD_PARTITION, i, 1, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                    // Status cells read straight from Bank, since partition status items are not
                    // added to the assistant's bank in this method.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemStatus =
                        (GlacialComponents.Controls.GlacialListView.GLVSubItem)Linkage(LEAD_PARTITION, i, 2, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));

                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemStatus);

                    glacialListViewPartitions.Items.Add(item);

                    // A second Linkage pass with column -1 records the partition's trouble status
                    // after the row exists.
                    Linkage(LEAD_PARTITION, i, -1, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
                }
                #endregion
                #region Zones
                // Each zone registers its label and partition as Stored and its serial code as a
                // normal item, so only the serial code is part of a Send.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                }

                // Expander zones follow the panel zones in one numbering. With 32 zones and 8
                // expanders, they use zone numbers 33 to 40.
                int offset = _device.Panel.Quantities.Zones;
                for (int i = offset; i < offset + _device.Panel.Quantities.Expanders; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                }

                // One detector control per panel zone. Each is linked to that zone's status item
                // through the two-argument Linkage overload.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    Control control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), (i + 1));
                    Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }
                #endregion

                //Clock
                Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));

                // These status items are registered with no on-screen control linked here.
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);

                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.SirenTamperMute));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);
                _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart), TagItemBehavior.Stored);


                // Each keypad registers its entry and exit beep status, its label and its serial
                // code.
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(i + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                }

                // Exactly three keypad checkboxes are linked, whatever the panel's keypad count.
                Linkage(checkBoxKeypadExEn01, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(1)));
                Linkage(checkBoxKeypadExEn02, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(2)));
                Linkage(checkBoxKeypadExEn03, Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(3)));

                // Expander detectors are created only after the keypad and checkbox work, reusing
                // the zone numbering computed earlier.
                offset = _device.Panel.Quantities.Zones;
                for (int i = offset; i < offset + _device.Panel.Quantities.Expanders; i++)
                {
                    Linkage(GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), (i + 1))
                        , Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
                }

                #region UOs
                glacialListViewOutputsStatus.Items.Clear();
                // One output row per wired or X10 output. For example, 4 wired and 8 X10 outputs
                // give 12 rows.
                for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; ++i)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.UO.GetLabel(i + 1)), TagItemBehavior.Stored);

                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemNumber =
                        new GlacialComponents.Controls.GlacialListView.GLVSubItem(convert.ToString(i + 1));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemName =
                        (GlacialComponents.Controls.GlacialListView.GLVSubItem)Linkage(LEAD_UO, i, 1, _assistant.Bank.GetItem(VariantNames.UO.GetLabel(i + 1), TagItemBehavior.Stored));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemStatus =
                        (GlacialComponents.Controls.GlacialListView.GLVSubItem)Linkage(LEAD_UO, i, 2, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));

                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemStatus);

                    glacialListViewOutputsStatus.Items.Add(item);

                    Linkage(LEAD_UO, i, -1, Bank.GetItem(VariantNames.Status.GetUO(i + 1)));
                }
                #endregion

                // Button text is refreshed after all items are in place. The trouble items are
                // loaded last so SetTroublesOnly sees the complete bank.
                UpdateBtnText();
                TroublesPopulate(Bank);
            }
            // Called on both paths, so a screen with no device still registers under its ScreenId.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }
    }
}
