/*
 * Protocol ids 0x01 to 0x03, with None at 0x00.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagProtocol
    {
        None = 0x00,

        Agility = 0x01,
        LightSys = 0x02,
        ProsysPlus = 0x03

    }
}
