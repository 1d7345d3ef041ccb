/*
 * Fills the monitoring-station screen from a BankStorage of variant items and returns the screen's
 * registration. Populate suspends layout and raises _populating. It applies the communication
 * format, then, when a device is set, rebuilds the station list view and binds the setting
 * controls. It then hands the report-code, label and account variants to the _assistant bank
 * through four helper methods. After layout resumes, it records the last known RCCRC value and,
 * when loading an online, focused screen, sends a receive request for it. The helpers read
 * _device.Panel.Quantities, so they rely on Populate having checked _device first.
 */
namespace LightSysAir
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using Device = TeldaNix.Configuration.Data.Device.Device;
    using FormEx = TeldaNix.Configuration.Forms.Controls.FormEx;

    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Binds every MS variant in bank to this screen and returns _assistant's registration for
        /// ScreenId. The registration is returned even when an exception was caught and logged, and
        /// also when _device is null and only the format was applied. needSave marks the screen
        /// dirty after layout resumes. dispatcher decides whether the RCCRC request goes out: only
        /// tagPopulationDispatch.Load can trigger it.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Resolved before the try block so the catch can log under the same name.
            string methodName = Class_Function_Name(MethodBase.GetCurrentMethod().Name);
            try
            {
                _assistant.SuspendLayout(this);
                // _populating stays true while controls are bound, so change handlers can tell
                // population apart from user edits. If an exception is thrown before they run, the
                // catch clears this flag and calls ResumeLayout.
                _populating = true;

                VariantItem formatItem = bank.GetItem(VariantNames.MS.CommunicationFormat);
                // A null format value is replaced with 0 in the bank item itself, not just
                // locally, so later readers of the variant also see 0. A warning is logged.
                if (formatItem.Value == null)
                {
                    formatItem.Value = 0;
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("variant {0} value is null", VariantNames.MS.CommunicationFormat), methodName);
                }
                // This is an unboxing cast, so Value must hold a boxed int. The 0 written above
                // satisfies that.
                SetMsFormat((int)formatItem.Value);

                if (_device != null)
                {
                    // The bank is kept only when a device is present. Without one, the earlier
                    // _bank reference stays as it was.
                    _bank = bank;
                    // The comparison is decimal. For example, a device version of 3.00000021 falls
                    // below the threshold and gets the GetMsChannel list, while 3.00000022 or
                    // higher gets GetMsChannel2.
                    if (_deviceVer >= 3.00000022m)
                    {
                        _assistant.AddDropDownResources(0, 1, DropDownResourceManager.GetMsChannel2());
                    }
                    else
                    {
                        _assistant.AddDropDownResources(0, 1, DropDownResourceManager.GetMsChannel());
                    }

                    // The list view rows are cleared here so that a repeated Populate rebuilds the
                    // station rows rather than appending a second set.
                    glacialListViewMonitoringStation.Items.Clear();
                    _assistant.Clear();

                    // The order is station rows, then setting controls, then the four groups of
                    // bank items, with the repeater report codes added last.
                    AddMonitoringStationRows(bank);
                    LinkSettingControls(bank);
                    AddReportCodeItems(bank);
                    AddLabelAndAccountItems(bank);
                    AddRepeaterReportCodeItems(bank);
                }

                // Clearing the flag before ResumeLayout also tells the catch block that layout is
                // already resumed. An exception in the steps below therefore does not cause a
                // second ResumeLayout.
                _populating = false;
                _assistant.ResumeLayout(this);
                // NeedSave runs only after population has finished and layout is resumed.
                if (needSave)
                {
                    _assistant.NeedSave();
                }
                // The message is chosen by IsSaved(): "updated" is logged when the screen is not
                // in the saved state.
                _ralnotixLoggingClass.ApplLog.Information(!IsSaved() ? "MS screen was updated" : "MS screen was NOT updated", "");

                // Unlike the format item, this lookup tolerates a missing item or a null value. In
                // either case _oldRcCrc keeps whatever it held before. The stored copy is trimmed
                // of surrounding whitespace.
                VariantItem rcCrcItem = bank.GetItem(CommandsText.GetRcCrc);
                if (rcCrcItem != null && rcCrcItem.Value != null)
                {
                    _oldRcCrc = rcCrcItem.Value.ToString().Trim();
                }
                // Logged on every call, including when the value was not refreshed above.
                _ralnotixLoggingClass.ApplLog.Information(string.Format("old RCCRC = {0}", _oldRcCrc), "");

                // All three conditions must hold. An offline screen, a screen without focus, or
                // any dispatch other than Load skips the request entirely.
                if (_online && IsScreenInFocus && dispatcher == tagPopulationDispatch.Load)
                {
                    _ralnotixLoggingClass.ApplLog.Information("send RCCRC command");
                    // The bundle is tagged for the LightSys protocol in the Receive direction. It
                    // carries the single RCCRC command item fetched from the bank.
                    Bundle bundle = Bundle.Generate(this, 1, tagProtocol.LightSys, tagOperationDirection.Receive);
                    bundle.Add(bank.GetItem(CommandsText.GetRcCrc));
                    // The transfer is requested through the event. The reply is not awaited here.
                    FireRequestTransferEvent(bundle);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodName);
                // This branch runs only when the failure happened while controls were still being
                // bound. It undoes the flag and the layout suspension set at the start of the try
                // block.
                if (_populating)
                {
                    _populating = false;
                    _assistant.ResumeLayout(this);
                }
            }
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Adds one list view row per entry in labelHeaders, so the row count follows that array
        /// rather than a fixed station count. Row index r maps to station r + 1. For example, row 0
        /// binds the Channel, Backup, Phone, IPAddress and IPPort variants of station 1 into
        /// sub-item columns 1 to 5.
        /// </summary>
        private void AddMonitoringStationRows(BankStorage bank)
        {
            int rowCount = labelHeaders.Length;
            for (int row = 0; row < rowCount; row++)
            {
                int station = row + 1;
                GLVItem listItem = new GLVItem();
                // Column 0 holds the header label's text and is not linked to any variant.
                listItem.SubItems.Add(new GLVSubItem(labelHeaders[row].Text));
                // The row index and the column number are passed to Linkage together with the
                // variant, tying each cell to its bank item.
                listItem.SubItems.Add(Linkage(row, 1, bank.GetItem(VariantNames.MS.GetChannel(station))));
                listItem.SubItems.Add(Linkage(row, 2, bank.GetItem(VariantNames.MS.GetBackup(station))));
                listItem.SubItems.Add(Linkage(row, 3, bank.GetItem(VariantNames.MS.GetPhone(station))));
                listItem.SubItems.Add(Linkage(row, 4, bank.GetItem(VariantNames.MS.GetIPAddress(station))));
                listItem.SubItems.Add(Linkage(row, 5, bank.GetItem(VariantNames.MS.GetIPPort(station))));
                glacialListViewMonitoringStation.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Binds the fixed setting controls to their variants. The per-station text boxes cover
        /// stations 1 to 3 only, independent of how many rows AddMonitoringStationRows created.
        /// </summary>
        private void LinkSettingControls(BankStorage bank)
        {
            // The combo boxes receive their item lists here, before the Linkage calls further down
            // bind them to variants.
            Collector.Populate(comboBoxCommunicationFormat, DropDownResourceManager.GetMsFormat(), true);
            Collector.Populate(comboBoxAlarmRestore, DropDownResourceManager.GetMsAlarmRestore(), true);
            // Arm/disarm, urgent and non-urgent reporting all draw their choices from the same
            // report-split list.
            Collector.Populate(comboBoxArmDisarm, DropDownResourceManager.GetMsReportSplit(), true);
            Collector.Populate(comboBoxMSUrgent, DropDownResourceManager.GetMsReportSplit(), true);
            Collector.Populate(comboBoxMSNoneUrgent, DropDownResourceManager.GetMsReportSplit(), true);
            Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);

            Linkage(ms1_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(1)));
            Linkage(ms2_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(2)));
            Linkage(ms3_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(3)));
            Linkage(ms1_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(1)));
            Linkage(ms2_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(2)));
            Linkage(ms3_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(3)));
            Linkage(ms1_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(1)));
            Linkage(ms2_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(2)));
            Linkage(ms3_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)));

            // comboBoxCommunicationFormat is bound to the same variant whose null value was
            // defaulted to 0 at the top of Populate.
            Linkage(comboBoxCommunicationFormat, bank.GetItem(VariantNames.MS.CommunicationFormat));
            Linkage(comboBoxArmDisarm, bank.GetItem(VariantNames.MS.ARM_DISARM));
            Linkage(comboBoxMSUrgent, bank.GetItem(VariantNames.MS.MSUrgent));
            Linkage(comboBoxMSNoneUrgent, bank.GetItem(VariantNames.MS.MSNotUrgent));
            Linkage(numericUpDownMSRetries, bank.GetItem(VariantNames.MS.MSRetries));
            Linkage(comboBoxAlarmRestore, bank.GetItem(VariantNames.MS.AlarmRestore));
            Linkage(comboBoxPeriodicDays, bank.GetItem(VariantNames.MS.PeriodicTestDay));
            Linkage(numericUpDownHour, bank.GetItem(VariantNames.MS.PeriodicTestHoure));
            Linkage(numericUpDownMinute, bank.GetItem(VariantNames.MS.PeriodicTestMinute));
            Linkage(numericUpDownReportDelay, bank.GetItem(VariantNames.MS.ReportDelay));
            Linkage(numericUpDownAbortAlarm, bank.GetItem(VariantNames.MS.AbortAlarm));
            Linkage(numericUpDownListenIn, bank.GetItem(VariantNames.MS.ListenIn));
            Linkage(numericUpDownConfirmTimeWindow, bank.GetItem(VariantNames.MS.ConfirmTimeWindow));
            Linkage(numericUpDownConfirmDelay, bank.GetItem(VariantNames.MS.ConfirmDelay));
            Linkage(checkBoxHandshake, bank.GetItem(VariantNames.MS.Handshake));
            Linkage(checkBoxKissOff, bank.GetItem(VariantNames.MS.KissOff));
            Linkage(checkBoxCallSave, bank.GetItem(VariantNames.MS.CallSave));
            Linkage(checkBoxAudibleKissOff, bank.GetItem(VariantNames.MS.AudibleKissOff));
            Linkage(checkBoxSIAwithText, bank.GetItem(VariantNames.MS.Sia_Test));
            Linkage(checkBoxRandomMSText, bank.GetItem(VariantNames.MS.Random_Ms_Test));
            Linkage(checkBoxSIAwithPartition, bank.GetItem(VariantNames.MS.SIAWithPartition));
            Linkage(checkBoxSIAChannelInformation, bank.GetItem(VariantNames.MS.SIAChannelInformation));
        }

        /// <summary>
        /// Adds the report-code variants to _assistant.Bank without an item behavior argument,
        /// unlike the Stored labels in AddLabelAndAccountItems. The number of items depends on the
        /// panel quantities. There are 27 fixed codes, then 6 station-trouble codes, 2 per user, 9
        /// arming codes, 9 per zone and 42 more fixed codes, giving 84 + 2U + 9Z. For example, 10
        /// users and 20 zones give 84 + 20 + 180 = 284 items.
        /// </summary>
        private void AddReportCodeItems(BankStorage bank)
        {
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
            // Station numbers 1 to 3 are fixed here, matching the three sets of encryption and
            // receiver text boxes.
            for (int station = 1; station <= 3; station++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(station)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(station)));
            }

            // The bound comes from _device, which Populate has checked for null before calling. A
            // quantity of 0 adds no user codes.
            for (int user = 1; user <= _device.Panel.Quantities.Users; user++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(user)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(user)));
            }

            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Keyswitch()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Auto()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Auto()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Remote()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Remote()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Force()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Quick()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_AutoFail()));

            // Each zone contributes nine items: alarm, trouble, tamper and low-battery events with
            // their restores, plus bypass.
            for (int zone = 1; zone <= _device.Panel.Quantities.Zones; zone++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zone)));
                _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zone)));
            }

            // These soak-test and detector-lost codes are single panel-wide items, added once
            // after the per-zone loop.
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousListenIn));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeFailCloud));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFailCloud));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_LowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_LowBatteryResore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_Loss()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_LossRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Siren_Temper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobArm()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));
        }

        /// <summary>
        /// Adds name and label variants with TagItemBehavior.Stored, and account-number variants
        /// without a behavior. Every loop is 1-based and inclusive, and its bound is read from
        /// _device.Panel.Quantities.
        /// </summary>
        private void AddLabelAndAccountItems(BankStorage bank)
        {
            for (int zone = 1; zone <= _device.Panel.Quantities.Zones; zone++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(zone)), TagItemBehavior.Stored);
            }
            for (int user = 1; user <= _device.Panel.Quantities.Users; user++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(user)), TagItemBehavior.Stored);
            }
            // The key fob loop builds its names with the same Codes.GetFullName call as the user
            // loop, indexed from 1.
            for (int keyFob = 1; keyFob <= _device.Panel.Quantities.KeyFOBs; keyFob++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(keyFob)), TagItemBehavior.Stored);
            }
            for (int partition = 1; partition <= _device.Panel.Quantities.Partitions; partition++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(partition)), TagItemBehavior.Stored);
            }
            // Account numbers run past the partition count by 6. For example, 4 partitions give
            // accounts 1 to 10.
            int accountCount = _device.Panel.Quantities.Partitions + 6;
            for (int account = 1; account <= accountCount; account++)
            {
                _assistant.Bank.Add(bank.GetItem(VariantNames.MS.GetAccountNumber(account)));
            }
        }

        /// <summary>
        /// Adds the repeater's six event/restore code pairs (12 items) to _assistant.Bank without
        /// an item behavior. Populate calls it last.
        /// </summary>
        private void AddRepeaterReportCodeItems(BankStorage bank)
        {
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
            _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
        }
    }
}
