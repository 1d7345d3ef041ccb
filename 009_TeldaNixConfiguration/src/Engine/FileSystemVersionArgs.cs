/*
 * Pairs a file system version string, stored unchanged, with the fixed variant name FSVER.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives


    #endregion // Using Directives

    public class FileSystemVersionArgs
    {
        public string FileSystemVersion;
        public string VariantName;

        public FileSystemVersionArgs(string fileSystemVer)
        {
            VariantName = "FSVER";
            FileSystemVersion = fileSystemVer;
        }
    }
}
