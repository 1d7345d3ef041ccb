/*
 * Describes one numbered wireless siren: its label, signal reading and time, and separate speaker
 * and radio battery statuses, each with its own error flag.
 */
namespace DortaTix
{
    public class WirelessSirenInfo
    {
        public int Number { get; set; }
        public string SirenLabel { get; set; }
        public string SpeakerBatteryStatus { get; set; }
        public string RadioBatteryStatus { get; set; }
        public string Rssi { get; set; }
        public string RssiTime { get; set; }
        public bool IsSpeakerError { get; set; }
        public bool IsRadioError { get; set; }

        public WirelessSirenInfo(int number, string sirenLabel, int rssi, string rssiTime,
            string speakerBatteryStatus, bool isSpeakerError,
            string radioBatteryStatus, bool isRadioError)
        {
            Number = number;
            SirenLabel = sirenLabel;
            // The reading is padded to two characters, so 3 is stored as "03".
            Rssi = rssi.ToString().PadLeft(2, '0');
            SpeakerBatteryStatus = speakerBatteryStatus;
            IsSpeakerError = isSpeakerError;
            RadioBatteryStatus = radioBatteryStatus;
            IsRadioError = isRadioError;
            RssiTime = rssiTime;
        }
    }
}
