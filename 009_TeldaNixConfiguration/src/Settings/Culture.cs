/*
 * Exposes the default culture name and custom date and time format strings from the application
 * settings as static read-only properties.
 */
namespace TeldaNix.Configuration.Settings
{
    public class Culture
    {
        #region Required
        static public string Default
        {
            get
            {
                return Properties.Settings.Default.DefaultCulture;
            }
        }
        #endregion
        #region Format
        static public string DateFormat { get { return Properties.Settings.Default.CustomCultureDateFormat; } }
        static public string TimeFormat { get { return Properties.Settings.Default.CustomCultureTimeFormat; } }
        #endregion
    }
}
