/*
 * Runs one background thread per instance that takes waiting commands from a shared ObjListForSend
 * and writes their coded text through a ConnectionType. The constructor builds three
 * ManualResetEvents, starts the thread, then subscribes to the modem-connected event, which
 * resumes sending and signals Process. The thread wakes on Abort, Process or a short timeout. On
 * Process it sends the first waiting command and signals itself again, so the list drains one
 * command per pass; a timeout signals Process so the list keeps being polled. SuspendSend and
 * ResumeSend gate the loop through SuspendThread, and Dispose signals Abort and waits for Aborted.
 */
using System;
using System.Collections;
using System.Threading;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
	public class SendEng
	{
		/// <summary>
		/// Shared by all instances and filled lazily from the AppDomain slot "LOG4NET", both by
		/// LoggingObj and by the constructor.
		/// </summary>
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;

		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass LoggingObj
		{
			get
			{
				if (_ralnotixLoggingClass == null)
					_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				return _ralnotixLoggingClass;
			}
		}

		/// <summary>
		/// The values double as indexes into SendThreadWaitHandles, so their order sets WaitAny
		/// priority: with Abort and Process both set, WaitAny returns 0 and Abort wins.
		/// </summary>
		public enum eThreadEvents : int
		{
			Abort = 0,
			Process = 1,
			Aborted = 2
    	}
		
		private Thread SendThread = null;
        /// <summary>
        /// Indexed by eThreadEvents. Each SendEng has its own.
        /// </summary>
        public ManualResetEvent[] SendThreadWaitHandles;
		/// <summary>
		/// -1 is Timeout.Infinite, so WaitSuspend blocks with no limit while SuspendThread is
		/// reset.
		/// </summary>
		private const int _DEFAULT_SUSPEND_TIME_OUT = -1;
		private int nSuspendtimeOut = _DEFAULT_SUSPEND_TIME_OUT;
		/// <summary>
		/// Set means running and reset means suspended.
		/// </summary>
		public ManualResetEvent[] SuspendThread;

		/// <summary>
		/// Starts at 1000 ms, but SendDataLoop sets it to 5 ms when the thread runs. It is both the
		/// loop's wait timeout and the base for the wait in CloseSendThread.
		/// </summary>
		private int threadWaitTimeOut = 1000;
		private ConnectionType ConType = null;
		private stConnectionParams ConPar;
		string _moduleName;
		string _className;

		private ObjListForSend cmdForSend;
		private bool _disposed;

		/// <summary>
		/// Unsubscribes from modem-connected before stopping the thread, so the handler can no
		/// longer signal the events; a second call returns at once.
		/// </summary>
		public void Dispose()
		{
			if (_disposed)
				return;
			_disposed = true;
			if (this.ConType != null)
				this.ConType.OnConnectionModemConnected -= new ConnectionType.ModemConnectDisconnectEventHandler(ConnType_OnConnectionConnectedModem);
			CloseSendThread();
		}

		private void CloseSendThread()
		{
			string procName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
			try
			{
				if (SendThread != null)
				{
					bool eventSucceeded = false;
					if (SendThreadWaitHandles != null)
					{
						SendThreadWaitHandles[(int)eThreadEvents.Abort].Set();
						// Waits 1.2 times the loop timeout for the thread to confirm. Once the
						// loop runs that is (int)(5 * 1.2) = 6 ms, otherwise 1200 ms; if Aborted
						// is not set in time, the thread is aborted outright.
						eventSucceeded = SendThreadWaitHandles[(int)eThreadEvents.Aborted].WaitOne((int)(threadWaitTimeOut * 1.2), false);
					}
					if (eventSucceeded == false)
					{
						if (SendThread != null)
						{
							SendThread.Abort();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingObj.DrvLog.WriteLogError(procName, 0, ex.Message.ToString());
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SendEng(BaseClass.RalnotixLoggingClass rlc, 
			ref ObjListForSend cmdList, 
			ConnectionType ConnType,
			stConnectionParams stConnectionPar)
		{
			_moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
			_className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
			// The list is held by reference, so commands the caller queues afterwards are seen by
			// the send thread.
			cmdForSend = cmdList;
			if (_ralnotixLoggingClass == null)
				_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

			// All three events start reset, so the first wake is a timeout, which sets Process for
			// the next pass.
			SendThreadWaitHandles = new ManualResetEvent[3];
			SendThreadWaitHandles[(int)eThreadEvents.Abort] = new ManualResetEvent(false);
			SendThreadWaitHandles[(int)eThreadEvents.Process] = new ManualResetEvent(false);//loop cycle event
			SendThreadWaitHandles[(int)eThreadEvents.Aborted] = new ManualResetEvent(false);

			if (SendThreadWaitHandles != null)
			{
				SendThread = new Thread(new ParameterizedThreadStart(SendDataLoop));
				if (SendThread != null)
				{
					SendThread.Start(this);
					SendThread.Name = "LogicLevel.SendThread";
					SendThread.IsBackground = true;
				}
			}
			SuspendThread = new ManualResetEvent[1];
			// Created set, meaning sending is not suspended.
			SuspendThread[0] = new ManualResetEvent(true);
			this.ConType = ConnType;
			this.ConPar = stConnectionPar;
			this.ConType.OnConnectionModemConnected += new ConnectionType.ModemConnectDisconnectEventHandler(ConnType_OnConnectionConnectedModem);
		}

        /// <summary>
        /// Resumes before signaling, so after waking for the new connection the loop does not stop
        /// in WaitSuspend.
        /// </summary>
        private void ConnType_OnConnectionConnectedModem(object sender)
        {
			ResumeSend();
            SendThreadWaitHandles[(int)eThreadEvents.Process].Set();
        }

		public void SuspendSend()
		{
			SuspendThread[0].Reset();
		}

		public void ResumeSend()
		{
			nSuspendtimeOut = _DEFAULT_SUSPEND_TIME_OUT;
			SuspendThread[0].Set();
		}

		/// <summary>
		/// Called after every wake. While SuspendThread[0] is reset it blocks for nSuspendtimeOut
		/// (infinite by default), so the event index WaitAny already returned is handled only after
		/// a resume.
		/// </summary>
		private void WaitSuspend()
		{
			try
			{
				if (SuspendThread != null)
					ManualResetEvent.WaitAny(SuspendThread, nSuspendtimeOut, false);
				nSuspendtimeOut = _DEFAULT_SUSPEND_TIME_OUT;
			}
			catch (Exception ex)
			{
				LoggingObj.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name), 364, ex.Message.ToString());
			}
		}


		public void SetSend()
		{
			SendThreadWaitHandles[(int)eThreadEvents.Process].Set();
			// Sleep(0) gives up the rest of this time slice so the send thread can pick up the
			// signal.
			Thread.Sleep(0);
		}

		private string FunctionName(string Name)
		{
			return String.Format(@"{0}.{1}", _className, Name);
		}

		private void SendDataLoop(Object Obj)
		{
			string procName = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
			threadWaitTimeOut = 5;
			bool isBreakCmd = false;

			try
			{
				while (_disposed == false)
				{
					SendObj sObj = null;
					try
					{
						ArrayList AsciiText;
						// Index of the lowest set handle, or WaitHandle.WaitTimeout after
						// threadWaitTimeOut ms.
						int cnt = ManualResetEvent.WaitAny(SendThreadWaitHandles, threadWaitTimeOut, false);
						WaitSuspend();
						switch (cnt)
						{
							case (int)eThreadEvents.Abort:
								{
									LoggingObj.DrvLog.WriteLogInfo(procName, 0, "Thread recv Abort command");
									isBreakCmd = true;
									break;
								}

							case (int)eThreadEvents.Process:
								{
									// Reset before the work. It is set again only if a command was
									// taken, so an empty list leaves the loop to wake by timeout.
									SendThreadWaitHandles[cnt].Reset();
									if (cmdForSend != null)
									{
										// GetFirstWaitting is called only when at least one of the
										// two counts is above zero.
										if (cmdForSend.Count() > 0 || cmdForSend.CountHighPrayority() > 0)
										{
											sObj = cmdForSend.GetFirstWaitting();
											if (sObj != null)
											{
												AsciiText = sObj.TextToDevice.CodedText;
												if (AsciiText != null)
												{
													if (AsciiText.Count > 0)
													{
														// FirstSendDTime is stamped only on the first try
														// (RetryCount 0); later tries update just
														// LastSendDTime.
														sObj.LastSendDTime = System.DateTime.Now;
														if (sObj.RetryCount == 0)
															sObj.FirstSendDTime = sObj.LastSendDTime;
														sObj.Status = SendObj.tagSentObjStatus.Sent;
														if (ConType != null)
														{
															ConType.Write(ConPar, AsciiText, sObj.Password, sObj.Add2MonitorText, sObj.TextToDevice.ClearText);
														}
														else
														{
															LoggingObj.DrvLog.WriteLogError(procName, 1, "ConType = null");
                                                            // With no connection the loop ends at its next check
                                                            // of _disposed, without setting Aborted.
                                                            _disposed = true; 
														}
													}
													else
													{
														LoggingObj.DrvLog.WriteLogError(procName, 381, String.Format("No Text To send Command ID {0}, clearText = {1}", sObj.CommandID.ToString(), sObj.TextToDevice.ClearText));
														// A command with no coded text is dropped from the
														// list rather than sent.
														cmdForSend.Remove(sObj);
													}
												}
												else
												{
                                                    LoggingObj.DrvLog.Error("Text == null", procName);
													cmdForSend.Remove(sObj);
												}
												try
												{
													// Set again after any command is taken, whether sent
													// or dropped, so the next waiting command is handled
													// on the very next pass.
													SendThreadWaitHandles[cnt].Set();
												}
												catch (Exception e)
												{
													LoggingObj.DrvLog.WriteLogError(procName, 379, e.ToString());
												}
											}
										}
									}
									break;
								}
							case WaitHandle.WaitTimeout:
								// Each timeout sets Process, so the next pass looks at the list
								// even when no caller used SetSend.
								SendThreadWaitHandles[(int)eThreadEvents.Process].Set();//refresh loop
								break;

							default:
                                break;
					    		
						}
						if (isBreakCmd)
						{
							// Lets the wait in CloseSendThread succeed, so that method does not
							// reach Thread.Abort.
							SendThreadWaitHandles[(int)eThreadEvents.Aborted].Set();
							break;
						}
					}
					catch (TimeoutException tmex)
					{
						if (sObj == null)
							LoggingObj.DrvLog.WriteLogError(procName, 1, "TimeoutException: sObj = null");
						LoggingObj.DrvLog.Error(tmex, procName);
					}
					catch (Exception ex)
					{
						if (sObj == null)
							LoggingObj.DrvLog.WriteLogError(procName, 1, "Exception: sObj = null");
						LoggingObj.DrvLog.Error(ex, procName);
					}
					// Runs after every pass; when it returns true, Process is set so the list is
					// checked again on the next pass.
					if (cmdForSend.UpdateTimeOutStatus())
						SendThreadWaitHandles[(int)eThreadEvents.Process].Set();
				}
			}
			finally
			{
				LoggingObj.DrvLog.WriteLogInfo(procName, 0, "Thread Aborted");
			}
		}
	}
}
