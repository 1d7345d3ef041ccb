/*
 * Drives the status window's panel actions (service mode toggle, panel restart, keypad exit/entry
 * beep, PIR camera snapshot) and refreshes their captions from the variant bank. Each action
 * handler builds a list of argument objects and passes it to FireRequestExecuteEvent with an
 * operation type. Most handlers then set the LEAD_ACTIONS status text to "please wait" and raise
 * an audit event carrying the button caption. The _buttonServiceModeWaitFor field links the
 * service mode click to SetServiceModeBtnText, which later reads the reported mode and settles the
 * status text. The keypad beep methods walk keypad ids 1..KeyPads and skip keypads whose serial
 * code fails Accessories validation.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using KeypadExEnBeepWindowForm = WiCommPro.KeypadExEnBeepWindowForm;

namespace Agility
{
	public partial class StatusWindow : FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
	{
		/// <summary>
		/// Sets the service mode caption from the reported system status and settles any pending
		/// service mode request.
		/// </summary>
		private void SetServiceModeBtnText()
		{
			if (this._assistant != null)
			{
				// While a request is pending, error is written first; the branches below overwrite
				// it with OK only when the reported mode matches the awaited one.
				if (this._buttonServiceModeWaitFor != StatusWindow.buttonStatusWaitChange.NotWatting)
				{
					this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_ERROR_TEXT);
				}
				// The raw system status string is parsed by StatusSystemArgs, and its ServiceMode
				// flag decides which caption is shown.
				StatusSystemArgs statusSystemArg = new StatusSystemArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.System).Value);
				if (!statusSystemArg.ServiceMode)
				{
					this.buttonServiceMode.Text = Agility.Properties.Resources.ENTER_SERVICE_MODE_TEXT;
					if (this._buttonServiceModeWaitFor == StatusWindow.buttonStatusWaitChange.WaitForOff)
					{
						this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_OK_TEXT);
					}
				}
				else
				{
					this.buttonServiceMode.Text = Agility.Properties.Resources.EXIT_SERVICE_MODE_TEXT;
					if (this._buttonServiceModeWaitFor == StatusWindow.buttonStatusWaitChange.WaitForOn)
					{
						this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_OK_TEXT);
					}
				}
				// The wait state is cleared on every refresh, so a pending request is judged once,
				// by the first status update after the click.
				this._buttonServiceModeWaitFor = StatusWindow.buttonStatusWaitChange.NotWatting;
			}
		}

		/// <summary>
		/// The current caption decides the direction: when it shows the exit text, "F" is sent and
		/// the window waits for service mode off; otherwise "A" is sent and it waits for on.
		/// </summary>
		private void buttonServiceMode_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				List<object> objs = new List<object>();
				if (!this.GetEnterServiceModeBtnStatus())
				{
					objs.Add("F");
					this._buttonServiceModeWaitFor = StatusWindow.buttonStatusWaitChange.WaitForOff;
				}
				else
				{
					objs.Add("A");
					this._buttonServiceModeWaitFor = StatusWindow.buttonStatusWaitChange.WaitForOn;
				}
				this.FireRequestExecuteEvent(tagOperationType.ServiceMode, objs);
				this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
				// The caption is not changed here, so the audit records the action the user
				// clicked.
				this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonServiceMode.Text));
			}
		}

		/// <summary>
		/// Returns true unless the button exists and shows the exit text, so a missing button
		/// counts as "enter".
		/// </summary>
		private bool GetEnterServiceModeBtnStatus()
		{
			bool flag = true;
			if (this.buttonServiceMode != null && this.buttonServiceMode.Text == Agility.Properties.Resources.EXIT_SERVICE_MODE_TEXT)
			{
				flag = false;
			}
			return flag;
		}

		private void buttonOrangePanelRestart_MouseDown(object sender, MouseEventArgs e)
		{
			// Because of short-circuit evaluation, the confirmation dialog appears only for a left
			// click, and the restart is sent only on Yes.
			if (e.Button == MouseButtons.Left && ExMessageBox.Show(Agility.Properties.Resources.PANEL_RESTART_QUESTION_TEXT, Agility.Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				this.FireRequestExecuteEvent(tagOperationType.PanelRestart, null);
				this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
				this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonOrangePanelRestart.Text));
			}
		}

		/// <summary>
		/// A keypadId of zero or less targets every keypad with a valid serial code; for example,
		/// with KeyPads = 4 and only keypads 1 and 3 valid, two arguments are sent, with ids 1 and
		/// 3. If no keypad is valid, an empty list is still sent.
		/// </summary>
		private void KpExEnBeepSendcommand(int keypadId, bool offOn)
		{
			try
			{
				List<object> objs;
				List<object> actionKeypadExEnBeepArg = new List<object>();
				if (keypadId <= 0)
				{
					for (int i = 0; i < this._device.Panel.Quantities.KeyPads; i++)
					{
						// The loop index is zero-based, while keypad ids and variant names are
						// one-based.
						VariantItem item = this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(i + 1));
						if (item != null && (new SerialCode(item.Value.ToString(), tagSerialLogic.Accessories)).Validate())
						{
							ActionKeypadExEnBeepArgs actionKeypadExEnBeepArg1 = new ActionKeypadExEnBeepArgs(i + 1)
							{
								On = offOn,
								WriteToDvice = tagOperationDirection.Send
							};
							actionKeypadExEnBeepArg.Add(actionKeypadExEnBeepArg1);
						}
					}
					objs = actionKeypadExEnBeepArg;
				}
				else
				{
					ActionKeypadExEnBeepArgs actionKeypadExEnBeepArg2 = new ActionKeypadExEnBeepArgs(keypadId)
					{
						On = offOn,
						WriteToDvice = tagOperationDirection.Send
					};
					actionKeypadExEnBeepArg.Add(actionKeypadExEnBeepArg2);
					objs = actionKeypadExEnBeepArg;
				}
				this.FireRequestExecuteEvent(tagOperationType.KeypadExEnBeep, objs);
				this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
				this.FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(this.buttonOrangeKpExEnBeep.Text));
			}
			catch (Exception exception)
			{
				// Exceptions are logged and not rethrown; a failure before the execute call leaves
				// the status text unchanged.
				StatusWindow._ralnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void buttonOrangeKpExEnBeep_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					// The dialog gets this window and its shared objects, and the using block
					// disposes it after it closes.
					using (KeypadExEnBeepWindowForm keypadExEnBeepWindowForm = new KeypadExEnBeepWindowForm(this, this._assistant, this._device, this._cdi_manager))
					{
						if (keypadExEnBeepWindowForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							// The selection is read from this window's KeypadExEnBeepIdSelected
							// and KeypadExEnBeepOperationSelected properties, not from the dialog
							// object.
							this.KpExEnBeepSendcommand(this.KeypadExEnBeepIdSelected, this.KeypadExEnBeepOperationSelected);
						}
					}
				}
			}
			catch (Exception exception)
			{
				StatusWindow._ralnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}

		/// <summary>
		/// Returns true when the item is the status of zone 33, 34, 35 or 36. Each ++num moves num
		/// from 32 to the next zone, and the chain stops at the first match.
		/// </summary>
		private bool GetCDIControlZonesOnIoExpander(VariantItem item)
		{
			bool isExpanderZoneStatus = false;
			int num = 32;
			try
			{
				// With no bank, the method returns false before the item is examined.
				if (this._bank == null)
				{
					return false;
				}
				if (item.VariantName == VariantNames.Status.GetZone(++num) || item.VariantName == VariantNames.Status.GetZone(++num) || item.VariantName == VariantNames.Status.GetZone(++num) || item.VariantName == VariantNames.Status.GetZone(++num))
				{
					isExpanderZoneStatus = true;
					VariantItem allocatedItem = this._bank.GetItem(VariantNames.IOExpander.Allocated);
					if (allocatedItem != null && allocatedItem.Value != null)
					{
						// When the IO expander allocation value, trimmed, is not "1", each
						// expander zone status is overwritten with dashes before it is linked.
						// Either way, zones 33..32+Expanders are linked; for example, Expanders =
						// 2 covers zones 33 and 34.
						if (allocatedItem.Value.ToString().Trim() != "1")
						{
							for (int i = 32; i < 32 + this._device.Panel.Quantities.Expanders; i++)
							{
								VariantItem zoneStatusItem = this._bank.GetItem(VariantNames.Status.GetZone(i + 1));
								zoneStatusItem.Value = "-------";
								this.Linkage(this.GetCDIControl(this._bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), i + 1), zoneStatusItem);
							}
						}
						else
						{
							for (int j = 32; j < 32 + this._device.Panel.Quantities.Expanders; j++)
							{
								this.Linkage(this.GetCDIControl(this._bank.GetItem(VariantNames.Zone.GetSerialCode(j + 1)), j + 1), this._bank.GetItem(VariantNames.Status.GetZone(j + 1)));
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				StatusWindow._ralnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			// The flag is set before the linkage work, so an exception during linkage still
			// returns true for a matching item.
			return isExpanderZoneStatus;
		}

		/// <summary>
		/// Returns an argument holding only the keypad id when the keypad's serial code validates,
		/// and null otherwise; On and WriteToDvice are not set.
		/// </summary>
		private TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs GetKeypadBeepStatus(int keypadId)
		{
			TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs actionKeypadExEnBeepArg = null;
			try
			{
				VariantItem item = this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(keypadId));
				if (item != null && (new SerialCode(item.Value.ToString(), tagSerialLogic.Accessories)).Validate())
				{
					this._assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(keypadId));
					actionKeypadExEnBeepArg = new TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs(keypadId);
				}
			}
			catch (Exception exception)
			{
				StatusWindow._ralnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return actionKeypadExEnBeepArg;
		}

		/// <summary>
		/// Builds a beep status query for one keypad, or for every keypad when keypadId is zero or
		/// less, and fires it only when at least one keypad qualified.
		/// </summary>
		private void GetCurrentKeypadBeepStatus(int keypadId)
		{
			try
			{
				List<object> objs = new List<object>();
				if (keypadId > 0)
				{
					TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs keypadBeepStatus = this.GetKeypadBeepStatus(keypadId);
					if (keypadBeepStatus != null)
					{
						objs.Add(keypadBeepStatus);
					}
				}
				else
				{
					for (int i = 0; i < this._device.Panel.Quantities.KeyPads; i++)
					{
						TeldaNix.Configuration.Engine.ActionKeypadExEnBeepArgs actionKeypadExEnBeepArg = this.GetKeypadBeepStatus(i + 1);
						if (actionKeypadExEnBeepArg != null)
						{
							objs.Add(actionKeypadExEnBeepArg);
						}
					}
				}
				if (objs.Count > 0)
				{
					this.FireRequestExecuteEvent(tagOperationType.KeypadExEnBeep, objs);
				}
			}
			catch (Exception exception)
			{
				StatusWindow._ralnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void GetCurrentKeypadBeepStatus()
		{
			this.GetCurrentKeypadBeepStatus(0);
		}

		/// <summary>
		/// Returns true when the item's name matches the beep status variant of any keypad
		/// 1..KeyPads; a null item gives false.
		/// </summary>
		private bool IsKeypadBeepItem(VariantItem vKeypadItem)
		{
			bool flag = false;
			if (vKeypadItem != null)
			{
				for (int i = 0; i < this._device.Panel.Quantities.KeyPads; i++)
				{
					if (vKeypadItem.VariantName == VariantNames.Status.GetKeypadExEnBeep(i + 1))
					{
						flag = true;
						break;
					}
				}
			}
			return flag;
		}

		private void SetKpExEnBeepBtnText()
		{
			this.SetKpExEnBeepBtnText(false);
		}

		/// <summary>
		/// Builds the beep button caption and, when reasetWaitState is true, sets the status text
		/// from the keypads' item states.
		/// </summary>
		private void SetKpExEnBeepBtnText(bool reasetWaitState)
		{
			bool flag = false;
			if (this._assistant != null)
			{
				string text = Agility.Properties.Resources.KEYPAD_EXIT_ENTRY_BEEP;
				for (int i = 0; i < this._device.Panel.Quantities.KeyPads; i++)
				{
					VariantItem item = this._assistant.GetItem(VariantNames.Keypad.GetSerialCode(i + 1));
					if (item != null && (new SerialCode(item.Value.ToString(), tagSerialLogic.Accessories)).Validate())
					{
						VariantItem variantItem = this._assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(i + 1));
						if (variantItem != null && variantItem.Value != null)
						{
							if (variantItem.Value.GetType() == typeof(bool))
							{
								// Format "{0,02}" right-aligns the id to width 2, so keypad 1
								// appends "  1-" and keypad 12 appends " 12-", each followed by
								// the ON or OFF resource text.
								text += ((bool)variantItem.Value ? string.Format(" {0,02}-{1}", (i + 1).ToString(), Agility.Properties.Resources.ON) : string.Format(" {0,02}-{1}", (i + 1).ToString(), Agility.Properties.Resources.OFF));
							}
							// A non-bool value adds nothing to the caption but can still raise the
							// error flag.
							if (variantItem.Status == tagVariantStatus.Error)
							{
								flag = true;
							}
						}
					}
				}
				this.buttonOrangeKpExEnBeep.Text = text;
			}
			// The status text changes only on a reset request: error if any valid keypad's beep
			// item has Error status, otherwise OK.
			if (reasetWaitState)
			{
				if (!flag)
				{
					this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_OK_TEXT);
					return;
				}
				this.SetStatusText(LEAD_ACTIONS, Agility.Properties.Resources.ITEM_STATUS_ERROR_TEXT);
			}
		}

		private void SnapshotPirCameraToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu item's Tag holds a control whose own Tag is the link key; IndexOfLink gives
			// its zero-based zone index.
			Control tag = (Control)((System.Windows.Forms.ToolStripDropDownItem)sender).Tag;
			int i = this._assistant.IndexOfLink(tag.Tag);
			if (i != Assistant.NoneIndex)
			{
				List<object> objs = new List<object>();
				objs.Add(VariantNames.Zone.GetSnapshotPirCamera(i + 1));
				this.FireRequestExecuteEvent(tagOperationType.SnapshotPirCamera, objs);
			}
		}

		/// <summary>
		/// The legend window is disposed whenever it exists, whatever the value of disposing; the
		/// designer components are disposed only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (this._legend_win != null)
			{
				this._legend_win.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
