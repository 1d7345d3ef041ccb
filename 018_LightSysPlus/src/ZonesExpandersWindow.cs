/*
 * Shows one grid row per zone expander, using the count in _device.Panel.Quantities.Expanders, and
 * fills nine columns from bank items through Linkage, which turns raw values into display text and
 * registers each item with the shared Assistant. Populate rebuilds every row, while Post replaces
 * a single cell found by the Assistant and sets _fromPost so that Linkage also updates the live
 * row. The grid's context menu enables or disables its items from online state, authorization,
 * read-only columns and the row's resistance value, and the click handlers build a Bundle and
 * raise RequestTransfer. SetDevice must run before Populate, and SetAutorization must run before
 * the menu opens, because the opening handler dereferences _authorizeScreen.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using System.Reflection;
using System.Resources;
using TeldaNix.Configuration.BaseClass;

using Forms = TeldaNix.Configuration.Forms;
using Services = TeldaNix.Configuration.Services;
using Validator = TeldaNix.Configuration.Services.Validator;
using Collector = TeldaNix.Configuration.Services.Collector;
using Dialogs = TeldaNix.Configuration.Forms.Dialogs;
using Globals = LightSysPlus.Globals;
using AccessoryVariantNames = LightSysPlus.VariantNames;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class ZonesExpandersWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Generated once per instance in the constructor and returned by ScreenId, which feeds the
        /// registration and the screen article.
        /// </summary>
        readonly Guid _screenId;
        /// <summary>
        /// Set by SetDevice. While it is null, Populate builds no rows. Its expander count sizes
        /// every per-row loop and is compared with the grid row count in AfterCellEdit.
        /// </summary>
        TeldaNix.Configuration.Data.Device.Device _device;
        TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// _online gates send and receive in the context menu. _editable is pushed into control
        /// locking by the Editable setter.
        /// </summary>
        bool _online,
            _editable;
        ResourceManager _resourceProvider;
        /// <summary>
        /// Set by SetDeviceVersion. VersionEnable checks command versions against it, and it is
        /// forwarded to the advanced popup.
        /// </summary>
        decimal _deviceVer;
        tagSecurityOverride _securityOverride;
        /// <summary>
        /// True only while Post runs Linkage. In that state Linkage also changes the
        /// embedded-control state of the existing grid row, not just the new subitem it returns.
        /// </summary>
        bool _fromPost;
        /// <summary>
        /// These indexes must match both the order of the nine designer columns and the order in
        /// which Populate adds subitems to each row.
        /// </summary>
        const int NumberColumn = 0;
        const int LabelColumn = 1;
        const int ChannelColumn = 2;
        const int TypeColumn = 3;
        const int FirstZoneColumn = 4;
        /// <summary>
        /// A resistance value of "0" enables the custom EOL, DEOL and TEOL cells of that row. Any
        /// other value blanks and disables them.
        /// </summary>
        const int ResistanceColumn = 5;
        const int EolColumn = 6;
        const int DeolColumn = 7;
        const int TeolColumn = 8;
        /// <summary>
        /// Holds the screen's working bank, the drop-down resources and the stored per-cell values.
        /// Nearly every read and write of cell data goes through it.
        /// </summary>
        readonly Assistant _assistant;
        readonly KeyStroke _keyStroke;
        /// <summary>
        /// Holds the declaring type's name, which FunctionName uses to prefix logged method names.
        /// </summary>
        readonly string _className;
        /// <summary>
        /// Static, so all instances share it. Each constructor reassigns it from the AppDomain data
        /// slot.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// The bank passed to the most recent Populate call. It is null before then. The label
        /// check in the context menu, GetItems with Receive, GetAllocZoneExpander and
        /// GetScreenArticle all read it.
        /// </summary>
        BankStorage _bank;
        /// <summary>
        /// Initializes a new instance of the <see cref="ZonesExpandersWindow"/> class.
        /// </summary>
        public ZonesExpandersWindow()
        {
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _deviceVer = new decimal();
            _securityOverride = (tagSecurityOverride)0;
            _fromPost = false;
            _keyStroke = new KeyStroke();
            // Reflection yields the class name, e.g. "ZonesExpandersWindow", which is then reused
            // in every log entry.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The constructor needs the "LOG4NET" slot to hold a logging object. If the slot is
            // empty, the cast gives null and the following call throws a null reference exception.
            _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            // InitializeComponent must run first, because InitializeGui configures the grid it
            // creates.
            InitializeComponent();
            InitializeGui();
            // Registers the resistance list under ResistanceColumn. BeforeCellEdit later reads it
            // back by the same column index to fill the combo.
            PopulateDropDownResources();
        }

        /// <summary>
        /// Initializes the GUI.
        /// </summary>
        void InitializeGui()
        {
            // This runs after InitializeComponent, so these runtime values override the designer's
            // true settings.
            glacialListViewZonesExpanders.SnapLastColumn = false;
            glacialListViewZonesExpanders.WordWrap = false;
            glacialListViewZonesExpanders.AlternatingColors = false;

            // Active row header selection
            glacialListViewZonesExpanders.ActivateRowHeader = true;

            // Make transparent selection
            glacialListViewZonesExpanders.ActivateTransparentSelection();

            // Set the resource manager
            glacialListViewZonesExpanders.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // Bind keystroke panel
            glacialListViewZonesExpanders.SetKeyStroke(_keyStroke);

            // Setup read-only columns
            glacialListViewZonesExpanders.AddReadOnlyColumn(TypeColumn);
            // The context menu's read-only check, validation colouring and the Send filtering in
            // GetItems all depend on this set of Type, Channel and FirstZone columns.
            glacialListViewZonesExpanders.AddReadOnlyColumn(ChannelColumn);
            glacialListViewZonesExpanders.AddReadOnlyColumn(FirstZoneColumn);
        }

        /// <summary>
        /// Populates the drop down resources.
        /// </summary>
        void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(ResistanceColumn, DropDownResourceManager.GetResistance2());
        }

        #region Context Menu Strip

        #region GridBased
        /// <summary>
        /// Handles the Opening event of the contextMenuStripGridBased control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Gets the current mouse cell
            ContextMenuStrip strip = (ContextMenuStrip)sender;
            // SourceControl is the control the menu was opened over. The cast assumes that control
            // is a GLListView.
            GLListView glacialListView = (GLListView)strip.SourceControl;
            GLVSubItem subItem = glacialListView.GetCurrentMouseCell();
            // Cancelling here suppresses the menu entirely when the mouse is not over a cell.
            if (subItem == null)
            {
                e.Cancel = true;
                return;
            }

            // Gets the current item
            GLVItem item = glacialListView.SelectedItem;
            // SelectedItem can differ from the row under the mouse; the row and column used below
            // come from the selection and the mouse cell respectively, and the column is -1 when
            // no row is selected.
            int rowIndex = glacialListView.Items.IndexOf(item);
            int columnIndex = item != null ? item.SubItems.IndexOf(subItem) : -1;

            // Check if the currently selected cell is in a read-only column
            bool isReadOnlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);

            #region Custome Resistors Enable
            // zeResistor stays true outside the three resistor columns, so it only restricts those
            // columns. Inside them it is true only when the row's resistance trims to "0". For
            // example, with resistance "2", a right-click on the EOL cell disables send, receive
            // and restore.
            bool zeResistor = true;
            if(columnIndex == EolColumn || columnIndex == DeolColumn || columnIndex == TeolColumn)
            {
                // Variant names are 1-based, hence rowIndex + 1. If no row is selected,
                // columnIndex is -1, so this branch is never reached with rowIndex -1.
                VariantItem itemResistor = _assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderResistor(rowIndex + 1));
                if (itemResistor != null)
                    if (itemResistor.Value != null)
                        zeResistor = ((itemResistor.Value).ToString().Trim() == "0") && (columnIndex == EolColumn || columnIndex == DeolColumn || columnIndex == TeolColumn); 
            }
            #endregion

            #region Channel column
            // For Channel, Type and FirstZone, receive ignores both the read-only flag and
            // zeResistor, so these read-only columns can still be received while online with
            // AllowReceive.
            if (columnIndex == ChannelColumn || columnIndex == TypeColumn || columnIndex == FirstZoneColumn)
            {
                // _authorizeScreen must already be set by SetAutorization, because it is
                // dereferenced here without a null check.
                receiveGridBasedtoolStripMenuItem.Enabled = _online && (_authorizeScreen.AllowReceive && !(columnIndex == LabelColumn));
            }
            else
            {
                receiveGridBasedtoolStripMenuItem.Enabled = _online && (_authorizeScreen.AllowReceive && !isReadOnlyColumn && !(columnIndex == LabelColumn)) && zeResistor;
            }
            #endregion

            // Send requires being online, AllowSend, a writable column other than Label, and
            // zeResistor.
            sendGridBasedtoolStripMenuItem.Enabled = _online && (_authorizeScreen.AllowSend && !isReadOnlyColumn && !(columnIndex == LabelColumn)) && zeResistor;
            // Restore defaults does not depend on _online, so it can be enabled offline.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (_authorizeScreen.AllowRestoreDefaults && !isReadOnlyColumn) && zeResistor;

            // Copy is enabled for zero or one selected cell and disabled when several are
            // selected.
            copyTextGridBasedToolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
            // On the Label column, send and receive are decided only by the label command's
            // version check. This overrides the online and authorization results computed above.
            if (columnIndex == LabelColumn)
            {
                if (rowIndex != -1)
                {
                    // Reads _bank, so Populate must have run. VersionEnable returns true when no
                    // command is found or when the check throws.
                    if (VersionEnable(_bank.GetItem(AccessoryVariantNames.ZoneExpander.GetLabel(rowIndex + 1))))
                    {
                        sendGridBasedtoolStripMenuItem.Enabled = true;
                        receiveGridBasedtoolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        sendGridBasedtoolStripMenuItem.Enabled = false;
                        receiveGridBasedtoolStripMenuItem.Enabled = false;
                    }
                }
            }

            // With no selected row, the additional item is not touched and keeps its previous
            // Enabled state.
            if (item != null)
            {
                if (rowIndex > -1)
                {
                    var firstZE = rowIndex + 1;
                    VariantItem var = _assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(firstZE));
                    string busdevType = _assistant.GetBusDeviceType(var);
                    // Enabled for any bus device type except the literal "NONE".
                    additionalToolStripMenuItem.Enabled = busdevType != "NONE";
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the sendgridBasedtoolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetGridBased returns the menu's SourceControl, which is null if the menu was not
            // opened over a control.
            Control control = GetGridBased();
            if (control == null)
                return;
            // Validation runs on every send, whether or not its result ends up mattering.
            bool ok = _assistant.ValidateChildren((GLListView)control);
            // With the mouse over the Number column, the row bundle is sent even if validation
            // failed. Otherwise invalid data shows a warning and nothing is sent.
            if ((glacialListViewZonesExpanders.GetCurrentMouseCellColumn() == NumberColumn) | ok)
            {
                // GenerateBundleAll picks a cell-level or row-level bundle from the column under
                // the mouse.
                var bundle = GenerateBundleAll(control, tagOperationDirection.Send);
                // FireRequestTransferEvent ignores a null bundle and a missing subscriber.
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
            else
            {
                Dialogs.ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handles the Click event of the receiveGridBasedtoolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same sequence as send, but without validation, since nothing leaves the
            // screen.
            Control control = GetGridBased();
            if (control == null)
                return;
            var bundle = GenerateBundleAll(control, tagOperationDirection.Receive);
            FireRequestTransferEvent(bundle);
            // The flag is set on the shared device object after the transfer request has been
            // raised.
            _device.bDoSorting = true;
            ((GLListView)control).ClearCellSelection();
        }

        /// <summary>
        /// Handles the Click event of the restoreDefaultsGridBasedtoolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Neither validation nor online state is checked in this handler. The menu item's
            // Enabled state, set when the menu opens, is the only gate.
            Control control = GetGridBased();
            if (control == null)
                return;
            var bundle = GenerateBundleAll(control, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);
            ((GLListView)control).ClearCellSelection();
        }

        /// <summary>
        /// Opens the advanced settings dialog for the first selected row and merges its results
        /// back into the Assistant's bank.
        /// </summary>
        void additionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (glacialListViewZonesExpanders.SelectedItems.Count > 0)
            {
                GLVItem item = glacialListViewZonesExpanders.SelectedItems[0];
                GLVSubItem subItem = item.SubItems[LabelColumn];
                int rowIndex = glacialListViewZonesExpanders.Items.IndexOf(item);
                // The dialog gets the 0-based row index and is given device, online state, version
                // and authorization before Populate, which receives this screen's working bank.
                AdvancedZoneExpanderWindow window = new AdvancedZoneExpanderWindow(this, rowIndex);
                // The caption is combined with the row's Label cell text.
                window.Text = _assistant.CombinePopupCaption(window.Text, subItem.Text);
                window.SetDevice(_device);
                window.SetOnline(_online);
                window.SetDeviceVersion(_deviceVer);
                window.SetAutorization(_authorizeScreen);
                window.Populate(_assistant.Bank);
                window.Editable = Editable;
                // Items are merged only when the dialog returns OK and reports itself as not
                // saved. They are appended to the working bank, and the screen is then marked as
                // needing save.
                if (window.ShowDialog() == DialogResult.OK)
                {
                    IPopup popup = (IPopup)window;
                    if (!popup.IsSaved())
                    {
                        List<VariantItem> result = popup.GetItems();
                        _assistant.Bank.AddRange(result);
                        _assistant.NeedSave();
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                window.Dispose();
            }
            else
                Dialogs.ExMessageBox.Show(Resources.ITEM_NOT_SELECTED_TEXT, Resources.APP_TITLE);
        }

        /// <summary>
        /// Copies the selected cell text to the clipboard. Any failure is logged together with the
        /// text that was being copied.
        /// </summary>
        void copyTextGridBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = string.Empty;
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    text = _assistant.ClipText(control);
                    // Clipboard.SetText throws on an empty string, so empty text is skipped.
                    if (text.Length > 0)
                        Clipboard.SetText(text);
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
                _ralnotixLoggingClass.ApplLog.Error(string.Format("text to clipboard {0}", text), FunctionName(MethodBase.GetCurrentMethod().Name));

            }
        }

        void deleteGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion //!GridBased
        #endregion //!Context Menu Strip
        /// <summary>
        /// Fires the request transfer event.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle, which the Assistant may return, ends the call with no event.
            if (bundle == null)
                return;
            if (RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Gets the grid based.
        /// </summary>
        /// <returns></returns>
        Control GetGridBased()
        {
            // This is valid only while or just after the context menu has been opened over the
            // grid.
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Generates the bundle.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="transaction">The transaction.</param>
        /// <returns></returns>
        Bundle GenerateBundleAll(Control control, tagOperationDirection transaction)
        {
            Bundle bundle;
            // With the mouse over the Number column, GenerateBandleAll is used. Any other column
            // uses GenerateBandle.
            if (glacialListViewZonesExpanders.GetCurrentMouseCellColumn() != NumberColumn)
            {
                bundle = _assistant.GenerateBandle(this, control, transaction);
            }
            else
            {
                bundle = _assistant.GenerateBandleAll(this, control, transaction);
            }
            return bundle;
        }

        /// <summary>
        /// Returns the function name
        /// </summary>
        /// <param name="funcName"> Function name. </param>
        /// <returns></returns>
        public string FunctionName(string funcName)
        {
            // For example, "Post" becomes "ZonesExpandersWindow.Post" in log entries.
            return String.Format("{0}.{1}", _className, funcName);
        }

        #region Populate\Post
        /// <summary>
        /// Builds the display subitem for one cell from a bank item and registers the item with the
        /// Assistant for that row and column. A null item yields a blank subitem coloured as
        /// invalid. Exceptions are logged, and the partly filled subitem is still returned.
        /// </summary>
        GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem glvSubItem = new GLVSubItem();
            // Only the Type, Channel and FirstZone cases set this to false before SetColor uses
            // it.
            bool isReadOnly = true;
            try
            {
                if (item != null)
                {
                    switch (column)
                    {
                        case LabelColumn:
                            glvSubItem.Text = Convert.ToString(item.Value);
                            break;
                        // The text before the first comma names the model. For example,
                        // "NZE16,0,3,…" shows the NZE16 text. A value without a comma that
                        // contains "NONE" shows the none text. Anything else is logged and leaves
                        // the text empty.
                        case TypeColumn:
                            if (((item.Value).ToString().Trim().Contains(",")))
                            {
                                int index = (item.Value).ToString().Trim().IndexOf(",");
                                switch (((item.Value).ToString().Trim()).Substring(0, index))
                                {
                                    case "NZE08":
                                        glvSubItem.Text = Resources.ZONE_EXPANDER_NZE08_TYPE_TEXT;
                                        break;
                                    case "NZE16":
                                        glvSubItem.Text = Resources.ZONE_EXPANDER_NZE16_TYPE_TEXT;
                                        break;
                                    default:
                                        _ralnotixLoggingClass.ApplLog.Error(
                                            String.Format("Incorrect zone expander type - {0}", (item.Value).ToString()),
                                            FunctionName(MethodBase.GetCurrentMethod().Name));
                                        break;
                                }
                            }
                            else if ((item.Value).ToString().Trim().Contains("NONE"))
                            {
                                glvSubItem.Text = Resources.NONE_DEVICE_TYPE_TEXT;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(
                                    String.Format("Incorrect zone expander type - {0}", (item.Value).ToString()),
                                    FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                            isReadOnly = false;
                            break;
                        // Populate passes the same type item here as for the Type column. A
                        // 9-field value shows field1+1, then field3 and field2 padded to two
                        // digits. For example, "NZE08,0,5,12,…" shows "1:12:05".
                        case ChannelColumn:
                            if (!((item.Value).ToString().Trim().Contains("NONE")))
                            {
                                char[] separator = { ',' };
                                string[] result = ((item.Value).ToString().Trim()).Split(separator);
                                if (result.Length == 9)
                                    glvSubItem.Text = String.Format("{0}:{1}:{2}", Convert.ToInt16(result[1]) + 1, result[3].PadLeft(2, '0'), result[2].PadLeft(2, '0'));
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(
                                            String.Format("BEE CS command {0}, Incorrect value format, value = {1} (should be 9 parameters)", item.VariantName, item.Value),
                                            FunctionName(MethodBase.GetCurrentMethod().Name));
                                }
                            }
                            else
                            {
                                // A type value containing "NONE" shows a fixed zeroed channel.
                                glvSubItem.Text = "0:00:00";
                            }
                            isReadOnly = false;
                            break;
                        // A stored 0 is shown as is, and any other value is shown plus one. For
                        // example, 15 shows "16". A non-numeric value throws and ends in the catch
                        // below.
                        case FirstZoneColumn:
                            if (Convert.ToInt32((item.Value).ToString().Trim()) == 0)
                                glvSubItem.Text = (item.Value).ToString().Trim();
                            else
                                glvSubItem.Text = (Convert.ToInt32((item.Value).ToString().Trim()) + 1).ToString();
                            isReadOnly = false;
                            break;
                        case ResistanceColumn:
                            // The Assistant picks the display text from the drop-down resources
                            // registered for this column.
                            _assistant.AssignSubItemText(glvSubItem, column, Convert.ToInt32(item.Value));
                            // During Post, a resistance change also refreshes the three resistor
                            // cells already in the grid for this row.
                            if (_fromPost)
                            {
                                ViewHideCustumResistance(row, item);
                            }
                            break;
                        case EolColumn:
                        case DeolColumn:
                        case TeolColumn:
                            // Resistor cells follow the row's resistance. A value other than "0"
                            // blanks and disables them, and "0" shows the stored value and enables
                            // editing. If the resistance item or its value is null, the text stays
                            // empty and the embedded-control state is left unchanged.
                            VariantItem resistorItem = _assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderResistor(row + 1));
                            if (resistorItem != null)
                            {
                                if (resistorItem.Value != null)
                                {
                                    if ((resistorItem.Value).ToString().Trim() != "0")
                                    {
                                        glvSubItem.Text = string.Empty; 
                                        if (_fromPost)
                                        {
                                            // During Post this changes the displayed cell of the
                                            // row given by the row argument.
                                            glacialListViewZonesExpanders.Items[row].SubItems[column].DisableEmbeddedControl = true;
                                        }
                                        glvSubItem.DisableEmbeddedControl = true;
                                    }
                                    else
                                    {
                                        glvSubItem.Text = Convert.ToString(item.Value);
                                        if (_fromPost)
                                        {
                                            glacialListViewZonesExpanders.Items[row].SubItems[column].DisableEmbeddedControl = false;
                                        }
                                        glvSubItem.DisableEmbeddedControl = false;
                                    }
                                }
                            }
                            break;
                    }
                    // These three calls run for every non-null item after the switch. The
                    // Assistant therefore records the item's position, colour and stored value
                    // even when the display text stayed empty.
                    _assistant.Linkage(row, column, item);
                    _assistant.SetColor(column, glvSubItem, item, isReadOnly);
                    _assistant.StoreSubItemValue(glvSubItem, item);
                }
                else
                {
                    // A missing bank item is shown as invalid, and no Assistant mapping is
                    // recorded for it.
                    Validator.SetColor(glvSubItem, false);
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return glvSubItem;
        }

        /// <summary>
        /// Applies a resistance value to an existing grid row, so the row must already be in the
        /// grid. Only Linkage calls it, during Post. A missing resistor item throws a null
        /// reference exception, which is logged.
        /// </summary>
        private void ViewHideCustumResistance(int row, VariantItem item)
        {
            try
            {
                if ((item.Value).ToString().Trim() != "0")
                {
                    // A non-"0" resistance clears and locks all three custom resistor cells
                    // together.
                    glacialListViewZonesExpanders.Items[row].SubItems[EolColumn].DisableEmbeddedControl = true;
                    glacialListViewZonesExpanders.Items[row].SubItems[DeolColumn].DisableEmbeddedControl = true;
                    glacialListViewZonesExpanders.Items[row].SubItems[TeolColumn].DisableEmbeddedControl = true;
                    glacialListViewZonesExpanders.Items[row].SubItems[EolColumn].Text = string.Empty;
                    glacialListViewZonesExpanders.Items[row].SubItems[DeolColumn].Text = string.Empty;
                    glacialListViewZonesExpanders.Items[row].SubItems[TeolColumn].Text = string.Empty;
                }
                else
                {
                    glacialListViewZonesExpanders.Items[row].SubItems[EolColumn].DisableEmbeddedControl = false;
                    glacialListViewZonesExpanders.Items[row].SubItems[DeolColumn].DisableEmbeddedControl = false;
                    glacialListViewZonesExpanders.Items[row].SubItems[TeolColumn].DisableEmbeddedControl = false;
                    // The restored texts come from the Assistant's items, not from _bank.
                    glacialListViewZonesExpanders.Items[row].SubItems[EolColumn].Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetEolResistorZoneExpander(row + 1))).Value).ToString().Trim();
                    glacialListViewZonesExpanders.Items[row].SubItems[DeolColumn].Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetDeolResistorZoneExpander(row + 1))).Value).ToString().Trim();
                    glacialListViewZonesExpanders.Items[row].SubItems[TeolColumn].Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetTeolResistorZoneExpander(row + 1))).Value).ToString().Trim();
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion

        #region  Events

        /// <summary>
        /// Prepares the embedded editor before it appears. The Label text box gets the style
        /// colours and the input range of its column command, and the Resistance combo is filled
        /// from the resources registered in PopulateDropDownResources.
        /// </summary>
        void glacialListViewZonesExpanders_BeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            switch (args.Column)
            {
                case LabelColumn:
                    TextBox textBox = ((TextBox)(args.Control));
                    textBox.BackColor = ColorStylePicker.BackColor;
                    textBox.ForeColor = ColorStylePicker.ForeColor;
                    Command command = _assistant.GetColumnCommand(args.Column);
                    Collector.SetControlRange(textBox, command);
                    break;
                case ResistanceColumn:
                    GComboBox comboBoxChanner = ((GComboBox)(args.Control));
                    Collector.Populate(comboBoxChanner, _assistant.GetDropDownResources(args.Column), true);
                    break;
            }

        }

        /// <summary>
        /// Applies an edited cell value. A combo edit on Resistance first toggles the row's
        /// resistor cells. The value is then validated, written to the Assistant only if it is
        /// valid, and coloured either way.
        /// </summary>
        void glacialListViewZonesExpanders_AfterCellEdit(
            object source,
            GLVEmbeddedControlEventArgs args)
        {
            int rowIndex = glacialListViewZonesExpanders.Items.IndexOf(args.Item);
            // Edits are ignored while the grid's row count differs from the device's expander
            // count, for example before Populate has rebuilt the rows.
            if (_device.Panel.Quantities.Expanders != glacialListViewZonesExpanders.Items.Count)
                return;
            int columnIndex = args.Column;
            object value = null;
            Control eControl = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];
            // Only the Resistance column uses a combo, so this branch always concerns resistance.
            // Subitems 6, 7 and 8 are EolColumn, DeolColumn and TeolColumn.
            if (eControl.GetType() == typeof(GComboBox))
            {
                value = ((DropDownItem)((GComboBox)eControl).SelectedItem).Value;
                // "0" re-enables the three cells and reloads their texts from the Assistant. Any
                // other choice blanks and locks them.
                if (value.ToString() == "0")
                {
                    GLVSubItem subItemEOL = args.Item.SubItems[6]; subItemEOL.DisableEmbeddedControl = false;
                    GLVSubItem subItemDEOL = args.Item.SubItems[7]; subItemDEOL.DisableEmbeddedControl = false;
                    GLVSubItem subItemTEOL = args.Item.SubItems[8]; subItemTEOL.DisableEmbeddedControl = false;
                    subItemEOL.Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetEolResistorZoneExpander(rowIndex + 1))).Value).ToString().Trim();
                    subItemDEOL.Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetDeolResistorZoneExpander(rowIndex + 1))).Value).ToString().Trim();
                    subItemTEOL.Text = ((_assistant.GetItem(AccessoryVariantNames.ZoneExpander.GetTeolResistorZoneExpander(rowIndex + 1))).Value).ToString().Trim();
                }
                else
                {
                    GLVSubItem subItemEOL = args.Item.SubItems[6]; subItemEOL.DisableEmbeddedControl = true;
                    GLVSubItem subItemDEOL = args.Item.SubItems[7]; subItemDEOL.DisableEmbeddedControl = true;
                    GLVSubItem subItemTEOL = args.Item.SubItems[8]; subItemTEOL.DisableEmbeddedControl = true;
                    subItemEOL.Text = string.Empty;
                    subItemDEOL.Text = string.Empty;
                    subItemTEOL.Text = string.Empty;
                }
            }
            else if (eControl.GetType() == typeof(GTextBox))
            {
                // For editor types other than these two, value stays null and is passed to
                // validation as null.
                value = eControl.Text;
            }
            // An invalid value is not written to the Assistant, but it is still stored on the
            // subitem and coloured as invalid, so it stays visible.
            bool status = _assistant.ValidateValue(rowIndex, columnIndex, value);
            if (status)
            {
                _assistant.SetValue(rowIndex, columnIndex, value);
            }
            // Read-only columns are coloured differently from editable ones, both here and in the
            // Validating handler.
            bool editable = !glacialListViewZonesExpanders.IsReadOnlyColumn(columnIndex);
            Validator.SetColor(subItem, status, editable);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Revalidates every cell except the Number column from its stored value and colours each
        /// one. If any cell fails, focus cannot leave the grid. IsValidate reaches this handler
        /// through ValidateChildren.
        /// </summary>
        void glacialListViewZonesExpanders_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool state = true;
            foreach (GLVItem item in glacialListViewZonesExpanders.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    int columnIndex = item.SubItems.IndexOf(subItem);
                    if (columnIndex != NumberColumn)
                    {
                        int rowIndex = glacialListViewZonesExpanders.Items.IndexOf(item);
                        object value = _assistant.GetSubItemValue(subItem);
                        bool ok = _assistant.Validate(rowIndex, columnIndex, value);
                        // The loop never stops at the first failure, so every cell gets its colour
                        // updated.
                        state &= ok;
                        bool editable = !glacialListViewZonesExpanders.IsReadOnlyColumn(columnIndex);
                        Validator.SetColor(subItem, ok, editable);
                    }
                }
            }
            if (!state)
                e.Cancel = true;
        }

        #endregion

        #region IScreen Implementation

        /// <summary>
        /// Gets the screen id.
        /// </summary>
        /// <value>The screen id.</value>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Gets a value indicating whether [online binding].
        /// </summary>
        /// <value><c>true</c> if [online binding]; otherwise, <c>false</c>.</value>
        public bool OnlineBinding
        {
            // Always false.
            get { return false; }
        }

        /// <summary>
        /// Gets screen items
        /// </summary>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // The operation result is discarded by this overload.
            tagOperationResult result = 0;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Gets screen items
        /// </summary>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // This direction returns only the rebuilt allocation type items and skips the
            // Assistant's list.
            if (direction == tagOperationDirection.SendTransactionWithSN)
            {
                return GetAllocZoneExpander();
            }
            // Starts from all of the Assistant's items. Send strips the items of read-only grid
            // columns, Receive adds the clock command from _bank, and other directions return the
            // list unchanged.
            List<VariantItem> lists = _assistant.GetItems(TagItemFilter.All, false);
            if (direction == tagOperationDirection.Send)
            {
                ArrayList Windows = new ArrayList();
                Windows.Add(glacialListViewZonesExpanders);
                // Remove all read only item from the list
                lists = _assistant.Remove_ReadOnly_Items(Windows, lists, new List<int>());
            }
            else if (direction == tagOperationDirection.Receive)
            {
                lists.Add(_bank.GetItem(CommandsText.CommandClock));
            }
            return lists;
        }
        /// <summary>
        /// Return allocation parameters
        /// </summary>
        private List<VariantItem> GetAllocZoneExpander()
        {
            // Returns a rebuilt type item for each allocated expander. Exceptions are logged, and
            // the items collected up to that point are returned.
            List<VariantItem> lists = new List<VariantItem>();
            char[] separator = { ',' };
            try
            {
                Services.AllocationAccessory allocAccessory = new Services.AllocationAccessory();
                // The allocation string decides which 0-based expander indexes are included
                // through IsExists.
                object val = _bank.GetItem(AccessoryVariantNames.ZoneExpander.Allocated).Value;
                if (val != null)
                {
                    allocAccessory.Value = val.ToString().Trim();
                    // i is 0-based for IsExists, while the variant names use i + 1.
                    for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {
                        if (allocAccessory.IsExists(i))
                        {
                            // The Set-type item is the one whose Value is rewritten and returned.
                            // The Get-type item only supplies the source fields.
                            VariantItem varItem = _bank.GetItem(AccessoryVariantNames.ZoneExpander.SetZoneExpanderType(i + 1));
                            string valType = (_bank.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(i + 1)).Value).ToString().Trim();
                            string[] type = valType.Split(separator);
                            if (type.Length == 9)
                            {
                                string valZone = (_bank.GetItem(AccessoryVariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)).Value).ToString().Trim();
                                // For example, "NZE08,1,4,7,…" with first free zone 32 becomes
                                // "NZE08,1,4,0,32". Only the first three fields are kept, and a
                                // literal "0" comes before the zone.
                                varItem.Value = string.Format("{0},{1},{2},{3},{4}", type[0], type[1], type[2], "0", valZone);
                                lists.Add(varItem);
                            }
                            else
                            {
                                // A type value without exactly nine fields is logged and that
                                // expander is left out.
                                _ralnotixLoggingClass.ApplLog.Error(
                                        String.Format("zone expander {0}, Incorrect 'DTYPZE' command format -> {1}", i + 1, valType),
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                            }

                        }
                    }
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return lists;
        }

        /// <summary>
        /// Gets the item from screen by control.
        /// </summary>
        /// <param name="obj">The control.</param>
        /// <returns></returns>
        public VariantItem GetItemByControl(object obj)
        {
            // Always returns null.
            return null;
        }

        /// <summary>
        /// Populates the specified bank.
        /// </summary>
        /// <param name="bank">The bank.</param>
        public Registration Populate(BankStorage bank)
        {
            // Defaults to no save flag and the Receive dispatcher.
            return Populate(bank, false, tagPopulationDispatch.Receive);
        }

        /// <summary>
        /// Populates the specified bank.
        /// </summary>
        /// <param name="bank">The bank.</param>
        /// <param name="needSave">if set to <c>true</c> [need save].</param>
        /// <param name="dispatcher">The dispatcher.</param>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            try
            {
                _assistant.SuspendLayout(this);
                // Without a device, no rows are built, but layout is still resumed, the event is
                // raised and a registration is returned.
                if (_device != null)
                {
                    // Kept for the menu, GetItems, GetScreenArticle and GetFirsZoneOnZoneExpander.
                    _bank = bank;

                    // Clearing first keeps the row count equal to the expander count, which
                    // AfterCellEdit checks.
                    glacialListViewZonesExpanders.Items.Clear();

                    for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {

                        GLVItem glvi = new GLVItem();
                        // The description item goes into the Assistant's bank even though no
                        // column displays it.
                        _assistant.Bank.Add(bank.GetItem(AccessoryVariantNames.ZoneExpander.GetDescription(i + 1)));

                        // The Number cell shows the 1-based expander number.
                        GLVSubItem subItem1 = new GLVSubItem(Convert.ToString(i + 1));
                        GLVSubItem subItem2 = Linkage(i, LabelColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetLabel(i + 1)));
                        // Channel and Type both read the same type item and differ only in how
                        // Linkage formats it.
                        GLVSubItem subItem3 = Linkage(i, ChannelColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(i + 1)));
                        GLVSubItem subItem4 = Linkage(i, TypeColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(i + 1)));
                        GLVSubItem subItem5 = Linkage(i, FirstZoneColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)));
                        GLVSubItem subItem6 = Linkage(i, ResistanceColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderResistor(i + 1)));
                        GLVSubItem subItem7 = Linkage(i, EolColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetEolResistorZoneExpander(i + 1)));
                        GLVSubItem subItem8 = Linkage(i, DeolColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetDeolResistorZoneExpander(i + 1)));
                        GLVSubItem subItem9 = Linkage(i, TeolColumn, bank.GetItem(AccessoryVariantNames.ZoneExpander.GetTeolResistorZoneExpander(i + 1)));

                        // The order of Add calls must match the column constants, because cells
                        // are later addressed by those indexes.
                        glvi.SubItems.Add(subItem1);
                        glvi.SubItems.Add(subItem2);
                        glvi.SubItems.Add(subItem3);
                        glvi.SubItems.Add(subItem4);
                        glvi.SubItems.Add(subItem5);
                        glvi.SubItems.Add(subItem6);
                        glvi.SubItems.Add(subItem7);
                        glvi.SubItems.Add(subItem8);
                        glvi.SubItems.Add(subItem9);
                        glacialListViewZonesExpanders.Items.Add(glvi);
                    }

                }
                _assistant.ResumeLayout(this);
                if (needSave)
                    _assistant.NeedSave();
                // Raised only when the rebuild completes without an exception.
                if (PopulateFinished != null)
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            // A registration is generated even after a logged exception.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Populates the specified bundle.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Populates the specified bundle.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        /// <param name="needSave">if set to <c>true</c> [need save].</param>
        public void Populate(Bundle bundle, bool needSave)
         {
             Populate(bundle);
         }

        /// <summary>
        /// Posts the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Post(VariantItem item)
        {
            // Updates one cell from an incoming item. If the Assistant cannot place it, the value
            // goes only into the Assistant's bank, with no grid update and no save flag.
            // PostFinished is raised in both cases.
            int rowIndex = 0;
            int columnIndex = 0;

            if (_assistant.SearchElement(item, ref rowIndex, ref columnIndex))
            {
                // Linkage catches its own exceptions, so the flag is always cleared on the next
                // step.
                _fromPost = true;
                GLVSubItem subItem = Linkage(rowIndex, columnIndex, item);
                _fromPost = false;
                _assistant.UpdateGLVSubItem(glacialListViewZonesExpanders, rowIndex, columnIndex, subItem);
                // Channel and Type share one item, so an update found in the Channel column also
                // refreshes the Type cell.
                if (columnIndex == ChannelColumn)
                {
                    subItem = Linkage(rowIndex, TypeColumn, item);
                    _assistant.UpdateGLVSubItem(glacialListViewZonesExpanders, rowIndex, TypeColumn, subItem);
                }
                _assistant.NeedSave();
            }
            else
            {
                _assistant.Bank.SetValue(item.VariantName, item.Value);
            }
            if (PostFinished != null)
                PostFinished(this, new ScreenPostFinishedArgs(item));
        }

        /// <summary>
        /// Sets the autorization.
        /// </summary>
        /// <param name="accessRights">The access rights.</param>
        public void SetAutorization(AccessRights accessRights)
        {
            // _device must be set first. If the rights contain no entry for the device,
            // _authorizeScreen keeps its previous value.
            TeldaNix.Configuration.Data.Authorization.Device authorization = accessRights.GetDevice(_device.Signature);
            if (authorization == null)
                return;
            // The screen is looked up by this class's full type name, the same string that
            // Signature returns.
            string signature = this.GetType().FullName;
            _authorizeScreen = authorization.GetScreen(signature);
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Sets the device.
        /// </summary>
        /// <param name="device">The device.</param>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            // The window and the Assistant keep the same device object.
            _assistant.SetDevice(device);
        }

        /// <summary>
        /// Defines whether all controls on screen are valid
        /// </summary>
        /// <param name="forceIgnoreSave"></param>
        /// <returns></returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // The flag applies only during this ValidateChildren call and is then set back to
            // false, whatever argument was passed.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            // ValidateChildren raises Validating on the grid, which runs the per-cell check above.
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        /// <summary>
        /// Defines whether all controls on screen are valid
        /// </summary>
        /// <returns></returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Defines whether screen is saved
        /// </summary>
        /// <returns></returns>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Resets the save.
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments) { }


        /// <summary>
        /// Sets the online.
        /// </summary>
        /// <param name="online">if set to <c>true</c> [online].</param>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if editable; otherwise, <c>false</c>.
        /// </value>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                // When the screen is not editable, the grid is locked.
                _assistant.LockControls(!_editable, glacialListViewZonesExpanders);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can capture.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance can capture; otherwise, <c>false</c>.
        /// </value>
        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Sets the audio.
        /// </summary>
        /// <param name="audioGlossaries">The collection base.</param>
        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        /// <summary>
        /// Sets the CDI.
        /// </summary>
        /// <param name="cdiManager">The CDI manager.</param>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        /// <summary>
        /// Sets the resource provider.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Gets the screen signature.
        /// </summary>
        /// <value>
        /// The screen signature.
        /// </value>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Printable
        {
            get { return true; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is used only to trim the label texts. Variant names and channel
            // lists still come from _assistant.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
            Group group = new Group(1, assistant.TrimLabelText(labelUsers.Text));
            // One group holding one grid, titled with the trimmed header label text.
            group.Add(1, new Grid(1, glacialListViewZonesExpanders, _assistant.GetVariantNames(glacialListViewZonesExpanders)));
            screen.Add(group.Index, group);

            if (_device != null)
            {
                // Each expander adds first-zone, resistance and channel drop-down lists under its
                // 1-based variant names. This loop reads _bank, so it expects Populate to have
                // run.
                for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                {
                    screen.AddDropDownItems(AccessoryVariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1), GetFirsZoneOnZoneExpander(i + 1));
                    screen.AddDropDownItems(AccessoryVariantNames.ZoneExpander.GetZoneExpanderResistor(i + 1), DropDownResourceManager.GetResistance2());
                    screen.AddDropDownItems(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(i + 1), _assistant.GetChannelForScreenArticle(i, (_bank.GetItem(AccessoryVariantNames.ZoneExpander.GetZoneExpanderType(i + 1)).Value).ToString().Trim(), tagAccessoryType.ZoneExpander));
                }
            }

            return screen;
        }

        /// <summary>
        /// i is the 1-based expander number, and the drop-down index is i - 1. The same display
        /// rule as the FirstZone column applies: for example, i = 3 with a stored 7 gives (2, "8").
        /// A null _bank gives an empty list. A null or non-numeric value is logged and also gives
        /// an empty list.
        /// </summary>
        public List<DropDownItem> GetFirsZoneOnZoneExpander(int i)
        {
            var result = new List<DropDownItem>();
            var dbindex = i - 1;
            try
            {
                string value = string.Empty;
                if (_bank == null)
                    return result;
                object obj = _bank.GetValue(AccessoryVariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i));
                string val = obj.ToString().Trim();
                if (val != null)
                {
                    if (Convert.ToInt32(val) == 0)
                        value = val;
                    else
                        value = (Convert.ToInt32(val) + 1).ToString();
                    DropDownItem item = new DropDownItem(dbindex, value);
                    result.Add(item);
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }


        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool IsScreenInFocus
        {
            get;
            set;
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
            _securityOverride = securityMode;
        }

        public bool NeedReceive(BankStorage bank, bool online)
        {
            // Always true, whatever the bank or online state.
            return true;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Returns true unless a command is found for the item and its version validation rejects
        /// _deviceVer. Exceptions are logged and leave the result true.
        /// </summary>
        protected bool VersionEnable(VariantItem vi)
        {
            bool isEnable = true;
            try
            {
                if (_assistant != null)
                {
                    Command command = _assistant.GetCommand(vi);
                    if (command != null)
                        if (!command.VersionValidation.IsValid(_deviceVer))
                            isEnable = false;
                }
            }
            catch (Exception err)
            {
                _ralnotixLoggingClass.ApplLog.Error(err, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return isEnable;
        }

        bool IScreen.ExitProgrammingFlag
        {
            // The interface property maps straight onto the FormEx base property.
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #endregion

        #region API Services
        /// <summary>
        /// In this class, RequestTransfer is raised by the menu handlers, PopulateFinished by
        /// Populate and PostFinished by Post.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion
        #region IWindowIdentifier Implementation

        /// <summary>
        /// Window identifier
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            // Always reports this window as a device data window.
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion
    }
}
