/*
 * Supplies the key strings for the Audio group, each from a static member that returns a string
 * and keeps no state. The fixed keys come from read-only properties that return the same literal
 * on every call. The indexed keys are built from a prefix and an int, and passing Common.NoneIndex
 * switches each method to an unnumbered template.
 */
namespace ProsysPlus.VariantNames
{
    public class Audio
    {
        #region Audio

        /// <summary>
        /// Each property here is expression-bodied, so reading it returns its literal; none can be
        /// assigned, and the class has no fields.
        /// </summary>
        public static string AudioSelect => "AUDIOSELECT";
        public static string AudioCalture => "AUDIOCALTURE";
        public static string IntruderAlarm => "ANNINT";
        public static string FireAlarm => "ANNFIRE";
        public static string Emergancy => "ANNEMERG";
        public static string PanicAlarm => "ANNPANC";
        public static string TamperAlarm => "ANNTMP";
        public static string EnvironmentAlarm => "ANNTECH";
        public static string AwayArm => "ANNARM";
        public static string StayArm => "ANNARMST";
        public static string Disarm => "ANNDIS";
        public static string AudibleStatus => "ANNSTS";
        public static string ExitEntry => "ANNARMPR";
        public static string AutoArm => "ANNATARM";
        public static string OutputOnOff => "ANNOUT";
        public static string WalkTest => "ANNWALKT";

        public static string GetMacroMessage1(int index)
        {
            return index == Common.NoneIndex ? "VMLABEL1(@INX@)" : string.Format("VMLABEL1{0}", index);
        }
        public static string GetMacroMessage2(int index)
        {
            return index == Common.NoneIndex ? "VMLABEL2(@INX@)" : string.Format("VMLABEL2{0}", index);
        }
        public static string GetMacroMessage3(int index)
        {
            return index == Common.NoneIndex ? "VMLABEL3(@INX@)" : string.Format("VMLABEL3{0}", index);
        }
        public static string GetMacroMessage4(int index)
        {
            return index == Common.NoneIndex ? "VMLABEL4(@INX@)" : string.Format("VMLABEL4{0}", index);
        }

        /// <summary>
        /// The zone group follows the same rule as the macro group and differs only in the letter
        /// after V, so GetZoneMessage2(7) gives "VZLABEL27".
        /// </summary>
        public static string GetZoneMessage1(int index)
        {
            return index == Common.NoneIndex ? "VZLABEL1(@INX@)" : string.Format("VZLABEL1{0}", index);
        }
        public static string GetZoneMessage2(int index)
        {
            return index == Common.NoneIndex ? "VZLABEL2(@INX@)" : string.Format("VZLABEL2{0}", index);
        }
        public static string GetZoneMessage3(int index)
        {
            return index == Common.NoneIndex ? "VZLABEL3(@INX@)" : string.Format("VZLABEL3{0}", index);
        }
        public static string GetZoneMessage4(int index)
        {
            return index == Common.NoneIndex ? "VZLABEL4(@INX@)" : string.Format("VZLABEL4{0}", index);
        }

        public static string GetPartitionMessage1(int index)
        {
            return index == Common.NoneIndex ? "VPLABEL1(@INX@)" : string.Format("VPLABEL1{0}", index);
        }
        public static string GetPartitionMessage2(int index)
        {
            return index == Common.NoneIndex ? "VPLABEL2(@INX@)" : string.Format("VPLABEL2{0}", index);
        }
        public static string GetPartitionMessage3(int index)
        {
            return index == Common.NoneIndex ? "VPLABEL3(@INX@)" : string.Format("VPLABEL3{0}", index);
        }
        public static string GetPartitionMessage4(int index)
        {
            return index == Common.NoneIndex ? "VPLABEL4(@INX@)" : string.Format("VPLABEL4{0}", index);
        }

        /// <summary>
        /// GetOutputMessageN uses prefix VULABEL plus N. The index is not range-checked, so any int
        /// other than -9999 is appended as it is.
        /// </summary>
        public static string GetOutputMessage1(int index)
        {
            return index == Common.NoneIndex ? "VULABEL1(@INX@)" : string.Format("VULABEL1{0}", index);
        }
        public static string GetOutputMessage2(int index)
        {
            return index == Common.NoneIndex ? "VULABEL2(@INX@)" : string.Format("VULABEL2{0}", index);
        }
        public static string GetOutputMessage3(int index)
        {
            return index == Common.NoneIndex ? "VULABEL3(@INX@)" : string.Format("VULABEL3{0}", index);
        }
        public static string GetOutputMessage4(int index)
        {
            return index == Common.NoneIndex ? "VULABEL4(@INX@)" : string.Format("VULABEL4{0}", index);
        }
        #endregion
    }
}
