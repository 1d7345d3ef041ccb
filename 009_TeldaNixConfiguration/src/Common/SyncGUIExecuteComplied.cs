/*
 * Callback signature matching IScreen.ExecuteComplied, with the target screen added as its first
 * argument.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIExecuteComplied(IScreen screen, tagOperationType operationType, tagPanelStatus panelTatus, List<Object> arguments);
}
