using TeldaNix.Configuration.Common;

namespace LightSysAir
{
    /// <summary>
    /// The monitoring-station accounts dialog the MS screen opens: ProsysPlus' window, under this part's name.
    /// </summary>
    public class MSAccountsWindow : ProsysPlus.MSAccountsWindow
    {
        public MSAccountsWindow(IScreen parent_ui) : base(parent_ui)
        {
        }
    }
}
