using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.GlacialTemplate;

using WiCommPro.Properties;
using WiCommPro.Globals;

using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;

namespace WiCommPro
{
	public partial class IOExpanderWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		#region Members
		/// <summary>
		/// Created once per window in the constructor; returned by ScreenId and passed to
		/// GenerateRegistration, so it identifies this screen instance to the host.
		/// </summary>
		private System.Guid _screen_id;
		/// <summary>
		/// Set by SetDevice; Populate does nothing to the grids while it is null, and most quantity
		/// lookups (zones, outputs, partitions) read through it without a null check.
		/// </summary>
		private TeldaNix.Configuration.Data.Device.Device _device;
		/// <summary>
		/// Owns the working bank, the dropdown resources, validation, colouring and the
		/// item-to-cell links; every read and write of item values in this window goes through it.
		/// </summary>
		private Assistant _assistant;
		/// <summary>
		/// Set by SetOnline; the context menus enable Send and Receive only while it is true, and
		/// popups get the same value.
		/// </summary>
		private bool _online;
		/// <summary>
		/// Backing field for Editable; the setter also locks or unlocks controls, so assign through
		/// the property rather than this field.
		/// </summary>
		private bool _editable;
		/// <summary>
		/// Device firmware version from SetDeviceVersion; VersionEnable checks it against a
		/// command's version rule to decide whether Assign To is supported.
		/// </summary>
		private decimal DeviceVer;
		/// <summary>
		/// Permissions for this screen, looked up in SetAutorization by the window's full type
		/// name; both Opening handlers read its Allow flags unguarded.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
		/// <summary>
		/// One KeyStroke shared by the detectors grid and every partition box-selection template it
		/// shows, so both see the same key state.
		/// </summary>
		private KeyStroke _key_stroke;

		/// <summary>
		/// Module and class names captured in the constructor; FunctionName prefixes log entries
		/// with ClassName.
		/// </summary>
		private string ModuleName;
		private string ClassName;

		/// <summary>
		/// Static, so it is fetched from the application domain once and then shared by every
		/// instance of this window.
		/// </summary>
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;

		/// <summary>
		/// The BankStorage passed to the last full Populate; GetItems uses it for the serial code,
		/// and the article builder uses it for repeater labels.
		/// </summary>
		private BankStorage _bank;

		#region Constants - Glacial View Columns Index
		/// <summary>
		/// Detectors Columns Index
		/// </summary>
		private const int DETECTORS_COLUMN_INDEX_NUMBER = 0;
		/// <summary>
		/// Column positions in the detectors grid; they must match the order of columns in
		/// InitializeComponent and the order of SubItems.Add in Populate.
		/// </summary>
		private const int DETECTORS_COLUMN_INDEX_LABEL = 1;
		private const int DETECTORS_COLUMN_INDEX_PARTITION = 2;
		private const int DETECTORS_COLUMN_INDEX_TYPE = 3;
		private const int DETECTORS_COLUMN_INDEX_SOUND = 4;

		/// <summary>
		/// Wired Outputs Columns Index.
		/// </summary>
		private const int OUTPUT_PARM_COLUMN_INDEX_NUMBER = 0;
		/// <summary>
		/// Column positions in the wired outputs grid; the X10 constants below use the same
		/// numbers, so either set indexes either grid.
		/// </summary>
		private const int OUTPUT_PARM_COLUMN_INDEX_LABEL = 1;
		private const int OUTPUT_PARM_COLUMN_INDEX_PATTERN = 2;
		private const int OUTPUT_PARM_COLUMN_INDEX_PULSE = 3;
		private const int OUTPUT_PARM_COLUMN_INDEX_TYPE = 4;
		private const int OUTPUT_PARM_COLUMN_INDEX_FLOOW = 5;

		/// <summary>
		/// X10 Outputs Columns Index.
		/// </summary>
		private const int OUTPUT_X10_COLUMN_INDEX_NUMBER = 0;
		/// <summary>
		/// Column positions in the X10 outputs grid, identical to the wired ones; the outputs
		/// differ only by the ordinal offset of WiredOutputs.
		/// </summary>
		private const int OUTPUT_X10_COLUMN_INDEX_LABEL = 1;
		private const int OUTPUT_X10_COLUMN_INDEX_PATTERN = 2;
		private const int OUTPUT_X10_COLUMN_INDEX_PULSE = 3;
		private const int OUTPUT_X10_COLUMN_INDEX_TYPE = 4;
		private const int OUTPUT_X10_COLUMN_INDEX_FLOOW = 5;
		#endregion

		#region Constants - Lead Area
		/// <summary>
		/// A lead identifies which grid an action refers to and is the first key of the Assistant's
		/// dropdown and validation lookups; OnGlacialListViewValidating and the selection handler
		/// compare against the literals 0, 1 and 2 that these values equal.
		/// </summary>
		private const int LEAD_DETECTORS = 0;
		private const int LEAD_OUTPUT_PARM = 1;
		private const int LEAD_OUTPUT_X10 = 2;
		#endregion

		#region Constants - Depanded Value Definition
		/// <summary>
		/// Output Follow Type
		/// </summary>
		private const int DD_PARENT_OUTPUT_TYPE_ZONE = 3;
		/// <summary>
		/// Keys of the follow-column dropdown lists, selected by the output type; their numbers
		/// equal the IOEXP_OUTPUT_TYPE values below, so a stored type value picks its follow list
		/// directly.
		/// </summary>
		private const int DD_PARENT_OUTPUT_TYPE_PARTITON = 2;
		private const int DD_PARENT_OUTPUT_TYPE_CODE = 4;
		private const int DD_PARENT_OUTPUT_TYPE_SYSTEM = 1;
		#endregion

		#region Constants - IOExpOutputType
		/// <summary>
		/// Output Type
		/// </summary>
		private const int IOEXP_OUTPUT_TYPE_NONE = 0;
		/// <summary>
		/// Output type values as read from a type cell; None and System open no popup, while Code,
		/// Partition and Zone each open their own follow window and add their own items to a row
		/// bundle.
		/// </summary>
		private const int IOEXP_OUTPUT_TYPE_SYSTEM = 1;
		private const int IOEXP_OUTPUT_TYPE_PARTITION = 2;
		private const int IOEXP_OUTPUT_TYPE_ZONE = 3;
		private const int IOEXP_OUTPUT_TYPE_CODE = 4;
		#endregion

		#region Constants - IOExpOutputPattern
		/// <summary>
		/// Only these two pattern values make the pulse cell editable; any other pattern blanks the
		/// pulse cell and disables its editor.
		/// </summary>
		private const int IOEXP_OUTPUT_PATTERN_PULSE_NC_ID = 0;
		private const int IOEXP_OUTPUT_PATTERN_PULSE_NO_ID = 2;
		#endregion

		/// <summary>
		/// Events from the screen interfaces; this file raises RequestTransfer, PopulateFinished
		/// and PostFinished, and the rest have no raiser shown here.
		/// </summary>
		public event RequestExecuteEventHandler RequestExecute;

		public event RequestBankSaveEventHandler RequestBankSave;

		public event RequestTransferEventHandler RequestTransfer;

		public event ScreenPopulateFinishedEventHandler PopulateFinished;

		public event ScreenPostFinishedEventHandler PostFinished;

		public event RequestScreenPopupEventHandler RequestScreenPopup;

		public event RequestAuditEventHandler RequestAudit;

		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		/// <summary>
		/// Auto-property with no logic here; the host can set and read it.
		/// </summary>
		public bool IsScreenInFocus { get; set; }

		#endregion

		#region Initialize
		/// <summary>
		/// Sets every field to a known value before building the UI, then runs four setup steps in
		/// order: controls must exist before InitializeGUI touches them, and dropdown resources are
		/// registered before any grid can open an editor.
		/// </summary>
		public IOExpanderWindow()
		{
			_screen_id = System.Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_online = false;
			_editable = true;
			_authorize_screen = null;
			_key_stroke = new KeyStroke();
			DeviceVer = 0m;

			// Both names come from reflection on the constructor itself, so they stay correct if
			// the class is renamed.
			ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;


			// Only the first instance fetches the logger object stored under the
			// application-domain key LOG4NET, and only that instance sets its class name.
			if (_RalnotixLoggingClass == null)
			{
				_RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}

			// Builds all controls; the following calls override some of the properties it sets,
			// such as WordWrap, AlternatingColors and AutoHeight.
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			PopulateDropDownResources();
			PopulateGlacialListViewEmbeddedControlTemplate();
		}

		/// <summary>
		/// Applies one runtime style to all three grids, overriding the designer values: no word
		/// wrap, no alternating rows, row header on, transparent selection and a shared resource
		/// extension. Only the detectors grid gets the key stroke, which its partition boxes also
		/// use.
		/// </summary>
		private void InitializeGUI()
		{
			glacialListViewOutputParameters.WordWrap = false;
			glacialListViewOutputParameters.AlternatingColors = false;
			glacialListViewOutputParameters.ActivateRowHeader = true;
			glacialListViewOutputParameters.ActivateTransparentSelection();
			glacialListViewOutputParameters.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

			glacialListViewXOutputs.WordWrap = false;
			glacialListViewXOutputs.AlternatingColors = false;
			glacialListViewXOutputs.ActivateRowHeader = true;
			glacialListViewXOutputs.ActivateTransparentSelection();
			glacialListViewXOutputs.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

			glacialListViewWiredZones.WordWrap = false;
			glacialListViewWiredZones.AlternatingColors = false;
			glacialListViewWiredZones.ActivateRowHeader = true;
			glacialListViewWiredZones.ActivateTransparentSelection();
			glacialListViewWiredZones.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);
			glacialListViewWiredZones.SetKeyStroke(_key_stroke);
		}

		/// <summary>
		/// Hooks every context menu handler in code; the grids and controls pick their menu from
		/// the ContextMenuStrip properties set in InitializeComponent.
		/// </summary>
		private void InitializeContextMenus()
		{
			contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridBased_Opening);
			sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(sendGridBasedtoolStripMenuItem_Click);
			receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(receiveGridBasedtoolStripMenuItem_Click);
			restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
			additionaltoolStripMenuItem.Click += new System.EventHandler(additionaltoolStripMenuItem_Click);
			copyTextGridBasedtoolStripMenuItem.Click += new System.EventHandler(copyTextGridBasedtoolStripMenuItem_Click);

			contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
			sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
			receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
			restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
			copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
		}

		/// <summary>
		/// Replaces the designer editor type of the pulse columns with a numeric up-down template
		/// and the detectors partition column with a box selection; AutoHeight is switched off for
		/// all three grids. Both pulse constants equal 3.
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			this.glacialListViewOutputParameters.AutoHeight = false;
			this.glacialListViewOutputParameters.Columns[OUTPUT_X10_COLUMN_INDEX_PULSE].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);

			this.glacialListViewXOutputs.AutoHeight = false;
			this.glacialListViewXOutputs.Columns[OUTPUT_PARM_COLUMN_INDEX_PULSE].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);

			this.glacialListViewWiredZones.AutoHeight = false;
			this.glacialListViewWiredZones.Columns[DETECTORS_COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
		}

		/// <summary>
		/// Registers the dropdown lists that AssignSubItemText and BeforeCellEdit later fetch by
		/// lead and column. Follow lists carry a third key, the parent output type, so one column
		/// has a different list per type; the partition list for both output grids is registered
		/// again in Populate.
		/// </summary>
		private void PopulateDropDownResources()
		{
			//wired zones
			_assistant.AddDropDownResources(LEAD_DETECTORS, DETECTORS_COLUMN_INDEX_TYPE, DropDownResourceManager.GetZoneTypes());
			_assistant.AddDropDownResources(LEAD_DETECTORS, DETECTORS_COLUMN_INDEX_SOUND, DropDownResourceManager.GetZoneSounds());
			//wired outputs
			_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_TYPE, DropDownResourceManager.GetIoExpanderOutputType());
			_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_ZONE, DropDownResourceManager.GetIoExpanderFollowDetector());
			_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_PARTITON, DropDownResourceManager.GetIoExpanderFollowPartition2());
			_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_SYSTEM, DropDownResourceManager.GetIoExpanderFollowSystem());
			_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_PATTERN, DropDownResourceManager.GetIoExpanderOutputPattern());
			//wireless outputs
			_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_TYPE, DropDownResourceManager.GetIoExpanderOutputType());
			_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_ZONE, DropDownResourceManager.GetIoExpanderFollowDetector());
			_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_PARTITON, DropDownResourceManager.GetIoExpanderFollowPartition());
			_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_SYSTEM, DropDownResourceManager.GetIoExpanderFollowSystem());
			_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_PATTERN, DropDownResourceManager.GetIoExpanderOutputPattern());
		}
		#endregion

		#region Events firing methods
		/// <summary>
		/// Does nothing when the bundle is null or no handler is attached, so callers can pass the
		/// result of bundle generation without checking it.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle != null && RequestTransfer != null)
				RequestTransfer(this, new RequestTransferArgs(bundle));
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Returns the control the control-based menu was opened on; when that is the inner
		/// NumericUpDown or TextBox of a ranged control, it climbs to the enclosing
		/// RangedNumericUpDown or RangedTextBox so bundle and validation calls receive the control
		/// the Assistant has linked.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = contextMenuStripControlBased.SourceControl;

			if (control != null)
			{
				if (control.GetType() == typeof(NumericUpDown))
					control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
				else if (control.GetType() == typeof(TextBox))
					control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
			}
			return control;
		}

		/// <summary>
		/// Returns whichever grid opened the grid menu; callers cast it to GLListView, since only
		/// the three grids use this menu.
		/// </summary>
		private Control GetGridBased()
		{
			return contextMenuStripGridBased.SourceControl;
		}

		/// <summary>
		/// Opens the advanced popup for the selected row. Detectors always get the wired detector
		/// window; outputs get a follow window chosen by the row's type. Each popup gets a fresh
		/// BankStorage built from the assistant bank, and edited items are merged back into that
		/// bank.
		/// </summary>
		private void additionaltoolStripMenuItem_Click(object sender, EventArgs e)
		{
			GLListView sourceControl = (GLListView)GetGridBased();

			if (sourceControl.SelectedItems.Count > 0)
			{
				// The lead chooses both the popup and how the row index turns into an item
				// ordinal.
				int iLead = GetLeadByGlacialListView(sourceControl);
				GLVItem item = sourceControl.SelectedItems[0];

				if (iLead == LEAD_DETECTORS)
				{
					// The popup gets its own BankStorage filled from the assistant bank, so the
					// popup's own storage is separate from the one this window keeps.
					BankStorage bank = new BankStorage();
					bank.AddBank(_assistant.Bank);
					bank.SetDevice(_device);

					GLVSubItem labelValue = item.SubItems[DETECTORS_COLUMN_INDEX_LABEL];
					// The row index is passed as the detector index; the detector window receives
					// it 0-based.
					int iDetectorIndex = sourceControl.Items.IndexOf(item);

					AdvancedIOExpanderWiredDetectoreWindow window = new AdvancedIOExpanderWiredDetectoreWindow(this, iDetectorIndex);
					window.Text = string.Format("{0} [{1}]", window.Text, labelValue.Text);
					window.SetDevice(_device);
					window.SetOnline(_online);
					window.SetAutorization(_authorize_screen);
					window.Populate(bank);
					window.Editable = this.Editable;

					// Items are merged only on OK and only when the popup reports they are not
					// already saved.
					if (window.ShowDialog() == DialogResult.OK)
						if (!(window as IPopup).IsSaved())
						{
							List<VariantItem> cloned = (window as IPopup).GetItems();

							_assistant.Bank.AddRange(cloned);
							_assistant.NeedSave();

						}

					window.Dispose();
				}
				else if ((iLead == LEAD_OUTPUT_PARM) || (iLead == LEAD_OUTPUT_X10))
				{
					// Defaults to -1 and is set in the switch; the outer if guarantees one of the
					// two cases runs.
					int iLabelDParent = -1, iTypeDParent = -1, iPatternDParent = -1, iDetectorIndex = sourceControl.Items.IndexOf(item);
					switch (iLead)
					{
						case LEAD_OUTPUT_PARM:
							iLabelDParent = OUTPUT_PARM_COLUMN_INDEX_LABEL;
							iTypeDParent = OUTPUT_PARM_COLUMN_INDEX_TYPE;
							iPatternDParent = OUTPUT_PARM_COLUMN_INDEX_PATTERN;
							break;
						case LEAD_OUTPUT_X10:
							iLabelDParent = OUTPUT_X10_COLUMN_INDEX_LABEL;
							iTypeDParent = OUTPUT_X10_COLUMN_INDEX_TYPE;
							iPatternDParent = OUTPUT_X10_COLUMN_INDEX_PATTERN;
							// X10 rows follow the wired outputs in the item numbering: with 2
							// wired outputs, X10 row 0 becomes index 2.
							iDetectorIndex = iDetectorIndex + _device.Panel.Quantities.WiredOutputs;
							break;
					}

					BankStorage bank = new BankStorage();
					bank.AddBank(_assistant.Bank);
					bank.SetDevice(_device);

					GLVSubItem labelName = item.SubItems[iLabelDParent];
					GLVSubItem typeValue = item.SubItems[iTypeDParent];
					GLVSubItem patternValue = item.SubItems[iPatternDParent];

					Form window = null;

					object iTypeValue = _assistant.GetSubItemValue(typeValue);
					// The pattern cell's stored value is cast to int without a null check; bPulse
					// is true for any pattern other than the two pulse patterns 0 and 2.
					int iPstternValue = (int)_assistant.GetSubItemValue(patternValue);
					bool bPulse = (iPstternValue != IOEXP_OUTPUT_PATTERN_PULSE_NC_ID) && (iPstternValue != IOEXP_OUTPUT_PATTERN_PULSE_NO_ID);

					// None, System, an unknown type or a null type value leave window null, so
					// nothing opens and nothing is merged.
					if (iTypeValue != null)
					{
						switch ((int)iTypeValue)
						{
							case IOEXP_OUTPUT_TYPE_NONE:
							case IOEXP_OUTPUT_TYPE_SYSTEM:
								break;
							case IOEXP_OUTPUT_TYPE_CODE:
								window = new AdvancedIOExpanderFollowUserWindow(this, iDetectorIndex);
								break;
							case IOEXP_OUTPUT_TYPE_PARTITION:
								window = new AdvancedIOExpanderFollowPartitionWindow(this, iDetectorIndex, bPulse);
								break;
							case IOEXP_OUTPUT_TYPE_ZONE:
								window = new AdvancedIOExpanderFollowDetectorWindow(this, iDetectorIndex, bPulse);
								break;
							default:
								break;
						}
					}

					if (window != null)
					{
						window.Text = string.Format("{0} [{1}]", window.Text, labelName.Text);
						(window as IPopup).SetDevice(_device);
						(window as IPopup).SetOnline(_online);
						(window as IPopup).SetAutorization(_authorize_screen);
						(window as IPopup).Populate(bank);
						(window as IPopup).Editable = this.Editable;

						IPopup windowExchange = (window as IPopup);
						// Copies the popup's items before showing it, so that they can be compared
						// with the result and put back on Cancel.
						List<VariantItem> backup_items = new List<VariantItem>(windowExchange.GetItems());
						List<VariantItem> update_items = new List<VariantItem>();

						DialogResult result = window.ShowDialog();
						// update_items stays empty unless the user pressed OK and the popup had
						// not saved its items itself.
						if (result == DialogResult.OK && !windowExchange.IsSaved())
							update_items = windowExchange.GetItems();

						window.Dispose();

						// Trace: the loop sets changed to true, breaks on the first pair with
						// different Value, and otherwise resets it to false, so after the loop
						// changed is true only when it stopped on a differing pair. The count
						// comparison decides only when one list is empty; for example, after
						// Cancel update_items is empty, so changed equals backup_items.Count != 0.
						bool changed = (backup_items.Count != update_items.Count);
						for (int i = 0, iCount = Math.Min(backup_items.Count, update_items.Count); i < iCount; i++)
						{
							changed = true;
							if (update_items[i].Value != backup_items[i].Value)
								break;

							changed = false;
						}

						// Cancel puts the copies taken before the dialog back into the assistant
						// bank and does not mark the screen as needing a save.
						if (result == DialogResult.Cancel)
						{
							_assistant.Bank.AddRange(backup_items);
							return;
						}
						else if (changed)
						{
							// Only a detected change merges the popup's items and marks the screen
							// as needing a save; OK with no change leaves the bank as it is.
							_assistant.Bank.AddRange(update_items);
							_assistant.NeedSave();
							return;
						}
					}
				}
			}
			else
				ExMessageBox.Show(Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE);
		}

		/// <summary>
		/// Raises a RestoreDefaults bundle for the clicked cell or, from column 0, for the whole
		/// row, then clears the cell selection.
		/// </summary>
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetGridBased();

			if (control != null)
			{
				int iLead = GetLeadByGlacialListView((GLListView)control);
				Bundle bundle = GenerateBundleAll(iLead, control, tagOperationDirection.RestoreDefaults);

				FireRequestTransferEvent(bundle);
				(control as GLListView).ClearCellSelection();
			}
		}

		/// <summary>
		/// Same flow as restore defaults with the Receive direction; the menu item is enabled only
		/// while online.
		/// </summary>
		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetGridBased();

			if (control != null)
			{
				int iLead = GetLeadByGlacialListView((GLListView)control);
				Bundle bundle = GenerateBundleAll(iLead, control, tagOperationDirection.Receive);

				FireRequestTransferEvent(bundle);
				(control as GLListView).ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the Assistant's text for the clicked grid to the clipboard; an empty text leaves
		/// the clipboard untouched, and clipboard errors are logged, not raised.
		/// </summary>
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control control = GetGridBased();

				if (control != null)
				{
					string sText = _assistant.ClipText(control);
					if (sText.Length > 0)
						Clipboard.SetText(sText);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Builds the transfer bundle for a grid menu action. A click in any column other than 0
		/// produces a bundle for the selected cells; a click in column 0, the row-number column,
		/// produces a bundle for the whole row plus that row's advanced items, the same ones the
		/// Additional popups edit.
		/// </summary>
		private Bundle GenerateBundleAll(int lead, Control control, tagOperationDirection direction)
		{
			GLListView control_grid_based = (GLListView)GetGridBased();
			Bundle bundle;

			// The column is taken from the grid that opened the menu, not from the control
			// argument, though callers pass that same grid.
			if (control_grid_based.GetCurrentMouseCellColumn() != 0)
			{
				bundle = _assistant.GenerateBandle(this, lead, control, direction);
			}
			else
			{
				bundle = _assistant.GenerateBandleAll(this, lead, control, direction);

				// This takes the selected row, null when no row is selected, even though the click
				// was on column 0.
				GLVItem glvi_item = control_grid_based.SelectedItem;
				if (glvi_item != null)
				{
					// The row index becomes an ordinal below by adding 1, with zone items shifted
					// by the panel's zone count.
					int iDetectorIndex = glvi_item.ListView.Items.IndexOf(glvi_item);
					if (iDetectorIndex > -1)
					{
						int iIoexpType;
						// Extra items are added only for rows whose Additional action would be
						// enabled: every detector row, and output rows of type Code, Partition or
						// Zone.
						if (GetAdditionaEnabled(control_grid_based, glvi_item, out iIoexpType))
						{
							if (lead == LEAD_DETECTORS)
							{
								// Detector row i is panel zone Zones + i + 1: with 64 panel zones,
								// row 2 is zone 67 for chime, force arm, no activity, abort alarm
								// and presence, while the expander's own detector items use
								// ordinal 3.
								int iZonesQuantity = _device.Panel.Quantities.Zones;

								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsTermination(iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsLoopResponse(iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsReport(iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetChime(iZonesQuantity + iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetForceArm(iZonesQuantity + iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetNoActivity(iZonesQuantity + iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetAbortalarm(iZonesQuantity + iDetectorIndex + 1)));
								bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetPresence(iZonesQuantity + iDetectorIndex + 1)));
							}
							else if ((lead == LEAD_OUTPUT_PARM) || (lead == LEAD_OUTPUT_X10))
							{
								// X10 rows follow the wired outputs in output numbering, the same
								// offset used in Populate.
								if (lead == LEAD_OUTPUT_X10)
									iDetectorIndex += _device.Panel.Quantities.WiredOutputs;

								switch (iIoexpType)
								{
									case IOEXP_OUTPUT_TYPE_NONE:
									case IOEXP_OUTPUT_TYPE_SYSTEM:
										break;
									case IOEXP_OUTPUT_TYPE_CODE:
										// A Code-type output includes every user's full name along
										// with the output's user selection, because the
										// follow-user popup shows those names.
										for (int i = 0; i < _device.Panel.Quantities.Users; i++)
											bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.Codes.GetFullName(i + 1)));

										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandUser(iDetectorIndex + 1)));
										break;
									case IOEXP_OUTPUT_TYPE_PARTITION:
										// Partition type adds activation, deactivation and the
										// partition selection for this output's ordinal.
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputActivation(iDetectorIndex + 1)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(iDetectorIndex + 1)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandPartition(iDetectorIndex + 1)));
										break;
									// Zone type adds activation, deactivation and all five
									// followed-zone slots.
									case IOEXP_OUTPUT_TYPE_ZONE:
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputActivation(iDetectorIndex + 1)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(iDetectorIndex + 1)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(iDetectorIndex + 1, VariantNames.TagOutputZoneLocation.One)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(iDetectorIndex + 1, VariantNames.TagOutputZoneLocation.Two)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(iDetectorIndex + 1, VariantNames.TagOutputZoneLocation.Three)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(iDetectorIndex + 1, VariantNames.TagOutputZoneLocation.Four)));
										bundle.Add(_assistant.Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(iDetectorIndex + 1, VariantNames.TagOutputZoneLocation.Five)));
										break;
									default:
										break;
								}
							}
						}
					}
				}
			}

			return bundle;
		}

		/// <summary>
		/// Validates the grid through the Assistant, then sends. A click in column 0 sends the row
		/// even when validation fails; any other column needs bValidated, and otherwise an
		/// invalid-data message is shown and nothing is raised.
		/// </summary>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			string FUNCTION_NAME = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				Control control = GetGridBased();

				if (control != null)
				{
					int iLead = GetLeadByGlacialListView((GLListView)control);
					bool bValidated = _assistant.ValidateChildren(iLead, (GLListView)control);

					if ((((control as GLListView).GetCurrentMouseCellColumn() == 0) || bValidated))
					{
						Bundle bundle = GenerateBundleAll(iLead, control, tagOperationDirection.Send);

						FireRequestTransferEvent(bundle);

						(control as GLListView).ClearCellSelection();
					}
					else
					{
						ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
			}
		}

		/// <summary>
		/// Control-based actions build a bundle for the one control under the menu through the
		/// Assistant, unlike the grid path, which has the row option.
		/// </summary>
		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();

			if (control != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);
			}
		}

		private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();

			if (control != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Copies the Assistant's text for the control to the clipboard only when it is non-empty;
		/// unlike the grid copy, no exception handler wraps this.
		/// </summary>
		private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();

			if (control != null)
			{
				string text = _assistant.ClipText(control);
				if (text.Length > 0)
					Clipboard.SetText(text);
			}
		}

		/// <summary>
		/// Sends only when the Assistant validates the control; otherwise an invalid-data message
		/// is shown and no bundle is raised.
		/// </summary>
		private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();

			if (control != null)
			{
				bool validated = _assistant.ValidateChildren(control);

				if (validated)
				{
					Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);

					FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Send is enabled only online, with the AllowSend permission, and never for the
		/// serial-code label; Receive needs online and AllowReceive; Restore defaults ignores the
		/// online state but is also barred for the serial-code label.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
		{
			bool isSerialCodeLabel = ((ContextMenuStrip)sender).SourceControl.Equals(labelSerialCode);

			sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend & !isSerialCodeLabel : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults & !isSerialCodeLabel;
		}

		/// <summary>
		/// Cancels the menu when the mouse is not over a cell, then derives each item's state from
		/// online status, permissions, read-only columns, the selected row's type and, for the
		/// pulse cell, the row's pattern.
		/// </summary>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			GLListView source_glacial_list_view = (GLListView)((ContextMenuStrip)sender).SourceControl;

			if (source_glacial_list_view.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}

			// A selected read-only column disables Send and Restore defaults but not Receive.
			bool readonly_column_selected = _assistant.CheckSelectedCellsReadonlyColumn(source_glacial_list_view);

			sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend & !readonly_column_selected : false;
			receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults & !readonly_column_selected;

			additionaltoolStripMenuItem.Enabled = false;
			// Copy is offered only for zero or one selected cell, since ClipText returns one
			// control's text.
			copyTextGridBasedtoolStripMenuItem.Enabled = source_glacial_list_view.SelectedCells.Count <= 1;

			GLVItem glv_item = source_glacial_list_view.SelectedItem;
			if (glv_item != null)
			{
				int iIoexpType;
				bool bAdditionalColumn = GetAdditionaEnabled(source_glacial_list_view, glv_item, out iIoexpType);
				// With no selected row, Additional stays disabled from the line above.
				additionaltoolStripMenuItem.Enabled = bAdditionalColumn;

				bool bPulseColumn = GetPulseEnabled(source_glacial_list_view, glv_item, out iIoexpType);
				// The pulse test can only remove items, by AND with the state computed above,
				// never enable one.
				sendGridBasedtoolStripMenuItem.Enabled = sendGridBasedtoolStripMenuItem.Enabled & bPulseColumn;
				receiveGridBasedtoolStripMenuItem.Enabled = receiveGridBasedtoolStripMenuItem.Enabled & bPulseColumn;
				restoreDefaultsGridBasedtoolStripMenuItem.Enabled = restoreDefaultsGridBasedtoolStripMenuItem.Enabled & bPulseColumn;
			}
		}

		/// <summary>
		/// Returns false only when the mouse is in the pulse column of an output grid and that
		/// row's pattern is an int other than the two pulse patterns; for example, pattern 1 under
		/// the mouse in column 3 gives false. Every other case, including the detectors grid, a
		/// null pattern value or another column, returns true.
		/// </summary>
		private bool GetPulseEnabled(GLListView gl_listview, GLVItem glv_item, out int IOExpType)
		{
			IOExpType = -1;
			bool bPulseColumn = true;

			int glacialListViewLead = GetLeadByGlacialListView(gl_listview);
			if ((glacialListViewLead == LEAD_OUTPUT_PARM) || (glacialListViewLead == LEAD_OUTPUT_X10))
			{
				int columnNumber = GetPulseColumnNumberByLead(glacialListViewLead);

				// Only the column under the mouse matters, not which cells are selected.
				if (gl_listview.GetCurrentMouseCellColumn() == columnNumber)
				{
					int patternNumber = GetPatternColumnNumberByLead(glacialListViewLead);

					if (patternNumber > -1)
					{
						GLVSubItem glv_subitem_pulse = glv_item.SubItems[patternNumber];

						if (glv_subitem_pulse != null)
						{
							object iIoexp_type = _assistant.GetSubItemValue(glv_subitem_pulse);
							if (iIoexp_type != null)
							{
								// IOExpType receives the pattern value here, not a type value,
								// unlike the out parameter of GetAdditionaEnabled.
								IOExpType = (int)iIoexp_type;
								if (iIoexp_type.GetType() == typeof(Int32))
									switch ((int)iIoexp_type)
									{
										case IOEXP_OUTPUT_PATTERN_PULSE_NC_ID:
										case IOEXP_OUTPUT_PATTERN_PULSE_NO_ID:
											break;
										default:
											bPulseColumn = false;
											break;
									}
							}
						}
					}
				}
			}
			return bPulseColumn;
		}

		/// <summary>
		/// Returns true for every detector row; for an output row it returns true only when its
		/// type value is Code, Partition or Zone. IOExpType is the type value read, or -1 when the
		/// grid is unknown or the value is null.
		/// </summary>
		private bool GetAdditionaEnabled(GLListView gl_listview, GLVItem glv_item, out int IOExpType)
		{
			IOExpType = -1;
			bool bAditionalEnabled = false;

			int glacialListViewLead = GetLeadByGlacialListView(gl_listview);
			if (glacialListViewLead == LEAD_DETECTORS)
				bAditionalEnabled = true;
			else if ((glacialListViewLead == LEAD_OUTPUT_PARM) || (glacialListViewLead == LEAD_OUTPUT_X10))
			{
				int iIoexpTypeColumn = -1;

				switch (glacialListViewLead)
				{
					case LEAD_OUTPUT_PARM:
						iIoexpTypeColumn = OUTPUT_PARM_COLUMN_INDEX_TYPE;
						break;
					case LEAD_OUTPUT_X10:
						iIoexpTypeColumn = OUTPUT_X10_COLUMN_INDEX_TYPE;
						break;
				}

				if (iIoexpTypeColumn > -1)
				{
					GLVSubItem glv_subitem_type = glv_item.SubItems[iIoexpTypeColumn];
					object iIoexp_type = _assistant.GetSubItemValue(glv_subitem_type);

					if (iIoexp_type != null)
					{
						IOExpType = (int)iIoexp_type;
						switch ((int)iIoexp_type)
						{
							case IOEXP_OUTPUT_TYPE_NONE:
							case IOEXP_OUTPUT_TYPE_SYSTEM:
								break;
							case IOEXP_OUTPUT_TYPE_CODE:
								bAditionalEnabled = true;
								break;
							case IOEXP_OUTPUT_TYPE_PARTITION:
								bAditionalEnabled = true;
								break;
							case IOEXP_OUTPUT_TYPE_ZONE:
								bAditionalEnabled = true;
								break;
							default:
								break;
						}
					}
				}
			}
			return bAditionalEnabled;
		}

		/// <summary>
		/// Binds a plain control to its item: sets range and value from the item's command, colours
		/// the control, ensures exactly one Validating handler and registers the link with the
		/// Assistant so Post can find the control. A null item only marks the control invalid and
		/// creates no link.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if (item == null)
			{
				Validator.SetColor(control, false);
				return;
			}

			bool validate_ = true;

			// The serial code is blanked in the item when the Assistant does not accept it, is
			// never coloured as validated, and decides whether the Assign To label and combo are
			// shown.
			if (item.VariantName == WiCommPro.VariantNames.IOExpander.SerialCode)
			{
				string SerialCode = (string)item.Value;
				string SerialCodeTeq = _assistant.ValidateEmptySerialCode(SerialCode) ? SerialCode : "";
				item.Value = SerialCodeTeq;

				validate_ = false;
				// The bank argument is _bank, so Populate must store _bank before linking the
				// serial code; it does so before any Linkage call.
				bool visible_ = EnabledIOExpanderAssignToPanelOrRepeater(_bank);
				this.labelAssignTo.Visible = visible_;

				this.comboBoxAssignToPanelOrRepeater.Visible = visible_;
			}
			Command cmd = _assistant.GetCommand(item);
			// The range must be applied before the value so the value is checked against the
			// item's own limits.
			Collector.SetControlRange(control, cmd);

			// A value the control cannot take shows the control as invalid instead of using the
			// Assistant's colouring.
			if (Collector.SetControlValue(control, item))
			{

				_assistant.SetColor(control, item, validate_);
			}
			else
				Validator.SetColor(control, false);


			control.CausesValidation = true;
			// The handler is detached before it is attached, so a control that Post links again keeps
			// a single Validating handler.
			control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
			control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

			// The Assistant link is what Post's SearchElement(Item, ref control) relies on to
			// route a later change back to this control.
			_assistant.Linkage(control, item);
		}

		/// <summary>
		/// Builds the display cell for one grid cell from its item, registers the lead, row and
		/// column link with the Assistant, colours it and stores the raw value in the cell. A null
		/// item yields an empty cell marked invalid and no link; column 0 and unknown columns get
		/// no text.
		/// </summary>
		private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
		{
			SerializeTypeConvert convert = new SerializeTypeConvert();
			GLVSubItem newSubItem = new GLVSubItem();
			VariantItem vi;
			int iOutputOrdinalNumber;

			if (item != null)
			{
				if (lead == LEAD_DETECTORS)
				{
					switch (column)
					{
						case DETECTORS_COLUMN_INDEX_LABEL:
							newSubItem.Text = (string)item.Value;
							break;
						case DETECTORS_COLUMN_INDEX_PARTITION:
							newSubItem.Text = convert.ToString(item.Value);
							break;
						case DETECTORS_COLUMN_INDEX_TYPE:
						case DETECTORS_COLUMN_INDEX_SOUND:
							// Dropdown columns show the text of the entry whose value matches the
							// item's int value, taken from the lists registered for this lead and
							// column.
							_assistant.AssignSubItemText(newSubItem, lead, column, (int)item.Value);
							break;
						default:
							break;
					}
				}
				else if (lead == LEAD_OUTPUT_PARM)
				{
					switch (column)
					{
						case OUTPUT_PARM_COLUMN_INDEX_LABEL:
							newSubItem.Text = (string)item.Value;
							break;
						case OUTPUT_PARM_COLUMN_INDEX_PATTERN:
						case OUTPUT_PARM_COLUMN_INDEX_TYPE:
							_assistant.AssignSubItemText(newSubItem, lead, column, (int)item.Value);
							break;
						// The follow cell depends on the same row's output type: only System,
						// Partition and Zone show a follow text, using the list keyed by that
						// type; any other type blanks the cell and disables its editor.
						case OUTPUT_PARM_COLUMN_INDEX_FLOOW:
							{
								// Wired row r is output ordinal r + 1; the type item is read from
								// the assistant bank, so it must have been linked before this cell
								// for the first Populate to see it.
								iOutputOrdinalNumber = row + 1;
								vi = _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputType(iOutputOrdinalNumber));
								if (vi != null)
									if (vi.Value != null)
									{
										int iType = (int)vi.Value;
										switch (iType)
										{
											case IOEXP_OUTPUT_TYPE_SYSTEM:
											case IOEXP_OUTPUT_TYPE_PARTITION:
											case IOEXP_OUTPUT_TYPE_ZONE:
												_assistant.AssignSubItemText(newSubItem, lead, column, (int)vi.Value, (int)item.Value);
												newSubItem.DisableEmbeddedControl = false;
												break;
											default:
												newSubItem.Text = "";
												newSubItem.DisableEmbeddedControl = true;
												break;
										}
									}
							}
							break;
						// The pulse cell depends on the row's pattern item: pulse patterns 0 and 2
						// show the number and enable the editor, and any other pattern blanks it.
						case OUTPUT_PARM_COLUMN_INDEX_PULSE:
							{
								iOutputOrdinalNumber = row + 1;
								vi = _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPattern(iOutputOrdinalNumber));
								if (vi != null)
									if (vi.Value != null)
									{
										int iPulse = (int)vi.Value;
										switch (iPulse)
										{
											case IOEXP_OUTPUT_PATTERN_PULSE_NC_ID:
											case IOEXP_OUTPUT_PATTERN_PULSE_NO_ID:
												newSubItem.Text = item.Value.ToString();
												newSubItem.DisableEmbeddedControl = false;
												break;
											default:
												newSubItem.Text = "";
												newSubItem.DisableEmbeddedControl = true;
												break;
										}
									}
							}
							break;
						default:
							break;
					}
				}
				else if (lead == LEAD_OUTPUT_X10)
				{
					switch (column)
					{
						case OUTPUT_X10_COLUMN_INDEX_LABEL:
							{
								newSubItem.Text = (string)item.Value;
							}
							break;
						case OUTPUT_X10_COLUMN_INDEX_PATTERN:
						case OUTPUT_X10_COLUMN_INDEX_TYPE:
							{
								_assistant.AssignSubItemText(newSubItem, lead, column, (int)item.Value);
							}
							break;
						case OUTPUT_X10_COLUMN_INDEX_FLOOW:
							{
								// X10 rows continue after the wired outputs: with 2 wired outputs,
								// X10 row 0 reads output ordinal 3.
								iOutputOrdinalNumber = _device.Panel.Quantities.WiredOutputs + row + 1;
								vi = _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputType(iOutputOrdinalNumber));

								if (vi != null)
								{
									// This branch casts vi.Value without the null check used in
									// the wired branch, and its default case disables the editor
									// without clearing the text.
									int iType = (int)vi.Value;
									switch (iType)
									{
										case IOEXP_OUTPUT_TYPE_SYSTEM:
										case IOEXP_OUTPUT_TYPE_PARTITION:
										case IOEXP_OUTPUT_TYPE_ZONE:
											_assistant.AssignSubItemText(newSubItem, lead, column, (int)vi.Value, (int)item.Value);
											newSubItem.DisableEmbeddedControl = false;
											break;
										default:
											newSubItem.DisableEmbeddedControl = true;
											break;
									}
								}
							}
							break;
						case OUTPUT_X10_COLUMN_INDEX_PULSE:
							iOutputOrdinalNumber = _device.Panel.Quantities.WiredOutputs + row + 1;
							vi = _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPattern(iOutputOrdinalNumber));
							if (vi != null)
								if (vi.Value != null)
								{
									int iPulse = (int)vi.Value;
									switch (iPulse)
									{
										case IOEXP_OUTPUT_PATTERN_PULSE_NC_ID:
										case IOEXP_OUTPUT_PATTERN_PULSE_NO_ID:
											newSubItem.Text = item.Value.ToString();
											newSubItem.DisableEmbeddedControl = false;
											break;
										default:
											newSubItem.Text = "";
											newSubItem.DisableEmbeddedControl = true;
											break;
									}
								}
							break;
						default:
							break;
					}
				}

				// The link is registered before the value is stored, so later SearchElement
				// lookups for this item resolve to this lead, row and column.
				_assistant.Linkage(lead, row, column, item);
				_assistant.SetColor(lead, column, newSubItem, item);
				_assistant.StoreSubItemValue(newSubItem, item);
			}
			else
				Validator.SetColor(newSubItem, false);

			return newSubItem;
		}

		/// <summary>
		/// Reads the control's value, stores it in the Assistant only when it validates, and
		/// otherwise cancels so the control keeps focus; the colour reflects the result either way.
		/// </summary>
		private void OnControlValidating(object sender, CancelEventArgs e)
		{
			Control control = (Control)sender;

			object value = Collector.GetControlValue(control);
			bool color = _assistant.ValidateValue(control, value);

			if (color)
				_assistant.SetValue(control, value);
			else
				e.Cancel = true;

			Validator.SetColor(control, color);
		}

		/// <summary>
		/// Validates every cell of the grid except column 0 against the Assistant, colours each
		/// cell, and cancels focus change when any cell fails. The three lead branches do the same
		/// checks; the literals 0, 1 and 2 equal the LEAD constants.
		/// </summary>
		private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
		{
			bool color_verified = true;
			GLListView glacial_list_view = (GLListView)sender;

			// An unknown grid also gets lead 0, so it would be validated with the detectors rules.
			int lead = this.GetLeadByGlacialListView(glacial_list_view);
			if (lead == 0)
				foreach (GLVItem item in glacial_list_view.Items)
					foreach (GLVSubItem item_sub in item.SubItems)
					{
						int iColumn = item.SubItems.IndexOf(item_sub);
						if (iColumn == 0)
							continue;

						object value = _assistant.GetSubItemValue(item_sub);
						int iRow = glacial_list_view.Items.IndexOf(item);

						bool color = _assistant.Validate(lead, iRow, iColumn, value);
						color_verified &= color;

						Validator.SetColor(item_sub, color);
					}
			else if (lead == 1)
				foreach (GLVItem item in glacial_list_view.Items)
				{
					int iRow = glacial_list_view.Items.IndexOf(item);
					foreach (GLVSubItem item_sub in item.SubItems)
					{
						int iColumn = item.SubItems.IndexOf(item_sub);
						if (iColumn == 0)
							continue;

						object value = _assistant.GetSubItemValue(item_sub);

						bool color = _assistant.Validate(lead, iRow, iColumn, value);
						color_verified &= color;

						Validator.SetColor(item_sub, color);
					}
				}
			else if (lead == 2)
				foreach (GLVItem item in glacial_list_view.Items)
					foreach (GLVSubItem item_sub in item.SubItems)
					{
						int iColumn = item.SubItems.IndexOf(item_sub);
						if (iColumn == 0)
							continue;

						int iRow = glacial_list_view.Items.IndexOf(item);
						object value = _assistant.GetSubItemValue(item_sub);

						bool color = _assistant.Validate(lead, iRow, iColumn, value);
						color_verified &= color;

						Validator.SetColor(item_sub, color);
					}

			if (!color_verified)
				e.Cancel = true;
		}


		#endregion

		#region IScreen members


		/// <summary>
		/// Fixed for the window's lifetime, from the constructor.
		/// </summary>
		public System.Guid ScreenId { get { return _screen_id; } }

		/// <summary>
		/// Always false; this screen does not ask for online binding.
		/// </summary>
		public bool OnlineBinding { get { return false; } }

		/// <summary>
		/// Explicit interface implementation that just exposes the base class flag.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get { return base.ExitProgrammingFlag; }
			set { base.ExitProgrammingFlag = value; }
		}

		/// <summary>
		/// Convenience overload; the result code it creates starts as Success and is discarded.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult Result = tagOperationResult.Success;
			return GetItems(Direction, ref Result);
		}


		/// <summary>
		/// SendTransactionWithSN returns only the serial-code item from _bank, and only when its
		/// text is non-empty; Send returns the normal items minus any whose name starts with the
		/// serial-code name; any other direction returns every normal item.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if (Direction == tagOperationDirection.SendTransactionWithSN)
			{
				List<VariantItem> vit = new List<VariantItem>();
				// Reads _bank, so this path needs a prior Populate with a device set.
				VariantItem vi = _bank.GetItem(WiCommPro.VariantNames.IOExpander.SerialCode);
				if (!string.IsNullOrEmpty(vi.Value.ToString()))
					vit.Add(vi);

				return vit;
			}
			else
			{
				List<VariantItem> items = _assistant.GetItems(TagItemFilter.NormalOnly, false);

				if (Direction == tagOperationDirection.Send)
					items.RemoveAll(delegate(VariantItem item)
					{
						return item.VariantName.StartsWith(VariantNames.IOExpander.SerialCode);
					});

				return items;
			}
		}

		/// <summary>
		/// Delegates with no save request and an unknown dispatcher.
		/// </summary>
		public Registration Populate(BankStorage Bank)
		{
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Rebuilds all three grids and the bound controls from Bank, adds to the assistant bank
		/// the extra items that popups and row bundles need, then raises PopulateFinished and
		/// returns a registration. Without a device the grids are left unchanged, but the event and
		/// registration still happen.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			// Layout is suspended around the whole rebuild and resumed before events fire, so
			// handlers see a laid-out screen.
			_assistant.SuspendLayout(this);

			SerializeTypeConvert convert = new SerializeTypeConvert();

			if (_device != null)
			{
				_bank = Bank;
				// Clearing first makes Populate repeatable: rows are rebuilt, not appended.
				this.glacialListViewWiredZones.Items.Clear();
				this.glacialListViewOutputParameters.Items.Clear();
				this.glacialListViewXOutputs.Items.Clear();

				int zones = _device.Panel.Quantities.Zones;

				// Re-registers the partition follow list for both grids with
				// GetIoExpanderFollowPartition2, so the X10 grid no longer uses the
				// GetIoExpanderFollowPartition list registered in the constructor.
				_assistant.AddDropDownResources(LEAD_OUTPUT_PARM, OUTPUT_PARM_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_PARTITON, DropDownResourceManager.GetIoExpanderFollowPartition2());
				_assistant.AddDropDownResources(LEAD_OUTPUT_X10, OUTPUT_X10_COLUMN_INDEX_FLOOW, DD_PARENT_OUTPUT_TYPE_PARTITON, DropDownResourceManager.GetIoExpanderFollowPartition2());

				// One detectors row per expander input; the number column shows the panel zone it
				// maps to, e.g. with 64 zones row 0 shows 65.
				for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
				{
					GLVItem newItem = new GLVItem();
					GLVSubItem columnNumber = new GLVSubItem(convert.ToString(zones + i + 1));
					GLVSubItem columnLabel = Linkage(LEAD_DETECTORS, i, DETECTORS_COLUMN_INDEX_LABEL, Bank.GetItem(WiCommPro.VariantNames.Zone.GetLabel(zones + i + 1)));
					GLVSubItem columnPartition = Linkage(LEAD_DETECTORS, i, DETECTORS_COLUMN_INDEX_PARTITION, Bank.GetItem(WiCommPro.VariantNames.Zone.GetPartition(zones + i + 1)));
					GLVSubItem columnType = Linkage(LEAD_DETECTORS, i, DETECTORS_COLUMN_INDEX_TYPE, Bank.GetItem(WiCommPro.VariantNames.Zone.GetZoneType(zones + i + 1)));
					GLVSubItem columnSound = Linkage(LEAD_DETECTORS, i, DETECTORS_COLUMN_INDEX_SOUND, Bank.GetItem(WiCommPro.VariantNames.Zone.GetSound(zones + i + 1)));

					newItem.SubItems.Add(columnNumber);
					newItem.SubItems.Add(columnLabel);
					newItem.SubItems.Add(columnPartition);
					newItem.SubItems.Add(columnType);
					newItem.SubItems.Add(columnSound);

					glacialListViewWiredZones.Items.Add(newItem);

					// Items shown only in the detector popup or sent with a row bundle are added
					// to the assistant bank without a cell link, so popups and GenerateBundleAll
					// can find them.
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetLabel(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetChime(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetForceArm(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetNoActivity(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetAbortalarm(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetPresence(zones + i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsTermination(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsLoopResponse(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetDetectorsReport(i + 1)));
				}

				// Wired outputs use ordinals 1..WiredOutputs, and the number column shows that
				// ordinal.
				for (int i = 0; i < _device.Panel.Quantities.WiredOutputs; i++)
				{
					int iRow = i;
					int iOutputOrdinalNumber = i + 1;

					GLVItem newItem = new GLVItem();
					GLVSubItem columnNumber = new GLVSubItem(convert.ToString(iOutputOrdinalNumber));
					GLVSubItem columnLabel = Linkage(LEAD_OUTPUT_PARM, iRow, OUTPUT_PARM_COLUMN_INDEX_LABEL, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputLabel(iOutputOrdinalNumber)));
					GLVSubItem columnPattern = Linkage(LEAD_OUTPUT_PARM, iRow, OUTPUT_PARM_COLUMN_INDEX_PATTERN, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPattern(iOutputOrdinalNumber)));
					GLVSubItem columnPulse = Linkage(LEAD_OUTPUT_PARM, iRow, OUTPUT_PARM_COLUMN_INDEX_PULSE, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPulse(iOutputOrdinalNumber)));
					// Type is linked after pattern and pulse but before follow; the follow cell
					// reads the type item from the assistant bank, which Linkage has just added it
					// to.
					GLVSubItem columnType = Linkage(LEAD_OUTPUT_PARM, iRow, OUTPUT_PARM_COLUMN_INDEX_TYPE, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputType(iOutputOrdinalNumber)));
					GLVSubItem columnFloowEvent = Linkage(LEAD_OUTPUT_PARM, iRow, OUTPUT_PARM_COLUMN_INDEX_FLOOW, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputFollowEvent(iOutputOrdinalNumber)));

					newItem.SubItems.Add(columnNumber);
					newItem.SubItems.Add(columnLabel);
					newItem.SubItems.Add(columnPattern);
					newItem.SubItems.Add(columnPulse);
					newItem.SubItems.Add(columnType);
					newItem.SubItems.Add(columnFloowEvent);
					this.glacialListViewOutputParameters.Items.Add(newItem);

					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputActivation(iOutputOrdinalNumber)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(iOutputOrdinalNumber)));
				}

				// X10 ordinals start after the wired outputs, but the number column counts from 1:
				// with 2 wired outputs, the first X10 row shows 1 and uses ordinal 3.
				int iRowOffset = _device.Panel.Quantities.WiredOutputs;

				for (int i = 0; i < _device.Panel.Quantities.X10Outputs; i++)
				{
					int iRow = i;
					int iOutputOrdinalNumber = iRowOffset + i + 1;

					GLVItem newItem = new GLVItem();
					GLVSubItem columnNumber = new GLVSubItem(convert.ToString(i + 1));
					GLVSubItem columnLabel = Linkage(LEAD_OUTPUT_X10, iRow, OUTPUT_X10_COLUMN_INDEX_LABEL, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputLabel(iOutputOrdinalNumber)));
					GLVSubItem columnPattern = Linkage(LEAD_OUTPUT_X10, iRow, OUTPUT_X10_COLUMN_INDEX_PATTERN, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPattern(iOutputOrdinalNumber)));
					GLVSubItem columnPulse = Linkage(LEAD_OUTPUT_X10, iRow, OUTPUT_X10_COLUMN_INDEX_PULSE, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPulse(iOutputOrdinalNumber)));
					GLVSubItem columnType = Linkage(LEAD_OUTPUT_X10, iRow, OUTPUT_X10_COLUMN_INDEX_TYPE, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputType(iOutputOrdinalNumber)));
					GLVSubItem columnFloowEvent = Linkage(LEAD_OUTPUT_X10, iRow, OUTPUT_X10_COLUMN_INDEX_FLOOW, Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputFollowEvent(iOutputOrdinalNumber)));

					newItem.SubItems.Add(columnNumber);
					newItem.SubItems.Add(columnLabel);
					newItem.SubItems.Add(columnPattern);
					newItem.SubItems.Add(columnPulse);
					newItem.SubItems.Add(columnType);
					newItem.SubItems.Add(columnFloowEvent);
					this.glacialListViewXOutputs.Items.Add(newItem);

					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputActivation(iOutputOrdinalNumber)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(iOutputOrdinalNumber)));
				}

				// The house id combo must be filled before Linkage sets its value, or the value
				// would have no matching entry.
				Collector.Populate(this.comboBoxHouseId, DropDownResourceManager.GetIOExpanderHouseId(), true);

				Linkage(checkBoxIOExpanderSupervision, Bank.GetItem(WiCommPro.VariantNames.IOExpander.Supervision));
				Linkage(checkBoxQuickOutputOperation, Bank.GetItem(WiCommPro.VariantNames.IOExpander.QuickOutputOperation));
				// Linking the serial code also sets the Assign To visibility, which reads _bank,
				// already set above.
				Linkage(labelSerialCode, Bank.GetItem(WiCommPro.VariantNames.IOExpander.SerialCode));
				Linkage(comboBoxHouseId, Bank.GetItem(WiCommPro.VariantNames.IOExpander.HouseId));

				//Populate 'Assign To' box selection
				{
					// Entry 0 is the main panel and entries 1..Repeaters carry each repeater's
					// label; the list is built before the combo is linked so its stored value can
					// be selected.
					List<DropDownItem> box = new List<DropDownItem>();
					//Add text - MAIN PANEL
					box.Add(new DropDownItem(0, DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));

					for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
					{
						VariantItem labelVi = Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1));
						DropDownItem ddi = new DropDownItem(i + 1, (string)labelVi.Value);
						box.Add(ddi);
					}

					Collector.Populate(this.comboBoxAssignToPanelOrRepeater, box, true);
					Linkage(comboBoxAssignToPanelOrRepeater, Bank.GetItem(WiCommPro.VariantNames.IOExpander.AssignToPanelOrRepeater));
				}

				// Zone labels and user names are added as Stored items, unlike the other items
				// here; follow popups and the article builder read them back from the assistant
				// bank.
				for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);

				for (int i = 0; i < _device.Panel.Quantities.Users; i++)
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);

				// The follow-popup items are added for every output, wired and X10, under
				// continuous ordinals 1..WiredOutputs+X10Outputs.
				for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
				{
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandPartition(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandUser(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.One)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Two)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Three)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Four)));
					_assistant.Bank.Add(Bank.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Five)));
				}
			}

			_assistant.ResumeLayout(this);

			// A save is requested only when the caller asks for one.
			if (need_save)
				_assistant.NeedSave();

			if (PopulateFinished != null)
				PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));

			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		/// <summary>
		/// Forwards to the bundle overload, which does nothing; need_save is not used.
		/// </summary>
		public void Populate(Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}

		public void Populate(Bundle Bundle)
		{
		}

		/// <summary>
		/// Applies an item changed elsewhere: first as a linked control, then as a grid cell, else
		/// straight into the assistant bank. Control and cell updates mark the screen as needing a
		/// save; the plain bank path does not. PostFinished fires in all three cases.
		/// </summary>
		public void Post(VariantItem Item)
		{
			Control control = null;
			int iLead = 0, iRow = 0, iColumn = 0;

			if (_assistant.SearchElement(Item, ref control))
			{
				Linkage(control, Item);

				_assistant.NeedSave();
			}
			else if (_assistant.SearchElement(Item, ref iLead, ref iRow, ref iColumn))
			{
				// The cell is rebuilt from the item and swapped into the grid; then dependent
				// cells of the same row (pulse after a pattern change, follow after a type change)
				// are recomputed.
				GLVSubItem GLVSubItem = Linkage(iLead, iRow, iColumn, Item);

				GLListView controllerGlcialListView = GetGlacialListViewByLead(iLead);

				GLVSubItem sub_item = _assistant.UpdateGLVSubItem(controllerGlcialListView, iRow, iColumn, GLVSubItem);
				_assistant.StoreSubItemValue(sub_item, Item);

				_assistant.NeedSave();

				//needn't update application's bank, cause this one has link with controls
				DepandedDataValid(Item, iLead, iRow, iColumn);
			}
			else
				_assistant.Bank.SetValue(Item.VariantName, Item.Value);

			if (PostFinished != null)
				PostFinished(this, new ScreenPostFinishedArgs(Item));

		}

		/// <summary>
		/// Looks up the device by its signature and this screen by the window's full type name; if
		/// the device is not found, the previous permissions stay in place.
		/// </summary>
		public void SetAutorization(AccessRights AccessRights)
		{
			TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);

			if (device != null)
			{
				string identifier = this.GetType().FullName;
				_authorize_screen = device.GetScreen(identifier);
			}
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization { get { return _authorize_screen; } }

		/// <summary>
		/// Gives log entries the form ClassName.MethodName.
		/// </summary>
		public string FunctionName(string Name)
		{
			return string.Format("{0}.{1}", this.ClassName, Name);
		}

		/// <summary>
		/// Refreshes a dependent cell after its parent cell changed: fetches the dropdown list for
		/// the parent's new value, keeps the child's value if it appears in that list or else takes
		/// the list's first entry, then posts the child when it validates. Example: a type change
		/// to Partition with a follow value missing from the partition list resets follow to the
		/// first partition entry.
		/// </summary>
		private void UpdateDepanded(VariantItem ParentItem, int Lead, int Row, VariantItem _item, int DepandedColumn)
		{
			string FUNCTION_NAME = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				if (_item != null)
				{
					// The parent value is cast to int, so this is meant for dropdown parents only;
					// an exception here is logged and the child is left unchanged.
					List<DropDownItem> dropDownItems = _assistant.GetDropDownResources(Lead, DepandedColumn, (int)ParentItem.Value);
					object newValue = _item.Value;

					// The cell is rebuilt from the child's current value before it is coerced; the
					// later Post can rebuild it again with the coerced value.
					Linkage(Lead, Row, DepandedColumn, _item); //update cotnrol

					if (dropDownItems != null && dropDownItems.Count > 0)
					{
						newValue = dropDownItems[0].Value;
						foreach (DropDownItem ddi in dropDownItems)
						{
							if ((int)ddi.Value == (int)_item.Value)
							{
								newValue = ddi.Value;
								break;
							}
						}
						_item.Value = newValue;
					}
					else
					{
						_item.Value = newValue;
					}

					// Posting the child re-enters DepandedDataValid with the child's column, which
					// is neither pattern nor type, so the chain stops after one level.
					if (_assistant.ValidateValue(Lead, Row, DepandedColumn, _item.Value))
						Post(_item); 	//update bank
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
			}
		}

		/// <summary>
		/// Turns a grid row number into an output ordinal by adding WiredOutputs for X10 rows;
		/// other leads return the row unchanged.
		/// </summary>
		private int RowOffsetByLead(int lead, int row)
		{
			int val = row;

			if (lead == LEAD_OUTPUT_X10)
				val += _device.Panel.Quantities.WiredOutputs;

			return val;
		}

		/// <summary>
		/// Maps a posted parent cell to its dependent cell: pattern feeds pulse, type feeds follow.
		/// Detector cells and other columns have no dependants.
		/// </summary>
		private void DepandedDataValid(VariantItem Item, int Lead, int Row, int Column)
		{
			string FUNCTION_NAME = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				// Row + 1 makes the ordinal 1-based before the X10 offset: with 2 wired outputs,
				// X10 row 0 becomes ordinal 3.
				int _ioexp_row = RowOffsetByLead(Lead, Row + 1);

				if (Lead == LEAD_OUTPUT_PARM)
				{
					switch (Column)
					{
						case OUTPUT_PARM_COLUMN_INDEX_PATTERN:
							UpdateDepanded(Item, Lead, Row, _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPulse(_ioexp_row)), OUTPUT_PARM_COLUMN_INDEX_PULSE);
							break;
						case OUTPUT_PARM_COLUMN_INDEX_TYPE:
							UpdateDepanded(Item, Lead, Row, _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputFollowEvent(_ioexp_row)), OUTPUT_PARM_COLUMN_INDEX_FLOOW);
							break;
						default:
							break;
					}
				}
				else if (Lead == LEAD_OUTPUT_X10)
				{
					switch (Column)
					{
						case OUTPUT_X10_COLUMN_INDEX_PATTERN:
							UpdateDepanded(Item, Lead, Row, _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPulse(_ioexp_row)), OUTPUT_X10_COLUMN_INDEX_PULSE);
							break;
						case OUTPUT_X10_COLUMN_INDEX_TYPE:
							UpdateDepanded(Item, Lead, Row, _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputFollowEvent(_ioexp_row)), OUTPUT_X10_COLUMN_INDEX_FLOOW);
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
			}
		}

		/// <summary>
		/// Must be called before Populate; the Assistant receives the same device for its own
		/// lookups.
		/// </summary>
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			_device = Device;
			_assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}


		/// <summary>
		/// The ignore-save flag is set only for the duration of ValidateChildren and always reset
		/// to false, so later control validations run with the flag cleared.
		/// </summary>
		public bool IsValidate(bool ForceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

			bool validateResult = ValidateChildren();

			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return validateResult;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public void NeedSave() { _assistant.NeedSave(); }

		public void ResetSave() { _assistant.ResetSave(); }


		/// <summary>
		/// The rest of the interface members return fixed answers or do nothing on this screen.
		/// </summary>
		public tagWindowStatus Status { get { return tagWindowStatus.Operational; } }

		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus status, List<object> Arguments) { }

		/// <summary>
		/// Setting it locks or unlocks every control except the three grids, the house id combo and
		/// panel9, which holds the serial code, Assign To and settings check boxes.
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
				Control[] controls_to_ignore = 
				{ 
					glacialListViewOutputParameters,
					glacialListViewWiredZones,
					glacialListViewXOutputs,
					this.comboBoxHouseId,
					this.panel9
				};
				_assistant.LockControls(!_editable, controls_to_ignore);
			}
		}

		/// <summary>
		/// The full type name is also the key SetAutorization uses to find this screen's
		/// permissions.
		/// </summary>
		public string Signature { get { return this.GetType().FullName; } }

		public tagAutoReceive AutoReceive { get { return tagAutoReceive.Disabled; } }

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
		}

		#region Obsolete

		public bool Printable { get { return true; } }

		public bool Verified { get { return true; } }

		public bool Hidden { get { return false; } }

		public void Popup(ScreenPopupParameters Parameters)
		{
		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}

		public ScreenTraffic Traffic { get { return new ScreenTraffic(); } }

		/// <summary>
		/// Each read returns a new object whose allocated names hold only the expander's
		/// allocated-item name.
		/// </summary>
		public Specific Specific
		{
			get
			{
				return new Specific()
				{
					AllocatedNames = { VariantNames.IOExpander.Allocated }
				};
			}
		}

		public bool CanCapture { get { return true; } }

		public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
		{
		}
		#endregion

		/// <summary>
		/// for documentation purpose
		/// </summary>
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// Reads quantities before the try block, so a missing device is not caught by the
			// handler below.
			int zonesQuantity = _device.Panel.Quantities.Zones;
			int wiredOutputs = _device.Panel.Quantities.WiredOutputs;

			// A separate Assistant is used only to trim label texts, leaving the screen's
			// Assistant untouched.
			Assistant articlerAssistant = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, articlerAssistant.TrimLabelText(this.Text));

			try
			{
				int iGroupIndex = 1;
				int iItemIndex = 1;

				#region Group #1 - Setttings
				// Group and item indexes count from 1; item numbering restarts for each group, and
				// group numbering carries on across all groups.
				Group setttingsGroup = new Group(iGroupIndex++, articlerAssistant.TrimLabelText(label22.Text));
				setttingsGroup.Add(iItemIndex, new Filed(iItemIndex++, this.checkBoxQuickOutputOperation, VariantNames.IOExpander.QuickOutputOperation));
				setttingsGroup.Add(iItemIndex, new Filed(iItemIndex++, this.checkBoxIOExpanderSupervision, VariantNames.IOExpander.Supervision));
				#endregion

				#region Group #2 - Sial Number
				iItemIndex = 1;
				Group serialGroup = new Group(iGroupIndex++, articlerAssistant.TrimLabelText(label5.Text));
				serialGroup.Add(iItemIndex, new Filed(iItemIndex++, this.label6, VariantNames.IOExpander.SerialCode));
				serialGroup.Add(iItemIndex, new Filed(iItemIndex++, this.labelAssignTo, VariantNames.IOExpander.AssignToPanelOrRepeater));
				#endregion

				#region Group #3 - Wired Zones
				int iRow = 1;
				Group wiredZonesGroup = new Group(iGroupIndex++, articlerAssistant.TrimLabelText(panelZonesSeqSoak.Text));
				Grid wiredZonesGrid = new Grid(iRow, this.glacialListViewWiredZones, _assistant.GetVariantNames(LEAD_DETECTORS, this.glacialListViewWiredZones));

				// The detector popup is created only to read its field list for column headers,
				// then disposed; index 0 is a placeholder row for that purpose.
				AdvancedIOExpanderWiredDetectoreWindow frmPatternWired = new AdvancedIOExpanderWiredDetectoreWindow(this, 0);
				foreach (object item in frmPatternWired.GetGroupsArticle()[0].Items)
				{
					int columnWidth = 1;
					Filed filed = (Filed)item;

					// Zone-indexed fields (chime, force arm, no activity, abort alarm, presence)
					// get a width of 1 plus the zone count: with 64 zones the width is 65.
					if ((filed.VariantName == WiCommPro.VariantNames.Zone.GetChime(VariantNames.Common.NoneIndex))
							|| (filed.VariantName == WiCommPro.VariantNames.Zone.GetForceArm(VariantNames.Common.NoneIndex))
							|| (filed.VariantName == WiCommPro.VariantNames.Zone.GetNoActivity(VariantNames.Common.NoneIndex))
							|| (filed.VariantName == WiCommPro.VariantNames.Zone.GetAbortalarm(VariantNames.Common.NoneIndex))
							|| (filed.VariantName == WiCommPro.VariantNames.Zone.GetPresence(VariantNames.Common.NoneIndex)))
					{
						columnWidth += zonesQuantity;
					}

					wiredZonesGrid.AddColumnHeader(filed.Text, filed.VariantName, columnWidth);
				}
				frmPatternWired.Dispose();

				wiredZonesGroup.Add(iRow++, wiredZonesGrid);
				#endregion

				#region Group #4 - Outputs Parameters
				iRow = 1;
				Group outputsParametersGroup = new Group(iGroupIndex++, articlerAssistant.TrimLabelText(label2.Text));
				Grid outputsParametersGrid = new Grid(iRow, this.glacialListViewOutputParameters, _assistant.GetVariantNames(LEAD_OUTPUT_PARM, this.glacialListViewOutputParameters));

				// The output grids list the fields of both follow popups as extra columns, then a
				// user column taken from the follow-user item name.
				AdvancedIOExpanderFollowDetectorWindow frmFollowDetectorWindow = new AdvancedIOExpanderFollowDetectorWindow(this, 0, true);

				foreach (Filed filed in frmFollowDetectorWindow.GetGroupsArticle()[0].Items)
					outputsParametersGrid.AddColumnHeader(filed.Text, filed.VariantName);
				frmFollowDetectorWindow.Dispose();

				AdvancedIOExpanderFollowPartitionWindow frmFollowPartitionWindow = new AdvancedIOExpanderFollowPartitionWindow(this, 0, true);

				foreach (Filed filed in frmFollowPartitionWindow.GetGroupsArticle()[0].Items)
					outputsParametersGrid.AddColumnHeader(filed.Text, filed.VariantName);
				frmFollowPartitionWindow.Dispose();

				outputsParametersGrid.AddColumnHeader(articlerAssistant.TrimLabelText(label3.Text), VariantNames.IOExpander.GetOutputExpandUser(VariantNames.Common.NoneIndex));

				outputsParametersGroup.Add(iRow++, outputsParametersGrid);
				#endregion

				#region Group #5 - Output X10
				iRow = 1;
				Group outputsX10Group = new Group(iGroupIndex++, articlerAssistant.TrimLabelText(label1.Text));
				outputsX10Group.Add(iRow, new Filed(iRow++, this.label4, VariantNames.IOExpander.HouseId));
				Grid outputsX10Grid = new Grid(iRow, this.glacialListViewXOutputs, _assistant.GetVariantNames(LEAD_OUTPUT_X10, this.glacialListViewXOutputs));

				AdvancedIOExpanderFollowDetectorWindow frmFollowDetectorWindow2 = new AdvancedIOExpanderFollowDetectorWindow(this, 0, true);
				foreach (Filed filed in frmFollowDetectorWindow2.GetGroupsArticle()[0].Items)
					outputsX10Grid.AddColumnHeader(filed.Text, filed.VariantName);
				frmFollowDetectorWindow2.Dispose();

				AdvancedIOExpanderFollowPartitionWindow frmFollowPartitionWindow2 = new AdvancedIOExpanderFollowPartitionWindow(this, 0, true);
				foreach (Filed filed in frmFollowPartitionWindow2.GetGroupsArticle()[0].Items)
					outputsX10Grid.AddColumnHeader(filed.Text, filed.VariantName);
				frmFollowPartitionWindow2.Dispose();

				// Unlike the wired grid, the X10 user column passes wiredOutputs + 1 as its third
				// argument, matching the X10 numbering offset.
				outputsX10Grid.AddColumnHeader(articlerAssistant.TrimLabelText(label3.Text), VariantNames.IOExpander.GetOutputExpandUser(VariantNames.Common.NoneIndex), wiredOutputs + 1);

				outputsX10Group.Add(iRow++, outputsX10Grid);
				#endregion

				#region Group #6 - DTMF
				iRow = 1;
				// The DTMF window is populated from the assistant bank so its groups describe the
				// current values; it is not disposed here.
				DTMFControlWindow frmDTMF = new DTMFControlWindow(this);
				frmDTMF.SetDevice(_device);
				frmDTMF.SetOnline(_online);
				frmDTMF.SetAutorization(_authorize_screen);
				frmDTMF.Populate(_assistant.Bank);


				// The group index is passed by reference so DTMF groups continue the numbering:
				// after the five groups above it arrives as 6.
				List<Group> DTMFGroups = frmDTMF.GetGroupsArticle(ref iGroupIndex);
				#endregion

				screen.Add(setttingsGroup.Index, setttingsGroup);
				screen.Add(serialGroup.Index, serialGroup);
				screen.Add(wiredZonesGroup.Index, wiredZonesGroup);
				screen.Add(outputsParametersGroup.Index, outputsParametersGroup);
				screen.Add(outputsX10Group.Index, outputsX10Group);

				foreach (Group item in DTMFGroups)
					screen.Add(item.Index, item);

				if (_device != null)
				{
					// Follow-zone slots offer entry 0 (none) and then every panel zone and UO
					// label, read from the Stored zone labels by 1-based number.
					List<DropDownItem> complied_ddi_wired_zones = new List<DropDownItem>();
					complied_ddi_wired_zones.Add(new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));

					for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; i++)
					{
						VariantItem labelVi = _assistant.Bank.GetItem(WiCommPro.VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored);
						DropDownItem ddi = new DropDownItem(i + 1, (string)labelVi.Value);
						complied_ddi_wired_zones.Add(ddi);
					}
					// Detector dropdowns are keyed by the panel zone number zonesQuantity + i + 1,
					// and expander detector dropdowns by i + 1, as in Populate.
					for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
					{
						screen.AddDropDownItems(WiCommPro.VariantNames.Zone.GetPartition(zonesQuantity + i + 1), DropDownResourceManager.GetPartitionsMask());
						screen.AddDropDownItems(WiCommPro.VariantNames.Zone.GetZoneType(zonesQuantity + i + 1), DropDownResourceManager.GetZoneTypes());
						screen.AddDropDownItems(WiCommPro.VariantNames.Zone.GetSound(zonesQuantity + i + 1), DropDownResourceManager.GetZoneSounds());
						screen.AddDropDownItems(WiCommPro.VariantNames.Zone.GetChime(zonesQuantity + i + 1), DropDownResourceManager.GetZoneChime());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetDetectorsTermination(i + 1), DropDownResourceManager.GetIoExpanderDetectorTermination());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetDetectorsLoopResponse(i + 1), DropDownResourceManager.GetIoExpanderDetectorLoopResponse());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetDetectorsReport(i + 1), DropDownResourceManager.GetIoExpanderDetectorReport());
					}
					// Each pass registers lists for wired output i + 1 and also pattern and type
					// for output wiredOutputs + i + 1, so the X10 pattern and type lists are added
					// by this same loop.
					for (int i = 0; i < _device.Panel.Quantities.WiredOutputs; i++)
					{
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputPattern(i + 1), DropDownResourceManager.GetIoExpanderOutputPattern());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputType(i + 1), DropDownResourceManager.GetIoExpanderOutputType());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputFollowEvent(i + 1), DropDownResourceManager.GetIoExpanderFollowPartition2());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputPattern(wiredOutputs + i + 1), DropDownResourceManager.GetIoExpanderOutputPattern());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputType(wiredOutputs + i + 1), DropDownResourceManager.GetIoExpanderOutputType());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.One), complied_ddi_wired_zones);
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Two), complied_ddi_wired_zones);
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Three), complied_ddi_wired_zones);
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Four), complied_ddi_wired_zones);
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Five), complied_ddi_wired_zones);
						// Activation and deactivation receive both the zone and the partition
						// operation lists under the same name.
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
						screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.GetOutputExpandPartition(i + 1), DropDownResourceManager.GetPartitionsMask());
					}

					screen.AddDropDownItems(WiCommPro.VariantNames.IOExpander.HouseId, DropDownResourceManager.GetIOExpanderHouseId());

					// User names and panel zone labels are marked ignored, so the article does not
					// list them as this screen's own items.
					for (int i = 0; i < _device.Panel.Quantities.Users; i++)
						screen.AddIgnoredVariantItems(WiCommPro.VariantNames.Codes.GetFullName(i + 1));

					for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
						screen.AddIgnoredVariantItems(WiCommPro.VariantNames.Zone.GetLabel(i + 1));

					//Populate drop down box for 'Assign To' box selection
					{
						List<DropDownItem> box = new List<DropDownItem>();
						//Add text - MAIN PANEL
						box.Add(new DropDownItem(0, DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));

						for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
						{
							// Uses _bank, the bank of the last Populate, for repeater labels,
							// unlike the zone labels read from the assistant bank.
							VariantItem labelVi = _bank.GetItem(VariantNames.Repeater.GetLabel(i + 1));
							DropDownItem ddi = new DropDownItem(i + 1, (string)labelVi.Value);
							box.Add(ddi);
						}

						screen.AddDropDownItems(VariantNames.IOExpander.AssignToPanelOrRepeater, box);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged, and the article built so far is still returned.
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}

			return screen;
		}

		/// <summary>
		/// These setters store nothing except the version and online state.
		/// </summary>
		public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries) { }

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager) { }

		public void SetDeviceVersion(decimal deviceVersion) { DeviceVer = deviceVersion; }

		public void SetOnline(bool Online) { _online = Online; }

		public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

		/// <summary>
		/// Identifies a grid by reference; a grid other than the three returns 0, the same as the
		/// detectors lead.
		/// </summary>
		private int GetLeadByGlacialListView(GLListView gl_listview)
		{
			int lead = 0;

			if (gl_listview.Equals(glacialListViewWiredZones))
				lead = LEAD_DETECTORS;
			else if (gl_listview.Equals(glacialListViewOutputParameters))
				lead = LEAD_OUTPUT_PARM;
			else if (gl_listview.Equals(glacialListViewXOutputs))
				lead = LEAD_OUTPUT_X10;

			return lead;
		}

		/// <summary>
		/// Inverse of the lookup above; an unknown lead yields null.
		/// </summary>
		private GLListView GetGlacialListViewByLead(int lead)
		{
			GLListView glacialListView = null;

			if (lead == LEAD_DETECTORS)
				glacialListView = glacialListViewWiredZones;
			else if (lead == LEAD_OUTPUT_PARM)
				glacialListView = glacialListViewOutputParameters;
			else if (lead == LEAD_OUTPUT_X10)
				glacialListView = glacialListViewXOutputs;

			return glacialListView;
		}

		/// <summary>
		/// Reads the int value behind a dropdown cell, used to pick the follow list from the row's
		/// current type; it assumes the lead, row and column exist.
		/// </summary>
		int GetDropDownItemValue(int lead, int row, int column)
		{
			GLVSubItem sub_item = GetGlacialListViewByLead(lead).Items[row].SubItems[column];
			return (int)_assistant.GetDropDownItem(sub_item, lead, column).Value;
		}

		/// <summary>
		/// Configures the partition box selection each time it is shown in the detectors grid: one
		/// box per panel partition, grid mode, the grid's read-only state and the cell's colour.
		/// The row item is kept in Tag so the box handlers can find their row, and the template is
		/// registered against its cell.
		/// </summary>
		private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
		{
			try
			{
				GLListView glacial_list_view = (GLListView)source;
				int lead = this.GetLeadByGlacialListView(glacial_list_view);

				if (lead == LEAD_DETECTORS && args.Column == DETECTORS_COLUMN_INDEX_PARTITION)
				{
					GlacialTemplateBoxSelection box_selection = (GlacialTemplateBoxSelection)args.Control;

					box_selection.Tag = args.Item;
					box_selection.BoxColor = TagSelectedBoxColor.Green;
					box_selection.BoxCount = this._device.Panel.Quantities.Partitions;
					box_selection.AutoSize = false;
					box_selection.GridMode = true;
					box_selection.ReadOnly = ((GLListView)source).ReadOnly;
					box_selection.BackColor = args.Item.SubItems[args.Column].BackColor;

					box_selection.SelectionChange += new EventHandler(this.OnBoxSelectionSelectionChange);
					box_selection.GridSelectetChange += new GridSelectetChangeEventHandler(OnBoxSelectionGridSelectetChange);
					box_selection.Click += new EventHandler(OnBoxSelectionClick);
					box_selection.MouseDown += new MouseEventHandler(OnBoxSelectionMouseDown);

					box_selection.SetKeyStroke(this._key_stroke);

					var glv_sub_item = args.Item.SubItems[args.Column];
					_assistant.AddTemplateControl(glv_sub_item, args.Column, box_selection);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Only for the detectors grid: a partition template takes the cell's background while
		/// selected and the grid's background otherwise.
		/// </summary>
		private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
		{
			try
			{
				GLListView glacial_list_view = (GLListView)sender;
				var lead = this.GetLeadByGlacialListView(glacial_list_view);

				if (0 == lead)
				{
					var template = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);
					if (template != null)
						template.BackColor = (e.Selected) ? e.SubItem.BackColor : glacial_list_view.BackColor;
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Prepares the editor before a cell edit: label text boxes get colours and the label's
		/// range, dropdowns get their list, and pulse editors get their numeric range. Opening a
		/// pattern or type dropdown first disables the row's pulse or follow editor; the after-edit
		/// handler re-enables it when the new value allows.
		/// </summary>
		private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
		{
			try
			{
				GLListView glacial_list_view = (GLListView)source;

				int lead = this.GetLeadByGlacialListView(glacial_list_view);

				args.Control.Font = this.Font;

				int iRow = glacial_list_view.Items.IndexOf(args.Item);

				if (lead == LEAD_DETECTORS)
				{
					switch (args.Column)
					{
						// Columns are matched by number here: 1 label, 3 type, 4 sound for
						// detectors, the same positions as the DETECTORS constants.
						case 1:
							{
								TextBox txt = (TextBox)args.Control;
								txt.BackColor = ColorStylePicker.BackColor;
								txt.ForeColor = ColorStylePicker.ForeColor;

								Command cmdLabel = _assistant.GetColumnCommand(args.Column);
								Collector.SetControlRange(txt, cmdLabel);
							}
							break;
						case 3:
						case 4:
							{
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
							}
							break;
						default:
							break;
					}
				}
				else if (lead == LEAD_OUTPUT_PARM)
				{
					switch (args.Column)
					{
						case 1:
							{
								TextBox txt = (TextBox)args.Control;
								txt.BackColor = ColorStylePicker.BackColor;
								txt.ForeColor = ColorStylePicker.ForeColor;

								Command cmdLabel = _assistant.GetColumnCommand(args.Column);
								Collector.SetControlRange(txt, cmdLabel);
							}
							break;
						case 2:		//pattern dropdown
							{
								args.Item.SubItems[OUTPUT_PARM_COLUMN_INDEX_PULSE].DisableEmbeddedControl = true;
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
							}
							break;
						case 4:	//type dropdown
							{
								args.Item.SubItems[OUTPUT_PARM_COLUMN_INDEX_FLOOW].DisableEmbeddedControl = true;
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
							}
							break;
						case 5: //follow dropdown
							{
								// The follow list depends on the row's current type, read from the
								// type cell, not from the bank.
								int iType = this.GetDropDownItemValue(lead, iRow, OUTPUT_PARM_COLUMN_INDEX_TYPE);

								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column, iType), true);
							}
							break;
						case 3:
							{
								// The pulse editor is the numeric template set in
								// PopulateGlacialListViewEmbeddedControlTemplate; its range comes
								// from the Assistant's command for this lead and column.
								Control numUPD = (GlacialTemplateNumericUpDown)args.Control;
								numUPD.BackColor = ColorStylePicker.BackColor;
								numUPD.ForeColor = ColorStylePicker.ForeColor;

								Command cmdValue = _assistant.GetColumnCommand(lead, args.Column);
								Collector.SetControlRange(numUPD, cmdValue);
							}
							break;
						default:
							break;
					}
				}
				else if (lead == LEAD_OUTPUT_X10)
				{
					switch (args.Column)
					{
						case 1:
							TextBox rt = (TextBox)args.Control;
							rt.BackColor = ColorStylePicker.BackColor;
							rt.ForeColor = ColorStylePicker.ForeColor;
							Command cmdValue = _assistant.GetColumnCommand(args.Column);
							Collector.SetControlRange(rt, cmdValue);
							break;
						case 2:
							{
								args.Item.SubItems[OUTPUT_X10_COLUMN_INDEX_PULSE].DisableEmbeddedControl = true;
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
							}
							break;
						case 4:
							{
								args.Item.SubItems[OUTPUT_X10_COLUMN_INDEX_FLOOW].DisableEmbeddedControl = true;
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
							}
							break;
						case 5:
							{
								int iType = GetDropDownItemValue(lead, iRow, OUTPUT_X10_COLUMN_INDEX_TYPE);

								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column, iType), true);
							}
							break;
						case 3:
							{
								Control numUPD = (GlacialTemplateNumericUpDown)args.Control;
								numUPD.BackColor = ColorStylePicker.BackColor;
								numUPD.ForeColor = ColorStylePicker.ForeColor;

								Command cmdPulse = _assistant.GetColumnCommand(lead, args.Column);
								Collector.SetControlRange(numUPD, cmdPulse);
							}
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Both helpers return the column for an output lead and -1 for any other lead; the pulse
		/// helper gives 3 for either output grid.
		/// </summary>
		private int GetPatternColumnNumberByLead(int lead)
		{
			int column_number = -1;

			if (lead == LEAD_OUTPUT_PARM)
				column_number = OUTPUT_PARM_COLUMN_INDEX_PATTERN;
			else if (lead == LEAD_OUTPUT_X10)
				column_number = OUTPUT_X10_COLUMN_INDEX_PATTERN;

			return column_number;
		}

		private int GetPulseColumnNumberByLead(int lead)
		{
			int column_number = -1;

			if (lead == LEAD_OUTPUT_PARM)
				column_number = OUTPUT_X10_COLUMN_INDEX_PULSE;
			else if (lead == LEAD_OUTPUT_X10)
				column_number = OUTPUT_X10_COLUMN_INDEX_PULSE;

			return column_number;
		}

		/// <summary>
		/// Returns the follow column for an output lead and -1 otherwise, so the type-change path
		/// skips detectors.
		/// </summary>
		private int GetFollowByLead(int lead)
		{
			int column_number = -1;

			if (lead == LEAD_OUTPUT_PARM)
				column_number = OUTPUT_PARM_COLUMN_INDEX_FLOOW;
			else if (lead == LEAD_OUTPUT_X10)
				column_number = OUTPUT_X10_COLUMN_INDEX_FLOOW;

			return column_number;
		}

		/// <summary>
		/// Called directly from the after-edit handler with the combo's Tag holding the edit
		/// arguments and the row's Tag holding the lead; both Tags must be set first, or the casts
		/// fail and the error is only logged.
		/// </summary>
		private void OnComboBoxOutputPatternSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ComboBox combo_box = (ComboBox)sender;
				GLVEmbeddedControlEventArgs args = (GLVEmbeddedControlEventArgs)combo_box.Tag;

				int iPattern = (int)((DropDownItem)combo_box.SelectedItem).Value;

				int iLead = (int)args.Item.Tag;

				int iPulseColumnNumber = this.GetPulseColumnNumberByLead(iLead);
				if (iPulseColumnNumber != -1)
				{
					GLVSubItem glv_subitem_pulse = args.Item.SubItems[iPulseColumnNumber];
					UpdatePulseCountAccordingToPattern(glv_subitem_pulse, iLead, iPattern);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Same Tag contract as the pattern handler; the new type value selects how the follow cell
		/// is reset.
		/// </summary>
		private void OnComboBoxOutputTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ComboBox combo_box = (ComboBox)sender;
				GLVEmbeddedControlEventArgs args = (GLVEmbeddedControlEventArgs)combo_box.Tag;

				int iDD_parent_output_type = (int)((DropDownItem)combo_box.SelectedItem).Value;

				int iLead = (int)args.Item.Tag;

				int iFollowColumnNumber = this.GetFollowByLead(iLead);
				if (iFollowColumnNumber != -1)
				{
					GLVSubItem glv_subitem_follow = args.Item.SubItems[iFollowColumnNumber];
					UpdateFollowTypeAccordingToType(glv_subitem_follow, iLead, iDD_parent_output_type);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Enables the pulse cell for pulse patterns 0 and 2 and otherwise blanks and disables it.
		/// When a pulse pattern is chosen and the cell is empty, it fills in the device default for
		/// output 1's pulse item, whatever the row, or 0 when that item or the device is missing.
		/// </summary>
		private void UpdatePulseCountAccordingToPattern(GLVSubItem glv_subitem_pulse, int lead, int pattern)
		{
			string FUNCTION_NAME = FunctionName(MethodBase.GetCurrentMethod().Name);

			int iPulseColumnNumber = this.GetPulseColumnNumberByLead(lead);
			try
			{
				if (iPulseColumnNumber != -1)
				{
					if ((pattern == IOEXP_OUTPUT_PATTERN_PULSE_NC_ID) || (pattern == IOEXP_OUTPUT_PATTERN_PULSE_NO_ID))
					{
						object outputPulseDefaultValue = 0;

						if (glv_subitem_pulse.Text == string.Empty)
						{
							VariantItem outputPulseVi = _assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputPulse(1));
							if (outputPulseVi != null && _device != null)
							{
								outputPulseDefaultValue = _device.GetDefaultValue(outputPulseVi.VariantName);
							}
							glv_subitem_pulse.Text = outputPulseDefaultValue.ToString();
						}
						glv_subitem_pulse.DisableEmbeddedControl = false;
					}
					else
					{
						glv_subitem_pulse.Text = string.Empty;
						glv_subitem_pulse.DisableEmbeddedControl = true;
					}
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="glv_subitem_follow"></param>
		/// <param name="lead"></param>
		/// <param name="dd_parent"></param>
		private void UpdateFollowTypeAccordingToType(GLVSubItem glv_subitem_follow, int lead, int dd_parent)
		{
			// Failures are logged under the name DepandedDataValid rather than this method's name.
			string FUNCTION_NAME = FunctionName("DepandedDataValid");

			int iFollowColumnNumber = this.GetFollowByLead(lead);
			try
			{
				if (iFollowColumnNumber != -1)
				{
					// System, Partition and Zone types show the follow cell with text from the
					// list for that type and a null value, and enable its editor; Code and unknown
					// types blank and disable it.
					switch (dd_parent)
					{
						case DD_PARENT_OUTPUT_TYPE_SYSTEM:
						case DD_PARENT_OUTPUT_TYPE_PARTITON:
						case DD_PARENT_OUTPUT_TYPE_ZONE:
							_assistant.AssignSubItemText(glv_subitem_follow, lead, iFollowColumnNumber, dd_parent, null);
							glv_subitem_follow.DisableEmbeddedControl = false;
							break;
						case DD_PARENT_OUTPUT_TYPE_CODE:
						default:
							glv_subitem_follow.Text = string.Empty;
							glv_subitem_follow.DisableEmbeddedControl = true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
			}
		}

		/// <summary>
		/// Converts the finished editor's value for the Assistant, saves it only if valid, and
		/// always stores it in the cell and colours the cell. Pattern and type edits also reset the
		/// row's pulse or follow cell through the SelectedIndexChanged handlers.
		/// </summary>
		private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
		{
			try
			{
				GLListView glacial_list_view = (GLListView)source;

				int lead = this.GetLeadByGlacialListView(glacial_list_view);

				switch (lead)
				{
					case LEAD_DETECTORS:
						// Edits are ignored unless the grid holds exactly as many rows as the
						// device quantity for that grid.
						if (((GLListView)source).Items.Count != _device.Panel.Quantities.Expanders)
							return;
						break;
					case LEAD_OUTPUT_PARM:
						if (((GLListView)source).Items.Count != _device.Panel.Quantities.WiredOutputs)
							return;
						break;
					case LEAD_OUTPUT_X10:
						if (((GLListView)source).Items.Count != _device.Panel.Quantities.X10Outputs)
							return;
						break;
				}

				int iRow = glacial_list_view.Items.IndexOf(args.Item);
				int iColumn = args.Column;

				object value = null;
				Control ctrl = args.Control;
				GLVSubItem glv_subitem = args.Item.SubItems[iColumn];

				if (lead == LEAD_DETECTORS)
				{
					if (ctrl.GetType() == typeof(GComboBox))
					{
						// Only GComboBox and GTextBox editors are read for detectors; the
						// partition box updates its value through OnBoxSelectionSelectionChange
						// instead.
						value = ((DropDownItem)((GComboBox)ctrl).SelectedItem).Value;
					}
					else if (ctrl.GetType() == typeof(GTextBox))
					{
						value = ((GTextBox)ctrl).Text;
					}
				}
				else if (lead == LEAD_OUTPUT_PARM)
				{
					if (ctrl.GetType() == typeof(GComboBox))
					{
						DropDownItem newlyCreated = (DropDownItem)((GComboBox)ctrl).SelectedItem;

						if (newlyCreated != null)
							value = newlyCreated.Value;

						switch (iColumn)
						{
							case OUTPUT_PARM_COLUMN_INDEX_TYPE:
								// Both Tags are set before the direct call because the handler
								// recovers the edit arguments and lead from them.
								args.Item.Tag = lead;
								((GComboBox)args.Control).Tag = args;
								this.OnComboBoxOutputTypeSelectedIndexChanged(args.Control, EventArgs.Empty);
								break;
							case OUTPUT_PARM_COLUMN_INDEX_FLOOW:
								// A disabled follow editor is saved as type None, 0.
								if (!args.Control.Enabled)
									value = IOEXP_OUTPUT_TYPE_NONE;
								break;
							case OUTPUT_PARM_COLUMN_INDEX_PATTERN:
								args.Item.Tag = lead;
								((GComboBox)args.Control).Tag = args;
								this.OnComboBoxOutputPatternSelectedIndexChanged(args.Control, EventArgs.Empty);
								break;
							case OUTPUT_PARM_COLUMN_INDEX_PULSE:
								// A disabled pulse combo is saved as 5.
								if (!args.Control.Enabled)
									value = 5;
								break;
							default:
								break;
						}
					}
					else if (ctrl.GetType() == typeof(GTextBox))
					{
						value = ((GTextBox)ctrl).Text;
					}
					else if (ctrl.GetType() == typeof(GlacialTemplateNumericUpDown))
					{
						// Numeric pulse edits arrive through the up-down template.
						value = ((GlacialTemplateNumericUpDown)ctrl).Value;
					}
				}
				else if (lead == LEAD_OUTPUT_X10)
				{
					if (ctrl.GetType() == typeof(GComboBox))
					{
						DropDownItem newlyCreated = (DropDownItem)((GComboBox)ctrl).SelectedItem;

						if (newlyCreated != null)
							value = newlyCreated.Value;

						switch (iColumn)
						{
							case OUTPUT_X10_COLUMN_INDEX_TYPE:
								args.Item.Tag = lead;
								((GComboBox)args.Control).Tag = args;
								this.OnComboBoxOutputTypeSelectedIndexChanged(args.Control, EventArgs.Empty);
								break;
							case OUTPUT_X10_COLUMN_INDEX_PATTERN:
								args.Item.Tag = lead;
								((GComboBox)args.Control).Tag = args;
								this.OnComboBoxOutputPatternSelectedIndexChanged(args.Control, EventArgs.Empty);
								break;
							case OUTPUT_X10_COLUMN_INDEX_PULSE:
								if (!args.Control.Enabled)
									value = 5;
								break;
							default:
								break;
						}
					}
					else if (ctrl.GetType() == typeof(GTextBox))
					{
						value = ((GTextBox)ctrl).Text;
					}
					else if (ctrl.GetType() == typeof(GlacialTemplateNumericUpDown))
					{
						value = ((GlacialTemplateNumericUpDown)ctrl).Value;
					}
				}

				// A failed value is still stored in the cell and coloured invalid, so Validating
				// can report it later even though the bank keeps the old value.
				bool color = _assistant.ValidateValue(lead, iRow, iColumn, value);
				if (color)
					_assistant.SetValue(lead, iRow, iColumn, value);

				_assistant.StoreSubItemValue(glv_subitem, value);

				Validator.SetColor(glv_subitem, color);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Check-box cells write their bool state to the Assistant without validation and store it
		/// in the cell.
		/// </summary>
		private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
		{
			try
			{
				GLListView glacial_list_view = (GLListView)source;

				int lead = this.GetLeadByGlacialListView(glacial_list_view);
				int iRow = glacial_list_view.Items.IndexOf(args.Item);
				int iColumn = args.ColumnIndex;

				bool val = (args.NewCheckValue == CheckState.Checked ? true : false);

				GLVSubItem glv_subitem = args.Item.SubItems[iColumn];

				_assistant.SetValue(lead, iRow, iColumn, val);
				_assistant.StoreSubItemValue(glv_subitem, val);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}


		/// <summary>
		/// Passes the partition box's toggle and grouping gestures to the detectors grid so cell
		/// marking follows the box: a toggle marks one cell, and the start or end of grouping marks
		/// a range.
		/// </summary>
		private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e)
		{
			try
			{
				int iLead = LEAD_DETECTORS;
				GLListView glacial_list_view = GetGlacialListViewByLead(iLead);

				GLVSubItem item_sub_item = ((GLVItem)((GlacialTemplateBoxSelection)sender).Tag).SubItems[DETECTORS_COLUMN_INDEX_PARTITION];

				TagSelectedStatus selected_strategy = e.Status;
				switch (selected_strategy)
				{
					case TagSelectedStatus.ItemToggle:
						glacial_list_view.SingleCellMark(item_sub_item);
						break;
					case TagSelectedStatus.StartGrouping:
					case TagSelectedStatus.EndGrouping:
						glacial_list_view.GroupCellMarked(item_sub_item);
						break;
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Writes the box's partition selection to the Assistant for the detectors row kept in the
		/// box's Tag; the SetValue overload used here takes no lead.
		/// </summary>
		private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
		{
			try
			{
				if (_device == null)
					return;

				int iLead = LEAD_DETECTORS;
				GlacialTemplateBoxSelection box_selection = (GlacialTemplateBoxSelection)sender;

				GLVItem item = (GLVItem)box_selection.Tag;
				int iRow = GetGlacialListViewByLead(iLead).Items.IndexOf(item);
				int iColumn = DETECTORS_COLUMN_INDEX_PARTITION;

				object value = box_selection.Selection;

				GLVSubItem glv_subitem = item.SubItems[iColumn];

				_assistant.SetValue(iRow, iColumn, value);
				_assistant.StoreSubItemValue(glv_subitem, value);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Clicking inside a partition box selects its row in the grid, since the box covers the
		/// cell.
		/// </summary>
		private void OnBoxSelectionClick(object sender, EventArgs e)
		{
			try
			{
				int iLead = LEAD_DETECTORS;
				GLListView glacial_list_view = GetGlacialListViewByLead(iLead);

				GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;

				glacial_list_view.SetItemSelected(item);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Converts the mouse position from box coordinates to grid coordinates by adding the
		/// cell's origin: a cell at (200, 44) clicked at (5, 3) gives (205, 47), which becomes the
		/// grid's current cell location.
		/// </summary>
		private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
				GLListView glacial_list_view = GetGlacialListViewByLead(LEAD_DETECTORS);
				Rectangle sub_item_rectangle = glacial_list_view.GetSubItemRect(DETECTORS_COLUMN_INDEX_PARTITION, item);
				Point newLocation = new Point(sub_item_rectangle.X + e.X, sub_item_rectangle.Y + e.Y);

				glacial_list_view.SetCurrentCellLocation(newLocation, item);
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Opens the DTMF window on a new bank holding only the label and type items of every
		/// output, added as Stored. On OK with unsaved changes, the window's items are merged into
		/// the assistant bank and a save is requested.
		/// </summary>
		private void buttonDTMFControl_Click(object sender, EventArgs e)
		{
			try
			{
				BankStorage bankStorage = new BankStorage();



				for (int index = 0; index < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; index++)
				{
					bankStorage.Add
						(_assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputLabel(index + 1)), TagItemBehavior.Stored);
					bankStorage.Add
						(_assistant.GetItem(WiCommPro.VariantNames.IOExpander.GetOutputType(index + 1)), TagItemBehavior.Stored);
				}


				DTMFControlWindow window = new DTMFControlWindow(this);
				window.SetDevice(_device);
				window.SetOnline(_online);
				window.SetAutorization(_authorize_screen);
				window.Populate(bankStorage);
				window.Editable = Editable;

				if (window.ShowDialog() == DialogResult.OK)
				{
					IPopup pi = window;
					if (!pi.IsSaved())
					{
						List<VariantItem> cloned = pi.GetItems();

						_assistant.Bank.AddRange(cloned);
						_assistant.NeedSave();
					}
				}

				window.Dispose();
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

        #region NeedReceive

        /// <summary>
        /// Always reports that a receive is needed, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;


        }

        /// <summary>
        /// Always null; no control-to-item lookup is provided through this member.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        #endregion
        /// <summary>
        /// Assign To is shown only when the serial code is accepted by the Assistant, the device
        /// version supports the assign-to item's command, and the bank contains at least one
        /// repeater.
        /// </summary>
        private bool EnabledIOExpanderAssignToPanelOrRepeater(BankStorage bank)
        {
			bool bSerialCode = false;
			VariantItem vi_serial_code = bank.GetItem(WiCommPro.VariantNames.IOExpander.SerialCode);
			if (vi_serial_code != null)
			{
				if (vi_serial_code.Value != null)
				{
					bSerialCode = _assistant.ValidateEmptySerialCode((vi_serial_code.Value).ToString().Trim());
				}
			}
			bool bSupported = VersionEnable(bank.GetItem(VariantNames.IOExpander.AssignToPanelOrRepeater));
			bool bRepeaterExist = _assistant.IsRepeaterExist(bank);
			return bSerialCode && bSupported && bRepeaterExist;
		}

		/// <summary>
		/// Returns true unless the item's command rejects DeviceVer; a missing command, or an
		/// exception, which is logged, also leaves it true.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool bRes = true;
			try
			{
				Command cmd = _assistant.GetCommand(vi);
				if (cmd != null)
				{
					if (!cmd.VersionValidation.IsValid(DeviceVer))
						bRes = false;
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return bRes;
		}

		/// <summary>
		/// Disposes the components container created in InitializeComponent, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
