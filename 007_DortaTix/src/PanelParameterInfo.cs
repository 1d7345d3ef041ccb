/*
 * Holds the panel's identity and network details as strings, all taken as given except the IMEI.
 */
namespace DortaTix
{
    public class PanelParameterInfo
    {
        public string Type { get; set; }
        public string Version { get; set; }
        public string SerialNumber { get; set; }
        public string PanelPhoneNumber { get; set; }
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        public string Dhcp { get; set; }
        public string Imei { get; set; }
        public string PanelGSMNumber { get; set; }
        public string PanelGSMSignal { get; set; }

        public PanelParameterInfo(string type, string version, 
            string serialNumber, string panelPhoneNumber, 
            string ipAddress, string macAddress, 
            string dhcp, string imei, string panelGSMNumber, string panelGsmSignal)
        {
            Type = type;
            Version = version;
            SerialNumber = serialNumber;
            PanelPhoneNumber = panelPhoneNumber;
            IpAddress = ipAddress;
            MacAddress = macAddress;
            Dhcp = dhcp;
            // An IMEI of sixteen zeros is stored as an empty string, and any other value is kept
            // as given. The imei argument must not be null, because Equals is called on it.
            Imei = imei.Equals("0000000000000000") ? string.Empty : imei;
            PanelGSMNumber = panelGSMNumber;
            PanelGSMSignal = panelGsmSignal;
        }
    }
}
