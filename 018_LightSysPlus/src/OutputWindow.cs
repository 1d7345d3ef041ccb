/*
 * Shows one grid row per panel output, with nine columns in the order of the ColumnIndex
 * constants, and lets the user edit it. Populate takes the bank and builds each cell through the
 * cell Linkage; it also copies each row's advanced follow items and the eight phone-tone items
 * into the assistant's working bank. A cell edit goes through BeforeCellEdit, which fills the
 * editor, and then AfterCellEdit, which validates and stores the value; pattern and type edits
 * also refresh the pulse and follow-event cells of the same row. The grid's context menu builds
 * bundles and raises RequestTransfer, and the dialogs opened from the menu or the button edit
 * further items that are merged back into the banks. Callers must call SetDevice and
 * SetDeviceVersion before Populate, because the row count and the code-follow choices are read
 * from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSysPlus.Globals;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using VariantNames = LightSysPlus.VariantNames;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using DtmfControlWindow = ProsysPlus.DtmfControlWindow;
using AdvancedOutputFollowPartitionWindow = ProsysPlus.AdvancedOutputFollowPartitionWindow;
using AdvancedOutputFollowUserWindow = ProsysPlus.AdvancedOutputFollowUserWindow;

namespace LightSysPlus
{
    public partial class OutputWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
    {
        /// <summary>
        /// Identity returned by ScreenId. GenerateRegistration and the article in GetScreenArticle
        /// both use it.
        /// </summary>
        private readonly Guid _screenId;
        /// <summary>
        /// Holds the grid bindings, the drop-down lists, the working bank of advanced and
        /// phone-tone items, and the saved state. Nearly every read, write, validation and colour
        /// change in this form goes through it.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Null until SetDevice is called. Populate builds no rows while it is null, and the row,
        /// user and zone counts are read from its Panel.Quantities.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Set only by SetOnline. When false, the send and receive menu items stay disabled; the
        /// value is also passed on to every dialog this form opens.
        /// </summary>
        private bool _online;

        private readonly string _className;
        /// <summary>
        /// Set by SetAutorization. The context menu reads its AllowSend, AllowReceive and
        /// AllowRestoreDefaults flags, and every dialog opened here gets the same object.
        /// </summary>
        private Screen _authorizeScreen;
        /// <summary>
        /// Static, so it is shared by every instance of this form. Each constructor call replaces
        /// it and renames its class name, so all instances log through the last one set.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Backing field for Editable. Its setter also locks or unlocks the grid.
        /// </summary>
        private bool _editable;

        /// <summary>
        /// Firmware threshold compared with _deviceVer. At or above it, Populate registers the code
        /// follow-event list, and a row of type Code gets an editable follow-event cell.
        /// </summary>
        private const decimal SupportUotDoorOpenerFsVersion = 2.00000005m;

        /// <summary>
        /// Stays zero until SetDeviceVersion is called, which keeps every version-gated feature
        /// off. Call SetDeviceVersion before Populate, because Populate checks it while building
        /// rows.
        /// </summary>
        private decimal _deviceVer;
        private const decimal SupportFollowEventStuDisarmAfterAlarmFsVersion = 3.00020001m;

        /// <summary>
        /// Number of phone-tone items, numbered 1 to 8. Populate and the phone-tone button both use
        /// it to copy them.
        /// </summary>
        private const int DtmfCount = 8;

        /// <summary>
        /// Identifier of the only grid. The lead lookups return -1 or null for any other value, and
        /// callers skip their work on those results.
        /// </summary>
        private const int LeadOutputParameters = 0;
        /// <summary>
        /// Column positions. They must match the column order in the designer and the order of
        /// SubItems.Add in Populate, because cells are fetched by these indexes.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int ColumnIndexLabel = 1;
        private const int ColumnIndexBusId = 2;
        private const int ColumnIndexExpanderId = 3;
        private const int ColumnIndexUoNumber = 4;
        private const int ColumnIndexPattern = 5;
        private const int ColumnIndexPulse = 6;
        private const int ColumnIndexType = 7;
        private const int ColumnIndexFollowEvent = 8;

        /// <summary>
        /// Parent keys for the follow-event drop-down lists. Each value equals the matching Ioexp
        /// output type, so a row's type value can be used directly as the key in
        /// GetDropDownResources.
        /// </summary>
        private const int DdParentOutputTypeSystem = 1;
        private const int DdParentOutputTypePartiton = 2;
        private const int DdParentOutputTypeZone = 3;
        private const int DdParentOutputTypeCode = 4;

        /// <summary>
        /// Values of the type column. None (0) and System disable the advanced dialog; Partition,
        /// Zone and Code each choose a dialog and a set of extra bundle items.
        /// </summary>
        private const int IoexpOutputTypeNone = 0;
        private const int IoexpOutputTypeSystem = 1;
        private const int IoexpOutputTypePartition = 2;
        private const int IoexpOutputTypeZone = 3;
        private const int IoexpOutputTypeCode = 4;

        /// <summary>
        /// Patterns that use a pulse timer. With any other pattern the pulse cell is emptied and
        /// locked, and the advanced dialogs get isCDTModule set to true.
        /// </summary>
        private const int IoexpOutputPatternPulseNcId = 0;
        private const int IoexpOutputPatternPulseNoId = 2;

        /// <summary>
        /// The bank given to Populate, kept as a reference. The hardware columns read channel
        /// values from it and write into it, restore defaults reads Allocated from it, and the
        /// results of the code dialog are added back to it.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// Compared with the expander token (index 3) of a channel value. A match, or "0", is shown
        /// as "--".
        /// </summary>
        private const string OUTPUT_EXPANDER_NOT_DEFINE = "128";
        /// <summary>
        /// Compared with the first channel token, the bus id. A match is shown as "--"; any other
        /// value is shown one higher.
        /// </summary>
        private const string OUTPUT_BUS_ID_NOT_DEFINE = "255";

        private const int MAX_DTMF = 8;
        /// <summary>
        /// Rows 1 to 4 keep their own UO number value. In later rows, the UO number cell copies the
        /// channel value before it is displayed.
        /// </summary>
        private const int OUTPUT_ON_BOARD = 4; 


        public OutputWindow()
            : base()
        {
            _screenId = new Guid();
            _assistant = new Assistant();
            _device = null;
            _online = false;
            _authorizeScreen = null;
            _editable = true;

            // Class name used as the prefix of every log name that FunctionName builds.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The host must store the logger in the app domain under this key before any
            // OutputWindow is built. Otherwise the cast gives null and the next line throws.
            _ralnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            _deviceVer = new decimal();

            // InitializeComponent has to run first, because the following calls use the grid, the
            // menus and their columns.
            InitializeComponent();
            // Runs after the designer code, so its settings win; WordWrap and AlternatingColors
            // are switched off even though the designer turns them on.
            InitializeGui();
            InitializeContextMenus();
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Sets up the grid after the designer has built it. The three hardware columns become
        /// read-only; the menu checks read-only cells with CheckSelectedCellsReadonlyColumn, and
        /// GetItems removes those columns' items on send.
        /// </summary>
        private void InitializeGui()
        {
            glacialListViewOutputParameters.WordWrap = false;
            glacialListViewOutputParameters.AlternatingColors = false;
            glacialListViewOutputParameters.ActivateRowHeader = true;
            glacialListViewOutputParameters.ActivateTransparentSelection();

            glacialListViewOutputParameters.SetResourceExtension(LightSysPlus.Globals.GlacialExtension.ResourceManager);
            glacialListViewOutputParameters.AddReadOnlyColumn(ColumnIndexBusId);
            glacialListViewOutputParameters.AddReadOnlyColumn(ColumnIndexExpanderId);
            glacialListViewOutputParameters.AddReadOnlyColumn(ColumnIndexUoNumber);
        }

        /// <summary>
        /// Connects the grid menu's Opening event and its item Click handlers in code. The designer
        /// only creates these items.
        /// </summary>
        private void InitializeContextMenus()
        {

            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripGridBased_Opening);
            this.sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.SendGridBasedtoolStripMenuItem_Click);
            this.receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.ReceiveGridBasedtoolStripMenuItem_Click);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.RestoreDefaultsGridBasedtoolStripMenuItem_Click);
            this.additionaltoolStripMenuItem.Click += new System.EventHandler(this.AdditionaltoolStripMenuItem_Click);
            this.copyTextGridBasedtoolStripMenuItem.Click += new System.EventHandler(this.CopyTextGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Decides which grid menu items are enabled each time the menu opens. Each later check can
        /// only narrow what the earlier steps enabled.
        /// </summary>
        private void ContextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
            GLListView listView = (GLListView)contextMenuStrip.SourceControl;
            // If the mouse is over no cell, the menu does not open at all.
            if (listView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // True when the selection includes a read-only hardware column. Send and restore
            // defaults are then disabled, while receive stays possible.
            bool isReadonly = _assistant.CheckSelectedCellsReadonlyColumn(listView);
            // Send needs all three: the form online, AllowSend granted, and no read-only cell
            // selected. Offline, it is always disabled.
            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && !isReadonly : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            // Unlike send and receive, restore defaults does not depend on being online.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !(isReadonly);
            additionaltoolStripMenuItem.Enabled = false;
            // Copying is allowed only with zero or one selected cells.
            copyTextGridBasedtoolStripMenuItem.Enabled = listView.SelectedCells.Count <= 1 ? true : false;

            GLVItem item = listView.SelectedItem;
            // With no selected row, the menu opens with the additional item still disabled from
            // the step above.
            if (item == null) return;




            /*
             * Manage the additional button within the 'Action' context menu 
             */
            int lead;
            // Enables the additional item unless the row's type is None or System. When the type
            // value is missing, the item stays enabled.
            bool additionalIsEnabled = GetAdditionaEnabled(listView, item, out lead);
            additionaltoolStripMenuItem.Enabled = additionalIsEnabled;





            /*
             * Manage the receive,update and send buttons within the 'Accion' context menu
             */
            bool pulseIsEnabled = GetPulseEnabled(listView, item, out lead);
            // Bitwise and on bools. For example, if send is true and pulse is false, send becomes
            // false; the pulse check never turns an item back on.
            sendGridBasedtoolStripMenuItem.Enabled = sendGridBasedtoolStripMenuItem.Enabled & pulseIsEnabled;
            receiveGridBasedtoolStripMenuItem.Enabled = receiveGridBasedtoolStripMenuItem.Enabled & pulseIsEnabled;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = restoreDefaultsGridBasedtoolStripMenuItem.Enabled & pulseIsEnabled;
        }


        /// <summary>
        /// Sends the selected cells, or the whole row, after validation. Exceptions are logged and
        /// do not escape the click handler.
        /// </summary>
        private void SendGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string method = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                // The grid that opened the menu. It is null if the menu has never been opened from
                // a control.
                Control c = GetGridBased();
                if (c != null)
                {
                    // Validation runs every time, but its result is only used when the mouse is
                    // not on the number column.
                    bool isValid = _assistant.ValidateChildren(LeadOutputParameters, (GLListView)c);
                    // A right-click on the number column means the whole row and skips the
                    // validation result. Any other column sends only when every child is valid.
                    if ((((GLListView)GetGridBased()).GetCurrentMouseCellColumn() == ColumnIndexNumber) || (isValid))
                    {
                        // Passes the grid menu's source control. GenerateBundleAll decides between
                        // cells and whole row from the mouse column.
                        Bundle bundle = GenerateBundleAll(LeadOutputParameters, c, tagOperationDirection.Send);
                        FireRequestTransferEvent(bundle);

                        ((GLListView)c).ClearCellSelection();
                    }
                    else
                    {
                        // Shown instead of sending when validation fails; nothing is transferred.
                        ExMessageBox.Show(LightSysPlus.Properties.Resources.INVALID_DATA_TEXT, LightSysPlus.Properties.Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }

            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, method); }
        }

        /// <summary>
        /// Requests the selected cells or row from the panel, with no validation and no exception
        /// handling. The selection is cleared afterwards.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Control c = GetGridBased();
            if (c == null) return;
            Bundle bundle = GenerateBundleAll(LeadOutputParameters, c, tagOperationDirection.Receive);
            FireRequestTransferEvent(bundle);

            ((GLListView)c).ClearCellSelection();
        }

        /// <summary>
        /// Requests the panel defaults for the selected cells or row. GetItems later answers the
        /// RestoreDefaults direction with channel items.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Control c = GetGridBased();
            if (c == null) return;
            Bundle bundle = GenerateBundleAll(LeadOutputParameters, c, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);

            ((GLListView)c).ClearCellSelection();
        }



        /// <summary>
        /// Opens the advanced follow dialog that matches the selected row's type, then merges the
        /// edited items back. Without a selected row it shows a message instead.
        /// </summary>
        private void AdditionaltoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            GLListView listView = (GLListView)GetGridBased();
            if (listView.SelectedItems.Count > 0)
            {
                GLVItem item = listView.SelectedItems[0];
                int index = listView.Items.IndexOf(item);
                GLVSubItem subitemLabel = item.SubItems[ColumnIndexLabel];
                GLVSubItem subitemFollow = item.SubItems[ColumnIndexType];
                GLVSubItem subitemPattern = item.SubItems[ColumnIndexPattern];

                Form advancedDialog = null;
                object ioExpType = _assistant.GetSubItemValue(subitemFollow);
                // Reads the row's pattern as an int. isCDTModule is true for every pattern except
                // the two pulse patterns; for example, pattern 2 gives false.
                int ioExpPattern = (int)_assistant.GetSubItemValue(subitemPattern);
                bool isCDTModule = (ioExpPattern != IoexpOutputPatternPulseNcId && ioExpPattern != IoexpOutputPatternPulseNoId);

                if (ioExpType != null)
                {
                    // Code, Partition and Zone each get their own dialog. For None, System or a
                    // missing type no dialog is built and the click does nothing more.
                    switch ((int)ioExpType)
                    {
                        case IoexpOutputTypeCode:
                            advancedDialog = new AdvancedOutputFollowUserWindow(this, index);
                            break;
                        case IoexpOutputTypePartition:
                            advancedDialog = new AdvancedOutputFollowPartitionWindow(this, index, isCDTModule);
                            break;
                        case IoexpOutputTypeZone:
                            advancedDialog = new AdvancedOutputFollowDetectorWindow(this, index, isCDTModule);
                            break;
                        default:
                            break;
                    }
                }


                if (advancedDialog != null)
                {
                    // Adds the row label to the dialog title, for example "Title" becomes "Title
                    // [Label]".
                    advancedDialog.Text = string.Format("{0} [{1}]", advancedDialog.Text, subitemLabel.Text);

                    ((IPopup)advancedDialog).SetDevice(_device);
                    ((IPopup)advancedDialog).SetOnline(_online);
                    ((IPopup)advancedDialog).SetAutorization(_authorizeScreen);
                    // A Code dialog gets the item of every user code from _bank, plus the
                    // assistant's working bank. A Zone dialog also gets the device version before
                    // it is populated.
                    if ((int)ioExpType == IoexpOutputTypeCode)               //code
                    {
                        BankStorage bank = new BankStorage();
                        for (int c = 0; c < _device.Panel.Quantities.Users; c++)
                        {
                            bank.Add(_bank.GetItem(LightSysPlus.VariantNames.Codes.GetFullName(c + 1)));
                        }

                        bank.AddBank(_assistant.Bank);
                        ((IPopup)advancedDialog).Populate(bank);
                    }
                    else if ((int)ioExpType == IoexpOutputTypeZone)               //zone
                    {
                        ((IPopup)advancedDialog).SetDeviceVersion(_deviceVer);
                        ((IPopup)advancedDialog).Populate(_assistant.Bank);
                    }
                    else
                    {
                        ((IPopup)advancedDialog).Populate(_assistant.Bank);
                    }

                    ((IPopup)advancedDialog).Editable = Editable;
                    IPopup ipopup = (IPopup)advancedDialog;
                    // Copy of the dialog's items before it is shown. The change check and the
                    // cancel path both use it.
                    List<VariantItem> itemsBefore = new List<VariantItem>(ipopup.GetItems());
                    List<VariantItem> itemsAfter = new List<VariantItem>();

                    var result = advancedDialog.ShowDialog();
                    // The edited items are read only on OK and only when the dialog says it is not
                    // saved; otherwise itemsAfter stays empty.
                    if (result == DialogResult.OK && !ipopup.IsSaved())
                    {
                        itemsAfter = ipopup.GetItems();
                    }

                    // Disposed only after GetItems has been read above.
                    advancedDialog.Dispose();

                    // A difference in count sets needSave. Any shared position whose Value differs
                    // also sets it, through the break that leaves it true. For example, before
                    // [1,2] and after [1,3] breaks at position 1 with true. If every shared
                    // position is equal, the loop ends with needSave false.
                    bool needSave = (itemsBefore.Count == itemsAfter.Count) ? false : true;

                    int minLength = Math.Min(itemsBefore.Count, itemsAfter.Count);
                    for (int c = 0; c < minLength; c++)
                    {
                        needSave = true;
                        if (!object.Equals(itemsAfter[c].Value, itemsBefore[c].Value))
                        {
                            break;
                        }
                        needSave = false;
                    }

                    // On Cancel the snapshot is added back to the working bank, so the bank again
                    // holds the values from before the dialog.
                    if (result == DialogResult.Cancel)
                    {
                        _assistant.Bank.AddRange(itemsBefore);
                    }
                    else if (needSave)
                    {
                        // A change goes to the working bank, marks the screen as needing save, and
                        // is also added to _bank, the bank given to Populate.
                        _assistant.Bank.AddRange(itemsAfter);
                        _assistant.NeedSave();
                        _bank.AddRange(itemsAfter);
                    }
                }
            }
            else
            {
                // The additional item was clicked with no row selected.
                ExMessageBox.Show(LightSysPlus.Properties.Resources.ITEM_NOT_SELECTED_TEXT, LightSysPlus.Properties.Resources.APP_TITLE);
            }
        }




        /// <summary>
        /// Copies the text the assistant builds from the grid selection to the clipboard. Empty
        /// text leaves the clipboard unchanged, and errors are logged.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                Control c = GetGridBased();
                if (c != null)
                {
                    string clipText = _assistant.ClipText(c);
                    if (clipText.Length > 0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
        }


        /// <summary>
        /// Returns false when the row's type value is System or 0 (None), and true otherwise. The
        /// out value is the type, or -1 when the cell holds no value. For example, a Zone row (3)
        /// gives true and out 3.
        /// </summary>
        private bool GetAdditionaEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
        {
            ioExpType = -1;
            bool isEnabled = true;

            GLVSubItem subItem = glvItem.SubItems[ColumnIndexType];
            object value = _assistant.GetSubItemValue(subItem);
            if (value != null)
            {
                int val = Convert.ToInt32(value);
                ioExpType = val;
                if (val == IoexpOutputTypeSystem)
                {
                    isEnabled = false;
                }
                if (val == 0)
                {
                    isEnabled = false;
                }
            }

            return isEnabled;
        }


        /// <summary>
        /// Returns false only when the mouse is on the pulse column and the row's pattern is an int
        /// other than the two pulse patterns. The out value holds the pattern, or -1 if none was
        /// read.
        /// </summary>
        private bool GetPulseEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
        {
            ioExpType = -1;
            bool isEnabled = true;

            //
            // We need to find out if pulse tiemr its enabled or disabled
            // 

            int columnPulse = GetPulseColumnNumberByLead(0);
            // On any other column the pulse state does not matter, and the result stays true.
            if (glListview.GetCurrentMouseCellColumn() == columnPulse)
            {
                int columnPattern = GetPatternColumnNumberByLead(0);
                if (columnPattern > -1)
                {
                    GLVSubItem subItem = glvItem.SubItems[columnPattern];
                    if (subItem != null)
                    {
                        object value = _assistant.GetSubItemValue(subItem);
                        if (value != null)
                        {
                            ioExpType = (int)value;
                            if (value.GetType() == typeof(int))
                            {
                                if ((int)value == IoexpOutputPatternPulseNcId || (int)value == IoexpOutputPatternPulseNoId)
                                {
                                }
                                else
                                {
                                    isEnabled = false;
                                }
                            }
                        }
                    }
                }
            }

            return isEnabled;
        }

        /// <summary>
        /// Maps a lead to its pulse column. It gives 6 for the output grid and -1 for anything
        /// else.
        /// </summary>
        private static int GetPulseColumnNumberByLead(int lead)
        {
            int ret = -1;
            if (lead == LeadOutputParameters)
            {
                ret = ColumnIndexPulse;
            }

            return ret;
        }

        /// <summary>
        /// Maps a lead to its pattern column. It gives 5 for the output grid and -1 for anything
        /// else.
        /// </summary>
        private static int GetPatternColumnNumberByLead(int lead)
        {
            int ret = -1;
            if (lead == LeadOutputParameters)
            {
                ret = ColumnIndexPattern;
            }

            return ret;
        }



        /// <summary>
        /// Returns the control the grid menu was last opened on. Every menu action uses it, rather
        /// than its sender, to find the grid.
        /// </summary>
        private Control GetGridBased()
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)contextMenuStripGridBased;
            return contextMenuStrip.SourceControl;
        }


        /// <summary>
        /// Builds the transfer bundle. Outside the number column it holds only the selected cells.
        /// On the number column it holds the whole row plus the row's advanced items. The control
        /// parameter goes to the assistant, but the list view is always taken from the menu source.
        /// </summary>
        private Bundle GenerateBundleAll(int lead, Control control, tagOperationDirection direction)
        {
            GLListView listView = (GLListView)GetGridBased();
            Bundle bundle;

            if (listView.GetCurrentMouseCellColumn() != ColumnIndexNumber)
            {
                // Only the selected cells go into the bundle; no advanced items are added.
                bundle = _assistant.GenerateBandle(this, lead, control, direction);
            }
            else
            {
                // The whole-row case uses the selected row. With no selection, only the row bundle is built.
                GLVItem item = listView.SelectedItems.Count > 0 ? listView.SelectedItems[0] : null;

                int index = (item != null) ? listView.Items.IndexOf(item) : -1;

                // Whole-row bundle. For example, on Receive with the third row selected (index 2),
                // the item for channel 3 is added too, so the hardware columns are refreshed.
                bundle = _assistant.GenerateBandleAll(this, lead, control, direction);
                if (direction == tagOperationDirection.Receive && index > -1)
                {
                    bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetChannel(index + 1)));
                }

                //
                // Now add all the advanced variant items
                //
                int ioExpType;
                // Advanced items are added only for a selected row whose type enables the
                // additional dialog. System and None rows get only the row items.
                if ((item != null) && (index > -1) && GetAdditionaEnabled(listView, item, out ioExpType))
                {
                    switch (ioExpType)
                    {
                        case IoexpOutputTypeCode:                           //code
                            // A Code row sends every user code from _bank. The count comes from
                            // Panel.Quantities.Users, followed by the row's expand-user item.
                            for (int c = 0; c < _device.Panel.Quantities.Users; c++)
                            {
                                bundle.Add(_bank.GetItem(VariantNames.Codes.GetFullName(c + 1)));
                            }
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandUser(index + 1)));
                            break;
                        case IoexpOutputTypePartition:                      //partition
                            // A Partition row adds its activation, deactivation and
                            // expand-partition items from the working bank.
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(index + 1)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(index + 1)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandPartition(index + 1)));
                            break;
                        case IoexpOutputTypeZone:                           //zone
                            // A Zone row adds activation and deactivation, all five zone slots,
                            // any-zone and retrigger-after items, in that order.
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(index + 1)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(index + 1)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(index + 1)));
                            bundle.Add(_assistant.Bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(index + 1)));
                            break;
                        default:
                            break;
                    }
                }
            }
            return bundle;
        }

        /// <summary>
        /// Registers the type and pattern lists and the Zone and System follow lists once, at
        /// construction. The Partition and Code follow lists are added in Populate, because the
        /// Code list depends on the device version.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexType, DropDownResourceManager.GetIoExpanderOutputType());
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypeZone, DropDownResourceManager.GetIoExpanderFollowDetector());
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypeSystem, DropDownResourceManager.GetIoExpanderFollowSystem());
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexPattern, DropDownResourceManager.GetIoExpanderOutputPattern());
        }

        /// <summary>
        /// Turns off AutoHeight and edits the pulse column with a numeric up-down template instead
        /// of the designer's Custom control.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewOutputParameters.AutoHeight = false;
            glacialListViewOutputParameters.Columns[ColumnIndexPulse].EmbeddedControlTemplateType = typeof(GlacialTemplateNumericUpDown);
        }

        /// <summary>
        /// Builds one grid cell from a bank item. It sets the display text, whether the cell's
        /// editor is enabled and the cell colour, and registers the item with the assistant. A null
        /// item gives an empty cell coloured as invalid. Exceptions are logged, and the cell built
        /// so far is returned.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem glvSubItem = new GLVSubItem();
            // Stays true for editable columns. The three hardware columns set it to false before
            // the assistant colours the cell.
            bool isValid = true;                  // Tell us if we need to override the value validation.

            try
            {
                if (item != null)
                {
                    if (lead == LeadOutputParameters)
                    {
                        switch (column)
                        {
                            case ColumnIndexNumber:
                                {
                                    // The number column shows the raw value.
                                    glvSubItem.Text = item.Value.ToString();
                                    break;
                                }
                            case ColumnIndexBusId:
                                {
                                    // Channel values are comma lists. For example, "3,x,y,z" shows
                                    // "4", because the bus id is shown one higher; a first token
                                    // of "255" shows "--".
                                    string strBus = item.Value.ToString().Trim();
                                    char[] sep = { ',' };
                                    string[] strTokenPoints = strBus.Split(sep);
                                    if (strTokenPoints[0].Trim() == OUTPUT_BUS_ID_NOT_DEFINE)
                                    {
                                        glvSubItem.Text = "--";
                                    }
                                    else
                                    {
                                        glvSubItem.Text = (Convert.ToInt16(strTokenPoints[0]) + 1).ToString();
                                    }
                                    isValid = false;
                                    break;
                                }
                            case ColumnIndexExpanderId:
                                {
                                    // The expander cell takes its value from the row's channel
                                    // item in _bank, writes it back, and then shows token 3. For
                                    // example, "0,1,2,5" shows "05", and a token of "128" or "0"
                                    // shows "--".
                                    VariantItem varItem = _bank.GetItem(VariantNames.Output.GetChannel(row + 1));
                                    item.Value = varItem.Value;
                                    _bank.SetValue(item);

                                    string expId = item.Value.ToString().Trim();
                                    char[] sep = { ',' };
                                    string[] strTokenExpId = expId.Split(sep);

                                    if (strTokenExpId[3].Trim() == OUTPUT_EXPANDER_NOT_DEFINE || strTokenExpId[3].Trim() == "0")
                                    {
                                        glvSubItem.Text = "--";
                                    }
                                    else
                                    {
                                        glvSubItem.Text = strTokenExpId[3].PadLeft(2, '0');
                                    }
                                    isValid = false;
                                    break;
                                }
                            case ColumnIndexUoNumber:
                                {
                                    VariantItem varItem = _bank.GetItem(VariantNames.Output.GetChannel(row + 1));
                                    // Row numbers above 4 copy the channel value first. Rows 1 to
                                    // 4 keep their own item's value. Token 1 is then shown padded:
                                    // "7" becomes "07", and "0" becomes "--".
                                    if ((row + 1) > OUTPUT_ON_BOARD)
                                    {
                                        item.Value = varItem.Value;
                                    }
                                    _bank.SetValue(item);

                                    string uoNum = item.Value.ToString().Trim();
                                    char[] sep = { ',' };
                                    string[] strToken = uoNum.Split(sep);
                                    if (strToken[1].Trim() == "0")
                                    {
                                        glvSubItem.Text = "--";
                                    }
                                    else
                                    {
                                        glvSubItem.Text = strToken[1].PadLeft(2, '0');
                                    }
                                    isValid = false;
                                    break;
                                }
                            case ColumnIndexLabel:
                                glvSubItem.Text = item.Value.ToString();
                                break;
                            case ColumnIndexPattern:
                            case ColumnIndexType:
                                {
                                    // Pattern and type store ints; the assistant converts the int
                                    // to its drop-down text.
                                    _assistant.AssignSubItemText(glvSubItem, lead, column, (int)item.Value);
                                    break;
                                }
                            case ColumnIndexPulse:
                                {
                                    // Reads the row's pattern through the assistant. In Populate
                                    // the pattern cell of the same row is linked before this one.
                                    // With no pattern value, the cell keeps no text.
                                    int index = row + 1;
                                    VariantItem resourceItem = _assistant.GetItem(VariantNames.Output.GetOutputPattern(index));
                                    if (resourceItem == null || resourceItem.Value == null)
                                        break;

                                    int ioExpPatternType = (int)resourceItem.Value;
                                    // Only the pulse patterns show the timer value and allow
                                    // editing it; any other pattern leaves the cell empty and
                                    // locked.
                                    if (ioExpPatternType == IoexpOutputPatternPulseNcId || ioExpPatternType == IoexpOutputPatternPulseNoId)
                                    {
                                        glvSubItem.Text = item.Value.ToString();
                                        glvSubItem.DisableEmbeddedControl = false;
                                    }
                                    else
                                    {
                                        glvSubItem.Text = string.Empty;
                                        glvSubItem.DisableEmbeddedControl = true;
                                    }

                                    break;
                                }
                            case ColumnIndexFollowEvent:
                                {
                                    int index = row + 1;

                                    // Reads the row's type; Populate links the type cell before
                                    // the follow-event cell. With no type value, this cell is left
                                    // as built.
                                    VariantItem resourceItem = _assistant.GetItem(VariantNames.Output.GetOutputType(index));
                                    if (resourceItem == null || resourceItem.Value == null)
                                        break;

                                    int ioExpType = (int)resourceItem.Value;

                                    switch (ioExpType)
                                    {
                                        case IoexpOutputTypeZone:
                                        case IoexpOutputTypePartition:
                                        case IoexpOutputTypeSystem:
                                            // Zone, Partition and System rows show the follow
                                            // value as text from the list keyed by their type.
                                            _assistant.AssignSubItemText(glvSubItem, lead, column, ioExpType, (int)item.Value);
                                            glvSubItem.DisableEmbeddedControl = false;
                                            break;

                                        case IoexpOutputTypeCode:
                                            // Code rows show an editable follow event only on
                                            // firmware at or above SupportUotDoorOpenerFsVersion,
                                            // matching the Code list that Populate registers.
                                            if (_deviceVer >= SupportUotDoorOpenerFsVersion)
                                            {
                                                _assistant.AssignSubItemText(glvSubItem, lead, column, ioExpType, (int)item.Value);
                                                glvSubItem.DisableEmbeddedControl = false;
                                            }
                                            else
                                            {
                                                glvSubItem.DisableEmbeddedControl = true;
                                                glvSubItem.Text = string.Empty;
                                            }
                                            break;

                                        default:
                                            glvSubItem.Text = string.Empty;
                                            glvSubItem.DisableEmbeddedControl = true;
                                            break;
                                    }

                                    break;

                                }
                            default:
                                break;
                        }
                    }

                    // These three calls run for every non-null item, whichever column: register
                    // the binding, colour the cell (forced for hardware columns through isValid),
                    // then store the value in the cell.
                    _assistant.Linkage(lead, row, column, item); // Some of the resources might depand on variant item
                    _assistant.SetColor(column, glvSubItem, item, isValid);
                    _assistant.StoreSubItemValue(glvSubItem, item);
                }
                else
                {
                    Validator.SetColor(glvSubItem, false);
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }

            return glvSubItem;
        }

        private string FunctionName(string name)
        {
            // Builds log names such as "OutputWindow.Populate".
            return string.Format("{0}.{1}", _className, name);
        }


        /// <summary>
        /// Opens the phone-tone dialog on a temporary bank of output labels, output types and the
        /// eight phone-tone items. An OK that the dialog reports as unsaved copies its items into
        /// the working bank.
        /// </summary>
        private void buttonDTMFControl_Click(object sender, EventArgs e)
        {
            BankStorage bank = new BankStorage();

            for (int c = 0; c < _device.Panel.Quantities.Outputs; c++)
            {
                // Labels are added normally, where the phone-tone dialog's drop-down reads them;
                // types are added as clones, so the dialog can read them without editing the
                // grid's items. The phone-tone entries themselves are added live.
                bank.Add(_assistant.GetItem(VariantNames.Output.GetOutputLabel(c + 1)));
                bank.Add(_assistant.GetItem(VariantNames.Output.GetOutputType(c + 1)), TagItemBehavior.Stored);
            }
            // The phone-tone items come from the working bank that Populate filled.
            for (int c = 0; c < DtmfCount; c++)
                bank.Add(_assistant.Bank.GetItem(VariantNames.Output.GetDtmf(c + 1)));

            DtmfControlWindow dialog = new DtmfControlWindow(this);
            dialog.SetDevice(_device);
            dialog.SetOnline(_online);
            dialog.SetAutorization(_authorizeScreen);
            dialog.Populate(bank);
            dialog.Editable = Editable;

            // Only OK together with unsaved items changes anything. Cancel, or a dialog that saved
            // itself, leaves the working bank and the save state as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                IPopup figure = dialog;
                if (!figure.IsSaved())
                {
                    List<VariantItem> items = figure.GetItems();
                    _assistant.Bank.AddRange(items);
                    _assistant.NeedSave();
                }
            }

            dialog.Dispose();
        }


        /// <summary>
        /// depanded the data are valid
        /// </summary>
        /// <param name="item"></param>
        /// <param name="column"></param>
        /// <param name="row"></param>
        private void DepandedDataValid(VariantItem item, int lead, int row, int column)
        {
            string method = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (lead == LeadOutputParameters)
                {
                    switch (column)
                    {
                        // A pattern change re-checks the row's pulse item against the lists keyed
                        // by the new pattern.
                        case ColumnIndexPattern:
                            {
                                VariantItem resourceItem = _assistant.GetItem(VariantNames.Output.GetOutputPulse(row + 1));
                                UpdateDepanded(item, LeadOutputParameters, row, resourceItem, ColumnIndexPulse);
                                break;
                            }

                        // A type change re-checks the row's follow-event item against the list
                        // keyed by the new type.
                        case ColumnIndexType:
                            {
                                VariantItem resourceItem = _assistant.GetItem(VariantNames.Output.GetOutputFollowEvent(row + 1));
                                UpdateDepanded(item, LeadOutputParameters, row, resourceItem, ColumnIndexFollowEvent);
                                break;
                            }
                        default:
                            break;
                    }

                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, method); }
        }

        /// <summary>
        /// UpdateDepanded
        /// </summary>
        /// <param name="row"></param>
        /// <param name="depandedColumn"></param>
        /// <param name="item"></param>
        private void UpdateDepanded(VariantItem parentItem, int lead, int row, VariantItem item, int depandedColumn)
        {
            string method = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            try
            {
                if (item != null)
                {
                    List<DropDownItem> dropDowns = _assistant.GetDropDownResources(lead, depandedColumn, (int)parentItem.Value);
                    object newValue = item.Value;
                    if (dropDowns != null && dropDowns.Count > 0)
                    {
                        newValue = dropDowns[0].Value;
                        foreach (DropDownItem dropDown in dropDowns)
                        {
                            if ((int)dropDown.Value == (int)item.Value)
                            {
                                newValue = dropDown.Value;
                                break;
                            }
                        }

                        item.Value = newValue;
                    }
                    else
                    {
                        item.Value = newValue;
                    }

                    // Post of the pulse or follow item comes back through DepandedDataValid with a
                    // column that has no dependents, so the chain stops after one step.
                    if (_assistant.ValidateValue(lead, row, depandedColumn, item.Value))
                    {
                        Post(item);
                    }
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, method); }
        }

        /// <summary>
        /// Binds a plain control to a bank item: it applies the serial-code rule, sets the range
        /// and the value, colours the control and attaches the validation handler. A null item only
        /// marks the control invalid.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            bool needSet = true;
            if (item != null)
            {
                if (item.VariantName == VariantNames.Output.SerialCode)
                {
                    string code = (string)item.Value;
                    // The serial code is kept only when ValidateEmptySerialCode accepts it;
                    // otherwise an empty string is stored. needSet false is passed to SetColor.
                    string data = _assistant.ValidateEmptySerialCode(code) ? (code) : (string.Empty);
                    item.Value = data;
                    needSet = false;
                }

                Command command = _assistant.GetCommand(item);
                // The range is set from the item's command before the value, so the value is
                // applied within the right limits.
                Collector.SetControlRange(control, command);
            }

            // When setting the value fails, the control is coloured as invalid and SetColor is
            // skipped.
            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item, needSet);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            control.CausesValidation = true;
            // Validation of the bound control runs through OnControlValidating. The handler is
            // removed before it is added, so there is one whatever the calls.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);

            //
            // Allways at the end of property 'Linkage' 
            //
            _assistant.Linkage(control, item); // Some of the resources might depand on variant item
        }



        /// <summary>
        /// Returns the grid for a lead, or null for any lead other than LeadOutputParameters.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glacialListView = null;

            if (lead == LeadOutputParameters)
            {
                glacialListView = glacialListViewOutputParameters;
            }

            return glacialListView;
        }


        /// <summary>
        /// OnControlValidating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object valObj = Collector.GetControlValue(control);

            bool valid = _assistant.ValidateValue(control, valObj);
            if (valid)
            {
                _assistant.SetValue(control, valObj);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, valid);
        }


        /// <summary>
        /// Prepares the embedded editor before a cell edit: it sets the font and colours, the
        /// limits from the column's command, or the drop-down contents for the row.
        /// </summary>
        private void glacialListViewOutputParameters_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView listView = (GLListView)source;
            args.Control.Font = this.Font;

            int index = listView.Items.IndexOf(args.Item);
            Command command;
            switch (args.Column)
            {
                case ColumnIndexNumber:
                case ColumnIndexLabel:
                    TextBox textBox = (TextBox)args.Control;
                    textBox.BackColor = ColorStylePicker.BackColor;
                    textBox.ForeColor = ColorStylePicker.ForeColor;
                    command = _assistant.GetColumnCommand(args.Column);
                    Collector.SetControlRange(textBox, command);
                    break;

                case ColumnIndexPattern:
                    // Locks the row's pulse editor while the pattern changes.
                    // UpdatePulseCountAccordingToPattern unlocks it after the edit when the new
                    // pattern uses a pulse.
                    args.Item.SubItems[ColumnIndexPulse].DisableEmbeddedControl = true;     // Hide all pulse timer control from the view.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
                    break;

                case ColumnIndexType:
                    // Locks the row's follow-event editor while the type changes.
                    // UpdateFollowTypeAccordingToType decides afterwards whether to unlock it.
                    args.Item.SubItems[ColumnIndexFollowEvent].DisableEmbeddedControl = true;     // Hide all follow control from the view.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
                    break;

                case ColumnIndexFollowEvent:
                    // The follow-event list depends on the row's current type. For example, a Zone
                    // row (3) gets the Zone follow list registered in PopulateDropDownResources.
                    int ioExpType = GetDropDownItemValue(LeadOutputParameters, index, ColumnIndexType);
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column, ioExpType), true);
                    break;

                case ColumnIndexPulse:
                    TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateNumericUpDown numControl = (TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateNumericUpDown)args.Control;
                    numControl.BackColor = ColorStylePicker.BackColor;
                    numControl.ForeColor = ColorStylePicker.ForeColor;
                    // The pulse limits come from the lead-specific column command, unlike the text
                    // columns, which use the plain column command.
                    command = _assistant.GetColumnCommand(LeadOutputParameters, args.Column);
                    Collector.SetControlRange(numControl, command);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Takes the edited value from the embedded editor, validates it and stores it. Type and
        /// pattern edits also update the dependent cell of the row. The cell is coloured even when
        /// the value is rejected.
        /// </summary>
        private void glacialListViewOutputParameters_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glListView = (GLListView)source;
            // Edits are ignored until the grid holds exactly one row per panel output, as built by
            // Populate.
            if (_device.Panel.Quantities.Outputs != glListView.Items.Count)
            {
                return;
            }

            int row = glListView.Items.IndexOf(args.Item);
            int column = args.Column;

            object value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];

            // The editor is matched by exact type. A subclass of these editor types matches none
            // of the branches, and the value stays null.
            if (control.GetType() == typeof(GComboBox))
            {
                DropDownItem ddItem = (DropDownItem)((GComboBox)control).SelectedItem;
                if (ddItem != null)
                    value = ddItem.Value;

                switch (column)
                {
                    case ColumnIndexType:
                        {
                            // The handler gets the lead from the item's Tag and the event args
                            // from the control's Tag, so both are set before the call.
                            args.Item.Tag = LeadOutputParameters;
                            args.Control.Tag = args;
                            OnComboBoxOutputTypeSelectedIndexChanged(args.Control, EventArgs.Empty);
                        }
                        break;

                    case ColumnIndexFollowEvent:
                        if (!args.Control.Enabled)
                        {
                            // A disabled follow-event editor stores 0.
                            value = 0;
                        }
                        break;

                    case ColumnIndexPattern:
                        {
                            args.Item.Tag = LeadOutputParameters;
                            args.Control.Tag = args;
                            OnComboBoxOutputPatternSelectedIndexChanged(args.Control, EventArgs.Empty);
                        }

                        break;

                    case ColumnIndexPulse:
                        if (!args.Control.Enabled)
                        {
                            value = 5;
                        }
                        break;

                    default:
                        break;
                }
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                // A text editor stores its text as a string, for example the label.
                value = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
            {
                // The pulse editor stores its numeric Value.
                value = ((GlacialTemplateNumericUpDown)control).Value;
            }

            // Only a valid value reaches the assistant's data. The cell still stores and shows the
            // rejected value, coloured as invalid.
            bool isValid = _assistant.ValidateValue(LeadOutputParameters, row, column, value);
            if (isValid)
            {
                _assistant.SetValue(LeadOutputParameters, row, column, value);
            }

            // this for colors, we validate the sub item
            _assistant.StoreSubItemValue(subItem, value);
            Validator.SetColor(subItem, isValid);
        }
        

        /// <summary>
        /// Writes a checkbox change straight through as a bool, with no validation step.
        /// </summary>
        private void glacialListViewOutputParameters_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView glListView = (GLListView)source;
            int row = glListView.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool isValueChecked = args.NewCheckValue == CheckState.Checked;

            GLVSubItem subItem = args.Item.SubItems[column];

            // this for colors, we validate the sub item
            _assistant.SetValue(LeadOutputParameters, row, column, isValueChecked);
            _assistant.StoreSubItemValue(subItem, isValueChecked);
        }

        /// <summary>
        /// Validates every cell except the number column and colours each cell. One invalid cell
        /// cancels, which keeps the focus on the grid; IsValidate relies on this through
        /// ValidateChildren.
        /// </summary>
        private void glacialListViewOutputParameters_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool valid = true;
            GLListView glListView = (GLListView)sender;
            foreach (GLVItem item in glListView.Items)
            {
                int row = glListView.Items.IndexOf(item);
                foreach (GLVSubItem glvs in item.SubItems)
                {
                    int column = item.SubItems.IndexOf(glvs);
                    if (column == ColumnIndexNumber) continue;

                    object value = _assistant.GetSubItemValue(glvs);
                    bool cell = _assistant.Validate(LeadOutputParameters, row, column, value);
                    valid &= cell;
                    Validator.SetColor(glvs, cell);
                }
            }

            if (!valid)
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Handle the output type when changes on the output type combo box.
        /// </summary>
        private void OnComboBoxOutputTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Called from AfterCellEdit with the event args in the combo's Tag. A null selection
            // returns without changing the follow cell.
            ComboBox combo = (ComboBox)sender;
            GLVEmbeddedControlEventArgs args = (GLVEmbeddedControlEventArgs)combo.Tag;

            DropDownItem ddparent = (DropDownItem)combo.SelectedItem;
            if (ddparent == null) return;

            // The chosen type must be an int drop-down value. A null selection changes nothing.
            int ioExpType = (int)ddparent.Value;
            // Set to LeadOutputParameters by AfterCellEdit just before this call.
            int lead = (int)args.Item.Tag;

            int follow = GetFollowByLead(lead);
            if (follow == -1)
            {
                return;
            }

            GLVSubItem subItemFoll = args.Item.SubItems[follow];


            // Refreshes the follow cell for the new type, but leaves its stored value unchanged.
            UpdateFollowTypeAccordingToType(subItemFoll, lead, ioExpType);
        }

        /// <summary>
        /// Handle the output pattern when changes on the output pattern combo box.
        /// </summary>
        private void OnComboBoxOutputPatternSelectedIndexChanged(object sender, EventArgs e)
        {
            // The pulse counterpart of the type handler. It reads the new pattern and shows or
            // hides the row's pulse cell.
            ComboBox combo = (ComboBox)sender;
            GLVEmbeddedControlEventArgs args = (GLVEmbeddedControlEventArgs)combo.Tag;

            DropDownItem ddparent = (DropDownItem)combo.SelectedItem;

            int ioExpPattern = (int)ddparent.Value;
            int lead = (int)args.Item.Tag;

            int pulse = GetPulseColumnNumberByLead(lead);
            if (pulse == -1)
            {
                return;
            }

            GLVSubItem subItemPulse = args.Item.SubItems[pulse];

            UpdatePulseCountAccordingToPattern(subItemPulse, lead, ioExpPattern, args.Item);
        }

        /// <summary>
        /// Gives 8 for the output grid lead and -1 otherwise.
        /// </summary>
        private static int GetFollowByLead(int lead)
        {
            int ret = -1;
            if (lead == LeadOutputParameters)
            {
                ret = ColumnIndexFollowEvent;
            }

            return ret;
        }

        /// <summary>
        /// Shows or hides the follow cell for a type. Zone, Partition and System always unlock it,
        /// Code unlocks it only at or above the firmware threshold, and None empties and locks it.
        /// The text is assigned with a null value.
        /// </summary>
        private void UpdateFollowTypeAccordingToType(GLVSubItem glvSubitemFollow, int lead, int ddParent)
        {
            string method = FunctionName("DepandedDataValid");
            int column = GetFollowByLead(lead);
            try
            {
                if (column != -1)
                {
                    switch (ddParent)
                    {
                        case IoexpOutputTypeZone:
                        case IoexpOutputTypePartition:
                        case IoexpOutputTypeSystem:
                            _assistant.AssignSubItemText(glvSubitemFollow, lead, column, ddParent, null);
                            glvSubitemFollow.DisableEmbeddedControl = false;
                            break;

                        case IoexpOutputTypeCode:
                            if (_deviceVer >= SupportUotDoorOpenerFsVersion)
                            {
                                _assistant.AssignSubItemText(glvSubitemFollow, lead, column, ddParent, null);
                                glvSubitemFollow.DisableEmbeddedControl = false;
                            }
                            else
                            {
                                glvSubitemFollow.Text = string.Empty;
                                glvSubitemFollow.DisableEmbeddedControl = true;
                            }
                            break;

                        default:
                            glvSubitemFollow.Text = string.Empty;
                            glvSubitemFollow.DisableEmbeddedControl = true;
                            break;
                    }
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, method); }
        }

        /// <summary>
        /// Precondition: the row's cell holds a value that maps to a drop-down item. The result is
        /// that item's int value.
        /// </summary>
        private int GetDropDownItemValue(int lead, int row, int column)
        {
            GLVSubItem subItem = GetGlacialListViewByLead(lead).Items[row].SubItems[column];
            DropDownItem ddItem = _assistant.GetDropDownItem(subItem, lead, column);

            return (int)ddItem.Value;
        }

        /// <summary>
        /// Shows the pulse cell for a pulse pattern and unlocks it; for any other pattern it
        /// empties and locks the cell.
        /// </summary>
        private void UpdatePulseCountAccordingToPattern(GLVSubItem glvSubitemPulse, int lead, int pattern, GLVItem glvItem)
        {
            string method = FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name);
            int column = GetPulseColumnNumberByLead(lead);
            try
            {
                if (column != -1)
                {
                    if (pattern == IoexpOutputPatternPulseNcId || pattern == IoexpOutputPatternPulseNoId)
                    {
                        int row = glacialListViewOutputParameters.Items.IndexOf(glvItem);

                        // Text is filled in only when the cell was empty, meaning it was hidden
                        // before. A pulse value already shown is kept.
                        if (glvSubitemPulse.Text == string.Empty)
                        {
                            VariantItem resourceItem = _assistant.GetItem(VariantNames.Output.GetOutputPulse(row + 1));
                            if (resourceItem != null && _device != null)
                            {
                                glvSubitemPulse.Text = resourceItem.Value.ToString().Trim();
                            }
                        }

                        glvSubitemPulse.DisableEmbeddedControl = false;
                    }
                    else
                    {
                        glvSubitemPulse.Text = string.Empty;
                        glvSubitemPulse.DisableEmbeddedControl = true;
                    }
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, method); }
        }


        #region IScreen Members

        public Guid ScreenId { get { return _screenId; } }
        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding { get { return false; } }

        /// <summary>
        /// Return the data in form of items (VariantItem list).
        /// </summary>
        /// <param name="direction"> The operation direction that happen to the screen. </param>
        /// <param name="result"> The result of validation. </param>
        /// <returns> The screen items. </returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            List<VariantItem> items = null;

            //
            // check for restore defaults
            // 
            if (direction == tagOperationDirection.RestoreDefaults)
            {
                List<VariantItem> retItems = new List<VariantItem>();

                AllocationAccessory allocation = new AllocationAccessory();

                char[] sep = { ',' };
                // Reading Allocated requires it in the bank. A missing value skips the restore.
                object allocatedValue = _bank.GetItem(VariantNames.Output.Allocated).Value;
                string val = allocatedValue != null ? allocatedValue.ToString().Trim() : null;
                if (val != null) // incase of no cclb file loaded.
                {
                    allocation.Value = val;
                    // IsExists takes the zero-based output number; outputs that are not allocated
                    // get no restore item.
                    for (int c = 0; c < _device.Panel.Quantities.Outputs; c++)
                    {
                        // 
                        // Check if the output exsits
                        //
                        if (allocation.IsExists(c))
                        {
                            // 
                            // Restore for the output the default on panl expander=128,uo number=0 
                            // 
                            string outType = _bank.GetItem(VariantNames.Output.GetChannel(c + 1)).Value.ToString().Trim();
                            string[] strTokenOutType = outType.Split(sep);
                            // A channel value must have exactly four tokens. For example,
                            // "a,b,c,d" becomes "N,a,b,c,d" on the set-channel item; any other
                            // count is logged and that output is skipped.
                            if (strTokenOutType.Length == 4)  // four tokens must exist
                            {
                                VariantItem output = _bank.GetItem(VariantNames.Output.SetOutputChannel(c + 1));
                                output.Value = string.Format("{0},{1},{2},{3},{4}", (object)"N", (object)strTokenOutType[0], (object)strTokenOutType[1], (object)strTokenOutType[2], (object)strTokenOutType[3]);
                                retItems.Add(output);
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("Output {0}, Incorrect 'DTYPO' command format -> {1}", c + 1, outType), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                            }
                        }
                    }
                }
                return retItems;
            }

            if (direction == tagOperationDirection.Receive)
            {
                // The only difference between Receive and the other directions is the flag passed
                // with the NormalOnly filter.
                items = _assistant.GetItems(TagItemFilter.NormalOnly, true);
            }
            else
            {
                items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            }

            if (direction == tagOperationDirection.Send)
            {
                ArrayList listViews = new ArrayList();
                listViews.Add(glacialListViewOutputParameters);
                // On send, items bound to the grid's read-only columns are removed, with no extra
                // columns excluded.
                items = _assistant.Remove_ReadOnly_Items(listViews, items, new List<int>());
            }

            return items;
        }

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // Overload for callers that do not need the result value.
            tagOperationResult result = tagOperationResult.Cancel;

            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Populate
        /// </summary>
        /// <param name="bank"></param>
        public Registration Populate(BankStorage bank)
        {
            // Shorthand for a populate that does not mark the screen as needing save.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Rebuilds the grid and the working bank from a bank. The device must already be set, or
        /// no rows are built. Errors are logged, the layout is always resumed, and a registration
        /// is returned in every case.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Layout is resumed in the finally block, after the rows are built.
            _assistant.SuspendLayout(this);             // No need to visualize every step we take

            try
            {
                // Without a device the grid and the working bank are left as they were, but
                // needSave, PopulateFinished and the registration still happen.
                if (_device != null)
                {
                    //
                    // Initialize the screen object and arguments
                    //
                    _bank = bank;

                    // Both are cleared before rebuilding, so calling Populate again does not
                    // duplicate rows or items.
                    glacialListViewOutputParameters.Items.Clear();
                    _assistant.Bank.Clear();

                    _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypePartiton, DropDownResourceManager.GetIoExpanderFollowPartition());
                    // Code follow events are offered only on firmware at or above the threshold,
                    // so SetDeviceVersion must come before this.
                    if (_deviceVer >= SupportUotDoorOpenerFsVersion)
                    {
                        _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypeCode, DropDownResourceManager.GetIoExpanderFollowCode());
                    }

                    // One row per panel output, numbered from 1, while c stays zero-based for
                    // Linkage.
                    for (int c = 0; c < _device.Panel.Quantities.Outputs; c++)    //100
                    {
                        int index = c + 1;
                        GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                        GLVSubItem subNumber = new GLVSubItem(index.ToString());
                        GLVSubItem subLabel = Linkage(LeadOutputParameters, c, ColumnIndexLabel, bank.GetItem(VariantNames.Output.GetOutputLabel(c + 1)));
                        GLVSubItem subBusId = Linkage(LeadOutputParameters, c, ColumnIndexBusId, bank.GetItem(VariantNames.Output.GetChannel(c + 1)));
                        GLVSubItem subExpanderId = Linkage(LeadOutputParameters, c, ColumnIndexExpanderId, bank.GetItem(VariantNames.Output.GetExpanderId(c + 1)));
                        GLVSubItem subUoNumber = Linkage(LeadOutputParameters, c, ColumnIndexUoNumber, bank.GetItem(VariantNames.Output.GetUoNumber(c + 1)));
                        GLVSubItem subPattern = Linkage(LeadOutputParameters, c, ColumnIndexPattern, bank.GetItem(VariantNames.Output.GetOutputPattern(c + 1)));
                        GLVSubItem subPulse = Linkage(LeadOutputParameters, c, ColumnIndexPulse, bank.GetItem(VariantNames.Output.GetOutputPulse(c + 1)));
                        GLVSubItem subType = Linkage(LeadOutputParameters, c, ColumnIndexType, bank.GetItem(VariantNames.Output.GetOutputType(c + 1)));
                        GLVSubItem subFollow = Linkage(LeadOutputParameters, c, ColumnIndexFollowEvent, bank.GetItem(VariantNames.Output.GetOutputFollowEvent(c + 1)));

                        // Added in column-index order, so SubItems[ColumnIndexX] finds the right
                        // cell.
                        item.SubItems.Add(subNumber);
                        item.SubItems.Add(subLabel);
                        item.SubItems.Add(subBusId);
                        item.SubItems.Add(subExpanderId);
                        item.SubItems.Add(subUoNumber);
                        item.SubItems.Add(subPattern);
                        item.SubItems.Add(subPulse);
                        item.SubItems.Add(subType);
                        item.SubItems.Add(subFollow);
                        glacialListViewOutputParameters.Items.Add(item);


                        //
                        // Advanced items.  
                        //
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputActivation(index)));
                        // These advanced items are kept only in the working bank, not in the grid.
                        // The dialogs, GenerateBundleAll and GetScreenArticle read them from
                        // there.
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputDeactivation(index)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandUser(index)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(index, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(index, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(index, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(index, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(index, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandPartition(index)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputFollowZoneAnyZone(index)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputFollowZoneRetriggerAfterBto(index)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputPattern(index)));
                    }

                    // Loads the phone-tone items that the button's dialog and GetScreenArticle
                    // read later.
                    for (int c = 0; c < DtmfCount; c++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetDtmf(c + 1)));
                    }
                }
                if (needSave)
                {
                    _assistant.NeedSave();
                }

                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }
            finally
            {
                // Runs even when building fails, so the suspended layout is always resumed.
                _assistant.ResumeLayout(this);
            }

            // Built from the screen id and Hidden (always false), whatever happened above.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle bundle)
        {
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            // Forwards to the bundle overload and ignores needSave.
            Populate(bundle);
        }

        /// <summary>
        /// Post.
        /// </summary>
        /// <param name="item"></param>
        public void Post(VariantItem item)
        {
            Control control = null;
            int lead = 0, row = 0, column = 0;
            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref lead, ref row, ref column))
            {
                GLVSubItem glSubItem = Linkage(LeadOutputParameters, row, column, item);
                GLListView glacialListView = GetGlacialListViewByLead(LeadOutputParameters);
                GLVSubItem glvSubItem = _assistant.UpdateGLVSubItem(glacialListView, row, column, glSubItem);

                // The bus id, expander and UO number are all taken from the same channel value, so
                // posting any one of them relinks the other two.
                if (column == ColumnIndexExpanderId)
                {
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexBusId, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexBusId, glSubItem);
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexUoNumber, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexUoNumber, glSubItem);
                }
                if (column == ColumnIndexBusId)
                {
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexExpanderId, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexExpanderId, glSubItem);
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexUoNumber, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexUoNumber, glSubItem);
                }
                if (column == ColumnIndexUoNumber)
                {
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexBusId, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexBusId, glSubItem);
                    glSubItem = Linkage(LeadOutputParameters, row, ColumnIndexExpanderId, item);
                    _assistant.UpdateGLVSubItem(glacialListView, row, ColumnIndexExpanderId, glSubItem);
                }
                _assistant.StoreSubItemValue(glvSubItem, item);

                _assistant.NeedSave();
                // Runs last, after the cell is updated, so a pattern or type change can post its
                // dependent item.
                DepandedDataValid(item, LeadOutputParameters, row, column);
            }
            else
            {
                // Items with no control or cell, for example advanced items, are stored only in
                // the working bank, and no save is marked.
                _assistant.Bank.SetValue(item.VariantName, item.Value);
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        public void SetAutorization(AccessRights accessRights)
        {
            // _device must be set first; its signature selects the authorization entry. With no
            // matching device the current authorization is kept.
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device == null)
            {
                return;
            }

            string name = GetType().FullName;
            // The screen entry is found by this form's full type name.
            _authorizeScreen = device.GetScreen(name);
        }

        public Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Also hands the device to the assistant. It must be set before Populate and
        /// SetAutorization.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate(bool forceIgnoreSave)
        {
            // The ignore-save flag holds only for this one validation run and is reset to false
            // afterwards.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool ret = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return ret;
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

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public bool Editable
        {
            // Reading returns the stored flag; writing also locks or unlocks the grid.
            get
            {
                return _editable;
            }

            set
            {
                // Only the grid is locked; the phone-tone button and the dialogs get the flag from
                // Editable when they open.
                _editable = value;

                Control[] LockControls = new Control[] { glacialListViewOutputParameters };
                _assistant.LockControls(!_editable, LockControls);
            }
        }

        public bool CanCapture { get { return true; } }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
        }

        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return ExitProgrammingFlag;
            }

            set
            {
                ExitProgrammingFlag = value;
            }
        }


        /// <summary>
        /// True if the current screen is hidden and not visible to the use on regular basis.
        /// The only way to populate the screen is by code (Ex. receive of download).
        /// </summary>
        public bool Hidden
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return true; }
        }


        /// <summary>
        /// True if the current screen is printable.
        /// </summary>
        public bool Printable
        {
            get { return true; }

        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // Used only to trim the title text; the grid data comes from the form's own assistant.
            Assistant assistant = new Assistant();

            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

            // Builds the printable article: one grid group with extra headers from the two
            // advanced dialogs, the phone-tone groups, and the drop-down lists that map each
            // output's raw values to text. Errors are logged, and the partly built article is
            // returned.
            try
            {
                int groupIndex = 1;
                int gridIndex = 1;
                Group group = new Group(groupIndex++, string.Empty);
                Grid grid = new Grid(gridIndex, glacialListViewOutputParameters, _assistant.GetVariantNames(glacialListViewOutputParameters));

                //add advanced  outputs extension on board headers as notice (just for sending data screen)

                AdvancedOutputFollowDetectorWindow _advancedControlWindowPartitions = new AdvancedOutputFollowDetectorWindow(this, 0, true);
                // The zone dialog is built only to read the headers of its first group, then
                // disposed.
                foreach (Filed item in ((List<object>)_advancedControlWindowPartitions.GetGroupsArticle()[0].Items))
                {
                    grid.AddColumnHeader(item.Text, item.VariantName);
                }
                _advancedControlWindowPartitions.Dispose();



                AdvancedOutputFollowPartitionWindow _advancedControlWindowOutput = new AdvancedOutputFollowPartitionWindow(this, 0, true);
                foreach (Filed item in ((List<object>)_advancedControlWindowOutput.GetGroupsArticle()[0].Items))
                {
                    grid.AddColumnHeader(item.Text, item.VariantName);
                }
                _advancedControlWindowOutput.Dispose();


                group.Add(gridIndex++, grid);
                screen.Add(group.Index, group);



                //add uo dtmf phones  on board headers as notice (just for sending data screen)
                DtmfControlWindow _DtmfControlWindow = new DtmfControlWindow(this);
                _DtmfControlWindow.SetDevice(_device);
                _DtmfControlWindow.SetOnline(_online);
                _DtmfControlWindow.SetAutorization(_authorizeScreen);
                _DtmfControlWindow.Populate(_assistant.Bank);
                // groupIndex is passed by ref, so the phone-tone groups are numbered after the
                // grid group.
                List<Group> grp = _DtmfControlWindow.GetGroupsArticle(ref groupIndex);
                _DtmfControlWindow.Dispose();
                screen.AddRange(grp);


                //add the droip downs (actions , output types, can trigger partition , can trigger zone) to expert 
                if (_device != null)
                {
                    // Entry 0 is "none", followed by one entry per zone, so zone n maps to its
                    // label. The labels are read as Stored items.
                    List<DropDownItem> triggerArea = new List<DropDownItem>();
                    triggerArea.Add(new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));
                    for (int c = 0; c < _device.Panel.Quantities.Zones; c++)
                    {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(c + 1), TagItemBehavior.Stored);
                        DropDownItem dd = new DropDownItem(c + 1, (string)item.Value);
                        triggerArea.Add(dd);
                    }
                    for (int c = 0; c < _device.Panel.Quantities.Outputs; c++)    //100
                    {
                        // The hardware columns use per-output lists built from _bank's current
                        // channel, expander and UO values.
                        screen.AddDropDownItems(VariantNames.Output.GetChannel(c + 1), _assistant.GetUoBusIdForScreenArticle(c, ((_bank.GetItem(VariantNames.Output.GetChannel(c + 1)).Value).ToString().Trim())));

                        screen.AddDropDownItems(VariantNames.Output.GetExpanderId(c + 1), _assistant.GetUoExpanderIdForScreenArticle(c, ((_bank.GetItem(VariantNames.Output.GetExpanderId(c + 1)).Value).ToString().Trim())));

                        screen.AddDropDownItems(VariantNames.Output.GetUoNumber(c + 1), _assistant.GetUoNumberForScreenArticle(c, ((_bank.GetItem(VariantNames.Output.GetUoNumber(c + 1)).Value).ToString().Trim())));
                        screen.AddDropDownItems(VariantNames.Output.GetOutputPattern(c + 1), DropDownResourceManager.GetIoExpanderOutputPattern());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputType(c + 1), DropDownResourceManager.GetIoExpanderOutputType());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputFollowEvent(c + 1), DropDownResourceManager.GetIoExpanderFollowPartition());

                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(c + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.One), triggerArea);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(c + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two), triggerArea);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(c + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three), triggerArea);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(c + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four), triggerArea);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(c + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five), triggerArea);

                        // Activation and deactivation each get both the zone and the partition
                        // operation lists, because their meaning depends on the row's type.
                        screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(c + 1), DropDownResourceManager.GetFollowZoneOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(c + 1), DropDownResourceManager.GetFollowZoneOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(c + 1), DropDownResourceManager.GetFollowPartitionOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(c + 1), DropDownResourceManager.GetFollowPartitionOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandPartition(c + 1), _assistant.GetPartitionForScreenArticle(c, ((_bank.GetItem(VariantNames.Output.GetOutputExpandPartition(c + 1)).Value).ToString().Trim())));

                    }
                }
            }
            catch (Exception ex) { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name)); }

            return screen;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public ScreenTraffic Traffic
        {
            // A new, empty traffic object on every read.
            get { return new ScreenTraffic(); }
        }

        public TeldaNix.Configuration.Data.Device.Specific Specific
        {
            get
            {
                // Declares the Allocated item as this screen's allocation name. Restore defaults
                // reads the same item from _bank.
                TeldaNix.Configuration.Data.Device.Specific specific = new  TeldaNix.Configuration.Data.Device.Specific();
                specific.AllocatedNames.Add(VariantNames.Output.Allocated);
                return specific;
            }
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        public bool NeedReceive(BankStorage bank, bool online)
        {
            // Always asks for a receive, whatever the bank or online state.
            return true;
        }

        /// <summary>
        /// SetDeviceVersion
        /// </summary>
        /// <param name="deviceVersion"></param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Must be called before Populate and before opening the zone dialog, since both read
            // it.
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// GetItemByControl
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public VariantItem GetItemByControl(object obj)
        {
            // Always null; no control maps back to an item here.
            return null;
        }


        #endregion

        #region IRequestEvents Members

        /// <summary>
        /// Of these events, this form raises only RequestTransfer, PopulateFinished and
        /// PostFinished.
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





        #region IWindowIdentifier Members

        public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

        #endregion

        #region ITransferEventFireProvider Members

        /// <summary>
        /// Providing a bundle send event.
        /// </summary>
        /// <param name="bundle"> A bundle with all the variant items to send. </param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle == null) return;

            if (RequestTransfer == null) return;

            RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        #endregion

        #region IOperationEventNotification Members

        /// <summary>
        /// Declared by the interface; no code here raises them.
        /// </summary>
        public event EventHandler Finished;
        public event EventHandler Canceled;

        #endregion

    }
}
