/*
 * Handles events raised by the communication engine and routes their data into this form's variant
 * bank and screens, sending UI work to the form's thread with Invoke or BeginInvoke. Notifications
 * enter at OnCommunicationEngineNotification, which sends connection status to
 * FireDeviceConnectedNotifyEvent, notifications with an empty screen id to the operation-type
 * switch in PostItemBasedNotificationHandler, and the rest to ScreenBasedNotificationHandler. Four
 * background loops poll queues with a 100 ms sleep per pass: queued requests go to the engine,
 * posted items go to the bank and their registered screens, joined audit entries go to the audit
 * store, and joined bundles go to screens. The loops share the _disposed flag as their stop
 * signal, and the audit loop also drains its queue first. Loading the form arms an auto-load timer
 * whose tick creates, opens or searches for a client depending on how many clients the combo box
 * holds.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Xml.Linq;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

using NUD.Properties;
using Command = TeldaNix.Configuration.Data.Device.Command;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Net.Configuration;
using tagAgilityError = TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError;
using Resources = NUD.Properties.Resources;

namespace NUD
{
	public partial class UI : FormEx
	{
        #region Utility
        /// <summary>
        /// Dispatches a notification that carries no screen id by its OperationType; most cases
        /// hand off to a dedicated PostItem or message method, while the connect-command and device
        /// cases write bank values inline. Any exception is logged, not rethrown, so a failing
        /// branch ends only this notification. A null e does nothing.
        /// </summary>
        private void PostItemBasedNotificationHandler(CommunicationPanelNotificationEventHandlerArgs e)
        {
            this.FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                // The device is read before the switch because the connect-command case needs its
                // command table to learn each value's type; if GetDevice returns null, reading
                // Device throws and the catch below logs it.
                DeviceItem device_item = this.GetDevice();
                TeldaNix.Configuration.Data.Device.Device device = device_item.Device;
                if (e != null)
                {
                    switch (e.OperationType)
                    {
                        case tagOperationType.PanelStatus:
                            PostItemScrStatusFuncPanelStatusMsg(e); //handle panel status
                            break;
                        case tagOperationType.Clock:
                            PostItemScrStatusFuncClock(e);
                            break;
                        case tagOperationType.Buzzer:
                            PostItemScrStatusFuncBuzzer(e);
                            break;
                        case tagOperationType.DoorChime:
                            PostItemScrStatusFuncChime(e);
                            break;
                        // The keypad chime notification uses the same handler as the door chime.
                        case tagOperationType.DoorChimeKeypad:
                            PostItemScrStatusFuncChime(e);
                            break;
                        case tagOperationType.ServiceMode:
                            PostItemScrStatusServiceMode(e);
                            break;
                        case tagOperationType.BoxTamperBypass:
                            PostItemScrStatusFuncBoxTamperBypass(e);
                            break;
                        case tagOperationType.SirenMute:
                            PostItemScrStatusFuncSirenMute(e);
                            break;
                        case tagOperationType.KeypadExEnBeep:
                            PostItemScrStatusFuncKeypadExEnBeep(e);
                            break;
                        case tagOperationType.SirenTest:
                            PostItemScrTestingFuncSirenSound(e);
                            break;
                        case tagOperationType.SirenCalibrate:
                            PostItemScrTestingFuncSirenCalibrate(e);
                            break;
                        case tagOperationType.BlockSignatureUpdate:
                            OnBlockSignatureUpdate(e);
                            break;
                        case tagOperationType.LighsysConfiguration:
                            PostItemSystemConfigurationMsg(e);
                            break;
                        case tagOperationType.SendedConnectCommand:
                            // Each argument is a DropDownItem whose Text names a bank variant and
                            // whose Value holds the new value; names with no bank variant are
                            // skipped.
                            foreach (DropDownItem item in e.Arguments)
                            {
                                VariantItem vi = _bank.GetItem(item.Text);
                                if (vi != null)
                                {
                                    // Boolean commands arrive as numeric values, so they go
                                    // through Int16 first: "1" becomes 1 and then true, "0"
                                    // becomes false. A value that is not a number throws and ends
                                    // the whole handler in the catch below, leaving later
                                    // arguments unwritten.
                                    if (device.GetCommand(vi.VariantName).ValueType == typeof(bool))
                                        vi.Value = Convert.ToBoolean(Convert.ToInt16(item.Value));
                                    else
                                        vi.Value = item.Value;
                                    // SetValue stores the changed item back into the bank so later
                                    // readers of the variant see the new value.
                                    _bank.SetValue(vi);
                                    _ralnotixLoggingClass.ApplLog.Debug($"Update aloc command : VariantName = {vi.VariantName}, Value = {vi.Value.ToString()}, Value.length = {vi.Value.ToString().Length}",
                                        ($"{FunctionName(MethodBase.GetCurrentMethod().Name)}"));
                                }
                            }
                            // Runs after the loop, so the allocation handler works with the bank
                            // values just written.
                            PostItemAllocation(e); //handle operation mode changed
                            break;
                        case tagOperationType.WirelessAllocationByRf:
                            PostItemAllocation(e); //handle allocations
                            break;
                        case tagOperationType.PanelVersion:
                            PostItemPanelVersion(e); //handle panel version
                            break;
                        case tagOperationType.FileSystemVersion:
                            PostItemFileSystemVersion(e);
                            break;
                        case tagOperationType.CustomerType:
                            this.PostItemCustomerType(e);
                            break;
                        case tagOperationType.ExitProgramming:
                            // Clears the exit-programming flag on the screen registered under the
                            // status window key; a missing screen throws and is logged below.
                            _tree_nav.GetScreen("Agility.StatusWindow").ExitProgrammingFlag = false;
                            break;
                        case tagOperationType.Device:
                            // Device values reach the bank only while no verify operation is
                            // running; during a verify these notifications leave the bank
                            // unchanged.
                            if (this.isVerifyOperationStarted == false)
                                foreach (DropDownItem ddItem in e.Arguments)
                                {
                                    VariantItem vi = _bank.GetItem(ddItem.Text);
                                    if (vi != null)
                                    {
                                        vi.Value = ddItem.Value;
                                        _bank.SetValue(vi);
                                    }
                                }
                            break;
                        case tagOperationType.UpgradeZoneLicense:
                            UpgradetProsysPlusPanelZonesLicense(e);
                            break;
                        case tagOperationType.BusSpeed:
                            BusSpeedMessage(e);
                            break;
                        case tagOperationType.IntegrationTesting:
                            // Arguments is cast to List<object> and passed with the panel status
                            // to ixnezo.ExecuteComplied; an argument collection of another type
                            // makes the cast throw, and the catch logs it.
                            ixnezo.ExecuteComplied(tagOperationType.IntegrationTesting, e.PanelStatus, (List<object>)e.Arguments);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e1)
            {
                // Logging the exception keeps it from reaching the engine that raised the
                // notification.
                _ralnotixLoggingClass.ApplLog.Error(e1, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the bus speed message picked by the device signature and the number in the first
        /// argument: 0 means normal speed, 1 fast, 2 fast with bus devices moved. Each of the two
        /// signatures checked has its own resource text for each value, and any other signature
        /// shows nothing. A number outside 0 to 2 is logged as an error, and text that does not
        /// parse is ignored.
        /// </summary>
        private void BusSpeedMessage(CommunicationPanelNotificationEventHandlerArgs e)
        {
            try
            {
                TagSignature signature = this.GetDeviceSignature();
                // The first argument must be a DropDownItem; an empty list or a different type
                // throws and is logged in the catch.
                DropDownItem item = (DropDownItem)e.Arguments[0];
                if (item != null)
                {
                    int index = 0;
                    // The value is trimmed before parsing, so " 1 " still selects the fast-speed
                    // text.
                    if (int.TryParse(item.Value.ToString().Trim(), out index))
                    {
                        if (index == 0)
                        {
                            if (signature == TagSignature.RP432)
                                ExMessageBox.Show(Resources.BUS4_SPEED_CHANGE_TO_NORMAL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else if (signature == TagSignature.RP432MP)
                                ExMessageBox.Show(Resources.BUS3_SPEED_CHANGE_TO_NORMAL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (index == 1)
                        {
                            if (signature == TagSignature.RP432)
                                ExMessageBox.Show(Resources.BUS4_SPEED_CHANGE_TO_FAST_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else if (signature == TagSignature.RP432MP)
                                ExMessageBox.Show(Resources.BUS3_SPEED_CHANGE_TO_FAST_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (index == 2)
                        {
                            if (signature == TagSignature.RP432)
                                ExMessageBox.Show(Resources.BUS4_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            else if (signature == TagSignature.RP432MP)
                                ExMessageBox.Show(Resources.BUS3_SPEED_CHANGE_TO_FAST_AND_MOVE_BUS_DEVICES_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                            _ralnotixLoggingClass.ApplLog.Error($"Inccorect Bus 4 Speed Message Value value --> {index}", MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Applies a zone license count reported by the panel once the user acknowledges it. When
        /// the new value matches the bank value as trimmed text, it returns before touching the UI.
        /// Otherwise the form is disabled while a message box shows the old and new counts, and
        /// only an OK result writes the bank, sets the panel's zone quantity, recomputes the
        /// wireless detector limits and re-enables the online screen. The catch also re-enables the
        /// form, so a failure after the disable doesn't leave it locked.
        /// </summary>
        private void UpgradetProsysPlusPanelZonesLicense(CommunicationPanelNotificationEventHandlerArgs e)
        {
            try
            {
                DeviceItem device_item = this.GetDevice();
                DropDownItem item = (DropDownItem)e.Arguments[0];
                if(item != null)
                {
                    VariantItem vi = _bank.GetItem(item.Text);
                    // The comparison is on trimmed text, so a bank value "32" and a reported " 32"
                    // count as unchanged and nothing else happens.
                    if (item.Value.ToString().Trim() == vi.Value.ToString().Trim()) return;
                    _ralnotixLoggingClass.ApplLog.Debug($"Zone licences updated from {vi.Value} to {item.Value}", this.FunctionName(MethodBase.GetCurrentMethod().Name));
                    // This handler runs on the thread that raised the notification, so Enabled is
                    // set through Invoke whenever the form belongs to another thread.
                    if (InvokeRequired)
                        Invoke(new MethodInvoker(() => { Enabled = false; }));
                    else
                        Enabled = false;
                    // The form stays disabled while the message box is open; the change is applied
                    // only when the box returns OK.
                    if (ExMessageBox.Show(string.Format(Resources.UPDATED_PROSYS_PLUS_PANEL_ZONE_LICENSE_TEXT, vi.Value, item.Value), Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false) == DialogResult.OK)
                    {
                        if (InvokeRequired)
                            Invoke(new MethodInvoker(() => { Enabled = true; }));
                        else
                            Enabled = true;

                        vi.Value = item.Value;
                        _bank.SetValue(vi);
                        // The value must parse as a 16-bit integer, for example "64" gives 64;
                        // text that is not a number or is beyond the Int16 range throws and goes
                        // to the catch, which re-enables the form.
                        short zones_licences = Convert.ToInt16(item.Value.ToString().Trim());
                        device_item.Device.Panel.Quantities.Zones = zones_licences;
                        // Runs only after Zones holds the new count, so the detector limits are
                        // recomputed from it.
                        SetProsysPlusMaxWirelessDetectorsQuantities(null);
                        if (InvokeRequired)
                            Invoke(new MethodInvoker(() => { EnabledOnlineScreen(true); }));
                        else
                            EnabledOnlineScreen(true);
                    }
                }
            }
            catch (Exception e1)
            {
                // Restores Enabled on every failure, including one raised after the form was
                // disabled above.
                if (InvokeRequired)
                    Invoke(new MethodInvoker(() => { Enabled = true; }));
                else
                    Enabled = true;
                _ralnotixLoggingClass.ApplLog.Error(e1, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Derives the panel's zone count from the existing-zones bitmap; any other variant is
        /// ignored. Each hex digit becomes four bits in reverse order, and the digits are joined in
        /// sequence, so the count is the index of the last '1' plus one. For example, "3A" gives
        /// "1100" and "0101", joined "11000101", whose last '1' is at index 7, so Zones becomes 8.
        /// A character that is not a hex digit throws and is logged.
        /// </summary>
        private void SetScreenAccCountAccordingToMap(VariantItem vi)
        {
            try
            {
                if(vi.VariantName == CommandsText.CommandExistsZones)
                {
                    DeviceItem device_item = this.GetDevice();
                    string str_bit = string.Empty;
                    
                    foreach (char ch in vi.Value.ToString().Trim().ToCharArray())
                    {
                        // The hex digit is widened to four bits, so '3' gives "0011" and not "11",
                        // which keeps each digit at a fixed four positions in the joined string.
                        string binVal = Convert.ToString(Convert.ToInt32(ch.ToString(), 16), 2).PadLeft(4, '0');
                        char[] charArray = binVal.ToCharArray();
                        // Reversing puts each digit's lowest bit first, so position n in the
                        // joined string stands for bit n of the bitmap.
                        Array.Reverse(charArray);
                        binVal = new string(charArray);
                        str_bit += binVal;
                    }
                    // A bitmap with no '1' makes LastIndexOf return -1, so the zone count becomes
                    // 0.
                    int zones = str_bit.LastIndexOf("1") + 1;
                    device_item.Device.Panel.Quantities.Zones = zones;
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
        #region Communication Engine Events And Handlers

        private void OnBlockSignatureUpdate(CommunicationPanelNotificationEventHandlerArgs e)
        {
        }

        /// <summary>
        /// Entry point for every engine notification; it returns at once after disposal. Connection
        /// status goes to FireDeviceConnectedNotifyEvent with its first argument cast to
        /// tagConnectStatus, and other operation types are split by ScreenId: an empty Guid means a
        /// post-item notification, any other id a screen-based one.
        /// </summary>
        private void OnCommunicationEngineNotification(object sender, CommunicationPanelNotificationEventHandlerArgs e)
        {
            if (_disposed) return;
            this.FunctionName(MethodBase.GetCurrentMethod().Name);
            if (e.OperationType == tagOperationType.ConnectionStatus)
            {
                // An empty argument list is logged and not indexed, since reading index 0 of it
                // would throw.
                if (e.Arguments.Count > 0)
                    FireDeviceConnectedNotifyEvent((tagConnectStatus)e.Arguments[0]);
                else
                    _ralnotixLoggingClass.ApplLog.Error("arguments not found");
            }
            else if (e.ScreenId == Guid.Empty)
            {
                PostItemBasedNotificationHandler(e);
            }
            else
            {
                ScreenBasedNotificationHandler(e);
            }
            switch (e.PanelStatus)
            {
                case tagPanelStatus.InProgMode:
                case tagPanelStatus.Cancel:
                case tagPanelStatus.Error:
                case tagPanelStatus.Done:
                    break;
                    PanelInProgArgs args = e.Arguments[0] as PanelInProgArgs;
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new SyncGUIInProgramming(this.GUISyncInProgramming), new Object[1] { args.ProgMode });
                    }
                    else
                        this.GUISyncInProgramming(args.ProgMode);
                    break;
            }
        }

        /// <summary>
        /// Passes the engine handshake to DeviceNotifyHandshake subscribers with this form as
        /// sender, wrapped in enter and exit log entries; it does nothing after disposal.
        /// </summary>
        private void OnCommunicationEngineHandShake(object sender)
        {
            if (_disposed) return;
            string functionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
            if (this.DeviceNotifyHandshake != null)
                this.DeviceNotifyHandshake(this, EventArgs.Empty);
            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
        }

        /// <summary>
        /// When the engine calls back to connect, opens the host connection for the selected device
        /// connectivity and does nothing when none is selected. The connect bundle is extended with
        /// every item from GetCRCCommandList, and the device's access id, remote id and system lock
        /// go to OpenHost with the device itself. A result other than Ok switches the online and
        /// connect icons to their error images, maps the error to an error id, queues it on
        /// _error_notifier and logs it.
        /// </summary>
        private void OncommunicationEngineCallBack(object sender, CommunicationConnectEventHandlerArgs e)
        {
            if (_disposed) return;
            string functionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
            tagAgilityError err;
            object devConn = GetSelectedDeviceConnectivity();
            if (devConn != null)
            {
                Bundle b = GenerateConnectBundle();
                foreach (VariantItem vi in GetCRCCommandList())
                    b.Add(vi);

                var device = GetDevice().Device;

                string userId = this.GetDeviceAccessId();
                string remoteId = this.GetDeviceRemoteId();
                string systemLock = this.GetDeviceSystemLock();
                // The connect start time is stamped right before OpenHost is called.
                _elapsed_connect_time = DateTime.Now;
                err = _comm_engine.OpenHost(devConn, userId, remoteId, systemLock, b, device); // host connection

                if (err != tagAgilityError.Ok)
                {
                    pictureBoxOnline.Image = Resources.comm_error_24x24;
                    toolStripSplitButtonConnectToggle.Image = Resources.connect_2;
                    // NotifyConnectivityError turns the engine error into the error id that is
                    // queued and logged below.
                    TeldaNix.Configuration.Data.Error.tagErrorId errId = this.NotifyConnectivityError(err);
                    _error_notifier.Enqueue(errId);
                    _ralnotixLoggingClass.ApplLog.Error(errId.ToString(), functionName);
                }
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
        }

        private void OnCommunicationEngineError(object sender, CommunicationErrorEventHandlerArgs e)
        {
            if (_disposed) return;
            // For these four result codes the connect dialog is closed before the error is
            // reported; every other code leaves the dialog open.
            if (e.Resault == 0x753b || e.Resault == 0x7534 || e.Resault == 0x759e || e.Resault == 0x7564)
                this.GuiSyncCloseConnectDialog();
            // The error always reaches GUISyncErrorNotifier on the form's thread; on the Invoke
            // path, ExtraText is set from sErrorText first.
            if (this.InvokeRequired)
            {
                e.LastError.ExtraText = e.sErrorText;
                this.Invoke(new SyncGUIErrorNotifier(this.GUISyncErrorNotifier), new Object[1] { e.LastError });
            }
            else
                this.GUISyncErrorNotifier(e.LastError);
        }

        /// <summary>
        /// Closes the connect dialog from any thread, sending CloseConnectDialog to the form's
        /// thread when the caller is on another one.
        /// </summary>
        private void GuiSyncCloseConnectDialog()
        {
            if (this.InvokeRequired)
                this.Invoke(new SyncGUINoPARAM(this.CloseConnectDialog));
            else
                this.CloseConnectDialog();
        }

        private void CloseConnectDialog()
        {
            // Does nothing when no connect dialog exists.
            if (_device_connect_win != null)
                _device_connect_win.Close();
        }

        /// <summary>
        /// Passes the bundle from a disconnect to the after-disconnect handling, through
        /// GUISyncAfterDisconnected with Invoke from another thread, or straight to
        /// AfterDisconnectedHandler on the form's thread; it does nothing after disposal.
        /// </summary>
        private void OnCommunicationEngineDisconnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            if (_disposed) return;
            Bundle b = e.Bundle;
            if (this.InvokeRequired)
            {
                object[] array = new object[] { b };
                this.Invoke(new SyncGUIBundleReceived(this.GUISyncAfterDisconnected), array);
            }
            else
            {
                AfterDisconnectedHandler(b);
            }
        }

        /// <summary>
        /// Passes the bundle from a connect to the after-connect handling, through
        /// GUISyncAfterConnected with Invoke from another thread, or straight to
        /// AfterConnectedHandler on the form's thread.
        /// </summary>
        private void OnCommunicationEngineConnected(object sender, CommunicationConnectEventHandlerArgs e)
        {
            if (_disposed) return;
            Bundle b = e.Bundle;
            if (this.InvokeRequired)
            {
                this.Invoke(new SyncGUIBundleReceived(this.GUISyncAfterConnected), new object[1] { b });
            }
            else
                this.AfterConnectedHandler(b);
        }

        /// <summary>
        /// Appends the engine's monitor text through GUISyncAppendMonitor, on the form's thread in
        /// either branch.
        /// </summary>
        private void OnCommunicationEngineMonitoring(object sender, CommunicationMonitorEventHandlerArgs e)
        {
            if (_disposed) return;
            if (this.InvokeRequired)
            {
                this.Invoke(new SyncGUIAppendMonitor(this.GUISyncAppendMonitor), new object[1] { e.sTextOut });
            }
            else
                this.GUISyncAppendMonitor(e.sTextOut);
        }
        #endregion
        #region Common UI Events

        private void displayMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the monitor window belongs to another thread, it is shown through
            // ASyncUI.Form.Show and not by calling Show directly.
            if (_monitor_win.InvokeRequired)
            {
                TeldaNix.Configuration.Forms.ASyncUI.Form.Show(_monitor_win); // Only Show
            }
            else
            {
                _monitor_win.Show(); // Only Show
            }
        }
        #endregion

        #region Threads Utility

        /// <summary>
        /// Background loop that takes one queued request per pass and runs it through
        /// _comm_engine.Operations until _disposed is set. A zero result is success: panel upgrade
        /// and remote upgrade requests remove the status window from _auto_received_only_once_list,
        /// and an upgrade reset request sets the reset-upgrade flag and, when its first argument is
        /// a bool, UpgradeIP. A non-zero result or an exception is logged and the loop goes on to
        /// the next request.
        /// </summary>
        private void RequestExecuteThreadLOOP(Object param)
        {
            string functionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            while (!_disposed)
            {
                // A null item means the queue is empty, and the pass only sleeps.
                RequestExecuteItem item = GetRequestExecuteItem();
                if (item != null)
                {
                    try
                    {
                        int result = _comm_engine.Operations(item.Operation, item.Arguments, item.ScreenId);
                        if (result == 0)
                        {
                            // Screens added here are taken out of _auto_received_only_once_list
                            // after the switch, and only when they are in it.
                            List<IScreen> observeList = new List<IScreen>();
                            switch (item.Operation)
                            {
                                case tagOperationType.UpgradePanel:
                                case tagOperationType.RemoteUpgradeRequest:
                                    IScreen screen = _tree_nav.GetScreen("Agility.StatusWindow");
                                    observeList.Add(screen);
                                    break;

                                case tagOperationType.UpgradeResetFileName:
			                        UpgradeLightsysWithCmdReset = true;
                                    // UpgradeIP is read only when the first argument is exactly a
                                    // bool; otherwise it keeps its earlier value.
                                    if (item.Arguments[0] != null && item.Arguments[0].GetType() == typeof(bool))
                                        UpgradeIP = (Boolean)item.Arguments[0];
                                    break;
                            }
                            foreach (IScreen s in observeList)
                            {
                                if (_auto_received_only_once_list.Contains(s))
                                    _auto_received_only_once_list.Remove(s);
                            }
                        }
                        if (result != 0)
                        {
                            _ralnotixLoggingClass.ApplLog.Error("communication engine operation failed", functionName);
                        }
                    }
                    catch (Exception e)
                    {
                        _ralnotixLoggingClass.ApplLog.Error(e, functionName);
                    }
                }
                // The 100 ms sleep runs on every pass, busy or idle, so at most about ten requests
                // run per second.
                Thread.Sleep(100);
            }
            _request_execute_thread.Abort();
        }		
		
		/// <summary>
		/// Background loop that, once _client_populate_finished is true, takes one posted item per
		/// pass, adds it to the bank and hands it through GUISyncPost to every screen registered
		/// for its variant name. Until population finishes, items stay queued and the loop only
		/// sleeps. A registered id with no screen is logged at debug level, and an exception is
		/// logged without stopping the loop.
		/// </summary>
		private void PostedItemsThreadLOOP(Object param)
        {
            string functionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            while (!_disposed)
            {
                VariantItem item = null;
                IScreen screen = null;
                Form screen_form = null;
                if (_client_populate_finished == true)
                {
                    try
                    {
                        item = this.GetPostedItem();
                        if (item != null)
                        {
                            // The bank is updated before any screen gets the item, so a screen
                            // that reads the bank sees the new value.
                            AddVariantItemToBank(item);
                            // A null list means no screen registered for this variant, and the
                            // item ends up only in the bank.
                            List<Guid> idlist = _reg_populate_manager.GetScreensIdByVariantName(item.VariantName);
                            if (idlist != null)
                            {
                                foreach (Guid id in idlist)
                                {
                                    screen = _tree_nav.GetScreen(id);
                                    if (screen != null)
                                    {
                                        screen_form = (Form)screen;
                                        if (screen_form.InvokeRequired)
                                        {
                                            // Invoke blocks this loop until the screen has handled
                                            // the item, so screens receive items in queue order,
                                            // one at a time.
                                            screen_form.Invoke(new SyncGUIPost(this.GUISyncPost), new object[2] { screen, item });
                                        }
                                        else
                                            this.GUISyncPost(screen, item);
                                    }
                                    else
                                        _ralnotixLoggingClass.ApplLog.Debug(string.Format("screen not found for item name = {0}", item.VariantName), functionName);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _ralnotixLoggingClass.ApplLog.Error(e, functionName);
                    }
                }
                Thread.Sleep(100);
            }
            _posted_items_thread.Abort();
        }
        // ====================================================================
        // Join Audit Entry Thread
        // ====================================================================
        private void JoineAuditThreadLOOP(Object param)
        {
            string functionName = _className + ".JoineAuditThreadLoop";
            // The audit instance is read once and reused for every entry this loop writes.
            Audit _audit = DatabaseEngineProvider.AuditInstance;
            // Entries joined while the window closes (a log out) are still written.
            while (!this._disposed || _joined_audit_queue.Count > 0)
            {
                // One entry is taken per pass with a 100 ms sleep, so draining after disposal
                // takes about that long per entry; for example, 20 queued entries need about two
                // seconds.
                TeldaNix.Configuration.Data.Audit.Entry e = this.GetJoinedAudit();
                if (e != null)
                {
                    try
                    {
                        // An entry whose Add fails is logged and not put back, so it is not
                        // written.
                        _audit.Add(e);
                    }
                    catch (Exception e1)
                    {
                        _ralnotixLoggingClass.ApplLog.Error(e1, functionName);
                    }
                }
                Thread.Sleep(100);
            }
            _joined_audit_thread.Abort();
        }

        /// <summary>
        /// Background loop that routes joined bundles by destination until _disposed is set. Screen
        /// and progress-popup bundles in the listed directions add their items to the bank,
        /// repopulate the target screen when it matches the current screen, then repopulate each
        /// related screen that matches, passing null in place of the bundle. Verify bundles go to
        /// GUISyncVerifyBundle through BeginInvoke, and right-menu bundles add to the bank and post
        /// their items to the target screen. Other destinations and directions are ignored.
        /// </summary>
        private void JoinedBundlesThreadLOOP(Object param)
        {
            string functionName = this.FunctionName(MethodBase.GetCurrentMethod().Name);
            while (!_disposed)
            {
                Bundle bundle = this.GetJoinedBundle();
                IScreen screen = null;
                if (bundle != null)
                {
                    try
                    {
                        _ralnotixLoggingClass.ApplLog.Debug(string.Format("[BUNDLE LOOP] bundel destination = {0}, items count = {1}", bundle.Destination, bundle.ItemsCount()));
                        switch (bundle.Destination)
                        {
                            case tagBundleDestination.Screen:
                            case tagBundleDestination.PopupWithProgressBar:
                                switch (bundle.Direction)
                                {
                                    case tagOperationDirection.SendTransaction:
                                    case tagOperationDirection.SendTransactionWithSN:
                                    case tagOperationDirection.ScreenLocalItems:
                                    case tagOperationDirection.Receive:
                                    case tagOperationDirection.Send:
                                    case tagOperationDirection.Bank:
                                        // Items enter the bank before any screen is populated, so
                                        // related screens that get only the bank still see them.
                                        this.AddVariantItemsToBank(bundle.Items);
                                        screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
                                        if (screen != null)
                                        {
                                            _ralnotixLoggingClass.ApplLog.Debug(string.Format("Screen id = '{0}' found, name = {1}", bundle.Header.ScreenId, screen.Text));
                                            Form f = (Form)screen;
                                            // A screen that does not match the current screen is
                                            // not repopulated here, although the bank already
                                            // holds its new items.
                                            if (this.MatchedTOCurrenScreen(screen))
                                            {
                                                // Invoke runs the delegate on the screen form's
                                                // thread and waits for it, so this loop handles the
                                                // next bundle only after the screen is populated.
                                                f.Invoke(new SyncGUIPopulateScreen(this.GUISyncPopulateScreen), new Object[3] { screen, _bank, bundle });
                                            }
                                            TeldaNix.Configuration.Data.Device.Screen screenInfo = _tree_nav.GetScreenInformation(screen);
                                            if (screenInfo != null)
                                            {
                                                // Related screens are repopulated with the bank
                                                // alone, so they see every item the target screen
                                                // received.
                                                foreach (string element_id in screenInfo.Relationship)
                                                {
                                                    IScreen relationElement = _tree_nav.GetScreen(element_id);
                                                    if (relationElement != null)
                                                    {
                                                        if (MatchedTOCurrenScreen(relationElement))
                                                        {
                                                            ((Form)relationElement).Invoke(new SyncGUIPopulateScreen(this.GUISyncPopulateScreen), new Object[3] { relationElement, _bank, null });
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Screen = '{0}' information not found", screen.Signature));
                                        }
                                        else
                                            _ralnotixLoggingClass.ApplLog.Warning(string.Format("Screen id = '{0}' not found", bundle.Header.ScreenId));
                                        break;
                                    case tagOperationDirection.Verify:
                                        Object[] objArray2 = new Object[1] { bundle };
                                        // BeginInvoke queues the verification on this form's
                                        // thread and returns at once, so the loop doesn't wait for
                                        // it.
                                        this.BeginInvoke(new SyncUIVerifyBundle(this.GUISyncVerifyBundle), objArray2);
                                        break;
                                }
                                break;
                            case tagBundleDestination.RightMenu:
                                this.AddVariantItemsToBank(bundle.Items);
                                screen = _tree_nav.GetScreen(bundle.Header.ScreenId);
                                if (screen != null)
                                {
                                    Form f = (Form)screen;
                                    if (f.InvokeRequired)
                                    {
                                        // The bundle's items are copied into a new list before
                                        // being handed to the screen form's thread.
                                        List<VariantItem> items = new List<VariantItem>(bundle.Items);
                                        f.Invoke(new SyncGUIPostScreen(this.GUISyncPostScreen), new Object[2] { screen, items });
                                    }
                                    else
                                        this.GUISyncPostScreen(screen, bundle.Items);
                                }
                                else
                                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("Screen id = '{0}' not found", bundle.Header.ScreenId));
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        _ralnotixLoggingClass.ApplLog.Error(e, functionName);
                    }
                }
                Thread.Sleep(100);
            }
            _joined_bundles_thread.Abort();
        }
        #endregion
        #region UI Events

        /// <summary>
        /// Loading the form only arms the auto-load timer; the client work happens on the timer's
        /// first tick.
        /// </summary>
        private void UI_Load(object sender, EventArgs e)
        {
            StartAutoLoad();
        }

        private void StartAutoLoad()
        {
            // The timer runs only when the EnabledAutoLoad setting is true.
            timerAutoLoad.Enabled = Settings.Default.EnabledAutoLoad;
        }

        private void timerAutoLoad_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so auto-load runs once for each time it is armed.
            timerAutoLoad.Enabled = false;
            OnAutoLoad();
        }

        /// <summary>
        /// Acts on the number of clients in the combo box: none creates a new client, exactly one
        /// is opened as if its Go picture box were clicked, and two or more open the client search
        /// with false.
        /// </summary>
        private void OnAutoLoad()
        {
            int count = comboBoxClients.Items.Count;
            switch (count)
            {
                case 0:
                    CreateNewClient();
                    break;
                case 1:
                    buttonClientGO_Click(pictureBoxGo, EventArgs.Empty);
                    break;
                default:
                    SearchClient(false);
                    break;
            }
        }      

        #endregion

        public TeldaNix.Configuration.Data.Device.ClientData ClientData
        {
            get { return clientData; }
            set { clientData = value; }
        }

        public TeldaNix.Configuration.Data.Device.Screen GetScreenInformation(IScreen screen)
        {
            // Looks up screen information by the screen's ScreenId; a null screen throws.
            return _tree_nav.GetScreenInformation(screen.ScreenId);
        }
        /// <summary>
        /// Checks for a client by comparing the first column of each combo box row to clientName
        /// after upper-casing both, so "north" matches "North"; it returns false when no row
        /// matches. A null clientName throws.
        /// </summary>
        public bool ClientExist(string clientName)
        {
            foreach (var item in comboBoxClients.Items)
            {
                string client = (string)((DataRowView)item).Row.ItemArray[0];
                if (client.ToUpper().Equals(clientName.ToUpper()))
                    return true;
            }
            return false;
        }

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            // Help is opened by simulating an F1 key press, not by opening it directly.
            WindowsInput.InputSimulator.SimulateKeyDown(WindowsInput.VirtualKeyCode.F1);
        }

        /// <summary>
        /// Finds the device command bound to a control on a screen form. The screen is looked up by
        /// the device name and form name joined with a dot, so device "Main" and form "Zones" give
        /// "Main.Zones", and the control's variant item then selects the command. It returns null
        /// when either argument is null, no device item, screen or item is found, or an exception
        /// is logged.
        /// </summary>
        private Command GetCommandByControll(Control control, Form screenForm)
        {
            Command screen_command = null;
            try
            {
                if ((screenForm != null) && (control != null))
                {
                    DeviceItem device_item = this.GetDevice();
                    if (device_item != null)
                    {
                        IScreen screen = _tree_nav.GetScreen(device_item.Device.Name + "." + screenForm.Name);
                        if (screen != null)
                        {
                            VariantItem vi = null;
                            if (control.GetType() == typeof(GLListView))
                            {
                                vi = screen.GetItemByControl(control);
                            }
                            else
                            {
                                vi = screen.GetItemByControl(control);
                            }
                            if (vi != null)
                            {
                                screen_command = device_item.Device.GetCommand(vi);
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                _ralnotixLoggingClass.ApplLog.Error(e1, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return screen_command;
        }
    }
}
