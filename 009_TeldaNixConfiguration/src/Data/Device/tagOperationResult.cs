/*
 * Operation outcome: Success (0) or Cancel (1).
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagOperationResult
    {
        Success,

        Cancel
    }
}
