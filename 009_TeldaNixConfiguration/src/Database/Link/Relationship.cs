/*
 * Keeps three keyed collections loaded from a relationship XML file: linkages by database name,
 * generations by version and upgrades by integer index, together with an engine base version
 * string. Load reads the file into a node, and the private constructor fills each collection
 * through the matching Add overload. ToXML writes them back in a fixed order. The Add overloads
 * keep the first entry for a key and silently drop later duplicates. GetUpgrades follows a chain
 * of upgrades in which each entry's Release names the version whose upgrade comes next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;

using TeldaNix.Configuration;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Database.Link
{
    public class Relationship : IXML
    {
        #region private fields

        private const string XMLEngineBaseVersion = "EngineBaseVersion";

        /// <summary>
        /// Returned by GetUpgradeIndex when no upgrade matches a version; callers compare against
        /// it instead of handling a missing key.
        /// </summary>
        private const int NoneIndex = -1;

        private readonly Dictionary<string, Generate> _generations;
        /// <summary>
        /// Sorted by Index, so the lookup by version and ToXML both walk upgrades in ascending
        /// index order, and the lowest index wins when versions repeat.
        /// </summary>
        private readonly SortedList<int, Upgrade> _upgrades;
        private readonly Dictionary<string, Linkage> _linkages;
        
        #endregion

        #region public fields

        /// <summary>
        /// Readonly, so only a constructor can set it; the XML constructor overwrites the empty
        /// default when an EngineBaseVersion child exists.
        /// </summary>
        public readonly string EngineBaseVersion;

        #endregion

        #region constructors

        public Relationship()
        {
            _generations = new Dictionary<string, Generate>();
            _upgrades = new SortedList<int, Upgrade>();
            _linkages = new Dictionary<string, Linkage>();

            EngineBaseVersion = string.Empty;
        }

        /// <summary>
        /// Reached through Load. Child nodes of each section are read in document order, and Add
        /// drops duplicates within a section.
        /// </summary>
        private Relationship(XmlNode xmlnode)
            : this()
        {
            var serialize_convert = new SerializeTypeConvert();

            // load resource xml node
            var enginebaseversionnode = xmlnode.SelectSingleNode(XMLEngineBaseVersion);
            var linkagesnode = xmlnode.SelectSingleNode("Linkages");
            var generationsnode = xmlnode.SelectSingleNode("Generations");
            var upgradesnode = xmlnode.SelectSingleNode("Upgrades");

            if (enginebaseversionnode != null)
            {
                EngineBaseVersion = (String)serialize_convert.ToObject(enginebaseversionnode.InnerText, typeof(String));
            }

            Linkage link;
            if (linkagesnode != null)
            {
                foreach (XmlNode linknode in linkagesnode.ChildNodes)
                {
                    link = new Linkage(linknode);
                    Add(link);
                }
            }

            Generate generate;
            if (generationsnode != null)
            {
                foreach (XmlNode generatenode in generationsnode.ChildNodes)
                {
                    generate = new Generate(generatenode);
                    Add(generate);
                }
            }

            Upgrade upgrade;
            if (upgradesnode != null)
            {
                foreach (XmlNode upgradenode in upgradesnode.ChildNodes)
                {
                    upgrade = new Upgrade(upgradenode);
                    Add(upgrade);
                }
            }
        }

        public static Relationship Load(string relationshipFileName)
        {
            var xmlString = Scripter.ReadScripFile(relationshipFileName);
            var xmlnode = XMLE.FromXMLS(xmlString);
            var relationship = new Relationship(xmlnode);

            return relationship;
        }

        #endregion

        #region generate functions

        public void Add(Generate generate)
        {
            // A second Generate with the same Version is ignored, so the first one loaded is kept.
            if (!_generations.ContainsKey(generate.Version))
            {
                _generations.Add(generate.Version, generate);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when no generation exists for the version.
        /// </summary>
        public Generate GetGenerate(string version)
        {
            Generate generate = null;

            if (_generations.ContainsKey(version))
            {
                generate = _generations[version];
            }

            return generate;
        }

        #endregion

        #region upgrade functions

        public void Add(Upgrade upgrade)
        {
            if (!_upgrades.ContainsKey(upgrade.Index))
            {
                _upgrades.Add(upgrade.Index, upgrade);
            }
        }

        /// <summary>
        /// Scans upgrades in ascending index order and returns the key of the first one whose
        /// Version equals the argument, or NoneIndex when there is no match.
        /// </summary>
        private int GetUpgradeIndex(string version)
        {
            var index = NoneIndex;

            foreach(var entry in _upgrades)
            {
                if(entry.Value.Version.Equals(version))
                {
                    index = entry.Key;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Appends the upgrade for version and then recurses on its Release. For example, with
        /// Version "1"→Release "2" and Version "2"→Release "3", asking for "1" yields both entries
        /// and stops when "3" has no upgrade.
        /// </summary>
        private void RetrieveUpgrades(string version, ref List<Upgrade> upgrades)
        {
            var index = GetUpgradeIndex(version);
            if (index == NoneIndex) return;

            var upgrade = _upgrades[index];
            upgrades.Add(upgrade);

            // recursive call
            RetrieveUpgrades(upgrade.Release, ref upgrades);
        }

        /// <summary>
        /// Returns an empty list when no upgrade starts at the given version; otherwise entries run
        /// from that version forward along the Release chain.
        /// </summary>
        public List<Upgrade> GetUpgrades(string version)
        {
            var upgrades = new List<Upgrade>();
            RetrieveUpgrades(version, ref upgrades);

            return upgrades;
        }

        public bool UpgradeExists(string version)
        {
            var index = GetUpgradeIndex(version);
            return (index != NoneIndex);
        }

        #endregion

        #region linkage functions

        public void Add(Linkage linkage)
        {
            if (!_linkages.ContainsKey(linkage.Database))
            {
                _linkages.Add(linkage.Database, linkage);
            }
        }

        #endregion

        #region I/O methods

        /// <summary>
        /// Writes EngineBaseVersion, Linkages, Generations and Upgrades, which are the section
        /// names the XML constructor looks up. Linkages and generations follow dictionary
        /// enumeration order, and upgrades follow ascending index.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            var serialize_convert = new SerializeTypeConvert();

            // relationship node
            var relationshipnode = xmldocument.CreateNode(XmlNodeType.Element, "Relationship", string.Empty);

            // child nodes
            var enginebaseversionnode = xmldocument.CreateNode(XmlNodeType.Element, XMLEngineBaseVersion, string.Empty);
            enginebaseversionnode.InnerText = serialize_convert.ToString(EngineBaseVersion);

            var linkagesnode = xmldocument.CreateNode(XmlNodeType.Element, "Linkages", string.Empty);
            XmlNode linknode;
            foreach (var entry in _linkages)
            {
                linknode = entry.Value.ToXML(xmldocument);
                linkagesnode.AppendChild(linknode);
            }

            var generationsnode = xmldocument.CreateNode(XmlNodeType.Element, "Generations", string.Empty);
            XmlNode generatenode;
            foreach (var entry in _generations)
            {
                generatenode = entry.Value.ToXML(xmldocument);
                generationsnode.AppendChild(generatenode);
            }

            var upgradesnode = xmldocument.CreateNode(XmlNodeType.Element, "Upgrades", string.Empty);
            XmlNode upgradenode;
            foreach(var entry in _upgrades)
            {
                upgradenode = entry.Value.ToXML(xmldocument);
                upgradesnode.AppendChild(upgradenode);
            }

            relationshipnode.AppendChild(enginebaseversionnode);
            relationshipnode.AppendChild(linkagesnode);
            relationshipnode.AppendChild(generationsnode);
            relationshipnode.AppendChild(upgradesnode);

            return relationshipnode;
        }

        #endregion
    }
}
