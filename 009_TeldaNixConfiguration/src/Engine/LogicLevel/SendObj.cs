/*
 * Holds one command queued for a device: its variable name, command text, format and offset, the
 * coded and clear text to send, and its status, timing and retry fields. The constructors that
 * take arguments fill every field with start values: a fresh UniqID, RetryCount 0, both send times
 * at DateTime.MinValue and MultiCommandID at -1. SendEng reads TextToDevice.CodedText, sets Status
 * to Sent and stamps the send times. ReadyCommandForWaitState and ReadyCommandForRetry move the
 * command back to Waitting or OnHold and clear LastSendDTime.
 */
using System;
using System.Collections;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
	public class SendObj
    {
		string _moduleName;
		string _className;


		/// <summary>
		/// Shared by all instances and fetched lazily from the AppDomain slot "LOG4NET".
		/// </summary>
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass LoggingObj
		{
			get
			{
				if (_ralnotixLoggingClass == null)
					_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
				return _ralnotixLoggingClass;
			}
		}

		private bool _disposed;
		/// <summary>
		/// Only sets the flag; no resources are released, and later calls return at once.
		/// </summary>
		public void Dispose()
		{
			if (_disposed)
				return;
			_disposed = true;
		}

		/// <summary>
		/// Static and writable, so a change applies to every instance.
		/// </summary>
		public static int MaxCommandsInPanelBuffer = 1;
		/// <summary>
		/// -1 marks CommandID or MultiCommandID as not yet assigned.
		/// </summary>
		public static int _DEFAULT_EMPTY_COMMAND_ID = -1;

		public const int _MAX_TRY = 2;
		public const int _DEFAULT_MAX_COMMAD_IN_PANEL = 1;

		/// <summary>
		/// SendEng sets Sent just before writing; ReadyCommandForWaitState sets Waitting and
		/// ReadyCommandForRetry sets OnHold.
		/// </summary>
		public enum tagSentObjStatus
		{
			NotReady = 0,
			OnHold = 1,
			Waitting = 2,
			Sent = 3,
			Error = 4,
			SuspendWait = 5,
			SuspendOnHold = 6
		}

		/// <summary>
		/// Recieve is 0, the default, so the constructors leave SendRecieve at Recieve when
		/// Direction is false.
		/// </summary>
		public enum tagUplinkDownlink
		{
			Recieve = 0,
			Send = 1
		}

		/// <summary>
		/// CMD_CNT is the number of tries a command gets: RetrySend marks it Error past 2.
		/// </summary>
		public enum tagCommunicationCounter
		{
			CMD_CNT = 3
		}

		/// <summary>
		/// Each instance starts in ContinueOnError through its field initializer.
		/// </summary>
		public enum tagOperationMode
		{
			ContinueOnSuccessOnly=0,
			ContinueOnError=1,
			WaitUntillSuccess=2,
			SendAndForget=3,
			SendLast=4
		}

		public enum tagOwner
		{
			Application,
			InternalUse,
			InternalUseTransaction,
			InternalUseArm,
			InternalUseDisarm,
			InternalUseRFLearn,
			InternalUseMultiCommand,
			SirenDiagnostic,
			RemoteUpgrade,
			ReplayPanel,
			PowerSupplyDiagnostic,
			ZoneExpanderDiagnostic,
			BusDetectorDiagnostic,
			BusScanDiagnostic,
			BusTestDiagnostic,
			SerialNumberLearn,
			SerialNumberDelete,
            SerialNumberIdentification,
			DoorOpenerDiagnostic,
			BusAllocaion
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SendObj()
        {
			_moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
			_className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
			if (_ralnotixLoggingClass == null)
				_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
		}

		/// <summary>
		/// Takes the start status from the caller and sets Owner to Application.
		/// </summary>
		public SendObj(Guid BundleID, String Name, String CommandText, String Value, String CmdFormat,int CmdOffset,int MSec,bool Direction, tagSentObjStatus StartStatus, bool PasswordHide)
		:this()
		{
			VarBundleID = BundleID;
			VarName = Name;
			VarCmd = CommandText;
			VarValue = Value;
			VarCmdFormat = CmdFormat;
			VarCmdOffset = CmdOffset;
			TimeOutMSec = MSec;
			Status= StartStatus;
			TextToDevice = new Text2Device();
			CommandID = _DEFAULT_EMPTY_COMMAND_ID;
			UniqID = System.Guid.NewGuid();
			RetryCount = 0;
			LastSendDTime = System.DateTime.MinValue;
			FirstSendDTime = System.DateTime.MinValue;
			if (Direction==true) SendRecieve = tagUplinkDownlink.Send; 
			Owner = tagOwner.Application;
			MultiCommandID = _DEFAULT_EMPTY_COMMAND_ID;
			Password = PasswordHide;
			ErrorID = 0;
		}

		/// <summary>
		/// Same as the constructor above, but always starts OnHold.
		/// </summary>
		public SendObj(Guid BundleID, String Name, String Var, String Value, String CmdFormat, int CmdOffset, int MSec, bool Direction, bool PasswordHide ):this()
		{
			VarBundleID = BundleID; 
			VarName = Name; 
			VarCmd = Var;
			VarValue = Value;
			VarCmdFormat = CmdFormat;
			VarCmdOffset = CmdOffset;
			TimeOutMSec = MSec;
			Status= tagSentObjStatus.OnHold;
			TextToDevice = new Text2Device();
			CommandID = _DEFAULT_EMPTY_COMMAND_ID;
			UniqID = System.Guid.NewGuid();
			RetryCount = 0;
			LastSendDTime = System.DateTime.MinValue;
			FirstSendDTime = System.DateTime.MinValue;
			if (Direction==true) SendRecieve = tagUplinkDownlink.Send; 
			Owner = tagOwner.Application;
			MultiCommandID = _DEFAULT_EMPTY_COMMAND_ID;
			Password = PasswordHide;
			ErrorID = 0;
		}

		/// <summary>
		/// Constructor
		/// </summary>
        public SendObj(Guid ApplicationData, String Name, String CommandText, String Value, String CmdFormat, 
			int CmdOffset, int MSec, bool Direction, tagOwner tOwner, tagSentObjStatus StartStatus, bool PasswordShow)
			:this()
		{
			// Unlike the two constructors above, this one takes the owner from the caller.
			VarBundleID = ApplicationData;
			UniqID = System.Guid.NewGuid();
			RetryCount = 0; 
			LastSendDTime = System.DateTime.MinValue; 
			FirstSendDTime = System.DateTime.MinValue; 
			TextToDevice = new Text2Device();
			VarName = Name;
			VarCmd = CommandText;
			VarValue = Value;
			VarCmdFormat = CmdFormat;
			VarCmdOffset = CmdOffset;
			TimeOutMSec = MSec;
			Status = StartStatus;
			CommandID = _DEFAULT_EMPTY_COMMAND_ID;
			Owner = tOwner; 
			if (Direction==true) SendRecieve = tagUplinkDownlink.Send;
			MultiCommandID = _DEFAULT_EMPTY_COMMAND_ID;
			Password = PasswordShow;
			ErrorID = 0;
		}

		/// <summary>
		/// Builds its own copy of text2Device, so later changes to the passed object do not reach
		/// this command. It takes CommandID from ID, has an empty bundle and a null value, starts
		/// OnHold and never sets SendRecieve, which stays Recieve.
		/// </summary>
		public SendObj(String Name,
			String CmdText, 
			String CmdFormat,
			int CmdOffset, 
			int MSec,
			Text2Device text2Device,
			int ID,
			bool PasswordShow)
			:this()
		{
			VarBundleID = System.Guid.Empty;
			VarName = Name;
			VarCmd = CmdText;
			VarValue = null;
			VarCmdFormat = CmdFormat;
			VarCmdOffset = CmdOffset;
			TimeOutMSec = MSec;
			Status = tagSentObjStatus.OnHold;
			TextToDevice = new Text2Device(text2Device);
			CommandID = ID;
			UniqID = System.Guid.NewGuid();
			RetryCount = 0;
			LastSendDTime = System.DateTime.MinValue;
			FirstSendDTime = System.DateTime.MinValue;
			Owner = tagOwner.Application; 
			MultiCommandID = _DEFAULT_EMPTY_COMMAND_ID;
			Password = PasswordShow;
			ErrorID = 0;
		}

		public System.Guid GetUniq()
		{
			return UniqID;
		}

		/// <summary>
		/// Assigns the command ID, then does the same reset as the overload below.
		/// </summary>
		public void ReadyCommandForWaitState(ArrayList cmd, int CmdID)
		{
			CommandID = CmdID;
			ReadyCommandForWaitState();
		}

		/// <summary>
		/// Clearing LastSendDTime to MinValue means no send time is recorded since the command
		/// became Waitting.
		/// </summary>
		public void ReadyCommandForWaitState()
		{
			LastSendDTime = System.DateTime.MinValue;
			Status = tagSentObjStatus.Waitting;
		}

		/// <summary>
		/// Puts the command back OnHold and takes it out of any multi-command group; RetryCount is
		/// logged but not changed here.
		/// </summary>
		public void ReadyCommandForRetry()
		{
			LoggingObj.DrvLog.WriteLogDebug(System.Reflection.MethodBase.GetCurrentMethod().Name, 0, VarName.ToString() + ", RetryCount = " + RetryCount.ToString());
			Status = tagSentObjStatus.OnHold;
			MultiCommandID = _DEFAULT_EMPTY_COMMAND_ID;
			LastSendDTime = System.DateTime.MinValue;
		}


		/// <summary>
		/// Set by every constructor that takes arguments; the parameterless one leaves it null.
		/// </summary>
		public Text2Device TextToDevice;
		
        public int CommandID;
        /// <summary>
        /// Set to a new Guid by each constructor that takes arguments, and read through GetUniq.
        /// </summary>
        private System.Guid UniqID;
		public System.Guid VarBundleID;
		public String VarName = "";
		public String VarCmd = "";
		public String VarCmdFormat = "";
		public int VarCmdOffset;
		public Object VarValue = "";

		public int TimeOutMSec;
		public tagUplinkDownlink SendRecieve;
        public tagOperationMode OperationMode = tagOperationMode.ContinueOnError;
		/// <summary>
		/// MinValue until SendEng stamps DateTime.Now at the write; FirstSendDTime gets the same
		/// stamp only while RetryCount is 0.
		/// </summary>
		public DateTime LastSendDTime;
		public DateTime FirstSendDTime;
		public tagSentObjStatus Status;
		public int RetryCount;

		public tagOwner Owner;
		public int MultiCommandID;
        public bool Password;// used on connections where need to hide command text
        public eMonitorAddText Add2MonitorText;
		public int ErrorID;
		public bool isCommandTimeout;
		public bool isErrorOnMultiCommandOnSending;

	}
}
