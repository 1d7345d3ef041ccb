using LightSysAir.Properties;

namespace LightSysAir.VariantNames
{
    /// <summary>
    /// The report-code keys the LightSys Air screens read. The members that ProsysPlus.VariantNames.ReportCodes
    /// also holds carry the same keys (join by deriving from it once 019 builds).
    /// </summary>
    public class ReportCodes
    {
        public static string AccessoryKeypadColumnTamper => Resources.ACCESSORY_KEYPAD_COLUMN_TAMPER;
        public static string AccessoryKeypadColumnTamperRestore => Resources.ACCESSORY_KEYPAD_COLUMN_TAMPERRESTORE;
        public static string AccessoryOutputExpenderColumnNumber => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_NUMBER;
        public static string AccessoryOutputExpenderColumnTamper => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_TAMPER;
        public static string AccessoryOutputExpenderColumnTamperRestore => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_TAMPERRESTORE;
        public static string AccessoryRemoteControlColumnArm => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_ARM;
        public static string AccessoryRemoteControlColumnDisarm => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_DISARM;
        public static string AccessoryRemoteControlColumnLabel => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LABEL;
        public static string AccessoryRemoteControlColumnLowBattery => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LOWBATTERY;
        public static string AccessoryRemoteControlColumnLowBatteryRestore => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LOWBATTERYRESTORE;
        public static string AccessoryRemoteControlColumnNumber => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_NUMBER;
        public static string AccessorySounderColumnBellTrouble => Resources.ACCESSORY_SOUNDER_COLUMN_BELLTROUBLE;
        public static string AccessorySounderColumnBellTroubleRestore => Resources.ACCESSORY_SOUNDER_COLUMN_BELLTROUBLERESTORE;
        public static string AccessorySounderColumnLowBattery => Resources.ACCESSORY_SOUNDER_COLUMN_LOWBATTERY;
        public static string AccessorySounderColumnLowBatteryRestore => Resources.ACCESSORY_SOUNDER_COLUMN_LOWBATTERYRESTORE;
        public static string AccessorySounderColumnNumber => Resources.ACCESSORY_SOUNDER_COLUMN_NUMBER;
        public static string AccessorySounderColumnTamper => Resources.ACCESSORY_SOUNDER_COLUMN_TAMPER;
        public static string AccessorySounderColumnTamperRestore => Resources.ACCESSORY_SOUNDER_COLUMN_TAMPERRESTORE;
        public static string Arm_Auto() { return "RCAARM"; }
        public static string Arm_AutoFail() { return "RCAFLT"; }
        public static string Arm_Force() { return "RCFARM"; }
        public static string Arm_Keyswitch() { return "RCSWARM"; }
        public static string Arm_Quick() { return "RCQARM"; }
        public static string Arm_Remote() { return "RCRARM"; }
        public static string DisArm_Auto() { return "RCADARM"; }
        public static string DisArm_Keyswitch() { return "RCSWDAR"; }
        public static string DisArm_Remote() { return "RCRDARM"; }
        public static string Emergency_EventCode_BoxTamper() { return "RCBTMPR"; }
        public static string Emergency_EventCode_ConfirmedAlarm() { return "RCCAL"; }
        public static string Emergency_EventCode_ConfirmedHoldupAlarm() { return "RCCHOLD"; }
        public static string Emergency_EventCode_Duress() { return "RCDURS"; }
        public static string Emergency_EventCode_Fire() { return "RCFIRE"; }
        public static string Emergency_EventCode_Medical() { return "RCMED"; }
        public static string Emergency_EventCode_Panic() { return "RCPA"; }
        public static string Emergency_EventCode_RecentClose() { return "RCRECCLS"; }
        public static string Emergency_RestoreCode_BoxTamper() { return "RCBRMPRR"; }
        public static string Emergency_RestoreCode_ConfirmedAlarm() { return string.Empty; }
        public static string Emergency_RestoreCode_Duress() { return "RCDURSR"; }
        public static string Emergency_RestoreCode_Fire() { return "RCFIRER"; }
        public static string Emergency_RestoreCode_Medical() { return "RCMEDR"; }
        public static string Emergency_RestoreCode_Panic() { return "RCPAR"; }
        public static string Emergency_RestoreCode_RecentClose() { return string.Empty; }
        public static string GetDetectorsSoakTest { get { return "RCZSOAKF"; } }
        public static string GetDetectorsSoakTestRestore { get { return "RCZSOAKR"; } }
        public static string GetKeyFobArm() { return "RCFBARM"; }
        public static string GetKeyFobDisarm() { return "RCFDARM"; }
        public static string GetKeyFobLowBattery() { return "RCFBAT"; }
        public static string GetKeyFobLowBatteryRestore() { return "RCFBATR"; }
        public static string GetRepeaterEventCodeAcTrouble() { return "RCRAC"; }
        public static string GetRepeaterEventCodeBatteryChargeTrouble() { return "RCRCHA"; }
        public static string GetRepeaterEventCodeJamming() { return "RCRJAM"; }
        public static string GetRepeaterEventCodeLoss() { return "RCRLOST"; }
        public static string GetRepeaterEventCodeLowBattery() { return "RCRBAT"; }
        public static string GetRepeaterEventCodeTamper() { return "RCRTMPR"; }
        public static string GetRepeaterRestoreCodeAcTrouble() { return "RCRACR"; }
        public static string GetRepeaterRestoreCodeBatteryChargeTrouble() { return "RCRCHAR"; }
        public static string GetRepeaterRestoreCodeJamming() { return "RCRJAMR"; }
        public static string GetRepeaterRestoreCodeLoss() { return "RCRLOSTR"; }
        public static string GetRepeaterRestoreCodeLowBattery() { return "RCRBATR"; }
        public static string GetRepeaterRestoreCodeTamper() { return "RCRTMPRR"; }
        public static string Get_Detectors_AlarmEvent(int index)
        {
        if (index == Common.NoneIndex ) {
        return string.Format("RCZAL(@INX@)");
        }
        else {
        return string.Format("RCZAL{0}", index);
        }
        }
        public static string Get_Detectors_AlarmRestore(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZALR(@INX@)");
        }
        else {
        return string.Format("RCZALR{0}", index);
        }
        }
        public static string Get_Detectors_BypassAlarm(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZBYP(@INX@)");
        }
        else {
        return string.Format("RCZBYP{0}", index);
        }
        }
        public static string Get_Detectors_Lost() { return "RCZLOST"; }
        public static string Get_Detectors_Lost_Restore() { return "RCZLOSTR"; }
        public static string Get_Detectors_LowBatteryAlarm(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZBAT(@INX@)");
        }
        else {
        return string.Format("RCZBAT{0}", index);
        }
        }
        public static string Get_Detectors_LowBatteryRestore(int index)
        {
        if (index == Common.NoneIndex ) {
        return string.Format("RCZBATR(@INX@)");
        }
        else {
        return string.Format("RCZBATR{0}", index);
        }
        }
        public static string Get_Detectors_TamperAlarm(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZTMPR(@INX@)");
        }
        else {
        return string.Format("RCZTMPR{0}", index);
        }
        }
        public static string Get_Detectors_TamperRestore(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZTMPRR(@INX@)");
        }
        else {
        return string.Format("RCZTMPRR{0}", index);
        }
        }
        public static string Get_Detectors_TroubleEvent(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZTR(@INX@)");
        }
        else {
        return string.Format("RCZTR{0}", index);
        }
        }
        public static string Get_Detectors_TroubleRestore(int index)
        {
        if (index == Common.NoneIndex) {
        return string.Format("RCZTRR(@INX@)");
        }
        else {
        return string.Format("RCZTRR{0}", index);
        }
        }
        public static string Get_Keypad_Loss() { return "RCKTR"; }
        public static string Get_Keypad_LossRestore() { return "RCKTRR"; }
        public static string Get_Keypad_LowBattery() { return "RCKBAT"; }
        public static string Get_Keypad_LowBatteryResore() { return "RCKBATR"; }
        public static string Get_Keypad_Tamper() { return "RCKTMPR"; }
        public static string Get_Keypad_TamperRestore() { return "RCKTMPRR"; }
        public static string Get_OutputExpander_Tamper() { return "RCUOTMP"; }
        public static string Get_OutputExpander_TamperRestore() { return "RCUOTMPR"; }
        public static string Get_ProximityKeyReaderTamper() { return "RCPRTMP"; }
        public static string Get_ProximityKeyReaderTamperRestore() { return "RCPRTMPR"; }
        public static string Get_Receiver_Jamming() { return "RCJAM"; }
        public static string Get_Receiver_JummingRestore() { return "RCJAMR"; }
        public static string Get_SirenBellTrouble() { return "RCBELLT"; }
        public static string Get_SirenBellTroubleRestore() { return "RCBELLTR"; }
        public static string Get_SirenLowBattery() { return "RCSBAT"; }
        public static string Get_SirenLowBatteryResore() { return "RCSBATR"; }
        public static string Get_SirenTamperRestore() { return "RCSTMPRR"; }
        public static string Get_SirenWirelessLostTrouble() { return "RCSTR"; }
        public static string Get_SirenWirelessLostTroubleRestore() { return "RCSTRR"; }
        public static string Get_Siren_Temper() { return "RCSTMPR"; }
        public static string Get_Users_EventCode(int index)
        {
        string suffix;
        if (index == Common.NoneIndex ) {
        suffix = string.Format("RCUARM(@INX@)");
        }
        else {
        suffix = string.Format("RCUARM{0}", index);
        }
        return suffix;
        }
        public static string Get_Users_RestoreCode(int index)
        {
        string suffix;
        if (index == Common.NoneIndex) {
        suffix = string.Format("RCUDARM(@INX@)");
        }
        else {
        suffix = string.Format("RCUDARM{0}", index);
        }
        return suffix;
        }
        public static string MiscellaneousEnterProgramming { get { return string.Format("RCIENTR"); } }
        public static string MiscellaneousEnterServiceMode { get { return string.Format("RCBATSTR"); } }
        public static string MiscellaneousExitServiceMode { get { return string.Format("RCBATEND"); } }
        public static string MiscellaneousExitprogramming { get { return string.Format("RCIEXT"); } }
        public static string MiscellaneousListenIn { get { return string.Format("RCLIN"); } }
        public static string MiscellaneousMsKeepAlive{ get { return string.Format("RCPOL"); } }
        public static string MiscellaneousMsPeriodicTest { get { return string.Format("RCMSTST"); } }
        public static string MiscellaneousSystemReset { get { return string.Format("RCRST"); } }
        public static string MonitoringStationEventCodeCancelReport { get { return string.Format("RCCNCL"); } }
        public static string MonitoringStationEventCodeExitError { get { return string.Format("RCEXTERR"); } }
        public static string MonitoringStationEventCodeFalseCode { get { return "RCCOD"; } }
        public static string MonitoringStationEventCodeGsmTrouble() { return "RCGTR"; }
        public static string MonitoringStationEventCodeWalkTestStart { get { return string.Format("RCTSTSTR"); } }
        public static string MonitoringStationRestoreCodeFalseCode { get { return "RCCODR"; } }
        public static string MonitoringStationRestoreCodeGsmTrouble() { return "RCGTRR"; }
        public static string MonitoringStationRestoreCodeWalkTestStart { get { return "RCTSTEND"; } }
        public static string MonitoringStation_EventCode_ACLoss() { return "RCAC"; }
        public static string MonitoringStation_EventCode_ClockNotSet() { return "RCCLK"; }
        public static string MonitoringStation_EventCode_IPNetwork() { return "RCIPNET"; }
        public static string MonitoringStation_EventCode_LowBattery() { return "RCBAT"; }
        public static string MonitoringStation_EventCode_PhoneTrouble() { return "RCPHON"; }
        public static string MonitoringStation_EventCode_Zone_Soak_Test_Fail() { return "RCTSTOK"; }
        public static string MonitoringStation_RestoreCode_ACLoss() { return "RCACR"; }
        public static string MonitoringStation_RestoreCode_ClockNotSet() { return "RCCLKR"; }
        public static string MonitoringStation_RestoreCode_IPNetwork() { return "RCIPNETR"; }
        public static string MonitoringStation_RestoreCode_LowBattery() { return "RCBATR"; }
        public static string MonitoringStation_RestoreCode_PhoneTrouble() { return "RCPHONR"; }
        public static string MonitoringStation_RestoreCode_Zone_Soak_Test_Fail() { return "RCTSTFLT"; }
        public static string MonitoringStationEventCodeMSTrouble(int station) { return string.Format("RCMSTR{0}", station); }
        public static string MonitoringStationRestoreCodeMSTrouble(int station) { return string.Format("RCMSTRR{0}", station); }
        public static string MonitoringStationEventCodeFailCloud { get { return "RCCLCMTR"; } }
        public static string MonitoringStationRestoreCodeFailCloud { get { return "RCCLCMR"; } }
    }
}
