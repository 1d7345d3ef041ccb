/*
 * Part of a screen window that forwards the IScreen exit-programming flag to the inherited one and
 * defines private states for waiting on a button change.
 */
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiComm
{
  public partial class StatusWindow : ScreenWindow, IScreen, IWindowIdentifier
  {
    /// <summary>
    /// Implemented explicitly, so access through IScreen reads and writes the base window's flag
    /// and no separate value is kept.
    /// </summary>
    bool IScreen.ExitProgrammingFlag
    {
      get
      {
        return base.ExitProgrammingFlag;
      }

      set
      {
        base.ExitProgrammingFlag = value;
      }
    }
    #region buttonStatusWaitChange enum
    private enum buttonStatusWaitChange
    {
      NotWatting,
      WaitForOn,
      WaitForOff,
      WaitWrite,
      WaitRead
    }
    #endregion
  } // Partial Class
}// Root Namespace
