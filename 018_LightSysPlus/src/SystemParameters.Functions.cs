/*
 * Loads the system-parameters screen from a BankStorage and keeps it in step with later
 * single-item updates. Populate rebuilds the partition list rows and links each form control to
 * its bank item through _assistant. It fills each drop-down before linking it, and registers
 * further items with the assistant's bank that have no control here. Post later finds the control
 * or list cell that matches one item and relinks it, while OnGlacialListViewValidating checks
 * every editable partition cell through _assistant.Validate. SetDevice must run before Populate
 * for partition rows to be built, and _minPartitionQuantity and the device's partition count are
 * updated together whenever the partition quantity is loaded or posted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using VariantNames = LightSysPlus.VariantNames;


namespace LightSysPlus
{	
	public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		
		#region Linkage.

		/// <summary>
		/// This method links a control on the form to its variant item and sets its initial value and tooltip.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			// Any exception while linking one control is logged here and not rethrown, so Populate
			// goes on to the next control instead of jumping to its own catch.
			try
			{
				// _assistant fills the control from the item using _deviceVer; the tooltip is set
				// afterwards from the same item.
				_assistant.PopulateLinkage(control, item, _deviceVer);
				
				SetHelperTextTootTip(control, item);
				// Only these four communication checkboxes get their CheckedChanged handler run by
				// hand after linking, so that handler runs once with the value just loaded; other
				// controls skip this step.
				if (control.Equals(checkBoxMSEnable) || control.Equals(checkBoxUDEnable) || control.Equals(checkBoxFollowMeEnable) || control.Equals(checkBoxCloudEnable))
				{
					checkBoxCommunication_CheckedChanged(control, EventArgs.Empty);
				}
			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Builds one cell of the partition list. Column 1 shows the label as text and column 2 the
		/// chime as a check state; any other column number leaves the cell blank but still hands it
		/// to _assistant. A null item gives a cell coloured as invalid, with nothing registered for
		/// it.
		/// </summary>
		private GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			GLVSubItem subItem = new GLVSubItem();
			
			if (null != item)
			{
				switch (column)
				{
					case 1:
						
						// item.Value must be a string here and a bool for column 2, or the cast
						// throws; this overload has no try, so the exception reaches the catch in
						// Populate.
						subItem.Text = (string)item.Value;
						break;
					case 2:	
						subItem.Checked = (bool)item.Value;
						break;
				}
				
				// The row and column are registered with _assistant first, then the cell is
				// coloured and its value stored, so that Post and validation can later map a cell
				// back to its item.
				_assistant.Linkage(row, column, item);
				_assistant.SetColor(column, subItem, item);
				_assistant.StoreSubItemValue(subItem, item);
			}
			else
			{
				Validator.SetColor(subItem, false);
			}

			return subItem;
		}

		/// <summary>
		/// Checks every editable cell and ANDs the results, so a single failure cancels the event.
		/// Example: 3 rows with 2 editable cells each give 6 Validate calls; if row 1 column 2
		/// fails, only that cell is coloured invalid and e.Cancel becomes true. The loops do not
		/// stop at the first failure, so every cell gets its colour.
		/// </summary>
		private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GLListView listView = (GLListView)sender;
			bool signal = true;
			
			foreach (GLVItem item in ((GlacialListView)listView).Items)
			{
				foreach (GLVSubItem subItem in item.SubItems)
				{
					// The sub-item's position is its column; index 0 is the read-only number
					// column built in Populate and is skipped.
					int index = item.SubItems.IndexOf(subItem);

					if (index != 0)
					{
						
						// The row index is the item's position in the list, which matches the
						// 0-based counter passed to _assistant in Populate because rows are added
						// in counter order.
						int row = ((GlacialListView)listView).Items.IndexOf(item);
						object subItemValue = _assistant.GetSubItemValue(subItem);
						bool result = _assistant.Validate(row, index, subItemValue);

						signal &= result;
						Validator.SetColor(subItem, result);
					}
				}
			}
			if (! signal)
			{
				e.Cancel = true;
			}
			
		}
		
		#endregion

		#region IScreen.

		public Guid ScreenId => _screenID;

        /// <summary>
        /// This screen reports no online binding.
        /// </summary>
        public bool OnlineBinding => false;

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
	        // The Cancel value is passed by reference, but the overload below never assigns it, so
	        // it is simply discarded.
	        tagOperationResult result = tagOperationResult.Cancel;
	        
	        
	        return GetItems(direction, ref result);
        }

        /// <summary>
        /// ScreenLocalItems yields null; every other direction returns all items the assistant
        /// holds.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
	        if (direction == tagOperationDirection.ScreenLocalItems)
		        return null;
	        return _assistant.GetItems(TagItemFilter.All, false);
        }

        /// <summary>
        /// Dispatch Unknown means the partition quantity is not read from the bank, so the device's
        /// current count decides how many rows are built.
        /// </summary>
        public Registration Populate(BankStorage bank)
		{
			return Populate(bank, false, tagPopulationDispatch.Unknown);
		}
		/// <summary>
		/// Layout is suspended for the whole fill. When a device is set, the bank is kept and the
		/// partition rows are rebuilt. After that every control is linked and the control-less
		/// items are registered, and layout is resumed. An optional save flag is then set,
		/// PopulateFinished fires, and the zone-resistance controls are adjusted last.
		/// </summary>
		public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
		{
			
			try
			{
				_assistant.SuspendLayout(this);
				SerializeTypeConvert convert = new SerializeTypeConvert();
                List<DropDownItem> panelLanguageList;
                bool isEnable;
                List<DropDownItem> voiceLanguageList;
				if (_device != null)
				{

					_bank = bank;
					glacialListViewPartitions.Items.Clear();
					
					// For Load and Receive the quantity is parsed from the item's trimmed text as
					// Int16, e.g. " 4 " gives 4, before the loop so the rows follow it. Text that
					// is not a number throws and the outer catch skips the rest of the fill.
					if (dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Receive)
					{
						_minPartitionQuantity = Convert.ToInt16(bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
						_device.Panel.Quantities.Partitions = _minPartitionQuantity;
					}
					
					// One row per partition. The number cell shows counter + 1 and the bank items
					// are looked up by that 1-based number, while _assistant gets the 0-based
					// counter as the row. Example: counter 0 shows "1", links partition 1's label
					// and chime, and registers row 0.
					for (int counter = 0; counter < _device.Panel.Quantities.Partitions; counter++)
					{
						
						GLVItem item = new GLVItem();
						GLVSubItem numberSubItem = new GLVSubItem(convert.ToString(counter + 1));

                        GLVSubItem label1SubItem = Linkage(counter, 1, bank.GetItem(VariantNames.Partition.GetLabel(counter + 1)));
                        GLVSubItem chimeSubItem = Linkage(counter, 2, bank.GetItem(VariantNames.Partition.GetChime(counter + 1)));
                        
						item.SubItems.Add(numberSubItem);
						item.SubItems.Add(label1SubItem);
						item.SubItems.Add(chimeSubItem);

						glacialListViewPartitions.Items.Add(item);
					}
				}
                
			  	// The panel version has no control; it is added to the assistant's bank with
			  	// Stored behaviour.
			  	_assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
               
				Linkage(numericUpDownEntryDelay1, bank.GetItem(VariantNames.System.EntryDelay1));
				Linkage(numericUpDownExitDelay1, bank.GetItem(VariantNames.System.ExitDelay1));
				
				Linkage(numericUpDownEntryDelay2, bank.GetItem(VariantNames.System.EntryDelay2));
				Linkage(numericUpDownExitDelay2, bank.GetItem(VariantNames.System.ExitDelay2));
				
                Linkage(numericUpDownBellTimeout, bank.GetItem(VariantNames.System.BellTimeout));
                Linkage(numericUpDownBellDelay, bank.GetItem(VariantNames.System.BellDelay));
                Linkage(numericUpDownSwitchAuxiliaryBrake, bank.GetItem(VariantNames.System.SwitchAuxiliaryBrake));
                Linkage(numericUpDownACOffDelay, bank.GetItem(VariantNames.System.ACOffDelay));
                Linkage(numericUpDownGuardDelay, bank.GetItem(VariantNames.System.GuardDelay));
                Linkage(numericUpDownSwingerLimitShutDown, bank.GetItem(VariantNames.System.SwingerLimitShutDown));
				Linkage(numericUpDownRedialWait, bank.GetItem(VariantNames.System.Redial));
				Linkage(numericUpDownLastExitBeeps, bank.GetItem(VariantNames.System.LastExitBeeps));
				Linkage(numericUpDownBuzzerAtStay, bank.GetItem(VariantNames.System.BuzzerAtStay));
				Linkage(numericUpDownStatusTimer, bank.GetItem(VariantNames.System.StatusTimer));
				Linkage(numericUpDownServiceTimer, bank.GetItem(VariantNames.System.ServiceTimer));
                Linkage(rangedUpDownPulseTimer, bank.GetItem(VariantNames.System.PulseTimer));
                Linkage(rangedUpDownInActiveTimer, bank.GetItem(VariantNames.System.InActiveTimer));
                
				// Each drop-down in this method is filled with its choices before its Linkage
				// call.
				Collector.Populate(comboBoxBellDelayMinSec, DropDownResourceManager.GetBellDelayMinSec(), true);
			    Linkage(comboBoxBellDelayMinSec, bank.GetItem(VariantNames.System.BellDelayMinSec));
			    
				Linkage(numericUpDownTXSupervision, bank.GetItem(VariantNames.System.TXSupervision));
                Linkage(numericNumericUpDownServiceTime, bank.GetItem(VariantNames.System.ServiceTime));
				
                Linkage(rangedNumericUpDownDoorOpenTooLong, bank.GetItem(VariantNames.System.DoorOpenTooLong));
                Linkage(numericUpDownTimeoutBeeps, bank.GetItem(VariantNames.System.TimeoutBeeps));
				Linkage(numericUpDownRXSupervision, bank.GetItem(VariantNames.System.RXSupervision));
                Linkage(checkBoxQuickArm, bank.GetItem(VariantNames.System.QuickArm));
				Linkage(checkBoxQuickUo, bank.GetItem(VariantNames.System.QuickUo));
				Linkage(checkBoxAllowBypass, bank.GetItem(VariantNames.System.AllowBypass));
				Linkage(checkBoxQuickBypass, bank.GetItem(VariantNames.System.QuickBypass));
				Linkage(checkBoxFalseCodeTrouble, bank.GetItem(VariantNames.System.FalseCode));
				Linkage(checkBoxBellStrobeSquawk, bank.GetItem(VariantNames.System.BellStrobeSquawk));
                Linkage(checkBox3MinutesBypass, bank.GetItem(VariantNames.System.ThreeMinutesBypass));
                Linkage(checkBoxAudiblePanic, bank.GetItem(VariantNames.System.AudiblePanic));
                Linkage(checkBoxBuzzerBell, bank.GetItem(VariantNames.System.BuzzerBell));
                Linkage(checkBoxAudibleJamming, bank.GetItem(VariantNames.System.AudibleJamming));
                Linkage(checkBoxJammingDetection, bank.GetItem(VariantNames.System.JammingDetection));
                Linkage(checkBoxExitBeepAtStay, bank.GetItem(VariantNames.System.ExitBeepAtStay));
                Linkage(checkBoxForceDeviceArming, bank.GetItem(VariantNames.System.ForceDeviceArming));
                Linkage(checkBoxArmPreWarnning, bank.GetItem(VariantNames.System.ArmPreWarnning));
                Linkage(checkBoxBypassBellTamper, bank.GetItem(VariantNames.System.BypassBellTamper));
                Linkage(checkBoxBypassBoxTamper, bank.GetItem(VariantNames.System.BypassBoxTamper));
                Linkage(checkBoxMSEnable, bank.GetItem(VariantNames.System.MSEnable));
				Linkage(checkBoxUDEnable, bank.GetItem(VariantNames.System.UDEnable));
                Linkage(checkBoxFollowMeEnable, bank.GetItem(VariantNames.System.FMEnable));
                Linkage(checkBoxCloudEnable, bank.GetItem(VariantNames.Cloud.GetCloudEnable));
                Linkage(checkBoxExternalCom, bank.GetItem(VariantNames.System.ExternalCom));
				
				
				//onControlValueChanged -> comboBoxMainUnitZoneResistance -> clear items -> populate -> linkage.
				MainBoardZonesResistancePopulate = false;
				// MainBoardZonesResistancePopulate stays false from here until the very end of the
				// fill, after SetControlsForMainBoardZonesResistance; if an exception skips that
				// end, it remains false.
				Collector.Populate(comboBoxMainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance2(),true);


                // The voice language choices come from the bank's list when it has at least one
                // entry; otherwise the default resource list is used. The panel language list
                // below follows the same rule.
                voiceLanguageList = GetVoiceLanguageSupport(bank.GetItem(VariantNames.System.VoiceLanguageList));
                if (voiceLanguageList.Count > 0)
                {
                    Collector.Populate(comboBoxVoiceLanguage, voiceLanguageList, true);
                }
                else
                {
                    Collector.Populate(comboBoxVoiceLanguage, DropDownResourceManager.GetVoiceLanguage(), true);
                }
				Linkage(comboBoxVoiceLanguage, bank.GetItem(VariantNames.System.VoiceLanguage));

                isEnable = false;
                // The voice language box is enabled and takes part in ValidateChildren only when
                // the bus device type read from the voice module types item equals
                // VOICE_MODULE_TYPE_ALLOC.
                if(_assistant.GetBusDeviceType(bank.GetItem(VariantNames.VoiceModule.GetTypes)) == VOICE_MODULE_TYPE_ALLOC)
                {
                    isEnable = true;
                }
                
                comboBoxVoiceLanguage.Enabled = isEnable;
                comboBoxVoiceLanguage.CausesValidation = isEnable;
                
                panelLanguageList = GetPanelLanguageSupport(bank.GetItem(VariantNames.System.PanelLanguageList));
                if (panelLanguageList.Count > 0)
                {
                    Collector.Populate(comboBoxLanguage, panelLanguageList, true);
                }
                else
                {
                    Collector.Populate(comboBoxLanguage, DropDownResourceManager.GetLanguages2(), true);
                }
				Linkage(comboBoxLanguage, bank.GetItem(VariantNames.System.Language));
				
				// The zone-resistance box is linked only after the language boxes, with the three
				// resistor text boxes right after it.
				Linkage(comboBoxMainUnitZoneResistance, bank.GetItem(VariantNames.System.MainUnitZoneResistance));
				Linkage(rangedTextBoxMainEolResistor, bank.GetItem(VariantNames.System.MainZoneEolResistor));
				Linkage(rangedTextBoxMainDeolResistor, bank.GetItem(VariantNames.System.MainZoneDeolResistor));
				Linkage(rangedTextBoxMainTeolResistor, bank.GetItem(VariantNames.System.MainZoneTeolResistor));

                // Protocol and time zone are filled before the NTP host and port are linked, and
                // are themselves linked after them.
                Collector.Populate(comboBoxProtocol, DropDownResourceManager.GetProtocol(), true);
                Collector.Populate(comboBoxTimeZone, DropDownResourceManager.GetTimeZone(), true);
			    
                Linkage(textBoxNTPHost, bank.GetItem(VariantNames.System.NTPHost));
                Linkage(numericUpDownNTPPort, bank.GetItem(VariantNames.System.NTPPort));
			    
                Linkage(comboBoxTimeZone, bank.GetItem(VariantNames.System.TimeZone));
                Linkage(comboBoxProtocol, bank.GetItem(VariantNames.System.Protocol));

                
				Collector.Populate(comboBoxTamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound(), true);
				Collector.Populate(comboBoxTamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound(), true);
				Collector.Populate(comboBoxSirenMode, DropDownResourceManager.GetSirenMode(), true);
				Linkage(comboBoxTamperSoundAtArm, bank.GetItem(VariantNames.System.TamperSoundAtArm));
				Linkage(comboBoxTamperSoundAtDisarm, bank.GetItem(VariantNames.System.TamperSoundAtDisarm));
				Linkage(comboBoxSirenMode, bank.GetItem(VariantNames.System.SirenMode));
                Linkage(numericUpDownSpeakerTrouble, bank.GetItem(VariantNames.System.SpeakerTroubleVolume));
                Linkage(numericUpDownSpeakerChime, bank.GetItem(VariantNames.System.SpeakerChimeVolume));
                Linkage(numericUpDownSpeakerEntryExit, bank.GetItem(VariantNames.System.SpeakerExitEntryBeepVolume));
                Linkage(numericUpDownSpeakerAlarm, bank.GetItem(VariantNames.System.SpeakerAlarmVolume));
				Linkage(numericUpDownSquawkSpeakerVolume, bank.GetItem(VariantNames.System.SquawkSpeakerVolume));
                
				Linkage(textBoxSystemLable, bank.GetItem(VariantNames.System.SystemLabel));
				Linkage(textBoxServiceName, bank.GetItem(VariantNames.System.ServiceName));
				Linkage(textBoxServicePhone, bank.GetItem(VariantNames.System.ServicePhone));
				Linkage(textBoxMainRemoteUpgradeHost, bank.GetItem(VariantNames.System.RemoteUpgradeHost));
				Linkage(textBoxMainRemoteUpgradePort, bank.GetItem(VariantNames.System.RemoteUpgradePort));
				Linkage(textBoxMainRemoteUpgradeFileName, bank.GetItem(VariantNames.System.RemoteUpgradeFileName));

				// Only loading or receiving takes the partition quantity
				// from the bank and writes it to the device. Other dispatches keep the device's
				// current count. The partition rows above were built with this same count.
				if (dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Receive)
				{
					_minPartitionQuantity = Convert.ToInt16(bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
					_device.Panel.Quantities.Partitions = _minPartitionQuantity;
				}
				
				// The quantity control is linked after the count has been refreshed; a later Post
				// of this item updates the same two counts.
				Linkage(rangedNumericUpDownlabelMaximumPartitions, bank.GetItem(VariantNames.System.PartitionQuantity));

				Linkage(rangedTextBoxMaximumZones, bank.GetItem(VariantNames.System.ZoneQuantity));
				
				//BusDevice Speed.
				Collector.Populate(comboBoxBus3Speed, DropDownResourceManager.GetBus3Speed(),true);
				Linkage(comboBoxBus3Speed, bank.GetItem(VariantNames.System.GetBus3Speed));

                // From here on, items are only added to the assistant's bank, with no control on
                // this form, using Add's default behaviour rather than the Stored behaviour given
                // to the panel version.
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.DoubleFireverify));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AlarmBusFailure));
				_assistant.Bank.Add(bank.GetItem(VariantNames.System.CodeGrandMaster));
				_assistant.Bank.Add(bank.GetItem(VariantNames.System.PartitionArea));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.GlobalFollower));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.SummerWinter));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.BlankDisplay));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.Hour24Bypass));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.TechnicianTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.TechnicianReset));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.InstallerTamper));
                
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.LowBatteryArm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.Bell3010));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.FireAlarmPattern));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.IMQ));

                _assistant.Bank.Add(bank.GetItem(VariantNames.System.DisableIncomingCall));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.DisableKeypadAtUnset));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.BuzzerDelay));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.SpeakerBuzzer));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ConfirmedSpeaker));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.BellConfirmation));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ErrorSpeakerTimeOut));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ACTroubleArm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.StrobeSet));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.FinalNight));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.PartialSetStrobe));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.SirenPreAlarm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.PresenceEventLogNotification));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.WirelessLostAsTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.DisplaySystemLabel));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ArmWithTampers));
                
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AuthorizationInstaller));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.OverrideTrouble));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.RestoreAlarm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.FullEventLog));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.RestoreTrouble));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ExitAlarm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryAlarm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.Minute20Signal));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.Attenuation));

                _assistant.Bank.Add(bank.GetItem(VariantNames.System.BypassExitEntry));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryDisable));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.RouteDisable));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.InstallerConfirmation));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.KeysSwitchLock));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.EntryDisarm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ProximityDisarm));

                _assistant.Bank.Add(bank.GetItem(VariantNames.System.CP01ExitRestart));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.CP01AutoStay));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AntiMaskTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ProximityAmTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AudibleProximityTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AuxiliaryTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.Allocated));
                
                
                
				
				// Layout is resumed only when the fill reaches this point without an exception.
				_assistant.ResumeLayout(this);
				if (needSave)
				{
					_assistant.NeedSave();
				}

                // PopulateFinished fires before the zone-resistance controls are set and before
                // the flag is restored, so its handlers still see MainBoardZonesResistancePopulate
                // as false.
                PopulateFinished?.Invoke(this, new ScreenPopulasteFinishedArgs(bank));
				
                SetControlsForMainBoardZonesResistance();
				MainBoardZonesResistancePopulate = true;
			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			
			// The registration is built outside the try, so one is returned even when populating
			// failed part way.
			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		/// <summary>
		/// needSave is not used here, and the Bundle overload it calls does nothing.
		/// </summary>
		public void Populate(Bundle bundle, bool needSave)
		{
			Populate(bundle);
		}
		public void Populate(Bundle bundle)
		{
		}

		/// <summary>
		/// A form control is searched first; if one is found, it is relinked and marked for saving,
		/// and the partition quantity control also updates both counts. Otherwise a partition cell
		/// is searched, rebuilt and put back into the list. When neither matches, nothing changes,
		/// but PostFinished still fires.
		/// </summary>
		public void Post(VariantItem item)
		{
			
			Control control = null;
			int partitionIndex = 0;
			int row = 0;
			int column = 0;
			
			if (_assistant.SearchElement(item, ref control))
			{
				Linkage(control, item);
				_assistant.NeedSave();
				if (control.Equals(rangedNumericUpDownlabelMaximumPartitions))
				{
					_minPartitionQuantity = Convert.ToInt16(item.Value.ToString().Trim());
					_device.Panel.Quantities.Partitions = _minPartitionQuantity;
				}
			}
			else if (_assistant.SearchElement(item, ref partitionIndex,ref row, ref column))
			{
				GLVSubItem subItem = Linkage(row, column, item);
				_assistant.UpdateGLVSubItem(glacialListViewPartitions, row, column, subItem);
				_assistant.NeedSave();
			}

			PostFinished?.Invoke(this, new ScreenPostFinishedArgs(item));
		}

		public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
		{
			// The device entry is found by the device signature, and the screen entry by this
			// class's full type name; without a device entry, _authorize_screen keeps its earlier
			// value.
			TeldaNix.Configuration.Data.Authorization.Device dsevice = accessRights.GetDevice(_device.Signature);
			if (null != dsevice)
			{
				string fullName = GetType().FullName;
				
				_authorize_screen = dsevice.GetScreen(fullName);
			}
		}
		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization => _authorize_screen;
		/// <summary>
		/// The device is given to the assistant too, so both hold the same device.
		/// </summary>
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
		{
			_device = device;
			_assistant.SetDevice(device);
		}

		//IsValidate
		public bool IsValidate()
		{
			return IsValidate(false);
		}
		/// <summary>
		/// The assistant's force-ignore flag is set only for the duration of ValidateChildren,
		/// which raises Validating on the children, the partition list included, and is then put
		/// back to false.
		/// </summary>
		public bool IsValidate(bool forceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

			var result = ValidateChildren();
			
			_assistant.ForceIgnoreSaveOnControlsValidating(false);
			return result;
		}
		
		public bool IsSaved()
		{
			// The saved state lives in the assistant; NeedSave and ResetSave below simply forward
			// to it.
			return _assistant.Saved;
		}
		public void NeedSave()
		{
			_assistant.NeedSave();
		}
		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		#region Unused interface elements

		public tagWindowStatus Status => tagWindowStatus.Operational;
		public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
		{

		}

		/// <summary>
		/// Setting this locks every control when it is false and unlocks them when true, except
		/// panelTimer, panel33 and panel27, which are passed as exceptions.
		/// </summary>
		public bool Editable
		{
			get { return _editable;}
			set
			{
				_editable = value;
				Control[] escapes = {panelTimer, panel33, panel27};
				_assistant.LockControls(!_editable, escapes);
			}
		}
		/// <summary>
		/// The signature is the same full type name used to look up the screen's authorization.
		/// </summary>
		public string Signature => GetType().FullName;
		public tagAutoReceive AutoReceive => tagAutoReceive.Disabled;
		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
		{
		}
		
		public bool Printable => true;
		public bool Verified => true;
		public bool Hidden => false;
		
		public void Popup(ScreenPopupParameters parameters)
		{

		}

		public void SetSecurityOverride(tagSecurityOverride securityMode)
		{

		}

		/// <summary>
		/// Traffic and Specific return a new default instance on every access.
		/// </summary>
		public ScreenTraffic Traffic => new ScreenTraffic();
		public Specific Specific => new Specific();
		public bool CanCapture => true;

		/// <summary>
		/// The resource provider is only stored here.
		/// </summary>
		public void SetResourceProvider(ResourceManager resourceProvider)
		{
			_resourceProvider = resourceProvider;
		}

        #endregion
        #endregion
    }
}
