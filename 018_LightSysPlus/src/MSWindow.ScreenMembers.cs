/*
 * Implements the screen-interface side of the MS window. It builds a printable Screen article from
 * the form's labels, check boxes and grid, and answers a GetRcCrc bundle by asking the user
 * whether to receive the screen again. It routes each posted VariantItem to a bound control, a
 * grid cell or the bank. It also keeps the monitoring-station grid's channel and backup columns in
 * step while cells are edited. State is shared through _device, _assistant, _bank, _online,
 * _deviceVer and _authorize_screen, and SetDevice has to run before SetAutorization and before any
 * grid edit, since both read _device.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using Validator = TeldaNix.Configuration.Services.Validator;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using MSAccountsWindow = ProsysPlus.MSAccountsWindow;

namespace LightSysPlus
{
	public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		/// <summary>
		/// Builds the article group by group, each with a Group number from groupIndex and items
		/// numbered from 1. MSAccountsWindow and ReportCodesWindow are populated from the bank only
		/// to borrow their groups. Groups are added in a different order from their numbering: the
		/// station grid, report codes, the local groups, then the accounts folder.
		/// </summary>
		public Screen GetScreenArticle()
		{
			// A separate Assistant instance serves only to trim label text for titles, so the
			// form's _assistant state is not involved.
			Assistant localAssistant = new Assistant();
			Screen screenArticle = new Screen(ScreenId,
				localAssistant.TrimLabelText(Text));

			int groupIndex = 1;
			int index;

			// The station grid group always takes group number 1, and groupIndex moves on to 2.
			Group msGroup = new Group(groupIndex++, localAssistant.TrimLabelText(label1.Text));
			index = 1;
			msGroup.Add(index, new Grid(index, glacialListViewMonitoringStation,
				_assistant.GetVariantNames(glacialListViewMonitoringStation)));

			MSAccountsWindow msWindow = new MSAccountsWindow(this);
			msWindow.SetDeviceVersion(_deviceVer);
			msWindow.SetDevice(_device);
			msWindow.SetOnline(_online);
			msWindow.SetAutorization(_authorize_screen);
			msWindow.SetMsLabelHeaders(labelHeaders);
			msWindow.Populate(_assistant.Bank);
			// groupIndex is passed by ref, so whatever numbers the accounts window uses are
			// skipped by the groups created after it.
			List<Group> msFolder = msWindow.GetGroupsArticle(ref groupIndex);
			// The helper window exists only to produce its groups and is disposed straight away.
			msWindow.Dispose();

			index = 1;
			Group parametersGroup = new Group(groupIndex++, localAssistant.TrimLabelText(labelParameters.Text));
			parametersGroup.Add(index, new Filed(index++, labelMSRetries, VariantNames.MS.MSRetries));
			parametersGroup.Add(index, new Filed(index++, labelAlarmRestore, VariantNames.MS.AlarmRestore));
			parametersGroup.Add(index, new Filed(index++, label39, VariantNames.MS.EncryptionKey(1)));
			parametersGroup.Add(index, new Filed(index++, label15, VariantNames.MS.EncryptionKey(2)));
			parametersGroup.Add(index, new Filed(index++, label16, VariantNames.MS.EncryptionKey(3)));
			parametersGroup.Add(index, new Filed(index++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
			parametersGroup.Add(index, new Filed(index++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
			parametersGroup.Add(index, new Filed(index++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));
			parametersGroup.Add(index, new Filed(index++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
			parametersGroup.Add(index, new Filed(index++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
			parametersGroup.Add(index, new Filed(index++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));

			index = 1;
			Group controlsGroup = new Group(groupIndex++, localAssistant.TrimLabelText(labelControls.Text));
			controlsGroup.Add(index, new Filed(index++, checkBoxHandshake, VariantNames.MS.Handshake));
			controlsGroup.Add(index, new Filed(index++, checkBoxKissOff, VariantNames.MS.KissOff));
			controlsGroup.Add(index, new Filed(index++, checkBoxCallSave, VariantNames.MS.CallSave));
			controlsGroup.Add(index, new Filed(index++, checkBoxAudibleKissOff, VariantNames.MS.AudibleKissOff));
			controlsGroup.Add(index, new Filed(index++, checkBoxSIAwithText, VariantNames.MS.Sia_Test));
			controlsGroup.Add(index, new Filed(index++, checkBoxRandomMSText, VariantNames.MS.Random_Ms_Test));
			controlsGroup.Add(index, new Filed(index++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));
			controlsGroup.Add(index, new Filed(index++, checkBoxSIAChannelInformation, VariantNames.MS.SIAChannelInformation));

			index = 1;
			Group formatGroup = new Group(groupIndex++, localAssistant.TrimLabelText(label2.Text));
			// A single-entry group, so index is not advanced; the next group resets it to 1
			// anyway.
			formatGroup.Add(index, new Filed(index, label3, VariantNames.MS.CommunicationFormat));

			index = 1;
			Group timingGroup = new Group(groupIndex++, localAssistant.TrimLabelText(label55.Text));
			timingGroup.Add(index, new Filed(index++, label5, VariantNames.MS.ReportDelay));
			timingGroup.Add(index, new Filed(index++, label52, VariantNames.MS.AbortAlarm));
			timingGroup.Add(index, new Filed(index++, label8, VariantNames.MS.ConfirmDelay));
			// As the last entry of the group, this item does not advance index.
			timingGroup.Add(index, new Filed(index, label7, VariantNames.MS.ConfirmTimeWindow));

			index = 1;
			Group testGroup = new Group(groupIndex++, localAssistant.TrimLabelText(label12.Text));
			testGroup.Add(index, new Filed(index++, label10, VariantNames.MS.PeriodicTestMinute));
			testGroup.Add(index, new Filed(index++, label11, VariantNames.MS.PeriodicTestHoure));
			testGroup.Add(index, new Filed(index, label9, VariantNames.MS.PeriodicTestDay));

			index = 1;
			Group reportGroup = new Group(groupIndex++, localAssistant.TrimLabelText(labelReportSplit.Text));
			reportGroup.Add(index, new Filed(index++, labelArmDisarm, VariantNames.MS.ARM_DISARM));
			reportGroup.Add(index, new Filed(index++, labelMSUrgent, VariantNames.MS.MSUrgent));
			reportGroup.Add(index, new Filed(index, labelMSNonUrgent, VariantNames.MS.MSNotUrgent));

			// Built with the same _format the screen uses, so the report-code groups follow the
			// current format; it is populated from _assistant.Bank, unlike the button handler,
			// which uses _bank.
			ReportCodesWindow window = new ReportCodesWindow(this, _format);
			window.SetDeviceVersion(_deviceVer);
			window.SetDevice(_device);
			window.SetOnline(_online);
			window.SetAutorization(_authorize_screen);
			window.Populate(_assistant.Bank);
			List<Group> rcFolder = window.GetGroupsArticle(ref groupIndex);
			window.Dispose();

			screenArticle.Add(msGroup.Index, msGroup);
			screenArticle.AddRange(rcFolder);
			screenArticle.Add(parametersGroup.Index, parametersGroup);
			screenArticle.Add(controlsGroup.Index, controlsGroup);
			screenArticle.Add(formatGroup.Index, formatGroup);
			screenArticle.Add(timingGroup.Index, timingGroup);
			screenArticle.Add(testGroup.Index, testGroup);
			screenArticle.Add(reportGroup.Index, reportGroup);
			screenArticle.AddRange(msFolder);

			// Drop-down choices are attached only when a device is set, because the per-station
			// loop reads the station count from _device.Panel.
			if (_device != null)
			{
				screenArticle.AddDropDownItems(VariantNames.MS.AlarmRestore,
					DropDownResourceManager.GetMsAlarmRestore());
				screenArticle.AddDropDownItems(VariantNames.MS.CommunicationFormat,
					DropDownResourceManager.GetMsFormat());
				screenArticle.AddDropDownItems(VariantNames.MS.PeriodicTestType,
					DropDownResourceManager.GetMsPeriodicTestAs());
				screenArticle.AddDropDownItems(VariantNames.MS.PeriodicTestDay,
					DropDownResourceManager.GetPeriodicTestDays());
				screenArticle.AddDropDownItems(VariantNames.MS.MSUrgent,
					DropDownResourceManager.GetMsReportSplit());
				screenArticle.AddDropDownItems(VariantNames.MS.ARM_DISARM,
					DropDownResourceManager.GetMsReportSplit());
				screenArticle.AddDropDownItems(VariantNames.MS.MSNotUrgent,
					DropDownResourceManager.GetMsReportSplit());
				// Variant names are 1-based, so with two stations the loop adds the backup and
				// channel lists for stations 1 and 2.
				for (int station = 0; station < _device.Panel.Quantities.MonitoringStations; station++)
				{
					screenArticle.AddDropDownItems(VariantNames.MS.GetBackup(station + 1),
						DropDownResourceManager.GetMsBackupVoice2());
					screenArticle.AddDropDownItems(VariantNames.MS.GetChannel(station + 1),
						DropDownResourceManager.GetMsChannel2());
				}
			}
			return screenArticle;
		}

		/// <summary>
		/// Forwards to the single-argument overload without using needSave.
		/// </summary>
		public void Populate(Bundle bundle, bool needSave)
		{
			Populate(bundle);
		}

		/// <summary>
		/// Acts only on bundles whose header attribute equals BundleAttributeGetRcCrc; others pass
		/// through without effect. Any exception is caught and logged here, so none reaches the
		/// caller.
		/// </summary>
		public void Populate(Bundle bundle)
		{
			try
			{
				if (bundle == null)
				{
					_ralnotixLoggingClass.ApplLog.Error("bundle == null",
						MethodBase.GetCurrentMethod().Name);
					return;
				}

				if (Convert.ToInt16(bundle.Header.Attribute) == BundleAttributeGetRcCrc)
				{
					VariantItem rcCrcItem = bundle.GetItem(CommandsText.GetRcCrc);
					if (rcCrcItem != null && rcCrcItem.Value != null)
					{
						string rcCrc = rcCrcItem.Value.ToString().Trim();
						// Compared after trimming against _oldRcCrc; a matching value only logs.
						if (rcCrc.Equals(_oldRcCrc))
						{
							_ralnotixLoggingClass.ApplLog.Information(
								"RCCRC values are equals - do nothing");
						}
						else
						{
							_ralnotixLoggingClass.ApplLog.Information(
								string.Format("RCCRC values are NOT equals - new RCCRC = {0}",
									rcCrc));
							// Reload panel for this screen
							ExMessageBox ask = new ExMessageBox(
								Properties.Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT,
								Properties.Resources.APP_TITLE,
								MessageBoxButtons.OKCancel,
								MessageBoxIcon.Question,
								true,
								Properties.Resources.PANEL_TEXT,
								Properties.Resources.CS_TEXT);
							// Cancel leaves the screen as it is; on OK, the items this screen
							// receives are gathered and a request bundle is raised only if there
							// is at least one.
							if (ask.ShowDialog() == DialogResult.OK)
							{
								tagOperationResult operationResult = default(tagOperationResult);
								List<VariantItem> itemsToPost = GetItems(tagOperationDirection.Receive, ref operationResult);
								if (itemsToPost.Count > 0)
								{
									_ralnotixLoggingClass.ApplLog.Information(
										"Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");
									Bundle requestBundle = Bundle.Generate(_device, this, itemsToPost,
										tagOperationDirection.Receive, tagBundleDestination.Screen);
									FireRequestTransferEvent(requestBundle);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Tries a single bound control first, then a grid cell; an item that matches neither is
		/// kept in the bank. PostFinished is raised in every case, and the null-conditional call
		/// allows no subscribers.
		/// </summary>
		public void Post(VariantItem item)
		{
			Control control = null;
			int row = 0;
			int column = 0;
			int group = 0;

			// A match on a bound control writes the value into it through Linkage and marks the
			// screen unsaved.
			if (_assistant.SearchElement(item, ref control))
			{
				Linkage(control, item);
				_assistant.NeedSave();
			}
			else if (_assistant.SearchElement(item, ref row, ref column, ref group))
			{
				// Every group takes the default branch, so all grid matches go to the
				// monitoring-station grid.
				switch (group)
				{
					default:
						GLVSubItem subItem = Linkage(column,group, item);
						_assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, column, group, subItem);
						_assistant.NeedSave();
						break;
				}
			}
			else
			{
				_assistant.Bank.Add(item);
			}

			PostFinished?.Invoke(this, new ScreenPostFinishedArgs(item));
		}


		/// <summary>
		/// Reads _device.Signature, so SetDevice must come first. If the rights hold no entry for
		/// the device, the method returns and _authorize_screen keeps its previous value.
		/// </summary>
		public void SetAutorization(AccessRights accessRights)
		{
			TeldaNix.Configuration.Data.Authorization.Device deviceAutorize = accessRights.GetDevice(_device.Signature);
			if (deviceAutorize == null)
			{
				return;
			}

			// Screen rights are keyed by the full type name, the same string the Signature
			// property returns.
			string current = GetType().FullName;
			_authorize_screen = deviceAutorize.GetScreen(current);
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get { return _authorize_screen; }
		}

		public void SetDevice(Device device)
		{
			_device = device;
			_assistant.SetDevice(device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		/// <summary>
		/// The ignore-save flag holds only for this ValidateChildren pass and is set back to false
		/// before returning.
		/// </summary>
		public bool IsValidate(bool forceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
			bool result = ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);
			return result;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public void NeedSave()
		{
			_assistant.NeedSave();
		}

		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		public tagWindowStatus Status
		{
			get { return tagWindowStatus.Operational; }
		}

		public void ExecuteComplied(
			tagOperationType operation, tagPanelStatus status, List<object> arguments)
		{
		}

		public bool Editable
		{
			get { return _editable; }
			// Locks or unlocks the form's controls through the assistant; the grid and
			// panel9/panel15 are passed as exceptions to the locking.
			set
			{
				_editable = value;
				Control[] exceptions = {glacialListViewMonitoringStation, panel9, panel15};
				_assistant.LockControls(!_editable, exceptions);
			}
		}

		public string Signature
		{
			get { return GetType().FullName; }
		}

		public tagAutoReceive AutoReceive
		{
			get { return tagAutoReceive.Disabled; }
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
		{
		}

		public bool Printable
		{
			get { return true; }
		}

		public bool Verified
		{
			get { return true; }
		}

		public bool Hidden
		{
			get { return false; }
		}

		public void Popup(ScreenPopupParameters parameters)
		{
		}

		public void SetSecurityOverride(tagSecurityOverride securityMode)
		{
		}

		public ScreenTraffic Traffic
		{
			// Each read returns a new, empty instance.
			get { return new ScreenTraffic(); }
		}

		public Specific Specific
		{
			get { return new Specific(); }
		}

		public bool CanCapture
		{
			get { return true; }
		}

		public void SetResourceProvider(ResourceManager resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

		#region Unused interface methods

		public void SetAudio(List<Glossary> audioGlossaries)
		{
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
		{
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		public tagWindowIdentifier Identifier
		{
			get { return tagWindowIdentifier.DeviceDataWindow; }
		}

		#endregion Unused interface methods

		/// <summary>
		/// Leaves the tooltip unchanged when there is no device, no resource provider or no
		/// dictionary entry for the variant; otherwise the helper text is loaded by the entry's
		/// ResourceId.
		/// </summary>
		private void SetHelperTextTootTip(Control control, VariantItem item)
		{
			if (_device == null || _resourceProvider == null)
				return;

			DictionaryItem dItem = _device.Additionally.GetDictionaryItem(item.VariantName);
			if (dItem == null)
				return;

			string trimHelperText = _resourceProvider.GetString(dItem.ResourceId);
			Assistant.SetTextTootTip(toolTipHelpText, control, trimHelperText);
		}

		/// <summary>
		/// Only a left-button press opens the report-codes dialog.
		/// </summary>
		private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			ReportCodesWindow reportCodes = new ReportCodesWindow(this, _format);
			reportCodes.SetDevice(_device); //Set Device before ShowDialog
			reportCodes.SetOnline(_online);
			reportCodes.SetDeviceVersion(_deviceVer);
			reportCodes.SetAutorization(_authorize_screen);
			reportCodes.Populate(_bank);
			reportCodes.Editable = Editable;
			// Items are copied back only after OK, and only when the dialog reports unsaved
			// changes; they are appended to the assistant's bank and this screen is marked
			// unsaved.
			if (reportCodes.ShowDialog() == DialogResult.OK)
			{
				IPopup popper = reportCodes;
				if (!popper.IsSaved())
				{
					List<VariantItem> itemsBank = popper.GetItems();
					_assistant.Bank.AddRange(itemsBank);
					_assistant.NeedSave();
				}
			}
			// Disposed whichever button closed the dialog.
			reportCodes.Dispose();
		}

		#region Glacial Grids

		/// <summary>
		/// Edits are ignored while the grid's row count differs from the panel's station count,
		/// since row indexes map to station numbers.
		/// </summary>
		private void OnGlacialListViewAfterCellEdit(object source,
			GLVEmbeddedControlEventArgs args)
		{
			GLListView gLV = (GLListView) source;
			if (_device.Panel.Quantities.MonitoringStations !=
				gLV.Items.Count)
				return;

			int row = gLV.Items.IndexOf(args.Item);
			int col = args.Column;
			object ovalue = null;
			var control = args.Control;
			GLVSubItem subItem = args.Item.SubItems[col];
			// Types are matched exactly. A text box yields a string, a combo yields the selected
			// DropDownItem's Value, and a numeric editor yields its Value; any other control, or a
			// combo with nothing selected, leaves ovalue null.
			if (control.GetType() == typeof(GTextBox))
			{
				ovalue = control.Text;
			}
			else if (control.GetType() == typeof(GComboBox))
			{
				DropDownItem ddItem = (DropDownItem) ((GComboBox) control).SelectedItem;
				if (ddItem != null)
				{
					ovalue = ddItem.Value;
				}
			}
			else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
			{
				ovalue = ((GlacialTemplateNumericUpDown) control).Value;
			}

			// Only a valid value reaches the assistant's data, but the cell colour and the stored
			// cell value are updated either way, so an invalid entry stays visible and marked.
			bool is_valide = _assistant.ValidateValue(row, col, ovalue);
			if (is_valide)
			{
				_assistant.SetValue(row, col, ovalue);
			}

			Validator.SetColor(subItem, is_valide);
			_assistant.StoreSubItemValue(subItem, ovalue);
		}

		/// <summary>
		/// Resolves the cell's current text against the MainLead drop-down list and returns the
		/// item's value as an int.
		/// </summary>
		private int GetDropDownItemValue(int row, int column)
		{
			GLVSubItem subItem = glacialListViewMonitoringStation.Items[row].SubItems[column];
			DropDownItem dropDownItem = _assistant.GetDropDownItem(subItem, MainLead, column);
			return (int) dropDownItem.Value;
		}


		private void OnGlacialListViewBeforeCellEdit(object
				source,
			GLVBeforeEditEventArgs args)
		{
			// Prepares the embedded editor for the column being edited, giving it the grid's font.
			GLListView glacialListView = (GLListView) source;
			args.Control.Font = Font;
			int row = glacialListView.Items.IndexOf(args.Item);
			switch (args.Column)
			{
				// Phone and IP cells get the style colours, and their input range comes from the
				// column's command.
				case ColumnIndexPhone:
				case ColumnIndexIPAddress:
					TextBox textBox = (TextBox) args.Control;
					textBox.BackColor = TeldaNix.Configuration.Forms.ColorStylePicker.BackColor;
					textBox.ForeColor = TeldaNix.Configuration.Forms.ColorStylePicker.ForeColor;
					Command cmdNumbersTextBox = _assistant.GetColumnCommand(args.Column);
					Collector.SetControlRange(textBox, cmdNumbersTextBox);
					break;
				case ColumnIndexChannel:
					// The item Tag holds 0 so the selection handler can tell that the channel
					// column opened the combo, and the edit args ride on the control's Tag for
					// that handler.
					args.Item.Tag = 0;
					Collector.Populate((ComboBox) args.Control,
						_assistant.GetDropDownResources(MainLead, args.Column), true);
					args.Control.Tag = args;
					((ComboBox) args.Control).SelectedIndexChanged -=
						OnComboBoxChannelSelectedIndexChanged;
					((ComboBox) args.Control).SelectedIndexChanged +=
						OnComboBoxChannelSelectedIndexChanged;
					break;
				// Backup choices depend on the row's current channel value, so the list is
				// filtered by it.
				case ColumnIndexBackup:
					int value1 = GetDropDownItemValue(row, ColumnIndexChannel);
					Collector.Populate((ComboBox) args.Control,
						_assistant.GetDropDownResources(MainLead, args.Column, value1), true);
					break;
			}
		}

		/// <summary>
		/// Runs when the channel combo changes and updates the linked backup cell in the same row.
		/// </summary>
		private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cbox = (ComboBox) sender;
			GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs) cbox.Tag;
			int value = (int) ((DropDownItem) cbox.SelectedItem).Value;
			// The item Tag holds 0, set when the channel editor opened, which links to the backup
			// column; any other value leaves linkedColumn at -1 and nothing changes.
			int column = (int) args.Item.Tag;
			int linkedColumn = -1;
			switch (column)
			{
				case 0:
					linkedColumn = ColumnIndexBackup;
					break;
			}
			if (linkedColumn != -1)
			{
				GLVSubItem subItem = args.Item.SubItems[linkedColumn];
				int row = glacialListViewMonitoringStation.Items.IndexOf(args.Item);
				// Channels from ComboVoice to ComboIP, plus ComboSiaIp, take a backup: the cell
				// text comes from the bank's backup item for station row + 1, and the cell stays
				// editable. Any other channel clears and disables the backup cell.
				if ((value >= ComboVoice && value <= ComboIP) || value == ComboSiaIp)
				{
					VariantItem backupItem = _bank.GetItem(VariantNames.MS.GetBackup(row + 1));
					_assistant.AssignSubItemText(subItem, column, linkedColumn, value, backupItem.Value);
					subItem.DisableEmbeddedControl = false;
				}
				else
				{
					subItem.Text = string.Empty;
					subItem.DisableEmbeddedControl = true;
				}

				// Stores the value of the first drop-down item whose text equals the cell text; a
				// cleared cell matches no item, so no value is set.
				List<DropDownItem> items = _assistant.GetDropDownResources(MainLead, linkedColumn, value);
				foreach (DropDownItem ddItem in items)
				{
					if (ddItem.Text == subItem.Text)
					{
						_assistant.SetValue(row, linkedColumn, ddItem.Value);
						break;
					}
				}
			}
		}

		#endregion Glacial Grids
	}
}
