/*
 * Shows and edits one wired detector of an I/O expander by binding its combo boxes and check boxes
 * to VariantItem entries read from a BankStorage. SetDevice creates the Assistant that every
 * binding goes through, so it must run before Populate, Editable or the context-menu actions.
 * Until then the parent's PopulateFinished and PostFinished events are ignored. Detector settings
 * are keyed by _index + 1, while zone settings are keyed by the panel's zone count plus _index +
 * 1. Edits pass through each control's Validating handler into the Assistant, and the context menu
 * turns the right-clicked control into a transfer request that the parent screen raises.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms.Dialogs;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms.Article;

namespace WiCommPro
{
    public partial class AdvancedIOExpanderWiredDetectoreWindow : FormEx, IPopup
    {
        /// <summary>
        /// Created in SetDevice; while it is null, both parent event handlers return without doing
        /// anything.
        /// </summary>
        private Assistant _assistant;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private IScreen _parent_ui;
        /// <summary>
        /// Zero-based position of this detector; every bank key adds one, so index 0 reads detector
        /// 1.
        /// </summary>
        private int _index;
        /// <summary>
        /// Set through SetOnline; while false, the Send and Receive menu items stay disabled.
        /// </summary>
        private bool _online;
        private bool _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

        private string _moduleName;
        private string _className;
        /// <summary>
        /// Shared by all instances and read from the AppDomain data slot "LOG4NET"; the first
        /// constructor to find it null also sets the log's class name.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;
        decimal _deviceVer = 0;

        /// <summary>
        /// InitializeComponent must run first because InitializeGUI and InitializeContextMenus
        /// touch the controls it creates; the parent subscriptions made here are removed in
        /// Dispose.
        /// </summary>
        public AdvancedIOExpanderWiredDetectoreWindow(IScreen parent_ui, int index)
        {
            _parent_ui = parent_ui;
            _index = index;
            _editable = true;
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }
        /// <summary>
        /// Builds "ClassName.Method" for log entries, or an empty string when either part is null.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string functionName = String.Empty;
            if ((_className != null) && (funcNameIn != null))
            {
                functionName = String.Format("{0}.{1}", _className, funcNameIn);
            }
            return functionName;
        }
        /// <summary>
        /// Fetches the shared logger again if no constructor has stored it yet.
        /// </summary>
        static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        private void InitializeGUI()
        {
            // Sizes the spacer panel from a shared width so the OK and Cancel buttons line up at
            // the bottom right like other dialogs.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
        private void InitializeContextMenus()
        {
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }
        /// <summary>
        /// Runs after the parent posts an item: the control bound to that item is found, bound
        /// again so it shows the new value and color, and the form is marked as needing a save.
        /// Items this form does not bind are ignored.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null) return;

            Control priora = null;
            if (!_assistant.SearchElement(e.Item, ref priora)) return;

            Linkage(priora, e.Item);

            _assistant.NeedSave();
        }
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;
            Populate(e.Bank);
        }
        /// <summary>
        /// Resolves which bound control the menu was opened on; a plain NumericUpDown or TextBox
        /// hit by the click is mapped to its enclosing ranged control, because the bindings are
        /// held on those. The type checks are exact, so derived types are returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control ctrl = this.contextMenuStripControlBased.SourceControl;
            if (ctrl == null)
            {
                return ctrl;
            }

            if (ctrl.GetType() == typeof(NumericUpDown))
            {
                ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedNumericUpDown));
            }
            else if (ctrl.GetType() == typeof(TextBox))
            {
                ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedTextBox));
            }

            return ctrl;
        }
        /// <summary>
        /// Asks the parent to restore defaults for the clicked control; the parent must implement
        /// ITransferEventFireProvider or the cast throws.
        /// </summary>
        void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control priora = GetControlBased();

            if (priora != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, priora, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }
        void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control priora = GetControlBased();
            if (priora != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, priora, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }
        /// <summary>
        /// Copies the control's clip text; an empty string leaves the clipboard untouched, and any
        /// exception is logged rather than raised.
        /// </summary>
        void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control priora = this.GetControlBased();
                if (priora != null)
                {
                    string txt = _assistant.ClipText(priora);
                    if (txt.Length > 0)
                    {
                        Clipboard.SetText(txt);
                    }
                }
            }
            catch (System.Exception driver)
            {
                LoggingObj.ApplLog.Error(driver, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Sends only after the control's children validate, otherwise it shows the invalid-data
        /// message and fires nothing.
        /// </summary>
        void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control priora = this.GetControlBased();
            if (priora != null)
            {
                if (_assistant.ValidateChildren(priora))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, priora, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Send and Receive require both a live connection and permission, while Restore Defaults
        /// depends only on permission; SetAutorization must have been called before the menu opens.
        /// </summary>
        void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            this.sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }
        /// <summary>
        /// A null item marks the control invalid and skips range, value and validation hooking.
        /// Otherwise the command sets the allowed range before the value is written, and a value
        /// the control rejects is shown as invalid.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(item);
            Collector.SetControlRange(control, command);

            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            // The handler is removed and added again so that binding the same control more than
            // once still leaves a single handler.
            control.CausesValidation = true;
            // The handler is detached before it is attached, so linking the same control again keeps
            // a single one.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);

            _assistant.Linkage(control, item);
        }
        /// <summary>
        /// A valid value is stored in the Assistant; an invalid one cancels validation, which makes
        /// ValidateChildren return false so OK keeps the dialog open. With AutoValidate set to
        /// EnableAllowFocusChange, focus may still move away.
        /// </summary>
        void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object val = Collector.GetControlValue(control);
            bool valid = _assistant.ValidateValue(control, val);
            if (valid)
            {
                _assistant.SetValue(control, val);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(control, valid);
        }

        /// <summary>
        /// Combo lists are filled before Linkage so the bound value can be selected; with no device
        /// set only the layout suspend and resume happen.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                // Expander detectors follow the panel's own zones: with 32 panel zones and _index
                // 2, the zone keys use number 35.
                int countedZone = _device.Panel.Quantities.Zones;

                Collector.Populate(comboBoxChime, DropDownResourceManager.GetZoneChime(), true);
                Collector.Populate(comboBoxTermination, DropDownResourceManager.GetIoExpanderDetectorTermination(), true);
                Collector.Populate(comboBoxLoopResponse, DropDownResourceManager.GetIoExpanderDetectorLoopResponse(), true);
                Collector.Populate(comboBoxDetectionMode, DropDownResourceManager.GetIoExpanderDetectorReport(), true);

                Linkage(comboBoxTermination, Bank.GetItem(VariantNames.IOExpander.GetDetectorsTermination(_index + 1)));
                Linkage(comboBoxLoopResponse, Bank.GetItem(VariantNames.IOExpander.GetDetectorsLoopResponse(_index + 1)));
                Linkage(comboBoxDetectionMode, Bank.GetItem(VariantNames.IOExpander.GetDetectorsReport(_index + 1)));

                Linkage(comboBoxChime, Bank.GetItem(VariantNames.Zone.GetChime(countedZone + _index + 1)));
                Linkage(checkBoxForcedArm, Bank.GetItem(VariantNames.Zone.GetForceArm(countedZone + _index + 1)));
                Linkage(checkBoxNoActivity, Bank.GetItem(VariantNames.Zone.GetNoActivity(countedZone + _index + 1)));
                Linkage(checkBoxAbortAlarm, Bank.GetItem(VariantNames.Zone.GetAbortalarm(countedZone + _index + 1)));
                Linkage(checkBoxPresence, Bank.GetItem(VariantNames.Zone.GetPresence(countedZone + _index + 1)));
            }
            _assistant.ResumeLayout(this);
        }
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            int i = 1;
            return GetGroupsArticle(ref i);
        }
        /// <summary>
        /// Returns one group titled with the form text, holding eight fields numbered 1 to 8, and
        /// advances StartGroupIndex by one for the caller's next group. Keys use NoneIndex rather
        /// than this detector's number, and the combo boxes are listed through their labels.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant assistant = new Assistant();
            List<Group> list = new List<Group>();

            int i = 1;
            Group group = new Group(StartGroupIndex++, this.Text);
            group.Add(i, new Filed(i++, this.checkBoxForcedArm, VariantNames.Zone.GetForceArm(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.checkBoxNoActivity, VariantNames.Zone.GetNoActivity(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.label1, VariantNames.Zone.GetChime(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.label26, VariantNames.IOExpander.GetDetectorsTermination(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.label2, VariantNames.IOExpander.GetDetectorsLoopResponse(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.label6, VariantNames.IOExpander.GetDetectorsReport(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.checkBoxAbortAlarm, VariantNames.Zone.GetAbortalarm(VariantNames.Common.NoneIndex)));
            group.Add(i, new Filed(i++, this.checkBoxPresence, VariantNames.Zone.GetPresence(VariantNames.Common.NoneIndex)));
            list.Add(group);
            return list;
        }
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }
        /// <summary>
        /// Always reports valid; per-control checks happen in OnControlValidating and
        /// buttonOK_Click instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }
        public bool IsSaved()
        {
            return _assistant.Saved;
        }
        public bool Editable
        {
            get
            {
                return _editable;
            }
            // Locking affects only the controls inside panel1Way, and hiding OK leaves Cancel as
            // the only way out; requires SetDevice to have run.
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this.panel1Way);
                this.buttonOK.Visible = _editable;
            }
        }
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            // Replaces any earlier Assistant, dropping bindings and saved state made with the
            // previous device.
            _assistant = new Assistant(Device);
        }
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }
        public void SetOnline(bool Online)
        {
            _online = Online;
        }
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// ValidateChildren raises Validating on every control, so one rejected value keeps the
        /// dialog open with no result set.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing stops the parent's events from keeping this form alive or calling it
            // after disposal; the new delegates match the ones added because they name the same
            // method on the same instance.
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);
            base.Dispose(disposing);
        }
    }
}
