/*
 * Implements the screen contract for the system parameters window: Populate takes a bank of device
 * items and binds each one to a control, to a cell of the partition list, or to the assistant's
 * bank with no control. It also picks drop-down lists and enabled states from what the device
 * reports. The shared _assistant keeps these bindings, so GetItems, Post, validation and the save
 * flag all work through it once Populate has run. SetDevice must come first: the partition rows
 * are only built, and the rights lookup in SetAutorization only works, when _device is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using CloudWindow = WiCommPro.CloudWindow;

namespace LightSys
{
    public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.ITransferEventFireProvider
    {
        #region Event handlers

        /// <summary>
        /// Checks every editable cell of the partition list and colours each one by its own result.
        /// Validate runs before the &amp;=, so every cell is checked and coloured even after one
        /// has failed. The row and column indexes are passed as the assistant's coordinates. With 3
        /// partitions, rows 0 to 2 each check columns 1 and 2, which gives six Validate calls.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView lv = (GLListView)sender;
            bool valid = true;

            foreach (GLVItem item in lv.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    // Column 0 holds the read-only partition number that Populate writes, so it is
                    // never validated.
                    int j = item.SubItems.IndexOf(subItem);

                    if (j == 0)
                        continue;

                    int i = lv.Items.IndexOf(item);
                    object value = _assistant.GetSubItemValue(subItem);
                    bool currentValid = _assistant.Validate(i, j, value);
                    valid &= currentValid;
                    Validator.SetColor(subItem, currentValid);

                }
            }

            // Cancelling keeps focus on the list view, and it makes ValidateChildren in IsValidate
            // return false.
            if (!valid)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screenID; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // The wrapped overload never changes result, so callers of this overload always get
            // the outcome as Success.
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // If the request is universal
            // don't allow commands to be copied
            if (direction == tagOperationDirection.SendTest)
            {
                // Callers receive null rather than an empty list for SendTest, so they must check
                // for it.
                return null;
            }

            // Get vector of VariantItems
            List<VariantItem> items;
            // Only items held under the NormalOnly filter are returned, including PanelVersion,
            // which Populate adds with TagItemBehavior.Normal.
            items = _assistant.GetItems(TagItemFilter.NormalOnly, false);

            // Return items that should be taken into account
            return items;
        }

        public Registration Populate(BankStorage bank)
        {
            // Populates without marking the screen as needing a save, with an unknown dispatcher.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Binds every control on this screen to its item in the bank. Layout stays suspended for
        /// the whole binding so the controls do not redraw once per item. Any exception is logged
        /// and swallowed, layout is resumed, and a registration is still returned. In that case, the
        /// steps after ResumeLayout may never run.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            try
            {
                // This is matched by the ResumeLayout call further down, or by the one in the catch
                // block.
                _assistant.SuspendLayout(this);
                // Turns the zero-based loop index into the one-based partition number shown in
                // column 0.
                SerializeTypeConvert s = new SerializeTypeConvert();
                if (_device != null)
                {
                    // _bank is only refreshed when a device is set. Without a device, the
                    // partition list also keeps its old rows.
                    _bank = bank;
                    // Clearing first keeps a second Populate call from adding duplicate rows.
                    glacialListViewPartitions.Items.Clear();
                    // Builds one row per partition the device reports. Bank item names are
                    // one-based, so row i = 0 shows "1" and binds GetLabel(1) and GetChime(1) into
                    // columns 1 and 2.
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
                    {
                        GLVItem item = new GLVItem();
                        GLVSubItem subItem0 = new GLVSubItem(s.ToString(i + 1));
                        GLVSubItem subItem1 = Linkage(i, 1, bank.GetItem(VariantNames.Partition.GetLabel(i + 1)));
                        GLVSubItem subItem2 = Linkage(i, 2, bank.GetItem(VariantNames.Partition.GetChime(i + 1)));

                        item.SubItems.Add(subItem0);
                        item.SubItems.Add(subItem1);
                        item.SubItems.Add(subItem2);

                        glacialListViewPartitions.Items.Add(item);
                    }
                }

                // PanelVersion is kept in the assistant's bank with no control on this screen, so
                // it is still among the items GetItems returns.
                _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Normal);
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
                // When the device version passes this check, the payment timer and its label are
                // disabled. When it fails, both stay enabled.
                CommandVersionValidation valid = new CommandVersionValidation("2.60", "0");
                bool validPreProblem = valid.IsValid(_deviceVer);
                numericUpDownPaymentTimer.Enabled = !validPreProblem;
                labelPaymentTimer.Enabled = !validPreProblem;

                Linkage(rangedUpDownPulseTimer, bank.GetItem(VariantNames.System.PulseTimer));
                Linkage(rangedUpDownInActiveTimer, bank.GetItem(VariantNames.System.InActiveTimer));

                // In this method each combo box is filled with its list before Linkage binds it to
                // the bank item.
                Collector.Populate(comboBoxBellDelayMinSec, DropDownResourceManager.GetBellDelayMinSec(), true);
                Linkage(comboBoxBellDelayMinSec, bank.GetItem(VariantNames.System.BellDelayMinSec));

                Linkage(numericUpDownTXSupervision, bank.GetItem(VariantNames.System.TXSupervision));
                Linkage(numericNumericUpDownServiceTime, bank.GetItem(VariantNames.System.ServiceTime));

                Collector.Populate(comboBoxJammingTime, DropDownResourceManager.GetJammingTime(), true);
                Linkage(comboBoxJammingTime, bank.GetItem(VariantNames.System.JammingTime));

                Linkage(numericUpDownRXSupervision, bank.GetItem(VariantNames.System.RXSupervision));

                // bits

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
                Linkage(checkBoxDefaultJumperEnable, bank.GetItem(VariantNames.System.DefaultJumperEnable));
                Linkage(checkBoxMSEnable, bank.GetItem(VariantNames.System.MSEnable));
                Linkage(checkBoxUDEnable, bank.GetItem(VariantNames.System.UDEnable));
                Linkage(checkBoxFollowMeEnable, bank.GetItem(VariantNames.System.FMEnable));

                // Stays false unless the cloud item is version-enabled, and it then decides
                // whether the cloud check box can be used.
                bool test = false;

                if (VersionEnable(bank.GetItem(VariantNames.Cloud.GetCloudEnable)))
                {
                    Linkage(checkBoxCloudEnable, bank.GetItem(VariantNames.Cloud.GetCloudEnable));
                    test = true;
                }
                else
                {
                    // When the device does not support the cloud item, the check box is left
                    // unbound and the cloud window is asked to be disabled in screen navigation,
                    // found by its type's full name.
                    string cloudWindowsName = typeof(CloudWindow).FullName;
                    FireRequestScreenNavigationChange(cloudWindowsName,
                        tagScreenNavigationChangeOperation.Enabled, false);
                }

                checkBoxCloudEnable.Enabled = test;

                Linkage(checkBoxExternalCom, bank.GetItem(VariantNames.System.ExternalCom));

                // Held false from here until SetControlsForMainBoardZonesResistance has run below.
                // If an exception is thrown in between, it stays false.
                MainBoardZonesResistancePopulate = false;

                // The zone resistance list depends on whether the TEOL resistor item is
                // version-enabled. The combo box is bound further down, after the language lists.
                if (VersionEnable(bank.GetItem(VariantNames.System.MainZoneTeolResistor)))
                {

                    Collector.Populate(comboBoxMainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance2(), true);
                }
                else
                {
                    Collector.Populate(comboBoxMainUnitZoneResistance, DropDownResourceManager.GetMainBoardZonesResistance(), true);
                }

                // A language list reported by the panel takes priority. The built-in list is used
                // only when the panel reports none.
                List<DropDownItem> voiceLanguages = GetVoiceLanguageSupport(bank.GetItem(VariantNames.System.VoiceLanguageList));

                if (voiceLanguages.Count > 0)
                {
                    Collector.Populate(comboBoxVoiceLanguage, voiceLanguages, true);
                }
                else
                {
                    Collector.Populate(comboBoxVoiceLanguage, DropDownResourceManager.GetVoiceLanguage(), true);
                }

                Linkage(comboBoxVoiceLanguage, bank.GetItem(VariantNames.System.VoiceLanguage));

                bool boolTest = false;
                // The voice language combo box is usable and takes part in validation only when
                // the trimmed voice module type equals VOICE_MODULE_TYPE_ALLOC. Otherwise it is
                // still bound but disabled.
                if (bank.GetItem(VariantNames.VoiceModule.GetTypes).Value.ToString().Trim() == VOICE_MODULE_TYPE_ALLOC)
                {
                    boolTest = true;
                }

                comboBoxVoiceLanguage.Enabled = boolTest;
                comboBoxVoiceLanguage.CausesValidation = boolTest;

                // 系统语言
                if (_deviceVer >= 1.42M)
                {
                    List<DropDownItem> panelLanuages = GetPanelLanguageSupport(bank.GetItem(VariantNames.System.PanelLanguageList));
                    if (panelLanuages.Count > 0)
                    {
                        Collector.Populate(comboBoxLanguage, panelLanuages, true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxLanguage, DropDownResourceManager.GetLanguages(), true);
                    }
                }
                else
                {
                    Collector.Populate(comboBoxLanguage, DropDownResourceManager.GetLanguages(), true);
                }

                Linkage(comboBoxLanguage, bank.GetItem(VariantNames.System.Language));
                Linkage(comboBoxMainUnitZoneResistance, bank.GetItem(VariantNames.System.MainUnitZoneResistance));
                Linkage(rangedTextBoxMainEolResistor, bank.GetItem(VariantNames.System.MainZoneEolResistor));
                Linkage(rangedTextBoxMainDeolResistor, bank.GetItem(VariantNames.System.MainZoneDeolResistor));
                Linkage(rangedTextBoxMainTeolResistor, bank.GetItem(VariantNames.System.MainZoneTeolResistor));

                // The label follows the same version check that chose the resistance list above.
                labelMainTeolResistor.Enabled = VersionEnable(bank.GetItem(VariantNames.System.MainZoneTeolResistor));
                // internet protocol
                Collector.Populate(comboBoxProtocol, DropDownResourceManager.GetProtocol(), true);
                Collector.Populate(comboBoxTimeZone, DropDownResourceManager.GetTimeZone(), true);
                Linkage(textBoxNTPHost, bank.GetItem(VariantNames.System.NTPHost));
                Linkage(numericUpDownNTPPort, bank.GetItem(VariantNames.System.NTPPort));
                Linkage(comboBoxTimeZone, bank.GetItem(VariantNames.System.TimeZone));
                Linkage(comboBoxProtocol, bank.GetItem(VariantNames.System.Protocol));

                // system options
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

                labelSquawkSpeakerVolume.Enabled = VersionEnable(bank.GetItem(VariantNames.System.SquawkSpeakerVolume));
                Linkage(textBoxSystemLable, bank.GetItem(VariantNames.System.SystemLabel));

                Linkage(textBoxServiceName, bank.GetItem(VariantNames.System.ServiceName));
                Linkage(textBoxServicePhone, bank.GetItem(VariantNames.System.ServicePhone));

                Linkage(textBoxMainRemoteUpgradeHost, bank.GetItem(VariantNames.System.RemoteUpgradeHost));
                Linkage(textBoxMainRemoteUpgradePort, bank.GetItem(VariantNames.System.RemoteUpgradePort));
                Linkage(textBoxMainRemoteUpgradeFileName, bank.GetItem(VariantNames.System.RemoteUpgradeFileName));

                // These items are registered with the assistant without any control on this
                // screen, so Post finds no control or list cell for them.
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
                _assistant.Bank.Add(bank.GetItem(VariantNames.System.DisplaySystemLabel));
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

                // Layout is resumed before the save flag, the event and the resistance controls.
                // Handlers of PopulateFinished therefore see the bound controls already laid out.
                _assistant.ResumeLayout(this);

                // Callers that populate from new data ask for the screen to be marked unsaved. The
                // default overload does not.
                if (needSave)
                {
                    _assistant.NeedSave();
                }

                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }

                // Runs after all bindings, including the resistance combo box and the three
                // resistor text boxes, so it sees their bound values.
                SetControlsForMainBoardZonesResistance();

                MainBoardZonesResistancePopulate = true;
            }
            catch (Exception exception)
            {
                // The error is logged under this method's name, and the exception does not reach
                // the caller.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodInfo.GetCurrentMethod().Name));
                // Without this, a failure partway through binding would leave the window's layout
                // suspended.
                _assistant.ResumeLayout(this);
            }

            // Register the screen
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            // The needSave flag is not passed on. The single-argument overload has an empty body,
            // so a bundle never changes this screen.
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Pushes one changed item into the screen. It looks for a bound control first, then for a
        /// partition list cell, and marks the screen unsaved only when one of them is found.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int row = 0, col = 0, whichListView = 0;

            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref row, ref col, ref whichListView))
            {
                // Rebuilds the cell through the same Linkage overload Populate uses, then puts it
                // back into the partition list at the positions SearchElement returned.
                GLVSubItem gvlSubItem = Linkage(col, whichListView, item);
                _assistant.UpdateGLVSubItem(glacialListViewPartitions, col, whichListView, gvlSubItem);
                _assistant.NeedSave();
            }

            // PostFinished is raised whether or not the item matched anything on this screen.
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        public void SetAutorization(AccessRights accessRights)
        {
            // Dereferences _device, so SetDevice must have been called first.
            TeldaNix.Configuration.Data.Authorization.Device rd = accessRights.GetDevice(_device.Signature);
            // Be careful! The device may not have any rights, in this case just let it go
            if (rd != null)
            {
                // Get current window full name
                string pattern = GetType().FullName;
                // Search authorization requests for the scree
                _authorize_screen = rd.GetScreen(pattern);
            }
        }

        /// <summary>
        /// Stays null until SetAutorization finds rights for this device and screen.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            // The assistant gets the same device, so its searches and validation work against it.
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// While ValidateChildren raises the child Validating events, the assistant is told to skip
        /// save handling on each control's validation. Any handler that sets Cancel makes the
        /// result false. The setting is then set back to false, not to whatever it was before.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool flag = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return flag;
        }

        public bool IsSaved()
        {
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

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
        }

        public bool Editable
        {
            get { return _editable; }
            // A read-only screen locks every control except the three panels listed, which stay
            // usable. Setting true unlocks them through the same call.
            set
            {
                _editable = value;
                Control[] skipControls = new Control[]
                {
                    panelTimer,
                    panel33,
                    panel27
                };
                _assistant.LockControls(!_editable, skipControls);
            }
        }

        public string Signature
        {
            // The type's full name, which is also the pattern SetAutorization uses to look up this
            // screen's rights.
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            // Each read creates a new, empty instance, so changes to a returned object are not
            // kept.
            get
            {
                ScreenTraffic traffic = new ScreenTraffic();
                return traffic;
            }
        }

        public Specific Specific
        {
            // Like Traffic, each read returns a new default instance.
            get
            {
                Specific specific = new Specific();
                return specific;
            }
        }

        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {
            // Stored for later use. Nothing in these members reads it.
            _resourceProvider = resourceProvider;
        }

        #endregion

    }
}
