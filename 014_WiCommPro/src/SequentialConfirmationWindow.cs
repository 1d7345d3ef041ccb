/*
 * Dialog form that lists a range of zones in a four-column grid (number, label, partition,
 * confirmation checkbox) above a row of partition boxes, and gathers the confirmation flags the
 * user edits. The host configures it with SetDevice, which creates the Assistant that all value,
 * color and transfer work goes through, and with SetAutorization and SetOnline. After that, the
 * parent screen's PopulateFinished event fills the grid from a BankStorage, and PostFinished
 * events refresh single cells. The Assistant keeps the binding from row and column to item, so
 * checkbox clicks and partition box changes are written back through it by row and column. The
 * grid's context menu turns selected cells into a Bundle and asks the parent to send, receive or
 * restore defaults, while GetItems and GetGroupsArticle expose the result to the caller.
 */
using GlacialComponents.Controls.GlacialListView;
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
using System.Reflection;
using System.Windows.Forms;
using WiCommPro.Globals;
using WiCommPro.Properties;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
    /// <summary>
    /// Handlers that use _assistant without a null check assume SetDevice has already run. Only the
    /// two parent-event handlers and OnBoxSelectionSelectionChange guard against a missing
    /// assistant or device.
    /// </summary>
    public class SequentialConfirmationWindow : FormEx, IPopup
    {
        #region Column

        /// <summary>
        /// Column positions in glacialListViewZones match the order in which glvColumn1 to
        /// glvColumn4 are added in InitializeComponent. Linkage, the context menu and the template
        /// handlers all switch on these, so reordering the designer columns requires changing these
        /// too.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_LABEL = 1;
        private const int COLUMN_INDEX_PARTITION = 2;
        private const int COLUMN_INDEX_CONFIRMATION = 3;

        #endregion

        #region Control

        /// <summary>
        /// The parent supplies the populate and post events and, once cast to
        /// ITransferEventFireProvider, receives the transfer requests. Its handlers are detached in
        /// Dispose.
        /// </summary>
        private IScreen _parent_ui;
        /// <summary>
        /// Created only by SetDevice and null until then, which is why the parent-event handlers
        /// return early.
        /// </summary>
        private Assistant _assistant;

        private Device _device;
        private bool _online;
        /// <summary>
        /// _editable starts true. The Editable setter also locks the controls and hides OK.
        /// </summary>
        private bool _editable;

        /// <summary>
        /// Set by SetAutorization and read without a null check when the grid menu opens, so it
        /// must be set before the user can right-click a cell.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// A single KeyStroke instance is shared by the grid and by every embedded partition
        /// template.
        /// </summary>
        private KeyStroke _key_stroke;

        #endregion

        #region Common

        /// <summary>
        /// A half-open, zero-based zone range: rows cover i = FirstZone to LastZone - 1, while
        /// variant names use the one-based number i + 1.
        /// </summary>
        private int FirstZone;
        private int LastZone;

        private string ModuleName;
        private string ClassName;

        /// <summary>
        /// Static, so the logger is fetched from the AppDomain once and shared by all instances.
        /// Its class name is set only by the first constructor that runs.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        #endregion

        private decimal DeviceVer;
        /// <summary>
        /// parent_ui must not be null, because the constructor subscribes to its events right away.
        /// </summary>
        public SequentialConfirmationWindow(IScreen parent_ui,int FirstZone,int LastZone)
        {
            this._parent_ui = parent_ui;
            this._editable = true;
            this._key_stroke = new KeyStroke();

            this.FirstZone = FirstZone;
            this.LastZone = LastZone;

            this.ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            if (SequentialConfirmationWindow._RalnotixLoggingClass == null)
            {
                // Reads the object stored under the "LOG4NET" key of the current AppDomain. A
                // missing entry makes the next line throw, and an entry of another type makes this
                // cast throw.
                SequentialConfirmationWindow._RalnotixLoggingClass = ((RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET"));
                SequentialConfirmationWindow._RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName);
            }

            this.DeviceVer = new decimal();

            // InitializeComponent must run first, because InitializeGUI and the template setup
            // adjust designer-created controls and override some of their values.
            InitializeComponent();
            InitializeGUI();

            InitializeContextMenus();

            PopulateGlacialListViewEmbeddedControlTemplate();

            // These handlers are attached now but do nothing until SetDevice creates _assistant.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }
        /// <summary>
        /// Builds "ClassName.method" strings that serve as the context of logged errors.
        /// </summary>
        private string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }
        #region InitializeGUI
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            // These run after InitializeComponent and so replace its WordWrap, AlternatingColors
            // and ActivateRowHeader settings.
            this.glacialListViewZones.WordWrap = false;
            this.glacialListViewZones.AlternatingColors = false;
            this.glacialListViewZones.ActivateRowHeader = true;
            // Label cells are display-only and cannot be edited in the grid.
            this.glacialListViewZones.AddReadOnlyColumn(COLUMN_INDEX_LABEL);

            this.glacialListViewZones.ActivateTransparentSelection();
            this.glacialListViewZones.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            this.glacialListViewZones.SetKeyStroke(this._key_stroke);
        }
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Turns off the designer's AutoHeight. It also gives the partition column a template
            // type, so EmbeddedControlShow hands over a GlacialTemplateBoxSelection; the cast in
            // OnGlacialListViewEmbeddedControlShow depends on this.
            this.glacialListViewZones.AutoHeight = false;
            this.glacialListViewZones.Columns[COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
        }
        #endregion

        #region InitializeContextMenus
        private void InitializeContextMenus()
        {
            // The grid menu's handlers are attached here, while the control-based menu's handlers
            // are attached in InitializeComponent.
            this.contextMenuStripGridBased.Opening += new CancelEventHandler(this.contextMenuStripGridBased_Opening);
            this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
            this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
            this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.copyTextGridBasedtoolStripMenuItem_Click);
        }
        #endregion

        #region Event
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Before SetDevice there is no binding in which to look up the posted item.
            if (_assistant == null) return;
            int index0 = 0, index1 = 0, index2 = 0;
            // SearchElement reports where the posted item is shown. index1 and index2 are used as
            // grid row and column, and index0 is not read here.
            if (_assistant.SearchElement(e.Item, ref index0, ref index1, ref index2))
            {
                // A fresh sub-item is built from the posted value and swapped into the grid, then
                // the window is flagged as needing a save.
                GLVSubItem subItem = Linkage(index1, index2, e.Item);

                _assistant.UpdateGLVSubItem(this.glacialListViewZones, index1, index2, subItem);
                _assistant.NeedSave();
            }
        }
        private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null) return;
            // Fills the grid from the bank the parent has just populated.
            Populate(e.Bank);
        }
        #endregion
        #region Event - context menu
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            // Hide the context menu to avoid handling/displaying right-click a the "read-only" and forbidden controls such as TextBox, NumUpDown with checkbox etc..
            e.Cancel = true;
        }
        private void toolStripMenuItemControlSend_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // A single control is validated before a Send bundle is built. Invalid data shows
                // a warning and nothing is sent.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        private void toolStripMenuItemControlRecv_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // Receive skips validation because values come from the device rather than from
                // the control.
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }
        private void toolStripMenuItemControlDefault_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
            }
        }
        private void toolStripMenuItemControlCopy_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                string text = _assistant.ClipText(control);
                // Clipboard.SetText rejects an empty string, so copying is skipped when the
                // assistant returns no text.
                if (text.Length > 0)
                    Clipboard.SetText(text);
            }
        }
        private Control GetControlBased()
        {
            // SourceControl is the control the menu was opened on. Null means there is nothing to
            // act on.
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control == null) return control;

            // Exact type comparison: a right-click on an inner NumericUpDown or TextBox is
            // exchanged for what GetRecursiveControl returns for the Ranged type, so bundles and
            // clip text are built for that control. The other listed types, and any unlisted type,
            // are returned unchanged.
            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
            }
            else if (control.GetType() == typeof(CheckBox))
            {
            }
            else if (control.GetType() == typeof(ComboBox))
            {
            }
            return control;
        }
        private Control GetGridBased()
        {
            // This is the grid the menu was opened on, which the grid handlers cast to GLListView.
            return this.contextMenuStripGridBased.SourceControl;
        }

        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                // Restore defaults is requested without validation, and the cell selection is
                // cleared once the request is fired.
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Among the grid handlers, only this one catches and logs exceptions.
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    string text = _assistant.ClipText(control);
                    if (text.Length > 0)
                        Clipboard.SetText(text);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                // The whole grid is validated before a Send bundle is built. On failure the
                // warning is shown and the cell selection is left in place.
                if (_assistant.ValidateChildren((GLListView)control))
                {
                    Bundle bundle = _assistant.GenerateBandle(_parent_ui, control, tagOperationDirection.Send);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            // This strip is attached only to glacialListViewZones in InitializeComponent, so the
            // cast of SourceControl to GLListView holds.
            ContextMenuStrip strip = (ContextMenuStrip)sender;
            GLListView control = (GLListView)strip.SourceControl;
            if (control != null)
            {
                GLVSubItem subItem = control.GetCurrentMouseCell();
                int column = control.GetCurrentMouseCellColumn();

                // Right-clicking outside any cell, or on the number column, cancels the menu.
                if (subItem == null)
                {
                    e.Cancel = true;
                    return;
                }

                if (column == COLUMN_INDEX_NUMBER)
                {
                    e.Cancel = true;
                    return;
                }

                // Because of operator precedence this reads (column == 1 | column == 2) ? false :
                // true, so only the confirmation column yields true. For example, column 3 gives
                // true and column 1 or 2 gives false; column 0 was already rejected above.
                bool captionCellSelected = column == COLUMN_INDEX_LABEL | COLUMN_INDEX_PARTITION == column ? false : true;
                _assistant.CheckSelectedCellsReadonlyColumn(control);
                // Send and receive need an online device, the matching authorization and a
                // confirmation cell. Restore defaults needs only authorization and the column, so
                // it stays available offline.
                this.sendGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowSend & captionCellSelected : false;
                this.receiveGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowReceive & captionCellSelected : false;
                this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults & captionCellSelected;

                // Copy is offered only when at most one cell is selected.
                this.copyTextGridBasedtoolStripMenuItem.Enabled = control.SelectedCells.Count > 1 ? false : true;
            }
        }
        #endregion
        #region Event - OnControlValidating
        private void OnControlValidating(Object sender, CancelEventArgs e)
        {
            // The sender is the control that a Linkage call attached this handler to.
            Control control = (Control)sender;
            object valueControl = Collector.GetControlValue(control);

            // A valid value is written back through the assistant. An invalid one is not stored
            // and the event is cancelled. In both cases the control is colored by the result.
            bool boolVerify = _assistant.ValidateValue(control, valueControl);
            if (boolVerify)
            {
                _assistant.SetValue(control, valueControl);
            }
            else e.Cancel = true;

            Validator.SetColor(control, boolVerify);
        }
        #endregion

        #region Linkage
        /// <summary>
        /// A null item only colors the control invalid and leaves it unbound.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            // When the assistant has a command for the item, its range is applied before the
            // value, so the control already has its limits when SetControlValue runs.
            Command cmd = _assistant.GetCommand(item);
            if (cmd != null)
            {
                Collector.SetControlRange(control, cmd);
            }
            // If the control cannot take the value, it is colored invalid, but binding still
            // happens.
            if (Collector.SetControlValue(control, item) == true)
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }
            control.CausesValidation = true;
            // Removing the handler before adding it keeps exactly one OnControlValidating
            // subscription when the same control is linked more than once.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);
            _assistant.Linkage(control, item);
        }
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // Returns a new sub-item that the caller places in the grid. A null item yields an
            // empty sub-item colored invalid, with no binding.
            GLVSubItem subItem = new GLVSubItem();
            SerializeTypeConvert format = new SerializeTypeConvert();
            bool needAlignment = true;
            if (item == null)
            {
                Validator.SetColor(subItem, false);
            }
            else
            {
                // A null Value leaves the text and check unset, but the item is still bound,
                // colored and stored.
                if (item.Value != null)
                {
                    switch (column)
                    {
                        // Label and partition cells carry text and skip alignment, while the
                        // confirmation cell carries a check state and keeps needAlignment true.
                        // The label and confirmation casts expect a string and a Boolean.
                        case COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            needAlignment = false;
                            break;
                        case COLUMN_INDEX_PARTITION:
                            subItem.Text = format.ToString(item.Value);
                            needAlignment = false;
                            break;
                        case COLUMN_INDEX_CONFIRMATION:
                            subItem.Checked = (Boolean)item.Value;
                            break;
                    }
                }
                // Binds the row and column to the item, so later SetValue(row, column, ...) calls
                // from the check and partition handlers reach it.
                _assistant.Linkage(row,column, item);
                _assistant.SetColor(column, subItem, item, needAlignment);
                _assistant.StoreSubItemValue(subItem, item);
            }
            return subItem;
        }
        #endregion

        #region Populate
        public void Populate(BankStorage Bank)
        {
            // _assistant must exist here; the parent handler checks for it. Layout stays suspended
            // for the whole fill, and ResumeLayout runs even when no device is set.
            _assistant.SuspendLayout(this);

            if (_device != null)
            {
                SerializeTypeConvert format = new SerializeTypeConvert();
                // Example: FirstZone 8 and LastZone 16 give eight rows. Row 0 shows number 1 and
                // reads the label, partition and confirmation items of zone 9.
                for (int i = FirstZone; i < LastZone; i++)
                {
                    int ri = i - FirstZone;
                    GLVItem glvItem = new GLVItem();

                    // The number cell is plain text derived from the row position and is never
                    // bound.
                    GLVSubItem subItemNumber = new GLVSubItem(format.ToString(ri + 1));
                    GLVSubItem subItemZoneLabel = Linkage(ri, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    GLVSubItem subItemZonePartition = Linkage(ri, COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
                    GLVSubItem subItemZoneConfirmation = Linkage(ri, COLUMN_INDEX_CONFIRMATION, Bank.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));

                    glvItem.SubItems.Add(subItemNumber);
                    glvItem.SubItems.Add(subItemZoneLabel);
                    glvItem.SubItems.Add(subItemZonePartition);
                    glvItem.SubItems.Add(subItemZoneConfirmation);

                    this.glacialListViewZones.Items.Add(glvItem);
                }
                // Minimum 0 replaces the designer's 1, and BoxCount follows the panel's partition
                // count. Each partition's confirmed flag selects box i + 1, and partitions missing
                // from the bank are left as they are.
                boxSelectionPartitions.Minimum = 0;
                boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
                for (int i = 0;  i < _device.Panel.Quantities.Partitions; i++)
                {
                    VariantItem item = Bank.GetItem(VariantNames.Partition.GetConfirmed(i + 1));
                    if(item != null)
                    {
                        boxSelectionPartitions.SetSelectedIndex(i+1, (bool)item.Value);
                    }
                }
            }
            _assistant.ResumeLayout(this);
        }
        #endregion

        #region Event Buttons
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that the code that showed the dialog reads OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Public

        #region GetGroupsArticle
        public List<Group> GetGroupsArticle()
        {
            // Numbering starts at 1 when the caller is not continuing an existing sequence.
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }
        /// <summary>
        /// StartGroupIndex is passed by reference. The one group built here takes its current value
        /// and the caller's variable is advanced by one: for example, 3 goes in, group 3 is built,
        /// and 4 comes out.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            List<Group> groups = new List<Group>();
            // A separate Assistant with no device is used only to trim the title text. The grid's
            // variant names come from the device-bound _assistant.
            Assistant assistant = new Assistant();

            // deep numbers the entries within the group: label1 gets 1 and the grid gets 2.
            int deep = 1;
            Group groupWindow = new Group(StartGroupIndex++, assistant.TrimLabelText(this.Text));
            // label1 is tied to the partition-confirmed name for the common none index rather than
            // to one numbered partition.
            groupWindow.Add(deep, new Filed(deep++, this.label1, VariantNames.Partition.GetConfirmed(VariantNames.Common.NoneIndex)));

            groupWindow.Add(deep, new Grid(deep++, this.glacialListViewZones, _assistant.GetVariantNames(this.glacialListViewZones)));

            groups.Add(groupWindow);
            return groups;
        }
        #endregion

        #region GetItems
        public List<VariantItem> GetItems()
        {
            List<VariantItem> items = new List<VariantItem>();

            // Returns only the confirmation values of the zone range, in row order, followed by
            // one item per partition built from the current state of the partition boxes.
            for (int i = FirstZone; i < LastZone; i++)
            {
                items.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));
            }

            // _device must be set. Partitions are numbered from 1 to match the boxes filled in
            // Populate.
            for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
            {
                VariantItem item = new VariantItem();
                item.VariantName = VariantNames.Partition.GetConfirmed(i + 1);
                item.Value = boxSelectionPartitions.GetSelectedIndex(i + 1);
                items.Add(item);
            }

            return items;
        }
        #endregion

        #region IsValidate
        public bool IsValidate()
        {
            // Always reports valid. Per-control checks happen in OnControlValidating and before
            // each send.
            return true;
        }
        #endregion

        #region IsSaved
        public bool IsSaved()
        {
            // Reads the assistant's Saved flag. The handlers here that call NeedSave are posts
            // from the parent and partition box input.
            return _assistant.Saved;
        }
        #endregion

        public bool Editable
        {
            set
            {
                _editable = value;
                // Locking covers the partition boxes and the grid. OK is hidden, so a read-only
                // window can only be cancelled.
                Control[] controls = new Control[] { boxSelectionPartitions, glacialListViewZones };
                _assistant.LockControls(!_editable, controls);
                this.buttonOK.Visible = _editable;
            }
            get { return _editable; }
        }

        #region SetAutorization
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }
        #endregion

        public void SetDevice(Device Device)
        {
            _device = Device;
            // A new Assistant is made on each call. Bindings registered with a previous one stay
            // with that old instance.
            _assistant = new Assistant(Device);
        }
        public void SetDeviceVersion(decimal deviceVersion)
        {
            this.DeviceVer = deviceVersion;
        }
        public void SetOnline(bool Online)
        {
            // Read when the grid menu opens, to enable send and receive.
            _online = Online;
        }

        #region SetConnectivity
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }
        #endregion
        #endregion

        #region Events

        #region Glacial - grid
        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                GLListView listView = (GLListView)source;

                // Only the partition column has a template. Its control arrives as the type set in
                // PopulateGlacialListViewEmbeddedControlTemplate.
                if (args.Column == COLUMN_INDEX_PARTITION)
                {
                    GlacialTemplateBoxSelection slc = ((GlacialTemplateBoxSelection)args.Control);
                    // The row item stored in Tag is how the box handlers below find their row and
                    // sub-item.
                    slc.Tag = args.Item;
                    slc.BoxColor = TagSelectedBoxColor.Green;
                    slc.BoxCount = _device.Panel.Quantities.Partitions; ;
                    slc.AutoSize = false;
                    slc.GridMode = true;
                    // The embedded boxes are read-only and show the read-only color. Their
                    // selection, grouping, click and mouse-down events are still handled.
                    slc.ReadOnly = true;
                    slc.BackColor = ColorStylePicker.ReadOnlyColor;
                    slc.SelectionChange += new EventHandler(this.OnBoxSelectionSelectionChange);
                    slc.GridSelectetChange += new GridSelectetChangeEventHandler(OnBoxSelectionGridSelectetChange);
                    slc.Click += new EventHandler(this.OnBoxSelectionClick);
                    slc.MouseDown += new MouseEventHandler(this.OnBoxSelectionMouseDown);

                    slc.SetKeyStroke(_key_stroke);

                    GLVSubItem subItem = args.Item.SubItems[args.Column];
                    // Registering the template with its sub-item lets
                    // OnGlacialListViewCellSelectionChanged find it again.
                    _assistant.AddTemplateControl(subItem, args.Column, slc);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                GLListView control = (GLListView)sender;
                GlacialTemplateBoxSelection boxSelection = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);
                if (boxSelection != null)
                {
                    // The box background follows the cell: a selected cell takes the sub-item
                    // color, and an unselected one takes the grid's color.
                    boxSelection.BackColor = e.Selected ? e.SubItem.BackColor : control.BackColor;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            try
            {
                // The row comes from the item's position in the grid, which matches the row index
                // Populate used when binding it.
                int row = this.glacialListViewZones.Items.IndexOf(args.Item);
                int column = args.ColumnIndex;
                Boolean value = args.NewCheckValue == CheckState.Checked ? true : false;
                _assistant.SetValue(row, column, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Box Selection
        /// <summary>
        /// Any selection change on the window-level partition boxes marks the window unsaved. The
        /// values themselves are read later by GetItems.
        /// </summary>
        private void boxSelectionPartitions_SelectionChange(object sender, EventArgs e)
        {
            _assistant.NeedSave();
        }
        private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e)
        {
            try
            {
                GLListView listView = this.glacialListViewZones;

                GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
                GLVSubItem subItem = item.SubItems[COLUMN_INDEX_PARTITION];

                // ItemToggle marks just this cell, and the start or end of grouping marks it as
                // part of a group. Other statuses are ignored.
                switch (e.Status)
                {
                    case TagSelectedStatus.ItemToggle: // single (selected off)
                        listView.SingleCellMark(subItem);
                        break;
                    case TagSelectedStatus.StartGrouping: // group
                    case TagSelectedStatus.EndGrouping:
                        listView.GroupCellMarked(subItem);
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
        {
            // Without a device no bindings exist to write to.
            if (_device == null) return;
            try
            {
                GlacialTemplateBoxSelection boxSelection = (GlacialTemplateBoxSelection)sender;
                GLVItem item = (GLVItem)boxSelection.Tag;

                int row = this.glacialListViewZones.Items.IndexOf(item);
                int column = COLUMN_INDEX_PARTITION;
                // The whole Selection value is stored in the bound item, by row and column, and on
                // the sub-item.
                object value = boxSelection.Selection;
                GLVSubItem subItem = item.SubItems[column];

                _assistant.SetValue(row, column, value);
                _assistant.StoreSubItemValue(subItem, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void OnBoxSelectionClick(object sender, EventArgs e)
        {
            try
            {
                GLListView listView = this.glacialListViewZones;
                GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;

                // Clicking an embedded box selects its row in the grid.
                listView.SetItemSelected(item);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
                GLListView listView = this.glacialListViewZones;
                // Mouse coordinates are relative to the box, so the cell rectangle's origin is
                // added to get grid coordinates. For example, a cell at (160, 42) clicked at (5,
                // 3) gives (165, 45).
                Rectangle rectangle = listView.GetSubItemRect(COLUMN_INDEX_PARTITION, item);
                Point location = new Point(rectangle.X + e.X, rectangle.Y + e.Y);
                listView.SetCurrentCellLocation(location, item);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        private void boxSelectionPartitions_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the mouse on the partition boxes marks the window unsaved even before any
            // selection change.
            _assistant.NeedSave();
        }
        #endregion
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, but the parent handlers
            // are detached in both cases. Removing them with new delegate instances works because
            // delegates compare equal by target and method.
            if (disposing && (components != null)) components.Dispose();

            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequentialConfirmationWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemControlSend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemControlRecv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemControlDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemControlCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.glacialListViewZones);
            this.panel1.Name = "panel1";
            // 
            // glacialListViewZones
            // 
            resources.ApplyResources(this.glacialListViewZones, "glacialListViewZones");
            this.glacialListViewZones.ActivateRowHeader = false;
            this.glacialListViewZones.ActiveCellSelection = true;
            this.glacialListViewZones.AllowReadonlyColumnSelection = false;
            this.glacialListViewZones.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewZones.AlternatingColors = true;
            this.glacialListViewZones.AutoHeight = true;
            this.glacialListViewZones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewZones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNumber";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 120;
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnPartitions";
            glvColumn3.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 120;
            glvColumn4.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn4.CheckBoxes = true;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnConfirmation";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 118;
            this.glacialListViewZones.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4});
            this.glacialListViewZones.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewZones.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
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
            this.glacialListViewZones.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glacialListViewZones.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewZones.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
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
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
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
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.boxSelectionPartitions);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Name = "panel3";
            // 
            // boxSelectionPartitions
            // 
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionPartitions.BoxCount = 5;
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.convertSelection = ((long)(1));
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = ((long)(1));
            this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
            this.boxSelectionPartitions.SelectionChange += new System.EventHandler(this.boxSelectionPartitions_SelectionChange);
            this.boxSelectionPartitions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.boxSelectionPartitions_MouseDown);
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemControlSend,
            this.toolStripMenuItemControlRecv,
            this.toolStripSeparator2,
            this.toolStripMenuItemControlDefault,
            this.toolStripSeparator4,
            this.toolStripMenuItemControlCopy});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);
            // 
            // toolStripMenuItemControlSend
            // 
            this.toolStripMenuItemControlSend.Name = "toolStripMenuItemControlSend";
            resources.ApplyResources(this.toolStripMenuItemControlSend, "toolStripMenuItemControlSend");
            this.toolStripMenuItemControlSend.Click += new System.EventHandler(this.toolStripMenuItemControlSend_Click);
            // 
            // toolStripMenuItemControlRecv
            // 
            this.toolStripMenuItemControlRecv.Name = "toolStripMenuItemControlRecv";
            resources.ApplyResources(this.toolStripMenuItemControlRecv, "toolStripMenuItemControlRecv");
            this.toolStripMenuItemControlRecv.Click += new System.EventHandler(this.toolStripMenuItemControlRecv_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItemControlDefault
            // 
            this.toolStripMenuItemControlDefault.Name = "toolStripMenuItemControlDefault";
            resources.ApplyResources(this.toolStripMenuItemControlDefault, "toolStripMenuItemControlDefault");
            this.toolStripMenuItemControlDefault.Click += new System.EventHandler(this.toolStripMenuItemControlDefault_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItemControlCopy
            // 
            this.toolStripMenuItemControlCopy.Name = "toolStripMenuItemControlCopy";
            resources.ApplyResources(this.toolStripMenuItemControlCopy, "toolStripMenuItemControlCopy");
            this.toolStripMenuItemControlCopy.Click += new System.EventHandler(this.toolStripMenuItemControlCopy_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SequentialConfirmationWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SequentialConfirmationWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Owns the two context menus created with it, so they are disposed through components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel4;
        /// <summary>
        /// The zone grid, with four designer columns, the grid-based context menu, and the check,
        /// cell-selection and embedded-control handlers.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewZones;
        private ContextMenuStrip contextMenuStripControlBased;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private Panel panel3;
        private Label label1;
        /// <summary>
        /// Window-level partition boxes using the control-based context menu, whose Opening handler
        /// always cancels it.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionPartitions;
        /// <summary>
        /// Attached to the grid. Its items are enabled per right-clicked cell in
        /// contextMenuStripGridBased_Opening.
        /// </summary>
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemControlSend;
        private ToolStripMenuItem toolStripMenuItemControlRecv;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemControlDefault;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItemControlCopy;
    }
}
