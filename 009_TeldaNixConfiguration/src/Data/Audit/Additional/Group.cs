/*
 * Holds a group id and name and converts them to and from an XML element named Group with Id and
 * Name children. SerializeTypeConvert does the text conversion. ToString shows only the name.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class Group : IXML
    {
        public int Id;
        public string Name;

        public Group(int Id, string Name)
        {
            this.Id = Id;
            this.Name = Name;
        }
        public Group()
            :this(0, string.Empty)
        {
        }

        #region IXML Members

        /// <summary>
        /// Starts from the defaults 0 and empty string, so a missing Id or Name child leaves that
        /// default in place.
        /// </summary>
        public Group(XmlNode xmlnode)
            :this()
        {
            SerializeTypeConvert serializer = new SerializeTypeConvert();
            XmlNode xmlNodeId = xmlnode.SelectSingleNode("Id");
            XmlNode xmlNodeName = xmlnode.SelectSingleNode("Name");

            if (xmlNodeId != null)
            {
                Id = (int)serializer.ToObject(xmlNodeId.InnerText, typeof(int));
            }

            if (xmlNodeName != null)
            {
                Name = (string)serializer.ToObject(xmlNodeName.InnerText, typeof(string));
            }
        }

        /// <summary>
        /// Creates the node in the given document but does not append it; the caller inserts it
        /// where needed.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serializer = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Group", string.Empty);
            
            XmlNode xmlNodeId = xmldocument.CreateNode(XmlNodeType.Element, "Id", string.Empty);
            xmlNodeId.InnerText = serializer.ToString(Id);
            
            XmlNode xmlNodeName = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            xmlNodeName.InnerText = serializer.ToString(Name);

            xmlnode.AppendChild(xmlNodeId);
            xmlnode.AppendChild(xmlNodeName);

            return xmlnode;
        }

        #endregion Serialize

        public override string ToString()
        {
            return Name;
        }
    }
}
