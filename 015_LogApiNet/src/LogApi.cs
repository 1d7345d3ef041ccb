/*
 * Appends timestamped, severity-tagged log lines to a ring of numbered text files whose name,
 * folder, size limit and count come from GeneralSetting.xml in the working directory. The
 * constructor reads those settings and scans the ring for the first file below the size limit. The
 * public WriteLog methods build a line with PrepareLogString and pass it through WriteToOutPut to
 * WriteToTextFile. Before each append the current file's size is checked; a file over the limit
 * moves the index to the next slot, wrapping to 0, where the old file is deleted and recreated
 * empty. All instances share one static lock and the static ring position, so a rollover by one
 * instance is followed by the others on their next write.
 */
using System;
using System.Xml;
using System.IO;
using System.Threading;
using System.Reflection;

namespace LogApiNet
{
    /// <summary>
    /// Holds one logger's settings as raw XML text plus its own view of the current ring file. Its
    /// methods return long codes (RES_SUCCESS, RES_ERROR, RES_EXCEPTION) and print caught
    /// exceptions to the console instead of rethrowing them.
    /// </summary>
    public class LogApi
    {
        /// <summary>
        /// RES_EXCEPTION marks a caught exception; RES_ERROR marks a missing log path, a failed
        /// scan, a vanished file or a file that could not be created.
        /// </summary>
        private const long RES_SUCCESS = 0x0;		//no error	
        private const long RES_ERROR = -1;           //unknown error
        private const long RES_EXCEPTION = 100;     //exception

        /// <summary>
        /// Element names looked for in GeneralSetting.xml. Matching uses Equals, which is
        /// case-sensitive, so an element named FileSize would be ignored; the path element is
        /// spelled filespath.
        /// </summary>
        private const string sTagLogSetting = "logsetting";
        private const string sTagFileSize = "filesize";
        private const string sTagLogLevel = "loglevel";
        private const string sTagSystem = "system";
        private const string sTagFileQuantity = "filequantity";
        private const string sTagFilePath = "filespath";
        private const string sTagFileName = "logfilename";

        private const string cDelimiter = " ";

        /// <summary>
        /// Tells GetValue which setting field receives the element's text.
        /// </summary>
        private enum LabelTagEnum
        {
            Module = 0,
            TagFilesize = 1,
            TagLogLevel = 2,
            TagFilePath = 3,
            TagFileQuantity = 4,
            TagLogfileName = 5
        }

        /// <summary>
        /// Output targets. WriteToOutPut writes only for TextFile and returns RES_SUCCESS without
        /// output for the others.
        /// </summary>
        private enum eOutPutType
        {
            TextFile = 0x00,
            TcpIP = 0x01,
            UPnP = 0x02
        }

        /// <summary>
        /// Severity codes passed to WriteLog as ulong. PrepareLogString has labels only for
        /// INFORMATIONAL, WARNING and ERROR, so SUCCESS and BUG print as [XXXX].
        /// </summary>
        public const long LOG_SEVERITY_SUCCESS = 0x0000_0000;
        public const long LOG_SEVERITY_INFORMATIONAL = 0x4000_0000;
        public const long LOG_SEVERITY_WARNING = 0x8000_0000;
        public const long LOG_SEVERITY_ERROR = 0xC000_0000;
        public const long LOG_SEVERITY_BUG = 0xFFFF_FFFF;

        private string ModuleName;

        private string ClassName;

        /// <summary>
        /// Index of the current file in the ring, from 0 to filequantity - 1; it becomes the _N
        /// suffix of the file name.
        /// </summary>
        private ulong ulLastFileNumberInuse;

        private string sLogFileName;

        private string sLogFilePath;

        /// <summary>
        /// The size limit and file count are kept as the XML text and parsed at each use. A
        /// non-numeric value therefore throws at write time, and the exception is caught and
        /// printed there.
        /// </summary>
        private string sLogFileSize;

        private string sLogFileQuantity;

        private string sLogLevel;

        /// <summary>
        /// Full path of the file being written: filespath + name part + _N + extension. It stays
        /// null until a scan builds it, and while it is null every write returns RES_ERROR.
        /// </summary>
        private string sLogTextFileNameExt;

        private bool bLogToFileTxt = false;

        /// <summary>
        /// False until this instance's first write, which rescans the ring and publishes the result
        /// to the shared fields.
        /// </summary>
        private bool bFirstTime = false;

        /// <summary>
        /// A single boxed object shared by all instances and used with Monitor as the lock. Monitor
        /// is reentrant, so Write2File, FileDelete and FileCreate can take it again while
        /// WriteToTextFile already holds it.
        /// </summary>
        private static object InUse = false;

        // Ring position after the latest first-write scan or rollover by any instance, guarded by InUse.
        private static string sSharedFileNameExt = null;
        private static ulong ulSharedFileNumberInuse = 0;

        private eOutPutType OutPutType;

        /// <summary>
        /// Settings must be loaded before any write, because LoadInputParam also runs the first
        /// ring scan that sets sLogTextFileNameExt.
        /// </summary>
        public LogApi()
        {
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            // The current method here is this constructor, so ClassName is LogApi and console
            // messages read like LogApi.GetValue.
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            LoadInputParam();
            LogTextFile(true);
            OutPutType = eOutPutType.TextFile;

        }

        private string FunctionName(string funcName)
        {
            return (string.Format("{0}.{1}", ClassName, funcName));
        }

        /// <summary>
        /// Streams GeneralSetting.xml from the working directory and copies matching elements,
        /// found at any depth, into the setting fields; a later duplicate element overwrites an
        /// earlier one. It returns RES_SUCCESS in every case. If the file is missing, the exception
        /// is printed, the fields stay null, the scan below fails too, and writes then return
        /// RES_ERROR.
        /// </summary>
        private long LoadInputParam()
        {
            long lOpRes = RES_SUCCESS;
            XmlDataDocument xmlDoc = new XmlDataDocument();
            XmlTextReader xmlReader = null;

            try
            {
                // General setting
                xmlDoc.LoadXml("<LogSetting></LogSetting>");

                // Load XML file - General Setting
                xmlReader = new XmlTextReader("GeneralSetting.xml");
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xmlReader.XmlResolver = null;

                // Moves the reader to the content (skips the XML declaration)
                xmlReader.MoveToContent();

                // Parse the file and read the settings.
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // GetValue reads one node further, so after it the loop continues past
                            // the element's text node.
                            if (xmlReader.Name.Equals(sTagLogLevel))
                                GetValue(xmlReader, LabelTagEnum.TagLogLevel);
                            else if (xmlReader.Name.Equals(sTagFileSize))
                                GetValue(xmlReader, LabelTagEnum.TagFilesize);
                            else if (xmlReader.Name.Equals(sTagFilePath))
                                GetValue(xmlReader, LabelTagEnum.TagFilePath);
                            else if (xmlReader.Name.Equals(sTagFileQuantity))
                                GetValue(xmlReader, LabelTagEnum.TagFileQuantity);
                            else if (xmlReader.Name.Equals(sTagFileName))
                                GetValue(xmlReader, LabelTagEnum.TagLogfileName);
                            break;
                        case XmlNodeType.Attribute:
                            break;
                        case XmlNodeType.Text:
                            break;
                        case XmlNodeType.ProcessingInstruction:
                            break;
                        case XmlNodeType.Comment:
                            break;
                        case XmlNodeType.Document:
                            break;
                        case XmlNodeType.DocumentType:
                            break;
                        case XmlNodeType.DocumentFragment:
                            break;
                        case XmlNodeType.Notation:
                            break;
                        case XmlNodeType.Whitespace:
                            break;
                        case XmlNodeType.XmlDeclaration:
                            break;
                        default:
                            break;

                    }
                }

            }
            catch (Exception e)
            {
                Console.WriteLine (e.ToString());
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }

            // Runs after the finally block, so the scan uses whatever settings were read even when
            // parsing stopped early.
            TextFileCheckFirstFile();

            return lOpRes;
        }

        /// <summary>
        /// Takes the setting only when the node right after the start tag is text. An empty
        /// element, or one that begins with a comment or CDATA, leaves the field unchanged. Values
        /// are not trimmed: the number parsers accept surrounding spaces, but spaces in the path or
        /// name end up in the file name.
        /// </summary>
        private void GetValue(XmlReader reader, LabelTagEnum eVarEnum)
        {
            try
            {

                switch (eVarEnum)
                {
                    case LabelTagEnum.TagLogLevel:
                        reader.Read();
                        if (reader.NodeType.Equals(XmlNodeType.Text))
                        {
                            sLogLevel = reader.Value;
                        }
                        break;

                    case LabelTagEnum.TagFilePath:
                        reader.Read();
                        if (reader.NodeType.Equals(XmlNodeType.Text))
                        {
                            sLogFilePath = reader.Value;
                        }
                        break;

                    case LabelTagEnum.TagFileQuantity:
                        reader.Read();
                        if (reader.NodeType.Equals(XmlNodeType.Text))
                        {
                            sLogFileQuantity = reader.Value;
                        }
                        break;

                    case LabelTagEnum.TagFilesize:
                        reader.Read();
                        if (reader.NodeType.Equals(XmlNodeType.Text))
                        {
                            sLogFileSize = reader.Value;
                        }
                        break;
                    case LabelTagEnum.TagLogfileName:
                        reader.Read();
                        if (reader.NodeType.Equals(XmlNodeType.Text))
                        {
                            sLogFileName = reader.Value;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
            }
        }
        /// <summary>
        /// Only records whether text-file logging is on; it always returns RES_SUCCESS.
        /// </summary>
        private long LogTextFile(bool bStartLog)
        {
            long lOpRes = RES_SUCCESS;
            
            try
            {
                if (bStartLog)
                {
                    bLogToFileTxt = true;
                }
                else
                {
                    bLogToFileTxt = false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
            }

            return lOpRes;
        }

        /// <summary>
        /// Walks the ring from index 0, creating any missing file, and stops at the first file
        /// smaller than filesize, leaving its index and path in the fields. Example: logfilename
        /// app.log, filespath logs/, quantity 3, limit 1000, with app_0.log at 1500 bytes and
        /// app_1.log at 200. Index 0 is full, so the scan stops at logs/app_1.log with index 1. It
        /// returns false only when File.Create completes but the file is still absent; thrown
        /// exceptions are printed and return true.
        /// </summary>
        private bool TextFileCheckFirstFile()
        {
            string[] FieldNull = null;

            string sDelimitador = ".";

            char[] delimitador = sDelimitador.ToCharArray();
           
            try
            {

                // Splits at the first dot only: app.log gives app and log, and my.app.log gives my
                // and app.log. A name with no dot gets no extension.
                FieldNull = sLogFileName.Split(delimitador, 2);
                
                ulLastFileNumberInuse = 0;

                while(ulLastFileNumberInuse < ulong.Parse(sLogFileQuantity))
                {
                    
                    // The path is joined without a separator, so filespath must end with one.
                    sLogTextFileNameExt = sLogFilePath+FieldNull[0]+"_"+ulLastFileNumberInuse.ToString();
                    
                    if (FieldNull.Length > 1)
                    {
                        sLogTextFileNameExt += sDelimitador + FieldNull[1];
                    }

                if (File.Exists(sLogTextFileNameExt) == false)
                        {
                            File.Create(sLogTextFileNameExt).Dispose();
                            if (File.Exists(sLogTextFileNameExt) == false)
                            {
                                return false;
                            }
                        }

                    FileInfo fSize = new FileInfo(sLogTextFileNameExt);

                    // A file exactly at the limit counts as full here, while WriteToTextFile keeps
                    // appending until a file exceeds the limit.
                    if (fSize.Length < (long.Parse(sLogFileSize)))
                    {
                        return true;
                    }

                    ulLastFileNumberInuse += 1;
                }

                // Every file is at or over the limit, so the index stays on the last file and the
                // next rollover restarts at 0.
                ulLastFileNumberInuse = (ulLastFileNumberInuse > 0) ? ulLastFileNumberInuse - 1 : 0;

            }
            catch(Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
            }

            return true;
        }

        /// <summary>
        /// Logs with LOG_SEVERITY_BUG, which PrepareLogString labels [XXXX]. Like the other
        /// wrappers, it discards WriteLog's result, and WriteLog catches its own exceptions. So
        /// this returns RES_SUCCESS even when WriteLog reports an error.
        /// </summary>
        public long WriteLogDebug(string sFunc, ulong lLine, string sFormat)
        {
            long lOpRes = RES_SUCCESS;
            try
            {
                WriteLog(LOG_SEVERITY_BUG, "", "", sFunc, lLine, sFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;
        }

        /// <summary>
        /// Same path as WriteLogDebug, labelled [WARNING].
        /// </summary>
        public long WriteLogWarn(string sFunc, ulong lLine, string sFormat)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                WriteLog(LOG_SEVERITY_WARNING, "", "", sFunc, lLine, sFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;

        }

        /// <summary>
        /// Same path as WriteLogDebug, labelled [ERROR].
        /// </summary>
        public long WriteLogError(string sFunc, ulong lLine, string sFormat)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                WriteLog(LOG_SEVERITY_ERROR, "", "", sFunc, lLine, sFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;

        }
        /// <summary>
        /// Information line with no function tag; the line part still reads [Line-0].
        /// </summary>
        public long WriteLogInfoMsg(string sFormat)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                WriteLog(LOG_SEVERITY_INFORMATIONAL, "", "", "", 0, sFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;
        }

        /// <summary>
        /// Same path as WriteLogDebug, labelled [INFO].
        /// </summary>
        public long WriteLogInfo(string sFunc, ulong lLine, string sFormat)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                WriteLog(LOG_SEVERITY_INFORMATIONAL, "", "", sFunc, lLine, sFormat);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;
        }

        public long WriteLogFuncName(string sFormat)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                WriteLog(LOG_SEVERITY_INFORMATIONAL, "", "", sFormat, 0, "Func Start");
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;
        }

        /// <summary>
        /// Returns WriteToOutPut's code. PrepareLogString always reports success, so a partly built
        /// line is still written. For example, a null sAppId makes its Length throw inside
        /// PrepareLogString, leaving only the time and severity.
        /// </summary>
        public long WriteLog(ulong lSeverity, string sAppId, string sModuleId, string sFunc, ulong lLine, string sFormat)
        {
            long lOpRes = RES_SUCCESS;
            string sLog = string.Empty;
            try
            {

                PrepareLogString(lSeverity, sAppId, sModuleId, sFunc, lLine, sFormat, ref sLog);

                lOpRes = WriteToOutPut(sLog);

            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            return lOpRes;
        }

        private long WriteToOutPut(string sLogOut)
        {
            long lOpRes = RES_SUCCESS;

            try
            {
                switch (OutPutType)
                {
                    case eOutPutType.TextFile:
                        lOpRes = WriteToTextFile(sLogOut);
                        break;

                    default:break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }

            return lOpRes;
        }

        /// <summary>
        /// Holds the shared lock across the check, the rollover and the append, so size checks and
        /// file switches from different instances or threads do not interleave.
        /// </summary>
        private long WriteToTextFile(string sLogOut)
        {
            long lOpRes = RES_SUCCESS;
            ulong ulBytesProcessed = 0;

            string[] FieldsNull = null;

            try
            {
                Monitor.Enter(InUse);

                if (sLogTextFileNameExt == null || sLogTextFileNameExt.Length == 0)
                {
                    // This return still passes through finally, which releases the lock.
                    return RES_ERROR;
                }
                            
                // Each instance rescans on its first write, so it starts from the ring's state at
                // that moment rather than at construction, and it publishes that position to every
                // instance.
                if (bFirstTime == false)
                {
                    if (TextFileCheckFirstFile() == false)
                    {
                        return RES_ERROR;
                    }
                    bFirstTime = true;
                    sSharedFileNameExt = sLogTextFileNameExt;
                    ulSharedFileNumberInuse = ulLastFileNumberInuse;
                }

                // Follow the file chosen by the latest scan or rollover of any instance.
                if (sSharedFileNameExt != null)
                {
                    sLogTextFileNameExt = sSharedFileNameExt;
                    ulLastFileNumberInuse = ulSharedFileNumberInuse;
                }

                if (File.Exists(sLogTextFileNameExt) == false)
                {
                    // If the current file was removed from outside, this call fails with RES_ERROR
                    // and the file is not recreated.
                    return RES_ERROR;
                }

                FileInfo fSize = new FileInfo(sLogTextFileNameExt);

                ulBytesProcessed = (ulong)fSize.Length;

                // The comparison is strictly greater, so a line is appended while the file is at
                // or below the limit and a file can end up one line past it. Example with filesize
                // 1000: a file at 990 bytes takes a 50-byte line, reaching about 1040, and the
                // next write rolls over.
                if (ulBytesProcessed > (ulong.Parse(sLogFileSize)))
                {

                    // Wraps at the last slot: with filequantity 3 the index goes 0, 1, 2, 0, and
                    // the file at slot 0 is then overwritten.
                    if (ulLastFileNumberInuse >= ((ulong.Parse(sLogFileQuantity)) - 1))
                    {
                        ulLastFileNumberInuse = 0;
                    }
                    else
                    {
                        ulLastFileNumberInuse += 1;
                    }

                    FieldsNull = null;

                    string sDelim = ".";

                    char[] delimi = sDelim.ToCharArray();
                    FieldsNull = sLogFileName.Split(delimi, 2);

                    sLogTextFileNameExt = sLogFilePath + FieldsNull[0] + "_" + ulLastFileNumberInuse.ToString();

                    if (FieldsNull.Length > 1)
                    {
                        sLogTextFileNameExt += sDelim + FieldsNull[1];
                    }

                    // The next slot's old content is discarded: the file is deleted and recreated
                    // empty before anything is appended, and the new position is then shared with
                    // all instances.
                    FileDelete(sLogTextFileNameExt);

                    if (FileCreate(sLogTextFileNameExt) != (long)(RES_SUCCESS))
                    {
                        return RES_ERROR;
                    }

                    sSharedFileNameExt = sLogTextFileNameExt;
                    ulSharedFileNumberInuse = ulLastFileNumberInuse;

                }

                // Write2File takes the same lock again on this thread, which Monitor allows.
                lOpRes = Write2File(sLogTextFileNameExt, sLogOut);

            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            finally
            {
                Monitor.Exit(InUse);
            }

            return lOpRes;

        }

        /// <summary>
        /// Builds, from local time, a line of DD/MM/YYYY hh:mm:ss.mmm, a 9-character severity tag,
        /// optional [App-..] and [Mod-..] tags, the function tag padded to 30 characters, [Line-n]
        /// and the message, with spaces between them. Example: WriteLogInfo("Init", 42, "ready")
        /// gives the time, [INFO] padded to 9 characters, [Func-Init] plus 19 spaces, [Line-42] and
        /// ready. It always returns RES_SUCCESS; on an exception LogStr keeps what was built so
        /// far.
        /// </summary>
        private long PrepareLogString(ulong lSeverity, string sAppId, string sModuleId, string sFunc,
                               ulong lLine, string sFormat, ref string LogStr)
        {
            string sTmp;
            long lOpRes = RES_SUCCESS;

            try
            {

                DateTime t1 = DateTime.Now;

                LogStr = string.Format("{0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00}.{6:000}", t1.Day, t1.Month,
                                                      t1.Year, t1.Hour, t1.Minute, t1.Second, t1.Millisecond);

                LogStr += cDelimiter;

                // Each label is padded to 9 characters, the length of [WARNING], so the following
                // columns line up.
                switch (lSeverity)
                {

                    case LOG_SEVERITY_INFORMATIONAL:
                        LogStr += "[INFO]   ";
                        break;

                    case LOG_SEVERITY_WARNING:
                        LogStr += "[WARNING]";
                        break;

                    case LOG_SEVERITY_ERROR:
                        LogStr += "[ERROR]  ";
                        break;

                    default:
                        LogStr += "[XXXX]   ";
                        break;

                }

                LogStr += " ";

                if (sAppId.Length > 0)
                {
                    sTmp = string.Format("[App-{0}]", sAppId);

                    LogStr += sTmp;

                    LogStr += cDelimiter;
                }

                if (sModuleId.Length > 0)
                {
                    sTmp = string.Format("[Mod-{0}]", sModuleId);

                    LogStr += sTmp;

                    LogStr += cDelimiter;
                }

                if (sFunc.Length > 0)
                {

                    sTmp = string.Format("[Func-{0}]", sFunc);

                    // Padding keeps the line and message columns aligned. A longer function name
                    // is not cut, so those columns shift for it.
                    sTmp = sTmp.PadRight(30);

                    LogStr += sTmp;

                    sTmp.PadRight(30);

                    LogStr += cDelimiter;

                }

                // The line tag is always written, as [Line-0] when no line is given.
                sTmp = string.Format("[Line-{0}]", lLine.ToString());

                LogStr += sTmp;

                LogStr += cDelimiter;

                LogStr += sFormat;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
            }
            return lOpRes;
        }

        /// <summary>
        /// Opens the file in append mode, creating it if missing, writes one line with a newline
        /// and closes it. Each call flushes to disk, so nothing stays buffered between writes.
        /// </summary>
        private long Write2File(string fileName, string textOutput)
        {
            string sFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            long lOpRes = RES_SUCCESS;

            try
            {
                Monitor.Enter(InUse);

                using (StreamWriter sw = new StreamWriter(fileName, true))
                {
                    if (sw != null)
                    {
                        sw.WriteLine(textOutput);
                    }
                    else
                    {
                        Console.WriteLine("{1} - could not open file {0}", fileName, sFunctionName);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", FunctionName(MethodBase.GetCurrentMethod().Name), e.ToString());
                lOpRes = RES_EXCEPTION;
            }
            finally
            {
                Monitor.Exit(InUse);
            }
            return lOpRes;
        }

        /// <summary>
        /// Tests the instance's current log file path while holding the shared lock.
        /// </summary>
        private bool FileExists(string fileName)
        {
            string sfunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            bool bResult = false;
            try
            {
                Monitor.Enter(InUse);
                if (File.Exists(sLogTextFileNameExt))
                {
                    bResult = true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", sfunctionName, e.ToString());
            }
            finally
            {
                Monitor.Exit(InUse);
            }
            return bResult;
        }

        /// <summary>
        /// Deletes the file if present. Failures are only printed, and FileCreate then truncates an
        /// existing file anyway.
        /// </summary>
        private bool FileDelete(string fileName)
        {
            string sfunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            bool bResult = false;
            try
            {
                Monitor.Enter(InUse);
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", sfunctionName, e.ToString());
            }
            finally
            {
                Monitor.Exit(InUse);
            }
            return bResult;
        }

        /// <summary>
        /// Creates an empty file, truncating an existing one, and closes the handle at once so
        /// Write2File can open it. Returns RES_ERROR if the file is absent afterwards, and
        /// RES_EXCEPTION if creation throws, for example when filespath names a folder that does
        /// not exist.
        /// </summary>
        private long FileCreate(string fileName)
        {
            string sfunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);

            long lResult = RES_SUCCESS;
            try
            {
                Monitor.Enter(InUse);

                File.Create(fileName).Dispose();

                if (File.Exists(fileName) == false)
                {
                    lResult = RES_ERROR;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} - {1}", sfunctionName, e.ToString());
                lResult = RES_EXCEPTION;
            }
            finally
            {
                Monitor.Exit(InUse);
            }
            return lResult;
        }
    }
}
