/*
 * Groups the detector, keypad, sounder and key fob appearance settings and serialises them as an
 * Appearance element. The parameterless constructor creates defaults for all four parts. The XML
 * constructor chains to it and then replaces only the parts whose child element (Detector, Keypad,
 * Sounder, KeyFob) is present. ToXML asks each part for its own node and appends the nodes in that
 * fixed order.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    public class Appearance : IXML
    {
        private const String StrDetector = "Detector";
        private const String StrKeypad = "Keypad";
        private const String StrSounder = "Sounder";
        private const String StrKeyfob = "KeyFob";

        #region ctor
        public Appearance()
        {
            _detectorAppearance = new DetectorAppearance();
            _keypadAppearance = new KeypadAppearance();
            _sounderAppearance = new SounderAppearance();
            _keyfobAppearance = new KeyFobAppearance();
        }
        /// <summary>
        /// xmlnode must not be null, because SelectSingleNode is called on it directly. Missing
        /// child elements keep their defaults, so none of the four properties is null after
        /// construction.
        /// </summary>
        public Appearance(XmlNode xmlnode)
            : this()
        {
            XmlNode detectorNode = xmlnode.SelectSingleNode(StrDetector);
            XmlNode keypadNode = xmlnode.SelectSingleNode(StrKeypad);
            XmlNode sounderNode = xmlnode.SelectSingleNode(StrSounder);
            XmlNode keyfobNode = xmlnode.SelectSingleNode(StrKeyfob);

            if (detectorNode != null)
            {
                _detectorAppearance = new DetectorAppearance(detectorNode);
            }

            if (keypadNode != null)
            {
                _keypadAppearance = new KeypadAppearance(keypadNode);
            }

            if (sounderNode != null)
            {
                _sounderAppearance = new SounderAppearance(sounderNode);
            }

            if (keyfobNode != null)
            {
                _keyfobAppearance = new KeyFobAppearance(keyfobNode);
            }
        }

        #endregion ctor

        #region Public Properties
        
        /// <summary>
        /// readonly, so a part can only be replaced inside a constructor; callers change settings
        /// through the object the property returns.
        /// </summary>
        private readonly DetectorAppearance _detectorAppearance;
        public DetectorAppearance Detector
        {
            get { return _detectorAppearance; }
        }

        private readonly KeypadAppearance _keypadAppearance;
        public KeypadAppearance Keypad
        {
            get { return _keypadAppearance; }
        }

        private readonly SounderAppearance _sounderAppearance;
        public SounderAppearance Sounder
        {
            get { return _sounderAppearance; }
        }

        private readonly KeyFobAppearance _keyfobAppearance;
        public KeyFobAppearance KeyFob
        {
            get { return _keyfobAppearance; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Always emits all four parts, including any still at their default values.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode appearanceNode = xmldocument.CreateNode(XmlNodeType.Element, "Appearance", String.Empty);

            // The child element names come from each part's own ToXML; reading them back relies on
            // those names matching the constants above.
            XmlNode detectorNode = Detector.ToXML(xmldocument);
            XmlNode keypadNode = Keypad.ToXML(xmldocument);
            XmlNode sounderNode = Sounder.ToXML(xmldocument);
            XmlNode keyfobNode = KeyFob.ToXML(xmldocument);

            appearanceNode.AppendChild(detectorNode);
            appearanceNode.AppendChild(keypadNode);
            appearanceNode.AppendChild(sounderNode);
            appearanceNode.AppendChild(keyfobNode);

            return appearanceNode;
        }
        #endregion Public Methods
    }
}
