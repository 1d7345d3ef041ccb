/*
 * Provides a modal Windows Forms dialog for a device's vacation schedule: a grid with one row per
 * vacation (number, name, start time, stop time, enabled check) and a box selection of partitions.
 * SetDevice must run first because it creates the Assistant that the handlers and Populate use.
 * The parent-event handlers skip work until that Assistant exists; the others assume it. The
 * parent screen drives loading: PopulateFinished rebuilds everything from a BankStorage, and
 * PostFinished refreshes only the control or grid cell bound to the posted item. Edits and check
 * changes go through the Assistant, and GetItems hands the collected values back for storage. The
 * two context menus turn a control or grid selection into a Bundle and fire it through the parent
 * for send, receive or restore defaults.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Services;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
    /// <summary>
    /// Implements IPopup so a hosting screen can hand over device, authorization and online state
    /// through the setters below, and can read groups, items and saved state back.
    /// </summary>
    public class VacationsWindow : FormEx, IPopup
    {
        #region private members

        /// <summary>
        /// Column positions in the grid; they must match both the order of the designer's GLVColumn
        /// list and the order in which Populate adds sub-items to each row.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int ColumnIndexName = 1;
        private const int ColumnIndexStartTime = 2;
        private const int ColumnIndexStopTime = 3;
        private const int ColumnIndexEnabled = 4;

        /// <summary>
        /// The screen that raises the populate and post events; subscribed in the constructor and
        /// unsubscribed in Dispose.
        /// </summary>
        private readonly IScreen _parentUi;

        /// <summary>
        /// Null until SetDevice is called; each SetDevice replaces it with a new instance bound to
        /// that device.
        /// </summary>
        private Assistant _assistant;

        private Device _device;

        /// <summary>
        /// Gates the send and receive menu items; restore defaults and copy do not depend on it.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Starts true in the constructor and is changed only through the Editable setter.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Read by both menu Opening handlers, so SetAutorization has to be called before any
        /// context menu can open.
        /// </summary>
        private Screen _authorizeScreen;

        private readonly string _className;
        /// <summary>
        /// Shared by all instances: the first window takes it from the AppDomain data slot
        /// "LOG4NET" and sets the class name once; later windows reuse it as is.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        #endregion

        #region construction / destruction



        /// <summary>
        /// InitializeComponent has to run before the three init calls, because they touch controls
        /// it creates and override some of its settings.
        /// </summary>
        public VacationsWindow(IScreen parentUi)
        {
            _parentUi = parentUi;
            _editable = true;

            // Resolved by reflection so that FunctionName prefixes log entries with the declaring
            // type.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            InitializeComponent();

            InitializeGui();
            InitializeContextMenus();
            PopulateGlacialListViewEmbeddedControlTemplate();

            // These handlers do nothing until SetDevice has created the Assistant.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }

        /// <summary>
        /// Builds a log location such as "VacationsWindow.CopyTextGridBasedtoolStripMenuItemClick"
        /// from the cached class name and a method name.
        /// </summary>
        private string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", _className, funcName);
        }

        #endregion

        #region init methods

        /// <summary>
        /// Overrides several designer values. The designer sets SnapLastColumn, WordWrap and
        /// AlternatingColors to true and the row header off; this method reverses all four.
        /// </summary>
        private void InitializeGui()
        {
            glacialListViewVacations.SnapLastColumn = false;
            glacialListViewVacations.WordWrap = false;
            glacialListViewVacations.AlternatingColors = false;

            glacialListViewVacations.ActivateRowHeader = true;
            glacialListViewVacations.ActivateTransparentSelection();

            // Marks the name column as edit-only. The grid menu's Opening handler disables send
            // and receive when a selected cell lies in an edit-only column.
            glacialListViewVacations.AddEditOnlyColumn(ColumnIndexName);
            glacialListViewVacations.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // Replaces the Bitwise number style that InitializeComponent assigns to the partition
            // box.
            boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
        }

        /// <summary>
        /// Wires the menu handlers in code. The designer attaches the grid menu to the list view
        /// and the control menu to the partition box, but does not attach these handlers.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Turns off the automatic row height that the designer enabled, and gives the start and
        /// stop columns a date-time picker template. OnGlacialListViewBeforeCellEdit casts the
        /// editor of those columns to this type, so the two must stay in step.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewVacations.AutoHeight = false;

            glacialListViewVacations.Columns[ColumnIndexStartTime].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glacialListViewVacations.Columns[ColumnIndexStopTime].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
        }
        #endregion

        #region events from other controls

        /// <summary>
        /// Looks for the posted item first among bound controls, then among grid cells. A match in
        /// either place refreshes the display and marks the dialog as needing save; an item that
        /// matches neither is ignored.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            // Filled by the ref overloads of SearchElement when a match is found.
            Control controll = null;

            int row = 0, column = 0;

            if (_assistant.SearchElement(e.Item, ref controll))
            {
                Linkage(controll, e.Item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(e.Item, ref row, ref column))
            {
                // Rebuilds the cell from the item, then lets the Assistant put it into the grid at
                // the found row and column.
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = Linkage(row, column, e.Item);

                _assistant.UpdateGLVSubItem(glacialListViewVacations, row, column, subItem);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Rebuilds the whole dialog from the bank carried by the event.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            Populate(e.Bank);
        }

        /// <summary>
        /// Returns the control that opened the control menu, or null when there is none. A
        /// right-click lands on the inner NumericUpDown or TextBox of a composite control, so those
        /// are walked up to the enclosing RangedNumericUpDown or RangedTextBox. The type test is
        /// exact, so subclasses of the inner types are returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control sourceGridView = contextMenuStripControlBased.SourceControl;
            if (sourceGridView == null)
            {
                return sourceGridView;
            }

            if (sourceGridView.GetType() == typeof(NumericUpDown))
            {
                sourceGridView = _assistant.GetRecursiveControl(sourceGridView, typeof(RangedNumericUpDown));
            }
            else if (sourceGridView.GetType() == typeof(TextBox))
            {
                sourceGridView = _assistant.GetRecursiveControl(sourceGridView, typeof(RangedTextBox));
            }

            return sourceGridView;
        }

        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Requests defaults for the selected grid cells through the parent, then clears the
        /// selection so the next right-click starts fresh.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control gridView = GetGridBased();
            if (gridView != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, gridView, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

                ((GLListView)gridView).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults, with the Receive direction.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control gridView = GetGridBased();
            if (gridView != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, gridView, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

                ((GLListView)gridView).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the Assistant's text for the grid selection. Clipboard.SetText rejects an empty
        /// string, which is why an empty result is skipped; other failures are logged instead of
        /// being raised.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control gridView = GetGridBased();
                if (gridView != null)
                {
                    string clipText = _assistant.ClipText(gridView);
                    if (clipText.Length > 0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends only when every child value of the grid passes validation; otherwise warns and
        /// leaves the selection in place.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control gridView = GetGridBased();
            if (gridView != null)
            {
                if (_assistant.ValidateChildren((GLListView)gridView))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, gridView, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

                    ((GLListView)gridView).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Control-based counterpart of the grid restore; there is no cell selection to clear here.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control controlBased = GetControlBased();
            if (controlBased != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, controlBased, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control controlBased = GetControlBased();
            if (controlBased != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parentUi, controlBased, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Skips an empty result for the same Clipboard.SetText reason as the grid copy.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control controlBased = GetControlBased();
            if (controlBased != null)
            {
                string clipText = _assistant.ClipText(controlBased);
                if (clipText.Length > 0)
                {
                    Clipboard.SetText(clipText);
                }
            }
        }

        /// <summary>
        /// Validates the control's children before building the Send bundle; an invalid value shows
        /// the warning and sends nothing.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control controlBased = GetControlBased();
            if (controlBased != null)
            {
                if (_assistant.ValidateChildren(controlBased))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parentUi, controlBased, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Send and receive need both an online connection and the matching permission; restore
        /// defaults needs only its permission. The copy item is never disabled here.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;

            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Cancels the menu when the mouse is not over a cell. Otherwise each item's state comes
        /// from permissions and from the columns of the selection.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView grid = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (grid.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // A right-click on the row header column disables send, receive and restore defaults.
            bool notExpendableColumn = grid.IsRowHeaderColumn(grid.GetCurrentMouseCellColumn());

            bool readonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(grid);
            bool editOnlyColumn = _assistant.CheckSelectedCellsEditOnlyColumn(grid);

            // Receive tolerates read-only columns, and restore tolerates edit-only ones. For
            // example, a selection inside the name column (edit-only) disables send and receive,
            // but restore stays enabled when allowed. Copy is enabled for at most one selected
            // cell.
            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && !readonlyColumn && !editOnlyColumn && !notExpendableColumn : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive && !editOnlyColumn && !notExpendableColumn : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !readonlyColumn && !notExpendableColumn;
            copyTextGridBasedtoolStripMenuItem.Enabled = grid.SelectedCells.Count > 1 ? false : true;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Binds a stand-alone control such as the partition box to its bank item through the
        /// Assistant.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, 0);
        }

        /// <summary>
        /// Builds the display sub-item for one cell. Start and stop times are written with the
        /// custom culture format and invariant symbols, so OnGlacialListViewBeforeCellEdit can
        /// parse them back with the same pair. Columns without a case, such as the number column,
        /// get empty text. A null item gives an empty cell colored as invalid, and the Assistant is
        /// not told about it.
        /// </summary>
        private GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(Int32 row, Int32 column, VariantItem item)
        {
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

            if (item != null)
            {
                switch (column)
                {
                    case ColumnIndexName:
                        subItem.Text = (String)item.Value;
                        break;

                    case ColumnIndexStartTime:
                    case ColumnIndexStopTime:
                        String format = DateTimeTypeEditor.CustomCultureDateTimeFormat();

                        // An item value that is not a DateTime throws here at the cast.
                        DateTime dateTime = (DateTime)item.Value;
                        subItem.Text = dateTime.ToString(format, DateTimeFormatInfo.InvariantInfo);
                        break;


                    case ColumnIndexEnabled:
                        // A null value leaves the check box unchecked instead of failing the cast.
                        if (item.Value != null)
                        {
                            subItem.Checked = (Boolean)item.Value;
                        }
                        break;
                }

                // Registers the binding, then sets the color and stores the raw value on the
                // sub-item; GetSubItemValue reads that stored value back during validation.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, subItem, item);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem, false);
            }
            return subItem;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Rebuilds every row from the bank. The Assistant must already exist, because layout is
        /// suspended before the device check. Rows are zero-based, but displayed numbers and bank
        /// keys are one-based: with 3 vacations, rows 0 to 2 show "1" to "3" and read vacation keys
        /// 1 to 3.
        /// </summary>
        public void Populate(BankStorage bank)
        {
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                // Clearing first keeps a repeated populate from appending duplicate rows.
                glacialListViewVacations.Items.Clear();

                for (Int32 i = 0; i < _device.Panel.Quantities.Vacations; i++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemId = new GlacialComponents.Controls.GlacialListView.GLVSubItem(Convert.ToString(i + 1));
                    
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemName =
                        Linkage(i, ColumnIndexName, bank.GetItem(VariantNames.Scheduler.GetVecationName(i + 1)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemStartTime =
                        Linkage(i, ColumnIndexStartTime, bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, VariantNames.TagSchedulerStatus.Start)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemEndTime =
                        Linkage(i, ColumnIndexStopTime, bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, VariantNames.TagSchedulerStatus.End)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItemEnable =
                        Linkage(i, ColumnIndexEnabled, bank.GetItem(VariantNames.Scheduler.GetVactionEnable(i + 1)));

                    // Sub-items are added in column index order; the column constants depend on
                    // this.
                    item.SubItems.Add(subItemId);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemStartTime);
                    item.SubItems.Add(subItemEndTime);
                    item.SubItems.Add(subItemEnable);

                    glacialListViewVacations.Items.Add(item);
                }

                // The box count comes from the device's partition quantity, replacing the
                // designer's 32, and is set before the selection is bound.
                boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
                Linkage(boxSelectionPartitions, bank.GetItem(VariantNames.Scheduler.VecationPartition));
            }

            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Validates every cell except the row number and recolors each one. Validate is called for
        /// every cell even after a failure, so all invalid cells are marked at once. Any failure
        /// cancels the Validating event.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView list = (GLListView)sender;

            bool validate = true;
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in ((GlacialComponents.Controls.GlacialListView.GlacialListView)list).Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in item.SubItems)
                {
                    // The column is the sub-item's position in its row, and the row is the item's
                    // position in the list.
                    Int32 column = item.SubItems.IndexOf(subItem);
                    if (column != ColumnIndexNumber) // except for ColumnIndexNumber
                    {
                        Int32 row = ((GlacialComponents.Controls.GlacialListView.GlacialListView)list).Items.IndexOf(item);
                        Object value = _assistant.GetSubItemValue(subItem);

                        Boolean isValid = _assistant.Validate(row, column, value);

                        validate &= isValid;
                        Validator.SetColor(subItem, isValid);
                    }
                }
            }

            if (!validate)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region IPopup Members

        /// <summary>
        /// Get groups articles
        /// </summary>
        /// <returns>the groups</returns>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            Int32 index = 1;
            return GetGroupsArticle(ref index);
        }

        /// <summary>
        /// Get groups articles and set the 1st index
        /// </summary>
        /// <param name="startGroupIndex">the 1st index</param>
        /// <returns>the groups</returns>
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle(ref Int32 startGroupIndex)
        {
            List<TeldaNix.Configuration.Forms.Article.Group> list = new List<TeldaNix.Configuration.Forms.Article.Group>();

            Int32 index = 1;

            // The group title joins the window caption with the section label.
            Group userGroup = new Group(startGroupIndex++, $"{Text} {label1.Text}");

            userGroup.Add(index, new Filed(index, label5, VariantNames.Scheduler.VecationPartition));

            index = 1;

            Group gridGroup = new Group(startGroupIndex++, $"{Text} {label2.Text}");

            gridGroup.Add(index, new TeldaNix.Configuration.Forms.Article.Grid(index, glacialListViewVacations, _assistant.GetVariantNames(glacialListViewVacations)));

            list.Add(userGroup);
            list.Add(gridGroup);
            return list;
        }

        /// <summary>
        /// Get Item value for storage
        /// </summary>
        /// <returns>the items</returns>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> items = new List<VariantItem>();

            items.AddRange(_assistant.GetItems());

            VariantItem item = new VariantItem(VariantNames.Scheduler.VecationPartition, boxSelectionPartitions.Selection, false);
            items.Add(item);

            return items;
        }

        /// <summary>
        /// Validate dialog
        /// </summary>
        /// <returns>true if valid, false if not</returns>
        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Validate if the dialog is saved
        /// </summary>
        /// <returns>true if saved, false if not</returns>
        public bool IsSaved()
        {
            // Delegates to the Assistant's saved state.
            return _assistant.Saved;
        }

        /// <summary>
        /// Setting false passes lock = true to LockControls, with the grid and panel3 (which holds
        /// the partition box) passed as exclusions, and hides the OK button. Setting true reverses
        /// both.
        /// </summary>
        public bool Editable
        {
            set 
            {
                _editable = value;

                Control[] exclude = new Control[] { glacialListViewVacations, panel3 };

                _assistant.LockControls(!_editable, exclude);

                buttonOK.Visible = _editable;
            }
            get { return _editable; }
        }

        public void SetAutorization(Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        /// <summary>
        /// Must run before Populate and before any menu or edit handler, since they all use the new
        /// Assistant.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        /// <summary>
        /// Accepts the device version and ignores it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // NOP
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        /// <summary>
        /// Accepts the connection objects and ignores them.
        /// </summary>
        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {
            // NOP
        }
        #endregion


        private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            // NOP
        }

        /// <summary>
        /// Prepares the embedded editor before it appears. The name editor gets the picker colors
        /// and the input range defined by the column's command. The time pickers use the same
        /// custom format as the cell text and spin instead of dropping down a calendar.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            args.Control.Font = Font;

            switch (args.Column)
            {
                case ColumnIndexName:
                    {
                        TextBox textBox = (TextBox)args.Control;

                        textBox.BackColor = ColorStylePicker.BackColor;
                        textBox.ForeColor = ColorStylePicker.ForeColor;

                        Command command = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(textBox, command);
                        break;
                    }
                    

                case ColumnIndexStartTime:
                case ColumnIndexStopTime:
                    {
                        GlacialTemplateDateTimePicker timePicker = (GlacialTemplateDateTimePicker)args.Control;

                        String format = DateTimeTypeEditor.CustomCultureDateTimeFormat();

                        timePicker.Format = DateTimePickerFormat.Custom;
                        timePicker.CustomFormat = format;

                        // The cell text is parsed back into the picker so editing starts from the
                        // displayed value, read with the invariant symbols it was written with.
                        timePicker.Value = DateTime.ParseExact(args.Text, format, DateTimeFormatInfo.InvariantInfo);

                        // When the cell text does not match the format (for example, the empty
                        // text of a cell with no bound item), ParseExact above throws before this
                        // line runs.
                        timePicker.ShowUpDown = true;

                        break;
                    }
            }
        }

        /// <summary>
        /// Reads the edited value from the embedded control: text for the text box, Value for the
        /// date picker. Any other editor type leaves null. Only a valid value is written to the
        /// Assistant, but the sub-item always stores what was entered and is colored by its
        /// validity, so Validating can flag it later.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            Int32 row = ((GlacialComponents.Controls.GlacialListView.GlacialListView)(GLListView)source).Items.IndexOf(args.Item);
            Int32 column = args.Column;

            Object value = null;

            Control control = args.Control;

            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];


            if (control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
            {
                value = control.Text;
            }
            else
            {
                if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
                {
                    value = ((GlacialTemplateDateTimePicker)control).Value;
                }
            }

            Boolean validate = _assistant.ValidateValue(row, column, value);
            if (validate)
            {
                _assistant.SetValue(row, column, value);
            }

            Validator.SetColor(subItem, validate);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Check changes bypass validation: the new state goes straight to the Assistant and to the
        /// sub-item's stored value.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            Int32 row = ((GlacialComponents.Controls.GlacialListView.GlacialListView)(GLListView)source).Items.IndexOf(args.Item);
            Int32 column = args.ColumnIndex;
            Boolean check = args.NewCheckValue == CheckState.Checked;

            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            _assistant.SetValue(row, column, check);
            _assistant.StoreSubItemValue(subItem, check);
        }

        /// <summary>
        /// Marks the dialog dirty whenever the partition selection changes.
        /// </summary>
        private void boxSelectionPartitions_SelectionChange(object sender, EventArgs e)
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// OK and Cancel close with the matching DialogResult. The designer also sets Cancel's own
        /// DialogResult and makes the buttons the accept and cancel buttons.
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

        /// <summary>
        /// Unsubscribes from the parent so it no longer calls into this window after disposal.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls; only those referenced in the code above carry behavior beyond
        /// layout.
        /// </summary>
        private Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel1;
        private GPanel gpanel1;
        private Panel panel4;
        private Panel panel2Way;
        /// <summary>
        /// The vacation grid. Its five designer columns map to the ColumnIndex constants, and it
        /// opens contextMenuStripGridBased.
        /// </summary>
        private GLListView glacialListViewVacations;
        /// <summary>
        /// Holds the partition section and is passed as an exclusion by the Editable setter.
        /// </summary>
        private Panel panel3;
        private Label label5;
        /// <summary>
        /// Partition selector with multiple selection. Its context menu is
        /// contextMenuStripControlBased, and its SelectionChange event marks the dialog dirty.
        /// </summary>
        private BoxSelection boxSelectionPartitions;
        private Panel panel10;
        private Panel panel11;
        private Panel panel13;
        private Label label1;
        private Panel panel14;
        private Panel panel5;
        private Panel panel7;
        private Panel panel8;
        private Label label2;
        private Panel panel9;
        /// <summary>
        /// Grid menu; enabled states are computed in ContextMenuStripGridBasedOpening.
        /// </summary>
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        /// <summary>
        /// Control menu; enabled states are computed in ContextMenuStripControlBasedOpening.
        /// </summary>
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VacationsWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.glacialListViewVacations = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel13.SuspendLayout();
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
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            this.panel2Way.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Name = "panel2Way";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.glacialListViewVacations);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // glacialListViewVacations
            // 
            this.glacialListViewVacations.ActivateRowHeader = false;
            this.glacialListViewVacations.ActiveCellSelection = true;
            this.glacialListViewVacations.AllowReadonlyColumnSelection = false;
            this.glacialListViewVacations.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewVacations.AlternatingColors = true;
            this.glacialListViewVacations.AutoHeight = true;
            this.glacialListViewVacations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewVacations.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            glvColumn1.Width = 40;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnlName";
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnStartTime";
            glvColumn3.Width = 200;
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnStopTime";
            glvColumn4.Width = 200;
            glvColumn5.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn5.CheckBoxes = true;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnEnable";
            glvColumn5.Width = 272;
            this.glacialListViewVacations.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5});
            this.glacialListViewVacations.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewVacations.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewVacations, "glacialListViewVacations");
            this.glacialListViewVacations.DrawSortArrows = false;
            this.glacialListViewVacations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewVacations.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewVacations.HeaderHeight = 21;
            this.glacialListViewVacations.HotItemTracking = true;
            this.glacialListViewVacations.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewVacations.Name = "glacialListViewVacations";
            this.glacialListViewVacations.ReadOnly = false;
            this.glacialListViewVacations.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewVacations.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewVacations.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewVacations.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewVacations.ShowFocusRect = false;
            this.glacialListViewVacations.SnapLastColumn = true;
            this.glacialListViewVacations.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewVacations.WordWrap = true;
            this.glacialListViewVacations.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewVacations.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewVacations.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewVacations.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glacialListViewVacations.Validating += new CancelEventHandler(this.OnGlacialListViewValidating);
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
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.boxSelectionPartitions);
            this.panel11.Controls.Add(this.label5);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // boxSelectionPartitions
            // 
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionPartitions.BoxCount = 32;
            this.boxSelectionPartitions.convertSelection = ((long)(1));
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 0;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = ((object)(1L));
            this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
            this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
            this.boxSelectionPartitions.SelectionChange += new System.EventHandler(this.boxSelectionPartitions_SelectionChange);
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel13.Controls.Add(this.label1);
            this.panel13.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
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
            // VacationsWindow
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
            this.Name = "VacationsWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
