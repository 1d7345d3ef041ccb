/*
 * Callback signature that posts a list of VariantItems to a screen.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIPostScreen(IScreen screen, List<VariantItem> items);
}
