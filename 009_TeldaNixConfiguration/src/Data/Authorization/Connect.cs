/*
 * Holds five connection-type permission flags and converts them to and from a Connect XML element
 * with one child per flag. Every flag starts true, and the XML constructor chains to the default
 * before overwriting only the flags whose element is present, so a flag missing from the file
 * counts as allowed. ToXML always writes all five children in a fixed order, and EnabledConnect
 * reports whether at least one flag is set.
 */
using System;


using System.Xml;

namespace TeldaNix.Configuration.Data.Authorization
{
	/// <summary>
    /// Connect class
    /// </summary>
	public class Connect
		: TeldaNix.Configuration.Common.IXML
	{
		public Boolean AllowDirect;
		public Boolean AllowPSTN;
		public Boolean AllowGSM;
		public Boolean AllowIP;
		public Boolean AllowGPRS;

		/// <summary>
        /// Constructor (default)
        /// </summary>
		public Connect()
		{
            // Defaults are permissive, so both a new Connect and one read from an empty Connect
            // element allow all five types.
            AllowDirect = true;
            AllowPSTN = true;
			AllowGSM = true;
			AllowIP = true;
			AllowGPRS = true;
		}

		/// <summary>
        /// Constructor (XML)
        /// </summary>
		public Connect(System.Xml.XmlNode xmlnode)
			: this()
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

            // Each lookup is by child name, so element order in the input does not matter, and
            // SerializeTypeConvert turns the text into a Boolean.
            System.Xml.XmlNode xmlValueDirect = xmlnode.SelectSingleNode("AllowDirect");
            if (xmlValueDirect != null)
                AllowDirect = (Boolean)s.ToObject(xmlValueDirect.InnerText, typeof(System.Boolean));

            System.Xml.XmlNode xmlValuePSTN = xmlnode.SelectSingleNode("AllowPSTN");
            if (xmlValuePSTN != null)
                AllowPSTN = (Boolean)s.ToObject(xmlValuePSTN.InnerText, typeof(System.Boolean));

			System.Xml.XmlNode xmlValueGSM = xmlnode.SelectSingleNode("AllowGSM");
			if (xmlValueGSM != null)
				AllowGSM = (Boolean)s.ToObject(xmlValueGSM.InnerText, typeof(System.Boolean));

			System.Xml.XmlNode xmlValueIP = xmlnode.SelectSingleNode("AllowIP");
			if (xmlValueIP != null)
				AllowIP = (Boolean)s.ToObject(xmlValueIP.InnerText, typeof(System.Boolean));

			System.Xml.XmlNode xmlValueGPRS = xmlnode.SelectSingleNode("AllowGPRS");
			if (xmlValueGPRS != null)
				AllowGPRS = (Boolean)s.ToObject(xmlValueGPRS.InnerText, typeof(System.Boolean));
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
			System.Xml.XmlNode xmlnode = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Connect", String.Empty );
			// These names must match the ones read in the XML constructor; otherwise a saved false
			// flag is ignored on load and reverts to true.
			System.Xml.XmlNode xmlSubnodeDirect = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "AllowDirect", String.Empty );
			xmlSubnodeDirect.InnerText = s.ToString(AllowDirect);
		
			System.Xml.XmlNode xmlSubnodePSTN = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "AllowPSTN", String.Empty );
			xmlSubnodePSTN.InnerText = s.ToString(AllowPSTN);
		
			System.Xml.XmlNode xmlSubnodeGSM = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "AllowGSM", String.Empty );
			xmlSubnodeGSM.InnerText = s.ToString(AllowGSM);
		
			System.Xml.XmlNode xmlSubnodeIP = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "AllowIP", String.Empty );
			xmlSubnodeIP.InnerText = s.ToString(AllowIP);

			System.Xml.XmlNode xmlSubnodeGPRS = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "AllowGPRS", String.Empty );
			xmlSubnodeGPRS.InnerText = s.ToString(AllowGPRS);

			// Add subnodes to node
			xmlnode.AppendChild( xmlSubnodeDirect );
			xmlnode.AppendChild( xmlSubnodePSTN );
			xmlnode.AppendChild( xmlSubnodeGSM );
			xmlnode.AppendChild( xmlSubnodeIP );
			xmlnode.AppendChild( xmlSubnodeGPRS );

			return xmlnode;			
		}

		public Boolean EnabledConnect
		{
			get
			{
				// True when any flag is set, so only all five false gives false. For example,
				// every flag false except AllowIP yields true.
				return (AllowDirect || (AllowGSM || AllowPSTN || AllowIP || AllowGPRS));
			}
		}
	}

}
