/*
 * Reads and writes a device's four route screens (startup, status, diagnostic and trouble) as a
 * Routing XML element. The XML constructor first builds empty defaults through the parameterless
 * constructor, then replaces each screen whose child element is present, so a partial node still
 * yields a complete object. ToXML writes all four back as named children, and RouteScreen handles
 * the reading and writing of each screen.
 */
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
      // Each path is relative and matches only a direct child element with that exact name. A
      // missing child leaves the default RouteScreen in place.
      XmlNode startupNode = xmlnode.SelectSingleNode("StartupScreen");
      XmlNode statusNode = xmlnode.SelectSingleNode("StatusScreen");
      XmlNode diagnosticNode = xmlnode.SelectSingleNode("DiagnosticScreen");
      XmlNode troubleNode = xmlnode.SelectSingleNode("TroubleScreen");

      if (startupNode != null)
      { StartupScreen = new RouteScreen(startupNode); }

      if (statusNode != null)
      { StatusScreen = new RouteScreen(statusNode); }

      if (diagnosticNode != null)
      { DiagnosticScreen = new RouteScreen(diagnosticNode); }

      if (troubleNode != null)
      { TroubleScreen = new RouteScreen(troubleNode); }
    }

    /// <summary>
    /// Сформировать xml-node описывающий данный класс
    /// </summary>
    /// <param name="xmldocument">xml-document для динамического создания xml-node</param>
    /// <returns>Созданный xml-node описывающий данный класс</returns>
    public XmlNode ToXML(XmlDocument xmldocument)
    {
      XmlNode routingNode = xmldocument.CreateNode(XmlNodeType.Element, "Routing", string.Empty);
      XmlNode startupNode = StartupScreen.ToXML(xmldocument, "StartupScreen");
      XmlNode statusNode = StatusScreen.ToXML(xmldocument, "StatusScreen");
      XmlNode diagnosticNode = DiagnosticScreen.ToXML(xmldocument, "DiagnosticScreen");
      XmlNode troubleNode = TroubleScreen.ToXML(xmldocument, "TroubleScreen");

      // Children are appended as Startup, Status, Trouble, Diagnostic. The constructor looks
      // children up by name, so reading this output back does not depend on that order.
      routingNode.AppendChild(startupNode);
      routingNode.AppendChild(statusNode);
      routingNode.AppendChild(troubleNode);
      routingNode.AppendChild(diagnosticNode);
      return routingNode;
    }
  }
}
