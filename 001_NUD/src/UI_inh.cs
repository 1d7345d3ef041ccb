/*
 * Menu handlers for a configuration form, plus a firmware-version check on the current panel's
 * keypad and data-modem allocations. Most custom transfer handlers follow one path. They ask
 * _tree_nav for screens at the device version, filter them by status or Verified, pass them
 * through GetAuthorisedScreens for the operation direction and let ScreenSelectionWindow pick a
 * subset. One picked screen then goes to a single-screen method and any other count to a
 * multiple-screen method, while the "all" handlers skip the dialog and start from ScreenListAll.
 * Other handlers save a client under a new record, import or export backups, and capture or load
 * read-only screen snapshots.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using NUD.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using SYVIVIO;
using static NUD.ConvertClientType;

namespace NUD
{
    public partial class UI : FormEx
    {
        #region Change Parameters and structure

        /// <summary>
        /// Looks for bank allocations the current firmware version cannot use: keypad types LCD or
        /// LCDP below 1.01000001, and a PSTN data modem below 2.00000009. With isSendAllRfAndBus
        /// false, only a keypad finding reaches the user, as a Yes/No offer to open the upgrade
        /// popup, and a PSTN finding shows nothing. With it true, each finding becomes a
        /// ConvertPanelError, and the collected list is shown in ConvertClientTypeMessagesWindow
        /// from inside the data-modem block.
        /// </summary>
        private void CheckLightsysPlusSupportDevices(bool isSendAllRfAndBus = false)
        {
            try
            {
                string keypad = string.Empty;
                string dataModem = string.Empty;
                bool isShowMessageLcdOrLcdp = false;
                // Both thresholds below are compared against this single decimal, so for example
                // 1.01 enters both blocks, 1.5 enters only the data-modem block and 2.1 enters
                // neither.
                decimal currentDeviceVersion = GetDevVersion();
                DeviceItem currentDevice = GetDevice();
                List<ConvertPanelError> converterPanelErrorList = new List<ConvertPanelError>();
                if (currentDeviceVersion < 1.01000001m)
                {
                    // Command names are KeypadAllocation followed by a 1-based index, so i = 0
                    // reads KeypadAllocation + "1" and the loop runs once per keypad counted in
                    // the panel quantities.
                    for (int i = 0; i < currentDevice.Device.Panel.Quantities.KeyPads; i++)
                    {
                        string commandCombo = CommandsText.KeypadAllocation + (i + 1);
                        VariantItem variantItem = _bank.GetItem(commandCombo);
                        if (variantItem != null && variantItem.Value != null)
                        {
                            // Only the text before the first comma is taken as the keypad type;
                            // for example a trimmed value "LCDP,2" gives IndexOf 4 and keypad
                            // "LCDP".
                            if (variantItem.Value.ToString().Trim().Contains(","))
                            {
                                int indexOf = variantItem.Value.ToString().Trim().IndexOf(",");
                                keypad = variantItem.Value.ToString().Trim().Substring(0, indexOf);
                            }

                            // Equals is exact and case-sensitive, so "LCD" and "LCDP" are each
                            // listed, and "lcd" would not match.
                            if (keypad.Equals("LCD") || keypad.Equals("LCDP"))
                            {
                                isShowMessageLcdOrLcdp = true;
                                if (isSendAllRfAndBus)
                                {
                                    // The error keeps the trimmed command name and full value, and
                                    // the resource text is formatted with two "\n" arguments to
                                    // break it into lines.
                                    converterPanelErrorList.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.KeypadLcdOrLcdpNotSupported,
                                        variantItem.VariantName.Trim(), variantItem.Value.ToString().Trim(), null, null, null, null,
                                        string.Format(Properties.Resources.CONVERT_PANEL_NOT_SUPPORT_KEYPAD_NOT_DOWNLOAD_UPGRADE_FIRMWARE_TEXT, "\n", "\n")));
                                }
                            }
                        }
                    }

                    // The prompt is only for interactive calls. Answering Yes asks _tree_nav to
                    // open MainUnitUpgradeWindow as a popup with a single "demoCommand" parameter.
                    if (isShowMessageLcdOrLcdp && !isSendAllRfAndBus)
                        if (ExMessageBox.Show(Properties.Resources.CONVERT_PANEL_NOT_SUPPORT_KEYPAD_UPGRADE_FIRMWARE_TEXT,
                                Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            List<string> par = new List<string>();
                            par.Add("demoCommand");
                            RequestScreenPopupArgs req = new RequestScreenPopupArgs("MainUnitUpgradeWindow", par, false,
                                true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                            _tree_nav.OnscreenRequestScreenPopup(null, req);
                        }
                }

                // This threshold is higher than the keypad one, so every version checked for
                // keypads is also checked here, and the message window below can list both kinds
                // of error.
                if (currentDeviceVersion < 2.00000009m)
                {
                    // This reads the data-modem allocation command, and the text before its comma
                    // is compared with "PSTN".
                    VariantItem variantItem = _bank.GetItem(CommandsText.DataModemAllocation);
                    if (variantItem != null && variantItem.Value != null)
                    {
                        if (variantItem.Value.ToString().Trim().Contains(","))
                        {
                            int indexOf = variantItem.Value.ToString().Trim().IndexOf(",");
                            dataModem = variantItem.Value.ToString().Trim().Substring(0, indexOf);
                        }

                        if (dataModem.Equals("PSTN"))
                        {
                            // Setting the keypad flag here is what lets a PSTN finding alone open
                            // the message window below.
                            isShowMessageLcdOrLcdp = true;
                            if (isSendAllRfAndBus)
                            {
                                converterPanelErrorList.Add(new ConvertPanelError(tagConvertPanelMessagesOrErrors.DataModemNotSupported,
                                    variantItem.VariantName.Trim(),
                                    variantItem.Value.ToString().Trim(), null, null, null, null,
                                    string.Format(Properties.Resources.CONVERT_PANEL_NOT_SUPPORT_DATA_MODEM_MODULE_TEXT, "\n", "\n")));
                            }
                        }
                    }

                    // In send-all mode the collected errors are shown in one window. If the user
                    // picks the receive-all option there, the receive-all handler runs, and it
                    // asks its own confirmation before transferring.
                    if (isSendAllRfAndBus & isShowMessageLcdOrLcdp)
                    {
                        ConvertClientTypeMessagesWindow window = new ConvertClientTypeMessagesWindow(TagSignature.RP432, converterPanelErrorList, false, false, true, this);
                        window.Text = Properties.Resources.APP_TITLE;
                        window.ShowDialog();
                        window.Dispose();

                        if (window.receiveAllSelection)
                        {
                            receiveAllToolStripMenuItem_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the check is logged under this method's name and swallowed, so
                // the caller carries on.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion
        #region Menu item control

        /// <summary>
        /// Builds the list the "all" actions use: every screen _tree_nav returns for the device
        /// version, kept only where ClientData.GetScreenListItem accepts that screen's type name
        /// for the same version. Unlike the custom handlers, no status filter is applied here.
        /// </summary>
        private List<IScreen> ScreenListAll()
        {
            List<IScreen> item = new List<IScreen>();
            decimal currentDeviceVersion = GetDevVersion();
            // A version of zero is passed on as minus one; for example 0 queries with -1, while
            // 3.02 is passed unchanged.
            decimal deviceVersion = (currentDeviceVersion == decimal.Zero) ? decimal.MinusOne : currentDeviceVersion;
            List<IScreen> screenList = _tree_nav.GetScreens(tagScreenTraffic.All, deviceVersion);
            foreach (IScreen iscreen in screenList)
            {
                TeldaNix.Configuration.Data.Device.Screen screen = _tree_nav.GetScreenInformation(iscreen);
                if (ClientData.GetScreenListItem(screen.ScreenTypeName, deviceVersion))
                {
                    item.Add(iscreen);
                }
            }
            return item;
        }

        /// <summary>
        /// Send-custom flow. Only Operational screens are offered here, unlike receive and restore,
        /// which also accept NoDescent. On RP432 or RP512 devices below 3.03000001, the expander
        /// screens are removed before filtering.
        /// </summary>
        private void sendCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal currentDeviceVersion = GetDevVersion();
            decimal deviceVersion = (currentDeviceVersion == decimal.Zero) ? decimal.MinusOne : currentDeviceVersion;
            List<IScreen> screenList = _tree_nav.GetScreens(tagScreenTraffic.All, deviceVersion);

            ClientItem client = GetClientCopy();
            TeldaNix.Configuration.Common.DeviceItem deviceItem = GetDevice();
            // DeviceSignature must be the name of a TagSignature member, because Enum.Parse throws
            // otherwise and nothing in this handler catches it.
            TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), client.DeviceSignature);
            if (deviceSignature == TagSignature.RP432 || deviceSignature == TagSignature.RP512)
            {
                if (currentDeviceVersion < 3.03000001m)
                {
                    // The match lowercases each signature and tests substrings, so differences in
                    // case or in surrounding namespace text do not stop a screen from being
                    // removed.
                    screenList.RemoveAll(s => s.Signature.ToLower().Contains("lightsysplus.buszoneexpanderwindow") ||
                                              s.Signature.ToLower().Contains("lightsysplus.inputoutputexpanderwindow") ||
                                              s.Signature.ToLower().Contains("lightsysair.inputoutputexpanderwindow"));
                }
            }
            //select screens
            List<IScreen> filteredScreenList = new List<IScreen>();
            foreach (IScreen item in screenList)
            {
                // Only Operational is added, and every other status, including values not listed,
                // falls through to continue.
                switch (item.Status)
                {
                    case tagWindowStatus.Operational:
                        filteredScreenList.Add(item);
                        break;
                    case tagWindowStatus.NotReady:
                        continue;
                    case tagWindowStatus.StandAlone:
                        continue;
                    default:
                        continue;
                }
            }
            ScreenSelectionWindow window = new ScreenSelectionWindow(GetAuthorisedScreens(filteredScreenList, tagOperationDirection.Send), this, tagOperationDirection.Send);
            if (window.ShowDialog() == DialogResult.OK)
            {
                if (ExMessageBox.Show(Properties.Resources.YOU_ARE_ABOUT_TO_SEND_DATA_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<IScreen> screens = window.SelectedScreens;
                    // With exactly one screen, its Send items are fetched first and the transfer
                    // is skipped when GetItems gives none or a non-success result. Zero or several
                    // screens go to MultipleScreensTransfer.
                    if (screens.Count == 1)
                    {
                        IScreen screen = screens[0];
                        tagOperationResult result = tagOperationResult.Success;
                        List<VariantItem> itemList = screen.GetItems(tagOperationDirection.Send, ref result);
                        if (itemList.Count > 0 && result == tagOperationResult.Success)
                        {
                            SingleScreenTransfer(screen, tagOperationDirection.Send, itemList, deviceItem.Device.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                        }
                    }
                    else
                    {
                        MultipleScreensTransfer(screens, tagOperationDirection.Send);
                    }
                }
            }
            // The selection window is disposed whether the dialog was accepted or cancelled.
            window.Dispose();
        }


        /// <summary>
        /// Confirms first, then sends every authorised screen from ScreenListAll. isSendReceiveAll
        /// is true only for the duration of the transfer call.
        /// </summary>
        private void receiveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExMessageBox.Show(Properties.Resources.YOU_ARE_ABOUT_TO_RECEIVE_DATA_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<IScreen> filteredScreenList = ScreenListAll();
                List<IScreen> screenList = GetAuthorisedScreens(filteredScreenList, tagOperationDirection.Receive);

                isSendReceiveAll = true;
                MultipleScreensTransfer(screenList, tagOperationDirection.Receive);
                isSendReceiveAll = false;
            }
        }

        /// <summary>
        /// Receive-custom flow. The same shape as send-custom, but NoDescent screens are offered as
        /// well, and there is no device-version removal of screens.
        /// </summary>
        private void receiveCustomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal currentDeviceVersion = GetDevVersion();
            decimal deviceVersion = (currentDeviceVersion == decimal.Zero) ? decimal.MinusOne : currentDeviceVersion;
            List<IScreen> screenList = _tree_nav.GetScreens(tagScreenTraffic.All, deviceVersion);

            //select screens
            List<IScreen> filteredScreenList = new List<IScreen>();
            foreach (IScreen item in screenList)
            {
                switch (item.Status)
                {
                    case tagWindowStatus.NoDescent:
                    case tagWindowStatus.Operational:
                        filteredScreenList.Add(item);
                        break;
                    case tagWindowStatus.NotReady:
                        continue;
                    case tagWindowStatus.StandAlone:
                        continue;
                    default:
                        continue;
                }
            }
            // The device is fetched before the dialog because its Protocol is needed for the
            // single-screen transfer.
            TeldaNix.Configuration.Common.DeviceItem deviceItem = GetDevice();


            ScreenSelectionWindow window = new ScreenSelectionWindow(GetAuthorisedScreens(filteredScreenList, tagOperationDirection.Receive), this, tagOperationDirection.Receive);
            if (window.ShowDialog() == DialogResult.OK)
            {
                if (ExMessageBox.Show(Properties.Resources.YOU_ARE_ABOUT_TO_RECEIVE_DATA_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<IScreen> screens = window.SelectedScreens;
                    if (screens.Count == 1)
                    {
                        IScreen screen = screens[0];
                        tagOperationResult result = tagOperationResult.Success;
                        List<VariantItem> itemList = screen.GetItems(tagOperationDirection.Receive, ref result);
                        if (itemList.Count > 0 && result == tagOperationResult.Success)
                        {
                            SingleScreenTransfer(screen, tagOperationDirection.Receive, itemList, deviceItem.Device.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                        }
                    }
                    else
                    {
                        MultipleScreensTransfer(screens, tagOperationDirection.Receive);
                    }
                }
            }
            window.Dispose();
        }

        /// <summary>
        /// Restores defaults on every authorised screen from ScreenListAll, with no confirmation
        /// prompt in this handler.
        /// </summary>
        private void restorDefaultsAlltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<IScreen> filteredScreenList = ScreenListAll();
            List<IScreen> screenList = GetAuthorisedScreens(filteredScreenList, tagOperationDirection.RestoreDefaults);
            MultipleScreensRestoreDefaults(screenList);
        }

        /// <summary>
        /// Restore-custom offers Operational and NoDescent screens, and unlike send and receive it
        /// asks no extra Yes/No before acting on the selection.
        /// </summary>
        private void restorDefaultsCustomtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal currentDeviceVersion = GetDevVersion();
            decimal deviceVersion = (currentDeviceVersion == decimal.Zero) ? decimal.MinusOne : currentDeviceVersion;
            List<IScreen> screenList = _tree_nav.GetScreens(tagScreenTraffic.All, deviceVersion);

            //select screens
            List<IScreen> filteredScreenList = new List<IScreen>();
            foreach (IScreen item in screenList)
            {
                switch (item.Status)
                {
                    case tagWindowStatus.NoDescent:
                    case tagWindowStatus.Operational:
                        filteredScreenList.Add(item);
                        break;
                    case tagWindowStatus.NotReady:
                        continue;
                    case tagWindowStatus.StandAlone:
                        continue;
                    default:
                        continue;
                }
            }
            ScreenSelectionWindow window = new ScreenSelectionWindow(GetAuthorisedScreens(filteredScreenList, tagOperationDirection.RestoreDefaults), this, tagOperationDirection.RestoreDefaults);
            if (window.ShowDialog() == DialogResult.OK)
            {
                List<IScreen> screens = window.SelectedScreens;
                // A single selection uses SingleScreenRestoreDefaults, and any other count goes to
                // the multiple-screen method.
                if (screens.Count == 1)
                {
                    IScreen screen = screens[0];
                    SingleScreenRestoreDefaults(screen);
                }
                else
                {
                    MultipleScreensRestoreDefaults(screens);
                }
            }
            window.Dispose();
        }

        /// <summary>
        /// Verifies only the window currently shown. It needs that window to be an IScreen marked
        /// Verified, and either failure gives the same cannot-transfer message. With no current
        /// window, nothing happens.
        /// </summary>
        private void verifyScreentoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form window = GetCurrentWindow();
            if (window != null)
            {
                if (IsIScreen(window))
                {
                    IScreen screen = (IScreen)window;
                    if (screen.Verified)
                    {
                        List<IScreen> screens = new List<IScreen>();
                        screens.Add(screen);
                        // isVerifyOperationStarted is true only while VerifyScreensTransfer runs,
                        // the same bracketing used by the other verify handlers.
                        isVerifyOperationStarted = true;
                        VerifyScreensTransfer(screens);
                        isVerifyOperationStarted = false;
                    }
                    else
                    {
                        ExMessageBox.Show(Properties.Resources.SCREEN_CANNOTBE_TRANSFER, Properties.Resources.APP_TITLE);
                    }
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.SCREEN_CANNOTBE_TRANSFER, Properties.Resources.APP_TITLE);
                }
            }
        }

        private void verifyAlltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<IScreen> filteredScreenList = ScreenListAll();
            List<IScreen> screenList = GetAuthorisedScreens(filteredScreenList, tagOperationDirection.Verify);
            isVerifyOperationStarted = true;
            VerifyScreensTransfer(screenList);
            isVerifyOperationStarted = false;
        }

        /// <summary>
        /// Custom verify asks for MmultipleReceive traffic screens and filters on Verified rather
        /// than on Status.
        /// </summary>
        private void verifyCustomtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal currentDeviceVersion = GetDevVersion();
            decimal deviceVersion = (currentDeviceVersion == decimal.Zero) ? decimal.MinusOne : currentDeviceVersion;
            List<IScreen> screenList = _tree_nav.GetScreens(tagScreenTraffic.MmultipleReceive, deviceVersion);

            //select screens
            List<IScreen> filteredScreenList = new List<IScreen>();
            foreach (IScreen item in screenList)
            {
                if (item.Verified)
                {
                    filteredScreenList.Add(item);
                }
            }

            ScreenSelectionWindow window = new ScreenSelectionWindow(GetAuthorisedScreens(filteredScreenList, tagOperationDirection.Verify), this, tagOperationDirection.Verify);
            if (window.ShowDialog() == DialogResult.OK)
            {
                List<IScreen> screens = window.SelectedScreens;
                isVerifyOperationStarted = true;
                VerifyScreensTransfer(screens);
                isVerifyOperationStarted = false;
            }
            window.Dispose();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsPopUpWindow is set before the About dialog opens. Export, by contrast, sets it
            // after its dialog has closed.
            IsPopUpWindow = true;
            AboutWindow window = new AboutWindow(Application.ProductVersion, Properties.Resources.APP_TITLE, string.Empty);
            window.ShowDialog();
            window.Dispose();
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is the only difference between logout and exit, since both end by closing
            // the form.
            _logout = true;
            Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the selected client as a new record. The name gets "_COPY" appended before
        /// ClientWindow edits it, so "Home" is offered as "Home_COPY". The rename is made on the
        /// object GetClient returned, so the cancel and failed-bank paths put oldName back.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter("saveAsToolStripMenuItem_Click");
            ClientItem selectedClient = GetClient();
            if (selectedClient != null)
            {
                String oldName = selectedClient.Name;
                selectedClient.Name += "_COPY";
                ClientWindow window = new ClientWindow(this, selectedClient);
                window.Text = Properties.Resources.SAVE_AS;
                if (window.ShowDialog() == DialogResult.OK)
                {
                    ClientItem newClient = window.ClientInformation;
                    Client store = DatabaseEngineProvider.ClientInstance;
                    // Add returns the new record id, and only a positive id is treated as stored.
                    int id = store.Add(newClient.CustomerId, newClient.Name, newClient.Account, newClient.Address1, newClient.Address2, newClient.Phone1, newClient.Phone2, newClient.Installed, newClient.DeviceSignature, newClient.Connectivity, newClient.Parameters, newClient.Comments);
                    if (id > 0)
                    {
                        newClient.Id = id;
                        // If the bank cannot be saved for the new client, the record just added is
                        // removed so no client is left without its bank data. A removal failure is
                        // only logged.
                        if (SaveAllBank(newClient))
                        {
                            // After a full save, the new client becomes current, the client list
                            // is rebuilt and the last screen is shown again.
                            SetClient(newClient);
                            PopulateClients();
                            _tree_nav.FireLastScreen();
                        }
                        else
                        {
                            if (!store.Remove(id))
                            {
                                _ralnotixLoggingClass.ApplLog.Error("failed to remove client");
                            }
                            selectedClient.Name = oldName;
                        }
                    }
                }
                else
                {
                    selectedClient.Name = oldName;
                }
                window.Dispose();
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit("saveAsToolStripMenuItem_Click");
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchClient(true);
        }

        /// <summary>
        /// Imports one or more .bcx backups through BackupClientsWindow. Afterwards _importBank is
        /// cleared and the client list is repopulated, and any exception from the window is logged
        /// rather than shown.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String tagMethodName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(tagMethodName);
            OpenFileDialog openFileDailog = new OpenFileDialog();
            openFileDailog.Filter = "Backup clients files(*.bcx)|*.bcx";
            openFileDailog.Multiselect = true;
            IsPopUpWindow = true;
            if (openFileDailog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[] fileToImport = openFileDailog.FileNames;
                    BackupClientsWindow window = new BackupClientsWindow(TagBackupOpp.Import, this, _ralnotixLoggingClass, fileToImport);
                    window.ShowDialog();
                    window.Dispose();
                    _importBank = null;
                    PopulateClients();
                }
                catch (Exception ex)
                {
                    _ralnotixLoggingClass.ApplLog.Error(ex);
                }
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(tagMethodName);
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export runs entirely inside BackupClientsWindow, and the client list is repopulated
            // afterwards.
            BackupClientsWindow window = new BackupClientsWindow(TagBackupOpp.Export, this, _ralnotixLoggingClass);
            window.ShowDialog();
            window.Dispose();
            IsPopUpWindow = true;
            PopulateClients();
        }

        /// <summary>
        /// Captures the current screen as a read-only snapshot. Its Send items are copied into a
        /// new BankStorage, and a fresh instance of the same screen type is configured, populated
        /// from that bank and shown in ScreenDialogViewer stamped with the current time.
        /// </summary>
        private void captureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String tagMethodName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(tagMethodName);

            TeldaNix.Configuration.Common.DeviceItem deviceItem = GetDevice();
            ClientItem clientItem = GetClientCopy();
            // A current window that is not an IScreen (or no window at all) gives null, which
            // the check below reports as screen not found.
            IScreen screen = GetCurrentWindow() as IScreen;
            if (deviceItem != null && clientItem != null)
            {
                if (screen != null)
                {
                    // Child controls must pass validation first, otherwise an invalid-data warning
                    // is shown and nothing is captured.
                    if (((Form)screen).ValidateChildren())
                    {
                        BankStorage bank = new BankStorage(0, deviceItem.Device, true);
                        List<VariantItem> variantList = screen.GetItems(tagOperationDirection.Send);
                        List<Glossary> audio = _audio_manager.GetDeviceGlossaries(deviceItem.Device);
                        bank.AddRange(variantList);

                        // The viewer gets a new instance created through the parameterless
                        // constructor, so the live screen is only read from, never reused.
                        IScreen newScreen = (IScreen)Activator.CreateInstance(screen.GetType());
                        newScreen.Editable = false;
                        newScreen.SetDevice(deviceItem.Device);
                        newScreen.SetOnline(_tree_nav.Online);
                        newScreen.SetAutorization(_logged_user.AccessRights);
                        newScreen.SetCdi(_cdi_manager);
                        newScreen.SetResourceProvider(deviceItem.ResourceProvider);
                        newScreen.SetAudio(audio);
                        newScreen.SetConnectivity(_communication_manager, clientItem);
                        // Populate comes after every setter, so the bank is applied to a screen
                        // that already has its device, rights, audio and connectivity.
                        newScreen.Populate(bank);

                        ScreenDialogViewer window = new ScreenDialogViewer(deviceItem.Device, newScreen, DateTime.Now);
                        window.ShowDialog();
                        window.Dispose();
                        GUI.WaitProcess();
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Warning("Invalid screen data");
                        ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("Screen not found");
                    ExMessageBox.Show(Properties.Resources.SCREEN_NOT_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("Device\\Client not found");
                ExMessageBox.Show(Properties.Resources.DEVICE_NOT_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(tagMethodName);
        }

        /// <summary>
        /// Opens a .scp screen capture and shows it read-only. The XML root must be
        /// ScreenCaptureSave. The device is found from the saved signature, the bank is loaded, the
        /// screen type is resolved by name, and the viewer shows the saved timestamp with saving
        /// disabled.
        /// </summary>
        private void loadScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String tagMethodName = FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(tagMethodName);
            bool success = true;
            ScreenCaptureSave screenCaptureSave = null;
            OpenFileDialog openFileDailog = new OpenFileDialog();
            openFileDailog.Filter = "Screen Capture(*.scp)|*.scp";
            openFileDailog.Multiselect = false;
            if (openFileDailog.ShowDialog() == DialogResult.OK)
            {
                GUI.WaitProcess();
                System.Xml.XmlTextReader inp = new System.Xml.XmlTextReader(openFileDailog.FileName);
                // With DTD processing prohibited, a file containing a DTD throws during Load,
                // which sets success to false and leads to the load-failed message.
                inp.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                try
                {
                    System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                    xml.Load(inp);

                    // A document without a ScreenCaptureSave root leaves screenCaptureSave null
                    // while success stays true, which ends in the null branch below.
                    System.Xml.XmlNode node = xml.SelectSingleNode("ScreenCaptureSave");
                    if (node != null)
                    {
                        screenCaptureSave = new ScreenCaptureSave(node);
                        success = true;
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    _ralnotixLoggingClass.ApplLog.Error(ex);
                }
                finally
                {
                    // The reader is closed in finally, so it is released on both the parsed and
                    // the failed paths.
                    inp.Close();
                }
                if (success)
                {
                    if (screenCaptureSave != null)
                    {
                        TeldaNix.Configuration.Common.DeviceItem deviceItem = GetDevice(screenCaptureSave.DeviceSignature);
                        if (deviceItem != null)
                        {
                            // A bank that fails to load is only logged, and the user sees no
                            // message for it.
                            if (screenCaptureSave.LoadBank(deviceItem.Device, 0))
                            {
                                //get screen
                                Type screenType = ClientTreeNavigation.GetScreenType(deviceItem, screenCaptureSave.ScreenTypeName);
                                if (screenType != null)
                                {
                                    IScreen screen = (IScreen)Activator.CreateInstance(screenType);
                                    List<Glossary> audio = _audio_manager.GetDeviceGlossaries(deviceItem.Device);

                                    screen.Editable = false;
                                    screen.SetDevice(deviceItem.Device);
                                    screen.SetOnline(_tree_nav.Online);
                                    screen.SetAutorization(_logged_user.AccessRights);
                                    screen.SetCdi(_cdi_manager);
                                    screen.SetResourceProvider(deviceItem.ResourceProvider);
                                    screen.SetAudio(audio);
                                    // The client argument is null because a loaded capture is not
                                    // tied to the currently selected client.
                                    screen.SetConnectivity(_communication_manager, null);
                                    screen.Populate(screenCaptureSave.Bank);

                                    ScreenDialogViewer window = new ScreenDialogViewer(deviceItem.Device, screen, screenCaptureSave.TimeStamp);
                                    window.AllowSave = false;
                                    window.ShowDialog();
                                    window.Dispose();
                                    GUI.WaitProcess();
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("Screen not found");
                                    ExMessageBox.Show(Properties.Resources.SCREEN_NOT_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("Failed to load bank");
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("Device not found");
                            ExMessageBox.Show(Properties.Resources.DEVICE_NOT_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("ScreenCaptureSave is null");
                        // A missing capture root reports the device-not-found text to the user.
                        ExMessageBox.Show(Properties.Resources.DEVICE_NOT_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.LOAD_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The file dialog is disposed whether or not a file was chosen.
            openFileDailog.Dispose();
            GUI.WaitProcess();
            _ralnotixLoggingClass.ApplLog.FunctionExit(tagMethodName);
        }

        private void viewLastScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _tree_nav.GoToLastNavigation();
        }

        /// <summary>
        /// Reloads the current client only when one is selected and FreeClient succeeds. A second
        /// copy is taken after freeing and wrapped in a new ClientItem before LoadClient is called.
        /// </summary>
        private void refreshClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClientItem selectedClient = GetClientCopy();
            if (selectedClient != null && FreeClient())
            {
                selectedClient = new ClientItem(GetClientCopy());
                LoadClient(selectedClient);
            }
        }

        #endregion


    }
}
