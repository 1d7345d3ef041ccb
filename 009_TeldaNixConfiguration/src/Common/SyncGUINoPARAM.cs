/*
 * Callback signature with no parameters and no return value.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUINoPARAM();
}
