using System;

namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// Variable names for output expanders. Indexed names use the same index or placeholder rule as
    /// the other device classes.
    /// </summary>
    public class OutputExpender
    {
        #region SetName
        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            // The prefix is mixed case "OeLABEL" and is emitted exactly as written.
            return index.Equals(Common.NoneIndex) ? "OeLABEL(@INX@)" : string.Format("OeLABEL{0}", index);
        }

        /// <summary>
        /// Get Allocated
        /// </summary>
        public static string Allocated => "UOALOC";
        /// <summary>
        /// "DGETOE" is the allocation read name, distinct from the "UOALOC" allocated flag.
        /// </summary>
        public static string AllocOutputExpender => "DGETOE";
        #endregion

        public static string GetOutputExpanderType(int index)
        {
            // Example: index 3 gives "DTYPOE3".
            return index != Common.NoneIndex ? $"DTYPOE{index}" : "DTYPOE(@INX@)";
        }
        /// <summary>
        /// Set OutputExpanderype
        /// </summary>
        /// <param name="index">Index from 0 to 15</param>
        /// <returns></returns>
        public static string SetOutputExpanderype(int index)
        {
            return index != Common.NoneIndex ? "SETEOE" + index : string.Format("SETEOE(@INX@)");
        }
    }
}
