/*
 * Lets an object build its own XmlNode inside a given XmlDocument.
 */
using System.Xml;

namespace TeldaNix.Configuration.Common
{
    public interface IXML
    {
        XmlNode ToXML(XmlDocument xmldocument);
    }
}
