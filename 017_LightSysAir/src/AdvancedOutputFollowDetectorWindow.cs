/*
 * Shows and edits one output's follow-zone settings: five zone selectors, an activation and a
 * deactivation operation, and the any-zone and retrigger-after-BTO check boxes. The parent screen
 * configures the form through the IPopup setters, and SetDevice must run first, because it creates
 * the Assistant that every data path depends on. Populate fills the drop-downs from the bank's
 * zone names and links each control to a bank item for output _index + 1. Context-menu actions
 * turn the clicked control into a Bundle and hand it to the parent for transfer. The parent's
 * PostFinished event then relinks the matching control and calls NeedSave on the assistant.
 */
using Panel = System.Windows.Forms.Panel;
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
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;

using LightSysAir.Globals;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;


namespace LightSysAir
{
    /// <summary>
    /// Popup dialog for a single output. It holds no data of its own beyond links, reading and
    /// writing values through the Assistant and the BankStorage passed to Populate.
    /// </summary>
    public class AdvancedOutputFollowDetectorWindow : FormEx, IPopup
    {
        #region -- Properties & Fields --
        //
        private Assistant _assistant;

        /// <summary>
        /// Set by SetDevice; while it is null, Populate fills nothing and only brackets the layout.
        /// </summary>
        private Device _device;
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based output index; every bank item name uses _index + 1, so index 0 reads the
        /// items of output 1.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Gates the Send and Receive menu items, which stay disabled while offline.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Backing field for Editable; it starts true in the constructor.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Read on every context-menu opening, so SetAutorization has to be called before the menu
        /// is first shown.
        /// </summary>
        private Screen _authorizeScreen;

        /// <summary>
        /// Class name used as the prefix in FunctionName for log entries.
        /// </summary>
        private readonly string _className;
        //
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Stored by Populate and read by both check-box handlers; before a populate with a device
        /// it is null, and the handlers' exception is caught and logged.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// Device firmware version, compared against each command's version validation in
        /// VersionEnable and passed to PopulateLinkage.
        /// </summary>
        private decimal _deviceVer;
        //
        private IContainer components = null;
        #endregion

        #region -- Controls --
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
        private CheckBox checkBoxRetriggerAfterBto;
        private CheckBox checkBoxAnyZone;
        #endregion


        /// <summary>
        /// Builds the controls, wires the menu and the parent events, and enables or disables the
        /// deactivation combo from enableDeactivation. No data is shown until SetDevice and
        /// Populate follow.
        /// </summary>
        public AdvancedOutputFollowDetectorWindow(IScreen parentUi, int index, bool enableDeactivation)
        {
            _parentUi = parentUi;
            _index = index;
            _editable = true;
            // Reflection returns the declaring type, so _className holds
            // "AdvancedOutputFollowDetectorWindow".
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            //
            if (_ralnotixLoggingClass == null)
            {
                // The logger is static and shared by all instances, so it is fetched from
                // AppDomain data under "LOG4NET" only on the first construction, and its class
                // name is set only then.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
            // Version starts at zero until SetDeviceVersion supplies the real one.
            _deviceVer = new decimal();

            // Must come before InitializeGui and InitializeContextMenus, since both touch controls
            // that this call creates.
            InitializeComponent();

            InitializeGui();

            InitializeContextMenus();

            // Both handlers return early while _assistant is null, so events arriving before
            // SetDevice are ignored; Dispose removes these subscriptions.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;

            // Done after InitializeComponent, so the deactivation combo exists when its enabled
            // state is set.
            Collector.SetControlEnabled(this.comboBoxDeactivation, enableDeactivation);
        }

        private void InitializeGui()
        {
            // Fixes the spacer panel to the shared width so the OK and Cancel buttons line up with
            // other screens.
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }


        private void InitializeContextMenus()
        {
            // The Opening handler recomputes item enablement each time the menu appears, so
            // changes in online state or authorization take effect at once.
            this.contextMenuStripControlBased.Opening += this.ContextMenuStripControlBasedOpening;
            this.sendControlBasedToolStripMenuItem.Click += this.SendControlBasedToolStripMenuItemClick;
            this.receiveControlBasedToolStripMenuItem.Click += this.ReceiveControlBasedToolStripMenuItemClick;
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += this.RestoreDefaultsControlBasedToolStripMenuItemClick;
            this.copyTextControlBasedToolStripMenuItem.Click += this.CopyTextControlBasedToolStripMenuItemClick;
        }


        /// <summary>
        /// Runs after the parent has posted an item; only items that map to a control on this form
        /// are relinked.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }
            //
            Control control = null;

            // SearchElement fills control through ref and returns true only when the item belongs
            // to one of the linked controls.
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                // Flags the assistant state that IsSaved later reports through Saved.
                _assistant.NeedSave();
                //
            }
        }


        /// <summary>
        /// Repopulates from the bank the parent just loaded, reusing the same Populate path as the
        /// initial fill.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }
            //
            Populate(e.Bank);
        }
        //

        public string FunctionName(string funcName)
        {
            // For example, FunctionName("Populate") gives
            // "AdvancedOutputFollowDetectorWindow.Populate".
            return $"{_className}.{funcName}";
        }


        /// <summary>
        /// Returns the control the context menu was opened on, or null when the menu had no source.
        /// </summary>
        private Control GetControlBased()
        {
            // SourceControl is the control that was right-clicked.
            Control control = contextMenuStripControlBased.SourceControl;
            //
            if (control == null)
            {
                return control;
            }
            //
            if (control.GetType() == typeof(NumericUpDown))
            {
                // The type check is an exact match, so a subclass of NumericUpDown or TextBox is
                // returned unchanged. The inner editor is walked up to its ranged wrapper, which
                // is the control the assistant links to items.
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            //
            return control;
        }


        /// <summary>
        /// Asks the parent to restore this control's item to its defaults; the menu item is enabled
        /// by authorization alone, even offline.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            //
            if (control != null)
            {
                // The cast throws InvalidCastException if the parent screen does not implement
                // ITransferEventFireProvider.
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }


        /// <summary>
        /// Asks the parent to read this control's value from the device; the request travels as a
        /// Bundle tagged Receive.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            //
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }


        /// <summary>
        /// Copies the control's text to the clipboard; any failure, including a clipboard error, is
        /// logged and not rethrown.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetControlBased();
                //
                if (control != null)
                {
                    // An empty result skips the clipboard, so the existing clipboard content is
                    // kept.
                    string text = _assistant.ClipText(control);
                    //
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// Sends only after the control's own validation passes; otherwise the user sees a warning
        /// and nothing is transferred.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            //
            if (control != null)
            {
                // Validates just this control and its children, not the whole form.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Send and Receive need both a connection and the matching permission, while Restore
        /// Defaults needs only permission.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            this.sendControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend;
            this.receiveControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }


        /// <summary>
        /// Binds a control to a bank item through the assistant, taking the current device version
        /// into account.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, _deviceVer);
        }


        /// <summary>
        /// Fills every selector and links every control for the current output, with layout
        /// suspended for the duration.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            _assistant.SuspendLayout(this);
            //
            if (_device != null)
            {
                _bank = bank;

                // Value 0 is always the "none" entry, and zones follow as 1..Zones. For example,
                // with 3 zones the values are 0, 1, 2, 3, each named by the bank's zone label
                // item.
                List<DropDownItem> zones = new List<DropDownItem> { new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT) };
                for (int iter = 0; iter < _device.Panel.Quantities.Zones; iter++)
                {
                    // Zone labels are one-based, hence iter + 1, and the cast to string expects
                    // the label item's Value to hold text.
                    VariantItem zoneItem = bank.GetItem(VariantNames.Zone.GetLabel(iter + 1));
                    DropDownItem newZoneItem = new DropDownItem(iter + 1, (string)zoneItem.Value);
                    zones.Add(newZoneItem);
                }

                // The same list instance is passed to all five zone selectors.
                Collector.Populate(this.comboBox1Zone, zones, true);
                Collector.Populate(this.comboBox2Zone, zones, true);
                Collector.Populate(this.comboBox3Zone, zones, true);
                Collector.Populate(this.comboBox4Zone, zones, true);
                Collector.Populate(this.comboBox5Zone, zones, true);

                // Each operation combo receives a fresh list from the resource manager.
                Collector.Populate(this.comboBoxActivation, DropDownResourceManager.GetFollowZoneOperation(), true);
                Collector.Populate(this.comboBoxDeactivation, DropDownResourceManager.GetFollowZoneOperation(), true);

                // Links must follow the Populate calls, so the linked value can select an entry
                // already in the list.
                this.Linkage(this.comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
                this.Linkage(this.comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));

                // Each zone slot, One to Five, is its own bank item for this output.
                this.Linkage(this.comboBox1Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, VariantNames.TagOutputZoneLocation.One)));
                this.Linkage(this.comboBox2Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, VariantNames.TagOutputZoneLocation.Two)));
                this.Linkage(this.comboBox3Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, VariantNames.TagOutputZoneLocation.Three)));
                this.Linkage(this.comboBox4Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, VariantNames.TagOutputZoneLocation.Four)));
                this.Linkage(this.comboBox5Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, VariantNames.TagOutputZoneLocation.Five)));

                this.Linkage(this.checkBoxAnyZone, bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1)));
                this.Linkage(this.checkBoxRetriggerAfterBto, bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(_index + 1)));

                // Applies the initial enabled states after linking; both handlers ignore sender
                // and args, so null is fine.
                checkBoxAnyZone_CheckedChanged(null, null);
                checkBoxRetriggerAfterBto_CheckedChanged(null, null);

            }
            _assistant.ResumeLayout(this);
        }


        /// <summary>
        /// Convenience overload whose group numbering starts at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int groupIndex = 1;
            return GetGroupsArticle(ref groupIndex);
        }


        /// <summary>
        /// Describes this form as one group titled with the form's Text. Its fields pair the labels
        /// and check boxes with item names built for NoneIndex, not for this output.
        /// startGroupIndex is advanced by one for the caller.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            List<Group> groups = new List<Group>();
            // Field numbers restart at 1 for each group.
            int foodIndex = 1;
            //
            Group common = new Group(startGroupIndex++, Text);
            //
            common.Add(foodIndex, new Filed(foodIndex++, this.label2, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, VariantNames.TagOutputZoneLocation.One)));
            common.Add(foodIndex, new Filed(foodIndex++, this.label3, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, VariantNames.TagOutputZoneLocation.Two)));
            common.Add(foodIndex, new Filed(foodIndex++, this.label4, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, VariantNames.TagOutputZoneLocation.Three)));
            common.Add(foodIndex, new Filed(foodIndex++, this.label5, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, VariantNames.TagOutputZoneLocation.Four)));
            common.Add(foodIndex, new Filed(foodIndex++, this.label6, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, VariantNames.TagOutputZoneLocation.Five)));

            common.Add(foodIndex, new Filed(foodIndex++, this.label1, VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));
            common.Add(foodIndex, new Filed(foodIndex++, this.label7, VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));

            common.Add(foodIndex, new Filed(foodIndex++, this.checkBoxAnyZone, VariantNames.Output.GetOutputFollowZoneAnyZone(VariantNames.Common.NoneIndex)));
            // The last field does not post-increment, so the group holds fields 1 to 9.
            common.Add(foodIndex, new Filed(foodIndex, this.checkBoxRetriggerAfterBto, VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(VariantNames.Common.NoneIndex)));
            //
            groups.Add(common);
            //
            return groups;
        }

        /// <summary>
        /// Returns new VariantItem objects built from the assistant's items, so changes made to the
        /// returned list do not alter the assistant's list.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> newItems = new List<VariantItem>();
            //
            List<VariantItem> oldItems = new List<VariantItem>();
            oldItems.AddRange(_assistant.GetItems());
            //
            foreach (VariantItem oldItem in oldItems)
            {
                VariantItem newItem = new VariantItem(oldItem);
                newItems.Add(newItem);
            }
            //
            return newItems;
        }


        /// <summary>
        /// Always true; validation happens per control through ValidateChildren instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }


        /// <summary>
        /// Reports the assistant's Saved flag.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }


        #region -- IPopup --
        /// <summary>
        /// Setting this property locks or unlocks the controls through the assistant, with
        /// panel2Way passed as the split array. It also hides OK when the form is read-only,
        /// leaving only Cancel.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                Control[] split = { this.panel2Way };
                _assistant.LockControls(! _editable, split);
                buttonOK.Visible = _editable;
            }
        }


        /// <summary>
        /// Stores the permissions that the context-menu Opening handler reads.
        /// </summary>
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }


        /// <summary>
        /// Replaces the Assistant on every call, so any links or saved state from an earlier device
        /// are dropped, and Populate must run again.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }


        /// <summary>
        /// Takes effect on the next Linkage or VersionEnable call; links that already exist are not
        /// refreshed.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }


        /// <summary>
        /// Read only when the context menu opens.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }


        /// <summary>
        /// Accepted for IPopup; this form keeps no connection of its own.
        /// </summary>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }
        #endregion
        //

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With AutoValidate set, a control that fails validation keeps the dialog open.
            if (!ValidateChildren())
            {
                return;
            }
            //
            DialogResult = DialogResult.OK;
            Close();
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel; the parent decides what to do with any edits.
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// If the device version supports the any-zone item, checking it disables the five zone
        /// selectors and their labels. Unchecking it re-enables them, and an unsupported version
        /// keeps them all enabled.
        /// </summary>
        private void checkBoxAnyZone_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the presence of the bank item is checked here; the check box state itself
                // comes from checkBoxAnyZone.Checked.
                VariantItem anyZoneItem = _bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1));
                if (anyZoneItem != null && anyZoneItem.Value != null)
                {
                    // Version support is judged by the item's command, not by the check box.
                    if (VersionEnable(anyZoneItem))
                    {
                        this.label2.Enabled = !this.checkBoxAnyZone.Checked;
                        this.label3.Enabled = !this.checkBoxAnyZone.Checked;
                        this.label4.Enabled = !this.checkBoxAnyZone.Checked;
                        this.label5.Enabled = !this.checkBoxAnyZone.Checked;
                        this.label6.Enabled = !this.checkBoxAnyZone.Checked;
                        this.comboBox1Zone.Enabled = !this.checkBoxAnyZone.Checked;
                        this.comboBox2Zone.Enabled = !this.checkBoxAnyZone.Checked;
                        this.comboBox3Zone.Enabled = !this.checkBoxAnyZone.Checked;
                        this.comboBox4Zone.Enabled = !this.checkBoxAnyZone.Checked;
                        this.comboBox5Zone.Enabled = !this.checkBoxAnyZone.Checked;
                    }
                    else
                    {
                        // Unsupported firmware has no any-zone option, so the zone slots stay
                        // editable.
                        this.label2.Enabled = true;
                        this.label3.Enabled = true;
                        this.label4.Enabled = true;
                        this.label5.Enabled = true;
                        this.label6.Enabled = true;
                        this.comboBox1Zone.Enabled = true;
                        this.comboBox2Zone.Enabled = true;
                        this.comboBox3Zone.Enabled = true;
                        this.comboBox4Zone.Enabled = true;
                        this.comboBox5Zone.Enabled = true;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("command {0} is null (outputFollowZoneAnyZoneItem or outputFollowZoneAnyZoneItem.Value )",
                    VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1), FunctionName(MethodBase.GetCurrentMethod().Name)));
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// Enables the retrigger check box only when its command is supported and the output
        /// pattern is 0 or 2. For example, pattern 1 or any unsupported version disables it.
        /// </summary>
        private void checkBoxRetriggerAfterBto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                VariantItem RetriggerAfterBtoItem = _bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(_index + 1));
                VariantItem outputPattern = _bank.GetItem(VariantNames.Output.GetOutputPattern(_index + 1));
                if (outputPattern != null && outputPattern.Value != null && RetriggerAfterBtoItem != null && RetriggerAfterBtoItem.Value != null)
                {
                    if (VersionEnable(RetriggerAfterBtoItem))
                    {
                        // Unboxing to int throws if Value holds another type, and the catch below
                        // logs that.
                        int outputPatternType = (int)outputPattern.Value;
                        if (outputPatternType == 0 || outputPatternType == 2)
                        {
                            // Pattern 0 or 2 are the only values that allow retriggering here.
                            this.checkBoxRetriggerAfterBto.Enabled = true;
                        }
                        else
                        {
                            this.checkBoxRetriggerAfterBto.Enabled = false;
                        }
                    }
                    else
                    {
                        this.checkBoxRetriggerAfterBto.Enabled = false;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("command {0} is null (outputPatternTypeItem or outputPatternTypeItem.Value )",
                    VariantNames.Output.GetOutputFollowZoneAnyZone(_index + 1), FunctionName(MethodBase.GetCurrentMethod().Name)));
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// Returns false only when a command is found for the item and its version validation
        /// rejects _deviceVer. No assistant, no command, or an exception all give true.
        /// </summary>
        protected bool VersionEnable(VariantItem vi)
        {
            bool result = true;
            try
            {
                if (_assistant != null)
                {
                    Command cmd = _assistant.GetCommand(vi);
                    if (cmd != null)
                    {
                        // Uses the version set by SetDeviceVersion, which is zero until that call.
                        if (!cmd.VersionValidation.IsValid(_deviceVer))
                        {
                            result = false;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Unsubscribes from the parent's events as well, so the parent no longer holds this form
        /// or calls its handlers after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout from the form's resources. It attaches the shared context menu to each
        /// combo and check box, sets OK and Cancel as the accept and cancel buttons, and turns on
        /// AutoValidate so ValidateChildren in buttonOK_Click can block closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedOutputFollowDetectorWindow));
            this.panel2 = new Panel();
            this.buttonOK = new ButtonBlack();
            this.buttonCancel = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panel1 = new Panel();
            this.panel2Way = new Panel();
            this.comboBoxActivation = new ComboBox();
            this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
            this.comboBoxDeactivation = new ComboBox();
            this.label7 = new Label();
            this.label1 = new Label();
            this.comboBox5Zone = new ComboBox();
            this.comboBox4Zone = new ComboBox();
            this.comboBox3Zone = new ComboBox();
            this.comboBox2Zone = new ComboBox();
            this.comboBox1Zone = new ComboBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.gpanel1 = new GPanel();
            this.panel4 = new Panel();
            this.checkBoxRetriggerAfterBto = new CheckBox();
            this.checkBoxAnyZone = new CheckBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            //
            // panel2
            //
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            //
            // buttonOK
            //
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            this.buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            this.buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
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
            this.comboBoxActivation.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxActivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxActivation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxActivation.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBoxActivation.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxActivation, "comboBoxActivation");
            this.comboBoxActivation.Name = "comboBoxActivation";
            //
            // contextMenuStripControlBased
            //
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new Size(24, 24);
            this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] {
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
            this.comboBoxDeactivation.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBoxDeactivation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxDeactivation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDeactivation.ForeColor = Color.FromArgb(51, 51, 51);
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
            this.comboBox5Zone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBox5Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox5Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5Zone.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBox5Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox5Zone, "comboBox5Zone");
            this.comboBox5Zone.Name = "comboBox5Zone";
            //
            // comboBox4Zone
            //
            this.comboBox4Zone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBox4Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox4Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox4Zone.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBox4Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox4Zone, "comboBox4Zone");
            this.comboBox4Zone.Name = "comboBox4Zone";
            //
            // comboBox3Zone
            //
            this.comboBox3Zone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBox3Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox3Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3Zone.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBox3Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox3Zone, "comboBox3Zone");
            this.comboBox3Zone.Name = "comboBox3Zone";
            //
            // comboBox2Zone
            //
            this.comboBox2Zone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBox2Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox2Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2Zone.ForeColor = Color.FromArgb(51, 51, 51);
            this.comboBox2Zone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox2Zone, "comboBox2Zone");
            this.comboBox2Zone.Name = "comboBox2Zone";
            //
            // comboBox1Zone
            //
            this.comboBox1Zone.BackColor = Color.FromArgb(250, 250, 250);
            this.comboBox1Zone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBox1Zone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1Zone.ForeColor = Color.FromArgb(51, 51, 51);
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
            this.gpanel1.BorderStyle = Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            //
            // panel4
            //
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            //
            // checkBoxRetriggerAfterBto
            //
            resources.ApplyResources(this.checkBoxRetriggerAfterBto, "checkBoxRetriggerAfterBto");
            this.checkBoxRetriggerAfterBto.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRetriggerAfterBto.Name = "checkBoxRetriggerAfterBto";
            this.checkBoxRetriggerAfterBto.UseVisualStyleBackColor = true;
            this.checkBoxRetriggerAfterBto.CheckedChanged += new EventHandler(this.checkBoxRetriggerAfterBto_CheckedChanged);
            //
            // checkBoxAnyZone
            //
            resources.ApplyResources(this.checkBoxAnyZone, "checkBoxAnyZone");
            this.checkBoxAnyZone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAnyZone.Name = "checkBoxAnyZone";
            this.checkBoxAnyZone.UseVisualStyleBackColor = true;
            this.checkBoxAnyZone.CheckedChanged += new EventHandler(this.checkBoxAnyZone_CheckedChanged);
            //
            // AdvancedOutputFollowDetectorWindow
            //
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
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
    }
}
