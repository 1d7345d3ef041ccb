/*
 * Handler signature behind IScreen.RequestExecute, carrying the execute request arguments.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestExecuteEventHandler(Object sender, RequestExecuteArgs e);
}
