/*
 * Supplies the name strings for sounder settings and commands. Each indexed member appends the
 * index to a fixed prefix, or the literal (@INX@) when the index equals Common.NoneIndex. The
 * remaining members return one fixed name each. All members are static and hold no state, so call
 * order does not matter.
 */
namespace ProsysPlus.VariantNames
{
    public class Sounders
    {
        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "SPART(@INX@)" : $"SPART{index}";
        }

        public static string GetSupervision(int index)
        {
            return index == Common.NoneIndex ? "SSV(@INX@)" : $"SSV{index}";
        }

        public static string GetLumin8Volume(int index)
        {
            return index == Common.NoneIndex ? "SVOL(@INX@)" : $"SVOL{index}";
        }

        public static string GetLampType(int index)
        {
            return index == Common.NoneIndex ? "SLAMPTY(@INX@)" : $"SLAMPTY{index}";
        }

        public static string GetLampBrightness(int index)
        {
            return index == Common.NoneIndex ? "SLAMPBR(@INX@)" : $"SLAMPBR{index}";
        }

        public static string GetProximityLevelResponse(int index)
        {
            return index == Common.NoneIndex ? "SPROXL(@INX@)" : $"SPROXL{index}";
        }

        public static string GetLoadTest(int index)
        {
            return index == Common.NoneIndex ? "SBATTST(@INX@)" : $"SBATTST{index}";
        }

        public static string GetAlarmVolume(int index)
        {
            return index == Common.NoneIndex ? "SLVLAL(@INX@)" : $"SLVLAL{index}";
        }

        public static string GetSquawkVolume(int index)
        {
            return index == Common.NoneIndex ? "SLVLSQ(@INX@)" : $"SLVLSQ{index}";
        }

        public static string GetExitEntry(int index)
        {
            return index == Common.NoneIndex ? "SLVLEA(@INX@)" : $"SLVLEA{index}";
        }

        public static string GetStobeControl(int index)
        {
            return index == Common.NoneIndex ? "SSTR(@INX@)" : $"SSTR{index}";
        }

        public static string GetLedMode(int index)
        {
            return index == Common.NoneIndex ? "SLEDPTY(@INX@)" : $"SLEDPTY{index}";
        }

        public static string GetCurrentMode(int index)
        {
            return index == Common.NoneIndex ? "SRDPWR(@INX@)" : $"SRDPWR{index}";
        }

        public static string GetStrobeBlink(int index)
        {
            return index == Common.NoneIndex ? "SSTRBLK(@INX@)" : $"SSTRBLK{index}";
        }

        /// <summary>
        /// The prefix SSTRSQS differs from GetSquwakStrobe's SSTRSQ only by the trailing S. After
        /// SSTRSQ the next character is a digit, a sign or '(', so the two methods never return the
        /// same string.
        /// </summary>
        public static string GetStrobeArmBlink(int index)
        {
            return index == Common.NoneIndex ? "SSTRSQS(@INX@)" : $"SSTRSQS{index}";
        }

        /// <summary>
        /// GetTypes uses the prefix DTYPSN while GetChannel uses DTYPSIR, so the two are distinct
        /// names.
        /// </summary>
        public static string GetTypes(int index)
        {
            return index == Common.NoneIndex ? "DTYPSN(@INX@)" : $"DTYPSN{index}";
        }

        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "SSN(@INX@)" : $"SSN{index}";
        }

        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "SLABEL(@INX@)" : $"SLABEL{index}";
        }

        public static string GetSirenVersion(int index)
        {
            return index == Common.NoneIndex ? "SNVER(@INX@)" : $"SNVER{index}";
        }

        /// <summary>
        /// A fixed name with no index form.
        /// </summary>
        public static string Allocated => "ODSALOC";

        /// <summary>
        /// Declared internal, so unlike its neighbours it can be reached only from code in the same
        /// assembly.
        /// </summary>
        internal static string GetAudible(int index)
        {
            return index == Common.NoneIndex ? "SSNDAL(@INX@)" : $"SSNDAL{index}";
        }

        public static string GetSquwak(int index)
        {
            return index == Common.NoneIndex ? "SSNDSQ(@INX@)" : $"SSNDSQ{index}";
        }

        public static string GetSquwakStrobe(int index)
        {
            return index == Common.NoneIndex ? "SSTRSQ(@INX@)" : $"SSTRSQ{index}";
        }

        public static string GetPowerSource(int index)
        {
            return index == Common.NoneIndex ? "SPWRSRC(@INX@)" : $"SPWRSRC{index}";
        }

        public static string GetAlarmSoundType(int index)
        {
            return index == Common.NoneIndex ? "SALSND(@INX@)" : $"SALSND{index}";
        }

        public static string GetRemarks(int index)
        {
            return index == Common.NoneIndex ? "SREMARK(@INX@)" : $"SREMARK{index}";
        }

        /// <summary>
        /// Despite the Get prefix this is a property with no index, and it always returns the same
        /// fixed name.
        /// </summary>
        public static string GetDefSnSiren => "DEF_SIREN_SN";
        public static string AllocSiren => "DGETSN";
        /// <summary>
        /// The four siren scheduler names carry no index. Start and stop are each split into an
        /// hours name and a minutes name.
        /// </summary>
        public static string SirenSchedulerStartHours => "LAMPSHR";
        public static string SirenSchedulerStartMinutes => "LAMPSMIN";
        public static string SirenSchedulerStopHours => "LAMPEHR";
        public static string SirenSchedulerStopMinutes => "LAMPEMIN";
        /// <summary>
        /// The expression-bodied members from here on follow the same NoneIndex rule as the block
        /// methods above.
        /// </summary>
        public static string GetWirelessSerialNumber(int index) => index == Common.NoneIndex ? "GETSNS(@INX@)" : $"GETSNS{index}";
        public static string WirelessSirensAllocation => "WSALOC";
        public static string SetSirenType(int index) => index == Common.NoneIndex ? $"SETESRN(@INX@)" : $"SETESRN{index}";
        public static string SetWirelessSiren(int index) => index == Common.NoneIndex ? "SETSNS(@INX@)" : $"SETSNS{index}";
        public static string GetChannel(int index) => index == Common.NoneIndex ? "DTYPSIR(@INX@)" : $"DTYPSIR{index}";
        public static string SetSirenChannel(int index) => index == Common.NoneIndex ? "SETCHSN(@INX@)" : $"SETCHSN{index}";
    }
}
