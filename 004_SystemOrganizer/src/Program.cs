/*
 * Starts the organizer application. It sets up the logging object and stores it in the AppDomain
 * for plugins, then applies the configured culture. Next it picks a database engine from the
 * configuration, and if a Compact database is missing but an Express one answers, it switches the
 * whole connection configuration to Express. It reads the application point from the registry,
 * asks for a login only when a database answered, and then runs the main UI window. Main must set
 * ClassName first, because FunctionName gives empty log prefixes until then.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using DatabaseInterface;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Culture;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Services.Appenders;
using TeldaNix.Configuration.Settings;
using System.Globalization;
using Microsoft.Win32;

using log4net;

namespace SystemOrganizer
{
    /// <summary>
    /// Class that define the Program structure.
    /// </summary>
    internal static class Program
    {
        private static readonly ILog _lognet = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static string ModuleName;
        private static string ClassName;
        /// <summary>
        /// Holds the logging object that every method uses. Main fills it, or the getter fills it
        /// from the AppDomain "LOG4NET" slot.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Gets the logging class.
        /// </summary>
        /// <value>
        /// The logging class.
        /// </value>
        public static RalnotixLoggingClass LoggingClass
        {
            get 
            {
                // If nothing is cached, the getter reads the AppDomain slot that Main fills. It
                // returns null if that slot was never set.
                if (_RalnotixLoggingClass == null)
                {
                    _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }

                return _RalnotixLoggingClass;
            }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            // FunctionName builds "Class.Method" log prefixes from this value, so it must be set
            // before any error is logged.
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The object is created here, before the banner is logged, so LoggingClass returns
            // this instance instead of reading an empty AppDomain slot.
            if (_RalnotixLoggingClass == null)
			{
				_RalnotixLoggingClass = new RalnotixLoggingClass(Names.SystemOrganizer, "SO.UI");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}
			// Log banner
			LoggingClass.ApplLog.Information("-------------------------------------");
			LoggingClass.ApplLog.FunctionEnter(MethodBase.GetCurrentMethod().Name);
			LoggingClass.ApplLog.Information(string.Format("START {0} {1}", Assembly.GetExecutingAssembly().GetName(false).Name, Application.ProductVersion));
			LoggingClass.ApplLog.Information("-------------------------------------");

			// Give the plugins an access to the ApplLog
			AppDomain.CurrentDomain.SetData("LOG4NET", _RalnotixLoggingClass);

			// Both calls must come before any window is created, and the login dialog below is the
			// first window.
			Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            /*
             * Load language config and change environment culture.
             */

            LanguageInfo languageInfo = LanguageInfo.Load();
            CultureInfo cultureInfo = languageInfo.CurrentCulture;

            // A neutral culture such as "de" has no region, so Culture.Default replaces it before
            // it becomes the thread's formatting culture.
            if (cultureInfo.IsNeutralCulture)
            {
                cultureInfo = new CultureInfo(Culture.Default);

                LoggingClass.ApplLog.Warning("Netural culture binds failed, restoring to default culture");
            }

            // Resources, the application and the thread all get the same culture, so the texts and
            // the number and date formats match.
            Properties.Resources.Culture = cultureInfo;
            Application.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // This stays null if the configuration read throws, which leaves the engine type
            // Unknown.
            List<string> dbEngineTypes = null;

            try
            {
                LoggingClass.ApplLog.Information("DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile -> Load database config file.");
                dbEngineTypes = DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile();
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex , FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            
            TagDatabaseEngaineType tagDatabaseEngaineType = TagDatabaseEngaineType.Unknown;

            if (dbEngineTypes != null)
            {
                // With no entries the type is Unknown. With one entry, such as
                // "SqlCompactEdition", the name is parsed, so it must match a
                // TagDatabaseEngaineType member name. Two or more entries give MultiDbEngine.
                switch (dbEngineTypes.Count)
                {
                    case 0:
                        {
                            tagDatabaseEngaineType = TagDatabaseEngaineType.Unknown;
                            break;
                        }
                    case 1:
                        {
                            tagDatabaseEngaineType = (TagDatabaseEngaineType)Enum.Parse(typeof(TagDatabaseEngaineType), dbEngineTypes[0]);
                            break;
                        }
                    default:
                        {
                            tagDatabaseEngaineType = TagDatabaseEngaineType.MultiDbEngine;
                            break;
                        }
                }
            }

            // The login window replaces this account name when the user confirms it.
            string username = TeldaNix.Configuration.Settings.System.UidAccount;
            bool execute = true;
            bool dbExists = false;
            // For Unknown and MultiDbEngine this returns null with dbExists false. There is then
            // no login, and the "Could not load database engine" message is shown.
            IDatabaseEngine candidateDatabaseEngine = CheckDatabaseExists(tagDatabaseEngaineType, ref dbExists);

            try
            {
                LoggingClass.ApplLog.Information(string.Format("database Compact {0} exists {1}", tagDatabaseEngaineType.ToString(), dbExists.ToString()), FunctionName(MethodBase.GetCurrentMethod().Name));

                // The fallback runs only when Compact is configured and its database did not
                // answer.
                if (!dbExists && tagDatabaseEngaineType == TagDatabaseEngaineType.SqlCompactEdition)
                {
                    // The same flag is reused here, so after this call it describes the Express
                    // database.
                    IDatabaseEngine candidateDatabaseEngineExpress = CheckDatabaseExists(TagDatabaseEngaineType.SqlExpressEdition, ref dbExists);
                    LoggingClass.ApplLog.Information(string.Format("database SQLExpress {0} exists {1}", TagDatabaseEngaineType.SqlExpressEdition.ToString(), dbExists.ToString()), FunctionName(MethodBase.GetCurrentMethod().Name));
                    if (dbExists)
                    {
                        candidateDatabaseEngine = candidateDatabaseEngineExpress;
                        tagDatabaseEngaineType = TagDatabaseEngaineType.SqlExpressEdition;//In case SQL Express DB present
                        // The configuration is rewritten first and the container is reloaded after
                        // it, so the provider picks up the Express engine names.
                        SwitchToSQLExpressDB();//Make this db candidate DBE on next operation
                        DatabaseEngineProvider.ReloadUnityContainer();
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex , FunctionName(MethodBase.GetCurrentMethod().Name));
                // After a failure there is no login. If an engine was already obtained, the UI
                // still starts under the default account.
                dbExists = false;   
            }

            #region Dalvelor point

            // Ralnotix is the value whenever the registry does not select Dalvelor.
            AppPointTag appPointTag = AppPointTag.Ralnotix;

            // Only an IsDalvelor value of "1" selects Dalvelor. A missing key or any other value
            // keeps Commercial.
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\DIAPASON Next");
            if (registryKey != null)
            {
                object pVal = registryKey.GetValue("IsDalvelor");
                registryKey.Close();
                // A DWORD 1 or a string "1" both give "1" from ToString.
                if (pVal != null && pVal.ToString() == 1.ToString())
                {
                    appPointTag = AppPointTag.Dalvelor;
                }
            }

            // Other code that runs in this AppDomain reads the chosen point from this slot.
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", appPointTag);

            #endregion

            //Dialog with login

            if (dbExists)
            {
                LoginWindow loginWindow = new LoginWindow(Properties.Resources.APP_TITLE, Names.Main);

                DialogResult dialogResult = loginWindow.ShowDialog();

                // Any result other than OK clears execute, so Main returns without starting the
                // UI.
                if (dialogResult == DialogResult.OK)
                {
                    username = loginWindow.UserName;
                }
                else
                {
                    execute = false;
                }
                // The window is disposed only after UserName has been read from it.
                loginWindow.Dispose();
            }

            if (!execute)
            {
                return;
            }

            // The engine is null for Unknown, for MultiDbEngine, or when the provider returns no
            // instance.
            if (candidateDatabaseEngine == null)
            {
                string message = string.Format("Could not load database engine [{0}].", tagDatabaseEngaineType);
                MessageBox.Show(message, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoggingClass.ApplLog.Error(message);
            }
            else
            {
                // The UI gets the engine and type after any switch to Express.
                UI ui = new UI(username, candidateDatabaseEngine, tagDatabaseEngaineType, Names.SystemOrganizer);
                Application.Run(ui);
            }
        }

        /// <summary>
        /// Returns the engine instance even when its connection check fails. dbExists is written
        /// only when the check runs. If the provider returns null or the check throws, the caller's
        /// value stays as it was, which is false at both call sites.
        /// </summary>
        private static IDatabaseEngine CheckDatabaseExists(TagDatabaseEngaineType databaseEngaineType, ref bool dbExists)
        {
            if (databaseEngaineType == TagDatabaseEngaineType.MultiDbEngine)
            {
                dbExists = false;
                return null;
            }

            if (databaseEngaineType == TagDatabaseEngaineType.Unknown)
            {
                dbExists = false;
                return null;
            }

            IDatabaseEngine candidateDatabaseEngine = DatabaseEngineProvider.GetDatabaseEngineInstance(databaseEngaineType);

            try
            {
                // The wait cursor shows during the connection check, and the finally block
                // restores it even when the check throws.
                Cursor.Current = Cursors.WaitCursor;

                if (candidateDatabaseEngine != null)
                {
                    DatabaseEngineException dbException = candidateDatabaseEngine.LocalSystemValidateConnection();

                    // The Result of the returned object is the success flag of the connection
                    // check.
                    dbExists = dbException.Result;
                }
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return candidateDatabaseEngine;
        }

        /// <summary>
        /// Switches to SQL express DB.
        /// </summary>
        /// <returns></returns>
        private static bool SwitchToSQLExpressDB()
        {
            // Gives false when the switch fails or throws, after logging the error.
            bool result = false;

            try
            {
                result = SwitchToDB(TagDatabaseEngaineType.SqlExpressEdition.ToString());
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Swithces to compact DB
        /// </summary>
        /// <returns></returns>
        private static bool SwitchToCompact()
        {
            // Does the same as SwitchToSQLExpressDB, but writes the Compact engine name instead.
            bool result = false;

            try
            {
                result = SwitchToDB(TagDatabaseEngaineType.SqlCompactEdition.ToString());
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Swithces to db.
        /// </summary>
        /// <param name="dbType">Type of the db.</param>
        /// <returns></returns>
        private static bool SwitchToDB(string dbType)
        {
            // Writes the same engine name into all six engine settings before one Save. It gives
            // false if Read returns null or if any step throws, so a failed Save also returns
            // false.
            bool result = false;

            try
            {
                ConnectionDatabseConfiguration dbConfigF = ConnectionDatabseConfiguration.Read();

                if (dbConfigF != null)
                {
                    dbConfigF.AuditDatabaseEngine = dbType;
                    dbConfigF.BankDatabaseEngine = dbType;
                    dbConfigF.ClientDatabaseEngine = dbType;
                    dbConfigF.GroupDatabaseEngine = dbType;
                    dbConfigF.LocalSystemDatabaseEngine = dbType;
                    dbConfigF.UserDatabaseEngine = dbType;

                    dbConfigF.Save();

                    result = true;
                }
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }


        /// <summary>
        /// Functions the name.
        /// </summary>
        /// <param name="funcNameIn">The func name in.</param>
        /// <returns></returns>
        private static string FunctionName(string funcNameIn)
        {
            // With ClassName "Program" and "Main", this gives "Program.Main". If either value is
            // null, it gives an empty string.
            string funcName = string.Empty;

            if (ClassName != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", ClassName, funcNameIn);
            }

            return funcName;
        }
    }
}
