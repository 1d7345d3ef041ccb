/*
 * Checks, creates and upgrades the application's local database on a SQL Server Compact or SQL
 * Server Express engine by calling an injected IDatabaseEngine. ValidateEngine chooses a path by
 * engine type. The Compact path tests that the database folder can be written to. The Express path
 * checks the instance's registry key and then its Windows service. Both paths then try to connect
 * and read the stored version. CreateNewDatabase, ReCreateDatabase and UpgradeDatabase run
 * caller-supplied SQL script lists and move the engine's install or upgrade items through
 * in-progress, succeeded and failed states. Each change of state is raised to subscribers through
 * the InstallProgress event. All instances share one static logger, which the first constructor
 * takes from AppDomain data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using DatabaseInterface;
using Microsoft.Win32;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Application
{
    #region LocalSystem

    /// <summary>
    /// Handles operations on system level
    /// </summary>
    public class LocalSystem
    {
        /// <summary>
        /// Format for the Windows service name of a SQL Server instance; for example, instance
        /// "SQLEXPRESS" gives "SQL Server (SQLEXPRESS)".
        /// </summary>
        private const string ServiceMSformat = "SQL Server ({0})";
        /// <summary>
        /// Stored version that triggers the one-time re-save of user passwords in both upgrade
        /// paths.
        /// </summary>
        private const string DataBaseVersion1018 = "1.0.18";
        /// <summary>
        /// Used only by the parameterless CheckDatabaseConnection; changing it does not change the
        /// engine's own connection string.
        /// </summary>
        private string _connectionString;
        private readonly IDatabaseEngine _databaseEngine;
        private readonly string _className;
        /// <summary>
        /// Static, so every LocalSystem shares the one logger that the first constructed instance
        /// fetched.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Raised synchronously on the calling thread each time an install, upgrade or validation
        /// step changes status or progress percent.
        /// </summary>
        public delegate void InstallProgressEventHandler(object sender, DatabaseInstallInformation e);
        public event InstallProgressEventHandler InstallProgress;
        #region constructor
        public LocalSystem(string logger, IDatabaseEngine databaseEngine)
        {
            // Copies the engine's connection string at construction; later edits to the engine's
            // value are not seen by this field.
            _connectionString = databaseEngine.ConnectionStringValue;
            _databaseEngine = databaseEngine;
            // Resolves to "LocalSystem" and is used by FunctionName to prefix log entries.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The AppDomain slot "LOG4NET" must hold a RalnotixLoggingClass before the first
            // LocalSystem is built; later instances reuse the cached logger without setting the
            // class name again.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
        }
        #endregion
        /// <summary>
        /// Checks the database connection
        /// </summary>
        /// <param name="connectionString">database connection string</param>
        public DatabaseEngineException CheckDatabaseConnection(string connectionString)
        {
            _ralnotixLoggingClass.ApplLog.Debug(FunctionName(MethodBase.GetCurrentMethod().Name));
            // Starts from a fresh result so the catch block has an object to record the exception
            // on if the engine call throws.
            DatabaseEngineException dbEx = new DatabaseEngineException();
            try
            {
                dbEx = _databaseEngine.LocalSystemValidateConnection(connectionString);
            }

            catch (Exception exception)
            {
                // An exception from the engine replaces nothing; it is recorded on the fresh
                // instance and logged as a warning before the failure check below.
                dbEx.SetError(exception);
                _ralnotixLoggingClass.ApplLog.Warning(dbEx.ErrorMessage);
            }

            // Any unsuccessful result, whether returned by the engine or built in the catch, is
            // logged again as an error with its exception.
            if (!dbEx.Result)
            {

                _ralnotixLoggingClass.ApplLog.Error(dbEx.Ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dbEx;
        }

        /// <summary>
        /// Checks the database connection
        /// </summary>
        public DatabaseEngineException CheckDatabaseConnection()
        {
            // Writes the stored connection string to trace listeners before validating it.
            Trace.WriteLine(_connectionString);
            return CheckDatabaseConnection(_connectionString);
        }

        /// <summary>
        /// Affects only the string used by the parameterless CheckDatabaseConnection;
        /// UpdateLocalConnection is the method that changes the engine's connection.
        /// </summary>
        public void UpdateDatabaseConnectionString(string connectionString)
        {
            //register the local database connection.
            _connectionString = connectionString;
        }


        /// <summary>
        /// Checks the database version number against the current version number
        /// </summary>
        /// <param name="currentDatabaseVersion">The current database version number</param>
        /// <returns>true if the current database version number is the same as the version number in the database</returns>
        public bool CheckDatabaseVersion(string currentDatabaseVersion)
        {
            try
            {
                string databaseVersion = this.GetDatabaseVersion();
                _ralnotixLoggingClass.ApplLog.Debug(string.Format("LocalSystem CheckDatabaseVersion. Database version that return from database = {0}", databaseVersion));

                return (currentDatabaseVersion.Equals(databaseVersion));
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Returns the version text stored in the database, or an empty string after logging any
        /// exception from the engine.
        /// </summary>
        public string GetDatabaseVersion()
        {
            try
            {
                string value = _databaseEngine.LocalSystemGetDatabaseVersion();

                return value;
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets the database version number to the current database version number
        /// </summary>
        /// <param name="version">The current database version number</param>
        public bool Initialize(string version)
        {
            try
            {
                // The engine reports success as 0; any other code, or an exception, gives false.
                int result = _databaseEngine.LocalSystemInitialize(version);

                return (result == 0) ? true : false;
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        /// <summary>
        /// Returns whether a usable database exists and its version. It also raises progress for
        /// each preliminary check the engine lists; any engine type other than Compact or Express
        /// reports no database and raises no events.
        /// </summary>
        public DatabaseInformation ValidateEngine()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // The item list must hold at least two entries for Compact and three for Express,
            // since the validation methods index them directly.
            List<DatabaseInstallInformation> databaseInstallInformations = _databaseEngine.LocalSystemGetPreliminaryInstallItems();

            switch (_databaseEngine.DatabaseEngaineType)
            {
                case TagDatabaseEngaineType.SqlCompactEdition:
                    return ValidationSqlCompactEditionEngine(databaseInstallInformations);

                case TagDatabaseEngaineType.SqlExpressEdition:
                    return ValidationSqlExpressEditionEngine(databaseInstallInformations);

                default:
                    return new DatabaseInformation() { Exists = false };
            }
        }

        /// <summary>
        /// Runs two steps in order. Item 0 checks that the database folder is writable, and item 1
        /// connects and reads the version. The second step runs only if the first succeeded;
        /// otherwise the result keeps Exists false with no version set.
        /// </summary>
        private DatabaseInformation ValidationSqlCompactEditionEngine(IList<DatabaseInstallInformation> list)
        {
            var databaseInformation = new DatabaseInformation() { Exists = false };
            var item = list[0];
            item.SetStatusInProgress();
            InvokeInstallProgress(item);
            // Item 0 is announced as in progress before the check and announced again afterwards
            // with its final status.
            SqlCompactEditionValidationPath(ref item);
            InvokeInstallProgress(item);
            if (item.Result)
            {
                item = list[1];
                item.SetStatusInProgress();
                InvokeInstallProgress(item);
                DatabaseEngineException dataBaseEngineException = new DatabaseEngineException();
                try
                {
                    dataBaseEngineException = _databaseEngine.LocalSystemValidateConnection();
                }
                catch (Exception e)
                {
                    _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
                    // A throwing validation is handled like a failed connection, so it falls
                    // through to the no-database branch below.
                    dataBaseEngineException.Result = false;
                   }

                if (dataBaseEngineException.Result)
                {
                    var dataBaseVersion = _databaseEngine.LocalSystemGetDatabaseVersion();
                    // Connected but no version stored: the step fails and Version is shown as
                    // "----" while Exists stays false.
                    if (string.IsNullOrEmpty(dataBaseVersion))
                    {
                        databaseInformation.Version = "----";
                        item.SetStatusFailed(Properties.Resources.ERROR_local_system_version_TEXT);
                    }
                    else
                    {
                        databaseInformation.Version = dataBaseVersion;
                        databaseInformation.Exists = true;
                        item.SetStatusSucceed();
                    }
                }
                else
                {
                    // A failed connection is not treated as a step failure. The step succeeds with
                    // Exists false and an empty Version, which separates "no database yet" from
                    // "database without a version".
                    databaseInformation.Version = string.Empty;
                    databaseInformation.Exists = false;
                    item.SetStatusSucceed();
                }
                InvokeInstallProgress(item); 
            }
            return databaseInformation;
        }
        
        /// <summary>
        /// Proves the folder of the data source is writable by creating a file there and deleting
        /// it on close. Any exception, including a null or empty path, marks the item failed with
        /// the exception's message.
        /// </summary>
        private void SqlCompactEditionValidationPath(ref DatabaseInstallInformation information)
        {
            information.Result = true;
            try
            {
                var databasePath = (string)_databaseEngine.GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
                // GetParent returns null for a root path, which leads to the directory-error
                // branch below.
                var databaseDirectory = Directory.GetParent(databasePath);
                if (databaseDirectory != null)
                {
                    // If the parent folder does not exist yet, the write test uses the process's
                    // current directory instead.
                    string directoryPath = databaseDirectory.Exists ? databaseDirectory.FullName : Directory.GetCurrentDirectory();
                    var deleteFile = Path.Combine(directoryPath, "tempFile.Ralnotix");
                    // A buffer size of 1 and DeleteOnClose make the file disappear as soon as it
                    // is closed, leaving nothing behind.
                    var file = File.Create(deleteFile, 1, FileOptions.DeleteOnClose);
                    file.Close();
                    information.SetStatusSucceed();
                }
                else
                {
                    string statusText = Properties.Resources.ERROR_local_system_directory_TEXT;
                    information.SetStatusFailed(statusText);
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
                information.SetStatusFailed(exception.Message);
            }
        }
        
        /// <summary>
        /// Runs up to three dependent steps. Item 0 checks that the instance is registered, item 1
        /// checks that its service runs, and item 2 connects and reads the version. Each step
        /// starts only if the previous item's Result is true.
        /// </summary>
        private DatabaseInformation ValidationSqlExpressEditionEngine(IList<DatabaseInstallInformation> list)
        {
            var databaseInformation = new DatabaseInformation() { Exists = false };
            var item = list[0];
            item.SetStatusInProgress();
            InvokeInstallProgress(item);
            
            // A null key means the instance's registry key is missing; a key that is found is
            // closed at once, since only its existence matters.
            var serverRegKeyInstanceName = ValidateSqlExpressInstaceInstalled();

            if (serverRegKeyInstanceName == null)
            {
                item.SetStatusFailed(Properties.Resources.ERROR_local_system_instance_does_not_exists_TEXT);
            }
            else
            {
                item.SetStatusSucceed();
                serverRegKeyInstanceName.Close();
            }
            InvokeInstallProgress(item);
            if (item.Result)
            {
                item = list[1];
                item.SetStatusInProgress();
                InvokeInstallProgress(item);
                // May start the service and wait for it, so this step can take some time before
                // progress is raised again.
                var dataBaseEngineException = ValidateSqlExpressServiceStarted();
                if (dataBaseEngineException.Result)
                {
                    item.SetStatusSucceed();
                }
                else
                {
                    item.SetStatusFailed(dataBaseEngineException.ErrorMessage);
                }
                InvokeInstallProgress(item);
                if (item.Result)
                {
                    #region Validate database
                    item = list[2];
                    item.SetStatusInProgress();
                    InvokeInstallProgress(item);
                    DatabaseEngineException dataBaseEngineException2 = new DatabaseEngineException();
                    try
                    {
                        dataBaseEngineException2 = _databaseEngine.LocalSystemValidateConnection();
                    }
                    catch
                    {
                        dataBaseEngineException2.Result = false;
                    }

                    // Same outcome rules as the Compact path: "----" with a failed step when no
                    // version is stored, and a succeeded step with Exists false when no connection
                    // could be made.
                    if (dataBaseEngineException2.Result)
                    {
                        var dataBaseVersion = _databaseEngine.LocalSystemGetDatabaseVersion();
                        if (string.IsNullOrEmpty(dataBaseVersion))
                        {
                            databaseInformation.Version = "----";
                            item.SetStatusFailed(Properties.Resources.ERROR_local_system_version_TEXT);
                        }
                        else
                        {
                            databaseInformation.Version = dataBaseVersion;
                            databaseInformation.Exists = true;
                            item.SetStatusSucceed();
                        }
                    }
                    else
                    {
                        databaseInformation.Version = string.Empty;
                        databaseInformation.Exists = false;
                        item.SetStatusSucceed();
                    }
                    InvokeInstallProgress(item);  
                    #endregion
                }
            }
            return databaseInformation;
        }

        /// <summary>
        /// Validates SQL server installed
        /// </summary>
        /// <returns></returns>
        public RegistryKey ValidateSqlExpressInstaceInstalled()
        {
            // Example: Settings.Database.Instance "SQLEXPRESS" opens Software\Microsoft\Microsoft
            // SQL Server\SQLEXPRESS under HKEY_LOCAL_MACHINE.
            string keyPath = string.Format(@"Software\Microsoft\Microsoft SQL Server\{0}", Settings.Database.Instance);
            return Registry.LocalMachine.OpenSubKey(keyPath);
        }

        /// <summary>
        /// Validates that the instance service is running, if not will try to start it
        /// </summary>
        /// <returns></returns>
        public DatabaseEngineException ValidateSqlExpressServiceStarted()
        {
            string databaseInstance = Settings.Database.Instance;
            string serviceName = string.Format(ServiceMSformat, databaseInstance);
            DatabaseEngineException dataBaseEngineException = new DatabaseEngineException();
            dataBaseEngineException.Result = true;
            //if administrator does not start the service.
            ServiceController serviceController = new ServiceController(serviceName);
            try
            {
                // Reading Status throws InvalidOperationException when no service with this name
                // exists, which the first catch turns into a failed result.
                if (serviceController.Status != ServiceControllerStatus.Running)
                {
                    // Start can throw Win32Exception or InvalidOperationException, for example
                    // when the process lacks the rights to control services.
                    serviceController.Start();
                    DateTime dateTimeStart = DateTime.Now;
                    while (serviceController.Status != ServiceControllerStatus.Running)
                    {
                        Thread.Sleep(1000);
                        // ServiceController keeps a cached Status until Refresh is called, so the
                        // loop must refresh after each one-second sleep or it would never see the
                        // change.
                        serviceController.Refresh();

                        if (serviceController.Status != ServiceControllerStatus.Running)
                        {
                            // When this elapsed-time check reaches 40, the loop stops by throwing
                            // instead of polling forever.
                            if (DateTime.Now.Subtract(dateTimeStart).Seconds >= 40)
                            {
                                var ex = new Exception(string.Format(Properties.Resources.ERROR_local_system_cannot_start_service_TEXT, databaseInstance));
                                _ralnotixLoggingClass.ApplLog.Error(ex);

                                dataBaseEngineException.SetError(ex);
                                dataBaseEngineException.Result = false;
                                // The thrown exception is caught by the general catch below, which
                                // overwrites ErrorMessage with its message and logs it a second
                                // time; the caller receives a failed result, not an exception.
                                throw ex;
                            }
                        }
                    }


                }
            }
            catch (InvalidOperationException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex);
                dataBaseEngineException.ErrorMessage = ex.Message;
                dataBaseEngineException.Result = false;
            }
            catch (Win32Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex);
                dataBaseEngineException.ErrorMessage = ex.Message;
                dataBaseEngineException.Result = false;
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex);
                dataBaseEngineException.ErrorMessage = ex.Message;
                dataBaseEngineException.Result = false;
            }
            finally
            {
                // Disposed on every path, including failures, so the service handle is released.
                serviceController.Dispose();
            }
            return dataBaseEngineException;
        }

        /// <summary>
        /// Create new database depend on database engine type
        /// </summary>
        /// <param name="param">database engine parameters</param>
        public DatabaseEngineException CreateNewDatabase(params object[] param)
        {
            switch (_databaseEngine.DatabaseEngaineType)
            {
                case TagDatabaseEngaineType.SqlCompactEdition:
                    return SqlCompactCreateNewDatabase(param);
                case TagDatabaseEngaineType.SqlExpressEdition:
                    return SqlExpressCreateNewDatabase(param);
                default:
                    return new DatabaseEngineException { Result = true };
            }
        }

        /// <summary>
        /// ReCreate database depend on database engine type
        /// </summary>
        /// <param name="param">database engine parameters</param>
        public DatabaseEngineException ReCreateDatabase(params object[] param)
        {
            switch (_databaseEngine.DatabaseEngaineType)
            {
                case TagDatabaseEngaineType.SqlCompactEdition:
                    return SqlCompactCreateNewDatabase(param);
                case TagDatabaseEngaineType.SqlExpressEdition:
                    return SqlExpressCreateNewDatabase(param);
                default:
                    return new DatabaseEngineException { Result = true };
            }

        }

        /// <summary>
        /// Routes to the engine-specific upgrade; param[0] must be the List&lt;string&gt; of
        /// upgrade scripts. An unmatched engine type keeps the preset success result.
        /// </summary>
        public DatabaseEngineException UpgradeDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };
            switch (_databaseEngine.DatabaseEngaineType)
            {
                case TagDatabaseEngaineType.SqlCompactEdition:
                    dataBaseEngineException = SqlCompactUpgradeDatabase(param);
                    break;
                case TagDatabaseEngaineType.SqlExpressEdition:
                    dataBaseEngineException = SqlExpressUpgradeDatabase(param);
                    break;

            }
            return dataBaseEngineException;
        }

        /// <summary>
        /// Changes the connection string the engine uses for every later LocalSystem* call, unlike
        /// UpdateDatabaseConnectionString.
        /// </summary>
        public void UpdateLocalConnection(string connectionString)
        {
            _databaseEngine.ConnectionStringValue = connectionString;
        }

        #region ReCreate/Create init

        /// <summary>
        /// Creates a new database and runs the creation scripts
        /// </summary>
        /// <param name="param">database engine parameters</param>
        /// <returns>the result of the database creation</returns>
        private DatabaseEngineException SqlExpressCreateNewDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };
            var databaseInstallInformations = _databaseEngine.LocalSystemGetInstallItems();
            var item = databaseInstallInformations[0];
            item.SetStatusInProgress();
            InvokeInstallProgress(item);
            try
            {
                _databaseEngine.LocalSystemCreateNewDatabase(param);
                item.SetStatusSucceed();
                InvokeInstallProgress(item);
            }
            catch (Exception exception)
            {

                item.SetStatusFailed(exception.Message);
                InvokeInstallProgress(item);
                dataBaseEngineException.SetError(exception);
                return dataBaseEngineException;
            }

            item = databaseInstallInformations[1];
            item.SetStatusInProgress();
            InvokeInstallProgress(item);

            try
            {
                // The scripts run in list order and the list is read only here; a param[0] that is
                // not a List<string> throws and fails item 1.
                var scriptSets = (List<string>)param[0];
                int total = scriptSets.Count;

                int current = 0;
                int currentPercent = item.Percent;
                // The item's starting percent is kept and the remaining gap up to 100 is spread
                // evenly over the scripts.
                int intPercentToAdd = 100 - (item.Percent);
                foreach (string scriptSet in scriptSets)
                {
                    current++;
                    decimal currentDecimal = current;
                    decimal totalDecimal = total;


                    // Decimal division avoids integer truncation. Example: starting at 20 with 4
                    // scripts, the added share is 80, so the displays are 40, 60, 80 and 100.
                    // Progress is raised before each script executes, so 100 appears while the
                    // last script is still running.
                    int currentPercentForDisplay = (int)((currentDecimal / totalDecimal) * intPercentToAdd) + currentPercent;
                    item.Percent = currentPercentForDisplay;
                    InvokeInstallProgress(item);

                    // With an empty script list the loop is skipped and the item goes straight to
                    // succeeded.
                    _databaseEngine.LocalSystemExecuteCommand(scriptSet);
                }

                item.SetStatusSucceed();
                InvokeInstallProgress(item);
            }

            catch (Exception exception)
            {
                item.SetStatusFailed(exception.Message);
                InvokeInstallProgress(item);
                dataBaseEngineException.SetError(exception);
                return dataBaseEngineException;
            }

            return dataBaseEngineException;
        }

        /// <summary>
        /// Same two-step create-and-script sequence as the Express creator, with an outer catch
        /// that logs and records failures from fetching or indexing the install items, which happen
        /// outside the inner handlers.
        /// </summary>
        private DatabaseEngineException SqlCompactCreateNewDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };

            try
            {
                var databaseInstallInformations = _databaseEngine.LocalSystemGetInstallItems();

                var item = databaseInstallInformations[0];

                item.SetStatusInProgress();
                InvokeInstallProgress(item);

                try
                {
                    _databaseEngine.LocalSystemCreateNewDatabase(param);
                   
                    item.SetStatusSucceed();
                    InvokeInstallProgress(item);
                }
                catch (Exception exception)
                {
                    
                    item.SetStatusFailed(exception.Message);
                    InvokeInstallProgress(item);
                    dataBaseEngineException.SetError(exception);
                    return dataBaseEngineException;
                }

                item = databaseInstallInformations[1];
                item.SetStatusInProgress();
                InvokeInstallProgress(item);
                try
                {
                    var scriptSets = (List<string>)param[0];
                    int total = scriptSets.Count;

                    int current = 0;
                    int currentPercent = item.Percent;
                    int intPercentToAdd = 100 - (item.Percent);
                    foreach (string scriptSet in scriptSets)
                    {
                        current++;
                        decimal currentDecimal = current;
                        decimal totalDecimal = total;

                        
                        // Same percent formula as the Express creator: the starting percent plus
                        // this script's share of the remaining gap up to 100.
                        int currentPercentForDisplay = (int)((currentDecimal / totalDecimal) * intPercentToAdd) + currentPercent;
                        item.Percent = currentPercentForDisplay;
                        InvokeInstallProgress(item);

                        _databaseEngine.LocalSystemExecuteCommand(scriptSet);
                    }
                    
                    item.SetStatusSucceed();
                    InvokeInstallProgress(item);
                }

                catch (Exception exception)
                {
                    item.SetStatusFailed(exception.Message);
                    InvokeInstallProgress(item);
                    dataBaseEngineException.SetError(exception);
                    return dataBaseEngineException;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                dataBaseEngineException.SetError(ex);
            }

            return dataBaseEngineException;
        }

        #endregion

        #region Upgrade init
        /// <summary>
        /// Runs every upgrade script under item 0 and then writes Settings.Database.Version under
        /// item 1. Any exception stops the sequence, is logged and recorded, and marks the current
        /// item failed if one was reached.
        /// </summary>
        private DatabaseEngineException SqlExpressUpgradeDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };
            DatabaseInstallInformation item = null;
            try
            {
                var databaseInstallInformations = _databaseEngine.LocalSystemGetUpgradeItems();
                item = databaseInstallInformations[0];
                // No progress event is raised here; the first event for item 0 comes from the
                // loop, or from the success call if the list is empty.
                item.SetStatusInProgress();


                List<string> scriptSets = (List<string>)param[0];

                int total = scriptSets.Count;

                int current = 0;
                int currentPercent = item.Percent;
                int intPercentToAdd = 100 - (item.Percent);
                bool passwordsUpdated = false;
                foreach (string scriptSet in scriptSets)
                {
                    current++;
                    decimal currentDecimal = current;
                    decimal totalDecimal = total;
                    

                    int currentPercentForDisplay = (int)((currentDecimal / totalDecimal) * intPercentToAdd) + currentPercent;
                    item.Percent = currentPercentForDisplay;
                    InvokeInstallProgress(item);
                    // The version is read again before every script, so a script that changes the
                    // stored version affects the check for the scripts after it.
                    string dataBaseVersion = GetDatabaseVersion();
                    // The password re-save runs only when the stored version is exactly "1.0.18",
                    // at most once per upgrade; every script still runs.
                    if (!passwordsUpdated && dataBaseVersion == DataBaseVersion1018)
                    {
                        UpdateCsUserPasswords();
                        passwordsUpdated = true;
                    }

                    // Scripts run one after another on the engine; a throwing script skips the
                    // rest and the version update.
                    _databaseEngine.LocalSystemExecuteCommand(scriptSet);
                }

                item.SetStatusSucceed();
                InvokeInstallProgress(item);

                item = databaseInstallInformations[1];
                item.SetStatusInProgress();
                InvokeInstallProgress(item);
                // The version is written only after all scripts succeed, so a failed upgrade
                // leaves the old version stored.
                _databaseEngine.LocalSystemSetVersion(Settings.Database.Version);

                item.SetStatusSucceed();
                InvokeInstallProgress(item);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                dataBaseEngineException.SetError(ex);
                if (item != null)
                {
                    item.SetStatusFailed(ex.Message);
                    InvokeInstallProgress(item);
                }
            }

            return dataBaseEngineException;
        }

        /// <summary>
        /// Fetches the install items and returns a success result; it performs no other step.
        /// </summary>
        private DatabaseEngineException SqlExpressReCreateDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };
            var informations = _databaseEngine.LocalSystemGetInstallItems();

            return dataBaseEngineException;
        }

        /// <summary>
        /// Same script loop and password re-save as the Express upgrade. The version-setting step
        /// is reported on item 0 again instead of a second item.
        /// </summary>
        private DatabaseEngineException SqlCompactUpgradeDatabase(params object[] param)
        {
            var dataBaseEngineException = new DatabaseEngineException() { Result = true };
            DatabaseInstallInformation item = null;
            try
            {
                var databaseInstallInformations = _databaseEngine.LocalSystemGetUpgradeItems();
                item = databaseInstallInformations[0];
                item.SetStatusInProgress();


                var scriptSets = (List<string>)param[0];

                int total = scriptSets.Count;

                int current = 0;
                int currentPercent = item.Percent;
                int intPercentToAdd = 100 - (item.Percent);
                bool passwordsUpdated = false;
                foreach (string scriptSet in scriptSets)
                {
                    current++;
                    decimal currentDecimal = current;
                    decimal totalDecimal = total;


                    int currentPercentForDisplay = (int)((currentDecimal / totalDecimal) * intPercentToAdd) + currentPercent;
                    item.Percent = currentPercentForDisplay;
                    InvokeInstallProgress(item);
                    string dataBaseVersion = GetDatabaseVersion();
                    // The password re-save runs only when the stored version is exactly "1.0.18",
                    // at most once per upgrade; every script still runs.
                    if (!passwordsUpdated && dataBaseVersion == DataBaseVersion1018)
                    {
                        UpdateCsUserPasswords();
                        passwordsUpdated = true;
                    }

                    _databaseEngine.LocalSystemExecuteCommand(scriptSet);
                }

                item.SetStatusSucceed();
                InvokeInstallProgress(item);

                // Item 0 is set back to in progress after being marked succeeded, and then
                // succeeds a second time once the version is written.
                item = databaseInstallInformations[0];
                item.SetStatusInProgress();

                InvokeInstallProgress(item);
                _databaseEngine.LocalSystemSetVersion(Settings.Database.Version);

                item.SetStatusSucceed();
                InvokeInstallProgress(item);

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                dataBaseEngineException.SetError(ex);
                if (item != null)
                {
                    item.SetStatusFailed(ex.Message);
                    InvokeInstallProgress(item);
                }
            }

            return dataBaseEngineException;
        }

        /// <summary>
        /// Update the user password, to contain complex password. 
        /// Update occur only if the data base version is 1.0.18 that it don't contain complex password
        /// </summary> 
        private void UpdateCsUserPasswords()
        {
            try
            {
                // The shared User instance from DatabaseEngineProvider performs the update for
                // every user in the loop.
                User user = DatabaseEngineProvider.UserInstance;

                List<DatabaseInterface.DatabaseObjectValue.UserDatabaseValue> users = _databaseEngine.UserEnumeration();

                foreach (DatabaseInterface.DatabaseObjectValue.UserDatabaseValue userDatabaseValue in users)
                {
                    _ralnotixLoggingClass.ApplLog.Information
                        (string.Format("DB type = {0}:   User Name = {1}", _databaseEngine.DatabaseEngaineType, userDatabaseValue.UserName), MethodBase.GetCurrentMethod().Name);

                    Cryptograph cryptograph = new Cryptograph();
                    SerializeTypeConvert typeConvert = new SerializeTypeConvert();
                    // The stored Password value is deserialized to a byte array before decryption;
                    // if the result is not a byte array, the user is skipped with an error.
                    byte[] valueBytes = typeConvert.ToObject(userDatabaseValue.Password, typeof(byte[])) as byte[];
                    if (valueBytes != null)
                    {
                        // Decrypts the stored bytes with RijndaelAES256_Decode to get the current
                        // password, which is then passed unchanged to User.Update.
                        string currentUserPassword = cryptograph.RijndaelAES256_Decode(valueBytes);

                        // Every other field is written back as read; AccountDisabled is converted
                        // to a bool with Convert.ToBoolean.
                        bool ret = user.Update(userDatabaseValue.Id, userDatabaseValue.GroupId, userDatabaseValue.UserName, currentUserPassword, userDatabaseValue.FullName, userDatabaseValue.Description, Convert.ToBoolean(userDatabaseValue.AccountDisabled));
                        if (!ret)
                        {
                            _ralnotixLoggingClass.ApplLog.Error("Failed to update user", MethodBase.GetCurrentMethod().Name);
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("Can not convert user password to byte array (valueBytes = null)", MethodBase.GetCurrentMethod().Name);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region multiple language

        /// <summary>
        /// Copies the delegate to a local first so that a subscriber removed between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        private void InvokeInstallProgress(DatabaseInstallInformation e)
        {
            InstallProgressEventHandler handler = InstallProgress;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region FunctionName

        /// <summary>
        /// Builds "ClassName.Method", for example "LocalSystem.CheckDatabaseConnection", and
        /// returns an empty string if either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string output = string.Empty;

            if ((_className != null) && (funcNameIn != null))

                output = string.Format("{0}.{1}", _className, funcNameIn);

            return output;
        }

        #endregion


    }

    #endregion


}
