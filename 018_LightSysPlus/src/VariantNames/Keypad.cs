/*
 * Builds the text names for keypad values. Indexed members return "PREFIX(@INX@)" when the index
 * equals Common.NoneIndex, or the prefix followed by the decimal index otherwise. Properties
 * return one fixed name each, including the four macro names and the allocation names. No member
 * keeps state or depends on another member.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// Keypad
    /// </summary>
    public class Keypad
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "KPLABEL(@INX@)" : "KPLABEL" + index.ToString();
        }

        public static string GetSupervision(int index)
        {
            return index == Common.NoneIndex ? "KPSV(@INX@)" : "KPSV" + index.ToString();
        }

        public static string GetAssignKey1(int index)
        {
            return index == Common.NoneIndex ? "KPASK1(@INX@)" : "KPASK1" + index.ToString();
        }

        public static string GetAssignKey2(int index)
        {
            return index == Common.NoneIndex ? "KPASK2(@INX@)" : "KPASK2" + index.ToString();
        }

        public static string GetAssignKey3(int index)
        {
            return index == Common.NoneIndex ? "KPASK3(@INX@)" : "KPASK3" + index.ToString();
        }

        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "KPSN(@INX@)" : "KPSN" + index.ToString();
        }

        /// <summary>
        /// This is a static overload taking an int, so GetType() with no argument still returns the
        /// runtime Type. GetType(3) gives "DTYPKP3", which differs from GetChannel(3)'s "DTYPKPD3".
        /// </summary>
        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "DTYPKP(@INX@)" : "DTYPKP" + index.ToString();
        }

        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "KPPART(@INX@)" : "KPPART" + index.ToString();
        }

        public static string GetMask(int index)
        {
            return index == Common.NoneIndex ? "KPMASK(@INX@)" : "KPMASK" + index.ToString();
        }

        /// <summary>
        /// Uses GETSNK rather than the KPSN prefix of GetSerialCode, so each index has two distinct
        /// serial-code names.
        /// </summary>
        public static string GetSerialCodeWireless(int index)
        {
            return index == Common.NoneIndex ? "GETSNK(@INX@)" : "GETSNK" + index.ToString();
        }

        public static string GetEmergencyKeys(int index)
        {
            return index == Common.NoneIndex ? "KPEKEY(@INX@)" : "KPEKEY" + index.ToString();
        }

        public static string GetMultiview(int index)
        {
            return index == Common.NoneIndex ? "KPMULTIV(@INX@)" : "KPMULTIV" + index.ToString();

        }

        public static string GetExitBeepsAtStay(int index)
        {
            return index == Common.NoneIndex ? "KPEXBPS(@INX@)" : "KPEXBPS" + index.ToString();

        }

        public static string GetRemark(int index)
        {
            return index == Common.NoneIndex ? "KPREMARK(@INX@)" : "KPREMARK" + index.ToString();
        }

        public static string GetChime(int index)
        {
            return index == Common.NoneIndex ? "KPCHIME(@INX@)" : "KPCHIME" + index.ToString();
        }

        /// <summary>
        /// RFWakeUp, Proximity and Allocated take no index and return one fixed name each.
        /// </summary>
        public static string RFWakeUp
        {
            get { return "KPWAKEUP"; }
        }

        public static string Proximity
        {
            get { return "KPPROX"; }
        }

        public static string Allocated
        {
            get { return "KPALOC"; }
        }

        public static string GetVersion(int index)
        {
            return index == Common.NoneIndex ? "KPVER(@INX@)" : "KPVER" + index.ToString();
        }

        /// <summary>
        /// The macros A to D each return one fixed name. Only their shared label name below takes
        /// an index.
        /// </summary>
        public static string GetMacroA
        {
            get { return "MACROA"; }
        }

        public static string GetMacroB
        {
            get { return "MACROB"; }
        }

        public static string GetMacroC
        {
            get { return "MACROC"; }
        }

        public static string GetMacroD
        {
            get { return "MACROD"; }
        }

        /// <summary>
        /// Example: GetMacroABCDLabel(2) gives "MACRO_ABCD_LABEL2".
        /// </summary>
        public static string GetMacroABCDLabel(int index)
        {
            return index == Common.NoneIndex ? "MACRO_ABCD_LABEL(@INX@)" : "MACRO_ABCD_LABEL" + index.ToString();
        }

        public static string GetDefSnKeypad
        {
            get { return "DEF_KEYPAD_SN"; }
        }

        /// <summary>
        /// AllocKeypad and WirelessKeypadsAllocation return different fixed names, DGETKP and
        /// WKPALOC, and both are separate from Allocated's KPALOC.
        /// </summary>
        public static string AllocKeypad
        {
            get { return "DGETKP"; }
        }

        public static string WirelessKeypadsAllocation
        {
            get { return "WKPALOC"; }
        }

        public static string GeFunctionKey(int index)
        {
            return index == Common.NoneIndex ? "KPFUNC(@INX@)" : "KPFUNC" + index.ToString();
        }

        /// <summary>
        /// string.Format is called with no arguments. Its text holds no braces, so it returns the
        /// same characters as the literal would.
        /// </summary>
        public static string SetKeypadType(int index)
        {
            return index == Common.NoneIndex ? string.Format("SETEKP(@INX@)") : "SETEKP" + index.ToString();
        }

        public static string SetWirelessKeypad(int index)
        {
            return index == Common.NoneIndex ? "SETSNK(@INX@)" : "SETSNK" + index.ToString();
        }

        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPKPD(@INX@)" : "DTYPKPD" + index.ToString();
        }

        /// <summary>
        /// Despite the Set prefix, the method only returns the name "SETCHKP" plus the index.
        /// </summary>
        public static string SetKeypadChannel(int index)
        {
            return index == Common.NoneIndex ? "SETCHKP(@INX@)" : "SETCHKP" + index.ToString();
        }

        public static string AssignToPanelOrRepeater(int index)
        {
            return index == Common.NoneIndex ? "KPREP(@INX@)" : "KPREP" + index.ToString();
        }
    }
}
