using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// The panel versions a command is valid for: from Minimum up to Maximum, where a Maximum of 0
    /// (or empty text) sets no upper bound. Stored as a "CommandVersionValidation" element with the
    /// children Minimum and Maximum.
    /// </summary>
    public class CommandVersionValidation : IXML
    {
        private const string node_NAME = "CommandVersionValidation";
        private const string node_MINIMUM = "Minimum";
        private const string node_MAXIMUM = "Maximum";

        public decimal Minimum;
        public decimal Maximum;

        public CommandVersionValidation()
        {
            Minimum = 0;
            Maximum = 0;
        }

        public CommandVersionValidation(string minimum, string maximum)
        {
            Minimum = ToDecimal(minimum);
            Maximum = ToDecimal(maximum);
        }

        public CommandVersionValidation(XmlNode xmlnode)
            : this()
        {
            XmlNode node_minimum = xmlnode.SelectSingleNode(node_MINIMUM);
            XmlNode node_maximum = xmlnode.SelectSingleNode(node_MAXIMUM);
            if (node_minimum != null)
            {
                Minimum = ToDecimal(node_minimum.InnerText);
            }
            if (node_maximum != null)
            {
                Maximum = ToDecimal(node_maximum.InnerText);
            }
        }

        public bool IsValid(decimal version)
        {
            return version >= Minimum && (Maximum == 0 || version <= Maximum);
        }

        /// <summary>
        /// An Agility panel version text such as "AGL 1.75.03" or "RW132 1.75.03": the first
        /// "major.minor" number after the leading signature word.
        /// </summary>
        public decimal ConvertAgilityVersionText2decimal(string versionText)
        {
            return ToDecimal(Regex.Replace(versionText ?? string.Empty, @"^[A-Za-z]+\d*\s+", string.Empty));
        }

        /// <summary>
        /// A LightSys file-system version text such as "3.04": its first "major.minor" number.
        /// </summary>
        public decimal ConvertLighsysVersionText2decimal(string versionText)
        {
            return ToDecimal(versionText);
        }

        private static decimal ToDecimal(string versionText)
        {
            if (string.IsNullOrEmpty(versionText))
            {
                return 0;
            }
            Match match = Regex.Match(versionText, @"\d+(\.\d+)?");
            return match.Success ? decimal.Parse(match.Value, CultureInfo.InvariantCulture) : 0;
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode node = xmldocument.CreateNode(XmlNodeType.Element, node_NAME, string.Empty);
            XmlNode node_minimum = xmldocument.CreateNode(XmlNodeType.Element, node_MINIMUM, string.Empty);
            node_minimum.InnerText = Minimum.ToString(CultureInfo.InvariantCulture);
            XmlNode node_maximum = xmldocument.CreateNode(XmlNodeType.Element, node_MAXIMUM, string.Empty);
            node_maximum.InnerText = Maximum.ToString(CultureInfo.InvariantCulture);
            node.AppendChild(node_minimum);
            node.AppendChild(node_maximum);
            return node;
        }
    }
}
