namespace TeldaNix.Configuration.Services.Parsers
{
    /// <summary>
    /// Group of a bus device: digits 3-4 of its serial code. Power supplies are group 4, output
    /// expanders group 2 and door openers group 9, as the bus allocation screens read them.
    /// </summary>
    public enum tagBusDevicesSerialCodeGroup
    {
        Keypads = 1,
        Expanders = 2,
        Detectors = 3,
        PowerSupply = 4,
        Siren = 5,
        Voice = 6,
        Proximity = 7,
        STU = 8,
        SecurityAccessControl = 9
    }

    /// <summary>
    /// Sub-groups (digits 5-6 of the serial code) of each group. The numbers follow the model
    /// codes of the matching type enums in Common (tagKeypadTypeSerialNumber and the like).
    /// </summary>
    public enum tagBusKeypadSerialCodeSubGroup
    {
        LCD = 1,
        LCDP = 2,
        LCDI = 4,
        LCDPI = 5,
        LCDE = 6,
        LCDPE = 7,
        LCDPA = 8,
        LCDPP = 9,
        RCTKP = 10
    }

    public enum tagBusExpanderSerialCodeSubGroup
    {
        ZoneExpander = 1,
        BusExpander = 2,
        OutputExpander = 3
    }

    public enum tagBusDetectorSerialCodeSubGroup
    {
        BDTG3 = 11,
        BQUG3 = 12,
        BDTG2 = 13,
        BQUG2 = 14
    }

    public enum tagBusPowerSupplySerialCodeSubGroup
    {
        PS01 = 1,
        PS02 = 2
    }

    public enum tagBusSirenSerialCodeSubGroup
    {
        Prosound = 1,
        Lumin8 = 2,
        Prosound2 = 5
    }

    public enum tagBusVoiceSerialCodeSubGroup
    {
        VoiceModule = 1
    }

    public enum tagBusProximitySerialCodeSubGroup
    {
        ProximityKeyReader = 1
    }

    public enum tagBusStuSerialCodeSubGroup
    {
        STU = 1,
        STU2 = 2
    }

    public enum tagBusSecurityAccessControlSerialCodeSubGroup
    {
        DoorOpener = 1
    }
}
