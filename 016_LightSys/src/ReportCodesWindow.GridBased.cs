/*
 * Validates, transfers and fills the grid-based pages of ReportCodesWindow. Each GLListView page
 * is identified by an integer lead from GetLeadByGlacialListView. When a grid is validated, each
 * checked cell's value goes through _assistant.Validate by lead, row and column and is recolored
 * by its result, and any failure cancels the focus change. One context menu serves every grid
 * through its SourceControl. Its Opening handler enables items from _online, _authorizeScreen and
 * the clicked column, and Send, Receive and Restore Defaults each build a Bundle through
 * _assistant and fire it through _parentUi. GetVariantName maps a cell position to a report-code
 * variant name, and the accessories grid is rebuilt per category with lead 10 plus the category
 * index.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using LightSys.Properties;
using LightSys.VariantNames;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Runs when a report-code grid is validated. The grid's lead picks which cells are
        /// checked. Each checked cell is read through _assistant.GetSubItemValue, validated by
        /// lead, row and column, and recolored from its own result. valid collects the AND of all
        /// results, so a single bad cell cancels the event. Column 0 holds the row names and is
        /// skipped for every lead. Leads with no checks leave valid true, and an unknown lead
        /// forces it false.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // sender is cast directly. A sender that is not a GLListView throws
                // InvalidCastException, which the catch at the end logs without cancelling the
                // event.
                GLListView tmpGl = (GLListView) sender;
                // The same lead is later handed to _assistant.Validate, so the rules applied to
                // each cell are chosen by the page this grid belongs to.
                int lead = GetLeadByGlacialListView(tmpGl);
                // Starts true and is only ANDed with cell results or forced false. It ends false
                // if any checked cell failed or the lead was unknown, and stays true for a grid
                // with no rows.
                bool valid = true;
                switch (lead)
                {
                    // Lead 7 checks every cell outside column 0. Unlike the other leads, it also
                    // passes a per-column flag from IsReadOnlyColumn to the three-argument
                    // SetColor.
                    case 7:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            // Row and column positions come from IndexOf on the item and sub-item
                            // collections, so both are zero-based. This is the same numbering
                            // GetVariantName switches on, where column 1 holds the event-side code
                            // and column 2 the restore-side code.
                            int row = tmpGl.Items.IndexOf(item); 
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0)
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                // Every cell is validated and recolored even after an earlier
                                // failure, so all invalid cells are marked in one pass rather than
                                // only the first one found.
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                bool readOnly = !tmpGl.IsReadOnlyColumn(column);
                                Validator.SetColor(subItem, validated, readOnly);
                            }
                        }
                        break;
                    // Lead 1 also skips column 2 in rows 5 and 6. Those two cells are neither
                    // validated nor recolored, so they can never cancel the event.
                    case 1:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column ==0 ||((row == 5 || row == 6) && column == 2))
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    // Leads 2, 5 and 6 use the same rule: every cell except the row-name column is
                    // validated and colored with the two-argument SetColor.
                    case 2:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0)
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    // Lead 3 skips column 1 as well as column 0, so validation starts at column 2.
                    case 3:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0 || column == 1)
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    case 4:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0)
                                {
                                    continue;
                                }
                                // In rows 3, 4 and 5 GetVariantName maps only column 1 (Arm_Force,
                                // Arm_Quick, Arm_AutoFail), so their column-2 cells are skipped
                                // here and never recolored.
                                if (column == 2 && (row == 4 || row == 3 || row == 5)){
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    // Same checks as lead 2.
                    case 5:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0)
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    // Same checks as lead 2.
                    case 6:
                        foreach (GLVItem item in tmpGl.Items)
                        {
                            int row = tmpGl.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                int column = item.SubItems.IndexOf(subItem);
                                if (column == 0)
                                {
                                    continue;
                                }
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validated = _assistant.Validate(lead, row, column, value);
                                valid &= validated;
                                Validator.SetColor(subItem, validated);
                            }
                        }
                        break;
                    // These leads pass without any cell check and leave valid unchanged. They
                    // include 11 and 12, which PopulateAccessoriesListView uses as lead 10 plus
                    // category 1 or 2.
                    case 11:
                    case 12:
                    case LeadOutputExpenderCategory:
                    case LeadSounderCategory:
                    case LeadReceiverCategory:
                    case LeadRemoteControlCategory:
                    case LeadPowerSupplyCategory:
                    case LeadVoiceModuleCategory:
                    case LeadBusExpanderCategory:
                    case LeadProximityKeyReaderCategory:
                    case LeadCobCategory:
                        break;
                    // An unrecognized lead is logged with its value and treated as invalid, so the
                    // Validating event is cancelled.
                    default:
                        // MethodBase.GetCurrentMethod().Name hands this method's own name to
                        // FunctionName, so each log entry records where it was written. Every
                        // catch in this class part uses the same pattern.
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead = {0}", lead), FunctionName(MethodBase.GetCurrentMethod().Name));
                        valid = false;
                        break;
                }
                // Setting Cancel on a Validating event keeps focus in the grid and suppresses the
                // Validated event. Here it is only ever set to true, never reset.
                if (!valid)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                // An exception anywhere in the checks is logged under this method's name, and
                // e.Cancel keeps the value it had before the handler ran.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the control that opened contextMenuStripGridBased. This is how the Send,
        /// Receive, Restore Defaults and Copy items learn which grid they act on. SourceControl is
        /// null when the menu was not opened from a control, and each caller checks for null before
        /// casting.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        

        /// <summary>
        /// Requests that the clicked grid be reset to defaults. _assistant.GenerateBandle packs the
        /// lead and the grid into a Bundle with the RestoreDefaults direction, and _parentUi raises
        /// the transfer request. Unlike Send, nothing is validated first, and the Opening handler
        /// enables this item even while offline.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control tmpControl = GetGridBased();
            if (tmpControl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)tmpControl);
                // _parentUi is cast to ITransferEventFireProvider, so it must implement that
                // interface or the cast throws. The cell selection is cleared only after the
                // request has been fired.
                Bundle b = _assistant.GenerateBandle(_parentUi, lead, tmpControl, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(b);
                ((GLListView)tmpControl).ClearCellSelection();
            }
        }
        /// <summary>
        /// Same flow as Restore Defaults with the Receive direction. No validation runs. The
        /// Opening handler enables this item only while online, and a read-only column does not
        /// disable it; only the row-name column does.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control tmpControl = GetGridBased();
            if (tmpControl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView) tmpControl);
                Bundle b = _assistant.GenerateBandle(_parentUi, lead, tmpControl, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(b);
                ((GLListView)tmpControl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the text that _assistant.ClipText builds from the clicked grid to the Clipboard.
        /// The Opening handler enables this item only when at most one cell is selected.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control tmpControl = GetGridBased();
                if (tmpControl != null)
                {
                    string clipText = _assistant.ClipText(tmpControl);
                    // Empty text is skipped because Clipboard.SetText throws ArgumentNullException
                    // for empty text. If the Clipboard is held by another process, SetText throws
                    // as well, and the catch logs that.
                    if (clipText.Length > 0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the clicked grid's values only after _assistant.ValidateChildren accepts them for
        /// that lead. Otherwise a warning is shown, no Bundle is built or fired, and the cell
        /// selection is kept in place.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control tmpControl = GetGridBased();
            if (tmpControl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView) tmpControl);
                if (_assistant.ValidateChildren(lead, (GLListView) tmpControl))
                {
                    Bundle b = _assistant.GenerateBandle(_parentUi, lead, tmpControl, tagOperationDirection.Send);
                    ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(b);
                    ((GLListView) tmpControl).ClearCellSelection();
                    
                }
                else
                {
                    // The warning takes its text and caption from resources and offers only an OK
                    // button.
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Runs each time the grid menu is about to open. It decides whether the menu opens at all
        /// and which items are usable, so the Click handlers above rely on these Enabled states.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The sender is the menu itself. Its SourceControl is cast to GLListView, so the menu
            // must have been opened from a grid or the cast throws.
            GLListView tmpControl = (GLListView) ((ContextMenuStrip) sender).SourceControl;
            // When the pointer is over no cell, cancelling Opening suppresses the menu, so no item
            // can act on a missing cell.
            if (tmpControl.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }
            // Send needs _online, the screen's send permission, no read-only column among the
            // selected cells and a click outside the row-name column. Receive drops the read-only
            // condition, and Restore Defaults drops the online condition. Example: offline, with
            // every permission, on one selected writable data cell, only Restore Defaults and Copy
            // are enabled.
            bool rowHeaderColumn = tmpControl.IsRowHeaderColumn(tmpControl.GetCurrentMouseCellColumn());
            bool readOnlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(tmpControl);
            sendGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend && !readOnlyColumn && !rowHeaderColumn;
            receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive && !rowHeaderColumn;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !readOnlyColumn && !rowHeaderColumn;
            // Copy is enabled for zero or one selected cell and disabled once two or more are
            // selected.
            copyTextGridBasedtoolStripMenuItem.Enabled = (tmpControl.SelectedCells.Count <= 1);
        }

      
        /// <summary>
        /// Resolves the variant name for a cell through GetVariantName, then filters it through
        /// VersionEnable. An unmapped cell, a name VersionEnable rejects, or an exception all yield
        /// string.Empty, so callers see the same empty result in all three cases and cannot tell
        /// them apart.
        /// </summary>
        private string GetVariantNameWithVersionValidation(int lead, int row, int column)
        {
            string variantName =  string.Empty;
            try
            {
                variantName = GetVariantName(lead, row, column);
                if(!VersionEnable(variantName))
                {
                    variantName = string.Empty;
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return variantName;
        }

        /// <summary>
        /// Static lookup from a grid position to the name of its report-code variant: lead selects
        /// the page, row the event and column which code. In every mapped pair, column 1 names the
        /// event or arm code and column 2 the restore or disarm code. Any position with no case
        /// returns string.Empty, including lead 3, lead 5, column 0 and any other lead. Only lead 7
        /// logs a row it does not know.
        /// </summary>
        private static string GetVariantName(int lead, int row, int column)
        {
            string variantName = string.Empty;
            try
            {
                switch (lead)
                {
                    // Lead 1 maps rows 0 to 8. Rows 0 to 7 have both codes and row 8 has only an
                    // event code. Row 7 is listed after row 4, but case order inside a switch has
                    // no effect. Example: lead 1, row 7, column 2 gives
                    // ReportCodes.Emergency_RestoreCode_BellTamper().
                    case 1:
                        switch (row)
                        {
                            case 0:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_Panic();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_Panic();
                                        break;
                                }
                                break;
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_Fire();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_Fire();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_Medical();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_Medical();
                                        break;
                                }
                                break;
                            case 3:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_Duress();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_Duress();
                                        break;
                                }
                                break;
                            case 4:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_BoxTamper();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_BoxTamper();
                                        break;
                                }
                                break;
                            case 7:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_BellTamper();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_BellTamper();
                                        break;
                                }
                                break;
                            case 5:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_ConfirmedAlarm();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_ConfirmedAlarm();
                                        break;
                                }
                                break;
                            case 6:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Emergency_EventCode_RecentClose();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Emergency_RestoreCode_RecentClose();
                                        break;
                                }
                                break;
                            case 8:
                                if (column == 1) variantName = ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm();
                                break;
                        }
                        break;
                    // Lead 2 maps rows 0 to 9, each with an event code in column 1 and a restore
                    // code in column 2. Some entries read ReportCodes properties and others call
                    // ReportCodes methods; both assign a string name.
                    case 2:
                        switch (row)
                        {
                            case 0:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_LowBattery();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_LowBattery();
                                        break;
                                }
                                break;
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_ACLoss();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_ACLoss();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_ClockNotSet();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_ClockNotSet();
                                        break;
                                }
                                break;
                            case 3:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeBellTrouble;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeBellTrouble;
                                        break;
                                }
                                break;
                            case 4:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_PhoneTrouble();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble();
                                        break;
                                }
                                break;
                            case 5:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeAuxiliaryFail;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail;
                                        break;
                                }
                                break;
                            case 8:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeBusFail;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeBusFail;
                                        break;
                                }
                                break;
                            case 9:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeFalseCode;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeFalseCode;
                                        break;
                                }
                                break;
                            case 6:
                                switch (column) {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeGsmTrouble();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeGsmTrouble();
                                        break;
                                }
                                break;
                            case 7:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_IPNetwork();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_IPNetwork();
                                        break;
                                }
                                break;
                        }
                        break;
                    // Lead 4 holds arm and disarm codes. Rows 0 to 2 have both, while rows 3 to 5
                    // have only an arm code in column 1. Example: row 2, column 2 gives
                    // ReportCodes.DisArm_Remote(), and row 4, column 2 stays empty.
                    case 4:
                        switch (row)
                        {
                            case 0:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_Keyswitch();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.DisArm_Keyswitch();
                                        break;
                                }
                                break;
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_Auto();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.DisArm_Auto();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_Remote();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.DisArm_Remote();
                                        break;
                                }
                                break;
                            case 3:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_Force();
                                        break;
                                }
                                break;
                            case 4:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_Quick();
                                        break;
                                }
                                break;
                            case 5:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Arm_AutoFail();
                                        break;
                                }
                                break;
                        }
                        break;
                    // Lead 6 maps rows 0 to 2, each with an event code in column 1 and a restore
                    // code in column 2. Any other row returns string.Empty without logging.
                    case 6:
                        switch (row)
                        {
                            case 0:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.GetDetectorsSoakTest;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.GetDetectorsSoakTestRestore;
                                        break;
                                }
                                break;
                            case 1:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.Get_Detectors_Lost();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.Get_Detectors_Lost_Restore();
                                        break;
                                }
                                break;
                            case 2:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail();
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail();
                                        break;
                                }
                                break;
                        }
                        break;
                    // Lead 7 maps rows 0 to 11 with column 1 only, except row 8, which also has a
                    // restore code in column 2. Example: row 8, column 2 gives
                    // ReportCodes.MonitoringStationRestoreCodeWalkTestStart, while row 9, column 2
                    // stays empty.
                    case 7:
                        switch (row)
                        {
                            case 0:
                                if (column == 1) variantName = ReportCodes.MiscellaneousEnterProgramming;
                                break;
                            case 1:
                                if (column == 1) variantName = ReportCodes.MiscellaneousExitprogramming;
                                break;
                            case 2:
                                if (column == 1) variantName = ReportCodes.MiscellaneousMsPeriodicTest;
                                break;
                            case 3:
                                if (column == 1) variantName = ReportCodes.MiscellaneousMsKeepAlive;
                                break;
                            case 4:
                                if (column == 1) variantName = ReportCodes.MiscellaneousCallBack;
                                break;
                            case 5:
                                if (column == 1) variantName = ReportCodes.MiscellaneousSystemReset;
                                break;
                            case 6:
                                if (column == 1) variantName = ReportCodes.MiscellaneousListenIn;
                                break;
                            case 7:
                                if (column == 1) variantName = ReportCodes.MonitoringStationEventCodeCancelReport;
                                break;
                            case 8:
                                switch (column)
                                {
                                    case 1:
                                        variantName = ReportCodes.MonitoringStationEventCodeWalkTestStart;
                                        break;
                                    case 2:
                                        variantName = ReportCodes.MonitoringStationRestoreCodeWalkTestStart;
                                        break;
                                }
                                break;
                            case 9:
                                if (column == 1) variantName = ReportCodes.MonitoringStationEventCodeExitError;
                                break;
                            case 10:
                                if (column == 1) variantName = ReportCodes.MiscellaneousEnterServiceMode;
                                break;
                            case 11:
                                if (column == 1) variantName = ReportCodes.MiscellaneousExitServiceMode;
                                break;
                                
                            // A lead 7 row beyond 11 is logged with its lead, row and column, and
                            // the name stays empty.
                            default:
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Out of switch , lead {0} row {1} column {2}", lead, row, column), FunctionName(MethodBase.GetCurrentMethod().Name));
                                break;
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                // If a ReportCodes lookup throws, the assignment never happens, so the exception
                // is logged and string.Empty is returned, just as for an unmapped cell.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return variantName;
        }

        /// <summary>
        /// Rebuilds the accessories grid when another category is chosen. The selected
        /// DropDownItem's Value must be a boxed int or the unboxing cast throws. With no selection,
        /// reading Value throws.
        /// </summary>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int categoryIndx = (int) ((DropDownItem) comboBoxAccessoriesCategory.SelectedItem).Value;
            // SuspendLayout and ResumeLayout bracket the rebuild, so the grid lays itself out once
            // after all columns and rows are replaced rather than after each change.
            glacialListViewAccessories.SuspendLayout();
            PopulateAccessoriesListView(categoryIndx);
            glacialListViewAccessories.ResumeLayout();
        }

        /// <summary>
        /// Replaces the accessories grid's columns and rows for one category. While _device is null
        /// it returns at once and leaves the current contents in place. Each row's two code cells
        /// are bound through Linkage to the bank item for their variant, using lead 10 plus the
        /// category, a zero-based row and column 1 or 2.
        /// </summary>
        private void PopulateAccessoriesListView(int categoryIndx)
        {
            if (_device == null)
            {
                return;
            }
            // Columns are cleared along with the items because the column set is rebuilt on every
            // call. Without this, each category change would append three more columns.
            glacialListViewAccessories.Items.Clear();
            glacialListViewAccessories.Columns.Clear();
            // The first header is blank because that column holds the row names. The other two
            // headers come from resources, and the array's length also sets how many sub-items
            // each row gets.
            string[] columnNamesPopulateOnly = {string.Empty, Resources.EVENT_CODE_TEXT, Resources.RESTORE_CODE_TEXT};
            int colIndx = 0;
            foreach (string columnName in columnNamesPopulateOnly)
            {
                // Column 0 gets no embedded editor. Columns 1 and 2 show a combo box editor only
                // while the cell is selected.
                GEmbeddedControlTypes controlType = colIndx == 0 ? 0 : GEmbeddedControlTypes.ComboBox;
                GEmbeddedDisplayConditions displayConditions = colIndx == 0 ? 0 : GEmbeddedDisplayConditions.WhenSelected;
                const int width = 200;
                GLVColumn column = new GLVColumn {Text = columnName, EmbeddedControlType = controlType, EmbeddedDisplayConditions = displayConditions};
                column.Width = width;
                glacialListViewAccessories.Columns.Add(column);
                colIndx++;
            }
            // A row count of zero or less leaves the grid with headers and no rows. The counter i
            // is one-based, while the row-name lookup and Linkage take i - 1.
            int count = GetAccessrotyRowCount(categoryIndx);
            for (int i = 1; i <= count; i++)
            {
                // Example: category 4 with i = 2 takes its name from GetAccessoryRowName(4, 1),
                // which is Resources.SIREN_LOW_BATT_ROW, and its cells link with lead 14, row 1
                // and columns 1 and 2.
                GLVItem row = new GLVItem(GetAccessoryRowName(categoryIndx, i - 1));
                
                // The loop counter j goes from 1 to one less than the length of columnNamesPopulateOnly,
                // so it reaches 2 for a 3-column array. This adds two sub-items per row.
                for (int j = 1; j < columnNamesPopulateOnly.Count(); j++)
                {
                    // GetAccessrotyVariantName takes the column before the row, and the row passed
                    // here is the one-based i, unlike the zero-based i - 1 given to Linkage just
                    // below.
                    string variantName = GetAccessrotyVariantName(categoryIndx, j, i);
                    VariantItem variantItem = _bank.GetItem(variantName);
                    // Categories 1 and 2 give leads 11 and 12 here, which the Validating handler
                    // accepts without any cell check.
                    GLVSubItem subItem = Linkage(10 + categoryIndx, i - 1, j, variantItem);
                    row.SubItems.Add(subItem);
                }
                glacialListViewAccessories.Items.Add(row);
            }
        }
        /// <summary>
        /// Maps an accessory category and zero-based row to the resource text shown in the row-name
        /// column. Categories 1, 2, 3, 8, 9 and 10 have one row, 5 and 6 have two, 11 has three, 4
        /// has five and 7 has six. Any other category or row returns string.Empty, so such a row
        /// gets a blank header.
        /// </summary>
        private string GetAccessoryRowName(int categoryIndx, int rowIndx)
        {
            string rowName = string.Empty;
            switch (categoryIndx)
            {
                case 1:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.KEYPAD_TAMPER_ROW;
                    }
                    break;
                case 2:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.ZONE_EXP_TAMPER_ROW;
                    }
                    break;
                case 3:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.OUTPUT_EXP_TAMPER_ROW;
                    }
                    break;
                // Category 4 rows 0 to 4 in order. Example: rowIndx 3 gives
                // Resources.SIREN_AUX_TRBL_ROW, and rowIndx 5 matches no case and stays empty.
                case 4:
                    switch (rowIndx)
                    {
                        case 0:
                            rowName = Resources.SIREN_TAMPER_ROW;
                            break;
                        case 1:
                            rowName = Resources.SIREN_LOW_BATT_ROW;
                            break;
                        case 2:
                            rowName = Resources.SIREN_BELL_TRBL_ROW;
                            break;
                        case 3:
                            rowName = Resources.SIREN_AUX_TRBL_ROW;
                            break;
                        case 4:
                            rowName = Resources.SIREN_LOST_TRBL_ROW;
                            break;
                    }
                    break;
                case 5:
                    switch (rowIndx)
                    {
                        case 0:
                            rowName = Resources.RECEIVER_TAMPER_ROW;
                            break;
                        case 1:
                            rowName = Resources.RECEIVER_JAMMING_ROW;
                            break;
                    }
                    break;
                case 6:
                    switch (rowIndx)
                    {
                        case 0:
                            rowName = Resources.RC_ARM_DISARM_ROW;
                            break;
                        case 1:
                            rowName = Resources.RC_LOW_BATT_ROW;
                            break;
                    }
                    break;
                // Category 7 has the most rows, 0 to 5. A rowIndx of 6 or more falls through every
                // case and returns string.Empty.
                case 7:
                    switch (rowIndx)
                    {
                        case 0:
                            rowName = Resources.PS_TAMPER_ROW;
                            break;
                        case 1:
                            rowName = Resources.PS_LOW_BAT_ROW;
                            break;
                        case 2:
                            rowName = Resources.PS_BELL_TROUBLE_ROW;
                            break;
                        case 3:
                            rowName = Resources.PS_AC_LOSS_ROW;
                            break;
                        case 4:
                            rowName = Resources.PS_AUX_FAIL_ROW;
                            break;
                        case 5:
                            rowName = Resources.PS_OVERLOAD_TRBL_ROW;
                            break;
                    }
                    break;
                case 8:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.VM_TAMPER_ROW;
                    }
                    break;
                case 9:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.BE_TAMPER_ROW;
                    }
                    break;
                case 10:
                    if (rowIndx == 0)
                    {
                        rowName = Resources.PR_TAMPER_ROW;
                    }
                    break;
                // Category 11 is the highest one mapped. A categoryIndx of 12 or more, or of 0,
                // matches no case, so every row name in that category comes back empty.
                case 11:
                    switch (rowIndx)
                    {
                        case 0:
                            rowName = Resources.COB_TAMPER_ROW;
                            break;
                        case 1:
                            rowName = Resources.COB_AC_TROUBLE_ROW;
                            break;
                        case 2:
                            rowName = Resources.COB_LOW_BAT_ROW;
                            break;
                    }
                    break;
            }
            return rowName;
        }
    }
}
