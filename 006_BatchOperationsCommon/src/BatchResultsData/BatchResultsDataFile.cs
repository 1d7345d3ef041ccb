using System.Xml.Linq;

namespace BatchOperationsCommon.BatchResultsData
{
    /// <summary>
    /// A batch run's results file, as the batch server writes it: its root is the element that
    /// BatchResultsDataItem reads.
    /// </summary>
    public class BatchResultsDataFile
    {
        public static XElement Read(string filePath)
        {
            return XElement.Load(filePath);
        }
    }
}
