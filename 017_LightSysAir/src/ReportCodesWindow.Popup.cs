/*
 * Drives the report-code window: it sets up nine grid views, moves cell edits and parent-screen
 * events through a shared Assistant, and exports the grids as numbered groups. Each grid has a
 * numeric lead: 1 to 8 for the fixed grids, and 10 plus the selected category for the accessories
 * grid. GetLeadByGlacialListView and GetGlacialListViewByLead convert between the two. The
 * Assistant stored in _assistant is created only by SetDevice, so the parent post and populate
 * handlers do nothing until SetDevice has run. Cell editing, Editable and the export also
 * dereference _assistant, so SetDevice must come first.
 */
namespace LightSysAir
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Reflection;
    using GlacialComponents.Controls.GlacialListView;
    using GlacialComponents.Controls.GLVCommon;

    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Services;

    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.Connectivity;


    using LightSysAir.Globals;
    using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
    using Device = TeldaNix.Configuration.Data.Device.Device;

    public partial class ReportCodesWindow
        : FormEx
        , IPopup
    {
        /// <summary>
        /// Applies the same grid settings to every list view, then adds the message format to the
        /// window title. Two grids, users and detectors, also make column 1 read-only. The
        /// accessories grid is set up with fewer of these calls than the others. Only the CID and
        /// SIA formats change the title. They pick entries 0 and 1 of the format drop-down list.
        /// Any other format leaves the title as it is.
        /// </summary>
        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // --------------------------------
            glacialListViewEmergency.WordWrap = false;
            glacialListViewEmergency.AutoHeight = false;
            glacialListViewEmergency.AlternatingColors = false;
            glacialListViewEmergency.ActivateRowHeader = true;
            glacialListViewEmergency.ActivateTransparentSelection();
            glacialListViewEmergency.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewMainTroubles.WordWrap = false;
            glacialListViewMainTroubles.AutoHeight = false;
            glacialListViewMainTroubles.AlternatingColors = false;
            glacialListViewMainTroubles.ActivateRowHeader = true;
            glacialListViewMainTroubles.ActivateTransparentSelection();
            glacialListViewMainTroubles.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewArmDisarmUsers.WordWrap = false;
            glacialListViewArmDisarmUsers.AutoHeight = false;
            glacialListViewArmDisarmUsers.AlternatingColors = false;
            glacialListViewArmDisarmUsers.ActivateRowHeader = true;
            glacialListViewArmDisarmUsers.AddReadOnlyColumn(1);
            glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            glacialListViewArmDisarmUsers.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewArmDisarmOther.WordWrap = false;
            glacialListViewArmDisarmOther.AutoHeight = false;
            glacialListViewArmDisarmOther.AlternatingColors = false;
            glacialListViewArmDisarmOther.ActivateRowHeader = true;
            glacialListViewArmDisarmOther.ActivateTransparentSelection();
            glacialListViewArmDisarmOther.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewDetectors.WordWrap = false;
            glacialListViewDetectors.AutoHeight = false;
            glacialListViewDetectors.AlternatingColors = false;
            glacialListViewDetectors.ActivateRowHeader = true;
            glacialListViewDetectors.AddReadOnlyColumn(1);
            glacialListViewDetectors.ActivateTransparentSelection();
            glacialListViewDetectors.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewDetectorsOther.WordWrap = false;
            glacialListViewDetectorsOther.AutoHeight = false;
            glacialListViewDetectorsOther.AlternatingColors = false;
            glacialListViewDetectorsOther.ActivateRowHeader = true;
            glacialListViewDetectorsOther.ActivateTransparentSelection();
            glacialListViewDetectorsOther.SetResourceExtension(GlacialExtension.ResourceManager);

            // --------------------------------
            glacialListViewMiscellanaeous.WordWrap = false;
            glacialListViewMiscellanaeous.AutoHeight = false;
            glacialListViewMiscellanaeous.AlternatingColors = false;
            glacialListViewMiscellanaeous.ActivateRowHeader = true;
            glacialListViewMiscellanaeous.ActivateTransparentSelection();
            glacialListViewMiscellanaeous.SetResourceExtension(GlacialExtension.ResourceManager);

            glacialListViewAccessories.WordWrap = false;
            glacialListViewAccessories.AlternatingColors = false;
            glacialListViewAccessories.ActivateRowHeader = true;
            glacialListViewAccessories.ActivateTransparentSelection();

            // --------------------------------
            glacialListViewRepeater.WordWrap = false;
            glacialListViewRepeater.AutoHeight = false;
            glacialListViewRepeater.AlternatingColors = false;
            glacialListViewRepeater.ActivateRowHeader = true;
            glacialListViewRepeater.ActivateTransparentSelection();
            glacialListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);

            // Maps the format to a drop-down index: CID gives 0, SIA gives 1, and anything else
            // gives -1, which means no suffix.
            int tagValue = TagReportCodesCommunicationFormat.CID == _format
                ? 0
                : TagReportCodesCommunicationFormat.SIA == _format
                    ? 1
                    : -1;

            if (tagValue > -1)
            {
                // --- From The Format Drop Down Menu ---
                List<DropDownItem> msFormat = DropDownResourceManager.GetMsFormat();
                // With the SIA format, entry 1 of the list is used, and its text is appended in
                // square brackets after the current title.
                string appended = string.Format(" [{0}]", msFormat[tagValue].Text);
                Text = string.Format("{0} {1}", Text, appended);
            }
        }

        /// <summary>
        /// Connects the grid context menu. The Opening handler runs before the menu is shown, and
        /// each item gets its click handler.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Runs when the parent screen posts an item. It finds the item's lead, row and column
        /// through the Assistant, rebuilds that cell and marks the data as needing a save. If the
        /// item is not found, nothing changes. If no device has been set, the event is ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            int leadTemp = 0;
            int rowTemp = 0;
            int columnTemp = 0;
            if (_assistant.SearchElement(e.Item, ref leadTemp, ref rowTemp, ref columnTemp))
            {
                // Linkage builds a fresh cell that carries the item's text, colour and stored
                // value. The next lines put it into the grid that matches the found lead.
                GLVSubItem subItem = Linkage(leadTemp, rowTemp, columnTemp, e.Item);
                GLListView listView = GetGlacialListViewByLead(leadTemp);
                _assistant.UpdateGLVSubItem(listView, rowTemp, columnTemp, subItem);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Produces a "ClassName.method" label, which the error log uses to show where an exception
        /// came from.
        /// </summary>
        private static string FunctionName(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        /// <summary>
        /// Wraps a variant name in a VariantItem and checks it against the device version. The
        /// result starts as true, so a failure while building the item is logged and the control
        /// stays enabled.
        /// </summary>
        private bool VersionEnable(string variantItemName)
        {
            bool enable = true;
            try
            {
                VariantItem vi = new VariantItem(variantItemName);
                if (vi != null)
                {
                    enable = VersionEnable(vi);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return enable;
        }

        /// <summary>
        /// Returns false only when the Assistant knows a command for the item and that command's
        /// version check rejects _deviceVer. If no command is found, or an exception is thrown, the
        /// result is true. _deviceVer is whatever SetDeviceVersion last stored.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool enable = true;
            try
            {
                var cmd = _assistant.GetCommand(vi);
                if (cmd != null)
                {
                    if (!cmd.VersionValidation.IsValid(_deviceVer))
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return enable;
        }

        /// <summary>
        /// Refills the grids from the bank the parent has just loaded. Like the post handler, it
        /// does nothing before SetDevice has created the Assistant.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            Populate(e.Bank);
        }

        /// <summary>
        /// Builds a new cell for the item at the given lead, row and column. A null item gives an
        /// empty cell marked invalid. The order of the steps matters: the Assistant links the
        /// position to the item first, then colours the cell with memoryChange set to true, then
        /// stores the item on the cell.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            bool memoryChange = true;

            try
            {
                // --- The Event Did NOT Found ---
                if (item == null)
                {
                    Validator.SetColor(subItem, false);
                    return subItem;
                }

                // Casts the item's value to string. A value of any other type throws here. The
                // exception is logged, and the cell is returned without the link, the colour or
                // the stored value.
                subItem.Text = (string)item.Value;
                _assistant.Linkage(lead, row, column, item);
                _assistant.SetColor(lead, column, subItem, item, memoryChange);
                _assistant.StoreSubItemValue(subItem, item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return subItem;
        }

        /// <summary>
        /// Converts a grid into its lead number. A grid that is not listed gives 0. For the
        /// accessories grid, the lead also depends on the category selected in the combo box:
        /// category 1 (keypad) gives 11, and category 3 gives 13. The combo box must therefore have
        /// a selected item, or the cast throws.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int lead = 0;
            if (glListview.Equals(glacialListViewMiscellanaeous))
            {
                lead = 7;
            }
            else if (glListview.Equals(glacialListViewEmergency))
            {
                lead = 1;
            }
            else if (glListview.Equals(glacialListViewMainTroubles))
            {
                lead = 2;
            }
            else if (glListview.Equals(glacialListViewArmDisarmUsers))
            {
                lead = 3;
            }
            else if (glListview.Equals(glacialListViewArmDisarmOther))
            {
                lead = 4;
            }
            else if (glListview.Equals(glacialListViewDetectors))
            {
                lead = 5;
            }
            else if (glListview.Equals(glacialListViewDetectorsOther))
            {
                lead = 6;
            }
            else if (glListview.Equals(glacialListViewAccessories))
            {
                // Reads the combo box's DropDownItem value as an int. That value is the accessory
                // category number.
                int category = (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                lead = 10 + category;
            }
            else if (glListview.Equals(glacialListViewRepeater))
            {
                lead = 8;
            }
            return lead;
        }

        /// <summary>
        /// The reverse of GetLeadByGlacialListView. Leads 1 to 8 map to the fixed grids. Lead 11
        /// and the three accessory category constants all map to the single accessories grid. Any
        /// other lead returns null, which the callers then pass on unchanged.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListview = null;
            if (lead == 7)
            {
                glListview = glacialListViewMiscellanaeous;
            }
            else if (lead == 1)
            {
                glListview = glacialListViewEmergency;
            }
            else if (lead == 2)
            {
                glListview = glacialListViewMainTroubles;
            }
            else if (lead == 3)
            {
                glListview = glacialListViewArmDisarmUsers;
            }
            else if (lead == 4)
            {
                glListview = glacialListViewArmDisarmOther;
            }
            else if (lead == 5)
            {
                glListview = glacialListViewDetectors;
            }
            else if (lead == 6)
            {
                glListview = glacialListViewDetectorsOther;
            }
            else if (lead == 11 ||
                     lead == LeadOutputExpenderCategory ||
                     lead == LeadSounderCategory ||
                     lead == LeadRemoteControlCategory)
            {
                glListview = glacialListViewAccessories;
            }
            else if (lead == 8)
            {
                glListview = glacialListViewRepeater;
            }
            return glListview;
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of the child controls. The dialog closes
        /// with OK only if every control passes. Otherwise a warning box is shown and the window
        /// stays open for correction.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (ValidateChildren())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Prepares the editor before a cell is edited. It uses the window font and the picker
        /// colours, and it forces upper-case entry. The column's command then sets the allowed
        /// range on the text box. The embedded control is cast to TextBox, so any other editor type
        /// would throw here.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);

            args.Control.Font = this.Font;
            int rowIndex = glListview.Items.IndexOf(args.Item);
            TextBox textBox = (TextBox)args.Control;

            textBox.BackColor = ColorStylePicker.BackColor;
            textBox.ForeColor = ColorStylePicker.ForeColor;
            textBox.CharacterCasing = CharacterCasing.Upper;

            // Asks the Assistant for the command that belongs to this lead and column. Collector
            // then applies that command's limits to the editor.
            Command command = _assistant.GetColumnCommand(lead, args.Column);
            Collector.SetControlRange(textBox, command);
        }

        /// <summary>
        /// Commits a finished cell edit. The value is read only when the editor's exact type is
        /// GTextBox, because GetType() equality does not match subclasses. For an unknown lead, or
        /// another control type, the value stays null.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);

            int rowIndex = glListview.Items.IndexOf(args.Item);
            int columnIndex = args.Column;

            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];

            // --- Miscellaneous ---
            if (lead == 7)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Emergency ---
            else if (lead == 1)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Main/Troubles ---
            else if (lead == 2)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- ARM/DISARM Users ---
            else if (lead == 3)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- ARM/DISARM Other ---
            else if (lead == 4)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Detectors ---
            else if (lead == 5)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Other Detectors ---
            else if (lead == 6)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Accessories ---
            else if (lead == 11 ||
                     lead == LeadOutputExpenderCategory ||
                     lead == LeadSounderCategory ||
                     lead == LeadRemoteControlCategory)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // --- Repeater ---
            else if (lead == 8)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }

            // The value is written to the model only when the Assistant accepts it. The cell
            // colour and the stored value are updated either way. An invalid entry therefore stays
            // visible, shown in the invalid colour.
            bool isValid = _assistant.ValidateValue(lead, rowIndex, columnIndex, value);

            // --- Set Value ---
            if (isValid)
            {
                _assistant.SetValue(lead, rowIndex, columnIndex, value);
            }

            // --- Set Appropriate Color ---
            Validator.SetColor(subItem, isValid);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Numbers the exported groups starting at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Builds twelve groups in a fixed order, and startGroupIndex goes up by one for each
        /// group. A caller that passes in 5 gets groups 5 to 16 and ends up holding 17. When the
        /// window has a CID or SIA format, the format suffix is added to every group title. A
        /// separate local Assistant is used only to trim the titles, while the grid variant names
        /// come from _assistant.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            Assistant assistant = new Assistant();

            List<Group> groups = new List<Group>();

            int tagValue = -1;
            string appended = string.Empty;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID: tagValue = 0; break;
                case TagReportCodesCommunicationFormat.SIA: tagValue = 1; break;
            }

            // Uses the same CID/SIA index rule as the window title.
            if (tagValue > -1)
            {
                // --- From The Format Drop Down Menu ---
                List<DropDownItem> msFormat = DropDownResourceManager.GetMsFormat();
                appended = string.Format(" [{0}]", msFormat[tagValue].Text);
            }

            int pageIndex = 1;

            // Emergency
            Group groupEmergency = new Group(startGroupIndex++, assistant.TrimLabelText(label5.Text + appended));
            // Each Grid takes the variant names that the Assistant reports for that grid's lead.
            groupEmergency.Add(pageIndex, new Grid(pageIndex, glacialListViewEmergency, _assistant.GetVariantNames(1, glacialListViewEmergency)));

            // Main
            Group groupMain = new Group(startGroupIndex++, assistant.TrimLabelText(label1.Text + appended));
            groupMain.Add(pageIndex, new Grid(pageIndex, glacialListViewMainTroubles, _assistant.GetVariantNames(2, glacialListViewMainTroubles)));

            // Arm/Disarm
            Group groupArmDisarm1 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label11.Text + appended)));
            groupArmDisarm1.Add(pageIndex, new Grid(pageIndex, glacialListViewArmDisarmUsers, _assistant.GetVariantNames(3, glacialListViewArmDisarmUsers)));
            Group groupArmDisarm2 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label12.Text + appended)));
            groupArmDisarm2.Add(pageIndex, new Grid(pageIndex, glacialListViewArmDisarmOther, _assistant.GetVariantNames(4, glacialListViewArmDisarmOther)));

            // Detectors
            Group groupDetectors1 = new Group(startGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + appended));
            groupDetectors1.Add(pageIndex, new Grid(pageIndex, glacialListViewDetectors, _assistant.GetVariantNames(5, glacialListViewDetectors)));
            Group groupDetectors2 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageDetectors.Text, label13.Text + appended)));
            groupDetectors2.Add(pageIndex, new Grid(pageIndex, glacialListViewDetectorsOther, _assistant.GetVariantNames(6, glacialListViewDetectorsOther)));

            // Misc.
            Group groupMisc = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", tabPageMisc.Text, appended)));
            groupMisc.Add(pageIndex, new Grid(pageIndex, glacialListViewMiscellanaeous, _assistant.GetVariantNames(7, glacialListViewMiscellanaeous)));

            // Accessories - Keypad
            pageIndex = 1;
            // The one accessories grid is refilled for each category just before its names are
            // read, so the four accessory groups get different rows. Changing the order of the
            // refill and the read would mix up the categories. The last refill is for category 4.
            PopulateAccessoriesListView(1);

            Group groupAccessories1 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_KEYPAD_CATEGORY, appended)));
            // Keypad uses lead 11, which matches 10 plus category 1 in GetLeadByGlacialListView.
            groupAccessories1.Add(pageIndex, new Grid(pageIndex, glacialListViewAccessories, _assistant.GetVariantNames(11, glacialListViewAccessories)));

            // Accessories - Output Expander
            pageIndex = 1;
            PopulateAccessoriesListView(2);

            Group groupAccessories2 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY, appended)));
            groupAccessories2.Add(pageIndex, new Grid(pageIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadOutputExpenderCategory, glacialListViewAccessories)));

            // Accessories - Sounder
            pageIndex = 1;
            PopulateAccessoriesListView(3);

            Group groupAccessories3 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_SOUNDER_CATEGORY, appended)));
            groupAccessories3.Add(pageIndex, new Grid(pageIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadSounderCategory, glacialListViewAccessories)));

            // Accessories - Remote Control
            pageIndex = 1;
            PopulateAccessoriesListView(4);

            Group groupAccessories4 = new Group(startGroupIndex++, assistant.TrimLabelText(string.Format("{0} {1}", Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY, appended)));
            groupAccessories4.Add(pageIndex, new Grid(pageIndex, glacialListViewAccessories, _assistant.GetVariantNames(LeadRemoteControlCategory, glacialListViewAccessories)));

            // GPRS/GSM Repeater
            Group groupRepeater = new Group(startGroupIndex++, assistant.TrimLabelText(label14.Text + appended));
            groupRepeater.Add(pageIndex, new Grid(pageIndex, glacialListViewRepeater, _assistant.GetVariantNames(8, glacialListViewRepeater)));

            // Adds the groups in a fixed order: the fixed tabs, then the four accessory
            // categories, then the repeater. Group numbers were handed out in a different order,
            // so the repeater's number comes after the accessories' numbers.
            groups.Add(groupEmergency);
            groups.Add(groupMain);
            groups.Add(groupArmDisarm1);
            groups.Add(groupArmDisarm2);
            groups.Add(groupDetectors1);
            groups.Add(groupDetectors2);
            groups.Add(groupMisc);

            groups.Add(groupAccessories1);
            groups.Add(groupAccessories2);
            groups.Add(groupAccessories3);
            groups.Add(groupAccessories4);

            groups.Add(groupRepeater);

            return groups;
        }

        /// <summary>
        /// Returns the Assistant's current item list, so SetDevice must have run first.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always reports the window as valid. Per-cell checks happen instead during editing and
        /// when OK is pressed.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Passes on the Assistant's Saved flag.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Setting this to false locks all nine grids through the Assistant and hides OK. Cancel
        /// stays available. Setting it to true unlocks the grids and shows OK again. The setter
        /// uses _assistant, so SetDevice must have been called before.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                Control[] disableControl =
                    {
                        glacialListViewEmergency, glacialListViewMainTroubles,
                        glacialListViewArmDisarmOther, glacialListViewArmDisarmUsers,
                        glacialListViewDetectors, glacialListViewAccessories,
                        glacialListViewMiscellanaeous, glacialListViewDetectorsOther,
                        glacialListViewRepeater
                    };
                _assistant.LockControls(!_editable, disableControl);
                buttonOK.Visible = _editable;
            }
        }

        /// <summary>
        /// Stores the authorization screen in _authorizeScreen.
        /// </summary>
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Stores the device and creates a new Assistant for it, replacing any earlier one. Until
        /// this runs, parent events are ignored, and the methods that use _assistant would throw.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Stores the version that VersionEnable checks commands against. Until it is set, the
        /// field keeps its default value.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Stores the online flag in _online.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        { }
    }
}
