/*
 * Read-only static access to the database connection settings in the application's
 * Properties.Settings. Each getter reads the current Default settings object on every call, so it
 * reflects any value changed at runtime.
 */
using System;

namespace TeldaNix.Configuration.Settings
{
    public class Database
    {
        public static string Instance
        {
            get
            {
                return Properties.Settings.Default.DatabaseInstance;
            }
        }

        public static string Name
        {
            get
            {
                return Properties.Settings.Default.DatabaseName;
            }
        }

        public static string DefaultUserName
        {
            get
            {
                return Properties.Settings.Default.DatabaseDefaultUID;
            }
        }

        public static string DefaultPassword
        {
            get
            {
                return Properties.Settings.Default.DatabaseDefaultPWD;
            }
        }

        public static string LoginUserName
        {
            get
            {
                return Properties.Settings.Default.DatabaseLoginUID;
            }
        }

        public static string LoginPassword
        {
            get
            {
                return Properties.Settings.Default.DatabaseLoginPWD;
            }
        }

        public static string Version
        {
            get
            {
                return Properties.Settings.Default.DatabaseVersion;
            }
        }
    }
}
