/*
 * Describes one numbered keypad: its label, battery status, signal reading with the reading's
 * time, and an error flag.
 */
namespace DortaTix
{
    public class KeyPadInfo
    {
        public int Number { get; set; }
        public string Label { get; set; }
        public string BatteryStatus { get; set; }
        public string Rssi { get; set; }
        public string RssiTime { get; set; }                
        public bool IsError { get; set; }

        public KeyPadInfo(int number, string label, string batteryStatus, int rssi, string rssiTime, bool isError)
        {
            Number = number;
            Label = label;            
            BatteryStatus = batteryStatus;
            // The reading is padded to two characters, so 5 gives "05". A value of -5 already has
            // two characters and stays "-5".
            Rssi = rssi.ToString().PadLeft(2, '0');
            IsError = isError;
            RssiTime = rssiTime;
        }
    }
}
