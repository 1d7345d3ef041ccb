/*
 * Callback signature that carries transfer progress arguments.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUITransferProgress(TransferProgressEventArgs e);
}
