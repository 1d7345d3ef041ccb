/*
 * Navigation tree node, either menu or screen, with child nodes and XML output.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Common
{
    public interface INavigationNode : IXML
    {
        tagNavigationNodeType NodeType { get; }

        List<INavigationNode> Nodes { get; }
    }
}
