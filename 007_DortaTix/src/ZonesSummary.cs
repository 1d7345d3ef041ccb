/*
 * Summarises device groups as nullable fault flags and turns each into display text. A flag of
 * null means not applicable, false means no fault and true means a fault. The ...Status properties
 * map these through GetStatus, which uses OK/FAULT wording, or PASS/FAIL once ToException is set.
 * Every constructor sets NoWirelessZones to true except the copy constructor, which carries every
 * flag over and chooses the wording.
 */
namespace DortaTix
{
    public class ZonesSummary
    {
        public ZonesSummary()
        {
            NoWirelessZones = true;
            RssiLow = false;
            BatteryLow = false;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, and both constructors
        /// give the same defaults.
        /// </summary>
        public ZonesSummary(bool batteryLow = false, bool rssiLow = false)
        {
            NoWirelessZones = true;
            BatteryLow = batteryLow;
            RssiLow = rssiLow;
        }

		public ZonesSummary(ZonesSummary zoneSummary, bool toExeption = false)
		{
			KeyPads = zoneSummary.KeyPads;
			Keyfobs = zoneSummary.Keyfobs;
			Sounders = zoneSummary.Sounders;
			IoModules = zoneSummary.IoModules;
			Repeaters = zoneSummary.Repeaters;
			BatteryLow = zoneSummary.BatteryLow;
			Psu = zoneSummary.Psu;
			RssiLow = zoneSummary.RssiLow;
			Expenders = zoneSummary.Expenders;
			BusDetector = zoneSummary.BusDetector;
			zones = zoneSummary.zones;
			NoWirelessZones = zoneSummary.NoWirelessZones;
			ToException = toExeption;
		}

        public bool? KeyPads { get; set; }
        public bool? Keyfobs { get; set; }
        public bool? Sounders { get; set; }
        public bool? IoModules { get; set; }
        public bool? Repeaters { get; set; }
        public bool? BatteryLow { get; set; }

        public string KeyPadsStatus { get { return GetStatus(KeyPads); } }
        public string KeyfobsStatus { get { return GetStatus(Keyfobs); } }
        public string SoundersStatus { get { return GetStatus(Sounders); } }
        public string IoModulesStatus { get { return GetStatus(IoModules); } }
        public string RepeatersStatus { get { return GetStatus(Repeaters); } }
        public string BatteryLowStatus { get { return GetStatus(BatteryLow); } }

        public bool? Psu { get; set; }
        public string PsuStatus { get { return GetStatus(Psu); } }
        public bool? RssiLow { get; set; }
        public bool? Expenders { get; set; }
        public bool? BusDetector { get; set; }
        public bool? zones { get; set; }
        public bool NoWirelessZones { get; set; }
        /// <summary>
        /// This public field is read on every status access, so changing it later switches the
        /// wording of every GetStatus-based property.
        /// </summary>
        public bool ToException;

        private string GetStatus(bool? status)
        {
            if (status == null)
            {
                return DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT;
            }
            return GetStatus(status.Value);
        }

        /// <summary>
        /// The test is inverted: false means healthy, so !status selects the positive text, OK or
        /// PASS.
        /// </summary>
        private string GetStatus(bool status)
        {
            if (ToException)
            {
                return (!status) ? DortaTix.Properties.Resources.PASS_TEXT : DortaTix.Properties.Resources.FAIL_TEXT;
            }
            else
            {
                return (!status) ? DortaTix.Properties.Resources.OK_STATUS_TEXT : DortaTix.Properties.Resources.FAULT_TEXT;
            }
        }

        /// <summary>
        /// Uses LOW and OK battery wording rather than GetStatus, so ToException has no effect
        /// here.
        /// </summary>
        public string BatteryStatus
        {
            get
            {
                return BatteryLow == null ? DortaTix.Properties.Resources.NOT_APPLICABLE_TEXT
                    : BatteryLow.Value ? DortaTix.Properties.Resources.LOW_TEXT
                        : DortaTix.Properties.Resources.OK_BATTERY_TEXT;
            }
        }

        /// <summary>
        /// RssiLow must be non-null, because .Value on null throws InvalidOperationException. The
        /// parameterless and optional-argument constructors set it, and a copy inherits whatever
        /// the source held. The healthy case reuses the battery OK text.
        /// </summary>
        public string RssiStatus
        {
            get
            {
                return RssiLow.Value ? DortaTix.Properties.Resources.LOW_TEXT
                    : DortaTix.Properties.Resources.OK_BATTERY_TEXT;
            }
        }
    }
}
