/*
 * Presents a device's outputs as one editable grid, one row per output with number, label,
 * channel, pattern, pulse, type and follow-event cells, and exchanges those values with the host
 * through the IScreen contract. Populate fills the grid from a BankStorage through the grid
 * Linkage method, which registers each item with the Assistant, and also copies follow-detail,
 * expander and DTMF items into the Assistant's bank for the popup windows. Cell edits pass through
 * BeforeCellEdit and AfterCellEdit into Assistant validation and storage, and changing a pattern
 * or type cell enables or clears the dependent pulse or follow-event cell. The grid context menu
 * turns the selection into a Bundle and raises RequestTransfer for send, receive or restore, or
 * opens a follow popup whose edited items are written back. SetDevice has to come before Populate,
 * SetAutorization and GetScreenArticle, which all read the device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
	/// <summary>
	/// One form serves as the screen, the transfer-event source and the operation-notification
	/// window; most IScreen members forward to the private Assistant, which holds the item
	/// registrations, the drop-down resources and the saved flag.
	/// </summary>
	public class OutputWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
	{
		private readonly Guid _screenId;

		/// <summary>
		/// Holds the bank of items this window edits, the control and cell registrations made in
		/// Linkage, and the drop-down resource tables keyed by lead and column; nearly every method
		/// goes through it.
		/// </summary>
		private readonly Assistant _assistant;

		/// <summary>
		/// Set by SetDevice; its Panel.Quantities counts size every loop over outputs, users,
		/// zones, expanders, so most methods dereference it without a null check.
		/// </summary>
		private Device _device;

		/// <summary>
		/// Set by SetOnline; the send and receive menu entries stay disabled while it is false, and
		/// popups get the same value.
		/// </summary>
		private bool _online = false;

		private readonly string _className;

		/// <summary>
		/// Filled by SetAutorization from the device's access rights; the context menu reads
		/// AllowSend, AllowReceive and AllowRestoreDefaults from it.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen = null;

		/// <summary>
		/// Static, so every instance shares it, and each constructor replaces it with the logger
		/// found in the application domain and sets its class name.
		/// </summary>
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;

		/// <summary>
		/// Backing field of Editable; passed on to each popup so they lock in the same way.
		/// </summary>
		private bool _editable = true;

		/// <summary>
		/// Set by SetDeviceVersion and compared with SupportZoneExludeFsVersion in Populate to pick
		/// the partition follow-event list; it has to be set before Populate for the choice to
		/// apply.
		/// </summary>
		private decimal _deviceVer = 0;

		private const int DtmfCount = 8;

		/// <summary>
		/// Lead number of the only grid; every lead-based lookup in this class returns -1 or null
		/// for any other lead.
		/// </summary>
		private const int LeadOutputParameters = 0;

		/// <summary>
		/// Column indices must match both the column order added in InitializeComponent and the
		/// order in which Populate adds subitems to each row.
		/// </summary>
		private const int ColumnIndexNumber = 0; 
		private const int ColumnIndexLabel = 1; 
		private const int ColumnIndexChannel = 2;
		private const int ColumnIndexPattern = 3;
		private const int ColumnIndexPulse = 4;
		private const int ColumnIndexType = 5;
		private const int ColumnIndexFollowEvent = 6;

		/// <summary>
		/// Type values as seen by UpdateFollowTypeAccordingToType; System, Zone and Code have the
		/// same numbers as the matching Ioexp constants below, though the partition member is
		/// spelled differently.
		/// </summary>
		private const int DdParentOutputTypeSystem = 1;
		private const int DdParentOutputTypePartiton = 2;
		private const int DdParentOutputTypeZone = 3;
		private const int DdParentOutputTypeCode = 4;

		/// <summary>
		/// Values stored in the output-type cell; None and System disable the Additional menu
		/// entry, while Code, Partition and Zone each pick a different popup and bundle content.
		/// </summary>
		private const int IoexpOutputTypeNone = 0;
		private const int IoexpOutputTypeSystem = 1;
		private const int IoexpOutputTypePartition = 2;
		private const int IoexpOutputTypeZone = 3;
		private const int IoexpOutputTypeCode = 4;


		/// <summary>
		/// Pattern values that count as pulse patterns; only for these two is the pulse cell filled
		/// and editable.
		/// </summary>
		private const int IoexpOutputPatternPulseNcId = 0;
		private const int IoexpOutputPatternPulseNoId = 2;

		/// <summary>
		/// Devices at or above this version get the Partition4 follow-event list in Populate, older
		/// ones the Partition3 list.
		/// </summary>
		private static readonly decimal SupportZoneExludeFsVersion = 1.02m;

		/// <summary>
		/// The bank last passed to Populate; GetItems, GetScreenArticle and the Additional click
		/// read or update it directly, apart from the Assistant's own bank.
		/// </summary>
		private BankStorage _bank;

		/// <summary>
		/// Compared with the first comma token of a channel value in the grid Linkage; both mark an
		/// output whose first channel field is shown as 0.
		/// </summary>
		private const string OUTPUT_EXPANDER_NOT_DEFINE = "128";
		private const string OUTPUT_BUS_ID_NOT_DEFINE = "255";

		/// <summary>
		/// Number of DTMF items copied into the Assistant's bank by Populate and into the DTMF
		/// popup's bank.
		/// </summary>
		private const int MAX_DTMF = 8;
		/// <summary>
		/// Rows below this index with an undefined expander still show their channel fields; higher
		/// rows show a fixed 0:00:00.
		/// </summary>
		private const int OUTPUT_ON_BOARD = 6;

		#region Message Handlers

		#endregion Message Handlers

		#region Message Sent

		#endregion Message Sent

		#region OutputWindow

		/// <summary>
		/// The designer controls must exist before InitializeGui, the context-menu hookup and the
		/// embedded template touch them, so InitializeComponent runs first.
		/// </summary>
		public OutputWindow()
			: base()
		{
			_screenId = new Guid();

			_assistant = new Assistant();

			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

			// The logger is fetched from application-domain data under the key LOG4NET; a missing
			// entry leaves the cast result null and the next line throws.
			_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			_ralnotixLoggingClass.ApplLog.SetClassName(_className);

			_deviceVer = 0;

			InitializeComponent();
			InitializeGui();
			InitializeContextMenus();
			PopulateDropDownResources();
			PopulateGlacialListViewEmbeddedControlTemplate();
		}

		#endregion OutputWindow

		#region Properties

		public bool IsScreenInFocus { get; set; } = false;

		#endregion Properties

		#region Initialize

		/// <summary>
		/// Overrides several designer values (word wrap, alternating colours, row header) after
		/// InitializeComponent has set them, and makes the channel column read-only so it cannot be
		/// edited or sent.
		/// </summary>
		private void InitializeGui()
		{
			glacialListViewOutputParameters.WordWrap = false;
			glacialListViewOutputParameters.AlternatingColors = false;

			glacialListViewOutputParameters.ActivateRowHeader = true;
			glacialListViewOutputParameters.ActivateTransparentSelection();
			glacialListViewOutputParameters.SetResourceExtension(ProsysPlus.Globals.GlacialExtension.ResourceManager);

			glacialListViewOutputParameters.AddReadOnlyColumn(ColumnIndexChannel);
		}

		/// <summary>
		/// Wires the grid context menu; Opening decides which entries are enabled each time the
		/// menu appears.
		/// </summary>
		private void InitializeContextMenus()
		{
			contextMenuStripGridBased.Opening += ContextMenuStripGridBased_Opening;
			sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItem_Click;
			receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItem_Click;
			restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItem_Click;
			additionaltoolStripMenuItem.Click += AdditionaltoolStripMenuItem_Click;
			copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItem_Click;
		}

		/// <summary>
		/// Cancels the menu when the mouse is not over a cell, then sets each entry from three
		/// checks: online state, access rights and whether the selection touches a read-only
		/// column. For a selected row, the Additional entry depends on the row's output type, and
		/// all transfer entries are further gated by GetPulseEnabled, so right-clicking a pulse
		/// cell of a non-pulse pattern disables send, receive and restore.
		/// </summary>
		private void ContextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			var contextMenuStrip = (ContextMenuStrip)sender;
			var glListview = (GLListView)contextMenuStrip.SourceControl;

			if (glListview.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}

			var isSelectedCellsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glListview);

			// Send needs all three: online, send right, and no read-only column in the selection;
			// offline always disables it.
			sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && !isSelectedCellsReadonlyColumn : false;
			receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !isSelectedCellsReadonlyColumn;
			additionaltoolStripMenuItem.Enabled = false;
			// Copy is offered only for zero or one selected cell.
			copyTextGridBasedtoolStripMenuItem.Enabled = glListview.SelectedCells.Count <= 1;

			var glvItem = glListview.SelectedItem;

			// With cells selected but no row item, the checks above are final and Additional stays
			// disabled.
			if (glvItem == null)
			{
				return;
			}

			int ioExpType;
			bool additionalEnabled = GetAdditionaEnabled(glListview, glvItem, out ioExpType);
			additionaltoolStripMenuItem.Enabled = additionalEnabled;

			bool pulseEnabled = GetPulseEnabled(glListview, glvItem, out ioExpType);
			sendGridBasedtoolStripMenuItem.Enabled = sendGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
			receiveGridBasedtoolStripMenuItem.Enabled = receiveGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = restoreDefaultsGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
		}

		/// <summary>
		/// Validates the grid and, when valid or when the right-click was on the number column,
		/// builds a bundle and raises RequestTransfer; a click on the number column means a
		/// whole-row send, so it skips the cell validation check.
		/// </summary>
		private void SendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			string __METHOD_NAME__ = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				var ctrl = GetGridBased();
				if (ctrl != null)
				{
					bool isValid = _assistant.ValidateChildren(LeadOutputParameters, (GLListView)ctrl);

					// The grid is fetched again from the menu's source control rather than reusing
					// ctrl; both refer to the same control.
					if (((GLListView)GetGridBased()).GetCurrentMouseCellColumn() == ColumnIndexNumber || isValid)
					{
						// The cell selection is cleared only after the event has been raised, so
						// handlers still see the selection.
						var bundle = GenerateBundleAll(LeadOutputParameters, ctrl, tagOperationDirection.Send);
						FireRequestTransferEvent(bundle);
						((GLListView)ctrl).ClearCellSelection();
					}
					else
					{
						ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, __METHOD_NAME__);
			}
		}

		/// <summary>
		/// Receive needs no validation since values come from the device; the bundle shape follows
		/// the same number-column rule as send.
		/// </summary>
		private void ReceiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			var ctrl = GetGridBased();

			if (ctrl == null)
			{
				return;
			}
			var bundle = GenerateBundleAll(LeadOutputParameters, ctrl, tagOperationDirection.Receive);
			FireRequestTransferEvent(bundle);
			((GLListView)ctrl).ClearCellSelection();
		}

		/// <summary>
		/// Restore defaults uses the same bundle rules with the RestoreDefaults direction.
		/// </summary>
		private void RestoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			var ctrl = GetGridBased();

			if (ctrl == null)
			{
				return;
			}
			var bundle = GenerateBundleAll(LeadOutputParameters, ctrl, tagOperationDirection.RestoreDefaults);
			FireRequestTransferEvent(bundle);
			((GLListView)ctrl).ClearCellSelection();
		}

		/// <summary>
		/// Opens the follow popup that matches the first selected row's type, passing the row
		/// index, and merges its edited items back into both banks. Code opens the user popup,
		/// Partition the partition popup and Zone the detector popup; the last two are told whether
		/// the pattern is not a pulse. Any other type leaves f null and nothing happens.
		/// </summary>
		private void AdditionaltoolStripMenuItem_Click(object sender, EventArgs e)
		{
			var glListview = (GLListView)GetGridBased();
			
			if (glListview.SelectedItems.Count > 0)
			{
				var glvItem = glListview.SelectedItems[0];
				var idx = glListview.Items.IndexOf(glvItem);

				var glvSubItemLabel = glvItem.SubItems[ColumnIndexLabel];
				var glvSubItemType = glvItem.SubItems[ColumnIndexType];			
				var glvSubItemPattern = glvItem.SubItems[ColumnIndexPattern];			

				Form f = null;

				// Type and pattern are read from the stored subitem values; a null pattern value
				// would throw on the int cast, while a null type only skips the popup.
				var type = _assistant.GetSubItemValue(glvSubItemType);
				int pattern = (int)_assistant.GetSubItemValue(glvSubItemPattern);
				var isNotPulse = pattern != IoexpOutputPatternPulseNcId && pattern != IoexpOutputPatternPulseNoId;

				if (type != null)
				{
					switch ((int)type)
					{
						case IoexpOutputTypeCode:	//Code
							f = new AdvancedOutputFollowUserWindow(this, idx);
							break;
						case IoexpOutputTypePartition: // Partition
							f = new AdvancedOutputFollowPartitionWindow(this, idx, isNotPulse);
							break;
						case IoexpOutputTypeZone: // Status of zone
							f = new AdvancedOutputFollowDetectorWindow(this, idx, isNotPulse);
							break;
					}
				}

				if (f != null)
				{
					// The row's label is appended to the popup title, e.g. a title of Follow with
					// label Door gives Follow [Door].
					f.Text = string.Format("{0} [{1}]", f.Text, glvSubItemLabel.Text);
					
					((IPopup)f).SetDevice(_device);
					((IPopup)f).SetOnline(_online);
					((IPopup)f).SetAutorization(_authorizeScreen);
					((IPopup)f).Populate(_assistant.Bank);
					((IPopup)f).Editable = Editable;

					// A copy of the popup's items is taken before the dialog runs, so the
					// originals can be put back on Cancel.
					IPopup popup = (IPopup)f;
					var originVarianItems = new List<VariantItem>(popup.GetItems());
					var changedVarianItems = new List<VariantItem>();

					DialogResult result = f.ShowDialog();
					// Items are collected only on OK when the popup has not saved them itself;
					// otherwise the changed list stays empty.
					if (result == DialogResult.OK && !popup.IsSaved())
					{
						changedVarianItems = popup.GetItems();
					}

					f.Dispose();

					// The flag starts as a count mismatch; when both lists are non-empty the loop
					// decides it, ending true at the first pair whose values differ and false if
					// every compared pair matches. With one list empty the count test stands, e.g.
					// 3 originals and 0 changed gives true.
					var isChangedVariantItems = (originVarianItems.Count != changedVarianItems.Count);
					var range = Math.Min(originVarianItems.Count, changedVarianItems.Count);

					for (int i = 0; i < range; i++)
					{
						isChangedVariantItems = true;
						if (changedVarianItems[i].Value != originVarianItems[i].Value)
						{
							break;
						}

						isChangedVariantItems = false;
					}

					if (result == DialogResult.Cancel)
					{
						// On Cancel the original items are written back into the Assistant's bank,
						// undoing whatever the popup changed in that shared bank.
						_assistant.Bank.AddRange(originVarianItems);
						return;
					}

					if (isChangedVariantItems)
					{
						// Changed items go into both the Assistant's bank and the bank from
						// Populate, and the screen is marked as needing save.
						_assistant.Bank.AddRange(changedVarianItems);
						_assistant.NeedSave();

						_bank.AddRange(changedVarianItems);
					}
				}
			}
			else
			{
				ExMessageBox.Show(Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE);
			}
		}

		/// <summary>
		/// Copies the Assistant's clip text for the menu's source grid; an empty text leaves the
		/// clipboard untouched and any failure is only logged.
		/// </summary>
		private void CopyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var ctrl = GetGridBased();
				if (ctrl != null)
				{
					var text = _assistant.ClipText(ctrl);
					if (text.Length > 0)
					{
						Clipboard.SetText(text);
					}

				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Returns false when the row's type value is None or System and true otherwise, including
		/// when the type cell has no value; the out value is the type, or -1 when none is stored.
		/// </summary>
		private bool GetAdditionaEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
		{
			ioExpType = -1;
			bool enabled = true;

			var glvSubItem = glvItem.SubItems[ColumnIndexType];
			var ddValue = _assistant.GetSubItemValue(glvSubItem);

			if (ddValue != null)
			{
				var type = Convert.ToInt32(ddValue);
				ioExpType = type;

				if (type == IoexpOutputTypeSystem)
				{
					enabled = false;
				}

				if (type == IoexpOutputTypeNone)
				{
					enabled = false;
				}
			}

			return enabled;
		}

		/// <summary>
		/// Only restricts when the mouse is on the pulse column: then the result is false unless
		/// the row's pattern value is an int equal to one of the two pulse patterns. The out value
		/// receives the pattern value here, not a type.
		/// </summary>
		private bool GetPulseEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
		{
			ioExpType = -1;
			bool enabled = true;

			var idxCol = GetPulseColumnNumberByLead(LeadOutputParameters);

			if (glListview.GetCurrentMouseCellColumn() == idxCol)
			{
				var ddlCol = GetPatternColumnNumberByLead(LeadOutputParameters);

				if (ddlCol > -1)
				{
					var glvSubItem = glvItem.SubItems[ddlCol];

					if (glvSubItem != null)
					{
						var ddValue = _assistant.GetSubItemValue(glvSubItem);

						if (ddValue != null)
						{
							ioExpType = (int)ddValue;

							if (ddValue.GetType() == typeof(int))
							{
								switch ((int)ddValue)
								{
									case IoexpOutputPatternPulseNcId: // NC Puls
									case IoexpOutputPatternPulseNoId: // NO Puls
										break;
									default:
										enabled = false;
										break;
								}
							}

						}
					}
				}
			}

			return enabled;
		}

		/// <summary>
		/// Maps a lead to its pulse column, -1 for unknown leads; callers test for -1 before
		/// indexing subitems.
		/// </summary>
		private static int GetPulseColumnNumberByLead(int lead)
		{
			int idxCol = -1;
			if (lead == LeadOutputParameters)
			{
				idxCol = ColumnIndexPulse;
			}
			return idxCol;
		}

		private static int GetPatternColumnNumberByLead(int lead)
		{
			int ddlCol = -1;

			if (lead == LeadOutputParameters)
			{
				ddlCol = ColumnIndexPattern;
			}
			return ddlCol;
		}

		/// <summary>
		/// Every menu handler uses the control the context menu was opened on, so these handlers
		/// only work while that source control is the grid.
		/// </summary>
		private System.Windows.Forms.Control GetGridBased()
		{
			return ((ContextMenuStrip)contextMenuStripGridBased).SourceControl;
		}

		/// <summary>
		/// Chooses between a selection bundle and a whole-row bundle by the column under the mouse.
		/// Outside the number column the Assistant builds a bundle from the selection. On the
		/// number column it builds the full-row bundle, adds the channel item for receive, and for
		/// a row whose type allows the Additional popup adds the items that popup edits, so the
		/// device exchange covers the follow settings too.
		/// </summary>
		private Bundle GenerateBundleAll(int lead, System.Windows.Forms.Control control, tagOperationDirection direction)
		{
			Bundle bundle;

			var glListview = (GLListView)GetGridBased();

			if (glListview.GetCurrentMouseCellColumn() != ColumnIndexNumber)
			{
				bundle = _assistant.GenerateBandle(this, lead, control, direction);
			}
			else
			{
				// Takes the first selected row; the whole-row path assumes at least one row is
				// selected.
				var glvItem = glListview.SelectedItems[0];
				var idx = glListview.Items.IndexOf(glvItem);

				bundle = _assistant.GenerateBandleAll(this, lead, control, direction);

				if (direction == tagOperationDirection.Receive)
				{
					// Variant names are 1-based, so row index 0 maps to output 1; the same idx + 1
					// appears for every per-output name below.
					bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetChannel(idx + 1)));
				}

				int ioExpType;
				if (glvItem != null && idx > -1 && GetAdditionaEnabled(glListview, glvItem, out ioExpType))
				{
					switch (ioExpType)
					{
						case IoexpOutputTypeCode:
							// The Code type sends every user code's full name, e.g. a panel with 4
							// users adds codes 1 to 4, followed by the row's expand-user item.
							for (int i = 0; i < _device.Panel.Quantities.Users; i++)
							{
								bundle.Add(_assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
							}

							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandUser(idx + 1)));
							break;
						case IoexpOutputTypePartition:
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(idx + 1)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(idx + 1)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandPartition(idx + 1)));
							break;
						// The Zone type sends activation, deactivation and the five zone slots One
						// to Five.
						case IoexpOutputTypeZone:
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(idx + 1)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(idx + 1)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(idx + 1, VariantNames.TagOutputZoneLocation.One)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(idx + 1, VariantNames.TagOutputZoneLocation.Two)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(idx + 1, VariantNames.TagOutputZoneLocation.Three)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(idx + 1, VariantNames.TagOutputZoneLocation.Four)));
							bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(idx + 1, VariantNames.TagOutputZoneLocation.Five)));

							break;
					}
				}

			}

			return bundle;
		}

		/// <summary>
		/// Registers the static drop-down lists: the type column, the follow-event column for Zone
		/// and System types, and the pattern column; the follow-event list for Partition depends on
		/// the device version and is added in Populate.
		/// </summary>
		private void PopulateDropDownResources()
		{
			_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexType,
				DropDownResourceManager.GetIoExpanderOutputType());

			_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, (int)IoexpOutputTypeZone, DropDownResourceManager.GetIoExpanderFollowDetector());
			_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, (int)IoexpOutputTypeSystem, DropDownResourceManager.GetIoExpanderFollowSystem());

			_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexPattern, DropDownResourceManager.GetIoExpanderOutputPattern());
		}

		/// <summary>
		/// Turns off auto height and gives the pulse column a numeric up-down editor, which
		/// AfterCellEdit and BeforeCellEdit cast to.
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			glacialListViewOutputParameters.AutoHeight = false;
			
			glacialListViewOutputParameters.Columns[ColumnIndexPulse].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);
		}

		#endregion Initialize

		#region Configurate GlacialListView functions

		/// <summary>
		/// Builds one grid cell from a bank item, choosing its text and whether its editor is
		/// enabled by column, then registers the item with the Assistant, colours the cell and
		/// stores the item value on it. A null item gives an empty cell coloured invalid and no
		/// registration.
		/// </summary>
		private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
		{
			var glvSubitem = new GLVSubItem();
			bool enableValid = true;

			if (item != null)
			{
				if (lead == LeadOutputParameters)
				{
					switch (column)
					{
						case ColumnIndexNumber:
							glvSubitem.Text = item.Value.ToString();
							break;

						case ColumnIndexChannel:
							// The channel value is comma separated, and the shown text is
							// first:third:second with the last two padded to two digits. For
							// "3,5,1" the first field is 3 + 1, giving 4:01:05; a value with fewer
							// than three tokens would throw on the index.
							var valueString = item.Value.ToString().Trim();
							var tokens = valueString.Split(new char[] {','});
							
							if (tokens[0].Trim() == OUTPUT_EXPANDER_NOT_DEFINE)
							{
								// An undefined expander shows 0 in the first field, e.g. "128,5,1"
								// on row 2 gives 0:01:05, while on row 6 or later it gives
								// 0:00:00.
								if (row < OUTPUT_ON_BOARD)
								{
									glvSubitem.Text = string.Format("{0}:{1}:{2}", 0, tokens[2].PadLeft(2, '0'), tokens[1].PadLeft(2, '0'));
								}
								else
								{
									glvSubitem.Text = "0:00:00";
								}
							}
							else if (tokens[0].Trim() == OUTPUT_BUS_ID_NOT_DEFINE)
							{
								glvSubitem.Text = string.Format("{0}:{1}:{2}", 0, tokens[2].PadLeft(2, '0'), tokens[1].PadLeft(2, '0'));
							}
							else
							{
								glvSubitem.Text = string.Format("{0}:{1}:{2}", Convert.ToInt16(tokens[0]) + 1, tokens[2].PadLeft(2, '0'), tokens[1].PadLeft(2, '0'));
							}

							// The channel is read-only, so its colour is set without validation.
							enableValid = false;
							break;

						case ColumnIndexLabel:
							glvSubitem.Text = item.Value.ToString();
							break;
						
						case ColumnIndexPattern:
						case ColumnIndexType:
							_assistant.AssignSubItemText(glvSubitem, lead, column, (int)item.Value);
							break;

						// The pulse cell shows its value only when the same output's pattern is a
						// pulse pattern; with no pattern item or value it keeps an empty cell
						// whose editor state is left as it is.
						case ColumnIndexPulse:
							int outputNumber = (row + 1);
							// The pattern is read through the Assistant, and Populate links the
							// pattern cell before the pulse cell in each row.
							var pattern = _assistant.GetItem(VariantNames.Output.GetOutputPattern(outputNumber));

							if (pattern == null || pattern.Value == null)
							{
								break;
							}

							var ddValue = (int)pattern.Value;

							if (ddValue == IoexpOutputPatternPulseNcId || ddValue == IoexpOutputPatternPulseNoId)
							{
								glvSubitem.Text = item.Value.ToString();
								glvSubitem.DisableEmbeddedControl = false;
							}
							else
							{
								glvSubitem.Text = string.Empty;
								glvSubitem.DisableEmbeddedControl = true;
							}
							break;
						// Follow-event text comes from the list for the row's type and is editable
						// only for System, Zone and Partition; Populate links the type cell before
						// this one.
						case ColumnIndexFollowEvent:
							int outputNumberX = (row + 1);
							var xType = _assistant.GetItem(VariantNames.Output.GetOutputType(outputNumberX));
							if (xType != null && xType.Value != null)
							{
								var ioExpType = (int)xType.Value;
								if (ioExpType == IoexpOutputTypeSystem || ioExpType == IoexpOutputTypeZone || ioExpType == IoexpOutputTypePartition)
								{
									_assistant.AssignSubItemText(glvSubitem, lead, column, ioExpType, (int)item.Value);
									glvSubitem.DisableEmbeddedControl = false;
								}
								else
								{
									glvSubitem.Text = string.Empty;
									glvSubitem.DisableEmbeddedControl = true;
								}
							}
							break;
					}
				}

				_assistant.Linkage(lead, row, column, item);
				_assistant.SetColor(column, glvSubitem, item, enableValid);
				_assistant.StoreSubItemValue(glvSubitem, item);
			}
			else
			{
				Validator.SetColor(glvSubitem, false);
			}

			return glvSubitem;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Prefixes a method name with this class name for log entries, e.g. Populate becomes
		/// OutputWindow.Populate.
		/// </summary>
		private String FunctionName(String name)
		{
			return string.Format("{0}.{1}", _className, name);
		}
		private void buttonDTMFControl_Click(object sender, EventArgs e)
		{
			// The DTMF popup gets its own bank. Output labels are added normally, where the
			// popup's drop-down reads them, types by reference, and the MAX_DTMF (8) tone entries
			// normally.
			var bank = new BankStorage();

			for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
			{
				bank.Add(_assistant.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
				bank.Add(_assistant.GetItem(VariantNames.Output.GetOutputType(i + 1)), TagItemBehavior.Stored);
			}

			for (int i = 0; i < MAX_DTMF; i++)
			{
				bank.Add(_assistant.Bank.GetItem(VariantNames.Output.GetDtmf(i + 1)));
			}

			var f = new DtmfControlWindow(this);
			f.SetDevice(_device);
			f.SetOnline(_online);
			f.SetAutorization(_authorizeScreen);

			f.Populate(bank);
			f.Editable = Editable;

			// Only OK with items the popup has not saved itself copies them into the Assistant's
			// bank; the window's own bank is not updated here.
			if (f.ShowDialog() == DialogResult.OK)
			{
				IPopup popup = f;
				if (!popup.IsSaved())
				{
					var vItems = popup.GetItems();
					_assistant.Bank.AddRange(vItems);
					_assistant.NeedSave();
				}
			}
       
			f.Dispose();
       
		}
		/// <summary>
		/// After a pattern or type item is posted, revalidates the dependent pulse or follow-event
		/// item against the new parent value. Dependent columns fall through the switch, so the
		/// Post inside UpdateDepanded ends the chain after one level.
		/// </summary>
		private void DepandedDataValid(VariantItem item, int lead, int row, int column)
		{
			string __METHOD_NAME__ = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				if (lead == LeadOutputParameters)
				{
					switch (column)
					{
						case ColumnIndexPattern:
						{
							UpdateDepanded(item, LeadOutputParameters, row, 
								_assistant.GetItem(VariantNames.Output.GetOutputPulse(row + 1)), 
								ColumnIndexPulse);
							break;
						}
						case ColumnIndexType:
						{
							UpdateDepanded(item, LeadOutputParameters, row,
								_assistant.GetItem(VariantNames.Output.GetOutputFollowEvent(row + 1)),
								ColumnIndexFollowEvent);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, __METHOD_NAME__);
			}	
		}

		/// <summary>
		/// Keeps the dependent item's value when it appears in the drop-down list for the new
		/// parent value, otherwise replaces it with the list's first value; with no list the value
		/// stays. For example a list of 0, 1, 2 and a value of 5 gives 0, while 2 stays 2. The item
		/// is posted only if the Assistant accepts the result.
		/// </summary>
		private void UpdateDepanded(VariantItem parentItem, int lead, int row, VariantItem item, int depandedColumn)
		{
			string __METHOD_NAME__ = FunctionName(MethodBase.GetCurrentMethod().Name);

			try
			{
				if (item != null)
				{
					var ddCollection = _assistant.GetDropDownResources(lead, depandedColumn, (int) parentItem.Value);

					var originalValue = item.Value;
					var newValue = originalValue;

					if (ddCollection != null && ddCollection.Count > 0)
					{
						newValue = ddCollection[0].Value;

						foreach (var dd in ddCollection)
						{
							// Both sides are cast to int, so a non-int value in the list or the
							// item throws and is logged.
							if ((int) dd.Value == (int) item.Value)
							{
								newValue = dd.Value;
								break;
							}
						}

						item.Value = newValue;
					}
					else
					{
						item.Value = newValue;
					}

					if (_assistant.ValidateValue(lead, row, depandedColumn, item.Value))
					{
						Post(item);
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, __METHOD_NAME__);
			}
		}

		/// <summary>
		/// Binds a stand-alone control to a bank item: sets its range from the item's command, its
		/// value and colour, and registers it with the Assistant. A null item marks the control
		/// invalid and skips the range step but still runs the value and handler steps.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if (item == null)
			{
				Validator.SetColor(control, false);
			}

			var enableValid = true;

			if (item != null)
			{
				// The serial code is cleared when the Assistant's empty-code check fails, and its
				// colour is then set without validation.
				if (item.VariantName == VariantNames.Output.SerialCode)
				{
					string serialCode = (string) item.Value;
					var value = !_assistant.ValidateEmptySerialCode(serialCode) ? string.Empty : serialCode;
					item.Value = value;

					enableValid = false;
				}

				var command = _assistant.GetCommand(item);
				Collector.SetControlRange(control, command);
			}

			// A value the control cannot take marks it invalid instead of colouring by item state.
			if (Collector.SetControlValue(control, item))
			{
				_assistant.SetColor(control, item, enableValid);
			}
			else
			{
				Validator.SetColor(control, false);
			}

			control.CausesValidation = true;
			// The validating handler is removed before it is attached, so repeated posts to the
			// same control keep one handler.
			control.Validating -= OnControlValidating;
			control.Validating += OnControlValidating;
			_assistant.Linkage(control, item);
		}


		/// <summary>
		/// Returns null for any lead other than the output grid, which GetDropDownItemValue would
		/// then dereference.
		/// </summary>
		private GLListView GetGlacialListViewByLead(int lead)
		{
			GLListView glacialListView = null;

			switch (lead)
			{
				case LeadOutputParameters:
					glacialListView = glacialListViewOutputParameters;
					break;
			}

			return glacialListView;
		}


		/// <summary>
		/// An invalid value cancels validation, keeping focus on the control, and is not stored;
		/// the colour shows the result in both cases.
		/// </summary>
		private void OnControlValidating(object sender, CancelEventArgs e)
		{
			var control = (Control)sender;

			var value = Collector.GetControlValue(control);
			var valid = _assistant.ValidateValue(control, value);

			if (valid)
			{
				_assistant.SetValue(control, value);
			}
			else
			{
				e.Cancel = true;
			}

			Validator.SetColor(control, valid);
		}

		#endregion Private Methods

		#region Common

		/// <summary>
		/// Prepares the embedded editor before a cell edit: text boxes and the numeric editor get
		/// colours and a range from the column's command, and combo boxes get their list. Editing a
		/// pattern or type first disables the dependent pulse or follow-event editor; AfterCellEdit
		/// turns it back on when the new value calls for it.
		/// </summary>
		private void glacialListViewOutputParameters_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
		{
			var glListview = (GLListView)source;

			args.Control.Font = Font;

			var row = glListview.Items.IndexOf(args.Item);
			switch (args.Column)
			{
				case ColumnIndexNumber:
				case ColumnIndexLabel:
					var textBox = (TextBox)args.Control;
					textBox.BackColor = ColorStylePicker.BackColor;
					textBox.ForeColor = ColorStylePicker.ForeColor;

					var command = _assistant.GetColumnCommand(args.Column);
					Collector.SetControlRange(textBox, command);
					break;
				case ColumnIndexPattern:
					args.Item.SubItems[ColumnIndexPulse].DisableEmbeddedControl = true;
					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
					break;
				case ColumnIndexType:
					args.Item.SubItems[ColumnIndexFollowEvent].DisableEmbeddedControl = true;
					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
					break;
				case ColumnIndexFollowEvent:
					// The follow-event list depends on the row's current type value, so a Zone row
					// lists detector choices and a System row lists system choices.
					var index = GetDropDownItemValue(LeadOutputParameters, row, ColumnIndexType);	
 					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column, index), true);
					break;

				case ColumnIndexPulse:
					var templateNumericUpDown = (GlacialTemplateNumericUpDown)args.Control;
					templateNumericUpDown.BackColor = ColorStylePicker.BackColor;
					templateNumericUpDown.ForeColor = ColorStylePicker.ForeColor;

					var commandPuls = _assistant.GetColumnCommand(LeadOutputParameters, args.Column);
					Collector.SetControlRange(templateNumericUpDown, commandPuls);
					break;
			}
		}

		/// <summary>
		/// Reads the edited value from the editor, handles dependent cells, then validates, writes
		/// the value through the Assistant when valid, and stores it on the cell either way. Edits
		/// are ignored while the row count differs from the device's output count, such as before
		/// Populate has built every row.
		/// </summary>
		private void glacialListViewOutputParameters_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
		{
			var glListview = (GLListView)source;

			if (_device.Panel.Quantities.Outputs != glListview.Items.Count)
			{
				return;
			}

			var row = glListview.Items.IndexOf(args.Item);
			var column = args.Column;

			object value = null;
			var embeddedControl = args.Control;
			var glvSubItem = args.Item.SubItems[column];

			// Only combo-box editors reach the column switch; the pulse case inside it is never
			// hit while the pulse column uses the numeric editor.
			if (embeddedControl.GetType() == typeof(global::GlacialComponents.Controls.GLVCommon.GComboBox))
			{
				var cb = (System.Windows.Forms.ComboBox)(global::GlacialComponents.Controls.GLVCommon.GComboBox)embeddedControl;
				var item = (DropDownItem)cb.SelectedItem;

				if (item != null)
				{
					value = item.Value;
				}

				switch (column)
				{
					case ColumnIndexType:
						
						// The dependent-cell handlers read the lead from the row's Tag and the
						// event args from the control's Tag, so both are set before the direct
						// call.
						args.Item.Tag = LeadOutputParameters;
						args.Control.Tag = args;
						OnComboBoxOutputTypeSelectedIndexChanged(args.Control, EventArgs.Empty);
						break;

					case ColumnIndexFollowEvent:
						if (!args.Control.Enabled)
						{
							// A disabled follow-event editor saves 0 instead of any selection.
							value = 0;
						}
						break;

					case ColumnIndexPattern:
						args.Item.Tag = LeadOutputParameters;
						args.Control.Tag = args;
						OnComboBoxOutputPatternSelectedIndexChanged(args.Control, EventArgs.Empty);
						break;

					case ColumnIndexPulse:
						if (!args.Control.Enabled)
						{
							value = 5;
						}

						break;

				}
			}
			else if (embeddedControl.GetType() == typeof(GTextBox))
			{
				value = embeddedControl.Text;
			}
			else if (embeddedControl.GetType() == typeof(GlacialTemplateNumericUpDown))
			{
				value = ((System.Windows.Forms.NumericUpDown)(GlacialTemplateNumericUpDown)embeddedControl).Value;
			}
			
			// The cell is coloured by the validation result, and an invalid value is still kept on
			// the cell for the grid's Validating pass.
			var needSave = _assistant.ValidateValue(LeadOutputParameters, row, column, value);
			if (needSave)
			{
				_assistant.SetValue(LeadOutputParameters, row, column, value);
			}
			
			_assistant.StoreSubItemValue(glvSubItem, value);
			Validator.SetColor(glvSubItem, needSave);
		}

		/// <summary>
		/// Writes a checkbox change straight to the Assistant and the cell without validation.
		/// </summary>
		private void glacialListViewOutputParameters_ItemCheck(object source, GLVItemCheckEventArgs args)
		{
			var glListview = (GLListView)source;

			var row = glListview.Items.IndexOf(args.Item);
			var column = args.ColumnIndex;

			var value = (args.NewCheckValue == CheckState.Checked);
			var glvSubItem = args.Item.SubItems[column];

			_assistant.SetValue(LeadOutputParameters, row, column, value);
			_assistant.StoreSubItemValue(glvSubItem, value);
		}

		/// <summary>
		/// Validates every cell but the number column and colours each one; any invalid cell
		/// cancels validation, so IsValidate and ValidateChildren report false.
		/// </summary>
		private void glacialListViewOutputParameters_Validating(object sender, CancelEventArgs e)
		{
			bool valid = true;
			var glListview = (GLListView)sender;

			foreach (GLVItem item in glListview.Items)
			{
				int row = glListview.Items.IndexOf(item);
				foreach(GLVSubItem subItem in item.SubItems)
				{
					var column = item.SubItems.IndexOf(subItem);
					if(column == ColumnIndexNumber)
					{
						continue;
					}

					var value = _assistant.GetSubItemValue(subItem);
					var correct = _assistant.Validate(LeadOutputParameters, row, column, value);
					valid &= correct;

					Validator.SetColor(subItem, correct);
				}
			}

			if (!valid)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Called directly from AfterCellEdit with the editor as sender, not wired to a combo
		/// event; it needs the Tags set there and throws when nothing is selected.
		/// </summary>
		private void OnComboBoxOutputTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			var cb = (ComboBox)sender;
			var args = (GLVEmbeddedControlEventArgs)cb.Tag;

			var dType = (int)((DropDownItem)cb.SelectedItem).Value;

			var lead = (int)args.Item.Tag;

			var follow = GetFollowByLead(lead);
			if (follow == -1)
			{
				return;
			}

			var glvSubitemFollow = args.Item.SubItems[follow];
			UpdateFollowTypeAccordingToType(glvSubitemFollow, lead, dType);
		}

		/// <summary>
		/// Same calling rules as the type handler; it passes the chosen pattern on to refresh the
		/// row's pulse cell.
		/// </summary>
		private void OnComboBoxOutputPatternSelectedIndexChanged(object sender, EventArgs e)
		{
			var cmb = (ComboBox)sender;
			var args = (GLVEmbeddedControlEventArgs)cmb.Tag;

			var ddParent = (int)((DropDownItem)cmb.SelectedItem).Value;
			var lead = (int)args.Item.Tag;

			var follow = GetPulseColumnNumberByLead(lead);
			if (follow == -1)
			{
				return;
			}

			var glvSubitemPuls = args.Item.SubItems[follow];
			UpdatePulseCountAccordingToPattern(glvSubitemPuls, lead, ddParent, args.Item);
		}

		private static int GetFollowByLead(int lead)
		{
			int follow = -1;

			if (lead == LeadOutputParameters)
			{
				follow = ColumnIndexFollowEvent;
			}

			return follow;
		}	

		/// <summary>
		/// The follow cell becomes editable with its list text for System, Zone and Partition
		/// parents, and blank and disabled for Code or any other value; a null value is passed so
		/// no entry is picked.
		/// </summary>
		private void UpdateFollowTypeAccordingToType(GLVSubItem glvSubitemFollow, int lead, int ddParent)
		{
			string __METHOD_NAME__ = FunctionName("DepandedDataValid");

			int follow = GetFollowByLead(lead);

			try
			{
				if (follow != -1)
				{
					switch (ddParent)
					{
						case DdParentOutputTypeSystem:
						case DdParentOutputTypeZone:
						case DdParentOutputTypePartiton:
							_assistant.AssignSubItemText(glvSubitemFollow, lead, follow, ddParent, null);
							glvSubitemFollow.DisableEmbeddedControl = false;
							break;
						case DdParentOutputTypeCode:
							glvSubitemFollow.Text = string.Empty;
							glvSubitemFollow.DisableEmbeddedControl = true;
							break;
						default:
							glvSubitemFollow.Text = string.Empty;
							glvSubitemFollow.DisableEmbeddedControl = true;
							break;
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, __METHOD_NAME__);
			}	
		}

		/// <summary>
		/// Returns the int value of the drop-down entry the Assistant matches for the cell; a cell
		/// with no matching entry would throw on Value.
		/// </summary>
		private int GetDropDownItemValue(int lead, int row, int column)
		{
			var glListview = GetGlacialListViewByLead(lead);
			var glvItem = glListview.Items[row];
			var glvSubItem = glvItem.SubItems[column];

			var ddValue = (int) _assistant.GetDropDownItem(glvSubItem, lead, column).Value;
			return ddValue;
		}

		/// <summary>
		/// For a pulse pattern, an empty pulse cell is refilled from the stored pulse item and the
		/// editor enabled; any other pattern blanks and disables the cell. The row's index gives
		/// the 1-based output number, so the first row reads output 1.
		/// </summary>
		private void UpdatePulseCountAccordingToPattern(GLVSubItem glvSubitemPulse, int lead, int pattern, GLVItem glvItem)
		{
			string __METHOD_NAME__ = FunctionName(MethodBase.GetCurrentMethod().Name);

			int idxCol = GetPulseColumnNumberByLead(lead);

			try
			{
				if (idxCol != -1)
				{
					if (pattern == IoexpOutputPatternPulseNcId || pattern == IoexpOutputPatternPulseNoId)
					{
						var idx = glacialListViewOutputParameters.Items.IndexOf(glvItem);

						if (glvSubitemPulse.Text == string.Empty)
						{
							var puls = _assistant.GetItem(VariantNames.Output.GetOutputPulse(idx + 1));

							if (puls != null && _device != null)
							{
								glvSubitemPulse.Text = puls.Value.ToString().Trim();
							}
						}

						glvSubitemPulse.DisableEmbeddedControl = false;
					}
					else
					{
						glvSubitemPulse.Text = string.Empty;
						glvSubitemPulse.DisableEmbeddedControl = true;
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, __METHOD_NAME__);
			}	
		}

		#endregion Common

		#region IScreen implementation

		public Guid ScreenId { get { return _screenId; } }

		public bool OnlineBinding
		{
			get { return false; }
		}

		/// <summary>
		/// SendTransactionWithSN returns only rebuilt expander-type and channel items, built from
		/// the Populate bank, for allocated entries. Every other direction returns the Assistant's
		/// normal items, and Send also drops items of read-only grid columns, which removes the
		/// channel column.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
		{
			List<VariantItem> items;

			if (direction == tagOperationDirection.SendTransactionWithSN)
			{
				var changed = new List<VariantItem>();

				var explist = (string)_bank.GetItem(VariantNames.OutputExpender.Allocated).Value;

				if (explist != null)
				{
					var m = new AllocationAccessory();
					m.Value = ((string) (explist)).Trim();

					// Each allocated expander's four-token type becomes a five-field value: the
					// first three tokens, a 0, then the expander's first output number. For
					// "a,b,c,d" and first number 9 the value is a,b,c,0,9, stored in the
					// expander's set item.
					for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
					{
						if (m.IsExists(i))
						{
							var element = _bank.GetItem(VariantNames.OutputExpender.SetOutputExpanderype(i + 1));
							var obj = ((string) (_bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(i + 1)).Value)).Trim();
							var tokens = obj.Split(new char[] {','});

							// A type without exactly four tokens is logged and left out of the
							// result.
							if (tokens.Length == 4)
							{          
								var firstUoNumber = ((string)(_bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(i + 1)).Value)).Trim(); //for expander 
								element.Value = string.Format("{0},{1},{2},{3},{4}", tokens[0], tokens[1], tokens[2], 0, firstUoNumber);

								changed.Add(element);
							}
							else {
								_ralnotixLoggingClass.ApplLog.Error(string.Format("Output expander {0}, Incorrect 'DTYPOE' command format -> {1}", i + 1, obj), FunctionName(MethodBase.GetCurrentMethod().Name));
							}

						}
					}
				}

				var allocated = (string)(_bank.GetItem(VariantNames.Output.Allocated).Value);
				if (allocated != null)
				{
					var m = new AllocationAccessory();
					m.Value = allocated.Trim();

					for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
					{
						if (m.IsExists(i))
						{
							var obj = ((string) (_bank.GetItem(VariantNames.Output.GetChannel(i + 1)).Value)).Trim();
							var tokens = obj.Split(new char[] { ',' });

							if (tokens.Length == 4)
							{
								var element = _bank.GetItem(VariantNames.Output.SetOutputChannel(i + 1));
								// Each allocated output's four-token channel is prefixed with N,
								// e.g. "1,2,3,4" becomes N,1,2,3,4.
								element.Value = string.Format("{0},{1},{2},{3},{4}", "N", tokens[0], tokens[1], tokens[2], tokens[3]);
	
								changed.Add(element);
							}
							else
							{
								_ralnotixLoggingClass.ApplLog.Error(string.Format("Output {0}, Incorrect 'DTYPO' command format -> {1}", i + 1, obj), FunctionName(MethodBase.GetCurrentMethod().Name));
							}
						}
					}
				}

				return changed;
			}

			items = _assistant.GetItems(TagItemFilter.NormalOnly, false);

			if (direction == tagOperationDirection.Send)
			{
				ArrayList glListView = new ArrayList();
				glListView.Add(glacialListViewOutputParameters);

				items = _assistant.Remove_ReadOnly_Items(glListView, items, new List<int>());
			}

			return items;
		}

		/// <summary>
		/// Overload for callers that do not need the operation result; the result is dropped.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction)
		{
			tagOperationResult result = 0;
			return GetItems(direction, ref result);
		}

		public Registration Populate(BankStorage bank)
		{
			return Populate(bank, false, tagPopulationDispatch.Unknown);
		}

		#region Private Methods

		/// <summary>
		/// Explicit implementation forwarding to the base form's flag.
		/// </summary>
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

		/// <summary>
		/// Rebuilds the grid and the Assistant's bank from the given bank, skipping all of that
		/// when no device is set. Layout is suspended around the work and resumed on both success
		/// and failure; after success it optionally marks the screen for saving and raises
		/// PopulateFinished. A registration is returned either way.
		/// </summary>
		public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
		{
			_assistant.SuspendLayout(this);
			try
			{
				if (_device != null)
				{
					_bank = bank;
					
					// Output Parameters
					glacialListViewOutputParameters.Items.Clear();
					// The Assistant's bank is cleared so items from an earlier Populate do not
					// stay.
					_assistant.Bank.Clear();

					// The Partition list is registered here rather than in the constructor because
					// it depends on the device version.
					if (_deviceVer >= SupportZoneExludeFsVersion)
					{
						_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, (int)IoexpOutputTypePartition, DropDownResourceManager.GetIoExpanderFollowPartition4());
					}
					else
					{
						_assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, (int)IoexpOutputTypePartition, DropDownResourceManager.GetIoExpanderFollowPartition3());
					}

					for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
					{
						var outNum = i + 1;

						var addGlvItem = new GLVItem();
						var glvSubItemCellNumber = new GLVSubItem(outNum.ToString());
						// Pattern is linked before pulse and type before follow event, since the
						// pulse and follow-event cases of Linkage look up those items through the
						// Assistant.
						var glvSubItemCellLabel = Linkage(LeadOutputParameters, i, ColumnIndexLabel, bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
						var glvSubItemCellChanel = Linkage(LeadOutputParameters, i, ColumnIndexChannel, bank.GetItem(VariantNames.Output.GetChannel(i + 1)));
						var glvSubItemCellPattern = Linkage(LeadOutputParameters, i, ColumnIndexPattern, bank.GetItem(VariantNames.Output.GetOutputPattern(i + 1)));
						var glvSubItemCellPuls = Linkage(LeadOutputParameters, i, ColumnIndexPulse, bank.GetItem(VariantNames.Output.GetOutputPulse(i + 1)));
						var glvSubItemCellOutputType = Linkage(LeadOutputParameters, i, ColumnIndexType, bank.GetItem(VariantNames.Output.GetOutputType(i + 1)));
						var glvSubItemCellOutputFollowEvent = Linkage(LeadOutputParameters, i, ColumnIndexFollowEvent, bank.GetItem(VariantNames.Output.GetOutputFollowEvent(i + 1)));

						// Subitems are added in column-index order; a different order would shift
						// every ColumnIndex constant.
						addGlvItem.SubItems.Add(glvSubItemCellNumber);
						addGlvItem.SubItems.Add(glvSubItemCellLabel);
						addGlvItem.SubItems.Add(glvSubItemCellChanel);
						addGlvItem.SubItems.Add(glvSubItemCellPattern);
						addGlvItem.SubItems.Add(glvSubItemCellPuls);
						addGlvItem.SubItems.Add(glvSubItemCellOutputType);
						addGlvItem.SubItems.Add(glvSubItemCellOutputFollowEvent);

						glacialListViewOutputParameters.Items.Add(addGlvItem);

						// Items not shown in the grid are put in the Assistant's bank, where the
						// follow popups, bundle building and GetScreenArticle find them.
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputActivation(outNum)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputDeactivation(outNum)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandUser(outNum)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(outNum, VariantNames.TagOutputZoneLocation.One)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(outNum, VariantNames.TagOutputZoneLocation.Two)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(outNum, VariantNames.TagOutputZoneLocation.Three)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(outNum, VariantNames.TagOutputZoneLocation.Four)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(outNum, VariantNames.TagOutputZoneLocation.Five)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandPartition(outNum)));
					}

					for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
					{
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(i + 1)));
						_assistant.Bank.Add(bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(i + 1)));
					}

					for (int i = 0; i < MAX_DTMF; i++)
					{
						_assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetDtmf(i + 1)));
					}
				}

				_assistant.ResumeLayout(this);

				if (needSave)
				{
					_assistant.NeedSave();
				}

				if (PopulateFinished != null)
				{
					PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex,  FunctionName( System.Reflection.MethodBase.GetCurrentMethod().Name));;
				_assistant.ResumeLayout(this);
			}

			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		/// <summary>
		/// Bundle input leaves the screen unchanged.
		/// </summary>
		public void Populate(Bundle bundle)
		{
		}

		public void Populate(Bundle bundle, bool needSave)
		{
			Populate(bundle);
		}

		/// <summary>
		/// Routes one item by where the Assistant has it registered: a stand-alone control is
		/// re-linked, a grid cell is rebuilt and its dependents updated, and an unregistered item
		/// is only written into the Assistant's bank. Only the first two mark the screen for
		/// saving; PostFinished is raised in all three cases.
		/// </summary>
		public void Post(VariantItem item)
		{
			Control control = null;
			int row = 0;
			int col = 0;
			int lead = 0;

			if (_assistant.SearchElement(item, ref control))
			{
				Linkage(control, item);
				_assistant.NeedSave();
			}
			else if (_assistant.SearchElement(item, ref lead, ref row, ref col))
			{
				var glvSubItem = Linkage(LeadOutputParameters, row, col, item);

				var glListview = GetGlacialListViewByLead(LeadOutputParameters);

				// The rebuilt cell replaces the one in the grid, and the item value is stored on
				// the cell the Assistant returns.
				var glacialGridText = _assistant.UpdateGLVSubItem(glListview, row, col, glvSubItem);

				_assistant.StoreSubItemValue(glacialGridText, item);
				_assistant.NeedSave();

				DepandedDataValid(item, LeadOutputParameters, row, col);
			}
			else
			{
				_assistant.Bank.SetValue(item.VariantName, item.Value);
			}

			if (PostFinished != null)
			{
				PostFinished(this, new ScreenPostFinishedArgs(item));
			}
		}

		/// <summary>
		/// Reads the device signature, so SetDevice must come first; when the rights hold no entry
		/// for this device, the previous screen rights stay.
		/// </summary>
		public void SetAutorization(AccessRights accessRights)
		{
			var accessRightsScreen = accessRights.GetDevice(_device.Signature);
			if (accessRightsScreen == null)
			{
				return;
			}

			string name = GetType().FullName;
			_authorizeScreen = accessRightsScreen.GetScreen(name);
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get { return _authorizeScreen; }
		}

		public void SetDevice(Device device)
		{
			_device = device;
			_assistant.SetDevice(device);
		}

		/// <summary>
		/// The force-ignore-save flag is on only while child validation runs and is always turned
		/// back off.
		/// </summary>
		public bool IsValidate(bool forceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
			bool isValid = ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return isValid;
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public void ResetSave()
		{
			_assistant.ResetSave();
		}
		public void NeedSave()
		{
			_assistant.NeedSave();
		}
		public tagWindowStatus Status
		{
			get { return tagWindowStatus.Operational; }
		}

		public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
		{
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		public bool Editable
		{
			get { return _editable; }
			// Locks or unlocks every control except the grid, which is exempted from the lock.
			set
			{
				_editable = value;

				Control[] trueExceptions = { glacialListViewOutputParameters };
				_assistant.LockControls(!_editable, trueExceptions);
			}
		}

		public bool CanCapture
		{
			get { return true; }
		}

		public void SetAudio(List<Glossary> audioGlossaries)
		{
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
		{
		}

		public void SetResourceProvider(ResourceManager resourceProvider)
		{
		}

		public string Signature
		{
			get { return GetType().FullName; }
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

		public void Popup(ScreenPopupParameters parameters)
		{
		}

		/// <summary>
		/// Builds a printable article of the screen: a group holding the grid with extra headers
		/// from the detector and partition popups, the DTMF popup's groups, and drop-down choices
		/// for each output's variant names so stored numbers can be shown as text. Temporary popups
		/// are made only to read their layout and are disposed right after; any failure is logged
		/// and the screen built so far is returned.
		/// </summary>
		public Screen GetScreenArticle()
		{
			var assistant = new Assistant();
			var title = assistant.TrimLabelText(Text);
			var screen = new Screen(ScreenId, title);

			var maxOutputs = _device.Panel.Quantities.Outputs;

			try
			{
				var order = 1;
				var indexGrid = 1;
				var group = new Group(order++, string.Empty);

				var grid = new Grid(indexGrid, glacialListViewOutputParameters, _assistant.GetVariantNames(glacialListViewOutputParameters));

				// Row 0 and true are passed only to build the popup; its first group's fields
				// supply the column headers.
				var followDetectorWindow = new AdvancedOutputFollowDetectorWindow(this, 0, true);
				foreach (Filed filedDevice in followDetectorWindow.GetGroupsArticle()[0].Items)
				{
					grid.AddColumnHeader(filedDevice.Text, filedDevice.VariantName);
				}
				followDetectorWindow.Dispose();

				var followPartitionWindow = new AdvancedOutputFollowPartitionWindow(this, 0, true);
				foreach (Filed filedPartition in followPartitionWindow.GetGroupsArticle()[0].Items)
				{
					grid.AddColumnHeader(filedPartition.Text, filedPartition.VariantName);
				}
				followPartitionWindow.Dispose();

				group.Add(indexGrid++, grid);
				screen.Add(group.Index, group);

				var dtmfControlWindow = new DtmfControlWindow(this);
				dtmfControlWindow.SetDevice(_device);
				dtmfControlWindow.SetOnline(_online);
				dtmfControlWindow.SetAutorization(_authorizeScreen);

				dtmfControlWindow.Populate(_assistant.Bank);

				// The order counter is passed by reference, so the DTMF groups are numbered after
				// the grid group.
				var dtmfGroups  = dtmfControlWindow.GetGroupsArticle(ref order);
				dtmfControlWindow.Dispose();

				screen.AddRange(dtmfGroups);
			
				// Custom methods:
				if (_device != null)
				{
					// The zone list starts with a none entry at 0, followed by each zone's label
					// at its 1-based number, e.g. zones A and B give 0 none, 1 A, 2 B.
					var followZone = new List<DropDownItem> { new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT) };

					for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
					{
						var variantItem = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored);
						var ddItem = new DropDownItem(i + 1, (string)variantItem.Value);
						followZone.Add(ddItem);
					}

					for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
					{
						screen.AddDropDownItems(VariantNames.Output.GetChannel(i + 1), _assistant.GetChannelForScreenArticle(i, ((string)_bank.GetItem(VariantNames.Output.GetChannel(i + 1)).Value).ToString().Trim(), tagAccessoryType.Output));
						screen.AddDropDownItems(VariantNames.Output.GetOutputPattern(i+1), DropDownResourceManager.GetIoExpanderOutputPattern());
						screen.AddDropDownItems(VariantNames.Output.GetOutputType(i+1), DropDownResourceManager.GetIoExpanderOutputType());
						// The follow-event choices here always use the Partition3 list, whatever
						// the device version.
						screen.AddDropDownItems(VariantNames.Output.GetOutputFollowEvent(i+1), DropDownResourceManager.GetIoExpanderFollowPartition3());
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.One), followZone);
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Two), followZone);
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Three), followZone);
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Four), followZone);
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, VariantNames.TagOutputZoneLocation.Five), followZone);
						// Activation and deactivation each get the zone operation list and then
						// the partition operation list.
						screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());
						screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());
						screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
						screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
						screen.AddDropDownItems(VariantNames.Output.GetOutputExpandPartition(i + 1), _assistant.GetPartitionForScreenArticle(i, ((string)_bank.GetItem(VariantNames.Output.GetOutputExpandPartition(i + 1)).Value).ToString().Trim()));
					}

					
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}

			return screen;
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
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
				// Names the output allocation item as this screen's allocated name.
				var specific = new Specific();
				specific.AllocatedNames.Add(VariantNames.Output.Allocated);

				return specific;
			}
		}

		public void SetSecurityOverride(tagSecurityOverride securityMode)
		{

		}

		/// <summary>
		/// Always asks for a receive, whatever the bank or online state.
		/// </summary>
		public bool NeedReceive(BankStorage bank, bool online)
		{
			return true;
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}
		public VariantItem GetItemByControl(object obj)
		{
			return null;
        }
        #endregion

        #endregion IScreen implementation

        #region IWindowIdentifier implementation
        #endregion IWindowIdentifier implementation

        #region ITransferEventFireProvider implementation

        /// <summary>
        /// Only RequestTransfer, PopulateFinished and PostFinished are raised in this class.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;

		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#endregion ITransferEventFireProvider implementation

		#region IOperationEventNotification

		public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;

		public event EventHandler Finished;
		public event EventHandler Canceled;

        #endregion IOperationEventNotification

        #region Event Firing

        /// <summary>
        /// Does nothing for a null bundle or when no handler is attached; otherwise raises
        /// RequestTransfer with this window as sender.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle == null)
			{
				return;
			}

			if (RequestTransfer == null)
			{
				return;
			}

			RequestTransfer(this, new RequestTransferArgs(bundle));
		}

		#endregion Event Firing

		#region Obsolete methods

		#endregion Obsolete methods

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Panel panel44;
		private GLListView glacialListViewOutputParameters;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Label labelOutputsParameters;
		private System.Windows.Forms.Panel panel46;
		private ButtonOrange buttonDTMFControl;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
		private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem additionaltoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.Panel panel2;

		/// <summary>
		/// Disposes the designer container, which owns the two context menus, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the seven grid columns in the order the ColumnIndex constants
		/// expect, attaches the grid context menu and edit events, and wires the DTMF button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			GLVColumn glvColumnNumber = new GLVColumn();
			GLVColumn glvColumnLabel = new GLVColumn();
			GLVColumn glvColumnChannel = new GLVColumn();
			GLVColumn glvColumnPattern = new GLVColumn();
			GLVColumn glvColumnPulse = new GLVColumn();
			GLVColumn glvColumnType = new GLVColumn();
			GLVColumn glvColumnFollowEvent = new GLVColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputWindow));
			this.panel43 = new System.Windows.Forms.Panel();
			this.panel44 = new System.Windows.Forms.Panel();
			this.glacialListViewOutputParameters = new GLListView();
			this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.additionaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel45 = new System.Windows.Forms.Panel();
			this.labelOutputsParameters = new System.Windows.Forms.Label();
			this.panel46 = new System.Windows.Forms.Panel();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonDTMFControl = new ButtonOrange();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel43.SuspendLayout();
			this.panel44.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel45.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel43
			// 
			this.panel43.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel43.Controls.Add(this.panel44);
			this.panel43.Controls.Add(this.panel45);
			resources.ApplyResources(this.panel43, "panel43");
			this.panel43.Name = "panel43";
			// 
			// panel44
			// 
			this.panel44.Controls.Add(this.glacialListViewOutputParameters);
			resources.ApplyResources(this.panel44, "panel44");
			this.panel44.Name = "panel44";
			// 
			// glacialListViewOutputParameters
			// 
			this.glacialListViewOutputParameters.ActivateRowHeader = false;
			this.glacialListViewOutputParameters.ActiveCellSelection = true;
			this.glacialListViewOutputParameters.AllowReadonlyColumnSelection = false;
			this.glacialListViewOutputParameters.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
			this.glacialListViewOutputParameters.AlternatingColors = true;
			this.glacialListViewOutputParameters.AutoHeight = true;
			this.glacialListViewOutputParameters.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.glacialListViewOutputParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			glvColumnNumber.ImageIndex = -1;
			glvColumnNumber.Name = "ColumnNumber";
			glvColumnNumber.Width = 40;
			glvColumnLabel.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumnLabel.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumnLabel.ImageIndex = -1;
			glvColumnLabel.Name = "ColumnLabel";
			glvColumnChannel.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumnChannel.ImageIndex = -1;
			glvColumnChannel.Name = "ColumnChannel";
			glvColumnPattern.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumnPattern.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumnPattern.ImageIndex = -1;
			glvColumnPattern.Name = "ColumnPattern";
			glvColumnPattern.Width = 180;
			glvColumnPulse.EmbeddedControlType = GEmbeddedControlTypes.Custom;
			glvColumnPulse.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumnPulse.ImageIndex = -1;
			glvColumnPulse.Name = "ColumnPulse";
			glvColumnPulse.Width = 80;
			glvColumnType.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumnType.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumnType.ImageIndex = -1;
			glvColumnType.Name = "ColumnType";
			glvColumnType.Width = 120;
			glvColumnFollowEvent.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumnFollowEvent.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumnFollowEvent.ImageIndex = -1;
			glvColumnFollowEvent.Name = "ColumnFollowEvent";
			glvColumnFollowEvent.Width = 199;
			this.glacialListViewOutputParameters.Columns.AddRange(new GLVColumn[] {
			glvColumnNumber,
			glvColumnLabel,
			glvColumnChannel,
			glvColumnPattern,
			glvColumnPulse,
			glvColumnType,
			glvColumnFollowEvent});
			this.glacialListViewOutputParameters.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewOutputParameters.ControlStyle = GLVControlStyles.SuperFlat;
			resources.ApplyResources(this.glacialListViewOutputParameters, "glacialListViewOutputParameters");
			this.glacialListViewOutputParameters.DrawSortArrows = false;
			this.glacialListViewOutputParameters.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.glacialListViewOutputParameters.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
			this.glacialListViewOutputParameters.HeaderHeight = 21;
			this.glacialListViewOutputParameters.HotItemTracking = true;
			this.glacialListViewOutputParameters.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
			this.glacialListViewOutputParameters.ItemHeight = 22;
			this.glacialListViewOutputParameters.Name = "glacialListViewOutputParameters";
			this.glacialListViewOutputParameters.ReadOnly = false;
			this.glacialListViewOutputParameters.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
			this.glacialListViewOutputParameters.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.glacialListViewOutputParameters.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.glacialListViewOutputParameters.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
			this.glacialListViewOutputParameters.ShowFocusRect = false;
			this.glacialListViewOutputParameters.SnapLastColumn = true;
			this.glacialListViewOutputParameters.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
			this.glacialListViewOutputParameters.WordWrap = true;
			this.glacialListViewOutputParameters.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.glacialListViewOutputParameters_AfterCellEdit);
			this.glacialListViewOutputParameters.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.glacialListViewOutputParameters_ItemCheck);
			this.glacialListViewOutputParameters.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.glacialListViewOutputParameters_BeforeCellEdit);
			this.glacialListViewOutputParameters.Validating += new System.ComponentModel.CancelEventHandler(this.glacialListViewOutputParameters_Validating);
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sendGridBasedtoolStripMenuItem,
			this.receiveGridBasedtoolStripMenuItem,
			this.toolStripSeparator1,
			this.restoreDefaultsGridBasedtoolStripMenuItem,
			this.toolStripSeparator2,
			this.additionaltoolStripMenuItem,
			this.toolStripSeparator4,
			this.copyTextGridBasedtoolStripMenuItem});
			this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
			// 
			// sendGridBasedtoolStripMenuItem
			// 
			this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
			resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
			// 
			// receiveGridBasedtoolStripMenuItem
			// 
			this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
			resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// restoreDefaultsGridBasedtoolStripMenuItem
			// 
			this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
			resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// additionaltoolStripMenuItem
			// 
			resources.ApplyResources(this.additionaltoolStripMenuItem, "additionaltoolStripMenuItem");
			this.additionaltoolStripMenuItem.Name = "additionaltoolStripMenuItem";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// copyTextGridBasedtoolStripMenuItem
			// 
			this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
			resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
			// 
			// panel45
			// 
			this.panel45.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
			this.panel45.Controls.Add(this.labelOutputsParameters);
			this.panel45.Controls.Add(this.panel46);
			resources.ApplyResources(this.panel45, "panel45");
			this.panel45.Name = "panel45";
			// 
			// labelOutputsParameters
			// 
			resources.ApplyResources(this.labelOutputsParameters, "labelOutputsParameters");
			this.labelOutputsParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
			this.labelOutputsParameters.Name = "labelOutputsParameters";
			// 
			// panel46
			// 
			resources.ApplyResources(this.panel46, "panel46");
			this.panel46.Name = "panel46";
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sendControlBasedToolStripMenuItem,
			this.receiveControlBasedToolStripMenuItem,
			this.toolStripMenuItem1,
			this.restoreDefaultsControlBasedToolStripMenuItem,
			this.toolStripSeparator3,
			this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			// 
			// sendControlBasedToolStripMenuItem
			// 
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			// 
			// buttonDTMFControl
			// 
			resources.ApplyResources(this.buttonDTMFControl, "buttonDTMFControl");
			this.buttonDTMFControl.ForeColor = System.Drawing.Color.Black;
			this.buttonDTMFControl.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageLeft")));
			this.buttonDTMFControl.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageMiddle")));
			this.buttonDTMFControl.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonDTMFControl.ImageRight")));
			this.buttonDTMFControl.Name = "buttonDTMFControl";
			this.buttonDTMFControl.Click += new System.EventHandler(this.buttonDTMFControl_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonDTMFControl);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// OutputWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel43);
			this.Controls.Add(this.panel2);
			this.Name = "OutputWindow";
			this.panel43.ResumeLayout(false);
			this.panel44.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.panel45.ResumeLayout(false);
			this.panel45.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code
	}
}
