/*
 * Reads bus-device allocation and detection values from the panel, shows them as scan rows, and
 * sends the allocation and delete commands the user picks for those rows. SendBusScanBundle builds
 * a receive bundle with one variant per bus device slot. PopulateScanDeviceList turns returned
 * "allocation|connection" values into rows, each tagged with an AllocDevice that carries its
 * action, index and group signature. buttonSendAllocate_Click turns rows marked Allocate or Delete
 * into a send bundle whose items carry the row signatures, so SetStatusAtGlacialListViewScan can
 * match results back to rows. Other handlers run the wireless tab: receiver list, allocate-by
 * mode, and the allocate/delete execute button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;

using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus;

namespace LightSys
{
    public partial class RFLernWindow: FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Events Handlers
        /// <summary>
        /// Also called directly by PopulateScanDeviceList with null arguments in full auto install,
        /// so sender and e are never read. Rows with NoAction are skipped, allocations are sent
        /// before deletions, and each item carries its row's signature.
        /// </summary>
        private void buttonSendAllocate_Click(object sender, EventArgs e)
        {
            // The bundle is created as SendTransaction and switched to Send just before it is
            // fired at the end of this method.
            Bundle allocBundle = Bundle.Generate(this, ReciveBundleRfAllocationFromScanDevice, tagProtocol.LightSys, tagOperationDirection.SendTransaction);
            List<AllocDevice> allocDev = new List<AllocDevice>();
            List<AllocDevice> deleteDev = new List<AllocDevice>();

            // Each row's Tag is the AllocDevice built in PopulateScanDeviceList. SubItems[6] is
            // the last column, filled by itemInfo, which is used here as the per-row send status.
            foreach (GLVItem item in glacialListViewScan.Items)
            {
                AllocDevice dev = (AllocDevice)item.Tag;
                switch (dev.Action)
                {
                    case TagScanAction.Allocate:
                    allocDev.Add(dev);
                    item.SubItems[6].Text = Properties.Resources.RF_Status_Waiting;
                    break;

                    case TagScanAction.Delete:
                    deleteDev.Add(dev);
                    item.SubItems[6].Text = Properties.Resources.RF_Status_Waiting;
                    break;
                }
            }

            // Refresh the status column
            glacialListViewScan.Invalidate();

            // i is the insert position for the groups moved to the front. FindAll returns a new
            // list, so each loop walks a snapshot while allocDev changes. Example: [X, DGETBD1,
            // DGETZE1, DGETBE1] becomes [DGETZE1, X, DGETBD1, DGETBE1] with i=1, then [DGETZE1,
            // DGETBE1, X, DGETBD1] with i=2, then [DGETZE1, DGETBE1, DGETBD1, X]. Order inside
            // each group is kept.
            int i = 0;

            // Pass variant DGETZE* to the first
            foreach (var dgetze in allocDev.FindAll(x => x.VariantName.StartsWith("DGETZE")))
            {
                allocDev.Remove(dgetze);
                allocDev.Insert(i, dgetze);
                i++;
            }

            // Pass variant DGETBE* to the second
            foreach (var dgetbe in allocDev.FindAll(x => x.VariantName.StartsWith("DGETBE")))
            {
                allocDev.Remove(dgetbe);
                allocDev.Insert(i, dgetbe);
                i++;
            }

            // Pass variant DGETBD* after them

            foreach (var dgetbd in allocDev.FindAll(x => x.VariantName.StartsWith("DGETBD")))
            {
                allocDev.Remove(dgetbd);
                allocDev.Insert(i, dgetbd);
                i++;
            }

            // Deletions use the reverse order: DGETBD rows first, then DGETBE rows. DGETZE rows
            // are not moved and stay in their scan order after both groups.
            i = 0;

            // For deletions make sure the DGETBD* comes first & DGETBE* after them
            foreach (var dgetbd in deleteDev.FindAll(x => x.VariantName.StartsWith("DGETBD")))
            {
                deleteDev.Remove(dgetbd);
                deleteDev.Insert(i, dgetbd);
                i++;
            }

            foreach (var dgetbe in deleteDev.FindAll(x => x.VariantName.StartsWith("DGETBE")))
            {
                deleteDev.Remove(dgetbe);
                deleteDev.Insert(i, dgetbe);
                i++;
            }

            // Delete commands are sent after the allocation commands
            allocDev.AddRange(deleteDev);

            // Items are added to the bundle in list order, so every allocate item comes before
            // every delete item.
            foreach (AllocDevice dev in allocDev)
            {
                // Type is empty when a row was neither allocated nor connected. Such a row still
                // defaults to Allocate, but it is dropped here.
                if (dev.Type == "")
                    continue;

                switch (dev.Action)
                {
                    case TagScanAction.NoAction:
                    continue;
                    case TagScanAction.Allocate:
                    // For bus detectors, Index is "segment:detector" as built in
                    // PopulateScanDeviceList. Only the detector part goes into the variant name.
                    // The segment travels in the value.
                    if (dev.Key == CommandsText.BusDetectorsAllocation)
                    {
                        string[] indexes = dev.Index.Split(':'); // Segment : Detector
                        // B,SEGMENT,DETECTOR,TYPE
                        string realCommand = string.Format("{0},{1},{2},{3}", "B", indexes[0], indexes[1], dev.Type);
                        // ADGETBD02 = "B,01,02,ZWAVE_SWITCH"
                        allocBundle.Add(new VariantItem(string.Format("{0}{1}", _allocationIndexList[dev.Key].AllocationCommand, indexes[1]), realCommand, true) { GroupSignature = dev.Signature });
                        // continue here moves straight to the next device. It has the same effect
                        // as break, because nothing follows the switch in the loop.
                        continue;
                    }
                    // All other devices use AllocationCommand plus Index as the variant name and
                    // the device type text as the value. GroupSignature is what
                    // SetStatusAtGlacialListViewScan uses to find the row again.
                    allocBundle.Add(new VariantItem(string.Format("{0}{1}", _allocationIndexList[dev.Key].AllocationCommand, dev.Index), dev.Type, true) { GroupSignature = dev.Signature });
                    continue;

                    case TagScanAction.Delete:
                    // Deleting writes NONE where the type would go. Bus detectors keep the
                    // B,segment,detector prefix.
                    if (dev.Key == CommandsText.BusDetectorsAllocation)
                    {
                        string[] indexes = dev.Index.Split(':'); // Segment : Detector
                        string realCommand = string.Format("{0},{1},{2},{3}", "B", indexes[0], indexes[1], "NONE"); // B,SEGMENT,DETECTOR,NONE
                        // ADGETBD02 = "B,01,02,NONE"
                        allocBundle.Add(new VariantItem(string.Format("{0}{1}", _allocationIndexList[dev.Key].AllocationCommand, indexes[1]), realCommand, true) { GroupSignature = dev.Signature });
                    }
                    else
                        allocBundle.Add(new VariantItem(string.Format("{0}{1}", _allocationIndexList[dev.Key].AllocationCommand, dev.Index), "NONE", true) { GroupSignature = dev.Signature });
                    break;
                }
            }

            // Send the Bundle
            if (allocBundle.ItemsCount() == 0)
            {
                // Nothing was added, so the waiting texts set above are cleared and the button is
                // left enabled.
                foreach (GLVItem item in glacialListViewScan.Items)
                {
                    item.SubItems[6].Text = "";
                }
                glacialListViewScan.Invalidate();
                return;
            }
            // The button stays disabled until something enables it again, for example
            // EnabledButtonSendAllocate after a cell edit.
            buttonSendAllocate.Enabled = false;
            allocBundle.Direction = tagOperationDirection.Send;
            allocBundle.Sorting = false;
            FireRequestTransferEvent(allocBundle);
        }


        /// <summary>
        /// Builds one receive bundle that asks for the allocation and detection variant of every
        /// bus device slot. Slot counts come from _device.Panel.Quantities, so a zero count adds
        /// nothing. Any exception is logged and the bundle is not sent.
        /// </summary>
        private void SendBusScanBundle()
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, 6, tagProtocol.LightSys, tagOperationDirection.Receive);
                // Segments: one expander ID variant for each bus detector allocation entry that is
                // not free, keyed by that entry's numeric value.
                List<DropDownItem> items = _allocationIndexList[CommandsText.BusDetectorsAllocation].GetList(AllocationListOption.NotFree);
                //for segments
                foreach (DropDownItem item in items)
                {
                    var varName = string.Format(VariantNames.Zone.GetExpanderID(Convert.ToInt32(item.Value)));
                    bundle.Add(_assistant.GetItem(varName));
                }

                //for zone expanders
                for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)));
                }

                //for output expanders
                for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)));
                }

                //for zone bus expanders
                for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)));
                }

                //for buses detectors
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)));
                }

                //for IP
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));

                //for GSM
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));

                //for voice
                bundle.Add(_assistant.GetItem(VariantNames.VoiceModule.AllocVoiceModule));

                //for MAT
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect));

                //for DATAMODEM
                bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));

                // Daughter card status
                if (_deviceVer >= SupportCobVersion)
                {
                    // The daughter card variant is only requested when _deviceVer is at least
                    // SupportCobVersion.
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect));
                }

                //for sirens
                for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)));
                }

                //for KEYPADS
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)));
                }

                //for power supply
                for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)));
                }

                //for wireless module
                for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)));
                }

                //for fast card reader
                for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
                {
                    bundle.Add(_assistant.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)));
                }

                // Sorting is turned off before the bundle is handed to the transfer request event.
                bundle.Sorting = false;
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only Done counts as success. Error and any other status fire the canceled event. On
        /// success, arguments[0] must be a BusAccessoriesDiagnosticArgs, or the cast throws.
        /// _busScanFinished is set only when IsFinished is "1" or "100", and this method never sets
        /// it back to false.
        /// </summary>
        private void BusScanHandler(tagPanelStatus status, IList<object> arguments)
        {
            var success = false;

            switch (status)
            {
                case tagPanelStatus.Done:
                success = true;
                break;

                case tagPanelStatus.Error:
                break;
            }

            if (success)
            {
                FireFinishedEvent();
                BusAccessoriesDiagnosticArgs busarg = (BusAccessoriesDiagnosticArgs)arguments[0];
                if ((busarg.IsFinished == "1") || (busarg.IsFinished == "100"))
                {
                    _busScanFinished = true;
                }
            }
            else
                FireCanceledEvent();
        }

        /// <summary>
        /// Sends ProgStopCommand with the given mode as text through a BusScanDiagnostic execute
        /// request. PopulateScanDeviceList calls it with 0 unless a full auto install has just been
        /// sent.
        /// </summary>
        private void InstalltionMode(int mode)
        {
            List<object> arguments = new List<object>();
            var args = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, mode.ToString());
            arguments.Add(args);
            FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, arguments);
        }

        /// <summary>
        /// Same request as InstalltionMode, but with the fixed argument "2" and an operation type
        /// chosen by the caller. Failures are only logged.
        /// </summary>
        private void ExitFromInstallation(tagOperationType operation)
        {
            try
            {
                List<object> arguments = new List<object>();
                // Sends PROG_STOP 2 in order to leave from Bus Scan Installation
                var args = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, "2");
                arguments.Add(args);
                FireRequestExecuteEvent(operation, arguments);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Filters the returned variants by the selected scan option and appends one row per
        /// device. Rows are added, not replaced. The finally block runs on every exit, including
        /// the two early returns. It sets the button from the row count and then lets
        /// EnabledButtonSendAllocate decide the final state. Unless a full auto install was sent,
        /// it also calls InstalltionMode(0).
        /// </summary>
        private void PopulateScanDeviceList(IEnumerable<VariantItem> variantItemList)
        {
            bool fullAutoInstall = false;

            try
            {
                #region Debugging
                foreach (VariantItem vi in variantItemList)
                {
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Name = {0}; Value = {1}; Status = {2}", vi.VariantName, vi.Value, vi.Status));
                }
                #endregion

                IEnumerable<VariantItem> deviceGroup = null;

                // Values look like "allocation|connection". StartsWith(NoneString) tests the
                // allocation part, and EndsWith(NoneString) tests the connection part. Every
                // option also requires Success status. BusScan keeps connected devices.
                // ConnectedAndAllocated needs both parts. LookForNewDevice and FullAutoInstall
                // keep devices that are connected but not allocated. ConnectedOrAllocated needs
                // either part.
                switch ((TagScanOption)((DropDownItem)comboBoxScanDevices.SelectedItem).Value)
                {
                    // Display all connected devices
                    case TagScanOption.BusScan:
                    deviceGroup = variantItemList.Where(vi => vi.Status == tagVariantStatus.Success && !Convert.ToString(vi.Value).Trim().EndsWith(NoneString));
                    break;

                    case TagScanOption.ConnectedAndAllocated:
                    deviceGroup = variantItemList.Where(vi => vi.Status == tagVariantStatus.Success && !Convert.ToString(vi.Value).Trim().StartsWith(NoneString) && !Convert.ToString(vi.Value).Trim().EndsWith(NoneString));
                    break;

                    // RF access installer should learn all unused accessories with Allocate Again link
                    // It means "Scan new Wireless devices" is the same as "Wireless device allocation again - use standard bus scan"
                    case TagScanOption.LookForNewDevice:
                    case TagScanOption.FullAutoInstall:
                    deviceGroup = variantItemList.Where(vi => vi.Status == tagVariantStatus.Success && Convert.ToString(vi.Value).Trim().StartsWith(NoneString) && !Convert.ToString(vi.Value).Trim().EndsWith(NoneString));
                    break;

                    case TagScanOption.ConnectedOrAllocated:
                    deviceGroup = variantItemList.Where(vi => vi.Status == tagVariantStatus.Success && (!Convert.ToString(vi.Value).Trim().StartsWith(NoneString) || !Convert.ToString(vi.Value).Trim().EndsWith(NoneString)));
                    break;
                }

                // Null means the selected option matched no case above. The finally block still
                // runs.
                if (deviceGroup == null)
                    return;

                // deviceGroup is a lazy query, so Count enumerates it once here and the loop below
                // enumerates it again.
                int count = deviceGroup.Count();
                if (((TagScanOption)((DropDownItem)comboBoxScanDevices.SelectedItem).Value == TagScanOption.LookForNewDevice ||
                    (TagScanOption)((DropDownItem)comboBoxScanDevices.SelectedItem).Value == TagScanOption.FullAutoInstall ) && count == 0)
                {
                    ExMessageBox.Show(Properties.Resources.RfLernModuleNoNewDeviceMessage, Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                    return;
                }

                // Maps the number in a ZLNKEID variant name to that item. Detector rows look up
                // their own index here, so they only find extension items that were enumerated
                // before them. A repeated number makes Add throw, which the outer catch logs, and
                // no further rows are added.
                var extendBusses = new Dictionary<string, VariantItem>();

                int groupSignature = 0;
                foreach (VariantItem item in deviceGroup)
                {
                    // Skip the new bus extensions
                    // Take only alocated extensions
                    if (item.VariantName.StartsWith("ZLNKEID"))
                    {
                        // The name starts with letters, so the split yields an empty first element
                        // and the first digit run at [1]. For example, "ZLNKEID3" gives ["", "3"].
                        string[] indexes = Regex.Split(item.VariantName, @"\D+");
                        extendBusses.Add(indexes[1], item);
                        continue;
                    }
                    // Only non-extension items are counted. The signature links this row to the
                    // bundle items sent for it and to the result items matched in
                    // SetStatusAtGlacialListViewScan.
                    groupSignature++;
                    // Split the device data
                    string[] index = Regex.Split(item.VariantName, @"\D+");
                    // Removing the digits, so "DGETBD02" becomes "DGETBD", gives the key matched
                    // against RealTimeMapCommand below. A value without '|' has no value[1] and
                    // throws, which the outer catch logs.
                    string variant = Regex.Replace(item.VariantName, @"\d", "");
                    string[] value = Convert.ToString(item.Value).Split('|');
                    string strIndex = index[1]; // default

                    // A connection part containing a colon carries a segment before the colon. For
                    // a DGETBD item whose connection part is "x:NONE", the segment is taken from
                    // the extension item with the same index, if one was seen. Example: name
                    // DGETBD02, connection "01:S" gives strIndex "01:02".
                    string[] multiParamIndex = value[1].Trim().Split(':');
                    if (multiParamIndex.Length > 1)
                    {
                        // Check extension bus for detectors
                        // Take the segment from the extension
                        if (item.VariantName.StartsWith("DGETBD") && multiParamIndex[1] == "NONE")
                        {
                            // Extended bus was added but doesn't show in the SLK controller
                            // No way to connect SLK controller to this extended bus
                            if (extendBusses.ContainsKey(strIndex))
                                multiParamIndex[0] = Convert.ToString(extendBusses[strIndex].Value);
                        }
                        // Use the detector index
                        strIndex = string.Format("{0}:{1}", multiParamIndex[0], index[1]);
                    }

                    char[] colon = new char[] { ':' };

                    // _allocationIndexList = Dictionary <GUI Variant Names, index>
                    // value[0] - Allocation status, value[1] - Connection status

                    string varKey = (from d in _allocationIndexList
                                     where d.Value.RealTimeMapCommand == variant
                                     select d.Key).First();

                    // A row is allocated when the allocation part does not start with NoneString,
                    // and connected when the connection part does not end with it.
                    bool allocated = !value[0].Trim().StartsWith(NoneString);
                    bool connected = !value[1].Trim().EndsWith(NoneString);

                    string connectionDevice = string.Empty;
                    string allocationDevice = string.Empty;
                    string device = string.Empty;

                    // X10 buttons come as 01:01; keep the part after the colon
                    if (connected)
                    {
                        string valueConnect = value[1].Trim();
                        // Only a colon after the first character triggers the cut. For example,
                        // "01:02" keeps "02", while a value starting with ':' is kept whole.
                        if (valueConnect.IndexOfAny(colon) > 0)
                        {
                            valueConnect = valueConnect.Substring(valueConnect.IndexOfAny(colon) + 1);
                        }
                        connectionDevice = valueConnect;
                        device = connectionDevice;
                    }
                    if (allocated)
                    {
                        allocationDevice = value[0].Trim();
                        // When both parts are present, the connected text wins. When neither is
                        // present, device stays empty and the send skips the row.
                        device = connected ? connectionDevice : allocationDevice;//x10 RMK Touch01 Button
                    }

                    // Define perform action & GUI column header/values
                    string actionText = Globals.DropDownText.RfGlacialListViewScanActionAllocate;
                    TagScanAction action = TagScanAction.Allocate;


                    // Outcomes: allocated and connected with the same text gives NoAction. With
                    // different texts it gives Allocate, so the connected type is written.
                    // Allocated only gives Delete. Connected only, or neither, keeps the default
                    // Allocate.
                    if (allocated & connected)
                    {
                        actionText = connectionDevice == allocationDevice ? Globals.DropDownText.RfGlacialListViewScanActionNoAction : Globals.DropDownText.RfGlacialListViewScanActionAllocate;
                        action = (connectionDevice == allocationDevice) ? TagScanAction.NoAction : TagScanAction.Allocate;
                        device = connectionDevice == allocationDevice ? allocationDevice : connectionDevice;
                    }
                    else if (allocated && !connected) // Connection is NONE
                    {
                        // Display Delete action if the Device is not connected
                        actionText = Globals.DropDownText.RfGlacialListViewScanActionDelete;
                        action = TagScanAction.Delete;
                    }

                    // Keyfobs & Keypads should not be acted on
                    // Exclude sirens/keypads/keyfobs (EXSRN*, INTSR*, WLKP*, W2KL*)
                    if (Convert.ToString(item.Value).Trim().Contains("EXSRN") || Convert.ToString(item.Value).Trim().Contains("INTSR") || Convert.ToString(item.Value).Trim().Contains("WLKP") || Convert.ToString(item.Value).Trim().Contains("W2KL") || Convert.ToString(item.Value).Trim().Contains("W2KLP"))
                    {
                        // Any item whose full value text contains one of these substrings is
                        // forced to NoAction, whatever the checks above decided.
                        actionText = Globals.DropDownText.RfGlacialListViewScanActionNoAction;
                        action = TagScanAction.NoAction;
                    }

                    // Sub-item order sets the column numbers used elsewhere. Column 5 is the
                    // editable action combo, and column 6 is the status text written by the send
                    // and result handlers.
                    var itemHeader = new GLVSubItem(_allocationIndexList[varKey].DisplayText);
                    var itemDevice = new GLVSubItem(device);
                    var itemId = new GLVSubItem(strIndex);
                    var itemAllocate = new GLVSubItem { Checked = allocated, Text = allocationDevice };
                    var itemConnect = new GLVSubItem { Checked = connected, Text = connectionDevice };
                    var itemAction = new GLVSubItem { EmbeddedControlTemplateType = typeof(ComboBox), Text = actionText };
                    var itemInfo = new GLVSubItem(); // No additional logic

                    Validator.SetColor(itemDevice, true, false);
                    Validator.SetColor(itemId, true, false);
                    Validator.SetColor(itemAllocate, true, false);
                    Validator.SetColor(itemConnect, true, false);


                    if (allocated & connected)
                    {
                        // A mismatch between allocated and connected device paints both cells red.
                        itemAllocate.BackColor = connectionDevice == allocationDevice ? itemAllocate.BackColor : Color.Red;
                        itemConnect.BackColor = connectionDevice == allocationDevice ? itemAllocate.BackColor : Color.Red;

                    }

                    // Create GUI list element
                    var varExtraData = new AllocDevice()
                    {
                        Action = action,
                        Connect = connected,
                        Allocate = allocated,
                        Index = strIndex,
                        Key = varKey,
                        Name = _allocationIndexList[varKey].DisplayText,
                        Type = device,
                        Value = item.Value,
                        VariantName = item.VariantName,
                        Signature = groupSignature.ToString()
                    };

                    // The AllocDevice in Tag is the only state that buttonSendAllocate_Click reads
                    // back from a row.
                    var newLvitem = new GLVItem();
                    newLvitem.Tag = varExtraData;
                    newLvitem.SubItems.Add(itemHeader);
                    newLvitem.SubItems.Add(itemDevice);
                    newLvitem.SubItems.Add(itemId);
                    newLvitem.SubItems.Add(itemAllocate);
                    newLvitem.SubItems.Add(itemConnect);
                    newLvitem.SubItems.Add(itemAction);
                    newLvitem.SubItems.Add(itemInfo);
                    glacialListViewScan.Items.Add(newLvitem);
                }
                if ((TagScanOption)((DropDownItem)comboBoxScanDevices.SelectedItem).Value == TagScanOption.FullAutoInstall)
                {
                    // The rows just built are sent at once. The flag is set only after that call
                    // returns, so if the call throws, InstalltionMode(0) still runs in finally.
                    buttonSendAllocate_Click(null,null);
                    fullAutoInstall = true;
                }
            }

            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex);
            }
            finally
            {
                buttonSendAllocate.Enabled = !(glacialListViewScan.Items.Count == 0);
                if (!(fullAutoInstall))
                {
                    InstalltionMode(0);
                }
                EnabledButtonSendAllocate();
            }
        }

        /// <summary>
        /// Runs before the embedded combo opens. Only column 5, the action column, gets its three
        /// choices.
        /// </summary>
        private void glacialListViewScan_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // Column 5 is Action
            if (args.Column != 5)
                return;
            var cbAction = (ComboBox)args.Control;
            cbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAction.Items.Add(new DropDownItem(TagScanAction.NoAction, Globals.DropDownText.RfGlacialListViewScanActionNoAction));
            cbAction.Items.Add(new DropDownItem(TagScanAction.Delete, Globals.DropDownText.RfGlacialListViewScanActionDelete));
            cbAction.Items.Add(new DropDownItem(TagScanAction.Allocate, Globals.DropDownText.RfGlacialListViewScanActionAllocate));
        }

        /// <summary>
        /// Copies the chosen action text into column 5 and the chosen value into the row's
        /// AllocDevice, then rechecks whether anything is left to send. Control is cast to
        /// ComboBox, the embedded template used by the action column.
        /// </summary>
        private void glacialListViewScan_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            DropDownItem item = (DropDownItem)((ComboBox)args.Control).SelectedItem;
            args.Item.SubItems[5].Text = item.Text;
            AllocDevice dev = (AllocDevice)args.Item.Tag;
            dev.Action = (TagScanAction)item.Value;
            args.Item.Tag = dev; // Force GO to refresh Tag
            EnabledButtonSendAllocate();
        }

        /// <summary>
        /// Enabled only when at least one row has an action other than NoAction. An empty list
        /// disables it.
        /// </summary>
        private void EnabledButtonSendAllocate()
        {
            // Send Allocation is greyed when nothing needs to be allocated
            bool isSomething = false;
            if (glacialListViewScan.Items.Count > 0)
            {
                foreach (GLVItem lvItem in glacialListViewScan.Items)
                {
                    if (((AllocDevice)lvItem.Tag).Action != TagScanAction.NoAction)
                        isSomething = true;
                }
            }
            buttonSendAllocate.Enabled = isSomething;
        }

        /// <summary>
        /// Cancels every check change, so the allocated and connected check marks always show the
        /// scanned state.
        /// </summary>
        private void glacialListViewScan_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            args.Cancel = true;
        }

        private delegate void SetStatusAtGlacialListViewScanEventHandler(Object bundleObject);

        /// <summary>
        /// When called off the UI thread, it queues itself with BeginInvoke and returns without
        /// waiting. The queued call then takes the else branch.
        /// </summary>
        private void InvokeSetStatusAtGlacialListViewScan(Object o)
        {
            if (InvokeRequired)
                BeginInvoke(new SetStatusAtGlacialListViewScanEventHandler(InvokeSetStatusAtGlacialListViewScan), new object[] { o });
            else
                SetStatusAtGlacialListViewScan(o);
        }

        /// <summary>
        /// For each returned item, every row with the same group signature gets Success or Failed
        /// text. Each row gets its own signature, so the items for one row all update only that
        /// row.
        /// </summary>
        private void SetStatusAtGlacialListViewScan(Object bundleObject)
        {
            foreach (VariantItem vi in ((Bundle)bundleObject).Items)
            {
                foreach (GLVItem item in glacialListViewScan.Items)
                {
                    AllocDevice dev = (AllocDevice)item.Tag;
                    if (vi.GroupSignature.Equals(dev.Signature))
                    {
                        if (vi.Status == tagVariantStatus.Success)
                            item.SubItems[6].Text = Properties.Resources.RF_Status_Successed;
                        else
                            item.SubItems[6].Text = Properties.Resources.RF_Status_Failed;

                        glacialListViewScan.Invalidate();
                    }
                }
            }
        }

        private void TextBoxAllocateSerialCodeTextChanged(object sender, EventArgs e)
        {
            // The bool returned by PopulateCdiControl for the typed serial code decides whether
            // the execute button is enabled.
            var allocateByVariant = PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);
            buttonWirelessExecute.Enabled = allocateByVariant;
        }

        private delegate void PopulateReceiverComboBoxEventHandler();
        private void InvokePopulateReceiverComboBox()
        {
            if (InvokeRequired)
                BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateReceiverComboBox));
            else
                PopulateReceiverComboBox();
        }

        /// <summary>
        /// Fills the receiver combo from wireless module entries that are not free. The delete-all
        /// radio buttons for receivers 1 and 2 are enabled only when those values appear, and the
        /// combined option only when both do. The first receiver is selected, and execute is
        /// enabled only if any receiver exists.
        /// </summary>
        private void PopulateReceiverComboBox()
        {
            comboBoxWirelessReceiver.Items.Clear();
            List<DropDownItem> receiverIndex = _allocationIndexList[CommandsText.WirelessModuleAllocation].GetList(AllocationListOption.NotFree);
            radioButtonDeleteAllDevice1.Enabled = false;
            radioButtonDeleteAllDevice2.Enabled = false;
            radioButtonDeleteAllDevice1And2.Enabled = false;

            var dev1Enabled = false;
            var dev2Enabled = false;
            foreach (DropDownItem item in receiverIndex)
            {
                int selector = Convert.ToInt32(item.Value);
                if (selector == 1)
                {
                    radioButtonDeleteAllDevice1.Enabled = true;
                    dev1Enabled = true;
                }
                else if (selector == 2)
                {
                    radioButtonDeleteAllDevice2.Enabled = true;
                    dev2Enabled = true;
                }
                comboBoxWirelessReceiver.Items.Add(item);
            }

            if (dev1Enabled && dev2Enabled)
                radioButtonDeleteAllDevice1And2.Enabled = true;

            if (comboBoxWirelessReceiver.Items.Count > 0)
                comboBoxWirelessReceiver.SelectedIndex = 0;

            buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0;
        }

        private void comboBoxAllocateBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            tagOperationType allocationType = (tagOperationType)((DropDownItem)comboBoxWirelessAllocateBy.SelectedItem).Value;
            // The serial code box is editable only for RFSerialNumberLearn.
            textBoxAllocateSerialCode.Enabled = allocationType == tagOperationType.RFSerialNumberLearn;
            textBoxAllocateSerialCode.Focus();
            // RF allocation needs no serial code, so execute is enabled directly. Other modes
            // reuse the text-changed check.
            if (allocationType == tagOperationType.WirelessAllocationByRf)
            {
                buttonWirelessExecute.Enabled = true;
                return;
            }
            TextBoxAllocateSerialCodeTextChanged(null, null);
        }

        private void comboBoxAllocationOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete disables the allocation inputs and Allocate enables them. Other values leave
            // them as they are, and PopulateWirelessIndex runs in every case.
            switch ((TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value)
            {
                case TagScanAction.Delete:
                comboBoxWirelessAllocateBy.Enabled = false; // disbale allocation items for deletion (rf tab)
                textBoxAllocateSerialCode.Enabled = false;
                comboBoxWirelessReceiver.Enabled = false;
                break;

                case TagScanAction.Allocate:
                comboBoxWirelessAllocateBy.Enabled = true;
                textBoxAllocateSerialCode.Enabled = true;
                comboBoxWirelessReceiver.Enabled = true;
                break;
            }

            PopulateWirelessIndex();
        }

        private void buttonWirelessExecute_MouseDown(object sender, MouseEventArgs e)
        {
            // This runs on mouse down, not on click. Allocate learns a device, and any other
            // operation, NoAction included, runs the delete.
            switch ((TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value)
            {
                case TagScanAction.Allocate:
                AllocatedWirelessDevice();
                break;
                default:
                DeleteWirelessDevice();
                break;
            }
        }
        #endregion
    }
}
