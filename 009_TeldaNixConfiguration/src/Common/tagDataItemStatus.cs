/*
 * Change state of a data item: unchanged, added, removed or updated.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagDataItemStatus
    {
        NoChange,

        Add,

        Remove,

        Update	
    }
}
