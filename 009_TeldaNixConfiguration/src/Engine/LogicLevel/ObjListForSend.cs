/*
 * Keeps the ordered queue of SendObj commands bound for a panel device, plus a separate
 * high-priority queue, and moves entries through statuses such as NotReady, OnHold, Waitting, Sent
 * and Error. Bundles enter through the Add overloads, which turn each bundle item into one or more
 * SendObj entries using the device's command table. UpdateTimeOutStatus is the pump: it removes
 * finished entries, retries timed-out ones through RetrySend, and readies OnHold entries for
 * sending, either singly or merged with same-format neighbours into one multi read or write by
 * CompressSameFormat. Methods that touch the main list lock the static SyncParam array, so all
 * instances share one lock, while the high-priority list is locked on itself and is drained into
 * the main list by GetFirstWaitting. Packet IDs, text encoding, buffer limits and separator
 * characters come from LogicObject only when it is exactly a CommunicationLogicAgility; otherwise
 * those helpers return fixed defaults.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public class ObjListForSend
    {
        bool _disposed = false;
        public void Dispose(){
        	if (_disposed) return;
            _disposed = true;
        }
    	
        #region [privates]

        /// <summary>
        /// Logger used by every error path; set by the constructor, which falls back to the
        /// AppDomain slot when none is passed.
        /// </summary>
        RalnotixLoggingClass _RalnotixLoggingClass = null;
        /// <summary>
        /// Static, so one lock object is shared by every instance and all main-list operations of
        /// all instances are serialized together. Monitor is re-entrant, which lets locked methods
        /// call other locked methods such as Count, GetFirst or Remove on the same thread.
        /// </summary>
        private static int[] SyncParam = new[] { 0 };
        /// <summary>
        /// Prefix for log origins; FunctionName joins it with a method name, giving for example
        /// ".ObjListForSend.Remove".
        /// </summary>
        string sClassName = ".ObjListForSend";
        /// <summary>
        /// Protocol helper the class delegates to. It is compared by exact type with
        /// CommunicationLogicAgility, so any other object, including a derived type, makes the
        /// delegating helpers return their defaults.
        /// </summary>
        private object LogicObject;
        /// <summary>
        /// Counts commands that RetrySend has moved to Error; this class only increments it, and
        /// SeqErrorCounter exposes it for reading and setting.
        /// </summary>
        private int nSeqErrorCounter;
        /// <summary>
        /// Holds entries queued by AddHighPrayority. It is locked on the list itself, not on
        /// SyncParam, and emptied into the front of List by GetFirstWaitting.
        /// </summary>
        private ArrayList HighPrayorityList = new ArrayList();
        /// <summary>
        /// Selects the size multiplier for non-numeric values in BuildMultiWrite and
        /// CalculateMaxNumberOfElementsByElementSize: "EN" and "UK" count 1, "CN" counts 3, any
        /// other value counts 2. The constructor sets it empty, so until a caller sets it, such
        /// values count double.
        /// </summary>
        public string PanelLanguage;
        
        /// <summary>
        /// Main send queue of SendObj entries in send order; index 0 is the head that GetFirst,
        /// RemoveAll and RemoveUntilPosition work from.
        /// </summary>
        private ArrayList List = new ArrayList();
        #endregion

        #region [public]
        /// <summary>
        /// When no logger is passed, falls back to the one stored in the AppDomain under "LOG4NET".
        /// GetData returns null if that slot was never set, and the cast throws if the slot holds
        /// another type.
        /// </summary>
        public ObjListForSend(TeldaNix.Configuration.BaseClass.RalnotixLoggingClass RBC,object logicType){
        	_RalnotixLoggingClass = RBC;
        	if(_RalnotixLoggingClass == null) _RalnotixLoggingClass =(TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            LogicObject = logicType;
            PanelLanguage = string.Empty;
        }

		/// <summary>
		/// Appends to the tail of List and ignores null; same effect as Add(SendObj).
		/// </summary>
		public void AddToList(SendObj sendObject)
		{
			try {
                Monitor.Enter(SyncParam);

                if (sendObject != null) {
                    List.Add(sendObject);
                }
			}finally {
                Monitor.Exit(SyncParam);
            }
		}

		/// <summary>
		/// Moves every entry whose status equals oldStatus to newStatus in one locked pass over the
		/// whole list, regardless of bundle. The serial-number path of Add calls it with NotReady
		/// to OnHold, which also releases NotReady entries added earlier by AddNotReady.
		/// </summary>
		public void UpdateStatus(SendObj.tagSentObjStatus oldStatus , SendObj.tagSentObjStatus newStatus) {

			try {
                Monitor.Enter(SyncParam);
                for( int i=0; i < List.Count ; i++)
                {
                	SendObj whatsnext = (SendObj) List[i];
					if (whatsnext.Status == oldStatus) {
						whatsnext.Status = newStatus;
					}
				}
			}finally {
                Monitor.Exit(SyncParam);
            }
			
		}
        /// <summary>
        /// Queues a bundle whose entries start in NotReady. UpdateTimeOutStatus only prepares
        /// OnHold entries, so these wait until a status change such as UpdateStatus(NotReady,
        /// OnHold) releases them.
        /// </summary>
        public int AddNotReady(Bundle Bundle, Data.Device.Device PanelDevice, object logicObject) {
            return  Add(Bundle, PanelDevice, logicObject,SendObj.tagSentObjStatus.NotReady);
        }

        /// <summary>
        /// Default entry point: entries start in OnHold, the status UpdateTimeOutStatus picks up
        /// for sending.
        /// </summary>
        public int Add(Bundle Bundle, Data.Device.Device PanelDevice, object logicObject) {
            return Add(Bundle, PanelDevice, logicObject, SendObj.tagSentObjStatus.OnHold);
        }

        /// <summary>
        /// Adds the timeout extension reported by the logic object (0 without a
        /// CommunicationLogicAgility) to each command's timeout.
        /// </summary>
        public int Add(Bundle Bundle, Data.Device.Device PanelDevice, object logicObject, SendObj.tagSentObjStatus StartStatus) {
            return Add(Bundle, PanelDevice, LogicObject, StartStatus, this.GetTimeOutExtension());
  	    }
		
        /// <summary>
        /// Looks up the command PanelDevice defines for each item's variant name, builds SendObj
        /// entries from it and appends them to List. Returns -1 when an item has no command,
        /// leaving entries from earlier items in the list, and 0 otherwise. Each timeout is the
        /// command's Timeout in milliseconds plus OutExtension, for example 2000 + 500 = 2500; the
        /// transaction and save commands this method adds itself get no extension.
        /// </summary>
        public int Add(Bundle inBundle, Data.Device.Device PanelDevice, object logicObject, SendObj.tagSentObjStatus StartStatus, int OutExtension) {
			
            try {
                SendObj obj = null;
                // Counts items handled in the serial-number branch, so the first and last can be
                // detected; in the non-internal branch it counts every item.
                int i = 0;
                foreach (VariantItem item in inBundle.Items) {
                    Command command = PanelDevice.GetCommand(item.VariantName);
                    if (command == null) {
                    	this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 1041, string.Format("command is null --> {0}", item.VariantName));
                        return -1;
                    }
                  // Internal bundles get special handling for arm, disarm and serial-number
                  // commands; any other command goes by bundle direction further down.
                  if (inBundle.Destination == tagBundleDestination.CommunicationInternal) {
                        // Arm and disarm are built as writes (flag true) whatever the bundle
                        // direction, and are tagged by owner so CountByOwner and GetFirstByOwner
                        // can find them.
                        if (command.VariantName.ToString() == PanelDevice.Predefine.Arm.VariantName.ToString()) {
                            if (item.Value != null) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, item.Value.ToString(), command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus,command.Password);
                            }
                            else {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus,command.Password);
                            }

                            obj.Owner = SendObj.tagOwner.InternalUseArm;
                            this.AddToList(obj);
                        }
                        else if (command.VariantName.ToString() == PanelDevice.Predefine.Disarm.VariantName.ToString()) {
                            if (item.Value != null) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, item.Value.ToString(), command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus, command.Password);
                            }
                            else {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus, command.Password);
                            }

                            obj.Owner = SendObj.tagOwner.InternalUseDisarm;
                            this.AddToList(obj);
                        }
                        else if ((command.GetBaseFormat() == PanelDevice.Predefine.ZoneSerialNumber.VariantName.ToString()) ||
                                    (command.GetBaseFormat() == PanelDevice.Predefine.SirenSerialNumber.VariantName.ToString()) ||
                                    (command.GetBaseFormat() == PanelDevice.Predefine.KeypadSerialNumber.VariantName.ToString()) ||
                                    (command.GetBaseFormat() == PanelDevice.Predefine.KeyfobSerialNumber.VariantName.ToString()) ||
                                    (command.GetBaseFormat() == PanelDevice.Predefine.IOSerialNumber.VariantName.ToString()) ||
                                    (command.GetBaseFormat() == PanelDevice.Predefine.SirenSerialNumberAloc.VariantName.ToString())) {
                            // Serial-number items are queued only for Send and SendTransaction
                            // bundles; other directions add nothing for them. The sequence is a
                            // Transaction command with value 1 before the first item, one RF-learn
                            // entry per item, and after the last item a Save command and a
                            // Transaction command with value 0. The added transaction and save
                            // commands use ContinueOnSuccessOnly.
                            if (inBundle.Direction == tagOperationDirection.SendTransaction || inBundle.Direction == tagOperationDirection.Send) {
                                if (i == 0) {

                                    int iTransaction = 1;
                                    Command objCommandTransaction = PanelDevice.GetCommand(PanelDevice.Predefine.Transaction.VariantName);
                                    if (objCommandTransaction != null) {

                                        obj = new SendObj(inBundle.Id, objCommandTransaction.VariantName, objCommandTransaction.Text, iTransaction.ToString(), objCommandTransaction.Format, objCommandTransaction.Offset, (int)(objCommandTransaction.Timeout.TotalMilliseconds), true, StartStatus, objCommandTransaction.Password);

                                        obj.Owner = SendObj.tagOwner.InternalUse;
                                        obj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                        // Set to NotReady after construction, overriding
                                        // StartStatus, so nothing in the sequence is prepared
                                        // until the UpdateStatus call below releases it.
                                        obj.Status = SendObj.tagSentObjStatus.NotReady;
                                        this.AddToList(obj);
                                    }

                                }
                               
                                // An empty value is replaced with eleven zeros before sending. A
                                // null item.Value throws on ToString, and the catch turns that
                                // into a return of 0.
                                if (item.Value.ToString().Length == 0) item.Value = "00000000000";

                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, item.Value.ToString(), command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus,command.Password);

                                obj.Status = SendObj.tagSentObjStatus.NotReady;
                                obj.Owner = SendObj.tagOwner.InternalUseRFLearn;
                                this.AddToList(obj);
                                i++;                          
                                
								// True only once every bundle item has gone through this branch.
								// With a three-item bundle, i reaches 3 on the third item, and the
								// Save and closing Transaction commands are queued behind it.
								if (i == inBundle.ItemsCount())
                                {                                
                           			Command objCommand = PanelDevice.GetCommand(PanelDevice.Predefine.Save.VariantName);
                            		if (objCommand != null)
                            		{
                               			obj = new SendObj(inBundle.Id, objCommand.VariantName,objCommand.Text, null, objCommand.Format, objCommand.Offset, (int)(objCommand.Timeout.TotalMilliseconds), true, StartStatus,objCommand.Password);
                               			obj.Owner = SendObj.tagOwner.InternalUse;
                                		obj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                        obj.Status = SendObj.tagSentObjStatus.NotReady;
                               			AddToList(obj);
                            		}	
	
                            		int iTransaction = 0;
                            		objCommand = PanelDevice.GetCommand(PanelDevice.Predefine.Transaction.VariantName);
                            		if (objCommand != null)
                            		{
                                		obj = new SendObj(inBundle.Id, objCommand.VariantName,objCommand.Text, iTransaction.ToString(), objCommand.Format, objCommand.Offset, (int)(objCommand.Timeout.TotalMilliseconds), true, StartStatus,objCommand.Password);
                               			obj.Owner = SendObj.tagOwner.InternalUse;
                                		obj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                        obj.Status = SendObj.tagSentObjStatus.NotReady;
                               			AddToList(obj);
                            		}									

                                }

                                // Runs once per serial-number item, after that item's entries are
                                // queued (and, for the last item, the Save and closing
                                // Transaction), so the sequence is released to OnHold piece by
                                // piece. It also releases any other NotReady entry in the list.
                                UpdateStatus(SendObj.tagSentObjStatus.NotReady, SendObj.tagSentObjStatus.OnHold);

								
                            }
                        }
                        else  {
                            // Receive and Verify build reads: no value and write flag false. Every
                            // other direction builds a write carrying item.Value as text, or null.
                            if (inBundle.Direction == tagOperationDirection.Receive || inBundle.Direction == tagOperationDirection.Verify) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, false,StartStatus,command.Password);
                            }
                            else if (item.Value != null) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, item.Value.ToString(), command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true,StartStatus,command.Password);
                            }
                            else {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true, StartStatus,command.Password);
                            }

                            if (command.ValueType == typeof(DateTime) && item.Value != null) { // Send DateTime values in the device date/time format instead of as text
                                // item.Value must be a boxed DateTime when set. Any other type
                                // throws, and the whole call returns 0.
                                DateTime t = (DateTime)item.Value;
                                string d = string.Empty;
                                // The format string comes from application settings and is applied
                                // with the invariant culture, so the text does not depend on the
                                // machine's regional settings.
                                string sDateTimeFormat = TeldaNix.Configuration.Properties.Settings.Default.DeviceDateTimeFormat;
                                d = t.ToString(sDateTimeFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                obj.VarValue = d;
                            }

                            if (obj != null) {
                                this.AddToList(obj);
                            }
                        }
                    }
                    else {
                        // Non-internal bundles: the three send directions build writes and Receive
                        // and Verify build reads; no new object is created for other directions.
                        if (inBundle.Direction == tagOperationDirection.SendTransaction || inBundle.Direction == tagOperationDirection.Send || inBundle.Direction == tagOperationDirection.SendTransactionWithSN) {
                            if (item.Value != null) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, item.Value.ToString(), command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true,StartStatus,command.Password);
                            }
                            else {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, true,StartStatus,command.Password);
                            }
                        }
                        else {
                            if (inBundle.Direction == tagOperationDirection.Receive || inBundle.Direction == tagOperationDirection.Verify) {
                                obj = new SendObj(inBundle.Id, command.VariantName, command.Text, null, command.Format, command.Offset, (int)(command.Timeout.TotalMilliseconds) + OutExtension, false,StartStatus,command.Password);
                            }
                        }

                        if (obj != null) {

                            // These literal variable names switch to ContinueOnSuccessOnly and
                            // PROG_STOP switches to SendLast. RetrySend leaves both modes in Error
                            // once retries run out, and UpdateTimeOutStatus holds a SendLast entry
                            // back while other entries remain.
                            if  ((obj.VarName == "IOALOC") || 
                                (obj.VarName == "ZALOC") ||
                                (obj.VarName == "SALOC") ||
                                (obj.VarName == "KPALOC")||
                                (obj.VarName == "KFALOC")||
                                (obj.VarName == "PROG")||
                                (obj.VarName == "PROG_START") ||
                                (obj.VarName == "SAVE")||
                                (obj.VarName == "PSALOC") ||
                                (obj.VarName == "UOCALOC") ||
                                (obj.VarName == "KRALOC") ||
                                (obj.VarName == "ODSALOC")) {
                                obj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            }
							else if (obj.VarName == "PROG_STOP") {
                                obj.OperationMode = SendObj.tagOperationMode.SendLast;
                            }
							
							// PROG, PROG_START, PROG_STOP and SAVE are tagged as transaction-owned
							// so owner-based lookups such as CountByOwner can find them.
							if  ((obj.VarName == "PROG") ||
                                (obj.VarName == "PROG_START") ||
                                (obj.VarName == "PROG_STOP") ||
                                (obj.VarName == "SAVE")) {
                                    obj.Owner = SendObj.tagOwner.InternalUseTransaction;
                            }
							

                            // Here the conversion also runs when item.Value is null; the unboxing
                            // then throws, and the method logs and returns 0.
                            if (command.ValueType == typeof(DateTime)) { // Send DateTime values in the device date/time format instead of as text
                                DateTime t = (DateTime)item.Value;
                                string d = string.Empty;
                                string sDateTimeFormat = TeldaNix.Configuration.Properties.Settings.Default.DeviceDateTimeFormat;
                                d = t.ToString(sDateTimeFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                obj.VarValue = d;
                            }

                            this.AddToList(obj);
                        }
                        i++;
                    }
                }
                return 0;
            }
            catch (Exception ex) {
                this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 1041, ex.Message);
                return 0;
            }
        }
		
        /// <summary>
        /// Queues a command on the high-priority list and ignores null. The command reaches List
        /// only when GetFirstWaitting next runs, which inserts it at the front. Returns 0 in every
        /// case.
        /// </summary>
        public int AddHighPrayority(SendObj CmdObj) {
            try {
                Monitor.Enter(HighPrayorityList);

                if (CmdObj != null) {
                    this.HighPrayorityList.Add(CmdObj);
                }
            }finally {
                Monitor.Exit(HighPrayorityList);
            }
            return 0;
        }
		
        /// <summary>
        /// Drops high-priority commands not yet moved into List; commands GetFirstWaitting has
        /// already moved are unaffected.
        /// </summary>
        public void ClearHighPrayority() {
            try {
                Monitor.Enter(HighPrayorityList);
                this.HighPrayorityList.Clear();
            }
            finally {
                Monitor.Exit(HighPrayorityList);
            }
		}
		
        public int CountHighPrayority() {
            int iCount = 0;
            try {
                Monitor.Enter(HighPrayorityList);
                iCount = HighPrayorityList.Count;
            }
            finally {
                Monitor.Exit(HighPrayorityList);
            }
            return iCount;
        }

        /// <summary>
        /// Inserts so at InPosition (0 puts it at the head) and returns -1 when inserted, 0 when so
        /// is null. An InPosition outside 0..Count makes ArrayList.Insert throw
        /// ArgumentOutOfRangeException; the finally still releases the lock.
        /// </summary>
        public int Add(SendObj so , int InPosition){
            
            int iPos = 0;
		    try{
	  		    Monitor.Enter(SyncParam);

	            if( so != null ){ 
	               List.Insert(InPosition, (SendObj)so);
			       iPos = -1;
			    }
            
            }finally{
                Monitor.Exit(SyncParam);             
            }
		
		    return iPos ; 
         }

        public int Add(SendObj so){
            
            try{
	  		    Monitor.Enter(SyncParam);

	            if( so != null ){ 
	               this.List.Add(so);
			    }
            
            }finally{
                Monitor.Exit(SyncParam);             
            }
		
		    return 0 ; 
         }

        /// <summary>
        /// Releases a packet ID through the logic object and returns whatever it hands back.
        /// Callers store that result over the old ID, as RetrySend does with CommandID.
        /// </summary>
        private int FreePacketID(int commandID){
        	return FreePacketID(LogicObject,commandID);
        }
        
        private int FreePacketID( object logicObj, int commandID){
        	string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
        	int retVal = SendObj._DEFAULT_EMPTY_COMMAND_ID;
        	bool IsObjLocked = false;
        	
        	try{
        		// TryEnter with -1 waits without a time limit, so this acts like Enter but records
        		// whether the lock is held; the finally exits only in that case.
        		IsObjLocked = Monitor.TryEnter(SyncParam,-1);
        		if(logicObj != null){
        		 if(logicObj.GetType()== typeof(CommunicationLogicAgility)){
        		    CommunicationLogicAgility CmL = (CommunicationLogicAgility)logicObj;
        		    retVal = CmL.FreePacketID(commandID);
        		 }
        		}
        	}catch(Exception err){
        		_RalnotixLoggingClass.DrvLog.WriteLogError(fn, 982, err.ToString());
        	}finally{
        		if(IsObjLocked)
        			Monitor.Exit(SyncParam);
        	}
        		
        	return retVal;
        }
        
        /// <summary>
        /// Frees the entry's packet ID through the logic object, then removes the entry from List.
        /// Returns 0 in every case; an empty list or null input is only logged.
        /// </summary>
        public int Remove(SendObj sObj) {
            string errMsg = string.Empty;
            string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
            
			try{
	  		    Monitor.Enter(SyncParam);
	  		    
                if(Count() == 0)
                {
                    errMsg = String.Format("List is empty ");
                    this._RalnotixLoggingClass.DrvLog.WriteLogError(fn,0,errMsg);
                    return 0;
                }
              
                if(sObj == null)
                {
                    errMsg =String.Format("Input not valid ");
                    this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, 0, errMsg);
                    return 0;
                }
                // The ID is freed before the removal. An entry that is not in List still has its
                // ID freed, and ArrayList.Remove then changes nothing.
                FreePacketID(sObj.CommandID);
                List.Remove(sObj);

            }catch(Exception err){
                errMsg = String.Format("Obj-1 {0} obj-2 ", sObj.ToString() );
                errMsg = errMsg + err.Message.ToString();
                this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, 982, errMsg);
            }finally{
               Monitor.Exit(SyncParam);
            }
			
		    return 0 ;
        }

        public int Remove(SendObj CmdObj, PacketID PID) {
            return Remove(CmdObj);
        }


        /// <summary>
        /// Looks only at the first one or two entries and returns true if either has VarName equal
        /// to CmdName. With two or more entries, a null entry or null VarName among the first two
        /// makes the result false even if the other one matches.
        /// </summary>
        public bool FindSendObjByNameAndIndex(string CmdName) {
            bool bFound = false;
            try {
                int m = 0;
                Monitor.Enter(SyncParam);
                if (List.Count == 0) {
                    return bFound;
                }
                m = List.Count;
                if (m == 1) {
                    if (((SendObj)List[0]) != null) {
                        if (((SendObj)List[0]).VarName != null) {
                            bFound = (((SendObj)List[0]).VarName == CmdName);
                        }
                    }
                }
                else {
                    if (((SendObj)List[0]) != null && ((SendObj)List[1]) != null) {
                        if (((SendObj)List[0]).VarName != null && ((SendObj)List[1]).VarName != null) {
                            bFound = ((((SendObj)List[0]).VarName == CmdName) || (((SendObj)List[1]).VarName == CmdName));
                        }
                    }
                }
            }
            catch (Exception err) {
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 1247, err.ToString());
            }
            finally {
                Monitor.Exit(SyncParam);
            }
            return bFound;
        }

        /// <summary>
        /// Copies List to an array under the lock, then filters that copy after releasing it;
        /// returns the first entry with CommandID equal to CmdId, or null.
        /// </summary>
        public SendObj FindSendObjByCmdId(int CmdId) {
            Monitor.Enter(SyncParam);
            IEnumerable<object> obj = ((object[])List.ToArray()).Where(item => ((SendObj)item).CommandID == CmdId);
            Monitor.Exit(SyncParam);
            if (obj.Any()) {
                return (SendObj)obj.First();
            }
            return null;
        }

		/// <summary>
		/// Empties List from the head. When PID is given, each entry's CommandID is released in PID
		/// and set to -1; without PID the IDs are left as they are. The logic object's FreePacketID
		/// is not called here, unlike in Remove.
		/// </summary>
		public int RemoveAll(PacketID PID) {
        	try{
	    	    Monitor.Enter(SyncParam);
	       	    while(List.Count > 0){
			         SendObj so = (SendObj) this.GetFirst();
				     if( so != null ){
    				    if( PID != null){ 
                            PID.SetFree(so.CommandID);
                            so.CommandID = -1;
                        }
                        this.List.Remove(so);
				     }
	    		  }

	      	 }finally{
                Monitor.Exit(SyncParam);
             }

                
            return 0 ;
        }

        /// <summary>
        /// Removes up to Count entries from the head and frees each packet ID through the logic
        /// object. Count 3 on a two-entry list removes both and stops; Count 0 or less removes
        /// nothing.
        /// </summary>
        public int RemoveUntilPosition(int Count)
		{
        	try
			{
				Monitor.Enter(SyncParam);
	       	    for(int i=0 ; i < Count && List.Count > 0 ; i++)
				{
			        SendObj so =  this.GetFirst();
				    if ( so != null )
					{
				    	this.FreePacketID(so.CommandID);
				        this.List.Remove(so);
			        }
	    		}
			}
			finally
			{
	      	    Monitor.Exit(SyncParam);
            }

            return 0 ;
		}

		/// <summary>
		/// Clears List without freeing any packet IDs and leaves the high-priority list untouched.
		/// </summary>
		public void Clear()
		{
            try{
                Monitor.Enter(SyncParam);
                List.Clear();
            }finally{
                Monitor.Exit(SyncParam);
            }
		}	

		public int Count()
		{
			int iCount = 0;
			
            try{
                Monitor.Enter(SyncParam);
	            iCount = List.Count;
            }finally{
                Monitor.Exit(SyncParam);
             }
   			
			return iCount;		
		}

		/// <summary>
		/// Lists the CommandIDs of entries that hold a packet ID, skipping those still at
		/// _DEFAULT_EMPTY_COMMAND_ID; duplicates are kept.
		/// </summary>
		public List<int> GetIDInUse()
		{
			string errMsg = string.Empty;
            string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			List<int>iIDInUse = new List<int>();
			try{
				Monitor.Enter(SyncParam);
				foreach(SendObj sObj in List){
					if(sObj.CommandID != SendObj._DEFAULT_EMPTY_COMMAND_ID){
					   iIDInUse.Add(sObj.CommandID);
					}
				}
			 }catch(Exception err){
                errMsg = err.Message.ToString();
                this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, 1130, errMsg);
            }finally{
               	Monitor.Exit(SyncParam);
            }
            return iIDInUse;
		}
  
        /// <summary>
        /// Write marker from the logic object, or a space without it; BuildMultiWrite places it
        /// between the range header and the values.
        /// </summary>
        public char GetWriteSign()
        {
        	char WriteSign = (char)' ';
        	
		    object objLogic = LogicObject;
		
			if(objLogic != null){
				if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
		            CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
        		    WriteSign = prtCl.GetWriteSign();
        	    }
			}    
			        	
        	return WriteSign;
        }

        /// <summary>
        /// Separator BuildMultiWrite places between values in a multi write; a space without the
        /// logic object.
        /// </summary>
        public char GetHTabSign()
        {
        	char HTabSign = (char)' ';
        	
		    object objLogic = LogicObject;
		
			if(objLogic != null){
				if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
		            CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
        		    HTabSign = prtCl.GetHTabSign();
        	    }
			}    
				        	
        	return HTabSign;
        }

        /// <summary>
        /// Reserves a packet ID from the logic object. _DEFAULT_EMPTY_COMMAND_ID means there is no
        /// logic object or it handed back that value, and CompressSameFormat then skips
        /// compression.
        /// </summary>
        public int GetPacketID()
        {
        	int PacketId = SendObj._DEFAULT_EMPTY_COMMAND_ID;
        	
		    object objLogic = LogicObject;
		
			if(objLogic != null){
				if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
		            CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
        		    PacketId = prtCl.GetPacketID();
        	    }
			}    
			        	
        	return PacketId;
        }

        /// <summary>
        /// Encodes one variable as device text through the logic object, which may also update
        /// cmdID by ref. Without the logic object, or after a logged exception, a newly constructed
        /// Text2Device is returned and cmdID keeps its value.
        /// </summary>
        public Text2Device Var2Command(string varName, string varValue, bool writeFlg, ref int cmdID)
        {
        	Text2Device tDevice = new Text2Device();
        
  			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			
		    object objLogic = LogicObject;
		
			try{
				if(objLogic != null)
				{
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						tDevice = prtCl.Var2Command(varName, varValue, writeFlg, ref cmdID);
					}
				}    
			}catch(Exception err){	
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn,1406, err.Message);				
			}
          		
        	return tDevice;
        }
        
        /// <summary>
        /// Device buffer-pool limit, or -1 without the logic object or after an error;
        /// UpdateTimeOutStatus compares the number of commands in flight against it.
        /// </summary>
        public int GetBufferPoolMaxSize4Device()
        {
        	int PoolMaxSize = -1;
        	
  			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			
		    object objLogic = LogicObject;
		
			try{
				if(objLogic != null)
				{
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						PoolMaxSize = prtCl.GetBufferPoolMaxSize4Device();
					}
				}    
			}catch(Exception err){	
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn,1406, err.Message);				
			}
          		
        	return PoolMaxSize;
        }
        
        /// <summary>
        /// Device buffer size in characters, or -1 without the logic object or after an error.
        /// UpdateTimeOutStatus and CompressSameFormat apply their size checks only when it is
        /// positive.
        /// </summary>
        public int GetMaxDeviceBufferSize()
        {
        	int BufferSize = -1;
        
  			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			
		    object objLogic = LogicObject;
		
			try
				    {
				if(objLogic != null)
				{
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						BufferSize = prtCl.GetMaxDeviceBufferSize();
					}
				}    
			}catch(Exception err){	
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn,1406, err.Message);				
			}
          		
        	return BufferSize;
        }

        /// <summary>
        /// Encodes ready-made command text, such as a multi read from BuildMultiRead, with the
        /// given packet ID; writeFlg is passed through as the write or read flag.
        /// </summary>
        public Text2Device FreeText2Command(string varName, string varValue, bool writeFlg, int cmdID)
        {
        	Text2Device tDevice = new Text2Device();
        
  			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			
		    object objLogic = LogicObject;
		 
			try{
				if(objLogic != null){
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						tDevice = prtCl.FreeText2Command(varName, varValue, writeFlg, cmdID);
					}
				}    
			}catch(Exception err){	
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn,1406, err.Message);				
			}
          		
        	return tDevice;
        }
        
        /// <summary>
        /// Extra milliseconds for command timeouts, 0 without the logic object or after an error.
        /// Used both when Add builds entries and when RemoveNotNeededObjectFromList tests Sent
        /// entries for timeout.
        /// </summary>
        public int GetTimeOutExtension()
        {
        	int timeOutExtention = 0;
        				
		    object objLogic = LogicObject;
		 
			try{
				if(objLogic != null){
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						timeOutExtention = prtCl.GetTimeOutExtension();
					}
				}    
			}catch(Exception err){	
				this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name),1406, err.Message);				
			}
          		
        	return timeOutExtention;
        }
        
       /// <summary>
       /// Device definition from the logic object, or null without it; multi writes and reads use
       /// it to look up commands by variable name.
       /// </summary>
       public Data.Device.Device GetDevice()
        {
        	Data.Device.Device dev = null;
			
		    object objLogic = LogicObject;
		
				if(objLogic != null)
				{
					if ( objLogic.GetType() == typeof(CommunicationLogicAgility))
					{
						CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
						dev = prtCl.GetDevice();
    		    	}
    		    }   
          		
        	return dev;
        }

        /// <summary>
        /// First entry in list order with the given bundle ID, or null.
        /// </summary>
        public SendObj GetbyBundleID(Guid BundleID)
        {
        	SendObj obj = null;
        
        	try
            {
	  		    Monitor.Enter(SyncParam);
	  		    
                foreach(SendObj SObj in List){
			         if (SObj.VarBundleID == BundleID){
				  	  obj = SObj;
				  	  break;
				     }
			    }

            }finally{
               Monitor.Exit(SyncParam);
            }
           
		        
		    return obj;
        }
        
        /// <summary>
        /// Same search, starting at StartIndex. FoundAt is written only on a match, so callers must
        /// preset it to tell a miss apart; a negative StartIndex makes the first List[i] throw.
        /// </summary>
        public SendObj GetbyBundleID(Guid BundleID, int StartIndex, ref int FoundAt)
        {
        	SendObj obj = null;
        
        	try
            {
	  		    Monitor.Enter(SyncParam);
	  		    
                for(int i=StartIndex; i <  List.Count; i++)
                {
                	SendObj SObj = (SendObj)List[i];
                
			         if ( SObj.VarBundleID == BundleID)
			         {
				  	  obj = SObj;
				  	  FoundAt = i;
				  	  break;
				     }
			    }

            }finally{
               Monitor.Exit(SyncParam);
            }
           
		        
		    return obj;
        }



        /// <summary>
        /// Text before the first SplitSign, or empty if SplitSign is absent: "AB=12" with "=" gives
        /// "AB".
        /// </summary>
        public string GetCommandTextFromAccessoryData(string Text, string SplitSign){
        	string sRv = string.Empty;
			int index =  Text.IndexOf(SplitSign);
			if (index  != -1) sRv = Text.Substring(0,index);
			return sRv;
        }

        /// <summary>
        /// Text after the first character of SplitSign, or empty if it is absent: "AB=12" with "="
        /// gives "12". With a two-character separator, its second character stays at the start of
        /// the result.
        /// </summary>
        public string GetValueTextFromAccessoryData(string Text, string SplitSign){
        	string sRv = string.Empty;
			int index =  Text.IndexOf(SplitSign);
			if (index != -1) sRv = Text.Substring(index+1);
			return sRv;
        }


        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for null,
        /// which then looks up CommandID 0.
        /// </summary>
        public SendObj GetbyCmdID(string sID)
        {
			int ID = Convert.ToInt32(sID);
			return this.GetbyCmdID(ID);
        }

        /// <summary>
        /// First entry whose CommandID equals ID, or null.
        /// </summary>
        public SendObj GetbyCmdID(int ID)
        {

        	SendObj obj = null;
        
        	try
            {
	  		    Monitor.Enter(SyncParam);
	  		    
                foreach(SendObj SObj in List)
                {
			        if ( SObj.CommandID == ID)
			         {
				  	  obj = SObj;
				  	  break;
				     }
			     }

            }finally{
               Monitor.Exit(SyncParam);
            }
           
		        
		    return obj;

        }

        /// <summary>
        /// Number of entries currently in Waitting status.
        /// </summary>
        public int CountWait()
        {
            int Countit = 0;

            try
            {
                Monitor.Enter(SyncParam);
             
                SendObj obj = null;
                for (int i = 0; i < List.Count; i++)
                {
                    obj = (SendObj)List[i];
                    if (obj.Status == SendObj.tagSentObjStatus.Waitting)
                    {
                        Countit++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(SyncParam);
            }

            return Countit;
        }
        
        public int CountByOwner(SendObj.tagOwner Owner)
        {
            int Countit = 0;

            try
            {
                Monitor.Enter(SyncParam);
             
                SendObj obj = null;
                for (int i = 0; i < List.Count; i++)
                {
                    obj = (SendObj)List[i];
                    if (obj.Owner == Owner )
                    {
                        Countit++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(SyncParam);
            }

            return Countit;
        }

        /// <summary>
        /// Every entry tagged with MultiCommandID cmdID, in list order; BuildMultiWrite sets that
        /// tag on the members of a combined write.
        /// </summary>
        public List<SendObj> GetListByMultiCmdID(int cmdID)
        {
            List<SendObj> nList = new List<SendObj>(); 
            bool l = false;

            try
            {
                l=Monitor.TryEnter(SyncParam,-1);
                
                foreach (SendObj obj in List)
                {
                    if(obj.MultiCommandID==cmdID)nList.Add(obj);
                }
            }finally
            {
                if(l)Monitor.Exit(SyncParam);
            }

            return nList;
        }

        /// <summary>
        /// First entry tagged with cmdID, or null; obj is reset inside the loop so that a miss
        /// returns null rather than the last entry checked.
        /// </summary>
        public SendObj GetFirstByMultiCmdID(int cmdID)
        {
			SendObj obj = null;
			
			try{	
				Monitor.Enter(SyncParam);
				for(int i=0;  i < List.Count; i++){
					obj = (SendObj)List[i];
					if(obj.MultiCommandID == cmdID){
						break;
					}
					obj = null;
				}
			}finally{
				Monitor.Exit(SyncParam);
			}
			return obj;
        }
		
        public SendObj GetFirstByOwner(SendObj.tagOwner Owner)
        {
			SendObj obj = null;
			
			try{	
				Monitor.Enter(SyncParam);
				for(int i=0;  i < List.Count; i++){
					obj = (SendObj)List[i];
					if(obj.Owner == Owner){
						break;
					}
					obj = null;
				}
			}finally{
				Monitor.Exit(SyncParam);
			}
			return obj;
        }
        /// <summary>
        /// Strips every '#' so formats compare on their base text: "AB#" and "AB##" both give "AB".
        /// </summary>
        public string GetBaseCommandFormatFromFormat(string CommandFormat)
        {
			string Format = CommandFormat.Replace("#","");
			
        	return Format;
        }

        /// <summary>
        /// For every entry whose base format matches, sets the new status and RetryCount and clears
        /// the timeout flag; returns how many entries changed.
        /// </summary>
        public int UpdateStatusByFormat(string cmdFormat, SendObj.tagSentObjStatus newStatus, int RetryCount)
        {
			
			int iCount = 0;
			try{
	  		    Monitor.Enter(SyncParam);	
				
	  		    
                foreach(SendObj SObj in List){
			        if(this.GetBaseCommandFormatFromFormat(SObj.VarCmdFormat) == this.GetBaseCommandFormatFromFormat(cmdFormat)){
						SObj.Status = newStatus;
						SObj.RetryCount = RetryCount;
						SObj.isCommandTimeout = false;
						iCount++;
			        }
			    }

            }finally{
               Monitor.Exit(SyncParam);
            }
           
		        
		    return iCount;
        	
        }
        
        /// <summary>
        /// Parks Waitting and OnHold entries in suspend statuses, which GetFirstWaitting and
        /// UpdateTimeOutStatus do not pick up; UnSuspendAllCommands maps the same pairs back.
        /// </summary>
        public void SuspendAllCommands(){
        	this.UpdateStatus(SendObj.tagSentObjStatus.Waitting, SendObj.tagSentObjStatus.SuspendWait);
        	this.UpdateStatus(SendObj.tagSentObjStatus.OnHold, SendObj.tagSentObjStatus.SuspendOnHold);
        }
           
        public void UnSuspendAllCommands(){
        	this.UpdateStatus(SendObj.tagSentObjStatus.SuspendWait, SendObj.tagSentObjStatus.Waitting);
        	this.UpdateStatus(SendObj.tagSentObjStatus.SuspendOnHold, SendObj.tagSentObjStatus.OnHold);
        }
        
        /// <summary>
        /// Finds the entry by command text, then, under the lock, sets newStatus and stamps
        /// LastSendDTime with the current time, which restarts the timeout that
        /// RemoveNotNeededObjectFromList measures for Sent entries. Returns the previous status as
        /// an int, or -1 when no entry matches.
        /// </summary>
        public int UpdateStatus(string cmdText,SendObj.tagSentObjStatus newStatus)
        {
        	int iF = -1;
        	bool IsObjLocked = false;
        
        	 try{
	  		    SendObj sObj = GetObjByCommandText( cmdText);
        	 	IsObjLocked = Monitor.TryEnter(SyncParam,-1);
                if(sObj != null){
                    iF=(int)sObj.Status;	
				    sObj.Status = newStatus;
				    sObj.LastSendDTime = DateTime.Now;
			     }
            }finally{
                 if(IsObjLocked)
                    Monitor.Exit(SyncParam);
            }
                		
        	return iF;
        }
        
        /// <summary>
        /// First entry whose VarCmd equals cmdText, or null. Returning from inside the try still
        /// runs the finally, so the lock is released.
        /// </summary>
        public SendObj GetObjByCommandText(string cmdText)
        {
				
        	try{
	  		    Monitor.Enter(SyncParam);
	  		    
                foreach(SendObj SObj in List){
			        if(SObj.VarCmd == cmdText)
			         {
				  	 return SObj;
				     }
			    }

            }finally{
               Monitor.Exit(SyncParam);
            }
           
		    return null;
        }
        
        
        
		/// <summary>
		/// Head of List without removing it, or null when the list is empty.
		/// </summary>
		public SendObj GetFirst()
		{

			SendObj obj = null;
			
			try{	
				Monitor.Enter(SyncParam);
				if(List.Count > 0){
					obj = (SendObj)List[0];
				}
			}finally{
				Monitor.Exit(SyncParam);
			}

                            
			return obj;
		}	
		
		/// <summary>
		/// Bounds-checked access: any i outside 0..Count-1 yields null instead of an exception.
		/// </summary>
		public SendObj Get(int i)
		{
			SendObj obj = null;
			
			try{	
				Monitor.Enter(SyncParam);
				if( i >= 0 && i < List.Count ){
					obj = (SendObj)List[i];
				}
			}finally{
				Monitor.Exit(SyncParam);
			}
			return obj;
		}	

		/// <summary>
		/// Compares the exact VarCmdFormat, '#' included, of SObj with that of the next Waitting
		/// entry after it; false when SObj is not in List. The search goes through
		/// GetFirstWaitting, so any pending high-priority commands are moved to the front first.
		/// </summary>
		public bool IsNextWattingFormatTheSame( SendObj SObj)
		{
			bool retVal = false;
			int pos = GetPositionByObj(SObj);
			if( pos != -1){
				SendObj NextObj = GetFirstWaitting(pos+1);
				if(NextObj != null){
					if(NextObj.VarCmdFormat == SObj.VarCmdFormat)
					{
						retVal = true;
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Orders entries by ascending VarCmdOffset for List&lt;T&gt;.Sort; equal offsets compare
		/// as 0.
		/// </summary>
		private int CompareBySendObjOffset(SendObj SObjX,SendObj SObjY)
		{
            if (SObjX.VarCmdOffset == SObjY.VarCmdOffset) {
                return 0;
            }
			if(SObjX.VarCmdOffset > SObjY.VarCmdOffset){
				return 1;
			}
			return -1;
		}

		/// <summary>
		/// Gathers OnHold entries with the same base format and bundle ID, then narrows them to a
		/// gap-free offset range reported in min and max. Returns null if any gathered entry has
		/// isErrorOnMultiCommandOnSending set, and an empty list when the range has gaps. A
		/// MaxToFetch of 0 or less means no cap.
		/// </summary>
		public List<SendObj> GetAllEqualFormatWatting( string CommandFormat, Guid cmdBundleID, ref int min, ref int max, int MaxToFetch)
		{
			bool IsObjLocked = false;
			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			List<SendObj> ObjList = new List<SendObj>();
			
			try{
			int i = 0;
				
			IsObjLocked = Monitor.TryEnter(SyncParam,-1);
			
			SendObj obj = null;
			min = 0;
			max = 0;
			
			for( i=0; i < List.Count ; i++)
			{
				obj = (SendObj) List[i];
				// Candidates are OnHold entries, so only entries not yet sent are combined.
				if ( obj.Status == SendObj.tagSentObjStatus.OnHold && GetBaseCommandFormatFromFormat(CommandFormat) == GetBaseCommandFormatFromFormat(obj.VarCmdFormat) && cmdBundleID == obj.VarBundleID){
                    if (obj.isErrorOnMultiCommandOnSending) {
                        //This command is inconsistence - this mean that there is one command include in that multi command with error, in this case this command should be discard.
                        _RalnotixLoggingClass.ApplLog.Warning(string.Format("command: {0} marked as N05 error (isErrorOnMultiCommandOnSending = true)", obj.VarName), "GetAllEqualFormatWatting");
                        return null;
                    }
                    ObjList.Add(obj);
				}
			}
		
			// After sorting, min and max are the first and last offsets kept: offsets 3, 4, 6, 7
			// become 3, 4 with min 3 and max 4. An empty list leaves both at 0.
			if(MakeListConsistence(ObjList))
			{
				min = ObjList[0].VarCmdOffset;
				max = ObjList[ObjList.Count - 1].VarCmdOffset;
			}

			// Passes with a single entry, or when the count equals max - min + 1, meaning every
			// offset in between is present; otherwise nothing is combined.
			if(!isListConsistence(ObjList, min, max, false)){
				ObjList.Clear();
			}else{
				// Caps the run at MaxToFetch entries from the low end: offsets 10 to 17 with
				// MaxToFetch 5 give RemoveCount 3, keeping 10 to 14 with max 14.
				if(MaxToFetch > 0 && ObjList.Count > MaxToFetch)
				{
					ObjList.Sort(CompareBySendObjOffset);
					int RemoveCount = (max - min + 1) - MaxToFetch;
					ObjList.RemoveRange(MaxToFetch, RemoveCount);
					max -= RemoveCount;
			}
				
			}
		  }catch(Exception err){
				if( ObjList != null){
					ObjList.Clear();
					}
				min = max = 0;
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, 1535, err.Message);
			}finally{
				if(IsObjLocked)
					Monitor.Exit(SyncParam);
			}
			return ObjList;
		}

		/// <summary>
		/// Sorts by offset and drops every entry whose offset differs from the first offset plus
		/// its position in the sorted list. Offsets 3, 4, 6, 7 keep 3 and 4; offsets 3, 3, 4 keep
		/// only the first 3. Returns true when the list was non-empty and no exception occurred.
		/// </summary>
		private bool MakeListConsistence(List<SendObj> ObjList){
    		bool isConsistence = false;
			try
			{
				ObjList.Sort(CompareBySendObjOffset);
					
				if(ObjList.Count > 0){
        			int iPos = (ObjList[0]).VarCmdOffset;
					List<SendObj>ObjRemoveList = new List<SendObj>();
					foreach(SendObj obj in ObjList){
						if(obj.VarCmdOffset != iPos++){
							ObjRemoveList.Add(obj);	
						}
        			}
        			// Removal runs in a second loop because changing a List<T> inside foreach
        			// throws InvalidOperationException.
        			foreach(SendObj obj in ObjRemoveList){
						ObjList.Remove(obj);
					}
				isConsistence = true;
        		}
			}catch(Exception err){
				this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 2037, err.Message);
			}
    		return isConsistence;
    	} 		

    	
		/// <summary>
		/// A single entry always passes. With DuplicateAllow false the count must equal max - min +
		/// 1; with DuplicateAllow true only a single entry passes.
		/// </summary>
		private bool isListConsistence(List<SendObj> ObjList, int min, int max, bool DuplicateAllow)
		{
    	    bool isConsistence = false;
			try{
				if(ObjList.Count == 1){
					isConsistence = true;
				}
				else if (!DuplicateAllow && ObjList.Count == ((max - min) + 1)){
            			isConsistence = true;
				}
        		
			}catch(Exception err){
				this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), 1584, err.Message);
			}

    		return isConsistence;
    	} 		
    
		/// <summary>
		/// Index of SObj in List, or -1 when it is absent or the list is empty.
		/// </summary>
		public int GetPositionByObj(SendObj SObj)
		{
			int iPos = -1;
            try{
	  		    Monitor.Enter(SyncParam);

                if(List.Count > 0){
                  iPos = List.IndexOf(SObj);
                }
            }finally{
                Monitor.Exit(SyncParam);
            }
                		
        	return iPos;
		}	

		public SendObj GetFirstWaitting()
		{
			return GetFirstWaitting(0);
		}

		/// <summary>
		/// First drains the high-priority list into the head of List in its own order (the first
		/// popped entry goes to index 0, the next to 1) and readies each one for the wait state.
		/// Then returns the first Waitting entry at or after startPoint, or null if there is none;
		/// startPoint counts positions after that insertion.
		/// </summary>
		public SendObj GetFirstWaitting(int startPoint)
		{

			SendObj obj = null;
			int i = 0;
			try{  
				Monitor.Enter(SyncParam);
				
				//First insert all high prayiority to the top of the list
				int newStartPoint = 0;
				// SyncParam is already held when CountHighPrayority and GetFirstHighPrayority lock
				// HighPrayorityList, so this path takes SyncParam first and HighPrayorityList
				// second.
				while(this.CountHighPrayority() > 0)
				{
					obj = this.GetFirstHighPrayority();	
					if(obj != null)
					{
						obj.ReadyCommandForWaitState();
						List.Insert(newStartPoint++, obj);
					}
				}
					
				i = startPoint;
				for(  ; i < List.Count ; i++){
					obj = (SendObj)List[i];
					
					if( obj.Status == SendObj.tagSentObjStatus.Waitting){
						break;
					}
            	}
				if (i == List.Count) obj = null;
			}finally{
				Monitor.Exit(SyncParam);
			}

                            
			return obj;
		}	

		/// <summary>
		/// Pops the head of the high-priority list, or returns null when it is empty; the nested
		/// lock taken by CountHighPrayority is on the same object and is re-entrant.
		/// </summary>
		public SendObj GetFirstHighPrayority()
		{
			SendObj obj = null;
		
				
		try{
					
            Monitor.Enter(HighPrayorityList);
			
				
			 if(this.CountHighPrayority() > 0 ){
				obj = (SendObj)HighPrayorityList[0];
				HighPrayorityList.RemoveAt(0);
			}
			
			
		}finally{
				Monitor.Exit(HighPrayorityList);
			}

			return obj;
		}			
		
		/// <summary>
		/// First entry in Error status, or null.
		/// </summary>
		public SendObj GetFirstError()
		{

			SendObj obj = null;
			try{
  	  			int i = 0;          
				Monitor.Enter(SyncParam);
	
				for(  i=0 ; i < List.Count ; i++){
					obj = (SendObj)List[i];
					if( obj.Status == SendObj.tagSentObjStatus.Error){
						break;
					}
          		}
				if (i == List.Count) obj = null;
			}finally{
				Monitor.Exit(SyncParam);
			}                            
			return obj;
		}	

		/// <summary>
		/// Entry whose GetUniq value equals Uniq, or null.
		/// </summary>
		public SendObj GetItemByUniq( Guid Uniq)
		{
			SendObj obj = null;
           	int i = 0;
			
			try{
				Monitor.Enter(SyncParam);

				for(i=0 ; i < List.Count ; i++)
				{
					obj = (SendObj)List[i];
					if( obj.GetUniq() == Uniq){
						break;
					}
          		}
				if (i == List.Count) obj = null;
			}finally{
				Monitor.Exit(SyncParam);
			}
			return obj;
		}
		
		public int SeqErrorCounter
		{
  			get{ return nSeqErrorCounter; }
   			set{ nSeqErrorCounter = value; }
		}

        #endregion

        #region [private]        

        /// <summary>
        /// Range marker placed between the command and "From:To" in multi reads and writes; a space
        /// without the logic object.
        /// </summary>
        private char GetStarSign()
        {
        	char StarSign = (char)' ';
        	
		    object objLogic = LogicObject;
		
			if(objLogic != null){
				if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
		            CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
        		    StarSign = prtCl.GetStarSign();
        	    }
			}    
			        	
        	return StarSign;
        }
        
        /// <summary>
        /// ID reported by the logic object's GetIdlePacketID; RetrySend does not free a command
        /// that holds it and logs a warning instead.
        /// </summary>
        private int GetIdlePacketID()
        {
        	int IdlePacketID = SendObj._DEFAULT_EMPTY_COMMAND_ID;	
        	
		    object objLogic = LogicObject;
		 
			if(objLogic != null){
				if ( objLogic.GetType() == typeof(CommunicationLogicAgility)){
		            CommunicationLogicAgility prtCl = (CommunicationLogicAgility)objLogic;
        		    IdlePacketID = prtCl.GetIdlePacketID();
        	    }
			}    
			        	
        	return IdlePacketID;        	
        }
        
        
		/// <summary>
		/// Handles a timed-out command. Unless it holds the idle packet ID, its ID is released and
		/// CommandID takes whatever FreePacketID returns. RetryCount then rises: up to 2 the
		/// command is readied for retry and true is returned. From 3 it is set to Error and
		/// SeqErrorCounter grows; only WaitUntillSuccess is then readied again (true), while
		/// ContinueOnError, SendLast and other modes stay in Error (false). Starting from
		/// RetryCount 0, a command is retried twice before failing.
		/// </summary>
		public bool RetrySend(SendObj Obj)
		{	
			bool retVal = false;
			
			if(Obj != null)
			{	
				if(Obj.CommandID != GetIdlePacketID()){
					Obj.CommandID = FreePacketID(Obj.CommandID);
				}
				else {
					this._RalnotixLoggingClass.ApplLog.Warning("Retry on command IDLE", FunctionName(MethodBase.GetCurrentMethod().Name));
				}
				Obj.RetryCount++;
				if( Obj.RetryCount > 2 ){
					Obj.Status = SendObj.tagSentObjStatus.Error;
					this.nSeqErrorCounter++;
                    if (Obj.OperationMode == SendObj.tagOperationMode.ContinueOnError ||
                        Obj.OperationMode == SendObj.tagOperationMode.SendLast)
                    {
                        return false;
                    }
                    if (Obj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess )
					{
						Obj.ReadyCommandForRetry();
						retVal = true;
					}
				}
				else {
					Obj.ReadyCommandForRetry();
					retVal = true;
				}
			}
			return retVal;
		}
		
		
		/// <summary>
		/// Builds a multi read: sCommand, the star sign, From, ':' and To, so "AB" with 3 and 7
		/// gives "AB", the star sign, then "3:7".
		/// </summary>
		private string BuildMultiRead(string sCommand, int From,int To)
		{
			string retVal = string.Empty;
			
			retVal = string.Format("{0}{1}{2}:{3}", sCommand, this.GetStarSign().ToString(),From.ToString(),To.ToString());
			
			return retVal;
		}
		
		/// <summary>
		/// Builds a multi write for offsets From to To from DataList: a header of sCommand, star
		/// sign and "From:To", then the write sign and the values separated by the tab sign. Values
		/// are appended while the running size stays under BufferSize - 10; at the first value that
		/// does not fit, To is lowered to the previous offset. Each appended entry gets
		/// MultiCommandID = CommandID. Returns empty text when From is not below To, when
		/// BufferSize is 10 or less, when To is 0 or less, or after an exception.
		/// </summary>
		private string BuildMultiWrite(string sCommand, int From, ref int To, List<SendObj> DataList, int CommandID, int BufferSize)
		{
			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			
			string retVal = string.Empty;
			SendObj obj = null;
			
			bool RecoverStep = false;
			
			try{
				
			char hTabSign = GetHTabSign();	
			bool isFirst = true;
			

			if( From < To)
			{
				retVal = retVal + this.GetWriteSign();
				
				for(int i = From; i <= To; i++)
				{
					string iValue = string.Empty;
					if(DataList.Count > To) break;
					obj = this.GetDataForObjectByOffset(i,DataList);
					// Offsets with no entry in DataList are skipped and add nothing to the output.
					if( obj != null ){
						SerializeTypeConvert srz = new SerializeTypeConvert();
				        Command command = this.GetDevice().GetCommand(obj.VarName); 
                        if(command != null){
					        if(isFirst){
						        isFirst = false;
					        }else {
						        iValue = iValue + hTabSign; 
					        }
						    // Booleans are sent as "1" or "0" by comparing the stored text with
						    // how SerializeTypeConvert writes true; other types are sent as their
						    // text.
						    if(command.ValueType == typeof(bool)){
						    	if(obj.VarValue.ToString() == srz.ToString(true)){
						    		iValue = iValue  + "1";
						    	}else{
						    		iValue = iValue  + "0";
						    	}
						    }else{
					   		    iValue = iValue + obj.VarValue.ToString();
						    }
                        }

						int NotNeededDecodeChar =10; // flow overhead "FFF:FFF\r" where "\r" - the end of the flow. = 10 chars.
						if( BufferSize > NotNeededDecodeChar && To > 0 )
                        {
                            // For non-numeric legality, sizes are weighted by PanelLanguage: with
                            // "CN" a 4-character value counts as 12, and the text built so far is
                            // tripled as well; numeric kinds count plain characters.
                            int valueSize = iValue.Length;
                            int currentCommandSize = retVal.Length;
                            if (command !=null)
                            {
                            	tagLegality legality = command.RegularExpression.Legality;
                            	switch (legality) {
						case tagLegality.Numeric:
						case tagLegality.NumericString:
						case tagLegality.NumericOrEmpty:
						case tagLegality.ReportCode:
						case tagLegality.NumericStringOrEmpty:
							break;
						default:
                        	switch (PanelLanguage) {
							case "EN":
							case "UK":
								break;
							case "CN":
								valueSize = valueSize	* 3;
								currentCommandSize = currentCommandSize * 3;
								break;
								default:
									valueSize = valueSize	* 2;
							        currentCommandSize = currentCommandSize * 2; 	
									break;
							}
										break;
                            }                                                                                        
                            
                            }

						// Strictly below the limit: with BufferSize 60, the text so far plus the
						// next value must total at most 49 weighted characters.
						if(  ( currentCommandSize + valueSize ) < (BufferSize - NotNeededDecodeChar) )
                        {
					        retVal = retVal + iValue;
							obj.MultiCommandID = CommandID;
							obj = null;
							continue;
						}
						else
						{
							// The current offset did not fit, so the range ends one offset before
							// it. If more than one offset remains, the header is written with the
							// lowered To; otherwise RecoverStep suppresses the header, and the
							// caller sees To - From below 1 and gives up on compression.
							To = i - 1;
							if ( To >  From ) {
								break;
							}
							else
							{
								RecoverStep = true;
								break;
							}
						}
                    }
                    else
                    {
                        // Reached when BufferSize is 10 or less or To is 0 or less; the whole
                        // result is discarded.
                        RecoverStep = true;
                        retVal = string.Empty;
                        break;
                    }
                    }
				}
	
				// The header is prepended last because To may have been lowered while the values
				// were appended.
				if(RecoverStep == false){
					retVal = retVal.Insert(0,string.Format("{0}{1}{2}:{3}", sCommand, this.GetStarSign().ToString(),From.ToString(),To.ToString()));
				}
			}
		}catch(Exception err)			{

				// Logs the line number of this frame, which comes from debug symbols and is 0 when
				// none are available.
				StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), err.Message.ToString());
                this._RalnotixLoggingClass.ApplLog.Error(err.Message.ToString(), fn);
                retVal = string.Empty;
			}
			
			return retVal;
		}


		/// <summary>
		/// First entry of DataList with the given offset, or null.
		/// </summary>
		private SendObj GetDataForObjectByOffset(int Offset, List<SendObj> DataList)
		{
	
			foreach(SendObj obj in DataList)
			{
				if( Offset == obj.VarCmdOffset ){
					return obj;
				}
			}
			return null;
		}
		
    
    	private string FunctionName(string Name)
		{
			return string.Format("{0}.{1}",sClassName , Name);
		}

		/// <summary>
		/// Adds to TotalAmount and TotalLength (callers pass 0) the entries counted as in flight:
		/// Waitting entries, and Sent entries not tagged into a combined command (MultiCommandID
		/// still default). Entries with empty ClearText are skipped; TotalLength sums
		/// CodedText.Count.
		/// </summary>
		private void CountWaittingAndSentMessagesTotals(ref int TotalAmount, ref int TotalLength)
		{
			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			try
			{
  	  			Monitor.Enter(SyncParam);
          	  				
				foreach(SendObj obj in List)
				{
                    if( (obj.Status == SendObj.tagSentObjStatus.Sent && obj.MultiCommandID == SendObj._DEFAULT_EMPTY_COMMAND_ID) ||
						obj.Status == SendObj.tagSentObjStatus.Waitting  )
                        
					{
						if(obj.TextToDevice.ClearText != string.Empty){
							TotalLength = TotalLength + obj.TextToDevice.CodedText.Count;
							TotalAmount++;
						}
					}
				}
			
				
			}catch(Exception err){

				StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), err.Message.ToString());
                this._RalnotixLoggingClass.ApplLog.Error(err.Message.ToString(), fn);
			}finally{
				Monitor.Exit(SyncParam);
            }
		}

		/// <summary>
		/// Sets SendAmount to MaxCommandsInPanelBuffer, or to 1 as soon as any Sent or Waitting
		/// entry uses WaitUntillSuccess, ContinueOnError or SendLast.
		/// </summary>
		public void UpdateSendAmount(ref int SendAmount)
		{
			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
			try
			{
  	  			Monitor.Enter(SyncParam);
          	  				
				SendAmount = SendObj.MaxCommandsInPanelBuffer;
				foreach(SendObj obj in List)
				{
					if(obj.Status == SendObj.tagSentObjStatus.Sent || obj.Status == SendObj.tagSentObjStatus.Waitting)
					{
						if(obj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess ||
							obj.OperationMode == SendObj.tagOperationMode.ContinueOnError ||
							obj.OperationMode == SendObj.tagOperationMode.SendLast)
						{
							SendAmount = 1;
							break;
						}
					}
				}
			}catch(Exception err){

				StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
				this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), err.Message.ToString());
                this._RalnotixLoggingClass.ApplLog.Error(err.Message.ToString(),fn);
			}finally{
				Monitor.Exit(SyncParam);
            }
		}

		/// <summary>
		/// Cleans up Sent entries and checks them for timeout. SendAndForget entries are queued for
		/// removal whatever their ID; an ID from 1 to 48 also logs an error. Other Sent entries
		/// whose send time plus timeout has passed go to RetrySend, and the scan stops at the first
		/// one readied for retry.
		/// </summary>
		private bool RemoveNotNeededObjectFromList()
		{
				string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
				bool timeOutFlg = false;
				
				bool IsObjLocked	= false;
				
				List<SendObj> RemoveList = new List<SendObj>();
				
				try
    			{
  	  			IsObjLocked = Monitor.TryEnter(SyncParam,-1);
          	  				
				foreach(SendObj obj in List)
				{
					if(obj.Status == SendObj.tagSentObjStatus.Sent)
					{
						if(obj.OperationMode == SendObj.tagOperationMode.SendAndForget)
						{
							if(obj.CommandID >= 49)
							{
								RemoveList.Add(obj);
								continue;
							}else
							{
								if(obj.CommandID >= 1)
								{
									this._RalnotixLoggingClass.ApplLog.Error(string.Format("SendAndForget with  wrong ID {0}",obj.CommandID.ToString()),fn);
									RemoveList.Add(obj);
									continue;
								}
								else
								{
									RemoveList.Add(obj);
									continue;
								}
							}
						}
						
						// When the entry came through an Add overload that fetched the extension,
						// TimeOutMSec already includes it, so here it is counted a second time:
						// 2500 stored with an extension of 500 gives 3000 ms.
						int timeOut = obj.TimeOutMSec + this.GetTimeOutExtension();
						
						if(obj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess ||
							obj.OperationMode == SendObj.tagOperationMode.ContinueOnError ||
							obj.OperationMode == SendObj.tagOperationMode.SendLast)
						{
							timeOutFlg = false;
							
							// Expired once now is later than LastSendDTime plus timeOut. Entries
							// flagged with a multi-command sending error are retried without the
							// timeout flag; since RetryCount is then above 0, CompressSameFormat
							// will not compress them again.
							if(DateTime.Now.CompareTo(obj.LastSendDTime.AddMilliseconds((double)timeOut)) > 0)
							{
								if (obj.isErrorOnMultiCommandOnSending == true)  {
									obj.isCommandTimeout = false;
								}
								else {
									obj.isCommandTimeout = true;
								}
								// A true result stops the scan, so at most one entry is readied
								// for retry per call.
								timeOutFlg = RetrySend(obj);
							}
							if(timeOutFlg)break;
							continue;
						}

						if(DateTime.Now.CompareTo(obj.LastSendDTime.AddMilliseconds((double)timeOut)) > 0)
						{
							if (obj.isErrorOnMultiCommandOnSending == true)  {
								obj.isCommandTimeout = false;
							}
							else {
								obj.isCommandTimeout = true;
							}
							timeOutFlg = RetrySend(obj);
						}
						if(timeOutFlg)break;
					}
					else  {
						if (obj.Status == SendObj.tagSentObjStatus.Waitting) {
							timeOutFlg = true;
						}
					}					
				}
				
				// Removal happens after the scan because changing an ArrayList during foreach
				// makes its enumerator throw; Remove also frees each entry's packet ID.
				if(RemoveList.Count > 0)
				{
					foreach(SendObj obj in RemoveList){
						this._RalnotixLoggingClass.DrvLog.WriteLogInfo(fn, 0, string.Format("Object {0} was removed ", obj.VarCmd.ToString() ));
						Remove( obj);
					}
					RemoveList.Clear();
				}
			}catch(Exception err){

				StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
				this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), err.Message.ToString());
                this._RalnotixLoggingClass.ApplLog.Error(err.Message.ToString(), fn);
			}finally{
				if(IsObjLocked) 
					Monitor.Exit(SyncParam);
            }
				
			return timeOutFlg;
		}
		
		/// <summary>
		/// Estimates how many elements fit in one multi read. The fixed cost is the format length
		/// plus 16, and each element costs the characters its value can take plus 1 for the
		/// delimiter. For format "AB#" (3) the fixed cost is 19; a numeric range 0 to 255 needs 3 +
		/// 1 = 4 per element; a 100-character buffer then gives (100 - 19) / 4 = 20 elements. If
		/// not even one element fits, 1 is returned.
		/// </summary>
		private int CalculateMaxNumberOfElementsByElementSize(Command cmd, int maxPanelBufferSize)
		{
			int retVal = 1; // starts with 1 - if there is no place for even one element we will send only one
			
			try{
				if(cmd != null){
					
					int numberOfCharForValue = 0;
					
					// Get The Command decorator maximum string (for example "0" in case of zone open command = OZ#:0000\r)
					int cmdSize = cmd.Format.ToString().Length + 16;
					
					// Calculate One Element Size
					tagLegality legality = cmd.RegularExpression.Legality;
					
					switch (legality) {
							case tagLegality.Numeric:
							case tagLegality.NumericOrEmpty:


                                // Numeric width is the longer of the printed maximum and minimum,
                                // so a range of -100 to 99 counts 4 characters.
                                numberOfCharForValue = Math.Max(cmd.RegularExpression.Maximum.ToString().Length, cmd.RegularExpression.Minimum.ToString().Length);
							
								break;
							case tagLegality.ReportCode:
								numberOfCharForValue = 4;
								break;
							case tagLegality.NumericString:
							default:
								numberOfCharForValue = (int)cmd.RegularExpression.Maximum;                                                                        
								switch (PanelLanguage) {
								case "EN":
								case "UK":
									break;
								case "CN":
									numberOfCharForValue = numberOfCharForValue	* 3;
									break;
								default:
									numberOfCharForValue = numberOfCharForValue	* 2;
									break;
								}
                                break;
                    }
					
					
					// A width of 0 or less falls back to 32 characters.
					if(numberOfCharForValue<1)
						numberOfCharForValue = 32; 
					
					
					numberOfCharForValue++; //For the delimiter between the elements
					
					int remainBufferSize = maxPanelBufferSize - cmdSize;
					
					
					if(remainBufferSize >= numberOfCharForValue){
						retVal = remainBufferSize/numberOfCharForValue;
					}
				}
			}catch(Exception err){
				StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
				this._RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), err.Message.ToString());
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Tries to replace a run of OnHold entries sharing InUseSendObj's format and bundle with
		/// one combined read or write. It runs only on the first attempt or after a timeout, and
		/// needs more than two gathered entries, min below max and a free packet ID. On success the
		/// covered entries become Sent, a new InternalUseMultiCommand entry with the combined text
		/// is inserted just before InUseSendObj, OnTheWay and OnTheWaySize grow, and true is
		/// returned. After any bail-out once an ID is reserved, the ID is released and false is
		/// returned.
		/// </summary>
		private bool CompressSameFormat(ref int OnTheWay, ref int OnTheWaySize, SendObj InUseSendObj, int MaxPanelBufferSize)
		{
				string fn = FunctionName(MethodBase.GetCurrentMethod().Name);
				bool compressedFlg = false;
				
             	try{
				
				if(InUseSendObj.VarCmdFormat.Length > 0){
					if(InUseSendObj.RetryCount == 0 || InUseSendObj.isCommandTimeout == true)
					{
						
						List<SendObj> objList =  new List<SendObj>();
						int min = 0;
						int max = 0;
					
						
						// Passes -1 to turn off the MaxToFetch cap; chunking is done below
						// instead.
						objList = GetAllEqualFormatWatting(InUseSendObj.VarCmdFormat, InUseSendObj.VarBundleID,ref min , ref max, -1);
						
						// Just Variable - no compress to do 
						if(objList == null){
							return false;
						}
						
						if(objList.Count > 2)
						{
							if(min < max )
							{
								int CommandMin = min;
								int CommandMax = max;
                                if (CommandMin < max)
                                {
									
									// created the command on the fly
									string sWrite = string.Empty;
							
									int ID = GetPacketID();
									if(ID != SendObj._DEFAULT_EMPTY_COMMAND_ID)
									{
							
										if( InUseSendObj.SendRecieve == SendObj.tagUplinkDownlink.Recieve){
											Command objReadCommand = this.GetDevice().GetCommand(InUseSendObj.VarName);
											if(objReadCommand != null){
												int elementInChunk = CalculateMaxNumberOfElementsByElementSize(objReadCommand, MaxPanelBufferSize);
												// With min 10, max 40 and 20 elements per chunk,
												// CommandMax is 29, so the read covers 10 to 29 and
												// the rest stays OnHold for a later pass.
												CommandMax = Math.Min(CommandMin + elementInChunk - 1, max);
												sWrite = this.BuildMultiRead(this.GetBaseCommandFormatFromFormat(InUseSendObj.VarCmdFormat), CommandMin,CommandMax );
												
												
												// A chunk of a single element is not combined; the
												// reserved ID is released.
												if((CommandMax - CommandMin) < 1)
												{
													this._RalnotixLoggingClass.DrvLog.WriteLogDebug(fn, 2043, string.Format("Error In build Compressed command {2} From {0} To {1} item {2}",CommandMin.ToString(),CommandMax.ToString(), InUseSendObj.VarCmd));
													ID = FreePacketID(ID);
													InUseSendObj.MultiCommandID = SendObj._DEFAULT_EMPTY_COMMAND_ID;
													return false;
												}
											}
										}
										else
										{
											// For writes the in-flight size is not counted here, so
											// the room is the whole panel buffer less 5 characters.
											int WriteOnTheWaySize = 0;
											
											int maxSendLen = 0;
											// A 100-character panel buffer gives maxSendLen 95,
											// and BuildMultiWrite applies its own 10-character
											// margin on top of that.
											maxSendLen = MaxPanelBufferSize - WriteOnTheWaySize  - 5;
											Command objCommand = this.GetDevice().GetCommand(InUseSendObj.VarName);
											
											if(objCommand != null)
											{
												if( maxSendLen < objCommand.Text.Length)
												{
													ID = FreePacketID(ID);
													InUseSendObj.MultiCommandID = SendObj._DEFAULT_EMPTY_COMMAND_ID;
													return false;
												}
												// CommandMax is passed by ref and may come back
												// lower when not all values fit.
												sWrite = this.BuildMultiWrite(this.GetBaseCommandFormatFromFormat(InUseSendObj.VarCmdFormat), CommandMin,ref CommandMax, objList, ID, maxSendLen);
												
												if((CommandMax - CommandMin) < 1 || sWrite.Length == 0)
												{
													this._RalnotixLoggingClass.DrvLog.WriteLogDebug(fn, 2054, string.Format("Error In build Compressed command {2} From {0} To {1}, item {2}",CommandMin.ToString(),CommandMax.ToString(), InUseSendObj.VarCmd));
													ID = FreePacketID(ID);
													InUseSendObj.MultiCommandID = SendObj._DEFAULT_EMPTY_COMMAND_ID;
													return false;
												}
												
											}
											
										}
										// Rejects the combined command if it would push the
										// characters already in flight past the panel buffer: 60
										// in flight plus a 50-character command exceeds a
										// 100-character buffer.
										if(MaxPanelBufferSize > 0 && sWrite != null && (OnTheWaySize + sWrite.Length) > MaxPanelBufferSize)
										{
											this._RalnotixLoggingClass.DrvLog.WriteLogDebug(fn, 2117, string.Format("Send data is {0} On the way {1} Device buffer size {2}", sWrite.Length.ToString(), OnTheWaySize.ToString(), MaxPanelBufferSize.ToString()));
											ID = FreePacketID(ID);
											InUseSendObj.MultiCommandID = SendObj._DEFAULT_EMPTY_COMMAND_ID;
											return compressedFlg;
										}

										// Marks only the covered offsets as Sent; each one gets a
										// fresh send time and one extra second of timeout.
										foreach(SendObj obj in objList)
										{
                                            if (obj.VarCmdOffset >= CommandMin && obj.VarCmdOffset <= CommandMax)
                                            {
												obj.LastSendDTime = DateTime.Now;
												obj.TimeOutMSec += 1000;
												obj.Status = SendObj.tagSentObjStatus.Sent;
											}
										}
							
										
										
										Text2Device tdv = new Text2Device();
										if( InUseSendObj.SendRecieve == SendObj.tagUplinkDownlink.Recieve){
										    tdv = this.FreeText2Command(sWrite,string.Empty, false,ID);
										    }
										else if( InUseSendObj.SendRecieve == SendObj.tagUplinkDownlink.Send)
										{
										    tdv = this.FreeText2Command(sWrite,string.Empty, true,ID);
										}
										
										
										
										// The combined entry's timeout is twice InUseSendObj's,
										// which already includes the extra second if it was
										// covered. Starting with RetryCount 3 in ContinueOnError
										// mode, RetrySend moves it straight to Error on its first
										// timeout instead of retrying it.
										SendObj sObj = new SendObj(string.Empty,string.Empty, string.Empty, 0, InUseSendObj.TimeOutMSec*2, tdv,ID, InUseSendObj.Password);
										sObj.TextToDevice = tdv;
										sObj.OperationMode = SendObj.tagOperationMode.ContinueOnError;
										sObj.RetryCount = 3;
										sObj.VarCmdFormat =  InUseSendObj.VarCmdFormat;
										
										sObj.Owner = SendObj.tagOwner.InternalUseMultiCommand;
										sObj.SendRecieve = InUseSendObj.SendRecieve;

                                        int iPos = this.GetPositionByObj(InUseSendObj);
                                        if (iPos > 0)
                                            iPos--;

                                        // This insertion into List is why UpdateTimeOutStatus
                                        // leaves its foreach as soon as this method returns true.
                                        this.Add(sObj, this.GetPositionByObj(InUseSendObj));

										compressedFlg = true;

                                        OnTheWaySize = OnTheWaySize + tdv.CodedText.Count;
										OnTheWay = OnTheWay + 1;

										sObj.ReadyCommandForWaitState();
									}
								}
							}
						}
					}
				}
			}catch(Exception err){
					StackTrace st = new StackTrace(new StackFrame(true));
                	StackFrame sf = st.GetFrame(0);
					this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), err.Message.ToString());
                    this._RalnotixLoggingClass.ApplLog.Error(err.Message.ToString(), fn);
			}
				
			return compressedFlg;
		}
		
		
		/// <summary>
		/// Compares only the number of commands in flight with SendAmount; the size is not part of
		/// this check. True means the limit is reached.
		/// </summary>
		private bool CheckLimits(int OnTheWay, int OnTheWaySize, int SendAmount)
		{
			bool retVal = false;
			
			if( OnTheWay >= SendAmount){
				retVal = true;
			}
			return retVal;
		}
		
		private bool CheckLimits(int SendAmount)
		{
			int OnTheWay = 0;
			int OnTheWaySize = 0;
			
			this.CountWaittingAndSentMessagesTotals(ref OnTheWay, ref OnTheWaySize);
			return this.CheckLimits(OnTheWay,OnTheWaySize, SendAmount);
		}
		
		/// <summary>
		/// Send pump; holds the lock for the whole pass. It removes finished entries and handles
		/// timeouts, then walks List and prepares OnHold entries: each is first offered to
		/// CompressSameFormat, otherwise it is encoded alone through Var2Command and readied for
		/// the wait state with its text and packet ID. The pass stops at the in-flight limit, the
		/// device buffer or pool size, or a SendLast entry with others still queued. Returns true
		/// when at least one entry was prepared or a combined command was created.
		/// </summary>
		public bool UpdateTimeOutStatus()
		{
			string fn = FunctionName(MethodBase.GetCurrentMethod().Name);

			bool ReturnFlg = false;

			bool IsObjLocked = false;
			
			try{

				IsObjLocked = Monitor.TryEnter(SyncParam,-1);

				if(List.Count == 0){
					return ReturnFlg;
				}
				
				int SendAmount = SendObj.MaxCommandsInPanelBuffer;
				
				int MaxPanelBufferSize = this.GetMaxDeviceBufferSize(); 
				
				/* Remove not needed objects like Failed maybe, sendAndForget.. */
				RemoveNotNeededObjectFromList();
				
				// Nothing new is prepared while as many commands as SendAmount are already
				// Waitting or Sent.
				if(this.CheckLimits(SendAmount))
				{
					return ReturnFlg;
				}
				
				foreach(SendObj SObj in List){
					
					// Once a WaitUntillSuccess entry is met in list order, the limit drops to 1
					// for the rest of the pass, so later OnHold entries are held back while any
					// command is in flight.
					if( SObj.OperationMode == SendObj.tagOperationMode.WaitUntillSuccess)
					{
						SendAmount = 1;
					}
								
					if(SObj.Status == SendObj.tagSentObjStatus.OnHold)
					{
							

						if(this.CheckLimits(SendAmount))
						{
							return ReturnFlg;
						}


						int OnTheWay = 0;
						int OnTheWaySize = 0;
					
						this.CountWaittingAndSentMessagesTotals(ref OnTheWay, ref OnTheWaySize);
	
						ReturnFlg = this.CompressSameFormat(ref OnTheWay, ref OnTheWaySize, SObj, MaxPanelBufferSize);
						// Stops after a compression: the new entry was inserted into List, and
						// continuing this foreach would throw InvalidOperationException.
						if(ReturnFlg == true) break;
						
						int ID = SObj.CommandID;
						Text2Device tDevice = new Text2Device();

						// An entry whose CommandID is 49 is readied without being encoded or
						// checked against the buffer; all others get their text and packet ID from
						// Var2Command.
						if(SObj.CommandID != 49)
						{
							if(LogicObject != null)
							{
								if(SObj.SendRecieve == SendObj.tagUplinkDownlink.Send)
								{
									if(SObj.VarValue != null)
									{
										tDevice =  this.Var2Command(SObj.VarName, SObj.VarValue.ToString(), true, ref ID);
									}
									else
									{
										tDevice =  this.Var2Command(SObj.VarName, null, true, ref ID);
									}
								}
								else
								{
									tDevice =  this.Var2Command(SObj.VarName, null, false, ref ID);
								}
							
								// Ends the pass when no valid packet ID or no encoded text came
								// back; entries prepared earlier in this pass stay prepared, and
								// ReturnFlg reports them.
								if(ID < (int)PacketID.tagPacketRange._PacketMin || ID > (int)PacketID.tagPacketRange._PacketMax || tDevice == null || tDevice.CodedText.Count == 0){
									return ReturnFlg;
								}
								SObj.TextToDevice = tDevice;
								
								// With a known buffer size, this entry's text is added to the
								// in-flight totals. Going over the buffer size or the pool count
								// frees the ID and ends the pass, leaving the entry OnHold for a
								// later call.
								if(MaxPanelBufferSize > 0)
								{
									OnTheWay++;
									OnTheWaySize = OnTheWaySize + tDevice.CodedText.Count;
									if( ( OnTheWaySize > MaxPanelBufferSize ) || ( OnTheWay > this.GetBufferPoolMaxSize4Device()))
									{
										ID = FreePacketID(ID);
										return ReturnFlg;	
									}
		       
									// A SendLast entry goes out only when it is the only entry
									// left in List; until then its ID is freed and the pass ends.
									// Like the check above, this runs only when the buffer size is
									// known.
									if(SObj.OperationMode == SendObj.tagOperationMode.SendLast && List.Count > 1)
									{
										ID = FreePacketID(ID);
										return ReturnFlg;										
									}
								}	
								
								SObj.ReadyCommandForWaitState(tDevice.CodedText, ID);
								
							}
						}
						else
						{
							SObj.ReadyCommandForWaitState();

						}									
						ReturnFlg = true;
						
					}
				}
				
			}catch(Exception err){
                // Any exception ends the pass after logging; the finally still releases the lock.
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame sf = st.GetFrame(0);
                
                this._RalnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), err.ToString());
                this._RalnotixLoggingClass.ApplLog.Error( err.ToString(), fn);
            }finally{
                if( IsObjLocked)
                	Monitor.Exit(SyncParam);
            }
			
			return ReturnFlg;
		
		}
        
        #endregion
    }
}
