/*
 * Two device types at 0x01 and 0x02, with None at 0x03. No member is 0, so
 * default(TagLigthsysType) has no name.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum TagLigthsysType
    {
        RP432_32 = 0x01,
        RP432_50 = 0x02,
        None = 0x03,
    }
}
