/*
 * Pairs a numbered receiver's name with its integer calibration value and a boolean flag.
 */
namespace DortaTix
{
    public class ReceiverCalibrationInfo
    {
        public int Number { get; set; }
        public string ReceiverName { get; set; }
        public int CalibrationValue { get; set; }
        public bool LightSysOrProcys { get; set; }
        
        /// <summary>
        /// The flag defaults to true when a caller passes only the first three arguments.
        /// </summary>
        public ReceiverCalibrationInfo(int number, string receiverName, int calibrationValue, bool lighSysOrProcys = true)
        {
            Number = number;
            ReceiverName = receiverName;
            CalibrationValue = calibrationValue;
            LightSysOrProcys = lighSysOrProcys;
        }
    }
}
