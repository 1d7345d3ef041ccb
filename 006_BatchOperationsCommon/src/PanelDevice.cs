/*
 * Describes one panel device: its identity, access details and the connection channels used to
 * reach it. Connections can be filled from a ClientItem's parameters by InitSupportedConnections,
 * or read from an XML node by the XmlNode constructor. ToXML writes the identity attributes and a
 * Connectivities element in the form that constructor reads. Each channel in DeviceConnections is
 * optional and is set only when its inputs are present, so a device may carry any subset of them.
 * CustomerId, DeviceSignature and PanelVersion are neither read nor written by the XML code here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;
using BatchOperationsCommon.BatchResultsData;

namespace BatchOperationsCommon
{
    public class PanelDevice
    {
        /// <summary>
        /// Null until InitSupportedConnections runs or the XML holds a Connectivities element with
        /// children. ToXML treats null as having no channels.
        /// </summary>
        public DeviceConnections Connections;
        public int Id { get; set; }
        public string CustomerId { get; set; }
        public string Name { get; set; }
        public string DeviceSignature { get; set; }
        public DevicePanelType PanelType { get; set; }
        public decimal PanelVersion { get; set; }
        public tagConnectionType DefaultConnection { get; set; }
        public string RemoteId { get; set; }
        public string AccessCode { get; set; }

        #region ctor
        public PanelDevice()
        {
        }

        /// <summary>
        /// Adds channels from the client's parameters, creating Connections if needed. A channel
        /// whose inputs are missing is left as it was, not cleared, so calling this on a device
        /// read from XML merges with what was loaded. For example, TCPIPHost set, TCPIPPort 5000,
        /// no SMS, modem or data numbers and no cloud settings gives only IPConnection.
        /// </summary>
        public void InitSupportedConnections(ClientItem client)
        {
            if (Connections == null)
            {
                Connections = new DeviceConnections();
            }

            //SMS-GPRS-----------------------------
            if (!string.IsNullOrEmpty(client.Parameters.SMSPhoneNumber)
                && !string.IsNullOrEmpty(client.Parameters.TCPIPHost)
                && client.Parameters.TCPIPPort > 0)
                {
                    // GPRS reuses the LAN host and port and adds the SMS number, so it is set only
                    // when all three are available. A port of 0 or less counts as absent.
                    Connections.GPRSConnection = new GPRS()
                    {
                        LocalIP = client.Parameters.TCPIPHost,
                        TCPPort = client.Parameters.TCPIPPort,
                        SMSPhoneNumber = client.Parameters.SMSPhoneNumber
                    };
                }

            //LAN----------------------------------
            if (!string.IsNullOrEmpty(client.Parameters.TCPIPHost) &&
                client.Parameters.TCPIPPort > 0)
            {
                    // Uses the same host and port as GPRS, as a direct connection with tunnelling
                    // off.
                    Connections.IPConnection = new IP()
                    {
                        Host = client.Parameters.TCPIPHost,
                        TCPPort = client.Parameters.TCPIPPort,
                        IsTunnelingMode = false
                    };
            }

            //MODEM-------------------------------
            if (!string.IsNullOrEmpty(client.Parameters.ModemPhone))
            {
                    // The modem and data channels each need only their phone number.
                    Connections.ModemConnection = new Modem()
                    {
                        Phone = client.Parameters.ModemPhone
                    };
            }

            //DATA------------------------------
            if (!string.IsNullOrEmpty(client.Parameters.GSMDataPhoneNumber))
            {
                    Connections.GSMConnection = new GSM()
                    {
                       Phone = client.Parameters.GSMDataPhoneNumber
                    };
                }

            //CLOUD------------------------------
            if (!string.IsNullOrEmpty(client.Parameters.CloudTCPIPHost) &&
                client.Parameters.CloudTCPIPPort > 0 &&
                !string.IsNullOrEmpty(client.Parameters.CPID))
            {
                    // The cloud channel has its own host and port plus the CPID, with tunnelling
                    // on. It is stored as an IP object separate from IPConnection.
                    Connections.CloudIPConnection = new IP()
                    {
                        CPID = client.Parameters.CPID,
                        Host = client.Parameters.CloudTCPIPHost,
                        TCPPort = client.Parameters.CloudTCPIPPort,
                        IsTunnelingMode = true
                    };
            }
        }

        /// <summary>
        /// Reads a device element written by ToXML. Each attribute is optional and leaves its
        /// property at the default when absent. Present values go through SerializeTypeConvert and
        /// are cast to the property type.
        /// </summary>
        public PanelDevice(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnodeId = xmlnode.Attributes.GetNamedItem("Id");
            XmlNode xmlnodeName = xmlnode.Attributes.GetNamedItem("Name");
            XmlNode xmlnodeDefaultConnection = xmlnode.Attributes.GetNamedItem("DefaultConnection");
            // The Encryption attribute holds RemoteId, mirroring ToXML.
            XmlNode xmlnodeEncryption = xmlnode.Attributes.GetNamedItem("Encryption");
            XmlNode xmlnodeAccessCode = xmlnode.Attributes.GetNamedItem("AccessCode");
            XmlNode xmlnodePanelType = xmlnode.Attributes.GetNamedItem("PanelType");

            if (xmlnodeId != null)
            {
                this.Id = (int)serializeTypeConvert.ToObject(xmlnodeId.InnerText, typeof(int));
            }
            if (xmlnodeName != null)
            {
                this.Name = (string)serializeTypeConvert.ToObject(xmlnodeName.InnerText, typeof(string));
            }
            if (xmlnodeDefaultConnection != null)
            {
                this.DefaultConnection = (tagConnectionType)serializeTypeConvert.ToObject(xmlnodeDefaultConnection.InnerText, typeof(tagConnectionType));
            }
            if (xmlnodeEncryption != null)
            {
                this.RemoteId = (string)serializeTypeConvert.ToObject(xmlnodeEncryption.InnerText, typeof(string));
            }
            if (xmlnodeAccessCode != null)
            {
                this.AccessCode = (string)serializeTypeConvert.ToObject(xmlnodeAccessCode.InnerText, typeof(string));
            }
            if(xmlnodePanelType!=null)
            {
                this.PanelType = (DevicePanelType)serializeTypeConvert.ToObject(xmlnodePanelType.InnerText, typeof(DevicePanelType));
            }
            XmlNode xmlnodeConnectivities = xmlnode.SelectSingleNode("Connectivities");
            // Connections is replaced only when Connectivities has child nodes; otherwise it keeps
            // the null from the parameterless constructor.
            if (xmlnodeConnectivities != null && xmlnodeConnectivities.ChildNodes.Count > 0)
            {
                this.Connections = new DeviceConnections();

                // Channels are found by element name. TCPIP and CloudIP both become IP objects,
                // told apart only by that name, so the element names written for each channel must
                // match the names looked up here.
                XmlNode xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("TCPIP");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.IPConnection = new IP(xmlnodeConnectivity);
                }
                xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("GPRS");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.GPRSConnection = new GPRS(xmlnodeConnectivity);
                }
                xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("CloudIP");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.CloudIPConnection = new IP(xmlnodeConnectivity);
                }
                xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("GSM");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.GSMConnection = new GSM(xmlnodeConnectivity);
                }
                xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("Modem");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.ModemConnection = new Modem(xmlnodeConnectivity);
                }
                xmlnodeConnectivity = xmlnodeConnectivities.SelectSingleNode("SMS");
                if (xmlnodeConnectivity != null)
                {
                    this.Connections.SMSConnection = new SMS(xmlnodeConnectivity);
                }
            }

        }

        #endregion

        /// <summary>
        /// Builds the device element without attaching it; the caller chooses elementName and
        /// appends the result.
        /// </summary>
        internal XmlNode ToXML(XmlDocument xmldocument, string elementName)
        {
            XmlNode xmlnodeDevice = xmldocument.CreateNode(XmlNodeType.Element, elementName, string.Empty);

            XmlAttribute idAttribute = xmldocument.CreateAttribute("Id");
            idAttribute.Value = this.Id.ToString();
            xmlnodeDevice.Attributes.Append(idAttribute);

            XmlAttribute nameAttribute = xmldocument.CreateAttribute("Name");
            nameAttribute.Value = this.Name;
            xmlnodeDevice.Attributes.Append(nameAttribute);

            XmlAttribute defaultConnectionAttribute = xmldocument.CreateAttribute("DefaultConnection");
            // Enum.GetName writes the member name, which the constructor converts back to the enum
            // value.
            defaultConnectionAttribute.Value = Enum.GetName(typeof(tagConnectionType), this.DefaultConnection);
            xmlnodeDevice.Attributes.Append(defaultConnectionAttribute);

            XmlAttribute encryptionAttribute = xmldocument.CreateAttribute("Encryption");
            encryptionAttribute.Value = this.RemoteId;
            xmlnodeDevice.Attributes.Append(encryptionAttribute);

            XmlAttribute accessCodeAttribute = xmldocument.CreateAttribute("AccessCode");
            accessCodeAttribute.Value = this.AccessCode;
            xmlnodeDevice.Attributes.Append(accessCodeAttribute);

            XmlAttribute panelTypeAttribute = xmldocument.CreateAttribute("PanelType");
            panelTypeAttribute.Value = Enum.GetName(typeof(TeldaNix.Configuration.Common.DevicePanelType), this.PanelType);
            xmlnodeDevice.Attributes.Append(panelTypeAttribute);           

            XmlNode xmlnodeConnectivities = xmldocument.CreateNode(XmlNodeType.Element, "Connectivities", string.Empty);
            if (this.Connections == null)
            {
                // With no Connections, the device element gets no Connectivities child, which the
                // constructor reads back as null Connections.
                return xmlnodeDevice;
            }
            XmlNode xmlnodeConnection = null;
            if (this.Connections.CloudIPConnection != null)
            {
                xmlnodeConnection = xmldocument.CreateNode(XmlNodeType.Element, "CloudIP", string.Empty);
                // The cloud IP's own ToXML element is unwrapped: only its inner XML is copied into
                // a new CloudIP element, so the reader can tell it apart from the LAN channel.
                // Attributes on the returned element are not carried over.
                xmlnodeConnection.InnerXml = this.Connections.CloudIPConnection.ToXML(xmldocument).InnerXml;
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }
            if (this.Connections.GPRSConnection != null)
            {
                // The other channels' ToXML results are appended as returned, keeping their own
                // element names.
                xmlnodeConnection = this.Connections.GPRSConnection.ToXML(xmldocument);
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }
            if (this.Connections.GSMConnection != null)
            {
                xmlnodeConnection = this.Connections.GSMConnection.ToXML(xmldocument);
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }
            if (this.Connections.IPConnection != null)
            {
                xmlnodeConnection = this.Connections.IPConnection.ToXML(xmldocument);
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }
            if (this.Connections.ModemConnection != null)
            {
                xmlnodeConnection = this.Connections.ModemConnection.ToXML(xmldocument);
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }
            if (this.Connections.SMSConnection != null)
            {
                xmlnodeConnection = this.Connections.SMSConnection.ToXML(xmldocument);
                xmlnodeConnectivities.AppendChild(xmlnodeConnection);
            }

            // Connectivities is attached even when no channel is set; the constructor then finds
            // no child nodes and leaves Connections null.
            xmlnodeDevice.AppendChild(xmlnodeConnectivities);

            return xmlnodeDevice;

        }
    }
}
