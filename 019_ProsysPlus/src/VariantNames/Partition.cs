using System;

namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// Variable names for partitions. Only the label and chime take an index, documented as 0..31.
    /// </summary>
    public class Partition
    {
        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            return index.Equals(Common.NoneIndex) ? "PLBL(@INX@)" : string.Format("PLBL{0}", index);
        }

        /// <summary>
        /// Get Chime
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetChime(int index)
        {
            return index.Equals(Common.NoneIndex) ? "PCHIME(@INX@)" : string.Format("PCHIME{0}", index);
        }

        /// <summary>
        /// Get Confirmed
        /// </summary>
        public static string GetConfirmed => "PCONF";

        /// <summary>
        /// This allocation name is fixed and has no index.
        /// </summary>
        public static string Allocated => "PARTALOC";
    }
}
