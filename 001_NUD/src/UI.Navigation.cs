/*
 * Sets up the main window, looks up device defaults and localized strings, and keeps menus and
 * toolbar buttons in step with the navigation tree and the screen viewer. Tree and viewer events
 * call the Change* helpers. Each helper re-reads whether a client is loaded, whether the panel is
 * online, the logged user's access rights and the current screen's authorization entry, then sets
 * the Enabled flags of related items. When a tree screen is selected, the navigation items are
 * refreshed first. The screen is then filled from the shared _bank under a lock and shown in the
 * viewer, and while online it may be received silently according to its AutoReceive mode. _bank,
 * _importBank, _logged_user, _tree_nav and _auto_received_only_once_list are shared by these
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using log4net;
using log4net.Config;
using log4net.Core;

using NUD.Properties;

using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialTreeList;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Connectivity;

using TeldaNix.Configuration.Data.Device;

using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Defaults;

using System.Resources;
using System.Drawing.Printing;
using System.Collections.Concurrent;
using CDICommonLib;
using TeldaNix.Configuration.Forms;
using Resources = NUD.Properties.Resources;


namespace NUD
{
    public partial class UI : FormEx
    {
        #region init
        /// <summary>
        /// Builds the window title, shows debug items only when the DEBUG setting is on, hides the
        /// status panels, sets the authorization and audit menus from the user's rights, and
        /// registers highlight colours in the communication monitor.
        /// </summary>
        private void InitializeGUI()
        {
            // The value stored under "APPLICATION_POINT" must be an AppPointTag set before this
            // runs; if nothing was stored, GetData returns null and unboxing it into the enum
            // throws.
            AppPointTag appPointType = (AppPointTag)System.AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // FullName must not be null. A blank or whitespace-only name gives the bare title;
            // otherwise the name follows the title after two spaces in brackets, e.g. "Title
            // [Admin]".
            if (_logged_user.FullName.Trim().Length > 0)
            {
                // Each branch picks between the module-name title and the application title by
                // application point, so the title has the same form with or without a user name.
                if (appPointType == AppPointTag.Ralnotix)
                    this.Text = string.Format("{0}  [{1}]", Resources.SEPTAM_MODULE_NAME_TEXT, _logged_user.FullName);
                else
                    this.Text = string.Format("{0}  [{1}]", Resources.APP_TITLE, _logged_user.FullName);
            }
            else
            {
                if (appPointType == AppPointTag.Ralnotix)
                    this.Text = Resources.SEPTAM_MODULE_NAME_TEXT;
                else
                    this.Text = Resources.APP_TITLE;
            }

            // One setting drives both debug entries, so they are always shown or hidden together.
            bool is_debug = Settings.Default.DEBUG;
            dEBUGToolStripMenuItem.Visible = is_debug;
            toolStripMenuItem11.Visible = is_debug;

            // The three status panels start hidden here whatever their designer state.
            panelStatusBarSystem.Visible = false;
            panelStatusBarProgMode.Visible = false;
            panelPartitionStatus.Visible = false;

            // These two menus are only reachable when the matching operation rights are set.
            autorizationToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.Authorization;
            auditTrailToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.Audit;

            // The confirmation check mirrors the stored setting at start-up.
            ConfirmSendReceiveAllToolStripMenuItem.Checked = Settings.Default.SendReceiveAllPopupConfirmation;

            // The hex/decimal presentation item always starts unchecked, independent of any stored
            // setting.
            BusDevicesHexOrDecimalPresentationToolStripMenuItem.Checked = false;

            // init colors for monitor CommunicationWindow
            Color grey = Color.FromArgb(128, 128, 255);
            // Each keyword is registered with a colour in the monitor window; the three framing
            // markers share one colour.
            _monitor_win.AddKeyword("<STX>", grey);
            _monitor_win.AddKeyword("<ETB>", grey);
            _monitor_win.AddKeyword("<ETX>", grey);

            Color orange = Color.FromArgb(255, 192, 128);
            // The PC and panel direction prefixes get different colours, so the two sides of the
            // traffic can be told apart. Each prefix must match the monitor text exactly,
            // including the spaces.
            _monitor_win.AddKeyword("[COMM] Pc    -->", orange);

            Color red = Color.FromArgb(255, 128, 128);
            _monitor_win.AddKeyword("[COMM] Panel -->", red);

            Color dark_red = Color.FromArgb(255, 128, 128);
            // The codes N04 through N35 each need their own call; a code outside this run is not
            // highlighted unless another AddKeyword call is added.
            _monitor_win.AddKeyword("N04", dark_red);
            _monitor_win.AddKeyword("N05", dark_red);
            _monitor_win.AddKeyword("N06", dark_red);
            _monitor_win.AddKeyword("N07", dark_red);
            _monitor_win.AddKeyword("N08", dark_red);
            _monitor_win.AddKeyword("N09", dark_red);
            _monitor_win.AddKeyword("N10", dark_red);
            _monitor_win.AddKeyword("N11", dark_red);
            _monitor_win.AddKeyword("N12", dark_red);
            _monitor_win.AddKeyword("N13", dark_red);
            _monitor_win.AddKeyword("N14", dark_red);
            _monitor_win.AddKeyword("N15", dark_red);
            _monitor_win.AddKeyword("N16", dark_red);
            _monitor_win.AddKeyword("N17", dark_red);
            _monitor_win.AddKeyword("N18", dark_red);
            _monitor_win.AddKeyword("N19", dark_red);
            _monitor_win.AddKeyword("N20", dark_red);
            _monitor_win.AddKeyword("N21", dark_red);
            _monitor_win.AddKeyword("N22", dark_red);
            _monitor_win.AddKeyword("N23", dark_red);
            _monitor_win.AddKeyword("N24", dark_red);
            _monitor_win.AddKeyword("N25", dark_red);
            _monitor_win.AddKeyword("N26", dark_red);
            _monitor_win.AddKeyword("N27", dark_red);
            _monitor_win.AddKeyword("N28", dark_red);
            _monitor_win.AddKeyword("N29", dark_red);
            _monitor_win.AddKeyword("N30", dark_red);
            _monitor_win.AddKeyword("N31", dark_red);
            _monitor_win.AddKeyword("N32", dark_red);
            _monitor_win.AddKeyword("N33", dark_red);
            _monitor_win.AddKeyword("N34", dark_red);
            _monitor_win.AddKeyword("N35", dark_red);

            Color dark_green = Color.FromArgb(128, 255, 128);
            // ACK is the last keyword registered; the method has no other return path.
            _monitor_win.AddKeyword("ACK", dark_green);
        }
        /// <summary>
        /// Sets the splitter so the tree pane gets the width the tree recommends. A failure, for
        /// example a width the splitter rejects as out of range, is logged and the current layout
        /// is kept.
        /// </summary>
        private void ResizeSplitTreeContainer()
        {
            try
            {
                splitContainer1.SplitterDistance = glacialTreeClientNAV.GetRecommendedWidth();
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        #endregion

        #region logout

        /// <summary>
        /// Backing field for the read-only Logout property; it starts false.
        /// </summary>
        bool _logout = false;
        public bool Logout { get { return _logout; } }

        #endregion

        #region communication manager

        /// <summary>
        /// Read-only access to the form's communication manager field.
        /// </summary>
        public Manager communicationManager { get { return _communication_manager; } }
        #endregion

        #region Allocate Default

        /// <summary>
        /// Returns the default value for a variant of the given device, or null when none can be
        /// found. Checks run in order: device known by signature, customer variant, command
        /// defaults present, variant is a command, report-code hierarchy, import bank present. Any
        /// exception is logged and the value reached so far, usually null, is returned.
        /// </summary>
        private object AllocateDefault(TeldaNix.Configuration.Data.Device.Device device, string variant_name)
        {
            object value = null;

            try
            {
                DeviceItem device_item = _device_manager.GetDevice(device.Signature);
                // A device whose signature the device manager does not know yields null.
                if (device_item == null)
                {
                    return value;
                }

                // The customer variant is never looked up in the defaults; it always gets the
                // current customer id.
                if (variant_name == device_item.Device.Predefine.Customer.VariantName)
                {
                    return _current_customer_id;
                }

                CommandDefaults command_defaults = device_item._CommandDefaults;
                if (command_defaults == null)
                {
                    return value;
                }

                // A variant name that is not a command is resolved straight from _bank, even when
                // an import bank is loaded.
                Command command = device.GetCommand(variant_name);
                if (command == null)
                {
                    value = command_defaults.GetValue(variant_name, _bank);
                    return value;
                }

                // Report codes pick their default node by the MS format value. It is read from
                // the demo items of the monitoring station screen when that screen exists,
                // otherwise from the bank, and it stays 0 if neither provides it.
                if (command.Hierarchy == tagHierarchy.ReportCode)
                {
                    // sub_value stays 0 when neither the monitoring station screen nor the bank
                    // supplies an MS format item.
                    int sub_value = 0;
                    IScreen screen = _tree_nav.GetScreen(_STR_SCREEN_MONOTORING_STATION_WINDOW);
                    if (screen != null)
                    {
                        // Only the SendTest items of the screen are searched, and the first item
                        // whose name matches wins.
                        List<VariantItem> screen_vracklist = screen.GetItems(tagOperationDirection.SendTest);
                        if (screen_vracklist != null)
                        {
                            foreach (VariantItem item in screen_vracklist)
                            {
                                if (item.VariantName == device.Predefine.MSFormat.VariantName)
                                {
                                    // The item's Value must box an int; any other type throws, the
                                    // outer catch logs it, and null is returned.
                                    sub_value = (int)item.Value;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The bank is only consulted when the screen itself is missing. If the
                        // screen exists but has no matching item, sub_value stays 0; for example,
                        // a screen without the MS format item picks the node for 0 even if the
                        // bank holds 3.
                        VariantItem vracklistitem = _bank.GetItem(device.Predefine.MSFormat.VariantName);
                        if (vracklistitem != null)
                        {
                            sub_value = (int)vracklistitem.Value;
                        }
                    }
                    // The node attribute chosen for sub_value decides which default applies; this
                    // path always reads from _bank, never from _importBank.
                    string node_attribute = command_defaults.GetNodeAttribute(command, sub_value);
                    value = command_defaults.GetValue(variant_name, node_attribute, _bank);
                }
                else if (_importBank == null)
                {
                    // With no import bank, defaults resolve against the working bank.
                    value = command_defaults.GetValue(variant_name, _bank);
                }
                else
                {
                    // An import bank, when present, takes precedence over _bank for ordinary
                    // commands.
                    value = command_defaults.GetValue(variant_name, _importBank);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so callers see null (or the value already set) instead
                // of an exception.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return value;
        }


        #endregion

        #region resources

        #region GetResourceString
        /// <summary>
        /// Returns the current device's string for resource_id, or default_text. A missing resource
        /// is logged and the default is kept; with no current device the default is returned
        /// silently.
        /// </summary>
        public string GetResourceString(string resource_id, string default_text)
        {
            string value = default_text;
            // GetDevice runs outside the try, so an exception from it reaches the caller instead
            // of being logged here.
            DeviceItem device = GetDevice();
            try
            {
                if (device != null)
                {
                    // The provider result is converted with ToString only when it is not null.
                    Object resource_obj = device.ResourceProvider.GetString(resource_id);
                    if (resource_obj != null)
                    {
                        value = resource_obj.ToString();
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("Resource not exist " + resource_id, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return value;
        }
        /// <summary>
        /// Uses the resource id and default text carried by the embedded resource against the
        /// current device.
        /// </summary>
        public string GetResourceString(IResourceEmbedded resource_embedded)
        {
            return GetResourceString(resource_embedded.ResourceId, resource_embedded.DefaultText);
        }
        /// <summary>
        /// Same lookup against the device with the given signature rather than the current one.
        /// Unlike the first overload, a missing resource is not logged; the default text is simply
        /// kept.
        /// </summary>
        public string GetResourceString(IResourceEmbedded resourceEmbedded, string deviceSignature)
        {
            string value = resourceEmbedded.DefaultText;
            // This lookup is also outside the try, so its exceptions propagate.
            DeviceItem device = GetDevice(deviceSignature);
            try
            {
                if (device != null)
                {
                    string resource_obj = device.ResourceProvider.GetString(resourceEmbedded.ResourceId);
                    if (resource_obj != null)
                    {
                        value = resource_obj;
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return value;
        }

        #endregion

        #endregion

        #region Navigation

        #region OnTreeNAVNodeError
        /// <summary>
        /// Only the LoadClient error is handled: it is queued for the user through the error
        /// notifier and logged with the method name. Any other node error value is ignored.
        /// </summary>
        void OnTreeNAVNodeError(object sender, NodeSelectErrortArgs e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);
            tagErrorId error;

            switch (e.Error)
            {
                case tagNodeError.LoadClient:
                    {
                        //User clicks on the tree to load a client or already loading a client
                        error = tagErrorId.UI_NUD_ALREADY_LOADING_NODE;
                        _error_notifier.Enqueue(error, e.Exception);
                        _ralnotixLoggingClass.ApplLog.Error(error.ToString(), function_name);
                    }
                    break;
            }
        }
        #endregion

        #region screenViewerUI_SelectedWindowChanged
        /// <summary>
        /// For a device data window, the transfer, capture and verify items follow that screen's
        /// status, CanCapture and Verified flags. A frame owner window turns all three off. A null
        /// window only disables data transfer, leaving capture and verify items as they were. Other
        /// identifiers change nothing.
        /// </summary>
        private void screenViewerUI_SelectedWindowChanged(object sernder, SelectedWindowChangedArgs e)
        {
            if (e.Window != null)
            {
                switch (((IWindowIdentifier)e.Window).Identifier)
                {
                    case tagWindowIdentifier.DeviceDataWindow:
                        {
                            EnabledDataTransfer(((IScreen)e.Window).Status, (IScreen)e.Window);
                            ChangeRestorScreenCapture(((IScreen)e.Window).CanCapture);
                            ChangeVerifyNavigation(((IScreen)e.Window).Verified);
                        }
                        break;
                    case tagWindowIdentifier.FrameOwnerWindow:
                        {
                            EnabledDataTransfer(tagWindowStatus.NotReady, null);
                            ChangeRestorScreenCapture(false);
                            ChangeVerifyNavigation(false);
                        }
                        break;
                }
            }
            else
            {
                EnabledDataTransfer(tagWindowStatus.NotReady, null);
            }
        }

        #endregion

        #region OnTreeNAVNodeSelectChange
        /// <summary>
        /// Refreshes the restore-defaults, client and go-to-last items on every node selection.
        /// Only Screen nodes do more: when the last loaded screen is the RFLernWindow screen, the
        /// configured follow-up screens are received from the panel.
        /// </summary>
        void OnTreeNAVNodeSelectChange(object sender, NodeSelectChangeEventArgs e)
        {
            IWindowIdentifier window_identifier = (IWindowIdentifier)screenViewerUI.GetWindow();

            // The order counts: ChangeClientNotification sets the view-last menu from whether a
            // client is loaded, and ChangeGoToLastNavigation then overwrites it with the tree's
            // last-navigation state.
            ChangeRestorDefaultsNavigation(window_identifier);
            ChangeClientNotification(window_identifier);
            ChangeGoToLastNavigation();

            switch (e.Identifier)
            {
                case tagClientTreeNodeIdentifier.ROOT:
                case tagClientTreeNodeIdentifier.Client:
                case tagClientTreeNodeIdentifier.PersonalInformation:
                case tagClientTreeNodeIdentifier.Device:
                case tagClientTreeNodeIdentifier.CommunicationInformation:
                case tagClientTreeNodeIdentifier.Navigation:
                    {
                        break;
                    }
                case tagClientTreeNodeIdentifier.Screen:
                    {
                        // Without an RFLernWindow screen in the tree, the event is logged and
                        // nothing is uploaded.
                        IScreen rflern_screen = _tree_nav.GetScreen("RFLernWindow");
                        if (rflern_screen == null)
                        {
                            _ralnotixLoggingClass.ApplLog.Information("OnTreeNAVNodeSelectChange RFLernWindow is null");
                            break;
                        }

                        GTLTreeNode lastLodedSceen = _tree_nav.LastLodedSceen;
                        // Screens are matched by displayed text, not by reference, so two screens
                        // with equal text count as the same.
                        if (lastLodedSceen != null && lastLodedSceen.Text == rflern_screen.Text)
                        {
                            UploadScreenAfterExitAllocScreen();
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Receives from the panel every screen named in the current device's
        /// ScreensToUploadAfterExitAllocScreen list. Offline, this only logs and returns. Names the
        /// tree cannot resolve are skipped, and a null or empty list sends nothing. GetDevice()
        /// must return a device here, because its Device property is read directly.
        /// </summary>
        private void UploadScreenAfterExitAllocScreen()
        {
            TeldaNix.Configuration.Data.Device.Device currentDevice = GetDevice().Device;
            if (currentDevice != null)
            {
                if (!_tree_nav.Online)
                {
                    _ralnotixLoggingClass.ApplLog.Information("Cannot upload screen from panel. Panel is offline. ", "UploadScreenAfterExitAllocScreen");
                    return;
                }

                List<string> screensToUploadAfterExitAllocScreen = currentDevice.ScreensToUploadAfterExitAllocScreen;
                if (screensToUploadAfterExitAllocScreen != null && screensToUploadAfterExitAllocScreen.Count > 0)
                {
                    // The list is sized to the configured names, but it holds only the screens
                    // actually found.
                    List<IScreen> screens = new List<IScreen>(screensToUploadAfterExitAllocScreen.Count);
                    foreach (string screenTypeName in screensToUploadAfterExitAllocScreen)
                    {
                        IScreen screen = _tree_nav.GetScreen(screenTypeName);
                        if (screen != null)
                        {
                            screens.Add(screen);
                        }
                    }
                    // All found screens go in one multi-screen receive; an empty list is still
                    // passed on when no name resolved.
                    MultipleScreensTransfer(screens, tagOperationDirection.Receive);
                }
            }
        }
        /// <summary>
        /// The menu item and toolbar button both follow the tree's last-navigation flag.
        /// </summary>
        private void ChangeGoToLastNavigation()
        {
            viewLastScreenToolStripMenuItem.Enabled = _tree_nav.IsLastNavigationActive;
            toolStripButtonDisplayLastScreen.Enabled = _tree_nav.IsLastNavigationActive;
        }
        /// <summary>
        /// Capture needs both the caller's flag and the SnapShot right. Loading a screen capture
        /// depends only on the right, whatever the current window is.
        /// </summary>
        private void ChangeRestorScreenCapture(bool enabled)
        {
            toolStripButtonCaptureScreen.Enabled = enabled && _logged_user.AccessRights.Operation.SnapShot;
            captureScreenToolStripMenuItem.Enabled = enabled && _logged_user.AccessRights.Operation.SnapShot;
            loadScreenToolStripMenuItem.Enabled = _logged_user.AccessRights.Operation.SnapShot; ;
            toolStripButtonLoadScreen.Enabled = _logged_user.AccessRights.Operation.SnapShot; ;
        }
        /// <summary>
        /// A client counts as loaded whenever GetClientCopy returns an object.
        /// </summary>
        private bool GetClientLoaded()
        {
            return (GetClientCopy() != null);
        }
        /// <summary>
        /// Refresh and close are only allowed for a loaded client while offline; e.g. loaded and
        /// online gives false for all three items.
        /// </summary>
        private void ChangeRefreshClient(bool online)
        {
            bool enabled = GetClientLoaded();

            refreshClientToolStripMenuItem.Enabled = (enabled && !online);
            toolStripButtonRefreshClient.Enabled = (enabled && !online);
            closeClientToolStripMenuItem.Enabled = (enabled && !online);
        }
        /// <summary>
        /// Save-as needs a loaded client. Print also needs the Report right and no report running.
        /// The save-screen items are reset to false first and then enabled only for a device data
        /// window when _isSaveScreen is set.
        /// </summary>
        private void ChangeClientNotification(IWindowIdentifier window_identifier)
        {
            bool enabled = GetClientLoaded();

            saveAsToolStripMenuItem.Enabled = enabled;

            printToolStripMenuItem.Enabled = enabled && _logged_user.AccessRights.Operation.Report && !ReportInProgress;
            toolStripButtonPrint.Enabled = enabled && _logged_user.AccessRights.Operation.Report && !ReportInProgress;

            // Resetting first keeps the save items off when there is no window, since the block
            // below only runs with a window.
            toolStripButtonSaveScreen.Enabled = false;
            saveCurrentScreenToolStripMenuItem.Enabled = false;
            treeScreenSaveToolStripMenuItem.Enabled = false;
            viewLastScreenToolStripMenuItem.Enabled = enabled;

            if (window_identifier != null)
            {
                toolStripButtonSaveScreen.Enabled = (window_identifier.Identifier == tagWindowIdentifier.DeviceDataWindow && _isSaveScreen);
                saveCurrentScreenToolStripMenuItem.Enabled = (window_identifier.Identifier == tagWindowIdentifier.DeviceDataWindow && _isSaveScreen);
                treeScreenSaveToolStripMenuItem.Enabled = (window_identifier.Identifier == tagWindowIdentifier.DeviceDataWindow && _isSaveScreen);

            }
        }
        /// <summary>
        /// The global restore-defaults items follow the RestoreDefaultsSelection right. The
        /// per-screen items depend on a loaded client, the current window type and the screen's
        /// authorization entry. Without a client, everything restore-related is turned off,
        /// overriding the rights-based values set first.
        /// </summary>
        private void ChangeRestorDefaultsNavigation(IWindowIdentifier window_identifier)
        {
            bool loaded_client = GetClientLoaded();
            TeldaNix.Configuration.Data.Authorization.Screen auth_screen = GetCurrentScreenInAuthorization();

            restorDefaultsToolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.RestoreDefaultsSelection;
            restorDefaultsAlltoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.RestoreDefaultsSelection;
            restorDefaultsCustomtoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.RestoreDefaultsSelection;

            if (loaded_client)
            {
                if (window_identifier != null)
                {
                    switch (window_identifier.Identifier)
                    {
                        case tagWindowIdentifier.DeviceDataWindow:
                            {
                                // Matching uses Contains, so any screen type name holding one of
                                // these substrings cannot restore defaults, whatever its
                                // authorization says.
                                if (auth_screen != null &&
                                    (auth_screen.ScreenTypeName.Contains("DiagnisticsWindow") ||
                                    auth_screen.ScreenTypeName.Contains("MainUnitUpgradeWindow") ||
                                    auth_screen.ScreenTypeName.Contains("EventLogWindow") ||
                                    auth_screen.ScreenTypeName.Contains("StatusWindow") ||
                                    auth_screen.ScreenTypeName.Contains("RFLernWindow") ||
                                    auth_screen.ScreenTypeName.Contains("OverviewWindow")))
                                {
                                    restorDefaultsScreentoolStripMenuItem.Enabled = false;
                                    treeScreenRestoreDefaultsToolStripMenuItem.Enabled = false;
                                    toolStripButtonRestoreDefaultScreen.Enabled = false;
                                    break;
                                }
                                else
                                {
                                    // With no authorization entry, all three items are enabled.
                                    // With one, AllowRestoreDefaults decides, and the tree item
                                    // also needs the user's RestoreDefaultsSelection right; e.g.
                                    // AllowRestoreDefaults true without the right enables the menu
                                    // and button but not the tree item.
                                    restorDefaultsScreentoolStripMenuItem.Enabled = ((auth_screen != null) ? auth_screen.AllowRestoreDefaults : true);
                                    treeScreenRestoreDefaultsToolStripMenuItem.Enabled = ((auth_screen != null) ? _logged_user.AccessRights.DataTransfer.RestoreDefaultsSelection && auth_screen.AllowRestoreDefaults : true);
                                    toolStripButtonRestoreDefaultScreen.Enabled = ((auth_screen != null) ? auth_screen.AllowRestoreDefaults : true);
                                }
                            }
                            break;
                        // A frame owner window has no screen data, so per-screen restore is off;
                        // other window identifiers leave these items as they were.
                        case tagWindowIdentifier.FrameOwnerWindow:
                            restorDefaultsScreentoolStripMenuItem.Enabled = false;
                            treeScreenRestoreDefaultsToolStripMenuItem.Enabled = false;
                            toolStripButtonRestoreDefaultScreen.Enabled = false;
                            break;
                    }
                }
                else
                {
                    restorDefaultsScreentoolStripMenuItem.Enabled = false;
                    treeScreenRestoreDefaultsToolStripMenuItem.Enabled = false;
                    toolStripButtonRestoreDefaultScreen.Enabled = false;
                }
            }
            else
            {
                // Without a loaded client the top-level restore menu is also forced off, replacing
                // the rights-based value set above.
                restorDefaultsToolStripMenuItem.Enabled = false;
                restorDefaultsScreentoolStripMenuItem.Enabled = false;
                treeScreenRestoreDefaultsToolStripMenuItem.Enabled = false;
                toolStripButtonRestoreDefaultScreen.Enabled = false;
            }
        }
        /// <summary>
        /// Returns the device screen description for the window in the viewer. Only a device data
        /// window has one; a frame owner window, another window type or no window gives null.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Screen GetCurrentScreenInformation()
        {
            TeldaNix.Configuration.Data.Device.Screen screen_information = null;

            IWindowIdentifier window_identifier = (IWindowIdentifier)screenViewerUI.GetWindow();
            if (window_identifier != null)
            {
                switch (window_identifier.Identifier)
                {
                    case tagWindowIdentifier.DeviceDataWindow:
                        {
                            screen_information = _tree_nav.GetScreenInformation((IScreen)window_identifier);
                        }
                        break;
                    case tagWindowIdentifier.FrameOwnerWindow:
                        {
                        }
                        break;
                }
            }
            return screen_information;
        }
        /// <summary>
        /// Finds the logged user's authorization entry for the current screen via the device
        /// signature and the screen type name. The result is null when there is no device data
        /// window, the user has no rights entry for the device, or the screen is not listed. When
        /// screen information exists, GetDevice() must not be null.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen GetCurrentScreenInAuthorization()
        {
            TeldaNix.Configuration.Data.Authorization.Screen screen_authorization = null;

            TeldaNix.Configuration.Data.Device.Screen screen_information = GetCurrentScreenInformation();
            if (screen_information != null)
            {
                DeviceItem device_item = GetDevice();
                TeldaNix.Configuration.Data.Authorization.Device device = _logged_user.AccessRights.GetDevice(device_item.Device.Signature);
                if (device != null)
                {
                    screen_authorization = device.GetScreen(screen_information.ScreenTypeName);
                }
            }
            return screen_authorization;
        }
        /// <summary>
        /// Online, the verify items follow the ReceiveSelection right, the screen's authorization
        /// entry and the caller's verified flag. Offline, they are disabled. For the two listed
        /// device signatures, the send items of certain expander screens are also gated by device
        /// version.
        /// </summary>
        private void ChangeVerifyNavigation(bool verified)
        {
            bool online = _tree_nav.Online;
            TeldaNix.Configuration.Data.Authorization.Screen screen_authorization = GetCurrentScreenInAuthorization();

            if (online)
            {
                IWindowIdentifier window_identifier = (IWindowIdentifier)screenViewerUI.GetWindow();

                verifytoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.ReceiveSelection;

                if (window_identifier != null)
                {
                    switch (window_identifier.Identifier)
                    {
                        case tagWindowIdentifier.DeviceDataWindow:
                            {
                                IScreen i_screen = (IScreen)window_identifier;

                                // Without an authorization entry, verified alone decides; with
                                // one, AllowReceive and verified must both be true.
                                toolStripButtonVerifyScreen.Enabled = ((screen_authorization != null) ? screen_authorization.AllowReceive & verified : verified);
                                verifyScreentoolStripMenuItem.Enabled = ((screen_authorization != null) ? screen_authorization.AllowReceive && verified : verified);
                                treeScreenVerifyToolStripMenuItem.Enabled = ((screen_authorization != null) ? _logged_user.AccessRights.DataTransfer.ReceiveSelection && screen_authorization.AllowReceive && verified : verified);
                                verifyAlltoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.ReceiveSelection;
                                verifyCustomtoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.ReceiveSelection;

                                // A loaded client is required here. Its DeviceSignature must name
                                // a TagSignature member, or Enum.Parse throws ArgumentException
                                // and the exception leaves this method.
                                ClientItem clientItem = GetClientCopy();
                                TagSignature tag_signature = (TagSignature)Enum.Parse(typeof(TagSignature), clientItem.DeviceSignature);

                                if (tag_signature == TagSignature.RP432MP || tag_signature == TagSignature.LightSysAir)
                                {
                                    decimal dev_ver = GetDevVersion();

                                    // The screen type name is lower-cased before matching, so the
                                    // expander checks ignore letter case.
                                    if (screen_authorization != null &&
                                        (screen_authorization.ScreenTypeName.ToLower().Contains("lightsysplus.buszoneexpanderwindow")
                                        || screen_authorization.ScreenTypeName.ToLower().Contains("lightsysplus.inputoutputexpanderwindow")
                                        || screen_authorization.ScreenTypeName.ToLower().Contains("lightsysair.inputoutputexpanderwindow")))
                                    {
                                        // The tiny margin above 3.03 means version 3.03 itself
                                        // fails and anything from 3.04 upward passes; e.g. 3.03
                                        // disables all three send items, 3.1 enables them. Other
                                        // screens' send items are not touched here.
                                        toolStripButtonDownloadScreen.Enabled = dev_ver >= 3.03000001m;
                                        sendScreenToolStripMenuItem.Enabled = dev_ver >= 3.03000001m;
                                        treeScreenSendToolStripMenuItem.Enabled = dev_ver >= 3.03000001m;
                                    }
                                }
                            }
                            break;
                        case tagWindowIdentifier.FrameOwnerWindow:
                            {
                                // A frame owner window cannot be verified, so its screen-level
                                // verify items are off while the global verify menu keeps the
                                // rights value set above.
                                toolStripButtonVerifyScreen.Enabled = false;
                                verifyScreentoolStripMenuItem.Enabled = false;
                                treeScreenVerifyToolStripMenuItem.Enabled = false;
                            }
                            break;
                    }
                }
            }
            else
            {
                // Offline, the global verify menu and the screen-level button and tree item are
                // disabled.
                toolStripButtonVerifyScreen.Enabled = false;
                verifytoolStripMenuItem.Enabled = false;
                treeScreenVerifyToolStripMenuItem.Enabled = false;
            }
        }

        #endregion

        #endregion

        #region Wait Process

        #region ChangeSendReceiveNavigation

        /// <summary>
        /// Online, the send and receive items are worked out from the user's rights, the screen's
        /// authorization entry, the screen's single-transfer traffic flags and the window status.
        /// Offline, the toolbar buttons, global menus and tree items for transfer are disabled.
        /// Window statuses other than the three handled leave the screen-level items unchanged.
        /// </summary>
        private void ChangeSendReceiveNavigation(tagWindowStatus window_status, IScreen screen)
        {
            bool online = _tree_nav.Online;
            TeldaNix.Configuration.Data.Authorization.Screen screen_authorization = GetCurrentScreenInAuthorization();

            if (online)
            {
                sendToolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.SendSelection;
                recieveToolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.ReceiveSelection;
                verifytoolStripMenuItem.Enabled = _logged_user.AccessRights.DataTransfer.ReceiveSelection;

                // Both flags start false and are only read when an authorization entry exists;
                // without one, every ternary below falls back to true.
                bool allow_receive = false;
                bool allow_send = false;

                if (screen_authorization != null)
                {
                    allow_receive = screen_authorization.AllowReceive && _logged_user.AccessRights.DataTransfer.ReceiveSelection;
                    allow_send = screen_authorization.AllowSend && _logged_user.AccessRights.DataTransfer.SendSelection;
                }

                // The screen's traffic flags can only narrow the rights; e.g. AllowSend and
                // SendSelection both true with SingleSend false give allow_send false.
                if (screen != null)
                {
                    allow_receive &= screen.Traffic.SingleReceive;
                    allow_send &= screen.Traffic.SingleSend;
                }

                switch (window_status)
                {
                    // NoDescent allows receiving only; all send items are off.
                    case tagWindowStatus.NoDescent:
                        {
                            receiveScreenToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_receive : true);
                            treeScreenReceiveToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_receive : true);
                            toolStripButtonUploadScreen.Enabled = ((screen_authorization != null) ? allow_receive : true);

                            sendScreenToolStripMenuItem.Enabled = false;
                            toolStripButtonDownloadScreen.Enabled = false;
                            treeScreenSendToolStripMenuItem.Enabled = false;
                        }
                        break;
                    // NotReady turns off every screen-level transfer item.
                    case tagWindowStatus.NotReady:
                        {
                            toolStripButtonDownloadScreen.Enabled = false;
                            toolStripButtonUploadScreen.Enabled = false;

                            sendScreenToolStripMenuItem.Enabled = false;
                            treeScreenSendToolStripMenuItem.Enabled = false;

                            receiveScreenToolStripMenuItem.Enabled = false;
                            treeScreenReceiveToolStripMenuItem.Enabled = false;
                        }
                        break;
                    // Operational enables send and receive separately according to allow_send and
                    // allow_receive.
                    case tagWindowStatus.Operational:
                        {
                            toolStripButtonDownloadScreen.Enabled = ((screen_authorization != null) ? allow_send : true);
                            toolStripButtonUploadScreen.Enabled = ((screen_authorization != null) ? allow_receive : true);

                            sendScreenToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_send : true);
                            treeScreenSendToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_send : true);

                            receiveScreenToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_receive : true);
                            treeScreenReceiveToolStripMenuItem.Enabled = ((screen_authorization != null) ? allow_receive : true);

                        }
                        break;
                }
            }
            else
            {
                // Offline, the screen-level and global transfer items are all disabled, whatever
                // the rights.
                toolStripButtonDownloadScreen.Enabled = false;
                toolStripButtonUploadScreen.Enabled = false;
                sendToolStripMenuItem.Enabled = false;
                recieveToolStripMenuItem.Enabled = false;
                treeScreenSendToolStripMenuItem.Enabled = false;
                treeScreenReceiveToolStripMenuItem.Enabled = false;
            }
        }

        #endregion

        #region PopulateScreenFromBank

        // thread safe
        public void PopulateScreenOriginBank(IScreen screen)
        {
            // _bank is locked in two separate sections with GUI.WaitProcess between them, so the
            // lock is not held during that call. Another thread may change the bank between the
            // check and the populate.
            Monitor.Enter(_bank);
            try
            {
                // The warning box is shown while the lock is held, so any other thread waiting on
                // _bank blocks until the user dismisses it.
                if (!screen.NeedReceive(_bank, _tree_nav.Online))
                {
                    ExMessageBox.Show(NUD.Properties.Resources.ONLINE_SCREEN_AT_OFFLINE_TEEXT, NUD.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Monitor.Exit(_bank);
            }

            GUI.WaitProcess();
            Monitor.Enter(_bank);
            try
            {
                // The registration returned by Populate is recorded while the bank is still
                // locked.
                Registration registration = screen.Populate(_bank);
                AddRegistration(registration);
            }
            finally
            {
                Monitor.Exit(_bank);
            }
        }

        /// <summary>
        /// Shows the screen read-only, filled from the verify bank; no lock is taken on that bank
        /// here.
        /// </summary>
        private void PopulateScreenVerifyScreenBank(IScreen screen)
        {
            screen.Editable = false;
            screen.Populate(_verify_screen_bank);
        }

        /// <summary>
        /// Only makes the screen read-only; no bank data is loaded into it.
        /// </summary>
        private void PopulateScreenVerifyDeviceBank(IScreen screen)
        {
            screen.Editable = false;
        }

        #endregion

        #region OnTreeNavScreenSelectChange

        /// <summary>
        /// On a tree screen selection: refreshes the send/receive and verify items, fills the
        /// screen from _bank, appends it to the viewer with its tree path, then enables or disables
        /// online-bound screens and, while online, runs the screen's auto-receive mode. Any
        /// exception is logged and the remaining steps are skipped.
        /// </summary>
        void OnTreeNavScreenSelectChange(object sender, ScreenEventArgs e)
        {
            string tree_path = e.TreePath;
            // Leading backslashes are removed before the path reaches the viewer; e.g.
            // "\Zones\Zone 1" becomes "Zones\Zone 1".
            tree_path = tree_path.TrimStart('\\');

            try
            {
                // Navigation items are refreshed before populating, and the screen is populated
                // before being appended, so the viewer gets a filled screen.
                tagWindowStatus window_status = e.CurrentScreen.Status;
                ChangeSendReceiveNavigation(window_status, e.CurrentScreen);
                ChangeVerifyNavigation(e.CurrentScreen.Verified);
                PopulateScreenOriginBank(e.CurrentScreen);
                screenViewerUI.AppendScreen((IWindowIdentifier)e.CurrentScreen, tree_path);

                // An online-bound screen is disabled with a warning while offline and re-enabled
                // once online; other screens keep their Enabled state.
                if (e.CurrentScreen.OnlineBinding)
                {
                    if (!_tree_nav.Online)
                    {
                        ((Form)e.CurrentScreen).Enabled = false;
                        ExMessageBox.Show(Resources.ONLINE_SCREEN_AT_OFFLINE_TEEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        ((Form)e.CurrentScreen).Enabled = true;
                    }
                }

                ((Form)e.CurrentScreen).SuspendLayout();
                ((Form)e.CurrentScreen).ResumeLayout();

                // Auto-receive only runs while the panel is online; offline selections never start
                // a transfer.
                if (_tree_nav.Online)
                {
                    switch (e.CurrentScreen.AutoReceive)
                    {
                        // Screens marked Disabled are not received on selection.
                        case tagAutoReceive.Disabled:
                            break;
                        // OnlyOnce is tracked per screen instance in
                        // _auto_received_only_once_list, so each instance is received on its first
                        // online selection only.
                        case tagAutoReceive.OnlyOnce:
                            if (!_auto_received_only_once_list.Contains(e.CurrentScreen))
                            {
                                _auto_received_only_once_list.Add(e.CurrentScreen);
                                SilentScreenTransfer(e.CurrentScreen, tagOperationDirection.Receive);
                            }
                            break;
                        case tagAutoReceive.EveryPopulate:
                            SilentScreenTransfer(e.CurrentScreen, tagOperationDirection.Receive);
                            break;
                        // This mode keeps its once-only mark on the screen itself, through
                        // ExitProgrammingFlag, instead of in the shared list.
                        case tagAutoReceive.OnlyOnceWithProgressBar:
                            if (!e.CurrentScreen.ExitProgrammingFlag)
                            {
                                e.CurrentScreen.ExitProgrammingFlag = true;
                                SilentScreenTransfer(e.CurrentScreen, tagOperationDirection.Receive);
                            }
                            break;
                        // The screen is added to the list before the question is asked, so a
                        // Cancel answer is not asked again on later selections.
                        case tagAutoReceive.OnlyOnceWithConditionAndProgressBar:
                            if (!_auto_received_only_once_list.Contains(e.CurrentScreen))
                            {
                                _auto_received_only_once_list.Add(e.CurrentScreen);

                                // A saved screen is received silently; an unsaved one first asks
                                // the user whether to receive it.
                                if (e.CurrentScreen.IsSaved())
                                {
                                    SilentScreenTransfer(e.CurrentScreen, tagOperationDirection.Receive);
                                }
                                else
                                {
                                    ExMessageBox message_box = new ExMessageBox(NUD.Properties.Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT, NUD.Properties.Resources.APP_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, true, NUD.Properties.Resources.PANEL_TEXT, Resources.CS_TEXT);
                                    if (message_box.ShowDialog() == DialogResult.OK)
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error("UI: First entrance:  Do you want receive MS screen", FunctionName(MethodBase.GetCurrentMethod().Name));
                                        SilentScreenTransfer(e.CurrentScreen, tagOperationDirection.Receive);
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged rather than rethrown, so one failing screen does not break
                // tree navigation.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #endregion
    }
}
