/*
 * Holds the fixed names of system-wide settings as static get-only properties. Each is set once
 * from a string literal when the type is initialised and is never reassigned. None of them takes
 * an index, so there is no Common.NoneIndex form, and digits such as the 1 in EntryDelay1 are part
 * of the literal. Several properties return the same string as another, so one name is reachable
 * under two member names. Inside namespace ProsysPlus.VariantNames, the simple name System binds
 * to this class before the framework namespace, so framework types there are reached through using
 * directives or global::System.
 */
namespace ProsysPlus.VariantNames
{
    public class System
    {
        /// <summary>
        /// Entry and exit delays come as numbered pairs, 1 and 2, with each number fixed inside its
        /// own literal.
        /// </summary>
        public static string EntryDelay1 { get; } = "ENTRDLY1";
        public static string ExitDelay1 { get; } = "EXITDLY1";
        public static string EntryDelay2 { get; } = "ENTRDLY2";
        public static string ExitDelay2 { get; } = "EXITDLY2";
        public static string BellTimeout { get; } = "BELLTO";
        public static string ACOffDelay { get; } = "ACDLY";
        public static string JammingTime { get; } = "JMTIME";
        public static string RXSupervision { get; } = "SVTO";
        /// <summary>
        /// SWINGER is also returned by SwingerLimitShutDown below. Changing one literal without the
        /// other would split the two members onto different names.
        /// </summary>
        public static string SwingerShutdown { get; } = "SWINGER";
        public static string TamperSound { get; } = "TMPRSND";
        public static string SpeakerAlarmVolume { get; } = "LVLEA";
        public static string SpeakerChimeVolume { get; } = "SPKRVC";
        public static string SpeakerExitEntryBeepVolume { get; } = "LVLEXEN";
        public static string SpeakerTroubleVolume { get; } = "SPKRVT";
        public static string ServiceName { get; } = "INAME";
        public static string ServicePhone { get; } = "IPHONE";
        public static string SystemLabel { get; } = "SYSLBL";
        public static string QuickArm { get; } = "QARM";
        public static string AllowBypass { get; } = "BYPALW";
        public static string QuickBypass { get; } = "QBYP";
        public static string FalseCode { get; } = "CODTRBL";
        public static string AudiblePanic { get; } = "PANCAL";
        public static string AudibleJamming { get; } = "JAMAL";
        public static string ForceDeviceArming { get; } = "FRCKSW";
        public static string ArmPreWarnning { get; } = "WRNARM";
        public static string DefaultJumperEnable { get; } = "ENDFLT";
        public static string PartitionArea { get; } = "AREA";
        public static string GlobalFollower { get; } = "ZNGLBL";
        public static string SummerWinter { get; } = "AUTODLS";
        public static string Hour24Bypass { get; } = "BYP24";
        public static string BypassExitEntry { get; } = "BYPEE";
        public static string Minute20Signal { get; } = "SV20MIN";
        /// <summary>
        /// TMPRTECH and RSTTECH are also returned by TechnicianTamper and TechnicianReset further
        /// down, so each pair gives the same name.
        /// </summary>
        public static string TechnicalTamper { get; } = "TMPRTECH";
        public static string TechnicalReset { get; } = "RSTTECH";
        public static string FireAlarmPattern { get; } = "FIREPT";
        public static string IMQ { get; } = "IMQ";
        public static string DisableIncomingCall { get; } = "GINCAL";
        public static string Bell3010 { get; } = "BELL3010";
        public static string AuthorizationInstaller { get; } = "ENAUTIN";
        public static string RestoreAlarm { get; } = "ENALMEM";
        public static string RestoreTrouble { get; } = "ENRSTRBL";
        public static string InstallerTamper { get; } = "TMPRENG";
        public static string OverrideTrouble { get; } = "OVRDFLT";
        public static string ExitAlarm { get; } = "EXITAL";
        public static string EntryDisable { get; } = "ENTRDIS";
        public static string EntryAlarm { get; } = "ENTRYAL";
        public static string RouteDisable { get; } = "ROUTDIS";
        public static string Attenuation { get; } = "ENATT";
        public static string FinalNight { get; } = "FINLNGHT";
        public static string InstallerConfirmation { get; } = "CONFENG";
        public static string KeysSwitchLock { get; } = "KSWLOCK";
        public static string EntryDisarm { get; } = "ENTRDAR";
        public static string LowBatteryArm { get; } = "LBARM";
        public static string SirenPreAlarm { get; } = "SRNPAL";
        public static string QuickStatus { get; } = "QUICKSTS";
        public static string Redial { get; } = "REDIAL";
        public static string BellDelay { get; } = "BELLDLY";
        public static string EnableEng { get; } = "ENBLENG";
        public static string BuzzerBell { get; } = "BUZBELL";
        public static string ExitBeepAtStay { get; } = "EXTBPSTY";
        public static string QuickLearn { get; } = "QUICKALC";

        public static string MSEnable { get; } = "MSEN";

        public static string UDEnable { get; } = "UDEN";

        public static string FMEnable { get; } = "FMEN";

        public static string FullEventLog { get; } = "ENELOG";
        /// <summary>
        /// Host and port are kept under two separate names. The remote upgrade group below adds a
        /// third name, for the file.
        /// </summary>
        public static string NTPHost { get; } = "INTP";
        public static string NTPPort { get; } = "INTPP";
        public static string TimeZone { get; } = "TIMEZONE";
        /// <summary>
        /// Language pairs with PanelLanguageList further down, in the same way that VoiceLanguage
        /// pairs with VoiceLanguageList.
        /// </summary>
        public static string Language { get; } = "LANG";
        public static string Protocol { get; } = "INTPPROT";
        public static string RemoteUpgradeHost { get; } = "SWUSRVR";
        public static string RemoteUpgradePort { get; } = "SWUPORT";
        public static string RemoteUpgradeFileName { get; } = "SWUFILE";
        /// <summary>
        /// CPLASTEX is shared with LastExitBeeps below, so both members give one name.
        /// </summary>
        public static string LastExitTimer { get; } = "CPLASTEX";
        public static string CP01ExitRestart { get; } = "EXITREST";
        public static string CP01AutoStay { get; } = "CPAUTSTY";
        public static string CP01ExitError { get; } = "CPEXTERR";
        public static string BuzzerDelay { get; } = "BUZZDLY";
        public static string SpeakerBuzzer { get; } = "SPKRBUZ";
        public static string ConfirmedSpeaker { get; } = "CNFSPKR";
        public static string BellConfirmation { get; } = "CNFBELL";
        public static string ErrorSpeakerTimeOut { get; } = "ERRSPKTO";
        public static string TamperReport { get; } = "TMPRPRT";
        public static string ACTroubleArm { get; } = "ACFLTARM";
        public static string StrobeSet { get; } = "STROBARM";
        public static string PartialSetStrobe { get; } = "STROBPSET";
        public static string EntryRoute { get; } = "ENTRYROUTE";
        public static string SwitchAuxiliaryBrake { get; } = "AUXTIME";
        public static string GuardDelay { get; } = "GRDDLY";
        /// <summary>
        /// Same literal as SwingerShutdown above.
        /// </summary>
        public static string SwingerLimitShutDown { get; } = "SWINGER";
        /// <summary>
        /// Same literal as LastExitTimer above.
        /// </summary>
        public static string LastExitBeeps { get; } = "CPLASTEX";
        public static string BuzzerAtStay { get; } = "BUZZSTY";
        public static string StatusTimer { get; } = "STTIME";
        public static string ServiceTimer { get; } = "SRVTIME";

        public static string PaymentTimer { get; } = "PMNTTIME";

        public static string BellStrobeSquawk { get; } = "BELLSQ";
        public static string ThreeMinutesBypass { get; } = "CP3MINBP";
        public static string TamperSoundAtArm { get; } = "TMPSARM";
        public static string TamperSoundAtDisarm { get; } = "TMPSDARM";
        public static string WirelessLostSound { get; } = "WLLSTSD";
        public static string DoubleFireverify { get; } = "DBLFIRE";
        public static string AlarmBusFailure { get; } = "BUSCUTAL";
        public static string CodeGrandMaster { get; } = "CODGM";
        public static string BlankDisplay { get; } = "BLNKDSP";
        /// <summary>
        /// Same literals as TechnicalTamper and TechnicalReset above.
        /// </summary>
        public static string TechnicianTamper { get; } = "TMPRTECH";
        public static string TechnicianReset { get; } = "RSTTECH";
        public static string DisableKeypadAtUnset { get; } = "DISKPAA";
        public static string AntiMaskTamper { get; } = "AMTMP";
        public static string ProximityAmTamper { get; } = "AMPRXTMP";
        public static string AudibleProximityTamper { get; } = "AUDPROX"; 
        public static string AuxiliaryTamper { get; } = "AUXTMP";
        public static string QuickUo { get; } = "QUO";
        public static string PulseTimer { get; } = "PLSTMR";
        /// <summary>
        /// One resistance-setting name, followed by three resistor names for the main unit zones.
        /// </summary>
        public static string MainUnitZoneResistance { get; } = "RESSET";
        public static string MainZoneEolResistor { get; } = "EOLR";
        public static string MainZoneDeolResistor { get; } = "DEOLR";
        public static string MainZoneTeolResistor { get; } = "TEOLR";
        public static string VoiceLanguage { get; } = "VLANG";
        public static string VoiceLanguageList { get; } = "VLANGLST";
        public static string InActiveTimer { get; } = "EACTIMER";
        public static string BellDelayMinSec { get; } = "BELLDLYMS";
        public static string PanelLanguageList { get; } = "LANGLST";
        public static string TXSupervision { get; } = "SVTIME";
        /// <summary>
        /// ServiceTime returns BATMOD, a different name from ServiceTimer's SRVTIME, so the two
        /// members are not interchangeable.
        /// </summary>
        public static string ServiceTime { get; } = "BATMOD";
        public static string ProximityDisarm { get; } = "PROXUSET";
        /// <summary>
        /// Quantity names for partitions and zones. They carry no index themselves.
        /// </summary>
        public static string PartitionQuantity { get; } = "PARTQTY";
        public static string ZoneQuantity { get; } = "ZONEQTY";
        public static string SquawkSpeakerVolume { get; } = "SPKRVS";
        /// <summary>
        /// A property despite the Get prefix: the 4 is fixed in the literal and is not an argument.
        /// </summary>
        public static string GetBus4Speed { get; } = "BUSSPEED4";
        public static string PresenceEventLogNotification { get; } = "ZNOTILOG";
        public static string DisplaySystemLabel { get; } = "DISSYSLB";
    }
}
