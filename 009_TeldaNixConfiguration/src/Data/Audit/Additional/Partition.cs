/*
 * Maps a partition's numeric index and name to and from a "Partition" XML element. The XmlNode
 * constructor fills in whichever Index and Name children it finds, and ToXML writes both back as
 * child elements.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using System;

using System.Xml;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class Partition : IXML
    {
        #region public members

        public int    Index;
        public string Name;

        #endregion

        #region constructors and destructor

        /// <summary>
        /// Stores the values as given; nothing is validated, so a null Name is kept and later
        /// written by ToXML.
        /// </summary>
        public Partition(int Index, string Name)
        {
            this.Index    = Index;
            this.Name     = Name;
        }
        public Partition(): this(0, string.Empty)
        {
        }
        /// <summary>
        /// Expects the Partition element itself, because both lookups are child paths relative to
        /// xmlnode. A missing child leaves the default from the chained constructor, so a node with
        /// only Name gives Index 0.
        /// </summary>
        public Partition(XmlNode xmlnode): this ()
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            XmlNode index_node = xmlnode.SelectSingleNode("Index");
            XmlNode name_node = xmlnode.SelectSingleNode("Name");
            
            if (index_node != null)
            {
                this.Index = (int)convert.ToObject(index_node.InnerText, typeof(int));
            }

            if (name_node != null)
            {
                this.Name = (string)convert.ToObject(name_node.InnerText, typeof(string));
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Builds the element in the order Index then Name; the XmlNode constructor finds children
        /// by name, so the order does not matter for reading back. The element is created but not
        /// attached, so the caller must append it.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();
            XmlNode partition_node = xmldocument.CreateNode(XmlNodeType.Element, "Partition", string.Empty);

            XmlNode index_node = xmldocument.CreateNode(XmlNodeType.Element, "Index", string.Empty);
            index_node.InnerText = convert.ToString(this.Index);

            XmlNode name_node = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            name_node.InnerText = convert.ToString(this.Name);

            partition_node.AppendChild(index_node);
            partition_node.AppendChild(name_node);

            return partition_node;
        }
        /// <summary>
        /// Returns only Name, so two partitions with equal names and different indexes print
        /// identically.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
