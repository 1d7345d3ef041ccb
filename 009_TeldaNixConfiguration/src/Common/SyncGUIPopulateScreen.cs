/*
 * Callback signature that gives a screen both a BankStorage and a Bundle to populate from.
 */
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;

namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIPopulateScreen(IScreen screen, BankStorage bank, Bundle bundle);
}
