using System;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace WiCommPro
{
    /// <summary>
    /// The advanced detector popup's state, construction and population, in the form of the other
    /// advanced popups of this part (AdvancedZoneExpanderWindow): one zone's detector settings.
    /// </summary>
    public partial class AdvancedDetectorWindow
    {
        private Assistant _assistant;
        private Device _device;
        private readonly IScreen _parentUi;
        private readonly int _index;
        private bool _online;
        private bool _editable;
        private Screen _authorizeScreen;
        private readonly string _className;
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private decimal _deviceVer = 0;
        private BankStorage _bank;

        /// <summary>
        /// index is the zero-based zone row of the parent screen; the zone keys are one-based.
        /// </summary>
        public AdvancedDetectorWindow(IScreen parentUi, int index)
        {
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _parentUi = parentUi;
            _index = index + 1;
            _editable = true;

            InitializeComponent();

            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        public List<Group> GetGroupsArticle()
        {
            int index = 1;
            return GetGroupsArticle(ref index);
        }

        /// <summary>
        /// Fills each drop-down with its choices and links every detector field of the zone to its bank
        /// item, the fields GetGroupsArticle lists.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            try
            {
                _assistant.SuspendLayout(this);

                if (_device != null)
                {
                    _bank = bank;
                    Linkage(DetectorTypeTextBox, bank.GetItem(VariantNames.Zone.GetDetectorType(_index)));
                    Linkage(SupervisionCheckBox, bank.GetItem(VariantNames.Zone.GetSupervision(_index)));
                    Linkage(SerialNumberTextBox, bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(_index)));
                    Collector.Populate(LoopResponseComboBox, DropDownResourceManager.GetLoopResponse(), true);
                    Linkage(LoopResponseComboBox, bank.GetItem(VariantNames.Zone.GetLoopResponse(_index)));
                    Linkage(PulsCountDomainUpDown, bank.GetItem(VariantNames.Zone.GetPulseCount(_index)));
                    Collector.Populate(SoundAtDisarmComboBox, DropDownResourceManager.GetSoundAtDisarm(), true);
                    Linkage(SoundAtDisarmComboBox, bank.GetItem(VariantNames.Zone.GetSoundAtDisarm(_index)));
                    Collector.Populate(SoundAtStayComboBox, DropDownResourceManager.GetSoundAtStay(), true);
                    Linkage(SoundAtStayComboBox, bank.GetItem(VariantNames.Zone.GetSoundAtStay(_index)));
                    Linkage(ForcedArmCheckBox, bank.GetItem(VariantNames.Zone.GetForceArm(_index)));
                    Linkage(AbortAlarmCheckBox, bank.GetItem(VariantNames.Zone.GetAbortalarm(_index)));
                    Collector.Populate(LedsComboBox, DropDownResourceManager.GetLeds1(), true);
                    Linkage(LedsComboBox, bank.GetItem(VariantNames.Zone.GetLeds(_index)));
                    Collector.Populate(MwRangeComboBox, DropDownResourceManager.GetMwRange1(), true);
                    Linkage(MwRangeComboBox, bank.GetItem(VariantNames.Zone.GetMwRange(_index)));
                    Collector.Populate(AlarmLogicComboBox, DropDownResourceManager.GetAlarmLogic(), true);
                    Linkage(AlarmLogicComboBox, bank.GetItem(VariantNames.Zone.GetAlarmLogic(_index)));
                    Collector.Populate(LensTypeComboBox, DropDownResourceManager.GetLensType(), true);
                    Linkage(LensTypeComboBox, bank.GetItem(VariantNames.Zone.GetLensType(_index)));
                    Linkage(AntiMaskBusDetectorCheckBox, bank.GetItem(VariantNames.Zone.GetAntiMaskBusDetector(_index)));
                    Linkage(ArmDisarmCheckBox, bank.GetItem(VariantNames.Zone.GetArmDisarm(_index)));
                    Collector.Populate(AuxiliaryRelayModeComboBox, DropDownResourceManager.GetAuxiliaryRelayMode(), true);
                    Linkage(AuxiliaryRelayModeComboBox, bank.GetItem(VariantNames.Zone.GetAuxiliaryRelayMode(_index)));
                    Collector.Populate(AuxiliaryRelayTimeComboBox, DropDownResourceManager.GetAuxiliaryRelayTime(), true);
                    Linkage(AuxiliaryRelayTimeComboBox, bank.GetItem(VariantNames.Zone.GetAuxiliaryRelayTime(_index)));
                    Linkage(ActCheckBox, bank.GetItem(VariantNames.Zone.GetAct(_index)));
                    Linkage(AutoMicrowaveBypassCheckBox, bank.GetItem(VariantNames.Zone.GetAudioMicrowaveBypass(_index)));
                    Linkage(GreenLineCheckBox, bank.GetItem(VariantNames.Zone.GetGreenLine(_index)));
                    Collector.Populate(SelfTestComboBox, DropDownResourceManager.GetSelfTest(), true);
                    Linkage(SelfTestComboBox, bank.GetItem(VariantNames.Zone.GetSelfTest(_index)));
                    Collector.Populate(SensitivityComboBox, DropDownResourceManager.GetPirSensitivity(), true);
                    Linkage(SensitivityComboBox, bank.GetItem(VariantNames.Zone.GetDetectionSensitivityBusZoneDetector(_index)));
                    Linkage(SwayCheckBox, bank.GetItem(VariantNames.Zone.GetSway(_index)));
                    Linkage(ProxAntiMaskCheckBox, bank.GetItem(VariantNames.Zone.GetProxAntiMask(_index)));
                    Linkage(checkBoxAntiMask2WayWirelessDetector, bank.GetItem(VariantNames.Zone.GetAntiMask(_index)));
                    Collector.Populate(comboBoxDetectionMode, DropDownResourceManager.GetZoneDetectionMode(), true);
                    Linkage(comboBoxDetectionMode, bank.GetItem(VariantNames.Zone.GetDetectionMode(_index)));
                    Collector.Populate(comboBoxSensitivity, DropDownResourceManager.GetZoneSensitivityPIR(), true);
                    Linkage(comboBoxSensitivity, bank.GetItem(VariantNames.Zone.GetSensitivity(_index)));
                    Linkage(checkBoxLedEnabled, bank.GetItem(VariantNames.Zone.GetLedEnabled(_index)));
                    Collector.Populate(comboBoxSmokeDetectorOperationMode, DropDownResourceManager.GetSmokeDetectorOperationMode(), true);
                    Linkage(comboBoxSmokeDetectorOperationMode, bank.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(_index)));
                    Collector.Populate(comboBoxMwSensivity, DropDownResourceManager.GetZoneMwSensitivityIWaveDT(), true);
                    Linkage(comboBoxMwSensivity, bank.GetItem(VariantNames.Zone.GetMwSensitivity(_index)));
                    Linkage(DispositionSensorCheckBox, bank.GetItem(VariantNames.Zone.GetPositionSensor(_index)));
                    Linkage(checkBoxX73MagnetEnable, bank.GetItem(VariantNames.Zone.GetX73MagnetEnable(_index)));
                    Linkage(checkBoxX73AlarmHoldOn, bank.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(_index)));
                    Linkage(checkBoxX73AntiSabotage, bank.GetItem(VariantNames.Zone.GetX73AntiSabotage(_index)));
                    Collector.Populate(comboBoxX73Input1Termination, DropDownResourceManager.GetX73Input1Termination(), true);
                    Linkage(comboBoxX73Input1Termination, bank.GetItem(VariantNames.Zone.GetX73Input1Termination(_index)));
                    Collector.Populate(comboBoxX73Input2Termination, DropDownResourceManager.GetX73Input2Termination(), true);
                    Linkage(comboBoxX73Input2Termination, bank.GetItem(VariantNames.Zone.GetX73Input2Termination(_index)));
                    Collector.Populate(comboBoxX73InputResponseTime, DropDownResourceManager.GetX73InputResponseTime(), true);
                    Linkage(comboBoxX73InputResponseTime, bank.GetItem(VariantNames.Zone.GetX73InputResponseTime(_index)));
                    Linkage(upDownX73ShutterPulses, bank.GetItem(VariantNames.Zone.GetX73ShutterPulses(_index)));
                    Collector.Populate(comboBoxBzSeismicSensitivity, DropDownResourceManager.GetSEISMSensitivity(), true);
                    Linkage(comboBoxBzSeismicSensitivity, bank.GetItem(VariantNames.Zone.GetBzSeismicSensitivity(_index)));
                    Collector.Populate(comboBoxBzSeismicInterferenceTime, DropDownResourceManager.GetSeismicInterferenceTime(), true);
                    Linkage(comboBoxBzSeismicInterferenceTime, bank.GetItem(VariantNames.Zone.GetBzSeismicInterferenceTime(_index)));
                    Collector.Populate(comboBoxBzSeismicExplosionSensitivity, DropDownResourceManager.GetSeismicExplosionSensitivity(), true);
                    Linkage(comboBoxBzSeismicExplosionSensitivity, bank.GetItem(VariantNames.Zone.GetBzSeismicExplosionSensitivity(_index)));
                    Collector.Populate(comboBoxBzSeismicTemperature, DropDownResourceManager.GetSeismicTemperature(), true);
                    Linkage(comboBoxBzSeismicTemperature, bank.GetItem(VariantNames.Zone.GetBzSeismicTemperature(_index)));
                    Linkage(rangedNumericUpDownBzSeismicHighTempAlarm, bank.GetItem(VariantNames.Zone.GetBzSeismicHighTempAlarm(_index)));
                    Linkage(rangedNumericUpDownBzSeismicLowTempAlarm, bank.GetItem(VariantNames.Zone.GetBzSeismicLowTempAlarm(_index)));
                    Linkage(UpDownImagesAtAlarm, bank.GetItem(VariantNames.Zone.GetImagesAtAlarm(_index)));
                    Collector.Populate(comboBoxImageResolution, DropDownResourceManager.GetImageResolution(), true);
                    Linkage(comboBoxImageResolution, bank.GetItem(VariantNames.Zone.GetImageResolution(_index)));
                    Collector.Populate(comboBoxImageInterval, DropDownResourceManager.GetImageInterval(), true);
                    Linkage(comboBoxImageInterval, bank.GetItem(VariantNames.Zone.GetImageInterval(_index)));
                    Collector.Populate(comboBoxImageQuality, DropDownResourceManager.GetImageQuality(), true);
                    Linkage(comboBoxImageQuality, bank.GetItem(VariantNames.Zone.GetImageQuality(_index)));
                    Linkage(checkBoxColoredImage, bank.GetItem(VariantNames.Zone.GetColoredImage(_index)));
                    Linkage(checkBoxImagePreAlarm, bank.GetItem(VariantNames.Zone.GetImagePreArm(_index)));
                    Linkage(upDownShockSensitivity, bank.GetItem(VariantNames.Zone.GetShockSensitivity(_index)));
                    Linkage(checkBoxInputProtectionTamper, bank.GetItem(VariantNames.Zone.GetInputProtectionTamper(_index)));
                    Linkage(checkBoxSecondaryAlarm, bank.GetItem(VariantNames.Zone.GetSecondaryAlarm(_index)));
                    Linkage(checkBoxDuress, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(_index)));
                    Linkage(checkBoxPanic, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartPanic(_index)));
                    Linkage(checkBoxFire, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartFire(_index)));
                    Linkage(checkBoxEmergency, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartEmerg(_index)));
                    Linkage(checkBoxIntruder, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartIntruder(_index)));
                    Linkage(checkBoxTamper, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartTamper(_index)));
                    Linkage(checkBoxConfirmedAlarm, bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartConfAlarm(_index)));
                    PopulateCheckedListBoxFollowZone(bank, _index);
                    Linkage(checkBoxPresence, bank.GetItem(VariantNames.Zone.GetPresence(_index)));
                    Linkage(textBoxDescription, bank.GetItem(VariantNames.Zone.GetDescription(_index)));
                }

                _assistant.ResumeLayout(this);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
