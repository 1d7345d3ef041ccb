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
      XmlNode xmlnode1 = xmlnode.SelectSingleNode("AccessId");
      XmlNode xmlnode2 = xmlnode.SelectSingleNode("RemoteId");

      if (xmlnode1 != null)
      { AccessId = new InitCommand(xmlnode1); }

      if (xmlnode2 != null)
      { RemoteId = new InitCommand(xmlnode2); }
    }

    /// <summary>
    /// Сформировать xml-node описывающий данный класс
    /// </summary>
    /// <param name="xmldocument">xml-document для динамического создания xml-node</param>
    /// <returns>Созданный xml-node описывающий данный класс</returns>
    public XmlNode ToXML(XmlDocument xmldocument)
    {            
      XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Common",string.Empty);
      XmlNode xmlnode1 = AccessId.ToXML(xmldocument,"AccessId");
      XmlNode xmlnode2 = RemoteId.ToXML(xmldocument,"RemoteId");
      
      xmlnode.AppendChild(xmlnode1);
      xmlnode.AppendChild(xmlnode2);
      return xmlnode;
    }
  }
}
