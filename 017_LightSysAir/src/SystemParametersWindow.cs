/*
 * Hosts the system parameters screen, a Windows Forms window whose designer-built controls and
 * partitions grid are bound to device variants through one Assistant helper. Linkage pushes each
 * variant's value into a control or grid cell, and the grid's check and validating handlers pass
 * edits back to the assistant. Two context menus handle right-clicks: one for single controls and
 * one for grid cells. Each turns the clicked source into a Bundle through the assistant and raises
 * RequestTransfer, with items enabled from the online flag and the screen authorization. The
 * constructor must run InitializeComponent before the GUI and menu wiring. The authorization
 * object must be set before the menus can open.
 */
using Panel = System.Windows.Forms.Panel;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using VariantNames = LightSysAir.VariantNames;
using LightSysAir.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;
using CloudWindow = WiCommPro.CloudWindow;

namespace LightSysAir
{
    /// <summary>
    /// A class for visual controls to set the system parameters.
    /// </summary>
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier,
        ITransferEventFireProvider
    {
        // Column indexes of the partitions list

        const int ColumnIndexNumber   = 0;
        /// <summary>
        /// Column 1 holds a string label: Linkage(row, column, item) casts the variant value to
        /// string for the cell text. Column 0, the number column, gets no value from its variant
        /// and is skipped by validation.
        /// </summary>
        const int ColumnIndexLabel    = 1;
        /// <summary>
        /// Column 2 is a check cell. The variant value is cast to bool for its Checked state, and
        /// OnGlacialListViewItemCheck sends a new state back as true only when it is Checked.
        /// </summary>
        const int ColumnIndexChime    = 2;

        /// <summary>
        /// Created fresh per instance in the constructor and returned unchanged by ScreenId, so
        /// each open window of this type has its own identifier for its whole lifetime.
        /// </summary>
        readonly Guid _screenID;

        Device _device;
        /// <summary>
        /// The helper that every linkage, validation, clipboard and bundle step in this class
        /// calls. It is readonly and built in the constructor, so it exists before InitializeGui
        /// and the menu wiring run.
        /// </summary>
        readonly Assistant _assistant;
        /// <summary>
        /// Starts false. While false, the Send and Receive items of both context menus are
        /// disabled, and the control menu's Restore defaults item is enabled without looking at
        /// authorization.
        /// </summary>
        bool _online;

        /// <summary>
        /// Version handed to PopulateLinkage and tested by VersionEnable. It stays 0 until
        /// something sets it.
        /// </summary>
        decimal _deviceVer;
        bool _editable;
        /// <summary>
        /// Authorization for this screen, null after construction. ContextMenuStripGridBasedOpening
        /// reads its AllowRestoreDefaults on every opening, and the control menu reads its flags
        /// whenever _online is true. It must therefore be assigned before those menus can open.
        /// </summary>
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        System.Resources.ResourceManager _resourceProvider;
        BankStorage _bank;

        readonly string _className;

        /// <summary>
        /// Static, so one logger is shared by all instances. Only the first window constructed
        /// fetches it from the app domain and sets its class name.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;
        int _minPartitionQuantity; 

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised by FireRequestTransferEvent with the bundle each context-menu action builds. With
        /// no handler attached, a menu action changes nothing beyond clearing the grid selection.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        /// <summary>
        /// Raised by FireRequestScreenNavigationChange with a screen type name, an operation and a
        /// value.
        /// </summary>
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemParametersWindow"/> class.
        /// </summary>
        public SystemParametersWindow()
        {
            _screenID = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorize_screen = null;
            _deviceVer = 0;
            _minPartitionQuantity = 8;

            // Reflection on the constructor yields the declaring type's name,
            // SystemParametersWindow, even when a derived class is built. FunctionName prefixes
            // that name to method names in log entries.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The app domain slot named LOG4NET must hold a RalnotixLoggingClass before the first
            // window is built. If it is empty, the cast gives null and the SetClassName call
            // throws.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = ((RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET"));
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // InitializeComponent creates the designer controls, and InitializeGui and
            // InitializeContextMenus attach settings and handlers to them, so those two calls must
            // come after it.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
        }

        /// <summary>
        /// Plain auto-property with no logic of its own. It starts false.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        #region Private Methods

        /// <summary>
        /// Gets the name of the function.
        /// </summary>
        /// <param name="funcNameIn">The function name in.</param>
        /// <returns>Function name</returns>
        public String FunctionName(String funcNameIn)
        {
            // Returns an empty string when either the class name or the argument is null. For
            // example, with "VersionEnable" the result is "SystemParametersWindow.VersionEnable",
            // the tag used when logging errors.
            String ret = string.Empty;
            if ((_className != null) && (funcNameIn != null))
                ret = string.Format("{0}.{1}", _className, funcNameIn);
            return ret;
        }
        
        /// <summary>
        /// Checks the variant for version validation.
        /// </summary>
        /// <param name="vi">The VariantItem to check.</param>
        /// <returns>True if the variant is valid.</returns>
        bool VersionEnable(VariantItem vi)
        {
            // Defaults to enabled. Only a command that is found and whose version validation
            // rejects _deviceVer turns it off. An exception is logged and the result stays true.
            bool ret = true;
            try
            {
                var c = _assistant.GetCommand(vi);
                if ((c != null )&& (!c.VersionValidation.IsValid(_deviceVer)))
                    ret = false;
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return ret;
        }

        /// <summary>
        /// Initialize the user interface.
        /// </summary>
        void InitializeGui()
        {
            // Grid display settings are applied once, after InitializeComponent has created the
            // list view.
            glacialListViewPartitions.WordWrap = false;

            glacialListViewPartitions.AlternatingColors = false;

            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();
            glacialListViewPartitions.SetResourceExtension(GlacialExtension.ResourceManager);
            // Routes every check-cell change to OnGlacialListViewItemCheck, so the assistant's
            // copy of the values follows the grid.
            glacialListViewPartitions.ItemCheck += OnGlacialListViewItemCheck;

            toolTipHelpText.ToolTipTitle = LightSysAir.Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Initialize the context menus.
        /// </summary>
        private void InitializeContextMenus()
        {
            // Each context menu gets an Opening handler that enables items or cancels the menu,
            // plus click handlers for send, receive, restore defaults and copy text.
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;

            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;

            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;

            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;

            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;


            // The grid menu handlers mirror the control ones, but they take their source from the
            // grid and clear its cell selection after a transfer request.
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;

            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;

            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;

            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;

            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Fires the request transfer event.
        /// </summary>
        /// <param name="bundle">The bundle to request.</param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle is dropped silently, so the menu handlers can pass whatever the
            // assistant returns without their own check. With no subscriber, the call does
            // nothing.
            if (bundle == null)
                return;

            if (RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        public void FireRequestScreenNavigationChange(string screenTypeName, 
                                                      tagScreenNavigationChangeOperation operation, object value)
        {
            // Unlike FireRequestTransferEvent, no argument is checked. The event is raised
            // whenever a handler is attached, even with an empty screen type name.
            if (RequestScreenNavigationChange != null)
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName,
                                                                                               operation, value)); 
        }

        /// <summary>
        /// Gets the name of the screen type by control.
        /// </summary>
        /// <param name="source">The source object which fired the event.</param>
        /// <returns>the needed screen name</returns>
        string GetScreenTypeNameByControl(Object source)
        {
            // Maps each of the four communication enable check boxes to the full name of a window
            // type, and any other source to an empty string. source must not be null, since Equals
            // is called on it.
            string ret = String.Empty;

            if (source.Equals(checkBoxMSEnable))
            {
                ret = typeof(MSWindow).FullName;
            }
            else
                if (source.Equals(checkBoxUDEnable))
                {
                    ret = typeof(UDWindow).FullName;
                }
                else
                    if (source.Equals(checkBoxFollowMeEnable))
                    {
                        ret = typeof(FMWindow).FullName;
                    }
                    else
                        if (source.Equals(checkBoxCloudEnable))
                        {
                            ret = typeof(CloudWindow).FullName;
                        }
            
            return ret;
        }

        /// <summary>
        /// Gets the control based.
        /// </summary>
        /// <returns>The source control for the selected context control.</returns>
        Control GetControlBased()
        {
            // SourceControl is the control the menu was opened on, or null. A null is returned
            // unchanged, and it makes every control-based handler return early.
            Control c = contextMenuStripControlBased.SourceControl;
            if (c == null)
                return c;

            // The test is on the exact runtime type. A plain NumericUpDown or TextBox is swapped
            // for the RangedNumericUpDown or RangedTextBox that the assistant's
            // GetRecursiveControl returns for it. Any other type, including a derived one, is
            // returned as is.
            if (c.GetType() == typeof(NumericUpDown))
                c = _assistant.GetRecursiveControl(c, typeof(RangedNumericUpDown));
            else  
            if (c.GetType() == typeof(TextBox))
                c = _assistant.GetRecursiveControl(c, typeof(RangedTextBox));

             return c;
        }

        /// <summary>
        /// Gets the grid based.
        /// </summary>
        /// <returns>The source control for the selected context control.</returns>
        Control GetGridBased()
        {
            // No mapping is done here, unlike GetControlBased. The grid handlers cast the result
            // to GLListView.
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Ons the glacial list view item check.
        /// </summary>
        /// <param name="source">The source object which fired the event.</param>
        /// <param name="args">The <see cref="GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs"/> instance containing the event data.</param>
        void OnGlacialListViewItemCheck(Object source, GLVItemCheckEventArgs args)
        {
            // The row comes from the item's position in the list and the column from the event.
            // For example, ticking the chime cell of the third row calls SetValue(2, 2, true), and
            // Indeterminate counts as false. The value is stored both by cell address and on the
            // sub item, which OnGlacialListViewValidating reads back through GetSubItemValue.
            var r = (source as GLListView).Items.IndexOf(args.Item);
            var c = args.ColumnIndex;
            var value = args.NewCheckValue == CheckState.Checked;
            var subitem = args.Item.SubItems[c];

            _assistant.SetValue(r, c, value);
            _assistant.StoreSubItemValue(subitem, value);
        }

        /// <summary>
        /// Restores the defaults gridbasedtool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void RestoreDefaultsGridBasedtoolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Builds its bundle with the Send direction, like the Send item, but skips the
            // ValidateChildren check. The selection is cleared afterwards, even when no bundle
            // came back.
            var source = GetGridBased();

            if (source == null)
                return;

            Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
            FireRequestTransferEvent(b);
            (source as GLListView).ClearCellSelection();
        }

        /// <summary>
        /// Receives the gridbasedtool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void ReceiveGridBasedtoolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Receive needs no validation. The bundle is built with the Receive direction, and the
            // cell selection is cleared even when the assistant returns null.
            var source = GetGridBased();

            if (source == null)
                return;

            Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
            FireRequestTransferEvent(b);
            (source as GLListView).ClearCellSelection();
        }

        /// <summary>
        /// Copies the text grid basedtool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CopyTextGridBasedtoolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Failures from the assistant or the clipboard are logged rather than thrown. The
            // control-based copy handler has no such try block.
            try
            {
                var source = GetGridBased();

                if (source != null)
                {
                    var text = _assistant.ClipText(source);
                    // Clipboard.SetText throws on an empty string, so text is only placed on the
                    // clipboard when there is some.
                    if (text.Length > 0)
                        Clipboard.SetText(text);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the gridbasedtool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void SendGridBasedtoolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Nothing is transferred unless the assistant validates the grid. On failure, a
            // warning box is shown, no event is raised and the cell selection is kept.
            var source = GetGridBased();

            if (source != null)
            {
                if (_assistant.ValidateChildren(source as GLListView))
                {
                    Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(b);
                    (source as GLListView).ClearCellSelection();
                }
                else
                    ExMessageBox.Show(LightSysAir.Properties.Resources.INVALID_DATA_TEXT,
                                      LightSysAir.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Restores the defaults control based tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void RestoreDefaultsControlBasedToolStripMenuItemClick(Object sender, EventArgs e)
        {
            // Like the grid restore, this builds a Send bundle for the single control without
            // validating it first.
            var source = GetControlBased();

            if (source == null)
                return;

            Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
            FireRequestTransferEvent(b);
        }

        /// <summary>
        /// Receives the control based tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Receive builds its bundle for the one control and needs no validation.
            var source = GetControlBased();

            if (source == null)
                return;

            Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
            FireRequestTransferEvent(b);
        }

        /// <summary>
        /// Copies the text control based tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Exceptions from ClipText or the clipboard reach the caller, because there is no try
            // block here. The length check keeps empty text off the clipboard.
            var source = GetControlBased();

            if (source == null)
                return;

            string text = _assistant.ClipText(source);
            if (text.Length > 0)
                Clipboard.SetText(text);
        }

        /// <summary>
        /// Sends the control based tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The control is validated first. Only valid data becomes a Send bundle; otherwise a
            // warning box is shown and no transfer is requested.
            var source = GetControlBased();

            if (source == null)
                return;

            if (_assistant.ValidateChildren(source))
            {
                Bundle b = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                FireRequestTransferEvent(b);
            }
            else
                ExMessageBox.Show(LightSysAir.Properties.Resources.INVALID_DATA_TEXT,
                                        LightSysAir.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Contexts the menu strip control based opening.
        /// </summary>
        /// <param name="sender">The context menu trip control whish fired the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // These flags record whether the right-clicked control is bound to the partition
            // quantity variant or the zone quantity variant.
            var numOfPartitions = false;
            var numOfZones = false;

            Control c = GetControlBased();
            if (c != null)
            {
                // GetItem must return an item for every control this menu serves, because
                // VariantName is read without a null check.
                var item = _assistant.GetItem(c);

                if (item.VariantName == VariantNames.System.PartitionQuantity)
                    numOfPartitions = true;

                if (item.VariantName == VariantNames.System.ZoneQuantity)
                    numOfZones = true;
            }

            // Offline, Send and Receive are off and Restore defaults is on. Online, each follows
            // its authorization flag, with Send also blocked for the zone quantity control and
            // Restore defaults for the partition quantity control. For example, right-clicking the
            // partition quantity control online leaves Send and Receive as authorized but disables
            // Restore defaults. The Copy item is not touched here.
            sendControlBasedToolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowSend & !numOfZones : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowRestoreDefaults & !numOfPartitions : true;
        }

        /// <summary>
        /// Contexts the menu strip GridBased opening.
        /// </summary>
        /// <param name="sender">The context menu trip control whish fired the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            // Opening is cancelled when the mouse is not over a cell, so no grid menu appears
            // there.
            var glv = ((ContextMenuStrip)sender).SourceControl as GLListView;
            if (glv.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // A selection that touches a read-only column blocks both Send and Restore defaults.
            var isReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glv);

            sendGridBasedtoolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowSend && !isReadonlyColumn : false;
            receiveGridBasedtoolStripMenuItem.Enabled = (_online) ? _authorize_screen.AllowReceive : false;
            // Restore defaults here ignores _online and depends only on authorization and the
            // read-only check. Copy is enabled for zero or one selected cell and disabled for a
            // selection of two or more.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !isReadonlyColumn;
            copyTextGridBasedtoolStripMenuItem.Enabled = glv.SelectedCells.Count <= 1;
        }
        #endregion

        #region Linkage functions
        
        /// <summary>
        /// Linkage of UI components
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="item">The item.</param>
        void Linkage(Control control, VariantItem item)
        {
            // Binds one control to its variant for the current device version and sets its help
            // tooltip. Any exception is logged and does not leave this method.
            try
            {
                _assistant.PopulateLinkage(control, item, _deviceVer);
                SetHelperTextTootTip(control, item);

                // For the four communication enable check boxes, the CheckedChanged handler is
                // called directly after population, so its logic runs for the loaded value without
                // waiting for a user click.
                if (control.Equals(checkBoxMSEnable) ||
                    control.Equals(checkBoxUDEnable) ||
                    control.Equals(checkBoxFollowMeEnable) ||
                    control.Equals(checkBoxCloudEnable))
                {
                    checkBoxCommunication_CheckedChanged(control, EventArgs.Empty);
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Get the Glacial Sub Item for required cell based on row, column.
        /// </summary>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="item">The VariantItem.</param>
        /// <returns>The Glacial Sub Item needed.</returns>
        GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            // A new sub item is always returned. With an item, column 1 takes its value as text
            // and column 2 as the checked state. Other columns, such as the number column, get no
            // value but are still linked, coloured and stored. A value of the wrong type makes the
            // cast throw, and nothing here catches that. A null item gives a blank cell coloured
            // as a failed validation colours it.
            var si = new GLVSubItem();

            if (item != null)
            {
                switch (column)
                {
                    case ColumnIndexLabel: si.Text = (string)item.Value; break;
                    case ColumnIndexChime: si.Checked = (bool)item.Value; break; 
                }
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, si, item);
                _assistant.StoreSubItemValue(si, item);
            }
            else
                Validator.SetColor(si, false);

            return si;
        }

        /// <summary>
        /// Ons the glacial list partitions view validating.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        void OnGlacialListViewValidating(Object sender, CancelEventArgs e)
        {
            // Every cell except the number column is validated with the value stored on its sub
            // item and coloured by the result. Results are combined with &=, so every cell is
            // still checked and coloured after one fails. For example, in a two-row grid, four
            // cells are checked, and one bad label leaves three coloured valid and one invalid.
            // Any failure cancels the event, which in Windows Forms keeps focus on the list view.
            var listView = (GLListView)sender;
            var result = true;

            foreach (GLVItem r in listView.Items)
            {
                foreach (GLVSubItem c in r.SubItems)
                {
                    int ci = r.SubItems.IndexOf(c);
                    if (ci != ColumnIndexNumber)
                    {
                        int ri = listView.Items.IndexOf(r);
                        var subitem = c;
                        object value = _assistant.GetSubItemValue(subitem);
                        var valid = _assistant.Validate(ri, ci, value);
                        result &= valid;

                        Validator.SetColor(subitem, valid);
                    }
                }
            }

            if (!result)
                e.Cancel = true;
        }
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the screen's ID.
        /// </summary>
        /// <value>The screen's ID.</value>
        public Guid ScreenId
        {
            get { return _screenID; }
        }

        /// <summary>
        /// Gets a value indicating whether [online binding].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [online binding]; otherwise, <c>false</c>.
        /// </value>
        public bool OnlineBinding
        {
            get 
            {
                // Always false in this class, whatever the value of _online.
                return false;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private Label labelTimers;
        private System.Windows.Forms.Panel panel1;
        private Label labelExitDelay1;
        private Label labelEntryDelay1;
        private Label labelSwingerLimitShutDown;
        private Label labelSwitchAuxiliaryBrake;
        private Label labelRXSupervision;
        private Label labelACOffDelay;
        private Label labelBellTimeout;
        private RangedNumericUpDown numericUpDownRedialWait;
        private RangedNumericUpDown numericUpDownSwitchAuxiliaryBrake;
        private RangedNumericUpDown numericUpDownRXSupervision;
        private RangedNumericUpDown numericUpDownACOffDelay;
        private RangedNumericUpDown numericUpDownBellTimeout;
        private RangedNumericUpDown numericUpDownExitDelay1;
        private Panel panelSounds;
        private System.Windows.Forms.Panel panel4;
        private Label labelSpeakerChime;
        private RangedNumericUpDown numericUpDownSpeakerChime;
        private RangedNumericUpDown numericUpDownSpeakerTrouble;
        private Label labelSpeakerTrouble;
        private Label labelTamperSoundAtArm;
        private System.Windows.Forms.Panel panel5;
        private Label labelSounds;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private CheckBox checkBoxArmPreWarnning;
        private CheckBox checkBoxForceDeviceArming;
        private CheckBox checkBoxAudibleJamming;
        private CheckBox checkBoxAudiblePanic;
        private CheckBox checkBoxFalseCodeTrouble;
        private CheckBox checkBoxAllowBypass;
        private CheckBox checkBoxQuickArm;
        private System.Windows.Forms.Panel panel19;
        private Label labelBasicControls;
        private RangedNumericUpDown numericUpDownEntryDelay1;
        private RangedNumericUpDown numericUpDownEntryDelay2;
        private RangedNumericUpDown numericUpDownExitDelay2;
        private Label labelExitDelay2;
        private Label labelEntryDelay2;
        private Label labelRedialWait;
        private RangedNumericUpDown numericUpDownSwingerLimitShutDown;
        private Panel panelTimer;
        private Panel panel26;
        private Panel panel29;
        private Label labelSpeakerEntryExit;
        private Label labelBellDelay;
        private ComboBox comboBoxTamperSoundAtArm;
        private Panel panel27;
        private Panel panelLabels;
        private Panel panel11;
        private Panel panel21;
        /// <summary>
        /// The partitions grid, whose columns follow the ColumnIndex constants. InitializeGui wires
        /// its ItemCheck event, and the grid context menu acts on it as its SourceControl.
        /// </summary>
        private GLListView glacialListViewPartitions;
        private RangedTextBox textBoxSystemLable;
        private Label labelSystem;
        private Panel panel12;
        private Label labelLabels;
        private CheckBox checkBoxQuickUo;
        /// <summary>
        /// Menu for single controls. GetControlBased resolves its SourceControl before any action
        /// is taken.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        /// <summary>
        /// Menu for grid cells. Its Opening handler cancels it when the mouse is not over a cell.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ButtonOrange buttonAdditional;
        private Label labelSpeakerAlarm;
        private Panel panelServiceInformation;
        private System.Windows.Forms.Panel panel14;
        private RangedTextBox textBoxServiceName;
        private RangedTextBox textBoxServicePhone;
        private Label labelPhone;
        private Label labelName;
        private Panel panel15;
        private Label labelServiceInformation;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.Panel panel33;
        private CheckBox checkBoxQuickBypass;
        private CheckBox checkBoxBellStrobeSquawk;
        private CheckBox checkBoxExitBeepAtStay;
        private CheckBox checkBoxBuzzerBell;
        /// <summary>
        /// One of the four communication enable check boxes that both Linkage and
        /// GetScreenTypeNameByControl single out. The others are checkBoxUDEnable, checkBoxMSEnable
        /// and checkBoxCloudEnable.
        /// </summary>
        private CheckBox checkBoxFollowMeEnable;
        private CheckBox checkBoxUDEnable;
        private CheckBox checkBoxMSEnable;
        private RangedNumericUpDown numericUpDownSpeakerAlarm;
        private Panel panelCommunicationControls;
        private Panel panel37;
        private Panel panel38;
        private Label labelCommunicationControls;
        private RangedNumericUpDown numericUpDownSpeakerEntryExit;
        private Panel panelAutomaticClockSynchronization;
        private Panel panel35;
        private RangedTextBox textBoxNTPHost;
        private Label labelHostSynchronization;
        private Panel panel40;
        private Label labelAutomaticClockSynchronization;
        private RangedNumericUpDown numericUpDownNTPPort;
        private Label labelPortSynchronization;
        private ComboBox comboBoxTimeZone;
        private Label labelTimeZone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private ComboBox comboBoxProtocol;
        private Label labelProtocol;
        private Panel panelMainRemoteUpgrade;
        private Panel panel48;
        /// <summary>
        /// Declared as a RangedNumericUpDown even though its name says text box, so code must treat
        /// it as a numeric control.
        /// </summary>
        private RangedNumericUpDown textBoxMainRemoteUpgradePort;
        private Label labelPort;
        private RangedTextBox textBoxMainRemoteUpgradeFileName;
        private RangedTextBox textBoxMainRemoteUpgradeHost;
        private Label labelRemoteFileName;
        private Label labelHost;
        private Panel panel49;
        private Label labelMainUnitSoftwareUpgrade;
        private Label labelLastExitBeeps;
        private RangedNumericUpDown numericUpDownLastExitBeeps;
        private RangedNumericUpDown numericUpDownGuardDelay;
        private Label labelGuardDelay;
        private Label labelBuzzerAtStay;
        private RangedNumericUpDown numericUpDownBuzzerAtStay;
        private Label labelStatusTimer;
        private RangedNumericUpDown numericUpDownStatusTimer;
        private Label labelServiceTimer;
        private RangedNumericUpDown numericUpDownServiceTimer;
        private Panel panel47;
        private Panel panel51;
        private Panel panel52;
        private Label labelWireless;
        private ComboBox comboBoxTamperSoundAtDisarm;
        private Label labelTamperSoundAtDisarm;
        private Panel panelMainSpeakerVolume;
        private Panel panel55;
        private Panel panel56;
        private Label labelMainSpeakerVolume;
        private RangedNumericUpDown numericUpDownBellDelay;
        private Label labelPulseTimer;
        private RangedNumericUpDown rangedUpDownPulseTimer;
        private Label labelInActiveTimer;
        private RangedNumericUpDown rangedUpDownInActiveTimer;
        private Panel panelCulture;
        private System.Windows.Forms.Panel panel44;
        private ComboBox comboBoxLanguage;
        private Label labelLanguage;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label labelDefaults;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private ComboBox comboBoxBellDelayMinSec;
        private Label labelTXSupervision;
        private RangedNumericUpDown numericUpDownTXSupervision;
        private CheckBox checkBoxCloudEnable;
        private Label labelServiceTime;
        private RangedNumericUpDown numericNumericUpDownServiceTime;
        private RangedNumericUpDown numericUpDownSquawkSpeakerVolume;
        private Label labelSquawkSpeakerVolume;
        private CheckBox checkBoxBypassBoxTamper;
        private Panel panelBypassTamper;
        private Panel panel20;
        private Panel panel23;
        private Label labelBypassTampers;
        private CheckBox checkBoxJammingDetection;
        private Panel panelZonesAndPartitions;
        private Panel panel22;
        private RangedTextBox rangedTextBoxMaximumZones;
        private Label labelMaximumZones;
        private RangedNumericUpDown rangedNumericUpDownlabelMaximumPartitions;
        private Label labelMaximumPartitions;
        private Panel panel24;
        private Label labelMaximumZonesAndPartitionsGroup;
        private Label labelTimeoutBeeps;
        private RangedNumericUpDown numericUpDownTimeoutBeeps;
        private CheckBox checkBoxExternalCom;
        #endregion
    }
}
