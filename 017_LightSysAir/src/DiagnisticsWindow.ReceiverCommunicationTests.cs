/*
 * Runs the wireless-receiver and communication diagnostics of the diagnostics window. Click
 * handlers build Bundle requests of panel items and pass them to FireRequestBundleEvent. The
 * Populate methods bind the items of a given bundle, or of _screenBankStorage, to the list view
 * and text controls through Linkage. Both sides switch on the current selection of
 * comboBoxAccessoriesCategory or comboBoxCommunicationType, so that selection must not change
 * between a request and the populating of its result. For zones, keyfobs and keypads, an
 * allocation string decides slot by slot which devices are queried and which rows are grayed, and
 * the panel version decides whether signal-level items take part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

using LightSysAir.AccessoriesRegularExpression;

namespace LightSysAir
{
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen
    {
        /// <summary>
        /// Requests diagnostic data for the wireless device category chosen in
        /// comboBoxAccessoriesCategory. On panels at or above
        /// PanelVersionSupportWirelessDevicessSignalLevel it first runs TestWirelessDevice, and it
        /// stops if WirelessDevicesNoiseLevelDiagnosticFinished is not set afterwards. It then
        /// fires two bundles in order. The first asks for the category's allocation item. The
        /// second asks, for each allocated slot, for signal level (newer panels only), RSSI and
        /// status. The Receiver category sends nothing here.
        /// </summary>
        private void buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo box items are DropDownItem objects whose Value holds the category
                // enum. A null selection or a value of another type throws here and ends in the
                // catch below.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver wirelessAccessory = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver) ((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value  ;
                switch (wirelessAccessory)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // Without a zone allocation value nothing is requested and only the error
                        // is logged, because the allocation string is what selects the zones to
                        // query.
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            if ((_screenDeviceVer) >= PanelVersionSupportWirelessDevicessSignalLevel)
                            {
                                // The noise test runs before any bundle is built, so on newer
                                // panels a failed test blocks the whole zone request.
                                TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones);
                                // The flag is read as soon as TestWirelessDevice returns. A true
                                // value is cleared so the next test starts from false; a false
                                // value aborts the click.
                                if (WirelessDevicesNoiseLevelDiagnosticFinished)
                                {
                                    WirelessDevicesNoiseLevelDiagnosticFinished = false;
                                }
                                else
                                {
                                    // Returning here skips both bundles, so neither the allocation
                                    // nor any zone status is requested for this click.
                                    _ralnotixLoggingClass.ApplLog.Error("Wireless zones diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    return;
                                }
                            }
                            // The first bundle carries only the allocation item. It is generated
                            // with 6, whereas the per-slot bundle below uses 2.
                            Bundle requestBundle = Bundle.Generate(this, 6, tagProtocol.LightSys, tagOperationDirection.Receive);
                            
                            requestBundle.Add(_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation));
                            FireRequestBundleEvent(requestBundle);

                            Bundle statesBundle = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            // The allocation string is read from _screenBankStorage after the
                            // allocation request has been fired. It is wrapped in an
                            // AllocationAccessory, whose IsExists answers per zero-based slot.
                            string aloc = _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim() ;
                            AllocationAccessory alocZones = new AllocationAccessory();
                            alocZones.Value =  aloc ;
                            // Slots run over Quantities.Zones. Slot i maps to the one-based item
                            // number i + 1, so slot 0 asks for zone 1's items.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                            {
                                if (alocZones.IsExists(i))
                                {
                                    // Signal-level items are added only on panels at or above
                                    // PanelVersionSupportWirelessDevicessSignalLevel, the same
                                    // gate as the noise test. Older panels get RSSI and status
                                    // only.
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        // Per-slot items come from _screenAssistant, whereas the
                                        // allocation item above comes from _screenBankStorage.
                                        statesBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetZoneSignalLevel(i + 1)));
                                    }
                                    statesBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    statesBundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                            }
                            // The second bundle is fired even when no slot is allocated; in that
                            // case it holds no items.
                            FireRequestBundleEvent(statesBundle);
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    break ;
                    // The keyfob case follows the same two-bundle sequence as zones. Here,
                    // however, the allocation string is read before the allocation request is
                    // fired, not after it as in the zone and keypad cases.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                        {
                            TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs);
                            if (WirelessDevicesNoiseLevelDiagnosticFinished)
                            {
                                WirelessDevicesNoiseLevelDiagnosticFinished = false;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("Wireless keyfobss diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                return;
                            }
                        }
                        // As for zones, the allocation bundle uses 6 and the per-slot bundle below
                        // uses 2.
                        Bundle requestBundleKeyfobs = Bundle.Generate(this, 6, tagProtocol.LightSys, tagOperationDirection.Receive);
                        string alocKeyFobs = _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value.ToString().Trim() ;
                        AllocationAccessory alocKeyFOBs = new AllocationAccessory();alocKeyFOBs.Value = alocKeyFobs ;
                        requestBundleKeyfobs.Add(_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated));
                        FireRequestBundleEvent(requestBundleKeyfobs);
                        Bundle statesBundleKeyfobs = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                        // Slots run over Quantities.KeyFOBs. For example, if IsExists is true only
                        // for slots 0 and 2, this bundle asks for the items of keyfobs 1 and 3.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                        {
                            if (alocKeyFOBs.IsExists(i))
                            {
                                if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                {
                                    statesBundleKeyfobs.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyfobSignalLevel(i + 1)));
                                }
                                statesBundleKeyfobs.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                                statesBundleKeyfobs.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                            }
                        }
                        // Fired even when it holds no items, as in the zone case.
                        FireRequestBundleEvent(statesBundleKeyfobs);
                    break ;
                    // The keypad case repeats the zone sequence with the wireless keypad
                    // allocation item, including the null check and the version-gated noise test.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                            {
                                TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad);
                                if (WirelessDevicesNoiseLevelDiagnosticFinished)
                                {
                                    WirelessDevicesNoiseLevelDiagnosticFinished = false;
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("Wireless keypads diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    return;
                                }
                            }
                            Bundle requestBundleKeypad = Bundle.Generate(this, 6, tagProtocol.LightSys, tagOperationDirection.Receive);
                            requestBundleKeypad.Add(_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation));
                            FireRequestBundleEvent(requestBundleKeypad);
                            Bundle statesBundleKeypad = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            string alocKeyPad = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim() ;
                            AllocationAccessory alocKeypad = new AllocationAccessory();
                            alocKeypad.Value = alocKeyPad ;
                            // Requests run over Quantities.KeyPads, while the populate method
                            // draws Quantities.WirelessKeyPads rows.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                            {
                                if (alocKeypad.IsExists(i))
                                {
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        statesBundleKeypad.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeypadSignalLevel(i + 1)));
                                    }
                                    statesBundleKeypad.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    statesBundleKeypad.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                            }
                            FireRequestBundleEvent(statesBundleKeypad);
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    break ;
                    // The Receiver category has nothing to request here. Its noise level is
                    // fetched by buttonOrangeWirelessReceiverRssi_Click.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                    break ;
                }
            }
            catch (System.Exception exception)
            {
                // Any exception, such as a bad combo selection or a failing request, is logged
                // with this method's name, and the click ends without further requests.
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds glListViewWireless, or binds the receiver noise indicator, for the category now
        /// selected in comboBoxAccessoriesCategory. Each wireless row has five subitems: number,
        /// name, signal level, RSSI and status, and Linkage's column argument (1 to 4) equals the
        /// subitem's position. A row is drawn for every slot up to the category's quantity. Slots
        /// absent from the allocation are grayed and keep unbound signal, RSSI and status cells.
        /// Zone rows read signal, RSSI and status from _screenBankStorage; keyfob and keypad rows
        /// read RSSI and status from the given bundle.
        /// </summary>
        private void PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle Bundle)
        {
            try
            {
                // The list is cleared before the category check. The Receiver category and a
                // missing allocation therefore both leave it empty.
                glListViewWireless.Items.Clear();
                // The category is read again from the combo box, not carried over from the
                // request, so it must still match the category that was requested.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver wirelessAccessory = 
            (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver) ((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value  ;
                switch (wirelessAccessory)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                        // The Receiver category shows only the noise level of receiver 1, bound to
                        // rssiWirelessReceiver from the given bundle.
                        this.Linkage((Control)this.rssiWirelessReceiver, Bundle.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(1)));
                    break ;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // With no allocation value, no rows are drawn and the error is logged.
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            string aloc = _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim() ;
                            AllocationAccessory alocZones = new AllocationAccessory();
                            alocZones.Value =  aloc ;
                            // Rows are drawn for every wireless zone slot, allocated or not, so
                            // the row count equals Quantities.WirelessZones; only styling and
                            // bindings differ.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessZones; i++)
                            {
                                GLVItem zone = new GLVItem();
                                // The number cell shows the one-based slot, so slot 0 appears as
                                // "1" and its items use index 1.
                                GLVSubItem subItemZoneNumber = new GLVSubItem(Convert.ToString(i + 1));
                                // The name is bound at column 1 to the zone label in storage for
                                // every slot, so unallocated zones still show their label, grayed.
                                GLVSubItem subItemZoneName = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                                zone.SubItems.Add(subItemZoneNumber);
                                zone.SubItems.Add(subItemZoneName);
                                // These three cells start as plain empty subitems. Only allocated
                                // slots get bound subitems in their place.
                                GLVSubItem subItemZoneSignalLevel = new GLVSubItem();
                                GLVSubItem subItemZoneState = new GLVSubItem();
                                GLVSubItem subItemZoneRssi = new GLVSubItem();
                                
                                if(alocZones.IsExists(i))
                                {
                                    // On older panels the signal-level cell of an allocated zone
                                    // stays unbound, gray and empty.
                                    if ((_screenDeviceVer) >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        subItemZoneSignalLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemZoneSignalLevel.BackColor = Color.LightGray ;
                                        subItemZoneSignalLevel.Text = string.Empty;
                                    }
                                    subItemZoneRssi.DisableEmbeddedControl = false;
                                    // Zone RSSI and status are bound at columns 3 and 4 to storage
                                    // items, not to the bundle passed in.
                                    subItemZoneRssi = Linkage(LeadWirelessReceiver, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    subItemZoneState = Linkage(LeadWirelessReceiver, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                                else
                                {
                                    // Unallocated rows gray every cell except the number, and the
                                    // RSSI cell's embedded control is disabled.
                                    subItemZoneName.BackColor = Color.LightGray ;
                                    subItemZoneRssi.DisableEmbeddedControl = true;
                                    subItemZoneRssi.BackColor = Color.LightGray;
                                    subItemZoneState.BackColor = Color.LightGray;
                                    subItemZoneSignalLevel.BackColor = Color.LightGray;
                                    subItemZoneSignalLevel.Text = string.Empty;
                                }
                                // These Add calls place signal level, RSSI and status in the order
                                // of the column numbers 2, 3 and 4 passed to Linkage.
                                zone.SubItems.Add(subItemZoneSignalLevel);
                                zone.SubItems.Add(subItemZoneRssi);
                                zone.SubItems.Add(subItemZoneState);

                                // Each row is added as soon as it is complete, so rows appear in
                                // slot order.
                                glListViewWireless.Items.Add(zone);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    break ;
                    // Keyfob rows use the full name from VariantNames.Codes in the name column and
                    // run over Quantities.KeyFOBs.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        // The allocation item is null-checked here before ToString is called on
                        // it.
                        if (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value != null)
                        {
                            string aloc = _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value.ToString().Trim() ;
                            AllocationAccessory alocKeyFobs = new AllocationAccessory();
                            alocKeyFobs.Value =  aloc ;
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                            {
                                GLVItem keyfob = new GLVItem();
                                GLVSubItem subItemKeyFOBNumber = new GLVSubItem(Convert.ToString(i + 1));
                                GLVSubItem subItemKeyFOBName = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                                keyfob.SubItems.Add(subItemKeyFOBNumber);
                                keyfob.SubItems.Add(subItemKeyFOBName);
                                GLVSubItem subItemKeyFOBSignalLevel = new GLVSubItem();
                                GLVSubItem subItemKeyFOBState = new GLVSubItem();
                                GLVSubItem subItemKeyFOBRssi = new GLVSubItem();
                                if(alocKeyFobs.IsExists(i))
                                {
                                    if ((_screenDeviceVer) >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        // Signal level is still read from storage even though RSSI
                                        // and status below come from the bundle.
                                        subItemKeyFOBSignalLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyfobSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemKeyFOBSignalLevel.BackColor = Color.LightGray ;
                                        subItemKeyFOBSignalLevel.Text = string.Empty;
                                    }
                                    subItemKeyFOBRssi.DisableEmbeddedControl = false;
                                    // Keyfob RSSI and status come from the given bundle rather
                                    // than from storage.
                                    subItemKeyFOBRssi = Linkage(LeadWirelessReceiver, i, 3, Bundle.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                                    subItemKeyFOBState = Linkage(LeadWirelessReceiver, i, 4, Bundle.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                                }
                                else
                                {
                                    // An unallocated keyfob gets the same grayed styling as an
                                    // unallocated zone.
                                    subItemKeyFOBName.BackColor = Color.LightGray ;
                                    subItemKeyFOBRssi.DisableEmbeddedControl = true;
                                    subItemKeyFOBRssi.BackColor = Color.LightGray;
                                    subItemKeyFOBState.BackColor = Color.LightGray;
                                    subItemKeyFOBSignalLevel.BackColor = Color.LightGray;
                                    subItemKeyFOBSignalLevel.Text = string.Empty;
                                }
                                keyfob.SubItems.Add(subItemKeyFOBSignalLevel);
                                keyfob.SubItems.Add(subItemKeyFOBRssi);
                                keyfob.SubItems.Add(subItemKeyFOBState);

                                glListViewWireless.Items.Add(keyfob);
                            }

                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    break ;
                    // Keypad rows mirror keyfob rows, with keypad labels as names,
                    // Quantities.WirelessKeyPads as the row count, and RSSI and status taken from
                    // the given bundle.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            string aloc = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                            AllocationAccessory alocKeyPad = new AllocationAccessory();
                            alocKeyPad.Value =  aloc ;
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessKeyPads; i++)
                            {
                                GLVItem keypad = new GLVItem();
                                GLVSubItem subItemKeypadNumber = new GLVSubItem(Convert.ToString(i + 1));
                                GLVSubItem subItemKeypadName = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                                keypad.SubItems.Add(subItemKeypadNumber);
                                keypad.SubItems.Add(subItemKeypadName);
                                GLVSubItem subItemKeypadSignalLevel = new GLVSubItem();
                                GLVSubItem subItemKeypadState = new GLVSubItem();
                                GLVSubItem subItemKeypadRssi = new GLVSubItem();
                                if(alocKeyPad.IsExists(i))
                                {
                                    if ((_screenDeviceVer) >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        subItemKeypadSignalLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeypadSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemKeypadSignalLevel.BackColor = Color.LightGray ;
                                        subItemKeypadSignalLevel.Text = string.Empty;
                                    }
                                    subItemKeypadRssi.DisableEmbeddedControl = false;
                                    // Same bundle-sourced binding as for keyfobs, at columns 3 and
                                    // 4.
                                    subItemKeypadRssi = Linkage(LeadWirelessReceiver, i, 3, Bundle.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    subItemKeypadState = Linkage(LeadWirelessReceiver, i, 4, Bundle.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                                else
                                {
                                    subItemKeypadName.BackColor = Color.LightGray ;
                                    subItemKeypadRssi.DisableEmbeddedControl = true;
                                    subItemKeypadRssi.BackColor = Color.LightGray;
                                    subItemKeypadState.BackColor = Color.LightGray;
                                    subItemKeypadSignalLevel.BackColor = Color.LightGray;
                                    subItemKeypadSignalLevel.Text = string.Empty;
                                }
                                keypad.SubItems.Add(subItemKeypadSignalLevel);
                                keypad.SubItems.Add(subItemKeypadRssi);
                                keypad.SubItems.Add(subItemKeypadState);

                                glListViewWireless.Items.Add(keypad);
                            }

                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    break ;
                }
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Starts wireless receiver calibration as an executed operation rather than a bundle
        /// request. It then blocks on a modal ExecutingOperationsWindow until that window closes.
        /// </summary>
        private void buttonCalibrationWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                const tagOperationType OPERATION_TYPE = tagOperationType.CalibrateWirelessReceiver ;
                List<object> operationLogic = new List<object>();
                // The operation arguments are a list holding one
                // TestingWirelessReceiverCalibrationArgs built from 0 and 1.
                TestingWirelessReceiverCalibrationArgs operationLogicLayer0 = new TestingWirelessReceiverCalibrationArgs(0, 1);
                operationLogic.Add(operationLogicLayer0);

                // The operation is fired before the window is shown, so the window opens on an
                // operation that has already been requested.
                this.FireRequestExecuteEvent(OPERATION_TYPE, operationLogic);

                ExecutingOperationsWindow window = new ExecutingOperationsWindow(this,"");
                DialogResult dialogResult = window.ShowDialog();
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
                // disposed explicitly once its result has been read.
                window.Dispose();

                // Only Cancel is acted on: a Cancel operation is fired with null arguments and the
                // user is told. Any other result ends the handler without a message.
                if (dialogResult == DialogResult.Cancel)
                {
                    this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                                      Properties.Resources.APP_TITLE,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the noise level of wireless receiver 1 in a single-item bundle. The Receiver
        /// case of the populate method binds this same item to rssiWirelessReceiver.
        /// </summary>
        private void buttonOrangeWirelessReceiverRssi_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle requestBudle = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(1)));
                FireRequestBundleEvent(requestBudle);
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enables the calibration and receiver-RSSI buttons only when at least one of the
        /// Quantities.WirelessModule receiver slots is allocated. A null allocation value is logged
        /// and leaves both buttons disabled. An exception skips the assignments and leaves the
        /// buttons as they were.
        /// </summary>
        private void SetWirelessReceiverGui()
        {
            try
            {
                String wirelessReceiverAloc = null;
                // Starts false, so a missing allocation or no allocated slot disables both
                // buttons.
                bool isExists = false;
                if (_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value != null)
                {
                    wirelessReceiverAloc = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                    //check if wireless receivers exists in order to enable or disable the buttons  
                    if (wirelessReceiverAloc != null) { _ralnotixLoggingClass.ApplLog.Debug("1 - wirelessReceiverAloc = " + wirelessReceiverAloc + ",  wirelessReceiverAloc.Length = " + wirelessReceiverAloc.Length, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
                    AllocationAccessory alocWirelessReceiver = new AllocationAccessory();
                    alocWirelessReceiver.Value =  wirelessReceiverAloc;
                    // The loop does not stop at the first hit; any allocated slot is enough. For
                    // example, slots 0 and 1 both allocated still give just true.
                    for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                    {
                        if (alocWirelessReceiver.IsExists(i))
                        {
                            isExists = true;
                        }
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Receiver.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                }

                // Both buttons always end up with the same enabled state.
                buttonCalibrationWirelessReceiver.Enabled = isExists;
                buttonOrangeWirelessReceiverRssi.Enabled = isExists;
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows exactly one of the IP, GSM and PSTN panels for the chosen communication type; any
        /// other value leaves visibility unchanged.
        /// </summary>
        private void comboBoxCommunicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // As with the accessories combo, a null or foreign selection throws here and is
                // logged by the catch.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType provider = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType) ((DropDownItem)comboBoxCommunicationType.SelectedItem).Value  ;
                switch (provider)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Ip:
                        this.panelIp.Visible = true;
                        this.panelGsm.Visible = false;
                        this.panelPstn.Visible = false;
                    break ;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Gsm:
                        this.panelIp.Visible = false;
                        this.panelGsm.Visible = true;
                        this.panelPstn.Visible = false;
                    break ;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Pstn:
                        this.panelIp.Visible = false;
                        this.panelGsm.Visible = false;
                        this.panelPstn.Visible = true;
                    break ;
                }
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the GSM diagnostic request. The four GSM items are added only when the bus device
        /// type of the GSM type item equals GSM2_TYPE_ALLOC.
        /// </summary>
        private void buttonOrangeGsmTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle requestBunle = Bundle.Generate(this, 3, tagProtocol.LightSys, tagOperationDirection.Receive);
                if (_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType)) == GSM2_TYPE_ALLOC)
                {
                     requestBunle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    requestBunle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                    requestBunle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    requestBunle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }
                // The bundle is fired either way, so a panel without that GSM type receives a
                // request with no items.
                FireRequestBundleEvent(requestBunle);
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests eight IP and Wi-Fi items in one bundle, generated with the same 3 as the GSM
        /// request.
        /// </summary>
        private void buttonOrangeIpTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle requestBudle = Bundle.Generate(this, 3, tagProtocol.LightSys, tagOperationDirection.Receive);
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.IP.MACAddress));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSsid));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSecurityType));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiRssi));
                requestBudle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                FireRequestBundleEvent(requestBudle);
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Routes a given bundle to the IP, GSM or PSTN populate method by the communication type
        /// selected now. The combo box must therefore still show the type that was tested.
        /// </summary>
        private void PopulateTestCommunication(Bundle bundle)
        {
            try
            {
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType communicationType = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value;
                switch (communicationType)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Ip:
                        PopulateTestIp(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Gsm:
                        PopulateTestGsm(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Pstn:
                        PopulateTestPstn(bundle);
                        break;
                }
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Binds only the PSTN version from the bundle to textBoxPstnVersion; no other PSTN item is
        /// shown here.
        /// </summary>
        private void PopulateTestPstn(Bundle bundle)
        {
            try
            {
                Linkage(this.textBoxPstnVersion, bundle.GetItem(VariantNames.Diagnostics.PstnVersion));
            }
            catch (System.Exception exception)
            {
                this._ralnotixLoggingClass.ApplLog.Error((Exception)exception, this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void DiagnisticsWindow_Load(object sender, EventArgs e)
        {
        }

        private void DiagnisticsWindow_Load_1(object sender, EventArgs e)
        {
        }
    }
}
