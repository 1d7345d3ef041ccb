/*
 * Turns panel variant values into rows of the scan list view (glacialListViewScan), handles
 * completion of bus scan and allocation diagnostics, and keeps the send, execute and delete
 * buttons of the window enabled or disabled to match. Each raw variant becomes a
 * BusDeviceConnectedAllocated that is stored in the row's Tag. Later code reads that Tag to decide
 * whether sending is allowed, and to write per-row results by matching RowInTable against a
 * result's GroupSignature. Both populate methods do nothing while the list already has rows, so
 * the list must be cleared before it is refilled. The shared _busScanAndTestDescription dictionary
 * maps a device type to an array holding a command variant name at [0], a description at [1] and a
 * part name at [2].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using LightSysPlus.Globals;

using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms.Controls;
using LightSysPlus.Properties;

using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Engine;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Populate all the bus devices accessory in the list.
        /// </summary>
        /// <param name="variantItemList"></param>
        void PopulateBusAllocationDeviceList(IEnumerable<VariantItem> variantItemList)
        {
            // Any exception is logged and swallowed, so rows added before a failing entry stay in
            // the list, and the send button keeps its previous state.
            try
            {
                // Leaving early when rows already exist stops repeated calls from adding every
                // device twice. Clear the list first to force a refill.
                if (this.glacialListViewScan.Items.Count != 0)
                {
                    return;
                }
                
                var devices = new List<BusDeviceConnectedAllocated>();

                foreach (var variantItem in variantItemList)
                {
                    // The device object is built from the same trimmed string that is split below.
                    // Its Action, set by that constructor, chooses the dropdown text further down.
                    var busDevice = new BusDeviceConnectedAllocated(variantItem.Value.ToString().Trim());

                    // The indexes used below are [0] type key, [1] bus id, [2] position at the
                    // panel, [3] serial code and [4] tamper value.
                    var busDeviceInfo = variantItem.Value.ToString().Trim().Split('|');

                    // valid value is KEYB|255|1|SerialNumber|255|Tamper, len = 6
                    if (busDeviceInfo.Length == 6)
                    {
                        // the 1st value is the device name, we should change it to description
                        string busTypeName = string.Empty; 

                        // Only types known to the description dictionary get a row. The same key
                        // is looked up again for the part name, so both lookups must succeed
                        // together.
                        if (_busScanAndTestDescription.ContainsKey(busDeviceInfo[0].Trim()))
                        {
                            busTypeName = _busScanAndTestDescription[busDeviceInfo[0].Trim()][1];
                        }
                        else
                        {
                            _ralnotixBaseClass.ApplLog.Error(string.Format("There is no bus device called: {0}, value = {1}", busDeviceInfo[0].Trim(), variantItem.Value), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                            // An unknown type adds no row, and its device is not collected.
                            continue;
                        }

                        var subItem1 = new GLVSubItem(busTypeName);

                        var subItem2 = new GLVSubItem(_busScanAndTestDescription[busDeviceInfo[0].Trim()][2]);
                        // Position "0" is shown as "---". Other values are left-padded to three
                        // digits, so "7" becomes "007", while "1234" stays unchanged.
                        var subItem3 = new GLVSubItem((busDeviceInfo[2].Trim() == "0") ? "---" : busDeviceInfo[2].Trim().PadLeft(3, '0'));
                        // Bus id "255" is shown as "--". Any numeric id is shown one higher, so
                        // "4" displays as "5". Text that does not parse, including "--", is shown
                        // as it is.
                        string serialCodeBusId = busDeviceInfo[1].Trim() == "255" ? "--" : busDeviceInfo[1].Trim();
                        int serialBusCodeInt = 0;
                        if (int.TryParse(serialCodeBusId, out serialBusCodeInt))
                        {
                            serialCodeBusId = (serialBusCodeInt + 1).ToString();
                        }
                        var subItem4 = new GLVSubItem(serialCodeBusId);

                        // for status column we get the value as
                        // a. 255, means it's not correct the bus device 'type|busId|positionNumberAtPanel|serialCode|tamperId'
                        // b. tam value, there is not tamper for bus device which is in position 1-22.
                        string tamperValue = string.Empty;

                        // Tamper "255" shows the connected text, "0" shows "--", and any other
                        // value is padded to two digits, so "3" becomes "03".
                        if (busDeviceInfo[4].Trim() == "255")
                        {
                            // UI shows the 'Bus device connected' text for not supported devices
                            tamperValue =   Properties.Resources.BZE_CONNECTED_TEXT;
                        }
                        else
                        {
                            if (busDeviceInfo[4].Trim() == "0")
                            {
                                tamperValue = "--";
                            }
                            else
                            {
                                tamperValue = busDeviceInfo[4].Trim().PadLeft(2, '0');
                            }
                        }

                        var subItem5 = new GLVSubItem(tamperValue);

                        // A valid serial code is shown as the raw text when the device uses hex
                        // presentation, and otherwise as its decimal form. An invalid code falls
                        // back to the raw field.
                        var serialCode = new SerialCodeBusDevices(busDeviceInfo[3].Trim());
                        string serialCodeHexString = string.Empty;

                        if (serialCode.ValidSerialCode)
                        {
                            if (_device.IsBusDevicesSnHexPresentation)
                            {
                                serialCodeHexString = serialCode.ValidSerialCode ? busDeviceInfo[3].Trim() : string.Empty;
                            }
                            else
                            {
                                serialCodeHexString = serialCode.ValidSerialCode ? serialCode.SerialCodeDecimal : string.Empty;
                            }
                        }
                        

                        var subItem6 = new GLVSubItem(serialCode.ValidSerialCode ? serialCodeHexString : busDeviceInfo[3].Trim());

                        string statusDropDown = string.Empty;

                        // Delete and Allocate get their own labels. Any other action shows the
                        // no-action text.
                        if (TagScanAction.Delete == busDevice.Action)
                        {
                            statusDropDown = DropDownText.RfGlacialListViewScanActionDelete;
                        }
                        else if (TagScanAction.Allocate == busDevice.Action)
                        {
                            statusDropDown = DropDownText.BUS_ALLOCATION_ADD_TEXT;
                        }
                        else
                        {
                            statusDropDown = DropDownText.RfGlacialListViewScanActionNoAction;
                        }

                        // create the OperationStatus dropdown
                        var subItem7 = new GLVSubItem
                        {
                            EmbeddedControlTemplateType = typeof(ComboBox),
                            Text = statusDropDown
                        };

                        // This empty cell is the eighth sub-item, index 7, where
                        // SetStatusAtGlacialListViewScan later writes the success or failure text.
                        var subItem8 = new GLVSubItem();

                        // set color to black which are enabled
                        Validator.SetColor(subItem2, true, false);
                        Validator.SetColor(subItem3, true, false);
                        Validator.SetColor(subItem4, true, false);
                        Validator.SetColor(subItem5, true, false);
                        Validator.SetColor(subItem6, true, false);
                        Validator.SetColor(subItem7, true, false);
                        Validator.SetColor(subItem8, true, false);

                        devices.Add(busDevice);

                        // Tag carries the device so that EnabledButtonSendAllocate and
                        // SetStatusAtGlacialListViewScan can cast it back.
                        var item = new GLVItem
                        {
                            Tag = busDevice
                        };
                        
                        // The order of these additions fixes the columns: type description, part
                        // name, position, bus id, tamper, serial, action dropdown, status.
                        item.SubItems.Add(subItem1);
                        item.SubItems.Add(subItem2);
                        item.SubItems.Add(subItem3);
                        item.SubItems.Add(subItem4);
                        item.SubItems.Add(subItem5);
                        item.SubItems.Add(subItem6);
                        item.SubItems.Add(subItem7);
                        item.SubItems.Add(subItem8);

                        this.glacialListViewScan.Items.Add(item);
                    }
                    else
                    {
                        // Entries without exactly six fields are logged and skipped.
                        _ralnotixBaseClass.ApplLog.Error(string.Format("Bus allocation value not in the correct format: {0}", variantItem.Value), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }

                // Here the button depends only on whether any row exists, not on the actions of
                // the rows.
                this.buttonSendAllocate.Enabled = this.glacialListViewScan.Items.Count > 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        
        #region Bus Scan

        /// <summary>
        /// Callback for bus diagnostic operations. Only Done inspects the result; every other
        /// status cancels. Under Done, arguments[0] must be a BusAccessoriesDiagnosticArgs, or the
        /// cast throws.
        /// </summary>
        private void BusScanHandler(tagPanelStatus status, IList<object> arguments)
        {
            switch (status)
            {
                case tagPanelStatus.Done:
                    {
                        // The finished event fires before the result is examined, so it is raised
                        // even when the count turns out to be malformed or zero.
                        FireFinishedEvent();

                        var diagnosticArgs = (BusAccessoriesDiagnosticArgs)arguments[0];
                        
                        // if the BusDiagnostic function which was called is BusScan()
                        if (diagnosticArgs.CommandText == VariantNames.Diagnostics.BusScanDiagnosticIsFinishedDiagnostic2)
                        {
                            // IsFinished carries a device count that is parsed into the shared
                            // _busDeviceQuantity. When parsing fails, TryParse leaves the field at
                            // 0 and only an error is logged.
                            if (!int.TryParse(diagnosticArgs.IsFinished, out _busDeviceQuantity))
                            {
                                _ralnotixBaseClass.ApplLog.Error(string.Format("Bus scan command (BUSTESTD) is not in correct format - {0} ", diagnosticArgs.IsFinished), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                            else if (_busDeviceQuantity == 0)
                            {
                                // With zero devices found, installation mode 0 is sent and the
                                // user is told. _busScanFinished keeps its earlier value.
                                InstalltionMode(0);
                                ExMessageBox.Show(Properties.Resources.BUS_DEVICES_NO_CONNECTED_DEVICES_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // This branch has no return, so the generic IsFinished check below
                                // also runs for a scan result.
                                _busScanFinished = true;
                            }
                        }

                        // if the BusDiagnostic function which was called is AddDel()
                        if (diagnosticArgs.CommandText == VariantNames.Diagnostics.BusAllocationIsFinished)
                        {
                            // Every path in this allocation branch returns, so the generic check
                            // below is never reached for it.
                            if (!int.TryParse(diagnosticArgs.IsFinished, out _busDeviceQuantity))
                            {
                                _ralnotixBaseClass.ApplLog.Error(string.Format("Bus scan command (BUSTESTD) is not in correct format - {0} ", diagnosticArgs.IsFinished), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                                return;
                            }

                            if (_busDeviceQuantity == 0)
                            {
                                // The same reaction as for an empty scan, but with the no
                                // add/delete message.
                                InstalltionMode(0);
                                ExMessageBox.Show(Properties.Resources.BUS_DEVICES_NO_ADD_DELETE_DEVICES_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            _busScanFinished = true;
                            return;
                        }

                        // check other diagnostics
                        if (diagnosticArgs.IsFinished == "1" || diagnosticArgs.IsFinished == "100")
                        {
                            // For any other diagnostic command, an IsFinished of "1" or "100"
                            // marks completion. Other values leave the flag as it was.
                            _busScanFinished = true;
                        }
                        break;
                    }

                // Cancel, Error and any unlisted status all lead to the canceled event.
                case tagPanelStatus.Cancel:
                case tagPanelStatus.Error:
                default:
                    {
                        this.FireCanceledEvent();
                        break;
                    }
            }
        }

        /// <summary>
        /// Wraps the mode number as text, together with ProgStopCommand, in diagnostic arguments
        /// and requests a BusScanDiagnostic operation. The operation type is fixed here, unlike in
        /// ExitFromInstallation.
        /// </summary>
        private void InstalltionMode(int mode)
        {
            var parameters = new List<object>();

            var arguments = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, mode.ToString());

            parameters.Add(arguments);

            FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, parameters);
        }

        /// <summary>
        /// Sends the same ProgStopCommand with the argument "2", but under whatever operation type
        /// the caller passes. Exceptions are logged, not rethrown.
        /// </summary>
        private void ExitFromInstallation(tagOperationType operation)
        {
            try
            {
                var parameters = new List<object>();

                var arguments = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, "2");

                parameters.Add(arguments);

                FireRequestExecuteEvent(operation, parameters);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

            /// <summary>
            /// Populate all the bus devices accessory in the list.
            /// </summary>
            /// <param name="variantItemList"></param>
        void PopulateScanDeviceList(IEnumerable<VariantItem> variantItemList)
        {
            // This local is only ever false in this method, so the finally block sends
            // installation mode 0 on every exit, including each early return.
            bool installationModeStayOpen = false;
            try
            {
                // The same guard as in the allocation list: existing rows block a refill, yet the
                // finally block still runs.
                if (this.glacialListViewScan.Items.Count != 0)
                {
                    return;
                }

                var devices = new List<BusDeviceConnectedAllocated>();

                foreach (var variantItem in variantItemList)
                {
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Name = {0}; Value = {1}; Status = {2}", variantItem.VariantName, variantItem.Value, variantItem.Status));
                    // Blank values add no device.
                    if (variantItem.Value.ToString().Trim() == string.Empty)
                        continue;

                    // Detector variants hold a comma-separated list. Each piece becomes its own
                    // device, carrying a new VariantItem with the same name, so "a,b" yields two
                    // devices.
                    if (variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11) || 
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22) || 
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32))
                    {
                        var splitDetectors = variantItem.Value.ToString().Trim().Split(',');
                        foreach(var detect in splitDetectors)
                        {
                            var busDeviceDetector = new BusDeviceConnectedAllocated(new VariantItem{VariantName = variantItem.VariantName, Value = detect}); 
                            devices.Add(busDeviceDetector);
                        }
                    }
                    else
                    {
                        var busDevice = new BusDeviceConnectedAllocated(variantItem);
                        devices.Add(busDevice);
                    }
                }

                // With nothing parsed, the method returns after a debug log. The finally block
                // still resets installation mode and refreshes the send button.
                if (devices.Count == 0)
                {
                    _ralnotixBaseClass.ApplLog.Debug("There is no bus devices are connected or allocated", this.FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }

                IEnumerable<BusDeviceConnectedAllocated> selectBusDevices = null;

                // The selected scan option decides the filter. A null selection throws here and is
                // caught by the handler below.
                var deviceOperation = (TagScanOption)((DropDownItem)this.comboBoxScanDevices.SelectedItem).Value;

                // select the devices to show for the chosen operation
                switch (deviceOperation)
                {
                    case TagScanOption.BusScan:
                        // BusScan lists every connected device, whether allocated or not.
                        selectBusDevices = devices.Where(bd => bd.IsConnected);
                        break;

                    case TagScanOption.FullAutoInstall:

                        // Because && binds tighter than ||, this keeps devices that are either
                        // connected or allocated but not both, for example a connected device with
                        // no allocation or an allocation with no device present.
                        selectBusDevices = devices.Where(bd => bd.IsConnected && !bd.IsAllocated || !bd.IsConnected && bd.IsAllocated);
                        break;
                }

                // Any option other than the two handled leaves the selection null, and no rows are
                // built.
                if (selectBusDevices == null)
                {
                    return;
                }

                // Where is lazy, so Count runs the filter once and the foreach below runs it again
                // over the same list.
                int devQuantity = selectBusDevices.Count();

                // Only FullAutoInstall warns when nothing differs. An empty BusScan result simply
                // leaves the list empty.
                if (deviceOperation == TagScanOption.FullAutoInstall && devQuantity == 0)
                {
                    ExMessageBox.Show(Properties.Resources.BUS_DEVICES_NO_ADD_DELETE_DEVICES_FOUND_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                    return;
                }

                int bindingRow = 0;

                foreach (var busDevice in selectBusDevices)
                {
                    // Rows are numbered from 1, and the counter advances before the unknown-type
                    // skip below, so skipped devices leave gaps. SetStatusAtGlacialListViewScan
                    // matches results to rows by this number.
                    bindingRow++;
                    busDevice.RowInTable = bindingRow.ToString();

                    string deviceType = string.Empty;
                    string tableVariantType = string.Empty;
                    
                    // set BusDeviceType for conncted or allocated device
                    if (busDevice.IsConnected)
                    {
                        deviceType = busDevice.ConnectedBusDeviceType;
                    }
                    if (busDevice.IsAllocated)
                    {
                        tableVariantType = busDevice.AllocatedBusDeviceType;
                    }

                    // The default is Allocate, which covers a device that is connected but not
                    // allocated.
                    string statusDropDown = DropDownText.RfGlacialListViewScanActionAllocate;

                    // populate the action column for the status
                    // for example break panel could be connected and allocated
                    if (busDevice.IsAllocated && busDevice.IsConnected)
                    {
                        // When both sides exist, matching types need nothing. Differing types, for
                        // example a connected keyboard in a slot allocated to another type, get
                        // Allocate.
                        statusDropDown = deviceType == tableVariantType ? DropDownText.RfGlacialListViewScanActionNoAction : DropDownText.RfGlacialListViewScanActionAllocate;
                        busDevice.Action = deviceType == tableVariantType ? TagScanAction.NoAction : TagScanAction.Allocate;
                    }
                    else if (busDevice.IsAllocated && !busDevice.IsConnected)
                    {
                        statusDropDown = DropDownText.RfGlacialListViewScanActionDelete;
                        busDevice.Action = TagScanAction.Delete;
                    }

                    // these device types get no action
                    if (busDevice.VariantItem.Value.ToString().Trim().Contains("EXSRN") ||
                        busDevice.VariantItem.Value.ToString().Trim().Contains("INTSR") ||
                        busDevice.VariantItem.Value.ToString().Trim().Contains("WLKP") ||
                        busDevice.VariantItem.Value.ToString().Trim().Contains("W2KL") ||
                        busDevice.VariantItem.Value.ToString().Trim().Contains("W2KLP"))
                    {
                        // Values containing any of these markers are forced to NoAction,
                        // overriding the choice above. The match is a substring test on the whole
                        // raw value.
                        statusDropDown = DropDownText.RfGlacialListViewScanActionNoAction;
                        busDevice.Action = TagScanAction.NoAction;
                    }

                    // set the dropdown for the operation in the different status
                    string busDeviceType = string.Empty;
                    string busDeviceDescription = string.Empty;

                    // The allocated type takes priority over the connected type for the
                    // description and command names. Both the allocate and delete command names
                    // come from entry [0].
                    if (this._busScanAndTestDescription.ContainsKey(tableVariantType))
                    {
                        busDeviceType = tableVariantType;
                        busDeviceDescription = this._busScanAndTestDescription[tableVariantType][1];
                        busDevice.AlocCommandVariantName = _busScanAndTestDescription[tableVariantType][0];
                        busDevice.DeleteCommandVariantName = _busScanAndTestDescription[tableVariantType][0];
                    }
                    else if (this._busScanAndTestDescription.ContainsKey(deviceType))
                    {
                        busDeviceType = deviceType;
                        busDeviceDescription = this._busScanAndTestDescription[deviceType][1];
                        busDevice.AlocCommandVariantName = _busScanAndTestDescription[deviceType][0];
                        busDevice.DeleteCommandVariantName = _busScanAndTestDescription[deviceType][0];
                    }
                    else
                    {
                        _ralnotixBaseClass.ApplLog.Error(string.Format("There is no bus device called: {0} / {1}", tableVariantType, deviceType), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                        // A type unknown to the dictionary gets no row, although its row number
                        // was already used.
                        continue;
                    }
                    
                    var subItem2 = new GLVSubItem(busDeviceDescription);

                    // part name of the bus device
                    var subItem8 = new GLVSubItem(this._busScanAndTestDescription[busDeviceType][2]);
                    
                    // Position 0 shows "---", and other positions are padded to three digits. The
                    // bus id is not incremented here, unlike in PopulateBusAllocationDeviceList.
                    var subItem3 = new GLVSubItem(busDevice.LogicPositionBusDevice == 0 ? "---" : busDevice.LogicPositionBusDevice.ToString().PadLeft(3, '0'));
                    var subItem4 = new GLVSubItem(busDevice.BusId == "255" ? "--" : busDevice.BusId);

                    // The tamper column is fixed to "--" for scanned devices.
                    var subItem5 = new GLVSubItem("--");
                   
                    var subItem6 = new GLVSubItem(busDevice.DeviceDipSwitch);

                    if (deviceOperation == TagScanOption.BusScan)
                    {
                        // BusScan is view-only: the action text is blanked, though
                        // busDevice.Action keeps the value chosen above and is still read by
                        // EnabledButtonSendAllocate.
                        statusDropDown = string.Empty;
                    }

                    var subItem7 = new GLVSubItem(statusDropDown);

                    // This empty ninth cell, index 7 after the additions below, receives the
                    // per-row result later.
                    var subItem9 = new GLVSubItem();

                    // set color to black which are enabled
                    Validator.SetColor(subItem8, true, false);
                    Validator.SetColor(subItem3, true, false);
                    Validator.SetColor(subItem4, true, false);
                    Validator.SetColor(subItem5, true, false);
                    Validator.SetColor(subItem6, true, false);
                    Validator.SetColor(subItem7, true, false);
                    Validator.SetColor(subItem9, true, false);

                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Connected = {0}, Aloc = {1}, action = {2}.", busDevice.ConnectedBusDeviceType, busDevice.AllocatedBusDeviceType, busDevice.Action.ToString() ), this.FunctionName(MethodBase.GetCurrentMethod().Name));

                    var item = new GLVItem
                    {
                        Tag = busDevice
                    };

                    // The column layout matches the allocation list: description, part name,
                    // position, bus id, tamper, dip switch, action, status.
                    item.SubItems.Add(subItem2);
                    item.SubItems.Add(subItem8);
                    item.SubItems.Add(subItem3);
                    item.SubItems.Add(subItem4);
                    item.SubItems.Add(subItem5);
                    item.SubItems.Add(subItem6);
                    item.SubItems.Add(subItem7);
                    item.SubItems.Add(subItem9);

                    this.glacialListViewScan.Items.Add(item);
                }
            }
            catch(Exception ex)
            {
                // The error is logged without a method name. The finally block still runs
                // afterwards.
                _ralnotixBaseClass.ApplLog.Error(ex);
            } 
            finally
            {
                if (!installationModeStayOpen)
                {
                    InstalltionMode(0);
                }

                // The button state is recomputed from the rows' actions, whatever path led here.
                EnabledButtonSendAllocate();
            }
            
        }

        /// <summary>
        /// Enable the button send allocate accoding the item in the list.
        /// </summary>
        void EnabledButtonSendAllocate()
        {
            // Send is possible when at least one row needs an action. A single row without a Tag
            // forces the button off and stops the scan.
            bool enable = false;
            if (this.glacialListViewScan.Items.Count > 0)
            {
                foreach (GLVItem item in this.glacialListViewScan.Items)
                {    
                    if (item.Tag == null)
                    {
                        enable = false;
                        break;
                    }
                        
                    var busDevice = (BusDeviceConnectedAllocated)item.Tag;
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Connected = {0}, Aloc = {1}, action = {2}.", busDevice.ConnectedBusDeviceType, busDevice.AllocatedBusDeviceType, busDevice.Action.ToString()), this.FunctionName(MethodBase.GetCurrentMethod().Name));
                    if (busDevice.Action != TagScanAction.NoAction)
                    {
                        enable = true;
                    }
                }
            }

            var deviceOperation = (TagScanOption)((DropDownItem)this.comboBoxScanDevices.SelectedItem).Value;

            // Besides a pending action, both the last operation that ran and the current dropdown
            // selection must be FullAutoInstall. For example, switching the dropdown back to
            // BusScan disables sending.
            this.buttonSendAllocate.Enabled = enable && 
                _lastOperationBusScanOrAutoAddDelDevices == TagScanOption.FullAutoInstall &&
                deviceOperation == TagScanOption.FullAutoInstall;
        }

        /// <summary>
        /// Every check toggle is cancelled, so the user cannot change row check states.
        /// </summary>
        private void glacialListViewScan_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            args.Cancel = true;
        }

        #endregion

        /// <summary>
        /// When called from a worker thread, the call is queued onto the UI thread with BeginInvoke
        /// and re-enters this method there. The caller does not wait for it.
        /// </summary>
        void InvokeSetStatusAtGlacialListViewScan(object o)
        {
            if(this.InvokeRequired)
            {
                this.BeginInvoke(new SetStatusAtGlacialListViewScanEventHandler(InvokeSetStatusAtGlacialListViewScan), new object[] { o });
            }
            else
            {
                SetStatusAtGlacialListViewScan(o);
            }
        }

        /// <summary>
        /// Every row must carry a BusDeviceConnectedAllocated in its Tag. Each result updates all
        /// rows whose RowInTable equals its GroupSignature.
        /// </summary>
        void SetStatusAtGlacialListViewScan(object bundleObject)
        {
            foreach(VariantItem item in ((Bundle)bundleObject).Items)
            {
                foreach(GLVItem subItem in this.glacialListViewScan.Items)
                {
                    var itemTag = (BusDeviceConnectedAllocated)subItem.Tag;

                    if(item.GroupSignature.Equals(itemTag.RowInTable))
                    {
                        // Index 7 is the last, empty column. Success shows the success text, and
                        // any other status shows the failed text.
                        subItem.SubItems[7].Text =  item.Status == tagVariantStatus.Success ? Properties.Resources.RF_Status_Successed : Properties.Resources.RF_Status_Failed;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the execute button. Delete needs at least one receiver and one allocation
        /// index. Allocation over RF needs only a receiver. Any other allocation method also needs
        /// the serial code to be accepted by PopulateCdiControl. Other actions leave the button
        /// unchanged.
        /// </summary>
        void TextBoxAllocateSerialCodeTextChanged(object sender, EventArgs e)
        {
            var allocationOperation = (TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value;

            switch (allocationOperation)
            {
                case TagScanAction.Delete:
                    this.buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0 && comboBoxWirelessAlocateIndex.Items.Count > 0;
                    break;

                case TagScanAction.Allocate:
                {
                    if ((tagOperationType)((DropDownItem)this.comboBoxWirelessAllocateBy.SelectedItem).Value == tagOperationType.WirelessAllocationByRf)
                    {
                        this.buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0;
                    }
                    else
                    {
                        // The boolean returned for the typed serial code gates the button,
                        // combined with the receiver check.
                        bool enabled = PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text, false);
                        this.buttonWirelessExecute.Enabled = enabled && comboBoxWirelessReceiver.Items.Count > 0;
                    }
                    break;
                }
            }

            // The repeater button is refreshed on every text change as well.
            this.EnableDeleteRepeaterAndMoveDevicesToPanel();
        }
        
        delegate void PopulateWirelessIndexEventHandler();
        
        /// <summary>
        /// Same marshalling pattern as InvokeSetStatusAtGlacialListViewScan: it queues itself onto
        /// the UI thread when needed.
        /// </summary>
        void InvokePopulateReceiverComboBox()
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateReceiverComboBox));
            }
            else
            {
                this.PopulateReceiverComboBox();
            }
        }
        /// <summary>
        /// Populate the receiver combo box with the current 
        /// allocated receivers.
        /// </summary>
        void PopulateReceiverComboBox()
        {
            // Both the receiver combo and the delete checklist are cleared and rebuilt from the
            // entries of the wireless module allocation list that are not free, so they stay in
            // step one-to-one.
            this.comboBoxWirelessReceiver.Items.Clear();
            var list = _allocationIndexList[CommandsText.WirelessModuleAllocation].GetList(AllocationListOption.NotFree);

            this.checkedListBoxDeleteRfDevice.Items.Clear();
            
            foreach (var item in list)
            {
                // The checklist entry copies value and text, then replaces the text with the
                // delete-all caption followed by the receiver value.
                var newItem = new DropDownItem(item.Value, item.Text);
                newItem.Text = $"{Properties.Resources.DELETE_ALL_DEVICES_FROM_RECEIVER_TEXT} {item.Value}";

                this.checkedListBoxDeleteRfDevice.Items.Add(newItem); 
                comboBoxWirelessReceiver.Items.Add(item);
            }

            // Selecting the first receiver avoids an empty selection when receivers exist.
            if(this.comboBoxWirelessReceiver.Items.Count>0)
            {
                    this.comboBoxWirelessReceiver.SelectedIndex = 0;
            }

            // A rebuilt checklist starts with nothing checked, so this normally turns Delete All
            // off.
            this.IsCheckedListBoxDeleteRfDeviceFromReceiver();

        }

        /// <summary>
        /// Enables Delete All only when the checklist has items and at least one of them is
        /// checked. The index counter mirrors the enumeration so GetItemChecked reads the matching
        /// entry.
        /// </summary>
        private void IsCheckedListBoxDeleteRfDeviceFromReceiver()
        {
            int count = 0;
            bool foundItems = false;

            try
            {
                foreach (var item in this.checkedListBoxDeleteRfDevice.Items)
                {
                    if (this.checkedListBoxDeleteRfDevice.GetItemChecked(count++))
                    {
                        foundItems = true;
                        break;
                    }
                }

                // The single & on two bools gives the same result as && here.
                this.buttonDeleteAll.Enabled = this.checkedListBoxDeleteRfDevice.Items.Count > 0 & foundItems;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            } 
        }

        /// <summary>
        /// The serial code box is enabled only for serial-number learning. RF allocation needs just
        /// a receiver; any other method reuses the text-changed logic, which ignores its sender and
        /// event arguments.
        /// </summary>
        void comboBoxAllocateBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var operation = (tagOperationType)((DropDownItem)this.comboBoxWirelessAllocateBy.SelectedItem).Value;

            this.textBoxAllocateSerialCode.Enabled = (operation == tagOperationType.RFSerialNumberLearn);
            this.textBoxAllocateSerialCode.Focus();

            if (operation == tagOperationType.WirelessAllocationByRf)
            {
                this.buttonWirelessExecute.Enabled = (comboBoxWirelessReceiver.Items.Count > 0);
            }
            else
            {
                TextBoxAllocateSerialCodeTextChanged(null, null);
            }
        }

        /// <summary>
        /// Delete disables the allocate-by selection, the serial code box and the receiver combo,
        /// and Allocate enables them again. Other actions leave them as they are. The index list
        /// and the repeater button are refreshed afterwards in any case.
        /// </summary>
        void comboBoxAllocationOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            var allocationOperation = (TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value;

            switch (allocationOperation)
            {
                case TagScanAction.Delete:
                    this.comboBoxWirelessAllocateBy.Enabled = false;
                    this.textBoxAllocateSerialCode.Enabled = false;
                    comboBoxWirelessReceiver.Enabled = false;
                    break;

                case TagScanAction.Allocate:
                    this.comboBoxWirelessAllocateBy.Enabled = true;
                    this.textBoxAllocateSerialCode.Enabled = true;
                    comboBoxWirelessReceiver.Enabled = true;
                    break;
            }

            this.PopulateWirelessIndex();
            this.EnableDeleteRepeaterAndMoveDevicesToPanel();
        }

        private void EnableDeleteRepeaterAndMoveDevicesToPanel()
        {
            try
            {
                // At or below this version value, and whenever either selection is null, the
                // method returns without touching the button's Visible state.
                if (_deviceVer <= 3.00000003m)
                {
                    return;
                }

                var operation = (DropDownItem)this.comboBoxAllocationOperation.SelectedItem;

                if (operation == null)
                {
                    return;
                }

                var accesortType = (DropDownItem)this.comboBoxWirelessAccessoryType.SelectedItem;

                if (accesortType == null)
                {
                    return;
                }

                var operationType = (TagScanAction)operation.Value;
                object itemTypeValue = accesortType.Value;

                // The button is shown only for a delete of the repeater accessory type while both
                // receiver and index lists have entries.
                this.buttonDeleteAndMoveDevicesToReceiver.Visible = operationType == TagScanAction.Delete && 
                    itemTypeValue == (object)CommandsText.CommandExistsRepeater && 
                    comboBoxWirelessReceiver.Items.Count > 0 && 
                    comboBoxWirelessAlocateIndex.Items.Count > 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            
        }

        /// <summary>
        /// Runs on mouse down, not on click. Allocate goes to AllocatedWirelessDevice, and every
        /// other action, Delete included, goes to DeleteWirelessDevice.
        /// </summary>
        void buttonWirelessExecute_MouseDown(object sender, MouseEventArgs e)
        {
            if ((TagScanAction)((DropDownItem)this.comboBoxAllocationOperation.SelectedItem).Value == TagScanAction.Allocate)
            {
                AllocatedWirelessDevice();
            }
            else
            {
                DeleteWirelessDevice(sender);
            }
        }
           
    }
}
