/*
 * Runs the report-code grids of this window, which are GLListView tables identified by a numeric
 * lead. When a grid loses focus, its Validating handler asks _assistant to check each checked cell
 * for that lead, colours the cell through Validator and keeps focus in the grid if any check
 * fails. A shared context menu reads its SourceControl to find the grid and enables its commands
 * from _online, _authorizeScreen and the clicked cell. Send, Receive and Restore Defaults each
 * become a bundle fired through _parentUi. GetVariantName maps lead, row and column to a
 * ReportCodes name, and the accessories grid is rebuilt whenever its category combo box changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProsysPlus.Properties;
using ProsysPlus.VariantNames;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Implementation
        /// <summary>
        /// Validating handler shared by the report-code grids. The lead from
        /// GetLeadByGlacialListView chooses which cells are checked. Each checked cell's value goes
        /// through _assistant.Validate with its row and column, the result is ANDed into one flag,
        /// and Validator.SetColor marks the cell. If any cell fails, or the lead is unknown,
        /// e.Cancel is set so that WinForms keeps focus in the grid.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // sender is cast without a check, so this handler must be wired only to GLListView
                // controls; any other control throws InvalidCastException, which the catch below
                // logs.
                var listView = (GLListView) sender;
                var lead = GetLeadByGlacialListView(listView);
                // Starts true and is only ever ANDed with results, so one failing cell anywhere
                // makes the whole grid invalid; a grid with no rows stays valid.
                var allSubItemsValid = true;

                switch (lead)
                {
                    // Lead 7 is the only case that also passes SetColor whether the column is
                    // editable, taken from IsReadOnlyColumn; every other lead uses the
                    // two-argument form.
                    case 7:
                        foreach (GLVItem item in listView.Items)
                        {
                            // Row and column are positions found by IndexOf. They are the same row
                            // and column indices that _assistant.Validate and GetVariantName take
                            // for this lead.
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                // Column 0 holds the row label and is skipped in every lead below,
                                // so it is never validated or recoloured.
                                if (column != 0)
                                {
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    var isEditidSubItem = !listView.IsReadOnlyColumn(column);
                                    Validator.SetColor(subItem, subItemValid, isEditidSubItem);
                                }
                            }
                        }
                        break;
                    case 1:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                if (column != 0)
                                {
                                    // In lead 1, column 2 of rows 5 and 6 is skipped, so those two
                                    // cells keep their current colour and cannot make the grid
                                    // invalid. For example, a rejected value at row 5, column 2
                                    // still lets focus leave.
                                    if (row == 5 && column == 2)
                                        continue;
                                    if (row == 6 && column == 2)
                                        continue;
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    case 2:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                if (column != 0)
                                {
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    case 3:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                // Lead 3 skips column 1 as well as column 0, so only columns from
                                // index 2 onward are checked and coloured.
                                if (column != 0 && column != 1)
                                {
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    case 4:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                if (column != 0)
                                {
                                    // Rows 3, 4 and 5 of lead 4 have no column-2 name in
                                    // GetVariantName, which gives those rows only an arm code.
                                    // Their column-2 cells are therefore left unchecked, while
                                    // column 1 of the same rows is still validated.
                                    if (column == 2 && (row == 4 || row == 3 || row == 5))
                                        continue;
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    case 5:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                if (column != 0)
                                {
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    case 6:
                        foreach (GLVItem item in listView.Items)
                        {
                            var row = listView.Items.IndexOf(item);
                            foreach (GLVSubItem subItem in item.SubItems)
                            {
                                var column = item.SubItems.IndexOf(subItem);
                                if (column != 0)
                                {
                                    var valueSubItem = _assistant.GetSubItemValue(subItem);
                                    var subItemValid = _assistant.Validate(lead, row, column, valueSubItem);
                                    allSubItemsValid &= subItemValid;
                                    Validator.SetColor(subItem, subItemValid);
                                }
                            }
                        }
                        break;
                    // These leads are accepted without any cell checks, so allSubItemsValid stays
                    // true and focus may always leave such a grid.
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
                    // Any lead not listed above is logged and treated as invalid, which cancels
                    // validation and holds focus in that grid until its lead is handled here.
                    default:
                        // The message carries the lead value, and FunctionName supplies the method
                        // name, so the unknown lead can be traced in the application log.
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead = {0}", lead), FunctionName(MethodBase.GetCurrentMethod().Name));
                        allSubItemsValid = false;
                        break;
                }

                // Setting Cancel is the only effect of the result. A valid grid leaves e.Cancel as
                // it came in.
                if (!allSubItemsValid)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                // Cancel is set only after the switch completes. If anything throws before that,
                // the exception is logged and the grid is treated as passing.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns the control the grid context menu was opened over. SourceControl is null when
        /// the menu was not shown from a control, which is why each click handler returns early on
        /// null.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Restore Defaults asks the parent UI to run a transfer for the clicked grid.
        /// _assistant.GenerateBandle builds the bundle from the parent, the lead and the grid with
        /// the RestoreDefaults direction. _parentUi must implement ITransferEventFireProvider for
        /// the cast to succeed. The cell selection is cleared after the event is fired, and no
        /// validation runs first, unlike Send.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBased = GetGridBased();
            if (gridBased == null) return;
            var lead = GetLeadByGlacialListView((GLListView) gridBased);
            var transferBundle = _assistant.GenerateBandle(_parentUi, lead, gridBased, tagOperationDirection.RestoreDefaults);
            ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(transferBundle);
            ((GLListView) gridBased).ClearCellSelection();
        }

        /// <summary>
        /// Follows the same steps as Restore Defaults but uses the Receive direction. The Opening
        /// handler enables this item only when _online is set and receiving is authorized.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBased = GetGridBased();
            if (gridBased == null) return;
            var lead = GetLeadByGlacialListView((GLListView) gridBased);
            var transferBundle = _assistant.GenerateBandle(_parentUi, lead, gridBased,
                tagOperationDirection.Receive);
            ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(transferBundle);
            ((GLListView) gridBased).ClearCellSelection();
        }

        /// <summary>
        /// Copies the text that _assistant.ClipText builds for the clicked grid. The clipboard is
        /// left unchanged when that text is empty, because Clipboard.SetText rejects an empty
        /// string. Any failure, including a clipboard error, is logged rather than shown to the
        /// user.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var control = GetGridBased();
                if (control == null) return;
                var text = _assistant.ClipText(control);
                if (text.Length > 0)
                    Clipboard.SetText(text);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Send is the only transfer that checks the grid first. _assistant.ValidateChildren must
        /// accept the grid for its lead. Otherwise a warning box is shown, no bundle is built and
        /// the cell selection is kept.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBased = GetGridBased();
            if (gridBased == null) return;
            var lead = GetLeadByGlacialListView((GLListView) gridBased);
            if (_assistant.ValidateChildren(lead, (GLListView) gridBased))
            {
                // The bundle is built only after validation succeeds, so a grid rejected by
                // ValidateChildren never reaches FireRequestTransferEvent.
                var transferBundle = _assistant.GenerateBandle(_parentUi, lead, gridBased, tagOperationDirection.Send);
                ((ITransferEventFireProvider) _parentUi).FireRequestTransferEvent(transferBundle);
                ((GLListView) gridBased).ClearCellSelection();
            }
            else
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT,
                    Resources.APP_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs before the grid menu appears and decides which commands can be used. Right-clicking
        /// outside any cell cancels the menu. Send needs _online, send permission, no selected cell
        /// in a read-only column and a click outside the row-header column. Receive ignores
        /// read-only columns, and Restore Defaults does not need _online. For example, offline with
        /// every permission and one editable data cell clicked, only Restore Defaults and Copy are
        /// enabled.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            // The menu is assumed to open only over a GLListView, since SourceControl is cast
            // without a check.
            var glListView = (GLListView) ((ContextMenuStrip) sender).SourceControl;
            if (glListView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }
            // The row-header test uses the column under the mouse pointer, not the selected cells.
            var mouseSelectedRowHeaderCell = glListView.IsRowHeaderColumn(glListView.GetCurrentMouseCellColumn());
            var readonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glListView);

            sendGridBasedtoolStripMenuItem.Enabled = (_online && _authorizeScreen.AllowSend && !readonlyColumn && !mouseSelectedRowHeaderCell);
            receiveGridBasedtoolStripMenuItem.Enabled = (_online && _authorizeScreen.AllowReceive && !mouseSelectedRowHeaderCell);
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (_authorizeScreen.AllowRestoreDefaults && !readonlyColumn && !mouseSelectedRowHeaderCell);
            // ClipText is reached only when zero or one cell is selected; with more, the item is
            // disabled.
            copyTextGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Wraps GetVariantName and then drops the name when VersionEnable rejects it. Callers
        /// therefore get string.Empty both for a cell with no variant and for a name VersionEnable
        /// returns false for. Exceptions are logged, not rethrown.
        /// </summary>
        private string GetVariantNameWithVersionValidation(int lead, int row, int column)
        {
            var variantName = string.Empty;
            try
            {
                variantName = GetVariantName(lead, row, column);
                // VersionEnable also receives string.Empty for a cell with no variant. Either
                // outcome still returns string.Empty for that cell.
                if (!VersionEnable(variantName))
                    variantName = string.Empty;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return variantName;
        }

        /// <summary>
        /// Static lookup from a grid position to a ReportCodes variant name, built as nested
        /// switches on lead, then row, then column. Column 1 holds the event or arm name and column
        /// 2 the restore or disarm name. Leads other than 1, 2, 4, 6 and 7, and any unmapped row or
        /// column, leave string.Empty. For example, lead 4, row 3, column 2 returns string.Empty
        /// because that row defines only column 1.
        /// </summary>
        private static string GetVariantName(int lead, int row, int column)
        {
            var variantName = string.Empty;
            try
            {
                //emergency
                if (lead == 1)
                {
                    // Case labels are keyed by row index, not listed in order. Rows 5, 6 and 7 map
                    // to confirmed alarm, recent close and bell tamper, and row 8 has only an
                    // event name in column 1.
                    switch (row)
                    {
                        case 0: //panic
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.Emergency_EventCode_Panic();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.Emergency_RestoreCode_Panic();
                                    break;
                            }
                            break;
                        case 1://fire
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.Emergency_EventCode_Fire();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.Emergency_RestoreCode_Fire();
                                    break;
                            }
                            break;
                        case 2://medical
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.Emergency_EventCode_Medical();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.Emergency_RestoreCode_Medical();
                                    break;
                            }
                            break;

                        case 3://duress
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.Emergency_EventCode_Duress();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.Emergency_RestoreCode_Duress();
                                    break;
                            }
                            break;
                        case 4://box tamper
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.Emergency_EventCode_BoxTamper();
                                    break;
                                case 2://restore code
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
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm();
                                    break;
                            }
                            break;
                    }
                }

                //monitoring station
                if (lead == 2)
                {
                    // Rows 0 to 9 each define both an event and a restore name. Some rows read
                    // ReportCodes properties and others call methods, and both yield the name
                    // string.
                    switch (row)
                    {
                        case 0: //low battery
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStation_EventCode_LowBattery();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.MonitoringStation_RestoreCode_LowBattery();
                                    break;
                            }
                            break;
                        case 1://ac Loss
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStation_EventCode_ACLoss();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.MonitoringStation_RestoreCode_ACLoss();
                                    break;
                            }
                            break;
                        case 2://clock not set
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStation_EventCode_ClockNotSet();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.MonitoringStation_RestoreCode_ClockNotSet();
                                    break;
                            }
                            break;
                        case 3://bell fault
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStationEventCodeBellTrouble;
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.MonitoringStationRestoreCodeBellTrouble;
                                    break;
                            }
                            break;
                        case 4://phone trouble
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStation_EventCode_PhoneTrouble();
                                    break;
                                case 2://restore code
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
                        case 7:
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MonitoringStation_EventCode_IPNetwork();
                                    break;
                                case 2://restore code
                                    variantName = ReportCodes.MonitoringStation_RestoreCode_IPNetwork();
                                    break;
                            }
                            break;
                    }
                }

                //arm/disarm
                if (lead == 4)
                {
                    // Rows 0 to 2 have arm and disarm names, while rows 3 to 5 have only an arm
                    // name in column 1. This matches the column-2 cells that the Validating
                    // handler skips for lead 4.
                    switch (row)
                    {
                        case 0://keyswitch
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_Keyswitch();
                                    break;
                                case 2://disarm code
                                    variantName = ReportCodes.DisArm_Keyswitch();
                                    break;
                            }
                            break;
                        case 1://auto
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_Auto();
                                    break;
                                case 2://disarm code
                                    variantName = ReportCodes.DisArm_Auto();
                                    break;
                            }
                            break;
                        case 2://remote
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_Remote();
                                    break;
                                case 2://disarm code
                                    variantName = ReportCodes.DisArm_Remote();
                                    break;
                            }
                            break;
                        case 3://force
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_Force();
                                    break;
                            }
                            break;
                        case 4://quick
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_Quick();
                                    break;
                            }
                            break;
                        case 5://auto fail
                            switch (column)
                            {
                                case 1://arm code
                                    variantName = ReportCodes.Arm_AutoFail();
                                    break;
                            }
                            break;
                    }
                }

                //diagnostics
                if (lead == 6)
                {
                    // Each of the three rows has an event name in column 1 and a restore name in
                    // column 2. Row 0 reads properties, and rows 1 and 2 call methods.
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
                }
                // Miscellaneous Panel System Events
                if (lead == 7)
                {
                    // Rows 0 to 11 are mapped, most with column 1 only. Row 8 also has a restore
                    // name in column 2.
                    switch (row)
                    {
                        case 0://enter programming
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousEnterProgramming;
                                    break;
                            }
                            break;
                        case 1://exit programming
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousExitprogramming;
                                    break;
                            }
                            break;
                        case 2://ms periodic test
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousMsPeriodicTest;
                                    break;
                            }
                            break;
                        case 3: //ms keeap alive
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousMsKeepAlive;
                                    break;
                            }
                            break;
                        case 4: //call back
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousCallBack;
                                    break;
                            }
                            break;
                        case 5: //system reset
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousSystemReset;
                                    break;
                            }
                            break;
                        case 6: //listen in
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousListenIn;
                                    break;
                            }
                            break;
                        case 7:
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeCancelReport;
                                    break;
                            }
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
                            switch (column)
                            {
                                case 1:
                                    variantName = ReportCodes.MonitoringStationEventCodeExitError;
                                    break;
                            }
                            break;
                        case 10://enter service mode
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousEnterServiceMode;
                                    break;
                            }
                            break;
                        case 11://exit service mode
                            switch (column)
                            {
                                case 1://event code
                                    variantName = ReportCodes.MiscellaneousExitServiceMode;
                                    break;
                            }
                            break;
                        // Only lead 7 logs an unexpected row. An unmapped column inside a known
                        // row, such as row 0 column 2, still returns string.Empty without a log
                        // entry.
                        default:
                            _ralnotixLoggingClass.ApplLog.Error(string.Format("Out of switch , lead {0} row {1} column {2}", lead, row, column), FunctionName(MethodBase.GetCurrentMethod().Name));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The name is assigned only after a ReportCodes member returns. If one throws, the
                // failure is logged and string.Empty is returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return variantName;
        }

        /// <summary>
        /// The selected DropDownItem's Value is unboxed straight to int, so any other boxed type
        /// throws InvalidCastException here, and it is not caught. Layout is suspended around the
        /// rebuild so the grid is laid out after all columns and rows have been replaced.
        /// </summary>
        private void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var categoryIndx = (int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
            glacialListViewAccessories.SuspendLayout();
            PopulateAccessoriesListView(categoryIndx);
            glacialListViewAccessories.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds the accessories grid from scratch for one category. With no _device nothing is
        /// changed, so the previous category's rows stay visible. Otherwise items and columns are
        /// cleared, three columns of width 200 are added, and each accessory gets one row with a
        /// label and two code sub-items bound through Linkage.
        /// </summary>
        private void PopulateAccessoriesListView(int categoryIndx)
        {
            if (_device == null) return;

            glacialListViewAccessories.Items.Clear();
            glacialListViewAccessories.Columns.Clear();
            // Column 0 has an empty header because it carries the row names; the two code headers
            // come from the resources.
            string[] headers = { "", Resources.EVENT_CODE_TEXT, Resources.RESTORE_CODE_TEXT };
            var c = 0;
            foreach (var header in headers)
            {
                // Only the first header becomes a plain label without an embedded editor. Columns
                // 1 and 2 embed a text box that is shown on double-click.
                var controlType = c == 0 ? GEmbeddedControlTypes.Label : GEmbeddedControlTypes.TextBox;
                var conditions = c == 0 ? GEmbeddedDisplayConditions.None : GEmbeddedDisplayConditions.DoubleClick;
                var width = 200;
                var column = new GLVColumn
                {
                    Text = header,
                    EmbeddedControlType = controlType,
                    EmbeddedDisplayConditions = conditions,
                    Width =width
                };
                // c counts the headers added so far, which is how the first header alone is told
                // apart from the code columns.
                glacialListViewAccessories.Columns.Add(column);
                c++;
            }

            // Rows are counted from 1 here, but row - 1 is passed to GetAccessoryRowName and
            // Linkage, while GetAccessrotyVariantName receives the 1-based value. For example,
            // with a count of 3 the items use indices 0 to 2 and the variant lookups use 1 to 3.
            var rows = GetAccessrotyRowCount(categoryIndx);
            for (var row = 1; row <= rows; row++)
            {
                // Each item's text is the accessory's row name, which fills the label column 0.
                var item = new GLVItem(GetAccessoryRowName(categoryIndx, row-1));

                // col runs from 1 to 2 over the two code headers, so each item gets two sub-items
                // after its label text.
                for (var col = 1; col < headers.Count(); col++)
                {
                    // col is the grid column, 1 for the event code and 2 for the restore code,
                    // passed together with the 1-based row.
                    var variantName = GetAccessrotyVariantName(categoryIndx, col, row);
                    // _bank resolves the variant name to the item that Linkage then binds into the
                    // cell.
                    var variantItem = _bank.GetItem(variantName);
                    // The first Linkage argument is 10 plus the category index, and the row is the
                    // 0-based index. For example, category 2, first row, restore column gives
                    // Linkage(12, 0, 2, variantItem).
                    var subItem = Linkage(10 + categoryIndx, row - 1, col, variantItem);
                    item.SubItems.Add(subItem);
                }
                glacialListViewAccessories.Items.Add(item);
            }
        }
        #endregion Implementation
    }
}
