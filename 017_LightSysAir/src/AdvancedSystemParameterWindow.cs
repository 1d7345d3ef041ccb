using TeldaNix.Configuration.Common;

namespace LightSysAir
{
    /// <summary>
    /// The advanced system parameters dialog the system parameters screen opens: ProsysPlus' window, under this part's name.
    /// </summary>
    public class AdvancedSystemParameterWindow : ProsysPlus.AdvancedSystemParameterWindow
    {
        public AdvancedSystemParameterWindow(IScreen parentUi) : base(parentUi)
        {
        }
    }
}
