using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;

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
using TeldaNix.Configuration.BaseClass;

using LightSysPlus.Globals;
using LightSysPlus.Properties;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{    
    /// <summary>
    /// Popup dialog shown by a parent screen. Through IPopup the host passes in the device,
    /// authorization, online state and editability, and reads back items, articles and the saved
    /// flag.
    /// </summary>
    public class SequentialConfirmationPartitionAndZoneGroupsWindow : FormEx, IPopup
    {

        #region CONSTANTS

        //Zone Based
        const int COLUMN_INDEX_CONFIRMED_ZONE_NUMBER = 0;
        /// <summary>
        /// Column positions of the zone grid. They must match both the column order defined in
        /// InitializeComponent and the order in which CreateZoneGroupGllistView adds sub-items,
        /// because every handler addresses cells by these numbers. Column 0 holds the row number
        /// and never opens a context menu.
        /// </summary>
        const int COLUMN_INDEX_CONFIRMED_ZONE_LABEL = 1;
        const int COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION = 2;
        const int COLUMN_INDEX_CONFIRMED_ZONE_PARTITION = 3;
        const int COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP = 4;

        //Zone Group Based
        const int COLUMN_INDEX_CONFIRMED_ZONE_GROUP_NUMBER = 0;
        /// <summary>
        /// Column positions of the zone-group grid. InitializeGUI makes column 2 read-only because
        /// its text is rebuilt from the zone grid rather than typed.
        /// </summary>
        const int COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL = 1;
        const int COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP = 2;

        //Partition Group Based
        const int COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_NUMBER = 0;
        /// <summary>
        /// Column positions of the partition-group grid. Column 2 is displayed as partition digits
        /// but stored in hex form; see Linkage and the group after-edit handler.
        /// </summary>
        const int COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_LABEL = 1;
        const int COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP= 2;
        
        /// <summary>
        /// Lead numbers identify a grid in every call to the Assistant and in the mapping helpers
        /// below. 0 is also the fallback of GetLeadByGlacialListView, so an unrecognised grid is
        /// treated as the partition-group grid.
        /// </summary>
        const int LeadConfirmedPartitionsGroups = 0;
        const int LeadConfirmedZoneGroups = 1;
        const int LeadConfirmedZone = 2;
        
        /// <summary>
        /// Fixed row counts of the two group grids. The group after-edit handler ignores edits
        /// while a grid does not hold exactly this many rows, and GetItems requests this many
        /// labels.
        /// </summary>
        const int ConfirmedPartitionsGroupsQuantity = 10;
        const int ConfirmedZonesGroupsQuantity = 10;

        /// <summary>
        /// Stored in place of an empty text by the group after-edit handler; a value equal to it
        /// also skips the digits-to-hex conversion of the partition column.
        /// </summary>
        const string AllCellsZero = "00000000";
        
        #endregion


        #region VARIABLES

        /// <summary>
        /// Screen that generate the window
        /// </summary>
        private IScreen _parent_ui;
        /// <summary>
        /// Asistant object
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Device
        /// </summary>
        private Device _device;
        /// <summary>
        /// Is the device online
        /// </summary>
        private bool _online;
        /// <summary>
        /// Is the screen editable
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Authent object
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Differential management object
        /// </summary>
        private KeyStroke _key_stroke;
        
        /// <summary>
        /// Zero-based, half-open zone range shown by this window: zones FirstZone+1 through
        /// LastZone. With FirstZone 16 and LastZone 32 the zone grid gets 16 rows, and row 0 stands
        /// for zone 17.
        /// </summary>
        private int FirstZone;
        private int LastZone;

        /// <summary>
        /// Used only to build the method names that FunctionName passes to the logger.
        /// </summary>
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so every instance shares one logger. The first instance created fetches it from
        /// the application domain data and sets the class name on it; later instances reuse it
        /// unchanged.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Device version handed to the Assistant when a non-grid control is linked after a post;
        /// it stays zero until SetDeviceVersion is called.
        /// </summary>
        private decimal DeviceVer;

        /// <summary>
        /// Value bank stored by Populate. CreateZoneGroupGllistView, GetSelectedZonesPerGroup and
        /// the zone-group change logic all read from it, so none of them may run before Populate.
        /// </summary>
        private BankStorage _bank;

        #endregion

        #region CONTROLS
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        /// <summary>
        /// Zone grid (lead 2) with columns for number, label, confirmation check box, partition and
        /// group combo box.
        /// </summary>
        private GLListView glacialListViewConfirmedZone;
        private System.Windows.Forms.Panel panel4;
        private GPanel gpanel1;
        /// <summary>
        /// Each grid has its own context menu; the lead-based helpers recover the grid through that
        /// menu's SourceControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridConfirmedPartitionsGroupsBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.TabControl tabControlConfirmedPartitionAndZoneGroups;
        private System.Windows.Forms.TabPage tabPageConfirmedPartitionGroups;
        private System.Windows.Forms.TabPage tabPageConfirmedZoneGroups;
        /// <summary>
        /// Zone-group grid (lead 1) with columns for number, label text box and zones-per-group.
        /// </summary>
        private GLListView glacialListViewConfirmedZoneGroups;
        /// <summary>
        /// Partition-group grid (lead 0) with columns for number, label text box and partitions
        /// text box.
        /// </summary>
        private GLListView glListViewConfirmedPartitionsGroups;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridConfirmedZoneGroupsBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridConfirmedZoneGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridConfirmedZoneGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridZoneGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridConfirmedZoneBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridConfirmedZoneBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridConfirmedZoneBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridZoneBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridConfirmedZoneBasedToolStripMenuItem;
        private System.Windows.Forms.Panel panelConfirmedPartitionsGroups;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panelConfirmedZoneGroups;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelConfirmedZone;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel10;
        /// <summary>
        /// Opens the partition selection dialog for the selected partition group; a mouse-down on
        /// that grid enables it.
        /// </summary>
        private ButtonOrange buttonSelectPartitions;
        #endregion

        /// <summary>
        /// FirstZone and LastZone bound the listed zones as a half-open zero-based range. The
        /// Assistant is not created here, so the parent event handlers return at once until
        /// SetDevice has been called.
        /// </summary>
        public SequentialConfirmationPartitionAndZoneGroupsWindow(IScreen parent_ui, int FirstZone, int LastZone)
        {
            //
            //Inizialization
            //
            _parent_ui = parent_ui;
            // Starts as true, so the OK button stays visible unless the host later sets Editable
            // to false.
            _editable = true;
            // One KeyStroke object is shared by all three grids through SetKeyStroke in
            // InitializeGUI.
            _key_stroke = new KeyStroke();
            this.FirstZone = FirstZone;
            this.LastZone = LastZone;

            //MODULE NAME
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the shared logger from the application domain data
            // and stamps it with this class name.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            // Stays zero until the host calls SetDeviceVersion.
            DeviceVer = new decimal();
           
         
            // Required designer variable
            InitializeComponent();

            // GUI inicialization
            InitializeGUI();

            //Context Menu Initialization
            InitializeContextMenus();
            
            // Runs after InitializeComponent and InitializeGUI and turns off the zone grid's auto
            // height, which the designer switches on. Called any earlier, the designer would set
            // it back.
            this.PopulateGlacialListViewEmbeddedControlTemplate();
            
            //Parent event suscription
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            // These subscriptions tie the window to the parent's populate and post cycle. Dispose
            // removes both handlers again, so the parent stops calling into a closed window.
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
           
        }

         /// <summary>
         /// Builds the Class.Method label that every catch block passes to the logger, for example
         /// the class name followed by ".Populate".
         /// </summary>
         private string FunctionName(string funcName)
          {
               return string.Format("{0}.{1}", ClassName, funcName);
          }

       /// <summary>
       /// Overrides designer settings, so it must run after InitializeComponent. It turns word wrap
       /// and alternating colours off and the row header on. It also declares the read-only columns
       /// that the send check in the context menus looks for.
       /// </summary>
       private void InitializeGUI()
        {
            // Sizes the spacer panel beside the OK and Cancel buttons from the shared GUI
            // constant.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            //GlacialListViewConfirmedZone


            ((GlacialListView)this.glacialListViewConfirmedZone).WordWrap = false;
            ((GlacialListView)this.glacialListViewConfirmedZone).AlternatingColors = false;
            this.glacialListViewConfirmedZone.ActivateRowHeader = true;

            // Label and partition are display-only in the zone grid; Linkage also fills them with
            // colour marking off.
            this.glacialListViewConfirmedZone.AddReadOnlyColumn(COLUMN_INDEX_CONFIRMED_ZONE_LABEL);  //COLUMN_INDEX_CONFIRMED_ZONE_LABEL --> COLUMN_INDEX_LABEL

            //COLUMN_INDEX_CONFIRMED_ZONE_PARTITION --> COLUMN_INDEX_PARTITION
            this.glacialListViewConfirmedZone.AddReadOnlyColumn(COLUMN_INDEX_CONFIRMED_ZONE_PARTITION);
            

            // Selection style, resources and the shared key stroke are applied the same way to all
            // three grids.
            this.glacialListViewConfirmedZone.ActivateTransparentSelection();
            this.glacialListViewConfirmedZone.SetResourceExtension(GlacialExtension.ResourceManager);
            this.glacialListViewConfirmedZone.SetKeyStroke(_key_stroke);

            //GlacialListViewConfirmedZoneGroups
            ((GlacialListView)this.glacialListViewConfirmedZoneGroups).WordWrap = false;
            ((GlacialListView)this.glacialListViewConfirmedZoneGroups).AlternatingColors = false;
            this.glacialListViewConfirmedZoneGroups.ActivateRowHeader = true;

            // The zones-per-group text is derived from the zone grid by the
            // UpdateZoneComfirmedGroup methods, so it is read-only here.
            this.glacialListViewConfirmedZoneGroups.AddReadOnlyColumn(COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP);
            


            this.glacialListViewConfirmedZoneGroups.ActivateTransparentSelection();
            this.glacialListViewConfirmedZoneGroups.SetResourceExtension(GlacialExtension.ResourceManager);
            this.glacialListViewConfirmedZoneGroups.SetKeyStroke(_key_stroke);

            
            //GlacialListViewConfirmedPartitionsGroups
            ((GlacialListView)this.glListViewConfirmedPartitionsGroups).WordWrap = false;
            ((GlacialListView)this.glListViewConfirmedPartitionsGroups).AlternatingColors = false;
            // The partition-group grid declares no read-only column; its partition column is
            // edited either as text or through the select-partitions dialog.
            this.glListViewConfirmedPartitionsGroups.ActivateRowHeader = true;
            this.glListViewConfirmedPartitionsGroups.ActivateTransparentSelection();
            this.glListViewConfirmedPartitionsGroups.SetResourceExtension(GlacialExtension.ResourceManager);
            this.glListViewConfirmedPartitionsGroups.SetKeyStroke(_key_stroke);
            

        }

        /// <summary>
        /// Disables auto height on the zone grid only. The designer enables it on all three grids,
        /// and the group grids keep it.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            ((GlacialListView)this.glacialListViewConfirmedZone).AutoHeight = false;
        }

        /// <summary>
        /// The designer assigns each grid its context menu but wires none of the menu events.
        /// Without this method the menus would open with every item enabled, and their items would
        /// do nothing.
        /// </summary>
        private void InitializeContextMenus()
        {
            //ContextMenuStripGrid
            contextMenuStripGridConfirmedPartitionsGroupsBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridConfirmedPartitionsGroupsBased_Opening);
            sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Click += new EventHandler(sendGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click);
            receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Click += new EventHandler(receiveGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click);
            restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click);
            copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Click += new EventHandler(copyTextGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click);



            // Each menu's four commands pass their own lead to the shared send, receive, restore
            // and copy helpers.
            contextMenuStripGridConfirmedZoneBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridConfirmedZoneBased_Opening);
            sendGridConfirmedZoneBasedToolStripMenuItem.Click += new EventHandler(sendGridConfirmedZoneBasedtoolStripMenuItem_Click);
            receiveGridConfirmedZoneBasedToolStripMenuItem.Click += new EventHandler(receiveGridConfirmedZoneBasedtoolStripMenuItem_Click);
            restoreDefaultsGridZoneBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsGridConfirmedZoneBasedtoolStripMenuItem_Click);
            copyTextGridConfirmedZoneBasedToolStripMenuItem.Click += new EventHandler(copyTextGridConfirmedZoneBasedtoolStripMenuItem_Click);

            contextMenuStripGridConfirmedZoneGroupsBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridConfirmedZoneGroupsBased_Opening);
            sendGridConfirmedZoneGroupsBasedToolStripMenuItem.Click += new EventHandler(sendGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click);
            receiveGridConfirmedZoneGroupsBasedToolStripMenuItem.Click += new EventHandler(receiveGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click);
            restoreDefaultsGridZoneGroupsBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click);
            copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem.Click += new EventHandler(copyTextGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click);
            
        }
          
        #region Parent Event Handlers

       /// <summary>
       /// Called by the parent after it has posted a value for one variant. The Assistant locates
       /// the variant either as a grid cell (lead, row and column) or as a plain control, and the
       /// matching Linkage refreshes it. In both cases the window is then marked as needing save.
       /// </summary>
       private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
          {
                try
            {
                // Events can arrive before SetDevice has created the Assistant; they are ignored
                // in that case.
                if (_assistant == null)
                    return;

                // Filled in by SearchElement, and meaningful only when it returns true.
                int lead = 0;
                int row = 0;
                int column = 0;

                if (_assistant.SearchElement(e.Item, ref lead, ref row, ref column))
                {
                    
                    // Builds a fresh sub-item from the posted value and swaps it into the grid at
                    // the same position.
                    GLVSubItem subitem = Linkage(lead, row, column, e.Item);
                    _assistant.UpdateGLVSubItem(GetGlacialListViewByLead(lead), row, column, subitem);
                    _assistant.NeedSave();

                    // A received group number moves the zone between the group lists in the same way
                    // a combo box edit does.
                    if (lead == LeadConfirmedZone && column == COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP)
                    {
                        // The row passed here is the grid row; the method adds FirstZone itself.
                        UpdateZoneComfirmedGroupAfterZoneGroupChange(row, e.Item.Value);
                    }

                    // A renamed zone group changes the texts offered in the zone grid's group
                    // combo boxes. The drop-down list is therefore rebuilt before the zone grid is
                    // recreated, the same order Populate uses.
                    if (lead == LeadConfirmedZoneGroups && column == COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL)
                    {
                        PopulateDropDownResources();
                        CreateZoneGroupGllistView();
                    }

                }
                else
                {
                    // Not a grid cell: the Assistant may still map the variant to a standalone
                    // control, which is linked together with the device version.
                    Control control = null;
                    if (_assistant.SearchElement(e.Item, ref control))
                    {
                        Linkage(control, e.Item);
                        _assistant.NeedSave();

                    }

                }

            }

            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }          
        }

        /// <summary>
        /// The parent hands over its bank once it has finished populating. Before SetDevice there
        /// is no Assistant, and nothing is drawn.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            try
            {

                if (_assistant == null)
                    return;

                Populate(e.Bank);
            }

            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion


        #region Class Event Handlers

         #region ConfirmedZone

        /// <summary>
        /// Returns the grid that the partition-group menu was last opened over; the overload taking
        /// a lead covers all three menus.
        /// </summary>
        private Control GetGridBased()
        {
            return this.contextMenuStripGridConfirmedPartitionsGroupsBased.SourceControl;
        }
        
        /// <summary>
        /// Decides at each opening which commands apply to the cell under the mouse. The
        /// authorization object set by SetAutorization is read directly here.
        /// </summary>
        private void contextMenuStripGridConfirmedZoneBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is the opening menu, and its SourceControl is the grid that was
            // right-clicked.
            GLListView gl_listview = (GLListView)((ContextMenuStrip)sender).SourceControl;
            
            if (gl_listview != null)
            {
                GLVSubItem sub_item = gl_listview.GetCurrentMouseCell();
                int current_mouse_cell_column = gl_listview.GetCurrentMouseCellColumn();

                // GRID BASED CONTEXT MENU IF THEN - ELSE SECTION
                if ((sub_item == null) || (current_mouse_cell_column == COLUMN_INDEX_CONFIRMED_ZONE_NUMBER))
                {
                    // No cell under the pointer, or the pointer is on the row-number column: the
                    // menu is not shown at all.
                    e.Cancel = true;
                }
                else
                {
                    // Do not allow send if a selected cell refer to a read only column
                    bool hasSelectedCellsReadonlyColumn= _assistant.CheckSelectedCellsReadonlyColumn(gl_listview);
                    // Send and receive need an online device and the matching right. Send is also
                    // blocked when any selected cell lies in a read-only column, such as label or
                    // partition.
                    sendGridConfirmedZoneBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend && !hasSelectedCellsReadonlyColumn;
                    receiveGridConfirmedZoneBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive;
                    // Restore defaults is offered only on the two editable columns, confirmation
                    // and zone group.
                    restoreDefaultsGridZoneBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults &&
                        (current_mouse_cell_column == 
                        COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION || 
                        current_mouse_cell_column == 
                        COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP);
                    // Copying is allowed only when at most one cell is selected.
                    copyTextGridConfirmedZoneBasedToolStripMenuItem.Enabled = (gl_listview.SelectedCells.Count <= 1);
                }
            }
        }

        /// <summary>
        /// The click handlers of each menu only forward their lead; the shared helpers in the
        /// Context Menus region do the work.
        /// </summary>
        private void sendGridConfirmedZoneBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendGridBasedByLead(LeadConfirmedZone);
        }


        private void receiveGridConfirmedZoneBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            receiveGridBasedByLead(LeadConfirmedZone);
        }


        private void restoreDefaultsGridConfirmedZoneBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            restoreDefaultsGridBased(LeadConfirmedZone);
        }
        
        
        private void copyTextGridConfirmedZoneBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyTextGridBased(LeadConfirmedZone);
        }

        #endregion
        #region ConfirmedPartitionGroups
        /// <summary>
        /// Same filtering as for the zone grid, applied to the partition-group grid; here restore
        /// defaults is offered on the label and partitions columns.
        /// </summary>
        private void contextMenuStripGridConfirmedPartitionsGroupsBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView gl_listview = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (gl_listview != null)
            {
                GLVSubItem sub_item = gl_listview.GetCurrentMouseCell();
                int current_mouse_cell_column = gl_listview.GetCurrentMouseCellColumn();

                if ((sub_item == null) || (current_mouse_cell_column == COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_NUMBER))
                {
                    e.Cancel = true;
                }
                else
                {
                    // Do not allow send if a selected cell refer to a read only column
                    bool hasSelectedCellsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(gl_listview);
                    sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend && !hasSelectedCellsReadonlyColumn;
                    receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive;
                    restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults &&
                        (current_mouse_cell_column ==
                        COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_LABEL || 
                        current_mouse_cell_column ==
                        COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP);
                         copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Enabled = (gl_listview.SelectedCells.Count <= 1);
                }
            }
        }

        private void sendGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendGridBasedByLead(LeadConfirmedPartitionsGroups);
        }


        private void receiveGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            receiveGridBasedByLead(LeadConfirmedPartitionsGroups);
        }


        private void restoreDefaultsGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            restoreDefaultsGridBased(LeadConfirmedPartitionsGroups);
        }
        
        
        private void copyTextGridConfirmedPartitionsGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyTextGridBased(LeadConfirmedPartitionsGroups);
        }

       #endregion
       #region ConfirmedZoneGroups
        /// <summary>
        /// Same filtering for the zone-group grid, with two differences: receive is also blocked
        /// when a read-only cell is selected, and restore defaults applies only to the label
        /// column.
        /// </summary>
        private void contextMenuStripGridConfirmedZoneGroupsBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView gl_listview = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (gl_listview != null)
            {
                GLVSubItem sub_item = gl_listview.GetCurrentMouseCell();
                int current_mouse_cell_column = gl_listview.GetCurrentMouseCellColumn();

                // GRID BASED CONTEXT MENU IF THEN - ELSE SECTION
                if ((sub_item == null) || (current_mouse_cell_column == COLUMN_INDEX_CONFIRMED_ZONE_GROUP_NUMBER))
                {
                    e.Cancel = true;
                }
                else
                {
                    // Do not allow send if a selected cell refer to a read only column
                    bool hasSelectedCellsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(gl_listview);
                    sendGridConfirmedZoneGroupsBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend && !hasSelectedCellsReadonlyColumn;
                    receiveGridConfirmedZoneGroupsBasedToolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive && !hasSelectedCellsReadonlyColumn;
                    restoreDefaultsGridZoneGroupsBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults &&
                        (current_mouse_cell_column == COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL);
                    copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem.Enabled = (gl_listview.SelectedCells.Count <= 1);
                }
            }
        }

        private void sendGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendGridBasedByLead(LeadConfirmedZoneGroups);
        }


        private void receiveGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            receiveGridBasedByLead(LeadConfirmedZoneGroups);
        }


        private void restoreDefaultsGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            restoreDefaultsGridBased(LeadConfirmedZoneGroups);
        }
        
        
        private void copyTextGridConfirmedZoneGroupsBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyTextGridBased(LeadConfirmedZoneGroups);
        }
        #endregion
        #region Context Menus

        /// <summary>
        /// Send Grid by lead (Zone based or group based
        /// </summary>
        /// <param name="lead"></param>
        private void sendGridBasedByLead (int lead)
        {
            // Exceptions raised while validating or requesting the send are logged rather than
            // shown.
            try
            {
                // The menu's SourceControl is the grid it was opened over, so the command acts on
                // that grid.
                Control control = GetGridBased(lead);

                if (control != null)
                {
                    // Validation covers the grid's values for this lead. If it fails, nothing is
                    // sent and a warning box is shown instead.
                    if (_assistant.ValidateChildren(lead, (GLListView)control))
                    {
                        // The Assistant packs parent, lead, grid and direction into a bundle. The
                        // parent screen, which must implement ITransferEventFireProvider, receives
                        // the bundle through its transfer request event, and the cell selection is
                        // then cleared. Values the parent posts back later arrive through
                        // OnParentPostFinished.
                        Bundle bundle = _assistant.GenerateBandle(_parent_ui, lead, control, tagOperationDirection.Send);
                        ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                        ((GLListView)control).ClearCellSelection();
                    }
                    else
                    {
                        ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            
        }
        
        /// <summary>
        /// REceive Grid by lead (Zone based or group based
        /// </summary>
        /// <param name="lead"></param>
        private void receiveGridBasedByLead(int lead)
        {
            // Same request as send but with the Receive direction; no validation is done first,
            // and there is no exception handler.
            Control control = GetGridBased(lead);

            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, lead, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }

        }

        /// <summary>
        /// Restore default by lead (Zone based or group based)
        /// </summary>
        /// <param name="lead"></param>
        private void restoreDefaultsGridBased(int lead)
        {
            Control control = GetGridBased(lead);

            if (control != null)
            {
                // Same request again, this time with the RestoreDefaults direction.
                Bundle bundle = _assistant.GenerateBandle(_parent_ui, lead, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copy to clipboard by lead (Zone based or group based)
        /// </summary>
        /// <param name="lead"></param>
        private void copyTextGridBased(int lead)
        {
            try
            {
                Control control = GetGridBased(lead);

                if (control != null)
                {
                    // The Assistant renders the grid's content as text for the clipboard.
                    string s = _assistant.ClipText(control);
                    // Clipboard.SetText rejects an empty string with an exception, so an empty
                    // result is simply not copied.
                    if (s.Length > 0)
                    {
                        Clipboard.SetText(s);
                    }

                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        #endregion

        #endregion



        #region Linkage
        
        /// <summary>
        /// Builds a display sub-item for one cell from a stored value and registers the value with
        /// the Assistant at lead, row and column. What is shown depends on lead and column: text
        /// for labels, partition digits for partition fields, the check state for confirmation, and
        /// a drop-down text for the zone group. Exceptions are logged and the partly built sub-item
        /// is still returned, so callers always get a non-null cell.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {

            GLVSubItem subitem = new GLVSubItem();

            try
            {
                SerializeTypeConvert serialize = new SerializeTypeConvert();

                // Colour marking is on by default and turned off for the two display-only zone
                // columns.
                bool color = true;

                // A null item gets the invalid colour and is neither linked nor stored.
                if (item == null)
                {
                    Validator.SetColor(subitem, false);
                }
                else
                {
                    //HL
                    if (item.Value != null)
                    {
                        if (lead == LeadConfirmedZone)
                        {
                            switch (column)
                            {
                                case COLUMN_INDEX_CONFIRMED_ZONE_LABEL:
                                    subitem.Text = (string)item.Value;                                    
                                    color = false;
                                    break;

                                case COLUMN_INDEX_CONFIRMED_ZONE_PARTITION:
                                    // The stored partition value is hex text; it is shown as
                                    // digits, with the panel's partition count passed to the
                                    // conversion.
                                    subitem.Text = _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item.Value.ToString().Trim());                                    
                                    color = false;
                                    
                                    break;
                                  
                                case COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION:   
                                    // The value must be a bool here. Any other type throws, which
                                    // ends in the catch block with the cell left unchecked.
                                    subitem.Checked = (bool)item.Value;                                    
                                    break;

                                case COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP:
                                    // The group number is an int. The drop-down list built by
                                    // PopulateDropDownResources uses 0 for no group and 1 to 10
                                    // for the groups.
                                    _assistant.AssignSubItemText(subitem, lead, column, (int)item.Value);                                                                       
                                    break;                              
                                    
                                default:
                                    break;
                            }
                        }
                        else if (lead == LeadConfirmedZoneGroups)
                        {
                            // Only the label column takes its text from the value here;
                            // zones-per-group is maintained by the UpdateZoneComfirmedGroup
                            // methods.
                            if  (column == COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL)
                            {
                                subitem.Text = (string)item.Value;
                            }                            
                        }

                        else if (lead == LeadConfirmedPartitionsGroups)
                        {
                            switch (column)
                            {
                                case COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_LABEL:
                                    subitem.Text = (string)item.Value;
                                    break;
                                case COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP:
                                    // Shown as digits, like the zone partition column; the group
                                    // after-edit handler converts typed digits back to hex before
                                    // storing.
                                    subitem.Text = _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item.Value.ToString().Trim());

                                    break;

                                default:
                                    break;
                            }
                            
                        }                       

                    }

                    // These three calls run even when the value is null, so the cell is still
                    // registered, coloured and tagged.
                    _assistant.Linkage(lead, row, column, item);

                    _assistant.SetColor(lead, column, subitem, item, color);

                    _assistant.StoreSubItemValue(subitem, item);

                }

            }

            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            
            return subitem;

        }


        /// <summary>
        /// Handles variants that map to a standalone control rather than a grid cell; the device
        /// version is passed along with the item.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {          
            _assistant.PopulateLinkage(control, item, DeviceVer);  
        }
        #endregion

        #region Populate

        /// <summary>
        ///  Populate GUI
        /// </summary>
        /// <param name="Bank"></param>
        public void Populate(BankStorage Bank)
        {
            // Layout stays suspended for the whole rebuild and is resumed even when no device is
            // set.
            _assistant.SuspendLayout(this);

            // Without a device nothing is rebuilt, and any previous bank stays in place.
            if (_device != null)   
            {
                // No partition group is selected after a rebuild, so the select-partitions button
                // stays disabled until the next mouse-down on that grid.
                this.buttonSelectPartitions.Enabled = false;             
                //Populate Grids
                _bank = Bank;
                
                SerializeTypeConvert serialize = new SerializeTypeConvert();                
                                
                // Rebuilt before the zone grid, so the texts registered for the zone-group column
                // are current when each row's group cell is filled.
                this.PopulateDropDownResources();
                this.CreateZoneGroupGllistView();
                             
            }

            _assistant.ResumeLayout(this);
        }

        #endregion

        #region BUTTONS PANEL CONTROL


        //BUTTONOK
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // OK and Cancel only set the dialog result and close; values were already written to
            // the Assistant as each cell was edited.
            DialogResult = DialogResult.OK;
            Close();
        }
        //BUTTONCANCEL
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region IPopup Members

        /// <summary>
        /// Return Articles (Internal Use)
        /// </summary>
        public List<Group> GetGroupsArticle()
        {
            // Numbering starts at 1 when the caller is not continuing an existing sequence.
            int start = 1;
            return GetGroupsArticle(ref start);
        }
        /// <summary>
        /// Return Articles
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            // StartGroupIndex is used for the single group and advanced by one, so a caller
            // collecting articles from several windows can chain the numbering: passing 4 yields
            // group 4 and leaves 5.
            List<Group> list_group = new List<Group>();

            //Create assistant
            Assistant assistant = new Assistant();

            //Group A
            Group gA = new Group(StartGroupIndex++, assistant.TrimLabelText(this.Text));

            int index_A = 1;
            // Only the zone grid is exported; its grid index is 1, and the variant names come from
            // the Assistant for the zone lead.
            gA.Add(index_A, new Grid(index_A++, glacialListViewConfirmedZone, _assistant.GetVariantNames(LeadConfirmedZone, glacialListViewConfirmedZone)));
                        
            
            list_group.Add(gA);

            return list_group;
        }
        /// <summary>
        /// Return the items
        /// </summary>
        /// <returns></returns>
        public List<VariantItem> GetItems()
        {
            // Lists the variants this window reads or writes, in a fixed order: for each zone its
            // confirmation and group, then the ten zone-group labels, then for each partition
            // group its label and partitions. For FirstZone 0 and LastZone 32 that gives 64 + 10 +
            // 20 = 94 items.
            List<VariantItem> list_item = new List<VariantItem>();

            // Variant names take one-based zone numbers, hence i + 1.
            for (int i = FirstZone; i < LastZone; i++)
            {
                //COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION
                list_item.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));

                //COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP
                list_item.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmedZoneGroup(i + 1)));
            }

            for (int i = 0; i < ConfirmedZonesGroupsQuantity; i++)
            {
                //COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL
                list_item.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmedZoneGroupLabel(i + 1)));
            }
            
            
            for (int i = 0; i < ConfirmedPartitionsGroupsQuantity; i++)
            {
                //COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_LABEL = 1;
                list_item.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmedPartitionGroupLabel(i + 1)));
                //COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP = 2;
                list_item.Add(_assistant.GetItem(VariantNames.Zone.GetConfirmedPartitionGroup(i + 1)));
            }

            return list_item;
        }
        /// <summary>
        /// It checks if all the fields of the form are well filled
        /// </summary>
        /// <returns></returns>
        public bool IsValidate()
        {
            // No form-level check: each cell is validated as it is edited, and send runs its own
            // validation.
            return true;
        }
        /// <summary>
        /// Is Saved 
        /// </summary>
        public bool IsSaved()
        {
            // Reads the Assistant's saved flag; NeedSave is called whenever a posted value or a
            // partition selection changes a cell.
            return _assistant.Saved;
        }

        #endregion

        #region IPopulate Members
        
        /// <summary>
        /// Setting it to false locks every control except the three grids and hides OK, so only
        /// Cancel closes the window. It needs the Assistant from SetDevice.
        /// </summary>
        public bool Editable
        {
            set
            {
                _editable = value;

                Control[] exceptt_control = { glacialListViewConfirmedZone, glacialListViewConfirmedZoneGroups, glListViewConfirmedPartitionsGroups };
                _assistant.LockControls(!_editable, exceptt_control);
                buttonOK.Visible = _editable;
            }
            get
            {
                return _editable;
            }
        }
        
        /// <summary>
        /// The context-menu Opening handlers read the send, receive and restore rights from this
        /// object.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        /// <summary>
        /// Creates a new Assistant bound to the device, replacing any earlier one along with
        /// everything it held. Call it before Populate, Editable and any event.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant = new Assistant(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
       
        /// <summary>
        /// Only gates the send and receive menu items; no other code here reads it.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        /// <summary>
        /// Accepts the connection objects required by IPopup but keeps neither; transfers go
        /// through the parent screen instead.
        /// </summary>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        { 
        }
        #endregion

        #region Glacial ListView

              
        
        /// <summary>
        /// Keeps an embedded template control, if the cell has one, the same colour as its cell:
        /// the cell's back colour while selected, the grid's back colour once deselected.
        /// </summary>
        private void OnGlacialListViewCellSelectionChanged(object sender, TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventArgs e)
        {
        try
        {
            GLListView sourceGlacial = (GLListView)sender;

            GlacialTemplateBoxSelection gtb = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);
            if (gtb != null)
                gtb.BackColor = ((e.Selected == true) ? e.SubItem.BackColor : sourceGlacial.BackColor);
        }
        catch (Exception ex)
        {
            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
        }
        }

        
        /// <summary>
        /// Handle row selection 
        /// </summary> 
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
        // Only the zone grid has a check-box column, the confirmation. Toggling it writes the new
        // flag and then adds the zone to, or removes it from, its group's list.
        try
        {
            GLListView sourceGlacial = (GLListView) source;   
            int lead = GetLeadByGlacialListView(sourceGlacial);

            if (lead == LeadConfirmedZone)
            {

                // This is the grid position; the update method derives the zone number from it by
                // adding FirstZone.
                int row = sourceGlacial.Items.IndexOf(args.Item);
                int columnIndex = args.ColumnIndex;
                bool valor =(bool) (args.NewCheckValue == CheckState.Checked);

                _assistant.SetValue(lead, row, columnIndex, valor);
                UpdateZoneComfirmedGroupAfterZoneConfirmationChange (row, valor); 
            }
        }
        catch (Exception ex)
        {
            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
        }
        }
       
         
        /// <summary>
        /// Registers the no-group entry plus the ten current zone-group labels as choices for the
        /// zone grid's group column. It is rerun after a label changes, so the combo boxes show the
        /// new name.
        /// </summary>
        private void PopulateDropDownResources()
        {
            List<DropDownItem> list = GetConfirmedZoneGroupLabelItemList();
            _assistant.AddDropDownResources(LeadConfirmedZone, COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP, list);
        }

        private List<DropDownItem> GetConfirmedZoneGroupLabelItemList()
        {
            List<DropDownItem> list = new List<DropDownItem>();
            try
            {
                // Value 0 means no group, and groups 1 to 10 follow, so a drop-down value equals
                // the stored group number.
                list.Add(new DropDownItem(0, DropDownText.CONFIRMED_ZONE_GROUP_NO_GROUP_TEXT));

                // The 10 matches ConfirmedZonesGroupsQuantity. If a label item is null, the
                // exception is logged, the rest of the loop is skipped and the partial list is
                // still returned.
                for (int i = 0; i < 10; i++)
                {
                    VariantItem item = _assistant.GetItem(VariantNames.Zone.GetConfirmedZoneGroupLabel(i + 1));
                    DropDownItem ddi = new DropDownItem(i + 1, (string)item.Value);
                    list.Add(ddi);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return list;
        }
        
        #endregion

        #region GlacialListView Events

        //   Zone Based Configuration
        //

        private void glacialListViewConfirmedZone_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
        try
        {
            GLListView sourceGlacial = (GLListView)source;
            // The embedded editor takes the form's font rather than its own.
            args.Control.Font = this.Font;

            int row = sourceGlacial.Items.IndexOf(args.Item);
            int lead = GetLeadByGlacialListView(sourceGlacial);

            //Zone based Configuration
            if (lead == LeadConfirmedZone)
            {
                //ComboBox
                if (args.Column == COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP)
                {
                    // The combo box is refilled each time it opens, from the list registered by
                    // PopulateDropDownResources, so renamed groups appear at once.
                    List<DropDownItem> vs_resources = _assistant.GetDropDownResources(lead, args.Column);
                    Collector.Populate((GlacialComponents.Controls.GLVCommon.GComboBox)args.Control, vs_resources, true);
                }
            }
        }
        catch (Exception ex)
        {
            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
        }
        }

        /// <summary>
        /// Writes an edited zone cell back. It reads the new value from whichever editor was used,
        /// validates it for the cell, stores it only when valid and colours the cell by the result.
        /// For the group combo box it also moves the zone between the group lists.
        /// </summary>
        private void glacialListViewConfirmedZone_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {            
            try
            {
                GLListView sourceGlacial = (GLListView)source;
                int lead = GetLeadByGlacialListView(sourceGlacial);

                // The edit is ignored unless the grid holds one row per zone of this window's
                // range. While that is not the case, a row index cannot be trusted as a zone index.
                if ((LastZone - FirstZone) != sourceGlacial.Items.Count)
                {
                    return;
                }

                // IndexOf gives the grid row, which becomes a zone only after FirstZone is added.
                int row = sourceGlacial.Items.IndexOf(args.Item);
                int column = args.Column;
                object newval = null;
                Control control = args.Control;
                // Taken before the value is read, so it can be coloured and tagged with the new
                // value below.
                GLVSubItem subitem = args.Item.SubItems[column];


                // The editor is told apart by its exact type: combo box for the group column, text
                // box for the others.
                if (control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GComboBox))
                {
                    // The combo's selected DropDownItem carries the group number as its value, 0
                    // for no group.
                    newval = ((TeldaNix.Configuration.Forms.DropDownItem)((ComboBox)((GlacialComponents.Controls.GLVCommon.GComboBox)control)).SelectedItem).Value;                       
                }
                else if (control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
                {
                    newval = ((GlacialComponents.Controls.GLVCommon.GTextBox)control).Text;                                              
                }

                // Validation uses the grid row. Storing happens only when validation passes, but
                // the display below is updated either way.
                bool valid = _assistant.ValidateValue(lead, row, column, newval);
                if (valid)
                {
                    
                    _assistant.SetValue(lead, row, column, newval);

                }

                // Colour and tag are set even for an invalid entry, so the cell keeps what was
                // chosen and shows it as invalid.
                Validator.SetColor(subitem, valid);
                _assistant.StoreSubItemValue(subitem, newval);

                // Only the combo-box column changes group membership; the confirmation check box
                // goes through OnGlacialListViewItemCheck instead.
                if (control.GetType() == typeof (GlacialComponents.Controls.GLVCommon.GComboBox))
                {
                  UpdateZoneComfirmedGroupAfterZoneGroupChange (row, newval); 
                }


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps a grid to its lead by reference; any other control yields 0, the partition-group
        /// lead.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView gl_listview)
        {
            int lead = 0;

            if (gl_listview.Equals(glListViewConfirmedPartitionsGroups))
            {
                lead = LeadConfirmedPartitionsGroups;
            }
            else if (gl_listview.Equals(glacialListViewConfirmedZoneGroups))
            {
                lead = LeadConfirmedZoneGroups;
            }
            else if (gl_listview.Equals(glacialListViewConfirmedZone))
            {
                lead = LeadConfirmedZone;
            }
                       

            return lead;
        }

        /// <summary>
        /// Inverse of GetLeadByGlacialListView; an unknown lead gives null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView gl_list_view = null;

            if (lead == LeadConfirmedPartitionsGroups)
            {
                gl_list_view = glListViewConfirmedPartitionsGroups;
            }

            else if (lead == LeadConfirmedZoneGroups)
            {
                gl_list_view = glacialListViewConfirmedZoneGroups;
            }

            else if (lead == LeadConfirmedZone)
            {
                gl_list_view = glacialListViewConfirmedZone;
            }

            return gl_list_view;
        }

               
        /// <summary>
        /// Returns the grid that the given lead's context menu was last opened over, taken from the
        /// menu's SourceControl; an unknown lead gives null.
        /// </summary>
        private Control GetGridBased(int lead)
        { 

             Control control = null;
            
            

            if (lead == LeadConfirmedPartitionsGroups)
            {
                control = this.contextMenuStripGridConfirmedPartitionsGroupsBased.SourceControl;
            }
            
            else if (lead == LeadConfirmedZoneGroups)
            {
                control = this.contextMenuStripGridConfirmedZoneGroupsBased.SourceControl;
            }
            

            else if (lead == LeadConfirmedZone)
            {
                control = this.contextMenuStripGridConfirmedZoneBased.SourceControl;
            }

            return control;
        }

        /// <summary>
        /// Builds a comma-separated list of confirmed zones whose stored group equals groupNumber.
        /// It walks the first Quantities.Zones rows of the zone grid and takes index + 1 as the
        /// zone number. With zones 3 and 7 confirmed in group 2 it returns "3,7"; with no such
        /// zones it returns an empty string.
        /// </summary>
        private string GetSelectedZonesPerGroup(int groupNumber)
        {
            string selectedItem = string.Empty;
            
            try
            {
                 for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
                 {
                      // The confirmation is read from the grid's check box, while the group comes
                      // from the bank.
                      if (glacialListViewConfirmedZone.Items[index].SubItems[COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION].Checked)
                      {
                          VariantItem varItem = _bank.GetItem(VariantNames.Zone.GetConfirmedZoneGroup(index + 1));
                          
                          // Group 0 means no group and never matches; groups are compared as
                          // trimmed text.
                          if ((varItem != null) && (varItem.Value != null) &&
                              (varItem.Value.ToString().Trim() != "0") &&
                              (varItem.Value.ToString().Trim() == groupNumber.ToString()))
                          {
                              if (selectedItem == string.Empty)
                              {
                                  selectedItem = (index + 1).ToString();
                              }
                              else
                              {
                                  selectedItem = string.Format("{0},{1}", selectedItem, (index + 1));
                              }
                          }
                          

                      }
                 }


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return selectedItem;
        }

        /// <summary>
        /// After a zone's confirmation box changes, adds the zone to, or removes it from, the
        /// zones-per-group text of the group it is assigned to. Zones without a group (0) are left
        /// alone. The text is kept as ascending, comma-separated zone numbers.
        /// </summary>
        private void UpdateZoneComfirmedGroupAfterZoneConfirmationChange(int row, bool ConfirmetionZoneCheckedValue)
        { 
            try
                        {
                            // Converts the grid row to a zero-based zone index, and the zone
                            // number is that plus one. With FirstZone 16, row 3 is zone 20.
                            row += FirstZone;
                            // The group assignment is read from the Assistant here, whereas the
                            // group-change method reads the confirmation from the bank.
                            VariantItem varItem = _assistant.GetItem(VariantNames.Zone.GetConfirmedZoneGroup(row + 1));

                            // Unassigned zones (group 0) and null values leave every group text
                            // untouched.
                            if ((varItem != null) && (varItem.Value != null) && (varItem.Value.ToString().Trim() != "0"))
                            {


                                int groupNumber = Convert.ToInt32(varItem.Value.ToString().Trim());
                                // Group n sits on row n - 1 of the zone-group grid. Splitting an
                                // empty text gives one empty string, which the check below
                                // removes.
                                List<string> newZoneList = ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items[groupNumber - 1].SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text.Split(',').ToList();

                                if (ConfirmetionZoneCheckedValue)
                                {

                                    // A checked box adds the zone number as text, for example
                                    // "20".
                                    newZoneList.Add((row + 1).ToString());
                                }
                                else
                                {
                                    newZoneList.Remove((row + 1).ToString());
                                }



                                // Drops the empty entry left by splitting an empty text: splitting
                                // "" and adding 5 gives ["", "5"], which is reduced to ["5"].
                                if ((newZoneList.Count > 1) && newZoneList[0] == string.Empty)
                                {
                                    newZoneList.RemoveAt(0);
                                }

                                // Sorted as numbers, not as text, so 12 follows 7: ["12", "3",
                                // "7"] becomes 3, 7, 12.
                                newZoneList = newZoneList.OrderBy(c => Int32.Parse(c)).ToList();
                                string newZoneListText = string.Empty;

                                // Rejoins the numbers with commas, giving "3,7,12"; an emptied
                                // list yields an empty text.
                                foreach (string item in newZoneList)
                                {
                                    if (newZoneListText == string.Empty)
                                    {
                                        newZoneListText = item;
                                    }
                                    else
                                    {
                                        newZoneListText = string.Format("{0},{1}", newZoneListText, item);
                                    }
                                }

                                ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items[groupNumber - 1].SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text = newZoneListText;

                            }
                        }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// After a zone's group changes, moves its entry in the zones-per-group texts, but only
        /// when the zone is confirmed, since only confirmed zones are listed. The old entry is
        /// removed from the first group that lists the zone. For a non-zero new group the zone is
        /// then added to that group's text, which is re-sorted. Example: confirmed zone 12 moving
        /// from group 3 to 5 turns "4,12" into "4" and "" into "12".
        /// </summary>
        private void UpdateZoneComfirmedGroupAfterZoneGroupChange(int row, object zoneGroupNum)
        {
            try
                    {
                        

                        // Same conversion from grid row to zero-based zone index as in the
                        // confirmation handler.
                        row += FirstZone;
                        // The confirmation comes from the bank; when it is false, both branches
                        // below do nothing.
                        VariantItem varItemConfirmation = _bank.GetItem(VariantNames.Zone.GetConfirmation(row + 1));

                        //Borra el Zone en el grupo anterior y lo elimina del grupo      
                        if (zoneGroupNum.ToString() == "0")
                        {

                            // With no new group, a confirmed zone only needs to be removed from
                            // the group that listed it.
                            if ((bool)varItemConfirmation.Value)
                            {
                                // Searches the group rows in order and stops after the first one
                                // containing the zone.
                                foreach (GLVItem item in ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items)
                                {
                                    string zoneListText = item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text;
                                    // Compares whole entries after splitting, so zone 2 does not
                                    // match the 12 in "4,12".
                                    if (zoneListText.Split(',').Contains((row + 1).ToString()))
                                    {

                                        List<string> newZoneListA = item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text.Split(',').ToList();
                                        // Removes the zone and re-sorts the remaining numbers,
                                        // which are rejoined with commas below.
                                        newZoneListA.Remove((row + 1).ToString());
                                        List<string> newZoneList = newZoneListA.OrderBy(c => Int32.Parse(c)).ToList();
                                        string newZoneListText = string.Empty;

                                        foreach (string itemA in newZoneList)
                                        {
                                            if (newZoneListText == string.Empty)
                                            {
                                                newZoneListText = itemA;
                                            }
                                            else
                                            {
                                                newZoneListText = string.Format("{0},{1}", newZoneListText, itemA);
                                            }
                                        }

                                        item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text = newZoneListText;
                                        break;
                                    }
                                }
                            }


                        }

                        //Nuevo Group que incluye al Zone
                        else
                        {
                            // Same removal as in the no-group branch, followed by adding the zone
                            // to its new group.
                            if ((bool)varItemConfirmation.Value)
                            {
                                //En caso que esteba en otro grupo lo elimina
                                
                                    foreach (GLVItem item in ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items)
                                {
                                    string zoneListText = item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text;
                                    if (zoneListText.Split(',').Contains((row + 1).ToString()))
                                    {

                                        List<string> newZoneListA = item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text.Split(',').ToList();
                                        newZoneListA.Remove((row + 1).ToString());
                                        List<string> newZoneList = newZoneListA.OrderBy(c => Int32.Parse(c)).ToList();
                                        string newZoneListText = string.Empty;

                                        foreach (string itemA in newZoneList)
                                        {
                                            if (newZoneListText == string.Empty)
                                            {
                                                newZoneListText = itemA;
                                            }
                                            else
                                            {
                                                newZoneListText = string.Format("{0},{1}", newZoneListText, itemA);
                                            }
                                        }

                                        item.SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text = newZoneListText;
                                        break;
                                    }
                                }
                                
                                    
                                //Actualiza o Agrega el Zone que falta
                                    int groupNumber = Convert.ToInt32(zoneGroupNum.ToString().Trim());
                                // zoneGroupNum is the group number n, taken from the combo value
                                // or from the posted item; that group's text sits on row n - 1.
                                List<string> newZoneList0 = ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items[groupNumber - 1].SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text.Split(',').ToList();

                                // Added without a duplicate check, because the loop above has just
                                // removed the zone from the first group that listed it, and that
                                // also covers a change back to the same group.
                                newZoneList0.Add((row + 1).ToString());

                                // Same clean-up of the empty entry left by splitting an empty
                                // text, as in the confirmation handler.
                                if ((newZoneList0.Count > 1) && newZoneList0[0] == string.Empty)
                                {
                                    newZoneList0.RemoveAt(0);
                                }

                                newZoneList0 = newZoneList0.OrderBy(c => Int32.Parse(c)).ToList();
                                string newZoneListText0 = string.Empty;

                                foreach (string item in newZoneList0)
                                {
                                    if (newZoneListText0 == string.Empty)
                                    {
                                        newZoneListText0 = item;
                                    }
                                    else
                                    {
                                        newZoneListText0 = string.Format("{0},{1}", newZoneListText0, item);
                                    }
                                }

                                ((GlacialListView)this.glacialListViewConfirmedZoneGroups).Items[groupNumber - 1].SubItems[COLUMN_INDEX_CONFIRMED_ZONE_GROUP_ZONE_PER_GROUP].Text = newZoneListText0;

                            }


                        }
        }
        catch (Exception ex)
        {
            _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
        }

        }

               
        //  Zone Group and Partition Group Configuration
        //
        private void glacialListViewZoneAndPartitionGroup_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        { 
            // Prepares the label editors of the two group grids: picker colours, plus the input
            // limits that Collector derives from the column's command.
            try
            {
                GLListView sourceGlacial = (GLListView) source;
                args.Control.Font = this.Font;

                int row = sourceGlacial.Items.IndexOf(args.Item);
                int lead = GetLeadByGlacialListView(sourceGlacial);

                //Zone && Partition Group configuration
                if (lead == LeadConfirmedZoneGroups)
                {
                    if (args.Column == COLUMN_INDEX_CONFIRMED_ZONE_GROUP_LABEL)
                    {
                        TextBox textBox = (TextBox) args.Control;
                        textBox.BackColor = ColorStylePicker.BackColor;
                        textBox.ForeColor = ColorStylePicker.ForeColor;

                        Command item = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(textBox, item);
                    }
                }

                else if (lead == LeadConfirmedPartitionsGroups)
                {
                    if (args.Column == COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_LABEL)
                    {
                        TextBox textBox = (TextBox) args.Control;
                        textBox.BackColor = ColorStylePicker.BackColor;
                        textBox.ForeColor = ColorStylePicker.ForeColor;

                        Command item = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(textBox, item);
                    }
                }
                      
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Writes an edited group cell back. Empty text becomes AllCellsZero, and typed partition
        /// digits are converted to hex before validation. A valid zone-group label also refreshes
        /// the zone grid's combo texts.
        /// </summary>
        private void glacialListViewZoneAndPartitionGroup_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            try
            {
                GLListView sourceGlacial = (GLListView)source;
                int lead = GetLeadByGlacialListView(sourceGlacial);

                // The row index doubles as the group index, so edits are ignored while a group
                // grid does not hold exactly its fixed number of rows.
                if (lead == LeadConfirmedZoneGroups && ConfirmedZonesGroupsQuantity != sourceGlacial.Items.Count)
                {
                    return;
                }

                if (lead == LeadConfirmedPartitionsGroups && ConfirmedPartitionsGroupsQuantity != sourceGlacial.Items.Count)
                {
                    return;

                }

                int row = sourceGlacial.Items.IndexOf(args.Item);
                int column = args.Column;
                object newval = null;
                Control control = args.Control;
                GLVSubItem subitem = args.Item.SubItems[column];


                if (control.GetType() == typeof (GlacialComponents.Controls.GLVCommon.GTextBox))
                {
                    newval = ((GlacialComponents.Controls.GLVCommon.GTextBox) control).Text;
                    if (newval.ToString() == String.Empty)
                    {
                        // An empty cell is stored as AllCellsZero rather than as an empty string.
                        newval = AllCellsZero;
                    }
                    // AllCellsZero is stored as it is. Any other partition text is typed as digits
                    // and converted to hex, the stored form that Linkage turns back into digits.
                    if ((lead == LeadConfirmedPartitionsGroups) && (column == COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP) && (newval.ToString() != AllCellsZero))
                    {
                        newval = _assistant.GetPartitionDigitsToHex(newval.ToString(), false, TagNumberStyle.HexNumber); 
                    }
                    
                }

                // Validation sees the converted value, so a partition entry is checked in its hex
                // form.
                bool valid = _assistant.ValidateValue(lead, row, column, newval);
                if (valid)
                {
                    _assistant.SetValue(lead, row, column, newval);
                                        
                    //UpdateZone Dropdown
                    if (lead == LeadConfirmedZoneGroups)
                    {
                        // A new zone-group label must reach the zone grid's combo boxes, so both
                        // are rebuilt, in the same order Populate uses.
                        PopulateDropDownResources();
                        CreateZoneGroupGllistView();
                    }
                
                
            }

                // As in the zone handler, colour and tag are applied whether or not the value
                // passed.
                Validator.SetColor(subitem, valid);
                _assistant.StoreSubItemValue(subitem, newval);


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }   
        #endregion

        /// <summary>
        /// Rebuilds the zone grid from the bank, one row per zone in the window's range. Each row's
        /// sub-items are added in column order 0 to 4, because handlers address cells by the column
        /// constants. It needs _bank, so it runs only after Populate.
        /// </summary>
        private void CreateZoneGroupGllistView()
        {
            try
            {
                // Clearing first keeps the row count equal to LastZone - FirstZone, which the zone
                // after-edit handler checks.
                this.glacialListViewConfirmedZone.Items.Clear();
                SerializeTypeConvert serialize = new SerializeTypeConvert();

                for (int i = FirstZone; i < LastZone; i++)
                {
                    // Grid rows and the Assistant use row numbers relative to this window, while
                    // the bank is read with the absolute zone number i + 1.
                    int row = i - FirstZone;

                    GLVItem item = new GLVItem();
                    // The number column shows the row position, not the zone number: with
                    // FirstZone 16 the first row shows 1, while its cells hold zone 17.
                    GLVSubItem subitem_number = new GLVSubItem(serialize.ToString(row + 1));
                    GLVSubItem subitem_label = Linkage(LeadConfirmedZone, row, COLUMN_INDEX_CONFIRMED_ZONE_LABEL, _bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    GLVSubItem subitem_confirmed = Linkage(LeadConfirmedZone, row, COLUMN_INDEX_CONFIRMED_ZONE_CONFIRMATION, _bank.GetItem(VariantNames.Zone.GetConfirmation(i + 1)));
                    GLVSubItem subitem_partition = Linkage(LeadConfirmedZone, row, COLUMN_INDEX_CONFIRMED_ZONE_PARTITION, _bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
                    GLVSubItem subitem_zone_group = Linkage(LeadConfirmedZone, row, COLUMN_INDEX_CONFIRMED_ZONE_ZONE_GROUP, _bank.GetItem(VariantNames.Zone.GetConfirmedZoneGroup(i + 1)));

                    item.SubItems.Add(subitem_number);
                    
                    item.SubItems.Add(subitem_label);
                    item.SubItems.Add(subitem_confirmed);
                    item.SubItems.Add(subitem_partition);
                    item.SubItems.Add(subitem_zone_group);
                    this.glacialListViewConfirmedZone.Items.Add(item);
                }


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enables the select-partitions button once a partition-group row is selected; Populate
        /// disables it again.
        /// </summary>
        private void glListViewConfirmedPartitionsGroups_MouseDown(object sender, MouseEventArgs e)
        {
            GLVItem item = glListViewConfirmedPartitionsGroups.SelectedItem;
            if (item != null)
            {
                if (this.glListViewConfirmedPartitionsGroups.Items.IndexOf(item) != -1)
                {
                    this.buttonSelectPartitions.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the partition selection dialog for the selected partition group. On OK it
        /// validates and stores the chosen partitions, refreshes the cell through Linkage and marks
        /// the window as needing save.
        /// </summary>
        private void buttonSelectPartitions_Click(object sender, EventArgs e)
        {
         try
            {
                GLVItem itemSelected = glListViewConfirmedPartitionsGroups.SelectedItem;
                int rowIndex = this.glListViewConfirmedPartitionsGroups.Items.IndexOf(itemSelected);

                // The group's currently stored partitions, handed to the dialog as its starting
                // value.
                VariantItem variantItem = _assistant.GetItem(LeadConfirmedPartitionsGroups, rowIndex,
                                                             COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP);

                // The dialog also receives the group's label, the group count and the one-based
                // group number rowIndex + 1.
                SetPartitionWindow setPartitionWindow = new SetPartitionWindow(_device, variantItem, _assistant,
                    _assistant.GetItem(VariantNames.Zone.GetConfirmedPartitionGroupLabel(rowIndex + 1)).Value.ToString().Trim(), ConfirmedPartitionsGroupsQuantity, rowIndex + 1);

                if (setPartitionWindow.ShowDialog() == DialogResult.OK)
                {
                    // Shows the wait indication while the new value is written.
                    GUI.WaitProcess();

                    // Validated and stored as the dialog returns it, without the digits-to-hex
                    // step that applies to text typed in the cell.
                    string partitionsSelected = setPartitionWindow.PartitionValue;

                    if (_assistant.ValidateValue(LeadConfirmedPartitionsGroups, rowIndex, COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, partitionsSelected))
                    {
                        _assistant.SetValue(LeadConfirmedPartitionsGroups, rowIndex,
                            COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, partitionsSelected);

                        VariantItem varItem = _assistant.GetItem(rowIndex, COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP);
                        
                        // Linkage converts the stored value to display digits and re-registers it
                        // before the cell is replaced.
                        GLVSubItem itemZonePerPartition = Linkage(LeadConfirmedPartitionsGroups, rowIndex, COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, varItem);
                        // The selected row's own sub-item is tagged with the raw selection.
                        GLVSubItem itemZonePerPartitionSelected = itemSelected.SubItems[COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP];

                        _assistant.UpdateGLVSubItem(glListViewConfirmedPartitionsGroups, rowIndex, COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, itemZonePerPartition);
                        _assistant.StoreSubItemValue(itemZonePerPartitionSelected, partitionsSelected);
                        _assistant.NeedSave();

                        _assistant.SetValue(LeadConfirmedPartitionsGroups, rowIndex,
                               COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, partitionsSelected);
                        _assistant.UpdateGLVSubItem(glListViewConfirmedPartitionsGroups, rowIndex, COLUMN_INDEX_CONFIRMED_PARTITION_GROUP_PARTITION_PER_GROUP, itemZonePerPartition);
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        
        /// <summary>
        /// Besides disposing the designer components, detaches both parent handlers. Delegate
        /// removal matches on target and method, so the new delegate instances remove the ones
        /// added in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();

            //Parent event exception
            _parent_ui.PopulateFinished -= new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished -= new ScreenPostFinishedEventHandler(OnParentPostFinished);

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequentialConfirmationPartitionAndZoneGroupsWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.glacialListViewConfirmedZone = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridConfirmedZoneBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridConfirmedZoneBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridConfirmedZoneBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridZoneBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridConfirmedZoneBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripGridConfirmedPartitionsGroupsBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.tabControlConfirmedPartitionAndZoneGroups = new System.Windows.Forms.TabControl();
            this.tabPageConfirmedPartitionGroups = new System.Windows.Forms.TabPage();
            this.panelConfirmedPartitionsGroups = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.glListViewConfirmedPartitionsGroups = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel15 = new System.Windows.Forms.Panel();
            this.buttonSelectPartitions = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.label25 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.tabPageConfirmedZoneGroups = new System.Windows.Forms.TabPage();
            this.panelConfirmedZone = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelConfirmedZoneGroups = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.glacialListViewConfirmedZoneGroups = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridConfirmedZoneGroupsBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridConfirmedZoneGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridConfirmedZoneGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridZoneGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.contextMenuStripGridConfirmedZoneBased.SuspendLayout();
            this.contextMenuStripGridConfirmedPartitionsGroupsBased.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControlConfirmedPartitionAndZoneGroups.SuspendLayout();
            this.tabPageConfirmedPartitionGroups.SuspendLayout();
            this.panelConfirmedPartitionsGroups.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabPageConfirmedZoneGroups.SuspendLayout();
            this.panelConfirmedZone.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelConfirmedZoneGroups.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStripGridConfirmedZoneGroupsBased.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // glacialListViewConfirmedZone
            // 
            this.glacialListViewConfirmedZone.ActivateRowHeader = false;
            this.glacialListViewConfirmedZone.ActiveCellSelection = true;
            this.glacialListViewConfirmedZone.AllowReadonlyColumnSelection = false;
            this.glacialListViewConfirmedZone.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewConfirmedZone.AlternatingColors = true;
            this.glacialListViewConfirmedZone.AutoHeight = true;
            this.glacialListViewConfirmedZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewConfirmedZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNumber";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 120;
            glvColumn3.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn3.CheckBoxes = true;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnConfirmation";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnPartitions";
            glvColumn4.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 110;
            glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnConfirmedZoneGroup";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 203;
            this.glacialListViewConfirmedZone.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5});
            this.glacialListViewConfirmedZone.ContextMenuStrip = this.contextMenuStripGridConfirmedZoneBased;
            this.glacialListViewConfirmedZone.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewConfirmedZone, "glacialListViewConfirmedZone");
            this.glacialListViewConfirmedZone.DrawSortArrows = false;
            this.glacialListViewConfirmedZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewConfirmedZone.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewConfirmedZone.HeaderHeight = 21;
            this.glacialListViewConfirmedZone.HotItemTracking = true;
            this.glacialListViewConfirmedZone.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewConfirmedZone.Name = "glacialListViewConfirmedZone";
            this.glacialListViewConfirmedZone.ReadOnly = false;
            this.glacialListViewConfirmedZone.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewConfirmedZone.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewConfirmedZone.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewConfirmedZone.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewConfirmedZone.ShowFocusRect = false;
            this.glacialListViewConfirmedZone.SnapLastColumn = true;
            this.glacialListViewConfirmedZone.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewConfirmedZone.WordWrap = true;
            this.glacialListViewConfirmedZone.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glacialListViewConfirmedZone.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glacialListViewConfirmedZone_AfterCellEdit);
            this.glacialListViewConfirmedZone.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewConfirmedZone.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewConfirmedZone_BeforeCellEdit);
            // 
            // contextMenuStripGridConfirmedZoneBased
            // 
            resources.ApplyResources(this.contextMenuStripGridConfirmedZoneBased, "contextMenuStripGridConfirmedZoneBased");
            this.contextMenuStripGridConfirmedZoneBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridConfirmedZoneBasedToolStripMenuItem,
            this.receiveGridConfirmedZoneBasedToolStripMenuItem,
            this.toolStripSeparator6,
            this.restoreDefaultsGridZoneBasedToolStripMenuItem,
            this.toolStripSeparator7,
            this.copyTextGridConfirmedZoneBasedToolStripMenuItem});
            this.contextMenuStripGridConfirmedZoneBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridConfirmedZoneBasedToolStripMenuItem
            // 
            this.sendGridConfirmedZoneBasedToolStripMenuItem.Name = "sendGridConfirmedZoneBasedToolStripMenuItem";
            resources.ApplyResources(this.sendGridConfirmedZoneBasedToolStripMenuItem, "sendGridConfirmedZoneBasedToolStripMenuItem");
            // 
            // receiveGridConfirmedZoneBasedToolStripMenuItem
            // 
            this.receiveGridConfirmedZoneBasedToolStripMenuItem.Name = "receiveGridConfirmedZoneBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveGridConfirmedZoneBasedToolStripMenuItem, "receiveGridConfirmedZoneBasedToolStripMenuItem");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // restoreDefaultsGridZoneBasedToolStripMenuItem
            // 
            this.restoreDefaultsGridZoneBasedToolStripMenuItem.Name = "restoreDefaultsGridZoneBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsGridZoneBasedToolStripMenuItem, "restoreDefaultsGridZoneBasedToolStripMenuItem");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // copyTextGridConfirmedZoneBasedToolStripMenuItem
            // 
            this.copyTextGridConfirmedZoneBasedToolStripMenuItem.Name = "copyTextGridConfirmedZoneBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextGridConfirmedZoneBasedToolStripMenuItem, "copyTextGridConfirmedZoneBasedToolStripMenuItem");
            // 
            // contextMenuStripGridConfirmedPartitionsGroupsBased
            // 
            resources.ApplyResources(this.contextMenuStripGridConfirmedPartitionsGroupsBased, "contextMenuStripGridConfirmedPartitionsGroupsBased");
            this.contextMenuStripGridConfirmedPartitionsGroupsBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem,
            this.receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem,
            this.toolStripSeparator3,
            this.copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem});
            this.contextMenuStripGridConfirmedPartitionsGroupsBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem
            // 
            this.sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Name = "sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem, "sendGridConfirmedPartitionsGroupsBasedToolStripMenuItem");
            // 
            // receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem
            // 
            this.receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Name = "receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem, "receiveGridConfirmedPartitionsGroupsBasedToolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem
            // 
            this.restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Name = "restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem, "restoreDefaultsGridConfirmedPartitionsGroupsBasedToolStripMenuItem");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem
            // 
            this.copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem.Name = "copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem, "copyTextGridConfirmedPartitionsGroupsBasedToolStripMenuItem");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageKey = global::LightSysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // tabControlConfirmedPartitionAndZoneGroups
            // 
            this.tabControlConfirmedPartitionAndZoneGroups.Controls.Add(this.tabPageConfirmedPartitionGroups);
            this.tabControlConfirmedPartitionAndZoneGroups.Controls.Add(this.tabPageConfirmedZoneGroups);
            resources.ApplyResources(this.tabControlConfirmedPartitionAndZoneGroups, "tabControlConfirmedPartitionAndZoneGroups");
            this.tabControlConfirmedPartitionAndZoneGroups.Name = "tabControlConfirmedPartitionAndZoneGroups";
            this.tabControlConfirmedPartitionAndZoneGroups.SelectedIndex = 0;
            // 
            // tabPageConfirmedPartitionGroups
            // 
            this.tabPageConfirmedPartitionGroups.Controls.Add(this.panelConfirmedPartitionsGroups);
            resources.ApplyResources(this.tabPageConfirmedPartitionGroups, "tabPageConfirmedPartitionGroups");
            this.tabPageConfirmedPartitionGroups.Name = "tabPageConfirmedPartitionGroups";
            this.tabPageConfirmedPartitionGroups.UseVisualStyleBackColor = true;
            // 
            // panelConfirmedPartitionsGroups
            // 
            this.panelConfirmedPartitionsGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelConfirmedPartitionsGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelConfirmedPartitionsGroups.Controls.Add(this.panel14);
            this.panelConfirmedPartitionsGroups.Controls.Add(this.panel15);
            resources.ApplyResources(this.panelConfirmedPartitionsGroups, "panelConfirmedPartitionsGroups");
            this.panelConfirmedPartitionsGroups.Name = "panelConfirmedPartitionsGroups";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.glListViewConfirmedPartitionsGroups);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // glListViewConfirmedPartitionsGroups
            // 
            this.glListViewConfirmedPartitionsGroups.ActivateRowHeader = false;
            this.glListViewConfirmedPartitionsGroups.ActiveCellSelection = true;
            this.glListViewConfirmedPartitionsGroups.AllowReadonlyColumnSelection = true;
            this.glListViewConfirmedPartitionsGroups.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewConfirmedPartitionsGroups.AlternatingColors = true;
            this.glListViewConfirmedPartitionsGroups.AutoHeight = true;
            this.glListViewConfirmedPartitionsGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewConfirmedPartitionsGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glListViewConfirmedPartitionsGroups.CheckBoxImageList = null;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnNo";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 45;
            glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 120;
            glvColumn8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn8.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnSelectedZonesPerGroup";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn8.Width = 393;
            this.glListViewConfirmedPartitionsGroups.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn6,
            glvColumn7,
            glvColumn8});
            this.glListViewConfirmedPartitionsGroups.ContextMenuStrip = this.contextMenuStripGridConfirmedPartitionsGroupsBased;
            this.glListViewConfirmedPartitionsGroups.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glListViewConfirmedPartitionsGroups, "glListViewConfirmedPartitionsGroups");
            this.glListViewConfirmedPartitionsGroups.DrawSortArrows = false;
            this.glListViewConfirmedPartitionsGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewConfirmedPartitionsGroups.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewConfirmedPartitionsGroups.HeaderHeight = 21;
            this.glListViewConfirmedPartitionsGroups.HotItemTracking = true;
            this.glListViewConfirmedPartitionsGroups.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewConfirmedPartitionsGroups.Name = "glListViewConfirmedPartitionsGroups";
            this.glListViewConfirmedPartitionsGroups.ReadOnly = false;
            this.glListViewConfirmedPartitionsGroups.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewConfirmedPartitionsGroups.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewConfirmedPartitionsGroups.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewConfirmedPartitionsGroups.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewConfirmedPartitionsGroups.ShowFocusRect = false;
            this.glListViewConfirmedPartitionsGroups.SnapLastColumn = true;
            this.glListViewConfirmedPartitionsGroups.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewConfirmedPartitionsGroups.WordWrap = true;
            this.glListViewConfirmedPartitionsGroups.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glacialListViewZoneAndPartitionGroup_AfterCellEdit);
            this.glListViewConfirmedPartitionsGroups.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewZoneAndPartitionGroup_BeforeCellEdit);
            this.glListViewConfirmedPartitionsGroups.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glListViewConfirmedPartitionsGroups_MouseDown);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.buttonSelectPartitions);
            this.panel15.Controls.Add(this.label25);
            this.panel15.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // buttonSelectPartitions
            // 
            resources.ApplyResources(this.buttonSelectPartitions, "buttonSelectPartitions");
            this.buttonSelectPartitions.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectPartitions.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageLeft")));
            this.buttonSelectPartitions.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageMiddle")));
            this.buttonSelectPartitions.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSelectPartitions.ImageRight")));
            this.buttonSelectPartitions.Name = "buttonSelectPartitions";
            this.buttonSelectPartitions.Click += new System.EventHandler(this.buttonSelectPartitions_Click);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // tabPageConfirmedZoneGroups
            // 
            this.tabPageConfirmedZoneGroups.Controls.Add(this.panelConfirmedZone);
            this.tabPageConfirmedZoneGroups.Controls.Add(this.panelConfirmedZoneGroups);
            resources.ApplyResources(this.tabPageConfirmedZoneGroups, "tabPageConfirmedZoneGroups");
            this.tabPageConfirmedZoneGroups.Name = "tabPageConfirmedZoneGroups";
            this.tabPageConfirmedZoneGroups.UseVisualStyleBackColor = true;
            // 
            // panelConfirmedZone
            // 
            this.panelConfirmedZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelConfirmedZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelConfirmedZone.Controls.Add(this.panel8);
            this.panelConfirmedZone.Controls.Add(this.panel9);
            resources.ApplyResources(this.panelConfirmedZone, "panelConfirmedZone");
            this.panelConfirmedZone.Name = "panelConfirmedZone";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.glacialListViewConfirmedZone);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panelConfirmedZoneGroups
            // 
            this.panelConfirmedZoneGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelConfirmedZoneGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelConfirmedZoneGroups.Controls.Add(this.panel5);
            this.panelConfirmedZoneGroups.Controls.Add(this.panel6);
            resources.ApplyResources(this.panelConfirmedZoneGroups, "panelConfirmedZoneGroups");
            this.panelConfirmedZoneGroups.Name = "panelConfirmedZoneGroups";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.glacialListViewConfirmedZoneGroups);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // glacialListViewConfirmedZoneGroups
            // 
            this.glacialListViewConfirmedZoneGroups.ActivateRowHeader = false;
            this.glacialListViewConfirmedZoneGroups.ActiveCellSelection = true;
            this.glacialListViewConfirmedZoneGroups.AllowReadonlyColumnSelection = true;
            this.glacialListViewConfirmedZoneGroups.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewConfirmedZoneGroups.AlternatingColors = true;
            this.glacialListViewConfirmedZoneGroups.AutoHeight = true;
            this.glacialListViewConfirmedZoneGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewConfirmedZoneGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnNo";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn9.Width = 45;
            glvColumn10.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn10.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn10.Width = 120;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnSelectedZonesPerGroup";
            resources.ApplyResources(glvColumn11, "glvColumn11");
            glvColumn11.Width = 410;
            this.glacialListViewConfirmedZoneGroups.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glacialListViewConfirmedZoneGroups.ContextMenuStrip = this.contextMenuStripGridConfirmedZoneGroupsBased;
            this.glacialListViewConfirmedZoneGroups.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewConfirmedZoneGroups, "glacialListViewConfirmedZoneGroups");
            this.glacialListViewConfirmedZoneGroups.DrawSortArrows = false;
            this.glacialListViewConfirmedZoneGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewConfirmedZoneGroups.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewConfirmedZoneGroups.HeaderHeight = 21;
            this.glacialListViewConfirmedZoneGroups.HotItemTracking = true;
            this.glacialListViewConfirmedZoneGroups.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewConfirmedZoneGroups.Name = "glacialListViewConfirmedZoneGroups";
            this.glacialListViewConfirmedZoneGroups.ReadOnly = false;
            this.glacialListViewConfirmedZoneGroups.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewConfirmedZoneGroups.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewConfirmedZoneGroups.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewConfirmedZoneGroups.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewConfirmedZoneGroups.ShowFocusRect = false;
            this.glacialListViewConfirmedZoneGroups.SnapLastColumn = true;
            this.glacialListViewConfirmedZoneGroups.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewConfirmedZoneGroups.WordWrap = true;
            this.glacialListViewConfirmedZoneGroups.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glacialListViewZoneAndPartitionGroup_AfterCellEdit);
            this.glacialListViewConfirmedZoneGroups.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewZoneAndPartitionGroup_BeforeCellEdit);
            // 
            // contextMenuStripGridConfirmedZoneGroupsBased
            // 
            resources.ApplyResources(this.contextMenuStripGridConfirmedZoneGroupsBased, "contextMenuStripGridConfirmedZoneGroupsBased");
            this.contextMenuStripGridConfirmedZoneGroupsBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridConfirmedZoneGroupsBasedToolStripMenuItem,
            this.receiveGridConfirmedZoneGroupsBasedToolStripMenuItem,
            this.toolStripSeparator4,
            this.restoreDefaultsGridZoneGroupsBasedToolStripMenuItem,
            this.toolStripSeparator5,
            this.copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem});
            this.contextMenuStripGridConfirmedZoneGroupsBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridConfirmedZoneGroupsBasedToolStripMenuItem
            // 
            this.sendGridConfirmedZoneGroupsBasedToolStripMenuItem.Name = "sendGridConfirmedZoneGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.sendGridConfirmedZoneGroupsBasedToolStripMenuItem, "sendGridConfirmedZoneGroupsBasedToolStripMenuItem");
            // 
            // receiveGridConfirmedZoneGroupsBasedToolStripMenuItem
            // 
            this.receiveGridConfirmedZoneGroupsBasedToolStripMenuItem.Name = "receiveGridConfirmedZoneGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveGridConfirmedZoneGroupsBasedToolStripMenuItem, "receiveGridConfirmedZoneGroupsBasedToolStripMenuItem");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // restoreDefaultsGridZoneGroupsBasedToolStripMenuItem
            // 
            this.restoreDefaultsGridZoneGroupsBasedToolStripMenuItem.Name = "restoreDefaultsGridZoneGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsGridZoneGroupsBasedToolStripMenuItem, "restoreDefaultsGridZoneGroupsBasedToolStripMenuItem");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem
            // 
            this.copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem.Name = "copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem, "copyTextGridConfirmedZoneGroupsBasedToolStripMenuItem");
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // SequentialConfirmationPartitionAndZoneGroupsWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlConfirmedPartitionAndZoneGroups);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SequentialConfirmationPartitionAndZoneGroupsWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.contextMenuStripGridConfirmedZoneBased.ResumeLayout(false);
            this.contextMenuStripGridConfirmedPartitionsGroupsBased.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabControlConfirmedPartitionAndZoneGroups.ResumeLayout(false);
            this.tabPageConfirmedPartitionGroups.ResumeLayout(false);
            this.panelConfirmedPartitionsGroups.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabPageConfirmedZoneGroups.ResumeLayout(false);
            this.panelConfirmedZone.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelConfirmedZoneGroups.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.contextMenuStripGridConfirmedZoneGroupsBased.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

      #endregion

    }
}
