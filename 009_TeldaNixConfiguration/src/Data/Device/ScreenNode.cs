/*
 * Represents a screen entry in a navigation tree; it is identified by ScreenTypeName and always
 * reports the Screen node type. ToXML writes a ScreenNode element with a NodeType attribute and a
 * ScreenTypeName child. The child Nodes list is neither written nor read, so a round trip through
 * XML yields a node with an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class ScreenNode : INavigationNode, IXML
    {
        public string ScreenTypeName;
        private List<INavigationNode> _nodes;

        public ScreenNode(string screen_type_name)
        {
            _nodes = new List<INavigationNode>();
            ScreenTypeName = screen_type_name;
        }

        public ScreenNode()
            : this(string.Empty)
        {
        }

        public ScreenNode(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            // Only ScreenTypeName is restored; the NodeType attribute is not read, because the
            // type is fixed.
            XmlNode stnnode = xmlnode.SelectSingleNode("ScreenTypeName");
            if (stnnode != null)
            {
                ScreenTypeName = (string)sc.ToObject(stnnode.InnerText, typeof(string));
            }
        }

        /// <summary>
        /// Returns the live list, so callers add or remove children on it directly.
        /// </summary>
        public List<INavigationNode> Nodes
        {
            get { return _nodes; }
        }

        public tagNavigationNodeType NodeType
        {
            get { return tagNavigationNodeType.Screen; }
        }


        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            XmlNode screennode = xmldocument.CreateNode(XmlNodeType.Element, "ScreenNode", String.Empty);

            XmlAttribute nodeTypeAttribute = xmldocument.CreateAttribute("NodeType");
            nodeTypeAttribute.InnerText = sc.ToString(NodeType);
            screennode.Attributes.Append(nodeTypeAttribute);

            XmlNode screenTypeName = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", String.Empty);
            screenTypeName.InnerText = sc.ToString(ScreenTypeName);
            screennode.AppendChild(screenTypeName);

            return screennode;
        }
    }
}
