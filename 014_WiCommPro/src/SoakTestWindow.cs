/*
 * Shows a dialog grid with one row per zone in a range: a number, a read-only label and a
 * soak-test checkbox, each tied to a device variant through an Assistant. SetDevice creates that
 * assistant, and Populate fills the rows from a BankStorage, building each label and test cell
 * through Linkage so the assistant maps every row and column to its variant. Checkbox clicks, the
 * parent screen's populate and post events, and the grid's context menu all work through that
 * mapping. The menu builds transfer bundles for send, receive and restore defaults and hands them
 * to the parent screen, with each item enabled from the online flag and the authorization screen.
 * GetItems and GetGroupsArticle expose the test variants and the grid for export.
 */
using WiCommPro.Globals;
using GlacialComponents.Controls.GlacialListView;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.BaseClass;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
	/// <summary>
	/// Before the context menu is used, SetDevice and SetAutorization must both have been called,
	/// because the menu handlers read _assistant and _authorize_screen without a null check.
	/// </summary>
	public class SoakTestWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IPopup
	{
        #region Fields

        /// <summary>
        /// These indices must match the column order added in InitializeComponent: number, label,
        /// test.
        /// </summary>
        const int COLUMN_INDEX_NUMBER = 0;
        const int COLUMN_INDEX_LABEL = 1;
        /// <summary>
        /// The test column is the only checkbox column (glvColumn3 in InitializeComponent), so it
        /// is the column that OnGlacialListViewItemCheck reports.
        /// </summary>
        const int COLUMN_INDEX_TEST = 2;

        /// <summary>
        /// The parent screen is both the event source that drives refreshes and the receiver of
        /// transfer bundles, reached by casting it to ITransferEventFireProvider.
        /// </summary>
        private IScreen _parent_ui;
        /// <summary>
        /// Stays null until SetDevice. It holds the row and column to variant mapping, the save
        /// flag and the cell colouring.
        /// </summary>
        private Assistant _assistant;
        private Device _device;
        /// <summary>
        /// Set through SetOnline. It affects only whether send and receive are enabled in the menu.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Set through SetAutorization. The menu Opening handler reads its AllowSend, AllowReceive
        /// and AllowRestoreDefaults flags.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Handed to the grid in InitializeGUI for its keyboard handling.
        /// </summary>
        private KeyStroke _key_stroke;
        /// <summary>
        /// Together with LastZone this is a half-open zone range, and each row index is the zone
        /// minus FirstZone.
        /// </summary>
        private int FirstZone;
        private int LastZone;

        private string ModuleName;
        /// <summary>
        /// Used by FunctionName to prefix logged method names and passed to the shared logger on
        /// first construction.
        /// </summary>
        private string ClassName;

        /// <summary>
        /// Static, so all instances share the one logger taken from AppDomain data.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private decimal DeviceVer;

        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Only the zone range is stored here. The grid stays empty until SetDevice and then
        /// Populate or a parent populate event.
        /// </summary>
        public SoakTestWindow(IScreen parent_ui, int FirstZone, int LastZone)
        {
            _parent_ui = parent_ui;
            _editable = true;
            _key_stroke = new KeyStroke();
            this.FirstZone = FirstZone;
            this.LastZone = LastZone;
            DeviceVer = new decimal();

            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            // GetCurrentMethod runs inside the constructor, so DeclaringType is this class and
            // ClassName becomes "SoakTestWindow".
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is static and fetched once from AppDomain data under "LOG4NET". Every
            // later instance reuses it.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                // This call sits inside the null check, so only the first instance sets the class
                // name on the shared log.
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            // The designer controls must exist before InitializeGUI and the menu wiring touch
            // them.
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // Subscribing to the parent's events keeps this dialog in step with the parent's
            // populate and post. Dispose removes both handlers.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }
        #region IPopup Members
        #region Properties

        public bool IsScreenInFocus { get; set; }

        #endregion Properties 
        /// <summary>
        /// Builds the qualified name used in log entries. For example,
        /// "copyTextGridBasedtoolStripMenuItem_Click" becomes
        /// "SoakTestWindow.copyTextGridBasedtoolStripMenuItem_Click".
        /// </summary>
        private  string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }
        private void InitializeGUI()
        {
            // The button strip takes its width from the shared GUI constant so the bottom-right
            // buttons line up with other screens.
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;

            //--------------
            // configure GlacialListView properties for proper UI
            //--------------
            glacialListViewZones.WordWrap = false;
            // These settings override the designer values for WordWrap, AlternatingColors and
            // ActivateRowHeader.
            glacialListViewZones.AlternatingColors = false;

            glacialListViewZones.ActivateRowHeader = true;

            // Readonly index of row column label
            glacialListViewZones.AddReadOnlyColumn(COLUMN_INDEX_LABEL);

            glacialListViewZones.ActivateTransparentSelection();

            glacialListViewZones.SetResourceExtension(GlacialExtension.ResourceManager);

            // Keyboard functionality 
            glacialListViewZones.SetKeyStroke(_key_stroke);

        }
        /// <summary>
        /// The menu reaches the grid through the designer's ContextMenuStrip property. Only the
        /// Opening and Click handlers are wired here.
        /// </summary>
        private void InitializeContextMenus()
        {
            // General
            contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridBased_Opening);

            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Refreshes only the single cell bound to the posted item. Rows that this grid did not
        /// link are left alone.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // _assistant exists only after SetDevice. Until then, parent notifications are
            // ignored.
            if (_assistant != null)
            {
                int index = 0;
                int row = 0;
                int column = 0;

                // Only an item that this grid linked is refreshed. A match also marks the dialog
                // as needing a save.
                if (_assistant.SearchElement(e.Item, ref index, ref row, ref column))
                {
                    // Linkage is called again so the cell gets the new value, is linked again and
                    // is recoloured, exactly as in Populate.
                    GLVSubItem subItem = Linkage(row, column, e.Item);
                    _assistant.UpdateGLVSubItem(glacialListViewZones, row, column, subItem);
                    _assistant.NeedSave();
                }
            }
        }
        /// <summary>
        /// Every parent populate clears and rebuilds all rows from the supplied bank.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            // The parent's populate event rebuilds the grid from the bank it supplies.
            if (_assistant != null)
            {
                Populate(e.Bank);
            }
        }
        /// <summary>
        /// SourceControl is the control the menu opened over, which is the zone grid here. It can
        /// be null when the menu was not opened from a control.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }
        /// <summary>
        /// Builds a restore-defaults bundle for the selected cells and passes it to the parent for
        /// the transfer.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control grid = GetGridBased();
            if (grid != null)
            {
                // Restore defaults does not check online state, unlike send and receive in the
                // Opening handler.
                Bundle BundleData = _assistant.GenerateBandle(_parent_ui, grid, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(BundleData);
                ((GLListView)grid).ClearCellSelection();
            }
        }
        /// <summary>
        /// Receive skips the ValidateChildren check that send runs, because cell values are not
        /// sent in this direction.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control grid = GetGridBased();
            if (grid != null)
            {
                Bundle BundleData = _assistant.GenerateBandle(_parent_ui, grid, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(BundleData);
                ((GLListView)grid).ClearCellSelection();
            }
        }
        /// <summary>
        /// Exceptions from building the clip text or writing to the clipboard are logged and
        /// swallowed, so a failed copy never ends the dialog.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control grid = GetGridBased();
                if (grid != null)
                {
	                string textCopyToClipboard = _assistant.ClipText(grid);
	                // An empty clip text leaves the clipboard as it was.
	                if(textCopyToClipboard.Length > 0)
	                {
                        Clipboard.SetText(textCopyToClipboard);
	                }
                }
            }
            catch (Exception ex)
            {
	            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Only a grid that passes validation is sent. The selection is cleared only after a bundle
        /// has been handed on.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control grid = GetGridBased();
            if (grid != null)
            {
                // Invalid cells stop the send before any bundle is built, and the user gets a
                // warning instead.
                if (_assistant.ValidateChildren((GLListView)grid))
                {
                    Bundle BundleData = _assistant.GenerateBandle(_parent_ui, grid, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(BundleData);
                    ((GLListView)grid).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Runs before the menu appears and sets the enabled state of every item for the cell under
        /// the mouse. Setting e.Cancel stops the menu from showing at all.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast assumes the menu's source is a GLListView, which holds for the single grid
            // that uses this menu.
            GLListView grid = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (grid != null)
            {
                GLVSubItem sub_item = grid.GetCurrentMouseCell();
                int column = grid.GetCurrentMouseCellColumn();
                // Column 0 holds the zone number and has no variant behind it, so the menu is not
                // shown there or over an empty area.
                if (sub_item == null || column == 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    // in this window there are just ReadOnly columns that has "No" label, therefore we don't have to check column availability here.

                    bool ReadonlyRowColumnsCleared = _assistant.CheckSelectedCellsReadonlyColumn(grid);

                    // Send and receive need a live connection. Send and restore defaults are also
                    // disabled when the selection includes read-only cells.
                    sendGridBasedtoolStripMenuItem.Enabled = _online ? (_authorize_screen.AllowSend && !ReadonlyRowColumnsCleared) : false;
                    receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
                    // Restore defaults ignores _online. It depends only on authorization and on
                    // the selection having no read-only cells.
                    restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (_authorize_screen.AllowRestoreDefaults && !ReadonlyRowColumnsCleared);
                    // Copy is offered only for a single selected cell.
                    copyTextGridBasedtoolStripMenuItem.Enabled = grid.SelectedCells.Count > 1 ? false : true;
                }
            }
        }

        /// <summary>
        /// In this method - first also declared GLSubItem object for writing there result of linking.
        /// and writing properteis of subitem opjects.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            SerializeTypeConvert Convert = new SerializeTypeConvert();
            bool ValidValue = true;
            // With no item, the cell is only coloured as invalid and is not linked.
            if (item == null)
            {
                Validator.SetColor(subItem, false);
                return subItem;
            }
            switch (column)
            {
                case COLUMN_INDEX_LABEL:
                    subItem.Text = (String)item.Value;
                    // The label column is read-only, so its value is passed to SetColor as not
                    // valid for editing.
                    ValidValue = false;
                    break;
                case COLUMN_INDEX_TEST:
                    // The test column is a checkbox column, so the variant value is expected to be
                    // a Boolean.
                    subItem.Checked = (Boolean)item.Value;
                    break;
            }

            // Registers the variant at this row and column, colours the cell (ValidValue is false
            // for labels), and stores the cell's value on the assistant.
            _assistant.Linkage(row, column, item);
            _assistant.SetColor(column, subItem, item, ValidValue);
            _assistant.StoreSubItemValue(subItem, item);

            return subItem;
        }
        /// <summary>
        /// Needs SetDevice first, because _assistant is used with no null check.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            // Without a device nothing is added, but layout is still suspended and resumed as a
            // pair.
            if (_device != null)
            {
                // Clearing first means that repeated populates replace the rows and do not add to
                // them.
                glacialListViewZones.Items.Clear();
                SerializeTypeConvert Convert = new SerializeTypeConvert();

                // FirstZone is inclusive and LastZone exclusive, and grid rows are zero-based
                // while zone variant names are one-based. For example, FirstZone 8 and LastZone 16
                // give rows 0 to 7 for zones 9 to 16, numbered "1" to "8" in the first column.
                for (int i= FirstZone; i<LastZone; i++)
                {
                    int row = i - FirstZone;
                    GLVItem ctrlListItem = new GLVItem(); // Item in ListView

                    // Column (Index)
                    GLVSubItem ctrlListSubItem = new GLVSubItem(Convert.ToString(row+1));
                    // Label
                    GLVSubItem ctrlListSubItem1 = Linkage(row, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Zone.GetLabel(i+1)));
                    // The label and test cells are built through Linkage so the assistant records
                    // each row and column against its variant. SearchElement and SetValue later
                    // depend on that mapping.
                    GLVSubItem ctrlListSubItem2 = Linkage(row, COLUMN_INDEX_TEST, Bank.GetItem(VariantNames.Zone.GetTest(i+1)));

                    // The sub-items are added in column order, so their positions match
                    // COLUMN_INDEX_LABEL and COLUMN_INDEX_TEST.
                    ctrlListItem.SubItems.Add(ctrlListSubItem);
                    ctrlListItem.SubItems.Add(ctrlListSubItem1);
                    ctrlListItem.SubItems.Add(ctrlListSubItem2);
                    glacialListViewZones.Items.Add(ctrlListItem);
                }
            }
            _assistant.ResumeLayout(this);
        }


        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// The designer also gives buttonCancel DialogResult.Cancel and makes it the form's
        /// CancelButton, so Escape closes the dialog the same way.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Starts group numbering at 1 for a standalone export.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }

        /// <summary>
        /// StartGroupIndex is consumed and advanced by one, so a caller chaining several windows
        /// continues the numbering. For example, passing 1 produces group 1 and leaves 2.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            List<Group> Article = new List<Group>();
            // This assistant has no device and is used only to trim the window title into a group
            // label.
            Assistant Assist = new Assistant();

            int Index = 1;
            // The post-increment gives this group the incoming index and hands the next number
            // back to the caller.
            Group Group = new Group(StartGroupIndex++, Assist.TrimLabelText(this.Text));
            // The group holds exactly one entry, at index 1: the zone grid together with the
            // variant names the assistant linked to it.
            Group.Add(Index, new TeldaNix.Configuration.Forms.Article.Grid(Index, glacialListViewZones, _assistant.GetVariantNames(glacialListViewZones)));
            Article.Add(Group);

            return Article;
        }

        /// <summary>
        /// Only the soak-test variants are returned, one per zone in the same FirstZone to LastZone
        /// range. Labels are not included.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> ListItems = new List<VariantItem>();

            for (int i = FirstZone; i < LastZone; i++)
            {
                ListItems.Add(_assistant.GetItem(VariantNames.Zone.GetTest(i+1)));
            }
            return ListItems;
        }

        public bool IsValidate()
        {
            return true;
        }
        public bool IsSaved()
        {
            // Reads the assistant's save flag, which can change in OnParentPostFinished through
            // NeedSave.
            return _assistant.Saved;
        }
        public bool Editable
        {
            get
            {
                return (_editable);
            }
            set
            {
                _editable = value;

                // The grid is left out of the lock, so it stays usable when the dialog is not
                // editable.
                Control[] exclude_controls = new Control[]
			    {  
				    glacialListViewZones
			    };

                // Passing !_editable locks every control other than the grid when the dialog is
                // not editable, and unlocks them when it is.
                _assistant.LockControls(!_editable, exclude_controls);

                // Hiding OK when not editable leaves Cancel as the only way to close.
                buttonOK.Visible = _editable;
            }
        }
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        /// <summary>
        /// The assistant is created here, so this must be called before Populate, the menu actions,
        /// Editable or IsSaved.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Stores the version passed in on the instance.
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
        }
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }
        /// <summary>
        /// Wired to the grid's ItemCheck event in InitializeComponent. The new check state is
        /// written to the variant linked at this row and column.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            // The row index comes from the item's position in the grid, so it matches the row
            // given to Linkage only while the rows stay in Populate order.
            int row = glacialListViewZones.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            // Only Checked maps to true. Unchecked and Indeterminate both map to false.
            bool value = (args.NewCheckValue == CheckState.Checked);
            _assistant.SetValue(row, column, value);
        }
        #endregion

        /// <summary>
        /// The parent outlives this dialog, so both handlers must be removed or the parent would
        /// keep calling into a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The parent handlers are removed whether or not disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiCommPro.SoakTestWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.glacialListViewZones = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel1.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.glacialListViewZones);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // glacialListViewZones
            // 
            this.glacialListViewZones.AccessibleDescription = null;
            this.glacialListViewZones.AccessibleName = null;
            this.glacialListViewZones.ActivateRowHeader = false;
            this.glacialListViewZones.ActiveCellSelection = true;
            this.glacialListViewZones.AllowReadonlyColumnSelection = false;
            this.glacialListViewZones.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewZones.AlternatingColors = true;
            resources.ApplyResources(this.glacialListViewZones, "glacialListViewZones");
            this.glacialListViewZones.AutoHeight = true;
            this.glacialListViewZones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewZones.BackgroundImage = null;
            this.glacialListViewZones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNumber";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 120;
            glvColumn3.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn3.CheckBoxes = true;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnTest";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 165;
            this.glacialListViewZones.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3});
            this.glacialListViewZones.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewZones.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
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
            this.glacialListViewZones.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            // 
            // contextMenuStripGridBased
            // 
            this.contextMenuStripGridBased.AccessibleDescription = null;
            this.contextMenuStripGridBased.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.BackgroundImage = null;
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
            this.sendGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.sendGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            this.sendGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            this.sendGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            this.receiveGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.receiveGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            this.receiveGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            this.receiveGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            this.restoreDefaultsGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.restoreDefaultsGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            this.restoreDefaultsGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            this.restoreDefaultsGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.copyTextGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            this.copyTextGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            this.panelButtonRAlign.AccessibleDescription = null;
            this.panelButtonRAlign.AccessibleName = null;
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.BackgroundImage = null;
            this.panelButtonRAlign.Font = null;
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackgroundImage = null;
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            this.gpanel1.AccessibleDescription = null;
            this.gpanel1.AccessibleName = null;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BackgroundImage = null;
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.Font = null;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // SoakTestWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImage = null;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoakTestWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Panel panel1;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        /// <summary>
        /// This is the form's AcceptButton, so Enter closes with OK while it is visible. The
        /// Editable setter hides it.
        /// </summary>
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        /// <summary>
        /// Its three columns are defined in InitializeComponent in the order the COLUMN_INDEX
        /// constants expect.
        /// </summary>
        private GLListView glacialListViewZones;
        private Panel panel4;
        private GPanel gpanel1;
        /// <summary>
        /// Shared by all four grid actions. Its Opening handler decides which of them are enabled.
        /// </summary>
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

    }
}
