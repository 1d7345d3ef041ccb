/*
 * Holds the application's log4net-backed logging objects for one module and formats method names
 * for log entries. The constructor creates a single Lognet for a file and module name. It exposes
 * that same object as both ApplLog and DrvLog. The parameterless constructor sets it up for the
 * communication log.
 */
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.BaseClass
{
    #region Ralnotix Logging  Management class
    public class RalnotixLoggingClass : BaseClass.ServiceFunctions
    {
        /// <summary>
        /// Used when the constructor receives an empty file name.
        /// </summary>
        private const string DEFAULT_MAIN_LOGGER_FILE_NAME = "MAIN.LOG";
        private const string DEFAULT_COMM_LOGGER_FILE_NAME = "COMM.LOG";

        private const string MAIN_LOGGER_NODULE_NAME = "CS.UI";
        private const string COMM_LOGGER_NODULE_NAME = "KERNELLIB";

        /// <summary>
        /// Static, so every new instance overwrites the values that earlier instances set.
        /// </summary>
        private static string ModuleName;
        private static string ClassName;

        private string LoggerMainFileName = DEFAULT_MAIN_LOGGER_FILE_NAME;
        private string LoggerModuleName   = MAIN_LOGGER_NODULE_NAME;

        /// <summary>
        /// Codes of the informational messages written through DrvLog.
        /// </summary>
        public enum Message
        {
            WatchDogThreadOut = 1
        }

        public Services.Lognet ApplLog { get; private set; }
    	public Services.Lognet DrvLog { get; private set; }

        public RalnotixLoggingClass(string LoggerFileNameText, string Module)
        {
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            // Static and taken from this constructor's declaring type, so FunctionName always
            // prefixes "RalnotixLoggingClass.", whichever instance calls it.
            ClassName  = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            
            // Example: an empty LoggerFileNameText ends up as "MAIN.LOG". A non-empty name is used
            // as given.
            LoggerMainFileName = LoggerFileNameText;

            if (LoggerMainFileName.Length == 0)
            {
                LoggerMainFileName = DEFAULT_MAIN_LOGGER_FILE_NAME;
            }
            
            LoggerModuleName = Module;

            // Loading the Logger
            ApplLog = new Lognet(LoggerMainFileName, LoggerModuleName);

            // Keeping the pointer
            DrvLog = ApplLog;
        }

        /// <summary>
        /// Chains to the main constructor with the COMM appender name and the "KERNELLIB" module.
        /// The empty-name fallback is applied there.
        /// </summary>
        public RalnotixLoggingClass():this(Services.Appenders.Names.COMM, COMM_LOGGER_NODULE_NAME)
        {          
        }

        public override string FunctionName(string funcName)
        {
            // Example: FunctionName("Init") returns "RalnotixLoggingClass.Init".
            return (string.Format("{0}.{1}", ClassName, funcName));
        }
    }
    #endregion
}
