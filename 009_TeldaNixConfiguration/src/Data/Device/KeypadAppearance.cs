using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// The keypad section of a device's appearance: the Active and None colours (keypad beep on and
    /// off) are read from it, and the section read from the device file is written back unchanged.
    /// </summary>
    public class KeypadAppearance : IXML
    {
        private const string NAME_ACCESSORY = "Keypad";
        private const string NAME_NONE = "None";
        private const string NAME_ACTIVE = "Active";

        public StatusColor None = new StatusColor();
        public StatusColor Active = new StatusColor();

        private readonly XmlNode _node;

        public KeypadAppearance()
        {
        }

        public KeypadAppearance(XmlNode xmlnode)
        {
            _node = xmlnode;
            XmlNode nodeNone = xmlnode.SelectSingleNode(NAME_NONE);
            XmlNode nodeActive = xmlnode.SelectSingleNode(NAME_ACTIVE);
            if (nodeNone != null)
                None = new StatusColor(nodeNone);
            if (nodeActive != null)
                Active = new StatusColor(nodeActive);
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode keypadNode = xmldocument.CreateNode(XmlNodeType.Element, NAME_ACCESSORY, string.Empty);
            if (_node != null)
            {
                foreach (XmlNode child in _node.ChildNodes)
                {
                    keypadNode.AppendChild(xmldocument.ImportNode(child, true));
                }
            }
            return keypadNode;
        }
    }
}
