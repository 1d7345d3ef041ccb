using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiCommPro
{
    /// <summary>
    /// The rest of the system parameters screen: population of its controls and partition grid
    /// from the bank, and the IScreen members the window declares.
    /// </summary>
    public partial class SystemParametersWindow
    {
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _bank = Bank;
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                Collector.Populate(comboBoxLanguage, DeviceVer >= _supportGreekLanguageVersion ? DropDownResourceManager.GetLanguages2() : DropDownResourceManager.GetLanguages(), true);
                Collector.Populate(comboBoxJammingTime, DropDownResourceManager.GetJammingTime(), true);
                Collector.Populate(comboBoxTamperSound, DropDownResourceManager.GetSystemTamperSound(), true);
                Collector.Populate(comboBoxProtocol, DropDownResourceManager.GetProtocol(), true);
                Collector.Populate(comboBoxTimeZone, DropDownResourceManager.GetTimeZone(), true);
                Collector.Populate(comboBoxPicChannel, DropDownResourceManager.GetPicChannel(), true);

                Linkage(numericUpDownEntryDelay1, Bank.GetItem(VariantNames.System.EntryDelay1));
                Linkage(numericUpDownExitDelay1, Bank.GetItem(VariantNames.System.ExitDelay1));
                Linkage(numericUpDownEntryDelay2, Bank.GetItem(VariantNames.System.EntryDelay2));
                Linkage(numericUpDownExitDelay2, Bank.GetItem(VariantNames.System.ExitDelay2));
                Linkage(numericUpDownBellTimeout, Bank.GetItem(VariantNames.System.BellTimeout));
                Linkage(NumericBellDelay, Bank.GetItem(VariantNames.System.BellDelay));
                Linkage(numericUpDownACOffDelay, Bank.GetItem(VariantNames.System.ACOffDelay));
                Linkage(comboBoxJammingTime, Bank.GetItem(VariantNames.System.JammingTime));
                Linkage(numericUpDownRXSupervision, Bank.GetItem(VariantNames.System.RXSupervision));
                Linkage(numericUpDownTXSupervision, Bank.GetItem(VariantNames.System.TXSupervision));
                Linkage(numericUpDownSwingerShutdown, Bank.GetItem(VariantNames.System.SwingerShutdown));
                Linkage(numericUpDownRedialWait, Bank.GetItem(VariantNames.System.Redial));
                Linkage(numericUpDownNoActivity, Bank.GetItem(VariantNames.System.NoActivity));
                Linkage(numericUpDownLastExitTimer, Bank.GetItem(VariantNames.System.LastExitTimer));
                Linkage(numericUpDownBypassEntryTimer, Bank.GetItem(VariantNames.System.BypassEntryTimer));
                Linkage(numericNumericUpDownServiceTime, Bank.GetItem(VariantNames.System.ServiceTime));
                Linkage(comboBoxTamperSound, Bank.GetItem(VariantNames.System.TamperSound));
                Linkage(numericUpDownSpeakerAlarmVolume, Bank.GetItem(VariantNames.System.SpeakerAlarmVolume));
                Linkage(numericUpDownSpeakerSquawkVolume, Bank.GetItem(VariantNames.System.SpeakerSquawkVolume));
                Linkage(numericUpDownExitEntryBeepVolume, Bank.GetItem(VariantNames.System.ExitEntryBeepVolume));

                Linkage(checkBoxQuickArm, Bank.GetItem(VariantNames.System.QuickArm));
                Linkage(checkBoxAllowBypass, Bank.GetItem(VariantNames.System.AllowBypass));
                Linkage(checkBoxFalseCode, Bank.GetItem(VariantNames.System.FalseCode));
                Linkage(checkBoxBellSquawk, Bank.GetItem(VariantNames.System.BellSquawk));
                Linkage(checkBoxAudiblePanic, Bank.GetItem(VariantNames.System.AudiblePanic));
                Linkage(checkBoxAudibleJamming, Bank.GetItem(VariantNames.System.AudibleJamming));
                Linkage(checkBoxForceDeviceArming, Bank.GetItem(VariantNames.System.ForceDeviceArming));
                Linkage(checkBoxArmPreWarnning, Bank.GetItem(VariantNames.System.ArmPreWarnning));
                Linkage(checkBoxDefaultJumperEnable, Bank.GetItem(VariantNames.System.DefaultJumperEnable));
                Linkage(checkBoxQuickStatus, Bank.GetItem(VariantNames.System.QuickStatus));
                Linkage(checkBoxBuzzerBell, Bank.GetItem(VariantNames.System.BuzzerBell));
                Linkage(checkBoxExitBeepAtStay, Bank.GetItem(VariantNames.System.ExitBeepAtStay));
                Linkage(checkBoxMainButtonStatusYTalk, Bank.GetItem(VariantNames.System.MaintButtonStatusYTalk));
                Linkage(checkBoxQuickLearn, Bank.GetItem(VariantNames.System.QuickLearn));
                Linkage(checkBoxMSEnable, Bank.GetItem(VariantNames.System.MSEnable));
                Linkage(checkBoxUDEnable, Bank.GetItem(VariantNames.System.UDEnable));
                Linkage(checkBoxFollowMeEnable, Bank.GetItem(VariantNames.System.FMEnable));
                Linkage(checkBoxCloudEnable, Bank.GetItem(VariantNames.Cloud.GetCloudEnable));

                Linkage(textBoxServiceName, Bank.GetItem(VariantNames.System.ServiceName));
                Linkage(textBoxServicePhone, Bank.GetItem(VariantNames.System.ServicePhone));
                Linkage(textBoxSystemLable, Bank.GetItem(VariantNames.System.SystemLabel));
                Linkage(comboBoxLanguage, Bank.GetItem(VariantNames.System.Language));
                Linkage(comboBoxTimeZone, Bank.GetItem(VariantNames.System.TimeZone));
                Linkage(comboBoxProtocol, Bank.GetItem(VariantNames.System.Protocol));
                Linkage(textBoxNTPHost, Bank.GetItem(VariantNames.System.NTPHost));
                Linkage(numericUpDownNTPPort, Bank.GetItem(VariantNames.System.NTPPort));
                Linkage(textBoxMainRemoteUpgradeHost, Bank.GetItem(VariantNames.System.RemoteUpgradeHost));
                Linkage(textBoxMainRemoteUpgradePort, Bank.GetItem(VariantNames.System.RemoteUpgradePort));
                Linkage(textBoxMainRemoteUpgradeFileName, Bank.GetItem(VariantNames.System.RemoteUpgradeFileName));
                Linkage(pic_hostTextBox, Bank.GetItem(VariantNames.System.PicDestinationHTTPSerAddr));
                Linkage(pic_portRangedNumericUpDown, Bank.GetItem(VariantNames.System.PicDestinationHTTPSerPort));
                Linkage(pic_pathRangedTextBox, Bank.GetItem(VariantNames.System.PicDestinationHTTPSerPath));
                Linkage(pic_usernameTextBox, Bank.GetItem(VariantNames.System.PicDestinationHTTPSerUserName));
                Linkage(pic_passTextBox, Bank.GetItem(VariantNames.System.PicDestinationHTTPSerPassw));
                Linkage(comboBoxPicChannel, Bank.GetItem(VariantNames.System.PicChannel));

                SerializeTypeConvert convertor = new SerializeTypeConvert();
                glacialListViewPartitions.Items.Clear();
                for (int row = 0; row < _device.Panel.Quantities.Partitions; row++)
                {
                    GLVItem glvItem = new GLVItem();
                    glvItem.SubItems.Add(new GLVSubItem(convertor.ToString(row + 1)));
                    glvItem.SubItems.Add(Linkage(row, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(row + 1))));
                    glacialListViewPartitions.Items.Add(glvItem);
                }
                glacialListViewPartitions.Validating += new System.ComponentModel.CancelEventHandler(OnGlacialListViewValidating);

                // The advanced dialog's options have no controls here; they are this screen's items,
                // sent and received with it, as LightSys's screen keeps them.
                foreach (string name in new[] { VariantNames.System.PartitionArea, VariantNames.System.GlobalFollower, VariantNames.System.SummerWinter,
                    VariantNames.System.Hour24Bypass, VariantNames.System.TechnicalTamper, VariantNames.System.TechnicalReset, VariantNames.System.InstallerTamper,
                    VariantNames.System.LowBatteryArm, VariantNames.System.SirenPreAlarm, VariantNames.System.Bell3010, VariantNames.System.FireAlarmPattern,
                    VariantNames.System.IMQ, VariantNames.System.BypassUniqueCode, VariantNames.System.SilentRemoteInstall, VariantNames.System.AntiMaskTamper,
                    VariantNames.System.PowerManagement, VariantNames.System.PresenceEventLogNotification, VariantNames.System.AuthorizationInstaller,
                    VariantNames.System.OverrideTrouble, VariantNames.System.RestoreAlarm, VariantNames.System.FullEventLog, VariantNames.System.RestoreTrouble,
                    VariantNames.System.ExitAlarm, VariantNames.System.EntryAlarm, VariantNames.System.Minute20Signal, VariantNames.System.Attenuation,
                    VariantNames.System.BypassExitEntry, VariantNames.System.EntryDisable, VariantNames.System.RouteDisable, VariantNames.System.InstallerConfirmation,
                    VariantNames.System.KeysSwitchLock, VariantNames.System.EntryDisarm, VariantNames.System.CP01ExitRestart, VariantNames.System.CP01AutoStay,
                    VariantNames.System.CP01ExitError, VariantNames.System.CP013MinBypass })
                    _assistant.Bank.Add(Bank.GetItem(name));
            }
            _assistant.ResumeLayout(this);
            if (need_save) _assistant.NeedSave();
            if (PopulateFinished != null) PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            return _assistant.GenerateRegistration(this.ScreenId, this.Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        public void Post(VariantItem Item)
        {
            Control control = null;
            int index_row = 0, index_col = 0;
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(Item, ref index_row, ref index_col))
            {
                GLVSubItem subitem = Linkage(index_row, index_col, Item);
                _assistant.UpdateGLVSubItem(glacialListViewPartitions, index_row, index_col, subitem);
                _assistant.NeedSave();
            }
            if (PostFinished != null) PostFinished(this, new ScreenPostFinishedArgs(Item));
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null) _authorize_screen = device.GetScreen(this.GetType().FullName);
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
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

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus status, List<object> Arguments)
        {
        }

        public void SetOnline(bool online)
        {
            Online = online;
        }

        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this);
            }
        }

        public string Signature
        {
            get { return this.GetType().FullName; }
        }

        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, _assistant.TrimLabelText(this.Text));
            TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(1, _assistant.TrimLabelText(this.Text));
            group.Add(1, new TeldaNix.Configuration.Forms.Article.Grid(1, glacialListViewPartitions, _assistant.GetVariantNames(glacialListViewPartitions)));
            screen.Add(group.Index, group);
            return screen;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return _assistant.GetItem((Control)obj);
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// The help text of the item's dictionary entry becomes the control's tooltip.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (_device == null || _resource_provider == null || item == null) return;
            string helperText = string.Empty;
            var dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
            if (dictionaryItem != null) helperText = _resource_provider.GetString(dictionaryItem.ResourceId);
            Assistant.SetTextTootTip(toolTipHelpText, control, helperText);
        }

        /// <summary>
        /// An enable box opens or hides the screen it stands for.
        /// </summary>
        private void checkBoxCommunication_CheckedChanged(object sender, EventArgs e)
        {
            string screen_type_name = GetScreenTypeNameByControl(sender);
            if (screen_type_name.Length > 0)
                FireRequestScreenNavigationChange(screen_type_name, tagScreenNavigationChangeOperation.Enabled, ((CheckBox)sender).Checked);
        }
    }
}
