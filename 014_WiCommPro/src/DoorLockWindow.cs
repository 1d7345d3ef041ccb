/*
 * Shows a grid of door-lock slots, one row per door lock the device's panel allows, with columns
 * for label, serial code, partition mask and supervision flag, and carries edits and requests
 * between that grid and a hosting engine. Populate reads each slot's variants from a BankStorage
 * and passes them through Linkage, which formats the cell and registers the row/column/item
 * mapping with the Assistant. Later edits, Post updates and bundle generation all resolve through
 * that mapping. Context-menu actions build Bundles and raise RequestTransfer or RequestExecute for
 * the host to carry out. SetDevice must come before Populate, GetItems and SetAutorization,
 * because they read _device's panel quantities or signature; SetAutorization must also come before
 * the context menu opens, because the Opening handler reads _authorize_screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Data.CDI;
using System.Reflection;
using System.Resources;
using Panel = System.Windows.Forms.Panel;

namespace WiCommPro
{
    public class DoorLockWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
    {
        /// <summary>
        /// Inclusive bounds checked in SetDeviceVersion: 1.03 disables the screen, 1.04 and 3.79
        /// enable it, and 3.80 disables it again.
        /// </summary>
        private static readonly decimal DOOR_LOCK_SUPPORT_MIN_VERSION = 1.04m;
        private static readonly decimal DOOR_LOCK_SUPPORT_MAX_VERSION = 3.79m;

        /// <summary>
        /// Created once per instance and sent with RequestExecute arguments, the registration
        /// returned by Populate, and the printable screen article.
        /// </summary>
        private Guid _screen_id;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private Assistant _assistant;
        /// <summary>
        /// Set only through SetOnline; the context menu reads it each time it opens to enable send,
        /// receive and delete.
        /// </summary>
        private Boolean Online;
        private Boolean _editable;
        /// <summary>
        /// Starts at zero and stays there until SetDeviceVersion runs; VersionEnable checks each
        /// item's command against this value.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Stays null until SetAutorization finds a matching device entry; the context menu's
        /// Opening handler reads its Allow flags directly.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// One instance is shared by the grid and by every partition box-selection control created
        /// in OnGlacialListViewEmbeddedControlShow.
        /// </summary>
        private KeyStroke _key_stroke;
        private String ModuleName;
        private String ClassName;
        /// <summary>
        /// Static, so every instance shares the logger taken from the AppDomain data slot the first
        /// time a window is constructed.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// These indexes must match both the order in which InitializeComponent adds glvColumn1 to
        /// glvColumn5 and the order in which Populate adds sub-items, because handlers index
        /// SubItems and Columns with them.
        /// </summary>
        private const Int32 COLUMN_INDEX_NUMBER = 0;
        private const Int32 COLUMN_INDEX_LABEL = 1;
        private const Int32 COLUMN_INDEX_SERIAL_CODE = 2;
        private const Int32 COLUMN_INDEX_PARTITION = 3;
        private const Int32 COLUMN_INDEX_SUPERVISION = 4;

        /// <summary>
        /// Holds the bank from the last Populate that had a device; GetItems reads serial codes and
        /// the clock item from it, so it is null before then.
        /// </summary>
        private BankStorage _bank;

        /// <summary>
        /// Fields are set first, then InitializeComponent creates the controls, and only after that
        /// can the later init calls configure them; calling those before InitializeComponent would
        /// find null controls.
        /// </summary>
        public DoorLockWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            Online = false;
            _editable = true;
            _authorize_screen = null;
            _key_stroke = new KeyStroke();
            DeviceVer = new Decimal();

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance reads the logger and sets its class name; later instances
            // reuse the static.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        public Boolean IsScreenInFocus
        {
            get;
            set;
        }

        /// <summary>
        /// For example, FunctionName("Linkage") gives "DoorLockWindow.Linkage", which the catch
        /// blocks pass to the error log.
        /// </summary>
        public String FunctionName(String funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// Runs after InitializeComponent and overrides some designer settings: WordWrap and
        /// AlternatingColors are turned off and ActivateRowHeader is turned on. It also makes the
        /// serial-code column read-only in the grid.
        /// </summary>
        private void InitializeGUI()
        {
            glListViewDoorLock.WordWrap = false;
            glListViewDoorLock.AlternatingColors = false;
            glListViewDoorLock.ActivateRowHeader = true;
            glListViewDoorLock.AddReadOnlyColumn(COLUMN_INDEX_SERIAL_CODE);
            glListViewDoorLock.ActivateTransparentSelection();
            glListViewDoorLock.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            glListViewDoorLock.SetKeyStroke(_key_stroke);
        }

        /// <summary>
        /// The menu's Click and Opening handlers are attached here in code rather than in the
        /// designer block.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += contextMenuStripGridBased_Opening;
            sendGridBasedtoolStripMenuItem.Click += sendGridBasedtoolStripMenuItem_Click;
            receiveGridBasedtoolStripMenuItem.Click += receiveGridBasedtoolStripMenuItem_Click;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += restoreDefaultsGridBasedtoolStripMenuItem_Click;
            copyTextGridBasedtoolStripMenuItem.Click += copyTextGridBasedtoolStripMenuItem_Click;
            deleteGridBasedtoolStripMenuItem.Click += deleteGridBasedtoolStripMenuItem_Click;
        }
        /// <summary>
        /// Registers the partition-mask drop-down entries with the assistant under the partition
        /// column index.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(COLUMN_INDEX_PARTITION, DropDownResourceManager.GetPartitionsMask());
        }

        /// <summary>
        /// Turns off the AutoHeight the designer set and gives the partition column the
        /// box-selection template that OnGlacialListViewEmbeddedControlShow configures.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glListViewDoorLock.AutoHeight = false;
            glListViewDoorLock.Columns[COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);
        }


        /// <summary>
        /// Maps a panel status to one of the two completion events: Cancel and Error both raise
        /// Canceled, and any other status raises Finished. GUI.WaitProcess runs before and after
        /// the event.
        /// </summary>
        private void RFDeleteAccessoryHandler(tagPanelStatus status, List<Object> Arguments)
        {
            GUI.WaitProcess();
            switch (status)
            {
                case tagPanelStatus.Cancel:
                    FireCanceledEvent();
                    GUI.WaitProcess();
                    break;
                case tagPanelStatus.Error:
                    FireCanceledEvent();
                    GUI.WaitProcess();
                    break;
                default:
                    FireFinishedEvent();
                    GUI.WaitProcess();
                    break;
            }
        }

        /// <summary>
        /// A null bundle is dropped without raising anything, so callers may pass the result of
        /// GenerateBundleAll straight through.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle == null)
            {
                return;
            }
            if (RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }
        /// <summary>
        /// Wraps the operation and its arguments together with this screen's ScreenId so the host
        /// can route the result back.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<Object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }
        private void FireFinishedEvent()
        {
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }
        private void FireCanceledEvent()
        {
            if (Canceled != null)
            {
                Canceled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds one RestoreDefaults bundle aimed at this screen, holding the default value for
        /// each of six variants of the 1-based slot: label, serial code, partition, supervision,
        /// the diagnostic RSSI entry and the version. It then hands the bundle to the host. The
        /// delete handler calls it after a successful delete so the row shows default values.
        /// </summary>
        private void LoadAccessoryDefaults(Int32 index)
        {
            VariantItem vi;
            Bundle bundle;
            bundle = Bundle.Generate(_device, this, null, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);

            vi = _assistant.GetDefaultVariantItem(VariantNames.DoorLock.GetLabel(index));
            bundle.Add(vi);

            vi = _assistant.GetDefaultVariantItem(VariantNames.DoorLock.GetSerialCode(index));
            bundle.Add(vi);

            vi = _assistant.GetDefaultVariantItem(VariantNames.DoorLock.GetPartition(index));
            bundle.Add(vi);

            vi = _assistant.GetDefaultVariantItem(VariantNames.DoorLock.GetSupervision(index));
            bundle.Add(vi);

            vi = _assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetDoorLockRSSI(index));
            bundle.Add(vi);

            vi = _assistant.GetDefaultVariantItem(VariantNames.DoorLock.GetVersion(index));
            bundle.Add(vi);

            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Returns the control that opened the context menu, or null when the menu was not opened
        /// from a control.
        /// </summary>
        private Control GetGridBased()
        {
            Control target_control = null;
            target_control = contextMenuStripGridBased.SourceControl;
            return target_control;
        }

        /// <summary>
        /// Confirms with the user, finds the selected row's slot and serial code, and asks the host
        /// to run an RF delete for it. It then shows a modal RFOperationsWindow whose result
        /// decides what happens next. Nothing happens when the answer is No or no row is selected.
        /// </summary>
        private void deleteGridBasedtoolStripMenuItem_Click(Object sender, EventArgs e)
        {
            DialogResult result;
            result = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                GLListView glv;
                GLVItem target;
                glv = glListViewDoorLock;
                target = glv.SelectedItem;
                if (target == null)
                {
                    return;
                }
                Int32 index;
                // Converts the 0-based row to the 1-based slot number used by VariantNames: the
                // first row gives IndexOf 0 and slot 1, matching the i + 1 used in Populate.
                index = glv.Items.IndexOf(target) + 1;

                String serial_code;
                serial_code = (String)_assistant.GetItem(VariantNames.DoorLock.GetSerialCode(index)).Value;

                tagOperationType operation;
                RFOperation rf_operation;
                List<Object> args;

                operation = tagOperationType.RFDeleteAccessory;
                rf_operation = new RFOperation(serial_code, index);
                args = new List<Object>();
                args.Add(rf_operation);
                // The host gets the execute request before the modal window opens; the window
                // receives this screen and the operation type.
                FireRequestExecuteEvent(operation, args);
                RFOperationsWindow window;
                window = new RFOperationsWindow(this, operation);
                result = window.ShowDialog();
                window.Dispose();

                // OK reloads defaults into the slot. Abort sends a Cancel request with no message.
                // Any other result sends Cancel and also tells the user the operation was
                // cancelled.
                if (result == DialogResult.OK)
                {
                    GUI.WaitProcess();
                    LoadAccessoryDefaults(index);
                    return;
                }
                else if (result == DialogResult.Abort)
                {

                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                }
                else
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);

                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                        Properties.Resources.APP_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }

            }
        }

        /// <summary>
        /// Builds a restore-defaults bundle for the cells under the menu (or the whole grid from
        /// the number column), sends it to the host and clears the cell selection.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Control target_control;
            target_control = GetGridBased();
            if (target_control != null)
            {
                Bundle bundle;
                bundle = GenerateBundleAll(target_control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)target_control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same as restore defaults but with the Receive direction, so the host reads the values
        /// from the device.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Control target_control;
            target_control = GetGridBased();
            if (target_control != null)
            {
                Bundle bundle;
                bundle = GenerateBundleAll(target_control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)target_control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Chooses the bundle scope from where the menu was opened. A right-click in the number
        /// column (column 0) gives GenerateBandleAll over the whole grid; any other column gives
        /// GenerateBandle for the selection.
        /// </summary>
        private Bundle GenerateBundleAll(Control control, tagOperationDirection direction)
        {
            Bundle bundle;
            if (glListViewDoorLock.GetCurrentMouseCellColumn() != COLUMN_INDEX_NUMBER)
            {
                bundle = _assistant.GenerateBandle(this, control, direction);
            }
            else
            {
                bundle = _assistant.GenerateBandleAll(this, control, direction);
            }
            return bundle;
        }

        /// <summary>
        /// Copies the assistant's text for the grid to the clipboard. Any exception, including a
        /// clipboard failure, is logged and not raised.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                Control control;
                control = GetGridBased();
                if (control != null)
                {
                    String clip_text;
                    clip_text = _assistant.ClipText(control);
                    // Clipboard.SetText throws on an empty string, so empty text is skipped.
                    if (clip_text.Length > 0)
                    {
                        Clipboard.SetText(clip_text);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Validates the grid before sending. When the menu was opened on the number column, the
        /// bundle is sent whatever validation returned; in any other column, invalid data shows a
        /// message and nothing is sent.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Control control;
            control = GetGridBased();
            if (control != null)
            {
                Boolean valid;
                valid = _assistant.ValidateChildren((GLListView)control);
                Int32 column_index;
                column_index = glListViewDoorLock.GetCurrentMouseCellColumn();
                if (column_index == COLUMN_INDEX_NUMBER || valid == true)
                {
                    Bundle bundle;
                    bundle = GenerateBundleAll(control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                        Properties.Resources.APP_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Cancels the menu when no cell is under the mouse, and otherwise enables each item from
        /// the online flag, the screen's authorization and the selection.
        /// </summary>
        private void contextMenuStripGridBased_Opening(Object sender, CancelEventArgs e)
        {
            GLListView glacial_list_view = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (glacial_list_view.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            Boolean allow_selected;
            // When the assistant reports that the selected cells touch a read-only column, send
            // and restore defaults are disabled.
            allow_selected = _assistant.CheckSelectedCellsReadonlyColumn(glacial_list_view);

            // Send needs Online, AllowSend and no read-only cells in the selection. Receive needs
            // Online and AllowReceive. Restore defaults ignores Online. Copy needs at most one
            // selected cell. Delete starts disabled and is set below.
            sendGridBasedtoolStripMenuItem.Enabled = (Online ? _authorize_screen.AllowSend && !allow_selected : false);
            receiveGridBasedtoolStripMenuItem.Enabled = (Online ? _authorize_screen.AllowReceive : false);
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (_authorize_screen.AllowRestoreDefaults && !allow_selected);
            copyTextGridBasedtoolStripMenuItem.Enabled = (glacial_list_view.SelectedCells.Count <= 1 ? true : false);
            deleteGridBasedtoolStripMenuItem.Enabled = false;

            GLVItem item;
            item = glacial_list_view.SelectedItem;
            if (item != null)
            {
                Int32 index;
                index = glacial_list_view.Items.IndexOf(item);
                // IndexOf returns -1 when the item is not in the list; a found row is shifted to
                // its 1-based slot before its serial code is read.
                if (index > -1)
                {
                    index++;
                    String serial_code;
                    serial_code = (String)_assistant.GetItem(VariantNames.DoorLock.GetSerialCode(index)).Value;
                    Boolean valid;
                    // Delete is enabled only when online and the slot holds a serial code that
                    // passes accessory validation, so blank or malformed slots cannot be deleted.
                    valid = (new SerialCode(serial_code, tagSerialLogic.Accessories)).Validate();
                    deleteGridBasedtoolStripMenuItem.Enabled = (Online & valid);
                }
            }
        }

        /// <summary>
        /// Builds the display sub-item for one cell from a bank item, with a 0-based row. Label
        /// takes the String value; supervision takes the Boolean value as its check; partition is
        /// blanked and its embedded control disabled when the version check fails. Serial code is
        /// shown only when ValidateEmptySerialCode accepts it and is always drawn as not enabled.
        /// The row/column/item mapping and the raw value are then registered with the assistant. A
        /// null item gives an empty cell coloured as invalid. A value of the wrong type throws
        /// InvalidCastException, which is logged, and the partly filled sub-item is still returned.
        /// </summary>
        private GLVSubItem Linkage(Int32 row, Int32 column, VariantItem item)
        {
            GLVSubItem sub_item = new GLVSubItem();
            SerializeTypeConvert stc = new SerializeTypeConvert();
            Boolean enable = true;
            try
            {
                if (item != null)
                {
                    switch (column)
                    {
                        case COLUMN_INDEX_LABEL:
                            sub_item.Text = (String)item.Value;
                            break;
                        case COLUMN_INDEX_PARTITION:
                            if (!VersionEnable(item))
                            {
                                sub_item.DisableEmbeddedControl = true;
                                enable = false;
                                sub_item.Text = String.Empty;
                            }
                            else
                            {
                                sub_item.Text = stc.ToString(item.Value);
                            }
                            break;
                        case COLUMN_INDEX_SUPERVISION:
                            sub_item.Checked = (Boolean)item.Value;
                            break;
                        case COLUMN_INDEX_SERIAL_CODE:
                            String serial_code = (String)item.Value;
                            String text = (_assistant.ValidateEmptySerialCode(serial_code) == true ? serial_code : String.Empty);
                            sub_item.Text = text;
                            enable = false;
                            break;
                    }

                    // The version check covers every column, so label and supervision cells are
                    // also drawn as disabled on a device version their command does not support.
                    if (!VersionEnable(item))
                    {
                        enable = false;
                    }

                    Validator.SetColor(sub_item, item, enable);
                    _assistant.Linkage(row, column, item);
                    _assistant.StoreSubItemValue(sub_item, item);
                }
                else
                {
                    Validator.SetColor(sub_item, false);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return sub_item;
        }

        /// <summary>
        /// Returns false only when the assistant finds a command for the item and that command's
        /// version rule rejects DeviceVer. No command, or an exception (which is logged), leaves
        /// the result true.
        /// </summary>
        private Boolean VersionEnable(VariantItem vi)
        {
            Boolean result = true;

            try
            {
                Command c = _assistant.GetCommand(vi);
                if (c != null)
                {
                    if (!c.VersionValidation.IsValid(DeviceVer)) result = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Validates every cell except the number column, using the value stored on each sub-item,
        /// and colours each cell by its result. Read-only columns are coloured with the enable flag
        /// off. Any invalid cell cancels the event. With AutoValidate.EnableAllowFocusChange focus
        /// may still move, but ValidateChildren in IsValidate then returns false.
        /// </summary>
        private void OnGlacialListViewValidating(Object sender, CancelEventArgs e)
        {
            Boolean valid = true;

            GLListView glacial_list_view = (GLListView)sender;
            foreach (GLVItem item in glacial_list_view.Items)
            {
                Int32 row = glacial_list_view.Items.IndexOf(item);
                foreach (GLVSubItem sub_item in item.SubItems)
                {
                    Int32 column = item.SubItems.IndexOf(sub_item);
                    if (column != 0)
                    {
                        Object x;
                        x = _assistant.GetSubItemValue(sub_item);
                        Boolean v = _assistant.Validate(row, column, x);
                        valid &= v;
                        Boolean color = !glacial_list_view.IsReadOnlyColumn(column);
                        Validator.SetColor(sub_item, v, color);
                    }
                }
            }

            if (valid == false) e.Cancel = true;
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public Boolean OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that discards the result code.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(Direction, ref result);
        }
        /// <summary>
        /// SendTransactionWithSN returns only the bank's serial-code items for slots 1 up to the
        /// panel's door-lock count. Send returns the assistant's normal items without those whose
        /// name starts with "DSN". Receive adds the bank's clock command item. Any other direction
        /// returns the normal items unchanged. Result is not modified on any path.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if(Direction == tagOperationDirection.SendTransactionWithSN)
            {
                List<VariantItem> items = new List<VariantItem>();
                for (Int32 i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    VariantItem vi = _bank.GetItem(VariantNames.DoorLock.GetSerialCode(i + 1));
                    items.Add(vi);
                }
                return items;
            }
            List<VariantItem> items_dl = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            if (Direction == tagOperationDirection.Send)
            {
                items_dl.RemoveAll(item => item.VariantName.StartsWith("DSN"));
            }
            else if (Direction == tagOperationDirection.Receive)
            {
                items_dl.Add(_bank.GetItem(CommandsText.CommandClock));
            }
            return items_dl;
        }

        /// <summary>
        /// Populates without marking the screen unsaved and with an unknown dispatcher.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Suspends layout, then, when a device is set, stores the bank, clears the grid and builds
        /// one row per door-lock slot through Linkage. Without a device the grid is left unchanged,
        /// but PopulateFinished is still raised and a registration is still returned. need_save
        /// marks the screen unsaved after the rows are built.
        /// </summary>
        public Registration Populate(BankStorage Bank, Boolean need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            SerializeTypeConvert stc = new SerializeTypeConvert();

            if (_device != null)
            {
                _bank = Bank;
                glListViewDoorLock.Items.Clear();
                // For example, with Quantities.DoorLock = 4, rows 0 to 3 are built from the bank
                // variants for slots 1 to 4.
                for (Int32 i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem sub_item_index = new GLVSubItem(stc.ToString(i + 1));
                    GLVSubItem sub_item_label = Linkage(i, COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.DoorLock.GetLabel(i + 1)));     
                    GLVSubItem sub_item_serial_code = Linkage(i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.DoorLock.GetSerialCode(i + 1)));
                    GLVSubItem sub_item_partition = Linkage(i, COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.DoorLock.GetPartition(i + 1)));
                    GLVSubItem sub_item_supervision = Linkage(i, COLUMN_INDEX_SUPERVISION, Bank.GetItem(VariantNames.DoorLock.GetSupervision(i + 1)));
                    // The add order must follow the COLUMN_INDEX constants, because every handler
                    // reads SubItems by those indexes.
                    item.SubItems.Add(sub_item_index);
                    item.SubItems.Add(sub_item_label);
                    item.SubItems.Add(sub_item_serial_code);
                    item.SubItems.Add(sub_item_partition);
                    item.SubItems.Add(sub_item_supervision);
                    glListViewDoorLock.Items.Add(item);
                }
            }
            _assistant.ResumeLayout(this);

            if (need_save) _assistant.NeedSave();
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Forwards to the single-argument overload; need_save is not used.
        /// </summary>
        public void Populate(Bundle Bundle, Boolean need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {

        }

        /// <summary>
        /// Asks the assistant where the item is shown. If it is found, the cell is rebuilt through
        /// Linkage, which registers it again, swapped into the grid, and the screen is marked
        /// unsaved. PostFinished is raised whether or not the item was found.
        /// </summary>
        public void Post(VariantItem Item)
        {
            Int32 index, column;
            column = 0; index = 0;
            if (_assistant.SearchElement(Item, ref index, ref column))
            {
                GLVSubItem item_new = Linkage(index, column, Item);
                GLListView glv = glListViewDoorLock;
                _assistant.UpdateGLVSubItem(glv, index, column, item_new);
                _assistant.NeedSave();
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Looks up the device by _device's signature and then this screen by its full type name.
        /// If the device has no entry, _authorize_screen keeps its previous value. _device must
        /// already be set.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device authorize_device = AccessRights.GetDevice(_device.Signature);
            if (authorize_device != null)
            {
                String form_type_name = this.GetType().FullName; 
                _authorize_screen = authorize_device.GetScreen(form_type_name);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public Boolean IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Sets the assistant's ignore-save flag to ForceIgnoreSave for the duration of
        /// ValidateChildren and then sets it to false, not to its earlier value.
        /// </summary>
        public Boolean IsValidate(Boolean ForceIgnoreSave)
        {
            Boolean validate;
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            validate = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return validate;
        }

        public Boolean IsSaved()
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
        /// An RF serial-learn result counts only when its first argument is exactly a
        /// tagRFErrorCode equal to RF_Error; that case is reported as an error and raises Canceled.
        /// An RF delete result maps its status through RFDeleteAccessoryHandler. Every other
        /// operation is ignored.
        /// </summary>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus status, List<Object> Arguments)
        {
            switch (Operation)
            {
                case tagOperationType.RFSerialNumberLearn:
                    if (Arguments != null && Arguments.Count > 0 && Arguments[0].GetType() == typeof(tagRFErrorCode))
                    {
                        tagRFErrorCode code = (tagRFErrorCode)Arguments[0];
                        if (code == tagRFErrorCode.RF_Error)
                        {
                            RFDeleteAccessoryHandler(tagPanelStatus.Error, Arguments);
                        }
                    }
                    break;
                case tagOperationType.RFDeleteAccessory:
                    RFDeleteAccessoryHandler(status, Arguments);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setting false locks the grid through the assistant and setting true unlocks it.
        /// </summary>
        public Boolean Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                var ctrls = new Control[]
                {
                    glListViewDoorLock
                };
                _assistant.LockControls(!_editable, ctrls);
            }
        }

        public String Signature
        {
            get { return this.GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.OnlyOnce;
            }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public Boolean Printable
        {
            get { return true; }
        }

        public Boolean Verified
        {
            get
            {
                return true;
            }
        }

        public Boolean Hidden
        {
            get { return false; }
        }

        /// <summary>
        /// Highlights the cells or rows for the given variant names unless PopupOnly is set. For
        /// each name found, c is used as the grid row and i as the sub-item index; r is not read
        /// here. Depending on SelectFullRow, either the whole row or the single cell gets the
        /// requested colours.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {
            if (Parameters.PopupOnly)
            {
                return;
            }

            Int32 r, c, i;
            r = 0; c = 0; i = 0;
            GLListView glv = glListViewDoorLock;
            foreach (String variant_name in Parameters.VariantNames)
            {
                if (_assistant.SearchElement(variant_name, ref r, ref c, ref i))
                {
                    GLVItem item = glListViewDoorLock.Items[c];
                    if (item != null)
                    {
                        if (Parameters.SelectFullRow)
                        {
                            glv.AddRowSelection(item, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            GLVSubItem sub_item = item.SubItems[i];
                            if (sub_item != null)
                            {
                                glv.AddCellSelection(sub_item, Parameters.BackColor, Parameters.ForeColor, i);
                            }
                        }
                    }
                }
            }
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        /// <summary>
        /// Lists the door-lock allocation variant name as this screen's allocated name.
        /// </summary>
        public Specific Specific
        {
            get
            {
                Specific specific = new Specific();
                specific.AllocatedNames.Add(VariantNames.DoorLock.Allocated);
                return specific;
            }
        }

        public Boolean CanCapture
        {
            get
            {
                return true;
            }
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {

        }

        /// <summary>
        /// Builds the printable description: one group at index 1 holding one grid at index 1 with
        /// the grid's variant names, plus the partition drop-down entries for every slot when a
        /// device is set. A separate Assistant is created only to trim the window title.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen;
            screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));
            Int32 next;
            next = 1;
            Int32 count;
            count = 1;
            Group group;
            group = new Group(next, String.Empty);
            Grid grid;
            grid = new Grid(count, glListViewDoorLock, _assistant.GetVariantNames(glListViewDoorLock));
            // count++ passes 1 to Add and leaves count at 2, which is not read again.
            group.Add(count++, grid);
            screen.Add(group.Index, group);

            if (_device != null)
            {
                for (Int32 i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    screen.AddDropDownItems(VariantNames.DoorLock.GetPartition(i + 1), (DropDownResourceManager.GetPartitionsMask()));
                }
            }
            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {

        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        /// <summary>
        /// Stores the version for VersionEnable and asks the host to enable or disable this
        /// screen's navigation entry. For example, 2.50 enables it and 4.00 disables it. Rows
        /// already built keep their colours until the next Populate or Post.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
            String type_name;
            type_name = (typeof(DoorLockWindow)).FullName;
            if (deviceVersion < DOOR_LOCK_SUPPORT_MIN_VERSION || deviceVersion > DOOR_LOCK_SUPPORT_MAX_VERSION)
            {
                FireRequestScreenNavigationChange(type_name, tagScreenNavigationChangeOperation.Enabled, false);
            }
            else
            {
                FireRequestScreenNavigationChange(type_name, tagScreenNavigationChangeOperation.Enabled, true);
            }
        }

        public void FireRequestScreenNavigationChange(String screen_type_name, tagScreenNavigationChangeOperation operation, Object value)
        {
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
            }
        }

        /// <summary>
        /// Only stores the flag; the context menu reads it the next time it opens.
        /// </summary>
        public void SetOnline(Boolean online)
        {
            Online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Explicit interface implementation that reads and writes the FormEx base property.
        /// </summary>
        Boolean IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }


        #endregion

        /// <summary>
        /// Gives the editor the form's font. For the label and serial-code columns the editor,
        /// which must be a TextBox, gets the style colours and the range limits of that column's
        /// command. Any failure, such as a non-TextBox editor, is logged.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(Object source, GLVBeforeEditEventArgs args)
        {
            args.Control.Font = this.Font;

            try
            {
                switch (args.Column)
                {
                    case COLUMN_INDEX_LABEL:
                    case COLUMN_INDEX_SERIAL_CODE:
                        TextBox editor;
                        Command command;

                        editor = (TextBox)args.Control;
                        editor.BackColor = ColorStylePicker.BackColor;
                        editor.ForeColor = ColorStylePicker.ForeColor;
                        command = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(editor, command);
                        break;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the edited value from the embedded control and validates it for the cell. A valid
        /// value is written to the assistant; an invalid one is not, but it still stays on the
        /// sub-item so the cell keeps what the user entered and is coloured invalid.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(Object source, GLVEmbeddedControlEventArgs args)
        {
            try
            {
                GLListView glacial_list_view = (GLListView)source;
                // _device must be set here; a null device throws, and the catch logs it.
                if (_device.Panel.Quantities.DoorLock != glacial_list_view.Items.Count)
                {
                    // Prevent the update before populate was finish yet
                    return;
                }

                Int32 row = glacial_list_view.Items.IndexOf(args.Item);
                Int32 column = args.Column;
                Object value = null;
                Control control = args.Control;
                GLVSubItem sub_item = args.Item.SubItems[column];

                Boolean valid;

                // Types are compared exactly, so a subclass of these controls, or any other
                // control, leaves value null and it is validated as null.
                if (control.GetType() == typeof(GComboBox))
                {
                    DropDownItem item;
                    item = (DropDownItem)((GComboBox)control).SelectedItem;
                    if (item != null)
                    {
                        value = item.Value;
                    }
                }
                else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
                {
                    value = ((GlacialTemplateNumericUpDown)control).Value;

                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }
                valid = _assistant.ValidateValue(row, column, value);
                if (valid)
                {
                    _assistant.SetValue(row, column, value);
                }
                Validator.SetColor(sub_item, valid);
                _assistant.StoreSubItemValue(sub_item, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Writes the supervision checkbox state to the assistant without validation: Checked
        /// becomes true, and Unchecked or Indeterminate become false.
        /// </summary>
        private void OnGlacialListViewItemCheck(Object source, GLVItemCheckEventArgs args)
        {
            try
            {
                Int32 index;
                index = ((GLListView)source).Items.IndexOf(args.Item);
                Int32 column;
                column = args.ColumnIndex;
                Boolean value;
                value = (args.NewCheckValue == CheckState.Checked ? true : false);
                GLVSubItem sub_item;
                sub_item = args.Item.SubItems[column];
                _assistant.SetValue(index, column, value);
                _assistant.StoreSubItemValue(sub_item, value);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Configures the partition box-selection control each time it is shown. Tag holds the row
        /// so the box handlers can find it, the box count equals the panel's partition count, and
        /// read-only follows the grid. The handlers are attached and the control is registered with
        /// the assistant so OnGlacialListViewCellSelectionChanged can find it from its sub-item.
        /// </summary>
        private void OnGlacialListViewEmbeddedControlShow(Object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                GLListView glacial_list_view;
                glacial_list_view = (GLListView)source;
                switch (args.Column)
                {
                    case COLUMN_INDEX_PARTITION:
                        GlacialTemplateBoxSelection control;
                        control = (GlacialTemplateBoxSelection)args.Control;
                        control.Tag = args.Item;
                        control.BoxColor = TagSelectedBoxColor.Green;
                        control.BoxCount = _device.Panel.Quantities.Partitions;
                        control.AutoSize = false;
                        control.GridMode = true;
                        control.ReadOnly = (((GLListView)source).ReadOnly);
                        control.BackColor = args.Item.SubItems[args.Column].BackColor;
                        control.SelectionChange += OnBoxSelectionSelectionChange;
                        control.GridSelectetChange += OnBoxSelectionGridSelectetChange;
                        control.Click += OnBoxSelectionClick;
                        control.MouseDown += OnBoxSelectionMouseDown;
                        control.SetKeyStroke(_key_stroke);

                        GLVSubItem sub_item;
                        sub_item = args.Item.SubItems[args.Column];
                        _assistant.AddTemplateControl(sub_item, args.Column, control);
                        break;
                }

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Passes box-grid marking to the grid for this row's partition cell: a single toggle marks
        /// one cell, and the start or end of a group marks a group.
        /// </summary>
        private void OnBoxSelectionGridSelectetChange(Object sender, GridSelectetChangeEventArgs e)
        {
            try
            {
                GlacialTemplateBoxSelection control;
                control = (GlacialTemplateBoxSelection)sender;
                GLListView glv = glListViewDoorLock;
                GLVItem item;
                item = (GLVItem)control.Tag;
                GLVSubItem sub_item;
                sub_item = item.SubItems[COLUMN_INDEX_PARTITION];
                TagSelectedStatus status;
                status = e.Status;
                switch (status)
                {
                    case TagSelectedStatus.ItemToggle:
                        glv.SingleCellMark(sub_item);
                        break;
                    case TagSelectedStatus.StartGrouping:
                    case TagSelectedStatus.EndGrouping:
                        glv.GroupCellMarked(sub_item);
                        break;
                }

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Writes the box control's current selection straight to the assistant for the partition
        /// column of the control's row, without validation. It does nothing until a device is set.
        /// </summary>
        private void OnBoxSelectionSelectionChange(Object sender, EventArgs e)
        {
            if (_device == null) return;

            try
            {
                GlacialTemplateBoxSelection control;
                control = (GlacialTemplateBoxSelection)sender;
                GLVItem item;
                item = (GLVItem)control.Tag;
                Int32 row;
                row = glListViewDoorLock.Items.IndexOf(item);
                Int32 column;
                column = COLUMN_INDEX_PARTITION;
                Object value;
                value = control.Selection;
                GLVSubItem sub_item;
                sub_item = item.SubItems[column];
                _assistant.SetValue(row, column, value);
                _assistant.StoreSubItemValue(sub_item, value);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Converts the mouse position from the box control's coordinates to the grid's by adding
        /// the partition cell's rectangle origin. For example, a cell at (165, 42) and a click at
        /// (10, 5) give (175, 47). The grid is then told which cell is current.
        /// </summary>
        private void OnBoxSelectionMouseDown(Object sender, MouseEventArgs e)
        {
            try
            {
                GlacialTemplateBoxSelection control;
                control = (GlacialTemplateBoxSelection)sender;
                GLVItem item;
                item = (GLVItem)control.Tag;
                GLListView glacial_list_view;
                glacial_list_view = glListViewDoorLock;
                Rectangle rect;
                rect = glacial_list_view.GetSubItemRect(COLUMN_INDEX_PARTITION, item);
                Point p;
                p = new Point(rect.X + e.X, rect.Y + e.Y);
                glacial_list_view.SetCurrentCellLocation(p, item);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Clicking inside the box control selects its row in the grid, since the control receives
        /// the click instead of the grid.
        /// </summary>
        private void OnBoxSelectionClick(Object sender, EventArgs e)
        {
            try
            {
                GLListView glacial_list_view;
                glacial_list_view = glListViewDoorLock;
                GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)sender;
                GLVItem item = (GLVItem)control.Tag;
                glacial_list_view.SetItemSelected(item);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Keeps a partition box control's background in step with cell selection: the sub-item
        /// colour while selected, and the grid background otherwise. Sub-items without a registered
        /// template control are skipped.
        /// </summary>
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                GLListView glacial_list_view = (GLListView)sender;
                GlacialTemplateBoxSelection control;
                control = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);
                if (control != null)
                {
                    control.BackColor = (e.Selected ?
                        e.SubItem.BackColor : glacial_list_view.BackColor);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #region IScreen members

        /// <summary>
        /// Decides through ReceiveScreen whether the screen needs data received; the result depends
        /// on whether the bank holds duplicate serial codes.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            Boolean perform;
            perform = ReceiveScreen(Bank, Online);
            return perform;
        }

        /// <summary>
        /// Returns true as soon as two slots show the same non-empty serial code, comparing with
        /// case-sensitive string equality. For example, slots "A1", "", "A1" return true at the
        /// third slot, while blank slots never count. The display text comes from Linkage, so each
        /// call also registers the cells with the assistant again.
        /// </summary>
        private Boolean DuplicateSerialCode(BankStorage Bank)
        {
            List<String> serial_code = new List<String>();

            if (_device != null)
            {
                for (int i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    GLVSubItem sub_item_serial_code = Linkage(i, COLUMN_INDEX_SERIAL_CODE, Bank.GetItem(VariantNames.DoorLock.GetSerialCode(i + 1)));
                    if (sub_item_serial_code.Text.Length > 0)
                    {
                        if (serial_code.Contains(sub_item_serial_code.Text)) return true;
                        serial_code.Add(sub_item_serial_code.Text);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Offline, it returns false when duplicates exist and true otherwise. Online, it always
        /// returns true, and when duplicates exist it first asks the host to receive this screen's
        /// Receive item set, provided that set is not empty.
        /// </summary>
        private Boolean ReceiveScreen(BankStorage Bank, Boolean Online)
        {
            Boolean perform = DuplicateSerialCode(Bank);

            if (!Online) return !perform;

            if (perform)
            {
                tagOperationResult result = tagOperationResult.Success;
                List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref result);

                if (items.Count > 0)
                {
                    Bundle bundle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
                    FireRequestTransferEvent(bundle);
                }
            }

            return true;
        }

        #endregion

        #region IOperationEventNotification Members

        /// <summary>
        /// No control maps back to a variant item on this screen, so the result is always null.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            return null;
        }
        #endregion

        #region Events

        /// <summary>
        /// Events through which the screen asks its host to act; the Fire methods above check for
        /// subscribers before raising them.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public event EventHandler Finished;
        public event EventHandler Canceled;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components such as the context menu; it is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the column order here defines the COLUMN_INDEX constants, and the
        /// grid's edit, check, validating and selection handlers are attached here. Some grid
        /// settings made here, such as WordWrap, AlternatingColors, ActivateRowHeader and
        /// AutoHeight, are overridden later by InitializeGUI and
        /// PopulateGlacialListViewEmbeddedControlTemplate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DoorLockWindow));
            GLVColumn glvColumn1 = new GLVColumn();
            GLVColumn glvColumn2 = new GLVColumn();
            GLVColumn glvColumn3 = new GLVColumn();
            GLVColumn glvColumn4 = new GLVColumn();
            GLVColumn glvColumn5 = new GLVColumn();
            this.panel2 = new Panel();
            this.glListViewDoorLock = new GLListView();
            this.contextMenuStripGridBased = new ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.deleteGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.glListViewDoorLock);
            this.panel2.Name = "panel2";
            // 
            // glListViewDoorLock
            // 
            resources.ApplyResources(this.glListViewDoorLock, "glListViewDoorLock");
            this.glListViewDoorLock.ActivateRowHeader = false;
            this.glListViewDoorLock.ActiveCellSelection = true;
            this.glListViewDoorLock.AllowReadonlyColumnSelection = true;
            this.glListViewDoorLock.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glListViewDoorLock.AlternatingColors = true;
            this.glListViewDoorLock.AutoHeight = true;
            this.glListViewDoorLock.BackColor = Color.FromArgb(250, 250, 250);
            this.glListViewDoorLock.BorderStyle = BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 45;
            glvColumn2.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 120;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnSerial";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 110;
            glvColumn4.EmbeddedControlType = GEmbeddedControlTypes.Template;
            glvColumn4.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.AlwaysVisible;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnPartition";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 130;
            glvColumn5.CheckBoxAlign = HorizontalAlignment.Center;
            glvColumn5.CheckBoxes = true;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnSupervision";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 95;
            this.glListViewDoorLock.Columns.AddRange(new GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5});
            this.glListViewDoorLock.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewDoorLock.ControlStyle = GLVControlStyles.SuperFlat;
            this.glListViewDoorLock.DrawSortArrows = false;
            this.glListViewDoorLock.ForeColor = Color.FromArgb(51, 51, 51);
            this.glListViewDoorLock.GridColor = Color.FromArgb(203, 208, 212);
            this.glListViewDoorLock.HeaderHeight = 21;
            this.glListViewDoorLock.HotItemTracking = true;
            this.glListViewDoorLock.HotTrackingColor = Color.FromArgb(173, 213, 235);
            this.glListViewDoorLock.Name = "glListViewDoorLock";
            this.glListViewDoorLock.ReadOnly = false;
            this.glListViewDoorLock.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glListViewDoorLock.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glListViewDoorLock.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glListViewDoorLock.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glListViewDoorLock.ShowFocusRect = false;
            this.glListViewDoorLock.SnapLastColumn = true;
            this.glListViewDoorLock.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glListViewDoorLock.WordWrap = true;
            this.glListViewDoorLock.CellSelectionChanged += new GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glListViewDoorLock.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewDoorLock.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewDoorLock.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewDoorLock.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glListViewDoorLock.Validating += new CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextGridBasedtoolStripMenuItem,
            this.toolStripSeparator4,
            this.deleteGridBasedtoolStripMenuItem});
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
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // deleteGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.deleteGridBasedtoolStripMenuItem, "deleteGridBasedtoolStripMenuItem");
            this.deleteGridBasedtoolStripMenuItem.Name = "deleteGridBasedtoolStripMenuItem";
            // 
            // DoorLockWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.Name = "DoorLockWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel2.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel panel2;
        private GLListView glListViewDoorLock;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem deleteGridBasedtoolStripMenuItem;
        private ContextMenuStrip contextMenuStripGridBased;

        #endregion
    }
}
