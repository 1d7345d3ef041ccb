/*
 * Allocates, deletes and identifies wireless accessories on the RF learn screen, clears all
 * devices from one or both receivers, and fills the allocation index list. The single-device
 * operations and identification share one pattern: set _postBack, raise a request event (carrying
 * an RFOperation list where a device is involved), then show a modal RFOperationsWindow; when the
 * user cancels, a Cancel request is raised and a warning is shown. Delete-all instead builds a
 * Bundle of commands and raises a transfer event. The index list depends on _device,
 * _allocationIndexList and the handles of two combo boxes, so it is rebuilt on load, on accessory
 * type change and when the second tab is selected. The Invoke wrappers use BeginInvoke to run
 * their work on the UI thread.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSys.Properties;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;
using RFOperationsWindow = WiCommPro.RFOperationsWindow;

namespace LightSys
{
	public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		/// <summary>
		/// Method for allocated wireless device by serial number or auto learn on modules
		/// </summary>
		private void AllocatedWirelessDevice()
		{
			// The CDI panel is cleared before validation, so it stays empty even when the method
			// returns early on missing data.
			panelCDIAllocation.Controls.Clear();

			DropDownItem recvItem = (DropDownItem)comboBoxWirelessReceiver.SelectedItem;
			DropDownItem aTypeItem = (DropDownItem)comboBoxWirelessAccessoryType.SelectedItem;
			DropDownItem indexItem = (DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem;
			DropDownItem allocItem = (DropDownItem)comboBoxWirelessAllocateBy.SelectedItem;

			// All four selections are required, because later code casts their Value without
			// further checks.
			if (recvItem == null || aTypeItem == null || indexItem == null || allocItem == null)
			{
				ExMessageBox.Show(Resources.RFMissingData, Resources.APP_TITLE, MessageBoxButtons.OK);
				return;
			}

			if ((tagOperationType)allocItem.Value == tagOperationType.RFSerialNumberLearn)
			{
				// The pattern needs at least one digit and nothing else, so empty text, spaces or
				// letters fail and show the mismatch message.
				Regex regex = new Regex(@"^[\d]+$");
				if (regex.IsMatch(textBoxAllocateSerialCode.Text))
				{
					// The CDI panel is filled from the typed serial before the group check, so it
					// stays filled even if the group is then rejected.
					PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);

					SerialCode s = new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories);
					int accessory = 0; // device type
					int group = 0; // type of device in the accessory
					// Accessory and group numbers come back through the ref parameters; the loop
					// below then compares s.GroupByte and s.Bdirectional.
					s.GetAccessoryBySerialNumber(textBoxAllocateSerialCode.Text, ref accessory, ref group);
					s.GetGroupTypeByGroupNumber(accessory, group);
					bool accFlag = false;

					// The serial number's group must be one of the groups the selected accessory
					// type accepts. A two-way group (key fobs and keypads with or without
					// supervision) is always accepted, while a one-way group is accepted only when
					// the panel version is 2.40 or later.
					foreach (object o in aTypeItem.ObjectList)
					{
						// Matching is done on strings, so a GroupByte of 5 matches a list entry of
						// either the number 5 or the text "5".
						if (s.GroupByte.ToString() == o.ToString())
						{
							if (s.Bdirectional == tagGroupBdirectional.TwoWay || s.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || s.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
							{
								accFlag = true;
								break;
							}
							if (s.Bdirectional == tagGroupBdirectional.OneWay && _deviceVer >= Lighsys2Version)
							{
								accFlag = true;
								break;
							}
						}
					}

					if (!accFlag)
					{
						ExMessageBox.Show(Resources.RfSerialNumberDoesNotMatch,Resources.APP_TITLE, MessageBoxButtons.OK);
						return;
					}

					// This reads the same selection as indexItem, which was already checked for
					// null.
					int indexGroup = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;

					RFOperation op = new RFOperation(textBoxAllocateSerialCode.Text, indexGroup) { ReceiverNumber = Convert.ToString(recvItem.Value) };
					List<object> list = new List<object> { op };
					// _postBack records which flow is running; identification sets a different
					// value.
					_postBack = TagAutoLernPostBack.Allocation;
					FireRequestExecuteEvent(tagOperationType.RFSerialNumberLearn, list);

					// ShowDialog blocks until the operation ends or is cancelled, and a form shown
					// modally is not disposed on close, so it is disposed here.
					RFOperationsWindow window = new RFOperationsWindow(this, tagOperationType.RFSerialNumberLearn);
					DialogResult result = window.ShowDialog();
					window.Dispose();

					// Only Cancel sends a cancel request; any other result needs no further step
					// here.
					if (result == DialogResult.Cancel)
					{
						FireRequestExecuteEvent(tagOperationType.Cancel);
						ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					ExMessageBox.Show(Resources.RfSerialNumberDoesNotMatch,Resources.APP_TITLE, MessageBoxButtons.OK);
					return;
				}
			}
			else
			{
				int indexGroup = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;
				// The allocation command is taken from the accessory type's ParametersList at the
				// position of the allocate-by selection, so that list must line up with the
				// allocate-by combo: SelectedIndex 2 uses ParametersList[2].
				RFOperation op = new RFOperation("0", indexGroup)
				{
					ReceiverNumber = Convert.ToString(recvItem.Value),
					AlocCmd = aTypeItem.ParametersList[comboBoxWirelessAllocateBy.SelectedIndex]
				};
				List<object> list = new List<object> { op };
				_postBack = TagAutoLernPostBack.Allocation;
				FireRequestExecuteEvent(tagOperationType.WirelessAllocationByRf, list);

				RFOperationsWindow window = new RFOperationsWindow(this, tagOperationType.RFAutomaticLearn);
				DialogResult result = window.ShowDialog();
				window.Dispose();

				// Any result other than OK is treated as a cancel. On OK, an index entry flagged
				// NeedToUploadScreen passes its screen names to the device for upload after the
				// allocation screen is left.
				if (result == DialogResult.OK)
				{
					if (_allocationIndexList.ContainsKey(aTypeItem.ParameterToSend) && _allocationIndexList[aTypeItem.ParameterToSend].NeedToUploadScreen)
					{
						_device.SetScreenListToUploadAfterExitAllocScreen(_allocationIndexList[aTypeItem.ParameterToSend].ScreensName);
					}
				}
				else
				{
					FireRequestExecuteEvent(tagOperationType.Cancel);
					ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Method delete specific wireless device by index number
		/// </summary>
		private void DeleteWirelessDevice()
		{
			try
			{
				// Answering No leaves the panel and all selections untouched.
				if (ExMessageBox.Show(Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					panelCDIAllocation.Controls.Clear();

					DropDownItem rcvItem = (DropDownItem)comboBoxWirelessReceiver.SelectedItem;
					DropDownItem aTypeItem = (DropDownItem)comboBoxWirelessAccessoryType.SelectedItem;
					DropDownItem indexItem = (DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem;

					if (rcvItem == null || aTypeItem == null || indexItem == null)
					{
						ExMessageBox.Show(Resources.RFMissingData, Resources.APP_TITLE, MessageBoxButtons.OK);
						return;
					}

					// The delete command is the second ParametersList entry followed by the index
					// value, so an entry "DEL" with index 4 gives "DEL4".
					string allocCommand = aTypeItem.ParametersList[1];
					allocCommand = string.Format("{0}{1}", allocCommand, indexItem.Value);

					int indexGroup = (int)indexItem.Value;
					RFOperation op = new RFOperation("00000000000", indexGroup)
					{
						ReceiverNumber = Convert.ToString(rcvItem.Value),
						AlocCmd = allocCommand
					};

					List<object> list = new List<object> { op };

					_postBack = TagAutoLernPostBack.Allocation;
					FireRequestExecuteEvent(tagOperationType.RFDeleteAccessory, list);

					RFOperationsWindow window = new RFOperationsWindow(this, tagOperationType.RFDeleteAccessory);
					DialogResult result = window.ShowDialog();
					window.Dispose();

					if (result == DialogResult.Cancel)
					{
						FireRequestExecuteEvent(tagOperationType.Cancel);
						ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (Exception e)
			{
				StackFrame stackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
				_ralnotixBaseClass.ApplLog.Error(string.Format("In Line{0}, {1}", stackFrame.GetFileLineNumber(), e.Message), FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Wireless accessory type event handler
		/// </summary>
		private void comboBoxWirelessAccessoryType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the accessory type rebuilds the index list for that type.
			PopulateWirelessIndex();
		}

		private void InvokePopulateWirelessIndex()
		{
			// When called off the UI thread, BeginInvoke queues this same method on the UI thread
			// without waiting for it.
			if (InvokeRequired)
			{
				BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateWirelessIndex));
				return;
			}
			PopulateWirelessIndex();
		}

		/// <summary>
		/// Method populate wireless index due to user selection 
		/// </summary>
		private void PopulateWirelessIndex()
		{
			try
			{
				// Without a device, or before the combo handles exist, the method returns and
				// leaves the index list as it was.
				if (null == _device)
				{
					return;
				}

				if (!comboBoxAllocationOperation.IsHandleCreated)
				{
					return;
				}

				if (!comboBoxWirelessAccessoryType.IsHandleCreated)
				{
					return;
				}

				// Allocation offers free indexes. Any other operation offers occupied ones, which
				// are the indexes that can hold a device to act on.
				var listOptions = ((TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value)
					== TagScanAction.Allocate ? AllocationListOption.Free : AllocationListOption.NotFree;

				string paramterToSend = Convert.ToString(((DropDownItem)comboBoxWirelessAccessoryType.SelectedItem).Value);

				// The list is cleared before the key check, so an unknown accessory type leaves it
				// empty while the Execute button keeps its earlier state.
				comboBoxWirelessAlocateIndex.Items.Clear();

				if (!_allocationIndexList.ContainsKey(paramterToSend))
				{
					return;
				}

				var list = _allocationIndexList[paramterToSend].GetList(listOptions);

				// Execute needs at least one index and at least one receiver.
				buttonWirelessExecute.Enabled = list.Count > 0 && comboBoxWirelessReceiver.Items.Count > 0;

				foreach (DropDownItem item in list)
				{
					comboBoxWirelessAlocateIndex.Items.Add(item);
				}

				// With no items there is no selection, and AllocatedWirelessDevice then reports
				// missing data.
				if (comboBoxWirelessAlocateIndex.Items.Count > 0)
				{
					comboBoxWirelessAlocateIndex.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				StackFrame stackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
				_ralnotixBaseClass.ApplLog.Error(string.Format("In Line{0}, {1}", stackFrame.GetFileLineNumber(), ex.Message), "PopulateWirelessIndex");

			}
		}

		#region interface IScreen

		/// <summary>
		/// The method always reports success.
		/// </summary>
		public bool InvokeMethod()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Method handle read code button mouse event
		/// </summary>
		private void buttonReadCode_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Earlier results are cleared before the new request, so a cancelled read leaves
				// the fields empty.
				textBoxIdentificationSerialCode.Text = string.Empty;
				labelAccessoryType.Text = string.Empty;
				ClearCdiControl(panelCDIIdentification);

				_postBack = TagAutoLernPostBack.Identification;
				FireRequestExecuteEvent(tagOperationType.RFIdentification);

				RFOperationsWindow window = new RFOperationsWindow(this, tagOperationType.RFIdentification);
				DialogResult result = window.ShowDialog();
				window.Dispose();

				if (result == DialogResult.Cancel)
				{
					FireRequestExecuteEvent(tagOperationType.Cancel);
					ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Method handle clearing receiver data mouse event
		/// </summary>
		private void buttonDeleteAll_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// 1 and 2 pick a single receiver; 3 means both.
			int recIndex;
			if (radioButtonDeleteAllDevice1.Checked)
			{
				recIndex = 1;
			}
			else if (radioButtonDeleteAllDevice2.Checked)
			{
				recIndex = 2;
			}
			else if (radioButtonDeleteAllDevice1And2.Checked)
			{
				recIndex = 3;
			}
			else
			{
				// With no option checked, the method returns before asking for confirmation.
				return;
			}

			if (ExMessageBox.Show(Resources.DELETER_ALL_RF_DEVICE_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

			Bundle vc = Bundle.Generate(this, DeleteAllWirelesDevices, tagProtocol.LightSys, tagOperationDirection.Send);

			// For both receivers the bundle holds two commands, CommandRFDelAll followed by 1 and
			// then by 2, sent in one transfer.
			if (recIndex == 3)
			{
				vc.Add(new VariantItem(string.Format("{0}{1}", CommandsText.CommandRFDelAll, 1), null, true));
				vc.Add(new VariantItem(string.Format("{0}{1}", CommandsText.CommandRFDelAll, 2), null, true));
			}
			else
			{
				vc.Add(new VariantItem(string.Format("{0}{1}", CommandsText.CommandRFDelAll, recIndex), null, true));
			}

			FireRequestTransferEvent(vc);
		}

		private void InvokeClearAllDeleteAllOption()
		{
			if (InvokeRequired)
			{
				// BeginInvoke queues this same method on the UI thread, because the radio buttons
				// may only be changed there.
				BeginInvoke(new ClearAllDeleteAllOptionEventHandler(InvokeClearAllDeleteAllOption));
				return;
			}
			ClearAllDeleteOption();
		}

		/// <summary>
		/// Method clear all receivers options
		/// </summary>
		private void ClearAllDeleteOption()
		{
			// With all three unchecked, buttonDeleteAll_MouseDown returns at once until an option
			// is chosen again.
			radioButtonDeleteAllDevice1.Checked = false;
			radioButtonDeleteAllDevice2.Checked = false;
			radioButtonDeleteAllDevice1And2.Checked = false;
		}

		private void comboBoxIdentificationBy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The serial text box is usable only for serial-number learning, but it gets focus in
			// every case.
			tagOperationType useBy = (tagOperationType)((DropDownItem)comboBoxIdentificationBy.SelectedItem).Value;
			textBoxIdentificationSerialCode.Enabled = (useBy == tagOperationType.RFSerialNumberLearn);
			textBoxIdentificationSerialCode.Focus();
		}

		private void radioButtonDeleteAllDevice_CheckedChanged(object sender, EventArgs e)
		{
			// Delete-all is enabled exactly when one of the three receiver options is checked.
			if (radioButtonDeleteAllDevice1.Checked || radioButtonDeleteAllDevice2.Checked ||
				radioButtonDeleteAllDevice1And2.Checked)
			{
				buttonDeleteAll.Enabled = true;
			}
			else
			{
				buttonDeleteAll.Enabled = false;
			}
		}

		private bool VersionEnable(VariantItem vi)
		{
			// The default is true, so a missing command or an exception still counts as enabled;
			// only a failed version check disables.
			bool isVersionEnable = true;
			try
			{
				Command cmd = _assistant.GetCommand(vi);
				if (null != cmd)
				{
					if (!cmd.VersionValidation.IsValid(_deviceVer))
					{
						isVersionEnable = false;
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return isVersionEnable;
		}

		private void RFLernWindow_Load(object sender, EventArgs e)
		{
			// The allocation maps read at connect reach the screen before its controls exist,
			// when PopulateWirelessIndex leaves the index list empty; the first showing fills it.
			PopulateWirelessIndex();
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 is the second tab, so the index list is refreshed each time that tab is
			// shown.
			if (tabControl1.SelectedIndex == 1)
			{
				PopulateWirelessIndex();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, before the base class releases
			// its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
