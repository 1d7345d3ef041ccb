namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// PSTN
    /// </summary>
    public class PSTN
    {
        /// <summary>
        /// Get WaitForDailTone
        /// </summary>
        public static string WaitForDailTone => "DTWTIME";

        /// <summary>
        /// Get Answer Machine Override
        /// </summary>
        public static string AnswerMachineOverride => "ANSMCHN";
        /// <summary>
        /// Get Alarm Line Cut
        /// </summary>
        public static string AlarmLineCut => "PHAL";

        /// <summary>
        /// Get Area Code
        /// </summary>
        public static string AreaCode => "AREACODE";
        /// <summary>
        /// Get PBX Prefix
        /// </summary>
        public static string PBXPrefix => "PBX";
      
        /// <summary>
        /// Get PSTN Loss Delay
        /// </summary>
        public static string PSTNLossDelay => "PHDLY";

        /// <summary>
        /// Get Rings Before Answering
        /// </summary>
        public static string RingsBeforeAnswering => "RINGS";
        
        /// <summary>
        /// Get Call Wait
        /// </summary>
        public static string CallWait => "CALLWAIT";

        /// <summary>
        /// Get DialMethod
        /// </summary>
        public static string DialMethod => "DIALMTH";
        /// <summary>
        /// Get Modem Protocol
        /// </summary>
        public static string ModemProtocol => "MDMPROT";
        /// <summary>
        /// The modem type is a single fixed name with no index.
        /// </summary>
        public static string GetTModemType => "DTYPDM";
    }
}
