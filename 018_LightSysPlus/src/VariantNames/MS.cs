/*
 * Builds the text names for MS settings. A few members take an index and append it in decimal, or
 * return "PREFIX(@INX@)" when it equals Common.NoneIndex. Most members are properties that return
 * one fixed name with no index part. Members are independent and hold no state.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// MS
    /// </summary>
    public class MS
    {
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "MSCHNL(@INX@)" : "MSCHNL" + index.ToString();
        }

        public static string GetBackup(int index)
        {
            return index == Common.NoneIndex ? "MSBCKP(@INX@)" : "MSBCKP" + index.ToString();
        }

        public static string GetAccountNumber(int index)
        {
            return index == Common.NoneIndex ? "MSPRTACC(@INX@)" : "MSPRTACC" + index.ToString();
        }

        public static string GetPhone(int index)
        {
            return index == Common.NoneIndex ? "MSPHONE(@INX@)" : "MSPHONE" + index.ToString();
        }

        public static string GetIPAddress(int index)
        {
            return index == Common.NoneIndex ? "MSIPA(@INX@)" : "MSIPA" + index.ToString();
        }

        public static string GetIPPort(int index)
        {
            return index == Common.NoneIndex ? "MSIPP(@INX@)" : "MSIPP" + index.ToString();
        }

        /// <summary>
        /// The property returns the fixed name "SIATEXT" and takes no index.
        /// </summary>
        public static string Sia_Test
        {
            get { return "SIATEXT"; }
        }

        public static string Random_Ms_Test
        {
            get { return "MSTSTRND"; }
        }

        public static string CommunicationFormat
        {
            get { return "MSFMRT"; }
        }

        public static string ARM_DISARM
        {
            get { return "MSARM"; }
        }

        public static string MSUrgent
        {
            get { return "MSURG"; }
        }

        public static string MSNotUrgent
        {
            get { return "MSNURG"; }
        }

        public static string MSRetries
        {
            get { return "MSTRIES"; }
        }

        public static string AlarmRestore
        {
            get { return "RSTON"; }
        }

        /// <summary>
        /// The four periodic-test properties return separate fixed names: MSTSTMIN, MSTSTHR,
        /// MSTSTDAY and MSTSTYP.
        /// </summary>
        public static string PeriodicTestMinute
        {
            get { return "MSTSTMIN"; }
        }

        public static string PeriodicTestHoure
        {
            get { return "MSTSTHR"; }
        }

        public static string PeriodicTestDay
        {
            get { return "MSTSTDAY"; }
        }

        public static string PeriodicTestType
        {
            get { return "MSTSTYP"; }
        }

        public static string ReportDelay
        {
            get { return "MSDLY"; }
        }

        public static string AbortAlarm
        {
            get { return "ABORTALM"; }
        }

        public static string ListenIn
        {
            get { return "LISTENIN"; }
        }

        public static string ConfirmTimeWindow
        {
            get { return "CONFWND"; }
        }

        public static string ConfirmDelay
        {
            get { return "CONFSTRT"; }
        }

        /// <summary>
        /// Handshake and KissOff map to VIEWHS and VIEWKO, and AudibleKissOff maps to its own
        /// AUDIKO name.
        /// </summary>
        public static string Handshake
        {
            get { return "VIEWHS"; }
        }

        public static string KissOff
        {
            get { return "VIEWKO"; }
        }

        public static string CallSave
        {
            get { return "CALLSAVE"; }
        }

        public static string AudibleKissOff
        {
            get { return "AUDIKO"; }
        }

        public static string NoArm
        {
            get { return "MSNOARM"; }
        }

        public static string SIAWithPartition
        {
            get { return "SIAPART"; }
        }

        /// <summary>
        /// Returns only the name "MSKEYBIN" plus the index. No key material is built here.
        /// </summary>
        public static string EncryptionKey(int index)
        {
            return index == Common.NoneIndex ? "MSKEYBIN(@INX@)" : "MSKEYBIN" + index.ToString();
        }

        /// <summary>
        /// ReceiverNumber and ReceiverLineNumber follow the indexed pattern with the MSRECNUM and
        /// MSLINUM prefixes, as in "MSLINUM1" for index 1.
        /// </summary>
        public static string ReceiverNumber(int index)
        {
            return index == Common.NoneIndex ? "MSRECNUM(@INX@)" : "MSRECNUM" + index.ToString();
        }

        public static string ReceiverLineNumber(int index)
        {
            return index == Common.NoneIndex ? "MSLINUM(@INX@)" : "MSLINUM" + index.ToString();
        }

        public static string SIAChannelInformation
        {
            get { return "SIACHINFO"; }
        }
    }
}
