using System.Xml;
namespace TeldaNix.Configuration.Data.Device
{
  public class Common
    : TeldaNix.Configuration.Common.IXML
  {
    ///Access Id
    public InitCommand AccessId;
    ///Remote Id
    public InitCommand RemoteId;

    /// <summary>
    /// Конструктор
    /// </summary>
    public Common()
    {
      AccessId = new InitCommand();
      RemoteId = new InitCommand();
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="xmlnode">xml-node with some configuration info</param>
    public Common(XmlNode xmlnode) : this()
    {
      XmlNode accessIdNode = xmlnode.SelectSingleNode("AccessId");
      XmlNode remoteIdNode = xmlnode.SelectSingleNode("RemoteId");

      if (accessIdNode != null)
      { AccessId = new InitCommand(accessIdNode); }

      if (remoteIdNode != null)
      { RemoteId = new InitCommand(remoteIdNode); }
    }

    /// <summary>
    /// Сформировать xml-node описывающий данный класс
    /// </summary>
    /// <param name="xmldocument">xml-document для динамического создания xml-node</param>
    /// <returns>Созданный xml-node описывающий данный класс</returns>
    public XmlNode ToXML(XmlDocument xmldocument)
    {            
      XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Common",string.Empty);
      XmlNode accessIdNode = AccessId.ToXML(xmldocument,"AccessId");
      XmlNode remoteIdNode = RemoteId.ToXML(xmldocument,"RemoteId");
      
      xmlnode.AppendChild(accessIdNode);
      xmlnode.AppendChild(remoteIdNode);
      return xmlnode;
    }
  }
}
