/*
 * Implements the outputs configuration screen: a seven-column grid of per-output settings (number,
 * label, channel, pattern, pulse, type, follow event), a DTMF dialog button, and a grid context
 * menu for send, receive, restore defaults, copy and additional follow settings. Populate reads
 * items from a BankStorage, builds each cell through Linkage, and copies related items into the
 * assistant's bank. Cell edits flow through AfterCellEdit into _assistant.SetValue, and Post
 * pushes outside values back into cells, then cascades to dependent columns. Pattern drives the
 * Pulse column and Type drives Follow-Event, on load, while editing and on Post. SetDevice,
 * SetDeviceVersion and SetAutorization must run before Populate and before the menu is used,
 * because they fill _device, _deviceVer and _authorizeScreen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;

using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;

using LightSys.Globals;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Services = TeldaNix.Configuration.Services;
using ProsysPlus;

namespace LightSys
{
    public partial class OutputWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider, IOperationEventNotification
    {
        #region Variables
        /// <summary>
        /// Identifier returned by ScreenId and passed to GenerateRegistration and to the article
        /// builder.
        /// </summary>
        private readonly Guid   _screenId           = new Guid();
        /// <summary>
        /// Shared helper that holds the screen's working bank, its drop-down resources, its item
        /// registrations and its save state; nearly every method routes through it.
        /// </summary>
        private readonly Assistant _assistant       = new Assistant();

        /// <summary>
        /// Set by SetDevice; its Panel.Quantities give the loop bounds for outputs, expanders,
        /// users and zones throughout the class.
        /// </summary>
        private Device _device                      = null;
        /// <summary>
        /// Set by SetOnline; the Send and Receive menu items can only be enabled while it is true,
        /// and popups receive it too.
        /// </summary>
        private bool _online                        = false;
        private readonly string _className;
        /// <summary>
        /// Filled by SetAutorization; its AllowSend, AllowReceive and AllowRestoreDefaults flags
        /// gate the grid menu, and it is dereferenced there without a null check.
        /// </summary>
        private Screen     _authorizeScreen         = null;
        /// <summary>
        /// Static, so each new OutputWindow reassigns the one logger reference that all instances
        /// share.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        #endregion // Variables

        #region Constructor
        /// <summary>
        /// Order matters: the controls exist only after InitializeComponent, the GUI tweaks and
        /// menu wiring then attach to them, and drop-down lists and the Pulse editor template are
        /// registered before any Populate runs.
        /// </summary>
        public OutputWindow()
        {
            // The declaring type's name becomes the prefix that FunctionName puts on log entries.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is taken from AppDomain data stored under the "LOG4NET" key and cast to
            // the logging class.
            _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            _ralnotixLoggingClass.ApplLog.SetClassName(_className);

            InitializeComponent();

            // Overrides several designer values (word wrap, alternating colours, row header) after
            // the designer has applied them.
            InitializeGui();

            InitializeContextMenus();

            // Registers the Type, Pattern and Follow-Event lists for System and Zone parents; the
            // Partition follow list waits for Populate because it depends on the device version.
            PopulateDropDownResources();

            // Swaps the Pulse column's editor for a numeric up-down template.
            PopulateGlacialListViewEmbeddedControlTemplate();
        }
        #endregion // Constructor

        #region Properties
        public bool IsScreenInFocus
        {
            get; set;
        }
        #endregion //Properties

        #region Gui
        private void InitializeGui()
        {
            glacialListViewOutputParameters.WordWrap = false;
            glacialListViewOutputParameters.AlternatingColors = false;
            glacialListViewOutputParameters.ActivateRowHeader = true;
            glacialListViewOutputParameters.ActivateTransparentSelection();

            glacialListViewOutputParameters.SetResourceExtension(GlacialExtension.ResourceManager);
            // Channel cells are composed in Linkage from the expander id and the device id on the
            // expander, so the column is kept out of editing.
            glacialListViewOutputParameters.AddReadOnlyColumn(ColumnIndexChannel);   // Make ColumnChannel readonly column
        }

        /// <summary>
        /// Backing field for Editable; popups copy its value when they are opened.
        /// </summary>
        private bool _editable = true;

        /// <summary>
        /// Number of DTMF items copied by Populate into the assistant's bank and by the DTMF button
        /// into the dialog's own bank.
        /// </summary>
        private const int DtmfCount                 = 8;
        /// <summary>
        /// Only lead this screen uses; it equals ColumnIndexNumber (both 0), so comparing a column
        /// index against it tests for the Number column.
        /// </summary>
        private const int LeadOutputParameters      = 0;

        /// <summary>
        /// These indexes must match the order of the seven designer columns and the order in which
        /// Populate adds subitems.
        /// </summary>
        private const int ColumnIndexNumber         = 0;
        private const int ColumnIndexLabel          = 1;
        private const int ColumnIndexChannel        = 2;
        private const int ColumnIndexPattern        = 3;
        private const int ColumnIndexPulse          = 4;
        private const int ColumnIndexType           = 5;
        private const int ColumnIndexFollowEvent    = 6;

        // Custom constants to IOEXP controls value itams
        private const int DdParentOutputTypeSystem       = 1;
        /// <summary>
        /// Parent keys for the Follow-Event lists; they share values 1 to 4 with the
        /// IoexpOutputType constants, which is why a Type value is passed directly as the parent
        /// key.
        /// </summary>
        private const int DdParentOutputTypePartiton     = 2;
        private const int DdParentOutputTypeZone         = 3;
        private const int DdParentOutputTypeCode         = 4;

        /// <summary>
        /// Values stored in the Type column: None and System disable the Additional menu item,
        /// while Code, Partition and Zone each open a different follow popup.
        /// </summary>
        private const int IoexpOutputTypeNone            = 0;
        private const int IoexpOutputTypeSystem          = 1;
        private const int IoexpOutputTypePartition       = 2;
        private const int IoexpOutputTypeZone            = 3;
        private const int IoexpOutputTypeCode            = 4;

        /// <summary>
        /// The two Pattern values that enable the Pulse column; any other pattern blanks the Pulse
        /// cell and disables its editor.
        /// </summary>
        private const int IoexpOutputPatternPulseNcId    = 0;
        private const int IoexpOutputPatternPulseNoId    = 2;

        /// <summary>
        /// Marker written as the expander type when no expander is assigned; Linkage turns it back
        /// into type 0 with the raw id for display.
        /// </summary>
        private const string ZONE_EXPANDER_NOT_DEFINE    = "128";

        /// <summary>
        /// Set by SetDeviceVersion; Populate uses it to pick which Partition follow list to
        /// register.
        /// </summary>
        private decimal _deviceVer    = new Decimal();
        /// <summary>
        /// Assigned in Populate; GetItems reads expander data from it, and the Additional dialog
        /// writes changed items into it.
        /// </summary>
        private BankStorage _bank;// to save incoming parameter for popups.
        #endregion // Gui

        #region Context Menu
        /// <summary>
        /// Wires the grid menu; Opening recomputes the enabled state of each item every time the
        /// menu is shown.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening   += ContextMenuStripGridBased_Opening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItem_Click;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItem_Click;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItem_Click;
            additionaltoolStripMenuItem.Click += AdditionaltoolStripMenuItem_Click;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItem_Click;
        }
        #endregion // ContextMenu

        #region Event
        /// <summary>
        /// Runs before the grid menu appears. It cancels when the mouse is not over a cell;
        /// otherwise it enables items from online state, screen rights, the read-only state of the
        /// selected column and the row's pattern.
        /// </summary>
        private void ContextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            // SourceControl is the control the menu was opened over, cast here to the grid.
            GLListView glListview = (GLListView) ((ContextMenuStrip) sender).SourceControl;

            if (glListview.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // True when the selection touches a read-only column such as Channel; that blocks
            // send, receive and restore.
            bool isReadonlyColumn       = _assistant.CheckSelectedCellsReadonlyColumn(glListview);

            sendGridBasedtoolStripMenuItem.Enabled              = _online && _authorizeScreen.AllowSend && !isReadonlyColumn;
            receiveGridBasedtoolStripMenuItem.Enabled           = _online && _authorizeScreen.AllowReceive && !isReadonlyColumn;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled   = _authorizeScreen.AllowRestoreDefaults && !isReadonlyColumn;
            additionaltoolStripMenuItem.Enabled                 = false;
            // Copy is allowed for zero or one selected cell.
            copyTextGridBasedtoolStripMenuItem.Enabled          = glListview.SelectedCells.Count <= 1;

            GLVItem       item = glListview.SelectedItem;

            // With no selected row, Additional stays disabled and the pulse gating below is
            // skipped.
            if (item == null) return;

            int ioExpType;
            #region Setup 'Additional' Context menu item

            // Additional is enabled unless the row's Type is None or System.
            bool additionEnabled   = GetAdditionaEnabled(glListview, item, out ioExpType);

            additionaltoolStripMenuItem.Enabled   = additionEnabled;
            #endregion

            // Only matters when the mouse is on the Pulse column. There, a pattern other than the
            // two pulse patterns turns off send, receive and restore: pattern 0 keeps them, while
            // pattern 1 disables them.
            bool pulseEnabled                                   = GetPulseEnabled(glListview, item, out ioExpType);
            sendGridBasedtoolStripMenuItem.Enabled              = sendGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
            receiveGridBasedtoolStripMenuItem.Enabled           = receiveGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled   = restoreDefaultsGridBasedtoolStripMenuItem.Enabled && pulseEnabled;
        }

        /// <summary>
        /// Sends the selected cells, or the whole row when started from the Number column, and
        /// clears the selection afterwards. Exceptions are logged and not rethrown.
        /// </summary>
        private void SendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodBaseError = FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    // Validates the grid's cells for lead 0 before anything is sent.
                    bool isValidate = _assistant.ValidateChildren(LeadOutputParameters, (GLListView) control);

                    // A send started from the Number column (index 0, equal to
                    // LeadOutputParameters) goes ahead whatever the validation result; from any
                    // other column the grid must validate, or a warning is shown.
                    if (((GLListView) GetGridBased()).GetCurrentMouseCellColumn() == LeadOutputParameters  || isValidate)
                    {
                        Bundle bundle = GenerateBundleAll(LeadOutputParameters, control, tagOperationDirection.Send);
                        // Raises RequestTransfer; if no handler is attached, nothing is sent.
                        FireRequestTransferEvent(bundle);
                        ((GLListView) control).ClearCellSelection();
                    }
                    else
                    {
                        ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodBaseError);
            }
        }

        /// <summary>
        /// Receive skips validation; for a whole row, the bundle also carries the row's device id
        /// on the expander (see GenerateBundleAll).
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = GenerateBundleAll(LeadOutputParameters, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);

                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Restore defaults takes the same bundle path with the RestoreDefaults direction, with no
        /// validation and no exception handling.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = GenerateBundleAll(LeadOutputParameters, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);

                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Opens the follow popup that matches the selected row's Type, then merges the edited
        /// items back into the banks. Code opens the user window, Partition and Zone open windows
        /// that also receive the isPulsed flag, and any other type opens nothing.
        /// </summary>
        private void AdditionaltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLListView glListView = (GLListView) GetGridBased();
            
            if (glListView.SelectedItems.Count > 0)
            {
                GLVItem       item = glListView.SelectedItems[0];

                int         row  = glListView.Items.IndexOf(item);
                GLVSubItem  glvSubItemType  = item.SubItems[ColumnIndexType];
                GLVSubItem  glvSubItemPattern  = item.SubItems[ColumnIndexPattern];
                GLVSubItem  glvSubItemLabel  = item.SubItems[ColumnIndexLabel];
                
                Form form = null;

                // Type goes through Convert.ToInt32, while Pattern is cast directly, so the stored
                // pattern value must already be a boxed int.
                int ioExpType =  Convert.ToInt32(_assistant.GetSubItemValue(glvSubItemType));
                int ioExpPattern = (int)_assistant.GetSubItemValue(glvSubItemPattern);

                // isPulsed ends up false for the two pulse patterns and true for every other
                // pattern; for example, pattern 2 gives false.
                var isPulsed = true;

                if (ioExpPattern == IoexpOutputPatternPulseNcId || ioExpPattern == IoexpOutputPatternPulseNoId)
                {
                    isPulsed = false;
                }

                switch (ioExpType)
                {
                    case IoexpOutputTypeCode :
                        form = new AdvancedOutputFollowUserWindow( this, row);
                        break;
                    case IoexpOutputTypePartition :
                        form = new AdvancedOutputFollowPartitionWindow( this, row,isPulsed);
                        break;
                    case IoexpOutputTypeZone :
                        form = new AdvancedOutputFollowDetectorWindow( this, row,isPulsed);
                        break;
                }
                    
                if (form != null)
                {
                    // Appends the row label in square brackets to the popup's title.
                    form.Text += string.Format(" [{0}]", glvSubItemLabel.Text);
                    ((IPopup) form).SetDevice(_device);
                    ((IPopup) form).SetOnline(_online);
                    ((IPopup) form).SetAutorization(_authorizeScreen);
                    ((IPopup)form).Populate(_assistant.Bank);
                    ((IPopup) form).Editable = Editable;

                    // Before it is shown, the popup has been given the device, online state,
                    // rights, the assistant's bank and the editable flag.
                    IPopup ipopup = (IPopup) form;

                    // Snapshot of the popup's items taken before ShowDialog; it is used both to
                    // restore the bank on Cancel and to detect changes.
                    List<VariantItem>  items = new List<VariantItem>(ipopup.GetItems());
                    List<VariantItem>  itemsSave = new List<VariantItem>();
                    // Modal; itemsSave stays empty unless OK is pressed and the popup reports that
                    // it has not saved.
                    DialogResult dialogResult = form.ShowDialog();

                    if (dialogResult == DialogResult.OK)
                    {
                        if (!ipopup.IsSaved())
                        {
                            itemsSave = ipopup.GetItems();
                        }
                    }

                    // Disposed explicitly, since a form shown with ShowDialog is not disposed when
                    // it closes.
                    form.Dispose();

                    // The count check alone decides when itemsSave is empty: 5 snapshot items
                    // against none saved gives true. Otherwise the loop overwrites it, ending true
                    // at the first pair whose Value differs and false when every compared pair
                    // matches.
                    bool isDifferent = items.Count != itemsSave.Count;

                    int max = Math.Min(items.Count, itemsSave.Count);
                    for (int i = 0; i < max; i++)
                    {
                        isDifferent = true;

                        if (itemsSave[i].Value != items[i].Value) break;

                        isDifferent = false;
                    }

                    // On Cancel, the pre-dialog snapshot is written back into the assistant's bank
                    // and nothing is flagged for save.
                    if (dialogResult == DialogResult.Cancel)
                    {
                        _assistant.Bank.AddRange(items);
                        return;
                    }

                    // Changed items go into both the assistant's bank and the bank from the last
                    // Populate, and the screen is flagged as needing save.
                    if (isDifferent)
                    {
                        _assistant.Bank.AddRange(itemsSave);

                        _assistant.NeedSave();
                        _bank.AddRange(itemsSave);
                    }
                }
            }
            else
            {
                ExMessageBox.Show(Properties.Resources.ITEM_NOT_SELECTED_TEXT, Properties.Resources.APP_TITLE);
            }
        }

        /// <summary>
        /// Copies the assistant's clip text for the grid. An empty result leaves the clipboard
        /// untouched, and failures are logged.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = GetGridBased();
                
                if (control != null)
                {
                    string text = _assistant.ClipText(control);
                    
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns false for Type None or System and true otherwise, including when the Type cell
        /// has no value. ioExpType receives the Type value, or -1 when there is none.
        /// </summary>
        private bool GetAdditionaEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
        {
            ioExpType = -1;

            var additionEnabled = true;

            GLVSubItem subItemType = glvItem.SubItems[ColumnIndexType];
            object     value       = _assistant.GetSubItemValue(subItemType);
            if (value != null)
            {
                var itemValue   = Convert.ToInt32(value);
                ioExpType = itemValue;

                if (itemValue == IoexpOutputTypeSystem)
                {
                    additionEnabled = false;
                }

                if (itemValue == IoexpOutputTypeNone)
                {
                    additionEnabled = false;
                }
            }

            return additionEnabled;
        }

        /// <summary>
        /// Returns false only when the mouse is on the Pulse column and the row's Pattern is an int
        /// other than the two pulse patterns; every other case returns true. The out value receives
        /// the Pattern value, not a type.
        /// </summary>
        private bool GetPulseEnabled(GLListView glListview, GLVItem glvItem, out int ioExpType)
        {
            ioExpType = -1;

            var pulseEnabled = true;

            int columnNumberByLead = GetPulseColumnNumberByLead(LeadOutputParameters);
            if (glListview.GetCurrentMouseCellColumn() == columnNumberByLead)
            {
                int patternColumNumberByLead    = GetPatternColumnNumberByLead(LeadOutputParameters);

                if (patternColumNumberByLead > -1)
                {
                    GLVSubItem itemPattern         = glvItem.SubItems[patternColumNumberByLead];

                    if (itemPattern != null)
                    {
                        object value       = _assistant.GetSubItemValue(itemPattern);
                        if (value != null)
                        {
                            ioExpType = (int) value;
                            if (value.GetType() == typeof(int) )
                            {
                                switch ((int) value)
                                {
                                    case IoexpOutputPatternPulseNcId:
                                    case IoexpOutputPatternPulseNoId:
                                        break;
                                    default:
                                        pulseEnabled = false;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return pulseEnabled;
        }

        /// <summary>
        /// Maps a lead to its Pulse column index; any lead other than 0 gives -1, which callers
        /// treat as "no such column".
        /// </summary>
        private static int GetPulseColumnNumberByLead(int lead)
        {
            int pulseColumnLead0 = ColumnIndexPulse;
            int itemNumber = -1;
            if (lead == LeadOutputParameters)
            {
                itemNumber = pulseColumnLead0;
            }
            return itemNumber;
        }

        /// <summary>
        /// Same mapping for the Pattern column, with -1 for any other lead.
        /// </summary>
        private static int GetPatternColumnNumberByLead(int lead)
        {
            int patternColumnNumber = ColumnIndexPattern;
            int itemNumber = -1;
            if (lead == LeadOutputParameters)
            {
                itemNumber = patternColumnNumber;
            }
            return itemNumber;
        }

        /// <summary>
        /// Returns the control the grid menu was last opened over; menu handlers and
        /// GenerateBundleAll read the grid from here.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds the transfer bundle. From a non-Number column it covers only the selection, via
        /// GenerateBandle; from the Number column it covers the whole row, via GenerateBandleAll,
        /// plus extra items chosen by direction and Type. The grid is re-read from the menu rather
        /// than taken from the control parameter.
        /// </summary>
        private Bundle GenerateBundleAll(int lead, Control control, tagOperationDirection direction)
        {
            GLListView glListView = (GLListView)GetGridBased();

            Bundle bundle;
            if (glListView.GetCurrentMouseCellColumn() != ColumnIndexNumber)
            {
                // From Send context menu on the glListView call gererate bundle
                bundle = _assistant.GenerateBandle(this, lead, control, direction);
            }
            else
            {
                // From Send context menu on the glListView call gererate bundle all

                GLVItem glvItem = glListView.SelectedItems[0];
                // Row index is 0-based, while the variant names below use row + 1, so row 3
                // addresses output 4.
                var row = glListView.Items.IndexOf(glvItem);

                bundle = _assistant.GenerateBandleAll(this, lead, control, direction);

                // Receive also requests the output's device id on the expander.
                if (direction == tagOperationDirection.Receive)
                {
                    VariantItem variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetDeviceIdOnExpander(row + 1));;
                    bundle.Add(variantItem);
                }

                int ioExpType;
                // Extra follow items are added only when Additional would be enabled, that is,
                // when Type is neither None nor System.
                bool bAdditionEnabled  = GetAdditionaEnabled(glListView, glvItem, out ioExpType);

                // Additial Follow
                if (glvItem != null &&  row > -1 && bAdditionEnabled)
                {
                    VariantItem variantItem;
                    switch (ioExpType)
                    {
                        // Follow-User sends the full name of every user code (one per user, up to
                        // Quantities.Users), then the row's user item.
                        case IoexpOutputTypeCode:// Follow-User 
                            for (var i = 0; i < _device.Panel.Quantities.Users; i++)
                            {
                                variantItem = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                                bundle.Add(variantItem);
                            }

                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandUser(row + 1));
                            bundle.Add(variantItem);
                            break;
                        // Follow-Partition sends the row's activation, deactivation and partition
                        // items.
                        case IoexpOutputTypePartition:// Follow-Partition
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(row + 1));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(row + 1));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandPartition(row + 1));
                            bundle.Add(variantItem);
                            break;
                        // Follow-Detector sends the row's activation and deactivation items and
                        // all five zone slots.
                        case IoexpOutputTypeZone:// Follow-Detector
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputActivation(row + 1));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputDeactivation(row + 1));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(row + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.One));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(row + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(row + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(row + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four));
                            bundle.Add(variantItem);
                            variantItem = _assistant.Bank.GetItem(VariantNames.Output.GetOutputExpandZone(row + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five));
                            bundle.Add(variantItem);
                            break;
                    }
                }
            }

            return bundle;
        }

        #endregion // Event

        #region DropDown Resources
        /// <summary>
        /// Registers drop-down lists keyed by lead and column; for Follow-Event the key also
        /// includes the parent Type value.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexType, DropDownResourceManager.GetIoExpanderOutputType());
            // Zone-type rows (parent 3) get the detector follow list, and System rows get the
            // system list.
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypeZone, DropDownResourceManager.GetIoExpanderFollowDetector());
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypeSystem, DropDownResourceManager.GetIoExpanderFollowSystem());
            _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexPattern, DropDownResourceManager.GetIoExpanderOutputPattern());
        }
        #endregion // DropDown Resources

        #region Initialize Extended Control
        /// <summary>
        /// Turns AutoHeight off even though the designer sets it on.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewOutputParameters.AutoHeight      = false;
            // BeforeCellEdit casts the Pulse editor to this template, so the two must stay in
            // step.
            glacialListViewOutputParameters.Columns[ColumnIndexPulse].EmbeddedControlTemplateType   = typeof(GlacialTemplateNumericUpDown);
        }
        #endregion // Initialize Extended Control

        #region Controls Behavior
        /// <summary>
        /// Builds one grid cell from its bank item, registers the item with the assistant, colours
        /// the cell and stores the raw value on it. A null item yields an empty cell coloured
        /// invalid.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            bool validate = true;

            if (item != null)
            {
                if (lead == LeadOutputParameters)
                {
                    switch (column)
                    {
                        // Number and Label show the raw value as text.
                        case ColumnIndexNumber: 
                            subItem.Text = item.Value.ToString();
                            break;
                        // Channel shows "type:id", where id is the device id on the expander plus
                        // one.
                        case ColumnIndexChannel:
                            // Fill Channel Column
                            string oeType   = item.Value.ToString();
                            VariantItem vItem   = _assistant.GetItem(VariantNames.Output.GetDeviceIdOnExpander(row + 1));
                            string id = vItem.Value.ToString();
                            // For example, type "2" with id "3" gives "2:4".
                            int idValue = Convert.ToInt32(id) + 1;

                            // Type "0" with id "0" shows "0:0" on rows 4 and beyond; rows 0 to 3
                            // keep "0:1".
                            if (oeType == "0" && idValue == 1 && row >= 4)
                            {
                                idValue = 0;
                            }

                            // For the not-defined marker, the cell shows type 0 with the
                            // unadjusted id, so the marker with id "5" gives "0:5".
                            if (oeType.Trim() == ZONE_EXPANDER_NOT_DEFINE)
                            {
                                idValue = Convert.ToInt32(id);
                                oeType = "0";
                            }

                            string val      = string.Format("{0}:{1}", oeType, idValue);
                            subItem.Text    = val;

                            // Channel is the only column that passes validate = false to the
                            // colour step.
                            validate        = false;
                            break;
                        case ColumnIndexLabel:
                            subItem.Text = item.Value.ToString();
                            break;

                        // Pattern and Type turn the stored int into the drop-down text.
                        case ColumnIndexPattern:                // Pattern
                            _assistant.AssignSubItemText(subItem, lead, column, (int) item.Value);
                            break;
                        // Pulse shows its value only for the two pulse patterns; otherwise the
                        // cell is blank and its editor disabled. The row's Pattern is fetched
                        // through _assistant.GetItem, and Populate links Pattern before Pulse.
                        case ColumnIndexPulse:
                            int rowPulse = row + 1;
                            VariantItem itemPattern         = _assistant.GetItem(VariantNames.Output.GetOutputPattern(rowPulse));
                            // If the pattern item or its value is missing, the cell keeps no text
                            // and its editor state is left unchanged.
                            if(itemPattern != null && itemPattern.Value != null)
                            { 
                                int pattern                 = (int) itemPattern.Value;

                                if (pattern == IoexpOutputPatternPulseNcId || pattern == IoexpOutputPatternPulseNoId)
                                {
                                    subItem.Text                = item.Value.ToString();
                                    subItem.DisableEmbeddedControl = false;
                                }
                                else
                                {
                                    subItem.Text                = string.Empty;                                
                                    subItem.DisableEmbeddedControl = true;
                                }
                            }
                            break;
                        case ColumnIndexType:                    // Type
                            _assistant.AssignSubItemText(subItem, lead, column, (int) item.Value);
                            break;
                        // Follow-Event shows text only when the row's Type is System, Partition or
                        // Zone, with the type used as the list's parent key; Code, None and other
                        // types blank and disable it. Populate links Type before Follow-Event.
                        case ColumnIndexFollowEvent:           //Follow-Event
                            int rowFollow       = row + 1;
                            VariantItem itemType= _assistant.GetItem(VariantNames.Output.GetOutputType(rowFollow));
                            if (itemType != null && itemType.Value != null)
                            { 
                                var ioExpType       = (int) itemType.Value;

                                if (ioExpType == IoexpOutputTypeSystem || ioExpType == IoexpOutputTypePartition || ioExpType == IoexpOutputTypeZone)
                                {
                                    _assistant.AssignSubItemText(subItem, lead, column, ioExpType, (int) item.Value);
                                    subItem.DisableEmbeddedControl = false;
                                }
                                else
                                {
                                    subItem.Text               = string.Empty;
                                    subItem.DisableEmbeddedControl = true;
                                }
                            }
                            break;
                    }
                }

                // Registers the item against its lead, row and column in the assistant.
                _assistant.Linkage(lead, row, column, item);

                _assistant.SetColor(column, subItem, item, validate);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                // No item means no registration, just an invalid colour on an empty cell.
                Services.Validator.SetColor(subItem, false);
            }

            return subItem;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Builds "ClassName.Method" strings for log entries.
        /// </summary>
        private string FunctionName(string name)
        {
            return string.Format("{0}.{1}", _className, name);
        }
        #endregion

        #region private Methods
        private void buttonDTMFControl_Click(object sender, EventArgs e)
        {
            // The DTMF dialog gets its own bank: output labels added normally, where the dialog's
            // drop-down reads them, types with Preserve, plus the DtmfCount DTMF items.
            var locBank = new BankStorage();

            // One label and one type per output, using 1-based variant names.
            for (var i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                locBank.Add(_assistant.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));
                locBank.Add(_assistant.GetItem(VariantNames.Output.GetOutputType(i + 1)), TagItemBehavior.Stored);
            }

            for (var i = 0; i < DtmfCount; i++)
            {
                locBank.Add(_assistant.Bank.GetItem(VariantNames.Output.GetDtmf(i + 1)));
            }

            var form = new DtmfControlWindow(this);
            form.SetDevice(_device);
            form.SetOnline(_online);
            form.SetAutorization(_authorizeScreen);
            form.Populate(locBank);
            form.Editable = Editable;

            // Only an OK result, with the dialog reporting unsaved changes, merges its items into
            // the assistant's bank and flags save; the local bank is dropped either way.
            if (form.ShowDialog() == DialogResult.OK)
            {
                IPopup popup = (IPopup)form;
                if (!popup.IsSaved())
                {
                    List<VariantItem> items = popup.GetItems();

                    _assistant.Bank.AddRange(items);
                    _assistant.NeedSave();
                }
            }
            // The dialog is disposed here because ShowDialog does not dispose it on close.
            form.Dispose();
        }

        /// <summary>
        /// Cascades a posted value: a new Pattern re-checks the row's Pulse item, and a new Type
        /// re-checks its Follow-Event item. Other columns do nothing, and errors are logged.
        /// </summary>
        private void DepandedDataValid(VariantItem item, int lead, int row, int column)
        {
            string methodBaseError = FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                if (lead == LeadOutputParameters)
                {
                    switch (column)
                    {
                        case ColumnIndexPattern:
                            UpdateDepanded(item, lead, row, _assistant.GetItem(VariantNames.Output.GetOutputPulse(row + 1)), ColumnIndexPulse);
                            break;

                        case ColumnIndexType:
                            UpdateDepanded(item, lead, row, _assistant.GetItem(VariantNames.Output.GetOutputFollowEvent(row + 1)), ColumnIndexFollowEvent);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodBaseError);
            }
        }

        /// <summary>
        /// Coerces the dependent item onto the drop-down list that belongs to the parent's value,
        /// then posts it if valid. For a list of [3, 4], a current value of 4 stays 4 and a value
        /// of 7 becomes 3, the first entry; with no list, as for Pulse here, the value is kept.
        /// </summary>
        private void UpdateDepanded(VariantItem parentItem, int lead, int row, VariantItem item, int depandedColumn)
        {
            string methodBaseError = FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                if (item != null)
                {
                    // The parent's value selects which list applies.
                    List<DropDownItem> dropDownResources = _assistant.GetDropDownResources(lead, depandedColumn, (int) parentItem.Value);
                    object value = item.Value;

                    if (dropDownResources != null && dropDownResources.Count > 0)
                    {
                        value = dropDownResources[0].Value;
                        foreach (DropDownItem dropDownItem in dropDownResources)
                        {
                            if ((int)dropDownItem.Value == (int)item.Value)
                            {
                                value = dropDownItem.Value;
                                break;
                            }
                        }

                        item.Value = value;
                    }
                    else
                    {
                        item.Value = value;
                    }

                    // Posting the dependent item updates its cell; Pulse and Follow-Event are not
                    // parents in DepandedDataValid, so the recursion stops there.
                    if (_assistant.ValidateValue(lead, row, depandedColumn, item.Value))
                    {
                        Post(item);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodBaseError);
            }
        }
        #endregion

        #region Singles Controls Behavior
        /// <summary>
        /// Binds a standalone control to an item: it sets the control's range and value, colours it
        /// and attaches OnControlValidating. A null item colours the control invalid and skips the
        /// range setup.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if(item == null)
            {
                Services.Validator.SetColor(control, false);
            }
            bool validate = true;
            if (item != null)
            {
                // A serial code that fails ValidateEmptySerialCode is replaced with an empty
                // string, and the colour step gets validate = false.
                if (item.VariantName == VariantNames.Output.SerialCode)
                {
                    string code = (string) item.Value;
                    string hex  = _assistant.ValidateEmptySerialCode(code) ? code : string.Empty;

                    item.Value = hex;
                    validate = false;

                }

                Command command = _assistant.GetCommand(item);
                Services.Collector.SetControlRange(control, command);
            }

            // When the value cannot be placed into the control, the control is marked invalid
            // instead.
            if (Services.Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item, validate);
            }
            else
            {
                Services.Validator.SetColor(control, false);
            }

            control.CausesValidation = true;
            // Later edits are checked and stored through OnControlValidating.
            control.Validating      += OnControlValidating;

            _assistant.Linkage(control, item);
        }

        /// <summary>
        /// Only lead 0 has a grid; any other lead returns null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListView = null;
            if (lead == LeadOutputParameters)
            {
                glListView = glacialListViewOutputParameters;
            }

            return glListView;
        }

        /// <summary>
        /// Stores the control's value only if it is valid. An invalid value cancels the event, so
        /// focus stays on the control, and the colour shows the outcome.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = Services.Collector.GetControlValue(control);

            bool ret = _assistant.ValidateValue(control, value);
            if (ret)
            {
                _assistant.SetValue(control, value);

            }
            else
            {
                e.Cancel = true;
            }

            Services.Validator.SetColor(control, ret);
        }

        #endregion // Controls Behavior
        
        #region GLV Controls Behavior
        /// <summary>
        /// Prepares the embedded editor just before a cell edit: it sets the font and colours, the
        /// allowed range for text and pulse editors, and the drop-down contents.
        /// </summary>
        private void glacialListViewOutputParameters_BeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            GLListView listView = (GLListView) source;

            args.Control.Font        = Font;

            int row = listView.Items.IndexOf(args.Item);
            switch (args.Column)
            {
                // Number and Label get a text box limited by the column's command.
                case ColumnIndexNumber:
                case ColumnIndexLabel:
                    TextBox textBox = (TextBox)args.Control;
                    // set backcolor and forecolor for drodown-textboxs
                    textBox.BackColor = ColorStylePicker.BackColor;
                    textBox.ForeColor = ColorStylePicker.ForeColor;

                    Command column      = _assistant.GetColumnCommand(args.Column);
                    Services.Collector.SetControlRange(textBox,column );
                    break;
                
                case ColumnIndexPattern:                // Pattern

                    // While Pattern is being edited, its Pulse editor is disabled; AfterCellEdit
                    // re-enables it for the pulse patterns.
                    args.Item.SubItems[ColumnIndexPulse].DisableEmbeddedControl    = true;
                    Services.Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
                    break;

                case ColumnIndexType:                   // Type
                    // While Type is being edited, its Follow-Event editor stays disabled until the
                    // new type is applied.
                    args.Item.SubItems[ColumnIndexFollowEvent].DisableEmbeddedControl    = true;
                    Services.Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column), true);
                    break;
                
                case ColumnIndexFollowEvent:
                    // Setting 'Follow' column according to 'Type's value
                    int ioExpType           = GetDropDownItemValue( LeadOutputParameters, row,ColumnIndexType);
                    // The follow list is keyed by the Type value currently shown in the row's Type
                    // cell.
                    Services.Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(LeadOutputParameters, args.Column, ioExpType), true);
                    break;

                
                // The Pulse editor is the numeric template, and its range comes from the column
                // command.
                case ColumnIndexPulse:          // Pulse
                    ((NumericUpDown)(GlacialTemplateNumericUpDown)args.Control).BackColor = ColorStylePicker.BackColor;
                    ((NumericUpDown)(GlacialTemplateNumericUpDown)args.Control).ForeColor = ColorStylePicker.ForeColor;

                    Command pulseCommand = _assistant.GetColumnCommand(LeadOutputParameters, args.Column);
                    Services.Collector.SetControlRange(args.Control, pulseCommand);
                    break;
            }
        }

        /// <summary>
        /// Commits an edited cell. It reads the value according to the editor type and refreshes
        /// the dependent column for Type and Pattern. It writes the value to the assistant only
        /// when valid, but always stores it on the cell and colours it.
        /// </summary>
        private void glacialListViewOutputParameters_AfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            GLListView glListView = (GLListView)source;

            // Edits are ignored unless the grid holds exactly one row per output.
            if (_device.Panel.Quantities.Outputs != glListView.Items.Count)
            {
                return;
            }

            int row    = glListView.Items.IndexOf(args.Item);
            int column = args.Column;

            object value                        = null;
            Control control                     = args.Control;
            GLVSubItem subItem                  = args.Item.SubItems[column];

            // Set gloabl values 
            if (control.GetType() == typeof(GComboBox))
            {
                // A combo box with no selection leaves the value null, and null then goes to
                // validation.
                DropDownItem dropDownItem       = (DropDownItem)((GComboBox)control).SelectedItem;
                if (dropDownItem != null)
                {
                    value                       = dropDownItem.Value;
                }


                switch (column)
                {
                    case ColumnIndexType:    // Type
                        // The item's Tag carries the lead and the control's Tag carries these
                        // args; the follow-up handler casts both.
                        args.Item.Tag   = LeadOutputParameters;
                        args.Control.Tag = args;
                        OnComboBoxOutputTypeSelectedIndexChanged(args.Control, EventArgs.Empty);
                        break;
                    case ColumnIndexFollowEvent:
                        // A disabled follow combo box stores 0.
                        if (!args.Control.Enabled)
                        { 
                            value   = 0;
                        }
                        break;
                    case ColumnIndexPattern  :                // Pattern
                        args.Item.Tag = LeadOutputParameters;
                        args.Control.Tag  = args;
                        OnComboBoxOutputPatternSelectedIndexChanged(args.Control, EventArgs.Empty);
                        break;
                    case ColumnIndexPulse  :                // Pulse
                        if (!args.Control.Enabled)
                        {
                            value = 5; // Pulse text box
                        }
                        break;
                }
            }
            else if (control.GetType() == typeof(GTextBox) )
            {
                value       = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateNumericUpDown))
            {
                value       = ((GlacialTemplateNumericUpDown) control).Value;
            }

            // Invalid values are still stored on the cell; the Validating pass reads them back
            // through GetSubItemValue.
            bool isValidate                                    = _assistant.ValidateValue(LeadOutputParameters, row, column, value);

            if (isValidate)
            {
                _assistant.SetValue(LeadOutputParameters, row, column, value);
            }

            _assistant.StoreSubItemValue(subItem, value);
            Services.Validator.SetColor(subItem, isValidate);
        }

        /// <summary>
        /// Check-box cells write the bool straight to the assistant without validation.
        /// </summary>
        private void glacialListViewOutputParameters_ItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            GLListView listView     = (GLListView) source;

            int row                 = listView.Items.IndexOf(args.Item);
            int column              = args.ColumnIndex;
            bool isChecked          = args.NewCheckValue == CheckState.Checked;
            GLVSubItem subItem      = args.Item.SubItems[column];

            _assistant.SetValue(LeadOutputParameters, row, column, isChecked);
            _assistant.StoreSubItemValue(subItem, isChecked);
        }

        /// <summary>
        /// Validates every non-Number cell of every row and colours each one; any failure cancels
        /// the event, so focus stays on the grid.
        /// </summary>
        private void glacialListViewOutputParameters_Validating(object sender, CancelEventArgs e)
        {
            bool validate           = true;
            GLListView listView     = (GLListView) sender;

            foreach (GLVItem item in listView.Items)
            {
                int row     = listView.Items.IndexOf(item);
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    int column  = item.SubItems.IndexOf(subItem);

                    if (column == ColumnIndexNumber) continue;

                    object value        = _assistant.GetSubItemValue(subItem);
                    bool isValidate     = _assistant.Validate(LeadOutputParameters, row, column, value);

                    validate           &= isValidate;
                    Services.Validator.SetColor(subItem, isValidate);
                }
            }

            if (!validate)
            {
                e.Cancel = true;
            }
        }
        #endregion // GLV Controls Behavior

        #region GLV Follow Behavior
        /// <summary>
        /// Applies a newly chosen Type to the row's Follow-Event cell. comboBox.Tag must hold the
        /// edit args and the item's Tag the lead, as AfterCellEdit sets just before calling.
        /// </summary>
        private void OnComboBoxOutputTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox               = (ComboBox) sender;
            GLVEmbeddedControlEventArgs arg = (GLVEmbeddedControlEventArgs) comboBox.Tag;
            int ioExpType                   = (int) ((DropDownItem) comboBox.SelectedItem).Value;

            int lead                        = (int) arg.Item.Tag;
            int followByLead                = GetFollowByLead(lead);
            if (followByLead == -1)
            {
                return;
            }

            GLVSubItem glvSubitemFollow     = arg.Item.SubItems[followByLead];

            UpdateFollowTypeAccordingToType(glvSubitemFollow, lead, ioExpType);
        }

        /// <summary>
        /// Same flow for Pattern and Pulse; here the local named ioExpType holds the pattern value.
        /// </summary>
        private void OnComboBoxOutputPatternSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            GLVEmbeddedControlEventArgs arg = (GLVEmbeddedControlEventArgs)comboBox.Tag;
            int ioExpType = (int)((DropDownItem)comboBox.SelectedItem).Value;

            int lead = (int)arg.Item.Tag;
            int pulseByLead = GetPulseColumnNumberByLead(lead);
            if (pulseByLead == -1)
            {
                return;
            }

            GLVSubItem glvSubitemPulse = arg.Item.SubItems[pulseByLead];

            UpdatePulseCountAccordingToPattern(glvSubitemPulse, lead, ioExpType, arg.Item);
        }

        /// <summary>
        /// Follow-Event column index for lead 0; any other lead gives -1.
        /// </summary>
        private static int GetFollowByLead(int lead)
        {
            int followColumn  = ColumnIndexFollowEvent;
            int itemNumber = -1;
            if (lead == LeadOutputParameters)
            {
                itemNumber      = followColumn;
            }
            return itemNumber;
        }

        /// <summary>
        /// System, Partition and Zone parents fill the follow text from their list with no value
        /// chosen and enable the editor; None, Code and any other value blank and disable it.
        /// Errors are logged under the name DepandedDataValid.
        /// </summary>
        private void UpdateFollowTypeAccordingToType(GLVSubItem glvSubitemFollow, int lead, int ddParent)
        {
            string methodBaseError = FunctionName("DepandedDataValid");

            int lookupFollow = GetFollowByLead(lead);

            try
            {
                if (lookupFollow != -1)
                {
                    switch (ddParent)
                    {
                        case DdParentOutputTypeSystem:      
                        case DdParentOutputTypePartiton:    
                        case DdParentOutputTypeZone:        
                            _assistant.AssignSubItemText(glvSubitemFollow, lead, lookupFollow, ddParent, null);
                            glvSubitemFollow.DisableEmbeddedControl = false;
                            break;
                        case IoexpOutputTypeNone:          
                        case DdParentOutputTypeCode:      
                            glvSubitemFollow.Text = string.Empty;
                            glvSubitemFollow.DisableEmbeddedControl = true;
                            break;
                        default:                            
                            glvSubitemFollow.Text = string.Empty;
                            glvSubitemFollow.DisableEmbeddedControl = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodBaseError);
            }
        }

        /// <summary>
        /// Reads the drop-down value currently shown in a cell; BeforeCellEdit uses it on the Type
        /// cell.
        /// </summary>
        private int GetDropDownItemValue(int lead, int row, int column)
        {
            GLVSubItem subItem  = GetGlacialListViewByLead(lead).Items[row].SubItems[column];
            DropDownItem item    = _assistant.GetDropDownItem(subItem, lead, column);
            return (int) item.Value;
        }

        /// <summary>
        /// For the two pulse patterns, a blank Pulse cell is refilled from the row's stored pulse
        /// item and enabled; other patterns blank and disable it.
        /// </summary>
        private void UpdatePulseCountAccordingToPattern(GLVSubItem glvSubitemPulse, int lead, int pattern, GLVItem glvItem)
        {
            string methodBaseError = FunctionName(MethodBase.GetCurrentMethod().Name);

            int pulseByLead     = GetPulseColumnNumberByLead(lead);

            try
            {
                if (pulseByLead != -1)
                {
                    switch (pattern)
                    {
                        case IoexpOutputPatternPulseNcId:
                        case IoexpOutputPatternPulseNoId:

                            // The row is looked up in the main grid, whatever the lead.
                            int row         = glacialListViewOutputParameters.Items.IndexOf(glvItem);

                            if (glvSubitemPulse.Text == string.Empty)
                            {
                                VariantItem item = _assistant.GetItem(VariantNames.Output.GetOutputPulse(row + 1));
                                if (item != null && _device != null)
                                {
                                    glvSubitemPulse.Text = item.Value.ToString().Trim();
                                }
                            }
                            glvSubitemPulse.DisableEmbeddedControl = false;
                            break;
                        default:
                            glvSubitemPulse.Text = string.Empty;
                            glvSubitemPulse.DisableEmbeddedControl = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, methodBaseError);
            }
        }
        #endregion //Follow & Pulse Conditions
        #region IScreen
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

		/// <summary>
		/// SendTransactionWithSN builds expander and channel strings from the last populated bank.
		/// Other directions return the assistant's normal items, with read-only ones filtered for
		/// Send.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
		{
		    if (direction == tagOperationDirection.SendTransactionWithSN)
		    {
		        // For each expander, "id,0,first,type" is written into its setter item, and the id
		        // becomes the not-defined marker when the type is NONE.
		        List<VariantItem> list2   = new List<VariantItem>();

		        for (int row = 0; row < _device.Panel.Quantities.OutputExpanders; row++)
		        {
		            string tmpExpType = _bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(row + 1)).Value.ToString().Trim();

		            string strExpId   = tmpExpType == TagOutputExpanderType.NONE.ToString() 
                        ? ZONE_EXPANDER_NOT_DEFINE 
                        : _bank.GetItem(VariantNames.Output.GetExpanderId(row + 1)).Value.ToString().Trim();

		            string strExpType    = _bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(row + 1)).Value.ToString().Trim();
                    
                    VariantItem variantItem = _bank.GetItem(VariantNames.OutputExpender.SetOutputExpanderype(row + 1));
		            variantItem.Value = string.Format("{0},{1},{2},{3}", strExpId, 0, strExpType, tmpExpType);

		            list2.Add(variantItem);
		        }

		        // For each output, "N,type,id" is written, where type is the expander id item's
		        // value. For rows 4 and above with both values "0", type becomes the marker,
		        // giving "N,<marker>,0".
		        for (int row = 0; row < _device.Panel.Quantities.Outputs; row++)
		        {
		            string tmpExpType   = _bank.GetItem(VariantNames.Output.GetExpanderId(row + 1)).Value.ToString().Trim();
		            string tmpExpId     = _bank.GetItem(VariantNames.Output.GetDeviceIdOnExpander(row + 1)).Value.ToString().Trim();

		            // Rows 0 to 3 keep the expander id even when both values are "0".
		            if (row <= 3)
		            {
		                tmpExpType = _bank.GetItem(VariantNames.Output.GetExpanderId(row + 1)).Value.ToString().Trim();
		            }
		            else if (tmpExpType == "0" && tmpExpId == "0")
		            {
                        tmpExpType = ZONE_EXPANDER_NOT_DEFINE;
                    } 
		            else
		            {
		                tmpExpType = _bank.GetItem(VariantNames.Output.GetExpanderId(row + 1)).Value.ToString().Trim();
		            }

		            VariantItem variantItem = _bank.GetItem(VariantNames.Output.SetOutputChannel(row + 1));
		            variantItem.Value = string.Format("{0},{1},{2}", "N", tmpExpType, tmpExpId);

		            list2.Add(variantItem);
		        }

		        return list2;
		    }
            
			// Build the item list for target.
		    List<VariantItem> list = _assistant.GetItems(TagItemFilter.NormalOnly, false);

		    // For Send, read-only items are filtered, with the grid passed in the list of excepted
		    // controls.
		    if(direction == tagOperationDirection.Send)
		    {
		        ArrayList  exceptControls   = new ArrayList();
		        exceptControls.Add(glacialListViewOutputParameters);

		        list                        = _assistant.Remove_ReadOnly_Items(exceptControls, list,new List<int>());
		    }
            
            return list;
		}

	    /// <summary>
	    /// Convenience overload that discards the result code.
	    /// </summary>
	    public List<VariantItem> GetItems(tagOperationDirection direction)
		{
			tagOperationResult result = tagOperationResult.Success;
			return GetItems(direction, ref result );
		}

		/// <summary>
		/// Default population: no save flag, RestoreDefaults dispatch.
		/// </summary>
		public TeldaNix.Configuration.Data.Registration Populate(BankStorage bank)
		{
			return Populate(bank, false, tagPopulationDispatch.RestoreDefaults);
		}

		/// <summary>
		/// Rebuilds the grid and the assistant's bank from bank. Without a device the grid is left
		/// alone, but layout is still resumed, PopulateFinished raised and a registration returned.
		/// Errors are logged, and layout is resumed in the catch as well.
		/// </summary>
		public TeldaNix.Configuration.Data.Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            try
            {
                _assistant.SuspendLayout(this);

                if (_device != null)
                {
                    // Kept for GetItems and for the Additional dialog's write-back.
                    _bank = bank;
                    glacialListViewOutputParameters.Items.Clear();

                    // Registrations and the assistant's bank are cleared, so each Populate starts
                    // from empty.
                    _assistant.Clear();
                    _assistant.Bank.Clear();
                    // Chooses the Partition follow list by device version, and the order of checks
                    // matters: 1.60 gives list 2, 5.40 gives list 4 (tested before 2.30), 3.00
                    // gives list 3, and 2.00 or 1.50 fall through to the default list.
                    if (_deviceVer >= 1.56M && _deviceVer <= 1.99M)
                    {
                        _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypePartiton, DropDownResourceManager.GetIoExpanderFollowPartition2());
                    }
                    else if (_deviceVer >= 5.37M)
                    {
                        _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypePartiton, DropDownResourceManager.GetIoExpanderFollowPartition4());
                    }
                    else if (_deviceVer >= 2.30M)
                    {
                        _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypePartiton, DropDownResourceManager.GetIoExpanderFollowPartition3());
                    }
                    else
                    {
                        _assistant.AddDropDownResources(LeadOutputParameters, ColumnIndexFollowEvent, DdParentOutputTypePartiton, DropDownResourceManager.GetIoExpanderFollowPartition());
                    }

                    // One grid row per output: i is the 0-based index passed to Linkage, and row
                    // is the 1-based output number used in variant names.
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                    {
                        int row = i + 1;
                        // Save for sending
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetDeviceIdOnExpander(row)));

                        // Fill table
                        GLVItem item = new GLVItem();

                        // The Number cell is plain text and is not linked to any item.
                        GLVSubItem subitem1 = new GLVSubItem((row).ToString());
                        GLVSubItem subitem2 = Linkage(LeadOutputParameters, i, ColumnIndexLabel, bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));

                        // Channel is linked from the expander id; its Linkage also reads the
                        // device id on the expander, which was added just above.
                        GLVSubItem subitem3 = Linkage(LeadOutputParameters, i, ColumnIndexChannel, bank.GetItem(VariantNames.Output.GetExpanderId(i + 1)));
                        // Pattern comes before Pulse and Type before Follow-Event, because each
                        // dependent column's Linkage reads its parent item through
                        // _assistant.GetItem.
                        GLVSubItem subitem4 = Linkage(LeadOutputParameters, i, ColumnIndexPattern, bank.GetItem(VariantNames.Output.GetOutputPattern(i + 1)));
                        GLVSubItem subitem5 = Linkage(LeadOutputParameters, i, ColumnIndexPulse, bank.GetItem(VariantNames.Output.GetOutputPulse(i + 1)));
                        GLVSubItem subitem6 = Linkage(LeadOutputParameters, i, ColumnIndexType, bank.GetItem(VariantNames.Output.GetOutputType(i + 1)));
                        GLVSubItem subitem7 = Linkage(LeadOutputParameters, i, ColumnIndexFollowEvent, bank.GetItem(VariantNames.Output.GetOutputFollowEvent(i + 1)));

                        item.SubItems.Add(subitem1);
                        item.SubItems.Add(subitem2);
                        item.SubItems.Add(subitem3);
                        item.SubItems.Add(subitem4);
                        item.SubItems.Add(subitem5);
                        item.SubItems.Add(subitem6);
                        item.SubItems.Add(subitem7);

                        glacialListViewOutputParameters.Items.Add(item);
                        // Save for sending

                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputActivation(row)));
                        // Follow items are kept for the popups and for the bundles
                        // GenerateBundleAll builds.
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputDeactivation(row)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandUser(row)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(row, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(row, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(row, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(row, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandZone(row, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputExpandPartition(row)));
                    }

                    // For each expander, the first-number and type items are kept in the
                    // assistant's bank.
                    for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.OutputExpender.GetOutputExpanderType(i + 1)));
                    }

                    for (int i = 0; i < DtmfCount; i++) // DTMF window parameters
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetDtmf(i + 1)));
                    }
                }
                _assistant.ResumeLayout(this);

                if (needSave)
                {
                    _assistant.NeedSave();
                }

                // Listeners receive the source bank, not the assistant's copy.
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }
            }
            catch (Exception e) 
            {
                _ralnotixLoggingClass.ApplLog.Error(e,MethodBase.GetCurrentMethod().Name);
                _assistant.ResumeLayout(this);
            }
            // A registration is generated even after an exception.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

		/// <summary>
		/// Bundle population does nothing for this screen; the needSave overload forwards here and
		/// ignores its flag.
		/// </summary>
		public void Populate(Bundle bundle)
		{
		}

		public void Populate(Bundle bundle, bool needSave)
		{
			Populate(bundle);
		}

		/// <summary>
		/// Routes an outside value. A registered control is relinked; a registered grid cell is
		/// rebuilt, merged into the grid and its dependent column rechecked; anything else only
		/// updates the assistant's bank. PostFinished fires in all three cases.
		/// </summary>
		public void Post(VariantItem item)
		{
			Control control = null;
			int lead = 0;
			int row = 0;
			int column = 0;
			if (_assistant.SearchElement(item, ref control))
			{
				Linkage(control, item);
				_assistant.NeedSave();
			}
			else if (_assistant.SearchElement(item, ref lead, ref row, ref column))
			{
				// The fresh cell from Linkage is merged into the existing one, then the raw value
				// is stored on the cell that stays in the grid.
				GLVSubItem subItem = Linkage(LeadOutputParameters, row, column, item);
				GLListView glListView = GetGlacialListViewByLead(LeadOutputParameters);
				GLVSubItem existedSubItem = _assistant.UpdateGLVSubItem(glListView, row, column, subItem);

				_assistant.StoreSubItemValue(existedSubItem, item);
				_assistant.NeedSave();

				// Runs after the cell update and may recurse into Post for the dependent item.
				DepandedDataValid(item, LeadOutputParameters, row, column);
			}
			else
			{
				_assistant.Bank.SetValue(item.VariantName, item.Value);
			}

			if (PostFinished != null)
			{
				PostFinished(this, new ScreenPostFinishedArgs(item));
			}
		}

        /// <summary>
        /// Looks the device up by _device.Signature, so SetDevice must run first; an unknown device
        /// leaves the previous rights in place.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if(device == null)
            {
                return;
            }
            string fullName = GetType().FullName;

            // Screen rights are keyed by this type's full name, the same string Signature returns.
            _authorizeScreen = device.GetScreen(fullName);
        }

        public Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Also hands the device to the assistant.
        /// </summary>
        public void SetDevice(Device device)
		{
			_device = device;
		    _assistant.SetDevice(device);
		}

		/// <summary>
		/// Validates all child controls while the assistant is told to skip saving during
		/// validation; afterwards the flag is set to false, not back to its earlier value.
		/// </summary>
		public bool IsValidate(bool forceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
			bool retVal = this.ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);
			return retVal;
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
			get
			{
				return tagWindowStatus.Operational;
			}
		}

		public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
		{
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		/// <summary>
		/// Setting it locks or unlocks every control except the grid.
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

                Control[] exceptControls = { glacialListViewOutputParameters};
                _assistant.LockControls(!_editable, exceptControls);

			}
		}

		public bool CanCapture
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// SetAudio, SetCdi and SetResourceProvider have empty bodies in this screen.
		/// </summary>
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
			get
			{
				return GetType().FullName;
			}
		}

		/// <summary>
		/// A receive is requested on every populate.
		/// </summary>
		public tagAutoReceive AutoReceive
		{
			get
			{
				return tagAutoReceive.EveryPopulate;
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
        
        /// <summary>
        /// Builds the printable article: one group holding the grid, with extra column headers
        /// borrowed from a temporary detector window, plus drop-down lists per output for pattern,
        /// type, zone slots, activation, deactivation and partition mask.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
	    {
	        Assistant assistant             = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));
	        int itemCount                   = _device.Panel.Quantities.Outputs;
	        try
	        {
	            int indexGroup              = 1;
	            int indexTable              = 1;
	            Group group1                = new Group(indexGroup, string.Empty);

                Grid grid1                  = new Grid(indexTable, glacialListViewOutputParameters, _assistant.GetVariantNames(1, glacialListViewOutputParameters));

                // Created only to read the field names of its first article group, then disposed.
                AdvancedOutputFollowDetectorWindow  pw = new AdvancedOutputFollowDetectorWindow(this, 0,true);
                foreach(Filed name in pw.GetGroupsArticle()[0].Items)
                {
                    grid1.AddColumnHeader(name.Text, name.VariantName);    // Labels for Columns
                }
                pw.Dispose();

                group1.Add(indexTable++, grid1);
	            screen.Add(group1.Index, group1);

				if (_device != null)
	            {
                    // Zone list: 0 is None, followed by 1 to Zones with the zone labels, so 2
                    // zones give the values 0, 1 and 2.
                    List<DropDownItem> dropZoneListItems= new List<DropDownItem>();
                    dropZoneListItems.Add(new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));

                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        // Zone labels are read from the assistant's bank with Stored behaviour.
                        VariantItem variantItem = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored);
                        DropDownItem item = new DropDownItem((i+1), (string)variantItem.Value);

                        dropZoneListItems.Add(item);
                    }

                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                    {

                        screen.AddDropDownItems(VariantNames.Output.GetOutputPattern(i + 1), DropDownResourceManager.GetIoExpanderOutputPattern());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputType(i + 1), DropDownResourceManager.GetIoExpanderOutputType());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1,ProsysPlus.VariantNames.TagOutputZoneLocation.One), dropZoneListItems);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two), dropZoneListItems);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three), dropZoneListItems);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four), dropZoneListItems);
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandZone(i + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five), dropZoneListItems);

                        // Activation and deactivation each receive both the zone operation list
                        // and the partition operation list.
                        screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowZoneOperation());

                        screen.AddDropDownItems(VariantNames.Output.GetOutputActivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputDeactivation(i + 1), DropDownResourceManager.GetFollowPartitionOperation());
                        screen.AddDropDownItems(VariantNames.Output.GetOutputExpandPartition(i + 1), DropDownResourceManager.GetPartitionsMask());
                    }
	            }
	        }
	        catch (Exception e)
	        {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
	        }
	        
	        return screen;
	    }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// Returns a new empty traffic object on every read.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                var trafficIn = new ScreenTraffic();
                return trafficIn;
            }
        }

        public Specific Specific
        {
            get
            {
                // Declares the output allocation name through a collection initializer on
                // AllocatedNames.
                return new Specific { AllocatedNames = { VariantNames.Output.Allocated } };
            }
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// Always asks for a receive, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

		public VariantItem GetItemByControl(object obj)
		{
			return null;
		}
		#endregion

        #region Event
        // (IScreen implementation)
        public event RequestExecuteEventHandler RequestExecute;
		/// <summary>
		/// Of these events, only RequestTransfer, PopulateFinished and PostFinished are raised in
		/// this class.
		/// </summary>
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
		#endregion

        #region IWindowIdentifier

        /// <summary>
        /// Reports this screen as a device data window.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion

        #region ITransferEventFireProvider

        /// <summary>
        /// Silently drops null bundles and requests with no subscriber.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle == null)
            {
                return;
            }
            if (RequestTransfer == null)
            {
                return;
            }

            RequestTransfer(this, new RequestTransferArgs(bundle));
        }
        #endregion

        #region Event
		public event EventHandler Finished;
		public event EventHandler Canceled;
		#endregion

        #region IScreen
        /// <summary>
        /// Explicit interface property that forwards to the base form's flag in both directions.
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
        #endregion
    }
}
