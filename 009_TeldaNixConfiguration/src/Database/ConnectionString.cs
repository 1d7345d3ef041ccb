/*
 * Holds SQL Server connection settings, saves and loads them through XmlSerializer as
 * ConnectionString.xml in the executable's folder, and assembles the connection string from them.
 * Serialize writes the current values and then rebuilds connectionString. Deserialize reads the
 * file into a separate instance, rebuilds that instance's string and copies its values over this
 * one. BuildConnectionString chooses SQL or Windows authentication from databaseSQLAuthentication
 * and logs the result with the password masked.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Database
{
    public class ConnectionString
    {
        private const string ClassName = "ConnectionString";
        private const string FileName = "ConnectionString.xml";
        /// <summary>
        /// XmlSerializer writes public properties and fields; the private lognet field is not
        /// written.
        /// </summary>
        public int databaseConnectTimeout { get; set; }

        public string databaseName { get; set; }

        public string databasePassword { get; set; }

        public string databaseServerName { get; set; }

        public bool databaseSQLAuthentication { get; set; }

        public string databaseSQLServerAuthentication { get; set; }

        public string databaseUserId { get; set; }
        public string connectionString;
        private readonly Lognet lognet = new Lognet("DataBaseConnection");

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances when reading.
        /// </summary>
        public ConnectionString()
        {
        }

        /// <summary>
        /// The bool parameter sets databaseSQLAuthentication, the flag that BuildConnectionString
        /// reads, and the string property databaseSQLServerAuthentication is left unset.
        /// connectionString is not built here, so call BuildConnectionString or Serialize before
        /// reading it.
        /// </summary>
        public ConnectionString(string databaseServerName, string databaseName, bool databaseSQLServerAuthentication,
                                string databaseUserId, string databasePassword, int databaseConnectTimeout)
        {
            this.databaseConnectTimeout = databaseConnectTimeout;
            this.databasePassword = databasePassword;
            this.databaseName = databaseName;
            this.databaseServerName = databaseServerName;
            databaseSQLAuthentication = databaseSQLServerAuthentication;
            this.databaseUserId = databaseUserId;
        }

        public bool Serialize()
        {
            bool ret = true;
            try
            {
                Logger.ErrorLog(null, DateTime.Now + "\tConnectionString -> Deserialize: Enter");
                XmlSerializer ser = new XmlSerializer(typeof (ConnectionString),string.Empty);
                // A StreamWriter opened on a path creates the file in the executable's folder or
                // overwrites it.
                using (TextWriter writer = new StreamWriter(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), FileName)))
                {
                    ser.Serialize(writer, this);
                    writer.Close();
                }
                // Rebuilt after saving so connectionString matches the values just written.
                BuildConnectionString();
                Logger.ErrorLog(null, DateTime.Now + " ConnectionString -> Deserialize: Exit");
            }
            catch (Exception ex)
            {
                Logger.ErrorLog(null, DateTime.Now + " ConnectionString -> Deserialize: ", ex);
                // Any failure, such as a folder that cannot be written to, is logged and reported
                // only through the false return.
                ret = false;
            }
            return ret;
        }

        public void Deserialize()
        {
            const string _nameMethod = ClassName + ".Deserialize";
            TextReader reader = null;

            try
            {
                XmlSerializer ser = new XmlSerializer(typeof (ConnectionString),string.Empty);
                ConnectionString cs = new ConnectionString();
                reader = new StreamReader(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), FileName));
                // Reading into temp leaves this instance unchanged when the file is missing or
                // malformed, because the exception comes before any field is copied.
                ConnectionString temp = (ConnectionString) ser.Deserialize(reader);
                reader.Close();
                // The string is rebuilt from the loaded fields, so any connectionString text in
                // the file is replaced.
                temp.BuildConnectionString();
                    connectionString = temp.connectionString;
                databaseConnectTimeout = temp.databaseConnectTimeout;
                databasePassword = temp.databasePassword;
                databaseName = temp.databaseName;
                databaseServerName = temp.databaseServerName;
                databaseSQLAuthentication = temp.databaseSQLAuthentication;
                databaseUserId = temp.databaseUserId;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and a modal message box is shown; no exception
                // reaches the caller, and connectionString keeps its previous value, which is null
                // on a new instance.
                lognet.Error(ex, _nameMethod);
                MessageBox.Show("Cannot read from ConnectionString.xml file. " + ex, @"Loading Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }

        //---- BuildConnectionString ---------------------------------------
        //
        // Builds the database connection string to be used throughout the
        // whole project
        // ------------------------------------------------------------------
        public void BuildConnectionString()
        {
            const string _nameMethod = ClassName + ".BuildConnectionString";

            try
            {
                string loggedConnectionString;
                // Example: server srv, database db and timeout 30 with Windows authentication give
                // Data Source=srv;Initial Catalog=db;Integrated Security=True;Connect Timeout=30.
                if (databaseSQLAuthentication)
                {
                    // Use SQL Server authentication
                     connectionString = String.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3};Connect Timeout={4}", databaseServerName, databaseName, databaseUserId, databasePassword, databaseConnectTimeout);
                     // The same string with the password replaced by asterisks, so the password
                     // does not reach the log.
                     loggedConnectionString = String.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password=*****;Connect Timeout={3}", databaseServerName, databaseName, databaseUserId, databaseConnectTimeout);
                   
                }
                else
                {
                    // Use Windows authentication (integrated security)
                     connectionString = String.Format("Data Source={0};Initial Catalog={1};Integrated Security=True;Connect Timeout={2}", databaseServerName, databaseName, databaseConnectTimeout);
                     // Without SQL authentication the string holds no password, so it is logged as
                     // it is.
                     loggedConnectionString = connectionString;


                }
                lognet.Information(loggedConnectionString, _nameMethod);
            }
            catch (Exception ex)
            {
                lognet.Error(ex, _nameMethod);
            }
        }
    }
}
