/*
 * Represents a named default value whose content is kept as text, and moves it between a
 * VariantItem, a DefaultValue XML element and this object. Reading from XML takes the VariantName
 * and Value children and turns each attribute found by VariantNode into a nested DefaultValue in
 * AttributeList. Writing emits only the name and value children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Defaults
{
    public class DefaultValue : IXML
    {
        #region private fields

        private const string XML_DEFAULT_VALUE = "DefaultValue";
        private const string XML_DEFAULT_VARIANT_NAME = "VariantName";
        private const string XML_DEFAULT_VARIANT_VALUE = "Value";

        #endregion
        
        #region public attributes

        public string VariantName;
        public string StringValue;    // may be any format (date/time/int/strings)

        /// <summary>
        /// Nested values built from the attributes of a source node; the XML constructor is the
        /// only one that fills it, and the other constructors leave it empty.
        /// </summary>
        public List<DefaultValue> AttributeList; 

        #endregion

        #region public functions

        public DefaultValue()
        {
            VariantName = String.Empty;
            StringValue = String.Empty;

            AttributeList = new List<DefaultValue>();
        }

        /// <summary>
        /// Copies the name and converts the item's value to text; a null Item throws before any
        /// field is assigned.
        /// </summary>
        public DefaultValue(VariantItem Item)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            VariantName = Item.VariantName;

            // be care!
            // do not use (string)Value.
            // instead, use (string)serialize_convert.ToString(Value).
            StringValue = serialize_convert.ToString(Item.Value);

            AttributeList = new List<DefaultValue>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a missing VariantName or Value child
        /// leaves an empty string rather than null.
        /// </summary>
        public DefaultValue(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            // default value xml node (DefaultValue)
            // 1. variant name node
            XmlNode variantnamenode = xmlnode.SelectSingleNode(XML_DEFAULT_VARIANT_NAME);
            // 2. value node
            XmlNode valuenode = xmlnode.SelectSingleNode(XML_DEFAULT_VARIANT_VALUE);
            // 3. default value attribute node.
            VariantNode valueattributenode = new VariantNode(null, xmlnode);

            if (variantnamenode != null)
            {
                VariantName = (String)serialize_convert.ToObject(variantnamenode.InnerText, typeof(String));
            }

            if (valuenode != null)
            {
                StringValue = (String)serialize_convert.ToObject(valuenode.InnerText, typeof(String));
            }

            // Replaces the list made by the chained constructor before the attributes are added.
            AttributeList = new List<DefaultValue>();

            // 3. value attributes node.
            if (valueattributenode.NodeAttribute.Count > 0)
            {
                foreach (VariantNode va in valueattributenode.NodeAttribute)
                {
                    // Each attribute goes through the VariantItem constructor, so every nested
                    // entry carries a name and a text value and has an empty AttributeList of its
                    // own.
                    AttributeList.Add(new DefaultValue(
                        new VariantItem(va.VariantName, va.SerializeValue, false)
                        ));
                }
            }
        }

        /// <summary>
        /// Builds a DefaultValue element with VariantName and then Value as children. The element
        /// is created on xmldocument but not attached to it, so the caller must append it.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();

            // default value node (DefaultValue)
            XmlNode defaultvaluenode = xmldocument.CreateNode(XmlNodeType.Element, XML_DEFAULT_VALUE, String.Empty);

            // 1. variant name node
            XmlNode variantnamenode = xmldocument.CreateNode(XmlNodeType.Element, XML_DEFAULT_VARIANT_NAME, String.Empty);
            variantnamenode.InnerText = serialize_convert.ToString(VariantName);

            // 2. value node
            XmlNode valuenode = xmldocument.CreateNode(XmlNodeType.Element, XML_DEFAULT_VARIANT_VALUE, String.Empty);
            valuenode.InnerText = serialize_convert.ToString(StringValue);

            // be care!
            // we don't save value's attributes in this version.

            defaultvaluenode.AppendChild(variantnamenode);
            defaultvaluenode.AppendChild(valuenode);

            return defaultvaluenode;
        }

        #endregion
    }
}
