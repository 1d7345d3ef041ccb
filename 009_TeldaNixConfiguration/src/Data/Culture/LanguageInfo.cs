/*
 * Keeps the application's current culture and the list of cultures it offers, and stores both in
 * Culture/culture.xml under a root folder that defaults to the executable's folder. Load reads
 * that file through XMLE and builds an instance from the XML node; Save writes ToXML's output
 * through XMLE. Reading starts from the defaults in the parameterless constructor. A culture read
 * from the file gets fixed time, date and decimal formats. Those formats are not written out, so
 * each reload applies them again.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Xml;
using System.Globalization;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Settings;

namespace TeldaNix.Configuration.Data.Culture
{
    public class LanguageInfo : IXML
    {
        #region constants

        private const string CULTURE_FILE_NAME_TEXT = "culture.xml";

        private const string CULTURE_TEXT = "Culture";
        private const string CURRENT_CULTURE_TEXT = "CurrentCulture";
        private const string SUPPORTED_LANGUAGES_TEXT = "SupportedLanguages";

        #endregion

        #region private members

        /// <summary>
        /// Starts with the default culture and is extended by the XML constructor with no
        /// duplicates; the SupportedLanguages property hands out this same list.
        /// </summary>
        List<CultureInfo> _supported_languages;

        #endregion

        #region public members

        public CultureInfo CurrentCulture;

        #endregion

        #region constructors and destructor

        /// <summary>
        /// Seeds the supported list with the default culture, so the list is never empty after
        /// construction, even if the file names no languages.
        /// </summary>
        public LanguageInfo()
        {
            CurrentCulture = new CultureInfo(TeldaNix.Configuration.Settings.Culture.Default);
            this._supported_languages = new List<CultureInfo>();

            _supported_languages.Add(CurrentCulture);
        }
        /// <summary>
        /// A culture name that CultureInfo does not recognise throws out of this constructor, and
        /// so out of Load. When the file names a current culture, that culture replaces the default
        /// but is not added to the supported list. The default stays in the list.
        /// </summary>
        public LanguageInfo(XmlNode xmlnode): this()
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            XmlNode current_culture_node = xmlnode.SelectSingleNode(CURRENT_CULTURE_TEXT);
            XmlNode supported_language_node  = xmlnode.SelectSingleNode(SUPPORTED_LANGUAGES_TEXT);

            if (current_culture_node != null)
            {
                string culture_text = (string)convert.ToObject(current_culture_node.InnerText, typeof(string));
                CurrentCulture = new CultureInfo(culture_text);

                // These overrides work because a CultureInfo built from a name is writable. Both
                // time patterns use a 24-hour clock without seconds, so 14:05:30 shows as "14:05".
                // Dates show as, for example, "03/07/2024", and decimals always use a dot,
                // whatever the culture's own settings are.
                CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";
                CurrentCulture.DateTimeFormat.TimeSeparator = ":";

                CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm";

                CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

                CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            }

            if (supported_language_node != null)
            {
                string culen = string.Empty;
                CultureInfo sculture;

                // Each child is read by its inner text and element names are not checked, so any
                // non-comment child counts as a language.
                foreach (XmlNode node in supported_language_node)
                {
                    if (node.GetType() != typeof(XmlComment))
                    {
                        culen = (string)convert.ToObject(node.InnerText, typeof(string));
                        sculture = new CultureInfo(culen);

                        // CultureInfo equality compares the culture name, so a language listed
                        // twice, or matching the default already in the list, is added once.
                        if (!(_supported_languages.Contains(sculture)))
                        {
                            _supported_languages.Add(sculture);
                        }
                    }
                }
            }

        }
        #endregion

        #region properties

        public List<CultureInfo> SupportedLanguages
        {
            get
            {
                return this._supported_languages;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// The root element name "LanguageInformation" is not checked when reading, since the XML
        /// constructor only looks up CurrentCulture and SupportedLanguages as children. Only
        /// culture names are written; the format overrides from the XML constructor are not saved.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();
            XmlNode lang_info = xmldocument.CreateNode(XmlNodeType.Element, "LanguageInformation", string.Empty);

            XmlNode current_culture_node = xmldocument.CreateNode(XmlNodeType.Element, CURRENT_CULTURE_TEXT, string.Empty);
            current_culture_node.InnerText = convert.ToString(CurrentCulture.Name);

            XmlNode current_supported_languages_node = xmldocument.CreateNode(XmlNodeType.Element, SUPPORTED_LANGUAGES_TEXT, string.Empty);
            XmlNode supported_language_node;

            foreach (CultureInfo culture in this._supported_languages)
            {
                supported_language_node = xmldocument.CreateNode(XmlNodeType.Element, "Language", string.Empty);
                supported_language_node.InnerText = convert.ToString(culture.Name);

                current_supported_languages_node.AppendChild(supported_language_node);
            }

            lang_info.AppendChild(current_culture_node);
            lang_info.AppendChild(current_supported_languages_node);

            return lang_info;
        }
        public bool Save()
        {
            string path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            return Save(path);
        }
        /// <summary>
        /// Writes to root_path/Culture/culture.xml, the same path Load(root_path) reads. The result
        /// is whatever XMLE.WriteToFile reports.
        /// </summary>
        public bool Save(string root_path)
        {
            string cultures_path = Path.Combine(root_path, CULTURE_TEXT);
            string culture_xml_file = Path.Combine(cultures_path, CULTURE_FILE_NAME_TEXT);

            return XMLE.WriteToFile(this, culture_xml_file);
        }
        public static LanguageInfo Load()
        {
            string path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            return Load(path);
        }
        /// <summary>
        /// Returns null when XMLE.ReadFromFile gives no node. Callers must then fall back to their
        /// own default, for example new LanguageInfo().
        /// </summary>
        public static LanguageInfo Load(string root_path)
        {
            LanguageInfo info = null;
            string cultures_path = Path.Combine(root_path, CULTURE_TEXT);
            string culture_xml_file = Path.Combine(cultures_path, CULTURE_FILE_NAME_TEXT);

            XmlNode xmlnode = XMLE.ReadFromFile(culture_xml_file);

            if (xmlnode != null)
            {
                info = new LanguageInfo(xmlnode);
            }
            return info;
        }
        #endregion
    }
}
