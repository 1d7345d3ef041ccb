/*
 * Shows one checkbox row per panel user so the user can pick which users the IO expander output
 * selected by _index follows. The parent screen drives the form: its PopulateFinished event
 * rebuilds the grid from a whole bank, and its PostFinished event updates single cells or rebuilds
 * the grid when this output's item arrives. Both handlers do nothing until SetDevice creates the
 * Assistant, and the context menu handlers call it directly. The checked rows are turned back into
 * a variant item through GetSelectedBoxArrayIndex and the assistant's NibbleToString. GetItems and
 * the send, receive and restore menu items hand that item on, the menu items by passing a bundle
 * to the parent. LocalBank keeps the last bank so a later single-item rebuild can look up user
 * names.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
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
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WiCommPro.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
	public class AdvancedIOExpanderFollowUserWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
	{
        /// <summary>
        /// Column 0 holds the user number text, and column 1 holds the name and the checkbox that
        /// marks a followed user, since only the second designer column has CheckBoxes set.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        private const int COLUMN_INDEX_FULL_NAME = 1;

        /// <summary>
        /// Created by SetDevice and null until then; the parent event handlers return early while
        /// it is null.
        /// </summary>
        private Assistant _assistant = null;

        /// <summary>
        /// Starts as an empty BankStorage in the constructor and is replaced by every bank passed
        /// to Populate(BankStorage); Populate(VariantItem) reads user names from it.
        /// </summary>
        private BankStorage LocalBank = null;
        private Device _device = null;
		private IScreen _parent_ui = null;
        /// <summary>
        /// Zero-based output index; every variant name here is built from _index + 1, so index 0
        /// addresses output 1.
        /// </summary>
        private int _index = 0;
		/// <summary>
		/// Set by SetOnline; while false, the context menu keeps send and receive disabled whatever
		/// the authorization allows.
		/// </summary>
		private bool _online = false;
        private bool _editable = true;
        /// <summary>
        /// Must be set through SetAutorization before the context menu opens over a valid grid,
        /// because the Opening handler reads its Allow flags.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so all instances share it; only the first window constructed fetches it and sets
        /// its class name.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;

        private decimal DeviceVer = 0;

		/// <summary>
		/// parent_ui must not be null: the constructor subscribes to two of its events, and Dispose
		/// later removes the same handlers.
		/// </summary>
		public AdvancedIOExpanderFollowUserWindow(IScreen parent_ui, int index)
		{
            _parent_ui = parent_ui;
            _index = index;
            _editable = true;

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            if (_RalnotixLoggingClass == null)
            {
                // The AppDomain slot must already hold a RalnotixLoggingClass; an empty slot
                // yields null and the next line throws.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

			// InitializeComponent has to run first because InitializeGUI and
			// InitializeContextMenus work on the controls it creates.
			InitializeComponent();
			InitializeGUI();

            InitializeContextMenus();

            // From here on, the grid follows the parent's loads and posts for the window's
            // lifetime.
            _parent_ui.PopulateFinished += new TeldaNix.Configuration.Common.ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new TeldaNix.Configuration.Common.ScreenPostFinishedEventHandler(OnParentPostFinished);

            LocalBank = new BankStorage();
        }

        /// <summary>
        /// Builds the log context as class name and method name joined by a dot; for example, "Foo"
        /// gives "AdvancedIOExpanderFollowUserWindow.Foo".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        /// <summary>
        /// Runs after InitializeComponent and overrides some of its grid settings: word wrap off,
        /// no alternating colors, no single-cell selection and row header on.
        /// </summary>
        private void InitializeGUI()
        {
			glacialListViewUsers.WordWrap = false;
            glacialListViewUsers.AlternatingColors = false;
            glacialListViewUsers.ActiveCellSelection = false;
            glacialListViewUsers.ActivateRowHeader = true;
            glacialListViewUsers.ActivateTransparentSelection();
            glacialListViewUsers.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);
         
            panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
        }

        /// <summary>
        /// Wires the Opening check and the four item handlers of the menu that InitializeComponent
        /// attaches to the grid.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Runs for every item the parent posts, and returns at once until SetDevice has created
        /// the assistant.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }
            int collection_index = 0;
            int cell_index = 0;
            // Only an item that the assistant can place in the grid updates that cell and marks
            // the form unsaved. Populate then runs only for this output's follow-user item.
            if (_assistant.SearchElement(e.Item, ref collection_index, ref cell_index))
            {
                // Linkage fills text only for the name column, so a match in any other column
                // passes an empty subitem on.
                GLVSubItem si = Linkage(collection_index, cell_index, e.Item);
                _assistant.UpdateGLVSubItem(glacialListViewUsers, collection_index, cell_index, si);
                _assistant.NeedSave();
            }
            // Populate casts e.Item.Value to string and passes it to StringToNibble, so it is
            // called only for this output's follow-user item.
            if (e.Item != null && e.Item.VariantName == VariantNames.IOExpander.GetOutputExpandUser(_index + 1))
            {
                Populate(e.Item);
            }
        }

        /// <summary>
        /// Rebuilds the whole grid from the bank the parent has just populated; the call is ignored
        /// before SetDevice.
        /// </summary>
        void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return;
            }
            Populate(e.Bank);
        }

        /// <summary>
        /// SourceControl is the control the menu was opened over; when it is null, every menu
        /// handler does nothing.
        /// </summary>
        Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Sends the current checkbox state as a one-item Send bundle, as the send item does, but
        /// without the ValidateChildren check first.
        /// </summary>
        void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                List<VariantItem> children = new List<VariantItem>();
                VariantItem vi = GetExpandUsersVariantItem();
                children.Add(vi);
                // The parent is cast to ITransferEventFireProvider, so a parent without that
                // interface throws InvalidCastException here.
                Bundle bundle = Bundle.Generate(_device, _parent_ui, children, tagOperationDirection.Send, tagBundleDestination.Screen);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)c).ClearCellSelection();
            }
        }

        /// <summary>
        /// Builds a one-item Receive bundle for this output's item; the value it carries is the
        /// current selection made by GetExpandUsersVariantItem.
        /// </summary>
        void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                List<VariantItem> children = new List<VariantItem>();
                VariantItem vi = GetExpandUsersVariantItem();
                children.Add(vi);
                Bundle bundle = Bundle.Generate(_device, _parent_ui, children, tagOperationDirection.Receive, tagBundleDestination.Screen);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)c).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the assistant's text for the clicked grid. An empty string leaves the clipboard
        /// as it was, and any exception, clipboard failures included, is logged and not raised.
        /// </summary>
        void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control c = GetGridBased();
                if (c != null)
                {
                    string clip_text = _assistant.ClipText(c);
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
        /// Only a grid that passes the assistant's ValidateChildren is sent; otherwise an
        /// invalid-data message box appears and nothing is transferred.
        /// </summary>
        void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control c = GetGridBased();
            if (c != null)
            {
                if (_assistant.ValidateChildren((GLListView)c))
                {
                    List<VariantItem> children = new List<VariantItem>();
                    VariantItem vi = GetExpandUsersVariantItem();
                    children.Add(vi);
                    Bundle bundle = Bundle.Generate(_device, _parent_ui, children, tagOperationDirection.Send, tagBundleDestination.Screen);
                    ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                    ((GLListView)c).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Cancels the menu unless the mouse is over a cell. Every item is then reset to enabled
        /// before the rules apply, so no state carries over from the last opening.
        /// </summary>
        void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView listView = glacialListViewUsers;
            if (listView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }
            // True when the selection includes a cell of a read-only column; such a selection may
            // still be received but not sent or restored.
            bool containsReadOnlyColumnCell = _assistant.CheckSelectedCellsReadonlyColumn(listView);

            sendGridBasedtoolStripMenuItem.Enabled = true;
            receiveGridBasedtoolStripMenuItem.Enabled = true;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = true;
            copyTextGridBasedtoolStripMenuItem.Enabled = true;

            if (_assistant.ValidateChildren(listView))
            {
                // Example: online with AllowSend and no read-only cell gives true, while offline
                // gives false whatever the rights.
                sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !containsReadOnlyColumnCell : false;
                receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !containsReadOnlyColumnCell;
                // Copy is offered only when zero or one cell is selected.
                copyTextGridBasedtoolStripMenuItem.Enabled = (listView.SelectedCells.Count <= 1);
            }
            else
            {
                sendGridBasedtoolStripMenuItem.Enabled = false;
                receiveGridBasedtoolStripMenuItem.Enabled = false;
                restoreDefaultsGridBasedtoolStripMenuItem.Enabled = false;
                copyTextGridBasedtoolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Only the name column gets text, taken from the item's value cast to string, so a
        /// non-string value throws InvalidCastException. A null item or any other column yields an
        /// empty subitem.
        /// </summary>
        GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();
            GLVSubItem subItem = new GLVSubItem();

            if (column == COLUMN_INDEX_FULL_NAME && item != null)
            {
                subItem.Text = (string)item.Value;
            }
            return subItem;
        }

        /// <summary>
        /// Rebuilds the grid from one posted item, VI, taking user names from LocalBank. The
        /// rebuild happens only when LocalBank already holds this output's follow-user item;
        /// otherwise the existing rows stay.
        /// </summary>
        public void Populate(VariantItem VI)
        {
            _assistant.SuspendLayout(this);
            if (_device != null && LocalBank != null)
            {
                if (LocalBank.GetItem(VariantNames.IOExpander.GetOutputExpandUser(_index + 1)) != null)
                {
                    // The grid is cleared inside the guard, so the old rows survive when the guard
                    // fails.
                    glacialListViewUsers.Items.Clear();
                    SerializeTypeConvert convert = new SerializeTypeConvert();
                    List<int> nibbles = _assistant.StringToNibble((string)VI.Value);
                    // One row per panel user, so a count of 0 leaves the grid empty. Example: with
                    // Users = 4 and nibbles [1, 3], rows 0 and 2 are checked.
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        GLVItem glvItem = new GLVItem();
                        // Row i shows user number i + 1, its name comes from full name i + 1 and
                        // its checkbox stands for value i + 1.
                        GLVSubItem numItem = new GLVSubItem(convert.ToString(i + 1));
                        GLVSubItem nameItem = Linkage(i, COLUMN_INDEX_FULL_NAME, LocalBank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                        nameItem.Checked = nibbles.Contains(i + 1);
                        glvItem.SubItems.Add(numItem);
                        glvItem.SubItems.Add(nameItem);
                        glacialListViewUsers.Items.Add(glvItem);
                    }
                }
            }
            // Runs even when the guard skips the rebuild, so it always pairs with the suspend
            // above.
            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Rebuilds from a whole bank: the grid is cleared whenever a device is set and the bank is
        /// not null, and refilled only if the bank holds this output's item.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            _assistant.SuspendLayout(this);
            if (_device != null && Bank != null)
            {
                VariantItem VI = Bank.GetItem(VariantNames.IOExpander.GetOutputExpandUser(_index + 1));
                glacialListViewUsers.Items.Clear();

                if (VI != null)
                {
                    SerializeTypeConvert convert = new SerializeTypeConvert();
                    List<int> nibbles = _assistant.StringToNibble((string)VI.Value);
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        GLVItem glvItem = new GLVItem();
                        GLVSubItem numItem = new GLVSubItem(convert.ToString(i + 1));
                        GLVSubItem nameItem = Linkage(i, COLUMN_INDEX_FULL_NAME, Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                        nameItem.Checked = nibbles.Contains(i + 1);
                        glvItem.SubItems.Add(numItem);
                        glvItem.SubItems.Add(nameItem);
                        glacialListViewUsers.Items.Add(glvItem);
                    }
                }
            }
            // Stored in every case, null included, so a later Populate(VariantItem) looks up names
            // in the latest bank.
            LocalBank = Bank;
            _assistant.ResumeLayout(this);
        }

        /// <summary>
        /// Any checkbox toggle marks the form unsaved; the new selection is read from the grid only
        /// when an item is built.
        /// </summary>
        void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Takes the assistant's item for this output, or a new item with that name, and sets its
        /// Value from the checked rows encoded by NibbleToString.
        /// </summary>
        VariantItem GetExpandUsersVariantItem()
        {
            VariantItem VI = _assistant.GetItem(VariantNames.IOExpander.GetOutputExpandUser(_index + 1));
            if (VI == null)
            {
                VI = new VariantItem(VariantNames.IOExpander.GetOutputExpandUser(_index + 1));
            }

            List<int> nibbles = GetSelectedBoxArrayIndex();
            VI.Value = _assistant.NibbleToString(nibbles);
            return VI;
        }

        /// <summary>
        /// Starts group numbering at 1.
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            int index = 1;
            return GetGroupsArticle(ref index);
        }

        /// <summary>
        /// Returns one group titled with the form's caption, holding one field that maps the name
        /// column to the full-name variant at NoneIndex.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            Assistant asst = new Assistant();

            List<Group> Groups = new List<Group>();
            Group grp = new Group(0, this.Text);

            grp.Add(1, new Filed(1, glacialListViewUsers.Columns[COLUMN_INDEX_FULL_NAME], VariantNames.Codes.GetFullName(VariantNames.Common.NoneIndex)));
            Groups.Add(grp);

            return Groups;
        }

        /// <summary>
        /// Returns the assistant's items followed by this output's follow-user item, rebuilt from
        /// the current checkboxes.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            List<VariantItem> Items = new List<VariantItem>();
            VariantItem vi = GetExpandUsersVariantItem();
            Items.AddRange(_assistant.GetItems());
            Items.Add(vi);
            return Items;
        }

        public bool IsValidate()
        {
            return true;
        }

        /// <summary>
        /// Read from the assistant, whose NeedSave is called on every checkbox toggle and every
        /// post that lands in the grid.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Setting passes the grid as the exception list to LockControls and hides OK when the form
        /// is not editable.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;
                Control[] exceptions = new Control[] { glacialListViewUsers };
                _assistant.LockControls(!_editable, exceptions);
                buttonOK.Visible = _editable;
            }
            get
            {
                return _editable;
            }
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        /// <summary>
        /// Also creates a fresh Assistant, so it must come before the events or menus are used;
        /// each later call replaces the assistant.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            this.DeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// Returns the 1-based numbers of checked rows in grid order; for example, checked rows 0
        /// and 2 give [1, 3], matching the i + 1 numbering in Populate.
        /// </summary>
        private List<int> GetSelectedBoxArrayIndex()
        {
            List<int> selected_items = new List<int>();
            int index = 1;
            foreach (GLVItem item in glacialListViewUsers.Items)
            {
                if (item.SubItems[COLUMN_INDEX_FULL_NAME].Checked)
                {
                    selected_items.Add(index);
                }
                index++;
            }
            return selected_items;
        }

        #region IPopup Members

        /// <summary>
        /// Setting DialogResult before Close lets a ShowDialog caller see OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// buttonCancel is also the form's CancelButton, so pressing Escape ends here too.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region "IDispose"
        /// <summary>
        /// Removing the parent handlers stops the parent from calling into a disposed form; removal
        /// with new delegates works because delegates compare by target and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _parent_ui.PopulateFinished -= new TeldaNix.Configuration.Common.ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new TeldaNix.Configuration.Common.ScreenPostFinishedEventHandler(OnParentPostFinished);
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns the context menu created with it, so disposing it disposes the menu as well.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2Way;
        /// <summary>
        /// The user grid; the checkboxes in column 1 form the selection that is saved and sent.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewUsers;
        /// <summary>
        /// Attached to the grid as its ContextMenuStrip, so opening over the grid makes the grid
        /// the SourceControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

		/// <summary>
		/// Designer layout: two grid columns, the 45-wide number and the 211-wide checkbox name,
		/// with ItemCheck wired to OnGlacialListViewItemCheck and OK and Cancel as accept and
		/// cancel buttons. InitializeGUI later changes some of these grid settings.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedIOExpanderFollowUserWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2Way = new System.Windows.Forms.Panel();
            this.glacialListViewUsers = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2Way.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2Way);
            this.panel1.Name = "panel1";
            // 
            // panel2Way
            // 
            resources.ApplyResources(this.panel2Way, "panel2Way");
            this.panel2Way.Controls.Add(this.glacialListViewUsers);
            this.panel2Way.Name = "panel2Way";
            // 
            // glacialListViewUsers
            // 
            resources.ApplyResources(this.glacialListViewUsers, "glacialListViewUsers");
            this.glacialListViewUsers.ActivateRowHeader = false;
            this.glacialListViewUsers.ActiveCellSelection = true;
            this.glacialListViewUsers.AllowReadonlyColumnSelection = false;
            this.glacialListViewUsers.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewUsers.AlternatingColors = true;
            this.glacialListViewUsers.AutoHeight = true;
            this.glacialListViewUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 45;
            glvColumn2.CheckBoxes = true;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnFullName";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 211;
            this.glacialListViewUsers.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2});
            this.glacialListViewUsers.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewUsers.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            this.glacialListViewUsers.DrawSortArrows = false;
            this.glacialListViewUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewUsers.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewUsers.HeaderHeight = 21;
            this.glacialListViewUsers.HotItemTracking = true;
            this.glacialListViewUsers.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewUsers.Name = "glacialListViewUsers";
            this.glacialListViewUsers.ReadOnly = false;
            this.glacialListViewUsers.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewUsers.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewUsers.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewUsers.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewUsers.ShowFocusRect = false;
            this.glacialListViewUsers.SnapLastColumn = true;
            this.glacialListViewUsers.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewUsers.WordWrap = true;
            this.glacialListViewUsers.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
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
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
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
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // AdvancedIOExpanderFollowUserWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedIOExpanderFollowUserWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2Way.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
		}
        #endregion
    }
}
