namespace Agility
{
    /// <summary>
    /// What the RF learn screen does with the next accessory the panel reports: identify it only,
    /// or allocate it to the selected slot.
    /// </summary>
    internal enum tagAutoLernPostBack
    {
        Allocation,
        Identification
    }
}

namespace Agility
{
    /// <summary>
    /// The report-code grids of ReportCodesWindow by their lead number (GetLeadByGlacialListView).
    /// </summary>
    internal enum tagReportCodesCommunicationGroup
    {
        Miscellanaeous = 1,
        WirelessSiren = 2,
        Emergency = 3,
        MainTrouble = 4,
        ArmDisarmUsers = 5,
        ArmDisarmSystem = 6,
        Detector = 7,
        WirelessKeypad = 8,
        Keyfob = 9,
        IO = 10,
        DetectorResidence = 11,
        WirelessRepeater = 12
    }

    /// <summary>
    /// The attribute a diagnostics request bundle carries; the panel's reply comes back to
    /// DiagnisticsWindow.Populate(Bundle) with the same attribute.
    /// </summary>
    internal enum tagBundleAttribute
    {
        ATTR__DUMP = 0,
        ATTR__ONLINEUPLOAD = 1,
        ATTR__COMLIED_ZONE = 2,
        ATTR__COMLIED_KEYFOB = 3,
        ATTR__COMLIED_KEYPAD = 4,
        ATTR__COMLIED_SIREN = 5,
        ATTR__EXTGSM3 = 6,
        ATTR__COMLIED_IO = 7,
        ATTR__COMLIED_IP = 8,
        ATTR__COMLIED_REPEATER = 10
    }
}
