/*
 * Holds the serial-line settings for a direct connection and converts them to and from XML. The
 * parameterless constructor fills in defaults. The XmlNode constructor chains to it and then
 * overrides only the settings whose child elements are present. ToXML writes each setting back as
 * a child element under one parent element. Both directions use the same element names and
 * SerializeTypeConvert for the text, so a node produced by ToXML can be passed back to the XmlNode
 * constructor.
 */
using System.Xml;
using System.IO.Ports;
using TeldaNix.Configuration.Services;


namespace TeldaNix.Configuration.Data.Connectivity {
  public class Direct : TeldaNix.Configuration.Common.IXML {

    #region --- constant definition ---
    /// <summary>
    /// The reader and the writer share this element name, so the port name round-trips under the
    /// same tag.
    /// </summary>
    private const string STR_XML_PORT_NAME = "PortName";
    #endregion

    #region --- fields definition ---
    public string PortName;
    public int BaudRate;
    public Parity Parity;
    public int DataBits; 
    public StopBits StopBits;
    public Handshake Handshake;
    #endregion

    public Direct() : base() {
      // Defaults are 38400 baud, 8 data bits, two stop bits, no parity and no handshake. The port
      // is whichever name the system lists first, or an empty string when there is no serial port.
      string [] PortsList = SerialPort.GetPortNames();
      PortName = string.Empty;
      BaudRate = 38400;
      Parity = Parity.None;
      DataBits = 8;
      StopBits =StopBits.Two;
      Parity = Parity.None;
      Handshake = Handshake.None;
      if(PortsList != null && PortsList.Length > 0)
        PortName = PortsList[0]; //setting the first available port as a default
    }

    /// <summary>
    /// The defaults run first, so a missing element keeps its default rather than zero. For
    /// example, a node holding only BaudRate yields that rate with the first port, 8 data bits, two
    /// stop bits and no parity.
    /// </summary>
    public Direct(XmlNode xmlnode) : this() {
      SerializeTypeConvert SerializeConvert = new SerializeTypeConvert();
      // The child names are relative XPath, so only direct child elements of the given node are
      // matched.
      XmlNode nodePortName = xmlnode.SelectSingleNode(STR_XML_PORT_NAME);
      XmlNode nodeBaudRate = xmlnode.SelectSingleNode("BaudRate");
      XmlNode nodeParity = xmlnode.SelectSingleNode("Parity");
      XmlNode nodeDataBits = xmlnode.SelectSingleNode("DataBits");
      XmlNode nodeStopBits = xmlnode.SelectSingleNode("StopBits");
      XmlNode nodeHandshake = xmlnode.SelectSingleNode("Handshake");

      if(nodePortName != null)
        PortName = (string)SerializeConvert.ToObject(nodePortName.InnerText, typeof(string));
      if(nodeBaudRate != null)
        BaudRate = (int)SerializeConvert.ToObject(nodeBaudRate.InnerText, typeof(int));
      if(nodeParity != null)
        Parity = (Parity)SerializeConvert.ToObject(nodeParity.InnerText, typeof(Parity));
      if(nodeDataBits != null)
        DataBits = (int)SerializeConvert.ToObject(nodeDataBits.InnerText, typeof(int));
      if(nodeStopBits != null)
        StopBits = (StopBits)SerializeConvert.ToObject(nodeStopBits.InnerText, typeof(StopBits));
      if(nodeHandshake != null)
        Handshake = (Handshake)SerializeConvert.ToObject(nodeHandshake.InnerText, typeof(Handshake));
    }

    #region --- IXML Members ---

    public static string GetName() {
      SerializeTypeConvert SerializeConvert = new SerializeTypeConvert();
      return SerializeConvert.ToString(tagConnectionType.Direct);
    }

    /// <summary>
    /// The returned element is created by the document but not inserted into it, so the caller must
    /// append it. Its tag is the connection-type name that GetName returns.
    /// </summary>
    public XmlNode ToXML(XmlDocument xmldocument) {
      SerializeTypeConvert SerializeConvert = new SerializeTypeConvert();
      XmlNode parentnode = xmldocument.CreateNode(XmlNodeType.Element, Direct.GetName(), string.Empty);

      XmlNode nodePortName = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_PORT_NAME, string.Empty);
      nodePortName.InnerText = SerializeConvert.ToString(PortName);

      XmlNode nodeBaudRate = xmldocument.CreateNode(XmlNodeType.Element, "BaudRate", string.Empty);
      nodeBaudRate.InnerText = SerializeConvert.ToString(BaudRate);

      XmlNode nodeParity = xmldocument.CreateNode(XmlNodeType.Element, "Parity", string.Empty);
      nodeParity.InnerText = SerializeConvert.ToString(Parity);

      XmlNode nodeDataBits = xmldocument.CreateNode(XmlNodeType.Element, "DataBits", string.Empty);
      nodeDataBits.InnerText = SerializeConvert.ToString(DataBits);

      XmlNode nodeStopBits = xmldocument.CreateNode(XmlNodeType.Element, "StopBits", string.Empty);
      nodeStopBits.InnerText = SerializeConvert.ToString(StopBits);

      XmlNode nodeHandshake = xmldocument.CreateNode(XmlNodeType.Element, "Handshake", string.Empty);
      nodeHandshake.InnerText = SerializeConvert.ToString(Handshake);


      parentnode.AppendChild(nodePortName);
      parentnode.AppendChild(nodeBaudRate);
      parentnode.AppendChild(nodeParity);
      parentnode.AppendChild(nodeDataBits);
      parentnode.AppendChild(nodeStopBits);
      parentnode.AppendChild(nodeHandshake);

      return parentnode;
    }
    #endregion
  }
}
