/*
 * Exposes default text, a resource id and a read-only UniqueRecognition string.
 */
namespace TeldaNix.Configuration.Common
{
    public interface IResourceEmbedded
    {
        string DefaultText { get; set; }
        string ResourceId { get; set; }
        string UniqueRecognition { get; }
    }
}
