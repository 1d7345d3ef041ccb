/*
 * Holds a list of variant names and converts it to and from XML. The XmlNode constructor reads the
 * children of a List element into the list, and ToXML writes each name back as an Item under a
 * List element inside an outer element whose name the caller may choose.
 */
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class VariantNameList : List<string>, IXML
    {
        //--------------------------------------------------------------------
        public VariantNameList()
        //--------------------------------------------------------------------
        {
        }
        //--------------------------------------------------------------------
        public VariantNameList(XmlNode xmlnode)
            : this()
        //--------------------------------------------------------------------
        {
            // Only the first List child is read, and without one the list stays empty. The
            // children's element names are not checked, so any non-comment child counts as an
            // item.
            XmlNode node = xmlnode.SelectSingleNode("List");
            if (node != null)
            {
                foreach (XmlNode n in node.ChildNodes)
                {
                    // InnerText resolves entities, so "a &amp; b" is stored as "a & b".
                    // Comments and blank items are dropped, so empty names do not survive a round trip.
                    string s = n is XmlComment ? string.Empty : n.InnerText.Trim();
                    if (s.Length > 0)
                        Add(s);
                }
            }
        }
        //--------------------------------------------------------------------
        public XmlNode ToXML(XmlDocument xmldocument)
        //--------------------------------------------------------------------
        {
            // This overload names the outer element VariantNameList; callers who embed the list
            // under another tag pass their own name to the overload below.
            return ToXML(xmldocument, "VariantNameList");
        }
        //--------------------------------------------------------------------
        public XmlNode ToXML(XmlDocument xmldocument, string name)
        //--------------------------------------------------------------------
        {
            XmlNode xmlNode;
            XmlNode subNode;

            xmlNode = xmldocument.CreateNode(XmlNodeType.Element, name, string.Empty);
            subNode = xmldocument.CreateNode(XmlNodeType.Element, "List", string.Empty);
            foreach (string name1 in this)
            {
                XmlNode subSubNode;
                subSubNode = xmldocument.CreateNode(XmlNodeType.Element, "Item", string.Empty);
                // Names are written as stored but trimmed when read back, so a name with leading
                // or trailing spaces loses them on a round trip.
                subSubNode.InnerText = name1;
                subNode.AppendChild(subSubNode);
            }
            xmlNode.AppendChild(subNode);

            return xmlNode;
        }
    }
}
