/*
 * Provides the system-parameters screen of the panel configuration window and implements the
 * screen interface for it. Populate reads named variant items from a bank and binds each one to a
 * control, a partition list cell or a control-less slot in the shared _assistant. Afterwards, Post
 * pushes single items into the matching control or cell, and validation runs through
 * ValidateChildren and the list view's Validating handler. The fields _device, _bank,
 * _minPartitionQuantity, _editable and _assistant are shared by these members. SetDevice has to
 * run before Populate, Post or SetAutorization, because each of them reads _device.
 */
namespace ProsysPlus
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using Authorization = TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.Connectivity;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region Private Function

        /// <summary>
        /// Create Listview element assisted linkage
        /// </summary>
        /// <param name="row">Row</param>
        /// <param name="column">Column</param>
        /// <param name="item">Variant item</param>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // Builds one partition-list cell and registers it with the assistant under the given
            // row and column. Column 1 holds the partition label and expects a string value.
            // Column 2 holds the chime check box and expects a bool value, so the casts throw if
            // the item carries another type. Any other column leaves the cell blank but still
            // links it. A null item gives an unlinked cell, colored with the validator's failure
            // color.
            GLVSubItem subitem = new GLVSubItem();
            if (item != null)
            {
                switch (column)
                {
                    case 1:
                        subitem.Text = (string)item.Value;
                        break;
                    case 2:
                        subitem.Checked = (bool)item.Value;
                        break;
                }
                // Linking, coloring and storing the value all go through the assistant. The
                // validating handler later reads the value back with GetSubItemValue, so it uses
                // the stored value rather than the cell text.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, subitem, item);
                _assistant.StoreSubItemValue(subitem, item);
            }
            else
            {
                // A missing bank item is shown with the failure color and is never registered. The
                // assistant therefore has no entry for this cell when the list is validated.
                Validator.SetColor(subitem, false);
            }

            return subitem;
        }

        #endregion

        #region GLListView events

        /// <summary>
        /// GLListView validating event handling.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Cancel event arguments.</param>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            // Validates every linked cell of the partition list. Column 0 is skipped because it
            // only shows the row number built in Populate and was never linked.
            GLListView glListView = (GLListView)sender;

            bool validate = true;

            foreach (GLVItem item in glListView.Items)
            {
                foreach (GLVSubItem subitem in item.SubItems)
                {
                    // IndexOf recovers the column and row positions, so the row and column indexes
                    // match those given to Linkage when the rows were built.
                    int column = item.SubItems.IndexOf(subitem);
                    if (column != 0)
                    {
                        int row = glListView.Items.IndexOf(item);

                        object value = _assistant.GetSubItemValue(subitem);

                        bool success = _assistant.Validate(row, column, value);

                        // The results are combined with &= instead of stopping at the first
                        // failure. This way every cell is checked and colored, and the event is
                        // cancelled if any one of them failed.
                        validate &= success;

                        Validator.SetColor(subitem, success);
                    }
                }
            }

            if (!validate)
            {
                // Cancelling makes ValidateChildren in IsValidate return false for the whole
                // screen.
                e.Cancel = true;
            }
        }

        #endregion

        #region IScreen interface

        /// <summary>
        /// Getting identifier.
        /// </summary>
        public Guid ScreenId
        {
            get
            {
                return _screenID;
            }
        }

        /// <summary>
        /// Getting flag that screen support online bindings.
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Getting items by direction of operation.
        /// </summary>
        /// <param name="direction">Direction of operation.</param>
        /// <returns>Collection of items.</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // The local result starts as Success and is discarded, because the two-argument
            // overload never assigns it.
            tagOperationResult result = tagOperationResult.Success;

            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Getting items by direction of operation.
        /// </summary>
        /// <param name="direction">Direction of operation.</param>
        /// <param name="result">Returned error code.</param>
        /// <returns>Collection of validated items.</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // The screen-local direction returns null rather than an empty list, so callers must check for
            // null.
            if (direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }

            // Every other direction gets the assistant's items filtered to normal-only. The result
            // parameter is left exactly as the caller passed it.
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Populate screen.
        /// </summary>
        /// <param name="bank">Screen bank.</param>
        public Registration Populate(BankStorage bank)
        {
            // Uses needSave false and an Unknown dispatcher. With these, neither
            // partition-quantity branch runs, and the partition rows follow the count already
            // stored in the device.
            return this.Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Populate screen.
        /// </summary>
        /// <param name="bank">Screen bank.</param>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Records whether ResumeLayout has already run, so the catch block resumes the layout
            // only when the failure came before that point.
            bool layoutResumed = false;

            try
            {
                _assistant.SuspendLayout(this);

                // Formats the 1-based row numbers shown in the first column of the partition list.
                SerializeTypeConvert typeConverter = new SerializeTypeConvert();

                #region For Invisible Groupbox

                // Without a device the partition list is left untouched. The rest of the
                // population still runs.
                if (_device != null)
                {
                    _bank = bank;

                    // On reopen or receive, the rows follow the partition quantity from the bank.
                    if (dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Receive)
                    {
                        // Convert.ToInt16 throws on non-numeric or out-of-range text. The catch
                        // block then logs the error, and the screen is left partly populated with
                        // no partition rows rebuilt.
                        _device.Panel.Quantities.Partitions = System.Convert.ToInt16(bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
                    }

                    // Clearing first stops a repeated populate from appending a second set of
                    // rows.
                    glacialListViewPartitions.Items.Clear();

                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                    {
                        GLVItem item = new GLVItem();

                        // The loop index i is zero-based, while names and numbers are 1-based. For
                        // i = 0 the row shows "1", and the label and chime items for partition 1
                        // are linked at row 0.
                        GLVSubItem subitem1 = new GLVSubItem(typeConverter.ToString(i + 1));
                        GLVSubItem subitem2 = Linkage(i, 1, bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        GLVSubItem subitem3 = Linkage(i, 2, bank.GetItem(VariantNames.Partition.GetChime(i + 1)));

                        item.SubItems.Add(subitem1);
                        item.SubItems.Add(subitem2);
                        item.SubItems.Add(subitem3);

                        glacialListViewPartitions.Items.Add(item);
                    }
                }

                // The panel version has no control on this screen. It is only handed to the
                // assistant's bank, with Normal behavior given explicitly.
                _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Normal);

                #endregion

                #region Static Items

                // Binds each timer and delay control to its bank item through the control-level
                // Linkage overload in another part of this class.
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
                Linkage(numericUpDownPaymentTimer, bank.GetItem(VariantNames.System.PaymentTimer));

                Linkage(rangedUpDownPulseTimer, bank.GetItem(VariantNames.System.PulseTimer));
                Linkage(rangedUpDownInActiveTimer, bank.GetItem(VariantNames.System.InActiveTimer));

                // The drop-down is filled with its choices before its Linkage call, so the list
                // already holds the entries when the bank value is applied. The sound, time and
                // language combos below follow the same order.
                Collector.Populate(comboBoxBellDelayMinSec, DropDownResourceManager.GetBellDelayMinSec(), true);
                Linkage(comboBoxBellDelayMinSec, bank.GetItem(VariantNames.System.BellDelayMinSec));
                Linkage(numericUpDownTXSupervision, bank.GetItem(VariantNames.System.TXSupervision));

                Linkage(numericNumericUpDownServiceTime, bank.GetItem(VariantNames.System.ServiceTime));

                Collector.Populate(comboBoxJammingTime, DropDownResourceManager.GetJammingTime(), true);
                Linkage(comboBoxJammingTime, bank.GetItem(VariantNames.System.JammingTime));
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
                Linkage(checkBoxExitBeepAtStay, bank.GetItem(VariantNames.System.ExitBeepAtStay));
                Linkage(checkBoxForceDeviceArming, bank.GetItem(VariantNames.System.ForceDeviceArming));
                Linkage(checkBoxArmPreWarnning, bank.GetItem(VariantNames.System.ArmPreWarnning));
                //
                // Panel Function bit
                //
                Linkage(checkBoxDefaultJumperEnable, bank.GetItem(VariantNames.System.DefaultJumperEnable));
                Linkage(checkBoxMSEnable, bank.GetItem(VariantNames.System.MSEnable));
                Linkage(checkBoxUDEnable, bank.GetItem(VariantNames.System.UDEnable));
                Linkage(checkBoxFollowMeEnable, bank.GetItem(VariantNames.System.FMEnable));
                Linkage(checkBoxCloudEnable, bank.GetItem(VariantNames.Cloud.GetCloudEnable));
                //
                // Main Board Zones
                //
                MainBoardZonesResistancePopulate = false;
                // MainBoardZonesResistancePopulate stays false from just before this call until
                // the end of a successful populate. It is set true only after
                // SetControlsForMainBoardZonesResistance has run, so after an exception it remains
                // false. This combo is filled here but linked later, after the language section.
                Collector.Populate(comboBoxMainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance2(), true);
                #region Voice Language

                //
                // Vocie Language
                //
                List<DropDownItem> voiceLanguages = GetVoiceLanguageSupport(bank.GetItem(VariantNames.System.VoiceLanguageList));

                // When the panel's own list gives no voice languages, the fixed list from the
                // resource manager is used instead.
                if (voiceLanguages.Count > 0)
                {
                    Collector.Populate(comboBoxVoiceLanguage, voiceLanguages, true);
                }
                else
                {
                    Collector.Populate(comboBoxVoiceLanguage, DropDownResourceManager.GetVoiceLanguage(), true);
                }
                
                Linkage(comboBoxVoiceLanguage, bank.GetItem(VariantNames.System.VoiceLanguage));

                bool comboVoiceLanguageEnable = false;
                // The voice-language combo is enabled only when the voice module type read from
                // the bank equals VOICE_MODULE_TYPE_ALLOC.
                if (_assistant.GetBusDeviceType(bank.GetItem(VariantNames.VoiceModule.GetTypes)) == VOICE_MODULE_TYPE_ALLOC)
                {
                    comboVoiceLanguageEnable = true;
                }
                comboBoxVoiceLanguage.Enabled = comboVoiceLanguageEnable;
                // CausesValidation follows the enabled state. A disabled voice-language combo is
                // therefore left out of the Validating events that ValidateChildren raises.
                comboBoxVoiceLanguage.CausesValidation = comboVoiceLanguageEnable;
                //
                // Panel Language
                //
                List<DropDownItem> panelLanguages = GetPanelLanguageSupport(bank.GetItem(VariantNames.System.PanelLanguageList));

                // Same fallback as for voice languages: the panel-reported list is used when it is
                // non-empty, otherwise the static resource list.
                if (panelLanguages.Count > 0)
                {
                    Collector.Populate(comboBoxLanguage, panelLanguages, true);
                }
                else
                {
                    Collector.Populate(comboBoxLanguage, DropDownResourceManager.GetLanguages2(), true);
                }
                Linkage(comboBoxLanguage, bank.GetItem(VariantNames.System.Language));

                #endregion

                // The zone resistance combo and the three resistor text boxes are linked here,
                // after their choices were loaded above.
                Linkage(comboBoxMainUnitZoneResistance, bank.GetItem(VariantNames.System.MainUnitZoneResistance));
                Linkage(rangedTextBoxMainEolResistor, bank.GetItem(VariantNames.System.MainZoneEolResistor));
                Linkage(rangedTextBoxMainDeolResistor, bank.GetItem(VariantNames.System.MainZoneDeolResistor));
                Linkage(rangedTextBoxMainTeolResistor, bank.GetItem(VariantNames.System.MainZoneTeolResistor));

                #endregion
                
                #region Date and Time

                // The protocol and time-zone lists are loaded before their Linkage calls. The NTP
                // host and port are plain value controls and need no list.
                Collector.Populate(comboBoxProtocol, DropDownResourceManager.GetProtocol(), true);
                Collector.Populate(comboBoxTimeZone, DropDownResourceManager.GetTimeZone(), true);
                Linkage(textBoxNTPHost, bank.GetItem(VariantNames.System.NTPHost));
                Linkage(numericUpDownNTPPort, bank.GetItem(VariantNames.System.NTPPort));
                Linkage(comboBoxTimeZone, bank.GetItem(VariantNames.System.TimeZone));
                Linkage(comboBoxProtocol, bank.GetItem(VariantNames.System.Protocol));
                #endregion

                #region Sounds

                // Both tamper-sound combos share one choice list, while the wireless-lost combo
                // has its own list.
                Collector.Populate(comboBoxTamperSoundAtArm, DropDownResourceManager.GetSystemTamperSound(), true);
                Collector.Populate(comboBoxTamperSoundAtDisarm, DropDownResourceManager.GetSystemTamperSound(), true);
                Collector.Populate(comboBoxWirelessLostSound, DropDownResourceManager.GetSystemWirelessLostSound(), true);

                Linkage(comboBoxTamperSoundAtArm, bank.GetItem(VariantNames.System.TamperSoundAtArm));
                Linkage(comboBoxTamperSoundAtDisarm, bank.GetItem(VariantNames.System.TamperSoundAtDisarm));
                Linkage(comboBoxWirelessLostSound, bank.GetItem(VariantNames.System.WirelessLostSound));
                Linkage(numericUpDownSpeakerTrouble, bank.GetItem(VariantNames.System.SpeakerTroubleVolume));
                Linkage(numericUpDownSpeakerChime, bank.GetItem(VariantNames.System.SpeakerChimeVolume));
                Linkage(numericUpDownSpeakerEntryExit, bank.GetItem(VariantNames.System.SpeakerExitEntryBeepVolume));
                Linkage(numericUpDownSpeakerAlarm, bank.GetItem(VariantNames.System.SpeakerAlarmVolume));
                Linkage(numericUpDownSquawkSpeakerVolume, bank.GetItem(VariantNames.System.SquawkSpeakerVolume));

                // Only the label's enabled state depends on VersionEnable. The volume control
                // itself was linked unconditionally on the line above.
                labelSquawkSpeakerVolume.Enabled = VersionEnable(bank.GetItem(VariantNames.System.SquawkSpeakerVolume));
                #endregion

                #region Information

                Linkage(textBoxSystemLable, bank.GetItem(VariantNames.System.SystemLabel));
                Linkage(textBoxServiceName, bank.GetItem(VariantNames.System.ServiceName));
                Linkage(textBoxServicePhone, bank.GetItem(VariantNames.System.ServicePhone));

                Linkage(textBoxMainRemoteUpgradeHost, bank.GetItem(VariantNames.System.RemoteUpgradeHost));
                Linkage(textBoxMainRemoteUpgradePort, bank.GetItem(VariantNames.System.RemoteUpgradePort));
                Linkage(textBoxMainRemoteUpgradeFileName, bank.GetItem(VariantNames.System.RemoteUpgradeFileName));
                #endregion

                #region Configuration

                if (dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Load || dispatcher == tagPopulationDispatch.Receive)
                {
                    // On reopen or receive, the partition quantity from the bank replaces the
                    // device's partition count. The text is trimmed first because Convert.ToInt16
                    // rejects surrounding spaces. The partition rows above were already built from
                    // this same count.
                    _minPartitionQuantity = System.Convert.ToInt16(bank.GetItem(VariantNames.System.PartitionQuantity).Value.ToString().Trim());
                    // The partition loop at the top of populate reads this count, so it decides
                    // how many partition rows appear.
                    _device.Panel.Quantities.Partitions = _minPartitionQuantity;
                }

                // Binds the partition-quantity control after the count above has been applied.
                // Post treats a change to this same control as a new partition count.
                Linkage(rangedNumericUpDownlabelMaximumPartitions, bank.GetItem(VariantNames.System.PartitionQuantity));
                Linkage(rangedTextBoxMaximumZones, bank.GetItem(VariantNames.System.ZoneQuantity));

                // Added v5.2.6
                if(VersionEnable(bank.GetItem(VariantNames.System.GetBus4Speed)))
                {
                    // The bus speed combo is filled and linked only when VersionEnable accepts its
                    // item. Otherwise the control stays unbound for this populate.
                    Collector.Populate(comboBoxBus4Speed, DropDownResourceManager.GetBus4Speed(), true);
                    Linkage(comboBoxBus4Speed, bank.GetItem(VariantNames.System.GetBus4Speed));
                }

                #endregion

                #region Hidden Items

                // These items have no control on this screen. Each one is only added to the
                // assistant's bank, without the behavior argument used for the panel version.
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
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.TamperReport));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ACTroubleArm));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.StrobeSet));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.FinalNight));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.PartialSetStrobe));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.SirenPreAlarm));
                // These two items are added only when VersionEnable accepts them. The remaining
                // hidden items are added without any check.
                if (VersionEnable(bank.GetItem(VariantNames.System.PresenceEventLogNotification)))
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.System.PresenceEventLogNotification));
                }
                if (VersionEnable(bank.GetItem(VariantNames.System.DisplaySystemLabel)))
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.System.DisplaySystemLabel));
                }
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
                //
                // Added on v5.2.6
                //
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AntiMaskTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.ProximityAmTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AudibleProximityTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.AuxiliaryTamper));
                _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.Allocated));
                #endregion

                // The layout is resumed before marking the screen dirty and raising
                // PopulateFinished. The flag is set straight afterwards so the catch block does
                // not resume it a second time.
                _assistant.ResumeLayout(this);
                layoutResumed = true;

                // Only callers that pass needSave true mark the screen as changed after
                // population.
                if (needSave)
                {
                    _assistant.NeedSave();
                }

                // The null check covers the case where no handler is subscribed.
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }

                // Runs after the resistance combo and its resistor boxes are linked, and just
                // before the populate flag is set back to true.
                SetControlsForMainBoardZonesResistance();

                MainBoardZonesResistancePopulate = true;
            }
            catch (Exception fail)
            {
                // The exception is logged and swallowed, so the caller still receives a
                // registration even when population stopped partway.
                _ralnotixLoggingClass.ApplLog.Error(fail, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                if (!layoutResumed)
                {
                    _assistant.ResumeLayout(this);
                }
            }

            // The registration is built from this screen's id and its Hidden flag, which is always
            // false here.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Populate screen in panel.
        /// </summary>
        /// <param name="bundle">Bundle.</param>
        /// <param name="needSave">Flag needed save.</param>
        public void Populate(Bundle bundle, bool needSave)
        {
            // Forwards only the bundle. The needSave flag is not passed on, and the target
            // overload has an empty body.
            this.Populate(bundle);
        }

        /// <summary>
        /// Populate screen stupidly direct.
        /// </summary>
        /// <param name="bundle">Bundle.</param>
        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Post item from out bank.
        /// </summary>
        /// <param name="item">Post item.</param>
        public void Post(VariantItem item)
        {
            // The element, row, column and tab index are output slots filled by the assistant's
            // two SearchElement overloads.
            Control element = null;
            int row = 0;
            int column = 0;
            int tabIndex = 0;

            // A standalone control is looked for first, and a partition-list cell only if no
            // control matches. An item matching neither is not shown, yet PostFinished is still
            // raised.
            if (_assistant.SearchElement(item, ref element))
            {
                Linkage(element, item);

                _assistant.NeedSave();

                if (element.Equals(rangedNumericUpDownlabelMaximumPartitions))
                {
                    // A posted partition quantity updates both the stored minimum and the device
                    // count. For example, a value of " 5 " becomes 5 after trimming. The partition
                    // rows themselves are not rebuilt here.
                    _minPartitionQuantity = System.Convert.ToInt16(item.Value.ToString().Trim());
                    _device.Panel.Quantities.Partitions = _minPartitionQuantity;
                }
            }
            else if (_assistant.SearchElement(item, ref row, ref column, ref tabIndex))
            {
                // The values the search returns in column and tabIndex are passed on as the cell's
                // row and column. The rebuilt cell then replaces the one in the partition list.
                GLVSubItem subitem = Linkage(column, tabIndex, item);

                _assistant.UpdateGLVSubItem(glacialListViewPartitions, column, tabIndex, subitem);

                _assistant.NeedSave();
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Set Authorization.
        /// </summary>
        public void SetAutorization(Authorization.AccessRights accessRights)
        {
            // Access rights are looked up by the device signature, and then by this form's full
            // type name, which is the same string that Signature returns.
            Authorization.Device device = accessRights.GetDevice(_device.Signature);

            if (device != null)
            {
                string name = this.GetType().FullName;

                // If no device entry matches, _authorize_screen keeps whatever value it held
                // before.
                _authorize_screen = device.GetScreen(name);
            }
        }

        /// <summary>
        /// Getting autorization.
        /// </summary>
        public Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorize_screen;
            }
        }

        /// <summary>
        /// Setting device template.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            // Both this form and the assistant keep the device, and Populate, Post and
            // SetAutorization all read this field.
            _assistant.SetDevice(device);
        }

        /// <summary>
        /// Validate screen data.
        /// </summary>
        /// <returns>Validation result.</returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Validate screen data.
        /// </summary>
        /// <returns>Validation result.</returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // The ignore-save override applies only while ValidateChildren runs and is then
            // cleared. Later Validating events fired by ordinary focus changes therefore behave
            // normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

            // ValidateChildren raises Validating on the child controls, including the partition
            // list handler above. It returns false if any handler cancelled.
            bool success = this.ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return success;
        }

        /// <summary>
        /// Getting flag is saved screen after validated.
        /// </summary>
        /// <returns>Is saved.</returns>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Need save.
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }


        /// <summary>
        /// Reset screen saved status.
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Picture for tree view.
        /// </summary>
        public tagWindowStatus Status
        {
            get
            {
                // The status is constant, so the tree view always shows this screen as
                // operational.
                return tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// Process complied operation.
        /// </summary>
        /// <param name="operation">Operation type.</param>
        /// <param name="status">Panel status.</param>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            //
            /// NOP.
            //
        }


        /// <summary>
        /// Getting or setting flag that editable screen.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                //
                // Saving flag.
                //
                _editable = value;

                // These three panels are passed as exclusions, so the assistant's lock call leaves
                // them out whatever the Editable value is.
                Control[] excludedControls = new Control[3] { panelTimer, panel33, panel27 };

                //
                // Locking or unlocking controls reate panel screen access level
                //
                _assistant.LockControls(!_editable, excludedControls);
            }
        }


        /// <summary>
        /// Getting signature.
        /// </summary>
        public string Signature
        {
            get
            {
                // The full type name is also the key SetAutorization uses to find this screen's
                // access rights.
                return this.GetType().FullName;
            }
        }

        /// <summary>
        /// Setting flag that auto receive during connection with panel.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.Disabled;
            }
        }

        /// <summary>
        /// Setting connectivity.
        /// </summary>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
            //
            /// NOP.
            //
        }

        /// <summary>
        /// Getting flag that screen can printable.
        /// </summary>
        public bool Printable
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Getting flag that verified offline database on section Passthru.
        /// </summary>
        public bool Verified
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Getting flag that skip show screen on tree view.
        /// </summary>
        public bool Hidden
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Process popup screen.
        /// </summary>
        /// <param name="parameters">Popup configuration.</param>
        public void Popup(ScreenPopupParameters parameters)
        {
            //
            /// NOP.
            //
        }

        /// <summary>
        /// Security override setting.
        /// </summary>
        /// <param name="securityMode">Security mode.</param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
            //
            /// NOP.
            //
        }

        /// <summary>
        /// Getting screen traffic.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                // Each read returns a new, empty traffic object, so nothing is accumulated between
                // calls.
                return new ScreenTraffic();
            }
        }


        /// <summary>
        /// Getting specific information about device.
        /// </summary>
        public Specific Specific
        {
            get
            {
                // Like Traffic, each read returns a fresh default instance.
                return new Specific();
            }
        }


        /// <summary>
        /// Getting falg that screen can be capture.
        /// </summary>
        public bool CanCapture
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Setting resource provider.
        /// </summary>
        /// <param name="resourceProvider">Resource providet.</param>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            // The resource manager is only stored here. No member in this part of the class reads
            // it.
            _resourceProvider = resourceProvider;
        }

        #endregion
    }
}
