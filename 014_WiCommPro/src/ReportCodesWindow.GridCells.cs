/*
 * Runs the grid context menu of the report-codes window and maps between its grids and the numeric
 * lead ids used for transfers. Each menu handler gets the active grid from GetGridBased and turns
 * it into a lead with GetLeadByGlacialListView. It then has _assistant build a Bundle in one
 * direction (restore defaults, receive or send), which the parent UI fires as a transfer request,
 * or it copies the cell text to the clipboard. The Opening handler decides which menu items are
 * enabled from the online state, the screen authorization, read-only columns and whether the mouse
 * is over the row-header column. GetVariantName and Linkage turn a lead, row and column into a
 * variant name or a display sub-item. GetLeadByGlacialListView and GetGlacialListViewByLead share
 * the same lead numbers 1 to 13, so any change to one mapping has to be made in the other too.
 */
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
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	public partial class ReportCodesWindow : FormEx, IPopup
	{
		/// <summary>
		/// Builds a RestoreDefaults bundle for the active grid and fires it through the parent UI.
		/// Unlike send, it does not call ValidateChildren first. Nothing happens when GetGridBased
		/// returns null, and the cast assumes the returned control is a GLListView.
		/// </summary>
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = GetGridBased();
			if (gridBased != null)
			{
				// The lead number tells _assistant which group of variants the bundle covers; an
				// unmatched grid yields 0 here.
				int leadByGlacialListView = GetLeadByGlacialListView((GLListView)gridBased);
				Bundle bundle = _assistant.GenerateBandle(_parent_ui, leadByGlacialListView, gridBased, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
				((GLListView)gridBased).ClearCellSelection();
			}
		}

		/// <summary>
		/// Same flow as restore defaults but with the Receive direction. No ValidateChildren check
		/// is made before the request is fired.
		/// </summary>
		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = GetGridBased();
			if (gridBased != null)
			{
				int leadByGlacialListView = GetLeadByGlacialListView((GLListView)gridBased);
				Bundle bundle = _assistant.GenerateBandle(_parent_ui, leadByGlacialListView, gridBased, tagOperationDirection.Receive);
				((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
				((GLListView)gridBased).ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the text that _assistant.ClipText collects from the active grid. Any exception is
		/// logged rather than passed on to the menu click.
		/// </summary>
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control gridBased = GetGridBased();
				if (gridBased != null)
				{
					string text = _assistant.ClipText(gridBased);
					// Clipboard.SetText throws on an empty string, so an empty result leaves the
					// clipboard as it was.
					if (text.Length > 0)
					{
						Clipboard.SetText(text);
					}
				}
			}
			catch (Exception exception)
			{
				_RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Sends the selected cells only if _assistant.ValidateChildren accepts the grid's values
		/// for this lead. On failure a warning box is shown, no transfer is requested and the
		/// selection is kept, so the user can still see and correct the cells.
		/// </summary>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = GetGridBased();
			if (gridBased != null)
			{
				int leadByGlacialListView = GetLeadByGlacialListView((GLListView)gridBased);
				if (_assistant.ValidateChildren(leadByGlacialListView, (GLListView)gridBased))
				{
					Bundle bundle = _assistant.GenerateBandle(_parent_ui, leadByGlacialListView, gridBased, tagOperationDirection.Send);
					((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
					((GLListView)gridBased).ClearCellSelection();
				}
				else
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Builds the menu state each time it opens. The menu is cancelled when no cell is under
		/// the mouse. Example: offline, with AllowRestoreDefaults granted, right-clicking one
		/// writable data cell leaves only restore defaults and copy enabled.
		/// </summary>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			// The cast assumes the menu was opened from a GLListView; any other SourceControl
			// would throw here.
			GLListView gLListView = (GLListView)((ContextMenuStrip)sender).SourceControl;
			if (gLListView.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}
			// flag is true when the mouse is over the row-header column; every transfer item is
			// disabled there.
			bool flag = gLListView.IsRowHeaderColumn(gLListView.GetCurrentMouseCellColumn());
			// flag2 is true when the selection touches a read-only column. It blocks send and
			// restore defaults but not receive.
			bool flag2 = _assistant.CheckSelectedCellsReadonlyColumn(gLListView);
			sendGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend && !flag2 && !flag;
			receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive && !flag;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !flag2 && !flag;
			// Copy does not depend on online state or authorization; it is enabled only when at
			// most one cell is selected.
			copyTextGridBasedtoolStripMenuItem.Enabled = gLListView.SelectedCells.Count <= 1;
		}

		/// <summary>
		/// Returns the cell's variant name only if VersionEnable accepts it; otherwise it returns
		/// an empty string. A thrown exception is logged and also yields an empty string, so
		/// callers cannot tell these cases apart.
		/// </summary>
		private string GetVariantNameWithVersionValidation(int lead, int row, int column)
		{
			string result = string.Empty;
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
				_RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return result;
		}

		/// <summary>
		/// Nested switch from lead, then row, then column to a variant name. Where both columns
		/// exist, column 1 is the event code and column 2 the restore code. For example, lead 3,
		/// row 1, column 2 gives Emergency_RestoreCode_Fire. Unmatched combinations, and leads 2,
		/// 5, 7, 8, 9 and 12 as a whole, return an empty string.
		/// </summary>
		private string GetVariantName(int lead, int row, int column)
		{
			string result = string.Empty;
			try
			{
				switch (lead)
				{
				// Miscellaneous rows are listed out of numeric order (14 before 9, 15 before 13);
				// switch order has no effect. Only rows 7 and 15 have a second column.
				case 1:
					switch (row)
					{
					case 0:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_EnterProgramming();
						}
						break;
					case 1:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Exitprogramming();
						}
						break;
					case 2:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest();
						}
						break;
					case 3:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_MSKeepAlive();
						}
						break;
					case 4:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_CallBack();
						}
						break;
					case 5:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_SystemReset();
						}
						break;
					case 6:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Cancel_Report();
						}
						break;
					case 7:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Miscellaneous_Walk_Test_start();
							break;
						case 2:
							result = VariantNames.ReportCodes.Miscellaneous_Walk_Test_End();
							break;
						}
						break;
					case 8:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Exit_Error();
						}
						break;
					case 14:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Trigger();
						}
						break;
					case 9:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn();
						}
						break;
					case 10:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn();
						}
						break;
					case 15:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble();
							break;
						case 2:
							result = VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore();
							break;
						}
						break;
					case 13:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture();
						}
						break;
					case 11:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode();
						}
						break;
					case 12:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode();
						}
						break;
					default:
						// Only this lead logs an unknown row. An unknown column on a known row,
						// and unknown rows under the other leads, return empty without any log
						// entry.
						_RalnotixLoggingClass.ApplLog.Error(string.Format("Out of switch , lead {0} row {1} column {2}", lead.ToString(), row.ToString(), column.ToString()), FunctionName(MethodBase.GetCurrentMethod().Name));
						break;
					}
					break;
				// Emergency rows 0 to 7. Row 7 has an event code in column 1 only.
				case 3:
					switch (row)
					{
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_Panic();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_Panic();
							break;
						}
						break;
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_Fire();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_Fire();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_Medical();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_Medical();
							break;
						}
						break;
					case 3:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_Duress();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_Duress();
							break;
						}
						break;
					case 4:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_BoxTamper();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper();
							break;
						}
						break;
					case 5:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_ConfirmedAlarm();
							break;
						}
						break;
					case 6:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Emergency_EventCode_RecentClose();
							break;
						case 2:
							result = VariantNames.ReportCodes.Emergency_RestoreCode_RecentClose();
							break;
						}
						break;
					case 7:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm();
						}
						break;
					}
					break;
				// Main trouble rows 0 to 7, each with an event code and a restore code.
				case 4:
					switch (row)
					{
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery();
							break;
						}
						break;
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet();
							break;
						}
						break;
					case 3:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode();
							break;
						}
						break;
					case 4:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming();
							break;
						}
						break;
					case 5:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble();
							break;
						}
						break;
					case 6:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork();
							break;
						}
						break;
					case 7:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication();
							break;
						}
						break;
					}
					break;
				// Rows 0 to 2 pair an arm code (column 1) with a disarm code (column 2). Rows 3 to
				// 6 have column 1 only.
				case 6:
					switch (row)
					{
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Arm_Keyswitch();
							break;
						case 2:
							result = VariantNames.ReportCodes.DisArm_Keyswitch();
							break;
						}
						break;
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Arm_Auto();
							break;
						case 2:
							result = VariantNames.ReportCodes.DisArm_Auto();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Arm_Remote();
							break;
						case 2:
							result = VariantNames.ReportCodes.DisArm_Remote();
							break;
						}
						break;
					case 3:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Arm_Force();
						}
						break;
					case 4:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Arm_Quick();
						}
						break;
					case 5:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Arm_AutoFail();
						}
						break;
					case 6:
						if (column == 1)
						{
							result = VariantNames.ReportCodes.Arm_NoArm();
						}
						break;
					}
					break;
				// I/O expander rows 0 to 4. Row 0 is tamper even though it is listed after rows 1
				// and 2.
				case 10:
					switch (row)
					{
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery();
							break;
						case 2:
							result = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss();
							break;
						case 2:
							result = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss();
							break;
						}
						break;
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper();
							break;
						case 2:
							result = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper();
							break;
						}
						break;
					case 3:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble();
							break;
						case 2:
							result = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble();
							break;
						}
						break;
					case 4:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming();
							break;
						case 2:
							result = VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming();
							break;
						}
						break;
					}
					break;
				// Rows 0 to 2 each pair a code with its restore code in columns 1 and 2.
				case 11:
					switch (row)
					{
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Get_Detectors_No_Activity();
							break;
						case 2:
							result = VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore();
							break;
						}
						break;
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.Get_Detectors_Lost();
							break;
						case 2:
							result = VariantNames.ReportCodes.Get_Detectors_Lost_Restore();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail();
							break;
						case 2:
							result = VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail();
							break;
						}
						break;
					}
					break;
				// Repeater rows 0 to 5 follow the same layout as the I/O expander, with row 0 as
				// tamper plus row 5 for battery charge trouble.
				case 13:
					switch (row)
					{
					case 1:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery();
							break;
						}
						break;
					case 2:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeLoss();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss();
							break;
						}
						break;
					case 0:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeTamper();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper();
							break;
						}
						break;
					case 3:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble();
							break;
						}
						break;
					case 4:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeJamming();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming();
							break;
						}
						break;
					case 5:
						switch (column)
						{
						case 1:
							result = VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble();
							break;
						case 2:
							result = VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble();
							break;
						}
						break;
					}
					break;
				}
			}
			catch (Exception exception)
			{
				_RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return result;
		}

		/// <summary>
		/// Builds the display sub-item for one cell from its VariantItem. A null item gives an
		/// empty sub-item coloured through Validator.SetColor(false). Otherwise the item's Value is
		/// cast to string as the text for the columns listed under each lead, and then the
		/// assistant hooks, colours and stores the value. Any exception, including a failed string
		/// cast, is logged, and the sub-item built so far is returned.
		/// </summary>
		private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
		{
			GLVSubItem gLVSubItem = new GLVSubItem();
			// Passed as the last argument of _assistant.SetColor. It starts true and is cleared
			// for column 1 of leads 5, 7 and 9 and for items that VersionEnable rejects.
			bool flag = true;
			try
			{
				if (item == null)
				{
					Validator.SetColor(gLVSubItem, false);
					return gLVSubItem;
				}
				switch (lead)
				{
				// A column outside a lead's listed cases leaves Text empty, but the item still
				// goes through the hooks below.
				case 1:
					switch (column)
					{
					case 1:
					case 2:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 3:
					switch (column)
					{
					case 1:
					case 2:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 4:
					switch (column)
					{
					case 1:
					case 2:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 5:
					switch (column)
					{
					case 1:
						gLVSubItem.Text = (string)item.Value;
						flag = false;
						break;
					case 2:
					case 3:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 6:
					switch (column)
					{
					case 1:
					case 2:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 7:
					switch (column)
					{
					case 1:
						gLVSubItem.Text = (string)item.Value;
						flag = false;
						break;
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
					case 12:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 8:
					switch (column)
					{
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 2:
					switch (column)
					{
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 9:
					switch (column)
					{
					case 1:
						gLVSubItem.Text = (string)item.Value;
						flag = false;
						break;
					case 2:
					case 3:
					case 4:
					case 5:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 10:
					switch (column)
					{
					// Leads 10 and 13 are the only ones that also accept column 0.
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 11:
					switch (column)
					{
					case 1:
					case 2:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 12:
					switch (column)
					{
					case 1:
					case 2:
					case 3:
					case 4:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				case 13:
					switch (column)
					{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
						gLVSubItem.Text = (string)item.Value;
						break;
					}
					break;
				}
				// The version check runs after the text has been set, so a rejected item still
				// shows its value; only the flag passed to SetColor changes.
				if (!VersionEnable(item))
				{
					flag = false;
				}
				// Order matters: _assistant.Linkage sees the item before the sub-item is coloured,
				// and StoreSubItemValue runs last on the finished sub-item.
				_assistant.Linkage(lead, row, column, item);
				_assistant.SetColor(lead, column, gLVSubItem, item, flag);
				_assistant.StoreSubItemValue(gLVSubItem, item);
			}
			catch (Exception exception)
			{
				_RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return gLVSubItem;
		}

		/// <summary>
		/// Compares the grid against each known grid field with Equals, in order, and returns the
		/// first match. An unknown grid returns 0, which GetVariantName maps to an empty name and
		/// GetGlacialListViewByLead maps to null. The numbers do not follow the field order: the
		/// wireless siren grid is 2.
		/// </summary>
		private int GetLeadByGlacialListView(GLListView gl_listview)
		{
			int result = 0;
			if (gl_listview.Equals(glacialListViewMiscellanaeous))
			{
				result = 1;
			}
			else if (gl_listview.Equals(glacialListViewEmergency))
			{
				result = 3;
			}
			else if (gl_listview.Equals(glacialListViewMainTroubles))
			{
				result = 4;
			}
			else if (gl_listview.Equals(glacialListViewArmDisarmUsers))
			{
				result = 5;
			}
			else if (gl_listview.Equals(glacialListViewArmDisarmOther))
			{
				result = 6;
			}
			else if (gl_listview.Equals(glacialListViewDetectors))
			{
				result = 7;
			}
			else if (gl_listview.Equals(glacialListViewWirlessKeypad))
			{
				result = 8;
			}
			else if (gl_listview.Equals(glacialListViewWirlessSiren))
			{
				result = 2;
			}
			else if (gl_listview.Equals(glacialListViewKeyfob))
			{
				result = 9;
			}
			else if (gl_listview.Equals(glacialListViewIO))
			{
				result = 10;
			}
			else if (gl_listview.Equals(glacialListViewDetectorsOther))
			{
				result = 11;
			}
			else if (gl_listview.Equals(glacialListViewDoorLock))
			{
				result = 12;
			}
			else if (gl_listview.Equals(glacialListViewRepeater))
			{
				result = 13;
			}
			return result;
		}

		/// <summary>
		/// Inverse of GetLeadByGlacialListView. Any lead outside 1 to 13, including 0, returns
		/// null, so callers must check the result before using it.
		/// </summary>
		private GLListView GetGlacialListViewByLead(int lead)
		{
			GLListView result = null;
			switch (lead)
			{
			case 1:
				result = glacialListViewMiscellanaeous;
				break;
			case 3:
				result = glacialListViewEmergency;
				break;
			case 4:
				result = glacialListViewMainTroubles;
				break;
			case 5:
				result = glacialListViewArmDisarmUsers;
				break;
			case 6:
				result = glacialListViewArmDisarmOther;
				break;
			case 7:
				result = glacialListViewDetectors;
				break;
			case 8:
				result = glacialListViewWirlessKeypad;
				break;
			case 2:
				result = glacialListViewWirlessSiren;
				break;
			case 9:
				result = glacialListViewKeyfob;
				break;
			case 10:
				result = glacialListViewIO;
				break;
			case 11:
				result = glacialListViewDetectorsOther;
				break;
			case 12:
				result = glacialListViewDoorLock;
				break;
			case 13:
				result = glacialListViewRepeater;
				break;
			}
			return result;
		}
	}
}
