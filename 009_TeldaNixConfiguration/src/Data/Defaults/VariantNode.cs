/*
 * Represents a tree of named string values and converts it to and from VariantNode elements. Each
 * node has child nodes and a list of name and value pairs that become XML attributes. The XML
 * constructor recurses through the Nodes element and passes itself as each child's parent. ToXML
 * recurses the same way and writes each child's attributes onto that child's element. The bound
 * style is kept only in memory and never written to XML.
 */
using System;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Defaults
{
    public class VariantNode : IXML
    {
        #region Constants
        private const String XML_VARIANT_NODE = "VariantNode";
        private const String XML_VARIANT_NAME = "VariantName";
        private const String XML_VARIANT_VALUE = "Value";
        private const String XML_NODES = "Nodes";
        #endregion Constants

        #region Public Members
        public String VariantName;
        public String SerializeValue;
        /// <summary>
        /// Child nodes in document order; each child built from XML has this node as its
        /// ParentNode.
        /// </summary>
        public NodesCollection<VariantNode> Nodes;
        public readonly VariantNode ParentNode;
        /// <summary>
        /// Attributes stored as VariantNode objects whose VariantName is the attribute name and
        /// SerializeValue its value; these entries have no parent and no children.
        /// </summary>
        public NodesCollection<VariantNode> NodeAttribute;
        
        #endregion Public Members

        #region Private Members
        private tagNodeBoundStyle _bound_style;
        #endregion Private Members

        #region Constructors
        public VariantNode(VariantNode parent_node, String variant_name, String serialize_value)
        {
            VariantName = variant_name;
            SerializeValue = serialize_value;
            Nodes = new NodesCollection<VariantNode>();
            ParentNode = parent_node;

            // New nodes start as Static; only SetBoundStyle changes this.
            _bound_style = tagNodeBoundStyle.Static;
            
            NodeAttribute = new NodesCollection<VariantNode>();
        }

        public VariantNode(VariantNode parent_node)
            : this(parent_node, String.Empty, String.Empty)
        {
        }

        public VariantNode(VariantNode parent_node, XmlNode xmlnode)
            : this(parent_node)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode name_node = xmlnode.SelectSingleNode(XML_VARIANT_NAME);
            XmlNode value_node = xmlnode.SelectSingleNode(XML_VARIANT_VALUE);
            XmlNode nodes_node = xmlnode.SelectSingleNode(XML_NODES);
            
            if (name_node != null)
            {
                VariantName = (String)converter.ToObject(name_node.InnerText, typeof(String));
                
                // Attributes are collected only when the element has a VariantName child; an
                // element without one keeps an empty attribute list.
                foreach (XmlAttribute attr in xmlnode.Attributes)
                {
                    if (NodeAttribute != null)
                    {
                        NodeAttribute.Add(new VariantNode(null, attr.Name, attr.Value));
                    }
                }
            }

            if (value_node != null)
            {
                SerializeValue = (String)converter.ToObject(value_node.InnerText, typeof(String));
            }

            // Every child of the Nodes element is parsed as a VariantNode, whatever its element
            // name.
            if (nodes_node != null)
            {
                foreach (XmlNode node_item in nodes_node.ChildNodes)
                {
                    VariantNode node = new VariantNode(this, node_item);
                    Nodes.Add(node);
                }
            }
        }
        #endregion Constructors

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode variant_node = xmldocument.CreateNode(XmlNodeType.Element, XML_VARIANT_NODE, String.Empty);

            XmlNode name_node = xmldocument.CreateNode(XmlNodeType.Element, XML_VARIANT_NAME, String.Empty);
            name_node.InnerText = converter.ToString(VariantName);

            XmlNode value_node = xmldocument.CreateNode(XmlNodeType.Element, XML_VARIANT_VALUE, String.Empty);
            value_node.InnerText = converter.ToString(SerializeValue);

            XmlNode nodes_node = xmldocument.CreateNode(XmlNodeType.Element, XML_NODES, String.Empty);

            // When the node has children, each child's attributes are set on that child's element
            // here. The node's own attributes are written only in the else branch, when it has no
            // children. A node with children therefore gets its attributes only from its parent's
            // loop, and the root of such a tree writes none.
            if (Nodes != null && Nodes.Count > 0)
            {
                foreach (VariantNode node in Nodes)
                {
                    XmlNode node_item = node.ToXML(xmldocument);

                    if (node.NodeAttribute.Count > 0)
                    {
                        foreach (VariantNode attr in node.NodeAttribute)
                        {
                            XmlAttribute xml_attr = xmldocument.CreateAttribute(attr.VariantName);
                            xml_attr.Value = attr.SerializeValue;
                            node_item.Attributes.Append(xml_attr);
                        }                        
                    }

                    nodes_node.AppendChild(node_item);
                }
            }
            else
            {
                if (NodeAttribute.Count > 0)
                {
                    foreach (VariantNode attr in NodeAttribute)
                    {
                        XmlAttribute xml_attr = xmldocument.CreateAttribute(attr.VariantName);
                        xml_attr.Value = attr.SerializeValue;
                        variant_node.Attributes.Append(xml_attr);
                    }
                }
            }

            // Name, Value and Nodes are written in this order for every node, Nodes even when
            // empty, which is the layout the XML constructor reads back.
            variant_node.AppendChild(name_node);
            variant_node.AppendChild(value_node);
            variant_node.AppendChild(nodes_node);
                        
            return variant_node;
        }
        #endregion IXML Members

        public void SetBoundStyle(tagNodeBoundStyle style)
        {
            _bound_style = style;
        }

        public tagNodeBoundStyle BoundStyle
        {
            get { return _bound_style; }
        }
    }
}
