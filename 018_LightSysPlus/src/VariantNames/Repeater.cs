/*
 * Builds the text names for repeater values. Indexed members return "PREFIX(@INX@)" for
 * Common.NoneIndex, or the prefix plus the decimal index otherwise. Only Allocated is a fixed
 * name, and the members hold no state.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// Repeater
    /// </summary>
    public class Repeater
    {
        public static string GetSupervision(int index)
        {
            return index == Common.NoneIndex ? "RPSV(@INX@)" : "RPSV" + index.ToString();
        }

        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "GETSNR(@INX@)" : "GETSNR" + index.ToString();
        }

        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "RPLBL(@INX@)" : "RPLBL" + index.ToString();
        }

        /// <summary>
        /// Example: GetBusId(4) gives "RBUSID4".
        /// </summary>
        public static string GetBusId(int index)
        {
            return index == Common.NoneIndex ? "RBUSID(@INX@)" : "RBUSID" + index.ToString();
        }

        /// <summary>
        /// The channel name is built on DTYPREP, which is distinct from the keypad's DTYPKPD and
        /// the keyfob's DTYPKF.
        /// </summary>
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPREP(@INX@)" : "DTYPREP" + index.ToString();
        }

        public static string Allocated
        {
            get { return "RPALOC"; }
        }

        /// <summary>
        /// SetRepeaterChannel and SetWirelessRepeater only return names, "SETCHRP" or "SETSNR"
        /// followed by the index.
        /// </summary>
        public static string SetRepeaterChannel(int index)
        {
            return index == Common.NoneIndex ? "SETCHRP(@INX@)" : "SETCHRP" + index.ToString();
        }

        public static string SetWirelessRepeater(int index)
        {
            return index == Common.NoneIndex ? "SETSNR(@INX@)" : "SETSNR" + index.ToString();
        }
    }
}
