/*
 * Lets an operation announce that it finished or was canceled.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public interface IOperationEventNotification
    {
        event EventHandler Finished;

        event EventHandler Canceled;
    }
}
