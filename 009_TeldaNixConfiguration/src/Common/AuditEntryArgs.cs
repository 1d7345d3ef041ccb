/*
 * Event argument carrying a single audit entry, stored unchanged in a public field.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public class AuditEntryArgs:EventArgs
    {
        public Configuration.Data.Audit.Entry Entry;
        public AuditEntryArgs(Configuration.Data.Audit.Entry entry)
        {
            Entry = entry;
        }
    }
}
