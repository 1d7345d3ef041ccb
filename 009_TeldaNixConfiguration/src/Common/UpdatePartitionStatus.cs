/*
 * Event data with a partition label, number and status string, all public fields set once by the
 * constructor and not validated.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    public class UpdatePartitionStatus : EventArgs
    {
        public string PatitionLabel;
        public int PatitionNumber;
        public string PatitionStatus;

        public UpdatePartitionStatus(string patitionLabel, int patitionNumber, string patitionStatus)
        {
            PatitionLabel = patitionLabel;
            PatitionNumber = patitionNumber;
            PatitionStatus = patitionStatus;
        }

    }
}
