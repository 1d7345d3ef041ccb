namespace WiCommPro
{
	partial class IOExpanderWindow
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOExpanderWindow));
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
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
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn12 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn16 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn17 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
			this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.additionaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
			this.panelZonesSeqSoak = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.glacialListViewWiredZones = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.tabPageOutputs = new System.Windows.Forms.TabPage();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.comboBoxHouseId = new System.Windows.Forms.ComboBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label4 = new System.Windows.Forms.Label();
			this.glacialListViewXOutputs = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel43 = new System.Windows.Forms.Panel();
			this.panel44 = new System.Windows.Forms.Panel();
			this.glacialListViewOutputParameters = new TeldaNix.Configuration.Forms.Controls.GLListView();
			this.panel45 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel46 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panel15 = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.comboBoxAssignToPanelOrRepeater = new System.Windows.Forms.ComboBox();
			this.labelAssignTo = new System.Windows.Forms.Label();
			this.labelSerialCode = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.panel19 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.checkBoxIOExpanderSupervision = new System.Windows.Forms.CheckBox();
			this.checkBoxQuickOutputOperation = new System.Windows.Forms.CheckBox();
			this.panel13 = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.panel14 = new System.Windows.Forms.Panel();
			this.contextMenuStripGridBased.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.panelZonesSeqSoak.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel8.SuspendLayout();
			this.tabPageOutputs.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel43.SuspendLayout();
			this.panel44.SuspendLayout();
			this.panel45.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStripGridBased
			// 
			resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
			this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator2,
            this.additionaltoolStripMenuItem,
            this.toolStripSeparator4,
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
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// additionaltoolStripMenuItem
			// 
			resources.ApplyResources(this.additionaltoolStripMenuItem, "additionaltoolStripMenuItem");
			this.additionaltoolStripMenuItem.Name = "additionaltoolStripMenuItem";
			// 
			// toolStripSeparator4
			// 
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// copyTextGridBasedtoolStripMenuItem
			// 
			resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
			this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.tabControl1.Controls.Add(this.panelZonesSeqSoak);
			this.tabControl1.Controls.Add(this.tabPageOutputs);
			this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
			this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
			this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
			// 
			// panelZonesSeqSoak
			// 
			resources.ApplyResources(this.panelZonesSeqSoak, "panelZonesSeqSoak");
			this.panelZonesSeqSoak.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panelZonesSeqSoak.Controls.Add(this.label3);
			this.panelZonesSeqSoak.Controls.Add(this.panel2);
			this.panelZonesSeqSoak.Name = "panelZonesSeqSoak";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.panel8);
			this.panel2.Name = "panel2";
			// 
			// panel8
			// 
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Controls.Add(this.glacialListViewWiredZones);
			this.panel8.Name = "panel8";
			// 
			// glacialListViewWiredZones
			// 
			resources.ApplyResources(this.glacialListViewWiredZones, "glacialListViewWiredZones");
			this.glacialListViewWiredZones.ActivateRowHeader = false;
			this.glacialListViewWiredZones.ActiveCellSelection = true;
			this.glacialListViewWiredZones.AllowReadonlyColumnSelection = false;
			this.glacialListViewWiredZones.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewWiredZones.AlternatingColors = true;
			this.glacialListViewWiredZones.AutoHeight = true;
			this.glacialListViewWiredZones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewWiredZones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			glvColumn1.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
			glvColumn1.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn1.ImageIndex = -1;
			glvColumn1.Name = "ColumnNumber";
			resources.ApplyResources(glvColumn1, "glvColumn1");
			glvColumn1.Width = 45;
			glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
			glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn2.ImageIndex = -1;
			glvColumn2.Name = "ColumnLabel";
			resources.ApplyResources(glvColumn2, "glvColumn2");
			glvColumn2.Width = 120;
			glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
			glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
			glvColumn3.ImageIndex = -1;
			glvColumn3.Name = "ColumnPartition";
			resources.ApplyResources(glvColumn3, "glvColumn3");
			glvColumn3.Width = 80;
			glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn4.ImageIndex = -1;
			glvColumn4.Name = "ColumnType";
			resources.ApplyResources(glvColumn4, "glvColumn4");
			glvColumn4.Width = 202;
			glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn5.ImageIndex = -1;
			glvColumn5.Name = "ColumnSound";
			resources.ApplyResources(glvColumn5, "glvColumn5");
			glvColumn5.Width = 231;
			this.glacialListViewWiredZones.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5});
			this.glacialListViewWiredZones.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewWiredZones.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
			this.glacialListViewWiredZones.DrawSortArrows = false;
			this.glacialListViewWiredZones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewWiredZones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewWiredZones.HeaderHeight = 21;
			this.glacialListViewWiredZones.HotItemTracking = true;
			this.glacialListViewWiredZones.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewWiredZones.Name = "glacialListViewWiredZones";
			this.glacialListViewWiredZones.ReadOnly = false;
			this.glacialListViewWiredZones.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewWiredZones.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewWiredZones.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewWiredZones.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewWiredZones.ShowFocusRect = false;
			this.glacialListViewWiredZones.SnapLastColumn = true;
			this.glacialListViewWiredZones.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewWiredZones.WordWrap = true;
			this.glacialListViewWiredZones.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
			this.glacialListViewWiredZones.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewWiredZones.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			this.glacialListViewWiredZones.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewWiredZones.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
			this.glacialListViewWiredZones.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// tabPageOutputs
			// 
			resources.ApplyResources(this.tabPageOutputs, "tabPageOutputs");
			this.tabPageOutputs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.tabPageOutputs.Controls.Add(this.panel7);
			this.tabPageOutputs.Controls.Add(this.panel1);
			this.tabPageOutputs.Name = "tabPageOutputs";
			this.tabPageOutputs.UseVisualStyleBackColor = true;
			// 
			// panel7
			// 
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Controls.Add(this.panel3);
			this.panel7.Name = "panel7";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Name = "panel3";
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.comboBoxHouseId);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.glacialListViewXOutputs);
			this.panel4.Name = "panel4";
			// 
			// comboBoxHouseId
			// 
			resources.ApplyResources(this.comboBoxHouseId, "comboBoxHouseId");
			this.comboBoxHouseId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxHouseId.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxHouseId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHouseId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxHouseId.FormattingEnabled = true;
			this.comboBoxHouseId.Name = "comboBoxHouseId";
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator3,
            this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			// 
			// sendControlBasedToolStripMenuItem
			// 
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			// 
			// toolStripMenuItem1
			// 
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// glacialListViewXOutputs
			// 
			resources.ApplyResources(this.glacialListViewXOutputs, "glacialListViewXOutputs");
			this.glacialListViewXOutputs.ActivateRowHeader = false;
			this.glacialListViewXOutputs.ActiveCellSelection = true;
			this.glacialListViewXOutputs.AllowReadonlyColumnSelection = false;
			this.glacialListViewXOutputs.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewXOutputs.AlternatingColors = true;
			this.glacialListViewXOutputs.AutoHeight = true;
			this.glacialListViewXOutputs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewXOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.glacialListViewXOutputs.CheckBoxImageList = null;
			glvColumn6.ImageIndex = -1;
			glvColumn6.Name = "ColumnNumber";
			resources.ApplyResources(glvColumn6, "glvColumn6");
			glvColumn6.Width = 40;
			glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
			glvColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn7.ImageIndex = -1;
			glvColumn7.Name = "ColumnLabel";
			resources.ApplyResources(glvColumn7, "glvColumn7");
			glvColumn7.Width = 120;
			glvColumn8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn8.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn8.ImageIndex = -1;
			glvColumn8.Name = "ColumnPattern";
			resources.ApplyResources(glvColumn8, "glvColumn8");
			glvColumn8.Width = 160;
			glvColumn9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
			glvColumn9.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn9.ImageIndex = -1;
			glvColumn9.Name = "ColumnPulse";
			resources.ApplyResources(glvColumn9, "glvColumn9");
			glvColumn9.Width = 60;
			glvColumn10.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn10.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn10.ImageIndex = -1;
			glvColumn10.Name = "ColumnType";
			resources.ApplyResources(glvColumn10, "glvColumn10");
			glvColumn11.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn11.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn11.ImageIndex = -1;
			glvColumn11.Name = "ColumnFollowEvent";
			resources.ApplyResources(glvColumn11, "glvColumn11");
			glvColumn11.Width = 161;
			this.glacialListViewXOutputs.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10,
            glvColumn11});
			this.glacialListViewXOutputs.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewXOutputs.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
			this.glacialListViewXOutputs.DrawSortArrows = false;
			this.glacialListViewXOutputs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewXOutputs.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewXOutputs.HeaderHeight = 21;
			this.glacialListViewXOutputs.HotItemTracking = true;
			this.glacialListViewXOutputs.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewXOutputs.ItemHeight = 22;
			this.glacialListViewXOutputs.Name = "glacialListViewXOutputs";
			this.glacialListViewXOutputs.ReadOnly = false;
			this.glacialListViewXOutputs.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewXOutputs.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewXOutputs.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewXOutputs.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewXOutputs.ShowFocusRect = false;
			this.glacialListViewXOutputs.SnapLastColumn = true;
			this.glacialListViewXOutputs.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewXOutputs.WordWrap = true;
			this.glacialListViewXOutputs.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewXOutputs.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			this.glacialListViewXOutputs.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewXOutputs.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel5.Controls.Add(this.label1);
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Name = "panel5";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label1.Name = "label1";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel43);
			this.panel1.Name = "panel1";
			// 
			// panel43
			// 
			resources.ApplyResources(this.panel43, "panel43");
			this.panel43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel43.Controls.Add(this.panel44);
			this.panel43.Controls.Add(this.panel45);
			this.panel43.Name = "panel43";
			// 
			// panel44
			// 
			resources.ApplyResources(this.panel44, "panel44");
			this.panel44.Controls.Add(this.glacialListViewOutputParameters);
			this.panel44.Name = "panel44";
			// 
			// glacialListViewOutputParameters
			// 
			resources.ApplyResources(this.glacialListViewOutputParameters, "glacialListViewOutputParameters");
			this.glacialListViewOutputParameters.ActivateRowHeader = false;
			this.glacialListViewOutputParameters.ActiveCellSelection = true;
			this.glacialListViewOutputParameters.AllowReadonlyColumnSelection = false;
			this.glacialListViewOutputParameters.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
			this.glacialListViewOutputParameters.AlternatingColors = true;
			this.glacialListViewOutputParameters.AutoHeight = true;
			this.glacialListViewOutputParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewOutputParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.glacialListViewOutputParameters.CheckBoxImageList = null;
			glvColumn12.ImageIndex = -1;
			glvColumn12.Name = "ColumnNumber";
			resources.ApplyResources(glvColumn12, "glvColumn12");
			glvColumn12.Width = 40;
			glvColumn13.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Label;
			glvColumn13.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn13.ImageIndex = -1;
			glvColumn13.Name = "ColumnLabel";
			resources.ApplyResources(glvColumn13, "glvColumn13");
			glvColumn13.Width = 120;
			glvColumn14.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn14.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn14.ImageIndex = -1;
			glvColumn14.Name = "ColumnPattern";
			resources.ApplyResources(glvColumn14, "glvColumn14");
			glvColumn14.Width = 160;
			glvColumn15.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
			glvColumn15.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn15.ImageIndex = -1;
			glvColumn15.Name = "ColumnPulse";
			resources.ApplyResources(glvColumn15, "glvColumn15");
			glvColumn15.Width = 60;
			glvColumn16.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn16.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn16.ImageIndex = -1;
			glvColumn16.Name = "ColumnType";
			resources.ApplyResources(glvColumn16, "glvColumn16");
			glvColumn17.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
			glvColumn17.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
			glvColumn17.ImageIndex = -1;
			glvColumn17.Name = "ColumnFollowEvent";
			resources.ApplyResources(glvColumn17, "glvColumn17");
			glvColumn17.Width = 161;
			this.glacialListViewOutputParameters.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn12,
            glvColumn13,
            glvColumn14,
            glvColumn15,
            glvColumn16,
            glvColumn17});
			this.glacialListViewOutputParameters.ContextMenuStrip = this.contextMenuStripGridBased;
			this.glacialListViewOutputParameters.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
			this.glacialListViewOutputParameters.DrawSortArrows = false;
			this.glacialListViewOutputParameters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewOutputParameters.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.glacialListViewOutputParameters.HeaderHeight = 21;
			this.glacialListViewOutputParameters.HotItemTracking = true;
			this.glacialListViewOutputParameters.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewOutputParameters.ItemHeight = 22;
			this.glacialListViewOutputParameters.Name = "glacialListViewOutputParameters";
			this.glacialListViewOutputParameters.ReadOnly = false;
			this.glacialListViewOutputParameters.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
			this.glacialListViewOutputParameters.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.glacialListViewOutputParameters.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.glacialListViewOutputParameters.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
			this.glacialListViewOutputParameters.ShowFocusRect = false;
			this.glacialListViewOutputParameters.SnapLastColumn = true;
			this.glacialListViewOutputParameters.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
			this.glacialListViewOutputParameters.WordWrap = true;
			this.glacialListViewOutputParameters.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
			this.glacialListViewOutputParameters.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
			this.glacialListViewOutputParameters.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
			this.glacialListViewOutputParameters.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
			this.glacialListViewOutputParameters.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
			// 
			// panel45
			// 
			resources.ApplyResources(this.panel45, "panel45");
			this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel45.Controls.Add(this.label2);
			this.panel45.Controls.Add(this.panel46);
			this.panel45.Name = "panel45";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label2.Name = "label2";
			// 
			// panel46
			// 
			resources.ApplyResources(this.panel46, "panel46");
			this.panel46.Name = "panel46";
			// 
			// panel9
			// 
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Controls.Add(this.panel15);
			this.panel9.Controls.Add(this.panel10);
			this.panel9.Name = "panel9";
			// 
			// panel15
			// 
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.Controls.Add(this.panel16);
			this.panel15.Name = "panel15";
			// 
			// panel16
			// 
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel16.Controls.Add(this.panel17);
			this.panel16.Controls.Add(this.panel18);
			this.panel16.Name = "panel16";
			// 
			// panel17
			// 
			resources.ApplyResources(this.panel17, "panel17");
			this.panel17.Controls.Add(this.comboBoxAssignToPanelOrRepeater);
			this.panel17.Controls.Add(this.labelAssignTo);
			this.panel17.Controls.Add(this.labelSerialCode);
			this.panel17.Controls.Add(this.label6);
			this.panel17.Name = "panel17";
			// 
			// comboBoxAssignToPanelOrRepeater
			// 
			resources.ApplyResources(this.comboBoxAssignToPanelOrRepeater, "comboBoxAssignToPanelOrRepeater");
			this.comboBoxAssignToPanelOrRepeater.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxAssignToPanelOrRepeater.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxAssignToPanelOrRepeater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAssignToPanelOrRepeater.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxAssignToPanelOrRepeater.FormattingEnabled = true;
			this.comboBoxAssignToPanelOrRepeater.Name = "comboBoxAssignToPanelOrRepeater";
			// 
			// labelAssignTo
			// 
			resources.ApplyResources(this.labelAssignTo, "labelAssignTo");
			this.labelAssignTo.Name = "labelAssignTo";
			// 
			// labelSerialCode
			// 
			resources.ApplyResources(this.labelSerialCode, "labelSerialCode");
			this.labelSerialCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
			this.labelSerialCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelSerialCode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.labelSerialCode.Name = "labelSerialCode";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// panel18
			// 
			resources.ApplyResources(this.panel18, "panel18");
			this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel18.Controls.Add(this.label5);
			this.panel18.Controls.Add(this.panel19);
			this.panel18.Name = "panel18";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label5.Name = "label5";
			// 
			// panel19
			// 
			resources.ApplyResources(this.panel19, "panel19");
			this.panel19.Name = "panel19";
			// 
			// panel10
			// 
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Controls.Add(this.panel11);
			this.panel10.Name = "panel10";
			// 
			// panel11
			// 
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel11.Controls.Add(this.panel12);
			this.panel11.Controls.Add(this.panel13);
			this.panel11.Name = "panel11";
			// 
			// panel12
			// 
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Controls.Add(this.checkBoxIOExpanderSupervision);
			this.panel12.Controls.Add(this.checkBoxQuickOutputOperation);
			this.panel12.Name = "panel12";
			// 
			// checkBoxIOExpanderSupervision
			// 
			resources.ApplyResources(this.checkBoxIOExpanderSupervision, "checkBoxIOExpanderSupervision");
			this.checkBoxIOExpanderSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxIOExpanderSupervision.Name = "checkBoxIOExpanderSupervision";
			this.checkBoxIOExpanderSupervision.UseVisualStyleBackColor = true;
			// 
			// checkBoxQuickOutputOperation
			// 
			resources.ApplyResources(this.checkBoxQuickOutputOperation, "checkBoxQuickOutputOperation");
			this.checkBoxQuickOutputOperation.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxQuickOutputOperation.Name = "checkBoxQuickOutputOperation";
			this.checkBoxQuickOutputOperation.UseVisualStyleBackColor = true;
			// 
			// panel13
			// 
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel13.Controls.Add(this.label22);
			this.panel13.Controls.Add(this.panel14);
			this.panel13.Name = "panel13";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label22.Name = "label22";
			// 
			// panel14
			// 
			resources.ApplyResources(this.panel14, "panel14");
			this.panel14.Name = "panel14";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel9);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Name = "IOExpanderWindow";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.contextMenuStripGridBased.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.panelZonesSeqSoak.ResumeLayout(false);
			this.panelZonesSeqSoak.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.tabPageOutputs.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel43.ResumeLayout(false);
			this.panel44.ResumeLayout(false);
			this.panel45.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
		private System.Windows.Forms.TabPage panelZonesSeqSoak;
		private System.Windows.Forms.TabPage tabPageOutputs;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewWiredZones;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewXOutputs;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Panel panel44;
		private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewOutputParameters;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
		private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem additionaltoolStripMenuItem;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.CheckBox checkBoxIOExpanderSupervision;
		private System.Windows.Forms.CheckBox checkBoxQuickOutputOperation;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Label labelSerialCode;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.ComboBox comboBoxHouseId;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ComboBox comboBoxAssignToPanelOrRepeater;
		private System.Windows.Forms.Label labelAssignTo;
	}
}
