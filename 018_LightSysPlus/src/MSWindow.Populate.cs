/*
 * Fills the monitoring-station settings screen from a bank of variant items and returns the
 * assistant's registration for the screen. Populate suspends layout and sets the _populating flag.
 * It applies the stored communication format, then, when a device is present, rebuilds the
 * per-station list rows, fills and links the combo boxes, text boxes, numeric fields and check
 * boxes, and registers many report-code, label, name and account variants with the assistant's
 * bank. Afterwards it resumes layout, can mark the screen as needing a save, and records the last
 * known RCCRC value. It can also request a fresh RCCRC value through a transfer event. Failures
 * are logged and do not stop a registration from being returned.
 */
namespace LightSysPlus
{
    using System;
    using System.Reflection;
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;

    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Builds the screen from bank and returns _assistant.GenerateRegistration(ScreenId,
        /// Hidden) on every path, including after a caught exception. needSave decides whether
        /// NeedSave is called once population finishes. dispatcher only matters at the end: just
        /// tagPopulationDispatch.Load can trigger the RCCRC request, and then only when the screen
        /// is online and in focus. The device-dependent work runs only when _device is set; without
        /// it, only the communication format is applied before the shared closing steps.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // The resolved name is passed as context to the warning for a null format and to the
            // error log in the catch block.
            string functionName = Class_Function_Name(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Layout suspension and the _populating flag are paired with ResumeLayout and the
                // flag reset, either at the end of the try block or in the catch block. Any new
                // early exit must undo both.
                _assistant.SuspendLayout(this);
                _populating = true;
                VariantItem formatItem = bank.GetItem(VariantNames.MS.CommunicationFormat);
                // A null format value is replaced in the bank item itself, not only locally. The
                // later linkage of comboBoxCommunicationFormat to the same variant therefore sees
                // 0 rather than null, and a warning naming the variant is logged.
                if (formatItem.Value == null)
                {
                    formatItem.Value = 0;
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("variant {0} value is null", VariantNames.MS.CommunicationFormat), functionName);
                }
                // The (int) cast unboxes Value, so it only succeeds when Value holds a boxed int.
                // Any other stored type throws InvalidCastException here, and the catch block logs
                // it. SetMsFormat runs before the _device check, so the format is applied even
                // when no device is attached.
                SetMsFormat((int)formatItem.Value);
                if (_device != null)
                {
                    // _bank is only replaced when a device is present. Without a device, the
                    // previously stored bank stays in the field.
                    _bank = bank;
                    // The decimal is built with mantissa 300000022 and scale 8, which gives
                    // 3.00000022. When _deviceVer is equal to or greater than that, the MainLead
                    // channel column gets the GetMsChannel2 list. When it is lower, for example
                    // 3.00000021, it gets GetMsChannel.
                    if (_deviceVer >= new decimal(300000022, 0, 0, false, 8))
                    {
                        _assistant.AddDropDownResources(MainLead, ColumnIndexChannel, DropDownResourceManager.GetMsChannel2());
                    }
                    else
                    {
                        _assistant.AddDropDownResources(MainLead, ColumnIndexChannel, DropDownResourceManager.GetMsChannel());
                    }
                    // Both the list rows and the assistant are emptied before rebuilding, so
                    // calling Populate again starts from an empty list instead of adding a second
                    // set of rows.
                    glacialListViewMonitoringStation.Items.Clear();
                    _assistant.Clear();
                    // One row is built for each entry in labelHeaders. Row index i is zero-based,
                    // but the variant names are one-based: with i = 0 the row reads GetChannel(1),
                    // GetBackup(1), GetPhone(1), GetIPAddress(1) and GetIPPort(1).
                    int headerCount = labelHeaders.Length;
                    for (int i = 0; i < headerCount; i++)
                    {
                        GLVItem rowItem = new GLVItem();
                        GLVSubItem subItem = new GLVSubItem(labelHeaders[i].Text);
                        // Each Linkage call gets the row index and a column index constant along
                        // with the bank item, and returns the sub-item that is placed in that row.
                        GLVSubItem channelItem = Linkage(i, ColumnIndexChannel, bank.GetItem(VariantNames.MS.GetChannel(i + 1)));
                        GLVSubItem backupItem = Linkage(i, ColumnIndexBackup, bank.GetItem(VariantNames.MS.GetBackup(i + 1)));
                        GLVSubItem phoneItem = Linkage(i, ColumnIndexPhone, bank.GetItem(VariantNames.MS.GetPhone(i + 1)));
                        GLVSubItem ipAddressItem = Linkage(i, ColumnIndexIPAddress, bank.GetItem(VariantNames.MS.GetIPAddress(i + 1)));
                        GLVSubItem ipPortItem = Linkage(i, ColumnIndexIPPort, bank.GetItem(VariantNames.MS.GetIPPort(i + 1)));
                        // The Add order fixes the cell positions in the row: the header label text
                        // first, then channel, backup, phone, IP address and IP port. Changing
                        // this order moves cells between columns.
                        rowItem.SubItems.Add(subItem);
                        rowItem.SubItems.Add(channelItem);
                        rowItem.SubItems.Add(backupItem);
                        rowItem.SubItems.Add(phoneItem);
                        rowItem.SubItems.Add(ipAddressItem);
                        rowItem.SubItems.Add(ipPortItem);
                        glacialListViewMonitoringStation.Items.Add(rowItem);
                    }
                    // The combo boxes are filled with their drop-down lists here, before they are
                    // linked to their variants further down. comboBoxArmDisarm, comboBoxMSUrgent
                    // and comboBoxMSNoneUrgent all take their items from the same GetMsReportSplit
                    // source.
                    Collector.Populate(comboBoxCommunicationFormat, DropDownResourceManager.GetMsFormat(), true);
                    Collector.Populate(comboBoxAlarmRestore, DropDownResourceManager.GetMsAlarmRestore(), true);
                    Collector.Populate(comboBoxArmDisarm, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxMSUrgent, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxMSNoneUrgent, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);
                    // Three stations, numbered 1 to 3, each get an encryption key, a receiver
                    // number and a receiver line number bound to their own text boxes. The same 1
                    // to 3 numbering is used for the station trouble codes registered below.
                    Linkage(ms1_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(1)));
                    Linkage(ms2_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(2)));
                    Linkage(ms3_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(3)));
                    Linkage(ms1_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(1)));
                    Linkage(ms2_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(2)));
                    Linkage(ms3_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(3)));
                    Linkage(ms1_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(1)));
                    Linkage(ms2_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(2)));
                    Linkage(ms3_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)));
                    // The format combo is linked to the same CommunicationFormat variant that was
                    // read and possibly defaulted to 0 at the start of the method.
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
                    // From here, report-code variants are added to the assistant's bank with no
                    // control bound to them, using the one-argument Add. The label and name
                    // variants further down use the TagItemBehavior.Stored overload instead.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BellTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BellTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeBellTrouble));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBellTrouble));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeAuxiliaryFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeBusFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBusFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
                    // Trouble event and restore codes are registered for stations 1, 2 and 3, in
                    // the same numbering as the per-station text boxes above.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(2)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(2)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeMSTrouble(3)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeMSTrouble(3)));
                    // Two codes are registered for each user, one-based. With Users = 4 this adds
                    // eight items, for users 1 through 4. With Users = 0 the loop adds nothing.
                    for (int userIndex = 0; userIndex < _device.Panel.Quantities.Users; userIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(userIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(userIndex + 1)));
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
                    // Nine detector codes are registered for each zone, one-based. With Zones = 32
                    // that is 288 items, for zones 1 through 32.
                    for (int zoneIndex = 0; zoneIndex < _device.Panel.Quantities.Zones; zoneIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zoneIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zoneIndex + 1)));
                    }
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
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_ZoneExpander_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Siren_Temper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenAuxiliryTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Lost()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_LostRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobArm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyBellTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAcLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAuxFail()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAuxOk()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyOverload()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_VoiceModuleTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_VoiceModuleTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_BusExpanderTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_BusExpanderTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobAcLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobAcLossRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobLowBatteryRestore()));
                    // Zone labels are added with TagItemBehavior.Stored, one for each zone, using
                    // the same one-based numbering as the detector codes.
                    for (int zoneLabelIndex = 0; zoneLabelIndex < _device.Panel.Quantities.Zones; zoneLabelIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(zoneLabelIndex + 1)), TagItemBehavior.Stored);
                    }
                    // Full names for users are added with TagItemBehavior.Stored, one for each
                    // user.
                    for (int userNameIndex = 0; userNameIndex < _device.Panel.Quantities.Users; userNameIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(userNameIndex + 1)), TagItemBehavior.Stored);
                    }
                    for (int keyFobIndex = 0; keyFobIndex < _device.Panel.Quantities.KeyFOBs; keyFobIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(keyFobIndex + 1)), TagItemBehavior.Stored);
                    }
                    // Partition labels are added with TagItemBehavior.Stored, one for each
                    // partition.
                    for (int partitionIndex = 0; partitionIndex < _device.Panel.Quantities.Partitions; partitionIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(partitionIndex + 1)), TagItemBehavior.Stored);
                    }
                    // The account count is the partition count plus 6. With Partitions = 8,
                    // fourteen items are added, GetAccountNumber(1) through GetAccountNumber(14).
                    // With Partitions = 0, six are still added.
                    for (int accountIndex = 0; accountIndex < _device.Panel.Quantities.Partitions + 6; accountIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.MS.GetAccountNumber(accountIndex + 1)));
                    }
                    // The repeater event and restore codes are registered last, in event/restore
                    // pairs, still with the one-argument Add.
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
                // This is reached after a normal run whether or not a device was present. The flag
                // is cleared before ResumeLayout. If an exception is thrown after this point, the
                // catch block sees _populating as false and does not resume layout a second time.
                _populating = false;
                _assistant.ResumeLayout(this);
                // NeedSave is called only after layout has been resumed and the flag cleared, and
                // only when the caller asked for it.
                if (needSave)
                {
                    _assistant.NeedSave();
                }
                // This runs after the optional NeedSave call, so IsSaved() is checked against
                // whatever state that call leaves behind. The unsaved case logs "was updated".
                _ralnotixLoggingClass.ApplLog.Information(!IsSaved() ? "MS screen was updated" : "MS screen was NOT updated", "");
                // _oldRcCrc is only overwritten when both the item and its value are non-null. The
                // stored value is trimmed. Otherwise the previous value is kept, and that value is
                // what gets logged next.
                VariantItem rcCrcItem = bank.GetItem(CommandsText.GetRcCrc);
                if ((rcCrcItem != null) && (rcCrcItem.Value != null))
                {
                    _oldRcCrc = rcCrcItem.Value.ToString().Trim();
                }
                _ralnotixLoggingClass.ApplLog.Information(string.Format("old RCCRC = {0}", _oldRcCrc), "");
                // The request is only sent when the screen is online, the screen is in focus, and
                // the population came from a load. Other dispatch kinds, offline use, or an
                // unfocused screen all keep the value read from the bank.
                if (_online && (IsScreenInFocus && (dispatcher == tagPopulationDispatch.Load)))
                {
                    _ralnotixLoggingClass.ApplLog.Information("send RCCRC command");
                    // The bundle is tagged with BundleAttributeGetRcCrc, the LightSys protocol and
                    // the Receive direction. It carries only the RcCrc variant item and is handed
                    // off through FireRequestTransferEvent rather than sent directly.
                    Bundle transaction = Bundle.Generate(this, BundleAttributeGetRcCrc, tagProtocol.LightSys, tagOperationDirection.Receive);
                    transaction.Add(bank.GetItem(CommandsText.GetRcCrc));
                    FireRequestTransferEvent(transaction);
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged and swallowed, and a registration is still returned. After
                // an exception part way through, _populating is cleared and layout is resumed here.
                _ralnotixLoggingClass.ApplLog.Error(exception, functionName);
                // When the failure happens after the flag was already cleared on the normal path,
                // this test skips the reset, so layout is resumed at most once.
                if (_populating)
                {
                    _populating = false;
                    _assistant.ResumeLayout(this);
                }
            }
            // The registration is generated from the assistant on both the normal and the failure
            // path. After a failure part way through, it reflects only what had been registered
            // before the exception.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }
    }
}
