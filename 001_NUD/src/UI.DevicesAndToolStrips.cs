/*
 * Ties the current client to its device profile and to the communication layer. It resolves the
 * device from the client's signature and reads the device version from the variant bank. It uses
 * that version and the signature to choose a direct-link baud rate and to decide which connection
 * types the Connect drop-down offers. Device status events that may arrive off the UI thread are
 * passed through Invoke before the GUI sync methods touch controls. The toolbar handlers create,
 * search, connect, transfer single screens and save; saving writes the frame and the bank, then
 * rewrites client details only where they differ from the snapshot last taken by
 * UpdateClientDataCopy.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Database;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NUD
{
    public partial class UI : FormEx
    {
        #region Events

        /// <summary>
        /// Sets the direct connection's baud rate from the client's device signature and does
        /// nothing when there is no communication manager or no direct connection. RP432, RP512,
        /// RP432MP and LightSysAir always get 115200. The three RW signatures depend on the
        /// version, and any other signature leaves the rate as it was. The version comes from
        /// GetDevVersion, which reads the client held by the navigation tree, not the clientItem
        /// passed in.
        /// </summary>
        private void SetBaudRateForDirectConnection(ClientItem clientItem)
        {
            if (_communication_manager != null)
            { 
                Direct conn_direct = (Direct)_communication_manager.GetConnection(tagConnectionType.Direct);
                if (conn_direct != null)
                {
                    if (clientItem.DeviceSignature == TagSignature.RP432.ToString() || clientItem.DeviceSignature == TagSignature.RP512.ToString() ||
                        clientItem.DeviceSignature == TagSignature.RP432MP.ToString() || clientItem.DeviceSignature == TagSignature.LightSysAir.ToString())
                    {
                        conn_direct.BaudRate = 115200;
                    }
                    else if (clientItem.DeviceSignature == TagSignature.RW132.ToString() || clientItem.DeviceSignature == TagSignature.RW232.ToString()
                            || clientItem.DeviceSignature == TagSignature.RW332.ToString())
                    {
                        // Example: a version of 4.90 gives 115200 and 4.80 gives 38400.
                        // GetDevVersion returns 0 when it cannot read a version, so an unread
                        // version also falls back to 38400.
                        if(GetDevVersion() >= (decimal)4.84)
                        {
                            conn_direct.BaudRate = 115200;
                        }
                        else
                        {
                            conn_direct.BaudRate = 38400;
                        }
                    }
                }
            }
        }
        #endregion

        #region Client and devices


        /// <summary>
        /// Reloads the client, using the client's own Id as the key.
        /// </summary>
        private void LoadClient(ClientItem client_item)
        {
            LoadClient(client_item, client_item.Id);
        }

        /// <summary>
        /// Shows the client picker, in delete mode when isDeleteMode is true, and on OK shows the
        /// wait indication and loads the chosen client. The dialog is disposed and the client list
        /// repopulated on cancel as well as on OK.
        /// </summary>
        private void SearchClient(bool isDeleteMode)
        {
            SelectClientWindow dlg_select_client = new SelectClientWindow(this, _ralnotixLoggingClass, isDeleteMode);
            if (dlg_select_client.ShowDialog() == DialogResult.OK)
            {
                GUI.WaitProcess();

                ClientItem client_item = dlg_select_client.ClientInformation;

                LoadClient(client_item);
            }
            dlg_select_client.Dispose();
            PopulateClients();
        }

        /// <summary>
        /// The navigation tree holds the current client; GetClient and GetClientCopy read it back
        /// from there.
        /// </summary>
        private void SetClient(ClientItem CItem)
        {
            _tree_nav.SetClient(CItem);
        }

        /// <summary>
        /// Builds a new ClientItem from the tree's client through the copy constructor, so callers
        /// get a separate object; how deep the copy goes depends on that constructor.
        /// </summary>
        public ClientItem GetClientCopy()
        {
            return new ClientItem(_tree_nav.GetClient());
        }

        /// <summary>
        /// Returns the tree's own instance rather than a copy, so changes made through it land on
        /// the tree's client.
        /// </summary>
        public ClientItem GetClient()
        {
            return _tree_nav.GetClient();
        }

        public LoggedUser GetUser()
        {
            return _logged_user;
        }

        /// <summary>
        /// Hooks AllocateDefault as the default-allocation delegate on every device the manager
        /// enumerates; nothing happens when no device manager exists.
        /// </summary>
        private void PopulateDevices()
        {
            if (_device_manager != null)
            {
                foreach (DeviceItem item in _device_manager.GetEnumeration())
                    item.Device.SetDefaultDelegateHandler(new Device.AllocateDefault(AllocateDefault));
            }
        }

        public DeviceManager DeviceManager
        {
            get { return _device_manager; }
        }

        public Manager CommunicationManager
        {
            get { return _communication_manager; }
        }

        /// <summary>
        /// Resolves the current client's device by its DeviceSignature. Returns null when there is
        /// no client or no signature, and otherwise whatever the device manager returns for that
        /// signature.
        /// </summary>
        public DeviceItem GetDevice()
        {
            ClientItem ClientItem = GetClientCopy();

            DeviceItem DI = null;

            if ((ClientItem != null) && (ClientItem.DeviceSignature != null))
                DI = _device_manager.GetDevice(ClientItem.DeviceSignature);

            return DI;
        }

        public List<DeviceItem> GetDevices()
        {
            return _device_manager.GetEnumeration();
        }

        public DeviceItem GetDevice(string signature)
        {
            return _device_manager.GetDevice(signature);
        }

        /// <summary>
        /// Dereferences GetDevice's result directly, so it expects a current client whose signature
        /// resolves to a device.
        /// </summary>
        List<tagConnectionType> GetDeviceSupportedConnections()
        {
            return GetDevice().Device.SupportedConnections;
        }

        #endregion


        #region Event members

        /// <summary>
        /// Partition status text may arrive off the UI thread, so when InvokeRequired is true it
        /// goes through a synchronous Invoke. That way GUISyncChangePartitionStatus updates
        /// controls on the thread that owns them, with enter and exit logged around the call.
        /// </summary>
        private void OnDeviceSystemStatusPartitionChanged(object sender, SystemStatusChangePartitionStatusTextArgs e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);

            _ralnotixLoggingClass.ApplLog.FunctionEnter(function_name);

            if (InvokeRequired)
            {
                object[] args = { e };
                Invoke(new SyncGUIChangePartitionStatus(GUISyncChangePartitionStatus), args);
            }
            else
            {
                GUISyncChangePartitionStatus(e);
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
        }

        /// <summary>
        /// Uses the same marshalling as the partition text handler, but for UpdatePartitionStatus
        /// arguments; the SyncGUIUpdatePartitionStatus delegate binds to the
        /// GUISyncChangePartitionStatus overload that takes this argument type.
        /// </summary>
        private void OnDeviceUpdatePartitionStatus(object sender, UpdatePartitionStatus e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);

            _ralnotixLoggingClass.ApplLog.FunctionEnter(function_name);

            if (InvokeRequired)
            {
                object[] args = { e };
                Invoke(new SyncGUIUpdatePartitionStatus(GUISyncChangePartitionStatus), args);
            }
            else
            {
                GUISyncChangePartitionStatus(e);
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
        }


        /// <summary>
        /// Bank updates run on the calling thread without Invoke; UpdateBank keeps any failure from
        /// reaching whoever raised the event.
        /// </summary>
        private void OnDeviceUpdateBankEventHandlerChange(object sender, OverviewGeneralStatusArgs e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);

            _ralnotixLoggingClass.ApplLog.FunctionEnter(function_name);

            UpdateBank(e);

            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
        }

        /// <summary>
        /// Adds the event's variant to the bank; any exception is logged with the method name and
        /// swallowed.
        /// </summary>
        private void UpdateBank(OverviewGeneralStatusArgs e)
        {
            try
            {
                AddVariantItemToBank(e.variantItem);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Opens the screen named by the event in the navigation tree. Only for the RFLernAllocate
        /// operation does it then pass the event's access types, free indexes and selected position
        /// to that screen through the current device; other operations just show the screen. Any
        /// error, including a missing device, is logged.
        /// </summary>
        private void device_RequestScreen(object sender, RequestSelectedScreen e)
        {
            try
            {
                string screen_type_name = e.ScreenTypeName;
                _tree_nav.Popup(screen_type_name);

                if (e.OperatioType == tagAccOperationType.RFLernAllocate)
                    GetDevice().Device.TransferDataToScreen(e.ScreenTypeName, e.BackToPreviousScreen, e.AccTytpReadOnly,
                        e.FreeIndexs, e.AccType, e.DefAccType, e.OperatioType, e.SelectedIndexPosition);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Keeps the latest detector status in LastSystemStatusArgs before showing it, on the UI
        /// thread through Invoke when needed. A null argument is logged as an error and is neither
        /// stored nor shown.
        /// </summary>
        private void OnDeviceSystemStatusDetectorChanged(object sender, SystemStatusChangeDetectorStatusColorArgs e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(function_name);

            if (e != null)
            {
                LastSystemStatusArgs = e;

                if (InvokeRequired)
                {
                    object[] args = { e };
                    Invoke(new SyncGUIChangeDetectorStatus(GUISyncChangeDetectorStatus), args);
                }
                else
                {
                    GUISyncChangeDetectorStatus(e);
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("Input is null", function_name);
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
        }

        /// <summary>
        /// Marshals trouble status to the UI thread in the same way as the other status handlers.
        /// </summary>
        private void OnDeviceSystemStatusTroublesChanged(object sender, SystemStatusChangeTroublesStatusArgs e)
        {
            string function_name = FunctionName(MethodBase.GetCurrentMethod().Name);

            if (InvokeRequired)
            {
                object[] args = { e };
                Invoke(new SyncGUIChangeTroublesStatus(GUISyncChangeTroublesStatus), args);
            }
            else
            {
                GUISyncChangeTroublesStatus(e);
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
        }


        #endregion 
        // Event Handlers
        #region tool strips


        private void toolStripButtonNewClient_Click(object sender, EventArgs e)
        {
            CreateNewClient();
        }


        /// <summary>
        /// Opens the client picker in normal mode rather than delete mode.
        /// </summary>
        private void toolStripButtonSearchClient_Click(object sender, EventArgs e)
        {
            SearchClient(false);
        }

        /// <summary>
        /// Recomputes the visibility, enabled state and check mark of each connection menu item
        /// every time the drop-down opens. The inputs are the device's supported connections, its
        /// signature and version, the engine status and the logged user's rights.
        /// </summary>
        private void toolStripSplitButtonConnect_DropDownOpening(object sender, EventArgs e)
        {
            ClientItem client_item = GetClientCopy();
            tagConnectionType ClientConnectionType = client_item.Connectivity;

            DeviceItem deviceItem = GetDevice();
            List<tagConnectionType> SupportedDeviceConnections = deviceItem.Device.SupportedConnections;
            tagStatus statusConnectivity = _comm_engine.GetStatus();

            decimal dev_version = GetDevVersion();
            bool isSupportCol = false;
            // Enum.Parse throws if the device's signature string is not a TagSignature name.
            TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
            // Decides whether the cloud TCP/IP entry may be offered: RW332, RP512, RP432MP and
            // LightSysAir always; RW132 and RW232 from version 3.51; RP432 from version 2.4; any
            // other signature never. Example: an RW232 that reports 3.50 gets false, so the cloud
            // entry is hidden in both branches below.
            switch (deviceSignature)
            {
                case TagSignature.RW132:
                case TagSignature.RW232:
                    if (dev_version >= (decimal)3.51)
                    {
                        isSupportCol = true;
                    }
                    break;
                case TagSignature.RW332:
                    isSupportCol = true;
                    break;
                case TagSignature.RP432:
                    if (dev_version >= (decimal)2.4)
                    {
                        isSupportCol = true;
                    }
                    break;
                case TagSignature.RP512:
                case TagSignature.RP432MP:
                case TagSignature.LightSysAir:
                    isSupportCol = true;
                    break;
                default:
                    break;
            }
            // isIp gates only the modem entry; RP432MP and LightSysAir never show it.
            bool isIp = true;
            if (deviceSignature == TagSignature.RP432MP || deviceSignature == TagSignature.LightSysAir)
                isIp = false;


            // When the engine status is Connected, each item is shown if the device supports that
            // type. It is enabled when the user has the matching right and the client has the
            // needed number or host, and checked only when enabled and equal to the client's
            // connection type.
            if (statusConnectivity == tagStatus.Connected)
            {
                // The GPRS connection's LocalIP must be present before the GPRS entry can be
                // enabled.
                GPRS gprs_conn = (GPRS)_communication_manager.GetConnection(tagConnectionType.GPRS);
                
                conn_directToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.Direct);
                conn_directToolStripMenuItem.Enabled = _logged_user.AccessRights.Connect.AllowDirect;
                conn_directToolStripMenuItem.Checked = conn_directToolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.Direct : false;

                conn_GSMToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.GSM);
                // An empty GSM data number disables the GSM entry even when the user holds the GSM
                // right.
                conn_GSMToolStripMenuItem.Enabled = client_item.Parameters.GSMDataPhoneNumber.Length > 0 && _logged_user.AccessRights.Connect.AllowGSM;
                conn_GSMToolStripMenuItem.Checked = conn_GSMToolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.GSM : false;

                conn_modemToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.Modem) && isIp;
                conn_modemToolStripMenuItem.Enabled = client_item.Parameters.ModemPhone.Length > 0 && _logged_user.AccessRights.Connect.AllowPSTN && isIp;
                conn_modemToolStripMenuItem.Checked = conn_modemToolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.Modem : false;

                conn_TCPIPToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.TCPIP);
                conn_TCPIPToolStripMenuItem.Enabled = client_item.Parameters.TCPIPHost.Length > 0 && _logged_user.AccessRights.Connect.AllowIP;
                conn_TCPIPToolStripMenuItem.Checked = conn_TCPIPToolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.TCPIP : false;

                conn_CloudTCPIPToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.CloudTCPIP) && isSupportCol;
                conn_CloudTCPIPToolStripMenuItem.Enabled = client_item.Parameters.CloudTCPIPHost.Length > 0 && _logged_user.AccessRights.Connect.AllowIP && isSupportCol;
                conn_CloudTCPIPToolStripMenuItem.Checked = conn_CloudTCPIPToolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.CloudTCPIP : false;

                conn_GPRSoolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.GPRS);

                // Without a GPRS connection or a local IP, the GPRS entry stays disabled and
                // unchecked whatever the client's settings are.
                if (gprs_conn != null && gprs_conn.LocalIP != null)
                {
                    conn_GPRSoolStripMenuItem.Enabled = client_item.Parameters.GSMDataPhoneNumber.Length > 0 & gprs_conn.LocalIP.Length > 0 && _logged_user.AccessRights.Connect.AllowGPRS;
                    conn_GPRSoolStripMenuItem.Checked = conn_GPRSoolStripMenuItem.Enabled ? ClientConnectionType == tagConnectionType.GPRS : false;
                }
                else
                {
                    conn_GPRSoolStripMenuItem.Enabled = false;
                    conn_GPRSoolStripMenuItem.Checked = false;
                }
            }
            else
            {
                // In any other engine status every entry is disabled and only marks the client's
                // current connection type. The direct item's visibility is not touched here, so it
                // keeps its last value.
                conn_directToolStripMenuItem.Checked = ClientConnectionType == tagConnectionType.Direct;
                conn_directToolStripMenuItem.Enabled = false;

                conn_GSMToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.GSM);
                conn_GSMToolStripMenuItem.Checked = ClientConnectionType == tagConnectionType.GSM;
                conn_GSMToolStripMenuItem.Enabled = false;

                conn_modemToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.Modem) & isIp;
                conn_modemToolStripMenuItem.Checked = (ClientConnectionType == tagConnectionType.Modem) & isIp;
                conn_modemToolStripMenuItem.Enabled = false;

                conn_TCPIPToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.TCPIP);
                conn_TCPIPToolStripMenuItem.Checked = ClientConnectionType == tagConnectionType.TCPIP;
                conn_TCPIPToolStripMenuItem.Enabled = false;

                conn_GPRSoolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.GPRS);
                conn_GPRSoolStripMenuItem.Checked = ClientConnectionType == tagConnectionType.GPRS;
                conn_GPRSoolStripMenuItem.Enabled = false;

                conn_CloudTCPIPToolStripMenuItem.Visible = SupportedDeviceConnections.Contains(tagConnectionType.CloudTCPIP) & isSupportCol;
                conn_CloudTCPIPToolStripMenuItem.Checked = (ClientConnectionType == tagConnectionType.CloudTCPIP) & isSupportCol;
                conn_CloudTCPIPToolStripMenuItem.Enabled = false;
            }

            // RW232 and RW332 never show the modem entry; this runs after both branches and
            // overrides whatever they set.
            if ((TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature) == TagSignature.RW232 ||
                (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature) == TagSignature.RW332)
            {

                conn_modemToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Reads the current device's version text from the variant bank and converts it to a
        /// decimal. The RW signatures read the variant named by Predefine.Signature and use
        /// ConvertAgilityVersionText2decimal. The RP and LightSysAir signatures read
        /// Predefine.FileSystemVersion and use ConvertLighsysVersionText2decimal.
        /// </summary>
        public decimal GetDevVersion()
        {
            // new decimal() is 0. It is what callers receive when there is no device, the variant
            // or its value is missing, the signature is unhandled, or an exception is caught; it
            // falls below every threshold callers compare against, such as 2.4, 3.51 and 4.84.
            decimal dev_version = new decimal();
            try
            {
                DeviceItem deviceItem = GetDevice();
                if (deviceItem != null)
                {
                    CommandVersionValidation cv = new CommandVersionValidation();
                    VariantItem varFileSystemVersion = null;

                    TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                    switch (deviceSignature)
                    {
                        case TagSignature.RW132:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.Signature.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertAgilityVersionText2decimal(varFileSystemVersion.Value.ToString());
                                }
                            }
                            break;
                        case TagSignature.RP432:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertLighsysVersionText2decimal((varFileSystemVersion.Value.ToString()));
                                }
                            }
                            break;
                        case TagSignature.RW232:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.Signature.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertAgilityVersionText2decimal(varFileSystemVersion.Value.ToString());
                                }
                            }
                            break;
                        case TagSignature.RW332:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.Signature.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertAgilityVersionText2decimal(varFileSystemVersion.Value.ToString());
                                }
                            }
                            break;
                        case TagSignature.RP512:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertLighsysVersionText2decimal((varFileSystemVersion.Value.ToString()));
                                }
                            }
                            break;
                        case TagSignature.RP432MP:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertLighsysVersionText2decimal((varFileSystemVersion.Value.ToString()));
                                }
                            }
                            break;
                        case TagSignature.LightSysAir:
                            {
                                varFileSystemVersion = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                                if (varFileSystemVersion != null && varFileSystemVersion.Value != null)
                                {
                                    dev_version = cv.ConvertLighsysVersionText2decimal((varFileSystemVersion.Value.ToString()));
                                }
                            }
                            break;
                        // An unhandled signature logs an error and keeps the version at 0.
                        default:
                            _ralnotixLoggingClass.ApplLog.Error("Key for ClientData not found");
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dev_version;
        }
        
        /// <summary>
        /// Toggles the communication engine for the selected connectivity. It returns early with an
        /// error log when there is no device or no selected connectivity. It also returns early
        /// with a warning when a tunnelling IP connection requires cloud advanced authentication
        /// and the client lacks a cloud user or password.
        /// </summary>
        private void toolStripSplitButtonConnect_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                GUI.WaitProcess();

                DeviceItem deviceItem = GetDevice();
                if (deviceItem == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("deviceItem = null", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }
                TagSignature deviceSignature = (TagSignature)Enum.Parse(typeof(TagSignature), deviceItem.Device.Signature);
                object connectivity = GetSelectedDeviceConnectivity();
                if (connectivity == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("connectivity = null", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }
                // Only IP connectivity in tunnelling mode needs the cloud credential check; the
                // exact GetType comparison means a subclass of IP would not match.
                if (connectivity.GetType() == typeof(IP) && ((IP)connectivity).IsTunnelingMode)
                {

                    ClientItem ClientItem = GetClientCopy();
                    if (ClientItem.Parameters.CloudAdvancedAuthentication)
                    {
                        if (string.IsNullOrEmpty(ClientItem.Parameters.CloudUser) || string.IsNullOrEmpty(ClientItem.Parameters.CloudPass))
                        {
                            ExMessageBox.Show(NUD.Properties.Resources.CLOUD_ADVANCED_AUTHENTICATION_MISSING_USER_PASSWORD_TEXT,
                                NUD.Properties.Resources.APP_TITLE,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                switch (deviceSignature)
                {
                    case TagSignature.RW132:
                    case TagSignature.RW232:
                    case TagSignature.RW332:
                        // For RW signatures on a direct link, a failed connect is retried once at
                        // the other standard baud rate.
                        if (connectivity.GetType() == typeof(Direct))
                        {
                            _ralnotixLoggingClass.ApplLog.Debug(string.Format("Direct connectivity: baud rate = {0}, DialogResult = {1}",
                                ((Direct)connectivity).BaudRate, drDirectConnectingStatus), FunctionName(MethodBase.GetCurrentMethod().Name));

                            // isDirectConnectingIgnoreMessageBox is true only for this first
                            // toggle and is reset right after, so the retry toggle below runs with
                            // it false.
                            isDirectConnectingIgnoreMessageBox = true;
                            EngineCommunicationToggling();
                            isDirectConnectingIgnoreMessageBox = false;

                            // The retry happens only if the tree is still offline and
                            // drDirectConnectingStatus is Abort or Retry; this method only reads
                            // and resets that status. It is set to None first so the same result
                            // cannot trigger a retry on a later click.
                            if (!_tree_nav.Online && (drDirectConnectingStatus == DialogResult.Abort || drDirectConnectingStatus == DialogResult.Retry))
                            {
                                drDirectConnectingStatus = DialogResult.None;

                                bool isChangeBaudRate = false;
                                // Example: a failed attempt at 38400 switches to 115200, and a
                                // failed attempt at 115200 switches to 38400. Any other rate is
                                // not changed; the user is told to set it manually and no retry
                                // follows.
                                if (((Direct)connectivity).BaudRate == 38400)
                                {
                                    ((Direct)connectivity).BaudRate = 115200;
                                    isChangeBaudRate = true;
                                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Direct connectivity: change baud rate to {0}", ((Direct)connectivity).BaudRate),
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                }
                                else if (((Direct)connectivity).BaudRate == 115200)
                                {
                                    ((Direct)connectivity).BaudRate = 38400;
                                    isChangeBaudRate = true;
                                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Direct connectivity: change baud rate to {0}", ((Direct)connectivity).BaudRate),
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                }
                                else
                                {
                                    ExMessageBox.Show(NUD.Properties.Resources.CHANGE_BAUD_RATE_MANUALLY,
                                        NUD.Properties.Resources.APP_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                if (isChangeBaudRate)
                                {
                                    // Before the retry, a wait message with no control box is
                                    // shown for about 5000 ms under a wait cursor and then
                                    // disposed, and the engine is toggled again at the new rate.
                                    ExMessageBox exCtrlStatus = ExMessageBox.ShowAsync(NUD.Properties.Resources.AUTO_BAUD_RATE_PLEASE_WAIT,
                                        NUD.Properties.Resources.APP_TITLE,
                                        MessageBoxIcon.Information);
                                    exCtrlStatus.ControlBox = false;
                                    Cursor.Current = Cursors.WaitCursor;
                                    GUI.WaitProcessInMs(5000);
                                    if (exCtrlStatus != null)
                                    {
                                        exCtrlStatus.Dispose();
                                    }
                                    Cursor.Current = Cursors.Default;

                                    EngineCommunicationToggling();
                                }
                            }
                        }
                        else
                        {
                            // Non-direct RW connections toggle once, with no baud-rate fallback.
                            EngineCommunicationToggling();
                        }
                        break;
                    default:
                        // Every other signature toggles once, whatever the connectivity type.
                        EngineCommunicationToggling();
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #region send/recieve screen

        /// <summary>
        /// Sends the current screen's items to the device. The screen's sorting flag is copied onto
        /// the device before the transfer and reset by InitDoSorting after it, and the items are
        /// sent whenever GetItems reports Success, even if the list is empty. A window that is not
        /// an IScreen gets the cannot-transfer message, and with no current window nothing happens.
        /// </summary>
        private void toolStripButtonDownloadScreen_Click(object sender, EventArgs e)
        {
            Form current_dispwindow = GetCurrentWindow();
            DeviceItem deviceItem = GetDevice();

            if (current_dispwindow != null)
            {
                if (IsIScreen(current_dispwindow))
                {
                    IScreen iScreen = (IScreen)current_dispwindow;
                    tagOperationResult Result = tagOperationResult.Success;
                    List<VariantItem> Items = iScreen.GetItems(tagOperationDirection.Send, ref Result);
                    bool bSorting = iScreen.Specific.bDoSorting;
                    deviceItem.Device.bDoSorting = bSorting;
                    if (Result == tagOperationResult.Success)
                    {
                        SingleScreenTransfer(iScreen, tagOperationDirection.Send, Items, deviceItem.Device.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                        deviceItem.Device.InitDoSorting();
                    }
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.SCREEN_CANNOTBE_TRANSFER, Properties.Resources.APP_TITLE);
                }
            }

        }

        /// <summary>
        /// Reads the current screen back from the device. Unlike the send, it needs at least one
        /// item as well as Success and does not copy the sorting flag first, though InitDoSorting
        /// still runs after the transfer.
        /// </summary>
        private void toolStripButtonUploadScreen_Click(object sender, EventArgs e)
        {
            Form current_dispwindow = GetCurrentWindow();
            DeviceItem deviceItem = GetDevice();

            if (current_dispwindow != null)
            {
                if (IsIScreen(current_dispwindow))
                {
                    IScreen iScreen = (IScreen)current_dispwindow;
                    tagOperationResult Result = tagOperationResult.Success;
                    List<VariantItem> Items = iScreen.GetItems(tagOperationDirection.Receive, ref Result);
                    if (Result == tagOperationResult.Success && Items.Count > 0)
                    {
                        SingleScreenTransfer(iScreen, tagOperationDirection.Receive, Items, deviceItem.Device.Protocol, tagBundleDestination.PopupWithProgressBar, true);
                        deviceItem.Device.InitDoSorting();
                    }
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.SCREEN_CANNOTBE_TRANSFER, Properties.Resources.APP_TITLE);
                }
            }

        }

        /// <summary>
        /// Restores the current screen's defaults through SingleScreenRestoreDefaults; a window
        /// that is not an IScreen gets the cannot-transfer message.
        /// </summary>
        private void toolStripButtonRestoreDefaultScreen_Click(object sender, EventArgs e)
        {
            Form current_dispwindow = GetCurrentWindow();
            if (current_dispwindow != null)
            {
                if (IsIScreen(current_dispwindow))
                {
                    IScreen iScreen = (IScreen)current_dispwindow;
                    SingleScreenRestoreDefaults(iScreen);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.SCREEN_CANNOTBE_TRANSFER, Properties.Resources.APP_TITLE);
                }
            }
        }

        #endregion

        /// <summary>
        /// Snapshots the client through the copy constructor; the save path compares against this
        /// snapshot to decide what to rewrite. A null client leaves the previous snapshot in place.
        /// </summary>
        private void UpdateClientDataCopy(ClientItem CI)
        {
            if (CI != null)
            {
                _clientDataCopy = new ClientItem(CI);
            }
        }

        /// <summary>
        /// Saves personal info only when Compare reports a difference from the snapshot, by
        /// building a PersonalInfoWindow for the client and calling its Save directly. Any
        /// exception is logged and swallowed.
        /// </summary>
        private void UpdateClientPersonalInfo(ClientItem CI)
        {
            try
            {
                if (CI != null)
                {
                    if (!CI.Compare(_clientDataCopy))
                    {
                        PersonalInfoWindow GetDetails = new PersonalInfoWindow(this, CI, TeldaNix.Configuration.Services.Appenders.Names.Main);

                        if (GetDetails != null)
                            GetDetails.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex);
            }

        }

        /// <summary>
        /// Follows the same pattern for connection parameters: CI.Parameters is compared with the
        /// snapshot's Parameters, and when they differ the change is saved through a
        /// ClientCommunicationWindow built with the current device and bank. With no snapshot
        /// taken, the null dereference is caught and only logged.
        /// </summary>
        private void UpdateClientConnectivityInfo(ClientItem CI)
        {
            try
            {
                if (CI != null)
                {
                    if (!CI.Parameters.Compare(_clientDataCopy.Parameters))
                    {
                        ClientCommunicationWindow clientCommunicationWindow = new ClientCommunicationWindow(this, CI, GetDevice(), _bank, _ralnotixLoggingClass, TeldaNix.Configuration.Services.Appenders.Names.Main);
                        if (clientCommunicationWindow != null)
                            clientCommunicationWindow.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex);
            }
        }

        /// <summary>
        /// Saves in a fixed order. The frame owner window's content is refreshed through
        /// RefreshFrameWindow, then the bank is saved, then client info is written only if
        /// _applicationDataChange is set, and finally the client list is refreshed and the change
        /// flag cleared. The device data window and every other window type get no frame refresh.
        /// </summary>
        private void SaveFrame()
        {
            //save current window Content.
            IWindowIdentifier disp_window = GetDisplayWindow();
            if (disp_window != null)
            {
                tagWindowIdentifier dispwindow_id = disp_window.Identifier;
                if (dispwindow_id != tagWindowIdentifier.DeviceDataWindow)
                {
                    switch (dispwindow_id)
                    {
                        case tagWindowIdentifier.FrameOwnerWindow:

                            RefreshFrameWindow((ISave)disp_window);

                            break;
                    }
                }
            }

            // Runs whether or not a frame was refreshed above.
            SaveBank(true);

            if (_applicationDataChange)
            {
                // Works on a copy, so the comparisons inside the two update methods run against
                // this copy and not the tree's live instance.
                ClientItem ci = GetClientCopy();

                if (ci != null)
                {
                    UpdateClientPersonalInfo(ci);
                    UpdateClientConnectivityInfo(ci);
                }
            }

            RefreshClientListData();

            // Cleared only once the whole sequence has finished, so an exception thrown earlier in
            // SaveFrame leaves it set.
            _applicationDataChange = false;
        }


        /// <summary>
        /// Toolbar Save runs the full SaveFrame sequence.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveFrame();
        }

        #endregion
    }
}
