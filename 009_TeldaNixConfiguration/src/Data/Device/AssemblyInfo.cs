using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class AssemblyInfo : IXML
    {
        public string Name;
        public string FileName;

        //--------------------------------------------------------------------
        public AssemblyInfo()
        //--------------------------------------------------------------------
        {
            Name = string.Empty;
            FileName = string.Empty;
        }
        //--------------------------------------------------------------------
        public AssemblyInfo(XmlNode xmlnode)
        //--------------------------------------------------------------------
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();
            XmlNode subNode = xmlnode.SelectSingleNode("Name");
            Name = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
            subNode = xmlnode.SelectSingleNode("FileName");
            FileName = (string)stc.ToObject(subNode.InnerText, typeof(System.String));
        }
        //--------------------------------------------------------------------
        public XmlNode ToXML(XmlDocument xmldocument)
        //--------------------------------------------------------------------
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();
            XmlNode xmlNode;
            xmlNode = xmldocument.CreateNode(XmlNodeType.Element, "Assembly", string.Empty);
            XmlNode subnode = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            subnode.InnerText = stc.ToString(Name);
            xmlNode.AppendChild(subnode);
            subnode = xmldocument.CreateNode(XmlNodeType.Element, "FileName", string.Empty);
            subnode.InnerText = stc.ToString(FileName);
            xmlNode.AppendChild(subnode);
            return xmlNode;
        }
    }
}
