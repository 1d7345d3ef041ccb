/*
 * Supplies the fixed lookup data for the accessory part of the report codes form. Lookups are
 * keyed by a category number from 1 to 11 and a zero-based row index. GetAccessrotyRowCount gives
 * how many rows a category has, GetAccessoryRowName gives each row's caption from the resources,
 * and GetAccessrotyVariantName gives the variant name behind a row's Report or Restore cell, so
 * the three switches must agree on category numbers and row order. PopulateHeaderTable appends
 * column header texts per category to _headerTable. Dispose detaches the PopulateFinished and
 * PostFinished handlers from _parentUi.
 */
using System;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms;
using GlacialComponents.Controls;

namespace ProsysPlus
{
    /// <summary>
    /// This class is the ReportCodesWindow form code
    /// </summary>
    public partial class ReportCodesWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
    {
        /// <summary>
        /// Maps a category number and a zero-based row index to the localized row caption from the
        /// project resources. Single-row categories answer only row 0, while siren, receiver,
        /// remote control, power supply and COB pick the caption with an inner switch. For example,
        /// category 7 with row 3 enters the power supply switch and returns PS_AC_LOSS_ROW. For
        /// each category the valid rows run from 0 to one less than GetAccessrotyRowCount of that
        /// category.
        /// </summary>
        private string GetAccessoryRowName(int categoryIndx, int rowIndx)
        {
            // Stays empty when the category is outside 1 to 11 or the row index is past the
            // category's last row, so an out-of-range pair yields string.Empty rather than an
            // exception.
            string name = string.Empty;

            // The category numbers here must match those in GetAccessrotyRowCount,
            // GetAccessrotyVariantName and the Categoty values in PopulateHeaderTable; renumbering
            // one without the others makes the lookups describe different accessories for the same
            // number.
            switch (categoryIndx)
            {
                // Keypad has a single tamper row, so any row other than 0 leaves the name empty.
                case 1: //Keypad
                    {
                        if (rowIndx == 0)
                            name = Properties.Resources.KEYPAD_TAMPER_ROW;
                    }
                    break;
                // Zone expander, like the output expander below, exposes only a tamper row at
                // index 0.
                case 2: //Zone expander
                    {
                        if (rowIndx == 0)
                            name = Properties.Resources.ZONE_EXP_TAMPER_ROW;
                    }
                    break;
                case 3: //Output expander
                    if (rowIndx == 0)
                        name = Properties.Resources.OUTPUT_EXP_TAMPER_ROW;
                    break;
                // Siren rows run from 0 to 4, five in all, matching the count 5 in
                // GetAccessrotyRowCount; row 5 or above falls through the inner switch and leaves
                // the name empty.
                case 4: //Siren
                    {
                        switch (rowIndx)
                        {
                            case 0: //Tamper
                                name = Properties.Resources.SIREN_TAMPER_ROW;
                                break;
                            // Row 1 is low battery here, the same position low battery takes for
                            // the power supply but not for COB, where it is row 2.
                            case 1: //Low battery
                                name = Properties.Resources.SIREN_LOW_BATT_ROW;
                                break;
                            case 2: //Bell trouble
                                name = Properties.Resources.SIREN_BELL_TRBL_ROW;
                                break;
                            case 3: //Aux trouble
                                name = Properties.Resources.SIREN_AUX_TRBL_ROW;
                                break;
                            case 4: //Lost trouble
                                name = Properties.Resources.SIREN_LOST_TRBL_ROW;
                                break;
                        }
                    }
                    break;
                // Receiver has two rows, tamper at 0 and jamming at 1.
                case 5: //Receiver
                    {
                        switch (rowIndx)
                        {
                            case 0: //Tamper
                                name = Properties.Resources.RECEIVER_TAMPER_ROW;
                                break;
                            case 1: //Jamming
                                name = Properties.Resources.RECEIVER_JAMMING_ROW;
                                break;
                        }
                    }
                    break;
                // Remote control has arm/disarm at row 0 and low battery at row 1; the first row
                // joins two actions that GetAccessrotyVariantName splits across its Report and
                // Restore columns.
                case 6: //Remote control
                    {
                        switch (rowIndx)
                        {
                            case 0: //Arm / disarm
                                name = Properties.Resources.RC_ARM_DISARM_ROW;
                                break;
                            case 1: //Low battery
                                name = Properties.Resources.RC_LOW_BATT_ROW;
                                break;
                        }
                    }
                    break;
                // Power supply has the most rows of any category, six, indexed 0 to 5, in the same
                // order as its report/restore header pairs in PopulateHeaderTable.
                case 7: //Power supply
                    {
                        switch (rowIndx)
                        {
                            case 0: //Tamper
                                name = Properties.Resources.PS_TAMPER_ROW;
                                break;
                            case 1: //Low battery
                                name = Properties.Resources.PS_LOW_BAT_ROW;
                                break;
                            case 2: //Bell trouble
                                name = Properties.Resources.PS_BELL_TROUBLE_ROW;
                                break;
                            // AC loss is row 3, whose header pair sits at columns 7 and 8 in
                            // PopulateHeaderTable.
                            case 3: //AC loss
                                name = Properties.Resources.PS_AC_LOSS_ROW;
                                break;
                            case 4: //Aux fail
                                name = Properties.Resources.PS_AUX_FAIL_ROW;
                                break;
                            case 5: //Overload
                                name = Properties.Resources.PS_OVERLOAD_TRBL_ROW;
                                break;
                        }
                    }
                    break;
                // Voice module, bus expander and proximity reader each have only a tamper row at
                // index 0.
                case 8: //Voice module
                    {
                        if (rowIndx == 0)
                            name = Properties.Resources.VM_TAMPER_ROW;
                    }
                    break;
                case 9: //Bus expander
                    if (rowIndx == 0)
                        name = Properties.Resources.BE_TAMPER_ROW;
                    break;
                case 10: //Proximity reader
                    if (rowIndx == 0)
                        name = Properties.Resources.PR_TAMPER_ROW;
                    break;
                // COB rows are tamper, AC trouble and low battery at 0, 1 and 2. Column headers
                // for category 11 are added only when PopulateHeaderTable's _deviceVer check
                // passes.
                case 11: // COB
                    switch (rowIndx)
                    {
                        case 0: //Tamper
                            name = Properties.Resources.COB_TAMPER_ROW;
                            break;
                        case 1: //AC trouble
                            name = Properties.Resources.COB_AC_TROUBLE_ROW;
                            break;
                        case 2: //Low battery
                            name = Properties.Resources.COB_LOW_BAT_ROW;
                            break;
                    }
                    break;
            }

            // Returns the resource text as read, or string.Empty when no case matched.
            return name;
        }

        /// <summary>
        /// Returns how many rows a category has, equal to the number of row indices
        /// GetAccessoryRowName answers for it: 1 for keypad, zone and output expanders, voice
        /// module, bus expander and proximity reader; 5 for siren; 2 for receiver and remote
        /// control; 6 for power supply; and 3 for COB.
        /// </summary>
        private int GetAccessrotyRowCount(int category)
        {
            // int.MinValue marks an unknown category. A loop counting from 0 up to this value runs
            // no times, and subtracting 1 from it wraps to int.MaxValue in the default unchecked
            // context.
            int count = int.MinValue;

            switch (category)
            {
                case 1: //Keypad
                    count = 1;
                    break;
                case 2: //Expander
                    count = 1;
                    break;
                case 3: //Output expander
                    count = 1;
                    break;
                // The siren count 5 must stay equal to the five siren row cases in
                // GetAccessoryRowName, or rows would show without a caption or captions would go
                // unused.
                case 4: //Siren
                    count = 5;
                    break;
                case 5: //Receiver
                    count = 2;
                    break;
                case 6: //Remote control
                    count = 2;
                    break;
                // The power supply count 6 covers rows 0 to 5, from tamper to overload.
                case 7: //Power supply
                    count = 6;
                    break;
                case 8: //Voice module
                    count = 1;
                    break;
                case 9: //Bus expander
                    count = 1;
                    break;
                case 10: //Proximity reader
                    count = 1;
                    break;
                // The COB count 3 covers tamper, AC trouble and low battery.
                case 11: //COB
                    count = 3;
                    break;
            }

            // Any category outside 1 to 11 reaches here still holding int.MinValue.
            return count;
        }

        /// <summary>
        /// Returns the variant name that identifies the report code behind one cell of the
        /// accessory grid, chosen by category, row and column. Only the columns equal to
        /// SecondLabelCol.Report and SecondLabelCol.Restore give a name; every other column, row or
        /// category leaves string.Empty. Rows are compared with per-category enum values such as
        /// SirenRow or PowerSupplyRow, so those enums decide which index each row answers to. Being
        /// static, it reads no form state.
        /// </summary>
        private static string GetAccessrotyVariantName(int category, int column, int row)
        {
            // Empty is the result for every combination not listed below, including unknown
            // categories and columns other than Report and Restore.
            string name = string.Empty;

            switch (category)
            {
                // Keypad answers only its KeypadRow.Keypad row, with a tamper name for Report and
                // a tamper restore name for Restore.
                case 1: //Keypad
                    if (row == (int)KeypadRow.Keypad)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_Keypad_Tamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_Keypad_TamperRestore();
                                break;
                        }
                    }
                    break;
                // Zone expander, output expander and bus expander all test their row against
                // ExpanderRow.Tamper, so the three share one row enum.
                case 2: //Zone expander
                    if (row == (int)ExpanderRow.Tamper)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_ZoneExpander_Tamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore();
                                break;
                        }
                    }
                    break;
                case 3: //Output expander
                    if (row == (int)ExpanderRow.Tamper)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_OutputExpander_Tamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_OutputExpander_TamperRestore();
                                break;
                        }
                    }
                    break;
                // Siren switches first on the row, then on the column, so each of its rows gives a
                // distinct report and restore name; for example the LowBattery row with the
                // Restore column returns Get_SirenLowBatteryResore.
                case 4: //Siren
                    switch (row)
                    {
                        case (int)SirenRow.Tamper:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_Siren_Temper();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_SirenTamperRestore();
                                    break;
                            }
                            break;
                        case (int)SirenRow.LowBattery:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_SirenLowBattery();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_SirenLowBatteryResore();
                                    break;
                            }
                            break;
                        case (int)SirenRow.BellTrouble:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_SirenBellTrouble();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_SirenBellTroubleRestore();
                                    break;
                            }
                            break;
                        case (int)SirenRow.AuxTrouble:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_SirenAuxiliryTrouble();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore();
                                    break;
                            }
                            break;
                        // The lost trouble row maps to the wireless lost trouble names.
                        case (int)SirenRow.LostTrouble:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_SirenWirelessLostTrouble();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore();
                                    break;
                            }
                            break;
                    }
                    break;
                // Receiver pairs tamper and jamming, each with its own report and restore name.
                case 5: //Receiver
                    switch (row)
                    {
                        case (int)ReceiverRow.Tamper:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_Receiver_Tamper();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_Receiver_TamperRestore();
                                    break;
                            }
                            break;
                        case (int)ReceiverRow.Jamming:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_Receiver_Jamming();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_Receiver_JummingRestore();
                                    break;
                            }
                            break;
                    }
                    break;
                // For remote control the ArmDisarm row holds two actions rather than one event and
                // its restore: the Report column gives the arm name and the Restore column gives
                // the disarm name.
                case 6: //Remote control
                    switch (row)
                    {
                        case (int)RemoteControlRow.ArmDisarm:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.GetKeyFobArm();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.GetKeyFobDisarm();
                                    break;
                            }
                            break;
                        // The low battery row is an ordinary report/restore pair.
                        case (int)RemoteControlRow.LowBattery:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.GetKeyFobLowBattery();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.GetKeyFobLowBatteryRestore();
                                    break;
                            }
                            break;
                    }
                    break;
                // Power supply has six row cases, each with its own report and restore names.
                case 7: //Power supply
                    switch (row)
                    {
                        case (int)PowerSupplyRow.Tamper:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyTamper();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyTamperRestore();
                                    break;
                            }
                            break;
                        case (int)PowerSupplyRow.LowBattery:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyLowBattery();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore();
                                    break;
                            }
                            break;
                        case (int)PowerSupplyRow.BellTrouble:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyBellTrouble();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore();
                                    break;
                            }
                            break;
                        // The AcLoss row gives the AC loss names and their restore.
                        case (int)PowerSupplyRow.AcLoss:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyAcLoss();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore();
                                    break;
                            }
                            break;
                        // For AuxFail the Restore column maps to the aux OK name rather than a
                        // name ending in Restore, matching the fail/OK header texts.
                        case (int)PowerSupplyRow.AuxFail:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyAuxFail();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyAuxOk();
                                    break;
                            }
                            break;
                        case (int)PowerSupplyRow.Overload:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyOverload();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore();
                                    break;
                            }
                            break;
                    }
                    break;
                // Voice module and proximity reader each answer only a tamper row, checked against
                // their own row enums.
                case 8: //Voice module
                    if (row == (int)VoiceModuleRow.Tamper)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_VoiceModuleTamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_VoiceModuleTamperRestore();
                                break;
                        }
                    }
                    break;
                case 9: //Bus expander
                    if (row == (int)ExpanderRow.Tamper)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_BusExpanderTamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_BusExpanderTamperRestore();
                                break;
                        }
                    }
                    break;
                case 10: //Proximity reader
                    if (row == (int)ProximityReaderRow.Tamper)
                    {
                        switch (column)
                        {
                            case (int)SecondLabelCol.Report:
                                name = VariantNames.ReportCodes.Get_ProximityKeyReaderTamper();
                                break;
                            case (int)SecondLabelCol.Restore:
                                name = VariantNames.ReportCodes.Get_ProximityKeyReaderTamperRestore();
                                break;
                        }
                    }
                    break;
                // COB uses the same row-then-column pattern; its AC trouble row returns the COB AC
                // loss names.
                case 11: //COB
                    switch (row)
                    {
                        case (int)CobRow.Tamper:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.GetCobTamper();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.GetCobTamperRestore();
                                    break;
                            }
                            break;
                        case (int)CobRow.AcTrouble:
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.GetCobAcLoss();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.GetCobAcLossRestore();
                                    break;
                            }
                            break;
                        case 3: //Low battery
                            switch (column)
                            {
                                case (int)SecondLabelCol.Report:
                                    name = VariantNames.ReportCodes.GetCobLowBattery();
                                    break;
                                case (int)SecondLabelCol.Restore:
                                    name = VariantNames.ReportCodes.GetCobLowBatteryRestore();
                                    break;
                            }
                            break;
                    }
                    break;
            }

            // Returns the selected variant name, or string.Empty when no case matched.
            return name;
        }

        /// <summary>
        /// Appends one AccessoryItem per column header to _headerTable, each tagged with its
        /// category number and column index. Where a category has a number column it sits at 0, and
        /// report and restore headers follow in pairs in the same order as the category's rows; for
        /// the siren, row r's pair sits at columns 2r+1 and 2r+2, so low battery, row 1, uses
        /// columns 3 and 4. Nothing here clears _headerTable first, so each call adds the full set
        /// again.
        /// </summary>
        private void PopulateHeaderTable()
        {
            // Keypad gets only columns 1 and 2, tamper and tamper restore; no column 0 entry is
            // added for category 1.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 1,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 1,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamperRestore
            });
            // Zone expander starts with a number column at 0, before its tamper pair at 1 and 2.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 2,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 2,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 2,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamperRestore
            });
            // Output expander repeats the zone expander layout for category 3.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 3,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 3,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 3,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamperRestore
            });
            // Siren uses columns 0 to 10: the number column, then five report/restore pairs for
            // tamper, low battery, bell trouble, aux trouble and lost trouble.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessorySounderColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessorySounderColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessorySounderColumnTamperRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 3,
                Text = VariantNames.ReportCodes.AccessorySounderColumnLowBattery
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 4,
                Text = VariantNames.ReportCodes.AccessorySounderColumnLowBatteryRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 5,
                Text = VariantNames.ReportCodes.AccessorySounderColumnBellTrouble
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 6,
                Text = VariantNames.ReportCodes.AccessorySounderColumnBellTroubleRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 7,
                Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTrouble
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 8,
                Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTroubleRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 9,
                Text = VariantNames.ReportCodes.AccessorySounderColumnLostTrouble
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 4,
                Column = 10,
                Text = VariantNames.ReportCodes.AccessorySounderColumnLostTroubleRestore
            });
            // Receiver has the number column, then tamper at 1 and 2 and jamming at 3 and 4.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 5,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryReceiverColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 5,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 5,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamperRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 5,
                Column = 3,
                Text = VariantNames.ReportCodes.AccessoryReceiverColumnJamming
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 5,
                Column = 4,
                Text = VariantNames.ReportCodes.AccessoryReceiverColumnJammingRestore
            });
            // Remote control has an extra label column at 1, so its pairs shift by one: arm and
            // disarm at 2 and 3, and low battery and its restore at 4 and 5.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLabel
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnArm
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 3,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnDisarm
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 4,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBattery
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 6,
                Column = 5,
                Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBatteryRestore
            });
            // Power supply uses columns 0 to 12: the number column and six pairs, with row r's
            // pair at columns 2r+1 and 2r+2; AC loss, row 3, lands on columns 7 and 8.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamperRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 3,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBattery
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 4,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBatteryRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 5,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTrouble
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 6,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTroubleRestore
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 7,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLoss
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 8,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLossRestore
            });
            // The aux pair is labelled fail and OK, matching the AuxFail names returned by
            // GetAccessrotyVariantName.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 9,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxFail
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 10,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxOk
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 11,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverload
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 7,
                Column = 12,
                Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverloadRestore
            });
            // Voice module has the number column and its tamper pair at 1 and 2.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 8,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 8,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 8,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamperRestore
            });
            // Bus expander is the last category added unconditionally; the next Categoty value
            // used is 11, so no category 10 headers are placed in the table.
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 9,
                Column = 0,
                Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnNumber
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 9,
                Column = 1,
                Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamper
            });
            _headerTable.Add(new AccessoryItem()
            {
                Categoty = 9,
                Column = 2,
                Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamperRestore
            });

            // The COB headers depend on _deviceVer, compared as a decimal. When the value is below
            // the threshold, the table gets no category 11 entries, while the other lookups still
            // answer for category 11.
            if (_deviceVer >= 1.02010002m)
            {
                // COB follows the same layout: number column, then tamper, AC loss and low battery
                // pairs at columns 1 to 6.
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 0,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnNumber
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 1,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnTamper
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 2,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnTamperRestore
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 3,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnAcLoss
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 4,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnAcLossRestore
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 5,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnLowBattery
                });
                _headerTable.Add(new AccessoryItem()
                {
                    Categoty = 11,
                    Column = 6,
                    Text = VariantNames.ReportCodes.AccessoryCobColumnLowBatteryRestore
                });
            }
            
        }

        /// <summary>
        /// This method called by the system when the ReportCodesWindow form is loaded
        /// </summary>
        /// <param name="sender">The object that send this message</param>
        /// <param name="e">More arguments related to this message</param>
        private void ReportCodesWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path, because managed objects should
            // not be touched from a finalizer; the null check covers a form whose container was
            // never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // These two lines run whether or not disposing is true. Removing the handlers keeps
            // _parentUi's events from holding delegates to this form and from calling
            // OnParentPopulateFinished or OnParentPostFinished after it is disposed. _parentUi
            // must be set when Dispose runs, or these lines throw NullReferenceException.
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;

            // The base Dispose is called last, so this form's own cleanup runs while the base
            // class is still intact.
            base.Dispose(disposing);
        }
    }
}
