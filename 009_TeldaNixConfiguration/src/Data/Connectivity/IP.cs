/*
 * Holds TCP/IP connection settings and cloud access credentials, and converts them to and from
 * XML. A new instance starts from defaults, with Host set from NetworkSystem.GetIPAddress. The
 * XmlNode constructor runs those defaults first, then overwrites only the fields whose child
 * elements are present. ToXML writes an element named by GetName with one child per stored field.
 * Both directions take tag names from the field names through StaticReflection, so reading and
 * writing agree on them.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Network;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class IP : IXML
    {
        public string Host;
        public int TCPPort;
        /// <summary>
        /// Starts at -1 and is not part of the XML, so its value lives only as long as the
        /// instance.
        /// </summary>
        public int tmpTCPPort;
        public string CPID;
        public bool IsTunnelingMode;        

        public string CloudAccessServiceURL;
        public string CloudUser;
        public string CloudPass;
        public bool CloudAdvancedAuthentication;
        
        public IP()
        {
            // The XML constructor chains to this one, so this address lookup runs even when the
            // XML supplies its own Host.
            Host = NetworkSystem.GetIPAddress().ToString();
            TCPPort = 1000;
            tmpTCPPort = -1;
            CPID = string.Empty;
            IsTunnelingMode = false;

            this.CloudAccessServiceURL = string.Empty;
            this.CloudUser = string.Empty;
            this.CloudPass = string.Empty;
            this.CloudAdvancedAuthentication = false;
        }

        /// <summary>
        /// Any missing child element leaves its default in place. For example, a node with only a
        /// TCPPort child yields the local address as Host, false for both flags and empty strings
        /// for CPID and the cloud fields.
        /// </summary>
        public IP(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert typeconvert = new SerializeTypeConvert();
            // Each tag is the field's own name, the same one ToXML writes. Renaming a field
            // changes its tag, so documents written before the rename would no longer load that
            // value.
            XmlNode hostNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.Host));
            XmlNode tcpPortNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.TCPPort));
            XmlNode cpidNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.CPID));
            XmlNode tunnelingModeNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.IsTunnelingMode));
                        
            XmlNode cloudUrlNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.CloudAccessServiceURL));
            XmlNode cloudUserNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.CloudUser));
            XmlNode cloudPassNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.CloudPass));
            XmlNode advancedAuthenticationNode = xmlnode.SelectSingleNode(StaticReflection.GetMemberName<IP>(c => c.CloudAdvancedAuthentication));
            // Each value is converted from the element's text by SerializeTypeConvert to the
            // field's type, and the result is cast back to that type.
            if (hostNode != null)
            {
                Host = (string)typeconvert.ToObject(hostNode.InnerText, typeof(string));
            }
            if (tcpPortNode != null)
            {
                TCPPort = (int)typeconvert.ToObject(tcpPortNode.InnerText, typeof(int));
            }
            if (cpidNode != null)
            {
                CPID = (string)typeconvert.ToObject(cpidNode.InnerText, typeof(string));
            }
            if (tunnelingModeNode != null)
            {
                IsTunnelingMode = (bool)typeconvert.ToObject(tunnelingModeNode.InnerText, typeof(bool));
            }

            if (cloudUrlNode != null)
            {
                CloudAccessServiceURL = (string)typeconvert.ToObject(cloudUrlNode.InnerText, typeof(string));
            }
            if (cloudUserNode != null)
            {
                CloudUser = (string)typeconvert.ToObject(cloudUserNode.InnerText, typeof(string));
            }
            if (cloudPassNode != null)
            {
                CloudPass = (string)typeconvert.ToObject(cloudPassNode.InnerText, typeof(string));
            }
            if (advancedAuthenticationNode != null)
            {
                CloudAdvancedAuthentication = (bool)typeconvert.ToObject(advancedAuthenticationNode.InnerText, typeof(bool));
            }
        }

        /// <summary>
        /// The outer element's name is the string form of tagConnectionType.TCPIP from
        /// SerializeTypeConvert, not the class name.
        /// </summary>
        public static string GetName()
        {
            SerializeTypeConvert _stypeconvert = new SerializeTypeConvert();
            return _stypeconvert.ToString(tagConnectionType.TCPIP);
        }

        #region IXML Members
        
        /// <summary>
        /// Creates nodes in the given document but does not attach the returned node, so the caller
        /// must append it somewhere in the tree.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert typeconvert = new SerializeTypeConvert();
            // An empty namespace keeps the element unqualified, which lets the constructor's
            // SelectSingleNode find the children by their bare names.
            XmlNode node = xmldocument.CreateNode(XmlNodeType.Element, GetName(), string.Empty);

            XmlNode xmlnHost = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.Host), string.Empty);
            xmlnHost.InnerText = typeconvert.ToString(Host);

            XmlNode xmlnTCPPort = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.TCPPort), string.Empty);
            xmlnTCPPort.InnerText = typeconvert.ToString(TCPPort);

            XmlNode xmlnCPID = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.CPID), string.Empty);
            xmlnCPID.InnerText = typeconvert.ToString(CPID);

            XmlNode xmlnIsTunnelingMode = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.IsTunnelingMode), string.Empty);
            xmlnIsTunnelingMode.InnerText = typeconvert.ToString(IsTunnelingMode);
          
            XmlNode xmlnCloudAccessServiceURL = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.CloudAccessServiceURL), string.Empty);
            xmlnCloudAccessServiceURL.InnerText = typeconvert.ToString(CloudAccessServiceURL);

            XmlNode xmlnCloudUser = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.CloudUser), string.Empty);
            xmlnCloudUser.InnerText = typeconvert.ToString(CloudUser);

            XmlNode xmlnCloudPass = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.CloudPass), string.Empty);
            xmlnCloudPass.InnerText = typeconvert.ToString(CloudPass);

            XmlNode xmlnCloudAdvancedAuthentication = xmldocument.CreateNode(XmlNodeType.Element, StaticReflection.GetMemberName<IP>(c => c.CloudAdvancedAuthentication), string.Empty);
            xmlnCloudAdvancedAuthentication.InnerText = typeconvert.ToString(CloudAdvancedAuthentication);

            // Children are appended in a fixed order, but the constructor looks each one up by
            // name, so reading does not depend on this order.
            node.AppendChild(xmlnHost);
            node.AppendChild(xmlnTCPPort);
            node.AppendChild(xmlnCPID);
            node.AppendChild(xmlnIsTunnelingMode);

            node.AppendChild(xmlnCloudAccessServiceURL);
            node.AppendChild(xmlnCloudUser);
            node.AppendChild(xmlnCloudPass);
            node.AppendChild(xmlnCloudAdvancedAuthentication);

            return node;
        }
        #endregion
    }
}
