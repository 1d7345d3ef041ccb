/*
 * Handler signature for requests to write an audit entry.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestAuditEventHandler(Object sender, AuditEntryArgs e);
}
