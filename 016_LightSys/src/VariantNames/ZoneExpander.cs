/*
 * Gives zone expander variable names by the same rule as the zone names. A real index is appended
 * to a fixed prefix, so Tamper(2) gives "ZONEEXPANDERTAMPER2", and Common.NoneIndex yields the
 * prefix followed by the "(@INX@)" template. Three properties return fixed names without an index,
 * and the methods keep no state between calls.
 */
using System.Windows.Forms;

namespace LightSys.VariantNames
{    
    public class ZoneExpander
    {
        public static string Tamper(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZONEEXPANDERTAMPER{0}", index);
            }
            return string.Format("ZONEEXPANDERTAMPER(@INX@)");
        }
        
        /// <summary>
        /// This prefix begins with the whole Tamper prefix, so any match on "ZONEEXPANDERTAMPER" at
        /// the start of a name also matches these restore names.
        /// </summary>
        public static string TamperRestore(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZONEEXPANDERTAMPERRESTORE{0}", index);
            }
            return string.Format("ZONEEXPANDERTAMPERRESTORE(@INX@)");
        }
        
        public static string GetZoneExpanderType(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("DTYPZE{0}", index);
            }
            return string.Format("DTYPZE(@INX@)");
        }
        
        /// <summary>
        /// Index 1 gives "ZEFRSTZ1", and the sentinel gives the ZEFRSTZ template.
        /// </summary>
        public static string GetFirstFreeZoneNumberOnZoneExp(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZEFRSTZ{index}";
            }
            return $"ZEFRSTZ(@INX@)";
        }
        
        /// <summary>
        /// The prefix is mixed case: index 3 gives "ZeLABEL3".
        /// </summary>
        public static string GetLabel(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZeLABEL{index}";
            }
            return $"ZeLABEL(@INX@)";
        }
        
        /// <summary>
        /// Also mixed case, giving names such as "ZoneExpanderResistance4".
        /// </summary>
        public static string GetResistance(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZoneExpanderResistance{index}";
            }
            return $"ZoneExpanderResistance(@INX@)";
        }
        
        public static string GetBypassTamper(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZoneExpanderBypassTamper{index}";
            }
            return $"ZoneExpanderBypassTamper(@INX@)";
        }
        
        public static string Allocated { get { return "ZEALOC"; } }
        
        /// <summary>
        /// Returns ZERESSET, the same text GetZoneExpanderResistor uses as its prefix, but with no
        /// index or template appended.
        /// </summary>
        public static string ZoneExpanderResistance
        {
            get { return "ZERESSET"; }
        }
        
        public static string AllocZoneExpander
        {
            get { return $"DGETZE"; }
        }
        
        /// <summary>
        /// Only returns a name, such as "SETEZE2".
        /// </summary>
        public static string SetZoneExpanderType(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"SETEZE{index}";
            }
            return $"SETEZE(@INX@)";
        }
        
        public static string GetZoneExpanderResistor(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZERESSET{index}";
            }
            return $"ZERESSET(@INX@)";
        }
        
        /// <summary>
        /// End-of-line resistor name: index 5 gives "ZEEOLR5". The two methods below use ZEDEOL and
        /// ZETEOL in the same way.
        /// </summary>
        public static string GetEolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZEEOLR{index}";
            }
            return $"ZEEOLR(@INX@)";
        }

        public static string GetDeolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZEDEOL{index}";
            }
            return $"ZEDEOL(@INX@)";
        }

        public static string GetTeolResistorZoneExpander(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZETEOL{index}";
            }
            return $"ZETEOL(@INX@)";
        }

    }
}
