/*
 * Holds one upgrade entry with an index, version, release and file name, and converts it to and
 * from an "Upgrade" XML element. The XmlNode constructor starts from zero and empty strings and
 * replaces only the fields whose child elements exist, while ToXML always writes all four.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Database.Link
{
    public class Upgrade : IXML
    {
        public int Index;
        public String Version;
        public String FileName;
        public String Release;

        /// <summary>
        /// Parameters run Index, Version, Release, FileName, which differs from the field
        /// declaration order; positional callers must follow this signature.
        /// </summary>
        public Upgrade(int Index, String Version, String Release, String FileName)
        {
            this.Index = Index;
            this.Version = Version;
            this.FileName = FileName;
            this.Release = Release;
        }

        public Upgrade()
            : this(0, String.Empty, String.Empty, String.Empty)
        {
        }

        /// <summary>
        /// Looks up children by name, so element order does not matter; a node with only an Index
        /// child sets Index and leaves the three strings empty.
        /// </summary>
        public Upgrade(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xIndex = xmlnode.SelectSingleNode("Index");
            XmlNode xVersion = xmlnode.SelectSingleNode("Version");
            XmlNode xFileName = xmlnode.SelectSingleNode("FileName");
            XmlNode xRelease = xmlnode.SelectSingleNode("Release");

            if (xIndex != null)
                Index = (int)mySerializeTypeConvert.ToObject(xIndex.InnerText, typeof(int));

            if (xVersion != null)
                Version = (String)mySerializeTypeConvert.ToObject(xVersion.InnerText, typeof(String));

            if (xFileName != null)
                FileName = (String)mySerializeTypeConvert.ToObject(xFileName.InnerText, typeof(String));

            if (xRelease != null)
                Release = (String)mySerializeTypeConvert.ToObject(xRelease.InnerText, typeof(String));
        }

        /// <summary>
        /// Writes Index, Version, Release and FileName in that order as children of a detached
        /// "Upgrade" element, which the caller must attach.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Upgrade", string.Empty);
            XmlNode xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Index", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Index);
            XmlNode xIndex = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Version", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Version);
            XmlNode xVersion = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "Release", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Release);
            XmlNode xRelease = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "FileName", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(FileName);
            XmlNode xFileName = xmlitem;

            xmlnode.AppendChild(xIndex);
            xmlnode.AppendChild(xVersion);
            xmlnode.AppendChild(xRelease);
            xmlnode.AppendChild(xFileName);

            return xmlnode;
        }
    }
}
