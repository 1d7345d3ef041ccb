/*
 * Builds the wireless-accessory diagnostics page for one category picked by an integer index. The
 * method shows exactly one of four panels, then fills a GlacialListView grid with one row per
 * accessory slot, using values read from _screenBankStorage and cells built by Linkage. Rows for
 * allocated slots get live signal, RSSI and status cells, while the others are greyed out. A test
 * button is enabled only when the category's allocation value shows at least one allocated slot.
 * It reads _screenDevice and _screenDeviceVer, and the repeater page also feeds
 * _screenAssistant.Bank and resets _isRepeaterCalib, so _screenDevice must be set before the
 * method is called.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Properties;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.AccessoriesRegularExpression;

namespace LightSysPlus
{
    #region DiagnisticsWindow

    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Rebuilds the page for the category whose enum value is categoryIndx. Every failure
        /// inside, including bad parsing, missing bank values or null dereferences, ends in the
        /// catch block at the bottom. There it is logged and not rethrown, so a caller never sees
        /// an exception, but the grid may be left half filled.
        /// </summary>
        private void PopulateWirelessAccessoriesListView(int categoryIndx)
        {

            try
            {
                // Returning here comes before the grid is cleared and before any panel is
                // switched, so the previously shown page and rows stay on screen unchanged.
                if (_screenDevice == null)
                    return;

                // Used only to turn the zero-based slot index into the one-based text of the
                // row-number column.
                var convert = new SerializeTypeConvert();
                // Only the shared receiver grid is cleared here. The siren and repeater grids are
                // cleared inside their own cases, so switching to those pages leaves this grid
                // empty but hidden.
                glListViewWireless.Items.Clear();

                // Any integer without a matching case falls through the switch. The shared grid is
                // then empty, the panels keep their previous visibility and no button is touched.
                var categoryIndex = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)categoryIndx;
                switch (categoryIndex)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                        {
                            // The receiver page only switches panels. It builds no rows and leaves
                            // every test button as it was.
                            panelReceiver.Visible = true; 
                            panelGlListView.Visible = false;
                            panelWirelessSiren.Visible = false;
                            panelRepeaters.Visible = false;
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        {
                            panelReceiver.Visible = false;
                            panelGlListView.Visible = true;
                            panelWirelessSiren.Visible = false;
                            panelRepeaters.Visible = false;
                            #region Wireless keyfobs
                            // Stays false when the allocation value is null, so that error path
                            // always ends with the test button disabled.
                            var isAllocationOn = false;
                            // When the allocation item has a null Value, no rows are built at all.
                            // Only an error is logged and the button is disabled below.
                            if (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value != null)
                            {
                                var keyFobsAllocation = (_screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value).ToString().Trim();
                                // Any character other than '0' marks the category as allocated.
                                // For example, "0010" gives true, while "0000" or an empty string
                                // after trimming gives false.
                                foreach (var t in keyFobsAllocation)
                                {
                                    if (t == '0') continue;
                                    isAllocationOn = true;
                                    break;
                                }

                                // Wraps the trimmed allocation string. IsExists(ind) then decides
                                // for each slot whether its row gets live cells or grey
                                // placeholders.
                                var dwka = new AllocationAccessory { Value = keyFobsAllocation };
                                // The number of rows comes from the panel's key fob quantity, not
                                // from the length of the allocation string. A quantity of zero
                                // yields an empty grid, but the button still follows the
                                // allocation scan.
                                for (var ind = 0; ind < _screenDevice.Panel.Quantities.KeyFOBs; ind++)
                                {
                                    var glvItem = new GLVItem();
                                    // Slot index 0 is shown as row number "1", matching the ind +
                                    // 1 naming used for every bank item key in this loop.
                                    var glvII = new GLVSubItem(convert.ToString(ind + 1));
                                    // The second column is bound through Linkage to the code item
                                    // of slot ind + 1. It is created for every slot, allocated or
                                    // not.
                                    var glvIII = Linkage(LeadWirelessReceiver, ind, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(ind + 1)));
                                    // Empty placeholders that are either replaced by linked cells
                                    // when the slot is allocated or greyed out when it is not.
                                    var glvIV = new GLVSubItem() { };
                                    var glvV = new GLVSubItem() { };
                                    var glvVI = new GLVSubItem() { };

                                    if (dwka.IsExists(ind))
                                    {
                                        // The signal-level column is filled only when the device
                                        // version is at least 3.01010001. Older devices get a
                                        // blank grey cell, even for allocated rows.
                                        if (_screenDeviceVer >= 3.01010001m)
                                        {
                                            glvVI = Linkage(LeadWirelessReceiver, ind, 2,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyfobSignalLevel(ind + 1)));
                                        }
                                        else
                                        {
                                            glvVI.BackColor = Color.LightGray;
                                            glvVI.Text = string.Empty;
                                        }
                                        glvIV.DisableEmbeddedControl = false;
                                        // Column index 3 holds the RSSI cell and index 4 the key
                                        // fob status. The index passed to Linkage equals the
                                        // cell's position in the row built below.
                                        glvIV = Linkage(LeadWirelessReceiver, ind, 3,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(ind + 1)));
                                        glvV = Linkage(LeadWirelessReceiver, ind, 4,
                                            _screenBankStorage.GetItem(VariantNames.Status.GetKeyfob(ind + 1)));

                                    }
                                    else
                                    {
                                        // In an unallocated row every cell except the row number
                                        // is grey, the signal-level text is blanked and the RSSI
                                        // cell's embedded control is disabled.
                                        glvIII.BackColor = Color.LightGray;
                                        glvIV.DisableEmbeddedControl = true;
                                        glvIV.BackColor = Color.LightGray;
                                        glvV.BackColor = Color.LightGray;
                                        glvVI.BackColor = Color.LightGray;
                                        glvVI.Text = string.Empty;
                                    }
                                    // The signal-level cell is added third even though it is
                                    // declared last. The resulting positions 0 to 4 are number,
                                    // code, signal level, RSSI and status, so the Linkage indexes
                                    // 1, 2, 3 and 4 line up with positions 1 to 4.
                                    glvItem.SubItems.Add(glvII);
                                    glvItem.SubItems.Add(glvIII);
                                    glvItem.SubItems.Add(glvVI);
                                    glvItem.SubItems.Add(glvIV);
                                    glvItem.SubItems.Add(glvV);
                                    glListViewWireless.Items.Add(glvItem);
                                    
                                    // The serial code is read for every slot, allocated or not. A
                                    // null Value here makes ToString throw, and the catch block
                                    // then stops the loop with the remaining rows unbuilt.
                                    var accessoryCode =
                                        ((_screenBankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(ind+1)).Value))
                                            .ToString();

                                    // Any serial code that is not the all-zero string and fails
                                    // SerialCode.Legality turns the test button off. This holds
                                    // even when other slots are allocated, and no later slot can
                                    // turn it back on.
                                    if ((accessoryCode != "00000000000") && (SerialCode.Legality(accessoryCode) != true))
                                    {
                                        isAllocationOn = false;
                                    }
                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error
                                    ("_screenBankStorage.GetItem(KeyFOB.Allocated).Value == null "
                                    , FunctionName(MethodBase.GetCurrentMethod().Name));
                            // The same button serves the key fob, keypad and zone pages, so its
                            // state always reflects the page built last.
                            buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = isAllocationOn;
                            #endregion
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        {
                            panelReceiver.Visible = false;
                            panelGlListView.Visible = true;
                            panelWirelessSiren.Visible = false;
                            panelRepeaters.Visible = false;
                            #region WirelessKeypad
                            // Same scheme as for key fobs, driven by the wireless keypad
                            // allocation value. There is no serial-code check, so any non-'0'
                            // character alone enables the button.
                            var isAllocationOn = false;
                            if (_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value != null)
                            {
                                var wirelessKeypadAllocation =
                                    _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                                foreach (var t in wirelessKeypadAllocation)
                                {
                                    if (t == '0') continue;
                                    isAllocationOn = true;
                                    break;
                                }
                                if (wirelessKeypadAllocation != null)
                                    _ralnotixLoggingClass.ApplLog.Debug("1 -   wirelessKeypadAllocation = " + wirelessKeypadAllocation + ",wirelessKeypadAllocation.Length = " + wirelessKeypadAllocation.Length.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));

                                // IsExists on this wrapper decides, for each keypad slot, between
                                // live cells and grey placeholders.
                                var dwka = new AllocationAccessory { Value = wirelessKeypadAllocation };
                                // The row count comes from the panel's wireless keypad quantity.
                                for (var ind = 0; ind < _screenDevice.Panel.Quantities.WirelessKeyPads; ind++)
                                {
                                    var glvItem = new GLVItem();

                                    //for getting line number in list
                                    var glvI = new GLVSubItem(convert.ToString(ind + 1));
                                    // The second column shows the keypad label of slot ind + 1
                                    // rather than a code.
                                    var glvII = Linkage(LeadWirelessReceiver, ind, 1,
                                       _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(ind + 1)));

                                    // The number and label cells are added to the row before the
                                    // allocation branch. Greying the label below still changes the
                                    // cell that is already in the row.
                                    glvItem.SubItems.Add(glvI);
                                    glvItem.SubItems.Add(glvII);
                                    var glvIII = new GLVSubItem();
                                    var glvIV = new GLVSubItem() { };
                                    var glvVI = new GLVSubItem();

                                    // For an allocated keypad, signal level, RSSI and status are
                                    // linked at column indexes 2, 3 and 4, following the same
                                    // version gate as the key fob rows.
                                    if (dwka.IsExists(ind))
                                    {
                                        if (_screenDeviceVer >= 3.01010001m)
                                        {
                                            glvVI = Linkage(LeadWirelessReceiver, ind, 2,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeypadSignalLevel(ind + 1)));
                                        }
                                        else
                                        {
                                            glvVI.BackColor = Color.LightGray;
                                            glvVI.Text = string.Empty;
                                        }
                                        glvIII.DisableEmbeddedControl = false;
                                        // Column index 3 is the keypad RSSI and index 4, on the
                                        // next statement, is the keypad status.
                                        glvIII = Linkage(LeadWirelessReceiver, ind, 3,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(ind + 1)));
                                        glvIV = Linkage(LeadWirelessReceiver, ind, 4,
                                           _screenBankStorage.GetItem(VariantNames.Status.GetKeypad(ind + 1)));
                                    }
                                    else
                                    {
                                        // An unallocated keypad row greys its label and all
                                        // diagnostic cells and disables the RSSI cell's embedded
                                        // control.
                                        glvII.BackColor = Color.LightGray;
                                        glvIII.DisableEmbeddedControl = true;
                                        glvIII.BackColor = Color.LightGray;
                                        glvIV.BackColor = Color.LightGray;
                                        glvVI.BackColor = Color.LightGray;
                                        glvVI.Text = string.Empty;
                                    }
                                    // Appending signal level, RSSI and status in that order gives
                                    // positions 2, 3 and 4, matching the Linkage indexes used
                                    // above.
                                    glvItem.SubItems.Add(glvVI);
                                    glvItem.SubItems.Add(glvIII);
                                    glvItem.SubItems.Add(glvIV);
                                    glListViewWireless.Items.Add(glvItem);
                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error
                                    ("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null "
                                    , FunctionName(MethodBase.GetCurrentMethod().Name));
                            // Reuses the shared test button, so it is enabled when any keypad slot
                            // is allocated.
                            buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = isAllocationOn;
                            #endregion
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        {
                            panelReceiver.Visible = false;
                            panelGlListView.Visible = true;
                            panelWirelessSiren.Visible = false;
                            panelRepeaters.Visible = false;
                            #region Wireless sensors
                            // The zone page follows the keypad layout exactly, but reads the
                            // wireless detector allocation and zone-specific bank items.
                            var isAllocationOn = false;
                            
                            if (_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value != null)
                            {
                                
                                var wirelessDetectorsAllocation =
                                    _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                                if (wirelessDetectorsAllocation != null)
                                    _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessDetectorsAllocation = " + wirelessDetectorsAllocation + ",  wirelessDetectorsAllocation.Length = " + wirelessDetectorsAllocation.Length.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));

                                // The same any-non-'0' scan used above. For example, a trimmed
                                // value of "000100" enables the test button.
                                foreach (var t in wirelessDetectorsAllocation)
                                {
                                    if (t == '0') continue;
                                    isAllocationOn = true;
                                    break;
                                }
                                var dwka = new AllocationAccessory { Value = wirelessDetectorsAllocation };

                                // The row count comes from the panel's wireless zone quantity.
                                for (var ind = 0; ind < _screenDevice.Panel.Quantities.WirelessZones; ind++)
                                {
                                    var glvItem = new GLVItem();

                                    var glvI = new GLVSubItem(convert.ToString(ind+1));
                                    var glvII = Linkage(LeadWirelessReceiver, ind, 1,
                                       _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(ind + 1)));

                                    glvItem.SubItems.Add(glvI);
                                    glvItem.SubItems.Add(glvII);
                                    var glvIII = new GLVSubItem();
                                    var glvIV = new GLVSubItem() { };
                                    var glvVI = new GLVSubItem();


                                    // An allocated zone gets signal level at column index 2, gated
                                    // by device version, plus RSSI at index 3 and zone status at
                                    // index 4.
                                    if (dwka.IsExists(ind))
                                    {
                                        if (_screenDeviceVer >= 3.01010001m)
                                        {
                                            glvVI = Linkage(LeadWirelessReceiver, ind, 2,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneSignalLevel(ind + 1)));
                                        }
                                        else
                                        {
                                            glvVI.BackColor = Color.LightGray;
                                            glvVI.Text = string.Empty;
                                        }

                                        glvIII.DisableEmbeddedControl = false;
                                        glvIII = Linkage(LeadWirelessReceiver, ind, 3,
                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneRSSI(ind + 1)));
                                        glvIV = Linkage(LeadWirelessReceiver, ind, 4,
                                            _screenBankStorage.GetItem(VariantNames.Status.GetZone(ind + 1)));

                                    }
                                    else
                                    {
                                        // An unallocated zone row gets the same grey styling as an
                                        // unallocated keypad row.
                                        glvII.BackColor = Color.LightGray;
                                        glvIII.DisableEmbeddedControl = true;
                                        glvIII.BackColor = Color.LightGray;
                                        glvIV.BackColor = Color.LightGray;
                                        glvVI.BackColor = Color.LightGray;
                                        glvVI.Text = string.Empty;
                                    }
                                    // Appends the signal level, RSSI and status cells in that
                                    // order after number and label, so their positions match
                                    // Linkage indexes 2, 3 and 4.
                                    glvItem.SubItems.Add(glvVI);

                                    glvItem.SubItems.Add(glvIII);
                                    glvItem.SubItems.Add(glvIV);
                                    glListViewWireless.Items.Add(glvItem);
                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error
                                    ("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null "
                                    , FunctionName(MethodBase.GetCurrentMethod().Name));
                            // Reuses the shared test button.
                            buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = isAllocationOn;

                            #endregion
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren:
                        {
                            panelReceiver.Visible = false;
                            panelGlListView.Visible = false;
                            panelWirelessSiren.Visible = true;
                            panelRepeaters.Visible = false;
                            
                            #region Sirens

                            // Sirens use their own panel, grid and test button, and Linkage
                            // receives LeadWirelessSiren instead of the receiver lead.
                            var isAllocationOn = false;

                            // This grid is not touched by the clear at the top of the method, so
                            // it is emptied here before rows are rebuilt.
                            glListViewWirelessSiren.Items.Clear();

                            if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                            {
                                
                                var wirelessSirensAllocation =
                                    _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                                if (wirelessSirensAllocation != null)
                                    _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessSirensAllocation = " + wirelessSirensAllocation + ",  wirelessSirensAllocation.Length = " + wirelessSirensAllocation.Length.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));

                                // Unlike the character scan in the other cases, the whole
                                // allocation string is parsed as one Int64 in the base given by
                                // CHARGE_CURRENT_LUM8_MAX, and any non-zero result enables the
                                // button. If the text does not parse in that base or overflows,
                                // Convert throws. The catch block then takes over with no rows
                                // built and the button left unchanged.
                                if (Convert.ToInt64(wirelessSirensAllocation, CHARGE_CURRENT_LUM8_MAX) != 0) isAllocationOn = true;
                                var tempAllocation = new AllocationAccessory() { Value = wirelessSirensAllocation };

                                // The row count comes from the panel's siren quantity.
                                for (var ind = 0; ind < _screenDevice.Panel.Quantities.Sirens; ind++)
                                {
                                    var glvItem = new GLVItem();
                                    //for getting line number in list 
                                    var glvI = new GLVSubItem(convert.ToString(ind+1));
                                    // Column index 1 is the siren label, linked for every slot.
                                    var glvII = Linkage(LeadWirelessSiren, ind, 1,
                                            _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(ind + 1)));
                                    var glvIII = new GLVSubItem();
                                    var glvIV = new GLVSubItem();
                                    var glvV = new GLVSubItem();
                                    var glvVI = new GLVSubItem();
                                    glvItem.SubItems.Add(glvI);
                                    glvItem.SubItems.Add(glvII);

                                    // An allocated siren gets signal level at column index 2,
                                    // gated by device version, then RSSI at 3 and two status cells
                                    // at 4 and 5.
                                    if (tempAllocation.IsExists(ind))
                                    {
                                        if (_screenDeviceVer >= 3.01010001m)
                                        {
                                            glvVI = Linkage(LeadWirelessSiren, ind, 2,
                                                            _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(ind + 1)));
                                        }
                                        else
                                        {
                                            glvVI.BackColor = Color.LightGray;
                                            glvVI.Text = string.Empty;
                                        }
                                        glvIII.DisableEmbeddedControl = false;
                                        glvIII = Linkage(LeadWirelessSiren, ind, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(ind + 1)));
                                        glvIV = Linkage(LeadWirelessSiren, ind, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(ind + 1)));
                                        // Columns 4 and 5 are both bound to the same
                                        // Status.GetSiren item of this slot. Only the column index
                                        // passed to Linkage differs.
                                        glvV = Linkage(LeadWirelessSiren, ind, 5, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(ind + 1)));
                                     }
                                    else
                                    {
                                        
                                        // An unallocated siren row greys every cell after the
                                        // number and blanks the signal-level text.
                                        glvII.BackColor = Color.LightGray;
                                        glvIII.DisableEmbeddedControl = true;
                                        glvIII.BackColor = Color.LightGray;
                                        glvIV.BackColor = Color.LightGray;
                                        glvV.BackColor = Color.LightGray;
                                        glvVI.BackColor = Color.LightGray;
                                        glvVI.Text = string.Empty;
                                    }
                                    // Row positions 0 to 5 are number, label, signal level, RSSI
                                    // and the two status cells, each equal to its Linkage column
                                    // index.
                                    glvItem.SubItems.Add(glvVI);
                                    glvItem.SubItems.Add(glvIII);
                                    glvItem.SubItems.Add(glvIV);
                                    glvItem.SubItems.Add(glvV);


                                    glListViewWirelessSiren.Items.Add(glvItem);
                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error
                                    ("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null "
                                    , FunctionName(MethodBase.GetCurrentMethod().Name));

                            // Only the siren test button depends on siren allocation, so the
                            // shared receiver test button keeps whatever state it had.
                            buttonWirelessSirenTest.Enabled = isAllocationOn;
                            #endregion
                            break;
                        }
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater:
                        {
                            panelReceiver.Visible = false;
                            panelGlListView.Visible = false;
                            panelWirelessSiren.Visible = false;
                            panelRepeaters.Visible = true;
                            #region Repeaters

                            // Repeater rows differ from the other pages. Most diagnostic cells are
                            // linked whatever the allocation, and unallocated rows are not greyed.
                            var isAllocationOn = false;

                            // The repeater grid is also outside the top-level clear, so it is
                            // emptied here.
                            glListViewRepeater.Items.Clear();

                            if (_screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value != null)
                            {

                                var wirelessRepeatersAllocation =
                                    _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();
                                if (wirelessRepeatersAllocation != null)
                                    _ralnotixLoggingClass.ApplLog.Debug("wirelessRepeatersAllocation = " + wirelessRepeatersAllocation + ",  wirelessRepeatersAllocation.Length = " + wirelessRepeatersAllocation.Length.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));

                                // This uses the same whole-string Int64 parse as the siren page. A
                                // non-zero value enables the repeater test button, and a parse
                                // failure ends in the catch block.
                                if (Convert.ToInt64(wirelessRepeatersAllocation, CHARGE_CURRENT_LUM8_MAX) != 0) isAllocationOn = true;
                                var tempAllocation = new AllocationAccessory() { Value = wirelessRepeatersAllocation };

                                // The row count comes from the panel's repeater quantity.
                                for (var ind = 0; ind < _screenDevice.Panel.Quantities.Repeaters; ind++)
                                {
                                    var glvItem = new GLVItem();
                                    //for getting line number in list
                                    var glvI = new GLVSubItem(convert.ToString(ind+1));
                                    var glvII = Linkage(LeadWirelessRepeater, ind, 1,
                                            _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(ind + 1)));
                                    // RSSI, battery voltage and noise level are linked at indexes
                                    // 3, 4 and 5 for every slot, allocated or not.
                                    var glvIX = Linkage(LeadWirelessRepeater, ind, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(ind + 1)));
                                    var glvX = Linkage(LeadWirelessRepeater, ind, 4, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(ind + 1)));
                                    var glvXI = Linkage(LeadWirelessRepeater, ind, 5, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(ind + 1)));
                                    // The calibration column holds fixed resource text and no
                                    // Linkage, which is why index 6 is skipped. The version cell
                                    // uses index 7.
                                    var glvII_A = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                                    var glvII_C = Linkage(LeadWirelessRepeater, ind, 7, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(ind + 1)));
                                    var glvIV = new GLVSubItem();

                                    // Here the version gate is checked first. The signal level is
                                    // linked only when the device is new enough and the slot is
                                    // allocated, and every other combination gets an empty,
                                    // ungreyed cell.
                                    if (_screenDeviceVer >= 3.01010001m)
                                    {
                                        if (tempAllocation.IsExists(ind))
                                        {
                                            glvIV = Linkage(LeadWirelessRepeater, ind, 2,
                                                _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(ind + 1)));
                                        }
                                        else
                                        {
                                            glvIV.Text = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        glvIV.Text = string.Empty;
                                    }
                                    // Cells are added in position order 0 to 7: number, label,
                                    // signal level, RSSI, battery, noise, calibration text and
                                    // version. Each linked cell's Linkage index equals its
                                    // position.
                                    glvItem.SubItems.Add(glvI);
                                    glvItem.SubItems.Add(glvII);
                                    glvItem.SubItems.Add(glvIV);
                                    glvItem.SubItems.Add(glvIX);
                                    glvItem.SubItems.Add(glvX);
                                    glvItem.SubItems.Add(glvXI);
                                    glvItem.SubItems.Add(glvII_A);
                                    glvItem.SubItems.Add(glvII_C);
                                    glListViewRepeater.Items.Add(glvItem);
                                    // Each repeater row adds its version and calibration bank
                                    // items to _screenAssistant.Bank. Every rebuild of this page
                                    // adds two items per repeater slot.
                                    _screenAssistant.Bank.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(ind + 1)));
                                    _screenAssistant.Bank.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(ind + 1)));

                                }
                            }
                            else
                                _ralnotixLoggingClass.ApplLog.Error
                                    ("_screenBankStorage.GetItem(VariantNames.Zone.WirelessRepeatersAllocation).Value == null "
                                    , FunctionName(MethodBase.GetCurrentMethod().Name));

                            buttonOrangeRepeaterTest.Enabled = isAllocationOn;
                            // After the rows are rebuilt, every entry of _isRepeaterCalib is reset
                            // to false, whatever its length.
                            Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);
                            #endregion
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                // Any exception from the steps above is logged under this method's name and
                // swallowed. Panels and buttons keep whatever state they had reached when it was
                // thrown.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
    #endregion
}
