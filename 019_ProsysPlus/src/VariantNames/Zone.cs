/*
 * Builds the string names of per-zone variables. Nearly every method takes a zone index and
 * appends it in decimal, with no separator, to a fixed prefix, so GetGroup(3) gives "ZAREA3". When
 * the index equals Common.NoneIndex, the method appends the literal "(@INX@)" instead of a number.
 * A few properties return fixed names with no index at all. Every member is static, reads at most
 * its argument and Common.NoneIndex, and keeps no state, so calls can be made in any order.
 */
namespace ProsysPlus.VariantNames
{
    /// <summary>
    /// Has only static members, so an instance of this class carries nothing; callers go through
    /// the type name.
    /// </summary>
    public class Zone
    {
        /// <summary>
        /// Index 7 gives "ZAREA7". Index 0 also takes the numbered path unless Common.NoneIndex is
        /// 0, because equality with that constant is the only special case.
        /// </summary>
        public static string GetGroup(int index)
        {
            // Any index other than Common.NoneIndex is formatted, including negative ones.
            // int.ToString() uses the current culture, which writes plain digits for non-negative
            // values but the culture's own negative sign for negative ones.
            if (index != Common.NoneIndex)
                return $"ZAREA{index.ToString()}";
            // Fallback for Common.NoneIndex: the text "(@INX@)" is appended exactly, parentheses
            // included, so the result is the prefix plus that fixed suffix.
            return "ZAREA(@INX@)";
        }

        /// <summary>
        /// Same pattern as GetGroup with the prefix "ZTERM": index 12 gives "ZTERM12".
        /// </summary>
        public static string GetTermination(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZTERM{index.ToString()}";
            return "ZTERM(@INX@)";
        }

        public static string GetLabel(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZLBL{index.ToString()}";
            return "ZLBL(@INX@)";
        }

        public static string GetPartition(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZPART{index.ToString()}";
            return "ZPART(@INX@)";
        }

        public static string GetZoneType(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZTYPE{index.ToString()}";
            return "ZTYPE(@INX@)";
        }

        public static string GetSoundAtArm(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZSNDARM{index.ToString()}";
            return "ZSNDARM(@INX@)";
        }

        /// <summary>
        /// This prefix starts with "WZ" rather than "Z", so index 4 gives "WZSV4"; callers cannot
        /// assume every zone name begins with "Z".
        /// </summary>
        public static string GetSupervision(int index)
        {
            if (index != Common.NoneIndex)
                return $"WZSV{index.ToString()}";
            return "WZSV(@INX@)";
        }

        /// <summary>
        /// Index 8 gives "ZCHIMES8". The plural spelling is part of the returned name and is kept
        /// exactly as written.
        /// </summary>
        public static string GetChime(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZCHIMES{index.ToString()}";
            return "ZCHIMES(@INX@)";
        }

        public static string GetForceArm(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZFORCE{index.ToString()}";
            return "ZFORCE(@INX@)";
        }

        public static string GetNoActivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZNACTV{index.ToString()}";
            return "ZNACTV(@INX@)";
        }

        public static string GetSerialCode(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZSN{index.ToString()}";
            return "ZSN(@INX@)";
        }

        /// <summary>
        /// This prefix ends in a digit, and the index follows it directly: index 2 gives "CORRZ12"
        /// and index 12 gives "CORRZ112". Splitting such a name back into prefix and index needs
        /// the full prefix.
        /// </summary>
        public static string GetCrossing1(int index)
        {
            if (index != Common.NoneIndex)
                return $"CORRZ1{index.ToString()}";
            return "CORRZ1(@INX@)";
        }

        /// <summary>
        /// The same holds here with "CORRZ2": index 3 gives "CORRZ23", which differs from the
        /// GetCrossing1 name for the same index only in the prefix's digit.
        /// </summary>
        public static string GetCrossing2(int index)
        {
            if (index != Common.NoneIndex)
                return $"CORRZ2{index.ToString()}";
            return "CORRZ2(@INX@)";
        }

        public static string GetCrossingTime(int index)
        {
            if (index != Common.NoneIndex)
                return $"CORRWND{index.ToString()}";
            return "CORRWND(@INX@)";
        }

        public static string GetCrossingCorrelation(int index)
        {
            if (index != Common.NoneIndex)
                return $"CORRMOD{index.ToString()}";
            return "CORRMOD(@INX@)";
        }

        public static string GetConfirmation(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZCONF{index.ToString()}";
            return "ZCONF(@INX@)";
        }

        /// <summary>
        /// Prefixes starting with "BZ" appear from here on alongside the "Z" ones. Index 6 gives
        /// "BZANTMSK6".
        /// </summary>
        public static string GetAntiMaskBusDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZANTMSK{index.ToString()}";
            return "BZANTMSK(@INX@)";
        }

        /// <summary>
        /// Index 3 gives "BZLEDS3". The name is built the same way as every other indexed getter,
        /// regardless of its prefix.
        /// </summary>
        public static string GetLeds(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLEDS{index.ToString()}";
            return "BZLEDS(@INX@)";
        }

        public static string GetTest(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZTST{index.ToString()}";
            return "ZTST(@INX@)";
        }

        /// <summary>
        /// Index 15 gives "ZONEDESC15". This prefix spells out "ZONE", while most zone names start
        /// with a single "Z".
        /// </summary>
        public static string GetDescription(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZONEDESC{index.ToString()}";
            return "ZONEDESC(@INX@)";
        }

        /// <summary>
        /// A fixed name with no index. As an expression-bodied property, it returns the same
        /// literal on every read and has no Common.NoneIndex form.
        /// </summary>
        public static string Allocated => "ZALOC";

        public static string GetAbortAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZABORT{index.ToString()}";
            return "ZABORT(@INX@)";
        }

        /// <summary>
        /// This prefix does not start with "Z" or "BZ": index 2 gives "DTYPBD2".
        /// </summary>
        public static string GetDetectorType(int index)
        {
            if (index != Common.NoneIndex)
                return $"DTYPBD{index.ToString()}";
            return "DTYPBD(@INX@)";
        }

        public static string GetVersion(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZNVER{index.ToString()}";
            return "ZNVER(@INX@)";
        }

        /// <summary>
        /// Although its name starts with Get, this is a property rather than a method, so callers
        /// read it without parentheses. It returns the fixed text "DEF_DETECTOR_SN" and takes no
        /// index.
        /// </summary>
        public static string GetDefSnDetector => "DEF_DETECTOR_SN";

        public static string GetLoopResponse(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZRSPNS{index.ToString()}";
            return "ZRSPNS(@INX@)";
        }

        public static string GetSoundAtDisarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZSNDDARM{index.ToString()}";
            return "ZSNDDARM(@INX@)";
        }

        public static string GetSoundAtStay(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZSNDSTY{index.ToString()}";
            return "ZSNDSTY(@INX@)";
        }

        /// <summary>
        /// Index 11 gives "ZPLSCNT11". Multi-digit indexes are appended whole, with no padding.
        /// </summary>
        public static string GetPulseCount(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZPLSCNT{index.ToString()}";
            return "ZPLSCNT(@INX@)";
        }

        /// <summary>
        /// Index 5 gives "BZMWRNG5". The bus-zone getters from here through GetProxAntiMask all use
        /// "BZ" prefixes except GetWirelessSerialNumber.
        /// </summary>
        public static string GetMwRange(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZMWRNG{index.ToString()}";
            return "BZMWRNG(@INX@)";
        }

        public static string GetAlarmLogic(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZALMLG{index.ToString()}";
            return "BZALMLG(@INX@)";
        }

        public static string GetLensType(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLNSTY{index.ToString()}";
            return "BZLNSTY(@INX@)";
        }

        public static string GetAuxiliaryRelayMode(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZARMOD{index.ToString()}";
            return "BZARMOD(@INX@)";
        }

        public static string GetAuxiliaryRelayTime(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZARTME{index.ToString()}";
            return "BZARTME(@INX@)";
        }

        public static string GetAct(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZACT{index.ToString()}";
            return "BZACT(@INX@)";
        }

        public static string GetAudioMicrowaveBypass(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZAMWBY{index.ToString()}";
            return "BZAMWBY(@INX@)";
        }

        public static string GetGreenLine(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZGRNLN{index.ToString()}";
            return "BZGRNLN(@INX@)";
        }

        public static string GetSelfTest(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSTST{index.ToString()}";
            return "BZSTST(@INX@)";
        }

        /// <summary>
        /// Index 2 gives "BZSENS2". GetSensitivity2WayDetector further down builds its names on a
        /// different prefix, "Z2WPRSNS".
        /// </summary>
        public static string GetDetectionSensitivityBusZoneDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSENS{index.ToString()}";
            return "BZSENS(@INX@)";
        }

        public static string GetSway(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSWAY{index.ToString()}";
            return "BZSWAY(@INX@)";
        }

        public static string GetArmDisarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZARMDIS{index.ToString()}";
            return "BZARMDIS(@INX@)";
        }

        /// <summary>
        /// This prefix is "GETSNZ", and SetWirelessDetector below uses "SETSNZ", so the pair
        /// differs only in its first three letters: index 6 gives "GETSNZ6" here and "SETSNZ6"
        /// there.
        /// </summary>
        public static string GetWirelessSerialNumber(int index)
        {
            if (index != Common.NoneIndex)
                return $"GETSNZ{index.ToString()}";
            return "GETSNZ(@INX@)";
        }

        public static string GetProxAntiMask(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZPROXAM{index.ToString()}";
            return "BZPROXAM(@INX@)";
        }

        /// <summary>
        /// Two more fixed names with no index, next to Allocated. All three differ only in their
        /// leading letters: "ZALOC", "WZALOC" and "BZALOC".
        /// </summary>
        public static string WirelessDetectorsAllocation => "WZALOC";
        public static string BusDetectorsAllocation => "BZALOC";

        public static string GetLedEnabled(int index)
        {
            return index == Common.NoneIndex ? "Z2WENLED(@INX@)" : $"Z2WENLED{index.ToString()}";
        }

        public static string GetAntiMask2WayDetector(int index)
        {
            return index == Common.NoneIndex ? "Z2WENAM(@INX@)" : $"Z2WENAM{index.ToString()}";
        }

        /// <summary>
        /// Index 1 gives "Z2WALKTS1". The prefix has a digit inside it, but the digit is not at the
        /// end, so the index still stays apart from it.
        /// </summary>
        public static string GetDetectionMode(int index)
        {
            return index == Common.NoneIndex ? "Z2WALKTS(@INX@)" : $"Z2WALKTS{index.ToString()}";
        }

        public static string GetSensitivity2WayDetector(int index)
        {
            return index == Common.NoneIndex ? "Z2WPRSNS(@INX@)" : $"Z2WPRSNS{index.ToString()}";
        }

        /// <summary>
        /// From here back to the "Z2W" conditional-expression getters above, the if-form returns:
        /// index 3 gives "Z2WSMOPM3".
        /// </summary>
        public static string GetSmokeDetectorOperationMode(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WSMOPM{index.ToString()}";
            return "Z2WSMOPM(@INX@)";
        }

        public static string GetX73MagnetEnable(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WRSWEN{index.ToString()}";
            return "Z2WRSWEN(@INX@)";
        }

        public static string GetX73AlarmHoldOn(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WHOLD{index.ToString()}";
            return "Z2WHOLD(@INX@)";
        }

        /// <summary>
        /// Index 7 gives "Z2WENSAB7". The X73 getters use "Z2W" prefixes except the two
        /// input-termination ones that follow.
        /// </summary>
        public static string GetX73AntiSabotage(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WENSAB{index.ToString()}";
            return "Z2WENSAB(@INX@)";
        }
        /// <summary>
        /// The prefix starts with "ZIN1", so index 3 gives "ZIN1TERM3". The digit inside the prefix
        /// is fixed and separate from the index appended after "TERM".
        /// </summary>
        public static string GetX73Input1Termination(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZIN1TERM{index.ToString()}";
            return "ZIN1TERM(@INX@)";
        }

        public static string GetX73Input2Termination(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZIN2TERM{index.ToString()}";
            return "ZIN2TERM(@INX@)";
        }

        public static string GetX73InputResponseTime(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WRSPTM{index.ToString()}";
            return "Z2WRSPTM(@INX@)";
        }

        public static string GetX73ShutterPulses(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WPLSCN{index.ToString()}";
            return "Z2WPLSCN(@INX@)";
        }
        /// <summary>
        /// The BzSeismic getters through GetBzSeismicLowTempAlarm all share this shape with "BZ"
        /// prefixes; index 2 here gives "BZSSENS2".
        /// </summary>
        public static string GetBzSeismicSensitivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSSENS{index.ToString()}";
            return "BZSSENS(@INX@)";
        }

        public static string GetBzSeismicInterferenceTime(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZINTRF{index.ToString()}";
            return "BZINTRF(@INX@)";
        }

        public static string GetBzSeismicExplosionSensitivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZEXP{index.ToString()}";
            return "BZEXP(@INX@)";
        }

        public static string GetBzSeismicTemperature(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZTEMP{index.ToString()}";
            return "BZTEMP(@INX@)";
        }

        /// <summary>
        /// Index 5 gives "BZHTEMP5", and GetBzSeismicLowTempAlarm gives "BZLTEMP5". The two differ
        /// by one letter.
        /// </summary>
        public static string GetBzSeismicHighTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZHTEMP{index.ToString()}";
            return "BZHTEMP(@INX@)";
        }

        public static string GetBzSeismicLowTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLTEMP{index.ToString()}";
            return "BZLTEMP(@INX@)";
        }

        /// <summary>
        /// Named as a setter, but like every method here it only returns a name string and changes
        /// nothing. Index 5 gives "SETEBZ5".
        /// </summary>
        public static string SetBusDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"SETEBZ{index.ToString()}";
            return "SETEBZ(@INX@)";
        }

        public static string SetDetectorChannel(int index)
        {
            if (index != Common.NoneIndex)
                return $"SETCHZN{index.ToString()}";
            return "SETCHZN(@INX@)";
        }

        public static string SetWirelessDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"SETSNZ{index.ToString()}";
            return "SETSNZ(@INX@)";
        }

        /// <summary>
        /// Index 4 gives "Z2WMWSNS4". This is a separate name from GetMwRange's "BZMWRNG4" for the
        /// same zone.
        /// </summary>
        public static string GetMwSensitivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WMWSNS{index.ToString()}";
            return "Z2WMWSNS(@INX@)";
        }

        /// <summary>
        /// The prefix "DTYPZ" is also the start of ZoneExpander's "DTYPZE" names. Because "E" is
        /// not a digit, "DTYPZ3" and "DTYPZE3" stay distinct.
        /// </summary>
        public static string GetChannel(int index)
        {
            if (index != Common.NoneIndex)
                return $"DTYPZ{index.ToString()}";
            return "DTYPZ(@INX@)";
        }

        public static string GetDispositionSensor(int index)
        {
            if (index != Common.NoneIndex)
                return $"Z2WENVB{index.ToString()}";
            return "Z2WENVB(@INX@)";
        }

        /// <summary>
        /// The camera names from here through GetCameraTriggerFollowZone use "CAM" prefixes. Index
        /// 4 gives "CAMNUMPC4".
        /// </summary>
        public static string GetImagesAtAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMNUMPC{index.ToString()}";
            return "CAMNUMPC(@INX@)";
        }

        public static string GetImageResolution(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMVGA{index.ToString()}";
            return "CAMVGA(@INX@)";
        }

        public static string GetImageInterval(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFRINT{index.ToString()}";
            return "CAMFRINT(@INX@)";
        }

        public static string GetImageQuality(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMLCOMP{index.ToString()}";
            return "CAMLCOMP(@INX@)";
        }

        public static string GetColoredImage(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMCOLOR{index.ToString()}";
            return "CAMCOLOR(@INX@)";
        }

        public static string GetImagePreArm(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMPREEV{index.ToString()}";
            return "CAMPREEV(@INX@)";
        }

        /// <summary>
        /// Each CameraTriggerFollow getter uses "CAMFOL" plus two letters, except
        /// GetCameraTriggerFollowZone, whose prefix is "CAMFZN".
        /// </summary>
        public static string GetCameraTriggerFollowSystemDuress(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLDU{index.ToString()}";
            return "CAMFOLDU(@INX@)";
        }

        public static string GetCameraTriggerFollowPartPanic(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLPN{index.ToString()}";
            return "CAMFOLPN(@INX@)";
        }

        public static string GetCameraTriggerFollowPartFire(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLFI{index.ToString()}";
            return "CAMFOLFI(@INX@)";
        }

        public static string GetCameraTriggerFollowPartEmerg(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLMD{index.ToString()}";
            return "CAMFOLMD(@INX@)";
        }

        public static string GetCameraTriggerFollowPartIntruder(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLIN{index.ToString()}";
            return "CAMFOLIN(@INX@)";
        }

        public static string GetCameraTriggerFollowPartTamper(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLTM{index.ToString()}";
            return "CAMFOLTM(@INX@)";
        }

        public static string GetCameraTriggerFollowPartConfAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFOLCN{index.ToString()}";
            return "CAMFOLCN(@INX@)";
        }

        public static string GetCameraTriggerFollowZone(int index)
        {
            if (index != Common.NoneIndex)
                return $"CAMFZN{index.ToString()}";
            return "CAMFZN(@INX@)";
        }

        public static string GetPresence(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZNOTI{index.ToString()}";
            return "ZNOTI(@INX@)";
        }
    }
}
