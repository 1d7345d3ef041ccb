namespace WiComm.VariantNames
{
    /// <summary>
    /// Variant names of the WiComm PSTN screen: one fixed key per setting, the same keys that the
    /// other panels' PSTN screens read.
    /// </summary>
    public class PSTN
    {
        public static string WaitForDailTone
        {
            get { return "DTWTIME"; }
        }

        public static string AnswerMachineOverride
        {
            get { return "ANSMCHN"; }
        }

        public static string AlarmLineCut
        {
            get { return "PHAL"; }
        }

        public static string AreaCode
        {
            get { return "AREACODE"; }
        }

        public static string PBXPrefix
        {
            get { return "PBX"; }
        }

        public static string PSTNLossDelay
        {
            get { return "PHDLY"; }
        }

        public static string RingsBeforeAnswering
        {
            get { return "RINGS"; }
        }
    }
}
