/*
 * Holds serial-line and dialling settings for a modem connection and writes them to and from XML.
 * The parameterless constructor fills fixed defaults and picks the first serial port the system
 * reports, and the XmlNode constructor starts from those defaults and overrides each field whose
 * child element exists. ToXML names the root element through GetName and writes nine children, and
 * the reader looks up the same nine names, two of them through shared constants.
 */
using System.IO.Ports;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Settings;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class Modem : IXML
    {
        /// <summary>
        /// Stays empty when the machine reports no serial ports.
        /// </summary>
        public string PortName;
        public int BaudRate;
        public Parity Parity;
        public int DataBits;
        public StopBits StopBits;
        public Handshake Handshake;
        public ModemType ModemType;
        /// <summary>
        /// Defaults to the Id of a freshly built ModemType; only this number is stored in XML, not
        /// the ModemType.
        /// </summary>
        public int ModemId;

        /// <summary>
        /// Phone, AnswerMachineEnabled and PauseDialling are not among the XML children, so after
        /// loading they hold the constructor values of empty, true and 0.
        /// </summary>
        public string Phone;
        public bool AnswerMachineEnabled;

        public int PauseDialling;

        public string CallbackPhone;

        #region CyberTector only

        /// <summary>
        /// Written and read like the other fields, with true as the default.
        /// </summary>
        public bool IsHalfDuplex;

        #endregion

        /// <summary>
        /// Element names used by both ToXML and the XmlNode constructor.
        /// </summary>
        private const string STR_XML_CALL_BACK_PHONE = "CallbackPhone";
        private const string STR_XML_PORT_NAME = "PortName";

        public Modem()
        {
            // GetPortNames can return an empty array; the check below keeps PortName empty in that
            // case instead of indexing past the end.
            string[] SerialPorts = SerialPort.GetPortNames();

            PortName = string.Empty;
            // Together the defaults give 2400 baud, 8 data bits, no parity, two stop bits and no
            // handshake.
            BaudRate = 2400;
            Parity = Parity.None;
            DataBits = 8;
            StopBits = StopBits.Two;
            Parity = Parity.None;
            Handshake = Handshake.None;
            Phone = string.Empty;
            ModemType = new ModemType();
            ModemId = ModemType.Id;
            CallbackPhone = string.Empty;
            AnswerMachineEnabled = true;
            PauseDialling = 0;
            IsHalfDuplex = true;

            if (SerialPorts != null && SerialPorts.Length > 0)
                PortName = SerialPorts[0];
        }
        /// <summary>
        /// Each present child is turned into the field's type, including the Parity, StopBits and
        /// Handshake enums, by SerializeTypeConvert.ToObject, the counterpart of the ToString calls
        /// in ToXML; absent children keep the defaults.
        /// </summary>
        public Modem(XmlNode xmlnode): this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode PortNameNode = xmlnode.SelectSingleNode(STR_XML_PORT_NAME);
            XmlNode BaudRateNode = xmlnode.SelectSingleNode("BaudRate");
            XmlNode ParityNode = xmlnode.SelectSingleNode("Parity");
            XmlNode DataBitsNode = xmlnode.SelectSingleNode("DataBits");
            XmlNode StopBitsNode = xmlnode.SelectSingleNode("StopBits");
            XmlNode HandshakeNode = xmlnode.SelectSingleNode("Handshake");
            XmlNode ModemIdNode = xmlnode.SelectSingleNode("ModemId");
            XmlNode CallbackPhoneNode = xmlnode.SelectSingleNode(STR_XML_CALL_BACK_PHONE);
            XmlNode IsHalfDuplexNode = xmlnode.SelectSingleNode("IsHalfDuplex");

            if (PortNameNode != null)
                PortName = (string)serialize_convert.ToObject(PortNameNode.InnerText, typeof(string));
            if (BaudRateNode != null)
                BaudRate = (int)serialize_convert.ToObject(BaudRateNode.InnerText, typeof(int));
            if (ParityNode != null)
                Parity = (Parity)serialize_convert.ToObject(ParityNode.InnerText, typeof(Parity));
            if (DataBitsNode != null)
                DataBits = (int)serialize_convert.ToObject(DataBitsNode.InnerText, typeof(int));
            if (StopBitsNode != null)
                StopBits = (StopBits)serialize_convert.ToObject(StopBitsNode.InnerText, typeof(StopBits));
            if (HandshakeNode != null)
                Handshake = (Handshake)serialize_convert.ToObject(HandshakeNode.InnerText, typeof(Handshake));
            if (ModemIdNode != null)
                ModemId = (int)serialize_convert.ToObject(ModemIdNode.InnerText, typeof(int));
            if (CallbackPhoneNode != null)
                CallbackPhone = (string)serialize_convert.ToObject(CallbackPhoneNode.InnerText, typeof(string));
            if (IsHalfDuplexNode != null)
                IsHalfDuplex = (bool)serialize_convert.ToObject(IsHalfDuplexNode.InnerText, typeof(bool));
        }

        #region IXML Members

        /// <summary>
        /// Returns the converter's text for tagConnectionType.Modem, which ToXML uses as the root
        /// element name, so the element is named after the connection type.
        /// </summary>
        public static string GetName()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            return serialize_convert.ToString(tagConnectionType.Modem);
        }
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();
            XmlNode ModemNode = xmldocument.CreateNode(XmlNodeType.Element, GetName(), string.Empty);
            XmlNode PortNameNode = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_PORT_NAME, string.Empty);
            PortNameNode.InnerText = serialize_convert.ToString(PortName);
            XmlNode BaudRateNode = xmldocument.CreateNode(XmlNodeType.Element, "BaudRate", string.Empty);
            BaudRateNode.InnerText = serialize_convert.ToString(BaudRate);
            XmlNode ParityNode = xmldocument.CreateNode(XmlNodeType.Element, "Parity", string.Empty);
            ParityNode.InnerText = serialize_convert.ToString(Parity);
            XmlNode DataBitsNode = xmldocument.CreateNode(XmlNodeType.Element, "DataBits", string.Empty);
            DataBitsNode.InnerText = serialize_convert.ToString(DataBits);
            XmlNode StopBitsNode = xmldocument.CreateNode(XmlNodeType.Element, "StopBits", string.Empty);
            StopBitsNode.InnerText = serialize_convert.ToString(StopBits);
            XmlNode HandshakeNode = xmldocument.CreateNode(XmlNodeType.Element, "Handshake", string.Empty);
            HandshakeNode.InnerText = serialize_convert.ToString(Handshake);
            XmlNode ModemIdNode = xmldocument.CreateNode(XmlNodeType.Element, "ModemId", string.Empty);
            ModemIdNode.InnerText = serialize_convert.ToString(ModemId);
            XmlNode CallbackPhoneNode = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_CALL_BACK_PHONE, string.Empty);
            CallbackPhoneNode.InnerText = serialize_convert.ToString(CallbackPhone);
            XmlNode IsHalfDuplexNode = xmldocument.CreateNode(XmlNodeType.Element, "IsHalfDuplex", string.Empty);
            IsHalfDuplexNode.InnerText = serialize_convert.ToString(IsHalfDuplex);


            // Children are appended in a fixed order, but the reader finds each one by name, so
            // their order does not affect loading.
            ModemNode.AppendChild(PortNameNode);
            ModemNode.AppendChild(BaudRateNode);
            ModemNode.AppendChild(ParityNode);
            ModemNode.AppendChild(DataBitsNode);
            ModemNode.AppendChild(StopBitsNode);
            ModemNode.AppendChild(HandshakeNode);
            ModemNode.AppendChild(ModemIdNode);
            ModemNode.AppendChild(CallbackPhoneNode);
            ModemNode.AppendChild(IsHalfDuplexNode);
            
            return ModemNode;
        }

        #endregion
    }
}
