using System.Xml;

using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
  public class Routing :
    IXML
  {
    public RouteScreen StartupScreen;
    public RouteScreen StatusScreen;
    public RouteScreen DiagnosticScreen;
    public RouteScreen TroubleScreen;

    /// <summary>
    /// Конструктор
    /// </summary>
    public Routing()
    {
      StartupScreen = new RouteScreen();
      StatusScreen = new RouteScreen();
      DiagnosticScreen = new RouteScreen();
      TroubleScreen = new RouteScreen();
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="xmlnode">xml-node with some configuration info</param>
    public Routing(XmlNode xmlnode):this()
    {
      XmlNode xmlnode1 = xmlnode.SelectSingleNode("StartupScreen");
      XmlNode xmlnode2 = xmlnode.SelectSingleNode("StatusScreen");
      XmlNode xmlnode3 = xmlnode.SelectSingleNode("DiagnosticScreen");
      XmlNode xmlnode4 = xmlnode.SelectSingleNode("TroubleScreen");

      if (xmlnode1 != null)
      { StartupScreen = new RouteScreen(xmlnode1); }

      if (xmlnode2 != null)
      { StatusScreen = new RouteScreen(xmlnode2); }

      if (xmlnode3 != null)
      { DiagnosticScreen = new RouteScreen(xmlnode3); }

      if (xmlnode4 != null)
      { TroubleScreen = new RouteScreen(xmlnode4); }
    }

    /// <summary>
    /// Сформировать xml-node описывающий данный класс
    /// </summary>
    /// <param name="xmldocument">xml-document для динамического создания xml-node</param>
    /// <returns>Созданный xml-node описывающий данный класс</returns>
    public XmlNode ToXML(XmlDocument xmldocument)
    {
      XmlNode xmlnode0 = xmldocument.CreateNode(XmlNodeType.Element, "Routing", string.Empty);
      XmlNode xmlnode1 = StartupScreen.ToXML(xmldocument, "StartupScreen");
      XmlNode xmlnode2 = StatusScreen.ToXML(xmldocument, "StatusScreen");
      XmlNode xmlnode3 = DiagnosticScreen.ToXML(xmldocument, "DiagnosticScreen");
      XmlNode xmlnode4 = TroubleScreen.ToXML(xmldocument, "TroubleScreen");

      xmlnode0.AppendChild(xmlnode1);
      xmlnode0.AppendChild(xmlnode2);
      xmlnode0.AppendChild(xmlnode4);
      xmlnode0.AppendChild(xmlnode3);
      return xmlnode0;
    }
  }
}
