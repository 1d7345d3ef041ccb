/*
 * Item behavior: Normal (0) or Stored (1).
 */
namespace TeldaNix.Configuration.Data
{
    public enum TagItemBehavior
    {
        Normal,

        Stored,
    }
}
