/*
 * Describes a status display as a colour plus a blink flag and converts it to and from XML, with
 * SerializeTypeConvert turning each value into element text and back.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class StatusColor : IXML
    {

        #region Public Data Members

        public System.Drawing.Color Color;
        public bool Blink;

        #endregion

        #region Public Methods

        public StatusColor()
        {

            // These are the defaults used whenever the XML lacks a value: a light grey built from
            // fixed RGB components, and no blinking.
            Color = System.Drawing.Color.FromArgb(224, 224, 224);
            Blink = false;

        }

        /// <summary>
        /// A missing Color or Blink child keeps the default set by the chained constructor. A
        /// present child has its text converted by SerializeTypeConvert and cast to the field's
        /// type.
        /// </summary>
        public StatusColor(XmlNode xmlnode)
            : this()
        {

            SerializeTypeConvert stc = new SerializeTypeConvert();

            XmlNode node_color = xmlnode.SelectSingleNode("Color");
            XmlNode node_blink = xmlnode.SelectSingleNode("Blink");

            if (node_color != null)
            {
                Color = (System.Drawing.Color)stc.ToObject(node_color.InnerText, typeof(System.Drawing.Color));
            }

            if (node_blink != null)
            {
                Blink = (bool)stc.ToObject(node_blink.InnerText, typeof(bool));
            }

        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {

            return ToXML(xmldocument,"StatusColor");

        }

        /// <summary>
        /// The element name is a parameter, so the same structure can be written under a name the
        /// caller chooses; the one-argument ToXML uses StatusColor. The children are always written
        /// as Color, then Blink.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument,string node_name)
        {

            SerializeTypeConvert stc = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, node_name, string.Empty);
            XmlNode xmlnode_color = xmldocument.CreateNode(XmlNodeType.Element, "Color", string.Empty);
            xmlnode_color.InnerText = stc.ToString(Color);

            XmlNode xmlnode_blink = xmldocument.CreateNode(XmlNodeType.Element, "Blink", string.Empty);
            xmlnode_blink.InnerText = stc.ToString(Blink);

            xmlnode.AppendChild(xmlnode_color);
            xmlnode.AppendChild(xmlnode_blink);

            return xmlnode;

        }
        #endregion

    }
}
