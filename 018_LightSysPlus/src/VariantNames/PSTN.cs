/*
 * Returns fixed text names for PSTN settings, one property per name, none indexed and none with a
 * template form. Each getter returns its literal, so there is nothing to call in order.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// PSTN
    /// </summary>
    public class PSTN
    {
        public static string WaitForDailTone
        {
            get { return "DTWTIME"; }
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

        public static string CallWait
        {
            get { return "CALLWAIT"; }
        }

        /// <summary>
        /// Named like a method but a property, returning the fixed name DTYPDM.
        /// </summary>
        public static string GetTModemType
        {
            get { return "DTYPDM"; }
        }
    }
}
