/*
 * Maps readable setting names to the short uppercase variable names used as keys, grouped by area
 * into the static classes System, UO, UploadDownload and Zone. Settings that exist once are
 * read-only static properties that return a fixed string. Settings that exist per item are methods
 * that take an index and append it in decimal to a fixed prefix. When the index equals
 * Common.NoneIndex, those methods instead return the prefix followed by the literal "(@INX@)".
 * Nothing here stores state, so the members can be called in any order.
 */
using System;

#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace WiCommPro.VariantNames
{
    /// <summary>
    /// Inside WiCommPro.VariantNames this class hides the System namespace, so code in this
    /// namespace that writes System.Something finds this class first and must reach framework types
    /// another way, such as global::System. Every member is a static expression-bodied property, so
    /// each read returns the same constant string.
    /// </summary>
    public class System
    {
        public static string EntryDelay1 => "ENTRDLY1";

        public static string ExitDelay1 => "EXITDLY1";

        public static string EntryDelay2 => "ENTRDLY2";

        public static string ExitDelay2 => "EXITDLY2";

        public static string BellTimeout => "BELLTO";

        public static string ACOffDelay => "ACDLY";

        public static string JammingTime => "JMTIME";

        /// <summary>
        /// RXSupervision and TXSupervision return unrelated stems, SVTO and SVTIME. The property
        /// name is the only link between a caller and the key, so trace usage by property, not by
        /// key text.
        /// </summary>
        public static string RXSupervision => "SVTO";

        public static string TXSupervision => "SVTIME";

        public static string SwingerShutdown => "SWINGER";

        public static string TamperSound => "TMPRSND";

        /// <summary>
        /// The three volume properties share the LVL stem: LVLEA, LVLSQ and LVLEXEN.
        /// </summary>
        public static string SpeakerAlarmVolume => "LVLEA";

        public static string SpeakerSquawkVolume => "LVLSQ";

        public static string ExitEntryBeepVolume => "LVLEXEN";

        public static string ServiceName => "INAME";

        public static string ServicePhone => "IPHONE";

        public static string SystemLabel => "SYSLBL";

        public static string QuickArm => "QARM";

        public static string AllowBypass => "BYPALW";

        public static string QuickBypass => "QBYP";

        public static string FalseCode => "CODTRBL";

        public static string BellSquawk => "BELLSQ";

        public static string AudiblePanic => "PANCAL";

        public static string AudibleJamming => "JAMAL";

        public static string ForceDeviceArming => "FRCKSW";

        public static string ArmPreWarnning => "WRNARM";

        public static string DefaultJumperEnable => "ENDFLT";

        public static string PartitionArea => "AREA";
        
        public static string GlobalFollower => "ZNGLBL";

        public static string SummerWinter => "AUTODLS";

        public static string Hour24Bypass => "BYP24";

        public static string BypassExitEntry => "BYPEE";

        public static string Minute20Signal => "SV20MIN";

        public static string TechnicalTamper => "TMPRTECH";

        public static string TechnicalReset => "RSTTECH";

        public static string ExitRestart => "EXITREST";

        public static string FireAlarmPattern => "FIREPT";

        /// <summary>
        /// IMQ is one of the few properties whose returned name is identical to the property name.
        /// </summary>
        public static string IMQ => "IMQ";

        public static string Bell3010 => "BELL3010";

        public static string AuthorizationInstaller => "ENAUTIN";

        public static string RestoreAlarm => "ENALMEM";

        public static string RestoreTrouble => "ENRSTRBL";

        public static string InstallerTamper => "TMPRENG";

        public static string OverrideTrouble => "OVRDFLT";

        public static string ExitAlarm => "EXITAL";

        public static string EntryDisable => "ENTRDIS";

        public static string EntryAlarm => "ENDEV";

        public static string RouteDisable => "ROUTDIS";

        public static string Attenuation => "ENATT";

        public static string FinalNight => "FINLNGHT";

        public static string InstallerConfirmation => "CONFENG";

        public static string KeysSwitchLock => "KSWLOCK";

        public static string EntryDisarm => "ENTRDAR";

        public static string LowBatteryArm => "LBARM";

        public static string SirenPreAlarm => "SRNPAL";

        public static string QuickStatus => "QUICKSTS";

        public static string Redial => "REDIAL";

        public static string BellDelay => "BELLDLY";

        public static string EnableEng => "ENBLENG";

        public static string BuzzerBell => "BUZBELL";

        public static string ExitBeepAtStay => "EXTBPSTY";

        public static string MaintButtonStatusYTalk => "STSYTLKN";

        public static string QuickLearn => "QUICKALC";

        public static string MSEnable => "MSEN";

        public static string UDEnable => "UDEN";

        /// <summary>
        /// From here the properties are declared as String rather than string. Both name
        /// System.String through the using directive at the top of the file, so their type is
        /// unchanged.
        /// </summary>
        public static String FMEnable => "FMEN";

        public static String FullEventLog => "ENELOG";

        public static String NTPHost => "INTP";

        public static String NTPPort => "INTPP";

        public static String TimeZone => "TIMEZONE";

        public static String Language => "LANG";

        public static String NoActivity => "NOACTV";

        public static String Protocol => "INTPPROT";

        public static String RemoteUpgradeHost => "SWUSRVR";

        public static String RemoteUpgradePort => "SWUPORT";

        public static String RemoteUpgradeFileName => "SWUFILE";

        public static String LastExitTimer => "CPLASTEX";

        /// <summary>
        /// CP01ExitRestart returns "EXITREST", the same string as ExitRestart, so both properties
        /// address one key. Editing the string in only one of them would make them point at
        /// different keys.
        /// </summary>
        public static String CP01ExitRestart => "EXITREST";

        public static String CP01AutoStay => "CPAUTSTY";

        public static String CP01ExitError => "CPEXTERR";

        public static String CP013MinBypass => "CP3MINBP";

        /// <summary>
        /// The five picture-destination properties share the HTTP stem. PicChannel further down
        /// also returns an HTTP-prefixed name, HTTPBCKP, so filtering keys by that stem picks up
        /// six names, not five.
        /// </summary>
        public static String PicDestinationHTTPSerAddr => "HTTPHOST";

        public static String PicDestinationHTTPSerPort => "HTTPPORT";

        public static String PicDestinationHTTPSerPath => "HTTPPATH";

        public static String PicDestinationHTTPSerUserName => "HTTPUSER";

        public static String PicDestinationHTTPSerPassw => "HTTPPASS";

        public static String BypassEntryTimer => "ENTRBYP";

        public static String BypassUniqueCode => "KPBYPCOD";

        /// <summary>
        /// ServiceTime returns BATMOD, which shares no stem with the property name. Search for the
        /// returned string when looking for where this key is used elsewhere.
        /// </summary>
        public static String ServiceTime => "BATMOD";

        public static String SilentRemoteInstall => "SILNTINS";

        public static String PicChannel => "HTTPBCKP";

        public static String AntiMaskTamper => "AMTMP";

        /// <summary>
        /// PowerManagement returns NOACNOCL, another key whose text has no visible relation to the
        /// property name.
        /// </summary>
        public static String PowerManagement => "NOACNOCL";

        public static String PresenceEventLogNotification => "ZNOTILOG";
    }

    /// <summary>
    /// Holds a single indexed name builder that uses the same NoneIndex rule as the Zone methods.
    /// For example, GetLabel(3) returns "OLBL3".
    /// </summary>
    public class UO
    {
        public static string GetLabel(int index)
        {
            // Common.NoneIndex is tested before any formatting, so that one value yields the
            // template "OLBL(@INX@)" instead of a numbered name. It is the only index that gets no
            // number appended.
            if (index == Common.NoneIndex) { return "OLBL(@INX@)"; }
            // string.Format writes the int without padding, so 7 gives "OLBL7" and 12 gives
            // "OLBL12". No range check is made, so every other int, including a negative one,
            // still produces a name.
            return string.Format("OLBL{0}", index);
        }
    }

    /// <summary>
    /// Combines one indexed builder, GetPhone, with fixed-name properties for access codes, ports
    /// and the channel enable flags.
    /// </summary>
    public class UploadDownload
    {
        public static string GetPhone(int index)
        {
            if (index == Common.NoneIndex) { return "UDPHONE(@INX@)"; }
            return string.Format("UDPHONE{0}", index);
        }

        public static string AccessCode => "UDACCID";

        public static string RemoteIdCode => "UDRMTID";

        public static string MSLock => "MSLOCK";

        public static string CallBack => "CALLBACK";

        public static string IPPort => "UDPORT";

        public static string CSGPRSIP => "CSGPRSIP";

        /// <summary>
        /// The returned names are fully uppercase even when the property name is mixed case;
        /// CSGPRSPort returns "CSGPRSPORT".
        /// </summary>
        public static string CSGPRSPort => "CSGPRSPORT";

        /// <summary>
        /// The four enable flags below share the CSEN stem and differ only in the suffix: GOUT,
        /// GIN, GCSD and IPC.
        /// </summary>
        public static string EnableCsViaGprsOut => "CSENGOUT";

        public static string EnableCsViaGprsListenerMode => "CSENGIN";

        public static string EnableCsViaGsmCsd => "CSENGCSD";

        public static string EnableCsViaEthernetIp => "CSENIPC";
    }

    public class Zone
    {
        /// <summary>
        /// GetLabel(12) returns "ZLBL12". Each Get method below follows the same scheme, and only
        /// the prefix changes.
        /// </summary>
        public static string GetLabel(int index)
        {
            if (index == Common.NoneIndex) { return "ZLBL(@INX@)"; }
            return string.Format("ZLBL{0}", index);
        }

        public static string GetPartition(int index)
        {
            if (index == Common.NoneIndex) { return "ZPART(@INX@)"; }
            return string.Format("ZPART{0}", index);
        }

        public static string GetZoneType(int index)
        {
            if (index == Common.NoneIndex) { return "ZTYPE(@INX@)"; }
            return string.Format("ZTYPE{0}", index);
        }

        public static string GetSound(int index)
        {
            if (index == Common.NoneIndex) { return "ZSOUND(@INX@)"; }
            return string.Format("ZSOUND{0}", index);
        }

        public static string GetSupervision(int index)
        {
            if (index == Common.NoneIndex) { return "WZSV(@INX@)"; }
            return string.Format("WZSV{0}", index);
        }

        public static string GetChime(int index)
        {
            if (index == Common.NoneIndex) { return "ZCHIMES(@INX@)"; }
            return string.Format("ZCHIMES{0}", index);
        }

        public static string GetForceArm(int index)
        {
            if (index == Common.NoneIndex) { return "ZFORCE(@INX@)"; }
            return string.Format("ZFORCE{0}", index);
        }

        public static string GetNoActivity(int index)
        {
            if (index == Common.NoneIndex) { return "ZNACTV(@INX@)"; }
            return string.Format("ZNACTV{0}", index);
        }

        public static string GetSerialCode(int index)
        {
            if (index == Common.NoneIndex) { return "ZSN(@INX@)"; }
            return string.Format("ZSN{0}", index);
        }

        /// <summary>
        /// The digit 1 is part of the WZ1WAY prefix and stays in the output, so index 4 gives
        /// "WZ1WAY4".
        /// </summary>
        public static string GetBDirectional(int index)
        {
            if (index == Common.NoneIndex) { return "WZ1WAY(@INX@)"; }
            return string.Format("WZ1WAY{0}", index);
        }

        /// <summary>
        /// The digit in CORRZ1 comes before the index, so GetCrossing1(12) returns "CORRZ112" and
        /// GetCrossing2(12) returns "CORRZ212". The split between prefix and number is known only
        /// from which method built the name.
        /// </summary>
        public static string GetCrossing1(int index)
        {
            if (index == Common.NoneIndex) { return "CORRZ1(@INX@)"; }
            return string.Format("CORRZ1{0}", index);
        }

        public static string GetCrossing2(int index)
        {
            if (index == Common.NoneIndex) { return "CORRZ2(@INX@)"; }
            return string.Format("CORRZ2{0}", index);
        }

        /// <summary>
        /// Crossing time and crossing correlation use separate stems, CORRWND and CORRMOD. For
        /// example, index 3 gives "CORRWND3" and "CORRMOD3".
        /// </summary>
        public static string GetCrossingTime(int index)
        {
            if (index == Common.NoneIndex) { return "CORRWND(@INX@)"; }
            return string.Format("CORRWND{0}", index);
        }

        public static string GetCrossingCorrelation(int index)
        {
            if (index == Common.NoneIndex) { return "CORRMOD(@INX@)"; }
            return string.Format("CORRMOD{0}", index);
        }

        public static string GetConfirmation(int index)
        {
            if (index == Common.NoneIndex) { return "ZCONF(@INX@)"; }
            return string.Format("ZCONF{0}", index);
        }

        public static string GetDetectionMode(int index)
        {
            // Several builders from here on share the Z2W stem, including Z2WALKTS, Z2WENAM,
            // Z2WENLED, Z2WPRSNS and later X73, microwave, shock and smoke ones. The stem alone
            // does not identify the method that produced a name; only the full prefix does.
            if (index == Common.NoneIndex) { return "Z2WALKTS(@INX@)"; }
            return string.Format("Z2WALKTS{0}", index);
        }

        public static string GetAntiMask(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WENAM(@INX@)"; }
            return string.Format("Z2WENAM{0}", index);
        }

        public static string GetLedEnabled(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WENLED(@INX@)"; }
            return string.Format("Z2WENLED{0}", index);
        }

        public static string GetSensitivity(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WPRSNS(@INX@)"; }
            return string.Format("Z2WPRSNS{0}", index);
        }

        public static string GetTest(int index)
        {
            if (index == Common.NoneIndex) { return "ZTST(@INX@)"; }
            return string.Format("ZTST{0}", index);
        }

        public static string GetDescription(int index)
        {
            if (index == Common.NoneIndex) { return "ZONEDESC(@INX@)"; }
            return string.Format("ZONEDESC{0}", index);
        }

        /// <summary>
        /// Allocated is the only member of Zone without an index. It returns the fixed name ZALOC
        /// and has no template form.
        /// </summary>
        public static string Allocated => "ZALOC";

        public static string GetAbortalarm(int index)
        {
            if (index == Common.NoneIndex) { return "ZABORT(@INX@)"; }
            return string.Format("ZABORT{0}", index);
        }

        public static string GetVersion(int index)
        {
            if (index == Common.NoneIndex) { return "ZNVER(@INX@)"; }
            return string.Format("ZNVER{0}", index);
        }

        /// <summary>
        /// The camera builders share the CAM stem. GetImagesAtAlarm(3) returns "CAMNUMPC3", and
        /// GetImageResolution(3) returns "CAMVGA3".
        /// </summary>
        public static string GetImagesAtAlarm(int index)
        {
            if (index == Common.NoneIndex) { return "CAMNUMPC(@INX@)"; }
            return string.Format("CAMNUMPC{0}", index);
        }

        public static string GetImageResolution(int index)
        {
            if (index == Common.NoneIndex) { return "CAMVGA(@INX@)"; }
            return string.Format("CAMVGA{0}", index);
        }

        public static string GetImageInterval(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFRINT(@INX@)"; }
            return string.Format("CAMFRINT{0}", index);
        }

        public static string GetImageQuality(int index)
        {
            if (index == Common.NoneIndex) { return "CAMLCOMP(@INX@)"; }
            return string.Format("CAMLCOMP{0}", index);
        }

        public static string GetColoredImage(int index)
        {
            if (index == Common.NoneIndex) { return "CAMCOLOR(@INX@)"; }
            return string.Format("CAMCOLOR{0}", index);
        }

        public static string GetImagePreArm(int index)
        {
            if (index == Common.NoneIndex) { return "CAMPREEV(@INX@)"; }
            return string.Format("CAMPREEV{0}", index);
        }

        public static string GetSnapshotPirCamera(int index)
        {
            if (index == Common.NoneIndex) { return "CAMTRIG(@INX@)"; }
            return string.Format("CAMTRIG{0}", index);
        }

        public static string GetX73MagnetEnable(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WRSWEN(@INX@)"; }
            return string.Format("Z2WRSWEN{0}", index);
        }

        public static string GetX73AlarmHoldOn(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WHOLD(@INX@)"; }
            return string.Format("Z2WHOLD{0}", index);
        }

        public static string GetX73AntiSabotage(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WENSAB(@INX@)"; }
            return string.Format("Z2WENSAB{0}", index);
        }

        /// <summary>
        /// As with the crossing prefixes, the digit in ZIN1TERM or ZIN2TERM comes before the index.
        /// GetX73Input1Termination(5) returns "ZIN1TERM5".
        /// </summary>
        public static string GetX73Input1Termination(int index)
        {
            if (index == Common.NoneIndex) { return "ZIN1TERM(@INX@)"; }
            return string.Format("ZIN1TERM{0}", index);
        }

        public static string GetX73Input2Termination(int index)
        {
            if (index == Common.NoneIndex) { return "ZIN2TERM(@INX@)"; }
            return string.Format("ZIN2TERM{0}", index);
        }

        public static string GetX73InputResponseTime(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WRSPTM(@INX@)"; }
            return string.Format("Z2WRSPTM{0}", index);
        }

        public static string GetX73ShutterPulses(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WPLSCN(@INX@)"; }
            return string.Format("Z2WPLSCN{0}", index);
        }

        public static string GetSmokeDetectorOperationMode(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WSMOPM(@INX@)"; }
            return string.Format("Z2WSMOPM{0}", index);
        }

        /// <summary>
        /// The eight follow-trigger builders below share the CAMFOL stem and differ only in the
        /// last two letters. GetCameraTriggerFollowZone breaks that pattern and returns CAMFZN, so
        /// index 2 gives "CAMFZN2".
        /// </summary>
        public static string GetCameraTriggerFollowSystemDuress(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLDU(@INX@)"; }
            return string.Format("CAMFOLDU{0}", index);
        }

        public static string GetCameraTriggerFollowPartPanic(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLPN(@INX@)"; }
            return string.Format("CAMFOLPN{0}", index);
        }

        public static string GetCameraTriggerFollowPartFire(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLFI(@INX@)"; }
            return string.Format("CAMFOLFI{0}", index);
        }

        public static string GetCameraTriggerFollowPartEmerg(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLMD(@INX@)"; }
            return string.Format("CAMFOLMD{0}", index);
        }

        public static string GetCameraTriggerFollowPartIntruder(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLIN(@INX@)"; }
            return string.Format("CAMFOLIN{0}", index);
        }

        public static string GetCameraTriggerFollowPartTamper(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLTM(@INX@)"; }
            return string.Format("CAMFOLTM{0}", index);
        }

        public static string GetCameraTriggerFollowPartNoActiv(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLNA(@INX@)"; }
            return string.Format("CAMFOLNA{0}", index);
        }

        public static string GetCameraTriggerFollowPartConfAlarm(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFOLCN(@INX@)"; }
            return string.Format("CAMFOLCN{0}", index);
        }

        public static string GetCameraTriggerFollowZone(int index)
        {
            if (index == Common.NoneIndex) { return "CAMFZN(@INX@)"; }
            return string.Format("CAMFZN{0}", index);
        }

        public static string GetMwSensitivity(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WMWSNS(@INX@)"; }
            return string.Format("Z2WMWSNS{0}", index);
        }

        public static string GetPositionSensor(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WENVB(@INX@)"; }
            return string.Format("Z2WENVB{0}", index);
        }

        public static string GetShockSensitivity(int index)
        {
            if (index == Common.NoneIndex) { return "Z2WSKSNS(@INX@)"; }
            return string.Format("Z2WSKSNS{0}", index);
        }

        /// <summary>
        /// GetMultiTechEnable builds on the ZNEN stem, so index 5 gives "ZNEN5".
        /// </summary>
        public static string GetMultiTechEnable(int index)
        {
            if (index == Common.NoneIndex) { return "ZNEN(@INX@)"; }
            return string.Format("ZNEN{0}", index);
        }

        public static string GetInputProtectionTamper(int index)
        {
            if (index == Common.NoneIndex) { return "ZNSHINPR(@INX@)"; }
            return string.Format("ZNSHINPR{0}", index);
        }

        public static string GetPresence(int index)
        {
            if (index == Common.NoneIndex) { return "ZNOTI(@INX@)"; }
            return string.Format("ZNOTI{0}", index);
        }

        public static string AssignToPanelOrRepeater(int index)
        {
            if (index == Common.NoneIndex) { return "ZNREP(@INX@)"; }
            return string.Format("ZNREP{0}", index);
        }

        /// <summary>
        /// From here the builders test index != Common.NoneIndex first and use interpolation with
        /// index.ToString(). The result is the same text the string.Format form gives; GetAct(6)
        /// returns "BZACT6".
        /// </summary>
        public static string GetAct(int index)
        {
            // The numbered branch runs for every index except Common.NoneIndex itself. Only that
            // value falls through to "BZACT(@INX@)".
            if (index != Common.NoneIndex)
                return $"BZACT{index.ToString()}";
            return "BZACT(@INX@)";
        }

        public static string GetAlarmLogic(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZALMLG{index.ToString()}";
            return "BZALMLG(@INX@)";
        }

        public static string GetAntiMaskBusDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZANTMSK{index.ToString()}";
            return "BZANTMSK(@INX@)";
        }

        public static string GetArmDisarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZARMDIS{index.ToString()}";
            return "BZARMDIS(@INX@)";
        }

        public static string GetAudioMicrowaveBypass(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZAMWBY{index.ToString()}";
            return "BZAMWBY(@INX@)";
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

        /// <summary>
        /// The seismic builders all use BZ stems. GetBzSeismicTemperature(2) returns "BZTEMP2",
        /// while the low and high temperature alarms for the same index return "BZLTEMP2" and
        /// "BZHTEMP2".
        /// </summary>
        public static string GetBzSeismicExplosionSensitivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZEXP{index.ToString()}";
            return "BZEXP(@INX@)";
        }

        public static string GetBzSeismicHighTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZHTEMP{index.ToString()}";
            return "BZHTEMP(@INX@)";
        }

        public static string GetBzSeismicInterferenceTime(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZINTRF{index.ToString()}";
            return "BZINTRF(@INX@)";
        }

        public static string GetBzSeismicLowTempAlarm(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLTEMP{index.ToString()}";
            return "BZLTEMP(@INX@)";
        }

        public static string GetBzSeismicSensitivity(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSSENS{index.ToString()}";
            return "BZSSENS(@INX@)";
        }

        public static string GetBzSeismicTemperature(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZTEMP{index.ToString()}";
            return "BZTEMP(@INX@)";
        }

        public static string GetDetectionSensitivityBusZoneDetector(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSENS{index.ToString()}";
            return "BZSENS(@INX@)";
        }

        /// <summary>
        /// GetDetectorType drops the BZ stem used by its neighbours and returns DTYPBD, so index 3
        /// gives "DTYPBD3".
        /// </summary>
        public static string GetDetectorType(int index)
        {
            if (index != Common.NoneIndex)
                return $"DTYPBD{index.ToString()}";
            return "DTYPBD(@INX@)";
        }

        public static string GetGreenLine(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZGRNLN{index.ToString()}";
            return "BZGRNLN(@INX@)";
        }

        public static string GetLeds(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLEDS{index.ToString()}";
            return "BZLEDS(@INX@)";
        }

        public static string GetLensType(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZLNSTY{index.ToString()}";
            return "BZLNSTY(@INX@)";
        }

        /// <summary>
        /// The loop-response and pulse-count builders use Z stems without BZ. Index 8 gives
        /// "ZRSPNS8" and "ZPLSCNT8".
        /// </summary>
        public static string GetLoopResponse(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZRSPNS{index.ToString()}";
            return "ZRSPNS(@INX@)";
        }

        public static string GetMwRange(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZMWRNG{index.ToString()}";
            return "BZMWRNG(@INX@)";
        }

        public static string GetProxAntiMask(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZPROXAM{index.ToString()}";
            return "BZPROXAM(@INX@)";
        }

        public static string GetPulseCount(int index)
        {
            if (index != Common.NoneIndex)
                return $"ZPLSCNT{index.ToString()}";
            return "ZPLSCNT(@INX@)";
        }

        public static string GetSecondaryAlarm(int index)
        {
            // The conditional expression gives the same text as the if forms. The interpolation
            // hole formats the int directly, so 4 gives "SCNDALRM4", and Common.NoneIndex gives
            // "SCNDALRM(@INX@)".
            return index == Common.NoneIndex ? "SCNDALRM(@INX@)" : $"SCNDALRM{index}";
        }

        public static string GetSelfTest(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSTST{index.ToString()}";
            return "BZSTST(@INX@)";
        }

        /// <summary>
        /// The disarm and stay sound builders share the ZSND stem. Index 1 gives "ZSNDDARM1" and
        /// "ZSNDSTY1".
        /// </summary>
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

        public static string GetSway(int index)
        {
            if (index != Common.NoneIndex)
                return $"BZSWAY{index.ToString()}";
            return "BZSWAY(@INX@)";
        }

        /// <summary>
        /// GetWirelessSerialNumber uses the GETSNZ stem, which differs from GetSerialCode's ZSN.
        /// Index 10 gives "GETSNZ10" here but "ZSN10" there, so the two methods never produce the
        /// same name.
        /// </summary>
        public static string GetWirelessSerialNumber(int index)
        {
            if (index != Common.NoneIndex)
                return $"GETSNZ{index.ToString()}";
            return "GETSNZ(@INX@)";
        }
    }
}
