/*
 * Holds a row style, a Font and a count of non-breaking spaces, and converts it to and from an XML
 * element named style with the children font and nbsp_count. Both directions format or parse the
 * values through SerializeTypeConvert.
 */
using System;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;
using System.Drawing;
using System.Xml;

namespace TeldaNix.Configuration.Reports.Data
{
    public class UITableRowStyle:IXML
    {
        public Font Font;
        public int nbspCount;

        public UITableRowStyle(Font Font, int nbspCount)
        {
            this.Font = Font;
            this.nbspCount = nbspCount;
        }

        public UITableRowStyle()
        {
            this.Font = SystemFonts.DialogFont;
            this.nbspCount = 0;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so a missing font or nbsp_count child leaves
        /// the dialog font or 0 in place; the bare names in SelectSingleNode find only direct
        /// children of xmlnode.
        /// </summary>
        public UITableRowStyle(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
            XmlNode font = xmlnode.SelectSingleNode("font");
            XmlNode nbsp_count = xmlnode.SelectSingleNode("nbsp_count");

            if (font != null)
                this.Font = (Font)serializeTypeConvert.ToObject(font.InnerText, typeof(Font));

            if (nbsp_count != null)
                this.nbspCount = (int)serializeTypeConvert.ToObject(nbsp_count.InnerText, typeof(int));
        }

        #region IXML Members
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
            
            // CreateNode does not attach the element to the document, so the caller has to append
            // the returned node; the child names must match those the XmlNode constructor selects.
            XmlNode parentnode = xmldocument.CreateNode(XmlNodeType.Element, "style", String.Empty);

            XmlNode fontnode = xmldocument.CreateNode(XmlNodeType.Element, "font", String.Empty);
            fontnode.InnerText = serializeTypeConvert.ToString(this.Font);

            XmlNode nbspcountnode = xmldocument.CreateNode(XmlNodeType.Element, "nbsp_count", String.Empty);
            nbspcountnode.InnerText = serializeTypeConvert.ToString(this.nbspCount);

            parentnode.AppendChild(fontnode);
            parentnode.AppendChild(nbspcountnode);

            return parentnode;
        }
        #endregion
    }
}
