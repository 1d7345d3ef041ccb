using System;
using System.IO;
using System.Xml.Serialization;

namespace DatabaseInterface
{
    /// <summary>
    /// The stored database configuration, ConnectionDatabseConfiguration.xml in the program's
    /// folder: the connection string of each engine and, for each data store, the name of the
    /// engine that serves it (a type alias of the container configuration).
    /// </summary>
    public class ConnectionDatabseConfiguration
    {
        public const string FileName = "ConnectionDatabseConfiguration.xml";

        public string SqlCompactEditionConnectionString { get; set; }
        public string SqlExpressEditionConnectionString { get; set; }
        public string AuditDatabaseEngine { get; set; }
        public string BankDatabaseEngine { get; set; }
        public string ClientDatabaseEngine { get; set; }
        public string GroupDatabaseEngine { get; set; }
        public string LocalSystemDatabaseEngine { get; set; }
        public string UserDatabaseEngine { get; set; }

        public ConnectionDatabseConfiguration()
        {
        }

        /// <summary>
        /// Starts from the stored configuration. Without one, every data store is given the named
        /// engine.
        /// </summary>
        public ConnectionDatabseConfiguration(string databaseEngine)
        {
            var stored = Read();
            if (stored == null)
            {
                AuditDatabaseEngine = BankDatabaseEngine = ClientDatabaseEngine = databaseEngine;
                GroupDatabaseEngine = LocalSystemDatabaseEngine = UserDatabaseEngine = databaseEngine;
                return;
            }
            SqlCompactEditionConnectionString = stored.SqlCompactEditionConnectionString;
            SqlExpressEditionConnectionString = stored.SqlExpressEditionConnectionString;
            AuditDatabaseEngine = stored.AuditDatabaseEngine;
            BankDatabaseEngine = stored.BankDatabaseEngine;
            ClientDatabaseEngine = stored.ClientDatabaseEngine;
            GroupDatabaseEngine = stored.GroupDatabaseEngine;
            LocalSystemDatabaseEngine = stored.LocalSystemDatabaseEngine;
            UserDatabaseEngine = stored.UserDatabaseEngine;
        }

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName); }
        }

        /// <summary>
        /// Null when the file is missing or can't be read.
        /// </summary>
        public static ConnectionDatabseConfiguration Read()
        {
            try
            {
                using (var stream = File.OpenRead(FilePath))
                {
                    return (ConnectionDatabseConfiguration) new XmlSerializer(typeof(ConnectionDatabseConfiguration)).Deserialize(stream);
                }
            }
            catch
            {
                return null;
            }
        }

        public DatabaseEngineException Save()
        {
            var result = new DatabaseEngineException { Result = true };
            try
            {
                using (var stream = File.Create(FilePath))
                {
                    new XmlSerializer(typeof(ConnectionDatabseConfiguration)).Serialize(stream, this);
                }
            }
            catch (Exception exception)
            {
                result.SetError(exception);
            }
            return result;
        }
    }
}
