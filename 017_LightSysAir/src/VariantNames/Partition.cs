namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "Partition"
    /// </summary>
    public class Partition
    {
        /// <summary>
        /// Gets the label.
        /// The paritition's label
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetLabel(int index)
        {
            // Index 1 gives "PLBL1". When index equals Common.NoneIndex, the "(@INX@)" template is
            // returned instead.
            return index == Common.NoneIndex ? "PLBL(@INX@)" : $"PLBL{index}";
        }

        /// <summary>
        /// Gets the chime.
        /// paritition's chime string if enabled or not.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChime(int index)
        {
            // Index 1 gives "PCHIME1". This is separate from the per-keypad "KPCHIME" name.
            return index == Common.NoneIndex ? "PCHIME(@INX@)" : $"PCHIME{index}";
        }

        /// <summary>
        /// the panel will send a message to confirm that it has received the configure data.
        /// </summary>
        public static string GetConfirmed { get { return "PCONF"; } }

        /// <summary>
        /// paritition's bytes of allocation bytes.
        /// </summary>
        public static string Allocated { get { return "PARTALOC"; } }
    }
}
