/*
 * Keeps one StatusColor for each of seven key fob states and converts the set to and from XML. The
 * parameterless constructor fills every field with a default StatusColor. The XmlNode constructor
 * chains to it, then replaces only the states whose child element is found, so absent elements
 * keep their defaults. ToXML writes a KeyFob element that always holds all seven children in a
 * fixed order. Both directions use the same private tag constants, so a node written by ToXML can
 * be read back by the XmlNode constructor.
 */
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class KeyFobAppearance : IXML
    {
        /// <summary>
        /// Accesory tag
        /// </summary>
        private const string NAME_ACCESSORY = "KeyFob";
        /// <summary>
        /// Tamper tag
        /// </summary>
        private const string NAME_TAMPER = "Tamper";
        /// <summary>
        /// Trouble tag
        /// </summary>
        private const string NAME_TROUBLE = "Trouble";
        /// <summary>
        /// Lost tag
        /// </summary>
        private const string NAME_LOST = "Lost";
        /// <summary>
        /// Low Battery tag
        /// </summary>
        private const string NAME_LOW_BATTERY = "LowBattery";
        /// <summary>
        /// Communication Trouble tag
        /// </summary>
        private const string NAME_COMMUNICATION_TRBL = "CommunicationTrouble";
        /// <summary>
        /// None tag
        /// </summary>
        private const string NAME_NONE = "None";
        /// <summary>
        /// Active tag
        /// </summary>
        private const string NAME_ACTIVE = "Active";

        /// <summary>
        /// Tamper Appearance
        /// </summary>
        public StatusColor Tamper;
        /// <summary>
        /// Trouble Appearance
        /// </summary>
        public StatusColor Trouble;
        /// <summary>
        /// Lost Appearance
        /// </summary>
        public StatusColor Lost;
        /// <summary>
        /// Low Battery Appearance
        /// </summary>
        public StatusColor LowBattery;
        /// <summary>
        /// Communication Trouble Appearance
        /// </summary>
        public StatusColor CommunicationTrouble;
        /// <summary>
        /// None Appearance
        /// </summary>
        public StatusColor None;
        /// <summary>
        /// Active Appearance
        /// </summary>
        public StatusColor Active;

        /// <summary>
        /// Default KeyFobAppearance constructor
        /// </summary>
        public KeyFobAppearance()
        {
            // Giving every field an object here means no field is null after construction. That
            // lets the XmlNode constructor skip absent elements and lets ToXML call each field
            // without a check.
            Tamper = new StatusColor();
            Trouble = new StatusColor();
            Lost = new StatusColor();
            LowBattery = new StatusColor();
            CommunicationTrouble = new StatusColor();
            None = new StatusColor();
            Active = new StatusColor();
        }

        /// <summary>
        /// KeyFobAppearance constructor from XmlNode
        /// </summary>
        public KeyFobAppearance(XmlNode xmlnode)
            : this()
        {
            // A bare tag name passed to SelectSingleNode is a relative XPath, so each lookup takes
            // the first child element of that name under xmlnode, or null when none exists.
            XmlNode nodeTamper = xmlnode.SelectSingleNode(NAME_TAMPER);
            XmlNode nodeTrouble = xmlnode.SelectSingleNode(NAME_TROUBLE);
            XmlNode nodeLost = xmlnode.SelectSingleNode(NAME_LOST);
            XmlNode nodeLowBattery = xmlnode.SelectSingleNode(NAME_LOW_BATTERY);
            XmlNode nodeCommunicationTrouble = xmlnode.SelectSingleNode(NAME_COMMUNICATION_TRBL);
            XmlNode nodeNone = xmlnode.SelectSingleNode(NAME_NONE);
            XmlNode nodeActive = xmlnode.SelectSingleNode(NAME_ACTIVE);

            // A missing element leaves the default from this() in place; for example, a node
            // holding only a Lost child yields Lost from XML and the six other states as defaults.
            if (nodeTamper != null)
                Tamper = new StatusColor(nodeTamper);
            if (nodeTrouble != null)
                Trouble = new StatusColor(nodeTrouble);
            if (nodeLost != null)
                Lost = new StatusColor(nodeLost);
            if (nodeLowBattery != null)
                LowBattery = new StatusColor(nodeLowBattery);
            if (nodeCommunicationTrouble != null)
                CommunicationTrouble = new StatusColor(nodeCommunicationTrouble);
            if (nodeNone != null)
                None = new StatusColor(nodeNone);
            if (nodeActive != null)
                Active = new StatusColor(nodeActive);
        }

        /// <summary>
        /// Convert Object to XML
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            // The KeyFob element is created with an empty namespace URI.
            XmlNode nodeAccessory = xmldocument.CreateNode(XmlNodeType.Element, NAME_ACCESSORY, string.Empty);

            // Each state hands its own tag name to StatusColor.ToXML, so these seven public fields
            // must not be null; a caller who sets one to null makes this call throw.
            XmlNode nodeTamper = Tamper.ToXML(xmldocument, NAME_TAMPER);
            XmlNode nodeTrouble = Trouble.ToXML(xmldocument, NAME_TROUBLE);
            XmlNode nodeLost = Lost.ToXML(xmldocument, NAME_LOST);
            XmlNode nodeLowBattery = LowBattery.ToXML(xmldocument, NAME_LOW_BATTERY);
            XmlNode nodeCommunicationTrouble = CommunicationTrouble.ToXML(xmldocument, NAME_COMMUNICATION_TRBL);
            XmlNode nodeNone = None.ToXML(xmldocument, NAME_NONE);
            XmlNode nodeActive = Active.ToXML(xmldocument, NAME_ACTIVE);

            // Append order fixes the child order in the output; reading looks each child up by
            // name, so order does not matter when the node is read back.
            nodeAccessory.AppendChild(nodeTamper);
            nodeAccessory.AppendChild(nodeTrouble);
            nodeAccessory.AppendChild(nodeLost);
            nodeAccessory.AppendChild(nodeLowBattery);
            nodeAccessory.AppendChild(nodeCommunicationTrouble);
            nodeAccessory.AppendChild(nodeNone);
            nodeAccessory.AppendChild(nodeActive);

            return nodeAccessory;
        }

    }
}
