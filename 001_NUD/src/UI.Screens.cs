/*
 * Routes screen data transfers (send, receive, verify, bank updates and restore defaults) between
 * the screens, the communication engine `_comm_engine` and modal transfer windows, and keeps the
 * lock-guarded queues that feed work back to the UI. `RequestBundleTransfer` dispatches a `Bundle`
 * by its `Destination` to one of three handlers, and `SilentScreenTransfer` either feeds that
 * dispatcher with a `CommunicationInternal` bundle or starts a `TransferEngine` itself. Refresh
 * and restore paths share the value store `_bank`, which is locked with `Monitor` while a screen
 * populates from it. The bundle, audit, posted item and execute request queues are each locked on
 * the queue object itself, and their getters return null when empty. Verification waits until
 * `_joined_bundles_queue` has drained before it reads the compare results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using NUD.Properties;
using Object = System.Object;
using Resources = NUD.Properties.Resources;

namespace NUD
{
    public partial class UI : FormEx
    {
        /// <summary>
        /// Decides from direction and screen status whether the screen's items may be transferred,
        /// then runs the transfer. Send needs `IsValidate()` and the `Operational` status. Receive
        /// accepts `Operational` or `NoDescent`, and accepts `StandAlone` only for an RP512 or
        /// RP432MP device whose screen signature contains ".DiagnisticsWindow". In every accepted
        /// case `canTransfer` becomes true only when `GetItems` reports `Success`. Any other
        /// direction or status leaves `items` null and `canTransfer` false, so nothing is sent.
        /// </summary>
        public void SilentScreenTransfer(IScreen screen, tagOperationDirection direction)
        {
            string FN = "SilentScreenTransfer";
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            bool canTransfer = false;
            List<VariantItem> items = null;
            // `GetItems` overwrites this through `ref`, and each branch reads it right after that
            // call, so the starting `Success` value never decides `canTransfer` by itself.
            tagOperationResult op_result = tagOperationResult.Success;
            switch (direction)
            {
                case tagOperationDirection.Send:
                    {
                        if (screen.IsValidate())
                        {
                            switch (screen.Status)
                            {
                                default:
                                    break;
                                case tagWindowStatus.Operational:
                                    items = screen.GetItems(direction, ref op_result);
                                    canTransfer = op_result == tagOperationResult.Success;
                                    break;
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Warning("Screen is not valid");
                        }
                    }
                    break;
                case tagOperationDirection.Receive:
                    {
                        switch (screen.Status)
                        {
                            default:
                                break;
                            case tagWindowStatus.Operational:
                            case tagWindowStatus.NoDescent:
                                items = screen.GetItems(direction, ref op_result);
                                canTransfer = op_result == tagOperationResult.Success;
                                break;
                            case tagWindowStatus.StandAlone:
                                {
                                    DeviceItem di = GetDevice();
                                    // `Enum.Parse` throws `ArgumentException` when the device
                                    // signature text names no `TagSignature` member, so this path
                                    // needs a recognised signature string.
                                    TagSignature ts = (TagSignature)Enum.Parse(typeof(TagSignature), di.Device.Signature);
                                    if ((ts == TagSignature.RP512 || ts == TagSignature.RP432MP) && screen.Signature.Contains(".DiagnisticsWindow"))
                                    {
                                        items = screen.GetItems(direction, ref op_result);
                                        canTransfer = op_result == tagOperationResult.Success;
                                    }
                                }
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }

            if (canTransfer)
            {
                TransferEngine transfer_engine = new TransferEngine(this, _comm_engine, _ralnotixLoggingClass);
                DeviceItem di = GetDevice();
                if (di != null)
                {
                    bool bundle_destination_server = false;
                    // These three `AutoReceive` values send the bundle through
                    // `RequestBundleTransfer` as `CommunicationInternal`, which ends in
                    // `ScreenBundleTransferHandlerProgressBarSendRecv`. Any other value uses the
                    // else branch, where the `TransferEngine` runs a `PopupWithProgressBar` bundle
                    // directly.
                    if (screen.AutoReceive == tagAutoReceive.EveryPopulate || screen.AutoReceive == tagAutoReceive.OnlyOnce || screen.AutoReceive == tagAutoReceive.OnlyOnceWithProgressBar)
                        bundle_destination_server = true;
                    if (bundle_destination_server)
                    {
                        // Panel statuses are switched off only when this check agrees and the
                        // screen is a status or monitoring-station window. Both conditions are
                        // stored in locals so that the same pair decides the matching "On" command
                        // after the transfer.
                        bool bSetStatusesOffOrOn = CheckSetPanelZoneStatusesOffOrOn(di, direction, tagBundleDestination.PopupWithProgressBar);
                        bool bFitForStatusesOfOn = (screen.Signature.Contains("StatusWindow") || screen.Signature.Contains(_STR_SCREEN_MONOTORING_STATION_WINDOW));

                        // "Off" is sent before the bundle is transferred and "On" after it. For
                        // Send and Receive the dispatched handler blocks in `ShowDialog`, so "On"
                        // follows the closed transfer window.
                        if (bSetStatusesOffOrOn && bFitForStatusesOfOn)
                            _comm_engine.SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOff);

                        if (screen.Signature.Contains("StatusWindow"))
                        {
                            List<IScreen> screens = new List<IScreen>();
                            screens.Add(screen);

                            // For status windows, the variant names the screen will request are
                            // registered with the comm engine as a receive list before the
                            // transfer. An empty list skips the call.
                            List<string> requested_variant_names = GetAllocCommandListForReceiveOptimization(di, direction, tagBundleDestination.PopupWithProgressBar, screens);
                            if (requested_variant_names.Count > 0)
                            {
                                _comm_engine.AllocCommandListForReceiveOptimization(requested_variant_names);
                            }
                        }

                        Bundle bundle = Bundle.Generate(di.Device, screen, items, direction, tagBundleDestination.CommunicationInternal);
                        RequestBundleTransfer(bundle);

                        if (bSetStatusesOffOrOn && bFitForStatusesOfOn)
                            _comm_engine.SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOn);
                    }
                    else
                    {
                        // The popup path hands the bundle straight to the new engine and starts
                        // it. No modal window is opened here.
                        Bundle bundle = Bundle.Generate(di.Device, screen, items, direction, tagBundleDestination.PopupWithProgressBar);
                        transfer_engine.Add(bundle);
                        transfer_engine.Start();
                    }
                }
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
        }

        /// <summary>
        /// Handles `PopupWithProgressBar` bundles, and the `SendTransaction` kinds forwarded by
        /// `RightMenuBundleTransferHandler`. A silent Receive bundle only registers its variant
        /// names with the comm engine. Every other transfer direction runs in a modal
        /// `TransfeBundleWindow` backed by a fresh `TransferEngine`. `Bank` and `RestoreDefaults`
        /// only touch the bank, and any other direction does nothing.
        /// </summary>
        private void ScreenBundleTransferHandlerProgressBarCommandExecute(Bundle bundle)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            switch (bundle.Direction)
            {
                case tagOperationDirection.Send:
                case tagOperationDirection.Receive:
                case tagOperationDirection.SendTransaction:
                case tagOperationDirection.SendTransactionWithSN:
                    {
                        if (bundle.SilentBundle && bundle.Direction == tagOperationDirection.Receive)
                        {
                            // One name per item, in item order. Duplicate names are passed on
                            // unchanged.
                            List<string> sendingFilterList = bundle.Items.Select(item => item.VariantName).ToList();
                            _comm_engine.AllocCommandListForReceiveOptimization(sendingFilterList);
                        }
                        else
                        {
                            TransferEngine transfer_engine = new TransferEngine(this, _comm_engine, _ralnotixLoggingClass);
                            if (transfer_engine != null)
                            {
                                TransfeBundleWindow send_win = new TransfeBundleWindow(transfer_engine, bundle);
                                if (send_win != null)
                                {
                                    Interruption ioe = null;
                                    DialogResult dr = DialogResult.None;
                                    // If the window is already disposed, the dialog is not shown
                                    // and `dr` stays `None`. No case below matches `None`, so only
                                    // the engine is disposed.
                                    if (!send_win.IsDisposed)
                                    {
                                        dr = send_win.ShowDialog();
                                        // The last error is read before the window is disposed, so
                                        // `ioe` stays usable in the result switch below.
                                        ioe = send_win.GetLastError();
                                        transfer_engine.Dispose();
                                        send_win.Dispose();
                                    }
                                    else
                                    {
                                        transfer_engine.Dispose();
                                    }

                                    // `OK` needs nothing. `Cancel` tells the comm engine to stop
                                    // and warns the user. `Abort` logs the window's last exception
                                    // when one was recorded. Any other result is ignored.
                                    switch (dr)
                                    {
                                        case DialogResult.OK:
                                            break;

                                        case DialogResult.Cancel:
                                            _comm_engine.Cancel();
                                            ExMessageBox.Show(Resources.TRANSFER_DATA_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;

                                        case DialogResult.Abort:
                                            if (ioe != null && ioe.Exception != null)
                                                _ralnotixLoggingClass.ApplLog.Error(ioe.Exception);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Bank and RestoreDefaults only update the bank. RestoreDefaults also marks
                // the device as edited.
                case tagOperationDirection.Bank:
                    AddVariantItemsToBank(bundle.Items);
                    break;

                case tagOperationDirection.RestoreDefaults:
                    AddVariantItemsToBank(bundle.Items);
                    OnDeviceEditedValueChanged(true);
                    break;
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
        }

        /// <summary>
        /// Handles `CommunicationInternal` bundles. It needs both the screen named by the bundle
        /// header's `ScreenId` and the current device. If either is missing, it logs which one was
        /// not found and returns without writing a function-exit log entry. `Send` and `Receive`
        /// run in a modal `SingleScreenTransferWindow`, `Bank` fills the bank, and
        /// `RestoreDefaults` rewrites the items with device defaults.
        /// </summary>
        private void ScreenBundleTransferHandlerProgressBarSendRecv(Bundle bundle)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            IScreen screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
            DeviceItem di = GetDevice();
            if (screen != null && di != null)
            {
                // Only `Send` and `Receive` reach the window below, so only their titles are ever
                // shown.
                string msg = String.Empty;
                switch (bundle.Direction)
                {
                    case tagOperationDirection.Receive:
                        msg = Resources.RECEIVE_SCREEN_TEXT;
                        break;

                    case tagOperationDirection.Send:
                    case tagOperationDirection.SendTransaction:
                        msg = Resources.SEND_SCREEN_TEXT;
                        break;
                }

                switch (bundle.Direction)
                {
                    case tagOperationDirection.Send:
                    case tagOperationDirection.Receive:
                        TransferEngine transfer_engine = new TransferEngine(this, _comm_engine, _ralnotixLoggingClass);
                        if (transfer_engine != null)
                        {
                            SingleScreenTransferWindow ssr_win = new SingleScreenTransferWindow(di.Device, transfer_engine, screen, bundle.Direction, bundle.Items, bundle.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                            if (ssr_win != null)
                            {
                                ssr_win.Text = msg;
                                DialogResult dr = ssr_win.ShowDialog();
                                // The last error is captured before disposal; the result switch
                                // below follows the same rules as the popup handler.
                                Interruption ioe = ssr_win.GetLastError();
                                transfer_engine.Dispose();
                                ssr_win.Dispose();

                                GUI.WaitProcess();
                                ssr_win.Dispose();

                                switch (dr)
                                {
                                    case DialogResult.OK:
                                        break;

                                    case DialogResult.Cancel:
                                        _comm_engine.Cancel();
                                        ExMessageBox.Show(Resources.TRANSFER_DATA_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        break;

                                    case DialogResult.Abort:
                                        if (ioe != null && ioe.Exception != null)
                                            _ralnotixLoggingClass.ApplLog.Error(ioe.Exception);
                                        break;
                                }
                            }
                        }
                        break;

                    case tagOperationDirection.Bank:
                        AddVariantItemsToBank(bundle.Items);
                        break;

                    case tagOperationDirection.RestoreDefaults:
                        // Each item object in `bundle.Items` is changed in place: its `Value`
                        // becomes the device default for its `VariantName` and its status becomes
                        // `StandBy`. The items go into the bank first and are then posted to the
                        // screen one by one, and finally the device is marked edited. For example,
                        // a bundle of 3 items gives 3 `GetDefaultValue` calls, one bank update and
                        // 3 `Post` calls.
                        screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
                        Device device = di.Device;
                        List<VariantItem> reg_items = new List<VariantItem>();

                        foreach (VariantItem item in bundle.Items)
                        {
                            string variant_name = item.VariantName;
                            item.Value = device.GetDefaultValue(item.VariantName);
                            item.Status = tagVariantStatus.StandBy;
                            reg_items.Add(item);
                        }
                        AddVariantItemsToBank(reg_items);
                        GUI.WaitProcess();
                        foreach (VariantItem item in reg_items)
                        {
                            screen.Post(item);
                        }
                        GUI.WaitProcess();
                        OnDeviceEditedValueChanged(true);
                        break;
                }
                _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
                return;
            }
            if (di == null)
                _ralnotixLoggingClass.ApplLog.Error("restore defaults, device not found", FN);
            if (screen == null)
                _ralnotixLoggingClass.ApplLog.Error("restore defaults, screen not found", FN);
        }

        /// <summary>
        /// Handles `Screen` and `RightMenu` bundles. For `Send` and `Receive`, a false
        /// `presentScreenName` replaces the header's screen with "SystemParametersWindow". The
        /// chosen screen then goes to `SingleScreenTransfer` with the `Screen` destination and the
        /// header `Attribute`. Transaction sends are forwarded to the popup handler.
        /// `RestoreDefaults` applies device defaults in batches. `Bank` and `Verify` bundles fall
        /// through with no action.
        /// </summary>
        private void RightMenuBundleTransferHandler(Bundle bundle,bool presentScreenName = true)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            IScreen screen = null;
            DeviceItem di = GetDevice();
            switch (bundle.Direction)
            {
                case tagOperationDirection.Send:
                case tagOperationDirection.Receive:
                    {
                        if (!presentScreenName)
                        {
                            screen = _tree_nav.GetScreen("SystemParametersWindow");
                        }
                        else
                        {
                            screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
                        }
                        if (screen != null)
                            SingleScreenTransfer(screen, bundle.Direction, bundle.Items, di.Device.Protocol, tagBundleDestination.Screen, presentScreenName, bundle.Header.Attribute);
                        else
                            _ralnotixLoggingClass.ApplLog.Error("send/recove, screen not found", FN);
                        break;
                    }

                case tagOperationDirection.SendTransaction:
                case tagOperationDirection.SendTransactionWithSN:
                    ScreenBundleTransferHandlerProgressBarCommandExecute(bundle);
                    break;

                case tagOperationDirection.RestoreDefaults:
                    {
                        screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
                        if (screen != null)
                        {
                            if (di != null)
                            {
                                Device device = di.Device;
                                List<VariantItem> reg_items = new List<VariantItem>();

                                // `i` counts processed items. A `WaitProcess` call runs at items
                                // 0, 150, 300 and so on, so 400 items give three calls. If the
                                // wait cursor was showing, it is set again after the call so it
                                // stays visible through a long restore.
                                int i = 0;
                                foreach (VariantItem item in bundle.Items)
                                {
                                    string variant_name = item.VariantName;
                                    item.Value = device.GetDefaultValue(item.VariantName);
                                    item.Status = tagVariantStatus.StandBy;
                                    reg_items.Add(item);
                                    if (i % 150 == 0)
                                    {
                                        if (Cursor.Current == Cursors.WaitCursor)
                                        {
                                            GUI.WaitProcess();
                                            Cursor.Current = Cursors.WaitCursor;
                                        }
                                        else
                                            GUI.WaitProcess();
                                    }
                                    ++i;
                                }

                                // Unlike the other handlers, this adds straight to `_bank` rather
                                // than through `AddVariantItemsToBank`. All items are stored
                                // before any is posted to the screen.
                                _bank.AddRange(reg_items);
                                foreach (VariantItem item in reg_items)
                                {
                                    screen.Post(item);
                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error("restore defaults, device not found", FN);
                        }
                        else
                            _ralnotixLoggingClass.ApplLog.Error("restore defaults, screen not found", FN);

                        // This runs after the lookups whether or not the screen and device were
                        // found, so the device is marked edited in every `RestoreDefaults` case.
                        OnDeviceEditedValueChanged(true);
                        break;
                    }
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
        }

        /// <summary>
        /// The single entry point that routes a bundle by its `Destination`. A destination not
        /// listed here is ignored. `presentScreenName` only matters on the `Screen` and `RightMenu`
        /// path.
        /// </summary>
        public void RequestBundleTransfer(Bundle bundle,bool presentScreenName = true)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            switch (bundle.Destination)
            {
                case tagBundleDestination.PopupWithProgressBar:
                    ScreenBundleTransferHandlerProgressBarCommandExecute(bundle);
                    break;

                case tagBundleDestination.Screen:
                case tagBundleDestination.RightMenu:
                    RightMenuBundleTransferHandler(bundle,presentScreenName);
                    break;

                case tagBundleDestination.CommunicationInternal:
                    ScreenBundleTransferHandlerProgressBarSendRecv(bundle);
                    break;
            }
        }

        public void RefreshCurrenScreen()
        {
            RefreshCurrenScreen(false);
        }

        /// <summary>
        /// Repopulates the shown window from `_bank` only when that window identifies itself as a
        /// `DeviceDataWindow`. `need_save` is passed through to `Populate` with `Load` dispatch.
        /// The resulting registration is handed to `_reg_populate_manager`. The parameterless
        /// overload passes false.
        /// </summary>
        public void RefreshCurrenScreen(bool need_save)
        {
            // A direct cast throws `InvalidCastException` if the shown form does not implement
            // `IWindowIdentifier`. Likewise, a `DeviceDataWindow` must implement `IScreen` for the
            // cast below to succeed.
            IWindowIdentifier windowIdentifier = (IWindowIdentifier)screenViewerUI.GetWindow();
            if (windowIdentifier != null && windowIdentifier.Identifier == tagWindowIdentifier.DeviceDataWindow)
            {
                IScreen screen = (IScreen)windowIdentifier;
                try
                {
                    // `_bank`'s monitor is held through `Populate` and `AddRegistration`, so other
                    // code that locks `_bank` cannot change it meanwhile. The `finally` releases
                    // the lock even if `Populate` throws.
                    Monitor.Enter(_bank);
                    Registration registration = screen.Populate(_bank, need_save, tagPopulationDispatch.Load);
                    AddRegistration(registration);
                }
                finally
                {
                    Monitor.Exit(_bank);
                }
            }
        }

        /// <summary>
        /// Same population as the refresh above, but for a given screen with no check on the shown
        /// window. `screen` must be non-null.
        /// </summary>
        public void RefreshAllScreen(bool need_save, IScreen screen)
        {
            try
            {
                Monitor.Enter(_bank);
                Registration registration = screen.Populate(_bank, need_save, tagPopulationDispatch.Load);
                AddRegistration(registration);
            }
            finally
            {
                Monitor.Exit(_bank);
            }
        }

        /// <summary>
        /// Returns true only when the shown window is a `DeviceDataWindow` whose runtime type is
        /// exactly the screen's type. A subclass or base class does not match. No shown window
        /// gives false.
        /// </summary>
        private bool MatchedTOCurrenScreen(IScreen screen)
        {
            Form cworked_win = screenViewerUI.GetWindow();
            bool matched = false;
            if (cworked_win != null)
            {
                IWindowIdentifier windowIdentifier = (IWindowIdentifier)cworked_win;
                if (windowIdentifier != null && windowIdentifier.Identifier == tagWindowIdentifier.DeviceDataWindow)
                {
                    matched = screen.GetType().Equals(cworked_win.GetType());
                }
            }
            return matched;
        }

        /// <summary>
        /// Checks the stored values of the given screens against the device. The eligible screens
        /// are collected and audited first. They then run in one modal verify window: a
        /// single-screen window for one screen, a multi-screen window for several. After the window
        /// closes, the compare list is shown if it holds mismatches that are not all ignored. If no
        /// screen qualifies, the user is told so. Any exception is logged and queued to the error
        /// notifier instead of being rethrown.
        /// </summary>
        public void VerifyScreensTransfer(List<IScreen> screens)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            List<IScreen> allowScreenToVerify = new List<IScreen>();
            try
            {
                foreach (IScreen screen in screens)
                {
                    // Only screens marked Verified that give items to verify are checked (a screen
                    // whose verify items are null would hold the transfer window open). Each one
                    // gets its own audit entry before any transfer starts.
                    if (screen.Verified && screen.GetItems(tagOperationDirection.Verify) != null)
                    {
                        allowScreenToVerify.Add(screen);
                        JoinAudit(TagAuditAction.VerifyScreen, new TeldaNix.Configuration.Data.Audit.Additional.Screen(screen));
                    }
                }

                if (allowScreenToVerify.Count > 0)
                {
                    // The monitor window and the compare list are cleared so that the results come
                    // only from this verify run.
                    _monitor_win.Clear();

                    _compare_verify_manager.Items.Clear();
                    TransferEngine transfer_engine = new TransferEngine(this, _comm_engine, _ralnotixLoggingClass);
                    DeviceItem di = GetDevice();
                    ITransferWindow transfer_win = null;
                    // With exactly one screen, its verify items are fetched again here, this time
                    // with a result code. The multi-screen window gets the screen list, with
                    // `null` and 0 as its last two arguments.
                    if (allowScreenToVerify.Count == 1)
                    {
                        IScreen screen = allowScreenToVerify[0];
                        tagOperationResult op_result = tagOperationResult.Success;
                        List<VariantItem> items = screen.GetItems(tagOperationDirection.Verify, ref op_result);
                        if (op_result == tagOperationResult.Success)
                        {
                            transfer_win = new SingleScreenTransferWindow(di.Device, transfer_engine, screen, tagOperationDirection.Verify,
                            items, di.Device.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                            ((Form)transfer_win).Text = Resources.VERIFY_SCREEN_TEXT;
                        }
                    }
                    else
                    {
                        transfer_win = new MultipleScreensTransferWindow(di.Device, transfer_engine, allowScreenToVerify, tagOperationDirection.Verify,
                                                                         null, 0);
                        ((Form)transfer_win).Text = Resources.VERIFY_SCREEN_TEXT;
                    }

                    DialogResult dr = ((Form)transfer_win).ShowDialog();
                    Interruption ioe = transfer_win.GetLastError();
                    // The engine and window are disposed once the dialog returns. The dialog
                    // result and last error are kept in locals for the switch below.
                    transfer_engine.Dispose();
                    ((Form)transfer_win).Dispose();

                    // The UI's bundle loop fills the compare list from the verify bundles after the
                    // window has closed: it is read once the loop has handed on every bundle.
                    while (_joined_bundles_queue.Count > 0)
                        GUI.WaitProcess();
                    GUI.WaitProcess(200);
                    GUI.WaitProcess();

                    switch (dr)
                    {
                        case DialogResult.OK:
                            {
                                // Mismatches open the `CompareVerifyViewer`. If it reports all of
                                // them as ignored, the user gets the same "no mismatch" message as
                                // with an empty list. When the viewer applied changes, the current
                                // screen is refreshed with `need_save` true.
                                if (_compare_verify_manager.Items.Count > 0)
                                {
                                    CompareVerifyViewer compare_verify_win = new CompareVerifyViewer(this, _compare_verify_manager, _reg_populate_manager, _screens_article_table, _ralnotixLoggingClass, _bank);

                                    if (compare_verify_win.AreAllIgnored())
                                    {
                                        ExMessageBox.Show(Resources.VERIFAY_MISMATCH_NOT_FOUND_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        compare_verify_win.ShowDialog();
                                        if (compare_verify_win.ChangesApplied)
                                        {
                                            RefreshCurrenScreen(true);
                                        }
                                        compare_verify_win.Dispose();
                                    }
                                }
                                else
                                {
                                    ExMessageBox.Show(Resources.VERIFAY_MISMATCH_NOT_FOUND_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                break;
                            }

                        case DialogResult.Cancel:
                            _comm_engine.Cancel();
                            ExMessageBox.Show(Resources.TRANSFER_DATA_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;

                        case DialogResult.Abort:
                            if (ioe != null && ioe.Exception != null)
                                _ralnotixLoggingClass.ApplLog.Error(ioe.Exception);
                            break;
                    }
                }
                else
                {
                    ExMessageBox.Show(Resources.VERIFY_SCREENS_NOT_FOUND_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e2)
            {
                _ralnotixLoggingClass.ApplLog.Error(e2, FN);
                tagErrorId tag = tagErrorId.LOG_IN_EXCEPTION;
                if (_error_notifier != null)
                    _error_notifier.Enqueue(tag);
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
        }

        /// <summary>
        /// Builds a table report for the printable screens, auditing each one. While the report
        /// runs, both print controls are disabled and `ReportInProgress` is set. The `finally`
        /// restores each control's earlier `Enabled` value rather than forcing true, and clears
        /// `ReportInProgress` even after an exception. Exceptions are logged only.
        /// </summary>
        public void PrintScreens(List<IScreen> screens)
        {
            string FN = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FN);

            bool print_button_enabled = printToolStripMenuItem.Enabled;
            bool toolstrip_button_enabled = toolStripButtonPrint.Enabled;
            try
            {
                printToolStripMenuItem.Enabled = false;
                toolStripButtonPrint.Enabled = false;
                ReportInProgress = true;

                List<IScreen> allowScreenToPrint = new List<IScreen>();
                foreach (IScreen screen in screens)
                {
                    if (screen.Printable)
                    {
                        allowScreenToPrint.Add(screen);
                        JoinAudit(TagAuditAction.PrintScreen, new TeldaNix.Configuration.Data.Audit.Additional.Screen(screen));
                    }
                }

                if (allowScreenToPrint.Count > 0)
                {
                    TableReportViewer table_report_win = new TableReportViewer(this, allowScreenToPrint);
                    table_report_win.ShowDialog();
                    table_report_win.Dispose();

                }
                else
                {
                    ExMessageBox.Show(Resources.PRINT_SCREENS_NOT_FOUND_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e2)
            {
                _ralnotixLoggingClass.ApplLog.Error(e2, FN);
            }
            finally
            {
                printToolStripMenuItem.Enabled = print_button_enabled;
                toolStripButtonPrint.Enabled = toolstrip_button_enabled;
                ReportInProgress = false;
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FN);
        }

        #region queue manipulation
        /// <summary>
        /// Each queue in this region is locked on its own instance, so producers on other threads
        /// and the UI's readers never touch it at the same time. `bundle.ItemsCount()` is called
        /// for the debug line before the lock, so a null bundle throws before anything is queued.
        /// </summary>
        public void JoinBundle(Bundle bundle)
        {
            _ralnotixLoggingClass.ApplLog.Debug(string.Format("[JOIN BUNDLE] count = {0}", bundle.ItemsCount()));
            try
            {
                Monitor.Enter(_joined_bundles_queue);
                _joined_bundles_queue.Enqueue(bundle);
            }
            finally
            {
                Monitor.Exit(_joined_bundles_queue);
            }
        }

        /// <summary>
        /// Returns null when the queue is empty, so a caller polling it treats null as "nothing
        /// waiting" rather than as an error.
        /// </summary>
        private Bundle GetJoinedBundle()
        {
            Bundle bundle = null;
            try
            {
                Monitor.Enter(_joined_bundles_queue);
                if (_joined_bundles_queue.Count > 0)
                {
                    bundle = _joined_bundles_queue.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(_joined_bundles_queue);
            }
            return bundle;
        }

        public void JoinAudit(TagAuditAction action)
        {
            JoinAudit(new Entry(action));
        }

        /// <summary>
        /// A `Reset` action marks the device edited before the entry is queued. Only this overload
        /// does so; `JoinAudit(TagAuditAction)` queues a `Reset` without that step.
        /// </summary>
        public void JoinAudit(TagAuditAction action, IXML additional)
        {
            if (action == TagAuditAction.Reset)
            {
                OnDeviceEditedValueChanged(true);
            }
            JoinAudit(new Entry(action, additional));
        }

        public void JoinAudit(Entry entry)
        {
            // The logged user's UID is stamped when the entry is queued, not when it is read from
            // the queue. `_logged_user` must be set by then.
            entry.Uid = _logged_user.UID;

            try
            {
                Monitor.Enter(_joined_audit_queue);
                _joined_audit_queue.Enqueue(entry);
            }
            finally
            {
                Monitor.Exit(_joined_audit_queue);
            }
        }

        /// <summary>
        /// Same pattern as the bundle getter: one entry per call, or null when nothing is queued.
        /// </summary>
        private Entry GetJoinedAudit()
        {
            Entry entry = null;
            try
            {
                Monitor.Enter(_joined_audit_queue);
                if (_joined_audit_queue.Count > 0)
                {
                    entry = _joined_audit_queue.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(_joined_audit_queue);
            }
            return entry;
        }

        /// <summary>
        /// Queues an item for later handling. The matching getter below returns items in posting
        /// order, one per call.
        /// </summary>
        public void PostItem(VariantItem item)
        {
            try
            {
                Monitor.Enter(_posted_items_queue);
                _posted_items_queue.Enqueue(item);
            }
            finally
            {
                Monitor.Exit(_posted_items_queue);
            }
        }

        private VariantItem GetPostedItem()
        {
            VariantItem item = null;
            try
            {
                Monitor.Enter(_posted_items_queue);
                if (_posted_items_queue.Count > 0)
                {
                    item = _posted_items_queue.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(_posted_items_queue);
            }
            return item;
        }

        /// <summary>
        /// The request item is built inside the lock, then queued. `arguments` is stored as given.
        /// </summary>
        public void AppendRequestExecute(Guid screen_id, tagOperationType operation, List<Object> arguments)
        {
            try
            {
                Monitor.Enter(_request_exec_items_queue);
                RequestExecuteItem item = new RequestExecuteItem(screen_id, operation, arguments);
                _request_exec_items_queue.Enqueue(item);
            }
            finally
            {
                Monitor.Exit(_request_exec_items_queue);
            }
        }

        /// <summary>
        /// Dequeues one execute request in arrival order, or returns null when the queue is empty.
        /// </summary>
        private RequestExecuteItem GetRequestExecuteItem()
        {
            RequestExecuteItem item = null;
            try
            {
                Monitor.Enter(_request_exec_items_queue);
                if (_request_exec_items_queue.Count > 0)
                {
                    item = _request_exec_items_queue.Dequeue();
                }
            }
            finally
            {
                Monitor.Exit(_request_exec_items_queue);
            }
            return item;
        }

        /// <summary>
        /// Despite its place among the queues, this runs the transfer at once on the calling thread
        /// through `RequestBundleTransfer`.
        /// </summary>
        public void AppendRequestTransfer(Bundle bundle)
        {
            RequestBundleTransfer(bundle);
        }

        #endregion

        /// <summary>
        /// Closing is cancelled whenever FreeClient returns false. A log out that closes is audited.
        /// </summary>
        private void UI_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool result = FreeClient();
            e.Cancel = !result;
            if (result && _logout)
                JoinAudit(TagAuditAction.Logout, new TeldaNix.Configuration.Data.Audit.Additional.User(_logged_user.Id, _logged_user.UID, _logged_user.FullName));
        }

        public void AddRegistration(Registration registration)
        {
            _reg_populate_manager.AddRegistration(registration);
        }

        /// <summary>
        /// Keeps one article per `ScreenId`: an existing entry is removed first, so the newest
        /// article replaces it. Without the removal, `Add` would throw on the duplicate key. A null
        /// article is ignored.
        /// </summary>
        public void AddScreenArticle(TeldaNix.Configuration.Forms.Article.Screen screen_article)
        {
            if (screen_article != null)
            {
                if (_screens_article_table.ContainsKey(screen_article.ScreenId))
                {
                    _screens_article_table.Remove(screen_article.ScreenId);
                }
                _screens_article_table.Add(screen_article.ScreenId, screen_article);
            }
        }
        /// <summary>
        /// The trouble picture opens the device routing's trouble screen, and the status LED or
        /// partition label opens its status screen. An empty screen type name opens nothing.
        /// Without a current device, the click does nothing. The two checks are independent `if`
        /// statements, not an else chain.
        /// </summary>
        private void OnStatusControlClick(object sender, EventArgs e)
        {
            DeviceItem di = GetDevice();
            if (di == null)
                return;

            if (sender.Equals(pictureBoxTrouble))
            {
                string screen = di.Device.Routing.TroubleScreen.ScreenTypeName;
                if (screen.Length > 0)
                    _tree_nav.Popup(screen);
            }

            if (sender.Equals(ledSystemStatus) || sender.Equals(labelPartitionStatus))
            {
                string screen = di.Device.Routing.StatusScreen.ScreenTypeName;
                if (screen.Length > 0)
                    _tree_nav.Popup(screen);
            }
        }

        public void ClearView()
        {
            screenViewerUI.Clear();
        }
    }
}
