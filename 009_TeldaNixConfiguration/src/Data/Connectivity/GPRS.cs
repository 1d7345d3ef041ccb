/*
 * Holds GPRS connection settings (a local IP address, a TCP port and an SMS phone number) and
 * converts them to and from an XML element named by GetName. The XML constructor starts from the
 * defaults and overrides each value whose child element is present.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Network;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class GPRS : IXML
    {
        #region Public Members
        public String LocalIP;
        public int TCPPort;
        public String SMSPhoneNumber;

        #endregion Public Members

        #region Constructors

        public GPRS()
        {
            // Defaults: the address NetworkSystem reports for this machine, port 1000 and an empty
            // phone number.
            LocalIP = NetworkSystem.GetIPAddress().ToString();
            TCPPort = 1000;
            SMSPhoneNumber = "";
        }

        public GPRS(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            // The IP address is stored under the element name "Local", the same name ToXML writes.
            XmlNode local_ip_node = xmlnode.SelectSingleNode("Local");
            XmlNode tcp_port_node = xmlnode.SelectSingleNode("TCPPort");
            XmlNode sms_phone_node = xmlnode.SelectSingleNode("SMSPhoneNumber");
            
            if (local_ip_node != null)
            {
                LocalIP = (String)converter.ToObject(local_ip_node.InnerText, typeof(String));
            }

            if (tcp_port_node != null)
            {
                // The shared converter turns the port text into an int; when the TCPPort element
                // is missing, the port stays 1000.
                TCPPort = (int)converter.ToObject(tcp_port_node.InnerText, typeof(int));
            }

            if (sms_phone_node != null)
            {
                SMSPhoneNumber = (String)converter.ToObject(sms_phone_node.InnerText, typeof(String));
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the string form of tagConnectionType.GPRS. It is used as the element name and
        /// equals the key the connectivity manager builds for this type, so a saved element is
        /// recognised again on load.
        /// </summary>
        public static String GetName()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            return converter.ToString(tagConnectionType.GPRS);
        }
        #endregion Methods

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            string node_name = GetName();

            XmlNode Response = xmldocument.CreateNode(XmlNodeType.Element, node_name, String.Empty);

            XmlNode local_ip_node = xmldocument.CreateNode(XmlNodeType.Element, "Local", String.Empty);
            local_ip_node.InnerText = converter.ToString(LocalIP);

            XmlNode tcp_port_node = xmldocument.CreateNode(XmlNodeType.Element, "TCPPort", String.Empty);
            tcp_port_node.InnerText = converter.ToString(TCPPort);

            XmlNode sms_phone_number_node = xmldocument.CreateNode(XmlNodeType.Element, "SMSPhoneNumber", String.Empty);
            sms_phone_number_node.InnerText = converter.ToString(SMSPhoneNumber);

            Response.AppendChild(local_ip_node);
            Response.AppendChild(tcp_port_node);
            Response.AppendChild(sms_phone_number_node);

            return Response;
        }
        #endregion IXML Members
    }
}
