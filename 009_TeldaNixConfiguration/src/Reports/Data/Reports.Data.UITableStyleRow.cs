/*
 * Holds the fore and back colours of one table cell and stores them as forecolor and backcolor
 * attributes on an element whose name the caller chooses, "cell" by default. Colour values are
 * converted to and from attribute text through SerializeTypeConvert.
 */
using System;
using System.Drawing;
using TeldaNix.Configuration.Common;
using System.Xml;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Reports.Data
{
    public class UITableStyleCell : IXML
    {
        public Color ForeColor;
        public Color BackColor;

        public UITableStyleCell(Color ForeColor, Color BackColor)
        {
            this.ForeColor = ForeColor;
            this.BackColor = BackColor;
        }
        /// <summary>
        /// The default is black text on white.
        /// </summary>
        public UITableStyleCell()
            : this(Color.Black, Color.White)
        { }
        public UITableStyleCell(XmlNode xmlnode)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            // Both attributes must be present: GetNamedItem returns null for a missing one, and
            // reading Value from it then throws NullReferenceException.
            this.ForeColor = (Color)sc.ToObject(xmlnode.Attributes.GetNamedItem("forecolor").Value, typeof(Color));
            this.BackColor = (Color)sc.ToObject(xmlnode.Attributes.GetNamedItem("backcolor").Value, typeof(Color));
        }

        /// <summary>
        /// The name parameter lets the same cell layout be written under different element names;
        /// reading never checks the element name.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument, string name)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            XmlNode cellNode = xmldocument.CreateNode(XmlNodeType.Element, name, String.Empty);
            XmlAttribute xa = null;

            #region An Attributes
            xa = xmldocument.CreateAttribute("forecolor");
            xa.Value = sc.ToString(this.ForeColor);
            cellNode.Attributes.Append(xa);

            xa = xmldocument.CreateAttribute("backcolor");
            xa.Value = sc.ToString(this.BackColor);
            cellNode.Attributes.Append(xa);
            #endregion An Attributes

            return cellNode;
        }

        /// <summary>
        /// Default XML Implementation
        /// </summary>
        /// <param name="xmldocument"></param>
        /// <returns></returns>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            return this.ToXML(xmldocument, "cell");
        }
    }
}
