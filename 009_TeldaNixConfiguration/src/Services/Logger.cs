/*
 * Static helpers around log4net's ILog. Each level method writes only when its logger has that
 * level enabled. When the logger is null, the method writes the plain text to "special.log" next
 * to the executable instead. GetCurrentLogger picks an existing logger by name, preferring an
 * exact class-level logger over its parent.
 */
using System;

using log4net;
using log4net.Core;
using log4net.Layout;
using log4net.Appender;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Services
{
    #region loggong framework
    /////////////////////////////////////////////////////////////////
    //Logging  frame work class for configuration Application
    public class Logger
    {
        private string sClassName = "Logger";

        #region Log Functions

        public Logger()
        {
        }

        /// <summary>
        /// Returns the logger named class_logger as soon as one is found. Otherwise it returns the
        /// last logger named parent_logger. If neither exists it returns null.
        /// </summary>
        public static ILog GetCurrentLogger(string parent_logger, string class_logger)
        {
            ILog res_parent = null, res_child;
            ILog[] currentLoggers = LogManager.GetCurrentLoggers();

            foreach (ILog lg in currentLoggers)
            {
                // The cast relies on log4net's own ILog implementation in order to reach the
                // underlying logger's name.
                LoggerWrapperImpl lwi = (LoggerWrapperImpl)lg;
                string name = lwi.Logger.Name;
                if (name.Equals(class_logger))
                {
                    res_child = lg;
                    return res_child;
                }
                else
                    if (name.Equals(parent_logger))
                        res_parent = lg;
            }
            return res_parent;
        }

        public static void DebugLog(ILog log, string Text)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsDebugEnabled)
                {
                    log.Debug(Text);
                }
        }

        public static void InfoLog(ILog log, string Text)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsInfoEnabled)
                {
                    log.Info(Text);
                }
        }

        public static void WarnLog(ILog log, string Text)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsWarnEnabled)
                {
                    log.Warn(Text);
                }
        }

        /// <summary>
        /// The message is Text followed by a space and the exception's ToString(). The null-logger
        /// fallback writes Text only.
        /// </summary>
        public static void ErrorLog(ILog log, string Text, Exception t)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsErrorEnabled)
                {
                    log.Error(String.Format("{0} {1}", Text, t.ToString()));
                }
        }

        public static void ErrorLog(ILog log, string Text)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsErrorEnabled)
                {
                    log.Error(Text);
                }
        }

        public static void ErrorLog(ILog log, string Text, string FuncName)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsErrorEnabled)
                {
                    // Example: FuncName "Load" and Text "failed" give "[Load]failed".
                    log.Error(String.Format("[{0}]{1}", FuncName, Text));
                }
        }

        public static void FatalLog(ILog log, string Text, Exception t)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsFatalEnabled)
                {
                    log.Fatal(String.Format("{0} {1}", Text, t.ToString()));
                }
        }

        public static void FatalLog(ILog log, string Text)
        {
            if (log == null)
            {
                SpecialLog(Text);
            }
            else
                if (log.IsFatalEnabled)
                {
                    log.Fatal(Text);
                }
        }

        /// <summary>
        /// Creates the file on first use and appends afterwards. The writer is opened and closed
        /// for each line.
        /// </summary>
        private static void SpecialLog(string Text)
        {
            try
            {
                string logPath = Path.GetDirectoryName(Application.ExecutablePath);
                string filePath = Path.Combine(logPath, "special.log");
                StreamWriter sw;
                if (!File.Exists(filePath))
                {
                    sw = File.CreateText(filePath);
                }
                else
                {
                    sw = File.AppendText(filePath);
                }

                sw.WriteLine(Text);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
    #endregion
}
