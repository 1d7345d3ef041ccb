/*
 * Builds the text names for output-expander values. Indexed members append the decimal index to a
 * fixed prefix, or return the "(@INX@)" template when the index equals Common.NoneIndex. Allocated
 * and AllocOutputExpender each return one fixed name. Nothing is stored between calls.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// OutputExpender
    /// </summary>
    public class OutputExpender
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "UOALBL(@INX@)" : "UOALBL" + index.ToString();
        }

        public static string Allocated
        {
            get { return "UOALOC"; }
        }

        public static string AllocOutputExpender
        {
            get { return "DGETOE"; }
        }

        /// <summary>
        /// string.Format is called without arguments on text that has no braces, so the result
        /// matches the literal. For index 2 the result is "DTYPOE2".
        /// </summary>
        public static string GetOutputExpanderType(int index)
        {
            return index == Common.NoneIndex ? string.Format("DTYPOE(@INX@)") : "DTYPOE" + index.ToString();
        }

        /// <summary>
        /// Despite the Set prefix, the method only returns the name "SETEOE" plus the index.
        /// </summary>
        public static string SetOutputExpanderype(int index)
        {
            return index == Common.NoneIndex ? string.Format("SETEOE(@INX@)") : "SETEOE" + index.ToString();
        }

        /// <summary>
        /// Example: index 6 gives "ALOCSNOE6".
        /// </summary>
        public static string CommandAllocationBySerialNumberOutputExpanderype(int index)
        {
            return index == Common.NoneIndex ? "ALOCSNOE(@INX@)" : "ALOCSNOE" + index.ToString();
        }

        public static string AssignToPanelOrRepeater(int index)
        {
            return index == Common.NoneIndex ? "OEREP(@INX@)" : "OEREP" + index.ToString();
        }

        public static string GetSupervision(int index)
        {
            return index == Common.NoneIndex ? "OESV(@INX@)" : "OESV" + index.ToString();
        }
        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "OEDESC(@INX@)" : "OEDESC" + index.ToString();

        }
    }
}
