/*
 * Maps each panel-wide system setting to the fixed variant name used to read or write it. Each
 * member is a static expression-bodied property that returns a constant literal, with no index and
 * no state, so callers use them as keys without creating an instance. Some properties return the
 * same literal as another, so both names address one setting.
 */
namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Within LightSysAir.VariantNames a bare System resolves to this class rather than the
    /// framework namespace, so files in this namespace that need framework types must write
    /// global::System or use an alias.
    /// </summary>
    public class System
    {
        #region Methods

        /// <summary>
        /// Entry and exit delays come in two numbered sets, 1 and 2, whose names differ only in the
        /// trailing digit.
        /// </summary>
        public static string EntryDelay1 => "ENTRDLY1";

        public static string ExitDelay1 => "EXITDLY1";

        public static string EntryDelay2 => "ENTRDLY2";

        public static string ExitDelay2 => "EXITDLY2";

        public static string BellTimeout => "BELLTO";

        public static string ACOffDelay => "ACDLY";

        public static string RXSupervision => "SVTO";

        /// <summary>
        /// Same literal as SwingerLimitShutDown below, so reading or writing either one touches a
        /// single setting.
        /// </summary>
        public static string SwingerShutdown => "SWINGER";

        public static string TamperSound => "TMPRSND";

        /// <summary>
        /// The speaker volume names do not share one prefix: alarm and exit/entry use LVL, while
        /// chime, trouble and squawk use SPKRV, so one name cannot be derived from another by
        /// swapping a suffix.
        /// </summary>
        public static string SpeakerAlarmVolume => "LVLEA";

        public static string SpeakerChimeVolume => "SPKRVC";

        public static string SpeakerExitEntryBeepVolume => "LVLEXEN";

        public static string SpeakerTroubleVolume => "SPKRVT";

        public static string ServiceName => "INAME";

        public static string ServicePhone => "IPHONE";

        public static string SystemLabel => "SYSLBL";

        public static string QuickArm => "QARM";

        public static string AllowBypass => "BYPALW";

        public static string QuickBypass => "QBYP";

        public static string FalseCode => "CODTRBL";

        public static string AudiblePanic => "PANCAL";

        public static string AudibleJamming => "JAMAL";

        public static string ForceDeviceArming => "FRCKSW";

        public static string ArmPreWarnning => "WRNARM";

        public static string PartitionArea => "AREA";

        public static string GlobalFollower => "ZNGLBL";

        public static string SummerWinter => "AUTODLS";

        public static string Hour24Bypass => "BYP24";

        public static string BypassExitEntry => "BYPEE";

        public static string Minute20Signal => "SV20MIN";

        /// <summary>
        /// Same literal as TechnicianTamper further down, and TechnicalReset likewise shares
        /// RSTTECH with TechnicianReset.
        /// </summary>
        public static string TechnicalTamper => "TMPRTECH";

        public static string TechnicalReset => "RSTTECH";

        public static string FireAlarmPattern => "FIREPT";

        public static string IMQ => "IMQ";

        public static string DisableIncomingCall => "GINCAL";

        public static string Bell3010 => "BELL3010";

        public static string AuthorizationInstaller => "ENAUTIN";

        public static string RestoreAlarm => "ENALMEM";

        public static string RestoreTrouble => "ENRSTRBL";

        public static string InstallerTamper => "TMPRENG";

        public static string OverrideTrouble => "OVRDFLT";

        public static string ExitAlarm => "EXITAL";

        public static string EntryDisable => "ENTRDIS";

        public static string EntryAlarm => "ENTRYAL";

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

        public static string QuickLearn => "QUICKALC";

        public static string MSEnable => "MSEN";

        public static string UDEnable => "UDEN";

        public static string FMEnable => "FMEN";

        public static string FullEventLog => "ENELOG";

        /// <summary>
        /// NTP host, port and protocol are three separate names; port and protocol both extend the
        /// INTP stem of the host name.
        /// </summary>
        public static string NTPHost => "INTP";

        public static string NTPPort => "INTPP";

        public static string TimeZone => "TIMEZONE";

        public static string Language => "LANG";

        public static string Protocol => "INTPPROT";

        public static string RemoteUpgradeHost => "SWUSRVR";

        public static string RemoteUpgradePort => "SWUPORT";

        public static string RemoteUpgradeFileName => "SWUFILE";

        /// <summary>
        /// Same literal as LastExitBeeps below, so both properties address one setting.
        /// </summary>
        public static string LastExitTimer => "CPLASTEX";

        public static string CP01ExitRestart => "EXITREST";

        public static string CP01AutoStay => "CPAUTSTY";

        public static string CP01ExitError => "CPEXTERR";

        public static string BuzzerDelay => "BUZZDLY";

        public static string SpeakerBuzzer => "SPKRBUZ";

        public static string ConfirmedSpeaker => "CNFSPKR";

        public static string BellConfirmation => "CNFBELL";

        public static string ErrorSpeakerTimeOut => "ERRSPKTO";

        public static string ACTroubleArm => "ACFLTARM";

        public static string StrobeSet => "STROBARM";

        public static string PartialSetStrobe => "STROBPSET";

        public static string EntryRoute => "ENTRYROUTE";

        public static string SwitchAuxiliaryBrake => "AUXTIME";

        public static string GuardDelay => "GRDDLY";

        /// <summary>
        /// Returns SWINGER, as SwingerShutdown does; editing one literal without the other would
        /// split what is now one setting into two.
        /// </summary>
        public static string SwingerLimitShutDown => "SWINGER";

        public static string LastExitBeeps => "CPLASTEX";

        public static string BuzzerAtStay => "BUZZSTY";

        public static string StatusTimer => "STTIME";

        public static string ServiceTimer => "SRVTIME";

        public static string BellStrobeSquawk => "BELLSQ";

        public static string TamperSoundAtArm => "TMPSARM";

        public static string TamperSoundAtDisarm => "TMPSDARM";

        public static string WirelessLostAsTamper => "WLLSTSD";

        public static string DoubleFireverify => "DBLFIRE";

        public static string CodeGrandMaster => "CODGM";

        public static string BlankDisplay => "BLNKDSP";

        public static string TechnicianTamper => "TMPRTECH";

        public static string TechnicianReset => "RSTTECH";

        public static string DisableKeypadAtUnset => "DISKPAA";

        public static string AntiMaskTamper => "AMTMP";

        public static string ProximityAmTamper => "AMPRXTMP";

        public static string QuickUo => "QUO";

        public static string PulseTimer => "PLSTMR";

        /// <summary>
        /// The literal EACTIMER does not follow the property name, so search by the literal when
        /// tracing this setting.
        /// </summary>
        public static string InActiveTimer => "EACTIMER";

        public static string BellDelayMinSec => "BELLDLYMS";

        public static string PanelLanguageList => "LANGLST";

        public static string TXSupervision => "SVTIME";

        /// <summary>
        /// The literal BATMOD shares no stem with the property name, so search by the literal when
        /// tracing where this setting is used.
        /// </summary>
        public static string ServiceTime => "BATMOD";

        public static string ProximityDisarm => "PROXUSET";

        /// <summary>
        /// None of the indexed name builders in this namespace consult PartitionQuantity or
        /// ZoneQuantity; they accept any index.
        /// </summary>
        public static string PartitionQuantity => "PARTQTY";

        public static string ZoneQuantity => "ZONEQTY";

        public static string SquawkSpeakerVolume => "SPKRVS";

        public static string PresenceEventLogNotification => "ZNOTILOG";

        public static string BypassBoxTamper => "BYPTMPBOX";

        /// <summary>
        /// JammingDetection (JAMEN) and AudibleJamming (JAMAL) are separate settings with their own
        /// names.
        /// </summary>
        public static string JammingDetection => "JAMEN";

        /// <summary>
        /// DisplaySystemLabel (DISSYSLB) is a separate name from SystemLabel (SYSLBL) above.
        /// </summary>
        public static string DisplaySystemLabel => "DISSYSLB";

        public static string TimeoutBeeps => "TOBEEPS";

        public static string ExternalCom => "EXCOMEN";

        public static string ArmWithTampers => "ARMWTMP";

        #endregion
    }
}
