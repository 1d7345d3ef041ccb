/*
 * Hosts a dialog of 52 check boxes, spread over five tabs, that edit system option values of a
 * device through an Assistant. The host screen gives it state through SetDevice, SetDeviceVersion,
 * SetOnline, SetAutorization and Editable, then calls Populate with a bank of values. The window
 * also listens to the screen's populate and post events, and these do nothing until SetDevice has
 * created the Assistant. A context menu shared by every check box turns the clicked box into a
 * Bundle and hands it to the screen as a send, receive or restore-defaults request, or copies its
 * text. GetGroupsArticle lists the same boxes as numbered groups, one per tab, pairing each box
 * with its variant name.
 */
namespace ProsysPlus
{
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Connectivity;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Authorization = TeldaNix.Configuration.Data.Authorization;
    
    /// <summary>
    /// A popup form that keeps no values of its own: the device-bound Assistant holds the bank, the
    /// links between controls and items, and the saved state.
    /// </summary>
    public class AdvancedSystemParameterWindow : FormEx, IPopup
    {
        /// <summary>
        /// Null until SetDevice runs. The parent-event handlers check it, but Populate, GetItems,
        /// IsSaved, Editable and the menu handlers use it directly, so SetDevice must come first.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Populate links the check boxes only when this is non-null; otherwise it only adds the
        /// panel version item.
        /// </summary>
        private Device _device;
        private readonly IScreen _parentUi;
        /// <summary>
        /// Set by SetOnline and read each time the context menu opens. Send and Receive stay
        /// disabled while it is false.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts as true, so the form is editable until the Editable setter says otherwise.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Must be set through SetAutorization before the context menu first opens, because the
        /// Opening handler reads its Allow flags without a null check.
        /// </summary>
        private Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Holds the declaring type's name, which is the prefix FunctionName puts on log messages.
        /// </summary>
        private readonly string _className;
        /// <summary>
        /// Static, so every instance shares one logger, taken from the application domain data slot
        /// the first time a window is built.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Device firmware version passed to PopulateLinkage and to version checks. It stays 0
        /// until SetDeviceVersion is called.
        /// </summary>
        private decimal _deviceVer;

        /// <summary>
        /// The window keeps parentUi for its whole life, because both event subscriptions and every
        /// transfer request go through it.
        /// </summary>
        public AdvancedSystemParameterWindow(IScreen parentUi)
        {
            _parentUi = parentUi;
            _editable = true;

            // Reads the type name through reflection rather than a literal. For this class the
            // result is "AdvancedSystemParameterWindow".
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first window reads the data slot. Later instances reuse the static logger
            // even if the slot changes.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            _deviceVer = new decimal();

            // InitializeComponent has to run first, because InitializeGui and
            // InitializeContextMenus use controls and menu items that it creates.
            InitializeComponent();
            InitializeGui();

            InitializeContextMenus();

            // subscribed to events
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            // Dispose removes both handlers. Without that, the parent screen would keep a
            // reference to this window and keep calling it after it closes.
            _parentUi.PostFinished += OnParentPostFinished;
        }

        /// <summary>
        /// Sets the width of the right-aligned button panel to the application-wide value, so the
        /// OK and Cancel buttons line up with other dialogs.
        /// </summary>
        void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Wires the shared context menu in code, apart from the designer-wired OK, Cancel and Load
        /// handlers.
        /// </summary>
        void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStripControlBasedOpening);
            sendControlBasedToolStripMenuItem.Click += new System.EventHandler(SendControlBasedToolStripMenuItemClick);
            receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(CopyTextControlBasedToolStripMenuItemClick);
        }

        /// <summary>
        /// Retruns formated string.
        /// </summary>
        public string FunctionName(string funcName)
        {
            // Joins the class name and the method name with a dot. For example,
            // FunctionName("Linkage") returns "AdvancedSystemParameterWindow.Linkage", which is
            // how the catch blocks label their log entries.
            return string.Format("{0}.{1}", _className, funcName);
        }

        #region Event Handlers
        /// <summary>
        /// Runs after the parent screen posts an item. It finds the control bound to that item,
        /// relinks the control to the new value and flags the data as needing a save.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Returns early when SetDevice has not yet created the Assistant, since there is
            // nothing to look up.
            if (_assistant == null)
                return;

            Control c = null;
            // SearchElement fills c through the ref argument. When no control of this window is
            // bound to the item, the event belongs to another view and is ignored.
            if (!_assistant.SearchElement(e.Item, ref c))
                return;

            Linkage(c, e.Item);
            // Runs only after a successful relink attempt. Linkage itself swallows and logs
            // errors, so a failed link still marks the data as needing a save.
            _assistant.NeedSave();
        }

        /// <summary>
        /// Repopulates the check boxes when the parent finishes loading a bank, but only once
        /// SetDevice has run.
        /// </summary>
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Finds the control the context menu was opened on. A null result tells each menu handler
        /// to do nothing.
        /// </summary>
        private Control GetControlBased()
        {
            // don't use menu associated with user control
            Control c = contextMenuStripControlBased.SourceControl;
            // SourceControl is null when the menu was not opened from a control.
            if (c == null)
                return c;

            // The types are compared exactly, so only a plain NumericUpDown or TextBox is mapped
            // up to its ranged wrapper. Every menu source in this form is a CheckBox, so here the
            // control comes back unchanged.
            if (c.GetType() == typeof(System.Windows.Forms.NumericUpDown))
            {
                c = _assistant.GetRecursiveControl(c, typeof(RangedNumericUpDown));
            }
            else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                c = _assistant.GetRecursiveControl(c, typeof(RangedTextBox));
            }

            return c;
        }

        /// <summary>
        /// Builds a restore-defaults bundle for the clicked control and passes it to the parent,
        /// which must implement ITransferEventFireProvider or the cast throws.
        /// </summary>
        void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            Control c = GetControlBased();
            if (c == null)
                return;

            // GenerateBandle takes the parent screen, the control and the direction. The three
            // transfer handlers differ only in the tagOperationDirection value they pass.
            Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.RestoreDefaults);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Asks the parent to read the clicked control's value from the device. The menu item is
        /// enabled only when the window is online and authorization allows receiving.
        /// </summary>
        void ReceiveControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            Control c = GetControlBased();
            if (c == null)
                return;

            Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.Receive);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Copies the text that the Assistant derives from the clicked control to the Windows
        /// clipboard.
        /// </summary>
        void CopyTextControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            Control c = GetControlBased();
            if (c == null)
                return;

            string txt = _assistant.ClipText(c);

            // Clipboard.SetText throws on an empty string, so an empty result leaves the clipboard
            // as it was.
            if (txt.Length > 0)
                System.Windows.Forms.Clipboard.SetText(txt);
        }

        /// <summary>
        /// Sends the clicked control's value to the device, but only after the control's children
        /// pass validation.
        /// </summary>
        void SendControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            Control c = GetControlBased();
            if (c == null)
                return;

            // An invalid value shows a warning and stops here, so no bundle is built and the
            // parent is not called.
            if (!_assistant.ValidateChildren(c))
            {
                ExMessageBox.Show(ProsysPlus.Properties.Resources.INVALID_DATA_TEXT,
                                    Properties.Resources.APP_TITLE,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                return;
            }

            Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.Send);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Depending on the state of the communication system you can determine whether 
        /// the operation receive and send is allowed.
        /// Apart from this, via autorization you can enable or disable any operation.
        /// </summary>
        void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Send and Receive need both a live connection and permission. For example, offline
            // with AllowSend true still disables Send.
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            // Restore Defaults depends only on permission, not on the connection. Copy Text is
            // never changed here, so it stays enabled.
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Binds one control to one bank item for the current device version. Populate calls it
        /// once per check box.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            try
            {
                _assistant.PopulateLinkage(control, item, _deviceVer);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a single bad item does not stop Populate
                // from linking the boxes after it.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills the window from a bank. The parent calls it on populate, and it may also be called
        /// directly once SetDevice has run.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            // Layout is suspended around the 52 Linkage calls and resumed at the end, so the form
            // redraws once rather than after every box.
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                // The thirty boxes of the first tab are linked in the same order that
                // GetGroupsArticle numbers them.
                Linkage(this.checkBoxDoubleFireVerify, bank.GetItem(ProsysPlus.VariantNames.System.DoubleFireverify));
                Linkage(this.checkBoxAlarmBusFailure, bank.GetItem(ProsysPlus.VariantNames.System.AlarmBusFailure));
                Linkage(this.checkBoxCodeGrandMaster, bank.GetItem(ProsysPlus.VariantNames.System.CodeGrandMaster));
                Linkage(this.checkBoxPartitionArea, bank.GetItem(ProsysPlus.VariantNames.System.PartitionArea));
                Linkage(this.checkBoxGlobalFollower, bank.GetItem(ProsysPlus.VariantNames.System.GlobalFollower));
                Linkage(this.checkBoxSummerWinter, bank.GetItem(ProsysPlus.VariantNames.System.SummerWinter));
                Linkage(this.checkBoxBlankDisplay, bank.GetItem(ProsysPlus.VariantNames.System.BlankDisplay));
                Linkage(this.checkBox24HourBypass, bank.GetItem(ProsysPlus.VariantNames.System.Hour24Bypass));
                Linkage(this.checkBoxTechnicianTamper, bank.GetItem(ProsysPlus.VariantNames.System.TechnicalTamper));
                Linkage(this.checkBoxTechnicianReset, bank.GetItem(ProsysPlus.VariantNames.System.TechnicalReset));
                Linkage(this.checkBoxInstallerTamper, bank.GetItem(ProsysPlus.VariantNames.System.InstallerTamper));
                Linkage(this.checkBoxLowBatteryArm, bank.GetItem(ProsysPlus.VariantNames.System.LowBatteryArm));
                Linkage(this.checkBoxBell3010, bank.GetItem(ProsysPlus.VariantNames.System.Bell3010));
                Linkage(this.checkBoxFireAlarmPattern, bank.GetItem(ProsysPlus.VariantNames.System.FireAlarmPattern));
                Linkage(this.checkBoxIMQ, bank.GetItem(ProsysPlus.VariantNames.System.IMQ));
                Linkage(this.checkBoxDisableIncomingCall, bank.GetItem(ProsysPlus.VariantNames.System.DisableIncomingCall));
                Linkage(this.checkBoxDisableKeypadAtUnset, bank.GetItem(ProsysPlus.VariantNames.System.DisableKeypadAtUnset));
                Linkage(this.checkBoxBuzzerDelay, bank.GetItem(ProsysPlus.VariantNames.System.BuzzerDelay));
                Linkage(this.checkBoxSpeakerBuzzer, bank.GetItem(ProsysPlus.VariantNames.System.SpeakerBuzzer));
                Linkage(this.checkBoxConfirmedSpeaker, bank.GetItem(ProsysPlus.VariantNames.System.ConfirmedSpeaker));
                Linkage(this.checkBoxBellConfirmation, bank.GetItem(ProsysPlus.VariantNames.System.BellConfirmation));
                Linkage(this.checkBoxErrorSpeakerTimeOut, bank.GetItem(ProsysPlus.VariantNames.System.ErrorSpeakerTimeOut));
                Linkage(this.checkBoxTamperReport, bank.GetItem(ProsysPlus.VariantNames.System.TamperReport));
                Linkage(this.checkBoxACTroubleArm, bank.GetItem(ProsysPlus.VariantNames.System.ACTroubleArm));
                Linkage(this.checkBoxStrobeSet, bank.GetItem(ProsysPlus.VariantNames.System.StrobeSet));
                Linkage(this.checkBoxFinalNight, bank.GetItem(ProsysPlus.VariantNames.System.FinalNight));
                Linkage(this.checkBoxPartialSetStrobe, bank.GetItem(ProsysPlus.VariantNames.System.PartialSetStrobe));
                Linkage(this.checkBoxSirenPreAlrm, bank.GetItem(ProsysPlus.VariantNames.System.SirenPreAlarm));
                Linkage(this.checkBoxPresenceEventLogNotification, bank.GetItem(ProsysPlus.VariantNames.System.PresenceEventLogNotification));
                Linkage(this.checkBoxDisplaySystemLabel, bank.GetItem(ProsysPlus.VariantNames.System.DisplaySystemLabel));

                // The nine boxes on the second tab.
                Linkage(this.checkBoxAuthrizationInstaller, bank.GetItem(ProsysPlus.VariantNames.System.AuthorizationInstaller));
                Linkage(this.checkBoxOverrideTrouble, bank.GetItem(ProsysPlus.VariantNames.System.OverrideTrouble));
                Linkage(this.checkBoxRestoreAlarm, bank.GetItem(ProsysPlus.VariantNames.System.RestoreAlarm));
                Linkage(this.checkBoxMandatoryEvents, bank.GetItem(ProsysPlus.VariantNames.System.FullEventLog));
                Linkage(this.checkBoxRestoreTroubles, bank.GetItem(ProsysPlus.VariantNames.System.RestoreTrouble));
                Linkage(this.checkBoxExitAlarm, bank.GetItem(ProsysPlus.VariantNames.System.ExitAlarm));
                Linkage(this.checkBoxEntryAlarm, bank.GetItem(ProsysPlus.VariantNames.System.EntryAlarm));
                Linkage(this.checkBox20MinuteSignal, bank.GetItem(ProsysPlus.VariantNames.System.Minute20Signal));
                Linkage(this.checkBoxAttenuation, bank.GetItem(ProsysPlus.VariantNames.System.Attenuation));

                // The seven boxes on the third tab.
                Linkage(this.checkBoxBypassExitEntry, bank.GetItem(ProsysPlus.VariantNames.System.BypassExitEntry));
                Linkage(this.checkBoxEntryDisable, bank.GetItem(ProsysPlus.VariantNames.System.EntryDisable));
                Linkage(this.checkBoxRouteDisable, bank.GetItem(ProsysPlus.VariantNames.System.RouteDisable));
                Linkage(this.checkBoxInstallerConfirmation, bank.GetItem(ProsysPlus.VariantNames.System.InstallerConfirmation));
                Linkage(this.checkBoxKeySwitchLock, bank.GetItem(ProsysPlus.VariantNames.System.KeysSwitchLock));
                Linkage(this.checkBoxEntryDisarm, bank.GetItem(ProsysPlus.VariantNames.System.EntryDisarm));
                Linkage(this.checkBoxProximityDisarm, bank.GetItem(ProsysPlus.VariantNames.System.ProximityDisarm));

                // The two boxes on the CP01 tab.
                Linkage(this.checkBoxExitRestart, bank.GetItem(ProsysPlus.VariantNames.System.CP01ExitRestart));
                Linkage(this.checkBoxAutoStay, bank.GetItem(ProsysPlus.VariantNames.System.CP01AutoStay));

                // The four boxes on the device tab.
                Linkage(this.checkBoxAntiMaskTamper, bank.GetItem(ProsysPlus.VariantNames.System.AntiMaskTamper));
                Linkage(this.checkBoxProximityAMTamper, bank.GetItem(ProsysPlus.VariantNames.System.ProximityAmTamper));
                Linkage(this.checkBoxAudibleProximityTamper, bank.GetItem(ProsysPlus.VariantNames.System.AudibleProximityTamper));
                Linkage(this.checkBoxAuxiliaryTamper, bank.GetItem(ProsysPlus.VariantNames.System.AuxiliaryTamper));
            }

            // Added even when no device is set, with Normal behavior. The existing note ties it to
            // the context menus.
            _assistant.Bank.Add(bank.GetItem(ProsysPlus.VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Normal);  // used during context menus

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Starts group numbering at 1 and discards the updated counter.
        /// </summary>
        public System.Collections.Generic.List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Describes the form as five numbered groups, one for each tab, in tab order. Each group
        /// is titled from its tab's text and lists its check boxes with their variant names.
        /// startGroupIndex is advanced past the groups used, so a caller can chain several windows:
        /// starting at 1 yields groups 1 to 5 and leaves the value at 6.
        /// </summary>
        public System.Collections.Generic.List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // A fresh Assistant with no device is used only to trim the tab labels, so this method
            // works even before SetDevice.
            Assistant assist = new Assistant();
            List<Group> list = new List<Group>();

            int indexField = 1;
            // C# evaluates arguments left to right, so in each Add below the key and the Filed
            // index get the same number. For example, with indexField at 1 both are 1, and then
            // indexField becomes 2.
            Group group1 = new Group(startGroupIndex++, assist.TrimLabelText(tabPageAdvanced.Text));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxDoubleFireVerify, ProsysPlus.VariantNames.System.DoubleFireverify));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxAlarmBusFailure, ProsysPlus.VariantNames.System.AlarmBusFailure));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxCodeGrandMaster, ProsysPlus.VariantNames.System.CodeGrandMaster));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxPartitionArea, ProsysPlus.VariantNames.System.PartitionArea));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxGlobalFollower, ProsysPlus.VariantNames.System.GlobalFollower));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxSummerWinter, ProsysPlus.VariantNames.System.SummerWinter));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxBlankDisplay, ProsysPlus.VariantNames.System.BlankDisplay));
            group1.Add(indexField, new Filed(indexField++, this.checkBox24HourBypass, ProsysPlus.VariantNames.System.Hour24Bypass));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxTechnicianTamper, ProsysPlus.VariantNames.System.TechnicianTamper));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxTechnicianReset, ProsysPlus.VariantNames.System.TechnicianReset));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxInstallerTamper, ProsysPlus.VariantNames.System.InstallerTamper));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxLowBatteryArm, ProsysPlus.VariantNames.System.LowBatteryArm));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxBell3010, ProsysPlus.VariantNames.System.Bell3010));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxFireAlarmPattern, ProsysPlus.VariantNames.System.FireAlarmPattern));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxIMQ, ProsysPlus.VariantNames.System.IMQ));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxDisableIncomingCall, ProsysPlus.VariantNames.System.DisableIncomingCall));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxDisableKeypadAtUnset, ProsysPlus.VariantNames.System.DisableKeypadAtUnset));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxBuzzerDelay, ProsysPlus.VariantNames.System.BuzzerDelay));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxSpeakerBuzzer, ProsysPlus.VariantNames.System.SpeakerBuzzer));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxConfirmedSpeaker, ProsysPlus.VariantNames.System.ConfirmedSpeaker));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxBellConfirmation, ProsysPlus.VariantNames.System.BellConfirmation));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxErrorSpeakerTimeOut, ProsysPlus.VariantNames.System.ErrorSpeakerTimeOut));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxTamperReport, ProsysPlus.VariantNames.System.TamperReport));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxACTroubleArm, ProsysPlus.VariantNames.System.ACTroubleArm));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxStrobeSet, ProsysPlus.VariantNames.System.StrobeSet));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxFinalNight, ProsysPlus.VariantNames.System.FinalNight));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxPartialSetStrobe, ProsysPlus.VariantNames.System.PartialSetStrobe));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxSirenPreAlrm, ProsysPlus.VariantNames.System.SirenPreAlarm));
            group1.Add(indexField, new Filed(indexField++, this.checkBoxPresenceEventLogNotification, ProsysPlus.VariantNames.System.PresenceEventLogNotification));
            // The last field of each group uses indexField without incrementing it, because the
            // counter is reset to 1 for the next group.
            group1.Add(indexField, new Filed(indexField, this.checkBoxDisplaySystemLabel, ProsysPlus.VariantNames.System.DisplaySystemLabel));

            // Field numbers restart at 1 in every group, so they are unique only within a group.
            indexField = 1;
            Group group2 = new Group(startGroupIndex++, assist.TrimLabelText(tabPageEN50131.Text));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxAuthrizationInstaller, ProsysPlus.VariantNames.System.AuthorizationInstaller));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxOverrideTrouble, ProsysPlus.VariantNames.System.OverrideTrouble));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxRestoreAlarm, ProsysPlus.VariantNames.System.RestoreAlarm));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxMandatoryEvents, ProsysPlus.VariantNames.System.FullEventLog));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxRestoreTroubles, ProsysPlus.VariantNames.System.RestoreTrouble));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxExitAlarm, ProsysPlus.VariantNames.System.ExitAlarm));
            group2.Add(indexField, new Filed(indexField++, this.checkBoxEntryAlarm, ProsysPlus.VariantNames.System.EntryAlarm));
            group2.Add(indexField, new Filed(indexField++, this.checkBox20MinuteSignal, ProsysPlus.VariantNames.System.Minute20Signal));
            group2.Add(indexField, new Filed(indexField, this.checkBoxAttenuation, ProsysPlus.VariantNames.System.Attenuation));

            indexField = 1;
            Group group3 = new Group(startGroupIndex++, assist.TrimLabelText(tabPageUKDD243.Text));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxBypassExitEntry, ProsysPlus.VariantNames.System.BypassExitEntry));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxEntryDisable, ProsysPlus.VariantNames.System.EntryDisable));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxRouteDisable, ProsysPlus.VariantNames.System.RouteDisable));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxInstallerConfirmation, ProsysPlus.VariantNames.System.InstallerConfirmation));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxKeySwitchLock, ProsysPlus.VariantNames.System.KeysSwitchLock));
            group3.Add(indexField, new Filed(indexField++, this.checkBoxEntryDisarm, ProsysPlus.VariantNames.System.EntryDisarm));
            group3.Add(indexField, new Filed(indexField, this.checkBoxProximityDisarm, ProsysPlus.VariantNames.System.ProximityDisarm));

            indexField = 1;
            Group group4 = new Group(startGroupIndex++, assist.TrimLabelText(tabPageCP01.Text));
            group4.Add(indexField, new Filed(indexField++, this.checkBoxExitRestart, ProsysPlus.VariantNames.System.CP01ExitRestart));
            group4.Add(indexField, new Filed(indexField, this.checkBoxAutoStay, ProsysPlus.VariantNames.System.CP01AutoStay));

            indexField = 1;
            Group group5 = new Group(startGroupIndex++, assist.TrimLabelText(tabDevice.Text));
            group5.Add(indexField, new Filed(indexField++, this.checkBoxAntiMaskTamper, ProsysPlus.VariantNames.System.AntiMaskTamper));
            group5.Add(indexField, new Filed(indexField++, this.checkBoxProximityAMTamper, ProsysPlus.VariantNames.System.ProximityAmTamper));
            group5.Add(indexField, new Filed(indexField++, this.checkBoxAudibleProximityTamper, ProsysPlus.VariantNames.System.AudibleProximityTamper));
            group5.Add(indexField, new Filed(indexField, this.checkBoxAuxiliaryTamper, ProsysPlus.VariantNames.System.AuxiliaryTamper));

            list.Add(group1);
            list.Add(group2);
            list.Add(group3);
            list.Add(group4);
            list.Add(group5);

            return list;
        }

        /// <summary>
        /// Returns whatever the Assistant holds, which includes the items linked by Populate and
        /// the panel version item added there.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always reports valid; per-control validation happens in the Send handler and the OK
        /// button instead.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reports the Assistant's saved flag, which NeedSave clears after a posted item is
        /// relinked.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        #region IPopup members
        /// <summary>
        /// Switches the form between editing and read-only use.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                // The value is stored before LockControls is called, so a reader of Editable
                // already sees the new state.
                _editable = value;

                // controls lock when Editable == false
                Control[] excludes = new Control[5] { this.panel3, this.panel5, this.panel7, this.panel8, this.panel9 };
                // The panels that hold the checkboxes of all five tabs (CP01 and Device included)
                // are passed to LockControls, which locks them.
                _assistant.LockControls(!_editable, excludes);
                // When the form is read-only, the OK button is hidden and Cancel is the only way
                // to close it.
                this.buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(Authorization.Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Replaces the Assistant with a new one bound to the device, dropping any bank and links
        /// from earlier populates.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Must be called before Populate, because PopulateLinkage and VersionEnable compare
        /// against this value.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Takes effect the next time the context menu opens, not on menu items that are already
        /// shown.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }
        #endregion

        /// <summary>
        /// Validation runs before the dialog closes so the edited values are committed. While a
        /// value is refused the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren returns false when any child's Validating handler cancels, which
            // keeps the form open with the bad value still focused.
            if (!this.ValidateChildren())
            {
                return;
            }

            // release Form
            this.DialogResult = DialogResult.OK;
            // With DialogResult set first, a caller using ShowDialog receives OK.
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // release Form
            this.DialogResult = DialogResult.Cancel;
            // The designer already gives this button a Cancel DialogResult. Setting it here as
            // well keeps the result the same when the form closes through this handler.
            this.Close();
        }

        /// <summary>
        /// Reports whether the item's command accepts the current device version. The answer is
        /// true when no command is found or when lookup throws, and false only when a command
        /// exists and its VersionValidation rejects _deviceVer, for example while _deviceVer is
        /// still 0.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool retVal = true;

            try
            {
                Command c = _assistant.GetCommand(vi);
                if (c != null)
                {
                    if (!c.VersionValidation.IsValid(_deviceVer))
                        retVal = false;
                }
            }
            catch (Exception ex)
            {
                // A lookup error is logged and treated as allowed rather than as disabled.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return retVal;
        }

        private void AdvancedSystemParameterWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, then unsubscribes from the parent, and only then calls
        /// the base. The unsubscription runs on both the disposing and the finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // unsubscribed events
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            // This uses _parentUi, which is set in the constructor and is readonly, so it is still
            // the same screen the window subscribed to.
            _parentUi.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.checkBoxSirenPreAlrm = new System.Windows.Forms.CheckBox();
            this.checkBoxPartialSetStrobe = new System.Windows.Forms.CheckBox();
            this.checkBoxFinalNight = new System.Windows.Forms.CheckBox();
            this.checkBoxStrobeSet = new System.Windows.Forms.CheckBox();
            this.checkBoxACTroubleArm = new System.Windows.Forms.CheckBox();
            this.checkBoxTamperReport = new System.Windows.Forms.CheckBox();
            this.checkBoxErrorSpeakerTimeOut = new System.Windows.Forms.CheckBox();
            this.checkBoxBellConfirmation = new System.Windows.Forms.CheckBox();
            this.checkBoxConfirmedSpeaker = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeakerBuzzer = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerDelay = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableKeypadAtUnset = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableIncomingCall = new System.Windows.Forms.CheckBox();
            this.checkBoxIMQ = new System.Windows.Forms.CheckBox();
            this.checkBoxFireAlarmPattern = new System.Windows.Forms.CheckBox();
            this.checkBoxBell3010 = new System.Windows.Forms.CheckBox();
            this.checkBoxLowBatteryArm = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianReset = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianTamper = new System.Windows.Forms.CheckBox();
            this.checkBox24HourBypass = new System.Windows.Forms.CheckBox();
            this.checkBoxBlankDisplay = new System.Windows.Forms.CheckBox();
            this.checkBoxSummerWinter = new System.Windows.Forms.CheckBox();
            this.checkBoxGlobalFollower = new System.Windows.Forms.CheckBox();
            this.checkBoxPartitionArea = new System.Windows.Forms.CheckBox();
            this.checkBoxCodeGrandMaster = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmBusFailure = new System.Windows.Forms.CheckBox();
            this.checkBoxDoubleFireVerify = new System.Windows.Forms.CheckBox();
            this.tabPageEN50131 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxAttenuation = new System.Windows.Forms.CheckBox();
            this.checkBox20MinuteSignal = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxExitAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreTroubles = new System.Windows.Forms.CheckBox();
            this.checkBoxMandatoryEvents = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxOverrideTrouble = new System.Windows.Forms.CheckBox();
            this.checkBoxAuthrizationInstaller = new System.Windows.Forms.CheckBox();
            this.tabPageUKDD243 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBoxProximityDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxKeySwitchLock = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerConfirmation = new System.Windows.Forms.CheckBox();
            this.checkBoxRouteDisable = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisable = new System.Windows.Forms.CheckBox();
            this.checkBoxBypassExitEntry = new System.Windows.Forms.CheckBox();
            this.tabPageCP01 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.checkBoxAutoStay = new System.Windows.Forms.CheckBox();
            this.checkBoxExitRestart = new System.Windows.Forms.CheckBox();
            this.tabDevice = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBoxAuxiliaryTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleProximityTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxProximityAMTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiMaskTamper = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.checkBoxDisplaySystemLabel = new System.Windows.Forms.CheckBox();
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
            this.panel8.SuspendLayout();
            this.tabDevice.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.buttonOK.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Controls.Add(this.tabPageEN50131);
            this.tabControl1.Controls.Add(this.tabPageUKDD243);
            this.tabControl1.Controls.Add(this.tabPageCP01);
            this.tabControl1.Controls.Add(this.tabDevice);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            resources.ApplyResources(this.tabControl1, "tabControl1");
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
            this.tabPageAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageAdvanced.Controls.Add(this.panel3);
            resources.ApplyResources(this.tabPageAdvanced, "tabPageAdvanced");
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Tag = "@AGL:G3";
            this.tabPageAdvanced.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBoxDisplaySystemLabel);
            this.panel3.Controls.Add(this.checkBoxPresenceEventLogNotification);
            this.panel3.Controls.Add(this.checkBoxSirenPreAlrm);
            this.panel3.Controls.Add(this.checkBoxPartialSetStrobe);
            this.panel3.Controls.Add(this.checkBoxFinalNight);
            this.panel3.Controls.Add(this.checkBoxStrobeSet);
            this.panel3.Controls.Add(this.checkBoxACTroubleArm);
            this.panel3.Controls.Add(this.checkBoxTamperReport);
            this.panel3.Controls.Add(this.checkBoxErrorSpeakerTimeOut);
            this.panel3.Controls.Add(this.checkBoxBellConfirmation);
            this.panel3.Controls.Add(this.checkBoxConfirmedSpeaker);
            this.panel3.Controls.Add(this.checkBoxSpeakerBuzzer);
            this.panel3.Controls.Add(this.checkBoxBuzzerDelay);
            this.panel3.Controls.Add(this.checkBoxDisableKeypadAtUnset);
            this.panel3.Controls.Add(this.checkBoxDisableIncomingCall);
            this.panel3.Controls.Add(this.checkBoxIMQ);
            this.panel3.Controls.Add(this.checkBoxFireAlarmPattern);
            this.panel3.Controls.Add(this.checkBoxBell3010);
            this.panel3.Controls.Add(this.checkBoxLowBatteryArm);
            this.panel3.Controls.Add(this.checkBoxInstallerTamper);
            this.panel3.Controls.Add(this.checkBoxTechnicianReset);
            this.panel3.Controls.Add(this.checkBoxTechnicianTamper);
            this.panel3.Controls.Add(this.checkBox24HourBypass);
            this.panel3.Controls.Add(this.checkBoxBlankDisplay);
            this.panel3.Controls.Add(this.checkBoxSummerWinter);
            this.panel3.Controls.Add(this.checkBoxGlobalFollower);
            this.panel3.Controls.Add(this.checkBoxPartitionArea);
            this.panel3.Controls.Add(this.checkBoxCodeGrandMaster);
            this.panel3.Controls.Add(this.checkBoxAlarmBusFailure);
            this.panel3.Controls.Add(this.checkBoxDoubleFireVerify);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // checkBoxPresenceEventLogNotification
            // 
            resources.ApplyResources(this.checkBoxPresenceEventLogNotification, "checkBoxPresenceEventLogNotification");
            this.checkBoxPresenceEventLogNotification.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPresenceEventLogNotification.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            // checkBoxSirenPreAlrm
            // 
            resources.ApplyResources(this.checkBoxSirenPreAlrm, "checkBoxSirenPreAlrm");
            this.checkBoxSirenPreAlrm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSirenPreAlrm.Name = "checkBoxSirenPreAlrm";
            this.checkBoxSirenPreAlrm.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartialSetStrobe
            // 
            resources.ApplyResources(this.checkBoxPartialSetStrobe, "checkBoxPartialSetStrobe");
            this.checkBoxPartialSetStrobe.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartialSetStrobe.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxPartialSetStrobe.Name = "checkBoxPartialSetStrobe";
            this.checkBoxPartialSetStrobe.UseVisualStyleBackColor = true;
            // 
            // checkBoxFinalNight
            // 
            resources.ApplyResources(this.checkBoxFinalNight, "checkBoxFinalNight");
            this.checkBoxFinalNight.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFinalNight.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxFinalNight.Name = "checkBoxFinalNight";
            this.checkBoxFinalNight.UseVisualStyleBackColor = true;
            // 
            // checkBoxStrobeSet
            // 
            resources.ApplyResources(this.checkBoxStrobeSet, "checkBoxStrobeSet");
            this.checkBoxStrobeSet.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxStrobeSet.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxStrobeSet.Name = "checkBoxStrobeSet";
            this.checkBoxStrobeSet.UseVisualStyleBackColor = true;
            // 
            // checkBoxACTroubleArm
            // 
            resources.ApplyResources(this.checkBoxACTroubleArm, "checkBoxACTroubleArm");
            this.checkBoxACTroubleArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxACTroubleArm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxACTroubleArm.Name = "checkBoxACTroubleArm";
            this.checkBoxACTroubleArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxTamperReport
            // 
            resources.ApplyResources(this.checkBoxTamperReport, "checkBoxTamperReport");
            this.checkBoxTamperReport.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTamperReport.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxTamperReport.Name = "checkBoxTamperReport";
            this.checkBoxTamperReport.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorSpeakerTimeOut
            // 
            resources.ApplyResources(this.checkBoxErrorSpeakerTimeOut, "checkBoxErrorSpeakerTimeOut");
            this.checkBoxErrorSpeakerTimeOut.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxErrorSpeakerTimeOut.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxErrorSpeakerTimeOut.Name = "checkBoxErrorSpeakerTimeOut";
            this.checkBoxErrorSpeakerTimeOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxBellConfirmation
            // 
            resources.ApplyResources(this.checkBoxBellConfirmation, "checkBoxBellConfirmation");
            this.checkBoxBellConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBellConfirmation.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBellConfirmation.Name = "checkBoxBellConfirmation";
            this.checkBoxBellConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxConfirmedSpeaker
            // 
            resources.ApplyResources(this.checkBoxConfirmedSpeaker, "checkBoxConfirmedSpeaker");
            this.checkBoxConfirmedSpeaker.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxConfirmedSpeaker.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxConfirmedSpeaker.Name = "checkBoxConfirmedSpeaker";
            this.checkBoxConfirmedSpeaker.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpeakerBuzzer
            // 
            resources.ApplyResources(this.checkBoxSpeakerBuzzer, "checkBoxSpeakerBuzzer");
            this.checkBoxSpeakerBuzzer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSpeakerBuzzer.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxSpeakerBuzzer.Name = "checkBoxSpeakerBuzzer";
            this.checkBoxSpeakerBuzzer.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerDelay
            // 
            resources.ApplyResources(this.checkBoxBuzzerDelay, "checkBoxBuzzerDelay");
            this.checkBoxBuzzerDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBuzzerDelay.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBuzzerDelay.Name = "checkBoxBuzzerDelay";
            this.checkBoxBuzzerDelay.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableKeypadAtUnset
            // 
            resources.ApplyResources(this.checkBoxDisableKeypadAtUnset, "checkBoxDisableKeypadAtUnset");
            this.checkBoxDisableKeypadAtUnset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableKeypadAtUnset.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisableKeypadAtUnset.Name = "checkBoxDisableKeypadAtUnset";
            this.checkBoxDisableKeypadAtUnset.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableIncomingCall
            // 
            resources.ApplyResources(this.checkBoxDisableIncomingCall, "checkBoxDisableIncomingCall");
            this.checkBoxDisableIncomingCall.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableIncomingCall.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisableIncomingCall.Name = "checkBoxDisableIncomingCall";
            this.checkBoxDisableIncomingCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxIMQ
            // 
            resources.ApplyResources(this.checkBoxIMQ, "checkBoxIMQ");
            this.checkBoxIMQ.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIMQ.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxIMQ.Name = "checkBoxIMQ";
            this.checkBoxIMQ.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarmPattern
            // 
            resources.ApplyResources(this.checkBoxFireAlarmPattern, "checkBoxFireAlarmPattern");
            this.checkBoxFireAlarmPattern.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarmPattern.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxFireAlarmPattern.Name = "checkBoxFireAlarmPattern";
            this.checkBoxFireAlarmPattern.UseVisualStyleBackColor = true;
            // 
            // checkBoxBell3010
            // 
            resources.ApplyResources(this.checkBoxBell3010, "checkBoxBell3010");
            this.checkBoxBell3010.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBell3010.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBell3010.Name = "checkBoxBell3010";
            this.checkBoxBell3010.UseVisualStyleBackColor = true;
            // 
            // checkBoxLowBatteryArm
            // 
            resources.ApplyResources(this.checkBoxLowBatteryArm, "checkBoxLowBatteryArm");
            this.checkBoxLowBatteryArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxLowBatteryArm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxLowBatteryArm.Name = "checkBoxLowBatteryArm";
            this.checkBoxLowBatteryArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerTamper
            // 
            resources.ApplyResources(this.checkBoxInstallerTamper, "checkBoxInstallerTamper");
            this.checkBoxInstallerTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxInstallerTamper.Name = "checkBoxInstallerTamper";
            this.checkBoxInstallerTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianReset
            // 
            resources.ApplyResources(this.checkBoxTechnicianReset, "checkBoxTechnicianReset");
            this.checkBoxTechnicianReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianReset.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxTechnicianReset.Name = "checkBoxTechnicianReset";
            this.checkBoxTechnicianReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianTamper
            // 
            resources.ApplyResources(this.checkBoxTechnicianTamper, "checkBoxTechnicianTamper");
            this.checkBoxTechnicianTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxTechnicianTamper.Name = "checkBoxTechnicianTamper";
            this.checkBoxTechnicianTamper.UseVisualStyleBackColor = true;
            // 
            // checkBox24HourBypass
            // 
            resources.ApplyResources(this.checkBox24HourBypass, "checkBox24HourBypass");
            this.checkBox24HourBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox24HourBypass.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBox24HourBypass.Name = "checkBox24HourBypass";
            this.checkBox24HourBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxBlankDisplay
            // 
            resources.ApplyResources(this.checkBoxBlankDisplay, "checkBoxBlankDisplay");
            this.checkBoxBlankDisplay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBlankDisplay.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBlankDisplay.Name = "checkBoxBlankDisplay";
            this.checkBoxBlankDisplay.UseVisualStyleBackColor = true;
            // 
            // checkBoxSummerWinter
            // 
            resources.ApplyResources(this.checkBoxSummerWinter, "checkBoxSummerWinter");
            this.checkBoxSummerWinter.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSummerWinter.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxSummerWinter.Name = "checkBoxSummerWinter";
            this.checkBoxSummerWinter.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlobalFollower
            // 
            resources.ApplyResources(this.checkBoxGlobalFollower, "checkBoxGlobalFollower");
            this.checkBoxGlobalFollower.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxGlobalFollower.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxGlobalFollower.Name = "checkBoxGlobalFollower";
            this.checkBoxGlobalFollower.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartitionArea
            // 
            resources.ApplyResources(this.checkBoxPartitionArea, "checkBoxPartitionArea");
            this.checkBoxPartitionArea.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartitionArea.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxPartitionArea.Name = "checkBoxPartitionArea";
            this.checkBoxPartitionArea.UseVisualStyleBackColor = true;
            // 
            // checkBoxCodeGrandMaster
            // 
            resources.ApplyResources(this.checkBoxCodeGrandMaster, "checkBoxCodeGrandMaster");
            this.checkBoxCodeGrandMaster.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCodeGrandMaster.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxCodeGrandMaster.Name = "checkBoxCodeGrandMaster";
            this.checkBoxCodeGrandMaster.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmBusFailure
            // 
            resources.ApplyResources(this.checkBoxAlarmBusFailure, "checkBoxAlarmBusFailure");
            this.checkBoxAlarmBusFailure.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAlarmBusFailure.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAlarmBusFailure.Name = "checkBoxAlarmBusFailure";
            this.checkBoxAlarmBusFailure.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoubleFireVerify
            // 
            resources.ApplyResources(this.checkBoxDoubleFireVerify, "checkBoxDoubleFireVerify");
            this.checkBoxDoubleFireVerify.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDoubleFireVerify.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDoubleFireVerify.Name = "checkBoxDoubleFireVerify";
            this.checkBoxDoubleFireVerify.UseVisualStyleBackColor = true;
            // 
            // tabPageEN50131
            // 
            this.tabPageEN50131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageEN50131.Controls.Add(this.panel5);
            resources.ApplyResources(this.tabPageEN50131, "tabPageEN50131");
            this.tabPageEN50131.Name = "tabPageEN50131";
            this.tabPageEN50131.Tag = "@AGL:G4";
            this.tabPageEN50131.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageEN50131.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBoxAttenuation);
            this.panel5.Controls.Add(this.checkBox20MinuteSignal);
            this.panel5.Controls.Add(this.checkBoxEntryAlarm);
            this.panel5.Controls.Add(this.checkBoxExitAlarm);
            this.panel5.Controls.Add(this.checkBoxRestoreTroubles);
            this.panel5.Controls.Add(this.checkBoxMandatoryEvents);
            this.panel5.Controls.Add(this.checkBoxRestoreAlarm);
            this.panel5.Controls.Add(this.checkBoxOverrideTrouble);
            this.panel5.Controls.Add(this.checkBoxAuthrizationInstaller);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // checkBoxAttenuation
            // 
            resources.ApplyResources(this.checkBoxAttenuation, "checkBoxAttenuation");
            this.checkBoxAttenuation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAttenuation.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAttenuation.Name = "checkBoxAttenuation";
            this.checkBoxAttenuation.UseVisualStyleBackColor = true;
            // 
            // checkBox20MinuteSignal
            // 
            resources.ApplyResources(this.checkBox20MinuteSignal, "checkBox20MinuteSignal");
            this.checkBox20MinuteSignal.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox20MinuteSignal.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBox20MinuteSignal.Name = "checkBox20MinuteSignal";
            this.checkBox20MinuteSignal.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryAlarm
            // 
            resources.ApplyResources(this.checkBoxEntryAlarm, "checkBoxEntryAlarm");
            this.checkBoxEntryAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryAlarm.Name = "checkBoxEntryAlarm";
            this.checkBoxEntryAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitAlarm
            // 
            resources.ApplyResources(this.checkBoxExitAlarm, "checkBoxExitAlarm");
            this.checkBoxExitAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxExitAlarm.Name = "checkBoxExitAlarm";
            this.checkBoxExitAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreTroubles
            // 
            resources.ApplyResources(this.checkBoxRestoreTroubles, "checkBoxRestoreTroubles");
            this.checkBoxRestoreTroubles.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreTroubles.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRestoreTroubles.Name = "checkBoxRestoreTroubles";
            this.checkBoxRestoreTroubles.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandatoryEvents
            // 
            resources.ApplyResources(this.checkBoxMandatoryEvents, "checkBoxMandatoryEvents");
            this.checkBoxMandatoryEvents.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMandatoryEvents.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxMandatoryEvents.Name = "checkBoxMandatoryEvents";
            this.checkBoxMandatoryEvents.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreAlarm
            // 
            resources.ApplyResources(this.checkBoxRestoreAlarm, "checkBoxRestoreAlarm");
            this.checkBoxRestoreAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRestoreAlarm.Name = "checkBoxRestoreAlarm";
            this.checkBoxRestoreAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxOverrideTrouble
            // 
            resources.ApplyResources(this.checkBoxOverrideTrouble, "checkBoxOverrideTrouble");
            this.checkBoxOverrideTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOverrideTrouble.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxOverrideTrouble.Name = "checkBoxOverrideTrouble";
            this.checkBoxOverrideTrouble.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthrizationInstaller
            // 
            resources.ApplyResources(this.checkBoxAuthrizationInstaller, "checkBoxAuthrizationInstaller");
            this.checkBoxAuthrizationInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuthrizationInstaller.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAuthrizationInstaller.Name = "checkBoxAuthrizationInstaller";
            this.checkBoxAuthrizationInstaller.UseVisualStyleBackColor = true;
            // 
            // tabPageUKDD243
            // 
            this.tabPageUKDD243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageUKDD243.Controls.Add(this.panel7);
            resources.ApplyResources(this.tabPageUKDD243, "tabPageUKDD243");
            this.tabPageUKDD243.Name = "tabPageUKDD243";
            this.tabPageUKDD243.Tag = "@AGL:G5";
            this.tabPageUKDD243.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageUKDD243.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.checkBoxProximityDisarm);
            this.panel7.Controls.Add(this.checkBoxEntryDisarm);
            this.panel7.Controls.Add(this.checkBoxKeySwitchLock);
            this.panel7.Controls.Add(this.checkBoxInstallerConfirmation);
            this.panel7.Controls.Add(this.checkBoxRouteDisable);
            this.panel7.Controls.Add(this.checkBoxEntryDisable);
            this.panel7.Controls.Add(this.checkBoxBypassExitEntry);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // checkBoxProximityDisarm
            // 
            resources.ApplyResources(this.checkBoxProximityDisarm, "checkBoxProximityDisarm");
            this.checkBoxProximityDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxProximityDisarm.Name = "checkBoxProximityDisarm";
            this.checkBoxProximityDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisarm
            // 
            resources.ApplyResources(this.checkBoxEntryDisarm, "checkBoxEntryDisarm");
            this.checkBoxEntryDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryDisarm.Name = "checkBoxEntryDisarm";
            this.checkBoxEntryDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeySwitchLock
            // 
            resources.ApplyResources(this.checkBoxKeySwitchLock, "checkBoxKeySwitchLock");
            this.checkBoxKeySwitchLock.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKeySwitchLock.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxKeySwitchLock.Name = "checkBoxKeySwitchLock";
            this.checkBoxKeySwitchLock.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerConfirmation
            // 
            resources.ApplyResources(this.checkBoxInstallerConfirmation, "checkBoxInstallerConfirmation");
            this.checkBoxInstallerConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerConfirmation.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxInstallerConfirmation.Name = "checkBoxInstallerConfirmation";
            this.checkBoxInstallerConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxRouteDisable
            // 
            resources.ApplyResources(this.checkBoxRouteDisable, "checkBoxRouteDisable");
            this.checkBoxRouteDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRouteDisable.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRouteDisable.Name = "checkBoxRouteDisable";
            this.checkBoxRouteDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisable
            // 
            resources.ApplyResources(this.checkBoxEntryDisable, "checkBoxEntryDisable");
            this.checkBoxEntryDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisable.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryDisable.Name = "checkBoxEntryDisable";
            this.checkBoxEntryDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassExitEntry
            // 
            resources.ApplyResources(this.checkBoxBypassExitEntry, "checkBoxBypassExitEntry");
            this.checkBoxBypassExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassExitEntry.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBypassExitEntry.Name = "checkBoxBypassExitEntry";
            this.checkBoxBypassExitEntry.UseVisualStyleBackColor = true;
            // 
            // tabPageCP01
            // 
            this.tabPageCP01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageCP01.Controls.Add(this.panel8);
            resources.ApplyResources(this.tabPageCP01, "tabPageCP01");
            this.tabPageCP01.Name = "tabPageCP01";
            this.tabPageCP01.Tag = "@AGL:G6";
            this.tabPageCP01.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageCP01.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.checkBoxAutoStay);
            this.panel8.Controls.Add(this.checkBoxExitRestart);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // checkBoxAutoStay
            // 
            resources.ApplyResources(this.checkBoxAutoStay, "checkBoxAutoStay");
            this.checkBoxAutoStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoStay.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAutoStay.Name = "checkBoxAutoStay";
            this.checkBoxAutoStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitRestart
            // 
            resources.ApplyResources(this.checkBoxExitRestart, "checkBoxExitRestart");
            this.checkBoxExitRestart.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitRestart.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxExitRestart.Name = "checkBoxExitRestart";
            this.checkBoxExitRestart.UseVisualStyleBackColor = true;
            // 
            // tabDevice
            // 
            this.tabDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabDevice.Controls.Add(this.panel9);
            resources.ApplyResources(this.tabDevice, "tabDevice");
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabDevice.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.checkBoxAuxiliaryTamper);
            this.panel9.Controls.Add(this.checkBoxAudibleProximityTamper);
            this.panel9.Controls.Add(this.checkBoxProximityAMTamper);
            this.panel9.Controls.Add(this.checkBoxAntiMaskTamper);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // checkBoxAuxiliaryTamper
            // 
            resources.ApplyResources(this.checkBoxAuxiliaryTamper, "checkBoxAuxiliaryTamper");
            this.checkBoxAuxiliaryTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuxiliaryTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAuxiliaryTamper.Name = "checkBoxAuxiliaryTamper";
            this.checkBoxAuxiliaryTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleProximityTamper
            // 
            resources.ApplyResources(this.checkBoxAudibleProximityTamper, "checkBoxAudibleProximityTamper");
            this.checkBoxAudibleProximityTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleProximityTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAudibleProximityTamper.Name = "checkBoxAudibleProximityTamper";
            this.checkBoxAudibleProximityTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxProximityAMTamper
            // 
            resources.ApplyResources(this.checkBoxProximityAMTamper, "checkBoxProximityAMTamper");
            this.checkBoxProximityAMTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxProximityAMTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxProximityAMTamper.Name = "checkBoxProximityAMTamper";
            this.checkBoxProximityAMTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxAntiMaskTamper
            // 
            resources.ApplyResources(this.checkBoxAntiMaskTamper, "checkBoxAntiMaskTamper");
            this.checkBoxAntiMaskTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAntiMaskTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAntiMaskTamper.Name = "checkBoxAntiMaskTamper";
            this.checkBoxAntiMaskTamper.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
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
            // checkBoxDisplaySystemLabel
            // 
            resources.ApplyResources(this.checkBoxDisplaySystemLabel, "checkBoxDisplaySystemLabel");
            this.checkBoxDisplaySystemLabel.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisplaySystemLabel.Name = "checkBoxDisplaySystemLabel";
            this.checkBoxDisplaySystemLabel.UseVisualStyleBackColor = true;
            // 
            // AdvancedSystemParameterWindow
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
            this.Name = "AdvancedSystemParameterWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AdvancedSystemParameterWindow_Load);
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
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabDevice.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The grey bottom bar that holds the button panel and the right-aligned spacer.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        /// <summary>
        /// Hidden by the Editable setter when the form is read-only. It is also the form's
        /// AcceptButton.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        /// <summary>
        /// Its width comes from GUI.BottomRightAlignButtonWidth in InitializeGui rather than from
        /// the resources.
        /// </summary>
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Holds the five tab pages in the same order as the five groups in GetGroupsArticle.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.TabPage tabPageEN50131;
        private System.Windows.Forms.TabPage tabPageUKDD243;
        private System.Windows.Forms.CheckBox checkBoxExitAlarm;
        private System.Windows.Forms.CheckBox checkBoxOverrideTrouble;

        private System.Windows.Forms.CheckBox checkBoxEntryDisarm;
        private System.Windows.Forms.CheckBox checkBoxRouteDisable;
        private System.Windows.Forms.CheckBox checkBoxEntryDisable;
        private System.Windows.Forms.CheckBox checkBoxDisableKeypadAtUnset;
        private System.Windows.Forms.CheckBox checkBoxLowBatteryArm;
        private System.Windows.Forms.CheckBox checkBox24HourBypass;
        private System.Windows.Forms.CheckBox checkBoxInstallerTamper;
        private System.Windows.Forms.CheckBox checkBoxAlarmBusFailure;
        private System.Windows.Forms.CheckBox checkBoxGlobalFollower;
        private System.Windows.Forms.CheckBox checkBoxPartitionArea;
        private System.Windows.Forms.CheckBox checkBox20MinuteSignal;
        /// <summary>
        /// Holds the thirty check boxes of the first tab and is the first of the five panels the
        /// Editable setter passes to LockControls.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Holds the nine check boxes of the second tab.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Holds the seven check boxes of the third tab.
        /// </summary>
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
        private System.Windows.Forms.CheckBox checkBoxDisableIncomingCall;
        /// <summary>
        /// Every check box in the form uses this one menu, so its SourceControl is the box that was
        /// right-clicked when it opened.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageCP01;
        private System.Windows.Forms.CheckBox checkBoxAutoStay;
        private System.Windows.Forms.CheckBox checkBoxExitRestart;
        private System.Windows.Forms.TabPage tabDevice;
        private System.Windows.Forms.CheckBox checkBoxDoubleFireVerify;
        private System.Windows.Forms.CheckBox checkBoxSummerWinter;
        private System.Windows.Forms.CheckBox checkBoxCodeGrandMaster;
        private System.Windows.Forms.CheckBox checkBoxBlankDisplay;
        private System.Windows.Forms.CheckBox checkBoxPartialSetStrobe;
        private System.Windows.Forms.CheckBox checkBoxFinalNight;
        private System.Windows.Forms.CheckBox checkBoxStrobeSet;
        private System.Windows.Forms.CheckBox checkBoxACTroubleArm;
        private System.Windows.Forms.CheckBox checkBoxTamperReport;
        private System.Windows.Forms.CheckBox checkBoxErrorSpeakerTimeOut;
        private System.Windows.Forms.CheckBox checkBoxBellConfirmation;
        private System.Windows.Forms.CheckBox checkBoxConfirmedSpeaker;
        private System.Windows.Forms.CheckBox checkBoxSpeakerBuzzer;
        private System.Windows.Forms.CheckBox checkBoxBuzzerDelay;
        /// <summary>
        /// Holds the two check boxes of the CP01 tab.
        /// </summary>
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Holds the four check boxes of the device tab.
        /// </summary>
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox checkBoxAuxiliaryTamper;
        private System.Windows.Forms.CheckBox checkBoxAudibleProximityTamper;
        private System.Windows.Forms.CheckBox checkBoxProximityAMTamper;
        private System.Windows.Forms.CheckBox checkBoxAntiMaskTamper;
        private System.Windows.Forms.CheckBox checkBoxSirenPreAlrm;
        private System.Windows.Forms.CheckBox checkBoxPresenceEventLogNotification;
        private System.Windows.Forms.CheckBox checkBoxProximityDisarm;
        private System.Windows.Forms.CheckBox checkBoxDisplaySystemLabel;
    }
}
