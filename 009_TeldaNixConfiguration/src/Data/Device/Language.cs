/*
 * Stores a language as an IETF tag such as "en-US" and keeps a CultureInfo built from that tag
 * alongside it. The tag can be set directly, read from an XML node with an Identifier child, or
 * saved back to a Language element. The culture's display name is exposed for showing in the UI.
 */
using System;
using System.Xml;
using System.Globalization;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class Language : IXML
    {
        private string _identifier;

        /// <summary>
        /// Rebuilt from the identifier whenever the identifier is set, so it is not stored with the
        /// object.
        /// </summary>
        [NonSerialized] 
        private CultureInfo _cultureInfo;

        public Language()
        {
            // Set through the property rather than the field, so the culture is created as well.
            this.Identifier = "en-US";
        }

        public Language(CultureInfo cultureInfo)
        {
            this._cultureInfo = cultureInfo;
            this._identifier = cultureInfo.IetfLanguageTag;
        }

        public Language(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert conv = new SerializeTypeConvert();
            XmlNode identifier = xmlnode.SelectSingleNode("Identifier");
            // When the Identifier child is missing, the "en-US" default from the chained
            // constructor stays in place.
            if (identifier != null)
            {
                this.Identifier = (string)conv.ToObject(identifier.InnerText, typeof(string));
            }
        }

        #region " IXML  "
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert conv = new SerializeTypeConvert();

            XmlNode groupNode = xmldocument.CreateNode(XmlNodeType.Element, "Language", string.Empty);

            XmlNode identifier = xmldocument.CreateNode(XmlNodeType.Element, "Identifier", string.Empty);
            identifier.InnerText = conv.ToString(this.Identifier);

            groupNode.AppendChild(identifier);

            return groupNode;
        }

        #endregion

        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
                // An unknown tag makes the CultureInfo constructor throw, so callers can check a
                // tag first with ValidateIdentifier.
                this._cultureInfo = new CultureInfo(this._identifier);
            }
        }

        public CultureInfo GetCultureInformation()
        {
            return this._cultureInfo;
        }

        public string Name
        {
            get
            {
                // Empty only when no culture has been created.
                string retValue = string.Empty;
                if (this._cultureInfo != null)
                {
                    retValue = this._cultureInfo.DisplayName;
                }

                return retValue;
            }
        }

        public static bool ValidateIdentifier(string identifier)
        {
            bool retValue = false;
            try
            {
                CultureInfo ci = CultureInfo.GetCultureInfo(identifier);
                retValue = (!(ci == null));
            }
            catch (ArgumentException)
            {
                retValue = false;
            }

            return retValue;
        }
    }
}
