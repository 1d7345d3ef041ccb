/*
 * Event data that pairs a screen Guid with an operation type and its argument list; the list is
 * stored by reference, not copied.
 */
using System.Collections.Generic;

namespace TeldaNix.Configuration.Common
{
    using System;

    public class RequestExecuteArgs : EventArgs
    {
        public Guid ScreenId;

        public tagOperationType Operation;
        public List<object> Arguments;

        public RequestExecuteArgs(Guid screenId, tagOperationType operation, List<object> arguments)
        {
            ScreenId = screenId;
            Operation = operation;
            Arguments = arguments;
        }
    }
}
