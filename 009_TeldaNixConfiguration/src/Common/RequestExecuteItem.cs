/*
 * Packages an operation request for one screen, identified by ScreenId, with its argument list.
 * The list is stored by reference, not copied.
 */
#region Using directives

using System;
using System.Collections.Generic;

#endregion

namespace TeldaNix.Configuration.Common
{
  public class RequestExecuteItem
  {
    public Guid ScreenId;
    public tagOperationType Operation;
    public List<object> Arguments;
    public RequestExecuteItem(Guid screenId, tagOperationType operation, List<object> arguments)
    {
      ScreenId = screenId;
      Operation = operation;
      Arguments = arguments;
    }
  }
}
