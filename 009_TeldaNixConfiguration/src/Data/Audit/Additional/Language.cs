/*
 * Wraps a CultureInfo and stores it as a Language element whose Culture child holds the culture
 * name, so reading back rebuilds the culture from that name; ToString shows its display name.
 */
using System.Globalization;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Settings;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class Language : IXML
    {
        public CultureInfo Culture;

        public Language(string CultureName)
        {
            Culture = new CultureInfo(CultureName);
        }

        /// <summary>
        /// The default culture name comes from Settings.Culture.Default, and the CultureInfo
        /// constructor throws for a name the platform does not recognise.
        /// </summary>
        public Language()
            : this(TeldaNix.Configuration.Settings.Culture.Default)
        {
        }

        /// <summary>
        /// If the Culture child is missing, the default culture set by the parameterless
        /// constructor is kept.
        /// </summary>
        public Language(XmlNode xmlnode): this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            XmlNode CultureNode = xmlnode.SelectSingleNode("Culture");
            if (CultureNode != null)
            {
                string culture_name = (string) serialize_convert.ToObject(CultureNode.InnerText, typeof (string));
                Culture = new CultureInfo(culture_name);
            }
        }

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();
            XmlNode LanguageNode = xmldocument.CreateNode(XmlNodeType.Element, "Language", string.Empty);
            XmlNode CultureNode = xmldocument.CreateNode(XmlNodeType.Element, "Culture", string.Empty);
            CultureNode.InnerText = serialize_convert.ToString(Culture.Name);

            LanguageNode.AppendChild(CultureNode);

            return LanguageNode;
        }

        #endregion

        public override string ToString()
        {
            return Culture.DisplayName;
        }
    }
}
