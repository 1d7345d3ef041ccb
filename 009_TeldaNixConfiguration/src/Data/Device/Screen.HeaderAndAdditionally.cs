using System;

using System.Windows.Forms;

using System.Xml;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Data.Device
{
	/// <summary>
    /// Header Class.
    /// </summary>
	public class Header
	{
		/// <summary>
		/// Pairs a screen id with an arbitrary attribute object. The shorter constructors fill in
		/// Guid.Empty and null.
		/// </summary>
		public Guid ScreenId;
		public Object Attribute;

		/// <summary>
        /// Constructor
        /// </summary>
		public Header(Guid screenId, Object attribute)
		{
			ScreenId = screenId;
			Attribute = attribute;
		}

		/// <summary>
        /// Constructor
        /// </summary>
        public Header(Guid screenId)
			: this(screenId, null)
        {
        }

		/// <summary>
        /// Constructor
        /// </summary>
        public Header()
			: this(Guid.Empty, null)
        {
        }
	}

	/// <summary>
	/// Screen texts keyed by variant name. It holds at most one DictionaryItem per variant.
	/// </summary>
	public class Additionally : TeldaNix.Configuration.Common.IXML
	{
		private const String node_ADDITIONALLY_TEXT = "Additionally";
		private const String node_DICTIONARY_TEXT = "Dictionary";

		private const String node_DEFAULT_TEXT = "DefaultText";
		private const String node_RESOURCE_ID_TEXT = "ResourceId";

		private Dictionary<String, DictionaryItem> _dictionary;

		/// <summary>
        /// Constructor
        /// </summary>
		public Additionally()
		{
			_dictionary = new Dictionary<string, DictionaryItem>();
		}

		/// <summary>
        /// Constructor
        /// </summary>
		public Additionally(XmlNode xmlnode)
			: this()
		{
			// A missing Dictionary element leaves the collection empty. Every child becomes an
			// item with no check of its element name. A later child with the same variant name
			// replaces an earlier one.
			XmlNode xmlnodeDirectory = xmlnode.SelectSingleNode(node_DICTIONARY_TEXT);
			if(xmlnodeDirectory != null)
			{
				DictionaryItem item;
				foreach (XmlNode childNode in xmlnodeDirectory.ChildNodes)
				{
					item = new DictionaryItem(childNode);
					this.AddDictionary(item);
				}
			}
		}

		/// <summary>
        /// Add a new dictionary
        /// </summary>
		/// <param name="xmlNode">XmlNode to add</param>
		/// <param name="variantName">Variant Name</param>
		public void AddDictionary(XmlNode xmlNode, String variantName)
		{
			try
			{
				if (xmlNode != null)
				{
					String defaultText = String.Empty;
					String resourceId = String.Empty;
					TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

					XmlNode xmlnodeDefaultText = xmlNode.SelectSingleNode(node_DEFAULT_TEXT);
					XmlNode xmlnodeResourceId = xmlNode.SelectSingleNode(node_RESOURCE_ID_TEXT);

					if (xmlnodeDefaultText != null)
						defaultText = (String)s.ToObject(xmlnodeDefaultText.InnerText, typeof(System.String));

					if (xmlnodeResourceId != null)
						resourceId = (String)s.ToObject(xmlnodeResourceId.InnerText, typeof(System.String));

					// An element with neither text is skipped, and any existing item for that
					// variant stays as it was.
					if (defaultText.Length > 0 || resourceId.Length > 0)
					{
						DictionaryItem dictionaryItem = new DictionaryItem(variantName, defaultText, resourceId);
						this.AddDictionary(dictionaryItem);
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
        /// Add a new Dictionary
        /// </summary>
		/// <param name="Item">Object to add</param>
		public void AddDictionary(DictionaryItem Item)
		{
			// Dictionary.Add throws on a duplicate key, so the old entry is removed first; adding
			// therefore replaces. A null variant name throws from ContainsKey.
			this.RemoveDictionary(Item.VariantName);
			_dictionary.Add(Item.VariantName, Item);
		}

		/// <summary>
        /// Remove a dictionary
        /// </summary>
		public void RemoveDictionary(String VariantName)
		{
			if (_dictionary.ContainsKey(VariantName))
				_dictionary.Remove(VariantName);
		}

		/// <summary>
        /// Check if a dictionaryItem exists (by VariantName)
        /// </summary>
		/// <param name="VariantName">VariantName to check</param>
		public Boolean ContainsDictionary(String VariantName)
		{
			return _dictionary.ContainsKey(VariantName);
		}

		/// <summary>
        /// Remove the dictionary
        /// </summary>
		public void ClearDictionary()
		{
			_dictionary.Clear();
		}

		/// <summary>
        /// Dictionary per Variant Name
        /// </summary>
		/// <param name="VariantName">Variant Name to search</param>
        /// <returns>Return the DictionaryItem. If it does no exist, return null</returns>
		public DictionaryItem GetDictionaryItem(String VariantName)
		{
			// Returns null for an unknown variant instead of throwing, as the indexer would.
			DictionaryItem item = null;
			if (this.ContainsDictionary(VariantName))
				item = _dictionary[VariantName];

			return item;
		}

		/// <summary>
        /// Convert an object to XmlNode
        /// </summary>
        /// <param name="xmldocument">Document that owns the new node</param>
        /// <returns>Return an XmlNode</returns>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			XmlNode xmlElement = xmldocument.CreateNode(XmlNodeType.Element, node_ADDITIONALLY_TEXT, String.Empty);
			XmlNode xmlDictionary = xmldocument.CreateNode(XmlNodeType.Element, node_DICTIONARY_TEXT, String.Empty);

			XmlNode nodeDictionary;
			// Dictionary enumeration order is not guaranteed. Reading back keys each item by
			// variant, so this order carries no meaning. An empty collection still writes an empty
			// Dictionary element.
			foreach (KeyValuePair<string, DictionaryItem> dictionary in _dictionary)
			{
				nodeDictionary = dictionary.Value.ToXML(xmldocument);
				xmlDictionary.AppendChild(nodeDictionary);
			}

			xmlElement.AppendChild(xmlDictionary);
			return xmlElement;
		}
	}
}
