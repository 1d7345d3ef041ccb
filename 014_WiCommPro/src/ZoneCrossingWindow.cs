/*
 * Shows a grid of zone-crossing entries for a device and lets the user edit, send, receive and
 * restore them through the parent detectors screen. Each row holds two zones, a time and a
 * correlation. After SetDevice creates the Assistant, the parent's PopulateFinished event rebuilds
 * every row from a bank, and its PostFinished event repaints the single cell whose variant
 * changed. Cell edits pass through BeforeCellEdit, which fills dropdowns or numeric ranges, and
 * AfterCellEdit, which validates and stores the value. The context menu turns the selected cells
 * into a Bundle that is handed back to the parent to transfer. SetDevice must come before
 * Populate, Editable or any menu action, and SetAutorization must come before the menu opens,
 * because these read the Assistant and the authorization screen.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using WiCommPro.Properties;
using WiCommPro.Globals;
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
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
    public partial class ZoneCrossingWindow : FormEx, IPopup
    {
        /// <summary>
        /// Positions of the grid columns. Column 0 only shows the 1-based row number and is never
        /// validated or linked to a variant. Clicking it in the menu handlers means "act on the
        /// whole grid".
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_ZONE_CROSS_1 = 1;
        private const int COLUMN_INDEX_ZONE_CROSS_2 = 2;
        private const int COLUMN_INDEX_TIME = 3;
        private const int COLUMN_INDEX_CORRELATION = 4;

        private IScreen _parent_ui;
        private Device _device;
        private Assistant _assistant;
        /// <summary>
        /// Set by SetOnline. While false, the Send and Receive menu items stay disabled whatever
        /// the authorization allows.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Authorization rights read each time the context menu opens. It must be set through
        /// SetAutorization first.
        /// </summary>
        private Screen _authorize_screen;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so every instance shares the one logger fetched by the first constructor call.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private decimal DeviceVer;

        /// <summary>
        /// Subscribes to the parent's populate and post events, so data only arrives once the
        /// parent raises them. The handlers ignore events until SetDevice has created the
        /// Assistant.
        /// </summary>
        public ZoneCrossingWindow(IScreen parent_ui)
        {
            _parent_ui = parent_ui;
            _editable = true;
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            
            if (_RalnotixLoggingClass == null)
            {
                // Relies on a logging object having been stored under the "LOG4NET" key in the
                // app-domain data before the first window is built.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            DeviceVer = new decimal();
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
            PopulateGlacialListViewEmbeddedControlTemplate();
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }

        /// <summary>
        /// Prefixes a method name with the class name for log entries, e.g.
        /// "ZoneCrossingWindow.copyText...".
        /// </summary>
        private string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGUI()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            glacialListViewZones.WordWrap = false;
            glacialListViewZones.AlternatingColors = false;
            glacialListViewZones.ActivateRowHeader = true;
            glacialListViewZones.ActivateTransparentSelection();
            glacialListViewZones.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedToolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
                return; // Didn't finish initialization

            int Row = 0;
            int Column = 0;
            int Value = 0;

            // SearchElement fills the three ref values only when the posted variant belongs to
            // this grid. Items from other screens fall through and change nothing.
            if (_assistant.SearchElement(e.Item, ref Row, ref Column, ref Value))
            {
                GLVSubItem a = Linkage(Column, Value, e.Item); // update value from e.Item
                _assistant.UpdateGLVSubItem(this.glacialListViewZones, Column, Value, a);// Paint value on control
                // Marks unsaved changes, so IsSaved reports false after a value is pushed in from
                // the parent.
                _assistant.NeedSave();// Panel need to save after new data updated.
            }
        }
                
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return; // Didn't finish initialization
            Populate(e.Bank);
        }

        /// <summary>
        /// The grid the context menu was opened on, or null if the menu was not opened over a
        /// control.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                Bundle bandle;
                // Right-clicking the number column restores defaults for the whole grid. Any other
                // column restores only the selected cells.
                if (this.glacialListViewZones.GetCurrentMouseCellColumn() != COLUMN_INDEX_NUMBER)
                    bandle = _assistant.GenerateBandle(this._parent_ui, c, tagOperationDirection.RestoreDefaults);
                else
                    bandle = _assistant.GenerateBandleAll(this._parent_ui, c, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bandle);

                ((GLListView)c).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same column rule as restore defaults: the number column requests every cell, and any
        /// other column requests only the selection.
        /// </summary>
        void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                Bundle bandle;
                if (this.glacialListViewZones.GetCurrentMouseCellColumn() != COLUMN_INDEX_NUMBER)
                    bandle = _assistant.GenerateBandle(this._parent_ui, c, tagOperationDirection.Receive);
                else
                    bandle = _assistant.GenerateBandleAll(this._parent_ui, c, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bandle);

                ((GLListView)c).ClearCellSelection();
            }
        }

        /// <summary>
        /// Failures here are logged instead of shown, so a clipboard error does not interrupt the
        /// user.
        /// </summary>
        void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = GetGridBased();

                if (c != null)
                {
                    string strcopy = _assistant.ClipText(c);
                    // An empty clip text leaves the clipboard untouched.
                    if (strcopy.Length > 0)
                        Clipboard.SetText(strcopy);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only cells that pass validation can be sent one by one. A whole-grid send from the
        /// number column skips that requirement.
        /// </summary>
        void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                bool State = false;
                // Runs every attached cell editor's validation before deciding. Invalid cells get
                // their colours updated even when the send is refused.
                State = _assistant.ValidateChildren((GLListView)c); // invoke all the validating event for all cell editor attached.
                int ColumnOperation = this.glacialListViewZones.GetCurrentMouseCellColumn();
                // With the number column clicked, sending goes ahead even if State is false. With
                // any other column, a false State shows the invalid-data warning instead.
                if (ColumnOperation == COLUMN_INDEX_NUMBER || State)
                {
                    Bundle bandle;
                    if (ColumnOperation != COLUMN_INDEX_NUMBER)
                        bandle = _assistant.GenerateBandle(this._parent_ui, c, tagOperationDirection.Send);
                    else
                        bandle = _assistant.GenerateBandleAll(this._parent_ui, c, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bandle);

                    ((GLListView)c).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                    Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Enables menu items from connection state, rights and selection each time the menu opens.
        /// </summary>
        void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView glv = ((GLListView)((ContextMenuStrip)sender).SourceControl);
            if (glv != null)
            {
                GLVSubItem selectedItem = glv.GetCurrentMouseCell();
                int column = glv.GetCurrentMouseCellColumn();

                // No menu appears when the right-click is not over a cell.
                if (selectedItem == null)
                {
                    e.Cancel = true;
                    return;
                }
                
               
                // A read-only column in the selection blocks Send and Restore Defaults but not
                // Receive.
                bool readonly_column_selected = _assistant.CheckSelectedCellsReadonlyColumn(glv);

                // Example: online with AllowSend true but a read-only cell selected gives Send
                // disabled. Offline, Send is always disabled.
                sendGridBasedtoolStripMenuItem.Enabled = _online ? this._authorize_screen.AllowSend && !readonly_column_selected : false;
                receiveGridBasedtoolStripMenuItem.Enabled = _online ? this._authorize_screen.AllowReceive : false;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && !readonly_column_selected;
                // Copy is allowed only for zero or one selected cell.
                copyTextGridBasedToolStripMenuItem.Enabled = (glv.SelectedCells.Count <= 1);
            }
        }

        /// <summary>
        /// Only the time column uses a numeric up-down editor. The dropdown columns get their lists
        /// in OnGlacialListViewBeforeCellEdit.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewZones.AutoHeight = false;

            // NumericUpDown control template
            this.glacialListViewZones.Columns[COLUMN_INDEX_TIME].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);//3 updown
        }

        /// <summary>
        /// Both zone columns draw from the parent's zone list, and the correlation column uses a
        /// fixed resource list. The parent must be a DetectorsWindow for the cast to succeed.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(1, ((DetectorsWindow)_parent_ui).GetZones());
            _assistant.AddDropDownResources(2, ((DetectorsWindow)_parent_ui).GetZones());
            _assistant.AddDropDownResources(4, DropDownResourceManager.GetZoneCrossingCorrelation());
        }

        // Linkage : Attach the CheckControl and variant each other 1:1
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // Builds the cell for one variant. The dropdown columns show a display text mapped
            // from the stored integer, while the time column shows the raw value converted to a
            // string.
            SerializeTypeConvert conv = new SerializeTypeConvert();
            GLVSubItem sub = new GLVSubItem();

            if (item != null)
            {
                switch (column)
                {
                    case COLUMN_INDEX_ZONE_CROSS_1:
                    case COLUMN_INDEX_ZONE_CROSS_2:
                    case COLUMN_INDEX_CORRELATION:
                        _assistant.AssignSubItemText(sub, column, (int)item.Value); // use data to adjust number to text
                        break;
                    case COLUMN_INDEX_TIME:
                        sub.Text = conv.ToString(item.Value);
                        break;
                    default:
                        break;
                }
                // Registers the variant with the Assistant at this row and column. Later lookups
                // by SearchElement, SetValue and Validate depend on this.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, sub, item);
                // Keeps the underlying value on the cell, separate from its display text.
                // Validation reads the value back through GetSubItemValue.
                _assistant.StoreSubItemValue(sub, item);
            }
            else
                Validator.SetColor(sub, false);
            return sub;
        }

        /// <summary>
        /// Validates every data cell and colours each as valid or invalid. It cancels the event if
        /// any single cell fails, so one bad cell blocks the whole grid.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView glv = (GLListView)sender;
            bool State = true;

            foreach (GLVItem item in glv.Items)
            {
                foreach (GLVSubItem subitem in item.SubItems)
                {
                    // The column is taken from the cell's position in its row, so column 0, the
                    // number, is skipped below.
                    int column = item.SubItems.IndexOf(subitem);
                    if (column != 0)
                    {
                        int row = glv.Items.IndexOf(item);

                        object value = _assistant.GetSubItemValue(subitem);
                        bool bValid = _assistant.Validate(row, column, value);
                        // Accumulates with AND, so State stays false once any cell fails.
                        State &= bValid;
                        Validator.SetColor(subitem, bValid);
                    }
                }
            }
            if (!State)
                e.Cancel = true;
        }

        /// <summary>
        /// Does nothing but suspend and resume layout when no device is set.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                PopulateDropDownResources(); // Dropdown resources
                SerializeTypeConvert conv = new SerializeTypeConvert();
                // Clears the old rows first, so each populate fully replaces the grid.
                glacialListViewZones.Items.Clear();
                // Row count comes from the panel's zone-crossing quantity. Rows use a zero-based
                // index for the Assistant and a 1-based index for names and labels. Example: a
                // quantity of 3 gives rows 0..2, labelled "1" to "3", reading the crossing
                // variants for 1..3.
                for (int i = 0; i < _device.Panel.Quantities.ZoneCrossing; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem column0 = new GLVSubItem(conv.ToString(i+1));                    
                    GLVSubItem column1 = Linkage(i, COLUMN_INDEX_ZONE_CROSS_1, Bank.GetItem(VariantNames.Zone.GetCrossing1(i + 1)));
                    GLVSubItem column2 = Linkage(i, COLUMN_INDEX_ZONE_CROSS_2, Bank.GetItem(VariantNames.Zone.GetCrossing2(i+1)));
                    GLVSubItem column3 = Linkage(i, COLUMN_INDEX_TIME, Bank.GetItem(VariantNames.Zone.GetCrossingTime(i + 1)));
                    GLVSubItem column4 = Linkage(i, COLUMN_INDEX_CORRELATION, Bank.GetItem(VariantNames.Zone.GetCrossingCorrelation(i + 1)));

                    item.SubItems.Add(column0);
                    item.SubItems.Add(column1);
                    item.SubItems.Add(column2);
                    item.SubItems.Add(column3);
                    item.SubItems.Add(column4);
                    glacialListViewZones.Items.Add(item);
                }
            }
            _assistant.ResumeLayout(this);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Prepares the embedded editor before it is shown, using the Assistant's data for that
        /// column.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glv = (GLListView)source;
            args.Control.Font = this.Font; // keep the form font.
            switch (args.Column)
            {
                case COLUMN_INDEX_ZONE_CROSS_1:
                case COLUMN_INDEX_ZONE_CROSS_2:
                case COLUMN_INDEX_CORRELATION:
                    // The dropdown is refilled on each edit from the resources registered in
                    // PopulateDropDownResources.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
                    break;
                case COLUMN_INDEX_TIME:
                    {
                        GlacialTemplateNumericUpDown upDown = (GlacialTemplateNumericUpDown)args.Control;
                        // Takes the up-down's allowed range from the command tied to the time
                        // column.
                        Command CommandInfo = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(upDown, CommandInfo);
                    }
                    break;
                default:
                    break;
            }
        }

        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // Reads the new value from the editor. The exact type check means only a GComboBox or
            // the numeric up-down template yield a value, and anything else leaves it null.
            int row = ((GLListView)source).Items.IndexOf(args.Item);
            int column = args.Column;
            object newValue = null;
            Control c = args.Control;
            GLVSubItem item = args.Item.SubItems[column];
            if (c.GetType() == typeof(GComboBox)) // New control can be handled by the type GComboBox
            {
                newValue = ((DropDownItem)((GComboBox)c).SelectedItem).Value;
            }
            if (c.GetType() == typeof(GlacialTemplateNumericUpDown))
            {
                newValue = ((GlacialTemplateNumericUpDown)args.Control).Value;
            }
            bool bValid = _assistant.ValidateValue(row, column, newValue);
            if (bValid)
                _assistant.SetValue(row, column, newValue);
            Validator.SetColor(item, bValid);
            _assistant.StoreSubItemValue(item, newValue);
        }

        #region IPopup
        /// <summary>
        /// Starts group numbering at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int index = 1;
            return GetGroupsArticle(ref index);
        }

        /// <summary>
        /// Builds one group with one grid and advances StartGroupIndex by one, so a caller can
        /// number further groups after it. Arguments run left to right, so the Add key and the Grid
        /// index are both 1.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            List<Group> list = new List<Group>();
            Assistant assis = new Assistant();
            int GridIndex = 1;
            Group group1 = new Group(StartGroupIndex++, assis.TrimLabelText(Text));

            group1.Add(GridIndex, new Grid(GridIndex++, this.glacialListViewZones, _assistant.GetVariantNames(this.glacialListViewZones)));

            list.Add(group1);

            return list;
        }

        public System.Collections.Generic.List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }
        #endregion

        #region IPopup Additional

        /// <summary>
        /// Locking the grid and hiding OK both use the Assistant, so SetDevice must be called
        /// before this is set.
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
                Control[] controls = { this.glacialListViewZones };
                _assistant.LockControls(!_editable, controls);
                this.buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        /// <summary>
        /// Replaces the Assistant, which drops any linkage and saved state from an earlier device
        /// until the next Populate.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Read when the context menu opens to gate Send and Receive.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }
        #endregion

    }
}
