/*
 * Stores default values for one device and language, keyed by variant name. It moves them to and
 * from an element named DeviceLanguageDefaults, which has DeviceSignature, Language and Values
 * children. Each value is kept as a string produced by SerializeTypeConvert, so Add accepts any
 * object and GetStringValue returns the text. Add overwrites an existing entry with the same name,
 * while loading from XML rejects duplicates.
 */
using System.Collections.Generic;

namespace TeldaNix.Configuration.Data.Defaults
{
    #region Using Directives

    using System;
    using System.Xml;
    using Common;
    using Services;

    #endregion

    public class DeviceLanguageDefaults : IXML
    {
        public string DeviceSignature;
        public Device.Language Language;

        /// <summary>
        /// Maps each VariantName to its DefaultValue, using the default ordinal, case-sensitive
        /// string comparison, so "Volume" and "volume" are separate entries.
        /// </summary>
        private readonly Dictionary<string, DefaultValue> _values_table;

		public DeviceLanguageDefaults()
		{
			DeviceSignature = string.Empty;
            Language        = new Device.Language();
            _values_table   = new Dictionary<string, DefaultValue>();
		}

        public DeviceLanguageDefaults(XmlNode xmlnode) : this()
        {
            var converter       = new SerializeTypeConvert();
            var xml_signature   = xmlnode.SelectSingleNode("DeviceSignature");
            var xml_language    = xmlnode.SelectSingleNode("Language");
            var xml_values      = xmlnode.SelectSingleNode("Values");

            if (xml_signature != null)
                DeviceSignature = (string)converter.ToObject(xml_signature.InnerText, typeof(string));

            // If the Language element is absent, the default Language created in this() remains.
            if (xml_language != null)
                Language        = new Device.Language(xml_language);

            if (xml_values != null)
            {
                // Only element children of Values are handed to DefaultValue.
                // Dictionary.Add throws on a repeated VariantName, so a file with a duplicate
                // fails to load.
                foreach (XmlNode node in xml_values)
                {
                    if (node.NodeType != XmlNodeType.Element)
                        continue;
                    var defaultValue = new DefaultValue(node);
                    _values_table.Add(defaultValue.VariantName, defaultValue);
                }
            }
        }

		/// <summary>
		/// Convert к XML представлению.
		/// </summary>
		/// <param name="xmldocument">XmlDocument</param>
		/// <returns>XmlNode</returns>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
            var converter			= new SerializeTypeConvert();
            // CreateNode does not attach the element; the caller must append the returned node
            // where it belongs.
            var device_default		= xmldocument.CreateNode(XmlNodeType.Element, "DeviceLanguageDefaults", string.Empty);

            var xml_signature       = xmldocument.CreateNode(XmlNodeType.Element, "DeviceSignature"    , string.Empty);
            xml_signature.InnerText = converter.ToString(DeviceSignature);

            var xml_language    = Language.ToXML(xmldocument);
            var xml_values      = xmldocument.CreateNode(XmlNodeType.Element, "Values"    , string.Empty);

            // Values are written in the dictionary's enumeration order, which Dictionary does not
            // promise to match insertion order.
            foreach (var item in _values_table)
            {
                var xml_value = item.Value.ToXML(xmldocument);
                xml_values.AppendChild(xml_value);
            }

            device_default.AppendChild(xml_signature);
            device_default.AppendChild(xml_language);
            device_default.AppendChild(xml_values);

			return device_default;
		}

        /// <summary>
        /// A null variant_name makes ContainsKey throw ArgumentNullException; Remove and Add call
        /// this first, so they throw the same way.
        /// </summary>
        public bool Contains(string variant_name)
        {
            return (_values_table.ContainsKey(variant_name));
        }

        public void Remove(string variant_name)
        {
            if (Contains(variant_name))
                _values_table.Remove(variant_name);
        }

        public void Add(string variant_name, object value)
        {
            // Removing first turns Add into a replace: adding "Volume" twice keeps only the second
            // value instead of throwing on the duplicate key.
            Remove(variant_name);

            var converter           = new SerializeTypeConvert();
            var defaultValue        = new DefaultValue();
            defaultValue.VariantName = variant_name;
            defaultValue.StringValue = converter.ToString(value);

            _values_table.Add(defaultValue.VariantName, defaultValue);
        }

        /// <summary>
        /// Вернуть значение по умолчанию как строку.
        /// </summary>
        /// <param name="variant_name">Имя параметра</param>
        /// <returns>Значение</returns>
        public string GetStringValue(string variant_name)
        {
            // Returns null for an unknown name, so null means missing rather than a stored value.
            string returnValue = null;

            if (Contains(variant_name))
            {
                DefaultValue item = _values_table[variant_name];
                returnValue       = item.StringValue;
            }

            return returnValue;
        }

        public List<DefaultValue> Values
        {
            get
            {
                // Builds a new list on every read, so adding to it or removing from it does not
                // change the stored table.
                var list = new List<DefaultValue>();

                foreach (var item in _values_table)
                {
                    list.Add(item.Value);
                }

                return list;
            }
        }
    }
}
