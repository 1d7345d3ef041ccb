/*
 * Data objects for a device configuration, each built from an XmlNode and written back with ToXML
 * into a given XmlDocument. Each constructor that takes a node first chains to the parameterless
 * one, so defaults are in place. It then overwrites only the values whose child elements are
 * present, passing text through SerializeTypeConvert. ClientRelation nests Partitions, which nest
 * Zones, and each level delegates the parsing and writing of its children to the child type. Panel
 * keeps one Quantities per key derived from a signature string, and `key` selects which entry the
 * Quantities property returns and which entry ToXML writes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;



namespace TeldaNix.Configuration.Data.Device
{
	/// <summary>
	/// Holds Quantities entries keyed by panel signature or panel type; the public `key` field
	/// selects the active entry.
	/// </summary>
	public class Panel:IXML
	{
        /// <summary>
        /// Filled only by the XmlNode constructor; the parameterless constructor leaves it empty,
        /// so Quantities and ToXML need an entry added under `key` first.
        /// </summary>
        public Dictionary<string, Quantities> QuantitiesList;
        public Quantities Quantities
        {
            // A plain dictionary lookup, so it throws KeyNotFoundException whenever `key` has no
            // entry, including on a Panel built with the parameterless constructor.
            get { return QuantitiesList[key]; }
        }

        /// <summary>
        /// After the XmlNode constructor this holds the last key assigned in its loop, so it points
        /// at the most recently keyed Quantities node.
        /// </summary>
        public string key = string.Empty;

        #region XML
        private const string NodeQuantities = "Quantities";
        #endregion
        
        #region XML
        private const string NodePanel = "Panel";
        #endregion

        
        public Panel()
        {
            QuantitiesList = new Dictionary<string, Quantities>();
        }
		/// <summary>
		/// Each Quantities child is stored under a key chosen from `signature`, and the first node
		/// for a key wins. For example, with RP432 and two nodes with PanelType A and B, the
		/// entries are A and B and `key` ends as B.
		/// </summary>
		public Panel(XmlNode xmlnode, String signature):this()
		{
            
			XmlNodeList QuantitiesNodeList = xmlnode.SelectNodes(NodeQuantities);
            string panelType;

			foreach (XmlNode QuantitiesNode in QuantitiesNodeList)
			{

                
                // For these signatures the key is the signature itself, so every Quantities node
                // maps to the same key and only the first node is kept. A signature matching no
                // branch leaves `key` unchanged.
                if (signature == TagSignature.RW132.ToString())
                    key = TagSignature.RW132.ToString();
                else if (signature == TagSignature.RW232.ToString())
                    key = TagSignature.RW232.ToString();
                else if (signature == TagSignature.RW332.ToString())
                    key = TagSignature.RW332.ToString();
                else if (signature == TagSignature.RP432.ToString())
                {
                    // For RP432 only, the key comes from each node's PanelType attribute. A node
                    // without the attribute keeps the previous node's key and is therefore skipped
                    // as a duplicate.
                    XmlAttribute panelTypeAttribute = QuantitiesNode.Attributes["PanelType"];
                    panelType = panelTypeAttribute != null ? panelTypeAttribute.Value : null;
                    if (panelType != null)
                    {
                        key = panelType;
                    }
                }
                else if(signature == TagSignature.RP512.ToString())
                    key = TagSignature.RP512.ToString();
                else if (signature == TagSignature.RP432MP.ToString())
                    key = TagSignature.RP432MP.ToString();

                // ContainsKey keeps the first node parsed for a key; later nodes with the same key
                // are ignored rather than overwriting it.
                if (QuantitiesNodeList != null && !QuantitiesList.ContainsKey(key))
                {
                    QuantitiesList[key] = new Quantities(QuantitiesNode);
                }
			}
		}
		/// <summary>
		/// Writes a Panel element with only the Quantities entry for the current `key`. Other
		/// dictionary entries are not written, and a missing key throws KeyNotFoundException.
		/// </summary>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			XmlNode PanelNode = xmldocument.CreateNode(XmlNodeType.Element, NodePanel, string.Empty);

            XmlNode QuantitiesNode = QuantitiesList[key].ToXML(xmldocument);
			PanelNode.AppendChild(QuantitiesNode);

			return PanelNode;
		}


	}
    
	/// <summary>
	/// Container of partitions, serialised as a named element wrapping a Partitions element.
	/// </summary>
	public class ClientRelation : IXML
    {
        #region XML
        private const string NodePartitionS = "Partitions";
        #endregion

        public List<Partition> Partitions;

        /// <summary>
        /// The default holds one partition with Id 1 containing one zone with Id 1. It survives XML
        /// parsing when the Partitions element is absent.
        /// </summary>
        public ClientRelation()
        {
            Partitions = new List<Partition>();
            Partition partition = new Partition(1);
            Zone z1 = new Zone(1);

            partition.Zones.Add(z1);
            Partitions.Add(partition);
           
        }
        public ClientRelation(XmlNode xmlnode):this()
        {
            XmlNode PartitionsNode = xmlnode.SelectSingleNode(NodePartitionS);

            if (PartitionsNode != null)
            {
                // The default partition is discarded only when a Partitions element exists; each
                // of its child nodes then becomes one Partition, in document order.
                Partitions.Clear();
                Partition partition;
                foreach (XmlNode partitionNode in PartitionsNode.ChildNodes)
                {
                    partition = new Partition(partitionNode);
                    Partitions.Add(partition);
                }
            }
        }
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            return ToXML(xmldocument, "ClientRelation");
        }

        /// <summary>
        /// The element name is a parameter, so the same structure can be written under names other
        /// than ClientRelation.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument, string nodeName)
        {
            XmlNode result = xmldocument.CreateNode(XmlNodeType.Element, nodeName, string.Empty);
            XmlNode PartitionsNode = xmldocument.CreateNode(XmlNodeType.Element, NodePartitionS, string.Empty);
            XmlNode partitionNode;
            foreach (Partition partition in Partitions)
            {
                partitionNode = partition.ToXML(xmldocument);
                PartitionsNode.AppendChild(partitionNode);
            }
            result.AppendChild(PartitionsNode);
            return result;
        }
    }

    /// <summary>
    /// A numbered partition holding an ordered list of zones.
    /// </summary>
    public class Partition : IXML
    {
        

        #region XML
        private const string NodePartition = "Partition";
        private const string NodeZoneS = "Zones";
        private const string NodeID = "Id";
        #endregion

        public int Id;
        public List<Zone> Zones;

        public Partition(int id)
        {
            Id = id;
            Zones = new List<Zone>();
        }

        public Partition():this(0)
        {
        }

        /// <summary>
        /// A missing Id element leaves Id at 0 and a missing Zones element leaves the list empty.
        /// Every child of Zones is parsed as a Zone.
        /// </summary>
        public Partition(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();


            XmlNode idNode = xmlnode.SelectSingleNode(NodeID);
            XmlNode zonesNode = xmlnode.SelectSingleNode(NodeZoneS);

            if (idNode != null)
            {
                // The text is converted to int through SerializeTypeConvert and cast directly, so
                // it depends on the converter returning a boxed int.
                Id = (int)converter.ToObject(idNode.InnerText, typeof(int));
            }

            if (zonesNode != null)
            {
                Zone zone;
                foreach (XmlNode zoneNode in zonesNode.ChildNodes)
                {
                    zone = new Zone(zoneNode);
                    Zones.Add(zone);
                }
            }
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode partitionNode = xmldocument.CreateNode(XmlNodeType.Element, NodePartition, string.Empty);

            XmlNode idNode = xmldocument.CreateNode(XmlNodeType.Element, NodeID, string.Empty);
            idNode.InnerText = converter.ToString(Id);


            XmlNode zonesNode = xmldocument.CreateNode(XmlNodeType.Element, NodeZoneS, string.Empty);

            XmlNode zoneNode;
            foreach (Zone zone in Zones)
            {
                zoneNode = zone.ToXML(xmldocument);
                zonesNode.AppendChild(zoneNode);
            }

            // Id is appended before Zones, matching the element names the XmlNode constructor
            // looks up.
            partitionNode.AppendChild(idNode);
            partitionNode.AppendChild(zonesNode);

            return partitionNode;
        }
    }

    /// <summary>
    /// A numbered zone serialised as a Zone element with a single Id child.
    /// </summary>
    public class Zone : IXML
    {

        #region XML
        private const string NodeID = "Id";
        private const string NodeZone = "Zone";
        #endregion

        public int Id;

        public Zone(int id)
        {
            Id = id;
        }

        public Zone():this(0)
        {
        }

        /// <summary>
        /// Without an Id element the zone keeps Id 0 from the chained constructor.
        /// </summary>
        public Zone(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode idNode = xmlnode.SelectSingleNode(NodeID);

            if (idNode != null)
            {
                Id = (int)converter.ToObject(idNode.InnerText, typeof(int));
            }
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode zoneNode = xmldocument.CreateNode(XmlNodeType.Element, NodeZone, string.Empty);

            XmlNode idNode = xmldocument.CreateNode(XmlNodeType.Element, NodeID, string.Empty);
            idNode.InnerText = converter.ToString(Id);

            zoneNode.AppendChild(idNode);

            return zoneNode;
        }
    }

	/// <summary>
	/// A variant name plus an enabled flag, defaulting to an empty name and false.
	/// </summary>
	public class InitCommand : IXML
    {
        public string VariantName;
        public bool Enabled;

        public InitCommand()
        {
            VariantName = string.Empty;
            Enabled = false;
        }

        /// <summary>
        /// Each field is overwritten only when its child element exists, so a partial node keeps
        /// the defaults for the rest.
        /// </summary>
        public InitCommand(XmlNode xmlnode):this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode nodeVariantName   = xmlnode.SelectSingleNode("VariantName");
            XmlNode nodeEnabled = xmlnode.SelectSingleNode("Enabled");

            if (nodeVariantName != null)
            {
                VariantName = (string)converter.ToObject(nodeVariantName.InnerText, typeof(string));
            }
            if (nodeEnabled != null)
            {
                Enabled = (bool)converter.ToObject(nodeEnabled.InnerText, typeof(bool));
            }
        }
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            return ToXML(xmldocument, "InitCommand");
        }
        /// <summary>
        /// Writes VariantName before Enabled under the given element name; the one-argument
        /// overload uses InitCommand.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument, string node_name)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode InitCommandNode = xmldocument.CreateNode(XmlNodeType.Element, node_name, string.Empty);
            XmlNode VariantNameNode = xmldocument.CreateNode(XmlNodeType.Element, "VariantName", string.Empty);
            VariantNameNode.InnerText = converter.ToString(VariantName);

            XmlNode EnabledNode = xmldocument.CreateNode(XmlNodeType.Element, "Enabled", string.Empty);
            EnabledNode.InnerText = converter.ToString(Enabled);


            InitCommandNode.AppendChild(VariantNameNode);
            InitCommandNode.AppendChild(EnabledNode);
           
            return InitCommandNode;
        }

    }
}
