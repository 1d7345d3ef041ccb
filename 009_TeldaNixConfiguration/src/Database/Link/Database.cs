/*
 * Defines Linkage and Generate, two small classes that each hold a pair of strings and convert
 * themselves to and from an XML element with one child per string. Both follow the same sequence.
 * The XML constructor chains to the default constructor, which sets both strings to empty, and
 * then overwrites only the values whose child element it finds by name. ToXML builds a new element
 * owned by the given document and always writes both children.
 */
using System;


using System.Xml;

namespace TeldaNix.Configuration.Database.Link
{
	/// <summary>
    /// Linkage class
    /// </summary>
	public class Linkage
		: TeldaNix.Configuration.Common.IXML
	{
		/// <summary>
		/// Both strings are stored exactly as given to the constructor, including null, and no
		/// content checks are made.
		/// </summary>
		public String Software;
		public String Database;

		/// <summary>
        /// Constructor (parameters)
        /// </summary>
		public Linkage(String Software, String Database)
		{
			this.Software = Software;
			this.Database = Database;
		}

		/// <summary>
        /// Constructor (default)
        /// </summary>
		public Linkage()
			: this(String.Empty, String.Empty)
		{
		}

		/// <summary>
        /// Constructor (XML)
        /// </summary>
		public Linkage(System.Xml.XmlNode xmlnode)
			: this()
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

			// Lookups are by child name, so order in the input is irrelevant, and an absent child
			// leaves the String.Empty set by the default constructor.
			System.Xml.XmlNode xmlValueSoftware = xmlnode.SelectSingleNode("Software");
			System.Xml.XmlNode xmlValueDatabase = xmlnode.SelectSingleNode("Database");
			
			if (xmlValueSoftware != null)
				Software = (String)s.ToObject(xmlValueSoftware.InnerText, typeof(System.String));

			if (xmlValueDatabase != null)
				Database = (String)s.ToObject(xmlValueDatabase.InnerText, typeof(System.String));
		}

		/// <summary>
        /// Convert an object to XmlNode
        /// </summary>
        /// <param name="xmldocument">Document that owns the new node</param>
        /// <returns>Return an XmlNode</returns>
		public System.Xml.XmlNode ToXML(System.Xml.XmlDocument xmldocument)
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

			// Node
			System.Xml.XmlNode xmlnode = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Linkage", String.Empty );
			// These element names must match the ones read in the XML constructor, or a saved
			// Linkage loads back with empty values.
			System.Xml.XmlNode xmlSubnodeSoftware = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Software", String.Empty );
			xmlSubnodeSoftware.InnerText = s.ToString(Software);
		
			System.Xml.XmlNode xmlSubnodeDatabase = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Database", String.Empty);
			xmlSubnodeDatabase.InnerText = s.ToString(this.Database);

			// Add subnodes to node
			xmlnode.AppendChild( xmlSubnodeSoftware );
			xmlnode.AppendChild( xmlSubnodeDatabase );

			return xmlnode;			
		}
	}


	/// <summary>
    /// Generate class
    /// </summary>
	public class Generate
		:TeldaNix.Configuration.Common.IXML
	{
		/// <summary>
		/// Version is held and written as text; this class never parses or compares it.
		/// </summary>
		public String Version;
		public String FileName;

		/// <summary>
        /// Constructor (parameters)
        /// </summary>
        public Generate(String Version, String FileName)
        {
            this.Version = Version;
            this.FileName = FileName;
        }

		/// <summary>
        /// Constructor (default)
        /// </summary>
        public Generate()
            : this(String.Empty, String.Empty)
        {
        }

        /// <summary>
        /// Constructor (XML)
        /// </summary>
        public Generate(System.Xml.XmlNode xmlnode)
            : this()
        {
            TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

            // As in Linkage, a missing Version or FileName child keeps the empty default instead
            // of raising an error.
            System.Xml.XmlNode xmlValueVersion = xmlnode.SelectSingleNode("Version");
            System.Xml.XmlNode xmlValueFileName = xmlnode.SelectSingleNode("FileName");

            if (xmlValueVersion != null)
                Version = (String)s.ToObject(xmlValueVersion.InnerText, typeof(System.String));

            if (xmlValueFileName != null)
                FileName = (String)s.ToObject(xmlValueFileName.InnerText, typeof(System.String));
        }

        /// <summary>
        /// Convert an object to XmlNode
        /// </summary>
        /// <param name="xmldocument">Document that owns the new node</param>
        /// <returns>Return an XmlNode</returns>
        public System.Xml.XmlNode ToXML(System.Xml.XmlDocument xmldocument)
        {
            TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

            // Node
            System.Xml.XmlNode xmlnode = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Generate", String.Empty);
            // The returned element belongs to xmldocument but is not attached to it, so the caller
            // must append it where it belongs.
            System.Xml.XmlNode xmlSubnodeVersion = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Version", String.Empty);
            xmlSubnodeVersion.InnerText = s.ToString(Version);

            System.Xml.XmlNode xmlSubnodeFileName = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "FileName", String.Empty);
            xmlSubnodeFileName.InnerText = s.ToString(FileName);

            // Add subnodes to node
            xmlnode.AppendChild(xmlSubnodeVersion);
            xmlnode.AppendChild(xmlSubnodeFileName);

            return xmlnode;
        }
	}
}
