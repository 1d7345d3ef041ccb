/*
 * Pairs a panel version string, stored unchanged, with the fixed variant name PNLVER.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives



    #endregion // Using Directives

    public class PanelVersionArgs
    {
        public string PanelVersion;
        public string VariantName;

        public PanelVersionArgs(string panelVer)
        {
            VariantName = "PNLVER";
            PanelVersion = panelVer;
        }
    }
}
