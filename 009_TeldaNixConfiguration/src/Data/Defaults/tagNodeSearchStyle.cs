/*
 * Node search scope: All or NoChildren.
 */
namespace TeldaNix.Configuration.Data.Defaults
{
    public enum tagNodeSearchStyle
    {
        All,

        NoChildren
    }
}
