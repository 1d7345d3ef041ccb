/*
 * Models the outcome of one batch run and stores it as XML. BatchResultsDataItem holds the run
 * times plus two dictionaries, one per scenario and one per device, each keyed by the entry's
 * Name. Its Serialize method and XElement constructor hand off to the matching members of
 * BatchScenarioResultsDataItem and BatchDeviceResultsDataItem, so the three formats nest. Times
 * are written with DateTime.ToString and read with DateTime.TryParse, both in the current culture,
 * so a file reads back reliably only under the culture that wrote it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;


namespace BatchOperationsCommon.BatchResultsData
{
    /// <summary>
    /// Result of one batch run. The parameterless constructor leaves both dictionaries null, so
    /// they must be assigned before Serialize is called.
    /// </summary>
    public class BatchResultsDataItem
    {

        public virtual string Name { get; set; }
        public string Id { get; set; }
        public virtual DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Dictionary<string, BatchScenarioResultsDataItem> ScenariosResults { get; set; }
        public Dictionary<string, BatchDeviceResultsDataItem> DevicesResults { get; set; }


        public BatchResultsDataItem()
        {

        }

        public BatchResultsDataItem(XElement xelement)
        {
            Name = (xelement.Attribute("Name") == null) ? "" : xelement.Attribute("Name").Value;
            Id = (xelement.Attribute("Id") == null) ? "" : xelement.Attribute("Id").Value;
            if (xelement.Attribute("StartTime") != null)
            {
                DateTime sTime;
                // An empty or unparseable time leaves the property at its default DateTime rather
                // than failing the load; EndTime below follows the same rule.
                if (!string.IsNullOrEmpty(xelement.Attribute("StartTime").Value) && DateTime.TryParse(xelement.Attribute("StartTime").Value, out sTime))
                {
                    StartTime = sTime;
                }
            }

            if (xelement.Attribute("EndTime") != null)
            {
                DateTime eTime;
                if (!string.IsNullOrEmpty(xelement.Attribute("EndTime").Value) && DateTime.TryParse(xelement.Attribute("EndTime").Value, out eTime))
                {
                    EndTime = eTime;
                }
            }

            // Scenario result
            ScenariosResults = new Dictionary<string, BatchScenarioResultsDataItem>();
            // A missing ScenarioResults container yields no entries, giving an empty dictionary.
            foreach (XElement xScen in xelement.Elements("ScenarioResults").Elements("BatchScenarioResultsDataItem"))
            {
                BatchScenarioResultsDataItem result = new BatchScenarioResultsDataItem(xScen);
                // Entries are keyed by Name, so two scenario results with the same Name make Add
                // throw.
                ScenariosResults.Add(result.Name, result);
            }

            // Device status
            DevicesResults = new Dictionary<string, BatchDeviceResultsDataItem>();
            foreach (XElement xScen in xelement.Elements("DevicesResults").Elements("BatchDeviceResultsDataItem"))
            {
                BatchDeviceResultsDataItem result = new BatchDeviceResultsDataItem(xScen);
                // Devices are also keyed by Name rather than Id, so two devices sharing a name
                // cannot both load.
                DevicesResults.Add(result.Name, result);
            }
        }

        public XElement Serialize()
        {
            // Name and Id must be non-null, because XAttribute rejects null values.
            XElement xDoc = new XElement("BatchResultsDataItem",
                                     new XAttribute("Name", Name),
                                     new XAttribute("Id", Id),
                                     new XAttribute("StartTime", StartTime.ToString()),
                                     new XAttribute("EndTime", EndTime.ToString()),
                                     new XElement("ScenarioResults",
                                     from x in ScenariosResults.Values
                                     select x.Serialize()),
                                     new XElement("DevicesResults",
                                     from x in DevicesResults.Values
                                     select x.Serialize())
                                     );
            return xDoc;
        }
    }

    /// <summary>
    /// Per-scenario counters for a run. Only Name, StatusType and the three totals are stored, so
    /// HandlingType and StartTime come back at their defaults after a round trip.
    /// </summary>
    public class BatchScenarioResultsDataItem
    {

        public virtual string Name { get; set; }
        public BatchRunHandlingType HandlingType { get; set; }
        public BatchRunStatusType StatusType { get; set; }
        public DateTime StartTime { get; set; }
        
        public int TotalDevices { get; set; }
        public int TotalExecutedDevices { get; set; }
        public int TotalSucceededDevices { get; set; }


        public BatchScenarioResultsDataItem()
        {

        }

        public BatchScenarioResultsDataItem(XElement xelement)
        {
            Name = (xelement.Attribute("Name") == null) ? "" : xelement.Attribute("Name").Value;
            BatchRunStatusType sTtatus;
            // Unlike Name, StatusType and the three totals are read without a null check, so the
            // element must carry all four attributes. This TryParse is case-sensitive, and a
            // failed parse leaves the zero value.
            Enum.TryParse<BatchRunStatusType>(xelement.Attribute("StatusType").Value, out sTtatus);
            StatusType = sTtatus;
            int val;
            // val is reused, but each failed int.TryParse resets it to 0. A bad count therefore
            // becomes 0, not the previous total.
            int.TryParse(xelement.Attribute("TotalDevices").Value, out val);
            TotalDevices = val;
            int.TryParse(xelement.Attribute("TotalExecutedDevices").Value, out val);
            TotalExecutedDevices = val;
            int.TryParse(xelement.Attribute("TotalSucceededDevices").Value, out val);
            TotalSucceededDevices = val;
        }

        public XElement Serialize()
        {
            XElement xDoc = new XElement("BatchScenarioResultsDataItem",
                                     new XAttribute("Name", Name),
                                     new XAttribute("StatusType", StatusType.ToString()),
                                     new XAttribute("TotalDevices", TotalDevices.ToString()),
                                     new XAttribute("TotalExecutedDevices", TotalExecutedDevices.ToString()),
                                     new XAttribute("TotalSucceededDevices", TotalSucceededDevices.ToString())
                                     );
            return xDoc;
        }
    }

    /// <summary>
    /// Outcome for one device within a scenario, linked back to it by ParentScenarioName.
    /// </summary>
    public class BatchDeviceResultsDataItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ParentScenarioName { get; set; }
        public DevicePanelType PanelType { get; set; }
        public BatchDeviceResultStatusType StatusType { get; set; }
        public string StatusMessage { get; set; }

        public BatchDeviceResultsDataItem()
        {

        }

        public BatchDeviceResultsDataItem(XElement xelement)
        {
            Id = (xelement.Attribute("Id") == null) ? "" : xelement.Attribute("Id").Value;
            Name = (xelement.Attribute("Name") == null) ? "" : xelement.Attribute("Name").Value;
            ParentScenarioName = (xelement.Attribute("ParentScenarioName") == null) ? "" : xelement.Attribute("ParentScenarioName").Value;
            DevicePanelType pType;
            // PanelType is an attribute but StatusType is a child element, matching Serialize.
            // Both must be present, while Id, Name, ParentScenarioName and StatusMessage are
            // optional.
            Enum.TryParse<DevicePanelType>(xelement.Attribute("PanelType").Value, out pType);
            PanelType = pType;
            BatchDeviceResultStatusType sTtatus;
            Enum.TryParse<BatchDeviceResultStatusType>(xelement.Element("StatusType").Value, out sTtatus);
            StatusType = sTtatus;
            StatusMessage = (xelement.Element("StatusMessage") == null) ? "" : xelement.Element("StatusMessage").Value;
        }

        public XElement Serialize()
        {
            // Id, Name and ParentScenarioName must be non-null for XAttribute. A null
            // StatusMessage just gives an empty element, which reads back as an empty string.
            XElement xDoc = new XElement("BatchDeviceResultsDataItem",
                                     new XAttribute("Id", Id),
                                     new XAttribute("Name", Name),
                                     new XAttribute("ParentScenarioName", ParentScenarioName),
                                     new XAttribute("PanelType", PanelType.ToString()),
                                     new XElement("StatusType", StatusType.ToString()),
                                     new XElement("StatusMessage", StatusMessage)
                                     );
            return xDoc;
        }
    }
}
