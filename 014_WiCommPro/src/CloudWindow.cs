/*
 * A Windows Forms screen that edits a device's cloud-connection settings: the connection channel,
 * IP address, port, password and several app/web and backup check boxes. The host hands in the
 * device, resources, version, online state and access rights, then calls Populate with a
 * BankStorage. Populate fills the channel drop-down according to online state, DeviceVer and the
 * bank's IP and GSM allocation values, then binds each control to its bank item through the
 * Assistant, which also tracks whether a save is needed. A per-control context menu builds a
 * Bundle for send, receive or restore defaults and raises RequestTransfer, and GetScreenArticle
 * builds a diagnostic tree from the bank kept by the last Populate. DeviceVer, Online,
 * _authorize_screen and _bank are set by separate calls, so how each method behaves depends on
 * which setters ran before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Resources;
using System.Reflection;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Services;
using Panel = System.Windows.Forms.Panel;


namespace WiCommPro
{
    /// <summary>
    /// Implements IScreen for the host's screen framework and IWindowIdentifier, whose Identifier
    /// always reports DeviceDataWindow.
    /// </summary>
    public class CloudWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// A new Guid for each instance. ScreenId exposes it, and it is passed to
        /// GenerateRegistration and to the article Screen.
        /// </summary>
        private Guid _screen_id;
        private Device _device;        
        private Assistant _assistant;
        /// <summary>
        /// Set only by SetOnline. Populate reads it to choose the drop-down list, and the context
        /// menu reads it to enable send and receive, so a change takes effect at the next Populate
        /// or menu opening.
        /// </summary>
        private bool Online;
        private bool _editable;
        /// <summary>
        /// Stays 0.0 until SetDeviceVersion runs. Populate's version thresholds, Linkage and
        /// VersionEnable all read it, so set it before Populate.
        /// </summary>
        private decimal DeviceVer;

        /// <summary>
        /// Stays null until SetAutorization finds both a device entry and a screen entry. The
        /// context menu reads its Allow flags each time it opens.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

        #region Logger
        private ResourceManager _resource_provider;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so every CloudWindow instance shares one logger, taken from AppDomain data under
        /// the key "LOG4NET".
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        #endregion Logger

        /// <summary>
        /// The bank from the most recent Populate. GetScreenArticle reads item versions from it, so
        /// Populate must run before an article is built.
        /// </summary>
        private TeldaNix.Configuration.Data.BankStorage _bank;

        /// <summary>
        /// The three allocation codes are compared with the trimmed IP and GSM type values in
        /// Populate to decide which channel list is offered.
        /// </summary>
        private const string Gsm2TypeAlloc = "G2G3G";
        private const string Ip2TypeAlloc = "IPC2";
        private const string NoneTypeAlloc = "NONE";        
        /// <summary>
        /// Versions up to this value hide the screen from navigation; above it the screen is shown.
        /// </summary>
        private static readonly decimal SupportCloudVersion = 2.4M;


#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private Panel panel3;
        private Panel panel13;
        private Panel panel14;
        private Label labelIPAddr;
        private Panel panel15;
        private Label labelConnectionParam;
        private Panel panel16;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private Label labelConnectionChannel;
        private Panel panel6;
        private Panel panel1;
        private ToolTip toolTipHelpText;
        private RangedTextBox textIPAddr;
        private Label labelChannel;
        private RangedTextBox textPassw;
        private Label labelPassw;
        private Label labelIPPort;
        private ComboBox comboBoxCommChannel;
        private RangedNumericUpDown numericUpDownIPPort;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Label label2;
        private Panel panel11;
        private CheckBox checkBoxFMCallAll;
        private CheckBox checkBoxMSCallAll;
        private Panel panelControls;
        private Panel panel17;
        private Panel panel18;
        private CheckBox checkBoxDisarmFromAppWeb;
        private CheckBox checkBoxArmFromAppWeb;
        private Panel panel19;
        private Label labelControls;
        private Panel panel20;
        private CheckBox checkBoxArmWithDelayFromAppWeb;
        private CheckBox checkBoxPanelBackupOnCloud;

#endregion   

#region Events

        /// <summary>
        /// Within this class only RequestTransfer, PopulateFinished, PostFinished and
        /// RequestScreenNavigationChange are raised. Each is raised only when it has a subscriber.
        /// </summary>
        public event RequestExecuteEventHandler           RequestExecute;
        public event RequestBankSaveEventHandler          RequestBankSave;
        public event RequestTransferEventHandler          RequestTransfer;
        public event ScreenPopulateFinishedEventHandler   PopulateFinished;
        public event ScreenPostFinishedEventHandler       PostFinished;
        public event RequestScreenPopupEventHandler       RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

#endregion

#region Constructor
        /// <summary>
        /// The order matters: InitializeComponent creates the menu items and controls, and
        /// InitializeContextMenus then attaches handlers to them, which would fail if the controls
        /// did not exist yet.
        /// </summary>
        public CloudWindow()
        {
            // property initialization
            _screen_id = System.Guid.NewGuid();
            _device    = null;                            
            _assistant = new Assistant();                   
            Online = false;
            _editable = true;
            _authorize_screen = null;
            DeviceVer = 0.0M;                                                  

#region Logger

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName  = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the logger and sets its class name. Later instances
            // reuse the static reference unchanged.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }    
#endregion Logger


            InitializeComponent();                          
            InitializeGUI();                                

            InitializeContextMenus();

        }

        /// <summary>
        /// Indicates the active screen..
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Prefixes a method name with this class's name, so FunctionName("VersionEnable") gives
        /// "CloudWindow.VersionEnable". It labels log entries.
        /// </summary>
        public string FunctionName(string funcName)
        {
            return (string.Format( "{0}.{1}", ClassName, funcName));
        }
#endregion

#region Customization routine

        private void InitializeGUI()                                                        
        {
        }       
                                                    
        /// <summary>
        /// Attaches the context-menu handlers in code. The designer method only builds the menu and
        /// assigns it to the controls.
        /// </summary>
        private void InitializeContextMenus()                                               
        {
                        
            this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);
            this.sendControlBasedToolStripMenuItem.Click += new System.EventHandler(this.sendControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
        }

        /// <summary>
        /// A null bundle, or a bundle with no subscriber, is dropped silently. No error is raised
        /// and nothing is sent.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
            {
                if (RequestTransfer != null)
                {
                    RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }
        }

        /// <summary>
        /// This function is listed in a generic way to gather the positions, texts, height, 
        /// and tooltip of all the controls and auto-alignment of the Configuration Tool program.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            // Passes the current DeviceVer along, so PopulateLinkage sees whatever version
            // SetDeviceVersion stored before this call. It then adds the help tooltip for the same
            // item.
            _assistant.PopulateLinkage( control, item, DeviceVer );
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Function name uses dictionary to get ResourceId and SetHelperTextTootTip to set the tooltip control for items with helper text.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            // A tooltip is added only when both SetDevice and SetResourceProvider have run and the
            // device dictionary has an entry for the item's VariantName. Otherwise the control
            // gets no helper text.
            if (_device != null && _resource_provider != null)
            {
                DictionaryItem dictionaryResourceId = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (dictionaryResourceId != null)
                {
                    string helperText = _resource_provider.GetString(dictionaryResourceId.ResourceId);
                    Assistant.SetTextTootTip(this.toolTipHelpText, control, helperText);
                }
            }
        }

        ///<summary>This is a generic function designed to validate the Screen SpecificVersions.txt file against the 
        ///supported panel version. The result determines whether the controls can be enabled or disabled.</summary>
        private bool VersionEnable(VariantItem vi)
        {
            // Starts as true, so an item with no command, or any exception while checking, counts
            // as enabled. Only a command whose VersionValidation rejects DeviceVer returns false.
            bool result = true;

            try
            {
                Command command = _assistant.GetCommand( vi );
                if( command != null )
                {
                    if( ! command.VersionValidation.IsValid( DeviceVer ) )
                    {
                        result = false;
                    }
                }
            }
            catch( Exception ex )
            {
                // The exception is logged and swallowed, and the method still returns the current
                // value of result.
                _RalnotixLoggingClass.ApplLog.Error( ex, FunctionName( System.Reflection.MethodBase.GetCurrentMethod().Name ) );
            }

            return result;
        }

#endregion

#region IScreen interface members
        public Guid ScreenId
        {
            get { return _screen_id; }
        }
        public bool OnlineBinding
        {
            get { return false;  }
        }
        /// <summary>
        /// The ref result parameter is never changed here. Every direction other than
        /// ScreenLocalItems returns all of the assistant's items with the All filter.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult result)
        {
            // A screen-local read has no items on this screen, so null is returned rather than an
            // empty list; callers must handle null.
            if(Direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }

            return _assistant.GetItems( TagItemFilter.All , false);                         
        }
        /// <summary>
        /// Starts the result at Success and discards it after the call, for callers that don't need
        /// the outcome.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return this.GetItems(Direction, ref result);
        }
        /// <summary>
        /// This function is used by TeldaNix.Configuration.Forms.DeviceForm.InvokePost to find correct windows. Not mandatory.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            // Always returns null, so this screen never maps a control back to its item for the
            // caller.
            return null;
        }
        /// <summary>
        /// The short form neither marks the screen for saving nor names a dispatcher.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return this.Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        /// <summary>
        /// Fills the channel list first and binds the controls afterwards, so the drop-down already
        /// has its items when its bank value is applied. Returns the assistant's registration for
        /// this screen with Hidden, which is always false.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Paired with ResumeLayout after the last Linkage, so all ten controls are updated in
            // one layout pass.
            this._assistant.SuspendLayout(this);
            this._bank = Bank;


            // Offline, the screen always offers the GetCloudConnMethod2 list. Online, the list
            // depends on whether both allocation values exist and on the device version.
            if (Online)
            {
                // If either the IP or GSM type value is null, the branch falls through to the
                // GetCloudConnMethod list.
                if ((Bank.GetItem(VariantNames.IP.GetType).Value != null)
                    && (Bank.GetItem(VariantNames.GSM.GetType).Value != null))
                {
                    // Values are trimmed before comparison, so padded bank values still match the
                    // allocation constants exactly.
                    string ipAlloc = Bank.GetItem(VariantNames.IP.GetType).Value.ToString().Trim();
                    string gsmAlloc = Bank.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim();

                    // Example: with ip equal to Ip2TypeAlloc and gsm equal to NoneTypeAlloc,
                    // version 5.60 takes this branch and gets GetCloudConnMethod2. At 5.10 the
                    // same pair gets GetCloudConnMethod, because that range accepts only the pair
                    // where both codes are set.
                    if (DeviceVer >= 5.54M)
                    {
                        #region Specific validated panel
                        if ((ipAlloc == Ip2TypeAlloc && gsmAlloc == Gsm2TypeAlloc)
                            || (ipAlloc == NoneTypeAlloc && gsmAlloc == Gsm2TypeAlloc)
                            || (ipAlloc == Ip2TypeAlloc && gsmAlloc == NoneTypeAlloc))
                        {
                            Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod2(), true);

                        }
                        else
                        {
                            Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod(), true);
                        }
                        #endregion
                    }
                    else if (DeviceVer >= 5.06M)
                    {
                        #region Validator support for versions from 5.06.051-5.54.006
                        if (ipAlloc == Ip2TypeAlloc && gsmAlloc == Gsm2TypeAlloc)
                        {
                            Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod2(), true);
                        }
                        else
                        {
                            Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod(), true);
                        }
                        #endregion
                    }
                    else  //DeviceVer < 5.06M OR sometimes Equal 0.0M
                    {
                        #region Validator
                        Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod(), true);
                        #endregion
                    }
                }
                else
                {
                    Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod(), true);
                }
            }
            else
            {
                Collector.Populate(comboBoxCommChannel, DropDownResourceManager.GetCloudConnMethod2(), true);
            }

            // Each Linkage copies the bank value into its control and attaches help text. A
            // missing version or dictionary entry affects only that control.
            Linkage(comboBoxCommChannel, Bank.GetItem(VariantNames.Cloud.GetElasConnChannel));
            Linkage(textIPAddr, Bank.GetItem(VariantNames.Cloud.GetElasIPAddress));
            Linkage(numericUpDownIPPort, Bank.GetItem(VariantNames.Cloud.GetElasIPPort));
            Linkage(textPassw, Bank.GetItem(VariantNames.Cloud.GetElasPassw));
            Linkage(checkBoxMSCallAll, Bank.GetItem(VariantNames.Cloud.GetElasBackupMSCallAll));
            Linkage(checkBoxFMCallAll, Bank.GetItem(VariantNames.Cloud.GetElasBackupFMCallAll));
            Linkage(checkBoxArmFromAppWeb, Bank.GetItem(VariantNames.Cloud.ArmFromAppWeb));
            Linkage(checkBoxDisarmFromAppWeb, Bank.GetItem(VariantNames.Cloud.DisarmFromAppWeb));
            Linkage(checkBoxArmWithDelayFromAppWeb, Bank.GetItem(VariantNames.Cloud.ArmWithDelayFromAppWeb));
            Linkage(checkBoxPanelBackupOnCloud, Bank.GetItem(VariantNames.Cloud.PanelBackupOnCloud));
            this._assistant.ResumeLayout(this);
            // Trigger 'the worker' to collect information about this instance
            if (need_save)
            {
                // Only when the caller asks does the assistant mark the screen as needing a save.
                // A plain Populate leaves the saved state as it is.
                this._assistant.NeedSave();
            }
            // It's easy to inform an outside article that we are ready.
            // Outside article is becomes a subscriber as we are a publisher.
            if (PopulateFinished != null)
            {
                // Subscribers receive the same bank that was just bound.
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }


            return this._assistant.GenerateRegistration(this.ScreenId, Hidden);
        }

        /// <summary>
        /// This overload does nothing, and the overload that takes needSave ignores that flag and
        /// calls it.
        /// </summary>
        public void Populate(Bundle bundle)
        {
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }
        /// <summary>
        /// Re-binds one item from outside. The control is updated and a save is requested only when
        /// SearchElement finds a control for the item.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;

            // Apply data to corresponding control
            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);               
                _assistant.NeedSave();
            }

            // It's easy to inform an outside article that we are ready
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }
        /// <summary>
        /// Dereferences _device, so SetDevice must run first. The device entry is looked up by
        /// signature and the screen entry by this type's full name. If no device entry is found,
        /// the previous _authorize_screen is kept.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device dev;

            dev = accessRights.GetDevice(this._device.Signature);   
            if (dev != null)										
            {
                string ss = this.GetType().FullName;
                _authorize_screen = dev.GetScreen(ss);				
            }
        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get 
            {
                return _authorize_screen;
            }
        }

        /// <summary>
        /// Keeps the device for signature and dictionary lookups, and hands it to the assistant for
        /// its own binding work.
        /// </summary>
        public void SetDevice(Device Device)
        {
            this._device = Device;
            this._assistant.SetDevice( Device );
        }

        /// <summary>
        /// Lets the caller validate without triggering saves, then always resets the ignore flag to
        /// false, so a true argument applies only to this one ValidateChildren run.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool valid = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return valid;
        }
        
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void ResetSave()
        {
            this._assistant.ResetSave();
        }

        public void NeedSave()
        {
            this._assistant.NeedSave();
        }
        /// <summary>
        /// Set an initial window status(Standard,Hard Security(by template), Soft Security(by encryption) ) 
        /// to shows the normal state of the configuration tool at the initially screen for security.
        /// </summary>
        public tagWindowStatus Status
        {
            get 
            {
                return tagWindowStatus.Operational;
            }
        }
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, System.Collections.Generic.List<object> arguments)
        {
        }
        /// <summary>
        /// Provides the screen with the information about online/offline status of the device.
        /// </summary>
        /// <param name="online">True - if screen is allowed exchange with the panel's hardware,
        /// False - if screen in working in off line mode</param>
        public void SetOnline(bool online)
        {            
            this.Online = online;
        }
        /// <summary>
        /// Provides the screen with the information about 
        /// edition rights of the screen.
        /// </summary>
        /// <param name="editable">True - allowed to change controls,
        /// False - screen must be set to read-only mode.</param>
        public bool Editable
        {
            // Locking is applied to the whole form, so every child control becomes locked when
            // editable is false and unlocked again when it is true.
            set 
            {
                this._editable = value;
                _assistant.LockControls( !_editable, new Control[] { this } );
            }
            get
            {
                return this._editable;
            }
        }
        /// <summary>
        /// Indicates that screen supports capturing command
        /// </summary>
        public bool CanCapture
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Provides audio glossaries.
        /// </summary>
        /// <param name="audioGlossaries">List of all known glossaries</param>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
        {
        }
        /// <summary>
        /// Provides access to CDI manager
        /// </summary>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }
        /// <summary>
        /// Provides access for screen to read icons and text prompts from resources.
        /// </summary>
        /// <param name="resourceProvider">Must be used for any access to resources
        /// in scope of the window
        /// </param>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            this._resource_provider = resourceProvider;
        }
        /// <summary>
        /// Returns the user readible name of the window
        /// </summary>
        public String Signature
        {
            get
            {
                return this.GetType().FullName;
            }
        }        
        /// <summary>
        /// Tells the host to receive this screen's data on every populate. NeedReceive also always
        /// returns true.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get {
                    return tagAutoReceive.EveryPopulate; 
                }
        }
        /// <summary>
        /// Indicates the screen is hidden if returns true
        /// </summary>
        public bool Hidden { get { return false; } }
        /// <summary>
        /// Return a true if all controls in the scope allocated
        /// </summary>
        public bool Verified { get { return true; } }
        /// <summary>
        /// True if allowed to print the window
        /// </summary>
        public bool Printable { get { return true; } }
        public void Popup(ScreenPopupParameters parameters)
        {
        }

        /// <summary>
        /// Explicit interface implementation that stores and reads the flag in the FormEx base, so
        /// the interface and the base class share one value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                base.ExitProgrammingFlag = value;
            }
        }

    #endregion //IScreen interface members

        /// <summary>
        /// This method builds a static tree to show specific diagnostic information for remote support. 
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();

            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));
            int groupCount = 1;
            int fieldCount = 1;

            Group group0 = new Group(groupCount++, assistant.TrimLabelText(labelConnectionChannel.Text));
            // The channel and connection fields are always included and take their captions from
            // label controls.
            group0.Add(fieldCount, new Filed(fieldCount++, labelChannel, VariantNames.Cloud.GetElasConnChannel));            

            fieldCount = 1;
            Group group1 = new Group(groupCount++, assistant.TrimLabelText(labelConnectionParam.Text));
            group1.Add(fieldCount, new Filed(fieldCount++, labelIPAddr, VariantNames.Cloud.GetElasIPAddress));
            group1.Add(fieldCount, new Filed(fieldCount++, labelIPPort, VariantNames.Cloud.GetElasIPPort));
            group1.Add(fieldCount, new Filed(fieldCount++, labelPassw, VariantNames.Cloud.GetElasPassw));



            Group group2 = null;
            // Example: if the MS/FM backup item fails version validation, group2 stays null, and
            // the next group created, group3, takes index 3 instead of 4.
            if (VersionEnable(_bank.GetItem(VariantNames.Cloud.GetElasBackupMSCallAll)))
            {
                fieldCount = 1;
                group2 = new Group(groupCount++, assistant.TrimLabelText(label2.Text));
                // These two fields take the check box caption text rather than a control, unlike
                // the fields in group3.
                group2.Add(fieldCount, new Filed(fieldCount++, checkBoxMSCallAll.Text, VariantNames.Cloud.GetElasBackupMSCallAll));
                group2.Add(fieldCount, new Filed(fieldCount++, checkBoxFMCallAll.Text, VariantNames.Cloud.GetElasBackupFMCallAll));
            }



            Group group3 = null;
            // Both the arm and the disarm item must pass the version check before the group is
            // created with these two fields.
            if (VersionEnable(_bank.GetItem(VariantNames.Cloud.ArmFromAppWeb)) && VersionEnable(_bank.GetItem(VariantNames.Cloud.DisarmFromAppWeb)))
            {
                fieldCount = 1;
                group3 = new Group(groupCount++, assistant.TrimLabelText(labelControls.Text));
                group3.Add(fieldCount, new Filed(fieldCount++, checkBoxArmFromAppWeb, VariantNames.Cloud.ArmFromAppWeb));
                group3.Add(fieldCount, new Filed(fieldCount++, checkBoxDisarmFromAppWeb, VariantNames.Cloud.DisarmFromAppWeb));
            }
            // group3 is created here when the arm and disarm items did not create it, and
            // fieldCount carries on from the numbering of group3.
            if (VersionEnable(_bank.GetItem(VariantNames.Cloud.ArmWithDelayFromAppWeb)))
            {
                if (group3 == null)
                {
                    fieldCount = 1;
                    group3 = new Group(groupCount++, assistant.TrimLabelText(labelControls.Text));
                }
                group3.Add(fieldCount, new Filed(fieldCount++, checkBoxArmWithDelayFromAppWeb, VariantNames.Cloud.ArmWithDelayFromAppWeb));
            }
            // Example: if arm/disarm fail but both the delay and the backup items pass, group3 is
            // created at the delay item with field 1, and the backup item becomes field 2.
            if (VersionEnable(_bank.GetItem(VariantNames.Cloud.PanelBackupOnCloud)))
            {
                if (group3 == null)
                {
                    fieldCount = 1;
                    group3 = new Group(groupCount++, assistant.TrimLabelText(labelControls.Text));
                }
                group3.Add(fieldCount, new Filed(fieldCount++, checkBoxPanelBackupOnCloud, VariantNames.Cloud.PanelBackupOnCloud));
            }

            // Groups are added in creation order, and null groups are skipped so the article has
            // no empty sections.
            screen.Add(group0.Index, group0);
            screen.Add(group1.Index, group1);
            if (group2 != null)
            { 
                screen.Add(group2.Index, group2);
            }
            if (group3 != null)
            {
                screen.Add(group3.Index, group3);
            }

            // The article's drop-down choices always come from GetCloudConnMethod2, whatever list
            // Populate chose from the online state and version.
            screen.AddDropDownItems(VariantNames.Cloud.GetElasConnChannel, DropDownResourceManager.GetCloudConnMethod2());

            return screen;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
            ;
        }

        public ScreenTraffic Traffic
        {
            // Each read returns a new ScreenTraffic, so callers do not share one instance.
            // Specific below works the same way.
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

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {

        }

        /// <summary>
        /// Indicates that screen imust be receive from the EPROM. For example, 
        /// rules of the zones depend on the information in the memory location. 
        /// We have no names of the zones until we get "filter"(reserved) data.
        /// The list data of zones comes to screens in this case 
        /// as the list after configuration tool receives the data from EPROM.
        /// We can use bank image to pick up useful information.
        /// <returns>True - will cause receive of screen</returns>
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            // Returns true whatever the bank or online state, so the screen is always received.
            return true;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Store the version before Populate runs, because Populate's thresholds and Linkage
            // read DeviceVer.
            DeviceVer = deviceVersion;
            // Main object to answer requests about screen navigation control
            string screenClassName = typeof(CloudWindow).FullName;
            // The screen is first enabled in navigation, and then its hidden state is sent as a
            // separate request.
            FireRequestScreenNavigationChange(screenClassName, tagScreenNavigationChangeOperation.Enabled, true);
            // The screen is shown whenever the device version is above 2.4 and hidden at 2.4 or
            // below (navigation takes the HiddenScreen value as show).
            if (deviceVersion > SupportCloudVersion)
            {
                FireRequestScreenNavigationChange(screenClassName, tagScreenNavigationChangeOperation.HiddenScreen, true);
            }
            else
            {
                FireRequestScreenNavigationChange(screenClassName, tagScreenNavigationChangeOperation.HiddenScreen, false);
             }
        }

        /// <summary>
        /// Sends the request to navigation only when the event has a subscriber. Otherwise the call
        /// has no effect.
        /// </summary>
        public void FireRequestScreenNavigationChange(string screen_type_name, tagScreenNavigationChangeOperation operation, Object value)
        {
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
            }
        }

        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        /// <summary>
        /// Finds the control the context menu was opened on. A plain NumericUpDown or TextBox
        /// source is replaced by the matching Ranged control that the assistant finds, so bundles
        /// are built for the bound control.
        /// </summary>
        private Control GetControlBased()
        {
            Control source = contextMenuStripControlBased.SourceControl;

            if (source == null)
            {
                // Returns null when the menu has no source control, and every menu handler then
                // does nothing.
                return source;
            }

            // The comparison uses exact types, so a subclass of these types does not take these
            // branches and is returned as it is.
            if (source.GetType() == typeof(NumericUpDown))
            {
                source = _assistant.GetRecursiveControl(source, typeof(RangedNumericUpDown));
            }
            else if (source.GetType() == typeof(TextBox))
            {
                source = _assistant.GetRecursiveControl(source, typeof(RangedTextBox));
            }
            else if (source.GetType() == typeof(RangedNumericUpDown) || source.GetType() == typeof(RangedTextBox) || source.GetType() == typeof(CheckBox) || source.GetType() == typeof(ComboBox))
            { 
                //OK
            }

            return source;
        }

        /// <summary>
        /// This method returns the control value to factory state in the Configuration Tool GUI only.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a restore-defaults bundle for the one control under the menu and passes it on
            // through RequestTransfer.
            Control restoreDefaultsControl = GetControlBased();

            if (restoreDefaultsControl != null)
            {
                Bundle restoreDefaultsBandle = _assistant.GenerateBandle(this, restoreDefaultsControl, TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(restoreDefaultsBandle);
            }
        }

        /// <summary>
        /// IReceive bandle send request to the panel.
        /// </summary>
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control receiveControl = GetControlBased();

            if (receiveControl != null)
            {
                // Receive needs no validation because it reads values rather than writing them.
                Bundle receiveBandle = _assistant.GenerateBandle(this, receiveControl, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                this.FireRequestTransferEvent(receiveBandle);
            }
        }
        /// <summary>
        /// This method copy controls text and insert it in the clipboard if exist.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control copyTextControl = GetControlBased();

            if (copyTextControl != null)
            {
                // Copies only non-empty text, because Clipboard.SetText throws on an empty string.
                string stringText = _assistant.ClipText(copyTextControl);
                
                if (stringText.Length > 0)
                {
                    Clipboard.SetText(stringText);
                }
            }
            
        }
        /// <summary>
        /// IWrite bandle send request to the panel.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sendControl = GetControlBased();

            if (sendControl != null)
            {
                // The control's value is validated before sending. Invalid data shows a warning
                // and no bundle is built or sent.
                if (_assistant.ValidateChildren(sendControl))
                {
                    Bundle sendBandle = _assistant.GenerateBandle(this, sendControl, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
                    this.FireRequestTransferEvent(sendBandle);
                }
                else
                {
                    ExMessageBox.Show(WiCommPro.Properties.Resources.INVALID_DATA_TEXT, WiCommPro.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// This method validates the menu item when this menu is open.
        /// </summary>
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            // Send and receive are enabled only when online and allowed by the access rights.
            // Restore defaults depends only on the rights, even offline. The copy item's state is
            // never changed here.
            sendControlBasedToolStripMenuItem.Enabled           = Online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled        = Online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components such as the context menu and tooltip are disposed only on an
            // explicit Dispose, not from the finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudWindow));
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.numericUpDownIPPort = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.textPassw = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelPassw = new System.Windows.Forms.Label();
            this.labelIPPort = new System.Windows.Forms.Label();
            this.textIPAddr = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.labelIPAddr = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelConnectionParam = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBoxCommChannel = new System.Windows.Forms.ComboBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelConnectionChannel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBoxFMCallAll = new System.Windows.Forms.CheckBox();
            this.checkBoxMSCallAll = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panelControls = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.checkBoxPanelBackupOnCloud = new System.Windows.Forms.CheckBox();
            this.checkBoxArmWithDelayFromAppWeb = new System.Windows.Forms.CheckBox();
            this.checkBoxDisarmFromAppWeb = new System.Windows.Forms.CheckBox();
            this.checkBoxArmFromAppWeb = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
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
            // panel3
            // 
            this.panel3.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel15);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.numericUpDownIPPort);
            this.panel14.Controls.Add(this.textPassw);
            this.panel14.Controls.Add(this.labelPassw);
            this.panel14.Controls.Add(this.labelIPPort);
            this.panel14.Controls.Add(this.textIPAddr);
            this.panel14.Controls.Add(this.labelIPAddr);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // numericUpDownIPPort
            // 
            this.numericUpDownIPPort.AutoSizeHeight = true;
            this.numericUpDownIPPort.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownIPPort.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownIPPort, "numericUpDownIPPort");
            this.numericUpDownIPPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownIPPort.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIPPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownIPPort.Name = "numericUpDownIPPort";
            this.numericUpDownIPPort.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownIPPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textPassw
            // 
            this.textPassw.AutoSizeHeight = true;
            this.textPassw.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textPassw.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textPassw, "textPassw");
            this.textPassw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textPassw.MaxLength = 16;
            this.textPassw.Name = "textPassw";
            this.textPassw.PasswordChar = '\0';
            this.textPassw.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textPassw.ReadOnly = false;
            this.textPassw.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textPassw.UseSystemPasswordChar = false;
            // 
            // labelPassw
            // 
            resources.ApplyResources(this.labelPassw, "labelPassw");
            this.labelPassw.Name = "labelPassw";
            // 
            // labelIPPort
            // 
            resources.ApplyResources(this.labelIPPort, "labelIPPort");
            this.labelIPPort.Name = "labelIPPort";
            // 
            // textIPAddr
            // 
            this.textIPAddr.AutoSizeHeight = true;
            this.textIPAddr.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textIPAddr.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.textIPAddr, "textIPAddr");
            this.textIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.textIPAddr.MaxLength = 16;
            this.textIPAddr.Name = "textIPAddr";
            this.textIPAddr.PasswordChar = '\0';
            this.textIPAddr.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.textIPAddr.ReadOnly = false;
            this.textIPAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textIPAddr.UseSystemPasswordChar = false;
            // 
            // labelIPAddr
            // 
            resources.ApplyResources(this.labelIPAddr, "labelIPAddr");
            this.labelIPAddr.Name = "labelIPAddr";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.labelConnectionParam);
            this.panel15.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // labelConnectionParam
            // 
            this.labelConnectionParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelConnectionParam, "labelConnectionParam");
            this.labelConnectionParam.Name = "labelConnectionParam";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.comboBoxCommChannel);
            this.panel4.Controls.Add(this.labelChannel);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // comboBoxCommChannel
            // 
            this.comboBoxCommChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCommChannel.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCommChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCommChannel.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCommChannel, "comboBoxCommChannel");
            this.comboBoxCommChannel.Name = "comboBoxCommChannel";
            // 
            // labelChannel
            // 
            resources.ApplyResources(this.labelChannel, "labelChannel");
            this.labelChannel.Name = "labelChannel";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelConnectionChannel);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelConnectionChannel
            // 
            this.labelConnectionChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelConnectionChannel, "labelConnectionChannel");
            this.labelConnectionChannel.Name = "labelConnectionChannel";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.checkBoxFMCallAll);
            this.panel9.Controls.Add(this.checkBoxMSCallAll);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // checkBoxFMCallAll
            // 
            resources.ApplyResources(this.checkBoxFMCallAll, "checkBoxFMCallAll");
            this.checkBoxFMCallAll.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFMCallAll.Name = "checkBoxFMCallAll";
            this.checkBoxFMCallAll.UseVisualStyleBackColor = true;
            // 
            // checkBoxMSCallAll
            // 
            resources.ApplyResources(this.checkBoxMSCallAll, "checkBoxMSCallAll");
            this.checkBoxMSCallAll.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMSCallAll.Name = "checkBoxMSCallAll";
            this.checkBoxMSCallAll.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.panel17);
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Name = "panelControls";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.checkBoxPanelBackupOnCloud);
            this.panel18.Controls.Add(this.checkBoxArmWithDelayFromAppWeb);
            this.panel18.Controls.Add(this.checkBoxDisarmFromAppWeb);
            this.panel18.Controls.Add(this.checkBoxArmFromAppWeb);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // checkBoxPanelBackupOnCloud
            // 
            resources.ApplyResources(this.checkBoxPanelBackupOnCloud, "checkBoxPanelBackupOnCloud");
            this.checkBoxPanelBackupOnCloud.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPanelBackupOnCloud.Name = "checkBoxPanelBackupOnCloud";
            this.checkBoxPanelBackupOnCloud.UseVisualStyleBackColor = true;
            // 
            // checkBoxArmWithDelayFromAppWeb
            // 
            resources.ApplyResources(this.checkBoxArmWithDelayFromAppWeb, "checkBoxArmWithDelayFromAppWeb");
            this.checkBoxArmWithDelayFromAppWeb.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxArmWithDelayFromAppWeb.Name = "checkBoxArmWithDelayFromAppWeb";
            this.checkBoxArmWithDelayFromAppWeb.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarmFromAppWeb
            // 
            resources.ApplyResources(this.checkBoxDisarmFromAppWeb, "checkBoxDisarmFromAppWeb");
            this.checkBoxDisarmFromAppWeb.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarmFromAppWeb.Name = "checkBoxDisarmFromAppWeb";
            this.checkBoxDisarmFromAppWeb.UseVisualStyleBackColor = true;
            // 
            // checkBoxArmFromAppWeb
            // 
            resources.ApplyResources(this.checkBoxArmFromAppWeb, "checkBoxArmFromAppWeb");
            this.checkBoxArmFromAppWeb.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxArmFromAppWeb.Name = "checkBoxArmFromAppWeb";
            this.checkBoxArmFromAppWeb.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel19.Controls.Add(this.labelControls);
            this.panel19.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // CloudWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "CloudWindow";
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    } // class CloudWindow
} // namespace LightSys
