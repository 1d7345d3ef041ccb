/*
 * Handler signature that reports only whether a value is now edited.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void FireEditedValueChangedEventHandler(bool edited);
}
