/*
 * Builds the field list and popup behavior for a form of advanced detector settings, mapping each
 * of its controls to a zone variant name. Most popup members delegate to an Assistant that
 * SetDevice creates from the device, so SetDevice has to run before GetItems, IsSaved or the
 * Editable setter is used. The two parent-screen handlers return early until that Assistant
 * exists. Once it does, a finished post refreshes the linked control through Linkage and marks the
 * form as needing a save, while a finished populate hands the event's bank to Populate.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

#endregion

namespace WiCommPro
{
	public partial class AdvancedDetectorWindow : FormEx, IPopup
	{
		/// <summary>
		/// Returns a list holding one group of fields, each pairing a form control with its zone
		/// variant name. startGroupIndex is taken by ref and post-incremented once, so the group
		/// gets the caller's value and the caller sees the next free index. For example, passing 5
		/// yields group 5 and leaves 6 behind.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			List<Group> collection = new List<Group>();

			// Field keys start at 1. In each Add the key argument is evaluated before the
			// post-increment inside Filed, so key and Filed index always match. For example, the
			// first Add uses key 1, builds Filed(1, ...), and leaves itemIndex at 2.
			int itemIndex = 1;
			Group group = new Group(startGroupIndex++, string.Empty);
			// Every variant name in this group is requested with VariantNames.Common.NoneIndex
			// rather than a particular zone index.
			group.Add(itemIndex, new Filed(itemIndex++, DetectorTypeLabel, VariantNames.Zone.GetDetectorType(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SupervisionCheckBox, VariantNames.Zone.GetSupervision(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SerialNumberLabel, VariantNames.Zone.GetWirelessSerialNumber(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, LoopResponseLabel, VariantNames.Zone.GetLoopResponse(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, PulseCountLabel, VariantNames.Zone.GetPulseCount(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SoundAtDisarmLabel, VariantNames.Zone.GetSoundAtDisarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SoundAtStayLabel, VariantNames.Zone.GetSoundAtStay(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, ForcedArmCheckBox, VariantNames.Zone.GetForceArm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AbortAlarmCheckBox, VariantNames.Zone.GetAbortalarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, LedsLabel, VariantNames.Zone.GetLeds(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, MwRangeLabel, VariantNames.Zone.GetMwRange(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AlarmLogicLabel, VariantNames.Zone.GetAlarmLogic(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, LensTypeLabel, VariantNames.Zone.GetLensType(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AntiMaskBusDetectorCheckBox, VariantNames.Zone.GetAntiMaskBusDetector(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, ArmDisarmCheckBox, VariantNames.Zone.GetArmDisarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AuxiliaryRelayModeLabel, VariantNames.Zone.GetAuxiliaryRelayMode(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AuxiliaryRelayTimeLabel, VariantNames.Zone.GetAuxiliaryRelayTime(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, ActCheckBox, VariantNames.Zone.GetAct(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, AutoMicrowaveBypassCheckBox, VariantNames.Zone.GetAudioMicrowaveBypass(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, GreenLineCheckBox, VariantNames.Zone.GetGreenLine(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SelfTestLabel, VariantNames.Zone.GetSelfTest(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SensitivityLabel, VariantNames.Zone.GetDetectionSensitivityBusZoneDetector(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, SwayCheckBox, VariantNames.Zone.GetSway(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, ProxAntiMaskCheckBox, VariantNames.Zone.GetProxAntiMask(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxAntiMask2WayWirelessDetector, VariantNames.Zone.GetAntiMask(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, label3, VariantNames.Zone.GetDetectionMode(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelSensitivity, VariantNames.Zone.GetSensitivity(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxLedEnabled, VariantNames.Zone.GetLedEnabled(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelSmokeDetectorOperationMode, VariantNames.Zone.GetSmokeDetectorOperationMode(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelMwSensivity, VariantNames.Zone.GetMwSensitivity(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, DispositionSensorCheckBox, VariantNames.Zone.GetPositionSensor(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxX73MagnetEnable, VariantNames.Zone.GetX73MagnetEnable(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxX73AlarmHoldOn, VariantNames.Zone.GetX73AlarmHoldOn(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxX73AntiSabotage, VariantNames.Zone.GetX73AntiSabotage(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelX73Input1Termination, VariantNames.Zone.GetX73Input1Termination(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelX73Input2Termination, VariantNames.Zone.GetX73Input2Termination(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelX73InputResponseTime, VariantNames.Zone.GetX73InputResponseTime(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelX73ShutterPulses, VariantNames.Zone.GetX73ShutterPulses(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicSensitivity, VariantNames.Zone.GetBzSeismicSensitivity(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicInterferenceTime, VariantNames.Zone.GetBzSeismicInterferenceTime(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicExplosionSensitivity, VariantNames.Zone.GetBzSeismicExplosionSensitivity(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicTemperature, VariantNames.Zone.GetBzSeismicTemperature(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicHighTempAlarm, VariantNames.Zone.GetBzSeismicHighTempAlarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelBzSeismicLowTempAlarm, VariantNames.Zone.GetBzSeismicLowTempAlarm(VariantNames.Common.NoneIndex)));
			// PIR camera
			group.Add(itemIndex, new Filed(itemIndex++, labelImagesAtAlarm, VariantNames.Zone.GetImagesAtAlarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelImageResolution, VariantNames.Zone.GetImageResolution(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelImageInterval, VariantNames.Zone.GetImageInterval(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelImageQuality, VariantNames.Zone.GetImageQuality(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxColoredImage, VariantNames.Zone.GetColoredImage(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxImagePreAlarm, VariantNames.Zone.GetImagePreArm(VariantNames.Common.NoneIndex)));

			group.Add(itemIndex, new Filed(itemIndex++, labelShockSensitivity, VariantNames.Zone.GetShockSensitivity(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxInputProtectionTamper, VariantNames.Zone.GetInputProtectionTamper(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxSecondaryAlarm, VariantNames.Zone.GetSecondaryAlarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxDuress, VariantNames.Zone.GetCameraTriggerFollowSystemDuress(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxPanic, VariantNames.Zone.GetCameraTriggerFollowPartPanic(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxFire, VariantNames.Zone.GetCameraTriggerFollowPartFire(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxEmergency, VariantNames.Zone.GetCameraTriggerFollowPartEmerg(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxIntruder, VariantNames.Zone.GetCameraTriggerFollowPartIntruder(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxTamper, VariantNames.Zone.GetCameraTriggerFollowPartTamper(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxConfirmedAlarm, VariantNames.Zone.GetCameraTriggerFollowPartConfAlarm(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, labelFollowZone, VariantNames.Zone.GetCameraTriggerFollowZone(VariantNames.Common.NoneIndex)));
			group.Add(itemIndex, new Filed(itemIndex++, checkBoxPresence, VariantNames.Zone.GetPresence(VariantNames.Common.NoneIndex)));

			// To show Description item always at the last param
			group.Add(itemIndex, new Filed(itemIndex, label25, VariantNames.Zone.GetDescription(VariantNames.Common.NoneIndex)));

			// The 62 incremented entries take keys 1 to 62. The unincremented description entry
			// then takes key 63, which keeps it as the final field.
			collection.Add(group);

			// The returned list always holds exactly one group.
			return collection;
		}

		#region class IPopup Member

		/// <summary>
		/// Hands back whatever items the Assistant built for the device given to SetDevice.
		/// </summary>
		public List<VariantItem> GetItems()
		{
			return _assistant.GetItems();
		}

		/// <summary>
		/// Reports the form as valid in every case, since no control content is checked here.
		/// </summary>
		public bool IsValidate()
		{
			return true;
		}

		/// <summary>
		/// Mirrors the Assistant's Saved flag, so the answer belongs to the Assistant created by
		/// the latest SetDevice call.
		/// </summary>
		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		/// <summary>
		/// The setter stores the flag and locks the editing containers when the form is not
		/// editable. It also hides the OK button, so a read-only popup offers no way to confirm.
		/// </summary>
		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value; 
				// Only these three controls are passed to LockControls, which receives the inverse
				// of _editable as its lock flag.
				Control[] controls = { panel3, panel5, checkedListBoxFollowZone };
				_assistant.LockControls(!_editable, controls);

				buttonOK.Visible = _editable;
			}
		}
		/// <summary>
		/// Keeps the authorization screen supplied by the caller.
		/// </summary>
		public void SetAutorization(Screen authorizeScreen)
		{
			_authorizeScreen = authorizeScreen;
		}

		/// <summary>
		/// Each call replaces the Assistant with a new one built from this device. Anything held by
		/// the previous Assistant, including its Saved state, is no longer consulted.
		/// </summary>
		public void SetDevice(Device device)
		{
			_device = device;
			_assistant = new Assistant(device);
		}

		/// <summary>
		/// The stored version is later passed to PopulateLinkage inside Linkage.
		/// </summary>
		public void SetDeviceVersion(Decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}

		/// <summary>
		/// Stores the online flag given by the caller.
		/// </summary>
		public void SetOnline(bool online)
		{
			_online = online;
		}

		/// <summary>
		/// Neither the communication manager nor the client item is stored by this member.
		/// </summary>
		public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
		{
		}

		/// <summary>
		/// Reacts to the parent screen finishing a post of one item. When the Assistant finds a
		/// control bound to that item, the control's dependent settings are refreshed and a save is
		/// requested. Items with no matching control are ignored.
		/// </summary>
		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}

			// The control starts as null and is filled in through the ref argument only when
			// SearchElement succeeds.
			Control control = null;
			if (_assistant.SearchElement(e.Item, ref control))
			{
				Linkage(control, e.Item);
				_assistant.NeedSave();
			}
		}
		#endregion
		/// <summary>
		/// Qualifies a method name with _className for log entries. For example, a _className of
		/// "A" and a funcName of "Linkage" give "A.Linkage".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return $@"{_className}.{funcName}";
		}

		/// <summary>
		/// Refills the form from the bank carried by the populate event. Before SetDevice has run
		/// there is no Assistant, and the event is dropped.
		/// </summary>
		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}
			Populate(e.Bank);
		}

		/// <summary>
		/// First lets the Assistant apply the item's linkage to the control for the stored device
		/// version. It then checks whether the item is a detector-type value, and if so overwrites
		/// the control's text with the bus detector name.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			try
			{
				_assistant.PopulateLinkage(control, item, _deviceVer);
				// The detector-type command of index 1 serves only as a reference for its Format.
				Command deviceTypeCommand = _device.GetCommand(VariantNames.Zone.GetDetectorType(1));
				// Any item whose command shares that Format is handled as a detector-type value,
				// whichever zone it belongs to.
				if (_device.GetCommand(item.VariantName).Format == deviceTypeCommand.Format)
				{
					string detectorTypeCaption = GetBusDetectorName(item);
					control.Text = detectorTypeCaption;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the steps above is logged under "<class>.Linkage" and not
				// rethrown, so the caller continues. In that case the control keeps whatever text
				// it had when the failure happened.
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
	}
}
