/*
 * Holds one numbered, named zone and converts it to and from a Zone XML element with Index and
 * Name children. The XML constructor runs the default constructor first, so Index 0 and an empty
 * Name stay in place for any child that is absent. ToXML writes both children every time, so its
 * output reads back with both values present.
 */
using System;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
	public class Zone
		: TeldaNix.Configuration.Common.IXML
	{
		public Int32 Index;
		public String Name;

		/// <summary>
        /// Constructor
        /// </summary>
		public Zone(Int32 Index, String Name)
		{
			this.Index = Index;
			this.Name = Name;
		}

		/// <summary>
        /// Constructor (Default)
        /// </summary>
		public Zone()
			: this(0, String.Empty)
		{
		}

		/// <summary>
        /// Constructor (XML)
        /// </summary>
		public Zone(System.Xml.XmlNode xmlnode)
			: this()
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

			System.Xml.XmlNode xmlValueIndex = xmlnode.SelectSingleNode("Index");
			System.Xml.XmlNode xmlValueName = xmlnode.SelectSingleNode("Name");

			// A missing child keeps the default from the chained constructor instead of failing,
			// so a Zone element with only a Name child yields Index 0.
			if (xmlValueIndex != null)
				Index = (Int32)s.ToObject(xmlValueIndex.InnerText, typeof(System.Int32));

			if (xmlValueName != null)
				Name = (String)s.ToObject(xmlValueName.InnerText, typeof(System.String));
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
			System.Xml.XmlNode xmlnode = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Zone", String.Empty);
			// The returned element is created by xmldocument but not inserted into it, so the
			// caller must append it where it belongs.
			System.Xml.XmlNode xmlSubnodeIndex = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Index", String.Empty);
			xmlSubnodeIndex.InnerText = s.ToString(Index);

			System.Xml.XmlNode xmlSubnodeName = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Name", String.Empty);
			xmlSubnodeName.InnerText = s.ToString(Name);

			// Add subnodes to node
			xmlnode.AppendChild(xmlSubnodeIndex);
			xmlnode.AppendChild(xmlSubnodeName);

			return xmlnode;
		}

		/// <summary>
        /// To String
        /// </summary>
        /// <returns>Return a String</returns>
		public override string ToString()
		{
			// Returns Name unchanged, so a default Zone prints as an empty string and one built
			// with a null Name returns null.
			return this.Name;
		}
	}

}
