/*
 * Binds a device's GSM, GPRS, credit-query, timer and listener settings from a BankStorage to the
 * controls built in the designer part, and feeds user edits back through an Assistant. Populate
 * must run first: it fills the drop-downs, links each control to its bank item through Linkage and
 * keeps the bank for GetScreenArticle. Linkage attaches OnControlValidating, which writes valid
 * edits back and rejects invalid ones; Post re-links one control when a single item changes. A
 * shared context menu works out which composite control was right-clicked and raises
 * RequestTransfer with a bundle to send, receive or restore that one value, gated by the online
 * flag and the screen's access rights.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

namespace WiCommPro
{
    public partial class GSMWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Fresh Guid per instance, returned by ScreenId and passed to GenerateRegistration and the
        /// article screen.
        /// </summary>
        private Guid _screen_id;
        /// <summary>
        /// Set by SetDevice; SetAutorization reads its Signature, and tooltips and article
        /// drop-downs are skipped while it is null.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Per-form helper that owns control/item lookup, save state, colouring and bundle building
        /// for this screen.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Set by SetOnline; while false the Send and Receive context items stay disabled.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Device firmware version that VersionEnable checks each command against; 0 until
        /// SetDeviceVersion is called.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Access rights for this screen, filled by SetAutorization and read whenever the context
        /// menu opens.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private ResourceManager _resource_provider;
        private string ModuleName;
        private string ClassName;
        private static RalnotixLoggingClass _RalnotixLoggingClass= new RalnotixLoggingClass();
        /// <summary>
        /// Bank from the last Populate call; GetScreenArticle reads the listener items from it, so
        /// Populate has to come first.
        /// </summary>
        private BankStorage _bank;

        /// <summary>
        /// Credit-query modes matched against the integer Value of the selected comboBoxGetCreditBy
        /// item.
        /// </summary>
        private const int GSM_CREDIT_BY_SMS = 0;
        private const int GSM_CREDIT_BY_VOICE = 1;
        private const int GSM_CREDIT_BY_SERVICE_COMMAND = 2;

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Fields are given their defaults before InitializeComponent, and the GUI and menu setup
        /// come after it because they touch the designer-created controls.
        /// </summary>
        public GSMWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorize_screen = null;
            DeviceVer = 0;

            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
        }

        public bool IsScreenInFocus { get; set; }
        /// <summary>
        /// Prefixes a method name with ClassName for log entries, e.g. "Foo" becomes
        /// "&lt;ClassName&gt;.Foo".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }
        /// <summary>
        /// Returns false only when the item maps to a command whose version rule rejects DeviceVer.
        /// A missing command counts as available. An exception is logged and also counts as
        /// available, because ret stays true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool ret = true;

            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                    if (command.VersionValidation.IsValid(DeviceVer) == false)
                        ret = false;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return ret;
        }
        private void InitializeGUI()
        {
            // Replaces the designer's fixed "Information" title with the localized resource text.
            toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }
        /// <summary>
        /// Wires the shared context menu once; every bindable control in the designer points its
        /// ContextMenuStrip at this one strip.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBased_Opening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItem_Click;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItem_Click;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItem_Click;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItem_Click;
        }
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // Does nothing when no bundle was built or nobody subscribes to RequestTransfer.
            if (bundle != null && RequestTransfer != null) RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Maps the control that opened the menu to the composite control Linkage bound. A
        /// right-click often lands on the inner NumericUpDown or TextBox, so the code climbs to the
        /// enclosing ranged control. The exact GetType comparison means only those two base types
        /// trigger the climb; any other control is returned as is.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;
            if (control == null)
                return control;

            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
                // A result with no parent is taken to mean the up-down does not sit inside a
                // RangedNumericUpDown, so the search starts again from the source control and
                // looks for the keep-alive variant used by the polling fields.
                if (control.Parent == null)
                {
                    control = contextMenuStripControlBased.SourceControl;
                    control = _assistant.GetRecursiveControl(control, typeof(RangedKeepAliveUpDown));
                }
            }
            else
            {
                if (control.GetType() == typeof(TextBox))
                {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
                }
            }

            return control;
        }

        /// <summary>
        /// The three transfer handlers differ only in the operation direction they pass to
        /// GenerateBandle; each acts on the single control under the menu.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }
        private void ReceiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }
        private void CopyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                string text = _assistant.ClipText(control);
                // Clipboard.SetText rejects empty text, so a control with nothing to copy leaves
                // the clipboard unchanged.
                if (text.Length > 0)
                    Clipboard.SetText(text);
            }
        }
        private void SendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // Sending is refused with a warning when the selected control's children fail
                // validation, so out-of-range values never reach a bundle.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Send and Receive need both an online link and permission; Restore Defaults needs only
        /// permission, since it is enabled offline too.
        /// </summary>
        private void ContextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }
        /// <summary>
        /// Binds one control to one bank item. It enables the control by version, applies the
        /// command's range, shows the value and colours it valid or invalid, hooks validation, and
        /// then runs the Assistant's own linkage and the tooltip. Populate and Post both call it
        /// for the same controls.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            bool avail = VersionEnable(item);

            if (avail == false) control.Enabled = false;
            else control.Enabled = true;

            // With no item there is nothing to show, so the control is marked invalid and no
            // range, value or handler is attached.
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            Command command = _assistant.GetCommand(item);
            // The command's range is set before the value is written.
            Collector.SetControlRange(control, command);

            // SetControlValue reporting failure marks the control invalid instead of using the
            // item's colour.
            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            control.CausesValidation = true;
            // Removing before adding keeps exactly one OnControlValidating subscription, however
            // many times Populate or Post re-links the same control.
            control.Validating -= OnControlValidating;
            control.Validating += OnControlValidating;

            //Linkage handler
            _assistant.Linkage(control, item);
            // Runs last, after the value is set; item is non-null here because of the early return
            // above.
            SetHelperTextTootTip(control, item);
        }
        /// <summary>
        /// Reads the value back from the control; a valid value is stored through the Assistant,
        /// while an invalid one cancels the Validating event, so ValidateChildren in IsValidate
        /// returns false. The colour shows the outcome either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);

            bool saved = _assistant.ValidateValue(control, value);
            if (saved)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, saved);
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return (_screen_id); }
        }
        public bool OnlineBinding
        {
            get { return false; }
        }
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // Forwards to the two-argument overload; the local result only satisfies the ref
            // parameter and is then discarded.
            tagOperationResult result_hack = tagOperationResult.Success;
            return (GetItems(Direction, ref result_hack));
        }
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // This screen keeps no screen-local items, so that direction yields null rather than
            // an empty list.
            if (Direction == tagOperationDirection.ScreenLocalItems) return (null);
            return (_assistant.GetItems(TagItemFilter.NormalOnly, false));
        }

        public Registration Populate(BankStorage Bank)
        {
            return (Populate(Bank, false, tagPopulationDispatch.Unknown));
        }

        /// <summary>
        /// Layout is suspended while all controls are bound so they are not re-laid out one by one.
        /// The drop-downs are filled before Linkage so the bank values can select an existing
        /// entry. need_save marks the screen dirty after binding. PopulateFinished is raised before
        /// the registration is returned. The dispatcher argument is not used.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            _bank = Bank;
            //populate
            Collector.Populate(comboBoxGSMNetworkSensativity, DropDownResourceManager.GetGSMNetworkSensitivity(), true);
            Collector.Populate(comboBoxGetCreditBy, DropDownResourceManager.GetGSMCreditBy(), true);
            //change
            Linkage(numericUpDownSIMExpirationTime, Bank.GetItem(VariantNames.GSM.SIMExpirationTime));
            Linkage(TextBoxSMSCreditMessage, Bank.GetItem(VariantNames.GSM.SMSCreditMessage));
            Linkage(TextBoxPhoneToGetCreditMessage, Bank.GetItem(VariantNames.GSM.PhoneToSendSMSCreditMessage));
            Linkage(TextBoxPhoneToReceiveSMSCreditMessage, Bank.GetItem(VariantNames.GSM.PhoneToReceiveSMSCreditMessage));
            Linkage(checkBoxCallerId, Bank.GetItem(VariantNames.GSM.CallerId));
            Linkage(checkBoxDisableGSM, Bank.GetItem(VariantNames.GSM.DisableGSM));
            Linkage(TextBoxaAPN, Bank.GetItem(VariantNames.GSM.APN));
            Linkage(TextBoxAPNUserName, Bank.GetItem(VariantNames.GSM.APNUserName));
            Linkage(TextBoxAPNPassword, Bank.GetItem(VariantNames.GSM.APNPassword));
            Linkage(TextBoxMailHost, Bank.GetItem(VariantNames.GSM.MailHost));
            Linkage(NumericUpDownSMTPPort, Bank.GetItem(VariantNames.GSM.SMTPPort));
            Linkage(TextBoxSMTPUserName, Bank.GetItem(VariantNames.GSM.SMTPUserName));
            Linkage(TextBoxSMTPPassword, Bank.GetItem(VariantNames.GSM.SMTPPassword));
            Linkage(TextBoxGSMGPRSModuleEmailAddress, Bank.GetItem(VariantNames.GSM.GSM_GPRS_ModuleEmailAddress));
            Linkage(textBoxSIMPinCode, Bank.GetItem(VariantNames.GSM.SIMPINCode));
            Linkage(comboBoxGSMNetworkSensativity, Bank.GetItem(VariantNames.GSM.GSMNetworkSensativity));
            Linkage(numericUpDownGSMLossDelay, Bank.GetItem(VariantNames.GSM.GSMLossDelay));
            Linkage(textBoxSMSCenterPhone, Bank.GetItem(VariantNames.GSM.SMSCenterPhone));
            Linkage(keepAliveUpDownPrimary, Bank.GetItem(VariantNames.GSM.PollingPrimary));
            Linkage(keepAliveUpDownSecondary, Bank.GetItem(VariantNames.GSM.PollingSecondary));
            Linkage(keepAliveUpDownBackup, Bank.GetItem(VariantNames.GSM.PollingBackup));
            // Selecting the bank value here can raise SelectedIndexChanged, which sets the credit
            // label and message box state for that mode.
            Linkage(comboBoxGetCreditBy, Bank.GetItem(VariantNames.GSM.CreditBy));
            Linkage(TextBoxSimPhoneNumber, Bank.GetItem(VariantNames.GSM.SIMPhoneNumber));
            Linkage(rangedTextBoxHostSubnet, Bank.GetItem(VariantNames.GSM.HostSubnet));
            Linkage(rangedNumericUpDownListenerPort, Bank.GetItem(VariantNames.GSM.ListenerPort));
            _assistant.ResumeLayout(this);

            if (need_save) _assistant.NeedSave();
            if (PopulateFinished != null) PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            return (_assistant.GenerateRegistration(ScreenId, Hidden));
        }

        /// <summary>
        /// need_save is ignored, and the single-argument overload it calls has an empty body.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {

        }

        /// <summary>
        /// Only an item that maps to a control on this screen is re-linked and marks the screen
        /// unsaved. PostFinished is raised whether or not a control was found.
        /// </summary>
        public void Post(VariantItem Item)
        {
            Control control = null;
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
                _assistant.NeedSave();
            }
            if (PostFinished != null) PostFinished(this, new ScreenPostFinishedArgs(Item));
        }
        /// <summary>
        /// Reads _device.Signature, so SetDevice must be called first. The screen is looked up by
        /// this form's full type name, the same string Signature returns. If the device has no
        /// entry, any earlier _authorize_screen is kept.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device_bag = AccessRights.GetDevice(_device.Signature);
            if (device_bag != null)
            {
                string screen_id = this.GetType().FullName;
                _authorize_screen = device_bag.GetScreen(screen_id);
            }
        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }
        public bool IsValidate()
        {
            return (IsValidate(false));
        }
        /// <summary>
        /// The ignore-save flag is set only for this ValidateChildren pass and is always cleared
        /// afterwards, so later ordinary validation saves values again.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool valid = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return (valid);
        }
        public bool IsSaved()
        {
            return (_assistant.Saved);
        }
        public void NeedSave()
        {
            _assistant.NeedSave();
        }
        public void ResetSave()
        {
            _assistant.ResetSave();
        }
        public tagWindowStatus Status
        {
            get { return (tagWindowStatus.Operational); }
        }
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {

        }
        public bool Editable
        {
            get
            {
                return (_editable);
            }
            // Setting false locks every control through the Assistant; setting true unlocks them.
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this);
            }
        }
        public string Signature
        {
            get
            {
                return (this.GetType().FullName);
            }
        }
        public tagAutoReceive AutoReceive
        {
            get { return (tagAutoReceive.Disabled); }
        }
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {

        }
        public bool Printable
        {
            get { return (true); }
        }
        public bool Verified
        {
            get { return (true); }
        }
        public bool Hidden
        {
            get { return (false); }
        }
        public void Popup(ScreenPopupParameters Parameters)
        {

        }
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {

        }
        public ScreenTraffic Traffic
        {
            get
            {
                return (new ScreenTraffic());
            }
        }
        public Specific Specific
        {
            get
            {
                Specific specific_block = new Specific();
                return (specific_block);
            }
        }
        public bool CanCapture
        {
            get
            {
                return (true);
            }
        }
        public void SetResourceProvider(ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }
        /// <summary>
        /// Builds a printable description of the screen: ordered groups, each taking its title from
        /// a section label and listing label/variant pairs. It uses a local Assistant only for
        /// label trimming. It reads _bank, so Populate must have run.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));

            // group_index keeps counting across groups, while filed_index restarts at 1 for each
            // group.
            int group_index = 1;
            int filed_index = 1;

            //GROUP
            TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(labelParameters.Text));
            //FILED
            group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelSIMPINCode, VariantNames.GSM.SIMPINCode));
            // Arguments are evaluated left to right, so the key and the Filed index are the same
            // value. For example, with filed_index at 2 the key is 2, the Filed gets 2, and the
            // counter becomes 3.
            group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label13, VariantNames.GSM.SMSCenterPhone));
            group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelGSMNetworkSensativity, VariantNames.GSM.GSMNetworkSensativity));
            group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelSimPhoneNumber, VariantNames.GSM.SIMPhoneNumber));

            //GROUP
            filed_index = 1;
            TeldaNix.Configuration.Forms.Article.Group group10 = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(labelControls.Text));
            //FILED
            group10.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, checkBoxCallerId, VariantNames.GSM.CallerId));
            group10.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, checkBoxDisableGSM, VariantNames.GSM.DisableGSM));

            //GROUP
            filed_index = 1;
            TeldaNix.Configuration.Forms.Article.Group group1 = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(labelTimers.Text));
            //FILED
            group1.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelGSMLossDelay, VariantNames.GSM.GSMLossDelay));
            group1.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label22, VariantNames.GSM.PollingPrimary));
            group1.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label20, VariantNames.GSM.PollingSecondary));
            group1.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label17, VariantNames.GSM.PollingBackup));

            //GROUP
            filed_index = 1;
            TeldaNix.Configuration.Forms.Article.Group group2 = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(label14.Text));
            //FILED
            group2.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label21, VariantNames.GSM.CreditBy));
            group2.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label15, VariantNames.GSM.PhoneToSendSMSCreditMessage));
            group2.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label12, VariantNames.GSM.SMSCreditMessage));
            group2.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label16, VariantNames.GSM.PhoneToReceiveSMSCreditMessage));

            //GROUP
            filed_index = 1;
            TeldaNix.Configuration.Forms.Article.Group group3 = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(labelGPRS.Text));
            //FILED
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label1, VariantNames.GSM.APN));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label3, VariantNames.GSM.APNUserName));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label4, VariantNames.GSM.APNPassword));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label6, VariantNames.GSM.MailHost));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label7, VariantNames.GSM.SMTPPort));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label8, VariantNames.GSM.SMTPUserName));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label10, VariantNames.GSM.SMTPPassword));
            group3.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, label9, VariantNames.GSM.GSM_GPRS_ModuleEmailAddress));

            //GROUP
            screen.Add(group.Index, group);
            screen.Add(group10.Index, group10);
            screen.Add(group1.Index, group1);
            screen.Add(group2.Index, group2);
            screen.Add(group3.Index, group3);

            // The listener group becomes group 6 only when both its items are supported by
            // DeviceVer. Otherwise the article has no group 6.
            if (VersionEnable(_bank.GetItem(VariantNames.GSM.HostSubnet)) && VersionEnable(_bank.GetItem(VariantNames.GSM.ListenerPort)))
            {
                filed_index = 1;
                TeldaNix.Configuration.Forms.Article.Group group4 = new TeldaNix.Configuration.Forms.Article.Group(group_index++, assistant.TrimLabelText(labelListenerGprsIpConnection.Text));

                group4.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelHostSubnet, VariantNames.GSM.HostSubnet));
                group4.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, labelListenerPort, VariantNames.GSM.ListenerPort));
                screen.Add(group4.Index, group4);
            }
            
            // Drop-down option lists are attached only after a device has been set.
            if (_device != null)
            {
                screen.AddDropDownItems(VariantNames.GSM.GSMNetworkSensativity, DropDownResourceManager.GetGSMNetworkSensitivity());
                screen.AddDropDownItems(VariantNames.GSM.CreditBy, DropDownResourceManager.GetGSMCreditBy());
            }

            return (screen);
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {

        }
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {

        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
        public void SetOnline(bool Online)
        {
            _online = Online;
        }
        public tagWindowIdentifier Identifier
        {
            get { return (tagWindowIdentifier.DeviceDataWindow); }
        }
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            // Needs both a device and a resource provider. The item's variant name picks a
            // dictionary entry, and its resource id picks the localized help text for the balloon
            // tooltip.
            if (_device != null && _resource_provider != null)
            {
                DictionaryItem dictionary_item = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (dictionary_item != null)
                {
                    string text = _resource_provider.GetString(dictionary_item.ResourceId);
                    Assistant.SetTextTootTip(toolTipHelpText, control, text);
                }
            }
        }
        /// <summary>
        /// Both SMS and voice modes use the "phone to send request" caption, while the
        /// service-command mode swaps in the service-command caption. Only SMS mode enables the SMS
        /// message box. A mode value outside 0 to 2 leaves the caption and box as they were.
        /// </summary>
        private void comboBoxGetCreditBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch((int)((DropDownItem)comboBoxGetCreditBy.SelectedItem).Value)
            {
                case GSM_CREDIT_BY_SMS:
                    label15.Text = labelPhoneToSendCreditRequest.Text;
                    TextBoxSMSCreditMessage.Enabled = true;
                    TextBoxSMSCreditMessage.BackColor = ColorStylePicker.BackColor;
                    break;
                case GSM_CREDIT_BY_VOICE:
                    label15.Text = labelPhoneToSendCreditRequest.Text;
                    TextBoxSMSCreditMessage.Enabled = false;
                    TextBoxSMSCreditMessage.BackColor = ColorStylePicker.DisabledColor;
                    break;
                case GSM_CREDIT_BY_SERVICE_COMMAND:
                    label15.Text = labelServiceCommand.Text;
                    TextBoxSMSCreditMessage.Enabled = false;
                    TextBoxSMSCreditMessage.BackColor = ColorStylePicker.DisabledColor;
                    break;
            }
        }

        /// <summary>
        /// Always reports true, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            bool bRes = true;

            return (bRes);
        }

        #endregion
        /// <summary>
        /// Always returns null; no control-to-item lookup is made here.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Explicit interface implementation that passes the flag straight through to the FormEx
        /// base property.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
    }
}
