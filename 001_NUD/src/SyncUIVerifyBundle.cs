using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    /// <summary>
    /// Signature for verifying a bundle against the user interface.
    /// </summary>
    public delegate void SyncUIVerifyBundle(Bundle bundle);    
}
