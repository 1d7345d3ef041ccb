/*
 * Describes one report table column, with name, header text, width, alignment and a style, and
 * converts it to and from a column XML element. The XmlNode constructor reads four attributes and
 * a style child. ToXML writes the same four attributes and the style back, so the two mirror each
 * other.
 */
using System;
using System.Xml;

using TeldaNix.Configuration.Common;
using System.Globalization;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Reports.Data
{
    /// <summary>
    /// UITableColumn
    /// </summary>
    public class UITableColumn : IXML
    {
        public string Name;

        public string Text;

        public int Width;

        public tagUITableColumnAlignment Align;

        /// <summary>
        /// Set only by the constructors; Style has no setter, so the style object cannot be
        /// replaced after construction.
        /// </summary>
        UITableColumnStyle _style;

        public UITableColumnStyle Style
        {
            get { return _style; }
        }

        public UITableColumn(string Name, string Text, int Width, tagUITableColumnAlignment Align)
        {
            this.Name = Name;
            this.Text = Text;
            this.Width = Width;
            this.Align = Align;

            _style = new UITableColumnStyle();
        }

        /// <summary>
        /// A new column defaults to empty name and text, width 60 and left alignment.
        /// </summary>
        public UITableColumn()
            : this(string.Empty, string.Empty, 60, tagUITableColumnAlignment.Left)
        {
        }

        public UITableColumn(XmlNode xmlnode)
        {
            CultureInfo cultureinfo = (CultureInfo)AppDomain.CurrentDomain.GetData("CultureInfo");
            SerializeTypeConvert convert = new SerializeTypeConvert();

            // All four attributes must be present: GetNamedItem returns null for a missing one,
            // and reading Value then throws a NullReferenceException.
            this.Name = (string)convert.ToObject(xmlnode.Attributes.GetNamedItem("name").Value, typeof(string));
            this.Text = (string)convert.ToObject(xmlnode.Attributes.GetNamedItem("text").Value, typeof(string));
            this.Width = (int)convert.ToObject(xmlnode.Attributes.GetNamedItem("width").Value, typeof(int));
            this.Align = (tagUITableColumnAlignment)convert.ToObject(xmlnode.Attributes.GetNamedItem("align").Value, typeof(tagUITableColumnAlignment));

            XmlNode nodeStyle = xmlnode.SelectSingleNode("style");
            _style = new UITableColumnStyle(nodeStyle);

        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();
            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "column", string.Empty);
            // The style node is built before the attributes but appended last, so it ends up as
            // the column's only child.
            XmlNode xmlnodestyle = Style.ToXML(xmldocument);
            XmlAttribute attribute = null;

            attribute = xmldocument.CreateAttribute("name");
            attribute.Value = convert.ToString(Name);
            xmlnode.Attributes.Append(attribute);

            attribute = xmldocument.CreateAttribute("text");
            attribute.Value = convert.ToString(Text);
            xmlnode.Attributes.Append(attribute);

            attribute = xmldocument.CreateAttribute("width");
            // The cast to object makes the call use the converter overload that takes object.
            attribute.Value = convert.ToString((object)Width);
            xmlnode.Attributes.Append(attribute);

            attribute = xmldocument.CreateAttribute("align");
            attribute.Value = convert.ToString((object)Align);
            xmlnode.Attributes.Append(attribute);


            xmlnode.AppendChild(xmlnodestyle);
            return xmlnode;
        }

    }
}
