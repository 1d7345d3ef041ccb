/*
 * Stores one screen's access flags (no access, view only, and whether send, receive and restore
 * defaults are allowed) and converts them to and from an XML element named Screen. Reading starts
 * from the defaults set by the main constructor and overwrites only the flags whose child element
 * is present. Writing emits all six children, so a written element read back restores every flag.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Authorization
{
    public class Screen : IXML
    {
        /// <summary>
        /// Names the screen these flags apply to; empty when built by the parameterless
        /// constructor, or by the XML constructor without a ScreenTypeName child.
        /// </summary>
        public string ScreenTypeName;
        public bool NoAccess;
        public bool ViewOnly;
        public bool AllowSend;
        public bool AllowReceive;
        public bool AllowRestoreDefaults;

        /// <summary>
        /// Used by both the XML constructor and ToXML, so the NoAccess element name stays the same
        /// in both directions.
        /// </summary>
        private const string STR_XML_NO_ACCESS = "NoAccess";

        /// <summary>
        /// Defaults: NoAccess and ViewOnly false; AllowSend, AllowReceive and AllowRestoreDefaults
        /// true.
        /// </summary>
        public Screen(string screen_type_name)
        {
            ScreenTypeName = screen_type_name;
            NoAccess = false;
            ViewOnly = false;
            AllowSend = true;
            AllowReceive = true;
            AllowRestoreDefaults = true;
        }

        public Screen()
            :this(String.Empty)
        {
        }

        #region IXML Members

        /// <summary>
        /// For example, an element holding only a ScreenTypeName child and a NoAccess child with a
        /// true value yields NoAccess true and ViewOnly false. The three Allow flags stay true.
        /// </summary>
        public Screen(XmlNode xmlnode)
            :this()
        {
            SerializeTypeConvert serializer = new SerializeTypeConvert();
            XmlNode xmlNodeScreenTypeName = xmlnode.SelectSingleNode("ScreenTypeName");
            XmlNode xmlNodeNoAccess = xmlnode.SelectSingleNode(STR_XML_NO_ACCESS);
            XmlNode xmlNodeViewOnly = xmlnode.SelectSingleNode("ViewOnly");
            XmlNode xmlNodeAllowSend = xmlnode.SelectSingleNode("AllowSend");
            XmlNode xmlNodeAllowReceive = xmlnode.SelectSingleNode("AllowReceive");
            XmlNode xmlNodeAllowRestoreDefaults = xmlnode.SelectSingleNode("AllowRestoreDefaults");

            if (xmlNodeScreenTypeName != null)
            {
                ScreenTypeName = (string)serializer.ToObject(xmlNodeScreenTypeName.InnerText, typeof(string));
            }

            if (xmlNodeNoAccess != null)
            {
                NoAccess = (bool)serializer.ToObject(xmlNodeNoAccess.InnerText, typeof(bool));
            }

            if (xmlNodeViewOnly != null)
            {
                ViewOnly = (bool)serializer.ToObject(xmlNodeViewOnly.InnerText, typeof(bool));
            }

            if (xmlNodeAllowSend != null)
            {
                AllowSend = (bool)serializer.ToObject(xmlNodeAllowSend.InnerText, typeof(bool));
            }

            if (xmlNodeAllowReceive != null)
            {
                AllowReceive = (bool)serializer.ToObject(xmlNodeAllowReceive.InnerText, typeof(bool));
            }

            if (xmlNodeAllowRestoreDefaults != null)
            {
                AllowRestoreDefaults = (bool)serializer.ToObject(xmlNodeAllowRestoreDefaults.InnerText, typeof(bool));
            }
        }

        /// <summary>
        /// Returns an unattached node that the caller must append. Child order is ScreenTypeName,
        /// NoAccess, ViewOnly, AllowSend, AllowReceive, AllowRestoreDefaults. The reader finds
        /// children by name and does not depend on this order.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serializer = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Screen", String.Empty);
            
            XmlNode xmlNodeScreenTypeName = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", String.Empty);
            xmlNodeScreenTypeName.InnerText = serializer.ToString(ScreenTypeName);

            XmlNode xmlNodeNoAccess = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_NO_ACCESS, String.Empty);
            xmlNodeNoAccess.InnerText = serializer.ToString(NoAccess);

            XmlNode xmlNodeViewOnly = xmldocument.CreateNode(XmlNodeType.Element, "ViewOnly", String.Empty);
            xmlNodeViewOnly.InnerText = serializer.ToString(ViewOnly);

            XmlNode xmlNodeAllowSend = xmldocument.CreateNode(XmlNodeType.Element, "AllowSend", String.Empty);
            xmlNodeAllowSend.InnerText = serializer.ToString(AllowSend);

            XmlNode xmlNodeAllowReceive = xmldocument.CreateNode(XmlNodeType.Element, "AllowReceive", String.Empty);
            xmlNodeAllowReceive.InnerText = serializer.ToString(AllowReceive);

            XmlNode xmlNodeAllowRestoreDefaults = xmldocument.CreateNode(XmlNodeType.Element, "AllowRestoreDefaults", String.Empty);
            xmlNodeAllowRestoreDefaults.InnerText = serializer.ToString(AllowRestoreDefaults);

            xmlnode.AppendChild(xmlNodeScreenTypeName);
            xmlnode.AppendChild(xmlNodeNoAccess);
            xmlnode.AppendChild(xmlNodeViewOnly);
            xmlnode.AppendChild(xmlNodeAllowSend);
            xmlnode.AppendChild(xmlNodeAllowReceive);
            xmlnode.AppendChild(xmlNodeAllowRestoreDefaults);

            return xmlnode;
        }

        #endregion
    }
}
