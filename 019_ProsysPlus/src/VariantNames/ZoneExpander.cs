/*
 * Builds zone-expander variable names the same way as Zone: the prefix plus the decimal index, or
 * the prefix plus "(@INX@)" for Common.NoneIndex. A few fixed names take no index.
 */
namespace ProsysPlus.VariantNames
{
    public class ZoneExpander
    {
        public static string GetZoneExpanderType(int index)
        {
            if (index != Common.NoneIndex)
                return $"DTYPZE{index.ToString()}";
            // The fallback is an interpolated string with no holes, so it yields the literal
            // "DTYPZE(@INX@)" just as a plain literal would.
            return $"DTYPZE(@INX@)";
        }

        public static string GetFirstFreeZoneNumberOnZoneExp(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZEFRSTZ{index.ToString()}";
            return $"ZEFRSTZ(@INX@)";
        }

        public static string GetLabel(int index)
        {
            // The prefix keeps its mixed case, so index 2 gives "ZeLABEL2", and any case-sensitive
            // comparison must match that spelling.
            if (index != Common.NoneIndex)
                return $"ZeLABEL{index.ToString()}";
            return $"ZeLABEL(@INX@)";
        }

        public static string Allocated => "ZEALOC";
        public static string AllocZoneExpander => "DGETZE";
        /// <summary>
        /// A bare "ZERESSET" with no index or suffix. GetZoneExpanderResistor builds on the same
        /// prefix, giving "ZERESSET4" for index 4.
        /// </summary>
        public static string ZoneExpanderResistance => "ZERESSET";

        public static string GetZoneExpanderResistor(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZERESSET{index.ToString()}";
            return $"ZERESSET(@INX@)";
        }

        public static string GetEolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZEEOLR{index.ToString()}";
            return $"ZEEOLR(@INX@)";
        }

        public static string GetDeolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZEDEOL{index.ToString()}";
            return $"ZEDEOL(@INX@)";
        }

        public static string GetTeolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZETEOL{index.ToString()}";
            return $"ZETEOL(@INX@)";
        }

        public static string SetZoneExpanderType(int index)
        {
            if (index != Common.NoneIndex)
                return $"SETEZE{index.ToString()}";
            return $"SETEZE(@INX@)";
        }
    }
}
