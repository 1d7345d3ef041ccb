/*
 * Handles the navigation-tree events, the tree's context menu and the main menu and toolbar items
 * of the client configuration form. Screen selection is bracketed: the before-select handler locks
 * the tree and starts the loading indicator, and the after-select handler reverses both and
 * records the current window. Selecting personal or communication information builds a window for
 * the loaded client and appends it to the screen viewer under the node's path. When that window
 * saves, its handler pushes the client back through SetClient. EnableMenus sets menu and toolbar
 * state from the operation mode and the user's access rights, and the drop-down handlers only
 * narrow that state. The send paths filter screens by device version and by per-screen rights in
 * GetAuthorisedScreens before calling MultipleScreensTransfer.
 */
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Forms;
using System.Xml.Linq;
using System.Linq;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class UI : TeldaNix.Configuration.Forms.Controls.FormEx
    {
        #region event_Tree
        /// <summary>
        /// Runs once the tree has finished selecting a screen. It undoes what
        /// OnTreeNAVBeforeScreenSelect set, so the tree takes input again and the loading indicator
        /// stops. It then stores the handle of the now-current window as FormHandle and clears
        /// IsPopUpWindow. Any exception is logged and swallowed, so the tree event never sees it;
        /// assignments after the failing line are skipped.
        /// </summary>
        private void OnTreeNAVAfterScreenSelect(object sender, EventArgs e)
        {
            try
            {
                _tree_nav.ReadOnly = false;
                StopUILoading();
                FormHandle = GetCurrentWindow().Handle;
                IsPopUpWindow = false;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Makes the tree read-only and starts the loading indicator before a screen loads, so no
        /// other node can be picked meanwhile. The after-select handler must run to release both.
        /// </summary>
        private void OnTreeNAVBeforeScreenSelect(object sender, EventArgs e)
        {
            try
            {
                _tree_nav.ReadOnly = true;
                StartUILoading();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Gives the personal information window a copy from GetClientCopy, so its edits do not
        /// touch the loaded client until a save succeeds. SaveSucceed is subscribed before the
        /// window is shown, so the result comes back through OnPersonalInfoWindowSaveSucceed. With
        /// no client loaded, only an error is logged and no screen opens.
        /// </summary>
        private void OnTreeNAVPersonalInformationSelected(object sender, InformationEventArgs e)
        {
            string LOG_FUNCTION_NAME = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);

            _ralnotixLoggingClass.ApplLog.FunctionEnter(LOG_FUNCTION_NAME);

            ClientItem ci = GetClientCopy();
            if (ci != null)
            {
                PersonalInfoWindow p_info = new PersonalInfoWindow(this, ci, TeldaNix.Configuration.Services.Appenders.Names.Main);

                p_info.SaveSucceed += new EventHandler(OnPersonalInfoWindowSaveSucceed);

                //remove the firt \ of the path sent
                string path = e.Path.TrimStart(new char[] { '\\' });

                // TrimStart removes every leading backslash, not just one, so a path such as
                // \Client\Personal is appended as Client\Personal.
                screenViewerUI.AppendScreen(p_info, path);
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("client item not found");
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(LOG_FUNCTION_NAME);
        }

        /// <summary>
        /// _client_populate_finished is false from BeginPopulate until FinishPopulate, so other
        /// code can tell whether the tree is still filling.
        /// </summary>
        private void OnTreeNAVFinishPopulate(object sender, EventArgs e)
        {
            _client_populate_finished = true;
        }

        private void OnTreeNAVBeginPopulate(object sender, EventArgs e)
        {
            _client_populate_finished = false;
        }

        private void OnTreeNAVHiddenScreenShow(object sender, ScreenEventArgs e)
        {
        }

        /// <summary>
        /// When the screen being hidden is the one the viewer shows, the viewer is cleared and
        /// re-selecting the last node is disabled, so the removed screen does not come back. With
        /// no window shown, or a different one, nothing changes.
        /// </summary>
        private void OnTreeNAVHiddenScreenHide(object sender, ScreenEventArgs e)
        {
            Form wnd = screenViewerUI.GetWindow();
            if (wnd != null)
                if (wnd.Equals(e.CurrentScreen))
                {
                    screenViewerUI.Clear();
                    _tree_nav.DisableLastNodeSelection();
                }
        }

        /// <summary>
        /// Exposes _applicationDataChange. In this file it is set true only when a personal
        /// information save leaves the client different from _clientDataCopy.
        /// </summary>
        public bool NeedSave
        {
            get
            {
                return _applicationDataChange;
            }
            set
            {
                _applicationDataChange = value;
            }
        }

        /// <summary>
        /// Only a real difference from _clientDataCopy, as judged by Compare, marks the data as
        /// needing a save. The client list is then refilled and reselected by name. FindString
        /// matches the first item that starts with that name. It returns -1 when nothing matches,
        /// and that leaves the combo with no selection.
        /// </summary>
        private void OnPersonalInfoWindowSaveSucceed(object sender, EventArgs e)
        {
            ClientItem ci = ((PersonalInfoWindow)sender).ClientInformation;

            if (!ci.Compare(_clientDataCopy))
            {
                _applicationDataChange = true;
            }

            SetClient(ci);
            PopulateClients();
            comboBoxClients.SelectedIndex = comboBoxClients.FindString(ci.Name);
        }

        /// <summary>
        /// Replaces the current client. A null argument is ignored, so the previous client stays
        /// loaded.
        /// </summary>
        public void SetClientInformation(ClientItem ci)
        {
            if (ci != null)
            {
                SetClient(ci);
            }
        }

        /// <summary>
        /// Unlike the personal window, this one gets the live client from GetClient, plus the
        /// device from the tree, the variant bank and the logger. Both the client and the device
        /// must exist; if either is missing, an error is logged and no screen is appended.
        /// </summary>
        private void OnTreeNAVCommunicationInformationSelected(object sender, InformationEventArgs e)
        {
            string LOG_FUNCTION_NAME = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);

            _ralnotixLoggingClass.ApplLog.FunctionEnter(LOG_FUNCTION_NAME);

            ClientItem client = GetClient();
            DeviceItem device = _tree_nav.GetDevice();

            if (client != null && device != null)
            {
                ClientCommunicationWindow c_communication = new ClientCommunicationWindow(this, client, device, _bank, _ralnotixLoggingClass, TeldaNix.Configuration.Services.Appenders.Names.Main);

                if (c_communication != null)
                {
                    c_communication.SaveSucceed += new EventHandler(OnCommunicationInfoWindowSaveSucceed);
                }

                //remove the firt \ of the path sent
                string path = e.Path.TrimStart(new char[] { '\\' });

                screenViewerUI.AppendScreen(c_communication, path);
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("client or device item not found");
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(LOG_FUNCTION_NAME);
        }

        /// <summary>
        /// Stores a new ClientItem built from the window's client. This path neither sets the save
        /// flag nor refills the client combo, unlike the personal info save. A null client is
        /// ignored.
        /// </summary>
        private void OnCommunicationInfoWindowSaveSucceed(object sender, EventArgs e)
        {
            ClientItem ci = ((ClientCommunicationWindow)sender).ClientInformation;

            if (ci != null)
            {
                SetClient(new ClientItem(ci));//creates detached copy
            }
        }
        #endregion

        #region event_form
        /// <summary>
        /// On right-click, both context items are disabled first, so empty space or a client
        /// identifier node shows the menu with both off. The tag's type is compared exactly, so
        /// subclasses of DeviceItem or Screen enable nothing. A device node enables connect, and a
        /// screen node enables the screen-tree item. The menu opens at the click point in every
        /// case.
        /// </summary>
        private void glacialTreeClientNAV_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GTLTreeNode tNode = (glacialTreeClientNAV as GlacialTreeList).GetNodeAt(e.X, e.Y);

                deviceConnectToolStripMenuItem.Enabled = false;
                screenTreeToolStripMenuItem.Enabled = false;

                if (tNode != null)
                {
                    object nodeTag = tNode.Tag;
                    Type t = nodeTag.GetType();

                    if (t == typeof(DeviceItem))
                    {
                        deviceConnectToolStripMenuItem.Enabled = true;
                    }
                    else if (t == typeof(tagClientTreeNodeIdentifier))
                    {
                        //do nothing
                    }
                    else if (t == typeof(TeldaNix.Configuration.Data.Device.Screen))
                    {
                        screenTreeToolStripMenuItem.Enabled = true;
                    }
                }

                contextMenuStripTree.Show(glacialTreeClientNAV, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// The button image shows the action the next click will take. After hidden screens are
        /// shown it displays the hide icon, and after they are hidden it displays the show icon.
        /// </summary>
        private void buttonHiddenScreens_Click(object sender, EventArgs e)
        {
            if (_tree_nav.ScreensHidden)
            {
                _tree_nav.ShowHiddenScreens();
                this.buttonHiddenScreens.Image = Resources.hide_hidden_screen;
            }
            else
            {
                _tree_nav.HideHiddenScreens();
                this.buttonHiddenScreens.Image = Resources.show_hidden_screen;
            }
        }

        /// <summary>
        /// Keeps only the screens the logged user may use in the given direction on the current
        /// device. The device right is found by signature and each screen right by its screen type
        /// name. Verify is checked against the receive right, like Receive, and any other direction
        /// keeps a screen as long as a right entry exists. If the user has no entry for the device,
        /// screen_right stays null and every screen is dropped. For example, three screens with
        /// AllowSend true on one return one screen for Send.
        /// </summary>
        private List<IScreen> GetAuthorisedScreens(List<IScreen> screens, tagOperationDirection direction)
        {
            List<IScreen> new_screens = new List<IScreen>();

            DeviceItem device = GetDevice();

            // Dereferences device.Device, so a device must be loaded before this is called.
            TeldaNix.Configuration.Data.Authorization.Device device_right = _logged_user.AccessRights.GetDevice(device.Device.Signature, true);
            TeldaNix.Configuration.Data.Authorization.Screen screen_right = null;

            foreach (IScreen screen in screens)
            {
                TeldaNix.Configuration.Data.Device.Screen ss = _tree_nav.GetScreenInformation(screen);

                if (device_right != null)
                {
                    screen_right = device_right.GetScreen(ss.ScreenTypeName, true);
                }

                if (screen_right != null)
                {
                    switch (direction)
                    {
                        case tagOperationDirection.Send:
                            {
                                if (screen_right.AllowSend)
                                {
                                    new_screens.Add(screen);
                                }
                                break;
                            }
                        case tagOperationDirection.Receive:
                        case tagOperationDirection.Verify:
                            {
                                if (screen_right.AllowReceive)
                                {
                                    new_screens.Add(screen);
                                }
                                break;
                            }
                        case tagOperationDirection.RestoreDefaults:
                            {
                                if (screen_right.AllowRestoreDefaults)
                                {
                                    new_screens.Add(screen);
                                }
                                break;
                            }
                        default:
                            {
                                new_screens.Add(screen);
                                break;
                            }
                    }
                }
            }

            return new_screens;
        }
        #endregion

        /// <summary>
        /// Loads the selected client unless its Id equals the loaded one, in which case only a
        /// message is shown. The selection is wrapped in a new ClientItem, so the loaded client is
        /// a separate object from the combo's item. An empty combo shows the no-client message.
        /// </summary>
        private void buttonClientGO_Click(object sender, EventArgs e)
        {
            if (comboBoxClients.Items.Count > 0)
            {
                ClientItem ci = GetClientCopy();
                ClientItem selected_ci = new ClientItem((ClientItem)comboBoxClients.SelectedValue);

                if (ci == null)
                {
                    LoadClient(selected_ci);
                }
                else
                {
                    if (ci.Id == selected_ci.Id)
                    {
                        ExMessageBox.Show(Resources.SAME_CLIENT_LOAD_TEXT, Resources.APP_TITLE);
                    }
                    else
                    {
                        LoadClient(selected_ci);
                    }
                }
            }
            else
            {
                ExMessageBox.Show(Resources.NO_CLIENT_SELECTED_TEXT, Resources.APP_TITLE);
            }
        }

        /// <summary>
        /// Puts the system status area back to neutral: empty text in the form's font and colour, a
        /// steady WhiteSmoke LED and no trouble picture.
        /// </summary>
        private void InitializeSystemStatus()
        {
            labelPartitionStatus.Text = string.Empty;
            labelPartitionStatus.Font = this.Font;
            labelPartitionStatus.ForeColor = ForeColor;
            ledSystemStatus.StatusColor = Color.WhiteSmoke;
            ledSystemStatus.Blink = false;
            pictureBoxTrouble.Image = null;
        }

        /// <summary>
        /// Rebuilds menu and toolbar state for a mode. Common work runs first: last-navigation
        /// refresh, the verified flag and the import, export and backup items. Then each mode sets
        /// its own items. Idle and Disconnect both gate new, find and delete on the user's rights.
        /// Connect turns client management off and drives send and receive from the window's
        /// status. The IXNEZO toggle is set last, for every mode. An exception is logged and leaves
        /// the items already set as they are.
        /// </summary>
        private void EnableMenus(tagOPPMenu opp)
        {
            string LOG_FUNCTION_NAME = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                ChangeGoToLastNavigation();

                Form wnd = screenViewerUI.GetWindow();
                IWindowIdentifier wnd_id = wnd as IWindowIdentifier;

                bool verified = false;
                if (wnd != null)
                {
                    // verified is read only from a device data window; any other window, or none,
                    // leaves it false.
                    if (wnd_id.Identifier == tagWindowIdentifier.DeviceDataWindow)
                    {
                        verified = (wnd as IScreen).Verified;
                    }
                }

                importToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.Import;
                exportToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.Export;
                // Backup stays available when at least one of import or export is allowed.
                backupToolStripMenuItem.Enabled = (importToolStripMenuItem.Enabled || exportToolStripMenuItem.Enabled);

                switch (opp)
                {
                    case tagOPPMenu.Idle:
                        {
                            ChangeSendReceiveNavigation(tagWindowStatus.NotReady, null);
                            ChangeVerifyNavigation(verified);
                            ChangeRestorDefaultsNavigation(wnd_id);
                            ChangeClientNotification(wnd_id);
                            ChangeRefreshClient(false);
                            ChangeRestorScreenCapture(false);

                            // Set after the navigation calls, so in Idle this item always ends
                            // disabled.
                            restorDefaultsToolStripMenuItem.Enabled = false;

                            panelStatusBarSystem.Visible = false;
                            panelStatusBarProgMode.Visible = false;

                            toolStripSplitButtonConnectToggle.Enabled = false;
                            connectToggleToolStripMenuItem.Enabled = false;
                            deviceConnectToolStripMenuItem.Enabled = false;

                            panelPartitionStatus.Visible = false;

                            //menu
                            newToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.NewClient;
                            toolStripButtonNewClient.Enabled = _logged_user.AccessRights.Operation.NewClient;
                            findToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.SearchClient;
                            toolStripButtonSearchClient.Enabled = _logged_user.AccessRights.Operation.SearchClient;

                            // In Idle, delete follows the DeleteClient right, as in Disconnect.
                            deleteToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.DeleteClient;
                        }
                        break;
                    case tagOPPMenu.Connect:
                        {
                            // Only a device data window supplies a real status; other windows, or
                            // none, count as NotReady for send and receive.
                            tagWindowStatus wndStatus = tagWindowStatus.NotReady;
                            if (wnd_id != null)
                            {
                                if (wnd_id.Identifier == tagWindowIdentifier.DeviceDataWindow)
                                {
                                    wndStatus = (wnd as IScreen).Status;
                                }
                            }
                            ChangeSendReceiveNavigation(wndStatus, null);
                            ChangeVerifyNavigation(verified);
                            ChangeRestorDefaultsNavigation(wnd_id);
                            ChangeClientNotification(wnd_id);
                            ChangeRefreshClient(true);
                            ChangeRestorScreenCapture(true);

                            panelStatusBarSystem.Visible = true;
                            panelStatusBarProgMode.Visible = false;

                            toolStripSplitButtonConnectToggle.Enabled = _logged_user.AccessRights.Connect.EnabledConnect;
                            connectToggleToolStripMenuItem.Enabled = _logged_user.AccessRights.Connect.EnabledConnect;
                            deviceConnectToolStripMenuItem.Enabled = true;

                            //menu
                            newToolStripMenuItem.Enabled = false;
                            toolStripButtonNewClient.Enabled = false;
                            findToolStripMenuItem.Enabled = false;
                            toolStripButtonSearchClient.Enabled = false;
                            deleteToolStripMenuItem.Enabled = false;

                            panelPartitionStatus.Visible = false;
                        }
                        break;
                    case tagOPPMenu.Disconnect:
                        {
                            ChangeSendReceiveNavigation(tagWindowStatus.NotReady, null);
                            ChangeVerifyNavigation(verified);
                            ChangeRestorDefaultsNavigation(wnd_id);
                            ChangeClientNotification(wnd_id);
                            ChangeRefreshClient(false);
                            ChangeRestorScreenCapture(false);

                            panelStatusBarSystem.Visible = false;
                            panelStatusBarProgMode.Visible = false;
                            panelPartitionStatus.Visible = false;

                            toolStripSplitButtonConnectToggle.Enabled = _logged_user.AccessRights.Connect.EnabledConnect;
                            connectToggleToolStripMenuItem.Enabled = _logged_user.AccessRights.Connect.EnabledConnect;
                            deviceConnectToolStripMenuItem.Enabled = true;


                            //menu
                            newToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.NewClient;
                            toolStripButtonNewClient.Enabled = _logged_user.AccessRights.Operation.NewClient;
                            findToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.SearchClient;
                            toolStripButtonSearchClient.Enabled = _logged_user.AccessRights.Operation.SearchClient;
                            deleteToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.DeleteClient;
                        }
                        break;
                }

                // -- IXNEZO toolStrip
                contextIxnezoToggle.Enabled = IsIxnezoEnabled();

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, LOG_FUNCTION_NAME);
            }
        }

        /// <summary>
        /// The &amp;= can only switch items off. An item disabled elsewhere stays off, and both
        /// send items go off when no screen allows sending. The RF item then follows the device
        /// signature. RP432 always shows it. LightSysAir and RP432MP show it only on a Direct
        /// connection, RP512 needs version 2.65 or higher and Direct, and any other signature hides
        /// it.
        /// </summary>
        private void sendToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            int send_screens_count = _tree_nav.ScreensAllowSendCount;

            sendAllToolStripMenuItem.Enabled &= (send_screens_count > 0);
            sendCustomToolStripMenuItem.Enabled &= (send_screens_count > 0);

            ClientItem ci = GetClientCopy();
            // Enum.Parse throws an ArgumentException when DeviceSignature is not a TagSignature
            // member name.
            TagSignature sig = (TagSignature)Enum.Parse(typeof(TagSignature), ci.DeviceSignature);

            switch (sig)
            {
                case TagSignature.RP432:
                    {
                        allRFDevicesToolStripMenuItem.Visible = true;
                        allRFDevicesToolStripMenuItem.Text = Resources.SEND_ALL_AND_RF_DEVICES;
                    }
                    break;
                case TagSignature.LightSysAir:
                    {
                        if (ci.Connectivity == tagConnectionType.Direct)
                        {
                            allRFDevicesToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            allRFDevicesToolStripMenuItem.Visible = false;
                        }

                        allRFDevicesToolStripMenuItem.Text = Resources.SEND_ALL_AND_RF_DEVICES;
                    }
                    break;
                case TagSignature.RP432MP:
                    {
                        if (ci.Connectivity == tagConnectionType.Direct)
                        {
                            allRFDevicesToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            allRFDevicesToolStripMenuItem.Visible = false;
                        }

                        allRFDevicesToolStripMenuItem.Text = Resources.SEND_ALL_AND_BUS_AND_RF_DEVICES;
                    }
                    break;
                case TagSignature.RP512:
                    {
                        allRFDevicesToolStripMenuItem.Text = Resources.SEND_ALL_AND_BUS_AND_RF_DEVICES;

                        DeviceItem di = GetDevice();
                        if (di != null)
                        {
                            // The version text comes from the bank variant named by the device's
                            // file-system version entry. A converted value of 2.70 on Direct shows
                            // the item; 2.60, a null value or a missing device hides it.
                            VariantItem v = _bank.GetItem(di.Device.Predefine.FileSystemVersion.VariantName);
                            if (v.Value != null)
                            {
                                decimal version = new CommandVersionValidation().ConvertLighsysVersionText2decimal(v.Value.ToString());

                                if (version >= 2.65m && ci.Connectivity == tagConnectionType.Direct)
                                    allRFDevicesToolStripMenuItem.Visible = true;
                                else
                                    allRFDevicesToolStripMenuItem.Visible = false;
                            }
                            else
                                allRFDevicesToolStripMenuItem.Visible = false;
                        }
                        else
                            allRFDevicesToolStripMenuItem.Visible = false;
                    }
                    break;
                default:
                    {
                        allRFDevicesToolStripMenuItem.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same narrowing as the send drop-down. Both receive items go off when no screen allows
        /// receiving and are never switched back on here.
        /// </summary>
        private void recieveToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            int receive_screens_count = _tree_nav.ScreensAllowReceiveCount;

            receiveAllToolStripMenuItem.Enabled &= (receive_screens_count > 0);
            receiveCustomToolStripMenuItem.Enabled &= (receive_screens_count > 0);
        }

        /// <summary>
        /// Narrows both restore-defaults items by the count of screens that allow defaults. The
        /// local is named send_screens_count but holds that default count.
        /// </summary>
        private void restorDefaultsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            int send_screens_count = _tree_nav.ScreensAllowDefaultCount;

            restorDefaultsAlltoolStripMenuItem.Enabled &= (send_screens_count > 0);
            restorDefaultsCustomtoolStripMenuItem.Enabled &= (send_screens_count > 0);
        }

        /// <summary>
        /// Verify uses receive rights, as in GetAuthorisedScreens, so it narrows the receive items
        /// the same way the receive drop-down does. It also marks a pop-up as active.
        /// </summary>
        private void verifytoolStripMenuItem_Click(object sender, EventArgs e)
        {
            int receive_screens_count = _tree_nav.ScreensAllowReceiveCount;

            receiveAllToolStripMenuItem.Enabled &= (receive_screens_count > 0);
            receiveCustomToolStripMenuItem.Enabled &= (receive_screens_count > 0);

            IsPopUpWindow = true;
        }

        /// <summary>
        /// The check mark mirrors whether the explorer panel is now visible. Each click flips the
        /// collapse state, so two clicks restore the original layout.
        /// </summary>
        private void explorerTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
            explorerTreeToolStripMenuItem.Checked = !splitContainer1.Panel1Collapsed;

            IsPopUpWindow = true;

            GUI.WaitProcess();

        }

        /// <summary>
        /// Shows the audit window modally with the application logger and disposes it once it
        /// closes.
        /// </summary>
        private void auditTrailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string LOG_FUNCTION_NAME = "auditTrailToolStripMenuItem_Click";

            _ralnotixLoggingClass.ApplLog.FunctionEnter(LOG_FUNCTION_NAME);
            IsPopUpWindow = true;
            GUI.WaitProcess();

            AuditWindow audit_window = new AuditWindow(this,_ralnotixLoggingClass.ApplLog.GetLogger());
            audit_window.ShowDialog();
            audit_window.Dispose();

            _ralnotixLoggingClass.ApplLog.FunctionExit(LOG_FUNCTION_NAME);
        }

        /// <summary>
        /// Shows the authorization window modally and disposes it afterwards. Entry and exit are
        /// logged through UI.LoggingObj rather than _ralnotixLoggingClass.
        /// </summary>
        private void autorizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string LOG_FUNCTION_NAME = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);

            UI.LoggingObj.ApplLog.FunctionEnter(LOG_FUNCTION_NAME);
            GUI.WaitProcess();
            IsPopUpWindow = true;

            AutorizationWindow a_window = new AutorizationWindow(this,TeldaNix.Configuration.Services.Appenders.Names.Main, _ralnotixLoggingClass);
            a_window.ShowDialog();
            a_window.Dispose();

            UI.LoggingObj.ApplLog.FunctionExit(LOG_FUNCTION_NAME);
        }
        /// <summary>
        /// Changes the live client's connection type. The call is a no-op when the type is
        /// unchanged. The new type is written with the client's existing parameters, and the
        /// in-memory client, stored client and tree are updated only if that write succeeds. A
        /// failed write changes nothing in memory and logs nothing.
        /// </summary>
        private void ReplaceClientCommunication(TeldaNix.Configuration.Data.Connectivity.tagConnectionType connectionType)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter("ReplaceClientCommunication");

            ClientItem ci = GetClient();

            if (ci != null)
            {
                if (ci.Connectivity != connectionType)
                {
                    if (TeldaNix.Configuration.Data.Application.DatabaseEngineProvider.ClientInstance.UpdateCommunicationInformation(ci.Id, connectionType, ci.Parameters))
                    {
                        ci.Connectivity = connectionType;
                        SetClient(ci);
                        _tree_nav.RefreshDeviceInformation(ci);
                    }
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("client item not found");
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit("ReplaceClientCommunication");
        }

        #region connectiviti events
        /// <summary>
        /// Each connectivity item passes one fixed connection type to ReplaceClientCommunication.
        /// </summary>
        private void conn_directToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.Direct);

        }

        private void conn_GSMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.GPRS);
        }

        private void conn_modemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.Modem);
        }

        private void conn_TCPIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.TCPIP);
        }

        private void conn_GPRSoolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.GSM);
        }

        private void conn_CloudTCPIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReplaceClientCommunication(tagConnectionType.CloudTCPIP);
        }
        #endregion

        /// <summary>
        /// Edits the communication manager in a modal dialog. On OK the dialog's manager replaces
        /// the current one and is saved to the common path. Only a successful save refreshes the
        /// loaded client's device information and records a Configuration audit entry. A failed
        /// save is logged, but _communication_manager keeps the new value. The dialog is disposed
        /// on every outcome.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string LOG_FUNCTION_NAME = "configurationToolStripMenuItem_Click";

            _ralnotixLoggingClass.ApplLog.FunctionEnter(LOG_FUNCTION_NAME);
            IsPopUpWindow = true;
            CommunicationWindow w = new CommunicationWindow(this, _communication_manager);

            if (w.ShowDialog() == DialogResult.OK)
            {
                _communication_manager = w.CommunicationManager;

                string path = GetCommonPath();

                if (_communication_manager.Save(path))
                {

                    //refresh tree information
                    ClientItem ci = GetClientCopy();
                    if (ci != null)
                    {
                        _tree_nav.RefreshDeviceInformation(ci);
                    }

                    JoinAudit(TagAuditAction.Configuration);

                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("failed to save communication manager");
                }
            }

            w.Dispose();

            _ralnotixLoggingClass.ApplLog.FunctionExit(LOG_FUNCTION_NAME);
        }

        /// <summary>
        /// Asks for confirmation; anything but Yes returns. For RP432MP and LightSysAir below
        /// version 3.03000001, expander windows are removed by a lower-case signature match. For
        /// example, 3.03 is below that and drops them, while 3.04 keeps them. The rest is filtered
        /// by send rights. isSendReceiveAll is true only while MultipleScreensTransfer runs.
        /// </summary>
        private void sendAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExMessageBox.Show(Resources.YOU_ARE_ABOUT_TO_SEND_DATA_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            List<IScreen> screens = ScreenListAll();
            decimal version = GetDevVersion();

            ClientItem client = GetClientCopy();
            TagSignature sig = (TagSignature)Enum.Parse(typeof(TagSignature), client.DeviceSignature);

            if (sig == TagSignature.RP432MP || sig == TagSignature.LightSysAir)
            {
                if (version < 3.03000001m)
                {
                    screens.RemoveAll((s) => (s.Signature.ToLower().Contains("lightsysplus.buszoneexpanderwindow") ||
                                       s.Signature.ToLower().Contains("lightsysplus.inputoutputexpanderwindow") ||
                                       s.Signature.ToLower().Contains("lightsysair.inputoutputexpanderwindow")));
                }
            }
            List<IScreen> authorisedScreens = GetAuthorisedScreens(screens, tagOperationDirection.Send);
            this.isSendReceiveAll = true;
            this.MultipleScreensTransfer(authorisedScreens, tagOperationDirection.Send);
            this.isSendReceiveAll = false;
        }

        /// <summary>
        /// Only No or Cancel stop after the warning. All screens allowed for sending are sent
        /// without the version filter used by send-all, and a failed transfer returns early. RP512,
        /// RP432MP and LightSysAir then request an allocation bundle, RP432 adds nothing, and
        /// RP432MP also runs the support-device check. Exceptions are logged.
        /// </summary>
        private void allRFDevicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ExMessageBox.Show(Resources.THIS_ACTION_WILL_ERASE_YOUR_PANEL_SETTINGS_ARE_YOU_SURE_TEXT,
                                              Resources.APP_TITLE,
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No || result == DialogResult.Cancel)
                {
                    return;
                }
                List<IScreen> screens = ScreenListAll();
                List<IScreen> authorisedScreens = GetAuthorisedScreens(screens, tagOperationDirection.Send);

                if (!this.MultipleScreensTransfer(authorisedScreens, tagOperationDirection.Send))
                {
                    return;
                }
                ClientItem ci = GetClientCopy();
                TagSignature sig = (TagSignature)Enum.Parse(typeof(TagSignature), ci.DeviceSignature);

                switch (sig)
                {
                    case TagSignature.RP512:
                    case TagSignature.RP432MP:
                    case TagSignature.LightSysAir:
                        {
                            // Builds a receive bundle aimed at screens, with one VariantItem for
                            // each key of the communication engine's allocation commands, and
                            // requests its transfer with true.
                            Bundle allocBundle = new Bundle
                            {
                                Destination = tagBundleDestination.Screen,
                                Direction = tagOperationDirection.Receive
                            };

                            foreach (var item in _comm_engine._LogicAgility.AlocCommand)
                            {
                                VariantItem v = new VariantItem(item.Key);
                                allocBundle.Add(v);
                            }

                            this.RequestBundleTransfer(allocBundle, true);
                            break;
                        }

                    case TagSignature.RP432:
                        {
                            break;
                        }
                }

                if (sig == TagSignature.RP432MP) CheckLightsysPlusSupportDevices(isSendAllRfAndBus: true);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
    }
}
