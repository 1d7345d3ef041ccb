/*
 * Returns status-related name strings. Indexed members append the index to a fixed prefix, and the
 * remaining properties return fixed names.
 */
namespace ProsysPlus.VariantNames
{
    public class Status
    {
        /// <summary>
        /// Unlike the other name classes, these indexed methods have no Common.NoneIndex branch.
        /// Every index, NoneIndex included, is written as its number, so GetPartition(3) gives
        /// PSTT3.
        /// </summary>
        public static string GetPartition(int index)
        {
            return $"PSTT{index}";
        }

        public static string GetZone(int index)
        {
            return $"ZSTT{index}";
        }

        public static string GetKeyfob(int index)
        {
            return $"KFSTT{index}";
        }

        public static string GetKeypad(int index)
        {
            return $"KPSTT{index}";
        }

        public static string GetSiren(int index)
        {
            return $"SNSTT{index}";
        }

        public static string GetOutput(int index)
        {
            return $"OSTT{index}";
        }

        /// <summary>
        /// A property despite its Get prefix: it takes no index and returns one fixed name.
        /// </summary>
        public static string GetVoiceModule => "VMSTT";

        public static string GetZoneExpander(int index)
        {
            return $"ZESTT{index}";
        }

        public static string GetBusExpander(int index)
        {
            return $"BESTT{index}";
        }

        public static string GetOutputExpander(int index)
        {
            return $"OESTT{index}";
        }

        public static string GetPowerSupply(int index)
        {
            return $"PSSTT{index}";
        }

        public static string GetWirelessModule(int index)
        {
            return $"WMSTT{index}";
        }

        public static string GetKeyReader(int index)
        {
            return $"KRSTT{index}";
        }

        /// <summary>
        /// These are fixed names with no index. A name such as SirenTamperMute is returned only as
        /// text and triggers nothing here.
        /// </summary>
        public static string SirenTamperMute => "SNMUTCMD";
        public static string System => "SSTT";
        public static string Clock => "CLOCK";
        public static string UO => "UOSTT";
        public static string GSM => "GSMSTT";
        public static string IPC => "IPCSTT";
        public static string MAT => "MATSTT";
        public static string KPCHIME => "KPCHIME";
        public static string PCHIME => "PCHIME";
        public static string BoxTamper => "BYPBOX";
        public static string ServiceMode => "SERVMODE";
        public static string COB => "COBSTT";
    }
}
