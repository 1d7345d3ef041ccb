/*
 * Synchronises the main form with events from the communication engine and the configuration
 * screens, running on the form's side once a caller has handed over an error, bundle, variant item
 * or status change. Incoming bundles populate or verify screens, variant items are posted only to
 * the screens registered for them, and errors are queued for display or routed to the open
 * diagnostics or IP window. Connection checks compare the panel's serial number and signature
 * against the stored client and device data, and push the panel's version into every screen. A
 * small state machine around timerPanelRemoteUpgrade follows a remote firmware upgrade on one
 * panel type. Most branches depend on the current device's signature text parsed into
 * TagSignature, and the methods share the form's _bank, _tree_nav, _comm_engine and logging
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using NUD.Properties;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.ZipLib;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class UI : FormEx
    {
        #region AccessorsMethods

        /// <summary>
        /// Returns the window shown in the screen viewer, cast to IWindowIdentifier; a non-null
        /// window that does not implement it makes the cast throw.
        /// </summary>
        IWindowIdentifier GetDisplayWindow()
        {
            return (IWindowIdentifier)screenViewerUI.GetWindow();
        }

        /// <summary>
        /// Builds a LoggedUser from the database record for userId. Only a record with Id greater
        /// than zero fills the user's id, full name and user name and parses access rights;
        /// otherwise an error is logged and a LoggedUser with its default values is returned.
        /// </summary>
        LoggedUser GetLoggedUserInformation(int userId)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(System.Reflection.MethodBase.GetCurrentMethod().Name);
            LoggedUser _logged_user = new LoggedUser();
            DatabaseInterface.DatabaseObjectValue.UserDatabaseValue _user = DatabaseEngineProvider.UserInstance.GetLoggedUserInformation(userId);
            if ( _user.Id > 0 )
            {
                _logged_user.Id = userId;
                _logged_user.FullName = _user.FullName;
                _logged_user.UID = _user.UserName;

                // Access rights stay an empty string when the record has none, and that text then
                // goes to the XML parser.
                string _access_rights = "";
                if (!string.IsNullOrEmpty(_user.AccessRights))
                {
                    // Text that lacks the literal "<AccessRights>" tag is taken to be compressed
                    // and is expanded first; text that contains it is used as stored.
                    if (!_user.AccessRights.Contains("<AccessRights>"))
                        _access_rights = StringCompressor.DecompressString(_user.AccessRights);
                    else
                        _access_rights = _user.AccessRights;
                }
                System.Xml.XmlNode _rights = XMLE.FromXMLS(_access_rights);
                // When parsing yields no XML node, the user gets a default AccessRights object
                // rather than a null one.
                if (_rights != null)
                    _logged_user.AccessRights = new AccessRights(_rights);
                else
                    _logged_user.AccessRights = new AccessRights();

            }
            else 
                _ralnotixLoggingClass.ApplLog.Error("user data table is null");

            _ralnotixLoggingClass.ApplLog.FunctionExit(System.Reflection.MethodBase.GetCurrentMethod().Name);
            return _logged_user;
        }

        /// <summary>
        /// Enables or disables the client selector and the go button together, swapping the button
        /// image and the combo box colour so both match the state.
        /// </summary>
        void EnabledClientNavigation(bool enabled)
        {
            pictureBoxGo.Enabled = enabled;
            pictureBoxGo.Image = enabled ? NUD.Properties.Resources.blue_go : NUD.Properties.Resources.blue_go_disabled;
            comboBoxClients.Enabled = enabled;
            comboBoxClients.BackColor = enabled ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;            
        }

        /// <summary>
        /// While the engine reports Connected, send and receive navigation is forced to Operational
        /// whatever status the caller passed; in any other state the caller's window_status is
        /// applied.
        /// </summary>
        void EnabledDataTransfer(tagWindowStatus window_status, IScreen screen)
        {
            if (_comm_engine.GetStatus() == TeldaNix.Configuration.Engine.tagStatus.Connected)
            {
                ChangeSendReceiveNavigation(tagWindowStatus.Operational, screen);
            }
            else
            {
                ChangeSendReceiveNavigation(window_status, screen);
            } 
        }

        /// <summary>
        /// Checks a window by casting it to IScreen. A failed cast is logged and gives false; a
        /// null reference casts without an exception and so gives true.
        /// </summary>
        bool IsIScreen(Form window)
        {
            bool _valid = false;

            try
            {
                IScreen _screen = (IScreen)window;
                _valid = true; 
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e);
            }

            return _valid;
        }

        Form GetCurrentWindow()
        {
            return screenViewerUI.GetWindow();
        }
        #endregion

        #region ChangeAppMethods

        /// <summary>
        /// Shows the loading panel and then calls GUI.WaitProcess; StopUILoading hides the same
        /// panel in the same order.
        /// </summary>
        public void StartUILoading()
        {
            panelLoading.Visible = true;
            GUI.WaitProcess();
        }

        public void StopUILoading()
        {
            panelLoading.Visible = false;
            GUI.WaitProcess();
        }

        /// <summary>
        /// Appends text to the monitor window held in _monitor_win.
        /// </summary>
        public void GUISyncAppendMonitor(string text)
        {
            _monitor_win.AppentText(text);
        }

        /// <summary>
        /// The programming-mode status bar and the system status bar are kept mutually exclusive:
        /// exactly one of the two is visible.
        /// </summary>
        private void GUISyncInProgramming(bool programming_mode)
        {
            panelStatusBarProgMode.Visible = programming_mode;
            panelStatusBarSystem.Visible = !programming_mode;
        }

        /// <summary>
        /// Decides whether an engine error is queued for display, then lets the open window react
        /// to selected error ids. Every path ends with GUI.WaitProcess.
        /// </summary>
        private void GUISyncErrorNotifier(Interruption LastError)
        {
            _ralnotixLoggingClass.ApplLog.Debug("GUISyncErrorNotifier: isDirectConnectingIgnoreMessageBox = " + isDirectConnectingIgnoreMessageBox.ToString());
            // Normally every error is queued. During a direct connection with message boxes
            // suppressed, an error is queued only for RW132, RW232 or RW332 devices, and only when
            // the tree navigator is offline and the error id is 30011.
            if (!isDirectConnectingIgnoreMessageBox)
            {
                _error_notifier.Enqueue(LastError);
            }
            else
            {
                DeviceItem _curr_dev = GetDevice();
                TagSignature _tag_sig = (TagSignature)Enum.Parse(typeof(TagSignature), _curr_dev.Device.Signature);
                switch (_tag_sig)
                {
                    case TagSignature.RW132:
                    case TagSignature.RW232:
                    case TagSignature.RW332:
                        if(!_tree_nav.Online & (int)LastError.Id == 30011)
                        {
                            _error_notifier.Enqueue(LastError);
                        }
                        break;
                    default:
                        break;
                }
            }

            // After queuing, the window currently shown is matched by its runtime type name, so
            // renaming that class would stop these branches from running.
            Form _window = screenViewerUI.GetWindow();

            if (_window != null)
            {
                switch (_window.GetType().Name)
                {
                    case "DiagnisticsWindow":
                        // For error ids 30019 and 30505 the diagnostics screen is told its
                        // SirenDiagnostic operation ended in Error.
                        if ((int)LastError.Id == 30019 || (int)LastError.Id == 30505)
                        {
                            IScreen screen = (IScreen)_window;
                            if (screen != null)
                            {
                                CommunicationPanelNotificationEventHandlerArgs eventArgs = new CommunicationPanelNotificationEventHandlerArgs();
                                eventArgs.OperationType = tagOperationType.SirenDiagnostic;
                                eventArgs.PanelStatus = tagPanelStatus.Error;
                                object[] objs = { screen, eventArgs.OperationType, eventArgs.PanelStatus, (List<object>)eventArgs.Arguments };
                                // The completion call is marshalled onto the window's thread with
                                // Invoke when the caller is on another thread; otherwise it runs
                                // directly with the same arguments.
                                if (_window.InvokeRequired)
                                {
                                    _window.Invoke(new SyncGUIExecuteComplied(GUISyncExecuteComplied), objs);
                                }
                                else
                                {
                                    GUISyncExecuteComplied(screen, eventArgs.OperationType, eventArgs.PanelStatus, (List<object>)eventArgs.Arguments);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("screen not found", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            }
                        }
                        break;
                    case "IPWindow":
                        // For error ids 30031, 30032 and 30033 the IP window is told its
                        // RFSerialNumberLearn operation ended in Error, using the same thread
                        // marshalling as the diagnostics branch.
                        if ((int)LastError.Id == 30031 || (int)LastError.Id == 30032 || (int)LastError.Id == 30033)
                        {
                            IScreen screen = (IScreen)_window;
                            if (screen != null)
                            {
                                CommunicationPanelNotificationEventHandlerArgs eventArgs = new CommunicationPanelNotificationEventHandlerArgs();
                                eventArgs.OperationType = tagOperationType.RFSerialNumberLearn;
                                eventArgs.PanelStatus = tagPanelStatus.Error;
                                object[] objs = { screen, eventArgs.OperationType, eventArgs.PanelStatus, (List<object>)eventArgs.Arguments };
                                if (_window.InvokeRequired)
                                {
                                    _window.Invoke(new SyncGUIExecuteComplied(GUISyncExecuteComplied), objs);
                                }
                                else
                                {
                                    GUISyncExecuteComplied(screen, eventArgs.OperationType, eventArgs.PanelStatus, (List<object>)eventArgs.Arguments);
                                }
                            }
                        }
                        break;
                }
            }
            GUI.WaitProcess();
        }

        /// <summary>
        /// Forwards the connected notification and its bundle to AfterConnectedHandler.
        /// </summary>
        private void GUISyncAfterConnected(Bundle bundle)
        {
            AfterConnectedHandler(bundle);
        }

        /// <summary>
        /// Forwards the disconnected notification and its bundle to AfterDisconnectedHandler.
        /// </summary>
        private void GUISyncAfterDisconnected(Bundle bundle)
        {
            AfterDisconnectedHandler(bundle);
        }

        /// <summary>
        /// Fills a screen from the bank or from a bundle. Without a bundle the screen populates
        /// from the bank with dispatch Unknown, and the returned registration is recorded.
        /// </summary>
        private void GUISyncPopulateScreen(IScreen screen, BankStorage bank, Bundle bundle)
        {
            if (bundle == null)
            {
                Registration _reg = screen.Populate(bank, true, tagPopulationDispatch.Unknown);
                AddRegistration(_reg);
            }
            else
            {
                // Bundle directions map to dispatch types as follows: Receive to Load, Send to
                // Receive, Capture to Send and SendTransaction to RestoreDefaults. Any other
                // direction keeps Unknown.
                tagPopulationDispatch _dispatch_type = tagPopulationDispatch.Unknown;
                switch (bundle.Direction)
                {
                    case tagOperationDirection.Receive:
                        _dispatch_type = tagPopulationDispatch.Load;
                        break;
                    case tagOperationDirection.Send:
                        _dispatch_type = tagPopulationDispatch.Receive;
                        break;
                    case tagOperationDirection.Capture:
                        _dispatch_type = tagPopulationDispatch.Send;
                        break;
                    case tagOperationDirection.SendTransaction:
                        _dispatch_type = tagPopulationDispatch.RestoreDefaults;
                        break;
                }

                // A bundle without a header attribute still populates from the bank, with the
                // mapped dispatch type, and records a registration. A bundle with an attribute
                // populates the screen straight from the bundle, and no registration is added.
                if (bundle.Header.Attribute == null)
                {
                    Registration _reg = screen.Populate(bank, true, _dispatch_type);
                    AddRegistration(_reg);
                }
                else 
                    screen.Populate(bundle);

            }
        }

        /// <summary>
        /// Posts each item to the screen only when its variant name is registered for that screen's
        /// id in _reg_populate_manager.
        /// </summary>
        private void GUISyncPostScreen(IScreen screen, List<VariantItem> items)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter("GUISyncPostScreen");

            List<String> _names = _reg_populate_manager.GetVariantNamesByScreenId(screen.ScreenId);
            foreach (VariantItem _item in items)
            {
                if (_names.Contains(_item.VariantName))
                {
                    screen.Post(_item);
                }
                else if (!_item.VariantName.Contains("TRACE"))
                {
                    _ralnotixLoggingClass.ApplLog.Warning("Posted variant item '" + _item.VariantName + "' not related with screen '" + screen.Text + "'");
                }
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit("GUISyncPostScreen");
        }

        /// <summary>
        /// Completes an operation on the screen first, then passes the same operation and arguments
        /// to the remote-upgrade handler, which returns at once for panels other than RP432.
        /// </summary>
        private void GUISyncExecuteComplied(IScreen screen, tagOperationType operation_type, tagPanelStatus panel_tatus, List<object> arguments)
        {
            screen.ExecuteComplied(operation_type, panel_tatus, arguments);
            RemoteUpgradeRequestToLightsysPanel(operation_type, arguments);
        }

        /// <summary>
        /// Handles the result of a remote firmware upgrade on an RP432 panel. It reads the file
        /// system version from the bank, and each path either arms timerPanelRemoteUpgrade with
        /// status Start or disables the timer. Any exception, such as a missing bank item, is
        /// logged and ignored.
        /// </summary>
        private void RemoteUpgradeRequestToLightsysPanel(tagOperationType operation_type, List<object> arguments)
        {
            try
            {
                
                DeviceItem _curr_dev = GetDevice();

                TagSignature _tag_sig = (TagSignature)Enum.Parse(typeof(TagSignature), _curr_dev.Device.Signature);
                if (_tag_sig != TagSignature.RP432)
                    return;

                VariantItem _fsVersion = _bank.GetItem(_curr_dev.Device.Predefine.FileSystemVersion.VariantName);
                // The version text is converted to a decimal so it can be compared with the range
                // 2.20 to 2.68 used below. A value of 2.50 is inside that range, while 2.70 is
                // not.
                decimal _firmware_version = new CommandVersionValidation().ConvertLighsysVersionText2decimal(((object)_fsVersion.Value).ToString());

                if (operation_type == tagOperationType.RemoteUpgradeResault)
                {
                    // Only RemoteUpgradeResault operations whose first argument is a
                    // tagRemoteUpgradeResault are handled; every other operation leaves the timer
                    // as it is.
                    if (arguments.Count > 0 && arguments[0].GetType() == typeof(tagRemoteUpgradeResault))
                        if ((tagRemoteUpgradeResault)arguments[0] == tagRemoteUpgradeResault.Success)
                        {
                            if (_tag_sig == TagSignature.RP432)
                            {
                                // On success the reset wait runs only when the version is in range
                                // and UpgradeLightsysWithCmdReset is set. The flag is cleared at
                                // once so a repeated success result does not start a second wait.
                                if (_firmware_version >= 2.20M && _firmware_version <= 2.68M && UpgradeLightsysWithCmdReset)
                                {
                                    UpgradeLightsysWithCmdReset = false;
                                    // The form is disabled and its control box hidden while the
                                    // panel resets. The timer interval is 120000 ms, raised to
                                    // 180000 ms when the selected connectivity is IP in tunneling
                                    // mode.
                                    this.Enabled = false;
                                    ControlBox = false;
                                    timerPanelRemoteUpgrade.Interval = 2 * 60 * 1000;

                                    if (GetSelectedDeviceConnectivity().GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.IP))
                                    {
                                        TeldaNix.Configuration.Data.Connectivity.IP _ip = _communication_manager.GetConnection(tagConnectionType.TCPIP) as TeldaNix.Configuration.Data.Connectivity.IP;
                                        if (_ip.IsTunnelingMode)  // tunneling mode
                                        {
                                            timerPanelRemoteUpgrade.Interval = 3 * 60 * 1000;
                                        }
                                    }

                                    timerPanelRemoteUpgrade.Enabled = true;

                                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.Start;

                                    _ralnotixLoggingClass.ApplLog.Debug(String.Format("Panel remote upgrade - file system = {0} - Enabled timer - wait 2 min (Modem - 4 min) until panel finished CmdReset command", _firmware_version), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    ExMessageBox _progress_msg_box = new ExMessageBox(Resources.LIGHTSYS_FIRMWARE_CMD_RESET_PROGRESS_TEXT, Resources.APP_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, false);
                                    // The progress box closes itself with Cancel 3000 ms before
                                    // the timer fires, so at 120000 ms it closes after 117000 ms.
                                    _progress_msg_box.SetAutoClose(timerPanelRemoteUpgrade.Interval - 3000, DialogResult.Cancel);
                                    _progress_msg_box.Show();
                                }
                                else
                                {
                                    // A success outside the version range, or with the flag
                                    // already cleared, only stops the timer.
                                    timerPanelRemoteUpgrade.Enabled = false;
                                }
                            }
                            else
                            {
                                timerPanelRemoteUpgrade.Enabled = false;
                            }
                        }
                        else
                        {
                            // A non-success result, in range and with the flag set, sends the
                            // upgrade file name from the bank to the panel and polls again after
                            // 20000 ms. The flag is not cleared on this path.
                            if (_firmware_version >= 2.20M && _firmware_version <= 2.68M && UpgradeLightsysWithCmdReset)
                            {
                                _ralnotixLoggingClass.ApplLog.Error(String.Format("Panel remote upgrade request failed - {0}", ((tagRemoteUpgradeResault)arguments[0]).ToString()), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                String _upgradefilename = _bank.GetItem(CommandsText.GetUpgradeFileName).Value.ToString();
                                _ralnotixLoggingClass.ApplLog.Debug(String.Format("Panel remote upgrade- send WUFILE = {0} command to pannel", _upgradefilename), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                _comm_engine.OperationPanelUpgradeResetFileName(Guid.Empty, _upgradefilename);
                                PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.Start;
                                timerPanelRemoteUpgrade.Interval = 20 * 1000;
                                timerPanelRemoteUpgrade.Enabled = true;
                            }
                            else
                            {
                                timerPanelRemoteUpgrade.Enabled = false;
                            }
                        }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Posts one variant item to the screen without checking that it is registered for that
        /// screen.
        /// </summary>
        private void GUISyncPost(IScreen screen, VariantItem item)
        {
            screen.Post(item);
        }

        /// <summary>
        /// Copies the detector status colour and blink setting onto the system status LED.
        /// </summary>
        private void GUISyncChangeDetectorStatus(SystemStatusChangeDetectorStatusColorArgs e)
        {
            ledSystemStatus.StatusColor = e.StatusColor.Color;
            ledSystemStatus.Blink = e.StatusColor.Blink;
        }

        /// <summary>
        /// Copies the partition text, font and colour onto the status label and logs the new text.
        /// </summary>
        private void GUISyncChangePartitionStatus(SystemStatusChangePartitionStatusTextArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information("Update Partition status on botton of CS screen to: " + e.Text, FunctionName(MethodInfo.GetCurrentMethod().Name));
            labelPartitionStatus.Text = e.Text;
            labelPartitionStatus.Font = e.Font;
            labelPartitionStatus.ForeColor = e.ForeColor;
        }

        /// <summary>
        /// Docks the system status bar and the partition panel to the left and undocks panel2.
        /// Partition number 0 hides the partition panel and clears its label; any other number
        /// shows "number : label : status", so partition 3 labelled A with status Ready shows "3 :
        /// A : Ready".
        /// </summary>
        private void GUISyncChangePartitionStatus(UpdatePartitionStatus e)
        {
            panelStatusBarSystem.Visible = true;
            panelStatusBarSystem.Dock = DockStyle.Left;
            panel2.Dock = DockStyle.None;
            panelPartitionStatus.Dock = DockStyle.Left;
            panelPartitionStatus.Visible = (e.PatitionNumber != 0)?true:false;
            string _s = String.Format("{0} : {1} : {2}", e.PatitionNumber, e.PatitionLabel, e.PatitionStatus);
            Partitionlabel.Text = (e.PatitionNumber!=0)?_s:String.Empty;
        }
        /// <summary>
        /// Shows the warning image while troubles are reported; a null image clears the indicator.
        /// </summary>
        private void GUISyncChangeTroublesStatus(SystemStatusChangeTroublesStatusArgs e)
        {
            Image image = null;
            if (e.Troubled)
            {
                image = Resources.Warning;
            }
            pictureBoxTrouble.Image = image;
        }

        /// <summary>
        /// Listeners are notified before the communication engine is disconnected. Error,
        /// NoResponse and CallBack (the panel calls back, answered by a new host connection) end
        /// the engine session.
        /// </summary>
        private void FireDeviceConnectedNotifyEvent(tagConnectStatus status)
        {
            // Subscribers are raised only when some are attached, and they receive the status
            // unchanged.
            if (DeviceConnectedNotify != null)
            {
                DeviceConnectedNotify(this, new DeviceConnectedNotifyEventArgs(status));
            }

            switch (status)
            {
                case tagConnectStatus.Error:
                case tagConnectStatus.NoResponse:
                case tagConnectStatus.CallBack:
                    DisconnectComEngine();
                    break;
                // Any other status leaves the engine session connected.
                default:
                    break;
            }
        }

        /// <summary>
        /// Compares a received bundle with the screen it belongs to and records differences for the
        /// verify report. Nothing is recorded when the screen is missing, null or fails
        /// IsValidate(true), or when no variant differs.
        /// </summary>
        void GUISyncVerifyBundle(Bundle bundle)
        {
            Guid id = bundle.Header.ScreenId;
            if (_tree_nav.ScreenExists(id))
            {
                IScreen _screen = _tree_nav.GetScreen(id);

                if (_screen != null)
                {
                    if (_screen.IsValidate(true))
                    {
                        // The device side is taken from the bundle items and the screen side from
                        // the screen's SendTransaction items, and both verify banks are filled
                        // before the differences for this screen id are requested.
                        AddVariantItemsToVerifyDeviceBank(bundle.Items);

                        List<VariantItem> _verify_items_panel = _screen.GetItems(tagOperationDirection.SendTransaction);
                        AddVariantItemsToVerifyScreenBank(_verify_items_panel);

                        List<String> differenceScreenVerification = GetDifferenceScreenVerification(id);

                        if (differenceScreenVerification.Count > 0)
                        {
                            CompareVerifyScreenItem _item = new CompareVerifyScreenItem(_screen.ScreenId, _screen.Text);

                            Device _device = GetDevice().Device;

                            List<String> verifyVariants = new List<string>();
                            // With VerifyShowAll set, every variant of the screen is listed,
                            // including those that match; otherwise only the differing names are
                            // listed.
                            if (Settings.Default.VerifyShowAll)
                            {
                                foreach (VariantItem _iscreen_variable in _verify_items_panel)
                                {
                                    verifyVariants.Add(_iscreen_variable.VariantName);
                                }
                            }
                            else
                            {
                                verifyVariants = differenceScreenVerification;

                            }
                            foreach (String diffName in verifyVariants)
                            {

                                // Each listed name is looked up in both verify banks, and the row
                                // holds the screen value, the device value, the device default for
                                // its command and both last-update times.
                                VariantItem variantScreen = GetVerifyScreenItem(diffName);                           
                                VariantItem variantDevice = GetVerifyDeviceItem(diffName);

                                Command _cmd = _device.GetCommand(diffName);
                                object _screeenValue =  variantScreen.Value;
                                object _DeviceValue = variantDevice.Value;
                                object _DefaultValue = _device.GetDefaultValue(_cmd);
                                
                                CompareVerifyVariantItem _subItem = new CompareVerifyVariantItem(diffName, _screeenValue, _DeviceValue, _DefaultValue, variantScreen.LastUpdate, variantDevice.LastUpdate);
                                _item.Items.Add(_subItem);
                            }

                            _compare_verify_manager.Items.Add(_item);
                        }
                    }
                }
            }           
        }
        #endregion

        #region TestingMethods
        /// <summary>
        /// Linear search of the device's supported languages for an exact, case-sensitive
        /// identifier match. An empty list, or no match, returns false.
        /// </summary>
        private bool SupportedLanguage(Device device, String language_identifier)
        {
            bool _supported = false;
            foreach (Language _lang in device.SupportedLanguages)
            {
                if(_lang.Identifier == language_identifier)
                {
                    _supported = true;
                    break;
                }
            }
            return _supported;
        }
        #endregion

        /// <summary>
        /// Switches all screens online or offline. The shown window is enabled or disabled only
        /// when it is the device data window and its OnlineBinding is true.
        /// </summary>
        private void EnabledOnlineScreen(bool Enabled)
        {
            try
            {
                Form _window = screenViewerUI.GetWindow();
                if (_window != null)
                {
                    // The cast throws for a window that is not an IWindowIdentifier; the outer
                    // catch logs it, and the screens below are then not updated.
                    IWindowIdentifier _iwid = (IWindowIdentifier)_window;
                    if (_iwid != null 
                        && _iwid.Identifier == tagWindowIdentifier.DeviceDataWindow
                        && _window != null
                        && ((IScreen)_window).OnlineBinding == true)
                    {
                        _window.Enabled = Enabled;
                    }
                }
                // Each screen gets SetOnline first and is then refreshed according to the device
                // family, and the device is read again for each screen.
                foreach (IScreen screen in _tree_nav.GetScreens(tagScreenTraffic.All))
                {
                    screen.SetOnline(Enabled);

                    DeviceItem _curr_dev = GetDevice();
                    switch ((TagSignature)Enum.Parse(typeof(TagSignature), _curr_dev.Device.Signature))
                    {
                        // RW132, RW232 and RW332 refresh only when this screen is the current one;
                        // the RP432, RP432MP, RP512 and LightSysAir cases all refresh the screen
                        // through RefreshAllScreen. Unknown signatures are logged and not
                        // refreshed.
                        case TagSignature.RW132:
                        case TagSignature.RW232:
                        case TagSignature.RW332:
                            if (MatchedTOCurrenScreen(screen))
                            {
                                RefreshCurrenScreen();
                            }
                            break;
                        case TagSignature.RP432:
                            RefreshAllScreen(false, screen);
                            break;
                        case TagSignature.RP432MP:
                        case TagSignature.RP512:
                        case TagSignature.LightSysAir:
                            RefreshAllScreen(false, screen);
                            break;
                        default:
                            _ralnotixLoggingClass.ApplLog.Error("Panel type not found", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Converts the panel version text to a decimal and gives it to every screen. A null item
        /// or value does nothing. The RW devices use the Agility converter and the RP and
        /// LightSysAir devices use the Lightsys one.
        /// </summary>
        public void SetDeviceVersionInScreens(VariantItem viVersion)
        {
            try
            {
                if (viVersion != null && viVersion.Value != null)
                {
                    decimal _verison = 0;
                    CommandVersionValidation _cmd_version_validtion = new CommandVersionValidation();
                    DeviceItem _curr_dev = GetDevice();
                    TagSignature _tag_sig = (TagSignature)Enum.Parse(typeof(TagSignature), _curr_dev.Device.Signature);
                    switch (_tag_sig)
                    {
                        case TagSignature.RW132:
                        case TagSignature.RW232:
                        case TagSignature.RW332:
                            _verison = _cmd_version_validtion.ConvertAgilityVersionText2decimal(viVersion.Value.ToString());
                            break;
                        case TagSignature.RP432:
                        case TagSignature.RP432MP:
                        case TagSignature.RP512:
                        case TagSignature.LightSysAir:
                            if (viVersion.Value != null)
                            {
                                _verison = _cmd_version_validtion.ConvertLighsysVersionText2decimal(viVersion.Value.ToString());
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("Incorrect panel vesion", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            }
                            break;
                        // An unknown signature is logged, and the version stays 0, which is still
                        // pushed to every screen.
                        default:
                            _ralnotixLoggingClass.ApplLog.Error("Panel type not found", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            break;
                    }

                    foreach (IScreen screen in _tree_nav.GetScreens(tagScreenTraffic.All))
                    {
                        screen.SetDeviceVersion(_verison);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Checks that the serial number reported by the panel matches the one stored in the bank.
        /// It returns false when the bundle lacks the serial, its status is not Success, the user
        /// declines the mismatch, or an exception is logged.
        /// </summary>
        private bool CheckSerialNumber(Bundle bundle, DeviceItem deviceItem)
        {
            bool _serial_number_ckecked = false;
            try
            {
                if (bundle.Exists(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName))
                {
                    VariantItem bundleItem = bundle.GetItem(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName);
                    if (bundleItem.Status == tagVariantStatus.Success)
                    {
                        String sn_from_panel = bundleItem.Value.ToString();
                        VariantItem _item = _bank.GetItem(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName);
                        String sn_from_device = _item.Value.ToString();


                        VariantItem _sn_default = _bank.GetDefault(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName);
                        // When the stored value equals the bank default's value under ==, the
                        // panel's serial is stored and true is returned without asking.
                        if (_sn_default != null && _sn_default.Value == _item.Value)
                        {
                            _bank.SetValue(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName, sn_from_panel);
                            return true;
                        }

                        if (sn_from_device != null)
                        {
                            _serial_number_ckecked = sn_from_panel == sn_from_device;
                            // On a mismatch the connect dialog is closed with OK and disposed
                            // before the question box opens. Answering Yes stores the panel's
                            // serial and accepts the panel; No leaves the result false.
                            if (!_serial_number_ckecked)
                            {
                                _device_connect_win.DialogResult = DialogResult.OK;
                                _device_connect_win.Close();
                                GUI.WaitProcess();
                                if (!_device_connect_win.IsDisposed)
                                {
                                    _device_connect_win.Dispose();
                                }

                                if (!_serial_number_ckecked)
                                {
                                    _ralnotixLoggingClass.ApplLog.Information(String.Format(" Client saved panel {0}, connected panel {1}",sn_from_device,sn_from_panel), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    if (ExMessageBox.Show(Resources.MISMATCH_DEVICE_SERIAL_ID_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        _bank.SetValue(deviceItem.Device.Predefine.DeviceSerialNumber.VariantName, sn_from_panel);
                                        _serial_number_ckecked = true;
                                    }
                                }

                                GUI.WaitProcess();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return _serial_number_ckecked;
        }

        /// <summary>
        /// Accepts the panel when its signature text starts with the client's DeviceSignature, so a
        /// panel reporting "AB12" matches a client signature of "AB". As a side step, the panel's
        /// version is first pushed to all screens.
        /// </summary>
        private bool CheckSignature(Bundle bundle, DeviceItem deviceItem, ClientItem clientItem)
        {
            bool _signature_ckecked = false;
            try
            {
                SerializeTypeConvert _type_convert = new SerializeTypeConvert();
                if (bundle.Exists(deviceItem.Device.Predefine.Signature.VariantName))
                {
                    VariantItem _fs_item = null;

                    TagSignature _tag_sig = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                    // RW devices use the signature item itself as the version source, while RP and
                    // LightSysAir devices use the file system version item. An unknown signature
                    // leaves the item null, and the result stays false.
                    switch (_tag_sig)
                    {
                        case TagSignature.RW132:
                        case TagSignature.RW232:
                        case TagSignature.RW332:
                            _fs_item = bundle.GetItem(deviceItem.Device.Predefine.Signature.VariantName);
                            break;
                        case TagSignature.RP432:
                        case TagSignature.RP432MP:
                        case TagSignature.RP512:
                        case TagSignature.LightSysAir:
                            if (bundle.Exists(deviceItem.Device.Predefine.FileSystemVersion.VariantName))
                            {
                                _fs_item = bundle.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                            }
                            else
                            {
                                // A missing file system version is replaced by a placeholder item
                                // with Value 0 and logged; it passes the check below only if its
                                // Status is Success.
                                _fs_item = new VariantItem();
                                _fs_item.Value = 0;
                                _ralnotixLoggingClass.ApplLog.Warning(deviceItem.Device.Predefine.FileSystemVersion.VariantName+" command not found in bundle", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            }
                            break;
                        default:
                            _ralnotixLoggingClass.ApplLog.Error("Panel type not found", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            break;
                    }

                    // The version item must have a value and Success status; otherwise neither the
                    // screen version nor the signature is checked, and false is returned.
                    if (_fs_item != null && _fs_item.Value != null && _fs_item.Status == tagVariantStatus.Success)
                    {
                        SetDeviceVersionInScreens(_fs_item);
                        VariantItem sig_item = bundle.GetItem(deviceItem.Device.Predefine.Signature.VariantName);
                        _signature_ckecked = _type_convert.ToString(sig_item.Value).StartsWith(clientItem.DeviceSignature);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex,FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return _signature_ckecked;
        }

    }
}
