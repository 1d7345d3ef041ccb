/*
 * Keeps a set of batch operation definitions in memory, keyed by Id, and stores them together in
 * one XML file. BatchOperationDataItem converts a single batch to and from an XElement.
 * BatchOperationsDataFile holds the dictionary, rejects additions with empty or repeated names,
 * and writes or reads every item through serialize and the XElement constructor. Load replaces the
 * whole in-memory set, so it should run before adding items that are meant to be saved alongside
 * what is already on disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using BatchOperationsCommon.BatchResultsData;

namespace BatchOperationsCommon.BatchOperationsData
{
    /// <summary>
    /// One batch: its scenario file list, an optional delayed start and its latest run outcome. In
    /// XML, scalar values are kept as attributes and the text and list fields as child elements.
    /// </summary>
    public class BatchOperationDataItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<string> ScenarionFiles { get; set; }
        public bool DelayExecution { get; set; }
        public DateTime DelayedExecutionTime { get; set; }
        public string StartedRunningAt { get; set; }
        public bool SaveChangesToDatabase { get; set; }
        public BatchOperationsCommon.BatchResultsData.BatchRunStatusType LatestRunStatus { get; set; }
        public string LatestRunStatusText { get; set; }


        /// <summary>
        /// New items start with an empty file list, status None and StartedRunningAt set to today's
        /// short date string in the current culture. Id and Name stay null, and serialize needs
        /// both set because XAttribute rejects null values.
        /// </summary>
        public BatchOperationDataItem()
        {
            ScenarionFiles = new List<string>();
            LatestRunStatus = BatchRunStatusType.None;
            StartedRunningAt = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Missing attributes and elements fall back to empty strings, false or None, so an element
        /// carrying only an Id still loads.
        /// </summary>
        public BatchOperationDataItem(XElement xelement)
        {
            Id = (xelement.Attribute("Id") == null) ? "" : xelement.Attribute("Id").Value;
            Name = (xelement.Attribute("Name") == null) ? "" : xelement.Attribute("Name").Value;
            if (xelement.Attribute("DelayExecution") != null)
            {
                bool bDE;
                // An unparseable value leaves bDE false. bool.TryParse ignores case, so it reads
                // back both the "True" written for DelayExecution and the "true" written for
                // SaveChangesToDatabase.
                bool.TryParse(xelement.Attribute("DelayExecution").Value, out bDE);
                DelayExecution = bDE;
            }
            // DelayedExecutionTime is read only when a delay is requested, so any stored time is
            // dropped for batches that are not delayed.
            if (DelayExecution)
            {
                if (xelement.Attribute("DelayedExecutionTime") != null)
                {
                    long lTime;
                    // A delay needs a positive file-time count. For example, "0" or "abc" switches
                    // DelayExecution off. If the attribute is missing altogether, DelayExecution
                    // stays true and DelayedExecutionTime keeps its default.
                    if (long.TryParse(xelement.Attribute("DelayedExecutionTime").Value, out lTime) && lTime > 0)
                    {
                        // FromFileTime returns local time, matching the ToFileTime call used when
                        // saving.
                        DelayedExecutionTime = DateTime.FromFileTime(lTime);
                    }
                    else
                    {
                        DelayExecution = false;
                    }
                }
            }

            StartedRunningAt = xelement.Attribute("StartedRunningAt") == null ? "" : xelement.Attribute("StartedRunningAt").Value;
            if (xelement.Attribute("SaveChangesToDatabase") != null)
            {
                bool sCTD;
                bool.TryParse(xelement.Attribute("SaveChangesToDatabase").Value, out sCTD);
                SaveChangesToDatabase = sCTD;
            }

            Description = (xelement.Element("Description") == null) ? "" : xelement.Element("Description").Value;
            if (xelement.Element("LatestRunStatus") != null)
            {
                BatchRunStatusType bStatus = BatchRunStatusType.None;
                // Matching ignores case, and an unknown name leaves the enum's zero value in
                // bStatus.
                Enum.TryParse<BatchRunStatusType>(xelement.Element("LatestRunStatus").Value, true, out bStatus);
                LatestRunStatus = bStatus;
            }
            else
            {
                LatestRunStatus = BatchRunStatusType.None;
            }
            LatestRunStatusText = (xelement.Element("LatestRunStatusText") == null) ? "" : xelement.Element("LatestRunStatusText").Value;

            ScenarionFiles = new List<string>();
            // When ScenarionFiles is absent the chained Elements calls yield nothing, giving an
            // empty list.
            foreach (var el in xelement.Elements("ScenarionFiles").Elements("FileName"))
            {
                ScenarionFiles.Add(el.Value);
            }
        }

        /// <summary>
        /// Builds the element that the XElement constructor reads back. DelayedExecutionTime is
        /// always written, even when DelayExecution is false.
        /// </summary>
        public System.Xml.Linq.XElement serialize()
        {
            XElement xDoc = new XElement("BatchOperationDataItem",
                                     new XAttribute("Id", Id),
                                     new XAttribute("Name", Name),
                                     new XAttribute("DelayExecution", DelayExecution.ToString()),
                                     new XAttribute("DelayedExecutionTime", ConverToFileTime()),
                                     new XAttribute("StartedRunningAt", StartedRunningAt),
                                     new XAttribute("SaveChangesToDatabase", SaveChangesToDatabase),
                                     new XElement("Description", Description),
                                     new XElement("LatestRunStatus", LatestRunStatus.ToString()),
                                     new XElement("LatestRunStatusText", LatestRunStatusText),
                                     new XElement("ScenarionFiles",
                                         from fl in ScenarionFiles
                                         select new XElement("FileName", fl)
                                         )
                                     );
            return xDoc;
        }

        /// <summary>
        /// ToFileTime throws for times before the file-time epoch, which includes the default
        /// DateTime of an item that never set a delay; the current time is written instead. The
        /// reader ignores this time unless DelayExecution is true.
        /// </summary>
        private string ConverToFileTime()
        {
            string stForFile;
            try
            {
                stForFile = DelayedExecutionTime.ToFileTime().ToString();
            }
            catch (Exception)
            {
                stForFile = DateTime.Now.ToFileTime().ToString();
            }
            return stForFile;
        }
    }

    /// <summary>
    /// Owns the in-memory batch list and its file, BatchOperationsData.dat under .\BatchOperations,
    /// a path resolved against the current working directory.
    /// </summary>
    public class BatchOperationsDataFile
    {
        static string BATCH_OPERATION_FOLDER = @".\BatchOperations";
        static string BATCH_OPERATIONS_DATA_FILENAME = @"BatchOperationsData.dat";

        /// <summary>
        /// Keyed by BatchOperationDataItem.Id. AddBatch keeps names distinct but does not check
        /// Ids.
        /// </summary>
        Dictionary<string, BatchOperationDataItem> _bachItemsList = new Dictionary<string, BatchOperationDataItem>();


        #region Public methods

        public bool checkDuplicateName(string newName)
        {
            // Uses a case-sensitive ordinal comparison across every stored item.
            return _bachItemsList.Values.Where(x => x.Name.Equals(newName)).Any();
        }

        public BatchOperationDataItem BatchItem(string batchId)
        {
            if (!_bachItemsList.ContainsKey(batchId))
            {
                return null;
            }
            return _bachItemsList[batchId];
        }

        /// <summary>
        /// Returns false for null items, items with an empty name, or a name already in use. A
        /// repeated or null Id is not screened here, and either makes Dictionary.Add throw.
        /// </summary>
        public bool AddBatch(BatchOperationDataItem newItem)
        {
            if ((newItem == null) || string.IsNullOrEmpty(newItem.Name))
            {
                return false;
            }

            if (checkDuplicateName(newItem.Name))
            {
                return false;
            }

            _bachItemsList.Add(newItem.Id, newItem);
            return true;
        }

        /// <summary>
        /// Returns false when the Id is unknown. Otherwise it removes the item, first passing its
        /// file list to DeleteBatchSenarioFiles when deleteScenarios is set.
        /// </summary>
        public bool RemoveBatch(string batchId, bool deleteScenarios)
        {
            if (!_bachItemsList.ContainsKey(batchId))
            {
                return false;
            }

            // Delete scenario files.
            if (deleteScenarios)
            {
                DeleteBatchSenarioFiles(_bachItemsList[batchId].ScenarionFiles);
            }

            _bachItemsList.Remove(batchId);
            return true;
        }

        private void DeleteBatchSenarioFiles(List<string> list)
        {
        }

        /// <summary>
        /// Writes every item under a BatchOperations root, overwriting the file. Failures, such as
        /// a missing BatchOperations folder, surface as exceptions from XDocument.Save; the method
        /// itself only ever returns true.
        /// </summary>
        public bool Save()
        {
            XDocument xdoc = new XDocument(
                new XElement("BatchOperations",
                    from bo in _bachItemsList.Values
                    select bo.serialize()
                    ));

            xdoc.Save(Path.Combine(BATCH_OPERATION_FOLDER, BATCH_OPERATIONS_DATA_FILENAME));

            return true;
        }

        public bool Load()
        {
            // Throws if the file is missing or is not XML. Nothing has been cleared at that point,
            // so the current set survives.
            XDocument xdoc = XDocument.Load(Path.Combine(BATCH_OPERATION_FOLDER, BATCH_OPERATIONS_DATA_FILENAME));
            // Clearing happens only after the file has parsed. An item with a repeated Id still
            // throws partway through the loop and leaves a partial set.
            _bachItemsList.Clear();
            // Descendants matches items at any depth below the root, not only its direct children.
            foreach (XElement xc in xdoc.Root.Descendants("BatchOperationDataItem"))
            {
                BatchOperationDataItem dataItem = new BatchOperationDataItem(xc);
                _bachItemsList.Add(dataItem.Id, dataItem);
            }

            return true;
        }
        #endregion

    }
}
