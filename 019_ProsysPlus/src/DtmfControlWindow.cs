/*
 * Shows a dialog with an eight-row grid, where each row pairs a 1-based number with an output
 * chosen from a drop-down whose options come from output labels in a bank. SetDevice creates the
 * shared assistant that holds cell links, drop-down options and saved state. The parent-event
 * handlers skip work until that assistant exists, but the menu, edit and Editable paths use it
 * directly, so SetDevice has to come first. Populate builds the drop-down options and then the
 * rows. Context menu actions wrap the clicked grid into a bundle and hand it to the parent screen,
 * while cell edits are validated and written back through the assistant.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;

namespace ProsysPlus
{
		public class DtmfControlWindow : FormEx, IPopup
		{
				/// <summary>
				/// DtnfCount fixes the grid at eight rows; ColumnIndexOutput is both the grid
				/// column of the assignment drop-down and the key of its options in the assistant.
				/// </summary>
				private const int DtnfCount = 8, ColumnIndexOutput = 1;
				private TeldaNix.Configuration.Forms.Assistant _assistant = default;
				private TeldaNix.Configuration.Data.Device.Device _device = default;

				private readonly IScreen _parentUi = default;
				private bool _online = default, _editable = default;
				/// <summary>
				/// Read each time the context menu opens, so SetAutorization must run before the
				/// user right-clicks a cell.
				/// </summary>
				private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen = default;

				#region -- 防呆機制模組佈署 --
				private readonly string _className = default;
				/// <summary>
				/// Static, so every instance shares one logger, taken from the application domain's
				/// "LOG4NET" data slot.
				/// </summary>
				private static RalnotixLoggingClass _ralnotixLoggingClass = null;
				#endregion

				#region Constructions and Destroy...
				public DtmfControlWindow(IScreen parentUi)
				{
						_parentUi = parentUi;

						//** Disable editable field in CDI, editable(true)--Enable; editable(false)--Disable **
						_editable = true;

						#region -- 防呆機制模組佈署 --
						// Gives FunctionName its prefix for log entries.
						_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

						if (Object.ReferenceEquals(_ralnotixLoggingClass, null))
								_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
						#endregion
						// InitializeComponent must run first because InitializeGui and
						// InitializeContextMenus use the controls it creates.
						InitializeComponent();
						InitializeGui();
						InitializeContextMenus();
						_parentUi.PopulateFinished += OnParentPopulateFinished;
						_parentUi.PostFinished += OnParentPostFinished;
				}

				protected override void Dispose(bool disposing)
				{
						if (disposing && (components != null))
						{
								components.Dispose();
						}

						_parentUi.PopulateFinished -= OnParentPopulateFinished;
						_parentUi.PostFinished -= OnParentPostFinished;

						base.Dispose(disposing);
				}
				#endregion

				/// <summary>
				/// For example, a name of "Populate" yields "DtmfControlWindow.Populate".
				/// </summary>
				private string FunctionName(string name)
				{
						return string.Format("{0}.{1}", this._className, name);
				}

				private void InitializeGui()
				{
						// Runs after InitializeComponent, so these values replace the designer's
						// WordWrap, AlternatingColors and ActivateRowHeader settings.
						glacialListViewDTMF.WordWrap = false;
						glacialListViewDTMF.AlternatingColors = false;
						glacialListViewDTMF.ActivateRowHeader = true;
						glacialListViewDTMF.ActivateTransparentSelection();
						glacialListViewDTMF.SetResourceExtension(ProsysPlus.Globals.GlacialExtension.ResourceManager);
						panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
				}

				private void InitializeContextMenus()
				{
						/*-------------------- DTMF --------------------*/
						contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
						sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
						receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
						restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
						copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
				}

				/// <summary>
				/// Items the assistant cannot locate in this grid are ignored. A located item gets
				/// its cell rebuilt through Linkage and swapped into the grid, and the screen is
				/// marked as needing a save.
				/// </summary>
				private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
				{
						if (null == _assistant) return;
						int row = default, column = default;
						if (!_assistant.SearchElement(e.Item, ref row, ref column)) return;
						GLVSubItem item = Linkage(row, column, e.Item);
						_assistant.UpdateGLVSubItem(glacialListViewDTMF, row, column, item);
						_assistant.NeedSave();
				}

				private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
				{
						if (null == _assistant) return;
						Populate(e.Bank);
				}

				/// <summary>
				/// Adds one option per output, using the 1-based output number as the value and the
				/// bank label as the text, and skips outputs whose label item is missing. For
				/// example, with 3 outputs and no label for output 2, the values are 1 and 3.
				/// </summary>
				private void PopulateDropDownResources(BankStorage bank)
				{
						var dropDownItem = new System.Collections.Generic.List<DropDownItem>();
						for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
						{
								var variantItem = bank.GetItem(VariantNames.Output.GetOutputLabel((i + 1)), TagItemBehavior.Normal);
								if (null != variantItem)
										dropDownItem.Add(new DropDownItem((i + 1), (string)variantItem.Value));
						}
						//Column 1 = 'Output a Assignation'
						_assistant.AddDropDownResources(ColumnIndexOutput, dropDownItem);
				}

				private Control GetGridBased()
				{
						// This is the control that opened the menu, and it may be null; every
						// handler checks for that before acting.
						return contextMenuStripGridBased.SourceControl;
				}

				/// <summary>
				/// Unlike send and receive, restoring defaults is not tied to the online state.
				/// </summary>
				private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
				{
						Control contextMenuSourceControl = GetGridBased();
						if (contextMenuSourceControl == null) return;
						Bundle bundle = _assistant.GenerateBandle(_parentUi, contextMenuSourceControl, tagOperationDirection.RestoreDefaults);
						((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
						((GLListView)contextMenuSourceControl).ClearCellSelection();
				}

				private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
				{
						Control contextMenuSourceControl = GetGridBased();
						if (contextMenuSourceControl == null) return;
						Bundle bundle = _assistant.GenerateBandle(_parentUi, contextMenuSourceControl, tagOperationDirection.Receive);
						((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
						((GLListView)contextMenuSourceControl).ClearCellSelection();
				}

				/// <summary>
				/// The clipboard is set only for non-empty text, and failures are logged rather
				/// than shown to the user.
				/// </summary>
				private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
				{
						try
						{
								Control contextMenuSourceControl = GetGridBased();
								if (contextMenuSourceControl != null)
								{
										string text = _assistant.ClipText(contextMenuSourceControl);
										if (text.Length > 0)
												Clipboard.SetText(text);
								}
						}
						catch (Exception ex)
						{
								_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
						}
				}

				private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
				{
						Control contextMenuSourceControl = GetGridBased();
						if (contextMenuSourceControl == null)
								return;
						// An invalid grid produces a message box and no bundle, so nothing is
						// transferred.
						if (_assistant.ValidateChildren((GLListView)contextMenuSourceControl))
						{
								Bundle bundle = _assistant.GenerateBandle(_parentUi, contextMenuSourceControl, tagOperationDirection.Send);
								((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
								((GLListView)contextMenuSourceControl).ClearCellSelection();
								return;
						}
						ExMessageBox.Show(ProsysPlus.Properties.Resources.INVALID_DATA_TEXT, ProsysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

				/// <summary>
				/// Cancels the menu when no cell is under the mouse. Column 0 holds the row number,
				/// so transfers from it are disabled, and copy is enabled only when at most one
				/// cell is selected.
				/// </summary>
				private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
				{
						var glacialListViewBased = glacialListViewDTMF;
						GLVSubItem currentMouseCell = glacialListViewBased.GetCurrentMouseCell();
						if (currentMouseCell == null)
						{
								e.Cancel = true;
								return;
						}
						var column = glacialListViewBased.GetCurrentMouseCellColumn();
						_assistant.CheckSelectedCellsReadonlyColumn(glacialListViewBased);
						sendGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend && (column != 0);
						receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive && (column != 0);
						restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && (column != 0);
						copyTextGridBasedtoolStripMenuItem.Enabled = glacialListViewBased.SelectedCells.Count <= 1;
				}

				/// <summary>
				/// Returns the item's value only when it equals an option value, otherwise 0. With
				/// options 1 and 3, a value of 2 gives 0 and a value of 3 gives 3. Both values are
				/// cast to int.
				/// </summary>
				private int GetOutputDtmfAassign(VariantItem item)
				{
						var dropDownItem = _assistant.GetDropDownResources(ColumnIndexOutput);
						int dropDownValue = default(int);
						foreach (DropDownItem ddi in dropDownItem)
						{
								if ((int)item.Value == (int)ddi.Value)
								{
										dropDownValue = (int)item.Value;
										break;
								}
						}
						return dropDownValue;
				}

				/// <summary>
				/// A present item is always linked, coloured and stored, and only the output column
				/// also gets its display text from the matched option.
				/// </summary>
				private GLVSubItem Linkage(int row, int column, VariantItem item)
				{
						var currentItem = new GLVSubItem();
						// A missing bank item is marked with the invalid colour and left unlinked.
						if (item == null)
						{
								Validator.SetColor(currentItem, false);
								return currentItem;
						}

						switch(column)
						{
							case ColumnIndexOutput:
								_assistant.AssignSubItemText(currentItem, column, GetOutputDtmfAassign(item)); break;
						}

						_assistant.Linkage(row, column, item);
						_assistant.SetColor(column, currentItem, item, true);
						_assistant.StoreSubItemValue(currentItem, item);
						return currentItem;
				}

				/// <summary>
				/// Drop-down options are rebuilt before the rows so that Linkage can match values
				/// against them. ResumeLayout runs even when no device is set.
				/// </summary>
				public void Populate(BankStorage bank)
				{
						_assistant.SuspendLayout(this);
						if (_device != null)
						{
								var toString = new SerializeTypeConvert();
								PopulateDropDownResources(bank);
								glacialListViewDTMF.Items.Clear();
								//Generate DI
								for (int number = 0; number < DtnfCount; number++)
								{
										var newItem = new GLVItem();
										// The row index is 0-based, while the shown number and the
										// bank key are 1-based: row 0 shows "1" and reads
										// GetDtmf(1).
										var textNumber = new GLVSubItem(toString.ToString(number+1));
										var linkageItem = Linkage(number, ColumnIndexOutput, bank.GetItem(VariantNames.Output.GetDtmf(number+1)));
										newItem.SubItems.Add(textNumber);
										newItem.SubItems.Add(linkageItem);
										glacialListViewDTMF.Items.Add(newItem);
								}
						}
						_assistant.ResumeLayout(this);
				}

				public System.Collections.Generic.List<Group> GetGroupsArticle()
				{
						int startGroupIndex = 1;
						return GetGroupsArticle(ref startGroupIndex);
				}

				/// <summary>
				/// Returns a single group and advances startGroupIndex past it so the caller can
				/// keep numbering. Passing 3 gives group 3 and leaves 4; the parameterless overload
				/// starts at 1.
				/// </summary>
				public System.Collections.Generic.List<Group> GetGroupsArticle(ref int startGroupIndex)
				{
						var list = new System.Collections.Generic.List<Group>();
						var group = new Group(startGroupIndex++, Text);

						group.Add(1, new Grid(1, glacialListViewDTMF, _assistant.GetVariantNames(glacialListViewDTMF)));
						list.Add(group);
						return list;
				}

				public System.Collections.Generic.List<VariantItem> GetItems()
				{
						return _assistant.GetItems(TagItemFilter.NormalOnly, false);
				}

				public bool IsValidate()
				{
						return true;
				}

				public bool IsSaved()
				{
						return _assistant.Saved;
				}

				/// <summary>
				/// Locks the grid and hides OK when false; because it uses the assistant, SetDevice
				/// has to run before it is set.
				/// </summary>
				public bool Editable
				{
						set
						{
								_editable = value;
								// buttons 
								_assistant.LockControls(!_editable, glacialListViewDTMF);
								buttonOK.Visible = _editable;
						}
						get { return _editable; }
				}

				public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
				{
						_authorizeScreen = authorizeScreen;
				}

				public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
				{
						_device = device;
						// Each call replaces the assistant, dropping earlier links and options, so
						// Populate is needed afterwards.
						_assistant = new TeldaNix.Configuration.Forms.Assistant(device);
				}

				public void SetDeviceVersion(decimal deviceVersion)
				{
				}

				public void SetOnline(bool online)
				{
						_online = online;
				}

				public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
				{
				}

				/// <summary>
				/// Fills the combo box with the output options captured at the last Populate.
				/// </summary>
				private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
				{
						args.Control.Font = this.Font;
						if (args.Column.Equals(ColumnIndexOutput))
								Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
				}

				/// <summary>
				/// The value is read from a combo box's selected item or a text box's text, and any
				/// other control leaves it null. It is stored in the model only when valid, but
				/// colour and display value are updated either way.
				/// </summary>
				private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
				{
						GLListView glacialListView = (GLListView)source;
						int row = glacialListView.Items.IndexOf(args.Item);
						int column = args.Column;
						object value = null;
						Control control = args.Control;
						GLVSubItem item = args.Item.SubItems[column];
						// The exact type comparison means subclasses of these controls are not
						// matched.
						if (control.GetType() == typeof(GComboBox))
								value = ((DropDownItem)((GComboBox)control).SelectedItem).Value;
						else if (control.GetType() == typeof(GTextBox))
								value = control.Text;
						bool validateResult = _assistant.ValidateValue(row, column, value);
						if (validateResult)
								_assistant.SetValue(row, column, value);
						bool isColorEnabledColumn = !glacialListView.IsReadOnlyColumn(column);
						Validator.SetColor(item, validateResult, isColorEnabledColumn);
						_assistant.StoreSubItemValue(item, value);
				}

				private void buttonOK_Click(object sender, EventArgs e)
				{
						DialogResult = DialogResult.OK;
						Close();
				}

				private void buttonCancel_Click(object sender, EventArgs e)
				{
						DialogResult = DialogResult.Cancel;
						Close();
				}

				/// <summary>
				/// The grid has a number column of width 150 and an assignment column of width 228
				/// whose combo box appears only when the cell is selected.
				/// </summary>
				private void InitializeComponent()
				{
						components = new System.ComponentModel.Container();
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DtmfControlWindow));
						GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumnNo = new GlacialComponents.Controls.GlacialListView.GLVColumn();
						GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumnAssign = new GlacialComponents.Controls.GlacialListView.GLVColumn();
						this.panel2 = new System.Windows.Forms.Panel();
						this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
						this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
						this.panelButtonRAlign = new System.Windows.Forms.Panel();
						this.panel1 = new System.Windows.Forms.Panel();
						this.panel2Way = new System.Windows.Forms.Panel();
						this.glacialListViewDTMF = new TeldaNix.Configuration.Forms.Controls.GLListView();
						this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
						this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
						this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
						this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
						this.panel4 = new System.Windows.Forms.Panel();
						this.panel2.SuspendLayout();
						this.panel1.SuspendLayout();
						this.panel2Way.SuspendLayout();
						this.contextMenuStripGridBased.SuspendLayout();
						this.panel4.SuspendLayout();
						this.SuspendLayout();
						// 
						// panel2
						// 
						this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
						this.panel2.Controls.Add(this.buttonOK);
						this.panel2.Controls.Add(this.buttonCancel);
						this.panel2.Controls.Add(this.panelButtonRAlign);
						resources.ApplyResources(this.panel2, "panel2");
						this.panel2.Name = "panel2";
						// 
						// buttonOK
						// 
						resources.ApplyResources(this.buttonOK, "buttonOK");
						this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
						this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
						this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
						this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
						this.buttonOK.Name = "buttonOK";
						this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
						// 
						// buttonCancel
						// 
						this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						resources.ApplyResources(this.buttonCancel, "buttonCancel");
						this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
						this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
						this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
						this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
						this.buttonCancel.Name = "buttonCancel";
						this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
						// 
						// panelButtonRAlign
						// 
						resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
						this.panelButtonRAlign.Name = "panelButtonRAlign";
						// 
						// panel1
						// 
						this.panel1.Controls.Add(this.panel2Way);
						resources.ApplyResources(this.panel1, "panel1");
						this.panel1.Name = "panel1";
						// 
						// panel2Way
						// 
						this.panel2Way.Controls.Add(this.glacialListViewDTMF);
						resources.ApplyResources(this.panel2Way, "panel2Way");
						this.panel2Way.Name = "panel2Way";
						// 
						// glacialListViewDTMF
						// 
						this.glacialListViewDTMF.ActivateRowHeader = false;
						this.glacialListViewDTMF.ActiveCellSelection = true;
						this.glacialListViewDTMF.AllowReadonlyColumnSelection = false;
						this.glacialListViewDTMF.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
						this.glacialListViewDTMF.AlternatingColors = true;
						this.glacialListViewDTMF.AutoHeight = true;
						this.glacialListViewDTMF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
						this.glacialListViewDTMF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
						glacialListViewColumnNo.ImageIndex = -1;
						glacialListViewColumnNo.Name = "ColumnNo";
						glacialListViewColumnNo.Width = 150;
						glacialListViewColumnAssign.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
						glacialListViewColumnAssign.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
						glacialListViewColumnAssign.ImageIndex = -1;
						glacialListViewColumnAssign.Name = "ColumnAssignUO";
						glacialListViewColumnAssign.Width = 228;
						this.glacialListViewDTMF.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glacialListViewColumnNo,
            glacialListViewColumnAssign});
						this.glacialListViewDTMF.ContextMenuStrip = this.contextMenuStripGridBased;
						this.glacialListViewDTMF.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
						resources.ApplyResources(this.glacialListViewDTMF, "glacialListViewDTMF");
						this.glacialListViewDTMF.DrawSortArrows = false;
						this.glacialListViewDTMF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
						this.glacialListViewDTMF.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
						this.glacialListViewDTMF.HeaderHeight = 21;
						this.glacialListViewDTMF.HotItemTracking = true;
						this.glacialListViewDTMF.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
						this.glacialListViewDTMF.Name = "glacialListViewDTMF";
						this.glacialListViewDTMF.ReadOnly = false;
						this.glacialListViewDTMF.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
						this.glacialListViewDTMF.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
						this.glacialListViewDTMF.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
						this.glacialListViewDTMF.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
						this.glacialListViewDTMF.ShowFocusRect = false;
						this.glacialListViewDTMF.SnapLastColumn = true;
						this.glacialListViewDTMF.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
						this.glacialListViewDTMF.WordWrap = true;
						this.glacialListViewDTMF.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
						this.glacialListViewDTMF.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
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
						// gpanel1
						// 
						this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
						resources.ApplyResources(this.gpanel1, "gpanel1");
						this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
						this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
						this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						this.gpanel1.Name = "gpanel1";
						// 
						// panel4
						// 
						this.panel4.Controls.Add(this.gpanel1);
						resources.ApplyResources(this.panel4, "panel4");
						this.panel4.Name = "panel4";
						// 
						// DtmfControlWindow
						// 
						this.AcceptButton = this.buttonOK;
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
						this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
						this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
						this.CancelButton = this.buttonCancel;
						resources.ApplyResources(this, "$this");
						this.Controls.Add(this.panel1);
						this.Controls.Add(this.panel4);
						this.Controls.Add(this.panel2);
						this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
						this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
						this.MaximizeBox = false;
						this.MinimizeBox = false;
						this.Name = "DtmfControlWindow";
						this.ShowIcon = false;
						this.ShowInTaskbar = false;
						this.panel2.ResumeLayout(false);
						this.panel1.ResumeLayout(false);
						this.panel2Way.ResumeLayout(false);
						this.contextMenuStripGridBased.ResumeLayout(false);
						this.panel4.ResumeLayout(false);
						this.ResumeLayout(false);

				}

				/// <summary>
				/// Owns the context menu, and Dispose releases it when disposing.
				/// </summary>
				private System.ComponentModel.IContainer components = null;
				private System.Windows.Forms.Panel panel2;
				private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
				private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
				private System.Windows.Forms.Panel panelButtonRAlign;
				private System.Windows.Forms.Panel panel1;
				private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
				private System.Windows.Forms.Panel panel4;
				private System.Windows.Forms.Panel panel2Way;
				private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewDTMF;
				private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
				private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
				private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
				private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
				private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
				private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

		}
}
