/*
 * Supplies text tags for reading diagnostics from the panel and its modules: panel data, wireless
 * device signal and version values, GSM, IP and Wi-Fi module data, repeater values and noise-level
 * tools. Fixed tags come from static properties returning literals. Per-device tags come from
 * methods that append the caller's index to a prefix with string.Format. The class holds no state,
 * so members can be called in any order.
 */
namespace LightSysAir.VariantNames
{

    public class Diagnostics
    {

        #region Panel diagnostic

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

        /// <summary>
        /// A second serial-number tag, separate from PNLSER; the two are distinct keys and neither
        /// is derived from the other here.
        /// </summary>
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

        #endregion

        #region Wireless Devices Diagnostic

        #region Sensors

        public static string GetZoneRSSI(int index)
        {
            return string.Format("ZRSSI{0}", index);
        }

        /// <summary>
        /// Same pattern with the ZNVER prefix, e.g. index 2 gives ZNVER2. The RSSI and version tags
        /// for one zone share only the index.
        /// </summary>
        public static string GetZoneVersion(int index)
        {
            return string.Format("ZNVER{0}", index);
        }

        #endregion

        #region Key Fobs

        /// <summary>
        /// Key fob signal tag: index 4 gives FBRSSI4. Like every indexed builder in this class, it
        /// performs no range check on the index.
        /// </summary>
        public static string GetKeyFOBRSSI(int index)
        {
            return string.Format("FBRSSI{0}", index);
        }

        #endregion

        #region Sirens

        /// <summary>
        /// Siren tags use an S prefix (SRSSI, SNVER), distinct from the zone Z prefix, so siren 1
        /// and zone 1 never produce the same tag.
        /// </summary>
        public static string GetSirenRSSI(int index)
        {
            return string.Format("SRSSI{0}", index);
        }

        public static string GetSirenVersion(int index)
        {
            return string.Format("SNVER{0}", index);
        }

        #endregion

        #region Keypads

        public static string GetKeyPadRSSI(int index)
        {
            return string.Format("KPRSSI{0}", index);
        }

        public static string GetKeyPadVersion(int index)
        {
            return string.Format("KPVER{0}", index);
        }

        /// <summary>
        /// Sits among the keypad members but builds the key fob version tag with the FB prefix,
        /// e.g. index 3 gives FBVER3.
        /// </summary>
        public static string GetKeyFobVersion(int index)
        {
            return string.Format("FBVER{0}", index);
        }

        #region Wireless Diagnostic Tools\Noise Levels

        /// <summary>
        /// Each noise-level tool pairs a fixed start tag per device kind with an indexed
        /// signal-level tag. This start tag is a plain property, while GetZoneSignalLevel below
        /// needs the device index.
        /// </summary>
        public static string WirelessZoneStartDiagnostic
        {
            get
            {
                return "ZNNOISE";
            }
        }

        /// <summary>
        /// Index 5 gives ZNLVLSGN5. The LVLSGN part is shared by the key fob, keypad, siren and
        /// repeater versions, which differ only in their leading prefix.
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

        /// <summary>
        /// The siren signal level uses SR, not the single S of GetSirenRSSI; index 2 gives
        /// SRLVLSGN2.
        /// </summary>
        public static string GetSirenSignalLevel(int index)
        {
            return string.Format("SRLVLSGN{0}", index);
        }

        #endregion

        #endregion

        #endregion

        #region GSM module Diagnostic

        /// <summary>
        /// The GSM module tags take no index, unlike the wireless device tags above.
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

        #endregion

        #region IP communication Module diagnostic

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

        #endregion

        #region System diagnostic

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

        public static string KeypadTamperStatus
        {
            get
            {
                return "TMPSTT";
            }
        }

        #region Repeater Diagnostic

        /// <summary>
        /// Repeater tags start with RP followed by the value kind. Index 1 gives RPRSSI1, RPVER1,
        /// RPBATT1, RPNOISEL1 and RPCALIB1 across these five methods.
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

        #region Wireless Diagnostic Tools\Noise Levels

        /// <summary>
        /// The receiver noise level uses its own DSWMNL prefix, separate from the RP repeater tags;
        /// index 0 gives DSWMNL0.
        /// </summary>
        public static string GetWirelessReceiverNoiseLevel(int index)
        {
            return string.Format("DSWMNL{0}", index);
        }

        public static string PstnVersion
        {
            get
            {
                return "PSTNVER";
            }
        }

        #endregion

        #endregion

        #endregion

        #region Hub diagnostic

        public static string WirelessRepeaterStartDiagnostic
        {
            get
            {
                return "RPTNOISE";
            }
        }

        /// <summary>
        /// Pairs with the fixed RPTNOISE start tag above; index 3 gives RPLVLSGN3.
        /// </summary>
        public static string GetRepeaterSignalLevel(int index)
        {
            return string.Format("RPLVLSGN{0}", index);
        }

        /// <summary>
        /// PanelId's tag starts with ELAS like the cloud tags, but it is read here as a diagnostic
        /// value.
        /// </summary>
        public static string PanelId
        {
            get
            {
                return "ELASID";
            }
        }

        #endregion

        #region WIFI module Diagnostic

        public static string WifiOrLanActiveOnPanel
        {
            get
            {
                return "IPCWIFI";
            }
        }

        public static string WifiNetworkConnectionStatus
        {
            get
            {
                return "WIFICONN";
            }
        }

        public static string WifiRssi
        {
            get
            {
                return "WIFIRSSI";
            }
        }

        public static string WifiMACAddress
        {
            get
            {
                return "WIFIMAC";
            }
        }

        /// <summary>
        /// A separate key from WifiNetworkConnectionStatus. WIFICONNSTT begins with the WIFICONN
        /// text of that tag, so tags must be compared whole, not by prefix.
        /// </summary>
        public static string IsWifiNetworkConnected
        {
            get
            {
                return "WIFICONNSTT";
            }
        }

        #endregion

        #region GSM module Diagnostic

        public static string GsmNetworkConectivity
        {
            get
            {
                return "GSMG3";
            }
        }

        #endregion

        #region WPS module diagnostic

        public static string WifiWpsConnectionStatus
        {
            get
            {
                return "WCONNWPS";
            }
        }

        #endregion

    }

}
