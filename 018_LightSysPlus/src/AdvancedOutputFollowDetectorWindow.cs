/*
 * Edits how one output follows zones: five zone selections, the activation and deactivation
 * operations, an any-zone flag and a retrigger-after-Bto flag, each bound to a bank item named
 * with the output's one-based number. SetDevice has to be called first, because it creates the
 * Assistant that Populate, the parent-event handlers and the context menu all rely on.
 * SetAutorization, SetOnline and SetDeviceVersion supply the state read when the menu opens and by
 * the version checks. Populate runs on the parent's PopulateFinished event, fills the zone lists
 * from the bank, links every control to its item, and then re-runs both checkbox handlers so the
 * enabled state matches the loaded values. Menu actions build a transfer bundle for the clicked
 * control and hand it back to the parent through ITransferEventFireProvider.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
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
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

#endregion

namespace LightSysPlus {
    /// <summary>
    ///     回應線配置
    /// </summary>
    public class AdvancedOutputFollowDetectorWindow : FormEx, IPopup {
        #region Ctor&Dtor

        /// <summary>
        ///     進階設定輸出回應線配置
        /// </summary>
        /// <param name="parentUi">父畫面</param>
        /// <param name="index">indext of output</param>
        public AdvancedOutputFollowDetectorWindow(IScreen parentUi, int index, bool enableDeactivation) {
            _parentUi = parentUi;
            _index = index;
            _editable = true;

            // The declaring type's name is kept so FunctionName can prefix log entries.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is static, so only the first window fetches it from AppDomain data and
            // sets its class name; later instances reuse it unchanged.
            if (_ralnotixLoggingClass == null) {
                _ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // Stays 0 until SetDeviceVersion is called; VersionEnable and Linkage both read this
            // value.
            _deviceVer = 0.0m;

            // Designer controls must exist before InitializeGui and InitializeContextMenus touch
            // them.
            InitializeComponent();
            InitializeGui();

            InitializeContextMenus();

            // Removed again in Dispose. Both handlers ignore events until SetDevice has created
            // the assistant.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;

            // Done after InitializeComponent so the combo box exists.
            Collector.SetControlEnabled(comboBoxDeactivation, enableDeactivation);
        }

        #endregion

        #region Local Methods

        #region InitializeGui

        private void InitializeGui() {
            // Sizes the right-hand spacer next to the OK/Cancel buttons from a shared layout
            // constant.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        #endregion

        #region InitializeContextMenus

        private void InitializeContextMenus() {
            // The Opening handler re-evaluates item enabling every time the menu is shown, so
            // changes to online state or authorization take effect on the next right-click.
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
        }

        #endregion

        #region On parent event

        /// <summary>
        /// Runs after the parent posts an item, so the control bound to that item shows the new
        /// value.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e) {
            if (_assistant == null) {
                return;
            }

            Control control = null;
            // SearchElement reports whether one of this window's controls is bound to the item and
            // returns it through the ref argument; items bound elsewhere are ignored.
            if (_assistant.SearchElement(e.Item, ref control)) {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Reloads the whole window from the merged bank the parent just populated.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e) {
            if (_assistant == null) {
                return;
            }

            Populate(e.Bank);
        }

        #endregion

        #region FunctionName
        /// <summary>
        /// Function Name
        /// </summary>
        /// <param name="funcName">Name of function</param>
        /// <returns>(Function name</returns>
        public string FunctionName(string funcName) {
            // Example: FunctionName("Populate") gives
            // "AdvancedOutputFollowDetectorWindow.Populate".
            return $"{_className}.{funcName}";
        }
        #endregion

        #region GetControlBased
        /// <summary>
        /// Get control based
        /// </summary>
        /// <returns>Control</returns>
        private Control GetControlBased() {
            // SourceControl is the control the menu was opened on. When it is null, every caller
            // does nothing.
            var control = contextMenuStripControlBased.SourceControl;
            if (control == null) {
                return control;
            }

            // The exact type is compared, so subclasses pass through unchanged. An inner
            // NumericUpDown or TextBox is mapped up to its ranged wrapper so the bundle targets
            // the bound control; this window's combo boxes and checkboxes are returned as they
            // are.
            var type = control.GetType();
            if (type == typeof(NumericUpDown)) {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (type == typeof(TextBox)) {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }

            return control;
        }
        #endregion

        #region RestoreDefaults
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            Control control = GetControlBased();
            if (control != null) {
                // The parent performs the transfer. The cast requires the parent screen to
                // implement ITransferEventFireProvider.
                var bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(bundle);
            }
        }
        #endregion

        #region Receive
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            Control control = GetControlBased();
            if (control != null) {
                var bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(bundle);
            }
        }
        #endregion

        #region Copy
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            // Any exception is logged, not rethrown, so a failed copy leaves the dialog usable.
            try {
                Control control = GetControlBased();
                if (control != null) {
                    var text = _assistant.ClipText(control);
                    // Clipboard.SetText rejects an empty string, so empty text copies nothing.
                    if (text.Length > 0) {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex) {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Send
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            Control control = GetControlBased();
            if (control != null) {
                // The control's children are validated first; if validation fails, a warning is
                // shown and nothing is sent.
                if (_assistant.ValidateChildren(control)) {
                    var bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else {
                    ExMessageBox.Show(LightSysPlus.Properties.Resources.INVALID_DATA_TEXT, LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion

        #region ContextMenuStripControlBasedOpening
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e) {
            // Send and receive need both online state and permission. Restore defaults needs only
            // permission, so it stays available offline. _authorizeScreen must be set before the
            // menu opens.
            sendControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }
        #endregion

        #region Linkage
        private void Linkage(Control control, VariantItem item) {
            // Passes the current device version along with the control and item.
            _assistant.PopulateLinkage(control, item, _deviceVer);
        }
        #endregion

        #endregion

        #region Public Methods

        #region Populate

        /// <summary>
        ///     Populate.
        /// </summary>
        /// <param name="bank">merged bank</param>
        public void Populate(BankStorage bank) {
            // Layout stays suspended for the whole fill and is resumed at the end, even when no
            // device is set.
            _assistant.SuspendLayout(this);

            // Without a device nothing is filled and _bank keeps its earlier value.
            if (_device != null) {
                _bank = bank;

                List<DropDownItem> dataSource = new List<DropDownItem>();

                // Entry 0 is the "none" choice; zones follow as 1..N. Example: with 3 zones the
                // list is 0 none, then 1, 2 and 3, each titled with that zone's label value from
                // the bank.
                dataSource.Add(new DropDownItem(0, LightSysPlus.Globals.DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));

                for (var j = 0; j < _device.Panel.Quantities.Zones; j++) {
                    var expZone = bank.GetItem(VariantNames.Zone.GetLabel(j + 1));
                    // The zone label item's value is cast to string for the display text.
                    DropDownItem zoneItem = new DropDownItem(j + 1, (string) expZone.Value);
                    dataSource.Add(zoneItem);
                }

                Collector.Populate(comboBox1Zone, dataSource, true);
                Collector.Populate(comboBox2Zone, dataSource, true);
                Collector.Populate(comboBox3Zone, dataSource, true);
                Collector.Populate(comboBox4Zone, dataSource, true);
                Collector.Populate(comboBox5Zone, dataSource, true);

                // GetFollowZoneOperation is called once per combo box, so each gets its own
                // result.
                Collector.Populate(comboBoxActivation, DropDownResourceManager.GetFollowZoneOperation(), true);
                Collector.Populate(comboBoxDeactivation, DropDownResourceManager.GetFollowZoneOperation(), true);

                // _index is zero-based and item names are one-based: _index 0 addresses output 1.
                Linkage(comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
                Linkage(comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));

                // Each of the five slots, One to Five, is a separate bank item for the same
                // output.
                Linkage(comboBox1Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
                Linkage(comboBox2Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
                Linkage(comboBox3Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
                Linkage(comboBox4Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
                Linkage(comboBox5Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));

                Linkage(checkBoxAnyZone, bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1)));
                Linkage(checkBoxRetriggerAfterBto, bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(_index + 1)));

                // Called directly so the enabled state follows the just-loaded values; the null
                // arguments are fine because neither handler reads them.
                checkBoxAnyZone_CheckedChanged(null, null);
                checkBoxRetriggerAfterBto_CheckedChanged(null,null);
            }

            _assistant.ResumeLayout(this);
        }

        #endregion

        #region GetGroupsArticle

        /// <summary>
        ///     Get article group
        /// </summary>
        /// <returns>List of <see cref="Group" /></returns>
        public List<Group> GetGroupsArticle() {
            // Starts numbering at group 1; the local variable absorbs the increment.
            var dummy = 1;
            return GetGroupsArticle(ref dummy);
        }

        /// <summary>
        ///     Get article group
        /// </summary>
        /// <param name="startGroupIndex">start group index</param>
        /// <returns>List of <see cref="Group" /></returns>
        public List<Group> GetGroupsArticle(ref int startGroupIndex) {
            // Builds one group titled with the window's Text. Its fields are numbered 1 to 9 in
            // the order added, and their names use NoneIndex in place of an output number.
            // startGroupIndex is advanced by one so the caller can keep numbering; example: 3 in,
            // group 3 built, 4 out.
            List<Group> retVal = new List<Group>();
            var index = 1;
            Group group = new Group(startGroupIndex++, Text);

            group.Add(index, new Filed(index++, label2, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
            group.Add(index, new Filed(index++, label3, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
            group.Add(index, new Filed(index++, label4, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
            group.Add(index, new Filed(index++, label5, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
            group.Add(index, new Filed(index++, label6, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
            group.Add(index, new Filed(index++, label1, VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));
            group.Add(index, new Filed(index++, label7, VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));
            group.Add(index, new Filed(index++, checkBoxAnyZone, VariantNames.Output.GetOutputFollowZoneAnyZone(VariantNames.Common.NoneIndex)));
            // No increment here: this is the ninth and last field.
            group.Add(index, new Filed(index, checkBoxRetriggerAfterBto, VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(VariantNames.Common.NoneIndex)));
            retVal.Add(group);
            return retVal;
        }

        #endregion

        #region GetItems

        /// <summary>
        ///     Get single item copies
        /// </summary>
        /// <returns>List of <see cref="VariantItem" /></returns>
        public List<VariantItem> GetItems() {
            // Each of the assistant's items is wrapped in a new VariantItem built from it, and the
            // new objects are what is returned.
            List<VariantItem> newCopied = new List<VariantItem>();
            List<VariantItem> single = new List<VariantItem>();

            single.AddRange(_assistant.GetItems());

            foreach (var item in single) {
                var verItem = new VariantItem(item);
                newCopied.Add(verItem);
            }

            return newCopied;
        }

        #endregion

        #region IsValidate

        /// <summary>
        ///     IsValidate
        /// </summary>
        public bool IsValidate() {
            // Always true; edits are checked with ValidateChildren when OK is pressed.
            return true;
        }

        #endregion


        #region IsSaved

        /// <summary>
        ///     IsSaved
        /// </summary>
        public bool IsSaved() {
            // Reports the assistant's Saved flag, which NeedSave affects after parent posts.
            return _assistant.Saved;
        }

        #endregion

        #region Editable

        /// <summary>
        ///     Editable property
        /// </summary>
        public bool Editable {
            get => _editable;
            set {
                _editable = value;

                // panel2Way is passed to LockControls as the exception list, while locking follows
                // !_editable.
                Control[] notDone = {
                    panel2Way
                };
                _assistant.LockControls(!_editable, notDone);

                // A read-only window shows only Cancel.
                buttonOK.Visible = _editable;
            }
        }


        #endregion

        #region SetAutorization

        /// <summary>
        ///     Set autorization
        /// </summary>
        /// <param name="authorizeScreen">Autorization translation of this screen</param>
        public void SetAutorization(Screen authorizeScreen) {
            // Read each time the context menu opens.
            _authorizeScreen = authorizeScreen;
        }

        #endregion

        #region SetDevice

        /// <summary>
        ///     Set the device
        /// </summary>
        /// <param name="device">Panel device</param>
        public void SetDevice(Device device) {
            _device = device;
            // Every call replaces the assistant with a new one built for this device.
            _assistant = new Assistant(device);
        }

        #endregion

        #region SetDeviceVersion
        /// <summary>
        /// Set device version
        /// </summary>
        /// <param name="deviceVersion">Panel device version</param>
        public void SetDeviceVersion(decimal deviceVersion) {
            // Set it before Populate so the version checks and linkage use it.
            _deviceVer = deviceVersion;
        }
        #endregion

        #region SetOnline

        /// <summary>
        ///     Set online
        /// </summary>
        /// <param name="online">is online or offline</param>
        public void SetOnline(bool online) {
            _online = online;
        }

        #endregion

        #region SetConnectivity

        /// <summary>
        ///     Set connectivity
        /// </summary>
        /// <param name="communicationManager">parent connectivity service</param>
        /// <param name="clientItem">parent client item</param>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem) {
        }

        #endregion

        #endregion

        #region UI Even Handler

        private void buttonOK_Click(object sender, EventArgs e) {
            // Pending edits are validated before closing. While a value is refused the dialog stays
            // open.
            if (!ValidateChildren()) {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            // buttonCancel is also the form's CancelButton with DialogResult Cancel, so Escape
            // closes the dialog the same way.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Also called from Populate. When the device version supports the any-zone item, the five
        /// zone labels and combo boxes are disabled while the box is checked; otherwise they are
        /// all enabled whatever the box shows. A missing item or value is only logged.
        /// </summary>
        private void checkBoxAnyZone_CheckedChanged(object sender, EventArgs e) {
            try {

                // Reads _bank, which Populate sets; exceptions raised here are caught and logged
                // below.
                VariantItem item = _bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1));
                if (item != null && item.Value != null) {
                    if (VersionEnable(item)) {
                        label2.Enabled = !checkBoxAnyZone.Checked;
                        label3.Enabled = !checkBoxAnyZone.Checked;
                        label4.Enabled = !checkBoxAnyZone.Checked;
                        label5.Enabled = !checkBoxAnyZone.Checked;
                        label6.Enabled = !checkBoxAnyZone.Checked;
                        comboBox1Zone.Enabled = !checkBoxAnyZone.Checked;
                        comboBox2Zone.Enabled = !checkBoxAnyZone.Checked;
                        comboBox3Zone.Enabled = !checkBoxAnyZone.Checked;
                        comboBox4Zone.Enabled = !checkBoxAnyZone.Checked;
                        comboBox5Zone.Enabled = !checkBoxAnyZone.Checked;
                    } else {
                        label2.Enabled = true;
                        label3.Enabled = true;
                        label4.Enabled = true;
                        label5.Enabled = true;
                        label6.Enabled = true;
                        comboBox1Zone.Enabled = true;
                        comboBox2Zone.Enabled = true;
                        comboBox3Zone.Enabled = true;
                        comboBox4Zone.Enabled = true;
                        comboBox5Zone.Enabled = true;
                    }
                }
                else {
                    _ralnotixLoggingClass.ApplLog.Error(
                        $"command {VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1)} is null (outputFollowZoneAnyZoneItem or outputFollowZoneAnyZoneItem.Value )");
                }

            }
            catch (Exception ex) {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void checkBoxRetriggerAfterBto_CheckedChanged(object sender, EventArgs e) {
            try {
                // The retrigger box is enabled only when the version supports it and the output
                // pattern is 0 or 2. Example: pattern 1 disables it, and so does an unsupported
                // version.
                VariantItem scopeItem = _bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(_index + 1));
                VariantItem patternItem = _bank.GetItem(VariantNames.Output.GetOutputPattern(_index + 1));
                if (patternItem != null && patternItem.Value != null && scopeItem != null && scopeItem.Value != null) {
                    if (VersionEnable(scopeItem)) {
                        // The unboxing cast needs the value to be a boxed int; any other type
                        // throws and is logged by the catch.
                        int pattern = (int)patternItem.Value;
                        if(pattern == 0 || pattern == 2) {
                            checkBoxRetriggerAfterBto.Enabled = true;
                        } else {
                            checkBoxRetriggerAfterBto.Enabled = false;
                        }
                    } else {
                        checkBoxRetriggerAfterBto.Enabled = false;
                    }
                } else {
                    _ralnotixLoggingClass.ApplLog.Error($"command {VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1)} is null (outputPatternTypeItem or outputPatternTypeItem.Value )");
                }

            } catch (Exception ex) {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #region VersionEnable
        /// <summary>
        /// Version Enable
        /// </summary>
        /// <param name="vi">Variant item</param>
        /// <returns>Is Version valid</returns>
        protected bool VersionEnable(VariantItem vi) {
            // Defaults to true: no assistant, no matching command, or an exception all count as
            // supported. Only a command whose VersionValidation rejects _deviceVer gives false.
            var retVal = true;
            try {
                if (_assistant != null) {
                    var input = _assistant.GetCommand(vi);
                    if (input != null) {
                        if (!input.VersionValidation.IsValid(_deviceVer)) {
                            retVal = false;
                        }
                    }
                }
            }
            catch (Exception ex) {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return retVal;
        }
        #endregion

        #endregion

        #region Resources

        #region Dispose
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Is disposing.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only when disposing. The parent unsubscription runs
            // on both paths, so the parent stops calling into a disposed window.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// OK is the AcceptButton and Cancel the CancelButton. Every combo box and both checkboxes
        /// share contextMenuStripControlBased, which is how GetControlBased finds its source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedOutputFollowDetectorWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.comboBoxActivation = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxDeactivation = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox5Zone = new System.Windows.Forms.ComboBox();
            this.comboBox4Zone = new System.Windows.Forms.ComboBox();
            this.comboBox3Zone = new System.Windows.Forms.ComboBox();
            this.comboBox2Zone = new System.Windows.Forms.ComboBox();
            this.comboBox1Zone = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxAnyZone = new System.Windows.Forms.CheckBox();
            this.checkBoxRetriggerAfterBto = new System.Windows.Forms.CheckBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2Way);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            this.panel2Way.Controls.Add(this.checkBoxRetriggerAfterBto);
            this.panel2Way.Controls.Add(this.checkBoxAnyZone);
            this.panel2Way.Controls.Add(this.comboBoxActivation);
            this.panel2Way.Controls.Add(this.comboBoxDeactivation);
            this.panel2Way.Controls.Add(this.label7);
            this.panel2Way.Controls.Add(this.label1);
            this.panel2Way.Controls.Add(this.comboBox5Zone);
            this.panel2Way.Controls.Add(this.comboBox4Zone);
            this.panel2Way.Controls.Add(this.comboBox3Zone);
            this.panel2Way.Controls.Add(this.comboBox2Zone);
            this.panel2Way.Controls.Add(this.comboBox1Zone);
            this.panel2Way.Controls.Add(this.label6);
            this.panel2Way.Controls.Add(this.label5);
            this.panel2Way.Controls.Add(this.label4);
            this.panel2Way.Controls.Add(this.label3);
            this.panel2Way.Controls.Add(this.label2);
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Name = "panel2Way";
            // 
            // comboBoxActivation
            // 
            this.comboBoxActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxActivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxActivation.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxActivation, "comboBoxActivation");
            this.comboBoxActivation.Name = "comboBoxActivation";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // comboBoxDeactivation
            // 
            this.comboBoxDeactivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxDeactivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxDeactivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeactivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxDeactivation.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDeactivation, "comboBoxDeactivation");
            this.comboBoxDeactivation.Name = "comboBoxDeactivation";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBox5Zone
            // 
            this.comboBox5Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox5Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox5Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox5Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox5Zone, "comboBox5Zone");
            this.comboBox5Zone.Name = "comboBox5Zone";
            // 
            // comboBox4Zone
            // 
            this.comboBox4Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox4Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox4Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox4Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox4Zone, "comboBox4Zone");
            this.comboBox4Zone.Name = "comboBox4Zone";
            // 
            // comboBox3Zone
            // 
            this.comboBox3Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox3Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox3Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox3Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox3Zone, "comboBox3Zone");
            this.comboBox3Zone.Name = "comboBox3Zone";
            // 
            // comboBox2Zone
            // 
            this.comboBox2Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox2Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox2Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox2Zone, "comboBox2Zone");
            this.comboBox2Zone.Name = "comboBox2Zone";
            // 
            // comboBox1Zone
            // 
            this.comboBox1Zone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBox1Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1Zone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1Zone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBox1Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1Zone, "comboBox1Zone");
            this.comboBox1Zone.Name = "comboBox1Zone";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // checkBoxAnyZone
            // 
            resources.ApplyResources(this.checkBoxAnyZone, "checkBoxAnyZone");
            this.checkBoxAnyZone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAnyZone.Name = "checkBoxAnyZone";
            this.checkBoxAnyZone.UseVisualStyleBackColor = true;
            this.checkBoxAnyZone.CheckedChanged += new System.EventHandler(this.checkBoxAnyZone_CheckedChanged);
            // 
            // checkBoxRetriggerAfterBto
            // 
            resources.ApplyResources(this.checkBoxRetriggerAfterBto, "checkBoxRetriggerAfterBto");
            this.checkBoxRetriggerAfterBto.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRetriggerAfterBto.Name = "checkBoxRetriggerAfterBto";
            this.checkBoxRetriggerAfterBto.UseVisualStyleBackColor = true;
            this.checkBoxRetriggerAfterBto.CheckedChanged += new System.EventHandler(this.checkBoxRetriggerAfterBto_CheckedChanged);
            // 
            // AdvancedOutputFollowDetectorWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedOutputFollowDetectorWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.panel2Way.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables Declaration

        /// <summary>
        /// Null until SetDevice; the parent-event handlers test for this.
        /// </summary>
        private Assistant _assistant;

        private Device _device;
        /// <summary>
        /// Source of the populate and post events and target of transfer requests.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based output number; item names add one.
        /// </summary>
        private readonly int _index;
        private bool _online;
        private bool _editable;
        private Screen _authorizeScreen;
        private readonly string _className;
        /// <summary>
        /// Shared by all instances of the window.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Bank from the last Populate; both checkbox handlers read items from it.
        /// </summary>
        private BankStorage _bank;
        private decimal _deviceVer;

        #endregion
        private IContainer components;
        private Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panel1;
        private GPanel gpanel1;
        private Panel panel4;
        private Panel panel2Way;
        private Label label3;
        private Label label2;
        private Label label6;
        private Label label5;
        private Label label4;
        private ComboBox comboBox5Zone;
        private ComboBox comboBox4Zone;
        private ComboBox comboBox3Zone;
        private ComboBox comboBox2Zone;
        private ComboBox comboBox1Zone;
        private ComboBox comboBoxActivation;
        private ComboBox comboBoxDeactivation;
        private Label label7;
        private Label label1;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private Panel panelButtonRAlign;
        private CheckBox checkBoxAnyZone;
        private CheckBox checkBoxRetriggerAfterBto;

        #endregion
    }
}
