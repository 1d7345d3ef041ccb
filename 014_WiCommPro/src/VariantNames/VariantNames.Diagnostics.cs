/*
 * Maps diagnostic readings to fixed key strings. Fixed properties cover panel, keypad, GSM, IP and
 * Wi-Fi values, and index methods cover per-device values such as zone, siren, keypad, key fob,
 * repeater and door lock. Unlike the other builder classes in this namespace, no index method here
 * tests Common.NoneIndex, so none of them can yield an "(@INX@)" placeholder key. Every member is
 * static and returns either a literal or a prefix joined to the index.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

    public class Diagnostics
    {
        /// <summary>
        /// Each fixed key is one literal per getter; PanelSerialNumber and PanelDecimalSerialNumber
        /// differ only by a trailing D (PNLSER and PNLSERD).
        /// </summary>
        public static String PanelVersion
        {
            get
            {
                return "PNLVER";
            }
        }

        public static String PanelSerialNumber
        {
            get
            {
                return "PNLSER";
            }
        }

        public static String PanelDecimalSerialNumber
        {
            get
            {
                return "PNLSERD";
            }
        }

        public static String MainBattery
        {
            get
            {
                return "MAINBAT";
            }
        }

        /// <summary>
        /// The key text is NOISEL; GetRepeaterNoiseLevel builds the per-repeater keys by putting RP
        /// in front and an index after, for example RPNOISEL3.
        /// </summary>
        public static String MainRSSI
        {
            get
            {
                return "NOISEL";
            }
        }

        /// <summary>
        /// There is no sentinel test: GetZoneRSSI(NoneIndex) returns "ZRSSI-9999", never a
        /// placeholder key, and any negative index keeps its sign. GetZoneRSSI(12) returns
        /// "ZRSSI12".
        /// </summary>
        public static String GetZoneRSSI(Int32 index)
        {
            return String.Format("ZRSSI{0}", index);
        }

        /// <summary>
        /// The index is appended directly after the letters, so zone 1 and zone 11 give "ZNVER1"
        /// and "ZNVER11".
        /// </summary>
        public static String GetZoneVersion(Int32 index)
        {
            return String.Format("ZNVER{0}", index);
        }

        /// <summary>
        /// Key fob keys are FBRSSI here and FBVER from GetKeyFobVersion, both followed by the raw
        /// index.
        /// </summary>
        public static String GetKeyFOBRSSI(Int32 index)
        {
            return String.Format("FBRSSI{0}", index);
        }

        /// <summary>
        /// Siren keys are SRSSI for signal and SNVER for version; siren 2 gives SRSSI2 and SNVER2.
        /// </summary>
        public static String GetSirenRSSI(Int32 index)
        {
            return String.Format("SRSSI{0}", index);
        }

        public static String GetSirenVersion(Int32 index)
        {
            return String.Format("SNVER{0}", index);
        }

        /// <summary>
        /// The per-keypad keys (KPRSSI, KPVER) differ from the fixed keypad keys KPDVER and KPDSER,
        /// which take no index.
        /// </summary>
        public static String GetKeyPadRSSI(Int32 index)
        {
            return String.Format("KPRSSI{0}", index);
        }

        public static String GetRepeaterRSSI(Int32 index)
        {
            return String.Format("RPRSSI{0}", index);
        }

        public static String GetKeyPadVersion(Int32 index)
        {
            return String.Format("KPVER{0}", index);
        }

        public static String GetKeyFobVersion(Int32 index)
        {
            return String.Format("FBVER{0}", index);
        }

        public static String GetRepeaterVersion(Int32 index)
        {
            return String.Format("RPVER{0}", index);
        }

        /// <summary>
        /// The GSM, IO and modem values are fixed keys with no index.
        /// </summary>
        public static String GsmRSSI
        {
            get
            {
                return "GETRSSI";
            }
        }

        public static String IORSSI
        {
            get
            {
                return "IORSSI";
            }
        }

        public static String GsmVersion
        {
            get
            {
                return "GSMVER";
            }
        }

        public static String GsmIMEI
        {
            get
            {
                return "GIMEI";
            }
        }

        public static String IOVersion
        {
            get
            {
                return "IOVER";
            }
        }

        public static String IPVersion
        {
            get
            {
                return "IPCVER";
            }
        }


        public static String RealIPAddress
        {
            get
            {
                return "RIPADDR";
            }
        }

        public static String ModemVersion
        {
            get
            {
                return "MDMVER";
            }
        }

        /// <summary>
        /// CustomerId returns CUSDEF, while the Customer property further down returns CUSTOMER;
        /// they are separate keys.
        /// </summary>
        public static String CustomerId
        {
            get
            {
                return "CUSDEF";
            }
        }

        public static String VoiceTest
        {
            get
            {
                return "VOICETST";
            }
        }

        public static String VoiceLanguage
        {
            get
            {
                return "VOICELAN";
            }
        }

        public static String ALTERAVersion
        {
            get
            {
                return "PLDVER";
            }
        }

        public static String PICVersion
        {
            get
            {
                return "PICVER";
            }
        }

        public static String TestMode
        {
            get
            {
                return "TESTMODE";
            }
        }

        public static String KeypadVersion
        {
            get
            {
                return "KPDVER";
            }
        }

        public static String KeypadDatabaseVersion
        {
            get
            {
                return "DBVER";
            }
        }

        public static String KeypadSerialNumber
        {
            get
            {
                return "KPDSER";
            }
        }

        public static String KeypadDisplay
        {
            get
            {
                return "KPDLCD";
            }
        }

        public static String KeypadTamperStatus
        {
            get
            {
                return "TMPSTT";
            }
        }

        public static String GsmIpAddress
        {
            get
            {
                return "GIPADDR";
            }
        }

        public static String GsmImsi
        {
            get
            {
                return "GIMSI";
            }
        }

        /// <summary>
        /// GsmIccid returns GSIMSN; the name and the key text differ, and only the key text is
        /// emitted.
        /// </summary>
        public static String GsmIccid
        {
            get
            {
                return "GSIMSN";
            }

        }
        /// <summary>
        /// Lowercase string is the same System.String type as String elsewhere; door lock 4 gives
        /// DRSSI4, with no sentinel check.
        /// </summary>
        public static string GetDoorLockRSSI(int index)
        {
            return string.Format("DRSSI{0}", index);
        }
        public static String GsmNetworkConectivity
        {
            get
            {
                return "GSMG3";
            }
        }

        public static string Customer
        {
            get
            {
                return "CUSTOMER";
            }
        }
        public static string WifiRssi
        {
            get
            {
                return "WIFIRSSI";
            }
        }

        public static string IsWifiNetworkConnected
        {
            get
            {
                return "WIFICONNSTT";
            }
        }

        public static string WifiOrLanActiveOnPanel
        {
            get
            {
                return "IPCWIFI";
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
        /// The repeater builders (RSSI, version, battery, noise level, calibration) share one
        /// index: repeater 2 gives RPRSSI2, RPVER2, RPBATT2, RPNOISEL2 and RPCALIB2.
        /// </summary>
        public static String GetRepeaterBatteryVoltage(Int32 index)
        {
            return String.Format("RPBATT{0}", index);
        }

        public static String GetRepeaterNoiseLevel(Int32 index)
        {
            return String.Format("RPNOISEL{0}", index);
        }

        /// <summary>
        /// This is the last repeater builder; like every indexed member of this class, it formats
        /// NoneIndex as -9999 instead of returning a placeholder.
        /// </summary>
        public static String GetRepeaterCalibration(Int32 index)
        {
            return String.Format("RPCALIB{0}", index);
        }
    }
}
