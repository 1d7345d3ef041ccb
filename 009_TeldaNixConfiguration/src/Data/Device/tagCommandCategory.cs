/*
 * Command category: Normal (0) or Emulation (1).
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagCommandCategory
    {
        Normal,
        Emulation
    }
}
