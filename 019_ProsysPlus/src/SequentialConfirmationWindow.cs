/*
 * Shows a dialog that lists a range of zones, one row each with number, label, confirmation check
 * box and partition, plus a partition selection box, and keeps them in step with a parent screen's
 * data bank. SetDevice must be called before the form is used, because it creates the Assistant
 * that every data operation goes through; the parent-event handlers do nothing while it is null,
 * while the menu and list handlers call it directly. Populate fills the rows from the bank,
 * OnParentPostFinished refreshes the single cell or control that matches a posted item, and both
 * context menus turn send, receive and restore-defaults requests into bundles fired through the
 * parent. GetItems gathers the confirmation values and the partition selection for saving.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using ProsysPlus;
using ProsysPlus.Globals;
using ProsysPlus.Properties;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
	public class SequentialConfirmationWindow : FormEx, IPopup
	{
		/// <summary>
		/// Source of the PopulateFinished and PostFinished events subscribed in the constructor and
		/// removed in Dispose; the menu handlers also cast it to ITransferEventFireProvider, so the
		/// parent must implement that interface too.
		/// </summary>
		private IScreen _parent_ui;

		/// <summary>
		/// Created only by SetDevice and null until then.
		/// </summary>
		private Assistant _assistant;

		private Device _device;

		/// <summary>
		/// False until SetOnline is called; both context menus enable Send and Receive only while
		/// this is true.
		/// </summary>
		private bool _online;

		private bool _editable;

		/// <summary>
		/// Read without a null check whenever either context menu opens, so SetAutorization must be
		/// called before a menu can be shown.
		/// </summary>
		private Screen _authorize_screen;

		private KeyStroke _key_stroke;

		/// <summary>
		/// FirstZone and LastZone form a zero-based, half-open range: rows are built for i from
		/// FirstZone to LastZone - 1, and bank names use i + 1. For example, FirstZone 8 and
		/// LastZone 16 give 8 rows for zones 9 to 16, numbered 1 to 8 in the grid.
		/// </summary>
		private int FirstZone;

		private int LastZone;

		/// <summary>
		/// Column positions in glacialListViewZones; Linkage and the grid menu test the same
		/// positions with the literal values 1, 2 and 3.
		/// </summary>
		private const int COLUMN_INDEX_NUMBER = 0;

		private const int COLUMN_INDEX_LABEL = 1;

		private const int COLUMN_INDEX_CONFIRMATION = 2;

		private const int COLUMN_INDEX_PARTITION = 3;

		private string ModuleName;

		private string ClassName;

		/// <summary>
		/// Shared by all instances and fetched from the application domain data on first
		/// construction.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;

		/// <summary>
		/// Passed to PopulateLinkage for the partition box; stays 0 until SetDeviceVersion is
		/// called.
		/// </summary>
		private decimal DeviceVer;

		private IContainer components;

		private Panel panel1;

		private Panel panel2;

		private ButtonBlack buttonCancel;

		private ButtonBlack buttonOK;

		private GLListView glacialListViewZones;

		private Panel panel4;

		private GPanel gpanel1;

		private Panel panel3;

		private Label label1;

		private BoxSelection boxSelectionPartitions;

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

		private Panel panelButtonRAlign;

		public SequentialConfirmationWindow(IScreen parent_ui, int FirstZone, int LastZone)
		{
			this._parent_ui = parent_ui;
			this._editable = true;
			this._key_stroke = new KeyStroke();
			this.FirstZone = FirstZone;
			this.LastZone = LastZone;
			this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
			// Only the first instance fetches the logger and sets its class name; later instances
			// reuse the static reference.
			if (object.Equals(SequentialConfirmationWindow._RalnotixLoggingClass, null))
			{
				SequentialConfirmationWindow._RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName);
			}
			this.DeviceVer = 0m;
			this.InitializeComponent();
			// InitializeGUI runs after InitializeComponent so it can override designer values:
			// word wrap and alternating colors off, row header on, and integer numbering instead
			// of hex for the partition box.
			this.InitializeGUI();
			this.InitializeContextMenus();
			this.PopulateGlacialListViewEmbeddedControlTemplate();
			// Both subscriptions are removed in Dispose.
			this._parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(this.OnParentPopulateFinished);
			this._parent_ui.PostFinished += new ScreenPostFinishedEventHandler(this.OnParentPostFinished);
		}

		/// <summary>
		/// Builds the location text passed to the logger, such as
		/// "SequentialConfirmationWindow.OnParentPostFinished".
		/// </summary>
		private string FunctionName(string funcName)
		{
			return string.Format("{0}.{1}", this.ClassName, funcName);
		}

		private void InitializeGUI()
		{
			this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
			this.glacialListViewZones.WordWrap = false;
			this.glacialListViewZones.AlternatingColors = false;
			this.glacialListViewZones.ActivateRowHeader = true;
			this.glacialListViewZones.AddReadOnlyColumn(1);
			this.glacialListViewZones.ActivateTransparentSelection();
			this.glacialListViewZones.SetResourceExtension(GlacialExtension.ResourceManager);
			this.glacialListViewZones.SetKeyStroke(this._key_stroke);
			this.boxSelectionPartitions.NumberStyle = TagNumberStyle.Integer;
		}

		/// <summary>
		/// Overrides the designer's AutoHeight = true.
		/// </summary>
		private void PopulateGlacialListViewEmbeddedControlTemplate()
		{
			this.glacialListViewZones.AutoHeight = false;
		}

		private void InitializeContextMenus()
		{
			this.contextMenuStripGridBased.Opening += new CancelEventHandler(this.contextMenuStripGridBased_Opening);
			this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
			this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
			this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
			this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.copyTextGridBasedtoolStripMenuItem_Click);
			this.contextMenuStripControlBased.Opening += new CancelEventHandler(this.ContextMenuStripControlBasedOpening);
			this.sendControlBasedToolStripMenuItem.Click += new EventHandler(this.SendControlBasedToolStripMenuItemClick);
			this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.ReceiveControlBasedToolStripMenuItemClick);
			this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.RestoreDefaultsControlBasedToolStripMenuItemClick);
			this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.CopyTextControlBasedToolStripMenuItemClick);
		}

		/// <summary>
		/// Looks for the posted item in the grid first; when SearchElement reports a row and
		/// column, a fresh cell is built by Linkage and swapped in. Otherwise it searches the
		/// standalone controls, which here means the partition box. An item found in neither place
		/// is ignored. A match in either place marks the data as needing a save.
		/// </summary>
		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			try
			{
				if (object.Equals(this._assistant, null))
				{
				}
				else
				{
					int lead = 0;
					int row = 0;
					int column = 0;
					if (this._assistant.SearchElement(e.Item, ref lead, ref row, ref column))
					{
						GLVSubItem subItem = this.Linkage(row, column, e.Item);
						this._assistant.UpdateGLVSubItem(this.glacialListViewZones, row, column, subItem);
						this._assistant.NeedSave();
					}
					else
					{
						Control control = null;
						if (this._assistant.SearchElement(e.Item, ref control))
						{
							this.Linkage(control, e.Item);
							this._assistant.NeedSave();
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Exceptions are logged and swallowed, so a failed refresh leaves the previous
				// cell content on screen.
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Rebuilds the whole grid from the parent's bank, but only once SetDevice has created the
		/// assistant.
		/// </summary>
		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			try
			{
				if (object.Equals(this._assistant, null))
				{
				}
				else
				{
					this.Populate(e.Bank);
				}
			}
			catch (Exception exception)
			{
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Returns the control that opened the grid menu, or null when no source control is
		/// recorded.
		/// </summary>
		private Control GetGridBased()
		{
			return this.contextMenuStripGridBased.SourceControl;
		}

		/// <summary>
		/// Unlike Send, restore defaults and receive skip validation. Each handler hands the bundle
		/// to the parent and then clears the cell selection.
		/// </summary>
		private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			if (gridBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, gridBased, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
				((GLListView)gridBased).ClearCellSelection();
			}
		}

		private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			if (gridBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, gridBased, tagOperationDirection.Receive);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
				((GLListView)gridBased).ClearCellSelection();
			}
		}

		/// <summary>
		/// The Length check matters because Clipboard.SetText throws on an empty string; any other
		/// failure is logged and swallowed.
		/// </summary>
		private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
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
			catch (Exception exception)
			{
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The grid must pass ValidateChildren first; otherwise a warning box is shown and no
		/// bundle is fired.
		/// </summary>
		private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control gridBased = this.GetGridBased();
			if (gridBased != null)
			{
				if (!this._assistant.ValidateChildren((GLListView)gridBased))
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, gridBased, tagOperationDirection.Send);
					((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
					((GLListView)gridBased).ClearCellSelection();
				}
			}
		}

		/// <summary>
		/// The menu is cancelled when the mouse is not over a cell or is over column 0, the number
		/// column. Send and restore defaults are offered only on column 2, the confirmation column,
		/// while receive is offered on any other column. Send and receive also need the online
		/// flag. Copy is offered only while at most one cell is selected.
		/// </summary>
		private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
		{
			GLListView gLListView = (GLListView)(sender as ContextMenuStrip).SourceControl;
			if (gLListView != null)
			{
				GLVSubItem currentMouseCell = gLListView.GetCurrentMouseCell();
				int currentMouseCellColumn = gLListView.GetCurrentMouseCellColumn();
				if (currentMouseCell == null || currentMouseCellColumn == 0)
				{
					e.Cancel = true;
				}
				else
				{
					this._assistant.CheckSelectedCellsReadonlyColumn(gLListView);
					this.sendGridBasedtoolStripMenuItem.Enabled = (this._online && this._authorize_screen.AllowSend && currentMouseCellColumn == 2);
					this.receiveGridBasedtoolStripMenuItem.Enabled = (this._online && this._authorize_screen.AllowReceive);
					this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (this._authorize_screen.AllowRestoreDefaults && currentMouseCellColumn == 2);
					this.copyTextGridBasedtoolStripMenuItem.Enabled = (gLListView.SelectedCells.Count <= 1);
				}
			}
		}

		/// <summary>
		/// Builds one grid cell from a bank item. A null item gets only Validator.SetColor(false).
		/// Otherwise column 1 takes the value as string text, column 2 as a bool check state, and
		/// column 3 as a partition string converted using the device's partition count. flag stays
		/// true only for column 2, or when the value is null, and is passed to SetColor. The item
		/// is linked and stored on the cell even when its value is null.
		/// </summary>
		private GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			GLVSubItem subItem = new GLVSubItem();
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
			bool flag = true;
			if (object.Equals(item, null))
			{
				Validator.SetColor(subItem, false);
			}
			else
			{
				if (!object.Equals(item.Value, null))
				{
					switch (column)
					{
					case 1:
						subItem.Text = (string)item.Value;
						flag = false;
						break;
					case 2:
						subItem.Checked = ((bool)item.Value);
						break;
					case 3:
						// Needs _device, so this path depends on SetDevice having been called.
						subItem.Text = this._assistant.GetPartitionHexToDigits(this._device.Panel.Quantities.Partitions, item.Value.ToString().Trim());
						flag = false;
						break;
					}
				}
				this._assistant.Linkage(row, column, item);
				this._assistant.SetColor(column, subItem, item, flag);
				this._assistant.StoreSubItemValue(subItem, item);
			}
			return subItem;
		}

		private void Linkage(Control control, VariantItem item)
		{
			this._assistant.PopulateLinkage(control, item, this.DeviceVer);
		}

		/// <summary>
		/// Layout is suspended for the whole rebuild. Without a device, nothing between suspend and
		/// resume runs. Existing rows are cleared first, so repeated calls do not duplicate rows.
		/// An empty range (FirstZone &gt;= LastZone) leaves the grid empty but still sets up the
		/// partition box.
		/// </summary>
		public void Populate(BankStorage Bank)
		{
			this._assistant.SuspendLayout(this);
			if (!object.Equals(this._device, null))
			{
				SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
				this.glacialListViewZones.Items.Clear();
				for (int i = this.FirstZone; i < this.LastZone; i++)
				{
					// num is the zero-based row index; it is both the row argument to Linkage and,
					// plus one, the displayed number.
					int num = i - this.FirstZone;
					GLVItem gLVItem = new GLVItem();
					GLVSubItem item = new GLVSubItem(serializeTypeConvert.ToString(num + 1));
					GLVSubItem item2 = this.Linkage(num, 1, Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
					GLVSubItem item3 = this.Linkage(num, 2, Bank.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));
					GLVSubItem item4 = this.Linkage(num, 3, Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
					gLVItem.SubItems.Add(item);
					gLVItem.SubItems.Add(item2);
					gLVItem.SubItems.Add(item3);
					gLVItem.SubItems.Add(item4);
					this.glacialListViewZones.Items.Add(gLVItem);
				}
				// BoxCount is set before the item is linked, so the box has the device's number of
				// partitions when the stored value is applied.
				this.boxSelectionPartitions.BoxCount = this._device.Panel.Quantities.Partitions;
				this.Linkage(this.boxSelectionPartitions, Bank.GetItem(VariantNames.Partition.GetConfirmed));
			}
			this._assistant.ResumeLayout(this);
		}

		/// <summary>
		/// Both buttons set DialogResult before Close so the caller sees how the dialog ended.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Starts group numbering at 1 and discards the advanced index.
		/// </summary>
		public List<Group> GetGroupsArticle()
		{
			int num = 1;
			return this.GetGroupsArticle(ref num);
		}

		/// <summary>
		/// Produces one group, titled with the trimmed window text, holding entry 1 (label1 bound
		/// to the confirmed-partition name) and entry 2 (the grid with the variant names the
		/// assistant reports for it). StartGroupIndex is advanced by one so callers can chain
		/// several windows; for example, 3 in gives group 3 and leaves 4.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int StartGroupIndex)
		{
			List<Group> list = new List<Group>();
			Assistant assistant = new Assistant();
			int num = 1;
			Group group = new Group(StartGroupIndex++, assistant.TrimLabelText(this.Text));
			group.Add(num, new Filed(num++, this.label1, VariantNames.Partition.GetConfirmed));
			group.Add(num, new Grid(num++, this.glacialListViewZones, this._assistant.GetVariantNames(this.glacialListViewZones)));
			list.Add(group);
			return list;
		}

		/// <summary>
		/// Returns one confirmation item per zone in the range, read from the assistant rather than
		/// from the cells, then one item built from the partition box's current Selection. Labels
		/// and partitions are not included; a range of 8 zones yields 9 items.
		/// </summary>
		public List<VariantItem> GetItems()
		{
			List<VariantItem> list = new List<VariantItem>();
			for (int i = this.FirstZone; i < this.LastZone; i++)
			{
				list.Add(this._assistant.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));
			}
			VariantItem item = new VariantItem(VariantNames.Partition.GetConfirmed, this.boxSelectionPartitions.Selection, false);
			list.Add(item);
			return list;
		}

		public bool IsValidate()
		{
			return true;
		}

		/// <summary>
		/// Reports the assistant's Saved flag; this class calls NeedSave after matched posts and
		/// after partition selection changes.
		/// </summary>
		public bool IsSaved()
		{
			return this._assistant.Saved;
		}

		public bool Editable
		{
			get
			{
				return this._editable;
			}
			// Setting false locks the partition box and the grid and hides OK, so only Cancel can
			// close the dialog; this needs the assistant to exist.
			set
			{
				this._editable = value;
				Control[] items = new Control[]
				{
					this.boxSelectionPartitions,
					this.glacialListViewZones
				};
				this._assistant.LockControls(!this._editable, items);
				this.buttonOK.Visible = this._editable;
			}
		}

		public void SetAutorization(Screen AuthorizeScreen)
		{
			this._authorize_screen = AuthorizeScreen;
		}

		/// <summary>
		/// Each call replaces the assistant, dropping whatever it had linked for the previous
		/// device.
		/// </summary>
		public void SetDevice(Device Device)
		{
			this._device = Device;
			this._assistant = new Assistant(Device);
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			this.DeviceVer = deviceVersion;
		}

		public void SetOnline(bool Online)
		{
			this._online = Online;
		}

		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
		{
		}

		/// <summary>
		/// Keeps an embedded box-selection template control's background in step with cell
		/// selection: it uses the cell color while the cell is selected and the list background
		/// when it is not.
		/// </summary>
		private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
		{
			try
			{
				GLListView gLVListView = (GLListView)sender;
				GlacialTemplateBoxSelection glacialTemplateBoxSelection = (GlacialTemplateBoxSelection)this._assistant.GetTemplateControl(e.SubItem);
				if (!object.Equals(glacialTemplateBoxSelection, null))
				{
					glacialTemplateBoxSelection.BackColor = (e.Selected ? e.SubItem.BackColor : gLVListView.BackColor);
				}
			}
			catch (Exception exception)
			{
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The row index comes from the item's position in Items, which matches the num used in
		/// Populate because rows are added in zone order.
		/// </summary>
		private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
		{
			try
			{
				int index = this.glacialListViewZones.Items.IndexOf(args.Item);
				int columnIndex = args.ColumnIndex;
				bool flag = args.NewCheckValue == CheckState.Checked;
				this._assistant.SetValue(index, columnIndex, flag);
			}
			catch (Exception exception)
			{
				SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.Error(exception, this.FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Any change in the partition box marks the data as needing a save.
		/// </summary>
		private void boxSelectionPartitions_SelectionChange(object sender, EventArgs e)
		{
			this._assistant.NeedSave();
		}

		/// <summary>
		/// Unlike the grid menu, this menu is never cancelled and has no column rules; only the
		/// online flag and permissions decide what is enabled.
		/// </summary>
		private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
			this.sendControlBasedToolStripMenuItem.Enabled = (this._online && this._authorize_screen.AllowSend);
			this.receiveControlBasedToolStripMenuItem.Enabled = (this._online && this._authorize_screen.AllowReceive);
			this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults;
		}

		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				if (!this._assistant.ValidateChildren(controlBased))
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, controlBased, tagOperationDirection.Send);
					((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
				}
			}
		}

		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, controlBased, tagOperationDirection.Receive);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = this.GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = this._assistant.GenerateBandle(this._parent_ui, controlBased, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)this._parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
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

		/// <summary>
		/// When the menu opens over the inner NumericUpDown or TextBox of a ranged control, this
		/// walks up to the enclosing RangedNumericUpDown or RangedTextBox. A
		/// CheckedListBoxSelection source is also passed through GetRecursiveControl; every other
		/// type is returned unchanged.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = this.contextMenuStripControlBased.SourceControl;
			if (control == null)
			{
				return control;
			}
			if (control.GetType() == typeof(NumericUpDown))
			{
				control = this._assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
			}
			else if (control.GetType() == typeof(TextBox))
			{
				control = this._assistant.GetRecursiveControl(control, typeof(RangedTextBox));
			}
			else if (control.GetType() != typeof(RangedNumericUpDown) && control.GetType() != typeof(RangedTextBox) && control.GetType() != typeof(CheckBox) && control.GetType() != typeof(ComboBox) && control.GetType() == typeof(CheckedListBoxSelection))
			{
				control = this._assistant.GetRecursiveControl(control, typeof(CheckedListBoxSelection));
			}
			return control;
		}

		/// <summary>
		/// Detaching from the parent's events stops the parent from keeping this form reachable and
		/// calling into it after it is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			this._parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(this.OnParentPopulateFinished);
			this._parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(this.OnParentPostFinished);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; InitializeGUI and PopulateGlacialListViewEmbeddedControlTemplate
		/// override several of these values afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			GLVColumn gLVColumn = new GLVColumn();
			GLVColumn gLVColumn2 = new GLVColumn();
			GLVColumn gLVColumn3 = new GLVColumn();
			GLVColumn gLVColumn4 = new GLVColumn();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SequentialConfirmationWindow));
			this.panel1 = new Panel();
			this.glacialListViewZones = new GLListView();
			this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
			this.panel2 = new Panel();
			this.buttonOK = new ButtonBlack();
			this.buttonCancel = new ButtonBlack();
			this.panel4 = new Panel();
			this.gpanel1 = new GPanel();
			this.panel3 = new Panel();
			this.boxSelectionPartitions = new BoxSelection();
			this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.label1 = new Label();
			this.panelButtonRAlign = new Panel();
			this.panel1.SuspendLayout();
			this.contextMenuStripGridBased.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.glacialListViewZones);
			componentResourceManager.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			this.glacialListViewZones.ActivateRowHeader = false;
			this.glacialListViewZones.ActiveCellSelection = true;
			this.glacialListViewZones.AllowReadonlyColumnSelection = false;
			this.glacialListViewZones.AlternateBackground = Color.FromArgb(244, 245, 246);
			this.glacialListViewZones.AlternatingColors = true;
			this.glacialListViewZones.AutoHeight = true;
			this.glacialListViewZones.BackColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewZones.BorderStyle = BorderStyle.FixedSingle;
			gLVColumn.ImageIndex = -1;
			gLVColumn.Name = "ColumnNumber";
			gLVColumn.Width = 40;
			gLVColumn2.ImageIndex = -1;
			gLVColumn2.Name = "ColumnLabel";
			gLVColumn2.Width = 120;
			gLVColumn3.CheckBoxAlign = HorizontalAlignment.Center;
			gLVColumn3.CheckBoxes = true;
			gLVColumn3.ImageIndex = -1;
			gLVColumn3.Name = "ColumnConfirmation";
			gLVColumn4.ImageIndex = -1;
			gLVColumn4.Name = "ColumnPartitions";
			gLVColumn4.SortType = SortTypes.None;
			gLVColumn4.Width = 160;
			this.glacialListViewZones.Columns.AddRange(new GLVColumn[]
			{
				gLVColumn,
				gLVColumn2,
				gLVColumn3,
				gLVColumn4
			});
			this.glacialListViewZones.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewZones.ControlStyle = GLVControlStyles.SuperFlat;
			componentResourceManager.ApplyResources(this.glacialListViewZones, "glacialListViewZones");
			this.glacialListViewZones.DrawSortArrows = false;
			this.glacialListViewZones.ForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewZones.GridColor = Color.FromArgb(203, 208, 212);
			this.glacialListViewZones.HeaderHeight = 21;
			this.glacialListViewZones.HotItemTracking = true;
			this.glacialListViewZones.HotTrackingColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewZones.Name = "glacialListViewZones";
			this.glacialListViewZones.ReadOnly = false;
			this.glacialListViewZones.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
			this.glacialListViewZones.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
			this.glacialListViewZones.SelectedTextColor = Color.FromArgb(250, 250, 250);
			this.glacialListViewZones.SelectionColor = Color.FromArgb(51, 151, 204);
			this.glacialListViewZones.ShowFocusRect = false;
			this.glacialListViewZones.SnapLastColumn = true;
			this.glacialListViewZones.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
			this.glacialListViewZones.WordWrap = true;
			this.glacialListViewZones.CellSelectionChanged += new GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
			this.glacialListViewZones.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			componentResourceManager.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[]
			{
				this.sendGridBasedtoolStripMenuItem,
				this.receiveGridBasedtoolStripMenuItem,
				this.toolStripSeparator1,
				this.restoreDefaultsGridBasedtoolStripMenuItem,
				this.toolStripSeparator3,
				this.copyTextGridBasedtoolStripMenuItem
			});
			this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
			this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
			this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
			componentResourceManager.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
			this.panel2.BackColor = Color.FromArgb(187, 194, 202);
			this.panel2.Controls.Add(this.buttonOK);
			this.panel2.Controls.Add(this.buttonCancel);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			componentResourceManager.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			componentResourceManager.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonOK.ImageKey = Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
			this.buttonOK.ImageLeft = (Image)componentResourceManager.GetObject("buttonOK.ImageLeft");
			this.buttonOK.ImageMiddle = (Image)componentResourceManager.GetObject("buttonOK.ImageMiddle");
			this.buttonOK.ImageRight = (Image)componentResourceManager.GetObject("buttonOK.ImageRight");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonCancel.ImageKey = Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
			this.buttonCancel.ImageLeft = (Image)componentResourceManager.GetObject("buttonCancel.ImageLeft");
			this.buttonCancel.ImageMiddle = (Image)componentResourceManager.GetObject("buttonCancel.ImageMiddle");
			this.buttonCancel.ImageRight = (Image)componentResourceManager.GetObject("buttonCancel.ImageRight");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.panel4.Controls.Add(this.gpanel1);
			componentResourceManager.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			this.gpanel1.BorderStyle = Border3DStyle.Adjust;
			componentResourceManager.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
			this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
			this.gpanel1.GradientMode = LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			this.panel3.Controls.Add(this.boxSelectionPartitions);
			this.panel3.Controls.Add(this.label1);
			componentResourceManager.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			this.boxSelectionPartitions.BackColor = Color.FromArgb(240, 240, 240);
			this.boxSelectionPartitions.BoxColor = TagSelectedBoxColor.Green;
			this.boxSelectionPartitions.BoxCount = 32;
			this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionPartitions.convertSelection = 1L;
			componentResourceManager.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
			this.boxSelectionPartitions.ForeColor = Color.FromArgb(51, 51, 51);
			this.boxSelectionPartitions.GridMode = false;
			this.boxSelectionPartitions.Minimum = 1;
			this.boxSelectionPartitions.Name = "boxSelectionPartitions";
			this.boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
			this.boxSelectionPartitions.ReadOnly = false;
			this.boxSelectionPartitions.Selection = 1L;
			this.boxSelectionPartitions.SelectionType = TagSelectionType.Single;
			this.boxSelectionPartitions.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			this.boxSelectionPartitions.ViewBoxSelectionRowCount = 4;
			this.boxSelectionPartitions.SelectionChange += new EventHandler(this.boxSelectionPartitions_SelectionChange);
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
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			componentResourceManager.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			componentResourceManager.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.ImageKey = Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			base.AcceptButton = this.buttonOK;
			base.AutoScaleMode = AutoScaleMode.None;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.BackColor = Color.FromArgb(240, 240, 240);
			base.CancelButton = this.buttonCancel;
			componentResourceManager.ApplyResources(this, "$this");
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			this.ForeColor = Color.FromArgb(51, 51, 51);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "SequentialConfirmationWindow";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.panel1.ResumeLayout(false);
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
