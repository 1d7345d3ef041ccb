/*
 * A WinForms configuration screen for the MS settings of a panel device. It shows a fixed
 * three-row grid of channel, backup, account, phone, IP address and port values, plus combo boxes,
 * numeric fields, check boxes and text boxes, all bound to variant items taken from a BankStorage.
 * Populate reads each item, binds it to a control or grid cell through the two Linkage overloads,
 * and copies report-code and label items into the assistant's bank for the report-codes dialog.
 * Edits flow back through the Validating and cell-edit handlers into the assistant. Context menus
 * and the format combo build bundles that are raised through RequestTransfer. SetDevice must run
 * before Populate, because without a device Populate binds nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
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
using WiCommPro.Globals;
using Data = TeldaNix.Configuration.Data;
using BaseClass = TeldaNix.Configuration.BaseClass;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using Manager = TeldaNix.Configuration.Data.Connectivity.Manager;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using Panel = System.Windows.Forms.Panel;

namespace WiCommPro
{
	/// <summary>
	/// Implements the screen contract the host uses to populate, post, validate, authorize and
	/// describe the screen. It also implements ITransferEventFireProvider, so a shared Assistant or
	/// ReportCodesWindow can raise transfers on its behalf through FireRequestTransferEvent.
	/// </summary>
	public class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;

		/// <summary>
		/// Raised only by FireRequestTransferEvent, for every send, receive and restore-defaults
		/// request built on this screen, including the GetRcCrc query.
		/// </summary>
		public event RequestTransferEventHandler RequestTransfer;
		/// <summary>
		/// Raised at the end of a Populate(BankStorage) call that does not throw, with the bank
		/// that was used.
		/// </summary>
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		/// <summary>
		/// Raised after every Post call, whichever of its three branches handled the item.
		/// </summary>
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
		/// <summary>
		/// Prefix used by FunctionName to tag log entries with this class.
		/// </summary>
		private const string ClassName = "MSWindow";

		/// <summary>
		/// Set by the host. Together with Online and an Unknown dispatcher, it decides whether
		/// Populate sends the GetRcCrc query.
		/// </summary>
		public bool IsScreenInFocus { get; set; }

		/// <summary>
		/// Runs in the constructor after InitializeComponent and overrides the designer's
		/// AutoHeight = true for the grid.
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			glacialListViewMonitoringStation.AutoHeight = false;
		}

		/// <summary>
		/// Values of the CommunicationFormat item that SetMsFormat recognises: 0 maps to CID and 1
		/// maps to SIA. Any other value leaves _format unchanged.
		/// </summary>
		private const int MS_FORMAT_CID = 0;
		private const int MS_FORMAT_SIA = 1;

		/// <summary>
		/// Grid column indexes. They must match the designer's column order and the order in which
		/// Populate adds sub-items to each row. COLUMN_INDEX_HEADER (0) also serves as the parent
		/// key for the drop-down resource tables.
		/// </summary>
		private const int COLUMN_INDEX_HEADER = 0;
		private const int COLUMN_INDEX_CHANNEL = 1;
		private const int COLUMN_INDEX_BACKUP = 2;
		private const int COLUMN_INDEX_ACCOUNT = 3;
		private const int COLUMN_INDEX_PHONE = 4;
		private const int COLUMN_INDEX_IP_ADDRESS = 5;
		private const int COLUMN_INDEX_IP_PORT = 6;

		/// <summary>
		/// Header attribute value that marks a bundle as a reply carrying the GetRcCrc item.
		/// Populate(Bundle) ignores bundles with any other attribute.
		/// </summary>
		private const int BundleAttributeGetRcCrc = 1;

		private const int MAIN_LEAD = 0;
		/// <summary>
		/// Channel values as stored in the channel item. Only VOICE, IP and SIA_IP have backup
		/// lists. With SMS (2), the backup cell is emptied and its editor is disabled.
		/// </summary>
		private const int COMBO_VOICE = 0;
		private const int COMBO_IP = 1;
		private const int COMBO_SMS = 2;
		private const int COMBO_SIA_IP = 3;

		/// <summary>
		/// Stored account value that the grid displays as an empty cell. An empty edit in the
		/// account column is written back as this value.
		/// </summary>
		private const string EMPTY_ACCOUNT = "000000";

		private Guid _screen_id;
		private Device _device;
		private Assistant _assistant;
		/// <summary>
		/// Report-code format derived from the CommunicationFormat item. It is passed to every
		/// ReportCodesWindow this screen creates and is returned by GetItems for Capture.
		/// </summary>
		private TagReportCodesCommunicationFormat _format;
		/// <summary>
		/// Set through SetOnline. Send and receive menu items, and the GetRcCrc query, require it
		/// to be true.
		/// </summary>
		private bool Online;
		private bool _editable;
		/// <summary>
		/// Device firmware version set through SetDeviceVersion. VersionEnable compares it against
		/// each item's command, so it must be set before Populate for version gating to take
		/// effect.
		/// </summary>
		private decimal DeviceVer;
		/// <summary>
		/// Set by SetAutorization and read by both context-menu Opening handlers and the
		/// report-codes window.
		/// </summary>
		private Data.Authorization.Screen _authorize_screen;
		/// <summary>
		/// True while Populate is binding items. It stops the format combo's change handler from
		/// restoring report-code defaults during binding.
		/// </summary>
		private bool _populating;
		/// <summary>
		/// Logger shared by all instances. The first constructor takes it from the app domain data
		/// slot.
		/// </summary>
		private static BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;
		/// <summary>
		/// Last bank passed to a Populate that had a device. GetScreenArticle and the
		/// channel-change handler read items from it directly.
		/// </summary>
		private BankStorage _bank;
		/// <summary>
		/// Trimmed GetRcCrc value from the last populated bank. A later GetRcCrc reply is compared
		/// with it. It starts empty, and a bank without a value keeps the previous one.
		/// </summary>
		private string _oldRcCrc;

		/// <summary>
		/// Builds the log tag "MSWindow.&lt;funcName&gt;". For example, "Populate" becomes
		/// "MSWindow.Populate".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return string.Format("{0}.{1}",ClassName,funcName); 
		}

		/// <summary>
		/// Sets default state, creates the designer controls, then applies GUI overrides,
		/// context-menu wiring and drop-down tables. The later steps touch controls that
		/// InitializeComponent creates, so InitializeComponent must come first.
		/// </summary>
		public MSWindow()
		{
			_format = TagReportCodesCommunicationFormat.CID;
			_screen_id = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			Online = false;
			_editable = true;
			_authorize_screen = null;
			_populating = false;
			_bank = null;
			DeviceVer = 0;
			_oldRcCrc = string.Empty;

			// The logger is static, so only the first window reads it from the app domain. Every
			// later instance reuses it.
			if (_RalnotixLoggingClass == null)
			{
				_RalnotixLoggingClass = (BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			}
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			PopulateGlacialListViewEmbeddedControlTemplate();
			PopulateDropDownResources();
		}

		/// <summary>
		/// Overrides designer values: word wrap and alternating colours are turned off and the row
		/// header is turned on. Also sets the grid's resource extension and the tooltip title.
		/// </summary>
		private void InitializeGUI()
		{
			
			glacialListViewMonitoringStation.WordWrap = false;
			glacialListViewMonitoringStation.AlternatingColors = false;
			glacialListViewMonitoringStation.ActivateRowHeader = true;
			glacialListViewMonitoringStation.ActivateTransparentSelection();
			glacialListViewMonitoringStation.SetResourceExtension(GlacialExtension.ResourceManager);

			toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
			
		}

		/// <summary>
		/// Context-menu handlers are attached here rather than in InitializeComponent, so each menu
		/// item gets exactly one subscription per window.
		/// </summary>
		private void InitializeContextMenus()
		{
			//---------------- control based ---------------------------//
			contextMenuStripControlBased.Opening += contextMenuStripControlBased_Opening;

			sendControlBasedToolStripMenuItem.Click += sendControlBasedToolStripMenuItem_Click;
			receiveControlBasedToolStripMenuItem.Click += receiveControlBasedToolStripMenuItem_Click;
			restoreDefaultsControlBasedToolStripMenuItem.Click += restoreDefaultsControlBasedToolStripMenuItem_Click;
			copyTextControlBasedToolStripMenuItem.Click += copyTextControlBasedToolStripMenuItem_Click;

			//---------------- grid based ------------------------------//
			contextMenuStripGridBased.Opening += contextMenuStripGridBased_Opening;

			sendGridBasedtoolStripMenuItem.Click += sendGridBasedtoolStripMenuItem_Click;
			receiveGridBasedtoolStripMenuItem.Click += receiveGridBasedtoolStripMenuItem_Click;
			restoreDefaultsGridBasedtoolStripMenuItem.Click += restoreDefaultsGridBasedtoolStripMenuItem_Click;
			copyTextGridBasedtoolStripMenuItem.Click += copyTextGridBasedtoolStripMenuItem_Click;
		}

		/// <summary>
		/// Registers the grid's drop-down lists in the assistant. Channel choices are keyed by the
		/// header and channel columns. Backup choices are keyed additionally by channel value:
		/// VOICE gets the voice list, while IP and SIA_IP share the IP list. SMS gets no list.
		/// </summary>
		private void PopulateDropDownResources()
		{
			_assistant.AddDropDownResources(COLUMN_INDEX_HEADER,COLUMN_INDEX_CHANNEL,DropDownResourceManager.GetMSChannel3());

			_assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_VOICE, DropDownResourceManager.GetMSBackupVoice());
			_assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_IP, DropDownResourceManager.GetMSBackupIP());
			_assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_SIA_IP, DropDownResourceManager.GetMSBackupIP());
		
		}

		/// <summary>
		/// Does nothing when the bundle is null or nobody is subscribed, so callers can pass the
		/// result of GenerateBandle without checking it.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle != null && RequestTransfer != null)
			{
				RequestTransfer(this, new RequestTransferArgs(bundle));
			}
		}

		/// <summary>
		/// Returns the control that opened the control-based menu. A plain NumericUpDown or TextBox
		/// is replaced by the RangedNumericUpDown or RangedTextBox that the assistant's recursive
		/// lookup finds for it, so bundles and clip text use the bound ranged control. Other
		/// control types are returned unchanged, and null is returned when there is no source.
		/// </summary>
		private Control GetControlBased()
		{
			Control se = contextMenuStripControlBased.SourceControl;

			if (se == null)
			{
				return se;
			}
			if (se.GetType() == typeof(NumericUpDown))
			{
				se = _assistant.GetRecursiveControl(se, typeof(RangedNumericUpDown));
			}
			else if (se.GetType() == typeof(TextBox))
			{
				se = _assistant.GetRecursiveControl(se, typeof(RangedTextBox));
			}
			else if (se.GetType() == typeof(RangedNumericUpDown) ||
			         se.GetType() == typeof(RangedTextBox) ||
			         se.GetType() == typeof(CheckBox) ||
			         se.GetType() == typeof(ComboBox))
			{
				//NOP
			}
			return se;
		}

		/// <summary>
		/// The grid-based menu is attached only to the monitoring-station grid, so the source is
		/// that grid or null.
		/// </summary>
		private Control GetGridBased()
		{
			return contextMenuStripGridBased.SourceControl;
		}

		#region Grid based context menu event handlers

		/// <summary>
		/// Asks the assistant to build a RestoreDefaults bundle for the grid, raises it, then
		/// clears the cell selection so the next menu operation starts from a fresh selection.
		/// </summary>
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetGridBased();
			if (se != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);
				((GLListView)se).ClearCellSelection();
			}
		}

		/// <summary>
		/// Same flow as restore defaults, but the bundle direction is Receive.
		/// </summary>
		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetGridBased();
			if (se != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
				((GLListView)se).ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the assistant's text for the grid selection. An empty string is skipped because
		/// Clipboard.SetText throws on empty text. Clipboard and assistant errors are logged
		/// instead of being propagated to the menu.
		/// </summary>
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control se = GetGridBased();
				if (se != null)
				{
					string clip_text = _assistant.ClipText(se);

					if (clip_text.Length > 0)
					{
						Clipboard.SetText(clip_text);
					}

				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The whole grid is validated before sending. On failure a warning is shown, nothing is
		/// sent, and the selection is kept so the user can correct the cells.
		/// </summary>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetGridBased();
			if (se != null)
			{
				if (_assistant.ValidateChildren((GLListView)se))
				{
					Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.Send);
					FireRequestTransferEvent(bundle);
					((GLListView)se).ClearCellSelection();
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
					                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		#endregion Grid based event handlers

		#region Control based context menu event handlers

		/// <summary>
		/// Builds a RestoreDefaults bundle for the single control under the menu and raises it. It
		/// has no online check because the Opening handler allows restore while offline.
		/// </summary>
		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetControlBased();
			if (se != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Builds a Receive bundle for the control under the menu.
		/// </summary>
		private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetControlBased();
			if (se != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Same as the grid copy, minus the exception logging. Empty text is skipped because
		/// Clipboard.SetText rejects it.
		/// </summary>
		private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetControlBased();
			if (se != null)
			{
				string clip_text = _assistant.ClipText(se);

				if (clip_text.Length > 0)
				{
					Clipboard.SetText(clip_text);
				}

			}
		}

		/// <summary>
		/// The control and its children are validated first. Only valid data is bundled and sent;
		/// otherwise a warning is shown.
		/// </summary>
		private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control se = GetControlBased();
			if (se != null)
			{
				if (_assistant.ValidateChildren(se))
				{
					Bundle bundle = _assistant.GenerateBandle(this, se, tagOperationDirection.Send);
					FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
					                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		#endregion Control based event handlers

		#region Context menu opening event handlers

		/// <summary>
		/// Send and receive require Online plus the matching right. Restore defaults depends only
		/// on the right, so it stays available offline.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
		{
			sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
		}

		/// <summary>
		/// Cancels the menu when the mouse is not over a cell. The row-header column disables send,
		/// receive and restore. A selection containing read-only cells disables send and restore.
		/// Copy is enabled only for at most one selected cell.
		/// </summary>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			GLListView glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

			if (glacialListView.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}

			bool isRowHeaderColumn = glacialListView.IsRowHeaderColumn(glacialListView.GetCurrentMouseCellColumn());
			bool isSelectedCellReadonly = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);

			sendGridBasedtoolStripMenuItem.Enabled = Online
			                                         	? _authorize_screen.AllowSend && !isSelectedCellReadonly &&
			                                         	  !isRowHeaderColumn
			                                         	: false;
			receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && !isRowHeaderColumn : false;
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !isSelectedCellReadonly &&
			                                                    !isRowHeaderColumn;
			copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
		}

		#endregion  Context menu opening event handlers

		/// <summary>
		/// Binds one stand-alone control to its item. A version-gated item disables the control and
		/// returns before any binding. A null item leaves the control enabled but coloured invalid.
		/// Otherwise the range is applied before the value, so the value is checked against the
		/// command's limits, and the colour reflects whether the value could be set. Finally, the
		/// Validating handler, assistant link and help tooltip are attached.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if (!VersionEnable(item))
			{
				control.Enabled = false;
				return;
			}
			control.Enabled = true;

			if (item == null)
			{
				Validator.SetColor(control, false);
				return;
			}

			//Set range
			Command command = _assistant.GetCommand(item);
			// The range comes from the command behind the item and must be in place before
			// SetControlValue runs.
			Collector.SetControlRange(control, command);

			//Set control value
			if (Collector.SetControlValue(control, item))
			{
				_assistant.SetColor(control, item);
			}
			else
			{
				Validator.SetColor(control, false);
			}

			control.CausesValidation = true;
			// The handler is detached before it is attached, so a control linked again by Post keeps
			// a single subscription.
			control.Validating -= OnControlValidating;
			control.Validating += OnControlValidating;

			// Records the control–item pair in the assistant. Post's SearchElement and later
			// SetValue calls rely on this record.
			_assistant.Linkage(control, item);
			SetHelperTextTootTip(control, item);
		}

		/// <summary>
		/// Builds a new grid cell for one row and column from an item. The cell text depends on the
		/// column, and the assistant records the row/column link, colour and raw value. A null item
		/// gives an empty cell coloured invalid. Post calls this again to rebuild a single cell.
		/// </summary>
		private GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			GLVSubItem glv_sub_item = new GLVSubItem();
			SerializeTypeConvert serializer = new SerializeTypeConvert();

			if (item != null)
			{
				switch (column)
				{
					case COLUMN_INDEX_BACKUP:
						{
							// The row is zero-based and variant names are one-based, so row 0
							// reads GetChannel(1). Populate links each row's channel cell before
							// its backup cell.
							int channel = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;
							// Backup is editable only for VOICE, IP and SIA_IP. For example,
							// channel SMS (2) leaves the backup cell text unset and disables its
							// editor.
							if (channel == COMBO_VOICE ||
							    channel == COMBO_IP ||
							    channel == COMBO_SIA_IP)
							{
								_assistant.AssignSubItemText(glv_sub_item, COLUMN_INDEX_HEADER, column, channel, (int)item.Value);
								glv_sub_item.DisableEmbeddedControl = false;
							}
							else
							{
								//No backup
								glv_sub_item.DisableEmbeddedControl = true;
							}
						}
						break;
					case COLUMN_INDEX_CHANNEL:
						_assistant.AssignSubItemText(glv_sub_item,column,(int)item.Value);
						break;
					case COLUMN_INDEX_ACCOUNT:
						string account_number = (string)item.Value;
						// The stored six-zero account is shown blank.
						// OnGlacialListViewAfterCellEdit converts a blank edit back to it.
						if (account_number == EMPTY_ACCOUNT)
						{
							account_number = string.Empty;
						}
						glv_sub_item.Text = account_number;
						break;
					case COLUMN_INDEX_PHONE:
					case COLUMN_INDEX_IP_ADDRESS:
						glv_sub_item.Text = (string)item.Value;
						break;
					case COLUMN_INDEX_IP_PORT:
						// The port value is formatted by the serializer rather than cast to
						// string, because the item holds a non-string value.
						glv_sub_item.Text = serializer.ToString(item.Value);
						break;
				}

				_assistant.Linkage(row, column, item);
				_assistant.SetColor(column, glv_sub_item, item);
				// Keeps the raw item value on the cell, which grid validation later reads with
				// GetSubItemValue.
				_assistant.StoreSubItemValue(glv_sub_item,item);
			}
			else
			{
				Validator.SetColor(glv_sub_item, false);
			}

			return glv_sub_item;
		}

		/// <summary>
		/// Reads the control's value, checks it with the assistant, and writes it to the assistant
		/// only when valid. Setting Cancel keeps focus on the control until the value is fixed. The
		/// colour shows the outcome in both cases.
		/// </summary>
		private void OnControlValidating(object sender, CancelEventArgs e)
		{
			Control control = (Control)sender;

			object value = Collector.GetControlValue(control);

			bool success = _assistant.ValidateValue(control, value);
			if (success)
			{
				_assistant.SetValue(control, value);
			}
			else
			{
				e.Cancel = true;
			}

			Validator.SetColor(control, success);
		}

		/// <summary>
		/// Validates every non-header cell of the grid from its stored value. The loop does not
		/// stop at the first failure, so every cell gets its valid or invalid colour. Focus is kept
		/// on the grid if any cell fails.
		/// </summary>
		private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
		{
			GLListView glacialListView = (GLListView)sender;

			bool validated = true;
			foreach (GLVItem glv_item in glacialListView.Items)
			{
				foreach (GLVSubItem glv_sub_item in glv_item.SubItems)
				{
					int columnIndex = glv_item.SubItems.IndexOf(glv_sub_item);
					if (columnIndex != COLUMN_INDEX_HEADER)
					{
						int rowIndex = glacialListView.Items.IndexOf(glv_item);
						object value = _assistant.GetSubItemValue(glv_sub_item);

						bool result = _assistant.Validate(rowIndex, columnIndex, value);
						validated &= result;
						Validator.SetColor(glv_sub_item, result);
					}
				}
			}

			if (!validated)
			{
				e.Cancel = true;
			}
		}

		#region IScreen members

		/// <summary>
		/// A new GUID is created per window instance in the constructor, and it identifies the
		/// screen in registrations and bundles.
		/// </summary>
		public Guid ScreenId
		{
			get { return _screen_id; }
		}

		public bool OnlineBinding
		{
			get { return false; }
		}

		/// <summary>
		/// Convenience overload that discards the operation result.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult result = 0;
			return GetItems(Direction, ref result);
		}

		/// <summary>
		/// ScreenLocalItems returns null rather than an empty list. Capture returns only the
		/// CommunicationFormat item, overwritten with the current _format as an int. Every other
		/// direction returns the assistant's normal items.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if (Direction == tagOperationDirection.ScreenLocalItems)
			{
				return null;
			}

			List<VariantItem> list = new List<VariantItem>();

			if (Direction == tagOperationDirection.Capture)
			{
				VariantItem item = _assistant.GetItem(VariantNames.MS.CommunicationFormat);
				if (item != null)
				{
					item.Value = (int)_format;
					list.Add(item);
				}
			}
			else
			{
				list = _assistant.GetItems(TagItemFilter.NormalOnly, false);
			}
			return list;
		}

		/// <summary>
		/// Uses the Unknown dispatcher, which is the only dispatcher value that lets Populate send
		/// the GetRcCrc query.
		/// </summary>
		public Registration Populate(BankStorage Bank)
		{
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Full population from a bank. Layout is suspended and _populating is set. The format item
		/// is normalised and applied. With a device, the grid rows and controls are bound and
		/// report-code and label items are copied into the assistant's bank. Then the flags are
		/// reset, layout is resumed, save state and events are handled, the old GetRcCrc value is
		/// stored and the query may be sent. A registration is returned even when population fails.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			string func = FunctionName(MethodBase.GetCurrentMethod().Name);
			
			try
			{
				// Layout stays suspended across the bindings below and is resumed either after
				// them or in the catch block.
				_assistant.SuspendLayout(this);

				_populating = true;

				// The format item's value is set to 0 when it is null, so later readers see CID
				// instead of null.
				VariantItem communication_format = Bank.GetItem(VariantNames.MS.CommunicationFormat);
				if (communication_format == null || communication_format.Value == null)
				{
					if (communication_format != null)
					{ 
						communication_format.Value = 0;
					}
					_RalnotixLoggingClass.ApplLog.Warning(string.Format("variant {0} value is null", VariantNames.MS.CommunicationFormat.ToString()), func);
				}

				// A null format value is replaced by 0 (CID) before this cast, so a bank with no
				// stored value, or no format item at all, opens in CID format.
				SetMsFormat(communication_format != null ? (int)communication_format.Value : MS_FORMAT_CID);
				// Without a device nothing is bound and _bank keeps its previous value, yet the
				// method still finishes and returns a registration.
				if (_device != null)
				{
					glacialListViewMonitoringStation.Items.Clear();
					_bank = Bank;
	                
					// Exactly three rows are built. Row i takes its first-column text from the
					// matching label and reads items numbered i + 1.
					Label[] labels = new Label[3] {labelMS1, labelMS2, labelMS3};
					for (int i = 0; i < labels.Length; i++)
					{
						GLVItem glv_item = new GLVItem();
						GLVSubItem sub_item_monitoring_station = new GLVSubItem(labels[i].Text);

						// The channel cell is built before the backup cell of the same row,
						// because the backup branch of Linkage reads that row's channel value.
						GLVSubItem sub_item_channel = Linkage(i, COLUMN_INDEX_CHANNEL, Bank.GetItem(VariantNames.MS.GetChannel(i + 1)));
						GLVSubItem sub_item_backup = Linkage(i, COLUMN_INDEX_BACKUP, Bank.GetItem(VariantNames.MS.GetBackup(i + 1)));
						GLVSubItem sub_item_account = Linkage(i, COLUMN_INDEX_ACCOUNT, Bank.GetItem(VariantNames.MS.GetAccountNumber(i + 1)));
						GLVSubItem sub_item_phone = Linkage(i, COLUMN_INDEX_PHONE, Bank.GetItem(VariantNames.MS.GetPhone(i + 1)));
						GLVSubItem sub_item_ip_address = Linkage(i, COLUMN_INDEX_IP_ADDRESS,
						                                         Bank.GetItem(VariantNames.MS.GetIPAddress(i + 1)));
						GLVSubItem sub_item_ip_port = Linkage(i, COLUMN_INDEX_IP_PORT, Bank.GetItem(VariantNames.MS.GetIPPort(i + 1)));

						glv_item.SubItems.Add(sub_item_monitoring_station);
						glv_item.SubItems.Add(sub_item_channel);
						glv_item.SubItems.Add(sub_item_backup);
						glv_item.SubItems.Add(sub_item_account);
						glv_item.SubItems.Add(sub_item_phone);
						glv_item.SubItems.Add(sub_item_ip_address);
						glv_item.SubItems.Add(sub_item_ip_port);

						glacialListViewMonitoringStation.Items.Add(glv_item);
					}

					// The combo lists are loaded before the Linkage calls below select values in
					// them.
					Collector.Populate(comboBoxCommunicationFormat, DropDownResourceManager.GetMSFormat(), false);

					Collector.Populate(comboBoxAlarmRestore, DropDownResourceManager.GetMSAlarmRestore(), true);

					Collector.Populate(comboBoxArmDisarm, DropDownResourceManager.GetMSReportSplit(), true);
					Collector.Populate(comboBoxMSUrgent, DropDownResourceManager.GetMSReportSplit(), true);
					Collector.Populate(comboBoxMSNoneUrgent, DropDownResourceManager.GetMSReportSplit(), true);

					Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);


					// Selecting a value here can fire the format combo's SelectedIndexChanged.
					// Because _populating is true, that handler only updates _format and the
					// assistant value, without restoring report-code defaults.
					Linkage(comboBoxCommunicationFormat, Bank.GetItem(VariantNames.MS.CommunicationFormat));

					Linkage(comboBoxArmDisarm, Bank.GetItem(VariantNames.MS.ARM_DISARM));
					Linkage(comboBoxMSUrgent, Bank.GetItem(VariantNames.MS.MSUrgent));
					Linkage(comboBoxMSNoneUrgent, Bank.GetItem(VariantNames.MS.MSNotUrgent));

					Linkage(numericUpDownMSRetries, Bank.GetItem(VariantNames.MS.MSRetries));
					Linkage(comboBoxAlarmRestore, Bank.GetItem(VariantNames.MS.AlarmRestore));
					Linkage(comboBoxPeriodicDays, Bank.GetItem(VariantNames.MS.PeriodicTestDay));
					Linkage(numericUpDownHour, Bank.GetItem(VariantNames.MS.PeriodicTestHoure));
					Linkage(numericUpDownMinute, Bank.GetItem(VariantNames.MS.PeriodicTestMinute));

					Linkage(numericUpDownReportDelay, Bank.GetItem(VariantNames.MS.ReportDelay));
					Linkage(numericUpDownAbortAlarm, Bank.GetItem(VariantNames.MS.AbortAlarm));
					Linkage(numericUpDownConfirmTimeWindow, Bank.GetItem(VariantNames.MS.ConfirmTimeWindow));
					Linkage(numericUpDownConfirmDelay, Bank.GetItem(VariantNames.MS.ConfirmDelay));

					Linkage(checkBoxHandshake, Bank.GetItem(VariantNames.MS.Handshake));
					Linkage(checkBoxKissOff, Bank.GetItem(VariantNames.MS.KissOff));
					Linkage(numericUpDownNoArm, Bank.GetItem(VariantNames.MS.NoArm));
					Linkage(checkBoxRandomperiodicTest, Bank.GetItem(VariantNames.MS.RandomPeriodicTest));
					Linkage(checkBoxSiaWithText, Bank.GetItem(VariantNames.MS.SIAwithText));
					Linkage(checkBoxSIAIPplusCPID, Bank.GetItem(VariantNames.MS.SIAIPPlusCPID));
					Linkage(checkBoxSIAwithPartition, Bank.GetItem(VariantNames.MS.SIAWithPartition));

					Linkage(ms1_encryptionKeyTextBox, Bank.GetItem(VariantNames.MS.EncryptionKey(1)));
					Linkage(ms2_encryptionKeyTextBox, Bank.GetItem(VariantNames.MS.EncryptionKey(2)));
					Linkage(ms3_encryptionKeyTextBox, Bank.GetItem(VariantNames.MS.EncryptionKey(3)));

					Linkage(ms1_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(1)));
					Linkage(ms2_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(2)));
					Linkage(ms3_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(3)));

					Linkage(ms1_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(1)));
					Linkage(ms2_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(2)));
					Linkage(ms3_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)));

					// Report-code items are not shown on this screen. They are added to the
					// assistant's bank so the report-codes dialog and GetScreenArticle can use
					// them. Each wireless keypad contributes six items; for example, 2 keypads add
					// 12 items.
					for (int wkp = 0; wkp < _device.Panel.Quantities.WirelessKeyPads; wkp++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(wkp + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(wkp + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(wkp + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(wkp + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(wkp + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(wkp + 1)));
					}

					for (int ws = 0; ws < _device.Panel.Quantities.WirelessSirens; ws++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(ws + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(ws + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(ws + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(ws + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(ws + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(ws + 1)));
					}

					for (int kf = 0; kf < _device.Panel.Quantities.KeyFOBs; kf++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(kf + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(kf + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(kf + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(kf + 1)));
					}

					for (int user = 0; user < _device.Panel.Quantities.Users; user++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(user + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(user + 1)));
					}

					// Detector codes cover zones plus UOs, with 11 items each. For example, 8
					// zones and 2 UOs give 10 iterations and 110 items.
					for (int zone = 0; zone < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; zone++) //+13 UOZones
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(zone + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(zone + 1)));
					}

					// The items from here to the repeater codes are single panel-wide codes, not
					// indexed per device.
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_No_Activity()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_EnterProgramming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exitprogramming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_MSKeepAlive()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_CallBack()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_SystemReset()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_End()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cancel_Report()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_start()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exit_Error()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Trigger()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore()));


					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Auto()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Force()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Keyswitch()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Quick()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_AutoFail()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_NoArm()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Remote()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Auto()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Remote()));

					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));




					// Zone labels, user names and key FOB labels are added with the Stored
					// behaviour instead of the default used for report codes. Zone labels cover
					// only Zones, not UOs.
					for (int zone = 0; zone < _device.Panel.Quantities.Zones; zone++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(zone + 1)), TagItemBehavior.Stored);
					}

					for (int code = 0; code < _device.Panel.Quantities.Users; code++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(code + 1)), TagItemBehavior.Stored);
					}

					for (int kf = 0; kf < _device.Panel.Quantities.KeyFOBs; kf++)
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(kf + 1)), TagItemBehavior.Stored);
					}
					// Door-lock codes are added last, with four items per lock.
					for (int lock_index = 0; lock_index < _device.Panel.Quantities.DoorLock; lock_index++ )
					{
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_Loss(lock_index + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LossRestore(lock_index + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LowBattery(lock_index + 1)));
						_assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LowBatteryResore(lock_index + 1)));
					}

				}

				// The flag is cleared before layout resumes and before the events, so any later
				// format change made by the user triggers the report-code restore.
				_populating = false;

				_assistant.ResumeLayout(this);

				// Lets the caller mark the screen as changed after a population that came from
				// something other than the device.
				if (need_save)
				{
					_assistant.NeedSave();
				}

				if (PopulateFinished != null)
				{
					PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
				}

				// IsSaved true means no pending changes, hence the "NOT updated" message.
				_RalnotixLoggingClass.ApplLog.Information(IsSaved() ? "MS screen was NOT updated" : "MS screen was updated", func);

				// Keeps the bank's GetRcCrc value, trimmed, as the baseline for the next reply. A
				// missing item or null value keeps the previous baseline.
				VariantItem old_RCCRC = Bank.GetItem(Data.Device.CommandsText.GetRcCrc);
				if (old_RCCRC != null && old_RCCRC.Value != null)
				{
					_oldRcCrc = old_RCCRC.Value.ToString().Trim();
				}

				_RalnotixLoggingClass.ApplLog.Information(string.Format("old RCCRC = {0}", _oldRcCrc), func);
				// The query is sent only when the screen is online, focused and populated through
				// the Unknown dispatcher. It is a one-item Receive bundle. A reply bundle whose
				// header attribute equals BundleAttributeGetRcCrc is handled by Populate(Bundle).
				if (Online && IsScreenInFocus && dispatcher == tagPopulationDispatch.Unknown)
				{
					_RalnotixLoggingClass.ApplLog.Information("send RCCRC command", func);
					Bundle bundle = Bundle.Generate(this, 1, tagProtocol.Agility, tagOperationDirection.Receive);
					bundle.Add(Bank.GetItem(Data.Device.CommandsText.GetRcCrc));
					FireRequestTransferEvent(bundle);
				}
			}
			catch (Exception ex)
			{
				_RalnotixLoggingClass.ApplLog.Error(ex, func);
				// If the failure happened while binding, the flag and the suspended layout are
				// restored so the screen is not left frozen. A failure after that point needs no
				// resume, because layout was already resumed.
				if (_populating)
				{
					_populating = false;
					_assistant.ResumeLayout(this);
				}
			}

			// Built from ScreenId and Hidden, and returned whether or not the try block succeeded.
			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		public void Populate(Data.Device.Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}

		/// <summary>
		/// Handles only GetRcCrc replies. When the device's trimmed value differs from _oldRcCrc,
		/// the user is asked whether to receive the screen. On OK, a Receive bundle of all normal
		/// items is raised for the screen. A null bundle is logged. Conversion or dialog errors are
		/// logged and swallowed.
		/// </summary>
		public void Populate(Data.Device.Bundle bundle)
		{
			try
			{
				if (bundle == null)
				{
					_RalnotixLoggingClass.ApplLog.Error("bundle == null",MethodBase.GetCurrentMethod().Name);
					return;
				}
				// The attribute is converted to Int16 before comparing with 1. An attribute that
				// cannot be converted throws and is logged by the catch.
				if (Convert.ToInt16(bundle.Header.Attribute) == BundleAttributeGetRcCrc)
				{
					VariantItem rcCrc = bundle.GetItem(Data.Device.CommandsText.GetRcCrc);
					if (rcCrc != null && rcCrc.Value != null)
					{
						string newRcCrc = rcCrc.Value.ToString().Trim();
						// The comparison is an exact, case-sensitive string match after trimming
						// both sides.
						if (newRcCrc.Equals(_oldRcCrc))
						{
							_RalnotixLoggingClass.ApplLog.Information("RCCRC values are equals - do nothing");
						}
						else
						{
							_RalnotixLoggingClass.ApplLog.Information(string.Format("RCCRC values are NOT equals - new RCCRC = {0}",newRcCrc));
							ExMessageBox exmsg = new ExMessageBox(Properties.Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT,Properties.Resources.APP_TITLE,
							MessageBoxButtons.OKCancel,MessageBoxIcon.Question,true,
							Properties.Resources.PANEL_TEXT,Properties.Resources.CS_TEXT);
							if (exmsg.ShowDialog() == DialogResult.OK)
							{
								tagOperationResult result = 0;
								List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref result);
								// With no normal items there is nothing to ask for, so no bundle
								// is raised even after OK.
								if (items.Count > 0)
								{
									_RalnotixLoggingClass.ApplLog.Information("Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");
									Bundle _bundle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
									FireRequestTransferEvent(_bundle);
								}
							}
						}
					}
				}
				
			}
			catch (Exception e)
			{
				_RalnotixLoggingClass.ApplLog.Error(e,MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Applies one updated item. It is first matched to a stand-alone control, then to a grid
		/// cell by row and column. If neither matches, it is stored in the assistant's bank (report
		/// codes and labels arrive this way). Only a matched control or cell marks the screen as
		/// needing a save. PostFinished is raised in every case.
		/// </summary>
		public void Post(VariantItem Item)
		{
			Control control = null;
			int rowIndex = 0, columnIndex = 0, undefinedIndex = 0;
			if (_assistant.SearchElement(Item, ref control))
			{
				Linkage(control, Item);
				_assistant.NeedSave();
			}
			else if (_assistant.SearchElement(Item, ref undefinedIndex, ref rowIndex, ref columnIndex)) //Glacial list view
			{
				// A new cell is built and swapped into the grid, so its text, colour and stored
				// value all come from the posted item.
				GLVSubItem sub_item = Linkage(rowIndex, columnIndex, Item);
				_assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, rowIndex, columnIndex, sub_item);
				_assistant.NeedSave();
			}
			else
			{
				_assistant.Bank.Add(Item);
			}

			if (PostFinished != null)
			{
				PostFinished(this, new ScreenPostFinishedArgs(Item));
			}
		}

		/// <summary>
		/// Looks up this screen's rights by the device signature and then by the class's full type
		/// name, the same string that Signature returns. SetDevice must run first because _device
		/// is dereferenced. If the device has no entry, the previous authorization is kept.
		/// </summary>
		public void SetAutorization(AccessRights AccessRights)
		{
			Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
			if (device != null)
			{
				string class_name = this.GetType().FullName;
				_authorize_screen = device.GetScreen(class_name);
			}
		}

		public Data.Authorization.Screen ScreenAutorization
		{
			get
			{
				return _authorize_screen;
			}
		}

		/// <summary>
		/// The same device is given to the assistant, which uses it to resolve items and commands.
		/// </summary>
		public void SetDevice(Device Device)
		{
			_device = Device;
			_assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		/// <summary>
		/// Runs the form's ValidateChildren, which fires the Validating handlers of the child
		/// controls and the grid, with the assistant told to ignore saving when ForceIgnoreSave is
		/// true. The flag is reset to false before returning.
		/// </summary>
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

		/// <summary>
		/// Always reports Operational; this screen has no other status.
		/// </summary>
		public tagWindowStatus Status
		{
			get
			{
				return tagWindowStatus.Operational;
			}
		}

		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{
		}
		
		/// <summary>
		/// Locking covers the grid's and the value controls' containers: panel9 holds format,
		/// controls and parameters, and panel15 holds report split, periodic test and report delay.
		/// Setting the property applies the lock immediately.
		/// </summary>
		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;
				Control[] controls = new Control[]
				                     	{
				                     		glacialListViewMonitoringStation, panel9, panel15
				                     	};
				_assistant.LockControls(!_editable, controls);
			}
		}

		/// <summary>
		/// The full type name, which is also the key SetAutorization uses for the screen's rights.
		/// </summary>
		public string Signature
		{
			get { return this.GetType().FullName;  }
		}

		/// <summary>
		/// Tells the host to receive this screen on every population.
		/// </summary>
		public tagAutoReceive AutoReceive
		{
			get { return tagAutoReceive.EveryPopulate; }
		}

		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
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

		/// <summary>
		/// Passed to GenerateRegistration at the end of Populate. It is always false.
		/// </summary>
		public bool Hidden
		{
			get { return false; }
		}

		public void Popup(ScreenPopupParameters Parameters)
		{

		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{

		}

		public ScreenTraffic Traffic
		{
			// Both properties return a new empty object on every read.
			get { return new ScreenTraffic(); }
		}

		public Specific Specific
		{
			get { return new Specific(); }
		}

		/// <summary>
		/// Capture is supported and GetItems answers it with only the format item.
		/// </summary>
		public bool CanCapture
		{
			get { return true; }
		}

		/// <summary>
		/// Source of help texts for tooltips. While it is null, SetHelperTextTootTip adds none.
		/// </summary>
		private ResourceManager _resource_provider = null;
		public void SetResourceProvider(ResourceManager resource_provider)
		{
			_resource_provider = resource_provider;
		}

		/// <summary>
		/// Builds a printable description of the screen. Group ids run 1, 2, 3… across all groups,
		/// while field ids restart at 1 in each group. Fields whose first item fails VersionEnable
		/// are left out. A ReportCodesWindow populated from the assistant's bank then appends its
		/// own groups. _bank must be set by an earlier Populate with a device.
		/// </summary>
		public Screen GetScreenArticle()
		{
			// A separate Assistant is used only for TrimLabelText, leaving the bound assistant's
			// state alone.
			Assistant asst = new Assistant();

			Screen screen = new Screen(ScreenId, asst.TrimLabelText(Text));

			int group_id = 1, field_id = 1;

			Group g_ms_distribution_array = new Group(group_id++, asst.TrimLabelText(label1.Text));
			g_ms_distribution_array.Add(field_id, new Grid(field_id++, glacialListViewMonitoringStation, _assistant.GetVariantNames(glacialListViewMonitoringStation)));

			field_id = 1;
			Group g_parameters = new Group(group_id++, asst.TrimLabelText(labelParameters.Text));
			g_parameters.Add(field_id, new Filed(field_id++, labelMSRetries, VariantNames.MS.MSRetries));
			g_parameters.Add(field_id, new Filed(field_id++, labelAlarmRestore, VariantNames.MS.AlarmRestore));
			// The first key's item decides for all three keys, so the three fields are either all
			// listed or all omitted.
			if ( VersionEnable(_bank.GetItem(VariantNames.MS.EncryptionKey(1))))
			{
				g_parameters.Add(field_id, new Filed(field_id++, label39, VariantNames.MS.EncryptionKey(1)));
				g_parameters.Add(field_id, new Filed(field_id++, label15, VariantNames.MS.EncryptionKey(2)));
				g_parameters.Add(field_id, new Filed(field_id++, label16, VariantNames.MS.EncryptionKey(3)));
			}
			if (VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverNumber(1))))
			{
				g_parameters.Add(field_id, new Filed(field_id++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
				g_parameters.Add(field_id, new Filed(field_id++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
				g_parameters.Add(field_id, new Filed(field_id++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));
			}
			if (VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverLineNumber(1))))
			{
				g_parameters.Add(field_id, new Filed(field_id++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
				g_parameters.Add(field_id, new Filed(field_id++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
				g_parameters.Add(field_id, new Filed(field_id++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));
			}

			field_id = 1;
			Group g_controls = new Group(group_id++, asst.TrimLabelText(labelControls.Text));
			g_controls.Add(field_id, new Filed(field_id++, checkBoxHandshake, VariantNames.MS.Handshake));
			g_controls.Add(field_id, new Filed(field_id++, checkBoxKissOff, VariantNames.MS.KissOff));
			g_controls.Add(field_id, new Filed(field_id++, checkBoxRandomperiodicTest, VariantNames.MS.RandomPeriodicTest));
			g_controls.Add(field_id, new Filed(field_id++, checkBoxSiaWithText, VariantNames.MS.SIAwithText));
			if (VersionEnable(_bank.GetItem(VariantNames.MS.SIAIPPlusCPID)))
			{
				g_controls.Add(field_id, new Filed(field_id++, checkBoxSIAIPplusCPID, VariantNames.MS.SIAIPPlusCPID));
				g_controls.Add(field_id, new Filed(field_id++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));

			}

			field_id = 1;
			Group g_communication_method =
				new Group(group_id++, asst.TrimLabelText(label2.Text));
			g_communication_method.Add(field_id, new Filed(field_id++, label3, VariantNames.MS.CommunicationFormat));

			field_id = 1;
			Group g_report_delay =
				new Group(group_id++, asst.TrimLabelText(label55.Text));
			g_report_delay.Add(field_id, new Filed(field_id++, label5, VariantNames.MS.ReportDelay));
			g_report_delay.Add(field_id, new Filed(field_id++, label52, VariantNames.MS.AbortAlarm));
			g_report_delay.Add(field_id, new Filed(field_id++, label8, VariantNames.MS.ConfirmDelay));
			g_report_delay.Add(field_id, new Filed(field_id++, label7, VariantNames.MS.ConfirmTimeWindow));

			field_id = 1;
			Group g_periodic_test =
				new Group(group_id++, asst.TrimLabelText(label12.Text));
			g_periodic_test.Add(field_id, new Filed(field_id++, label10, VariantNames.MS.PeriodicTestMinute));
			g_periodic_test.Add(field_id, new Filed(field_id++, label11, VariantNames.MS.PeriodicTestHoure));
			g_periodic_test.Add(field_id, new Filed(field_id++, label9, VariantNames.MS.PeriodicTestDay));

			field_id = 1;
			Group g_report_split =
				new Group(group_id++, asst.TrimLabelText(labelReportSplit.Text));
			g_report_split.Add(field_id, new Filed(field_id++, labelArmDisarm, VariantNames.MS.ARM_DISARM));
			g_report_split.Add(field_id, new Filed(field_id++, labelMSUrgent, VariantNames.MS.MSUrgent));
			g_report_split.Add(field_id, new Filed(field_id++, labelMSNonUrgent, VariantNames.MS.MSNotUrgent));

			//Grid based screen
			ReportCodesWindow report_codes_window = new ReportCodesWindow(this, _format);
			report_codes_window.SetDeviceVersion(DeviceVer);
			report_codes_window.SetDevice(_device);
			report_codes_window.SetOnline(Online);
			report_codes_window.SetAutorization(_authorize_screen);
			report_codes_window.Populate(_assistant.Bank);
			List<Group> codes_groups = report_codes_window.GetGroupsArticle(ref group_id);

			screen.Add(g_ms_distribution_array.Index, g_ms_distribution_array);
			
			screen.Add(g_parameters.Index, g_parameters);
			screen.Add(g_controls.Index, g_controls);
			screen.Add(g_communication_method.Index, g_communication_method);
			screen.Add(g_report_delay.Index, g_report_delay);
			screen.Add(g_periodic_test.Index, g_periodic_test);
			screen.Add(g_report_split.Index, g_report_split);
			screen.AddRange(codes_groups);

			// Drop-down texts are registered so printed values can be shown by name. Without a
			// device none are added.
			if (_device != null)
			{
				screen.AddDropDownItems(VariantNames.MS.AlarmRestore, DropDownResourceManager.GetMSAlarmRestore());
				screen.AddDropDownItems(VariantNames.MS.CommunicationFormat, DropDownResourceManager.GetMSFormat());
				screen.AddDropDownItems(VariantNames.MS.PeriodicTestType, DropDownResourceManager.GetMSPeriodicTestAs());
				screen.AddDropDownItems(VariantNames.MS.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());

				screen.AddDropDownItems(VariantNames.MS.MSUrgent, DropDownResourceManager.GetMSReportSplit());
				screen.AddDropDownItems(VariantNames.MS.ARM_DISARM, DropDownResourceManager.GetMSReportSplit());
				screen.AddDropDownItems(VariantNames.MS.MSNotUrgent, DropDownResourceManager.GetMSReportSplit());

				// One backup and one channel list is registered per partition index, from 1 up to
				// the panel's partition count.
				for (int partition = 0; partition < _device.Panel.Quantities.Partitions; partition++)
				{
					screen.AddDropDownItems(VariantNames.MS.GetBackup(partition + 1), DropDownResourceManager.GetMSBackupVoice());
					screen.AddDropDownItems(VariantNames.MS.GetChannel(1 + partition), DropDownResourceManager.GetMSChannel3());
				}
			}

			return screen;
		}

		public void SetAudio(List<Glossary> audio_glossaries)
		{
		}

		public void SetCdi(Data.CDI.Manager cdi_manager)
		{
		}

		/// <summary>
		/// Must be called before Populate and GetScreenArticle for version gating to use the right
		/// firmware version.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			DeviceVer = deviceVersion;
		}

		public void SetOnline(bool online)
		{
			Online = online;
		}

		/// <summary>
		/// Explicit implementation that forwards to the FormEx base property.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get { return base.ExitProgrammingFlag; }
			set { base.ExitProgrammingFlag = value; }
		}

		#endregion

		#region IWindowIdentifier Members

		public tagWindowIdentifier Identifier
		{
			get { return tagWindowIdentifier.DeviceDataWindow; }
		}
		#endregion

		// Additional tooltip text from the device dictionary
		private void SetHelperTextTootTip(Control control, VariantItem item)
		{
			if (_device != null && _resource_provider != null)
			{
				DictionaryItem di = _device.Additionally.GetDictionaryItem(item.VariantName);
				if (di != null)
				{
					string InfoDesc = _resource_provider.GetString(di.ResourceId);
					Assistant.SetTextTootTip(toolTipHelpText, control, InfoDesc);
				}
			}
		}

		/// <summary>
		/// Opens the report-codes dialog on a left click, with the same format, device, version,
		/// rights, online state, editability and the assistant's bank. On OK, if the dialog reports
		/// unsaved changes, its items are merged into the assistant's bank and this screen is
		/// marked as needing a save. The dialog is disposed afterwards in both outcomes.
		/// </summary>
		private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReportCodesWindow reportCodesWindow = new ReportCodesWindow(this, _format);
				reportCodesWindow.SetDevice(_device);
				reportCodesWindow.SetOnline(Online);
				reportCodesWindow.SetDeviceVersion(DeviceVer);
				reportCodesWindow.SetAutorization(_authorize_screen);
				reportCodesWindow.Populate(_assistant.Bank);
				reportCodesWindow.Editable = Editable;

				DialogResult message = reportCodesWindow.ShowDialog();

				if (message == DialogResult.OK)
				{
					IPopup report_codes_eeprom = reportCodesWindow;
					if (!report_codes_eeprom.IsSaved())
					{
						List<VariantItem> Items = report_codes_eeprom.GetItems();
						_assistant.Bank.AddRange(Items);
						_assistant.NeedSave();
					}
				}

				reportCodesWindow.Dispose();
			}
		}

		/// <summary>
		/// Applies an edited grid cell. Edits are ignored while the grid's row count differs from
		/// the device's station count, for example before Populate. The value is read according to
		/// the editor type, and an empty account becomes the six-zero value. A valid value is
		/// written to the assistant. The value is stored on the cell even when invalid, so grid
		/// validation later catches it, and the cell is coloured by the result.
		/// </summary>
		private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
		{
			GLListView control = (GLListView)source;

			if (_device.Panel.Quantities.MonitoringStations != control.Items.Count)
			{
				return;
			}

			int rowIndex = control.Items.IndexOf(args.Item);
			int columnIndex = args.Column;

			object value = null;
			Control con = args.Control;

			GLVSubItem sub_item = args.Item.SubItems[columnIndex];

			if (con.GetType() == typeof (GTextBox))
			{
				value = ((GTextBox) con).Text;
				if (columnIndex == COLUMN_INDEX_ACCOUNT && ((string) value).Length == 0)
				{
					value = EMPTY_ACCOUNT;
				}
			}
			else if (con.GetType() == typeof (GComboBox))
			{
				// A combo without a selection leaves value null, which is then validated like any
				// other value.
				DropDownItem item = (DropDownItem) ((GComboBox) con).SelectedItem;
				if (item != null)
				{
					value = item.Value;
				}
			}
			else if (con.GetType() == typeof (GlacialTemplateNumericUpDown))
			{
				value = ((GlacialTemplateNumericUpDown) con).Value;
			}

			bool validate = _assistant.ValidateValue(rowIndex, columnIndex, value);
			if (validate)
			{
				_assistant.SetValue(rowIndex, columnIndex, value);
			}
			Validator.SetColor(sub_item, validate);
			_assistant.StoreSubItemValue(sub_item, value);
		}

		/// <summary>
		/// Reads the value of the drop-down entry currently shown in a cell, for example the
		/// channel of a row, so the backup editor can be given the list for that channel.
		/// </summary>
		private int GetDropDownItemValue(int row, int column)
		{
			GLVSubItem sub_item = glacialListViewMonitoringStation.Items[row].SubItems[column];
			return (int)_assistant.GetDropDownItem(sub_item, COLUMN_INDEX_HEADER, column).Value;
		}

		/// <summary>
		/// Prepares the embedded editor before a cell is edited. Account, phone and IP text boxes
		/// get colours and the column command's range, and the account box is upper-cased. The
		/// channel combo gets its list and a change handler that updates the backup cell. The
		/// backup combo gets the list for the row's current channel.
		/// </summary>
		private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
		{
			GLListView glacialListView = (GLListView) source;
			args.Control.Font = this.Font;

			int rowIndex = glacialListView.Items.IndexOf(args.Item);

			switch (args.Column)
			{
				case COLUMN_INDEX_ACCOUNT:
					{
						TextBox textbox = (TextBox) args.Control;
						textbox.BackColor = ColorStylePicker.BackColor;
						textbox.ForeColor = ColorStylePicker.ForeColor;
						textbox.CharacterCasing = CharacterCasing.Upper;
						Command command = _assistant.GetColumnCommand(args.Column);
						Collector.SetControlRange(textbox, command);
					}
					break;
				case COLUMN_INDEX_PHONE:
				case COLUMN_INDEX_IP_ADDRESS:
					{
						TextBox textbox = (TextBox) args.Control;
						textbox.BackColor = ColorStylePicker.BackColor;
						textbox.ForeColor = ColorStylePicker.ForeColor;
						Command command = _assistant.GetColumnCommand(args.Column);
						Collector.SetControlRange(textbox, command);

					}
					break;

				case COLUMN_INDEX_CHANNEL:
					args.Item.Tag = COLUMN_INDEX_HEADER; // reset on each first event
					
					// The combo's Tag holds the edit arguments so
					// OnComboBoxChannelSelectedIndexChanged can find the row being edited.
					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, args.Column), true);
					((ComboBox) args.Control).Tag = args;

					((ComboBox) args.Control).SelectedIndexChanged += OnComboBoxChannelSelectedIndexChanged;
					break;

				case COLUMN_INDEX_BACKUP:
					// The backup list depends on the channel currently displayed in the same row,
					// not on the stored bank value.
					int selected_channel = GetDropDownItemValue(rowIndex, COLUMN_INDEX_CHANNEL);
					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, args.Column, selected_channel), true);
					break;
			}
		}

		/// <summary>
		/// Updates the backup cell of the row whose channel is being edited. The item's Tag (set to
		/// the header index before each edit) maps to the backup column. For VOICE, IP and SIA_IP,
		/// the backup cell gets text from the bank's backup item and is enabled; any other channel
		/// empties and disables it. The drop-down entry whose text matches the cell is then written
		/// to the assistant. If no entry matches, no value is written.
		/// </summary>
		private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox combo_box = (ComboBox) sender;

			GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs) combo_box.Tag;

			int selected_channel = (int)((DropDownItem) combo_box.SelectedItem).Value;
			int selected_column = (int) args.Item.Tag;

			int next_dependent_column = -1;
			if (selected_column == COLUMN_INDEX_HEADER)
			{
				next_dependent_column = COLUMN_INDEX_BACKUP;
			}

			if (next_dependent_column != -1)
			{
				GLVSubItem sub_item = args.Item.SubItems[next_dependent_column];
				int rowIndex = glacialListViewMonitoringStation.Items.IndexOf(args.Item);
				if (selected_channel == COMBO_VOICE ||
				    selected_channel == COMBO_IP ||
				    selected_channel == COMBO_SIA_IP)
				{
					// The backup value is read from _bank, the bank from the last populated
					// screen, not from the assistant.
					VariantItem item = _bank.GetItem(VariantNames.MS.GetBackup(rowIndex + 1));
					_assistant.AssignSubItemText(sub_item,
					                             selected_column,
					                             next_dependent_column,
					                             selected_channel,
					                             item.Value);
					sub_item.DisableEmbeddedControl = false;

				}
				else
				{
					sub_item.Text = string.Empty;
					sub_item.DisableEmbeddedControl = true;
				}

				foreach (DropDownItem ddi in _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, next_dependent_column, selected_channel))
				{
					if (ddi.Text == sub_item.Text)
					{
						_assistant.SetValue(rowIndex, next_dependent_column, ddi.Value);
						break;
					}
				}
			}
		}
		#region Restore defaults to Report Code screen
		/// <summary>
		/// Sends a RestoreDefaults bundle to this screen for the report codes. The items are
		/// created by name only, so they carry no values. Indexed codes are generated for each
		/// wireless keypad, siren, key FOB, user, zone plus UO and door lock, using the device
		/// quantities, followed by the panel-wide codes.
		/// </summary>
		private void RestoreDefaulesToReportCode()
		{
			List<VariantItem> resotre_items = new List<VariantItem>();
			for (int wkp = 0; wkp < _device.Panel.Quantities.WirelessKeyPads; wkp++)
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(wkp + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(wkp + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(wkp + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(wkp + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(wkp + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(wkp + 1)));
			}

			for (int ws = 0; ws < _device.Panel.Quantities.WirelessSirens; ws++)
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(ws + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(ws + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(ws + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(ws + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(ws + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(ws + 1)));
			}

			for (int kf = 0; kf < _device.Panel.Quantities.KeyFOBs; kf++)
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(kf + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(kf + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(kf + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(kf + 1)));
			}

			for (int user = 0; user < _device.Panel.Quantities.Users; user++)
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode(user + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode(user + 1)));
			}

			for (int zone = 0; zone < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; zone++) //+13 UOZones
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(zone + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(zone + 1)));
			}

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_No_Activity()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));

			// Monitoring station
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_EnterProgramming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exitprogramming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_MSKeepAlive()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_CallBack()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_SystemReset()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_End()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cancel_Report()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_start()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exit_Error()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Trigger()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture()));
			
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore())); 

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication()));


			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Auto()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Force()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Keyswitch()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Quick()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Remote()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Auto()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Remote()));

			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Arm_NoArm()));

			for (int lock_index = 0; lock_index < _device.Panel.Quantities.DoorLock; lock_index++)
			{
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_DoorLock_LowBattery(lock_index + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_DoorLock_LowBatteryResore(lock_index + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_DoorLock_Loss(lock_index + 1)));
				resotre_items.Add(new VariantItem(VariantNames.ReportCodes.Get_DoorLock_LossRestore(lock_index + 1)));
			}
			
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
			resotre_items.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
			
			// The bundle targets the Screen destination, so the restored values come back to this
			// window.
			Bundle bundle = Bundle.Generate(_device, this, resotre_items, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
			FireRequestTransferEvent(bundle);
		}

		#endregion

		//Convert from drop down RC format to Device format.

		private void SetMsFormat(int RCFormat)
		{
			switch (RCFormat)
			{
				case MS_FORMAT_CID:
					_format = TagReportCodesCommunicationFormat.CID;
					break;
				case MS_FORMAT_SIA:
					_format = TagReportCodesCommunicationFormat.SIA;
					break;
			}
		}

		/// <summary>
		/// Applies a format chosen in the combo: updates _format and the assistant value. Outside
		/// population, it also shows a non-blocking wait message and a wait cursor, requests
		/// report-code defaults for the new format, then removes both. Any exception, including a
		/// null selection, is logged and the cursor is reset.
		/// </summary>
		private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				DropDownItem item = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;
				SetMsFormat((int)item.Value);
				_assistant.SetValue((Control)sender, (int)item.Value);

				//This notification does not appear as we initialize MS screen 
				// therefore we can restore RC without notification
				if (!_populating)
				{
					ExMessageBox exmsg = ExMessageBox.ShowAsync(Properties.Resources.MS_FORMAT_SETTING_WAIT, Properties.Resources.APP_TITLE, MessageBoxIcon.Information);
					Cursor.Current = Cursors.WaitCursor;
					RestoreDefaulesToReportCode();
					if (exmsg != null)
					{
						exmsg.Dispose();
					}
					Cursor.Current = Cursors.Default;
				}

			}
			catch (Exception generalException)
			{
				_RalnotixLoggingClass.ApplLog.Error(generalException, FunctionName(MethodBase.GetCurrentMethod().Name));
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Always answers true, whatever bank or online state is passed.
		/// </summary>
		public bool NeedReceive(BankStorage Bank, bool online)
		{
			bool need_receive = true;

			return need_receive;
		}

		/// <summary>
		/// Returns null for every control; this screen offers no reverse lookup.
		/// </summary>
		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}
		#region capabilities
		/// <summary>
		/// Returns true unless the assistant finds a command for the item and that command's
		/// version rule rejects DeviceVer. Exceptions are logged and also leave the item enabled.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool enable = true; //SET BY DEFAULT!

			try
			{
				CommandVersionValidation version_validator = new CommandVersionValidation();

				if (_assistant != null)
				{
					Command command = _assistant.GetCommand(vi);
					if (command != null && !command.VersionValidation.IsValid(DeviceVer))
					{
						enable = false;
					}
				}
			}
			catch (Exception excep)
			{
				_RalnotixLoggingClass.ApplLog.Error(excep, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return enable;
		}
		#endregion
		
		/// <summary>
		/// Random periodic test disables the fixed hour and minute fields. Clearing the check box
		/// enables them again.
		/// </summary>
		private void checkBoxRandomperiodicTest_CheckedChanged(object sender, EventArgs e)
		{
			if (sender.GetType() == typeof(CheckBox))
			{
				CheckBox cb = (CheckBox)sender;
				EnabledisablePeriodicHourMinute(!cb.Checked);
			}
		}

		/// <summary>
		/// Applies the same rule from the stored RandomPeriodicTest value instead of the check box.
		/// Nothing changes when the item is missing.
		/// </summary>
		private void EnabledisablePeriodicHourMinuteInitialize()
		{
			if (_assistant != null)
			{
				VariantItem vi = _assistant.Bank.GetItem(VariantNames.MS.RandomPeriodicTest);
				if (vi != null)
				{
					EnabledisablePeriodicHourMinute(!(bool)vi.Value);
				}
			}
		}

		/// <summary>
		/// If the RandomPeriodicTest item exists but its version is not supported by the device,
		/// enable is forced to true, so hour and minute stay editable whatever the check box says.
		/// </summary>
		private void EnabledisablePeriodicHourMinute(bool enable)
		{
			if (_assistant != null)
			{
				VariantItem vi = _assistant.Bank.GetItem(VariantNames.MS.RandomPeriodicTest);
				if (vi != null)
				{
					if (!VersionEnable(vi))
					{
						enable = true; //by defulat take from panel
					}
				}
			}
			numericUpDownHour.Enabled = enable;
			numericUpDownMinute.Enabled = enable;
		}

		private void MSWindow_Load(object sender, EventArgs e)
		{

		}

		#region Windows Form Designer generated code

		private IContainer components = null;

		/// <summary>
		/// Disposes the designer container, which owns both context menus and the tooltip, before
		/// the base form is disposed.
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
		/// Designer-built layout. Seven grid columns are added in the order of the COLUMN_INDEX
		/// constants: columns 1 and 2 use combo editors and columns 3 to 6 use text editors, all
		/// opened by double-click. The grid's cell-edit and Validating handlers are wired here, and
		/// several grid settings are later overridden by InitializeGUI and
		/// PopulateGlacialListViewEmbeddedControlTemplate.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			GLVColumn glvColumn1 = new GLVColumn();
			GLVColumn glvColumn2 = new GLVColumn();
			GLVColumn glvColumn3 = new GLVColumn();
			GLVColumn glvColumn4 = new GLVColumn();
			GLVColumn glvColumn5 = new GLVColumn();
			GLVColumn glvColumn6 = new GLVColumn();
			GLVColumn glvColumn7 = new GLVColumn();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MSWindow));
			this.panel3 = new Panel();
			this.panel18 = new Panel();
			this.panel19 = new Panel();
			this.glacialListViewMonitoringStation = new GLListView();
			this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.panel20 = new Panel();
			this.label1 = new Label();
			this.panel21 = new Panel();
			this.panel9 = new Panel();
			this.panel4 = new Panel();
			this.panel22 = new Panel();
			this.panel23 = new Panel();
			this.buttonOrangeReportCodes = new ButtonOrange();
			this.comboBoxCommunicationFormat = new ComboBox();
			this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.label3 = new Label();
			this.panel35 = new Panel();
			this.label2 = new Label();
			this.panel36 = new Panel();
			this.panel8 = new Panel();
			this.panel30 = new Panel();
			this.panel31 = new Panel();
			this.panel32 = new Panel();
			this.checkBoxSIAwithPartition = new CheckBox();
			this.checkBoxSIAIPplusCPID = new CheckBox();
			this.checkBoxKissOff = new CheckBox();
			this.checkBoxSiaWithText = new CheckBox();
			this.checkBoxRandomperiodicTest = new CheckBox();
			this.checkBoxHandshake = new CheckBox();
			this.panel33 = new Panel();
			this.labelControls = new Label();
			this.panel34 = new Panel();
			this.panel12 = new Panel();
			this.panel13 = new Panel();
			this.panel14 = new Panel();
			this.ms3_ReceiverLineNumberTextBox = new RangedTextBox();
			this.ms3_ReceiverLineNumberLabel = new Label();
			this.ms2_ReceiverLineNumberTextBox = new RangedTextBox();
			this.ms2_ReceiverLineNumberLabel = new Label();
			this.ms1_ReceiverLineNumberTextBox = new RangedTextBox();
			this.ms1_ReceiverLineNumberLabel = new Label();
			this.ms3_ReceiverNumberTextBox = new RangedTextBox();
			this.ms3_ReceiverNumberLabel = new Label();
			this.ms2_ReceiverNumberTextBox = new RangedTextBox();
			this.ms2_ReceiverNumberLabel = new Label();
			this.ms1_ReceiverNumberTextBox = new RangedTextBox();
			this.ms1_ReceiverNumberLabel = new Label();
			this.ms3_encryptionKeyTextBox = new RangedTextBox();
			this.label16 = new Label();
			this.ms2_encryptionKeyTextBox = new RangedTextBox();
			this.label15 = new Label();
			this.ms1_encryptionKeyTextBox = new RangedTextBox();
			this.label39 = new Label();
			this.comboBoxAlarmRestore = new ComboBox();
			this.numericUpDownMSRetries = new RangedNumericUpDown();
			this.labelAlarmRestore = new Label();
			this.labelMSRetries = new Label();
			this.panel24 = new Panel();
			this.labelParameters = new Label();
			this.panel25 = new Panel();
			this.panel15 = new Panel();
			this.label10 = new Label();
			this.label11 = new Label();
			this.labelMS3 = new Label();
			this.labelMS2 = new Label();
			this.labelMS1 = new Label();
			this.panel5 = new Panel();
			this.panel6 = new Panel();
			this.panel26 = new Panel();
			this.panel27 = new Panel();
			this.comboBoxMSNoneUrgent = new ComboBox();
			this.comboBoxMSUrgent = new ComboBox();
			this.comboBoxArmDisarm = new ComboBox();
			this.labelMSNonUrgent = new Label();
			this.labelMSUrgent = new Label();
			this.labelArmDisarm = new Label();
			this.panel28 = new Panel();
			this.labelReportSplit = new Label();
			this.panel29 = new Panel();
			this.panel7 = new Panel();
			this.panel10 = new Panel();
			this.comboBoxPeriodicDays = new ComboBox();
			this.label9 = new Label();
			this.label14 = new Label();
			this.numericUpDownMinute = new RangedNumericUpDown();
			this.numericUpDownHour = new RangedNumericUpDown();
			this.label13 = new Label();
			this.panel16 = new Panel();
			this.label12 = new Label();
			this.panel17 = new Panel();
			this.panel43 = new Panel();
			this.panel44 = new Panel();
			this.numericUpDownNoArm = new RangedNumericUpDown();
			this.label4 = new Label();
			this.header2 = new Header();
			this.numericUpDownAbortAlarm = new RangedNumericUpDown();
			this.numericUpDownReportDelay = new RangedNumericUpDown();
			this.numericUpDownConfirmDelay = new RangedNumericUpDown();
			this.numericUpDownConfirmTimeWindow = new RangedNumericUpDown();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label5 = new Label();
			this.label52 = new Label();
			this.panel45 = new Panel();
			this.label55 = new Label();
			this.panel46 = new Panel();
			this.panel1 = new Panel();
			this.toolTipHelpText = new ToolTip(this.components);
			this.panel3.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel19.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel20.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel22.SuspendLayout();
			this.panel23.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel35.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel31.SuspendLayout();
			this.panel32.SuspendLayout();
			this.panel33.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel24.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel26.SuspendLayout();
			this.panel27.SuspendLayout();
			this.panel28.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel43.SuspendLayout();
			this.panel44.SuspendLayout();
			this.panel45.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel18);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panel18
			// 
			this.panel18.BackColor = Color.FromArgb(250, 250, 250);
			this.panel18.BorderStyle = BorderStyle.FixedSingle;
			this.panel18.Controls.Add(this.panel19);
			this.panel18.Controls.Add(this.panel20);
			resources.ApplyResources(this.panel18, "panel18");
			this.panel18.Name = "panel18";
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.glacialListViewMonitoringStation);
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// glacialListViewMonitoringStation
			// 
			this.glacialListViewMonitoringStation.ActivateRowHeader = false;
			this.glacialListViewMonitoringStation.ActiveCellSelection = true;
			this.glacialListViewMonitoringStation.AllowReadonlyColumnSelection = false;
			this.glacialListViewMonitoringStation.AlternateBackground = Color.FromArgb(244, 245, 246);
			this.glacialListViewMonitoringStation.AlternatingColors = true;
			this.glacialListViewMonitoringStation.AutoHeight = true;
			this.glacialListViewMonitoringStation.BackColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewMonitoringStation.BorderStyle = BorderStyle.FixedSingle;
			glvColumn1.ImageIndex = -1;
			glvColumn1.Name = "ColumnMonitoringStation";
			glvColumn1.Width = 175;
			glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn2.ImageIndex = -1;
			glvColumn2.Name = "ColumnType";
			glvColumn3.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			glvColumn3.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn3.ImageIndex = -1;
			glvColumn3.Name = "ColumnChannel";
			glvColumn4.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn4.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn4.ImageIndex = -1;
			glvColumn4.Name = "ColumnAccountNumber";
			glvColumn4.Width = 80;
			glvColumn5.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn5.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn5.ImageIndex = -1;
			glvColumn5.Name = "ColumnPhone";
			glvColumn6.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn6.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn6.ImageIndex = -1;
			glvColumn6.Name = "ColumnIP";
			glvColumn6.Width = 117;
			glvColumn7.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
			glvColumn7.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			glvColumn7.ImageIndex = -1;
			glvColumn7.Name = "ColumnIPPort";
			glvColumn7.Width = 84;
			this.glacialListViewMonitoringStation.Columns.AddRange(new GLVColumn[] {
				glvColumn1,
				glvColumn2,
				glvColumn3,
				glvColumn4,
				glvColumn5,
				glvColumn6,
				glvColumn7});
			this.glacialListViewMonitoringStation.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewMonitoringStation.ControlStyle = GLVControlStyles.SuperFlat;
			resources.ApplyResources(this.glacialListViewMonitoringStation, "glacialListViewMonitoringStation");
			this.glacialListViewMonitoringStation.DrawSortArrows = false;
			this.glacialListViewMonitoringStation.ForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewMonitoringStation.GridColor = Color.FromArgb(203, 208, 212);
			this.glacialListViewMonitoringStation.HeaderHeight = 21;
			this.glacialListViewMonitoringStation.HotItemTracking = true;
			this.glacialListViewMonitoringStation.HotTrackingColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewMonitoringStation.Name = "glacialListViewMonitoringStation";
			this.glacialListViewMonitoringStation.ReadOnly = false;
			this.glacialListViewMonitoringStation.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
			this.glacialListViewMonitoringStation.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewMonitoringStation.SelectedTextColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewMonitoringStation.SelectionColor = Color.FromArgb(51, 151, 204);
			this.glacialListViewMonitoringStation.ShowFocusRect = false;
			this.glacialListViewMonitoringStation.SnapLastColumn = true;
			this.glacialListViewMonitoringStation.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewMonitoringStation.WordWrap = true;
			this.glacialListViewMonitoringStation.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewMonitoringStation.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewMonitoringStation.Validating += new CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[] {
				this.sendGridBasedtoolStripMenuItem,
				this.receiveGridBasedtoolStripMenuItem,
				this.toolStripSeparator1,
				this.restoreDefaultsGridBasedtoolStripMenuItem,
				this.toolStripSeparator3,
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
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// copyTextGridBasedtoolStripMenuItem
			// 
			this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
			resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
			// 
			// panel20
			// 
			this.panel20.BackColor = Color.FromArgb(218, 228, 238);
			this.panel20.Controls.Add(this.label1);
			this.panel20.Controls.Add(this.panel21);
			resources.ApplyResources(this.panel20, "panel20");
			this.panel20.Name = "panel20";
			// 
			// label1
			// 
			this.label1.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// panel21
			// 
			resources.ApplyResources(this.panel21, "panel21");
			this.panel21.Name = "panel21";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.panel4);
			this.panel9.Controls.Add(this.panel8);
			this.panel9.Controls.Add(this.panel12);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel22);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panel22
			// 
			this.panel22.BackColor = Color.FromArgb(250, 250, 250);
			this.panel22.BorderStyle = BorderStyle.FixedSingle;
			this.panel22.Controls.Add(this.panel23);
			this.panel22.Controls.Add(this.panel35);
			resources.ApplyResources(this.panel22, "panel22");
			this.panel22.Name = "panel22";
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.buttonOrangeReportCodes);
			this.panel23.Controls.Add(this.comboBoxCommunicationFormat);
			this.panel23.Controls.Add(this.label3);
			resources.ApplyResources(this.panel23, "panel23");
			this.panel23.Name = "panel23";
			// 
			// buttonOrangeReportCodes
			// 
			resources.ApplyResources(this.buttonOrangeReportCodes, "buttonOrangeReportCodes");
			this.buttonOrangeReportCodes.ForeColor = Color.Black;
			this.buttonOrangeReportCodes.ImageLeft = (Image)resources.GetObject("buttonOrangeReportCodes.ImageLeft");
			this.buttonOrangeReportCodes.ImageMiddle = (Image)resources.GetObject("buttonOrangeReportCodes.ImageMiddle");
			this.buttonOrangeReportCodes.ImageRight = (Image)resources.GetObject("buttonOrangeReportCodes.ImageRight");
			this.buttonOrangeReportCodes.Name = "buttonOrangeReportCodes";
			this.buttonOrangeReportCodes.MouseDown += new MouseEventHandler(this.buttonOrangeReportCodes_MouseDown);
			// 
			// comboBoxCommunicationFormat
			// 
			this.comboBoxCommunicationFormat.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxCommunicationFormat.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxCommunicationFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxCommunicationFormat.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxCommunicationFormat.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxCommunicationFormat, "comboBoxCommunicationFormat");
			this.comboBoxCommunicationFormat.Name = "comboBoxCommunicationFormat";
			this.comboBoxCommunicationFormat.SelectedIndexChanged += new EventHandler(this.comboBoxCommunicationFormat_SelectedIndexChanged);
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] {
				this.sendControlBasedToolStripMenuItem,
				this.receiveControlBasedToolStripMenuItem,
				this.toolStripMenuItem1,
				this.restoreDefaultsControlBasedToolStripMenuItem,
				this.toolStripSeparator2,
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel35
			// 
			this.panel35.BackColor = Color.FromArgb(218, 228, 238);
			this.panel35.Controls.Add(this.label2);
			this.panel35.Controls.Add(this.panel36);
			resources.ApplyResources(this.panel35, "panel35");
			this.panel35.Name = "panel35";
			// 
			// label2
			// 
			this.label2.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// panel36
			// 
			resources.ApplyResources(this.panel36, "panel36");
			this.panel36.Name = "panel36";
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.panel30);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// panel30
			// 
			this.panel30.Controls.Add(this.panel31);
			resources.ApplyResources(this.panel30, "panel30");
			this.panel30.Name = "panel30";
			// 
			// panel31
			// 
			this.panel31.BackColor = Color.FromArgb(250, 250, 250);
			this.panel31.BorderStyle = BorderStyle.FixedSingle;
			this.panel31.Controls.Add(this.panel32);
			this.panel31.Controls.Add(this.panel33);
			resources.ApplyResources(this.panel31, "panel31");
			this.panel31.Name = "panel31";
			// 
			// panel32
			// 
			this.panel32.Controls.Add(this.checkBoxSIAwithPartition);
			this.panel32.Controls.Add(this.checkBoxSIAIPplusCPID);
			this.panel32.Controls.Add(this.checkBoxKissOff);
			this.panel32.Controls.Add(this.checkBoxSiaWithText);
			this.panel32.Controls.Add(this.checkBoxRandomperiodicTest);
			this.panel32.Controls.Add(this.checkBoxHandshake);
			resources.ApplyResources(this.panel32, "panel32");
			this.panel32.Name = "panel32";
			// 
			// checkBoxSIAwithPartition
			// 
			resources.ApplyResources(this.checkBoxSIAwithPartition, "checkBoxSIAwithPartition");
			this.checkBoxSIAwithPartition.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxSIAwithPartition.Name = "checkBoxSIAwithPartition";
			this.checkBoxSIAwithPartition.UseVisualStyleBackColor = true;
			// 
			// checkBoxSIAIPplusCPID
			// 
			resources.ApplyResources(this.checkBoxSIAIPplusCPID, "checkBoxSIAIPplusCPID");
			this.checkBoxSIAIPplusCPID.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxSIAIPplusCPID.Name = "checkBoxSIAIPplusCPID";
			this.checkBoxSIAIPplusCPID.UseVisualStyleBackColor = true;
			// 
			// checkBoxKissOff
			// 
			resources.ApplyResources(this.checkBoxKissOff, "checkBoxKissOff");
			this.checkBoxKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxKissOff.Name = "checkBoxKissOff";
			this.checkBoxKissOff.UseVisualStyleBackColor = true;
			// 
			// checkBoxSiaWithText
			// 
			resources.ApplyResources(this.checkBoxSiaWithText, "checkBoxSiaWithText");
			this.checkBoxSiaWithText.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxSiaWithText.Name = "checkBoxSiaWithText";
			this.checkBoxSiaWithText.UseVisualStyleBackColor = true;
			// 
			// checkBoxRandomperiodicTest
			// 
			resources.ApplyResources(this.checkBoxRandomperiodicTest, "checkBoxRandomperiodicTest");
			this.checkBoxRandomperiodicTest.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxRandomperiodicTest.Name = "checkBoxRandomperiodicTest";
			this.checkBoxRandomperiodicTest.UseVisualStyleBackColor = true;
			this.checkBoxRandomperiodicTest.CheckedChanged += new EventHandler(this.checkBoxRandomperiodicTest_CheckedChanged);
			// 
			// checkBoxHandshake
			// 
			resources.ApplyResources(this.checkBoxHandshake, "checkBoxHandshake");
			this.checkBoxHandshake.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxHandshake.Name = "checkBoxHandshake";
			this.checkBoxHandshake.UseVisualStyleBackColor = true;
			// 
			// panel33
			// 
			this.panel33.BackColor = Color.FromArgb(218, 228, 238);
			this.panel33.Controls.Add(this.labelControls);
			this.panel33.Controls.Add(this.panel34);
			resources.ApplyResources(this.panel33, "panel33");
			this.panel33.Name = "panel33";
			// 
			// labelControls
			// 
			this.labelControls.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.labelControls, "labelControls");
			this.labelControls.Name = "labelControls";
			// 
			// panel34
			// 
			resources.ApplyResources(this.panel34, "panel34");
			this.panel34.Name = "panel34";
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.panel13);
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// panel13
			// 
			this.panel13.BackColor = Color.FromArgb(250, 250, 250);
			this.panel13.BorderStyle = BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.panel14);
			this.panel13.Controls.Add(this.panel24);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.ms3_ReceiverLineNumberTextBox);
			this.panel14.Controls.Add(this.ms3_ReceiverLineNumberLabel);
			this.panel14.Controls.Add(this.ms2_ReceiverLineNumberTextBox);
			this.panel14.Controls.Add(this.ms2_ReceiverLineNumberLabel);
			this.panel14.Controls.Add(this.ms1_ReceiverLineNumberTextBox);
			this.panel14.Controls.Add(this.ms1_ReceiverLineNumberLabel);
			this.panel14.Controls.Add(this.ms3_ReceiverNumberTextBox);
			this.panel14.Controls.Add(this.ms3_ReceiverNumberLabel);
			this.panel14.Controls.Add(this.ms2_ReceiverNumberTextBox);
			this.panel14.Controls.Add(this.ms2_ReceiverNumberLabel);
			this.panel14.Controls.Add(this.ms1_ReceiverNumberTextBox);
			this.panel14.Controls.Add(this.ms1_ReceiverNumberLabel);
			this.panel14.Controls.Add(this.ms3_encryptionKeyTextBox);
			this.panel14.Controls.Add(this.label16);
			this.panel14.Controls.Add(this.ms2_encryptionKeyTextBox);
			this.panel14.Controls.Add(this.label15);
			this.panel14.Controls.Add(this.ms1_encryptionKeyTextBox);
			this.panel14.Controls.Add(this.label39);
			this.panel14.Controls.Add(this.comboBoxAlarmRestore);
			this.panel14.Controls.Add(this.numericUpDownMSRetries);
			this.panel14.Controls.Add(this.labelAlarmRestore);
			this.panel14.Controls.Add(this.labelMSRetries);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// ms3_ReceiverLineNumberTextBox
			// 
			this.ms3_ReceiverLineNumberTextBox.AutoSizeHeight = true;
			this.ms3_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms3_ReceiverLineNumberTextBox, "ms3_ReceiverLineNumberTextBox");
			this.ms3_ReceiverLineNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms3_ReceiverLineNumberTextBox.MaxLength = 16;
			this.ms3_ReceiverLineNumberTextBox.Name = "ms3_ReceiverLineNumberTextBox";
			this.ms3_ReceiverLineNumberTextBox.PasswordChar = '\0';
			this.ms3_ReceiverLineNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms3_ReceiverLineNumberTextBox.ReadOnly = false;
			this.ms3_ReceiverLineNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms3_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms3_ReceiverLineNumberLabel
			// 
			resources.ApplyResources(this.ms3_ReceiverLineNumberLabel, "ms3_ReceiverLineNumberLabel");
			this.ms3_ReceiverLineNumberLabel.Name = "ms3_ReceiverLineNumberLabel";
			// 
			// ms2_ReceiverLineNumberTextBox
			// 
			this.ms2_ReceiverLineNumberTextBox.AutoSizeHeight = true;
			this.ms2_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms2_ReceiverLineNumberTextBox, "ms2_ReceiverLineNumberTextBox");
			this.ms2_ReceiverLineNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms2_ReceiverLineNumberTextBox.MaxLength = 16;
			this.ms2_ReceiverLineNumberTextBox.Name = "ms2_ReceiverLineNumberTextBox";
			this.ms2_ReceiverLineNumberTextBox.PasswordChar = '\0';
			this.ms2_ReceiverLineNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms2_ReceiverLineNumberTextBox.ReadOnly = false;
			this.ms2_ReceiverLineNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms2_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms2_ReceiverLineNumberLabel
			// 
			resources.ApplyResources(this.ms2_ReceiverLineNumberLabel, "ms2_ReceiverLineNumberLabel");
			this.ms2_ReceiverLineNumberLabel.Name = "ms2_ReceiverLineNumberLabel";
			// 
			// ms1_ReceiverLineNumberTextBox
			// 
			this.ms1_ReceiverLineNumberTextBox.AutoSizeHeight = true;
			this.ms1_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms1_ReceiverLineNumberTextBox, "ms1_ReceiverLineNumberTextBox");
			this.ms1_ReceiverLineNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms1_ReceiverLineNumberTextBox.MaxLength = 16;
			this.ms1_ReceiverLineNumberTextBox.Name = "ms1_ReceiverLineNumberTextBox";
			this.ms1_ReceiverLineNumberTextBox.PasswordChar = '\0';
			this.ms1_ReceiverLineNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms1_ReceiverLineNumberTextBox.ReadOnly = false;
			this.ms1_ReceiverLineNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms1_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms1_ReceiverLineNumberLabel
			// 
			resources.ApplyResources(this.ms1_ReceiverLineNumberLabel, "ms1_ReceiverLineNumberLabel");
			this.ms1_ReceiverLineNumberLabel.Name = "ms1_ReceiverLineNumberLabel";
			// 
			// ms3_ReceiverNumberTextBox
			// 
			this.ms3_ReceiverNumberTextBox.AutoSizeHeight = true;
			this.ms3_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms3_ReceiverNumberTextBox, "ms3_ReceiverNumberTextBox");
			this.ms3_ReceiverNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms3_ReceiverNumberTextBox.MaxLength = 16;
			this.ms3_ReceiverNumberTextBox.Name = "ms3_ReceiverNumberTextBox";
			this.ms3_ReceiverNumberTextBox.PasswordChar = '\0';
			this.ms3_ReceiverNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms3_ReceiverNumberTextBox.ReadOnly = false;
			this.ms3_ReceiverNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms3_ReceiverNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms3_ReceiverNumberLabel
			// 
			resources.ApplyResources(this.ms3_ReceiverNumberLabel, "ms3_ReceiverNumberLabel");
			this.ms3_ReceiverNumberLabel.Name = "ms3_ReceiverNumberLabel";
			// 
			// ms2_ReceiverNumberTextBox
			// 
			this.ms2_ReceiverNumberTextBox.AutoSizeHeight = true;
			this.ms2_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms2_ReceiverNumberTextBox, "ms2_ReceiverNumberTextBox");
			this.ms2_ReceiverNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms2_ReceiverNumberTextBox.MaxLength = 16;
			this.ms2_ReceiverNumberTextBox.Name = "ms2_ReceiverNumberTextBox";
			this.ms2_ReceiverNumberTextBox.PasswordChar = '\0';
			this.ms2_ReceiverNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms2_ReceiverNumberTextBox.ReadOnly = false;
			this.ms2_ReceiverNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms2_ReceiverNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms2_ReceiverNumberLabel
			// 
			resources.ApplyResources(this.ms2_ReceiverNumberLabel, "ms2_ReceiverNumberLabel");
			this.ms2_ReceiverNumberLabel.Name = "ms2_ReceiverNumberLabel";
			// 
			// ms1_ReceiverNumberTextBox
			// 
			this.ms1_ReceiverNumberTextBox.AutoSizeHeight = true;
			this.ms1_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms1_ReceiverNumberTextBox, "ms1_ReceiverNumberTextBox");
			this.ms1_ReceiverNumberTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms1_ReceiverNumberTextBox.MaxLength = 16;
			this.ms1_ReceiverNumberTextBox.Name = "ms1_ReceiverNumberTextBox";
			this.ms1_ReceiverNumberTextBox.PasswordChar = '\0';
			this.ms1_ReceiverNumberTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms1_ReceiverNumberTextBox.ReadOnly = false;
			this.ms1_ReceiverNumberTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms1_ReceiverNumberTextBox.UseSystemPasswordChar = false;
			// 
			// ms1_ReceiverNumberLabel
			// 
			resources.ApplyResources(this.ms1_ReceiverNumberLabel, "ms1_ReceiverNumberLabel");
			this.ms1_ReceiverNumberLabel.Name = "ms1_ReceiverNumberLabel";
			// 
			// ms3_encryptionKeyTextBox
			// 
			this.ms3_encryptionKeyTextBox.AutoSizeHeight = true;
			this.ms3_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms3_encryptionKeyTextBox, "ms3_encryptionKeyTextBox");
			this.ms3_encryptionKeyTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms3_encryptionKeyTextBox.MaxLength = 16;
			this.ms3_encryptionKeyTextBox.Name = "ms3_encryptionKeyTextBox";
			this.ms3_encryptionKeyTextBox.PasswordChar = '\0';
			this.ms3_encryptionKeyTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms3_encryptionKeyTextBox.ReadOnly = false;
			this.ms3_encryptionKeyTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms3_encryptionKeyTextBox.UseSystemPasswordChar = false;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// ms2_encryptionKeyTextBox
			// 
			this.ms2_encryptionKeyTextBox.AutoSizeHeight = true;
			this.ms2_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms2_encryptionKeyTextBox, "ms2_encryptionKeyTextBox");
			this.ms2_encryptionKeyTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms2_encryptionKeyTextBox.MaxLength = 16;
			this.ms2_encryptionKeyTextBox.Name = "ms2_encryptionKeyTextBox";
			this.ms2_encryptionKeyTextBox.PasswordChar = '\0';
			this.ms2_encryptionKeyTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms2_encryptionKeyTextBox.ReadOnly = false;
			this.ms2_encryptionKeyTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms2_encryptionKeyTextBox.UseSystemPasswordChar = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// ms1_encryptionKeyTextBox
			// 
			this.ms1_encryptionKeyTextBox.AutoSizeHeight = true;
			this.ms1_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.ms1_encryptionKeyTextBox, "ms1_encryptionKeyTextBox");
			this.ms1_encryptionKeyTextBox.ForeColor = Color.FromArgb(51, 51, 51);
			this.ms1_encryptionKeyTextBox.MaxLength = 16;
			this.ms1_encryptionKeyTextBox.Name = "ms1_encryptionKeyTextBox";
			this.ms1_encryptionKeyTextBox.PasswordChar = '\0';
			this.ms1_encryptionKeyTextBox.RangeColor = Color.FromArgb(255, 200, 140);
			this.ms1_encryptionKeyTextBox.ReadOnly = false;
			this.ms1_encryptionKeyTextBox.TextAlign = HorizontalAlignment.Left;
			this.ms1_encryptionKeyTextBox.UseSystemPasswordChar = false;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// comboBoxAlarmRestore
			// 
			this.comboBoxAlarmRestore.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxAlarmRestore.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxAlarmRestore.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAlarmRestore.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxAlarmRestore.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxAlarmRestore, "comboBoxAlarmRestore");
			this.comboBoxAlarmRestore.Name = "comboBoxAlarmRestore";
			// 
			// numericUpDownMSRetries
			// 
			this.numericUpDownMSRetries.AutoSizeHeight = true;
			this.numericUpDownMSRetries.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownMSRetries.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownMSRetries, "numericUpDownMSRetries");
			this.numericUpDownMSRetries.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownMSRetries.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownMSRetries.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMSRetries.Name = "numericUpDownMSRetries";
			this.numericUpDownMSRetries.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownMSRetries.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// labelAlarmRestore
			// 
			resources.ApplyResources(this.labelAlarmRestore, "labelAlarmRestore");
			this.labelAlarmRestore.Name = "labelAlarmRestore";
			// 
			// labelMSRetries
			// 
			resources.ApplyResources(this.labelMSRetries, "labelMSRetries");
			this.labelMSRetries.Name = "labelMSRetries";
			// 
			// panel24
			// 
			this.panel24.BackColor = Color.FromArgb(218, 228, 238);
			this.panel24.Controls.Add(this.labelParameters);
			this.panel24.Controls.Add(this.panel25);
			resources.ApplyResources(this.panel24, "panel24");
			this.panel24.Name = "panel24";
			// 
			// labelParameters
			// 
			this.labelParameters.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.labelParameters, "labelParameters");
			this.labelParameters.Name = "labelParameters";
			// 
			// panel25
			// 
			resources.ApplyResources(this.panel25, "panel25");
			this.panel25.Name = "panel25";
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.label10);
			this.panel15.Controls.Add(this.label11);
			this.panel15.Controls.Add(this.labelMS3);
			this.panel15.Controls.Add(this.labelMS2);
			this.panel15.Controls.Add(this.labelMS1);
			this.panel15.Controls.Add(this.panel5);
			this.panel15.Controls.Add(this.panel43);
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// labelMS3
			// 
			resources.ApplyResources(this.labelMS3, "labelMS3");
			this.labelMS3.Name = "labelMS3";
			// 
			// labelMS2
			// 
			resources.ApplyResources(this.labelMS2, "labelMS2");
			this.labelMS2.Name = "labelMS2";
			// 
			// labelMS1
			// 
			resources.ApplyResources(this.labelMS1, "labelMS1");
			this.labelMS1.Name = "labelMS1";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Controls.Add(this.panel7);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panel26);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel26
			// 
			this.panel26.BackColor = Color.FromArgb(250, 250, 250);
			this.panel26.BorderStyle = BorderStyle.FixedSingle;
			this.panel26.Controls.Add(this.panel27);
			this.panel26.Controls.Add(this.panel28);
			resources.ApplyResources(this.panel26, "panel26");
			this.panel26.Name = "panel26";
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.comboBoxMSNoneUrgent);
			this.panel27.Controls.Add(this.comboBoxMSUrgent);
			this.panel27.Controls.Add(this.comboBoxArmDisarm);
			this.panel27.Controls.Add(this.labelMSNonUrgent);
			this.panel27.Controls.Add(this.labelMSUrgent);
			this.panel27.Controls.Add(this.labelArmDisarm);
			resources.ApplyResources(this.panel27, "panel27");
			this.panel27.Name = "panel27";
			// 
			// comboBoxMSNoneUrgent
			// 
			this.comboBoxMSNoneUrgent.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxMSNoneUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxMSNoneUrgent.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxMSNoneUrgent.DropDownWidth = 126;
			this.comboBoxMSNoneUrgent.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxMSNoneUrgent.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxMSNoneUrgent, "comboBoxMSNoneUrgent");
			this.comboBoxMSNoneUrgent.Name = "comboBoxMSNoneUrgent";
			// 
			// comboBoxMSUrgent
			// 
			this.comboBoxMSUrgent.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxMSUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxMSUrgent.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxMSUrgent.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxMSUrgent.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxMSUrgent, "comboBoxMSUrgent");
			this.comboBoxMSUrgent.Name = "comboBoxMSUrgent";
			// 
			// comboBoxArmDisarm
			// 
			this.comboBoxArmDisarm.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxArmDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxArmDisarm.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxArmDisarm.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxArmDisarm.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxArmDisarm, "comboBoxArmDisarm");
			this.comboBoxArmDisarm.Name = "comboBoxArmDisarm";
			// 
			// labelMSNonUrgent
			// 
			resources.ApplyResources(this.labelMSNonUrgent, "labelMSNonUrgent");
			this.labelMSNonUrgent.Name = "labelMSNonUrgent";
			// 
			// labelMSUrgent
			// 
			resources.ApplyResources(this.labelMSUrgent, "labelMSUrgent");
			this.labelMSUrgent.Name = "labelMSUrgent";
			// 
			// labelArmDisarm
			// 
			resources.ApplyResources(this.labelArmDisarm, "labelArmDisarm");
			this.labelArmDisarm.Name = "labelArmDisarm";
			// 
			// panel28
			// 
			this.panel28.BackColor = Color.FromArgb(218, 228, 238);
			this.panel28.Controls.Add(this.labelReportSplit);
			this.panel28.Controls.Add(this.panel29);
			resources.ApplyResources(this.panel28, "panel28");
			this.panel28.Name = "panel28";
			// 
			// labelReportSplit
			// 
			this.labelReportSplit.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.labelReportSplit, "labelReportSplit");
			this.labelReportSplit.Name = "labelReportSplit";
			// 
			// panel29
			// 
			resources.ApplyResources(this.panel29, "panel29");
			this.panel29.Name = "panel29";
			// 
			// panel7
			// 
			this.panel7.BackColor = Color.FromArgb(250, 250, 250);
			this.panel7.BorderStyle = BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.panel10);
			this.panel7.Controls.Add(this.panel16);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.comboBoxPeriodicDays);
			this.panel10.Controls.Add(this.label9);
			this.panel10.Controls.Add(this.label14);
			this.panel10.Controls.Add(this.numericUpDownMinute);
			this.panel10.Controls.Add(this.numericUpDownHour);
			this.panel10.Controls.Add(this.label13);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// comboBoxPeriodicDays
			// 
			this.comboBoxPeriodicDays.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxPeriodicDays.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxPeriodicDays.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxPeriodicDays.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxPeriodicDays.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxPeriodicDays, "comboBoxPeriodicDays");
			this.comboBoxPeriodicDays.Name = "comboBoxPeriodicDays";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// numericUpDownMinute
			// 
			this.numericUpDownMinute.AutoSizeHeight = true;
			this.numericUpDownMinute.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownMinute.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownMinute, "numericUpDownMinute");
			this.numericUpDownMinute.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownMinute.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownMinute.Name = "numericUpDownMinute";
			this.numericUpDownMinute.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// numericUpDownHour
			// 
			this.numericUpDownHour.AutoSizeHeight = true;
			this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownHour.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
			this.numericUpDownHour.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownHour.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.numericUpDownHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDownHour.Name = "numericUpDownHour";
			this.numericUpDownHour.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownHour.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// panel16
			// 
			this.panel16.BackColor = Color.FromArgb(218, 228, 238);
			this.panel16.Controls.Add(this.label12);
			this.panel16.Controls.Add(this.panel17);
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// label12
			// 
			this.label12.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// panel17
			// 
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Name = "panel17";
			// 
			// panel43
			// 
			this.panel43.BackColor = Color.FromArgb(250, 250, 250);
			this.panel43.BorderStyle = BorderStyle.FixedSingle;
			this.panel43.Controls.Add(this.panel44);
			this.panel43.Controls.Add(this.panel45);
			resources.ApplyResources(this.panel43, "panel43");
			this.panel43.Name = "panel43";
			// 
			// panel44
			// 
			this.panel44.Controls.Add(this.numericUpDownNoArm);
			this.panel44.Controls.Add(this.label4);
			this.panel44.Controls.Add(this.header2);
			this.panel44.Controls.Add(this.numericUpDownAbortAlarm);
			this.panel44.Controls.Add(this.numericUpDownReportDelay);
			this.panel44.Controls.Add(this.numericUpDownConfirmDelay);
			this.panel44.Controls.Add(this.numericUpDownConfirmTimeWindow);
			this.panel44.Controls.Add(this.label7);
			this.panel44.Controls.Add(this.label8);
			this.panel44.Controls.Add(this.label5);
			this.panel44.Controls.Add(this.label52);
			resources.ApplyResources(this.panel44, "panel44");
			this.panel44.Name = "panel44";
			// 
			// numericUpDownNoArm
			// 
			this.numericUpDownNoArm.AutoSizeHeight = true;
			this.numericUpDownNoArm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownNoArm.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownNoArm, "numericUpDownNoArm");
			this.numericUpDownNoArm.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownNoArm.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownNoArm.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownNoArm.Name = "numericUpDownNoArm";
			this.numericUpDownNoArm.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownNoArm.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// header2
			// 
			this.header2.BackColor = Color.Transparent;
			resources.ApplyResources(this.header2, "header2");
			this.header2.Name = "header2";
			// 
			// numericUpDownAbortAlarm
			// 
			this.numericUpDownAbortAlarm.AutoSizeHeight = true;
			this.numericUpDownAbortAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownAbortAlarm.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownAbortAlarm, "numericUpDownAbortAlarm");
			this.numericUpDownAbortAlarm.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownAbortAlarm.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownAbortAlarm.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownAbortAlarm.Name = "numericUpDownAbortAlarm";
			this.numericUpDownAbortAlarm.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownAbortAlarm.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numericUpDownReportDelay
			// 
			this.numericUpDownReportDelay.AutoSizeHeight = true;
			this.numericUpDownReportDelay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownReportDelay.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownReportDelay, "numericUpDownReportDelay");
			this.numericUpDownReportDelay.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownReportDelay.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownReportDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownReportDelay.Name = "numericUpDownReportDelay";
			this.numericUpDownReportDelay.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownReportDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numericUpDownConfirmDelay
			// 
			this.numericUpDownConfirmDelay.AutoSizeHeight = true;
			this.numericUpDownConfirmDelay.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownConfirmDelay.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownConfirmDelay, "numericUpDownConfirmDelay");
			this.numericUpDownConfirmDelay.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownConfirmDelay.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownConfirmDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownConfirmDelay.Name = "numericUpDownConfirmDelay";
			this.numericUpDownConfirmDelay.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownConfirmDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// numericUpDownConfirmTimeWindow
			// 
			this.numericUpDownConfirmTimeWindow.AutoSizeHeight = true;
			this.numericUpDownConfirmTimeWindow.ContextMenuStrip = this.contextMenuStripControlBased;
			this.numericUpDownConfirmTimeWindow.DecimalPlaces = 0;
			resources.ApplyResources(this.numericUpDownConfirmTimeWindow, "numericUpDownConfirmTimeWindow");
			this.numericUpDownConfirmTimeWindow.ForeColor = Color.FromArgb(51, 51, 51);
			this.numericUpDownConfirmTimeWindow.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownConfirmTimeWindow.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownConfirmTimeWindow.Name = "numericUpDownConfirmTimeWindow";
			this.numericUpDownConfirmTimeWindow.RangeColor = Color.FromArgb(255, 200, 140);
			this.numericUpDownConfirmTimeWindow.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			// 
			// panel45
			// 
			this.panel45.BackColor = Color.FromArgb(218, 228, 238);
			this.panel45.Controls.Add(this.label55);
			this.panel45.Controls.Add(this.panel46);
			resources.ApplyResources(this.panel45, "panel45");
			this.panel45.Name = "panel45";
			// 
			// label55
			// 
			this.label55.BackColor = Color.FromArgb(218, 228, 238);
			resources.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			// 
			// panel46
			// 
			resources.ApplyResources(this.panel46, "panel46");
			this.panel46.Name = "panel46";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// toolTipHelpText
			// 
			this.toolTipHelpText.IsBalloon = true;
			this.toolTipHelpText.ToolTipIcon = ToolTipIcon.Info;
			this.toolTipHelpText.ToolTipTitle = "Information";
			// 
			// MSWindow
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(240, 240, 240);
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel15);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel3);
			this.ForeColor = Color.FromArgb(51, 51, 51);
			this.Name = "MSWindow";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new EventHandler(this.MSWindow_Load);
			this.panel3.ResumeLayout(false);
			this.panel18.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.panel20.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel22.ResumeLayout(false);
			this.panel23.ResumeLayout(false);
			this.panel23.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel31.ResumeLayout(false);
			this.panel32.ResumeLayout(false);
			this.panel32.PerformLayout();
			this.panel33.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.panel24.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel15.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel26.ResumeLayout(false);
			this.panel27.ResumeLayout(false);
			this.panel27.PerformLayout();
			this.panel28.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel16.ResumeLayout(false);
			this.panel43.ResumeLayout(false);
			this.panel44.ResumeLayout(false);
			this.panel44.PerformLayout();
			this.panel45.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Panel panel3;
		/// <summary>
		/// Container locked by Editable. It holds the format, controls and parameters groups.
		/// </summary>
		private Panel panel9;
		private Panel panel12;
		private Panel panel13;
		private Panel panel14;
		private Label labelAlarmRestore;
		private Label labelMSRetries;
		private Panel panel24;
		private Label labelParameters;
		private Panel panel25;
		private Panel panel8;
		private Panel panel30;
		private Panel panel31;
		private Panel panel32;
		private Panel panel33;
		private Label labelControls;
		private Panel panel34;
		/// <summary>
		/// Container locked by Editable. It holds the report-split, periodic-test and report-delay
		/// groups.
		/// </summary>
		private Panel panel15;
		private ButtonOrange buttonOrangeReportCodes;
		private Panel panel18;
		private Panel panel19;
		/// <summary>
		/// The three-row station grid. Its sub-items follow the COLUMN_INDEX order and its context
		/// menu is contextMenuStripGridBased.
		/// </summary>
		private GLListView glacialListViewMonitoringStation;
		private Panel panel20;
		private Label label1;
		private Panel panel21;
		private Panel panel43;
		private Panel panel44;
		private Panel panel45;
		private Label label55;
		private Panel panel46;
		private ComboBox comboBoxAlarmRestore;
		private Panel panel4;
		private Panel panel22;
		private Panel panel23;
		/// <summary>
		/// Its SelectedIndexChanged handler sets _format and can trigger the report-code restore.
		/// </summary>
		private ComboBox comboBoxCommunicationFormat;
		private Label label3;
		private Panel panel35;
		private Label label2;
		private Panel panel36;
		private Panel panel26;
		private Panel panel27;
		private ComboBox comboBoxMSNoneUrgent;
		private ComboBox comboBoxMSUrgent;
		private ComboBox comboBoxArmDisarm;
		private Label labelMSNonUrgent;
		private Label labelMSUrgent;
		private Label labelArmDisarm;
		private Panel panel28;
		private Label labelReportSplit;
		private Panel panel29;
		private Label label7;
		private Label label8;
		private Label label5;
		private Label label52;
		private Panel panel5;
		private Panel panel7;
		private Panel panel10;
		private Panel panel16;
		private Label label12;
		private Panel panel17;
		private ComboBox comboBoxPeriodicDays;
		private Label label9;
		private RangedNumericUpDown numericUpDownMSRetries;
		private Label label14;
		private RangedNumericUpDown numericUpDownMinute;
		/// <summary>
		/// Hour and minute are enabled or disabled together by EnabledisablePeriodicHourMinute.
		/// </summary>
		private RangedNumericUpDown numericUpDownHour;
		private Label label13;
		private RangedNumericUpDown numericUpDownConfirmTimeWindow;
		private RangedNumericUpDown numericUpDownAbortAlarm;
		private RangedNumericUpDown numericUpDownReportDelay;
		private RangedNumericUpDown numericUpDownConfirmDelay;
		private Header header2;
		private CheckBox checkBoxKissOff;
		private CheckBox checkBoxHandshake;
		private RangedNumericUpDown numericUpDownNoArm;
		private Label label4;
		private Label label11;
		private Label label10;
		/// <summary>
		/// The texts of these three labels become the first-column text of the grid rows.
		/// </summary>
		private Label labelMS3;
		private Label labelMS2;
		private Label labelMS1;
		private Panel panel6;
		private Panel panel1;
		/// <summary>
		/// Balloon tooltip that SetHelperTextTootTip fills with help text from the device
		/// dictionary.
		/// </summary>
		private ToolTip toolTipHelpText;
		/// <summary>
		/// Opened on the grid. Its Opening handler cancels the menu when the mouse is not over a
		/// cell.
		/// </summary>
		private ContextMenuStrip contextMenuStripGridBased;
		private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		/// <summary>
		/// Shared by all stand-alone value controls. GetControlBased resolves its source control.
		/// </summary>
		private ContextMenuStrip contextMenuStripControlBased;
		private ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private CheckBox checkBoxSiaWithText;
		/// <summary>
		/// Its CheckedChanged handler enables or disables the periodic hour and minute fields.
		/// </summary>
		private CheckBox checkBoxRandomperiodicTest;
		private CheckBox checkBoxSIAIPplusCPID;
		private CheckBox checkBoxSIAwithPartition;
		/// <summary>
		/// The receiver line-number, receiver-number and encryption-key boxes of the three stations
		/// are bound by number 1–3 in Populate and are each limited to 16 characters by the
		/// designer.
		/// </summary>
		private RangedTextBox ms3_ReceiverLineNumberTextBox;
		private Label ms3_ReceiverLineNumberLabel;
		private RangedTextBox ms2_ReceiverLineNumberTextBox;
		private Label ms2_ReceiverLineNumberLabel;
		private RangedTextBox ms1_ReceiverLineNumberTextBox;
		private Label ms1_ReceiverLineNumberLabel;
		private RangedTextBox ms3_ReceiverNumberTextBox;
		private Label ms3_ReceiverNumberLabel;
		private RangedTextBox ms2_ReceiverNumberTextBox;
		private Label ms2_ReceiverNumberLabel;
		private RangedTextBox ms1_ReceiverNumberTextBox;
		private Label ms1_ReceiverNumberLabel;
		private RangedTextBox ms3_encryptionKeyTextBox;
		private Label label16;
		private RangedTextBox ms2_encryptionKeyTextBox;
		private Label label15;
		private RangedTextBox ms1_encryptionKeyTextBox;
		private Label label39;
	}

}
