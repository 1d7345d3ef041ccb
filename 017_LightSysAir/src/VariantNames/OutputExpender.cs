namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "OutputExpender"
    /// </summary>
    public class OutputExpender
    {
        /// <summary>
        /// Output Expander allocation lomits.
        /// </summary>
        public static string Allocated { get { return "UOALOC"; } }

        /// <summary>
        /// Gets the type of the output expander.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetOutputExpanderType(int index)
        {
            // string.Format with no arguments returns the template unchanged. Index 4 gives
            // "DTYPOE4".
            return (index != Common.NoneIndex) ? $"DTYPOE{index}" : string.Format("DTYPOE(@INX@)");
        }

        /// <summary>
        /// Sets the type of the output expander.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetOutputExpanderype(int index)
        {
            // This is the write name paired with the "DTYPOE" read name. Index 4 gives "SETEOE4".
            return (index != Common.NoneIndex) ? $"SETEOE{index}" : string.Format("SETEOE(@INX@)");
        }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetLabel(int index)
        {
            // Index 4 gives "UOALBL4". Its prefix matches the "UOALOC" allocation name rather than
            // the "OE" device names.
            return index == Common.NoneIndex ? "UOALBL(@INX@)" : $"UOALBL{index}";
        }

        /// <summary>
        /// Output expander assigned to panel or repeater.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string AssignToPanelOrRepeater(int index)
        {
            // Index 4 gives "OEREP4".
            return index == Common.NoneIndex ? "OEREP(@INX@)" : $"OEREP{index}";
        }

        /// <summary>
        /// Output expander’s supervision enabled flag.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSupervision(int index)
        {
            // Index 4 gives "OESV4".
            return index == Common.NoneIndex ? "OESV(@INX@)" : $"OESV{index}";
        }

        /// <summary>
        /// Wireless output expander's required serial code.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetWirelessSerialNumber(int index)
        {
            // Index 4 gives "GETSNIO4".
            return index == Common.NoneIndex ? "GETSNIO(@INX@)" : $"GETSNIO{index}";
        }
    }
}
