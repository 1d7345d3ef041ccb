/*
 * Maps zone settings to variable names, each built from a fixed prefix. For a real index, the
 * index is appended straight after the prefix, so GetGroup(5) gives "ZAREA5". For
 * Common.NoneIndex, the prefix is followed instead by the literal "(@INX@)" template. Each indexed
 * method applies this same two-way test and reads no shared state, so calls may come in any order.
 * A few properties give fixed names with no index, such as the allocation names, and the methods
 * named Set... also only return a name.
 */
using System.Windows.Forms;

namespace LightSys.VariantNames
{
    /// <summary>
    /// All members are static and the class holds no fields, so it is used only through its type
    /// name.
    /// </summary>
    public class Zone
    {
        /// <summary>
        /// Only an exact match with Common.NoneIndex selects the template. Any other value,
        /// negative ones included, is appended unchanged: index 12 gives "ZAREA12", and -1 gives
        /// "ZAREA-1" unless -1 is the sentinel.
        /// </summary>
        public static string GetGroup(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZAREA{0}", index);
            }
            // string.Format with no arguments and no braces in the format returns the text as
            // written, so this is the literal "ZAREA(@INX@)". The same holds for every template
            // return below that is built this way.
            return string.Format("ZAREA(@INX@)");
        }

        public static string GetTermination(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZTERM{0}", index);
            }
            return string.Format("ZTERM(@INX@)");
        }

        /// <summary>
        /// Label name for one zone, such as "ZLBL8" for index 8.
        /// </summary>
        public static string GetLabel(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZLBL{0}", index);
            }
            return string.Format("ZLBL(@INX@)");
        }

        public static string GetPartition(int index)
        {
            if (index != Common.NoneIndex) //NOTE: The @INX@ it's our own accessory token
            {
                return string.Format("ZPART{0}", index);
            }
            return string.Format("ZPART(@INX@)"); //NOTE: The "@INX@" it's our own accessory token
        }
        /// <summary>
        /// Zone type name: index 2 gives "ZTYPE2", and the sentinel gives the ZTYPE template.
        /// </summary>
        public static string GetZoneType(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZTYPE{0}", index);
            }
            return string.Format("ZTYPE(@INX@)");
        }

        /// <summary>
        /// Arm sound setting name. GetSoundAtDisarm and GetSoundAtStay below use the related
        /// prefixes ZSNDDARM and ZSNDSTY.
        /// </summary>
        public static string GetSoundAtArm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZSNDARM{0}", index);
            }
            return string.Format("ZSNDARM(@INX@)");
        }

        /// <summary>
        /// Unlike the Z-prefixed names around it, this prefix begins with W, so index 4 gives
        /// "WZSV4".
        /// </summary>
        public static string GetSupervision(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("WZSV{0}", index);
            }
            return string.Format("WZSV(@INX@)");
        }

        public static string GetChime(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZCHIMES{0}", index);
            }
            return string.Format("ZCHIMES(@INX@)");
        }

        public static string GetForceArm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZFORCE{0}", index);
            }
            return string.Format("ZFORCE(@INX@)");
        }

        public static string GetNoActivity(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZNACTV{0}", index);
            }
            return string.Format("ZNACTV(@INX@)");
        }

        /// <summary>
        /// Serial code name: index 10 gives "ZSN10".
        /// </summary>
        public static string GetSerialCode(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZSN{0}", index);
            }
            return string.Format("ZSN(@INX@)");
        }

        /// <summary>
        /// The prefix ends in a digit and the index follows with no separator. Index 3 gives
        /// "CORRZ13" and index 13 gives "CORRZ113", so the index cannot be recovered by splitting
        /// the name at its first digit.
        /// </summary>
        public static string GetCrossing1(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("CORRZ1{0}", index);
            }
            return string.Format("CORRZ1(@INX@)");
        }

        /// <summary>
        /// Differs from GetCrossing1 only in the digit inside the prefix: index 3 gives "CORRZ23".
        /// </summary>
        public static string GetCrossing2(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("CORRZ2{0}", index);
            }
            return string.Format("CORRZ2(@INX@)");
        }

        /// <summary>
        /// Crossing time name: index 6 gives "CORRWND6".
        /// </summary>
        public static string GetCrossingTime(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("CORRWND{0}", index);
            }
            return string.Format("CORRWND(@INX@)");
        }
        /// <summary>
        /// Crossing correlation name, using the CORRMOD prefix.
        /// </summary>
        public static string GetCrossingCorrelation(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("CORRMOD{0}", index);
            }
            return string.Format("CORRMOD(@INX@)");
        }

        public static string GetConfirmation(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZCONF{0}", index);
            }
            return string.Format("ZCONF(@INX@)");
        }
        /// <summary>
        /// Bus detector anti-mask name with the BZ prefix shared by the other bus detector
        /// settings: index 1 gives "BZANTMSK1".
        /// </summary>
        public static string GetAntiMaskBusDetector(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("BZANTMSK{0}", index);
            }
            return string.Format("BZANTMSK(@INX@)");
        }

        /// <summary>
        /// The indexed branch uses interpolation rather than string.Format. Both forms yield the
        /// same text, for example "BZLEDS7".
        /// </summary>
        public static string GetLeds(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZLEDS{index}";
            }
            return string.Format("BZLEDS(@INX@)");
        }

        public static string GetTest(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZTST{index}";
            return $"ZTST(@INX@)";
        }

        /// <summary>
        /// Description name: index 5 gives "ZONEDESC5".
        /// </summary>
        public static string GetDescription(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZONEDESC{index}";
            }
            return $"ZONEDESC(@INX@)";
        }

        /// <summary>
        /// A fixed name with neither an index nor a template form, so it is the same for every
        /// zone.
        /// </summary>
        public static string Allocated { get { return $"ZALOC"; } }

        public static string GetAbortAlarm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZABORT{0}", index);
            }
            return string.Format("ZABORT(@INX@)");
        }

        /// <summary>
        /// Detector type name: index 9 gives "DTYPBD9".
        /// </summary>
        public static string GetDetectorType(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("DTYPBD{0}", index);
            }
            return string.Format("DTYPBD(@INX@)");
        }

        public static string GetVersion(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZNVER{index}";
            }
            return $"ZNVER(@INX@)";
        }
        /// <summary>
        /// Expander ID name: index 2 gives "ZLNKEID2". GetDeviceIdOnExpander uses the neighbouring
        /// prefix ZLNKDID.
        /// </summary>
        public static string GetExpanderID(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZLNKEID{index}";
            }
            return $"ZLNKEID(@INX@)";
        }
        public static string GetDeviceIdOnExpander(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZLNKDID{index}";
            }
            return $"ZLNKDID(@INX@)";
        }

        /// <summary>
        /// Detector source name: index 4 gives "ZLNKTYP4".
        /// </summary>
        public static string GetDetectorSource(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZLNKTYP{index}";
            }
            return $"ZLNKTYP(@INX@)";
        }
        /// <summary>
        /// Builds exactly the same ZLNKTYP names as GetDetectorSource for any index, including the
        /// template for the sentinel.
        /// </summary>
        public static string GetDetectorSource2(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZLNKTYP{index}";
            }
            return $"ZLNKTYP(@INX@)";
        }

        /// <summary>
        /// A property despite its Get prefix: it takes no index and returns the fixed name
        /// DEF_DETECTOR_SN on every call.
        /// </summary>
        public static string GetDefSnDetector { get { return $"DEF_DETECTOR_SN"; } }

        /// <summary>
        /// Loop response name: index 11 gives "ZRSPNS11".
        /// </summary>
        public static string GetLoopResponse(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ZRSPNS{0}", index);
            }
            return string.Format("ZRSPNS(@INX@)");
        }
        public static string GetSoundAtDisarm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZSNDDARM{index}";
            }
            return $"ZSNDDARM(@INX@)";
        }

        public static string GetSoundAtStay(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZSNDSTY{index}";
            }
            return $"ZSNDSTY(@INX@)";
        }
        /// <summary>
        /// Pulse count name: index 3 gives "ZPLSCNT3". GetX73ShutterPulses uses the separate
        /// Z2WPLSCN prefix.
        /// </summary>
        public static string GetPulseCount(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZPLSCNT{index}";
            }
            return $"ZPLSCNT(@INX@)";
        }

        /// <summary>
        /// Microwave range name for bus detectors: index 2 gives "BZMWRNG2". GetMwSensitivity
        /// further down uses the Z2W-prefixed Z2WMWSNS.
        /// </summary>
        public static string GetMwRange(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZMWRNG{index}";
            }
            return $"BZMWRNG(@INX@)";
        }
        public static string GetAlarmLogic(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZALMLG{index}";
            }
            return $"BZALMLG(@INX@)";
        }

        public static string GetLensType(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZLNSTY{index}";
            }
            return $"BZLNSTY(@INX@)";
        }


        /// <summary>
        /// Auxiliary relay mode name (BZARMOD). GetAuxiliaryRelayTime right below uses BZARTME, so
        /// the two settings get distinct names for the same index.
        /// </summary>
        public static string GetAuxiliaryRelayMode(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZARMOD{index}";
            }
            return $"BZARMOD(@INX@)";
        }

        public static string GetAuxiliaryRelayTime(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZARTME{index}";
            }
            return $"BZARTME(@INX@)";
        }

        /// <summary>
        /// Index 1 gives "BZACT1", and the sentinel gives the BZACT template.
        /// </summary>
        public static string GetAct(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZACT{index}";
            }
            return $"BZACT(@INX@)";
        }

        public static string GetAudioMicrowaveBypass(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZAMWBY{index}";
            }
            return $"BZAMWBY(@INX@)";
        }
        public static string GetGreenLine(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZGRNLN{index}";
            }
            return $"BZGRNLN(@INX@)";
        }

        public static string GetSelfTest(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZSTST{index}";
            }
            return $"BZSTST(@INX@)";
        }
        public static string GetDetectionSensitivityBusZoneDetector(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZSENS{index}";
            }
            return $"BZSENS(@INX@)";
        }
        public static string GetSway(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZSWAY{index}";
            }
            return $"BZSWAY(@INX@)";
        }

        public static string GetArmDisarm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZARMDIS{index}";
            }
            return $"BZARMDIS(@INX@)";
        }

        /// <summary>
        /// Despite the BZ-less look, this still follows the rule: index 6 gives "GETSNZ6".
        /// SetWirelessDetector below uses SETSNZ.
        /// </summary>
        public static string GetWirelessSerialNumber(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"GETSNZ{index}";
            }
            return $"GETSNZ(@INX@)";
        }

        public static string GetProxAntiMask(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZPROXAM{index}";
            }
            return $"BZPROXAM(@INX@)";
        }
        /// <summary>
        /// Fixed allocation name for wireless detectors, with no index and no template.
        /// </summary>
        public static string WirelessDetectorsAllocation
        {
            get { return $"WZALOC"; }
        }

        /// <summary>
        /// Fixed allocation name for bus detectors: BZALOC, as against WZALOC above and ZALOC in
        /// Allocated.
        /// </summary>
        public static string BusDetectorsAllocation
        {
            get { return $"BZALOC"; }
        }

        /// <summary>
        /// This method tests for the sentinel first, the reverse of most methods above, but the
        /// outcome is the same: the template for Common.NoneIndex, otherwise for example
        /// "Z2WENLED5".
        /// </summary>
        public static string GetLedEnabled(int index)
        {
            if (index == Common.NoneIndex)
            {
                return $"Z2WENLED(@INX@)";
            }
            else
            {
                return $"Z2WENLED{index}";
            }
        }

        /// <summary>
        /// Same reversed test: index 3 gives "Z2WENAM3".
        /// </summary>
        public static string GetAntiMask2WayDetector(int index)
        {
            if (index == Common.NoneIndex)
            {
                return $"Z2WENAM(@INX@)";
            }
            else
            {
                return $"Z2WENAM{index}";
            }
        }

        /// <summary>
        /// Detection mode name using the Z2WALKTS prefix: index 7 gives "Z2WALKTS7".
        /// </summary>
        public static string GetDetectionMode(int index)
        {
            if (index == Common.NoneIndex)
            {
                return $"Z2WALKTS(@INX@)";
            }
            else
            {
                return $"Z2WALKTS{index}";
            }
        }

        /// <summary>
        /// Two-way detector sensitivity name. Index 2 gives "Z2WPRSNS2", which is distinct from
        /// BZSENS for bus detectors.
        /// </summary>
        public static string GetSensitivity2WayDetector(int index)
        {
            if (index == Common.NoneIndex)
            {
                return $"Z2WPRSNS(@INX@)";
            }
            else
            {
                return $"Z2WPRSNS{index}";
            }
        }
        /// <summary>
        /// Smoke detector operation mode name: index 1 gives "Z2WSMOPM1".
        /// </summary>
        public static string GetSmokeDetectorOperationMode(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WSMOPM{index}";
            }
            return $"Z2WSMOPM(@INX@)";
        }
        /// <summary>
        /// The X73 group of names. Most use the Z2W prefix, but the two input termination names
        /// below use ZIN1TERM and ZIN2TERM.
        /// </summary>
        public static string GetX73MagnetEnable(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WRSWEN{index}";
            }
            return $"Z2WRSWEN(@INX@)";
        }
        public static string GetX73AlarmHoldOn(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WHOLD{index}";
            }
            return $"Z2WHOLD(@INX@)";
        }
        public static string GetX73AntiSabotage(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WENSAB{index}";
            }
            return $"Z2WENSAB(@INX@)";
        }
        /// <summary>
        /// The input digit sits inside the prefix and TERM separates it from the index, so index 12
        /// gives "ZIN1TERM12".
        /// </summary>
        public static string GetX73Input1Termination(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZIN1TERM{index}";
            }
            return $"ZIN1TERM(@INX@)";
        }
        public static string GetX73Input2Termination(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"ZIN2TERM{index}";
            }
            return $"ZIN2TERM(@INX@)";
        }
        public static string GetX73InputResponseTime(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WRSPTM{index}";
            }
            return $"Z2WRSPTM(@INX@)";
        }
        public static string GetX73ShutterPulses(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WPLSCN{index}";
            }
            return $"Z2WPLSCN(@INX@)";
        }
        /// <summary>
        /// The seismic group of bus detector names: index 4 gives "BZSSENS4". The temperature names
        /// that follow use BZTEMP, BZHTEMP and BZLTEMP.
        /// </summary>
        public static string GetBzSeismicSensitivity(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZSSENS{index}";
            }
            return $"BZSSENS(@INX@)";
        }
        public static string GetBzSeismicInterferenceTime(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZINTRF{index}";
            }
            return $"BZINTRF(@INX@)";
        }
        public static string GetBzSeismicExplosionSensitivity(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZEXP{index}";
            }
            return $"BZEXP(@INX@)";
        }
        public static string GetBzSeismicTemperature(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZTEMP{index}";
            }
            return $"BZTEMP(@INX@)";
        }
        public static string GetBzSeismicHighTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZHTEMP{index}";
            }
            return $"BZHTEMP(@INX@)";
        }
        public static string GetBzSeismicLowTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"BZLTEMP{index}";
            }
            return $"BZLTEMP(@INX@)";
        }

        /// <summary>
        /// Despite the Set prefix, this only returns a name, such as "SETEBZ3", and changes no
        /// state.
        /// </summary>
        public static string SetBusDetector(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"SETEBZ{index}";
            }
            return $"SETEBZ(@INX@)";
        }

        /// <summary>
        /// Returns a channel name such as "SETCHZN2", or the SETCHZN template for the sentinel.
        /// </summary>
        public static string SetDetectorChannel(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"SETCHZN{index}";
            }
            return $"SETCHZN(@INX@)";
        }
        public static string SetWirelessDetector(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"SETSNZ{index}";
            }
            return $"SETSNZ(@INX@)";
        }

        /// <summary>
        /// Microwave sensitivity name: index 8 gives "Z2WMWSNS8".
        /// </summary>
        public static string GetMwSensitivity(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WMWSNS{index}";
            }
            return $"Z2WMWSNS(@INX@)";
        }
        /// <summary>
        /// Index 2 gives "Z2WENVB2", and the sentinel gives the Z2WENVB template.
        /// </summary>
        public static string GetDispositionSensor(int index)
        {
            if (index != Common.NoneIndex)
            {
                return $"Z2WENVB{index}";
            }
            return $"Z2WENVB(@INX@)";
        }

    }
}
