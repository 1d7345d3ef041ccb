/*
 * Builds a Unity dependency-injection container at runtime and hands out the data-access objects
 * and database engines resolved from it. The XML comes from a template string held in the
 * application settings. ReadUnityConfigFile swaps the template's placeholder words for connection
 * strings and engine names read from ConnectionDatabseConfiguration. LoadConfiguration saves that
 * XML to a file, reopens it as a mapped configuration and configures the named container. The
 * Instance properties load the container lazily on first use. GetDatabaseEngineInstance reloads it
 * on every call. All state is static and shared across callers. Logging uses the object stored in
 * the AppDomain slot "LOG4NET".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Configuration;
using System.Xml;
using System.Xml.Linq;
using System.Diagnostics;
using System.Security;
using System.ServiceProcess;

using DatabaseInterface;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;

using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Data.Application
{
    public class DatabaseEngineProvider
    {
        private const string _className = "DatabaseEngineProvider";
        /// <summary>
        /// Cached from the "LOG4NET" AppDomain slot. LoggingObj and InitLoggingClass both fill it.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;
        /// <summary>
        /// Null means "not configured yet". Every Instance getter calls LoadConfiguration while it
        /// is null, and returns null if the container is still null afterwards.
        /// </summary>
        private static UnityContainer _unityContainer = null;
        private static string _sqlCompactEditionConnectionString;
        private static string _sqlExpressEditionConnectionString;
        /// <summary>
        /// Reader over the generated Unity XML. Each read consumes it. Once it has been read to the
        /// end, LoadConfiguration and GetDatabaseTypesFromUnityConfigFile rebuild it through
        /// ReadUnityConfigFile.
        /// </summary>
        private static StringReader _unity = null;
        
        //******************************************************************************************
        //
        public DatabaseEngineProvider()
        {
            // The instance constructor only fills the logging cache. All other members are static.
            InitLoggingClass();
        }
        
        //******************************************************************************************
        //
        public static void ResetUnityContainer()
        {
            // The next Instance access or ReloadUnityContainer call builds a new container.
            _unityContainer = null;
        }

        //******************************************************************************************
        //
        public static void ReloadUnityContainer()
        {
            // The reset comes first. If the load then fails, the container stays null rather than
            // keeping the previous one.
            ResetUnityContainer();
            LoadConfiguration();
        }

        //******************************************************************************************
        //
        public static Audit AuditInstance
        {
            get
            {
                if (_unityContainer == null)
                {
                    LoadConfiguration();
                }

                // Exceptions from Resolve reach the caller here. Only LocalSystemInstance catches
                // them.
                return _unityContainer == null ? null : _unityContainer.Resolve<Audit>();
            }
        }

        //******************************************************************************************
        //
        public static Bank BankInstance
        {
            get
            {
                if (_unityContainer == null)
                {
                    LoadConfiguration();
                }

                return _unityContainer == null ? null : _unityContainer.Resolve<Bank>();
            }
        }

        //******************************************************************************************
        //
        public static Client ClientInstance
        {
            get
            {
                if (_unityContainer == null)
                {
                    LoadConfiguration();
                }

                return _unityContainer == null ? null : _unityContainer.Resolve<Client>();
            }
        }

        //******************************************************************************************
        //
        public static Group GroupInstance
        {
            get
            {
                if (_unityContainer == null)
                {
                    LoadConfiguration();
                }

                return _unityContainer == null ? null : _unityContainer.Resolve<Group>();
            }
        }

        //******************************************************************************************
        //
        public static LocalSystem LocalSystemInstance
        {
            get
            {
                LocalSystem localSystemInstance = null;

                // Unlike the other getters, failures in loading or resolving are logged here and
                // the getter returns null.
                try
                {
                    if (_unityContainer == null)
                    {
                        LoadConfiguration();
                    }

                    localSystemInstance = _unityContainer == null ? null : _unityContainer.Resolve<LocalSystem>();
                }
                catch (Exception e)
                {
                    LoggingObj.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
                }

                return localSystemInstance;
            }
        }

        //******************************************************************************************
        //
        public static User UserInstance
        {
            get
            {
                if (_unityContainer == null)
                {
                    LoadConfiguration();
                }

                return _unityContainer == null ? null : _unityContainer.Resolve<User>();
            }
        }

        //******************************************************************************************
        //
        private static void LoadConfiguration()
        {
            try
            {
                // On the first call _unity is null. On later calls the reader has already been
                // read to the end, so ReadToEnd returns an empty string. Either way the XML is
                // rebuilt from the current ConnectionDatabseConfiguration.
                string unityString = _unity == null ? null : _unity.ReadToEnd();
                if (string.IsNullOrEmpty(unityString))
                {
                    _unity = ReadUnityConfigFile();
                    unityString = _unity == null ? null : _unity.ReadToEnd();
                }
                Trace.WriteLine("Load Config ...");

                XmlDocument xmlDocument = new XmlDocument();
                // With no XML, the method logs and returns. The container is left as it was.
                if (string.IsNullOrEmpty(unityString))
                {
                    LoggingObj.ApplLog.Error("unity is empty", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }
                xmlDocument.LoadXml(unityString);
                
                // Save the contaniers configuration on file
                xmlDocument.Save(Properties.Settings.Default.UnityConfigurationFileName);
                
                // The configuration system loads sections only from a file. That is why the XML
                // saved above is reopened here through a mapped exe configuration.
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = Properties.Settings.Default.UnityConfigurationFileName };
                System.Configuration.Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

                // If the section is of another type, the cast throws InvalidCastException, which
                // the catch below logs.
                UnityConfigurationSection section = (UnityConfigurationSection)configuration.GetSection(Properties.Settings.Default.UnityConfigurationSection);
                if (section == null)
                {
                    LoggingObj.ApplLog.Error("section is null", FunctionName(MethodBase.GetCurrentMethod().Name));
                    return;
                }

                // Assigned only after the container was configured. A failure before this point leaves
                // the previous container, or null, in place.
                UnityContainer unityContainer = new UnityContainer();
                // Both the section name and the container name come from the application settings.
                section.Containers[Properties.Settings.Default.UnityConfigurationSectionContainer].Configure(unityContainer);
                _unityContainer = unityContainer;
            }
            catch (Exception e)
            {
                // Every failure is logged and swallowed. Callers find out only through
                // _unityContainer staying null or unchanged.
                LoggingObj.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        //******************************************************************************************
        //
        private static string FunctionName(string funcNameIn)
        {
            // A null name yields an empty string instead of "DatabaseEngineProvider.".
            string sRet = string.Empty;
            if (funcNameIn != null)
            {
                sRet = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return sRet;
        }

        //******************************************************************************************
        //
        public static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    // If the slot is empty this stays null. Any caller's .ApplLog then throws
                    // NullReferenceException.
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        //******************************************************************************************
        //
        public static IDatabaseEngine GetDatabaseEngineInstance(TagDatabaseEngaineType databaseEngaineType)
        {
            IDatabaseEngine databaseEngine = null;

            try
            {
                // Logged with the bare method name, without the "DatabaseEngineProvider." prefix.
                LoggingObj.ApplLog.Information(databaseEngaineType.ToString(), MethodBase.GetCurrentMethod().Name);

                switch (databaseEngaineType)
                {
                    case TagDatabaseEngaineType.SqlCompactEdition:
                        // The configuration is reloaded on each call, so the engine reflects the
                        // current connection settings. If the reload fails, the resolve uses
                        // whatever container was set before.
                        LoadConfiguration();
                        if (_unityContainer != null)
                        {
                            databaseEngine = _unityContainer.Resolve<SqlCompactEdition.DatabaseEngine>();
                        }
                        break;

                    case TagDatabaseEngaineType.SqlExpressEdition:
                        LoadConfiguration();
                        if (_unityContainer != null)
                        {
                            databaseEngine = _unityContainer.Resolve<SqlExpressEdition.DatabaseEngine>();
                        }
                        break;

                    default:
                        // Any other engine type returns null without touching the container.
                        databaseEngine = null;
                        break;
                }
            }
            catch (Exception e)
            {
                LoggingObj.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return databaseEngine;
        }

        //******************************************************************************************
        //
        public static List<string> GetDatabaseTypesFromUnityConfigFile()
        {
            InitLoggingClass();
            // Peek returns a negative value when the reader is at its end, which includes after
            // LoadConfiguration has consumed it.
            if (_unity == null || _unity.Peek() < 0)
            {
                _ralnotixLoggingClass.ApplLog.Information("DatabaseEngineProvider -> GetDatabaseTypesFromUnityConfigFile. _unity object is null, must load from file.");
                _unity = ReadUnityConfigFile();
            }
            _ralnotixLoggingClass.ApplLog.Information("DatabaseEngineProvider -> GetDatabaseTypesFromUnityConfigFile. _unity object is loaded.");

            // This method has no try/catch, so exceptions from loading or querying reach the
            // caller. Loading consumes _unity.
            XDocument xdoc = XDocument.Load(_unity);
 
            // Collects the parameterType of every constructor param named "databaseEngine". The
            // grouping removes duplicates and keeps first-seen order. Example: params typed A, B,
            // A give the keys A, B.
            var elements = from xe in xdoc.Elements("configuration")
                            .Elements("unity")
                            .Elements("containers")
                            .Elements("container")
                            .Elements("types")
                            .Elements("type")
                            .Elements("typeConfig")
                            .Elements("constructor")
                            .Elements("param")
                             where xe.Attribute("name").Value == "databaseEngine"
                           select xe.Attribute("parameterType").Value into engineType
                           group engineType by engineType into engineTypes
                           select engineTypes;
            
            // Count() runs the query once and the foreach runs it again. Both work on the same
            // in-memory XDocument.
            List<string> databaseTypesList = new List<string>(elements.Count());
            foreach (var engine in elements)
            {
                databaseTypesList.Add(engine.Key);
            }

            return databaseTypesList;
        }
        
        //******************************************************************************************
        //
        private static StringReader ReadUnityConfigFile()
        {
            InitLoggingClass();

            StringReader sReader = null;

            try
            {
                ConnectionDatabseConfiguration connectionDatabseConfiguration = ConnectionDatabseConfiguration.Read();

                if (connectionDatabseConfiguration == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("DatabaseEngineProvider -> ReadUnityConfigFile. connectionDatabseConfiguration is null.");
                    return null;
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Information("DatabaseEngineProvider -> ReadUnityConfigFile. connectionDatabseConfiguration is loaded.");
                }

                // Kept in static fields as well as being written into the XML.
                _sqlExpressEditionConnectionString = connectionDatabseConfiguration.SqlExpressEditionConnectionString;
                _sqlCompactEditionConnectionString = connectionDatabseConfiguration.SqlCompactEditionConnectionString;

                // Placeholders are plain words replaced with string.Replace, in this order. A
                // value that itself contains a later placeholder word would be replaced again.
                string unityString = Properties.Settings.Default.UnityContainerConfigurationString;
                // SecurityElement.Escape turns &, <, >, " and ' into XML entities so the values
                // fit inside the XML. Only the compact-edition string also has its double quotes
                // turned into spaces first.
                unityString = unityString.Replace("SqlCompactEditionConnectionString", SecurityElement.Escape(_sqlCompactEditionConnectionString.Replace('"', ' ')));
                unityString = unityString.Replace("SqlExpressEditionConnectionString", SecurityElement.Escape(_sqlExpressEditionConnectionString));
                unityString = unityString.Replace("AuditDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.AuditDatabaseEngine));
                unityString = unityString.Replace("BankDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.BankDatabaseEngine));
                unityString = unityString.Replace("ClientDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.ClientDatabaseEngine));
                unityString = unityString.Replace("GroupDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.GroupDatabaseEngine));
                unityString = unityString.Replace("LocalSystemDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.LocalSystemDatabaseEngine));
                unityString = unityString.Replace("UserDatabaseEngine", SecurityElement.Escape(connectionDatabseConfiguration.UserDatabaseEngine));

                // The caller stores and consumes this reader.
                sReader = new StringReader(unityString);
            }
            catch (Exception e)
            {
                // On any failure the method returns null. Callers treat that as "no
                // configuration".
                LoggingObj.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return sReader;
        }
        
        //******************************************************************************************
        //
        private static void InitLoggingClass()
        {
            // The "LOG4NET" slot must be filled before any member that logs through
            // _ralnotixLoggingClass runs. Otherwise those calls throw NullReferenceException.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
        }
    }
}
