/*
 * Handles the right-click menu of the report code grids and maps grid cells to configuration
 * variant names and display sub-items. When the menu opens, its items are enabled or disabled from
 * the online flag, the screen's authorization and whether the clicked cell or selection is
 * read-only. The send item then works out which grid was used and its lead number, validates that
 * grid through _assistant, and hands a Send bundle to the parent window as a transfer request.
 * GetVariantName turns a lead, row and column into a variant name, and Linkage builds the
 * displayed sub-item for one cell from a VariantItem. Two lookup methods convert between the
 * twelve grids and their lead constants in both directions.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls.GlacialListView;
using Agility.VariantNames;

namespace Agility
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Copies the text of the grid under the menu to the clipboard. GetGridBased supplies the
        /// grid, _assistant.ClipText builds the text, and a null grid makes the handler do nothing.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = GetGridBased();
                if( ctrl != null )
                {                    
                    // The length check keeps an empty string away from Clipboard.SetText, which
                    // throws on empty text instead of clearing the clipboard.
                    string text = _assistant.ClipText( ctrl );
                    if( text.Length > 0 )
                        Clipboard.SetText( text );
                }
            }
            catch( Exception err )
            {
                // Any failure, including a clipboard that is busy or unavailable, is logged under
                // this method's name and not passed back to the WinForms event loop.
                _RalnotixLoggingClass.ApplLog.Error( err, FunctionName( MethodInfo.GetCurrentMethod().Name ) );                
            }            
        }

        /// <summary>
        /// Sends the selected cells of the grid under the menu to the device. The order matters:
        /// the grid's lead is found first, the grid is validated for that lead, a bundle is built
        /// and raised on the parent, and only then is the cell selection cleared. Unlike the copy
        /// handler, this one has no try/catch, so exceptions from these calls reach the caller.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click( object sender, EventArgs e )
        {
            Control ctrl = GetGridBased();
            if( ctrl != null )
            {
                // The grid is cast to GLListView here and in the next steps.
                // GetLeadByGlacialListView returns 0 when the grid is none of the known grids.
                int lead = GetLeadByGlacialListView( (GLListView)ctrl );
                // Nothing is sent unless _assistant accepts the grid's data for this lead. On
                // rejection the warning box is shown and the selection is left in place, so the
                // user can correct those cells.
                if( _assistant.ValidateChildren( lead, (GLListView)ctrl ) == true )
                {
                    // The bundle is built for the Send direction from the parent UI, the lead and
                    // the grid. The parent is cast to ITransferEventFireProvider to raise the
                    // transfer request, and clearing the selection afterwards keeps the sent cells
                    // from staying highlighted.
                    Bundle bundle = _assistant.GenerateBandle( _parent_ui, lead, ctrl, tagOperationDirection.Send );
                    ( (ITransferEventFireProvider)_parent_ui ).FireRequestTransferEvent( bundle );
                    ( (GLListView)ctrl ).ClearCellSelection();
                } 
                else
                {
                    // The warning uses the resource texts for invalid data and the application
                    // title, with an OK button and an exclamation icon.
                    ExMessageBox.Show( Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                }
            }
        }

        /// <summary>
        /// Decides whether the grid menu opens at all and which items it offers. SourceControl is
        /// the grid the menu was opened on, cast to GLListView.
        /// </summary>
        private void contextMenuStripGridBased_Opening( object sender, CancelEventArgs e )
        {
            GLListView gridbased_lv = (GLListView)( (ContextMenuStrip)sender ).SourceControl;
            if( gridbased_lv.GetCurrentMouseCell() == null )
            {
                // Cancelling the Opening event hides the menu when the mouse is not over a cell,
                // for example over empty space below the last row.
                e.Cancel = true;
                return;
            }
            // A click on the row-header column counts as read-only, because that column holds row
            // labels and not values.
            bool readonly_col = gridbased_lv.IsRowHeaderColumn( gridbased_lv.GetCurrentMouseCellColumn() );
            // This checks the whole selection, not only the clicked cell, for cells in a read-only
            // column.
            bool readonly_clmn = _assistant.CheckSelectedCellsReadonlyColumn( gridbased_lv );
            // Send needs three things: the window is online, the screen allows sending, and
            // neither read-only flag is set. Example: online, AllowSend true, a value cell clicked
            // but a read-only column inside the selection gives readonly_clmn true, so Send is
            // disabled.
            sendGridBasedtoolStripMenuItem.Enabled = ( this._online == false ) ? false : ( ( this._authorize_screen.AllowSend == false ) ? false : !readonly_clmn && !readonly_col );
            // Receive needs to be online and allowed, and it is blocked only by a click on the
            // row-header column. A read-only column in the selection does not disable it, unlike
            // Send.
            receiveGridBasedtoolStripMenuItem.Enabled = ( this._online == false ) ? false : ( ( this._authorize_screen.AllowReceive == false ) ? false : !readonly_col );
            // Restore defaults does not look at the online flag, so it can stay enabled offline.
            // It needs only the authorization and no read-only cell.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = ( this._authorize_screen.AllowRestoreDefaults == false ) ? false : !readonly_clmn && !readonly_col;
            // Copy is enabled for zero or one selected cell only. With two or more selected cells
            // it is disabled.
            copyTextGridBasedtoolStripMenuItem.Enabled = ( gridbased_lv.SelectedCells.Count > 1 ) ? false : true;
        }

        /// <summary>
        /// Returns the variant name for a cell, or an empty string when the cell has no mapping or
        /// VersionEnable rejects the name.
        /// </summary>
        private string GetVariantNameWithVersionValidation( int lead, int row, int column )
        {
            string variant_name = string.Empty;
            try
            {
                variant_name = GetVariantName( lead, row, column );
                if( VersionEnable( variant_name ) == false ) 
                    variant_name = string.Empty;
            }
            catch( Exception err )
            {
                // If GetVariantName succeeds and VersionEnable then throws, the name already
                // fetched is returned unchanged, because the reset to empty is never reached.
                _RalnotixLoggingClass.ApplLog.Error( err, FunctionName( MethodInfo.GetCurrentMethod().Name ) );
            }
            return variant_name;
        }

        /// <summary>
        /// Maps a grid cell to its variant name with a switch nested three deep: lead, then row,
        /// then column. Where a row has two codes, column 1 holds the event or arm code and column
        /// 2 holds the restore or disarm counterpart. Any lead, row or column without a case
        /// returns an empty string. This includes the users, detectors, keypad, siren and keyfob
        /// leads, which have no case here. Example: LEAD_EMERGENCY, row 1, column 2 gives
        /// Emergency_RestoreCode_Fire.
        /// </summary>
        private string GetVariantName( int lead, int row, int column )
        {
            string variant_name = string.Empty;
            try
            {
                switch( lead )
                {                    
                    // Most Miscellaneous rows have a single code in column 1. Rows 8, 16 and 17
                    // also use column 2 for the end or restore code.
                    case LEAD_MISC:
                        switch( row )
                        {
                            case 0: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_EnterProgramming(); break;
                            case 1: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Exitprogramming(); break;
                            case 2: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest(); break;
                            case 3: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_MSKeepAlive(); break;
                            case 4: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_CallBack(); break;
                            case 5: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_SystemReset(); break;
                            case 6: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_ListenIn(); break;
                            case 7: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Cancel_Report(); break;
                            // Row 8 is a pair: column 1 maps to the walk test start and column 2
                            // to the walk test end.
                            case 8: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Miscellaneous_Walk_Test_start(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Miscellaneous_Walk_Test_End(); break;
                                } 
                                break;
                            case 9: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Exit_Error(); break;
                            case 10: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn(); break;
                            case 11: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn(); break;
                            // Cases 15, 16, 14, 12, 13 and 17 appear out of numeric order. Switch
                            // matching depends only on the value, so the rows still map by number:
                            // row 12 gives Enter_Service_Mode whatever its position in the list.
                            case 15: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Trigger(); break;
                            case 16: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Miscellaneous_Trouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Miscellaneous_Trouble_Restore(); break;
                                }
                                break;
                            case 14: if ( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture(); break;
                            case 12: if(column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode(); break;
                            case 13: if( column == 1 ) variant_name = VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode(); break;
                            case 17:switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore(); break;
                                }
                                break;
                            // Only the Miscellaneous lead logs an unknown row, such as row 18 or a
                            // negative row. Unknown rows under the other leads return an empty
                            // name without any log entry.
                            default:
                                _RalnotixLoggingClass.ApplLog.Error( string.Format( "Out of switch , lead {0} row {1} column {2}", lead.ToString(), row.ToString(), column.ToString() ), FunctionName( MethodInfo.GetCurrentMethod().Name ) );
                                break;
                        }
                        break;
                    // Emergency rows 0 to 6 each pair an event code with a restore code. Row 7,
                    // the confirmed hold-up alarm, has only a column 1 event code.
                    case LEAD_EMERGENCY:
                        switch( row )
                        {
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_Panic(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_Panic(); break;
                                }
                                break;
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_Fire(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_Fire(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_Medical(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_Medical(); break;
                                }
                                break;
                            case 3: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_Duress(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_Duress(); break;
                                }
                                break;
                            case 4: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_BoxTamper(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper(); break;
                                }
                                break;
                            case 5: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_ConfirmedAlarm(); break;
                                }
                                break;
                            case 6: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Emergency_EventCode_RecentClose(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Emergency_RestoreCode_RecentClose(); break;
                                }
                                break;
                            case 7: if( column == 1 ) variant_name = VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm(); break;
                        }
                        break;                        
                    // Main trouble rows 0 to 8 all pair a MonitoringStation event code in column 1
                    // with its restore code in column 2.
                    case LEAD_MAIN_TROUBLE:
                        switch( row )
                        {
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery(); break;
                                }
                                break;
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet(); break;
                                }
                                break;
                            case 3: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode(); break;
                                }
                                break;
                            case 4: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble(); break;
                                }
                                break;
                            case 5: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming(); break;
                                }
                                break;
                            case 6: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble(); break;
                                }
                                break;
                            case 7: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork(); break;
                                }
                                break;
                            case 8: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication(); break;
                                }
                                break;
                        }
                        break;
                    // Rows 0 to 2 pair an arm method with its disarm in column 2. Rows 3 to 6
                    // define only column 1, so column 2 in those rows returns empty.
                    case LEAD_ARM_DISARM:
                        switch( row )
                        {
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_Keyswitch(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.DisArm_Keyswitch(); break;
                                }
                                break;
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_Auto(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.DisArm_Auto(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_Remote(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.DisArm_Remote(); break;
                                }
                                break;
                            case 3: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_Force(); break;
                                }
                                break;
                            case 4: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_Quick(); break;
                                }
                                break;
                            case 5: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_AutoFail(); break;
                                }
                                break;
                            case 6: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Arm_NoArm(); break;
                                }
                                break;
                        }
                        break;
                    // The case order here differs from the row numbers. Row 0 is tamper, row 1 low
                    // battery, row 2 loss, row 3 AC trouble and row 4 jamming.
                    case LEAD_IOEXPANDER:
                        switch( row )
                        {
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss(); break;
                                }
                                break;
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper(); break;
                                }
                                break;
                            case 3: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble(); break;
                                }
                                break;
                            case 4: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming(); break;
                                }
                                break;
                        }
                        break;
                    // Row 2 of this grid maps to the MonitoringStation zone soak test fail codes,
                    // not to a Detectors-named variant.
                    case LEAD_DETECTORS_OTHER:
                        switch( row )
                        {
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Get_Detectors_No_Activity(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore(); break;
                                }
                                break;
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.Get_Detectors_Lost(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.Get_Detectors_Lost_Restore(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail(); break;
                                }
                                break;
                        }
                        break;
                    // The repeater grid follows the IO expander row layout for rows 0 to 4, with
                    // tamper at row 0. It adds row 5 for battery charge trouble.
                    case LEAD_REPEATER:
                        switch( row )
                        {
                            case 1: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery(); break;
                                }
                                break;
                            case 2: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeLoss(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss(); break;
                                }
                                break;
                            case 0: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeTamper(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper(); break;
                                }
                                break;
                            case 3: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble(); break;
                                }
                                break;
                            case 4: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeJamming(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming(); break;
                                }
                                break;
                            case 5: switch( column )
                                {
                                    case 1: variant_name = VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble(); break;
                                    case 2: variant_name = VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble(); break;
                                }
                                break;
                        }
                        break;
                }
            }
            catch( Exception err )
            {
                // Exceptions from the variant name lookups are logged and turned into an empty
                // name, so callers always get a string back.
                _RalnotixLoggingClass.ApplLog.Error( err, FunctionName( MethodInfo.GetCurrentMethod().Name ) );                
            }
            return variant_name;
        }

        /// <summary>
        /// Builds the grid sub-item for one cell from its VariantItem. It sets the text for the
        /// columns this lead displays, decides whether the cell is editable, and then lets
        /// _assistant link, color and store the value. A null item gives an empty sub-item colored
        /// as invalid.
        /// </summary>
        private GLVSubItem Linkage( int lead, int row, int column, VariantItem item )
        {
            GLVSubItem subitem = new GLVSubItem();
            // Cells are editable by default. Only the identifier columns below and a failed
            // version check turn editing off.
            bool cell_edit = true;
            try
            {
                // With no variant item, the cell is colored as invalid and returned with no text.
                // The _assistant linkage, coloring and storing steps are all skipped.
                if( item == null )
                {
                    Validator.SetColor( subitem, false );
                    return subitem;
                }

                // Column lists differ per lead because the grids have different widths, for
                // example columns 1 to 12 for detectors. A column outside its lead's list keeps
                // the sub-item's default text but still goes through the _assistant steps below.
                switch( lead )
                {                    
                    case LEAD_MISC: switch( column )
                        {
                            case 1:
                            // item.Value is cast to string. A non-string value throws
                            // InvalidCastException, which the catch below logs.
                            case 2: subitem.Text = (string)item.Value; break;
                        }
                        break;                    
                    case LEAD_EMERGENCY: switch( column )
                        {
                            case 1:
                            case 2: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_MAIN_TROUBLE: switch( column )
                        {
                            case 1:
                            case 2: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_USERS: switch( column )
                        {
                            // For users, detectors and keyfobs, column 1 is shown but made
                            // read-only. Its value still goes through the later coloring and
                            // storing steps.
                            case 1: subitem.Text = (string)item.Value; cell_edit = false; break;
                            case 2:
                            case 3: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_ARM_DISARM: switch( column )
                        {
                            case 1:
                            case 2: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_DETECTORS: switch( column )
                        {
                            case 1: subitem.Text = (string)item.Value; cell_edit = false; break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_KEYPAD: switch( column )
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_SIREN: switch( column )
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_KEYFOB: switch( column )
                        {
                            case 1: subitem.Text = (string)item.Value; cell_edit = false; break;
                            case 2:
                            case 3:
                            case 4:
                            case 5: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_IOEXPANDER: switch( column )
                        {
                            // For the IO expander and the repeater, column 0 also takes the item's
                            // text, unlike the other leads, whose value columns start at 1.
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_DETECTORS_OTHER: switch( column )
                        {
                            case 1:
                            case 2: subitem.Text = (string)item.Value; break;
                        }
                        break;
                    case LEAD_REPEATER: switch( column )
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5: subitem.Text = (string)item.Value; break;
                        }
                        break;
                }
                // A failed version check makes any cell non-editable, whatever its column.
                if( VersionEnable( item ) == false ) cell_edit = false;

                // These three calls run after the text and the editable flag are settled, so
                // SetColor gets the final editable state. StoreSubItemValue comes last and records
                // the item against the finished sub-item.
                _assistant.Linkage( lead, row, column, item );
                _assistant.SetColor( lead, column, subitem, item, cell_edit );
                _assistant.StoreSubItemValue( subitem, item );
            }
            catch( Exception err )
            {
                // After a logged exception, the sub-item built so far is still returned. It can
                // lack text or coloring, depending on which step failed.
                _RalnotixLoggingClass.ApplLog.Error( err, FunctionName( MethodInfo.GetCurrentMethod().Name ) );                
            }
            return subitem;
        }

        /// <summary>
        /// Finds the lead constant for one of the twelve grids by comparing it with each designer
        /// field in turn. Any other list view gives 0. GetGlacialListViewByLead must stay the exact
        /// inverse of this mapping.
        /// </summary>
        private int GetLeadByGlacialListView( GLListView gl_listview )
        {
            int lead = 0;

            if( gl_listview.Equals( glacialListViewMiscellanaeous ) ) lead = LEAD_MISC;
            else if( gl_listview.Equals( glacialListViewEmergency ) ) lead = LEAD_EMERGENCY;
            else if( gl_listview.Equals( glacialListViewMainTroubles ) ) lead = LEAD_MAIN_TROUBLE;
            else if( gl_listview.Equals( glacialListViewArmDisarmUsers ) ) lead = LEAD_USERS;
            else if( gl_listview.Equals( glacialListViewArmDisarmOther ) ) lead = LEAD_ARM_DISARM;
            else if( gl_listview.Equals( glacialListViewDetectors ) ) lead = LEAD_DETECTORS;
            else if( gl_listview.Equals( glacialListViewWirlessKeypad ) ) lead = LEAD_KEYPAD;
            else if( gl_listview.Equals( glacialListViewWirlessSiren ) ) lead = LEAD_SIREN;
            else if( gl_listview.Equals( glacialListViewKeyfob ) ) lead = LEAD_KEYFOB;
            else if( gl_listview.Equals( glacialListViewIO ) ) lead = LEAD_IOEXPANDER;
            else if( gl_listview.Equals( glacialListViewDetectorsOther ) ) lead = LEAD_DETECTORS_OTHER;
            else if( gl_listview.Equals( glacialListViewRepeater ) ) lead = LEAD_REPEATER;
            // Callers such as the send handler pass this value straight on as the lead, so an
            // unknown grid reaches them as 0.
            return lead;
        }

        /// <summary>
        /// Inverse of GetLeadByGlacialListView: returns the grid field for a lead constant, or null
        /// when the lead matches none of the twelve.
        /// </summary>
        private GLListView GetGlacialListViewByLead( int lead )
        {
            GLListView gl_listview = null;

            if( lead == LEAD_MISC ) gl_listview = glacialListViewMiscellanaeous;
            else if( lead == LEAD_EMERGENCY ) gl_listview = glacialListViewEmergency;
            else if( lead == LEAD_MAIN_TROUBLE ) gl_listview = glacialListViewMainTroubles;
            else if( lead == LEAD_USERS ) gl_listview = glacialListViewArmDisarmUsers;
            else if( lead == LEAD_ARM_DISARM ) gl_listview = glacialListViewArmDisarmOther;
            else if( lead == LEAD_DETECTORS ) gl_listview = glacialListViewDetectors;
            else if( lead == LEAD_KEYPAD ) gl_listview = glacialListViewWirlessKeypad;
            else if( lead == LEAD_SIREN ) gl_listview = glacialListViewWirlessSiren;
            else if( lead == LEAD_KEYFOB ) gl_listview = glacialListViewKeyfob;
            else if( lead == LEAD_IOEXPANDER ) gl_listview = glacialListViewIO;
            else if( lead == LEAD_DETECTORS_OTHER ) gl_listview = glacialListViewDetectorsOther;
            else if( lead == LEAD_REPEATER ) gl_listview = glacialListViewRepeater;
            // Callers must be ready for null when the lead is not one of the listed constants.
            return gl_listview;
        }
    }
}
