namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "Receiver"
    /// </summary>
    public class Receiver
    {
        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetLabel(int index)
        {
            // The prefix is mixed case, "WmLABEL", and is used exactly as written. Index 1 gives
            // "WmLABEL1".
            return index == Common.NoneIndex ? "WmLABEL(@INX@)" : $"WmLABEL{index}";
        }

        /// <summary>
        /// Allocation state.
        /// </summary>
        public static string Allocated { get { return "WMEALOC"; } }

        /// <summary>
        /// Request to respond with a wireless module allocation.
        /// </summary>
        public static string AllocWirelessModule { get { return "DGETWM"; } }

        /// <summary>
        /// Sets the wireless module data.
        /// </summary>
        /// <param name="index">index</param>
        public static string SetWirellessModule(int index)
        {
            // Index 1 gives "SETEWM1".
            return index == Common.NoneIndex ? "SETEWM(@INX@)" : $"SETEWM{index}";
        }

        /// <summary>
        /// Deletes the wireless devices.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetDeleteAllWirelessDevices(int index)
        {
            // Even though this clears all wireless devices, the name still carries an index, so
            // index 0 gives "DELALSN0".
            return index == Common.NoneIndex ? "DELALSN(@INX@)" : $"DELALSN{index}";
        }
    }
}
