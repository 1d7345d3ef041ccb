/*
 * Manages the monitoring-station screen's report codes, communication format and accounts popup
 * for MSWindow. Picking a format in the combo box stores it in _format and in the assistant.
 * Unless the screen is still being populated, it then builds a list of report-code variant items,
 * sized by the panel's user and zone counts, and passes it to the transfer event as a send bundle
 * aimed at the screen. The accounts button opens a modal MSAccountsWindow set up from this
 * screen's device state. On OK with unsaved changes, its items are merged into the shared
 * assistant bank. A command version check, error logging and disposal of designer components
 * complete this part of the class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSysAir.Properties;
using Resources = LightSysAir.Properties.Resources;
using TeldaNix.Configuration.Data.Device;

namespace LightSysAir
{
    public partial class MSWindow : FormEx, IScreen
    {
		/// <summary>
		/// Builds one VariantItem per report-code variant name, each created from the name alone
		/// with no value set, and requests a transfer of the whole list. Its only caller here is
		/// the format combo box, after the new format has been stored.
		/// </summary>
		private void RestoreDefaulesToReportCode()
		{
			// Items are appended in a fixed order: emergency, monitoring-station, per-user,
			// arm/disarm, per-zone detector, miscellaneous, then keypad, output expander, siren,
			// receiver, key fob and repeater. That order is the order handed to Bundle.Generate.
			List<VariantItem> items = new List<VariantItem>();
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));

			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));


			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(1)));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(1)));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(2)));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(2)));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(3)));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(3)));

			// Adds two items per user, an event code and a restore code, numbered from 1 rather
			// than 0. With Quantities.Users = 8 this adds 16 items for users 1 to 8; with 0 users
			// it adds none.
			for (int i = 0; i < _device.Panel.Quantities.Users; i++)
			{
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
			}
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Keyswitch()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Auto()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Force()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Quick()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Remote()));
			items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Auto()));
			items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
			items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Remote()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));
			// Adds nine detector items per zone, again numbered from 1. With Quantities.Zones = 32
			// this adds 9 × 32 = 288 items, so the list length grows with the panel's zone count.
			for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
			{
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
				items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
			}
			items.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousListenIn));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
			items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFailCloud));
			items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFailCloud));

			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LowBatteryResore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Loss()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LossRestore()));

			items.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));

			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Siren_Temper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));

			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
			items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));

			items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobArm()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));

			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
			items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
			// Packs the items as a Send operation aimed at the screen, using the current _device
			// and this window as the source.
			Bundle bundle = Bundle.Generate(_device, this, items, tagOperationDirection.Send, tagBundleDestination.Screen);
			// Hands the bundle to the transfer request event; this method only prepares the
			// request.
			FireRequestTransferEvent(bundle);
		}

		/// <summary>
		/// Maps the combo box value to the report-code format field: 0 gives CID and 1 gives SIA.
		/// Any other value leaves _format as it was.
		/// </summary>
		private void SetMsFormat(int rcFormat)
		{
			switch (rcFormat)
			{
				case 0:
					_format = TagReportCodesCommunicationFormat.CID;
					break;
				case 1:
					_format = TagReportCodesCommunicationFormat.SIA;
					break;
			}
		}
		private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo box items are DropDownItem objects whose Value unboxes to an int format
			// index.
			DropDownItem ddi = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;
			SetMsFormat((int)ddi.Value);
			// The format is recorded in the assistant against the combo box control as well as in
			// _format.
			_assistant.SetValue((Control)sender, (int)ddi.Value);
			// _populating guards against programmatic selection while the screen loads. Without
			// it, filling the combo box would trigger the list rebuild and transfer request during
			// population.
			if (!_populating)
			{
				// Shows a non-blocking information box for the whole rebuild. The returned box may
				// be null, hence the check below.
				ExMessageBox emb = ExMessageBox.ShowAsync(Resources.MS_FORMAT_SETTING_WAIT,
														   Resources.APP_TITLE, MessageBoxIcon.Information);
				Cursor.Current = Cursors.WaitCursor;
				RestoreDefaulesToReportCode();
				// Closes the wait message once the transfer request has been raised.
				if (emb != null)
					emb.Dispose();
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Always reports true, whatever bank or online state is passed.
		/// </summary>
		public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }
        /// <summary>
        /// Always returns null for any control passed in.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }
        /// <summary>
        /// Returns false only when the assistant maps the item to a command whose version
        /// validation rejects _deviceVer. A missing assistant, no matching command or a thrown
        /// exception all leave the result true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool res = true;
            try
            {
                CommandVersionValidation versionValidation = new CommandVersionValidation();
                if (null != _assistant)
                {
                    // A null command means the item has no command in the assistant, and the item
                    // stays enabled.
                    Command command = _assistant.GetCommand(vi);
                    if (null != command && !command.VersionValidation.IsValid(_deviceVer))
                    {
                        res = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure under this method's name and falls through to return the
                // default true.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return res;
        }
        private void buttonOrangeMsAccounts_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left mouse button opens the accounts window; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                // The popup receives this screen's label headers, device, online flag, device
                // version, authorization and edit flag before Populate reads from _bank.
                MSAccountsWindow ms_accounts_window = new MSAccountsWindow(this);
                ms_accounts_window.SetMsLabelHeaders(labelHeaders);
                ms_accounts_window.SetDevice(_device);
                ms_accounts_window.SetOnline(_online);
                ms_accounts_window.SetDeviceVersion(_deviceVer);
                ms_accounts_window.SetAutorization(_authorize_screen);
                ms_accounts_window.Populate(_bank);
				ms_accounts_window.Editable = Editable;
				// The dialog is modal, so the merge below runs only after it closes, and only when
				// the result is OK.
				if (ms_accounts_window.ShowDialog() == DialogResult.OK)
                {
                    IPopup popup = ms_accounts_window;
                    // IsSaved returning true means the popup has nothing left to hand back, so the
                    // bank is merged only when it returns false.
                    if (!popup.IsSaved())
                    {
                        List<VariantItem> items = popup.GetItems();
                        // Appends the popup's items to the shared assistant bank and marks the
                        // screen as needing a save, so the changes persist through the assistant.
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                // The popup is disposed after every left-click, whether the dialog returned OK or
                // not.
                ms_accounts_window.Dispose();
            }
        }
        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
