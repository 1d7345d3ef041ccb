/*
 * Shows and edits the detector (zone) list of a panel configuration: Populate copies each zone's
 * label, serial code, partition mask, type, sound and repeater assignment from a bank into grid
 * rows through Linkage, and keeps many more per-zone items in the assistant's own bank for popups
 * and transfers. Cell edits, checkbox changes and partition box selections are checked and written
 * back through the assistant, while Post applies values that arrive later from outside.
 * Context-menu commands and the delete flow build bundles or operation requests and raise
 * RequestTransfer or RequestExecute, and ExecuteComplied brings operation results back into the
 * window. The panel firmware version given to SetDeviceVersion gates repeater support at 5.50 and
 * multi-detector delete, serial de-duplication and forced receive at 5.30. SetDevice must come
 * before Populate and before most handlers, since rows are built only when a device is present and
 * the handlers read the device's quantities.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Engine;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Connectivity;

namespace WiCommPro
{
	/// <summary>
	/// Summary description for DetectorsWindow.
	/// </summary>
	public class DetectorsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
	{
		// Grid's column indexes
		private const int COLUMN_INDEX_NUMBER = 0;
		/// <summary>
		/// These indexes must match the order in which InitializeComponent adds the seven columns
		/// and the order in which Populate adds sub-items to each row; Linkage, the edit handlers,
		/// the context menu and GenerateBundleAll all switch on them.
		/// </summary>
		private const int COLUMN_INDEX_LABEL = 1;
		private const int COLUMN_INDEX_SERIAL_CODE = 2;
		private const int COLUMN_INDEX_PARTITION = 3;
		private const int COLUMN_INDEX_TYPE = 4;
		private const int COLUMN_INDEX_SOUND = 5;
		private const int COLUMN_INDEX_ASSIGN_TO_REPEATER = 6;

		// Detector categories
		private const int PIR_CAMERA_CATEGORY_ID = 13;
		private const int X73M_CATEGORY_ID = 2;
		private const int X73F_UNIVERSAL_CATEGORY_ID = 14;
		private const int X73F_SHUTTER_CATEGORY_ID = 15;

		// One-Firmware Muli-tech, Shock, Magnet detectors support - panel firmware version is 5.3
		private static readonly decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.30M; 
		// The minimum panel firmware version for RFGather/RFScatter repeaters support
		private static readonly decimal PanelVersionSupportRepeater = 5.50M;
		// Screen's definition members
		//==============================
		private Guid _screen_id;										// Screen's unique identifier
		/// <summary>
		/// Set by SetDevice. Its Panel.Quantities counts (zones, repeaters, partitions, UOs,
		/// expanders, zone crossings) size every loop in this class, and most handlers read it
		/// directly, so SetDevice must run before they are reached.
		/// </summary>
		private TeldaNix.Configuration.Data.Device.Device _device;	// Definition of the device
		/// <summary>
		/// Holds the screen's own bank of items, the drop-down lists per column and the save state;
		/// grid values are read and written through it by zero-based row and column index.
		/// </summary>
		private Assistant _assistant = new Assistant();					// Screen's assistant object

		/// <summary>
		/// Gates the Send, Receive and Delete menu entries and is passed on to every popup; set by
		/// SetOnline.
		/// </summary>
		private bool _online = false;									// Flag; Determines whether the device is online
		private bool _editable = true;									// Flag; Determines whether the device is editable
		/// <summary>
		/// Stays 0 until SetDeviceVersion is called, which puts it below both version constants, so
		/// repeater and 5.30 behaviour stay off until a version is given.
		/// </summary>
		private decimal DeviceVer = 0;									// Panel's firmware revision
		/// <summary>
		/// Filled by SetAutorization. The context menu reads its Allow flags each time it opens, so
		/// it has to be set before the user right-clicks the grid.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;	// Screen's authorization entry
		/// <summary>
		/// The same key map is given to the grid and to every partition box control, so both react
		/// to keys in the same way.
		/// </summary>
		private KeyStroke _key_stroke = new KeyStroke();				// Mapping key identifier to the screen's resources
		//==============================

		private string ModuleName;
		private string ClassName;
		/// <summary>
		/// Static, so one logger object serves every instance of this window.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;
		/// <summary>
		/// The bank passed to the last Populate call made with a device. Repeater labels, serial
		/// codes for transactions and the main multi-zones flag are read from it, and confirmed
		/// popup changes are merged back into it.
		/// </summary>
		private BankStorage _bank;
		/// <summary>
		/// True only while Post runs Linkage; it lets Linkage change the live grid row as well as
		/// the new sub-item it returns.
		/// </summary>
		private bool fromPost = false;

		private System.ComponentModel.IContainer components;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewZones;
		private System.Windows.Forms.Panel panel1;
		private ButtonOrange buttonSequentialConfirmation;
		private ButtonOrange buttonZoneCrossing;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Set by ExecuteComplied after an RF delete on firmware 5.30 or later and read by the
		/// delete menu handler to find every detector the panel removed. Cleared at the start of
		/// each delete so a list from an earlier delete is never reused.
		/// </summary>
		private LernRFArgs _currentLernRf;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
		private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
		private ButtonOrange buttonSoakTest;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem deleteGridBasedtoolStripMenuItem;

		#region Events
		/// <summary>
		/// RequestTransfer carries bundles for send, receive, restore defaults and default loads;
		/// RequestExecute starts panel operations such as the RF delete; Finished and Canceled
		/// report how a delete ended.
		/// </summary>
		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
		public event EventHandler Finished;
		public event EventHandler Canceled;
		#endregion

		#region Ctor

		/// <summary>
		/// Screen's Constructor
		/// </summary>
		public DetectorsWindow()
		{
			// Module and class names come from reflection on the constructor, so FunctionName can
			// prefix log entries with this class's name.
			ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
			if (_RalnotixLoggingClass == null)
			{
				// The logger is taken from the app domain's data slot only while the static field
				// is still empty, so only the first window created sets the logger's class name
				// and later windows reuse it.
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}

			// Create the screen identifier
			this._screen_id = Guid.NewGuid();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These helpers touch the grid, its columns and the menu items created by
			// InitializeComponent, so they must run after it. The repeater drop-down is not filled
			// here but in Populate, because it needs the device and its bank.
			this.InitializeGUI();
			this.InitializeContextMenus();
			this.PopulateDropDownResources();
			this.PopulateGlacialListViewEmbeddedControlTemplate();
		}

		#endregion

		#region Properties
		public bool IsScreenInFocus { get; set; }
		#endregion

		/// <summary>
		/// Produces names of the form "DetectorsWindow.MethodName" for log calls; returns an empty
		/// string when either the class name or the given name is null.
		/// </summary>
		public string FunctionName(string funcNameIn)
		{
			if (ClassName == null || funcNameIn == null)
				return string.Empty;

			return string.Format("{0}.{1}", ClassName, funcNameIn);
		}

		#region Helpers

		/// <summary>
		/// Initializes the grid and other required presentation resources
		/// </summary>
		private void InitializeGUI()
		{
			// Overrides several grid settings made in InitializeComponent: last-column snapping,
			// word wrap and alternating colours are turned off, and the row header, off in the
			// designer, is turned on.
			this.glacialListViewZones.SnapLastColumn = false;
			this.glacialListViewZones.WordWrap = false;
			this.glacialListViewZones.AlternatingColors = false;

			this.glacialListViewZones.ActivateRowHeader = true;
			// Add the serial code column as a readonly column
			this.glacialListViewZones.AddReadOnlyColumn(COLUMN_INDEX_SERIAL_CODE);

			// The serial code column was just made read-only, so its cells get the read-only
			// colour and the context menu treats selections touching it as read-only.
			this.glacialListViewZones.ActivateTransparentSelection();				// Activate the transparent selection mode.

			// Resource extension and key map are handed to the grid here, before any rows exist.
			this.glacialListViewZones.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
			this.glacialListViewZones.SetKeyStroke(this._key_stroke);					// Assign Mapping key identifier to the grid
		}

		/// <summary>
		/// Sets a  reference to an GL Embedded control type for specific column
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			// Only the partition column gets a template type; OnGlacialListViewEmbeddedControlShow
			// configures each box control of that type when the grid shows it.
			this.glacialListViewZones.AutoHeight = false;
			this.glacialListViewZones.Columns[COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
		}

		/// <summary>
		/// Menu handlers are attached in code rather than in InitializeComponent. Each click
		/// handler acts on the grid the menu was opened on, read through GetGridBased.
		/// </summary>
		private void InitializeContextMenus()
		{
			// sendrevdeftoolStripMenuItem for zones
			contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
			sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
			receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
			restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
			additionalToolStripMenuItem.Click += new EventHandler(additionalToolStripMenuItem_Click);
			copyTextGridBasedToolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
			deleteGridBasedtoolStripMenuItem.Click += new EventHandler(deleteGridBasedtoolStripMenuItem_Click);
		}

		/// <summary>
		/// Populate combobox controls (Sound, Type)
		/// </summary>
		private void PopulateDropDownResources()
		{
			// Type column
			this._assistant.AddDropDownResources(COLUMN_INDEX_TYPE, DropDownResourceManager.GetZoneTypes());

			// Sound column
			this._assistant.AddDropDownResources(COLUMN_INDEX_SOUND, DropDownResourceManager.GetZoneSounds());
		}

		/// <summary>
		/// Turns the panel status of a delete into an event: Error and Cancel raise Canceled, every
		/// other status raises Finished. ExecuteComplied also routes a rejected RF learn here as
		/// Cancel.
		/// </summary>
		private void RFDeleteAccessoryHandler(tagPanelStatus Status, List<object> Arguments)
		{
			GUI.WaitProcess();

			switch ((int)Status)
			{
				case (int)tagPanelStatus.Error:
					FireCanceledEvent();
					GUI.WaitProcess();
					break;

				case (int)tagPanelStatus.Cancel:
					FireCanceledEvent();
					GUI.WaitProcess();
					break;

				default:
					FireFinishedEvent();
					GUI.WaitProcess();
					break;
			}
		}

		/// <summary>
		/// Nothing is raised when the bundle is null or no listener is attached, so a transfer
		/// request can be dropped without any message.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle != null && this.RequestTransfer != null)
				this.RequestTransfer(this, new RequestTransferArgs(bundle));
		}

		/// <summary>
		/// The request carries ScreenId along with the operation and its arguments; nothing is
		/// raised when no listener is attached.
		/// </summary>
		private void FireRequestExecuteEvent(tagOperationType opp, List<Object> args)
		{
			if (this.RequestExecute != null)
				this.RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
		}

		private void FireFinishedEvent()
		{
			if (this.Finished != null)
				this.Finished(this, System.EventArgs.Empty);
		}

		private void FireCanceledEvent()
		{
			if (this.Canceled != null)
				this.Canceled(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Builds a receive bundle aimed at this screen holding the default value of every
		/// per-detector item for the detectors to reset, then raises it through RequestTransfer.
		/// Below 5.30 only index is reset and deleteList is ignored; from 5.30 the list comes from
		/// deleteList and index is not used. Example: on 5.30 with deleteList {3, 4}, zones 3 and 4
		/// are reset; on 5.20 with index 3 and the same list, only zone 3.
		/// </summary>
		private void LoadAccessoryDefaults(int index, List<int> deleteList = null)
		{
			List<int> deviceNumberList = new List<int>();

			//In Radio One firmware ver 5.30, it is possible the a RF lern process will cancel a detector or more.
			//for that reason wee need to replace the device defaults for the one or more detectors
			//the function receive all the device number that should be init.
			if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
			{
				// On 5.30 or later a missing delete result stops the method before any bundle is
				// built or raised; the error is logged.
				if (this._currentLernRf == null)
				{
					_RalnotixLoggingClass.ApplLog.Error("_currentLernRf = null", FunctionName(MethodBase.GetCurrentMethod().Name));
					return;
				}
				// A null deleteList leaves the list empty, so the loop adds nothing but the empty
				// bundle is still generated and raised.
				if (deleteList != null)
					deviceNumberList.AddRange(deleteList);
			}
			else
				deviceNumberList.Add(index);

			// Generate is given no items; the loop below adds one default item per variant and
			// detector.
			Bundle bundle = Bundle.Generate(this._device, this, null, tagOperationDirection.Receive, tagBundleDestination.Screen);

			foreach (int erase_index in deviceNumberList)
			{
				// Label, serial code, partition, type and sound match grid columns; the following
				// items are hidden per-zone settings kept only in the assistant bank.
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSerialCode(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSound(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetConfirmation(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSupervision(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetChime(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetNoActivity(erase_index)));

				// diagnostics
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneRSSI(erase_index)));
				// Diagnostics items are reset with no version check, like the basic zone items
				// above.
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneVersion(erase_index)));

				// Images In Alarm
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetAbortalarm(erase_index)));
				// A feature group is included only when VersionEnable accepts every item of the
				// group for the current DeviceVer; one item failing drops the whole image group
				// for that detector.
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageResolution(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageInterval(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageQuality(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetColoredImage(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagePreArm(erase_index))))
				{
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagesAtAlarm(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageResolution(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageInterval(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageQuality(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetColoredImage(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagePreArm(erase_index)));
				}

				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(erase_index))))
				{

					_assistant.Bank.AddRange(new List<VariantItem>
					{
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartPanic(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartFire(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartEmerg(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartIntruder(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartTamper(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartNoActiv(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowPartConfAlarm(erase_index)),
						_assistant.GetDefaultVariantItem(VariantNames.Zone.GetCameraTriggerFollowZone(erase_index)), 
					});
				}

				// x73
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(erase_index)))
					&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(erase_index))))
				{
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73MagnetEnable(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AlarmHoldOn(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AntiSabotage(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input1Termination(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input2Termination(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73InputResponseTime(erase_index)));
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73ShutterPulses(erase_index)));
				}

				// SmokeDetector
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(erase_index))))
				{
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSmokeDetectorOperationMode(erase_index)));
				}
                // MW sensitivity
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMwSensitivity(erase_index))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetMwSensitivity(erase_index)));
                }

				// Radio One
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPositionSensor(erase_index))))
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPositionSensor(erase_index)));

				// Each of these single items is gated on its own, so for one panel version some
				// may be reset and others left out.
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetShockSensitivity(erase_index))))
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetShockSensitivity(erase_index)));

				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(erase_index))))
					bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetMultiTechEnable(erase_index)));

				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(erase_index))))
					bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Zone.GetInputProtectionTamper(erase_index)));

				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(erase_index))))
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPresence(erase_index)));

				// Repeater
				if (VersionEnable(_assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(erase_index))))
				{
					// The repeater assignment default is added only when the panel version accepts
					// that item.
					bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.AssignToPanelOrRepeater(erase_index)));
				}

				// Report Codes
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(erase_index)));
				// Report codes are always reset, with no version check.
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(erase_index)));

				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(erase_index)));

				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(erase_index)));

				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(erase_index)));
				bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(erase_index)));
			}
			// Raised once after every listed detector has been added, so a delete that removed
			// several detectors produces a single transfer.
			FireRequestTransferEvent(bundle);
        }

		#endregion
		
		#region GridMenus
		/// <summary>
		/// Returns the control the context menu was opened on; it may be null, which every menu
		/// handler checks before use.
		/// </summary>
		private Control GetGridBased()
		{
			return contextMenuStripGridBased.SourceControl;
		}
		#endregion

		/// <summary>
		/// Delete selected item event handler
		/// </summary>
		private void deleteGridBasedtoolStripMenuItem_Click(object sender, EventArgs e) {
			// Asks for confirmation first; answering No leaves the grid, the banks and the panel
			// untouched.
			DialogResult result = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT
				, Properties.Resources.APP_TITLE
				, MessageBoxButtons.YesNo
				, MessageBoxIcon.Question);
			if (result == DialogResult.Yes) {
				// Cleared before the operation so that only a result stored by ExecuteComplied
				// during this delete is used after the dialog closes.
				_currentLernRf = null;

				TeldaNix.Configuration.Forms.Controls.GLListView glacialListView = this.glacialListViewZones;
				GLVItem item = glacialListView.SelectedItem;
				if (item != null) {
					// Grid rows are zero-based and detector numbers one-based: the third row is
					// detector 3.
					int detectorNumber = glacialListView.Items.IndexOf(item) + 1;

					// create list of calls that provide a progressive indication of the operation
					tagOperationType operationType = tagOperationType.RFDeleteAccessory;
					// The serial code of that detector is read from the assistant bank and sent
					// with the number in an RFOperation, the only argument of the
					// RFDeleteAccessory request.
					RFOperation rfOperation = new RFOperation((string)_assistant.GetItem(VariantNames.Zone.GetSerialCode(detectorNumber)).Value, detectorNumber);
					List<object> operationArgs = new List<object>();
					operationArgs.Add(rfOperation);

					FireRequestExecuteEvent(operationType, operationArgs);

					// The progress dialog is opened after the request is raised, and its result
					// decides what follows: OK loads defaults, Abort sends a Cancel request, any
					// other result sends Cancel and shows a message.
					RFOperationsWindow window = new RFOperationsWindow(this, operationType);
					
					result = window.ShowDialog();
					window.Dispose();

					if (result == DialogResult.OK) 
					{
						GUI.WaitProcess();
						//In Radio One firmware ver 5.30(BIG Radio One Support), it is possible the a RF lern
						//process will cancel a detector or more.
						//for that reason wee need to replace the device defaults for the one or more detectors
						//the function receive all the device number that should be init.
						if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
						{
							// On 5.30 or later one delete can remove several detectors, so the
							// list reported by the panel is used. If ExecuteComplied did not set
							// _currentLernRf, null is passed and nothing is sent.
							LoadAccessoryDefaults(detectorNumber, this._currentLernRf != null ? this._currentLernRf.DeleteDetectorList : null);
						}
						else		//before firmware ver 5.30 (BIG Radio One Support)
						{
							// Below 5.30 only the deleted row is reset, whatever the panel
							// reported.
							LoadAccessoryDefaults(detectorNumber, null);
						}
					}
					else
                    {
						// Abort cancels without a message, while any other non-OK result also
						// tells the user the operation was cancelled.
						if (result == DialogResult.Abort)
							this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
						else
                        {
							this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
							ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT
											, Properties.Resources.APP_TITLE
											, MessageBoxButtons.OK
											, MessageBoxIcon.Exclamation);
						}
					}
				}
			}
        }

		/// <summary>
		/// Opens the advanced settings popup for the first selected row. Unlike the delete path,
		/// the popup receives the zero-based row index: the third row gives 2.
		/// </summary>
		private void additionalToolStripMenuItem_Click(object sender, EventArgs e) {
			TeldaNix.Configuration.Forms.Controls.GLListView glacialListView = this.glacialListViewZones;
			if (glacialListView.SelectedItems.Count > 0) {
				GLVItem detectorItem = glacialListView.SelectedItems[0];
				GLVSubItem label = detectorItem.SubItems[1];									// Device label
				int detectorNumber = glacialListView.Items.IndexOf(detectorItem);			// Get the item index

				// Create AdvancedZoneWindow
				AdvancedDetectorWindow advancedDetectorWindow = new AdvancedDetectorWindow(this, detectorNumber);
				// The popup caption is combined with the text of the row's label cell.
				advancedDetectorWindow.Text = _assistant.CombinePopupCaption(advancedDetectorWindow.Text, label.Text);

				// Setup and start the popup
				BankStorage bank = new BankStorage();
				// The popup bank holds the main multi-zones existence flag from the outer bank,
				// the serial code of each repeater, and then every item of the assistant bank.
				bank.Add(this._bank.GetItem(CommandsText.CommandExistsMainMultiZones));
				// Add Rpeater names to dialog
				for (int step = 0; step < this._device.Panel.Quantities.Repeaters; step++)
				{
					bank.Add(this._bank.GetItem(VariantNames.Repeater.GetSerialCode(step + 1)));
				}
				bank.AddBank(this._assistant.Bank);
				bank.SetDevice(this._device);
				advancedDetectorWindow.SetDevice(this._device);
				advancedDetectorWindow.SetOnline(this._online);
				advancedDetectorWindow.SetDeviceVersion(DeviceVer);
                advancedDetectorWindow.SetAutorization(this._authorize_screen);
                advancedDetectorWindow.Populate(bank);
				advancedDetectorWindow.Editable = this.Editable;

				// if user select "OK" at closing
				if (advancedDetectorWindow.ShowDialog() == DialogResult.OK)
				{
					// Cast to IPopup to read its save state and the changed items.
					IPopup popup = advancedDetectorWindow;

					// if there is changes user need to save
					if (!popup.IsSaved())
					{
						// Changed items go into both the assistant bank and the outer bank and the
						// screen is marked unsaved, so later bundles built from the assistant bank
						// carry the new values.
						List<VariantItem> items = popup.GetItems();

						// update all exist changes and mark the 
						this._assistant.Bank.AddRange(items);
						this._assistant.NeedSave();
						this._bank.AddRange(items);
					}
				}

				// Disposed explicitly because a form shown with ShowDialog is not disposed when it
				// closes.
				advancedDetectorWindow.Dispose();
			}
			else {
				// With no selected row only a message box is shown and no popup opens.
				ExMessageBox.Show(Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE);
			}
		}

		// Restore defaults
		// Send selected GridBased items to the device as default values.
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e) {
			// Follows the same path as Receive but with the RestoreDefaults direction; nothing
			// happens when the menu has no source control.
			Control control = this.GetGridBased();
			if (control != null)	{
				Bundle bundle = this.GenerateBundleAll(control, TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
				// The cell selection is cleared right after raising the request, whether or not a
				// listener handled it.
				this.FireRequestTransferEvent(bundle);
				((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
			}
		}

		// Receive
		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e) {
			Control control = this.GetGridBased();
			if (control != null)
			{
				Bundle bundle = this.GenerateBundleAll(control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
				this.FireRequestTransferEvent(bundle);
				((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
			}
		}

		// Global copy GridBased text to clipboard
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Copies the text the assistant derives from the grid; empty text leaves the clipboard
			// unchanged, and any failure, including one from the clipboard, is logged together
			// with the text that was to be copied.
			string text2clip = "";
			try
			{
				Control control = this.GetGridBased();
				if (control != null)	
				{
					text2clip = _assistant.ClipText(control);
					if(text2clip.Length > 0)
						Clipboard.SetText(text2clip);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
				_RalnotixLoggingClass.ApplLog.Error(string.Format("text to clipboard {0}", text2clip), FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Generate complex bundle that its content are relevant to the specified control and direction.
		/// </summary>
		private Bundle GenerateBundleAll(Control control, TeldaNix.Configuration.Data.Device.tagOperationDirection direction)
		{
			TeldaNix.Configuration.Forms.Controls.GLListView glacialListView = this.glacialListViewZones;

			Bundle bundle;
			// The clicked column picks the builder: any data column uses GenerateBandle, while the
			// number column uses GenerateBandleAll and then adds the hidden items of the selected
			// row, which have no column of their own.
			if (glacialListViewZones.GetCurrentMouseCellColumn() != COLUMN_INDEX_NUMBER) {
				bundle = _assistant.GenerateBandle(this, control, direction);
			}
			else
			{
				bundle = _assistant.GenerateBandleAll(this, control, direction);

				// Extract the selected item from the ListView; null when no row is selected.
				GLVItem selectedEntry = glacialListView.SelectedItem;

				// With no selected row, number-column mode returns only the GenerateBandleAll
				// content.
				if (selectedEntry != null) {
					// index + 1 turns the row into its one-based zone number; row 0 reads the
					// items of zone 1.
					int index = glacialListView.Items.IndexOf(selectedEntry);
					if (index > -1) {
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetSupervision(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetChime(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetForceArm(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetNoActivity(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetDetectionMode(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetLedEnabled(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetSensitivity(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetAntiMask(index + 1)));
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetDescription(index + 1)));

						// Images In Alarm
						bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetAbortalarm(index + 1)));
						// Same all-or-nothing version gates as in LoadAccessoryDefaults, so a
						// feature group is sent only when every item of it is accepted for
						// DeviceVer.
						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageResolution(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageInterval(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageQuality(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetColoredImage(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagePreArm(index + 1))))
						{
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetImagesAtAlarm(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetImageResolution(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetImageInterval(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetImageQuality(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetColoredImage(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetImagePreArm(index + 1)));
						}

						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(index + 1))))
						{
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartPanic(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartFire(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartEmerg(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartIntruder(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartTamper(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartNoActiv(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartConfAlarm(index + 1)));
							bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetCameraTriggerFollowZone(index + 1)));
						}

						// x73
						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(index + 1)))
							&& VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(index + 1))))
						{
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73MagnetEnable(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73AntiSabotage(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73Input1Termination(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73Input2Termination(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73InputResponseTime(index + 1)));
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetX73ShutterPulses(index + 1)));
						}

						// SmokeDetector
						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(index + 1))))
						{
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(index + 1)));
						}
                        // MW sensitivity
                        if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMwSensitivity(index + 1))))
                        {
                            bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetMwSensitivity(index + 1)));
                        }

						// Radio One
						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPositionSensor(index + 1))))
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetPositionSensor(index + 1)));

						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetShockSensitivity(index + 1))))
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetShockSensitivity(index + 1)));

						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(index + 1))))
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Zone.GetMultiTechEnable(index + 1)));

						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(index + 1))))
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Zone.GetInputProtectionTamper(index + 1)));

						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(index + 1))))
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.GetPresence(index + 1)));

						// repeater
						if (VersionEnable(_assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(index + 1))))
						{
							bundle.Add(this._assistant.Bank.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(index + 1)));
						}
					}
				}
			}

			return bundle;
		}

		/// <summary>
		/// Send the selected grid items to the device.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e) {
			// Checks the whole grid first; IsValid is always computed before the column test.
			Control control = this.GetGridBased();
			if (control != null) {
				bool IsValid = _assistant.ValidateChildren((GLListView)control);

				// The single | evaluates both sides. A click on the number column sends even when
				// some cell is invalid, while a click on a data column needs all cells valid.
				if (glacialListViewZones.GetCurrentMouseCellColumn() == COLUMN_INDEX_NUMBER | IsValid) {
					Bundle bundle = this.GenerateBundleAll(control, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
					this.FireRequestTransferEvent(bundle);
					((TeldaNix.Configuration.Forms.Controls.GLListView)control).ClearCellSelection();
				}
				else {
					// Outside the number column, invalid data stops the send and only a warning is
					// shown.
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Controls anouncing the Context menu Opened event. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e) {
			// The cast assumes the menu is attached only to the detectors grid, as
			// InitializeComponent sets it.
			TeldaNix.Configuration.Forms.Controls.GLListView sourceControl = (TeldaNix.Configuration.Forms.Controls.GLListView)((System.Windows.Forms.ContextMenuStrip)sender).SourceControl;

			// Context menus are created when a left mouse click is made on a control.
			// This allows files to be added later, but it it does mean that the context
			// will appear even when the control is accessed through the tabbing mechanism.
			// Thus, the context menu should be disabled in this case.
			object cell = sourceControl.GetCurrentMouseCell();
			if (cell == null) {
				e.Cancel = true;
				return;
			}

			// Example: with DeviceVer 5.40 and the pointer on the repeater column, Send, Receive
			// and Restore Defaults are all disabled; at 5.50 or later that column behaves like the
			// others.
			bool visible_second_version = true;
			if (DeviceVer < PanelVersionSupportRepeater && sourceControl.GetCurrentMouseCellColumn() == COLUMN_INDEX_ASSIGN_TO_REPEATER)
			{
				visible_second_version = false;
			}

			// A selection that touches a read-only column, such as the serial code column, blocks
			// Send and Restore Defaults but not Receive.
			bool containsReadOnly = this._assistant.CheckSelectedCellsReadonlyColumn(sourceControl);

			// Send and Receive are off whenever the device is offline; Restore Defaults needs only
			// authorization, so it can be enabled offline.
			this.sendGridBasedtoolStripMenuItem.Enabled = _online ? this._authorize_screen.AllowSend && !containsReadOnly && visible_second_version : false;
			receiveGridBasedtoolStripMenuItem.Enabled = _online ? this._authorize_screen.AllowReceive && visible_second_version : false;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && !containsReadOnly && visible_second_version;
			// Advanced and Delete start disabled and are turned on below only when a row is
			// selected.
			this.additionalToolStripMenuItem.Enabled = false;

			// Offer the copyGridBasedtoolStripMenuItem.
			copyTextGridBasedToolStripMenuItem.Enabled = sourceControl.SelectedCells.Count <= 1;
			deleteGridBasedtoolStripMenuItem.Enabled = false;

			GLVItem selectedEntry = sourceControl.SelectedItem;
			if (selectedEntry != null) {
				int index = sourceControl.Items.IndexOf(selectedEntry);
				if (index > -1) {
					// Display only for zones intersted in additional parameters
					int detectorNumber = index + 1;
					// The selected row's serial code is checked as an accessory code. A code that
					// fails keeps both Advanced and Delete off, and Delete additionally needs the
					// device online.
					SerialCode serialCode = new SerialCode((string)this._assistant.GetItem(VariantNames.Zone.GetSerialCode(detectorNumber)).Value, tagSerialLogic.Accessories);
					bool validate = serialCode.Validate();

                    additionalToolStripMenuItem.Enabled =  validate;
					this.deleteGridBasedtoolStripMenuItem.Enabled = this._online && validate;
				}
			}
		}

		/// <summary>
		/// grid liner event.
		/// In this function add the cell embedded controls (than raised when use have validating problem).
		/// </summary>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <param name="item"></param>
		/// <returns></returns>
		private GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			// Builds the display sub-item for one cell from a bank item; row is zero-based. Each
			// branch sets the text, and allowEditing decides the colour SetColor applies at the
			// end. A null item yields an empty sub-item coloured as invalid.
			GLVSubItem subitem = new GLVSubItem();
			SerializeTypeConvert convert = new SerializeTypeConvert();
			bool allowEditing = true;

			if (item != null)
			{
				switch (column)
				{
					case COLUMN_INDEX_LABEL:
						subitem.Text = (string)item.Value;
						break;

					case COLUMN_INDEX_PARTITION:
						subitem.Text = convert.ToString(item.Value);
						break;

					case COLUMN_INDEX_TYPE:
					case COLUMN_INDEX_SOUND:
						_assistant.AssignSubItemText(subitem, column, (int)item.Value);
						break;

					case COLUMN_INDEX_SERIAL_CODE:
						string serial_code_string = (string)item.Value;
						// Serial codes that fail ValidateEmptySerialCode are shown as blank text;
						// the column is never editable.
						string serial_code = !_assistant.ValidateEmptySerialCode(serial_code_string) ? string.Empty : serial_code_string;
						subitem.Text = serial_code;
						allowEditing = false;
						break;

					case COLUMN_INDEX_ASSIGN_TO_REPEATER:
						// The repeater combo box is enabled only when all three hold: the
						// detector's serial code is two-way, DeviceVer is at least 5.50, and the
						// outer bank reports a repeater. Example: a two-way detector on 5.50 with
						// no repeater gets a blank, disabled cell.
						bool isRepeaterExist = this._assistant.IsRepeaterExist(this._bank);
						string serialCode = this._assistant.GetItem(VariantNames.Zone.GetSerialCode(row + 1)).Value.ToString();
						bool enable_combobox = (new SerialCode(serialCode, tagSerialLogic.Accessories).Bdirectional == tagGroupBdirectional.TwoWay
												&& DeviceVer >= PanelVersionSupportRepeater) && isRepeaterExist;
						if (enable_combobox)
						{
							// Even when the combo box is allowed, a detector for which
							// IsNotMainMutiTechDetectorType holds gets a blank, disabled cell.
							if(this._assistant.IsNotMainMutiTechDetectorType(this._bank, row + 1, serialCode))
							{
								subitem.Text = string.Empty;
								// During Post, the live cell of this row is also updated,
								// because the returned sub-item only replaces the cell's content.
								// Outside Post, the row may not be in the grid yet, so it is not touched.
								if(this.fromPost)
									this.glacialListViewZones.Items[row].SubItems[COLUMN_INDEX_ASSIGN_TO_REPEATER].DisableEmbeddedControl = true;
								subitem.DisableEmbeddedControl = true;
							}
							else
							{
								_assistant.AssignSubItemText(subitem, column, (int) item.Value);
								if(this.fromPost)
									this.glacialListViewZones.Items[row].SubItems[COLUMN_INDEX_ASSIGN_TO_REPEATER].DisableEmbeddedControl = false;
								subitem.DisableEmbeddedControl = false;
							}
						}
						else
						{
							// Below 5.50 the cell is also coloured as read-only; at 5.50 or later
							// a blank disabled cell keeps the editable colour.
							if(DeviceVer < PanelVersionSupportRepeater)
								allowEditing = false;
							subitem.Text = string.Empty;
							if(this.fromPost)
								this.glacialListViewZones.Items[row].SubItems[COLUMN_INDEX_ASSIGN_TO_REPEATER].DisableEmbeddedControl = true;
							subitem.DisableEmbeddedControl = true;
						}

						break;

				}

				// Linkage to a children control
				_assistant.Linkage(row, column, item);

				// Set subitem's colors
				_assistant.SetColor(column, subitem, item, allowEditing);

				// Set subitem's value
				_assistant.StoreSubItemValue(subitem, item);

			}
			else
				Validator.SetColor(subitem, false);

			return subitem;
		}
#region Event Listeners
		/// <summary>
		/// Global grid's cell column event listener
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
		{
			// Runs when the grid validates, including through ValidateChildren. Every cell except
			// the number column is checked against its zone and column and coloured, and any
			// failure cancels, which makes ValidateChildren return false. The form's AutoValidate
			// setting still lets focus leave the grid.
			TeldaNix.Configuration.Forms.Controls.GLListView sourceGrid = (TeldaNix.Configuration.Forms.Controls.GLListView) sender;

			// Check if required fields are filled
			bool valid = true;
			foreach (GLVItem row in sourceGrid.Items)
				foreach (GLVSubItem column in row.SubItems)
				{
					int column_index = row.SubItems.IndexOf(column);
					if (column_index != 0)		// skip the number column
					{
						// zone_index is the zero-based row, the same scheme
						// OnGlacialListViewAfterCellEdit passes to the assistant.
						int zone_index = sourceGrid.Items.IndexOf(row);
						object value = this._assistant.GetSubItemValue(column);

						bool IsValidate = _assistant.Validate(zone_index, column_index, value);
						valid &= IsValidate;

						// Set background color
						bool allowEditing = !sourceGrid.IsReadOnlyColumn(column_index);
						Validator.SetColor(column, IsValidate, allowEditing);
					}
				}

			// is there is any errors mark the class
			if (!valid)
				e.Cancel = true;		// Cancel the validation
		}

		/// <summary>
		/// IScreen Members
		/// </summary>
		#region IScreen methods and properties
		public Guid ScreenId
		{
			get{ return _screen_id; }
		}

		public bool OnlineBinding
		{
			get{ return false; }
		}

		/// <summary>
		/// Convenience overload that discards the operation result.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult temp = new tagOperationResult();
			return this.GetItems(Direction, ref temp);
		}

		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			List<VariantItem> items;
			// For SendTransactionWithSN only the serial-code items of the outer bank are returned,
			// one per zone. On 5.30 or later codes equal after trimming are kept once: zones 4 and
			// 5 holding the same code give only zone 4's item.
			if (Direction == tagOperationDirection.SendTransactionWithSN)
			{
				// Search all editable detector variants
				List<VariantItem> detectorsItems = new List<VariantItem>();

				for (int detector_counter = 0; detector_counter < this._device.Panel.Quantities.Zones; detector_counter++)
				{
					if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
					{
						VariantItem variantItem = this._bank.GetItem(VariantNames.Zone.GetSerialCode(detector_counter + 1));
						if (detectorsItems.Exists((VariantItem it) => { return it.Value.ToString().Trim() == variantItem.Value.ToString().Trim(); }) == false)
						{
							detectorsItems.Add(variantItem);
						}
					}
					else
					{
						VariantItem item = this._bank.GetItem(VariantNames.Zone.GetSerialCode(detector_counter + 1));
						detectorsItems.Add(item);
					}
				}
				return detectorsItems;
			}
			else
			{
				// Otherwise the assistant's normal items are returned; Receive and other
				// directions keep every returned item, and only Send removes names starting with
				// ZSN.
				items = this._assistant.GetItems(TagItemFilter.NormalOnly, false);

				// In send mode skip the label items since in the device the label items isn't exists
				if (Direction == tagOperationDirection.Send)
				{
					items.RemoveAll(delegate(VariantItem item)
					{
						return item.VariantName.StartsWith("ZSN");
					});
				}
				return items;
			}
		}

		/// <summary>
		/// Used for sequential population of the screen's controls - Must be called before the device assigned.
		/// </summary>
		/// <param name="items">List of items sent to the screen for display</param>
		/// <returns>Registration - Empty</returns>
		public Registration Populate(BankStorage Bank)
		{
			// Same as the full overload with need_save false and an Unknown dispatcher.
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			// Layout is suspended for the whole rebuild and resumed even when no device is set.
			_assistant.SuspendLayout(this);

			SerializeTypeConvert converter = new SerializeTypeConvert();
			// Without a device nothing is cleared or rebuilt, yet PopulateFinished still fires and
			// a registration is returned.
			if (this._device != null)
			{
				// The given bank replaces _bank, and both the grid rows and the assistant's state
				// are cleared before rebuilding.
				_bank = Bank;
				this.glacialListViewZones.Items.Clear();
				this._assistant.Clear();

				//Repeaters names
				List<DropDownItem> repeatersName = new List<DropDownItem>();
				// Drop-down value 0 is the main panel and 1 to N the repeaters in order: with two
				// repeaters the list is main panel, label of repeater 1, label of repeater 2.
				repeatersName.Add(new DropDownItem(0, Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
				for (int step = 0; step < this._device.Panel.Quantities.Repeaters; step++)
				{
					VariantItem item = this._bank.GetItem(VariantNames.Repeater.GetLabel(step + 1));
					DropDownItem dropItem = new DropDownItem(step + 1, (string)item.Value);
					repeatersName.Add(dropItem);
				}
				// Registered before the row loop, which fills the repeater column of every row.
				this._assistant.AddDropDownResources(COLUMN_INDEX_ASSIGN_TO_REPEATER, repeatersName);

				for (int ix = 0; ix < this._device.Panel.Quantities.Zones; ix++)
				{
					// ix is the zero-based row passed to Linkage; zone_number is the one-based
					// number used in variant names.
					int zone_number = ix + 1;

					GLVItem row_item = new GLVItem();
					/* Input Number*/
					GLVSubItem subitem1 = new GLVSubItem(converter.ToString(zone_number));
					/* Input Text*/
					GLVSubItem subitem2 = this.Linkage(ix, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Zone.GetLabel(zone_number)));
					/* Input Type*/
					GLVSubItem subitem4 = this.Linkage(ix, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Zone.GetSerialCode(zone_number)));
					/* Parition number for each candidate that will used later to enable the intruder mode*/
					GLVSubItem subitem5 = this.Linkage(ix, COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.Zone.GetPartition(zone_number)));
					/* Type combo box*/
					GLVSubItem subitem3 = Linkage(ix, COLUMN_INDEX_TYPE, Bank.GetItem(VariantNames.Zone.GetZoneType(zone_number)));
					/* Sound combo box*/
					GLVSubItem subitem6 = Linkage(ix, COLUMN_INDEX_SOUND, Bank.GetItem(VariantNames.Zone.GetSound(zone_number)));
					/* Repeater Assignment*/
					GLVSubItem subitem7 = Linkage(ix, COLUMN_INDEX_ASSIGN_TO_REPEATER, Bank.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(zone_number)));
					// Add subitem to the table item
					row_item.SubItems.Add(subitem1);
					// Sub-items are added in column order 0 to 6, which is why subitem4 (serial
					// code) comes before subitem5 and subitem3; the variable numbers do not follow
					// the columns.
					row_item.SubItems.Add(subitem2);
					row_item.SubItems.Add(subitem4);
					row_item.SubItems.Add(subitem5);
					row_item.SubItems.Add(subitem3);
					row_item.SubItems.Add(subitem6);
					row_item.SubItems.Add(subitem7);

					// Add item to the grid
					this.glacialListViewZones.Items.Add(row_item);

					// Update secondary values At Bank
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(ix + 1)));
					// Hidden per-zone items are copied into the assistant bank so popups, bundles
					// and default loads can read them from there.
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(ix + 1)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(ix + 1)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetConfirmation(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSupervision(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChime(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetForceArm(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetNoActivity(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectionMode(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLedEnabled(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSensitivity(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetAntiMask(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetTest(zone_number)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDescription(zone_number)));
					// Images In Alarm
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetAbortalarm(zone_number)));
					// Version-gated groups follow the same all-or-nothing rule as in
					// GenerateBundleAll, but here the gate reads the items from the given bank.
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetImagesAtAlarm(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetImageResolution(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetImageInterval(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetImageQuality(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetColoredImage(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetImagePreArm(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImagesAtAlarm(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageResolution(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageInterval(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageQuality(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetColoredImage(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImagePreArm(zone_number)));
					}
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowSystemDuress(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartPanic(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartFire(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartEmerg(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartIntruder(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartTamper(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartNoActiv(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowPartConfAlarm(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCameraTriggerFollowZone(zone_number)));
					}
					// x73
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73MagnetEnable(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73AntiSabotage(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73Input1Termination(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73Input2Termination(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73InputResponseTime(zone_number)))
						&& VersionEnable(Bank.GetItem(VariantNames.Zone.GetX73ShutterPulses(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73MagnetEnable(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73AntiSabotage(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73Input1Termination(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73Input2Termination(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73InputResponseTime(zone_number)));
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73ShutterPulses(zone_number)));
					}
					// SmokeDetector
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(zone_number)));
					}

					// MW Sensitivity
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetMwSensitivity(ix+1))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMwSensitivity(ix+1)));
					}
					
					// ZoneVersion
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetZoneVersion(ix + 1)));

					// The detector popup's wired and bus detector items (the families that define them)
					foreach (string name in new string[] {
						VariantNames.Zone.GetDetectorType(zone_number), VariantNames.Zone.GetWirelessSerialNumber(zone_number), VariantNames.Zone.GetLoopResponse(zone_number), VariantNames.Zone.GetPulseCount(zone_number),
						VariantNames.Zone.GetSoundAtDisarm(zone_number), VariantNames.Zone.GetSoundAtStay(zone_number), VariantNames.Zone.GetLeds(zone_number), VariantNames.Zone.GetMwRange(zone_number),
						VariantNames.Zone.GetAlarmLogic(zone_number), VariantNames.Zone.GetLensType(zone_number), VariantNames.Zone.GetAntiMaskBusDetector(zone_number), VariantNames.Zone.GetArmDisarm(zone_number),
						VariantNames.Zone.GetAuxiliaryRelayMode(zone_number), VariantNames.Zone.GetAuxiliaryRelayTime(zone_number), VariantNames.Zone.GetAct(zone_number), VariantNames.Zone.GetAudioMicrowaveBypass(zone_number),
						VariantNames.Zone.GetGreenLine(zone_number), VariantNames.Zone.GetSelfTest(zone_number), VariantNames.Zone.GetDetectionSensitivityBusZoneDetector(zone_number), VariantNames.Zone.GetSway(zone_number),
						VariantNames.Zone.GetProxAntiMask(zone_number), VariantNames.Zone.GetBzSeismicSensitivity(zone_number), VariantNames.Zone.GetBzSeismicInterferenceTime(zone_number), VariantNames.Zone.GetBzSeismicExplosionSensitivity(zone_number),
						VariantNames.Zone.GetBzSeismicTemperature(zone_number), VariantNames.Zone.GetBzSeismicHighTempAlarm(zone_number), VariantNames.Zone.GetBzSeismicLowTempAlarm(zone_number), VariantNames.Zone.GetSecondaryAlarm(zone_number) })
						this._assistant.Bank.Add(Bank.GetItem(name));


					// Radio One
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetPositionSensor(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPositionSensor(zone_number)));
					}
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetShockSensitivity(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetShockSensitivity(zone_number)));
					}
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetMultiTechEnable(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechEnable(zone_number)));
					}
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetInputProtectionTamper(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetInputProtectionTamper(zone_number)));
					}
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.GetPresence(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPresence(zone_number)));
					}

					// repeater
					if (VersionEnable(Bank.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(zone_number))))
					{
						this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(zone_number)));
					}

					// Report Codes
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zone_number)), TagItemBehavior.Stored);
					// Report codes are added with the Stored behaviour, as are repeater labels
					// below; GetZones reads expander labels back with that same behaviour.
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zone_number)), TagItemBehavior.Stored);

					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(zone_number)), TagItemBehavior.Stored);

					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zone_number)), TagItemBehavior.Stored);

					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zone_number)), TagItemBehavior.Stored);
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zone_number)), TagItemBehavior.Stored);
				}

				// ZoneCrossings
				for (int index = 0; index < this._device.Panel.Quantities.ZoneCrossing; index++)
				{
					// Crossing entries are numbered from 1 up to the panel's ZoneCrossing count,
					// separate from zone numbers.
					int zoneNumber = index + 1;
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCrossing1(zoneNumber)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCrossing2(zoneNumber)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCrossingTime(zoneNumber)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetCrossingCorrelation(zoneNumber)));
				}

				// Update secondary values At Bank
				for (int index = 0; index < this._device.Panel.Quantities.Partitions; index++)
				{
					// need to know in the PIR detector if has to trigger an cross zone (in case zone is a PIR or PIR camear)
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetConfirmed(index + 1)));
				}

				// Update expander's UOs
				int offset = this._device.Panel.Quantities.Zones;
				for (int index = 0; index < this._device.Panel.Quantities.UOs; index++)
				{
					// UOs are numbered after the zones: with 64 zones and 8 UOs they use numbers
					// 65 to 72.
					int current = offset + index + 1;
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(current)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetTest(current)));
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetConfirmation(current)));
				}
				
				//Repeaters
				for (int rep_ix = 1; rep_ix <= this._device.Panel.Quantities.Repeaters; rep_ix++)
					this._assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(rep_ix)), TagItemBehavior.Stored);
			}
			this._assistant.ResumeLayout(this);

			// In case user require the zone's data as changed data
			if (need_save)
				this._assistant.NeedSave();

			if (this.PopulateFinished != null)
			{
				// Listeners receive the bank that was passed in, not the assistant's bank.
				this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
			}
			// The registration is built after PopulateFinished has fired.
			return this._assistant.GenerateRegistration(this.ScreenId, this.Hidden);
		}

		public void Populate(Bundle Bundle, bool need_save)
		{
			this.Populate(Bundle);
		}

		public void Populate(Bundle Bundle)
		{
		  
		}

		/// <summary>
		/// Applies one item that arrived after population, either into a grid cell or only into the
		/// assistant bank.
		/// </summary>
		public void Post(VariantItem Item) {
			int zone_index = 0;
			int row_in_list = 0;
			int column_in_list = 0;

			// Handling expected conditions between arrived item and stord items.
			VariantItem bank_item = this._assistant.GetItem(Item.VariantName);
			if (bank_item != null && bank_item.Value != null && bank_item.Value != Item.Value)
			{
				bank_item.InSyncWithDevcie = false;
			}
			
			// When the item maps to a grid cell, the cell is rebuilt with fromPost set so Linkage
			// also updates the live repeater cell, then the grid is updated and the screen marked
			// unsaved; items without a cell only update the assistant bank and do not mark it
			// unsaved.
			if (this._assistant.SearchElement(Item, ref zone_index, ref row_in_list, ref column_in_list))
			{
				this.fromPost = true;
				GLVSubItem subitem = Linkage(row_in_list, column_in_list, Item);
				// Reset right after Linkage so calls made during Populate never touch rows that
				// may not exist yet.
				this.fromPost = false;

				_assistant.UpdateGLVSubItem(this.glacialListViewZones, row_in_list, column_in_list, subitem);
				this._assistant.NeedSave();
				this._assistant.Bank.SetValue(Item.VariantName, Item.Value);
			}
			else
				this._assistant.Bank.SetValue(Item.VariantName, Item.Value);

			// PostFinished fires for every item, whether it matched a cell or not.
			if (this.PostFinished != null)
			{
				this.PostFinished(this, new ScreenPostFinishedArgs(Item));
			}
		}

		public void SetAutorization(AccessRights AccessRights)
		{
			// The device entry is found by the device signature and the screen entry by this
			// class's full type name, the same string Signature returns. If the device has no
			// entry, _authorize_screen keeps its previous value. _device must already be set.
			TeldaNix.Configuration.Data.Authorization.Device device_authorization = AccessRights.GetDevice(this._device.Signature);
			if (device_authorization != null)
			{
				string screen_name = this.GetType().FullName;
				this._authorize_screen = device_authorization.GetScreen(screen_name);
			}
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get
			{
				return this._authorize_screen;
			}
		}

		public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			// Also handed to the assistant, through which the grid handlers do all their reads and
			// writes.
			this._device = Device;
			this._assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		public bool IsValidate(bool ForceIgnoreSave)
		{
			// The ignore-save flag is set only for this ValidateChildren pass and cleared
			// afterwards, so later validation runs with it off.
			this._assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
			// ValidateChildren raises the grid's Validating handler, whose cancel makes the result
			// false.
			bool result = this.ValidateChildren();
			this._assistant.ForceIgnoreSaveOnControlsValidating(false);

			return result;
		}

		public bool IsSaved()
		{
			return this._assistant.Saved;
		}

		public void NeedSave()
		{
			this._assistant.NeedSave();
		}

		public void ResetSave()
		{
			this._assistant.ResetSave();
		}

		public tagWindowStatus Status
		{
			get
			{
				return tagWindowStatus.Operational;
			}
		}

		  /// <summary>
		/// Called when trag action is over
		/// </summary>
		/// <param name="Operation"></param>
		/// <param name="Status"></param>
		/// <param name="Arguments"></param>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{
			// Only the RF learn and RF delete operations are handled; every other operation is
			// ignored.
			switch ((int)Operation)
			{
				// Wireless device operation LearnRF
				case (int)tagOperationType.RFSerialNumberLearn: //4
					if (Arguments != null && Arguments.Count > 0)
					{
						// The first argument must be exactly tagRFErrorCode; a rejected learn is
						// treated as a cancel and raises Canceled, while other learn results do
						// nothing here.
						if (Arguments[0].GetType() == typeof(tagRFErrorCode))
						{
							if ((int)((tagRFErrorCode)Arguments[0]) == (int)tagRFErrorCode.RF_Rejected)
							{
								//We cancel the oparation in problom of Memory Occupied
								//At this funcktion we do the same code like "Cancel" return code.
								RFDeleteAccessoryHandler(tagPanelStatus.Cancel, Arguments);
							}
						}
					}
					break;
				// Wireless device operation OperationDeleteRF
				case (int)tagOperationType.RFDeleteAccessory: //7
					// The status is reported first; on 5.30 or later a single LernRFArgs argument
					// is then kept so the delete menu handler can reset every detector the panel
					// removed.
					RFDeleteAccessoryHandler(Status, Arguments);
					if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion) //5.30
					{
						if (Arguments.Count == 1 && Arguments[0].GetType() == typeof(LernRFArgs))
						{
							this._currentLernRf = Arguments[0] as LernRFArgs;
						}
					}
					break;
				default:
					break;
			}
		}

		public bool Editable
		{
            get
            {
				return this._editable;
			}
			set
            {
                // Locks only the grid when not editable; the buttons stay active, but each popup
                // they open receives this flag.
                this._editable = value;
                Control[] controlsligthlist = { glacialListViewZones };
                this._assistant.LockControls(!this._editable, controlsligthlist);
            }
		}

		public string Signature
		{
			get
			{
				// The same string SetAutorization uses to look up this screen's authorization
				// entry.
				return this.GetType().FullName;
			}
		}

		public tagAutoReceive AutoReceive
		{
			get
			{
				return tagAutoReceive.Disabled;
			}
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
		}

		public bool Printable
		{
			get
			{
				return true;
			}
		}

		// Global attributes
		public bool Verified
		{
			get{ return true; }
		}

		public bool Hidden
		{
			get{ return false; }
		}

		public void Popup(ScreenPopupParameters Parameters)
		{
			// Highlights the rows or cells of the given variant names; PopupOnly requests are
			// ignored here, and names SearchElement cannot map are skipped.
			if (Parameters.PopupOnly)
				return;

			int zone_index = 0;
			int row_in_list = 0;
			int column_in_list = 0;

			TeldaNix.Configuration.Forms.Controls.GLListView glv = this.glacialListViewZones;

			foreach (string variantName in Parameters.VariantNames)
			{
				if (this._assistant.SearchElement(variantName, ref zone_index, ref row_in_list, ref column_in_list))
				{
					GLVItem item = this.glacialListViewZones.Items[row_in_list];
					if (item != null)
					{
						if (Parameters.SelectFullRow)
						{
							glv.AddRowSelection(item, Parameters.BackColor, Parameters.ForeColor);
						}
						else
						{
							GLVSubItem subItem = item.SubItems[column_in_list];
							if (subItem != null)
							{
								glv.AddCellSelection(subItem, Parameters.BackColor, Parameters.ForeColor, column_in_list);
							}
						}
					}
				}
			}
		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}

		public ScreenTraffic Traffic
		{
			get
			{
				return new ScreenTraffic();
			}
		}

		public Specific Specific
		{
			get
			{
				// A new list on every read, naming the zone allocation item and the main
				// multi-zones existence command.
				Specific specific = new Specific();
				specific.AllocatedNames.Add(VariantNames.Zone.Allocated);
				specific.AllocatedNames.Add(CommandsText.CommandExistsMainMultiZones);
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

		public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
		{
		}

		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// Builds a printable description: group 1 holds the main grid plus extra columns from
			// the advanced popup, the groups of three popups follow with numbers continuing from
			// group_index, and drop-down text lists are attached for every zone.
			TeldaNix.Configuration.Forms.Assistant assistant = new TeldaNix.Configuration.Forms.Assistant();

			// Create the screen
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

			// Advanced detectors window
			int group_index = 1;
			int filed_index = 1;
			// group_index++ gives this group number 1 and leaves 2 for the first popup group.
			TeldaNix.Configuration.Forms.Article.Group grp_advanced_detectors = new TeldaNix.Configuration.Forms.Article.Group(group_index++, string.Empty);

			// Main grid
			TeldaNix.Configuration.Forms.Article.Grid grd_main_grid = new TeldaNix.Configuration.Forms.Article.Grid(filed_index, glacialListViewZones, _assistant.GetVariantNames(glacialListViewZones));
			// A temporary advanced popup for row 0 supplies the headers of its first group as
			// extra grid columns.
			AdvancedDetectorWindow AdvancedDetectorWindow = new AdvancedDetectorWindow(this, 0);
            foreach (TeldaNix.Configuration.Forms.Article.Filed filed in AdvancedDetectorWindow.GetGroupsArticle()[0].Items)
            {
                grd_main_grid.AddColumnHeader(filed.Text, filed.VariantName);
                GUI.WaitProcess();
			}
			AdvancedDetectorWindow.Dispose();

			grp_advanced_detectors.Add(filed_index++, grd_main_grid);
			
			//Article for SequentialConfirmationWindow popup
			SequentialConfirmationWindow SequentialConfirmationWindow = new SequentialConfirmationWindow(this, 0, this._device.Panel.Quantities.Zones);
			SequentialConfirmationWindow.SetDevice(this._device);
			SequentialConfirmationWindow.SetOnline(this._online);
			SequentialConfirmationWindow.SetAutorization(this._authorize_screen);
			SequentialConfirmationWindow.Populate(this._assistant.Bank);
			List<TeldaNix.Configuration.Forms.Article.Group> sequentialConfirmationGroup = SequentialConfirmationWindow.GetGroupsArticle(ref group_index);
			SequentialConfirmationWindow.Dispose();

			//Artcile for ZoneCrossingWindow popup
			ZoneCrossingWindow ZoneCrossingWindow = new ZoneCrossingWindow(this);
			ZoneCrossingWindow.SetDevice(this._device);
			ZoneCrossingWindow.SetOnline(this._online);
			ZoneCrossingWindow.SetAutorization(this._authorize_screen);
			ZoneCrossingWindow.Populate(this._assistant.Bank);
			List<TeldaNix.Configuration.Forms.Article.Group> zoneCrossingGroup = ZoneCrossingWindow.GetGroupsArticle(ref group_index);
			ZoneCrossingWindow.Dispose();

			//Artcile for sSoakTestWindow popup
			SoakTestWindow SoakTestWindow = new SoakTestWindow(this, 0, this._device.Panel.Quantities.Zones);
			SoakTestWindow.SetDevice(this._device);
			SoakTestWindow.SetOnline(this._online);
			SoakTestWindow.SetAutorization(this._authorize_screen);
			SoakTestWindow.Populate(this._assistant.Bank);
			List<TeldaNix.Configuration.Forms.Article.Group> SoakTestGroup = SoakTestWindow.GetGroupsArticle(ref group_index);
			SoakTestWindow.Dispose();
			GUI.WaitProcess();

			screen.Add(grp_advanced_detectors.Index, grp_advanced_detectors);

			screen.AddRange(sequentialConfirmationGroup);
			screen.AddRange(zoneCrossingGroup);
			screen.AddRange(SoakTestGroup);

			// Drop boxes
			if (this._device != null)
			{
				// Built the same way as in Populate: value 0 is the main panel and 1 to N the
				// repeater labels from the outer bank.
				List<DropDownItem> reapeatersNames = new List<DropDownItem>();
				reapeatersNames.Add(new DropDownItem(0, Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
				//Repeaters names
				for (int step = 0; step < this._device.Panel.Quantities.Repeaters; step++)
				{
					VariantItem item = this._bank.GetItem(VariantNames.Repeater.GetLabel(step + 1));
					DropDownItem dropItem = new DropDownItem(step + 1, (string)item.Value);
					reapeatersNames.Add(dropItem);
				}

				// Main window
				for (int ix = 0; ix < this._device.Panel.Quantities.Zones; ix++)
				{
					int Index = ix + 1;

					// Each zone's variant names get the lists used to turn stored values into
					// text.
					screen.AddDropDownItems(VariantNames.Zone.GetPartition(Index), DropDownResourceManager.GetPartitionsMask());
					screen.AddDropDownItems(VariantNames.Zone.GetZoneType(Index), DropDownResourceManager.GetZoneTypes());
					screen.AddDropDownItems(VariantNames.Zone.GetSound(Index), DropDownResourceManager.GetZoneSounds());
					screen.AddDropDownItems(VariantNames.Zone.GetCrossing1(Index), GetZones());
					screen.AddDropDownItems(VariantNames.Zone.GetCrossing2(Index), GetZones());
					screen.AddDropDownItems(VariantNames.Zone.GetCrossingCorrelation(Index), DropDownResourceManager.GetZoneCrossingCorrelation());
					screen.AddDropDownItems(VariantNames.Zone.GetDetectionMode(Index), DropDownResourceManager.GetZoneDetectionMode());
					screen.AddDropDownItems(VariantNames.Zone.GetChime(Index), DropDownResourceManager.GetZoneChime());
					screen.AddDropDownItems(VariantNames.Zone.GetSensitivity(Index), DropDownResourceManager.GetZoneSensitivityPIR(), DropDownResourceManager.GetZoneSensitivity2WayIRBeam());

					// Imges In Alarm
					screen.AddDropDownItems(VariantNames.Zone.GetImageResolution(Index), DropDownResourceManager.GetImageResolution());
					screen.AddDropDownItems(VariantNames.Zone.GetImageInterval(Index), DropDownResourceManager.GetImageInterval());
					screen.AddDropDownItems(VariantNames.Zone.GetImageQuality(Index), DropDownResourceManager.GetImageQuality());

					// x73
					screen.AddDropDownItems(VariantNames.Zone.GetX73Input1Termination(Index), DropDownResourceManager.GetX73Input2Termination());
					screen.AddDropDownItems(VariantNames.Zone.GetX73Input2Termination(Index), DropDownResourceManager.GetX73Input2Termination());
					screen.AddDropDownItems(VariantNames.Zone.GetX73InputResponseTime(Index), DropDownResourceManager.GetX73InputResponseTime());

					//SmokeDetector
					screen.AddDropDownItems(VariantNames.Zone.GetSmokeDetectorOperationMode(Index), DropDownResourceManager.GetSmokeDetectorOperationMode());

					// MW sensitivity
                    SerialCode serialCode = new SerialCode(this._assistant.GetItem(VariantNames.Zone.GetSerialCode(Index)).Value.ToString().Trim(), tagSerialLogic.Accessories);
                    // Only serial codes with group 2 and category 11 get the IR beam list; every
                    // other code, including category 9, gets the IWaveDT list.
                    if (serialCode.Group == 2) // Magnet
                    {
                        if (serialCode.Category == 9) // Shock detector
                        {
                            screen.AddDropDownItems(VariantNames.Zone.GetMwSensitivity(Index), DropDownResourceManager.GetZoneMwSensitivityIWaveDT());
                        }
						else if (serialCode.Category == 11) // Ir beam
						{
							screen.AddDropDownItems(VariantNames.Zone.GetMwSensitivity(Index), DropDownResourceManager.GetZoneMwSensitivityIrBeam());
						}
						else
                        {
                            screen.AddDropDownItems(VariantNames.Zone.GetMwSensitivity(Index), DropDownResourceManager.GetZoneMwSensitivityIWaveDT());
                        }
                    }
					else
                    {
                        screen.AddDropDownItems(VariantNames.Zone.GetMwSensitivity(Index), DropDownResourceManager.GetZoneMwSensitivityIWaveDT());
                    }

					//Repeater assignment
					screen.AddDropDownItems(VariantNames.Zone.AssignToPanelOrRepeater(Index), reapeatersNames);

					GUI.WaitProcess();
				}
			}
			return screen;
		}

		public void SetAudio(List<Glossary> audio_glossaries)
		{
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			// Drives every version gate here: 5.30 for multi-detector deletes, serial
			// de-duplication and NeedReceive, 5.50 for repeater assignment, and each item's own
			// range in VersionEnable. Set it before Populate so Linkage builds the repeater cells
			// for the right version.
			this.DeviceVer = deviceVersion;
		}

		public void SetOnline(bool Online)
		{
			this._online = Online;
		}

		public tagWindowIdentifier Identifier
		{
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
		}

		bool IScreen.ExitProgrammingFlag
		{
			get
			{
				return base.ExitProgrammingFlag;
			}
			set
			{
				base.ExitProgrammingFlag = value;
			}
		}

		#endregion
		/// <summary>
		/// End of IScreen methods and properties
		/// </summary>

		private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args) {
			// Configures each partition box control as the grid shows it: Tag holds the row item,
			// which the box handlers use to find their row, BoxCount equals the partition count,
			// and read-only follows the grid.
			if (args.Column == COLUMN_INDEX_PARTITION) {
				//repossession to the correct embedded control
				GlacialTemplateBoxSelection selection = (GlacialTemplateBoxSelection)args.Control;
				selection.Tag = args.Item;
				//initialize the BoxSelection
				selection.BoxColor = TagSelectedBoxColor.Green;
				selection.BoxCount = this._device.Panel.Quantities.Partitions;
				selection.AutoSize = false;
				selection.GridMode = true;
				selection.ReadOnly = ((TeldaNix.Configuration.Forms.Controls.GLListView)source).ReadOnly;
				selection.BackColor = args.Item.SubItems[args.Column].BackColor;
				// Above four partitions the mask is hex text, one digit per four boxes; the cell was
				// loaded before this, so it is read again in that form.
				if (_device.Panel.Quantities.Partitions > 4)
				{
					selection.NumberStyle = TagNumberStyle.HexNumber;
					selection.Selection = args.Item.SubItems[args.Column].Text;
				}

				selection.SelectionChange += new EventHandler(OnBoxSelectionSelectionChange);
				selection.GridSelectetChange +=new TeldaNix.Configuration.Forms.Controls.GridSelectetChangeEventHandler(OnBoxSelectionGridSelectetChange);
				selection.Click += new EventHandler(OnBoxSelectionClick);
				selection.MouseDown += new MouseEventHandler(OnBoxSelectionMouseDown);
				selection.SetKeyStroke(this._key_stroke);

				GLVSubItem subItem = args.Item.SubItems[args.Column];
				// Registered so OnGlacialListViewCellSelectionChanged can find the box control for
				// this sub-item.
				_assistant.AddTemplateControl(subItem, args.Column, selection);
			}
		}

        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e) {
            TeldaNix.Configuration.Forms.Controls.GLListView sourceControl = (TeldaNix.Configuration.Forms.Controls.GLListView)sender;
			// Only cells with a registered box control are recoloured; the box takes the cell
			// colour when selected and the grid colour otherwise.
			GlacialTemplateBoxSelection selection = (GlacialTemplateBoxSelection) _assistant.GetTemplateControl(e.SubItem);
			if(selection != null)
			{
				selection.BackColor = e.Selected ? e.SubItem.BackColor : sourceControl.BackColor;
			}
		}

		/// <summary>
		/// Pre-Filter cell event connection. according to column's index route the event to a comboBox or a textBox editor.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void OnGlacialListViewBeforeCellEdit(Object source, GLVBeforeEditEventArgs args) {
			// The editor gets the form's font; the label text box also gets the range of the
			// column's command, and the three combo columns are filled from the assistant's
			// drop-down lists for that column.
			args.Control.Font = this.Font;

			switch(args.Column)
			{
				case COLUMN_INDEX_LABEL:
					TextBox tb = (TextBox)args.Control;
					tb.BackColor = ColorStylePicker.BackColor;
					tb.ForeColor = ColorStylePicker.ForeColor;
					TeldaNix.Configuration.Data.Device.Command command = this._assistant.GetColumnCommand(args.Column);
					Collector.SetControlRange(tb, command);
					break;
				case COLUMN_INDEX_TYPE:
				case COLUMN_INDEX_SOUND:
				case COLUMN_INDEX_ASSIGN_TO_REPEATER:
					Collector.Populate((ComboBox)args.Control, this._assistant.GetDropDownResources(args.Column), true);
					break;
			}
		}

		private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args) {
			try
			{
				TeldaNix.Configuration.Forms.Controls.GLListView sourceControl = (TeldaNix.Configuration.Forms.Controls.GLListView)source;

				// in case the detectors menu is open and the device is changing his configuration to one that hasn't detectors
				// we need to ignore this event
				if (this._device.Panel.Quantities.Zones != sourceControl.Items.Count)
					return;

				// Extract the row and column
				int zone_index = sourceControl.Items.IndexOf(args.Item);		// Zone index 0 - MaxZone
				int column = args.Column;										// Column index 0 - MaxColumn
				// Stays null for editors other than GComboBox or GTextBox; the exact-type checks
				// do not match subclasses.
				object value = null;

				Control embedded = args.Control;
				GLVSubItem subitem = args.Item.SubItems[column];
				// Combo box events
				if (embedded.GetType() == typeof(GComboBox))
					value = ((DropDownItem)((GComboBox)embedded).SelectedItem).Value;

				else if (embedded.GetType() == typeof(GTextBox))
					value = ((GTextBox)embedded).Text;

				// Validate the value before assigning
				bool valid = _assistant.ValidateValue(zone_index, column, value);

				// If the value is valid then Update the value at the device  
				if (valid)
				{
					// Handling expected conditions between arrived item and stord items.
					VariantItem item = this._assistant.GetItem(zone_index, column);
					if (item != null && item.Value != null && item.Value != value)
					{
						item.InSyncWithDevcie = false;
					}
					_assistant.SetValue(zone_index, column, value);
				}

				// Set item color
				bool allowEditing = !sourceControl.IsReadOnlyColumn(column);
				// Only a valid value is written to the assistant, but an invalid one is still
				// coloured and stored on the sub-item so the user sees what was typed.
				Validator.SetColor(subitem, valid, allowEditing);

				// Set subitem's value
				this._assistant.StoreSubItemValue(subitem, value);
			}
			catch (Exception ex)
			{
				// Any failure, including one caused by a missing device, is logged and the edit is
				// left as it is.
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args) {
			try
			{
				// Extract the row and column
				int zone_index = ((TeldaNix.Configuration.Forms.Controls.GLListView)source).Items.IndexOf(args.Item);		// Zone index 0 - MaxZone

				int column = args.ColumnIndex;										// Column index 0 - MaxColumn
				// Checkbox changes skip validation and colouring and write the new state directly
				// to the assistant.
				bool value = args.NewCheckValue == CheckState.Checked;
				
				GLVSubItem subitem = args.Item.SubItems[column];
				_assistant.SetValue(zone_index, column, value);

				// Set subitem's value
				this._assistant.StoreSubItemValue(subitem, value);
			}
			catch( Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		#endregion

		#region private data
		private void buttonSoakTest_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Only the left button opens the popup; the handler is bound to MouseDown, so
				// keyboard activation of the button does not open it.
				if (e.Button == MouseButtons.Left)
				{
					BankStorage bank = new BankStorage();
					// The popup covers the zones plus the UOs: 64 zones and 8 UOs give 72 entries.
					// It is populated from a new bank holding the assistant bank's items; changes
					// confirmed with OK and not yet saved are merged into both banks and the
					// screen is marked unsaved.
					int totaldetectors = this._device.Panel.Quantities.Zones + this._device.Panel.Quantities.UOs;
					SoakTestWindow soakTestWindow = new SoakTestWindow(this, 0, totaldetectors);
					soakTestWindow.SetDevice(this._device);
					soakTestWindow.SetOnline(this._online);
					soakTestWindow.SetAutorization(this._authorize_screen);
					bank.AddBank(this._assistant.Bank);
					bank.SetDevice(this._device);
					soakTestWindow.Populate(bank);
					soakTestWindow.Editable = this.Editable;
					// if user select "OK" at closing
					if (soakTestWindow.ShowDialog() == DialogResult.OK)
					{
						IPopup popup = soakTestWindow;
						// if there is changes user need to save
						if (!popup.IsSaved())
						{
							List<VariantItem> items = popup.GetItems();

							// update all exist changes and mark the 
							this._assistant.Bank.AddRange(items);
							this._assistant.NeedSave();
							this._bank.AddRange(items);
						}
					}

					soakTestWindow.Dispose();
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		
		private void buttonSequentialConfirmation_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					BankStorage bank = new BankStorage();
					int totaldetectors = this._device.Panel.Quantities.Zones + this._device.Panel.Quantities.UOs;
					// Same flow as the soak test popup: zones plus UOs, a new bank holding the
					// assistant bank's items, and confirmed unsaved changes merged into both
					// banks.
					SequentialConfirmationWindow sequentialConfirmationWindow = new SequentialConfirmationWindow(this, 0, totaldetectors);
					sequentialConfirmationWindow.SetDevice(this._device);
					sequentialConfirmationWindow.SetOnline(this._online);
					sequentialConfirmationWindow.SetAutorization(this._authorize_screen);
					bank.AddBank(this._assistant.Bank);
					bank.SetDevice(this._device);
					sequentialConfirmationWindow.Populate(bank);
					sequentialConfirmationWindow.Editable = this.Editable;
					// if user select "OK" at closing
					if (sequentialConfirmationWindow.ShowDialog() == DialogResult.OK)
					{
						IPopup popup = sequentialConfirmationWindow;
						// if there is changes user need to save
						if (!popup.IsSaved())
						{
							List<VariantItem> items = popup.GetItems();

							// update all exist changes and mark the 
							this._assistant.Bank.AddRange(items);
							this._assistant.NeedSave();
							this._bank.AddRange(items);
						}
					}

					sequentialConfirmationWindow.Dispose();
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void buttonZoneCrossing_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					// Populated directly from the assistant bank, and confirmed changes go only
					// into that bank, not into the outer bank.
					ZoneCrossingWindow zoneCrossingWindow = new ZoneCrossingWindow(this);
					zoneCrossingWindow.SetDevice(this._device);
					zoneCrossingWindow.SetOnline(this._online);
					zoneCrossingWindow.SetAutorization(this._authorize_screen);
					zoneCrossingWindow.Populate(this._assistant.Bank);
					zoneCrossingWindow.Editable = this.Editable;
					// if user select "OK" at closing
					if (zoneCrossingWindow.ShowDialog() == DialogResult.OK)
					{
						IPopup popup = zoneCrossingWindow;
						// if there is changes user need to save
						if (!popup.IsSaved())
						{
							List<VariantItem> items = popup.GetItems();

							// update all exist changes and mark the 
							this._assistant.Bank.AddRange(items);
							this._assistant.NeedSave();
						}
					}

					zoneCrossingWindow.Dispose();
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Values run from 1 to the zone count for zone labels from the assistant, then continue
		/// for each expander with labels numbered after the zones, read with the Stored behaviour:
		/// 64 zones and 2 expanders give values 1 to 66.
		/// </summary>
		public List<DropDownItem> GetZones()
		{
			List<DropDownItem> zones = new List<DropDownItem>();
			//Zones
			int counter = 1;
			for (int ix = 0; ix < this._device.Panel.Quantities.Zones; ix++)
			{
				VariantItem item = this._assistant.GetItem(VariantNames.Zone.GetLabel(ix + 1));
				DropDownItem dropItem = new DropDownItem(counter++, (string)item.Value);
				zones.Add(dropItem);
			}
			//Zones Expanders
			int offset = this._device.Panel.Quantities.Zones;
			for (int ix = 0; ix < this._device.Panel.Quantities.Expanders; ix++)
			{
				VariantItem item = this._assistant.Bank.GetItem(VariantNames.Zone.GetLabel(offset + ix + 1), TagItemBehavior.Stored);
				DropDownItem dropItem = new DropDownItem(counter++, (string)item.Value);
				zones.Add(dropItem);
			}
			return zones;
		}

		private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e) {
			try
			{
				TeldaNix.Configuration.Forms.Controls.GLListView glv = this.glacialListViewZones;
				// Tag carries the row, so the partition cell of that row is marked: a toggle marks
				// a single cell, and the start or end of a grouping marks the group.
				GLVSubItem gl = ((GLVItem)((GlacialTemplateBoxSelection)sender).Tag).SubItems[COLUMN_INDEX_PARTITION];
				switch (e.Status) {
					case TagSelectedStatus.ItemToggle:
						glv.SingleCellMark(gl);
						break;
					case TagSelectedStatus.StartGrouping:
					case TagSelectedStatus.EndGrouping:
						glv.GroupCellMarked(gl);
						break;
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnBoxSelectionSelectionChange(object sender, EventArgs e) {
			try {
				// Ignored until a device is set.
				if (this._device == null)
					return;

				GlacialTemplateBoxSelection selection = (GlacialTemplateBoxSelection)sender;
				GLVItem item = (GLVItem)selection.Tag;
				int zoneIndex = glacialListViewZones.Items.IndexOf(item);
				object value = selection.Selection;

				int column = COLUMN_INDEX_PARTITION;
				GLVSubItem subItem = item.SubItems[column];
				// The box's selection value is written as the partition of that row without
				// validation.
				_assistant.SetValue(zoneIndex, column, value);

				// Set subitem's value
				this._assistant.StoreSubItemValue(subItem, value);
			}
			catch (Exception ex)              
			{   
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnBoxSelectionClick(object sender, EventArgs e) {
			try
			{
				TeldaNix.Configuration.Forms.Controls.GLListView glv = this.glacialListViewZones;
				GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
				// Clicking a box selects its grid row.
				glv.SetItemSelected(item);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e) {
			try
			{
				GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;

				TeldaNix.Configuration.Forms.Controls.GLListView glv = this.glacialListViewZones;
				Rectangle rectangle = glv.GetSubItemRect(COLUMN_INDEX_PARTITION, item);
				// Box coordinates are offset by the cell rectangle to give grid coordinates: a
				// press at (5, 3) in a cell at (200, 40) becomes (205, 43).
				Point point = new Point(rectangle.X + e.X, rectangle.Y + e.Y);
				glv.SetCurrentCellLocation(point, item);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		#endregion

		public bool NeedReceive(BankStorage Bank, bool Online) {
			// In Radio One firmware ver 5.30, we will always ask for receive
			if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
				return true;

			// Below 5.30 the answer depends on duplicate serial codes, as decided in
			// ReceiveScreen.
			return ReceiveScreen(Bank, Online);
		}

		private bool DuplicateSerialCode(BankStorage Bank) {
			List<string> SerialCodeList = new List<string>();
			if (this._device != null) {
				for (int detector_counter = 0; detector_counter < this._device.Panel.Quantities.Zones; detector_counter++) {
					// Linkage is reused to get the displayed serial text, so codes failing the
					// empty check count as blank and are skipped. Example: zones 1 and 3 showing
					// the same code return true when zone 3 is reached.
					GLVSubItem subi = Linkage(detector_counter, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Zone.GetSerialCode(detector_counter + 1)));
					if (subi.Text.Length > 0) {
						if (SerialCodeList.Contains(subi.Text))
							return true;
						SerialCodeList.Add(subi.Text);
					}
				}
			}
			return false;
		}

		private bool ReceiveScreen(BankStorage Bank, bool Online) {
			bool IsDuplicateSerialCode = DuplicateSerialCode(Bank);
			// Offline, a duplicate makes the answer "no receive". Online, the screen starts its
			// own receive of its items from the panel and answers yes.
			if (Online == false)
				return !IsDuplicateSerialCode;
			if (IsDuplicateSerialCode == true) {
				tagOperationResult temp = new tagOperationResult();
				// Receive items are the assistant's normal items with no ZSN filtering; nothing is
				// raised when the list is empty.
				List<VariantItem> items = this.GetItems(tagOperationDirection.Receive, ref temp);
				if (items.Count > 0) {
					Bundle bundle = Bundle.Generate(this._device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
					FireRequestTransferEvent(bundle);
				}
			}

			return true;
		}

		public VariantItem GetItemByControl(object obj) {
			return null;
		}

		#region Support Methods
		/// <summary>
		/// Check item valid for panel version
		/// </summary>
		/// <param name="vi"></param>
		/// <returns></returns>
		private bool VersionEnable(VariantItem vi)
		{
			// An item is accepted unless it has a command whose version validation rejects
			// DeviceVer; items without a command, and any exception, count as accepted, the
			// exception being logged.
			bool returnValue = true;
			try
			{
				TeldaNix.Configuration.Data.Device.Command cmd = _assistant.GetCommand(vi);
				if (cmd != null && (!cmd.VersionValidation.IsValid(this.DeviceVer)))
					returnValue = false;
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return returnValue;
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the context menu strip created with it in InitializeComponent, so
			// disposing it also releases the menu.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectorsWindow));
			GLVColumn glvColumn1 = new GLVColumn();
			GLVColumn glvColumn2 = new GLVColumn();
			GLVColumn glvColumn3 = new GLVColumn();
			GLVColumn glvColumn4 = new GLVColumn();
			GLVColumn glvColumn5 = new GLVColumn();
			GLVColumn glvColumn6 = new GLVColumn();
			GLVColumn glvColumn7 = new GLVColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonSoakTest = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.buttonZoneCrossing = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.buttonSequentialConfirmation = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextGridBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.glacialListViewZones = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Name = "panel1";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.buttonSoakTest);
			this.panel2.Controls.Add(this.buttonZoneCrossing);
			this.panel2.Controls.Add(this.buttonSequentialConfirmation);
			this.panel2.Name = "panel2";
			// 
			// buttonSoakTest
			// 
			resources.ApplyResources(this.buttonSoakTest, "buttonSoakTest");
			this.buttonSoakTest.ForeColor = System.Drawing.Color.Black;
			this.buttonSoakTest.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSoakTest.ImageLeft")));
			this.buttonSoakTest.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSoakTest.ImageMiddle")));
			this.buttonSoakTest.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSoakTest.ImageRight")));
			this.buttonSoakTest.Name = "buttonSoakTest";
			this.buttonSoakTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSoakTest_MouseDown);
			// 
			// buttonZoneCrossing
			// 
			resources.ApplyResources(this.buttonZoneCrossing, "buttonZoneCrossing");
			this.buttonZoneCrossing.ForeColor = System.Drawing.Color.Black;
			this.buttonZoneCrossing.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonZoneCrossing.ImageLeft")));
			this.buttonZoneCrossing.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonZoneCrossing.ImageMiddle")));
			this.buttonZoneCrossing.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonZoneCrossing.ImageRight")));
			this.buttonZoneCrossing.Name = "buttonZoneCrossing";
			this.buttonZoneCrossing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoneCrossing_MouseDown);
			// 
			// buttonSequentialConfirmation
			// 
			resources.ApplyResources(this.buttonSequentialConfirmation, "buttonSequentialConfirmation");
			this.buttonSequentialConfirmation.ForeColor = System.Drawing.Color.Black;
			this.buttonSequentialConfirmation.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSequentialConfirmation.ImageLeft")));
			this.buttonSequentialConfirmation.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSequentialConfirmation.ImageMiddle")));
			this.buttonSequentialConfirmation.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSequentialConfirmation.ImageRight")));
			this.buttonSequentialConfirmation.Name = "buttonSequentialConfirmation";
			this.buttonSequentialConfirmation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSequentialConfirmation_MouseDown);
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sendGridBasedtoolStripMenuItem,
			this.receiveGridBasedtoolStripMenuItem,
			this.toolStripSeparator1,
			this.restoreDefaultsGridBasedtoolStripMenuItem,
			this.toolStripMenuItem1,
			this.additionalToolStripMenuItem,
			this.toolStripMenuItem2,
			this.copyTextGridBasedToolStripMenuItem,
			this.toolStripMenuItem3,
			this.deleteGridBasedtoolStripMenuItem});
			this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
			// 
			// sendGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
			this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
			// 
			// receiveGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
			this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// restoreDefaultsGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
			this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// additionalToolStripMenuItem
			// 
			resources.ApplyResources(this.additionalToolStripMenuItem, "additionalToolStripMenuItem");
			this.additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// copyTextGridBasedToolStripMenuItem
			// 
			resources.ApplyResources(this.copyTextGridBasedToolStripMenuItem, "copyTextGridBasedToolStripMenuItem");
			this.copyTextGridBasedToolStripMenuItem.Name = "copyTextGridBasedToolStripMenuItem";
			// 
			// toolStripMenuItem3
			// 
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// deleteGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources(this.deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
			this.deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
			// 
			// glacialListViewZones
			// 
			resources.ApplyResources(this.glacialListViewZones, "glacialListViewZones");
			this.glacialListViewZones.ActivateRowHeader = false;
			this.glacialListViewZones.ActiveCellSelection = true;
			this.glacialListViewZones.AllowReadonlyColumnSelection = true;
			this.glacialListViewZones.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewZones.AlternatingColors = true;
			this.glacialListViewZones.AutoHeight = true;
			this.glacialListViewZones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewZones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			glvColumn1.ImageIndex = -1;
			glvColumn1.Name = "ColumnNumber";
			resources.ApplyResources(glvColumn1, "glvColumn1");
			glvColumn1.Width = 40;
			glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn2.EmbeddedDisplayConditions = ((GEmbeddedDisplayConditions)(2));
			glvColumn2.ImageIndex = -1;
			glvColumn2.Name = "ColumnLabel";
			resources.ApplyResources(glvColumn2, "glvColumn2");
			glvColumn2.Width = 120;
			glvColumn3.ImageIndex = -1;
			glvColumn3.Name = "ColumnSerial";
			resources.ApplyResources(glvColumn3, "glvColumn3");
			glvColumn3.Width = 120;
			glvColumn4.EmbeddedControlType = ((GEmbeddedControlTypes)(1));
			glvColumn4.EmbeddedDisplayConditions = ((GEmbeddedDisplayConditions)(4));
			glvColumn4.ImageIndex = -1;
			glvColumn4.Name = "ColumnPartitions";
			glvColumn4.SortType = ((SortTypes)(0));
			resources.ApplyResources(glvColumn4, "glvColumn4");
			glvColumn4.Width = 165;
			glvColumn5.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumn5.EmbeddedDisplayConditions = ((GEmbeddedDisplayConditions)(2));
			glvColumn5.ImageIndex = -1;
			glvColumn5.Name = "ColumnType";
			resources.ApplyResources(glvColumn5, "glvColumn5");
			glvColumn5.Width = 200;
			glvColumn6.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumn6.EmbeddedDisplayConditions = ((GEmbeddedDisplayConditions)(2));
			glvColumn6.ImageIndex = -1;
			glvColumn6.Name = "ColumnSound";
			resources.ApplyResources(glvColumn6, "glvColumn6");
			glvColumn6.Width = 233;
			glvColumn7.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumn7.EmbeddedDisplayConditions = ((GEmbeddedDisplayConditions)(2));
			glvColumn7.ImageIndex = -1;
			glvColumn7.Name = "ColumnRepeaterAssignTo";
			resources.ApplyResources(glvColumn7, "glvColumn7");
			glvColumn7.Width = 120;
			this.glacialListViewZones.Columns.AddRange(new GLVColumn[] {
			glvColumn1,
			glvColumn2,
			glvColumn3,
			glvColumn4,
			glvColumn5,
			glvColumn6,
			glvColumn7});
			this.glacialListViewZones.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewZones.ControlStyle = ((GLVControlStyles)(1));
			this.glacialListViewZones.DrawSortArrows = false;
			this.glacialListViewZones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewZones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewZones.HeaderHeight = 21;
			this.glacialListViewZones.HotItemTracking = true;
			this.glacialListViewZones.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewZones.Name = "glacialListViewZones";
			this.glacialListViewZones.ReadOnly = false;
			this.glacialListViewZones.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewZones.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewZones.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewZones.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewZones.ShowFocusRect = false;
			this.glacialListViewZones.SnapLastColumn = true;
			this.glacialListViewZones.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewZones.WordWrap = true;
			this.glacialListViewZones.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
			this.glacialListViewZones.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewZones.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			this.glacialListViewZones.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewZones.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
			this.glacialListViewZones.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// DetectorsWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.glacialListViewZones);
			this.Controls.Add(this.panel1);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Name = "DetectorsWindow";
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
