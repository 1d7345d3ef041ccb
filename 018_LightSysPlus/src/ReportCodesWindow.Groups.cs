/*
 * Builds the report-code group layout this window hands to its caller, checks and colours edited
 * grid cells, and runs the grid context menu that sends, receives, restores defaults or copies
 * cell text. GetGroupsArticle turns each list view into a Group holding one Grid of variant names,
 * titled from on-screen label text plus the communication format. The accessory groups all reuse
 * one list view, which is refilled for each category before its names are read. The Set methods
 * store the device, version, online flag and authorization that the other members read. Validation
 * and every menu action find the grid's lead through GetLeadByGlacialListView and pass lead, row
 * and column to _assistant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.Properties;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Assistant = TeldaNix.Configuration.Forms.Assistant;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using ProsysPlus;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region IDrawer Members
        /// <summary>
        /// Returns one Group per report-code grid, in the order they are added below, and advances
        /// startGroupIndex by one for each group created, so the caller gets back the next free
        /// index. Example: starting at 10 with _deviceVer below 3.00000003, 17 groups are built
        /// (indices 10 to 26) and startGroupIndex ends at 27. When the repeater group is included
        /// it ends at 28.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // This local Assistant is used only to trim group titles; variant names come from the
            // _assistant field, which SetDevice sets.
            var assistant = new Assistant();

            #region Validate format
            var groups = new List<Group>();

            // CID maps to 0 and SIA to 1. Any other _format leaves -1, so format stays empty and
            // titles get no suffix.
            var index = -1;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    index = 0;
                    break;

                case TagReportCodesCommunicationFormat.SIA:
                    index = 1;
                    break;
            }

            var format = string.Empty;

            if (index > -1)
            {
                List<DropDownItem> msFormats = DropDownResourceManager.GetMsFormat();
                // Indexing assumes the drop-down list has at least two entries. For SIA, with
                // msFormats[1].Text equal to X, every title gets the suffix " [X]".
                format = string.Format(" [{0}]", msFormats[index].Text);
            }

            #endregion Validate format

            // Each group holds exactly one grid, so every grid is stored under the same key 1 in
            // its own group.
            var gridIndex = 1;

            #region group Emergency

            // startGroupIndex++ hands the current value to this group and then increments it, so
            // group indices are consecutive in creation order.
            var group = new Group(startGroupIndex++, assistant.TrimLabelText(label5.Text + format));
            group.Add(gridIndex, new Grid(gridIndex, glacialListViewEmergency,
                _assistant.GetVariantNames(LeadEmergency, glacialListViewEmergency)));

            #endregion group Emergency

            #region group MainTroubles

            var group2 = new Group(startGroupIndex++, assistant.TrimLabelText(label1.Text + format));
            group2.Add(gridIndex, new Grid(gridIndex, glacialListViewMainTroubles,
                _assistant.GetVariantNames(LeadMainTrouble, glacialListViewMainTroubles)));

            #endregion group MainTroubles

            #region group ArmDisarmUsers

            var group3 = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageArmDisarm.Text + " " + label11.Text + format));
            group3.Add(gridIndex, new Grid(gridIndex, glacialListViewArmDisarmUsers,
                _assistant.GetVariantNames(LeadArmDisarmUsers, glacialListViewArmDisarmUsers)));

            #endregion group ArmDisarmUsers

            #region group ArmDisarmOther

            var group4 = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageArmDisarm.Text + " " + label12.Text + format));
            group4.Add(gridIndex, new Grid(gridIndex, glacialListViewArmDisarmOther,
                _assistant.GetVariantNames(LeadArmDisarmOther, glacialListViewArmDisarmOther)));

            #endregion group ArmDisarmOther

            #region group Detectors

            var group5 = (new Group(startGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + format)));
            group5.Add(gridIndex, new Grid(gridIndex, glacialListViewDetectors,
                _assistant.GetVariantNames(LeadDetectors, glacialListViewDetectors)));

            #endregion group Detectors

            #region group DetectorsOther

            var group6 = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + " " + label13.Text + format));
            group6.Add(gridIndex, new Grid(gridIndex, glacialListViewDetectorsOther,
                _assistant.GetVariantNames(LeadDetectorsAll, glacialListViewDetectorsOther)));

            #endregion group DetectorsOther

            #region group Miscellanaeous

            // Unlike the groups above, this title and the accessory titles put a space before
            // format, even when format is empty.
            var group7 = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageMisc.Text + " " + format));
            group7.Add(gridIndex, new Grid(gridIndex, glacialListViewMiscellanaeous,
                _assistant.GetVariantNames(LeadMisc, glacialListViewMiscellanaeous)));

            #endregion group Miscellanaeous

            #region group Keypad

            // The accessory groups share glacialListViewAccessories. It is refilled here for the
            // keypad category before GetVariantNames reads it, so each Populate call must stay
            // directly before the group that reads from it.
            PopulateAccessoriesListView(KeypadCategory);
            var groupKeypad = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_KEYPAD_CATEGORY + " " + format));
            groupKeypad.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadKeypadCategory, glacialListViewAccessories)));

            #endregion

            #region group ZoneExpender

            // Same pattern: the shared list view now shows zone expender rows, replacing the
            // keypad rows read just above.
            PopulateAccessoriesListView(ZoneExpenderCategory);
            var groupZoneExpender = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_ZONEEXPENDER_CATEGORY + " " + format));
            groupZoneExpender.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadZoneExpenderCategory, glacialListViewAccessories)));

            #endregion

            #region group OuputExpender

            PopulateAccessoriesListView(OutputExpenderCategory);
            var groupOutputExpender = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY + " " + format));
            groupOutputExpender.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadOutputExpenderCategory, glacialListViewAccessories)));

            #endregion

            #region group Sounder

            PopulateAccessoriesListView(SounderCategory);
            var groupSounder = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_SOUNDER_CATEGORY + " " + format));
            groupSounder.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadSounderCategory, glacialListViewAccessories)));

            #endregion

            #region group Receiver

            PopulateAccessoriesListView(ReceiverCategory);
            var groupReceiver = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_RECEIVER_CATEGORY + " " + format));
            groupReceiver.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadReceiverCategory, glacialListViewAccessories)));

            #endregion

            #region group RemoteControl

            PopulateAccessoriesListView(RemoteControlCategory);
            var groupRemoteControl = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_REMOTECONTROL_CATEGORY + " " + format));
            groupRemoteControl.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadRemoteControlCategory, glacialListViewAccessories)));

            #endregion

            #region group PowerSupply

            PopulateAccessoriesListView(PowerSupplyCategory);
            var groupPowerSupply = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_POWERSUPPLY_CATEGORY + " " + format));
            groupPowerSupply.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadPowerSupplyCategory, glacialListViewAccessories)));

            #endregion

            #region group VoiceModule

            PopulateAccessoriesListView(VoiceModuleCategory);
            var groupVoiceModule = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_VOICEMODULE_CATEGORY + " " + format));
            groupVoiceModule.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadVoiceModuleCategory, glacialListViewAccessories)));

            #endregion

            #region group BusExpender

            PopulateAccessoriesListView(BusExpanderCategory);
            var groupBusExpender = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_BUS_EXPANDER_CATEGORY + " " + format));
            groupBusExpender.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadBusExpanderCategory, glacialListViewAccessories)));

            #endregion

            #region group Cob

            // This is the last Populate call, so after the method returns the shared accessories
            // list view holds the CobCategory rows.
            PopulateAccessoriesListView(CobCategory);
            var groupCob = new Group(startGroupIndex++,
                assistant.TrimLabelText(Resources.ACCESSORY_COB_CATEGORY + " " + format));
            groupCob.Add(gridIndex, new Grid(gridIndex, glacialListViewAccessories,
                _assistant.GetVariantNames(LeadCobCategory, glacialListViewAccessories)));
            #endregion

            #region RepeaterByName
            // The repeater group exists only when _deviceVer is at least 3.00000003.
            // startGroupIndex advances only when the group is created.
            Group groupRepeaters = null;
            if (_deviceVer >= 3.00000003m)
            {
                groupRepeaters = new Group(startGroupIndex++, assistant.TrimLabelText(label14.Text + format));
                groupRepeaters.Add(gridIndex, new Grid(gridIndex, glacialListViewRepeater,
                    _assistant.GetVariantNames(leadRepeaters, glacialListViewRepeater)));
            }
            #endregion

            // List order fixes the order in which the caller receives the groups, matching the
            // order their indices were assigned.
            groups.Add(group);
            groups.Add(group2);
            groups.Add(group3);
            groups.Add(group4);
            groups.Add(group5);
            groups.Add(group6);
            groups.Add(group7);
            groups.Add(groupKeypad);
            groups.Add(groupZoneExpender);
            groups.Add(groupOutputExpender);
            groups.Add(groupSounder);
            groups.Add(groupReceiver);
            groups.Add(groupRemoteControl);
            groups.Add(groupPowerSupply);
            groups.Add(groupVoiceModule);
            groups.Add(groupBusExpender);
            groups.Add(groupCob);

            // This repeats the creation check above, so a null groupRepeaters is never added. Both
            // conditions must stay identical.
            if (_deviceVer >= 3.00000003m)
            {
                groups.Add(groupRepeaters);
            }
            return groups;
        }


        /// <summary>
        /// Passes through the variant items collected by the device-bound _assistant.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always reports the window's data as valid. Per-cell checks happen in
        /// OnGlacialListViewValidating and before a send instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reflects the saved flag kept by _assistant, so it resets whenever SetDevice creates a
        /// new one.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }
        #endregion IDrawer Members

        #region Cid Form members

        public bool Editable
        {
            get { return _editable; }
            // Setting this locks the listed grids when the value is false and unlocks them when it
            // is true, and it shows the OK button only while editing is allowed.
            set
            {
                _editable = value;

                var lockControls = new Control[] { glacialListViewEmergency, glacialListViewMainTroubles, glacialListViewArmDisarmOther, glacialListViewArmDisarmUsers, glacialListViewDetectors, glacialListViewMiscellanaeous, glacialListViewDetectorsOther, glacialListViewRepeater };
                _assistant.LockControls(!_editable, lockControls);
                buttonOK.Visible = _editable;
            }
        }

        /// <summary>
        /// Stores the permissions that ContextMenuStripGridBasedOpening reads. This must be called
        /// before a grid menu opens, because those checks dereference _authorizeScreen.
        /// </summary>
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        public void SetDevice(Device device)
        {
            _device = device;
            // Replaces _assistant with one bound to the new device, so any state the previous
            // assistant held, such as its Saved flag and items, is dropped.
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// GetGroupsArticle compares this value against 3.00000003 to decide whether the repeater
        /// group is built.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Send and receive in the grid context menu stay disabled while this is false. Restore
        /// defaults does not depend on it.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }
     
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }

        #endregion CidForm members

        /// <summary>
        /// Validating handler shared by the grids. It checks each editable cell of the grid that is
        /// losing focus, colours each checked cell by its result, and cancels the event if any cell
        /// is invalid, which keeps focus on the grid.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // The same sender is used both as a GLListView, for read-only checks and the lead
                // lookup, and as a GlacialListView, for its Items.
                var glacialListView = (GLListView)sender;
                var lead = GetLeadByGlacialListView(glacialListView);
                // valid starts true and is combined with each checked cell's result. One failing
                // cell makes the whole grid invalid, but every checked cell is still validated and
                // coloured.
                var valid = true;

                // In this grid, cells in read-only columns are coloured as outside the time range,
                // apart from being coloured by whether they are valid. Only rows 7 and 11 have a
                // value in column 2, so the other rows' cells there are neither checked nor
                // coloured.
                if (lead == 7)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        // Row and column are positions found with IndexOf and passed to
                        // _assistant.Validate together with the lead.
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0 && !(column == 2 && row != 7 && row != 11))
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;

                                // Cells in read-only columns are coloured as outside the time
                                // range, whatever their validity.
                                var isInTime = !glacialListView.IsReadOnlyColumn(column);
                                Validator.SetColor(subItem, itemValid, isInTime);
                            }
                        }
                    }
                }
                else if (lead == 1)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            // Rows 5, 6 and 8 have no value in column 2, so those cells are
                            // neither checked nor coloured.
                            if (column != 0 && !((row == 5 || row == 6 || row == 8) && column == 2))
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == 2)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0)
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == 3)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            // For lead 3, columns 0 and 1 are both skipped, so only column 2
                            // onward is validated and coloured.
                            if (column != 0 && column != 1)
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == 4)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0)
                            {
                                // For lead 4, column 2 is skipped in rows 3, 4 and 5; every other
                                // cell from column 1 onward is validated.
                                if (!(column == 2 && (row == 4 || row == 3 || row == 5)))
                                {
                                    var value = _assistant.GetSubItemValue(subItem);
                                    var itemValid = _assistant.Validate(lead, row, column, value);
                                    valid &= itemValid;
                                    Validator.SetColor(subItem, itemValid);
                                }
                            }
                        }
                    }
                }
                else if (lead == 5)
                {
                    // Leads 2, 5 and 6 and the repeater lead validate every cell except column 0,
                    // with no row exceptions.
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0)
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == 6)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0)
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == leadRepeaters)
                {
                    foreach (GLVItem item in ((GlacialListView)glacialListView).Items)
                    {
                        var row = ((GlacialListView)glacialListView).Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            var column = item.SubItems.IndexOf(subItem);
                            if (column != 0)
                            {
                                var value = _assistant.GetSubItemValue(subItem);
                                var itemValid = _assistant.Validate(lead, row, column, value);
                                valid &= itemValid;
                                Validator.SetColor(subItem, itemValid);
                            }
                        }
                    }
                }
                else if (lead == 11
                         || lead == 12
                         || lead == LeadOutputExpenderCategory
                         ||
                         lead == LeadSounderCategory
                         || lead == LeadReceiverCategory
                         || lead == LeadRemoteControlCategory
                         || lead == LeadPowerSupplyCategory
                         || lead == LeadVoiceModuleCategory
                         || lead == LeadBusExpanderCategory
                         || lead == LeadProximityKeyReaderCategory
                         || lead == LeadCobCategory)
                {
                }
                else
                {
                    // A lead not matched by any branch is logged and treated as invalid, so the
                    // grid keeps focus. The accessory leads and leads 11 and 12 in the empty
                    // branch above pass with no checks.
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead = {0}", lead),
                        FunctionName(MethodBase.GetCurrentMethod().Name));
                    valid = false;
                }

                // Cancelling Validating is what keeps focus on the grid until its data is
                // corrected.
                if (!valid)
                    e.Cancel = true;
            }
            catch (Exception exception)
            {
                // An exception is logged and swallowed, and e.Cancel is left unset, so the grid is
                // allowed to lose focus.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the grid the context menu was opened on, so every menu action works on the grid
        /// that was right-clicked. The result may be null, which each handler checks.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the clicked grid and raises it through the parent
        /// UI, which must implement ITransferEventFireProvider for the cast to succeed. No
        /// validation is done first. The cell selection is then cleared.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var control = GetGridBased();
            if (control != null)
            {
                var lead = GetLeadByGlacialListView((GLListView)control);
                var bundle = _assistant.GenerateBandle(_parentUi, lead, control,
                    tagOperationDirection.RestoreDefaults);

                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults but with the Receive direction. Incoming data needs no
        /// local validation, so none is done.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var control = GetGridBased();
            if (control != null)
            {
                var lead = GetLeadByGlacialListView((GLListView)control);
                var bundle = _assistant.GenerateBandle(_parentUi, lead, control,
                    tagOperationDirection.Receive);

                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the clicked grid's text as built by _assistant.ClipText. Clipboard failures are
        /// logged instead of being raised to the user.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var control = GetGridBased();
                if (control != null)
                {
                    var text = _assistant.ClipText(control);
                    // Clipboard.SetText rejects an empty string, so nothing is copied when there
                    // is no text.
                    if (text.Length > 0) Clipboard.SetText(text);
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Unlike receive and restore, a send first checks the grid's values for this lead. The
        /// bundle is raised and the selection cleared only when every value passes.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var control = GetGridBased();
            if (control != null)
            {
                var lead = GetLeadByGlacialListView((GLListView)control);
                if (_assistant.ValidateChildren(lead, (GLListView)control))
                {
                    var bundle = _assistant.GenerateBandle(_parentUi, lead, control,
                        tagOperationDirection.Send);

                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    // On invalid data, the user is warned, nothing is sent and the selection is
                    // kept, so the bad cells can be corrected.
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Decides which menu items are enabled each time the grid menu is about to open, using the
        /// cell under the mouse, the selected cells, the online flag and the stored permissions.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            var grid = (GLListView)((ContextMenuStrip)sender).SourceControl;
            // Cancelling here stops the menu from opening when the right-click is not over a cell.
            if (grid.GetCurrentMouseCell() == null) { e.Cancel = true; return; }

            var isRowHeaderColumn = grid.IsRowHeaderColumn(grid.GetCurrentMouseCellColumn());
            var isColumnReadOnly = _assistant.CheckSelectedCellsReadonlyColumn(grid);

            // Send needs a connection, send permission, no read-only column among the selected
            // cells, and a cell outside the row-header column.
            sendGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend && !isColumnReadOnly && !isRowHeaderColumn;
            // Receive does not depend on the read-only check, so it remains available on read-only
            // columns.
            receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive && !isRowHeaderColumn;

            // Restore defaults needs no connection, only permission and a writable, non-header
            // column.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !isColumnReadOnly && !isRowHeaderColumn;
            // Copy is offered only when at most one cell is selected.
            copyTextGridBasedtoolStripMenuItem.Enabled = grid.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Returns the variant name for this lead, row and column. It returns an empty string when
        /// VersionEnable rejects the name or when any exception occurs (the exception is logged),
        /// so callers cannot tell a disabled variant from a failure.
        /// </summary>
        private string GetVariantNameWithVersionValidation(int lead, int row, int column)
        {
            var tempVariantName = string.Empty;
            try
            {
                tempVariantName = GetVariantName(lead, row, column);

                if (!VersionEnable(tempVariantName))
                    tempVariantName = string.Empty;
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return tempVariantName;
        }
    }
}
