namespace LightSys
{
    /// <summary>
    /// The accessory categories of the report codes screen, numbered as the category combo's values
    /// (ReportCodesWindow's KeypadCategory ... CobCategory); Keyfob is the remote control category.
    /// </summary>
    internal enum AccessoryCategory
    {
        Keypad = 1,
        Zone_Expander = 2,
        Output_Expander = 3,
        Sounder = 4,
        Receiver = 5,
        Keyfob = 6,
        Power_Supply = 7,
        Voice_Module = 8,
        Bus_Expander = 9,
        Proximity = 10,
        COB = 11,
    }
}
