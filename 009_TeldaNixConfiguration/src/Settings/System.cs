/*
 * Exposes the SUIDAccount value from the application's default settings as a static read-only
 * string.
 */
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Settings
{
    // system  dependent global variable(s)
    public class System
    {
        #region STRING

        public static string UidAccount
        {
            get
            {
                return TeldaNix.Configuration.Properties.Settings.Default.SUIDAccount;
            }
        }

        #endregion 
    }
}
