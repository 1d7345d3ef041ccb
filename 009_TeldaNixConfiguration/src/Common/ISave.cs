/*
 * A single Save call that reports success, failure or invalid data.
 */
namespace TeldaNix.Configuration.Common
{
    public interface ISave
    {
        tagSaveStatus Save();
    }
}
