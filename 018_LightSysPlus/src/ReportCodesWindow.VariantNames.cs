/*
 * Maps grid coordinates of the report-codes window to report-code variant names, and builds the
 * accessories list view for the category picked in a combo box. GetVariantName takes a sheet
 * number (lead), a row and a column and returns the matching name from ReportCodes. It returns an
 * empty string for any cell it does not map. When the accessories category changes, the list is
 * cleared and rebuilt. The row count, the row titles and the per-cell variant names all come from
 * the selected category. Each cell is tied to a VariantItem from _bank through Linkage. The
 * rebuild relies on _device, _bank and _deviceVer.
 */
namespace LightSysPlus
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;

    using GlacialComponents.Controls.GLVCommon;
    using GlacialComponents.Controls.GlacialListView;

    using LightSysPlus.Properties;
    using LightSysPlus.VariantNames;
    using Resources = LightSysPlus.Properties.Resources;

    /// <summary>
    /// Definition of the <see cref="ReportCodesWindow"/> class.
    /// </summary>
    /// <remarks>Single Responsibility.</remarks>
    /// <seealso cref="TeldaNix.Configuration.Forms.Controls.FormEx" />
    /// <seealso cref="TeldaNix.Configuration.Common.IPopup" />
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>Gets the name of the variant.</summary>
        /// <param name="lead">The lead.</param>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <returns>The variant name.</returns>
        /// <remarks>Single Responsibility.</remarks>
        private static string GetVariantName(int lead, int row, int column)
        {
            // name starts empty and is returned unchanged when no sheet, row or column matches or
            // a lookup throws, so callers get an empty string, not null, for every unmapped cell.
            string name = string.Empty;

            // The sheet blocks are separate ifs rather than an else chain, so lead is compared
            // against each sheet value in turn. Leads with no block here, such as 3 or 5, pass
            // every test and return the empty string.
            try
            {
                // --- sheet "Emergency"
                if (lead == 1)
                {
                    // Here column 1 selects the event-code name and column 2 the restore-code
                    // name. Any other column leaves name empty, and so does any row missing from
                    // the cases.
                    switch (row)
                    {
                        case 0: // panic
                            // Example: lead 1, row 0, column 2 reaches the second case below and
                            // returns the panic restore-code name.
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_Panic();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_Panic();
                                    break;
                            } // switch column
                            break;

                        case 1: // fire
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_Fire();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_Fire();
                                    break;
                            } // switch column
                            break;

                        case 2: // medical
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_Medical();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_Medical();
                                    break;
                            } // switch column
                            break;

                        case 3: // duress
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_Duress();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_Duress();
                                    break;
                            } // switch column
                            break;

                        case 4: // box tamper
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_BoxTamper();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_BoxTamper();
                                    break;
                            } // switch column
                            break;

                        // Row 7 appears before rows 5 and 6 in the source; switch cases match by
                        // value, so source order has no effect on which row is chosen.
                        case 7: // bell tamper
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_BellTamper();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_BellTamper();
                                    break;
                            } // switch column
                            break;

                        case 5: // confirmed alarm
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_ConfirmedAlarm();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_ConfirmedAlarm();
                                    break;
                            } // switch column
                            break;

                        case 6: // recent close
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_RecentClose();
                                    break;

                                case 2:
                                    name = ReportCodes.Emergency_RestoreCode_RecentClose();
                                    break;
                            } // switch column
                            break;

                        // Row 8 maps only column 1, so asking for its restore column returns the
                        // empty string.
                        case 8: // confirmed holdup alarm
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm();
                                    break;
                            } // switch column
                            break;
                    } // switch row
                } // if leadd

                // --- sheet "Monitoring Station"
                if (lead == 2)
                {
                    // Monitoring Station rows take their names partly from ReportCodes methods and
                    // partly from ReportCodes properties. Either kind is evaluated only when its
                    // case runs, so a failure in one member affects only that cell.
                    switch (row)
                    {
                        case 0: // low battery
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_LowBattery();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_LowBattery();
                                    break;
                            } // switch column
                            break;

                        case 1: // ac loss
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_ACLoss();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_ACLoss();
                                    break;
                            } // switch column
                            break;

                        case 2: // clock not set
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_ClockNotSet();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_ClockNotSet();
                                    break;
                            } // switch column
                            break;

                        // Bell trouble, auxiliary fail, bus fail and false code read ReportCodes
                        // properties instead of calling methods, but fill the cell in the same
                        // event/restore layout.
                        case 3: // bell trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeBellTrouble;
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeBellTrouble;
                                    break;
                            } // switch column
                            break;

                        case 4: // phone trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_PhoneTrouble();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble();
                                    break;
                            } // switch column
                            break;

                        case 5: // auxiliary fail
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeAuxiliaryFail;
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail;
                                    break;
                            } // switch column
                            break;

                        case 8: // bus fail
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeBusFail;
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeBusFail;
                                    break;
                            } // switch column
                            break;

                        case 9: // false code
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeFalseCode;
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeFalseCode;
                                    break;
                            } // switch column
                            break;

                        // Rows 6 and 7 follow rows 8 and 9 in the source; as with every switch
                        // here, order of the case labels does not matter.
                        case 6: // gsm trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeGsmTrouble();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeGsmTrouble();
                                    break;
                            } // switch column
                            break;

                        case 7: // ip trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_IPNetwork();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_IPNetwork();
                                    break;
                            } // switch column
                            break;

                        // Rows 10, 11 and 12 use the same two ReportCodes members and differ only
                        // in the argument 1, 2 or 3, which equals row minus 9. Example: row 11,
                        // column 1 returns MonitoringStationEventCodeMSTrouble(2).
                        case 10: // MS trouble 
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeMSTrouble(1);
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeMSTrouble(1);
                                    break;
                            } // switch column
                            break;

                        case 11: // MS trouble 
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeMSTrouble(2);
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeMSTrouble(2);
                                    break;
                            } // switch column
                            break;

                        case 12: // MS trouble 
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeMSTrouble(3);
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeMSTrouble(3);
                                    break;
                            } // switch column
                            break;

                    } // switch row
                } // if lead

                // --- sheet "Arm/DisArm"
                if (lead == 4)
                {
                    // On the Arm/DisArm sheet, column 1 returns the arm name and column 2 the
                    // disarm name for the same trigger.
                    switch (row)
                    {
                        case 0: // key switch
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_Keyswitch();
                                    break;

                                case 2:
                                    name = ReportCodes.DisArm_Keyswitch();
                                    break;
                            } // switch column
                            break;

                        case 1: // auto
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_Auto();
                                    break;

                                case 2:
                                    name = ReportCodes.DisArm_Auto();
                                    break;
                            } // switch column
                            break;

                        case 2: // remote
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_Remote();
                                    break;

                                case 2:
                                    name = ReportCodes.DisArm_Remote();
                                    break;
                            } // switch column
                            break;

                        // Force arm, quick arm and auto failure map only column 1, so their second
                        // column stays empty.
                        case 3: // force arm
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_Force();
                                    break;
                            } // switch column
                            break;

                        case 4: // quick arm
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_Quick();
                                    break;
                            } // switch column
                            break;

                        case 5: // auto failure
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Arm_AutoFail();
                                    break;
                            } // switch column
                            break;
                    } // switch row
                } // if lead

                // --- sheet "Misc Events" 
                if (lead == 6)
                {
                    // Rows 0 and 1 take detector names, while row 2 takes monitoring-station zone
                    // soak-test-fail names. All three keep the event/restore column layout.
                    switch (row)
                    {
                        case 0:// soak state event
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetDetectorsSoakTest;
                                    break;

                                case 2:
                                    name = ReportCodes.GetDetectorsSoakTestRestore;
                                    break;
                            } // switch column
                            break;

                        case 1: // lost state event
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.Get_Detectors_Lost();
                                    break;

                                case 2:
                                    name = ReportCodes.Get_Detectors_Lost_Restore();
                                    break;
                            } // switch column
                            break;

                        case 2: // soak fail event
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail();
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail();
                                    break;
                            } // switch column
                            break;
                    } // switch row
                } // if lead

                // --- sheet "Misc System"
                if (lead == 7)
                {
                    // Most Misc System rows have only an event name in column 1. Only walk test
                    // (row 7) and fail cloud (row 11) also map column 2.
                    switch (row)
                    {
                        case 0: // enter programming
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousEnterProgramming;
                                    break;
                            } // switch column
                            break;

                        case 1: // exit programming
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousExitprogramming;
                                    break;
                            } // switch column
                            break;

                        case 2: // periodic test
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousMsPeriodicTest;
                                    break;
                            } // switch column
                            break;

                        case 3: // keep alive
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousMsKeepAlive;
                                    break;
                            } // switch column
                            break;

                        case 4: // system reset
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousSystemReset;
                                    break;
                            } // switch column
                            break;

                        case 5: // listen in
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousListenIn;
                                    break;
                            } // switch column
                            break;

                        case 6: // cancel report
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeCancelReport;
                                    break;
                            } // switch column
                            break;

                        case 7: // walk test
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeWalkTestStart;
                                    break;

                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeWalkTestStart;
                                    break;
                            } // switch column
                            break;

                        case 8: // exit error
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeExitError;
                                    break;
                            } // switch column
                            break;

                        // Row 11 sits between rows 8 and 9 in the source but is matched by value
                        // like the rest.
                        case 11: // fail cloud
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MonitoringStationEventCodeFailCloud;
                                    break;
                                case 2:
                                    name = ReportCodes.MonitoringStationRestoreCodeFailCloud;
                                    break;
                            } // switch column
                            break;

                        case 9: // enter service mode
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousEnterServiceMode;
                                    break;
                            } // switch column
                            break;

                        case 10: // exit service mode
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.MiscellaneousExitServiceMode;
                                    break;
                            } // switch column
                            break;

                        // This is the only sheet that logs an unmatched row; an unknown row on the
                        // other sheets returns the empty string silently. The message records
                        // lead, row and column. An unmatched column inside a known row is not
                        // logged and also yields an empty name.
                        default:
                            _ralnotixLoggingClass.ApplLog.Error(string.Format(
                                "Out of switch , lead {0} row {1} column {2}",
                                (lead).ToString(),
                                (row).ToString(),
                                (column).ToString()),
                                FunctionName(global::System.Reflection.MethodBase.GetCurrentMethod().Name));
                            break;
                    } // switch row
                } // if lead

                // --- sheet "Repeaters"
                if (lead == leadRepeaters)
                {
                    // The Repeaters sheet is selected by leadRepeaters instead of a numeric
                    // literal. Each of its rows 0 to 5 maps column 1 to an event name and column 2
                    // to a restore name.
                    switch (row)
                    {
                        case 1: // low battery
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeLowBattery();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeLowBattery();
                                    break;
                            } // switch column
                            break;
                        case 2: // loss
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeLoss();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeLoss();
                                    break;
                            } // switch column
                            break;
                        // Tamper is row 0 even though it is listed after loss and low battery.
                        case 0: // tamper
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeTamper();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeTamper();
                                    break;
                            } // switch column
                            break;

                        case 3: // ac trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeAcTrouble();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeAcTrouble();
                                    break;
                            } // switch column
                            break;
                        case 4: // jamming
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeJamming();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeJamming();
                                    break;
                            } // switch column
                            break;
                        case 5: // battery charging trouble
                            switch (column)
                            {
                                case 1:
                                    name = ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble();
                                    break;

                                case 2:
                                    name = ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble();
                                    break;
                            } // switch column
                            break;
                    } // switch row
                } // if lead
            }

            catch (Exception ex)
            {
                // Any exception thrown while resolving a name is logged under this method's name
                // and not rethrown. The failing assignment never completes, so name keeps the
                // value it had before that lookup.
                _ralnotixLoggingClass.ApplLog.Error(
                    ex, FunctionName(global::System.Reflection.MethodBase.GetCurrentMethod().Name));
            } // catch

            return name;
        }

        /// <summary>Handles the SelectedIndexChanged event of the comboBoxAccessoriesCategory control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <remarks>Single Responsibility.</remarks>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected DropDownItem's Value is unboxed directly to int. The combo must
            // therefore hold DropDownItem entries whose Value is a boxed int. With no selection
            // the cast target is null and a NullReferenceException follows; any other boxed type
            // throws InvalidCastException.
            int categoryIndx = (int)((DropDownItem)this.comboBoxAccessoriesCategory.SelectedItem).Value;
            // Suspending layout lets the list clear and re-add all columns and rows without a
            // relayout after each change. The ResumeLayout call after the rebuild applies the
            // layout once.
            this.glacialListViewAccessories.SuspendLayout();

            this.PopulateAccessoriesListView(categoryIndx);

            this.glacialListViewAccessories.ResumeLayout();
        }

        /// <summary>populate the list.</summary>
        /// <param name="categoryIndx">the category index.</param>
        /// <remarks>Single Responsibility.</remarks>
        private void PopulateAccessoriesListView(int categoryIndx)
        {
            // en error condition
            if (this._device is null)
            {
                // Without a loaded device the method returns before clearing, so the list keeps
                // showing whatever it held for the previous category.
                return;
            } // if

            // Columns are cleared as well as items because the full column set is added again
            // below; without this, each category change would append a further three columns.
            this.glacialListViewAccessories.Items.Clear();
            this.glacialListViewAccessories.Columns.Clear();

            // The three entries set the grid layout: index 0 is the row title, index 1 the event
            // code and index 2 the restore code. The column index later passed to the variant
            // lookup and to Linkage is the index in this array.
            string[] columns = { string.Empty, Resources.EVENT_CODE_TEXT, Resources.RESTORE_CODE_TEXT };

            // headers
            for (int index = 0; index < columns.Count(); index++)
            {
                // --- columns
                GEmbeddedControlTypes columnTypes = GEmbeddedControlTypes.TextBox;
                // The text editors in the code columns appear only on the selected row. The
                // title column has no editor.
                GEmbeddedDisplayConditions columnCond = (index == 0) ?
                    GEmbeddedDisplayConditions.None :
                    GEmbeddedDisplayConditions.WhenSelected;
                // Every column, the title column included, gets the same fixed width of 200.
                int columnWidth = 200;

                GLVColumn byColumn = new GLVColumn()
                {
                    Text = columns[index],
                    EmbeddedControlType = columnTypes,
                    EmbeddedDisplayConditions = columnCond,
                    Width = columnWidth
                }; // GLVColumn

                // Columns are added in array order, so a column's position in the list equals its
                // index in columns.
                this.glacialListViewAccessories.Columns.Add(byColumn);
            } // for index

            // --- add accessory rows
            int rowsQuantity = this.GetAccessrotyRowCount(categoryIndx);
            // rowIndx runs one-based from 1 to the count, while the title lookup and Linkage
            // receive rowIndx - 1. Example: a category with 3 rows visits 1, 2, 3 and asks for
            // titles 0, 1, 2. An unknown category returns int.MinValue as its count, so the loop
            // body never runs and only the headers remain.
            for (int rowIndx = 1; rowIndx <= rowsQuantity; rowIndx++)
            {
                string rowTitle = this.GetAccessoryRowName(categoryIndx, rowIndx - 1);
                // The item's own text fills column 0; the two subitems added below fill columns 1
                // and 2 in that order.
                GLVItem byItem = new GLVItem(rowTitle);

                // --- add row items
                for (int colIndx = 1; colIndx < columns.Count(); colIndx++)
                {
                    // Unlike the title and Linkage calls, this lookup receives the column before
                    // the row, and the row still one-based. Example: the first row's event cell
                    // asks for (categoryIndx, 1, 1).
                    string variantName = GetAccessrotyVariantName(categoryIndx, colIndx, rowIndx);
                    // The variant name is resolved to a VariantItem held by _bank, which backs the
                    // cell passed to Linkage.
                    VariantItem myVariant = this._bank.GetItem(variantName);

                    // The lead given to Linkage is LeadAccessories plus the category index, so
                    // each category gets its own lead value. The row is passed zero-based and the
                    // column as its array index, 1 or 2.
                    GLVSubItem byLinkage = this.Linkage(LeadAccessories + categoryIndx, rowIndx - 1, colIndx, myVariant);
                    byItem.SubItems.Add(byLinkage);
                } // for

                // The row is added only after both code subitems are attached, so every row shows
                // three cells.
                this.glacialListViewAccessories.Items.Add(byItem);
            } // for rowIndx
        }

        /// <summary>Gets the name of the accessrotys row.</summary>
        /// <param name="categoryIndx">The category indexx.</param>
        /// <param name="rowIndx">Index of the row.</param>
        /// <returns>row name</returns>
        /// <remarks>Single Responsibility</remarks>
        private string GetAccessoryRowName(int categoryIndx, int rowIndx)
        {
            // rowTitle starts empty; a category or row index not listed below returns the empty
            // string, which shows as a blank title.
            string rowTitle = string.Empty;
            // Each category here supplies exactly as many titles as GetAccessrotyRowCount reports
            // for it, except receivers, whose count depends on the device version. Single-row
            // categories test rowIndx == 0 instead of switching.
            switch (categoryIndx)
            {
                // --- keypads
                case KeypadCategory:
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.KEYPAD_TAMPER_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.KEYPAD_LOW_BATTERY_ROW;
                            break;

                        case 2:
                            rowTitle = Resources.KEYPAD_LOST_ROW;
                            break;
                    } // switch
                    break;

                // --- zone exp
                case ZoneExpenderCategory:
                    if (rowIndx == 0)
                    {
                        rowTitle = Resources.ZONE_EXP_TAMPER_ROW;
                    } // if rowIndx
                    break;

                // --- output exo
                case OutputExpenderCategory:
                    if (rowIndx == 0)
                    {
                        rowTitle = Resources.OUTPUT_EXP_TAMPER_ROW;
                    } // if rowIndx
                    break;

                // --- sirens
                case SounderCategory:
                    // Sounders have five titles, rows 0 to 4, matching the count of 5 for this
                    // category.
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.SIREN_TAMPER_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.SIREN_LOW_BATT_ROW;
                            break;

                        case 2:
                            rowTitle = Resources.SIREN_BELL_TRBL_ROW;
                            break;
                        case 3:
                            rowTitle = Resources.SIREN_AUX_TRBL_ROW;
                            break;
                        case 4:
                            rowTitle = Resources.SIREN_LOST_TRBL_ROW;
                            break;
                    } // switch
                    break;

                // --- receivers
                case ReceiverCategory:
                    // Receivers define three titles, but GetAccessrotyRowCount asks for row 2
                    // (lost) only when the device version is above 3, so that row is shown only on
                    // those devices.
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.RECEIVER_TAMPER_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.RECEIVER_JAMMING_ROW;
                            break;

                        case 2:
                            rowTitle = Resources.RECEIVER_LOST_ROW;
                            break;
                    } // switch
                    break;

                // --- remote control
                case RemoteControlCategory:
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.RC_ARM_DISARM_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.RC_LOW_BATT_ROW;
                            break;
                    } // switch
                    break;

                // --- power supply
                case PowerSupplyCategory:
                    // Power supplies have six titles, rows 0 to 5, matching the count of 6 for
                    // this category.
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.PS_TAMPER_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.PS_LOW_BAT_ROW;
                            break;

                        case 2:
                            rowTitle = Resources.PS_BELL_TROUBLE_ROW;
                            break;

                        case 3:
                            rowTitle = Resources.PS_AC_LOSS_ROW;
                            break;

                        case 4:
                            rowTitle = Resources.PS_AUX_FAIL_ROW;
                            break;

                        case 5:
                            rowTitle = Resources.PS_OVERLOAD_TRBL_ROW;
                            break;
                    } // switch
                    break;

                // --- Voice Module
                case VoiceModuleCategory:
                    if (rowIndx == 0)
                    {
                        rowTitle = Resources.VM_TAMPER_ROW;
                    } // if rowIndx
                    break;

                // --- Bell Expander
                case BusExpanderCategory:
                    if (rowIndx == 0)
                    {
                        rowTitle = Resources.BE_TAMPER_ROW;
                    } // if rowIndx
                    break;

                // --- Printer
                case ProximityKeyReaderCategory:
                    if (rowIndx == 0)
                    {
                        rowTitle = Resources.PR_TAMPER_ROW;
                    } // if rowIndx
                    break;

                // --- Communication Box
                case CobCategory:
                    // The communication box has three titles, rows 0 to 2, matching its count of
                    // 3.
                    switch (rowIndx)
                    {
                        case 0:
                            rowTitle = Resources.COB_TAMPER_ROW;
                            break;

                        case 1:
                            rowTitle = Resources.COB_AC_TROUBLE_ROW;
                            break;

                        case 2:
                            rowTitle = Resources.COB_LOW_BAT_ROW;
                            break;
                    } // switch
                    break;
            } // switch

            return rowTitle;
        }

        /// <summary>
        /// Returns how many rows the accessories list shows for a category. Each count lines up
        /// with the titles GetAccessoryRowName supplies, so every displayed row has a title.
        /// </summary>
        private int GetAccessrotyRowCount(int category)
        {
            // int.MinValue marks an unknown category; PopulateAccessoriesListView then treats it
            // as zero rows, because its loop condition 1 <= int.MinValue is false from the start.
            int rows = int.MinValue;

            switch (category)
            {
                case KeypadCategory:
                    rows = 3;
                    break;
                case ZoneExpenderCategory:
                    rows = 1;
                    break;
                case OutputExpenderCategory:
                    rows = 1;
                    break;
                case SounderCategory:
                    rows = 5;
                    break;
                case ReceiverCategory:
                    // The threshold 3m is a decimal literal. Example: a device version of 3.0
                    // gives 2 rows (tamper and jamming), while 3.1 gives 3 rows and adds the lost
                    // row.
                    if (this._deviceVer > 3m)
                    {
                        rows = 3;
                    }
                    else
                    {
                        rows = 2;
                    }

                    break;
                case RemoteControlCategory:
                    rows = 2;
                    break;
                case PowerSupplyCategory:
                    rows = 6;
                    break;
                case VoiceModuleCategory:
                    rows = 1;
                    break;
                case BusExpanderCategory:
                    rows = 1;
                    break;
                case ProximityKeyReaderCategory:
                    rows = 1;
                    break;
                case CobCategory:
                    rows = 3;
                    break;
            }

            return rows;
        }
    }
}
