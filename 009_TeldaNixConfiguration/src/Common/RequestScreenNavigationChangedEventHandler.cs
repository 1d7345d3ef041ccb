/*
 * Handler signature for requests to change screen navigation state.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestScreenNavigationChangeEventHandler(
         Object sender, ScreenNavigationChangeRequestEventArgs e);
}
