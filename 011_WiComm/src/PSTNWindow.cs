/*
 * A Windows Forms screen that shows seven PSTN settings and keeps them linked to items from a
 * BankStorage. Populate pairs each control with its item through Linkage, which sets the range and
 * value, colours the control and hooks validation, so accepted edits are written back through the
 * shared Assistant. A right-click menu turns one control into a Bundle and raises RequestTransfer
 * for send, receive or restore defaults, gated by Online and the authorization screen. SetDevice
 * must come before SetAutorization, and SetAutorization before the menu first opens, because both
 * dereference what the earlier call stored. GetScreenArticle describes the same fields as three
 * numbered groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Data.Audio;

namespace WiComm
{
    /// <summary>
    /// Screen implementation whose per-control state (links, save flag, locking) lives in the
    /// Assistant rather than in this class.
    /// </summary>
    public class PSTNWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Fresh per instance; the same id is used for the registration returned by Populate and
        /// for the article from GetScreenArticle.
        /// </summary>
        private Guid _screen_id;
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// One helper per window that holds the control-to-item links and the saved state; every
        /// bind, validate, lock and bundle call goes through it.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Written only by SetOnline; send and receive in the context menu stay disabled while this
        /// is false.
        /// </summary>
        bool Online;
        private bool _editable;
        decimal DeviceVer;

        /// <summary>
        /// Stays null until SetAutorization finds both the device and this screen in the access
        /// rights; the menu Opening handler reads its flags directly.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Needed by SetHelperTextTootTip; without it Linkage adds no tooltips.
        /// </summary>
        private System.Resources.ResourceManager _resource_provider;

        String ModuleName;
        String ClassName;
        /// <summary>
        /// Static, so every window of this class shares one logger reference, fetched by the first
        /// constructor that finds it null.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label labelTimers;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label labelWaitforDialTone;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labelDialMethod;
        private System.Windows.Forms.Panel panel11;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown NumericUpDownWaitforDialTone;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.CheckBox checkBoxAnswerMachineOveride;
        private System.Windows.Forms.CheckBox checkBoxAlarmLineCut;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxPBXPrefix;
        private System.Windows.Forms.Label label2;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxAreaCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownPSTNLossDelay;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownRingsBeforeAnswer;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

        /// <summary>
        /// Fields are set before InitializeComponent, and the menus are wired after it because the
        /// menu items only exist once it has run.
        /// </summary>
        public PSTNWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            Online = false;
            _editable = true;
            _authorize_screen = null;

            DeviceVer = 0;

            // GetCurrentMethod here is the constructor, so ClassName is "PSTNWindow" and
            // ModuleName is the module that holds it.
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            if (_RalnotixLoggingClass == null)
            {
                // Expects the application to have stored a RalnotixLoggingClass in the AppDomain
                // under this key before the first window is created.
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }


            InitializeComponent();
            InitializeGUI();

            InitializeContextMenus();
        }
        public bool IsScreenInFocus { get; set; }
        /// <summary>
        /// Prefixes a method name with the class name, for example "Populate" becomes
        /// "PSTNWindow.Populate".
        /// </summary>
        public String FunctionName(String funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGUI()
        {

        }
        /// <summary>
        /// Attached once from the constructor, so each click runs its handler exactly once.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
        }

        /// <summary>
        /// Does nothing when no bundle was built or nobody subscribes to RequestTransfer.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if ((bundle != null) && (RequestTransfer != null))
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Returns the control the menu was opened over, or null. The type test is exact, so only a
        /// plain NumericUpDown or TextBox is swapped for its related Ranged control via the
        /// assistant; any other control, including a Ranged one, is returned as is.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control == null)
                return control;

            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }

            return control;
        }
        /// <summary>
        /// Builds a restore-defaults bundle for the chosen control and hands it to the transfer
        /// listeners.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle _bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(_bundle);
            }
        }
        /// <summary>
        /// Same as restore defaults but with the Receive direction.
        /// </summary>
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle _bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(_bundle);
            }
        }
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                String clip_text = _assistant.ClipText(control);
                // Clipboard.SetText rejects an empty string, so nothing is copied when the control
                // yields no text.
                if (clip_text.Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(clip_text);
                }
            }
        }
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // The control is validated first; an invalid value shows a message and no bundle
                // is sent.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle _bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(_bundle);
                }
                else
                {
                    ExMessageBox.Show(WiComm.Properties.Resources.INVALID_DATA_TEXT, WiComm.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            // Send and receive need both a connection and permission; restore defaults needs only
            // permission, so it stays available offline. Copy text is never disabled here.
            sendControlBasedToolStripMenuItem.Enabled = (Online && (_authorize_screen.AllowSend));
            receiveControlBasedToolStripMenuItem.Enabled = (Online && (_authorize_screen.AllowReceive));
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;

        }


        private void Linkage(Control control, VariantItem item)
        {
            // A missing bank item marks the control invalid and returns early, so that control
            // gets no range, no validation handler and no link.
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            Command command = _assistant.GetCommand(item);
            // The range is applied before the value so the value is checked against the item's own
            // limits rather than the designer's 0 to 100.
            Collector.SetControlRange(control, command);

            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            control.CausesValidation = true;
            // Removing before adding keeps exactly one handler when Populate or Post relinks the
            // same control.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);

            _assistant.Linkage(control, item);
            SetHelperTextTootTip(control, item);

        }
        /// <summary>
        /// Runs for each linked control. A valid value is stored through the assistant; an invalid
        /// one sets Cancel, which makes ValidateChildren in IsValidate return false. The colour
        /// shows the result either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;

            Object value = Collector.GetControlValue(control);
            bool success = _assistant.ValidateValue(control, value);
            if (success)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(control, success);
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get
            {
                return false;
            }
        }

        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult Result = tagOperationResult.Success;
            // Result is a throwaway local, since the two-argument overload never changes it.
            return GetItems(Direction, ref Result);
        }

        /// <summary>
        /// The screen-local direction returns null, not an empty list, so callers must allow for null.
        /// Result is not changed on either path.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;

            // Every other direction returns all linked items, unfiltered.
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        public Registration Populate(BankStorage Bank)
        {
            // Defaults to no save flag and an unknown dispatcher.
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Layout is suspended around the seven bindings so the form redraws once; a name that
            // is not in the bank makes GetItem's result null, and Linkage then marks that control
            // invalid.
            _assistant.SuspendLayout(this);
            Linkage(this.NumericUpDownWaitforDialTone, Bank.GetItem(WiComm.VariantNames.PSTN.WaitForDailTone));
            Linkage(this.numericUpDownPSTNLossDelay, Bank.GetItem(WiComm.VariantNames.PSTN.PSTNLossDelay));
            Linkage(this.numericUpDownRingsBeforeAnswer, Bank.GetItem(WiComm.VariantNames.PSTN.RingsBeforeAnswering));
            Linkage(this.checkBoxAnswerMachineOveride, Bank.GetItem(WiComm.VariantNames.PSTN.AnswerMachineOverride));
            Linkage(this.checkBoxAlarmLineCut, Bank.GetItem(WiComm.VariantNames.PSTN.AlarmLineCut));
            Linkage(this.textBoxAreaCode, Bank.GetItem(WiComm.VariantNames.PSTN.AreaCode));
            Linkage(this.textBoxPBXPrefix, Bank.GetItem(WiComm.VariantNames.PSTN.PBXPrefix));

            _assistant.ResumeLayout(this);

            // Only a caller that asks for it marks the screen dirty; a plain load keeps the saved
            // state.
            if (need_save)
            {
                _assistant.NeedSave();
            }
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            // Hidden is always false, so the registration is built for a visible screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }
        public void Populate(Bundle Bundle)
        {
        }

        /// <summary>
        /// Relinks and marks the screen dirty only when the item belongs to one of this screen's
        /// controls; PostFinished is raised either way.
        /// </summary>
        public void Post(VariantItem Item)
        {
            Control control = null;
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
                _assistant.NeedSave();
            }
            if (PostFinished != null)
            {

                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }

        }

        public void SetAutorization(AccessRights AccessRights)
        {
            // Uses _device, so SetDevice must have been called first. If the device is not found,
            // the previous authorization screen stays in place.
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                // The full type name is the key, the same string Signature returns.
                String FullName = this.GetType().FullName;
                _authorize_screen = device.GetScreen(FullName);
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
            return IsValidate(false);
        }
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The flag is set only for this one validation pass and reset to false afterwards, so
            // later user edits validate normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool valid = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return valid;
        }
        public bool IsSaved()
        {
            return _assistant.Saved;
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
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
        }

        /// <summary>
        /// Setting false locks every control except the form itself through the assistant; setting
        /// true unlocks them.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                Control[] except = new Control[] { this };
                _assistant.LockControls(!_editable, except);

            }
        }

        public String Signature
        {
            get { return this.GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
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
                return new ScreenTraffic();
            }
        }

        public Specific Specific
        {
            get
            {
                return new Specific();
            }
        }

        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public void SetResourceProvider(ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }
        /// <summary>
        /// Uses its own Assistant, so the window's links and save state are not touched. Group
        /// indexes run 1 to 3 and each group's field index restarts at 1. In Add(filed_index, new
        /// Filed(filed_index++,...)) both arguments read the same number before the increment, so
        /// the timer group gets keys 1 and 2, the dial group 1 to 3, the controls group 1 and 2.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();

            TeldaNix.Configuration.Forms.Article.Screen screen_article = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));

            int panel_index = 1;
            int filed_index = 1;
            Group panel;

            panel = new Group(panel_index++, assistant.TrimLabelText(this.labelTimers.Text));

            // Loss delay is listed before the dial-tone wait, the reverse of the order Populate
            // binds them.
            panel.Add(filed_index, new Filed(filed_index++, label5, VariantNames.PSTN.PSTNLossDelay));
            panel.Add(filed_index, new Filed(filed_index++, labelWaitforDialTone, VariantNames.PSTN.WaitForDailTone));

            filed_index = 1;
            Group panel2 = new Group(panel_index++, assistant.TrimLabelText(this.labelDialMethod.Text));
            panel2.Add(filed_index, new Filed(filed_index++, label4, VariantNames.PSTN.RingsBeforeAnswering));
            panel2.Add(filed_index, new Filed(filed_index++, label3, VariantNames.PSTN.AreaCode));
            panel2.Add(filed_index, new Filed(filed_index++, label2, VariantNames.PSTN.PBXPrefix));

            filed_index = 1;
            Group panel3 = new Group(panel_index++, assistant.TrimLabelText(this.labelControls.Text));
            panel3.Add(filed_index, new Filed(filed_index++, checkBoxAnswerMachineOveride, VariantNames.PSTN.AnswerMachineOverride));
            panel3.Add(filed_index, new Filed(filed_index++, checkBoxAlarmLineCut, VariantNames.PSTN.AlarmLineCut));


            screen_article.Add(panel.Index, panel);
            screen_article.Add(panel2.Index, panel2);
            screen_article.Add(panel3.Index, panel3);

            return screen_article;

        }
        public void SetAudio(List<Glossary> audio_glossaries)
        {

        }
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {

        }

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Takes effect the next time the context menu opens, because Opening reads the flag then.
        /// </summary>
        public void SetOnline(bool online)
        {
            Online = online;
        }
        #endregion
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;

            }
        }
        /// <summary>
        /// Adds a help tooltip only when a device and a resource provider are both set and the
        /// device has a dictionary entry for the item. item is never null here, because Linkage
        /// returns before this call when it is.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (_device != null)
            {
                if (_resource_provider != null)
                {
                    DictionaryItem dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                    if (dictionaryItem != null)
                    {
                        String helperText = _resource_provider.GetString(dictionaryItem.ResourceId);
                        Assistant.SetTextTootTip(toolTipHelpText, control, helperText);
                    }
                }

            }

        }

        /// <summary>
        /// Always asks for a receive, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Explicit implementation that reads and writes the FormEx property of the same name.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        /// <summary>
        /// The components container owns the context menu and the tooltip, so disposing it releases
        /// both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three framed groups: timers, dial settings and the two checkboxes. Texts and
        /// positions come from the form's resources. The numeric boxes allow 0 to 100 until Linkage
        /// sets their real range, the text boxes take at most 16 characters, and every editable
        /// control shares the one context menu that GetControlBased reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSTNWindow));
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.numericUpDownPSTNLossDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.NumericUpDownWaitforDialTone = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelWaitforDialTone = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelTimers = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBoxPBXPrefix = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.numericUpDownRingsBeforeAnswer = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAreaCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelDialMethod = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.checkBoxAlarmLineCut = new System.Windows.Forms.CheckBox();
            this.checkBoxAnswerMachineOveride = new System.Windows.Forms.CheckBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel13
            // 
            this.panel13.AccessibleDescription = null;
            this.panel13.AccessibleName = null;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel13.BackgroundImage = null;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel15);
            this.panel13.Font = null;
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.AccessibleDescription = null;
            this.panel14.AccessibleName = null;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackgroundImage = null;
            this.panel14.Controls.Add(this.numericUpDownPSTNLossDelay);
            this.panel14.Controls.Add(this.label5);
            this.panel14.Controls.Add(this.NumericUpDownWaitforDialTone);
            this.panel14.Controls.Add(this.labelWaitforDialTone);
            this.panel14.Font = null;
            this.panel14.Name = "panel14";
            // 
            // numericUpDownPSTNLossDelay
            // 
            this.numericUpDownPSTNLossDelay.AccessibleDescription = null;
            this.numericUpDownPSTNLossDelay.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownPSTNLossDelay, "numericUpDownPSTNLossDelay");
            this.numericUpDownPSTNLossDelay.AutoSizeHeight = true;
            this.numericUpDownPSTNLossDelay.BackgroundImage = null;
            this.numericUpDownPSTNLossDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownPSTNLossDelay.DecimalPlaces = 0;
            this.numericUpDownPSTNLossDelay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownPSTNLossDelay.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownPSTNLossDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownPSTNLossDelay.Name = "numericUpDownPSTNLossDelay";
            this.numericUpDownPSTNLossDelay.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownPSTNLossDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // contextMenuStripControlBased
            // 
            this.contextMenuStripControlBased.AccessibleDescription = null;
            this.contextMenuStripControlBased.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.BackgroundImage = null;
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
            this.sendControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.sendControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.BackgroundImage = null;
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            this.sendControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.receiveControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.BackgroundImage = null;
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            this.receiveControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.BackgroundImage = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            this.restoreDefaultsControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.copyTextControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.BackgroundImage = null;
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            this.copyTextControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // NumericUpDownWaitforDialTone
            // 
            this.NumericUpDownWaitforDialTone.AccessibleDescription = null;
            this.NumericUpDownWaitforDialTone.AccessibleName = null;
            resources.ApplyResources(this.NumericUpDownWaitforDialTone, "NumericUpDownWaitforDialTone");
            this.NumericUpDownWaitforDialTone.AutoSizeHeight = true;
            this.NumericUpDownWaitforDialTone.BackgroundImage = null;
            this.NumericUpDownWaitforDialTone.ContextMenuStrip = this.contextMenuStripControlBased;
            this.NumericUpDownWaitforDialTone.DecimalPlaces = 0;
            this.NumericUpDownWaitforDialTone.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.NumericUpDownWaitforDialTone.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.NumericUpDownWaitforDialTone.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NumericUpDownWaitforDialTone.Name = "NumericUpDownWaitforDialTone";
            this.NumericUpDownWaitforDialTone.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.NumericUpDownWaitforDialTone.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labelWaitforDialTone
            // 
            this.labelWaitforDialTone.AccessibleDescription = null;
            this.labelWaitforDialTone.AccessibleName = null;
            resources.ApplyResources(this.labelWaitforDialTone, "labelWaitforDialTone");
            this.labelWaitforDialTone.Font = null;
            this.labelWaitforDialTone.Name = "labelWaitforDialTone";
            // 
            // panel15
            // 
            this.panel15.AccessibleDescription = null;
            this.panel15.AccessibleName = null;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel15.BackgroundImage = null;
            this.panel15.Controls.Add(this.labelTimers);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Font = null;
            this.panel15.Name = "panel15";
            // 
            // labelTimers
            // 
            this.labelTimers.AccessibleDescription = null;
            this.labelTimers.AccessibleName = null;
            resources.ApplyResources(this.labelTimers, "labelTimers");
            this.labelTimers.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelTimers.Name = "labelTimers";
            // 
            // panel16
            // 
            this.panel16.AccessibleDescription = null;
            this.panel16.AccessibleName = null;
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.BackgroundImage = null;
            this.panel16.Font = null;
            this.panel16.Name = "panel16";
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = null;
            this.panel3.AccessibleName = null;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Font = null;
            this.panel3.Name = "panel3";
            // 
            // panel7
            // 
            this.panel7.AccessibleDescription = null;
            this.panel7.AccessibleName = null;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackgroundImage = null;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Font = null;
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.AccessibleDescription = null;
            this.panel8.AccessibleName = null;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel8.BackgroundImage = null;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Font = null;
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.AccessibleDescription = null;
            this.panel9.AccessibleName = null;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackgroundImage = null;
            this.panel9.Controls.Add(this.textBoxPBXPrefix);
            this.panel9.Controls.Add(this.numericUpDownRingsBeforeAnswer);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.textBoxAreaCode);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Font = null;
            this.panel9.Name = "panel9";
            // 
            // textBoxPBXPrefix
            // 
            this.textBoxPBXPrefix.AccessibleDescription = null;
            this.textBoxPBXPrefix.AccessibleName = null;
            resources.ApplyResources(this.textBoxPBXPrefix, "textBoxPBXPrefix");
            this.textBoxPBXPrefix.AutoSizeHeight = true;
            this.textBoxPBXPrefix.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxPBXPrefix.BackgroundImage = null;
            this.textBoxPBXPrefix.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxPBXPrefix.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxPBXPrefix.MaxLength = 16;
            this.textBoxPBXPrefix.Name = "textBoxPBXPrefix";
            this.textBoxPBXPrefix.PasswordChar = '\0';
            this.textBoxPBXPrefix.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxPBXPrefix.ReadOnly = false;
            this.textBoxPBXPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxPBXPrefix.UseSystemPasswordChar = false;
            // 
            // numericUpDownRingsBeforeAnswer
            // 
            this.numericUpDownRingsBeforeAnswer.AccessibleDescription = null;
            this.numericUpDownRingsBeforeAnswer.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownRingsBeforeAnswer, "numericUpDownRingsBeforeAnswer");
            this.numericUpDownRingsBeforeAnswer.AutoSizeHeight = true;
            this.numericUpDownRingsBeforeAnswer.BackgroundImage = null;
            this.numericUpDownRingsBeforeAnswer.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownRingsBeforeAnswer.DecimalPlaces = 0;
            this.numericUpDownRingsBeforeAnswer.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownRingsBeforeAnswer.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownRingsBeforeAnswer.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownRingsBeforeAnswer.Name = "numericUpDownRingsBeforeAnswer";
            this.numericUpDownRingsBeforeAnswer.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownRingsBeforeAnswer.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // textBoxAreaCode
            // 
            this.textBoxAreaCode.AccessibleDescription = null;
            this.textBoxAreaCode.AccessibleName = null;
            resources.ApplyResources(this.textBoxAreaCode, "textBoxAreaCode");
            this.textBoxAreaCode.AutoSizeHeight = true;
            this.textBoxAreaCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxAreaCode.BackgroundImage = null;
            this.textBoxAreaCode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.textBoxAreaCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxAreaCode.MaxLength = 16;
            this.textBoxAreaCode.Name = "textBoxAreaCode";
            this.textBoxAreaCode.PasswordChar = '\0';
            this.textBoxAreaCode.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxAreaCode.ReadOnly = false;
            this.textBoxAreaCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxAreaCode.UseSystemPasswordChar = false;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // panel10
            // 
            this.panel10.AccessibleDescription = null;
            this.panel10.AccessibleName = null;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel10.BackgroundImage = null;
            this.panel10.Controls.Add(this.labelDialMethod);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Font = null;
            this.panel10.Name = "panel10";
            // 
            // labelDialMethod
            // 
            this.labelDialMethod.AccessibleDescription = null;
            this.labelDialMethod.AccessibleName = null;
            resources.ApplyResources(this.labelDialMethod, "labelDialMethod");
            this.labelDialMethod.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelDialMethod.Name = "labelDialMethod";
            // 
            // panel11
            // 
            this.panel11.AccessibleDescription = null;
            this.panel11.AccessibleName = null;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackgroundImage = null;
            this.panel11.Font = null;
            this.panel11.Name = "panel11";
            // 
            // checkBoxAlarmLineCut
            // 
            this.checkBoxAlarmLineCut.AccessibleDescription = null;
            this.checkBoxAlarmLineCut.AccessibleName = null;
            resources.ApplyResources(this.checkBoxAlarmLineCut, "checkBoxAlarmLineCut");
            this.checkBoxAlarmLineCut.BackgroundImage = null;
            this.checkBoxAlarmLineCut.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAlarmLineCut.Font = null;
            this.checkBoxAlarmLineCut.Name = "checkBoxAlarmLineCut";
            this.checkBoxAlarmLineCut.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnswerMachineOveride
            // 
            this.checkBoxAnswerMachineOveride.AccessibleDescription = null;
            this.checkBoxAnswerMachineOveride.AccessibleName = null;
            resources.ApplyResources(this.checkBoxAnswerMachineOveride, "checkBoxAnswerMachineOveride");
            this.checkBoxAnswerMachineOveride.BackgroundImage = null;
            this.checkBoxAnswerMachineOveride.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAnswerMachineOveride.Font = null;
            this.checkBoxAnswerMachineOveride.Name = "checkBoxAnswerMachineOveride";
            this.checkBoxAnswerMachineOveride.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.AccessibleDescription = null;
            this.panel17.AccessibleName = null;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel17.BackgroundImage = null;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Font = null;
            this.panel17.Name = "panel17";
            // 
            // panel18
            // 
            this.panel18.AccessibleDescription = null;
            this.panel18.AccessibleName = null;
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.BackgroundImage = null;
            this.panel18.Controls.Add(this.checkBoxAlarmLineCut);
            this.panel18.Controls.Add(this.checkBoxAnswerMachineOveride);
            this.panel18.Font = null;
            this.panel18.Name = "panel18";
            // 
            // panel19
            // 
            this.panel19.AccessibleDescription = null;
            this.panel19.AccessibleName = null;
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel19.BackgroundImage = null;
            this.panel19.Controls.Add(this.labelControls);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Font = null;
            this.panel19.Name = "panel19";
            // 
            // labelControls
            // 
            this.labelControls.AccessibleDescription = null;
            this.labelControls.AccessibleName = null;
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelControls.Name = "labelControls";
            // 
            // panel20
            // 
            this.panel20.AccessibleDescription = null;
            this.panel20.AccessibleName = null;
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackgroundImage = null;
            this.panel20.Font = null;
            this.panel20.Name = "panel20";
            // 
            // panel12
            // 
            this.panel12.AccessibleDescription = null;
            this.panel12.AccessibleName = null;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackgroundImage = null;
            this.panel12.Controls.Add(this.panel17);
            this.panel12.Font = null;
            this.panel12.Name = "panel12";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // PSTNWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BackgroundImage = null;
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Icon = null;
            this.Name = "PSTNWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
