/*
 * Describes one numbered keyfob with its label, status, padded signal reading, reading time and
 * error flag.
 */
namespace DortaTix
{
    public class KeyfobInfo
    {
        public int Number { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string Rssi { get; set; }
        public string RssiTime { get; set; }
        public bool IsError { get; set; }

        public KeyfobInfo(int number, string label, string status, int rssi, string rssiTime, bool isError)
        {
            Number = number;
            Label = label;
            Status = status;
            // This uses the same two-character padding as the other device types, so 9 becomes
            // "09".
            Rssi = rssi.ToString().PadLeft(2, '0');
            IsError = isError;
            RssiTime = rssiTime;
        }
    }
}
