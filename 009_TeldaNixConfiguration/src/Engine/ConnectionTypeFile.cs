/*
 * A connection object backed by a text file. Construction picks a logger and builds the IO buffers
 * around it. Open creates the named file if it does not exist, and any errors in Open are logged
 * through the logger's DrvLog rather than thrown. Dispose only marks the object as disposed.
 */
using System;
using System.IO;
using TeldaNix.Configuration.BaseClass;
using System.Diagnostics;

namespace TeldaNix.Configuration.Engine
{
    public class ConnectionTypeFile : IDisposable
    {
        public IOBuffers IoBuff;
        /// <summary>
        /// Static, so each constructor call replaces the logger that all instances use.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;
        public class ClientInfoArgs : EventArgs
        {
            private string sName;

            public ClientInfoArgs(string sClientName)
            {
                sName = sClientName;
            }
        }
        private string sClassName = "ConnectionTypeFile";
        /// <summary>
        /// Builds names such as "ConnectionTypeFile.Open" for log entries.
        /// </summary>
        private String FunctionName(String Name)
        {
            return String.Format("{0}.{1}", sClassName, Name);
        }
        private string sTextFileName;

        #region IDisposable Members

        bool _disposed;

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
        }

        #endregion

        #region Public functions
        public ConnectionTypeFile() : this(null) { }
        public ConnectionTypeFile(RalnotixLoggingClass RLC)
        {
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                // With no logger argument, falls back to the object stored in the current
                // AppDomain under the key "LOG4NET"; if nothing is stored there, the logger stays
                // null.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            IoBuff = new IOBuffers(_RalnotixLoggingClass);
        }

        /// <summary>
        /// Returns -1 only when the file is still absent after an attempt to create it. It returns
        /// 0 in every other case, including an empty name (which is logged) and any exception,
        /// which is caught and logged. Example: a null name throws when Length is read, and that
        /// exception is caught, logged and the method returns 0.
        /// </summary>
        public int Open(string sFileName)
        {
            string sFuncName = FunctionName("Open");
            try
            {
                sTextFileName = sFileName;
                if (sTextFileName.Length > 0)
                {
                    if (!File.Exists(sTextFileName))
                    {
                        // Disposing the FileStream that File.Create returns keeps the new file
                        // from being left open.
                        File.Create(sTextFileName).Dispose();
                        if (!File.Exists(sTextFileName))
                        {
                            return -1;
                        }
                    }
                    ClientInfoArgs cInfoTest = new ClientInfoArgs("Test");
                    ClientHeader(cInfoTest);
                }
                else
                    _RalnotixLoggingClass.DrvLog.WriteLogError(sFuncName, 0, "File Name Empty");
            }
            catch (Exception e)
            {
                // Captures the current frame with file information, so the log entry carries the
                // source line of this handler when debug symbols are available.
                StackTrace stackTrace = new StackTrace(new StackFrame(true));
                StackFrame frame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(sFuncName, (ulong)frame.GetFileLineNumber(), e.ToString());
            }
            return 0;
        }

        private int ClientHeader(ClientInfoArgs cInfo)
        {
            return 0;
        }

        public int Close()
        {
            return 0;
        }

        public int Write(byte[] ArrByteSend, int nArrByteSendLength)
        {
            return 0;
        }

        public int Write(string sStringSend)
        {
            string sFuncName = this.sClassName + "::Write";
            return 0;
        }

        public int Read(byte[] ArrByteRead, int nArrByteReadLength, int nTimeOut)
        {
            string sFuncName = this.sClassName + "::Read";
            return 0;
        }

        public int SetReadFillter(int nReadTimeOut, int nMaxChar, string sEndText)
        {
            return 0;
        }

        public int SetReadFillter(int nReadTimeOut, int nMaxChar, byte[] EndText)
        {
            return 0;
        }

        public int SetReadFillter(int nReadTimeOut)
        {
            return 0;
        }

        public int ResetFillter()
        {
            return 0;
        }
        #endregion
    }
}
