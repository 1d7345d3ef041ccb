/*
 * Holds a table border's width and color and reads or writes them as width and color attributes on
 * a border element through SerializeTypeConvert.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Reports.Data
{
    public class UITableStyleBorder : IXML
    {
        /// <summary>
        /// fields
        /// </summary>
        public int Width;
        public Color Color;

        /// <summary>
        /// functions
        /// </summary>
        public UITableStyleBorder(int Width, Color Color)
        {
            this.Width = Width;
            this.Color = Color;
        }

        /// <summary>
        /// Defaults to a border of width 1 in black.
        /// </summary>
        public UITableStyleBorder() : this(1, Color.Black)
        {
        }

        /// <summary>
        /// Both attributes are required: a missing width or color makes GetNamedItem return null,
        /// and the Value access throws. This constructor does not chain to another, so no default
        /// is applied first.
        /// </summary>
        public UITableStyleBorder(XmlNode xmlnode) 
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            Width = (Int32)serialize_convert.ToObject(xmlnode.Attributes.GetNamedItem("width").Value, typeof(Int32));
            Color = (Color)serialize_convert.ToObject(xmlnode.Attributes.GetNamedItem("color").Value, typeof(Color));
        }

        /// <summary>
        /// Returns a border element that is not attached to xmldocument; the caller appends it, and
        /// the XML constructor reads it back.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode borderstylenode = xmldocument.CreateNode(XmlNodeType.Element, "border", string.Empty);
            XmlAttribute borderstyleattribute = null;

            // append width attribute
            {
                borderstyleattribute = xmldocument.CreateAttribute("width");
                borderstyleattribute.Value = serialize_convert.ToString(Width);
                borderstylenode.Attributes.Append(borderstyleattribute);
            }

            {
                borderstyleattribute = xmldocument.CreateAttribute("color");
                borderstyleattribute.Value = serialize_convert.ToString(Color);
                borderstylenode.Attributes.Append(borderstyleattribute);
            }

            return borderstylenode;
        }
    }
}
