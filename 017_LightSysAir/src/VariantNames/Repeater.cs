namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "Repeater"
    /// </summary>
    public class Repeater
    {
        /// <summary>
        /// Gets the supervision.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSupervision(int index)
        {
            // Index 2 gives "RPSV2". When index equals Common.NoneIndex, the "(@INX@)" template is
            // returned instead.
            return index == Common.NoneIndex ? "RPSV(@INX@)" : $"RPSV{index}";
        }

        /// <summary>
        /// Wireless repeater serial translated code (8 bytes – string).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSerialCode(int index)
        {
            // "GETSNR" is for reading and "SETSNR" is for writing. Index 2 gives "GETSNR2".
            return index == Common.NoneIndex ? "GETSNR(@INX@)" : $"GETSNR{index}";
        }

        /// <summary>
        /// Repeater’s label.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetLabel(int index)
        {
            // Index 2 gives "RPLBL2".
            return index == Common.NoneIndex ? "RPLBL(@INX@)" : $"RPLBL{index}";
        }

        /// <summary>
        /// Repeater’s version.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetVersion(int index)
        {
            // Index 2 gives "RPVER2".
            return index == Common.NoneIndex ? "RPVER(@INX@)" : $"RPVER{index}";
        }

        /// <summary>
        /// Wireless repeater available.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string WirelessSnRepeaterAllocation(int index)
        {
            // Index 2 gives "ALOCSNR2".
            return index == Common.NoneIndex ? "ALOCSNR(@INX@)" : $"ALOCSNR{index}";
        }

        /// <summary>
        /// Gets the channel.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChannel(int index)
        {
            // The "DTYP" prefix is used here for the repeater channel. "SETCHRP" from
            // SetRepeaterChannel is the matching write name.
            return index == Common.NoneIndex ? "DTYPREP(@INX@)" : $"DTYPREP{index}";
        }

        /// <summary>
        /// Repeater allocation state.
        /// </summary>
        public static string Allocated { get { return "RPALOC"; } }


        /// <summary>
        /// Sets the wireless requested repeater channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetRepeaterChannel(int index)
        {
            // Index 2 gives "SETCHRP2".
            return index == Common.NoneIndex ? "SETCHRP(@INX@)" : $"SETCHRP{index}";
        }

        /// <summary>
        /// Sets the wireless requested repeater channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetWirelessRepeater(int index)
        {
            // This returns the serial-data write name, not the channel name, even though the
            // summary above describes a channel. Index 2 gives "SETSNR2".
            return index == Common.NoneIndex ? "SETSNR(@INX@)" : $"SETSNR{index}";
        }
    }
}
