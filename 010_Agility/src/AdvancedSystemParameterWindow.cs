/*
 * Shows a fixed-size dialog of yes/no panel options spread over four tabs and keeps each checkbox
 * in step with an item from the parent screen's data bank. When the parent screen reports that a
 * bank was populated, Populate binds every checkbox through Linkage. Linkage checks the device
 * version, loads range and value, paints the validity colour and hooks validation. When the parent
 * reports a single posted item, only the matching control is re-bound and the assistant is marked
 * as needing save. Edits flow back through OnControlValidating into the assistant, and a shared
 * context menu turns a checkbox into a send, receive or restore-defaults transfer request fired
 * through the parent.
 */
using System;
using System.Windows.Forms;

namespace Agility
{
    /// <summary>
    /// Callers must call SetDevice before the parent raises its events, since it creates the
    /// assistant that every handler and Populate use. SetDeviceVersion should come before
    /// population because VersionEnable reads DeviceVer. SetAutorization must come before the
    /// context menu first opens, because its Opening handler reads the authorization screen.
    /// </summary>
    public class AdvancedSystemParameterWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
    {
        /// <summary>
        /// Created only in SetDevice and null until then; the parent event handlers return early
        /// while it is null, so no binding happens before a device is set.
        /// </summary>
        private TeldaNix.Configuration.Forms.Assistant _assistant;
        /// <summary>
        /// Set together with the assistant in SetDevice; Populate binds the checkboxes only when
        /// this holds a non-null Device.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Source of the PopulateFinished and PostFinished events and the target of transfer
        /// requests; the menu handlers cast it to ITransferEventFireProvider, so it must implement
        /// that interface as well.
        /// </summary>
        private TeldaNix.Configuration.Common.IScreen _parent_ui;
        /// <summary>
        /// False until SetOnline(true) is called; gates the Send and Receive menu items.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts true in the constructor; changed through the Editable property, which also locks
        /// the panels.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Supplied by SetAutorization and read each time the context menu opens to decide which
        /// transfer items are enabled.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private System.String ModuleName;
        /// <summary>
        /// Filled by reflection in the constructor; FunctionName prefixes method names with it for
        /// log entries.
        /// </summary>
        private System.String ClassName;
        /// <summary>
        /// Shared by every instance of the window; fetched from the AppDomain data slot by the
        /// first constructor that finds it null.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Version compared against each command's version range in VersionEnable; 0 until
        /// SetDeviceVersion is called.
        /// </summary>
        decimal DeviceVer;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.TabPage tabPageEN50131;
        private System.Windows.Forms.TabPage tabPageUKDD243;
        private System.Windows.Forms.CheckBox checkBoxExitAlarm;
        private System.Windows.Forms.CheckBox checkBoxOverrideTrouble;
        private System.Windows.Forms.CheckBox checkBoxEntryDisarm;
        private System.Windows.Forms.CheckBox checkBoxRouteDisable;
        private System.Windows.Forms.CheckBox checkBoxEntryDisable;
        private System.Windows.Forms.CheckBox checkBoxSirenPreAlrm;
        private System.Windows.Forms.CheckBox checkBoxLowBatteryArm;
        private System.Windows.Forms.CheckBox checkBox24HourBypass;
        private System.Windows.Forms.CheckBox checkBoxInstallerTamper;
        private System.Windows.Forms.CheckBox checkBoxSummerWinter;
        private System.Windows.Forms.CheckBox checkBoxGlobalFollower;
        private System.Windows.Forms.CheckBox checkBoxPartitionArea;
        private System.Windows.Forms.CheckBox checkBox20MinuteSignal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox checkBoxIMQ;
        private System.Windows.Forms.CheckBox checkBoxFireAlarmPattern;
        private System.Windows.Forms.CheckBox checkBoxBell3010;
        private System.Windows.Forms.CheckBox checkBoxTechnicianReset;
        private System.Windows.Forms.CheckBox checkBoxTechnicianTamper;
        private System.Windows.Forms.CheckBox checkBoxAttenuation;
        private System.Windows.Forms.CheckBox checkBoxEntryAlarm;
        private System.Windows.Forms.CheckBox checkBoxRestoreTroubles;
        private System.Windows.Forms.CheckBox checkBoxMandatoryEvents;
        private System.Windows.Forms.CheckBox checkBoxRestoreAlarm;
        private System.Windows.Forms.CheckBox checkBoxAuthrizationInstaller;
        private System.Windows.Forms.CheckBox checkBoxKeySwitchLock;
        private System.Windows.Forms.CheckBox checkBoxInstallerConfirmation;
        private System.Windows.Forms.CheckBox checkBoxBypassExitEntry;
        private System.Windows.Forms.CheckBox checkBoxDisableincomingcall;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageCP01;
        private System.Windows.Forms.CheckBox checkBox3MinuteBypass;
        private System.Windows.Forms.CheckBox checkBoxExitError;
        private System.Windows.Forms.CheckBox checkBoxAutoStay;
        private System.Windows.Forms.CheckBox checkBoxExitReset;
        private System.Windows.Forms.CheckBox checkBoxBypassUniqueCode;
        private System.Windows.Forms.CheckBox checkBoxSilentRemoteInstall;
        private System.Windows.Forms.CheckBox checkBoxAntiMaskTamper;
        private System.Windows.Forms.CheckBox checkBoxPowerManagement;
        private System.Windows.Forms.CheckBox checkBoxPresenceEventLogNotification;

        public AdvancedSystemParameterWindow(TeldaNix.Configuration.Common.IScreen parent_ui)
        {
            _parent_ui = parent_ui;
            _editable = true;

            ModuleName = System.Reflection.MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only a window that finds the static logger unset reads the slot; if the slot is
            // empty the field stays null and the next construction tries again.
            if (_RalnotixLoggingClass== null)
            {
                _RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            // Zero until the caller supplies a version, so version checks that run before
            // SetDeviceVersion are made against 0.
            DeviceVer = 0;

            // Must run before the two calls below, which touch controls that exist only after the
            // designer code has created them.
            InitializeComponent();

            InitializeGUI();

            InitializeContextMenus();

            // The form subscribes to its parent here and unsubscribes in Dispose; otherwise the
            // parent would keep a reference to the disposed window and keep invoking its handlers.
            _parent_ui.PopulateFinished += new TeldaNix.Configuration.Common.ScreenPopulateFinishedEventHandler(
                OnParentPopulateFinished);
            _parent_ui.PostFinished += new TeldaNix.Configuration.Common.ScreenPostFinishedEventHandler(
                OnParentPostFinished);
        }

        private void InitializeGUI()
        {
            // Sizes the spacer panel beside the buttons from a shared GUI constant so the
            // bottom-right buttons sit at a common offset.
            this.panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
        }

        private void InitializeContextMenus()
        {
            // One menu instance serves every checkbox, so each click handler works out which
            // control was right-clicked through GetControlBased.
            this.contextMenuStripControlBased.Opening +=
                new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);

            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(this.sendControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
        }

        public string FunctionName(string funcName)
        {
            // Builds log context such as "AdvancedSystemParameterWindow.VersionEnable" from the
            // class name captured in the constructor.
            return System.String.Format("{0}.{1}", ClassName, funcName);
        }

        private void OnParentPostFinished(object sender, TeldaNix.Configuration.Common.ScreenPostFinishedArgs e)
        {
            // Ignores posts until SetDevice has created the assistant.
            if (_assistant == null) return;
            System.Windows.Forms.Control Control = null;
            // Looks up the control bound to the posted item; an item with no matching control on
            // this window finds nothing and is ignored.
            if (_assistant.SearchElement(e.Item, ref Control))
            {
                // Re-running Linkage refreshes enablement, range, value and colour for just that
                // control; repeating it is harmless because Linkage removes its Validating handler
                // before adding it again.
                Linkage(Control, e.Item);

                // Flags the assistant as holding changes that still need to be saved.
                _assistant.NeedSave();
            }
        }

        private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;

            // A whole bank arrived, so every checkbox is re-bound in one pass.
            Populate(e.Bank);
        }

        private Control GetControlBased()
        {
            // SourceControl is the control the shared menu was opened on; when it is null the
            // method returns null and every caller does nothing.
            Control Control = contextMenuStripControlBased.SourceControl;
            if (Control == null)
                return Control;
            Type Type = Control.GetType();
            // A right-click on the inner edit part of a ranged composite reports that inner
            // NumericUpDown or TextBox, so the code climbs to the enclosing RangedNumericUpDown or
            // RangedTextBox. The test is on the exact type, so subclasses and the checkboxes on
            // this form pass through unchanged.
            if (Type == typeof(NumericUpDown))
                Control = this._assistant.GetRecursiveControl(Control, typeof(TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown));
            else if (Type == typeof(TextBox))
                Control = this._assistant.GetRecursiveControl(Control, typeof(TeldaNix.Configuration.Forms.Controls.RangedTextBox));
            return Control;
        }

        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control Control = GetControlBased();
            if (Control != null)
            {
                // The assistant packs the control's item into a bundle marked RestoreDefaults, and
                // the parent carries out the transfer.
                TeldaNix.Configuration.Data.Device.Bundle Bundle = this._assistant.GenerateBandle(this._parent_ui, Control, TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
                ((TeldaNix.Configuration.Common.ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(Bundle);
            }
        }

        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control Control = GetControlBased();
            if (Control != null)
            {
                // Same path as restore defaults, but the bundle is marked Receive.
                TeldaNix.Configuration.Data.Device.Bundle Bundle = this._assistant.GenerateBandle(this._parent_ui, Control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                ((TeldaNix.Configuration.Common.ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(Bundle);
            }
        }

        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control Control = GetControlBased();
            if (Control != null)
            {
                // Empty text is skipped because Clipboard.SetText rejects an empty string.
                String Text = this._assistant.ClipText(Control);
                if (Text.Length > 0)
                    Clipboard.SetText(Text);
            }
        }

        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control Control = GetControlBased();
            if (Control != null)
            {
                // Sending goes ahead only when the control and its children pass validation, so a
                // rejected value never reaches a bundle; otherwise a warning box is shown and
                // nothing is sent.
                if (this._assistant.ValidateChildren(Control))
                {
                    TeldaNix.Configuration.Data.Device.Bundle Bundle = this._assistant.GenerateBandle(this._parent_ui, Control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
                    ((TeldaNix.Configuration.Common.ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(Bundle);
                }
                else
                    TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(Agility.Properties.Resources.INVALID_DATA_TEXT, Agility.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void contextMenuStripControlBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Send and Receive need both a live connection and permission; while offline they are
            // disabled whatever the authorization says.
            this.sendControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowReceive : false;
            // Restore defaults depends only on permission, so it stays available offline.
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults;
        }

        private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            // A control whose command falls outside the device's version range is disabled and
            // left untouched: no range, value, colour or validation handler is applied.
            if (!VersionEnable(item))
            {
                control.Enabled = false;
                return;
            }
            // Re-enables a control that an earlier bind may have disabled.
            control.Enabled = true;

            // A missing item paints the control as invalid; the steps below still run with the
            // null item.
            if (item == null)
            {

                TeldaNix.Configuration.Services.Validator.SetColor(control, false);
            }

            // The command's range is applied to the control before its value is loaded.
            TeldaNix.Configuration.Data.Device.Command tCommand = _assistant.GetCommand(item);
            TeldaNix.Configuration.Services.Collector.SetControlRange(control, tCommand);


            // When the value loads, the assistant chooses the colour for the item; a failed load
            // paints the control as invalid.
            if (TeldaNix.Configuration.Services.Collector.SetControlValue(control, item))
                _assistant.SetColor(control, item);
            else
                TeldaNix.Configuration.Services.Validator.SetColor(control, false);

            // The handler is removed before it is added, so repeated Linkage calls, such as after
            // each post, leave one subscription instead of validating the same control several
            // times.
            control.CausesValidation = true;
            control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

            _assistant.Linkage(control, item);
        }

        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;

            // Reads the edited value back from the control; only a value the assistant accepts is
            // written into it.
            object value = TeldaNix.Configuration.Services.Collector.GetControlValue(control);
            bool flag = _assistant.ValidateValue(control, value);
            // On rejection the event is cancelled, which makes ValidateChildren return false so OK
            // and Send refuse to proceed; with AutoValidate set to EnableAllowFocusChange, focus
            // can still leave the control.
            if (flag)
                _assistant.SetValue(control, value);
            else
                e.Cancel = true;

            // The colour reflects the latest check, pass or fail.
            TeldaNix.Configuration.Services.Validator.SetColor(control, flag);
        }

        public void Populate(TeldaNix.Configuration.Data.BankStorage Bank)
        {
            // Layout is suspended around the whole batch so the many enable and colour changes are
            // laid out once at ResumeLayout.
            _assistant.SuspendLayout(this);

            // False when SetDevice was never given a device; then no checkbox is bound, but the
            // panel version below is still stored.
            if (_device is TeldaNix.Configuration.Data.Device.Device)
            {
                // Advanced
                Linkage(this.checkBoxPartitionArea, Bank.GetItem(Agility.VariantNames.System.PartitionArea));
                // Checkboxes are bound tab by tab in the same order GetGroupsArticle lists them; a
                // new option needs a line here and a matching field there.
                Linkage(this.checkBoxGlobalFollower, Bank.GetItem(Agility.VariantNames.System.GlobalFollower));
                Linkage(this.checkBoxSummerWinter, Bank.GetItem(Agility.VariantNames.System.SummerWinter));
                Linkage(this.checkBox24HourBypass, Bank.GetItem(Agility.VariantNames.System.Hour24Bypass));
                Linkage(this.checkBoxTechnicianTamper, Bank.GetItem(Agility.VariantNames.System.TechnicalTamper));
                Linkage(this.checkBoxTechnicianReset, Bank.GetItem(Agility.VariantNames.System.TechnicalReset));
                Linkage(this.checkBoxInstallerTamper, Bank.GetItem(Agility.VariantNames.System.InstallerTamper));
                Linkage(this.checkBoxLowBatteryArm, Bank.GetItem(Agility.VariantNames.System.LowBatteryArm));
                Linkage(this.checkBoxSirenPreAlrm, Bank.GetItem(Agility.VariantNames.System.SirenPreAlarm));
                Linkage(this.checkBoxBell3010, Bank.GetItem(Agility.VariantNames.System.Bell3010));
                Linkage(this.checkBoxFireAlarmPattern, Bank.GetItem(Agility.VariantNames.System.FireAlarmPattern));
                Linkage(this.checkBoxIMQ, Bank.GetItem(Agility.VariantNames.System.IMQ));
                Linkage(this.checkBoxDisableincomingcall, Bank.GetItem(Agility.VariantNames.System.DisableIncomingCall));
                Linkage(this.checkBoxBypassUniqueCode, Bank.GetItem(Agility.VariantNames.System.BypassUniqueCode));
                Linkage(this.checkBoxSilentRemoteInstall, Bank.GetItem(Agility.VariantNames.System.SilentRemoteInstall));
                Linkage(this.checkBoxAntiMaskTamper, Bank.GetItem(Agility.VariantNames.System.AntiMaskTamper));
                Linkage(this.checkBoxPowerManagement, Bank.GetItem(Agility.VariantNames.System.PowerManagement));
                Linkage(this.checkBoxPresenceEventLogNotification, Bank.GetItem(Agility.VariantNames.System.PresenceEventLogNotification));

                // BypassUniqueCode is also added to the assistant's bank directly, in addition to
                // its binding above.
                _assistant.Bank.Add(Bank.GetItem(Agility.VariantNames.System.BypassUniqueCode));

                // EN50131
                Linkage(this.checkBoxAuthrizationInstaller, Bank.GetItem(Agility.VariantNames.System.AuthorizationInstaller));
                Linkage(this.checkBoxOverrideTrouble, Bank.GetItem(Agility.VariantNames.System.OverrideTrouble));
                Linkage(this.checkBoxRestoreAlarm, Bank.GetItem(Agility.VariantNames.System.RestoreAlarm));
                Linkage(this.checkBoxMandatoryEvents, Bank.GetItem(Agility.VariantNames.System.FullEventLog));
                Linkage(this.checkBoxRestoreTroubles, Bank.GetItem(Agility.VariantNames.System.RestoreTrouble));
                Linkage(this.checkBoxExitAlarm, Bank.GetItem(Agility.VariantNames.System.ExitAlarm));
                Linkage(this.checkBoxEntryAlarm, Bank.GetItem(Agility.VariantNames.System.EntryAlarm));
                Linkage(this.checkBox20MinuteSignal, Bank.GetItem(Agility.VariantNames.System.Minute20Signal));
                Linkage(this.checkBoxAttenuation, Bank.GetItem(Agility.VariantNames.System.Attenuation));

                // UKDD243
                Linkage(this.checkBoxBypassExitEntry, Bank.GetItem(Agility.VariantNames.System.BypassExitEntry));
                Linkage(this.checkBoxEntryDisable, Bank.GetItem(Agility.VariantNames.System.EntryDisable));
                Linkage(this.checkBoxRouteDisable, Bank.GetItem(Agility.VariantNames.System.RouteDisable));
                Linkage(this.checkBoxInstallerConfirmation, Bank.GetItem(Agility.VariantNames.System.InstallerConfirmation));
                Linkage(this.checkBoxKeySwitchLock, Bank.GetItem(Agility.VariantNames.System.KeysSwitchLock));
                Linkage(this.checkBoxEntryDisarm, Bank.GetItem(Agility.VariantNames.System.EntryDisarm));

                // CP01
                Linkage(this.checkBoxExitReset, Bank.GetItem(Agility.VariantNames.System.CP01ExitRestart));
                Linkage(this.checkBoxAutoStay, Bank.GetItem(Agility.VariantNames.System.CP01AutoStay));
                Linkage(this.checkBoxExitError, Bank.GetItem(Agility.VariantNames.System.CP01ExitError));
                Linkage(this.checkBox3MinuteBypass, Bank.GetItem(Agility.VariantNames.System.CP013MinBypass));
            }

            // The panel version has no control on this window. It is added with Stored behaviour
            // outside the device check, so it reaches the assistant on every populate.
            _assistant.Bank.Add(Bank.GetItem(Agility.VariantNames.Diagnostics.PanelVersion), TeldaNix.Configuration.Data.TagItemBehavior.Stored);
            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Get list of groups howe we need restore defaults in UI by source
        /// </summary>
        /// <returns>Groups</returns>
        public System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            // Numbering starts at 1 when the caller keeps no running index; the advanced index is
            // discarded.
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }

        /// <summary>
        /// Get list of groups howe we need restore defaults in UI by source
        /// </summary>
        /// <param name="StartGroupIndex">Start index for group</param>
        /// <returns>Groups</returns>
        public System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            // A fresh assistant is used only for TrimLabelText, so this method works even before
            // SetDevice has created _assistant.
            TeldaNix.Configuration.Forms.Assistant TempAssistant = new TeldaNix.Configuration.Forms.Assistant();
            System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group> list = new System.Collections.Generic.List<TeldaNix.Configuration.Forms.Article.Group>();

            // In Add(i, new Filed(i++, ...)) the first i is read before the increment, so key and
            // field number match: with i = 1 both are 1 and i becomes 2. The last field of a group
            // uses i without ++, and the counter resets to 1 for the next group.
            int i = 1;
            // Each group takes the current StartGroupIndex and advances it, so the four groups use
            // four numbers: starting at 5 yields groups 5 to 8 and leaves the caller's variable at
            // 9.
            TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(StartGroupIndex++,
                TempAssistant.TrimLabelText(this.tabPageAdvanced.Text));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxPartitionArea, Agility.VariantNames.System.PartitionArea));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxGlobalFollower, Agility.VariantNames.System.GlobalFollower));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxSummerWinter, Agility.VariantNames.System.SummerWinter));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBox24HourBypass, Agility.VariantNames.System.Hour24Bypass));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxTechnicianTamper, Agility.VariantNames.System.TechnicalTamper));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxTechnicianReset, Agility.VariantNames.System.TechnicalReset));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxInstallerTamper, Agility.VariantNames.System.InstallerTamper));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxLowBatteryArm, Agility.VariantNames.System.LowBatteryArm));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxSirenPreAlrm, Agility.VariantNames.System.SirenPreAlarm));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxBell3010, Agility.VariantNames.System.Bell3010));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxFireAlarmPattern, Agility.VariantNames.System.FireAlarmPattern));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxIMQ, Agility.VariantNames.System.IMQ));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxDisableincomingcall, Agility.VariantNames.System.DisableIncomingCall));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxBypassUniqueCode, Agility.VariantNames.System.BypassUniqueCode));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxSilentRemoteInstall, Agility.VariantNames.System.SilentRemoteInstall));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxAntiMaskTamper, Agility.VariantNames.System.AntiMaskTamper));
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxPowerManagement, Agility.VariantNames.System.PowerManagement));
            // Eighteenth and last Advanced field, numbered 18.
            group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i, this.checkBoxPresenceEventLogNotification, Agility.VariantNames.System.PresenceEventLogNotification));

            i = 1;
            // EN50131 tab: nine fields numbered 1 to 9.
            TeldaNix.Configuration.Forms.Article.Group group1 = new TeldaNix.Configuration.Forms.Article.Group(StartGroupIndex++,
                TempAssistant.TrimLabelText(this.tabPageEN50131.Text));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxAuthrizationInstaller, Agility.VariantNames.System.AuthorizationInstaller));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxOverrideTrouble, Agility.VariantNames.System.OverrideTrouble));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxRestoreAlarm, Agility.VariantNames.System.RestoreAlarm));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxMandatoryEvents, Agility.VariantNames.System.FullEventLog));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxRestoreTroubles, Agility.VariantNames.System.RestoreTrouble));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxExitAlarm, Agility.VariantNames.System.ExitAlarm));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxEntryAlarm, Agility.VariantNames.System.EntryAlarm));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBox20MinuteSignal, Agility.VariantNames.System.Minute20Signal));
            group1.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxAttenuation, Agility.VariantNames.System.Attenuation));

            i = 1;
            // UKDD243 tab: six fields numbered 1 to 6.
            TeldaNix.Configuration.Forms.Article.Group group2 = new TeldaNix.Configuration.Forms.Article.Group(StartGroupIndex++,
                TempAssistant.TrimLabelText(this.tabPageUKDD243.Text));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxBypassExitEntry, Agility.VariantNames.System.BypassExitEntry));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxEntryDisable, Agility.VariantNames.System.EntryDisable));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxRouteDisable, Agility.VariantNames.System.RouteDisable));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxInstallerConfirmation, Agility.VariantNames.System.InstallerConfirmation));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxKeySwitchLock, Agility.VariantNames.System.KeysSwitchLock));
            group2.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxEntryDisarm, Agility.VariantNames.System.EntryDisarm));

            i = 1;
            // CP01 tab: four fields numbered 1 to 4.
            TeldaNix.Configuration.Forms.Article.Group group3 = new TeldaNix.Configuration.Forms.Article.Group(StartGroupIndex++,
                TempAssistant.TrimLabelText(this.tabPageCP01.Text));
            group3.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxExitReset, Agility.VariantNames.System.CP01ExitRestart));
            group3.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxAutoStay, Agility.VariantNames.System.CP01AutoStay));
            group3.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBoxExitError, Agility.VariantNames.System.CP01ExitError));
            group3.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i++, this.checkBox3MinuteBypass, Agility.VariantNames.System.CP013MinBypass));

            // Groups are returned in tab order, the same order Populate binds them in.
            list.Add(group);
            list.Add(group1);
            list.Add(group2);
            list.Add(group3);

            return list;
        }

        public System.Collections.Generic.List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems()
        {
            // Delegates to the assistant, so SetDevice must have run first.
            return _assistant.GetItems();
        }

        public bool IsValidate()
        {
            // Returns true on every call; per-control checks happen in OnControlValidating and
            // when OK is pressed.
            bool bIsValidate = true;
            return bIsValidate;
        }

        public bool IsSaved()
        {
            // Save state is held by the assistant, which NeedSave updates when a posted item is
            // re-bound.
            return _assistant.Saved;
        }

        public Boolean Editable // i.e. Can user edit controls in this window
        {
            get { return _editable; }
            set
            {
                _editable = value;
                // Locks or unlocks the controls inside the panels of the Advanced, EN50131 and
                // UKDD243 tabs; the CP01 checkboxes sit directly on their tab page.
                Control[] Us = { this.panel3, this.panel5, this.panel7 };
                _assistant.LockControls(_editable == false, Us);
                // Without editing rights the OK button is hidden, leaving Cancel to close the
                // dialog.
                buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            // Each call replaces the assistant, so anything bound through the previous one is
            // dropped until the window is populated again.
            _assistant = new TeldaNix.Configuration.Forms.Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(Boolean Online)
        {
            _online = Online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren raises Validating on every child, so any checkbox whose
            // OnControlValidating cancelled keeps the dialog open.
            if (!this.ValidateChildren())
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this result on the button; Close ends the dialog either way.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool VersionEnable(TeldaNix.Configuration.Data.Device.VariantItem vi)
        {
            // Defaults to enabled: a null command, or an exception while checking, leaves the
            // control enabled.
            bool flag = true;
            try
            {
                TeldaNix.Configuration.Data.Device.CommandVersionValidation DeviceRange = new TeldaNix.Configuration.Data.Device.CommandVersionValidation();
                TeldaNix.Configuration.Data.Device.Command command = this._assistant.GetCommand(vi);
                // Disables only when a command exists and its version range rejects DeviceVer.
                if (command != null && !command.VersionValidation.IsValid(DeviceVer))
                {
                    flag = false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method name and swallowed, so one failing item does
                // not stop the rest of Populate.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
            return flag;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which InitializeComponent creates with it as its
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing runs whether or not disposing is true; a new delegate with the same
            // target and method removes the one added in the constructor.
            _parent_ui.PopulateFinished -= new TeldaNix.Configuration.Common.ScreenPopulateFinishedEventHandler(
                this.OnParentPopulateFinished);
            _parent_ui.PostFinished -= new TeldaNix.Configuration.Common.ScreenPostFinishedEventHandler(
                this.OnParentPostFinished);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSystemParameterWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxPresenceEventLogNotification = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxPowerManagement = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiMaskTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxSilentRemoteInstall = new System.Windows.Forms.CheckBox();
            this.checkBoxBypassUniqueCode = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableincomingcall = new System.Windows.Forms.CheckBox();
            this.checkBoxIMQ = new System.Windows.Forms.CheckBox();
            this.checkBoxFireAlarmPattern = new System.Windows.Forms.CheckBox();
            this.checkBoxBell3010 = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianReset = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxPartitionArea = new System.Windows.Forms.CheckBox();
            this.checkBoxLowBatteryArm = new System.Windows.Forms.CheckBox();
            this.checkBox24HourBypass = new System.Windows.Forms.CheckBox();
            this.checkBoxSirenPreAlrm = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxGlobalFollower = new System.Windows.Forms.CheckBox();
            this.checkBoxSummerWinter = new System.Windows.Forms.CheckBox();
            this.tabPageEN50131 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxAttenuation = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreTroubles = new System.Windows.Forms.CheckBox();
            this.checkBoxMandatoryEvents = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxAuthrizationInstaller = new System.Windows.Forms.CheckBox();
            this.checkBoxExitAlarm = new System.Windows.Forms.CheckBox();
            this.checkBox20MinuteSignal = new System.Windows.Forms.CheckBox();
            this.checkBoxOverrideTrouble = new System.Windows.Forms.CheckBox();
            this.tabPageUKDD243 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBoxKeySwitchLock = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerConfirmation = new System.Windows.Forms.CheckBox();
            this.checkBoxBypassExitEntry = new System.Windows.Forms.CheckBox();
            this.checkBoxRouteDisable = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisable = new System.Windows.Forms.CheckBox();
            this.tabPageCP01 = new System.Windows.Forms.TabPage();
            this.checkBox3MinuteBypass = new System.Windows.Forms.CheckBox();
            this.checkBoxExitError = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoStay = new System.Windows.Forms.CheckBox();
            this.checkBoxExitReset = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.tabPageEN50131.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageUKDD243.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPageCP01.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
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
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Controls.Add(this.tabPageEN50131);
            this.tabControl1.Controls.Add(this.tabPageUKDD243);
            this.tabControl1.Controls.Add(this.tabPageCP01);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageAdvanced
            // 
            resources.ApplyResources(this.tabPageAdvanced, "tabPageAdvanced");
            this.tabPageAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageAdvanced.Controls.Add(this.panel3);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Tag = "@AGL:G3";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.checkBoxPresenceEventLogNotification);
            this.panel3.Controls.Add(this.checkBoxPowerManagement);
            this.panel3.Controls.Add(this.checkBoxAntiMaskTamper);
            this.panel3.Controls.Add(this.checkBoxSilentRemoteInstall);
            this.panel3.Controls.Add(this.checkBoxBypassUniqueCode);
            this.panel3.Controls.Add(this.checkBoxDisableincomingcall);
            this.panel3.Controls.Add(this.checkBoxIMQ);
            this.panel3.Controls.Add(this.checkBoxFireAlarmPattern);
            this.panel3.Controls.Add(this.checkBoxBell3010);
            this.panel3.Controls.Add(this.checkBoxTechnicianReset);
            this.panel3.Controls.Add(this.checkBoxTechnicianTamper);
            this.panel3.Controls.Add(this.checkBoxPartitionArea);
            this.panel3.Controls.Add(this.checkBoxLowBatteryArm);
            this.panel3.Controls.Add(this.checkBox24HourBypass);
            this.panel3.Controls.Add(this.checkBoxSirenPreAlrm);
            this.panel3.Controls.Add(this.checkBoxInstallerTamper);
            this.panel3.Controls.Add(this.checkBoxGlobalFollower);
            this.panel3.Controls.Add(this.checkBoxSummerWinter);
            this.panel3.Name = "panel3";
            // 
            // checkBoxPresenceEventLogNotification
            // 
            resources.ApplyResources(this.checkBoxPresenceEventLogNotification, "checkBoxPresenceEventLogNotification");
            this.checkBoxPresenceEventLogNotification.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPresenceEventLogNotification.Name = "checkBoxPresenceEventLogNotification";
            this.checkBoxPresenceEventLogNotification.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // checkBoxPowerManagement
            // 
            resources.ApplyResources(this.checkBoxPowerManagement, "checkBoxPowerManagement");
            this.checkBoxPowerManagement.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPowerManagement.Name = "checkBoxPowerManagement";
            this.checkBoxPowerManagement.UseVisualStyleBackColor = true;
            // 
            // checkBoxAntiMaskTamper
            // 
            resources.ApplyResources(this.checkBoxAntiMaskTamper, "checkBoxAntiMaskTamper");
            this.checkBoxAntiMaskTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAntiMaskTamper.Name = "checkBoxAntiMaskTamper";
            this.checkBoxAntiMaskTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxSilentRemoteInstall
            // 
            resources.ApplyResources(this.checkBoxSilentRemoteInstall, "checkBoxSilentRemoteInstall");
            this.checkBoxSilentRemoteInstall.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSilentRemoteInstall.Name = "checkBoxSilentRemoteInstall";
            this.checkBoxSilentRemoteInstall.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassUniqueCode
            // 
            resources.ApplyResources(this.checkBoxBypassUniqueCode, "checkBoxBypassUniqueCode");
            this.checkBoxBypassUniqueCode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassUniqueCode.Name = "checkBoxBypassUniqueCode";
            this.checkBoxBypassUniqueCode.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableincomingcall
            // 
            resources.ApplyResources(this.checkBoxDisableincomingcall, "checkBoxDisableincomingcall");
            this.checkBoxDisableincomingcall.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableincomingcall.Name = "checkBoxDisableincomingcall";
            this.checkBoxDisableincomingcall.UseVisualStyleBackColor = true;
            // 
            // checkBoxIMQ
            // 
            resources.ApplyResources(this.checkBoxIMQ, "checkBoxIMQ");
            this.checkBoxIMQ.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIMQ.Name = "checkBoxIMQ";
            this.checkBoxIMQ.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarmPattern
            // 
            resources.ApplyResources(this.checkBoxFireAlarmPattern, "checkBoxFireAlarmPattern");
            this.checkBoxFireAlarmPattern.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarmPattern.Name = "checkBoxFireAlarmPattern";
            this.checkBoxFireAlarmPattern.UseVisualStyleBackColor = true;
            // 
            // checkBoxBell3010
            // 
            resources.ApplyResources(this.checkBoxBell3010, "checkBoxBell3010");
            this.checkBoxBell3010.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBell3010.Name = "checkBoxBell3010";
            this.checkBoxBell3010.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianReset
            // 
            resources.ApplyResources(this.checkBoxTechnicianReset, "checkBoxTechnicianReset");
            this.checkBoxTechnicianReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianReset.Name = "checkBoxTechnicianReset";
            this.checkBoxTechnicianReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianTamper
            // 
            resources.ApplyResources(this.checkBoxTechnicianTamper, "checkBoxTechnicianTamper");
            this.checkBoxTechnicianTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianTamper.Name = "checkBoxTechnicianTamper";
            this.checkBoxTechnicianTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartitionArea
            // 
            resources.ApplyResources(this.checkBoxPartitionArea, "checkBoxPartitionArea");
            this.checkBoxPartitionArea.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartitionArea.Name = "checkBoxPartitionArea";
            this.checkBoxPartitionArea.UseVisualStyleBackColor = true;
            // 
            // checkBoxLowBatteryArm
            // 
            resources.ApplyResources(this.checkBoxLowBatteryArm, "checkBoxLowBatteryArm");
            this.checkBoxLowBatteryArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxLowBatteryArm.Name = "checkBoxLowBatteryArm";
            this.checkBoxLowBatteryArm.UseVisualStyleBackColor = true;
            // 
            // checkBox24HourBypass
            // 
            resources.ApplyResources(this.checkBox24HourBypass, "checkBox24HourBypass");
            this.checkBox24HourBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox24HourBypass.Name = "checkBox24HourBypass";
            this.checkBox24HourBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxSirenPreAlrm
            // 
            resources.ApplyResources(this.checkBoxSirenPreAlrm, "checkBoxSirenPreAlrm");
            this.checkBoxSirenPreAlrm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSirenPreAlrm.Name = "checkBoxSirenPreAlrm";
            this.checkBoxSirenPreAlrm.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerTamper
            // 
            resources.ApplyResources(this.checkBoxInstallerTamper, "checkBoxInstallerTamper");
            this.checkBoxInstallerTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerTamper.Name = "checkBoxInstallerTamper";
            this.checkBoxInstallerTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlobalFollower
            // 
            resources.ApplyResources(this.checkBoxGlobalFollower, "checkBoxGlobalFollower");
            this.checkBoxGlobalFollower.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxGlobalFollower.Name = "checkBoxGlobalFollower";
            this.checkBoxGlobalFollower.UseVisualStyleBackColor = true;
            // 
            // checkBoxSummerWinter
            // 
            resources.ApplyResources(this.checkBoxSummerWinter, "checkBoxSummerWinter");
            this.checkBoxSummerWinter.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSummerWinter.Name = "checkBoxSummerWinter";
            this.checkBoxSummerWinter.UseVisualStyleBackColor = true;
            // 
            // tabPageEN50131
            // 
            resources.ApplyResources(this.tabPageEN50131, "tabPageEN50131");
            this.tabPageEN50131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageEN50131.Controls.Add(this.panel5);
            this.tabPageEN50131.Name = "tabPageEN50131";
            this.tabPageEN50131.Tag = "@AGL:G4";
            this.tabPageEN50131.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.checkBoxAttenuation);
            this.panel5.Controls.Add(this.checkBoxEntryAlarm);
            this.panel5.Controls.Add(this.checkBoxRestoreTroubles);
            this.panel5.Controls.Add(this.checkBoxMandatoryEvents);
            this.panel5.Controls.Add(this.checkBoxRestoreAlarm);
            this.panel5.Controls.Add(this.checkBoxAuthrizationInstaller);
            this.panel5.Controls.Add(this.checkBoxExitAlarm);
            this.panel5.Controls.Add(this.checkBox20MinuteSignal);
            this.panel5.Controls.Add(this.checkBoxOverrideTrouble);
            this.panel5.Name = "panel5";
            // 
            // checkBoxAttenuation
            // 
            resources.ApplyResources(this.checkBoxAttenuation, "checkBoxAttenuation");
            this.checkBoxAttenuation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAttenuation.Name = "checkBoxAttenuation";
            this.checkBoxAttenuation.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryAlarm
            // 
            resources.ApplyResources(this.checkBoxEntryAlarm, "checkBoxEntryAlarm");
            this.checkBoxEntryAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryAlarm.Name = "checkBoxEntryAlarm";
            this.checkBoxEntryAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreTroubles
            // 
            resources.ApplyResources(this.checkBoxRestoreTroubles, "checkBoxRestoreTroubles");
            this.checkBoxRestoreTroubles.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreTroubles.Name = "checkBoxRestoreTroubles";
            this.checkBoxRestoreTroubles.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandatoryEvents
            // 
            resources.ApplyResources(this.checkBoxMandatoryEvents, "checkBoxMandatoryEvents");
            this.checkBoxMandatoryEvents.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMandatoryEvents.Name = "checkBoxMandatoryEvents";
            this.checkBoxMandatoryEvents.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreAlarm
            // 
            resources.ApplyResources(this.checkBoxRestoreAlarm, "checkBoxRestoreAlarm");
            this.checkBoxRestoreAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreAlarm.Name = "checkBoxRestoreAlarm";
            this.checkBoxRestoreAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthrizationInstaller
            // 
            resources.ApplyResources(this.checkBoxAuthrizationInstaller, "checkBoxAuthrizationInstaller");
            this.checkBoxAuthrizationInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuthrizationInstaller.Name = "checkBoxAuthrizationInstaller";
            this.checkBoxAuthrizationInstaller.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitAlarm
            // 
            resources.ApplyResources(this.checkBoxExitAlarm, "checkBoxExitAlarm");
            this.checkBoxExitAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitAlarm.Name = "checkBoxExitAlarm";
            this.checkBoxExitAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBox20MinuteSignal
            // 
            resources.ApplyResources(this.checkBox20MinuteSignal, "checkBox20MinuteSignal");
            this.checkBox20MinuteSignal.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox20MinuteSignal.Name = "checkBox20MinuteSignal";
            this.checkBox20MinuteSignal.UseVisualStyleBackColor = true;
            // 
            // checkBoxOverrideTrouble
            // 
            resources.ApplyResources(this.checkBoxOverrideTrouble, "checkBoxOverrideTrouble");
            this.checkBoxOverrideTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOverrideTrouble.Name = "checkBoxOverrideTrouble";
            this.checkBoxOverrideTrouble.UseVisualStyleBackColor = true;
            // 
            // tabPageUKDD243
            // 
            resources.ApplyResources(this.tabPageUKDD243, "tabPageUKDD243");
            this.tabPageUKDD243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageUKDD243.Controls.Add(this.panel7);
            this.tabPageUKDD243.Name = "tabPageUKDD243";
            this.tabPageUKDD243.Tag = "@AGL:G5";
            this.tabPageUKDD243.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.checkBoxKeySwitchLock);
            this.panel7.Controls.Add(this.checkBoxInstallerConfirmation);
            this.panel7.Controls.Add(this.checkBoxBypassExitEntry);
            this.panel7.Controls.Add(this.checkBoxRouteDisable);
            this.panel7.Controls.Add(this.checkBoxEntryDisarm);
            this.panel7.Controls.Add(this.checkBoxEntryDisable);
            this.panel7.Name = "panel7";
            // 
            // checkBoxKeySwitchLock
            // 
            resources.ApplyResources(this.checkBoxKeySwitchLock, "checkBoxKeySwitchLock");
            this.checkBoxKeySwitchLock.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKeySwitchLock.Name = "checkBoxKeySwitchLock";
            this.checkBoxKeySwitchLock.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerConfirmation
            // 
            resources.ApplyResources(this.checkBoxInstallerConfirmation, "checkBoxInstallerConfirmation");
            this.checkBoxInstallerConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerConfirmation.Name = "checkBoxInstallerConfirmation";
            this.checkBoxInstallerConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassExitEntry
            // 
            resources.ApplyResources(this.checkBoxBypassExitEntry, "checkBoxBypassExitEntry");
            this.checkBoxBypassExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassExitEntry.Name = "checkBoxBypassExitEntry";
            this.checkBoxBypassExitEntry.UseVisualStyleBackColor = true;
            // 
            // checkBoxRouteDisable
            // 
            resources.ApplyResources(this.checkBoxRouteDisable, "checkBoxRouteDisable");
            this.checkBoxRouteDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRouteDisable.Name = "checkBoxRouteDisable";
            this.checkBoxRouteDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisarm
            // 
            resources.ApplyResources(this.checkBoxEntryDisarm, "checkBoxEntryDisarm");
            this.checkBoxEntryDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisarm.Name = "checkBoxEntryDisarm";
            this.checkBoxEntryDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisable
            // 
            resources.ApplyResources(this.checkBoxEntryDisable, "checkBoxEntryDisable");
            this.checkBoxEntryDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisable.Name = "checkBoxEntryDisable";
            this.checkBoxEntryDisable.UseVisualStyleBackColor = true;
            // 
            // tabPageCP01
            // 
            resources.ApplyResources(this.tabPageCP01, "tabPageCP01");
            this.tabPageCP01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageCP01.Controls.Add(this.checkBox3MinuteBypass);
            this.tabPageCP01.Controls.Add(this.checkBoxExitError);
            this.tabPageCP01.Controls.Add(this.checkBoxAutoStay);
            this.tabPageCP01.Controls.Add(this.checkBoxExitReset);
            this.tabPageCP01.Name = "tabPageCP01";
            this.tabPageCP01.Tag = "@AGL:G6";
            // 
            // checkBox3MinuteBypass
            // 
            resources.ApplyResources(this.checkBox3MinuteBypass, "checkBox3MinuteBypass");
            this.checkBox3MinuteBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox3MinuteBypass.Name = "checkBox3MinuteBypass";
            this.checkBox3MinuteBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitError
            // 
            resources.ApplyResources(this.checkBoxExitError, "checkBoxExitError");
            this.checkBoxExitError.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitError.Name = "checkBoxExitError";
            this.checkBoxExitError.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoStay
            // 
            resources.ApplyResources(this.checkBoxAutoStay, "checkBoxAutoStay");
            this.checkBoxAutoStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoStay.Name = "checkBoxAutoStay";
            this.checkBoxAutoStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitReset
            // 
            resources.ApplyResources(this.checkBoxExitReset, "checkBoxExitReset");
            this.checkBoxExitReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitReset.Name = "checkBoxExitReset";
            this.checkBoxExitReset.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // AdvancedSystemParameterWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSystemParameterWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.tabPageEN50131.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageUKDD243.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPageCP01.ResumeLayout(false);
            this.tabPageCP01.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
