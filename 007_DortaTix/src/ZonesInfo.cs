/*
 * Describes one zone for display, setting fields that apply only to wired or only to wireless
 * zones to the not-applicable text. Both constructors apply the same split: wired zones lose
 * status, signal and LastIXNEZODateTime, while wireless zones lose their resistance fields. Rssi
 * is derived from the nullable RssiValue each time it is read.
 */
namespace DortaTix
{
    public class ZonesInfo
    {
        public int ZoneNumber { get; set; }
        public string Label { get; set; }
        public string Channel { get; set; }
        public string LastZoneActivationDateTime { get; set; }
        public string Status { get; set; }
        public int? RssiValue { get; set; }
        public string LastIXNEZODateTime { get; set; }
        /// <summary>
        /// A null RssiValue, as both constructors set for wired zones, gives the not-applicable
        /// text. Otherwise the value is padded, so 4 becomes "04".
        /// </summary>
        public string Rssi
        {
            get
            {
                return (RssiValue == null)
                    ? DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT
                    : RssiValue.ToString().PadLeft(2, '0');
            }
        }
        public string ResistanceDefined { get; set; }
        public string ResistanceMesured { get; set; }
        public string Voltage { get; set; }
        public string Termination { get; set; }
        public bool IsError { get; set; }
        public bool IsWireless { get; set; }

        /// <summary>
        /// Leaves number, label, channel, activation time, voltage and error state at their
        /// defaults for the caller to fill. Termination and ResistanceDefined are not applicable
        /// for both kinds of zone.
        /// </summary>
        public ZonesInfo(bool isWireless)
        {
            IsWireless = isWireless;
            Termination = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            ResistanceDefined = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            if (isWireless)
            {
                ResistanceMesured = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;                
            }
            else
            {
                Status = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
                RssiValue = null;
                LastIXNEZODateTime = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            }
        }

        public ZonesInfo(int zoneNumber, string label, string lastZoneActivationDateTime, string status, bool isError, bool isWireless)
        {
            ZoneNumber = zoneNumber;
            Label = label;            
            LastZoneActivationDateTime = lastZoneActivationDateTime;
            Status = status;
            IsError = isError;
            IsWireless = isWireless;
            // For wired zones the status argument is discarded and replaced with not applicable.
            // Channel and voltage are not set by this constructor. RssiValue stays null for
            // wireless zones until set, so Rssi shows not applicable.
            if (isWireless)
            {
                ResistanceDefined = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
                ResistanceMesured = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
                Termination = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            }
            else
            {
                Status = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
                RssiValue = null;
                LastIXNEZODateTime = DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            }
        }
    }
}
