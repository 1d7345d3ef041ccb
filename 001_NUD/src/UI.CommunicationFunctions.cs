/*
 * Drives the connection life cycle between this configuration window and a panel through the
 * communication engine. A toggle handler either closes an open session or opens a new one: GPRS
 * links use a host-style open and other links use a direct open. After a successful open it may
 * run an SMS handshake dialog, then a connecting dialog whose result sets the status icons, error
 * messages, remote firmware upgrade state and a customer-ID prompt. SendSMSMessage, called with
 * the handshake window, writes the SMS to a file or sends it over a serial SMS port under the
 * shared UI.SyncParam lock, then reopens the host connection. Engine notifications are routed to
 * their screen on its UI thread, and a timer shows the time since the connect attempt began.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TeldaNix.Configuration.BaseClass;
using System.Threading;
using TeldaNix.Configuration.Forms;
using System.Reflection;
using System.Drawing.Imaging;
using System.Diagnostics;
using TeldaNix.Configuration.Forms.Dialogs;
using NUD.Globals;
using TeldaNix.Configuration.Forms.Controls;
using System.Reflection.Emit;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using DatabaseInterface;
using TeldaNix.Configuration.Data.Error;
using System.Security.Permissions;
using TeldaNix.Configuration.Data.Device;
using System.Net.Sockets;
using NUD.Properties;
using System.Data.OleDb;
using tagAgilityError = TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError;




namespace NUD
{
    public partial class UI : FormEx
    {
        #region Communication Functions

        /// <summary>
        /// Returns true only when the message was written to file or sent by the SMS device. A null
        /// window, a missing SMS connection, or an SMS port set to the not-in-use text all leave it
        /// false without logging. Whatever the outcome, the host connection is reopened after the
        /// lock is released, and that result is not returned.
        /// </summary>
        public bool SendSMSMessage(GPRSSMSHandshakeWindow gprs_sms_win_show, string smsNumber, string messageOut)
        {
            bool sendSMSMessageReturnStatus = false;
            bool lockHeld = false;
            try
            {
                #region Open COM-SMS
                // A timeout of -1 waits without limit, so the call returns only once UI.SyncParam
                // is held. lockHeld still guards the Exit in finally, so the lock is released only
                // if it was taken.
                lockHeld = System.Threading.Monitor.TryEnter(UI.SyncParam, -1);
                if (gprs_sms_win_show != null)
                {
                    
                    // In file mode the message goes to a file named after the number inside the
                    // out-SMS folder, and the window shows that full path instead of device
                    // progress.
                    if (NUD.Properties.Settings.Default.SMSToFile)
                    {
                        String PathFileOut = System.IO.Path.Combine(GetOutSMSPath(), smsNumber);
                        gprs_sms_win_show.SetLabelText(PathFileOut);
                        bool StatusWriteFileSMS = SMSToFile(smsNumber, messageOut);
                        // The fixed 2 s pause keeps the path on the label at least that long
                        // before the label changes or the method goes on.
                        GUI.WaitProcess(2000);
                        if (!StatusWriteFileSMS)
                        {
                            _ralnotixLoggingClass.ApplLog.Error(String.Format("Can't write to file SMS, number {0}", smsNumber),
                                                           MethodInfo.GetCurrentMethod().Name);
                            sendSMSMessageReturnStatus = false;
                        }
                        else
                        {
                            // Success in file mode moves the window to its waiting-for-connect
                            // text, the same as after a real send.
                            sendSMSMessageReturnStatus = true;
                            gprs_sms_win_show.SetLabelText(Properties.Resources.WATTING_FOR_CONNECT);
                        }
                    }
                    else
                    {
                        gprs_sms_win_show.SetLabelText(Properties.Resources.LOOKING_FOR_SMS_DEVICE);
                        GUI.WaitProcess(1000);
                        // The SMS port settings come from the communication manager; the cast
                        // assumes the SMS entry is an SMS object.
                        SMS com_sms_set = (SMS)_communication_manager.GetConnection(tagConnectionType.SMS);
                        if (com_sms_set != null && com_sms_set.PortName != NUD.Properties.Resources.TEXT_NOT_IN_USE)
                        {
                            //Restore BaudRate GSM
                            GSM gsm_set = (GSM)_communication_manager.GetConnection(tagConnectionType.GSM);
                            // The SMS port takes the GSM baud rate when GSM settings exist,
                            // otherwise 9600.
                            if (gsm_set != null)
                            {
                                com_sms_set.BaudRate = gsm_set.BaudRate;
                            }
                            else
                            {
                                com_sms_set.BaudRate = 9600;
                            }
                            gprs_sms_win_show.SetLabelText(Properties.Resources.CONNECTING_TO_SMS_DEVICE);
                            // The communication engine is closed and given half a second before
                            // the SMS serial port is opened through the same engine.
                            DisconnectComEngine();
                            GUI.WaitProcess(500);
                            bool StatusCOMSMS = _comm_engine.OpenComPortSMS(com_sms_set);
                            if (StatusCOMSMS)
                            {
                                gprs_sms_win_show.SetLabelText(Properties.Resources.SENDING_SMS);
                                // Reset so that a skipped send counts as a failure: when the
                                // client's stored SMS phone number is empty, nothing is sent and
                                // the error below is logged.
                                StatusCOMSMS = false;
                                if (GetClientCopy().Parameters.SMSPhoneNumber != string.Empty)
                                {
                                    StatusCOMSMS = _comm_engine.SendSMS(smsNumber, messageOut);
                                    GUI.WaitProcess(500);
                                }
                                if (!StatusCOMSMS)
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(String.Format("Can't Send SMS, number {0}", smsNumber),
                                                               MethodInfo.GetCurrentMethod().Name);
                                    sendSMSMessageReturnStatus = false;
                                }
                                else
                                {
                                    sendSMSMessageReturnStatus = true;
                                    gprs_sms_win_show.SetLabelText(Properties.Resources.WATTING_FOR_CONNECT);
                                }

                            }
                            else 
                            {
                                sendSMSMessageReturnStatus = false;
                                _ralnotixLoggingClass.ApplLog.Error(String.Format("Can't Open serial port {0} SMS", com_sms_set.PortName),
                                                               MethodInfo.GetCurrentMethod().Name);
                            }
                        
                        }
                   
                    }
                }
               
                #endregion
               }
            catch (Exception e)
            {
                // Exceptions are logged and leave the result false unless it had already been set
                // true before the failure.
                _ralnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
            finally
            {
                if (lockHeld)
                {
                    System.Threading.Monitor.Exit(UI.SyncParam);
                }
            }           
                // Runs after the lock is released and regardless of success, so a failed or
                // skipped SMS still leads to a host-open attempt; its error code is discarded.
                OpenHostConnection();

           return sendSMSMessageReturnStatus;
     
        }

        /// <summary>
        /// Opens a host-side connection with the selected connectivity and the device's access,
        /// remote and system-lock identifiers. It also passes a connect bundle extended with the
        /// CRC command list. Returns the engine's code. When connectivity or device is missing, or
        /// an exception is logged, it returns the initial 999 cast, and the toggle handler treats
        /// only 0 as success.
        /// </summary>
        public tagAgilityError OpenHostConnection()
        {
            tagAgilityError err_code = (tagAgilityError)999;
            try
            {
                Bundle connect_bundle = GenerateConnectBundle(); //  important! gather all connect parameters to a bundle
                // CRC commands are appended after the connect parameters so the engine receives
                // both in one bundle.
                foreach (VariantItem command in GetCRCCommandList())
                {
                    connect_bundle.Add(command);
                }
                string access_id = GetDeviceAccessId();
                string remote_id = GetDeviceRemoteId();
                string access_system_lock = GetDeviceSystemLock();

                DeviceItem device_item = GetDevice();
                var communication_connection_model = GetSelectedDeviceConnectivity();

                if (communication_connection_model != null && device_item != null)
                {
                    err_code = _comm_engine.OpenHost(communication_connection_model , access_id
                                                    , remote_id, access_system_lock, connect_bundle, device_item.Device);
                }
            }

            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
            return err_code;
        }
        //*******************************************************
        private void EngineCommunicationToggling() // disconnect/connect communication engine
        {
            // Acts on the engine's current status. Connected closes the session, Disconnected runs
            // the full connect flow, Paused stops the elapsed-time timer, and any other state does
            // nothing. The whole body is wrapped so any exception is logged and the exit trace
            // still follows.
            string FunctionStr = FunctionName(MethodInfo.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionStr);

            // Both flags are reset at the start of each toggle; the customer-ID prompt near the
            // end runs only if _isSelectCustomerIdOnPanel is false by then.
            UpgradeLightsysWithCmdReset = false;
            _isSelectCustomerIdOnPanel = true;

            // Stays 0 unless a connecting dialog is shown, so the signature checks later match
            // only after a device signature was parsed.
            TagSignature tmpSig = (TagSignature)0;
            try
            {
                tagStatus engine_status = _comm_engine.GetStatus();
                switch (engine_status)
                {
                    case tagStatus.Connected:
                        pictureBoxOnline.Image = Properties.Resources.Connecting24x24_green_led;
                        toolStripSplitButtonConnectToggle.Image = Properties.Resources.disconnect_2;
                        GUI.WaitProcess();
                        // The close code is logged inside DisconnectComEngine and not checked
                        // here.
                        DisconnectComEngine();
                        break;
                    case tagStatus.Disconnected:
                        {
                            var connectivity = GetSelectedDeviceConnectivity();
                            var device_item = GetDevice();
                            // Starts at 999 so that, without connectivity or a device, nothing is
                            // opened and the later upgrade and customer checks see a nonzero code.
                            tagAgilityError connect = (tagAgilityError)999;

                            // Stays None when nothing is opened. It holds the handshake result
                            // first and then the connecting dialog's result, and every later
                            // branch keys off it.
                            DialogResult dr_gprs_sms = DialogResult.None;
                            if (connectivity != null && device_item != null)
                            {
                                pictureBoxOnline.Image = Properties.Resources.Connecting24x24;
                                toolStripSplitButtonConnectToggle.Image = Properties.Resources.disconnect_2;
                                GUI.WaitProcess();
                                // Start time read by timerElapsedConnectTime_Tick to show the
                                // connect duration.
                                _elapsed_connect_time = DateTime.Now;
                                bool gprs_conection = false;

                                #region Check GPRS connection
                                // Only an exact GPRS type takes the host path, because the type
                                // comparison does not match subclasses. Other connectivity uses a
                                // direct Open with the same parameters that OpenHostConnection
                                // gathers.
                                if (connectivity.GetType() == typeof(GPRS)
                                    )
                                {
                                    connect = OpenHostConnection();
                                    gprs_conection = true;
                                }
                                else
                                {
                                    Bundle connect_bundle = GenerateConnectBundle(); //  important! gather all connect parameters to a bundle
                                    foreach (VariantItem command in GetCRCCommandList())
                                    {
                                        connect_bundle.Add(command);
                                    }
                                    string access_id = GetDeviceAccessId();
                                    string remote_id = GetDeviceRemoteId();
                                    string access_system_lock = GetDeviceSystemLock();
                                    connect = _comm_engine.Open(connectivity, access_id
                                                                , remote_id, access_system_lock, connect_bundle, device_item.Device);
                                }
                                #endregion
                                #region GPRS/IP First via SMS
                                // Fetched once here so both the GPRS text and the final port-close
                                // log can use it; it may be null.
                                SMS com_sms_set = (SMS)_communication_manager.GetConnection(tagConnectionType.SMS);
                                // Zero from Open or OpenHost means the link opened; any other code
                                // goes to the error branch below.
                                if (connect == 0)
                                {
                                    // set GPRS or IP ip/deomin by SMS
                                    #region GPRS By SMS
                                    if (gprs_conection)
                                    {
                                        // A null installer code becomes empty, so the Substring
                                        // below keeps the whole text.
                                        string installer_code = GetInstallerCode() ?? string.Empty;
                                        // This placeholder text is used unless the SMS settings
                                        // hold both a list IP and a list port. It is
                                        // built as installer code, "GPRS", host and port.
                                        string gprs_parameters = String.Format("{0}GPRS{1}:{2}", installer_code, "HostIP", "HostPort");
                                        // The real host and port replace the placeholder only when
                                        // the device exists and both the SMS list IP and list port
                                        // are non-empty. For example, installer code 12, list IP H
                                        // and port 80 give 12GPRSH:80 with outbound-by-IP off, or
                                        // 12IPCH:80 with it on.
                                        if (device_item.Device != null)
                                        {
                                            if (com_sms_set != null && !string.IsNullOrEmpty(com_sms_set.sListIP) && !string.IsNullOrEmpty(com_sms_set.sListPort))
                                            {
                                                gprs_parameters = String.Format("{0}{1}{2}:{3}", installer_code, com_sms_set.bPanelOutboundConnByIP ? "IPC" : "GPRS", com_sms_set.sListIP, com_sms_set.sListPort);
                                            }
                                        }

                                        ClientItem client_item = GetClientCopy();

                                        string smsNumber = string.Empty;

                                        smsNumber = client_item.Parameters.SMSPhoneNumber;

                                        // Logs the text without its installer-code prefix, so the
                                        // log shows only mode, host and port.
                                        _ralnotixLoggingClass.ApplLog.Debug(gprs_parameters.Substring(installer_code.Length));

                                        // The handshake window gets the client's stored SMS number
                                        // and this text; its dialog result decides whether the
                                        // connecting dialog is shown.
                                        GPRSSMSHandshakeWindow gprs_sms_set = new GPRSSMSHandshakeWindow(this, smsNumber, gprs_parameters);

                                        dr_gprs_sms = gprs_sms_set.ShowDialog();
                                        GUI.WaitProcess();
                                    }
                                    #endregion
                                    #region GPRS By SMS
                                    else
                                    {
                                        // Non-GPRS links need no handshake, so they go straight to
                                        // the connecting dialog.
                                        dr_gprs_sms = DialogResult.OK;
                                    }
                                    #endregion

                                    if (dr_gprs_sms == DialogResult.OK)
                                    {
                                        // The field keeps the window reachable while its dialog
                                        // runs; it is disposed below after ShowDialog returns.
                                        _device_connect_win = new DeviceConnectingWindow(this);
                                        // Parsing throws if the device signature is not a
                                        // TagSignature name; the outer catch then logs it and
                                        // skips the rest of the connect flow.
                                        tmpSig = (TagSignature)Enum.Parse(typeof(TagSignature),
                                            device_item.Device.Signature);
                                        switch (tmpSig)
                                        {
                                            // For RP432 on a Direct link the window is told to
                                            // close on the direct connection; other signatures and
                                            // links keep the default behaviour.
                                            case TagSignature.RP432: //Lightsys is closing the dialog - bypass this.
                                                //Lightsys is closing the direct dialog - when direct connection - bypass this
                                                if (connectivity.GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.Direct))
                                                {
                                                    _device_connect_win.CloseWindowOnDirectConnection();
                                                }
                                                break;
                                            default:
                                                break;
                                        }

                                        dr_gprs_sms = _device_connect_win.ShowDialog();

                                        GUI.WaitProcess();
                                        // The connecting result is saved to
                                        // drDirectConnectingStatus before the window is disposed.
                                        drDirectConnectingStatus = dr_gprs_sms;
                                        if (!_device_connect_win.IsDisposed)
                                        {
                                            _device_connect_win.Dispose();
                                        }
                                        switch (dr_gprs_sms)
                                        {
                                            // On success the engine's logic object, when present,
                                            // gets this form's communication manager.
                                            case DialogResult.OK: //connected
                                                if (_comm_engine._LogicAgility != null)
                                                {
                                                    _comm_engine._LogicAgility._communicationManager = _communication_manager;
                                                }
                                                break;
                                            // Cancel closes the engine, warns the user, resets the
                                            // icons and closes the engine once more.
                                            case DialogResult.Cancel: //user canceled operation
                                                _ralnotixLoggingClass.ApplLog.Debug("canceled by the user", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                                DisconnectComEngine();
                                                ExMessageBox.Show(Properties.Resources.TRANSFER_DATA_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                pictureBoxOnline.Image = Properties.Resources.Connecting24x24_green_led;
                                                toolStripSplitButtonConnectToggle.Image = Properties.Resources.disconnect_2;
                                                GUI.WaitProcess();
                                                DisconnectComEngine();
                                                break;
                                            // Abort does not close the engine here; it only logs
                                            // and shows the error icons.
                                            case DialogResult.Abort: //un-able to connect
                                                _ralnotixLoggingClass.ApplLog.Error("communication engine open failed - aborted", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                                pictureBoxOnline.Image = Properties.Resources.comm_error_24x24;
                                                toolStripSplitButtonConnectToggle.Image = Properties.Resources.connect_2;
                                                break;
                                            // Retry is handled as a general device error: the
                                            // engine is closed twice around the icon reset, and
                                            // the error box is skipped when
                                            // isDirectConnectingIgnoreMessageBox is true.
                                            case DialogResult.Retry: // general device error
                                                DisconnectComEngine();
                                                pictureBoxOnline.Image = Properties.Resources.Connecting24x24_green_led;
                                                toolStripSplitButtonConnectToggle.Image = Properties.Resources.disconnect_2;
                                                DisconnectComEngine();
                                                if (isDirectConnectingIgnoreMessageBox == true) break;

                                                ExMessageBox.Show(Globals.Errors.ERROR_ID_DESC_ENGINE_DEVICE_GENERAL_ERROR_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // When the handshake is not OK, the engine is closed and
                                        // the error icons and cancel warning are shown; the
                                        // connecting dialog is never opened.
                                        DisconnectComEngine();
                                        pictureBoxOnline.Image = Properties.Resources.comm_error_24x24;
                                        toolStripSplitButtonConnectToggle.Image = Properties.Resources.connect_2;
                                        ExMessageBox.Show(Properties.Resources.TRANSFER_DATA_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // The SMS port close is attempted after every successful open,
                                    // GPRS or not; a failure is logged only when SMS settings
                                    // exist.
                                    if (!_comm_engine.CloseComPortSMS() && com_sms_set != null)
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(String.Format("Can't close serial port {0} SMS", com_sms_set.PortName),
                                                                   MethodInfo.GetCurrentMethod().Name);
                                    }
                                }
                                else
                                {
                                    // When the open fails, the engine is closed and the engine
                                    // code is mapped to an error id, queued for the error notifier
                                    // and logged. For example, PanelNotResponding becomes
                                    // Engine_Timeout.
                                    DisconnectComEngine();
                                    pictureBoxOnline.Image = Properties.Resources.comm_error_24x24;
                                    toolStripSplitButtonConnectToggle.Image = Properties.Resources.connect_2;
                                    tagErrorId err = NotifyConnectivityError(connect);
                                    _error_notifier.Enqueue(err);
                                    _ralnotixLoggingClass.ApplLog.Error(err.ToString(), FunctionStr);
                                }
                                #endregion
                            }
                           
                            // The remote firmware upgrade goes on only when an upgrade is in Start
                            // state, the link opened and the connecting dialog returned OK.
                            if (PanelRemoteUpgradeStatus == tagPanelRemoteUpgradeStatus.Start
                                && connect == 0
                                && dr_gprs_sms == DialogResult.OK)
                            {
                                // Show is used instead of a modal dialog, so the info box stays up
                                // while the upgrade commands below are sent.
                                DlgMessageBox = new ExMessageBox(Properties.Resources.LIGHTSYS_FIRMWARE_UPGRADE_TEXT
                                , Properties.Resources.APP_TITLE
                                , MessageBoxButtons.OKCancel, MessageBoxIcon.Information, false);

                                DlgMessageBox.Show();

                                Bundle b = new Bundle();
                                // The upgrade file name item comes from the data bank and is sent
                                // as an internal communication bundle, followed by a 30 s wait
                                // before the upgrade command.
                                VariantItem vFileName = _bank.GetItem(TeldaNix.Configuration.Data.Device.CommandsText.GetUpgradeFileName);

                                b.Add(vFileName);
                                b.Direction = tagOperationDirection.Send;
                                b.Destination = tagBundleDestination.CommunicationInternal;
                                _comm_engine.DataTransfer(b);
                                _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade- send {0} = {1} command to pannel"
                                    , TeldaNix.Configuration.Data.Device.CommandsText.GetUpgradeFileName, vFileName.Value), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                GUI.WaitProcessInMs(30000);

                                //send message via SMS to tell panel to upgrade
                                string RemoughCmd = UpgradeIP ? device_item.Device.Predefine.RemoteUpgradeIP.VariantName : device_item.Device.Predefine.RemoteUpgradeGPRS.VariantName;

                                // The upgrade command is the predefined IP or GPRS remote-upgrade
                                // variant, chosen by UpgradeIP, sent as an internal transaction
                                // carrying a fixed value.
                                Bundle UpgradeFirmware = new Bundle();
                                UpgradeFirmware.Destination = tagBundleDestination.CommunicationInternal;
                                UpgradeFirmware.Direction = tagOperationDirection.SendTransaction;
                                VariantItem UpgradeItem = new VariantItem();
                                UpgradeItem.VariantName = RemoughCmd;
                                UpgradeItem.Value = "15550100000";
                                UpgradeFirmware.Add(UpgradeItem);
                                _comm_engine.DataTransfer(UpgradeFirmware);

                                _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade- send {0} command to pannel"
                                    , RemoughCmd), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                // The timer interval becomes 2 s and the status stays Start; this
                                // branch does not change the timer's Enabled state.
                                timerPanelRemoteUpgrade.Interval = 2000;
                                PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.Start;
                            }
                            else if (PanelRemoteUpgradeStatus == tagPanelRemoteUpgradeStatus.Start)
                            {
                                // This branch means an upgrade was requested but the connection
                                // did not complete. Abort marks it Failed and Cancel marks it
                                // CancelByUser. Any other result clears it to None, including a
                                // failed open where the dialog result is still None. The timer
                                // then runs every second.
                                if (dr_gprs_sms == DialogResult.Abort)
                                {
                                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.Failed;
                                }
                                else
                                    if (dr_gprs_sms == DialogResult.Cancel)
                                    {
                                        PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.CancelByUser;
                                    }
                                    else
                                    {
                                        PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
                                    }

                                _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade- Communication engine = {0}, device connect status = {1} "
                                        , connect, dr_gprs_sms), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                timerPanelRemoteUpgrade.Interval = 1000;
                                timerPanelRemoteUpgrade.Enabled = true;
                            }
                            // The device version feeds the version test in the customer-ID
                            // condition below.
                            decimal DevVersion = GetDevVersion();
                            // The customer prompt needs an OK connection and
                            // _isSelectCustomerIdOnPanel false. Because the flag was set true at
                            // the start of this method, the prompt runs only if the flag is
                            // cleared while the dialogs are open.
                            if (dr_gprs_sms == DialogResult.OK && !_isSelectCustomerIdOnPanel)
                            {
                                // Qualifies either RP432 on a Direct link, or RP432MP or RP512 at
                                // version 3.03000005 or above on a Direct or IP link. For example,
                                // RP512 at 3.1 over IP passes, and at 3.0 it does not.
                                if ((((tmpSig == TagSignature.RP432) || (tmpSig == TagSignature.RP432)
                                    || (tmpSig == TagSignature.RP432) || (tmpSig == TagSignature.RP432) || (tmpSig == TagSignature.RP432))
                                    && (connectivity.GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.Direct)))
                                    ||
                                    (((tmpSig == TagSignature.RP432MP) || (tmpSig == TagSignature.RP512))
                                    && (DevVersion >= 3.03000005m )
                                    && (((connectivity.GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.Direct)) ||
                                    (connectivity.GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.IP))))))
                                {
                                    // The prompt is shown only while the navigation tree reports
                                    // online.
                                    if (_tree_nav.Online)
                                    {
                                        SetCustomerIdOnPanel();
                                    }
                                }
                            }

                            // Runs after every Disconnected toggle, even when nothing was opened,
                            // because it checks the result itself.
                            EnabledActivitiesScreensAfterConnecting(dr_gprs_sms);
                        }
                        break;
                    // Paused only stops the elapsed-time display; the engine is left untouched.
                    case tagStatus.Paused:
                        timerElapsedConnectTime.Enabled = false;
                        break;
                }

            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionStr);
            }
            // Logged after the catch, so the exit trace appears on failures too.
            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionStr);
        }

        /// <summary>
        /// Acts only after an OK connection while online, and only when the current window is the
        /// device data window with online binding. It then sets that window's Enabled to match this
        /// form's own Enabled and, if enabled, asks the navigation tree to fire the last screen
        /// again. Any other case does nothing, and exceptions are logged.
        /// </summary>
        private void EnabledActivitiesScreensAfterConnecting(DialogResult dr)
        {
            try
            {
                if (dr == DialogResult.OK && _tree_nav.Online)
                {
                    Form window = screenViewerUI.GetWindow();
                    if (window != null)
                    {
                        IWindowIdentifier identifiable = window as IWindowIdentifier;
                        if (identifiable != null)
                        {
                            // The cast to IScreen assumes a window with this identifier implements
                            // it; otherwise the exception is caught and logged below.
                            if (identifiable.Identifier == tagWindowIdentifier.DeviceDataWindow && ((IScreen)window).OnlineBinding) //Dirty logic for identify the
                            // account information window binding
                            {
                                 window.Enabled = Enabled;
                                if (Enabled)
                                {
                                    _tree_nav.FireLastScreen();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Asks the user for a customer type and language for the client's device signature. On OK
        /// it sets the flag, sends customer type, language and a panel-default item, requests the
        /// panel's current customer ID and language, and can run the receive-all menu action.
        /// Cancel sends nothing and leaves the flag as it was.
        /// </summary>
        private void SetCustomerIdOnPanel()
        {
            try
            {
                ClientItem client_item = GetClientCopy();
                // Throws for a signature that is not a TagSignature name; the catch logs it and no
                // dialog appears.
                TagSignature DeviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature),
                                                client_item.DeviceSignature);
                SelectCustomerID selectCustomerID = new SelectCustomerID(this._bank, DeviceSignature);
                if (selectCustomerID.ShowDialog() == DialogResult.OK)
                {
                    _isSelectCustomerIdOnPanel = true;
                    List<VariantItem> communicationVariantItemsList = new List<VariantItem>();
                    VariantItem communicationVariantItemCustomerType = new VariantItem(CommandsText.CommandCustomerType);
                    communicationVariantItemCustomerType.Value = selectCustomerID.customerSelected;
                    communicationVariantItemsList.Add(communicationVariantItemCustomerType);
                    VariantItem communicationVariantItemCustomerLanguage = new VariantItem(CommandsText.PanelLanguage);
                    communicationVariantItemCustomerLanguage.Value = selectCustomerID.languageSelected;
                    communicationVariantItemsList.Add(communicationVariantItemCustomerLanguage);
                    // The panel-default item is added without a value being set.
                    VariantItem communicationVariantItemCustomerDefault = new VariantItem(CommandsText.PanelDefault);                    
                    communicationVariantItemsList.Add(communicationVariantItemCustomerDefault);

                    Bundle bundle = new Bundle();
                    bundle.Direction = tagOperationDirection.Send;
                    bundle.Destination = tagBundleDestination.Screen;
                    // With sorting off, the items keep the order they were added: type, language,
                    // default.
                    bundle.Sorting = false;
                    bundle.AddRange(communicationVariantItemsList);
                    RequestBundleTransfer(bundle, false);
                    _comm_engine.GetPanelCustomerIdAndLanguage();
                    if (selectCustomerID._receiveAllAfterSelection)
                    {
                        // The menu handler is called directly with a null sender and null
                        // arguments, so it must not rely on either.
                        receiveAllToolStripMenuItem_Click(null, null);
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Maps five engine error codes to error ids; every other code yields Unknown. The try
        /// around the switch only adds logging.
        /// </summary>
        private tagErrorId NotifyConnectivityError(tagAgilityError connect)
        {
            tagErrorId err_code = tagErrorId.Unknown;
            try
            {
                switch (connect)
                {
                    case tagAgilityError.SystemGeneralError:
                        err_code = tagErrorId.Engine_DeviceGeneralError;
                        break;
                    case tagAgilityError.CouldNotOpenDirectPort:
                        err_code = tagErrorId.Engine_OpenFailed;
                        break;
                    case tagAgilityError.DirectPortNumberNotValid:
                        err_code = tagErrorId.Engine_DeviceWriteError;
                        break;
                    case tagAgilityError.PanelNotResponding:
                        err_code = tagErrorId.Engine_Timeout;
                        break;
                    case tagAgilityError.CommandNotSupported:
                        err_code = tagErrorId.Device_CommandNotSupported;
                        break;
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
            return err_code;
        }
        /// <summary>
        /// Closes the engine with the disconnect bundle and returns its code, with 0 meaning
        /// success. A nonzero code is logged, not thrown, and every caller in this file ignores the
        /// value.
        /// </summary>
        private int DisconnectComEngine()
        {
            Bundle disconnect_bundle = GenerateDisconnectBundle();
            int retVal = _comm_engine.Close(disconnect_bundle);
            if (retVal != 0)
            {
                _ralnotixLoggingClass.ApplLog.Error("communication engine close failed");
            }
            return retVal;
        }

        #endregion
        #region GUI_EVENTS


        #region Timers
        /// <summary>
        /// Shows the time since _elapsed_connect_time as HH:mm:ss by turning the span's ticks into
        /// a DateTime; for example, 1 h 2 min 5 s gives 01:02:05. Days are not in the format, so 25
        /// h shows as 01:00:00.
        /// </summary>
        private void timerElapsedConnectTime_Tick(object sender, EventArgs e)
        {
            TimeSpan elapsedTime = DateTime.Now.Subtract(_elapsed_connect_time);
            DateTime result = new DateTime(elapsedTime.Ticks);
            string time_format = "HH:mm:ss";
            string elapsedTimeFormat = result.ToString(time_format);
            labelElapsedConnectTime.Text = elapsedTimeFormat;
        }
        #endregion

        #endregion

        #region General
        /// <summary>
        /// communication panel notification event handler
        /// </summary>
        /// <param name="e"></param>
        private void ScreenBasedNotificationHandler(CommunicationPanelNotificationEventHandlerArgs e)
        {
            // Routes a panel notification to the screen with its ScreenId. It calls
            // GUISyncExecuteComplied through Invoke when on another thread, so the screen is
            // updated on its own UI thread. With no such screen, integration-testing notifications
            // go to ixnezo and others are logged as not found. The Arguments cast to List<object>
            // throws for any other type, and that exception is caught and logged.
            try
            {
                var screen = _tree_nav.GetScreen(e.ScreenId);
                if (screen != null)
                {
                    var formControl = (Form)screen;
                    if (formControl.InvokeRequired)
                    {
                        // The array order must match the SyncGUIExecuteComplied parameters:
                        // screen, operation type, panel status, arguments.
                        var commands = new object[] { screen, e.OperationType, e.PanelStatus, (List<object>)e.Arguments };
                        formControl.Invoke(new SyncGUIExecuteComplied(GUISyncExecuteComplied), commands );
                    }
                    else
                    {
                        GUISyncExecuteComplied(screen, e.OperationType, e.PanelStatus, (List<object>)e.Arguments);
                    }
                }
                else if (e.OperationType == tagOperationType.IntegrationTesting)
                {
                    ixnezo.ExecuteComplied(tagOperationType.IntegrationTesting, e.PanelStatus, (List<object>)e.Arguments);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("screen not found",
                     FunctionName(MethodInfo.GetCurrentMethod().Name));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
