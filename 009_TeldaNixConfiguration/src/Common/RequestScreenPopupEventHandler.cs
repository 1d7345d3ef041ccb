/*
 * Handler signature for a screen's request to open a popup.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestScreenPopupEventHandler(Object sender, RequestScreenPopupArgs e);
}
