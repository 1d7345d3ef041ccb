/*
 * Declares an empty class that has no members.
 */
namespace ProsysPlus.VariantNames
{
    public class RemoteControl
    {
    }
}
