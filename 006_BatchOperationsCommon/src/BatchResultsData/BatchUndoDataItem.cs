/*
 * Records the parameter values saved for one scenario item so they can be restored, and converts
 * that record to and from XML. Each saved parameter is stored as a child element of
 * SavedParameters, named after its key and holding its value as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BatchOperationsCommon.BatchResultsData
{
    public class BatchUndoDataItem
    {
        public string Id { get; set; }
        public string ParentScenarioName { get; set; }
        public Dictionary<string, string> SavedParameters { get; set; }

        public BatchUndoDataItem()
        {

        }

        /// <summary>
        /// SavedParameters stays null when the element has no SavedParameters child, and Serialize
        /// then needs it assigned first.
        /// </summary>
        public BatchUndoDataItem(XElement xelement)
        {
            Id = (xelement.Attribute("Id") == null) ? "" : xelement.Attribute("Id").Value;
            ParentScenarioName = (xelement.Attribute("ParentScenarioName") == null) ? "" : xelement.Attribute("ParentScenarioName").Value;

            XElement xUD = xelement.Element("SavedParameters");
            if (xUD != null)
            {
                SavedParameters = new Dictionary<string, string>();
                foreach (var e in xUD.Elements())
                {
                    // Each child element's name becomes a key, so two children with the same name
                    // make Add throw.
                    SavedParameters.Add(e.Name.ToString(), e.Value);
                }
            }
        }

        /// <summary>
        /// Keys are used as element names, so each key must be a valid XML name or the XElement
        /// constructor throws.
        /// </summary>
        public XElement Serialize()
        {
            XElement xDoc = new XElement("BatchDeviceResultsDataItem",
                                     new XAttribute("Id", Id),
                                     new XAttribute("ParentScenarioName", ParentScenarioName),
                                     new XElement("SavedParameters",
                                                   from x in SavedParameters
                                                   select new XElement(x.Key, x.Value)
                                                   )
                                     );
            return xDoc;
        }
    }
}
