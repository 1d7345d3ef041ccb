using System;

namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// Variable names for power supplies, whose documented index range is 0..7.
    /// </summary>
    public class PowerSupply
    {
        #region SetName
        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            return index.Equals(Common.NoneIndex) ? "PSLABEL(@INX@)" : string.Format("PSLABEL{0}", index);
        }

        /// <summary>
        /// Get Type
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetType(int index)
        {
            return index.Equals(Common.NoneIndex) ? "DTYPPS(@INX@)" : string.Format("DTYPPS{0}", index);
        }

        /// <summary>
        /// Get Partition
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetPartition(int index)
        {
            // GetPartition returns the "PSMASK" name, so the partition assignment is stored as a
            // mask.
            return index.Equals(Common.NoneIndex) ? "PSMASK(@INX@)" : string.Format("PSMASK{0}", index);
        }

        /// <summary>
        /// Get Bell on LS
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetBellLS(int index)
        {
            // The bell setting is read through the "PSHORN" name.
            return index.Equals(Common.NoneIndex) ? "PSHORN(@INX@)" : string.Format("PSHORN{0}", index);
        }

        /// <summary>
        /// Get Allocated
        /// </summary>
        public static string Allocated => "PSALOC";
        /// <summary>
        /// "DGETPS" is the allocation read name, separate from the "PSALOC" flag.
        /// </summary>
        public static string AllocPowerSuplly => "DGETPS";
        #endregion

        /// <summary>
        /// Set Power Supply Type
        /// </summary>
        /// <param name="index">Index from 0 to 7</param>
        /// <returns></returns>
        public static string SetPowerSupplyType(int index)
        {
            // Write counterpart of GetType, with the same index or placeholder rule.
            return index != Common.NoneIndex ? "SETEPS" + index : string.Format("SETEPS(@INX@)");
        }
    }
}
