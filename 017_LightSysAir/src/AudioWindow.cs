/*
 * Runs an audio settings screen that binds fourteen check boxes and two drop-down lists to items
 * of a configuration bank and serves them through the IScreen contract. Populate links each
 * control to its bank item through the Assistant, which also keeps the links, the save flag,
 * validation and control locking; Post relinks one control when a single item changes. A context
 * menu shared by those controls turns a right-clicked control into a Bundle for send, receive or
 * restore-defaults and raises RequestTransfer with it, or copies its text. Call order matters:
 * SetDevice before SetAutorization and Populate, SetDeviceVersion before Populate, and
 * SetAutorization before the menu is first opened.
 */
using Panel = System.Windows.Forms.Panel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

namespace LightSysAir
{
    public class AudioWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Each instance gets its own Guid here; ScreenId, GenerateRegistration and the screen
        /// article all use it.
        /// </summary>
        private readonly Guid _screenID;
        /// <summary>
        /// Set only by SetDevice; SetAutorization reads its Signature, and Populate keeps the bank
        /// only while it is non-null.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Holds the control-to-item links and the save state for this window; most IScreen members
        /// here delegate to it.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Set by SetOnline; while false, Send and Receive stay disabled in the context menu
        /// whatever the authorization allows.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts true; the Editable setter locks or unlocks the controls inside panel1 to match.
        /// </summary>
        private bool _editable;

        /// <summary>
        /// Version handed to every Linkage call; it stays zero until SetDeviceVersion runs.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Permissions for this screen, filled by SetAutorization; it stays null if that never
        /// finds a matching device entry.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Name of the declaring type, used as the prefix in FunctionName.
        /// </summary>
        private readonly string _className;

        /// <summary>
        /// Static, so every instance shares the one logger taken from the application domain data.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        public AudioWindow()
        {
            this._screenID = Guid.NewGuid();
            this._device = null;
            this._assistant = new Assistant();
            this._online = false;
            this._editable = true;

            this._authorize_screen = null;
            this.DeviceVer = new decimal();
            // Resolved by reflection on this constructor, so the value is the declaring class
            // name, AudioWindow, which FunctionName then prefixes to log names.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            
            // Only the first instance reads the domain data slot; later ones reuse the static
            // field. If the slot holds nothing, the field stays null and the next instance tries
            // again.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            this.InitializeComponent();

            // The menu items must exist before their handlers can be attached, so this runs after
            // InitializeComponent.
            this.InitializeContextMenus();
        }

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds log names such as AudioWindow.Populate.
        /// </summary>
        public string FunctionName(string name)
        {
            return $"{_className}.{name}";
        }

        private void InitializeContextMenus()
        {
            // Opening recomputes which items are enabled every time the menu is shown, for the
            // control it was opened on.
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(ContextMenuStripControlBasedOpening);

            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(SendControlBasedToolStripMenuItemClick);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(CopyTextControlBasedToolStripMenuItemClick);
        }

        /// <summary>
        /// Raises nothing when the bundle is null or no handler is subscribed, so callers can pass
        /// GenerateBandle's result straight in.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && this.RequestTransfer != null)
            {
                this.RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Finds the control the context menu was opened on. A plain NumericUpDown or TextBox is
        /// replaced by the enclosing ranged control that GetRecursiveControl finds, so later
        /// lookups work on that control. The type checks are exact, so subclasses pass through
        /// unchanged, as do the check boxes and combo boxes on this screen.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = this.contextMenuStripControlBased.SourceControl;

            if (control == null)
            {
                return null;
            }

            if (control.GetType() == typeof(NumericUpDown))
            {
                control = this._assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = this._assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }

            return control;
        }

        /// <summary>
        /// Asks the host, through RequestTransfer, to restore the selected control's item to its
        /// default.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();

            if (control != null)
            {
                // TransferArea
                Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Asks the host, through RequestTransfer, to receive the selected control's item from the
        /// device.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();

            if (control != null)
            {
                // TransferArea
                Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Copies the control's clip text. An empty result leaves the clipboard as it was.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();

            if (control != null)
            {
                string text = this._assistant.ClipText(control);

                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
            }
        }

        /// <summary>
        /// Validates the control first. Only valid data is bundled and raised for sending;
        /// otherwise a warning box is shown and no transfer is requested.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();

            if (control != null)
            {
                if (this._assistant.ValidateChildren(control))
                {
                    Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.Send);

                    // TransferArea
                    this.FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Derives each item's state from the command behind the control. Traffic Receive or All
        /// allows receive, Send or All allows send, and any command at all allows restore. Example:
        /// online, with AllowSend true and a command whose Traffic is Send, only Send and Restore
        /// Defaults end up enabled.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            bool canReceive = false;
            bool canSend = false;
            bool canRestore = false;

            Control control = this.GetControlBased();

            if (control != null)
            {
                VariantItem item = this._assistant.GetItem(control);

                if (item != null)
                {
                    Command command = this._assistant.GetCommand(item);

                    if (command != null)
                    {
                        canReceive = command.Traffic == tagTraffic.Receive || command.Traffic == tagTraffic.All;

                        canSend = command.Traffic == tagTraffic.Send || command.Traffic == tagTraffic.All;

                        canRestore = true;
                    }
                }
            }

            // When offline, the conditional yields false without reading the authorization, so
            // Send and Receive are off even for an All command.
            this.sendControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowSend && canSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowReceive && canReceive : false;
            // Restore does not depend on the online state, only on the authorization and the
            // presence of a command.
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && canRestore;
        }

        // #. Link controls with the bank item
        private void Linkage(Control control, VariantItem item)
        {
            // Passes the current DeviceVer, so the version must be set before Populate for the
            // links to use it.
            this._assistant.PopulateLinkage(control, item, this.DeviceVer);
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return this._screenID; }
        }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload. The result value it starts with is never read back.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Verify returns null rather than a list. For Receive, when the voice module type reads
        /// NONE, only the clock command item is collected. Otherwise, and for Send and every other
        /// direction, the Assistant returns all linked items. The result argument is left unchanged
        /// here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.Verify) 
            { 
                return null; 
            }

            List<VariantItem> collection = new List<VariantItem>();

            if (direction == tagOperationDirection.Receive)
            {
                // Reads the bank stored by Populate, so a Receive needs an earlier Populate made
                // while a device was set.
                if (this._assistant.GetBusDeviceType(this._bank.GetItem(VariantNames.VoiceModule.GetTypes)) == "NONE")
                {
                    collection.Add(this._bank.GetItem(CommandsText.CommandClock));
                }
                else
                {
                    collection = this._assistant.GetItems(TagItemFilter.All, false);
                }
            }
            else
            {
                collection = this._assistant.GetItems(TagItemFilter.All, false);
            }

            return collection;
        }

        // # The bank populated into screen
        private BankStorage _bank;

        /// <summary>
        /// Default load: no save flag and Load dispatch.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return this.Populate(bank, false, tagPopulationDispatch.Load);
        }

        /// <summary>
        /// Suspends layout, clears the Assistant and links each control to its bank item; each
        /// combo box is filled with its drop-down entries before it is linked. needSave then marks
        /// the screen unsaved, and PopulateFinished is raised. If any step throws, the error is
        /// logged with the line number of the failing frame and layout is resumed. The dispatcher
        /// argument is not read.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            this._assistant.SuspendLayout(this);

            try
            {
                this._assistant.Clear();

                // The bank is kept for later GetItems calls only when a device is set; the linking
                // below uses the argument either way.
                if (this._device != null)
                {
                    this._bank = bank;
                }

                this.Linkage(this.checkBoxIntruderAlarm, bank.GetItem(VariantNames.Audio.IntruderAlarm));
                this.Linkage(this.checkBoxFireAlarm, bank.GetItem(VariantNames.Audio.FireAlarm));
                this.Linkage(this.checkBoxEmergency, bank.GetItem(VariantNames.Audio.Emergancy));
                this.Linkage(this.checkBoxPanicAlarm, bank.GetItem(VariantNames.Audio.PanicAlarm));
                this.Linkage(this.checkBoxTamperAlarm, bank.GetItem(VariantNames.Audio.TamperAlarm));
                this.Linkage(this.checkBoxEnvironmentAlarm, bank.GetItem(VariantNames.Audio.EnvironmentAlarm));

                this.Linkage(this.checkBoxAwayArm, bank.GetItem(VariantNames.Audio.AwayArm));
                this.Linkage(this.checkBoxStayArm, bank.GetItem(VariantNames.Audio.StayArm));
                this.Linkage(this.checkBoxDisarm, bank.GetItem(VariantNames.Audio.Disarm));
                this.Linkage(this.checkBoxAudibleStatus, bank.GetItem(VariantNames.Audio.AudibleStatus));

                this.Linkage(this.checkBoxEntryExit, bank.GetItem(VariantNames.Audio.ExitEntry));
                this.Linkage(this.checkBoxAutoArm, bank.GetItem(VariantNames.Audio.AutoArm));
                this.Linkage(this.checkBoxOutputOnOff, bank.GetItem(VariantNames.Audio.OutputOnOff));
                this.Linkage(this.checkBoxWalkTest, bank.GetItem(VariantNames.Audio.WalkTest));

                // The drop-down entries are in place before Linkage, so the linked value is
                // applied to a filled list.
                Collector.Populate(this.comboBoxMessageVoiceVolume, DropDownResourceManager.MessageVoiceVolume(), true);
                this.Linkage(this.comboBoxMessageVoiceVolume, bank.GetItem(VariantNames.Audio.MessageVoiceVolume));

                Collector.Populate(this.comboBoxMessageVoiceGender, DropDownResourceManager.MessageVoiceGender(), true);
                this.Linkage(this.comboBoxMessageVoiceGender, bank.GetItem(VariantNames.Audio.MessageVoiceGender));
                
                // # Resume layout
                this._assistant.ResumeLayout(this);

                if (needSave)
                {
                    this._assistant.NeedSave();
                }

                if (this.PopulateFinished != null)
                {
                    this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }
            }
            catch (Exception exception)
            {
                // This trace is built from the exception, so the logged line number belongs to the
                // line that threw. It is 0 when no symbol file is present.
                var st = new StackTrace(exception, true);
                // Get the top stack frame
                var frame = st.GetFrame(0);

                // Logged under the name AudioWindow.Populate.
                _ralnotixLoggingClass.ApplLog.Error($"In Line{frame.GetFileLineNumber()}, {exception.Message}", FunctionName("Populate"));

                // # Resume layout
                this._assistant.ResumeLayout(this);
            }

            // Reached after success and after a caught exception alike, so a registration is
            // returned in both cases.
            return this._assistant.GenerateRegistration(this.ScreenId, this.Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            this.Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {

        }

        /// <summary>
        /// Returns early when VariantName is string.Empty. If the Assistant finds a control linked
        /// to the item, that control is relinked to the new item and the screen is marked unsaved.
        /// PostFinished is raised whether or not a control was found.
        /// </summary>
        public void Post(VariantItem Item)
        {
            if (Item.VariantName == string.Empty)
            {
                return;
            }

            Control control = null;

            if (this._assistant.SearchElement(Item, ref control))
            {
                this.Linkage(control, Item);
                this._assistant.NeedSave();
            }

            if (this.PostFinished != null)
            {
                this.PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Looks the device up by its signature, so SetDevice must run first. If no entry matches,
        /// the earlier screen authorization is left in place.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(this._device.Signature);

            if (device != null)
            {
                // name for audio window
                string typeName = this.GetType().FullName;

                // Screens are keyed by the full type name, the same value that Signature returns.
                this._authorize_screen = device.GetScreen(typeName);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return this._authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            this._device = device;
            // The Assistant gets the same device, so its lookups match this window.
            this._assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return this.IsValidate(false);
        }

        /// <summary>
        /// Sets the save suppression flag only for this ValidateChildren pass and resets it to
        /// false afterwards, whatever value was passed in.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            this._assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool validate = this.ValidateChildren();
            this._assistant.ForceIgnoreSaveOnControlsValidating(false);

            return validate;
        }

        public bool IsSaved()
        {
            return this._assistant.Saved;
        }

        public void NeedSave()
        {
            this._assistant.NeedSave();
        }

        public void ResetSave()
        {
            this._assistant.ResetSave();
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus Status, List<object> Arguments)
        {
        }

        public bool Editable
        {
            get { return this._editable; }
            set
            {
                this._editable = value;
                // Passing the negated flag locks the controls when Editable is false and unlocks
                // them when it is true.
                this._assistant.LockControls(!this._editable, this.panel1);
            }
        }

        public string Signature
        {
            // Full type name, which is also the key SetAutorization uses for the screen.
            get { return this.GetType().FullName; }
        }


        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;

        public event RequestAuditEventHandler RequestAudit;

        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;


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
                // Builds a new object on every read, with both multiple flags false.
                ScreenTraffic screenTraffic = new ScreenTraffic {MultipleReceive = false, MultipleSend = false};
                return screenTraffic;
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

        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Describes the screen as groups of fields. Group 1 holds the fourteen check boxes under
        /// label2's text, group 2 holds the two voice fields under labelMessageVoice's text, and
        /// each drop-down list is attached by variant name. It uses a new Assistant, so this
        /// window's links are left untouched.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

            // Groups
            int groupIndex = 1, filedIndex = 1;

            // Group indexes keep counting while field indexes restart per group: row0 gets group 1
            // with fields 1 to 14, and row1 gets group 2.
            Group row0 = new Group(groupIndex++, assistant.TrimLabelText(this.label2.Text));

            row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxIntruderAlarm, VariantNames.Audio.IntruderAlarm));
            row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxFireAlarm, VariantNames.Audio.FireAlarm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxEmergency, VariantNames.Audio.Emergancy));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxPanicAlarm, VariantNames.Audio.PanicAlarm));
            row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxTamperAlarm, VariantNames.Audio.TamperAlarm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxEnvironmentAlarm, VariantNames.Audio.EnvironmentAlarm));

	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxAwayArm, VariantNames.Audio.AwayArm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxStayArm, VariantNames.Audio.StayArm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxDisarm, VariantNames.Audio.Disarm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxAudibleStatus, VariantNames.Audio.AudibleStatus));

	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxEntryExit, VariantNames.Audio.ExitEntry));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxAutoArm, VariantNames.Audio.AutoArm));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxOutputOnOff, VariantNames.Audio.OutputOnOff));
	        row0.Add(filedIndex, new Filed(filedIndex++, this.checkBoxWalkTest, VariantNames.Audio.WalkTest));
            
            // Restarting here gives the voice volume field index 1.
            filedIndex = 1;
            Group row1 = new Group(groupIndex++, assistant.TrimLabelText(this.labelMessageVoice.Text));

            row1.Add(filedIndex, new Filed(filedIndex++, this.labelMessageVoiceVolume, VariantNames.Audio.MessageVoiceVolume));
            // The post-increment above left filedIndex at 2, and this last field takes that value
            // without advancing it.
            row1.Add(filedIndex, new Filed(filedIndex, this.labelMessageVoiceGender, VariantNames.Audio.MessageVoiceGender));

            // The first group inside the screen
            screen.Add(row0.Index, row0);
            screen.Add(row1.Index, row1);

            screen.AddDropDownItems(VariantNames.Audio.MessageVoiceVolume, DropDownResourceManager.MessageVoiceVolume());

            screen.AddDropDownItems(VariantNames.Audio.MessageVoiceGender, DropDownResourceManager.MessageVoiceGender());


            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            this.DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            // Only stored; the next opening of the context menu reads it.
            this._online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        #endregion

        #region Windows Form Designer generated code

        bool IScreen.ExitProgrammingFlag
        {
            // Explicit interface member that forwards both ways to the FormEx property of the same
            // name.
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu was created in components, so disposing the container also releases
            // the menu.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.checkBoxWalkTest = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxOutputOnOff = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoArm = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryExit = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxStayArm = new System.Windows.Forms.CheckBox();
            this.checkBoxAwayArm = new System.Windows.Forms.CheckBox();
            this.checkBoxEnvironmentAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxTamperAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxPanicAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEmergency = new System.Windows.Forms.CheckBox();
            this.checkBoxFireAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxIntruderAlarm = new System.Windows.Forms.CheckBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.comboBoxMessageVoiceVolume = new System.Windows.Forms.ComboBox();
            this.labelMessageVoiceVolume = new System.Windows.Forms.Label();
            this.comboBoxMessageVoiceGender = new System.Windows.Forms.ComboBox();
            this.labelMessageVoiceGender = new System.Windows.Forms.Label();
            this.panelMessageVoice = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelMessageVoice = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel21.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panelMessageVoice.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.panel21);
            this.panel14.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.checkBoxWalkTest);
            this.panel21.Controls.Add(this.checkBoxOutputOnOff);
            this.panel21.Controls.Add(this.checkBoxAutoArm);
            this.panel21.Controls.Add(this.checkBoxEntryExit);
            this.panel21.Controls.Add(this.checkBoxAudibleStatus);
            this.panel21.Controls.Add(this.checkBoxDisarm);
            this.panel21.Controls.Add(this.checkBoxStayArm);
            this.panel21.Controls.Add(this.checkBoxAwayArm);
            this.panel21.Controls.Add(this.checkBoxEnvironmentAlarm);
            this.panel21.Controls.Add(this.checkBoxTamperAlarm);
            this.panel21.Controls.Add(this.checkBoxPanicAlarm);
            this.panel21.Controls.Add(this.checkBoxEmergency);
            this.panel21.Controls.Add(this.checkBoxFireAlarm);
            this.panel21.Controls.Add(this.checkBoxIntruderAlarm);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // checkBoxWalkTest
            // 
            resources.ApplyResources(this.checkBoxWalkTest, "checkBoxWalkTest");
            this.checkBoxWalkTest.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxWalkTest.Name = "checkBoxWalkTest";
            this.checkBoxWalkTest.UseVisualStyleBackColor = true;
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
            // checkBoxOutputOnOff
            // 
            resources.ApplyResources(this.checkBoxOutputOnOff, "checkBoxOutputOnOff");
            this.checkBoxOutputOnOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOutputOnOff.Name = "checkBoxOutputOnOff";
            this.checkBoxOutputOnOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoArm
            // 
            resources.ApplyResources(this.checkBoxAutoArm, "checkBoxAutoArm");
            this.checkBoxAutoArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoArm.Name = "checkBoxAutoArm";
            this.checkBoxAutoArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryExit
            // 
            resources.ApplyResources(this.checkBoxEntryExit, "checkBoxEntryExit");
            this.checkBoxEntryExit.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryExit.Name = "checkBoxEntryExit";
            this.checkBoxEntryExit.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleStatus
            // 
            resources.ApplyResources(this.checkBoxAudibleStatus, "checkBoxAudibleStatus");
            this.checkBoxAudibleStatus.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleStatus.Name = "checkBoxAudibleStatus";
            this.checkBoxAudibleStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarm
            // 
            resources.ApplyResources(this.checkBoxDisarm, "checkBoxDisarm");
            this.checkBoxDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarm.Name = "checkBoxDisarm";
            this.checkBoxDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxStayArm
            // 
            resources.ApplyResources(this.checkBoxStayArm, "checkBoxStayArm");
            this.checkBoxStayArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxStayArm.Name = "checkBoxStayArm";
            this.checkBoxStayArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxAwayArm
            // 
            resources.ApplyResources(this.checkBoxAwayArm, "checkBoxAwayArm");
            this.checkBoxAwayArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAwayArm.Name = "checkBoxAwayArm";
            this.checkBoxAwayArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnvironmentAlarm
            // 
            resources.ApplyResources(this.checkBoxEnvironmentAlarm, "checkBoxEnvironmentAlarm");
            this.checkBoxEnvironmentAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEnvironmentAlarm.Name = "checkBoxEnvironmentAlarm";
            this.checkBoxEnvironmentAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxTamperAlarm
            // 
            resources.ApplyResources(this.checkBoxTamperAlarm, "checkBoxTamperAlarm");
            this.checkBoxTamperAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTamperAlarm.Name = "checkBoxTamperAlarm";
            this.checkBoxTamperAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxPanicAlarm
            // 
            resources.ApplyResources(this.checkBoxPanicAlarm, "checkBoxPanicAlarm");
            this.checkBoxPanicAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPanicAlarm.Name = "checkBoxPanicAlarm";
            this.checkBoxPanicAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmergency
            // 
            resources.ApplyResources(this.checkBoxEmergency, "checkBoxEmergency");
            this.checkBoxEmergency.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEmergency.Name = "checkBoxEmergency";
            this.checkBoxEmergency.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarm
            // 
            resources.ApplyResources(this.checkBoxFireAlarm, "checkBoxFireAlarm");
            this.checkBoxFireAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarm.Name = "checkBoxFireAlarm";
            this.checkBoxFireAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxIntruderAlarm
            // 
            resources.ApplyResources(this.checkBoxIntruderAlarm, "checkBoxIntruderAlarm");
            this.checkBoxIntruderAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIntruderAlarm.Name = "checkBoxIntruderAlarm";
            this.checkBoxIntruderAlarm.UseVisualStyleBackColor = true;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel30.Controls.Add(this.label2);
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel31
            // 
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // comboBoxMessageVoiceVolume
            // 
            this.comboBoxMessageVoiceVolume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMessageVoiceVolume.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMessageVoiceVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMessageVoiceVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMessageVoiceVolume.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMessageVoiceVolume, "comboBoxMessageVoiceVolume");
            this.comboBoxMessageVoiceVolume.Name = "comboBoxMessageVoiceVolume";
            // 
            // labelMessageVoiceVolume
            // 
            resources.ApplyResources(this.labelMessageVoiceVolume, "labelMessageVoiceVolume");
            this.labelMessageVoiceVolume.Name = "labelMessageVoiceVolume";
            // 
            // comboBoxMessageVoiceGender
            // 
            this.comboBoxMessageVoiceGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMessageVoiceGender.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMessageVoiceGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMessageVoiceGender.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMessageVoiceGender.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMessageVoiceGender, "comboBoxMessageVoiceGender");
            this.comboBoxMessageVoiceGender.Name = "comboBoxMessageVoiceGender";
            // 
            // labelMessageVoiceGender
            // 
            resources.ApplyResources(this.labelMessageVoiceGender, "labelMessageVoiceGender");
            this.labelMessageVoiceGender.Name = "labelMessageVoiceGender";
            // 
            // panelMessageVoice
            // 
            this.panelMessageVoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelMessageVoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMessageVoice.Controls.Add(this.panel3);
            this.panelMessageVoice.Controls.Add(this.panel4);
            resources.ApplyResources(this.panelMessageVoice, "panelMessageVoice");
            this.panelMessageVoice.Name = "panelMessageVoice";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelMessageVoiceVolume);
            this.panel3.Controls.Add(this.comboBoxMessageVoiceVolume);
            this.panel3.Controls.Add(this.comboBoxMessageVoiceGender);
            this.panel3.Controls.Add(this.labelMessageVoiceGender);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel4.Controls.Add(this.labelMessageVoice);
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // labelMessageVoice
            // 
            this.labelMessageVoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelMessageVoice, "labelMessageVoice");
            this.labelMessageVoice.Name = "labelMessageVoice";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // AudioWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelMessageVoice);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "AudioWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panelMessageVoice.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer fields. Every check box and both combo boxes use contextMenuStripControlBased,
        /// and they are the controls linked in Populate and listed in GetScreenArticle.
        /// </summary>
        private Panel panel1;
        private Panel panel14;
        private Panel panel21;
        private CheckBox checkBoxWalkTest;
        private CheckBox checkBoxAudibleStatus;
        private CheckBox checkBoxOutputOnOff;
        private CheckBox checkBoxAutoArm;
        private CheckBox checkBoxEntryExit;
        private CheckBox checkBoxDisarm;
        private CheckBox checkBoxStayArm;
        private CheckBox checkBoxAwayArm;
        private CheckBox checkBoxTamperAlarm;
        private CheckBox checkBoxEnvironmentAlarm;
        private CheckBox checkBoxPanicAlarm;
        private CheckBox checkBoxEmergency;
        private CheckBox checkBoxFireAlarm;
        private CheckBox checkBoxIntruderAlarm;
        private Panel panel30;
        private Label label2;
        private Panel panel31;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxMessageVoiceVolume;
        private Label labelMessageVoiceVolume;
        private System.Windows.Forms.ComboBox comboBoxMessageVoiceGender;
        private Label labelMessageVoiceGender;
        private Panel panelMessageVoice;
        private Panel panel3;
        private Panel panel4;
        private Label labelMessageVoice;
        private Panel panel5;
    }
}
