using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Represents control instructions for the UI (Navigation between system menus)
    /// </summary>
    public class Navigation : Configuration.Common.IXML
    {
        #region CTOR

        /// <summary>
        /// Empty CTOR
        /// </summary>
        public Navigation()
        {
            this.Nodes = new List<Configuration.Common.INavigationNode>();
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="xmlnode">Navigation Control Parameters</param>
        /// <remarks>
        /// "Nodes"  -  Navigation Nodes  - 
        /// each node containes - Node Type (Menu / Screen) navigation inforamation between system screens and menus
        /// </remarks>
        public Navigation(XmlNode xmlnode) : this()
        {
            // Takes the Navigation element itself and reads its "Nodes" child. Without that child,
            // Nodes stays empty.
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode NodeList = xmlnode.SelectSingleNode("Nodes");

            if (NodeList != null)
            {
                foreach (XmlNode node in NodeList.ChildNodes)
                {
                    // Children without a NodeType attribute are skipped.
                    XmlAttribute nodetype = node.Attributes["NodeType"];
                    if (nodetype != null)
                    {
                        Configuration.Common.INavigationNode nd = null;

                        Configuration.Common.tagNavigationNodeType nodetypeval =
                            (Configuration.Common.tagNavigationNodeType)converter.ToObject(nodetype.InnerText, typeof(Configuration.Common.tagNavigationNodeType));
                        // Only Menu and Screen become nodes. Any other type leaves nd null and is
                        // dropped.
                        switch (nodetypeval)
                        {
                            case Configuration.Common.tagNavigationNodeType.Menu:
                                nd = new MenuNode(node);
                                break;
                            case Configuration.Common.tagNavigationNodeType.Screen:
                                nd = new ScreenNode(node);
                                break;
                        }
                        if (nd != null)
                            this.Nodes.Add(nd);
                    }
                }
            }
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Navigation Node Array
        /// each node containes - Node Type (Menu / Screen) navigation inforamation between system screens and menus
        /// </summary>
        public List<Configuration.Common.INavigationNode> Nodes;

        #endregion

        #region INTERFACE IMPLEMENTATION

        /// <summary>
        /// Converts Navigation Object to XMLNODE
        /// </summary>
        /// <param name="xmldocument">The XML document the node will be added to</param>
        /// <returns>Persistent XML node</returns>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // Element names match what the constructor reads, so the output can be read back.
            // "Nodes" is written even when the list is empty, and the nodes keep their list order.
            XmlNode NODE = xmldocument.CreateNode(XmlNodeType.Element, "Navigation", string.Empty);
            XmlNode NodeList = xmldocument.CreateNode(XmlNodeType.Element, "Nodes", string.Empty);

            foreach (Configuration.Common.INavigationNode n in this.Nodes)
            {
                XmlNode NodeItem = n.ToXML(xmldocument);
                NodeList.AppendChild(NodeItem);
            }
            NODE.AppendChild(NodeList);
            return NODE;
        }
        #endregion
    }
}
