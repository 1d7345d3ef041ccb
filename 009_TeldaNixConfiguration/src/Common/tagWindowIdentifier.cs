/*
 * Window kinds: DeviceDataWindow (0) or FrameOwnerWindow (1).
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagWindowIdentifier
    {
        DeviceDataWindow,

        FrameOwnerWindow,
    }
}
