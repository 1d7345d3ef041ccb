/*
 * Builds the text names used to read diagnostic values, start diagnostics, and scan, allocate and
 * test bus devices. BusExpander's indexed builders check Common.NoneIndex and return a "(@INX@)"
 * form for it. Every indexed builder in Diagnostics instead formats its arguments straight after a
 * prefix, with no sentinel check. Two-argument builders append the bus id and then the index.
 * Parameterless names are static get-only properties returning one literal, and neither class
 * holds state or enforces any order between start, finished and result names.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// Names for bus zone expander entries: three fixed names and six index builders that honor the
    /// NoneIndex sentinel.
    /// </summary>
    public class BusExpander
    {
        public static string Allocated
        {
            get
            {
                return "BZEALOC";
            }
        }
        /// <summary>
        /// AllocBusExpander and AllocBusDetector are fixed names without an index, unlike the
        /// per-bus allocation builders in Diagnostics.
        /// </summary>
        public static string AllocBusExpander
        {
            get
            {
                return "DGETBE";
            }
        }

        public static string AllocBusDetector
        {
            get
            {
                return "DGETBD";
            }
        }
        public static string GetLabel(int index)
        {
            // index.ToString() converts the number before string.Format sees it, giving the same
            // text as passing the int. In the sentinel branch, string.Format gets no arguments,
            // and since the literal has no format items it comes back unchanged.
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("BZELBL{0}", index.ToString());
            else
                return string.Format("BZELBL(@INX@)");
        }
        public static string GetBusExpanderType(int index)
        {
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("DTYPBE{0}", index.ToString());
            else
                return string.Format("DTYPBE(@INX@)");
        }
        public static string GetFirstZoneNumberOnBusExp(int index)
        {
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("BEFRSTZ{0}", index.ToString());
            else
                return string.Format("BEFRSTZ(@INX@)");
        }
        /// <summary>
        /// Builds a name of the same shape as the getters and sends nothing itself;
        /// SetBusExpanderType(1) returns "SETEBZE1".
        /// </summary>
        public static string SetBusExpanderType(int index)
        {
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("SETEBZE{0}", index.ToString());
            else
                return string.Format("SETEBZE(@INX@)");
        }
        public static string BusZoneExpDipSwitchMap(int index)
        {
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("BZEMAP{0}", index.ToString());
            else
                return string.Format("BZEMAP(@INX@)");
        }
        public static string GetDescription(int index)
        {
            if (index != VariantNames.Common.NoneIndex)
                return string.Format("BZEDESC{0}", index.ToString());
            else
                return "BZEDESC" + "(@INX@)";
        }
    }
    /// <summary>
    /// Diagnostic and device-scan names. Indexed methods take the number as given, including zero,
    /// negatives and Common.NoneIndex, which is formatted like any other int.
    /// </summary>
    public class Diagnostics
    {
        /// <summary>
        /// Panel-wide values take no index and return fixed literals.
        /// </summary>
        public static string PanelVersion
        {
            get
            {
                return "PNLVER";
            }
        }

        public static string PanelSerialNumber
        {
            get
            {
                return "PNLSER";
            }
        }
        public static string PanelDecimalSerialNumber
        {
            get
            {
                return "PNLSERD";
            }
        }
        public static string MainBattery
        {
            get
            {
                return "MAINBAT";
            }
        }
        public static string MainRSSI
        {
            get
            {
                return "NOISEL";
            }
        }
        public static string GetZoneRSSI(int index)
        {
            return string.Format("ZRSSI{0}", index);
        }
        public static string GetZoneVersion(int index)
        {
            return string.Format("ZNVER{0}", index);
        }
        /// <summary>
        /// Key fob, siren and keypad builders follow the same prefix-plus-index rule and differ
        /// only in prefix; for example, GetKeyPadVersion(3) gives "KPVER3".
        /// </summary>
        public static string GetKeyFOBRSSI(int index)
        {
            return string.Format("FBRSSI{0}", index);
        }
        public static string GetSirenRSSI(int index)
        {
            return string.Format("SRSSI{0}", index);
        }
        public static string GetSirenVersion(int index)
        {
            return string.Format("SNVER{0}", index);
        }
        public static string GetKeyPadRSSI(int index)
        {
            return string.Format("KPRSSI{0}", index);
        }
        public static string GetKeyPadVersion(int index)
        {
            return string.Format("KPVER{0}", index);
        }
        public static string GetKeyFobVersion(int index)
        {
            return string.Format("FBVER{0}", index);
        }
        /// <summary>
        /// GSM, modem, voice and file-system names take no index and return fixed literals.
        /// </summary>
        public static string GsmRSSI
        {
            get
            {
                return "GETRSSI";
            }
        }
        public static string GsmVersion
        {
            get
            {
                return "GSMVER";
            }
        }
        public static string GsmIMEI
        {
            get
            {
                return "GIMEI";
            }
        }
        public static string RealIPAddress
        {
            get
            {
                return "RIPADDR";
            }
        }
        public static string ModemVersion
        {
            get
            {
                return "MDMVER";
            }
        }
        public static string CustomerId
        {
            get
            {
                return "CUSDEF";
            }
        }
        /// <summary>
        /// VoiceTest and VoiceLanguage are fixed names; no test or language choice is passed in
        /// here.
        /// </summary>
        public static string VoiceTest
        {
            get
            {
                return "VOICETST";
            }
        }
        public static string VoiceLanguage
        {
            get
            {
                return "VOICELAN";
            }
        }
        public static string FileSystemVersion
        {
            get
            {
                return "FSVER";
            }
        }
        public static string PICVersion
        {
            get
            {
                return "PICVER";
            }
        }
        public static string TestMode
        {
            get
            {
                return "TESTMODE";
            }
        }
        /// <summary>
        /// KeypadTamperStatus takes no index, unlike the per-keypad RSSI and version builders.
        /// </summary>
        public static string KeypadTamperStatus
        {
            get
            {
                return "TMPSTT";
            }
        }
        /// <summary>
        /// On-board zone readings take one index: ZoneResistanceOnBoard(4) returns "DSPLRS4" and
        /// ZoneVoltageOnBoard(4) returns "DSPLVL4".
        /// </summary>
        public static string ZoneResistanceOnBoard(int index)
        {
            return string.Format("DSPLRS{0}", index);
        }
        public static string ZoneVoltageOnBoard(int index)
        {
            return string.Format("DSPLVL{0}", index);
        }
        /// <summary>
        /// One name per index, for example GetWirelessReceiverNoiseLevel(1) gives "DSWMNL1".
        /// </summary>
        public static string GetWirelessReceiverNoiseLevel(int index)
        {
            return string.Format("DSWMNL{0}", index);
        }
        /// <summary>
        /// Siren readings share the DSSR prefix, then add two more letters that differ per method
        /// before the index: SirenBellCurrent(2) returns "DSSRBC2".
        /// </summary>
        public static string SirenBatteryVoltage(int index)
        {
            return string.Format("DSSRBV{0}", index);
        }
        public static string SirenBatteryLoadLevel(int index)
        {
            return string.Format("DSSRBL{0}", index);
        }
        public static string SirenAuxiliaryVoltage(int index)
        {
            return string.Format("DSSRAV{0}", index);
        }
        public static string SirenBellCurrent(int index)
        {
            return string.Format("DSSRBC{0}", index);
        }
        public static string SirenChargeCurrent(int index)
        {
            return string.Format("DSSRCC{0}", index);
        }
        public static string SirenLampCurrent(int index)
        {
            return string.Format("DSSRLC{0}", index);
        }
        /// <summary>
        /// Power supply builders mostly share the DSPS prefix, while PowerSupplyVersion uses PSVER;
        /// PowerSupplyBatteryVoltage(1) returns "DSPSBV1".
        /// </summary>
        public static string PowerSupplyBatteryVoltage(int index)
        {
            return string.Format("DSPSBV{0}", index);
        }
        public static string PowerSupplyOutputVoltage(int index)
        {
            return string.Format("DSPSEV{0}", index);
        }
        public static string PowerSupplyAuxiliaryLoad(int index)
        {
            return string.Format("DSPSEC{0}", index);
        }
        public static string PowerSupplyBellLoad(int index)
        {
            return string.Format("DSPSCC{0}", index);
        }
        public static string PowerSupplyVersion(int index)
        {
            return string.Format("PSVER{0}", index);
        }
        /// <summary>
        /// The fixed start name for power supply diagnostics sits among the indexed readers; its
        /// position in the class has no effect.
        /// </summary>
        public static string PowerSupplyStartDiagnostic
        {
            get
            {
                return "DSPSU";
            }
        }
        /// <summary>
        /// The last two power supply readers are indexed like the rest:
        /// PowerSupplyBatteryChargeCurrent(2) returns "DSPSBCC2".
        /// </summary>
        public static string PowerSupplyInputVoltage(int index)
        {
            return string.Format("DSPSIV{0}", index);
        }
        public static string PowerSupplyBatteryChargeCurrent(int index)
        {
            return string.Format("DSPSBCC{0}", index);
        }
        /// <summary>
        /// Each zone expander reader takes a single index, so ZoneExpanderZoneVoltage(3) returns
        /// "DSZEV3".
        /// </summary>
        public static string ZoneExpanderAuxVoltage(int index)
        {
            return string.Format("DSZEVAX{0}", index);
        }
        public static string ZoneExpanderZoneVoltage(int index)
        {
            return string.Format("DSZEV{0}", index);
        }
        public static string ZoneExpanderZoneResistant(int index)
        {
            return string.Format("DSZER{0}", index);
        }
        public static string ZoneExpanderVersion(int index)
        {
            return string.Format("ZEVER{0}", index);
        }
        /// <summary>
        /// Bus detector readings take one index, and any channel number is part of the prefix, not
        /// an argument. BusDetectorPir2Level(6) returns "DSBZPL26", with the channel digit and the
        /// index running together.
        /// </summary>
        public static string BusDetectorSupplyVoltage(int index)
        {
            return string.Format("DSBZV{0}", index);
        }
        public static string BusDetectorPir1Level(int index)
        {
            return string.Format("DSBZPL1{0}", index);
        }
        public static string BusDetectorPir1Noise(int index)
        {
            return string.Format("DSBZPN1{0}", index);
        }
        public static string BusDetectorPir2Level(int index)
        {
            return string.Format("DSBZPL2{0}", index);
        }
        public static string BusDetectorPir2Noise(int index)
        {
            return string.Format("DSBZPN2{0}", index);
        }
        public static string BusDetectorPir3Level(int index)
        {
            return string.Format("DSBZPL3{0}", index);
        }
        public static string BusDetectorPir3Noise(int index)
        {
            return string.Format("DSBZPN3{0}", index);
        }
        /// <summary>
        /// Mm1 and Mm2 builders follow the same pattern with DSBZW prefixes:
        /// BusDetectorMm1Noise(10) returns "DSBZWN110".
        /// </summary>
        public static string BusDetectorMm1Level(int index)
        {
            return string.Format("DSBZWL1{0}", index);
        }
        public static string BusDetectorMm1Noise(int index)
        {
            return string.Format("DSBZWN1{0}", index);
        }
        public static string BusDetectorMm2Level(int index)
        {
            return string.Format("DSBZWL2{0}", index);
        }
        public static string BusDetectorMm2Noise(int index)
        {
            return string.Format("DSBZWN2{0}", index);
        }
        public static string BusDetectorVersion(int index)
        {
            return string.Format("BZVER{0}", index);
        }
        /// <summary>
        /// Am1 to Am3 signal builders: BusDetectorAm3Signal(4) returns "DSBZAM34".
        /// </summary>
        public static string BusDetectorAm1Signal(int index)
        {
            return string.Format("DSBZAM1{0}", index);
        }
        public static string BusDetectorAm2Signal(int index)
        {
            return string.Format("DSBZAM2{0}", index);
        }
        public static string BusDetectorAm3Signal(int index)
        {
            return string.Format("DSBZAM3{0}", index);
        }
        /// <summary>
        /// Start names for siren, zone expander and bus detector diagnostics are fixed and take no
        /// index; reading them only yields a string and starts nothing.
        /// </summary>
        public static string SirenStartDiagnostic
        {
            get
            {
                return "DSSRN";
            }
        }
        public static string ZoneExpanderStartDiagnostic
        {
            get
            {
                return "DSZEP";
            }
        }
        public static string BusDetectorStartDiagnostic
        {
            get
            {
                return "DSBZSD";
            }
        }
        /// <summary>
        /// Two-argument builders append busId and then index with no separator: busId 1 and index 4
        /// give "DGETBDB14", and busId 2 and index 10 give "DGETBDB210".
        /// </summary>
        public static string BusScanTestBusDetectorDirectlyOnBusAllocDetect(int busId, int index)
        {
            return string.Format("DGETBDB{0}{1}", busId, index);
        }
        /// <summary>
        /// The three zone-expander variants differ only in prefix. The ranges in their method names
        /// are not checked, so any index is formatted.
        /// </summary>
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(int busId, int index)
        {
            return string.Format("DGBEZFB{0}{1}", busId, index);
        }
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(int busId, int index)
        {
            return string.Format("DGBEZSB{0}{1}", busId, index);
        }
        public static string BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(int busId, int index)
        {
            return string.Format("DGBEZTB{0}{1}", busId, index);
        }
        /// <summary>
        /// BusScanTestGsmAllocDetect takes no bus, while BusScanTestGsmOnBusAllocDetect(3) returns
        /// "DGETGSMB3"; the MAT and voice module scans also take only a bus id.
        /// </summary>
        public static string BusScanTestGsmAllocDetect
        {
            get
            {
                return "DGETGSM";
            }
        }
        public static string BusScanTestGsmOnBusAllocDetect(int busId)
        {
            return string.Format("DGETGSMB{0}", busId);
        }
        public static string BusScanTestMatAllocDetect(int busId)
        {
            return string.Format("DGETMATB{0}", busId);
        }
        public static string BusScanTestVoiceModuleAllocDetect(int busId)
        {
            return string.Format("DGETVMB{0}", busId);
        }
        /// <summary>
        /// The data modem scan name takes neither a bus nor an index.
        /// </summary>
        public static string BusScanTestDataModemAllocDetect
        {
            get
            {
                return "DGETDM";
            }
        }
        /// <summary>
        /// The per-device scan builders down to bus zone expanders share the two-argument rule:
        /// BusScanTestKeypadAllocDetect(1, 2) returns "DGETKPB12".
        /// </summary>
        public static string BusScanTestZoneExpanderAllocDetect(int busId, int index)
        {
            return string.Format("DGETZEB{0}{1}", busId, index);
        }
        public static string BusScanTestSirenAllocDetect(int busId, int index)
        {
            return string.Format("DGETSNB{0}{1}", busId, index);
        }
        public static string BusScanTestKeypadAllocDetect(int busId, int index)
        {
            return string.Format("DGETKPB{0}{1}", busId, index);
        }
        public static string BusScanTestOutputExpanderAllocDetect(int busId, int index)
        {
            return string.Format("DGETOEB{0}{1}", busId, index);
        }
        public static string BusScanTestPowerSupplyAllocDetect(int busId, int index)
        {
            return string.Format("DGETPSB{0}{1}", busId, index);
        }
        public static string BusScanTestWirelessModuleAllocDetect(int busId, int index)
        {
            return string.Format("DGETWMB{0}{1}", busId, index);
        }
        public static string BusScanTestProximityReaderAllocDetect(int busId, int index)
        {
            return string.Format("DGETKRB{0}{1}", busId, index);
        }
        public static string BusScanTestBusZoneExpanderAllocDetect(int busId, int index)
        {
            return string.Format("DGETBEB{0}{1}", busId, index);
        }
        /// <summary>
        /// Fixed bus scan names; BUSSCAND shares its stem with the literal of
        /// BusScanStartDiagnostic2 further down.
        /// </summary>
        public static string BusScanStartDiagnostic
        {
            get
            {
                return "DSCN";
            }
        }
        public static string BusScanDiagnosticIsFinishedDiagnostic2
        {
            get
            {
                return "BUSSCAND";
            }
        }
        /// <summary>
        /// Per-device bus test results take one index and no bus id: BusTestSirenResult(3) returns
        /// "DTSRSN3".
        /// </summary>
        public static string BusTestZoneExpanderResult(int index)
        {
            return string.Format("DTSRZE{0}", index);
        }
        public static string BusTestSirenResult(int index)
        {
            return string.Format("DTSRSN{0}", index);
        }
        public static string BusTestKeypadResult(int index)
        {
            return string.Format("DTSRKP{0}", index);
        }
        public static string BusTestOutputExpanderResult(int index)
        {
            return string.Format("DTSROE{0}", index);
        }
        public static string BusTestPowerSupplyResult(int index)
        {
            return string.Format("DTSRPS{0}", index);
        }
        public static string BusTestWirelessModuleResult(int index)
        {
            return string.Format("DTSRWM{0}", index);
        }
        public static string BusTestKeyReaderResult(int index)
        {
            return string.Format("DTSRKR{0}", index);
        }
        public static string BusTestBusZoneExpanderResult(int index)
        {
            return string.Format("DTSRBE{0}", index);
        }
        /// <summary>
        /// Voice module, GSM, data modem and MAT module results take no index and are properties.
        /// </summary>
        public static string BusTestVoiceModuleResult
        {
            get
            {
                return "DTSRVM";
            }
        }
        public static string BusTestGsmResult
        {
            get
            {
                return "DTSRGSM";
            }
        }
        public static string BusTestDataModemResult
        {
            get
            {
                return "DTSRDM";
            }
        }
        public static string BusTestMatModuleResult
        {
            get
            {
                return "DTSRMAT";
            }
        }
        /// <summary>
        /// BusTestBusDetectorResult is indexed, unlike the four properties just above it.
        /// </summary>
        public static string BusTestBusDetectorResult(int index)
        {
            return string.Format("DTSRBD{0}", index);
        }
        public static string BusTestStartDiagnostic
        {
            get
            {
                return "DTST";
            }
        }

        /// <summary>
        /// LRT protocol and version names are fixed literals that begin with MAT.
        /// </summary>
        public static string LrtProtocol
        {
            get
            {
                return "MATPRTCL";
            }
        }
        public static string LrtVersion
        {
            get
            {
                return "MATVER";
            }
        }
        /// <summary>
        /// Written on one line, but a plain getter like the rest, returning a fixed literal.
        /// </summary>
        public static string PanelId
        {
            get { return "ELASID"; }
        }

        /// <summary>
        /// Seismic bus detector readings: BusDetectorSeismicTemperature(2) returns "DSBZTMP2".
        /// </summary>
        public static string BusDetectorSeismicSignalVoltage(int index)
        {
            return string.Format("DSBZST{0}", index);
        }
        public static string BusDetectorSeismicNoiseLevel(int index)
        {
            return string.Format("DSBZSTN{0}", index);
        }
        public static string BusDetectorSeismicTemperature(int index)
        {
            return string.Format("DSBZTMP{0}", index);
        }

        /// <summary>
        /// Mapping builders take one index each and share the DMAP prefix: GetKeypadsMapping(5)
        /// returns "DMAPKP5".
        /// </summary>
        public static string GetZoneExpandersMapping(int index)
        {
            return string.Format("DMAPZE{0}", index);
        }
        public static string GetSirensMapping(int index)
        {
            return string.Format("DMAPSN{0}", index);
        }
        public static string GetKeypadsMapping(int index)
        {
            return string.Format("DMAPKP{0}", index);
        }
        public static string GetOutputExpandersMapping(int index)
        {
            return string.Format("DMAPOE{0}", index);
        }
        public static string GetPowerSupplyMapping(int index)
        {
            return string.Format("DMAPPS{0}", index);
        }
        public static string GetWirelessModulesMapping(int index)
        {
            return string.Format("DMAPWM{0}", index);
        }
        public static string GetKeyReadersMapping(int index)
        {
            return string.Format("DMAPKR{0}", index);
        }
        public static string GetBusExpandersMapping(int index)
        {
            return string.Format("DMAPBE{0}", index);
        }
        public static string GetBusDetectorsMapping(int index)
        {
            return string.Format("DMAPBD{0}", index);
        }
        /// <summary>
        /// GetGsmMapping and GetDataModemMapping are properties despite the Get prefix, so they are
        /// read without parentheses; GetCobMapping, GetLrtMapping and GetVoiceModuleMapping take an
        /// index.
        /// </summary>
        public static string GetGsmMapping
        {
            get
            {
                return "DMAPGSM";
            }
        }

        public static string GetCobMapping(int index)
        {
            return string.Format("DMAPCOB{0}", index);
        }

        public static string GetDataModemMapping
        {
            get
            {
                return "DMAPDM";
            }
        }
        public static string GetLrtMapping(int index)
        {
            return string.Format("DMAPMAT{0}", index);
        }
        public static string GetVoiceModuleMapping(int index)
        {
            return string.Format("DMAPVM{0}", index);
        }

        public static string GsmNetworkConectivity
        {
            get { return "GSMG3"; }
        }

        /// <summary>
        /// COB readings take no index, although GetCobMapping and BusScanTestCobAllocDetect do.
        /// </summary>
        public static string CobVersion
        {
            get
            {
                return "COBVER";
            }
        }

        public static string CobBatteryVoltage
        {
            get
            {
                return "COBBAT";
            }
        }

        public static string CobMainPowerVoltage
        {
            get
            {
                return "COBPWR";
            }
        }

        /// <summary>
        /// Takes only a bus id: BusScanTestCobAllocDetect(2) returns "DGETCOBB2".
        /// </summary>
        public static string BusScanTestCobAllocDetect(int busId)
        {
            return string.Format("DGETCOBB{0}", busId);
        }

        /// <summary>
        /// Takes no index, like the other single-module test results.
        /// </summary>
        public static string BusTestCobResult
        {
            get { return "DTSRCGSM"; }
        }

        public static string CobVwTestVoltage
        {
            get
            {
                return "COBCWT";
            }
        }

        /// <summary>
        /// Wi-Fi names are fixed literals with one-line getters, and none takes an index.
        /// </summary>
        public static string WifiNetworkConnectionStatus
        {
            get { return "WIFICONN"; }
        }

        public static string WifiWpsConnectionStatus
        {
            get { return "WCONNWPS"; }
        }

        public static string WifiOrLanActiveOnPanel
        {
            get { return "IPCWIFI"; }
        }

        public static string WifiRssi
        {
            get { return "WIFIRSSI"; }
        }

        public static string WifiMACAddress
        {
            get { return "WIFIMAC"; }
        }
        public static string IsWifiNetworkConnected
        {
            get { return "WIFICONNSTT"; }
        }

        #region Door opener

        /// <summary>
        /// Door opener group: a fixed start name plus readers indexed per door opener; for example,
        /// DoorOpenerCurrent(1) returns "DSDRC1".
        /// </summary>
        public static string DoorOpenerStartDiagnostic
        {
            get { return "DSDR"; }
        }
        /// <summary>
        /// DoorOpenerVersion uses the DRVER prefix, while the readings use DSDR plus one more
        /// letter.
        /// </summary>
        public static string DoorOpenerVersion(int index)
        {
            return string.Format("DRVER{0}", index);
        }
        public static string DoorOpenerVoltage(int index)
        {
            return string.Format("DSDRV{0}", index);
        }
        public static string DoorOpenerCurrent(int index)
        {
            return string.Format("DSDRC{0}", index);
        }
        #endregion

        #region PanelNew
        /// <summary>
        /// Bus scan, allocation and test each have a fixed start name, a fixed name ending in D and
        /// an indexed name ending in R; for example, GetBusTestDevice(7) returns "BUSTESTR7". These
        /// members only build names and enforce no order between them.
        /// </summary>
        public static string GetBusScanDevice(int index)
        {
            return string.Format("BUSSCANR{0}", index);
        }
        public static string BusScanStartDiagnostic2
        {
            get
            {
                return "BUSSCAN";
            }
        }

        public static string StartBusAllocation
        {
            get
            {
                return "BUSALOC";
            }
        }
        public static string BusAllocationIsFinished
        {
            get
            {
                return "BUSALOCD";
            }
        }
        /// <summary>
        /// GetBusDeviceAllocation(3) returns "BUSALOCR3"; the index is formatted as given, so zero
        /// and negative values also yield names.
        /// </summary>
        public static string GetBusDeviceAllocation(int index)
        {
            return string.Format("BUSALOCR{0}", index);
        }
        public static string StartBusTest
        {
            get
            {
                return "BUSTEST";
            }
        }
        public static string BusTestIsFinished
        {
            get
            {
                return "BUSTESTD";
            }
        }
        public static string GetBusTestDevice(int index)
        {
            return string.Format("BUSTESTR{0}", index);
        }


        /// <summary>
        /// PstnVersion is fixed. BusZoneExpanderVersion sits here rather than in BusExpander and,
        /// like the rest of this class, has no sentinel check: index 2 gives "BZEVER2".
        /// </summary>
        public static string PstnVersion
        {
            get
            {
                return "PSTNVER";
            }
        }
        public static string BusZoneExpanderVersion(int index)
        {
            return string.Format("BZEVER{0}", index);
        }
        #endregion

        #region Repeater

        /// <summary>
        /// Repeater readers are indexed per repeater: GetRepeaterCalibration(3) returns "RPCALIB3".
        /// </summary>
        public static string GetRepeaterRSSI(int index)
        {
            return string.Format("RPRSSI{0}", index);
        }
        public static string GetRepeaterVersion(int index)
        {
            return string.Format("RPVER{0}", index);
        }
        public static string GetRepeaterBatteryVoltage(int index)
        {
            return string.Format("RPBATT{0}", index);
        }
        public static string GetRepeaterNoiseLevel(int index)
        {
            return string.Format("RPNOISEL{0}", index);
        }
        public static string GetRepeaterCalibration(int index)
        {
            return string.Format("RPCALIB{0}", index);
        }
        #endregion

        #region OutputExpander

        /// <summary>
        /// Output expander readers take one index; OutputExpanderSerialNumber uses the GETSNU
        /// prefix, unlike the DSUOA and UOAVER prefixes of its neighbors.
        /// </summary>
        public static string OutputExpanderCurrent(int index)
        {
            return string.Format("DSUOAC{0}", index);
        }
        public static string OutputExpanderVoltage(int index)
        {
            return string.Format("DSUOAV{0}", index);
        }
        public static string OutputExpanderVersion(int index)
        {
            return string.Format("UOAVER{0}", index);
        }
        public static string OutputExpanderSerialNumber(int index)
        {
            return string.Format("GETSNU{0}", index);
        }

        /// <summary>
        /// Fixed start name for output expander diagnostics.
        /// </summary>
        public static string OutputExpanderStartDiagnostic
        {
            get
            {
                return "DSUOA";
            }
        }
        #endregion

        #region WirelessDevice
        /// <summary>
        /// Each wireless device kind pairs a fixed start name with an indexed signal-level builder,
        /// for example WirelessSirenStartDiagnostic with GetSirenSignalLevel(4), which returns
        /// "SRLVLSGN4".
        /// </summary>
        public static string WirelessZoneStartDiagnostic
        {
            get
            {
                return "ZNNOISE";
            }
        }
        /// <summary>
        /// With no sentinel check, GetZoneSignalLevel(0) returns "ZNLVLSGN0".
        /// </summary>
        public static string GetZoneSignalLevel(int index)
        {
            return string.Format("ZNLVLSGN{0}", index);
        }

        public static string WirelessKeyfobStartDiagnostic
        {
            get
            {
                return "KFNOISE";
            }
        }
        public static string GetKeyfobSignalLevel(int index)
        {
            return string.Format("FBLVLSGN{0}", index);
        }

        public static string WirelessKeypadStartDiagnostic
        {
            get
            {
                return "KPNOISE";
            }
        }
        public static string GetKeypadSignalLevel(int index)
        {
            return string.Format("KPLVLSGN{0}", index);
        }

        public static string WirelessSirenStartDiagnostic
        {
            get
            {
                return "SRNNOISE";
            }
        }
        public static string GetSirenSignalLevel(int index)
        {
            return string.Format("SRLVLSGN{0}", index);
        }

        public static string WirelessRepeaterStartDiagnostic
        {
            get
            {
                return "RPTNOISE";
            }
        }
        /// <summary>
        /// The repeater signal name is separate from GetRepeaterRSSI above and uses the RPLVLSGN
        /// prefix: GetRepeaterSignalLevel(2) returns "RPLVLSGN2".
        /// </summary>
        public static string GetRepeaterSignalLevel(int index)
        {
            return string.Format("RPLVLSGN{0}", index);
        }


        #endregion
    }
}
