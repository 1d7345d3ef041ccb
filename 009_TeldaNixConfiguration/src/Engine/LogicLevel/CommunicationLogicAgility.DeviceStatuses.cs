/*
 * Turns decoded panel replies into argument objects and queues them through
 * localDelegEng.AddNotification with status Done, each aimed at the status, testing, event-log or
 * RF screen. Each handler takes a reply value, and indexed devices also take the command text,
 * whose suffix after the command prefix becomes the device ID. Several handlers also update shared
 * state that others read. SystemConfig, set from the system configuration reply, decides whether
 * GSM and IP values get an "E" end marker, and the Valid... collections decide it for keyfobs,
 * keypads, door locks, repeaters and sirens. The two RF allocation handlers read CurrentState and
 * then clear it, so identification mode affects only the next allocation reply.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using System.Windows.Forms;
using System.Reflection;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using TeldaNix.Configuration.Common;



namespace TeldaNix.Configuration.Engine.LogicLevel
{
	#region ' Logic: Agility Communication Logic '

	/// <summary>
	/// managing Logical Level command for panel Agility type .
	/// </summary>
	public partial class CommunicationLogicAgility : ServiceFunctions, InterfaceLogic, IDisposable
	{
	}
	
	

	#region ' COMMANDS:'
	partial class CommunicationLogicAgility
	{		
		/// <summary>
		/// Builds RF learn arguments from a comma-separated reply. Only fields 1 and 3 are read:
		/// field 1 is the serial code, and its group byte under the Accessories serial logic gives
		/// the device type; field 3 is the index. A reply with fewer than four fields throws
		/// IndexOutOfRangeException, and nothing here catches it.
		/// </summary>
		private void Command2VarRFAlloc(string VarValue, SendObj SO, TeldaNix.Configuration.Common.tagOperationType Operation)
		{
			string LastFunctionName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			List<object> ArgsListGeneral = new List<object>();
			LernRFArgs LernArgs = new LernRFArgs();
			string[] parts = VarValue.Split(',');
			LernArgs.SN = parts[1];
			SerialCode sc = new SerialCode(parts[1],tagSerialLogic.Accessories);
			LernArgs.Type = sc.GroupByte;
			LernArgs.Index = Convert.ToInt16(parts[3]);

			// Identification mode is checked first, so a dummy device reported during
			// identification is still reported as RFIdentification rather than as a deletion.
			if (CurrentState == tagCurrentState.OnRfIdent)
			{
				Operation = TeldaNix.Configuration.Common.tagOperationType.RFIdentification;
			}
			else if (LernArgs.Type == tagAgilityDeviceID.AGILITY_DEVICE_ID_DUMMY && LernArgs.SN == EMPTY_SN_STRING)
			{
				// A dummy type with the empty serial marks a removed accessory. The serial to
				// delete is taken from the local bundles: the first bundle whose items contain the
				// item named SO.VarName supplies its stored value, and the search stops there. If
				// no bundle has it, SN keeps the empty serial string.
				Operation = TeldaNix.Configuration.Common.tagOperationType.RFDeleteAccessory;
				foreach (Bundle item in LocalBundleList)
				{
					VariantItem vi=item.GetItem(SO.VarName);
					int index=item.Items.IndexOf(vi);
					if (index != -1)
					{
						LernArgs.SN = item.Items[index].Value.ToString();
						break;
					}
				}
			}
			
			ArgsListGeneral.Add(LernArgs);
			
			// Enum.Parse throws ArgumentException when the device signature is not a TagSignature
			// name, and that happens before any notification or state reset.
			TagSignature ePanelType = (TagSignature)(Enum.Parse(typeof(TagSignature), DeviceInUse.Signature));
			// Only RW132, RW232 and RW332 panels receive the notification. For any other panel
			// type the arguments are built and then dropped.
			switch (ePanelType)
			{
				case TagSignature.RW132:
				case TagSignature.RW232:
				case TagSignature.RW332:
					localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationRFScreen,
												Operation, TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
					break;
				default:
					break;
			} 
			// Cleared on every path that gets this far, whether or not a notification was sent.
			CurrentState = tagCurrentState.None;

		}
		/// <summary>
		/// A positional variant that returns the arguments to its caller instead of notifying. For
		/// example, "A1,5,2,3" gives SN "A1", Type cast from 5, Index 2, and AllocMultiDeviceCount
		/// 3 on panel version 5.30 or higher. Below that version the fourth field is ignored. Any
		/// field past the fourth is logged as an error and skipped.
		/// </summary>
		private List<object> Command2VarRFAllocation(string VarValue, SendObj SO, TeldaNix.Configuration.Common.tagOperationType Operation)
		{
			string LastFunctionName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			
			// A failed conversion lands in the catch below. The list then comes back empty,
			// because the arguments are added only after every step succeeds, and CurrentState
			// keeps its value.
			try
			{
			    LernRFArgs LernArgs = new LernRFArgs();
			    string[] parts = VarValue.Split(',');
			    for (int i = 0; i < parts.Length; i++)
			    {
				    switch (i)
				    {
				    case 0:
					    LernArgs.SN = parts[i];
					    break;
				    case 1:
					    // A non-numeric type field throws FormatException here, and the catch
					    // below handles it.
					    LernArgs.Type = (tagAgilityDeviceID)Convert.ToInt16(parts[i]);
					    break;
				    case 2:
					    LernArgs.Index = Convert.ToInt16(parts[i]);
					    break;
					case 3:
					    // The decimal comparison means version 5.3 and any higher version read the
					    // count. An earlier panel leaves AllocMultiDeviceCount at its default.
					    if (PanelVersion >= 5.30m)
						{
							LernArgs.AllocMultiDeviceCount = Convert.ToInt16(parts[i]);
						}
					    break;

                    default :
				        {
					        string str = "";
                            str = string.Format("Out Of Switch {0}", i);
                            _ralnotixLoggingClass.DrvLog.WriteLogError(LastFunctionName, 0, str);
                        }
                        break;
				    }
			    }

			    // Same precedence as the notifying variant: identification wins over the
			    // dummy-device deletion check.
			    if (CurrentState == tagCurrentState.OnRfIdent)
			    {
					Operation = TeldaNix.Configuration.Common.tagOperationType.RFIdentification;
			    }
				else if (LernArgs.Type == tagAgilityDeviceID.AGILITY_DEVICE_ID_DUMMY && LernArgs.SN == EMPTY_SN_STRING)
				{
					Operation = TeldaNix.Configuration.Common.tagOperationType.RFDeleteAccessory;
					// Takes the first bundle that holds the item named SO.VarName and stops there.
					// With no match, SN stays the empty serial string.
					foreach (Bundle item in LocalBundleList)
					{
						VariantItem vi = item.GetItem(SO.VarName);
						int index = item.Items.IndexOf(vi);
						if (index != -1)
						{
							LernArgs.SN = item.Items[index].Value.ToString();
							break;
						}
					}
				}

                ArgsListGeneral.Add(LernArgs);

                CurrentState = tagCurrentState.None;
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.DrvLog.Error(ex, LastFunctionName);
			}
			return ArgsListGeneral;
		}
		/// <summary>
		/// Event-log handler. A reply whose text equals the last accepted event and whose packet ID
		/// IsDuplicateWith reports as a duplicate is only logged, and the method returns early. A
		/// dropped duplicate never replaces oldEventArg, so later replies are still compared
		/// against the last accepted event.
		/// </summary>
		private void Command2VarEvent(string VarValue, int PacketID)
		{
			
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			EventLogArgs Eventlogargs = new EventLogArgs(VarValue, PacketID);
			//ignore double event 
			if (oldEventArg.EventText == Eventlogargs.EventText && oldEventArg.IsDuplicateWith(PacketID))
			{
				string str = "";
				str = string.Format("Duplicate Event {0}", Eventlogargs.EventText);
				_ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), 987, str);
				return;
			}

			TagSignature ePanelType = (TagSignature)(Enum.Parse(typeof(TagSignature), DeviceInUse.Signature));
			// On an RP512 with file system version at least 1.02000008, or on an RP432MP, the last
			// event of a read turns panel statuses back on through SetPanelStatusesOffOrOn. Other
			// panels skip this step.
			if ((ePanelType == TagSignature.RP512 && FileSystemVersion >= 1.02000008m) || ePanelType == TagSignature.RP432MP)
			{
				if (Eventlogargs.IsLast())
				{
					SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOn);
				}
			}

			// Stored before notifying, so the next reply is compared against this event.
			this.oldEventArg = Eventlogargs;
			ArgsListGeneral.Add(Eventlogargs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationEventLogScreen,
												TeldaNix.Configuration.Common.tagOperationType.EventLog, 
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}

		/// <summary>
		/// Same duplicate filter and status re-enable as Command2VarEvent, but reported as
		/// EventLogAccessControl. Both handlers share oldEventArg, so an access-control event can
		/// be dropped as a duplicate of an ordinary event with the same text.
		/// </summary>
		private void Command2VarEventAccessControl(string VarValue, int PacketID)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			EventLogArgs Eventlogargs = new EventLogArgs(VarValue, PacketID);
			if (oldEventArg.EventText == Eventlogargs.EventText && oldEventArg.IsDuplicateWith(PacketID))
			{
				string str = "";
				str = string.Format("Duplicate Event {0}", Eventlogargs.EventText);
				_ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), 987, str);
				return;
			}

			TagSignature ePanelType = (TagSignature)(Enum.Parse(typeof(TagSignature), DeviceInUse.Signature));
			if ((ePanelType == TagSignature.RP512 && FileSystemVersion >= 1.02000008m) || ePanelType == TagSignature.RP432MP)
			{
				if (Eventlogargs.IsLast())
				{
					SetPanelStatusesOffOrOn(CommandsText.SetPanelStatusesOn);
				}
			}

			this.oldEventArg = Eventlogargs;
			ArgsListGeneral.Add(Eventlogargs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationEventLogScreen,
												TeldaNix.Configuration.Common.tagOperationType.EventLogAccessControl,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Queues the system status for the status screen, keeps it in DeviceSystemStatusArg, and
		/// passes its ProgMode to SetInProgMode. The notification is queued before the stored
		/// status and program mode are updated.
		/// </summary>
		private void Command2VarSystemStatus(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			StatusSystemArgs StatusArgs = new StatusSystemArgs(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));

			DeviceSystemStatusArg = StatusArgs;

            SetInProgMode(StatusArgs.ProgMode);
		}
		/// <summary>
		/// The partition ID comes from the command text after the prefix that StatusPartitionArgs
		/// reports. For example, a prefix followed by "3" gives ID 3. Unlike the device handlers,
		/// no end marker is added and StringToArg is not called.
		/// </summary>
		private void Command2VarPartitionStatus(string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			
			StatusPartitionArgs StatusArgs = new StatusPartitionArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			// Remove throws ArgumentOutOfRangeException if the command text is shorter than the
			// prefix. Convert.ToInt32 throws FormatException on an empty or non-numeric remainder.
			// Neither exception is caught here.
			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
			// AddPartitionStatus receives a separate instance parsed from VarValue alone, so the
			// ID set above is not on that instance.
			localDelegEng.AddPartitionStatus(new StatusPartitionArgs(VarValue));
               
		}
		private void Command2Var(ref string VarValue, string VarCmdText)
		{
		}
		/// <summary>
		/// Indexed device status, in four steps: strip the command prefix, parse the remainder as
		/// the ID, append the end marker, and parse the value again with StringToArg. Most device
		/// handlers below repeat these steps with their own argument type.
		/// </summary>
		private void Command2VarMatModuleStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusMat StatusArgs = new StatusMat(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			// Appended after the constructor has already parsed the unmarked value. VarValue is
			// passed by ref, so the caller's string also ends in "E" after this call.
			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// A voice module reply may carry no index after the prefix. In that case the ID is set to
		/// -1 instead of parsing, which would otherwise throw FormatException on an empty string.
		/// </summary>
		private void Command2VarVoiceModuleStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusVM StatusArgs = new StatusVM(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			if (string.IsNullOrEmpty(VarCmdText) == false)
			{
				StatusArgs.ID = Convert.ToInt32(VarCmdText);
			}
			else
			{
				StatusArgs.ID = -1;
			}

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(
				new CommunicationPanelNotificationEventHandlerArgs(
					ApplicationStatusMsgScreen,
					TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
					TeldaNix.Configuration.Common.tagPanelStatus.Done,
					ArgsListGeneral
					)
				);
		}
		/// <summary>
		/// Zone expander status, using the same strip, parse, mark and re-parse steps. A missing or
		/// non-numeric index throws, and nothing here catches it.
		/// </summary>
		private void Command2VarZoneExpanderStatus(ref string VarValue, string VarCmdText)
		{
			List<object> ArgsListGeneral = new List<object>();

			StatusZE StatusArgs = new StatusZE(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Bus expander status, using the same steps. The caller's value gains the "E" through the
		/// ref parameter.
		/// </summary>
		private void Command2VarBusExpanderStatus(ref string VarValue, string VarCmdText)
		{
			List<object> ArgsListGeneral = new List<object>();

			StatusBE StatusArgs = new StatusBE(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);


			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Output status, using the same steps and reported as PanelStatus to the status screen.
		/// </summary>
		private void Command2VarOutput(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusOutput StatusArgs = new StatusOutput(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Output expander status, using the same steps.
		/// </summary>
		private void Command2VarOutputExpanderStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusOE StatusArgs = new StatusOE(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Power supply status, using the same steps.
		/// </summary>
		private void Command2VarPowerSupplyStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusPS StatusArgs = new StatusPS(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Wireless module status, using the same steps.
		/// </summary>
		private void Command2VarWirelessModuleStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusWM StatusArgs = new StatusWM(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Key reader status, using the same steps.
		/// </summary>
		private void Command2VarKeyReaderStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusKR StatusArgs = new StatusKR(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Door opener status, using the same steps.
		/// </summary>
		private void Command2VarDoorOpenerStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusDoorOpenerArgs StatusArgs = new StatusDoorOpenerArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Passes the raw zone map string through without parsing, tagged as SendedConnectCommand
		/// rather than PanelStatus.
		/// </summary>
		private void Command2VarAllocZoneMap(string varValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			ArgsListGeneral.Add(varValue);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.SendedConnectCommand,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
			
		}
		/// <summary>
		/// Zone status, using the same steps as the other indexed devices.
		/// </summary>
		private void Command2VarZoneStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusZoneArgs StatusArgs = new StatusZoneArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// UO status, using the same steps. Whether a UO is valid is set elsewhere, by
		/// Command2VarIOExits.
		/// </summary>
		private void Command2VarUOStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusUOArgs StatusArgs = new StatusUOArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			VarValue += "E";
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);


			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Keyfob status. The end marker is added only when ValidKeyfobs holds the ID, so the ID
		/// must be parsed before that check. A keyfob not in the collection is parsed with
		/// StringToArg without the marker.
		/// </summary>
		private void Command2VarKeyfobStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusKFArgs StatusArgs = new StatusKFArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);

			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			if (ValidKeyfobs.IsExists(StatusArgs.ID))
			{
				VarValue += "E";
			}

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Keypad status, using the same conditional marker, gated on ValidKeypads.
		/// </summary>
		private void Command2VarKeypadStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusKPArgs StatusArgs = new StatusKPArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			if (ValidKeypads.IsExists(StatusArgs.ID))
			{
				VarValue += "E";
			}

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Door lock status, with the marker gated on ValidDoorLock.
		/// </summary>
		private void Command2VarDoorLockStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusDoorLockArgs StatusArgs = new StatusDoorLockArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			if (ValidDoorLock.IsExists(StatusArgs.ID))
			{
				VarValue += "E";
			}

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Repeater status, with the marker gated on ValidRepeater.
		/// </summary>
		private void Command2VarRepeaterStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusRepeaterArgs StatusArgs = new StatusRepeaterArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			if (ValidRepeater.IsExists(StatusArgs.ID))
			{
				VarValue += "E";
			}

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Siren status, with the marker gated on ValidSirens.
		/// </summary>
		private void Command2VarSirenStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusSirenArgs StatusArgs = new StatusSirenArgs(VarValue);
			string TextCmd2Check = StatusArgs.CommandText;

			VarCmdText = VarCmdText.Remove(0, TextCmd2Check.Length);
			StatusArgs.ID = Convert.ToInt32(VarCmdText);

			if (ValidSirens.IsExists(StatusArgs.ID))
			{
				VarValue += "E";
			}

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Single-instance status: built from the value alone, with no ID, no end marker and no
		/// StringToArg call.
		/// </summary>
		private void Command2VarIOStatus(string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			StatusIOArgs StatusArgs = new StatusIOArgs(VarValue);
			ArgsListGeneral.Add(StatusArgs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// GSM status. The end marker depends on SystemConfig.GSM, which
		/// Command2VarSystemConfiguration sets. If no configuration reply has been handled yet,
		/// whatever SystemConfig holds decides. The value is not passed by ref, so the marker stays
		/// local to this method.
		/// </summary>
		private void Command2VarGSMStatus(string VarValue, string VarCmdText)
		{
			//==============================      GSM
			
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusGSMArgs StatusArgs = new StatusGSMArgs(VarValue);

			if (SystemConfig.GSM == true)
			{
				//ids index error if "TX?CONFIG_STATUS" has no E at the end
				VarValue += "E";
			}
			
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}

		/// <summary>
		/// Parses the same unmodified value twice, once in the constructor and once in StringToArg.
		/// No end marker is ever added.
		/// </summary>
		private void Command2VarCobStatus(string VarValue, string VarCmdText)
		{
			//==============================      GPRS
			
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();

			StatusCobArgs StatusArgs = new StatusCobArgs(VarValue);

			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}

		/// <summary>
		/// IP status. The marker follows SystemConfig.IP in the same way the GSM handler follows
		/// SystemConfig.GSM.
		/// </summary>
		private void Command2VarIPCStatus(string VarValue, string VarCmdText)
		{
			//==============================      IP
			
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();


			StatusIPCArgs StatusArgs = new StatusIPCArgs(VarValue);

			if (SystemConfig.IP == true)
			{
				//ids index error if "TX?CONFIG_STATUS" has no E at the end
				VarValue += "E";
			}
			StatusArgs.StringToArg(VarValue);

			ArgsListGeneral.Add(StatusArgs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Takes the value by ref but never changes it. No end marker is added, and no ID is
		/// parsed.
		/// </summary>
		private void Command2VarPstnStatus(ref string VarValue, string VarCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();


			StatusPstnArgs StatusArgs = new StatusPstnArgs(VarValue);
			StatusArgs.StringToArg(VarValue);
			ArgsListGeneral.Add(StatusArgs);
			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Testing replies such as this one go to the testing screen, still tagged PanelStatus.
		/// </summary>
		private void Command2BtnPushTest(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			TestingMainBtnArgs BtnArgs = new TestingMainBtnArgs(VarValue);
			ArgsListGeneral.Add(BtnArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Proximity tag reads follow the same path to the testing screen.
		/// </summary>
		private void Command2KeypadProximityTag(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			ProximityTagArgs BtnArgs = new ProximityTagArgs(VarValue);
			ArgsListGeneral.Add(BtnArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Key presses follow the same path to the testing screen.
		/// </summary>
		private void Command2KeypadBtnPushTest(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			KeypadKeyPressedArgs BtnArgs = new KeypadKeyPressedArgs(VarValue);
			ArgsListGeneral.Add(BtnArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Tamper parsing needs the device protocol, so when DeviceInUse is null the reply is
		/// dropped without a notification or a log entry.
		/// </summary>
		private void Command2KeypadTamperStatus(string VarValue)
		{
			List<object> ArgsListGeneral = new List<object>();
			if (this.DeviceInUse != null)
			{
				KeypadTamperArgs TamperArgsEx = new KeypadTamperArgs(VarValue, this.DeviceInUse.Protocol);
				ArgsListGeneral.Add(TamperArgsEx);

				localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
													TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
													TeldaNix.Configuration.Common.tagPanelStatus.Done,
													ArgsListGeneral));
			}
		}
		/// <summary>
		/// RF test results go to the testing screen.
		/// </summary>
		private void Command2KeypadRFTestF(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			RFTestingKeypadArgs ArgsEx = new RFTestingKeypadArgs(VarValue);
			ArgsListGeneral.Add(ArgsEx);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}

		/// <summary>
		/// Buzzer and microphone test results go to the testing screen.
		/// </summary>
		private void Command2BuzzMicTest(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			BuzzerMicTestArgs ArgsEx = new BuzzerMicTestArgs(VarValue);
			ArgsListGeneral.Add(ArgsEx);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Voice test results go to the testing screen.
		/// </summary>
		private void Command2VoiceTest(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			VoiceTestArgs ArgsEx = new VoiceTestArgs(VarValue);
			ArgsListGeneral.Add(ArgsEx);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationTestingMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Replaces SystemConfig before notifying. The GSM and IP handlers read its flags to decide
		/// whether to add their end marker.
		/// </summary>
		private void Command2VarSystemConfiguration(string VarValue)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			StatusSystemConfigurationArgs StatusArgs = new StatusSystemConfigurationArgs(VarValue);
			SystemConfig = StatusArgs;

			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(new CommunicationPanelNotificationEventHandlerArgs(ApplicationStatusMsgScreen,
												TeldaNix.Configuration.Common.tagOperationType.PanelStatus,
												TeldaNix.Configuration.Common.tagPanelStatus.Done,
												ArgsListGeneral));
		}
		/// <summary>
		/// Keeps the parsed result in LighsysConfiguratio and reports it as LighsysConfiguration,
		/// not as PanelStatus.
		/// </summary>
		private void Command2VarIpConfiguration(string VarValue, string varCmdText)
		{
			// Arguments 
			List<object> ArgsListGeneral = new List<object>();
			CheckExistingAccessoriesInLighsys StatusArgs = new CheckExistingAccessoriesInLighsys(VarValue,varCmdText);
			LighsysConfiguratio = StatusArgs;
			ArgsListGeneral.Add(StatusArgs);

			localDelegEng.AddNotification(
				new CommunicationPanelNotificationEventHandlerArgs(
					ApplicationStatusMsgScreen,
					TeldaNix.Configuration.Common.tagOperationType.LighsysConfiguration,
					TeldaNix.Configuration.Common.tagPanelStatus.Done,
					ArgsListGeneral
					)
				);
		}
		/// <summary>
		/// Enables or disables the UOs and the four zone numbers right after the panel's zones. A
		/// positive value marks every UO valid and those zones as existing. Zero, a negative value
		/// or non-numeric text marks every UO invalid and those zones as not valid. For example,
		/// with 64 zones the indexes are 65 to 68. No notification is sent.
		/// </summary>
		private void Command2VarIOExits(string VarValue)
		{
			int Index_Start_Uo = this.DeviceInUse.Panel.Quantities.Zones + 1;
			// The stop index is exclusive, so the loops cover exactly four indexes: Zones+1 up to
			// Zones+4.
			int Index_Stop_Uo = this.DeviceInUse.Panel.Quantities.Zones + 4 + 1;
			int IntValue = 0;
			try
			{
				// Non-numeric or overflowing text falls into the catch, which sets the value to 0,
				// so such a reply disables the exits.
				IntValue = Convert.ToInt32(VarValue);
			}
			catch (Exception)
			{
				IntValue = 0;
			}

			if (IntValue > 0)
			{
				this.ValidUOs.SetAll(true);

				for (int Index = Index_Start_Uo; Index < Index_Stop_Uo; Index++)
				{
					this.ValidZones.SetExists(Index);
				}
			}
			else
			{
				this.ValidUOs.SetAll(false);

				for (int Index = Index_Start_Uo; Index < Index_Stop_Uo; Index++)
				{
					this.ValidZones.SetNotValid(Index);
				}
			}

		}
		#endregion ' COMMANDS '
	}
	#endregion '  COMMANDS '
}
