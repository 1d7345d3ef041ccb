namespace Agility
{
    partial class SchedulerWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem1 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn12 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelParameters = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.headerScheduler = new TeldaNix.Configuration.Forms.Controls.Header();
            this.panelOutputParams = new System.Windows.Forms.Panel();
            this.glListViewHoliday = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelArmDisarmParams = new System.Windows.Forms.Panel();
            this.comboBoxArmingMode = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel_BtnUO = new System.Windows.Forms.Panel();
            this.labelUOBtn4 = new System.Windows.Forms.Label();
            this.labelUOBtn3 = new System.Windows.Forms.Label();
            this.comboBoxUOButton4 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton3 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton1 = new System.Windows.Forms.ComboBox();
            this.labelUOBtn2 = new System.Windows.Forms.Label();
            this.labelUOBtn1 = new System.Windows.Forms.Label();
            this.Panel_SchedulerPartiotn = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.label2 = new System.Windows.Forms.Label();
            this.glacialListViewTimeDefine = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.glListViewScheduler = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.buttonVacations = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8.SuspendLayout();
            this.panelParameters.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelOutputParams.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panelArmDisarmParams.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel_BtnUO.SuspendLayout();
            this.Panel_SchedulerPartiotn.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.AccessibleDescription = null;
            this.panel8.AccessibleName = null;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackgroundImage = null;
            this.panel8.Controls.Add(this.panelParameters);
            this.panel8.Controls.Add(this.panel6);
            this.panel8.Font = null;
            this.panel8.Name = "panel8";
            // 
            // panelParameters
            // 
            this.panelParameters.AccessibleDescription = null;
            this.panelParameters.AccessibleName = null;
            resources.ApplyResources(this.panelParameters, "panelParameters");
            this.panelParameters.BackgroundImage = null;
            this.panelParameters.Controls.Add(this.panel7);
            this.panelParameters.Font = null;
            this.panelParameters.Name = "panelParameters";
            // 
            // panel7
            // 
            this.panel7.AccessibleDescription = null;
            this.panel7.AccessibleName = null;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel7.BackgroundImage = null;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Font = null;
            this.panel7.Name = "panel7";
            // 
            // panel9
            // 
            this.panel9.AccessibleDescription = null;
            this.panel9.AccessibleName = null;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackgroundImage = null;
            this.panel9.Controls.Add(this.headerScheduler);
            this.panel9.Controls.Add(this.panelOutputParams);
            this.panel9.Controls.Add(this.panelArmDisarmParams);
            this.panel9.Controls.Add(this.panel19);
            this.panel9.Controls.Add(this.panel2);
            this.panel9.Font = null;
            this.panel9.Name = "panel9";
            // 
            // headerScheduler
            // 
            this.headerScheduler.AccessibleDescription = null;
            this.headerScheduler.AccessibleName = null;
            resources.ApplyResources(this.headerScheduler, "headerScheduler");
            this.headerScheduler.BackColor = System.Drawing.Color.Transparent;
            this.headerScheduler.BackgroundImage = null;
            this.headerScheduler.Name = "headerScheduler";
            // 
            // panelOutputParams
            // 
            this.panelOutputParams.AccessibleDescription = null;
            this.panelOutputParams.AccessibleName = null;
            resources.ApplyResources(this.panelOutputParams, "panelOutputParams");
            this.panelOutputParams.BackgroundImage = null;
            this.panelOutputParams.Controls.Add(this.glListViewHoliday);
            this.panelOutputParams.Font = null;
            this.panelOutputParams.Name = "panelOutputParams";
            // 
            // glListViewHoliday
            // 
            this.glListViewHoliday.AccessibleDescription = null;
            this.glListViewHoliday.AccessibleName = null;
            this.glListViewHoliday.ActivateRowHeader = false;
            this.glListViewHoliday.ActiveCellSelection = true;
            this.glListViewHoliday.AllowReadonlyColumnSelection = true;
            this.glListViewHoliday.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewHoliday.AlternatingColors = true;
            resources.ApplyResources(this.glListViewHoliday, "glListViewHoliday");
            this.glListViewHoliday.AutoHeight = true;
            this.glListViewHoliday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewHoliday.BackgroundImage = null;
            this.glListViewHoliday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumn1.Name = "ColumnDay";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 80;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnStartTime1";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnStopTime1";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnStartTime2";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn5.ImageIndex = -1;
            glvColumn5.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumn5.Name = "ColumnStopTime2";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 119;
            glvColumn6.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn6.CheckBoxes = true;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnEnabled";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 74;
            this.glListViewHoliday.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glListViewHoliday.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewHoliday.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewHoliday.DrawSortArrows = false;
            this.glListViewHoliday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewHoliday.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewHoliday.HeaderHeight = 21;
            this.glListViewHoliday.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            resources.ApplyResources(glvSubItem1, "glvSubItem1");
            glvItem1.ItemHeight = 20;
            glvItem1.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem1});
            resources.ApplyResources(glvItem1, "glvItem1");
            this.glListViewHoliday.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem1});
            this.glListViewHoliday.Name = "glListViewHoliday";
            this.glListViewHoliday.ReadOnly = false;
            this.glListViewHoliday.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewHoliday.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewHoliday.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewHoliday.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewHoliday.ShowFocusRect = false;
            this.glListViewHoliday.SnapLastColumn = true;
            this.glListViewHoliday.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewHoliday.WordWrap = true;
            this.glListViewHoliday.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewHoliday.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewHoliday.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewHoliday.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glListViewHoliday.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glListViewHoliday.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            this.contextMenuStripGridBased.AccessibleDescription = null;
            this.contextMenuStripGridBased.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.BackgroundImage = null;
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
            this.sendGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.sendGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            this.sendGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            this.sendGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            this.receiveGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.receiveGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            this.receiveGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            this.receiveGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            this.restoreDefaultsGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.restoreDefaultsGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            this.restoreDefaultsGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            this.restoreDefaultsGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.AccessibleDescription = null;
            this.copyTextGridBasedtoolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.BackgroundImage = null;
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            this.copyTextGridBasedtoolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // panelArmDisarmParams
            // 
            this.panelArmDisarmParams.AccessibleDescription = null;
            this.panelArmDisarmParams.AccessibleName = null;
            resources.ApplyResources(this.panelArmDisarmParams, "panelArmDisarmParams");
            this.panelArmDisarmParams.BackgroundImage = null;
            this.panelArmDisarmParams.Controls.Add(this.comboBoxArmingMode);
            this.panelArmDisarmParams.Controls.Add(this.label5);
            this.panelArmDisarmParams.Font = null;
            this.panelArmDisarmParams.Name = "panelArmDisarmParams";
            // 
            // comboBoxArmingMode
            // 
            this.comboBoxArmingMode.AccessibleDescription = null;
            this.comboBoxArmingMode.AccessibleName = null;
            resources.ApplyResources(this.comboBoxArmingMode, "comboBoxArmingMode");
            this.comboBoxArmingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxArmingMode.BackgroundImage = null;
            this.comboBoxArmingMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmingMode.Font = null;
            this.comboBoxArmingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxArmingMode.FormattingEnabled = true;
            this.comboBoxArmingMode.Name = "comboBoxArmingMode";
            // 
            // contextMenuStripControlBased
            // 
            this.contextMenuStripControlBased.AccessibleDescription = null;
            this.contextMenuStripControlBased.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.BackgroundImage = null;
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            this.sendControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.sendControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.BackgroundImage = null;
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            this.sendControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.receiveControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.BackgroundImage = null;
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            this.receiveControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.BackgroundImage = null;
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            this.restoreDefaultsControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.AccessibleDescription = null;
            this.copyTextControlBasedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.BackgroundImage = null;
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            this.copyTextControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // panel19
            // 
            this.panel19.AccessibleDescription = null;
            this.panel19.AccessibleName = null;
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackgroundImage = null;
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Controls.Add(this.glacialListViewTimeDefine);
            this.panel19.Font = null;
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            this.panel20.AccessibleDescription = null;
            this.panel20.AccessibleName = null;
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackgroundImage = null;
            this.panel20.Controls.Add(this.panel_BtnUO);
            this.panel20.Controls.Add(this.Panel_SchedulerPartiotn);
            this.panel20.Font = null;
            this.panel20.Name = "panel20";
            // 
            // panel_BtnUO
            // 
            this.panel_BtnUO.AccessibleDescription = null;
            this.panel_BtnUO.AccessibleName = null;
            resources.ApplyResources(this.panel_BtnUO, "panel_BtnUO");
            this.panel_BtnUO.BackgroundImage = null;
            this.panel_BtnUO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_BtnUO.Controls.Add(this.labelUOBtn4);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton4);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton2);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton1);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn2);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn1);
            this.panel_BtnUO.Font = null;
            this.panel_BtnUO.Name = "panel_BtnUO";
            // 
            // labelUOBtn4
            // 
            this.labelUOBtn4.AccessibleDescription = null;
            this.labelUOBtn4.AccessibleName = null;
            resources.ApplyResources(this.labelUOBtn4, "labelUOBtn4");
            this.labelUOBtn4.Font = null;
            this.labelUOBtn4.Name = "labelUOBtn4";
            // 
            // labelUOBtn3
            // 
            this.labelUOBtn3.AccessibleDescription = null;
            this.labelUOBtn3.AccessibleName = null;
            resources.ApplyResources(this.labelUOBtn3, "labelUOBtn3");
            this.labelUOBtn3.Font = null;
            this.labelUOBtn3.Name = "labelUOBtn3";
            // 
            // comboBoxUOButton4
            // 
            this.comboBoxUOButton4.AccessibleDescription = null;
            this.comboBoxUOButton4.AccessibleName = null;
            resources.ApplyResources(this.comboBoxUOButton4, "comboBoxUOButton4");
            this.comboBoxUOButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton4.BackgroundImage = null;
            this.comboBoxUOButton4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton4.Font = null;
            this.comboBoxUOButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton4.FormattingEnabled = true;
            this.comboBoxUOButton4.Name = "comboBoxUOButton4";
            // 
            // comboBoxUOButton3
            // 
            this.comboBoxUOButton3.AccessibleDescription = null;
            this.comboBoxUOButton3.AccessibleName = null;
            resources.ApplyResources(this.comboBoxUOButton3, "comboBoxUOButton3");
            this.comboBoxUOButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton3.BackgroundImage = null;
            this.comboBoxUOButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton3.Font = null;
            this.comboBoxUOButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton3.FormattingEnabled = true;
            this.comboBoxUOButton3.Name = "comboBoxUOButton3";
            // 
            // comboBoxUOButton2
            // 
            this.comboBoxUOButton2.AccessibleDescription = null;
            this.comboBoxUOButton2.AccessibleName = null;
            resources.ApplyResources(this.comboBoxUOButton2, "comboBoxUOButton2");
            this.comboBoxUOButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton2.BackgroundImage = null;
            this.comboBoxUOButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton2.Font = null;
            this.comboBoxUOButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton2.FormattingEnabled = true;
            this.comboBoxUOButton2.Name = "comboBoxUOButton2";
            // 
            // comboBoxUOButton1
            // 
            this.comboBoxUOButton1.AccessibleDescription = null;
            this.comboBoxUOButton1.AccessibleName = null;
            resources.ApplyResources(this.comboBoxUOButton1, "comboBoxUOButton1");
            this.comboBoxUOButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton1.BackgroundImage = null;
            this.comboBoxUOButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton1.Font = null;
            this.comboBoxUOButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton1.FormattingEnabled = true;
            this.comboBoxUOButton1.Name = "comboBoxUOButton1";
            // 
            // labelUOBtn2
            // 
            this.labelUOBtn2.AccessibleDescription = null;
            this.labelUOBtn2.AccessibleName = null;
            resources.ApplyResources(this.labelUOBtn2, "labelUOBtn2");
            this.labelUOBtn2.Font = null;
            this.labelUOBtn2.Name = "labelUOBtn2";
            // 
            // labelUOBtn1
            // 
            this.labelUOBtn1.AccessibleDescription = null;
            this.labelUOBtn1.AccessibleName = null;
            resources.ApplyResources(this.labelUOBtn1, "labelUOBtn1");
            this.labelUOBtn1.Font = null;
            this.labelUOBtn1.Name = "labelUOBtn1";
            // 
            // Panel_SchedulerPartiotn
            // 
            this.Panel_SchedulerPartiotn.AccessibleDescription = null;
            this.Panel_SchedulerPartiotn.AccessibleName = null;
            resources.ApplyResources(this.Panel_SchedulerPartiotn, "Panel_SchedulerPartiotn");
            this.Panel_SchedulerPartiotn.BackgroundImage = null;
            this.Panel_SchedulerPartiotn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_SchedulerPartiotn.Controls.Add(this.boxSelectionPartitions);
            this.Panel_SchedulerPartiotn.Controls.Add(this.label2);
            this.Panel_SchedulerPartiotn.Font = null;
            this.Panel_SchedulerPartiotn.Name = "Panel_SchedulerPartiotn";
            // 
            // boxSelectionPartitions
            // 
            this.boxSelectionPartitions.AccessibleDescription = null;
            this.boxSelectionPartitions.AccessibleName = null;
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionPartitions.BackgroundImage = null;
            this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Green;
            this.boxSelectionPartitions.BoxCount = 5;
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = 1;
            this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Single;
            this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // glacialListViewTimeDefine
            // 
            this.glacialListViewTimeDefine.AccessibleDescription = null;
            this.glacialListViewTimeDefine.AccessibleName = null;
            this.glacialListViewTimeDefine.ActivateRowHeader = false;
            this.glacialListViewTimeDefine.ActiveCellSelection = true;
            this.glacialListViewTimeDefine.AllowReadonlyColumnSelection = true;
            this.glacialListViewTimeDefine.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewTimeDefine.AlternatingColors = true;
            resources.ApplyResources(this.glacialListViewTimeDefine, "glacialListViewTimeDefine");
            this.glacialListViewTimeDefine.AutoHeight = true;
            this.glacialListViewTimeDefine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewTimeDefine.BackgroundImage = null;
            this.glacialListViewTimeDefine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn7.ImageIndex = -1;
            glvColumn7.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumn7.Name = "ColumnDay";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 110;
            glvColumn8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn8.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnStartTime1";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn9.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnStopTime1";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn10.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn10.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnStartTime2";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn11.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Template;
            glvColumn11.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnStopTime2";
            resources.ApplyResources(glvColumn11, "glvColumn11");
            glvColumn11.Width = 96;
            this.glacialListViewTimeDefine.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glacialListViewTimeDefine.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewTimeDefine.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewTimeDefine.DrawSortArrows = false;
            this.glacialListViewTimeDefine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewTimeDefine.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewTimeDefine.HeaderHeight = 21;
            this.glacialListViewTimeDefine.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewTimeDefine.Name = "glacialListViewTimeDefine";
            this.glacialListViewTimeDefine.ReadOnly = false;
            this.glacialListViewTimeDefine.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewTimeDefine.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewTimeDefine.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewTimeDefine.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewTimeDefine.ShowFocusRect = false;
            this.glacialListViewTimeDefine.SnapLastColumn = true;
            this.glacialListViewTimeDefine.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewTimeDefine.WordWrap = true;
            this.glacialListViewTimeDefine.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewTimeDefine.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewTimeDefine.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewTimeDefine.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glacialListViewTimeDefine.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glacialListViewTimeDefine.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // panel12
            // 
            this.panel12.AccessibleDescription = null;
            this.panel12.AccessibleName = null;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel12.BackgroundImage = null;
            this.panel12.Controls.Add(this.label9);
            this.panel12.Controls.Add(this.panel15);
            this.panel12.Font = null;
            this.panel12.Name = "panel12";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label9.Name = "label9";
            // 
            // panel15
            // 
            this.panel15.AccessibleDescription = null;
            this.panel15.AccessibleName = null;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackgroundImage = null;
            this.panel15.Font = null;
            this.panel15.Name = "panel15";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Controls.Add(this.buttonVacations);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // panel10
            // 
            this.panel10.AccessibleDescription = null;
            this.panel10.AccessibleName = null;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel10.BackgroundImage = null;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Font = null;
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.AccessibleDescription = null;
            this.panel11.AccessibleName = null;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackgroundImage = null;
            this.panel11.Controls.Add(this.glListViewScheduler);
            this.panel11.Font = null;
            this.panel11.Name = "panel11";
            // 
            // glListViewScheduler
            // 
            this.glListViewScheduler.AccessibleDescription = null;
            this.glListViewScheduler.AccessibleName = null;
            this.glListViewScheduler.ActivateRowHeader = false;
            this.glListViewScheduler.ActiveCellSelection = true;
            this.glListViewScheduler.AllowReadonlyColumnSelection = true;
            this.glListViewScheduler.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewScheduler.AlternatingColors = true;
            resources.ApplyResources(this.glListViewScheduler, "glListViewScheduler");
            this.glListViewScheduler.AutoHeight = true;
            this.glListViewScheduler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScheduler.BackgroundImage = null;
            this.glListViewScheduler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn12.ImageIndex = -1;
            glvColumn12.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumn12.Name = "ColumnNo";
            resources.ApplyResources(glvColumn12, "glvColumn12");
            glvColumn12.Width = 70;
            glvColumn13.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
            glvColumn13.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnName";
            resources.ApplyResources(glvColumn13, "glvColumn13");
            glvColumn13.Width = 140;
            glvColumn14.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn14.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnType";
            resources.ApplyResources(glvColumn14, "glvColumn14");
            glvColumn15.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn15.CheckBoxes = true;
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnEnabled";
            resources.ApplyResources(glvColumn15, "glvColumn15");
            glvColumn15.Width = 96;
            this.glListViewScheduler.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn12,
            glvColumn13,
            glvColumn14,
            glvColumn15});
            this.glListViewScheduler.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewScheduler.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewScheduler.DrawSortArrows = false;
            this.glListViewScheduler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScheduler.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewScheduler.HeaderHeight = 21;
            this.glListViewScheduler.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScheduler.Name = "glListViewScheduler";
            this.glListViewScheduler.ReadOnly = false;
            this.glListViewScheduler.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewScheduler.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScheduler.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScheduler.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewScheduler.ShowFocusRect = false;
            this.glListViewScheduler.SnapLastColumn = true;
            this.glListViewScheduler.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScheduler.WordWrap = true;
            this.glListViewScheduler.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewScheduler.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewScheduler.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewScheduler.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glListViewScheduler.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glListViewScheduler.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel13
            // 
            this.panel13.AccessibleDescription = null;
            this.panel13.AccessibleName = null;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel13.BackgroundImage = null;
            this.panel13.Controls.Add(this.labelParameters);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Font = null;
            this.panel13.Name = "panel13";
            // 
            // labelParameters
            // 
            this.labelParameters.AccessibleDescription = null;
            this.labelParameters.AccessibleName = null;
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelParameters.Name = "labelParameters";
            // 
            // panel14
            // 
            this.panel14.AccessibleDescription = null;
            this.panel14.AccessibleName = null;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackgroundImage = null;
            this.panel14.Font = null;
            this.panel14.Name = "panel14";
            // 
            // buttonVacations
            // 
            this.buttonVacations.AccessibleDescription = null;
            this.buttonVacations.AccessibleName = null;
            resources.ApplyResources(this.buttonVacations, "buttonVacations");
            this.buttonVacations.BackgroundImage = null;
            this.buttonVacations.ForeColor = System.Drawing.Color.Black;
            this.buttonVacations.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageLeft")));
            this.buttonVacations.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageMiddle")));
            this.buttonVacations.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageRight")));
            this.buttonVacations.Name = "buttonVacations";
            this.buttonVacations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonVacations_MouseDown);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // SchedulerWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Icon = null;
            this.Name = "SchedulerWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel8.ResumeLayout(false);
            this.panelParameters.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelOutputParams.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panelArmDisarmParams.ResumeLayout(false);
            this.panelArmDisarmParams.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel_BtnUO.ResumeLayout(false);
            this.Panel_SchedulerPartiotn.ResumeLayout(false);
            this.Panel_SchedulerPartiotn.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel15;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewScheduler;
        private System.Windows.Forms.Panel panelParameters;
        private System.Windows.Forms.Panel panelArmDisarmParams;
        private System.Windows.Forms.ComboBox comboBoxArmingMode;
        private System.Windows.Forms.Label label5;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonVacations;
        private System.Windows.Forms.Panel panelOutputParams;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewHoliday;
        private System.Windows.Forms.Panel panel19;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewTimeDefine;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel2;
        private TeldaNix.Configuration.Forms.Controls.Header headerScheduler;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.Panel Panel_SchedulerPartiotn;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionPartitions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_BtnUO;
        private System.Windows.Forms.ComboBox comboBoxUOButton4;
        private System.Windows.Forms.ComboBox comboBoxUOButton3;
        private System.Windows.Forms.ComboBox comboBoxUOButton2;
        private System.Windows.Forms.ComboBox comboBoxUOButton1;
        private System.Windows.Forms.Label labelUOBtn4;
        private System.Windows.Forms.Label labelUOBtn3;
        private System.Windows.Forms.Label labelUOBtn2;
        private System.Windows.Forms.Label labelUOBtn1;
    }
}
