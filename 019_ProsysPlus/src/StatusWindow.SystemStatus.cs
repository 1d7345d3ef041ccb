/*
 * Turns panel status into on-screen indications: per-zone status strings from _assistant and
 * per-partition status strings from _bank become detector colours, partition LED colours and text,
 * and device-level summary events. The constructor runs the designer setup and then collects the
 * 512 detector panels and 32 partition LEDs into ordered lists. CheckSystemStatus_Detectors and
 * CheckSystemStatus_Partitions merge every status into one aggregate with Bind, compare it with
 * the stored aggregate, and raise the device event only when it changed or on the first call.
 * ChangeSystemStatus_Detectors re-derives the summary colour from both stored aggregates. Every
 * status method reads _device, so it must be assigned before any of them runs.
 */
namespace ProsysPlus
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using CDICommonLib;
	using GlacialComponents.Controls.GlacialListView;
	using GlacialComponents.Controls.GlacialTreeList;
	using TeldaNix.Configuration.BaseClass;
	using TeldaNix.Configuration.Common;
	using TeldaNix.Configuration.Data.Device;
	using TeldaNix.Configuration.Engine;
	using TeldaNix.Configuration.Forms;
	using TeldaNix.Configuration.Forms.Controls;
	using TeldaNix.Configuration.Forms.Controls.Security;
	using TeldaNix.Configuration.Services;
	using Properties;
	using Resources = ProsysPlus.Properties.Resources;

	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region  ======    Properties   ======

		public int KeypadExEnBeepIdSelected
		{
			get;
			set;
		}

		public bool KeypadExEnBeepOperationSelected
		{
			get;
			set;
		}

		#endregion

		#region  ======    Privates   ============

		/// <summary>
		/// Colours are kept in per-instance fields rather than constants, so each window holds its
		/// own values.
		/// </summary>
		private Color DETECTOR_1_TO_32_BACKCOLOR = Color.FromArgb(218, 228, 238);

		private Color DETECTOR_33_TO_36_BACKCOLOR = Color.FromArgb(255, 224, 192);

		private Color DETECTOR_NORMAL_FORECOLOR = Color.FromArgb(51, 51, 51);

		private Color DETECTOR_SELECTED_FORECOLOR = Color.FromArgb(250, 250, 250);

		private Color DETECTOR_SELECTED_BACKCOLOR = Color.FromArgb(51, 151, 204);

		#endregion

		#region  ======    Events   ============

		public event RequestExecuteEventHandler RequestExecute;

		public event RequestBankSaveEventHandler RequestBankSave;

		public event RequestTransferEventHandler RequestTransfer;

		public event ScreenPopulateFinishedEventHandler PopulateFinished;

		public event ScreenPostFinishedEventHandler PostFinished;

		public event RequestScreenPopupEventHandler RequestScreenPopup;

		public event RequestAuditEventHandler RequestAudit;

		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#endregion

		#region  ======   Constructor  ==============

		public StatusWindow()
		{
			// A new id per instance, so two status windows never share a _screen_id.
			_screen_id = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_assistantFirstItems = new List<VariantItem>();
			_legend_win = null;
			_system_status_zones = new StatusZoneArgs();
			_system_status_partitions = new StatusPartitionArgs();
			_online = false;
			_posted = false;
			_editable = true;
			_cdi_manager = null;
			_authorize_screen = null;
			_access_rights = null;
			_deviceVer = 0;
			// All three buttons start in the not-waiting state, so no button is treated as waiting
			// for a device response when the window opens.
			_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
			_buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
			_buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;

			// Module and class names are read by reflection once, here, and kept in fields instead
			// of being looked up again.
			_moduleName = MethodBase.GetCurrentMethod().Module.Name;
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

			// The logger is taken from the AppDomain data slot only when the field is still null.
			// If the slot is empty the field stays null. SetPartitionDisplaySettings and
			// CheckSystemStatus_Partitions call DrvLog on it without checking, so the slot must be
			// filled before they run.
			if (null == _ralnotixLoggingClass)
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

			// Both capture flags start false, so the first CheckSystemStatus call raises its event
			// even when the merged status equals the default aggregate built above.
			this._captured_system_status_detectors = false;
			this._captured_system_status_partitions = false;

			// The designer creates the panel and LED fields, so InitializeComponent must run
			// before InitializeGUI and before the lists below are built. Otherwise those lists
			// would hold nulls.
			InitializeComponent();
			InitializeGUI();

			((GlacialTreeList)glacialTreeTroubles).AllowColumnResizing = true;

			// Panels are listed in numeric order: index 0 is panelDetector01 and index 511 is
			// panelDetector512, so a detector's position in _containers is its number minus one.
			Control[] bufferedControls =
			{
				panelDetector01, panelDetector02, panelDetector03, panelDetector04, panelDetector05, panelDetector06, panelDetector07, panelDetector08, panelDetector09, panelDetector10, panelDetector11, panelDetector12, panelDetector13, panelDetector14, panelDetector15, panelDetector16, panelDetector17, panelDetector18, panelDetector19, panelDetector20, panelDetector21, panelDetector22, panelDetector23, panelDetector24, panelDetector25, panelDetector26, panelDetector27, panelDetector28, panelDetector29, panelDetector30, panelDetector31, panelDetector32, panelDetector33, panelDetector34, panelDetector35, panelDetector36, panelDetector37, panelDetector38, panelDetector39, panelDetector40, panelDetector41, panelDetector42, panelDetector43, panelDetector44, panelDetector45, panelDetector46, panelDetector47, panelDetector48, panelDetector49, panelDetector50, panelDetector51, panelDetector52, panelDetector53, panelDetector54, panelDetector55, panelDetector56, panelDetector57, panelDetector58, panelDetector59, panelDetector60, panelDetector61, panelDetector62, panelDetector63, panelDetector64, panelDetector65, panelDetector66, panelDetector67, panelDetector68, panelDetector69, panelDetector70, panelDetector71, panelDetector72, panelDetector73, panelDetector74, panelDetector75, panelDetector76, panelDetector77, panelDetector78, panelDetector79, panelDetector80, panelDetector81, panelDetector82, panelDetector83, panelDetector84, panelDetector85, panelDetector86, panelDetector87, panelDetector88, panelDetector89, panelDetector90, panelDetector91, panelDetector92, panelDetector93, panelDetector94, panelDetector95, panelDetector96, panelDetector97, panelDetector98, panelDetector99, panelDetector100, panelDetector101, panelDetector102, panelDetector103, panelDetector104, panelDetector105, panelDetector106, panelDetector107, panelDetector108, panelDetector109, panelDetector110, panelDetector111, panelDetector112, panelDetector113, panelDetector114, panelDetector115, panelDetector116, panelDetector117, panelDetector118, panelDetector119, panelDetector120, panelDetector121, panelDetector122, panelDetector123, panelDetector124, panelDetector125, panelDetector126, panelDetector127, panelDetector128, panelDetector129, panelDetector130, panelDetector131, panelDetector132, panelDetector133, panelDetector134, panelDetector135, panelDetector136, panelDetector137, panelDetector138, panelDetector139, panelDetector140, panelDetector141, panelDetector142, panelDetector143, panelDetector144, panelDetector145, panelDetector146, panelDetector147, panelDetector148, panelDetector149, panelDetector150, panelDetector151, panelDetector152, panelDetector153, panelDetector154, panelDetector155, panelDetector156, panelDetector157, panelDetector158, panelDetector159, panelDetector160, panelDetector161, panelDetector162, panelDetector163, panelDetector164, panelDetector165, panelDetector166, panelDetector167, panelDetector168, panelDetector169, panelDetector170, panelDetector171, panelDetector172, panelDetector173, panelDetector174, panelDetector175, panelDetector176, panelDetector177, panelDetector178, panelDetector179, panelDetector180, panelDetector181, panelDetector182, panelDetector183, panelDetector184, panelDetector185, panelDetector186, panelDetector187, panelDetector188, panelDetector189, panelDetector190, panelDetector191, panelDetector192, panelDetector193, panelDetector194, panelDetector195, panelDetector196, panelDetector197, panelDetector198, panelDetector199, panelDetector200, panelDetector201, panelDetector202, panelDetector203, panelDetector204, panelDetector205, panelDetector206, panelDetector207, panelDetector208, panelDetector209, panelDetector210, panelDetector211, panelDetector212, panelDetector213, panelDetector214, panelDetector215, panelDetector216, panelDetector217, panelDetector218, panelDetector219, panelDetector220, panelDetector221, panelDetector222, panelDetector223, panelDetector224, panelDetector225, panelDetector226, panelDetector227, panelDetector228, panelDetector229, panelDetector230, panelDetector231, panelDetector232, panelDetector233, panelDetector234, panelDetector235, panelDetector236, panelDetector237, panelDetector238, panelDetector239, panelDetector240, panelDetector241, panelDetector242, panelDetector243, panelDetector244, panelDetector245, panelDetector246, panelDetector247, panelDetector248, panelDetector249, panelDetector250, panelDetector251, panelDetector252, panelDetector253, panelDetector254, panelDetector255, panelDetector256, panelDetector257, panelDetector258, panelDetector259, panelDetector260, panelDetector261, panelDetector262, panelDetector263, panelDetector264, panelDetector265, panelDetector266, panelDetector267, panelDetector268, panelDetector269, panelDetector270, panelDetector271, panelDetector272, panelDetector273, panelDetector274, panelDetector275, panelDetector276, panelDetector277, panelDetector278, panelDetector279, panelDetector280, panelDetector281, panelDetector282, panelDetector283, panelDetector284, panelDetector285, panelDetector286, panelDetector287, panelDetector288, panelDetector289, panelDetector290, panelDetector291, panelDetector292, panelDetector293, panelDetector294, panelDetector295, panelDetector296, panelDetector297, panelDetector298, panelDetector299, panelDetector300, panelDetector301, panelDetector302, panelDetector303, panelDetector304, panelDetector305, panelDetector306, panelDetector307, panelDetector308, panelDetector309, panelDetector310, panelDetector311, panelDetector312, panelDetector313, panelDetector314, panelDetector315, panelDetector316, panelDetector317, panelDetector318, panelDetector319, panelDetector320, panelDetector321, panelDetector322, panelDetector323, panelDetector324, panelDetector325, panelDetector326, panelDetector327, panelDetector328, panelDetector329, panelDetector330, panelDetector331, panelDetector332, panelDetector333, panelDetector334, panelDetector335, panelDetector336, panelDetector337, panelDetector338, panelDetector339, panelDetector340, panelDetector341, panelDetector342, panelDetector343, panelDetector344, panelDetector345, panelDetector346, panelDetector347, panelDetector348, panelDetector349, panelDetector350, panelDetector351, panelDetector352, panelDetector353, panelDetector354, panelDetector355, panelDetector356, panelDetector357, panelDetector358, panelDetector359, panelDetector360, panelDetector361, panelDetector362, panelDetector363, panelDetector364, panelDetector365, panelDetector366, panelDetector367, panelDetector368, panelDetector369, panelDetector370, panelDetector371, panelDetector372, panelDetector373, panelDetector374, panelDetector375, panelDetector376, panelDetector377, panelDetector378, panelDetector379, panelDetector380, panelDetector381, panelDetector382, panelDetector383, panelDetector384, panelDetector385, panelDetector386, panelDetector387, panelDetector388, panelDetector389, panelDetector390, panelDetector391, panelDetector392, panelDetector393, panelDetector394, panelDetector395, panelDetector396, panelDetector397, panelDetector398, panelDetector399, panelDetector400, panelDetector401, panelDetector402, panelDetector403, panelDetector404, panelDetector405, panelDetector406, panelDetector407, panelDetector408, panelDetector409, panelDetector410, panelDetector411, panelDetector412, panelDetector413, panelDetector414, panelDetector415, panelDetector416, panelDetector417, panelDetector418, panelDetector419, panelDetector420, panelDetector421, panelDetector422, panelDetector423, panelDetector424, panelDetector425, panelDetector426, panelDetector427, panelDetector428, panelDetector429, panelDetector430, panelDetector431, panelDetector432, panelDetector433, panelDetector434, panelDetector435, panelDetector436, panelDetector437, panelDetector438, panelDetector439, panelDetector440, panelDetector441, panelDetector442, panelDetector443, panelDetector444, panelDetector445, panelDetector446, panelDetector447, panelDetector448, panelDetector449, panelDetector450, panelDetector451, panelDetector452, panelDetector453, panelDetector454, panelDetector455, panelDetector456, panelDetector457, panelDetector458, panelDetector459, panelDetector460, panelDetector461, panelDetector462, panelDetector463, panelDetector464, panelDetector465, panelDetector466, panelDetector467, panelDetector468, panelDetector469, panelDetector470, panelDetector471, panelDetector472, panelDetector473, panelDetector474, panelDetector475, panelDetector476, panelDetector477, panelDetector478, panelDetector479, panelDetector480, panelDetector481, panelDetector482, panelDetector483, panelDetector484, panelDetector485, panelDetector486, panelDetector487, panelDetector488, panelDetector489, panelDetector490, panelDetector491, panelDetector492, panelDetector493, panelDetector494, panelDetector495, panelDetector496, panelDetector497, panelDetector498, panelDetector499, panelDetector500, panelDetector501, panelDetector502, panelDetector503, panelDetector504, panelDetector505, panelDetector506, panelDetector507, panelDetector508, panelDetector509, panelDetector510, panelDetector511, panelDetector512
			};

			_containers = new List<Control>(bufferedControls);

			// LED list index 0 is Partition1Led, which matches the 0-based partition loop in
			// CheckSystemStatus_Partitions, where index n refers to partition n + 1.
			_partitionLedControl = new List<Led>
            {
                Partition1Led, Partition2Led, Partition3Led, Partition4Led, Partition5Led, Partition6Led, Partition7Led, Partition8Led, Partition9Led, Partition10Led, Partition11Led,
                Partition12Led, Partition13Led, Partition14Led, Partition15Led, Partition16Led, Partition17Led, Partition18Led, Partition19Led, Partition20Led, Partition21Led, Partition22Led,
                Partition23Led, Partition24Led, Partition25Led, Partition26Led, Partition27Led, Partition28Led, Partition29Led, Partition30Led, Partition31Led, Partition32Led
            };
		}

		#endregion

		public bool IsScreenInFocus
		{
			get;
			set;
		}

		#region  ======   Functions  ==============

		/// <summary>
		/// Wires the grids and hides the optional controls. The row-selection handlers are added
		/// with +=, so calling this method a second time would subscribe each handler twice.
		/// </summary>
		private void InitializeGUI()
		{
			// Configure Partition Status. User can select partitions, but disable content edit
			glacialListViewPartitions.WordWrap = false;
			glacialListViewPartitions.AlternatingColors = false;
			glacialListViewPartitions.ActivateRowHeader = true;
			glacialListViewPartitions.ActivateTransparentSelection();
			glacialListViewPartitions.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
			glacialListViewPartitions.RowSelectedChanged += glacialListViewPartitions_RowSelectedChanged;

			// Configure Outputs Status. User can select output, but disable content edit
			glacialListViewOutputsStatus.WordWrap = false;
			glacialListViewOutputsStatus.AlternatingColors = false;
			glacialListViewOutputsStatus.ActivateRowHeader = true;
			glacialListViewOutputsStatus.ActivateTransparentSelection();
			glacialListViewOutputsStatus.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
			glacialListViewOutputsStatus.RowSelectedChanged += this.glacialListViewOutputsStatus_RowSelectedChanged;

			glacialTreeTroubles.HeaderHeight = 21;
			glacialTreeTroubles.HeaderVisible = true;
			glacialTreeTroubles.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

			this.labelPartitionStatus.Text = string.Empty;
			this.labelDeviceClock.Text = string.Empty;
			this.labelActionsStatus.Text = string.Empty;

			this.buttonBypassMainUnitTamper.Hide();

			// The designer text is captured before the button is hidden, so the original caption
			// stays available in _sirenMuteText even after the text is changed elsewhere.
			_sirenMuteText = this.ButtonSirenMute.Text;
			this.ButtonSirenMute.Hide();

			// These three checkboxes and the siren button stay hidden here. EnableButtons only
			// shows the tamper-bypass and service-mode buttons.
			this.checkBoxKeypadExEn01.Hide();
			this.checkBoxKeypadExEn02.Hide();
			this.checkBoxKeypadExEn03.Hide();
		}

		/// <summary>
		/// Picks one colour by checking flags in a fixed order, so the first set flag wins. With
		/// Tamper and Alarm both set the result is Tamper. With no flag set the Active colour is
		/// returned. The order matches GetZoneStatusPriority from highest to lowest.
		/// </summary>
		private StatusColor GetStatusColorByZoneStatus(StatusZoneArgs zone_status)
		{
			StatusColor status_color = _device.Appearance.Detector.Active;

			if (zone_status.Tamper)
			{
				status_color = _device.Appearance.Detector.Tamper;
			}

			else if (zone_status.Lost)
			{
				status_color = _device.Appearance.Detector.Lost;
			}

			else if (zone_status.Alarm)
			{
				status_color = _device.Appearance.Detector.Alarm;
			}

			else if (zone_status.SoakTest)
			{
				status_color = _device.Appearance.Detector.SoakTest;
			}

			else if (zone_status.Arm)
			{
				status_color = _device.Appearance.Detector.Arm;
			}

			else if (zone_status.CommunicationTrouble)
			{
				status_color = _device.Appearance.Detector.CommunicationTrouble;
			}

			else if (zone_status.Trouble)
			{
				status_color = _device.Appearance.Detector.Trouble;
			}

			else if (zone_status.Bypass)
			{
				status_color = _device.Appearance.Detector.Bypass;
			}

			else if (zone_status.LowBattery)
			{
				status_color = _device.Appearance.Detector.LowBattery;
			}

			else if (zone_status.Open)
			{
				// An open zone uses the Trip colour, not a colour named after Open.
				status_color = _device.Appearance.Detector.Trip;
			}

			else if (zone_status.Hours24)
			{
				status_color = _device.Appearance.Detector.Hours24;
			}

			else if (zone_status.NotUsed)
			{
				status_color = _device.Appearance.Detector.NotUsed;
			}

			return status_color;
		}

		/// <summary>
		/// The ref parameters hold the caller's defaults and are only overwritten when a flag
		/// branch matches. A partition that exists but has no listed flag keeps what the caller
		/// passed in, for example the not-ready text from CheckSystemStatus_Partitions. The branch
		/// order matches GetPartitionStatusPriority.
		/// </summary>
		private void SetPartitionDisplaySettings(StatusPartitionArgs partition_status, ref string text, ref Color fore_color, ref Font font, Led partitionLed = null)
		{
			_ralnotixLoggingClass.DrvLog.Debug(partition_status.ToString(), "SetPartitionDisplaySettings");

			// The LED is reset to brown and non-blinking first, so a blink from an earlier alarm
			// does not carry over into a calmer state.
			if (partitionLed != null)
			{
				partitionLed.StatusColor = Color.Brown;
				partitionLed.Blink = false;
			}

			// Medic, Panic, Fire, FalseCode, Duress and Alarm all give bold text in the trouble
			// colour and a blinking red LED. Only the resource text differs between them.
			if (partition_status.Medic)
			{
				text = Resources.PARTITION_STATUS_MEDIC_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.Panic)
			{
				text = Resources.PARTITION_STATUS_PANIC_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.Fire)
			{
				text = Resources.PARTITION_STATUS_FIRE_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.FalseCode)
			{
				text = Resources.PARTITION_STATUS_FALSE_CODE_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.Duress)
			{
				text = Resources.PARTITION_STATUS_DURESS_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.Alarm)
			{
				text = Resources.PARTITION_STATUS_ALARM_TEXT;
				fore_color = ColorStylePicker.TroubleForeColor;
				font = new Font(this.Font, FontStyle.Bold);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
					partitionLed.Blink = true;
				}
			}
			else if (partition_status.Arm)
			{
				// Armed shows a steady red LED with regular text. Blink stays false from the reset
				// above.
				text = Resources.PARTITION_STATUS_ARM_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(this.Font, FontStyle.Regular);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Red;
				}
			}
			else if (partition_status.HomeStay)
			{
				text = Resources.PARTITION_STATUS_HOME_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(this.Font, FontStyle.Regular);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Yellow;
				}
			}
			else if (partition_status.ResetRequired)
			{
				text = Resources.PARTITION_STATUS_RESET_REQUEST_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(this.Font, FontStyle.Regular);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Green;
				}
			}
			else if (partition_status.ReadyToArm)
			{
				text = Resources.PARTITION_STATUS_READY_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(this.Font, FontStyle.Regular);

				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Lime;
				}
			}
			else if (!partition_status.Exists)
			{
				if (partitionLed != null)
				{
					partitionLed.StatusColor = Color.Gray;
				}
			}
		}

		/// <summary>
		/// Builds the status from the item's Value cast to string. A Value of any other type throws
		/// InvalidCastException.
		/// </summary>
		private StatusZoneArgs GetZoneStatus(VariantItem item)
		{
			StatusZoneArgs zone_status = new StatusZoneArgs((string)item.Value);
			return zone_status;
		}

		/// <summary>
		/// Applies the highest-priority zone colour and blink to one detector control, and hides
		/// the control when the zone does not exist.
		/// </summary>
		private void SetZoneStatus(ICDI detecor, VariantItem item)
		{
			StatusZoneArgs zone_status = GetZoneStatus(item);

			Color fore_color = _device.Appearance.Detector.Active.Color;

			bool blink = _device.Appearance.Detector.Active.Blink;

			StatusColor status_color = GetStatusColorByZoneStatus(zone_status);

			detecor.StatusColor = status_color.Color;

			detecor.Blink = status_color.Blink;

			detecor.Visible = zone_status.IsExists;
		}

		/// <summary>
		/// Merges the status of every detector control whose Tag resolves to an item; controls with
		/// no item are skipped. The event is raised with the merged colour only when the merge
		/// differs from _system_status_zones or on the first call. Partition alarms are not
		/// considered here; ChangeSystemStatus_Detectors adds them.
		/// </summary>
		private void CheckSystemStatus_Detectors()
		{
			StatusZoneArgs bind_all_zone_status = new StatusZoneArgs();

			foreach (Control container in GetCDIControls())
			{
				VariantItem item = _assistant.GetItem(container.Tag);

				if (item != null)
				{
					StatusZoneArgs zone_status = GetZoneStatus(item);

					bind_all_zone_status.Bind(zone_status);
				}
			}

			if (!_system_status_zones.Equal(bind_all_zone_status) || !_captured_system_status_detectors)
			{
				StatusColor status_color = GetStatusColorByZoneStatus(bind_all_zone_status);

				// The stored aggregate is replaced before the event is raised, so a handler that
				// reads it already sees the new value.
				_system_status_zones = bind_all_zone_status;

				_device.FireSystemStatusDetectorChanged(status_color);
			}

			// Set after every call, whether or not the event fired, so later calls fire only on a
			// real change.
			this._captured_system_status_detectors = true;
		}

		/// <summary>
		/// Shows both buttons and then only disables them when the user lacks the right. A button
		/// that was disabled earlier is not enabled again here. _access_rights must be set before
		/// this runs.
		/// </summary>
		private void EnableButtons()
		{
			this.buttonBypassMainUnitTamper.Show();
			this.buttonServiceMode.Show();

			// Handle button security rights

			if (!_access_rights.User.TamperBypass)
			{
				this.buttonBypassMainUnitTamper.Enabled = false;
			}

			if (!_access_rights.User.ServiceMode)
			{
				this.buttonServiceMode.Enabled = false;
			}
		}

		/// <summary>
		/// Higher numbers are worse, and the order follows GetStatusColorByZoneStatus. Zone Alarm
		/// is 80, the same value as partition Alarm, which GetStatusColorByWorstCase compares
		/// against. A zone with no flag set returns -1.
		/// </summary>
		private int GetZoneStatusPriority(StatusZoneArgs zone_status)
		{
			if (zone_status.Tamper)
				return 100;

			if (zone_status.Lost)
				return 90;

			if (zone_status.Alarm)
				return 80;

			if (zone_status.SoakTest)
				return 70;

			if (zone_status.Arm)
				return 60;

			if (zone_status.CommunicationTrouble)
				return 50;

			if (zone_status.Trouble)
				return 40;

			if (zone_status.Bypass)
				return 30;

			if (zone_status.LowBattery)
				return 20;

			if (zone_status.Open)
				return 10;

			if (zone_status.Hours24)
				return 8;

			if (zone_status.NotUsed)
				return 6;

			return -1;
		}

		/// <summary>
		/// Medic through Alarm take 85 down to 80, so any partition with Alarm set scores at least
		/// 80. Armed and the calmer states take 60 down to 55. No flag set returns -1.
		/// </summary>
		private int GetPartitionStatusPriority(StatusPartitionArgs partition_status)
		{
			if (partition_status.Medic)
				return 85;

			if (partition_status.Panic)
				return 84;

			if (partition_status.Fire)
				return 83;

			if (partition_status.FalseCode)
				return 82;

			if (partition_status.Duress)
				return 81;

			if (partition_status.Alarm)
				return 80;

			if (partition_status.Arm)
				return 60;

			if (partition_status.HomeStay)
				return 59;

			if (partition_status.ResetRequired)
				return 58;

			if (partition_status.ReadyToArm)
				return 55;

			return -1;
		}

		/// <summary>
		/// Starts from the zone colour and switches to the Alarm colour only when a partition is in
		/// alarm and outranks the zone. An open zone (10) against a partition alarm (80) gives
		/// Alarm. A tamper (100) keeps Tamper. A zone alarm (80) against a plain partition alarm
		/// (80) is not lower, so the zone colour, which is already Alarm, is kept.
		/// </summary>
		private StatusColor GetStatusColorByWorstCase(StatusZoneArgs zone_status, StatusPartitionArgs system_status_partitions)
		{
			StatusColor status_color = GetStatusColorByZoneStatus(zone_status);

			if (system_status_partitions.Alarm &&
				GetZoneStatusPriority(zone_status) < GetPartitionStatusPriority(system_status_partitions))
			{
				status_color = status_color = _device.Appearance.Detector.Alarm;
			}

			return status_color;
		}

		/// <summary>
		/// Uses the stored aggregates without comparing them, so the event is raised on every call.
		/// The CheckSystemStatus methods should run first so the aggregates are current.
		/// </summary>
		private void ChangeSystemStatus_Detectors()
		{
			StatusColor status_color = GetStatusColorByWorstCase(_system_status_zones, _system_status_partitions);

			_device.FireSystemStatusDetectorChanged(status_color);
		}

		/// <summary>
		/// Merges the status of every allocated partition from the bank into one aggregate, enables
		/// the remote-reset button when any merged partition needs a reset, and raises the
		/// partition-changed event with text, colour and font when the aggregate changed or on the
		/// first call. Returns whether that event was raised.
		/// </summary>
		private bool CheckSystemStatus_Partitions()
		{
			bool bind_all_partition_status_changed = false;

			StatusPartitionArgs bind_all_partition_status = new StatusPartitionArgs();

			// The aggregate starts with ReadyToArm set. Unless Bind clears it, an empty bank or a
			// null _bank yields the ready text.
			bind_all_partition_status.ReadyToArm = true;

			bool system_has_reset = false;

			if (_bank != null)
			{
				// look in bank for status part 1-32 (mask = from bank)

				string strParAlloc = _bank.GetItem(CommandsText.PartitionAllocation).Value.ToString().Trim();
				AllocationAccessory paAllocation = new AllocationAccessory();
				paAllocation.Value = strParAlloc;

				// The loop is bounded by the panel's partition count and skips indices that the
				// allocation marks as absent. Index 0 reads the status named for partition 1, so
				// index n maps to partition n + 1.
				for (int iParNum = 0; iParNum < _device.Panel.Quantities.Partitions; iParNum++)
				{
					if (paAllocation.IsExists(iParNum))
					{

						VariantItem parStatus = _bank.GetItem(VariantNames.Status.GetPartition(iParNum + 1));
						if (parStatus != null)
						{
							StatusPartitionArgs partition_status = GetPartitionStatus(parStatus);

							_ralnotixLoggingClass.DrvLog.Debug("partition (from bank)" + (iParNum + 1).ToString() + ": " + parStatus.Value, FunctionName(MethodBase.GetCurrentMethod().Name));

							// Only partitions reporting Exists are merged, so an allocated
							// partition with no existing status cannot change the aggregate.
							if (partition_status.Exists)
							{
								bind_all_partition_status.Bind(partition_status);

								// Any merged partition with ResetRequired enables the reset
								// button, whether or not it is also in alarm.
								if (partition_status.ResetRequired && !partition_status.Alarm)
								{
									system_has_reset = true;
								}

								if (partition_status.ResetRequired)
								{
									system_has_reset = true;
								}
							}
						}
						else
						{
							_ralnotixLoggingClass.DrvLog.Debug("par = " + (iParNum + 1).ToString() + " status in null", FunctionName(MethodBase.GetCurrentMethod().Name));
						}
					}
				}
			}

			// Assigned on every call, so the button is disabled again once no merged partition
			// needs a reset, and stays disabled when _bank is null.
			this.buttonRemoteReset.Enabled = system_has_reset;

			bool bStatusHasNotChanged = _system_status_partitions.Equal(bind_all_partition_status);
			_ralnotixLoggingClass.DrvLog.Debug(string.Format("new bind all Partition = {0}, previous bind all Partition = {1}", bind_all_partition_status, _system_status_partitions), FunctionName(MethodBase.GetCurrentMethod().Name));
			if (!bStatusHasNotChanged || !_captured_system_status_partitions)
			{
				bind_all_partition_status_changed = true;
				// These defaults are what the event carries when no flag in the aggregate matches
				// a branch of SetPartitionDisplaySettings. No LED is passed, so only the text,
				// colour and font are set.
				string textStatus = Resources.PARTITION_STATUS_NOT_READY_TEXT;
				Color foreColorStatus = ColorStylePicker.ForeColor;
				Font fontStatus = new Font(this.Font, FontStyle.Regular);
				SetPartitionDisplaySettings(bind_all_partition_status, ref textStatus, ref foreColorStatus, ref fontStatus);
				_ralnotixLoggingClass.DrvLog.Debug("Bind all partitions status = " + textStatus, FunctionName(MethodBase.GetCurrentMethod().Name));
				// The new aggregate is stored before the event is raised, matching the order used
				// for detectors.
				_system_status_partitions = bind_all_partition_status;

				_ralnotixLoggingClass.DrvLog.Debug("FireSystemStatusPartitionChanged (bottom of CS screen) to: " + textStatus, FunctionName(MethodBase.GetCurrentMethod().Name));

				_device.FireSystemStatusPartitionChanged(textStatus, foreColorStatus, fontStatus);
			}

			this._captured_system_status_partitions = true;

			return bind_all_partition_status_changed;
		}

		/// <summary>
		/// Returns an empty string for a null item. Otherwise it returns the item's string Value
		/// only when ValidateEmptySerialCode accepts it, and an empty string when it does not.
		/// </summary>
		private string GetZoneSerialText(VariantItem item)
		{
			string serial_text = string.Empty;

			if (item != null)
			{
				SerializeTypeConvert serial_convertor = new SerializeTypeConvert();

				string serial_code = (string)item.Value;

				serial_text = _assistant.ValidateEmptySerialCode(serial_code) ? serial_code : string.Empty;
			}

			return serial_text;
		}

		#endregion
	}
}
