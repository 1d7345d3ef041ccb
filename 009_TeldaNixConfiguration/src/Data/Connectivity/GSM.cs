/*
 * Holds the serial-port and modem settings for a GSM connection and converts them to and from an
 * XML element. The parameterless constructor fills working defaults and picks the first serial
 * port the system reports, if there is one. The XmlNode constructor chains to it and overrides
 * only the values whose child elements are present. ToXML writes the same eight child elements the
 * XmlNode constructor reads, under a root named by GetName, so its output can be passed back to
 * that constructor. Phone and ModemType are neither read nor written here, so they keep their
 * constructor values after a round trip.
 */
namespace TeldaNix.Configuration.Data.Connectivity
{
    #region Using

    using System;
    using System.IO.Ports;
    using System.Xml;
    using Configuration.Common;
    using Configuration.Services;

    #endregion

    public class GSM : IXML
    {
        #region Class Settings

        /// <summary>
        /// Имя порта.
        /// </summary>
        public string 	    PortName;

        /// <summary>
        /// Битовая скорость для этого последовательного порта.
        /// </summary>
        public int 		    BaudRate;

        /// <summary>
        /// Бит паритета.
        /// </summary>
        public Parity 	    Parity;

        /// <summary>
        /// Байт по последовательному порту.
        /// </summary>
        public int  	    DataBits;

        /// <summary>
        /// Stop биты.
        /// </summary>
        public StopBits     StopBits;

        /// <summary>
        /// Протокол для последовательного порта управления передачей.
        /// </summary>
        public Handshake    Handshake;

        /// <summary>
        /// ModemType.
        /// </summary>
        public ModemType    ModemType;

        /// <summary>
        /// ModemId.
        /// </summary>
        public int ModemId;

        /// <summary>
        /// Номер телефона для Rp модема
        /// </summary>
        public string Phone;

        /// <summary>
        /// Номер телефона, с которого Rp модем должен совершить звонок
        /// </summary>
        public string CallbackPhone;

        #endregion

        #region Names

        /// <summary>
        /// Element name for CallbackPhone, used by both the reader and ToXML so the two stay in
        /// step.
        /// </summary>
        private const string TEXT_CALL_BACK_PHONE = "CallbackPhone";

        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public GSM()
		{
            // GetPortNames lists the ports currently present on the machine; when the array is
            // empty, PortName stays the empty string.
            var names = SerialPort.GetPortNames();

            PortName = string.Empty;
            // Together these defaults describe a 9600 baud line with 8 data bits, no parity, one
            // stop bit and no handshake.
            BaudRate = 9600;
            Parity = Parity.None;
            DataBits = 8;
            StopBits = StopBits.One;
            Parity = Parity.None;
            Handshake = System.IO.Ports.Handshake.None;
            Phone = string.Empty;
            ModemType = new ModemType();
            // ModemId starts as the Id of a freshly built ModemType, so the two agree until XML
            // supplies a different ModemId.
            ModemId = ModemType.Id;
            CallbackPhone = string.Empty;
            if (names.Length > 0)
                PortName = names[0];
        }

        /// <summary>
        /// Конструктор для инициализации объекта по XMLNode.
        /// </summary>
        /// <param name="xmlnode">XmlNode</param>
        public GSM(XmlNode xmlnode) : this()
		{
            // Each element's text goes back to its field type through SerializeTypeConvert, the
            // same converter ToXML uses to write it; the casts require the converter to return an
            // object of exactly that type, or they throw.
            var converter = new SerializeTypeConvert();

            // A bare name selects the first child element with that name; an absent element
            // returns null, and the default set by this() stays in place.
            var xmlportname = xmlnode.SelectSingleNode("PortName");
            var xmlbaudrate = xmlnode.SelectSingleNode("BaudRate");
            var xmlparity = xmlnode.SelectSingleNode("Parity");
			var xmldatabits = xmlnode.SelectSingleNode("DataBits");
			var xmlstopbits = xmlnode.SelectSingleNode("StopBits");
			var xmlhandshake = xmlnode.SelectSingleNode("Handshake");
            var xmlModemId = xmlnode.SelectSingleNode("ModemId");
            var xmlCallbackPhone = xmlnode.SelectSingleNode(TEXT_CALL_BACK_PHONE);

			if (xmlportname != null)
                PortName			= (string)converter.ToObject(xmlportname.InnerText, typeof(string));
			if (xmlbaudrate != null)
                BaudRate			= (int)converter.ToObject(xmlbaudrate.InnerText, typeof(int));
			if (xmlparity != null)
                Parity			= (Parity)converter.ToObject(xmlparity.InnerText, typeof(Parity));
			if (xmldatabits != null)
                DataBits			= (int)converter.ToObject(xmldatabits.InnerText, typeof(int));
			if (xmlstopbits != null)
                StopBits			= (StopBits)converter.ToObject(xmlstopbits.InnerText, typeof(StopBits));
			if (xmlhandshake != null)
                Handshake			= (Handshake)converter.ToObject(xmlhandshake.InnerText, typeof(Handshake));
            if (xmlModemId != null)
                ModemId             = (int)converter.ToObject(xmlModemId.InnerText, typeof(int));
            if (xmlCallbackPhone != null)
                CallbackPhone       = (string)converter.ToObject(xmlCallbackPhone.InnerText, typeof(string));
		}
        #endregion

        /// <summary>
        /// Return type name.
        /// </summary>
        /// <returns>Name</returns>
        public static string GetName()
		{
            // The root element name comes from the converter's text for tagConnectionType.GSM, not
            // from the class name.
            var converter = new SerializeTypeConvert();
			return converter.ToString(tagConnectionType.GSM);
		}

        #region Methods - IXML

        /// <summary>
        /// Convert к XML представлению.
        /// </summary>
        /// <param name="xmldocument">XmlDocument</param>
        /// <returns>XmlNode</returns>
        public XmlNode ToXML(XmlDocument xmldocument)
		{
            var converter = new SerializeTypeConvert();

			// Nodes are created with an empty namespace URI, so their names match the unqualified
			// names the XmlNode constructor looks up.
			var xmlentry			= xmldocument.CreateNode(XmlNodeType.Element, GetName(), string.Empty);

			var xmlportname		    = xmldocument.CreateNode(XmlNodeType.Element, "PortName"    , string.Empty);
			var xmlbaudrate		    = xmldocument.CreateNode(XmlNodeType.Element, "BaudRate"    , string.Empty);
			var xmlparity		    = xmldocument.CreateNode(XmlNodeType.Element, "Parity"      , string.Empty);
			var xmldatabits		    = xmldocument.CreateNode(XmlNodeType.Element, "DataBits"    , string.Empty);
			var xmlstopbits		    = xmldocument.CreateNode(XmlNodeType.Element, "StopBits"    , string.Empty);
			var xmlhandshake	    = xmldocument.CreateNode(XmlNodeType.Element, "Handshake"   , string.Empty);
            var xmlModemId          = xmldocument.CreateNode(XmlNodeType.Element, "ModemId"     , string.Empty);
            var xmlCallbackPhone    = xmldocument.CreateNode(XmlNodeType.Element, TEXT_CALL_BACK_PHONE   , string.Empty);

            // Every field is written whatever its value, so all eight child elements are always
            // present in the output.
            xmlportname.InnerText	= converter.ToString(PortName);
			xmlbaudrate.InnerText	= converter.ToString(BaudRate);
			xmlparity.InnerText		= converter.ToString(Parity);
			xmldatabits.InnerText	= converter.ToString(DataBits);
			xmlstopbits.InnerText	= converter.ToString(StopBits);
			xmlhandshake.InnerText	= converter.ToString(Handshake);
            xmlModemId.InnerText    = converter.ToString(ModemId);
            xmlCallbackPhone.InnerText = converter.ToString(CallbackPhone);

			// Children are appended in a fixed order, but the reader finds them by name, so their
			// order does not affect loading.
			xmlentry.AppendChild(xmlportname);
			xmlentry.AppendChild(xmlbaudrate);
			xmlentry.AppendChild(xmlparity);
			xmlentry.AppendChild(xmldatabits);
			xmlentry.AppendChild(xmlstopbits);
			xmlentry.AppendChild(xmlhandshake);
            xmlentry.AppendChild(xmlModemId);
            xmlentry.AppendChild(xmlCallbackPhone);
			
			return xmlentry;
        }
		#endregion
	}
}
