/*
 * Names the stored settings of the IP module, covering the network, mail, polling and WiFi keys.
 * Each member is a static property that returns one constant and takes no index, so there is one
 * name per setting. Members that share a name with GSM members return different text, for example
 * MailHost gives ISMTP here and GSIP in GSM, so callers pick the module through the class
 * qualifier.
 */
namespace ProsysPlus.VariantNames
{
    public class IP
    {
        #region General
        public static string DHCPEnabled
        {
            get { return "DHCP"; }
        }

        public static string IPAddress
        {
            get { return "IPADDR"; }
        }

        public static string SubnetMask
        {
            get { return "ISUBNET"; }
        }

        public static string GatewayAddress
        {
            get { return "IGATEWAY"; }
        }

        public static string DNSPrimary
        {
            get { return "IDNS1"; }
        }

        public static string DNSSecondary
        {
            get { return "IDNS2"; }
        }

        public static string MailHost
        {
            get { return "ISMTP"; }
        }

        public static string SMTPPort
        {
            get { return "ISMTPP"; }
        }

        public static string EmailAddress
        {
            get { return "IMAIL"; }
        }

        public static string SMTPUserName
        {
            get { return "IUSRNAM"; }
        }

        public static string SMTPPassword
        {
            get { return "IUSRPWD"; }
        }

        public static string PollingPrimary
        {
            get { return "IPPOLPR"; }
        }

        public static string PollingSecondary
        {
            get { return "IPPOLSEC"; }
        }

        public static string PollingBackup
        {
            get { return "IPPOLBKP"; }
        }

        public static string NetworkName
        {
            get { return "INETBIOS"; }
        }

        public static string MACAddress
        {
            get { return "IMAC"; }
        }

        /// <summary>
        /// IP.GetType is a string property that returns DTYPIPC; to get the runtime type of the
        /// class, use typeof(IP).
        /// </summary>
        public static string GetType
        {
            get { return "DTYPIPC"; }
        }

        public static string AllocIp
        {
            get { return "DGETIPC"; }
        }

        /// <summary>
        /// Returns PNLPORT, which, unlike most keys here, does not start with I.
        /// </summary>
        public static string IPPort
        {
            get { return "PNLPORT"; }
        }

        public static string SetIpType
        {
            get { return "SETEIP"; }
        }

        public static string LedEnabled
        {
            get { return "IPCLED"; }
        }

        #endregion

        #region WiFi

        /// <summary>
        /// These three WiFi keys form one set. The Manually region below defines a parallel set
        /// whose names carry an AN suffix.
        /// </summary>
        public static string WifiSsid
        {
            get { return "WIFISSID"; }
        }

        public static string WifiSecurityType
        {
            get { return "WIFISEC"; }
        }

        public static string WifiPassword
        {
            get { return "WIFIPASS"; }
        }

        #endregion

        #region Manually

        /// <summary>
        /// WIFISSIDAN differs from WIFISSID only by the trailing AN. Matching by prefix therefore
        /// catches both.
        /// </summary>
        public static string WifiSsidAddManually
        {
            get { return "WIFISSIDAN"; }
        }

        public static string WifiSecurityTypeAddManually
        {
            get { return "WIFISECAN"; }
        }

        public static string WifiPasswordAddManually
        {
            get { return "WIFIPASSAN"; }
        }
        #endregion
    }
}
