using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// The keypad section of a device's appearance. No screen reads its states, so the section read
    /// from the device file is kept as it is and written back unchanged.
    /// </summary>
    public class KeypadAppearance : IXML
    {
        private const string NAME_ACCESSORY = "Keypad";

        private readonly XmlNode _node;

        public KeypadAppearance()
        {
        }

        public KeypadAppearance(XmlNode xmlnode)
        {
            _node = xmlnode;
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
