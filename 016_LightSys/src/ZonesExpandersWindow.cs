/*
 * Shows each zone expander of the current device as one grid row with number, label, resistance
 * and bypass-tamper columns, and exposes that grid to a host through the screen interface.
 * Populate builds the rows from a bank and links each editable cell to its bank item through the
 * shared assistant. The assistant then holds the values, validation, dropdown lists and save state
 * that the edit, check and Validating handlers read and write. The context menu builds bundles
 * from the selected cells or from a whole row and raises RequestTransfer for the host to send,
 * receive or restore. SetDevice must run before Populate and SetAutorization, and SetAutorization
 * must run before the menu opens, because each reads state that the earlier call sets.
 */
namespace LightSys
{
    /* #region Using Directives */
    using GlacialComponents.Controls;
    using GlacialComponents.Controls.GlacialListView;
    using GlacialComponents.Controls.GLVCommon;

    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Audio;
    using TeldaNix.Configuration.Data.Authorization;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Services;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    using Device = TeldaNix.Configuration.Data.Device.Device;
    using Screen = TeldaNix.Configuration.Forms.Article.Screen;
    /* #endregion */

    #region ZonesExpandersWindow

    public class ZonesExpandersWindow : FormEx, IScreen, IWindowIdentifier
    {
        /* #region Members */

        /* #region Local Constants */
        private const int NumberColumn = 0;
        /// <summary>
        /// Indexes match the order the four columns are added in InitializeComponent and the order
        /// sub items are added in Populate. Column 0 is never validated, and a click on it switches
        /// transfers to whole-row mode.
        /// </summary>
        private const int LabelColumn = 1;
        private const int ResistanceColumn = 2;
        private const int BypassColumn = 3;
        /* #endregion */

        /* #region Local Variables */
        private readonly Guid _screenId;
        /// <summary>
        /// Set by SetDevice; its expander quantity fixes the row count. While it is null, Populate
        /// leaves the grid untouched.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Null until SetAutorization finds a matching screen; the menu Opening handler reads its
        /// Allow flags.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Set by SetOnline. While false, send and receive are disabled, but restore defaults is
        /// not.
        /// </summary>
        private bool _online;
        private bool _editable;
        private ResourceManager _resourceProvider;
        private decimal _deviceVer;
        private tagSecurityOverride _securityOverride;
        /// <summary>
        /// One helper per window that owns the cell-to-item links, dropdown lists, validation and
        /// save state used by every handler below.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Kept by Populate so GenerateBundleAll can fetch a whole row's items later.
        /// </summary>
        private BankStorage _bank;
        private readonly KeyStroke _keyStroke;
        private readonly string _className;
        /// <summary>
        /// Static, so it is shared by all instances; each constructor overwrites it and sets the
        /// class name.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /* #endregion */

        /* #region Controls */
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private GLListView glacialListViewZonesExpanders;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelUsers;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
        /* #endregion */

        /* #endregion Of Members */

        /* #region Constructor(s)/Destructor */

        public ZonesExpandersWindow()
        {
            /* #region Controls Functionality */
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _deviceVer = 0;
            _securityOverride = tagSecurityOverride.Disabled;
            _keyStroke = new KeyStroke();

            // Used by FunctionName to prefix log entries, for example
            // "ZonesExpandersWindow.Populate".
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger must already be stored in the app domain slot before any window is built,
            // or the next line throws NullReferenceException.
            _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            /* #endregion */

            InitializeComponent();
            // Must follow InitializeComponent because it adjusts the grid created there. It
            // overrides designer values such as SnapLastColumn, WordWrap, AlternatingColors and
            // ActivateRowHeader.
            InitializeGui();

            /* #region Custom Dropdowns */
            PopulateDropDownResources();
            /* #endregion */
        }
        /* #endregion */

        /* #region Methods */

        /* #region GUI */

        private void InitializeGui()
        {
            /* #region GLV */
            glacialListViewZonesExpanders.SnapLastColumn = false;
            glacialListViewZonesExpanders.WordWrap = false;
            glacialListViewZonesExpanders.AlternatingColors = false;

            glacialListViewZonesExpanders.ActivateRowHeader = true;
            glacialListViewZonesExpanders.ActivateTransparentSelection();
            glacialListViewZonesExpanders.SetResourceExtension(Globals.GlacialExtension.ResourceManager);  // extension must be set after the ColumnsHeader designer... it's OK
            glacialListViewZonesExpanders.SetKeyStroke(_keyStroke);
            /* #endregion */
        }

        /* #region Resources */

        private void PopulateDropDownResources()
        {
            // Registers the resistance list under column index 2; BeforeCellEdit reads it back by
            // column to fill the combo box.
            _assistant.AddDropDownResources(ResistanceColumn, DropDownResourceManager.GetResistance());
        }
        /* #endregion */
        /* #endregion GUI */

        /* #region Send/Receive UI management */
        /* #region GridBased */
        private void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The source control is the control that opened the menu; only the grid is wired to
            // this menu, so the cast holds.
            GLListView target = (GLListView)((ContextMenuStrip)sender).SourceControl;
            // A right-click outside any cell cancels the menu entirely.
            if (target.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // True when the selection touches a read-only column; in that case send, receive and
            // restore are all blocked.
            bool readOnly = _assistant.CheckSelectedCellsReadonlyColumn(target);

            /* #region Send/Receive UI management */
            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && !readOnly : false;
            // Send and receive need both a connection and permission; restore defaults needs only
            // permission, so it stays usable offline.
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive && !readOnly : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !readOnly;
            /* #endregion */

            additionalToolStripMenuItem.Enabled = false;
            // Copy is offered only for zero or one selected cell.
            copyTextGridBasedToolStripMenuItem.Enabled = target.SelectedCells.Count <= 1;
            // Additional and delete stay disabled, and their click handlers do nothing.
            deleteGridBasedtoolStripMenuItem.Enabled = false;
        }

        private void sendGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Null when no control opened the menu; the click then does nothing.
            Control target = GetGridBased();
            if (target == null)
                return;

            // Runs validation over the grid even when the result is ignored below.
            bool validate = _assistant.ValidateChildren((GLListView)target);

            // A click on the number column sends the whole row without checking validation.
            // Otherwise any invalid cell shows the warning and nothing is sent.
            if ((glacialListViewZonesExpanders.GetCurrentMouseCellColumn() == NumberColumn) || validate)
            {
                Bundle bundle = GenerateBundleAll(target, tagOperationDirection.Send);

                // The host subscribed to RequestTransfer performs the actual transfer; this window
                // only builds the bundle.
                FireRequestTransferEvent(bundle);

                ((GLListView)target).ClearCellSelection();
            }
            else
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void receiveGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Control target = GetGridBased();
            if (target == null)
                return;

            // Receive does no validation. The bundle is built the same way as for send, including
            // whole-row mode.
            Bundle bundle = GenerateBundleAll(target, tagOperationDirection.Receive);

            FireRequestTransferEvent(bundle);

            ((GLListView)target).ClearCellSelection();
        }

        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Control target = GetGridBased();
            if (target == null)
                return;

            // Restore defaults always uses the selected cells and never the whole-row path, even
            // from the number column.
            Bundle bundle = _assistant.GenerateBandle(this, target, tagOperationDirection.RestoreDefaults);

            FireRequestTransferEvent(bundle);

            ((GLListView)target).ClearCellSelection();
        }

        private void additionalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void copyTextGridBasedToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Declared outside the try so the catch can log whatever text was built.
            string text = string.Empty;
            try
            {
                Control target = GetGridBased();
                if (target != null)
                {
                    text = _assistant.ClipText(target);
                    // Empty text skips the clipboard, since Clipboard.SetText throws on an empty
                    // string.
                    if (text.Length > 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex)
            {
                // Two log entries are written: the exception first, then the text that was being
                // copied.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                _ralnotixLoggingClass.ApplLog.Error($"text to clipboard {text}", FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void deleteGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle raises no event.
            if (bundle == null)
                return;

            // With no subscribers, nothing happens.
            RequestTransfer?.Invoke(this, new RequestTransferArgs(bundle));
        }

        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        private Bundle GenerateBundleAll(Control control, tagOperationDirection transaction)
        {
            // The control parameter goes only to the assistant; the row lookup always reads this
            // grid.
            GLListView glvZoneExpanderZone = glacialListViewZonesExpanders;

            Bundle bundle;

            // Uses the column under the mouse at the time of the click. For example,
            // right-clicking the number cell of the third row selects whole-row mode for expander
            // 3.
            if (glacialListViewZonesExpanders.GetCurrentMouseCellColumn() != NumberColumn)
            {
                bundle = _assistant.GenerateBandle(this, control, transaction);
            }
            else
            {
                // In whole-row mode the label, resistance and bypass-tamper items of the selected
                // row are added explicitly, from the bank Populate linked the cells to. Variant
                // names are 1-based, so row index 0 maps to expander 1.
                bundle = _assistant.GenerateBandleAll(this, control, transaction);

                // Only the first selected row is used; any other selected rows are ignored.
                GLVItem item = glvZoneExpanderZone.SelectedItems[0];
                if (item != null)
                {
                    int index = glvZoneExpanderZone.Items.IndexOf(item);
                    if (index > -1)
                    {
                        bundle.Add(_bank.GetItem(VariantNames.ZoneExpander.GetLabel(index + 1)));
                        bundle.Add(_bank.GetItem(VariantNames.ZoneExpander.GetResistance(index + 1)));
                        bundle.Add(_bank.GetItem(VariantNames.ZoneExpander.GetBypassTamper(index + 1)));
                    }
                }
            }

            return bundle;
        }

        /* #endregion */

        public string FunctionName(string funcName)
        {
            return $"{_className}.{funcName}";
        }
        /* #endregion Send/Receive UI managements */

        /* #region Data Management */
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // Builds one cell for Populate. Item null means the bank has no entry for that name.
            GLVSubItem subItem = new GLVSubItem();
            // Every column passes true here except bypass, which passes false.
            bool readOnlyColor = true;

            if (item != null)
            {
                switch (column)
                {
                    case ResistanceColumn:
                        // Convert.ToInt32 throws on a value that is not numeric; the exception
                        // reaches the catch in Populate, and the remaining rows are not built.
                        _assistant.AssignSubItemText(subItem, column, Convert.ToInt32(item.Value));
                        break;
                    case BypassColumn:
                        // The bypass cell gets no text; its always-visible custom control shows
                        // the state, so only the colour flag differs.
                        readOnlyColor = false;
                        break;
                    case LabelColumn:
                        subItem.Text = Convert.ToString(item.Value);
                        break;
                }

                // Registers the row and column pair so that SetValue, ValidateValue and Validate
                // can later find the item from grid coordinates.
                _assistant.Linkage(row, column, item);

                _assistant.SetColor(column, subItem, item, readOnlyColor);

                // Stores the item with the sub item so the Validating handler can read the value
                // back through GetSubItemValue.
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                // The cell is not linked and gets the colour for a value that is not valid.
                Validator.SetColor(subItem, false, true);
            }

            return subItem;
        }

        /* #endregion */

        /* #region Events */
        /* #region GLVListView */
        private void glacialListViewZonesExpanders_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            /* LINK Device | Panel */
            switch (args.Column)
            {
                /* #region GLVTextBoxes */
                case LabelColumn:      // black
                // Label and bypass share text-box styling and a per-column input range.
                case BypassColumn:

                    TextBox oTextBox = (TextBox)args.Control;
                    oTextBox.BackColor = ColorStylePicker.BackColor;
                    oTextBox.ForeColor = ColorStylePicker.ForeColor;

                    Command command = _assistant.GetColumnCommand(args.Column);

                    // Limits the editor's input according to the command the assistant maps to
                    // this column.
                    Collector.SetControlRange(oTextBox, command);

                    break;
                /* #endregion */

                /* #region GLVComboBoxes */
                case ResistanceColumn:      // black

                    // Fills the combo box with the resistance list registered in the constructor.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);

                    break;
                    /* #endregion */
            }
        }

        private void glacialListViewZonesExpanders_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // Edits are ignored unless the grid has exactly one row per device expander, because
            // the row index is used as the expander position.
            if (_device.Panel.Quantities.Expanders != glacialListViewZonesExpanders.Items.Count)
                return;

            int row = glacialListViewZonesExpanders.Items.IndexOf(args.Item);
            int column = args.Column;
            object valueLinkage = null;

            Control control = args.Control;
            /* #region Linkage */
            GLVSubItem subItem = args.Item.SubItems[column];

            // Exact type comparison means a derived editor type matches neither branch, and the
            // value stays null.
            if (control.GetType() == typeof(GComboBox))
            {
                // Uses the dropdown item's value, not its display text.
                valueLinkage = ((DropDownItem)((GComboBox)control).SelectedItem).Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                valueLinkage = control.Text;
            }
            /* #endregion */

            bool valid = _assistant.ValidateValue(row, column, valueLinkage);

            // An invalid value is not written to the item, but it is still stored on the cell
            // below so that Validating re-checks and flags it.
            if (valid)
                _assistant.SetValue(row, column, valueLinkage);

            // The flag is true for columns that are not read-only; SetColor takes it in that
            // sense.
            bool readOnlyColor = !glacialListViewZonesExpanders.IsReadOnlyColumn(column);

            Validator.SetColor(subItem, valid, readOnlyColor);
            _assistant.StoreSubItemValue(subItem, valueLinkage);
        }

        private void glacialListViewZonesExpanders_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            int row = glacialListViewZonesExpanders.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            // Only Checked maps to true; Unchecked and Indeterminate both map to false.
            bool valueLinkage = (args.NewCheckValue == CheckState.Checked);

            GLVSubItem subItem = args.Item.SubItems[column];

            // Check changes are written without validation.
            _assistant.SetValue(row, column, valueLinkage);
            _assistant.StoreSubItemValue(subItem, valueLinkage);
        }

        private void glacialListViewZonesExpanders_Validating(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // Visits every cell except the number column, recolouring each one by its current
            // stored value.
            foreach (GLVItem item in glacialListViewZonesExpanders.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    // The sub item's position in the row gives its column index.
                    int indexSubItem = item.SubItems.IndexOf(subItem);
                    if (indexSubItem != NumberColumn)
                    {
                        int row = glacialListViewZonesExpanders.Items.IndexOf(item);
                        object value = _assistant.GetSubItemValue(subItem);

                        bool valueValidate = _assistant.Validate(row, indexSubItem, value);
                        // Using &= keeps the loop going, so every cell is recoloured even after
                        // the first failure.
                        valid &= valueValidate;

                        bool readOnlyColor = !glacialListViewZonesExpanders.IsReadOnlyColumn(indexSubItem);

                        Validator.SetColor(subItem, valueValidate, readOnlyColor);
                    }
                }
            }

            // Cancelling makes ValidateChildren return false, which IsValidate and the send
            // handler rely on.
            if (!valid)
                e.Cancel = true;
        }
        /* #endregion */

        /* #endregion */

        /* #region IScreen Interface */

        public Guid ScreenId => _screenId;

        public bool OnlineBinding => false;

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            // The result passed here is discarded, and the overload below never changes it.
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // Returns all linked items whatever the direction.
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public Registration Populate(BankStorage bank)
        {
            // Populates without marking the screen unsaved.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            try
            {
                // Layout stays suspended while every row is rebuilt; both the normal path and the
                // catch resume it.
                _assistant.SuspendLayout(this);

                // With no device, the grid keeps its old rows, but the save flag, event and
                // registration still run.
                if (_device != null)
                {
                    _bank = bank;
                    glacialListViewZonesExpanders.Items.Clear();

                    // Example: with 4 expanders the rows are numbered "1" to "4", and row 0 binds
                    // the items for expander 1.
                    for (int index = 0; index < _device.Panel.Quantities.Expanders; index++)
                    {
                        GLVItem item = new GLVItem();
                        // The number cell is display text only and is not linked to any item.
                        GLVSubItem number = new GLVSubItem(Convert.ToString(index + 1));
                        GLVSubItem label = Linkage(index, LabelColumn, bank.GetItem(VariantNames.ZoneExpander.GetLabel(index + 1)));
                        GLVSubItem resistance = Linkage(index, ResistanceColumn, bank.GetItem(VariantNames.ZoneExpander.GetResistance(index + 1)));
                        GLVSubItem bypass = Linkage(index, BypassColumn, bank.GetItem(VariantNames.ZoneExpander.GetBypassTamper(index + 1)));

                        // The add order must match the column constants, since handlers index
                        // SubItems by those numbers.
                        item.SubItems.Add(number);
                        item.SubItems.Add(label);
                        item.SubItems.Add(resistance);
                        item.SubItems.Add(bypass);

                        glacialListViewZonesExpanders.Items.Add(item);
                    }
                }
                _assistant.ResumeLayout(this);

                if (needSave)
                    _assistant.NeedSave();

                // Raised only after a populate without errors; an exception skips it.
                PopulateFinished?.Invoke(this, new ScreenPopulasteFinishedArgs(bank));

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, and layout is resumed. A registration is
                // returned in every case.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                _assistant.ResumeLayout(this);
            }
            // Built from ScreenId and Hidden, which is always false here.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle bundle)
        {
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            // Forwards to the bundle overload, which does nothing, so needSave is ignored.
            Populate(bundle);
        }

        public void Post(VariantItem item)
        {
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
        {
            // Reads _device.Signature, so SetDevice must come first. An unknown device leaves the
            // previous screen rights in place.
            TeldaNix.Configuration.Data.Authorization.Device authorize = accessRights.GetDevice(_device.Signature);
            if (authorize == null)
                return;

            // Screen rights are looked up under this class's full type name, the same value
            // Signature returns.
            string signature = GetType().FullName;
            _authorizeScreen = authorize.GetScreen(signature);
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorizeScreen;
            }
        }

        public void SetDevice(Device device)
        {
            _device = device;
            // The assistant needs the device too, for validation and value mapping.
            _assistant.SetDevice(device);
        }

        public bool IsValidate(bool forceIgnoreSave)
        {
            // The flag is active only for this validation pass and is reset to false right after.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

            // Triggers the grid's Validating handler, which returns false if any cell is invalid.
            bool valid = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return valid;
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public tagWindowStatus Status => tagWindowStatus.Operational;

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {

        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                _editable = value;
                // Locking is the inverse of editability.
                _assistant.LockControls(!_editable, glacialListViewZonesExpanders);
            }
        }

        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        public string Signature
        {
            get
            {
                return GetType().FullName;
            }
        }

        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.Disabled;
            }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        public bool Verified
        {
            get
            {
                return true;
            }
        }

        public bool Printable
        {
            get
            {
                return true;
            }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public Screen GetScreenArticle()
        {
            // A fresh assistant is used only to trim text; variant names come from the populated
            // _assistant.
            Assistant assistant = new Assistant();

            Screen screen = new Screen(ScreenId, assistant.TrimLabelText(Text));

            /* #region Users */
            Group groupUsers = new Group(1, assistant.TrimLabelText(labelUsers.Text));
            // One group at index 1 holding one grid at index 1, with the variant names of the
            // linked cells.
            groupUsers.Add(1, new Grid(1, glacialListViewZonesExpanders, _assistant.GetVariantNames(glacialListViewZonesExpanders)));
            screen.Add(groupUsers.Index, groupUsers);

            /* #endregion */

            return screen;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public ScreenTraffic Traffic
        {
            get
            {
                // Each read returns a new instance.
                return new ScreenTraffic();
            }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool IsScreenInFocus { get; set; }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
            _securityOverride = securityMode;
        }

        #region Bank
        /// <summary>
        /// Always true, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }
        #endregion Bank

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /* #region Events */
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        /* #endregion */
        public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;

        /// <summary>
        /// Explicit implementation that forwards to the base form's flag.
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

        /* #endregion */

        /* #region Designer */
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZonesExpandersWindow));
            GLVColumn glvColumn1 = new GLVColumn();
            GLVColumn glvColumn2 = new GLVColumn();
            GLVColumn glvColumn3 = new GLVColumn();
            GLVColumn glvColumn4 = new GLVColumn();
            panel9 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            glacialListViewZonesExpanders = new GLListView();
            panel11 = new System.Windows.Forms.Panel();
            labelUsers = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(components);
            sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            additionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            copyTextGridBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            deleteGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            contextMenuStripGridBased.SuspendLayout();
            SuspendLayout();
            // 
            // panel9
            // 
            panel9.AccessibleDescription = null;
            panel9.AccessibleName = null;
            resources.ApplyResources(panel9, "panel9");
            panel9.BackColor = Color.FromArgb(250, 250, 250);
            panel9.BackgroundImage = null;
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(panel10);
            panel9.Controls.Add(panel11);
            panel9.Font = null;
            panel9.Name = "panel9";
            // 
            // panel10
            // 
            panel10.AccessibleDescription = null;
            panel10.AccessibleName = null;
            resources.ApplyResources(panel10, "panel10");
            panel10.BackgroundImage = null;
            panel10.Controls.Add(glacialListViewZonesExpanders);
            panel10.Font = null;
            panel10.Name = "panel10";
            // 
            // glacialListViewZonesExpanders
            // 
            glacialListViewZonesExpanders.AccessibleDescription = null;
            glacialListViewZonesExpanders.AccessibleName = null;
            glacialListViewZonesExpanders.ActivateRowHeader = false;
            glacialListViewZonesExpanders.ActiveCellSelection = true;
            glacialListViewZonesExpanders.AllowReadonlyColumnSelection = false;
            glacialListViewZonesExpanders.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewZonesExpanders.AlternatingColors = true;
            resources.ApplyResources(glacialListViewZonesExpanders, "glacialListViewZonesExpanders");
            glacialListViewZonesExpanders.AutoHeight = true;
            glacialListViewZonesExpanders.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewZonesExpanders.BackgroundImage = null;
            glacialListViewZonesExpanders.BorderStyle = BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnId";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 140;
            glvColumn3.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
            glvColumn3.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnResistance";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 200;
            glvColumn4.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumn4.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnBypassTamper";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 132;
            glacialListViewZonesExpanders.Columns.AddRange(new GLVColumn[] { glvColumn1, glvColumn2, glvColumn3, glvColumn4 });
            glacialListViewZonesExpanders.ContextMenuStrip = contextMenuStripGridBased;
            glacialListViewZonesExpanders.ControlStyle = GLVControlStyles.SuperFlat;
            glacialListViewZonesExpanders.DrawSortArrows = false;
            glacialListViewZonesExpanders.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewZonesExpanders.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewZonesExpanders.HeaderHeight = 21;
            glacialListViewZonesExpanders.HotItemTracking = true;
            glacialListViewZonesExpanders.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewZonesExpanders.Name = "glacialListViewZonesExpanders";
            glacialListViewZonesExpanders.ReadOnly = false;
            glacialListViewZonesExpanders.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewZonesExpanders.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewZonesExpanders.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewZonesExpanders.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewZonesExpanders.ShowFocusRect = false;
            glacialListViewZonesExpanders.SnapLastColumn = true;
            glacialListViewZonesExpanders.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewZonesExpanders.WordWrap = true;
            glacialListViewZonesExpanders.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(glacialListViewZonesExpanders_ItemCheck);
            glacialListViewZonesExpanders.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(glacialListViewZonesExpanders_BeforeCellEdit);
            glacialListViewZonesExpanders.AfterCellEdit += new GLVEmbeddedControlEventHandler(glacialListViewZonesExpanders_AfterCellEdit);
            glacialListViewZonesExpanders.Validating += new CancelEventHandler(glacialListViewZonesExpanders_Validating);
            // 
            // panel11
            // 
            panel11.AccessibleDescription = null;
            panel11.AccessibleName = null;
            resources.ApplyResources(panel11, "panel11");
            panel11.BackColor = Color.FromArgb(218, 228, 238);
            panel11.BackgroundImage = null;
            panel11.Controls.Add(labelUsers);
            panel11.Controls.Add(panel12);
            panel11.Font = null;
            panel11.Name = "panel11";
            // 
            // labelUsers
            // 
            labelUsers.AccessibleDescription = null;
            labelUsers.AccessibleName = null;
            resources.ApplyResources(labelUsers, "labelUsers");
            labelUsers.BackColor = Color.FromArgb(218, 228, 238);
            labelUsers.Name = "labelUsers";
            // 
            // panel12
            // 
            panel12.AccessibleDescription = null;
            panel12.AccessibleName = null;
            resources.ApplyResources(panel12, "panel12");
            panel12.BackgroundImage = null;
            panel12.Font = null;
            panel12.Name = "panel12";
            // 
            // contextMenuStripGridBased
            // 
            contextMenuStripGridBased.AccessibleDescription = null;
            contextMenuStripGridBased.AccessibleName = null;
            resources.ApplyResources(contextMenuStripGridBased, "contextMenuStripGridBased");
            contextMenuStripGridBased.BackgroundImage = null;
            contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                sendGridBasedtoolStripMenuItem,
                receiveGridBasedtoolStripMenuItem,
                toolStripSeparator1,
                restoreDefaultsGridBasedtoolStripMenuItem,
                toolStripMenuItem1,
                additionalToolStripMenuItem,
                toolStripMenuItem2,
                copyTextGridBasedToolStripMenuItem,
                toolStripMenuItem3,
                deleteGridBasedtoolStripMenuItem});
            contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            // 
            // sendGridBasedtoolStripMenuItem
            // 
            sendGridBasedtoolStripMenuItem.AccessibleDescription = null;
            sendGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            sendGridBasedtoolStripMenuItem.BackgroundImage = null;
            sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            sendGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            receiveGridBasedtoolStripMenuItem.AccessibleDescription = null;
            receiveGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            receiveGridBasedtoolStripMenuItem.BackgroundImage = null;
            receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            receiveGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AccessibleDescription = null;
            toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            restoreDefaultsGridBasedtoolStripMenuItem.AccessibleDescription = null;
            restoreDefaultsGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            restoreDefaultsGridBasedtoolStripMenuItem.BackgroundImage = null;
            restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            restoreDefaultsGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.AccessibleDescription = null;
            toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // additionalToolStripMenuItem
            // 
            additionalToolStripMenuItem.AccessibleDescription = null;
            additionalToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(additionalToolStripMenuItem, "additionalToolStripMenuItem");
            additionalToolStripMenuItem.BackgroundImage = null;
            additionalToolStripMenuItem.Name = "additionalToolStripMenuItem";
            additionalToolStripMenuItem.ShortcutKeyDisplayString = null;
            additionalToolStripMenuItem.Click += new EventHandler(additionalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.AccessibleDescription = null;
            toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(toolStripMenuItem2, "toolStripMenuItem2");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // copyTextGridBasedToolStripMenuItem
            // 
            copyTextGridBasedToolStripMenuItem.AccessibleDescription = null;
            copyTextGridBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(copyTextGridBasedToolStripMenuItem, "copyTextGridBasedToolStripMenuItem");
            copyTextGridBasedToolStripMenuItem.BackgroundImage = null;
            copyTextGridBasedToolStripMenuItem.Name = "copyTextGridBasedToolStripMenuItem";
            copyTextGridBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            copyTextGridBasedToolStripMenuItem.Click += new EventHandler(copyTextGridBasedToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.AccessibleDescription = null;
            toolStripMenuItem3.AccessibleName = null;
            resources.ApplyResources(toolStripMenuItem3, "toolStripMenuItem3");
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // deleteGridBasedtoolStripMenuItem
            // 
            deleteGridBasedtoolStripMenuItem.AccessibleDescription = null;
            deleteGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
            deleteGridBasedtoolStripMenuItem.BackgroundImage = null;
            deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
            deleteGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            deleteGridBasedtoolStripMenuItem.Click += new EventHandler(deleteGridBasedtoolStripMenuItem_Click);
            // 
            // ZonesExpandersWindow
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            BackgroundImage = null;
            Controls.Add(panel9);
            Font = null;
            Icon = null;
            Name = "ZonesExpandersWindow";
            panel9.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel11.ResumeLayout(false);
            contextMenuStripGridBased.ResumeLayout(false);
            ResumeLayout(false);
        }
        /* #endregion */

        /* #endregion */
    }
    #endregion ZonesExpandersWindow
}
