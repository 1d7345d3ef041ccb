/*
 * Lists accessory kinds. None through Repeater take implicit values from 0 to 17, and Partition is
 * set apart at 100.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagAccessoryType
    {
        None,

        Detector,

        Siren,

        KeyFob,

        Keypad,

        IP,

        GSM,

        Modem,

        IO,

        IO_Detectors,

        IO_Outputs,

        Main,

        PowerSupply,

        ProxReader,

        Output,

        ZoneExpander,

        DoorOpener,

        Repeater,

        /// <summary>
        /// Partition is pinned at 100, so members added after Repeater take 18, 19 and so on
        /// without moving it.
        /// </summary>
        Partition = 100
    }
}
