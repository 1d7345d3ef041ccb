/*
 * Builds the variant names used to read status values. Indexed entities get a fixed prefix with
 * the index appended in decimal, and panel-wide items are fixed names with no index. Every member
 * is static and holds no state, so calls can come in any order.
 */
namespace LightSysAir.VariantNames
{
    public class Status
    {
        #region Methods

        /// <summary>
        /// No range check is made, so any int is appended as is: index 3 gives PSTT3, and the other
        /// indexed builders here follow the same prefix-plus-index rule.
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
        /// This is a property despite the Get prefix, so it is read without parentheses and takes
        /// no index, like GetPanelRestart further down.
        /// </summary>
        public static string GetVoiceModule => "VMSTT";

        public static string GetWirelessModule(int index)
        {
            return $"WMSTT{index}";
        }

        public static string SirenTamperMute => "SNMUTCMD";

        public static string System => "SSTT";

        public static string Clock => "CLOCK";

        public static string UO => "UOSTT";

        public static string GSM => "GSMSTT";

        public static string IPC => "IPCSTT";

        public static string KPCHIME => "KPCHIME";

        public static string PCHIME => "PCHIME";

        public static string ServiceMode => "SERVMODE";

        public static string PSTN => "PSTNSTT";

        public static string GetRepeater(int index)
        {
            return $"RPSTT{index}";
        }

        public static string GetPanelRestart => "RESETALL";

        #endregion
    }
}
