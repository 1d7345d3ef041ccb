/*
 * Fills the diagnostics window's wireless accessory views from the screen's bank storage, for one
 * receiver category chosen by an integer index. The method shows one of four panels. For key fobs,
 * keypads and zones it builds rows in one shared list, while sirens and repeaters each get their
 * own list. Each category reads an allocation string from the bank, uses it to set that category's
 * test button, and per row decides whether cells are linked to bank items or greyed out. Signal
 * level cells are linked only when the connected panel version is at least
 * PanelVersionSupportWirelessDevicessSignalLevel, and any exception is logged rather than thrown.
 */
using System;
using System.Drawing;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using LightSysAir.Properties;

namespace LightSysAir
{
    /// <summary>
    /// Ecran de l'onglet diag.
    /// </summary>
    public partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        #region Methods

        /// <summary>
        /// Populate the wireless accessories into dedicated list
        /// </summary>
        private void PopulateWirelessAccessoriesListView(int categoryIndx)
        {
            // Everything runs inside one try block. A failure part way through leaves panels,
            // lists and buttons in whatever state they had reached, and only writes an error log
            // entry.
            try
            {
                //auto convertor to string
                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

               
                //if no device return
                if (null == _screenDevice)
                {
                    // Returning here leaves all panels, lists and buttons untouched, so a window
                    // without a device keeps showing its previous content.
                    return;
                }

           
                // The shared list is cleared for every category before the switch, Receiver
                // included. The siren and repeater lists are cleared inside their own cases
                // instead.
                glListViewWireless.Items.Clear();

                // The cast does not check the range. An index with no matching case leaves the
                // shared list empty and the visibility of all four panels unchanged.
                AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver category = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)categoryIndx;

                // Each case sets the visibility of all four panels so that exactly one is shown,
                // then fills that panel's list where it has one.
                switch (category)
                {
                    // Receiver only switches panels: no rows are built and no test button is
                    // changed, so the buttons keep the state set by the last category shown.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:

                        //we are on receiver, hide gllistview
                        panelReceiver.Visible = true;

                        panelGlListView.Visible = false;
                        panelWirelessSiren.Visible = false;
                        panelRepeaters.Visible = false;
                        break;

                    // Key fob rows: one per slot counted by Quantities.KeyFOBs, with the columns
                    // index, label, signal level, TRSSI and RSSI, in that order.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:

                        //we are on wirelessKeyfobs, show gllistview
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;

                        panelWirelessSiren.Visible = false;

                        //change the test result flag to false
                        bool testPressed = false;

                        panelRepeaters.Visible = false;

                        //header id : NB_KF
                        if (null != _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value)
                        {
                            // Trimmed so surrounding whitespace does not count as a non-zero
                            // character in the scan below or shift positions seen by IsExists.
                            string keyFobAllocation = _screenBankStorage.GetItem(VariantNames.KeyFOB.Allocated).Value.ToString().Trim();

                            // Any character other than '0' enables the test and stops the scan.
                            // For example, "0010" sets the flag on its third character, while an
                            // all-zero or empty string leaves it false.
                            foreach (char c in keyFobAllocation)
                            {
                                if (c != '0')
                                {
                                    testPressed = true;
                                    break;
                                }
                            }

                            // The same trimmed string drives IsExists for each row, so the button
                            // flag and the per-row allocated state come from one bank value.
                            AllocationAccessory allocatedKeyFobs = new AllocationAccessory();

                            //id : NB_KF
                            allocatedKeyFobs.Value = keyFobAllocation;

                            // Row count comes from the device quantities, not from the allocation
                            // string length. i is zero-based for IsExists and Linkage, while bank
                            // names and the shown index use i + 1, so the first fob shows as 1 and
                            // reads the first code entry.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.KeyFOBs; i++)
                            {
                                // add a new item with empty string labels to the list view
                                GLVItem newItem = new GLVItem();
                                //id : NB_KF
                                GLVSubItem subItemIndx = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                                //id : KF1 to KF32
                                GLVSubItem subItem = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                                // Level, TRSSI and RSSI start as blank subitems, so the
                                // unallocated branch can grey them without reading any bank item.
                                GLVSubItem subItemLevel = new GLVSubItem();
                                GLVSubItem subItemTRSSI = new GLVSubItem();
                                GLVSubItem subItemRSSI = new GLVSubItem();

                                // Allocated fobs get three cells linked to bank items through
                                // Linkage. The number passed as third argument matches the cell's
                                // position after the index.
                                if (allocatedKeyFobs.IsExists(i))
                                {
                                    // Older panels give no signal level value, so the level cell
                                    // is blanked and greyed even for an allocated fob.
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        //id : KFS1 to KFS32
                                        subItemLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyfobSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemLevel.BackColor = Color.LightGray;
                                        subItemLevel.Text = string.Empty;
                                    }
                                    subItemTRSSI.DisableEmbeddedControl = false;
                                    //id : KFR1 to KFR32
                                    subItemTRSSI = Linkage(LeadWirelessReceiver, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(i + 1)));
                                    //id : KFBS1 to KFBS32
                                    subItemRSSI = Linkage(LeadWirelessReceiver, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetKeyfob(i + 1)));
                                }
                                else
                                {
                                    //the first subitem should be gray and disabled
                                    subItem.BackColor = Color.LightGray;
                                    // Unallocated rows keep their linked label but grey it. TRSSI
                                    // additionally gets DisableEmbeddedControl set, unlike the
                                    // RSSI and level cells, which are only greyed.
                                    subItemTRSSI.DisableEmbeddedControl = true;
                                    //change the other subitems background color to gray, as well
                                    subItemTRSSI.BackColor = Color.LightGray;
                                    subItemRSSI.BackColor = Color.LightGray;
                                    subItemLevel.BackColor = Color.LightGray;
                                    subItemLevel.Text = string.Empty;
                                }
                                // Subitems are added in column order, with the index first, so
                                // each position matches the column number given to Linkage for
                                // that cell.
                                newItem.SubItems.Add(subItemIndx);
                                newItem.SubItems.Add(subItem);
                                newItem.SubItems.Add(subItemLevel);
                                newItem.SubItems.Add(subItemTRSSI);
                                newItem.SubItems.Add(subItemRSSI);

                                // add the new item to the list view
                                this.glListViewWireless.Items.Add(newItem);

                                // Read for every row, allocated or not, after the row has been
                                // added. If Value is null, ToString throws into the catch and
                                // leaves the test button in its previous state.
                                string sn = _screenBankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)).Value.ToString();

                                // A serial that is not eleven zeros and fails SerialCode.Legality
                                // clears the flag. No later row can set it again, so one such
                                // serial disables the fob test for the whole category.
                                if (("00000000000" != sn) && (false == SerialCode.Legality(sn)))
                                {
                                    testPressed = false;
                                }
                            }
                        }
                        else
                        {
                            // With no allocation value the flag stays false, no fob rows are built
                            // and the shared test button below is disabled.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(KeyFOB.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        // This button is shared by the fob, keypad and zone cases, and each one
                        // overwrites its state with its own category's flag.
                        this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = testPressed;
                        break;

                    // Keypad rows follow the fob layout but use Quantities.WirelessKeyPads and
                    // keypad label and diagnostic names. There is no serial check, so the test
                    // depends only on the allocation scan.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:

                        //we are on wireless keypads, show gllistview
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;

                        panelWirelessSiren.Visible = false;
                        panelRepeaters.Visible = false;

                        //change the test  flag to false
                        bool wirelessKeypadTestEnabled = false;

                        //header id : NB_K

                        if (null != _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value)
                        {
                            // Read the same way as the fob allocation: after trimming, one non-'0'
                            // character enables the keypad test.
                            string wirelessKeypadAllocation = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();

                            foreach (char c in wirelessKeypadAllocation)
                            {
                                if (c != '0')
                                {
                                    wirelessKeypadTestEnabled = true;
                                    break;
                                }
                            }

                            // Logs the trimmed allocation and its length at debug level before any
                            // keypad row is built.
                            if(null != wirelessKeypadAllocation) _ralnotixLoggingClass.ApplLog.Debug("1 -   wirelessKeypadAllocation = " + wirelessKeypadAllocation +
                                                                                                  ",wirelessKeypadAllocation.Length = " + wirelessKeypadAllocation.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                            AllocationAccessory allocatedWirelessKeypads = new AllocationAccessory();

                            //id : NB_K
                            allocatedWirelessKeypads.Value = wirelessKeypadAllocation;

                            // As with fobs, i is zero-based for IsExists and Linkage and offset by
                            // one for bank names and the shown index.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessKeyPads; i++)
                            {
                                // add a new item with empty string labels to the list view
                                GLVItem newItem = new GLVItem();
                                //id : NB_K
                                GLVSubItem subItemIndx = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                                //id : K1 to K35 
                                GLVSubItem subItem = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                                // Index and label go into the row before the allocation test. In
                                // the unallocated branch the label still stays linked, only
                                // greyed.
                                newItem.SubItems.Add(subItemIndx);
                                newItem.SubItems.Add(subItem);

                                GLVSubItem subItemLevel = new GLVSubItem();
                                GLVSubItem subItemTRSSI = new GLVSubItem();
                                GLVSubItem subItemRSSI = new GLVSubItem();

                                // Allocated keypads get linked TRSSI and RSSI cells, plus a linked
                                // level cell on newer panels. Others get a greyed label and three
                                // blank greyed cells.
                                if (allocatedWirelessKeypads.IsExists(i))
                                {
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        //id : KS1 to KS35
                                        subItemLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeypadSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemLevel.BackColor = Color.LightGray;
                                        subItemLevel.Text = string.Empty;
                                    }
                                    subItemTRSSI.DisableEmbeddedControl = false;
                                    //id : KR1 to KR35 
                                    subItemTRSSI = Linkage(LeadWirelessReceiver, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(i + 1)));
                                    //id : KBS1 to KBS35 
                                    subItemRSSI = Linkage(LeadWirelessReceiver, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetKeypad(i + 1)));
                                }
                                else
                                {
                                    //the first subitem should be gray and disabled
                                    subItem.BackColor = Color.LightGray;
                                    subItemTRSSI.DisableEmbeddedControl = true;
                                    //change the other subitems background color to gray, as well
                                    subItemTRSSI.BackColor = Color.LightGray;
                                    subItemRSSI.BackColor = Color.LightGray;
                                    subItemLevel.BackColor = Color.LightGray;
                                    subItemLevel.Text = string.Empty;
                                }
                                // Added after index and label, giving the same five-column order
                                // as the fob rows.
                                newItem.SubItems.Add(subItemLevel);
                                newItem.SubItems.Add(subItemTRSSI);
                                newItem.SubItems.Add(subItemRSSI);

                                // add the new item to the list view
                                this.glListViewWireless.Items.Add(newItem);
                            }
                        }
                        else
                        {
                            // Without an allocation value no keypad rows are built, and the shared
                            // test button is disabled below.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = wirelessKeypadTestEnabled;
                        break;

                    // Wireless zone rows use Quantities.WirelessZones and zone label and
                    // diagnostic names, under the same layout and rules as keypads.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:

                        //we are on wireless detectors, show gllistview
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = true;

                        panelWirelessSiren.Visible = false;
                        panelRepeaters.Visible = false;

                        //change the test  flag to false
                        bool wirelessDetectorsTestEnabled = false;

                        //header id : NB_Z
                        if (null != _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value)
                        {
                            string wirelessDetectorsAllocation = _screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value.ToString().Trim();

                            if (null != wirelessDetectorsAllocation)  _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessDetectorsAllocation = " + wirelessDetectorsAllocation +
                                                                                                       ",  wirelessDetectorsAllocation.Length = " + wirelessDetectorsAllocation.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                            // The scan runs after the debug log here; the order does not change
                            // the result. One non-'0' character enables the zone test.
                            foreach (char c in wirelessDetectorsAllocation)
                            {
                                if (c != '0')
                                {
                                    wirelessDetectorsTestEnabled = true;
                                    break;
                                }
                            }

                            AllocationAccessory allocatedWirelessZones = new AllocationAccessory();

                            //id : NB_Z
                            allocatedWirelessZones.Value = wirelessDetectorsAllocation;

                            // Row count comes from Quantities.WirelessZones, not from the
                            // allocation string length.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessZones; i++)
                            {
                                // add a new item with empty string labels to the list view
                                GLVItem newItem = new GLVItem();

                                //id : NB_Z
                                GLVSubItem subItemIndx = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                                //id : Z1 to Z35
                                GLVSubItem subItem = Linkage(LeadWirelessReceiver, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                                newItem.SubItems.Add(subItemIndx);
                                newItem.SubItems.Add(subItem);

                                GLVSubItem subItemLevel = new GLVSubItem();
                                GLVSubItem subItemTRSSI = new GLVSubItem();
                                GLVSubItem subItemRSSI = new GLVSubItem();

                                // Allocated zones get linked level (newer panels only), TRSSI and
                                // RSSI cells. Unallocated zones get greyed, blank cells after a
                                // greyed label.
                                if (allocatedWirelessZones.IsExists(i))
                                {
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        //id : ZS1 to ZS35
                                        subItemLevel = Linkage(LeadWirelessReceiver, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemLevel.BackColor = Color.LightGray;
                                        subItemLevel.Text = string.Empty;
                                    }

                                    subItemTRSSI.DisableEmbeddedControl = false;
                                    //id : ZR1 to ZR27
                                    subItemTRSSI = Linkage(LeadWirelessReceiver, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetZoneRSSI(i + 1)));

                                    //id : ZBS1 to ZBS27
                                    subItemRSSI = Linkage(LeadWirelessReceiver, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetZone(i + 1)));
                                }
                                else
                                {
                                    //the first subitem should be gray and disabled
                                    subItem.BackColor = Color.LightGray;
                                    subItemTRSSI.DisableEmbeddedControl = true;
                                    //change the other subitems background color to gray, as well
                                    subItemTRSSI.BackColor = Color.LightGray;
                                    subItemRSSI.BackColor = Color.LightGray;
                                    subItemLevel.BackColor = Color.LightGray;
                                    subItemLevel.Text = string.Empty;
                                }
                                // Same five-column order as the fob and keypad rows: index, label,
                                // level, TRSSI, RSSI.
                                newItem.SubItems.Add(subItemLevel);
                                newItem.SubItems.Add(subItemTRSSI);
                                newItem.SubItems.Add(subItemRSSI);

                                // add the new item to the list view
                                this.glListViewWireless.Items.Add(newItem);
                            }

                        }
                        else
                        {
                            // Without an allocation value the flag stays false, so the shared
                            // button is disabled and the list stays empty.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        this.buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = wirelessDetectorsTestEnabled;
                        break;

                    // Sirens use their own list and test button. They add a fifth column after
                    // RSSI, linked to the same siren status item as the RSSI column but with
                    // column number 5.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren:

                        //we are on wireless sirens, show siren list
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = false;
                        panelWirelessSiren.Visible = true;
                        panelRepeaters.Visible = false;

                        //change the test  flag to false
                        bool wirelessSirenTestEnabled = false;

                        // Cleared here because the clear before the switch only covers the shared
                        // fob, keypad and zone list.
                        glListViewWirelessSiren.Items.Clear();

                        if (null != _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value)
                        {
                            string sirensAllocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();

                            if (null != sirensAllocation) _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessSirensAllocation = " + sirensAllocation +
                                                                                           ",  wirelessSirensAllocation.Length = " + sirensAllocation.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));


                            // Unlike the character scans above, the siren allocation is parsed as
                            // one hex number: "0000" gives 0 and leaves the test disabled, "0004"
                            // gives 4 and enables it. A string that is empty, not hex or over 16
                            // hex digits throws, so the catch logs it, no siren rows are built and
                            // buttonWirelessSirenTest keeps its previous state.
                            if (System.Convert.ToInt64(sirensAllocation, 16) != 0)
                            {
                                wirelessSirenTestEnabled = true;
                            }

                            //we are on wireless siren
                            AllocationAccessory allocatedSirens = new AllocationAccessory();

                            allocatedSirens.Value = sirensAllocation;

                            for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                            {
                                // add a new item with empty string labels to the list view
                                GLVItem newItem = new GLVItem();
                                GLVSubItem subItemIndx = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                                // Every siren cell passes LeadWirelessSiren as the first Linkage
                                // argument, where the fob, keypad and zone cells pass
                                // LeadWirelessReceiver.
                                GLVSubItem subItemLabel = Linkage(LeadWirelessSiren, i, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(i + 1)));

                                GLVSubItem subItemLevel = new GLVSubItem();
                                GLVSubItem subItemTRSSI = new GLVSubItem();
                                GLVSubItem subItemRSSI = new GLVSubItem();
                                // The enable cell starts blank, so unallocated rows show four
                                // greyed empty cells after the label.
                                GLVSubItem subItemEnable = new GLVSubItem();

                                newItem.SubItems.Add(subItemIndx);
                                newItem.SubItems.Add(subItemLabel);

                                // Allocated sirens get linked TRSSI, RSSI and enable cells, with a
                                // linked level cell only on panels at or above the signal level
                                // version.
                                if (allocatedSirens.IsExists(i))
                                {
                                    if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                    {
                                        subItemLevel = Linkage(LeadWirelessSiren, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemLevel.BackColor = Color.LightGray;
                                        subItemLevel.Text = string.Empty;
                                    }
                                    subItemTRSSI.DisableEmbeddedControl = false;
                                    subItemTRSSI = Linkage(LeadWirelessSiren, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                                    subItemRSSI = Linkage(LeadWirelessSiren, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                                    subItemEnable = Linkage(LeadWirelessSiren, i, 5, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));

                                }
                                else
                                {
                                    //the second subitem should be gray and disabled
                                    subItemLabel.BackColor = Color.LightGray;
                                    // For unallocated sirens the label is greyed and TRSSI gets
                                    // DisableEmbeddedControl set, as in the other device cases.
                                    subItemTRSSI.DisableEmbeddedControl = true;
                                    //change the other subitems background color to gray, as well
                                    subItemTRSSI.BackColor = Color.LightGray;
                                    subItemRSSI.BackColor = Color.LightGray;
                                    subItemEnable.BackColor = Color.LightGray;
                                    subItemLevel.BackColor = Color.LightGray;
                                    subItemLevel.Text = string.Empty;
                                }

                                // Cells go in as index, label, level, TRSSI, RSSI and enable, so
                                // positions 1 to 5 after the index match the Linkage column
                                // numbers.
                                newItem.SubItems.Add(subItemLevel);
                                newItem.SubItems.Add(subItemTRSSI);
                                newItem.SubItems.Add(subItemRSSI);
                                newItem.SubItems.Add(subItemEnable);

                                // add the new item to the list view
                                this.glListViewWirelessSiren.Items.Add(newItem);
                            }

                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        // Sirens have their own test button, so showing sirens does not change the
                        // fob, keypad and zone button.
                        this.buttonWirelessSirenTest.Enabled = wirelessSirenTestEnabled;
                        break;

                    // Repeater rows differ from the other categories: every cell except level is
                    // linked for every row, allocated or not, and nothing is greyed.
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater:

                        //we are on wireless repeaters, show repeater list
                        panelReceiver.Visible = false;
                        panelGlListView.Visible = false;
                        panelWirelessSiren.Visible = false;
                        panelRepeaters.Visible = true;

                        //change the test  flag to false
                        bool wirelessRepeaterTestEnabled = false;

                        // Cleared here because the clear before the switch does not cover the
                        // repeater list.
                        glListViewRepeater.Items.Clear();

                        if (null != _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value)
                        {
                            string repeaterAllocation = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();
                            if (null != repeaterAllocation) _ralnotixLoggingClass.ApplLog.Debug("wirelessRepeatersAllocation = " + repeaterAllocation +
                                                                                             ",  wirelessRepeatersAllocation.Length = " + repeaterAllocation.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                            // Parsed as one hex number, as for sirens. Zero leaves the repeater
                            // test disabled, and a value that cannot be parsed throws into the
                            // catch before any repeater row is built.
                            if (System.Convert.ToInt64(repeaterAllocation, 16) != 0)
                            {
                                wirelessRepeaterTestEnabled = true;
                            }

                            //we are on wireless repeater
                            AllocationAccessory allocationRepeaters = new AllocationAccessory();

                            allocationRepeaters.Value = repeaterAllocation;

                            // Row count comes from Quantities.Repeaters; each row passes
                            // LeadWirelessRepeater to Linkage.
                            for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
                            {
                                // add a new item with empty string labels to the list view
                                GLVItem newItem = new GLVItem();
                                GLVSubItem subItemIndx = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
                                GLVSubItem subItemLabel = Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(i + 1)));

                                // TRSSI, battery voltage, noise level and version are linked
                                // before allocation is checked, so they are read from the bank for
                                // unallocated repeaters too.
                                GLVSubItem subItemTRSSI = Linkage(LeadWirelessRepeater, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                                GLVSubItem subiItemBatteryStatus = Linkage(LeadWirelessRepeater, i, 4, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                                GLVSubItem subiItemNoiseStatus = Linkage(LeadWirelessRepeater, i, 5, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
                                // The calibration cell is plain text from resources and not linked
                                // to the bank, so Linkage is called with columns 1 to 5 and 7 but
                                // never 6.
                                GLVSubItem subiItemCalib = new GLVSubItem(Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                                GLVSubItem subiItemVersion = Linkage(LeadWirelessRepeater, i, 7, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));

                                GLVSubItem subItemLevel = new GLVSubItem();

                                // Version is checked before allocation here, the reverse of the
                                // other cases. The level cell is linked only when both hold;
                                // otherwise it is left empty, without grey.
                                if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                                {
                                    if (allocationRepeaters.IsExists(i))
                                    {
                                        subItemLevel = Linkage(LeadWirelessRepeater, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                                    }
                                    else
                                    {
                                        subItemLevel.Text = string.Empty;
                                    }
                                }
                                else
                                {
                                    subItemLevel.Text = string.Empty;
                                }


                                // Order gives index, label, level, TRSSI, battery, noise,
                                // calibration and version, so positions 1 to 7 match the Linkage
                                // column numbers.
                                newItem.SubItems.Add(subItemIndx);
                                newItem.SubItems.Add(subItemLabel);
                                newItem.SubItems.Add(subItemLevel);
                                newItem.SubItems.Add(subItemTRSSI);
                                newItem.SubItems.Add(subiItemBatteryStatus);
                                newItem.SubItems.Add(subiItemNoiseStatus);
                                newItem.SubItems.Add(subiItemCalib);
                                newItem.SubItems.Add(subiItemVersion);

                                // add the new item to the list view
                                this.glListViewRepeater.Items.Add(newItem);


                                // The version and calibration bank items for each row, allocated
                                // or not, are added to _screenAssistant.Bank every time this case
                                // runs.
                                _screenAssistant.Bank.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));
                                _screenAssistant.Bank.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1)));
                            }

                        }
                        else
                        {
                            // With no allocation value no repeater rows are built and the repeater
                            // test button is disabled below.
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessRepeatersAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        // Repeaters have their own test button, set only from the hex allocation
                        // check above.
                        this.buttonOrangeRepeaterTest.Enabled = wirelessRepeaterTestEnabled;

                        // Resets every entry of _isRepeaterCalib to its default after the rows are
                        // rebuilt. This runs even when the allocation was null, but not when an
                        // exception jumped to the catch.
                        Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);
                        break;

                }
            }
            catch (Exception exception)
            {
                // Logged with the method name and not rethrown, so callers cannot tell that
                // population stopped partway.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    }
}
