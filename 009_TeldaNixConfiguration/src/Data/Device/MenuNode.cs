/*
 * Models one menu entry in a navigation tree and converts it to and from XML. A menu holds display
 * text, a resource id, a GUID-based identifier set at construction, and an ordered list of child
 * nodes that may be further menus or screens. The XML constructor reads the same child elements
 * that ToXML writes. It rebuilds children by their NodeType attribute and recurses through nested
 * menus. ToXML recurses the other way through each child's own ToXML, so a saved tree can be read
 * back with its child order. On load, child elements whose NodeType is neither Menu nor Screen are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using TeldaNix.Configuration.Common; // INavigationNode, IXML
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

namespace TeldaNix.Configuration.Data.Device
{
    public class MenuNode : INavigationNode, IXML, IResourceEmbedded
    {
        #region Constructors

        #region Constructor
        /// <summary>
        /// Every instance gets a new GUID, converted to text, as its identity; the XML constructor
        /// later overwrites it when the saved element has one. The child list starts empty, never
        /// null.
        /// </summary>
        public MenuNode(string default_text, string resource_id)
        {
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();

            _unique_recognition = safe_cast.ToString(Guid.NewGuid());
            _nodes = new List<INavigationNode>();

            DefaultText = default_text;
            ResourceId = resource_id;
        }
        #endregion Constructor

        #region Constructor
        public MenuNode(string default_text)
            : this(default_text, string.Empty)
        {
        }
        #endregion Constructor

        #region Constructor
        public MenuNode()
            : this(string.Empty, string.Empty)
        {
        }
        #endregion Constructor

        #region Constructor
        /// <summary>
        /// Chaining to the parameterless constructor first gives empty texts, a fresh identifier
        /// and an empty child list, so any element missing from the XML keeps those defaults
        /// instead of null.
        /// </summary>
        public MenuNode(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();

            XmlNode xmluniquerecognition = xmlnode.SelectSingleNode("UniqueRecognition");
            XmlNode xmldefaulttext = xmlnode.SelectSingleNode("DefaultText");
            XmlNode xmlresourceid = xmlnode.SelectSingleNode("ResourceId");
            XmlNode xmlnodes = xmlnode.SelectSingleNode("Nodes");

            if (xmluniquerecognition != null)
            {
                _unique_recognition = (string)safe_cast.ToObject(xmluniquerecognition.InnerText, typeof(string));
            }

            if (xmldefaulttext != null)
            {
                DefaultText = (string)safe_cast.ToObject(xmldefaulttext.InnerText, typeof(string));
            }

            if (xmlresourceid != null)
            {
                ResourceId = (string)safe_cast.ToObject(xmlresourceid.InnerText, typeof(string));
            }

            if (xmlnodes != null)
            {
                // Children are rebuilt in document order; a child element must carry a NodeType
                // attribute, and one without it is skipped.
                foreach (XmlNode node in xmlnodes.ChildNodes)
                {
                    XmlAttribute xmlnodetype = node.Attributes["NodeType"];
                    if (xmlnodetype != null)
                    {
                        INavigationNode newnode = null;

                        tagNavigationNodeType nodetype = (tagNavigationNodeType)safe_cast.ToObject(xmlnodetype.InnerText, typeof(tagNavigationNodeType));
                        // Menus recurse into this same constructor and screens go to ScreenNode;
                        // any other NodeType value leaves newnode null, so that child is not
                        // added.
                        switch (nodetype)
                        {
                            case tagNavigationNodeType.Menu:
                                newnode = new MenuNode(node);
                                break;
                            case tagNavigationNodeType.Screen:
                                newnode = new ScreenNode(node);
                                break;
                            default:
                                break;
                        }

                        if (newnode != null)
                        {
                            Nodes.Add(newnode);
                        }
                    }
                }
            }
        }
        #endregion Constructor
        #endregion Constructors

        #region Fields

        /// <summary>
        /// Common text between multi variant pc and keypad menu
        /// </summary>
        private string _default_text;

        /// <summary>
        /// Resource associated with node
        /// </summary>
        private string _resource_id;

        /// <summary>
        /// Unique node identification
        /// </summary>
        private string _unique_recognition;

        /// <summary>
        /// Internal nodes below it
        /// </summary>
        private List<INavigationNode> _nodes;

        #endregion Fields

        #region Properties
        #region CommonText
        public string DefaultText
        {
            get
            {
                return _default_text;
            }
            set
            {
                _default_text = value;
            }
        }
        #endregion CommonText

        #region ResourceId
        public string ResourceId
        {
            get
            {
                return _resource_id;
            }
            set
            {
                _resource_id = value;
            }
        }
        #endregion ResourceId

        #region UniqueRecognition
        /// <summary>
        /// Read-only, and only the constructors assign it, so a node loaded from XML keeps the
        /// identifier stored there for its whole life.
        /// </summary>
        public string UniqueRecognition
        {
            get
            {
                return _unique_recognition;
            }
        }
        #endregion UniqueRecognition

        #region NodeType
        /// <summary>
        /// Fixed to Menu; ToXML writes it as the NodeType attribute, which a parent's XML
        /// constructor uses to choose MenuNode when reading the tree back.
        /// </summary>
        public tagNavigationNodeType NodeType
        {
            get
            {
                return tagNavigationNodeType.Menu;
            }
        }
        #endregion NodeType

        #region Nodes
        /// <summary>
        /// Returns the internal list itself, so callers add or remove children directly and ToXML
        /// writes whatever the list holds at that moment.
        /// </summary>
        public List<INavigationNode> Nodes
        {
            get
            {
                return _nodes;
            }
        }
        #endregion Nodes

        #endregion Properties

        #region Inherited
        /// <summary>
        /// Builds a detached MenuNode element in the given document, which the caller must append.
        /// Children are written through their own ToXML into a Nodes element; that element is
        /// always present and is simply empty when there are no children.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();

            /* Node creation */
            XmlNode xmlrootnode = xmldocument.CreateNode(XmlNodeType.Element, "MenuNode", string.Empty);

            /* Attribute building */
            XmlAttribute xmlnodetype = xmldocument.CreateAttribute("NodeType");
            xmlnodetype.InnerText = safe_cast.ToString(NodeType);
            /* Append type attribute */
            xmlrootnode.Attributes.Append(xmlnodetype);

            /* Element building */
            XmlNode xmluniquerecognition = xmldocument.CreateNode(XmlNodeType.Element, "UniqueRecognition", string.Empty);
            // The identifier is written as stored, while the two texts pass through
            // SerializeTypeConvert, matching how the constructor reads them back.
            xmluniquerecognition.InnerText = _unique_recognition;
            XmlNode xmldefaulttext = xmldocument.CreateNode(XmlNodeType.Element, "DefaultText", string.Empty);
            xmldefaulttext.InnerText = safe_cast.ToString(DefaultText);
            XmlNode xmlresourceid = xmldocument.CreateNode(XmlNodeType.Element, "ResourceId", string.Empty);
            xmlresourceid.InnerText = safe_cast.ToString(ResourceId);
            XmlNode xmlnodes = xmldocument.CreateNode(XmlNodeType.Element, "Nodes", string.Empty);
            foreach (INavigationNode node in Nodes)
            {
                XmlNode apennode = node.ToXML(xmldocument);
                xmlnodes.AppendChild(apennode);
            }

            xmlrootnode.AppendChild(xmluniquerecognition);
            xmlrootnode.AppendChild(xmldefaulttext);
            xmlrootnode.AppendChild(xmlresourceid);
            xmlrootnode.AppendChild(xmlnodes);

            return xmlrootnode;
        }
        #endregion Inherited
    }
}
