/*
 * Drives the wireless-accessory part of the diagnostics window. It fills grid views with one row
 * per slot for keyfobs, wireless keypads, wireless zones or wireless sirens, and asks the device
 * for fresh RSSI and status readings. PopulateWirelessAccessoriesListView picks a panel from the
 * category index and builds rows from values held in _screenBankStorage. It grays out slots that
 * the category's allocation text does not mark, and enables the test button only when that text
 * has a nonzero entry. The test and RSSI click handlers gather _screenAssistant items into a
 * Bundle and raise FireRequestBundleEvent, while
 * PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver rebuilds the grid from a Bundle
 * passed to it and rereads the category from comboBoxAccessoriesCategory. Calibration instead
 * raises an execute request and waits on a modal progress dialog, and every method catches and
 * logs any exception.
 */
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DiagnosticAccessoriesOnReceiver = ProsysPlus.AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver;

namespace ProsysPlus
{
    public partial class DiagnisticsWindow : FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        /// <summary>
        /// Rebuilds the accessory view for the category whose enum value is categoryIndx. It shows
        /// exactly one of the three panels, refills glListViewWireless (or glListViewWirelessSiren
        /// for sirens) from stored values, and sets the enabled state of the matching test button.
        /// An index with no matching case leaves the list cleared and the panels and buttons as
        /// they were.
        /// </summary>
        private void PopulateWirelessAccessoriesListView(int categoryIndx)
        {
            try
            {
                // Returning here, before the Clear, keeps whatever rows were already shown. Every
                // case below reads Panel.Quantities, so it needs the device.
                if (_screenDevice == null) { return; }

                SerializeTypeConvert typeConvert = new SerializeTypeConvert();
                // Cleared for every category, including receiver and siren, so this grid never
                // keeps rows from an earlier category.
                glListViewWireless.Items.Clear();

                // The cast has no range check, so a value outside the enum matches none of the
                // cases below.
                DiagnosticAccessoriesOnReceiver categoryDetectorsIndex = (DiagnosticAccessoriesOnReceiver)categoryIndx;

                switch (categoryDetectorsIndex)
                {
                    case DiagnosticAccessoriesOnReceiver.Receiver:
                        panelReceiver.Visible = true;
                        panelGlListView.Visible = false;
                        panelWirelessSiren.Visible = false;
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:

                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;
                        panelWirelessSiren.Visible = false;

                        // Drives the test button. It stays false when the allocation value is
                        // null, so the button ends up disabled and an error is logged instead.
                        bool testTrueKeyFob = false;
                        if (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value != null)
                        {
                            // The value is cast to Object and then turned into text, so any stored
                            // value type becomes a string. Trim removes padding before the
                            // per-character scan.
                            string keyFobsAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value).ToString().Trim();
                            // Any character other than '0' counts as an allocated keyfob. For
                            // example "0100" sets the flag, while "0000" or an empty string leaves
                            // it false.
                            foreach (var c in keyFobsAllocation) if (c != '0') { testTrueKeyFob = true; break; }

                            // Keyfob rows are built for every slot up to the KeyFOBs quantity.
                            // Unlike keypads and zones, no per-slot allocation check grays rows
                            // out here.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                // The index column is one-based, so slot 0 shows "1". The stored
                                // entries are looked up with the same i + 1.
                                GLVSubItem subItemIndex = new GLVSubItem(typeConvert.ToString(i + 1));
                                // The label comes from the code full-name entry, not from a
                                // keyfob-specific label.
                                GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                                GLVSubItem subItemRssi = Linkage(1, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                                GLVSubItem subItemStatus = Linkage(1, i, 3, _screenBankStorage.GetItem(VariantNames.Status.GetKeyfob(i + 1)));

                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);
                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWireless.Items.Add(glListViewWirelessItem);

                                // A null serial-code value makes ToString throw. The outer catch
                                // then logs it, and the rows added so far stay in the grid.
                                var serialCode = _screenBankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)).Value.ToString();

                                // A slot whose serial code differs from this literal and fails
                                // SerialCode.Legality clears the flag. Nothing sets the flag back
                                // later, so one such slot disables testing even when fobs are
                                // allocated.
                                if (serialCode != "00000000000" && !SerialCode.Legality(serialCode)) testTrueKeyFob = false;
                            }

                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(KeyFOB.Allocated).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));

                        // Set after the null branch too, so a null allocation disables the button
                        // rather than leaving its previous state.
                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = testTrueKeyFob;
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;
                        panelWirelessSiren.Visible = false;

                        bool testTrueKeypad = false;
                        // Keypads follow the keyfob pattern for the button. Per-row graying, which
                        // keyfobs lack, comes from the allocation text through
                        // AllocationAccessory.
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            string wirelessKeypadAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value).ToString().Trim();
                            // Same rule as keyfobs: "0001" enables the test button and an all-'0'
                            // string does not. This scan decides only the button, not which rows
                            // are grayed.
                            foreach (var c in wirelessKeypadAllocation) if (c != '0') { testTrueKeypad = true; break; }

                            if (wirelessKeypadAllocation != null)
                            {
                                _ralnotixLoggingClass.ApplLog.Debug("1 -   wirelessKeypadAllocation = " + wirelessKeypadAllocation + ",wirelessKeypadAllocation.Length = " + wirelessKeypadAllocation.Length, FunctionName(MethodBase.GetCurrentMethod().Name));
                            }

                            // IsExists is later asked about each slot by its zero-based index.
                            AllocationAccessory wirelessKeypadAllocationArray = new AllocationAccessory();
                            wirelessKeypadAllocationArray.Value = wirelessKeypadAllocation;

                            // The row count comes from WirelessKeyPads, and every slot gets a row
                            // whether or not it is allocated.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessKeyPads; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                GLVSubItem subItemIndex = new GLVSubItem(typeConvert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);

                                GLVSubItem subItemRssi = new GLVSubItem();
                                GLVSubItem subItemStatus = new GLVSubItem();
                                // For allocated slots, the empty sub-items created just above are
                                // replaced by the cells Linkage returns, tied to the stored RSSI
                                // and status entries.
                                if (wirelessKeypadAllocationArray.IsExists(i))
                                {
                                    subItemRssi.DisableEmbeddedControl = false;
                                    subItemRssi = Linkage(1, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    subItemStatus = Linkage(1, i, 3, _screenBankStorage.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                                else
                                {
                                    // Unallocated slots keep empty RSSI and status cells. Label,
                                    // RSSI and status are grayed and the RSSI cell's embedded
                                    // control is disabled, so the row stays in place and row
                                    // numbers still match slot numbers.
                                    subItemLabel.BackColor = Color.LightGray;

                                    subItemRssi.DisableEmbeddedControl = true;
                                    subItemRssi.BackColor = Color.LightGray;

                                    subItemStatus.BackColor = Color.LightGray;
                                }
                                // Cells are always added in the order index, label, RSSI, status,
                                // so allocated and unallocated rows share the same four-column
                                // layout.
                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWireless.Items.Add(glListViewWirelessItem);
                            }
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));

                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = testTrueKeypad;
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessZones:
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;
                        panelWirelessSiren.Visible = false;

                        // Zones repeat the keypad pattern with their own allocation entry and the
                        // WirelessZones quantity.
                        bool testTrueZone = false;
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            string wirelessDetectorsAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value).ToString().Trim();
                            if (wirelessDetectorsAllocation != null)
                            {
                                _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessDetectorsAllocation = " + wirelessDetectorsAllocation + ",  wirelessDetectorsAllocation.Length = " + wirelessDetectorsAllocation.Length, FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                            // The scan runs after the debug log. Any non-'0' character enables the
                            // zone test.
                            foreach (var c in wirelessDetectorsAllocation) if (c != '0') { testTrueZone = true; break; }


                            AllocationAccessory wirelessDetectorsAllocationArray = new AllocationAccessory();
                            wirelessDetectorsAllocationArray.Value = wirelessDetectorsAllocation;


                            // One row per wireless-zone slot. Slot i is looked up as zone i + 1
                            // for label, RSSI and status.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessZones; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                GLVSubItem subItemIndex = new GLVSubItem(typeConvert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);

                                GLVSubItem subItemRssi = new GLVSubItem();
                                GLVSubItem subItemStatus = new GLVSubItem();

                                // Only slots that IsExists reports as allocated get live RSSI and
                                // status cells.
                                if (wirelessDetectorsAllocationArray.IsExists(i))
                                {
                                    subItemRssi.DisableEmbeddedControl = false;
                                    subItemRssi = Linkage(1, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    subItemStatus = Linkage(1, i, 3, _screenBankStorage.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                                else
                                {
                                    // Grayed like unallocated keypad rows, with the RSSI embedded
                                    // control disabled.
                                    subItemLabel.BackColor = Color.LightGray;

                                    subItemRssi.DisableEmbeddedControl = true;
                                    subItemRssi.BackColor = Color.LightGray;

                                    subItemStatus.BackColor = Color.LightGray;
                                }

                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWireless.Items.Add(glListViewWirelessItem);
                            }
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));

                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = testTrueZone;
                        break;

                    // Sirens use their own panel, grid and test button. glListViewWirelessSiren is
                    // cleared here in addition to the grid cleared above.
                    case DiagnosticAccessoriesOnReceiver.WirelessSiren:
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = false;
                        panelWirelessSiren.Visible = true;

                        bool testTrueWirelessSiren = false;
                        glListViewWirelessSiren.Items.Clear();
                        // Like the other categories, a null allocation skips all rows and logs an
                        // error, which leaves the siren test button disabled.
                        if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                        {
                            string wirelessSirensAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value).ToString().Trim();

                            if (wirelessSirensAllocation != null)
                            {
                                _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessSirensAllocation = " + wirelessSirensAllocation + ",  wirelessSirensAllocation.Length = " + wirelessSirensAllocation.Length, FunctionName(MethodBase.GetCurrentMethod().Name));
                            }

                            // Unlike the other categories, the allocation is read as a base-16
                            // number, so "00" leaves the flag false and "0A" sets it. Text that is
                            // not hexadecimal, or is too large for a 64-bit value, throws. The
                            // catch logs it, and buttonWirelessSirenTest keeps its earlier state.
                            if (Convert.ToInt64(wirelessSirensAllocation, 16) != 0) testTrueWirelessSiren = true;

                            AllocationAccessory allocationAccessory = new AllocationAccessory();
                            allocationAccessory.Value = wirelessSirensAllocation;


                            // One row per siren slot up to Quantities.Sirens. Linkage is called
                            // here with 7 as its first argument instead of 1.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                GLVSubItem subItemIndex = new GLVSubItem(typeConvert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(7, i, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                                GLVSubItem subItemSounder = new GLVSubItem();
                                GLVSubItem subItemRssi = new GLVSubItem();
                                GLVSubItem subItemStatus = new GLVSubItem();
                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);

                                // The same AllocationAccessory check decides whether the RSSI,
                                // status and sounder cells are linked.
                                if (allocationAccessory.IsExists(i))
                                {
                                    subItemRssi.DisableEmbeddedControl = false;
                                    subItemRssi = Linkage(7, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                                    subItemStatus = Linkage(7, i, 3, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                                    // The sounder cell is linked to the same siren status entry as
                                    // the status cell, with 4 as the third argument instead of 3.
                                    subItemSounder = Linkage(7, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                                }
                                else
                                {
                                    // Unallocated sirens gray all four non-index cells, including
                                    // the sounder cell.
                                    subItemLabel.BackColor = Color.LightGray;

                                    subItemRssi.DisableEmbeddedControl = true;
                                    subItemRssi.BackColor = Color.LightGray;

                                    subItemStatus.BackColor = Color.LightGray;
                                    subItemSounder.BackColor = Color.LightGray;
                                }

                                // The sounder cell goes last, after RSSI and status, so siren rows
                                // have five cells.
                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWirelessItem.SubItems.Add(subItemSounder);

                                glListViewWirelessSiren.Items.Add(glListViewWirelessItem);
                            }
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));

                        // Uses the siren-specific test button, not the one shared by keyfobs,
                        // keypads and zones.
                        buttonWirelessSirenTest.Enabled = testTrueWirelessSiren;
                        break;
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Requests fresh RSSI and status readings for the category selected in
        /// comboBoxAccessoriesCategory. Items come from _screenAssistant rather than
        /// _screenBankStorage. Each Bundle is generated with the wireless-receiver test attribute,
        /// the Agility protocol and the Receive direction. Receiver does nothing here, and sirens
        /// have no case, so neither sends a bundle.
        /// </summary>
        private void buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedItem, or a Value that cannot be cast to int, throws here, and the
                // catch logs it.
                DiagnosticAccessoriesOnReceiver accessoriesCategory = (DiagnosticAccessoriesOnReceiver)(int)(((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value);
                switch (accessoriesCategory)
                {
                    case DiagnosticAccessoriesOnReceiver.WirelessZones:
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            // The bundle is created before the allocation text is read. If no slot
                            // is allocated, it is still sent, just with no items.
                            Bundle bundle = Bundle.Generate(this, BundleAttributeWirelessReceiverTest, TeldaNix.Configuration.Data.Device.tagProtocol.Agility, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                            string wirelessDetectorsAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value).ToString().Trim();
                            AllocationAccessory wirelessDetectorsAllocationArray = new AllocationAccessory();
                            wirelessDetectorsAllocationArray.Value = wirelessDetectorsAllocation;
                            // Bounded by Quantities.Zones. Each allocated slot adds two items,
                            // RSSI then status, so three allocated zones give a six-item bundle.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                            {
                                if (wirelessDetectorsAllocationArray.IsExists(i))
                                {
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                            }
                            FireRequestBundleEvent(bundle);
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        // выбор всех кеиф для опроса

                        Bundle bundleGenerate = Bundle.Generate(this, BundleAttributeWirelessReceiverTest, TeldaNix.Configuration.Data.Device.tagProtocol.Agility, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                        
                        // Every keyfob slot adds its RSSI and status items, so the request holds
                        // twice the KeyFOBs quantity whatever the allocation; 8 fobs give 16
                        // items.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                        {
                            bundleGenerate.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                            bundleGenerate.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                        }

                        FireRequestBundleEvent(bundleGenerate);

                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessKeypad:

                        // Unlike keyfobs, keypads need a non-null allocation. Without one nothing
                        // is sent and an error is logged.
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            Bundle bundleGenerateKeypad = Bundle.Generate(this, BundleAttributeWirelessReceiverTest, TeldaNix.Configuration.Data.Device.tagProtocol.Agility, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);

                            string wirelessKeypadAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value).ToString().Trim();

                            AllocationAccessory wirelessDetectorsAllocationArray = new AllocationAccessory();
                            wirelessDetectorsAllocationArray.Value = wirelessKeypadAllocation;

                            // The loop is bounded by Quantities.KeyPads, and only slots that
                            // IsExists reports as allocated add items.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                            {
                                if (wirelessDetectorsAllocationArray.IsExists(i))
                                {
                                    bundleGenerateKeypad.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    bundleGenerateKeypad.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                            }

                            FireRequestBundleEvent(bundleGenerateKeypad);
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;

                    // Receiver is handled on purpose as a no-op here. Its reading is requested by
                    // buttonOrangeWirelessReceiverRssi_Click instead.
                    case DiagnosticAccessoriesOnReceiver.Receiver:
                        break;
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Rebuilds the grid for the currently selected category from a Bundle of readings. Keyfob
        /// and keypad RSSI and status come from the Bundle argument, while labels and all zone
        /// cells come from _screenBankStorage. The receiver case writes the noise level for the
        /// receiver number in comboBoxReceiver into rssiWirelessReceiver. Sirens have no case, so
        /// for them the grid is only cleared.
        /// </summary>
        private void PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle Bundle)
        {
            try
            {
                // Cleared before the category is read, so a throw anywhere below still leaves an
                // empty grid.
                glListViewWireless.Items.Clear();
                DiagnosticAccessoriesOnReceiver accessoriesCategory = (DiagnosticAccessoriesOnReceiver)(int)(((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value);
                switch (accessoriesCategory)
                {
                    case DiagnosticAccessoriesOnReceiver.Receiver:
                        // comboBoxReceiver.Text must parse as an integer. Otherwise Convert throws
                        // and the catch logs it, and nothing is linked.
                        int receiverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                         Linkage(rssiWirelessReceiver, Bundle.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(receiverNumber)));
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // A null zone allocation leaves the grid empty and logs an error.
                        if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            string wirelessDetectorsAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value).ToString().Trim();
                            AllocationAccessory wirelessDetectorsAllocationArray = new AllocationAccessory();
                            wirelessDetectorsAllocationArray.Value = wirelessDetectorsAllocation;

                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessZones; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                // Convert.ToString builds the index text here instead of
                                // SerializeTypeConvert; slot 0 still shows "1".
                                GLVSubItem subItemIndex = new GLVSubItem(Convert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);

                                GLVSubItem subItemRssi = new GLVSubItem();
                                GLVSubItem subItemStatus = new GLVSubItem();

                                if (wirelessDetectorsAllocationArray.IsExists(i))
                                {
                                    subItemRssi.DisableEmbeddedControl = false;
                                    // Zone RSSI and status are read from _screenBankStorage, not
                                    // from the Bundle argument, unlike the keyfob and keypad cases
                                    // below.
                                    subItemRssi = Linkage(1, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));
                                    subItemStatus = Linkage(1, i, 3, _screenBankStorage.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                                else
                                {
                                    subItemLabel.BackColor = Color.LightGray;

                                    subItemRssi.DisableEmbeddedControl = true;
                                    subItemRssi.BackColor = Color.LightGray;

                                    subItemStatus.BackColor = Color.LightGray;
                                }

                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWireless.Items.Add(glListViewWirelessItem);
                            }
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;

                    case DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        // Keyfob rows are rebuilt for every slot with no allocation check, just as
                        // the keyfob request added items for every slot.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                        {
                            GLVItem glListViewWirelessItem = new GLVItem();
                            GLVSubItem subItemIndex = new GLVSubItem(Convert.ToString(i + 1));
                            // The label still comes from the stored code names. Only RSSI and
                            // status come from the Bundle.
                            GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                            GLVSubItem subItemRssi = Linkage(1, i, 2, Bundle.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                            GLVSubItem subItemStatus = Linkage(1, i, 3, Bundle.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                            glListViewWirelessItem.SubItems.Add(subItemIndex);
                            glListViewWirelessItem.SubItems.Add(subItemLabel);
                            glListViewWirelessItem.SubItems.Add(subItemRssi);
                            glListViewWirelessItem.SubItems.Add(subItemStatus);
                            glListViewWireless.Items.Add(glListViewWirelessItem);
                        }
                        break;

                    // Keypads again need a non-null allocation. Rows use the WirelessKeyPads
                    // quantity, as in the first population.
                    case DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            string wirelessKeypadAllocation = ((Object)_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value).ToString().Trim();
                            AllocationAccessory wirelessKeypadAllocationArray = new AllocationAccessory();
                            wirelessKeypadAllocationArray.Value = wirelessKeypadAllocation;
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessKeyPads; i++)
                            {
                                GLVItem glListViewWirelessItem = new GLVItem();
                                GLVSubItem subItemIndex = new GLVSubItem(Convert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(1, i, 1, _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                                glListViewWirelessItem.SubItems.Add(subItemIndex);
                                glListViewWirelessItem.SubItems.Add(subItemLabel);

                                GLVSubItem subItemRssi = new GLVSubItem();
                                GLVSubItem subItemStatus = new GLVSubItem();
                                if (wirelessKeypadAllocationArray.IsExists(i))
                                {
                                    subItemRssi.DisableEmbeddedControl = false;
                                    // Only allocated slots look up RSSI and status in the Bundle.
                                    // Unallocated rows are grayed without reading it.
                                    subItemRssi = Linkage(1, i, 2, Bundle.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    subItemStatus = Linkage(1, i, 3, Bundle.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                                else
                                {
                                    subItemLabel.BackColor = Color.LightGray;

                                    subItemRssi.DisableEmbeddedControl = true;
                                    subItemRssi.BackColor = Color.LightGray;

                                    subItemStatus.BackColor = Color.LightGray;
                                }
                                glListViewWirelessItem.SubItems.Add(subItemRssi);
                                glListViewWirelessItem.SubItems.Add(subItemStatus);
                                glListViewWireless.Items.Add(glListViewWirelessItem);
                            }
                        }
                        else _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));

                        break;
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Starts calibration of the receiver chosen in comboBoxReceiver and waits on a modal
        /// progress window. The request is fired before the dialog opens. A Cancel result sends a
        /// Cancel operation with null parameters and shows a warning box; any other result ends the
        /// handler without further action.
        /// </summary>
        private void buttonCalibrationWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                tagOperationType operationType = tagOperationType.CalibrateWirelessReceiver;
                List<object> commandParams = new List<object>();
                int receiverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                // The argument list holds a single calibration-args object, built from 0 and the
                // receiver number parsed from the combo text. Non-numeric text throws before
                // anything is sent.
                TestingWirelessReceiverCalibrationArgs testingWirelessReceiverCalibrationArgs = new TestingWirelessReceiverCalibrationArgs(0, receiverNumber);
                commandParams.Add(testingWirelessReceiverCalibrationArgs);
                FireRequestExecuteEvent(operationType, commandParams);


                ExecutingOperationsWindow dialog = new ExecutingOperationsWindow(this,"");
                DialogResult result = dialog.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, after its result has been kept in a local.
                dialog.Dispose();

                // Only Cancel triggers the follow-up request; OK or any other result is not
                // inspected further.
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(ProsysPlus.Properties.Resources.OPERATION_CANCEL_TEXT, ProsysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Requests the noise level of the receiver selected in comboBoxReceiver as a one-item
        /// Bundle. It uses the same attribute, protocol and direction as the accessory tests. The
        /// receiver case of PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver reads
        /// the same item name from its Bundle.
        /// </summary>
        private void buttonOrangeWirelessReceiverRssi_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsed before the bundle is built, so non-numeric text throws and no request is
                // sent.
                int receiverNumber = Convert.ToInt32(comboBoxReceiver.Text);
                Bundle bundle = Bundle.Generate(this, BundleAttributeWirelessReceiverTest, TeldaNix.Configuration.Data.Device.tagProtocol.Agility, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(receiverNumber)));
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }
    }
}
