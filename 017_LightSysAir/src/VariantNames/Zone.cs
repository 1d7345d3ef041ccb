/*
 * Builds per-zone variant names. Nearly every method takes a zone index and returns a prefix
 * followed by that index. When the index equals Common.NoneIndex, the method returns the same
 * prefix followed by the literal token (@INX@) in place of a number, so the name is not tied to
 * any one zone. A few members take no index and return one fixed name. All members are static and
 * stateless, so the order of calls does not matter.
 */
namespace LightSysAir.VariantNames
{
    /// <summary>
    ///     Zone.
    /// </summary>
    public class Zone
    {
        #region Methods

        public static string GetGroup(int index)
        {
            // The check is an equality test, so only the exact NoneIndex value selects the token
            // form; each indexed method below repeats this same ternary with its own prefix.
            return index == Common.NoneIndex ? "ZAREA(@INX@)" : $"ZAREA{index}";
        }

        public static string GetTermination(int index)
        {
            return index == Common.NoneIndex ? "ZTERM(@INX@)" : $"ZTERM{index}";
        }

        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "ZLBL(@INX@)" : $"ZLBL{index}";
        }

        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "ZPART(@INX@)" : $"ZPART{index}";
        }

        public static string GetZoneType(int index)
        {
            return index == Common.NoneIndex ? "ZTYPE(@INX@)" : $"ZTYPE{index}";
        }

        public static string GetSoundAtArm(int index)
        {
            return index == Common.NoneIndex ? "ZSNDARM(@INX@)" : $"ZSNDARM{index}";
        }

        public static string GetSupervision(int index)
        {
            // The prefix here is WZSV rather than one starting with Z, so this name does not group
            // with most zone names by its first letter.
            return index == Common.NoneIndex ? "WZSV(@INX@)" : $"WZSV{index}";
        }

        public static string GetChime(int index)
        {
            return index == Common.NoneIndex ? "ZCHIMES(@INX@)" : $"ZCHIMES{index}";
        }

        public static string GetForceArm(int index)
        {
            return index == Common.NoneIndex ? "ZFORCE(@INX@)" : $"ZFORCE{index}";
        }

        public static string GetNoActivity(int index)
        {
            return index == Common.NoneIndex ? "ZNACTV(@INX@)" : $"ZNACTV{index}";
        }

        public static string GetSerialCode(int index)
        {
            // GetSerialCode builds ZSN names, which are distinct from the GETSNZ names of
            // GetWirelessSerialNumber and the SETSNZ names of SetWirelessDetector.
            return index == Common.NoneIndex ? "ZSN(@INX@)" : $"ZSN{index}";
        }

        /// <summary>
        /// The two crossing names differ only by the digit before the index, so GetCrossing1(12)
        /// gives CORRZ112 and GetCrossing2(12) gives CORRZ212; the index cannot be split back out
        /// of such a name without knowing the prefix.
        /// </summary>
        public static string GetCrossing1(int index)
        {
            return index == Common.NoneIndex ? "CORRZ1(@INX@)" : $"CORRZ1{index}";
        }

        public static string GetCrossing2(int index)
        {
            return index == Common.NoneIndex ? "CORRZ2(@INX@)" : $"CORRZ2{index}";
        }

        public static string GetCrossingTime(int index)
        {
            return index == Common.NoneIndex ? "CORRWND(@INX@)" : $"CORRWND{index}";
        }

        public static string GetCrossingCorrelation(int index)
        {
            return index == Common.NoneIndex ? "CORRMOD(@INX@)" : $"CORRMOD{index}";
        }

        public static string GetConfirmation(int index)
        {
            return index == Common.NoneIndex ? "ZCONF(@INX@)" : $"ZCONF{index}";
        }

        public static string GetTest(int index)
        {
            return index == Common.NoneIndex ? "ZTST(@INX@)" : $"ZTST{index}";
        }

        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "ZONEDESC(@INX@)" : $"ZONEDESC{index}";
        }

        /// <summary>
        /// Allocated takes no index and returns ZALOC, a single name rather than one per zone.
        /// </summary>
        public static string Allocated => "ZALOC";

        public static string GetAbortAlarm(int index)
        {
            return index == Common.NoneIndex ? "ZABORT(@INX@)" : $"ZABORT{index}";
        }

        public static string GetVersion(int index)
        {
            return index == Common.NoneIndex ? "ZNVER(@INX@)" : $"ZNVER{index}";
        }

        /// <summary>
        /// This is a property despite the Get prefix; it returns a fixed name with no index and no
        /// token form.
        /// </summary>
        public static string GetDefSnDetector => "DEF_DETECTOR_SN";

        public static string GetLoopResponse(int index)
        {
            return index == Common.NoneIndex ? "ZRSPNS(@INX@)" : $"ZRSPNS{index}";
        }

        public static string GetSoundAtDisarm(int index)
        {
            return index == Common.NoneIndex ? "ZSNDDARM(@INX@)" : $"ZSNDDARM{index}";
        }

        public static string GetSoundAtStay(int index)
        {
            return index == Common.NoneIndex ? "ZSNDSTY(@INX@)" : $"ZSNDSTY{index}";
        }

        public static string GetPulseCount(int index)
        {
            return index == Common.NoneIndex ? "ZPLSCNT(@INX@)" : $"ZPLSCNT{index}";
        }

        public static string GetWirelessSerialNumber(int index)
        {
            return index == Common.NoneIndex ? "GETSNZ(@INX@)" : $"GETSNZ{index}";
        }

        /// <summary>
        /// Like Allocated, this returns one fixed name with no index.
        /// </summary>
        public static string WirelessDetectorsAllocation => "WZALOC";

        /// <summary>
        /// Most names from here to GetDispositionSensor share the Z2W stem; the exceptions are
        /// ZIN1TERM, ZIN2TERM, SETCHZN, SETSNZ and DTYPZ.
        /// </summary>
        public static string GetLedEnabled(int index)
        {
            return index == Common.NoneIndex ? "Z2WENLED(@INX@)" : $"Z2WENLED{index}";
        }

        public static string GetAntiMask2WayDetector(int index)
        {
            return index == Common.NoneIndex ? "Z2WENAM(@INX@)" : $"Z2WENAM{index}";
        }

        public static string GetDetectionMode(int index)
        {
            return index == Common.NoneIndex ? "Z2WALKTS(@INX@)" : $"Z2WALKTS{index}";
        }

        public static string GetSensitivity2WayDetector(int index)
        {
            return index == Common.NoneIndex ? "Z2WPRSNS(@INX@)" : $"Z2WPRSNS{index}";
        }

        public static string GetSmokeDetectorOperationMode(int index)
        {
            return index == Common.NoneIndex ? "Z2WSMOPM(@INX@)" : $"Z2WSMOPM{index}";
        }

        public static string GetX73MagnetEnable(int index)
        {
            return index == Common.NoneIndex ? "Z2WRSWEN(@INX@)" : $"Z2WRSWEN{index}";
        }

        public static string GetX73AlarmHoldOn(int index)
        {
            return index == Common.NoneIndex ? "Z2WHOLD(@INX@)" : $"Z2WHOLD{index}";
        }

        public static string GetX73AntiSabotage(int index)
        {
            return index == Common.NoneIndex ? "Z2WENSAB(@INX@)" : $"Z2WENSAB{index}";
        }

        public static string GetX73Input1Termination(int index)
        {
            return index == Common.NoneIndex ? "ZIN1TERM(@INX@)" : $"ZIN1TERM{index}";
        }

        public static string GetX73Input2Termination(int index)
        {
            return index == Common.NoneIndex ? "ZIN2TERM(@INX@)" : $"ZIN2TERM{index}";
        }

        public static string GetX73InputResponseTime(int index)
        {
            return index == Common.NoneIndex ? "Z2WRSPTM(@INX@)" : $"Z2WRSPTM{index}";
        }

        public static string GetX73ShutterPulses(int index)
        {
            return index == Common.NoneIndex ? "Z2WPLSCN(@INX@)" : $"Z2WPLSCN{index}";
        }

        /// <summary>
        /// Despite the Set prefix, this only builds a name string; it writes nothing and has no
        /// side effect.
        /// </summary>
        public static string SetDetectorChannel(int index)
        {
            return index == Common.NoneIndex ? "SETCHZN(@INX@)" : $"SETCHZN{index}";
        }

        /// <summary>
        /// Like SetDetectorChannel, this returns the SETSNZ name for the index and changes no
        /// state.
        /// </summary>
        public static string SetWirelessDetector(int index)
        {
            return index == Common.NoneIndex ? "SETSNZ(@INX@)" : $"SETSNZ{index}";
        }
        
        public static string GetMwSensitivity(int index)
        {
            return index == Common.NoneIndex ? "Z2WMWSNS(@INX@)" : $"Z2WMWSNS{index}";
        }

        /// <summary>
        /// GetChannel returns a DTYPZ name and GetMultiTechType, at the end of the class, returns a
        /// DTYPMT name, so the two share only the DTYP stem.
        /// </summary>
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPZ(@INX@)" : $"DTYPZ{index}";
        }

        public static string GetDispositionSensor(int index)
        {
            return index == Common.NoneIndex ? "Z2WENVB(@INX@)" : $"Z2WENVB{index}";
        }

        /// <summary>
        /// The camera names all start with CAM; the trigger names that follow use CAMFOL plus a
        /// two-letter code, while GetCameraTriggerFollowZone uses CAMFZN.
        /// </summary>
        public static string GetImagesAtAlarm(int index)
        {
            return index == Common.NoneIndex ? "CAMNUMPC(@INX@)" : $"CAMNUMPC{index}";
        }

        public static string GetImageResolution(int index)
        {
            return index == Common.NoneIndex ? "CAMVGA(@INX@)" : $"CAMVGA{index}";
        }

        public static string GetImageInterval(int index)
        {
            return index == Common.NoneIndex ? "CAMFRINT(@INX@)" : $"CAMFRINT{index}";
        }

        public static string GetImageQuality(int index)
        {
            return index == Common.NoneIndex ? "CAMLCOMP(@INX@)" : $"CAMLCOMP{index}";
        }

        public static string GetColoredImage(int index)
        {
            return index == Common.NoneIndex ? "CAMCOLOR(@INX@)" : $"CAMCOLOR{index}";
        }

        public static string GetImagePreArm(int index)
        {
            // The literal CAMPREEV shares only the CAM stem with the property name.
            return index == Common.NoneIndex ? "CAMPREEV(@INX@)" : $"CAMPREEV{index}";
        }

        public static string GetCameraTriggerFollowSystemDuress(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLDU(@INX@)" : $"CAMFOLDU{index}";
        }

        public static string GetCameraTriggerFollowPartPanic(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLPN(@INX@)" : $"CAMFOLPN{index}";
        }

        public static string GetCameraTriggerFollowPartFire(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLFI(@INX@)" : $"CAMFOLFI{index}";
        }

        public static string GetCameraTriggerFollowPartEmerg(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLMD(@INX@)" : $"CAMFOLMD{index}";
        }

        public static string GetCameraTriggerFollowPartIntruder(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLIN(@INX@)" : $"CAMFOLIN{index}";
        }

        public static string GetCameraTriggerFollowPartTamper(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLTM(@INX@)" : $"CAMFOLTM{index}";
        }

        public static string GetCameraTriggerFollowPartConfAlarm(int index)
        {
            return index == Common.NoneIndex ? "CAMFOLCN(@INX@)" : $"CAMFOLCN{index}";
        }

        public static string GetCameraTriggerFollowZone(int index)
        {
            return index == Common.NoneIndex ? "CAMFZN(@INX@)" : $"CAMFZN{index}";
        }

        public static string GetPresence(int index)
        {
            // The $ on the token string has no holes to fill, so the literal ZNOTI(@INX@) is
            // returned unchanged, the same as the plain literals in the other methods.
            return index == Common.NoneIndex ? $"ZNOTI(@INX@)" : $"ZNOTI{index}";
        }

        public static string AssignToPanelOrRepeater(int index)
        {
            // This behaves like every other indexed builder: index 7 gives ZNREP7.
            return index == Common.NoneIndex ? $"ZNREP(@INX@)" : $"ZNREP{index}";
        }

        public static string GetShockSensitivity(int index)
        {
            return index == Common.NoneIndex ? "Z2WSKSNS(@INX@)" : $"Z2WSKSNS{index}";
        }

        /// <summary>
        /// This name does not use the Z2W stem: it is ZNSHINPR with the index appended.
        /// </summary>
        public static string GetInputProtectionTamper(int index)
        {
            return index == Common.NoneIndex ? "ZNSHINPR(@INX@)" : $"ZNSHINPR{index}";
        }

        /// <summary>
        ///     Gets "SCNDALRM{0}" or "SCNDALRM(@INX@)" depending on the index.
        /// </summary>
        /// <param name="index">
        ///     The index.
        /// </param>
        public static string GetSecondaryAlarm(int index)
        {
            return index == Common.NoneIndex ? "SCNDALRM(@INX@)" : $"SCNDALRM{index}";
        }
        
        public static string GetMultiTechType(int index)
        {
            return index == Common.NoneIndex ? "DTYPMT(@INX@)" : $"DTYPMT{index}";
        }
        
        #endregion
    }
}
