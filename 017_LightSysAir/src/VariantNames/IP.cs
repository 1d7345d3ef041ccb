namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for IP Panel
    /// </summary>
    public class IP
    {
        /// <summary>
        /// single byte indicates if the panel is configured for DHCP usage or not.
        /// </summary>
        public static string DHCPEnabled { get { return "DHCP"; } }

        /// <summary>
        /// contains the panel’s IP address (4 bytes).
        /// </summary>
        public static string IPAddress { get { return "IPADDR"; } }

        /// <summary>
        /// contains the panel’s subnet mask (4 bytes).
        /// </summary>
        public static string SubnetMask { get { return "ISUBNET"; } }

        /// <summary>
        /// contains the gateway’s IP address (4 bytes).
        /// </summary>
        public static string GatewayAddress { get { return "IGATEWAY"; } }

        /// <summary>
        /// contains the primary DNS’s address (4 bytes).
        /// </summary>
        public static string DNSPrimary { get { return "IDNS1"; } }

        /// <summary>
        /// contains the secondary DNS’s address (4 bytes).
        /// </summary>
        public static string DNSSecondary { get { return "IDNS2"; } }

        /// <summary>
        /// contains the email SMTP server address (32 bytes, null terminated).
        /// </summary>
        public static string MailHost { get { return "ISMTP"; } }

        /// <summary>
        /// contains the SMTPs service port number to be used when sending emails via the email server (2 bytes).
        /// </summary>
        public static string SMTPPort { get { return "ISMTPP"; } }

        /// <summary>
        /// contains the email address to that will be written as the sender’s address (40 bytes, null terminated).
        /// </summary>
        public static string EmailAddress { get { return "IMAIL"; } }

        /// <summary>
        /// contains the SMTP service username to be used while signing into the email server’s account (32 bytes, null terminated).
        /// </summary>
        public static string SMTPUserName { get { return "IUSRNAM"; } }

        /// <summary>
        /// contains the SMTP service password to be used while signing into the email server’s account (32 bytes, null terminated).
        /// </summary>
        public static string SMTPPassword { get { return "IUSRPWD"; } }

        /// <summary>
        /// contains the primary panel’s PolConnect server address (32 bytes, null terminated).
        /// </summary>
        public static string PollingPrimary { get { return "IPPOLPR"; } }

        /// <summary>
        /// contains the secondary panel’s PolConnect server address (32 bytes, null terminated).
        /// </summary>
        public static string PollingSecondary { get { return "IPPOLSEC"; } }

        /// <summary>
        /// contains the backup panel’s PolConnect server address (32 bytes, null terminated).
        /// </summary>
        public static string PollingBackup { get { return "IPPOLBKP"; } }

        /// <summary>
        /// contains the panel’s network name for M2M communication (16 bytes, null terminated).
        /// </summary>
        public static string NetworkName { get { return "INETBIOS"; } }

        /// <summary>
        /// contains the panel’s network MAC address (6 bytes).
        /// </summary>
        /// <remarks>[Not Editable]</remarks>
        public static string MACAddress { get { return "IMAC"; } }

        /// <summary>
        /// contains the panel’s listening port (2 bytes).
        /// </summary>
        public static string IPPort { get { return "PNLPORT"; } }

        /// <summary>
        /// setting the IP connection type.
        /// </summary>
        public static string SetIpType { get { return "SETEIP"; } }

        /// <summary>
        /// default is disabled. Set to panel "Enable/Disable IP" option.
        /// </summary>
        public static string DisableIP { get { return "IPCBYPNT"; } }

        /// <summary>
        /// contains the panel’s WiFi SSID (32 bytes, null terminated).
        /// </summary>
        public static string WifiSsid { get { return "WIFISSID"; } }

        /// <summary>
        /// contains the panel’s WiFi security type (0-3):
        /// • 0 - OPEN
        /// • 1 - WEP40
        /// • 2 - WEP104
        /// • 3 - WPA2
        /// </summary>
        public static string WifiSecurityType { get { return "WIFISEC"; } }

        /// <summary>
        /// contains the panel’s WiFi password (64 bytes, null terminated).
        /// </summary>
        public static string WifiPassword { get { return "WIFIPASS"; } }


        /// <summary>
        /// contains the panel’s WiFi SSID (32 bytes, null terminated).
        /// </summary>
        public static string WifiSsidAddManually { get { return "WIFISSIDAN"; } }

        /// <summary>
        /// contains the panel’s WiFi security type (0-3):
        /// • 0 - OPEN
        /// • 1 - WEP40
        /// • 2 - WEP104
        /// • 3 - WPA2
        /// </summary>
        public static string WifiSecurityTypeAddManually { get { return "WIFISECAN"; } }

        /// <summary>
        /// contains the panel’s WiFi password (64 bytes, null terminated).
        /// </summary>
        public static string WifiPasswordAddManually { get { return "WIFIPASSAN"; } }

        /// <summary>
        /// Every member of this class is static, so an instance carries no state; this constructor
        /// only allows the type to be created.
        /// </summary>
        public IP() { }
    }
}
