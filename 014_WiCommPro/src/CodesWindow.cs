/*
 * Shows and edits a panel's access codes: two installer codes, a code-length choice, and a grid
 * with one row per user. Each row holds the user's name, authority, partitions, code,
 * parent-control flag and proximity tag. Populate reads a BankStorage and binds every control and
 * grid cell to its VariantItem through the two Linkage overloads, which register the pairs with a
 * shared Assistant. Edit, validation and check handlers then write values back through
 * Assistant.SetValue. GetItems builds the outgoing list, filters user codes through a confirmation
 * dialog or a yes/no prompt depending on the security override, and puts the code-length item
 * first. _changed_user_code_names tracks codes edited through the password dialog, which stay bold
 * until Populate or Post sees them with a Success status. SetDevice and SetAutorization must run
 * before population, sending or opening a context menu, since those paths read _device and
 * _authorize_screen.
 */
#region Import
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.BaseClass;



#endregion

namespace WiCommPro
{
	/// <summary>
	/// Screen hosted by the configuration shell through IScreen: the host pushes device, rights,
	/// online state and bank data in, listens to the Request* events, and pulls items out with
	/// GetItems.
	/// </summary>
	public class CodesWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region Fields And Properties

		/// <summary>
		/// Values carried by the code-length drop-down items; GetCodeLengh maps them to a digit
		/// count and falls back to 4 for any other id.
		/// </summary>
		private const int CODE_LENGTH_4_DIGITS_ID = 0;
		private const int CODE_LENGTH_6_DIGITS_ID = 1;

		/// <summary>
		/// Column positions in the users grid; they must match both the glvColumn order in
		/// InitializeComponent and the order in which Populate adds sub items, or cells bind to the
		/// wrong variants.
		/// </summary>
		private const int COLUMN_INDEX_NUMBER = 0;							// Користувач
		private const int COLUMN_INDEX_FULL_NAME = 1;						// Повне ім'я користувача
		private const int COLUMN_INDEX_AUTHORITY = 2;						// Право
		private const int COLUMN_INDEX_PARTITION = 3;						// Розділи
		private const int COLUMN_INDEX_CODE = 4;							// Код
		private const int COLUMN_INDEX_PARENT_CONTROL = 5;					// Підлеглий контроль
		private const int COLUMN_INDEX_PROXIMITY = 6;						// Носії

		/// <summary>
		/// Row 0 is the super-user: its authority cell shows fixed text with no drop-down, its
		/// partition box is read-only, and its number cell is blank.
		/// </summary>
		private const int ROW_INDEX_GRAND_MASTER = 0;						// Код суперкористувача

		/// <summary>
		/// Repeated code-length times by GetCodeLengh to build _DefaultCode, e.g. six digits give
		/// "000000".
		/// </summary>
		private const char CHAR_EMPTY_CODE_DIGIT = '0';						// Пустий код - Пусті розряди
		/// <summary>
		/// ToPassword shows this single character for an empty code or one equal to _DefaultCode.
		/// </summary>
		private const char CHAR_EMPTY_CODE_CHAR = '*';						// Пустий код - Символ
		/// <summary>
		/// ToPassword shows one of these per digit of a code that is set, so the grid reveals only
		/// the length.
		/// </summary>
		private const char CHAR_IN_USE_CODE_CHAR = '•';						// Використаний код - Символ

		/// <summary>
		/// A new id per window instance, returned as ScreenId and passed into the registration and
		/// the print article.
		/// </summary>
		private Guid _screen_id = Guid.NewGuid();

		private TeldaNix.Configuration.Data.Device.Device _device = null;

		private Assistant _assistant = new Assistant();
		/// <summary>
		/// Set by SetOnline; while false, both context menus keep Send and Receive disabled
		/// whatever the rights allow.
		/// </summary>
		private bool _online = false;

		private bool _editable = true;

		private decimal DeviceVer;

		/// <summary>
		/// Per-screen rights looked up in SetAutorization; both menu Opening handlers read it
		/// without a null check.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;


		/// <summary>
		/// One keystroke tracker shared by the grid and every partition box, so both see the same
		/// key state.
		/// </summary>
		private KeyStroke _key_stroke = new KeyStroke();


		/// <summary>
		/// Variant names of user codes changed through the password dialog and not yet confirmed by
		/// the panel. Entries are added on dialog OK, shown bold, handed to the confirmation
		/// dialog, and removed when an item comes back with Success status or the user agrees to
		/// send all codes.
		/// </summary>
		private List<string> _changed_user_code_names = new List<string>();

		private char EmptyCodeDigit = CHAR_EMPTY_CODE_DIGIT;

		/// <summary>
		/// The all-digits code treated as "no code" by ToPassword; it starts as four zeros and
		/// GetCodeLengh rebuilds it from the selected length.
		/// </summary>
		private string _DefaultCode = "0000";

		private string ModuleName;
		private string ClassName;
		/// <summary>
		/// Builds the "Class.Method" tag passed to the error log, e.g. "CodesWindow.Populate".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return String.Format("{0}.{1}", ClassName, funcName);
		}

		/// <summary>
		/// Bank of the last Populate that had a device; ToPassword and the double-click handler
		/// read the pass-visible flag from it.
		/// </summary>
		BankStorage _bank;

		/// <summary>
		/// Chooses how GetItems treats user codes on Send: Disabled asks per changed code, Enabled
		/// asks one yes/no question for all codes.
		/// </summary>
		private tagSecurityOverride _security_override = tagSecurityOverride.Disabled;

		private RalnotixLoggingClass _RalnotixLoggingClass;

		/// <summary>
		/// Set when GetItems is asked for SendTest and cleared by SetSecurityOverride; while set, a
		/// Send in Enabled mode skips the yes/no prompt.
		/// </summary>
		private bool _sendAllRfBus = false;	//flag for send all bundle when sending all RF Wireless to BUS
		/// <summary>
		/// Filled by SetConnectivity; Populate compares it with "4DK" to switch the sub-installer
		/// label text.
		/// </summary>
		private string _customerIdCreatedClient  = string.Empty;  //customer id of creted host client we are connected
		#endregion

		#region External Event Handling

		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#endregion

		/// <summary>
		/// Order matters: the logger comes from the AppDomain slot named "LOG4NET" first, then the
		/// designer controls are built, and only then are they adjusted, wired to menus and given
		/// drop-down data.
		/// </summary>
		public CodesWindow()
		{
			ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
			ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

			if (this._RalnotixLoggingClass == null)
			{
				this._RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				this._RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName);
			}

			InitializeComponent();

			InitializeGUI();
			InitializeContextMenus();
			PopulateDropDownResources();
			PopulateGlacialListViewEmbeddedControlTemplate();

		}

		public bool IsScreenInFocus { get; set; }
		#region GUI

		/// <summary>
		/// Overrides some designer settings of the grid (alternating colours and word wrap off, row
		/// header on) and attaches the shared keystroke tracker.
		/// </summary>
		private void InitializeGUI()
		{
			glacialListViewUsers.AlternatingColors = false;
			glacialListViewUsers.WordWrap = false;

			glacialListViewUsers.ActivateRowHeader = true;
			glacialListViewUsers.ActivateTransparentSelection();
			glacialListViewUsers.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

			glacialListViewUsers.SetKeyStroke(_key_stroke);
		}

		/// <summary>
		/// The partition column gets a box-selection template, which
		/// OnGlacialListViewEmbeddedControlShow configures each time a cell's control is shown.
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			glacialListViewUsers.AutoHeight = false;

			glacialListViewUsers.Columns[COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
		}

		/// <summary>
		/// Both context menus share one pattern: Opening enables items from rights and state, and
		/// each item builds a Bundle for the control or grid under the menu.
		/// </summary>
		private void InitializeContextMenus()
		{
			contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
			sendControlBasedToolStripMenuItem.Click += new System.EventHandler(sendControlBasedToolStripMenuItem_Click);
			receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
			restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
			copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);

			contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
			sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
			receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
			restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
			copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
		}

		/// <summary>
		/// Registers the authority drop-down under its column index;
		/// OnGlacialListViewBeforeCellEdit fetches it again by that index to fill the cell's combo
		/// box.
		/// </summary>
		private void PopulateDropDownResources()
		{
			_assistant.AddDropDownResources(COLUMN_INDEX_AUTHORITY, DropDownResourceManager.GetCodesUserAutorityLevel());
		}


		#endregion

		#region Popup Processing

		/// <summary>
		/// Hands a bundle to the host; a null bundle or no subscriber means nothing happens.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if(bundle != null)
			{
				if(RequestTransfer != null)
				{
					RequestTransfer(this, new RequestTransferArgs(bundle));
				}
			}
		}

		#endregion

		#region ContextMenu Processing

		/// <summary>
		/// Resolves the control the menu was opened on. A bare NumericUpDown or TextBox is replaced
		/// by its enclosing ranged control found by the assistant; other types pass through
		/// unchanged.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = this.contextMenuStripControlBased.SourceControl;
			if(control != null)
			{
				if(control.GetType() == typeof(NumericUpDown))
				{
					control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
				}
				else if(control.GetType() == typeof(TextBox))
				{
					control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
				}
				else if(control.GetType() == typeof(RangedNumericUpDown))
				{
				}
				else if(control.GetType() == typeof(RangedTextBox))
				{
				}
				else if(control.GetType() == typeof(CheckBox))
				{
				}
				else if(control.GetType() == typeof(ComboBox))
				{
				}
			}
			return control;
		}

		/// <summary>
		/// The grid menu always acts on the grid control it was opened on.
		/// </summary>
		private Control GetGridBased()
		{
			return this.contextMenuStripGridBased.SourceControl;
		}

		/// <summary>
		/// Restores the selected cells to defaults through the host, then clears the cell
		/// selection.
		/// </summary>
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridControl = GetGridBased();
			if(gridControl != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, gridControl, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);

				((GLListView)gridControl).ClearCellSelection();
			}
		}

		/// <summary>
		/// Asks the host to read the selected cells from the panel, then clears the selection.
		/// </summary>
		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridControl = GetGridBased();
			if(gridControl != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, gridControl, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);

				((GLListView)gridControl).ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the selected cell text; an empty result leaves the clipboard untouched.
		/// </summary>
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridControl = GetGridBased();
			if(gridControl != null)
			{
				string clip_text = _assistant.ClipText(gridControl);
				if(clip_text.Length > 0)
				{
					Clipboard.SetText(clip_text);
				}
			}
		}

		/// <summary>
		/// Sends the selected cells only if every grid cell validates. User codes in the bundle go
		/// through the confirmation dialog and unconfirmed ones are dropped. If the dialog is
		/// cancelled nothing is sent, and if every item was dropped a warning is shown instead; the
		/// selection is cleared in all these cases.
		/// </summary>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridControl = GetGridBased();
			if(gridControl != null)
			{
				if(_assistant.ValidateChildren((GLListView)gridControl))
				{
					Bundle bundle = _assistant.GenerateBandle(this, gridControl, tagOperationDirection.Send);

					//<Code Concept Single Valid>
					tagOperationResult outResult = tagOperationResult.Success;
					// Returns the user-code items that were not confirmed and sets outResult to
					// Cancel when the dialog was dismissed; with no user codes in the bundle it
					// returns an empty list and leaves Success.
					List<VariantItem> userCodesVariantItems = UnConfirmedUserCodesVariantItems(bundle.Items, ref outResult);
					if(outResult == tagOperationResult.Success)
					{
						foreach(VariantItem item in userCodesVariantItems)
						{
							bundle.Remove(item);
						}

						// Example: a bundle of one code cell whose change the user did not confirm
						// becomes empty here, so only the warning appears.
						if(bundle.ItemsCount() > 0)
						{
							FireRequestTransferEvent(bundle);
						}
						else
						{
							ExMessageBox.Show(Properties.Resources.EMPTY_BUNDLE_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}

					}
					//</Code Concept Single Valid>

					((GLListView)gridControl).ClearCellSelection();
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Restores defaults for the single control under the menu; unlike the grid path this needs
		/// no online state.
		/// </summary>
		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if(control != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
				FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Requests the single control's value from the panel.
		/// </summary>
		private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if(control != null)
			{
				Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
			}
		}

		/// <summary>
		/// Copies the single control's text if there is any.
		/// </summary>
		private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if(control != null)
			{
				string clip_text = _assistant.ClipText(control);
				if(clip_text.Length > 0)
				{
					Clipboard.SetText(clip_text);
				}
			}
		}

		/// <summary>
		/// Sends one control after its own validation; this path has no user-code confirmation,
		/// since these controls are the installer codes and the code length.
		/// </summary>
		private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if(control != null)
			{
				if(_assistant.ValidateChildren(control))
				{
					Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
					FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Send and Receive need both an online connection and the right; Restore Defaults needs
		/// only the right.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
		{
			sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;

		}

		/// <summary>
		/// Cancels the menu when the mouse is not over a cell. Otherwise it enables items from the
		/// rights, the online state and what is selected.
		/// </summary>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			GLListView listView = (GLListView)((ContextMenuStrip)sender).SourceControl;
			if(listView.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
			}
			else
			{
				bool isRowHeaderControl = listView.IsRowHeaderColumn(listView.GetCurrentMouseCellColumn());
				int mouseCellColumn = listView.GetCurrentMouseCellColumn();

				bool isReadOnlyCells = _assistant.CheckSelectedCellsReadonlyColumn(listView);

				// Send is blocked on read-only selected cells or the row-header column.
				sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !isReadOnlyCells && !isRowHeaderControl : false;
				receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && !isRowHeaderControl : false;
				// Restore Defaults is also blocked on the code column, so codes change only
				// through the password dialog or a receive.
				restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !isReadOnlyCells && mouseCellColumn != COLUMN_INDEX_CODE && !isRowHeaderControl;

				// Copy is offered for zero or one selected cell and disabled for a multi-cell
				// selection.
				copyTextGridBasedtoolStripMenuItem.Enabled = listView.SelectedCells.Count > 1 ? false : true;
			}
		}

		#endregion

		#region Linkage

		/// <summary>
		/// Binds a control to its bank item, applies range and value, and hooks validation. A null
		/// item only marks the control invalid in colour and leaves it unbound.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if(item == null)
			{
				Validator.SetColor(control, false);
				return;
			}

			// The command tied to the item supplies the range limits applied to the control.
			TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(item);

			Collector.SetControlRange(control, command);
			// A value the control cannot take paints it invalid; otherwise the assistant colours
			// it from the item.
			if(Collector.SetControlValue(control, item))
			{
				_assistant.SetColor(control, item);
			}
			else
			{
				Validator.SetColor(control, false);
			}

			control.CausesValidation = true;
			// The handler is detached before it is attached, so repeated Linkage on the same
			// control keeps a single one.
			control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
			control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

			// Registers the control with its item in the assistant; Post later finds the control
			// again through _assistant.SearchElement.
			_assistant.Linkage(control, item);
		}

		#region Linkage - Common

		/// <summary>
		/// Masks a code for the grid: "1234" becomes "••••", while "" or _DefaultCode (e.g. "0000")
		/// becomes "*". If the bank's pass-visible item reads "true" in any case, the plain text is
		/// returned instead. It reads _bank, so it is used only after Populate has set it.
		/// </summary>
		private string ToPassword(string text)
		{
			string pass_text = string.Empty;

			if(text.Length == 0 || text==_DefaultCode)			// empty code representation
			{
				pass_text = CHAR_EMPTY_CODE_CHAR.ToString();
			}
			else
			{
				for(int i = 0; i < text.Length; i++)
				{
					pass_text += CHAR_IN_USE_CODE_CHAR;
				}
			}

			// The visibility check runs after masking and overrides it, so a visible code shows
			// even when empty.
			VariantItem item = _bank.GetItem(VariantNames.Codes.PassVisible);

			if (item != null && item.Value.ToString().ToLower() == "true")
			{
				pass_text = text;
			}

			return pass_text;
		}

		#endregion

		#region Linkage - GlacialListView

		/// <summary>
		/// Builds the sub item for one grid cell from its bank item. Text depends on the column,
		/// then the assistant records the row/column binding, colours the cell and stores the raw
		/// value, which later validation and edits read back. A null item yields an empty cell
		/// painted invalid.
		/// </summary>
		private GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			SerializeTypeConvert convert = new SerializeTypeConvert();

			GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
			if(item != null)
			{
				switch(column)
				{
				case COLUMN_INDEX_FULL_NAME:
					GLVSubItem.Text = (string)item.Value;
					break;
				// The cell shows only the mask; the real code is kept through StoreSubItemValue
				// below.
				case COLUMN_INDEX_CODE:													// USER CODES
					GLVSubItem.Text = ToPassword((string)item.Value);
					break;
				case COLUMN_INDEX_PROXIMITY:
					string value = (string)item.Value;
					// Twelve zeros stand for "no tag" and show as empty;
					// OnGlacialListViewAfterCellEdit turns an empty edit back into twelve zeros.
					GLVSubItem.Text = value == "000000000000" ? String.Empty : value;
					break;
				case COLUMN_INDEX_PARENT_CONTROL:
					GLVSubItem.Checked = (bool)item.Value;
					break;
				case COLUMN_INDEX_AUTHORITY:
					// The super-user row shows fixed master text with its drop-down disabled;
					// other rows map the numeric level to drop-down text.
					if(row == ROW_INDEX_GRAND_MASTER)
					{
						GLVSubItem.DisableEmbeddedControl = true;
						GLVSubItem.Text = Globals.DropDownText.CODES_USER_MASTER_TEXT;
					}
					else
					{
						_assistant.AssignSubItemText(GLVSubItem, column, (int)item.Value);
						GLVSubItem.DisableEmbeddedControl = false;
					}
					break;
				case COLUMN_INDEX_PARTITION:
					// The partition mask is stored as text, which the box-selection control reads
					// when it is shown.
					GLVSubItem.Text = convert.ToString(item.Value); 
					break;
				}

				_assistant.Linkage(row, column, item);
				_assistant.SetColor(column, GLVSubItem, item);
				_assistant.StoreSubItemValue(GLVSubItem, item);
			}
			else
			{
				Validator.SetColor(GLVSubItem, false);
			}

			return GLVSubItem;
		}

		#endregion

		#endregion

		#region Validation

		/// <summary>
		/// Reads the control's value and writes it to the bank only when it validates. An invalid
		/// value cancels the event, which keeps focus on the installer text boxes because their
		/// AutoValidate prevents focus change; the colour follows the result either way.
		/// </summary>
		private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control control = (Control)sender;

			object value = Collector.GetControlValue(control);
			bool validate = _assistant.ValidateValue(control, value);

			if(validate)
			{
				_assistant.SetValue(control, value);
			}
			else
			{
				e.Cancel = true;
			}

			Validator.SetColor(control, validate);
		}

		/// <summary>
		/// Checks every grid cell except the number column against the assistant with its row and
		/// column. All cells are coloured rather than stopping at the first failure, and the event
		/// is cancelled if any cell fails.
		/// </summary>
		private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool validate = true;

			GLListView glv = (GLListView)sender;
			foreach(GlacialComponents.Controls.GlacialListView.GLVItem item in glv.Items)
			{
				foreach(GlacialComponents.Controls.GlacialListView.GLVSubItem subitem in item.SubItems)
				{
					int column = item.SubItems.IndexOf(subitem);
					if(column != 0)
					{
						int row = glv.Items.IndexOf(item);
						object value = _assistant.GetSubItemValue(subitem);
						bool sub_validate = _assistant.Validate(row, column, value);

						validate &= sub_validate;
						Validator.SetColor(subitem, sub_validate);
					}
				}
			}

			if(!validate)
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region IScreen Implementation

		public Guid ScreenId
		{
			get
			{
				return _screen_id;
			}
		}

		/// <summary>
		/// Always false; the screen does not bind to live panel values.
		/// </summary>
		public bool OnlineBinding
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Convenience overload that discards the operation result.
		/// </summary>
		public System.Collections.Generic.List<VariantItem> GetItems(tagOperationDirection Direction)
		{
			tagOperationResult tmp = tagOperationResult.Success;
			return GetItems(Direction, ref tmp);
		}

		/// <summary>
		/// Collects the items to transfer. SendTest only sets _sendAllRfBus and returns null. For
		/// Send with the override Disabled, the confirmation dialog removes unconfirmed user codes
		/// and a cancelled dialog sets Result to Cancel. With the override Enabled, one question
		/// decides whether all user codes stay or all are removed. The code-length item is always
		/// moved to the front.
		/// </summary>
		public System.Collections.Generic.List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if(Direction == tagOperationDirection.SendTest)
			{
				_sendAllRfBus = true;
				return null;
			}

			List<VariantItem> items = _assistant.GetItems(TagItemFilter.NormalOnly, false);

			switch(_security_override)
			{
			case tagSecurityOverride.Disabled:
				if(Direction == tagOperationDirection.Send)
				{
					// On cancel the helper returns every user code found, so all of them are
					// removed and Result is Cancel.
					List<VariantItem> unconfirmed_items = UnConfirmedUserCodesVariantItems(items, ref Result);
					foreach(VariantItem item in unconfirmed_items)
					{
						items.Remove(item);
					}
				}
				break;
			case tagSecurityOverride.Enabled:
				if(Direction == tagOperationDirection.Send && !_sendAllRfBus)
				{
					DialogResult answer = ExMessageBox.Show(Properties.Resources.SEND_USER_CODES_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					// Answering No removes every user-code item; Yes keeps them and forgets the
					// pending changed names, since all codes are being sent.
					if(answer != DialogResult.Yes)
					{
						List<string> userCodesVarNames = GetUserCodesVariantNames();
						List<VariantItem> userCodeItems = new List<VariantItem>();
						foreach(VariantItem item in items)
						{
							if(userCodesVarNames.Contains(item.VariantName))
							{
								userCodeItems.Add(item);
							}
						}
						foreach(VariantItem item in userCodeItems)
						{
							items.Remove(item);
						}
					}
					else if(_changed_user_code_names.Count > 0)
					{
						_changed_user_code_names.Clear();
					}
				}
				break;
			}

			// Example: [Code1, CodeLength, Name1] becomes [CodeLength, Code1, Name1]; a list
			// without the code-length item is left in its order.
			VariantItem change_code_length_item = items.Find((VariantItem item) =>
			{
				return (item.VariantName == VariantNames.Codes.CodeLength);
			});
			if(change_code_length_item != null)
			{
				items.Remove(change_code_length_item);
				items.Insert(0, change_code_length_item);
			}

			return items;
		}

		public Registration Populate(BankStorage Bank)
		{
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Fills the screen from a bank inside a suspended layout. With no device set, only the
		/// installer text boxes are bound and the user grid is left untouched. It then marks the
		/// screen unsaved if asked, raises PopulateFinished and returns the registration.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			_assistant.SuspendLayout(this);

			SerializeTypeConvert convert = new SerializeTypeConvert();

				
			if(_device != null)
			{
				_bank = Bank;

				// A created client whose customer id is "4DK" gets the guard-code label text.
				if (_customerIdCreatedClient == "4DK")
				{
					this.labelSubInstaller.Text = Properties.Resources.CODES_GUARD_CODE_TEXT;
				}

				#region Processing Changed User Codes Names

				//<Code Concept Single Valid>
				if(dispatcher == tagPopulationDispatch.Send ||
					dispatcher == tagPopulationDispatch.Send ||
					dispatcher == tagPopulationDispatch.Send)
				{
					// After a send, every pending changed code whose bank item reports Success is
					// dropped from the list, so it is no longer bold below.
					for(int i = 0; i < _device.Panel.Quantities.Users; i++)
					{
						VariantItem user_code_item = Bank.GetItem(VariantNames.Codes.GetCode(i+1));
						if(_changed_user_code_names.Contains(user_code_item.VariantName))
						{
							if(user_code_item.Status == tagVariantStatus.Success)
							{
								_changed_user_code_names.Remove(user_code_item.VariantName);
							}
						}
					}
				}
				//</Code Concept Single Valid>
				#endregion

				#region Populate

				glacialListViewUsers.Items.Clear();
				#region Populate - Installer
				#region Populate - CodeLength
				// The combo is filled with choices before Linkage selects the bank's value. If
				// that selection raises SelectedIndexChanged, the grid was just cleared, so no
				// user rows are reformatted, and installer text padded there is overwritten by the
				// installer Linkage at the end.
				Collector.Populate(comboBoxCodeLength, DropDownResourceManager.GetCodeLength(), true);
				Linkage(comboBoxCodeLength, Bank.GetItem(VariantNames.Codes.CodeLength));
				#endregion

				#endregion

				#region Populate - Users

				// Variant names are 1-based while rows are 0-based: row 3 shows "3" and binds
				// GetCode(4). Row 0 shows a blank number.
				for(int Row = 0; Row < _device.Panel.Quantities.Users; Row++)
				{
					GlacialComponents.Controls.GlacialListView.GLVItem glv_item = new GlacialComponents.Controls.GlacialListView.GLVItem();						// User Rows

					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnNo = new GlacialComponents.Controls.GlacialListView.GLVSubItem(Row == 0 ? string.Empty : convert.ToString(Row));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnFullName = Linkage(Row, COLUMN_INDEX_FULL_NAME, Bank.GetItem(VariantNames.Codes.GetFullName(Row + 1)));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnAuthorityLevel = Linkage(Row, COLUMN_INDEX_AUTHORITY, Bank.GetItem(VariantNames.Codes.GetAuthorityLevel(Row + 1)));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnPartition = Linkage(Row, COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.Codes.GetPartitionRelation(Row + 1)));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnCode = Linkage(Row, COLUMN_INDEX_CODE, Bank.GetItem(VariantNames.Codes.GetCode(Row + 1)));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnParentControl = Linkage(Row, COLUMN_INDEX_PARENT_CONTROL, Bank.GetItem(VariantNames.Codes.GetParentControl(Row + 1)));
					GlacialComponents.Controls.GlacialListView.GLVSubItem ColumnProximityTag = Linkage(Row, COLUMN_INDEX_PROXIMITY, Bank.GetItem(VariantNames.Codes.GetProximityTag(Row + 1)));

					// Add order must follow the COLUMN_INDEX constants.
					glv_item.SubItems.Add(ColumnNo);
					glv_item.SubItems.Add(ColumnFullName);
					glv_item.SubItems.Add(ColumnAuthorityLevel);
					glv_item.SubItems.Add(ColumnPartition);
					glv_item.SubItems.Add(ColumnCode);
					glv_item.SubItems.Add(ColumnParentControl);
					glv_item.SubItems.Add(ColumnProximityTag);

					glacialListViewUsers.Items.Add(glv_item);

					// Codes still waiting for confirmation are drawn bold.
					if(_changed_user_code_names.Contains(VariantNames.Codes.GetCode(Row + 1)))
					{
						ColumnCode.Font = new Font(glacialListViewUsers.Font, FontStyle.Bold);	     // user pin-codes
					}
				}

				#endregion

				#endregion
			}

			#region Populate - Installer
 
			// Bound whether or not a device is set.
			Linkage(textBoxInstaller, Bank.GetItem(VariantNames.Codes.Installer));
			Linkage(textBoxSubInstaller, Bank.GetItem(VariantNames.Codes.SunInstaller));
			#endregion

			_assistant.ResumeLayout(this);

			// A population that changed data can ask to be saved; ordinary loads leave the saved
			// state alone.
			if (need_save)
			{
				_assistant.NeedSave();
			}

			if(PopulateFinished != null)
			{
				PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
			}			

			return _assistant.GenerateRegistration(ScreenId, Hidden);
		}

		/// <summary>
		/// need_save is ignored; the bundle overload does nothing.
		/// </summary>
		public void Populate(Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}

		public void Populate(Bundle Bundle)
		{

		}

		
		/// <summary>
		/// Refreshes one item sent back by the host. It tries the plain controls first, then the
		/// grid. A grid hit rebuilds and replaces the cell, and a changed code reported as Success
		/// leaves the pending list and returns to regular font. PostFinished is raised even when no
		/// element matched.
		/// </summary>
		public void Post(VariantItem Item)
		{
			Control control = null;
			int row = 0;
			int column = 0;
			int column_index = 0;

			if(_assistant.SearchElement(Item, ref control))
			{
				Linkage(control, Item);
				_assistant.NeedSave();
			}
			else if(_assistant.SearchElement(Item, ref row, ref column, ref column_index))
			{
				// SearchElement's column and column_index are what is passed here as the row and
				// column arguments.
				GlacialComponents.Controls.GlacialListView.GLVSubItem subSubItem = Linkage(column, column_index, Item);
				_assistant.UpdateGLVSubItem(glacialListViewUsers, column, column_index, subSubItem);
				_assistant.NeedSave();

				if(_changed_user_code_names.Contains(Item.VariantName))
				{
					if(Item.Status == tagVariantStatus.Success)
					{
						_changed_user_code_names.Remove(Item.VariantName);
						subSubItem.Font = new Font(glacialListViewUsers.Font, FontStyle.Regular);
					}
				}
			}

			if(PostFinished != null)
			{
				PostFinished(this, new ScreenPostFinishedArgs(Item));
			}

		}

		/// <summary>
		/// Looks up this screen's rights by its full class name under the device's signature. If
		/// the device has no entry, the previous _authorize_screen is kept.
		/// </summary>
		public void SetAutorization(AccessRights AccessRights)
		{
			TeldaNix.Configuration.Data.Authorization.Device authorize_device = AccessRights.GetDevice(_device.Signature);

			if(authorize_device != null)
			{
				string class_name = this.GetType().FullName;
				_authorize_screen = authorize_device.GetScreen(class_name);
			}
		}

		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get
			{
				return _authorize_screen;
			}
		}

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
		/// The ignore-save flag is on only while ValidateChildren runs and is reset right after.
		/// </summary>
		public bool IsValidate(bool ForceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
			bool validate = this.ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return validate;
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
			get
			{
				return tagWindowStatus.Operational;
			}
		}

		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{

		}

		/// <summary>
		/// Setting it locks or unlocks panel3, which holds the installer and code-length fields,
		/// and the users grid together.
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

				Control[] lockedControls = new Control[] {panel3, glacialListViewUsers};

				_assistant.LockControls(!_editable, lockedControls);
			}
		}

		public string Signature
		{
			get
			{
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



		/// <summary>
		/// Only the client's customer id is kept; the manager is not stored.
		/// </summary>
		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
			_customerIdCreatedClient = clientItem.CustomerId;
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

		/// <summary>
		/// Implement Interface Method IScreen.SetSecurityOverride
		/// </summary>
		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
			if(_sendAllRfBus == true)
			{
				_sendAllRfBus = (_sendAllRfBus == true) ? false : true;
			}

			_security_override = SecurityMode;
		}

		public ScreenTraffic Traffic
		{
			get
			{
				return new ScreenTraffic() { MultipleSend = false };
			}
		}

		public Specific Specific
		{
			get
			{
				return new Specific() { bDoSorting = false };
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
		/// Describes the screen for printing: group 1 holds the three installer fields and group 2
		/// the user grid, plus drop-down lists for code length and for each user's authority and
		/// partitions. A local Assistant is used only to trim label texts.
		/// </summary>
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			Assistant assistant = new Assistant();

			TeldaNix.Configuration.Forms.Article.Screen ret = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));

			int groupIndex = 1;
			int itemIndex = 1;

			Group general = new Group(groupIndex++, assistant.TrimLabelText(label25.Text));
			// The key argument is read before the constructor's itemIndex++ runs, so key and field
			// index agree: 1, 2, 3.
			general.Add(itemIndex, new Filed(itemIndex++, labelInstaller, VariantNames.Codes.Installer));
			general.Add(itemIndex, new Filed(itemIndex++, labelSubInstaller, VariantNames.Codes.SunInstaller));
			general.Add(itemIndex, new Filed(itemIndex++, label2, VariantNames.Codes.CodeLength));

			// Item numbering restarts at 1 in the second group.
			itemIndex = 1;

			Group everyday = new Group(groupIndex++, assistant.TrimLabelText(labelUsers.Text));
			everyday.Add(itemIndex, new Grid(itemIndex, glacialListViewUsers, _assistant.GetVariantNames(glacialListViewUsers)));

			ret.Add(general.Index, general);
			ret.Add(everyday.Index, everyday);

			// Per-user drop-down lists need the user count, so they are added only when a device
			// is set.
			if(_device != null)
			{
				ret.AddDropDownItems(VariantNames.Codes.CodeLength, DropDownResourceManager.GetCodeLength());

				for(int i = 0; i < _device.Panel.Quantities.Users; i++)
				{
					ret.AddDropDownItems(VariantNames.Codes.GetAuthorityLevel(i + 1), DropDownResourceManager.GetCodesUserAutorityLevel());
					ret.AddDropDownItems(VariantNames.Codes.GetPartitionRelation(i + 1), DropDownResourceManager.GetPartitionsMask());
				}
			}

			return ret;

		}

		public void SetAudio(List<Glossary> audio_glossaries)
		{
		}

		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
		}

		/// <summary>
		/// Stored only; nothing else in this class reads it.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			this.DeviceVer = deviceVersion;
		}


		public void SetOnline(bool Online)
		{
			_online = Online;
		}

		public tagWindowIdentifier Identifier
		{
			get
			{
				return tagWindowIdentifier.DeviceDataWindow;
			}
		}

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
		#endregion

		#region private manager methods

		//<Code Concept Single Valid>
		private List<string> GetUserCodesVariantNames()
		{
			List<string> varNames = new List<string>();
			for(int i = 0; i < _device.Panel.Quantities.Users; i++)
			{
				string varName = VariantNames.Codes.GetCode(i+1);
				varNames.Add(varName);
			}
			return varNames;
		}

		/// <summary>
		/// Picks the user-code items out of the given list and lets the user confirm them in a
		/// dialog, each shown with its full name. It returns the items that must not be sent: all
		/// of them if the dialog is cancelled, or those not confirmed on OK. With no user codes, no
		/// dialog appears, the list is empty and result is unchanged.
		/// </summary>
		private List<VariantItem> UnConfirmedUserCodesVariantItems(List<VariantItem> items, ref tagOperationResult result)
		{
			List<VariantItem> userCodeVarItems = new List<VariantItem>();

			List<string> userCodesVarNames = GetUserCodesVariantNames();

			foreach(VariantItem item in items)
			{
				if(userCodesVarNames.Contains(item.VariantName))
				{
					userCodeVarItems.Add(item);
				}
			}

			if(userCodeVarItems.Count > 0)
			{
				BankStorage localBank = new BankStorage();
				foreach(VariantItem item in userCodeVarItems)
				{
					// The command's Offset is used as the index for GetFullName, pairing each code
					// with its user's name.
					int index = _device.GetCommand(item.VariantName).Offset;
					VariantItem nameItem = _assistant.GetItem(VariantNames.Codes.GetFullName(index));
					localBank.Add(item);
					localBank.Add(nameItem);
				}

				using(ConfirmedUseCodeChangedWindow window = new ConfirmedUseCodeChangedWindow())
				{
					// The dialog receives the pending changed names, which it can use to tell
					// edited codes from untouched ones.
					window.Populate(_device, localBank, _changed_user_code_names);
					if(window.ShowDialog() == DialogResult.OK)
					{
						GUI.WaitProcess();

						List<VariantItem> confirmedItems = window.GetConfirmedCodesVariantNames();
						foreach(VariantItem item in confirmedItems)
						{
							userCodeVarItems.Remove(item);
						}

						result = tagOperationResult.Success;
					}
					else
					{
						result = tagOperationResult.Cancel;
					}

					GUI.WaitProcess();
				}
			}

			return userCodeVarItems;
		}
		//</Code Concept Single Valid>
		#endregion

		#region GlacialListVew Event Handling

		private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
		{
			// Sets up the partition box each time its cell control is shown. The row item goes
			// into Tag so the box handlers can find their row. The box count comes from the
			// device's partitions, and the box is read-only on the super-user row or in a
			// read-only grid.
			try
			{
				int row = ((GLListView)source).Items.IndexOf(args.Item);

				if(args.Column == COLUMN_INDEX_PARTITION)
				{
					GlacialTemplateBoxSelection box_select = (GlacialTemplateBoxSelection)args.Control;
					box_select.Tag = args.Item;

					box_select.BoxColor = TagSelectedBoxColor.Green;
					box_select.BoxCount = _device.Panel.Quantities.Partitions;
					box_select.AutoSize = false;
					box_select.GridMode = true;
					box_select.ReadOnly = row == ROW_INDEX_GRAND_MASTER || ((GLListView)source).ReadOnly;
					box_select.BackColor = args.Item.SubItems[args.Column].BackColor;
					// Above four partitions the mask is hex text, one digit per four boxes; the cell was
					// loaded before this, so it is read again in that form.
					if (_device.Panel.Quantities.Partitions > 4)
					{
						box_select.NumberStyle = TagNumberStyle.HexNumber;
						box_select.Selection = args.Item.SubItems[args.Column].Text;
					}

					// These handlers are attached on every show of the control.
					box_select.SelectionChange += new EventHandler(OnBoxSelectionSelectionChange);
					box_select.GridSelectetChange += new GridSelectetChangeEventHandler(OnBoxSelectionGridSelectetChange); 
					box_select.Click += new EventHandler(OnBoxSelectionClick);
					box_select.MouseDown += new MouseEventHandler(OnBoxSelectionMouseDown);
					box_select.SetKeyStroke(_key_stroke);

					GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[args.Column];
					// Registers the box with its cell so OnGlacialListViewCellSelectionChanged can
					// find it again.
					_assistant.AddTemplateControl(subItem, args.Column, box_select);
				}
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
		{
			try
			{
				GLListView listView = (GLListView)sender;
				GlacialTemplateBoxSelection box_select = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);

				if(box_select != null)
				{
					// The box takes the cell colour when the cell is selected and the grid colour
					// otherwise, so it follows the selection highlight.
					box_select.BackColor = e.Selected ? e.SubItem.BackColor : listView.BackColor;
				}

			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
		{
			#region Embedded Control Event Connect
			try
			{
				// Prepares the editor before a cell edit: text columns get grid colours and the
				// range of the column's command, and the authority combo is filled from the
				// drop-down registered in PopulateDropDownResources.
				int row = ((GLListView)source).Items.IndexOf(args.Item);
				int column = args.Column;

				args.Control.Font = this.Font;

				switch(column)
				{
				case COLUMN_INDEX_FULL_NAME:							// user full name
				case COLUMN_INDEX_PROXIMITY:							// proximity tag
					{
						TextBox textBox = (TextBox)args.Control;
						textBox.BackColor = ColorStylePicker.BackColor;
						textBox.ForeColor = ColorStylePicker.ForeColor;

						TeldaNix.Configuration.Data.Device.Command command = _assistant.GetColumnCommand(args.Column);

						Collector.SetControlRange(textBox, command);
					}
					break;
				case COLUMN_INDEX_AUTHORITY:
					Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
					break;
				}
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
			#endregion
		}

		/// <summary>
		/// Applies a finished cell edit. It is skipped while the row count differs from the
		/// device's user count, such as during a rebuild.
		/// </summary>
		private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
		{
			try
			{
				GLListView glv = (GLListView)source;
				if(_device.Panel.Quantities.Users != glv.Items.Count)
				{
					return;
				}

				int row = glv.Items.IndexOf(args.Item);
				int column = args.Column;

				object value = null;
				Control control = args.Control;
				GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

				// The value comes from the combo's selected DropDownItem or the text box text; any
				// other editor leaves it null.
				if(control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GComboBox))
				{
					DropDownItem item = (DropDownItem) ((GlacialComponents.Controls.GLVCommon.GComboBox) control).SelectedItem;
					if(item != null)
					{
						value = item.Value;
					}
				}
				else if(control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
				{
					value = ((GlacialComponents.Controls.GLVCommon.GTextBox)control).Text;
				}

				// An emptied proximity tag is stored as twelve zeros, the "no tag" form that
				// Linkage shows as empty.
				if(column == COLUMN_INDEX_PROXIMITY && ((String)value).Length == 0)
				{
					value = "000000000000";
				}

				// An invalid value is not written to the bank but is still stored in the cell and
				// painted invalid, so OnGlacialListViewValidating catches it later.
				bool validate = _assistant.ValidateValue(row, column, value);

				if(validate == true)
				{
					_assistant.SetValue(row, column, value);
				}
				Validator.SetColor(subItem, validate);
				_assistant.StoreSubItemValue(subItem, value);
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Writes the parent-control checkbox state straight to the bank as a bool, with no
		/// validation.
		/// </summary>
		private void OnGlacialListViewItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
		{
			try
			{
				int row = ((GLListView)source).Items.IndexOf(args.Item);
				int column = args.ColumnIndex;
				bool value = args.NewCheckValue == CheckState.Checked;

				GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

				_assistant.SetValue(row, column, value);
				_assistant.StoreSubItemValue(subItem, value);
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Double-clicking a code cell opens the password dialog for that user with the current
		/// code length and name. On OK, a valid code is written, the cell rebuilt and marked
		/// unsaved, and the code is added to the pending list and drawn bold. Other columns are
		/// ignored.
		/// </summary>
		private void OnGlacialListViewDoubleClick(object sender, EventArgs e)
		{
			try
			{
				GLListView listView = (GLListView)sender;
				GlacialComponents.Controls.GlacialListView.GLVItem item = listView.SelectedItem;

				int currentMouseColumn = listView.GetCurrentMouseCellColumn(); 
				int row = listView.Items.IndexOf(item);

				if(currentMouseColumn == COLUMN_INDEX_CODE) //pin-code column
				{
					GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = listView.GetCurrentMouseCell();

					VariantItem vItem = _assistant.GetItem(row, currentMouseColumn);
					// Besides returning the length, this rebuilds _DefaultCode, so the Linkage
					// call below masks against the current length.
					int code_length = GetCodeLengh();
					string user_full_name_text = item.SubItems[COLUMN_INDEX_FULL_NAME].Text;
					VariantItem pass_visible_item = _bank.GetItem(VariantNames.Codes.PassVisible);
					bool pass_visible = pass_visible_item != null && pass_visible_item.Value.ToString().ToLower() == "true" ? true : false;
					using(SetUserPasswordWindow window = new SetUserPasswordWindow( _device, vItem, code_length, user_full_name_text, pass_visible))
					if(window.ShowDialog() == DialogResult.OK)
					{
						GUI.WaitProcess();

						string value = window.Password;

						if(_assistant.ValidateValue(row, currentMouseColumn, value))
						{
							_assistant.SetValue(row, currentMouseColumn, value);

							VariantItem variantItem = _assistant.GetItem(row, currentMouseColumn);
							// The rebuilt cell shows the new mask; the raw code is then stored in
							// the existing cell so later reads see it.
							GlacialComponents.Controls.GlacialListView.GLVSubItem newSubItem = Linkage(row, currentMouseColumn, variantItem);
							GlacialComponents.Controls.GlacialListView.GLVSubItem jSubItem = item.SubItems[COLUMN_INDEX_CODE];

							_assistant.UpdateGLVSubItem(glacialListViewUsers, row, currentMouseColumn, newSubItem);
							_assistant.StoreSubItemValue(jSubItem, value);
							_assistant.NeedSave();

							#region <Code Concept Single Valid>
							string userCodeName = variantItem.VariantName;
							if(_changed_user_code_names.Contains(userCodeName) == false)
							{
								_changed_user_code_names.Add(userCodeName);
							}
							#endregion

							subItem.Font = new Font(glacialListViewUsers.Font, FontStyle.Bold);	     // user pincode
						}
					}
				}
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		#endregion

		#region GULVListView Templates Event Handling

		/// <summary>
		/// Forwards the box's selection gestures to the grid: a toggle marks the single cell, and
		/// the start or end of grouping extends the group mark.
		/// </summary>
		private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e)
		{
			try
			{
				GLListView listView = this.glacialListViewUsers;
				GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = ((GlacialComponents.Controls.GlacialListView.GLVItem) ((GlacialTemplateBoxSelection)sender).Tag).SubItems[COLUMN_INDEX_PARTITION];

				switch(e.Status)
				{
				case TagSelectedStatus.ItemToggle:
					listView.SingleCellMark(subItem);
					break;
				case TagSelectedStatus.StartGrouping:
				case TagSelectedStatus.EndGrouping:
					listView.GroupCellMarked(subItem);
					break;
				}
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Writes the box's mask back as the row's partition value and keeps the raw value in the
		/// cell; nothing happens with no device set.
		/// </summary>
		private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
		{
			try
			{
				if(_device == null)
				{
					return;
				}

				GlacialTemplateBoxSelection box_select = (GlacialTemplateBoxSelection)sender;
				GlacialComponents.Controls.GlacialListView.GLVItem item = (GlacialComponents.Controls.GlacialListView.GLVItem)box_select.Tag;

				int row = this.glacialListViewUsers.Items.IndexOf(item);
				int column = COLUMN_INDEX_PARTITION;
				object value = box_select.Selection;

				GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = item.SubItems[column];

				_assistant.SetValue(row, column, value);
				_assistant.StoreSubItemValue(subItem, value);
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Clicking inside a box selects its row in the grid.
		/// </summary>
		private void OnBoxSelectionClick(object sender, EventArgs e)
		{
			try
			{
				GlacialComponents.Controls.GlacialListView.GLVItem item = (GlacialComponents.Controls.GlacialListView.GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
				GLListView listView = this.glacialListViewUsers;
				listView.SetItemSelected(item);
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Converts the box-local mouse point to grid coordinates by adding the cell's origin: a
		/// cell at (200,40) clicked at (5,3) gives (205,43).
		/// </summary>
		private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				GlacialComponents.Controls.GlacialListView.GLVItem item = (GlacialComponents.Controls.GlacialListView.GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
				GLListView listView = this.glacialListViewUsers;

				System.Drawing.Rectangle rectangle = listView.GetSubItemRect(COLUMN_INDEX_PARTITION, item);
				System.Drawing.Point point = new Point(rectangle.X + e.X, rectangle.Y + e.Y);

				listView.SetCurrentCellLocation(point, item);
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}

		#endregion

		#region Populate - User Codes
		//<Code Concept Change CodeLength>
		private int GetCodeLengh()
		{
			DropDownItem selectedItem = (DropDownItem)this.comboBoxCodeLength.SelectedItem;

			Int32 code_length = 4;

			switch((Int32)selectedItem.Value)
			{
			case CODE_LENGTH_4_DIGITS_ID:
				code_length = Globals.ProjectDefaults.CodeLength._4;
				break;
			case CODE_LENGTH_6_DIGITS_ID:
				code_length = Globals.ProjectDefaults.CodeLength._6;
				break;
			}

			_DefaultCode = String.Empty;

			for(int i = 0; i < code_length; i++)
			{
				_DefaultCode += this.EmptyCodeDigit.ToString();
			}

			return code_length;
		}

		/// <summary>
		/// Reshapes a code for a new length. An empty code stays empty. A six-digit target pads on
		/// the right with '0', so "1234" becomes "123400". A four-digit target keeps the first
		/// four, so "123456" becomes "1234", while codes shorter than four stay as they are.
		/// </summary>
		private string SetCodeText(string text, int code_length)
		{
			int length = text.Length;

			if(length == 0)
			{
				return String.Empty;
			}
			else
			{
				string new_text = text;
				if(code_length == Globals.ProjectDefaults.CodeLength._6)
				{
					new_text = text.PadRight(Globals.ProjectDefaults.CodeLength._6, '0');
				}
				else if(code_length == Globals.ProjectDefaults.CodeLength._4 && length >= Globals.ProjectDefaults.CodeLength._4)
				{
					new_text = text.Substring(0, Globals.ProjectDefaults.CodeLength._4);
				}

				return new_text;
			}
		}

		/// <summary>
		/// When the code length changes, the installer texts are reshaped and capped at the new
		/// length. Every user code is then reshaped from its stored raw value, re-masked, and
		/// written to both the bank and the cell.
		/// </summary>
		private void comboBoxCodeLength_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Called first so _DefaultCode matches the new length before ToPassword runs
				// below.
				int code_len = GetCodeLengh();

				this.textBoxInstaller.Text = SetCodeText(this.textBoxInstaller.Text, code_len);
				this.textBoxInstaller.MaxLength = code_len;

				this.textBoxSubInstaller.Text = SetCodeText(this.textBoxSubInstaller.Text, code_len);
				this.textBoxSubInstaller.MaxLength = code_len;

				foreach(GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewUsers.Items)
				{
					GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = item.SubItems[COLUMN_INDEX_CODE];
					string text = (string)_assistant.GetSubItemValue(subItem);
					string new_text = SetCodeText(text, code_len);

					subItem.Text = ToPassword(new_text);

					int row = this.glacialListViewUsers.Items.IndexOf(item);
					_assistant.SetValue(row, COLUMN_INDEX_CODE, new_text);
					_assistant.StoreSubItemValue(subItem, new_text);
				}
			}
			catch(Exception exc)
			{
				_RalnotixLoggingClass.ApplLog.Error(exc, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}

		}
		//</Code Concept Change CodeLength>
		#endregion

		#region experimental

		public bool NeedReceive(BankStorage Bank, bool Online)
		{
			return true;
		}

		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Holds the designer components, including both context menus, so Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel panel16;
		private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxInstaller;
		private System.Windows.Forms.Label labelInstaller;
		private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSubInstaller;
		private System.Windows.Forms.Label labelSubInstaller;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewUsers;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label labelUsers;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxCodeLength;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
		private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The seven glvColumn definitions fix the column order the COLUMN_INDEX
		/// constants rely on, with the partition column custom and always visible, the authority
		/// column a combo and the parent-control column checkboxes. The grid's edit, check,
		/// double-click and validating handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodesWindow));
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel14 = new System.Windows.Forms.Panel();
			this.comboBoxCodeLength = new System.Windows.Forms.ComboBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxSubInstaller = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
			this.labelSubInstaller = new System.Windows.Forms.Label();
			this.textBoxInstaller = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
			this.labelInstaller = new System.Windows.Forms.Label();
			this.panel15 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.glacialListViewUsers = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel11 = new System.Windows.Forms.Panel();
			this.labelUsers = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel13.Controls.Add(this.panel14);
			this.panel13.Controls.Add(this.panel15);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.comboBoxCodeLength);
			this.panel14.Controls.Add(this.label2);
			this.panel14.Controls.Add(this.textBoxSubInstaller);
			this.panel14.Controls.Add(this.labelSubInstaller);
			this.panel14.Controls.Add(this.textBoxInstaller);
			this.panel14.Controls.Add(this.labelInstaller);
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// comboBoxCodeLength
			// 
			this.comboBoxCodeLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxCodeLength.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxCodeLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCodeLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxCodeLength.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxCodeLength, "comboBoxCodeLength");
			this.comboBoxCodeLength.Name = "comboBoxCodeLength";
			this.comboBoxCodeLength.SelectedIndexChanged += new System.EventHandler(this.comboBoxCodeLength_SelectedIndexChanged);
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// textBoxSubInstaller
			// 
			this.textBoxSubInstaller.AutoSizeHeight = true;
			this.textBoxSubInstaller.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.textBoxSubInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.textBoxSubInstaller, "textBoxSubInstaller");
			this.textBoxSubInstaller.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.textBoxSubInstaller.MaxLength = 16;
			this.textBoxSubInstaller.Name = "textBoxSubInstaller";
			this.textBoxSubInstaller.PasswordChar = '●';
			this.textBoxSubInstaller.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.textBoxSubInstaller.ReadOnly = false;
			this.textBoxSubInstaller.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxSubInstaller.UseSystemPasswordChar = true;
			// 
			// labelSubInstaller
			// 
			resources.ApplyResources(this.labelSubInstaller, "labelSubInstaller");
			this.labelSubInstaller.Name = "labelSubInstaller";
			// 
			// textBoxInstaller
			// 
			this.textBoxInstaller.AutoSizeHeight = true;
			this.textBoxInstaller.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.textBoxInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.textBoxInstaller, "textBoxInstaller");
			this.textBoxInstaller.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.textBoxInstaller.MaxLength = 16;
			this.textBoxInstaller.Name = "textBoxInstaller";
			this.textBoxInstaller.PasswordChar = '●';
			this.textBoxInstaller.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
			this.textBoxInstaller.ReadOnly = false;
			this.textBoxInstaller.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxInstaller.UseSystemPasswordChar = true;
			// 
			// labelInstaller
			// 
			resources.ApplyResources(this.labelInstaller, "labelInstaller");
			this.labelInstaller.Name = "labelInstaller";
			// 
			// panel15
			// 
			this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel15.Controls.Add(this.label25);
			this.panel15.Controls.Add(this.panel16);
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Name = "panel15";
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// panel16
			// 
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel9.Controls.Add(this.panel10);
			this.panel9.Controls.Add(this.panel11);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.glacialListViewUsers);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			// 
			// glacialListViewUsers
			// 
			this.glacialListViewUsers.ActivateRowHeader = false;
			this.glacialListViewUsers.ActiveCellSelection = true;
			this.glacialListViewUsers.AllowReadonlyColumnSelection = false;
			this.glacialListViewUsers.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewUsers.AlternatingColors = true;
			this.glacialListViewUsers.AutoHeight = true;
			this.glacialListViewUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			glvColumn1.ImageIndex = -1;
			glvColumn1.Name = "ColumnNo";
			glvColumn1.Width = 40;
			glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
			glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn2.ImageIndex = -1;
			glvColumn2.Name = "ColumnFullName";
			glvColumn2.Width = 140;
			glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn3.ImageIndex = -1;
			glvColumn3.Name = "ColumnAuthorityLevel";
			glvColumn3.Width = 140;
			glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
			glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
			glvColumn4.ImageIndex = -1;
			glvColumn4.Name = "ColumnPartition";
			glvColumn4.Width = 165;
			glvColumn5.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			glvColumn5.ImageIndex = -1;
			glvColumn5.Name = "ColumnCode";
			glvColumn5.Width = 60;
			glvColumn6.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
			glvColumn6.CheckBoxes = true;
			glvColumn6.ImageIndex = -1;
			glvColumn6.Name = "ColumnParentControl";
			glvColumn6.Width = 140;
			glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
			glvColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn7.ImageIndex = -1;
			glvColumn7.Name = "ColumnProximityTag";
			glvColumn7.Width = 158;
			this.glacialListViewUsers.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
			glvColumn1,
			glvColumn2,
			glvColumn3,
			glvColumn4,
			glvColumn5,
			glvColumn6,
			glvColumn7});
			this.glacialListViewUsers.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewUsers.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
			resources.ApplyResources(this.glacialListViewUsers, "glacialListViewUsers");
			this.glacialListViewUsers.DrawSortArrows = false;
			this.glacialListViewUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewUsers.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewUsers.HeaderHeight = 21;
			this.glacialListViewUsers.HotItemTracking = true;
			this.glacialListViewUsers.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewUsers.Name = "glacialListViewUsers";
			this.glacialListViewUsers.ReadOnly = false;
			this.glacialListViewUsers.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewUsers.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewUsers.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewUsers.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewUsers.ShowFocusRect = false;
			this.glacialListViewUsers.SnapLastColumn = true;
			this.glacialListViewUsers.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewUsers.WordWrap = true;
			this.glacialListViewUsers.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
			this.glacialListViewUsers.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewUsers.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			this.glacialListViewUsers.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewUsers.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
			this.glacialListViewUsers.DoubleClick += new System.EventHandler(this.OnGlacialListViewDoubleClick);
			this.glacialListViewUsers.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel11.Controls.Add(this.labelUsers);
			this.panel11.Controls.Add(this.panel12);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// labelUsers
			// 
			this.labelUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.labelUsers, "labelUsers");
			this.labelUsers.Name = "labelUsers";
			// 
			// panel12
			// 
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel13);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel9);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// CodesWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Name = "CodesWindow";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.panel13.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panel14.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
