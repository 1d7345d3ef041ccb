/*
 * A modal window for one output that lists the device's users with checkboxes and keeps the set of
 * checked users in that output's expand-user variant item. The parent screen's populate event
 * rebuilds the list from a bank, and its post event refreshes one cell and reloads the checkboxes
 * when this output's item is posted. Checking a box, reading items or using the context menu
 * encodes the checked user numbers back into that item through the assistant, and the menu sends
 * it to the parent as a transfer bundle. SetDevice must run before any of this does work, because
 * it creates the assistant every step relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Connectivity;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
    public partial class AdvancedOutputFollowUserWindow : FormEx, IPopup
    {
        /// <summary>
        /// Subitem index of the checkbox column that holds user full names; index 0 is the number
        /// column.
        /// </summary>
        private const int ColumnIndexFullName = 1;
        private Assistant _assistant;
        private BankStorage _localBank;
        private Device _device;
        private readonly IScreen _parentUi;
        /// <summary>
        /// Zero-based output position; variant names use _index + 1, so index 0 addresses output 1.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Set by SetOnline; the context menu offers send and receive only while this is true.
        /// </summary>
        private bool _online;
        private bool _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        private readonly string _className;
        /// <summary>
        /// Static, so every window shares one logger, fetched once from the AppDomain by the first
        /// constructor.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;

        public AdvancedOutputFollowUserWindow(IScreen parentUi, int index)
        {
            _parentUi = parentUi;
            _index = index;
            _editable = true;

            // Resolves to the declaring type's name, which prefixes every log entry through
            // FunctionName.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the logger; later instances reuse the shared one.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            InitializeComponent();
            // Runs after InitializeComponent because it overrides several list settings made
            // there, such as word wrap, alternating colors and cell selection.
            InitializeGui();
            InitializeContextMenus();

            // The designer's Dispose removes these two handlers, so the parent does not keep the
            // closed window alive.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;

            _localBank = new BankStorage();
        }

        /// <summary>
        /// Builds a log label such as
        /// "AdvancedOutputFollowUserWindow.CopyTextGridBasedtoolStripMenuItemClick".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        private void InitializeGui()
        {            
            glacialListViewUsers.WordWrap = false;
            glacialListViewUsers.AlternatingColors = false;        // Turn off so you can see the bank overrides
            glacialListViewUsers.ActiveCellSelection = false;      // We are not using cell selection
            glacialListViewUsers.ActivateRowHeader = true;
            glacialListViewUsers.ActivateTransparentSelection();

            glacialListViewUsers.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
        }

        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// After the parent posts an item, refreshes the matching cell and marks unsaved if the
        /// assistant holds that item, then repopulates when it is this output's expand-user item;
        /// does nothing before SetDevice has created the assistant.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {            
            // Parent events can arrive before SetDevice; without an assistant there is nothing to
            // update.
            if (_assistant == null)
            {
                return;
            }

            int i = 0;
            int k = 0;
            // On a match, SearchElement fills i and k with the row and column where the posted
            // item is shown.
            if (_assistant.SearchElement(e.Item, ref i, ref k))
            {
                // Linkage puts text only in the full-name column; any other column gets an empty
                // cell.
                GLVSubItem cell2 = Linkage(k, e.Item);
                _assistant.UpdateGLVSubItem(glacialListViewUsers, i, k, cell2);
                _assistant.NeedSave();
            }

            // A post of this output's own expand-user item replaces the checkbox state with the
            // posted value.
            if (e.Item != null && e.Item.VariantName == VariantNames.Output.GetOutputExpandUser(_index + 1))
            {
                Populate(e.Item);
            }
        }

        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }

            Populate(e.Bank);
        }

        private Control GetGridBased()
        {
            // The control that opened the menu; null when the menu was not opened from a control.
            return contextMenuStripGridBased.SourceControl;
        }

        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBasedControl = GetGridBased();
            if (gridBasedControl == null)
            {
                return;
            }

            // Restore defaults, receive and send each wrap only this output's expand-user item,
            // built from the current checkboxes, into a bundle for the parent.
            var array = new List<VariantItem>();
            VariantItem item = GetExpandUsersVariantItem();
            array.Add(item);

            // The parent is expected to implement ITransferEventFireProvider; the cast fails
            // otherwise.
            Bundle bundle = Bundle.Generate(_device, _parentUi, array, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

            ((GLListView)gridBasedControl).ClearCellSelection();
        }

        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var gridBasedControl = GetGridBased();
            if (gridBasedControl == null)
            {
                return;
            }

            var array = new List<VariantItem>();
            VariantItem item = GetExpandUsersVariantItem();
            array.Add(item);

            Bundle bundle = Bundle.Generate(_device, _parentUi, array, tagOperationDirection.Receive, tagBundleDestination.Screen);
            ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

            ((GLListView)gridBasedControl).ClearCellSelection();
        }

        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control gridBasedControl = GetGridBased();
                if (gridBasedControl != null)
                {
                    // Any exception while building or copying the text is logged rather than
                    // shown.
                    string copyText = _assistant.ClipText(gridBasedControl);
                    // Nothing is written to the clipboard when the text is empty.
                    if (copyText.Length > 0)
                    {
                        Clipboard.SetText(copyText);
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
            // The as cast yields null for any other source control, and the click then does
            // nothing.
            var gridBasedControl = GetGridBased() as GLListView;
            if (gridBasedControl == null)
            {
                return;
            }

            // Invalid cells block the send and show a warning instead.
            if (_assistant.ValidateChildren(gridBasedControl))
            {
                var array = new List<VariantItem>();
                VariantItem item = GetExpandUsersVariantItem();
                array.Add(item);

                Bundle bundle = Bundle.Generate(_device, _parentUi, array, tagOperationDirection.Send, tagBundleDestination.Screen);
                ((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);

                gridBasedControl.ClearCellSelection();
            }
            else
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            var gridBasedControl = glacialListViewUsers;
            // Returns null when the mouse is not over a cell, and cancelling then keeps the menu
            // from showing.
            GLVSubItem cell = gridBasedControl.GetCurrentMouseCell();
            if (cell == null)
            {
                e.Cancel = true;
                return;
            }

            // True when the selected cells lie only in read-only columns; send and restore
            // defaults are then disabled.
            bool _onlyHasReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(gridBasedControl);

            sendGridBasedtoolStripMenuItem.Enabled = true;
            receiveGridBasedtoolStripMenuItem.Enabled = true;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = true;
            copyTextGridBasedtoolStripMenuItem.Enabled = true;
            if (_assistant.ValidateChildren(gridBasedControl))
            {
                // Send and receive need both an online device and the screen's permission;
                // SetAutorization must have run before the menu opens.
                sendGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend && !_onlyHasReadonlyColumn;
                receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !_onlyHasReadonlyColumn;
                // Copy is offered for at most one selected cell.
                copyTextGridBasedtoolStripMenuItem.Enabled = gridBasedControl.SelectedCells.Count <= 1;
            }
            else
            {
                sendGridBasedtoolStripMenuItem.Enabled = false;
                receiveGridBasedtoolStripMenuItem.Enabled = false;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = false;
                copyTextGridBasedtoolStripMenuItem.Enabled = false;
            }
        }

        static private GLVSubItem Linkage(int column, VariantItem item)
        {
            var cell = new GLVSubItem();
            // The variant value is cast to string, so a full-name item must hold string text.
            if (column == AdvancedOutputFollowUserWindow.ColumnIndexFullName && item != null)
            {
                cell.Text = (string)item.Value;
            }            

            return cell;
        }

        public void Populate(VariantItem vi)
        {            
            // Layout is suspended across the rebuild so the list repaints once.
            _assistant.SuspendLayout(this);
            // Names come from _localBank, and the list is rebuilt only when that bank holds this
            // output's expand-user item; checks come from vi.
            if (_device != null && _localBank != null && _localBank.GetItem(VariantNames.Output.GetOutputExpandUser(_index + 1)) != null)
            {
                glacialListViewUsers.Items.Clear();
                var typeConvert = new SerializeTypeConvert();
                // StringToNibble decodes the stored value into the list of checked user numbers.
                List<int> arrayIndex = _assistant.StringToNibble(vi.Value.ToString());
                // Row i shows user i + 1: with 4 users, rows 0 to 3 map to users 1 to 4 and show
                // the numbers blank, 1, 2 and 3.
                for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    var item = new GLVItem();
                    GLVSubItem cellNo = new GLVSubItem(i == 0 ? string.Empty : typeConvert.ToString(i));
                    GLVSubItem cell = Linkage(ColumnIndexFullName, _localBank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                    // A row is checked when its user number, not its row index, is in the decoded
                    // list.
                    cell.Checked = arrayIndex.Contains(i + 1);
                    item.SubItems.Add(cellNo);
                    item.SubItems.Add(cell);
                    glacialListViewUsers.Items.Add(item);
                }
            }
            _assistant.ResumeLayout(this);
        }

        public void Populate(BankStorage bank)
        {            
            _assistant.SuspendLayout(this);
            // The list is cleared before the item lookup, so a bank without this output's item
            // leaves an empty list.
            if (_device != null && bank != null)
            {
                VariantItem vi = bank.GetItem(VariantNames.Output.GetOutputExpandUser(_index + 1));
                glacialListViewUsers.Items.Clear();
                if (vi != null)
                {
                    List<int> arrayIndex = _assistant.StringToNibble((string)vi.Value);
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {                        
                        var item = new GLVItem();
                        GLVSubItem cellNo = new GLVSubItem(i == 0 ? string.Empty : Convert.ToString(i));
                        GLVSubItem cell = Linkage(ColumnIndexFullName, bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                        cell.Checked = arrayIndex.Contains(i + 1);
                        item.SubItems.Add(cellNo);
                        item.SubItems.Add(cell);
                        glacialListViewUsers.Items.Add(item);
                    }
                }
            }            
            // The bank becomes the name source for later Populate(VariantItem) calls, even when
            // the list was not rebuilt.
            _localBank = bank;
            _assistant.ResumeLayout(this);
        }

        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            // Rebuilds the item's value from the checkboxes before the window is flagged as
            // unsaved.
            GetExpandUsersVariantItem();

            _assistant.NeedSave();
        }

        private VariantItem GetExpandUsersVariantItem()
        {
            // Reuses the assistant's item when there is one; otherwise creates a new item under
            // this output's variant name.
            VariantItem vi = _assistant.GetItem(VariantNames.Output.GetOutputExpandUser(_index + 1)) ?? new VariantItem(VariantNames.Output.GetOutputExpandUser(_index + 1));
            List<int> arrayIndex = GetSelectedBoxArrayIndex();

            // NibbleToString encodes the user numbers into the stored form that StringToNibble
            // reads back.
            vi.Value = _assistant.NibbleToString(arrayIndex);
            return vi;
        }

        public List<Group> GetGroupsArticle()
        {
            // Numbering starts at 1 for callers that do not pass a starting index.
            int startGroupIndex = 1;
            return GetGroupsArticle(ref startGroupIndex);
        }

        public List<Group> GetGroupsArticle(ref int startGroupIndex)
        {
            var lRet = new List<Group>();

            // A single group titled with the window's text, holding one field for the full-name
            // column.
            var group1 = new TeldaNix.Configuration.Forms.Article.Group(0, Text);
            group1.Add(1, new Filed(1, glacialListViewUsers.Columns[ColumnIndexFullName], VariantNames.Codes.GetFullName(VariantNames.Common.NoneIndex)));

            lRet.Add(group1);            

            return lRet;
        }

        public List<VariantItem> GetItems()
        {
            var listOfVi = new List<VariantItem>();

            // Built first so the returned list carries the expand-user value as the checkboxes
            // stand now.
            VariantItem vi = GetExpandUsersVariantItem();

            listOfVi.AddRange(_assistant.GetItems());
            // The expand-user item is appended after the assistant's own items.
            listOfVi.Add(vi);

            return listOfVi;
        }

        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public bool Editable
        {
            set
            {
                _editable = value;
                // A window that is not editable locks the list and hides OK, so only Cancel can
                // close it.
                _assistant.LockControls(!_editable, glacialListViewUsers);
                buttonOK.Visible = _editable;
            }
            get
            {
                return _editable;
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
        {
            _authorizeScreen = authorizeScreen;
        }

        public void SetDevice(Device device)
        {
            _device = device;
            // Each device gets a new assistant, so cell state and save tracking start afresh.
            _assistant = new Assistant(device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {                        
        }

        public void SetOnline(bool online)
        {
            _online = online;
            
        }

        public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
        {            
        }

        private List<int> GetSelectedBoxArrayIndex()
        {
            // Returns user numbers starting at 1 in row order; with rows 0 and 2 checked the
            // result is [1, 3].
            List<int> list = new List<int>();
            int i = 1;
            foreach (GLVItem item in glacialListViewUsers.Items)
            {
                // Subitem 1 is the checkbox column, matching ColumnIndexFullName.
                if (item.SubItems[1].Checked) list.Add(i);

                i++;
            }

            return list;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close gives the caller OK or Cancel from ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
