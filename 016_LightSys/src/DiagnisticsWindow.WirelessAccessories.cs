/*
 * Drives the wireless-accessory part of the diagnostics window. A category index chooses which
 * panel is visible and fills a GlacialList with one row per keyfob, keypad, zone or siren, using
 * labels, RSSI and status items read from _screenBankStorage. For keypads, zones and sirens, a hex
 * allocation string wrapped in an AllocationAccessory decides which rows get live cells and which
 * are greyed, and a nonzero allocation enables the category's test button. That button's handler
 * gathers the matching items from _screenAssistant into a Bundle and raises
 * FireRequestBundleEvent, and another routine redraws the rows from a supplied Bundle. The
 * receiver controls take a receiver number from comboBoxReceiver to show or request its noise
 * level, or to start a calibration.
 */
using GlacialComponents.Controls.GlacialListView;
using LightSys.AccessoriesRegularExpression;
using LightSys.Properties;
using LightSys.VariantNames;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Resources = LightSys.Properties.Resources;
using Zone = LightSys.VariantNames.Zone;

namespace LightSys
{
   public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Rebuilds the view for one accessory category from stored values only and sends no
        /// request. categoryIndx is cast straight to DiagnosticAccessoriesOnReceiver and the switch
        /// has no default, so a value matching no case leaves just the cleared list with the panels
        /// and buttons as they were.
        /// </summary>
        void PopulateWirelessAccessoriesListView(int categoryIndx)
        {
            try
            {
                // Without a screen device there are no Quantities to size the loops. The method
                // returns before touching any control, so the previous rows and panel state stay
                // on screen.
                if (_screenDevice == null)
                { return; }
                // One converter is shared by every row built below, to turn each zero-based index
                // plus one into the row-number text.
                var serializeTypeConvert = new SerializeTypeConvert();
                // The shared list is cleared for every category, including Receiver and
                // WirelessSiren, which then hide it. The siren list has its own Clear inside the
                // siren case.
                glListViewWireless.Items.Clear();              
                var diagnosticAccessoriesOnReceiver = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)categoryIndx;

                switch (diagnosticAccessoriesOnReceiver)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                         panelReceiver.Visible       = true;
                         // Chained assignment: the single false hides both the list panel and the
                         // siren panel.
                         panelGlListView.Visible     =           
                        panelWirelessSiren.Visible  = false;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        panelReceiver.Visible       = false;
                        panelGlListView.Visible     = true;
                        panelWirelessSiren.Visible  = false;

                        // Starts false so that a missing allocation leaves the test button
                        // disabled. The button is assigned after the if/else, so it is updated on
                        // both paths unless an exception is thrown first.
                        var correctKeyfob = false;
                        if (_screenBankStorage.GetItem(KeyFOB.Allocated).Value != null)
                        {
                            // The allocation text is parsed as hexadecimal. For example, "0000"
                            // gives 0 and leaves the flag false, and "0003" gives 3 and sets it.
                            // Text that is not valid hex, or is too large for Int32, throws. The
                            // outer catch then logs it, and the button keeps its previous state.
                            if (Convert.ToInt32(_screenBankStorage.GetItem(KeyFOB.Allocated).Value.ToString().Trim(), 16) != 0)
                            { correctKeyfob = true; }


                            // Unlike the keypad, zone and siren cases, keyfob rows are built for
                            // every slot up to Quantities.KeyFOBs, with linked cells and no
                            // allocation check. The loop index is zero-based and the VariantNames
                            // getters get item + 1, so the first row is keyfob 1.
                            for (var item = 0; item < _screenDevice.Panel.Quantities.KeyFOBs; item++)
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(serializeTypeConvert.ToString(item + 1));
                                // Linkage's third argument follows the sub-item's column: 1 for
                                // the name, 2 for RSSI and 3 for status. The first column is only
                                // the 1-based row number.
                                var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(VariantNames.Codes.GetFullName(item + 1)));
                                var glSubItem3 = Linkage(1, item, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(item + 1)));
                                var glSubItem4 = Linkage(1, item, 3, _screenBankStorage.GetItem(VariantNames.Status.GetKeyfob(item + 1)));
                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);
                                glItem1.SubItems.Add(glSubItem3);
                                glItem1.SubItems.Add(glSubItem4);
                                glListViewWireless.Items.Add(glItem1);

                                // This runs once per keyfob. Any serial other than the string of
                                // eleven zeros that fails SerialCode.Legality clears the flag.
                                // Nothing inside the loop sets the flag back to true, so a single
                                // such keyfob keeps the test button disabled even when the
                                // allocation is nonzero.
                                var serialCode = _screenBankStorage.GetItem(VariantNames.KeyFOB.GetSerialCode(item + 1)).Value.ToString();
                                if (serialCode != "00000000000" && !SerialCode.Legality(serialCode))
                                { correctKeyfob = false; }

                            }
                        }
                        else 
                        { _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(KeyFOB.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name)); }
                        // The same button serves keyfobs, keypads and zones; each case sets its
                        // Enabled state from its own flag.
                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = correctKeyfob;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        panelReceiver.Visible       = false;
                        panelGlListView.Visible     = true;
                        panelWirelessSiren.Visible  = false;

                        // As with keyfobs, this stays false when the stored allocation is null, so
                        // no rows are added and the test button ends up disabled.
                        var correctKeypad = false;
                        if (_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            var wirelessKeypadAllocation = _screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                            // The trimmed text is parsed in base 16, so, for example, "0000"
                            // leaves the test button disabled and "0001" enables it. More than
                            // eight significant hex digits overflow Int32 and end in the logged
                            // catch.
                            var wirelessKeypadsAllocation = Convert.ToInt32(wirelessKeypadAllocation, 16);
                            if(wirelessKeypadAllocation != null)  
                            { _ralnotixLoggingClass.ApplLog.Debug("1 -   wirelessKeypadAllocation = " + wirelessKeypadAllocation + ",wirelessKeypadAllocation.Length = " + wirelessKeypadAllocation.Length, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
                            if (wirelessKeypadsAllocation != 0) { correctKeypad = true; }
                            // The same trimmed hex text is handed to AllocationAccessory, which is
                            // asked per zero-based index through IsExists. Its answer chooses
                            // between linked RSSI/status cells and greyed placeholders for each
                            // row.
                            var allocationAccessoryKeypad = new AllocationAccessory();
                            allocationAccessoryKeypad.Value = wirelessKeypadAllocation;

                            // Rows are added for every keypad slot up to Quantities.KeyPads,
                            // allocated or not; allocation only changes how the last two cells
                            // look.
                            for (var item = 0; item < _screenDevice.Panel.Quantities.KeyPads; item++)
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(serializeTypeConvert.ToString(item + 1));
                                var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(Keypad.GetLabel(item + 1)));
                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);
                                // Placeholder cells are made first so that every row ends up with
                                // four sub-items. In the allocated branch they are replaced by the
                                // Linkage results, and in the other branch they stay empty.
                                GLVSubItem GlSubItem3 = new GLVSubItem();
                                GLVSubItem GlSubItem4 = new GLVSubItem();
                                if (allocationAccessoryKeypad.IsExists(item))
                                {
                                    GlSubItem3.DisableEmbeddedControl = false;
                                    GlSubItem3 = Linkage(1, item, 2, _screenBankStorage.GetItem(Diagnostics.GetKeyPadRSSI(item + 1)));
                                    GlSubItem4 = Linkage(1, item, 3, _screenBankStorage.GetItem(VariantNames.Status.GetKeypad(item + 1)));
                                }
                                else
                                {
                                    // An unallocated keypad still shows its label, but the label
                                    // cell and both empty cells are painted light grey, and the
                                    // RSSI cell's embedded control is disabled.
                                    glSubItem2.BackColor = Color.LightGray;
                                    GlSubItem3.DisableEmbeddedControl = true;
                                    GlSubItem3.BackColor = Color.LightGray;
                                    GlSubItem4.BackColor = Color.LightGray;
                                }
                                // These are added after the branch, so allocated and unallocated
                                // rows have the same column layout as the keyfob rows.
                                glItem1.SubItems.Add(GlSubItem3);
                                glItem1.SubItems.Add(GlSubItem4);

                                
                                glListViewWireless.Items.Add(glItem1);

                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = correctKeypad;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        panelReceiver.Visible       = false;
                        panelGlListView.Visible     = true;
                        panelWirelessSiren.Visible  = false;

                        var correctWirelessDetectorsAllocation = false;
                        // Without a stored allocation no zone rows are built; the error is logged
                        // and the flag stays false.
                        if (_screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            var wirelessDetectorsAllocation = _screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                            if (wirelessDetectorsAllocation != null)  
                            { _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessDetectorsAllocation = " + wirelessDetectorsAllocation + ",  wirelessDetectorsAllocation.Length = " + wirelessDetectorsAllocation.Length, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
                            // Zones are parsed with Convert.ToInt64, so up to 16 hex digits fit,
                            // whereas keypads and sirens use Int32. For example,
                            // "0000000100000000" is nonzero here but would overflow with ToInt32.
                            if (Convert.ToInt64(wirelessDetectorsAllocation, 16) != 0)
                            { correctWirelessDetectorsAllocation = true; }
                            var allocationAccessoryZone = new AllocationAccessory();
                            allocationAccessoryZone.Value = wirelessDetectorsAllocation;

                            // One row is added per zone up to Quantities.Zones. IsExists gets the
                            // zero-based item, while the label, RSSI and status names use item +
                            // 1, so index 0 is zone 1.
                            for(var item = 0; item < _screenDevice.Panel.Quantities.Zones; item++)
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(serializeTypeConvert.ToString(item + 1));
                                var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(Zone.GetLabel(item + 1)));
                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);

                                GLVSubItem GlSubItem3 = new GLVSubItem();
                                GLVSubItem GlSubItem4 = new GLVSubItem();
                                if (allocationAccessoryZone.IsExists(item))
                                {
                                    GlSubItem3.DisableEmbeddedControl = false;
                                    GlSubItem3 = Linkage(1, item, 2, _screenBankStorage.GetItem(Diagnostics.GetZoneRSSI(item + 1)));
                                    GlSubItem4 = Linkage(1, item, 3, _screenBankStorage.GetItem(VariantNames.Status.GetZone(item + 1)));
                                }
                                else
                                {
                                    // An unallocated zone keeps its label text on a grey
                                    // background, with empty grey RSSI and status cells and the
                                    // RSSI cell's embedded control disabled.
                                    glSubItem2.BackColor = Color.LightGray;
                                    GlSubItem3.DisableEmbeddedControl = true;
                                    GlSubItem3.BackColor = Color.LightGray;
                                    GlSubItem4.BackColor = Color.LightGray;
                                }
                                glItem1.SubItems.Add(GlSubItem3);
                                glItem1.SubItems.Add(GlSubItem4);
                                glListViewWireless.Items.Add(glItem1);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver.Enabled = correctWirelessDetectorsAllocation;
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren:
                        panelReceiver.Visible       = false;
                        panelGlListView.Visible     = false;
                        panelWirelessSiren.Visible  = true;

                        var correctWirelessSiren = false;
                        // Sirens use a separate list, so it is cleared here; the shared list was
                        // already cleared at the top.
                        glListViewWirelessSiren.Items.Clear();
                        if (_screenBankStorage.GetItem(Sounders.WirelessSirensAllocation).Value != null)
                        {
                            var wirelessSirensAllocation = _screenBankStorage.GetItem(Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                            if (wirelessSirensAllocation != null)
                            { _ralnotixLoggingClass.ApplLog.Debug("2 -   wirelessSirensAllocation = " + wirelessSirensAllocation + ",  wirelessSirensAllocation.Length = " + wirelessSirensAllocation.Length, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
                            // Same base-16 test as the keypads: a nonzero siren allocation enables
                            // the siren test button after the loop.
                            if (Convert.ToInt32(wirelessSirensAllocation, 16) != 0)
                            { correctWirelessSiren = true; }
                            var allocationAccessorySiren = new AllocationAccessory();
                            allocationAccessorySiren.Value = wirelessSirensAllocation;

                            for (var item = 0; item < _screenDevice.Panel.Quantities.Sirens; item++)
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(serializeTypeConvert.ToString(item + 1));
                                // Siren rows pass 7 as Linkage's first argument, where the other
                                // lists pass 1, and they have five columns instead of four.
                                var glSubItem2 = Linkage(7, item, 1, _screenBankStorage.GetItem(Sounders.GetLabel(item + 1)));
                                var glSubItem3 = new GLVSubItem();  //Diagnostics.SirenRSSI
                                var glSubItem4 = new GLVSubItem();       // Status.Siren
                                var glSubItem5 = new GLVSubItem();       // Status.SirenTempering

                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);
                                // Allocated sirens get three linked cells, for columns 2 to 4.
                                // Unallocated ones keep the three empty cells, painted grey.
                                if (allocationAccessorySiren.IsExists(item))
                                {
                                    glSubItem3.DisableEmbeddedControl = false;
                                    glSubItem3 = Linkage(7, item, 2, _screenBankStorage.GetItem(Diagnostics.GetSirenRSSI(item + 1)));
                                    glSubItem4 = Linkage(7, item, 3, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(item + 1)));
                                    glSubItem5 = Linkage(7, item, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(item + 1)));
                                }
                                else
                                {
                                    glSubItem2.BackColor = Color.LightGray;
                                    glSubItem3.DisableEmbeddedControl = true;
                                    glSubItem3.BackColor = Color.LightGray;
                                    glSubItem4.BackColor = Color.LightGray;
                                    glSubItem5.BackColor = Color.LightGray;
                                }
                                glItem1.SubItems.Add(glSubItem3);
                                glItem1.SubItems.Add(glSubItem4);
                                glItem1.SubItems.Add(glSubItem5);
                                glListViewWirelessSiren.Items.Add(glItem1);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        // Sirens have their own test button; this case only sets its Enabled
                        // state, and the button's handler is not among the methods here.
                        buttonWirelessSirenTest.Enabled = correctWirelessSiren;
                        break;
                                            }
            }
            catch (System.Exception exc) { _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name)); }


        }
        
        /// <summary>
        /// Requests fresh readings for the category selected in comboBoxAccessoriesCategory. It
        /// builds a receive-direction Bundle of RSSI and status items and raises
        /// FireRequestBundleEvent. The items come from _screenAssistant, while the allocation is
        /// still read from _screenBankStorage. Receiver and WirelessSiren fall to default and send
        /// nothing.
        /// </summary>
        void buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem must be a DropDownItem whose Value holds a boxed int. A null
                // selection or any other boxed type throws, and the catch logs it without sending
                // a request.
                var wirelessAccessoryType = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)(int)((DropDownItem)(comboBoxAccessoriesCategory.SelectedItem)).Value;

                switch (wirelessAccessoryType)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:

                        // With no stored allocation, no bundle is built or sent; only the error is
                        // logged.
                        if (_screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value != null)
                        { 
                            var bundle4 = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            var wirelessDetectorsAllocation = _screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                            var allocationAccessoryWirelessDetectorsAllocation = new AllocationAccessory();
                            allocationAccessoryWirelessDetectorsAllocation.Value = wirelessDetectorsAllocation;
                    
                            // Only zones whose zero-based index passes IsExists contribute two
                            // items, RSSI then status, each named by the 1-based zone number. For
                            // example, if only indices 0 and 2 are allocated, the bundle holds
                            // four items, for zones 1 and 3.
                            for (var item = 0; item < _screenDevice.Panel.Quantities.Zones; item++)
                            {
                                if (allocationAccessoryWirelessDetectorsAllocation.IsExists(item))
                                {
                                    bundle4.Add(_screenAssistant.GetItem(Diagnostics.GetZoneRSSI(item + 1)));
                                    bundle4.Add(_screenAssistant.GetItem(VariantNames.Status.GetZone(item + 1)));
                                }
                            }
                            // This is raised whether or not any zone passed the check, so a
                            // nonzero allocation string with no matching index still sends an
                            // empty bundle.
                            FireRequestBundleEvent(bundle4);
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        // Keyfobs have no allocation check here either. RSSI and status for every
                        // keyfob up to Quantities.KeyFOBs go into the bundle, 2 × KeyFOBs items in
                        // all.
                        var bundle1 = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);

                        for (var item = 0; item < _screenDevice.Panel.Quantities.KeyFOBs; item++)
                        {
                            bundle1.Add(_screenAssistant.GetItem(Diagnostics.GetKeyFOBRSSI(item + 1)));
                            bundle1.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeyfob(item + 1)));
                        }
                        FireRequestBundleEvent(bundle1);
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        if (_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            var bundle2 = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                            var wirelessKeypadsAllocation = _screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();

                            var allocationAccessoryKeypad = new AllocationAccessory();
                            allocationAccessoryKeypad.Value = wirelessKeypadsAllocation;

                            // Keypads follow the zone rule: only indices reported by IsExists add
                            // their RSSI and status items, under 1-based keypad numbers.
                            for (var item = 0; item < _screenDevice.Panel.Quantities.KeyPads; item++)
                            {
                                if (allocationAccessoryKeypad.IsExists(item))
                                {
                                    bundle2.Add(_screenAssistant.GetItem(Diagnostics.GetKeyPadRSSI(item + 1)));
                                    bundle2.Add(_screenAssistant.GetItem(VariantNames.Status.GetKeypad(item + 1)));
                                }
                            }
                            FireRequestBundleEvent(bundle2);
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        
        /// <summary>
        /// Rebuilds the shared list for the currently selected category, taking the category from
        /// the combo box rather than a parameter. Labels and names still come from
        /// _screenBankStorage. For keyfobs and allocated keypads, the RSSI and status cells come
        /// from the given Bundle. For Receiver, the noise-level control is bound to the Bundle item
        /// for the chosen receiver. WirelessSiren and unknown values only get the cleared list.
        /// </summary>
        void PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle Bundle)
        {
            try
            {
                // Cleared before the category is known, so even the Receiver case, which does not
                // use the list, empties it.
                glListViewWireless.Items.Clear();
                // Same cast chain as the click handler; a null selection or a non-int Value throws
                // and is logged, after the list has already been cleared.
                var wirelessAccessoryType = (AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver)(int)((DropDownItem)(comboBoxAccessoriesCategory.SelectedItem)).Value;

                switch (wirelessAccessoryType)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.Receiver:
                        // The receiver number is the combo box text. Non-numeric text throws
                        // FormatException, which is caught and logged before rssiWirelessReceiver
                        // is touched.
                        var seln = Convert.ToInt32(comboBoxReceiver.Text);
                        Linkage(rssiWirelessReceiver, Bundle.GetItem(Diagnostics.GetWirelessReceiverNoiseLevel(seln)));
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        // The allocation is taken from storage, not from the Bundle, so rows are
                        // greyed or linked by the same rule as in the first fill routine.
                        if (_screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value != null)
                        {
                            var wirelessDetectorsAllocation = _screenBankStorage.GetItem(Zone.WirelessDetectorsAllocation).Value.ToString().Trim();
                            var allocationAccessoryWirelessDetectorsAllocation = new AllocationAccessory();
                            allocationAccessoryWirelessDetectorsAllocation.Value = wirelessDetectorsAllocation;
                    
                            for (var item = 0; item < _screenDevice.Panel.Quantities.Zones; item++)  
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(Convert.ToString(item + 1));
                                var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(Zone.GetLabel(item + 1)));
                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);

                                GLVSubItem GlSubItem3 = new GLVSubItem();
                                GLVSubItem GlSubItem4 = new GLVSubItem();
                                if (allocationAccessoryWirelessDetectorsAllocation.IsExists(item))
                                {
                                    GlSubItem3.DisableEmbeddedControl = false;
                                    GlSubItem3 = Linkage(1, item, 2, _screenBankStorage.GetItem(Diagnostics.GetZoneRSSI(item + 1)));
                                    GlSubItem4 = Linkage(1, item, 3, _screenBankStorage.GetItem(VariantNames.Status.GetZone(item + 1)));
                                }
                                else
                                {
                                    glSubItem2.BackColor = Color.LightGray;
                                    GlSubItem3.DisableEmbeddedControl = true;
                                    GlSubItem3.BackColor = Color.LightGray;
                                    GlSubItem4.BackColor = Color.LightGray;
                                }
                                glItem1.SubItems.Add(GlSubItem3);
                                glItem1.SubItems.Add(GlSubItem4);

                                glListViewWireless.Items.Add(glItem1);
                            }   
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessDetectorsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        // Every keyfob gets a row, as in the first fill routine, but the RSSI and
                        // status cells come from Bundle.GetItem under the same 1-based names that
                        // the click handler put into its request.
                        for (var item = 0; item < _screenDevice.Panel.Quantities.KeyFOBs; item++)
                        {
                            var glItem1 = new GLVItem();
                            var glSubItem1 = new GLVSubItem(Convert.ToString(item + 1));
                            var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(Codes.GetFullName(item + 1)));
                            var glSubItem3 = Linkage(1, item, 2, Bundle.GetItem(Diagnostics.GetKeyFOBRSSI(item + 1)));
                            var glSubItem4 = Linkage(1, item, 3, Bundle.GetItem(VariantNames.Status.GetKeyfob(item + 1)));
                    
                            glItem1.SubItems.Add(glSubItem1);   
                            glItem1.SubItems.Add(glSubItem2);
                            glItem1.SubItems.Add(glSubItem3);
                            glItem1.SubItems.Add(glSubItem4);  

                            glListViewWireless.Items.Add(glItem1);
                        }
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        // With no stored keypad allocation, no rows are built and the list stays
                        // empty after the Clear above.
                        if (_screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value != null)
                        {
                            var wirelessKeypadsAllocation = _screenBankStorage.GetItem(Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();
                            var allocationAccessoryWirelessKeypadsAllocation = new AllocationAccessory();
                            allocationAccessoryWirelessKeypadsAllocation.Value = wirelessKeypadsAllocation;

                            for (var item = 0; item < _screenDevice.Panel.Quantities.KeyPads; item++)
                            {
                                var glItem1 = new GLVItem();
                                var glSubItem1 = new GLVSubItem(Convert.ToString(item + 1));
                                var glSubItem2 = Linkage(1, item, 1, _screenBankStorage.GetItem(Keypad.GetLabel(item + 1)));
                                glItem1.SubItems.Add(glSubItem1);
                                glItem1.SubItems.Add(glSubItem2);

                                GLVSubItem GlSubItem3 = new GLVSubItem();
                                GLVSubItem GlSubItem4 = new GLVSubItem();
                                // Only allocated keypads read RSSI and status from the Bundle. The
                                // others keep grey empty cells, matching the click handler, which
                                // requested items only for allocated keypads.
                                if (allocationAccessoryWirelessKeypadsAllocation.IsExists(item))
                                { 
                                    GlSubItem3.DisableEmbeddedControl = false;
                                    GlSubItem3 = Linkage(1, item, 2, Bundle.GetItem(Diagnostics.GetKeyPadRSSI(item + 1)));
                                    GlSubItem4 = Linkage(1, item, 3, Bundle.GetItem(VariantNames.Status.GetKeypad(item + 1)));
                                }
                                else
                                {
                                    glSubItem2.BackColor = Color.LightGray;
                                    GlSubItem3.DisableEmbeddedControl = true;
                                    GlSubItem3.BackColor = Color.LightGray;
                                    GlSubItem4.BackColor = Color.LightGray;
                                }
                                glItem1.SubItems.Add(GlSubItem3);
                                glItem1.SubItems.Add(GlSubItem4);
                                glListViewWireless.Items.Add(glItem1);

                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Starts a calibration for the receiver chosen in comboBoxReceiver. It raises an execute
        /// request with a single TestingWirelessReceiverCalibrationArgs, then waits on a modal
        /// progress window. If the user cancels there, a Cancel request follows and a warning is
        /// shown.
        /// </summary>
        void buttonCalibrationWirelessReceiver_Click(object sender, EventArgs e)
        {
            try
            {   
                var operationType = tagOperationType.CalibrateWirelessReceiver;
                var args = new List<object>();
              
                // Non-numeric combo text throws here, before any request is raised, and the catch
                // logs it.
                int seln = Convert.ToInt32(comboBoxReceiver.Text);
                var Calib = new TestingWirelessReceiverCalibrationArgs(0, seln);   
                
                args.Add(Calib);
                FireRequestExecuteEvent(operationType, args);
                // The execute request is raised before the modal window opens. ShowDialog blocks
                // until that window closes, and because a form shown with ShowDialog is not
                // disposed when it closes, it is disposed explicitly once the result is read.
                var window = new ExecutingOperationsWindow(this, "");
                var result=window.ShowDialog();
                window.Dispose();
                if (result == DialogResult.Cancel)
                {
                    // On cancel a Cancel operation is sent before the warning is shown.
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }   
            }
            catch (System.Exception exc) { _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Requests a single reading, the noise level of the receiver whose number is in
        /// comboBoxReceiver, as a one-item receive-direction bundle. Non-numeric text throws before
        /// the bundle is built, and the error is logged.
        /// </summary>
        void buttonOrangeWirelessReceiverRssi_Click(object sender, EventArgs e)
        {
            try
            {
                int ReceiverId = Convert.ToInt32(comboBoxReceiver.Text);
                var bundle3 = Bundle.Generate(this, 2, tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle3.Add(_screenAssistant.GetItem(Diagnostics.GetWirelessReceiverNoiseLevel(ReceiverId)));
                FireRequestBundleEvent(bundle3);
            }
            catch (System.Exception exc) { _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Changing the receiver redraws its stored noise level straight away and sends no request.
        /// </summary>
        void comboBoxReceiver_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestWirelessReceiver();
        }

        /// <summary>
        /// Binds rssiWirelessReceiver to the stored noise-level item for the receiver number in
        /// comboBoxReceiver. The Receiver case of the Bundle-based routine does the same from a
        /// Bundle instead of from _screenBankStorage.
        /// </summary>
        void PopulateTestWirelessReceiver()
        {
            try
            {
                var strsl = comboBoxReceiver.Text;
                // Convert.ToInt32 parses the combo text in base 10. Text that is not a whole
                // number throws FormatException, which is logged, and the control keeps its
                // previous binding.
                int ReceiverId = Convert.ToInt32(strsl);
                Linkage(rssiWirelessReceiver, _screenBankStorage.GetItem(Diagnostics.GetWirelessReceiverNoiseLevel(ReceiverId)));
            }
            catch (System.Exception exc) { _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name)); }
        }
    }
}
