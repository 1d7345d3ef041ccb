/*
 * Lists categories of configuration data. They cover normal items, comm formats, report codes,
 * customer, language, labels, commands, event logs, access control, clock and block signature. A
 * run of Status entries covers the system, partitions and each component kind. Values are implicit
 * from Normal = 0, so inserting a member renumbers all later ones.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagHierarchy
    {
        Normal,

        CommFormat,

        ReportCode,

        Customer,

        Language,

        Label,

        Command,

        EventLog,

        EventLogAccessControl,

        AccessControl,

        EventLogIxnezo,

        /// <summary>
        /// StatusSystem takes the value 11 and begins the run of Status entries.
        /// </summary>
        StatusSystem,

        StatusPartition,

        StatusZone,

        StatusUO,

        StatusOutput,

        StatusKeypad,

        StatusRemote,

        StatusSiren,

        StatusVoiceModule,

        StatusMATModule,

        StatusZoneExpander,

        StatusBusExpander,

        StatusOutputExpander,

        StatusPowerSupply,

        StatusWirelessModule,

        StatusKeyReader,

        StatusIO,

        StatusGSM,

        StatusCob,

        StatusIP,

        Clock,

        CommandBuzzer,

        CommandChimeOff,

        CommandChimeKeypadOff,

        CommandZoneBypass,

        BlockSignature,

        CommandServiceMode,

        CommandPanelRestart,

        StatusDoorLock,

        CommandDoorLock,

        StatusRepeater,

        StatusDoorOpener,

        StatusPstn
    }
}
