/*
 * Holds one free-text value and converts it to and from a single AdditionalText XML element
 * through SerializeTypeConvert. Reading from a node starts from the empty-string default, so a
 * null node leaves the text empty. Writing creates an element in the empty namespace whose inner
 * text is the converted value.
 */
using System;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class PlaneExtraText : IXML
    {
        #region fields

        // extra text xml node (used internally)
        private const string EXTRA_TEXT = "AdditionalText";

        #endregion

        #region public fields

        public string AdditionalText;

        #endregion

        #region public methods

        public PlaneExtraText(string AdditionalText)
        {
            this.AdditionalText = AdditionalText;
        }

        public PlaneExtraText() : this(String.Empty) {
        }

        public PlaneExtraText(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            if (xmlnode != null)
            {
                // InnerText joins the text of all descendant nodes, so any nested elements are
                // flattened into one string.
                AdditionalText = (String)serialize_convert.ToObject(xmlnode.InnerText, typeof(string));
            }
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode extratextnode = xmldocument.CreateNode(XmlNodeType.Element, EXTRA_TEXT, String.Empty);
            extratextnode.InnerText = serialize_convert.ToString(AdditionalText);

            return extratextnode;
        }

        public override string ToString()
        {
            return string.Format("{0}", AdditionalText);
        }

        #endregion
    }
}
