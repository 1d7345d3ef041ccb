/*
 * Keeps a growable byte queue that one thread appends to and another drains, and every operation
 * holds the SyncBuff lock. Add copies bytes to the end of the used region, enlarging the array
 * when they do not fit. Get copies bytes from the front and shifts the remainder down to index 0,
 * while Read copies from the front without removing anything. ToString renders the used bytes as
 * chars. The array starts at 4096 bytes and never shrinks.
 */
using System;
using System.Threading;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using static TeldaNix.Configuration.Engine.Error.Errors;

namespace TeldaNix.Configuration.Engine
{
    public class IOBuffers : ServiceFunctions
    {
        private string ModuleName;
        private string ClassName;
        byte[] ArrByteArr = new byte[IO_BUFF_SIZE_];
        readonly object SyncBuff = new object();
        /// <summary>
        /// Count of valid bytes at the start of ArrByteArr; Get zeroes everything beyond it, and
        /// Array.Resize zero-fills new space.
        /// </summary>
        int nByteArrByteInUse;
        /// <summary>
        /// Static, so each construction replaces the logger used by every IOBuffers instance.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;
        public IOBuffers() : this(null)
        {
        }

        public IOBuffers(RalnotixLoggingClass ralnotixLog)
        {
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _RalnotixLoggingClass = ralnotixLog;
            //if ralnotixLog == null try get from AppDomain
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            nByteArrByteInUse = 0;
        }

        /// <summary>
        /// Prefixes the class name for log entries; for example, Get becomes IOBuffers.Get.
        /// </summary>
        public override string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// Peeks without consuming: copies min(count, inputArrLength) bytes and returns how many
        /// did not fit, not how many were copied. With 10 bytes held and a length of 4, 4 bytes are
        /// copied, 6 is returned and the buffer is unchanged; 0 means everything fitted.
        /// </summary>
        public int Read(byte[] inputArr, int inputArrLength)
        {
            int nLeftOver = 0;
            try
            {
                Monitor.Enter(SyncBuff);
                Array.Copy(ArrByteArr, inputArr, Math.Min(nByteArrByteInUse, inputArrLength));
                if (nByteArrByteInUse > inputArrLength)
                    nLeftOver = nByteArrByteInUse - inputArrLength;
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                Monitor.Exit(SyncBuff);
            }
            return nLeftOver;
        }

        public int Get(byte[] inputArr, int inputArrLength)
        {
            String sFuncName = FunctionName(MethodBase.GetCurrentMethod().Name);

            int nLeftOver = 0;
            int nSizeCopied = 0;

            try
            {
                Monitor.Enter(SyncBuff);

                // Same length as the live array, so the full-length copy back below cannot
                // overrun.
                byte[] ArrTemp = new byte[ArrByteArr.Length];

                nSizeCopied = Math.Min(nByteArrByteInUse, inputArrLength);
                Array.Copy(ArrByteArr, inputArr, nSizeCopied);
                if (nByteArrByteInUse > inputArrLength)
                    nLeftOver = nByteArrByteInUse - inputArrLength;

                // When everything fits, the array is simply cleared. Otherwise, with 10 bytes held
                // and a request of 4, bytes 4 to 9 pass through ArrTemp to positions 0 to 5, the
                // count drops to 6 and 4 is returned.
                if (nLeftOver == 0)
                {
                    Array.Clear(ArrByteArr, 0, ArrByteArr.Length);
                    nByteArrByteInUse = 0;
                }
                else
                {
                    Array.Copy(ArrByteArr, nSizeCopied, ArrTemp, 0, nLeftOver);
                    Array.Clear(ArrByteArr, 0, ArrByteArr.Length);
                    Array.Copy(ArrTemp, ArrByteArr, ArrByteArr.Length);
                    nByteArrByteInUse = nLeftOver;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                Monitor.Exit(SyncBuff);
            }
            return nSizeCopied;
        }

        public int Add(byte[] inputArr, int iInputLength)
        {
            try
            {
                Monitor.Enter(SyncBuff);

                int nSpaceLeft = ArrByteArr.Length - nByteArrByteInUse;
                string s;
                //need to resize the buffer
                if (nSpaceLeft < iInputLength)
                {
                    // Grows just enough to fit, plus one spare byte; Array.Resize keeps the
                    // existing content. With a capacity of 4096, 4000 bytes used and 200 incoming,
                    // 96 bytes are free, so the array grows by 105 to 4201 and then holds 4200
                    // bytes.
                    int nSizeToResize = (iInputLength - nSpaceLeft) + 1;
                    Array.Resize(ref ArrByteArr, ArrByteArr.Length + nSizeToResize);
                    s = "Resize to " + ArrByteArr.Length + " Added " + nSizeToResize;

                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(MethodBase.GetCurrentMethod().Name), 0, s.ToString());
                }

                Array.Copy(inputArr, 0, ArrByteArr, nByteArrByteInUse, iInputLength);
                nByteArrByteInUse = nByteArrByteInUse + iInputLength;

                s = string.Empty;
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                Monitor.Exit(SyncBuff);
            }
            // Returns iInputLength even when the copy threw and was only logged, so the result
            // does not confirm that the bytes were stored.
            return iInputLength;
        }

        /// <summary>
        /// covert the class to string for debug
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string s = string.Empty;
            try
            {
                Monitor.Enter(SyncBuff);
                // Only the used region is shown, each byte as the char with the same code.
                for (int i = 0; i < nByteArrByteInUse; i++)
                {
                    s = s + ((char)ArrByteArr[i]);
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                Monitor.Exit(SyncBuff);
            }
            return s;
        }

        /// <summary>
        /// Initial capacity; Add can grow the array past it.
        /// </summary>
        private const int IO_BUFF_SIZE_ = 4096;
    }
}
