using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace BatchOperationsCommon
{
    /// <summary>
    /// The panel property a scenario filter tests. The names are the keys stored in scenario files.
    /// </summary>
    public enum PanelFilterType
    {
        PANEL_TYPE,
        COMMUNICATION_TYPE,
        CUSTOMER_ID,
        FIRMWARE_VERSION
    }

    /// <summary>
    /// One filter of a scenario: the property it tests and the value (or comma-separated values) it
    /// accepts.
    /// </summary>
    public class DeviceFilter
    {
        public PanelFilterType filterType;
        public string Value;

        public DeviceFilter()
        {
            Value = string.Empty;
        }

        public DeviceFilter(string value, PanelFilterType type)
        {
            Value = value;
            filterType = type;
        }

        internal DeviceFilter(XmlNode xmlnode)
            : this()
        {
            XmlNode typeNode = xmlnode.Attributes.GetNamedItem("Type");
            XmlNode valueNode = xmlnode.Attributes.GetNamedItem("Value");
            if (typeNode != null)
            {
                filterType = (PanelFilterType)Enum.Parse(typeof(PanelFilterType), typeNode.InnerText);
            }
            if (valueNode != null)
            {
                Value = valueNode.InnerText;
            }
        }

        internal XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlElement node = xmldocument.CreateElement("Filter");
            node.SetAttribute("Type", filterType.ToString());
            node.SetAttribute("Value", Value);
            return node;
        }
    }

    /// <summary>
    /// A named parameter of an operation: the panel command it sets and the value sent.
    /// </summary>
    public class OperationParameter
    {
        public string Name { get; set; }
        public string Command { get; set; }
        public string Value { get; set; }

        public OperationParameter()
        {
        }

        internal OperationParameter(XmlNode xmlnode)
        {
            Name = GetAttribute(xmlnode, "Name");
            Command = GetAttribute(xmlnode, "Command");
            Value = GetAttribute(xmlnode, "Value");
        }

        internal XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlElement node = xmldocument.CreateElement("Parameter");
            node.SetAttribute("Name", Name);
            node.SetAttribute("Command", Command);
            node.SetAttribute("Value", Value);
            return node;
        }

        internal static string GetAttribute(XmlNode xmlnode, string name)
        {
            XmlNode attribute = xmlnode.Attributes == null ? null : xmlnode.Attributes.GetNamedItem(name);
            return attribute == null ? string.Empty : attribute.InnerText;
        }
    }

    /// <summary>
    /// One operation of the BasicOperations.xml list, or of a scenario, with its parameters.
    /// </summary>
    public class BasicOperation
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsSetOperation { get; set; }
        public List<OperationParameter> Parameters { get; set; }

        public BasicOperation()
        {
            Parameters = new List<OperationParameter>();
        }

        /// <summary>
        /// Reads an Operation element: Id, Name and IsSetOperation attributes, Parameter children.
        /// </summary>
        public BasicOperation(XmlNode xmlnode)
            : this()
        {
            Id = OperationParameter.GetAttribute(xmlnode, "Id");
            Name = OperationParameter.GetAttribute(xmlnode, "Name");
            bool isSet;
            bool.TryParse(OperationParameter.GetAttribute(xmlnode, "IsSetOperation"), out isSet);
            IsSetOperation = isSet;
            foreach (XmlNode parameterNode in xmlnode.SelectNodes("Parameter"))
            {
                Parameters.Add(new OperationParameter(parameterNode));
            }
        }

        internal XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlElement node = xmldocument.CreateElement("Operation");
            node.SetAttribute("Id", Id);
            node.SetAttribute("Name", Name);
            node.SetAttribute("IsSetOperation", IsSetOperation.ToString());
            if (Parameters != null)
            {
                foreach (OperationParameter parameter in Parameters)
                {
                    node.AppendChild(parameter.ToXML(xmldocument));
                }
            }
            return node;
        }
    }

    /// <summary>
    /// A batch scenario: the operations to run, the filters that chose its panels and the panels
    /// themselves. Each scenario is one file, BatchOperations\&lt;Name&gt;.xml, which the batch
    /// service finds by the scenario name.
    /// </summary>
    public class BatchScenario : IXML
    {
        /// <summary>
        /// Relative path, resolved against the current directory like the batch data file's.
        /// </summary>
        private const string BATCH_OPERATION_FOLDER = @".\BatchOperations\";

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CreationTime { get; set; }
        public string LastExecutionTime { get; set; }
        public bool IsBuiltInScenario { get; set; }
        public List<BasicOperation> Operations { get; set; }
        public List<DeviceFilter> FilterList { get; set; }
        public List<PanelDevice> Devices { get; set; }

        public BatchScenario()
        {
            Id = string.Empty;
            Name = string.Empty;
            Description = string.Empty;
            CreationTime = DateTime.Now.ToFileTime().ToString();
            LastExecutionTime = string.Empty;
            Operations = new List<BasicOperation>();
            FilterList = new List<DeviceFilter>();
            Devices = new List<PanelDevice>();
        }

        public BatchScenario(string id, string name)
            : this()
        {
            Id = id;
            Name = name;
        }

        public BatchScenario(XmlNode xmlnode)
            : this()
        {
            Id = OperationParameter.GetAttribute(xmlnode, "Id");
            Name = OperationParameter.GetAttribute(xmlnode, "Name");
            Description = OperationParameter.GetAttribute(xmlnode, "Description");
            CreationTime = OperationParameter.GetAttribute(xmlnode, "CreationTime");
            LastExecutionTime = OperationParameter.GetAttribute(xmlnode, "LastExecutionTime");
            bool builtIn;
            bool.TryParse(OperationParameter.GetAttribute(xmlnode, "IsBuiltInScenario"), out builtIn);
            IsBuiltInScenario = builtIn;

            foreach (XmlNode node in xmlnode.SelectNodes("Operations/Operation"))
            {
                Operations.Add(new BasicOperation(node));
            }
            foreach (XmlNode node in xmlnode.SelectNodes("Filters/Filter"))
            {
                FilterList.Add(new DeviceFilter(node));
            }
            foreach (XmlNode node in xmlnode.SelectNodes("Devices/Device"))
            {
                Devices.Add(new PanelDevice(node));
            }
        }

        /// <summary>
        /// The root node of every scenario file in the batch folder; an empty list when the folder
        /// is missing. Files that do not read as XML are skipped.
        /// </summary>
        public static List<XmlNode> LoadScenarioFiles()
        {
            List<XmlNode> nodes = new List<XmlNode>();
            if (!Directory.Exists(BATCH_OPERATION_FOLDER))
            {
                return nodes;
            }
            foreach (string file in Directory.GetFiles(BATCH_OPERATION_FOLDER, "*.xml"))
            {
                XmlNode node = XMLE.ReadFromFile(file);
                if (node != null)
                {
                    nodes.Add(node);
                }
            }
            return nodes;
        }

        /// <summary>
        /// A time stored as a Windows file time, as the short date of the current culture. Any
        /// other text is returned as it is.
        /// </summary>
        public static string FileTimeToShortDayString(string fileTime)
        {
            long ticks;
            if (long.TryParse(fileTime, out ticks) && ticks > 0)
            {
                return DateTime.FromFileTime(ticks).ToShortDateString();
            }
            return fileTime;
        }

        public BasicOperation GetOperationsById(string id)
        {
            return Operations.FirstOrDefault(o => o.Id == id);
        }

        /// <summary>
        /// Writes the scenario to BatchOperations\&lt;Name&gt;.xml, creating the folder if needed.
        /// </summary>
        public bool SaveToFile()
        {
            Directory.CreateDirectory(BATCH_OPERATION_FOLDER);
            return XMLE.WriteToFile(this, string.Format("{0}{1}.xml", BATCH_OPERATION_FOLDER, Name));
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlElement node = xmldocument.CreateElement("BatchScenario");
            node.SetAttribute("Id", Id);
            node.SetAttribute("Name", Name);
            node.SetAttribute("Description", Description);
            node.SetAttribute("CreationTime", CreationTime);
            node.SetAttribute("LastExecutionTime", LastExecutionTime);
            node.SetAttribute("IsBuiltInScenario", IsBuiltInScenario.ToString());

            XmlNode operations = node.AppendChild(xmldocument.CreateElement("Operations"));
            foreach (BasicOperation operation in Operations)
            {
                operations.AppendChild(operation.ToXML(xmldocument));
            }
            XmlNode filters = node.AppendChild(xmldocument.CreateElement("Filters"));
            foreach (DeviceFilter filter in FilterList)
            {
                filters.AppendChild(filter.ToXML(xmldocument));
            }
            XmlNode devices = node.AppendChild(xmldocument.CreateElement("Devices"));
            foreach (PanelDevice device in Devices)
            {
                devices.AppendChild(device.ToXML(xmldocument, "Device"));
            }
            return node;
        }
    }
}
