/*
 * Runs the main form's connect and disconnect flow for a panel. When the communication engine
 * reports a connection, AfterConnectedHandler checks the panel's reply bundle in a fixed order:
 * signature, customer id, serial number, then checks specific to each panel signature. It then
 * either switches the UI online or disconnects. Helpers convert partition hex masks to
 * per-partition bit strings, trim bank values that go beyond the panel's partition licence, and
 * adjust LightSYS output and scheduler defaults by panel type. Other methods build the connect and
 * disconnect bundles, read access values from the bank with fixed fallbacks, and choose the
 * connection object the current client is set to use. These methods share _bank,
 * _device_connect_win and _isSelectCustomerIdOnPanel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace NUD
{
    public partial class UI: FormEx
    {
        /// <summary>
        /// Returns true in three cases: the panel's customer id equals the client's; the panel
        /// reports "---" and the signature, connection type and version condition holds; or the
        /// user accepts the mismatch prompt. If the bundle has no customer variant, or its read
        /// status is not Success, the method returns false without prompting. An exception returns
        /// whatever the result held when it was thrown. So if ChangeCustomerDefaults throws after a
        /// match, the method still returns true.
        /// </summary>
        private bool CheckCustomer(Bundle bundle, DeviceItem deviceItem, ClientItem clientItem, string signature)
        {
            // Starts as false, so every path that never assigns it counts as a mismatch.
            var isCustomerIdMatch = false;
            try
            {
                var serializeTypeConvert = new SerializeTypeConvert();

                // The variant name comes from the device predefinition. If the panel did not send
                // it, the customer check is skipped and the connection is treated as failing.
                if (bundle.Exists(deviceItem.Device.Predefine.Customer.VariantName))
                {
                    var panelCustId = bundle.GetItem(deviceItem.Device.Predefine.Customer.VariantName);
                    
                    // Any status other than Success leaves the result false, even when a value is
                    // present.
                    if (panelCustId.Status == tagVariantStatus.Success)
                    {
                        var panelCustIdString = serializeTypeConvert.ToString(panelCustId.Value);

                        // The literal "---" gets its own branch and is never compared with the
                        // client's customer id.
                        if (panelCustIdString == "---")
                        {
                            // The connect dialog is closed with an OK result and disposed before
                            // anything else happens in this branch, including any prompt. The
                            // IsDisposed test skips Dispose when Close has already disposed the
                            // form.
                            _device_connect_win.DialogResult = System.Windows.Forms.DialogResult.OK;
                            _device_connect_win.Close();
                            GUI.WaitProcess();

                            if (!_device_connect_win.IsDisposed)
                            {
                                _device_connect_win.Dispose();
                            }

                            // The device version and the selected connection are read only for the
                            // "---" case.
                            var devVer = GetDevVersion();
                            var currentDevice = GetSelectedDeviceConnectivity();

                            // Because && binds tighter than ||, this accepts without a prompt in
                            // two cases. The first is RP512 or RP432 over a Direct connection. The
                            // second is RP432MP at or above the version threshold over Direct or
                            // IP. For example, RP432 over GSM fails both groups, so the user is
                            // asked. If no connection is allowed, GetSelectedDeviceConnectivity
                            // returns null and GetType throws; the catch then logs it and the
                            // method returns false.
                            if ((signature == TagSignature.RP512.ToString() ||
                                signature == TagSignature.RP512.ToString() ||
                                signature == TagSignature.RP512.ToString() ||
                                signature == TagSignature.RP512.ToString() ||
                                signature == TagSignature.RP432.ToString()) &&
                                currentDevice.GetType() == typeof(Direct) ||
                                (signature == TagSignature.RP432MP.ToString() ||
                                signature == TagSignature.RP432MP.ToString()) &&
                                (devVer >= 3.03000005m &&
                                (currentDevice.GetType() == typeof(Direct) ||
                                currentDevice.GetType() == typeof(IP))))
                            {
                                // Clears the panel-side customer selection flag.
                                // AfterConnectedHandler sets it back to true when any later check
                                // fails.
                                _isSelectCustomerIdOnPanel = false;
                                isCustomerIdMatch = true;
                            }
                            else
                            {
                                // Only a Yes answer accepts the "---" panel; No makes the
                                // connection fail in AfterConnectedHandler.
                                isCustomerIdMatch = ExMessageBox.Show(Properties.Resources.MISMATCH_CUSTOMER_ID_QUESTION_TEXT,
                                    Properties.Resources.APP_TITLE,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;

                            }
                            GUI.WaitProcess();
                        }
                        else
                        {
                            // This is an exact, case-sensitive string comparison with the client
                            // copy's customer id.
                            if (panelCustIdString == clientItem.CustomerId)
                            {                               
                                isCustomerIdMatch = true;
                                // ChangeCustomerDefaults runs only on an exact match and receives
                                // the panel's id string.
                                ChangeCustomerDefaults(panelCustIdString);
                            }
                            else
                            {
                                // Same dialog teardown as the "---" branch, so the mismatch prompt
                                // opens with the connect dialog already closed.
                                _device_connect_win.DialogResult = System.Windows.Forms.DialogResult.OK;
                                _device_connect_win.Close();
                                GUI.WaitProcess();

                                if (!_device_connect_win.IsDisposed)
                                {
                                    _device_connect_win.Dispose();
                                }

                                isCustomerIdMatch = ExMessageBox.Show(Properties.Resources.MISMATCH_CUSTOMER_ID_QUESTION_TEXT,
                                    Properties.Resources.APP_TITLE,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes;
                            }
                            GUI.WaitProcess();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name. It is not rethrown, so the
                // caller sees only the returned flag.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return isCustomerIdMatch;
        }

        #region Operation

        /// <summary>
        /// Runs once the engine has connected. The checks run in a chain: each step runs only if
        /// every earlier one passed, and res carries the result forward. When the bundle is null,
        /// or signature checking is disabled, every check is skipped and the connection is
        /// accepted. On success the form switches to online mode. On failure the form shows the
        /// comm error state and disconnects.
        /// </summary>
        void AfterConnectedHandler(TeldaNix.Configuration.Data.Device.Bundle bundle)
        {
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
            try
            {
                // The audit entry and the Connected event are raised before any validation. They
                // are emitted even when a later check drops the connection.
                JoinAudit(TagAuditAction.Connect);
                FireDeviceConnectedNotifyEvent(tagConnectStatus.Connected);

                DeviceItem di = GetDevice();
                // The client copy feeds the signature and customer checks.
                ClientItem ci = GetClientCopy();
                // Stays false unless a branch below accepts the connection. False selects the
                // offline branch further down.
                bool bRet = false;
                if (bundle != null)
                {
                    if (di.Device.Predefine.Signature.Enabled)
                    {
                        // A signature failure skips every later check and goes straight to the
                        // error branch.
                        bool res = CheckSignature(
                            bundle, di, ci);

                        if (res == true)
                        {
                            res = CheckCustomer(bundle, di, ci, di.Device.Signature);
                            
                            if (res)
                            {
                                // The serial number is checked only after the customer id has been
                                // accepted.
                                res = CheckSerialNumber(bundle, di);

                                if (res)
                                {
                                    //If current device is ProsysPlus, then we will check the PanelLicense value
                                    //in panel to know the zone, output, KP and Vac partition quantity.
                                    if(di.Device.Signature == TagSignature.RP512.ToString())
                                    {
                                        // RP512 only: the panel licence is checked against the
                                        // client first. A failure there skips the partition check
                                        // and leaves res false.
                                        res = CheckProsysPlusPanelLicenseToCurrentClientAndUpdateClient(bundle);

                                        if (res)
                                        {
                                            //Se valida la partición para Prosys
                                            res = UpdatePartitionAndMaskAccordingToPartitionQuantity(bundle, false);

                                            if(!res)
                                            {
                                                if(ExMessageBox.Show(Properties.Resources.UPDATE_PARTITIONS_AND_MASKS_TEXT,
                                                    Properties.Resources.APP_TITLE,
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    res = UpdatePartitionAndMaskAccordingToPartitionQuantity(bundle, true);    
                                                }
                                            }
                                        }
                                    }

                                    // RP432 only: CheckLightsysType decides res. The output and
                                    // scheduler defaults are rewritten only when it succeeds.
                                    if (di.Device.Signature == TagSignature.RP432.ToString())
                                    {
                                        //Verificamos el tipo de LightSYS (LightSYS+ o LightSYS), luego actualizamos
                                        //los defaults dependiendo del tipo de LightSYS
                                        res = CheckLightsysType(bundle);

                                        if (res)
                                        {
                                            UpdateDefaultAndBankValuesAccordingToLightsysPanelType();
                                        }
                                    }

                                    // RP432MP expander quantities are updated here without
                                    // changing res.
                                    if (di.Device.Signature == TagSignature.RP432MP.ToString())
                                    {
                                        UpdateZoneExpanderQuantity(di, bundle);
                                        UpdateOuputExpanderQuantity(di, bundle);
                                    }
                                  
                                    // It is just for LightSys Plus
                                    if (di.Device.Signature == TagSignature.RP432MP.ToString() ||
                                        di.Device.Signature == TagSignature.RP432MP.ToString())
                                    {
                                        // Verify panel labels support 16/32 chars per label
                                        if (res)
                                        {
                                            // UpdateLabelsLength fills this list. When it returns
                                            // true, the user must accept shortening labels to 16
                                            // characters. Declining sets res false, which drops
                                            // the connection. Shortening runs only if the list has
                                            // entries.
                                            List<string> lsPanelLabels = new List<string>();
                                            
                                            if (UpdateLabelsLength(di, bundle, lsPanelLabels))
                                            {
                                                if (ExMessageBox.Show(
                                                    Properties.Resources.PANEL_SUPPORTS_LABELS_LENGTH_16_CS_32_LABELS_WILL_BE_SHORTENED_TO_16_TEXT,
                                                    Properties.Resources.APP_TITLE,
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    if (lsPanelLabels.Count > 0)
                                                    {
                                                        ShorteningLabelTo16Characters(lsPanelLabels);
                                                    }
                                                }
                                                else
                                                {
                                                    res = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // At this point res reflects every check from the customer id onward.
                            if (res)
                            {
                                bRet = true;
                            }
                            else
                            {
                                // A failed check sets the panel-side customer selection flag back
                                // to true before disconnecting.
                                _isSelectCustomerIdOnPanel = true;
                                DisconnectComEngine();
                            }

                        }
                        else
                        {
                            // A signature mismatch disconnects, queues SYS_SignatureNotMatch for
                            // the error notifier and logs it. bRet stays false, so the offline UI
                            // branch below also runs.
                            DisconnectComEngine();
                            _error_notifier.Enqueue(tagErrorId.SYS_SignatureNotMatch);
                            _ralnotixLoggingClass.ApplLog.Error(tagErrorId.SYS_SignatureNotMatch.ToString(), functionName);
                        }
                    }
                    else
                    {
                        // With signature checking disabled, no panel validation is done at all.
                        bRet = true;
                    }
                }
                else
                {
                    // A null bundle skips every validation and is accepted as connected.
                    bRet = true;
                }

                if (bRet)
                {
                    // The dialog may already be gone, so its result is set only when the field is
                    // not null.
                    if (_device_connect_win != null)
                        _device_connect_win.DialogResult = DialogResult.OK;
                    // The engine is told to switch panel statuses on only when
                    // CheckSetPanelZoneStatusesOffOrOn approves it for receiving to the screen.
                    if (CheckSetPanelZoneStatusesOffOrOn(di, tagOperationDirection.Receive, tagBundleDestination.Screen))
                    {
                        _comm_engine.SetPanelStatusesOffOrOn(TeldaNix.Configuration.Data.Device.CommandsText.SetPanelStatusesOn);
                    }

                    // The elapsed-time display restarts from zero on each successful connect.
                    timerElapsedConnectTime.Enabled = true;
                    labelElapsedConnectTime.Text = "00:00:00";
        
                    pictureBoxOnline.Image = Properties.Resources.Connecting24x24_green_led;
                    string btnDisconnectTitle = Properties.Resources.CONNECT_TOGGLE_DISCONNECT_TEXT;
                    connectToggleToolStripMenuItem.Text = btnDisconnectTitle;
                    deviceConnectToolStripMenuItem.Text = btnDisconnectTitle;
                    toolStripSplitButtonConnectToggle.ToolTipText = btnDisconnectTitle;
                    toolStripSplitButtonConnectToggle.Image = Properties.Resources.disconnect_2;

                    // Marks the navigation tree online and locks client navigation, so the client
                    // can't be changed during the session.
                    _tree_nav.Online = true;
                    EnabledClientNavigation(false);

                    this.EnabledOnlineScreen(true);

                    // Menu states are switched to their connected set after the online screen is
                    // enabled.
                    EnableMenus(tagOPPMenu.Connect);

                    // The panel's trace module count, read at connect, is the one the traces window lists.
                    if (bundle != null && bundle.Exists(TeldaNix.Configuration.Data.Device.CommandsText.GetTraceQuantity))
                        _bank.Add(bundle.GetItem(TeldaNix.Configuration.Data.Device.CommandsText.GetTraceQuantity));
                    // The power supplies' types, read at connect with their allocation, are the ones the diagnostics screen tests by.
                    for (int i = 1; bundle != null && i <= di.Device.Panel.Quantities.PowerSupply; i++)
                        if (bundle.Exists(TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation + i))
                            _bank.Add(bundle.GetItem(TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation + i));

                    // OnDeviceEditedValueChanged is called with false once the online state is in
                    // place.
                    OnDeviceEditedValueChanged(false);

                    if (di.Device.Signature == TagSignature.RP432MP.ToString())
                    {
                        // RP432MP panels get a supported-device check once the connection is
                        // accepted.
                        CheckLightsysPlusSupportDevices(false);
                    }
                }
                else
                {
                    // The failure state resets the timer, icon and connect captions, as
                    // AfterDisconnectedHandler does. It also hides the system status bar and
                    // disconnects the engine itself.
                    timerElapsedConnectTime.Enabled = false;
                    labelElapsedConnectTime.Text = "00:00:00";
                    pictureBoxOnline.Image = Properties.Resources.comm_error_24x24;
                    string btnConnectTitle = Properties.Resources.CONNECT_TOGGLE_CONNECT_TEXT;
                    connectToggleToolStripMenuItem.Text = btnConnectTitle;
                    deviceConnectToolStripMenuItem.Text = btnConnectTitle;
                    toolStripSplitButtonConnectToggle.ToolTipText = btnConnectTitle;
                    toolStripSplitButtonConnectToggle.Image = Properties.Resources.connect_2;

                    panelStatusBarSystem.Visible = false;

                    DisconnectComEngine();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and the function exit is still logged after the catch.
                _ralnotixLoggingClass.ApplLog.Error(ex, functionName);
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
        }

        /// <summary>
        /// Compares bank values that reference partitions with the panel's licensed partition
        /// count. With isUpdate false, it returns false at the first value naming a partition above
        /// the licence. With isUpdate true, it resets those values to defaults, or clears the
        /// excess bits in ZPART masks, and returns true. Each command in PartitionAndMaskCommand is
        /// expanded by how many PanelCommands share its key.
        /// </summary>
        bool UpdatePartitionAndMaskAccordingToPartitionQuantity(TeldaNix.Configuration.Data.Device.Bundle bundle, bool isUpdate)
        {
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);

            try
            {
                // The panel's partition licence is read as a decimal count, for example "4" allows
                // partitions 1 to 4. Any exception in this method is logged, and the method
                // then returns false.
                Int16 partitionQuantity = Convert.ToInt16(bundle.GetItem(TeldaNix.Configuration.Data.Device.CommandsText.GetProsysPlusPartitionLicense).Value.ToString().Trim());
                
                DeviceItem di = GetDevice();

                foreach (var partitionAndMaskCommand in di.Device.ExtraBundling.PartitionAndMaskCommand)
                {
                    string commandName = partitionAndMaskCommand;                    
                    
                    // Counts PanelCommands entries with this key. The count decides whether
                    // numbered variant names are used.
                    var panelCommandCount = di.Device.PanelCommands.Where(x => x.Key == commandName).Count();
                    for (int i = 1; i <= panelCommandCount; i++)
                    {                        
                        // A single entry uses the bare name; several are numbered from 1. For
                        // example, two KPPART entries give KPPART1 and KPPART2.
                        string variantName = panelCommandCount == 1 ? commandName : commandName + i.ToString();
                        // A name missing from the bank makes the next value access throw. The
                        // catch then returns false.
                        VariantItem vi = _bank.GetItem(variantName);

                        // KPPART holds a decimal partition number. With a licence of 4, a value of
                        // 6 fails detection, or is reset to default when updating.
                        if (commandName == "KPPART")
                        {
                            if (Convert.ToInt16(vi.Value.ToString().Trim()) > partitionQuantity)
                            {
                                if (!isUpdate)
                                {
                                    return false; //Current BINC have more partition than current panel. Is necesary to update the BINC
                                }
                                _bank.SetDefault(variantName);
                            }
                        }
                        else if (commandName == "ZPART")
                        {                            
                            // ZPART holds a hex mask. After conversion, character n of the string
                            // stands for partition n+1.
                            string binaryPartitionHexValue = PartitionHexToBinary(vi.Value.ToString().Trim());
                            StringBuilder sb = new StringBuilder(binaryPartitionHexValue);

                            // IndexOf gives the lowest set partition, counted from zero. If even
                            // that is beyond the licence, every set bit is, so the whole value is
                            // reset. A mask with no set bit gives -1 and goes to the bit loop.
                            if (binaryPartitionHexValue.IndexOf('1') >= partitionQuantity)
                            {
                                if (!isUpdate)
                                {
                                    return false; //Current BINC have more partition than current panel. Is necesary to update the BINC
                                }
                                _bank.SetDefault(variantName);                                
                            }                            
                            else
                            {
                                bool isPartitionChanged = false;
                                // The loop reads 32 positions, so the mask must have at least
                                // eight hex digits. A shorter mask makes Substring throw, and the
                                // catch returns false.
                                for (int indx = 0; indx < 32; indx++)
                                {
                                    // indx+1 is the partition number. A set bit above the licence
                                    // is cleared in the builder, and the string is refreshed from
                                    // the builder.
                                    if (binaryPartitionHexValue.Substring(indx, 1) == "1" && indx + 1 > partitionQuantity)
                                    {
                                        sb[indx] = '0';
                                        binaryPartitionHexValue = sb.ToString();
                                        isPartitionChanged = true;

                                        // Detection mode stops at the first bit that goes beyond
                                        // the licence.
                                        if (!isUpdate)
                                        {
                                            return false;
                                        }
                                    }
                                }

                                // The mask is re-encoded only when at least one bit was cleared;
                                // otherwise the bank value is left as it was.
                                if (isPartitionChanged)
                                {                                 
                                    string revBinPartitionHexVal = string.Empty;
                                    // Reverses each 4-character group back to
                                    // most-significant-bit-first order, undoing
                                    // PartitionHexToBinary. For example, "1000" (partition 1 set)
                                    // becomes "0001".
                                    foreach (var reverseString in Enumerable.Range(0, binaryPartitionHexValue.Length / 4).Select(index => binaryPartitionHexValue.Substring(index * 4, 4)).ToList())
                                    {
                                        char[] arr = reverseString.ToCharArray();
                                        Array.Reverse(arr);
                                        revBinPartitionHexVal += new string(arr);
                                    }

                                    // The reversed string is split into nibbles again; each nibble
                                    // becomes one hex digit. "0001" becomes "1", so digit order
                                    // and count match the input.
                                    List<String> hexArray = Enumerable.Range(0, revBinPartitionHexVal.Length / 4)
                                        .Select(index => revBinPartitionHexVal.Substring(index * 4, 4))
                                        .ToList();

                                    string convertedPartitionHexValue = string.Empty;
                                    foreach (var hexValue in hexArray)
                                    {                                    
                                        convertedPartitionHexValue += Convert.ToString(
                                            (Convert.ToInt64(hexValue, 2)),
                                        16).ToUpper();
                                    }                                    

                                    // The trimmed mask replaces the value of the item read from
                                    // the bank.
                                    vi.Value = convertedPartitionHexValue;
                                }                                                 
                            }                            
                        }
                        else
                        {
                            // Other commands hold a single-partition mask whose lowest set bit
                            // decides the partition. A VACPART with no bit set is skipped. For any
                            // other command, -1 never reaches the licence test below, so it
                            // passes.
                            int maskIndex = PartitionHexToBinary(vi.Value.ToString().Trim()).IndexOf('1');
                            if (maskIndex == -1 && commandName == "VACPART") { continue; }
                           
                            // Only the lowest set bit is compared; the value is reset as a whole,
                            // not bit by bit.
                            if (maskIndex >= partitionQuantity)
                            {
                                if (!isUpdate)
                                {
                                    return false; //Current BINC have more partition than current panel. Is necesary to update the BINC
                                }
                                _bank.SetDefault(variantName);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception, such as a non-numeric licence or a missing variant, is logged and
                // reported as false. AfterConnectedHandler then treats it like an excess
                // partition.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
                return false;
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
            return true;
        }

        /// <summary>
        /// Turns each hex digit into 4 bits, least significant bit first, keeping the digits in
        /// their original order. For example, "3A" gives "1100" then "0101", so "11000101", with
        /// partitions 1, 2, 6 and 8 set. An empty input gives an empty string.
        /// </summary>
        string PartitionHexToBinary(string hexPartition)
        {
            string innerBinString = string.Empty;

            try
            {
                foreach (char hex in hexPartition.ToCharArray())
                {
                    // Each digit is parsed alone in base 16 and padded to four binary places
                    // before it is reversed.
                    string binString = Convert.ToString(
                    Convert.ToInt32(hex.ToString(), 16),
                    2).PadLeft(4, '0');

                    char[] arr = binString.ToCharArray();
                    Array.Reverse(arr);
                    binString = new string(arr);

                    innerBinString += binString;
                }
            }
            catch(Exception ex)
            {
                // A character that is not a hex digit is logged. The bits built before it are
                // still returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return innerBinString;
        }

        /// <summary>
        /// Rewrites output (OUSER) and scheduler (SCUSERS) defaults for the LightSYS device found
        /// by the RP432 signature. isLoadClient true updates only the command defaults. false also
        /// rewrites matching bank items, through a helper that looks the device up with
        /// GetDevice().
        /// </summary>
        private void UpdateDefaultAndBankValuesAccordingToLightsysPanelType(bool isLoadClient = false)
        {
            try
            {
                var di = GetDevice(TagSignature.RP432.ToString());
                if(isLoadClient)
                {
                    SetDefaultValuesAccordingToLightsysPanelType("OUSER", di.Device.Panel.Quantities.Outputs);
                    SetDefaultValuesAccordingToLightsysPanelType("SCUSERS", di.Device.Panel.Quantities.Schedulers);
                }
                else
                {
                    SetDefaultAndBankValuesAccordingToLightsysPanelType("OUSER", di.Device.Panel.Quantities.Outputs);
                    SetDefaultAndBankValuesAccordingToLightsysPanelType("SCUSERS", di.Device.Panel.Quantities.Schedulers);
                }
                
            }
            catch(Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// For each index from 1 to quantities, reads the default for variantName plus the index.
        /// On RP432_50, the default and the bank value are cut to 4 characters. On RP432_32, both
        /// are right-padded with '0' to 8. Other panel keys leave the strings unchanged.
        /// </summary>
        private void SetDefaultAndBankValuesAccordingToLightsysPanelType(string variantName, int quantities)
        {
            try
            {
                var di = GetDevice();
                CommandDefaults cmdDefaults = di._CommandDefaults;

                for (int x = 0; x < quantities; x++)
                {
                    string commandName = variantName + (x + 1).ToString();
                    // The default is read before the bank item is looked up. Both branches below
                    // use it.
                    object lightsysDefault = cmdDefaults.GetValue(commandName, _bank);

                    // This is a linear search of the bank's items by exact variant name.
                    var variant = _bank.Items.Find(it => it.VariantName == commandName);
                    if(variant != null)
                    {
                        if (di.Device.Panel.key == TagLigthsysType.RP432_50.ToString())
                        {
                            // Substring(0, 4) needs a default of at least 4 characters; a shorter
                            // one throws, and the remaining indexes are skipped.
                            cmdDefaults.UpdateSpecialDefaults(variant.VariantName, lightsysDefault.ToString().Substring(0, 4));
                            // Bank values are padded before they are cut, so short values still
                            // yield 4 characters. For example, "12" becomes "1200" on RP432_50 and
                            // "12000000" on RP432_32.
                            variant.Value = variant.Value.ToString().PadRight(4, '0').Substring(0, 4);
                        }
                        else if (di.Device.Panel.key == TagLigthsysType.RP432_32.ToString())
                        {
                            cmdDefaults.UpdateSpecialDefaults(variant.VariantName, lightsysDefault.ToString().PadRight(8, '0'));
                            variant.Value = variant.Value.ToString().PadRight(8, '0');
                        }
                        // Status is set to Success for every found item, whatever the panel key,
                        // and the item is added back through AddVariantItemToBank.
                        variant.Status = tagVariantStatus.Success;

                        AddVariantItemToBank(variant);
                    }
                    else
                    {
                        // With no bank item, only the stored default is changed for this index.
                        if (di.Device.Panel.key == TagLigthsysType.RP432_50.ToString())
                        {
                            cmdDefaults.UpdateSpecialDefaults(commandName, lightsysDefault.ToString().Substring(0, 4));
                        }
                        else if (di.Device.Panel.key == TagLigthsysType.RP432_32.ToString())
                        {
                            cmdDefaults.UpdateSpecialDefaults(commandName, lightsysDefault.ToString().PadRight(8, '0'));
                        }  
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception ends the loop, so the indexes after it keep their old
                // defaults.
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Applies the same 4- or 8-character rules as the method above, but only to command
        /// defaults. The device is taken from the RP432 signature, not from the current selection.
        /// </summary>
        private void SetDefaultValuesAccordingToLightsysPanelType(string variantName, int quantities)
        {
            try
            {
                var di = GetDevice(TagSignature.RP432.ToString());
                CommandDefaults cmdDefaults = di._CommandDefaults;

                for (int x = 0; x < quantities; x++)
                {
                    string commandName = variantName + (x + 1).ToString();

                    var variant = cmdDefaults.GetValue(commandName, _bank);

                    if (di.Device.Panel.key == TagLigthsysType.RP432_50.ToString())
                    {
                        cmdDefaults.UpdateSpecialDefaults(commandName, variant.ToString().Substring(0, 4));
                    }
                    else if (di.Device.Panel.key == TagLigthsysType.RP432_32.ToString())
                    {
                        cmdDefaults.UpdateSpecialDefaults(commandName, variant.ToString().PadRight(8, '0'));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Restores the offline state after the engine disconnects. It writes the audit entry,
        /// resets the system status, stops the timer, puts the connect captions back and unlocks
        /// client navigation.
        /// </summary>
        private void AfterDisconnectedHandler(TeldaNix.Configuration.Data.Device.Bundle bundle)
        {
            JoinAudit(TagAuditAction.Disconnect);
            // Emptied on each disconnect, so its entries cover only the current connection.
            _auto_received_only_once_list.Clear();

            InitializeSystemStatus();

            timerElapsedConnectTime.Enabled = false;
            labelElapsedConnectTime.Text = "00:00:00";
            pictureBoxOnline.Image = Properties.Resources.comm_error_24x24;
            string btnConnectTitle = Properties.Resources.CONNECT_TOGGLE_CONNECT_TEXT;
            connectToggleToolStripMenuItem.Text = btnConnectTitle;
            deviceConnectToolStripMenuItem.Text = btnConnectTitle;
            toolStripSplitButtonConnectToggle.ToolTipText = btnConnectTitle;
            toolStripSplitButtonConnectToggle.Image = Properties.Resources.connect_2;

            _tree_nav.Online = false;

            // Resetting the flag lets the trace window receive once again on the next connection.
            _isReceiveOnceTraceWindow = false;

            EnabledClientNavigation(true);

            // Menus are switched to their disconnected set before the online screen is disabled.
            EnableMenus(tagOPPMenu.Disconnect);
            this.EnabledOnlineScreen(false);
        }

        /// <summary>
        /// Builds an empty bundle marked Receive and Disconnect. It carries no variant items.
        /// </summary>
        private Bundle GenerateDisconnectBundle()
        {
            Bundle bundle = new Bundle();
            bundle.Direction = tagOperationDirection.Receive;
            bundle.Destination = tagBundleDestination.Disconnect;
            return bundle;
        }
        #endregion
        #region CommEngine
        #region Communication
        
        /// <summary>
        /// Builds the connect bundle from the bank items named in the device's ConnectList, in list
        /// order. A name missing from the bank is logged as a warning and skipped, so the bundle
        /// can hold fewer items than the list.
        /// </summary>
        private Bundle GenerateConnectBundle()
        {
            DeviceItem di = GetDevice();             
            Bundle ret = new Bundle();
            ret.Direction = tagOperationDirection.Receive;
            ret.Destination = tagBundleDestination.Connect;

            foreach (string d in di.Device.ExtraBundling.ConnectList)
            {
                VariantItem item = _bank.GetItem(d);
                if (item != null)
                {
                    ret.Add(item);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("Bundle connect item '{0}' not found", d));
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns one bank item for each key of _crcLists, in the dictionary's enumeration order.
        /// The string lists stored as values are not read here. Keys with no bank item are logged
        /// and left out.
        /// </summary>
        private List<VariantItem> GetCRCCommandList()
        {
            List<VariantItem> ret = new List<VariantItem>();
            foreach (KeyValuePair<string, List<string>> item in _crcLists)
            {
                VariantItem variantItem = _bank.GetItem(item.Key);

                if(variantItem != null)
                {
                    ret.Add(variantItem);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("item '{0}' not found", item.Key),
                        MethodBase.GetCurrentMethod().Name);
                }
            }
            return ret;
        }
        #endregion
        #region Access Id

        /// <summary>
        /// Returns the bank value named by the device's AccessId predefinition when it is enabled;
        /// otherwise it returns the fixed string below. There is no try/catch, so a missing
        /// variant, or a value that isn't a string, throws to the caller.
        /// </summary>
        private string GetDeviceAccessId()
        {
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);
            
            string val = "5678";
            Device dev = GetDevice().Device;
            if (dev != null)
            {
                if (dev.Predefine.AccessId.Enabled)
                {
                    // The hard cast means the stored value must be a string or null.
                    val = (string)_bank.GetItem(dev.Predefine.AccessId.VariantName).Value;
                }                
            }
            else _ralnotixLoggingClass.ApplLog.Error("device item not found");

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
            return val;
        }

        #endregion
        #region Remote Id

        /// <summary>
        /// Same pattern as GetDeviceAccessId, driven by the RemoteId predefinition, with its own
        /// fixed fallback. Lookup and cast errors propagate to the caller.
        /// </summary>
        private string GetDeviceRemoteId()
        {
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);

            string val = "0001";
            Device dev = GetDevice().Device;
            if (dev != null)
            {
                if (dev.Predefine.RemoteId.Enabled)
                {
                    val = (string)_bank.GetItem(dev.Predefine.RemoteId.VariantName).Value;
                }
            }
            else _ralnotixLoggingClass.ApplLog.Error("device item not found");

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
            return val;
        }

        #endregion
        #region Installer Code

        /// <summary>
        /// Same pattern as the other getters, using the InstallerCode predefinition. Its log name
        /// is a literal string instead of the reflected method name.
        /// </summary>
        private string GetInstallerCode()
        {
            string functionName = "GetInstallerCode";
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);

            string val = "0132";
            Device dev = GetDevice().Device;
            if (dev != null)
            {
                if (dev.Predefine.InstallerCode.Enabled)
                {
                    val = (string)_bank.GetItem(dev.Predefine.InstallerCode.VariantName).Value;
                }
            }
            else _ralnotixLoggingClass.ApplLog.Error("device item not found");

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
            return val;
        }

        #endregion
        #region System Lock

        /// <summary>
        /// Same pattern, using the SystemLock predefinition. The fixed fallback is returned when
        /// the predefinition is disabled or the device is missing.
        /// </summary>
        private string GetDeviceSystemLock()
        {
            string functionName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            _ralnotixLoggingClass.ApplLog.FunctionEnter(functionName);

            string val = "0000";
            Device dev = GetDevice().Device;
            if (dev != null)
            {
                if (dev.Predefine.SystemLock.Enabled)
                {
                    val = (string)_bank.GetItem(dev.Predefine.SystemLock.VariantName).Value;
                }
            }
            else _ralnotixLoggingClass.ApplLog.Error("device item not found");

            _ralnotixLoggingClass.ApplLog.FunctionExit(functionName);
            return val;
        }

        #endregion
        #region Connection

        /// <summary>
        /// Returns the connection object that _communication_manager holds for the client's
        /// connectivity type, filled in from the client copy's parameters. It returns null when the
        /// logged user lacks the matching right, when the type has no case, or when an exception
        /// happens before assignment.
        /// </summary>
        object GetSelectedDeviceConnectivity()
        {
            object connectivity = null;
            try
            {
                ClientItem ci = GetClientCopy();
                DeviceItem di = GetDevice();

                switch (ci.Connectivity)
                {
                    case tagConnectionType.Direct:

                        if (_logged_user.AccessRights.Connect.AllowDirect)
                        {
                            // Direct needs no client parameters; the manager's object is returned
                            // as it is.
                            connectivity = (Direct)_communication_manager.GetConnection(tagConnectionType.Direct);
                        }
                        break;

                    case tagConnectionType.GSM:

                        if (_logged_user.AccessRights.Connect.AllowGSM)
                        {
                            GSM gsm = (GSM)_communication_manager.GetConnection(tagConnectionType.GSM);
                            gsm.Phone = ci.Parameters.GSMDataPhoneNumber;
                            connectivity = gsm;
                        }
                        break;

                    case tagConnectionType.Modem:

                        if (_logged_user.AccessRights.Connect.AllowPSTN)
                        {
                            Modem pstn = (Modem)_communication_manager.GetConnection(tagConnectionType.Modem);
                            pstn.Phone = ci.Parameters.ModemPhone;
                            pstn.AnswerMachineEnabled = ci.Parameters.AnswerMachineEnabled;
                            pstn.PauseDialling = ci.Parameters.PauseDialling;
                            connectivity = pstn;
                        }
                        break;

                    case tagConnectionType.TCPIP:

                        if (_logged_user.AccessRights.Connect.AllowIP)
                        {
                            // TCPIP clears the tunnelling mode, CPID and temporary port. These are
                            // settings the CloudTCPIP case writes on the same shared IP object.
                            IP ip = (IP)_communication_manager.GetConnection(tagConnectionType.TCPIP);
                            ip.Host = ci.Parameters.TCPIPHost;
                            ip.TCPPort = ci.Parameters.TCPIPPort;
                            ip.tmpTCPPort = -1;
                            ip.IsTunnelingMode = false;
                            ip.CPID = "";
                            connectivity = ip;
                        }
                        break;

                    case tagConnectionType.CloudTCPIP:

                        if (_logged_user.AccessRights.Connect.AllowIP)
                        {
                            // Cloud connections reuse the TCPIP connection object and the AllowIP
                            // right. The current port is saved in tmpTCPPort before the cloud
                            // host, port and credentials overwrite the object.
                            IP ip = (IP)_communication_manager.GetConnection(tagConnectionType.TCPIP);
                            ip.tmpTCPPort = ip.TCPPort;
                            ip.Host = ci.Parameters.CloudTCPIPHost;
                            ip.TCPPort = ci.Parameters.CloudTCPIPPort;
                            ip.IsTunnelingMode = true;
                            ip.CPID = ci.Parameters.CPID;
                            ip.CloudAccessServiceURL = ci.Parameters.CloudAccessServiceURL;
                            ip.CloudUser = ci.Parameters.CloudUser;
                            ip.CloudPass = ci.Parameters.CloudPass;
                            ip.CloudAdvancedAuthentication = ci.Parameters.CloudAdvancedAuthentication;
                            connectivity = ip;
                        }
                        break;

                    case tagConnectionType.GPRS:

                        //Expansor de GSX
                        if (_logged_user.AccessRights.Connect.AllowIP)
                        {
                            // GPRS also needs AllowIP. When the SMS connection has
                            // bCSInboundConnByEthernet set, the IP object's host and port are
                            // copied into the GPRS object's LocalIP and TCPPort.
                            connectivity = (GPRS)_communication_manager.GetConnection(tagConnectionType.GPRS);                          
                            SMS sms = (SMS)_communication_manager.GetConnection(tagConnectionType.SMS);

                            if (sms.bCSInboundConnByEthernet)
                            {
                                IP ip = (IP)_communication_manager.GetConnection(tagConnectionType.TCPIP);
                                ((GPRS)connectivity).LocalIP = ip.Host;
                                ((GPRS)connectivity).TCPPort = ip.TCPPort;
                            }
                        }
                        break;
                }
            }
            catch( Exception ex )
            {
                // After logging, the method returns whatever was assigned before the exception.
                // For GPRS, that can be the connection object without its IP settings.
                _ralnotixLoggingClass.ApplLog.Error( ex, System.Reflection.MethodBase.GetCurrentMethod().Name );
            }
            return connectivity;
        }
        #endregion
        /// <summary>
        /// Returns true only when an SMS connection exists and its port name differs from the
        /// TEXT_NOT_IN_USE resource text.
        /// </summary>
        public bool SMSEngineValid()
        {
            bool res = false;
            SMS connection = (SMS)_communication_manager.GetConnection( tagConnectionType.SMS );
            if (connection != null && connection.PortName != Properties.Resources.TEXT_NOT_IN_USE)
            {
                res = true; 
            }
            return res;
        }
        #endregion
    }
}
