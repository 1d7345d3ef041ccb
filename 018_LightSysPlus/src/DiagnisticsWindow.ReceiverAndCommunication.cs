/*
 * Runs the diagnostics screen's wireless receiver and communication tests and shows their results.
 * Most tests follow one pattern: a click handler builds a Bundle of variant items, sends it with
 * FireRequestBundleEvent, and a Populate method then binds list rows or controls to the values,
 * read from the Bundle passed in or from _screenBankStorage. The selected item in
 * comboBoxAccessoriesCategory or comboBoxCommunicationType chooses both what is requested and how
 * it is drawn. Allocation strings in _screenBankStorage, parsed by AllocationAccessory, decide
 * which slots are requested and which rows are greyed out. On devices at or above version
 * 3.01010001, wireless accessory tests first run TestWirelessDevice and continue only if
 * BusAccessoriesDiagnosticFinished is then true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.AccessoriesRegularExpression;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using Bundle = TeldaNix.Configuration.Data.Device.Bundle;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region screens events

        /// <summary>
        /// Sends a read request for the accessory category chosen in comboBoxAccessoriesCategory.
        /// Each wireless category follows the same steps: check that its allocation is stored, run
        /// the device test on newer devices, then request diagnostic and status items for every
        /// allocated slot. The Receiver category sends nothing from this button.
        /// </summary>
        private void buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected DropDownItem holds an int that is cast to the category enum. If
                // nothing is selected, the cast throws, and the catch at the end logs the error,
                // so no request is sent.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver diagnosticAccessoriesOnReceiver =
                    (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)
                        (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                switch (diagnosticAccessoriesOnReceiver)
                {
                    
                    // The zone test reads its allocation from
                    // VariantNames.Zone.WirelessDetectorsAllocation and loops over
                    // Quantities.Zones slots.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // Without the allocation value the slots to request are unknown, so
                        // nothing is sent and only an error is logged.
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            // Below this version the device test is skipped and the bundle is
                            // built at once, without signal level items.
                            if (_screenDeviceVer >= 3.01010001M)
                            {
                                TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones);
                                // The flag is checked right after TestWirelessDevice returns. True
                                // means the test completed, and the flag is set back to false so
                                // the next run does not see a stale true.
                                if (BusAccessoriesDiagnosticFinished)
                                {
                                    BusAccessoriesDiagnosticFinished = false;
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("Wireless zones diagnostic failed, panel did not complete the noise test",
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                    // The return leaves the whole handler, not only the switch, so
                                    // no bundle is built or fired after a failed device test.
                                    return;
                                }
                            }
                            // The bundle is built in the Receive direction, so it asks for these
                            // values to be read rather than written.
                            Bundle bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            // The stored allocation value is turned into a trimmed string before
                            // AllocationAccessory parses it. The null check above keeps ToString
                            // from running on a null.
                            string allocationBytes = _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                            AllocationAccessory zonesAloc = new AllocationAccessory { Value = allocationBytes };
                            // The loop index is zero-based, but the variant name getters take
                            // one-based numbers. For example, i = 0 adds the RSSI and status items
                            // of zone 1.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                            {
                                // Slots that are not allocated add no items at all, so the bundle
                                // size depends on the allocation.
                                if (zonesAloc.IsExists(i))
                                {
                                    // Newer devices add three items per allocated zone and older
                                    // ones add two. With four allocated zones, the bundle holds
                                    // twelve items on a newer device and eight on an older one.
                                    if (_screenDeviceVer >= 3.01010001M)
                                    {
                                        bundle.Add(_screenAssistant.GetItem(
                                            VariantNames.Diagnostics.GetZoneSignalLevel(
                                                i + 1)));
                                    }
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                            }
                            // PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver
                            // reads these same zone variant names when it draws the rows.
                            FireRequestBundleEvent(bundle);
                        }
                        else
                        {
                            // Only a log entry is written, and the break below leaves the switch.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ",
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        break;

                    // The key fob test uses VariantNames.KeyFOB.Allocated and Quantities.KeyFOBs.
                    // Its null guard comes first and leaves with an early break instead of an
                    // if/else.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        
                            // Like the zone and keypad cases, nothing is sent without the key fob
                            // allocation, and only a log entry is written.
                            if (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value == null)
                            {
                                _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value == null ",
                                    FunctionName(MethodBase.GetCurrentMethod().Name));
                                // This break leaves only the switch. Execution then reaches the
                                // end of the try block, so nothing further runs.
                                break;
                            }
                            // This is the same version-gated device test as in the zone case, this
                            // time run for the key fob category.
                            if (_screenDeviceVer >= 3.01010001M)
                            {
                                TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs);
                                if (BusAccessoriesDiagnosticFinished)
                                {
                                    BusAccessoriesDiagnosticFinished = false;
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("Wireless keyfobss diagnostic failed, panel did not complete the noise test",
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                    // As in the zone case, a failed device test leaves the handler
                                    // without sending a request.
                                    return;
                                }
                            }
                        // All sections of a switch share one scope, and this declaration sits
                        // directly in that scope. Its name must therefore differ from the bundle
                        // variables declared in the other cases.
                        Bundle bundle1 = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                        string allocationBytes1 = _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value.ToString().Trim();
                        AllocationAccessory KeyfobsAloc = new AllocationAccessory { Value = allocationBytes1 };
                        // For example, if Quantities.KeyFOBs is 8 and only slot 3 (i = 2) is
                        // allocated, the items added are for key fob 3 only.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                        {
                            if (KeyfobsAloc.IsExists(i))
                            {
                                // The key fob signal level is requested only from devices at or
                                // above the version threshold, matching the zone case.
                                if (_screenDeviceVer >= 3.01010001M)
                                {
                                    bundle1.Add(_screenAssistant.GetItem(
                                        VariantNames.Diagnostics.GetKeyfobSignalLevel(
                                            i + 1)));
                                }
                                bundle1.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                                bundle1.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                            }
                        }
                        // The values requested here are read back through the key fob variant
                        // names in the populate method's WirelessKeyfobs case.
                        FireRequestBundleEvent(bundle1);
                        break;

                    // The keypad test has the same shape as the zone test. It uses
                    // VariantNames.Keypad.WirelessKeypadsAllocation, loops over Quantities.KeyPads
                    // slots, and passes one-based keypad numbers.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            if (_screenDeviceVer >= 3.01010001M)
                            {
                                // This is the same version-gated device test, run for the keypad
                                // category, with the same early return on failure.
                                TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad);
                                if (BusAccessoriesDiagnosticFinished)
                                {
                                    BusAccessoriesDiagnosticFinished = false;
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("Wireless keypads diagnostic failed, panel did not complete the noise test",
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                    return;
                                }

                            }
                            Bundle bundle2 = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            string allocationBytes2 = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                            AllocationAccessory keypadAloc = new AllocationAccessory { Value = allocationBytes2 };
                            // Only allocated keypad slots add items. The number passed to each
                            // getter is i + 1.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                            {
                                if (keypadAloc.IsExists(i))
                                {
                                    if (_screenDeviceVer >= 3.01010001M)
                                    {
                                        bundle2.Add(_screenAssistant.GetItem(
                                            VariantNames.Diagnostics.GetKeypadSignalLevel(
                                                i + 1)));
                                    }
                                    bundle2.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    bundle2.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                            }
                            // The bundle is sent even if no keypad is allocated. In that case it
                            // holds no items.
                            FireRequestBundleEvent(bundle2);
                        }
                        else
                        {
                            // A missing keypad allocation sends nothing and only writes a log
                            // entry.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ",
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        break;

                    // For the Receiver category, the noise level is requested by
                    // buttonOrangeWirelessReceiverRssi_Click instead.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed. If it happens before
                // FireRequestBundleEvent, no request is made.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Rebuilds the wireless list view for the category selected in
        /// comboBoxAccessoriesCategory. Each wireless row is filled with cells bound through
        /// Linkage, and unallocated slots are greyed out. For the Receiver category, only the noise
        /// level control is bound, using the Bundle argument.
        /// </summary>
        private void PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle Bundle)
        {
            try
            {
                // The list is cleared before the category is checked. The Receiver case and the
                // missing-allocation cases therefore leave the list empty.
                glListViewWireless.Items.Clear();

                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver diagnosticAccessoriesOnReceiver =
                    (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)
                        (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                switch (diagnosticAccessoriesOnReceiver)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                        // The combo box text is the one-based receiver number. Empty text makes
                        // Convert.ToInt32 throw, and the catch below logs it.
                        int wirelessRiseverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                        // Here the noise level comes from the Bundle argument.
                        // PopulateTestWirelessReceiver reads the same item from _screenBankStorage
                        // instead.
                        Linkage(rssiWirelessReceiver, Bundle.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(wirelessRiseverNumber)));
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // The zone rows need the allocation to tell bound rows from greyed ones.
                        // Without it the list stays empty and an error is logged.
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            string allocationBytes = _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                            AllocationAccessory zonesAloc = new AllocationAccessory { Value = allocationBytes };
                            // A row is added for every wireless zone slot, allocated or not. Each
                            // row has five cells in this order: number, label, signal level, RSSI
                            // and status.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessZones; i++)
                            {
                                GLVItem item = new GLVItem();
                                // Column 0 holds the one-based slot number as text, for example
                                // "1" for i = 0.
                                GLVSubItem numberZoneSubItem = new GLVSubItem(Convert.ToString(i + 1));
                                // The column argument given to Linkage (1 to 4) follows the order
                                // in which the cells are appended to the row, after the number in
                                // column 0.
                                GLVSubItem zoneSubItemLabel = Linkage(LeadWirelessReceiver, i, 1,
                                    _screenBankStorage.GetItem(
                                        VariantNames.Zone.GetLabel(
                                            i + 1)));
                                item.SubItems.Add(numberZoneSubItem);
                                item.SubItems.Add(zoneSubItemLabel);
                                // These cells start empty, so an unallocated row still gets all
                                // five columns and the columns stay aligned.
                                GLVSubItem signalLevelSubItem = new GLVSubItem();
                                GLVSubItem rssiSubItem = new GLVSubItem();
                                GLVSubItem tamperSubItem = new GLVSubItem();

                                // For example, with four wireless zones and only slot 2 (i = 1)
                                // allocated, row 2 gets bound cells and rows 1, 3 and 4 are greyed
                                // out.
                                if (zonesAloc.IsExists(i))
                                {          
                                    // Only newer devices have a signal level to bind. On older
                                    // devices the cell is shown blank and grey, even for allocated
                                    // zones.
                                    if (_screenDeviceVer >= 3.01010001M)
                                    {
                                        signalLevelSubItem = Linkage(LeadWirelessReceiver, i, 2,
                                            _screenBankStorage.GetItem(
                                                VariantNames.Diagnostics.GetZoneSignalLevel(
                                                    i + 1)));
                                    }
                                    else
                                    {
                                        signalLevelSubItem.BackColor = Color.LightGray;
                                        signalLevelSubItem.Text = string.Empty;
                                    }
                                    rssiSubItem.DisableEmbeddedControl = false;
                                    // For zones, the RSSI and status cells are bound to items in
                                    // _screenBankStorage, not to the Bundle argument.
                                    rssiSubItem = Linkage(LeadWirelessReceiver, i, 3,
                                        _screenBankStorage.GetItem(
                                            VariantNames.Diagnostics.GetZoneRSSI(
                                                i + 1)));
                                    tamperSubItem = Linkage(LeadWirelessReceiver, i, 4,
                                        _screenBankStorage.GetItem(
                                            VariantNames.Status.GetZone(
                                                i + 1)));               
                                }
                                else
                                {
                                    // The label, signal, RSSI and status cells of an unallocated
                                    // row are shaded grey. The embedded control of the RSSI cell
                                    // is also turned off and the signal text is emptied.
                                    zoneSubItemLabel.BackColor = Color.LightGray;
                                    rssiSubItem.DisableEmbeddedControl = true;
                                    rssiSubItem.BackColor = Color.LightGray;
                                    tamperSubItem.BackColor = Color.LightGray;
                                    signalLevelSubItem.BackColor = Color.LightGray;
                                    signalLevelSubItem.Text = string.Empty;
                                }
                                // The order of appending sets the column positions. It must match
                                // the column indexes passed to Linkage above.
                                item.SubItems.Add(signalLevelSubItem);
                                item.SubItems.Add(rssiSubItem);
                                item.SubItems.Add(tamperSubItem);
                                glListViewWireless.Items.Add(item);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ",
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        break;

                    // Key fob rows take their name from VariantNames.Codes.GetFullName and one row
                    // is added per Quantities.KeyFOBs slot. The signal level comes from
                    // _screenBankStorage, while RSSI and status come from the Bundle argument.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        if (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value != null)
                        {
                            string allocationBytes = _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value.ToString().Trim();
                            AllocationAccessory zonesAloc = new AllocationAccessory { Value = allocationBytes };
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                            {
                                GLVItem item = new GLVItem();
                                GLVSubItem numberZoneSubItem = new GLVSubItem(Convert.ToString(i + 1));
                                // The name cell is bound for every slot, including unallocated
                                // ones. For those it is shaded grey further down.
                                GLVSubItem keyfobNameSubItem = Linkage(LeadWirelessReceiver, i, 1,
                                    _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(i +
                                                                                              1)));
                                item.SubItems.Add(numberZoneSubItem);
                                item.SubItems.Add(keyfobNameSubItem);
                                GLVSubItem signalLevelSubItem = new GLVSubItem();
                                GLVSubItem rssiSubItem = new GLVSubItem();
                                GLVSubItem tamperSubItem = new GLVSubItem();

                                // The check uses the key fob allocation parsed just above, with
                                // the same zero-based slot index as the loop.
                                if (zonesAloc.IsExists(i))
                                {
                                    if (_screenDeviceVer >= 3.01010001M)
                                    {
                                        signalLevelSubItem = Linkage(LeadWirelessReceiver, i, 2,
                                            _screenBankStorage.GetItem(
                                                VariantNames.Diagnostics.GetKeyfobSignalLevel(
                                                    i + 1)));                               
                                    }
                                    else
                                    {             
                                        signalLevelSubItem.BackColor = Color.LightGray;
                                        signalLevelSubItem.Text = string.Empty;
                                    }
                                    rssiSubItem.DisableEmbeddedControl = false;
                                    // The key fob RSSI and status cells are bound to items of the
                                    // Bundle passed in, not to _screenBankStorage.
                                    rssiSubItem = Linkage(LeadWirelessReceiver, i, 3,
                                        Bundle.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i +
                                                                                              1)));
                                    tamperSubItem = Linkage(LeadWirelessReceiver, i, 4,
                                        Bundle.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                                }
                                else
                                {
                                    // Unallocated key fob rows get the same grey, disabled cells
                                    // as unallocated zones.
                                    keyfobNameSubItem.BackColor = Color.LightGray;
                                    rssiSubItem.DisableEmbeddedControl = true;
                                    rssiSubItem.BackColor = Color.LightGray;
                                    tamperSubItem.BackColor = Color.LightGray;
                                    signalLevelSubItem.BackColor = Color.LightGray;
                                    signalLevelSubItem.Text = string.Empty;                            
                                }
                                item.SubItems.Add(signalLevelSubItem);
                                item.SubItems.Add(rssiSubItem);
                                item.SubItems.Add(tamperSubItem);
                                glListViewWireless.Items.Add(item);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value == null ",
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        break;

                    // Keypad rows take their label from VariantNames.Keypad.GetLabel and one row
                    // is added per Quantities.WirelessKeyPads slot. As for key fobs, the signal
                    // level comes from storage and RSSI and status come from the Bundle argument.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            string allocationBytes = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                            AllocationAccessory zonesAloc = new AllocationAccessory { Value = allocationBytes };
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessKeyPads; i++)
                            {
                                GLVItem item = new GLVItem();
                                GLVSubItem numberZoneSubItem = new GLVSubItem(Convert.ToString(i + 1));
                                GLVSubItem keypadNameSubItem = Linkage(LeadWirelessReceiver, i, 1,
                                    _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(i +
                                                                                            1)));
                                item.SubItems.Add(numberZoneSubItem);
                                item.SubItems.Add(keypadNameSubItem);
                                GLVSubItem signalLevelSubItem = new GLVSubItem();
                                GLVSubItem rssiSubItem = new GLVSubItem();
                                GLVSubItem tamperSubItem = new GLVSubItem();

                                if (zonesAloc.IsExists(i))
                                {
                                    if (_screenDeviceVer >= 3.01010001M)
                                    {
                                        // The keypad signal level is bound only on devices at or
                                        // above the version threshold. Otherwise the cell stays
                                        // blank and grey.
                                        signalLevelSubItem = Linkage(LeadWirelessReceiver, i, 2,
                                            _screenBankStorage.GetItem(
                                                VariantNames.Diagnostics.GetKeypadSignalLevel(
                                                    i + 1)));

                                    }
                                    else
                                    {
                                        signalLevelSubItem.BackColor = Color.LightGray;
                                        signalLevelSubItem.Text = string.Empty;
                                    }
                                    rssiSubItem.DisableEmbeddedControl = false;
                                    // The keypad RSSI and status cells are bound to items of the
                                    // Bundle passed in.
                                    rssiSubItem = Linkage(LeadWirelessReceiver, i, 3,
                                        Bundle.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i +
                                                                                              1)));
                                    tamperSubItem = Linkage(LeadWirelessReceiver, i, 4,
                                        Bundle.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                                else
                                {
                                    // The name, RSSI, status and signal cells of an unallocated
                                    // keypad row are greyed, and the RSSI control is turned off.
                                    keypadNameSubItem.BackColor = Color.LightGray;
                                    rssiSubItem.DisableEmbeddedControl = true;
                                    rssiSubItem.BackColor = Color.LightGray;
                                    tamperSubItem.BackColor = Color.LightGray;

                                    signalLevelSubItem.BackColor = Color.LightGray;
                                    signalLevelSubItem.Text = string.Empty;                             
                                }
                                item.SubItems.Add(signalLevelSubItem);
                                item.SubItems.Add(rssiSubItem);
                                item.SubItems.Add(tamperSubItem);
                                glListViewWireless.Items.Add(item);
                            }
                        }
                        else
                        {
                            // A missing keypad allocation leaves the list empty, since it was
                            // cleared at the start.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value == null ",
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed. Rows already added before the exception
                // stay in the list.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region WirelessReceiver

        /// <summary>
        /// Starts the receiver calibration operation and shows a modal progress dialog while it
        /// runs. If the user cancels the dialog, a Cancel operation is sent and a warning is shown.
        /// Any other dialog result ends the handler with no further action.
        /// </summary>
        private void buttonCalibrationWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                tagOperationType testingWirelessReceiverCalibration = tagOperationType.CalibrateWirelessReceiver;

                List<object> args = new List<object>();
                // zoneNumber holds the number shown in comboBoxReceiver, which is the one-based
                // number of an allocated receiver.
                int zoneNumber = Convert.ToInt32(comboBoxReceiver.Text);
                TestingWirelessReceiverCalibrationArgs znNumb = new TestingWirelessReceiverCalibrationArgs(0, zoneNumber);
                args.Add(znNumb);
                // The operation is started before the dialog is shown. The dialog then blocks this
                // handler until it closes.
                FireRequestExecuteEvent(testingWirelessReceiverCalibration, args);
                ExecutingOperationsWindow executingOperationsWindow = new ExecutingOperationsWindow(this, "");
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly right after the result is read.
                DialogResult result = executingOperationsWindow.ShowDialog();
                executingOperationsWindow.Dispose();
                if (result == DialogResult.Cancel)
                {
                    // Cancel is sent with null arguments, then a message box tells the user the
                    // operation was cancelled.
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                // Errors from parsing the receiver number or from starting the operation are
                // logged and swallowed.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests only the noise level of the receiver selected in comboBoxReceiver, as a
        /// one-item bundle.
        /// </summary>
        private void buttonOrangeWirelessReceiverRssi_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo box holds one-based receiver numbers, added as i + 1 by
                // SetWirelessReceiverComboBox.
                int wirelessRiseverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                Bundle bundle =
                    TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 2,
                        tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle.Add(
                    _screenAssistant.GetItem(
                        VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(wirelessRiseverNumber)));
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Each change of receiver rebinds the noise level control to that receiver's stored value.
        /// </summary>
        private void comboBoxReceiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestWirelessReceiver();

        }
        #region Internal Methods


        /// <summary>
        /// Binds rssiWirelessReceiver to the stored noise level of the selected receiver. An empty
        /// or non-numeric combo box text throws, and the error is logged.
        /// </summary>
        private void PopulateTestWirelessReceiver()
        {
            try
            {
                int wirelessRiseverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                Linkage(rssiWirelessReceiver, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(wirelessRiseverNumber)));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills comboBoxReceiver with the one-based numbers of allocated receivers and selects the
        /// first one. The calibration and RSSI buttons are enabled only if there is at least one
        /// receiver to choose.
        /// </summary>
        private void SetWirelessReceiverComboBox()
        {
            try
            {
                // Clearing first means a missing allocation leaves an empty combo box, and both
                // buttons are then disabled below.
                comboBoxReceiver.Items.Clear();
                if (_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value != null)
                {
                    string allocationBytes = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                    if (allocationBytes != null)
                    {
                        _ralnotixLoggingClass.ApplLog.Debug("1 - wirelessReceiverAloc = " + allocationBytes + ",  wirelessReceiverAloc.Length = " + allocationBytes.Length, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                    AllocationAccessory receiversAloc = new AllocationAccessory { Value = allocationBytes };
                    // For example, with Quantities.WirelessModule = 2 and only slot 1 (i = 1)
                    // allocated, the combo box holds the single item 2.
                    for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                    {
                        if (receiversAloc.IsExists(i))
                        {
                            comboBoxReceiver.Items.Add(i + 1);
                        }
                    }

                    if (comboBoxReceiver.Items.Count > 0)
                    {
                        // Items.Clear left no selection, so selecting index 0 changes the
                        // selection and raises SelectedIndexChanged. That event binds the noise
                        // level control.
                        comboBoxReceiver.SelectedIndex = 0;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Receiver.Allocated).Value == null ",
                        FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                // The button states are set after the if/else, so they also run on the
                // missing-allocation path. An exception earlier in the method skips them.
                buttonCalibrationWirelessReceiver.Enabled = comboBoxReceiver.Items.Count > 0;
                buttonOrangeWirelessReceiverRssi.Enabled = comboBoxReceiver.Items.Count > 0;
               
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
        #endregion


        #region Communication
        /// <summary>
        /// Shows the panel for the selected communication type and hides the others. GSM also shows
        /// panelCobCwTest. An enum value with no case here leaves the panel visibility unchanged.
        /// </summary>
        private void comboBoxCommunicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType diagnosticSequrity =
                    (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType)(int)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value;
                switch (diagnosticSequrity)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Ip:
                        panelIp.Visible = true;
                        panelGsm.Visible = false;
                        panelCobCwTest.Visible = false;
                        panelPstn.Visible = false;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Gsm:
                        panelIp.Visible = false;
                        panelGsm.Visible = true;
                        panelCobCwTest.Visible = true;
                        panelPstn.Visible = false;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Pstn:
                        panelIp.Visible = false;
                        panelGsm.Visible = false;
                        panelCobCwTest.Visible = false;
                        panelPstn.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        #region screens events
        /// <summary>
        /// Builds one request for the GSM module and COB items. Each group is added only if the
        /// stored bus device type matches the expected type constant. The bundle is sent even if
        /// neither group matches, in which case it is empty.
        /// </summary>
        private void buttonOrangeGsmTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle bundle =
                    TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 3,
                        tagProtocol.LightSys, tagOperationDirection.Receive);

                // The stored GSM type item is turned into a bus device type string and compared
                // with two constants, so either GSM type adds the same four items.
                string serviceValue =
                    _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType));
                if (serviceValue == GSM_TYPE_ALLOC || serviceValue == GSM2_TYPE_ALLOC)
                {
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }
                
                // The COB check does not depend on the GSM check, so a bundle can hold both
                // groups, one of them, or none.
                if (_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.COB.GetType)) == COB_TYPE_ALLOC)
                {
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVersion));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
                }

                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the IP and Wi-Fi diagnostic items. All eight are added regardless of module
        /// type or allocation.
        /// </summary>
        private void buttonOrangeIpTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle bundle =
                    TeldaNix.Configuration.Data.Device.Bundle.Generate(this, 3,
                        tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.IP.MACAddress));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                bundle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSsid));
                bundle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSecurityType));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiRssi));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiMACAddress));

                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region internal Methods

        /// <summary>
        /// Hands the returned bundle to the populate method for the type selected in
        /// comboBoxCommunicationType. This is the same selection that decides which panel is
        /// visible. A type with no case here leaves every panel unchanged.
        /// </summary>
        private void PopulateTestCommunication(Bundle bundle)
        {
            try
            {
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType diagnosticCommunicationType =
                    (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType)(int)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value;
                switch (diagnosticCommunicationType)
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
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
        #endregion

    }
}
