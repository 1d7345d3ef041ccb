/*
 * Partial main-window logic that handles menu openings and clicks, reconciles data read from a
 * connected panel with the loaded client, and steps the panel remote-upgrade timer. Capacity
 * values come either from the client's variant store _bank or from a Bundle received from the
 * panel. They are converted through CommandVersionValidation or Convert.ToInt32 and written into
 * GetDevice()'s Panel.Quantities or Panel.key. The Check methods ask the user about each mismatch;
 * on a No they skip the updates and return false. Most methods catch and log every exception, so a
 * failure midway keeps earlier assignments and returns the initial result.
 */
using System;
using System.IO;
using System.Timers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using WpfBatchControlLib;
using System.Reflection;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    public partial class UI : FormEx
    {
        #region Private functions
        /// <summary>
        /// get the OutSMS path from the app.config
        /// if the var is empty then use the default directory -> "OutSMS"
        /// </summary>
        /// <returns></returns>
        string GetOutSMSPath()
        {
            // When the setting is null it is returned unchanged. Only an empty string is replaced
            // by an "OutSMS" folder beside the executable.
            string OutSMSPath = global::NUD.Properties.Settings.Default.SMSOutFolder;
            //If none is define set default path
            if (OutSMSPath != null && OutSMSPath.Length < 1)
                OutSMSPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "OutSMS");

            // The result may be null, an absolute path or a relative path; relative paths resolve
            // against the process's current directory when used.
            return OutSMSPath;
        }


        /// <summary>
        /// Writes fileData plus a line terminator to fileName inside the SMS output folder,
        /// replacing any existing file. Returns true only when every step completed without an
        /// exception. Any failure, such as a null folder reaching Path.Combine or an I/O error, is
        /// logged and yields false.
        /// </summary>
        bool SMSToFile(string fileName, string fileData)
        {
            bool ret = false;

            try
            {
                // The folder is read again on every call, so a changed setting takes effect on the
                // next write without a restart.
                string OutSMSPath = this.GetOutSMSPath();

                //Create the OutSMSPath if needed
                if (OutSMSPath != null && OutSMSPath.Length > 0 && !System.IO.Directory.Exists(OutSMSPath))
                    System.IO.Directory.CreateDirectory(OutSMSPath);

                // A rooted fileName makes Path.Combine ignore OutSMSPath and write to that
                // absolute location instead.
                string path = Path.Combine(OutSMSPath, fileName);

                //delete the file if exist
                if (File.Exists(path))
                    File.Delete(path);

                //create the file
                if (!File.Exists(path))
                {
                    // The StreamWriter uses its default UTF-8 encoding. The using block closes the
                    // file even if WriteLine throws.
                    using (StreamWriter sw = new StreamWriter(path))
                    {
                        sw.WriteLine(fileData);
                        sw.Flush();
                        sw.Close();
                    }
                }

                // Reached only after the file has been written, so false always means that an
                // exception was logged.
                ret = true;
            }

            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return ret;
        }

        /// <summary>
        /// Recomputed each time the Communication menu is clicked, so Configuration stays disabled
        /// while no device is selected.
        /// </summary>
        private void communicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            configurationToolStripMenuItem.Enabled = (GetDevice() != null);
        }

        private void batchOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The batch window is WPF and receives the device manager shared with the rest of
                // this form.
                System.Windows.Window wpfWindow = new BatchWpfWindow(_device_manager);
                // Lets the WinForms message loop forward keyboard input to the WPF window. Without
                // this call, text fields in the window may not receive keystrokes.
                System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(wpfWindow);
                // Modal, so this handler returns only after the batch window closes.
                wpfWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets zone, wireless-zone, partition and expander capacities from the client's own stored
        /// licenses, not from the panel. Zones must be assigned before
        /// SetProsysPlusMaxWirelessDetectorsQuantities, because that method caps wireless zones
        /// from the Zones value. A non-numeric license makes Convert.ToInt32 throw. The remaining
        /// assignments are then skipped and the error is logged.
        /// </summary>
        private void UpdateAccessoryQuantitiesOnLoadProsysPlusClientAccordingToClient(ClientItem clientItem)
        {
            try
            {
                DeviceItem deviceItem = GetDevice(clientItem.DeviceSignature);
                string clientZoneLicense = _bank.GetItem(CommandsText.GetProsysPlusZoneLicense).Value.ToString().Trim();
                deviceItem.Device.Panel.Quantities.Zones = Convert.ToInt32(clientZoneLicense);
                // Passing clientItem makes the cap apply to the device matching the client's
                // signature rather than the currently selected device.
                SetProsysPlusMaxWirelessDetectorsQuantities(clientItem);

                string clientPartitionLicense = _bank.GetItem(CommandsText.GetProsysPlusPartitionLicense).Value.ToString().Trim();
                deviceItem.Device.Panel.Quantities.Partitions = Convert.ToInt32(clientPartitionLicense);
                // No bundle is passed, so the expander limit follows the client's stored
                // file-system version.
                UpdateZoneExpanderQuantity(deviceItem);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Compares the zone and partition licenses reported by the panel (bundle) with those
        /// stored in the client (_bank). Returns true when they match or when the user accepts the
        /// panel values. Returns false only when the user declines. Because updateClient starts
        /// true, an exception also returns true.
        /// </summary>
        private bool CheckProsysPlusPanelLicenseToCurrentClientAndUpdateClient(Bundle bundle)
        {
            bool updateClient = true;
            DeviceItem deviceItem = GetDevice();

            try
            {
                // Values are trimmed before comparison, so padding differences alone do not count
                // as a mismatch. "8" versus " 8" matches, but "08" versus "8" still differs
                // because the comparison is a string comparison.
                string panelZoneLicense = bundle.GetItem(CommandsText.GetProsysPlusZoneLicense).Value.ToString().Trim();
                VariantItem variantZoneLicense = _bank.GetItem(CommandsText.GetProsysPlusZoneLicense);
                string clientZoneLicense = variantZoneLicense.Value.ToString().Trim();
                bool isZoneLisenceMismatch = (panelZoneLicense != clientZoneLicense);

                string panelPartitionLicense = bundle.GetItem(CommandsText.GetProsysPlusPartitionLicense).Value.ToString().Trim();
                VariantItem variantPartitionLicense = _bank.GetItem(CommandsText.GetProsysPlusPartitionLicense);
                string clientPartitionLicense = variantPartitionLicense.Value.ToString().Trim();
                bool isPartitionLisenceMismatch = (panelPartitionLicense != clientPartitionLicense);
                _ralnotixLoggingClass.ApplLog.Debug(string.Format("CS Zone = {0}, CS partition = {1} --- Panel Zone = {2}, Panel partition = {3}", clientZoneLicense, clientPartitionLicense, panelZoneLicense, panelPartitionLicense), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                if (isZoneLisenceMismatch || isPartitionLisenceMismatch)
                {
                    string warningText = string.Empty;
                    // With only a zone mismatch this two-argument message is kept as is.
                    if (isZoneLisenceMismatch)
                        warningText = string.Format(global::NUD.Properties.Resources.MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_TEXT, clientZoneLicense, panelZoneLicense);
                    if (isPartitionLisenceMismatch)
                    {
                        // A non-empty text means the zone mismatch was already found, so both are
                        // reported in one combined four-value message instead.
                        if (warningText != string.Empty)
                            warningText = string.Format(global::NUD.Properties.Resources.MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_ZONE_LICENSE_AND_PARTITION_NUMBER_TEXT, clientZoneLicense, clientPartitionLicense, panelZoneLicense, panelPartitionLicense);
                        else
                            warningText = string.Format(global::NUD.Properties.Resources.MISMATCH_PROSYS_PLUS_PANEL_CS_CLIENT_PARTITION_NUMBER_TEXT, clientPartitionLicense, panelPartitionLicense);
                    }
                    
                    if (ExMessageBox.Show(warningText, global::NUD.Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (isZoneLisenceMismatch)
                        {
                            // Both the stored variant and the live quantities are updated, keeping
                            // the client data and the device model in step.
                            variantZoneLicense.Value = panelZoneLicense;
                            _bank.SetValue(variantZoneLicense);
                            deviceItem.Device.Panel.Quantities.Zones = Convert.ToInt32(panelZoneLicense);
                            // Recomputed after Zones changes because the wireless limit is derived
                            // from the new zone count.
                            SetProsysPlusMaxWirelessDetectorsQuantities();
                        }
                        if (isPartitionLisenceMismatch)
                        {
                            variantPartitionLicense.Value = panelPartitionLicense;
                            _bank.SetValue(variantPartitionLicense);
                            deviceItem.Device.Panel.Quantities.Partitions = Convert.ToInt32(panelPartitionLicense);
                        }
                    }
                    else
                        updateClient = false;
                }
                // Runs whether or not the user accepted, using the panel's reported file-system
                // version rather than the client's.
                UpdateZoneExpanderQuantity(deviceItem, bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return updateClient;
        }

        /// <summary>
        /// Sets the expander capacity to 63 or 35 by comparing the file-system version against a
        /// per-signature threshold. The version is read from bundle when one is given, otherwise
        /// from _bank. A missing item or a null value leaves the version at 0. For example, an
        /// RP512 without a version compares 0 against 1.04040002 and gets 35. Any other signature
        /// keeps the default threshold of 0 and so gets 63.
        /// </summary>
        private void UpdateZoneExpanderQuantity(DeviceItem deviceItem, Bundle bundle = null)
        {//behavior like ndu PR418092
            try {

                decimal fsVersionDecimal;
                fsVersionDecimal = default;
                CommandVersionValidation remotingVars = new CommandVersionValidation();
                VariantItem fileSystemVersionValue = new VariantItem();
                // A null bundle selects the client's stored data; callers pass the panel bundle to
                // act on the connected panel's version instead.
                if (bundle == null)
                {
                    fileSystemVersionValue = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }
                else
                {
                    fileSystemVersionValue = bundle.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }

                if (fileSystemVersionValue != null && fileSystemVersionValue.Value != null)
                {
                    fsVersionDecimal = remotingVars.ConvertLighsysVersionText2decimal(fileSystemVersionValue.Value.ToString());
                }

                decimal byServerFSVersionDecimal;
                byServerFSVersionDecimal = default;

                // The threshold applies only to RP512 and RP432MP. Every other signature leaves
                // byServerFSVersionDecimal at 0.
                if (deviceItem.Device.Signature == TagSignature.RP512.ToString())
                {
                    byServerFSVersionDecimal = 1.04040002m;
                } else if (deviceItem.Device.Signature == TagSignature.RP432MP.ToString())
                {
                    byServerFSVersionDecimal = (decimal)1.0000002;
                }
                
                // An RP512 converted to 1.05 is at or above 1.04040002 and gets 63. An RP512
                // converted to 1.04 is below it and gets 35.
                if (fsVersionDecimal >= byServerFSVersionDecimal)
                {
                    deviceItem.Device.Panel.Quantities.Expanders = 63;
                }
                else
                {
                    deviceItem.Device.Panel.Quantities.Expanders = 35;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same version source rules as UpdateZoneExpanderQuantity, but one threshold for every
        /// signature. A converted version of at least 3.00000021 allows 32 output expanders;
        /// anything lower, including a missing version (0), allows 24.
        /// </summary>
        private void UpdateOuputExpanderQuantity(DeviceItem deviceItem, Bundle bundle = null)
        {
            try
            {
                decimal fsVersionDecimal;
                fsVersionDecimal = default;
                CommandVersionValidation remotingVars = new CommandVersionValidation();
                VariantItem fileSystemVersionValue = new VariantItem();
                if (bundle == null)
                {
                    fileSystemVersionValue = _bank.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }
                else
                {
                    fileSystemVersionValue = bundle.GetItem(deviceItem.Device.Predefine.FileSystemVersion.VariantName);
                }

                if (fileSystemVersionValue != null && fileSystemVersionValue.Value != null)
                {
                    fsVersionDecimal = remotingVars.ConvertLighsysVersionText2decimal(fileSystemVersionValue.Value.ToString());
                }


                // For example, 3.0000002 is below the threshold and gives 24, while 3.0001 gives
                // 32.
                if (fsVersionDecimal >= 3.00000021m)
                {
                    deviceItem.Device.Panel.Quantities.OutputExpanders = 32;
                }
                else
                {
                    deviceItem.Device.Panel.Quantities.OutputExpanders = 24;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets WirelessZones to the smaller of Zones and MAX_PROSYS_PLUS_WIRELESS_DETECTORS, so it
        /// never exceeds the cap. With a client the device is looked up by the client's signature,
        /// otherwise the current device is used. A null device result throws, and the exception is
        /// logged.
        /// </summary>
        private void SetProsysPlusMaxWirelessDetectorsQuantities(ClientItem clientItem = null)
        {
            try
            {
                DeviceItem deviceItem;
                if (clientItem != null)
                    deviceItem = GetDevice(clientItem.DeviceSignature);
                else
                    deviceItem = GetDevice();

                // The equal case takes the first branch, so a zone count exactly at the cap is
                // copied unchanged.
                if (deviceItem.Device.Panel.Quantities.Zones <= MAX_PROSYS_PLUS_WIRELESS_DETECTORS)
                    deviceItem.Device.Panel.Quantities.WirelessZones = deviceItem.Device.Panel.Quantities.Zones;
                else
                    deviceItem.Device.Panel.Quantities.WirelessZones = MAX_PROSYS_PLUS_WIRELESS_DETECTORS;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Chooses between the RP432_50 and RP432_32 panel keys from the client's stored
        /// file-system version. A converted value of 3.0 or higher selects RP432_50; anything lower
        /// selects RP432_32.
        /// </summary>
        private void LoadLigthsysPanelType(ClientItem clientItem)
        {
            try
            {
                DeviceItem deviceItem = GetDevice(clientItem.DeviceSignature);
                string fileSystemVersion = _bank.GetItem(CommandsText.FileSystemVersion).Value.ToString().Trim();
                CommandVersionValidation checkCommandRange = new CommandVersionValidation();
                // The same 3.0 boundary is used in CheckLightsysType, so the key chosen on load
                // and the key checked on connect agree.
                if (checkCommandRange.ConvertLighsysVersionText2decimal(fileSystemVersion) >= (decimal)3.0)
                {
                    deviceItem.Device.Panel.key = TagLigthsysType.RP432_50.ToString();
                }
                else
                {
                    deviceItem.Device.Panel.key = TagLigthsysType.RP432_32.ToString();
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// we need to check and response when the client type is 32 and panel is 50
        /// the reason is that when the panel version is LS 50 and the client is 32
        /// than the client detect the LS issettings in the real soft and change the client to 50
        /// (some files are the same for 50 and 32 but the client got issetting command in the GetModelType command  
        /// </summary>
        /// <returns>true 4 no mismatch or update client</returns>
        private bool CheckLightsysType(Bundle bundle)
        {
            // Starts true, so an exception, or a key that matches the version, lets the caller
            // update the client.
            bool updateClient = true;
            bool isLightsys32Mismatch = false;
            bool isLightsys50Mismatch = false;
            DeviceItem deviceItem = GetDevice();
            try
            {
                CommandVersionValidation checkCommandRange = new CommandVersionValidation();
                string fileSystemVersion = bundle.GetItem(CommandsText.FileSystemVersion).Value.ToString().Trim();
                // The version comes from the panel's bundle, unlike LoadLigthsysPanelType, which
                // reads the client's stored version.
                decimal version = checkCommandRange.ConvertLighsysVersionText2decimal(fileSystemVersion);

                // A version of 3.0 or more with a 32 key is a 50 mismatch. A version below 3.0
                // with a 50 key is a 32 mismatch. At most one flag can be set.
                if (version >= (decimal)3.0)
                {
                    if (deviceItem.Device.Panel.key == TagLigthsysType.RP432_32.ToString())
                    {
                        isLightsys50Mismatch = true;
                    }
                }
                else
                {
                    if (deviceItem.Device.Panel.key == TagLigthsysType.RP432_50.ToString())
                    {
                        isLightsys32Mismatch = true;
                    }
                }

                if (isLightsys32Mismatch || isLightsys50Mismatch)
                {
                    // Defaults to No; since one flag is always set inside this block, one of the
                    // two prompts always replaces it.
                    DialogResult dlgResponse=DialogResult.No;
                    if (isLightsys50Mismatch)
                    {
                        dlgResponse = ExMessageBox.Show(global::NUD.Properties.Resources.MISMATCH_LIGHTSYS_TYPE_CLIENT32_PANEL50_MESSAGE, global::NUD.Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    else if (isLightsys32Mismatch)
                    {
                        dlgResponse = ExMessageBox.Show(global::NUD.Properties.Resources.MISMATCH_LIGHTSYS_TYPE_CLIENT50_PANEL32_MESSAGE, global::NUD.Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    updateClient = (dlgResponse == DialogResult.Yes);
                    if (updateClient)
                    {
                        // The key is rewritten to match the panel version using the same 3.0
                        // boundary as the mismatch test.
                        if (version < (decimal)3.0)
                        {
                            deviceItem.Device.Panel.key = TagLigthsysType.RP432_32.ToString();
                        }
                        else if(version >= (decimal)3.0)
                        {
                            deviceItem.Device.Panel.key = TagLigthsysType.RP432_50.ToString();
                        }
                    }
                    else
                    {
                        //update the connnect dlg to close
                        _device_connect_win.DialogResult = DialogResult.OK;
                        // DialogResult is assigned before Close so the connect dialog reports OK
                        // instead of the default Cancel.
                        _device_connect_win.Close();

                        //Hide Main Wait Process
                        GUI.WaitProcess();
                        // Disposed only if Close did not already dispose it.
                        if (!_device_connect_win.IsDisposed)
                            _device_connect_win.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return updateClient;
        }

        /// <summary>
        /// Logs the item count, then each item's name, value, status and the bundle header's
        /// ScreenId, and only then passes the whole bundle to the communication engine. Logging
        /// runs before the transfer, so items are recorded even if DataTransfer throws. Nothing
        /// here catches exceptions, so failures propagate to the caller.
        /// </summary>
        public void SendBundle(Bundle bundle)
        {
            _ralnotixLoggingClass.ApplLog.Debug("SendBundle (Bundle bundle)");
            _ralnotixLoggingClass.ApplLog.Information(string.Format("Send a {0} items to panel", bundle.ItemsCount()), "SendBundle (Bundle bundle)");
            foreach (VariantItem vitem in bundle.Items)
            {
                _ralnotixLoggingClass.ApplLog.Information(string.Format("VariantName={0} Value={1} Status={2} GUID ={3}", vitem.VariantName, vitem.Value, vitem.Status, bundle.Header.ScreenId), "SendBundle (Bundle bundle)");
            }

            
            // The bundle is handed over without filtering; any item removal must happen before
            // SendBundle is called.
            _comm_engine.DataTransfer(bundle);
        }

        /// <summary>
        /// Opens the IXNEZO form modally for the current device. The form is stored in the ixnezo
        /// field before it is shown, so the field refers to the open form during the dialog.
        /// </summary>
        private void ixneZoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                DeviceItem device = GetDevice();
                NUD.IXNEZO.IXNEZOForm ixnezo = new NUD.IXNEZO.IXNEZOForm(this, device, _ralnotixLoggingClass);
                this.ixnezo = ixnezo;
                ixnezo.ShowDialog();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Menu state is recomputed each time the Tools menu opens, so it follows the current
        /// connection and device.
        /// </summary>
        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // The batch item is hidden unconditionally whenever the menu opens.
                batchOperationToolStripMenuItem.Visible = false;
                ixneZoToolStripMenuItem.Enabled = IsIxnezoEnabled();
                // GetDevVersion is read fresh on each opening; an offline or changed device is
                // therefore reflected without extra events.
                decimal FileSystemVersion = GetDevVersion();
                TeldaNix.Configuration.Data.Device.TagSignature deviceSignature = GetDeviceSignature();

                // Traces require all three conditions: a LightSysAir or RP432MP signature, a
                // version of at least 3.00020001, and an online tree. For example, an online
                // RP432MP at 3.0002 is just below the threshold, so the item stays hidden.
                tracesToolStripMenuItem.Visible = (((deviceSignature == TagSignature.LightSysAir)
                                           || (deviceSignature == TagSignature.RP432MP))
                                            && (FileSystemVersion >= 3.00020001m) && _tree_nav.Online);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        public bool IsIxnezoEnabled()  
        {
            // IXNEZO is never enabled offline.
            if (!_tree_nav.Online) return false;

            // Signatures outside the switch also keep this initial boundary of 0.
            decimal lowBoundary = 0.0m;
            ClientItem client = GetClientCopy();
            decimal FileSystemVersion = GetDevVersion();
            // Enum.Parse throws ArgumentException for a signature that is not a TagSignature name.
            // This method does not catch it, so callers such as the Tools menu handler log it.
            TagSignature ts = (TagSignature)Enum.Parse(typeof(TagSignature), client.DeviceSignature);
            switch (ts)
            {
                case TagSignature.RP432:// 32
                case TagSignature.RP432MP:
                case TagSignature.RP512:// 50 plus
                case TagSignature.LightSysAir:
                    lowBoundary = 0.0m;
                    break;
            }
            // Every listed signature uses a zero boundary, so any non-negative version enables IXNEZO
            // while online.
            return (FileSystemVersion >= lowBoundary);
        }

        /// <summary>
        /// Each tick acts on PanelRemoteUpgradeStatus. Only Start leaves the timer running,
        /// resending the toggle on every tick. Every terminal status re-enables the window and its
        /// close button and stops the timer. Finished and Failed also disconnect the engine, while
        /// CancelByUser and UpdateCommandStatusIsFailed only reset the status. A status outside
        /// these cases changes nothing, and the timer keeps ticking.
        /// </summary>
        private void timerPanelRemoteUpgrade_Tick(object sender, EventArgs e)
        {
            switch (PanelRemoteUpgradeStatus)
            {
                //Send the panel remote upgrade command and wait for an input to continue
                case tagPanelRemoteUpgradeStatus.Start:
                    //in case of modem connection this timer is increased from 60sec to 300 sec (after sending the ok popup)
                    if(GetSelectedDeviceConnectivity().GetType() == typeof(TeldaNix.Configuration.Data.Connectivity.Modem))
                        timerPanelRemoteUpgrade.Interval = 300000;
                    // Called on each Start tick, so the interval controls how often the engine
                    // communication is toggled while waiting.
                    EngineCommunicationToggling();
                    // The status is not changed here; other code must move it out of Start to end
                    // the loop.
                    break;
                //Upgrade complited successfully - Finish the process
                case tagPanelRemoteUpgradeStatus.Finished:
                    //Enable Main Window X button
                    Enabled = true;
                    ControlBox = true;
                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - Discconneet from panel"), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    // The engine is disconnected before the timer is stopped and the status reset,
                    // so a pending tick still sees Finished.
                    DisconnectComEngine();
                    timerPanelRemoteUpgrade.Enabled = false;
                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - Finished process"), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    // DlgMessageBox is disposed only on successful completion; the other terminal
                    // cases leave it as it is.
                    DlgMessageBox.Dispose();
                    break;
                //General case in process
                case tagPanelRemoteUpgradeStatus.None:
                    //Enable Main Window X button
                    Enabled = true;
                    ControlBox = true;
                    // None only halts the timer and does not disconnect, so an existing connection
                    // stays open.
                    timerPanelRemoteUpgrade.Enabled = false;
                    break;
                //Upgarde process failed - disconnect from panel
                case tagPanelRemoteUpgradeStatus.Failed:
                    //Enable Main Window X button
                    Enabled = true;
                    ControlBox = true;
                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
                    timerPanelRemoteUpgrade.Enabled = false;
                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - Discconneet from panel"), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    // Unlike the cancel and command-failed cases, a general failure also drops the
                    // panel connection.
                    DisconnectComEngine();
                    break;
                //PR417506- we add Cancel option (the same as Upgrade Failed)
                case tagPanelRemoteUpgradeStatus.CancelByUser:
                    //Enable Main Window X button
                    Enabled = true;
                    ControlBox = true;
                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
                    timerPanelRemoteUpgrade.Enabled = false;
                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - canceled by the user"), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    // The connection stays open after a cancel; only the timer and the status are
                    // reset.
                    break;
                //PR416122 - Log if remote upgrade fails
                case tagPanelRemoteUpgradeStatus.UpgradeCommandStatusIsFailed:
                    //Enable Main Window X button
                    Enabled = true;
                    ControlBox = true;
                    PanelRemoteUpgradeStatus = tagPanelRemoteUpgradeStatus.None;
                    timerPanelRemoteUpgrade.Enabled = false;
                    // Like the cancel case, the engine stays connected after this failure and only
                    // the log entry differs.
                    _ralnotixLoggingClass.ApplLog.Debug(string.Format("Panel remote upgrade - Upgrade Command Status Is Failed -> wrong password or general error"), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    break;
            }
        }


        /// <summary>
        /// Applies the normal save-state rules and then forces the screen-save controls off. The
        /// order matters: OnDeviceEditedValueChanged may enable them, and these two lines must run
        /// after it to win.
        /// </summary>
        public void OnDeviceEditedValueChangedWithoutCurrentScreen(bool enabled)
        {
            OnDeviceEditedValueChanged(enabled);
            toolStripButtonSaveScreen.Enabled = false;
            saveCurrentScreenToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Enable or disable the Send to panel (application toolstrip) and save project (main toolstrip & right click menu)
        /// do not allow to save keyboard (progc & ecp) and DialerConfigEx
        /// </summary>
        public void OnDeviceEditedValueChanged(bool enabled)
        {
            // The parse failure of an unknown signature is caught here, and the save controls then
            // keep their previous state.
            try
            {
                ClientItem ci = GetClientCopy();
                switch ((TagSignature)Enum.Parse(typeof(TagSignature), ci.DeviceSignature))
                {
                    case TagSignature.RP432:
                    case TagSignature.RP432MP:
                    case TagSignature.RP512:
                    case TagSignature.LightSysAir:
                        // For the four listed signatures every save control and _isSaveScreen
                        // follow enabled.
                        saveToolStripMenuItem.Enabled = enabled;
                        toolStripButtonSaveClient.Enabled = enabled;
                        saveCurrentScreenToolStripMenuItem.Enabled = enabled;
                        toolStripButtonSaveScreen.Enabled = enabled;
                        treeScreenSaveToolStripMenuItem.Enabled = enabled;
                        _isSaveScreen = enabled;
                        break;
                    // Any other signature keeps saving always possible, ignoring enabled.
                    default:
                        saveToolStripMenuItem.Enabled = true;
                        toolStripButtonSaveClient.Enabled = true;
                        toolStripButtonSaveScreen.Enabled = true;
                        saveCurrentScreenToolStripMenuItem.Enabled = true;
                        treeScreenSaveToolStripMenuItem.Enabled = true;
                        _isSaveScreen = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same behavior as the Tools menu IXNEZO item: it opens the form modally and keeps it in
        /// the ixnezo field.
        /// </summary>
        private void contextIxnezoToggle_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceItem device = GetDevice();
                NUD.IXNEZO.IXNEZOForm ixnezo = new NUD.IXNEZO.IXNEZOForm(this, device, _ralnotixLoggingClass);
                this.ixnezo = ixnezo;
                ixnezo.ShowDialog();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The completion popup depends on the SendReceiveAllPopupConfirmation setting. When the
        /// setting is off, the popup is always shown. When it is on, the popup is shown only while
        /// isSendReceiveAll is true. So with the setting on, a single-screen operation finishes
        /// silently.
        /// </summary>
        private void ShowProcessCompletedMessageBox()
        {
          
            try
            {
                bool showPopup = false;
                if (global::NUD.Properties.Settings.Default.SendReceiveAllPopupConfirmation)
                {
                    if (isSendReceiveAll)
                        showPopup = true;
                }
                else
                    showPopup = true;

                if (showPopup)
                    ExMessageBox.Show(Properties.Resources.PROCESS_COMPLETED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            
        }

        /// <summary>
        /// Flips the menu check and writes it to the user setting read by
        /// ShowProcessCompletedMessageBox.
        /// </summary>
        private void ConfirmSendReceiveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ConfirmSendReceiveAllToolStripMenuItem.Checked = !ConfirmSendReceiveAllToolStripMenuItem.Checked;            
                global::NUD.Properties.Settings.Default.SendReceiveAllPopupConfirmation = ConfirmSendReceiveAllToolStripMenuItem.Checked;
                // Save persists the user-scoped setting, so the choice survives restarting the
                // application.
                global::NUD.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// Removes in place, from the caller's list, every item whose VariantName contains the
        /// wireless-module bypass box tamper command text. Contains is an ordinal, case-sensitive
        /// substring test, so names with extra prefixes or suffixes are removed too. An item with a
        /// null VariantName makes the predicate throw.
        /// </summary>
        void RemoveWirelessModuleBypassBoxTamperCommands(List<VariantItem> items)
        {
            items.RemoveAll(it => it.VariantName.Contains(TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleBypassBoxTamper));
        }
        /// <summary>
        /// return sig type as tag singature
        /// </summary>
        /// <returns>tag sig or unknown</returns>
        private TagSignature GetDeviceSignature()
        {
            // NONE is returned only when no device exists; an existing device whose signature is
            // not a TagSignature name makes Enum.Parse throw to the caller.
            DeviceItem device = GetDevice();
            if (device != null)
                return (TagSignature)Enum.Parse(typeof(TagSignature), device.Device.Signature);
            else
                return TagSignature.NONE;
        }

        /// <summary>
        /// The convert option and its separator share one condition, so the separator never appears
        /// without the item.
        /// </summary>
        private void applicationToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                TeldaNix.Configuration.Data.Device.TagSignature deviceSignature = GetDeviceSignature();
                // Conversion is offered only offline and only for RP432 and RP512 clients.
                this.convertToLightSysPlusToolStripMenuItem.Visible = ((deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.RP432
                                ||(deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.RP512)) && !_tree_nav.Online);
                this.toolStripSeparator15.Visible = ((deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.RP432
                                || (deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.RP512)) && !_tree_nav.Online);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Creating ConvertClientType is the whole action here. It receives the current client, its
        /// present signature and RP432MP as the target, and the instance is kept in
        /// _convertClientType. With no device, device.Device throws and the error is logged.
        /// </summary>
        private void convertToLightSysPlusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceItem device = GetDevice();
                TeldaNix.Configuration.Data.Device.TagSignature currentSignature = (TagSignature)Enum.Parse(typeof(TagSignature), device.Device.Signature);
                _convertClientType = new ConvertClientType(this, _tree_nav.GetClient(), currentSignature, TeldaNix.Configuration.Data.Device.TagSignature.RP432MP, _ralnotixLoggingClass);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Toggles between hexadecimal and decimal serial-number display for bus devices. The
        /// device flag is set from the old check state before the check is flipped, so both end up
        /// equal. For example, unchecked becomes flag true and checked true. With no device the
        /// handler returns before either changes.
        /// </summary>
        private void BusDevicesHexOrDecimalPresentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceItem device = GetDevice();
                if (device == null)
                    return;
                else
                   device.Device.IsBusDevicesSnHexPresentation = !this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Checked;                
                this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Checked = !this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Checked;
                Form window = GetCurrentWindow();
                // Only an IScreen window is refreshed. The refresh happens only when its signature
                // names one of the five LightSysPlus screens that show bus-device serial numbers.
                if ((window != null) && (this.IsIScreen(window)))
                {
                    IScreen currentIScreen = (IScreen)window;
                    if (currentIScreen.Signature.Contains("LightSysPlus.PowerSupply") || currentIScreen.Signature.Contains("LightSysPlus.DoorOpenerWindow")
                      || currentIScreen.Signature.Contains("LightSysPlus.DiagnisticsWindow") || currentIScreen.Signature.Contains("LightSysPlus.RFLernWindow")
                      || currentIScreen.Signature.Contains("LightSysPlus.InputOutputExpanderWindow"))
                    {
                        RefreshCurrenScreen();
                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The hex or decimal option is offered only for RP432MP; no device (NONE) and every other
        /// signature hide it.
        /// </summary>
        private void viewToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                TeldaNix.Configuration.Data.Device.TagSignature deviceSignature = GetDeviceSignature();
                if (deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.NONE)
                    this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Visible = false;
                else
                    this.BusDevicesHexOrDecimalPresentationToolStripMenuItem.Visible = (deviceSignature == TeldaNix.Configuration.Data.Device.TagSignature.RP432MP);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Opens the traces window modally for the current device. The Tools menu shows this item
        /// only online for LightSysAir or RP432MP from version 3.00020001.
        /// </summary>
        private void tracesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceItem device = GetDevice();
                TracesWindow _tracesWindow = new TracesWindow(this, device, _ralnotixLoggingClass);
                _tracesWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        
        #endregion
    }
}
