/*
 * Sets up a named SQL Server Express instance for the application: it checks that the instance is
 * registered and its service is running, then creates or drops the database, creates logins, and
 * runs workspace generation or upgrade scripts. Script text is read and split into commands by
 * Scripter, and each command runs through ExecuteSQL, which opens a fresh connection, logs any
 * failure and reports it as false. Multi-command runs stop at the first failed command, and
 * failures are mostly reported as false rather than thrown. BeginInstall, InstallProgress and
 * InstallFinished are raised around these runs so a caller can show progress.
 */
namespace TeldaNix.Configuration.Database.SQLEXPRESS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.IO;
    using System.ServiceProcess;
    using TeldaNix.Configuration.Database.Link;
    using TeldaNix.Configuration.Services;
    using Microsoft.Win32;

    public class Installer
    {
        #region private const

        private const string Masterdb = "master";
        private const string ServiceMsformat = @"SQL Server ({0})";
        private const string ErrCantStartService = @"Unable to start the named service, {0}.";
        private const string SqlDataRoot = @"SQLPath";
        /// <summary>
        /// Drops any database of the same name, then creates it; {0} is the database name and {1}
        /// the directory for the data and log files. Running it against an existing install wipes
        /// that database.
        /// </summary>
        private const string DbBaseInstall = @"IF EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name = N'{0}') DROP DATABASE [{0}] " +
                                             @"CREATE DATABASE [{0}] ON  PRIMARY " +
                                             @"( NAME = N'{0}_Data', FILENAME = N'{1}\{0}_Data.mdf' , SIZE = 167936KB , MAXSIZE = UNLIMITED, FILEGROWTH = 16384KB ) " +
                                             @"LOG ON " +
                                             @"( NAME = N'{0}_Log', FILENAME = N'{1}\{0}_Log.ldf' , SIZE = 2048KB , MAXSIZE = 2048GB , FILEGROWTH = 16384KB ) " +
                                             @"COLLATE SQL_Latin1_General_CP1_CI_AS";
        private const string DbBaseRemove = "IF EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name = N'{0}') DROP DATABASE [{0}]";
        private const string DbBaseVerify = "SELECT COUNT(name) FROM master.dbo.sysdatabases WHERE name = @name";
        #endregion

        #region variable

        private readonly string _instancname;
        private readonly string _dbname;
        private readonly Lognet _lognet;
        /// <summary>
        /// Loaded once in the constructor; when it is null, InstallDatabase, InstallWorkspace and
        /// UpgradeWorksapce log an error and return false.
        /// </summary>
        private readonly Relationship _relationship;

        #endregion

        #region Inteface - Event handler

        public event EventHandler BeginInstall;
        /// <summary>
        /// Raised by RanderSql with a running percentage while commands execute, then with 100 by
        /// the caller once a whole script set has succeeded.
        /// </summary>
        public event InstallProgressEventHandler InstallProgress;
        public event EventHandler InstallFinished;

        public event EventHandler BeginUninstall;
        public event EventHandler UninstallFinished;

        #endregion

        #region contructor

        /// <summary>
        /// Stores the instance and database names and creates a Lognet under the given logger name;
        /// Relationship.Load runs here, so every method shares that one relationship.
        /// </summary>
        public Installer(string instance, string database, string logger)
        {
            _instancname = instance;
            _dbname = database;
            _lognet = new Lognet(logger, typeof(Installer).FullName);
            _relationship = Relationship.Load("delete");
        }


        #endregion

        #region application methods

        #region build connection string

        /// <summary>
        /// Both overloads defer to Communication; the one without credentials serves
        /// master-database work, the credentialed one serves the sa attempts and the workspace
        /// scripts.
        /// </summary>
        private string BuildConnectionString(string dataBase)
        {
            return Communication.GetDatabaseConnectionString(dataBase);
        }

        private string BuildConnectionString(string dataBase, string uid, string pwd)
        {
            return Communication.GetDatabaseConnectionString(dataBase, uid, pwd);
        }
        #endregion

        #region return instance and dababase name

        private string GetInstanceName()
        {
            return _instancname;
        }
        private string GetDatabaseName()
        {
            return _dbname;
        }


        #endregion
        
        #region execute SQL command

        /// <summary>
        /// Runs against the master database, which the create, drop and login statements need.
        /// </summary>
        private bool ExecuteSQL(string sql)
        {
            string sConnection = BuildConnectionString(Masterdb);
            return ExecuteSQL(sql, sConnection);
        }

        /// <summary>
        /// Each call opens its own connection and runs one non-query. Any exception is logged and
        /// turned into false, and in every case the command is disposed and an open connection is
        /// closed.
        /// </summary>
        private bool ExecuteSQL(string sql, string connectionString)
        {
            _lognet.FunctionEnter("ExecuteSQL");
            bool lbSucceed = true;

            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(sql, conn);

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                lbSucceed = false;
                _lognet.Error(e);
            }
            finally
            {
                cmd.Dispose();
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            _lognet.FunctionExit("ExecuteSQL");
            return lbSucceed;
        }
        #endregion

        /// <summary>
        /// Empties every pooled SqlConnection in the process, so the next Open makes a new physical
        /// connection instead of reusing one opened under earlier credentials.
        /// </summary>
        public void ClearConnectionsPool()
        {
            SqlConnection.ClearAllPools();
        }
        #region Validate installation sqlexpress make sure that the instance was create

        /// <summary>
        /// Treats the instance as installed when a registry key named after it exists under HKLM
        /// Software\Microsoft\Microsoft SQL Server; no value inside the key is read.
        /// </summary>
        public bool ValidateSqlExpressInstaceInstalled()
        {
            string key = string.Format(@"Software\Microsoft\Microsoft SQL Server\{0}", GetInstanceName());
            using (RegistryKey sqlExpEnumKey = Registry.LocalMachine.OpenSubKey(key))
            {
                return sqlExpEnumKey != null;
            }
        }

        /// <summary>
        /// Needs sa access. It tries the first sa password, and only if that fails tries the
        /// second, which on success runs ChangeSAPassword.sql. Once either has worked,
        /// CreateLoginForSysAdminUser.sql runs over the default master connection. Returns false
        /// when neither password connects or when any command fails.
        /// </summary>
        public bool CreateCSuser()
        {
            ClearConnectionsPool();

            bool lbSucceed = false;

            string sConnection = BuildConnectionString(Masterdb, "sa", "<SA_PASSWORD>");

            if (Connect(sConnection))
            {
                lbSucceed = true;
            }

            // This is reassigned even when the first password worked, but it is used only inside
            // the !lbSucceed branch.
            sConnection = BuildConnectionString(Masterdb, "sa", "<SA_DEFAULT_PASSWORD>");

            if (!lbSucceed)
            {
                if (Connect(sConnection))
                {
                    lbSucceed = true;
                    string sql1 = Scripter.ReadScripFile("ChangeSAPassword.sql");
                    List<string> sqlCommands1 = Scripter.Parse(sql1);
                    // Blank commands are skipped; &= keeps lbSucceed false after the first
                    // failure, and the break skips the remaining commands.
                    for (int i = 0; i < sqlCommands1.Count; i++)
                    {
                        string sqlCommand = sqlCommands1[i];
                        if (sqlCommand.Trim().Length > 0)
                        {
                            lbSucceed &= ExecuteSQL(sqlCommand, sConnection);
                        }

                        if (!lbSucceed)
                        {
                            _lognet.Error("Cannot run sql command " + sqlCommand);
                            break;
                        }
                    }
                    // Clears the pools so that connections opened with the old password are not
                    // reused.
                    ClearConnectionsPool();
                }
                else
                {
                    _lognet.Error("Cannot connect to database with sa and two passwords");
                }
            }

            if (!lbSucceed)
            {
                return false;
            }

            // From here on the default connection from Communication is used, not sa.
            sConnection = BuildConnectionString(Masterdb);
            
            var scripter = new Scripter();
            string sql = Scripter.ReadScripFile("CreateLoginForSysAdminUser.sql");

            List<string> sqlCommands = Scripter.Parse(sql);

            for (int i = 0; i < sqlCommands.Count; i++)
            {
                string sqlCommand = sqlCommands[i];

                if (sqlCommand.Trim().Length > 0)
                {
                    lbSucceed &= ExecuteSQL(sqlCommand, sConnection);
                }

                if (!lbSucceed)
                {
                    _lognet.Error("Cannot run sql command " + sqlCommand);
                    break;
                }
            }

            if (lbSucceed)
            {
                _lognet.Information("Create user succeeded");
            }
            else
            {
                _lognet.Error("Create user failed");
            }

            return lbSucceed;
        }

        /// <summary>
        /// Only opens and closes a connection to test the credentials; errors are logged and give
        /// false.
        /// </summary>
        private bool Connect(string connectionString)
        {
            const string functionName = "ExecuteSQL";

            _lognet.FunctionEnter(functionName);
            bool lbSucceed = true;

            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                lbSucceed = false;
                _lognet.Error(e);
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            _lognet.FunctionExit(functionName);
            return lbSucceed;
        }

        #endregion

        #region Validate service was started
        /// <summary>
        /// Starts the instance's service when it is not running and polls every two seconds until
        /// it reports Running. The timeout check reads the Seconds component of the elapsed
        /// TimeSpan and throws once it reaches 40. That exception, and any from ServiceController,
        /// is logged and gives false.
        /// </summary>
        public bool ValidateServicStarted()
        {
            const string functionName = "ValidateServicStarted";

            _lognet.FunctionEnter(functionName);
            string instance = GetInstanceName();
            // For instance SQLEXPRESS the service name becomes "SQL Server (SQLEXPRESS)".
            string serviceName = string.Format(ServiceMsformat, instance);
            ServiceController eng = new ServiceController(serviceName);
            try
            {
                if (eng.Status != ServiceControllerStatus.Running)
                {
                    eng.Start();
                    DateTime now = DateTime.Now;
                    while (eng.Status != ServiceControllerStatus.Running)
                    {
                        System.Threading.Thread.Sleep(2000);
                        // Refresh is needed because ServiceController keeps the Status it last
                        // read until refreshed.
                        eng.Refresh();
                        if (eng.Status != ServiceControllerStatus.Running)
                        {
                            if (DateTime.Now.Subtract(now).Seconds >= 40)
                            {
                                Exception ex = new Exception(string.Format(ErrCantStartService, instance));
                                _lognet.Error(ex);
                                throw ex;
                            }
                        }
                    }
                }
            }
            catch (InvalidOperationException e)
            {
                _lognet.Error(e);
                return false;
            }
            catch (Win32Exception e)
            {
                _lognet.Error(e);
                return false;
            }
            catch (Exception e)
            {
                _lognet.Error(e);
                return false;
            }
            finally
            {
                eng.Dispose();
            }
            _lognet.FunctionExit(functionName);
            return true;
        }

        #endregion

        #region return SQLdata Directory

        /// <summary>
        /// Reads the SQLPath value under the instance's Setup key; on any error it logs the error
        /// and returns an empty string.
        /// </summary>
        private string GetSqlDataDirectory()
        {
            _lognet.FunctionEnter("GetSqlDataDirectory");

            string instance = GetInstanceName();

            string sqlData = string.Empty;
            try
            {
                string key = string.Format(@"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\Setup", instance);
                sqlData = GetRegistryValue(Registry.LocalMachine, key, SqlDataRoot);

            }
            catch (Exception e)
            {
                _lognet.Error(e);
            }

            _lognet.FunctionExit("GetSqlDataDirectory");
            return sqlData;
        }

        /// <summary>
        /// Returns an empty string when the key is missing; the key is closed on every path.
        /// </summary>
        private string GetRegistryValue(RegistryKey root, string key, string valueName)
        {
            RegistryKey enumKey = null;
            string value = string.Empty;
            try
            {
                enumKey = root.OpenSubKey(key);

                if (enumKey != null)
                {
                    value = enumKey.GetValue(valueName).ToString();
                }
            }
            finally
            {
                if (enumKey != null)
                {
                    enumKey.Close();
                }
            }
            return value;
        }

        #endregion

        #region Add user login

        public bool AddUserLogin(string userName, string password)
        {
            _lognet.FunctionEnter("AddUserLogin");

            string dbName = GetDatabaseName();

            string sql = Scripter.ReadScripFile("USER_NEW_LOGIN.sql");
            
            var scripter = new Scripter();
            List<string> sqlCommands = new List<string>();
            if (sql.Length > 0)
            {
                sql = sql.Replace("[@@UID@@]", userName);
                sql = sql.Replace("[@@PWD@@]", password);
                sql = sql.Replace("[@@DB@@]", dbName);

                List<string> item = Scripter.Parse(sql);
                sqlCommands.AddRange(item);
            }

            if (sqlCommands.Count == 0)
            {
                return false;
            }

            bool lbSucceed = true;
            for (int i = 0; i < sqlCommands.Count; i++)
            {
                string sqlCommand = sqlCommands[i];

                if (sqlCommand.Trim().Length > 0)
                {
                    lbSucceed &= ExecuteSQL(sqlCommand);
                    if (!lbSucceed)
                    {
                        // The password is masked before the failed command is logged, unless it is
                        // null or empty, which Replace cannot search for.
                        _lognet.Error(string.Format("Fail to execute [{0}]", string.IsNullOrEmpty(password) ? sqlCommand : sqlCommand.Replace(password, "********")));
                        break;
                    }
                }
            }

            _lognet.FunctionExit("AddUserLogin");
            return lbSucceed;
        }

        #endregion

        #region install database

        /// <summary>
        /// Counts sysdatabases rows with the configured name; a count above zero means the database
        /// exists, and any error is logged and counts as not existing.
        /// </summary>
        private bool DatabaseExists()
        {
            _lognet.FunctionEnter("DatabaseExists");

            string connectionString = BuildConnectionString(Masterdb);
            string dataBaseName = GetDatabaseName();
            bool lbSucceed;
            string sql = DbBaseVerify;

            SqlConnection conn = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@name", dataBaseName ?? string.Empty);

            try
            {
                conn.Open();
                object val = cmd.ExecuteScalar();
                lbSucceed = (Convert.ToInt32(val) > 0);
            }
            catch (Exception e)
            {
                _lognet.Error(e);
                lbSucceed = false;
            }
            finally
            {
                cmd.Dispose();
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            _lognet.FunctionExit("DatabaseExists");
            return lbSucceed;
        }
        /// <summary>
        /// Creates the database from DbBaseInstall once the instance and service checks pass.
        /// BeginInstall and InstallFinished are raised around the statement even when it fails;
        /// exceptions are logged and give false.
        /// </summary>
        public bool InstallDatabase()
        {
            _lognet.FunctionEnter("InstallDatabase");

            bool lbSucceed = false;
            try
            {

                if (_relationship == null)
                {
                    _lognet.Error("Relationship object not found");
                    return false;
                }

                string instance = GetInstanceName();
                if (ValidateSqlExpressInstaceInstalled() && ValidateServicStarted())
                {
                    string dataBaseName = GetDatabaseName();
                    // The data directory is the registry SQLPath with \Data\ appended; it fills
                    // {1} in DbBaseInstall.
                    string sqlDataDir = GetSqlDataDirectory() + @"\Data\";
                    string sql = string.Format(DbBaseInstall, dataBaseName, sqlDataDir);

                    _lognet.Information(string.Format("database-{0}, GetSqlDataDirectory {3}, SQL dir-{1}, SQL string-{2}", dataBaseName, sqlDataDir, sql, GetSqlDataDirectory()));

                    if (BeginInstall != null)
                    {
                        BeginInstall(this, EventArgs.Empty);
                    }

                    if (ExecuteSQL(sql))
                    {
                        lbSucceed = true;
                    }
                    else
                    {
                        _lognet.Error("Error creating database");
                    }

                    if (InstallFinished != null)
                    {
                        InstallFinished(this, EventArgs.Empty);
                    }
                }
                else
                {
                    _lognet.Error(string.Format("Unable to start service MSSQL${0}", instance));
                }
            }
            catch (Exception e)
            {
                _lognet.Error(e);
            }
            _lognet.FunctionExit("InstallDatabase");

            return lbSucceed;
        }

        #endregion

        #region uninstall database

        /// <summary>
        /// Drops the database when it exists; when it does not, returns true without raising
        /// BeginUninstall or UninstallFinished.
        /// </summary>
        public bool UninstallDatabase()
        {
            _lognet.FunctionEnter("UninstallDatabase");

            bool lbSucceed = false;
            
            try
            {
                string dataBaseName = GetDatabaseName();
                string sql = string.Format(DbBaseRemove, dataBaseName);
                string instance = GetInstanceName();

                if (ValidateSqlExpressInstaceInstalled() && ValidateServicStarted())
                {
                    if (DatabaseExists())
                    {
                        if (BeginUninstall != null)
                        {
                            BeginUninstall(this, EventArgs.Empty);
                        }
                        lbSucceed = ExecuteSQL(sql);

                        if (UninstallFinished != null)
                        {
                            UninstallFinished(this, EventArgs.Empty);
                        }
                    }
                    else
                    {
                        lbSucceed = true;
                    }
                }
                else
                {
                    _lognet.Error(string.Format("Unable to start service MSSQL${0}", instance));
                }
                _lognet.FunctionExit("UninstallDatabase");
            }
            catch (Exception e)
            {
                _lognet.Error(e);
            }
            return lbSucceed;
        }

        #endregion

        #region install workspace

        /// <summary>
        /// Uses the default user name and password from the application settings.
        /// </summary>
        public bool InstallWorkspace()
        {
            return InstallWorkspace(TeldaNix.Configuration.Properties.Settings.Default.DatabaseDefaultUID, TeldaNix.Configuration.Properties.Settings.Default.DatabaseDefaultPWD);
        }

        /// <summary>
        /// Runs the single generation script that the Relationship lists for the current database
        /// version, connecting with the given credentials. BeginInstall and InstallFinished are
        /// raised whenever the instance checks pass, whatever the outcome; InstallProgress reaches
        /// 100 only on success.
        /// </summary>
        public bool InstallWorkspace(string userName, string password)
        {
            _lognet.FunctionEnter("InstallWorkspace");

            if (_relationship == null)
            {
                _lognet.Error("Relationship object not found");
                return false;
            }

            bool lbSucceed = false;

            if (ValidateSqlExpressInstaceInstalled() && ValidateServicStarted())
            {
                if (BeginInstall != null)
                {
                    BeginInstall(this, new EventArgs());
                }

                // A null result means no generation script is listed for that version.
                TeldaNix.Configuration.Database.Link.Generate generate = _relationship.GetGenerate(TeldaNix.Configuration.Settings.Database.Version);

                if (generate != null)
                {
                    List<string> files = new List<string> {generate.FileName};

                    if (RanderSql(files, userName, password))
                    {
                        lbSucceed = true;
                        if (InstallProgress != null)
                        {
                            InstallProgress(this, new InstallProgressEventArgs(100));
                        }
                    }
                    else
                    {
                        _lognet.Error("Error rendering database script");
                    }
                }
                else
                {
                    _lognet.Error("current version generate database script not found");
                }

                if (InstallFinished != null)
                {
                    InstallFinished(this, EventArgs.Empty);
                }
            }
            else
            {
                _lognet.Error(string.Format("Unable to start service MSSQL${0}", GetInstanceName()));
            }
            _lognet.FunctionExit("InstallWorkspace");
            return lbSucceed;
        }

        public bool UpgradeWorksapce(string downgradedVersion)
        {
            return UpgradeWorksapce(downgradedVersion, TeldaNix.Configuration.Properties.Settings.Default.DatabaseDefaultUID, TeldaNix.Configuration.Properties.Settings.Default.DatabaseDefaultPWD);

        }

        /// <summary>
        /// Gathers the upgrade scripts that the Relationship lists for the given older version,
        /// keeps the order returned, and runs them as one batch; a null password throws before
        /// anything else happens.
        /// </summary>
        public bool UpgradeWorksapce(string downgradedVersion, string userName, string password)
        {
            if(password == null)
            {
                throw new ArgumentNullException("Password");
            }
            
            _lognet.FunctionEnter("UpgradeWorksapce");

            if (_relationship == null)
            {
                _lognet.Error("Relationship object not found");
                return false;
            }

            bool lbSucceed = false;

            if (ValidateSqlExpressInstaceInstalled() && ValidateServicStarted())
            {
                if (BeginInstall != null)
                {
                    BeginInstall(this, new EventArgs());
                }

                List<Upgrade> upgrades = _relationship.GetUpgrades(downgradedVersion);
                // Having no upgrade scripts for that version counts as failure, not as nothing to
                // do.
                if (upgrades.Count > 0)
                {
                    var files = new List<string>();
                    foreach (var upgrade in upgrades)
                    {
                        files.Add(upgrade.FileName);
                    }

                    if (RanderSql(files, userName, password))
                    {
                        lbSucceed = true;
                        if (InstallProgress != null)
                        {
                            InstallProgress(this, new InstallProgressEventArgs(100));
                        }
                    }
                    else
                    {
                        _lognet.Error("Error rendering database script");
                    }
                }
                else
                {
                    _lognet.Error("downgrade version database to upgrade scripts not found");
                }

                if (InstallFinished != null)
                {
                    InstallFinished(this, EventArgs.Empty);
                }
            }
            else
            {
                _lognet.Error(string.Format("Unable to start service MSSQL${0}", GetInstanceName()));
            }
            _lognet.FunctionExit("UpgradeWorksapce");
            return lbSucceed;
        }

        #endregion


        /// <summary>
        /// Reads every script file, splits each with Scripter.Parse and joins the commands into one
        /// list, so all scripts are loaded before any command runs; empty files are only logged.
        /// Commands then run in order on the workspace database with the given credentials,
        /// stopping at the first failure.
        /// </summary>
        private bool RanderSql(IEnumerable<string> scriptFiles, string uid, string pwd)
        {
            _lognet.FunctionEnter("RanderSql");
            string dataBase = GetDatabaseName();
            string connectionString = BuildConnectionString(dataBase, uid, pwd);

            var scripter = new Scripter();

            var sqlCommands = new List<string>();

            foreach (string scriptFile in scriptFiles)
            {
                string script = Scripter.ReadScripFile(scriptFile);
                if (script.Length > 0)
                {
                    List<string> item = Scripter.Parse(script);
                    sqlCommands.AddRange(item);
                }
                else
                {
                    _lognet.Error(string.Format("script file '{0}' is empty", scriptFile));
                }
            }

            // Having nothing to run is treated as failure.
            if (sqlCommands.Count == 0)
            {
                return false;
            }

            bool lbSucceed = true;

            for (int i = 0; i < sqlCommands.Count; i++)
            {
                string sqlCommand = sqlCommands[i];

                if (sqlCommand.Trim().Length > 0)
                {
                    // The percent is taken before the command runs, from its index over all
                    // commands including blank ones. With 5 commands it reports 0, 20, 40, 60 and
                    // 80, and the callers send 100 after success.
                    int percent = i*100/sqlCommands.Count;
                    lbSucceed &= ExecuteSQL(sqlCommand, connectionString);
                    if( InstallProgress != null)
                    {
                        InstallProgress(this, new InstallProgressEventArgs(percent));
                    }
                    if (!lbSucceed)
                    {
                        _lognet.Error(string.Format("Fail to execute [{0}]", sqlCommand));
                        break;
                    }
                }
            }

            _lognet.FunctionExit("RanderSql");
            return lbSucceed;
        }
        #endregion

        
    }

    /// <summary>
    /// Signature that InstallProgress handlers must match.
    /// </summary>
    public delegate void InstallProgressEventHandler(object sender, InstallProgressEventArgs e);

    /// <summary>
    /// Carries a percentage: RanderSql sends values from 0 up to below 100, and the install and
    /// upgrade methods send 100.
    /// </summary>
    public class InstallProgressEventArgs : EventArgs
    {
        public int Percent;
        public InstallProgressEventArgs(int percent)
        {
            Percent = percent;
        }
    }
}
