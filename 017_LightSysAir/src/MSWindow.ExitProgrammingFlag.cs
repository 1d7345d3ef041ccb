/*
 * Routes the IScreen exit flag to the inherited base property and holds a decimal version
 * constant.
 */
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;

namespace LightSysAir
{
  public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
  {
    /// <summary>
    /// Explicit implementation, so callers reach this flag only through an IScreen reference.
    /// </summary>
    bool IScreen.ExitProgrammingFlag
    {
      get { return base.ExitProgrammingFlag; }
      set { base.ExitProgrammingFlag = value; }
    }
    private const decimal LighsysExternalComVersion = 3.00000022M;
  }
}
