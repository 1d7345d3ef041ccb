/*
 * Edits an alarm panel's audio settings: fourteen announcement checkboxes and a grid that gives
 * each macro, partition, output or zone up to four voice messages, with the entity type chosen in
 * the audio selector. Populate copies the needed bank items into the shared Assistant, and the
 * grid and menu handlers then use its bank, linkage and drop-down lists. The language combo picks
 * the glossary that supplies the message choices. Send, receive and restore-defaults requests
 * leave as bundles through RequestTransfer. Voice folders are scanned at construction, and the
 * play items turn message indexes into .wma paths played through a WMPLib player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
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
using TeldaNix.Configuration.Services;
using Panel = System.Windows.Forms.Panel;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
	public class AudioWindow : FormEx, IScreen, IWindowIdentifier
	{
		/// <summary>
		/// Key for the playback dictionaries. As a struct it compares by value, so two keys are
		/// equal only when both GridColumn and FileName match; the column keeps repeated file names
		/// apart only across different columns.
		/// </summary>
		public struct AudioFileInput
		{
			public int GridColumn;

			public string FileName;
		}

		/// <summary>
		/// Item values of the audio selector combo. The same numbers appear as literals 0 to 3 in
		/// PopulateMessages and BuildMessagesArticleGroup, so renumbering them here alone would
		/// break those switches.
		/// </summary>
		private const int AudioSelectorMacro = 0;

		private const int AudioSelectorPartition = 1;

		private const int AudioSelectorOutput = 2;

		private const int AudioSelectorZone = 3;

		/// <summary>
		/// Grid column positions: 0 is the row number, 1 the label and 2 to 5 the four message
		/// slots. Handlers test columns 0 and 1 by literal and take a cell's column from its
		/// position in SubItems, so PopulateMessages must add sub-items in exactly this order.
		/// </summary>
		private const int ColumnIndexNumber = 0;

		private const int ColumnIndexLabel = 1;

		private const int ColumnIndexMsg1 = 2;

		private const int ColumnIndexMsg2 = 3;

		private const int ColumnIndexMsg3 = 4;

		private const int ColumnIndexMsg4 = 5;

		/// <summary>
		/// Fixed for the life of the instance; exposed as ScreenId and used for the registration
		/// and the printed article.
		/// </summary>
		private readonly Guid _screenID;

		/// <summary>
		/// Set by SetDevice. Populate loads bank items only when it is not null, and the grid and
		/// article loops read its panel quantities.
		/// </summary>
		private TeldaNix.Configuration.Data.Device.Device _device;

		/// <summary>
		/// Shared helper holding the screen's working bank, row/column linkage, drop-down lists and
		/// save flag; almost every handler goes through it.
		/// </summary>
		private readonly Assistant _assistant;

		/// <summary>
		/// Set by SetOnline. While false, the send and receive menu items are disabled whatever the
		/// rights allow.
		/// </summary>
		private bool _online;

		private bool _editable;

		/// <summary>
		/// Passed to PopulateLinkage each time a standalone control is bound.
		/// </summary>
		private decimal DeviceVer;

		/// <summary>
		/// Assigned only by SetAutorization. Both context-menu Opening handlers read its Allow
		/// flags.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

		/// <summary>
		/// Glossaries handed in through SetAudio, keyed by culture id. The entry for the selected
		/// language supplies the message drop-down choices.
		/// </summary>
		private readonly Dictionary<string, Glossary> _audioGlossariesTable;

		/// <summary>
		/// Filled from the voice folders on disk, keyed by culture id. Playback and the play-item
		/// enable checks look up the selected language here.
		/// </summary>
		private readonly Dictionary<string, Glossary> _audioFilesTable;

		private const string WMA_EXTENSION = "*.wma";

		private const string WMA_EXTENSION_PLAY = ".wma";

		private const string SmxExtension = "*.smx";

		private const string VmxExtension = "*.vmx";

		private const string DoubleBackSlash = "\\";

		private string ModuleName;

		private readonly string _className;

		/// <summary>
		/// Shared by all instances. The constructor takes it once from the AppDomain data slot
		/// "LOG4NET".
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;

		/// <summary>
		/// Voice language code read from the bank in Populate. Compared with each code in the
		/// language list to pick the initial selection.
		/// </summary>
		private string _voiceLang;

		/// <summary>
		/// The BankStorage from the latest Populate that ran with a device set. GetItems and the
		/// language fill read it, so both depend on that Populate having run.
		/// </summary>
		private BankStorage _bank;

		private const string LightSPlusysFolder = "Devices\\LightSysPlus";

		private const string VoiceFolder = "Voice";

		private const string AudioFolder = "Voice";

		private const string VOICE_MODULE_TYPE_ALLOC = "VOICE";

		private IContainer components;

		private Panel panel1;

		private Panel panel14;

		private Panel panel21;

		private CheckBox checkBoxWalkTest;

		private CheckBox checkBoxAudibleStatus;

		private CheckBox checkBoxOutputOnOff;

		private CheckBox checkBoxAutoArm;

		private CheckBox checkBoxEntryExit;

		private CheckBox checkBoxDisarm;

		private CheckBox checkBoxStayArm;

		private CheckBox checkBoxAwayArm;

		private CheckBox checkBoxTamperAlarm;

		private CheckBox checkBoxEnvironmentAlarm;

		private CheckBox checkBoxPanicAlarm;

		private CheckBox checkBoxEmergency;

		private CheckBox checkBoxFireAlarm;

		private CheckBox checkBoxIntruderAlarm;

		private Panel panel30;

		private Label label2;

		private Panel panel31;

		private Panel panel3;

		private Panel panel5;

		private Panel panel6;

		private ComboBox comboBoxAudioSelector;

		private Label label12;

		private Panel panel7;

		private Label label1;

		private Panel panel10;

		private Panel panel44;

		private GLListView glacialListViewMessages;

		private ComboBox comboBoxLanguages;

		private Label label3;

		private ContextMenuStrip contextMenuStripGridBased;

		private ToolStripMenuItem sendGridBasedtoolStripMenuItem;

		private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

		private ContextMenuStrip contextMenuStripControlBased;

		private ToolStripMenuItem sendControlBasedToolStripMenuItem;

		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

		private ToolStripMenuItem playCellGridBasedtoolStripMenuItem;

		private ToolStripMenuItem playRowGridBasedtoolStripMenuItem;
		/// <summary>
		/// Explicit interface member that forwards to the FormEx base property.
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

		public bool IsScreenInFocus
		{
			get;
			set;
		}

		public event RequestExecuteEventHandler RequestExecute;

		public event RequestBankSaveEventHandler RequestBankSave;

		public event RequestTransferEventHandler RequestTransfer;

		public event ScreenPopulateFinishedEventHandler PopulateFinished;

		public event ScreenPostFinishedEventHandler PostFinished;

		public event RequestScreenPopupEventHandler RequestScreenPopup;

		public event RequestAuditEventHandler RequestAudit;

		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange; 

		/// <summary>
		/// Order matters: InitializeComponent must create the controls before InitializeGUI adjusts
		/// the grid and InitializeContextMenus attaches handlers. The message drop-down lists are
		/// built here while no glossary is known, so they start empty until the language selection
		/// changes. The voice folder scan also runs here, so every new window rereads the disk.
		/// </summary>
		public AudioWindow()
		{
			this._screenID = Guid.NewGuid();
			this._device = null;
			this._assistant = new Assistant();
			this._online = false;
			this._editable = true;
			this._authorize_screen = null;
			this._audioGlossariesTable = new Dictionary<string, Glossary>();
			this._audioFilesTable = new Dictionary<string, Glossary>();
			this.DeviceVer = default(Decimal);
			this._voiceLang = string.Empty;
			this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			this._className = MethodBase.GetCurrentMethod().DeclaringType.Name;
			// Only the first instance fetches the logger; later instances reuse the static field.
			if (AudioWindow._ralnotixLoggingClass == null)
			{
				AudioWindow._ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			}
			this.InitializeComponent();
			this.InitializeGUI();
			this.PopulateDropDownResources();
			this.InitializeContextMenus();
			this.LoadSmxAndVoiceFiles();
		}

		/// <summary>
		/// Prefixes a method name with the class name for log entries, for example
		/// "AudioWindow.Populate".
		/// </summary>
		public string FunctionName(string name)
		{
			return string.Format("{0}.{1}", this._className, name);
		}

		/// <summary>
		/// Runs after InitializeComponent, so these values override the designer's: alternating
		/// colours and word wrap are turned off and the row header is turned on. Column 1, the
		/// label, is made read-only.
		/// </summary>
		private void InitializeGUI()
		{
			this.glacialListViewMessages.AlternatingColors = false;
			this.glacialListViewMessages.WordWrap = false;
			this.glacialListViewMessages.ActivateRowHeader = true;
			this.glacialListViewMessages.AddReadOnlyColumn(1);
			this.glacialListViewMessages.ActivateTransparentSelection();
			this.glacialListViewMessages.SetResourceExtension(GlacialExtension.ResourceManager);
		}

		/// <summary>
		/// Both play items share one handler, which tells them apart by the Tag strings "Cell" and
		/// "Row" set in InitializeComponent.
		/// </summary>
		private void InitializeContextMenus()
		{
			this.contextMenuStripControlBased.Opening += this.ContextMenuStripControlBasedOpening;
			this.sendControlBasedToolStripMenuItem.Click += this.SendControlBasedToolStripMenuItemClick;
			this.receiveControlBasedToolStripMenuItem.Click += this.ReceiveControlBasedToolStripMenuItemClick;
			this.restoreDefaultsControlBasedToolStripMenuItem.Click += this.RestoreDefaultsControlBasedToolStripMenuItemClick;
			this.copyTextControlBasedToolStripMenuItem.Click += this.CopyTextControlBasedToolStripMenuItemClick;
			this.contextMenuStripGridBased.Opening += this.ContextMenuStripGridBasedOpening;
			this.sendGridBasedtoolStripMenuItem.Click += this.SendGridBasedtoolStripMenuItemClick;
			this.receiveGridBasedtoolStripMenuItem.Click += this.ReceiveGridBasedtoolStripMenuItemClick;
			this.restoreDefaultsGridBasedtoolStripMenuItem.Click += this.RestoreDefaultsGridBasedtoolStripMenuItemClick;
			this.copyTextGridBasedtoolStripMenuItem.Click += this.CopyTextGridBasedtoolStripMenuItemClick;
			this.playCellGridBasedtoolStripMenuItem.Click += this.PlayCellOrRowGridBasedtoolStripMenuItem_Click;
			this.playRowGridBasedtoolStripMenuItem.Click += this.PlayCellOrRowGridBasedtoolStripMenuItem_Click;
		}

		private void PopulateDropDownResources()
		{
			this.PopulateDropDownResourcesAudioGroupType();
		}

		/// <summary>
		/// Builds one list of (message index, text) items from the glossary of the selected
		/// language and registers that same list for all four message columns. With no glossaries,
		/// no selected language, or no glossary for that culture name, the list is empty and the
		/// cell editors offer nothing. OnGlacialListViewBeforeCellEdit and GetScreenArticle read
		/// these lists back by column number.
		/// </summary>
		private void PopulateDropDownResourcesAudioGroupType()
		{
			List<DropDownItem> items = new List<DropDownItem>();
			if (this._audioGlossariesTable.Count > 0)
			{
				DropDownItem dropDownItem = (DropDownItem)this.comboBoxLanguages.SelectedItem;
				if (dropDownItem != null)
				{
					CultureInfo cultureInfo = (CultureInfo)dropDownItem.Value;
					if (this._audioGlossariesTable.ContainsKey(cultureInfo.Name))
					{
						Glossary glossary = this._audioGlossariesTable[cultureInfo.Name];
						if (glossary != null)
						{
							foreach (TeldaNix.Configuration.Data.Audio.Message message in glossary.Messages)
							{
								DropDownItem item = new DropDownItem(message.Index, message.ToString());
								items.Add(item);
							}
						}
					}
				}
			}
			this._assistant.AddDropDownResources(ColumnIndexMsg1, items);
			this._assistant.AddDropDownResources(ColumnIndexMsg2, items);
			this._assistant.AddDropDownResources(ColumnIndexMsg3, items);
			this._assistant.AddDropDownResources(ColumnIndexMsg4, items);
		}

		/// <summary>
		/// Raises RequestTransfer only when there is a bundle and at least one subscriber;
		/// otherwise the request is dropped without notice.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle != null && this.RequestTransfer != null)
			{
				this.RequestTransfer(this, new RequestTransferArgs(bundle));
			}
		}

		/// <summary>
		/// Finds the control the control-based menu was opened on. The type test is exact, so only
		/// a plain NumericUpDown or TextBox is swapped for the RangedNumericUpDown or RangedTextBox
		/// that GetRecursiveControl returns for it. Any other control, such as a checkbox, is used
		/// as it is. Returns null when the menu has no source control.
		/// </summary>
		private Control GetControlBased()
		{
			Control sourceControl = this.contextMenuStripControlBased.SourceControl;
			bool noSourceControl = sourceControl == null;
			Control result;
			if (noSourceControl)
			{
				result = sourceControl;
			}
			else
			{
				if (sourceControl.GetType() == typeof(NumericUpDown))
				{
					sourceControl = this._assistant.GetRecursiveControl(sourceControl, typeof(RangedNumericUpDown));
				}
				else
				{
					if (sourceControl.GetType() == typeof(TextBox))
					{
						sourceControl = this._assistant.GetRecursiveControl(sourceControl, typeof(RangedTextBox));
					}
				}
				result = sourceControl;
			}
			return result;
		}

		/// <summary>
		/// The grid menu is attached only to glacialListViewMessages, which is why the grid
		/// handlers cast this result to GLListView.
		/// </summary>
		private Control GetGridBased()
		{
			return this.contextMenuStripGridBased.SourceControl;
		}

		/// <summary>
		/// Restore defaults acts on the grid's current cell selection, which is cleared once the
		/// request has been raised.
		/// </summary>
		private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			if (gridBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this, gridBased, tagOperationDirection.RestoreDefaults);
				this.FireRequestTransferEvent(bundle);
				GLListView gLListView = (GLListView)gridBased;
				gLListView.ClearCellSelection();
			}
		}

		/// <summary>
		/// A right-click on column 0, the row number, asks for every item in the grid through
		/// GenerateBandleAll; any other column asks only for the selected cells.
		/// </summary>
		private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			int currentMouseCellColumn = this.glacialListViewMessages.GetCurrentMouseCellColumn();
			if (gridBased != null)
			{
				Bundle bundle = null;
				if (currentMouseCellColumn != 0)
				{
					bundle = this._assistant.GenerateBandle(this, gridBased, tagOperationDirection.Receive);
				}
				else
				{
					bundle = this._assistant.GenerateBandleAll(this, gridBased, tagOperationDirection.Receive);
				}
				this.FireRequestTransferEvent(bundle);
				GLListView gLListView = (GLListView)gridBased;
				gLListView.ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the assistant's clip text for the grid to the clipboard only when it is not
		/// empty. Lookup or clipboard exceptions are logged, not shown.
		/// </summary>
		private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control gridBased = this.GetGridBased();
				if (gridBased != null)
				{
					string text = this._assistant.ClipText(gridBased);
					if (text.Length > 0)
					{
						Clipboard.SetText(text);
					}
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Column 0 sends the whole grid and other columns send the selection. The
		/// non-short-circuit | evaluates ValidateChildren in both cases, but its result blocks
		/// sending only when the click was off column 0. An invalid grid then shows the
		/// invalid-data message and nothing is sent.
		/// </summary>
		private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			if (gridBased != null)
			{
				int currentMouseCellColumn = this.glacialListViewMessages.GetCurrentMouseCellColumn();
				bool gridValid = this._assistant.ValidateChildren((GLListView)gridBased);
				if (currentMouseCellColumn == 0 | gridValid)
				{
					Bundle bundle = null;
					if (currentMouseCellColumn != 0)
					{
						bundle = this._assistant.GenerateBandle(this, gridBased, tagOperationDirection.Send);
					}
					else
					{
						bundle = this._assistant.GenerateBandleAll(this, gridBased, tagOperationDirection.Send);
					}
					this.FireRequestTransferEvent(bundle);
					GLListView gLListView = (GLListView)gridBased;
					gLListView.ClearCellSelection();
				}
				else
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Same flow as the grid handlers but for a single control, so there is no selection to
		/// clear afterwards.
		/// </summary>
		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.RestoreDefaults);
				this.FireRequestTransferEvent(bundle);
			}
		}

		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.Receive);
				this.FireRequestTransferEvent(bundle);
			}
		}

		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control controlBased = this.GetControlBased();
				if (controlBased != null)
				{
					string text = this._assistant.ClipText(controlBased);
					if (text.Length > 0)
					{
						Clipboard.SetText(text);
					}
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The control must pass the assistant's validation before a send bundle is built; receive
		/// and restore defaults skip that check.
		/// </summary>
		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				if (this._assistant.ValidateChildren(controlBased))
				{
					Bundle bundle = this._assistant.GenerateBandle(this, controlBased, tagOperationDirection.Send);
					this.FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Enables items from the command linked to the control. Its Traffic value allows send,
		/// receive or both, and restore defaults needs only that some command exists. Send and
		/// receive also need the window to be online and the screen rights to allow them. Copy text
		/// is not changed here.
		/// </summary>
		private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
			bool canReceive = false;
			bool canSend = false;
			bool hasCommand = false;
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				VariantItem item = this._assistant.GetItem(controlBased);
				if (item != null)
				{
					Command command = this._assistant.GetCommand(item);
					if (command != null)
					{
						canReceive = (command.Traffic == tagTraffic.All || command.Traffic == tagTraffic.Receive);
						canSend = (command.Traffic == tagTraffic.All || command.Traffic == tagTraffic.Send);
						hasCommand = true;
					}
				}
			}
			// Offline, send and receive are disabled without reading the rights. Restore defaults
			// reads _authorize_screen on every opening, so SetAutorization must already have
			// assigned it.
			this.sendControlBasedToolStripMenuItem.Enabled = (this._online ? (this._authorize_screen.AllowSend && canSend) : false);
			this.receiveControlBasedToolStripMenuItem.Enabled = (this._online ? (this._authorize_screen.AllowReceive && canReceive) : false);
			bool enabled = this._authorize_screen.AllowRestoreDefaults && hasCommand;
			this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = enabled;
		}

		/// <summary>
		/// Cancels the menu when the mouse is not over a cell; otherwise x is that cell's column
		/// and y its row. Send is refused on the label column. Receive is refused on the label
		/// column only for macros, whose labels Linkage builds from a resource. Restore defaults
		/// needs every selected cell writable and the click off the row header. Copy needs at most
		/// one selected cell. Play cell is off on columns 0 and 1, and play row depends on whether
		/// any message in the row has a playable index.
		/// </summary>
		private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
		{
			GLListView gLListView = (GLListView)((ContextMenuStrip)sender).SourceControl;
			GLVSubItem currentMouseCell = gLListView.GetCurrentMouseCell();
			if (currentMouseCell == null)
			{
				e.Cancel = true;
			}
			else
			{
				Point locationByCell = gLListView.GetLocationByCell(currentMouseCell);
				int x = locationByCell.X;
				int y = locationByCell.Y;
				GLVItem gLVItem = gLListView.Items[y];
				bool isRowHeaderColumn = gLListView.IsRowHeaderColumn(gLListView.GetCurrentMouseCellColumn());
				bool hasReadonlyCells = this._assistant.CheckSelectedCellsReadonlyColumn(gLListView);
				this.sendGridBasedtoolStripMenuItem.Enabled = (this._online ? (this._authorize_screen.AllowSend && x != 1) : false);
				bool isMacroLabelCell = (int)((DropDownItem)this.comboBoxAudioSelector.SelectedItem).Value == 0 && x == 1;
				this.receiveGridBasedtoolStripMenuItem.Enabled = (this._online ? (this._authorize_screen.AllowReceive && !isMacroLabelCell) : false);
				this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (this._authorize_screen.AllowRestoreDefaults && !hasReadonlyCells && !isRowHeaderColumn);
				this.copyTextGridBasedtoolStripMenuItem.Enabled = (gLListView.SelectedCells.Count <= 1);
				if (x == 0 || x == 1)
				{
					this.playCellGridBasedtoolStripMenuItem.Enabled = false;
				}
				else
				{
					this.playCellGridBasedtoolStripMenuItem.Enabled = this.EnDisplayCellGridBasedtoolStripMenuItem(currentMouseCell);
				}
				this.playRowGridBasedtoolStripMenuItem.Enabled = this.EnDisplayRowGridBasedtoolStripMenuItem(gLVItem);
			}
		}

		/// <summary>
		/// Binds a standalone control to its bank item through the assistant, passing the device
		/// version.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			this._assistant.PopulateLinkage(control, item, this.DeviceVer);
		}

		/// <summary>
		/// Builds one grid cell for the given selector, row and column. The label column shows the
		/// item's value, except for macros, which show the macro resource text with the 1-based
		/// number in the read-only colour; row 0 gives that text followed by " 1". Message columns
		/// get their text from the item's integer value through AssignSubItemText. The cell is then
		/// registered at (row, column), stores the item and is coloured, with labels coloured
		/// untrimmed. A null item yields an empty cell marked invalid.
		/// </summary>
		private GLVSubItem Linkage(int selector, int row, int column, VariantItem item)
		{
			GLVSubItem gLVSubItem = new GLVSubItem();
			bool trim = true;
			if (item != null)
			{
				switch (column)
				{
				case ColumnIndexLabel:
					if (selector == AudioSelectorMacro)
					{
						gLVSubItem.Text = string.Format("{0} {1}", Resources.AUDIO_MACRO_TEXT, row + 1);
						gLVSubItem.BackColor = ColorStylePicker.ReadOnlyColor;
					}
					else
					{
						gLVSubItem.Text = (string)item.Value;
					}
					trim = false;
					break;
				case ColumnIndexMsg1:
				case ColumnIndexMsg2:
				case ColumnIndexMsg3:
				case ColumnIndexMsg4:
					this._assistant.AssignSubItemText(gLVSubItem, column, (int)item.Value);
					break;
				}
				this._assistant.Linkage(row, column, item);
				this._assistant.StoreSubItemValue(gLVSubItem, item);
				this._assistant.SetColor(column, gLVSubItem, item, trim);
			}
			else
			{
				Validator.SetColor(gLVSubItem, false);
			}
			return gLVSubItem;
		}

		/// <summary>
		/// Runs on grid validation, including the ValidateChildren call in IsValidate. Every
		/// message cell is checked against its row and column and then coloured; the number and
		/// label columns are skipped. A single invalid cell cancels validation for the whole grid.
		/// </summary>
		private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
		{
			GLListView gLListView = (GLListView)sender;
			bool allValid = true;
			foreach (GLVItem gLVItem in gLListView.Items)
			{
				foreach (GLVSubItem gLVSubItem in gLVItem.SubItems)
				{
					int column = gLVItem.SubItems.IndexOf(gLVSubItem);
					if (!(column == 0 || column == 1))
					{
						int row = gLListView.Items.IndexOf(gLVItem);
						object subItemValue = this._assistant.GetSubItemValue(gLVSubItem);
						bool valid = this._assistant.Validate(row, column, subItemValue);
						allValid &= valid;
						Validator.SetColor(gLVSubItem, valid);
					}
				}
			}
			if (!allValid)
			{
				e.Cancel = true;
			}
		}

		public Guid ScreenId
		{
			get
			{
				return this._screenID;
			}
		}

		public bool OnlineBinding
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Convenience overload that discards the result code.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction)
		{
			tagOperationResult tagOperationResult_ = tagOperationResult.Success;
			return this.GetItems(direction, ref tagOperationResult_);
		}

		/// <summary>
		/// A screen-local read returns the voice-module item only if a module is present (bus type other than
		/// "NONE"). Receive without a module returns only the clock command, so no audio items are
		/// requested. Every other direction returns all readable items.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
		{
			bool localItemsOnly = direction == tagOperationDirection.ScreenLocalItems;
			List<VariantItem> result2;
			if (localItemsOnly)
			{
				List<VariantItem> list = new List<VariantItem>();
				// The voice module item comes from the stored _bank, so this needs a Populate that
				// ran with a device set.
				if (this._assistant.GetBusDeviceType(this._bank.GetItem(VariantNames.VoiceModule.GetTypes)) != "NONE")
				{
					VariantItem item = this._bank.GetItem(VariantNames.VoiceModule.GetTypes);
					list.Add(item);
				}
				result2 = list;
			}
			else
			{
				bool isReceive = direction == tagOperationDirection.Receive;
				List<VariantItem> list2;
				if (isReceive)
				{
					if (this._assistant.GetBusDeviceType(this._bank.GetItem(VariantNames.VoiceModule.GetTypes)) == "NONE")
					{
						list2 = new List<VariantItem>
						{
							this._bank.GetItem(CommandsText.CommandClock)
						};
					}
					else
					{
						list2 = this._assistant.GetItems(TagItemFilter.All, false);
					}
				}
				else
				{
					list2 = this._assistant.GetItems(TagItemFilter.All, false);
				}
				result2 = list2;
			}
			return result2;
		}

		/// <summary>
		/// Populates with no save request and an unknown dispatcher.
		/// </summary>
		public Registration Populate(BankStorage bank)
		{
			return this.Populate(bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Rebuilds the screen from a bank inside suspended layout. When a device is set, it stores
		/// the bank, fills the language list and copies into the assistant's bank each zone,
		/// partition and output label (marked Stored), the four message items of each of those
		/// entities, and the four message items of each macro. The checkboxes and the audio
		/// selector are then linked to bank items. A registration is returned even when an
		/// exception was logged.
		/// </summary>
		public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
		{
			this._assistant.SuspendLayout(this);
			try
			{
				// Clearing first keeps languages from an earlier Populate from being listed twice.
				this.comboBoxLanguages.Items.Clear();
				this._assistant.Clear();
				if (this._device != null)
				{
					this._bank = bank;
					this._voiceLang = bank.GetItem(VariantNames.System.VoiceLanguage).Value.ToString().Trim();
					// The language list is filled before the entity loops, so any grid rebuild
					// fired by its selection change runs before the message items below are added
					// to the assistant's bank.
					this.FillAudioLanguageDropDownListOnVoiceModuleAlloc(bank.GetItem(VariantNames.System.VoiceLanguageList).Value.ToString().Trim());
					// Loop bounds come from the device's panel quantities. Entity numbers are
					// 1-based, so index i becomes item number i + 1.
					for (int i = 0; i < this._device.Panel.Quantities.Zones; i++)
					{
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage1(i + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage2(i + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage3(i + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage4(i + 1)));
					}
					for (int j = 0; j < this._device.Panel.Quantities.Partitions; j++)
					{
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(j + 1)), TagItemBehavior.Stored);
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage1(j + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage2(j + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage3(j + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage4(j + 1)));
					}
					for (int k = 0; k < this._device.Panel.Quantities.Outputs; k++)
					{
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputLabel(k + 1)), TagItemBehavior.Stored);
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage1(k + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage2(k + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage3(k + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage4(k + 1)));
					}
					for (int l = 0; l < this._device.Panel.Quantities.Macro; l++)
					{
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage1(l + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage2(l + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage3(l + 1)));
						this._assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage4(l + 1)));
					}
				}
				this.Linkage(this.checkBoxIntruderAlarm, bank.GetItem(VariantNames.Audio.IntruderAlarm));
				this.Linkage(this.checkBoxFireAlarm, bank.GetItem(VariantNames.Audio.FireAlarm));
				this.Linkage(this.checkBoxEmergency, bank.GetItem(VariantNames.Audio.Emergancy));
				this.Linkage(this.checkBoxPanicAlarm, bank.GetItem(VariantNames.Audio.PanicAlarm));
				this.Linkage(this.checkBoxTamperAlarm, bank.GetItem(VariantNames.Audio.TamperAlarm));
				this.Linkage(this.checkBoxEnvironmentAlarm, bank.GetItem(VariantNames.Audio.EnvironmentAlarm));
				this.Linkage(this.checkBoxAwayArm, bank.GetItem(VariantNames.Audio.AwayArm));
				this.Linkage(this.checkBoxStayArm, bank.GetItem(VariantNames.Audio.StayArm));
				this.Linkage(this.checkBoxDisarm, bank.GetItem(VariantNames.Audio.Disarm));
				this.Linkage(this.checkBoxAudibleStatus, bank.GetItem(VariantNames.Audio.AudibleStatus));
				this.Linkage(this.checkBoxEntryExit, bank.GetItem(VariantNames.Audio.ExitEntry));
				this.Linkage(this.checkBoxAutoArm, bank.GetItem(VariantNames.Audio.AutoArm));
				this.Linkage(this.checkBoxOutputOnOff, bank.GetItem(VariantNames.Audio.OutputOnOff));
				this.Linkage(this.checkBoxWalkTest, bank.GetItem(VariantNames.Audio.WalkTest));
				// The selector combo's items are replaced with the resource list before the combo
				// is linked to the stored AudioSelect value.
				Collector.Populate(this.comboBoxAudioSelector, DropDownResourceManager.GetAudioSelector(), true);
				this.Linkage(this.comboBoxAudioSelector, bank.GetItem(VariantNames.Audio.AudioSelect));
				// Layout resumes here on success and again in the catch on failure, so a failing
				// step does not leave the form suspended.
				this._assistant.ResumeLayout(this);
				if (needSave)
				{
					this._assistant.NeedSave();
				}
				if (this.PopulateFinished != null)
				{
					this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
				}
			}
			catch (Exception ex)
			{
				// Logs the exception message with a line number taken from a stack frame created
				// at this point.
				StackFrame frame = new StackTrace(new StackFrame(true)).GetFrame(0);
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("In Line{0}, {1}", frame.GetFileLineNumber(), ex.Message), this.FunctionName("Populate"));
				this._assistant.ResumeLayout(this);
			}
			return this._assistant.GenerateRegistration(this.ScreenId, this.Hidden);
		}

		public void Populate(Bundle Bundle, bool need_save)
		{
			this.Populate(Bundle);
		}

		/// <summary>
		/// This screen does not handle bundle population; the two-argument overload forwards here
		/// and nothing happens.
		/// </summary>
		public void Populate(Bundle Bundle)
		{
		}

		/// <summary>
		/// Applies one changed item; an item with an empty variant name is ignored. A standalone
		/// control is relinked. Otherwise, if the item maps to a grid cell, that cell is rebuilt
		/// for the current selector and the assistant's bank value is updated. Both paths mark the
		/// screen unsaved, and PostFinished is raised even when no element matched.
		/// </summary>
		public void Post(VariantItem Item)
		{
			if (!(Item.VariantName == string.Empty))
			{
				Control element = null;
				int lead = 0;
				int row = 0;
				int column = 0;
				if (this._assistant.SearchElement(Item, ref element))
				{
					this.Linkage(element, Item);
					this._assistant.NeedSave();
				}
				else
				{
					if (this._assistant.SearchElement(Item, ref lead, ref row, ref column))
					{
						int audio_selector = (int)((DropDownItem)this.comboBoxAudioSelector.SelectedItem).Value;
						GLVSubItem item2 = this.Linkage(audio_selector, row, column, Item);
						this._assistant.UpdateGLVSubItem(this.glacialListViewMessages, row, column, item2);
						this._assistant.NeedSave();
						// The assistant's bank copy is updated too, because PopulateMessages
						// rebuilds rows from it when the selector changes.
						this._assistant.Bank.SetValue(Item.VariantName, Item.Value);
					}
				}
				if (this.PostFinished != null)
				{
					this.PostFinished(this, new ScreenPostFinishedArgs(Item));
				}
			}
		}

		/// <summary>
		/// Looks up the device by its signature and the screen by this form's full type name. If
		/// the device has no entry, the previous _authorize_screen is kept. SetDevice must have run
		/// first, since _device.Signature is read.
		/// </summary>
		public void SetAutorization(AccessRights accessRights)
		{
			TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(this._device.Signature);
			if (device != null)
			{
				string fullName = base.GetType().FullName;
				this._authorize_screen = device.GetScreen(fullName);
			}
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get
			{
				return this._authorize_screen;
			}
		}

		/// <summary>
		/// Must be called before Populate, which skips bank loading while no device is set.
		/// </summary>
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
		{
			this._device = device;
			this._assistant.SetDevice(device);
		}

		public bool IsValidate()
		{
			return this.IsValidate(false);
		}

		/// <summary>
		/// Turns the assistant's ignore-save mode on only for the duration of ValidateChildren and
		/// switches it back off afterwards, whatever value was passed in.
		/// </summary>
		public bool IsValidate(bool forceIgnoreSave)
		{
			this._assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
			bool result = base.ValidateChildren();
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

		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}

		public tagWindowStatus Status
		{
			get
			{
				return tagWindowStatus.Operational;
			}
		}

		public void ExecuteComplied(tagOperationType operation, tagPanelStatus Status, List<object> Arguments)
		{
		}

		/// <summary>
		/// Locks or unlocks panel1, which holds the checkboxes, and the grid. The language and
		/// audio selector combos in panel3 stay usable.
		/// </summary>
		public bool Editable
		{
			get
			{
				return this._editable;
			}
			set
			{
				this._editable = value;
				Control[] array = new Control[]
				{
					this.panel1,
					this.glacialListViewMessages
				};
				this._assistant.LockControls(!this._editable, array);
			}
		}

		public string Signature
		{
			get
			{
				return base.GetType().FullName;
			}
		}

		public tagAutoReceive AutoReceive
		{
			get
			{
				return tagAutoReceive.EveryPopulate;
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

		public bool Verified
		{
			get
			{
				return true;
			}
		}

		public bool Hidden
		{
			get
			{
				return false;
			}
		}

		public void Popup(ScreenPopupParameters Parameters)
		{
		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}

		public ScreenTraffic Traffic
		{
			get
			{
				return new ScreenTraffic
				{
					MultipleReceive = false,
					MultipleSend = false
				};
			}
		}

		public Specific Specific
		{
			get
			{
				return new Specific();
			}
		}

		public bool CanCapture
		{
			get
			{
				return true;
			}
		}

		public void SetResourceProvider(ResourceManager resource_provider)
		{
		}

		/// <summary>
		/// Builds the printable description of the screen. Indexes use post-increment inside the
		/// arguments, and C# evaluates them left to right: group.Add(fieldIndex, new
		/// Filed(fieldIndex++, …)) passes 1 for both key and field and leaves fieldIndex at 2. The
		/// first group holds the fourteen checkboxes. Then, only when a language is selected, each
		/// selector entry gets its own message group titled "selector, language", numbered 2, 3 and
		/// so on. Finally every message item is given its column's drop-down list, and AudioSelect
		/// is excluded.
		/// </summary>
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// A fresh Assistant is used only to trim label texts; the screen's own assistant
			// supplies the drop-down lists below.
			Assistant assistant = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
			int groupIndex = 1;
			int fieldIndex = 1;
			Group group = new Group(groupIndex++, assistant.TrimLabelText(this.label2.Text));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxIntruderAlarm, VariantNames.Audio.IntruderAlarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxFireAlarm, VariantNames.Audio.FireAlarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxEmergency, VariantNames.Audio.Emergancy));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxPanicAlarm, VariantNames.Audio.PanicAlarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxTamperAlarm, VariantNames.Audio.TamperAlarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxEnvironmentAlarm, VariantNames.Audio.EnvironmentAlarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxAwayArm, VariantNames.Audio.AwayArm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxStayArm, VariantNames.Audio.StayArm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxDisarm, VariantNames.Audio.Disarm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxAudibleStatus, VariantNames.Audio.AudibleStatus));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxEntryExit, VariantNames.Audio.ExitEntry));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxAutoArm, VariantNames.Audio.AutoArm));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxOutputOnOff, VariantNames.Audio.OutputOnOff));
			group.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxWalkTest, VariantNames.Audio.WalkTest));
			screen.Add(group.Index, group);
			// Message group titles need a selected language. Without one these groups are left out
			// and the missing voice data is logged.
			if (this.comboBoxLanguages.SelectedItem != null)
			{
				DropDownItem item = (DropDownItem)this.comboBoxLanguages.SelectedItem;
				foreach (DropDownItem dropDownItem in this.comboBoxAudioSelector.Items)
				{
					int audio_selector = (int)dropDownItem.Value;
					string text = string.Format("{0}, {1}", dropDownItem.Text, item.Text);
					Group item2 = this.BuildMessagesArticleGroup(audio_selector, groupIndex++, text);
					screen.Add(item2.Index, item2);
				}
			}
			else
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error("Audio files not loaded", this.FunctionName("GetScreenArticle"));
			}
			// Each message item gets the list registered for its column, 2 to 5, which are the
			// same lists the grid editors use.
			for (int i = 0; i < this._device.Panel.Quantities.Macro; i++)
			{
				screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage1(i + 1), this._assistant.GetDropDownResources(2));
				screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage2(i + 1), this._assistant.GetDropDownResources(3));
				screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage3(i + 1), this._assistant.GetDropDownResources(4));
				screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage4(i + 1), this._assistant.GetDropDownResources(5));
			}
			for (int j = 0; j < this._device.Panel.Quantities.Partitions; j++)
			{
				screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage1(j + 1), this._assistant.GetDropDownResources(2));
				screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage2(j + 1), this._assistant.GetDropDownResources(3));
				screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage3(j + 1), this._assistant.GetDropDownResources(4));
				screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage4(j + 1), this._assistant.GetDropDownResources(5));
			}
			for (int k = 0; k < this._device.Panel.Quantities.Outputs; k++)
			{
				screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage1(k + 1), this._assistant.GetDropDownResources(2));
				screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage2(k + 1), this._assistant.GetDropDownResources(3));
				screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage3(k + 1), this._assistant.GetDropDownResources(4));
				screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage4(k + 1), this._assistant.GetDropDownResources(5));
			}
			// Zone items here run over Zones plus Expanders; for example, 32 zones and 8 expanders
			// give items 1 to 40.
			for (int l = 0; l < (int)(this._device.Panel.Quantities.Zones + this._device.Panel.Quantities.Expanders); l++)
			{
				screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage1(l + 1), this._assistant.GetDropDownResources(2));
				screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage2(l + 1), this._assistant.GetDropDownResources(3));
				screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage3(l + 1), this._assistant.GetDropDownResources(4));
				screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage4(l + 1), this._assistant.GetDropDownResources(5));
			}
			screen.AddIgnoredVariantItems(VariantNames.Audio.AudioSelect);
			return screen;
		}

		/// <summary>
		/// Adds each glossary under its culture id. Dictionary.Add throws on a culture already
		/// present, so repeating a culture fails at the first repeat. The message lists are not
		/// rebuilt here; they refresh on the next language change.
		/// </summary>
		public void SetAudio(List<Glossary> audio_glossaries)
		{
			foreach (Glossary glossary in audio_glossaries)
			{
				this._audioGlossariesTable.Add(glossary.CultureId, glossary);
			}
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
		}

		/// <summary>
		/// Stored for PopulateLinkage, so it should be set before Populate binds the controls.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			this.DeviceVer = deviceVersion;
		}

		/// <summary>
		/// Only stored; it takes effect the next time a context menu opens.
		/// </summary>
		public void SetOnline(bool online)
		{
			this._online = online;
		}

		public tagWindowIdentifier Identifier
		{
			get
			{
				return tagWindowIdentifier.DeviceDataWindow;
			}
		}

		/// <summary>
		/// Commits a finished cell edit. Only a GComboBox editor yields a value, taken from its
		/// selected DropDownItem; any other editor, or no selection, gives null. The value is
		/// written to the assistant only when it validates, but the cell is coloured by the result
		/// and stores the edited value either way, so OnGlacialListViewValidating sees it later.
		/// </summary>
		private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
		{
			GLListView gLListView = (GLListView)source;
			int row = gLListView.Items.IndexOf(args.Item);
			int column = args.Column;
			object value = null;
			Control control = args.Control;
			GLVSubItem gLVSubItem = args.Item.SubItems[column];
			if (control.GetType() == typeof(GComboBox))
			{
				DropDownItem dropDownItem = (DropDownItem)((GComboBox)control).SelectedItem;
				if (dropDownItem != null)
				{
					value = dropDownItem.Value;
				}
			}
			bool valid = this._assistant.ValidateValue(row, column, value);
			if (valid)
			{
				this._assistant.SetValue(row, column, value);
			}
			Validator.SetColor(gLVSubItem, valid);
			this._assistant.StoreSubItemValue(gLVSubItem, value);
		}

		/// <summary>
		/// Gives the editor the form's font and, for the four message columns, fills its combo with
		/// that column's current drop-down list.
		/// </summary>
		private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
		{
			GLListView gLListView = (GLListView)source;
			args.Control.Font = this.Font;
			int column = args.Column;
			if (column == 2 || column == 3 || column == 4 || column == 5)
			{
				Collector.Populate((ComboBox)args.Control, this._assistant.GetDropDownResources(args.Column), true);
			}
		}

		/// <summary>
		/// Field caption for the article: the 1-based entity number in brackets followed by the
		/// grid column's header. For example, index 3 and column 2 give "(3) " plus the first
		/// message column's header.
		/// </summary>
		private string GetFiledColumnText(int column, int index)
		{
			return string.Format("({0}) {1}", index, ((GlacialListView)this.glacialListViewMessages).Columns[column].Text);
		}

		/// <summary>
		/// Lists the fields of one selector's grid for the article. Macros contribute four message
		/// fields each. Partitions, outputs and zones contribute their label plus four messages, so
		/// 2 partitions give fields 1 to 10. A selector outside 0 to 3 returns an empty group.
		/// </summary>
		private Group BuildMessagesArticleGroup(int audio_selector, int g_index, string text)
		{
			Group group = new Group(g_index, text);
			int fieldIndex = 1;
			switch (audio_selector)
			{
			case 0:
			{
				fieldIndex = 1;
				for (int i = 0; i < this._device.Panel.Quantities.Macro; i++)
				{
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(2, i + 1), VariantNames.Audio.GetMacroMessage1(i + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(3, i + 1), VariantNames.Audio.GetMacroMessage2(i + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(4, i + 1), VariantNames.Audio.GetMacroMessage3(i + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(5, i + 1), VariantNames.Audio.GetMacroMessage4(i + 1)));
				}
				break;
			}
			case 1:
			{
				fieldIndex = 1;
				for (int j = 0; j < this._device.Panel.Quantities.Partitions; j++)
				{
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(1, j + 1), VariantNames.Partition.GetLabel(j + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(2, j + 1), VariantNames.Audio.GetPartitionMessage1(j + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(3, j + 1), VariantNames.Audio.GetPartitionMessage2(j + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(4, j + 1), VariantNames.Audio.GetPartitionMessage3(j + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(5, j + 1), VariantNames.Audio.GetPartitionMessage4(j + 1)));
				}
				break;
			}
			case 2:
			{
				fieldIndex = 1;
				for (int k = 0; k < this._device.Panel.Quantities.Outputs; k++)
				{
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(1, k + 1), VariantNames.Output.GetOutputLabel(k + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(2, k + 1), VariantNames.Audio.GetOutputMessage1(k + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(3, k + 1), VariantNames.Audio.GetOutputMessage2(k + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(4, k + 1), VariantNames.Audio.GetOutputMessage3(k + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(5, k + 1), VariantNames.Audio.GetOutputMessage4(k + 1)));
				}
				break;
			}
			case 3:
			{
				fieldIndex = 1;
				for (int l = 0; l < (int)(this._device.Panel.Quantities.Zones + this._device.Panel.Quantities.Expanders); l++)
				{
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(1, l + 1), VariantNames.Zone.GetLabel(l + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(2, l + 1), VariantNames.Audio.GetZoneMessage1(l + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(3, l + 1), VariantNames.Audio.GetZoneMessage2(l + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(4, l + 1), VariantNames.Audio.GetZoneMessage3(l + 1)));
					group.Add(fieldIndex, new Filed(fieldIndex++, this.GetFiledColumnText(5, l + 1), VariantNames.Audio.GetZoneMessage4(l + 1)));
				}
				break;
			}
			}
			return group;
		}

		/// <summary>
		/// Rebuilds the grid rows for a selector from the assistant's bank: one row per macro,
		/// partition, output or zone, with sub-items added in column order 0 to 5. Labels are
		/// fetched with Stored behaviour, matching how Populate added them. A selector outside 0 to
		/// 3 leaves the grid empty.
		/// </summary>
		private void PopulateMessages(int audio_selector)
		{
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
			// Clearing first means that switching selectors never mixes rows of two entity types.
			this.glacialListViewMessages.Items.Clear();
			switch (audio_selector)
			{
			case 0:
			{
				for (int i = 0; i < this._device.Panel.Quantities.Macro; i++)
				{
					GLVItem gLVItem = new GLVItem();
					// Column 0 holds a plain 1-based number with no linked item.
					GLVSubItem value = new GLVSubItem(serializeTypeConvert.ToString(i + 1));
					GLVSubItem value2 = this.Linkage(AudioSelectorMacro, i, ColumnIndexLabel, VariantItem.Empty);
					GLVSubItem value3 = this.Linkage(AudioSelectorMacro, i, ColumnIndexMsg1, this._assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage1(i + 1)));
					GLVSubItem value4 = this.Linkage(AudioSelectorMacro, i, ColumnIndexMsg2, this._assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage2(i + 1)));
					GLVSubItem value5 = this.Linkage(AudioSelectorMacro, i, ColumnIndexMsg3, this._assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage3(i + 1)));
					GLVSubItem value6 = this.Linkage(AudioSelectorMacro, i, ColumnIndexMsg4, this._assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage4(i + 1)));
					gLVItem.SubItems.Add(value);
					gLVItem.SubItems.Add(value2);
					gLVItem.SubItems.Add(value3);
					gLVItem.SubItems.Add(value4);
					gLVItem.SubItems.Add(value5);
					gLVItem.SubItems.Add(value6);
					this.glacialListViewMessages.Items.Add(gLVItem);
				}
				break;
			}
			case 1:
			{
				for (int j = 0; j < this._device.Panel.Quantities.Partitions; j++)
				{
					GLVItem gLVItem2 = new GLVItem();
					GLVSubItem value7 = new GLVSubItem(serializeTypeConvert.ToString(j + 1));
					GLVSubItem value8 = this.Linkage(AudioSelectorPartition, j, ColumnIndexLabel, this._assistant.Bank.GetItem(VariantNames.Partition.GetLabel(j + 1), TagItemBehavior.Stored));
					GLVSubItem value9 = this.Linkage(AudioSelectorPartition, j, ColumnIndexMsg1, this._assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage1(j + 1)));
					GLVSubItem value10 = this.Linkage(AudioSelectorPartition, j, ColumnIndexMsg2, this._assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage2(j + 1)));
					GLVSubItem value11 = this.Linkage(AudioSelectorPartition, j, ColumnIndexMsg3, this._assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage3(j + 1)));
					GLVSubItem value12 = this.Linkage(AudioSelectorPartition, j, ColumnIndexMsg4, this._assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage4(j + 1)));
					gLVItem2.SubItems.Add(value7);
					gLVItem2.SubItems.Add(value8);
					gLVItem2.SubItems.Add(value9);
					gLVItem2.SubItems.Add(value10);
					gLVItem2.SubItems.Add(value11);
					gLVItem2.SubItems.Add(value12);
					this.glacialListViewMessages.Items.Add(gLVItem2);
				}
				break;
			}
			case 2:
			{
				for (int k = 0; k < this._device.Panel.Quantities.Outputs; k++)
				{
					GLVItem gLVItem3 = new GLVItem();
					GLVSubItem value13 = new GLVSubItem(serializeTypeConvert.ToString(k + 1));
					GLVSubItem value14 = this.Linkage(AudioSelectorOutput, k, ColumnIndexLabel, this._assistant.Bank.GetItem(VariantNames.Output.GetOutputLabel(k + 1), TagItemBehavior.Stored));
					GLVSubItem value15 = this.Linkage(AudioSelectorOutput, k, ColumnIndexMsg1, this._assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage1(k + 1)));
					GLVSubItem value16 = this.Linkage(AudioSelectorOutput, k, ColumnIndexMsg2, this._assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage2(k + 1)));
					GLVSubItem value17 = this.Linkage(AudioSelectorOutput, k, ColumnIndexMsg3, this._assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage3(k + 1)));
					GLVSubItem value18 = this.Linkage(AudioSelectorOutput, k, ColumnIndexMsg4, this._assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage4(k + 1)));
					gLVItem3.SubItems.Add(value13);
					gLVItem3.SubItems.Add(value14);
					gLVItem3.SubItems.Add(value15);
					gLVItem3.SubItems.Add(value16);
					gLVItem3.SubItems.Add(value17);
					gLVItem3.SubItems.Add(value18);
					this.glacialListViewMessages.Items.Add(gLVItem3);
				}
				break;
			}
			case 3:
			{
				for (int l = 0; l < this._device.Panel.Quantities.Zones; l++)
				{
					GLVItem gLVItem4 = new GLVItem();
					GLVSubItem value19 = new GLVSubItem(serializeTypeConvert.ToString(l + 1));
					GLVSubItem value20 = this.Linkage(AudioSelectorZone, l, ColumnIndexLabel, this._assistant.Bank.GetItem(VariantNames.Zone.GetLabel(l + 1), TagItemBehavior.Stored));
					GLVSubItem value21 = this.Linkage(AudioSelectorZone, l, ColumnIndexMsg1, this._assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage1(l + 1)));
					GLVSubItem value22 = this.Linkage(AudioSelectorZone, l, ColumnIndexMsg2, this._assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage2(l + 1)));
					GLVSubItem value23 = this.Linkage(AudioSelectorZone, l, ColumnIndexMsg3, this._assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage3(l + 1)));
					GLVSubItem value24 = this.Linkage(AudioSelectorZone, l, ColumnIndexMsg4, this._assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage4(l + 1)));
					gLVItem4.SubItems.Add(value19);
					gLVItem4.SubItems.Add(value20);
					gLVItem4.SubItems.Add(value21);
					gLVItem4.SubItems.Add(value22);
					gLVItem4.SubItems.Add(value23);
					gLVItem4.SubItems.Add(value24);
					this.glacialListViewMessages.Items.Add(gLVItem4);
				}
				break;
			}
			}
		}

		/// <summary>
		/// Does nothing while no item is selected; the selected item's value is the selector
		/// number.
		/// </summary>
		private void comboBoxSelectMessages_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!(((ComboBox)sender).SelectedItem == null))
			{
				int audio_selector = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;
				this.PopulateMessages(audio_selector);
			}
		}

		/// <summary>
		/// Replaces the message lists for the new language before rebuilding the grid, so the rows
		/// are built with the new lists already in place.
		/// </summary>
		private void comboBoxLanguages_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.PopulateDropDownResourcesAudioGroupType();
			this.comboBoxSelectMessages_SelectedIndexChanged(this.comboBoxAudioSelector, e);
		}

		/// <summary>
		/// Always asks for a receive, whatever the bank or connection state.
		/// </summary>
		public bool NeedReceive(BankStorage Bank, bool Online)
		{
			return true;
		}

		/// <summary>
		/// Scans the voice folder under the application base directory. Failures are logged and
		/// leave _audioFilesTable holding whatever had been loaded by then.
		/// </summary>
		private void LoadSmxAndVoiceFiles()
		{
			try
			{
				string path = Path.Combine("Devices\\LightSysPlus", "Voice");
				string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
				if (!this.GetSmxAndVoiceFiles(path2))
				{
					AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("Could not load voice files, path {0}", path2), MethodBase.GetCurrentMethod().Name);
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Public entry point that loads .vmx descriptions from the same voice folder into the same
		/// table.
		/// </summary>
		public void LoadVmx()
		{
			try
			{
				string path = Path.Combine("Devices\\LightSysPlus", "Voice");
				string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
				if (!this.GetVmxFiles(path2))
				{
					AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("Could not load vmx files, path {0}", path2), MethodBase.GetCurrentMethod().Name);
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Walks every directory below path depth-first with an explicit stack; only subdirectories
		/// are examined, not the root itself. A subdirectory counts as a voice folder when it holds
		/// exactly one .smx file and at least one .wma file. The .smx is parsed into a Glossary
		/// whose smxFilePath is that folder, stored by culture id. Missing files are logged and the
		/// walk goes on, but a second .smx in one folder ends the whole scan with false. A
		/// directory that cannot be listed sets the result to false, and the walk continues with
		/// the rest of the stack.
		/// </summary>
		private bool GetSmxAndVoiceFiles(string path)
		{
			bool result = true;
			Stack<string> stack = new Stack<string>();
			stack.Push(path);
			while (stack.Count > 0)
			{
				string path2 = stack.Pop();
				try
				{
					foreach (string text in Directory.GetDirectories(path2))
					{
						if (text != null)
						{
							string[] files = Directory.GetFiles(text, "*.smx");
							string[] files2 = Directory.GetFiles(text, "*.wma");
							if (files.Length != 0)
							{
								if (files2.Length != 0)
								{
									if (files.Length >= 2)
									{
										AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 smx file in {0}", text), MethodBase.GetCurrentMethod().Name);
										return false;
									}
									AudioWindow._ralnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", files[0]), MethodBase.GetCurrentMethod().Name);
									try
									{
										XmlNode xmlNode = XMLE.ReadFromFile(files[0]);
										if (xmlNode != null)
										{
											Glossary glossary = new Glossary(xmlNode);
											glossary.smxFilePath = text;
											// A culture already in the table makes Add throw; the
											// catch below logs it and the first glossary stays.
											this._audioFilesTable.Add(glossary.CultureId, glossary);
										}
									}
									catch (Exception ex)
									{
										AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
									}
								}
								else
								{
									string text2 = string.Format("wave file not found, file {0}", text);
									AudioWindow._ralnotixLoggingClass.ApplLog.Error(text2, MethodBase.GetCurrentMethod().Name);
								}
							}
							else
							{
								string text3 = string.Format("smx file not found, Path {0} Directory {1}", path, text);
								AudioWindow._ralnotixLoggingClass.ApplLog.Error(text3, MethodBase.GetCurrentMethod().Name);
							}
						}
						// Every subdirectory is pushed, whether or not it is a voice folder, so
						// nested folders are scanned too.
						stack.Push(text);
					}
				}
				catch (Exception ex2)
				{
					result = false;
					AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex2.ToString(), MethodBase.GetCurrentMethod().Name);
				}
			}
			return result;
		}

		/// <summary>
		/// Same walk as GetSmxAndVoiceFiles, but it looks for a single .vmx per folder with no .wma
		/// requirement, and the Glossary records the folder as vmxFilePath. It adds to the same
		/// _audioFilesTable, so a culture already loaded from an .smx folder is rejected by Add and
		/// logged.
		/// </summary>
		private bool GetVmxFiles(string path)
		{
			bool result = true;
			Stack<string> stack = new Stack<string>();
			stack.Push(path);
			while (stack.Count > 0)
			{
				string path2 = stack.Pop();
				try
				{
					foreach (string text in Directory.GetDirectories(path2))
					{
						if (text != null)
						{
							string[] files = Directory.GetFiles(text, "*.vmx");
							if (files.Length != 0)
							{
								if (files.Length >= 2)
								{
									AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 vmx file in {0}", text), MethodBase.GetCurrentMethod().Name);
									return false;
								}
								AudioWindow._ralnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", files[0]), MethodBase.GetCurrentMethod().Name);
								try
								{
									XmlNode xmlNode = XMLE.ReadFromFile(files[0]);
									if (xmlNode != null)
									{
										Glossary glossary = new Glossary(xmlNode);
										glossary.vmxFilePath = text;
										this._audioFilesTable.Add(glossary.CultureId, glossary);
									}
								}
								catch (Exception ex)
								{
									AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
								}
							}
							else
							{
								string text2 = string.Format("smx file not found, Path {0} Directory {1}", path, text);
								AudioWindow._ralnotixLoggingClass.ApplLog.Error(text2, MethodBase.GetCurrentMethod().Name);
							}
						}
						stack.Push(text);
					}
				}
				catch (Exception ex2)
				{
					result = false;
					AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex2.ToString(), MethodBase.GetCurrentMethod().Name);
				}
			}
			return result;
		}

		/// <summary>
		/// Splits a glossary text on commas without trimming, so "a,b" gives "a" and "b", while "a,
		/// b" gives "a" and " b".
		/// </summary>
		private List<string> CreateWavFileList(string wavFileName)
		{
			List<string> list = new List<string>();
			try
			{
				string[] array = wavFileName.Split(new char[]
				{
					','
				});
				foreach (string item in array)
				{
					list.Add(item);
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return list;
		}

		/// <summary>
		/// Plays each entry's file in turn through one player instance, which is closed and
		/// released in the finally block. After play(), the loop spins on Application.DoEvents
		/// until the state reads stopped. This keeps the UI responsive while the handler waits. An
		/// error stops the sequence and is logged, and the return value is always 0.
		/// </summary>
		private int PlayFiles(Dictionary<AudioWindow.AudioFileInput, int> fileNamesList)
		{
			WMPLib.WindowsMediaPlayer windowsMediaPlayer = null;
			try
			{
				// The player is created late-bound from its COM class id and cast to the WMPLib
				// interface.
				windowsMediaPlayer = (WMPLib.WindowsMediaPlayer)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("6BF52A52-394A-11D3-B153-00C04F79FAA6")));
				foreach (KeyValuePair<AudioWindow.AudioFileInput, int> keyValuePair in fileNamesList)
				{
					windowsMediaPlayer.URL = keyValuePair.Key.FileName;
					windowsMediaPlayer.controls.play();
					while (true)
					{
						if (!(windowsMediaPlayer.playState != WMPLib.WMPPlayState.wmppsStopped))
						{
							break;
						}
						Application.DoEvents();
					}
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			finally
			{
				if (windowsMediaPlayer != null)
				{
					windowsMediaPlayer.close();
					Marshal.ReleaseComObject(windowsMediaPlayer);
				}
			}
			return 0;
		}

		/// <summary>
		/// Wraps a plain list for the dictionary overload. Each file gets its own GridColumn, 1, 2,
		/// 3 and so on, so the keys stay distinct even when the list names the same file twice.
		/// </summary>
		private int PlayFiles(List<string> fileNamesList, int delayInSecBetweenFiles)
		{
			try
			{
				Dictionary<AudioWindow.AudioFileInput, int> dictionary = new Dictionary<AudioWindow.AudioFileInput, int>();
				int gridColumn = 1;
				foreach (string fileName in fileNamesList)
				{
					dictionary.Add(new AudioWindow.AudioFileInput
					{
						FileName = fileName,
						GridColumn = gridColumn++
					}, delayInSecBetweenFiles);
				}
				return this.PlayFiles(dictionary);
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return 0;
		}

		/// <summary>
		/// Maps a grid cell to the .wma paths of its message. The voice index parsed from the cell
		/// text selects a glossary entry whose text names the files, and each name becomes
		/// smxFilePath\name.wma. For example, cell text "[12] Fire" gives index 12, and an entry
		/// text "a,b" gives paths ending in a.wma and b.wma. Index 0, a missing entry, or a culture
		/// absent from the table (the indexer throws, and the throw is logged) all give an empty
		/// list.
		/// </summary>
		private List<string> GridItem2AudioFileName(GLVSubItem item, string cultureName)
		{
			List<string> list = new List<string>();
			try
			{
				if (item != null)
				{
					Glossary glossary = this._audioFilesTable[cultureName];
					if (glossary != null)
					{
						int voiceIndex = this.GetVoiceIndex(item.Text);
						if (voiceIndex == 0)
						{
							return list;
						}
						if (glossary._dictionary.ContainsKey(voiceIndex))
						{
							foreach (string path in this.CreateWavFileList(glossary._dictionary[voiceIndex].Text))
							{
								string item2 = glossary.smxFilePath + "\\" + path + ".wma";
								list.Add(item2);
							}
						}
					}
					else
					{
						AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("error getting audio file table, culture name {0}", cultureName), this.FunctionName(MethodBase.GetCurrentMethod().Name));
					}
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return list;
		}

		/// <summary>
		/// Handles both play items. It first checks for a grid, loaded voice files, a selected
		/// language and its glossary, and each failed check is logged. Cell then plays the clicked
		/// message cell, skipping columns 0 and 1. Row plays every message column of the clicked
		/// row in one player session.
		/// </summary>
		private void PlayCellOrRowGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control gridBased = this.GetGridBased();
				if (gridBased != null)
				{
					GLListView gLListView = (GLListView)gridBased;
					new SoundPlayer();
					if (this._audioFilesTable.Count > 0)
					{
						DropDownItem dropDownItem = (DropDownItem)this.comboBoxLanguages.SelectedItem;
						if (dropDownItem != null)
						{
							CultureInfo cultureInfo = (CultureInfo)dropDownItem.Value;
							if (this._audioFilesTable.ContainsKey(cultureInfo.Name))
							{
								if (this._audioFilesTable[cultureInfo.Name] != null)
								{
									string tag = ((ToolStripMenuItem)sender).Tag.ToString();
									// lastFileDelay is the delay attached to the last file of a cell and
									// otherFilesDelay is the delay for all other files. PlayFiles ignores
									// both values.
									int lastFileDelay = 600;
									int otherFilesDelay = 0;
									if (!(tag == "Row"))
									{
										if (!(tag == "Cell"))
										{
											AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown tag = {0} value", ((ToolStripMenuItem)sender).Tag), this.FunctionName(MethodBase.GetCurrentMethod().Name));
										}
										else
										{
											GLVSubItem currentMouseCell = gLListView.GetCurrentMouseCell();
											Point locationByCell = gLListView.GetLocationByCell(currentMouseCell);
											int x = locationByCell.X;
											if (!(x == 0 || x == 1))
											{
												List<string> list = new List<string>();
												List<string> list2 = this.GridItem2AudioFileName(currentMouseCell, cultureInfo.Name);
												if (list2 != null)
												{
													foreach (string item in list2)
													{
														list.Add(item);
													}
												}
												this.PlayFiles(list, otherFilesDelay);
											}
										}
									}
									else
									{
										GLVSubItem currentMouseCell2 = gLListView.GetCurrentMouseCell();
										Point locationByCell2 = gLListView.GetLocationByCell(currentMouseCell2);
										int y = locationByCell2.Y;
										GLVItem gLVItem = gLListView.Items[y];
										// Keys combine file name and column, so the same file in
										// two columns plays twice. A cell whose entry repeats a
										// file makes Add throw; the outer catch logs it and
										// nothing in that row plays.
										Dictionary<AudioWindow.AudioFileInput, int> dictionary = new Dictionary<AudioWindow.AudioFileInput, int>();
										foreach (GLVSubItem gLVSubItem in gLVItem.SubItems)
										{
											int column = gLVItem.SubItems.IndexOf(gLVSubItem);
											if (!(column == 0 || column == 1))
											{
												List<string> list3 = this.GridItem2AudioFileName(gLVSubItem, cultureInfo.Name);
												if (list3 != null)
												{
													// For a cell with several files, only the last one
													// is tagged with lastFileDelay (600) and the earlier ones with
													// otherFilesDelay (0). Example: 3 files give delays 0, 0, 600.
													// A cell with one file gets 600.
													int i = list3.Count;
													int delay = lastFileDelay;
													if (list3.Count > 1)
													{
														foreach (string fileName in list3)
														{
															delay = (i == 1) ? lastFileDelay : otherFilesDelay;
															AudioWindow.AudioFileInput key = new AudioWindow.AudioFileInput
															{
																FileName = fileName,
																GridColumn = column
															};
															dictionary.Add(key, delay);
															i--;
														}
													}
													else
													{
														foreach (string fileName2 in list3)
														{
															AudioWindow.AudioFileInput key2 = new AudioWindow.AudioFileInput
															{
																FileName = fileName2,
																GridColumn = column
															};
															dictionary.Add(key2, delay);
														}
													}
												}
											}
										}
										this.PlayFiles(dictionary);
									}
								}
								else
								{
									AudioWindow._ralnotixLoggingClass.ApplLog.Error("glossary object equal to null", this.FunctionName(MethodBase.GetCurrentMethod().Name));
								}
							}
							else
							{
								AudioWindow._ralnotixLoggingClass.ApplLog.Error(string.Format("cultureInfo {0} not exist in voice files folder", cultureInfo.Name), this.FunctionName(MethodBase.GetCurrentMethod().Name));
							}
						}
						else
						{
							AudioWindow._ralnotixLoggingClass.ApplLog.Error("DropDownItem object equal to null", this.FunctionName(MethodBase.GetCurrentMethod().Name));
						}
					}
					else
					{
						AudioWindow._ralnotixLoggingClass.ApplLog.Error("There is no *.smx file/s", this.FunctionName(MethodBase.GetCurrentMethod().Name));
					}
				}
				else
				{
					AudioWindow._ralnotixLoggingClass.ApplLog.Error("Control control equal to null", this.FunctionName(MethodBase.GetCurrentMethod().Name));
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// A cell can be played when its voice index differs from the index of the glossary's key-0
		/// entry; empty cell text parses to 0. Any failure, including a glossary without key 0,
		/// disables the item.
		/// </summary>
		private bool EnDisplayCellGridBasedtoolStripMenuItem(GLVSubItem glvSubItem)
		{
			bool result = false;
			try
			{
				if (this._audioFilesTable.Count > 0)
				{
					DropDownItem dropDownItem = (DropDownItem)this.comboBoxLanguages.SelectedItem;
					if (dropDownItem != null)
					{
						CultureInfo cultureInfo = (CultureInfo)dropDownItem.Value;
						if (this._audioFilesTable.ContainsKey(cultureInfo.Name))
						{
							Glossary glossary = this._audioFilesTable[cultureInfo.Name];
							if (glossary != null && glvSubItem != null)
							{
								int voiceIndex = this.GetVoiceIndex(glvSubItem.Text);
								bool isNoMessage = glossary._dictionary[0].Index == voiceIndex;
								result = !isNoMessage;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				result = false;
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
			return result;
		}

		/// <summary>
		/// True as soon as one message column, from column 2 onward, holds an index different from
		/// the key-0 entry's index. False if all match or on any error.
		/// </summary>
		private bool EnDisplayRowGridBasedtoolStripMenuItem(GLVItem glvItem)
		{
			bool result = false;
			try
			{
				if (this._audioFilesTable.Count > 0)
				{
					DropDownItem dropDownItem = (DropDownItem)this.comboBoxLanguages.SelectedItem;
					if (dropDownItem != null)
					{
						CultureInfo cultureInfo = (CultureInfo)dropDownItem.Value;
						if (this._audioFilesTable.ContainsKey(cultureInfo.Name))
						{
							Glossary glossary = this._audioFilesTable[cultureInfo.Name];
							if (glossary != null)
							{
								for (int i = 0; i < glvItem.SubItems.Count; i++)
								{
									if (!(i == 0 || i == 1))
									{
										int voiceIndex = this.GetVoiceIndex(glvItem.SubItems[i].Text);
										if (glossary._dictionary[0].Index == voiceIndex)
										{
											result = false;
										}
										else
										{
											result = true;
											break;
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				result = false;
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
			return result;
		}

		/// <summary>
		/// Takes the leading number of a cell text after removing square brackets: "[12] Fire"
		/// becomes "12 Fire" and parses to 12. Empty text returns 0 at once. Text whose first word
		/// is not a number logs the parse error and also returns 0.
		/// </summary>
		private int GetVoiceIndex(string item)
		{
			int result = 0;
			try
			{
				if (item == string.Empty)
				{
					return result;
				}
				item = item.Replace("]", "");
				item = item.Replace("[", "");
				result = int.Parse(item.Split(new char[]
				{
					' '
				}, 2)[0]);
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
			return result;
		}

		/// <summary>
		/// Fills the language combo from a ';'-separated list of numeric language codes, using the
		/// bank's default list when the stored one is empty. When the string contains ';', its last
		/// character is dropped, so "1;4;" becomes "1;4" and yields codes 1 and 4. Codes found in
		/// GetVoiceLanguage are added under their culture's display name. The code equal to
		/// _voiceLang becomes the selection; otherwise the display name of code 1's culture is
		/// looked up, and if that is not listed either, index 0 is selected.
		/// </summary>
		private void FillAudioLanguageDropDownListOnVoiceModuleAlloc(string voiceLanguage)
		{
			try
			{
				if (string.IsNullOrEmpty(voiceLanguage))
				{
					voiceLanguage = this._bank.GetDefault(VariantNames.System.VoiceLanguageList).Value.ToString().Trim();
				}
				int selectedIndex = 0;
				string text = string.Empty;
				Dictionary<int, string> voiceLanguage2 = this.GetVoiceLanguage();
				CultureInfo item = new CultureInfo(voiceLanguage2[1]);
				DropDownItem dropDownItem = new DropDownItem(item, item.DisplayName);
				DropDownItem dropDownItem2 = new DropDownItem(dropDownItem.Value, dropDownItem.Text);
				// Without any ';', text stays empty, the split yields one empty entry, and nothing
				// is added to the combo.
				if (voiceLanguage.LastIndexOf(';') != -1)
				{
					text = voiceLanguage.Remove(voiceLanguage.Length - 1);
				}
				char[] separator = new char[]
				{
					';'
				};
				string[] array = text.Split(separator);
				if (array[0] != string.Empty)
				{
					foreach (string text2 in array)
					{
						bool isKnownLanguage = voiceLanguage2.ContainsKey(Convert.ToInt32(text2.Trim()));
						if (isKnownLanguage)
						{
							CultureInfo item2 = new CultureInfo(voiceLanguage2[Convert.ToInt32(text2.Trim())]);
							DropDownItem dropDownItem3 = new DropDownItem(item2, item2.DisplayName);
							this.comboBoxLanguages.Items.Add(dropDownItem3);
							if (this._voiceLang == text2.Trim())
							{
								dropDownItem2.Text = dropDownItem3.Text;
								dropDownItem2.Value = dropDownItem3.Value;
							}
						}
					}
					// The combo is sorted, so the position is found by display text rather than by
					// insertion order. Setting SelectedIndex raises its change event, which
					// rebuilds the message lists and the grid.
					selectedIndex = this.comboBoxLanguages.FindStringExact(dropDownItem2.Text);
					if (this.comboBoxLanguages.Items.Count > 0 && this.comboBoxLanguages.Items.Count > selectedIndex && selectedIndex > -1)
					{
						this.comboBoxLanguages.SelectedIndex = selectedIndex;
					}
					else
					{
						this.comboBoxLanguages.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				AudioWindow._ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Fixed table from numeric voice-language code to .NET culture name. Codes missing from it
		/// are skipped when the language list is filled, and entry 1 is the fallback selection.
		/// </summary>
		public Dictionary<int, string> GetVoiceLanguage()
		{
			return new Dictionary<int, string>
			{
				{
					1,
					"en-US"
				},
				{
					4,
					"de"
				},
				{
					5,
					"es-ES"
				},
				{
					6,
					"it"
				},
				{
					7,
					"el"
				},
				{
					8,
					"zh-CN"
				},
				{
					9,
					"pl"
				},
				{
					10,
					"cs"
				},
				{
					12,
					"nl"
				},
				{
					13,
					"da"
				},
				{
					14,
					"pt-PT"
				},
				{
					15,
					"fi-FI"
				},
				{
					17,
					"fr-FR"
				},
				{
					18,
					"he"
				},
				{
					20,
					"en-GB"
				},
				{
					26,
					"sv-SE"
				},
				{
					27,
					"no"
				},
				{
					34,
					"th"
				}
			};
		}

		/// <summary>
		/// Disposes the component container, which owns both context menus.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid gets six columns, matching the column index constants, with
		/// combo-box editors opened by double-click on the four message columns. The grid's edit
		/// and Validating events and both combos' selection handlers are wired here. The play items
		/// receive the Tag strings "Cell" and "Row" that the play handler dispatches on, and the
		/// language combo is sorted. InitializeGUI later overrides several grid settings made here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AudioWindow));
			GLVColumn gLVColumn = new GLVColumn();
			GLVColumn gLVColumn2 = new GLVColumn();
			GLVColumn gLVColumn3 = new GLVColumn();
			GLVColumn gLVColumn4 = new GLVColumn();
			GLVColumn gLVColumn5 = new GLVColumn();
			GLVColumn gLVColumn6 = new GLVColumn();
			this.panel1 = new Panel();
			this.panel14 = new Panel();
			this.panel21 = new Panel();
			this.checkBoxWalkTest = new CheckBox();
			this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.checkBoxOutputOnOff = new CheckBox();
			this.checkBoxAutoArm = new CheckBox();
			this.checkBoxEntryExit = new CheckBox();
			this.checkBoxAudibleStatus = new CheckBox();
			this.checkBoxDisarm = new CheckBox();
			this.checkBoxStayArm = new CheckBox();
			this.checkBoxAwayArm = new CheckBox();
			this.checkBoxEnvironmentAlarm = new CheckBox();
			this.checkBoxTamperAlarm = new CheckBox();
			this.checkBoxPanicAlarm = new CheckBox();
			this.checkBoxEmergency = new CheckBox();
			this.checkBoxFireAlarm = new CheckBox();
			this.checkBoxIntruderAlarm = new CheckBox();
			this.panel30 = new Panel();
			this.label2 = new Label();
			this.panel31 = new Panel();
			this.panel3 = new Panel();
			this.panel5 = new Panel();
			this.panel6 = new Panel();
			this.panel44 = new Panel();
			this.glacialListViewMessages = new GLListView();
			this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.playCellGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.playRowGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.comboBoxLanguages = new ComboBox();
			this.label3 = new Label();
			this.comboBoxAudioSelector = new ComboBox();
			this.label12 = new Label();
			this.panel7 = new Panel();
			this.label1 = new Label();
			this.panel10 = new Panel();
			this.panel1.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel21.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel30.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel44.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel7.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel14);
			this.panel1.Name = "panel1";
			componentResourceManager.ApplyResources(this.panel14, "panel14");
			this.panel14.BackColor = Color.FromArgb(250, 250, 250);
			this.panel14.BorderStyle = BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.panel21);
			this.panel14.Controls.Add(this.panel30);
			this.panel14.Name = "panel14";
			componentResourceManager.ApplyResources(this.panel21, "panel21");
			this.panel21.Controls.Add(this.checkBoxWalkTest);
			this.panel21.Controls.Add(this.checkBoxOutputOnOff);
			this.panel21.Controls.Add(this.checkBoxAutoArm);
			this.panel21.Controls.Add(this.checkBoxEntryExit);
			this.panel21.Controls.Add(this.checkBoxAudibleStatus);
			this.panel21.Controls.Add(this.checkBoxDisarm);
			this.panel21.Controls.Add(this.checkBoxStayArm);
			this.panel21.Controls.Add(this.checkBoxAwayArm);
			this.panel21.Controls.Add(this.checkBoxEnvironmentAlarm);
			this.panel21.Controls.Add(this.checkBoxTamperAlarm);
			this.panel21.Controls.Add(this.checkBoxPanicAlarm);
			this.panel21.Controls.Add(this.checkBoxEmergency);
			this.panel21.Controls.Add(this.checkBoxFireAlarm);
			this.panel21.Controls.Add(this.checkBoxIntruderAlarm);
			this.panel21.Name = "panel21";
			componentResourceManager.ApplyResources(this.checkBoxWalkTest, "checkBoxWalkTest");
			this.checkBoxWalkTest.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxWalkTest.Name = "checkBoxWalkTest";
			this.checkBoxWalkTest.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[]
			{
				this.sendControlBasedToolStripMenuItem,
				this.receiveControlBasedToolStripMenuItem,
				this.toolStripMenuItem1,
				this.restoreDefaultsControlBasedToolStripMenuItem,
				this.toolStripSeparator2,
				this.copyTextControlBasedToolStripMenuItem
			});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			componentResourceManager.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			componentResourceManager.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			componentResourceManager.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.checkBoxOutputOnOff, "checkBoxOutputOnOff");
			this.checkBoxOutputOnOff.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxOutputOnOff.Name = "checkBoxOutputOnOff";
			this.checkBoxOutputOnOff.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxAutoArm, "checkBoxAutoArm");
			this.checkBoxAutoArm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxAutoArm.Name = "checkBoxAutoArm";
			this.checkBoxAutoArm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxEntryExit, "checkBoxEntryExit");
			this.checkBoxEntryExit.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxEntryExit.Name = "checkBoxEntryExit";
			this.checkBoxEntryExit.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxAudibleStatus, "checkBoxAudibleStatus");
			this.checkBoxAudibleStatus.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxAudibleStatus.Name = "checkBoxAudibleStatus";
			this.checkBoxAudibleStatus.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxDisarm, "checkBoxDisarm");
			this.checkBoxDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxDisarm.Name = "checkBoxDisarm";
			this.checkBoxDisarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxStayArm, "checkBoxStayArm");
			this.checkBoxStayArm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxStayArm.Name = "checkBoxStayArm";
			this.checkBoxStayArm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxAwayArm, "checkBoxAwayArm");
			this.checkBoxAwayArm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxAwayArm.Name = "checkBoxAwayArm";
			this.checkBoxAwayArm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxEnvironmentAlarm, "checkBoxEnvironmentAlarm");
			this.checkBoxEnvironmentAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxEnvironmentAlarm.Name = "checkBoxEnvironmentAlarm";
			this.checkBoxEnvironmentAlarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxTamperAlarm, "checkBoxTamperAlarm");
			this.checkBoxTamperAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxTamperAlarm.Name = "checkBoxTamperAlarm";
			this.checkBoxTamperAlarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxPanicAlarm, "checkBoxPanicAlarm");
			this.checkBoxPanicAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxPanicAlarm.Name = "checkBoxPanicAlarm";
			this.checkBoxPanicAlarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxEmergency, "checkBoxEmergency");
			this.checkBoxEmergency.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxEmergency.Name = "checkBoxEmergency";
			this.checkBoxEmergency.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxFireAlarm, "checkBoxFireAlarm");
			this.checkBoxFireAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxFireAlarm.Name = "checkBoxFireAlarm";
			this.checkBoxFireAlarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.checkBoxIntruderAlarm, "checkBoxIntruderAlarm");
			this.checkBoxIntruderAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxIntruderAlarm.Name = "checkBoxIntruderAlarm";
			this.checkBoxIntruderAlarm.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.panel30, "panel30");
			this.panel30.BackColor = Color.FromArgb(218, 228, 238);
			this.panel30.Controls.Add(this.label2);
			this.panel30.Controls.Add(this.panel31);
			this.panel30.Name = "panel30";
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.BackColor = Color.FromArgb(218, 228, 238);
			this.label2.Name = "label2";
			componentResourceManager.ApplyResources(this.panel31, "panel31");
			this.panel31.Name = "panel31";
			componentResourceManager.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Name = "panel3";
			componentResourceManager.ApplyResources(this.panel5, "panel5");
			this.panel5.BackColor = Color.FromArgb(250, 250, 250);
			this.panel5.BorderStyle = BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Name = "panel5";
			componentResourceManager.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.panel44);
			this.panel6.Controls.Add(this.comboBoxLanguages);
			this.panel6.Controls.Add(this.label3);
			this.panel6.Controls.Add(this.comboBoxAudioSelector);
			this.panel6.Controls.Add(this.label12);
			this.panel6.Name = "panel6";
			componentResourceManager.ApplyResources(this.panel44, "panel44");
			this.panel44.Controls.Add(this.glacialListViewMessages);
			this.panel44.Name = "panel44";
			componentResourceManager.ApplyResources(this.glacialListViewMessages, "glacialListViewMessages");
			this.glacialListViewMessages.ActivateRowHeader = false;
			this.glacialListViewMessages.ActiveCellSelection = true;
			this.glacialListViewMessages.AllowReadonlyColumnSelection = false;
			this.glacialListViewMessages.AlternateBackground = Color.FromArgb(244, 245, 246);
			this.glacialListViewMessages.AlternatingColors = true;
			this.glacialListViewMessages.AutoHeight = true;
			this.glacialListViewMessages.BackColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewMessages.BorderStyle = BorderStyle.FixedSingle;
			gLVColumn.ImageIndex = -1;
			gLVColumn.Name = "glvColumn1";
			componentResourceManager.ApplyResources(gLVColumn, "glvColumn1");
			gLVColumn.Width = 45;
			gLVColumn2.ImageIndex = -1;
			gLVColumn2.Name = "glvColumn2";
			componentResourceManager.ApplyResources(gLVColumn2, "glvColumn2");
			gLVColumn2.Width = 120;
			gLVColumn3.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			gLVColumn3.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			gLVColumn3.ImageIndex = -1;
			gLVColumn3.Name = "glvColumn3";
			componentResourceManager.ApplyResources(gLVColumn3, "glvColumn3");
			gLVColumn3.Width = 140;
			gLVColumn4.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			gLVColumn4.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			gLVColumn4.ImageIndex = -1;
			gLVColumn4.Name = "glvColumn4";
			componentResourceManager.ApplyResources(gLVColumn4, "glvColumn4");
			gLVColumn4.Width = 140;
			gLVColumn5.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			gLVColumn5.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			gLVColumn5.ImageIndex = -1;
			gLVColumn5.Name = "glvColumn5";
			componentResourceManager.ApplyResources(gLVColumn5, "glvColumn5");
			gLVColumn5.Width = 140;
			gLVColumn6.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
			gLVColumn6.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
			gLVColumn6.ImageIndex = -1;
			gLVColumn6.Name = "glvColumn6";
			componentResourceManager.ApplyResources(gLVColumn6, "glvColumn6");
			gLVColumn6.Width = 179;
			this.glacialListViewMessages.Columns.AddRange(new GLVColumn[]
			{
				gLVColumn,
				gLVColumn2,
				gLVColumn3,
				gLVColumn4,
				gLVColumn5,
				gLVColumn6
			});
			this.glacialListViewMessages.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewMessages.ControlStyle = GLVControlStyles.SuperFlat;
			this.glacialListViewMessages.DrawSortArrows = false;
			this.glacialListViewMessages.ForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewMessages.GridColor = Color.FromArgb(203, 208, 212);
			this.glacialListViewMessages.HeaderHeight = 21;
			this.glacialListViewMessages.HotTrackingColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewMessages.Name = "glacialListViewMessages";
			this.glacialListViewMessages.ReadOnly = false;
			this.glacialListViewMessages.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
			this.glacialListViewMessages.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewMessages.SelectedTextColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewMessages.SelectionColor = Color.FromArgb(51, 151, 204);
			this.glacialListViewMessages.ShowFocusRect = false;
			this.glacialListViewMessages.SnapLastColumn = true;
			this.glacialListViewMessages.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewMessages.WordWrap = true;
			this.glacialListViewMessages.AfterCellEdit += this.OnGlacialListViewAfterCellEdit;
			this.glacialListViewMessages.BeforeCellEdit += this.OnGlacialListViewBeforeCellEdit;
			this.glacialListViewMessages.Validating += this.OnGlacialListViewValidating;
			componentResourceManager.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[]
			{
				this.sendGridBasedtoolStripMenuItem,
				this.receiveGridBasedtoolStripMenuItem,
				this.toolStripSeparator1,
				this.restoreDefaultsGridBasedtoolStripMenuItem,
				this.toolStripSeparator3,
				this.copyTextGridBasedtoolStripMenuItem,
				this.playCellGridBasedtoolStripMenuItem,
				this.playRowGridBasedtoolStripMenuItem
			});
			this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
			componentResourceManager.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
			this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
			this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			componentResourceManager.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
			this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			componentResourceManager.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
			this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.playCellGridBasedtoolStripMenuItem, "playCellGridBasedtoolStripMenuItem");
			this.playCellGridBasedtoolStripMenuItem.Name = "playCellGridBasedtoolStripMenuItem";
			this.playCellGridBasedtoolStripMenuItem.Tag = "Cell";
			componentResourceManager.ApplyResources(this.playRowGridBasedtoolStripMenuItem, "playRowGridBasedtoolStripMenuItem");
			this.playRowGridBasedtoolStripMenuItem.Name = "playRowGridBasedtoolStripMenuItem";
			this.playRowGridBasedtoolStripMenuItem.Tag = "Row";
			componentResourceManager.ApplyResources(this.comboBoxLanguages, "comboBoxLanguages");
			this.comboBoxLanguages.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxLanguages.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxLanguages.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxLanguages.FormattingEnabled = true;
			this.comboBoxLanguages.Name = "comboBoxLanguages";
			this.comboBoxLanguages.Sorted = true;
			this.comboBoxLanguages.SelectedIndexChanged += this.comboBoxLanguages_SelectedIndexChanged;
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			componentResourceManager.ApplyResources(this.comboBoxAudioSelector, "comboBoxAudioSelector");
			this.comboBoxAudioSelector.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxAudioSelector.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxAudioSelector.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAudioSelector.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxAudioSelector.FormattingEnabled = true;
			this.comboBoxAudioSelector.Items.AddRange(new object[]
			{
				componentResourceManager.GetString("comboBoxAudioSelector.Items"),
				componentResourceManager.GetString("comboBoxAudioSelector.Items1"),
				componentResourceManager.GetString("comboBoxAudioSelector.Items2"),
				componentResourceManager.GetString("comboBoxAudioSelector.Items3"),
				componentResourceManager.GetString("comboBoxAudioSelector.Items4")
			});
			this.comboBoxAudioSelector.Name = "comboBoxAudioSelector";
			this.comboBoxAudioSelector.SelectedIndexChanged += this.comboBoxSelectMessages_SelectedIndexChanged;
			componentResourceManager.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			componentResourceManager.ApplyResources(this.panel7, "panel7");
			this.panel7.BackColor = Color.FromArgb(218, 228, 238);
			this.panel7.Controls.Add(this.label1);
			this.panel7.Controls.Add(this.panel10);
			this.panel7.Name = "panel7";
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.BackColor = Color.FromArgb(218, 228, 238);
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(240, 240, 240);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel1);
			this.ForeColor = Color.FromArgb(51, 51, 51);
			base.Name = "AudioWindow";
			base.ShowInTaskbar = false;
			base.TopMost = true;
			this.panel1.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel30.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel44.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
