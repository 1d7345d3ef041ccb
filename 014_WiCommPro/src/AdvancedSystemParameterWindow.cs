/*
 * Shows system options as checkboxes on four tabs and binds each checkbox to a bank item through
 * an Assistant. The constructor subscribes to the parent screen's PopulateFinished and
 * PostFinished events, and Dispose unsubscribes them. Both handlers do nothing until SetDevice has
 * created the assistant. Populate sends every checkbox through Linkage, which applies the version
 * check, range, value and colour and hooks validation, and the Validating handler writes accepted
 * values back into the assistant. The context menu shared by all checkboxes turns a send, receive
 * or restore-defaults request into a Bundle for the parent, and GetGroupsArticle lists the same
 * controls as numbered groups that mirror the tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
    public partial class AdvancedSystemParameterWindow : FormEx, IPopup
    {
        /// <summary>
        /// Created only in SetDevice; while it is null the parent event handlers return early.
        /// </summary>
        Assistant _assistant = null;
        Device _device;
        /// <summary>
        /// Supplies the populate and post events; the context-menu actions also cast it to
        /// ITransferEventFireProvider to hand over bundles.
        /// </summary>
        IScreen _parent_ui;
        /// <summary>
        /// When false, the send and receive menu items are disabled whatever the authorization
        /// allows.
        /// </summary>
        bool _online;
        bool _editable;
        /// <summary>
        /// Read each time the context menu opens; it is set through SetAutorization.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// ModuleName and ClassName are computed once so that FunctionName can build names for log
        /// entries.
        /// </summary>
        string ModuleName;
        string ClassName;
        /// <summary>
        /// Static, so it is shared by every instance; it is fetched once from the AppDomain data
        /// slot "LOG4NET" by the first constructor that finds it null.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass = null;
        /// <summary>
        /// Compared with each command's version rule in VersionEnable; it stays 0 until
        /// SetDeviceVersion is called.
        /// </summary>
        decimal DeviceVer;

        #region Construct

        /// <summary>
        /// InitializeComponent must run first because InitializeGUI and InitializeContextMenus
        /// touch the designer controls. Subscribing to the parent events comes last, and Dispose
        /// removes these same handlers.
        /// </summary>
        public AdvancedSystemParameterWindow(IScreen parent_ui)
        {
            _parent_ui = parent_ui;
            _editable = true;
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            DeviceVer = 0;
            InitializeComponent();

            InitializeGUI();
            InitializeContextMenus();

            _parent_ui.PopulateFinished += OnParentPopulateFinished;
            _parent_ui.PostFinished += OnParentPostFinished;
        }

        void InitializeGUI()
        {
            // Sizes the spacer panel beside the buttons from a shared GUI width, so the buttons
            // line up with other windows.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// One menu instance serves every checkbox, so each handler finds the clicked control
        /// through SourceControl in GetControlBased.
        /// </summary>
        void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }
        /// <summary>
        /// For example, with ClassName "AdvancedSystemParameterWindow" and funcName "VersionEnable"
        /// it returns "AdvancedSystemParameterWindow.VersionEnable".
        /// </summary>
        public String FunctionName(String funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// After the parent posts an item, the matching control is found and linked again to show
        /// the new value and colour, and the assistant is told it needs saving. Items with no bound
        /// control are ignored.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null) return;
            Control control = null;
            if (_assistant.SearchElement(e.Item, ref control))
            {
                Linkage(control, e.Item);
                _assistant.NeedSave();
            }
        }

        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;
            Populate(e.Bank);
        }

        /// <summary>
        /// Returns null when the menu has no source control. An inner NumericUpDown or TextBox is
        /// walked up to its ranged wrapper, but only on an exact type match. Checkboxes come back
        /// unchanged.
        /// </summary>
        Control GetControlBased()
        {
            Control sourceControl = contextMenuStripControlBased.SourceControl;
            if (sourceControl == null) return sourceControl;
            if (sourceControl.GetType() == typeof(NumericUpDown))
            {
                sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedNumericUpDown));
            }
            else if (sourceControl.GetType() == typeof(TextBox))
            {
                sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedTextBox));
            }
            return sourceControl;
        }


        /// <summary>
        /// Asks the parent to restore defaults for just the clicked control; the bundle is built
        /// from the control's binding.
        /// </summary>
        void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Same flow as restore defaults, but the bundle asks the parent to read the control's
        /// value from the device.
        /// </summary>
        void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Copies the assistant's text for the control; an empty result leaves the clipboard
        /// untouched.
        /// </summary>
        void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                String clipText = _assistant.ClipText(control);
                if (clipText.Length > 0)
                {
                    Clipboard.SetText(clipText);
                }
            }
        }

        /// <summary>
        /// The control is validated before sending; on failure a warning is shown and no bundle is
        /// built.
        /// </summary>
        void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Send and receive need both an online connection and permission, while restore defaults
        /// needs only permission and so stays available offline.
        /// </summary>
        void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Binds one control to one bank item. The version check comes first: a rejected item
        /// disables the control and skips value, colour and validation hooks.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            if (VersionEnable(item) == false)
            {
                control.Enabled = false;
                return;
            }

            control.Enabled = true;

            // A missing item leaves the control enabled but coloured as invalid.
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            Command cmd = _assistant.GetCommand(item);
            Collector.SetControlRange(control, cmd);
            // If the value cannot be applied, the control is marked invalid instead of taking the
            // assistant's colour.
            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            control.CausesValidation = true;
            // Removing before adding keeps repeated Populate calls from attaching the handler
            // twice.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);
            _assistant.Linkage(control, item);
        }

        /// <summary>
        /// Reads the control's current value and validates it with the assistant. An accepted value
        /// is stored; a refused one sets e.Cancel, which makes ValidateChildren in buttonOK return
        /// false. Either way the colour shows the result.
        /// </summary>
        void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);
            bool valid = _assistant.ValidateValue(control, value);
            if (valid)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(control, valid);
        }

        /// <summary>
        /// Requires _assistant to be set. Layout is suspended around the many Linkage calls and
        /// resumed at the end.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            // Without a device, no checkbox is linked and only the panel version item is stored.
            if (_device != null)
            {
                Linkage(checkBoxPartitionArea, Bank.GetItem(VariantNames.System.PartitionArea));
                Linkage(checkBoxGlobalFollower, Bank.GetItem(VariantNames.System.GlobalFollower));
                Linkage(checkBoxSummerWinter, Bank.GetItem(VariantNames.System.SummerWinter));
                Linkage(checkBox24HourBypass, Bank.GetItem(VariantNames.System.Hour24Bypass));
                Linkage(checkBoxTechnicianTamper, Bank.GetItem(VariantNames.System.TechnicalTamper));
                Linkage(checkBoxTechnicianReset, Bank.GetItem(VariantNames.System.TechnicalReset));
                Linkage(checkBoxInstallerTamper, Bank.GetItem(VariantNames.System.InstallerTamper));
                Linkage(checkBoxLowBatteryArm, Bank.GetItem(VariantNames.System.LowBatteryArm));
                Linkage(checkBoxSirenPreAlrm, Bank.GetItem(VariantNames.System.SirenPreAlarm));
                Linkage(checkBoxBell3010, Bank.GetItem(VariantNames.System.Bell3010));
                Linkage(checkBoxFireAlarmPattern, Bank.GetItem(VariantNames.System.FireAlarmPattern));
                Linkage(checkBoxIMQ, Bank.GetItem(VariantNames.System.IMQ));
                Linkage(checkBoxBypassUniqueCode, Bank.GetItem(VariantNames.System.BypassUniqueCode));
                Linkage(checkBoxSilentRemoteInstall, Bank.GetItem(VariantNames.System.SilentRemoteInstall));
                Linkage(checkBoxAntiMaskTamper, Bank.GetItem(VariantNames.System.AntiMaskTamper));
                Linkage(checkBoxPowerManagement, Bank.GetItem(VariantNames.System.PowerManagement));
                Linkage(checkBoxPresenceEventLogNotification, Bank.GetItem(VariantNames.System.PresenceEventLogNotification));
                _assistant.Bank.Add(Bank.GetItem(VariantNames.System.BypassUniqueCode));

                Linkage(checkBoxAuthrizationInstaller, Bank.GetItem(VariantNames.System.AuthorizationInstaller));
                Linkage(checkBoxOverrideTrouble, Bank.GetItem(VariantNames.System.OverrideTrouble));
                Linkage(checkBoxRestoreAlarm, Bank.GetItem(VariantNames.System.RestoreAlarm));
                Linkage(checkBoxMandatoryEvents, Bank.GetItem(VariantNames.System.FullEventLog));
                Linkage(checkBoxRestoreTroubles, Bank.GetItem(VariantNames.System.RestoreTrouble));
                Linkage(checkBoxExitAlarm, Bank.GetItem(VariantNames.System.ExitAlarm));
                Linkage(checkBoxEntryAlarm, Bank.GetItem(VariantNames.System.EntryAlarm));
                Linkage(checkBox20MinuteSignal, Bank.GetItem(VariantNames.System.Minute20Signal));
                Linkage(checkBoxAttenuation, Bank.GetItem(VariantNames.System.Attenuation));

                Linkage(checkBoxBypassExitEntry, Bank.GetItem(VariantNames.System.BypassExitEntry));
                Linkage(checkBoxEntryDisable, Bank.GetItem(VariantNames.System.EntryDisable));
                Linkage(checkBoxRouteDisable, Bank.GetItem(VariantNames.System.RouteDisable));
                Linkage(checkBoxInstallerConfirmation, Bank.GetItem(VariantNames.System.InstallerConfirmation));
                Linkage(checkBoxKeySwitchLock, Bank.GetItem(VariantNames.System.KeysSwitchLock));
                Linkage(checkBoxEntryDisarm, Bank.GetItem(VariantNames.System.EntryDisarm));

                Linkage(checkBoxExitReset, Bank.GetItem(VariantNames.System.CP01ExitRestart));
                Linkage(checkBoxAutoStay, Bank.GetItem(VariantNames.System.CP01AutoStay));
                Linkage(checkBoxExitError, Bank.GetItem(VariantNames.System.CP01ExitError));
                Linkage(checkBox3MinuteBypass, Bank.GetItem(VariantNames.System.CP013MinBypass));
            }
            // The panel version item is stored in the assistant's bank even when no checkbox is
            // linked.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Numbering starts at group 1, so the four groups come out as 1 to 4.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int n = 1;
            return GetGroupsArticle(ref n);

        }
        /// <summary>
        /// StartGroupIndex goes up once per group. For example, a start of 3 gives groups 3, 4, 5
        /// and 6, and the caller gets back 7. A local Assistant with no device is used, so this
        /// works before SetDevice.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant assistant = new Assistant();
            List<Group> result = new List<Group>();
            int count = 1;

            Group advancedGroup = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageAdvanced.Text));
            // Arguments run left to right, so the key reads count before count++ inside Filed. For
            // example, with count 1 both key and field number are 1, and count then becomes 2.
            advancedGroup.Add(count, new Filed(count++, checkBoxPartitionArea, VariantNames.System.PartitionArea));
            advancedGroup.Add(count, new Filed(count++, checkBoxGlobalFollower, VariantNames.System.GlobalFollower));
            advancedGroup.Add(count, new Filed(count++, checkBoxSummerWinter, VariantNames.System.SummerWinter));
            advancedGroup.Add(count, new Filed(count++, checkBox24HourBypass, VariantNames.System.Hour24Bypass));
            advancedGroup.Add(count, new Filed(count++, checkBoxTechnicianTamper, VariantNames.System.TechnicalTamper));
            advancedGroup.Add(count, new Filed(count++, checkBoxTechnicianReset, VariantNames.System.TechnicalReset));
            advancedGroup.Add(count, new Filed(count++, checkBoxInstallerTamper, VariantNames.System.InstallerTamper));
            advancedGroup.Add(count, new Filed(count++, checkBoxLowBatteryArm, VariantNames.System.LowBatteryArm));
            advancedGroup.Add(count, new Filed(count++, checkBoxSirenPreAlrm, VariantNames.System.SirenPreAlarm));
            advancedGroup.Add(count, new Filed(count++, checkBoxBell3010, VariantNames.System.Bell3010));
            advancedGroup.Add(count, new Filed(count++, checkBoxFireAlarmPattern, VariantNames.System.FireAlarmPattern));
            advancedGroup.Add(count, new Filed(count++, checkBoxIMQ, VariantNames.System.IMQ));
            advancedGroup.Add(count, new Filed(count++, checkBoxBypassUniqueCode, VariantNames.System.BypassUniqueCode));
            advancedGroup.Add(count, new Filed(count++, checkBoxSilentRemoteInstall, VariantNames.System.SilentRemoteInstall));
            advancedGroup.Add(count, new Filed(count++, checkBoxAntiMaskTamper, VariantNames.System.AntiMaskTamper));
            advancedGroup.Add(count, new Filed(count++, checkBoxPowerManagement, VariantNames.System.PowerManagement));
            advancedGroup.Add(count, new Filed(count++, checkBoxPresenceEventLogNotification, VariantNames.System.PresenceEventLogNotification));

            // Field numbering restarts at 1 for each group.
            count = 1;
            Group en50131Group = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageEN50131.Text));
            en50131Group.Add(count, new Filed(count++, checkBoxAuthrizationInstaller, VariantNames.System.AuthorizationInstaller));
            en50131Group.Add(count, new Filed(count++, checkBoxOverrideTrouble, VariantNames.System.OverrideTrouble));
            en50131Group.Add(count, new Filed(count++, checkBoxRestoreAlarm, VariantNames.System.RestoreAlarm));
            en50131Group.Add(count, new Filed(count++, checkBoxMandatoryEvents, VariantNames.System.FullEventLog));
            en50131Group.Add(count, new Filed(count++, checkBoxRestoreTroubles, VariantNames.System.RestoreTrouble));
            en50131Group.Add(count, new Filed(count++, checkBoxExitAlarm, VariantNames.System.ExitAlarm));
            en50131Group.Add(count, new Filed(count++, checkBoxEntryAlarm, VariantNames.System.EntryAlarm));
            en50131Group.Add(count, new Filed(count++, checkBox20MinuteSignal, VariantNames.System.Minute20Signal));
            en50131Group.Add(count, new Filed(count++, checkBoxAttenuation, VariantNames.System.Attenuation));

            count = 1;
            Group ukdd243Group = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageUKDD243.Text));
            ukdd243Group.Add(count, new Filed(count++, checkBoxBypassExitEntry, VariantNames.System.BypassExitEntry));
            ukdd243Group.Add(count, new Filed(count++, checkBoxEntryDisable, VariantNames.System.EntryDisable));
            ukdd243Group.Add(count, new Filed(count++, checkBoxRouteDisable, VariantNames.System.RouteDisable));
            ukdd243Group.Add(count, new Filed(count++, checkBoxInstallerConfirmation, VariantNames.System.InstallerConfirmation));
            ukdd243Group.Add(count, new Filed(count++, checkBoxKeySwitchLock, VariantNames.System.KeysSwitchLock));
            ukdd243Group.Add(count, new Filed(count++, checkBoxEntryDisarm, VariantNames.System.EntryDisarm));

            count = 1;
            Group cp01Group = new Group(StartGroupIndex++, assistant.TrimLabelText(tabPageCP01.Text));
            cp01Group.Add(count, new Filed(count++, checkBoxExitReset, VariantNames.System.CP01ExitRestart));
            cp01Group.Add(count, new Filed(count++, checkBoxAutoStay, VariantNames.System.CP01AutoStay));
            cp01Group.Add(count, new Filed(count++, checkBoxExitError, VariantNames.System.CP01ExitError));
            cp01Group.Add(count, new Filed(count++, checkBox3MinuteBypass, VariantNames.System.CP013MinBypass));

            result.Add(advancedGroup);
            result.Add(en50131Group);
            result.Add(ukdd243Group);
            result.Add(cp01Group);
            return result;
        }

        /// <summary>
        /// Returns whatever items the assistant holds from the last Populate and post events.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always reports valid; each value is checked in OnControlValidating instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// The setter needs _assistant, so it must be used after SetDevice. When not editable, the
        /// Advanced, EN50131 and UK DD243 panels are locked and OK is hidden, which leaves Cancel
        /// as the only way to close.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;

                Control[] forbidingTarget = new Control[] { panel3, panel5, panel7 };
                _assistant.LockControls(!_editable, forbidingTarget);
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
        /// Each call replaces the assistant, so bindings made through the previous one are not
        /// carried over; call it before Populate.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }
        /// <summary>
        /// Must be set before Populate, because Linkage reads it through VersionEnable.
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
        /// Empty: this dialog does no direct communication.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {

        }

        #endregion

        #region Buttons

        void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs each control's Validating handler, which stores accepted
            // values in the assistant before closing. While a value is refused the dialog stays
            // open.
            if (!ValidateChildren())
            {
                return;
            }
            // Setting DialogResult before Close lets the caller of ShowDialog read OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        void buttonCancel_Click(object sender, EventArgs e)
        {
            // Reports Cancel without running validation, so values refused by validation do not
            // block closing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns false only when the item has a command whose version rule rejects DeviceVer. If
        /// there is no command, or an exception is thrown and logged, the control stays enabled.
        /// </summary>
        bool VersionEnable(VariantItem vi)
        {
            bool versionEnable = true;
            try
            {
                CommandVersionValidation cmdVersionValidation = new CommandVersionValidation();
                Command cmd = _assistant.GetCommand(vi);
                if (cmd != null && cmd.VersionValidation.IsValid(DeviceVer) == false)
                {
                    versionEnable = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return versionEnable;
        }
        #endregion
    }
}
