/*
 * Shows a device's wireless sounders in a grid, one row per siren, and lets the user edit, check
 * and transfer their settings. Populate builds every row from a BankStorage, turning each stored
 * item into a cell through Linkage, and keeps other per-sounder items in the assistant's bank.
 * Edit, check and partition-box handlers write changes back through the assistant. Context-menu
 * actions build Bundles and raise RequestTransfer or RequestExecute; an RF delete runs a modal
 * window and is completed through ExecuteComplied. SetDevice must be called before Populate, and
 * DeviceVer (set by SetDeviceVersion) is read while cells are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
    public partial class SoundersWindow :
        FormEx,
        IScreen,
        IWindowIdentifier,
        ITransferEventFireProvider,
        IOperationEventNotification
    {
        /// <summary>
        /// Lowest panel version that has the assign-to-repeater column. Below it, Linkage blanks
        /// and disables that cell, and the context menu turns off actions on it. For example,
        /// DeviceVer 5.40 hides the column's values, while 5.50 or higher shows them.
        /// </summary>
        private static readonly decimal PanelVersionSupportRepeater = 5.50M;

        //This window ID
        private Guid _screen_id = Guid.NewGuid();

        //Specific args for this window
        private Device _device = null;
        /// <summary>
        /// Holds the grid's column-to-item mapping, its drop-down lists and its own bank of items.
        /// Almost every read and write of a sounder value goes through it.
        /// </summary>
        private Assistant _assistant = new Assistant();
        /// <summary>
        /// Set by SetOnline. Send, Receive and Delete in the context menu stay disabled while this
        /// is false.
        /// </summary>
        private bool Online = false;
        /// <summary>
        /// Backing field for Editable. The setter also locks or unlocks the grid.
        /// </summary>
        private bool _editable = true;
        /// <summary>
        /// Panel firmware version, compared with PanelVersionSupportRepeater and passed to command
        /// version checks. It stays 0 until SetDeviceVersion is called, and 0 counts as below every
        /// threshold.
        /// </summary>
        private decimal DeviceVer = 0;
        /// <summary>
        /// True only while Post runs Linkage. In that window Linkage also changes the live grid
        /// cell of the repeater column, not just the new subitem it returns.
        /// </summary>
        private bool fromPost = false;

        //references
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        /// <summary>
        /// One key-stroke object shared by the grid and every partition box control, which both
        /// receive it through SetKeyStroke.
        /// </summary>
        private KeyStroke _key_stroke = new KeyStroke();

        //std members
        string ModuleName;
        /// <summary>
        /// Used by FunctionName to prefix log entries with the class name.
        /// </summary>
        string ClassName;
        /// <summary>
        /// Static, so it is fetched from AppDomain data only by the first instance created and then
        /// shared by all later windows.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// The bank passed to the last Populate call. It is read later for repeater items, serial
        /// codes, labels and the clock item, so those paths need Populate to have run first.
        /// </summary>
        private BankStorage _bank = null;

        /// <summary>
        /// Raised by FireRequestExecuteEvent with this screen's id, for panel operations such as an
        /// RF delete or a cancel.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised by FireRequestTransferEvent with a Bundle of items to send, receive or restore to
        /// defaults.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        /// <summary>
        /// Raised at the end of every Populate(BankStorage, ...) call, even when no device is set
        /// and the grid is left untouched.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of every Post call, whether or not the posted item was found in the
        /// grid.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        /// <summary>
        /// Raised by RFDeleteAccessoryHandler when an RF delete ends with any status other than
        /// Cancel or Error.
        /// </summary>
        public event EventHandler Finished;
        /// <summary>
        /// Raised by RFDeleteAccessoryHandler when an RF delete ends with status Cancel or Error.
        /// </summary>
        public event EventHandler Canceled;

        // Grid columns index
        const int COLUMN_INDEX_NUMBER = 0;
        /// <summary>
        /// These indexes match the order of the designer's nine columns and the order of the
        /// subitems Populate adds to each row. Column 0 holds the 1-based row number.
        /// </summary>
        const int COLUMN_INDEX_LABEL = 1;
        const int COLUMN_INDEX_SERIAL_CODE = 2;
        const int COLUMN_INDEX_PARTITION = 3;
        const int COLUMN_INDEX_TYPE = 4;
        const int COLUMN_INDEX_SUPERVISION = 5;
        const int COLUMN_INDEX_ALARM_VOLUME = 6;
        const int COLUMN_INDEX_SQUAKW_VOLUME = 7;
        /// <summary>
        /// Holds 0 for the main panel or 1..N for a repeater, matching the drop-down list that
        /// Populate builds.
        /// </summary>
        const int COLUMN_INDEX_ASSIGN_TO_REPEATER = 8;

        //Class constructor
        public SoundersWindow()
        {
            // Module and class names are captured for log messages before anything else can log.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                // The logger must already be stored in AppDomain data under this key; the cast
                // result is used without a null check.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            // The designer controls must exist first, because each following initializer changes
            // or subscribes to them.
            InitializeComponent();
            // Runs after InitializeComponent, so these settings override the designer values (for
            // example WordWrap and AlternatingColors).
            InitializeGUI();
            InitializeContextMenus();
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        /// <summary>
        /// Is current screen in focus (true / false)
        /// Note:
        /// - This flag only set to true when the screen has got focus and up front.
        /// - If screen's dialog or other screen's dialog popup, this flag will be set to false.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        //std method
        public string FunctionName(string funcName)
        {
            // Builds a "ClassName.method" label for log entries; for example, Linkage logs as
            // "SoundersWindow.Linkage".
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// Marks the serial code (2) and type (4) columns as read-only. It also wires the grid to
        /// shared resources and the shared key-stroke object.
        /// </summary>
        private void InitializeGUI()
        {
            glListViewSounders.WordWrap = false;
            glListViewSounders.AlternatingColors = false;
            glListViewSounders.ActivateRowHeader = true;
            glListViewSounders.AddReadOnlyColumn(2);
            glListViewSounders.AddReadOnlyColumn(4);
            glListViewSounders.ActivateTransparentSelection();
            glListViewSounders.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            glListViewSounders.SetKeyStroke(_key_stroke);
        }

        /// <summary>
        /// Hooks the menu handlers in code rather than in the designer. Opening decides, each time,
        /// which items are enabled.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            additionaltoolStripMenuItem.Click += new EventHandler(additionaltoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
            deleteGridBasedtoolStripMenuItem.Click += new EventHandler(deleteGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Registers the fixed drop-down lists by column index. The repeater list depends on the
        /// device's repeater count, so Populate adds it later.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(COLUMN_INDEX_PARTITION, DropDownResourceManager.GetPartitionsMask());
            _assistant.AddDropDownResources(COLUMN_INDEX_TYPE, DropDownResourceManager.GetSoundersType());
        }

        /// <summary>
        /// Columns 3, 6 and 7 are partition, alarm volume and squawk volume. They get their own
        /// editor templates instead of the designer's embedded control types.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glListViewSounders.AutoHeight = false;
            glListViewSounders.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
            glListViewSounders.Columns[6].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);
            glListViewSounders.Columns[7].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);
        }

        /// <summary>
        /// Turns the result of an RF delete into this window's events: Cancel and Error both raise
        /// Canceled, and any other status raises Finished. GUI.WaitProcess is called before and
        /// after raising the event.
        /// </summary>
        private void RFDeleteAccessoryHandler(tagPanelStatus status, List<Object> Arguments)
        {
            GUI.WaitProcess();
            switch (status)
            {
                case tagPanelStatus.Cancel:
                    this.FireCanceledEvent();
                    GUI.WaitProcess();
                    break;

                case tagPanelStatus.Error:
                    this.FireCanceledEvent();
                    GUI.WaitProcess();
                    break;

                default:
                    this.FireFinishedEvent();
                    GUI.WaitProcess();
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the bundle is null or nobody listens. The null check lets callers pass
        /// a bundle from a generator without checking it first.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
                if (this.RequestTransfer !=null)
                this.RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Tags the request with ScreenId so the receiver can tell which screen asked. args may be
        /// null, as in the cancel requests.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<Object> args)
        {
            if (this.RequestExecute != null)
            {
                this.RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        /// <summary>
        /// Raised only from RFDeleteAccessoryHandler.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (this.Finished != null)
            {
                this.Finished(this, EventArgs.Empty);
            }
        }

        private void FireCanceledEvent()
        {
            if (this.Canceled != null)
            {
                this.Canceled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sends a restore-defaults Bundle for one sounder, where index is the 1-based sounder
        /// number. The bundle covers the grid fields, the extra exit/entry and strobe items, two
        /// diagnostics items and six report codes. The repeater assignment is added only when its
        /// command passes the version check for DeviceVer. Delete uses this after a successful RF
        /// delete to clear the sounder's slot.
        /// </summary>
        private void LoadAccessoryDefaults(int index)
        {
            Bundle bundle = Bundle.Generate(_device, this, null, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetLabel(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSerialCode(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetPartition(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetTypes(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSupervision(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetAlarmVolume(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSquawkVolume(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetExitEntry(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStobeControl(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStrobeArmBlink(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStroebBlink(index)));

            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenRSSI(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenVersion(index)));

            if (this.VersionEnable(_assistant.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(index))))
            {
                bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.Sounders.AssignToPanelOrRepeater(index)));
            }

            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(index)));
            bundle.Add(_assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(index)));

            FireRequestTransferEvent(bundle);
        }

        #region Grid Based Actions

        /// <summary>
        /// Returns the control that opened the context menu, which may be null when no control did.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Delete RF-accessory in grid
        /// </summary>
        private void deleteGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; answering No leaves everything unchanged.
            DialogResult result = ExMessageBox.Show(
                Resources.DELETER_RF_DEVICE_QUESTION_TEXT,
                Resources.APP_TITLE,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                );
            if (result == DialogResult.Yes)
            {
                GLListView grid = glListViewSounders;
                GlacialComponents.Controls.GlacialListView.GLVItem item = grid.SelectedItem;
                if (item != null)
                {
                    // Grid rows are 0-based and VariantNames indexes are 1-based. For example, the
                    // third row is sounder 3.
                    int system_index = grid.Items.IndexOf(item) + 1;
                    string serial_code = (string)_assistant.GetItem(VariantNames.Sounders.GetSerialCode(system_index)).Value;

                    // The RFOperation carries the serial code and sounder number. The execute
                    // request is raised before the modal window opens, so the operation is already
                    // running while the window waits.
                    tagOperationType opp = tagOperationType.RFDeleteAccessory;
                    RFOperation op = new RFOperation(serial_code, system_index);
                    List<Object> args = new List<object>();
                    args.Add(op);
                    this.FireRequestExecuteEvent(opp, args);

                    // RFOperationsWindow receives this window, whose Finished and Canceled events
                    // are raised by RFDeleteAccessoryHandler when ExecuteComplied reports the
                    // result.
                    RFOperationsWindow win = new RFOperationsWindow(this, opp);
                    result = win.ShowDialog();
                    win.Dispose();
                    // OK resets the slot to defaults. Abort only sends a cancel request. Any other
                    // result sends a cancel request and also shows a warning.
                    if (result == DialogResult.OK)
                    {
                        GUI.WaitProcess();
                        LoadAccessoryDefaults(system_index);
                    }
                    else if (result == DialogResult.Abort)
                    {
                        this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    }
                    else
                    {
                        this.FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(
                            Resources.OPERATION_CANCEL_TEXT,
                            Resources.APP_TITLE,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Opens the advanced settings window for the first selected row. It is given a separate
        /// bank that holds the assistant's bank, every siren's serial code and type, and every
        /// repeater's serial code from _bank.
        /// </summary>
        private void additionaltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLListView grid = glListViewSounders;
            if (grid.SelectedItems.Count > 0)
            {
                BankStorage bank = new BankStorage();
                bank.AddBank(_assistant.Bank);
                bank.SetDevice(_device);
                for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
                {
                    bank.Add(_assistant.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)));
                    bank.Add(_assistant.GetItem(VariantNames.Sounders.GetTypes(index + 1)));
                }
                for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
                {
                    // Repeater serial codes come from _bank, the bank given to Populate, because
                    // the assistant's bank stores only repeater labels.
                    bank.Add(_bank.GetItem(VariantNames.Repeater.GetSerialCode(index + 1)));
                }

                GlacialComponents.Controls.GlacialListView.GLVItem item = grid.SelectedItems[0];
                GlacialComponents.Controls.GlacialListView.GLVSubItem label_cell = item.SubItems[COLUMN_INDEX_LABEL];
                // Unlike in delete, this index stays 0-based when passed to AdvancedSounderWindow.
                int item_index = grid.Items.IndexOf(item);
                AdvancedSounderWindow win = new AdvancedSounderWindow(this, item_index);
                win.Text = string.Format("{0} [{1}]", win.Text, label_cell.Text);
                win.SetDevice(_device);
                win.SetOnline(Online);
                win.SetAutorization(_authorize_screen);
                win.SetDeviceVersion(DeviceVer);
                win.Populate(bank);
                win.Editable = Editable;
                // Items from the popup are merged into the assistant's bank only on OK, and only
                // when the popup reports that it is not already saved. NeedSave then marks this
                // screen as changed.
                if (win.ShowDialog() == DialogResult.OK)
                {
                    IPopup popup = win as IPopup;
                    if (!popup.IsSaved())
                    {
                        List<VariantItem> items = popup.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                win.Dispose();
            }
            else
            {
                ExMessageBox.Show(
                    Resources.ITEM_NOT_SELECTED_TEXT,
                    Resources.APP_TITLE
                    );
            }
        }

        /// <summary>
        /// Restore Defaults and Receive share GenerateBundleAll and differ only in the direction
        /// they pass. Both clear the cell selection once the request is raised.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = this.GenerateBundleAll(control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
                (control as GLListView).ClearCellSelection();
            }
        }

        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = this.GenerateBundleAll(control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
                (control as GLListView).ClearCellSelection();
            }
        }

        /// <summary>
        /// When the mouse is over a column other than 0, only the selected cells are bundled
        /// through GenerateBandle. Over column 0, GenerateBandleAll bundles whole rows, and the
        /// selected row also gets its exit/entry item and, if the version allows, its repeater
        /// assignment. Those two items are taken from the assistant's bank because they are not
        /// grid columns.
        /// </summary>
        private Bundle GenerateBundleAll(Control control, tagOperationDirection direction)
        {
            GLListView grid = glListViewSounders;
            Bundle bundle;
                if (glListViewSounders.GetCurrentMouseCellColumn() != 0)// 0 - Label column may be mixed with system index
                bundle = _assistant.GenerateBandle(this, control, direction);
            else 
            { 
            bundle = _assistant.GenerateBandleAll(this, control, direction);
            // SelectedItem is null when no row is selected, and the check below skips the
            // per-row extras in that case.
            GlacialComponents.Controls.GlacialListView.GLVItem item = grid.SelectedItem;
            if (item != null)
            {
                int system_index = grid.Items.IndexOf(item);
                if (system_index > -1)
                {
                    // system_index is 0-based here, so 1 is added to get the sounder number. For
                    // example, row 0 becomes sounder 1.
                    bundle.Add(_assistant.Bank.GetItem(VariantNames.Sounders.GetExitEntry(system_index + 1)));
                    if (this.VersionEnable(_assistant.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(system_index + 1))))
                    {
                        bundle.Add(_assistant.Bank.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(system_index + 1)));
                    }
                }
            }
            }
                return bundle;
        }

        /// <summary>
        /// Copies the text the assistant builds from the grid, and does nothing when that text is
        /// empty. Clipboard errors are logged instead of being thrown.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control grid = GetGridBased();
                if (grid != null)
                {
                    string txt = _assistant.ClipText(grid);
                    if (txt.Length > 0)
                    {
                        Clipboard.SetText(txt);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Runs validation on the grid first. Sending goes ahead when every cell is valid or when
        /// the mouse is over column 0; otherwise a warning is shown and nothing is sent.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                bool valid = _assistant.ValidateChildren(control as GLListView);
                if (glListViewSounders.GetCurrentMouseCellColumn() == 0 | valid) // 0 - Label column may be mixed with system index
                {
                    Bundle bundle = GenerateBundleAll(control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    (control as GLListView).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Cancels the menu when there is no cell under the mouse. Otherwise it enables each item
        /// from the online state, the screen's access rights, whether the selected cells are
        /// read-only, and the panel version.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView gridControl = (sender as ContextMenuStrip).SourceControl as GLListView;
            if (gridControl.GetCurrentMouseCell() == null)
            {
                // Skip
                e.Cancel = true;
            }
            else
            {
                // Stays true on panels at 5.50 or higher. Below that, it is false only when the
                // mouse is over the repeater column.
                bool unsettable_panel = true;
                if (this.DeviceVer < PanelVersionSupportRepeater)
                {
                    unsettable_panel = (gridControl.GetCurrentMouseCellColumn() != COLUMN_INDEX_ASSIGN_TO_REPEATER); // Disable assign to repeater column copy feature
                }

                bool non_editable = _assistant.CheckSelectedCellsReadonlyColumn(gridControl);

                // Send needs all of: online, send rights, no read-only cells selected, and
                // unsettable_panel. For example, clicking the serial code column (read-only)
                // disables Send even when online.
                sendGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowSend && !non_editable && unsettable_panel : false;
                receiveGridBasedtoolStripMenuItem.Enabled = this.Online ? this._authorize_screen.AllowReceive && unsettable_panel : false;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && !non_editable && unsettable_panel;
                additionaltoolStripMenuItem.Enabled = false;
                // Copy is allowed only for a single cell or for none.
                copyTextGridBasedtoolStripMenuItem.Enabled = gridControl.SelectedCells.Count <= 1;
                deleteGridBasedtoolStripMenuItem.Enabled = false;
                // Additional and Delete start disabled and are enabled only when the selected
                // row's serial code passes accessory validation. Delete also needs the window to
                // be online.
                GlacialComponents.Controls.GlacialListView.GLVItem item = gridControl.SelectedItem;
                if (item != null)
                {
                    int index = gridControl.Items.IndexOf(item);
                    if (index > -1)
                    {
                        // index + 1 is the 1-based sounder number that VariantNames expects.
                        int column_index = index + 1;
                        SerialCode serial = new SerialCode((string)_assistant.GetItem(VariantNames.Sounders.GetSerialCode(column_index)).Value, tagSerialLogic.Accessories);
                        bool valid_serial = serial.Validate();
                        additionaltoolStripMenuItem.Enabled = valid_serial;
                        deleteGridBasedtoolStripMenuItem.Enabled = (this.Online && valid_serial);
                    }
                }
            }
        }

        // The only place that format data into grid subitem from parameter
        private GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // Builds a new subitem for one cell from a stored item. The switch picks the text,
            // checkbox or enabled state for the column, and convert_to_programming_unit tells
            // Validator.SetColor how to treat the value. Afterwards the assistant records the
            // cell's row and column and its raw value. A null item gives an empty subitem coloured
            // as invalid. An exception is logged and the partly built subitem is still returned.
            GlacialComponents.Controls.GlacialListView.GLVSubItem current = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            SerializeTypeConvert convert = new SerializeTypeConvert();
            bool convert_to_programming_unit = true;
            try
            {
                if (item != null)
                {
                    switch (column)
                    {
                        case COLUMN_INDEX_LABEL:
                            current.Text = (string)item.Value;
                            break;
                        case COLUMN_INDEX_PARTITION:
                            // A partition item whose command fails the version check is shown
                            // blank with its box editor disabled.
                            if (this.VersionEnable(item) == false)
                            {
                                current.DisableEmbeddedControl = true;
                                convert_to_programming_unit = false;
                                current.Text = string.Empty;
                            }
                            else
                            {
                                current.Text = convert.ToString(item.Value);
                            }
                            break;
                        case COLUMN_INDEX_ALARM_VOLUME:
                        case COLUMN_INDEX_SQUAKW_VOLUME:
                            current.Text = convert.ToString(item.Value);
                            break;
                        // Type text comes from the assistant's drop-down list for this column
                        // rather than from the raw value.
                        case COLUMN_INDEX_TYPE:
                            _assistant.AssignSubItemText(current, column, item.Value);
                            convert_to_programming_unit = false;
                            break;
                        case COLUMN_INDEX_SUPERVISION:
                            current.Checked = (bool)item.Value;
                            break;
                        case COLUMN_INDEX_SERIAL_CODE:
                            string serial_code = (string)item.Value;
                            // The serial code is shown only when the assistant's empty-serial
                            // check passes for it; otherwise the cell is left blank.
                            string display_serial = !_assistant.ValidateEmptySerialCode(serial_code) ? string.Empty : serial_code;
                            current.Text = display_serial;
                            convert_to_programming_unit = false;
                            break;
                        case COLUMN_INDEX_ASSIGN_TO_REPEATER:
                            bool exists = _assistant.IsRepeaterExist(_bank);
                            // The assignment is shown only when three things hold: this row's
                            // serial code is a valid accessory serial, the panel is at 5.50 or
                            // higher, and the device has a repeater. Populate links the
                            // serial-code cell before this one, and this case reads that row's
                            // serial code back through the assistant.
                            if (new SerialCode(_assistant.GetItem(VariantNames.Sounders.GetSerialCode(row + 1)).Value.ToString(), tagSerialLogic.Accessories).Validate() && this.DeviceVer >= PanelVersionSupportRepeater && exists)
                            {
                                _assistant.AssignSubItemText(current, column, (int)item.Value);
                                // During Post the posted row's existing cell is also
                                // toggled, because the new subitem may not replace it immediately.
                                if (this.fromPost)
                                {
                                    this.glListViewSounders.Items[row].SubItems[COLUMN_INDEX_ASSIGN_TO_REPEATER].DisableEmbeddedControl = false;
                                }
                                current.DisableEmbeddedControl = false;
                            }
                            else
                            {
                                // On panels below 5.50 the blank cell is also excluded from unit
                                // conversion. On newer panels it is blank only because the row has
                                // no valid serial code or there is no repeater.
                                if (this.DeviceVer < PanelVersionSupportRepeater)
                                {
                                    convert_to_programming_unit = false;
                                }
                                current.Text = string.Empty;
                                if (this.fromPost)
                                {
                                    this.glListViewSounders.Items[row].SubItems[COLUMN_INDEX_ASSIGN_TO_REPEATER].DisableEmbeddedControl = true;
                                }
                                current.DisableEmbeddedControl = true;
                            }
                            break;
                    }

                    // Any item that fails the version check is coloured without conversion,
                    // whatever its column.
                    if (this.VersionEnable(item) == false)
                    {
                        convert_to_programming_unit = false;
                    }

                    Validator.SetColor(current, item, convert_to_programming_unit);
                    _assistant.Linkage(row, column, item);
                    _assistant.StoreSubItemValue(current, item);
                }
                else
                {
                    Validator.SetColor(current, false);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return current;
        }

        // Returns true if the command is valid for the panel's version
        private bool VersionEnable(VariantItem vi)
        {
            // Defaults to valid, so an item with no command, or a check that throws, counts as
            // supported. It becomes false only when a command exists and its version rule rejects
            // DeviceVer.
            bool valid = true;

            try
            {
                CommandVersionValidation version_validation = new CommandVersionValidation();
                Command command = _assistant.GetCommand(vi);
                if (command != null && !command.VersionValidation.IsValid(DeviceVer))
                {
                    valid = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return valid;
        }

        /// <summary>
        /// Checks every cell except column 0 through the assistant and recolours each one;
        /// read-only columns are coloured without conversion. If any cell fails, e.Cancel blocks
        /// validation, which is what IsValidate and the Send action check.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            bool allValid = true;
            GLListView control = (sender as GLListView);

            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in control.Items)
            {
                int row = control.Items.IndexOf(item);
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in item.SubItems)
                {
                    int column = item.SubItems.IndexOf(subItem);

                    if (column != 0)
                    {
                        object value = _assistant.GetSubItemValue(subItem);
                        bool valid = _assistant.Validate(row, column, value);
                        allValid &= valid;
                        bool can_conver = !control.IsReadOnlyColumn(column);
                        Validator.SetColor(subItem, valid, can_conver);
                    }
                }
            }
            if (!allValid)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region IScreen implementation

        public Guid ScreenId
        {
            get { return this._screen_id; }
        }

        /// <summary>
        /// These fixed answers tell the host that this screen has no online binding, no
        /// auto-receive, always reports itself verified and operational, and is never hidden.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that throws away the result code.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult Result = tagOperationResult.Success;
            return this.GetItems(Direction, ref Result);
        }

        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // For a serial-number transaction, only each siren's serial-code item from _bank is
            // returned, in sounder order.
            if (Direction == tagOperationDirection.SendTransactionWithSN)    //Obtain panel's system index
            {
                List<VariantItem> system_indices = new List<VariantItem>();
                for (int index = 0; index < this._device.Panel.Quantities.Sirens; index++)
                {
                    VariantItem item = this._bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1));
                    system_indices.Add(item);
                }
                return system_indices;
            }
            // Both Send and Receive start from the assistant's normal items.
            List<VariantItem> items = _assistant.GetItems(TagItemFilter.NormalOnly, false);

            if (Direction == tagOperationDirection.Send)
            {
                // For Send, items whose names start with "SSN" are left out.
                items.RemoveAll(item => item.VariantName.StartsWith("SSN"));
            }
            else if (Direction == tagOperationDirection.Receive)
            {
                // For Receive, the panel clock item from _bank is added.
                items.Add(this._bank.GetItem(CommandsText.CommandClock));
            }

            return items;
        }

        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Rebuilds the grid only when a device is set. Layout is suspended around the rebuild.
        /// need_save marks the screen as changed afterwards. PopulateFinished is raised and a
        /// registration is returned in every case.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            SerializeTypeConvert convert = new SerializeTypeConvert();
            if (this._device != null)
            {
                // _bank is assigned before any row is built because Linkage's repeater case reads
                // it.
                _bank = Bank;
                glListViewSounders.Items.Clear();
                // Build repeater drop down list
                List<DropDownItem> items = new List<DropDownItem>();
                // Drop-down value 0 means the main panel, and values 1..N are the repeaters with
                // their labels. For example, two repeaters give the entries 0, 1 and 2.
                items.Add(new DropDownItem(0, Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
                for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
                {
                    VariantItem serial_code = Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1));
                    DropDownItem item = new DropDownItem(index + 1, (string)serial_code.Value);
                    items.Add(item);
                }
                _assistant.AddDropDownResources(COLUMN_INDEX_ASSIGN_TO_REPEATER, items);

                // Each siren becomes one row, with the nine subitems added in column order. The
                // items that have no grid column are kept in the assistant's bank so they can be
                // sent, restored and shown in the advanced window.
                for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    GlacialComponents.Controls.GlacialListView.GLVSubItem display_cell = new GlacialComponents.Controls.GlacialListView.GLVSubItem(convert.ToString(index + 1));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem label_cell = Linkage(index, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Sounders.GetLabel(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem serial_code_cell = Linkage(index, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Sounders.GetSerialCode(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem partition_cell = Linkage(index, COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.Sounders.GetPartition(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem type_cell = Linkage(index, COLUMN_INDEX_TYPE, Bank.GetItem(VariantNames.Sounders.GetTypes(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem supervision_cell = Linkage(index, COLUMN_INDEX_SUPERVISION, Bank.GetItem(VariantNames.Sounders.GetSupervision(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem alarmvolume_cell = Linkage(index, COLUMN_INDEX_ALARM_VOLUME, Bank.GetItem(VariantNames.Sounders.GetAlarmVolume(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem squawkvolume_cell = Linkage(index, COLUMN_INDEX_SQUAKW_VOLUME, Bank.GetItem(VariantNames.Sounders.GetSquawkVolume(index + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem assignToRepeat_cell = Linkage(index, COLUMN_INDEX_ASSIGN_TO_REPEATER, Bank.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(index + 1)));

                    // Subitems must be added in exactly the order of the COLUMN_INDEX constants,
                    // because every handler finds a cell by that index.
                    item.SubItems.Add(display_cell);
                    item.SubItems.Add(label_cell);
                    item.SubItems.Add(serial_code_cell);
                    item.SubItems.Add(partition_cell);
                    item.SubItems.Add(type_cell);
                    item.SubItems.Add(supervision_cell);
                    item.SubItems.Add(alarmvolume_cell);
                    item.SubItems.Add(squawkvolume_cell);
                    item.SubItems.Add(assignToRepeat_cell);
                    glListViewSounders.Items.Add(item);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetExitEntry(index + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStobeControl(index + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStrobeArmBlink(index + 1)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStroebBlink(index + 1)));

                    // The repeater assignment is kept only when its command passes the version
                    // check.
                    if (this.VersionEnable(Bank.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(index + 1))))
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(index + 1)));
                    }

                    // Report codes and repeater labels are added with TagItemBehavior.Stored,
                    // unlike the strobe and exit/entry items above.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(index + 1)), TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(index + 1)), TagItemBehavior.Stored);
                }

                for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
                {
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(index + 1)), TagItemBehavior.Stored);
                }
            }
            _assistant.ResumeLayout(this);
            if (need_save)
            {
                _assistant.NeedSave();
            }

            if (this.PopulateFinished != null)
            {
                this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Both Bundle overloads do nothing here; need_save is ignored.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        /// <summary>
        /// Shows one changed item. If the assistant maps it to a grid cell, that cell is rebuilt
        /// through Linkage, written into the grid, and the screen is marked as changed. Otherwise
        /// only exit/entry items are handled: their value is written into the assistant's bank.
        /// </summary>
        public void Post(VariantItem Item)
        {
            int system_index = 0;
            int column = 0;
            if (this._assistant.SearchElement(Item, ref system_index, ref column))
            {
                // The fromPost flag makes Linkage also update the posted row's live repeater
                // cell.
                fromPost = true;
                GlacialComponents.Controls.GlacialListView.GLVSubItem current_sub_item = Linkage(system_index, column, Item);
                fromPost = false;
                GLListView grid = glListViewSounders;
                this._assistant.UpdateGLVSubItem(grid, system_index, column, current_sub_item);
                _assistant.NeedSave();
            }
            else
            {
                // Names are compared without their last character, so any item whose name differs
                // from sounder 1's exit/entry name only in that final character matches.
                string exit_entry_text = VariantNames.Sounders.GetExitEntry(1);
                exit_entry_text = exit_entry_text.Substring(0, exit_entry_text.Length - 1);
                if (Item.VariantName.Substring(0, Item.VariantName.Length - 1).Equals(exit_entry_text))
                    _assistant.Bank.SetValue(Item.VariantName, Item.Value);
            }

            if (this.PostFinished != null)
            {
                this.PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Looks up this device's rights and then this screen's rights, keyed by the screen's full
        /// type name. If the device has no entry, _authorize_screen is left unchanged. The context
        /// menu reads it on every opening.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device _authorize_device = AccessRights.GetDevice(_device.Signature);
            if (_authorize_device != null)
            {
                string this_screen = this.GetType().FullName;
                this._authorize_screen = _authorize_device.GetScreen(this_screen);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return this._authorize_screen; }
        }

        /// <summary>
        /// Must be called before Populate. Without a device, Populate leaves the grid empty, and
        /// the menu and edit handlers read the device's quantities.
        /// </summary>
        public void SetDevice(Device Device)
        {
            this._device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The ignore-save option applies only while this call's ValidateChildren runs the grid's
        /// Validating handler, and is always reset to false afterwards.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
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
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// An RF serial-number learn is treated as an error only when the first argument is exactly
        /// a tagRFErrorCode equal to RF_Error; other learn results are ignored. An RF delete passes
        /// its status on unchanged.
        /// </summary>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus status, List<Object> Arguments)
        {
            if (Operation == tagOperationType.RFSerialNumberLearn)
            {
                if (Arguments != null && Arguments.Count > 0 && Arguments[0].GetType() == typeof(tagRFErrorCode) && ((tagRFErrorCode)Arguments[0] == tagRFErrorCode.RF_Error))
                {
                    this.RFDeleteAccessoryHandler(tagPanelStatus.Error, Arguments);
                }
            }
            else if (Operation == tagOperationType.RFDeleteAccessory)
            {
                this.RFDeleteAccessoryHandler(status, Arguments);
            }
        }

        public bool Editable
        {
            get { return this._editable; }
            // Setting this locks the grid when false and unlocks it when true.
            set
            {
                this._editable = value;
                Control[] Controls = { glListViewSounders };
                _assistant.LockControls(!this._editable, Controls);
            }
        }

        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// Explicit interface property that simply forwards to the base form's flag.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return this.ReceiveScreen(Bank,Online);
        }

        /// <summary>
        /// Returns true as soon as two sirens show the same non-empty serial text, taken from
        /// Linkage's display form. Blank serials are skipped. Because it goes through Linkage,
        /// every call also re-registers each serial-code cell with the assistant.
        /// </summary>
        private bool DuplicateSerialCode(BankStorage Bank)
        {
            List<String> LastSerialCode = new List<string>();
            if (this._device != null)
            {
                for (int i = 0; i < this._device.Panel.Quantities.Sirens; i++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVSubItem serial_code_cell = Linkage(i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)));
                    if (serial_code_cell.Text.Length > 0)
                    {
                        if (LastSerialCode.Contains(serial_code_cell.Text))
                            return true;
                        else
                            LastSerialCode.Add(serial_code_cell.Text);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Offline, the result is true only when there are no duplicate serial codes. Online,
        /// duplicates trigger a Receive of the screen's items, and the result is always true.
        /// </summary>
        private bool ReceiveScreen(BankStorage Bank, bool Online)
        {
            bool result = DuplicateSerialCode(Bank);
            if (!Online)
                return !result;

            if (result)
            {
                tagOperationResult r = tagOperationResult.Success;
                List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref r);
                if (items.Count > 0)
                {
                    Bundle bundle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
                    this.FireRequestTransferEvent(bundle);
                }
            }
            return true;
        }

        /// <summary>
        /// Reports the allocation name for sounders; a new object is built on every read.
        /// </summary>
        public Specific Specific
        {
            get
            {
                Specific spec = new Specific();
                spec.AllocatedNames.Add(VariantNames.Sounders.Allocated);
                return spec;
            }
        }

        public ScreenTraffic Traffic
        {
            get
            {
                return new ScreenTraffic();
            }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public bool Printable
        {
            get { return true; }
        }

        /// <summary>
        /// Does nothing when only a popup is requested. Otherwise each named item found by the
        /// assistant is highlighted in the host's colours, either as a whole row or as a single
        /// cell.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {
            if (Parameters.PopupOnly)
                return;

            int system_index = 0;
            int item_index = 0;
            int column_index = 0;
            GLListView grid = glListViewSounders;
            foreach (string variant_name in Parameters.VariantNames)
            {
                if (this._assistant.SearchElement(variant_name, ref system_index, ref item_index, ref column_index))
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem glvItem = glListViewSounders.Items[item_index];
                    if (glvItem != null)
                    {
                        if (Parameters.SelectFullRow)
                        {
                            grid.AddRowSelection(glvItem, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem = glvItem.SubItems[column_index];
                            if (glvSubItem != null)
                            {
                                grid.AddCellSelection(glvSubItem, Parameters.BackColor, Parameters.ForeColor, column_index);
                            }
                        }
                    }
                }
            }
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Describes the screen for export as one group holding one grid. The grid's columns are
        /// extended with the field headers of the first group of a temporary AdvancedSounderWindow.
        /// When a device is set, it also attaches per-sounder drop-down lists, including the
        /// repeater list built from _bank as in Populate.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant AssistantEx = new Assistant();
            int r_index = 1, g_index = 1, f_index = 1;

            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, AssistantEx.TrimLabelText(this.Text));
            Group group = new Group(r_index, string.Empty);
            Grid grid = new Grid(g_index, glListViewSounders, _assistant.GetVariantNames(glListViewSounders));

            AdvancedSounderWindow window = new AdvancedSounderWindow(this, 0);

            foreach (Filed filed in window.GetGroupsArticle()[0].Items)
            {
                grid.AddColumnHeader(filed.Text, filed.VariantName);
            }
            window.Dispose();

            group.Add(g_index++, grid);
            screen.Add(group.Index, group);

            if (_device != null)
            {
                // Build repeater drop down list
                List<DropDownItem> repeaters_items = new List<DropDownItem>();
                repeaters_items.Add(new DropDownItem(0, Globals.DropDownText.ASSIGN_TO_MAIN_PANEL_TEXT));
                for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
                {
                    VariantItem serial_code = _bank.GetItem(VariantNames.Repeater.GetLabel(i + 1));
                    DropDownItem item = new DropDownItem(i + 1, (string)serial_code.Value);
                    repeaters_items.Add(item);
                }

                for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                {
                    screen.AddDropDownItems(VariantNames.Sounders.GetTypes(i + 1), DropDownResourceManager.GetSoundersType());
                    screen.AddDropDownItems(VariantNames.Sounders.GetPartition(i + 1), DropDownResourceManager.GetPartitionsMask());
                    screen.AddDropDownItems(VariantNames.Sounders.GetStobeControl(i + 1), DropDownResourceManager.GetStrobeControl());
                    screen.AddDropDownItems(VariantNames.Sounders.GetStroebBlink(i + 1), DropDownResourceManager.GetStrobeBlink());
                    screen.AddDropDownItems(VariantNames.Sounders.AssignToPanelOrRepeater(i + 1), repeaters_items);
                }
            }
            return screen;
        }

        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        #endregion

        /// <summary>
        /// Must be set before Populate and Post, because Linkage and VersionEnable read DeviceVer.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            Online = online;
        }

        /// <summary>
        /// Sets up the editor before it opens. Volume, label and serial editors get the standard
        /// colours and the value range of the column's command; the repeater combo box is filled
        /// from the list Populate registered. Errors are logged rather than stopping the edit.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            args.Control.Font = this.Font;
            try
            {
                switch (args.Column)
                {
                    case COLUMN_INDEX_ALARM_VOLUME:
                    case COLUMN_INDEX_SQUAKW_VOLUME:
                        {
                            Control control = args.Control as Control;
                            control.BackColor = ColorStylePicker.BackColor;
                            control.ForeColor = ColorStylePicker.ForeColor;
                            Command command = this._assistant.GetColumnCommand(args.Column);
                            Collector.SetControlRange(control, command);
                            break;
                        }
                    case COLUMN_INDEX_LABEL:
                    case COLUMN_INDEX_SERIAL_CODE:
                        {
                            TextBox control = args.Control as TextBox;
                            control.BackColor = ColorStylePicker.BackColor;
                            control.ForeColor = ColorStylePicker.ForeColor;
                            Command command = this._assistant.GetColumnCommand(args.Column);
                            Collector.SetControlRange(control, command);
                            break;
                        }
                    case COLUMN_INDEX_ASSIGN_TO_REPEATER:
                        Collector.Populate(args.Control as ComboBox, _assistant.GetDropDownResources(args.Column), true);
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the edited value from the editor's exact control type: a combo box gives the
        /// selected DropDownItem's Value, the numeric template its Value, and a text box its Text.
        /// Any other editor, or a combo box with no selection, gives null. Only a valid value is
        /// written to the item; the cell is coloured and its value stored either way.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            try
            {
                GLListView grid = (GLListView)source;
                // Edits are ignored when the grid does not hold exactly one row per siren, which
                // is the case before Populate has run.
                if (_device.Panel.Quantities.Sirens != grid.Items.Count)
                {
                    return;
                }
                int row = grid.Items.IndexOf(args.Item);
                int column = args.Column;
                object value = null;
                Control subControl = args.Control;

                GlacialComponents.Controls.GlacialListView.GLVSubItem current_sub_item = args.Item.SubItems[column];
                if (subControl.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GComboBox))
                {
                    DropDownItem selected_item = (subControl as GlacialComponents.Controls.GLVCommon.GComboBox).SelectedItem as DropDownItem;
                    if (selected_item != null)
                    {
                        value = selected_item.Value;
                    }
                }
                else if (subControl.GetType() == typeof(GlacialTemplateNumericUpDown))
                {
                    value = (subControl as GlacialTemplateNumericUpDown).Value;
                }
                else if (subControl.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
                {
                    value = (subControl as GlacialComponents.Controls.GLVCommon.GTextBox).Text;
                }

                bool valid = this._assistant.ValidateValue(row, column, value);
                if (valid)
                {
                    _assistant.SetValue(row, column, value);
                }
                Validator.SetColor(current_sub_item, valid);
                _assistant.StoreSubItemValue(current_sub_item, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles the supervision checkbox: the new state is written as a bool to the item and
        /// stored on the cell. No validation is done.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            try
            {
                int row = (source as GLListView).Items.IndexOf(args.Item);
                int column = args.ColumnIndex;
                bool check = args.NewCheckValue == CheckState.Checked;
                GlacialComponents.Controls.GlacialListView.GLVSubItem current_sub_item = args.Item.SubItems[column];

                _assistant.SetValue(row, column, check);
                _assistant.StoreSubItemValue(current_sub_item, check);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handling before display embedded control code
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            try
            {
                // Only the partition column has work to do here. Its box editor is tied to its row
                // through Tag, sized to the device's partition count, given the cell's colour and
                // the grid's read-only state, and hooked to the handlers below. It is then
                // registered with the assistant so that CellSelectionChanged can find it.
                GLListView grid = (GLListView)source;
                switch (args.Column)
                {
                    case COLUMN_INDEX_PARTITION:
                        {
                            GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)args.Control;
                            control.Tag = args.Item;
                            control.BoxColor = TagSelectedBoxColor.Green;
                            control.BoxCount = _device.Panel.Quantities.Partitions;
                            control.AutoSize = false;
                            control.GridMode = true;
                            control.ReadOnly = (source as GLListView).ReadOnly;
                            control.BackColor = args.Item.SubItems[args.Column].BackColor;
                            // Above four partitions the mask is hex text, one digit per four boxes; the cell was
                            // loaded before this, so it is read again in that form.
                            if (_device.Panel.Quantities.Partitions > 4)
                            {
                                control.NumberStyle = TagNumberStyle.HexNumber;
                                control.Selection = args.Item.SubItems[args.Column].Text;
                            }
                            control.SelectionChange += new EventHandler(OnBoxSelectionSelectionChange);
                            control.GridSelectetChange += new GridSelectetChangeEventHandler(OnBoxSelectionGridSelectetChange);
                            control.Click += new EventHandler(OnBoxSelectionClick);
                            control.MouseDown += new MouseEventHandler(OnBoxSelectionMouseDown);
                            control.SetKeyStroke(_key_stroke);
                            GlacialComponents.Controls.GlacialListView.GLVSubItem current_sub_item = args.Item.SubItems[args.Column];
                            _assistant.AddTemplateControl(current_sub_item, args.Column, control);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Connects marking inside the box editor to grid cell marking: a toggle marks this
        /// partition cell alone, and the start or end of a group marks it as part of a group.
        /// </summary>
        private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e)
        {
            try
            {
                GLListView grid = this.glListViewSounders;
                GlacialComponents.Controls.GlacialListView.GLVSubItem grid_subitem = (((GlacialTemplateBoxSelection)sender).Tag as GlacialComponents.Controls.GlacialListView.GLVItem).SubItems[COLUMN_INDEX_PARTITION];

                switch (e.Status)
                {
                    case TagSelectedStatus.ItemToggle:
                        grid.SingleCellMark(grid_subitem);
                        break;
                    case TagSelectedStatus.StartGrouping:
                    case TagSelectedStatus.EndGrouping:
                        grid.GroupCellMarked(grid_subitem);
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Writes the box editor's current selection to the partition item and stores it on the
        /// cell, with no validation step.
        /// </summary>
        private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
        {
            // Without a device there is no item to update yet, so the change is dropped.
            if (_device == null)
            {
                return;
            }
            try
            {
                GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)sender;
                GlacialComponents.Controls.GlacialListView.GLVItem item = control.Tag as GlacialComponents.Controls.GlacialListView.GLVItem;
                int row = glListViewSounders.Items.IndexOf(item);
                int column = COLUMN_INDEX_PARTITION;
                object value = control.Selection;
                GlacialComponents.Controls.GlacialListView.GLVSubItem current_sub_item = item.SubItems[column];
                _assistant.SetValue(row, column, value);
                _assistant.StoreSubItemValue(current_sub_item, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Converts the mouse position from box-editor coordinates to grid coordinates by adding
        /// the cell's origin. For example, a cell at (300, 40) and a click at (12, 5) give (312,
        /// 45), which becomes the grid's current cell location.
        /// </summary>
        private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = (((GlacialTemplateBoxSelection)sender).Tag as GlacialComponents.Controls.GlacialListView.GLVItem);
                GLListView grid = glListViewSounders;

                Rectangle rc = grid.GetSubItemRect(COLUMN_INDEX_PARTITION, item);
                Point mouse_point = new Point(rc.X + e.X, rc.Y + e.Y);
                grid.SetCurrentCellLocation(mouse_point, item);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Selects the editor's row, so that clicking inside the box control acts like clicking the
        /// row itself.
        /// </summary>
        private void OnBoxSelectionClick(object sender, EventArgs e)
        {
            try
            {
                GLListView grid = glListViewSounders;
                GlacialComponents.Controls.GlacialListView.GLVItem item = (((GlacialTemplateBoxSelection)sender).Tag as GlacialComponents.Controls.GlacialListView.GLVItem);
                grid.SetItemSelected(item);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Keeps a partition box editor's background matching its cell: the cell's colour while
        /// selected, and the grid's background otherwise.
        /// </summary>
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                GLListView grid = (GLListView)sender;

                GlacialTemplateBoxSelection cbsTemplate = _assistant.GetTemplateControl(e.SubItem) as GlacialTemplateBoxSelection;
                if (cbsTemplate != null)
                {
                    cbsTemplate.BackColor = e.Selected ? e.SubItem.BackColor : grid.BackColor;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        //IWindowIdentifier
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Always returns null, so no control on this screen maps to an item here.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            return null;
        }
    }
}
