/*
 * Names the stored settings of detectors and outputs, including expansion outputs, DTMF
 * assignment, serial outputs and wireless channels. The class is internal, so only code in the
 * same assembly can reach it. Per-entry settings are static methods: Common.NoneIndex gives a
 * template ending in (@INX@), and any other index is appended as digits. GetOutputExpandZone also
 * places the numeric value of a location enum before the index. The serial-output settings are
 * index-free properties.
 */
namespace ProsysPlus.VariantNames
{
    internal class Output
    {
        #region Outputs & floors DB

        /// <summary>
        /// The detector keys start with EZ. For example, index 8 gives EZTERM8, EZRSPNS8 and
        /// EZRPORT8.
        /// </summary>
        public static string GetDetectorsTermination(int index)
        {
            return index == Common.NoneIndex ? "EZTERM(@INX@)" : string.Format("EZTERM{0}", index);
        }
        public static string GetDetectorsLoopResponse(int index)
        {
            return index == Common.NoneIndex ? "EZRSPNS(@INX@)" : string.Format("EZRSPNS{0}", index);
        }
        public static string GetDetectorsReport(int index)
        {
            return index == Common.NoneIndex ? "EZRPORT(@INX@)" : string.Format("EZRPORT{0}", index);
        }

        #endregion

        #region Lso DB

        #region Output main Outputs

        public static string GetOutputLabel(int index)
        {
            return index == Common.NoneIndex ? "OLBL(@INX@)" : string.Format("OLBL{0}", index);
        }

        /// <summary>
        /// GetOutputType returns OGROP and GetOutputPattern returns OTYPE. Look up stored values by
        /// this text, not by the method names.
        /// </summary>
        public static string GetOutputType(int index)
        {
            return index == Common.NoneIndex ? "OGROP(@INX@)" : string.Format("OGROP{0}", index);
        }

        public static string GetOutputFollowEvent(int index)
        {
            return index == Common.NoneIndex ? "OFLLOW(@INX@)" : string.Format("OFLLOW{0}", index);
        }

        public static string GetOutputPattern(int index)
        {
            return index == Common.NoneIndex ? "OTYPE(@INX@)" : string.Format("OTYPE{0}", index);
        }

        public static string GetOutputPulse(int index)
        {
            return index == Common.NoneIndex ? "OPULSE(@INX@)" : string.Format("OPULSE{0}", index);
        }

        /// <summary>
        /// Activation and deactivation are separate keys, OACTV and ODACTV, that differ only by the
        /// leading D after O.
        /// </summary>
        public static string GetOutputActivation(int index)
        {
            return index == Common.NoneIndex ? "OACTV(@INX@)" : string.Format("OACTV{0}", index);
        }

        public static string GetOutputDeactivation(int index)
        {
            return index == Common.NoneIndex ? "ODACTV(@INX@)" : string.Format("ODACTV{0}", index);
        }

        #endregion

        #region Expansion output

        public static string GetOutputExpandZone(int index, TagOutputZoneLocation location)
        {
            return index == Common.NoneIndex ? string.Format("OZONE{0}(@INX@)", (int)location) : string.Format("OZONE{0}{1}", (int)location, index);
        }

        public static string GetOutputExpandPartition(int index)
        {
            return index == Common.NoneIndex ? "OPART(@INX@)" : string.Format("OPART{0}", index);
        }

        public static string GetOutputExpandUser(int index)
        {
            return index == Common.NoneIndex ? "OUSER(@INX@)" : string.Format("OUSER{0}", index);
        }
        #endregion

        #region Dtmf

        /// <summary>
        /// The DTMF key is UOASSIGN. For example, index 4 gives UOASSIGN4.
        /// </summary>
        public static string GetDtmf(int index)
        {
            return index == Common.NoneIndex ? "UOASSIGN(@INX@)" : string.Format("UOASSIGN{0}", index);
        }
        #endregion

        #region Serial Outputs

        /// <summary>
        /// The serial-output keys take no index, so each names one shared value.
        /// </summary>
        public static string Supervision
        {
            get { return "IOSV"; }
        }

        public static string QuickOutputOperation
        {
            get { return "QUO"; }
        }

        public static string SerialCode
        {
            get { return "IOSN"; }
        }

        public static string HouseId
        {
            get { return "IOHOUSE"; }
        }

        public static string Allocated
        {
            get { return "UOCALOC"; }
        }

        #endregion

        #region Panel related

        /// <summary>
        /// string.Format here has no arguments and the text contains no braces, so it returns the
        /// text unchanged, the same as a plain literal.
        /// </summary>
        public static string GetFirstUoNumberOnUoExp(int index)
        {
            return index == Common.NoneIndex ? string.Format("OEFRSTO(@INX@)") : string.Format("OEFRSTO{0}", index);
        }

        #endregion Panel related

        #region Wireless

        public static string SetOutputChannel(int index)
        {
            return index == Common.NoneIndex ? string.Format("SETCHUO(@INX@)") : string.Format("SETCHUO{0}", index);
        }

        /// <summary>
        /// Returns DTYPO plus the index. For example, index 2 gives DTYPO2, while the matching set
        /// name is SETCHUO2.
        /// </summary>
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPO(@INX@)" : string.Format("DTYPO{0}", index);
        }
        #endregion

        #endregion Lso DB
    }
}
