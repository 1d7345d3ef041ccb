/*
 * Supplies database connection strings as static helpers. Requests for master are formatted from
 * an application settings template with the given credentials, while other requests return one
 * cached string built on first use from ConnectionString.xml through ConnectionString.Deserialize.
 */
using System;

namespace TeldaNix.Configuration.Database
{
    public class Communication
    {
        public static string ConnectionString { get; set; }

        public static string GetDatabaseConnectionString(string database, string user_name, string password)
        {
            // String.Equals here is ordinal and case-sensitive, so "Master" takes the cached path.
            if (String.Equals("master", database))
            {
                return String.Format(TeldaNix.Configuration.Properties.Settings.Default.DatabaseConnectionStringForMaster, database, user_name, password);
            }

            // Outside master the database, user name and password arguments are not used and the
            // cached string decides all of them; if loading fails the cache stays null and the
            // next call tries again.
            if (String.IsNullOrEmpty(ConnectionString))
            {
                BuildConnectionString();
            }

            return ConnectionString;
        }

        private static void BuildConnectionString()
        {
            ConnectionString cs = new ConnectionString();
            cs.Deserialize();
            ConnectionString = cs.connectionString;
        }

        /// <summary>
        /// This overload never touches the cache and formats the settings template with
        /// Settings.Database.Name.
        /// </summary>
        public static string GetDatabaseConnectionString(string user_name, string password)
        {
            return String.Format(TeldaNix.Configuration.Properties.Settings.Default.DatabaseConnectionString,
                                            TeldaNix.Configuration.Settings.Database.Name,
                                            user_name,
                                           password);
        }

        public static string GetDatabaseConnectionString(string database)
        {
            return GetDatabaseConnectionString(database,

                                               TeldaNix.Configuration.Settings.Database.DefaultUserName,
                                               TeldaNix.Configuration.Settings.Database.DefaultPassword);
        }

        public static string GetDatabaseConnectionString()
        {
            return GetDatabaseConnectionString(TeldaNix.Configuration.Settings.Database.Name);
        }
    }
}
