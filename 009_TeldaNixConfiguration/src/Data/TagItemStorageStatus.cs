/*
 * Internal storage change kinds: Add, Edit or Delete.
 */
namespace TeldaNix.Configuration.Data
{
    internal enum TagItemStorageStatus
    {
        Add,

        Edit,

        Delete,
    }
}
