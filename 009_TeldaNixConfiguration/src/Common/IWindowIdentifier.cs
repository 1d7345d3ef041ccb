/*
 * Exposes which tagWindowIdentifier kind a window is.
 */
namespace TeldaNix.Configuration.Common
{
    public interface IWindowIdentifier
    {
        tagWindowIdentifier Identifier { get; }
    }
}
