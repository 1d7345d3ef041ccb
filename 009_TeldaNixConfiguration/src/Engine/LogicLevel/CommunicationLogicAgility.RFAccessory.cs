/*
 * Builds queues of panel commands for wireless accessory allocation and deletion, for panel and
 * repeater calibration, and for Wi‑Fi connection. It does this by looking up Command definitions
 * on DeviceInUse and wrapping each one in a SendObj that is added to cmdForSend. RFAccessory
 * resolves the accessory group and the allocation command name from the RFOperation. It then hands
 * the serial to RFAddAccessoryBySN, queues a short sequence for RP432, RP512 and RP432MP, or
 * queues a longer sequence, delegating to RfAccessoryOneFirmwareNewMechanisim when PanelVersion is
 * 5.30 or higher. Every SendObj built here is marked ContinueOnSuccessOnly, and the order of the
 * Add calls is the order of each sequence. Each public method catches and logs any exception and
 * returns 0 on every path.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using System.Diagnostics;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
    {
        #region " Public methods "

        /// <summary>
        /// Works out what kind of wireless accessory RFOp describes and queues the sequence that
        /// writes its serial on the panel, or, with bDelete, clears it. The group comes from
        /// RFOp.GroupID, or from the parsed serial when that is Unknown. For RP models with an
        /// empty serial, the prefix of RFOp.AlocCmd decides the group. The group then picks the
        /// allocation command name (Aloc) and the existence-query text (CommandExists). RFOp is
        /// modified in place: GroupID and AccessoryID may be replaced, and for some groups on RP
        /// models so is SN.
        /// </summary>
        public int RFAccessory(Guid ScreenID, RFOperation RFOp, bool bDelete)
        {
            // Resolved once so that the error logged by the catch block carries this method's
            // name.
            string Function_Name = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Enum.Parse throws when the signature string names no TagSignature member; the
                // catch below then logs it and 0 is returned with nothing queued.
                TagSignature myDevice = (TagSignature)Enum.Parse(typeof(TagSignature), DeviceInUse.Signature);
                // Set before any branching, so the state is OnRfAloc even when no command ends up
                // queued.
                CurrentState = CommunicationLogicAgility.tagCurrentState.OnRfAloc;
                // An Unknown group means only the serial is known; group and accessory category
                // are then taken from the parsed serial code, replacing whatever AccessoryID held.
                if (RFOp.GroupID == tagAgilityDeviceID.Unknown)
                {
                    SerialCode mySN = new SerialCode(RFOp.SN, tagSerialLogic.Accessories);
                    RFOp.GroupID = mySN.GroupByte;
                    RFOp.AccessoryID = mySN.Category;
                }
                // Only RP432, RP512 and RP432MP get a second chance at the group: when their
                // serial equals the empty marker, the allocation command text decides it,
                // overriding any group set above. Other signatures keep the group unchanged.
                switch (myDevice)
                {
                    case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                    case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                    case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                        if (RFOp.SN == EMPTY_SN_STRING)
                        {
                            // Prefixes are tested in this order and the first match wins: remote
                            // control gives Keyfob, then keypad gives Keypad, zone gives
                            // OneWayZone, siren gives Siren. If none matches, GroupID keeps its
                            // earlier value.
                            if (RFOp.AlocCmd.StartsWith(CommandsText.WirelessSnRemoteControlAllocation))
                            {
                                RFOp.GroupID = tagAgilityDeviceID.Keyfob;
                            }
                            else if (RFOp.AlocCmd.StartsWith(CommandsText.WirelessSnKeypadAllocation))
                            {
                                RFOp.GroupID = tagAgilityDeviceID.Keypad;
                            }
                            else if (RFOp.AlocCmd.StartsWith(CommandsText.WirelessSnZoneAllocation))
                            {
                                RFOp.GroupID = tagAgilityDeviceID.OneWayZone;
                            }
                            else if (RFOp.AlocCmd.StartsWith(CommandsText.WirelessSnSirenAllocation))
                            {
                                RFOp.GroupID = tagAgilityDeviceID.Siren;
                            }
                        }
                        break;
                }
                // Aloc stays empty when the group matches no case below. With an empty Aloc
                // nothing is queued after the switch, unless the index is -1 and bDelete is false.
                String Aloc = String.Empty;
                string CommandExists = "";
                // Each group maps to a predefined serial-number command, whose variant name plus
                // the accessory index names the slot to write. Each group also maps to the
                // CommandExists text that is looked up later as the query step. Five zone-like
                // group values share one mapping.
                switch (RFOp.GroupID)
                {
                    case tagAgilityDeviceID.OneWayZone:
                    case tagAgilityDeviceID.TwoWayZone:
                    case tagAgilityDeviceID.OneWayZone01:
                    case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                    case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                        // The index is appended as decimal text, so index 7 appends "7" to the
                        // zone variant name.
                        Aloc = DeviceInUse.Predefine.ZoneSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        switch (myDevice)
                        {
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                                // RP models get the receiver number in front of the serial, comma
                                // separated: ReceiverNumber 2 and SN "1234" give "2,1234". This
                                // rewritten SN is what the RP allocation SendObj carries as its
                                // value.
                                RFOp.SN = String.Format("{0},{1}",
                                    RFOp.ReceiverNumber,
                                    RFOp.SN);
                                // _rfOperation is set to this operation and its AlocCmd is set to
                                // the computed command name, such as the zone variant plus index.
                                // This replaces the command text used in the prefix test above.
                                _rfOperation = RFOp;
                                _rfOperation.AlocCmd = Aloc;
                                break;
                        }
                        // RfAccessoryOneFirmwareNewMechanisim compares against this exact value to
                        // enable the detector delete form and the confirm step.
                        CommandExists = CommandsText.CommandExistsZones;
                        break;
                    case tagAgilityDeviceID.Siren:
                        Aloc = DeviceInUse.Predefine.SirenSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        switch (myDevice)
                        {
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                                // For RP models, the siren name computed just above is replaced by
                                // the SirenSerialNumberAloc variant plus index, so RP models
                                // address a different siren command than other models.
                                Aloc = DeviceInUse.Predefine.SirenSerialNumberAloc.VariantName;
                                Aloc += RFOp.IndexInAccessoryArray.ToString();
                                RFOp.SN = String.Format("{0},{1}",
                                   RFOp.ReceiverNumber,
                                   RFOp.SN);
                                _rfOperation = RFOp;
                                _rfOperation.AlocCmd = Aloc;

                                break;
                        }
                        CommandExists = CommandsText.CommandExistsSirensAgility;
                        break;
                    case tagAgilityDeviceID.Keyfob:
                        Aloc = DeviceInUse.Predefine.KeyfobSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        switch (myDevice)
                        {
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                                // Same RP handling as zones: the operation goes into _rfOperation,
                                // the serial gets the receiver prefix, and AlocCmd gets the
                                // computed name.
                                _rfOperation = RFOp;
                                RFOp.SN = String.Format("{0},{1}",
                                   RFOp.ReceiverNumber,
                                   RFOp.SN);
                                _rfOperation.AlocCmd = Aloc;

                                break;
                        }
                        CommandExists = CommandsText.CommandExistsRemoteControl;
                        break;
                    case tagAgilityDeviceID.Keypad:
                        Aloc = DeviceInUse.Predefine.KeypadSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        switch (myDevice)
                        {
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                            case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                                _rfOperation = RFOp;
                                RFOp.SN = String.Format("{0},{1}",
                                   RFOp.ReceiverNumber,
                                   RFOp.SN);
                                _rfOperation.AlocCmd = Aloc;

                                break;
                        }
                        CommandExists = CommandsText.CommandExistsKeypads;
                        break;
                    // IO cards get no index suffix, so the bare variant name is the allocation
                    // command, and there is no RP-specific handling.
                    case tagAgilityDeviceID.IOcard:
                        Aloc = DeviceInUse.Predefine.IOSerialNumber.VariantName;
                        CommandExists = CommandsText.CommandExistsIO;
                        break;
                    // Door locks and repeaters take the index suffix but keep their serial without
                    // a receiver prefix on every model. The repeater's CommandExists value enables
                    // the repeater move step in RfAccessoryOneFirmwareNewMechanisim.
                    case tagAgilityDeviceID.DoorLock:
                        Aloc = DeviceInUse.Predefine.DoorLockSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        CommandExists = CommandsText.CommandExistsDoorLock;
                        break;
                    case tagAgilityDeviceID.Repeater:
                        Aloc = DeviceInUse.Predefine.RepeaterSerialNumber.VariantName;
                        Aloc += RFOp.IndexInAccessoryArray.ToString();
                        CommandExists = CommandsText.CommandExistsRepeater;
                        break;
                }

                // An index of -1 with an add passes the serial to RFAddAccessoryBySN, and none of
                // the sequences below is queued. A delete with index -1 falls through to the Aloc
                // test instead.
                if (RFOp.IndexInAccessoryArray == -1 && !bDelete)
                {
                    RFAddAccessoryBySN(ScreenID, RFOp.SN);
                }
                else if (Aloc.Length > 0)
                {
                    // RP models build a two-step sequence; every other signature builds the longer
                    // one or delegates by panel version.
                    switch (myDevice)
                    {
                        case TeldaNix.Configuration.Data.Device.TagSignature.RP432:
                        case TeldaNix.Configuration.Data.Device.TagSignature.RP512:
                        case TeldaNix.Configuration.Data.Device.TagSignature.RP432MP:
                            // RP models queue only PROG start and the allocation write: no Save,
                            // existence query or PROG stop is added here. bDelete does not change
                            // what is sent, so the value is always RFOp.SN.
                            Command myAloc = DeviceInUse.GetCommand(Aloc);     
                            Command ProgOn = DeviceInUse.GetCommand(_STRING_PROG_START);
                            // If either command is missing from the device definition, nothing is
                            // queued and the method still returns 0.
                            if((myAloc != null) && (ProgOn != null))
                            {
                                // Both RP objects are owned by InternalUseRFLearn, while the other
                                // sequences give their PROG start the InternalUse owner.
                                SendObj SendObjProgStart = new SendObj(ScreenID,
                                                                    _STRING_PROG_START,
                                                                    "PROG",
                                                                    "1",
                                                                    ProgOn.Format,
                                                                    ProgOn.Offset,
                                                                    (int)ProgOn.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagOwner.InternalUseRFLearn,//Owner
                                                                    SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                                    ProgOn.Password);//Password

                                SendObjProgStart.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                // Add Zone serial number, send only if exists
                                SendObj SendObjAloc = 
                                                new SendObj(ScreenID,
                                                myAloc.VariantName,
                                                myAloc.Text,
                                                RFOp.SN,
                                                myAloc.Format,
                                                myAloc.Offset,
                                                (int)myAloc.Timeout.TotalMilliseconds,
                                                true,
                                                SendObj.tagOwner.InternalUseRFLearn,
                                                SendObj.tagSentObjStatus.OnHold,
                                                myAloc.Password);

                                SendObjAloc .OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                // Queue order on RP models is PROG start, then the serial write.
                                this.cmdForSend.Add(SendObjProgStart); // Enter prog mode
                                this.cmdForSend.Add(SendObjAloc); // Send RF serial
                            }
                            break;
                        default:
                            // Panels with PanelVersion 5.30 or higher use the newer sequence: 5.30
                            // or 5.31 delegates, 5.29 continues to the five-step sequence below.
                            // The literal is converted from double to decimal before the
                            // comparison.
                            if (this.PanelVersion >= (decimal)(5.30))
                            { 
                                // This break leaves the switch, so the older sequence is skipped
                                // and control reaches return 0.
                                RfAccessoryOneFirmwareNewMechanisim(ScreenID, RFOp, bDelete, CommandExists, Aloc); 
                                break; 
                            }

                            // Five commands are looked up: PROG start, the slot's allocation
                            // command, the CommandExists query, the predefined Save, and PROG
                            // stop.
                            Command ProgStart = DeviceInUse.GetCommand(_STRING_PROG_START);
                            Command myAloc1 = DeviceInUse.GetCommand(Aloc);
                            Command LearnDevice = DeviceInUse.GetCommand(CommandExists);
                            Command Save = DeviceInUse.GetCommand(DeviceInUse.Predefine.Save.VariantName);
                            Command ProgEnd = DeviceInUse.GetCommand(_STRING_PROG_STOP);
                            // All five must be defined; if any is missing, nothing is queued for
                            // this accessory.
                            if ((LearnDevice != null) && (myAloc1 != null) && (ProgStart != null) && (Save != null) && (ProgEnd != null)) 
                            {

                                // PROG start carries the value "1" and is owned by InternalUse.
                                SendObj SendObjProgStart = new SendObj(ScreenID,
                                                                    _STRING_PROG_START,
                                                                    "PROG",
                                                                    "1",
                                                                    ProgStart.Format,
                                                                    ProgStart.Offset,
                                                                    (int)ProgStart.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagOwner.InternalUse,//Owner
                                                                    SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                                    ProgStart.Password);//Password
                                SendObjProgStart.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                // Add Zone serial number, send only if exists

                                SendObj.tagOwner _to = SendObj.tagOwner.SerialNumberLearn;
                                // Adding writes the serial. Deleting writes the empty serial
                                // marker into the same slot and switches the owner to
                                // SerialNumberDelete. The owner chosen here is given to both the
                                // allocation write and PROG stop.
                                String _SN = String.Empty;
                                if (!bDelete)
                                {
                                    _SN = RFOp.SN;
                                }
                                else
                                {
                                    _SN = EMPTY_SN_STRING;
                                    _to = SendObj.tagOwner.SerialNumberDelete;
                                }
                                SendObj SendObjAloc = new SendObj(ScreenID,
                                                                    myAloc1.VariantName,
                                                                    myAloc1.Text,
                                                                    _SN,
                                                                    myAloc1.Format,
                                                                    myAloc1.Offset,
                                                                    (int)myAloc1.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    _to,
                                                                    SendObj.tagSentObjStatus.OnHold, 
                                                                    myAloc1.Password);
                                SendObjAloc.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                                // This constructor overload takes no owner argument, so the owner
                                // is assigned right after construction.
                                SendObj SendObjSave = new SendObj(ScreenID,
                                                                    Save.VariantName,
                                                                    Save.Text,
                                                                    null,
                                                                    Save.Format,
                                                                    Save.Offset,
                                                                    (int)Save.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagSentObjStatus.OnHold,
                                                                     Save.Password);

                                SendObjSave.Owner = SendObj.tagOwner.InternalUse;
                                SendObjSave.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                                // The existence query follows Save and is the only object in this
                                // sequence built with false as the eighth constructor argument.
                                SendObj SendObjLearn = new SendObj(ScreenID,
                                                                    LearnDevice.VariantName,
                                                                    LearnDevice.Text,
                                                                    null,
                                                                    LearnDevice.Format,
                                                                    LearnDevice.Offset,
                                                                    (int)LearnDevice.Timeout.TotalMilliseconds,
                                                                    false,
                                                                    SendObj.tagOwner.InternalUse,
                                                                    SendObj.tagSentObjStatus.OnHold,
                                                                    LearnDevice.Password);
                                SendObjLearn.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                                // PROG stop carries the value "0" and shares the learn or delete
                                // owner with the allocation write.
                                SendObj SendObjProgEnd = new SendObj(ScreenID,
                                                                    _STRING_PROG_STOP,
                                                                    "PROG",
                                                                    "0",
                                                                    ProgEnd.Format,
                                                                    ProgEnd.Offset,
                                                                    (int)ProgEnd.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    _to,//Owner
                                                                    SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                                    ProgEnd.Password);//Password

                                SendObjProgEnd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;                                       
                                // Queue order: PROG start, serial write, Save, existence query,
                                // PROG stop.
                                this.cmdForSend.Add(SendObjProgStart); // Enter prog mode                                        
                                this.cmdForSend.Add(SendObjAloc); // Send RF serial 
                                this.cmdForSend.Add(SendObjSave);
                                this.cmdForSend.Add(SendObjLearn);
                                this.cmdForSend.Add(SendObjProgEnd);
                            }
                            break;
                    }
                    
                    // Reached whether or not anything was queued.
                    return 0;
                }
            }
            catch (Exception e2)
            {
                // new StackFrame(true) captures the frame where it is created, so the logged line
                // number is this point in the catch block, not where the exception arose;
                // e2.Message carries the error text.
                StackTrace myTrace = new StackTrace(new StackFrame(true));
                StackFrame myFrame = myTrace.GetFrame(0);
                // Log
                _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, (ulong)(myFrame.GetFileLineNumber()), e2.Message);
            }
            // Reached after the RFAddAccessoryBySN branch, when Aloc is empty, and after a logged
            // exception.
            return 0;
        }

        /// <summary>
        /// Builds the sequence for panels at version 5.30 or higher. alocCommand receives the
        /// caller's CommandExists value and accessoryCmd receives the slot's allocation command
        /// name. Compared with the older sequence, it adds an allocation start before the query
        /// when adding, a confirm step for zone groups, and a detector delete form for zone
        /// deletes. It can also add a repeater move step. Nothing is queued unless seven required
        /// commands are defined.
        /// </summary>
        private void RfAccessoryOneFirmwareNewMechanisim(Guid ScreenID, RFOperation RFOp, bool bDelete, String alocCommand, String accessoryCmd)
        {
            string Function_Name = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // For new design delete kind of devicem use the accessory commad with '-' instead of the '+' sign
                if (bDelete && alocCommand == CommandsText.CommandExistsZones)
                    accessoryCmd = CommandsText.DeleteWirelessDetector + RFOp.IndexInAccessoryArray;

                // These lookups run after accessoryCmd may have been replaced. A zone delete
                // therefore fetches the delete-detector command for this index (the
                // DeleteWirelessDetector text followed by the index, so index 4 appends "4")
                // instead of the allocation command.
                Command ProgStart = DeviceInUse.GetCommand(_STRING_PROG_START);
                Command myAloc1 = DeviceInUse.GetCommand(accessoryCmd);
                Command LearnDevice = DeviceInUse.GetCommand(alocCommand);
                Command Save = DeviceInUse.GetCommand(DeviceInUse.Predefine.Save.VariantName);
                Command ProgEnd = DeviceInUse.GetCommand(_STRING_PROG_STOP);
                // Read Start Allocation
                Command AllocStart = DeviceInUse.GetCommand(CommandsText.CommandAllocationStart);

                // Fetched for every accessory, but queued only when alocCommand is the zone
                // existence command.
                Command ConfirmAllocation = DeviceInUse.GetCommand(CommandsText.CommandExistsMainMultiZones);
                // For repeater allocation only
                Command MoveDeviceFromRepeaterToMain = DeviceInUse.GetCommand(String.Format("RPUNAS{0}", RFOp.IndexInAccessoryArray));

                

                  // AllocStart and ConfirmAllocation must be defined even in cases that will not
                  // queue them, such as deletes or non-zone groups.
                  if ((LearnDevice != null) && (myAloc1 != null) && (ProgStart != null) && (Save != null) && (ProgEnd != null) &&
                      (AllocStart != null) && ConfirmAllocation != null)
                {
                    // Turn prog on
                    SendObj SendObjProgStart = new SendObj(ScreenID,
                                                        _STRING_PROG_START,
                                                        "PROG",
                                                        "1",
                                                        ProgStart.Format,
                                                        ProgStart.Offset,
                                                        (int)ProgStart.Timeout.TotalMilliseconds,
                                                        true,
                                                        SendObj.tagOwner.InternalUse,//Owner
                                                        SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                        ProgStart.Password);//Password
                    SendObjProgStart.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    // Add Zone serial number, send only if exists

                    SendObj.tagOwner _to = SendObj.tagOwner.SerialNumberLearn;
                    // Same choice as the older sequence: the serial for an add, or the empty
                    // marker and the SerialNumberDelete owner for a delete. The owner also goes to
                    // PROG stop.
                    String _SN = String.Empty;
                    if (!bDelete)
                    {
                        _SN = RFOp.SN;
                    }
                    else
                    {
                        _SN = EMPTY_SN_STRING;
                        _to = SendObj.tagOwner.SerialNumberDelete;
                    }
                    // Both start null. The repeater move object is created, and later queued, only
                    // for a repeater delete with the move flag set.
                    SendObj SendObjAloc = null;
                    SendObj SendObjAlocRepeater = null;
                    // For delete: do not send '+' accessory serial commad but send '-' Accessory index only
                    if (bDelete && alocCommand == CommandsText.CommandExistsZones)
                    {
                        // A zone delete sends the delete-detector command with a null value; the
                        // slot is already named by the index inside the command text.
                        SendObjAloc = new SendObj(ScreenID,
                                                           myAloc1.VariantName,
                                                           myAloc1.Text,
                                                           null,
                                                           myAloc1.Format,
                                                           myAloc1.Offset,
                                                           (int)myAloc1.Timeout.TotalMilliseconds,
                                                           true,
                                                           _to,
                                                           SendObj.tagSentObjStatus.OnHold,
                                                           myAloc1.Password);
                        SendObjAloc.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                    }
                    else
                    {
                        // No deletion, add a new device by sending a '+' accessory command with the detector serial its
                        SendObjAloc = new SendObj(ScreenID,
                                                           myAloc1.VariantName,
                                                           myAloc1.Text,
                                                           _SN,
                                                           myAloc1.Format,
                                                           myAloc1.Offset,
                                                           (int)myAloc1.Timeout.TotalMilliseconds,
                                                           true,
                                                           _to,
                                                           SendObj.tagSentObjStatus.OnHold,
                                                           myAloc1.Password);
                        SendObjAloc.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                        // The move object is built only when the operation asks to move devices,
                        // bDelete is set and alocCommand is the repeater existence command. The
                        // repeater slot still gets the empty-serial write queued after it.
                        if (RFOp.RepeaterDeleteAndMoveDevicesToMainOperation)
                        {
                            // Delete repeater and not completely - leave the repeater as it is and move the
                            // devices connected to it to the main panel
                            if (bDelete && alocCommand == CommandsText.CommandExistsRepeater)
                            {
                                SendObjAlocRepeater = new SendObj(ScreenID,
                                                           MoveDeviceFromRepeaterToMain.VariantName,
                                                           MoveDeviceFromRepeaterToMain.Text,
                                                           null,
                                                           MoveDeviceFromRepeaterToMain.Format,
                                                           MoveDeviceFromRepeaterToMain.Offset,
                                                           (int)MoveDeviceFromRepeaterToMain.Timeout.TotalMilliseconds,
                                                           true,
                                                           _to,
                                                           SendObj.tagSentObjStatus.OnHold,
                                                           MoveDeviceFromRepeaterToMain.Password);
                                SendObjAlocRepeater.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            }
                        }
                    }

                    // Same Save construction as the older sequence: the overload without an owner,
                    // with the owner set to InternalUse afterwards.
                    SendObj SendObjSave = new SendObj(ScreenID,
                                                        Save.VariantName,
                                                        Save.Text,
                                                        null,
                                                        Save.Format,
                                                        Save.Offset,
                                                        (int)Save.Timeout.TotalMilliseconds,
                                                        true,
                                                        SendObj.tagSentObjStatus.OnHold,
                                                         Save.Password);

                    SendObjSave.Owner = SendObj.tagOwner.InternalUse;
                    SendObjSave.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                    SendObj SendObjStartAlloc = null;
                    // Allocation start is built only when adding; a delete goes straight from Save
                    // to the existence query.
                    if(!bDelete)
                    {
                        SendObjStartAlloc = new SendObj(ScreenID,
                                                            AllocStart.VariantName,
                                                            AllocStart.Text,
                                                            null,
                                                            AllocStart.Format,
                                                            AllocStart.Offset,
                                                            (int)AllocStart.Timeout.TotalMilliseconds,
                                                            false,
                                                            SendObj.tagOwner.InternalUseRFLearn,
                                                            SendObj.tagSentObjStatus.OnHold,
                                                            AllocStart.Password);
                        SendObjStartAlloc.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    }

                    // The query uses alocCommand, which holds the caller's CommandExists value.
                    SendObj SendObjLearn = new SendObj(ScreenID,
                                                        LearnDevice.VariantName,
                                                        LearnDevice.Text,
                                                        null,
                                                        LearnDevice.Format,
                                                        LearnDevice.Offset,
                                                        (int)LearnDevice.Timeout.TotalMilliseconds,
                                                        false,
                                                        SendObj.tagOwner.InternalUse,
                                                        SendObj.tagSentObjStatus.OnHold,
                                                        LearnDevice.Password);
                    SendObjLearn.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                    SendObj SendObjConfirm = null;
                    // In allocation, we need also to send confirm command
                    if (alocCommand == CommandsText.CommandExistsZones)
                    {
                        // Confirmation is built for zone groups on both add and delete.
                        SendObjConfirm = new SendObj(ScreenID,
                                                            ConfirmAllocation.VariantName,
                                                            ConfirmAllocation.Text,
                                                            null,
                                                            ConfirmAllocation.Format,
                                                            ConfirmAllocation.Offset,
                                                            (int)ConfirmAllocation.Timeout.TotalMilliseconds,
                                                            false,
                                                            SendObj.tagOwner.InternalUse,
                                                            SendObj.tagSentObjStatus.OnHold,
                                                            ConfirmAllocation.Password);
                        SendObjConfirm.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    }

                    // PROG stop carries the value "0" and the learn or delete owner, as in the
                    // older sequence.
                    SendObj SendObjProgEnd = new SendObj(ScreenID,
                                                        _STRING_PROG_STOP,
                                                        "PROG",
                                                        "0",
                                                        ProgEnd.Format,
                                                        ProgEnd.Offset,
                                                        (int)ProgEnd.Timeout.TotalMilliseconds,
                                                        true,
                                                        _to,//Owner
                                                        SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                        ProgEnd.Password);//Password

                    SendObjProgEnd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                    // Full order for a zone add: PROG start, serial write, Save, allocation start,
                    // existence query, confirm, PROG stop. For a repeater delete with the move
                    // flag: PROG start, repeater move, empty-serial write, Save, existence query,
                    // PROG stop.
                    this.cmdForSend.Add(SendObjProgStart); // Enter prog mode                     
                    // The move step goes right after PROG start, ahead of the empty-serial write
                    // to the repeater slot.
                    if (RFOp.RepeaterDeleteAndMoveDevicesToMainOperation)
                    {
                        // Move device to main panel to allow to complite delete repeater
                        if (bDelete && alocCommand == CommandsText.CommandExistsRepeater)
                        {
                            this.cmdForSend.Add(SendObjAlocRepeater);
                        }

                    }
                    // We have aloc command for add keypad, detectors etc.
                    this.cmdForSend.Add(SendObjAloc); // Set accsessory via RF
                    this.cmdForSend.Add(SendObjSave);
                    // This condition must match the one that created SendObjStartAlloc, so that
                    // the object added here is never null.
                    if(!bDelete)
                    {
                        this.cmdForSend.Add(SendObjStartAlloc);
                    }
                    this.cmdForSend.Add(SendObjLearn);
                    // Same condition that created SendObjConfirm.
                    if (alocCommand == CommandsText.CommandExistsZones)
                    {
                        this.cmdForSend.Add(SendObjConfirm); // Confirm allocation via RF - only for delete and add detectors, NOT keypads etc.
                    }
                    this.cmdForSend.Add(SendObjProgEnd);

                }
            }
            catch (Exception e2)
            {
                // The exception is logged and swallowed; the method returns normally, and any
                // objects already added stay in cmdForSend.
                StackTrace myTrace = new StackTrace(new StackFrame(true));
                StackFrame myFrame = myTrace.GetFrame(0);
                // Log
                _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, (ulong)(myFrame.GetFileLineNumber()), e2.Message);
            }
        }

        /// <summary>
        /// This method is in use in Calibration screen
        /// </summary>
        /// <param name="ScreenID"></param>
        /// <returns></returns>
        public int Clibration(Guid ScreenID)
        {
            // Queues one calibrate command, owned by Application and sent with a null value. If
            // the device defines no calibrate command, nothing is queued and 0 is still returned.
            string Function_Name = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Cancel(false, false) runs first and CurrentState is reset to None; responses are
                // then tied to ScreenID before the new command is queued.
                this.Cancel(false, false);
                CurrentState = CommunicationLogicAgility.tagCurrentState.None;
                // Register for Responses
                SetApplicationTestingScreenID(ScreenID);

                Command myCalibrate = DeviceInUse.GetCommand(CommandsText.CommandCalibrate);
                if (myCalibrate != null)
                {
                    SendObj myZoneKeypad = new SendObj(ScreenID,
                                                        myCalibrate.VariantName,
                                                        myCalibrate.Text,
                                                        null,
                                                        myCalibrate.Format,
                                                        myCalibrate.Offset,
                                                        (int)myCalibrate.Timeout.TotalMilliseconds,
                                                        true,
                                                        SendObj.tagOwner.Application,
                                                        SendObj.tagSentObjStatus.OnHold,
                                                        myCalibrate.Password);
                    myZoneKeypad.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                    // The calibrate command is the only object queued by this method.
                    this.cmdForSend.Add(myZoneKeypad);
                }
            }
            catch (Exception e2)
            {
                // Logged with the method name and the catch-block line number, then 0 is returned.
                StackTrace myTrace = new StackTrace(new StackFrame(true));
                StackFrame myFrame = myTrace.GetFrame(0);
                // Log
                _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, (ulong)(myFrame.GetFileLineNumber()), e2.Message.ToString());
            }
            
            return 0;
        }

        /// <summary>
        /// This method is in use in Calibration screen
        /// </summary>
        /// <param name="ScreenID"></param>
        /// <returns></returns>
        public int CalibrateRepeater(List<object> InputArgs, Guid ScreenID)
        {
            // Same flow as Clibration, but the command name is chosen from InputArgs: the first
            // argument is a zero-based selection, and the command is the repeater calibrate text
            // followed by the selection plus one.
            string Function_Name = FunctionName(MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Stays 0 when InputArgs is null or empty, which selects the first repeater.
                int selectedItem = 0;

                this.Cancel(false, false);
                CurrentState = CommunicationLogicAgility.tagCurrentState.None;
                // Register for Responses
                SetApplicationTestingScreenID(ScreenID);

                if ((InputArgs != null) && (InputArgs.Count > 0))
                {
                    // InputArgs[0] must be a boxed int. Any other type makes the unboxing cast
                    // throw, which the catch logs before 0 is returned.
                    selectedItem = (int)InputArgs[0];
                }

                // Selection 0 gives the repeater calibrate text followed by "1", and selection 2
                // gives it followed by "3".
                string calibrationCommand = string.Format("{0}{1}", CommandsText.CommandCalibrateRepeater, (selectedItem + 1).ToString());
                Command myCalibrate = DeviceInUse.GetCommand(calibrationCommand);
                // If no command by that name is defined, nothing is queued.
                if (myCalibrate != null)
                {
                    SendObj myZoneKeypad = new SendObj(ScreenID,
                                                        myCalibrate.VariantName,
                                                        myCalibrate.Text,
                                                        null,
                                                        myCalibrate.Format,
                                                        myCalibrate.Offset,
                                                        (int)myCalibrate.Timeout.TotalMilliseconds,
                                                        true,
                                                        SendObj.tagOwner.Application,
                                                        SendObj.tagSentObjStatus.OnHold,
                                                        myCalibrate.Password);
                    myZoneKeypad.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;

                    // One Application-owned calibrate object is queued, with a null value.
                    this.cmdForSend.Add(myZoneKeypad);
                }
            }
            catch (Exception e2)
            {
                StackTrace myTrace = new StackTrace(new StackFrame(true));
                StackFrame myFrame = myTrace.GetFrame(0);
                // Log
                _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, (ulong)(myFrame.GetFileLineNumber()), e2.Message.ToString());
            }

            return 0;
        }

        /// <summary>
        /// Connect to the wifi network
        /// </summary>
        /// <param name="ScreenID"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        public int ConnectToWifiNetwork(List<object> InputArgs, Guid ScreenID, Common.tagOperationType operation)
        {
            // Queues the commands that configure and then query a Wi‑Fi connection. operation
            // chooses between a network connection and WPS, and the connection type taken from
            // InputArgs chooses the command set. A Manually connection is wrapped in PROG start
            // and stop, Scan is sent without them, and any operation other than ConnectWifiNetwork
            // queues only the WPS status query.
            string Function_Name = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Init the arguments
                string password = string.Empty;
                string ssid = string.Empty;
                string securityType = string.Empty;
                // Scan is the default when no arguments arrive. A ConnectWifiNetwork call with an
                // empty list therefore configures through the scan commands with an empty SSID,
                // security type and password.
                TeldaNix.Configuration.Common.tagWifiConnection connectionType = TeldaNix.Configuration.Common.tagWifiConnection.Scan;

                // Same preparation as the calibration methods, except that responses are tied to
                // ScreenID through the TCP/IP registration.
                this.Cancel(false, false);
                CurrentState = CommunicationLogicAgility.tagCurrentState.None;
                // Register for Responses
                SetApplicationTcpIpScreenID(ScreenID);

                // Recorded before any command is built, so it is set even when the method later
                // returns without queueing.
                this._wifiConnectedTagOperationType = operation;

                // parse input arguments
                if (operation == Common.tagOperationType.ConnectWifiNetwork)
                {
                    // For ConnectWifiNetwork the list is read by position: 0 password, 1 SSID, 2
                    // security type, 3 connection type. A non-string at positions 0 to 2 leaves
                    // that value empty. Position 3 is cast to tagWifiConnection and must hold that
                    // enum.
                    if ((InputArgs != null) && (InputArgs.Count > 0))
                    {
                        object param = InputArgs[0];
                        string _string = param as string;
                        if (_string != null)
                        {
                            password = _string;
                        }

                        param = InputArgs[1];
                        _string = param as string;
                        if (_string != null)
                        {
                            ssid = _string;
                        }

                        param = InputArgs[2];
                        _string = param as string;
                        if (_string != null)
                        {
                            securityType = _string;
                        }

                        param = InputArgs[3];
                        connectionType = (TeldaNix.Configuration.Common.tagWifiConnection)param;
                    }
                }
                else if ((operation == Common.tagOperationType.ConnectWifiWps) && (InputArgs != null) && (InputArgs.Count > 0))
                {
                    // For WPS only two positions are read: 0 password and 1 connection type.
                    object param = InputArgs[0];
                    string _string = param as string;
                    if (_string != null)
                    {
                        password = _string;
                    }

                    param = InputArgs[1];
                    connectionType = (TeldaNix.Configuration.Common.tagWifiConnection)param;
                }

                // PROG start and stop are fetched for every connection type and are required
                // below, although only Manually queues them.
                Command progOn = DeviceInUse.GetCommand(_STRING_PROG_START);
                Command progOff = DeviceInUse.GetCommand(_STRING_PROG_STOP);

                // Get all wifi connection option commands
                Command passwordCommand = null;
                Command securityTypeCommand = null;
                Command ssidCommand = null;

                // Scan and Manually each have their own password, security type and SSID commands;
                // WPS fetches none, so all three stay null.
                if (connectionType == TeldaNix.Configuration.Common.tagWifiConnection.Scan)
                {
                    passwordCommand = DeviceInUse.GetCommand(CommandsText.WifiPassword);
                    securityTypeCommand = DeviceInUse.GetCommand(CommandsText.WifiSecurityType);
                    ssidCommand = DeviceInUse.GetCommand(CommandsText.WifiSsid);
                }
                else if (connectionType == TeldaNix.Configuration.Common.tagWifiConnection.Manually)
                {
                    passwordCommand = DeviceInUse.GetCommand(CommandsText.WifiPasswordManually);
                    securityTypeCommand = DeviceInUse.GetCommand(CommandsText.WifiSecurityTypeManually);
                    ssidCommand = DeviceInUse.GetCommand(CommandsText.WifiSsidManually);
                }
                else if (connectionType == TeldaNix.Configuration.Common.tagWifiConnection.WPS)
                {
                }
                else
                {
                    // Any other connection type is logged, and the method returns before the
                    // status commands are fetched or anything is queued.
                    _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, 0, "1: Incorrect wifi connection type = " + connectionType);
                    return 0;
                }


                // Get all wifi connection status
                Command connectionStatusScan = DeviceInUse.GetCommand(CommandsText.WifiScanNetworkConnectionStatus);
                // All three status queries are fetched whatever the type, and all must exist
                // before any command is queued.
                Command connectionStatusManually = DeviceInUse.GetCommand(CommandsText.WifiManuallyNetworkConnectionStatus);
                Command connectionStatusWps = DeviceInUse.GetCommand(CommandsText.WifiWpsConnectionStatus);

                if ((progOn != null) && (progOff != null) && connectionStatusScan != null && connectionStatusWps != null && connectionStatusManually != null)
                {
                    // Connect to a wifi network, initilize all network parameters
                    if (operation == Common.tagOperationType.ConnectWifiNetwork)
                    {
                        // All three configuration commands exist only for Scan or Manually. A
                        // ConnectWifiNetwork call with type WPS logs the first null-commands error
                        // here, then the second incorrect-type error below, and queues nothing.
                        if ((passwordCommand != null) && (securityTypeCommand != null) && (ssidCommand != null))
                        {
                            // Enter prog mode
                            if (connectionType == TeldaNix.Configuration.Common.tagWifiConnection.Manually)
                            {
                                // Manually connections begin with PROG start, which carries the
                                // value "1" and is owned by InternalUse.
                                SendObj SendObjProgStart = new SendObj(ScreenID,
                                                                    _STRING_PROG_START,
                                                                    "PROG",
                                                                    "1",
                                                                    progOn.Format,
                                                                    progOn.Offset,
                                                                    (int)progOn.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagOwner.InternalUse,//Owner
                                                                    SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                                    progOn.Password);//Password
                                SendObjProgStart.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                this.cmdForSend.Add(SendObjProgStart);
                            }

                            // Send ssid command
                            SendObj sendObjSsid = new SendObj(ScreenID,
                                                                ssidCommand.VariantName,
                                                                ssidCommand.Text,
                                                                ssid,
                                                                ssidCommand.Format,
                                                                ssidCommand.Offset,
                                                                (int)ssidCommand.Timeout.TotalMilliseconds,
                                                                true,
                                                                SendObj.tagOwner.Application,
                                                                SendObj.tagSentObjStatus.OnHold,
                                                                ssidCommand.Password);
                            // SSID goes first, then the security type; each is owned by
                            // Application and carries the parsed argument as its value.
                            sendObjSsid.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            this.cmdForSend.Add(sendObjSsid);

                            // Send security type command
                            SendObj securityTypeObj = new SendObj(ScreenID,
                                                                    securityTypeCommand.VariantName,
                                                                    securityTypeCommand.Text,
                                                                    securityType,
                                                                    securityTypeCommand.Format,
                                                                    securityTypeCommand.Offset,
                                                                    (int)securityTypeCommand.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagOwner.Application,
                                                                    SendObj.tagSentObjStatus.OnHold,
                                                                    securityTypeCommand.Password);
                            securityTypeObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            this.cmdForSend.Add(securityTypeObj);

                            // Send password command if it is necessary
                            if (securityType != "0")
                            {
                                // The password is skipped only when the security type string is
                                // exactly "0"; an empty or any other security type sends it.
                                SendObj passwordObj = new SendObj(ScreenID,
                                                                    passwordCommand.VariantName,
                                                                    passwordCommand.Text,
                                                                    password,
                                                                    passwordCommand.Format,
                                                                    passwordCommand.Offset,
                                                                    (int)passwordCommand.Timeout.TotalMilliseconds,
                                                                    true,
                                                                    SendObj.tagOwner.Application,
                                                                    SendObj.tagSentObjStatus.OnHold,
                                                                    passwordCommand.Password);
                                passwordObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                this.cmdForSend.Add(passwordObj);
                            }

                            if (connectionType == TeldaNix.Configuration.Common.tagWifiConnection.Manually)
                            {
                                // Exit prog mode
                                SendObj SendObjProgEnd = new SendObj(ScreenID,
                                                                _STRING_PROG_STOP,
                                                                "PROG",
                                                                "2",
                                                                progOff.Format,
                                                                progOff.Offset,
                                                                (int)progOff.Timeout.TotalMilliseconds,
                                                                true,
                                                                SendObj.tagOwner.InternalUse,//Owner
                                                                SendObj.tagSentObjStatus.OnHold, //SentStatus
                                                                progOff.Password);//Password
                                // This PROG stop passes "2" as its value, where the RF sequences
                                // pass "0".
                                SendObjProgEnd.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                                this.cmdForSend.Add(SendObjProgEnd);
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, 0, "1: Some of WIFI commans are NULL");
                        }
                    }

                    // Check status
                    if (operation == Common.tagOperationType.ConnectWifiNetwork)
                    {
                        // After configuration, the status query for the connection type is queued:
                        // scan status for Scan, manual status for Manually.
                        if (connectionType == Common.tagWifiConnection.Scan)
                        {
                            SendObj statusObj = new SendObj(ScreenID,
                                                                connectionStatusScan.VariantName,
                                                                connectionStatusScan.Text,
                                                                null,
                                                                connectionStatusScan.Format,
                                                                connectionStatusScan.Offset,
                                                                (int)connectionStatusScan.Timeout.TotalMilliseconds,
                                                                true,
                                                                SendObj.tagOwner.Application,
                                                                SendObj.tagSentObjStatus.OnHold,
                                                                connectionStatusScan.Password);
                            statusObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            this.cmdForSend.Add(statusObj);
                        }
                        else if (connectionType == Common.tagWifiConnection.Manually)
                        {
                            SendObj statusObj = new SendObj(ScreenID,
                                                                connectionStatusManually.VariantName,
                                                                connectionStatusManually.Text,
                                                                null,
                                                                connectionStatusManually.Format,
                                                                connectionStatusManually.Offset,
                                                                (int)connectionStatusManually.Timeout.TotalMilliseconds,
                                                                true,
                                                                SendObj.tagOwner.Application,
                                                                SendObj.tagSentObjStatus.OnHold,
                                                                connectionStatusManually.Password);
                            statusObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                            this.cmdForSend.Add(statusObj);
                        }
                        else
                        {
                            // WPS under a ConnectWifiNetwork operation has no status query here
                            // and is only logged.
                            _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, 0, "2: Incorrect wifi connection type = " + connectionType);
                        }
                    }
                    else  // wps
                    {
                        // Every operation other than ConnectWifiNetwork queues only the WPS status
                        // query, with no PROG or configuration commands.
                        SendObj statusObj = new SendObj(ScreenID,
                                                            connectionStatusWps.VariantName,
                                                            connectionStatusWps.Text,
                                                            null,
                                                            connectionStatusWps.Format,
                                                            connectionStatusWps.Offset,
                                                            (int)connectionStatusWps.Timeout.TotalMilliseconds,
                                                            true,
                                                            SendObj.tagOwner.Application,
                                                            SendObj.tagSentObjStatus.OnHold,
                                                            connectionStatusWps.Password);
                        statusObj.OperationMode = SendObj.tagOperationMode.ContinueOnSuccessOnly;
                        this.cmdForSend.Add(statusObj);
                    }
                }
                else
                {
                    // When any PROG or status command is missing, only this error is logged and
                    // nothing is queued.
                    _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, 0, "2: Some of WIFI commans are NULL");
                }
                
            }
            catch (Exception e2)
            {
                // Exceptions from the positional reads or casts above end here: the error is
                // logged and 0 is returned.
                StackTrace myTrace = new StackTrace(new StackFrame(true));
                StackFrame myFrame = myTrace.GetFrame(0);
                // Log
                _ralnotixLoggingClass.DrvLog.WriteLogError(Function_Name, (ulong)(myFrame.GetFileLineNumber()), e2.Message.ToString());
            }

            // The return value is 0 on success, on logged errors and after an exception alike.
            return 0;
        }

        #endregion
    }
 }
