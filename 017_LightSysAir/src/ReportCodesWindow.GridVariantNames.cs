/*
 * Validates, transfers and labels the cells of this window's report-code grids, and rebuilds the
 * accessories grid. Each grid maps to an integer lead through GetLeadByGlacialListView, and that
 * lead decides which cells are validated, which variant name a cell resolves to and which bundle
 * _assistant builds. The Validating handler walks the non-header cells, asks _assistant to check
 * each one, colours it, and cancels the focus change when any cell fails. The context-menu
 * handlers find their grid through the menu's SourceControl, so they act on whichever grid the
 * menu was last opened over. They hand a Bundle to _parentUi to start a Send, Receive or
 * RestoreDefaults transfer. The accessories grid is cleared and rebuilt whenever its category
 * changes, and each code cell is bound to a bank item found by variant name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using GlacialComponents.Controls;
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
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;
using LightSysAir.VariantNames;
using System.Windows.Forms;
namespace LightSysAir
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Runs when a grid is about to lose focus. Each cell not skipped for the grid's lead goes
        /// to _assistant.Validate with the lead and the zero-based row and column, and
        /// Validator.SetColor paints it. One failing cell sets e.Cancel. Exceptions are logged and
        /// swallowed, so one thrown before the final check leaves the event uncancelled.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            try
            {
                var glacialListView = (GLListView)sender;
                // The lead selects one of the branches below, and the branches differ only in
                // which cells they skip and in how they colour.
                int lead = GetLeadByGlacialListView(glacialListView);
                // Starts true, so a grid with no items, or a lead with nothing to check, passes
                // validation.
                bool result = true;

                // Lead 7 is the only branch that passes an editable flag to SetColor. Cells in
                // read-only columns are still validated but get the non-editable colouring.
                if (lead == 7)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        // IndexOf gives the item's position in Items. The zero-based row and
                        // column are the keys that Validate and GetVariantName work with.
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            // Column 0 holds the row header text, so it is never validated or
                            // recoloured.
                            if (column != 0)
                            {
                                object value = _assistant.GetSubItemValue(subItem);
                                bool validationResult = _assistant.Validate(lead, row, column, value);
                                // Validate is called before the &= is applied, so every cell is
                                // checked and coloured even after an earlier one fails; only the
                                // combined result turns false.
                                result &= validationResult;
                                bool editable = !glacialListView.IsReadOnlyColumn(column);
                                Validator.SetColor(subItem, validationResult, editable);
                            }
                        }
                    }
                }
                else if (lead == 1)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }
                            // In lead 1, column 2 of rows 5 and 6 is neither validated nor
                            // recoloured, so those two cells keep whatever colour they already
                            // had.
                            if (row == 5 && column == 2)
                            {
                                continue;
                            }
                            if (row == 6 && column == 2)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 2)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 3)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            // Lead 3 skips both column 0 and column 1, so only columns from 2
                            // upward are checked.
                            if (column == 0 || column == 1)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 4)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }

                            // GetVariantName gives rows 3 to 5 of lead 4 only a column 1 name, and
                            // their column 2 cells are left out here as well.
                            if (column == 2 && (row == 4 || row == 3 || row == 5))
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 5)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 6)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else if (lead == 8)
                {
                    foreach (GLVItem item in glacialListView.Items)
                    {
                        int row = glacialListView.Items.IndexOf(item);
                        foreach (GLVSubItem subItem in item.SubItems)
                        {
                            int column = item.SubItems.IndexOf(subItem);
                            if (column == 0)
                            {
                                continue;
                            }

                            object value = _assistant.GetSubItemValue(subItem);
                            bool validationResult = _assistant.Validate(lead, row, column, value);
                            result &= validationResult;
                            Validator.SetColor(subItem, validationResult);
                        }
                    }
                }
                else
                {
                    // These leads have no cell checks. Lead 11 and the four category constants
                    // pass with result still true. Any other lead is logged and fails validation,
                    // which keeps focus trapped in that grid.
                    switch (lead)
                    {
                        case 11:
                            break;
                        // Case labels must be compile-time constants distinct from 11 and from
                        // each other, or the switch does not compile.
                        case LeadOutputExpenderCategory:
                        case LeadSounderCategory:
                        case LeadRemoteControlCategory:
                        case LeadProximityKeyReaderCategory:
                            break;
                        default:
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead = {0}", lead),
                                FunctionName(MethodBase.GetCurrentMethod().Name));
                            result = false;
                            break;
                    }
                }

                // Setting Cancel on the Validating event keeps focus on the grid until every
                // checked cell is valid.
                if (!result)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the control that opened the shared grid menu, which is null when the menu was
        /// not shown from a control. The handlers below cast it to GLListView, so every control
        /// using this menu must be a GLListView or the cast throws InvalidCastException.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the grid's lead and hands it to _parentUi, which
        /// must implement ITransferEventFireProvider or the cast throws. The cell selection is
        /// cleared once the request is fired. This handler has no try/catch, so any failure
        /// propagates.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();
            if (ctrl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)ctrl);
                Bundle bundle = _assistant.GenerateBandle(_parentUi, lead, ctrl,
                    tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                ((GLListView)ctrl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same path as Restore Defaults, but the bundle carries the Receive direction. It runs no
        /// validation, because values are being read rather than written.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();
            if (ctrl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)ctrl);
                Bundle bundle = _assistant.GenerateBandle(_parentUi, lead, ctrl,
                    tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                ((GLListView)ctrl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the text _assistant extracts from the grid to the clipboard. Any exception,
        /// including a clipboard failure, is logged and swallowed.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = GetGridBased();
                if (ctrl != null)
                {
                    string text = _assistant.ClipText(ctrl);
                    // Clipboard.SetText rejects an empty string, so nothing is copied when
                    // ClipText returns no text. A null return throws at Length and is logged by
                    // the catch.
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the grid's values to the device side only after the whole grid passes
        /// _assistant.ValidateChildren for its lead.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();
            if (ctrl != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)ctrl);
                // On failure nothing is sent, the cell selection is kept so the user can correct
                // it, and a warning box is shown instead.
                if (_assistant.ValidateChildren(lead, (GLListView)ctrl))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, lead, ctrl,
                        tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                    ((GLListView)ctrl).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Decides whether the menu opens and which commands it offers, based on the cell under the
        /// pointer, the selection, the online state and the screen rights.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            var glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;
            GLVSubItem item = glacialListView.GetCurrentMouseCell();
            // With no cell under the pointer the menu is cancelled, so none of the commands can
            // run without a cell.
            if (item == null)
            {
                e.Cancel = true;
                return;
            }

            int column = glacialListView.GetCurrentMouseCellColumn();
            // A click on the row header column disables all three transfer commands but leaves
            // Copy Text as its own rule decides.
            bool readOnly = glacialListView.IsRowHeaderColumn(column);
            // allowSend is false when any selected cell lies in a read-only column. It gates Send
            // and Restore Defaults but not Receive.
            bool allowSend = !_assistant.CheckSelectedCellsReadonlyColumn(glacialListView);
            // Send and Receive also require _online, while Restore Defaults ignores _online. For
            // example, online with AllowSend set and a selection touching a read-only column gives
            // Send off, Restore Defaults off, and Receive on when AllowReceive is set.
            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && allowSend && !readOnly : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive && !readOnly : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && allowSend && !readOnly;
            // Copy Text is enabled for zero or one selected cell and disabled for any multi-cell
            // selection.
            copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Returns the cell's variant name, or an empty string when VersionEnable returns false for
        /// that name. Exceptions are logged. If VersionEnable throws, result still holds the
        /// unchecked name, and that name is returned.
        /// </summary>
        private string GetVariantNameWithVersionValidation(int lead, int row, int column)
        {
            var result = string.Empty;
            try
            {
                result = GetVariantName(lead, row, column);
                if (!VersionEnable(result))
                {
                    result = string.Empty;
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Maps a grid cell to a variant name from the lead and the zero-based row and column.
        /// Column 1 takes the first call of each pair (the EventCode one) and column 2 the second
        /// (the RestoreCode one). Any cell with no matching case gives an empty string, and that
        /// includes every cell of leads 3 and 5, which have no branch here. As a static method it
        /// can use _ralnotixLoggingClass and FunctionName only because they are static members too.
        /// </summary>
        private static string GetVariantName(int lead, int row, int column)
        {
            string variantName = string.Empty;
            try
            {
                if (lead == 1)
                {
                    // Lead 1 covers rows 0 to 7. Row 7 has only a column 1 name, so its column 2
                    // stays empty.
                    switch (row)
                    {
                        case 0:
                        {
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
                        }
                        case 1:
                        {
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
                        }
                        case 2:
                        {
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
                        }
                        case 3:
                        {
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
                        }
                        case 4:
                        {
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
                        }
                        case 5:
                        {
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
                        }
                        case 6:
                        {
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
                        }
                        case 7:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm();
                            }
                            break;
                        }
                    }
                }
                else if (lead == 2)
                {
                    // Lead 2 covers rows 0 to 10. The switch matches by value, so the unsorted
                    // case order (6 before 4 and 5) has no effect.
                    switch (row)
                    {
                        case 0:
                        {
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
                        }
                        case 1:
                        {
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
                        }
                        case 2:
                        {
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
                        }
                        case 3:
                        {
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
                        }
                        case 6:
                        {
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
                        }
                        case 4:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeGsmTrouble();
                                    break;
                                case 2:
                                    variantName = ReportCodes.MonitoringStationRestoreCodeGsmTrouble();
                                    break;
                            }
                            break;
                        }
                        case 5:
                        {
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
                        // Rows 7, 8 and 9 share one pair of builders and differ only in the
                        // argument, which is the row minus 6. For example, row 8 passes 2.
                        case 7:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeMSTrouble(1);
                                    break;
                                case 2:
                                    variantName = ReportCodes.MonitoringStationRestoreCodeMSTrouble(1);
                                    break;
                            }
                            break;
                        }
                        case 8:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeMSTrouble(2);
                                    break;
                                case 2:
                                    variantName = ReportCodes.MonitoringStationRestoreCodeMSTrouble(2);
                                    break;
                            }
                            break;
                        }
                        case 9:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeMSTrouble(3);
                                    break;
                                case 2:
                                    variantName = ReportCodes.MonitoringStationRestoreCodeMSTrouble(3);
                                    break;
                            }
                            break;
                        }
                        case 10:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.Get_Receiver_Jamming();
                                    break;
                                case 2:
                                    variantName = ReportCodes.Get_Receiver_JummingRestore();
                                    break;
                            }
                            break;
                        }
                    }
                }
                else if (lead == 4)
                {
                    // Lead 4 covers rows 0 to 5, and rows 3 to 5 have no column 2 name. These are
                    // the same cells the Validating handler skips for lead 4.
                    switch (row)
                    {
                        case 0:
                        {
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
                        }
                        case 1:
                        {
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
                        }
                        case 2:
                        {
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
                        }
                        case 3:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.Arm_Force();
                                    break;
                            }
                            break;
                        }
                        case 4:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.Arm_Quick();
                                    break;
                            }
                            break;
                        }
                        case 5:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.Arm_AutoFail();
                                    break;
                            }
                            break;
                        }
                    }
                }
                else if (lead == 6)
                {
                    // Lead 6 covers rows 0 to 2, with a name in both columns. Rows 0 and 1 read
                    // properties or calls whose names differ from row 2's pair.
                    switch (row)
                    {
                        case 0:
                        {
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
                        }
                        case 1:
                        {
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
                        }
                        case 2:
                        {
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
                    }
                }

                // This is a separate if, not part of the else-if chain above. No lead can match
                // both, so only one branch runs per call.
                if (lead == 7)
                {
                    // Lead 7 is the only lead that logs an unmatched row. Rows 0 to 11 are known.
                    // Rows 7 and 11 give names in both columns, while the rest give a column 1
                    // name only.
                    switch (row)
                    {
                        case 0:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousEnterProgramming;
                            }
                            break;
                        }
                        case 1:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousExitprogramming;
                            }
                            break;
                        }
                        case 2:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousMsPeriodicTest;
                            }
                            break;
                        }
                        case 3:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousMsKeepAlive;
                            }
                            break;
                        }
                        case 4:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousSystemReset;
                            }
                            break;
                        }
                        case 5:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousListenIn;
                            }
                            break;
                        }
                        case 6:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MonitoringStationEventCodeCancelReport;
                            }
                            break;
                        }
                        case 7:
                        {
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
                        }
                        case 8:
                        {
                            if (column == 1)
                            {
                                variantName = ReportCodes.MonitoringStationEventCodeExitError;
                            }
                            break;
                        }
                        case 11:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeFailCloud;
                                    break;
                                case 2:
                                    variantName = ReportCodes.MonitoringStationRestoreCodeFailCloud;
                                    break;
                            }
                            break;
                        }
                        case 9:
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousEnterServiceMode;
                            }
                            break;
                        case 10:
                            if (column == 1)
                            {
                                variantName = ReportCodes.MiscellaneousExitServiceMode;
                            }
                            break;
                        // Any row outside 0 to 11 for lead 7 is logged and returns an empty
                        // string. Columns other than 1 or 2 return empty without a log.
                        default:
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Out of switch , lead {0} row {1} column {2}", lead, row, column), FunctionName(MethodBase.GetCurrentMethod().Name));
                            break;
                    }

                }
                else if (lead == 8)
                {
                    // Lead 8 covers rows 0 to 5, each with a name in both columns.
                    switch (row)
                    {
                        case 1:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeLowBattery();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeLowBattery();
                                    break;
                            }
                            break;
                        }
                        case 2:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeLoss();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeLoss();
                                    break;
                            }
                            break;
                        }
                        case 0:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeTamper();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeTamper();
                                    break;
                            }
                            break;
                        }
                        case 3:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeAcTrouble();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeAcTrouble();
                                    break;
                            }
                            break;
                        }
                        case 4:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeJamming();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeJamming();
                                    break;
                            }
                            break;
                        }
                        case 5:
                        {
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble();
                                    break;
                                case 2:
                                    variantName = ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble();
                                    break;
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // On an exception the method logs it and returns whatever variantName held when
                // the exception was thrown.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return variantName;
        }

        /// <summary>
        /// Rebuilds the accessories grid for the newly chosen category. The selected DropDownItem's
        /// Value must be a boxed int or the unboxing cast throws, and a null selection throws at
        /// Value. Suspending layout means the grid is laid out once, after the rebuild, rather than
        /// once per added column and row.
        /// </summary>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int categoryIndx = (int)((DropDownItem)(comboBoxAccessoriesCategory.SelectedItem)).Value;
            glacialListViewAccessories.SuspendLayout();
            PopulateAccessoriesListView(categoryIndx);
            glacialListViewAccessories.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds the accessories grid: three columns, then one row per accessory in the
        /// category, with each code cell bound to a bank item by its variant name. With no _device
        /// the method returns before clearing anything, so the grid keeps its previous rows and
        /// columns.
        /// </summary>
        private void PopulateAccessoriesListView(int categoryIndx)
        {
            if (_device == null)
            {
                return;
            }

            // Columns are cleared as well as items, so the header row is recreated with current
            // resource texts on every call.
            glacialListViewAccessories.Items.Clear();
            glacialListViewAccessories.Columns.Clear();
            string[] colTexts =
            {
                "",
                Resources.EVENT_CODE_TEXT,
                Resources.RESTORE_CODE_TEXT
            };
            var colIdx = 0;
            foreach (string colText in colTexts)
            {
                // Column 0 is a blank, always-shown header. The event and restore columns show their
                // text editor (the one the edit handlers read, as ProsysPlus's same grid has) only
                // while their cell is selected.
                var etc = colIdx == 0 ? GEmbeddedControlTypes.None : GEmbeddedControlTypes.TextBox;
                var edc = colIdx == 0
                    ? GEmbeddedDisplayConditions.Always
                    : GEmbeddedDisplayConditions.WhenSelected;
                // Every column, the blank header column included, gets the same fixed width of
                // 200.
                const int COL_WIDTH = 200;
                var col = new GLVColumn { Text = colText, EmbeddedControlType = etc, EmbeddedDisplayConditions = edc };
                col.Width = COL_WIDTH;
                glacialListViewAccessories.Columns.Add(col);
                colIdx++;
            }

            // The category gives the row count, and rows are numbered from 1 to that count. A
            // count of 0 leaves the grid with columns but no rows.
            int rowHeaders = GetAccessrotyRowCount(categoryIndx);
            for (var row = 1; row <= rowHeaders; row++)
            {
                // GetAccessoryRowName and Linkage take the zero-based row (row - 1), while
                // GetAccessrotyVariantName is given the one-based row. For example, category 2's
                // first row gives name index 0, variant lookup row 1, and Linkage(12, 0, column,
                // item).
                var glvItem = new GLVItem(GetAccessoryRowName(categoryIndx, row - 1));

                // The column runs from 1 to one less than the number of column texts, which is 2.
                // Column 0 text comes from the GLVItem constructor instead.
                for (var column = 1; column < colTexts.Count(); column++)
                {
                    // The variant name chosen for this category, column and one-based row is the
                    // key used to fetch the item from _bank.
                    string variant = GetAccessrotyVariantName(categoryIndx, column, row);
                    VariantItem item = _bank.GetItem(variant);
                    // Linkage gets lead 10 plus the category index, together with the zero-based
                    // row and the column, and returns the sub-item that is added to the row in
                    // column order.
                    GLVSubItem glvSubItem = Linkage(10 + categoryIndx, row - 1, column, item);
                    glvItem.SubItems.Add(glvSubItem);
                }


                glacialListViewAccessories.Items.Add(glvItem);
            }

            // Rows rebuilt for another category are locked too while the window is read-only.
            if (!_editable)
            {
                // This method only ever sets ReadOnly to true. It never turns it back off when
                // _editable is true.
                glacialListViewAccessories.ReadOnly = true;
            }
        }
    }
}
