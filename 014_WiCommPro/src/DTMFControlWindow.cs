/*
 * Presents a dialog for assigning each of eight DTMF codes to an output, shown as a two-column
 * grid whose second column is a drop-down of output labels. The host calls SetDevice (which
 * creates the Assistant that every grid operation goes through), SetAutorization and SetOnline.
 * The parent's PopulateFinished event then rebuilds the rows, and its PostFinished event refreshes
 * single cells as values are posted. User edits flow from BeforeCellEdit, which fills the combo
 * box, to AfterCellEdit, which validates the value and writes it through the Assistant. The
 * context menu packages the selected cells into a Bundle and hands it to the parent to send,
 * receive or restore defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using Resources = WiCommPro.Properties.Resources;
using WiCommPro.Globals;
using WiCommPro.VariantNames;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace WiCommPro
{
    public class DTMFControlWindow : FormEx, IPopup
    {
        const int OUTPUT_TYPE_FOLLOW_CODE_ID = 4;
        /// <summary>
        /// Number of grid rows Populate builds, one per DTMF code, numbered 1 to 8 in the row
        /// header column.
        /// </summary>
        const int DTNF_COUNT = 8;
        /// <summary>
        /// Column indexes in glacialListViewDTMF; COLUMN_INDEX_OUTPUT also keys the drop-down list
        /// kept by the Assistant.
        /// </summary>
        const int COLUMN_INDEX_DTNF_NUMBER = 0;
        const int COLUMN_INDEX_OUTPUT = 1;
        /// <summary>
        /// Created by SetDevice. The parent event handlers return early while it is null, but
        /// Populate, the menu handlers and the IPopup members use it directly, so SetDevice must
        /// come first.
        /// </summary>
        Assistant _assistant;
        Device _device;
        IScreen _parent_ui;
        bool _online;
        bool _editable;
        /// <summary>
        /// Set by SetAutorization and read each time the context menu opens, so it must be set
        /// before the user right-clicks the grid.
        /// </summary>
        Screen _authorize_screen;
        string ModuleName;
        string ClassName;
        /// <summary>
        /// Shared by all instances and taken from the AppDomain data slot only when still null;
        /// used to log failures of the copy command.
        /// </summary>
        static private RalnotixLoggingClass _RalnotixLoggingClass;
        decimal DeviceVer = 0;

        IContainer components;
        Panel panel2;
        Panel panel6;
        ButtonBlack buttonCancel;
        ButtonBlack buttonOK;
        Panel panelButtonRAlign;
        Panel panel1;
        GPanel gpanel1;
        Panel panel4;
        Panel panel2Way;
        GLListView glacialListViewDTMF;
        ContextMenuStrip contextMenuStripGridBased;
        ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

        public DTMFControlWindow(IScreen parent_ui)
        {
            _parent_ui = parent_ui;
            _editable = true;
            // Resolved once here; ClassName is the prefix FunctionName puts on logged method
            // names.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            InitializeComponent();
            // Runs after InitializeComponent so its settings override the designer's, e.g.
            // AlternatingColors true becomes false and ActivateRowHeader false becomes true.
            InitializeGUI();
            InitializeContextMenus();

            // We use ParentUI thru extended interface (IScreen), because the screen may have different views,
            // say "per set" it currently applicable to screens which have several Sets, but to other child views
            // too, should they be provided.
            _parent_ui.PopulateFinished += OnParentPopulateFinished;
            // Both handlers are removed in Dispose, so the parent does not keep delegates to a
            // closed window.
            _parent_ui.PostFinished += OnParentPostFinished;
        }

        /// <summary>
        /// Builds the qualified name for log entries, e.g. copyTextGridBasedtoolStripMenuItem_Click
        /// gives DTMFControlWindow.copyTextGridBasedtoolStripMenuItem_Click.
        /// </summary>
        string FunctionName(string name)
        {
            String buffer;
            buffer = String.Format("{0}.{1}", ClassName, name);
            return (buffer);
        }


        void InitializeGUI()
        {
            glacialListViewDTMF.WordWrap = false;
            // We do NOT want Alternation color technique apply to outpout subsession.
            glacialListViewDTMF.AlternatingColors = false;
            glacialListViewDTMF.ActivateRowHeader = true;
            glacialListViewDTMF.ActivateTransparentSelection();
            glacialListViewDTMF.SetResourceExtension(GlacialExtension.ResourceManager);

            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += contextMenuStripGridBased_Opening;
            sendGridBasedtoolStripMenuItem.Click += sendGridBasedtoolStripMenuItem_Click;
            receiveGridBasedtoolStripMenuItem.Click += receiveGridBasedtoolStripMenuItem_Click;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += restoreDefaultsGridBasedtoolStripMenuItem_Click;
            copyTextGridBasedtoolStripMenuItem.Click += copyTextGridBasedtoolStripMenuItem_Click;
        }

        /// <summary>
        /// Refreshes one cell after the parent has posted a value: SearchElement finds the row and
        /// column holding e.Item, Linkage builds a new subitem, the grid cell is replaced and the
        /// Assistant is marked as needing a save. Items the grid does not hold are ignored.
        /// </summary>
        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
                return;

            int rowIndex = 0;
            int foundColumnIndex = 0;
            if (_assistant.SearchElement(e.Item, ref rowIndex, ref foundColumnIndex))
            {
                // For now we know this is not rowheader column 
                var subItem = Linkage(rowIndex, foundColumnIndex, e.Item);
                _assistant.UpdateGLVSubItem(glacialListViewDTMF, rowIndex, foundColumnIndex, subItem);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the bank the parent just populated; ignored until SetDevice has
        /// run.
        /// </summary>
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Builds the drop-down choices for the output column: one entry per wired and X10 output,
        /// valued with the 1-based output number and labelled with the text stored in the bank.
        /// With 4 wired and 2 X10 outputs the list holds values 1 to 6.
        /// </summary>
        void PopulateDropDownResources(BankStorage bank)
        {
            List<DropDownItem> items = new List<DropDownItem>();

            for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
            {
                // Output labels are looked up by 1-based number, hence i + 1.
                VariantItem outputItem = bank.GetItem(IOExpander.GetOutputLabel(i + 1), TagItemBehavior.Stored);
                items.Add(new DropDownItem(i + 1, (string)outputItem.Value));
            }

            _assistant.AddDropDownResources(COLUMN_INDEX_OUTPUT, items);
        }

        Control GetGridBased()
        {
            // The ContextMenuStrip.SourceControl Property is set automatically before the ContextMenuStrip is shown. 
            // Use this property to determine the Control or ToolStrip that is currently displaying the context menu. 
            // If more than one control or ToolStrip uses the same ContextMenuStrip, you can use this method to share 
            // one context menu between multiple controls.
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Restore defaults, receive and send follow one pattern: the Assistant turns the selected
        /// cells of the grid that opened the menu into a Bundle, the parent fires it as a transfer
        /// request, and the cell selection is cleared.
        /// </summary>
        void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control currentControl = GetGridBased();
            if (currentControl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, currentControl, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView) currentControl).ClearCellSelection();
            }
        }

        void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control currentControl = GetGridBased();
            if (currentControl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, currentControl, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView) currentControl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the selection as text. An empty result is skipped because Clipboard.SetText
        /// rejects an empty string, and any exception is logged rather than shown.
        /// </summary>
        void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control currentControl = GetGridBased();
                if (currentControl != null)
                {
                    string copyText = _assistant.ClipText(currentControl);
                    if (copyText.Length > 0)
                    {
                        Clipboard.SetText(copyText);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Unlike receive and restore, send first validates the grid and shows a warning instead of
        /// sending when ValidateChildren fails.
        /// </summary>
        void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control currentControl = GetGridBased();
            if (currentControl != null)
            {
                if (_assistant.ValidateChildren((GLListView)currentControl))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, currentControl, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                    ((GLListView)currentControl).ClearCellSelection();
                }
                else
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancels the menu when the mouse is not over a cell. Otherwise send and receive need an
        /// online device plus the matching permission, send and restore defaults are also blocked
        /// when CheckSelectedCellsReadonlyColumn reports a read-only column, and copy is offered
        /// only for at most one selected cell.
        /// </summary>
        void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView gridView = glacialListViewDTMF;
            var currentControl = gridView.GetCurrentMouseCell();
            if (currentControl == null)
                e.Cancel = true;
            else
            {
                bool readonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(gridView);

                sendGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend && !readonlyColumn;
                receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !readonlyColumn;
                copyTextGridBasedtoolStripMenuItem.Enabled = (gridView.SelectedCells.Count <= 1);
            }
        }

        /// <summary>
        /// Maps an item's value to an output number only when that value exists in the output
        /// drop-down, else returns 0. With choices 1 to 6, a value of 3 gives 3 and a value of 9
        /// gives 0.
        /// </summary>
        int GetOutputDTMFAassign(VariantItem item)
        {
            List<DropDownItem> items = _assistant.GetDropDownResources(COLUMN_INDEX_OUTPUT);
            int assignOutputIndex = 0;
            foreach (DropDownItem d in items)
            {
                if ((int)item.Value == (int)d.Value)
                {
                    assignOutputIndex = (int)item.Value;
                    break;
                }
            }
            return assignOutputIndex;
        }

        /// <summary>
        /// Builds the display subitem for one cell: a null item is coloured as invalid, the output
        /// column gets the text for its matched output number, and the Assistant records the cell's
        /// link to the item, colours the subitem and stores the value on it.
        /// </summary>
        GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();

            SerializeTypeConvert converter = new SerializeTypeConvert();
            bool valueStatus = true;
            if (item == null)
                Validator.SetColor(subItem, false);

            if (column == COLUMN_INDEX_OUTPUT)
            {
                _assistant.AssignSubItemText(subItem, column, GetOutputDTMFAassign(item));
            }

            _assistant.Linkage(row, column, item);
            _assistant.SetColor(column, subItem, item, valueStatus);
            _assistant.StoreSubItemValue(subItem, item);

            return subItem;
        }

        /// <summary>
        /// Requires SetDevice to have run. Layout is suspended while the drop-down list is rebuilt
        /// and the eight rows are recreated; each new row receives only its 1-based row number
        /// subitem here.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                SerializeTypeConvert converter = new SerializeTypeConvert();

                PopulateDropDownResources(Bank);

                // We populate rows for DTMF assignment (8) 
                glacialListViewDTMF.Items.Clear();

                for (int i = 0; i < DTNF_COUNT; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem subItem;

                    // Row header 
                    subItem = new GLVSubItem(converter.ToString(i + 1));

                    item.SubItems.Add(subItem);

                    glacialListViewDTMF.Items.Add(item);
                }
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Starts group numbering at 1 for callers that do not chain several windows.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int indexer = 1;
            return GetGroupsArticle(ref indexer);
        }

        /// <summary>
        /// Describes the window for an article as one group titled with the form's text and holding
        /// a single grid entry; StartGroupIndex is advanced by one so the caller can continue
        /// numbering after it.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant Help = new Assistant();
            List<Group> groups = new List<Group>();
            int indexer = 1;
            Group group = new Group(StartGroupIndex++, this.Text);
            group.Add(indexer, new Grid(indexer++, glacialListViewDTMF, _assistant.GetVariantNames(glacialListViewDTMF)));
            groups.Add(group);
            return groups;
        }
        #region IPopup Members

        /// <summary>
        /// Returns the items the Assistant tracks, filtered to normal items.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return (_assistant.GetItems(TagItemFilter.NormalOnly, false));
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
        /// Setting false locks the grid and hides OK so the dialog can only be cancelled; setting
        /// true unlocks the grid and shows OK again.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                Control[] Controls = new Control[] { glacialListViewDTMF };
                _assistant.LockControls(!_editable, Controls);
                buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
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
        /// Runs before an embedded editor opens: the editor takes the form's font and, for the
        /// output column, is filled with the current drop-down choices.
        /// </summary>
        void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView gridView = (GLListView)source;

            args.Control.Font = this.Font;

            if (args.Column == COLUMN_INDEX_OUTPUT)
            {
                // Populate drop-down list
                Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
            }
        }

        /// <summary>
        /// Reads the edited value, either the Value of the combo box's selected DropDownItem or a
        /// text box's text, validates it, and writes it through the Assistant only when valid. The
        /// cell is coloured by the result, and the value is stored on the subitem whether or not it
        /// passed, so an invalid entry stays visible.
        /// </summary>
        void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView gridView = (GLListView)source;
            int row = gridView.Items.IndexOf(args.Item);
            int column = args.Column;

            object item = null;

            // Read Hardware value
            Control control = args.Control;

            GLVSubItem subItem = args.Item.SubItems[column];

            // Exact type checks: any other control type, including a subclass, leaves item null.
            if (control.GetType() == typeof(GComboBox))
            {
                item = (DropDownItem)((GComboBox)control).SelectedItem;
                item = ((DropDownItem)item).Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                item = ((GTextBox)control).Text;
            }

            bool valueStatus = _assistant.ValidateValue(row, column, item);

            // Set the remote panel value (Hardware)
            if (valueStatus)
                _assistant.SetValue(row, column, item);

            bool notReadonlyColumn = !(gridView.IsReadOnlyColumn(column));

            Validator.SetColor(subItem, valueStatus, notReadonlyColumn);

            _assistant.StoreSubItemValue(subItem, item);
        }

        #endregion

        void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Unsubscribes from the parent whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _parent_ui.PopulateFinished -= OnParentPopulateFinished;
            _parent_ui.PostFinished -= OnParentPostFinished;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a gradient header panel, the grid panel and a bottom button panel. The
        /// output column opens its combo box on double click, OK is the accept button, and
        /// buttonCancel is the CancelButton and also carries DialogResult.Cancel.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DTMFControlWindow));
            GLVColumn glvColumn1 = new GLVColumn();
            GLVColumn glvColumn2 = new GLVColumn();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonCancel = new ButtonBlack();
            this.buttonOK = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panel1 = new Panel();
            this.panel2Way = new Panel();
            this.glacialListViewDTMF = new GLListView();
            this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.gpanel1 = new GPanel();
            this.panel4 = new Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
            this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
            this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
            this.buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
            this.buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.glacialListViewDTMF);
            this.panel2Way.Name = "panel2Way";
            // 
            // glacialListViewDTMF
            // 
            resources.ApplyResources(this.glacialListViewDTMF, "glacialListViewDTMF");
            this.glacialListViewDTMF.ActivateRowHeader = false;
            this.glacialListViewDTMF.ActiveCellSelection = true;
            this.glacialListViewDTMF.AllowReadonlyColumnSelection = false;
            this.glacialListViewDTMF.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glacialListViewDTMF.AlternatingColors = true;
            this.glacialListViewDTMF.AutoHeight = true;
            this.glacialListViewDTMF.BackColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewDTMF.BorderStyle = BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 130;
            glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
            glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnAssignUO";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 142;
            this.glacialListViewDTMF.Columns.AddRange(new GLVColumn[] { glvColumn1, glvColumn2 });
            this.glacialListViewDTMF.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewDTMF.ControlStyle = GLVControlStyles.SuperFlat;
            this.glacialListViewDTMF.DrawSortArrows = false;
            this.glacialListViewDTMF.ForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewDTMF.GridColor = Color.FromArgb(203, 208, 212);
            this.glacialListViewDTMF.HeaderHeight = 21;
            this.glacialListViewDTMF.HotItemTracking = true;
            this.glacialListViewDTMF.HotTrackingColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewDTMF.Name = "glacialListViewDTMF";
            this.glacialListViewDTMF.ReadOnly = false;
            this.glacialListViewDTMF.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glacialListViewDTMF.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewDTMF.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewDTMF.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glacialListViewDTMF.ShowFocusRect = false;
            this.glacialListViewDTMF.SnapLastColumn = true;
            this.glacialListViewDTMF.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewDTMF.WordWrap = true;
            this.glacialListViewDTMF.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewDTMF.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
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
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // DTMFControlWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTMFControlWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
