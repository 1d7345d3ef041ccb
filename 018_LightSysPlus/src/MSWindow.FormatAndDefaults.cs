/*
 * Handles the monitoring-station communication format, the report-code defaults and the accounts
 * dialog for the MS window. Choosing a format in the combo box sets the window's _format field and
 * records the value through _assistant. Unless _populating is true, it then shows a wait message
 * and builds a list of report-code variant items. The list covers emergency, station, per-user,
 * system, per-zone and per-device codes, and is wrapped in a Bundle and passed on as a transfer
 * request. A left mouse press on the accounts button opens a modal accounts dialog filled from the
 * window's state and bank; if that dialog is confirmed and reports itself unsaved, its items are
 * merged into the assistant's bank.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ProsysPlus;
using MSAccountsWindow = ProsysPlus.MSAccountsWindow;

namespace LightSysPlus
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Builds the request that reloads report codes after a format change. It writes no code
        /// values itself: it only lists which variants to fetch, bundles them as a receive
        /// operation destined for the screen, and fires the transfer request.
        /// </summary>
        private void RestoreDefaulesToReportCode()
        {
            // Items are appended in a fixed order, and the list length depends on the panel. With
            // 8 users and 32 zones, the two loops alone add 8 * 2 = 16 and 32 * 9 = 288 items on
            // top of the fixed entries.
            List<VariantItem> reportCodesVariants = new List<VariantItem>();

            // Emergency event codes come first and are followed by their matching restore codes as
            // a separate block.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BellTamper()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));

            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BellTamper()));

            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));

            // Monitoring-station trouble codes, mostly added as event and restore pairs.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBellTrouble));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBellTrouble));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeAuxiliaryFail)); 
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBusFail));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBusFail));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
            // Station trouble codes are requested for indices 1, 2 and 3, each event directly
            // followed by its restore.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(1)));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(1)));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(2)));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(2)));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(3)));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(3)));

            //Users
            for (int bNumber = 0; bNumber < _device.Panel.Quantities.Users; bNumber++)
            {
                // The loop counter is zero-based, but the name helpers get bNumber + 1, so users
                // are numbered from 1. If Users is 0, no user codes are added.
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode(bNumber + 1)));
            }

            //System
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_Keyswitch()));
            // Fixed arming and disarming codes, not repeated per user or per zone.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_Auto()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_Force()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_Quick()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_Remote()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Auto()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Remote()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));
            //Zones
            for (int bNumber = 0; bNumber < _device.Panel.Quantities.Zones; bNumber++)
            {
                // Each zone adds nine variants: alarm, trouble, tamper and low-battery
                // event/restore pairs plus a bypass code. For example, Zones = 4 yields 36 items,
                // with zone numbers 1 to 4 passed to the helpers.
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(bNumber + 1)));
                reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(bNumber + 1)));
            }
            // Detector soak-test and lost codes are added once, after the per-zone loop, rather
            // than for each zone.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));
            // Miscellaneous panel events such as entering or leaving programming, periodic test
            // and keep-alive.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousListenIn));

            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));

            // Service-mode entry and exit codes, followed by the cloud failure event and restore
            // pair.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));
            
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFailCloud));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFailCloud));
            
            //KEypad
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
            // Keypad codes are requested once, with no keypad number passed to the helpers.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LowBatteryResore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Loss()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_LossRestore()));

            //ZoneExpander1	
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_Tamper()));
            // Zone-expander and output-expander codes each contribute only a tamper event and
            // restore pair.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore()));

            //OutputExpander1	
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));

            //Siren
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Siren_Temper()));
            // Siren codes cover tamper, low battery, bell trouble, auxiliary trouble and wireless
            // loss, each as event and restore.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));

            //WrlsExpndr	
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Tamper()));
            // Receiver codes: tamper, jamming and loss pairs.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_TamperRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Lost()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_LostRestore()));

            //KeyFobs
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobArm()));
            // Key-fob codes: arm, disarm and a low-battery pair.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));

            //PowerSupply
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamper()));
            // Power-supply codes: tamper, low battery, bell trouble, AC loss, auxiliary and
            // overload, each with its restore.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamperRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTrouble()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLoss()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxFail()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxOk()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverload()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore()));

            //VoiceModule	
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamper()));
            // The voice module and bus expander each add a single tamper and restore pair.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamperRestore()));

            //BusExpander		
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamper()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamperRestore()));

            //COB
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamper()));
            // COB codes: tamper, AC loss and low-battery pairs.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamperRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLoss()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLossRestore()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBatteryRestore()));

            //Repeater			
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));			
            // Repeater codes: AC trouble, low battery, jamming, loss, tamper and battery charge
            // trouble, each as event then restore.
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));			
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));			
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));			
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));				
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));				
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));	
            reportCodesVariants.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));

            // The window itself is passed as the owner of the bundle. The Receive direction and
            // Screen destination mark this as a read whose results target the form.
            var bundle = Bundle.Generate(_device, this, reportCodesVariants, tagOperationDirection.Receive, tagBundleDestination.Screen);
            // Hands the bundle to the transfer mechanism; the method returns without waiting for
            // any values.
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Maps the integer format value from the combo box onto _format. Case labels must be
        /// compile-time constants, so MsFormatCid and MsFormatSia are constants. Any other value
        /// matches neither case and leaves _format as it was.
        /// </summary>
        private void SetMsFormat(int rcFormat)
        {
            switch (rcFormat)
            {
                case MsFormatCid:
                {
                    // CID is chosen only when rcFormat equals MsFormatCid.
                    _format = TagReportCodesCommunicationFormat.CID;
                    break;
                }
                case MsFormatSia:
                {
                    _format = TagReportCodesCommunicationFormat.SIA;
                    break;
                }

            }
        }

        /// <summary>
        /// Order matters here: _format is updated first, then the value is stored against the combo
        /// control through _assistant, and only then is the reload started. While _populating is
        /// true, the first two steps still run, but no message or request is issued.
        /// </summary>
        private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects the selected item to be a DropDownItem whose Value unboxes to int. Any other
            // boxed type fails the cast, and a null selection fails when Value is read.
            var formatItem = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;
            SetMsFormat((int)formatItem.Value);
            // Records the new format value for the sending control, which is the combo box itself.
            _assistant.SetValue((Control)sender, (int)formatItem.Value);
            if (!_populating)
            {
                // The wait message is shown before the request is built. The returned handle may
                // be null, which is why it is disposed with the null-conditional operator
                // afterward.
                var cdMessage = ExMessageBox.ShowAsync(Properties.Resources.MS_FORMAT_SETTING_WAIT, Properties.Resources.APP_TITLE, MessageBoxIcon.Asterisk);

                // The wait cursor covers the time spent building and firing the request, and is
                // reset to Default afterward.
                Cursor.Current = Cursors.WaitCursor;
                RestoreDefaulesToReportCode();

                cdMessage?.Dispose();

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reports that receiving is needed no matter which bank is passed or whether the
        /// connection is online.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        /// <summary>
        /// Returns null for any object, so no control is resolved to a variant item through this
        /// method.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Decides whether a variant's command is allowed for the connected device version. The
        /// result is true unless three things hold: _assistant is set, it returns a command for vi,
        /// and that command's VersionValidation rejects _deviceVer. If no command is found, the
        /// variant stays enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            // Starts as true so that a missing assistant, a missing command or an exception all
            // leave the variant enabled.
            var valid = true; //default value

            try
            {
                var commandValidation = new CommandVersionValidation();

                if (_assistant != null)
                {
                    // The command is looked up per variant, so each variant is checked against the
                    // device version on its own.
                    var command = _assistant.GetCommand(vi);
                    if (command != null && !command.VersionValidation.IsValid(_deviceVer))
                    { 
                        valid = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged under the current method's name, and the method then returns
                // the value of valid, which stays true here.
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return valid;
        }

        /// <summary>
        /// Only the left mouse button opens the dialog; right and middle presses do nothing.
        /// </summary>
        private void buttonOrangeMsAccounts_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The dialog receives this window as a constructor argument, together with the
                // header labels, device, online flag, device version and authorization. All of
                // these are set before Populate(_bank) is called, and Editable is copied after it.
                var accountsWindow = new MSAccountsWindow(this);

                accountsWindow.SetMsLabelHeaders(labelHeaders);
                accountsWindow.SetDevice(_device);
                accountsWindow.SetOnline(_online);
                accountsWindow.SetDeviceVersion(_deviceVer);
                accountsWindow.SetAutorization(_authorize_screen);

                accountsWindow.Populate(_bank);
                accountsWindow.Editable = Editable;
                // The bank is touched only when the dialog closes with OK; any other result
                // discards the dialog's items.
                if (accountsWindow.ShowDialog() == DialogResult.OK)
                {
                    var popup = (IPopup)accountsWindow;
                    // Items are merged only when the popup reports that it has not saved them
                    // itself. They are appended to the assistant's bank, and NeedSave is then
                    // called on the assistant.
                    if (!popup.IsSaved())
                    {

                        var vis = popup.GetItems();

                        _assistant.Bank.AddRange(vis);
                        _assistant.NeedSave();
                    }
                }

                // A form shown with ShowDialog is not disposed when it closes, so the dialog is
                // disposed explicitly here whatever its result was.
                accountsWindow?.Dispose();
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists. The base
        /// Dispose is called in every case.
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
