/*
 * Lets the user ask the main panel for a remote firmware upgrade and reports the panel's answer.
 * Populate reads the panel version, connection channel and cloud flag from the bank.
 * SetConnectivity and SetDeviceVersion record the link type and the firmware version. The upgrade
 * button combines these with the IP/GPRS radio choice through UpgradePanelWithCommandReset. That
 * choice either raises a direct RemoteUpgradeRequest, or sends UpgradePanel first and a delayed
 * RemoteUpgradeRequest from a background thread while a modal message is shown. ExecuteComplied
 * receives the panel's answer, closes that message, shows the outcome and asks for a PanelVersion
 * refresh on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using System.Reflection;
using System.Resources;
using LightSys.Properties;
using Panel = System.Windows.Forms.Panel;
using Resources = LightSys.Properties.Resources;
using MainRemoteUpgradeAcceptMessage = Agility.MainRemoteUpgradeAcceptMessage;
using MainRemoteUpgradePassword = Agility.MainRemoteUpgradePassword;

namespace LightSys
{
    /// <summary>
    /// Implements IScreen mostly with fixed answers; the working state is the version, the two
    /// connectivity flags and the radio buttons, all read together by UpgradePanelWithCommandReset.
    /// </summary>
    public class MainUnitUpgradeWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Used as the prefix in FunctionName, as the logger's class name, and as the form's Name
        /// in InitializeComponent.
        /// </summary>
        const string ClassName = "MainUnitUpgradeWindow";
        private Guid _screen_id;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private Assistant _assistant;
        private AccessRights _access_rights;
        private Boolean _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Stays 0 until SetDeviceVersion is called, and 0 lies outside the checked range, so the
        /// reset path is off until a version arrives.
        /// </summary>
        private decimal _deviceVer;
        /// <summary>
        /// Written only by SetConnectivity; true when the CS-panel link is GSM or Modem.
        /// </summary>
        private bool _isGsmOrWaitForCallCsConnectivity = false;
        /// <summary>
        /// Recomputed by every Populate call from the bank's channel and cloud-enable items.
        /// </summary>
        private bool _isPanelConnectedToCloudViaGprs = false;
        /// <summary>
        /// Static, so every instance shares one logger; only the first constructor fetches it and
        /// sets its class name.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Kept in a field only on the reset path, so that ExecuteComplied and SetOnline can close
        /// the modal "reset started" message.
        /// </summary>
        private MainRemoteUpgradeAcceptMessage dlgMainRemoteUpgradeMessage;

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        public MainUnitUpgradeWindow()
        {
            //Generate Screen ID
            _screen_id = Guid.NewGuid();
            _device = null;//Device
            _assistant = new Assistant();
            _editable = true;//Default
            _authorize_screen = null;//Authorized Screen
            _deviceVer = 0;
            // The AppDomain slot "LOG4NET" must hold a RalnotixLoggingClass before the first
            // window is built, because the next line calls a method on the result.
            if(MainUnitUpgradeWindow._RalnotixLoggingClass == null)
            {
                MainUnitUpgradeWindow._RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
                MainUnitUpgradeWindow._RalnotixLoggingClass.ApplLog.SetClassName(MainUnitUpgradeWindow.ClassName);
            }
            InitializeComponent();
        }

        public bool IsScreenInFocus
        {
            get;
            set;
        }

        /// <summary>
        ///function name
        /// </summary>
        /// <param name="funcName">function name</param>
        /// <returns>string functionName</returns>
        public string FunctionName(string funcName)
        {
            // For example, FunctionName("Populate") returns "MainUnitUpgradeWindow.Populate",
            // which is the context string passed to every log call here.
            return string.Format("{0}.{1}", MainUnitUpgradeWindow.ClassName, funcName);
        }

        //IScreen
        //SCREEN GUID
        public Guid ScreenId { get { return _screen_id; } }

        //Indicates whether the Screen is able to get variant items direct from the device(using Receive method) or database(saved db). The default is false.
        public Boolean OnlineBinding { get { return true; } }

        //IScreen:required return variant items communicated over REW-DLL
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // The local result is never read back; this overload only supplies the ref argument
            // the other overload needs.
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(Direction, ref result);
        }
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Receive yields null, so nothing is requested from the device. Any other direction
            // returns all items held by the assistant. Result is left untouched.
            if (Direction == tagOperationDirection.Receive)
                return null;
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        //IScreen:populate IScreen with information
        //After that, CMT-C generates validation framework default validators
        public Registration Populate(BankStorage Bank, Boolean need_save, tagPopulationDispatch dispatcher)
        {
            // Copying the panel version into the assistant's bank is what lets the upgrade click
            // handler build the "before" audit text later.
            _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
            //Check if panel has GPRS configuration
            string res = Bank.GetItem(VariantNames.Cloud.GetElasConnChannel).Value.ToString().Trim();
            object enabled = Bank.GetItem(VariantNames.Cloud.GetCloudEnable).Value;
            // Both the channel match and a true cloud-enable value are needed. The else branch
            // clears the flag, so a stale true from an earlier Populate never survives.
            if (res == "3" && (bool) enabled)
            {
                _isPanelConnectedToCloudViaGprs = true;
                _RalnotixLoggingClass.ApplLog.Debug("Panel remote upgrade - panel defined as cloud via GPRS configuration",
                    FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            else
            {
                _isPanelConnectedToCloudViaGprs = false;
                _RalnotixLoggingClass.ApplLog.Debug("Panel remote upgrade - panel NOT defined as cloud via GPRS configuration",
                    FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            // Hidden is always false, so registration is always generated for a visible screen.
            return _assistant.GenerateRegistration(ScreenId, this.Hidden);
        }
        public Registration Populate(BankStorage Bank)
        {
            // Uses no save and an Unknown dispatcher, which Populate ignores anyway.
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }
        public void Populate(Bundle Bundle, Boolean need_save)
        {
            // The need_save flag is dropped, and the Bundle overload it calls does nothing.
            this.Populate(Bundle);
        }
        public void Populate(Bundle Bundle)
        {
        }

        //IScreen:post information from IScreen
        public void Post(VariantItem Item)
        {
            // Each posted item goes into the assistant's bank, where GetItems and the audit lookup
            // can find it.
            _assistant.Bank.Add(Item);
        }

        //IScreen:device security autorization
        public void SetAutorization(AccessRights AccessRights)
        {
            _access_rights = AccessRights;
            // SetDevice must have run first because _device.Signature is read here. If the device
            // is not found, _authorize_screen keeps whatever it held before.
            TeldaNix.Configuration.Data.Authorization.Device finded_device = AccessRights.GetDevice(_device.Signature);
            if (finded_device != null)
            {
                // The lookup key is the type's full name, the same string the Signature property
                // returns.
                string screen_signature = this.GetType().FullName;
                _authorize_screen = finded_device.GetScreen(screen_signature);
            }
        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }
        //IScreen:ecouraging assosiated device to screen
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            // The assistant receives the same device so that its item filtering matches this
            // screen.
            _assistant.SetDevice(Device);
        }

        //IScreen:call child control's Validating event handlers
        public Boolean IsValidate()
        {
            return IsValidate(false);
        }
        public Boolean IsValidate(bool ForceIgnoreSave)
        {
            // The force-ignore flag is switched on only for this ValidateChildren run and is
            // always reset to false afterwards, so later validations save normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            Boolean Result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return Result;
        }

        //IScreen:indicates whether the Screen has any changes to save in the bank
        public Boolean IsSaved()
        {
            return _assistant.Saved;
        }

        //IScreen:call for need save
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        //IScreen:call for reset save
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        //IScreen:indicates whether the Screen still exist in active screens or must removed
        public tagWindowStatus Status
        {
            get
            {
                // Always Operational, so the screen is never marked for removal.
                return tagWindowStatus.Operational;
            }
        }

        //IScreen:execute complied operation
        //Note:present after complied execute in DLL layer indicates screen NOT handled the operation
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            // Only RemoteUpgradeRequest results are handled; any other operation falls through
            // with no effect.
            switch (Operation)
            {
                case tagOperationType.RemoteUpgradeRequest:
                {
                    string resultMessage = string.Empty;

                    // An empty argument list is ignored completely, with no dialog closing, no
                    // message and no refresh.
                    if (Arguments.Count > 0)
                    {
                        // On the reset path the panel's answer ends the wait, so the "reset
                        // started" modal is disposed here, which lets ShowDialog return in the
                        // click handler. The mode is re-evaluated now from the current radio and
                        // version state, not taken from the click.
                        if ((this.UpgradePanelWithCommandReset()) &&
                            (this.dlgMainRemoteUpgradeMessage != null) &&
                            (!this.dlgMainRemoteUpgradeMessage.IsDisposed))
                        {
                            this.dlgMainRemoteUpgradeMessage.Dispose();
                        }

                        var upgradeRejected = false;
                        //If tagRemoteUpgradeResault sent as result and not equls to 0 then upgrade was Rejected 
                        if (Arguments[0].GetType() == typeof(tagRemoteUpgradeResault))
                        {
                            // Values other than the three listed leave upgradeRejected false and
                            // the message empty.
                            switch ((tagRemoteUpgradeResault)Arguments[0])
                            {
                                case tagRemoteUpgradeResault.GeneralError:
                                    resultMessage = Resources.REMOTE_UPGRADE_REJECTED;
                                    upgradeRejected = true;
                                    break;
                                case tagRemoteUpgradeResault.WrongPassword:
                                    resultMessage = Resources.REMOTE_UPGRADE_WRONGPASSWORD;
                                    upgradeRejected = true;
                                    break;
                                case tagRemoteUpgradeResault.Success: //Do nothing for upgrade accepted
                                    break;
                            }

                            // On the reset path an Accepted result shows nothing, because the user
                            // already saw the "reset started" text. On the direct path every
                            // result shows a message. For Accepted resultMessage stays empty and
                            // the message says the panel accepted the request.
                            if ((!this.UpgradePanelWithCommandReset()) || (upgradeRejected))
                            {
                                //call for showing result message
                                this.ShowAcceptedMessage(resultMessage);
                            }

                            // Only Success triggers a PanelVersion request with null arguments, so
                            // the screen reloads the version the panel now reports.
                            if ((tagRemoteUpgradeResault)Arguments[0] == tagRemoteUpgradeResault.Success)
                            {
                                //after upgrade request return Populate.
                                this.FireRequestExecuteEvent(tagOperationType.PanelVersion, null);
                            }
                        }
                    }
                    // Ends the only handled case; results of other types have already skipped all
                    // of the work above.
                    break;
                }
            }
        }

        /// <summary>
        /// Show message of accepted upgrade process
        /// </summary>
        /// <param name="Message">Message Text</param>
        private void ShowAcceptedMessage(String Message)
        {
            // Shown modeless and not stored, so unlike the reset-path dialog it is not closed by
            // SetOnline or ExecuteComplied.
            MainRemoteUpgradeAcceptMessage dlgMainRemoteUpgradeAcceptMessage = new MainRemoteUpgradeAcceptMessage(Message);
            dlgMainRemoteUpgradeAcceptMessage.Show();
        }

        //IScreen:control which can change editable state of the screen form NOTE!!! Only the most upper forms works
        public Boolean Editable
        {
            // Stored only; nothing else in this class reads it.
            get { return _editable; }
            set { _editable = value; }
        }

        //IScreen:the signature of this screen (SCREEN NAME)
        public string Signature
        {
            get
            {
                // The full type name, which SetAutorization also uses to look up the authorized
                // screen.
                return this.GetType().FullName;
            }
        }
        //IScreen:causes CUT-C to send the last transmitted [received or send] to CMT-C regardless the IScreen.Populate is called
        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.Disabled;
            }
        }
        //IScreen:screen connecetivity (gives control snapshot of the connection status and Verification status)
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            // Logs the link type on each call, before the flag is updated.
            _RalnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - CS-Panel connectivity is {0}",
                clientItem.Connectivity.ToString()),
                FunctionName(MethodInfo.GetCurrentMethod().Name));
            // GSM or Modem sets the flag and every other connection type clears it. The flag only
            // has an effect when GPRS is selected and the version is in range.
            if ((clientItem.Connectivity == tagConnectionType.GSM) ||
                (clientItem.Connectivity == tagConnectionType.Modem))
            {
                this._isGsmOrWaitForCallCsConnectivity = true;
            }
            else
            {
                this._isGsmOrWaitForCallCsConnectivity = false;
            }
        }

        //IScreen:control wheter the screen must handle a print command
        public Boolean Printable
        {
            get
            {
                return false;
            }
        }
        //IScreen:control wheter the screen has been verified
        public Boolean Verified
        {
            get
            {
                return false;
            }
        }
        //IScreen:control whether the screen must be hidden
        public Boolean Hidden
        {
            get
            {
                return false;
            }
        }
        //IScreen:popup screen with special parameters
        public void Popup(ScreenPopupParameters Parameters)
        {
        }
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }
        //IScreen:control type of traffic wich screen must handle
        public ScreenTraffic Traffic
        {
            get
            {
                // A new object is built on each read. None() clears all traffic handling and
                // copy-client saving is turned off.
                ScreenTraffic temp = new ScreenTraffic();
                temp.None();//Controls not affect the default traffic handle
                temp.SaveAsCopyClient = false;

                return temp;
            }
        }
        //IScreen:control various aspect of screen operation
        public Specific Specific
        {
            get
            {
                // Returns a fresh Specific with default settings on every read.
                Specific temp = new Specific();

                return temp;
            }
        }
        //IScreen:indicated whether screen can Capture [write to setup].
        //The default is false.
        public Boolean CanCapture
        {
            get
            {
                return false;
            }
        }

        //IScreen:set local resource
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        //IScreen:get screen article [can be empty if screen has no article]
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // The screen has no article.
            return null;
        }

        //IScreen:audio setup
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        //IScreen: CDI Manager setup (create only for CDI screens)
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        /// <summary>
        /// set the device version
        /// </summary>
        /// <param name="deviceVersion">device version</param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Compared as a decimal against 2.20m and 2.68m in UpgradePanelWithCommandReset.
            _deviceVer = deviceVersion;
        }

        //IScreen: when changeing the variable means ther is a online session
        public void SetOnline(bool Online)
        {
            // The Online value is ignored; any online change closes the reset-path modal if it is
            // still open and the current state still selects the reset path.
            if (((this.UpgradePanelWithCommandReset()) &&
                    (dlgMainRemoteUpgradeMessage != null)) &&
                    (!dlgMainRemoteUpgradeMessage.IsDisposed))
            {
                dlgMainRemoteUpgradeMessage.Dispose();
            }
        }

        //IScreen-test only from CMTC. determine if screen needs receive
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // Always asks for a receive, whatever the bank and online state.
            return true;
        }

        ///IScreenIdentifier
        public tagWindowIdentifier Identifier
        {
            get
            {
                // Reports the screen as a device data window.
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        /// <summary>
        /// The explicit interface member simply forwards to the base form's ExitProgrammingFlag.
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

        //click on "MainUpgrde"
        private void buttonMainUpgrade_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the password dialog returns OK.
            MainRemoteUpgradePassword dlgMainRemoteUpgradePassword = new MainRemoteUpgradePassword();
            DialogResult dlgRes = dlgMainRemoteUpgradePassword.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                List<object> args = new List<object>();

                // args[0] is true for IP and false for GPRS, and args[1] is the password. The same
                // list goes to both UpgradePanel and the later RemoteUpgradeRequest.
                if (this.radioButtonUpgradeIP.Checked)
                {
                    args.Add(true);
                }
                else
                {
                    args.Add(false);
                }

                //add the password
                args.Add(dlgMainRemoteUpgradePassword.Password);
                
                // Example: version 2.50 with IP checked takes the reset path. Version 2.50 with
                // GPRS checked and GSM connectivity, or version 2.70 with either radio, takes the
                // direct path.
                if (this.UpgradePanelWithCommandReset())
                {
                    _RalnotixLoggingClass.ApplLog.Debug(string.Format(
                        "Panel remote upgrade - Start firmware upgrade panel on file system version {0} ",
                        this._deviceVer),
                        FunctionName(MethodInfo.GetCurrentMethod().Name));
                    // UpgradePanel is raised first; the remote upgrade request follows from the
                    // background thread after its wait.
                    this.FireRequestExecuteEvent(tagOperationType.UpgradePanel, args);
                    //the return of the reset is unknwon because ip disconnect
                    //therfore we start new thread for this
                    Thread remoteUpgradeFirmwareFilesCommandThread = new Thread(this.SendFirmwareCommand);
                    // As a background thread it does not keep the process alive if the application
                    // exits during the wait.
                    remoteUpgradeFirmwareFilesCommandThread.IsBackground = true;
                    remoteUpgradeFirmwareFilesCommandThread.Priority = ThreadPriority.AboveNormal;
                    remoteUpgradeFirmwareFilesCommandThread.Start(args);
                    // The dialog is kept in the field so other members can dispose it.
                    // VisibleControls(false) is applied to it before it is shown.
                    this.dlgMainRemoteUpgradeMessage = new MainRemoteUpgradeAcceptMessage(Resources.LIGHTSYS_FIRMWARE_CMD_RESET_STARTED_TEXT);
                    this.dlgMainRemoteUpgradeMessage.VisibleControls(false);
                    this.dlgMainRemoteUpgradeMessage.ShowDialog();
                }
                else
                {
                    // On the direct path the request goes out at once, and the panel's answer
                    // comes back through ExecuteComplied.
                    this.FireRequestExecuteEvent(tagOperationType.RemoteUpgradeRequest, args);
                }

                //Audit
                {
                    //get panel version
                    //Save panel version
                    VariantItem panelVersion = _assistant.Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
                    // The audit text stays empty when the bank has no version. Otherwise it reads
                    // the WORD_BEFORE resource, a colon and the value, e.g. "...: 2.50".
                    string s = string.Empty;
                    if (panelVersion != null && panelVersion.Value != null)
                    {
                        s = string.Format("{0}: {1}", Resources.WORD_BEFORE, panelVersion.Value.ToString());
                    }                    
                    
                    // The audit fires after the request. On the reset path that is only once the
                    // modal dialog has closed.
                    FireRequestAuditEvent(TagAuditAction.PanelRemoteUpgrade, new PlaneExtraText(s));
                }
            }
            else if (dlgRes == DialogResult.Cancel)
            {
                // Only Cancel disposes the password dialog explicitly; any other result besides OK
                // leads to no action.
                dlgMainRemoteUpgradePassword.Dispose();
            }
        }

        /// <summary>
        /// delayed RemoteUpgradeFirmwareFilesCommand
        /// </summary>
        /// <param name="args">arguments</param>
        private void SendFirmwareCommand(Object args)
        {
            // Waits 30000 ms, i.e. 30 seconds, before raising the request. Any exception from the
            // wait, the cast or the handlers is caught and dropped, so the background thread just
            // ends.
            try
            {
                GUI.WaitProcessInMs(30000);
                // The object parameter is cast back to the List<object> built in the click
                // handler.
                this.FireRequestExecuteEvent(tagOperationType.RemoteUpgradeRequest, (List<object>)args);
            }
            catch(Exception)
            {}
        }

        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            // With no subscriber, nothing is sent and no error is raised.
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            // Wraps the action and its extra text in one audit entry. With no subscriber, the
            // audit is skipped.
            if (RequestAudit != null)
                RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
        }

        public void FireRequestScreenNavigationChange(string screen_type_name,
                                                    tagScreenNavigationChangeOperation operation, object value)
        {
            // Forwards the screen type name, operation and value unchanged to any subscriber.
            if (RequestScreenNavigationChange != null)
                RequestScreenNavigationChange(this,
                    new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
        }

        //Must be implement - locate variant by it's control
        public VariantItem GetItemByControl(object obj)
        {
            // Returns null for any control, so no variant is ever located through a control.
            return null;
        }
        
        /// <summary>
        /// Returns true for the reset path only when the version lies in range and GPRS is not
        /// selected together with GSM/Modem connectivity or cloud-via-GPRS configuration.
        /// </summary>
        public bool UpgradePanelWithCommandReset()
        {
            bool returnValue = true;

            // Both bounds are inclusive: 2.20 and 2.68 qualify, while 2.19, 2.69 and the initial 0
            // go to the else branch.
            if ((this._deviceVer >= 2.20m) &&
                (this._deviceVer <= 2.68m))
            {
                //LightSys
                if ((this._isGsmOrWaitForCallCsConnectivity) &&
                    (this.radioButtonUpgradeGPRS.Checked))
                {
                    // GPRS selected over a GSM or Modem CS link uses the direct path.
                    returnValue = false;
                }
                else if ((this._isPanelConnectedToCloudViaGprs) &&
                    (this.radioButtonUpgradeGPRS.Checked))
                {
                    // GPRS selected while the panel is marked cloud via GPRS also uses the direct
                    // path.
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue; 
        }

        public delegate void DelegateShowAcceptedMessage();

        #region Component Designer generated code

        /// <summary>
        /// Designer container for the form's components, disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nesting panel3 &gt; panel4 &gt; panel5. Inside panel5, panel6 holds both
        /// radios and the upgrade button, and panel7 holds label4 and panel8. IP starts checked,
        /// and the button's Click goes to buttonMainUpgrade_Click. Sizes and text come from the
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUnitUpgradeWindow));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonUpgradeGPRS = new System.Windows.Forms.RadioButton();
            this.radioButtonUpgradeIP = new System.Windows.Forms.RadioButton();
            this.buttonMainUpgrade = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonUpgradeGPRS);
            this.panel6.Controls.Add(this.radioButtonUpgradeIP);
            this.panel6.Controls.Add(this.buttonMainUpgrade);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // radioButtonUpgradeGPRS
            // 
            resources.ApplyResources(this.radioButtonUpgradeGPRS, "radioButtonUpgradeGPRS");
            this.radioButtonUpgradeGPRS.Name = "radioButtonUpgradeGPRS";
            this.radioButtonUpgradeGPRS.TabStop = true;
            this.radioButtonUpgradeGPRS.UseVisualStyleBackColor = true;
            // 
            // radioButtonUpgradeIP
            // 
            resources.ApplyResources(this.radioButtonUpgradeIP, "radioButtonUpgradeIP");
            this.radioButtonUpgradeIP.Checked = true;
            this.radioButtonUpgradeIP.Name = "radioButtonUpgradeIP";
            this.radioButtonUpgradeIP.TabStop = true;
            this.radioButtonUpgradeIP.UseVisualStyleBackColor = true;
            // 
            // buttonMainUpgrade
            // 
            resources.ApplyResources(this.buttonMainUpgrade, "buttonMainUpgrade");
            this.buttonMainUpgrade.ForeColor = System.Drawing.Color.Black;
            this.buttonMainUpgrade.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageLeft")));
            this.buttonMainUpgrade.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageMiddle")));
            this.buttonMainUpgrade.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageRight")));
            this.buttonMainUpgrade.Name = "buttonMainUpgrade";
            this.buttonMainUpgrade.Click += new System.EventHandler(this.buttonMainUpgrade_Click);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // MainUnitUpgradeWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = MainUnitUpgradeWindow.ClassName;
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private ButtonOrange buttonMainUpgrade;
        private Panel panel6;
        private Panel panel7;
        private Label label4;
        private Panel panel8;
        /// <summary>
        /// Checked by default. Read by the click handler to set the first argument.
        /// </summary>
        private RadioButton radioButtonUpgradeIP;
        /// <summary>
        /// Read by UpgradePanelWithCommandReset to decide between the reset path and the direct
        /// path.
        /// </summary>
        private RadioButton radioButtonUpgradeGPRS;
    }
}
