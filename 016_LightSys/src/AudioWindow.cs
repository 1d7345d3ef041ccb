/*
 * Hosts the audio-message settings screen for a panel: a set of checkboxes for event
 * announcements, and a grid with four message slots for each macro, partition, output or zone. A
 * language picker supplies the message choices and drives sample playback. Populate copies labels
 * and message items from a bank into the shared assistant, links each control to its item and
 * fills the language list; the language and selector combo boxes then rebuild the drop-down
 * choices and the grid rows. The context menus turn the clicked control or cell into a bundle and
 * raise RequestTransfer, and Post writes returned values back into controls and cells. Voice files
 * found under the application folder at construction drive the play commands, which run
 * synchronously on the UI thread.
 */
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Globals;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSys.Properties.Resources;
using WMPLib;

namespace LightSys
{
    public partial class AudioWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Values of the audio selector drop-down items. PopulateMessages switches on the same
        /// numbers written as literals 0 to 3, and BuildMessagesArticleGroup uses them to choose
        /// which rows to list.
        /// </summary>
        private const int AudioSelectorMacro = 0;
        private const int AudioSelectorPartition = 1;
        private const int AudioSelectorOutput = 2;
        private const int AudioSelectorZone = 3;
        /// <summary>
        /// Grid column positions, in the same order as the six designer columns. Columns 2 to 5
        /// also serve as the keys under which drop-down resources are registered and looked up, so
        /// moving a column means changing those keys as well.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int ColumnIndexLabel = 1;
        private const int ColumnIndexMsg1 = 2;
        private const int ColumnIndexMsg2 = 3;
        private const int ColumnIndexMsg3 = 4;
        private const int ColumnIndexMsg4 = 5;
        private const string DoubleBackSlash = "\\";
        /// <summary>
        /// Search pattern for voice files during the folder scan; the ".wma" form below is appended
        /// to each name when playable paths are built.
        /// </summary>
        private const string WMA_EXTENSION = "*.wma";
        private const string WMA_EXTENSION_PLAY = ".wma";
        private const string SmxExtension = "*.smx";
        private const string VmxExtension = "*.vmx";
        /// <summary>
        /// Relative path, combined with the application base directory, whose subfolders each hold
        /// an index file and the voice files for one language.
        /// </summary>
        private const string LightSysFolder = "Devices\\LightSys";
        private const string VoiceFolder = "Voice";
        private const string AudioFolder = "Voice";
        private const string VOICE_MODULE_TYPE_ALLOC = "VOICE";

        /// <summary>
        /// Key of the playback dictionary. Pairing the file name with a grid column lets the same
        /// file appear more than once in one playback run, as long as the columns differ.
        /// </summary>
        public struct AudioFileInput
        {
            public int GridColumn;
            public string FileName;
        }

        /// <summary>
        /// A new random id for each instance, returned by ScreenId and used in the registration and
        /// the article.
        /// </summary>
        private readonly Guid _screenID;
        private Device _device;
        private readonly Assistant _assistant;
        private bool _online;
        private bool _editable;
        /// <summary>
        /// Passed to PopulateLinkage for every control link; it is set only through
        /// SetDeviceVersion, so it stays zero until that call.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Permissions for this screen. It is null until SetAutorization finds a matching device
        /// and screen, and both context menu Opening handlers read it.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Glossaries handed in through SetAudio, keyed by culture name; they supply the text shown
        /// in the message drop-downs for the selected language.
        /// </summary>
        private readonly Dictionary<string, Glossary> _audioGlossariesTable;
        /// <summary>
        /// Glossaries built from index files found on disk, keyed by culture name; they map a voice
        /// index to the comma-separated file names used for playback.
        /// </summary>
        private readonly Dictionary<string, Glossary> _audioFilesTable;
        private string ModuleName;
        private readonly string _className;
        /// <summary>
        /// Static, so every window shares the logger that the first constructor took from the
        /// application domain.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Trimmed voice language value read from the bank in Populate. It is compared as text with
        /// each code in the language list to choose the initial selection.
        /// </summary>
        private string _voiceLang;
        /// <summary>
        /// Bank from the last Populate that ran with a device set; GetItems and the empty-list
        /// fallback in FillAudioLanguageDropDownListOnVoiceModuleAlloc read from it.
        /// </summary>
        private BankStorage _bank;
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        // ##########################################################
        //
        // Constructor
        //
        // ##########################################################

        public AudioWindow()
        {
            _screenID = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorize_screen = null;
            _audioGlossariesTable = new Dictionary<string, Glossary>();
            _audioFilesTable = new Dictionary<string, Glossary>();
            DeviceVer = default(decimal);
            _voiceLang = string.Empty;
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The logger stored under the "LOG4NET" application domain key is fetched once for the
            // class, and later instances reuse it.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // The order matters. Controls must exist before the grid is configured. Drop-down
            // resources are registered here with empty lists, because no glossaries are set yet,
            // so the message columns have a list to look up before any language is chosen. Menu
            // handlers are wired last among the UI steps.
            InitializeComponent();
            InitializeGUI();
            PopulateDropDownResources();
            InitializeContextMenus();

            // Voice files are scanned only at construction, so files added to the folder later are
            // seen only by a new window.
            LoadSmxAndVoiceFiles();
        }

        // ##########################################################
        //
        // AudioWindow methods
        //
        // ##########################################################

#pragma warning disable CA1822 // Mark members as static
        public bool IsScreenInFocus { get; set; }
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// Prefixes the class name for log sources; for example, name "Populate" gives
        /// "AudioWindow.Populate".
        /// </summary>
        public string FunctionName(string name)
        {
            return string.Format("{0}.{1}", _className, name);
        }

        private void InitializeGUI()
        {
            // These runtime settings override the designer values: alternating colors and word
            // wrap are turned off and the row header is activated. Column 1 holds labels, so it is
            // registered with the grid as read-only.
            glacialListViewMessages.AlternatingColors = false;
            glacialListViewMessages.WordWrap = false;
            glacialListViewMessages.ActivateRowHeader = true;
            glacialListViewMessages.AddReadOnlyColumn(ColumnIndexLabel);
            glacialListViewMessages.ActivateTransparentSelection();
            // Install Glacial extesion
            glacialListViewMessages.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        private void InitializeContextMenus()
        {
            // Click handlers are attached here rather than in the designer. Both play items share
            // one handler, which tells cell playback from row playback by the item's Tag, "Cell"
            // or "Row", set in the designer.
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
            playCellGridBasedtoolStripMenuItem.Click += PlayCellOrRowGridBasedtoolStripMenuItem_Click;
            playRowGridBasedtoolStripMenuItem.Click += PlayCellOrRowGridBasedtoolStripMenuItem_Click;
        }

        private void PopulateDropDownResources()
        {
            // Delegates to the one resource builder, which is also rerun on every language change.
            PopulateDropDownResourcesAudioGroupType();
        }

        private void PopulateDropDownResourcesAudioGroupType()
        {
            // Builds the message choices for the selected language and registers the same list
            // under keys 2 to 5, one per message column. With no glossaries, no selected language,
            // or no glossary for that culture, the list is empty.
            var addItems = new List<DropDownItem>();

            if (_audioGlossariesTable.Count > 0)
            {
                var comboboxSelected = (DropDownItem)comboBoxLanguages.SelectedItem;
                if (comboboxSelected != null)
                {
                    var cultureInfo = (CultureInfo)comboboxSelected.Value;
                    if (_audioGlossariesTable.ContainsKey(cultureInfo.Name))
                    {
                        var glossary = _audioGlossariesTable[cultureInfo.Name];

                        if (glossary != null)
                        {
                            foreach (var item in glossary.Messages)
                            {
                                // Each entry pairs the message index, used as the stored value,
                                // with the glossary message's ToString text.
                                var i = new DropDownItem(item.Index, item.ToString());

                                addItems.Add(i);
                            }
                        }
                    }
                }
            }

            // The keys match ColumnIndexMsg1 to ColumnIndexMsg4, which
            // OnGlacialListViewBeforeCellEdit and GetScreenArticle use to fetch these lists.
            _assistant.AddDropDownResources(2, addItems);
            _assistant.AddDropDownResources(3, addItems);
            _assistant.AddDropDownResources(4, addItems);
            _assistant.AddDropDownResources(5, addItems);
        }

        public void FireRequestTransferEvent(Bundle bundle)
        {
            // Raises RequestTransfer only when there is a bundle and at least one subscriber; a
            // null bundle from the assistant is dropped silently.
            if (bundle != null)
            {
                if (RequestTransfer != null)
                {
                    RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }
        }

        private Control GetControlBased()
        {
            // Finds the control the control-based menu was opened on. Inner NumericUpDown and
            // TextBox parts are walked up to their Ranged wrapper, because the wrapper is the
            // control linked to a variant item. The other listed types, and any type not listed,
            // are returned unchanged. The result is null when the menu has no source control.
            var parent_control = contextMenuStripControlBased.SourceControl;
            if (parent_control == null)
            {
                return parent_control;
            }

            if (parent_control.GetType() == typeof(NumericUpDown))
            {
                parent_control = _assistant.GetRecursiveControl(parent_control, typeof(RangedNumericUpDown));
            }
            else if (parent_control.GetType() == typeof(TextBox))
            {
                parent_control = _assistant.GetRecursiveControl(parent_control, typeof(RangedTextBox));
            }
            else if (parent_control.GetType() == typeof(RangedNumericUpDown))
            {
                // INGORE ACTION
            }
            else if (parent_control.GetType() == typeof(RangedTextBox))
            {
                // INGORE ACTION
            }
            else if (parent_control.GetType() == typeof(CheckBox))
            {
                // INGORE ACTION
            }
            else if (parent_control.GetType() == typeof(ComboBox))
            {
                // INGORE ACTION
            }

            return parent_control;
        }

        private Control GetGridBased()
        {
            // The grid menu is attached only to the message grid, so callers cast the result to
            // GLListView.
            return contextMenuStripGridBased.SourceControl;
        }

        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Restores defaults for the grid's cells through the assistant, then clears the cell
            // selection after the request has been raised.
            Control control = GetGridBased();

            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            // The column under the mouse sets the scope. Column 0, the number column, builds the
            // bundle with GenerateBandleAll; any other column uses GenerateBandle. The column is
            // read from the grid field before the null check on the source control.
            var column_index = glacialListViewMessages.GetCurrentMouseCellColumn();
            if (control != null)
            {
                Bundle bundle = null;
                if (column_index != ColumnIndexNumber)
                {
                    bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                }
                else
                {
                    bundle = _assistant.GenerateBandleAll(this, control, tagOperationDirection.Receive);
                }
                FireRequestTransferEvent(bundle);
                

                ((GLListView)control).ClearCellSelection();
            }
        }

        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Sets the clipboard only when the assistant returns text. Any exception, such as a
            // busy clipboard, is logged instead of being shown.
            try
            {
                Control control = GetGridBased();

                if (control != null)
                {
                    var clips = _assistant.ClipText(control);
                    if (clips.Length > 0)
                    {
                        Clipboard.SetText(clips);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (control != null)
            {
                // The assistant validates the grid before the send. A send from the number column
                // goes ahead with GenerateBandleAll whatever the validation result. Any other
                // column needs a passing validation; otherwise the warning box below appears and
                // nothing is raised.
                var column_index = glacialListViewMessages.GetCurrentMouseCellColumn();
                var validate = _assistant.ValidateChildren((GLListView)control);
                if ((column_index == ColumnIndexNumber) || (validate == true))
                {
                    Bundle bundle = null;
                    if (column_index != ColumnIndexNumber)
                    {
                        bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    }
                    else
                    {
                        bundle = _assistant.GenerateBandleAll(this, control, tagOperationDirection.Send);
                    }
                    FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();

                    // Returning here skips the warning, which is reached only when a send is
                    // refused.
                    return;
                }

                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Restore defaults and receive on a single control skip validation, unlike send; they
            // need only a control that can be resolved.
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Same as the grid copy, but without the exception handler around the clipboard call.
            Control control = GetControlBased();

            if (control != null)
            {
                var clips = _assistant.ClipText(control);
                if (clips.Length > 0)
                {
                    Clipboard.SetText(clips);
                }
            }
        }

        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // Validates the control's children first. If the check fails, the invalid-data
                // warning is shown and no bundle is raised.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        // ### CONTROL BASED CONTEXT MENU ###

        private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The flags start false, so a control with no linked item or no command leaves the
            // send, receive and restore-defaults items disabled. The command's traffic sets the
            // direction flags, and any command at all is enough for restore defaults.
            bool traffic_up_allow = false;
            bool traffic_down_allow = false;
            bool traffic_any_allow = false;

            Control control = GetControlBased();
            if (control != null)
            {
                VariantItem item = _assistant.GetItem(control);
                if (item != null)
                {
                    Command command = _assistant.GetCommand(item);
                    if (command != null)
                    {
                        traffic_up_allow = (command.Traffic == tagTraffic.Send) || (command.Traffic == tagTraffic.All);
                        traffic_down_allow = (command.Traffic == tagTraffic.Receive) || (command.Traffic == tagTraffic.All);
                        traffic_any_allow = true;
                    }
                }
            }

            // While offline, both transfer items are disabled whatever the permissions; restore
            // defaults does not depend on the online state.
            sendControlBasedToolStripMenuItem.Enabled = (_online == true) ? (_authorize_screen.AllowSend == true) && (traffic_down_allow == true) : false;
            receiveControlBasedToolStripMenuItem.Enabled = (_online == true) ? (_authorize_screen.AllowReceive == true) && (traffic_up_allow == true) : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_authorize_screen.AllowRestoreDefaults == true) && (traffic_any_allow == true);
        }

        // ### GRID BASED CONTEXT MENU ###

        private void ContextMenuStripGridBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This menu is attached only to the grid, so the source control is cast directly.
            var senderParent = (ContextMenuStrip)sender;
            var glv = (GLListView)senderParent.SourceControl;
            var glvItem = glv.GetCurrentMouseCell();
            // With no cell under the mouse, the menu is cancelled and does not open.
            if (glvItem == null)
            {
                e.Cancel = true;
                return;
            }

            // X of the location is the column and Y is the row index into Items.
            var location = glv.GetLocationByCell(glvItem);

            int glvCol = location.X;

            int glvRow = location.Y;

            var glvItemRow = glv.Items[glvRow];

            bool row_header_selected = glv.IsRowHeaderColumn(glv.GetCurrentMouseCellColumn());
            bool readonly_columns_selected = _assistant.CheckSelectedCellsReadonlyColumn(glv);

            // Send is never offered on the label column.
            sendGridBasedtoolStripMenuItem.Enabled = (_online == true) ? (_authorize_screen.AllowSend == true && glvCol != ColumnIndexLabel) : false;

            // Receive is refused only for the label column while the macro selector is chosen.
            // Macro labels come from a resource string plus the row number in Linkage, not from a
            // bank item.
            bool isReceiveEnable = (int)((DropDownItem)comboBoxAudioSelector.SelectedItem).Value == AudioSelectorMacro && glvCol == ColumnIndexLabel ? false : true;

            receiveGridBasedtoolStripMenuItem.Enabled = (_online == true) ? (_authorize_screen.AllowReceive == true && isReceiveEnable) : false;

            // Restore defaults is blocked when the selected cells include a read-only column or
            // the mouse is on the row header.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = (_authorize_screen.AllowRestoreDefaults == true) && (readonly_columns_selected == false) && (row_header_selected == false);

            // Copy is allowed only when at most one cell is selected.
            copyTextGridBasedtoolStripMenuItem.Enabled = (glv.SelectedCells.Count <= 1);

            // Number and label cells carry no voice index; for a message cell, play cell depends
            // on the index in the cell's text.
            if ((glvCol == ColumnIndexNumber) || (glvCol == ColumnIndexLabel))
            {
                playCellGridBasedtoolStripMenuItem.Enabled = false;
            }
            else
            {
                playCellGridBasedtoolStripMenuItem.Enabled = EnDisplayCellGridBasedtoolStripMenuItem(glvItem);
            }

            // Play row is enabled when any message cell in the row holds an index other than the
            // one in glossary entry 0.
            playRowGridBasedtoolStripMenuItem.Enabled = EnDisplayRowGridBasedtoolStripMenuItem(glvItemRow);
        }

        // ### 'On Validated' EVENT'S HANDLER ###

        private void Linkage(Control control, VariantItem item)
        {
            // Binds a standalone checkbox or combo box to its bank item through the assistant,
            // passing the device version.
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        private GLVSubItem Linkage(int selector, int row, int column, VariantItem item)
        {
            // Builds one grid cell for the given selector, row and column, and registers the link
            // with the assistant. For example, macro row 0 in the label column gets
            // "<AUDIO_MACRO_TEXT> 1" in the read-only color. Other selectors show the label item's
            // value, which must be a string. Message columns get their text from the assistant for
            // the item's integer value.
            var subItem = new GLVSubItem();

            var setColorFlag = true;
            if (item != null)
            {
                switch (column)
                {
                    case ColumnIndexNumber:
                        break;

                    case ColumnIndexLabel:
                        if (selector == AudioSelectorMacro)
                        {
                            subItem.Text = string.Format("{0} {1}", Resources.AUDIO_MACRO_TEXT, row + 1);
                            subItem.BackColor = ColorStylePicker.ReadOnlyColor;
                        }
                        else
                        {
                            subItem.Text = (string)item.Value;
                        }

                        setColorFlag = false;
                        break;

                    case ColumnIndexMsg1:
                    case ColumnIndexMsg2:
                    case ColumnIndexMsg3:
                    case ColumnIndexMsg4:
                        _assistant.AssignSubItemText(subItem, column, (int)item.Value);
                        break;
                }

                // The link is recorded by row and column, the same pair that Validate and SetValue
                // take later. The item's value is stored on the cell so that GetSubItemValue can
                // read it back.
                _assistant.Linkage(row, column, item);
                _assistant.StoreSubItemValue(subItem, item);
                _assistant.SetColor(column, subItem, item, setColorFlag);
            }
            else
            {
                // A missing bank item gives an empty cell marked invalid.
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        // ### SYSTEM CUSTOM VALIDATION ###

        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            // Checks every cell except those in the number and label columns. Each cell is
            // validated and colored; the loop goes on after a failure so every invalid cell is
            // marked. A single failure cancels validation of the grid.
            var glv = (GLListView)sender;

            var valid = true;
            foreach (GLVItem item in glv.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    // IndexOf gives the column position, and the row index is found the same way
                    // from Items.
                    var columnIndex = item.SubItems.IndexOf(subItem);
                    if (columnIndex != ColumnIndexNumber & columnIndex != ColumnIndexLabel)
                    {
                        var rowIndex = glv.Items.IndexOf(item);
                        var result = _assistant.Validate(rowIndex, columnIndex, _assistant.GetSubItemValue(subItem));
                        valid &= result;
                        Validator.SetColor(subItem, result);
                    }
                }
            }

            if (valid == false)
            {
                e.Cancel = true;
            }
        }

        // ##########################################################
        //
        // IScreen: Interface
        //
        // ##########################################################

        #region IScreen

        // ### PROPERTIES ###

        public Guid ScreenId { get { return _screenID; } }

        /// <summary>
        /// Always false.
        /// </summary>
        public bool OnlineBinding { get { return false; } }

        // ### PUBLIC METHODES ###

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // Convenience overload; the result code is discarded.
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // A receive asks only for the voice module type item from the bank. Every other
            // direction returns the assistant's items filtered with NormalOnly. Populate must have
            // set _bank before this is called.
            if (direction == tagOperationDirection.Receive)
            {
                VariantItem item = _bank.GetItem(VariantNames.VoiceModule.GetTypes);
                return new List<VariantItem>()
                {
                    item
                };
            }
            else
            {
                var biggenList = new List<VariantItem>();
                if (direction == tagOperationDirection.Receive)
                {
                    VariantItem moduleAlloc = _bank.GetItem(VariantNames.VoiceModule.GetTypes);
                    if (moduleAlloc != null)
                    {
                        if (moduleAlloc.Value != null)
                        {
                            // Device requested NOT to alloc Voice Module
                            if (moduleAlloc.Value.ToString().Trim() == "NONE")
                            {
                                biggenList.Add(_bank.GetItem(CommandsText.CommandClock));
                            }
                            else
                            {
                                biggenList = _assistant.GetItems(TagItemFilter.NormalOnly);
                            }
                        }
                        else
                        {
                            biggenList = _assistant.GetItems(TagItemFilter.NormalOnly);
                        }
                    }
                    else
                    {
                        biggenList = _assistant.GetItems(TagItemFilter.NormalOnly);
                    }
                }
                else
                {
                    biggenList = _assistant.GetItems(TagItemFilter.NormalOnly);
                }

                return biggenList;
            }
        }

        public Registration Populate(BankStorage bank)
        {
            // Calls the full overload with no save request and an unknown dispatcher.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }


        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Layout stays suspended for the whole fill. The language combo and the assistant are
            // cleared first, so a second Populate starts empty. Without a device, only the
            // checkbox and selector links are made; label and message items are loaded only if
            // SetDevice ran first.
            _assistant.SuspendLayout(this);

            try
            {
                comboBoxLanguages.Items.Clear();
                _assistant.Clear();

                if (_device != null)
                {
                    _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: (_device != null");
                    _bank = bank;
                    // Read before the language list is filled, because that fill compares each
                    // code with this value to pick the selection.
                    _voiceLang = bank.GetItem(VariantNames.System.VoiceLanguage).Value.ToString().Trim();

                    if (_voiceLang != null)
                    {
                        _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: _voiceLang = " + _voiceLang);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: _voiceLang == null");
                    }

                    // Filling the list sets a selected index, which fires
                    // comboBoxLanguages_SelectedIndexChanged and rebuilds the message drop-downs.
                    FillAudioLanguageDropDownListOnVoiceModuleAlloc(bank.GetItem(VariantNames.System.VoiceLanguageList).Value.ToString().Trim());

                    // Zones
                    for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                    {
                        // Labels are added as Stored items, the same behavior PopulateMessages
                        // uses to fetch them back. Each loop runs once per unit with 1-based
                        // variant names; for example, 8 zones give zone labels 1 to 8, each with
                        // four messages.
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage1(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage2(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage3(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetZoneMessage4(i + 1)));
                    }

                    // Partitions
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage1(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage2(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage3(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetPartitionMessage4(i + 1)));
                    }

                    // Outputs
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage1(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage2(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage3(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetOutputMessage4(i + 1)));
                    }

                    // Macros have no label item; Linkage generates their label text.
                    for (int i = 0; i < _device.Panel.Quantities.Macro; ++i)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage1(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage2(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage3(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Audio.GetMacroMessage4(i + 1)));
                    }
                }

                // The checkbox links are made whether or not a device is set.
                Linkage(checkBoxIntruderAlarm, bank.GetItem(VariantNames.Audio.IntruderAlarm));
                Linkage(checkBoxFireAlarm, bank.GetItem(VariantNames.Audio.FireAlarm));
                Linkage(checkBoxEmergency, bank.GetItem(VariantNames.Audio.Emergancy));
                Linkage(checkBoxPanicAlarm, bank.GetItem(VariantNames.Audio.PanicAlarm));
                Linkage(checkBoxTamperAlarm, bank.GetItem(VariantNames.Audio.TamperAlarm));
                Linkage(checkBoxEnvironmentAlarm, bank.GetItem(VariantNames.Audio.EnvironmentAlarm));
                Linkage(checkBoxAwayArm, bank.GetItem(VariantNames.Audio.AwayArm));
                Linkage(checkBoxStayArm, bank.GetItem(VariantNames.Audio.StayArm));
                Linkage(checkBoxDisarm, bank.GetItem(VariantNames.Audio.Disarm));
                Linkage(checkBoxAudibleStatus, bank.GetItem(VariantNames.Audio.AudibleStatus));
                Linkage(checkBoxEntryExit, bank.GetItem(VariantNames.Audio.ExitEntry));
                Linkage(checkBoxAutoArm, bank.GetItem(VariantNames.Audio.AutoArm));
                Linkage(checkBoxOutputOnOff, bank.GetItem(VariantNames.Audio.OutputOnOff));
                Linkage(checkBoxWalkTest, bank.GetItem(VariantNames.Audio.WalkTest));

                // COMBOS

                _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: before Collector.Populate(comboBoxAudioSelector...");
                // The selector combo is refilled and linked to the bank's AudioSelect item. Any
                // selection change on it runs comboBoxSelectMessages_SelectedIndexChanged, which
                // rebuilds the grid rows.
                Collector.Populate(comboBoxAudioSelector, DropDownResourceManager.GetAudioSelector(), true);
                Linkage(comboBoxAudioSelector, bank.GetItem(VariantNames.Audio.AudioSelect));
                _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: after Linkage(comboBoxAudioSelector...");

                // Layout is resumed here on success. After an exception the catch logs the error
                // and resumes layout.
                _assistant.ResumeLayout(this);

                // The save flag is raised only after a successful fill.
                if (needSave)
                {
                    _assistant.NeedSave();
                }

                // PopulateFinished is raised only on success; the catch path skips it.
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
                }
            }
            catch (Exception ex)
            {
                // Logs the line number of the current frame together with the exception message.
                var currentStackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixLoggingClass.ApplLog.Error(string.Format("In Line{0}, {1}", currentStackFrame.GetFileLineNumber(), ex.Message), FunctionName("Populate"));
                _assistant.ResumeLayout(this);
            }

            _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodBase.GetCurrentMethod().Name, 1, "Populate: exit");
            // A registration is returned on both the success and the error path.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            // Forwards to the single-argument overload, which has an empty body.
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        public void Post(VariantItem Item)
        {
            // Items with an empty variant name are ignored and do not raise PostFinished.
            if (Item.VariantName == string.Empty)
                return;

            Control linkedControl = null;
            int rowIndex = 0;
            int columnIndex = 0;
            int glvCol = 0;

            // Standalone controls are searched first; a match relinks the control and marks the
            // screen unsaved. Otherwise the grid is searched for the item's position, and the cell
            // is rebuilt for the current selector.
            if (_assistant.SearchElement(Item, ref linkedControl))
            {
                Linkage(linkedControl, Item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(Item, ref rowIndex, ref columnIndex, ref glvCol))
            {
                // The selector is needed because Linkage builds macro labels differently from the
                // other labels.
                var selectedMessages = (int)((DropDownItem)comboBoxAudioSelector.SelectedItem).Value;

                var subItem = Linkage(selectedMessages, columnIndex, glvCol, Item);

                _assistant.UpdateGLVSubItem(glacialListViewMessages, columnIndex, glvCol, subItem);

                _assistant.NeedSave();

                // The assistant's bank copy is updated as well, so a later PopulateMessages
                // rebuilds the cell with the posted value.
                _assistant.Bank.SetValue(Item.VariantName, Item.Value);
            }

            // PostFinished fires for every item with a non-empty name, whether or not it was
            // found.
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
        {
            // SetDevice must run first. Screens are matched by full type name, the same string
            // Signature returns. If the device has no entry, the previous authorization is kept.
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                var screen_signature = GetType().FullName;
                _authorize_screen = device.GetScreen(screen_signature);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorize_screen;
            }
        }

        public void SetDevice(Device device)
        {
            // The device is shared with the assistant; its Quantities set the loop counts in
            // Populate, PopulateMessages and the article.
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsValidate(bool forceIgnoreSave)
        {
            // The ignore-save flag applies only during this ValidateChildren call and is reset to
            // false right afterwards.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            var result = this.ValidateChildren();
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

        public VariantItem GetItemByControl(object obj)
        {
            // Always null.
            return null;
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus Status, List<object> Arguments)
        {
        }

        public bool Editable
        {
            set
            {
                // Locking happens when the screen is not editable, with panel1 and the grid passed
                // to the assistant as exception controls.
                _editable = value;

                Control[] exceptionControls = { panel1, glacialListViewMessages };
                _assistant.LockControls(!_editable, exceptionControls);
            }
            get
            {
                return _editable;
            }
        }

        bool IScreen.ExitProgrammingFlag
        {
            // Explicit interface implementation that forwards to the FormEx property.
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        public string Signature
        {
            get
            {
                // The full type name, which is also the key SetAutorization uses to find the
                // screen.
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

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get
            {
                return true;
            }
        }

        public bool Verified
        {
            get
            {
                return true;
            }
        }

        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public ScreenTraffic Traffic
        {
            get
            {
                // A new object on each read, with multiple send and multiple receive both off.
                var traffic = new ScreenTraffic
                {
                    MultipleReceive = false,
                    MultipleSend = false
                };
                return traffic;
            }
        }

        public Specific Specific
        {
            get
            {
                return new Specific();
            }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate assistant is used here only to trim label text.
            var assitant = new Assistant();

            var screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assitant.TrimLabelText(Text));

            // g_index numbers the groups and index numbers the fields within the first group.
            // g_index carries on into the message groups, so those start at 2.
            int g_index = 1;
            int index = 1;
            //1
            var group = new Group(g_index++, assitant.TrimLabelText(label2.Text));
            // Fourteen checkbox fields, numbered 1 to 14 in display order.
            group.Add(index, new Filed(index++, checkBoxIntruderAlarm, VariantNames.Audio.IntruderAlarm));
            group.Add(index, new Filed(index++, checkBoxFireAlarm, VariantNames.Audio.FireAlarm));
            group.Add(index, new Filed(index++, checkBoxEmergency, VariantNames.Audio.Emergancy));
            group.Add(index, new Filed(index++, checkBoxPanicAlarm, VariantNames.Audio.PanicAlarm));
            group.Add(index, new Filed(index++, checkBoxTamperAlarm, VariantNames.Audio.TamperAlarm));
            group.Add(index, new Filed(index++, checkBoxEnvironmentAlarm, VariantNames.Audio.EnvironmentAlarm));
            group.Add(index, new Filed(index++, checkBoxAwayArm, VariantNames.Audio.AwayArm));
            group.Add(index, new Filed(index++, checkBoxStayArm, VariantNames.Audio.StayArm));
            group.Add(index, new Filed(index++, checkBoxDisarm, VariantNames.Audio.Disarm));
            group.Add(index, new Filed(index++, checkBoxAudibleStatus, VariantNames.Audio.AudibleStatus));
            group.Add(index, new Filed(index++, checkBoxEntryExit, VariantNames.Audio.ExitEntry));
            group.Add(index, new Filed(index++, checkBoxAutoArm, VariantNames.Audio.AutoArm));
            group.Add(index, new Filed(index++, checkBoxOutputOnOff, VariantNames.Audio.OutputOnOff));
            group.Add(index, new Filed(index++, checkBoxWalkTest, VariantNames.Audio.WalkTest));
            screen.Add(group.Index, group);

            // 2 - 17
            var comboboxSelected = (DropDownItem)comboBoxLanguages.SelectedItem;
            // Adds one group per selector item, headed "<selector text>, <language text>". Without
            // a language selection no message groups are added and an error is logged.
            if (comboboxSelected != null)
            {
                foreach (var audio_messages_item in comboBoxAudioSelector.Items)
                {
                    var audio_messages_selector = (int)((DropDownItem)audio_messages_item).Value;
                    var header_text = string.Format(@"{0}, {1}", ((DropDownItem)audio_messages_item).Text, comboboxSelected.Text);
                    var messages_group = BuildMessagesArticleGroup(audio_messages_selector, g_index++, header_text);
                    screen.Add(messages_group.Index, messages_group);
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error("Audio files not loaded", FunctionName("GetScreenArticle"));
            }

            // Each message variant is tied to its column's drop-down list, keys 2 to 5, so the
            // article carries the choices for the selected language.
            for (int i = 0; i < _device.Panel.Quantities.Macro; ++i)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage1(i + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage2(i + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage3(i + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetMacroMessage4(i + 1), _assistant.GetDropDownResources(5));
            }

            for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage1(i + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage2(i + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage3(i + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetPartitionMessage4(i + 1), _assistant.GetDropDownResources(5));
            }

            for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage1(i + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage2(i + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage3(i + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetOutputMessage4(i + 1), _assistant.GetDropDownResources(5));
            }

            // Zone variants here count expanders as well as zones.
            for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; ++i)
            {
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage1(i + 1), _assistant.GetDropDownResources(2));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage2(i + 1), _assistant.GetDropDownResources(3));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage3(i + 1), _assistant.GetDropDownResources(4));
                screen.AddDropDownItems(VariantNames.Audio.GetZoneMessage4(i + 1), _assistant.GetDropDownResources(5));
            }


            screen.AddIgnoredVariantItems(VariantNames.Audio.AudioSelect);

            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
            // Keyed by CultureId. A culture already present makes Add throw, so calling this twice
            // with the same glossaries fails. The drop-downs are not refreshed here; that happens
            // on the next language change.
            foreach (Glossary item in audio_glossaries)
            {
                _audioGlossariesTable.Add(item.CultureId, item);
            }
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            // The value is only stored here; the menu Opening handlers read it.
            _online = online;
        }

        public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

        #endregion IScreen

        // ##########################################################
        //
        // On Glacial List View Messages
        //
        // ##########################################################

        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            var glv = (GLListView)source;
            // The row comes from the item's position. The value stays null unless the editor is a
            // GComboBox with a selection, in which case the DropDownItem's value is used.
            var rowIndex = glv.Items.IndexOf(args.Item);
            var columnIndex = args.Column;
            object value = null;
            var control = args.Control;
            var glvSubItem = args.Item.SubItems[columnIndex];

            if (control.GetType() == typeof(GComboBox))
            {
                var item = (DropDownItem)((ComboBox)control).SelectedItem;
                if (item != null)
                {
                    value = item.Value;
                }
            }

            // Only valid values are written to the assistant's bank entry. The cell keeps the
            // value and gets the validity color either way, so an invalid choice stays visible
            // until it is corrected.
            var validity = _assistant.ValidateValue(rowIndex, columnIndex, value);

            if (validity == true)
            {
                _assistant.SetValue(rowIndex, columnIndex, value);
            }

            Validator.SetColor(glvSubItem, validity);
            _assistant.StoreSubItemValue(glvSubItem, value);
        }

        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            var glv = (GLListView)source;
            // The editor font follows the form's font.
            args.Control.Font = this.Font;
            var columnIndex = args.Column;
            switch (columnIndex)
            {
                case ColumnIndexMsg1:
                case ColumnIndexMsg2:
                case ColumnIndexMsg3:
                case ColumnIndexMsg4:
                    // Message columns refill the combo from the list registered under the column
                    // index, so it always reflects the current language.
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(args.Column), true);
                    break;
            }
        }

        private string GetFiledColumnText(int column, int index)
        {
            // For example, column 2 with index 3 gives "(3) " followed by that column's header
            // text.
            return String.Format("({0}) {1}", index, glacialListViewMessages.Columns[column].Text);
        }

        private Group BuildMessagesArticleGroup(int audio_selector, int g_index, string text)
        {
            // Field numbers start at 1 in each group. Macros add four fields per row; the other
            // selectors add five, with the label first. For example, partition row 2 gets fields 6
            // to 10.
            var group = new Group(g_index, text);
            int index = 1;
            switch (audio_selector)
            {
                case AudioSelectorMacro:
                    index = 1;
                    for (int i = 0; i < _device.Panel.Quantities.Macro; ++i)
                    {
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg1, (i + 1)), VariantNames.Audio.GetMacroMessage1(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg2, (i + 1)), VariantNames.Audio.GetMacroMessage2(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg3, (i + 1)), VariantNames.Audio.GetMacroMessage3(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg4, (i + 1)), VariantNames.Audio.GetMacroMessage4(i + 1)));
                    }
                    break;

                case AudioSelectorPartition:
                    index = 1;
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                    {
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexLabel, (i + 1)), VariantNames.Partition.GetLabel(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg1, (i + 1)), VariantNames.Audio.GetPartitionMessage1(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg2, (i + 1)), VariantNames.Audio.GetPartitionMessage2(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg3, (i + 1)), VariantNames.Audio.GetPartitionMessage3(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg4, (i + 1)), VariantNames.Audio.GetPartitionMessage4(i + 1)));
                    }
                    break;

                case AudioSelectorOutput:
                    index = 1;
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                    {
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexLabel, (i + 1)), VariantNames.Output.GetOutputLabel(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg1, (i + 1)), VariantNames.Audio.GetOutputMessage1(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg2, (i + 1)), VariantNames.Audio.GetOutputMessage2(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg3, (i + 1)), VariantNames.Audio.GetOutputMessage3(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg4, (i + 1)), VariantNames.Audio.GetOutputMessage4(i + 1)));
                    }
                    break;

                case AudioSelectorZone:
                    index = 1;
                    for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; ++i)
                    {
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexLabel, (i + 1)), VariantNames.Zone.GetLabel(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg1, (i + 1)), VariantNames.Audio.GetZoneMessage1(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg2, (i + 1)), VariantNames.Audio.GetZoneMessage2(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg3, (i + 1)), VariantNames.Audio.GetZoneMessage3(i + 1)));
                        group.Add(index, new Filed(index++, GetFiledColumnText(ColumnIndexMsg4, (i + 1)), VariantNames.Audio.GetZoneMessage4(i + 1)));
                    }
                    break;

                // An unknown selector gives an empty group.
                default:
                    break;
            }
            return group;
        }

        private void PopulateMessages(int audio_selector)
        {
            // Clears the rows and rebuilds them for selector 0 to 3. Each row holds the number,
            // the label and four message cells, in column order. Any other value leaves the grid
            // empty.
            var typeConvert = new SerializeTypeConvert();
            glacialListViewMessages.Items.Clear();

            switch (audio_selector)
            {
                case 0:
                    for (int i = 0; i < _device.Panel.Quantities.Macro; ++i)
                    {
                        var item = new GLVItem();

                        // The 1-based row number is shown as text through SerializeTypeConvert.
                        var subItemNumber = new GLVSubItem(typeConvert.ToString(i + 1));
                        // Macro labels take VariantItem.Empty, and Linkage makes the text itself.
                        var subItemLabel = Linkage(AudioSelectorMacro, i, ColumnIndexLabel, VariantItem.Empty);
                        var subItemMsg1 = Linkage(AudioSelectorMacro, i, ColumnIndexMsg1, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage1(i + 1)));
                        var subItemMsg2 = Linkage(AudioSelectorMacro, i, ColumnIndexMsg2, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage2(i + 1)));
                        var subItemMsg3 = Linkage(AudioSelectorMacro, i, ColumnIndexMsg3, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage3(i + 1)));
                        var subItemMsg4 = Linkage(AudioSelectorMacro, i, ColumnIndexMsg4, _assistant.Bank.GetItem(VariantNames.Audio.GetMacroMessage4(i + 1)));

                        // The add order must match the column constants, because later code finds
                        // columns by sub-item index.
                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemLabel);
                        item.SubItems.Add(subItemMsg1);
                        item.SubItems.Add(subItemMsg2);
                        item.SubItems.Add(subItemMsg3);
                        item.SubItems.Add(subItemMsg4);

                        glacialListViewMessages.Items.Add(item);
                    }
                    break;

                case 1:
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; ++i)
                    {
                        var item = new GLVItem();

                        var subItemNumber = new GLVSubItem(typeConvert.ToString(i + 1));
                        // Labels are fetched with Stored behavior, the same way Populate added
                        // them.
                        var subItemLabel = Linkage(AudioSelectorPartition, i, ColumnIndexLabel, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(i + 1), TagItemBehavior.Stored));
                        var subItemMsg1 = Linkage(AudioSelectorPartition, i, ColumnIndexMsg1, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage1(i + 1)));
                        var subItemMsg2 = Linkage(AudioSelectorPartition, i, ColumnIndexMsg2, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage2(i + 1)));
                        var subItemMsg3 = Linkage(AudioSelectorPartition, i, ColumnIndexMsg3, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage3(i + 1)));
                        var subItemMsg4 = Linkage(AudioSelectorPartition, i, ColumnIndexMsg4, _assistant.Bank.GetItem(VariantNames.Audio.GetPartitionMessage4(i + 1)));

                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemLabel);
                        item.SubItems.Add(subItemMsg1);
                        item.SubItems.Add(subItemMsg2);
                        item.SubItems.Add(subItemMsg3);
                        item.SubItems.Add(subItemMsg4);

                        glacialListViewMessages.Items.Add(item);
                    }
                    break;

                case 2:
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                    {
                        var item = new GLVItem();

                        var subItemNumber = new GLVSubItem(typeConvert.ToString(i + 1));
                        var subItemLabel = Linkage(AudioSelectorOutput, i, ColumnIndexLabel, _assistant.Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TagItemBehavior.Stored));
                        var subItemMsg1 = Linkage(AudioSelectorOutput, i, ColumnIndexMsg1, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage1(i + 1)));
                        var subItemMsg2 = Linkage(AudioSelectorOutput, i, ColumnIndexMsg2, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage2(i + 1)));
                        var subItemMsg3 = Linkage(AudioSelectorOutput, i, ColumnIndexMsg3, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage3(i + 1)));
                        var subItemMsg4 = Linkage(AudioSelectorOutput, i, ColumnIndexMsg4, _assistant.Bank.GetItem(VariantNames.Audio.GetOutputMessage4(i + 1)));

                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemLabel);
                        item.SubItems.Add(subItemMsg1);
                        item.SubItems.Add(subItemMsg2);
                        item.SubItems.Add(subItemMsg3);
                        item.SubItems.Add(subItemMsg4);

                        glacialListViewMessages.Items.Add(item);
                    }
                    break;

                case 3:
                    for (int i = 0; i < _device.Panel.Quantities.Zones; ++i)
                    {
                        var item = new GLVItem();

                        var subItemNumber = new GLVSubItem(typeConvert.ToString(i + 1));
                        var subItemLabel = Linkage(AudioSelectorZone, i, ColumnIndexLabel, _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored));
                        var subItemMsg1 = Linkage(AudioSelectorZone, i, ColumnIndexMsg1, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage1(i + 1)));
                        var subItemMsg2 = Linkage(AudioSelectorZone, i, ColumnIndexMsg2, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage2(i + 1)));
                        var subItemMsg3 = Linkage(AudioSelectorZone, i, ColumnIndexMsg3, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage3(i + 1)));
                        var subItemMsg4 = Linkage(AudioSelectorZone, i, ColumnIndexMsg4, _assistant.Bank.GetItem(VariantNames.Audio.GetZoneMessage4(i + 1)));

                        item.SubItems.Add(subItemNumber);
                        item.SubItems.Add(subItemLabel);
                        item.SubItems.Add(subItemMsg1);
                        item.SubItems.Add(subItemMsg2);
                        item.SubItems.Add(subItemMsg3);
                        item.SubItems.Add(subItemMsg4);

                        glacialListViewMessages.Items.Add(item);
                    }
                    break;
            }
        }

        private void comboBoxSelectMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, no rows are rebuilt.
            if (((ComboBox)sender).SelectedItem == null)
            {
                return;
            }

            // The item's value is one of the AudioSelector constants.
            int audio_selector = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;
            PopulateMessages(audio_selector);
        }

        private void comboBoxLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Drop-down lists for the new language are rebuilt before the grid rows are
            // regenerated for the current selector.
            PopulateDropDownResourcesAudioGroupType();
            comboBoxSelectMessages_SelectedIndexChanged(comboBoxAudioSelector, e);
        }

        #region Public Methods

        /// <summary>
        /// This method get a flag from screen to send command(Macro,Zone,PZone,Output (Serialize/Deserialize) to panel.
        /// </summary>
        /// <param name="Bank"></param>
        /// <param name="Online"></param>
        /// <returns>True to send</returns>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // Always true, whatever the bank or the online state.
            return true;
        }

        //Load all voice files (.smx files and .wma files) at startup
        private void LoadSmxAndVoiceFiles()
        {
            try
            {
                // For example, the base directory followed by "Devices\LightSys\Voice\".
                string xFileNamePath = Path.Combine(LightSysFolder, VoiceFolder);
                string xFileNamePath1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, xFileNamePath);

                // A false result is only logged; construction carries on with whatever was loaded.
                if (false == GetSmxAndVoiceFiles(xFileNamePath1))
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Could not load voice files, path {0}", xFileNamePath1), MethodInfo.GetCurrentMethod().Name);
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }
        }

        public void LoadVmx()
        {
            try
            {
                // Same folder as the constructor scan. Results go into the same table, so a
                // culture already loaded makes Add throw inside the scan, where it is logged for
                // that folder.
                string xFileNamePath = Path.Combine(LightSysFolder, VoiceFolder);
                string xFileNamePath1 = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, xFileNamePath);

                if (false == GetVmxFiles(xFileNamePath1))
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Could not load vmx files, path {0}", xFileNamePath1), MethodInfo.GetCurrentMethod().Name);
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }
        }

        #endregion Public Methods

        private bool GetSmxAndVoiceFiles(string path)
        {
            // Depth-first walk using an explicit stack. Only subfolders are examined, not the
            // starting folder itself; each needs exactly one .smx and at least one .wma. More than
            // one .smx stops the whole walk and returns false. A folder that cannot be listed sets
            // the result to false, but the walk goes on.
            var result = true;
            var stack = new Stack<string>();

            stack.Push(path);

            while (stack.Count > 0)
            {
                string dir = stack.Pop();

                try
                {
                    foreach (string folder in Directory.GetDirectories(dir))
                    {
                        var xSmxFile = Directory.GetFiles(folder, SmxExtension);
                        var xVoiceFile = Directory.GetFiles(folder, WMA_EXTENSION);

                        if (xSmxFile.Length != 0)
                        {
                            if (xVoiceFile.Length != 0)
                            {
                                // Stops at once; folders loaded before this one stay in the table.
                                if (xSmxFile.Length >= 2)
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 smx file in {0}", folder), MethodInfo.GetCurrentMethod().Name);
                                    return false;
                                }

                                _ralnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", xSmxFile[0]), MethodInfo.GetCurrentMethod().Name);

                                try
                                {
                                    var doc = XMLE.ReadFromFile(xSmxFile[0]);
                                    if (doc != null)
                                    {
                                        var glossary = new Glossary(doc);
                                        // Stored so that playback builds file paths inside this
                                        // folder.
                                        glossary.smxFilePath = folder;
                                        // A culture already present makes Add throw; the catch
                                        // below logs it and the walk continues.
                                        _audioFilesTable.Add(glossary.CultureId, glossary);
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
                                }
                            }
                            else
                            {
                                var xMsg = string.Format("wave file not found, file {0}", folder);
                                _ralnotixLoggingClass.ApplLog.Error(xMsg, MethodInfo.GetCurrentMethod().Name);
                            }
                        }
                        else
                        {
                            var xMsg = string.Format("smx file not found, Path {0} Directory {1}", path, folder);
                            _ralnotixLoggingClass.ApplLog.Error(xMsg, MethodInfo.GetCurrentMethod().Name);
                        }

                        // Every subfolder is pushed, whether or not it was valid, so nested
                        // folders are searched too.
                        stack.Push(folder);
                    }
                }
                catch (Exception Ex)
                {
                    result = false;
                    _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
                }
            }
            return result;
        }

        private bool GetVmxFiles(string path)
        {
            // Same walk as GetSmxAndVoiceFiles but for .vmx files. No voice files are required,
            // and the folder is stored in vmxFilePath.
            var result = true;
            var stack = new Stack<string>();

            stack.Push(path);

            while (stack.Count > 0)
            {
                string dir = stack.Pop();

                try
                {
                    foreach (string folder in Directory.GetDirectories(dir))
                    {
                        var xVmxFile = Directory.GetFiles(folder, VmxExtension);

                        if (xVmxFile.Length != 0)
                        {
                            if (xVmxFile.Length >= 2)
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("There is more then 1 vmx file in {0}", folder), MethodInfo.GetCurrentMethod().Name);
                                return false;
                            }

                            _ralnotixLoggingClass.ApplLog.Information(string.Format("loading voice {0}", xVmxFile[0]), MethodInfo.GetCurrentMethod().Name);

                            try
                            {
                                var doc = XMLE.ReadFromFile(xVmxFile[0]);
                                if (doc != null)
                                {
                                    var glossary = new Glossary(doc);
                                    glossary.vmxFilePath = folder;
                                    _audioFilesTable.Add(glossary.CultureId, glossary);
                                }
                            }
                            catch (Exception Ex)
                            {
                                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
                            }
                        }
                        else
                        {
                            var xMsg = string.Format("smx file not found, Path {0} Directory {1}", path, folder);
                            _ralnotixLoggingClass.ApplLog.Error(xMsg, MethodInfo.GetCurrentMethod().Name);
                        }

                        stack.Push(folder);
                    }
                }
                catch (Exception Ex)
                {
                    result = false;
                    _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
                }
            }
            return result;
        }

        // *.wav1.wav,*.wav2.wav,*.wav3.wav,*.wav4.wav
        private List<String> CreateWavFileList(string wavFileName)
        {
            // Splits on commas without trimming. For example, "a,b" gives "a" and "b"; text
            // without commas gives a single entry.
            var WavFileList = new List<string>();

            try
            {
                foreach (string fileNameItem in wavFileName.Split(','))
                {
                    WavFileList.Add(fileNameItem);
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return WavFileList;
        }

        // Play audio file/s
        // <param name="fileNamesList">the file names list: FileName and gridCollumsr</param>
        // <returns></returns>
        private int PlayFiles(Dictionary<AudioFileInput, int> fileNamesList)
        {
            try
            {
                // Plays the entries one by one with a new Windows Media Player instance; each
                // value is the pause in milliseconds after that file. The loops pump messages with
                // DoEvents and busy-wait, so the form stays responsive, but the handler does not
                // return until all playback ends. Both paths return 0.
                var soundPlayer = new WindowsMediaPlayer();

                foreach (var fileNameGridCol in fileNamesList)
                {
                    soundPlayer.URL = fileNameGridCol.Key.FileName;

                    soundPlayer.controls.play();

                    while (true)
                    {
                        // Waits for the stopped state before the pause starts.
                        if (soundPlayer.playState == WMPPlayState.wmppsStopped)
                        {
                            break;
                        }

                        Application.DoEvents();
                    }

                    // The pause is a busy loop on a stopwatch.
                    var pause = Stopwatch.StartNew();
                    while (pause.ElapsedMilliseconds < fileNameGridCol.Value)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return 0;
        }

        // Play audio file/s with duration between 2 files
        // fileNamesList: the file names list without AudioFileInput.GridColumn
        // delayInSecBetweenFiles : in miliseconds
        // <returns></returns>
        private int PlayFiles(List<String> fileNamesList, int delayInSecBetweenFiles)
        {
            try
            {
                // Wraps the plain names into keys with GridColumn numbered 1, 2, 3 and so on, so
                // repeated names still give distinct keys. Every file gets the same pause.
                var NewFileNameGridColumnList = new Dictionary<AudioFileInput, int>();

                int NewAudioFileInputValue = 1;

                foreach (var fileNameItem in fileNamesList)
                {
                    AudioFileInput fileName;
                    fileName.FileName = fileNameItem;
                    fileName.GridColumn = NewAudioFileInputValue++;
                    NewFileNameGridColumnList.Add(fileName, delayInSecBetweenFiles);
                }

                return PlayFiles(NewFileNameGridColumnList);
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return 0;
        }

        // Returns the audio file names of the specific item, Etc: Cell/Row
        // item: cell's item
        // cultureName: voice language
        private List<String> GridItem2AudioFileName(GLVSubItem item, string cultureName)
        {
            // Returns full paths of the voice files for a cell's voice index in one culture. A
            // null item, index 0, or an index missing from the glossary gives an empty list. A
            // culture missing from the table throws; the exception is logged and the result is
            // also empty.
            var rList = new List<string>();

            try
            {
                if (item != null)
                {
                    var glosaryObj = _audioFilesTable[cultureName];
                    if (glosaryObj != null)
                    {
                        int voiceIndex = GetVoiceIndex(item.Text);

                        if (voiceIndex == 0)
                        {
                            return rList;
                        }

                        if (glosaryObj._dictionary.ContainsKey(voiceIndex))
                        {
                            foreach (var wavItem in CreateWavFileList(glosaryObj._dictionary[voiceIndex].Text))
                            {
                                // The path is smxFilePath, a backslash, the file name and ".wma";
                                // for example, name "a" gives "<folder>\a.wma".
                                var xFileName = glosaryObj.smxFilePath + "\\" + wavItem + WMA_EXTENSION_PLAY;
                                rList.Add(xFileName);
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(string.Format("error getting audio file table, culture name {0}", cultureName), FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return rList;
        }

        // Get audio file name/s and play the file/s on current grid's cell or row
        private void PlayCellOrRowGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when voice files were loaded, a language is selected and that language
                // has a glossary on disk; each failed check logs and returns.
                Control control = GetGridBased();

                if (control != null)
                {
                    var glv = (GLListView)control;
                    // Language type
                    var player = new SoundPlayer();
                    if (_audioFilesTable.Count > 0)
                    {
                        var comboboxSelected = (DropDownItem)comboBoxLanguages.SelectedItem;
                        if (comboboxSelected != null)
                        {
                            var cultureInfo = (CultureInfo)comboboxSelected.Value;
                            if (_audioFilesTable.ContainsKey(cultureInfo.Name))
                            {
                                if (_audioFilesTable[cultureInfo.Name] != null)
                                {
                                    // The Tag set in the designer chooses row or cell playback.
                                    var tagString = ((ToolStripMenuItem)sender).Tag;
                                    // A 600 ms pause follows the last file of each message in a
                                    // row; files within one message play back to back.
                                    int delayBetweenFiles = 600;
                                    int delayBetweenFiles_0 = 0;

                                    // Row
                                    if (tagString.ToString() == "Row")
                                    {
                                        // For a row, the message cells of the row under the mouse
                                        // are collected in column order.
                                        var glvItem = glv.GetCurrentMouseCell();
                                        var location = glv.GetLocationByCell(glvItem);
                                        int glvRow = location.Y;
                                        var glvItemRow = glv.Items[glvRow];

                                        var newfileNamesList = new Dictionary<AudioFileInput, int>();
                                        foreach (GLVSubItem subItemMsg in glvItemRow.SubItems)
                                        {
                                            var subItemIndex = glvItemRow.SubItems.IndexOf(subItemMsg);
                                            if ((subItemIndex != ColumnIndexNumber) && (subItemIndex != ColumnIndexLabel))
                                            {
                                                // #1 or more files
                                                var fileNamesList = GridItem2AudioFileName(subItemMsg, cultureInfo.Name);
                                                if (fileNamesList != null)
                                                {
                                                    // fileCount counts down so that only the last file
                                                    // of a message gets the long pause; for example,
                                                    // three files get 0, 0 and 600 ms.
                                                    int fileCount = fileNamesList.Count;
                                                    var delay = delayBetweenFiles;
                                                    // More then 1 file , lets add a delay between files = 0
                                                    // and 600msec delay between different voice
                                                    if (fileNamesList.Count > 1)
                                                    {
                                                        foreach (var wavitem in fileNamesList)
                                                        {
                                                            if (fileCount == 1)
                                                            {
                                                                delay = delayBetweenFiles;
                                                            }
                                                            else
                                                            {
                                                                delay = delayBetweenFiles_0;
                                                            }

                                                            AudioFileInput fileName;
                                                            fileName.FileName = wavitem;
                                                            fileName.GridColumn = subItemIndex;
                                                            newfileNamesList.Add(fileName, delay);

                                                            fileCount -= 1;
                                                        }
                                                    }//1 file
                                                    else
                                                    {
                                                        // A single file gets the 600 ms pause.
                                                        foreach (var wavitem in fileNamesList)
                                                        {
                                                            AudioFileInput fileName;
                                                            fileName.FileName = wavitem;
                                                            fileName.GridColumn = subItemIndex;
                                                            newfileNamesList.Add(fileName, delay);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // The whole row plays in one blocking call.
                                        PlayFiles(newfileNamesList);
                                    }
                                    else if (tagString.ToString() == "Cell")
                                    {
                                        // Cell
                                        var glvItem = glv.GetCurrentMouseCell();
                                        var location = glv.GetLocationByCell(glvItem);
                                        int glvCol = location.X;
                                        // Number and label cells carry no voice, so nothing plays.
                                        if (glvCol == ColumnIndexNumber || glvCol == ColumnIndexLabel)
                                        {
                                            return;
                                        }

                                        var fileNamesList = new List<String>();
                                        // And play the file/s

                                        var fileNameList = GridItem2AudioFileName(glvItem, cultureInfo.Name);
                                        if (fileNameList != null)
                                        {
                                            foreach (var item in fileNameList)
                                            {
                                                fileNamesList.Add(item);
                                            }
                                        }

                                        // The files of one cell play with no pause between them.
                                        PlayFiles(fileNamesList, delayBetweenFiles_0);
                                    }
                                    else
                                    {
                                        _ralnotixLoggingClass.ApplLog.Error(string.Format("Unknown tag = {0} value", tagString), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    }
                                }
                                else
                                {
                                    _ralnotixLoggingClass.ApplLog.Error("glossary object equal to null", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                    return;
                                }
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("cultureInfo {0} not exist in voice files folder", cultureInfo.Name), FunctionName(MethodInfo.GetCurrentMethod().Name));
                                return;
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("DropDownItem object equal to null", FunctionName(MethodInfo.GetCurrentMethod().Name));
                            return;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("There is no *.smx file/s", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        return;
                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("Control control equal to null", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    return;
                }
            }
            catch (Exception Ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
                return;
            }
        }

        private bool EnDisplayCellGridBasedtoolStripMenuItem(GLVSubItem glvSubItem)
        {
            // Enables cell play when the cell's voice index differs from the index of the glossary
            // entry stored under key 0. A missing language, glossary or cell leaves it false.
            // Errors, such as a missing key 0, are logged and also give false.
            var enDisplay = false;
            try
            {
                if (_audioFilesTable.Count > 0)
                {
                    var comboboxSelected = (DropDownItem)comboBoxLanguages.SelectedItem;
                    if (comboboxSelected != null)
                    {
                        var cultureInfo = (CultureInfo)comboboxSelected.Value;
                        if (_audioFilesTable.ContainsKey(cultureInfo.Name))
                        {
                            var glossary = _audioFilesTable[cultureInfo.Name];

                            if (glossary != null && glvSubItem != null)
                            {
                                int voiceIndex = GetVoiceIndex(glvSubItem.Text);
                                if (glossary._dictionary[0].Index == voiceIndex)
                                {
                                    enDisplay = false;
                                    return enDisplay;
                                }
                                else
                                {
                                    enDisplay = true;
                                    return enDisplay;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                enDisplay = false;
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }

            return enDisplay;
        }

        private bool EnDisplayRowGridBasedtoolStripMenuItem(GLVItem glvItem)
        {
            // Same test as for a cell, applied to every message cell of the row.
            var enDisplay = false;
            try
            {
                if (_audioFilesTable.Count > 0)
                {
                    var comboboxSelected = (DropDownItem)comboBoxLanguages.SelectedItem;
                    if (comboboxSelected != null)
                    {
                        var cultureInfo = (CultureInfo)comboboxSelected.Value;
                        if (_audioFilesTable.ContainsKey(cultureInfo.Name))
                        {
                            var glossary = _audioFilesTable[cultureInfo.Name];

                            if (glossary != null)
                            {
                                // Stops at the first message cell whose index differs from entry
                                // 0; if every message cell matches, play row stays disabled.
                                for (int i = 0; i < glvItem.SubItems.Count; i++)
                                    if (i != ColumnIndexNumber && i != ColumnIndexLabel)
                                    {
                                        int voiceIndex = GetVoiceIndex(glvItem.SubItems[i].Text);
                                        if (glossary._dictionary[0].Index == voiceIndex)
                                        {
                                            enDisplay = false;
                                        }
                                        else
                                        {
                                            enDisplay = true;
                                            break;
                                        }
                                    }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                enDisplay = false;
                _ralnotixLoggingClass.ApplLog.Error(Ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }

            return enDisplay;
        }

        private int GetVoiceIndex(string item)
        {
            // Reads the leading number from the cell text after removing square brackets; for
            // example, "[12] Text" gives 12. Empty text gives 0. Text whose first word is not a
            // number logs the parse error and also gives 0.
            var index = 0;

            try
            {
                if (item == String.Empty)
                {
                    return index;
                }

                item = item.Replace("]", "");
                item = item.Replace("[", "");
                index = int.Parse(item.Split(new[] { ' ' }, 2)[0]);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }

            return index;
        }

        private void FillAudioLanguageDropDownListOnVoiceModuleAlloc(string voiceLanguage)
        {
            // Builds the language combo from a semicolon-separated list of codes such as "1;4;".
            // An empty value falls back to the bank's default for the list.
            try
            {
                _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodInfo.GetCurrentMethod().Name, 1, "FillAudioLanguageDropDownListOnVoiceModuleAlloc: Enter");
                if (string.IsNullOrEmpty(voiceLanguage))
                {
                    voiceLanguage = _bank.GetDefault(VariantNames.System.VoiceLanguageList).Value.ToString().Trim();

                }
                var index = 0;
                var voiceData = string.Empty;
                var language_dictionary = GetVoiceLanguage();
                // The default selection is code 1 from GetVoiceLanguage; it is replaced by the
                // entry whose code equals _voiceLang when that entry is present.
                var item1 = new CultureInfo(language_dictionary[1]);
                var item1_1 = new DropDownItem(item1, item1.DisplayName);
                var item2 = new DropDownItem(item1_1.Value, item1_1.Text);

                // Drops the final character when the list contains a semicolon, so "1;4;" becomes
                // "1;4" and then splits into "1" and "4". Codes not in the dictionary are skipped.
                if (voiceLanguage.LastIndexOf(';') != -1)
                {
                    voiceData = voiceLanguage.Remove(voiceLanguage.Length - 1);
                }

                string[] items = voiceData.Split(';');
                // With no semicolon at all, voiceData stays empty, so nothing is added or
                // selected.
                if (items[0] != string.Empty)
                {
                    foreach (string languageItem in items)
                    {
                        if (language_dictionary.ContainsKey(Convert.ToInt32(languageItem.Trim())))
                        {
                            var item2_1 = new CultureInfo(language_dictionary[Convert.ToInt32(languageItem.Trim())]);
                            var item3 = new DropDownItem(item2_1, item2_1.DisplayName);
                            comboBoxLanguages.Items.Add(item3);

                            if (_voiceLang == languageItem.Trim())
                            {
                                item2.Text = item3.Text;
                                item2.Value = item3.Value;
                            }
                        }
                    }

                    // The entry is found by text because the combo is sorted, so the insertion
                    // order does not give its index. If the chosen text is absent, the -1 result
                    // leads to index 0.
                    index = comboBoxLanguages.FindStringExact(item2.Text);

                    if ((comboBoxLanguages.Items.Count > 0) && (comboBoxLanguages.Items.Count > index) && (index > -1))
                    {
                        // Setting the index raises comboBoxLanguages_SelectedIndexChanged, which
                        // rebuilds the drop-downs and the grid.
                        comboBoxLanguages.SelectedIndex = index;
                    }
                    else
                    {
                        comboBoxLanguages.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex.ToString(), MethodInfo.GetCurrentMethod().Name);
            }
            _ralnotixLoggingClass.ApplLog.WriteLogInfo(MethodInfo.GetCurrentMethod().Name, 1, "FillAudioLanguageDropDownListOnVoiceModuleAlloc: Exit");
        }

        public Dictionary<int, string> GetVoiceLanguage()
        {
            // Returns a new dictionary on each call, mapping the numeric codes of the voice
            // language list to culture names for CultureInfo.
            var dict = new Dictionary<int, string>
            {
                {1,"en-US"},
                {4,"de"},
                {5,"es-ES"},
                {6,"it"},
                {7,"el"},
                {8,"zh-CN"},
                {9,"pl"},
                {10,"cs"},
                {12,"nl"},
                {13,"da"},
                {14,"pt-PT"},
                {15,"fi-FI"},
                {17,"fr-FR"},
                {18,"he"},
                {20,"en-GB"},
                {26,"sv-SE"},
                {27,"no"},
                {34,"th"}
            };

            return dict;
        }
    }
}
