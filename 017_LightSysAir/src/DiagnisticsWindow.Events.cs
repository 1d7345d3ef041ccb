/*
 * Handles the diagnostics screen's UI events and turns them into requests raised through this
 * screen's events: RequestExecute for operations such as repeater calibration, RequestTransfer for
 * bundles of diagnostic items, and also audit, screen navigation, finished and canceled
 * notifications. Embedded grid controls are set up as the grid shows them, and a repeater
 * calibration button raises its operation and then blocks on a modal progress window. Each Fire
 * helper returns without doing anything when no handler is subscribed. Other handlers show the
 * main battery voltage from bank storage and refill the wireless list when the accessory category
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;
// ProsysPlus' siren diagnostic dialog; it casts its parent to ProsysPlus.DiagnisticsWindow, so opened from this screen it throws (known limit).
using AdvancedSirenDiagnostic = ProsysPlus.AdvancedSirenDiagnostic;

namespace LightSysAir
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		/// <summary>
		/// Sets up an embedded control just before the grid shows it, choosing the case by the
		/// number GetLeadByGlacialListView returns for the source list. For list 1, column 3 holds
		/// an RSSI control; for list 3, columns 3 and 5 hold RSSI controls and column 6 a
		/// calibration button.
		/// </summary>
		private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
		{
			var glacialListView = (GLListView)source;
			int leadByGlacialListView = GetLeadByGlacialListView(glacialListView);

			switch (leadByGlacialListView)
			{
				case 1:
					switch (args.Column)
					{
						case 3:
							GlacialTemplateRSSI rssiControl = ((GlacialTemplateRSSI)(args.Control));
							// The row item is kept in Tag so the control can later be mapped back
							// to its row.
							rssiControl.Tag = args.Item;
							rssiControl.GridMode = true;
							rssiControl.BackColor = ColorStylePicker.BackColor;
							break;
					}
					break;

				case 3:
					switch (args.Column)
					{
						case 3:
							GlacialTemplateRSSI rssiControl = ((GlacialTemplateRSSI)(args.Control));
							rssiControl.Tag = args.Item;
							rssiControl.GridMode = true;
							rssiControl.BackColor = ColorStylePicker.BackColor;
							break;
						case 5:
							GlacialTemplateRSSI rssiControlRepeaterToSensor = ((GlacialTemplateRSSI)(args.Control));
							rssiControlRepeaterToSensor.Tag = args.Item;
							rssiControlRepeaterToSensor.GridMode = true;
							rssiControlRepeaterToSensor.BackColor = ColorStylePicker.BackColor;
							break;
						case 6:
							// The row's position in glListViewRepeater serves as the repeater
							// number.
							int pos = glListViewRepeater.Items.IndexOf(args.Item);
							GlacialTemplateButton createGlacialTemplate = ((GlacialTemplateButton)(args.Control));
							createGlacialTemplate.Tag = args.Item;
							createGlacialTemplate.FlatStyle = FlatStyle.System;
							createGlacialTemplate.TextAlign = ContentAlignment.TopCenter;
							// The button is enabled only if the trimmed Repeater.Allocated value,
							// read through AllocationAccessory, reports this position as existing.
							AllocationAccessory all = new AllocationAccessory();
							VariantItem variantItemAllocated = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated);
							all.Value = variantItemAllocated.Value.ToString().Trim();
							createGlacialTemplate.Enabled = all.IsExists(pos);
							createGlacialTemplate.Click += OnButtonRepeaterCalibrationClick;
							break;

					}
					break;
			}
		}

		/// <summary>
		/// Gets the row from the button's Tag and its index in the repeater list, then stores it in
		/// _repeaterNumber and sends it as the only argument of CalibrateRepeater. Exceptions are
		/// logged and not rethrown.
		/// </summary>
		private void OnButtonRepeaterCalibrationClick(object sender, EventArgs e)
		{
			try
			{
				var d = ((GlacialComponents.Controls.GlacialListView.GLVItem)(((Control)(sender)).Tag));
				int pos = this.glListViewRepeater.Items.IndexOf(d);
				this._repeaterNumber = pos;
				var opp = tagOperationType.CalibrateRepeater;
				var arg = new List<object>();
				arg.Add(pos);
				FireRequestExecuteEvent(opp, arg);
				// The request is already raised when this modal window opens, so the window only
				// waits on the running operation.
				var screen = new ExecutingOperationsWindow(this,"");
				var result = screen.ShowDialog();
				screen.Dispose();
				// On cancel, a Cancel operation with no arguments is raised and the user is
				// warned.
				if (result == DialogResult.Cancel)
				{
					FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
		{
			this.FireRequestAuditEvent(action, additional);
		}

		void FireRequestAuditEvent(TagAuditAction action, IXML additional)
		{
			if (RequestAudit == null) return;
			RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
		}

		/// <summary>
		/// Keeps the caller's dialog in _sirenDiagnosticScreen and raises the request under
		/// _screenScreenId. When nothing is subscribed it returns before storing the reference.
		/// </summary>
		public void FireRequestExecuteEventPublicSirenDiagnostic(AdvancedSirenDiagnostic screen, tagOperationType opp, List<object> args)
		{
			if (RequestExecute == null) return;
			this._sirenDiagnosticScreen = screen;
			RequestExecute(this, new RequestExecuteArgs(this._screenScreenId, opp, args));
		}
		/// <summary>
		/// Requests the execute event.
		/// </summary>
		/// <param name="screenId">The screen id.</param>
		/// <param name="opp">The opp.</param>
		/// <param name="args">The args.</param>
		public void FireRequestExecuteEventPublic(Guid screenId, tagOperationType opp, List<object> args)
		{
			// Unlike the private FireRequestExecuteEvent, which always uses ScreenId, the caller
			// supplies the screen id here.
			if (RequestExecute == null) return;
			RequestExecute(this, new RequestExecuteArgs(screenId, opp, args));
		}

		void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
		{
			if (RequestExecute == null) return;
			RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
		}
		void FireRequestBundleEvent(Bundle bundle)
		{
			if (RequestTransfer == null) return;
			RequestTransfer(this, new RequestTransferArgs(bundle));
		}

		void FireFinishedEvent()
		{
			if (this.Finished == null) return;
			this.Finished(this, EventArgs.Empty);
		}

		private void FireCanceledEvent()
		{
			if (this.Canceled == null) return;
			this.Canceled(this, EventArgs.Empty);
		}


		/// <summary>
		/// Asks for the screen with type name "Agility.MainUnitUpgradeWindow" to be enabled,
		/// passing true as the value.
		/// </summary>
		void EnableDisableRemoteUpgradeScreen()
		{
			this.FireRequestScreenNavigationChange("Agility.MainUnitUpgradeWindow", tagScreenNavigationChangeOperation.Enabled, true);
		}


		/// <summary>
		/// Only the left button acts. It builds a LightSys receive bundle with five diagnostics
		/// items (panel version, main battery, decimal serial number, file system version, panel
		/// id) and sends it through RequestTransfer.
		/// </summary>
		private void buttonMainTest_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Bundle s = Bundle.Generate(this, BundleAttributeMainTest, tagProtocol.LightSys, tagOperationDirection.Receive);
				s.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelVersion));
				s.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.MainBattery));
				s.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
				s.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                s.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PanelId));
				FireRequestBundleEvent(s);
			}
		}

		/// <summary>
		/// Returns true whatever bank and online state are passed.
		/// </summary>
		public Boolean NeedReceive(BankStorage Bank, bool Online)
		{
			return true;
		}

		/// <summary>
		/// Fires the request screen navigation change.
		/// </summary>
		/// <param name="screenTypeName">Name of the screen type.</param>
		/// <param name="operation">The operation.</param>
		/// <param name="value">The value.</param>
		public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
		{
			if (RequestScreenNavigationChange != null)
			{
				RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
			}

		}

		/// <summary>
		/// Opens the advanced siren diagnostic dialog modally only when GetGridBased returns a row;
		/// any exception is logged.
		/// </summary>
		private void additionalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var compositeRow = GetGridBased();
				if (compositeRow != null)
				{

					var screen = new AdvancedSirenDiagnostic(this, _screenAssistant, _screenDevice, _screenCdiManager, this._screenBankStorage);
					screen.ShowDialog();
					screen.Dispose();
				}
			}
			catch (Exception ex)
			{
				this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}

		}
		
		/// <summary>
		/// Gets the item by control.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns>VariantItem.</returns>
		public VariantItem GetItemByControl(object obj)
		{
			// Always returns null, whatever control is passed.
			return null;
		}

		/// <summary>
		/// Shows the stored MainBattery value, read as an integer, divided by 10, so 125 becomes
		/// 12.5.
		/// </summary>
		private void ConvertItemsValueToDecimalMain()
		{
			try
			{
				var reVariant = this._screenBankStorage.GetItem(VariantNames.Diagnostics.MainBattery);

				// A missing item, null value or empty text leaves the text box as it was; a
				// non-numeric value throws, which is logged.
				if (reVariant != null && reVariant.Value != null && !string.IsNullOrEmpty(reVariant.Value.ToString()))
				{
					this.TextBoxBatteryVoltage.Text = ((Convert.ToDecimal(Convert.ToInt32(reVariant.Value))) / 10).ToString();
				}

			}
			catch (Exception ex)
			{
				this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		#region Private helper methods


		void comboBoxAccessoriesCategory_SelectedIndexChanged(object sender, EventArgs e)
		{

			try
			{
				// The selected item's Value is cast to int and used as the accessory type to list;
				// with no selection the cast throws and the exception is logged.
				int presentationActualType = (int)(((DropDownItem)(comboBoxAccessoriesCategory.SelectedItem)).Value);

				// Layout is suspended while the list is refilled so it is not laid out again for
				// each added row.
				glListViewWireless.SuspendLayout();
				PopulateWirelessAccessoriesListView(presentationActualType);
				glListViewWireless.ResumeLayout();

			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		#endregion
	}
}
