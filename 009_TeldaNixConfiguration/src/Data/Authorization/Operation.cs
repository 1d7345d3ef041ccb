/*
 * Holds twelve on/off permission flags and converts them to and from an XML element. The
 * parameterless constructor sets the defaults. The XmlNode constructor chains to it and then
 * overwrites only the flags whose child element is present. ToXML writes every flag back as a
 * child of a new Operation element. The reader and writer use the same twelve element names, so a
 * node made by ToXML reads back into the same flags, and a node missing some children gives
 * defaults for those flags.
 */
using System.Xml;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Authorization {
    public class Operation : IXML       {
        #region Data
        /// <summary>
        /// Each public flag maps to a child element of the same name in the XML form. A new flag
        /// needs a matching read in the XmlNode constructor and a matching write in ToXML, or it
        /// will not survive a save and load.
        /// </summary>
        public bool NewClient;
        public bool SearchClient;
        public bool DeleteClient;
        public bool Backup;
        public bool Restore;
        public bool Export;
        public bool Import;
        public bool Authorization;
        public bool Audit;
        public bool SnapShot;
        public bool Report;
        public bool Override;
        #endregion //Data
        
        #region Constructions
        /// <summary>
        /// These defaults apply to a fresh instance and to any flag absent from the XML.
        /// DeleteClient, Restore, Export and Import start false; the other eight start true.
        /// </summary>
        public Operation() {
            NewClient       = true;
            SearchClient    = true;
            DeleteClient    = false;
            Backup          = true;
            Restore         = false;
            Export          = false;
            Import          = false;
            Authorization   = true;
            Audit           = true;
            SnapShot        = true;
            Report          = true;
            Override        = true;
        }

        /// <summary>
        /// Chaining to this() first is what gives missing elements their default value; without it
        /// an absent element would leave its flag false.
        /// </summary>
        public Operation(XmlNode xmlnode) : this() {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            
            // SelectSingleNode with a bare name matches only a direct child element of that name,
            // so a flag nested deeper or spelled differently is not found and keeps its default.
            XmlNode nc      = xmlnode.SelectSingleNode("NewClient");
            XmlNode sc      = xmlnode.SelectSingleNode("SearchClient");
            XmlNode dc      = xmlnode.SelectSingleNode("DeleteClient");
            XmlNode bu      = xmlnode.SelectSingleNode("Backup");
            XmlNode re      = xmlnode.SelectSingleNode("Restore");
            XmlNode ex      = xmlnode.SelectSingleNode("Export");
            XmlNode im      = xmlnode.SelectSingleNode("Import");
            XmlNode oa      = xmlnode.SelectSingleNode("Authorization");
            XmlNode au      = xmlnode.SelectSingleNode("Audit");
            XmlNode ss      = xmlnode.SelectSingleNode("SnapShot");
            XmlNode rp      = xmlnode.SelectSingleNode("Report");
            XmlNode ov      = xmlnode.SelectSingleNode("Override");

            // The inner text of each present element goes through SerializeTypeConvert and is cast
            // to bool, so the converter must return a boolean for that text. An empty element
            // still counts as present and is converted. Example: a node holding only an Export
            // child changes Export and leaves the other eleven flags at their defaults.
            if (nc  != null) { NewClient      = (bool)converter.ToObject(nc.InnerText, typeof(bool));}
            if (sc  != null) { SearchClient   = (bool)converter.ToObject(sc.InnerText, typeof(bool));}
            if (dc  != null) { DeleteClient   = (bool)converter.ToObject(dc.InnerText, typeof(bool));}
            if (bu  != null) { Backup         = (bool)converter.ToObject(bu.InnerText, typeof(bool));}
            if (re  != null) { Restore        = (bool)converter.ToObject(re.InnerText, typeof(bool));}
            if (ex  != null) { Export         = (bool)converter.ToObject(ex.InnerText, typeof(bool));}
            if (im  != null) { Import         = (bool)converter.ToObject(im.InnerText, typeof(bool));}
            if (oa  != null) { Authorization  = (bool)converter.ToObject(oa.InnerText, typeof(bool));}
            if (au  != null) { Audit          = (bool)converter.ToObject(au.InnerText, typeof(bool));}
            if (ss  != null) { SnapShot       = (bool)converter.ToObject(ss.InnerText, typeof(bool));}
            if (rp  != null) { Report         = (bool)converter.ToObject(rp.InnerText, typeof(bool));}
            if (ov  != null) { Override       = (bool)converter.ToObject(ov.InnerText, typeof(bool));}
        }
        #endregion //Constructions

        #region IXML Members
        /// <summary>
        /// Builds the element in the given document but does not attach it; the caller appends the
        /// returned node. All twelve flags are written, including those equal to their defaults.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument) {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            // The empty namespace URI keeps element names unqualified, matching the plain names
            // the XmlNode constructor selects.
            XmlNode opNode  = xmldocument.CreateNode(XmlNodeType.Element, "Operation", string.Empty);
            XmlNode nc      = xmldocument.CreateNode(XmlNodeType.Element, "NewClient", string.Empty);
                    nc.InnerText = converter.ToString(NewClient);
            XmlNode sc      = xmldocument.CreateNode(XmlNodeType.Element, "SearchClient", string.Empty);
                    sc.InnerText  = converter.ToString(SearchClient);
            XmlNode dc      = xmldocument.CreateNode(XmlNodeType.Element, "DeleteClient", string.Empty);
                    dc.InnerText   = converter.ToString(DeleteClient);
            XmlNode bu      = xmldocument.CreateNode(XmlNodeType.Element, "Backup", string.Empty);
                    bu.InnerText = converter.ToString(Backup);
            XmlNode re      = xmldocument.CreateNode(XmlNodeType.Element, "Restore", string.Empty);
                    re.InnerText = converter.ToString(Restore);
            XmlNode ex      = xmldocument.CreateNode(XmlNodeType.Element, "Export", string.Empty);
                    ex.InnerText = converter.ToString(Export);
            XmlNode im      = xmldocument.CreateNode(XmlNodeType.Element, "Import", string.Empty);
                    im.InnerText = converter.ToString(Import);
            XmlNode oa      = xmldocument.CreateNode(XmlNodeType.Element, "Authorization", string.Empty);
                    oa.InnerText = converter.ToString(Authorization);
            XmlNode au      = xmldocument.CreateNode(XmlNodeType.Element, "Audit", string.Empty);
                    au.InnerText = converter.ToString(Audit);
            XmlNode ss      = xmldocument.CreateNode(XmlNodeType.Element, "SnapShot", string.Empty);
                    ss.InnerText = converter.ToString(SnapShot);
            XmlNode rp      = xmldocument.CreateNode(XmlNodeType.Element, "Report", string.Empty);
                    rp.InnerText = converter.ToString(Report);
            XmlNode ov      = xmldocument.CreateNode(XmlNodeType.Element, "Override", string.Empty);
                    ov.InnerText = converter.ToString(Override);

            // Children are appended in declaration order. The reader looks them up by name, so
            // this order only affects the layout of the written XML.
            opNode.AppendChild(nc);
            opNode.AppendChild(sc);
            opNode.AppendChild(dc);
            opNode.AppendChild(bu);
            opNode.AppendChild(re);
            opNode.AppendChild(ex);
            opNode.AppendChild(im);
            opNode.AppendChild(oa);
            opNode.AppendChild(au);
            opNode.AppendChild(ss);
            opNode.AppendChild(rp);
            opNode.AppendChild(ov);
            return opNode;
        }
        #endregion //IXML Members
    }
}
