/*
 * Supplies the lookup tables behind the report-codes window's accessory grids. For each accessory
 * category it gives how many event rows the category has, the variant name behind a given row and
 * column, and the caption for each grid column. The category is passed as the int value of
 * AccessoryCategory, and each lookup keys on it with a switch. For each category, the row count
 * equals the number of rows the variant-name lookup answers, except that a Sounder below version
 * 2.40 is given 4 rows while the lookup also answers a fifth. The shared _deviceVer field decides
 * the Sounder row count and whether COB captions are added, and Dispose detaches the window from
 * the parent UI's populate and post notifications.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Windows.Forms;
using ProsysPlus;

namespace LightSys
{
    using GlacialComponents.Controls;
    using TeldaNix.Configuration.Forms;

    /// <summary>
    /// ReportCodesWindow.
    /// </summary>
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Gets the accessrotyrow count.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>The value.</returns>
        private int GetAccessrotyRowCount(int category)
        {
            // int.MinValue is the result for any category the switch does not list. A caller that
            // loops from 1 up to the returned count therefore runs no iterations for an unknown
            // category. A caller that uses the count as a size needs to check that it is positive
            // first.
            int result = int.MinValue;

            // Each case casts an AccessoryCategory member to int, because the parameter is a plain
            // int. Any other int value matches no case and leaves result at int.MinValue.
            switch (category)
            {
                case (int)AccessoryCategory.Keypad:
                    result = 1;
                    break;
                case (int)AccessoryCategory.Zone_Expander:
                    result = 1;
                    break;
                case (int)AccessoryCategory.Output_Expander:
                    result = 1;
                    break;
                case (int)AccessoryCategory.Sounder:
                    // The Sounder row count depends on the panel version held in _deviceVer. For
                    // example, 2.35 gives 4 rows, and 2.40 or higher gives 5, the fifth being the
                    // wireless-lost pair in GetAccessrotyVariantName. The double literal is cast
                    // to decimal, giving 2.4, so the comparison is made in decimal.
                    result = _deviceVer >= (decimal)2.40 ? 5 : 4;
                    break;
                case (int)AccessoryCategory.Receiver:
                    result = 2;
                    break;
                case (int)AccessoryCategory.Keyfob:
                    result = 2;
                    break;
                // Power_Supply has the most rows, six. In GetAccessrotyVariantName they are
                // tamper, low battery, bell trouble, AC loss, aux fail/ok and overload, in that
                // order.
                case (int)AccessoryCategory.Power_Supply:
                    result = 6;
                    break;
                case (int)AccessoryCategory.Voice_Module:
                    result = 1;
                    break;
                case (int)AccessoryCategory.Bus_Expander:
                    result = 1;
                    break;
                case (int)AccessoryCategory.Proximity:
                    result = 1;
                    break;
                // COB is counted as three rows whatever _deviceVer is. PopulateHeaderTable adds
                // COB captions only from version 5.75.
                case (int)AccessoryCategory.COB:
                    result = 3;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gets the accessrotyvariant name.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="column">The column.</param>
        /// <param name="row">The row.</param>
        /// <returns>The variant name as string.</returns>
        private static string GetAccessrotyVariantName(int category, int column, int row)
        {
            // string.Empty is returned for any category, row or column that the switches below do
            // not name. Row is 1-based. Column must be 1 or 2, where 1 picks the first name of a
            // pair and 2 the second, usually its restore. Any other column value yields
            // string.Empty.
            string result = string.Empty;
            switch (category)
            {
                case (int)AccessoryCategory.Keypad:
                    // Single-row categories test row == 1 explicitly. Any other row therefore
                    // returns string.Empty instead of repeating the row 1 names.
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_Keypad_Tamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_Keypad_TamperRestore(); break;
                        }
                    }

                    break;
                case (int)AccessoryCategory.Zone_Expander:
                    // Zone_Expander has the same single tamper/restore row as Keypad. Here the
                    // pair lines up with header columns 1 and 2, after the column 0 number
                    // caption.
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_ZoneExpander_Tamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore(); break;
                        }
                    }

                    break;
                case (int)AccessoryCategory.Output_Expander:
                    // Output_Expander follows the same one-row tamper/restore pattern as
                    // Zone_Expander.
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_OutputExpander_Tamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_OutputExpander_TamperRestore(); break;
                        }
                    }

                    break;
                // The five Sounder rows line up in order with the header pairs for columns 3 to 10
                // (low battery, bell trouble, aux trouble, wireless lost).
                case (int)AccessoryCategory.Sounder:
                    switch (row)
                    {
                        // Row 1 is the tamper pair, matching Sounder header columns 1 and 2.
                        case 1:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_Siren_Temper(); break;
                                case 2: result = VariantNames.ReportCodes.Get_SirenTamperRestore(); break;
                            }

                            break;
                        case 2:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_SirenLowBattery(); break;
                                case 2: result = VariantNames.ReportCodes.Get_SirenLowBatteryResore(); break;
                            }

                            break;
                        case 3:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_SirenBellTrouble(); break;
                                case 2: result = VariantNames.ReportCodes.Get_SirenBellTroubleRestore(); break;
                            }

                            break;
                        case 4:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_SirenAuxiliryTrouble(); break;
                                case 2: result = VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore(); break;
                            }

                            break;
                        // Row 5 is reached only if the caller asks for a fifth row.
                        // GetAccessrotyRowCount offers a fifth Sounder row only when _deviceVer is
                        // 2.40 or higher.
                        case 5:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_SirenWirelessLostTrouble(); break;
                                case 2: result = VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore(); break;
                            }

                            break;
                    }

                    break;
                // Receiver rows are tamper and jamming. With the plain pairing, row r, column c
                // lines up with header column 2 × (r − 1) + c, so jamming restore (row 2, column
                // 2) sits under header column 4.
                case (int)AccessoryCategory.Receiver:
                    switch (row)
                    {
                        case 1:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_Receiver_Tamper(); break;
                                case 2: result = VariantNames.ReportCodes.Get_Receiver_TamperRestore(); break;
                            }

                            break;
                        case 2:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_Receiver_Jamming(); break;
                                case 2: result = VariantNames.ReportCodes.Get_Receiver_JummingRestore(); break;
                            }

                            break;
                    }

                    break;
                // Keyfob rows are arm/disarm and low battery/restore. In the header table, column
                // 1 for Keyfob is a label caption, so the pairs sit one column further right. Row
                // r, column c lines up with header column 2 × r + c − 1. For example, disarm (row
                // 1, column 2) is header column 3, and low battery (row 2, column 1) is header
                // column 4.
                case (int)AccessoryCategory.Keyfob:
                    switch (row)
                    {
                        case 1:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.GetKeyFobArm(); break;
                                case 2: result = VariantNames.ReportCodes.GetKeyFobDisarm(); break;
                            }

                            break;
                        case 2:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.GetKeyFobLowBattery(); break;
                                case 2: result = VariantNames.ReportCodes.GetKeyFobLowBatteryRestore(); break;
                            }

                            break;
                    }

                    break;
                // Example: row 4, column 2 gives the AC-loss restore name. It lines up with header
                // column 2 × (4 − 1) + 2 = 8, the AccessoryPowerSupplyColumnAcLossRestore caption.
                case (int)AccessoryCategory.Power_Supply:
                    switch (row)
                    {
                        case 1:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyTamper(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyTamperRestore(); break;
                            }

                            break;
                        case 2:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyLowBattery(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore(); break;
                            }

                            break;
                        case 3:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyBellTrouble(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore(); break;
                            }

                            break;
                        case 4:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyAcLoss(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore(); break;
                            }

                            break;
                        // Row 5 pairs aux fail with aux OK rather than with a restore name. Column
                        // 2 is still the second member of the pair.
                        case 5:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyAuxFail(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyAuxOk(); break;
                            }

                            break;
                        case 6:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.Get_PowerSupplyOverload(); break;
                                case 2: result = VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore(); break;
                            }

                            break;
                    }

                    break;
                // Voice_Module has one tamper/restore row, matching its row count of 1.
                case (int)AccessoryCategory.Voice_Module:
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_VoiceModuleTamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_VoiceModuleTamperRestore(); break;
                        }
                    }

                    break;
                // Bus_Expander has one tamper/restore row, matching its row count of 1.
                case (int)AccessoryCategory.Bus_Expander:
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_BusExpanderTamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_BusExpanderTamperRestore(); break;
                        }
                    }

                    break;

                // Proximity has a single key-reader tamper row, matching its row count of 1.
                case (int)AccessoryCategory.Proximity:
                    if (row == 1)
                    {
                        switch (column)
                        {
                            case 1: result = VariantNames.ReportCodes.Get_ProximityKeyReaderTamper(); break;
                            case 2: result = VariantNames.ReportCodes.Get_ProximityKeyReaderTamperRestore(); break;
                        }
                    }

                    break;

                // COB rows run tamper, AC loss, low battery. This is the same order as its header
                // captions in columns 1 to 6, so row 3, column 2 lines up with header column 6.
                case (int)AccessoryCategory.COB:
                    switch (row)
                    {
                        case 1:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.GetCobTamper(); break;
                                case 2: result = VariantNames.ReportCodes.GetCobTamperRestore(); break;
                            }

                            break;
                        case 2:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.GetCobAcLoss(); break;
                                case 2: result = VariantNames.ReportCodes.GetCobAcLossRestore(); break;
                            }

                            break;
                        case 3:
                            switch (column)
                            {
                                case 1: result = VariantNames.ReportCodes.GetCobLowBattery(); break;
                                case 2: result = VariantNames.ReportCodes.GetCobLowBatteryRestore(); break;
                            }

                            break;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Populates the header table.
        /// </summary>
        private void PopulateHeaderTable()
        {
            // Each call appends entries to _headerTable, so calling it twice adds a second full
            // set. Every AccessoryItem carries the category in its Categoty property, a column
            // index and the caption text. Keypad gets only columns 1 and 2, while each category
            // added after it starts with a column 0 number caption.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keypad, Column = 1, Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keypad, Column = 2, Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamperRestore });
            // Zone_Expander's column 0 is the number caption, and columns 1 and 2 are the tamper
            // pair.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Zone_Expander, Column = 0, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Zone_Expander, Column = 1, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Zone_Expander, Column = 2, Text = VariantNames.ReportCodes.AccessoryZoneExpanderColumnTamperRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Output_Expander, Column = 0, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Output_Expander, Column = 1, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Output_Expander, Column = 2, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamperRestore });
            // Sounder captions run from column 0 to column 10, which covers five row pairs. They
            // are added whatever _deviceVer is.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 0, Text = VariantNames.ReportCodes.AccessorySounderColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 1, Text = VariantNames.ReportCodes.AccessorySounderColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 2, Text = VariantNames.ReportCodes.AccessorySounderColumnTamperRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 3, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBattery });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 4, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBatteryRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 5, Text = VariantNames.ReportCodes.AccessorySounderColumnBellTrouble });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 6, Text = VariantNames.ReportCodes.AccessorySounderColumnBellTroubleRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 7, Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTrouble });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 8, Text = VariantNames.ReportCodes.AccessorySounderColumnAuxTroubleRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 9, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTrouble });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Sounder, Column = 10, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTroubleRestore });
            // Receiver captions cover two row pairs in columns 1 to 4, matching its row count of
            // 2.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Receiver, Column = 0, Text = VariantNames.ReportCodes.AccessoryReceiverColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Receiver, Column = 1, Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Receiver, Column = 2, Text = VariantNames.ReportCodes.AccessoryReceiverColumnTamperRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Receiver, Column = 3, Text = VariantNames.ReportCodes.AccessoryReceiverColumnJamming });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Receiver, Column = 4, Text = VariantNames.ReportCodes.AccessoryReceiverColumnJammingRestore });
            // Keyfob is the one category whose column 1 is a label caption rather than an event.
            // Its arm/disarm and low-battery pairs therefore occupy columns 2 to 5.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 0, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 1, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLabel });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 2, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnArm });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 3, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnDisarm });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 4, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBattery });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Keyfob, Column = 5, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBatteryRestore });
            // Power_Supply has the widest header, columns 0 to 12, which covers its six row pairs.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 0, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 1, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 2, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnTamperRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 3, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBattery });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 4, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnLowBatteryRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 5, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTrouble });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 6, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnBellTroubleRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 7, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLoss });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 8, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAcLossRestore });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 9, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxFail });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 10, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnAuxOk });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 11, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverload });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Power_Supply, Column = 12, Text = VariantNames.ReportCodes.AccessoryPowerSupplyColumnOverloadRestore });
            // Voice_Module captions cover its one tamper pair after the number column.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Voice_Module, Column = 0, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Voice_Module, Column = 1, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Voice_Module, Column = 2, Text = VariantNames.ReportCodes.AccessoryVoiceModuleColumnTamperRestore });
            // Bus_Expander captions cover its one tamper pair after the number column.
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Bus_Expander, Column = 0, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnNumber });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Bus_Expander, Column = 1, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamper });
            _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.Bus_Expander, Column = 2, Text = VariantNames.ReportCodes.AccessoryBusExpanderColumnTamperRestore });

            // COB captions are added only when _deviceVer is 5.75 or higher. For example, 5.70
            // leaves the table with no COB entries at all.
            if (_deviceVer >= (decimal)5.75)
            {
                // COB columns 1 to 6 cover the tamper, AC-loss and low-battery pairs, in the same
                // order as the COB rows in GetAccessrotyVariantName.
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 0, Text = VariantNames.ReportCodes.AccessoryCobColumnNumber });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 1, Text = VariantNames.ReportCodes.AccessoryCobColumnTamper });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 2, Text = VariantNames.ReportCodes.AccessoryCobColumnTamperRestore });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 3, Text = VariantNames.ReportCodes.AccessoryCobColumnAcLoss });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 4, Text = VariantNames.ReportCodes.AccessoryCobColumnAcLossRestore });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 5, Text = VariantNames.ReportCodes.AccessoryCobColumnLowBattery });
                _headerTable.Add(new AccessoryItem() { Categoty = (int)AccessoryCategory.COB, Column = 6, Text = VariantNames.ReportCodes.AccessoryCobColumnLowBatteryRestore });
            }
        }

        #region Event Handlers

        /// <summary>
        ///  The ReportCodesWindow_Load event handler
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ReportCodesWindow_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Overriden Methods

        protected override void Dispose(bool disposing)
        {
            // components is released only on the managed path, when disposing is true. That path
            // is the usual Windows Forms dispose pattern for the designer container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removing the handlers drops the references the parent UI's PopulateFinished and
            // PostFinished events hold to this window. The parent then neither keeps the window
            // reachable nor calls its handlers after disposal. These two lines run whether or not
            // disposing is true.
            _parentUi.PopulateFinished -= OnParentPopulateFinished;
            _parentUi.PostFinished -= OnParentPostFinished;
            // base.Dispose runs last, after this window's own components and event subscriptions
            // have been released.
            base.Dispose(disposing);
        }
        #endregion
    }
}
