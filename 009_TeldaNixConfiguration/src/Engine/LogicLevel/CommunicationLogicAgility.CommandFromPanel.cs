/*
 * Turns replies from the panel into state updates and screen notifications, and holds the
 * byte-level packet helpers used around them. The public methods fit together as a receive path.
 * Decoder unwraps an encrypted frame. ValidateInData checks the CRC and yields a clean text and a
 * packet ID. GetCommandList2var splits grouped or multi-command replies into single "name, write
 * sign, value" strings. CommandFromPanel2var splits each string, runs special handlers and queues
 * an ACK. The Command2Var handlers post notifications to localDelegEng for whichever screen Guid
 * is set, or record existing devices in the Valid* collections. On the send side, AddDLE stuffs
 * bytes and Incoder encrypts with a table seeded from sRemoteID; cmdForSend is the shared send
 * queue.
 */
namespace TeldaNix.Configuration.Engine.LogicLevel
{
    #region Using section

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Encryption;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Forms;
    using System.Reflection;
    using System.Diagnostics;
    using TeldaNix.Configuration.Engine.Error;

    #endregion using

    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    { 
        #region Commands2Var
  
        /// <summary>
        /// Posts the calibration value to the testing screen as a Calibrate/Done notification. It
        /// does nothing when no testing screen is registered, which is when
        /// ApplicationTestingMsgScreen is Guid.Empty.
        /// </summary>
        private  void Command2VarTestingCalibration(string VarValue)
        {
            if (ApplicationTestingMsgScreen != Guid.Empty)
            {
                List<object> objList = new List<object>();
                TestingMainCalibrationArgs testingMainCalibrationArgs = new TestingMainCalibrationArgs(VarValue);
                objList.Add(testingMainCalibrationArgs);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen, tagOperationType.Calibrate, tagPanelStatus.Done, objList));
            }
        }

        /// <summary>
        /// Same as Command2VarTestingCalibration, except the notification is tagged
        /// CalibrateRepeater, so the screen can tell repeater results from the main calibration.
        /// </summary>
        private void Command2VarTestingCalibrationRepeater(string VarValue)
        {
            if (ApplicationTestingMsgScreen != Guid.Empty)
            {
                List<object> objList = new List<object>();
                TestingMainCalibrationArgs testingMainCalibrationArgs = new TestingMainCalibrationArgs(VarValue);
                objList.Add(testingMainCalibrationArgs);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen, tagOperationType.CalibrateRepeater, tagPanelStatus.Done, objList));
            }
        }

        /// <summary>
        /// Convert Var Command to Command on the panel for wifi connetion
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarConnectWifiNetwork(string VarValue)
        {
            // Acts as a one-shot guard. The reply is handled only while a ConnectWifiNetwork
            // request is pending, and the pending flag is cleared before the screen check. A
            // second reply is therefore ignored, and so is a reply that arrives when a WPS connect
            // is pending.
            if (_wifiConnectedTagOperationType == tagOperationType.ConnectWifiNetwork)
            {
                _wifiConnectedTagOperationType = tagOperationType.None;
                if (ApplicationTcpIpScreen != Guid.Empty)
                {
                    List<object> objList = new List<object> { VarValue };
                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTcpIpScreen, tagOperationType.ConnectWifiNetwork, tagPanelStatus.Done, objList));
                }    
            }
        }
        /// <summary>
        /// Convert Var Command to Command on the panel for wifi connetion wps
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarConnectWifiWps(string VarValue)
        {
            // Same one-shot pattern as the network connect, keyed on ConnectWifiWps. The flag is
            // cleared even when no TCP/IP screen is registered, so that reply is dropped rather
            // than kept for later.
            if (_wifiConnectedTagOperationType == tagOperationType.ConnectWifiWps)
            {
                _wifiConnectedTagOperationType = tagOperationType.None;
                if (ApplicationTcpIpScreen != Guid.Empty)
                {
                    List<object> objList = new List<object> { VarValue };
                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTcpIpScreen, tagOperationType.ConnectWifiWps, tagPanelStatus.Done, objList));
                }
            }
        }
        /// <summary>
        /// Convert Var Command to Command on the panel for wifi scan network
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarScanForWifiNetwork(string VarValue)
        {
            // Unlike the other handlers, this one does not check whether
            // ApplicationTestingMsgScreen is set. The raw scan result string is the only list
            // item.
            List<object> objList = new List<object> { VarValue };
            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen, tagOperationType.WifiScanForNetworks, tagPanelStatus.Done, objList));
        }
        /// <summary>
        /// Wraps the reply in a DropDownItem built from the value and the command text, and sends
        /// it to the status screen as a BusSpeed notification.
        /// </summary>
        private void Command2VarBusSpeed(string commandText, string varValue)
        {
            List<object> objList = new List<object>();
            DropDownItem dropDownItem = new DropDownItem(varValue, commandText);
            objList.Add(dropDownItem);
            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.BusSpeed, tagPanelStatus.Done, objList));
        }
        /// <summary>
        /// Convert Var Command to Command on the panel calibration for wireless mic and receiver
        /// </summary>
        /// <param name="VarValue"></param>
        private void Command2VarTestingCalibrationWirelessReceiver(string VarValue)
        {
            // Same as the other calibration handlers, but tagged CalibrateWirelessReceiver. It is
            // skipped when no testing screen is registered.
            if (ApplicationTestingMsgScreen != Guid.Empty)
            {
                List<object> objList = new List<object>();
                TestingMainCalibrationArgs testingMainCalibrationArgs = new TestingMainCalibrationArgs(VarValue);
                objList.Add(testingMainCalibrationArgs);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen, tagOperationType.CalibrateWirelessReceiver, tagPanelStatus.Done, objList));
            }
        }
        /// <summary>
        /// The caller chooses the operation type, so one handler serves several bus accessory
        /// diagnostics. The command text is copied onto the args only when the caller passes one;
        /// otherwise the args keep whatever CommandText their constructor set.
        /// </summary>
        private void Command2VarTestingBusAccessoriesIsFinishedDiagnostic(string VarValue, tagOperationType operationType, string varCmdText = null)
        {
            if (ApplicationTestingMsgScreen != Guid.Empty)
            {
                List<object> objList = new List<object>();
                BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(VarValue);
                if (varCmdText != null)
                {
                    busAccessoriesDiagnosticArgs.CommandText = varCmdText;
                }
                objList.Add(busAccessoriesDiagnosticArgs);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen, operationType, tagPanelStatus.Done, objList));
            }
        }

        /// <summary>
        /// Notifies the RF screen with the stored _rfOperation and the command text. CurrentState
        /// is reset to None whether or not an RF screen is registered, so the allocation state is
        /// always ended by this reply.
        /// </summary>
        private void Command2VarAlloctionDone(string varCmdText, tagOperationType operationType)
        {

            if (ApplicationRFScreen != Guid.Empty)
            {
                List<object> objList = new List<object>(){_rfOperation};
                objList.Add(objList);
                objList.Add(varCmdText);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRFScreen, operationType, tagPanelStatus.Done, objList));
            }
            CurrentState = tagCurrentState.None;
        }

        
        /// <summary>
        /// Unlike the other SetExisting calls, this one also passes 1 and the panel's zone
        /// quantity. That is why it needs DeviceInUse and does nothing while no device is loaded.
        /// </summary>
        private void Command2VarZoneExits(string VarValue)
        {
            if (DeviceInUse != null)
            {
                ValidZones.SetExisting(VarValue,1, DeviceInUse.Panel.Quantities.Zones);
            }
        }
        
        /// <summary>
        /// Records the sirens the panel reports as existing; the parsing of VarValue is left to
        /// ValidSirens.
        /// </summary>
        private void Command2VarSirenExits(string VarValue)
        {
            ValidSirens.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records the keypads the panel reports as existing; the parsing is left to ValidKeypads.
        /// </summary>
        private void Command2VarKeypadExits(string VarValue)
        {
            ValidKeypads.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records the keyfobs the panel reports as existing; the parsing is left to ValidKeyfobs.
        /// </summary>
        private void Command2VarKeyfobExits(string VarValue)
        {
            ValidKeyfobs.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records the power supplies the panel reports as existing; the parsing is left to
        /// ValidPowerSupply.
        /// </summary>
        private void Command2VarPowerSupplyExits(string VarValue)
        {
            ValidPowerSupply.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records which user codes the panel reports as allocated; the parsing is left to
        /// ValidUserCode.
        /// </summary>
        private void Command2VarUserAllocationExits(string VarValue)
        {
            ValidUserCode.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records which FM allocations the panel reports as existing; the parsing is left to
        /// ValidFm.
        /// </summary>
        private void Command2VarFmAllocationExits(string VarValue)
        {
            ValidFm.SetExisting(VarValue);
        }

        
        /// <summary>
        /// Records the UOs the panel reports as existing; the parsing is left to ValidUOs.
        /// </summary>
        private void Command2VarUoExists(string VarValue)
        {
            ValidUOs.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records the door locks the panel reports as existing; the parsing is left to
        /// ValidDoorLock.
        /// </summary>
        private void Command2VarDoorLockExits(string VarValue)
        {
            ValidDoorLock.SetExisting(VarValue);
        }
        
        /// <summary>
        /// Records the repeaters the panel reports as existing; the parsing is left to
        /// ValidRepeater.
        /// </summary>
        private void Command2VarRepeaterExits(string VarValue)
        {
            ValidRepeater.SetExisting(VarValue);
        }

        /// <summary>
        /// Maps the reply to one upgrade result. A value containing the ACK text means Success. A
        /// ValueNotValid error means WrongPassword. Any other recognised error is passed to
        /// ErrorHandler and gives GeneralError. An unrecognised reply, including null, keeps the
        /// GeneralError default.
        /// </summary>
        private void Command2VarRemoteUpgradeRequest(string VarValue)
        {
            if (ApplicationRemoteUpgradeScreen != Guid.Empty)
            {
                List<object> objList = new List<object>();
                // GeneralError is the default, so each path that does not set a result still
                // reports failure to the screen.
                tagRemoteUpgradeResault remoteUpgradeResault = tagRemoteUpgradeResault.GeneralError;
                if (VarValue != null && VarValue.Contains(CommandsText.CommandACK))
                {
                    remoteUpgradeResault = tagRemoteUpgradeResault.Success;
                }
                else
                {
                    TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj generalErrorObj = GetError(VarValue);
                    if (generalErrorObj != null)
                    {
                        if (generalErrorObj.ErrorNum.Equals(TeldaNix.Configuration.Engine.Error.Errors.GeneralErrorObj.tagAgilityError.ValueNotValid))
                        {
                            remoteUpgradeResault = tagRemoteUpgradeResault.WrongPassword;
                        }
                        else
                        {
                            ErrorHandler(generalErrorObj.ErrorNum, null);
                            remoteUpgradeResault = tagRemoteUpgradeResault.GeneralError;
                        }
                    }
                }
                
                // The result enum is the only item in the list, and the screen always gets a Done
                // status; success or failure is carried by the enum value.
                objList.Add(remoteUpgradeResault);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRemoteUpgradeScreen, tagOperationType.RemoteUpgradeRequest, tagPanelStatus.Done, objList));
            }
        }
        private void Command2VarRemoteUpgradeResault(string VarValue)
        {
            // A value that the DeviceBootResaultTagArgs constructor cannot handle lands in the
            // catch block, so the screen gets no notification and only a log line is written.
            List<object> objList = new List<object>();
            try
            {
                if (ApplicationRemoteUpgradeScreen != Guid.Empty)
                {
                    DeviceBootResaultTagArgs deviceBootResaultTagArgs = new DeviceBootResaultTagArgs(VarValue);
                    objList.Add(deviceBootResaultTagArgs);
                    localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRemoteUpgradeScreen, tagOperationType.RemoteUpgradeResault, tagPanelStatus.Done, objList));
                }                
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                 _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        #endregion        

		
        #region CommandFromPanel2var
  
        /// <summary>        
        /// Check if PC should send response for the Packet (Called befor createing the SendObj)
        /// </summary>
        /// <param name="CommandID">CommandID</param>
        /// <returns>PacketValid</returns>
        public PacketID.tagPacketValid IsPanelCommand(int CommandID)
        {
            // The function starts as _NotValid and keeps that value for any ID outside both ranges
            // below.
            PacketID.tagPacketValid SC_ACK = PacketID.tagPacketValid._NotValid;

            // Panel packets are the IDs above _PacketFromPcTop up to and including
            // _PacketTotalTop. _PacketFromPcTop itself is excluded here because it belongs to the
            // PC range below, so the two checks never both match.
            if (CommandID > (int)PacketID.tagPacketRange._PacketFromPcTop && CommandID <= (int)PacketID.tagPacketRange._PacketTotalTop)
            {
                SC_ACK = PacketID.tagPacketValid._ValidPanel;
            }            
            // EXT PACKETS
            if (CommandID >= (int)PacketID.tagPacketRange._PacketMin && CommandID <= (int)PacketID.tagPacketRange._PacketFromPcTop)
            {
                SC_ACK = PacketID.tagPacketValid._ValidPc;
            }

            return SC_ACK;
        }
        
        /// <summary>
        /// Add DLE before STX,ETX and DLE's in the middle of a Packet.
        /// </summary>
        /// <param name="cmd">Byte array without DLE</param>
        /// <returns>ArrayList with extra DLE's</returns>
        private ArrayList AddDLE(byte[] cmd)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            ArrayList CmdArray = new ArrayList();

            try
            {
                for (int i = 0; i < cmd.Length; i++)
                {
                    if (cmd[i] == 0x02 || cmd[i] == 0x10 || cmd[i] == 0x03)
                    {
                        CmdArray.Add((byte)0x10);
                    }
                    CmdArray.Add(cmd[i]);
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.ToString());
            }
            return CmdArray;
        }
        /// <summary>
        /// Reverses AddDLE. A 0x10 is dropped when the next byte is 0x02, 0x03 or 0x10, and the
        /// flag makes the escaped byte that follows be kept even when it is itself 0x10. For
        /// example, 10 10 41 becomes 10 41, and a lone trailing 0x10 is kept. On an exception, such
        /// as null input, the method returns null rather than an empty array.
        /// </summary>
        public byte[] RemoveDLE(byte[] cmd)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            ArrayList CmdArray = new ArrayList();
            byte[] CmdArrayOut = null;

            bool notRemove = false;
            try
            {
                for (int i = 0; i < cmd.Length; i++)
                {
                    // The i + 1 bound keeps the look-ahead inside the array, so a final 0x10 falls
                    // through and is copied.
                    if (cmd[i] == 0x10 && notRemove != true && i + 1 < cmd.Length)
                    {
                        if (cmd[i + 1] == 0x02 || cmd[i + 1] == 0x03 || cmd[i + 1] == 0x10)
                        {
                            notRemove = true;
                            continue;
                        }
                    }
                    CmdArray.Add(cmd[i]);
                    notRemove = false;
                }
                CmdArrayOut = new byte[CmdArray.Count];
                CmdArray.CopyTo(CmdArrayOut);
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.ToString());
            }
            return CmdArrayOut;
        }

        /// <summary>
        /// Returns null when the remote ID parses to 0, and also when it cannot be parsed, because
        /// Convert.ToInt16 throws and the exception is caught. Otherwise it seeds the cipher table
        /// from the remote ID, appends 0x03, encrypts the whole packet, and returns 0x11 followed
        /// by the encrypted bytes.
        /// </summary>
        private byte[] Incoder(byte[] beforeIncoder)
        {
            byte[] afterIncoder = null;
            ArrayList CmdArray = new ArrayList(beforeIncoder);

            try
            {
                if ((ushort)Convert.ToInt16(sRemoteID) > 0)
                {
                    mAgilityCipher.PopulatePseudoRandomTable((ushort)Convert.ToInt16(sRemoteID));
                    // The 0x03 is appended before encryption, so it is part of the encrypted
                    // payload and not a visible trailer.
                    CmdArray.Add((byte)0x03);
                    byte[] cmdArray = new byte[CmdArray.Count];
                    CmdArray.CopyTo(cmdArray);
                    byte[] encodedArray = mAgilityCipher.EncryptPacket(cmdArray);
                    CmdArray.Clear();
                    // This 0x11 prefix is the marker that Decoder looks for to decide that a frame
                    // is encrypted.
                    CmdArray.Add((byte)0x11);
                    CmdArray.AddRange(encodedArray);
                    afterIncoder = new byte[CmdArray.Count];
                    CmdArray.CopyTo(afterIncoder);
                }
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
            return afterIncoder;
        }

        /// <summary>
        /// Returns the input unchanged unless the second byte is the 0x11 marker that Incoder adds.
        /// In that case it sets Coded, drops the first two bytes and passes the rest through the
        /// cipher seeded with the same remote ID. remoteId is set from sRemoteID first, so the
        /// caller gets it even for frames that are not encrypted.
        /// </summary>
        public byte[] Decoder(byte[] data, ref bool Coded, ref int remoteId)
        {
            byte[] afterDecoder = data;
            try
            {
                remoteId = Convert.ToInt16(sRemoteID);
                Coded = false;
                if (mAgilityCipher != null) 
                { 
                    mAgilityCipher.PopulatePseudoRandomTable((ushort)Convert.ToInt16(sRemoteID));
                }
                // Index 1 is read and not index 0, so a marker is expected after one leading byte.
                // A frame shorter than two bytes throws here, and the catch returns the data as it
                // came in.
                byte STX = data[1];
                if (STX == 0x11)
                {
                    Coded = true;

                    byte[] tempData = new byte[data.Length - 2];
                    Array.Copy(data, 2, tempData, 0, data.Length - 2);

                    if (mAgilityCipher != null)
                    {
                        // When mAgilityCipher is null, Coded is still set to true, but the
                        // original frame, leading bytes included, is what gets returned.
                        afterDecoder = mAgilityCipher.EncryptPacket(tempData);
                    }
                }
            }

            catch (Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), ex.ToString());
            }

            return afterDecoder;
        }
        
        /// <summary>
        /// Validate and check if all fields are valid
        /// </summary>
        /// <param name="PanelDevice">Device</param>
        /// <returns>Valid (true / false)</returns>
        public bool ValidateInData(string cmd, Device PanelDevice, ref string CleanText, ref int CmdID, byte[] dataArr)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);

            bool Valid = false;

            try
            {
                if (cmdForSend == null) return false;

                // Receiving any frame resets the queue's sequence error counter, even a frame that
                // later fails the CRC check.
                cmdForSend.SeqErrorCounter = 0;


                // Both out values are reset first, so an early return leaves them as empty text
                // and -1 rather than values from the previous call.
                CleanText = string.Empty;
                CmdID = -1;

                // A frame that starts with the device signature name is ignored until the protocol
                // is connected.
                if (cmd.StartsWith(PanelDevice.Predefine.Signature.VariantName.ToString()) && !ProtocolConnected) return false;

                string StringData = string.Empty;
                StringData = CommandPacketHeadTrail.RemoveHeaderTrailer(cmd);

                byte[] dataArrReplay = CommandPacketHeadTrail.RemoveHeaderTrailer(dataArr);

                // < 3 DLE ACK (10:3F:0D)
                if (StringData != null && StringData.Length > 2)
                {
                    // FROM PANEL - 2 BYTES CRC
                    // Check if CRC is OK - Calculated CRC and inn Command same thing
                    if (CommandPacketCRC
                             .CRCCompare(dataArrReplay,
                                        CommandPacketCRC.GetCRCFromCommand(StringData,
                                                                           DeviceInUse.Protocol),
                                        DeviceInUse.Protocol))
                    {

                      
                      
                        // TESTING Clean string
                        if (StringData.Length > 5)
                        {
                            // A char 0x17 five places from the end marks a five-character tail
                            // that is cut off. For example, with a length of 12 and 0x17 at index
                            // 7, indices 7 to 11 are removed and 7 characters remain.
                            if (StringData[StringData.Length - 5] == Convert.ToChar(0x17))
                            {
                                StringData = StringData.Remove(StringData.Length - 5, 5);
                            }
                        }

                        // The packet ID comes from the first two characters, after the tail has
                        // been removed.
                        CmdID = CommandPacketID.GetPacketNumberFromCommandTextFirst2Char(StringData);

                        if (CmdID >= 1)
                        {
                            // STX X X : VV LEN DATA
                            if (CmdID >= (int)PacketID.tagPacketRange._PacketMin && CmdID <= (int)PacketID.tagPacketRange._PacketTotalTop)
                            {
                                StringData = StringData.Remove(0, 2);
                                CleanText = StringData;

                                Valid = true;
                            }
                        }
                        else
                        {
                            // IDs below 1 are normalised to -1, which is the same no-ID value the
                            // Command2var overload passes.
                            CmdID = -1;

                            CleanText = StringData;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 0, string.Format("CRC Error, Var Name {0}", cmd));



                        Valid = false;
                        // "N04" is handed back as the clean text so the caller can treat a CRC
                        // failure like that error reply; Valid stays false.
                        CleanText = "N04";
                    }
                }
           
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message);
                }
            }
            return Valid;
        }

        /// <summary>
        /// Convert Command Text From Panel to Var Command and Var Value
        /// </summary> 
        /// <param name="CommandText">Command From Panel</param>
        /// <param name="VarCmdText">Var Command To TextBox</param>
        /// <param name="VarValue">Var Value To TextBox</param>
        /// <returns>Pass (true) or Fail (false)</returns>
        public bool CommandFromPanel2var(string CommandText, Device PanelDevice, ref string VarCmdText, ref string VarValue, int CmdID)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);

            bool Pass = true;
            try
            {
                if (cmdForSend == null) return false;

                // + or = in command - called from CommandReply2Var
                int i = CommandText.IndexOf(GetWriteSign());
                if (i > -1)
                {
                    VarCmdText = CommandText.Substring(0, i);
                    // Everything after the first write sign becomes the value, so further write
                    // signs stay inside VarValue.
                    VarValue = CommandText.Substring(i + 1);

 
                    // The special handlers and the date conversion below run only when this
                    // conversion returns false.
                    if (!ConvertTextCommand2Variants(ref VarCmdText, ref VarValue, CmdID))
                    {
                        if (VarCmdText == CommandsText.CommandSirenTamperMute)
                        {
                            Command2VarSirenMuteStatus(VarCmdText, VarValue);
                        }
                        else if (VarCmdText == CommandsText.CommandKeypadExitEntryBeep)
                        {
                            Command2VarKeypadExEnBeepStatus(VarCmdText, tagOperationDirection.Send, VarValue);
                        } 
                        else if (VarCmdText == CommandsText.CommandTestSiren)
                        {
                            Command2VarSirenSoundTest(VarCmdText, VarValue, 0);
                        }    
                        else if (VarCmdText == CommandsText.CommandSirenCalibrate)
                        {
                            Command2VarSirenCalibrateTest(VarCmdText, VarValue, 0);
                        }
                        else if (VarCmdText == CommandsText.GetProsysPlusZoneLicense)
                        { 
                            Command2VarProsysPlusZoneLicense(VarCmdText,VarValue); 
                        }
                        else
                        {
                            // For a command whose value type is DateTime, the panel's time text is
                            // parsed by DeviceTimeFormat and replaced with DateTime.ToString(), so
                            // the format follows the current culture.
                            var com = DeviceInUse.GetCommand(VarCmdText);
                            if (com != null && com.ValueType == typeof(DateTime))
                            {
                                var tm = new DeviceTimeFormat(VarValue);
                                VarValue = tm.ToDateTime().ToString();
                            }
                        }
                    }
                }

                // messege from panel with answer
                if (CommandText.Contains("=") || !CommandText.StartsWith("N"))
                {
                    var Cmd = PanelDevice.GetCommand("ACK");
                    if (Cmd != null)
                    {
                        // The ACK carries the incoming CmdID, so the panel can match the
                        // acknowledgement to its packet.
                        Text2Device textToDevice = Var2Command(Cmd.VariantName, (string)null, CommunicationLogicAgility.tagCommandType.None, CmdID);
                        SendObj TestCmd = new SendObj(Cmd.VariantName.ToString(), Cmd.Text.ToString(), Cmd.Format, Cmd.Offset, (int)Cmd.Timeout.TotalMilliseconds, textToDevice, CmdID, Cmd.Password);
                        TestCmd.Owner = SendObj.tagOwner.ReplayPanel;
                        // SendAndForget is used so the ACK waits for no reply, and high priority
                        // puts it ahead of queued commands; SetSend then triggers sending.
                        TestCmd.OperationMode = SendObj.tagOperationMode.SendAndForget;
                        TestCmd.TextToDevice = textToDevice;
                        cmdForSend.AddHighPrayority(TestCmd);
                        Send.SetSend();
                    }
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
                Pass = false;
            }
            return Pass;
        }
        #endregion

        #region Suspend Commands
        /// <summary>
        /// Passes straight through to the send queue; UnSuspendCommands reverses it.
        /// </summary>
        public void SuspendCommands()
        {
            cmdForSend.SuspendAllCommands();
        }

        public void UnSuspendCommands()
        {
            cmdForSend.UnSuspendAllCommands();
        }
        #endregion

        /// <summary>
        /// Does nothing for a null or empty value. Otherwise it stores the version as a decimal in
        /// PanelVersion before notifying the status screen with the raw text.
        /// </summary>
        private  void GetPanelVersion(string VarValue)
        {
            if (VarValue != null && VarValue.Length > 0)
            {
                var ValidVersion = new CommandVersionValidation();
                PanelVersion = ValidVersion.ConvertAgilityVersionText2decimal(VarValue);
                List<object> objList = new List<object>();
                PanelVersionArgs pv = new PanelVersionArgs(VarValue);
                objList.Add(pv);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.PanelVersion, tagPanelStatus.Done, objList));
            }
        }
        
        /// <summary>
        /// Forwards the customer type text to the status screen; a null or empty value is dropped.
        /// </summary>
        private  void GetCustomerType(string VarValue)
        {
            if (VarValue != null && VarValue.Length > 0)
            {
                List<object> objList = new List<object>();
                CustomerTypeArgs cv = new CustomerTypeArgs(VarValue);
                objList.Add(cv);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.CustomerType, tagPanelStatus.Done, objList));
            }
        }
        
        /// <summary>
        /// Uses a different converter from GetPanelVersion to set FileSystemVersion, then notifies
        /// the status screen with the raw text.
        /// </summary>
        private  void GetFileSystemVersion(string varValue)
        {
            if (!string.IsNullOrEmpty(varValue))
            {
                var validVersion = new CommandVersionValidation();
                FileSystemVersion = validVersion.ConvertLighsysVersionText2decimal(varValue);
                List<object> objList = new List<object>();
                FileSystemVersionArgs fileSystemVersionArgs = new FileSystemVersionArgs(varValue);
                objList.Add(fileSystemVersionArgs);
                localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.FileSystemVersion, tagPanelStatus.Done, objList));
            }
        }
        
        /// <summary>
        /// Notifies the status screen with an empty data list; the ExitProgramming operation type
        /// is the whole message.
        /// </summary>
        private void SetExitProgramming()
        {
            List<object> objList = new List<object>();
            localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen, tagOperationType.ExitProgramming, tagPanelStatus.Done, objList));
        } 
        
        /// <summary>
        /// Stores the trimmed language on the send queue. It is skipped when the value is empty or
        /// there is no queue.
        /// </summary>
        private void GetPanelLanguage(string varValue)
        {
            if (!string.IsNullOrEmpty(varValue) && cmdForSend != null)
            {
                cmdForSend.PanelLanguage =  varValue.Trim();
            }
        }


        #region  Get Data From Panel
        /// <summary>
        /// Turns one reply into a list of single "name, write sign, value" strings. A grouped reply
        /// such as "ABC*2:4" (write sign) "x, tab, y, tab, z", where * stands for the star sign,
        /// gives ABC2=x, ABC3=y and ABC4=z. A reply with no write sign is copied to each member of
        /// its multi-command. If neither case produces anything, the list holds the original text.
        /// After an exception, the list may be empty or partly filled.
        /// </summary>
        public List<String> GetCommandList2var(string CommandText, int nCmdID)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);

            List<String> lCommand = new List<String>();

            try
            {
                int i = CommandText.IndexOf(GetWriteSign());
                if (i > -1)
                {
                    string varcommandText = CommandText.Substring(0, i);
                    string varValue = CommandText.Substring(i + 1);

                    //check if they send a group of commands
                    int j = varcommandText.IndexOf(GetStarSign());
                    if (j > -1)
                    {
                        int start = 1;
                        int end = 1;
                        string tvarcommandText = varcommandText.Substring(0, j);

                        int q = varcommandText.IndexOf(':');
                        if (q > -1)
                        {
                            // The text between the star sign and the colon is the first index, and
                            // the text after the colon is the last index. A non-numeric part
                            // throws, and the catch returns an empty list.
                            string ss = varcommandText.Substring(j + 1, (q - j - 1));
                            start = Convert.ToInt16(ss);
                            end = Convert.ToInt16(varcommandText.Substring(q + 1));
                        }
                        else
                            _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 1387, "\':\' - is missing in command");

                        string[] creturnedValues = varValue.Split(GetHTabSign());
                        int ccount = start;

                        // The values must match the index range exactly. Without a colon, start
                        // and end stay at 1, so only a single value is accepted. On a mismatch
                        // nothing is added and the original text is used.
                        if (creturnedValues.Length == (end - start + 1))
                        {
                            foreach (string cmd in creturnedValues)
                            {
                                String cCommand = tvarcommandText + ccount.ToString() + GetWriteSign().ToString() + cmd;
                                lCommand.Add(cCommand);
                                ccount++;
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 1418, string.Format("Grouped data does not match, from {0} To {1} Inputs {2}", start, end, creturnedValues.Length.ToString()));
                        }
                    }
                }
                else 
                {
                   
                    // if the command back is wrong(NACK), send to multiCMD  next command with write sing
                    var obj= cmdForSend.GetbyCmdID(nCmdID);
                    if (obj != null)
                    {
                        // The reply is fanned out only for a sent multi-command with more than one
                        // member; otherwise the list stays empty and the raw text is used.
                        if (obj.SendRecieve == SendObj.tagUplinkDownlink.Send && obj.Owner == SendObj.tagOwner.InternalUseMultiCommand)
                        {
                            List<SendObj> objList = cmdForSend.GetListByMultiCmdID(nCmdID);
                            if (objList.Count > 1)
                            {
                                foreach (SendObj tmp in objList)
                                {
                                    string tt = string.Format("{0}{1}{2}", tmp.VarCmd, GetWriteSign(), CommandText);
                                    lCommand.Add(tt);
                                }
                            }
                        }
                    }
                    else
                        _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, 1442, "error no object found");
                }
                if (lCommand.Count == 0)
                {
                    lCommand.Add(CommandText);
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                if (ex.Message != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message);
                }
            }
            return lCommand;
        }
        #endregion

        #region isCommandMultiCommand
        /// <summary>
        /// A command ID counts as a multi-command when more than one queued SendObj shares it; a
        /// single object is not one.
        /// </summary>
        public bool IsCommandMultiCommand(int CommandID)
        {
            List<SendObj> cmdIdList = cmdForSend.GetListByMultiCmdID(CommandID);
            if (cmdIdList.Count > 1)
            {
                return true;
            }
            return false;

        }
        #endregion

        #region ResetSendTimeInSendArray

        /// <summary>
        /// Clears the last-send time of every SendObj under this ID. When isN05 is set, it also
        /// flags each one as having a multi-command send error. It returns -1 only when there is no
        /// queue, and 0 otherwise, even after a logged exception.
        /// </summary>
        public int ResetSendTimeInSendArray(int CommandID, bool isN05)
        {
            string FuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);

            if (cmdForSend == null) return -1;
            try
            {
                List<SendObj> objList = cmdForSend.GetListByMultiCmdID(CommandID);
                if (objList != null)
                {
                    foreach (SendObj tmp in objList)
                    {
                        tmp.LastSendDTime = DateTime.MinValue;
                        if (isN05)
                        {
                            tmp.isErrorOnMultiCommandOnSending = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                StackTrace st = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
            }
            return 0;
        }
        #endregion


        /// <summary>
        /// Passes -1 as the command ID, the same value ValidateInData uses when a reply carries no
        /// valid ID.
        /// </summary>
        public bool Command2var(string CommandText, Device PanelDevice, ref string VarCmdText, ref string VarValue)
        {
            return Command2var(CommandText, PanelDevice, ref VarCmdText, ref VarValue, -1);
        }
    }
}
