/*
 * Shows a fixed-size dialog whose grid holds one account row per report slot, each with a row
 * number, a partition label, a partition number, a per-partition index or an "all" text, and an
 * editable account cell. SetDevice must be called before anything else, because it creates the
 * Assistant that every handler, populate step and IPopup member relies on; until then the parent's
 * populate and post events are ignored. The grid is filled when the parent raises
 * PopulateFinished, and single cells are refreshed when it raises PostFinished. A typed account is
 * validated and stored through the assistant, with an empty entry saved as "000000" and shown
 * again as empty. Send, receive and restore-defaults commands from the context menu are packed
 * into a Bundle and handed back to the parent as a transfer request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using ProsysPlus.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
    public class MSAccountsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
    {
        /// <summary>
        /// Grid column positions; Populate adds sub-items in exactly this order, so these values
        /// must match the order of the AddRange call in InitializeComponent.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_LABEL = 1;
        private const int COLUMN_INDEX_PARTITION = 2;
        private const int COLUMN_INDEX_MS_NUMBER = 3;
        private const int COLUMN_INDEX_ACCOUNT = 4;

        // NOTE: Reset empty account field by this value
        private const string EmptyAccount = "000000";

        #region Eevelopements forms fields
        /// <summary>
        /// Screen that hosts this popup; it supplies the populate and post events and must also
        /// implement ITransferEventFireProvider for the context-menu commands to work.
        /// </summary>
        private IScreen _parent_ui;
        /// <summary>
        /// Null until SetDevice runs; the parent event handlers return early while it is null, but
        /// most other members dereference it directly.
        /// </summary>
        private Assistant _assistant;
        private Device _device;
        /// <summary>
        /// Set by SetOnline; when false the Send and Receive menu items are always disabled.
        /// </summary>
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Keystroke handler passed to the grid in InitializeGUI.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.KeyStroke _key_stroke;
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        #endregion

        #region Evelopment utility methods

        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so it is looked up from the AppDomain data only by the first instance and then
        /// shared by all later ones.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Device version passed to PopulateLinkage; it stays 0 until SetDeviceVersion is called.
        /// </summary>
        private decimal DeviceVer;

        #endregion

        private System.Windows.Forms.Label[] _labelHeaders;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMSAccounts;
        private System.Windows.Forms.Panel panel4;
        private GPanel gpanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

        /// <summary>
        /// InitializeComponent runs before InitializeGUI because InitializeGUI overrides several
        /// designer settings (word wrap, alternating colours, row header, auto height); swapping
        /// the order would bring back the designer values. The parent events are subscribed last
        /// and removed again in Dispose.
        /// </summary>
        public MSAccountsWindow(IScreen parent_ui)
        {
            _parent_ui = parent_ui;
            _editable = true;
           
            _key_stroke = new KeyStroke();
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first window sets the class name on the shared application log.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            DeviceVer = 0;
            InitializeComponent();

            InitializeGUI();
 
            InitializeContextMenus();

            PopulateGlacialListViewEmbeddedControlTemplate();

            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);

        }

        /// <summary>
        /// Builds the "Class.Method" tag used in every logged exception, e.g.
        /// "MSAccountsWindow.OnParentPostFinished".
        /// </summary>
        private string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }


        #region Events handlers

        /// <summary>
        /// Handles a value that the parent has just posted. SearchElement finds the grid cell bound
        /// to that item, Linkage rebuilds the cell's text and colour from the new value, and the
        /// cell is replaced in place. The form is then marked as needing a save. Items that belong
        /// to no cell are ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, TeldaNix.Configuration.Common.ScreenPostFinishedArgs e)
        {
            try
            {
                if (_assistant == null)
                {
                    return;
                }

                int tabIndex = 0;
                int rowIndex = 0;
                int colIndex = 0;

                if (_assistant.SearchElement(e.Item, ref tabIndex, ref rowIndex, ref colIndex))
                {
                    GLVSubItem sb = Linkage(rowIndex, colIndex, e.Item);

                    _assistant.UpdateGLVSubItem(glacialListViewMSAccounts, rowIndex, colIndex, sb);
                    // Bulk need save
                    _assistant.NeedSave();
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from the bank the parent has just loaded; this is skipped while
        /// no device has been set.
        /// </summary>
        private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
        {
            try
            {
                if (_assistant == null)
                {
                    return;
                }

                Populate(e.Bank);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Makes the label, partition and MS-number columns read-only, so only the number column
        /// and the account column take input.
        /// </summary>
        private void InitializeGUI()
        {
			panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
           

            // Glacial
            glacialListViewMSAccounts.WordWrap = false;
            glacialListViewMSAccounts.AlternatingColors = false;
            glacialListViewMSAccounts.ActivateRowHeader = true;
            glacialListViewMSAccounts.AddReadOnlyColumn(1);
            glacialListViewMSAccounts.AddReadOnlyColumn(2);
            glacialListViewMSAccounts.AddReadOnlyColumn(3);
            glacialListViewMSAccounts.ActivateTransparentSelection();
            glacialListViewMSAccounts.SetResourceExtension(GlacialExtension.ResourceManager);

            glacialListViewMSAccounts.SetKeyStroke(_key_stroke);
        }


        /// <summary>
        /// Turns off the automatic row height that the designer enabled.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewMSAccounts.AutoHeight = false;
        }

        private void InitializeContextMenus()
        {
            // Events
            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGridBased_Opening);

            this.sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
            this.receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
            this.copyTextGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.copyTextGridBasedtoolStripMenuItem_Click);
        }
        #endregion

        #region Context Menu
        /// <summary>
        /// Returns the control the context menu was opened over, or null when the menu was not
        /// opened from a control.
        /// </summary>
        private Control GetGridBased()
        {
            return this.contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Requests that the parent restore defaults for the grid. The cast to
        /// ITransferEventFireProvider throws if the parent does not implement it, and the cell
        /// selection is cleared once the request has been fired.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, c, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                (c as GLListView).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults, but the bundle is built with the Receive direction.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, c, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                (c as GLListView).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the assistant's text for the grid to the clipboard. An empty result is skipped
        /// because Clipboard.SetText rejects an empty string.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = GetGridBased();
                if (c != null)
                {
                    string text = _assistant.ClipText(c);

                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends only when every editable child of the grid passes validation; otherwise a warning
        /// is shown and nothing is transferred.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                if (_assistant.ValidateChildren(c as GLListView))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, c, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                    (c as GLListView).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Decides whether the menu may open and which items it enables. It is cancelled when the
        /// mouse is over no cell or over the number column. Send and Receive need a connection, the
        /// matching permission and the account column. Restore defaults needs only the permission
        /// and the account column. Copy is enabled for at most one selected cell. SetAutorization
        /// must have been called before the menu first opens.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView glacialListView = (sender as ContextMenuStrip).SourceControl as GLListView;
            
            if (glacialListView != null)
            {
                GLVSubItem current = glacialListView.GetCurrentMouseCell();

                int column = glacialListView.GetCurrentMouseCellColumn();

                if (current == null || column == COLUMN_INDEX_NUMBER)
                {
                    e.Cancel = true;
                }
                else
                {
                    _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);
                    // With _online false the permission check is skipped and the item is disabled.
                    sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && column == COLUMN_INDEX_ACCOUNT : false;
                    receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && column == COLUMN_INDEX_ACCOUNT : false;
                    restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && column == COLUMN_INDEX_ACCOUNT;
                    copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
                }
            }
        }
        #endregion


        #region Populate
        /// <summary>
        /// Builds the sub-item for one cell from its bound item. The label column gets the item's
        /// text and is coloured as non-editing. The account column shows "000000" as an empty cell,
        /// the reverse of what OnGlacialListViewAfterCellEdit does. Other columns get no text here.
        /// A null Value still links the cell and sets its colour, while a null item only gets the
        /// invalid colour.
        /// </summary>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem sb = new GLVSubItem();
            SerializeTypeConvert c = new SerializeTypeConvert();
            bool isEditing = true;


            if (item != null)
            {
                if (item.Value != null)
                {
                    switch (column)
                    {
                        case COLUMN_INDEX_LABEL:
                            sb.Text = (string)item.Value;
                            isEditing = false;
                            break;
                        case COLUMN_INDEX_ACCOUNT:
                            {
                                string temp = (string)item.Value;

                                if (temp == EmptyAccount)
                                {
                                    // NOTE: Reset empty account field
                                    temp = string.Empty;
                                }

                                sb.Text = temp;
                            }

                            break;
                    }
                }

                // Records which item the cell at (row, column) is bound to; SearchElement and
                // SetValue rely on this binding later.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, sb, item, isEditing);
                _assistant.StoreSubItemValue(sb, item);

            }
            else
            {
                Validator.SetColor(sb, false);
            }

            return sb;
        }

        /// <summary>
        /// Forwards to PopulateLinkage together with the stored device version.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Clears the grid and rebuilds it with Partitions + 6 rows, between a layout suspend and
        /// resume. When no device is set, only the suspend and resume happen. Rows 0 to 2, 3 to 5
        /// and 6 to 8 belong to partitions 1, 2 and 3, with an index from 1 to 3 inside each block.
        /// Every row from 9 on belongs to partition i - 5 and shows the "all" text. With 4
        /// partitions there are 10 rows: row 4 is partition 2, index 2, and row 9 is partition 4
        /// with "all". Each row's account cell is bound to account number i + 1.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);

            /*
             * Linking 
            */

            if (_device != null)
            {

                SerializeTypeConvert converter = new SerializeTypeConvert();

                glacialListViewMSAccounts.Items.Clear();

                for (int i = 0; i < _device.Panel.Quantities.Partitions + 6; i++)
                {
                    GLVItem item = new GLVItem();
                    // Number
                    GLVSubItem leftSubItem = new GLVSubItem(converter.ToString(i + 1));
                    GLVSubItem middleSubItem = null;
                    GLVSubItem rightSubItem = null;
                    GLVSubItem aaa = null;

                    if (i >= 0 && i <= 2)
                    {
                        // Partition #1 Report
                        middleSubItem = new GLVSubItem(converter.ToString(1));
                        // Rows 0, 1 and 2 give indexes 1, 2 and 3.
                        rightSubItem = new GLVSubItem(converter.ToString(i + 1));
                        aaa = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(1)));
                    }
                    else
                    {
                        if (i >= 3 && i <= 5)
                        {
                            // Partition #2 Report
                            middleSubItem = new GLVSubItem(converter.ToString(2));
                            // Rows 3, 4 and 5 give indexes 1, 2 and 3.
                            rightSubItem = new GLVSubItem(converter.ToString(i - 2));
                            aaa = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(2)));
                        }
                        else
                        {
                            if (i >= 6 && i <= 8)
                            {
                                // Partition #3 Report
                                middleSubItem = new GLVSubItem(converter.ToString(3));
                                // Rows 6, 7 and 8 give indexes 1, 2 and 3.
                                rightSubItem = new GLVSubItem(converter.ToString(i - 5));
                                aaa = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(3)));
                            }
                            else
                            {
                                // System Report
                                middleSubItem = new GLVSubItem(converter.ToString(i - 5));
                                // From row 9 on, the partition number equals i - 5, so row 9 shows
                                // partition 4.
                                rightSubItem = new GLVSubItem(Properties.Resources.MS_ACCOUNT_ALL_TEXT);
                                aaa = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(i - 5)));
                            }
                        }
                    }

                    // The partition and index cells have no bound item, so they are coloured as
                    // non-editing using an empty VariantItem.
                    _assistant.SetColor(COLUMN_INDEX_PARTITION, middleSubItem, new VariantItem(), false);
                    _assistant.SetColor(COLUMN_INDEX_MS_NUMBER, rightSubItem, new VariantItem(), false);

                    // Generated
                    GLVSubItem subitem = Linkage(i, COLUMN_INDEX_ACCOUNT, Bank.GetItem(VariantNames.MS.GetAccountNumber(i + 1)));

                    // The order in which sub-items are added fixes their column positions, which
                    // must follow the COLUMN_INDEX constants.
                    item.SubItems.Add(leftSubItem);
                    item.SubItems.Add(aaa);
                    item.SubItems.Add(middleSubItem);
                    item.SubItems.Add(rightSubItem);
                    item.SubItems.Add(subitem);

                    glacialListViewMSAccounts.Items.Add(item);
                }
            }

            _assistant.ResumeLayout(this);
        }

        #endregion

        #region Buttons handlers
        /// <summary>
        /// Sets the OK result before closing; this button is hidden when the popup is not editable.
        /// </summary>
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
        #endregion

        #region IPopup Members

        /// <summary>
        /// Starts group numbering at 1 for callers that do not chain several popups.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int StartGroupIndex = 1;

            return GetGroupsArticle(ref StartGroupIndex);
        }

        /// <summary>
        /// Produces a single group titled with the trimmed window text, holding one grid entry with
        /// the variant names bound to the grid. StartGroupIndex is advanced by one so the next
        /// popup continues the numbering. The assistant created here is used only for trimming the
        /// title.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            List<Group> groups = new List<Group>();
            Assistant a = new Assistant();


            int StartChildIndex = 1;

            Group g = new Group(StartGroupIndex++, a.TrimLabelText(Text));

            g.Add(StartChildIndex, new Grid(StartChildIndex++, glacialListViewMSAccounts, _assistant.GetVariantNames(glacialListViewMSAccounts)));

            groups.Add(g);

            return groups;
        }

        /// <summary>
        /// Returns the account items in the same order and count as the Populate rows, from account
        /// number 1 to Partitions + 6. It requires a device to have been set.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> items = new List<VariantItem>();

            for (int i = 0; i < _device.Panel.Quantities.Partitions + 6; i++)
            {
                
                items.Add(_assistant.GetItem(VariantNames.MS.GetAccountNumber(i + 1)));
            }

            return items;
        }

        /// <summary>
        /// Always reports valid; checking happens per cell when an edit ends and before a send.
        /// </summary>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Reports the saved flag held by the current assistant.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public bool Editable
        {
            get
            {
                return _editable;
            }
            // Locks or unlocks the grid through the assistant and shows the OK button only while
            // editing is allowed; it requires SetDevice to have run first.
            set
            {
                _editable = value;
                
                Control[] controls = new Control[] { glacialListViewMSAccounts };
                _assistant.LockControls(!_editable, controls);

                buttonOK.Visible = _editable;
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        /// <summary>
        /// Creates a fresh assistant bound to the device, so a later call replaces the assistant
        /// and everything it holds.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(_device);


        }

        /// <summary>
        /// Only the control overload of Linkage uses this version.
        /// </summary>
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

        #endregion

        #region Grid utility methods
        /// <summary>
        /// Keeps the embedded selection template's background equal to the cell's colour while it
        /// is selected, and equal to the list background otherwise, so the template hides the
        /// full-row selection highlight.
        /// </summary>
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                GLListView list = sender as GLListView;
                GlacialTemplateBoxSelection template = _assistant.GetTemplateControl(e.SubItem) as GlacialTemplateBoxSelection;
                if (template != null)
                {
                    // list.BackColor - NOTE: Same as glacialListViewMSAccounts background color, 
                    //                        title must use the same color in order to hide entire row selection

                    template.BackColor = e.Selected ? e.SubItem.BackColor : list.BackColor;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Handles the end of an edit in three steps. It captures the typed value, turning an empty
        /// account into "000000". It then validates the value for the cell's bound item and writes
        /// it through the assistant only when it passes. The cell's colour and stored value are
        /// updated either way, so rejected text stays visible and marked. Editors other than
        /// GTextBox leave the value null.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            try
            {
                // The row index is looked up from the item's position, so it matches the row
                // numbers used for Linkage during Populate only while the grid keeps that order.
                int currentRow = (source as GLListView).Items.IndexOf(args.Item);
                int currentColumn = args.Column;
                object value = null;
                Control cell = args.Control;
                GLVSubItem subitem = args.Item.SubItems[currentColumn];


                // Capture Value
                if (cell.GetType() == typeof(GTextBox))
                {
                    value = (cell as GTextBox).Text;

                    if (currentColumn == COLUMN_INDEX_ACCOUNT && ((string)value).Length == 0)
                    {
                        // NOTE: Set empty account to default value "000000"
                        value = EmptyAccount;
                    }
                }

                // Validate
                bool validated = _assistant.ValidateValue(currentRow, currentColumn, value);

                if (validated)
                {
                    // Setup
                    _assistant.SetValue(currentRow, currentColumn, value);
                }

                Validator.SetColor(subitem, validated);
                _assistant.StoreSubItemValue(subitem, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Before the account cell opens its editor, this applies the picker colours and the input
        /// range taken from that column's command. Other columns are left as they are.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                if (args.Column == COLUMN_INDEX_ACCOUNT)
                {
                    TextBox textbox = (TextBox)args.Control;
                    textbox.BackColor = ColorStylePicker.BackColor;
                    textbox.ForeColor = ColorStylePicker.ForeColor;
                    Command command = _assistant.GetColumnCommand(args.Column);

                    Collector.SetControlRange(textbox, command);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }
        #endregion

        /// <summary>
        /// Stores the given header labels for this window.
        /// </summary>
        internal void SetMsLabelHeaders(Label[] labelHeaders)
        {
            _labelHeaders = labelHeaders;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Removing a new delegate instance works because delegates compare equal by target and
            // method. It stops the parent from calling into this disposed window.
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
            GlacialComponents.Controls.GlacialListView.GLVColumn gLVColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn gLVColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn gLVColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn gLVColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn gLVColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSAccountsWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.glacialListViewMSAccounts = new TeldaNix.Configuration.Forms.Controls.GLListView();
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
            this.panel1.Controls.Add(this.glacialListViewMSAccounts);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // glacialListViewMSAccounts
            // 
            this.glacialListViewMSAccounts.ActivateRowHeader = false;
            this.glacialListViewMSAccounts.ActiveCellSelection = true;
            this.glacialListViewMSAccounts.AllowReadonlyColumnSelection = false;
            this.glacialListViewMSAccounts.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewMSAccounts.AlternatingColors = true;
            this.glacialListViewMSAccounts.AutoHeight = true;
            this.glacialListViewMSAccounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMSAccounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gLVColumn1.ImageIndex = -1;
            gLVColumn1.Name = "ColumnNumber";
            gLVColumn1.Width = 40;
            gLVColumn2.ImageIndex = -1;
            gLVColumn2.Name = "ColumnPartitionLabel";
            gLVColumn2.Width = 150;
            gLVColumn3.ImageIndex = -1;
            gLVColumn3.Name = "ColumnPartitionNumber";
            gLVColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gLVColumn3.Width = 120;
            gLVColumn4.ImageIndex = -1;
            gLVColumn4.Name = "ColumnMsNumber";
            gLVColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gLVColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            gLVColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            gLVColumn5.ImageIndex = -1;
            gLVColumn5.Name = "ColumnMsAccount";
            gLVColumn5.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            gLVColumn5.Width = 115;
            this.glacialListViewMSAccounts.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            gLVColumn1,
            gLVColumn2,
            gLVColumn3,
            gLVColumn4,
            gLVColumn5});
            this.glacialListViewMSAccounts.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMSAccounts.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewMSAccounts, "glacialListViewMSAccounts");
            this.glacialListViewMSAccounts.DrawSortArrows = false;
            this.glacialListViewMSAccounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMSAccounts.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewMSAccounts.HeaderHeight = 21;
            this.glacialListViewMSAccounts.HotItemTracking = true;
            this.glacialListViewMSAccounts.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMSAccounts.Name = "glacialListViewMSAccounts";
            this.glacialListViewMSAccounts.ReadOnly = false;
            this.glacialListViewMSAccounts.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewMSAccounts.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMSAccounts.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMSAccounts.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewMSAccounts.ShowFocusRect = false;
            this.glacialListViewMSAccounts.SnapLastColumn = true;
            this.glacialListViewMSAccounts.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMSAccounts.WordWrap = true;
            this.glacialListViewMSAccounts.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glacialListViewMSAccounts.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMSAccounts.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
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
            // MSAccountsWindow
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
            this.Name = "MSAccountsWindow";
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

    }
}
