/*
 * Builds key strings for two groups. BusExpander's indexed methods follow the Common.NoneIndex
 * rule and fall back to an (@INX@) template. Diagnostics' fixed properties return literals, and
 * its indexed methods simply interpolate their numbers after a prefix. Neither class keeps state,
 * so the members can be called in any order. The Diagnostics methods never test for NoneIndex, and
 * the bus scan methods write busId, and index where taken, straight after the prefix with no
 * separator.
 */
namespace ProsysPlus.VariantNames
{
    public class BusExpander
    {
        #region Bus Expander
        public static string Allocated => "BZEALOC";
        public static string AllocBusExpander => "DGETBE";
        public static string AllocBusDetector => "DGETBD";

        public static string GetLabel(int index)
        {
            return index != Common.NoneIndex ? string.Format("BeLABEL{0}", index) :
                string.Format("BeLABEL(@INX@)");
        }

        public static string GetBusExpanderType(int index)
        {
            return index != Common.NoneIndex ? string.Format("DTYPBE{0}", index) : 
                string.Format("DTYPBE(@INX@)");
        }

        /// <summary>
        /// The int is formatted in decimal with no padding, so GetFirstZoneNumberOnBusExp(3) gives
        /// "BEFRSTZ3" and 10 gives "BEFRSTZ10".
        /// </summary>
        public static string GetFirstZoneNumberOnBusExp(int index)
        {
            return index != Common.NoneIndex ? string.Format("BEFRSTZ{0}", index) :
                string.Format("BEFRSTZ(@INX@)");
        }

        /// <summary>
        /// SetBusExpanderType and GetBusExpanderType take the same index but use different
        /// prefixes, so SetBusExpanderType(1) gives "SETEBZE1" while GetBusExpanderType(1) gives
        /// "DTYPBE1".
        /// </summary>
        public static string SetBusExpanderType(int index)
        {
            return index != Common.NoneIndex ? string.Format("SETEBZE{0}", index) :
                string.Format("SETEBZE(@INX@)");
        }

        public static string BusZoneExpDipSwitchMap(int index)
        {
            return index != Common.NoneIndex ? string.Format("BZEMAP{0}", index) :
                string.Format("BZEMAP(@INX@)");
        }
        #endregion
    }

    /// <summary>
    /// Unlike the classes above, no member here compares against Common.NoneIndex. Fixed keys are
    /// expression-bodied properties, and indexed keys are interpolated strings.
    /// </summary>
    public class Diagnostics
    {
        public static string PanelVersion => "PNLVER";
        public static string PanelSerialNumber => "PNLSER";
        public static string PanelDecimalSerialNumber => "PNLSERD";
        public static string MainBattery => "MAINBAT";
        public static string MainRSSI => "NOISEL";
        /// <summary>
        /// Interpolation writes the int in decimal, so GetZoneRSSI(12) gives "ZRSSI12". Passing
        /// Common.NoneIndex gives "ZRSSI-9999" rather than a template.
        /// </summary>
        public static string GetZoneRSSI(int index) => $"ZRSSI{index}";
        public static string GetZoneVersion(int index) => $"ZNVER{index}";
        public static string GetKeyFOBRSSI(int index) => $"FBRSSI{index}";
        public static string GetSirenRSSI(int index) => $"SRSSI{index}";
        public static string GetSirenVersion(int index) => $"SNVER{index}";
        public static string GetKeyPadRSSI(int index) => $"KPRSSI{index}";
        public static string GetKeyPadVersion(int index) => $"KPVER{index}";
        public static string GetKeyFobVersion(int index) => $"FBVER{index}";
        public static string GsmRSSI => "GETRSSI";
        public static string GsmVersion => "GSMVER";
        public static string GsmIMEI => "GIMEI";
        public static string IPVersion => "IPCVER";
        public static string RealIPAddress => "RIPADDR";
        public static string ModemVersion => "MDMVER";
        public static string CustomerId => "CUSDEF";
        public static string VoiceTest => "VOICETST";
        public static string VoiceLanguage => "VOICELAN";
        public static string FileSystemVersion => "FSVER";
        public static string PICVersion => "PICVER";
        public static string TestMode => "TESTMODE";
        public static string KeypadTamperStatus => "TMPSTT";

        //Zone expander PC7248
        public static string ZoneResistanceOnBoard(int index) => $"DSPLRS{index}";
        /// <summary>
        /// ZoneResistanceOnBoard and ZoneVoltageOnBoard take the same index but differ in prefix:
        /// index 3 gives "DSPLRS3" and "DSPLVL3".
        /// </summary>
        public static string ZoneVoltageOnBoard(int index) => $"DSPLVL{index}";

        //Wireless PW150
        public static string GetWirelessReceiverNoiseLevel(int index) => $"DSWMNL{index}";

        //Siren PSN746
        public static string SirenBatteryVoltage(int index) => $"DSSRBV{index}";
        /// <summary>
        /// The siren keys share the DSSR start, followed by two letters and the index; for example,
        /// SirenBatteryLoadLevel(2) gives "DSSRBL2".
        /// </summary>
        public static string SirenBatteryLoadLevel(int index) => $"DSSRBL{index}";
        public static string SirenAuxiliaryVoltage(int index) => $"DSSRAV{index}";
        public static string SirenBellCurrent(int index) => $"DSSRBC{index}";
        public static string SirenChargeCurrent(int index) => $"DSSRCC{index}";
        public static string SirenLampCurrent(int index) => $"DSSRLC{index}";

        //Power supply PC7226
        public static string PowerSupplyBatteryVoltage(int index) => $"DSPSBV{index}";
        /// <summary>
        /// The power supply keys start with DSPS except PowerSupplyVersion, which uses PSVER.
        /// PowerSupplyStartDiagnostic takes no index.
        /// </summary>
        public static string PowerSupplyOutputVoltage(int index) => $"DSPSEV{index}";
        public static string PowerSupplyAuxiliaryLoad(int index) => $"DSPSEC{index}";
        public static string PowerSupplyBellLoad(int index) => $"DSPSCC{index}";
        public static string PowerSupplyVersion(int index) => $"PSVER{index}";
        public static string PowerSupplyStartDiagnostic => "DSPSU";

        //Zone Expander PC7204
        public static string ZoneExpanderAuxVoltage(int index) => $"DSZEVAX{index}";
        /// <summary>
        /// ZoneExpanderZoneVoltage(1) gives "DSZEV1", while ZoneExpanderAuxVoltage(1) gives
        /// "DSZEVAX1".
        /// </summary>
        public static string ZoneExpanderZoneVoltage(int index) => $"DSZEV{index}";
        public static string ZoneExpanderZoneResistant(int index) => $"DSZER{index}";
        public static string ZoneExpanderVersion(int index) => $"ZEVER{index}";

        //Bus Detector
        public static string BusDetectorSupplyVoltage(int index) => $"DSBZV{index}";
        /// <summary>
        /// The Pir and Mm keys put a sensor digit between the prefix and the index, so
        /// BusDetectorPir2Level(4) gives "DSBZPL24", and a two-digit index such as 14 gives
        /// "DSBZPL214".
        /// </summary>
        public static string BusDetectorPir1Level(int index) => $"DSBZPL1{index}";
        public static string BusDetectorPir1Noise(int index) => $"DSBZPN1{index}";
        public static string BusDetectorPir2Level(int index) => $"DSBZPL2{index}";
        public static string BusDetectorPir2Noise(int index) => $"DSBZPN2{index}";
        public static string BusDetectorPir3Level(int index) => $"DSBZPL3{index}";
        public static string BusDetectorPir3Noise(int index) => $"DSBZPN3{index}";
        public static string BusDetectorMm1Level(int index) => $"DSBZWL1{index}";
        public static string BusDetectorMm1Noise(int index) => $"DSBZWN1{index}";
        public static string BusDetectorMm2Level(int index) => $"DSBZWL2{index}";
        public static string BusDetectorMm2Noise(int index) => $"DSBZWN2{index}";
        public static string BusDetectorVersion(int index) => $"BZVER{index}";
        public static string BusDetectorAm1Signal(int index) => $"DSBZAM1{index}";
        public static string BusDetectorAm2Signal(int index) => $"DSBZAM2{index}";
        public static string BusDetectorAm3Signal(int index) => $"DSBZAM3{index}";

        /// <summary>
        /// These three properties take no index and return fixed keys, unlike the per-device
        /// methods above.
        /// </summary>
        public static string SirenStartDiagnostic => "DSSRN";
        public static string ZoneExpanderStartDiagnostic => "DSZEP";
        public static string BusDetectorStartDiagnostic => "DSBZSD";

        //Bus Scan
        public static string BusScanTestBusDetectorDirectlyOnBusAllocDetect(int busId, int index) => $"DGETBDB{busId}{index}";
        /// <summary>
        /// Each bus scan method writes busId and then index straight after the prefix, so busId 2
        /// and index 7 give "DGBEZFB27". Multi-digit values run together: busId 1 and index 10 give
        /// "DGBEZFB110".
        /// </summary>
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(int busId, int index) => $"DGBEZFB{busId}{index}";
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(int busId, int index) => $"DGBEZSB{busId}{index}";
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(int busId, int index) => $"DGBEZTB{busId}{index}";        
        /// <summary>
        /// The GSM, IP and data modem scan keys come in a fixed form, and GSM also has a per-bus
        /// form: BusScanTestGsmOnBusAllocDetect(3) gives "DGETGSMB3".
        /// </summary>
        public static string BusScanTestGsmAllocDetect => "DGETGSM";
        public static string BusScanTestGsmOnBusAllocDetect(int busId) => $"DGETGSMB{busId}";
        public static string BusScanTestIpAllocDetect => "DGETIPC";
        public static string BusScanTestMatAllocDetect(int busId) => $"DGETMATB{busId}";
        public static string BusScanTestVoiceModuleAllocDetect(int busId) => $"DGETVMB{busId}";
        public static string BusScanTestDataModemAllocDetect => "DGETDM";
        public static string BusScanTestZoneExpanderAllocDetect(int busId, int index) => $"DGETZEB{busId}{index}";
        public static string BusScanTestSirenAllocDetect(int busId, int index) => $"DGETSNB{busId}{index}";
        public static string BusScanTestKeypadAllocDetect(int busId, int index) => $"DGETKPB{busId}{index}";
        public static string BusScanTestOutputExpanderAllocDetect(int busId, int index) => $"DGETOEB{busId}{index}";
        public static string BusScanTestPowerSupplyAllocDetect(int busId, int index) => $"DGETPSB{busId}{index}";
        public static string BusScanTestWirelessModuleAllocDetect(int busId, int index) => $"DGETWMB{busId}{index}";
        public static string BusScanTestProximityReaderAllocDetect(int busId, int index) => $"DGETKRB{busId}{index}";
        public static string BusScanTestBusZoneExpanderAllocDetect(int busId, int index) => $"DGETBEB{busId}{index}";
        public static string BusScanStartDiagnostic => "DSCN";

        //Bus Test
        public static string BusTestZoneExpanderResult(int index) => $"DTSRZE{index}";
        /// <summary>
        /// Each bus test result method appends the index to a DTSR prefix; for example,
        /// BusTestSirenResult(2) gives "DTSRSN2". The modules below that take no index return fixed
        /// keys.
        /// </summary>
        public static string BusTestSirenResult(int index) => $"DTSRSN{index}";
        public static string BusTestKeypadResult(int index) => $"DTSRKP{index}";
        public static string BusTestOutputExpanderResult(int index) => $"DTSROE{index}";
        public static string BusTestPowerSupplyResult(int index) => $"DTSRPS{index}";
        public static string BusTestWirelessModuleResult(int index) => $"DTSRWM{index}";
        public static string BusTestKeyReaderResult(int index) => $"DTSRKR{index}";
        public static string BusTestBusZoneExpanderResult(int index) => $"DTSRBE{index}";
        public static string BusTestVoiceModuleResult => "DTSRVM";
        public static string BusTestGsmResult => "DTSRGSM";
        public static string BusTestIpResult => "DTSRIPC";
        public static string BusTestDataModemResult => "DTSRDM";
        public static string BusTestMatModuleResult => "DTSRMAT";
        /// <summary>
        /// Indexed like the first group: BusTestBusDetectorResult(6) gives "DTSRBD6".
        /// </summary>
        public static string BusTestBusDetectorResult(int index) => $"DTSRBD{index}";

        public static string BusTestStartDiagnostic => "DTST";

        public static string LrtProtocol => "MATPRTCL";

        //LRT
        public static string LrtVersion => "MATVER";
        /// <summary>
        /// Returns "ELASID", which begins with the same ELAS letters as several keys in the Cloud
        /// class but is kept here with the diagnostics keys.
        /// </summary>
        public static string PanelId => "ELASID";

        //Bus Detector
        public static string BusDetectorSeismicSignalVoltage(int index) => $"DSBZST{index}";
        /// <summary>
        /// The seismic keys follow the same index rule: BusDetectorSeismicNoiseLevel(8) gives
        /// "DSBZSTN8" and BusDetectorSeismicSignalVoltage(8) gives "DSBZST8".
        /// </summary>
        public static string BusDetectorSeismicNoiseLevel(int index) => $"DSBZSTN{index}";
        public static string BusDetectorSeismicTemperature(int index) => $"DSBZTMP{index}";

        /// <summary>
        /// The mapping methods append the index to a DMAP prefix; for example, GetKeypadsMapping(3)
        /// gives "DMAPKP3".
        /// </summary>
        public static string GetZoneExpandersMapping(int index) => $"DMAPZE{index}";
        public static string GetSirensMapping(int index) => $"DMAPSN{index}";
        public static string GetKeypadsMapping(int index) => $"DMAPKP{index}";
        public static string GetOutputExpandersMapping(int index) => $"DMAPOE{index}";
        public static string GetPowerSupplyMapping(int index) => $"DMAPPS{index}";
        public static string GetWirelessModulesMapping(int index) => $"DMAPWM{index}";
        public static string GetKeyReadersMapping(int index) => $"DMAPKR{index}";
        public static string GetBusExpandersMapping(int index) => $"DMAPBE{index}";        
        public static string GetBusDetectorsMapping(int index) => $"DMAPBD{index}";

        public static string GetGsmMapping => "DMAPGSM";
        /// <summary>
        /// GetCobMapping, GetLrtMapping and GetVoiceModuleMapping are indexed, while the GSM, IP
        /// and data modem mappings are fixed properties: GetLrtMapping(1) gives "DMAPMAT1".
        /// </summary>
        public static string GetCobMapping(int index) => $"DMAPCOB{index}";
        public static string GetIpMapping => "DMAPIPC";
        public static string GetDataModemMapping => "DMAPDM";
        public static string GetLrtMapping(int index) => $"DMAPMAT{index}";
        public static string GetVoiceModuleMapping(int index) => $"DMAPVM{index}";
        public static string GsmNetworkConectivity => "GSMG3";

        //COB
        public static string CobVersion => "COBVER";
        public static string CobBatteryVoltage => "COBBAT";
        public static string CobMainPowerVoltage => "COBPWR";
        /// <summary>
        /// The COB scan key takes only busId, so BusScanTestCobAllocDetect(2) gives "DGETCOBB2",
        /// while its test result key below takes nothing.
        /// </summary>
        public static string BusScanTestCobAllocDetect(int busId) => $"DGETCOBB{busId}";
        public static string BusTestCobResult => "DTSRCGSM"; 
        public static string CobVwTestVoltage => "COBCWT";

        //SEM
        public static string SemVersion => "SEMVER";

        //Wifi
        public static string WifiNetworkConnectionStatus => "WIFICONN";
        /// <summary>
        /// The Wifi keys take no arguments and return fixed literals.
        /// </summary>
        public static string WifiWpsConnectionStatus => "WCONNWPS";
        public static string WifiOrLanActiveOnPanel => "IPCWIFI";
        public static string WifiRssi => "WIFIRSSI";
        public static string WifiMACAddress => "WIFIMAC";
        public static string IsWifiNetworkConnected => "WIFICONNSTT";
    }
    
}
