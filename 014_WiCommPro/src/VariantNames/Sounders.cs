/*
 * Builds per-sounder variable names. Each indexed method appends the sounder index as decimal
 * text, or the token (@INX@) when the index equals Common.NoneIndex. Allocated is the only name
 * with no index.
 */
namespace WiCommPro.VariantNames
{
    public class Sounders
    {
        public static string GetPartition(int index)
        {
            if (index == Common.NoneIndex)
                return "SPART(@INX@)";
            return string.Format("SPART{0}", index);
        }

        public static string GetSupervision(int index)
        {
            if (index == Common.NoneIndex)
                return "SSV(@INX@)";
            return string.Format("SSV{0}", index);
        }

        /// <summary>
        /// The alarm, squawk and exit/entry level names share the stem SLVL and differ in their
        /// last two letters (AL, SQ, EA).
        /// </summary>
        public static string GetAlarmVolume(int index)
        {
            if (index == Common.NoneIndex)
                return "SLVLAL(@INX@)";
            return string.Format("SLVLAL{0}", index);
        }

        public static string GetSquawkVolume(int index)
        {
            if (index == Common.NoneIndex)
                return "SLVLSQ(@INX@)";
            return string.Format("SLVLSQ{0}", index);
        }

        public static string GetExitEntry(int index)
        {
            if (index == Common.NoneIndex)
                return "SLVLEA(@INX@)";
            return string.Format("SLVLEA{0}", index);
        }

        /// <summary>
        /// SSTR is a prefix of the blink names SSTRBLK and SSTRSQS, so a starts-with match on SSTR
        /// would also match those.
        /// </summary>
        public static string GetStobeControl(int index)
        {
            if (index == Common.NoneIndex)
                return "SSTR(@INX@)";
            return string.Format("SSTR{0}", index);
        }

        public static string GetStroebBlink(int index)
        {
            if (index == Common.NoneIndex)
                return "SSTRBLK(@INX@)";
            return string.Format("SSTRBLK{0}", index);
        }

        public static string GetStrobeArmBlink(int index)
        {
            if (index == Common.NoneIndex)
                return "SSTRSQS(@INX@)";
            return string.Format("SSTRSQS{0}", index);
        }

        public static string GetTypes(int index)
        {
            if (index == Common.NoneIndex)
                return "STYPE(@INX@)";
            return string.Format("STYPE{0}", index);
        }

        public static string GetSerialCode(int index)
        {
            if (index == Common.NoneIndex)
                return "SSN(@INX@)";
            return string.Format("SSN{0}", index);
        }

        public static string GetLabel(int index)
        {
            if (index == Common.NoneIndex)
                return "SLABEL(@INX@)";
            return string.Format("SLABEL{0}", index);
        }

        /// <summary>
        /// The only name in this class without an index.
        /// </summary>
        public static string Allocated
        {
            get { return @"SALOC"; }
        }

        public static string GetVersion(int index)
        {
            if (index == Common.NoneIndex)
                return "SNVER(@INX@)";
            return string.Format("SNVER{0}", index);
        }

        /// <summary>
        /// Index 3 gives SREP3; the token form is returned for Common.NoneIndex.
        /// </summary>
        public static string AssignToPanelOrRepeater(int index)
        {
            if (index == Common.NoneIndex)
                return @"SREP(@INX@)";
            return string.Format("SREP{0}", index);
        }
    }
}
