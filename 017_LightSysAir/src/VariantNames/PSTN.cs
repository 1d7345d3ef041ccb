namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "PSTN"
    /// </summary>
    public class PSTN
    {
        /// <summary>
        /// Wait time for the dial tone
        /// </summary>
        public static string WaitForDailTone { get { return "DTWTIME"; } }

        /// <summary>
        /// Line that was cut when Pstn down alarm was sent
        /// </summary>
        public static string AlarmLineCut { get { return "PHAL"; } }

        /// <summary>
        /// AreaCode details
        /// </summary>
        public static string AreaCode { get { return "AREACODE"; } }

        /// <summary>
        /// PBX Prefix enable/Disable and Text
        /// </summary>
        public static string PBXPrefix { get { return "PBX"; } }

        /// <summary>
        /// PSTN Loss Alarm delay
        /// </summary>
        public static string PSTNLossDelay { get { return "PHDLY"; } }

        /// <summary>
        /// Number of device rings before answering
        /// </summary>
        public static string RingsBeforeAnswering { get { return "RINGS"; } }

        /// <summary>
        /// Temporairly disables call waiting if that option is enabled
        /// </summary>
        public static string CallWait { get { return "CALLWAIT"; } }

        /// <summary>
        /// Modem type
        /// </summary>
        public static string GetTModemType { get { return "DTYPDM"; } }
    }
}
