/*
 * Maps the cells of an accessory report-code grid to display text for the report codes window. For
 * each accessory category constant, GetAccessrotyRowCount gives how many rows the category has.
 * GetAccessoryRowName gives each row's caption, using 0-based row indexes.
 * GetAccessrotyVariantName gives the variant name behind a cell, using 1-based row and column
 * indexes: column 1 is the event and column 2 its restore, or arm and disarm for the remote
 * control's first row. PopulateHeaderTable fills _headerTable with column headings per category,
 * and Dispose releases components and detaches the window's handlers from the parent UI's
 * PopulateFinished and PostFinished events.
 */
using System;
using LightSysAir.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysAir
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Returns the caption for a 0-based row within a category, read from the Resources
        /// strings. Row indexes here are one lower than the row numbers GetAccessrotyVariantName
        /// takes. For example, keypad index 1 is the low battery row here and row 2 there.
        /// </summary>
        private string GetAccessoryRowName(int categoryIndx, int rowIndx)
        {
            // Starts empty, so an unknown category or a row past the category's last index returns
            // the empty string, for example keypad row 3 or output expander row 1.
            string ret = string.Empty;
            switch (categoryIndx)
            {
                case KeypadCategory:
                    switch (rowIndx)
                    {
                        case 0:
                            ret = Resources.KEYPAD_TAMPER_ROW;
                            break;
                        case 1:
                            ret = Resources.KEYPAD_LOW_BATTERY_ROW;
                            break;
                        case 2:
                            ret = Resources.KEYPAD_LOST_ROW;
                            break;
                    }
                    break;
                // The output expander and the proximity key reader each have a single row, so only
                // index 0 gets a caption.
                case OutputExpenderCategory:
                    if (rowIndx == 0)
                        ret = Resources.OUTPUT_EXP_TAMPER_ROW;
                    break;
                case SounderCategory:
                    switch (rowIndx)
                    {
                        case 0:
                            ret = Resources.SIREN_TAMPER_ROW;
                            break;
                        case 1:
                            ret = Resources.SIREN_LOW_BATT_ROW;
                            break;
                        case 2:
                            ret = Resources.SIREN_BELL_TRBL_ROW;
                            break;
                        case 3:
                            ret = Resources.SIREN_LOST_TRBL_ROW;
                            break;
                    }
                    break;
                case RemoteControlCategory:
                    switch (rowIndx)
                    {
                        case 0:
                            ret = Resources.RC_ARM_DISARM_ROW;
                            break;
                        case 1:
                            ret = Resources.RC_LOW_BATT_ROW;
                            break;
                    }
                    break;
                case ProximityKeyReaderCategory:
                    if (rowIndx == 0)
                        ret = Resources.PR_TAMPER_ROW;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Gives the number of rows per category: keypad 3, output expander 1, sounder 4, remote
        /// control 2 and proximity key reader 1. These counts match the row cases in
        /// GetAccessoryRowName, so rowIndx from 0 up to count minus 1 always yields a non-empty
        /// caption.
        /// </summary>
        private int GetAccessrotyRowCount(int category)
        {
            // An unknown category keeps int.MinValue, which is negative and so cannot be mistaken
            // for a row count. A loop bounded by rowIndx < count runs no times with it.
            int rc = int.MinValue;
            switch (category)
            {
                case KeypadCategory:
                    rc = 3;
                    break;
                case OutputExpenderCategory:
                    rc = 1;
                    break;
                case SounderCategory:
                    rc = 4;
                    break;
                case RemoteControlCategory:
                    rc = 2;
                    break;
                case ProximityKeyReaderCategory:
                    rc = 1;
                    break;
            }
            return rc;
        }


        /// <summary>
        /// Resolves a grid cell to its variant name from 1-based row and column numbers. It is
        /// static and reads no window state, only the category constant and the VariantNames
        /// getters. Every other combination returns the empty string, e.g. sounder row 4 column 3,
        /// or output expander row 2.
        /// </summary>
        private static string GetAccessrotyVariantName(int category, int column, int row)
        {
            string ret = string.Empty;
            switch (category)
            {
                case KeypadCategory:
                    {
                        switch (row)
                        {
                            // Keypad rows are 1 tamper, 2 low battery and 3 loss, each with the
                            // event in column 1 and its restore in column 2.
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_Keypad_Tamper();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_Keypad_TamperRestore();
                                        break;
                                    // Column 3 of the keypad tamper row resolves to the same
                                    // tamper-restore variant as column 2. The grid has no column
                                    // 3, so no cell asks for it.
                                    case 3:
                                        ret = VariantNames.ReportCodes.Get_Keypad_TamperRestore();
                                        break;
                                }
                                break;

                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_Keypad_LowBattery();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_Keypad_LowBatteryResore();
                                        break;
                                }
                                break;
                            case 3:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_Keypad_Loss();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_Keypad_LossRestore();
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                case OutputExpenderCategory:
                    {
                        // With a single row, only row 1 is matched; column 1 is tamper and column
                        // 2 tamper restore.
                        if (row == 1)
                            switch (column)
                            {
                                case 1:
                                    ret = VariantNames.ReportCodes.Get_OutputExpander_Tamper();
                                    break;
                                case 2:
                                    ret = VariantNames.ReportCodes.Get_OutputExpander_TamperRestore();
                                    break;
                            }
                    }
                    break;
                case SounderCategory:
                    {
                        switch (row)
                        {
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_Siren_Temper();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_SirenTamperRestore();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_SirenLowBattery();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_SirenLowBatteryResore();
                                        break;
                                }
                                break;
                            case 3:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_SirenBellTrouble();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_SirenBellTroubleRestore();
                                        break;
                                }
                                break;
                            // Row 4 is the wireless lost row, the one GetAccessoryRowName labels
                            // at index 3.
                            case 4:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.Get_SirenWirelessLostTrouble();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore();
                                        break;
                                }

                                break;
                        }
                    }
                    break;
                case RemoteControlCategory:
                    {
                        switch (row)
                        {
                            // Remote control row 1 pairs arm and disarm rather than an event and
                            // its restore. Row 2 returns to the usual low battery and restore
                            // pair.
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.GetKeyFobArm();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.GetKeyFobDisarm();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        ret = VariantNames.ReportCodes.GetKeyFobLowBattery();
                                        break;
                                    case 2:
                                        ret = VariantNames.ReportCodes.GetKeyFobLowBatteryRestore();
                                        break;
                                }
                                break;
                        }
                    }
                    break;
                case ProximityKeyReaderCategory:
                    {
                        // Like the output expander, the proximity key reader has one row, so only
                        // row 1 with columns 1 and 2 resolves.
                        if (row == 1)
                            switch (column)
                            {
                                case 1:
                                    ret = VariantNames.ReportCodes.Get_ProximityKeyReaderTamper();
                                    break;
                                case 2:
                                    ret = VariantNames.ReportCodes.Get_ProximityKeyReaderTamperRestore();
                                    break;
                            }
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Appends heading entries to _headerTable, each tagged with a category and a column index.
        /// Column 0, where present, is the number column. Header columns are counted across the
        /// whole table, not per row. Sounder row r has its event at column 2r-1 and its restore at
        /// 2r, so bell trouble, row 3, gives columns 5 and 6. The proximity key reader gets no
        /// entries here.
        /// </summary>
        private void PopulateHeaderTable()
        {
            // Keypad headings cover only the tamper pair at columns 1 and 2, with no number column
            // at 0.
            this._headerTable.Add( new AccessoryItem { Categoty = KeypadCategory , Column = 1, Text = VariantNames.ReportCodes.AccessoryKeypadColumnTamper });
            this._headerTable.Add( new AccessoryItem{ Categoty = KeypadCategory, Column = 2, Text =  VariantNames.ReportCodes.AccessoryKeypadColumnTamperRestore});

            // The output expander starts with a number column at 0, followed by tamper at 1 and
            // tamper restore at 2.
            this._headerTable.Add(new AccessoryItem { Categoty = OutputExpenderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnNumber });
            this._headerTable.Add(new AccessoryItem { Categoty = OutputExpenderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamper });
            this._headerTable.Add( new AccessoryItem{Categoty = OutputExpenderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryOutputExpenderColumnTamperRestore});

            // The siren has no aux trouble row, so its wireless lost row takes columns 7 and 8.
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 0, Text = VariantNames.ReportCodes.AccessorySounderColumnNumber });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 1, Text = VariantNames.ReportCodes.AccessorySounderColumnTamper });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 2, Text = VariantNames.ReportCodes.AccessorySounderColumnTamperRestore });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 3, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBattery });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 4, Text = VariantNames.ReportCodes.AccessorySounderColumnLowBatteryRestore });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 5, Text = VariantNames.ReportCodes.AccessorySounderColumnBellTrouble });
            this._headerTable.Add( new AccessoryItem { Categoty = SounderCategory, Column = 6, Text =  VariantNames.ReportCodes.AccessorySounderColumnBellTroubleRestore});
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 7, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTrouble });
            this._headerTable.Add(new AccessoryItem { Categoty = SounderCategory, Column = 8, Text = VariantNames.ReportCodes.AccessorySounderColumnLostTroubleRestore });

            // Remote control headings put a label column at 1. Arm, disarm, low battery and low
            // battery restore therefore sit at columns 2 to 5, one to the right of where a
            // label-less layout would put them.
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 0, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnNumber });
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 1, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLabel });
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 2, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnArm });
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 3, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnDisarm });
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 4, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBattery });
            this._headerTable.Add(new AccessoryItem { Categoty = RemoteControlCategory, Column = 5, Text = VariantNames.ReportCodes.AccessoryRemoteControlColumnLowBatteryRestore });
        }
       
        private void ReportCodesWindow_Load(object sender, EventArgs e)
        {
               
        }
        /// <summary>
        /// Disposes the designer components only when disposing is true and components exists. It
        /// then removes the two handlers from the parent UI's events. That removal sits outside the
        /// disposing check, so it runs on both paths. Once removed, the parent's event delegates no
        /// longer reference this window. The parent also stops calling OnParentPopulateFinished or
        /// OnParentPostFinished on a form that has been torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            this._parentUi.PopulateFinished -= OnParentPopulateFinished;
            this._parentUi.PostFinished -= OnParentPostFinished;

            // Base disposal comes last, so the handlers are already detached before the form's own
            // resources are released.
            base.Dispose(disposing);
        }

    }
}
