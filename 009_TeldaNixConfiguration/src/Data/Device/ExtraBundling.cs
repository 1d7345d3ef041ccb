/*
 * Groups three VariantNameList sets (Connect, IXNEZO and PartitionAndMaskCommand) under an
 * ExtraBundling element, reading each from its child element and writing it back under the same
 * name.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    public class ExtraBundling : IXML
    {
        #region Public Members
        public VariantNameList ConnectList;
        public VariantNameList IXNEZOList;
        public VariantNameList PartitionAndMaskCommand;
        #endregion Public Members

        #region Constructors
        public ExtraBundling()
        {
            // All three lists are created at construction, so they are non-null before the XML
            // constructor fills any of them.
            ConnectList = new VariantNameList();
            IXNEZOList = new VariantNameList();
            PartitionAndMaskCommand = new VariantNameList();
        }

        /// <summary>
        /// A missing Connect, IXNEZO or PartitionAndMaskCommand element leaves that list empty rather
        /// than null.
        /// </summary>
        public ExtraBundling(XmlNode xmlnode)
            : this()
        {
            XmlNode connect_node = xmlnode.SelectSingleNode("Connect");
            if (connect_node != null)
            {
                // A present element replaces the empty default list with a new list built from
                // that element.
                ConnectList = new VariantNameList(connect_node);
            }

            XmlNode ixnezo_node = xmlnode.SelectSingleNode("IXNEZO");
            if (ixnezo_node != null)
            {
                IXNEZOList = new VariantNameList(ixnezo_node);
            }

            XmlNode partition_and_mask_node = xmlnode.SelectSingleNode("PartitionAndMaskCommand");
            if (partition_and_mask_node != null)
            {
                PartitionAndMaskCommand = new VariantNameList(partition_and_mask_node);
            }
        }
        #endregion Constructors

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode Response = xmldocument.CreateNode(XmlNodeType.Element, "ExtraBundling", String.Empty);

            // All three elements are written every time, empty lists included, under the names the
            // XML constructor looks for, so the object can be read back from its own output.
            XmlNode connect_node = ConnectList.ToXML(xmldocument, "Connect");
            Response.AppendChild(connect_node);

            XmlNode ixnezo_node = IXNEZOList.ToXML(xmldocument, "IXNEZO");
            Response.AppendChild(ixnezo_node);

            XmlNode partition_and_mask_node = PartitionAndMaskCommand.ToXML(xmldocument, "PartitionAndMaskCommand");
            Response.AppendChild(partition_and_mask_node);
            
            return Response;
        }
        #endregion IXML Members
    }
}
