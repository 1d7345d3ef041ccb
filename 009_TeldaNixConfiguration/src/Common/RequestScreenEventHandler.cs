/*
 * Handler signature that carries a RequestSelectedScreen argument.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestScreenEventHandler(Object sender, RequestSelectedScreen e);
}
