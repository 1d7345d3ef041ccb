using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Services;
using Common = TeldaNix.Configuration.Common;
using Data = TeldaNix.Configuration.Data;
using Services = TeldaNix.Configuration.Services;
using ProsysPlus;


namespace LightSys
{
	public partial class OverviewWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
	{
		#region PRIVATE

		/// <summary>
		/// Binds one control to one item. Controls that implement ICDI are linked through their Tag
		/// and get an accessory-specific view. Any other control gets its range, value, colour and
		/// a Validating handler, and is linked directly.
		/// </summary>
		private void Linkage(Control control, Data.Device.VariantItem item, Common.tagAccessoryType AccType, int index)
		{
			// A null item means the panel has no such entry. An ICDI control is then hidden and
			// nothing else happens to it. Any other control is marked invalid and still goes
			// through the rest of the method with the null item.
			if (item == null)
			{
				if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
				{
					control.Visible = false;
					return;
				}

				Services.Validator.SetColor(control, false);
			}

			// The ICDI test is repeated here rather than folded into the branch above, because a
			// non-ICDI control with a null item must reach this point too.
			if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
			{
				// Accessory types with no case here, such as Motherboard, get no view setup but
				// are still linked below.
				switch (AccType)
				{

					case Common.tagAccessoryType.Detector:
						SetZoneView((CDICommonLib.ICDI)control, item, index);
						break;

					case Common.tagAccessoryType.Siren:
						SetSirenView((CDICommonLib.ICDI)control, item, index);
						break;

					case Common.tagAccessoryType.KeyFob:
						SetKeyFOBView((CDICommonLib.ICDI)control, item, index);
						break;

					case Common.tagAccessoryType.Keypad:
						SetKeyPadView((CDICommonLib.ICDI)control, item, index);
						break;
				}

				// ICDI controls are linked by their Tag, not by the control itself.
				_assistant.Linkage(control.Tag, item);
			}
			else
			{
				// The range must be set before the value, so that the value is applied within the
				// command's limits.
				Data.Device.Command command = _assistant.GetCommand(item);

				Services.Collector.SetControlRange(control, command);

				// A value the control cannot take is shown with the invalid colour instead of the
				// item's own colour.
				if (Services.Collector.SetControlValue(control, item))
				{
					_assistant.SetColor(control, item);
				}
				else
				{
					Services.Validator.SetColor(control, false);
				}


				// CausesValidation must be true, or OnControlValidating never runs and IsValidate
				// cannot reject this control. The handler is removed before it is added, so linking the
				// same control again runs the check once.
				control.CausesValidation = true;
				control.Validating -= new CancelEventHandler(OnControlValidating);
				control.Validating += new CancelEventHandler(OnControlValidating);

				// Non-ICDI controls are linked by the control itself, which lets Post find them
				// again through SearchElement.
				_assistant.Linkage(control, item);
			}

			// Only ICDI controls get a per-accessory tool tip.
			if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
			{
				SetAccessoryToolTip(control, AccType, index);
			}
		}

		/// <summary>
		/// Generates a function name by combining the current class name with the specified function name.
		/// </summary>
		/// <param name="funcName">The name of the function to be combined with the class name. This should be a valid method name.</param>
		/// <returns>A string that represents the combined function name, formatted as "ClassName.FunctionName".</returns>
		public string FunctionName(string funcName)
		{
			return String.Format("{0}.{1}", ClassName, funcName);
		}

		/// <summary>
		/// Handles the validating event of a control, validating its input and resetting to 
		/// a minimum value if invalid.
		/// </summary>
		/// <param name="sender">The object that triggered the event</param>
		/// <param name="e">Event arguments that contain the event data</param>
		private void OnControlValidating(object sender, CancelEventArgs e)
		{
			// The function name is worked out first so the catch block can log with it.
			string			 function = FunctionName(MethodInfo.GetCurrentMethod().Name);

			try
			{
				Control			 control  = (Control)sender;
				Object			 value = Services.Collector.GetControlValue(control);
				bool			 valid = _assistant.ValidateValue(control, value);

				// An invalid entry is replaced by the command's minimum value, and that value is
				// validated again. If the item has no command, the entry stays invalid.
				if (!valid)
				{
					Data.Device.Command command = _assistant.GetCommand(_assistant.GetItemName(control));

					if (command != null)
					{
						value = command.RegularExpression.GetMinimumValue();
						_RalnotixLoggingClass.ApplLog.Information(String.Format("items {0}, default not valid, using min value {1}",
																			 _assistant.GetItemName(control), value.ToString()),
															   function);

						valid = _assistant.ValidateValue(control, value);
					}
				}

				// Only a valid value is written back to the item. If even the minimum fails, e.g.
				// because the control cannot show it, the value is not stored.
				if (valid)
				{
					_assistant.SetValue(control, value);
				}
				else
				{
					// Cancelling keeps focus on the control and makes ValidateChildren in
					// IsValidate return false.
					e.Cancel = true;
				}

				// The colour follows the final result, so a replaced minimum value shows as valid.
				Services.Validator.SetColor(control, valid);

			}
			catch (Exception exc)
			{
				// Any exception is only logged. Cancel stays false, so focus is allowed to leave
				// the control.
				_RalnotixLoggingClass.ApplLog.Error(exc, function);
			}
		}

		#endregion

		#region IScreen implementation

		/// <summary>
		/// Gets the unique identifier for the screen.
		/// </summary>
		/// <value>The unique identifier (GUID) representing the screen.</value>
		public Guid ScreenId => _screen_id;

		/// <summary>
		/// Gets a value indicating whether the screen is online and bound to data.
		/// </summary>
		/// <value>
		/// This property always returns <c>false</c> in this implementation,
		/// indicating that this screen is not bound to any online data source.
		/// </value>
		public bool OnlineBinding => false;

		/// <summary>
		/// Retrieves a list of items filtered by the specified operation direction.
		/// </summary>
		/// <param name="Direction">The direction of the operation used to filter the items.</param>
		/// <returns>A list of items that match the specified operation direction.</returns>
		public List<Data.Device.VariantItem> GetItems(Data.Device.tagOperationDirection Direction)
		{
			// Result is only a placeholder for the overloads, which never change it.
			tagOperationResult result = tagOperationResult.Success;

			// Only this direction also returns capture items. Every other direction returns unit
			// items only.
			if (Direction == tagOperationDirection.Capture)
			{
				return GetItemsNormalAndCapture(Direction, ref result);
			}

			return GetItems(Direction, ref result);
		}


		/// <summary>
		/// Retrieves the list of unit items of this screen.
		/// </summary>
		/// <param name="Direction">The direction of the operation.</param>
		/// <param name="Result">The result of the operation; left unchanged.</param>
		/// <returns>A list of the unit items.</returns>
		public List<Data.Device.VariantItem> GetItems(Data.Device.tagOperationDirection Direction, ref Data.Device.tagOperationResult Result)
		{
			// Direction and Result are ignored, so every direction other than the capture one
			// gives the same list.
			return _assistant.GetItems(TagItemFilter.NormalOnly, false);
		}

		/// <summary>
		/// Retrieves a list of items in both normal and capture mode.
		/// </summary>
		/// <param name="Direction">The direction of the flow to be analyzed.</param>
		/// <param name="Result">The result of the operation; left unchanged.</param>
		/// <returns>A list of variant items retrieved from the assistant with the unit-or-capture filter.</returns>
		private List<Data.Device.VariantItem> GetItemsNormalAndCapture(Data.Device.tagOperationDirection Direction, ref Data.Device.tagOperationResult Result)
		{
			return _assistant.GetItems(TagItemFilter.NormalOrForCapture, false);
		}

		/// <summary>
		/// Populates the screen from the specified bank without requesting a save.
		/// </summary>
		/// <param name="Bank">The bank in the BankStorage class.</param>
		/// <returns>The registration of this screen.</returns>
		public Registration Populate(BankStorage Bank)
		{
			// Populating this way never marks the screen as needing a save.
			return Populate(Bank, false, default(tagPopulationDispatch));
		}

		/// <summary>
		/// Populates the user interface with data from the specified bank storage.
		/// This method initializes controls with default values and prepares the 
		/// display for interaction with the user.
		/// </summary>
		/// <param name="Bank">
		/// The BankStorage object containing the data to be displayed in the UI.
		/// </param>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			// Layout is suspended while hundreds of controls are bound. It is resumed after
			// binding, or in the catch block if an exception occurs first.
			_assistant.SuspendLayout(this);
			bool layout_resumed = false;

			try
			{
				SerializeTypeConvert  converter = new Services.SerializeTypeConvert();

				// Nothing is bound until SetDevice has been called. Without a device the screen
				// stays empty, but the finish event is still raised.
				if (_device != null)
				{
					// The name-to-index maps are cleared so that populating again starts from an
					// empty map rather than adding the same names a second time.
					DetectorsVariantNameParameters.Clear();
					SirensVariantNameParameters.Clear();
					KeypadsVariantNameParameters.Clear();
					KeyfobsVariantNameParameters.Clear();
					// show is always false here, so every DisplayDeviceStatus call in this method
					// gets false.
					bool			        show = false;

					// Panel items are numbered from 1, so loop index n maps to item n + 1. For
					// example, with 32 zones, n runs 0..31 and items 1..32 are read.
					for (int n = 0; n < Math.Min(_device.Panel.Quantities.Zones, _containers_Detectors.Count); n++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetTermination(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetGroup(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSoundAtArm(n + 1)), TagItemBehavior.Stored);

						// These zone items are added without the Query behaviour, unlike the
						// others in this loop.
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(n + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetExpanderID(n + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(n + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorSource(n + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetVersion(n + 1)), TagItemBehavior.Stored);

						// The serial-code item picks the zone's ICDI control, and the same item is
						// linked to it.
						Control			control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(n + 1)),
																(n + 1), Common.tagAccessoryType.Detector);

						DisplayDeviceStatus(show, Common.tagAccessoryType.Detector, n + 1);

						if (control != null)
						{
							Linkage(control, Bank.GetItem(VariantNames.Zone.GetSerialCode(n + 1)), Common.tagAccessoryType.Detector, n + 1);
						}

						// Every zone item name is mapped to its 1-based zone number.
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetLabel(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetPartition(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSerialCode(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetZoneType(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetTermination(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetGroup(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetSoundAtArm(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetDetectorType(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetExpanderID(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetDeviceIdOnExpander(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetDetectorSource(n + 1), (n + 1));
						DetectorsVariantNameParameters.Add(VariantNames.Zone.GetVersion(n + 1), (n + 1));
					}

					GUI.WaitProcess();


					// The default detector serial item is added once, outside the per-zone loop.
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDefSnDetector), TagItemBehavior.Stored);

					for (int n = 0; n < _device.Panel.Quantities.Sirens; n++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetPartition(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSirenVersion(n + 1)), TagItemBehavior.Stored);

						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetAudible(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwak(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquwakStrobe(n + 1)), TagItemBehavior.Stored);

						Control			control = GetCDIControl(Bank.GetItem(VariantNames.Sounders.GetSerialCode(n + 1)),
																(n + 1), Common.tagAccessoryType.Siren);

						DisplayDeviceStatus(show, Common.tagAccessoryType.Siren, n + 1);

						if (control != null)
						{
							Linkage(control, Bank.GetItem(VariantNames.Sounders.GetSerialCode(n + 1)), Common.tagAccessoryType.Siren, n + 1);
						}

						SirensVariantNameParameters.Add(VariantNames.Sounders.GetPartition(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetSerialCode(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetTypes(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetLabel(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetSirenVersion(n + 1), (n + 1));

						SirensVariantNameParameters.Add(VariantNames.Sounders.GetAudible(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwak(n + 1), (n + 1));
						SirensVariantNameParameters.Add(VariantNames.Sounders.GetSquwakStrobe(n + 1), (n + 1));

					}

					_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetDefSnSiren), TagItemBehavior.Stored);

					GUI.WaitProcess();

					for (int n = 0; n < _device.Panel.Quantities.KeyFOBs; n++)
					{
						// Keyfobs also use the Codes elements as Users
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetPartitionRelation(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetVersion(n + 1)), TagItemBehavior.Stored);

						Control			control = GetCDIControl(Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(n + 1)),
																(n + 1), Common.tagAccessoryType.KeyFob);

						DisplayDeviceStatus(show, Common.tagAccessoryType.KeyFob, n + 1);

						if (control != null)
						{
							Linkage(control, Bank.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(n + 1)), Common.tagAccessoryType.KeyFob, n + 1);
						}

						KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetPartitionRelation(n + 1), (n + 1));
						KeyfobsVariantNameParameters.Add(WiCommPro.VariantNames.KeyFOB.GetSerialCode(n + 1), (n + 1));
						KeyfobsVariantNameParameters.Add(VariantNames.Codes.GetFullName(n + 1), (n + 1));
						KeyfobsVariantNameParameters.Add(VariantNames.KeyFOB.GetVersion(n + 1), (n + 1));
					}

					GUI.WaitProcess();

					for (int n = 0; n < _device.Panel.Quantities.KeyPads; n++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(n + 1)), TagItemBehavior.Stored);
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetVersion(n + 1)), TagItemBehavior.Stored);


						Control			control = GetCDIControl(Bank.GetItem(VariantNames.Keypad.GetSerialCode(n + 1)),
																(n + 1), Common.tagAccessoryType.Keypad);

						DisplayDeviceStatus(show, Common.tagAccessoryType.Keypad, n + 1);

						if (control != null)
						{
							Linkage(control, Bank.GetItem(VariantNames.Keypad.GetSerialCode(n + 1)), Common.tagAccessoryType.Keypad, n + 1);
						}

						KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetSerialCode(n + 1), (n + 1));
						KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetLabel(n + 1), (n + 1));
						KeypadsVariantNameParameters.Add(VariantNames.Keypad.GetVersion(n + 1), (n + 1));
					}

					// Event panels are set up only after all four accessory kinds are in the bank.
					setEventPanels();
					GUI.WaitProcess();

					// Motherboard version
					Linkage(labelAgilityVersion, Bank.GetItem(VariantNames.Diagnostics.PanelVersion), Common.tagAccessoryType.Main, 0);

					// service name and user label
					_assistant.Bank.Add(Bank.GetItem(VariantNames.System.ServiceName));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.System.SystemLabel));


					_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GsmVersion));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.ModemVersion));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.IPVersion));

					// The Tag and double-click handler are set after Linkage, so this Tag value is
					// the one the label keeps.
					labelAgilityVersion.Tag = converter.ToString(Common.tagAccessoryType.Main);
					labelAgilityVersion.DoubleClick -= OnCDIControlDoubleClick;
					labelAgilityVersion.DoubleClick += OnCDIControlDoubleClick;


					pictureBoxMainBoard.Tag = converter.ToString(Common.tagAccessoryType.Main);
					pictureBoxMainBoard.DoubleClick -= OnCDIControlDoubleClick;
					pictureBoxMainBoard.DoubleClick += OnCDIControlDoubleClick;


					// RSSI controls are fixed in number: 32 detectors, 3 keypads, 8 key fobs and 3
					// sirens. They are bound whatever the panel's quantities are, so items the
					// panel lacks come in as null.
					Linkage(alarmDetectorRssi01, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(1)));
					Linkage(alarmDetectorRssi02, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(2)));
					Linkage(alarmDetectorRssi03, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(3)));
					Linkage(alarmDetectorRssi04, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(4)));
					Linkage(alarmDetectorRssi05, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(5)));
					Linkage(alarmDetectorRssi06, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(6)));
					Linkage(alarmDetectorRssi07, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(7)));
					Linkage(alarmDetectorRssi08, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(8)));
					Linkage(alarmDetectorRssi09, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(9)));
					Linkage(alarmDetectorRssi10, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(10)));
					Linkage(alarmDetectorRssi11, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(11)));
					Linkage(alarmDetectorRssi12, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(12)));
					Linkage(alarmDetectorRssi13, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(13)));
					Linkage(alarmDetectorRssi14, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(14)));
					Linkage(alarmDetectorRssi15, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(15)));
					Linkage(alarmDetectorRssi16, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(16)));
					Linkage(alarmDetectorRssi17, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(17)));
					Linkage(alarmDetectorRssi18, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(18)));
					Linkage(alarmDetectorRssi19, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(19)));
					Linkage(alarmDetectorRssi20, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(20)));
					Linkage(alarmDetectorRssi21, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(21)));
					Linkage(alarmDetectorRssi22, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(22)));
					Linkage(alarmDetectorRssi23, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(23)));
					Linkage(alarmDetectorRssi24, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(24)));
					Linkage(alarmDetectorRssi25, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(25)));
					Linkage(alarmDetectorRssi26, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(26)));
					Linkage(alarmDetectorRssi27, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(27)));
					Linkage(alarmDetectorRssi28, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(28)));
					Linkage(alarmDetectorRssi29, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(29)));
					Linkage(alarmDetectorRssi30, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(30)));
					Linkage(alarmDetectorRssi31, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(31)));
					Linkage(alarmDetectorRssi32, Bank.GetItem(VariantNames.Diagnostics.GetZoneRSSI(32)));

					GUI.WaitProcess();

					Linkage(KeyPadRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(1)));
					Linkage(KeyPadRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(2)));
					Linkage(KeyPadRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyPadRSSI(3)));

					GUI.WaitProcess();

					Linkage(KeyFobRssi01, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(1)));
					Linkage(KeyFobRssi02, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(2)));
					Linkage(KeyFobRssi03, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(3)));
					Linkage(KeyFobRssi04, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(4)));
					Linkage(KeyFobRssi05, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(5)));
					Linkage(KeyFobRssi06, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(6)));
					Linkage(KeyFobRssi07, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(7)));
					Linkage(KeyFobRssi08, Bank.GetItem(VariantNames.Diagnostics.GetKeyFOBRSSI(8)));
					GUI.WaitProcess();

					Linkage(RssiSiren01, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(1)));
					Linkage(RssiSiren02, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(2)));
					Linkage(RssiSiren03, Bank.GetItem(VariantNames.Diagnostics.GetSirenRSSI(3)));
					GUI.WaitProcess();


					Linkage(RssiGsm, Bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
					GUI.WaitProcess();

					PopulateCommunication(Bank);

					GUI.WaitProcess();

					// Tool tips are built last, once every accessory control has been linked.
					SetAccessoryToolTip();
				}

				_assistant.ResumeLayout(this);
				layout_resumed = true;

				// The save flag is set only after layout resumes, and only when asked for.
				if (need_save)
				{
					_assistant.NeedSave();
				}

				// Listeners are told about the bank only once binding has finished.
				if (PopulateFinished != null)
				{
					PopulateFinished(this, new Common.ScreenPopulasteFinishedArgs(Bank));
				}

			}
			catch (Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodInfo.GetCurrentMethod().Name));

				if (!layout_resumed)
				{
					_assistant.ResumeLayout(this);
				}
			}

			// A registration is returned even when populating threw part way through.
			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}


		/// <summary>
		/// Populates the view with data from a Bundle.
		/// </summary>
		/// <param name="Bundle">The Bundle containing items to be processed.</param>
		/// <param name="need_save">Indicates whether changes need to be saved.</param>
		public void Populate(Data.Device.Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}

		/// <summary>
		/// Accepts a data bundle; this screen takes no action on it.
		/// </summary>
		/// <param name="Bundle">The data bundle.</param>
		public void Populate(Data.Device.Bundle Bundle)
		{
		}
		/// <summary>
		/// Executes an action for a registered posted item and may trigger the PostFinished event.
		/// </summary>
		/// <param name="Item">The variant item that needs to be post-processed.</param>
		public void Post(Data.Device.VariantItem Item)
		{
			// The posted flag is set before anything else, even if no control matches the item.
			_posted = true;

			Control control = null;

			// Only items bound to a control on this screen are redrawn. The event below is raised
			// for every item.
			if (_assistant.SearchElement(Item, ref control))
			{
				Linkage(control, Item);
			}

			if (PostFinished != null)
			{
				PostFinished(this, new Common.ScreenPostFinishedArgs(Item));
			}
		}

		/// <summary>
		/// Sets the screen's authorization from the specified access rights.
		/// </summary>
		/// <param name="AccessRights">The authorization access rights to use for this screen</param>
		public void SetAutorization(AccessRights AccessRights)
		{
			// This needs SetDevice to have been called first, or _device is null. If the rights
			// hold no entry for this device, the current authorization is kept.
			Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);

			if (device != null)
			{
				// Screens are looked up in the rights by the full type name. That is the same
				// string as Signature, so renaming the class breaks the match.
				String name = GetType().FullName;
				_authorize_screen = device.GetScreen(name);
			}
		}

		/// <summary>
		/// Gets the screen authorization for the current screen.
		/// </summary>
		public Data.Authorization.Screen ScreenAutorization => _authorize_screen;

		/// <summary>
		/// Sets the device for the current screen and initializes its assistant.
		/// </summary>
		/// <param name="Device">The device to set.</param>
		public void SetDevice(Data.Device.Device Device)
		{
			// _device must be set before Populate binds anything. The legend window is built anew
			// for each device.
			_device = Device;
			_legend_win = new LegendWindow(Device);
			_assistant.SetDevice(Device);
		}

		/// <summary>
		/// Determines whether the entries in this object are valid.
		/// </summary>
		/// <returns>true if the entries are valid; otherwise, false.</returns>
		public bool IsValidate()
		{
			return IsValidate(false);
		}

		/// <summary>
		/// Determines whether the control is validate, with an option to ignore save operations.
		/// </summary>
		/// <param name="ForceIgnoreSave">If true, forces the validation to ignore save operations.</param>
		/// <returns>true if the control is validate; otherwise, false.</returns>
		public bool IsValidate(bool ForceIgnoreSave)
		{
			// The override lasts only for this one ValidateChildren pass. It is reset right after,
			// so later user edits save as usual.
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

			// ValidateChildren raises Validating on each child, which runs OnControlValidating for
			// every linked control.
			bool valid = ValidateChildren();

			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return valid;
		}

		/// <summary>
		/// Determines whether the data has been saved.
		/// </summary>
		/// <returns>True if the data has been saved; otherwise, false.</returns>
		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		/// <summary>
		/// Marks the window as needing to be saved.
		/// </summary>
		public void NeedSave()
		{
			_assistant.NeedSave();
		}

		/// <summary>
		/// Resets the save state of the assistant.
		/// </summary>
		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		/// <summary>
		/// Gets the current status of the window.
		/// </summary>
		public tagWindowStatus Status => tagWindowStatus.Operational;

		/// <summary>
		/// Executes a complied operation based on the specified parameters.
		/// </summary>
		/// <param name="Operation">The operation type to execute.</param>
		/// <param name="Status">The current panel status.</param>
		/// <param name="Arguments">The list of arguments for the operation.</param>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{

		}

		/// <summary>
		/// Gets or sets a value indicating whether the controls in the assistant are editable.
		/// </summary>
		public bool Editable
		{
			get
			{
				return _editable;
			}

			set
			{
				_editable = value;

				// Locking starts from the form itself so that every child control is covered.
				Control[] controls = new Control[] { this };
				// Lock is the inverse of Editable.
				_assistant.LockControls(!_editable, controls);
			}
		}

		/// <summary>
		/// Gets the signature of the current object type.
		/// </summary>
		public string Signature => GetType().FullName;

		/// <summary>
		/// Gets a value indicating whether it supports automatic reception of tagAutoReceive.
		/// </summary>
		public tagAutoReceive AutoReceive => tagAutoReceive.EveryPopulate;

		/// <summary>
		/// Sets the communication manager and client item for the current instance.
		/// </summary>
		/// <param name="communication_manager">The manager responsible for handling communication.</param>
		/// <param name="clientItem">The client item containing communication parameters.</param>
		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
		{
			// The parameters are stored before the tool tips are rebuilt, so the tips use the new
			// connection.
			_communication_parameters = clientItem.Parameters;
			SetAccessoryToolTip();
		}

		/// <summary>
		/// Gets a value indicating whether the object can be printed.
		/// </summary>
		public bool Printable => false;

		/// <summary>
		/// Gets a value indicating whether the instance is verified.
		/// </summary>
		public bool Verified => false;
		
		/// <summary>
		/// If hidden, load for populate but not show.
		/// </summary>
		public bool Hidden => false;

		/// <summary>
		/// Displays a popup with the specified parameters.
		/// </summary>
		/// <param name="Parameters">The parameters to configure the popup.</param>
		public void Popup(ScreenPopupParameters Parameters)
		{
		}

		/// <summary>
		/// Sets the security override mode.
		/// </summary>
		/// <param name="SecurityMode">Specifies the security override mode</param>
		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{

		}

		/// <summary>
		/// Gets the network traffic configuration for the screen.
		/// </summary>
		/// <value>A ScreenTraffic object configured to disable all network traffic.</value>
		public ScreenTraffic Traffic
		{
			get
			{
				// A new object is returned on every read, so changes to it do not carry over.
				ScreenTraffic report = new ScreenTraffic();
				report.None();

				return report;
			}
		}
		#endregion

	}
}
