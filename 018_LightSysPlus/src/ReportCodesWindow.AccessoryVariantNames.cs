/*
 * Supplies the accessory part of the report codes window with three pieces: a static lookup that
 * turns a category, a row and a column into a variant name string; a routine that fills
 * _headerTable with the column headings of each accessory category; and the form's teardown. The
 * lookup reads no instance state. It returns string.Empty for any cell it does not recognise, so
 * an unknown cell gives an empty name rather than an exception. In the lookup, column 1 is the
 * event and column 2 its restore. The headings use a wider numbering for each category.
 * PopulateHeaderTable only appends, so each call adds its headings again. Dispose detaches this
 * window from two _parentUi events before the base form is torn down.
 */
using System;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class ReportCodesWindow : FormEx, TeldaNix.Configuration.Common.IPopup
    {
        /// <summary>
        /// Resolves a grid cell in three nested switches. The category picks the accessory kind,
        /// the row picks the event, and the column picks either the event itself (1) or its restore
        /// or opposite state (2). Every branch recognises only columns 1 and 2, whatever numbering
        /// the header table gives that category. Any other category, row or column leaves the
        /// result empty. For example, (KeypadCategory, 4, 1) and (SounderCategory, 1, 3) both
        /// return string.Empty.
        /// </summary>
        static string GetAccessrotyVariantName(int category, int column, int row)
        {
            // No switch level has a default branch, so this starting value is what every unmatched
            // path returns.
            string strVariantName = string.Empty;

            // The category case labels are constants, so two categories with the same value would
            // stop this switch from compiling.
            switch (category)
            {
                // The keypad accepts rows 1 to 3 (tamper, low battery, loss). Row 0, or row 4 and
                // above, falls through with an empty name.
                case KeypadCategory: //keypad
                    switch (row)
                    {
                        case 1: //tamper
                            // Column 1 gives the event name and column 2 its restore. This same
                            // pairing repeats in every row below, so a column of 0 or 3 returns
                            // empty.
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_Tamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_TamperRestore();
                                    break;
                            }
                            break;
                        // Row 2 covers keypad low battery. For example, (KeypadCategory, 2, 2)
                        // returns the low-battery restore name.
                        case 2: //low battery
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_LowBattery();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_LowBatteryResore();
                                    break;
                            }
                            break;
                        // Row 3 is the last keypad row, so (KeypadCategory, 3, 1) gives the loss
                        // name and (KeypadCategory, 3, 2) its restore.
                        case 3: //loss
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_Loss();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Keypad_LossRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The zone expander has a single row, tamper. Row 2 or higher returns empty, even
                // though other categories accept more rows.
                case ZoneExpenderCategory: //expander
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_ZoneExpander_Tamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // Like the zone expander, the output expander accepts only row 1, so
                // (OutputExpenderCategory, 2, 1) returns empty.
                case OutputExpenderCategory: //output exp
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_OutputExpander_Tamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_OutputExpander_TamperRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The siren accepts rows 1 to 5. Each row r lines up with the header columns 2r-1
                // and 2r. For example, row 3 (bell trouble) lines up with the headings at columns
                // 5 and 6.
                case SounderCategory: //siren
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Siren_Temper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenTamperRestore();
                                    break;
                            }
                            break;
                        // Row 2 lines up with siren header columns 3 and 4, the low-battery pair.
                        case 2: //low battery
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenLowBattery();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenLowBatteryResore();
                                    break;
                            }
                            break;
                        // Row 3 column 1 gives the siren bell-trouble name, and column 2 gives its
                        // restore.
                        case 3: //bell trouble
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenBellTrouble();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenBellTroubleRestore();
                                    break;
                            }
                            break;
                        // Row 4 covers auxiliary trouble, which pairs with siren header columns 7
                        // and 8.
                        case 4: //Auxilliry trouble
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenAuxiliryTrouble();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore();
                                    break;
                            }
                            break;
                        // Siren row 5 has header columns 9 and 10 in the header table.
                        case 5: //wireless lost
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenWirelessLostTrouble();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The receiver accepts rows 1 to 3 (tamper, jamming, loss). Following the 2r-1 and
                // 2r pattern, row 2 (jamming) matches receiver header columns 3 and 4.
                case ReceiverCategory: //receiver
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_Tamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_TamperRestore();
                                    break;
                            }
                            break;
                        case 2: //jamming
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_Jamming();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_JummingRestore();
                                    break;
                            }
                            break;
                        // Row 3 matches receiver header columns 5 and 6.
                        case 3: //loss
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_Lost();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_Receiver_LostRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // For the remote control, row 1's two columns are arm (1) and disarm (2) rather
                // than an event and its restore. The header table places a label heading at column
                // 1, which puts Arm and Disarm at columns 2 and 3. This lookup still uses columns
                // 1 and 2 for them.
                case RemoteControlCategory: //Key Fob
                    switch (row)
                    {
                        case 1: //Arm/Disarm
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.GetKeyFobArm();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.GetKeyFobDisarm();
                                    break;
                            }
                            break;
                        // Row 2 returns to the event and restore pattern: column 1 is low battery
                        // and column 2 its restore. In the header table these are columns 4 and 5.
                        case 2: //low battery
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.GetKeyFobLowBattery();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.GetKeyFobLowBatteryRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The power supply accepts rows 1 to 6, the most of any category. Row r matches
                // header columns 2r-1 and 2r. For example, row 6 (overload) matches columns 11 and
                // 12, and row 4 (AC loss) matches columns 7 and 8.
                case PowerSupplyCategory:  //power suply
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyTamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyTamperRestore();
                                    break;
                            }
                            break;
                        case 2: //low battery
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyLowBattery();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore();
                                    break;
                            }
                            break;
                        // Row 3 gives the power supply's bell-trouble pair, matching header
                        // columns 5 and 6.
                        case 3: //bell trouble
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyBellTrouble();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore();
                                    break;
                            }
                            break;
                        case 4: //AC loss
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyAcLoss();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore();
                                    break;
                            }
                            break;
                        // For row 5, column 1 returns the aux fail name and column 2 the aux OK
                        // name. This pair takes the place of event and restore and matches header
                        // columns 9 and 10.
                        case 5: //Aux
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyAuxFail();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyAuxOk();
                                    break;
                            }
                            break;
                        // Row 6 is the highest row any category accepts, so (PowerSupplyCategory,
                        // 7, 1) returns empty.
                        case 6: //overload
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyOverload();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The voice module has only a tamper row. Any row other than 1 returns empty.
                case VoiceModuleCategory: //voice module
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_VoiceModuleTamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_VoiceModuleTamperRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The bus expander likewise accepts only row 1, giving tamper for column 1 and
                // tamper restore for column 2.
                case BusExpanderCategory: //BusExpander
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_BusExpanderTamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_BusExpanderTamperRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // The proximity key reader resolves only row 1 (tamper), and only columns 1 and 2
                // within it.
                case ProximityKeyReaderCategory: //Proximity Key Reader
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.Get_ProximityKeyReaderTamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.Get_ProximityKeyReaderTamperRestore();
                                    break;
                            }
                            break;
                    }
                    break;

                // COB accepts rows 1 to 3 in the order tamper, AC loss, low battery. This is the
                // same order its headings use at columns 1 to 6, so row 3 (low battery) matches
                // columns 5 and 6.
                case CobCategory: //COB
                    switch (row)
                    {
                        case 1: //tamper
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.GetCobTamper();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.GetCobTamperRestore();
                                    break;
                            }
                            break;
                        case 2: //AC loss
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.GetCobAcLoss();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.GetCobAcLossRestore();
                                    break;
                            }
                            break;
                        // Row 3 is the last COB row. Row 4 or above returns empty.
                        case 3: //low battery
                            switch (column)
                            {
                                case 1:
                                    strVariantName = VariantNames.ReportCodes.GetCobLowBattery();
                                    break;
                                case 2:
                                    strVariantName = VariantNames.ReportCodes.GetCobLowBatteryRestore();
                                    break;
                            }
                            break;
                    }
                    break;
            }

            // Reaching this point without a match returns the empty string set at the start. No
            // exception marks an unknown cell.
            return strVariantName;
        }
        /// <summary>
        /// Appends one AccessoryItem per heading to _headerTable, setting Categoty, Column and Text
        /// on each. Within a category, column 0 holds the number heading where one is listed, and
        /// event and restore headings follow in pairs from column 1 upward. Nothing is cleared
        /// first, so a second call adds every heading again. The list order follows the order of
        /// the calls below.
        /// </summary>
        private void PopulateHeaderTable()
        {
            // Keypad headings start at column 1 and cover only tamper and tamper restore, with no
            // column 0 entry.
            _headerTable.Add(new AccessoryItem { Categoty = KeypadCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = KeypadCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamperRestore });
            // The zone expander starts with a number heading at column 0, followed by its tamper
            // pair at columns 1 and 2.
            _headerTable.Add(new AccessoryItem { Categoty = ZoneExpenderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = ZoneExpenderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = ZoneExpenderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamperRestore });
            // The output expander has the same three-heading layout as the zone expander: columns
            // 0, 1 and 2.
            _headerTable.Add(new AccessoryItem { Categoty = OutputExpenderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = OutputExpenderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = OutputExpenderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamperRestore });
            // Sounder headings span columns 0 to 10: the number heading, then five event and
            // restore pairs.
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessorySounderColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessorySounderColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessorySounderColumnTamperRestore });
            // Siren header columns 3 to 10 carry two columns per event: columns 3 and 4 for low
            // battery, 5 and 6 for bell trouble, 7 and 8 for aux trouble, and 9 and 10 for
            // wireless lost.
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 3, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBattery });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 4, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBatteryRestore });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 5, Text = VariantNames.ReportCodes.AccessorySounderColumnBellTrouble });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 6, Text = VariantNames.ReportCodes.AccessorySounderColumnBellTroubleRestore });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 7, Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTrouble });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 8, Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTroubleRestore });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 9, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTrouble });
            _headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 10, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTroubleRestore });
            // Receiver headings run from column 0 to 6. Its tamper, jamming and lost pairs take
            // columns 1 and 2, 3 and 4, and 5 and 6.
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryReceiverColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamperRestore });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 3, Text = VariantNames.ReportCodes.AccessoryReceiverColumnJamming });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 4, Text = VariantNames.ReportCodes.AccessoryReceiverColumnJammingRestore });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 5, Text = VariantNames.ReportCodes.AccessoryReceiverColumnLost });
            _headerTable.Add(new AccessoryItem { Categoty = ReceiverCategory, Column = 6, Text = VariantNames.ReportCodes.AccessoryReceiverColumnLostRestore });
            // The remote control puts a label heading at column 1. This shifts its pairs up by
            // one: arm and disarm at 2 and 3, low battery and its restore at 4 and 5.
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLabel });
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnArm });
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 3, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnDisarm });
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 4, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBattery });
            _headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 5, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBatteryRestore });
            // Power supply headings span columns 0 to 12, thirteen entries. This is the widest
            // block in the table.
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamperRestore });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 3, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBattery });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 4, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBatteryRestore });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 5, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTrouble });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 6, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTroubleRestore });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 7, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLoss });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 8, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLossRestore });
            // Aux fail and aux OK take columns 9 and 10, standing in for an event and restore
            // pair.
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 9, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxFail });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 10, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxOk });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 11, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverload });
            _headerTable.Add(new AccessoryItem { Categoty = PowerSupplyCategory, Column = 12, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverloadRestore });
            // The voice module has a number heading and a single tamper pair, at columns 0 to 2.
            _headerTable.Add(new AccessoryItem { Categoty = VoiceModuleCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = VoiceModuleCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = VoiceModuleCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamperRestore });
            // The bus expander uses the same three-column layout as the voice module.
            _headerTable.Add(new AccessoryItem { Categoty = BusExpanderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = BusExpanderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = BusExpanderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamperRestore });
            // COB headings span columns 0 to 6, in the order tamper, AC loss, low battery. This
            // matches rows 1 to 3 of the lookup.
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryCobColumnNumber });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryCobColumnTamper });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryCobColumnTamperRestore });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 3, Text = VariantNames.ReportCodes.AccessoryCobColumnAcLoss });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 4, Text = VariantNames.ReportCodes.AccessoryCobColumnAcLossRestore });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 5, Text = VariantNames.ReportCodes.AccessoryCobColumnLowBattery });
            _headerTable.Add(new AccessoryItem { Categoty = CobCategory, Column = 6, Text = VariantNames.ReportCodes.AccessoryCobColumnLowBatteryRestore });
        }

        /// <summary>
        /// The Load handler has an empty body, so loading the window runs no code from this
        /// handler.
        /// </summary>
        private void ReportCodesWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components only when disposing is true, but detaches the two
        /// _parentUi handlers on every call before handing off to the base form. The detaching
        /// matters because an event holds a reference to each subscriber. Without it, _parentUi
        /// would keep this window reachable and could still invoke OnParentPopulateFinished or
        /// OnParentPostFinished after the window is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer created no components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // For an ordinary field-like event, removing a handler that is not attached leaves the
            // event unchanged. So this line does no harm if the handler was never subscribed.
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;
            // Calling the base last lets the form's own teardown run after this class has released
            // its components and event links.
            base.Dispose(disposing);
        }
    }
}
