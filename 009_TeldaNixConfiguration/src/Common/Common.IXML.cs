/*
 * Contract for objects that build their own XML element inside a given document.
 */
using System.Xml;

namespace TeldaNix.Configuration.Common
{
    public interface IXML
    {
        XmlNode ToXML(XmlDocument xmldocument);
    }
}
