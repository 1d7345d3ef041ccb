/*
 * Supervises a background idle thread through a watchdog loop and queues receive commands for
 * panel values into cmdForSend. It also merges signature values into BlockSignaturesArray under a
 * monitor lock. WatchDogLoop waits on WatchDogThreadWaitHandles, using the eWatchdogThreadEvents
 * ordinals as array indices. A ResetCounter signal clears its idle count, and 30 one-second
 * timeouts without one make it close the protocol connection and start a new idle thread. The
 * command-queuing methods each look commands up in DeviceInUse, wrap them as receive-direction
 * SendObj entries and append them to cmdForSend; nothing here sends them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Management;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions,
                                      InterfaceLogic,
                                       IDisposable
    {
        /// <summary>
        /// Whether the panel is in programming mode and who put it there.
        /// </summary>
        private enum tagPanelProgMode { NoProgMode, WeSet, SomeOneElse }
        /// <summary>
        /// Three states tracking whether a task is idle, running or being waited on to finish.
        /// </summary>
        private enum tagFinishTaskStatus { NoTaskInProgress, TaskInProgress, WattingForFinish }
        private enum RETURN_STATUS { SUCCESS = 0 }

        /// <summary>
        /// None comes first, so its value is 0 and it is the default value of the type.
        /// </summary>
        public enum tagCommandType
        {
            None,
            Read,
            Write,
        }

        /// <summary>
        /// Protocol framing and pattern characters as their character codes; the char-literal
        /// members take the code of the character, so _STAR_MARK is 42 and _AND_MARK is 38.
        /// </summary>
        public enum CommunicationCommon
        {
            _ETX_MARK = 0x03,        // End of Text
            _STX_MARK = 0x02,        // Start of Text
            _ETB_MARK = 0x17,        // End of Text Block

            _CR_MARK = 0x0D,        // Carriage Return
            _LF_MARK = 0x0A,        // Line Feed
            _EQ_MARK = 0x3D,        // Equel sign
            // define patterns
            _QUESS_MARK = (int)'?',     // Quess signs
            _STAR_MARK = (int)'*',     // Star sign
            _V_TAB_MARK = (int)'\v',    // Vertical Tabulate
            _H_TAB_MARK = (int)'\t',    // Horizontal Tabulate
            _AND_MARK = (int)'&',

            // define special characters
            _DLE_MARK = 0x10,        // Data Link Escape
            _DC1_MARK = 0x11,        // Device Control 1
            _DC2_MARK = 0x12,        // Device Control 2
            _DC3_MARK = 0x13,        // Device Control 3
            _DC4_MARK = 0x14,        // Device Control 4

            _US_MARK = 31,         //US
        }

        /// <summary>
        /// Members take the values 0, 1 and 2 in declaration order, so reordering them changes each
        /// value.
        /// </summary>
        public enum eThreadEvents
        {
            Abort,
            Process,
            Aborted
        }

        /// <summary>
        /// Ordinals index WatchDogThreadWaitHandles, and WaitAny returns the index of the signalled
        /// handle, so this order must match the array layout; when several handles are signalled
        /// together WaitAny returns the lowest index, so Abort wins over ResetCounter.
        /// </summary>
        public enum eWatchdogThreadEvents
        {
            Abort,
            ResetCounter,
            Aborted
        }

        /// <summary>
        /// Single member, so Done has the value 0.
        /// </summary>
        public enum eWorkerThreadEvents
        {
            Done
        }

        /// <summary>
        /// Connection or RF operation currently being carried out, with None as the default.
        /// </summary>
        enum tagCurrentState
        {
            None,
            OnConnect,
            OnDisconnect,
            OnRfAloc,
            OnRfIdent,
        }


        /// <summary>
        /// Firmware thresholds are decimals, so comparisons are exact: a panel reporting 3.0 meets
        /// this 3M threshold, and one reporting 2.99 does not.
        /// </summary>
        private const decimal LIGHSYS_50_ZONES_PANEL_VERSION = 3M;
       
        // Once LightSys firmware which supports multi tech shock and magnet is 5.30
        private const decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.30M;

        // Prosys plus with firmware 1.02 is the first one whichh supports OFF and ON statuses 
        // In contrast to other degvices which supports only A and D (Armed and disarmed statuses)
        private const decimal ProsysPlusStatusesOffOrOn = 1.02000008M;

        // Set for which FW start according to panel FW
        // Panel detect installed communication device and set it to MBUS via SetFlag
        private const decimal SupportAutoAlocPstnGsmCobFsVersion = 2.00000009M;

        /// <summary>
        /// Static, so one array is shared by every instance of the class.
        /// </summary>
        private static int[] SyncParam = new int[1];

        /// <summary>
        /// Runs until the instance is disposed, counting one-second waits in which neither Abort
        /// nor ResetCounter was signalled, and restarts the idle thread once that count passes
        /// maxWatchdog.
        /// </summary>
        public void WatchDogLoop(Object InObj)
        {
            string FuncName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            Int64 countWatchdog = 0;
            // Counts timeouts of timeofEvent ms each, so the limit is about 30 × 1000 ms; because
            // the test is greater-than, the restart fires on the 31st consecutive timeout.
            int maxWatchdog = 30; // sec
            int timeofEvent = 1000; //  in msec
            StackTrace st;
            StackFrame sf;

            try
            {
                // Only _disposed ends the loop; an Abort signal closes the idle thread but the
                // watchdog keeps running.
                while (!(this._disposed))
                {
                    try
                    {
                        // Returns a handle index, or WaitHandle.WaitTimeout if nothing is
                        // signalled within timeofEvent ms; exitContext false leaves any
                        // synchronization context in place.
                        int ix = WaitHandle.WaitAny(WatchDogThreadWaitHandles, timeofEvent, false);

                        switch (ix)
                        {
                            case (int)eWatchdogThreadEvents.Abort:
                                // Done so WatchDogThreadWaitHandles[].Reset() has to be prior to call
                                WatchDogThreadWaitHandles[ix].Reset();
                                // Without the preceding Reset, a handle that stays signalled would
                                // make WaitAny return this index immediately on every pass.
                                CloseIdleThread();
                                break;

                            case (int)eWatchdogThreadEvents.ResetCounter:
                                // Done so WatchDogThreadWaitHandles[].Reset() has to be prior to call
                                WatchDogThreadWaitHandles[ix].Reset();
                                // A ResetCounter signal restarts the idle count from zero,
                                // postponing any restart by another 30 timeouts.
                                countWatchdog = 0;
                                break;

                            case ((int)WaitHandle.WaitTimeout):
                                // Example: with no signals for 31 passes, countWatchdog goes 1, 2,
                                // … 31, and 31 > 30 triggers the restart below.
                                countWatchdog += 1;
                                if (countWatchdog > maxWatchdog)
                                {
                                    // Logs the count at the moment of restart, normally 31.
                                    _ralnotixLoggingClass.DrvLog.WriteLogWarn(FuncName, 6067, string.Format("idle loop did not respond for {0} sec", countWatchdog));
                                    // Restart the thread and reset the RS232
                                    if (ProtocolConnected == true)
                                        Close(false);
                                    // The old idle thread is aborted and given one second to
                                    // unwind before a replacement starts, so the two do not
                                    // overlap.
                                    if (this.IdleThread != null)
                                    {
                                        IdleThread.Abort();
                                        Thread.Sleep(1000);
                                    }
                                    // A new idle thread is created only while
                                    // IdleThreadWaitHandles exists; otherwise the idle thread
                                    // stays stopped.
                                    if (IdleThreadWaitHandles != null)
                                    {
                                        // The replacement runs IdleLoop with the same InObj this
                                        // watchdog was started with.
                                        this.IdleThread = new Thread(new ParameterizedThreadStart(IdleLoop));
                                        if (this.IdleThread != null)
                                        {
                                            this.IdleThread.Name = "LogicLevel.IdleThread";
                                            // Background, so the restarted idle thread does not
                                            // keep the process alive on shutdown.
                                            this.IdleThread.IsBackground = true;
                                            this.IdleThread.Start(InObj);
                                        }
                                    }
                                    // The count is cleared whether or not a new thread was
                                    // started, so the next restart needs another 31 timeouts.
                                    countWatchdog = 0;
                                }
                                break;
                        }
                    }
                    catch (TimeoutException)
                    {
                        // A TimeoutException is swallowed without logging and the loop simply
                        // waits again.
                        StackTrace stTwo = new StackTrace(new StackFrame(true));
                    }
                    catch (Exception g)
                    {
                        // The frame is built at the catch site, so the logged line number is that
                        // of this handler, not of the throw; it is 0 when no debug symbols are
                        // available.
                        st = new StackTrace(new StackFrame(true));
                        sf = st.GetFrame(0);
                        // The same failure goes to both DrvLog and ApplLog, and the loop continues
                        // afterwards.
                        _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sf.GetFileLineNumber(), g.Message.ToString());
                        string strClassTwo = string.Empty;
                        strClassTwo = string.Format("{0}, In Line {1}", g.Message.ToString(), sf.GetFileLineNumber().ToString());
                        // Logging exception to log file
                        _ralnotixLoggingClass.ApplLog.Error(strClassTwo, FuncName);
                    }
                }
            }
            finally
            {
                // Runs however the loop ends, including an exception escaping the outer try.
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(FuncName, (ulong)RalnotixLoggingClass.Message.WatchDogThreadOut, "Out of WatchDog Thread");
                // Signals Aborted so other code waiting on that handle can tell the watchdog
                // thread has ended.
                WatchDogThreadWaitHandles[(int)eWatchdogThreadEvents.Aborted].Set();
            }
        }

        /// <summary>
        /// Read-only access to localDelegEng; no setter is defined here.
        /// </summary>
        public DelegateEngine DelegateEng
        {
            get
            {
                return localDelegEng;
            }
        }

        /// <summary>
        /// Merges each item of the bundle into BlockSignaturesArray keyed by VariantName,
        /// overwriting existing keys and storing values as strings.
        /// </summary>
        public void NotifyMeOnChange(TeldaNix.Configuration.Data.Device.Bundle signatureBundle)
        {
            bool result = false;
            try
            {
                // A timeout of -1 waits indefinitely, so result is true unless TryEnter throws;
                // the flag makes the finally block release the lock only when it was taken.
                result = Monitor.TryEnter(BlockSignaturesArray, -1);

                // A null or empty bundle takes and releases the lock without changing the
                // dictionary.
                if (signatureBundle != null && signatureBundle.ItemsCount() > 0)
                {
                    foreach (VariantItem varItem in signatureBundle.Items)
                    {
                        // Example: an existing key "X" mapped to "1" receiving Value 2 becomes
                        // "2", while a new key is added.
                        if (BlockSignaturesArray.ContainsKey(varItem.VariantName) == true)
                            BlockSignaturesArray[varItem.VariantName] = varItem.Value.ToString();
                        else
                            BlockSignaturesArray.Add(varItem.VariantName, varItem.Value.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                // If an item's Value is null the ToString call throws; items already merged stay
                // in the dictionary and the error is logged here.
                StackTrace StTwo = new StackTrace(new StackFrame(true));
                StackFrame SfTwo = StTwo.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), (ulong)SfTwo.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                if (result == true)
                    Monitor.Exit(BlockSignaturesArray);
            }
        }

        /// <summary>
        /// Queues a receive request for each named command; names that DeviceInUse does not resolve
        /// are skipped without logging.
        /// </summary>
        public void AllocCommandListForReceiveOptimization(List<string> allocCommandList)
        {
            string FuncName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                foreach (string s in allocCommandList)
                {
                    // A null list throws on enumeration and is only logged; an exception part-way
                    // through leaves earlier commands queued.
                    TeldaNix.Configuration.Data.Device.Command command = DeviceInUse.GetCommand(s);

                    if (command != null)
                    {
                        // Guid.Empty and null data make this a request with no payload; the
                        // TimeSpan timeout is truncated to whole milliseconds, so 2.5 s becomes
                        // 2500 and 1.0005 s becomes 1000.
                        SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                             command.VariantName,
                                                             command.Text,
                                                             null,
                                                             command.Format,
                                                             command.Offset,
                                                             (int)command.Timeout.TotalMilliseconds,
                                                             true,
                                                             command.Password);
                        // Marks the entry as receive direction so it is treated as a read of the
                        // panel value.
                        sendObjCommand.SendRecieve = TeldaNix.Configuration.Engine.LogicLevel.SendObj.tagUplinkDownlink.Recieve;
                        cmdForSend.Add(sendObjCommand);
                    }
                }
            }
            catch (Exception s)
            {
                StackTrace stTwo = new StackTrace(new StackFrame(true));
                StackFrame sfTwo = stTwo.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sfTwo.GetFileLineNumber(), s.Message);
            }
        }

        /// <summary>
        /// Queues reads of the customer type and panel language, plus three module-allocation reads
        /// for RP432MP panels with a new enough file system.
        /// </summary>
        public void GetPanelCustomerIdAndLanguage()
        {
            string FuncName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);

            try
            {
                // Each lookup may return null, in which case that read is simply not queued.
                Command command = DeviceInUse.GetCommand(CommandsText.CommandCustomerType);
                if (command != null)
                {
                    SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                         command.VariantName,
                                                         command.Text,
                                                         null,
                                                         command.Format,
                                                         command.Offset,
                                                         (int)command.Timeout.TotalMilliseconds,
                                                         true,
                                                         command.Password);
                    sendObjCommand.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                    cmdForSend.Add(sendObjCommand);
                }

                // Get Panel Language
                command = DeviceInUse.GetCommand(CommandsText.PanelLanguage);
                if (command != null)
                {
                    SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                         command.VariantName,
                                                         command.Text,
                                                         null,
                                                         command.Format,
                                                         command.Offset,
                                                         (int)command.Timeout.TotalMilliseconds,
                                                         true,
                                                         command.Password);
                    sendObjCommand.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                    cmdForSend.Add(sendObjCommand);
                }

                // Enum.Parse throws if the device signature is not a TagSignature name; the throw
                // is caught below, but the customer type and language reads are already queued by
                // then.
                TagSignature tagSign = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);

                // Example: FileSystemVersion 2.0 is below 2.00000009 and skips the allocation
                // reads, while 2.01 includes them.
                if (tagSign == TagSignature.RP432MP && FileSystemVersion >= SupportAutoAlocPstnGsmCobFsVersion)
                {
                    // The GSM, COB and data-modem allocation lookups are independent, so any one
                    // missing command skips only that read.
                    command = DeviceInUse.GetCommand(CommandsText.GsmModuleAllocation);
                    if (command != null)
                    {
                        SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                             command.VariantName,
                                                             command.Text,
                                                             null,
                                                             command.Format,
                                                             command.Offset,
                                                             (int)command.Timeout.TotalMilliseconds,
                                                             true,
                                                             command.Password);
                        sendObjCommand.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                        cmdForSend.Add(sendObjCommand);
                    }

                    command = DeviceInUse.GetCommand(CommandsText.CobModuleAllocation);
                    if (command != null)
                    {
                        SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                             command.VariantName,
                                                             command.Text,
                                                             null,
                                                             command.Format,
                                                             command.Offset,
                                                             (int)command.Timeout.TotalMilliseconds,
                                                             true,
                                                             command.Password);
                        sendObjCommand.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                        cmdForSend.Add(sendObjCommand);
                    }

                    command = DeviceInUse.GetCommand(CommandsText.DataModemAllocation);
                    if (command != null)
                    {
                        SendObj sendObjCommand = new SendObj(System.Guid.Empty,
                                                             command.VariantName,
                                                             command.Text,
                                                             null,
                                                             command.Format,
                                                             command.Offset,
                                                             (int)command.Timeout.TotalMilliseconds,
                                                             true,
                                                             command.Password);
                        sendObjCommand.SendRecieve = SendObj.tagUplinkDownlink.Recieve;
                        cmdForSend.Add(sendObjCommand);
                    }
                }
            }
            catch (Exception g)
            {
                // Logs the line number of this handler rather than that of the failing call.
                StackTrace stOne = new StackTrace(new StackFrame(true));
                StackFrame sfOne = stOne.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)sfOne.GetFileLineNumber(), g.Message);
            }
        }
    }
}
