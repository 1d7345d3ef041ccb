/*
 * Handles in-place editing of the report-code list views in ReportCodesWindow and exposes the
 * window's data and popup settings. Each list view maps to a lead number through
 * GetLeadByGlacialListView. Before an edit, the lead and column decide whether the editor text box
 * is styled and given a range from a command that _assistant supplies. After an edit or a checkbox
 * change, the new value goes back through _assistant, which validates it, sets it and stores it on
 * the sub-item. GetGroupsArticle packages each list view as a numbered Group holding one Grid, and
 * the device version decides which optional groups are included. The handlers and GetGroupsArticle
 * use _assistant, which SetDevice replaces with a new Assistant built from the device.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;

#endregion

namespace WiCommPro
{
    #region ReportCodesWindow

    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Private Methods

        #region OnGlacialListViewBeforeCellEdit (event) for List GLVs

        /// <summary>
        /// Prepares the embedded editor before a cell edit starts. Only the listed columns of each
        /// lead get the text-box styling and range; any other column falls through with just the
        /// font set. For example, lead 7 column 5 gets styled and receives GetColumnCommand(7, 5),
        /// while lead 7 column 1 is left as is. An unknown lead is logged as an error.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glacialListView = (GLListView)source;
            // The same lead numbers appear in GetGroupsArticle's GetVariantNames calls, where 3
            // goes with the emergency list, 7 with detectors, 13 with the repeater, and so on. The
            // region names below follow that mapping.
            int Lead = GetLeadByGlacialListView(glacialListView);

            // This is applied to every edit, including the columns that no branch below handles.
            args.Control.Font = Font;
            // The row index is used only by the lead 1 branch, to resolve a per-row variant name.
            int Item = glacialListView.Items.IndexOf(args.Item);

            if (Lead == 1)
            {
                //GLV
                //Miscellaneous
                switch (args.Column)
                {
                    // For Miscellaneous, only column 1 is configured. Unlike the other leads, the
                    // command is found by a variant name built from the row and column, so each
                    // row can carry its own range. The name passes through version validation
                    // first.
                    case 1:
                        {
                            // The cast assumes this column's embedded control is a TextBox, and a
                            // different control type throws InvalidCastException. The same
                            // assumption holds in every branch below.
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            // Letters are turned into upper case as they are typed, so stored
                            // codes never contain lower case.
                            text_box.CharacterCasing = CharacterCasing.Upper;

                            String variant_name = GetVariantNameWithVersionValidation(1, Item, args.Column);
                            Command command = _assistant.GetCommand(variant_name);

                            // The command resolved above is handed to Collector.SetControlRange
                            // for this text box.
                            Collector.SetControlRange(text_box, command);

                            // The early return ends the handler. Unmatched columns break out of
                            // the switch and reach the end of the method with no further changes.
                            return;
                        }
                    default:
                        break;
                }
            }
            else if (Lead == 3)
            {
                #region Emergency
                // For Emergency, the command depends only on lead and column. Every row of a
                // column therefore shares one range, and the row index is not used.
                switch (args.Column)
                {
                    case 1:
                    case 2:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);

                            Collector.SetControlRange(text_box, command);

                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 4)
            {
                #region Main Troubles
                switch (args.Column)
                {
                    case 1:
                    case 2:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;

                            Command command = _assistant.GetColumnCommand(Lead, args.Column);

                            Collector.SetControlRange(text_box, command);

                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 5)
            {
                #region Arm/Disarm Users
                // For Arm/Disarm Users, only columns 2 and 3 are configured, so column 1 keeps its
                // default editor.
                switch (args.Column)
                {
                    case 2:
                    case 3:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);

                            Collector.SetControlRange(text_box, command);

                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 6)
            {
                #region Arm/Disarm Other
                switch (args.Column)
                {
                    case 1:
                    case 2:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);

                            Collector.SetControlRange(text_box, command);

                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 7)
            {
                #region Detectors
                // For Detectors, columns 2 through 12 are configured. Columns 0 and 1 fall to
                // default and get only the font.
                switch (args.Column)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);

                            Collector.SetControlRange(text_box, command);

                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 11)
            {
                #region Detectors Other
                // The else-if chain compares for equality, so the order of the leads (11 before 8
                // and 2) does not change the result.
                switch (args.Column)
                {
                    case 1:
                    case 2:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 8)
            {
                #region Wireless Keypad
                // For Wireless Keypad, columns 1 through 6 are configured.
                switch (args.Column)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 2)
            {
                #region Wireless Siren
                // For Wireless Siren, columns 1 through 6 are configured, the same set as the
                // keypad.
                switch (args.Column)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 9)
            {
                #region Keyfob
                // For Keyfob, columns 2 through 5 are configured.
                switch (args.Column)
                {
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 10)
            {
                #region IO
                // For IO, column 0 is editable too, unlike most other leads.
                switch (args.Column)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 12)
            {
                #region Door Lock
                // For Door Lock, columns 1 through 4 are configured.
                switch (args.Column)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else if (Lead == 13)
            {
                #region Repeater
                // For Repeater, columns 0 through 5 are configured, including column 0.
                switch (args.Column)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        {
                            TextBox text_box = (TextBox)args.Control;
                            text_box.BackColor = ColorStylePicker.BackColor;
                            text_box.ForeColor = ColorStylePicker.ForeColor;
                            text_box.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(Lead, args.Column);
                            Collector.SetControlRange(text_box, command);
                            return;
                        }
                    default:
                        break;
                }
                #endregion
            }
            else
            {
                // This is reached for any lead outside 1 to 13. The edit still goes ahead with
                // only the font applied.
                _RalnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead={0}, function-{1}", Lead.ToString(), "OnGlacialListViewBeforeCellEdit"));
            }
        }

        #endregion

        #region OnGlacialListViewAfterCellEdit (event) for List GLVs

        /// <summary>
        /// Collects the edited text and validates it. The model is updated only when the value is
        /// valid, but the sub-item colour and stored value are updated either way. For example, an
        /// invalid entry leaves the model unchanged, colours the cell through SetColor(subItem,
        /// false) and still stores the typed text on the sub-item.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glacialListView = (GLListView)source;
            int Lead = GetLeadByGlacialListView(glacialListView);
            int Item = glacialListView.Items.IndexOf(args.Item);
            int Column = args.Column;

            // The value stays null when the lead is unknown or the control is not exactly a
            // GTextBox. GetType equality means a subclass does not match. In that case null is
            // what ValidateValue and StoreSubItemValue receive.
            Object value = null;

            Control control = args.Control;

            // The sub-item is taken by column index from the edited row, so the column must exist
            // in that row's SubItems.
            GLVSubItem glacialListViewSubItem = args.Item.SubItems[Column];

            // Every known lead does the same thing here, so the chain only decides that leads 1 to
            // 13 read the text and others leave value null.
            if (Lead == 1)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 3)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 4)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 5)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 6)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 7)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 11)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 8)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 2)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 9)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 10)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 12)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }
            else if (Lead == 13)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
            }

            // Validation comes first so that SetValue is never called with a rejected value, and
            // the model keeps its previous value on bad input.
            bool valid = _assistant.ValidateValue(Lead, Item, Column, value);
            if (valid)
            {
                _assistant.SetValue(Lead, Item, Column, value);
            }

            // The cell's colour reflects the result, for valid and invalid input alike.
            Validator.SetColor(glacialListViewSubItem, valid);

            // The sub-item keeps the entered value even when it failed validation, so what the
            // user typed stays in the cell.
            _assistant.StoreSubItemValue(glacialListViewSubItem, value);
        }

        #endregion

        #region OnGlacialListViewItemCheck (event) for List GLVs

        /// <summary>
        /// Writes a checkbox change straight to the model and the sub-item without validation. Only
        /// CheckState.Checked gives true, so both Unchecked and Indeterminate give false.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView glacialListView = (GLListView)source;
            int Lead = GetLeadByGlacialListView(glacialListView);
            int Item = glacialListView.Items.IndexOf(args.Item);
            int Column = args.ColumnIndex;

            bool value = (args.NewCheckValue == CheckState.Checked);

            GLVSubItem glacialListViewSubItem = args.Item.SubItems[Column];

            _assistant.SetValue(Lead, Item, Column, value);
            _assistant.StoreSubItemValue(glacialListViewSubItem, value);
        }

        #endregion

        #endregion

        #region Public Methods

        #region GetGroupsArticle

        /// <summary>
        /// Numbering starts at 1, and the caller does not see how many indices were used.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }

        /// <summary>
        /// Builds one Group per list view, each holding a single Grid. StartGroupIndex is
        /// post-incremented once per group created, so on return the caller's variable holds the
        /// next free index for further groups. For example, starting at 1 with DeviceVer 4.00
        /// creates no repeater or door-lock group, numbers 11 groups from 1 to 11, and leaves
        /// StartGroupIndex at 12.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            // This local Assistant is used only for TrimLabelText. Variant names come from the
            // device-specific _assistant.
            Assistant assistant = new Assistant();
            List<Group> l = new List<Group>();

            // ms_index selects an entry of GetMSFormat's list: 0 for CID and 1 for SIA. Any other
            // format leaves it at -1, so format stays empty and titles get no suffix. If the
            // chosen entry's text is T, every title ends in " [T]".
            int ms_index = -1;
            String format = String.Empty;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    ms_index = 0;
                    break;
                case TagReportCodesCommunicationFormat.SIA:
                    ms_index = 1;
                    break;
                default:
                    break;
            }
            if (ms_index > -1)
            {
                List<DropDownItem> dropdown_items = DropDownResourceManager.GetMSFormat();
                format = String.Format(" [{0}]", dropdown_items[ms_index].Text);
            }

            //Emergency
            int group_index = 1;
            Group group_emergency = new Group(StartGroupIndex++, assistant.TrimLabelText(label5.Text + format));
            // The lead number passed to GetVariantNames matches the one the edit handlers use for
            // the same list view.
            group_emergency.Add(group_index, new Grid(group_index++, glacialListViewEmergency, _assistant.GetVariantNames(3, glacialListViewEmergency)));

            //Main troubles
            group_index = 1;
            Group group_main_troubles = new Group(StartGroupIndex++, assistant.TrimLabelText(label1.Text + format));
            group_main_troubles.Add(group_index, new Grid(group_index++, glacialListViewMainTroubles, _assistant.GetVariantNames(4, glacialListViewMainTroubles)));

            //Arm/Disarm
            //Users
            group_index = 1;
            // Arm/disarm titles join the tab page text and the label text with a space before the
            // format suffix.
            Group group_arm_disarm_users = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageArmDisarm.Text + " " + label11.Text + format));
            group_arm_disarm_users.Add(group_index, new Grid(group_index++, glacialListViewArmDisarmUsers, _assistant.GetVariantNames(5, glacialListViewArmDisarmUsers)));

            //Other
            group_index = 1;
            Group group_arm_disarm_other = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageArmDisarm.Text + " " + label12.Text + format));
            group_arm_disarm_other.Add(group_index, new Grid(group_index++, glacialListViewArmDisarmOther, _assistant.GetVariantNames(6, glacialListViewArmDisarmOther)));

            //Detectors
            group_index = 1;
            Group group_detectors = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + format));
            group_detectors.Add(group_index, new Grid(group_index++, glacialListViewDetectors, _assistant.GetVariantNames(7, glacialListViewDetectors)));

            //Other
            group_index = 1;
            Group group_detectors_other = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageDetectors.Text + " " + label13.Text + format));
            group_detectors_other.Add(group_index, new Grid(group_index++, glacialListViewDetectorsOther, _assistant.GetVariantNames(11, glacialListViewDetectorsOther)));

            //Wireless Keypad
            group_index = 1;
            Group group_wireless_keypad = new Group(StartGroupIndex++, assistant.TrimLabelText(label6.Text + format));
            group_wireless_keypad.Add(group_index, new Grid(group_index++, glacialListViewWirlessKeypad, _assistant.GetVariantNames(8, glacialListViewWirlessKeypad)));

            //Keyfob
            group_index = 1;
            Group group_wireless_keyfob = new Group(StartGroupIndex++, assistant.TrimLabelText(label8.Text + format));
            group_wireless_keyfob.Add(group_index, new Grid(group_index++, glacialListViewKeyfob, _assistant.GetVariantNames(9, glacialListViewKeyfob)));

            //Wireless Siren
            group_index = 1;
            Group group_wireless_siren = new Group(StartGroupIndex++, assistant.TrimLabelText(label7.Text + format));
            group_wireless_siren.Add(group_index, new Grid(group_index++, glacialListViewWirlessSiren, _assistant.GetVariantNames(2, glacialListViewWirlessSiren)));

            //Repeater
            Group group_repeater = null;
            // The repeater group exists only from DeviceVer 5.50. Below that, group_repeater stays
            // null and no index is consumed.
            if (DeviceVer >= 5.50M)
            {
                group_index = 1;
                // The repeater takes its index before IO and Door Lock do, although it is added to
                // the list after them. With DeviceVer 5.50 starting from 1, the repeater gets 10,
                // IO 11 and Miscellaneous 12.
                group_repeater = new Group(StartGroupIndex++, assistant.TrimLabelText(label15.Text + format));
                group_repeater.Add(group_index, new Grid(group_index++, glacialListViewRepeater, _assistant.GetVariantNames(13, glacialListViewRepeater)));
            }

            //IO
            group_index = 1;
            Group group_io = new Group(StartGroupIndex++, assistant.TrimLabelText(label10.Text + format));
            group_io.Add(group_index, new Grid(group_index++, glacialListViewIO, _assistant.GetVariantNames(10, glacialListViewIO)));

            //Door Lock
            Group group_door_lock = null;
            // Door Lock applies to versions 1.04 through 3.79 inclusive. That range never overlaps
            // the repeater's, so at most one of the two optional groups appears.
            if (DeviceVer >= 1.04M && DeviceVer <= 3.79M)
            {
                group_index = 1;
                group_door_lock = new Group(StartGroupIndex++, assistant.TrimLabelText(label14.Text + format));
                group_door_lock.Add(group_index, new Grid(group_index++, glacialListViewDoorLock, _assistant.GetVariantNames(12, glacialListViewDoorLock)));
            }

            //Miscellaneous
            group_index = 1;
            Group group_miscellaneous = new Group(StartGroupIndex++, assistant.TrimLabelText(label2.Text + format));
            group_miscellaneous.Add(group_index, new Grid(group_index++, glacialListViewMiscellanaeous, _assistant.GetVariantNames(1, glacialListViewMiscellanaeous)));

            // The list order is fixed here and differs from the creation order only for the
            // optional groups.
            l.Add(group_emergency);
            l.Add(group_main_troubles);
            l.Add(group_arm_disarm_users);
            l.Add(group_arm_disarm_other);
            l.Add(group_detectors);
            l.Add(group_detectors_other);
            l.Add(group_wireless_keypad);
            l.Add(group_wireless_keyfob);
            l.Add(group_wireless_siren);
            l.Add(group_io);
            // The same version tests are repeated so that a null optional group is never added.
            if (DeviceVer >= 1.04M && DeviceVer <= 3.79M)
            {
                l.Add(group_door_lock);
            }
            if (DeviceVer >= 5.50M)
            {
                l.Add(group_repeater);
            }
            l.Add(group_miscellaneous);

            return l;
        }

        #endregion

        /// <summary>
        /// Returns whatever item list the current _assistant holds, so the result follows the last
        /// SetDevice call.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        #region IPopup Members

        /// <summary>
        /// Always reports valid. Checks are done per cell in the after-edit handler instead.
        /// </summary>
        public bool IsValidate() { return true; }
        public bool IsSaved() { return _assistant.Saved; }
        /// <summary>
        /// Reading returns the stored flag only. Setting it locks or unlocks all thirteen list
        /// views and shows or hides the OK button to match.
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

                // Despite its name, the array holds the list views themselves. It includes the
                // door-lock and repeater views whether or not the device version uses them.
                Control[] tab_pages = new Control[]
                {
                    glacialListViewEmergency,
                glacialListViewMainTroubles,
                glacialListViewArmDisarmOther, glacialListViewArmDisarmUsers,
                glacialListViewDetectors,
                glacialListViewWirlessKeypad, glacialListViewKeyfob, glacialListViewWirlessSiren,
                glacialListViewIO, glacialListViewMiscellanaeous,
                glacialListViewDetectorsOther,
                glacialListViewDoorLock,
                glacialListViewRepeater
                };
                // The flag is negated: Editable = false passes true, which locks the controls.
                _assistant.LockControls(!_editable, tab_pages);

                buttonOK.Visible = _editable;
            }
        }
        /// <summary>
        /// Only stores the screen. Nothing in this code reads it.
        /// </summary>
        public void SetAutorization(Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        /// <summary>
        /// A new Assistant replaces the old one, so earlier edits held by the previous instance are
        /// no longer used by the handlers or GetItems.
        /// </summary>
        public void SetDevice(Device Device) { _device = Device; _assistant = new Assistant(Device); }
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // DeviceVer gates the optional groups in GetGroupsArticle, so it should be set before
            // that call.
            DeviceVer = deviceVersion;
        }
        public void SetOnline(bool Online) { _online = Online; }
        /// <summary>
        /// Connectivity is accepted and ignored.
        /// </summary>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem) { return; }
        #endregion

        #endregion

        #region Constructors / Destructor / Initializers

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The parent's event subscriptions are removed on every Dispose call, whether
            // disposing is true or false, so the parent stops calling into this window.
            _parent_ui.PopulateFinished -= OnParentPopulateFinished;
            _parent_ui.PostFinished -= OnParentPostFinished;

            // The base form is disposed last, after this window's own cleanup.
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }

    #endregion
}
