/*
 * Save outcomes; success is 0, so a default value reads as success.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagSaveStatus
    {
        success,

        Failed,

        InvalidData,
    }
}
