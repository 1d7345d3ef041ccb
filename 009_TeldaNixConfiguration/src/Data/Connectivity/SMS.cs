/*
 * Holds the serial-port and IP connection settings for the SMS connection, and converts them to
 * and from an XML element. The parameterless constructor sets every default. The XmlNode
 * constructor chains to it and then overwrites only the values whose child elements are present,
 * so a partial element still gives a complete object. ToXML writes every setting as a child
 * element, using the same string constants the reading constructor looks up, under an element
 * named by GetName. A written element therefore reads back into the same field values. All text
 * conversion in both directions goes through SerializeTypeConvert.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class SMS : IXML
    {
        /// <summary>
        /// Child element names, used both when reading and when writing. Changing one of them stops
        /// previously saved XML from loading that setting.
        /// </summary>
        const string TEXT_PORT_NAME = "PortName";
        const string TEXT_BAUD_RATE = "BaudRate";
        const string TEXT_PARITY = "Parity";
        const string TEXT_DATA_BITS = "DataBits";
        const string TEXT_STOP_BITS = "StopBits";
        const string TEXT_HANDSHAKE = "Handshake";

        /// <summary>
        /// These element names differ from the fields they store. For example,
        /// bCSInboundConnByEthernet is saved under bCSInByEth and sManualIP under ManualIP.
        /// </summary>
        const string TEXT_bPanelOutByIP = "bPanelOutByIP";
        const string TEXT_bCSInByEthernet = "bCSInByEth";
        const string TEXT_bFetchAuto = "bFetchAuto";
        const string TEXT_sListIP = "sListIP";
        const string TEXT_sListPort = "sListPort";
        const string TEXT_sManualIP = "ManualIP";
        const string TEXT_sManualPort = "ManualPort";

        /// <summary>
        /// Serial port name. It stays empty when the machine reports no ports at construction time.
        /// </summary>
        public string PortName;

        /// <summary>
        /// Connection flags and address strings. Their defaults are set in the parameterless
        /// constructor, and each one has its own child element.
        /// </summary>
        public bool bPanelOutboundConnByIP;
        public bool bCSInboundConnByEthernet;
        public bool bFetchAuto;
        public string sManualIP;
        public string sManualPort;
        public string sListIP;
        public string sListPort;
        /// <summary>
        /// Получить или установить скорость передачи данных
        /// </summary>
        public int BaudRate;

        /// <summary>
        /// Получить или установить паритетную проверку
        /// </summary>
        public System.IO.Ports.Parity Parity;

        /// <summary>
        /// Получить или установить стандартную длину разрядов
        /// </summary>
        public int DataBits;

        /// <summary>
        /// Получить или установить синхронизацию передачи
        /// </summary>
        public System.IO.Ports.StopBits StopBits;

        /// <summary>
        /// Получить или установить протокол передачи
        /// </summary>
        public System.IO.Ports.Handshake Handshake;

        /// <summary>
        /// Initializes a new instance of the <see cref="SMS"/> class
        /// </summary>
        public SMS()
        {
            #region Serial port init

            // Ports are listed at construction, so the default port depends on the machine the
            // object is created on. An empty array leaves PortName empty.
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            PortName = string.Empty;
            // The defaults describe 9600 baud, 8 data bits, no parity, one stop bit and no
            // handshake.
            BaudRate = 9600;
            Parity = System.IO.Ports.Parity.None;
            DataBits = 8;
            StopBits = System.IO.Ports.StopBits.One;

            Parity = System.IO.Ports.Parity.None;
            Handshake = System.IO.Ports.Handshake.None;

            bPanelOutboundConnByIP = false;
            bCSInboundConnByEthernet = true;
            bFetchAuto = true;
            sManualIP = "0.0.0.0";
            sManualPort = "1000";
            sListIP = string.Empty;
            sListPort = string.Empty;

            // Takes the first name returned. For example, if COM3 and then COM1 are returned,
            // PortName becomes COM3.
            if (portNames.Length > 0)
            {
                PortName = portNames[0];
            }
            #endregion Serial port init
        }


        /// <summary>
        /// Chaining to the parameterless constructor means every setting starts at its default, and
        /// only the child elements present in xmlnode replace it.
        /// </summary>
        public SMS(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();

            // SelectSingleNode with a bare name returns the first direct child element of that
            // name, or null when there is none.
            XmlNode portName = xmlnode.SelectSingleNode(TEXT_PORT_NAME);
            XmlNode baudRate = xmlnode.SelectSingleNode(TEXT_BAUD_RATE);
            XmlNode parity = xmlnode.SelectSingleNode(TEXT_PARITY);
            XmlNode dataBits = xmlnode.SelectSingleNode(TEXT_DATA_BITS);
            XmlNode stopBits = xmlnode.SelectSingleNode(TEXT_STOP_BITS);
            XmlNode handshake = xmlnode.SelectSingleNode(TEXT_HANDSHAKE);

            XmlNode bPanelByIP = xmlnode.SelectSingleNode(TEXT_bPanelOutByIP);
            XmlNode bCSByEth = xmlnode.SelectSingleNode(TEXT_bCSInByEthernet);
            XmlNode bFAuto = xmlnode.SelectSingleNode(TEXT_bFetchAuto);
            XmlNode sManualIP = xmlnode.SelectSingleNode(TEXT_sManualIP);
            XmlNode sManualPort = xmlnode.SelectSingleNode(TEXT_sManualPort);
            XmlNode sListIP = xmlnode.SelectSingleNode(TEXT_sListIP);
            XmlNode sListPort = xmlnode.SelectSingleNode(TEXT_sListPort);


            // A null node means the element is missing, so the default stays. A present but empty
            // element is still passed to the converter.
            if (portName != null)
                PortName = (string)stc.ToObject(portName.InnerText, typeof(string));
            if (baudRate != null) 
                BaudRate = (int)stc.ToObject(baudRate.InnerText, typeof(int));
            // Enum settings are read from their text form through the same converter that ToXML
            // uses to write them, so reading and writing must stay symmetric.
            if (parity != null) 
                Parity = (System.IO.Ports.Parity)stc.ToObject(parity.InnerText, typeof(System.IO.Ports.Parity));
            if (dataBits != null)
                DataBits = (int)stc.ToObject(dataBits.InnerText, typeof(int));
            if (stopBits != null)
                StopBits = (System.IO.Ports.StopBits)stc.ToObject(stopBits.InnerText, typeof(System.IO.Ports.StopBits));
            if (handshake != null)
                Handshake = (System.IO.Ports.Handshake)stc.ToObject(handshake.InnerText, typeof(System.IO.Ports.Handshake));

            if (bPanelByIP != null)
                bPanelOutboundConnByIP = (bool)stc.ToObject(bPanelByIP.InnerText, typeof(bool));
            if (bCSByEth != null)
                bCSInboundConnByEthernet = (bool)stc.ToObject(bCSByEth.InnerText, typeof(bool));
            if (bFAuto != null)
                bFetchAuto = (bool)stc.ToObject(bFAuto.InnerText, typeof(bool));
            // The locals share the field names, so this. is needed to assign the fields instead of
            // the XmlNode variables.
            if (sManualIP != null)
                this.sManualIP = (string)stc.ToObject(sManualIP.InnerText, typeof(string));
            if (sManualPort != null)
                this.sManualPort = (string)stc.ToObject(sManualPort.InnerText, typeof(string));
            if (sListIP != null)
                this.sListIP = (string)stc.ToObject(sListIP.InnerText, typeof(string));
            if (sListPort != null)
                this.sListPort = (string)stc.ToObject(sListPort.InnerText, typeof(string));
        }

        /// <summary>
        /// The element name comes from converting the SMS member of tagConnectionType to text, not
        /// from a literal, so it follows whatever text that converter produces for the enum.
        /// </summary>
        public static string GetName()
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();
            
            return stc.ToString(tagConnectionType.SMS);
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();

            // The element is created with an empty namespace, the same as every child element
            // below.
            XmlNode node = xmldocument.CreateNode(XmlNodeType.Element, SMS.GetName(), string.Empty);

            // Every setting is written unconditionally, so the output always has thirteen
            // children, even when the values are defaults.
            XmlNode portName = xmldocument.CreateNode(XmlNodeType.Element, TEXT_PORT_NAME, string.Empty);
            portName.InnerText = stc.ToString(this.PortName);

            XmlNode baudRate = xmldocument.CreateNode(XmlNodeType.Element, TEXT_BAUD_RATE, string.Empty);
            baudRate.InnerText = stc.ToString(this.BaudRate);

            XmlNode parity = xmldocument.CreateNode(XmlNodeType.Element, TEXT_PARITY, string.Empty);
            parity.InnerText = stc.ToString(this.Parity);

            XmlNode dataBits = xmldocument.CreateNode(XmlNodeType.Element, TEXT_DATA_BITS, string.Empty);
            dataBits.InnerText = stc.ToString(this.DataBits);

            XmlNode stopBits = xmldocument.CreateNode(XmlNodeType.Element, TEXT_STOP_BITS, string.Empty);
            stopBits.InnerText = stc.ToString(this.StopBits);

            XmlNode handshake = xmldocument.CreateNode(XmlNodeType.Element, TEXT_HANDSHAKE, string.Empty);
            handshake.InnerText = stc.ToString(this.Handshake);

            XmlNode bPanelByIP = xmldocument.CreateNode(XmlNodeType.Element, TEXT_bPanelOutByIP, string.Empty);
            bPanelByIP.InnerText = stc.ToString(this.bPanelOutboundConnByIP);
            XmlNode bCSByEth = xmldocument.CreateNode(XmlNodeType.Element, TEXT_bCSInByEthernet, string.Empty);
            bCSByEth.InnerText = stc.ToString(this.bCSInboundConnByEthernet);
            XmlNode bFAuto = xmldocument.CreateNode(XmlNodeType.Element, TEXT_bFetchAuto, string.Empty);
            bFAuto.InnerText = stc.ToString(this.bFetchAuto);
            XmlNode sManualIP = xmldocument.CreateNode(XmlNodeType.Element, TEXT_sManualIP, string.Empty);
            sManualIP.InnerText = stc.ToString(this.sManualIP);
            XmlNode sManualPort = xmldocument.CreateNode(XmlNodeType.Element, TEXT_sManualPort, string.Empty);
            sManualPort.InnerText = stc.ToString(this.sManualPort);
            XmlNode sListIP = xmldocument.CreateNode(XmlNodeType.Element, TEXT_sListIP, string.Empty);
            sListIP.InnerText = stc.ToString(this.sListIP);
            XmlNode sListPort = xmldocument.CreateNode(XmlNodeType.Element, TEXT_sListPort, string.Empty);
            sListPort.InnerText = stc.ToString(this.sListPort);



            // Children are appended in a fixed order. The reading constructor finds them by name,
            // so their order does not affect loading.
            node.AppendChild(portName);
            node.AppendChild(baudRate);
            node.AppendChild(parity);
            node.AppendChild(dataBits);
            node.AppendChild(stopBits);
            node.AppendChild(handshake);

            node.AppendChild(bPanelByIP);
            node.AppendChild(bCSByEth);
            node.AppendChild(bFAuto);
            node.AppendChild(sManualIP);
            node.AppendChild(sManualPort);
            node.AppendChild(sListIP);
            node.AppendChild(sListPort);

            // The node belongs to xmldocument but is not attached to it. The caller must append it
            // to place it in the document.
            return node;
        }




    }
}
