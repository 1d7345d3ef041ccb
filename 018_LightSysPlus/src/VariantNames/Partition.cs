/*
 * Builds the text names for partition values. GetLabel and GetChime append the index or return the
 * "(@INX@)" template for Common.NoneIndex, while the two properties are fixed.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// Partition
    /// </summary>
    public class Partition
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "PLBL(@INX@)" : "PLBL" + index.ToString();
        }

        public static string GetChime(int index)
        {
            return index == Common.NoneIndex ? "PCHIME(@INX@)" : "PCHIME" + index.ToString();
        }

        /// <summary>
        /// A property despite the Get prefix, returning the fixed name PCONF.
        /// </summary>
        public static string GetConfirmed
        {
            get { return "PCONF"; }
        }

        public static string Allocated
        {
            get { return "PARTALOC"; }
        }
    }
}
