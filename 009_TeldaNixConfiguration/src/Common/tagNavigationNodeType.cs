/*
 * Navigation node kinds: Menu (0) or Screen (1).
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagNavigationNodeType
    {
        Menu,

        Screen
    }
}
