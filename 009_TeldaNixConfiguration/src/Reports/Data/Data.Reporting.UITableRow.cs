/*
 * Represents one report table row by its height, which is written as the "height" attribute of a
 * "row" element.
 */
using TeldaNix.Configuration.Common;
using System.Xml;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Reports.Data
{
    public class UITableRow : IXML
    {
        public int Height;

        public UITableRow(int Height)
        {
            this.Height = Height;
        }

        /// <summary>
        /// A row built without arguments has a height of 18.
        /// </summary>
        public UITableRow()
            : this(18)
        {
        }

        /// <summary>
        /// Does not chain to a default and requires the attribute: for a node without "height",
        /// GetNamedItem returns null and the Value access throws NullReferenceException.
        /// </summary>
        public UITableRow(XmlNode xmlnode)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            Height = (int)mySerializeTypeConvert.ToObject(xmlnode.Attributes.GetNamedItem("height").Value, typeof(int));
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "row", string.Empty);
            XmlAttribute xmlattribute = null;

            xmlattribute = xmldocument.CreateAttribute("height");
            xmlattribute.Value = mySerializeTypeConvert.ToString(Height);
            xmlnode.Attributes.Append(xmlattribute);

            return xmlnode;
        }
    }
}
