/*
 * Describes one screen with display text, a resource id, visibility flags, an optional version
 * range, and lists of related screen names and CRC command strings. It converts to and from a
 * "Screen" XML element. Reading starts from the defaults in the main constructor and overwrites
 * only the values whose elements are present. A MinVer or MaxVer of -1 means no bound, and that
 * value is left out when writing. Editable is neither read nor written by the XML code, so it
 * stays at its constructor value unless a caller sets it.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using System.Xml;
using TeldaNix.Configuration.Services;
using System.Globalization;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
	/// Describes the unique screen
	/// </summary>
	public class Screen : IXML, IResourceEmbedded
    {
		/// <summary>
		/// Backing fields for the DefaultText and ResourceId properties in the interface region.
		/// </summary>
		string _default_text;
        string _resource_id;

		#region public properties
		/// <summary>
		/// The object Id
		/// </summary>
		public Guid ScreenId;
		/// <summary>
		/// The unique screen id
		/// </summary>
		public string ScreenTypeName;
		/// <summary>
		/// if true - the screen available in the online mode only
		/// </summary>
		public bool OnlineOnly;
		/// <summary>
		/// if true - the screen available
		/// </summary>
		public bool Visible;
		/// <summary>
		/// Starts as true and is not part of the XML form.
		/// </summary>
		public bool Editable;

        /// <summary>
        /// Minimal version which this screen is relevant to
        /// </summary>
        public decimal MinVer;

        /// <summary>
        /// Maximal version which this screen is relevant to
        /// </summary>
        public decimal MaxVer;

        /// <summary>
		/// The list of screens with which the screen is linked
		/// </summary>
        public readonly List<string> Relationship;

        /// <summary>
        /// The list of CRC commands
        /// </summary>
        public readonly List<string> CrcCommands;
		#endregion

		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="default_text">The screen name</param>
		/// <param name="resource_id">The resource Id</param>
		public Screen(string default_text, string resource_id)
		{
			// All other constructors reach this one, so every instance gets non-null lists and -1
			// version bounds.
			this.DefaultText = default_text;
			this.ResourceId = resource_id;
			
			//Init props
			this.ScreenTypeName = "";
			this.OnlineOnly = false;
			this.Visible = true;
			this.Editable = true;
            // -1 marks an unset version bound. The XML reader keeps it when the element is missing
            // or does not parse, and ToXML skips a bound equal to -1.
            this.MinVer = -1;
            this.MaxVer = -1;
            this.Relationship = new List<string>();
            this.CrcCommands = new List<string>();
        }

		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="default_text">The screen name</param>
        public Screen(string default_text)
            : this(default_text, Resources.CreateTagId(default_text))
        {   
        }

		/// <summary>
		/// The default constructor
		/// </summary>
		public Screen()
            : this(String.Empty, String.Empty)
        {

		}

		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="xmlnode"></param>
		public Screen(XmlNode xmlnode)
			:this()
		{
			// :this() has already set the defaults, so each missing element leaves its field as
			// initialized. For example, with no Visible element the screen stays visible.
			SerializeTypeConvert convertor = new SerializeTypeConvert();

			XmlNode defaultTextNode = xmlnode.SelectSingleNode("DefaultText");
			XmlNode resourceIdNode = xmlnode.SelectSingleNode("ResourceId");
			XmlNode screenTypeNameNode = xmlnode.SelectSingleNode("ScreenTypeName");
			XmlNode onlineOnlyNode = xmlnode.SelectSingleNode("OnlineOnly");
			XmlNode visibleNode = xmlnode.SelectSingleNode("Visible");
			XmlNode relaionshipNode = xmlnode.SelectSingleNode("Relationship");
            XmlNode minVerNode = xmlnode.SelectSingleNode("MinVer");
            XmlNode maxVerNode = xmlnode.SelectSingleNode("MaxVer");
            XmlNode crcNode = xmlnode.SelectSingleNode("CRC");

			if (defaultTextNode != null)
				this.DefaultText = (string)convertor.ToObject(defaultTextNode.InnerText, typeof(string));
			if (resourceIdNode != null)
				this.ResourceId = (string)convertor.ToObject(resourceIdNode.InnerText, typeof(string));
			if (screenTypeNameNode != null)
				this.ScreenTypeName = (string)convertor.ToObject(screenTypeNameNode.InnerText, typeof(string));
			if (onlineOnlyNode != null)
				this.OnlineOnly = (bool)convertor.ToObject(onlineOnlyNode.InnerText, typeof(bool));
			if (visibleNode != null)
				this.Visible = (bool)convertor.ToObject(visibleNode.InnerText, typeof(bool));

            // A missing version element becomes an empty string, which the parse blocks below
            // skip.
            string minVersionText = minVerNode != null ? (string)convertor.ToObject(minVerNode.InnerText, typeof(string)) : "";
            string maxVersionText = maxVerNode != null ? (string)convertor.ToObject(maxVerNode.InnerText, typeof(string)) : "";

            decimal version = -1;
            // CultureInfo.InvariantCulture is read-only, so a clone is needed before its number
            // format can be changed. The separator is fixed to ".", so for example "2.10" parses
            // to 2.10.
            CultureInfo ci = CultureInfo.InvariantCulture.Clone() as CultureInfo;
            ci.NumberFormat.NumberDecimalSeparator = ".";
            if (!String.IsNullOrEmpty(minVersionText))
            {
                // A value that Decimal.Parse rejects is dropped silently, and MinVer keeps -1.
                try
                {
                    version = Decimal.Parse(minVersionText, ci);
                    this.MinVer = version;
                }
                catch (Exception)
                {                    
                }
            }

            // The temporary is reset before the max bound, but only a successful parse assigns
            // MaxVer, so a failed parse leaves it at -1 as well.
            version = -1;
            if (!String.IsNullOrEmpty(maxVersionText))
            {
                try
                {
                    version = Decimal.Parse(maxVersionText, ci);
                    this.MaxVer = version;
                }
                catch (Exception)
                {
                }
            }

			if (relaionshipNode != null)
			{
				// Every child's inner text is added, whatever the child element is called. ToXML
				// writes these children as "ScreenTypeName", but any name is accepted here.
				foreach (XmlNode it in relaionshipNode.ChildNodes)
				{
					string data = (string)convertor.ToObject(it.InnerText, typeof(string));
					this.Relationship.Add(data);
				}
			}

            if (crcNode != null)
            {
                // As with Relationship, CRC children are read by position, not name, and appended
                // in document order.
                foreach (XmlNode it in crcNode.ChildNodes)
                {
                    string data = (string)convertor.ToObject(it.InnerText, typeof(string));
                    this.CrcCommands.Add(data);
                }
            }
		}

		#region Interface Implementation

		/// <summary>
		/// The screen name (sys)
		/// </summary>
		public string DefaultText
		{
			// Plain get and set with no checks. Null is allowed and is passed to the converter as
			// is when writing.
			get { return this._default_text; }
			set { this._default_text = value; }
		}

		/// <summary>
		/// The resource Id
		/// </summary>
		public string ResourceId
        {
			get { return this._resource_id; }
			set { this._resource_id = value; }
		}

		/// <summary>
		/// Unique recognition - the same as ScreenTypeName
		/// </summary>
        public string UniqueRecognition => ScreenTypeName;

        /// <summary>
		/// Returns the XML representation of the current object
		/// </summary>
		/// <param name="xmldocument"></param>
		/// <returns></returns>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			// Creates a detached "Screen" element under xmldocument without attaching it. Text and
			// flags go through SerializeTypeConvert, and version bounds through invariant-culture
			// decimal formatting.
			SerializeTypeConvert convertor = new SerializeTypeConvert();

			XmlNode root = xmldocument.CreateNode(XmlNodeType.Element, "Screen", string.Empty);

			XmlNode defaultTextNode = xmldocument.CreateNode(XmlNodeType.Element, "DefaultText", string.Empty);
			defaultTextNode.InnerText = convertor.ToString(this.DefaultText);
			XmlNode resourceIdNode = xmldocument.CreateNode(XmlNodeType.Element, "ResourceId", string.Empty);
			resourceIdNode.InnerText = convertor.ToString(this.ResourceId);
			
			XmlNode screenTypeNameNode = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", string.Empty);
			screenTypeNameNode.InnerText = convertor.ToString(this.ScreenTypeName);
			
			XmlNode onlineOnlyNode = xmldocument.CreateNode(XmlNodeType.Element, "OnlineOnly", string.Empty);
			onlineOnlyNode.InnerText = convertor.ToString(this.OnlineOnly);

			XmlNode visibleNode = xmldocument.CreateNode(XmlNodeType.Element, "Visible", string.Empty);
			visibleNode.InnerText = convertor.ToString(this.Visible);


			XmlNode relaionshipNode = xmldocument.CreateNode(XmlNodeType.Element, "Relationship", string.Empty);
            XmlNode crcNode = xmldocument.CreateNode(XmlNodeType.Element, "CRC", string.Empty);

            // A version bound element is created only when the value differs from -1. A screen
            // with no bounds therefore writes no MinVer or MaxVer, and reading it back restores
            // -1.
            XmlNode minVerNode = null;
            if (this.MinVer != -1)
            {
                minVerNode = xmldocument.CreateNode(XmlNodeType.Element, "MinVer", string.Empty);
                // Invariant formatting writes "." as the separator, which matches the parser's
                // culture. For example, 2.10m is written as "2.10" and reads back as 2.10.
                minVerNode.InnerText = this.MinVer.ToString(CultureInfo.InvariantCulture);
            }

            XmlNode maxVerNode = null;
            if (this.MaxVer != -1)
            {
                maxVerNode = xmldocument.CreateNode(XmlNodeType.Element, "MaxVer", string.Empty);
                maxVerNode.InnerText = this.MaxVer.ToString(CultureInfo.InvariantCulture);
            }

			foreach (string it in this.Relationship)
			{
				// Related screens are written as "ScreenTypeName" children. The reader accepts
				// children of any name.
				XmlNode item = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", string.Empty);
				item.InnerText = convertor.ToString(it);
				relaionshipNode.AppendChild(item);
			}

            foreach (string it in this.CrcCommands)
            {
                XmlNode item = xmldocument.CreateNode(XmlNodeType.Element, "Item", string.Empty);
                item.InnerText = convertor.ToString(it);
                crcNode.AppendChild(item);
            }

			// ScreenTypeName is written first, then DefaultText and ResourceId. Reading uses name
			// lookups, so this order only sets the layout.
			root.AppendChild(screenTypeNameNode);
			root.AppendChild(defaultTextNode);
			root.AppendChild(resourceIdNode);
			root.AppendChild(onlineOnlyNode);
			root.AppendChild(visibleNode);

            if (minVerNode != null)
                root.AppendChild(minVerNode);

            if (maxVerNode != null)
                root.AppendChild(maxVerNode);

			// Relationship and CRC are always written, even when empty, and reading an empty
			// container yields an empty list.
			root.AppendChild(relaionshipNode);
            if (crcNode != null)
                root.AppendChild(crcNode);

			// Returns the element with all children attached, and the optional version nodes only
			// when set.
			return root;
		}
		#endregion
	}
}
