/*
 * Holds a named group's CRC text, the commands used to query CRC and date-time, and the last
 * update time, and converts them to and from a Group element. The XML constructor fills only the
 * fields whose child element is present. The four-argument constructor sets the name, CRC,
 * date-time command and time directly, and it is the only path that fetches the shared logger.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Data.Device
{
    public class ItemGroup : IXML
    {
        #region Constants
        private const String node_NAME = "Group";
        private const String node_GROUP_NAME = "Name";
        private const String node_CRC_COMMAND = "CommandForCRC";
        private const String node_CRC = "CRC";
        private const String node_DATETIME_COMMAND = "CommandForDateTime";
        private const String node_LAST_UPDATE = "DeviceLastUpdate";
        #endregion Constants

        #region Public Members
        public String _Name;
        /// <summary>
        /// Neither the default nor the four-argument constructor sets this, so it stays null unless
        /// the XML has a CommandForCRC element.
        /// </summary>
        public String _Command_CRC;
        public String _CRC;
        public String _Command_DateTime;
        /// <summary>
        /// Defaults to new DateTime(), which is DateTime.MinValue, until a constructor or the XML
        /// supplies a value.
        /// </summary>
        public DateTime _LastUpdate;
        #endregion Public Members

        /// <summary>
        /// Shared by all instances and filled only on the first four-argument construction.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        private String _className
        {
            get { return "ItemGroup"; }
        }

        /// <summary>
        /// Builds "ItemGroup.&lt;name&gt;" for log messages, e.g. FunctionName("ToXML") gives
        /// "ItemGroup.ToXML".
        /// </summary>
        public String FunctionName(String FuncName)
        {
            return String.Format("{0}.{1}", _className, FuncName);
        }

        #region Constructors
        public ItemGroup()
        {
            _Name = String.Empty;
            _CRC = String.Empty;
            _LastUpdate = new DateTime();
            _Command_DateTime = String.Empty;
        }

        public ItemGroup(String Name, String ID, DateTime LastUpdate, String Command)
            : this()
        {
            _Name = Name;
            // The ID argument is stored as the CRC text and Command as the date-time command; the
            // CRC command stays null.
            _CRC = ID;
            _LastUpdate = LastUpdate;
            _Command_DateTime = Command;

            // The class name is set on the logger only once, at the first fetch; later instances
            // skip both steps.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(_className);
            }
        }

        public ItemGroup(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            XmlNode name_node = xmlnode.SelectSingleNode(node_GROUP_NAME);
            XmlNode crc_command_node = xmlnode.SelectSingleNode(node_CRC_COMMAND);
            XmlNode crc_node = xmlnode.SelectSingleNode(node_CRC);
            XmlNode datetime_command_node = xmlnode.SelectSingleNode(node_DATETIME_COMMAND);
            XmlNode last_update_node = xmlnode.SelectSingleNode(node_LAST_UPDATE);

            // Each element is optional; a missing one leaves the value set by the parameterless
            // constructor.
            if (name_node != null)
            {
                _Name = (String)converter.ToObject(name_node.InnerText, typeof(String));
            }

            if (crc_command_node != null)
            {
                _Command_CRC = (String)converter.ToObject(crc_command_node.InnerText, typeof(String));
            }

            if (crc_node != null)
            {
                _CRC = (String)converter.ToObject(crc_node.InnerText, typeof(String));
            }

            if (datetime_command_node != null)
            {
                _Command_DateTime = (String)converter.ToObject(datetime_command_node.InnerText, typeof(String));
            }

            if (last_update_node != null)
            {
                _LastUpdate = (DateTime)converter.ToObject(last_update_node.InnerText, typeof(DateTime));
            }
        }
        #endregion Constructors

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode group_node = xmldocument.CreateNode(XmlNodeType.Element, node_NAME, String.Empty);

            XmlNode name_node = xmldocument.CreateNode(XmlNodeType.Element, node_GROUP_NAME, String.Empty);
            name_node.InnerText = converter.ToString(_Name);

            XmlNode crc_command_node = xmldocument.CreateNode(XmlNodeType.Element, node_CRC_COMMAND, String.Empty);
            crc_command_node.InnerText = converter.ToString(_Command_CRC);

            XmlNode crc_node = xmldocument.CreateNode(XmlNodeType.Element, node_CRC, String.Empty);
            crc_node.InnerText = converter.ToString(_CRC);

            XmlNode datetime_command_node = xmldocument.CreateNode(XmlNodeType.Element, node_DATETIME_COMMAND, String.Empty);
            datetime_command_node.InnerText = converter.ToString(_Command_DateTime);

            XmlNode last_update_node = xmldocument.CreateNode(XmlNodeType.Element, node_LAST_UPDATE, String.Empty);
            last_update_node.InnerText = converter.ToString(_LastUpdate);

            // Children are appended in a fixed order; the reader looks them up by name, so the
            // order affects only the file's layout.
            group_node.AppendChild(name_node);
            group_node.AppendChild(crc_command_node);
            group_node.AppendChild(crc_node);
            group_node.AppendChild(datetime_command_node);
            group_node.AppendChild(last_update_node);

            return group_node;
        }
        #endregion IXML Members

        /// <summary>
        /// Converts the stored time to local time and formats it with the current culture;
        /// ToLocalTime returns a Local value unchanged and treats an Unspecified one as UTC.
        /// </summary>
        public String DateTimeToLocal()
        {
            return _LastUpdate.ToLocalTime().ToString();
        }
    }
}
