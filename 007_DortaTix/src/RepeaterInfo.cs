/*
 * Describes one numbered repeater: its label, signal reading and time, and battery and AC status,
 * each status with its own error flag.
 */
namespace DortaTix
{
    public class RepeaterInfo
    {
        public int Number { get; set; }
        public string RepeaterLabel { get; set; }
        public string BatteryStatus { get; set; }
        public string AcStatus { get; set; }
        public string Rssi { get; set; }
        public string RssiTime { get; set; }                
        public bool IsBatteryError { get; set; }
        public bool IsAcError { get; set; }

        /// <summary>
        /// The argument order differs from the property order: rssi and rssiTime come before the
        /// battery and AC pairs. Positional callers must follow this signature.
        /// </summary>
        public RepeaterInfo(int number, string repeaterLabel, int rssi, string rssiTime, string batteryStatus, bool isBatteryError, string acStatus, bool isAcError)
        {
            Number = number;
            RepeaterLabel = repeaterLabel;
            Rssi = rssi.ToString().PadLeft(2, '0');
            BatteryStatus = batteryStatus;
            IsBatteryError = isBatteryError;
            AcStatus = acStatus;
            IsAcError = isAcError;
            RssiTime = rssiTime;
        }
    }
}
