/*
 * Holds an audited user's numeric Id, UID and FullName, and turns them into XML and back. The
 * XmlNode constructor reads child elements named Id, UID and FullName, the same names that ToXML
 * writes. Because of this, a node produced by ToXML can rebuild the same values. Text conversion
 * in both directions goes through SerializeTypeConvert.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Services;
using System;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    public class User : IXML
    {
        #region data members

        public int Id;

        public string UID;

        public string FullName;

        #endregion

        #region constructors

        public User(int Id, string UID, string FullName)
        {
            this.Id = Id;
            this.UID = UID;
            this.FullName = FullName;
        }

        /// <summary>
        /// The default is Id 0 with empty strings. The XML constructor chains to this one, so any
        /// element missing from the node keeps these values.
        /// </summary>
        public User() : this(0, string.Empty, string.Empty) { }

        public User(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            // A bare name in SelectSingleNode matches only direct children of xmlnode. A missing
            // element returns null and its field is left unchanged below.
            XmlNode xmlnodeId = xmlnode.SelectSingleNode(nameof(Id));
            XmlNode xmlnodeUID = xmlnode.SelectSingleNode(nameof(UID));
            XmlNode xmlnodeFullName = xmlnode.SelectSingleNode(nameof(FullName));

            if (xmlnodeId != null)
                Id = (Int32)serializeTypeConvert.ToObject(xmlnodeId.InnerText, typeof(Int32));

            if (xmlnodeUID != null)
                UID = (string)serializeTypeConvert.ToObject(xmlnodeUID.InnerText, typeof(string));

            if (xmlnodeFullName != null)
                FullName = (string)serializeTypeConvert.ToObject(xmlnodeFullName.InnerText, typeof(string));
        }

        #endregion

        #region IXML Members

        /// <summary>
        /// The returned node belongs to xmldocument but is not inserted into it; the caller must
        /// append it where it is needed.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, nameof(User), string.Empty);

            XmlNode xmlnodeId = xmldocument.CreateNode(XmlNodeType.Element, nameof(Id), string.Empty);
            xmlnodeId.InnerText = serializeTypeConvert.ToString(Id);

            XmlNode xmlnodeUID = xmldocument.CreateNode(XmlNodeType.Element, nameof(UID), string.Empty);
            xmlnodeUID.InnerText = serializeTypeConvert.ToString(UID);

            XmlNode xmlnodeFullName = xmldocument.CreateNode(XmlNodeType.Element, nameof(FullName), string.Empty);
            xmlnodeFullName.InnerText = serializeTypeConvert.ToString(FullName);

            xmlnode.AppendChild(xmlnodeId);
            xmlnode.AppendChild(xmlnodeUID);
            xmlnode.AppendChild(xmlnodeFullName);

            return xmlnode;
        }

        #endregion

        #region ToString

        public override string ToString()
        {
            // For example, UID "u7" and FullName "Admin" give "[u7] Admin"; a null field formats
            // as empty.
            return string.Format("[{0}] {1}", this.UID, this.FullName);
        }

        #endregion
    }
}
