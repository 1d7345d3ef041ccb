/*
 * Builds the text names for proximity-reader values. Each indexed member returns "PREFIX(@INX@)"
 * when the index equals Common.NoneIndex, or the prefix followed by the decimal index otherwise.
 * Allocated and AllocKeyReader are fixed names. The prefixes do not share one start, with PKR, KR
 * and DTYPKR all in use, and the members keep no state.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// ProximityReader
    /// </summary>
    public class ProximityReader
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "PKRLBL(@INX@)" : "PKRLBL" + index.ToString();
        }

        /// <summary>
        /// The name is built on KRMASK, so GetPartition(3) gives "KRMASK3".
        /// </summary>
        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "KRMASK(@INX@)" : "KRMASK" + index.ToString();
        }

        /// <summary>
        /// This static GetType(int) overload leaves the inherited GetType() reachable with no
        /// argument.
        /// </summary>
        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "DTYPKR(@INX@)" : "DTYPKR" + index.ToString();
        }

        public static string GetInstantArm(int index)
        {
            return index == Common.NoneIndex ? "KRQARM(@INX@)" : "KRQARM" + index.ToString();
        }

        /// <summary>
        /// The four Show members share the KR prefix and an LED suffix, as in "KRRDYLED1" for ready
        /// on index 1.
        /// </summary>
        public static string GetShowReady(int index)
        {
            return index == Common.NoneIndex ? "KRRDYLED(@INX@)" : "KRRDYLED" + index.ToString();
        }

        public static string GetShowArm(int index)
        {
            return index == Common.NoneIndex ? "KRARMLED(@INX@)" : "KRARMLED" + index.ToString();
        }

        public static string GetShowStay(int index)
        {
            return index == Common.NoneIndex ? "KRSTYLED(@INX@)" : "KRSTYLED" + index.ToString();
        }

        public static string GetShowByPass(int index)
        {
            return index == Common.NoneIndex ? "KRBYPLED(@INX@)" : "KRBYPLED" + index.ToString();
        }

        public static string Allocated
        {
            get { return "KRALOC"; }
        }

        public static string AllocKeyReader
        {
            get { return "DGETKR"; }
        }

        /// <summary>
        /// Despite the Set prefix, the method only returns the name "SETEKR" plus the index.
        /// </summary>
        public static string SetProximityReaderType(int index)
        {
            return index == Common.NoneIndex ? "SETEKR(@INX@)" : "SETEKR" + index.ToString();
        }

        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "PKRDESC(@INX@)" : "PKRDESC" + index.ToString();
        }
    }
}
