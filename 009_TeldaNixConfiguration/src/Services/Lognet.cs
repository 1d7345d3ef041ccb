/*
 * Wraps a log4net logger obtained through Logger.GetCurrentLogger and offers level-specific
 * methods that format the text and pass it to the matching Logger helper. The constructors chain
 * from a class name alone to a parent logger name plus a fixed child name. They keep the
 * underlying logger's name for GetLogger. FunctionEnter and FunctionExit record the current
 * function name and write debug lines, and GetLogLevel reads a process-wide level from AppDomain
 * data.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using TeldaNix.Configuration.Services.Appenders;
using System;

namespace TeldaNix.Configuration.Services
{
    public class Lognet
    {
        private const tagLogLevel DEFAULT_LOG_LEVEL = tagLogLevel.Level1;

        private ILog _log;
        private string _logger;
        private string _class_name;
        private string _function_name;


        /// <summary>
        /// The logger name is read from the LoggerWrapperImpl behind the ILog; _logger stays null
        /// when the cast yields null.
        /// </summary>
        public Lognet(string parent_logger, string child_logger, string class_name)
        {
            _log = Logger.GetCurrentLogger(parent_logger, child_logger);

            LoggerWrapperImpl LoggerWrapperImpl = (LoggerWrapperImpl)_log;
            if (LoggerWrapperImpl != null)
            {
                _logger = LoggerWrapperImpl.Logger.Name;
            }

            _class_name = class_name;

        }


        public Lognet(string parent_logger, string class_name)
            : this(parent_logger, "TeldaNix.Configuration.Services.Lognet", class_name)
        {
        }

        /// <summary>
        /// Uses Names.Main as the parent. new Lognet("Form1"), for example, ends at the
        /// three-argument constructor with TeldaNix.Configuration.Services.Lognet as the child
        /// logger.
        /// </summary>
        public Lognet(string class_name)
            : this(Names.Main, class_name)
        {

        }

        /// <summary>
        /// FunctionEnter("Load"), for example, writes the debug line "Load function enter" and
        /// makes Load the current function name.
        /// </summary>
        public void FunctionEnter(string function_name)
        {
            _function_name = function_name;
            Logger.DebugLog(_log, function_name + " function enter");
        }

        public void FunctionExit(string function_name)
        {
            _function_name = function_name;
            Logger.DebugLog(_log, function_name + " function exit");
        }

        /// <summary>
        /// Returns Level1 when nothing is stored under the key. A stored value of another type
        /// throws InvalidCastException at the unboxing cast.
        /// </summary>
        public static tagLogLevel GetLogLevel()
        {
            tagLogLevel log_level = DEFAULT_LOG_LEVEL;
            object log_level_object = AppDomain.CurrentDomain.GetData("TeldaNix.Configuration.Services.Lognet.LogLevel");
            if (log_level_object != null)
            {
                log_level = (tagLogLevel)log_level_object;
            }

            return log_level;
        }

        public void SetClassName(string ClassName)
        {
            _class_name = ClassName;
        }


        private string GenerateLogLine(string text)
        {
            return string.Format("[{0}.{1}] {2}", _class_name, _function_name, text);
        }

        public string GetLogger()
        {
            return _logger;
        }

        #region Backward-comparision methods

        
        /// <summary>
        /// Appends the function name in the form "text, Function Name: name". The Debug,
        /// Information and Warning overloads that take two strings use the same format.
        /// </summary>
        public void Error(string text, string function_name)
        {
            Logger.ErrorLog(_log, string.Format("{0}, Function Name: {1}", text, function_name));
        }

        public void Error(string text)
        {
          
            Logger.ErrorLog(_log, string.Format("{0}", text));
        }

        public void WriteLogDebug(string funcName, int p2, string text)
        {
            Logger.DebugLog(_log, string.Format("{0} : Line {2}, Function Name: {1}", text, funcName, p2));
        }

        /// <summary>
        /// Passes the exception to Logger.ErrorLog with the function name as the message; Error(ex)
        /// passes an empty message instead.
        /// </summary>
        public void Error(Exception ex, string function_name)
        {
            Logger.ErrorLog(_log, function_name, ex);
        }

        public void WriteLogError(string function_name, ulong p2, string text)
        {
            Logger.ErrorLog(_log, text, function_name);
        }

        public void Error(Exception ex)
        {
            Logger.ErrorLog(_log, "", ex);
        }

        public void Debug(string text, string function_name)
        {
            Logger.DebugLog(_log, string.Format("{0}, Function Name: {1}", text, function_name));
        }

        public void Debug(string text)
        {
            Logger.DebugLog(_log, text);
        }

        public void Information(string text, string function_name)
        {
            Logger.InfoLog(_log, string.Format("{0}, Function Name: {1}", text, function_name));
        }

        public void Information(string text)
        {
            Logger.InfoLog(_log, text);
        }

       

        public void Warning(string text, string function_name)
        {
            Logger.WarnLog(_log, string.Format("{0}, Function Name: {1}", text, function_name));
        }

        public void Warning(string text)
        {
            Logger.WarnLog(_log, text);
        }

        /// <summary>
        /// p1 does not appear in the output, so the line is the same as the one Information(text,
        /// funcName) writes.
        /// </summary>
        public void WriteLogInfo(string funcName, ulong p1, string text)
        {
            Logger.InfoLog(_log, string.Format("{0}, Function Name: {1}", text, funcName));
        }

        /// <summary>
        /// Logs only the name, at warning level.
        /// </summary>
        public void WriteLogFuncName(string funcName)
        {
            Logger.WarnLog(_log, funcName);
        }

        public void WriteLogWarn(string funcName, int p2, string text)
        {
            Logger.WarnLog(_log, string.Format("{0}, Function Name: {1}", text, funcName));
        }


        #endregion
    }
}
