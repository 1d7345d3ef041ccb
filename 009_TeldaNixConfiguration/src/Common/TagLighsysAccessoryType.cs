/*
 * Lists accessory kinds, from bus and wireless detectors to keypads, sirens, expanders and
 * modules; BusDetector is 0, the default.
 */
namespace TeldaNix.Configuration.Common
{
    public enum TagLighsysAccessoryType
    {
        BusDetector,
        Keypad,
        ZoneExpander,
        BusExpander,
        Siren,
        Keyfob,
        WirelessDetector,
        PowerSupplay,
        OutputExpander,
        WirelessModule
    }
}
