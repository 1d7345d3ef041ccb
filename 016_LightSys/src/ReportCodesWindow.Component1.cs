/*
 * Sets up and runs a dialog that edits report codes in eight GlacialListView grids. Each grid is
 * identified by an integer lead: 1 to 7 for the fixed grids, and 10 plus the selected accessory
 * category for the shared accessories grid. GetLeadByGlacialListView and GetGlacialListViewByLead
 * translate between grid and lead. Every edit, refresh and export passes that lead to _assistant,
 * which looks up commands, validates and stores values and tracks the saved state. SetDevice
 * creates _assistant and must run before the edit handlers, Editable or GetGroupsArticle; only the
 * two parent-screen handlers check for null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Common;

using LightSys.Properties;
using TeldaNix.Configuration.Services;
using System;
using ProsysPlus;

namespace LightSys
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Gives the grids their display settings and adds the communication format's label to the
        /// window title.
        /// </summary>
        private void InitializeGui()
        {
            // The right-aligned button panel takes its width from the shared GUI constant.
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // Each fixed grid gets rows of fixed height with no word wrap and no alternating
            // colors, a row header and transparent selection, and the shared Glacial resource
            // manager is attached to it.
            this.glacialListViewEmergency.WordWrap = false;
            this.glacialListViewEmergency.AutoHeight = false;
            this.glacialListViewEmergency.AlternatingColors = false;
            this.glacialListViewEmergency.ActivateRowHeader = true;
            this.glacialListViewEmergency.ActivateTransparentSelection();
            this.glacialListViewEmergency.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewMainTroubles.WordWrap = false;
            this.glacialListViewMainTroubles.AutoHeight = false;
            this.glacialListViewMainTroubles.AlternatingColors = false;
            this.glacialListViewMainTroubles.ActivateRowHeader = true;
            this.glacialListViewMainTroubles.ActivateTransparentSelection();
            this.glacialListViewMainTroubles.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewArmDisarmUsers.WordWrap = false;
            this.glacialListViewArmDisarmUsers.AutoHeight = false;
            this.glacialListViewArmDisarmUsers.AlternatingColors = false;
            this.glacialListViewArmDisarmUsers.ActivateRowHeader = true;

            // Column 1 of this grid, and of the detectors grid below, is made read-only, so only
            // the other columns open an editor.
            this.glacialListViewArmDisarmUsers.AddReadOnlyColumn(1);
            this.glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            this.glacialListViewArmDisarmUsers.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewArmDisarmOther.WordWrap = false;
            this.glacialListViewArmDisarmOther.AutoHeight = false;
            this.glacialListViewArmDisarmOther.AlternatingColors = false;
            this.glacialListViewArmDisarmOther.ActivateRowHeader = true;
            this.glacialListViewArmDisarmOther.ActivateTransparentSelection();
            this.glacialListViewArmDisarmOther.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewDetectors.WordWrap = false;
            this.glacialListViewDetectors.AutoHeight = false;
            this.glacialListViewDetectors.AlternatingColors = false;
            this.glacialListViewDetectors.ActivateRowHeader = true;
            this.glacialListViewDetectors.AddReadOnlyColumn(1);
            this.glacialListViewDetectors.ActivateTransparentSelection();
            this.glacialListViewDetectors.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewDetectorsOther.WordWrap = false;
            this.glacialListViewDetectorsOther.AutoHeight = false;
            this.glacialListViewDetectorsOther.AlternatingColors = false;
            this.glacialListViewDetectorsOther.ActivateRowHeader = true;
            this.glacialListViewDetectorsOther.ActivateTransparentSelection();
            this.glacialListViewDetectorsOther.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewMiscellanaeous.WordWrap = false;
            this.glacialListViewMiscellanaeous.AutoHeight = false;
            this.glacialListViewMiscellanaeous.AlternatingColors = false;
            this.glacialListViewMiscellanaeous.ActivateRowHeader = true;
            this.glacialListViewMiscellanaeous.ActivateTransparentSelection();
            this.glacialListViewMiscellanaeous.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // The accessories grid gets a shorter setup: AutoHeight and the resource extension are
            // left as the control starts them.
            this.glacialListViewAccessories.WordWrap = false;
            this.glacialListViewAccessories.AlternatingColors = false;
            this.glacialListViewAccessories.ActivateRowHeader = true;
            this.glacialListViewAccessories.ActivateTransparentSelection();

            // Maps the format to an index in the GetMsFormat list: CID gives 0, SIA gives 1, and
            // any other format leaves -1, so the title stays as it is.
            int valueIndex = -1;
            switch (this._format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    valueIndex = 0;
                    break;
                case TagReportCodesCommunicationFormat.SIA:
                    valueIndex = 1;
                    break;
            }
            if (valueIndex > -1)
            {
                List<DropDownItem> list = DropDownResourceManager.GetMsFormat();
                // With a title T and list text X, the title becomes "T  [X]" with two spaces, one
                // from each format string.
                string format = string.Format(" [{0}]", list[valueIndex].Text);
                this.Text = string.Format("{0} {1}", this.Text, format);
            }
        }

        /// <summary>
        /// Hooks the grid context menu's Opening event and each of its four items to its own
        /// handler in this class.
        /// </summary>
        private void InitializeContextMenus()
        {
            this.contextMenuStripGridBased.Opening += this.ContextMenuStripGridBasedOpening;
            this.sendGridBasedtoolStripMenuItem.Click += this.SendGridBasedtoolStripMenuItemClick;
            this.receiveGridBasedtoolStripMenuItem.Click += this.ReceiveGridBasedtoolStripMenuItemClick;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += this.RestoreDefaultsGridBasedtoolStripMenuItemClick;
            this.copyTextGridBasedtoolStripMenuItem.Click += this.CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Handles one item finished by the parent screen. The assistant finds the item's lead, row
        /// and column, Linkage builds and links a new cell, the cell is written into the grid for
        /// that lead, and the data is flagged as needing save.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // The assistant exists only after SetDevice, so events that arrive earlier are
            // ignored.
            if (_assistant == null)
            {
                return;
            }

            int lead = 0;
            int row = 0;
            int column = 0;
            // SearchElement fills lead, row and column through the ref arguments. An item it
            // cannot place is ignored and nothing is flagged for saving.
            if (!_assistant.SearchElement(e.Item, ref lead, ref row, ref column))
            {
                return;
            }

            GLVSubItem subItem = this.Linkage(lead, row, column, e.Item);
            GLListView gridSet = GetGlacialListViewByLead(lead);
            // UpdateGLVSubItem receives the grid that GetGlacialListViewByLead returns for the
            // found lead, together with the position and the rebuilt cell.
            _assistant.UpdateGLVSubItem(gridSet, row, column, subItem);
            _assistant.NeedSave();
        }

        /// <summary>
        /// Builds the logging tag from ClassName and the method name joined by a dot; for example,
        /// "Linkage" gives "&lt;ClassName&gt;.Linkage".
        /// </summary>
        private static string FunctionName(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        /// <summary>
        /// Wraps the name in a VariantItem and uses the VariantItem overload. If construction or
        /// the check throws, the error is logged and the item counts as enabled.
        /// </summary>
        private bool VersionEnable(string variantItemName)
        {
            bool valid = true;

            try
            {
                VariantItem variantItem = new VariantItem(variantItemName);
                valid = VersionEnable(variantItem);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return valid;
        }

        /// <summary>
        /// An item is disabled only when the assistant has a command for it and that command's
        /// VersionValidation rejects _deviceVer. No command, or an exception during the check,
        /// leaves it enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool valid = true;

            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    if (!command.VersionValidation.IsValid(_deviceVer))
                    {
                        valid = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return valid;
        }

        /// <summary>
        /// Refills the grids from the bank the parent screen has just populated. Until SetDevice
        /// has created the assistant, this does nothing.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            // Populate receives the event's bank directly, so the grids show whatever that bank
            // holds after the parent's populate step.
            this.Populate(e.Bank);
        }

        /// <summary>
        /// Builds the grid cell for one variant item, registers the item with the assistant at the
        /// given lead, row and column, and returns the cell even when a step fails.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();

            bool valid = true;
            try
            {
                // A missing item gives an empty cell colored as invalid, with no linkage and no
                // stored value.
                if (item == null)
                {
                    Validator.SetColor(subItem, false);
                    return subItem;
                }

                // This is a cast, not a conversion. A non-string value throws here, the error is
                // logged, and the returned cell has no text, no linkage and no color.
                subItem.Text = (string)item.Value;

                // Version Enablement
                if (!this.VersionEnable(item))
                {
                    valid = false;
                }

                // An item rejected by the version check is still linked and stored; only the valid
                // flag passed to SetColor marks it.
                _assistant.Linkage(lead, row, column, item);
                _assistant.SetColor(lead, column, subItem, item, valid);
                _assistant.StoreSubItemValue(subItem, item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return subItem;
        }

        /// <summary>
        /// Returns the lead for a grid: 1 to 7 for the fixed grids, 10 plus the accessory category
        /// value for the accessories grid, and 0 for any other control.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int lead = 0;

            if (glListview.Equals(this.glacialListViewMiscellanaeous))
            {
                lead = 7;
            }
            else if (glListview.Equals(this.glacialListViewEmergency))
            {
                lead = 1;
            }
            else if (glListview.Equals(this.glacialListViewMainTroubles))
            {
                lead = 2;
            }
            else if (glListview.Equals(this.glacialListViewArmDisarmUsers))
            {
                lead = 3;
            }
            else if (glListview.Equals(this.glacialListViewArmDisarmOther))
            {
                lead = 4;
            }
            else if (glListview.Equals(this.glacialListViewDetectors))
            {
                lead = 5;
            }
            else if (glListview.Equals(this.glacialListViewDetectorsOther))
            {
                lead = 6;
            }
            else if (glListview.Equals(this.glacialListViewAccessories))
            {
                // The lead follows the current category selection. For example, a selected item
                // with value 3 gives lead 13, so the same grid yields a different lead whenever
                // the combo box changes.
                int data = (int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value;
                lead = 10 + data;
            }

            return lead;
        }

        /// <summary>
        /// Does the reverse of GetLeadByGlacialListView. Leads 1 to 7 pick their own grids, and 11,
        /// 12 and the named accessory lead constants all pick the one accessories grid; any other
        /// lead, such as 0, returns null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListView = null;

            switch (lead)
            {
                case 7:
                    glListView = this.glacialListViewMiscellanaeous;
                    break;
                case 1:
                    glListView = this.glacialListViewEmergency;
                    break;
                case 2:
                    glListView = this.glacialListViewMainTroubles;
                    break;
                case 3:
                    glListView = this.glacialListViewArmDisarmUsers;
                    break;
                case 4:
                    glListView = this.glacialListViewArmDisarmOther;
                    break;
                case 5:
                    glListView = this.glacialListViewDetectors;
                    break;
                case 6:
                    glListView = this.glacialListViewDetectorsOther;
                    break;
                case 11:
                case 12:
                case LeadOutputExpenderCategory:
                case LeadSounderCategory:
                case LeadReceiverCategory:
                case LeadRemoteControlCategory:
                case LeadPowerSupplyCategory:
                case LeadVoiceModuleCategory:
                case LeadBusExpanderCategory:
                case LeadCobCategory:
                    glListView = this.glacialListViewAccessories;
                    break;
            }

            return glListView;
        }

        // 本機事件處理
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs validation on the child controls. If any fails, a warning is
            // shown and the dialog stays open with no DialogResult set.
            if (!this.ValidateChildren())
            {
                ExMessageBox.Show(
                    LightSys.Properties.Resources.INVALID_DATA_TEXT,
                    LightSys.Properties.Resources.APP_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // DialogResult is set before Close, so a caller using ShowDialog gets OK back.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel; this handler does not undo values already passed to the
            // assistant.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Prepares the embedded editor before a cell edit opens. It matches the dialog font and
        /// the color scheme, forces upper-case input, and applies the range of the command behind
        /// the edited column for this grid's lead.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView gridSet = (GLListView)source;
            int lead = this.GetLeadByGlacialListView(gridSet);

            args.Control.Font = this.Font;
            int rowIndex = gridSet.Items.IndexOf(args.Item);

            // The editor is cast directly to TextBox, so this handler expects a text box editor on
            // every editable column.
            TextBox textBox = (TextBox)args.Control;
            textBox.BackColor = ColorStylePicker.BackColor;
            textBox.ForeColor = ColorStylePicker.ForeColor;
            textBox.CharacterCasing = CharacterCasing.Upper;
            // The column command is looked up by lead, so for the accessories grid it follows the
            // category selected at the moment.
            Command command = _assistant.GetColumnCommand(lead, args.Column);
            Collector.SetControlRange(textBox, command);
        }

        /// <summary>
        /// Commits an edited cell. It reads the editor text, validates it for this lead, row and
        /// column, and writes it to the assistant only if it is valid. In both cases the cell is
        /// colored and its value stored.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView gridSet = (GLListView)source;
            int lead = this.GetLeadByGlacialListView(gridSet);

            int rowIndex = gridSet.Items.IndexOf(args.Item);
            int colIndex = args.Column;
            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[colIndex];

            // Each recognised lead takes the text only when the editor's exact runtime type is
            // GTextBox. A derived type, another control or an unrecognised lead such as 0 leaves
            // value null, and that null is still validated below.
            if (lead == 7)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 1)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 2)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 3)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 4)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 5)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 6)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            else if (lead == 11 ||
                lead == 12 ||
                lead == LeadOutputExpenderCategory ||
                lead == LeadSounderCategory ||
                lead == LeadReceiverCategory ||
                lead == LeadRemoteControlCategory ||
                lead == LeadPowerSupplyCategory ||
                lead == LeadVoiceModuleCategory ||
                lead == LeadBusExpanderCategory ||
                lead == LeadCobCategory)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }

            // A rejected entry is not written through SetValue, but the cell is still colored as
            // invalid and StoreSubItemValue still receives the rejected value.
            bool valid = _assistant.ValidateValue(lead, rowIndex, colIndex, value);
            if (valid)
            {
                _assistant.SetValue(lead, rowIndex, colIndex, value);
            }

            Validator.SetColor(subItem, valid);
            _assistant.StoreSubItemValue(subItem, value);
        }

        #region Hooks: ReportCodesFactoryProduct, ReportCodesOrdinaryProduct, ReportCodesCustom
        /// <summary>
        /// Exports the grids as groups numbered from 1; the advanced counter is discarded.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return this.GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Builds one Group per grid. Each holds a single Grid with index 1 and the variant names
        /// the assistant returns for that grid's lead. Group numbers come from startGroupIndex,
        /// which is advanced past them: starting at 1, groups 1 to 16 are made and 17 is returned,
        /// or groups 1 to 17 and 18 is returned when the COB group is included.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // This local Assistant only trims group titles; the variant names come from the
            // device-bound _assistant.
            Assistant assistant = new Assistant();
            List<Group> groups = new List<Group>();

            // Uses the same format-to-index mapping as InitializeGui. The resulting suffix is
            // added to every group title, and it stays empty for other formats.
            int valueIndex = -1;
            string format = string.Empty;

            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    valueIndex = 0;
                    break;
                case TagReportCodesCommunicationFormat.SIA:
                    valueIndex = 1;
                    break;
            }
            if (valueIndex > -1)
            {
                List<DropDownItem> list = DropDownResourceManager.GetMsFormat();
                format = string.Format(" [{0}]", list[valueIndex].Text);
            }

            #region 處理群組關係, 每一個群組名稱其後要加上 " [CID]" 或 " [SIA]"

            int tab_group_index = 1;
            // Each title is the trimmed label text plus the suffix. The local names do not always
            // match their grid: this one holds the emergency grid and label5.
            Group tab_Miscellaneous = new Group(startGroupIndex++, assistant.TrimLabelText(this.label5.Text + format));
            tab_Miscellaneous.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewEmergency, _assistant.GetVariantNames(1, this.glacialListViewEmergency)));

            tab_group_index = 1;
            Group tab_Communication = new Group(startGroupIndex++, assistant.TrimLabelText(this.label1.Text + format));
            tab_Communication.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewMainTroubles, _assistant.GetVariantNames(2, this.glacialListViewMainTroubles)));

            tab_group_index = 1;
            Group tab_ArmDisalarm_User = new Group(startGroupIndex++, assistant.TrimLabelText(this.tabPageArmDisarm.Text + " " + this.label11.Text + format));
            tab_ArmDisalarm_User.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewArmDisarmUsers, _assistant.GetVariantNames(3, this.glacialListViewArmDisarmUsers)));

            tab_group_index = 1;
            Group tab_ArmDisalarm_Partition = new Group(startGroupIndex++, assistant.TrimLabelText(this.tabPageArmDisarm.Text + " " + this.label12.Text + format));
            tab_ArmDisalarm_Partition.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewArmDisarmOther, _assistant.GetVariantNames(4, this.glacialListViewArmDisarmOther)));

            tab_group_index = 1;
            Group tab_Detectors_ZoneNumbers = new Group(startGroupIndex++, assistant.TrimLabelText(this.tabPageDetectors.Text + format));
            tab_Detectors_ZoneNumbers.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewDetectors, _assistant.GetVariantNames(5, this.glacialListViewDetectors)));

            tab_group_index = 1;
            Group tab_Detectors_Others = new Group(startGroupIndex++, assistant.TrimLabelText(this.tabPageDetectors.Text + " " + this.label13.Text + format));
            tab_Detectors_Others.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewDetectorsOther, _assistant.GetVariantNames(6, this.glacialListViewDetectorsOther)));

            tab_group_index = 1;
            Group tab_Detectors_Miscellanaeous = new Group(startGroupIndex++, assistant.TrimLabelText(this.tabPageMisc.Text + " " + format));
            tab_Detectors_Miscellanaeous.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewMiscellanaeous, _assistant.GetVariantNames(7, this.glacialListViewMiscellanaeous)));

            // The one accessories control is filled with each category in turn before
            // GetVariantNames reads it, and every accessory Grid refers to that same control.
            // After the method returns, the grid shows the last category filled: 9, or 11 when COB
            // is supported.
            tab_group_index = 1;
            this.PopulateAccessoriesListView(1);
            Group tab_Accessories_Keypad = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_KEYPAD_CATEGORY + " " + format));
            // Lead 11 matches category 1 under the 10-plus-category rule in
            // GetLeadByGlacialListView; the later categories use the named lead constants.
            tab_Accessories_Keypad.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(11, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(2);
            Group tab_Accessories_ZoneExpender = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_ZONEEXPENDER_CATEGORY + " " + format));
            tab_Accessories_ZoneExpender.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(12, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(3);
            Group tab_Accessories_OutputExpender = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY + " " + format));
            tab_Accessories_OutputExpender.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadOutputExpenderCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(4);
            Group tab_Accessories_Sounder = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_SOUNDER_CATEGORY + " " + format));
            tab_Accessories_Sounder.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadSounderCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(5);
            Group tab_Accessories_Receiver = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_RECEIVER_CATEGORY + " " + format));
            tab_Accessories_Receiver.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadReceiverCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(6);
            Group tab_Accessories_RemoteControl = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY + " " + format));
            tab_Accessories_RemoteControl.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadRemoteControlCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(7);
            Group tab_Accessories_PowerSupply = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_POWERSUPPLY_CATEGORY + " " + format));
            tab_Accessories_PowerSupply.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadPowerSupplyCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(8);
            Group tab_Accessories_VoiceModule = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_VOICEMODULE_CATEGORY + " " + format));
            tab_Accessories_VoiceModule.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadVoiceModuleCategory, this.glacialListViewAccessories)));

            tab_group_index = 1;
            this.PopulateAccessoriesListView(9);
            Group tab_Accessories_BusExpander = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_BUS_EXPANDER_CATEGORY + " " + format));
            tab_Accessories_BusExpander.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadBusExpanderCategory, this.glacialListViewAccessories)));

            Group tab_Accessories_Cob = null;
            // The COB group is built only for device versions at or above SupportCobVersion, using
            // category 11 and LeadCobCategory.
            if (_deviceVer >= SupportCobVersion)
            {
                tab_group_index = 1;
                this.PopulateAccessoriesListView(11);
                tab_Accessories_Cob = new Group(startGroupIndex++, assistant.TrimLabelText(LightSys.Properties.Resources.ACCESSORY_COB_CATEGORY + " " + format));
                tab_Accessories_Cob.Add(tab_group_index, new Grid(tab_group_index, this.glacialListViewAccessories, _assistant.GetVariantNames(LeadCobCategory, this.glacialListViewAccessories)));
            }

            // The groups are added in the same order as their numbers, with COB last when it is
            // present.
            groups.Add(tab_Miscellaneous);
            groups.Add(tab_Communication);

            groups.Add(tab_ArmDisalarm_User);
            groups.Add(tab_ArmDisalarm_Partition);
            groups.Add(tab_Detectors_ZoneNumbers);
            groups.Add(tab_Detectors_Others);
            groups.Add(tab_Detectors_Miscellanaeous);
            groups.Add(tab_Accessories_Keypad);
            groups.Add(tab_Accessories_ZoneExpender);
            groups.Add(tab_Accessories_OutputExpender);
            groups.Add(tab_Accessories_Sounder);
            groups.Add(tab_Accessories_Receiver);
            groups.Add(tab_Accessories_RemoteControl);
            groups.Add(tab_Accessories_PowerSupply);
            groups.Add(tab_Accessories_VoiceModule);
            groups.Add(tab_Accessories_BusExpander);
            // The add uses the same version test as the construction, so a null group is not
            // added.
            if (_deviceVer >= SupportCobVersion)
            {
                groups.Add(tab_Accessories_Cob);
            }
            #endregion

            return groups;
        }

        #endregion
        #region Hooks : PollingZonesProduct, PollingZonesCrystal V4.0
        /// <summary>
        /// Returns the assistant's variant items; SetDevice must have run first.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }
        #endregion
        #region Hooks : CIDEventOperationCustom V4.0
        /// <summary>
        /// Always reports valid; checks are made on each cell as it is edited.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reports the assistant's Saved flag; each assistant made by SetDevice keeps its own flag.
        /// </summary>
        public bool IsSaved()
        {
            return this._assistant.Saved;
        }
        #endregion

        #region Methods
        #region Properties Member
        /// <summary>
        /// When not editable, the assistant locks all eight grids and the OK button is hidden,
        /// while Cancel stays visible. The setter uses _assistant, so SetDevice must run first.
        /// </summary>
        public bool Editable
        {
            get
            {
                return this._editable;
            }

            set
            {
                this._editable = value;
                Control[] ctrs =
                {
                    this.glacialListViewEmergency,
                    this.glacialListViewMainTroubles,
                    this.glacialListViewArmDisarmOther,
                    this.glacialListViewArmDisarmUsers,
                    this.glacialListViewDetectors,
                    this.glacialListViewMiscellanaeous,
                    this.glacialListViewDetectorsOther,
                    this.glacialListViewAccessories
                };

                this._assistant.LockControls(!this._editable, ctrs);
                this.buttonOK.Visible = this._editable;
            }
        }
        #endregion
        #region Over-Write Base Class Methods
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
        {
            this._authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Replaces the assistant with a new one bound to this device, so state held by an earlier
        /// assistant is no longer used.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            this._device = device;
            this._assistant = new Assistant(device);
        }

        /// <summary>
        /// VersionEnable and the COB checks in GetGroupsArticle read this value, so set it before
        /// populating or exporting.
        /// </summary>
        public void SetDeviceVersion(Decimal deviceVersion)
        {
            this._deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            this._online = online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
        }
        #endregion
        #endregion
    }
}
