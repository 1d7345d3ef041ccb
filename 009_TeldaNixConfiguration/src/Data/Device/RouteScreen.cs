/*
 * Stores a single screen type name and moves it to and from XML: the XmlNode constructor reads a
 * ScreenTypeName child, and ToXML writes one under an element named RouteScreen or under a name
 * the caller gives.
 */
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

// For the artificial scenario only, not for a generic screen.
namespace TeldaNix.Configuration.Data.Device
{
    public class RouteScreen : IXML
    {
       
        public string ScreenTypeName;

        public RouteScreen(string screen_type_name)
        {
            ScreenTypeName = screen_type_name;
        }

        public RouteScreen() : this(string.Empty)
        {
        }
                     
        /// <summary>
        /// A missing ScreenTypeName child leaves the empty string set by the parameterless
        /// constructor.
        /// </summary>
        public RouteScreen(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode xmldevnode_stype = xmlnode.SelectSingleNode("ScreenTypeName");
           

            if (xmldevnode_stype != null)
            {
                ScreenTypeName = (string)converter.ToObject(xmldevnode_stype.InnerText, typeof(string));
            }
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            return ToXML(xmldocument, "RouteScreen");
        }

        /// <summary>
        /// The name parameter only changes the outer element; ScreenTypeName is always written
        /// inside it.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument, string name)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode xmldevnode = xmldocument.CreateNode(XmlNodeType.Element, name, string.Empty);
            XmlNode xmldevnode_stype = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", string.Empty);

            xmldevnode_stype.InnerText = converter.ToString(ScreenTypeName);
           
            xmldevnode.AppendChild(xmldevnode_stype);
           

            return xmldevnode;
        }
    }
}
