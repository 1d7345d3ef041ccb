/*
 * Holds an I/O module's signal reading and its time, plus battery and AC status strings, each
 * status paired with its own error flag.
 */
namespace DortaTix
{
    public class IoModuleInfo
    {
        public string Rssi { get; set; }
        public string RssiTime { get; set; }
        public string BatteryStatus { get; set; }
        public bool IsBatteryError { get; set; }
        public string AcStatus { get; set; }
        public bool IsAcError { get; set; }

        public IoModuleInfo(int rssi, string rssiTime, string batteryStatus, bool isBatteryError, string acStatus, bool isAcError)
        {
            // The integer reading is stored as text padded to at least two characters, so 7
            // becomes "07" and 123 stays "123".
            Rssi = rssi.ToString().PadLeft(2, '0');
            BatteryStatus = batteryStatus;
            IsBatteryError = isBatteryError;
            AcStatus = acStatus;
            IsAcError = isAcError;
            RssiTime = rssiTime;
        }
    }
}
