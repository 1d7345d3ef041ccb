/*
 * Describes the device maker and resource settings, and maps device language codes to culture
 * identifiers. Resources and Manufacture each pair a defaulting constructor with an XmlNode
 * constructor that overrides only the elements it finds, and their ToXML methods write the same
 * names back. Manufacture owns a Language object and a list of CultureExchange pairs. Its two
 * lookup methods scan that list in order and return the first exact match in either direction.
 * CultureExchange fields are readonly, so a pair cannot change after construction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Holds only a base file name, plus a helper that forms resource tag ids.
    /// </summary>
    public class Resources : IXML
    {
        public string BaseFileName;

        public Resources()
        {
            BaseFileName = string.Empty;
        }

        /// <summary>
        /// A missing BaseFileName element leaves the empty-string default.
        /// </summary>
        public Resources(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlItem;

            xmlItem = xmlnode.SelectSingleNode("BaseFileName");
            if (xmlItem != null)
            {
                BaseFileName = (String)mySerializeTypeConvert.ToObject(xmlItem.InnerText, typeof(String));
            }
        }

        /// <summary>
        /// Turns spaces and dots into underscores and appends ".Text"; for example, "Main
        /// Menu.Title" becomes "Main_Menu_Title.Text". Empty input returns an empty string, and
        /// null input throws NullReferenceException on Length.
        /// </summary>
        public static String CreateTagId(String text)
        {
            if (text.Length == 0)
                return String.Empty;
            
            String fullTag = text.Replace(" ", "_");
            fullTag = fullTag.Replace(".", "_");
            fullTag = String.Format("{0}.Text", fullTag);
            return fullTag;
        }

        /// <summary>
        /// Writes a "Resources" element with a single "BaseFileName" child; the result is not
        /// attached to the document.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Resources", string.Empty);

            XmlNode xmlItem;

            xmlItem = xmldocument.CreateNode(XmlNodeType.Element, "BaseFileName", string.Empty);
            xmlItem.InnerText = mySerializeTypeConvert.ToString(BaseFileName);
            xmlnode.AppendChild(xmlItem);

            return xmlnode;
        }
    }

    /// <summary>
    /// SupportedCustomers and LanguageExchange are readonly references created in the parameterless
    /// constructor, so any other constructor must chain to it or these lists stay null.
    /// </summary>
    public class Manufacture : IXML
    {
        private const String XmlSupportedCustomers = "SupportedCustomers";
        private const String XmlDefaultCustomers = "0EN";
        private const String XmlName = "RALNOTIX";

        public String Id;
        public String Name;
        public Language Language;

        public readonly List<CultureExchange> LanguageExchange;
        public readonly List<String> SupportedCustomers;

        /// <summary>
        /// The default customer id serves both as Id and as the only entry of SupportedCustomers;
        /// LanguageExchange starts empty.
        /// </summary>
        public Manufacture()
        {
            Id = XmlDefaultCustomers;
            Name = XmlName;
            Language = new Language();
            LanguageExchange = new List<CultureExchange>();
            SupportedCustomers = new List<string>();
            String[] items = { XmlDefaultCustomers };
            SupportedCustomers.AddRange(items);
        }

        /// <summary>
        /// Replaces Id, Name and Language, but keeps the default SupportedCustomers entry and the
        /// empty LanguageExchange from the chained constructor.
        /// </summary>
        public Manufacture(String id, String name, CultureInfo cultureInfo)
            :this()
        {
            Id = id;
            Name = name;
            Language = new Language(cultureInfo);
        }

        public Manufacture(XmlNode xmlnode)
            :this()
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();
            
            XmlNode xId = xmlnode.SelectSingleNode("Id");
            XmlNode xName = xmlnode.SelectSingleNode("Name");
            XmlNode xSupportedCustomers = xmlnode.SelectSingleNode(XmlSupportedCustomers);
            XmlNode xLanguage = xmlnode.SelectSingleNode("Language");
            XmlNode xLanguageExchange = xmlnode.SelectSingleNode("LanguageExchange");

            if (xId != null)
                Id = (String)mySerializeTypeConvert.ToObject(xId.InnerText, typeof(String));

            if (xName != null)
                Name = (String)mySerializeTypeConvert.ToObject(xName.InnerText, typeof(String));

            // The default customer entry is cleared only when a SupportedCustomers element exists;
            // if that element is present but empty, the list ends up empty.
            if (xSupportedCustomers != null)
            {
                SupportedCustomers.Clear();
                // Iterating the element visits every child node, not only elements. Comments are
                // skipped, and every other child adds its inner text whatever its name.
                foreach (XmlNode customerNode in xSupportedCustomers)
                {
                    String value = customerNode.InnerText;
                    if(customerNode.GetType() != typeof(XmlComment))
                        SupportedCustomers.Add(value);
                }
            }

            if (xLanguage != null)
                Language = new Language(xLanguage);


            // Entries are appended to the list that the chained constructor created empty, so
            // their order follows document order.
            if (xLanguageExchange != null)
            {
                foreach (XmlNode xnode in xLanguageExchange.ChildNodes)
                {
                    CultureExchange cultureExchange = new CultureExchange(xnode);
                    // A child lacking either DeviceLanguage or CultureIdentifier is dropped, which
                    // keeps the lookup methods from calling Equals on a null field for entries
                    // read from XML.
                    if (cultureExchange.DeviceLanguage != null && cultureExchange.CultureIdentifier != null)
                        LanguageExchange.Add(cultureExchange);
                }
            }
        }

        /// <summary>
        /// Writes Id, Name, SupportedCustomers, Language and LanguageExchange in that order. LanguageExchange is always
        /// written, even when it has no entries.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Manufacture", string.Empty);
            XmlNode xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Id", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Id);
            XmlNode xId = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Name);
            XmlNode xName = xmlitem;

            XmlNode xLanguage = ((IXML)Language).ToXML(xmldocument);
            
            XmlNode xLanguageExchange = xmldocument.CreateNode(XmlNodeType.Element, "LanguageExchange", string.Empty);
            foreach (CultureExchange cultureExchange in LanguageExchange)
            {
                XmlNode xnode = cultureExchange.ToXML(xmldocument);
                xLanguageExchange.AppendChild(xnode);
            }

            // Each customer is written as a "Customer" element; the XmlNode constructor does not
            // check this name when reading it back.
            XmlNode xSupportedCustomers = xmldocument.CreateNode(XmlNodeType.Element, XmlSupportedCustomers, string.Empty);
            foreach (String customer in SupportedCustomers)
            {
                xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Customer", string.Empty);
                xmlitem.InnerText = mySerializeTypeConvert.ToString(customer);
                xSupportedCustomers.AppendChild(xmlitem);
            }

            xmlnode.AppendChild(xId);
            xmlnode.AppendChild(xName);
            xmlnode.AppendChild(xSupportedCustomers);
            xmlnode.AppendChild(xLanguage);
            xmlnode.AppendChild(xLanguageExchange);

            return xmlnode;
        }

        /// <summary>
        /// Scans the pairs in order for the first whose CultureIdentifier equals the argument,
        /// using a case-sensitive ordinal comparison, and returns an empty string, not null, when
        /// nothing matches. Example: with a pair ("EN", "en-US"), "en-US" gives "EN" and "en-us"
        /// gives "".
        /// </summary>
        public String GetDeviceLanguage(String cultureIdentifier)
        {
            CultureExchange selectedCulture = null;
            foreach (CultureExchange cultureExchange in LanguageExchange)
            {
                if(cultureExchange.CultureIdentifier.Equals(cultureIdentifier))
                {
                    selectedCulture = cultureExchange;
                    break;
                }
            }
            
            if(selectedCulture != null)
            {
                return selectedCulture.DeviceLanguage;
            }

            return string.Empty;
        }

        /// <summary>
        /// Works the other way from GetDeviceLanguage, matching on DeviceLanguage with the same
        /// first-match and empty-string rules. A pair reached here with a null DeviceLanguage
        /// throws NullReferenceException.
        /// </summary>
        public String GetCultureIdentifier(String deviceLanguage)
        {
            CultureExchange selectedCulture = null;
            foreach (CultureExchange cultureExchange in LanguageExchange)
            {
                if (cultureExchange.DeviceLanguage.Equals(deviceLanguage))
                {
                    selectedCulture = cultureExchange;
                    break;
                }
            }

            if (selectedCulture != null)
            {
                return selectedCulture.CultureIdentifier;
            }

            return String.Empty;
        }
    }


    /// <summary>
    /// One pair of device language and culture identifier; both fields are readonly, so a pair is
    /// replaced rather than edited.
    /// </summary>
    public class CultureExchange : IXML
    {
        public readonly String DeviceLanguage;
        public readonly String CultureIdentifier;

        public CultureExchange(String deviceLanguage, String cultureIdentifier)
        {
            DeviceLanguage = deviceLanguage;
            CultureIdentifier = cultureIdentifier;
        }

        /// <summary>
        /// Does not chain to another constructor, so a field whose element is missing stays null.
        /// </summary>
        public CultureExchange(XmlNode xmlnode)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xDeviceLanguage = xmlnode.SelectSingleNode("DeviceLanguage");
            XmlNode xCultureIdentifier = xmlnode.SelectSingleNode("CultureIdentifier");

            if (xDeviceLanguage != null)
                DeviceLanguage = (String)mySerializeTypeConvert.ToObject(xDeviceLanguage.InnerText, typeof(String));

            if (xCultureIdentifier != null)
                CultureIdentifier = (String)mySerializeTypeConvert.ToObject(xCultureIdentifier.InnerText, typeof(String));
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "CultureExchange", string.Empty);
            
            XmlNode xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "DeviceLanguage", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(DeviceLanguage);
            XmlNode xdeviceLanguage = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "CultureIdentifier", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(CultureIdentifier);
            XmlNode xCultureIdentifier = xmlitem;

            xmlnode.AppendChild(xdeviceLanguage);
            xmlnode.AppendChild(xCultureIdentifier);

            return xmlnode;
        }
    }
}
