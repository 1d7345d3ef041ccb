/*
 * Pairs a screen variant name with a default text and a resource id, and serialises them as an
 * Item element with VariantName, DefaultText and ResourceId children. The two-argument constructor
 * derives the resource id from the default text via Resources.CreateTagId, while the one-argument
 * constructor leaves both empty. The XML constructor starts from empty values and overwrites only
 * the children it finds. UniqueRecognition and the static GenerateUniqueRecognition build the same
 * key from a variant name, so the key can be computed without an instance.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class DictionaryItem : IXML, IResourceEmbedded
    {
        private string _default_text;
        private string _resource_id;

        public string VariantName;

        public DictionaryItem(string VariantName, string default_text, string resource_id)
        {
            DefaultText = default_text;
            ResourceId = resource_id;
            this.VariantName = VariantName;
        }

        public DictionaryItem(string VariantName, string default_text)
            : this(VariantName, default_text, Resources.CreateTagId(default_text))
        {
        }

        public DictionaryItem(string VariantName)
            : this(VariantName, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// xmlnode must not be null. Children are looked up by name, so their order within the
        /// element does not matter.
        /// </summary>
        public DictionaryItem(XmlNode xmlnode)
            : this(string.Empty)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            XmlNode dtNode = xmlnode.SelectSingleNode(node_DEFAULT_TEXT);
            XmlNode riNode = xmlnode.SelectSingleNode(node_RESOURCE_ID_TEXT);
            XmlNode vnNode = xmlnode.SelectSingleNode(node_VARIANT_NAME_TEXT);
            if (dtNode != null)
            {
                DefaultText = (string)sc.ToObject(dtNode.InnerText, typeof(string));
            }

            if (riNode != null)
            {
                ResourceId = (string)sc.ToObject(riNode.InnerText, typeof(string));
            }

            if (vnNode != null)
            {
                VariantName = (string)sc.ToObject(vnNode.InnerText, typeof(string));
            }
        }

        /// <summary>
        /// Uses the same format as UniqueRecognition: for the variant "Main" both give
        /// "Dictionary_Main". The two must stay in step.
        /// </summary>
        public static string GenerateUniqueRecognition(string VariantName)
        {
            return string.Format("Dictionary_{0}", VariantName);
        }

        #region Public Preperties

        public string DefaultText
        {
            get { return _default_text; }
            set { _default_text = value; }
        }

        public string ResourceId
        {
            get { return _resource_id; }
            set { _resource_id = value; }
        }

        /// <summary>
        /// Recomputed on each read, so it reflects any later change to VariantName.
        /// </summary>
        public string UniqueRecognition
        {
            get { return string.Format("Dictionary_{0}", VariantName); }
        }

        #endregion Public Preperties

        #region Const Node Values

        private const string node_DEFAULT_TEXT = "DefaultText";
        private const string node_RESOURCE_ID_TEXT = "ResourceId";
        private const string node_VARIANT_NAME_TEXT = "VariantName";

        #endregion  Const Node Values

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            XmlNode itemNode = xmldocument.CreateNode(XmlNodeType.Element, "Item", String.Empty);

            XmlNode defaultTextNode = xmldocument.CreateNode(XmlNodeType.Element, node_DEFAULT_TEXT, String.Empty);
			defaultTextNode.InnerText = sc.ToString(DefaultText);

			XmlNode resourceIDNode = xmldocument.CreateNode(XmlNodeType.Element, node_RESOURCE_ID_TEXT, String.Empty);
			resourceIDNode.InnerText = sc.ToString(ResourceId);

			XmlNode variantNameNode = xmldocument.CreateNode(XmlNodeType.Element, node_VARIANT_NAME_TEXT, String.Empty);
            variantNameNode.InnerText = sc.ToString(VariantName);
            // VariantName is written first, although reading looks children up by name and ignores
            // their order.
            itemNode.AppendChild(variantNameNode);
            
            itemNode.AppendChild(defaultTextNode);
            itemNode.AppendChild(resourceIDNode);

            return itemNode;
        }
        #endregion IXML Members
    }
}
