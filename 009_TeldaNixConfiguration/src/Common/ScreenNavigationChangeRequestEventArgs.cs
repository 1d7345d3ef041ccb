/*
 * Event argument requesting a screen navigation change: it carries the target screen's type name,
 * the operation to perform and an accompanying value, all stored unchanged in public fields.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public class ScreenNavigationChangeRequestEventArgs:EventArgs
    {
        public string ScreenTypeName;
        public tagScreenNavigationChangeOperation Operation;
        public object Value;
        public ScreenNavigationChangeRequestEventArgs(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
        {
            ScreenTypeName = screenTypeName;
            Operation = operation;
            Value = value;
        }
    }
}
