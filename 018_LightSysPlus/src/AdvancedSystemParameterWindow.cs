/*
 * Hosts a fixed dialog of on/off panel options spread over five tabs and keeps each check box tied
 * to a named configuration item. The owning screen drives it. SetDevice creates the Assistant that
 * most other members use, and SetAutorization, SetOnline and SetDeviceVersion store state that is
 * read later. The screen's PopulateFinished and PostFinished events then push item values into the
 * boxes through Linkage. A right-click menu shared by the check boxes turns the clicked box into a
 * Bundle and hands it to the parent as a send, receive or restore-defaults request, or copies its
 * text. GetGroupsArticle describes the same boxes separately as numbered groups of cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSysPlus.Properties;
using Forms = TeldaNix.Configuration.Forms;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    /// <summary>
    /// Dialog form whose public members are called by the owning screen. SetDevice has to come
    /// before anything that touches _assistant, which includes Populate, GetItems, IsSaved, the
    /// Editable setter and every context-menu action.
    /// </summary>
    public class AdvancedSystemParameterWindow : FormEx, IPopup  
    {
        
        /// <summary>
        /// Created by SetDevice and null until then. The two parent event handlers check it for
        /// null and do nothing while it is missing.
        /// </summary>
        private Assistant _assistant;
        private Device _device;
        /// <summary>
        /// The owning screen. Its events are subscribed in the constructor and unsubscribed in
        /// Dispose, and it is cast to ITransferEventFireProvider whenever a menu action fires a
        /// transfer request.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Set only through SetOnline. Together with the authorization screen it decides whether
        /// Send and Receive are enabled in the context menu.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Read each time the context menu opens, so SetAutorization must have been called before
        /// the user first right-clicks a box.
        /// </summary>
        private Screen _authorizeScreen;
        /// <summary>
        /// Filled by reflection with the name of the type that declares the constructor, which is
        /// this class. FunctionName uses it as the prefix of log entries.
        /// </summary>
        private readonly string _className;
        /// <summary>
        /// Static, so one logger reference is shared by every instance of this window.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Starts at zero until SetDeviceVersion is called. Each Linkage call passes it to
        /// PopulateLinkage, and VersionEnable checks against it.
        /// </summary>
        private decimal _deviceVer = new decimal();

        #region Public Functions

        /// <summary>
        /// parentUi must not be null, because its events are subscribed below. For the Send,
        /// Receive and Restore Defaults menu items to work, it must also implement
        /// ITransferEventFireProvider.
        /// </summary>
        public AdvancedSystemParameterWindow(IScreen parentUi)
        {
            _parentUi = parentUi;
            _editable = true;
            // For example, this yields "AdvancedSystemParameterWindow", the name of the declaring
            // type and not of the constructor.
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            // The logger is looked up in the AppDomain's "LOG4NET" data slot only while the static
            // field is still null. If that slot is empty, the field stays null and the next
            // constructor tries again.
            if (null == _ralnotixLoggingClass)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            // InitializeComponent has to run before the next two calls, because they use the panel
            // and menu items it creates.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            // Both handlers stay attached until Dispose removes them. Until then the parent holds
            // a reference to this form.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        #endregion

        #region Gui initializations Functions

        /// <summary>
        /// Sets the width of the empty panelButtonRAlign, which shares panel2 with the OK/Cancel
        /// panel, from a shared GUI value.
        /// </summary>
        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// The designer gives every check box the same context menu. These handlers are therefore
        /// attached once and work out the target box from the menu's SourceControl when they run.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
        }

        #endregion


        #region Private Functions

        /// <summary>
        /// Builds a "Class.Method" label for log entries. For example, FunctionName("Linkage")
        /// returns "AdvancedSystemParameterWindow.Linkage".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Runs after the parent posts an item. If a control on this form is bound to that item,
        /// the control is refreshed from it and the assistant is told the data needs saving. Items
        /// with no matching control are ignored.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (null == _assistant)
            {
                return;
            }
            Control control = null;
            // SearchElement reports a match through its return value and hands back the matching
            // control through the ref argument.
            if (!_assistant.SearchElement(e.Item, ref control))
            {
                return;
            }
            Linkage(control, e.Item);
            _assistant.NeedSave();
        }

        /// <summary>
        /// The parent's populate pass is passed on to Populate with the bank it filled. Before
        /// SetDevice has run, the pass is ignored.
        /// </summary>
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (null == _assistant)
            {
                return;
            }
            Populate(e.Bank);
        }

        /// <summary>
        /// Returns the control that opened the context menu, adjusted for inner editor parts. A
        /// null SourceControl returns null, and every caller checks for that before going on.
        /// </summary>
        private Control GetControlBased()
        {
            Control baseControl = contextMenuStripControlBased.SourceControl;
            if (null == baseControl)
            {
                return baseControl;
            }

            // The comparisons use exact types, so a subclass does not match. A plain NumericUpDown
            // or TextBox is passed to GetRecursiveControl together with the Ranged wrapper type,
            // and whatever that returns is used instead. Every other type, including the check
            // boxes on this form, is returned unchanged.
            if (baseControl.GetType() == typeof(NumericUpDown))
            {
                baseControl = _assistant.GetRecursiveControl(baseControl, typeof(RangedNumericUpDown));
            }
            else if (baseControl.GetType() == typeof(TextBox))
            {
                baseControl = _assistant.GetRecursiveControl(baseControl, typeof(RangedTextBox));
            }
            else if (
                baseControl.GetType() == typeof(RangedNumericUpDown) ||
                baseControl.GetType() == typeof(RangedTextBox) ||
                baseControl.GetType() == typeof(CheckBox) ||
                baseControl.GetType() == typeof(ComboBox)
                )
            {
                // do nothing.
            }

            return baseControl;
        }

        /// <summary>
        /// Restore Defaults fires a transfer request without validating first. Unlike Send and
        /// Receive, it stays enabled even while offline.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null == control) return;

            Bundle bundle;
            bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

        }

        /// <summary>
        /// Receive asks for the device's value of the clicked control. Nothing is validated because
        /// no local value is sent.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null == control) return;

            Bundle bundle;
            bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Every failure is caught and logged, so a failed copy never reaches the user. That
        /// includes a null text from ClipText, which fails on the Length check.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control baseControl = GetControlBased();
                if (null == baseControl) return;

                string str = _assistant.ClipText(baseControl);
                // Clipboard.SetText rejects an empty string, so an empty result leaves the
                // clipboard as it was.
                if (str.Length > 0)
                {
                    Clipboard.SetText(str);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Send is the only menu action that validates first. If the clicked control's children
        /// fail validation, a warning is shown and no bundle is built or fired.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null == control) return;

            if (_assistant.ValidateChildren(control))
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);

                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
            else
            {
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Item states are recalculated each time the menu opens, so changes from SetOnline or
        /// SetAutorization show up on the next right-click. Copy Text is never disabled here.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Offline, or without send rights, the item is greyed out. Both conditions must hold
            // for it to be enabled.
            sendControlBasedToolStripMenuItem.Enabled =
                _online && _authorizeScreen.AllowSend;
            receiveControlBasedToolStripMenuItem.Enabled =
                _online && _authorizeScreen.AllowReceive;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled =
                _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Wraps PopulateLinkage so that an exception for one item is logged and does not stop the
        /// caller. This lets Populate go on through the remaining boxes after one of them fails.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            try
            {
                _assistant.PopulateLinkage(control, item, _deviceVer);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        /// <summary>
        /// Binds each check box to its item in the bank and then adds the panel-version item to the
        /// assistant's bank. Layout is suspended around the whole pass so the boxes are not redrawn
        /// one by one.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            _assistant.SuspendLayout(this);
            // Without a device the boxes are left unbound, but the panel-version item below is
            // still added.
            if (null != _device)
            {
                Linkage(checkBoxDoubleFireVerify, bank.GetItem(VariantNames.System.DoubleFireverify));
                Linkage(checkBoxAlarmBusFailure, bank.GetItem(VariantNames.System.AlarmBusFailure));
                Linkage(checkBoxCodeGrandMaster, bank.GetItem(VariantNames.System.CodeGrandMaster));
                Linkage(checkBoxPartitionArea, bank.GetItem(VariantNames.System.PartitionArea));
                Linkage(checkBoxGlobalFollower, bank.GetItem(VariantNames.System.GlobalFollower));
                Linkage(checkBoxSummerWinter, bank.GetItem(VariantNames.System.SummerWinter));
                Linkage(checkBoxBlankDisplay, bank.GetItem(VariantNames.System.BlankDisplay));
                Linkage(checkBox24HourBypass, bank.GetItem(VariantNames.System.Hour24Bypass));
                Linkage(checkBoxTechnicianTamper, bank.GetItem(VariantNames.System.TechnicalTamper));
                Linkage(checkBoxTechnicianReset, bank.GetItem(VariantNames.System.TechnicalReset));
                Linkage(checkBoxInstallerTamper, bank.GetItem(VariantNames.System.InstallerTamper));
                Linkage(checkBoxLowBatteryArm, bank.GetItem(VariantNames.System.LowBatteryArm));
                Linkage(checkBoxBell3010, bank.GetItem(VariantNames.System.Bell3010));
                Linkage(checkBoxFireAlarmPattern, bank.GetItem(VariantNames.System.FireAlarmPattern));
                Linkage(checkBoxIMQ, bank.GetItem(VariantNames.System.IMQ));
                Linkage(checkBoxDisableIncomingCall, bank.GetItem(VariantNames.System.DisableIncomingCall));
                Linkage(checkBoxDisableKeypadAtUnset, bank.GetItem(VariantNames.System.DisableKeypadAtUnset));
                Linkage(checkBoxBuzzerDelay, bank.GetItem(VariantNames.System.BuzzerDelay));
                Linkage(checkBoxSpeakerBuzzer, bank.GetItem(VariantNames.System.SpeakerBuzzer));
                Linkage(checkBoxConfirmedSpeaker, bank.GetItem(VariantNames.System.ConfirmedSpeaker));
                Linkage(checkBoxBellConfirmation, bank.GetItem(VariantNames.System.BellConfirmation));
                Linkage(checkBoxErrorSpeakerTimeOut, bank.GetItem(VariantNames.System.ErrorSpeakerTimeOut));
                Linkage(checkBoxACTroubleArm, bank.GetItem(VariantNames.System.ACTroubleArm));
                Linkage(checkBoxStrobeSet, bank.GetItem(VariantNames.System.StrobeSet));
                Linkage(checkBoxFinalNight, bank.GetItem(VariantNames.System.FinalNight));
                Linkage(checkBoxPartialSetStrobe, bank.GetItem(VariantNames.System.PartialSetStrobe));
                Linkage(checkBoxSirenPreAlrm, bank.GetItem(VariantNames.System.SirenPreAlarm));
                Linkage(checkBoxPresenceEventLogNotification, bank.GetItem(VariantNames.System.PresenceEventLogNotification));
                Linkage(checkBoxWirelessLostAsTamper, bank.GetItem(VariantNames.System.WirelessLostAsTamper));
                Linkage(checkBoxDisplaySystemLabel, bank.GetItem(VariantNames.System.DisplaySystemLabel));
                Linkage(checkBoxArmWithTampers, bank.GetItem(VariantNames.System.ArmWithTampers));

                Linkage(checkBoxAuthrizationInstaller, bank.GetItem(VariantNames.System.AuthorizationInstaller));
                Linkage(checkBoxOverrideTrouble, bank.GetItem(VariantNames.System.OverrideTrouble));
                Linkage(checkBoxRestoreAlarm, bank.GetItem(VariantNames.System.RestoreAlarm));
                Linkage(checkBoxMandatoryEvents, bank.GetItem(VariantNames.System.FullEventLog));
                Linkage(checkBoxRestoreTroubles, bank.GetItem(VariantNames.System.RestoreTrouble));
                Linkage(checkBoxExitAlarm, bank.GetItem(VariantNames.System.ExitAlarm));
                Linkage(checkBoxEntryAlarm, bank.GetItem(VariantNames.System.EntryAlarm));
                Linkage(checkBox20MinuteSignal, bank.GetItem(VariantNames.System.Minute20Signal));
                Linkage(checkBoxAttenuation, bank.GetItem(VariantNames.System.Attenuation));

                Linkage(checkBoxBypassExitEntry, bank.GetItem(VariantNames.System.BypassExitEntry));
                Linkage(checkBoxEntryDisable, bank.GetItem(VariantNames.System.EntryDisable));
                Linkage(checkBoxRouteDisable, bank.GetItem(VariantNames.System.RouteDisable));
                Linkage(checkBoxInstallerConfirmation, bank.GetItem(VariantNames.System.InstallerConfirmation));
                Linkage(checkBoxKeySwitchLock, bank.GetItem(VariantNames.System.KeysSwitchLock));
                Linkage(checkBoxEntryDisarm, bank.GetItem(VariantNames.System.EntryDisarm));
                Linkage(checkBoxProximityDisarm, bank.GetItem(VariantNames.System.ProximityDisarm));

                Linkage(checkBoxExitRestart, bank.GetItem(VariantNames.System.CP01ExitRestart));
                Linkage(checkBoxAutoStay, bank.GetItem(VariantNames.System.CP01AutoStay));

                Linkage(checkBoxAntiMaskTamper, bank.GetItem(VariantNames.System.AntiMaskTamper));
                Linkage(checkBoxProximityAMTamper, bank.GetItem(VariantNames.System.ProximityAmTamper));
                Linkage(checkBoxAudibleProximityTamper, bank.GetItem(VariantNames.System.AudibleProximityTamper));
                Linkage(checkBoxAuxiliaryTamper, bank.GetItem(VariantNames.System.AuxiliaryTamper));
            }
            // Runs whether or not a device is set, so that the assistant's bank always receives
            // the panel-version item.
            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion));
            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Starts group numbering at 1. The five groups get the numbers 1 to 5.
        /// </summary>
        public List<Forms.Article.Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Describes the five tabs as groups of numbered cells, each holding a check box and its
        /// item name. startGroupIndex goes up by one per group, so a caller passing 1 gets groups 1
        /// to 5 and is left with 6, which lets several windows number their groups in one sequence.
        /// </summary>
        public List<Forms.Article.Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // A local parameterless Assistant is enough here, because only TrimLabelText is used
            // on the tab captions. This method therefore works before SetDevice has been called.
            Assistant assistant = new Assistant();

            // Create & register group.

            List<Forms.Article.Group> groups = new List<Forms.Article.Group>();
            // Cell numbers restart at 1 in each group. C# evaluates the arguments left to right,
            // so in Add(cell, new Filed(cell++, ...)) the key and the field's number are the same
            // value, and only after that does cell go up. For example, the first line adds key 1
            // with field 1 and leaves cell at 2.
            int cell = 1;

            // === Advanced Group === //
            var group1 = new Forms.Article.Group(startGroupIndex++, assistant.TrimLabelText(tabPageAdvanced.Text));

            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxDoubleFireVerify, VariantNames.System.DoubleFireverify));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxAlarmBusFailure, VariantNames.System.AlarmBusFailure));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxCodeGrandMaster, VariantNames.System.CodeGrandMaster));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxPartitionArea, VariantNames.System.PartitionArea));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxGlobalFollower, VariantNames.System.GlobalFollower));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxSummerWinter, VariantNames.System.SummerWinter));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxBlankDisplay, VariantNames.System.BlankDisplay));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBox24HourBypass, VariantNames.System.Hour24Bypass));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxTechnicianTamper, VariantNames.System.TechnicianTamper));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxTechnicianReset, VariantNames.System.TechnicianReset));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxInstallerTamper, VariantNames.System.InstallerTamper));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxLowBatteryArm, VariantNames.System.LowBatteryArm));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxBell3010, VariantNames.System.Bell3010));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxFireAlarmPattern, VariantNames.System.FireAlarmPattern));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxIMQ, VariantNames.System.IMQ));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxDisableIncomingCall, VariantNames.System.DisableIncomingCall));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxDisableKeypadAtUnset, VariantNames.System.DisableKeypadAtUnset));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxBuzzerDelay, VariantNames.System.BuzzerDelay));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxSpeakerBuzzer, VariantNames.System.SpeakerBuzzer));
            
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxConfirmedSpeaker, VariantNames.System.ConfirmedSpeaker));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxBellConfirmation, VariantNames.System.BellConfirmation));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxErrorSpeakerTimeOut, VariantNames.System.ErrorSpeakerTimeOut));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxACTroubleArm, VariantNames.System.ACTroubleArm));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxStrobeSet, VariantNames.System.StrobeSet));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxFinalNight, VariantNames.System.FinalNight));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxPartialSetStrobe, VariantNames.System.PartialSetStrobe));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxPresenceEventLogNotification, VariantNames.System.PresenceEventLogNotification));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxWirelessLostAsTamper, VariantNames.System.WirelessLostAsTamper));
            group1.Add(cell, new Forms.Article.Filed(cell++, checkBoxDisplaySystemLabel, VariantNames.System.DisplaySystemLabel));
            // The last entry in each group leaves out the increment because no further cell
            // follows it.
            group1.Add(cell, new Forms.Article.Filed(cell, checkBoxArmWithTampers, VariantNames.System.ArmWithTampers));

            // === TAB 3 === //
            cell = 1;
            // Each group takes its title from the trimmed caption of the tab that holds its boxes.
            var group2 = new Forms.Article.Group(startGroupIndex++, assistant.TrimLabelText(tabPageEN50131.Text));

            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxAuthrizationInstaller, VariantNames.System.AuthorizationInstaller));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxOverrideTrouble, VariantNames.System.OverrideTrouble));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxRestoreAlarm, VariantNames.System.RestoreAlarm));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxMandatoryEvents, VariantNames.System.FullEventLog));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxRestoreTroubles, VariantNames.System.RestoreTrouble));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxExitAlarm, VariantNames.System.ExitAlarm));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBoxEntryAlarm, VariantNames.System.EntryAlarm));
            group2.Add(cell, new Forms.Article.Filed(cell++, checkBox20MinuteSignal, VariantNames.System.Minute20Signal));
            // Last entry of the second group, leaving out the increment because nothing follows
            // it.
            group2.Add(cell, new Forms.Article.Filed(cell, checkBoxAttenuation, VariantNames.System.Attenuation));

            // === TAB 4 === //
            cell = 1;
            var group3 = new Forms.Article.Group(startGroupIndex++, assistant.TrimLabelText(tabPageUKDD243.Text));

            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxBypassExitEntry, VariantNames.System.BypassExitEntry));
            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxEntryDisable, VariantNames.System.EntryDisable));
            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxRouteDisable, VariantNames.System.RouteDisable));
            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxInstallerConfirmation, VariantNames.System.InstallerConfirmation));
            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxKeySwitchLock, VariantNames.System.KeysSwitchLock));
            group3.Add(cell, new Forms.Article.Filed(cell++, checkBoxEntryDisarm, VariantNames.System.EntryDisarm));
            group3.Add(cell, new Forms.Article.Filed(cell, checkBoxProximityDisarm, VariantNames.System.ProximityDisarm));

            cell = 1;
            // This group has two cells, numbered 1 and 2.
            var group4 = new Forms.Article.Group(startGroupIndex++, assistant.TrimLabelText(tabPageCP01.Text));
            group4.Add(cell, new Forms.Article.Filed(cell++, checkBoxExitRestart, VariantNames.System.CP01ExitRestart));
            group4.Add(cell, new Forms.Article.Filed(cell, checkBoxAutoStay, VariantNames.System.CP01AutoStay));

            cell = 1;
            // The siren pre-alarm box is listed in this group, which matches the designer placing
            // it on the tabDevice panel.
            var group6 = new Forms.Article.Group(startGroupIndex++, assistant.TrimLabelText(tabDevice.Text));
            group6.Add(cell, new Forms.Article.Filed(cell++, checkBoxAntiMaskTamper, VariantNames.System.AntiMaskTamper));
            group6.Add(cell, new Forms.Article.Filed(cell++, checkBoxProximityAMTamper, VariantNames.System.ProximityAmTamper));
            group6.Add(cell, new Forms.Article.Filed(cell++, checkBoxAudibleProximityTamper, VariantNames.System.AudibleProximityTamper));
            group6.Add(cell, new Forms.Article.Filed(cell++, checkBoxAuxiliaryTamper, VariantNames.System.AuxiliaryTamper));
            group6.Add(cell, new Forms.Article.Filed(cell, checkBoxSirenPreAlrm, VariantNames.System.SirenPreAlarm));

            // The list order, 1, 2, 3, 4 and then group6, follows the order of the tabs in the tab
            // control.
            groups.Add(group1);
            groups.Add(group2);
            groups.Add(group3);
            groups.Add(group4);
            groups.Add(group6);

            return groups;
        }

        /// <summary>
        /// Delegates to the assistant, so the items returned are the ones it has tracked since
        /// SetDevice.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        /// <summary>
        /// Always returns true. Check boxes have no range to break, and value checks happen in
        /// buttonOK_Click and in Send instead.
        /// </summary>
        public bool IsValidate() { return true; }

        /// <summary>
        /// Reports the assistant's Saved flag, which OnParentPostFinished affects through NeedSave.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Setting this locks or unlocks the option panels of all five tabs. The OK button is hidden
        /// while the dialog is read-only, leaving only Cancel. It needs _assistant, so SetDevice
        /// must run first.
        /// </summary>
        public bool Editable
        {
            get
            {
                // Reports only the last value set. It starts as true from the constructor and does
                // not read the panels' actual state.
                return _editable;
            }
            set
            {
                _editable = value;

                // Passes the inverse of the flag, so read-only mode locks the five option panels
                // and editable mode unlocks them.
                _assistant.LockControls(!_editable, panel3, panel5, panel7, panel8, panel9);

                // For Single Ok button.
                buttonOK.Visible = _editable;
            }
        }

        /// <summary>
        /// Stores the permissions that the context menu reads when it opens. Send, Receive and
        /// Restore Defaults each depend on a different flag.
        /// </summary>
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Each call builds a new Assistant for the given device, and later calls to _assistant use
        /// that new one. It has to come before Populate, Editable, GetItems and IsSaved.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Should be set before the parent populates, because every Linkage call reads this value.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Only changes how the context menu is enabled the next time it opens. Nothing already
        /// showing is updated.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        /// <summary>
        /// Ignores both arguments. The window keeps no connection state of its own.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem) { }

        #region Event Listeners

        /// <summary>
        /// Validates the child controls and then closes with OK. While a value is refused the
        /// dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The designer also assigns this button as the form's CancelButton and sets its
        /// DialogResult to Cancel, so pressing Esc or clicking it closes the form with Cancel and
        /// no validation.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns false only when the item has a command whose VersionValidation rejects
        /// _deviceVer. A missing command, or an exception that is then logged, leaves the result
        /// true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool enable = true;
            try
            {
                Command command = _assistant.GetCommand(vi);
                if (null != command)
                {
                    if (!command.VersionValidation.IsValid(_deviceVer))
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return enable;
        }

        /// <summary>
        /// Attached to Load in InitializeComponent. The handler has no body.
        /// </summary>
        private void AdvancedSystemParameterWindow_Load(object sender, EventArgs e)
        {

        }


        #endregion

        #region Release Functions

        /// <summary>
        /// Removing the handlers from the parent's events runs whether or not disposing is true.
        /// After disposal, the parent's events therefore no longer reach this form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so it is disposed only in the explicit disposing
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            // The base class is disposed last, after this form has removed its handlers from the
            // parent's events.
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Designer

        /// <summary>
        /// Container that owns the context menu created in InitializeComponent, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel1;
        private GPanel gpanel1;
        private Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private TabPage tabPageAdvanced;
        private TabPage tabPageEN50131;
        private TabPage tabPageUKDD243;
        private CheckBox checkBoxExitAlarm;
        private CheckBox checkBoxOverrideTrouble;
        private CheckBox checkBoxEntryDisarm;
        private CheckBox checkBoxRouteDisable;
        private CheckBox checkBoxEntryDisable;
        private CheckBox checkBoxDisableKeypadAtUnset;
        private CheckBox checkBoxLowBatteryArm;
        private CheckBox checkBox24HourBypass;
        private CheckBox checkBoxInstallerTamper;
        private CheckBox checkBoxAlarmBusFailure;
        private CheckBox checkBoxGlobalFollower;
        private CheckBox checkBoxPartitionArea;
        /// <summary>
        /// panel3, panel5, panel7, panel8 and panel9 are the option panels that the Editable setter
        /// locks and unlocks together.
        /// </summary>
        private Panel panel3;
        private Panel panel5;
        private Panel panel7;
        private CheckBox checkBoxIMQ;
        private CheckBox checkBoxFireAlarmPattern;
        private CheckBox checkBoxBell3010;
        private CheckBox checkBoxTechnicianReset;
        private CheckBox checkBoxTechnicianTamper;
        private CheckBox checkBoxEntryAlarm;
        private CheckBox checkBoxRestoreTroubles;
        private CheckBox checkBoxMandatoryEvents;
        private CheckBox checkBoxRestoreAlarm;
        private CheckBox checkBoxAuthrizationInstaller;
        private CheckBox checkBoxKeySwitchLock;
        private CheckBox checkBoxInstallerConfirmation;
        private CheckBox checkBoxBypassExitEntry;
        private CheckBox checkBoxDisableIncomingCall;
        private CheckBox checkBoxAttenuation;
        /// <summary>
        /// The single menu shared by all check boxes. Its handlers use SourceControl to find which
        /// box was right-clicked.
        /// </summary>
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private TabPage tabPageCP01;
        private CheckBox checkBoxAutoStay;
        private CheckBox checkBoxExitRestart;
        private TabPage tabDevice;
        private CheckBox checkBoxDoubleFireVerify;
        private CheckBox checkBoxSummerWinter;
        private CheckBox checkBoxCodeGrandMaster;
        private CheckBox checkBoxBlankDisplay;
        private CheckBox checkBoxPartialSetStrobe;
        private CheckBox checkBoxFinalNight;
        private CheckBox checkBoxStrobeSet;
        private CheckBox checkBoxACTroubleArm;
        private CheckBox checkBoxErrorSpeakerTimeOut;
        private CheckBox checkBoxBellConfirmation;
        private CheckBox checkBoxConfirmedSpeaker;
        private CheckBox checkBoxSpeakerBuzzer;
        private CheckBox checkBoxBuzzerDelay;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private CheckBox checkBoxAuxiliaryTamper;
        private CheckBox checkBoxAudibleProximityTamper;
        private CheckBox checkBoxProximityAMTamper;
        private CheckBox checkBoxAntiMaskTamper;
		private CheckBox checkBoxPresenceEventLogNotification;
        private CheckBox checkBoxWirelessLostAsTamper;
        private CheckBox checkBoxProximityDisarm;
        private CheckBox checkBox20MinuteSignal;
        private CheckBox checkBoxDisplaySystemLabel;
        private CheckBox checkBoxSirenPreAlrm;
        private CheckBox checkBoxConfirmedPanic;
        private CheckBox checkBoxArmWithTampers;

        /// <summary>
        /// Builds the controls and applies localized resources. It also sets the OK button as the
        /// AcceptButton, so Enter goes through the validating buttonOK_Click, and sets AutoValidate
        /// to allow focus changes, so a refused value does not trap focus but still blocks
        /// ValidateChildren when OK is pressed.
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
            this.checkBoxArmWithTampers = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxDisplaySystemLabel = new System.Windows.Forms.CheckBox();
            this.checkBoxWirelessLostAsTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxPresenceEventLogNotification = new System.Windows.Forms.CheckBox();
            this.checkBoxPartialSetStrobe = new System.Windows.Forms.CheckBox();
            this.checkBoxFinalNight = new System.Windows.Forms.CheckBox();
            this.checkBoxStrobeSet = new System.Windows.Forms.CheckBox();
            this.checkBoxACTroubleArm = new System.Windows.Forms.CheckBox();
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
            this.checkBoxConfirmedPanic = new System.Windows.Forms.CheckBox();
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
            this.checkBoxSirenPreAlrm = new System.Windows.Forms.CheckBox();
            this.checkBoxAuxiliaryTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleProximityTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxProximityAMTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiMaskTamper = new System.Windows.Forms.CheckBox();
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
            this.panel8.SuspendLayout();
            this.tabDevice.SuspendLayout();
            this.panel9.SuspendLayout();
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
            this.buttonCancel.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += buttonOK_Click;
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
            this.tabControl1.Controls.Add(this.tabDevice);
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
            this.tabPageAdvanced.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.checkBoxArmWithTampers);
            this.panel3.Controls.Add(this.checkBoxDisplaySystemLabel);
            this.panel3.Controls.Add(this.checkBoxWirelessLostAsTamper);
            this.panel3.Controls.Add(this.checkBoxPresenceEventLogNotification);
            this.panel3.Controls.Add(this.checkBoxPartialSetStrobe);
            this.panel3.Controls.Add(this.checkBoxFinalNight);
            this.panel3.Controls.Add(this.checkBoxStrobeSet);
            this.panel3.Controls.Add(this.checkBoxACTroubleArm);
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
            this.panel3.Name = "panel3";
            // 
            // checkBoxArmWithTampers
            // 
            resources.ApplyResources(this.checkBoxArmWithTampers, "checkBoxArmWithTampers");
            this.checkBoxArmWithTampers.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxArmWithTampers.Name = "checkBoxArmWithTampers";
            this.checkBoxArmWithTampers.UseVisualStyleBackColor = true;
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
            // checkBoxDisplaySystemLabel
            // 
            resources.ApplyResources(this.checkBoxDisplaySystemLabel, "checkBoxDisplaySystemLabel");
            this.checkBoxDisplaySystemLabel.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisplaySystemLabel.Name = "checkBoxDisplaySystemLabel";
            this.checkBoxDisplaySystemLabel.UseVisualStyleBackColor = true;
            // 
            // checkBoxWirelessLostAsTamper
            // 
            resources.ApplyResources(this.checkBoxWirelessLostAsTamper, "checkBoxWirelessLostAsTamper");
            this.checkBoxWirelessLostAsTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxWirelessLostAsTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxWirelessLostAsTamper.Name = "checkBoxWirelessLostAsTamper";
            this.checkBoxWirelessLostAsTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxPresenceEventLogNotification
            // 
            resources.ApplyResources(this.checkBoxPresenceEventLogNotification, "checkBoxPresenceEventLogNotification");
            this.checkBoxPresenceEventLogNotification.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPresenceEventLogNotification.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxPresenceEventLogNotification.Name = "checkBoxPresenceEventLogNotification";
            this.checkBoxPresenceEventLogNotification.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartialSetStrobe
            // 
            resources.ApplyResources(this.checkBoxPartialSetStrobe, "checkBoxPartialSetStrobe");
            this.checkBoxPartialSetStrobe.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartialSetStrobe.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxPartialSetStrobe.Name = "checkBoxPartialSetStrobe";
            this.checkBoxPartialSetStrobe.UseVisualStyleBackColor = true;
            // 
            // checkBoxFinalNight
            // 
            resources.ApplyResources(this.checkBoxFinalNight, "checkBoxFinalNight");
            this.checkBoxFinalNight.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFinalNight.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxFinalNight.Name = "checkBoxFinalNight";
            this.checkBoxFinalNight.UseVisualStyleBackColor = true;
            // 
            // checkBoxStrobeSet
            // 
            resources.ApplyResources(this.checkBoxStrobeSet, "checkBoxStrobeSet");
            this.checkBoxStrobeSet.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxStrobeSet.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxStrobeSet.Name = "checkBoxStrobeSet";
            this.checkBoxStrobeSet.UseVisualStyleBackColor = true;
            // 
            // checkBoxACTroubleArm
            // 
            resources.ApplyResources(this.checkBoxACTroubleArm, "checkBoxACTroubleArm");
            this.checkBoxACTroubleArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxACTroubleArm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxACTroubleArm.Name = "checkBoxACTroubleArm";
            this.checkBoxACTroubleArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorSpeakerTimeOut
            // 
            resources.ApplyResources(this.checkBoxErrorSpeakerTimeOut, "checkBoxErrorSpeakerTimeOut");
            this.checkBoxErrorSpeakerTimeOut.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxErrorSpeakerTimeOut.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxErrorSpeakerTimeOut.Name = "checkBoxErrorSpeakerTimeOut";
            this.checkBoxErrorSpeakerTimeOut.UseVisualStyleBackColor = true;
            // 
            // checkBoxBellConfirmation
            // 
            resources.ApplyResources(this.checkBoxBellConfirmation, "checkBoxBellConfirmation");
            this.checkBoxBellConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBellConfirmation.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBellConfirmation.Name = "checkBoxBellConfirmation";
            this.checkBoxBellConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxConfirmedSpeaker
            // 
            resources.ApplyResources(this.checkBoxConfirmedSpeaker, "checkBoxConfirmedSpeaker");
            this.checkBoxConfirmedSpeaker.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxConfirmedSpeaker.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxConfirmedSpeaker.Name = "checkBoxConfirmedSpeaker";
            this.checkBoxConfirmedSpeaker.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpeakerBuzzer
            // 
            resources.ApplyResources(this.checkBoxSpeakerBuzzer, "checkBoxSpeakerBuzzer");
            this.checkBoxSpeakerBuzzer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSpeakerBuzzer.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxSpeakerBuzzer.Name = "checkBoxSpeakerBuzzer";
            this.checkBoxSpeakerBuzzer.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerDelay
            // 
            resources.ApplyResources(this.checkBoxBuzzerDelay, "checkBoxBuzzerDelay");
            this.checkBoxBuzzerDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBuzzerDelay.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBuzzerDelay.Name = "checkBoxBuzzerDelay";
            this.checkBoxBuzzerDelay.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableKeypadAtUnset
            // 
            resources.ApplyResources(this.checkBoxDisableKeypadAtUnset, "checkBoxDisableKeypadAtUnset");
            this.checkBoxDisableKeypadAtUnset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableKeypadAtUnset.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisableKeypadAtUnset.Name = "checkBoxDisableKeypadAtUnset";
            this.checkBoxDisableKeypadAtUnset.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableIncomingCall
            // 
            resources.ApplyResources(this.checkBoxDisableIncomingCall, "checkBoxDisableIncomingCall");
            this.checkBoxDisableIncomingCall.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisableIncomingCall.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisableIncomingCall.Name = "checkBoxDisableIncomingCall";
            this.checkBoxDisableIncomingCall.UseVisualStyleBackColor = true;
            // 
            // checkBoxIMQ
            // 
            resources.ApplyResources(this.checkBoxIMQ, "checkBoxIMQ");
            this.checkBoxIMQ.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIMQ.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxIMQ.Name = "checkBoxIMQ";
            this.checkBoxIMQ.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarmPattern
            // 
            resources.ApplyResources(this.checkBoxFireAlarmPattern, "checkBoxFireAlarmPattern");
            this.checkBoxFireAlarmPattern.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarmPattern.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxFireAlarmPattern.Name = "checkBoxFireAlarmPattern";
            this.checkBoxFireAlarmPattern.UseVisualStyleBackColor = true;
            // 
            // checkBoxBell3010
            // 
            resources.ApplyResources(this.checkBoxBell3010, "checkBoxBell3010");
            this.checkBoxBell3010.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBell3010.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBell3010.Name = "checkBoxBell3010";
            this.checkBoxBell3010.UseVisualStyleBackColor = true;
            // 
            // checkBoxLowBatteryArm
            // 
            resources.ApplyResources(this.checkBoxLowBatteryArm, "checkBoxLowBatteryArm");
            this.checkBoxLowBatteryArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxLowBatteryArm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxLowBatteryArm.Name = "checkBoxLowBatteryArm";
            this.checkBoxLowBatteryArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerTamper
            // 
            resources.ApplyResources(this.checkBoxInstallerTamper, "checkBoxInstallerTamper");
            this.checkBoxInstallerTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxInstallerTamper.Name = "checkBoxInstallerTamper";
            this.checkBoxInstallerTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianReset
            // 
            resources.ApplyResources(this.checkBoxTechnicianReset, "checkBoxTechnicianReset");
            this.checkBoxTechnicianReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianReset.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxTechnicianReset.Name = "checkBoxTechnicianReset";
            this.checkBoxTechnicianReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianTamper
            // 
            resources.ApplyResources(this.checkBoxTechnicianTamper, "checkBoxTechnicianTamper");
            this.checkBoxTechnicianTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxTechnicianTamper.Name = "checkBoxTechnicianTamper";
            this.checkBoxTechnicianTamper.UseVisualStyleBackColor = true;
            // 
            // checkBox24HourBypass
            // 
            resources.ApplyResources(this.checkBox24HourBypass, "checkBox24HourBypass");
            this.checkBox24HourBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox24HourBypass.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBox24HourBypass.Name = "checkBox24HourBypass";
            this.checkBox24HourBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxBlankDisplay
            // 
            resources.ApplyResources(this.checkBoxBlankDisplay, "checkBoxBlankDisplay");
            this.checkBoxBlankDisplay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBlankDisplay.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBlankDisplay.Name = "checkBoxBlankDisplay";
            this.checkBoxBlankDisplay.UseVisualStyleBackColor = true;
            // 
            // checkBoxSummerWinter
            // 
            resources.ApplyResources(this.checkBoxSummerWinter, "checkBoxSummerWinter");
            this.checkBoxSummerWinter.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSummerWinter.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxSummerWinter.Name = "checkBoxSummerWinter";
            this.checkBoxSummerWinter.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlobalFollower
            // 
            resources.ApplyResources(this.checkBoxGlobalFollower, "checkBoxGlobalFollower");
            this.checkBoxGlobalFollower.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxGlobalFollower.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxGlobalFollower.Name = "checkBoxGlobalFollower";
            this.checkBoxGlobalFollower.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartitionArea
            // 
            resources.ApplyResources(this.checkBoxPartitionArea, "checkBoxPartitionArea");
            this.checkBoxPartitionArea.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartitionArea.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxPartitionArea.Name = "checkBoxPartitionArea";
            this.checkBoxPartitionArea.UseVisualStyleBackColor = true;
            // 
            // checkBoxCodeGrandMaster
            // 
            resources.ApplyResources(this.checkBoxCodeGrandMaster, "checkBoxCodeGrandMaster");
            this.checkBoxCodeGrandMaster.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCodeGrandMaster.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxCodeGrandMaster.Name = "checkBoxCodeGrandMaster";
            this.checkBoxCodeGrandMaster.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmBusFailure
            // 
            resources.ApplyResources(this.checkBoxAlarmBusFailure, "checkBoxAlarmBusFailure");
            this.checkBoxAlarmBusFailure.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAlarmBusFailure.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAlarmBusFailure.Name = "checkBoxAlarmBusFailure";
            this.checkBoxAlarmBusFailure.UseVisualStyleBackColor = true;
            // 
            // checkBoxDoubleFireVerify
            // 
            resources.ApplyResources(this.checkBoxDoubleFireVerify, "checkBoxDoubleFireVerify");
            this.checkBoxDoubleFireVerify.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDoubleFireVerify.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDoubleFireVerify.Name = "checkBoxDoubleFireVerify";
            this.checkBoxDoubleFireVerify.UseVisualStyleBackColor = true;
            // 
            // tabPageEN50131
            // 
            resources.ApplyResources(this.tabPageEN50131, "tabPageEN50131");
            this.tabPageEN50131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageEN50131.Controls.Add(this.panel5);
            this.tabPageEN50131.Name = "tabPageEN50131";
            this.tabPageEN50131.Tag = "@AGL:G4";
            this.tabPageEN50131.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageEN50131.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.checkBoxAttenuation);
            this.panel5.Controls.Add(this.checkBox20MinuteSignal);
            this.panel5.Controls.Add(this.checkBoxEntryAlarm);
            this.panel5.Controls.Add(this.checkBoxExitAlarm);
            this.panel5.Controls.Add(this.checkBoxRestoreTroubles);
            this.panel5.Controls.Add(this.checkBoxMandatoryEvents);
            this.panel5.Controls.Add(this.checkBoxRestoreAlarm);
            this.panel5.Controls.Add(this.checkBoxOverrideTrouble);
            this.panel5.Controls.Add(this.checkBoxAuthrizationInstaller);
            this.panel5.Name = "panel5";
            // 
            // checkBoxAttenuation
            // 
            resources.ApplyResources(this.checkBoxAttenuation, "checkBoxAttenuation");
            this.checkBoxAttenuation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAttenuation.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAttenuation.Name = "checkBoxAttenuation";
            this.checkBoxAttenuation.UseVisualStyleBackColor = true;
            // 
            // checkBox20MinuteSignal
            // 
            resources.ApplyResources(this.checkBox20MinuteSignal, "checkBox20MinuteSignal");
            this.checkBox20MinuteSignal.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox20MinuteSignal.Name = "checkBox20MinuteSignal";
            this.checkBox20MinuteSignal.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryAlarm
            // 
            resources.ApplyResources(this.checkBoxEntryAlarm, "checkBoxEntryAlarm");
            this.checkBoxEntryAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryAlarm.Name = "checkBoxEntryAlarm";
            this.checkBoxEntryAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitAlarm
            // 
            resources.ApplyResources(this.checkBoxExitAlarm, "checkBoxExitAlarm");
            this.checkBoxExitAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxExitAlarm.Name = "checkBoxExitAlarm";
            this.checkBoxExitAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreTroubles
            // 
            resources.ApplyResources(this.checkBoxRestoreTroubles, "checkBoxRestoreTroubles");
            this.checkBoxRestoreTroubles.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreTroubles.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRestoreTroubles.Name = "checkBoxRestoreTroubles";
            this.checkBoxRestoreTroubles.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandatoryEvents
            // 
            resources.ApplyResources(this.checkBoxMandatoryEvents, "checkBoxMandatoryEvents");
            this.checkBoxMandatoryEvents.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMandatoryEvents.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxMandatoryEvents.Name = "checkBoxMandatoryEvents";
            this.checkBoxMandatoryEvents.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreAlarm
            // 
            resources.ApplyResources(this.checkBoxRestoreAlarm, "checkBoxRestoreAlarm");
            this.checkBoxRestoreAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreAlarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRestoreAlarm.Name = "checkBoxRestoreAlarm";
            this.checkBoxRestoreAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxOverrideTrouble
            // 
            resources.ApplyResources(this.checkBoxOverrideTrouble, "checkBoxOverrideTrouble");
            this.checkBoxOverrideTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOverrideTrouble.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxOverrideTrouble.Name = "checkBoxOverrideTrouble";
            this.checkBoxOverrideTrouble.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthrizationInstaller
            // 
            resources.ApplyResources(this.checkBoxAuthrizationInstaller, "checkBoxAuthrizationInstaller");
            this.checkBoxAuthrizationInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuthrizationInstaller.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAuthrizationInstaller.Name = "checkBoxAuthrizationInstaller";
            this.checkBoxAuthrizationInstaller.UseVisualStyleBackColor = true;
            // 
            // tabPageUKDD243
            // 
            resources.ApplyResources(this.tabPageUKDD243, "tabPageUKDD243");
            this.tabPageUKDD243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageUKDD243.Controls.Add(this.panel7);
            this.tabPageUKDD243.Name = "tabPageUKDD243";
            this.tabPageUKDD243.Tag = "@AGL:G5";
            this.tabPageUKDD243.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageUKDD243.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.checkBoxConfirmedPanic);
            this.panel7.Controls.Add(this.checkBoxProximityDisarm);
            this.panel7.Controls.Add(this.checkBoxEntryDisarm);
            this.panel7.Controls.Add(this.checkBoxKeySwitchLock);
            this.panel7.Controls.Add(this.checkBoxInstallerConfirmation);
            this.panel7.Controls.Add(this.checkBoxRouteDisable);
            this.panel7.Controls.Add(this.checkBoxEntryDisable);
            this.panel7.Controls.Add(this.checkBoxBypassExitEntry);
            this.panel7.Name = "panel7";
            // 
            // checkBoxConfirmedPanic
            // 
            resources.ApplyResources(this.checkBoxConfirmedPanic, "checkBoxConfirmedPanic");
            this.checkBoxConfirmedPanic.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxConfirmedPanic.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxConfirmedPanic.Name = "checkBoxConfirmedPanic";
            this.checkBoxConfirmedPanic.UseVisualStyleBackColor = true;
            // 
            // checkBoxProximityDisarm
            // 
            resources.ApplyResources(this.checkBoxProximityDisarm, "checkBoxProximityDisarm");
            this.checkBoxProximityDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxProximityDisarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxProximityDisarm.Name = "checkBoxProximityDisarm";
            this.checkBoxProximityDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisarm
            // 
            resources.ApplyResources(this.checkBoxEntryDisarm, "checkBoxEntryDisarm");
            this.checkBoxEntryDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisarm.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryDisarm.Name = "checkBoxEntryDisarm";
            this.checkBoxEntryDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxKeySwitchLock
            // 
            resources.ApplyResources(this.checkBoxKeySwitchLock, "checkBoxKeySwitchLock");
            this.checkBoxKeySwitchLock.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKeySwitchLock.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxKeySwitchLock.Name = "checkBoxKeySwitchLock";
            this.checkBoxKeySwitchLock.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerConfirmation
            // 
            resources.ApplyResources(this.checkBoxInstallerConfirmation, "checkBoxInstallerConfirmation");
            this.checkBoxInstallerConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerConfirmation.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxInstallerConfirmation.Name = "checkBoxInstallerConfirmation";
            this.checkBoxInstallerConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxRouteDisable
            // 
            resources.ApplyResources(this.checkBoxRouteDisable, "checkBoxRouteDisable");
            this.checkBoxRouteDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRouteDisable.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxRouteDisable.Name = "checkBoxRouteDisable";
            this.checkBoxRouteDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisable
            // 
            resources.ApplyResources(this.checkBoxEntryDisable, "checkBoxEntryDisable");
            this.checkBoxEntryDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisable.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxEntryDisable.Name = "checkBoxEntryDisable";
            this.checkBoxEntryDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassExitEntry
            // 
            resources.ApplyResources(this.checkBoxBypassExitEntry, "checkBoxBypassExitEntry");
            this.checkBoxBypassExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassExitEntry.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxBypassExitEntry.Name = "checkBoxBypassExitEntry";
            this.checkBoxBypassExitEntry.UseVisualStyleBackColor = true;
            // 
            // tabPageCP01
            // 
            resources.ApplyResources(this.tabPageCP01, "tabPageCP01");
            this.tabPageCP01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageCP01.Controls.Add(this.panel8);
            this.tabPageCP01.Name = "tabPageCP01";
            this.tabPageCP01.Tag = "@AGL:G6";
            this.tabPageCP01.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageCP01.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.checkBoxAutoStay);
            this.panel8.Controls.Add(this.checkBoxExitRestart);
            this.panel8.Name = "panel8";
            // 
            // checkBoxAutoStay
            // 
            resources.ApplyResources(this.checkBoxAutoStay, "checkBoxAutoStay");
            this.checkBoxAutoStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoStay.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAutoStay.Name = "checkBoxAutoStay";
            this.checkBoxAutoStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitRestart
            // 
            resources.ApplyResources(this.checkBoxExitRestart, "checkBoxExitRestart");
            this.checkBoxExitRestart.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitRestart.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxExitRestart.Name = "checkBoxExitRestart";
            this.checkBoxExitRestart.UseVisualStyleBackColor = true;
            // 
            // tabDevice
            // 
            resources.ApplyResources(this.tabDevice, "tabDevice");
            this.tabDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabDevice.Controls.Add(this.panel9);
            this.tabDevice.Name = "tabDevice";
            this.tabDevice.ToolTipText = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabDevice.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.checkBoxSirenPreAlrm);
            this.panel9.Controls.Add(this.checkBoxAuxiliaryTamper);
            this.panel9.Controls.Add(this.checkBoxAudibleProximityTamper);
            this.panel9.Controls.Add(this.checkBoxProximityAMTamper);
            this.panel9.Controls.Add(this.checkBoxAntiMaskTamper);
            this.panel9.Name = "panel9";
            // 
            // checkBoxSirenPreAlrm
            // 
            resources.ApplyResources(this.checkBoxSirenPreAlrm, "checkBoxSirenPreAlrm");
            this.checkBoxSirenPreAlrm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSirenPreAlrm.Name = "checkBoxSirenPreAlrm";
            this.checkBoxSirenPreAlrm.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuxiliaryTamper
            // 
            resources.ApplyResources(this.checkBoxAuxiliaryTamper, "checkBoxAuxiliaryTamper");
            this.checkBoxAuxiliaryTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuxiliaryTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAuxiliaryTamper.Name = "checkBoxAuxiliaryTamper";
            this.checkBoxAuxiliaryTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleProximityTamper
            // 
            resources.ApplyResources(this.checkBoxAudibleProximityTamper, "checkBoxAudibleProximityTamper");
            this.checkBoxAudibleProximityTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleProximityTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAudibleProximityTamper.Name = "checkBoxAudibleProximityTamper";
            this.checkBoxAudibleProximityTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxProximityAMTamper
            // 
            resources.ApplyResources(this.checkBoxProximityAMTamper, "checkBoxProximityAMTamper");
            this.checkBoxProximityAMTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxProximityAMTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxProximityAMTamper.Name = "checkBoxProximityAMTamper";
            this.checkBoxProximityAMTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxAntiMaskTamper
            // 
            resources.ApplyResources(this.checkBoxAntiMaskTamper, "checkBoxAntiMaskTamper");
            this.checkBoxAntiMaskTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAntiMaskTamper.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxAntiMaskTamper.Name = "checkBoxAntiMaskTamper";
            this.checkBoxAntiMaskTamper.UseVisualStyleBackColor = true;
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
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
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
        
    }
}
