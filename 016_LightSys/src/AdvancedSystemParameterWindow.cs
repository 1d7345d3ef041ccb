/*
 * Builds a dialog of system option check boxes spread over five tabs and ties each box to one
 * named item of a parameter bank through an Assistant. SetDevice must run before Populate, the
 * Editable setter, GetItems, IsSaved or any menu action, because that is where the Assistant is
 * created, and SetAutorization must run before the context menu first opens. The parent screen
 * drives updates: its PopulateFinished event relinks every box from a bank, and its PostFinished
 * event relinks the single box bound to a posted item and marks the data as needing a save. A
 * shared context menu on every check box sends per-control Send, Receive and Restore Defaults
 * requests back through the parent, or copies the control's text. GetGroupsArticle lists the same
 * boxes as numbered groups, one group per tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace LightSys
{
    /// <summary>
    /// Popup form that takes its device, version, online state and authorization from its owner
    /// through setter calls rather than through the constructor.
    /// </summary>
    public class AdvancedSystemParameterWindow : FormEx, IPopup
    {
        /// <summary>
        /// Null until SetDevice; the parent event handlers return early while it is null.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Populate links the check boxes only when this is non-null.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Subscribed in the constructor and unsubscribed in Dispose; the menu handlers also cast
        /// it to ITransferEventFireProvider to raise transfer requests.
        /// </summary>
        private readonly IScreen _parentUi;
        /// <summary>
        /// Set by SetOnline; while false the Send and Receive menu items stay disabled.
        /// </summary>
        private bool _online;
        private bool _editable;
        private Screen _authorizeScreen;
        private readonly String _className;
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Version passed to PopulateLinkage and VersionEnable; it stays 0 until SetDeviceVersion
        /// is called.
        /// </summary>
        private decimal _deviceVer;

        /// <summary>
        /// Owns the context menu created with it, so Dispose releases the menu too.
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
        private CheckBox checkBox20MinuteSignal;
        private Panel panel3;
        private Panel panel5;
        private Panel panel7;
        private CheckBox checkBoxIMQ;
        private CheckBox checkBoxFireAlarmPattern;
        private CheckBox checkBoxBell3010;
        private CheckBox checkBoxTechnicianReset;
        private CheckBox checkBoxTechnicianTamper;
        private CheckBox checkBoxAttenuation;
        private CheckBox checkBoxEntryAlarm;
        private CheckBox checkBoxRestoreTroubles;
        private CheckBox checkBoxMandatoryEvents;
        private CheckBox checkBoxRestoreAlarm;
        private CheckBox checkBoxAuthrizationInstaller;
        private CheckBox checkBoxKeySwitchLock;
        private CheckBox checkBoxInstallerConfirmation;
        private CheckBox checkBoxBypassExitEntry;
        private CheckBox checkBoxDisableIncomingCall;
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
        private CheckBox checkBoxTamperReport;
        private CheckBox checkBoxErrorSpeakerTimeOut;
        private CheckBox checkBoxBellConfirmation;
        private CheckBox checkBoxConfirmedSpeaker;
        private CheckBox checkBoxSpeakerBuzzer;
        private CheckBox checkBoxBuzzerDelay;
        private Panel panel8;
        private Panel panel9;
        private CheckBox checkBoxAuxiliaryTamper;
        private CheckBox checkBoxAudibleProximityTamper;
        private CheckBox checkBoxProximityAMTamper;
        private CheckBox checkBoxAntiMaskTamper;
        private CheckBox checkBoxSirenPreAlrm;
        private CheckBox checkBoxProximityDisarm;
        private CheckBox checkBoxDisplaySystemLabel;

        /// <summary>
        /// InitializeComponent must run before InitializeGui and InitializeContextMenus because
        /// both touch controls that it creates; the parent subscriptions come last, once the
        /// controls exist.
        /// </summary>
        public AdvancedSystemParameterWindow(IScreen parentUi)
        {
            _parentUi = parentUi;
            _editable = true;
            // The declaring type of the running constructor, so the name stays
            // AdvancedSystemParameterWindow even for a subclass instance.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is static, so only the first instance reads it from the AppDomain data
            // slot; later instances reuse it.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            _deviceVer = 0;
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        
        /// <summary>
        /// Gives the spacer panel in the bottom bar the shared button width so the OK and Cancel
        /// buttons line up with other screens.
        /// </summary>
        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Hooks the shared menu: Opening sets which items are enabled, and each item's Click runs
        /// its own handler.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
        }

        /// <summary>
        /// Builds the log context string, for example "Linkage" gives
        /// "AdvancedSystemParameterWindow.Linkage".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Relinks only the control bound to the posted item; if the Assistant finds no such
        /// control on this form, the event is ignored and nothing is marked unsaved.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Control control = null;
            if (!_assistant.SearchElement(e.Item, ref control))
                return;
            Linkage(control, e.Item);
            _assistant.NeedSave();
        }

        /// <summary>
        /// Ignored until SetDevice has created the Assistant; after that each parent populate
        /// reloads all boxes from the given bank.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;
            Populate(e.Bank);
        }

        /// <summary>
        /// Resolves the control the menu was opened on. A bare NumericUpDown or TextBox is mapped
        /// up to its RangedNumericUpDown or RangedTextBox wrapper, matching the exact type only, so
        /// subclasses pass through unchanged. Check boxes, the only controls given this menu here,
        /// are returned as they are; null means no source control and every caller then does
        /// nothing.
        /// </summary>
        private Control GetControlBased()
        {
            Control vc = contextMenuStripControlBased.SourceControl;
            if (vc == null)
                return vc;
            if (vc.GetType() == typeof(NumericUpDown))
                vc = _assistant.GetRecursiveControl(vc, typeof(RangedNumericUpDown));
            else
            if (vc.GetType() == typeof(TextBox))
                vc = _assistant.GetRecursiveControl(vc, typeof(RangedTextBox));
            return vc;
        }

        /// <summary>
        /// Asks the parent to restore defaults for the clicked control's item; unlike Send and
        /// Receive this is not gated on the online state.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control vc = GetControlBased();
            if (vc == null)
                return;
            Bundle bundle = _assistant.GenerateBandle(_parentUi, vc, tagOperationDirection.RestoreDefaults);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Builds a Receive bundle for the clicked control and hands it to the parent, which
        /// carries out the transfer.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control vc = GetControlBased();
            if (vc == null)
                return;
            Bundle bundle = _assistant.GenerateBandle(_parentUi, vc, tagOperationDirection.Receive);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Copies the text the Assistant derives for the control.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control vc = GetControlBased();
            if (vc == null)
                return;
            String text = _assistant.ClipText(vc);
            // Clipboard.SetText rejects an empty string, so empty text leaves the clipboard as it
            // was.
            if (text.Length > 0)
                Clipboard.SetText(text);
        }

        /// <summary>
        /// Only sends after the control's children validate; otherwise it warns and no request is
        /// raised.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control vc = GetControlBased();
            if (vc == null)
                return;
            if (_assistant.ValidateChildren(vc))
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, vc, tagOperationDirection.Send);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
            else
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Recomputed each time the menu opens, so online and permission changes take effect right
        /// away. Send and Receive need both an online connection and permission, while Restore
        /// Defaults needs permission only; for example, offline with full rights leaves only
        /// Restore Defaults enabled.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Each link is wrapped on its own, so one item that throws is logged and skipped while the
        /// remaining boxes in Populate still get linked.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            try
            {
                _assistant.PopulateLinkage(control, item, _deviceVer);
            }
            catch (Exception eLog)
            {
                _ralnotixLoggingClass.ApplLog.Error(eLog, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Links each check box to its bank item by variant name; this list and the group lists in
        /// GetGroupsArticle cover the same boxes.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            // Layout is suspended around the whole batch of links and resumed at the end, so the
            // form lays out once rather than after every box.
            _assistant.SuspendLayout(this);
            if (_device != null)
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
                Linkage(checkBoxTamperReport, bank.GetItem(VariantNames.System.TamperReport));
                Linkage(checkBoxACTroubleArm, bank.GetItem(VariantNames.System.ACTroubleArm));
                Linkage(checkBoxStrobeSet, bank.GetItem(VariantNames.System.StrobeSet));
                Linkage(checkBoxFinalNight, bank.GetItem(VariantNames.System.FinalNight));
                Linkage(checkBoxPartialSetStrobe, bank.GetItem(VariantNames.System.PartialSetStrobe));
                Linkage(checkBoxSirenPreAlrm, bank.GetItem(VariantNames.System.SirenPreAlarm));
                Linkage(checkBoxDisplaySystemLabel, bank.GetItem(VariantNames.System.DisplaySystemLabel));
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
            // Stored even when no device is set, after the links, so the Assistant's bank always
            // carries the panel version.
            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Starts numbering at 1, so the five groups get indexes 1 to 5.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        /// <summary>
        /// Returns five groups in tab order: Advanced, EN50131, UKDD243, CP01 and Device, holding
        /// 29, 9, 7, 2 and 4 fields. Each group takes the next startGroupIndex, so a start of 1
        /// yields indexes 1 to 5 and leaves the caller's variable at 6 for the groups that follow.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            // A fresh Assistant is used only to trim the tab labels, so this works before
            // SetDevice.
            Assistant temporaryAssistant = new Assistant();
            var result = new List<Group>();
            int order = 1;
            Group group = new Group(startGroupIndex++, temporaryAssistant.TrimLabelText(tabPageAdvanced.Text));
            // Arguments run left to right, so Add's key reads order before Filed's order++
            // increments it: both get 1 here, then 2 on the next line. The last field of each
            // group skips the increment because order is reset next.
            group.Add(order, new Filed(order++, checkBoxDoubleFireVerify, VariantNames.System.DoubleFireverify));
            group.Add(order, new Filed(order++, checkBoxAlarmBusFailure, VariantNames.System.AlarmBusFailure));
            group.Add(order, new Filed(order++, checkBoxCodeGrandMaster, VariantNames.System.CodeGrandMaster));
            group.Add(order, new Filed(order++, checkBoxPartitionArea, VariantNames.System.PartitionArea));
            group.Add(order, new Filed(order++, checkBoxGlobalFollower, VariantNames.System.GlobalFollower));
            group.Add(order, new Filed(order++, checkBoxSummerWinter, VariantNames.System.SummerWinter));
            group.Add(order, new Filed(order++, checkBoxBlankDisplay, VariantNames.System.BlankDisplay));
            group.Add(order, new Filed(order++, checkBox24HourBypass, VariantNames.System.Hour24Bypass));
            group.Add(order, new Filed(order++, checkBoxTechnicianTamper, VariantNames.System.TechnicianTamper));
            group.Add(order, new Filed(order++, checkBoxTechnicianReset, VariantNames.System.TechnicianReset));
            group.Add(order, new Filed(order++, checkBoxInstallerTamper, VariantNames.System.InstallerTamper));
            group.Add(order, new Filed(order++, checkBoxLowBatteryArm, VariantNames.System.LowBatteryArm));
            group.Add(order, new Filed(order++, checkBoxBell3010, VariantNames.System.Bell3010));
            group.Add(order, new Filed(order++, checkBoxFireAlarmPattern, VariantNames.System.FireAlarmPattern));
            group.Add(order, new Filed(order++, checkBoxIMQ, VariantNames.System.IMQ));
            group.Add(order, new Filed(order++, checkBoxDisableIncomingCall, VariantNames.System.DisableIncomingCall));
            group.Add(order, new Filed(order++, checkBoxDisableKeypadAtUnset, VariantNames.System.DisableKeypadAtUnset));
            group.Add(order, new Filed(order++, checkBoxBuzzerDelay, VariantNames.System.BuzzerDelay));
            group.Add(order, new Filed(order++, checkBoxSpeakerBuzzer, VariantNames.System.SpeakerBuzzer));
            group.Add(order, new Filed(order++, checkBoxConfirmedSpeaker, VariantNames.System.ConfirmedSpeaker));
            group.Add(order, new Filed(order++, checkBoxBellConfirmation, VariantNames.System.BellConfirmation));
            group.Add(order, new Filed(order++, checkBoxErrorSpeakerTimeOut, VariantNames.System.ErrorSpeakerTimeOut));
            group.Add(order, new Filed(order++, checkBoxTamperReport, VariantNames.System.TamperReport));
            group.Add(order, new Filed(order++, checkBoxACTroubleArm, VariantNames.System.ACTroubleArm));
            group.Add(order, new Filed(order++, checkBoxStrobeSet, VariantNames.System.StrobeSet));
            group.Add(order, new Filed(order++, checkBoxFinalNight, VariantNames.System.FinalNight));
            group.Add(order, new Filed(order++, checkBoxPartialSetStrobe, VariantNames.System.PartialSetStrobe));
            group.Add(order, new Filed(order++, checkBoxSirenPreAlrm, VariantNames.System.SirenPreAlarm));
            group.Add(order, new Filed(order, checkBoxDisplaySystemLabel, VariantNames.System.DisplaySystemLabel));
            // Field numbering restarts at 1 within each group.
            order = 1;
            Group group1 = new Group(startGroupIndex++, temporaryAssistant.TrimLabelText(tabPageEN50131.Text));
            group1.Add(order, new Filed(order++, checkBoxAuthrizationInstaller, VariantNames.System.AuthorizationInstaller));
            group1.Add(order, new Filed(order++, checkBoxOverrideTrouble, VariantNames.System.OverrideTrouble));
            group1.Add(order, new Filed(order++, checkBoxRestoreAlarm, VariantNames.System.RestoreAlarm));
            group1.Add(order, new Filed(order++, checkBoxMandatoryEvents, VariantNames.System.FullEventLog));
            group1.Add(order, new Filed(order++, checkBoxRestoreTroubles, VariantNames.System.RestoreTrouble));
            group1.Add(order, new Filed(order++, checkBoxExitAlarm, VariantNames.System.ExitAlarm));
            group1.Add(order, new Filed(order++, checkBoxEntryAlarm, VariantNames.System.EntryAlarm));
            group1.Add(order, new Filed(order++, checkBox20MinuteSignal, VariantNames.System.Minute20Signal));
            group1.Add(order, new Filed(order, checkBoxAttenuation, VariantNames.System.Attenuation));
            order = 1;
            Group group2 = new Group(startGroupIndex++, temporaryAssistant.TrimLabelText(tabPageUKDD243.Text));
            group2.Add(order, new Filed(order++, checkBoxBypassExitEntry, VariantNames.System.BypassExitEntry));
            group2.Add(order, new Filed(order++, checkBoxEntryDisable, VariantNames.System.EntryDisable));
            group2.Add(order, new Filed(order++, checkBoxRouteDisable, VariantNames.System.RouteDisable));
            group2.Add(order, new Filed(order++, checkBoxInstallerConfirmation, VariantNames.System.InstallerConfirmation));
            group2.Add(order, new Filed(order++, checkBoxKeySwitchLock, VariantNames.System.KeysSwitchLock));
            group2.Add(order, new Filed(order++, checkBoxEntryDisarm, VariantNames.System.EntryDisarm));
            group2.Add(order, new Filed(order, checkBoxProximityDisarm, VariantNames.System.ProximityDisarm));

            order = 1;
            Group group3 = new Group(startGroupIndex++, temporaryAssistant.TrimLabelText(tabPageCP01.Text));
            group3.Add(order, new Filed(order++, checkBoxExitRestart, VariantNames.System.CP01ExitRestart));
            group3.Add(order, new Filed(order, checkBoxAutoStay, VariantNames.System.CP01AutoStay));
            order = 1;
            Group group4 = new Group(startGroupIndex++, temporaryAssistant.TrimLabelText(tabDevice.Text));
            group4.Add(order, new Filed(order++, checkBoxAntiMaskTamper, VariantNames.System.AntiMaskTamper));
            group4.Add(order, new Filed(order++, checkBoxProximityAMTamper, VariantNames.System.ProximityAmTamper));
            group4.Add(order, new Filed(order++, checkBoxAudibleProximityTamper, VariantNames.System.AudibleProximityTamper));
            group4.Add(order, new Filed(order, checkBoxAuxiliaryTamper, VariantNames.System.AuxiliaryTamper));

            result.Add(group);
            result.Add(group1);
            result.Add(group2);
            result.Add(group3);
            result.Add(group4);
            return result;
        }

        /// <summary>
        /// Returns whatever items the device's Assistant holds; it needs SetDevice first.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reports the Assistant's saved flag, which OnParentPostFinished clears through NeedSave.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// The setter needs the Assistant, so SetDevice must come first.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                // These five panels hold every check box, one panel per tab, so locking them
                // covers all options.
                var lockControls = new Control[]
                {
                    panel3,  // Advansed
                    panel5,  // EN50131
                    panel7, // UKDD243
                    panel8, // CP01
                    panel9  // Device
                };
                // Locks the panels when editing is turned off and unlocks them when it is turned
                // back on.
                _assistant.LockControls(!_editable, lockControls);
                // Without OK, a read-only dialog can only be left with Cancel, so it never returns
                // DialogResult.OK.
                buttonOK.Visible = _editable;
            }
            get { return _editable; }
        }

        /// <summary>
        /// Read each time the context menu opens.
        /// </summary>
        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Each call replaces the Assistant with a new one for the device, so state held by the
        /// earlier one is no longer used.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Takes effect on the next link; boxes already linked are not refreshed.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Read when the context menu opens.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// ValidateChildren runs first; while a value is refused the dialog stays open, otherwise
        /// it closes with OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // AutoValidate allows focus to leave an invalid control, so this explicit check is
            // where an invalid value stops the dialog from closing.
            if (!ValidateChildren())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The designer also sets buttonCancel's DialogResult to Cancel; this handler sets it again
        /// and closes.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns false only when the item has a command whose version check rejects _deviceVer. A
        /// missing command counts as enabled, and so does an exception, which is logged.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool rtc = true;
            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                    if (!command.VersionValidation.IsValid(_deviceVer))
                        rtc = false;
            }
            catch (Exception eLog)
            {
                _ralnotixLoggingClass.ApplLog.Error(eLog, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return rtc;
        }

        private void AdvancedSystemParameterWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unsubscribes from the parent in both dispose paths, so the parent screen stops calling
        /// into this form after it is disposed.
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
        /// ApplyResources with the control name loads its localized text and layout from the form's
        /// resources. Attaching the shared menu gives each box the Send, Receive, Restore Defaults
        /// and Copy actions, and the image key is skipped only when withImageKey is false.
        /// </summary>
        private CheckBox CreateCheckBox(System.ComponentModel.ComponentResourceManager resources, string name, bool withImageKey = true)
        {
            var checkBox = new CheckBox();
            resources.ApplyResources(checkBox, name);
            checkBox.ContextMenuStrip = contextMenuStripControlBased;
            if (withImageKey)
                checkBox.ImageKey = Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            checkBox.Name = name;
            checkBox.UseVisualStyleBackColor = true;
            return checkBox;
        }

        /// <summary>
        /// A null tag leaves the page Tag unset, which is how the Device tab is built; the other
        /// tabs get their resource tag strings.
        /// </summary>
        private void SetupTabPage(System.ComponentModel.ComponentResourceManager resources, TabPage tabPage, string name, Control content, string tag)
        {
            resources.ApplyResources(tabPage, name);
            tabPage.BackColor = Color.FromArgb(240, 240, 240);
            tabPage.Controls.Add(content);
            tabPage.Name = name;
            if (tag != null)
                tabPage.Tag = tag;
            tabPage.ToolTipText = Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            tabPage.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Builds the form with layout suspended on every container, then resumes the containers
        /// and calls PerformLayout on the option panels so the check boxes are placed once
        /// everything has been added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSystemParameterWindow));
            panel2 = new Panel();
            panel6 = new Panel();
            buttonCancel = new ButtonBlack();
            buttonOK = new ButtonBlack();
            panelButtonRAlign = new Panel();
            panel1 = new Panel();
            tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            tabPageAdvanced = new TabPage();
            panel3 = new Panel();
            contextMenuStripControlBased = new ContextMenuStrip(components);
            sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
            tabPageEN50131 = new TabPage();
            panel5 = new Panel();
            tabPageUKDD243 = new TabPage();
            panel7 = new Panel();
            tabPageCP01 = new TabPage();
            panel8 = new Panel();
            tabDevice = new TabPage();
            panel9 = new Panel();
            panel4 = new Panel();
            gpanel1 = new GPanel();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPageAdvanced.SuspendLayout();
            panel3.SuspendLayout();
            contextMenuStripControlBased.SuspendLayout();
            tabPageEN50131.SuspendLayout();
            panel5.SuspendLayout();
            tabPageUKDD243.SuspendLayout();
            panel7.SuspendLayout();
            tabPageCP01.SuspendLayout();
            panel8.SuspendLayout();
            tabDevice.SuspendLayout();
            panel9.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();

            // bottom button bar
            resources.ApplyResources(panel2, "panel2");
            panel2.BackColor = Color.FromArgb(187, 194, 202);
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(panelButtonRAlign);
            panel2.Name = "panel2";

            resources.ApplyResources(panel6, "panel6");
            panel6.Controls.Add(buttonCancel);
            panel6.Controls.Add(buttonOK);
            panel6.Name = "panel6";

            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            buttonCancel.ImageKey = Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;

            resources.ApplyResources(buttonOK, "buttonOK");
            buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            buttonOK.ImageKey = Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            buttonOK.Name = "buttonOK";
            buttonOK.Click += buttonOK_Click;

            resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
            panelButtonRAlign.Name = "panelButtonRAlign";

            // tabs
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(tabControl1);
            panel1.Name = "panel1";

            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.BorderColor = Color.FromArgb(127, 127, 127);
            tabControl1.Controls.Add(tabPageAdvanced);
            tabControl1.Controls.Add(tabPageEN50131);
            tabControl1.Controls.Add(tabPageUKDD243);
            tabControl1.Controls.Add(tabPageCP01);
            tabControl1.Controls.Add(tabDevice);
            tabControl1.DisabledTabColor = Color.FromArgb(121, 121, 121);
            tabControl1.Name = "tabControl1";
            tabControl1.NormalTabColor1 = Color.FromArgb(240, 240, 240);
            tabControl1.NormalTabColor2 = Color.FromArgb(210, 210, 210);
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedTabColor1 = Color.FromArgb(113, 170, 210);
            tabControl1.SelectedTabColor2 = Color.FromArgb(15, 124, 181);
            tabControl1.SelectedTabLineColor = Color.DarkOrange;

            // context menu
            resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
            contextMenuStripControlBased.Items.AddRange(new ToolStripItem[]
            {
                sendControlBasedToolStripMenuItem,
                receiveControlBasedToolStripMenuItem,
                toolStripMenuItem1,
                restoreDefaultsControlBasedToolStripMenuItem,
                toolStripSeparator2,
                copyTextControlBasedToolStripMenuItem
            });
            contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";

            // Advanced
            SetupTabPage(resources, tabPageAdvanced, "tabPageAdvanced", panel3, "@AGL:G3");
            checkBoxDisplaySystemLabel = CreateCheckBox(resources, "checkBoxDisplaySystemLabel");
            checkBoxSirenPreAlrm = CreateCheckBox(resources, "checkBoxSirenPreAlrm", false);
            checkBoxPartialSetStrobe = CreateCheckBox(resources, "checkBoxPartialSetStrobe");
            checkBoxFinalNight = CreateCheckBox(resources, "checkBoxFinalNight");
            checkBoxStrobeSet = CreateCheckBox(resources, "checkBoxStrobeSet");
            checkBoxACTroubleArm = CreateCheckBox(resources, "checkBoxACTroubleArm");
            checkBoxTamperReport = CreateCheckBox(resources, "checkBoxTamperReport");
            checkBoxErrorSpeakerTimeOut = CreateCheckBox(resources, "checkBoxErrorSpeakerTimeOut");
            checkBoxBellConfirmation = CreateCheckBox(resources, "checkBoxBellConfirmation");
            checkBoxConfirmedSpeaker = CreateCheckBox(resources, "checkBoxConfirmedSpeaker");
            checkBoxSpeakerBuzzer = CreateCheckBox(resources, "checkBoxSpeakerBuzzer");
            checkBoxBuzzerDelay = CreateCheckBox(resources, "checkBoxBuzzerDelay");
            checkBoxDisableKeypadAtUnset = CreateCheckBox(resources, "checkBoxDisableKeypadAtUnset");
            checkBoxDisableIncomingCall = CreateCheckBox(resources, "checkBoxDisableIncomingCall");
            checkBoxIMQ = CreateCheckBox(resources, "checkBoxIMQ");
            checkBoxFireAlarmPattern = CreateCheckBox(resources, "checkBoxFireAlarmPattern");
            checkBoxBell3010 = CreateCheckBox(resources, "checkBoxBell3010");
            checkBoxLowBatteryArm = CreateCheckBox(resources, "checkBoxLowBatteryArm");
            checkBoxInstallerTamper = CreateCheckBox(resources, "checkBoxInstallerTamper");
            checkBoxTechnicianReset = CreateCheckBox(resources, "checkBoxTechnicianReset");
            checkBoxTechnicianTamper = CreateCheckBox(resources, "checkBoxTechnicianTamper");
            checkBox24HourBypass = CreateCheckBox(resources, "checkBox24HourBypass");
            checkBoxBlankDisplay = CreateCheckBox(resources, "checkBoxBlankDisplay");
            checkBoxSummerWinter = CreateCheckBox(resources, "checkBoxSummerWinter");
            checkBoxGlobalFollower = CreateCheckBox(resources, "checkBoxGlobalFollower");
            checkBoxPartitionArea = CreateCheckBox(resources, "checkBoxPartitionArea");
            checkBoxCodeGrandMaster = CreateCheckBox(resources, "checkBoxCodeGrandMaster");
            checkBoxAlarmBusFailure = CreateCheckBox(resources, "checkBoxAlarmBusFailure");
            checkBoxDoubleFireVerify = CreateCheckBox(resources, "checkBoxDoubleFireVerify");
            resources.ApplyResources(panel3, "panel3");
            panel3.Controls.AddRange(new Control[]
            {
                checkBoxDisplaySystemLabel,
                checkBoxSirenPreAlrm,
                checkBoxPartialSetStrobe,
                checkBoxFinalNight,
                checkBoxStrobeSet,
                checkBoxACTroubleArm,
                checkBoxTamperReport,
                checkBoxErrorSpeakerTimeOut,
                checkBoxBellConfirmation,
                checkBoxConfirmedSpeaker,
                checkBoxSpeakerBuzzer,
                checkBoxBuzzerDelay,
                checkBoxDisableKeypadAtUnset,
                checkBoxDisableIncomingCall,
                checkBoxIMQ,
                checkBoxFireAlarmPattern,
                checkBoxBell3010,
                checkBoxLowBatteryArm,
                checkBoxInstallerTamper,
                checkBoxTechnicianReset,
                checkBoxTechnicianTamper,
                checkBox24HourBypass,
                checkBoxBlankDisplay,
                checkBoxSummerWinter,
                checkBoxGlobalFollower,
                checkBoxPartitionArea,
                checkBoxCodeGrandMaster,
                checkBoxAlarmBusFailure,
                checkBoxDoubleFireVerify
            });
            panel3.Name = "panel3";

            // EN50131
            SetupTabPage(resources, tabPageEN50131, "tabPageEN50131", panel5, "@AGL:G4");
            checkBoxAttenuation = CreateCheckBox(resources, "checkBoxAttenuation");
            checkBox20MinuteSignal = CreateCheckBox(resources, "checkBox20MinuteSignal");
            checkBoxEntryAlarm = CreateCheckBox(resources, "checkBoxEntryAlarm");
            checkBoxExitAlarm = CreateCheckBox(resources, "checkBoxExitAlarm");
            checkBoxRestoreTroubles = CreateCheckBox(resources, "checkBoxRestoreTroubles");
            checkBoxMandatoryEvents = CreateCheckBox(resources, "checkBoxMandatoryEvents");
            checkBoxRestoreAlarm = CreateCheckBox(resources, "checkBoxRestoreAlarm");
            checkBoxOverrideTrouble = CreateCheckBox(resources, "checkBoxOverrideTrouble");
            checkBoxAuthrizationInstaller = CreateCheckBox(resources, "checkBoxAuthrizationInstaller");
            resources.ApplyResources(panel5, "panel5");
            panel5.Controls.AddRange(new Control[]
            {
                checkBoxAttenuation,
                checkBox20MinuteSignal,
                checkBoxEntryAlarm,
                checkBoxExitAlarm,
                checkBoxRestoreTroubles,
                checkBoxMandatoryEvents,
                checkBoxRestoreAlarm,
                checkBoxOverrideTrouble,
                checkBoxAuthrizationInstaller
            });
            panel5.Name = "panel5";

            // UKDD243
            SetupTabPage(resources, tabPageUKDD243, "tabPageUKDD243", panel7, "@AGL:G5");
            checkBoxProximityDisarm = CreateCheckBox(resources, "checkBoxProximityDisarm");
            checkBoxEntryDisarm = CreateCheckBox(resources, "checkBoxEntryDisarm");
            checkBoxKeySwitchLock = CreateCheckBox(resources, "checkBoxKeySwitchLock");
            checkBoxInstallerConfirmation = CreateCheckBox(resources, "checkBoxInstallerConfirmation");
            checkBoxRouteDisable = CreateCheckBox(resources, "checkBoxRouteDisable");
            checkBoxEntryDisable = CreateCheckBox(resources, "checkBoxEntryDisable");
            checkBoxBypassExitEntry = CreateCheckBox(resources, "checkBoxBypassExitEntry");
            resources.ApplyResources(panel7, "panel7");
            panel7.Controls.AddRange(new Control[]
            {
                checkBoxProximityDisarm,
                checkBoxEntryDisarm,
                checkBoxKeySwitchLock,
                checkBoxInstallerConfirmation,
                checkBoxRouteDisable,
                checkBoxEntryDisable,
                checkBoxBypassExitEntry
            });
            panel7.Name = "panel7";

            // CP01
            SetupTabPage(resources, tabPageCP01, "tabPageCP01", panel8, "@AGL:G6");
            checkBoxAutoStay = CreateCheckBox(resources, "checkBoxAutoStay");
            checkBoxExitRestart = CreateCheckBox(resources, "checkBoxExitRestart");
            resources.ApplyResources(panel8, "panel8");
            panel8.Controls.Add(checkBoxAutoStay);
            panel8.Controls.Add(checkBoxExitRestart);
            panel8.Name = "panel8";

            // Device
            SetupTabPage(resources, tabDevice, "tabDevice", panel9, null);
            checkBoxAuxiliaryTamper = CreateCheckBox(resources, "checkBoxAuxiliaryTamper");
            checkBoxAudibleProximityTamper = CreateCheckBox(resources, "checkBoxAudibleProximityTamper");
            checkBoxProximityAMTamper = CreateCheckBox(resources, "checkBoxProximityAMTamper");
            checkBoxAntiMaskTamper = CreateCheckBox(resources, "checkBoxAntiMaskTamper");
            resources.ApplyResources(panel9, "panel9");
            panel9.Controls.AddRange(new Control[]
            {
                checkBoxAuxiliaryTamper,
                checkBoxAudibleProximityTamper,
                checkBoxProximityAMTamper,
                checkBoxAntiMaskTamper
            });
            panel9.Name = "panel9";

            // header
            resources.ApplyResources(panel4, "panel4");
            panel4.Controls.Add(gpanel1);
            panel4.Name = "panel4";

            resources.ApplyResources(gpanel1, "gpanel1");
            gpanel1.BorderStyle = Border3DStyle.Adjust;
            gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            gpanel1.GradientMode = LinearGradientMode.Vertical;
            gpanel1.Name = "gpanel1";

            // form
            AcceptButton = buttonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = Color.FromArgb(240, 240, 240);
            CancelButton = buttonCancel;
            Controls.Add(panel1);
            Controls.Add(panel4);
            Controls.Add(panel2);
            ForeColor = Color.FromArgb(51, 51, 51);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AdvancedSystemParameterWindow";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += AdvancedSystemParameterWindow_Load;

            panel2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPageAdvanced.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            contextMenuStripControlBased.ResumeLayout(false);
            tabPageEN50131.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tabPageUKDD243.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            tabPageCP01.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            tabDevice.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
