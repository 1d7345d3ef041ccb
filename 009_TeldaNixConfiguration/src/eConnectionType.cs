/// <summary>
/// Connection types, declared in the global namespace; ConTypeNone is 0, the default.
/// </summary>
public enum eConnectionType
{
    ConTypeNone,
    ConTypeDirect,
    ConTypeModem,
    ConTypeModemGsm,
    ConTypeIP,
    ConTypeFile,
    ConTypeIPHost
}
