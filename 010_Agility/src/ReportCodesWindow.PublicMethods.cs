/*
 * Routes edits made in the window's report-code grids to a shared assistant object, and exposes
 * those grids as numbered groups for an article. Cell edits and check-box toggles are resolved to
 * a lead group, a row index and a column. The assistant validates, stores and records the value,
 * and the cell is coloured by the validation result. GetGroupsArticle builds one titled group per
 * grid, suffixing titles with the communication format, and adds a repeater group only for device
 * version 5.50 or later. SetDevice is the shown place where the assistant is created, and Dispose
 * detaches the handlers registered on the parent screen.
 */
namespace Agility
{
    using GlacialComponents.Controls.GlacialListView;
    using GlacialComponents.Controls.GLVCommon;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.Connectivity;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Events
        /// <summary>
        /// Handles the end of an in-cell edit. The grid's lead group, row index within the grid and
        /// column index together address the value in the assistant.
        /// </summary>
        void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            var grid = (GLListView)source;
            var nGroup = GetLeadByGlacialListView(grid);
            int nItemID = grid.Items.IndexOf(args.Item);
            int nSubItemID = args.Column;
            object objValue = null;
            var t_control = args.Control;
            var item = args.Item.SubItems[nSubItemID];

            // Every branch does the same thing. Text is read only when the editor's exact runtime
            // type is GTextBox, so a subclass or any other editor leaves objValue null. An
            // unlisted group also leaves it null, and that null still goes through validation.
            if (nGroup == LEAD_MISC)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_EMERGENCY)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_MAIN_TROUBLE)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_USERS)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_ARM_DISARM)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_DETECTORS)  //Detectors
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_DETECTORS_OTHER)  //Detectors - other
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_KEYPAD)   //Wireless keypad
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_SIREN)   // Wireless siren
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_KEYFOB)   // Keyfob
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_IOEXPANDER)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }
            else if (nGroup == LEAD_REPEATER)
            {
                if (t_control.GetType() == typeof(GTextBox))
                    objValue = ((GTextBox)t_control).Text;
            }


            // The value reaches the assistant's data only when it validates. The colour and the
            // stored sub-item value are updated either way, so rejected text stays visible in the
            // cell, marked by its colour.
            bool bResult = _assistant.ValidateValue(nGroup, nItemID, nSubItemID, objValue);
            if (bResult == true)
            {
                _assistant.SetValue(nGroup, nItemID, nSubItemID, objValue);
            }
            Validator.SetColor(item, bResult);
            _assistant.StoreSubItemValue(item, objValue);
        }
        /// <summary>
        /// Handles a check-box toggle. Unlike a cell edit, the new state is written straight to the
        /// assistant without validation.
        /// </summary>
        void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            var grid = (GLListView)source;
            var nGroup = GetLeadByGlacialListView(grid);
            int nItemID = grid.Items.IndexOf(args.Item);
            int nSubItemID = args.ColumnIndex;
            // Only CheckState.Checked maps to true, so Unchecked and Indeterminate both become
            // false.
            bool bValue = args.NewCheckValue == CheckState.Checked ? true : false;
            var item = args.Item.SubItems[nSubItemID];

            _assistant.SetValue(nGroup, nItemID, nSubItemID, bValue);
            _assistant.StoreSubItemValue(item, bValue);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Numbers the groups from 1 and discards the advanced counter.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }
        /// <summary>
        /// The ref counter lets a caller continue numbering from groups produced elsewhere. On
        /// return it is one past the last group number used: starting at 1, it ends at 12 with
        /// eleven groups, or at 13 when the repeater group is included.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant ass = new Assistant();
            List<Group> list = new List<Group>();
            int nFormat = -1;
            string format = string.Empty;
            // CID selects entry 0 and SIA selects entry 1 of the GetMSFormat list. Any other
            // format leaves nFormat at -1, so the titles get no suffix.
            switch (_format)
            {
                case WiCommPro.TagReportCodesCommunicationFormat.CID:
                    nFormat = 0;
                    break;
                case WiCommPro.TagReportCodesCommunicationFormat.SIA:
                    nFormat = 1;
                    break;
            }
            if (nFormat > -1)
            {
                var formats = DropDownResourceManager.GetMSFormat();
                // The suffix takes the form " [text]", with the text taken from the chosen format
                // entry, and is appended to every group title below.
                format = string.Format(" [{0}]", formats[nFormat].Text);
            }
            // Each group holds a single grid. Index is reset to 1 before each group, so every grid
            // is added under key 1 and numbered 1 within its group.
            int Index = 1;
            // Group numbers come from the shared counter in creation order. With the default start
            // of 1, the Emergency group is 1 and Main troubles is 2.
            Group group1 = new Group(StartGroupIndex++, ass.TrimLabelText(label5.Text + format));
            group1.Add(Index, new Grid(Index++, glacialListViewEmergency, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.Emergency, glacialListViewEmergency)));
            Index = 1;
            Group group2 = new Group(StartGroupIndex++, ass.TrimLabelText(label1.Text + format));
            group2.Add(Index, new Grid(Index++, glacialListViewMainTroubles, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.MainTrouble, glacialListViewMainTroubles)));
            Index = 1;
            // These two arm/disarm groups are titled with the tab caption followed by the label
            // text for users or system. Only the label part carries the format suffix.
            Group group3 = new Group(StartGroupIndex++, ass.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label11.Text + format)));
            group3.Add(Index, new Grid(Index++, glacialListViewArmDisarmUsers, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.ArmDisarmUsers, glacialListViewArmDisarmUsers)));
            Index = 1;
            Group group4 = new Group(StartGroupIndex++, ass.TrimLabelText(string.Format("{0} {1}", tabPageArmDisarm.Text, label12.Text + format)));
            group4.Add(Index, new Grid(Index++, glacialListViewArmDisarmOther, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.ArmDisarmSystem, glacialListViewArmDisarmOther)));

            Index = 1;
            Group group5 = new Group(StartGroupIndex++, ass.TrimLabelText(tabPageDetectors.Text + format));
            group5.Add(Index, new Grid(Index++, glacialListViewDetectors, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.Detector, glacialListViewDetectors)));
            Index = 1;
            // The detectors-other group is titled with the detectors tab caption plus label13, so
            // it reads as a subgroup of the detectors group.
            Group group6 = new Group(StartGroupIndex++, ass.TrimLabelText(string.Format("{0} {1}", tabPageDetectors.Text, label13.Text + format))); { Index = 1; group6.Add(Index, new Grid(Index++, glacialListViewDetectorsOther, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.DetectorResidence, glacialListViewDetectorsOther))); }
            
            Index = 1;
            Group group7 = new Group(StartGroupIndex++, ass.TrimLabelText(label6.Text + format));
            group7.Add(Index, new Grid(Index++, glacialListViewWirlessKeypad, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.WirelessKeypad, glacialListViewWirlessKeypad)));
            Index = 1;
            Group group8 = new Group(StartGroupIndex++, ass.TrimLabelText(label8.Text + format));
            group8.Add(Index, new Grid(Index++, glacialListViewKeyfob, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.Keyfob, glacialListViewKeyfob)));
            Index = 1;
            Group group9 = new Group(StartGroupIndex++, ass.TrimLabelText(label7.Text + format));
            group9.Add(Index, new Grid(Index++, glacialListViewWirlessSiren, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.WirelessSiren, glacialListViewWirlessSiren)));
            // Wireless Repeater
            Group groupRepeater = null;
            // Convert.ToDecimal(5.50) yields 5.5m, so versions such as 5.5 or 6.0 qualify. The
            // repeater number is taken before IO and Miscellaneous, which shifts both: starting at
            // 1, the repeater is 10, IO is 11 and Miscellaneous is 12. Without the repeater, IO is
            // 10 and Miscellaneous is 11.
            if (DeviceVer >= Convert.ToDecimal(5.50))
            {
                Index = 1;
                groupRepeater = new Group(StartGroupIndex++, ass.TrimLabelText(label14.Text + format));
                groupRepeater.Add(Index, new Grid(Index++, glacialListViewRepeater, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.WirelessRepeater, glacialListViewRepeater)));
            }
            Index = 1;
            Group group10 = new Group(StartGroupIndex++, ass.TrimLabelText(label10.Text + format));
            group10.Add(Index, new Grid(Index++, glacialListViewIO, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.IO, glacialListViewIO)));
            Index = 1;
            Group group11 = new Group(StartGroupIndex++, ass.TrimLabelText(label2.Text + format));
            group11.Add(Index, new Grid(Index++, glacialListViewMiscellanaeous, _assistant.GetVariantNames((int)tagReportCodesCommunicationGroup.Miscellanaeous, glacialListViewMiscellanaeous)));
            list.Add(group1);
            list.Add(group2);
            list.Add(group3);
            list.Add(group4);
            list.Add(group5);
            list.Add(group6);
            list.Add(group7);
            list.Add(group8);
            list.Add(group9);
            // The same version test keeps list order in step with the numbering taken above. For
            // older devices groupRepeater stays null and is not added.
            if (DeviceVer >= Convert.ToDecimal(5.50))
            {
                list.Add(groupRepeater);
            }
            list.Add(group10);
            list.Add(group11);
            return list;
        }
        /// <summary>
        /// Returns the assistant's current variant items.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }
        /// <summary>
        /// Always reports the window as valid. Per-cell validation happens during editing instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }
        public bool IsSaved()
        {
            // Whether changes count as saved is decided by the assistant's flag.
            return _assistant.Saved;
        }
        /// <summary>
        /// The setter locks all twelve grids when editing is disabled and unlocks them when it is
        /// enabled. It also shows the OK button only while editable, so a read-only window offers
        /// no confirm action.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                Control[] controls = {
                    glacialListViewEmergency,
                    glacialListViewMainTroubles,
                    glacialListViewArmDisarmOther,
                    glacialListViewArmDisarmUsers,
                    glacialListViewDetectors,
                    glacialListViewWirlessKeypad,
                    glacialListViewKeyfob,
                    glacialListViewWirlessSiren,
                    glacialListViewIO,
                    glacialListViewMiscellanaeous,
                    glacialListViewDetectorsOther,
                    glacialListViewRepeater,
                };
                _assistant.LockControls(!_editable, controls);
                buttonOK.Visible = _editable;
            }
            get
            {
                return _editable;
            }
        }
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        /// <summary>
        /// Replaces the assistant with one bound to the given device. Values held by a previous
        /// assistant are not carried over.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }
        /// <summary>
        /// The version stored here is what GetGroupsArticle compares with 5.50 to decide on the
        /// repeater group.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
        public void SetOnline(bool Online)
        {
            _online = Online;
        }
        /// <summary>
        /// Accepts connectivity arguments but does nothing with them.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Components are disposed only on an explicit dispose. The parent-screen handlers are
        /// detached whatever the disposing flag. The new delegate instances remove the matching
        /// subscriptions because delegate equality compares target and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            this._parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            this._parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);
            base.Dispose(disposing);
        }
        #endregion
    }
}
