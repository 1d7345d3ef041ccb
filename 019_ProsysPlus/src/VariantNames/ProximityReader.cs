using System;

namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// Variable names for proximity readers. The label is documented for 0..31, while the other
    /// indexed names are documented for 0..15.
    /// </summary>
    public class ProximityReader
    {

        #region SetName
        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            return index.Equals(Common.NoneIndex) ? "PREADERLABEL(@INX@)" : string.Format("PREADERLABEL{0}", index);
        }

        /// <summary>
        /// Get Partition
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetPartition(int index)
        {
            // The partition assignment uses the "KR" mask prefix, not a "PREADER" one, so the
            // prefixes within this class are not uniform.
            return index.Equals(Common.NoneIndex) ? "KRMASK(@INX@)" : string.Format("KRMASK{0}", index);
        }

        /// <summary>
        /// Get Type
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetType(int index)
        {
            return index.Equals(Common.NoneIndex) ? "DTYPKR(@INX@)" : string.Format("DTYPKR{0}", index);
        }

        /// <summary>
        /// Get Instant Arm
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetInstantArm(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KRQARM(@INX@)" : string.Format("KRQARM{0}", index);
        }

        /// <summary>
        /// Get Show Ready
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetShowReady(int index)
        {
            // The four LED options, ready, arm, stay and bypass, each have their own indexed name
            // per reader.
            return index.Equals(Common.NoneIndex) ? "KRRDYLED(@INX@)" : string.Format("KRRDYLED{0}", index);
        }

        /// <summary>
        /// Get Show Arm
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetShowArm(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KRARMLED(@INX@)" : string.Format("KRARMLED{0}", index);
        }

        /// <summary>
        /// Get Show Stay
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetShowStay(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KRSTYLED(@INX@)" : string.Format("KRSTYLED{0}", index);
        }

        /// <summary>
        /// Get Show By-Pass
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetShowByPass(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KRBYPLED(@INX@)" : string.Format("KRBYPLED{0}", index);
        }

        /// <summary>
        /// Get Allocated
        /// </summary>
        public static string Allocated => "KRALOC";
        /// <summary>
        /// "DGETKR" is the allocation read name, separate from the "KRALOC" flag.
        /// </summary>
        public static string AllocKeyReader => "DGETKR";

        #endregion

        public static string SetProximityReaderType(int index)
        {
            // The verbatim interpolated string behaves the same as a plain one here, since it
            // contains no escapes.
            return index.Equals(Common.NoneIndex) ? $@"SETEKR(@INX@)" : $@"SETEKR{index}";
        }
    }
}
