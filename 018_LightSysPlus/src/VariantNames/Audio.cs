/*
 * Builds the text names that identify audio and voice-announcement entries. Each parameterless
 * static property returns one fixed literal. The GetXxxMessageN methods take an index and return a
 * prefix with the index appended. When the index equals Common.NoneIndex, they return the same
 * prefix followed by the literal "(@INX@)" instead. Sixteen methods follow that one scheme and
 * differ only in prefix: four message numbers each for macros, zones, partitions and outputs. No
 * state is kept, so members can be called in any order.
 */
namespace LightSysPlus.VariantNames
{
    public class Audio
    {
        /// <summary>
        /// These are static get-only properties, not const fields, so their values cannot appear in
        /// switch case labels or attribute arguments; compare them with == or string.Equals
        /// instead.
        /// </summary>
        public static string AudioSelect
        {
            get
            {
                return "AUDIOSELECT";
            }
        }
        public static string AudioCalture
        {
            get
            {
                return "AUDIOCALTURE";
            }
        }
        public static string IntruderAlarm
        {
            get
            {
                return "ANNINT";
            }
        }
        public static string FireAlarm
        {
            get
            {
                return "ANNFIRE";
            }
        }
        public static string Emergancy
        {
            get
            {
                return "ANNEMERG";
            }
        }
        public static string PanicAlarm
        {
            get
            {
                return "ANNPANC";
            }
        }
        public static string TamperAlarm
        {
            get
            {
                return "ANNTMP";
            }
        }
        public static string EnvironmentAlarm
        {
            get
            {
                return "ANNTECH";
            }
        }
        public static string AwayArm
        {
            get
            {
                return "ANNARM";
            }
        }
        public static string StayArm
        {
            get
            {
                return "ANNARMST";
            }
        }
        public static string Disarm
        {
            get
            {
                return "ANNDIS";
            }
        }
        public static string AudibleStatus
        {
            get
            {
                return "ANNSTS";
            }
        }
        public static string ExitEntry
        {
            get
            {
                return "ANNARMPR";
            }
        }
        public static string AutoArm
        {
            get
            {
                return "ANNATARM";
            }
        }
        public static string OutputOnOff
        {
            get
            {
                return "ANNOUT";
            }
        }
        public static string WalkTest
        {
            get
            {
                return "ANNWALKT";
            }
        }
        public static string GetMacroMessage1(int index)
        {
            // VariantNames.Common here and plain Common in the later methods name the same class,
            // because this code sits inside the LightSysPlus.VariantNames namespace. The digits
            // follow the prefix with no separator, so the message number and the index run
            // together: index 12 gives "VMLABEL112".
            if (index == VariantNames.Common.NoneIndex)
                return "VMLABEL1(@INX@)";
            else
                return string.Format("VMLABEL1{0}", index);
        }
        public static string GetMacroMessage2(int index)
        {
            if (index == Common.NoneIndex)
                return "VMLABEL2(@INX@)";
            else
                return string.Format("VMLABEL2{0}", index);
        }
        public static string GetMacroMessage3(int index)
        {
            if (index == Common.NoneIndex)
                return "VMLABEL3(@INX@)";
            else
                return string.Format("VMLABEL3{0}", index);
        }
        public static string GetMacroMessage4(int index)
        {
            if (index == Common.NoneIndex)
                return "VMLABEL4(@INX@)";
            else
                return string.Format("VMLABEL4{0}", index);
        }
        /// <summary>
        /// Zone messages reuse the macro scheme with a VZLABEL prefix; for example
        /// GetZoneMessage4(2) returns "VZLABEL42".
        /// </summary>
        public static string GetZoneMessage1(int index)
        {
            if (index == Common.NoneIndex)
                return "VZLABEL1(@INX@)";
            else
                return string.Format("VZLABEL1{0}", index);
        }
        public static string GetZoneMessage2(int index)
        {
            if (index == Common.NoneIndex)
                return "VZLABEL2(@INX@)";
            else
                return string.Format("VZLABEL2{0}", index);
        }
        public static string GetZoneMessage3(int index)
        {
            if (index == Common.NoneIndex)
                return "VZLABEL3(@INX@)";
            else
                return string.Format("VZLABEL3{0}", index);
        }
        public static string GetZoneMessage4(int index)
        {
            if (index == Common.NoneIndex)
                return "VZLABEL4(@INX@)";
            else
                return string.Format("VZLABEL4{0}", index);
        }
        public static string GetPartitionMessage1(int index)
        {
            if (index == Common.NoneIndex)
                return "VPLABEL1(@INX@)";
            else
                return string.Format("VPLABEL1{0}", index);
        }
        public static string GetPartitionMessage2(int index)
        {
            if (index == Common.NoneIndex)
                return "VPLABEL2(@INX@)";
            else
                return string.Format("VPLABEL2{0}", index);
        }
        public static string GetPartitionMessage3(int index)
        {
            if (index == Common.NoneIndex)
                return "VPLABEL3(@INX@)";
            else
                return string.Format("VPLABEL3{0}", index);
        }
        public static string GetPartitionMessage4(int index)
        {
            if (index == Common.NoneIndex)
                return "VPLABEL4(@INX@)";
            else
                return string.Format("VPLABEL4{0}", index);
        }
        /// <summary>
        /// Output messages use the VULABEL prefix. Each of the sixteen message builders repeats the
        /// sentinel check itself, so a change to that rule must be made in all of them.
        /// </summary>
        public static string GetOutputMessage1(int index)
        {
            if (index == Common.NoneIndex)
                return "VULABEL1(@INX@)";
            else
                return string.Format("VULABEL1{0}", index);
        }
        public static string GetOutputMessage2(int index)
        {
            if (index == Common.NoneIndex)
                return "VULABEL2(@INX@)";
            else
                return string.Format("VULABEL2{0}", index);
        }
        public static string GetOutputMessage3(int index)
        {
            if (index == Common.NoneIndex)
                return "VULABEL3(@INX@)";
            else
                return string.Format("VULABEL3{0}", index);
        }
        public static string GetOutputMessage4(int index)
        {
            if (index == Common.NoneIndex)
                return "VULABEL4(@INX@)";
            else
                return string.Format("VULABEL4{0}", index);
        }
    }
}
