namespace LightSysAir.VariantNames
{
    /// <summary>
    /// The report-code keys the LightSys Air screens read: ProsysPlus' keys, and the repeater, keypad,
    /// monitoring-station trouble and cloud keys it lacks.
    /// </summary>
    public class ReportCodes : ProsysPlus.VariantNames.ReportCodes
    {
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
        public static string Get_Keypad_Loss() { return "RCKTR"; }
        public static string Get_Keypad_LossRestore() { return "RCKTRR"; }
        public static string Get_Keypad_LowBattery() { return "RCKBAT"; }
        public static string Get_Keypad_LowBatteryResore() { return "RCKBATR"; }
        public static string MonitoringStationEventCodeMSTrouble(int station) { return string.Format("RCMSTR{0}", station); }
        public static string MonitoringStationRestoreCodeMSTrouble(int station) { return string.Format("RCMSTRR{0}", station); }
        public static string MonitoringStationEventCodeFailCloud { get { return "RCCLCMTR"; } }
        public static string MonitoringStationRestoreCodeFailCloud { get { return "RCCLCMR"; } }
    }
}
