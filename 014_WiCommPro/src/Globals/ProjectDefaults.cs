namespace WiCommPro.Globals
{
    /// <summary>
    /// Defaults of the WiComm Pro project: the user code lengths the code length drop-down offers.
    /// </summary>
    internal static class ProjectDefaults
    {
        internal static class CodeLength
        {
            internal const int _4 = 4;
            internal const int _6 = 6;
        }
    }
}
