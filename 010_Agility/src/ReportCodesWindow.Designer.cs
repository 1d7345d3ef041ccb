using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;


namespace Agility
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// All grids share one context menu and the same edit and validation handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agility.ReportCodesWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageAlarms = new System.Windows.Forms.TabPage();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.glacialListViewEmergency = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip();
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel68 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel72 = new System.Windows.Forms.Panel();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.glacialListViewMainTroubles = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.tabPageArmDisarm = new System.Windows.Forms.TabPage();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.glacialListViewArmDisarmOther = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel67 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel74 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.glacialListViewArmDisarmUsers = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel56 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.tabPageDetectors = new System.Windows.Forms.TabPage();
            this.panel73 = new System.Windows.Forms.Panel();
            this.panel75 = new System.Windows.Forms.Panel();
            this.panel76 = new System.Windows.Forms.Panel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.glacialListViewDetectorsOther = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel78 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel79 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.glacialListViewDetectors = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel61 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.tabPageKeypad = new System.Windows.Forms.TabPage();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.glacialListViewWirlessKeypad = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.tabPageKeyfob = new System.Windows.Forms.TabPage();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel47 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.glacialListViewKeyfob = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.tabPageSiren = new System.Windows.Forms.TabPage();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.glacialListViewWirlessSiren = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.tabPageIOExpander = new System.Windows.Forms.TabPage();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.glacialListViewIO = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel71 = new System.Windows.Forms.Panel();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.glacialListViewMiscellanaeous = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.tabPageRepeater = new System.Windows.Forms.TabPage();
            this.panelRepeaters = new System.Windows.Forms.Panel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.glacialListViewRepeater = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel84 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel85 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.rangedNumericUpDownVoiceMessageReccurrenc = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownFollowMeRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelKeepAlive = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxDisarmStopFM = new System.Windows.Forms.CheckBox();
            this.checkBoxFollowMeEnable = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAlarms.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel68.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tabPageArmDisarm.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel56.SuspendLayout();
            this.tabPageDetectors.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel61.SuspendLayout();
            this.tabPageKeypad.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.tabPageKeyfob.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel48.SuspendLayout();
            this.tabPageSiren.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.tabPageIOExpander.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel50.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel65.SuspendLayout();
            this.tabPageRepeater.SuspendLayout();
            this.panelRepeaters.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tabControl1.Controls.Add(this.tabPageAlarms);
            this.tabControl1.Controls.Add(this.tabPageMain);
            this.tabControl1.Controls.Add(this.tabPageArmDisarm);
            this.tabControl1.Controls.Add(this.tabPageDetectors);
            this.tabControl1.Controls.Add(this.tabPageKeypad);
            this.tabControl1.Controls.Add(this.tabPageKeyfob);
            this.tabControl1.Controls.Add(this.tabPageSiren);
            this.tabControl1.Controls.Add(this.tabPageIOExpander);
            this.tabControl1.Controls.Add(this.tabPageMisc);
            this.tabControl1.Controls.Add(this.tabPageRepeater);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageAlarms
            // 
            this.tabPageAlarms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageAlarms.Controls.Add(this.panel24);
            resources.ApplyResources(this.tabPageAlarms, "tabPageAlarms");
            this.tabPageAlarms.Name = "tabPageAlarms";
            this.tabPageAlarms.UseVisualStyleBackColor = true;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.panel27);
            this.panel28.Controls.Add(this.panel68);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel27.Controls.Add(this.glacialListViewEmergency);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // glacialListViewEmergency
            // 
            this.glacialListViewEmergency.ActivateRowHeader = false;
            this.glacialListViewEmergency.ActiveCellSelection = true;
            this.glacialListViewEmergency.AllowReadonlyColumnSelection = false;
            this.glacialListViewEmergency.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewEmergency.AlternatingColors = true;
            this.glacialListViewEmergency.AutoHeight = true;
            this.glacialListViewEmergency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewEmergency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnEvent";
            glvColumn1.Width = 223;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnEventCode";
            glvColumn2.Width = 110;
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn3.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnRestoreCode";
            glvColumn3.Width = 113;
            this.glacialListViewEmergency.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3});
            this.glacialListViewEmergency.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewEmergency.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewEmergency, "glacialListViewEmergency");
            this.glacialListViewEmergency.DrawSortArrows = false;
            this.glacialListViewEmergency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewEmergency.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewEmergency.HeaderHeight = 21;
            this.glacialListViewEmergency.HotItemTracking = true;
            this.glacialListViewEmergency.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem1 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem2 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem3 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem4 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem5 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem6 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem7 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem8 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem2 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem3 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem4 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem5 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem6 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem7 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem8 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem1.ItemHeight = 20;
            glvItem1.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem1});
            glvItem2.ItemHeight = 20;
            glvItem2.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem2});
            glvItem3.ItemHeight = 20;
            glvItem3.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem3});
            glvItem4.ItemHeight = 20;
            glvItem4.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem4});
            glvItem5.ItemHeight = 20;
            glvItem5.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem5});
            glvItem6.ItemHeight = 20;
            glvItem6.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem6});
            glvItem7.ItemHeight = 20;
            glvItem7.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem7});
            glvItem8.ItemHeight = 20;
            glvItem8.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem8});
            this.glacialListViewEmergency.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem1,
            glvItem2,
            glvItem3,
            glvItem4,
            glvItem5,
            glvItem6,
            glvItem7,
            glvItem8});
            this.glacialListViewEmergency.Name = "glacialListViewEmergency";
            this.glacialListViewEmergency.ReadOnly = false;
            this.glacialListViewEmergency.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewEmergency.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewEmergency.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewEmergency.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewEmergency.ShowFocusRect = false;
            this.glacialListViewEmergency.SnapLastColumn = true;
            this.glacialListViewEmergency.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewEmergency.WordWrap = true;
            this.glacialListViewEmergency.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewEmergency.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewEmergency.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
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
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            // 
            // panel68
            // 
            this.panel68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel68.Controls.Add(this.label5);
            this.panel68.Controls.Add(this.panel72);
            resources.ApplyResources(this.panel68, "panel68");
            this.panel68.Name = "panel68";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel72
            // 
            resources.ApplyResources(this.panel72, "panel72");
            this.panel72.Name = "panel72";
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageMain.Controls.Add(this.panel23);
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.Name = "tabPageMain";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel14.Controls.Add(this.glacialListViewMainTroubles);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // glacialListViewMainTroubles
            // 
            this.glacialListViewMainTroubles.ActivateRowHeader = false;
            this.glacialListViewMainTroubles.ActiveCellSelection = true;
            this.glacialListViewMainTroubles.AllowReadonlyColumnSelection = false;
            this.glacialListViewMainTroubles.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewMainTroubles.AlternatingColors = true;
            this.glacialListViewMainTroubles.AutoHeight = true;
            this.glacialListViewMainTroubles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMainTroubles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewMainTroubles.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnEvent";
            glvColumn5.Width = 240;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn6.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnEventCode";
            glvColumn6.Width = 160;
            glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn7.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnRestoreCode";
            glvColumn7.Width = 121;
            this.glacialListViewMainTroubles.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn5,
            glvColumn6,
            glvColumn7});
            this.glacialListViewMainTroubles.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMainTroubles.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewMainTroubles, "glacialListViewMainTroubles");
            this.glacialListViewMainTroubles.DrawSortArrows = false;
            this.glacialListViewMainTroubles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMainTroubles.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewMainTroubles.HeaderHeight = 21;
            this.glacialListViewMainTroubles.HotItemTracking = true;
            this.glacialListViewMainTroubles.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem9 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem10 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem11 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem12 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem13 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem14 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem15 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem16 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem9 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem10 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem11 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem12 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem13 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem14 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem15 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem16 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem9.ItemHeight = 20;
            glvItem9.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem9});
            glvItem10.ItemHeight = 20;
            glvItem10.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem10});
            glvItem11.ItemHeight = 20;
            glvItem11.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem11});
            glvItem12.ItemHeight = 20;
            glvItem12.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem12});
            glvItem13.ItemHeight = 20;
            glvItem13.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem13});
            glvItem14.ItemHeight = 20;
            glvItem14.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem14});
            glvItem15.ItemHeight = 20;
            glvItem15.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem15});
            glvItem16.ItemHeight = 20;
            glvItem16.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem16});
            this.glacialListViewMainTroubles.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem9,
            glvItem10,
            glvItem11,
            glvItem12,
            glvItem13,
            glvItem14,
            glvItem15,
            glvItem16});
            this.glacialListViewMainTroubles.Name = "glacialListViewMainTroubles";
            this.glacialListViewMainTroubles.ReadOnly = false;
            this.glacialListViewMainTroubles.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewMainTroubles.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMainTroubles.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMainTroubles.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewMainTroubles.ShowFocusRect = false;
            this.glacialListViewMainTroubles.SnapLastColumn = true;
            this.glacialListViewMainTroubles.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMainTroubles.WordWrap = true;
            this.glacialListViewMainTroubles.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMainTroubles.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMainTroubles.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel20.Controls.Add(this.label1);
            this.panel20.Controls.Add(this.panel69);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel69
            // 
            resources.ApplyResources(this.panel69, "panel69");
            this.panel69.Name = "panel69";
            // 
            // tabPageArmDisarm
            // 
            this.tabPageArmDisarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPageArmDisarm.Controls.Add(this.panel57);
            this.tabPageArmDisarm.Controls.Add(this.panel53);
            resources.ApplyResources(this.tabPageArmDisarm, "tabPageArmDisarm");
            this.tabPageArmDisarm.Name = "tabPageArmDisarm";
            this.tabPageArmDisarm.UseVisualStyleBackColor = true;
            // 
            // panel57
            // 
            this.panel57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel57.Controls.Add(this.panel58);
            resources.ApplyResources(this.panel57, "panel57");
            this.panel57.Name = "panel57";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.panel59);
            resources.ApplyResources(this.panel58, "panel58");
            this.panel58.Name = "panel58";
            // 
            // panel59
            // 
            this.panel59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.panel60);
            this.panel59.Controls.Add(this.panel67);
            resources.ApplyResources(this.panel59, "panel59");
            this.panel59.Name = "panel59";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel60.Controls.Add(this.glacialListViewArmDisarmOther);
            resources.ApplyResources(this.panel60, "panel60");
            this.panel60.Name = "panel60";
            // 
            // glacialListViewArmDisarmOther
            // 
            this.glacialListViewArmDisarmOther.ActivateRowHeader = false;
            this.glacialListViewArmDisarmOther.ActiveCellSelection = true;
            this.glacialListViewArmDisarmOther.AllowReadonlyColumnSelection = false;
            this.glacialListViewArmDisarmOther.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewArmDisarmOther.AlternatingColors = true;
            this.glacialListViewArmDisarmOther.AutoHeight = true;
            this.glacialListViewArmDisarmOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewArmDisarmOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewArmDisarmOther.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnEvent";
            glvColumn9.Width = 240;
            glvColumn10.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn10.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnEventCode";
            glvColumn10.Width = 210;
            glvColumn11.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn11.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnRestoreCode";
            glvColumn11.Width = 212;
            this.glacialListViewArmDisarmOther.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glacialListViewArmDisarmOther.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewArmDisarmOther.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewArmDisarmOther, "glacialListViewArmDisarmOther");
            this.glacialListViewArmDisarmOther.DrawSortArrows = false;
            this.glacialListViewArmDisarmOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewArmDisarmOther.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewArmDisarmOther.HeaderHeight = 21;
            this.glacialListViewArmDisarmOther.HotItemTracking = true;
            this.glacialListViewArmDisarmOther.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem17 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem18 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem19 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem20 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem21 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem22 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem23 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem17 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem18 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem19 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem20 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem21 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem22 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem23 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem17.ItemHeight = 20;
            glvItem17.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem17});
            glvItem18.ItemHeight = 20;
            glvItem18.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem18});
            glvItem19.ItemHeight = 20;
            glvItem19.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem19});
            glvItem20.ItemHeight = 20;
            glvItem20.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem20});
            glvItem21.ItemHeight = 20;
            glvItem21.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem21});
            glvItem22.ItemHeight = 20;
            glvItem22.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem22});
            glvItem23.ItemHeight = 20;
            glvItem23.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem23});
            this.glacialListViewArmDisarmOther.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem17,
            glvItem18,
            glvItem19,
            glvItem20,
            glvItem21,
            glvItem22,
            glvItem23});
            this.glacialListViewArmDisarmOther.Name = "glacialListViewArmDisarmOther";
            this.glacialListViewArmDisarmOther.ReadOnly = false;
            this.glacialListViewArmDisarmOther.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewArmDisarmOther.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewArmDisarmOther.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewArmDisarmOther.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewArmDisarmOther.ShowFocusRect = false;
            this.glacialListViewArmDisarmOther.SnapLastColumn = true;
            this.glacialListViewArmDisarmOther.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewArmDisarmOther.WordWrap = true;
            this.glacialListViewArmDisarmOther.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewArmDisarmOther.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewArmDisarmOther.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel67
            // 
            this.panel67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel67.Controls.Add(this.label12);
            this.panel67.Controls.Add(this.panel74);
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.Name = "panel67";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel74
            // 
            resources.ApplyResources(this.panel74, "panel74");
            this.panel74.Name = "panel74";
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel53.Controls.Add(this.panel54);
            resources.ApplyResources(this.panel53, "panel53");
            this.panel53.Name = "panel53";
            // 
            // panel54
            // 
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel56);
            resources.ApplyResources(this.panel54, "panel54");
            this.panel54.Name = "panel54";
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel55.Controls.Add(this.glacialListViewArmDisarmUsers);
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Name = "panel55";
            // 
            // glacialListViewArmDisarmUsers
            // 
            this.glacialListViewArmDisarmUsers.ActivateRowHeader = false;
            this.glacialListViewArmDisarmUsers.ActiveCellSelection = true;
            this.glacialListViewArmDisarmUsers.AllowReadonlyColumnSelection = false;
            this.glacialListViewArmDisarmUsers.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewArmDisarmUsers.AlternatingColors = true;
            this.glacialListViewArmDisarmUsers.AutoHeight = true;
            this.glacialListViewArmDisarmUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewArmDisarmUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewArmDisarmUsers.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn16 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnNumber";
            glvColumn13.Width = 40;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnLabel";
            glvColumn14.Width = 205;
            glvColumn15.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn15.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnEventCode";
            glvColumn15.Width = 205;
            glvColumn16.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn16.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn16.ImageIndex = -1;
            glvColumn16.Name = "ColumnRestoreCode";
            glvColumn16.Width = 211;
            this.glacialListViewArmDisarmUsers.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn13,
            glvColumn14,
            glvColumn15,
            glvColumn16});
            this.glacialListViewArmDisarmUsers.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewArmDisarmUsers.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewArmDisarmUsers, "glacialListViewArmDisarmUsers");
            this.glacialListViewArmDisarmUsers.DrawSortArrows = false;
            this.glacialListViewArmDisarmUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewArmDisarmUsers.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewArmDisarmUsers.HeaderHeight = 21;
            this.glacialListViewArmDisarmUsers.HotItemTracking = true;
            this.glacialListViewArmDisarmUsers.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewArmDisarmUsers.Name = "glacialListViewArmDisarmUsers";
            this.glacialListViewArmDisarmUsers.ReadOnly = false;
            this.glacialListViewArmDisarmUsers.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewArmDisarmUsers.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewArmDisarmUsers.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewArmDisarmUsers.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewArmDisarmUsers.ShowFocusRect = false;
            this.glacialListViewArmDisarmUsers.SnapLastColumn = true;
            this.glacialListViewArmDisarmUsers.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewArmDisarmUsers.WordWrap = true;
            this.glacialListViewArmDisarmUsers.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewArmDisarmUsers.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewArmDisarmUsers.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel56.Controls.Add(this.label11);
            this.panel56.Controls.Add(this.panel66);
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.Name = "panel56";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel66
            // 
            resources.ApplyResources(this.panel66, "panel66");
            this.panel66.Name = "panel66";
            // 
            // tabPageDetectors
            // 
            this.tabPageDetectors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageDetectors.Controls.Add(this.panel73);
            this.tabPageDetectors.Controls.Add(this.panel30);
            resources.ApplyResources(this.tabPageDetectors, "tabPageDetectors");
            this.tabPageDetectors.Name = "tabPageDetectors";
            this.tabPageDetectors.UseVisualStyleBackColor = true;
            // 
            // panel73
            // 
            this.panel73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel73.Controls.Add(this.panel75);
            resources.ApplyResources(this.panel73, "panel73");
            this.panel73.Name = "panel73";
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.panel76);
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Name = "panel75";
            // 
            // panel76
            // 
            this.panel76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel76.Controls.Add(this.panel77);
            this.panel76.Controls.Add(this.panel78);
            resources.ApplyResources(this.panel76, "panel76");
            this.panel76.Name = "panel76";
            // 
            // panel77
            // 
            this.panel77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel77.Controls.Add(this.glacialListViewDetectorsOther);
            resources.ApplyResources(this.panel77, "panel77");
            this.panel77.Name = "panel77";
            // 
            // glacialListViewDetectorsOther
            // 
            this.glacialListViewDetectorsOther.ActivateRowHeader = false;
            this.glacialListViewDetectorsOther.ActiveCellSelection = true;
            this.glacialListViewDetectorsOther.AllowReadonlyColumnSelection = false;
            this.glacialListViewDetectorsOther.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewDetectorsOther.AlternatingColors = true;
            this.glacialListViewDetectorsOther.AutoHeight = true;
            this.glacialListViewDetectorsOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewDetectorsOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewDetectorsOther.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn17 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn18 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn19 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn17.ImageIndex = -1;
            glvColumn17.Name = "ColumnEvent";
            glvColumn17.Width = 240;
            glvColumn18.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn18.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn18.ImageIndex = -1;
            glvColumn18.Name = "ColumnEventCode";
            glvColumn18.Width = 130;
            glvColumn19.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn19.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn19.ImageIndex = -1;
            glvColumn19.Name = "ColumnRestoreCode";
            glvColumn19.Width = 102;
            this.glacialListViewDetectorsOther.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn17,
            glvColumn18,
            glvColumn19});
            this.glacialListViewDetectorsOther.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewDetectorsOther.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewDetectorsOther, "glacialListViewDetectorsOther");
            this.glacialListViewDetectorsOther.DrawSortArrows = false;
            this.glacialListViewDetectorsOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewDetectorsOther.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewDetectorsOther.HeaderHeight = 21;
            this.glacialListViewDetectorsOther.HotItemTracking = true;
            this.glacialListViewDetectorsOther.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem24 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem25 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem26 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem29 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem30 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem31 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem24.ItemHeight = 20;
            glvItem24.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem29});
            glvItem25.ItemHeight = 20;
            glvItem25.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem30});
            glvItem26.ItemHeight = 20;
            glvItem26.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem31});
            this.glacialListViewDetectorsOther.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem24,
            glvItem25,
            glvItem26});
            this.glacialListViewDetectorsOther.Name = "glacialListViewDetectorsOther";
            this.glacialListViewDetectorsOther.ReadOnly = false;
            this.glacialListViewDetectorsOther.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewDetectorsOther.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewDetectorsOther.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewDetectorsOther.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewDetectorsOther.ShowFocusRect = false;
            this.glacialListViewDetectorsOther.SnapLastColumn = true;
            this.glacialListViewDetectorsOther.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewDetectorsOther.WordWrap = true;
            this.glacialListViewDetectorsOther.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewDetectorsOther.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewDetectorsOther.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel78
            // 
            this.panel78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel78.Controls.Add(this.label9);
            this.panel78.Controls.Add(this.panel79);
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel79
            // 
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.panel43);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // panel43
            // 
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.panel52);
            this.panel43.Controls.Add(this.panel61);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel52.Controls.Add(this.glacialListViewDetectors);
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // glacialListViewDetectors
            // 
            this.glacialListViewDetectors.ActivateRowHeader = false;
            this.glacialListViewDetectors.ActiveCellSelection = true;
            this.glacialListViewDetectors.AllowReadonlyColumnSelection = false;
            this.glacialListViewDetectors.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewDetectors.AlternatingColors = true;
            this.glacialListViewDetectors.AutoHeight = true;
            this.glacialListViewDetectors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewDetectors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewDetectors.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn21 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn22 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn23 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn24 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn25 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn26 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn27 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn28 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn29 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn30 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn31 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn32 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn33 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn21.ImageIndex = -1;
            glvColumn21.Name = "ColumnNo";
            glvColumn21.Width = 40;
            glvColumn22.ImageIndex = -1;
            glvColumn22.Name = "ColumnLabel";
            glvColumn22.Width = 120;
            glvColumn23.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn23.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn23.ImageIndex = -1;
            glvColumn23.Name = "ColumnAlarmEvent";
            resources.ApplyResources(glvColumn23, "glvColumn15");
            glvColumn23.Width = 90;
            glvColumn24.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn24.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn24.ImageIndex = -1;
            glvColumn24.Name = "ColumnAlarmRestore";
            resources.ApplyResources(glvColumn24, "glvColumn16");
            glvColumn24.Width = 105;
            glvColumn25.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn25.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn25.ImageIndex = -1;
            glvColumn25.Name = "ColumnTroubleEvent";
            glvColumn25.Width = 105;
            glvColumn26.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn26.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn26.ImageIndex = -1;
            glvColumn26.Name = "ColumnTroubleRestore";
            glvColumn26.Width = 115;
            glvColumn27.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn27.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn27.ImageIndex = -1;
            glvColumn27.Name = "ColumnBypassAlarm";
            glvColumn28.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn28.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn28.ImageIndex = -1;
            glvColumn28.Name = "ColumnTamperAlarm";
            glvColumn28.Width = 110;
            glvColumn29.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn29.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn29.ImageIndex = -1;
            glvColumn29.Name = "ColumnTamperRestore";
            glvColumn29.Width = 120;
            glvColumn30.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn30.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn30.ImageIndex = -1;
            glvColumn30.Name = "ColumnLowBatteryAlarm";
            glvColumn30.Width = 130;
            glvColumn31.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn31.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn31.ImageIndex = -1;
            glvColumn31.Name = "ColumnLowBatteryRestore";
            glvColumn31.Width = 140;
            glvColumn32.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn32.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn32.ImageIndex = -1;
            glvColumn32.Name = "ColumnConfirmedAlarm";
            glvColumn32.Width = 130;
            glvColumn33.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn33.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn33.ImageIndex = -1;
            glvColumn33.Name = "ColumnConfAlarmRestore";
            glvColumn33.Width = 140;
            this.glacialListViewDetectors.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn21,
            glvColumn22,
            glvColumn23,
            glvColumn24,
            glvColumn25,
            glvColumn26,
            glvColumn27,
            glvColumn28,
            glvColumn29,
            glvColumn30,
            glvColumn31,
            glvColumn32,
            glvColumn33});
            this.glacialListViewDetectors.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewDetectors.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewDetectors, "glacialListViewDetectors");
            this.glacialListViewDetectors.DrawSortArrows = false;
            this.glacialListViewDetectors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewDetectors.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewDetectors.HeaderHeight = 21;
            this.glacialListViewDetectors.HotItemTracking = true;
            this.glacialListViewDetectors.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewDetectors.Name = "glacialListViewDetectors";
            this.glacialListViewDetectors.ReadOnly = false;
            this.glacialListViewDetectors.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewDetectors.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewDetectors.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewDetectors.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewDetectors.ShowFocusRect = false;
            this.glacialListViewDetectors.SnapLastColumn = true;
            this.glacialListViewDetectors.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewDetectors.WordWrap = true;
            this.glacialListViewDetectors.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewDetectors.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewDetectors.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel61
            // 
            this.panel61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel61.Controls.Add(this.label13);
            this.panel61.Controls.Add(this.panel62);
            resources.ApplyResources(this.panel61, "panel61");
            this.panel61.Name = "panel61";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel62
            // 
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.Name = "panel62";
            // 
            // tabPageKeypad
            // 
            this.tabPageKeypad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageKeypad.Controls.Add(this.panel31);
            resources.ApplyResources(this.tabPageKeypad, "tabPageKeypad");
            this.tabPageKeypad.Name = "tabPageKeypad";
            this.tabPageKeypad.UseVisualStyleBackColor = true;
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel31.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.panel32);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Controls.Add(this.panel34);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel33.Controls.Add(this.glacialListViewWirlessKeypad);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // glacialListViewWirlessKeypad
            // 
            this.glacialListViewWirlessKeypad.ActivateRowHeader = false;
            this.glacialListViewWirlessKeypad.ActiveCellSelection = true;
            this.glacialListViewWirlessKeypad.AllowReadonlyColumnSelection = false;
            this.glacialListViewWirlessKeypad.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewWirlessKeypad.AlternatingColors = true;
            this.glacialListViewWirlessKeypad.AutoHeight = true;
            this.glacialListViewWirlessKeypad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewWirlessKeypad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewWirlessKeypad.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn34 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn35 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn36 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn37 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn38 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn39 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn40 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn34.ImageIndex = -1;
            glvColumn34.Name = "ColumnNumber";
            glvColumn34.Width = 75;
            glvColumn35.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn35.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn35.ImageIndex = -1;
            glvColumn35.Name = "ColumnTamper";
            glvColumn36.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn36.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn36.ImageIndex = -1;
            glvColumn36.Name = "ColumnTamperRestore";
            resources.ApplyResources(glvColumn36, "glvColumn19");
            glvColumn37.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn37.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn37.ImageIndex = -1;
            glvColumn37.Name = "ColumnLowBattery";
            resources.ApplyResources(glvColumn37, "glvColumn20");
            glvColumn38.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn38.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn38.ImageIndex = -1;
            glvColumn38.Name = "ColumnLowBatteryResore";
            glvColumn39.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn39.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn39.ImageIndex = -1;
            glvColumn39.Name = "ColumnLoss";
            glvColumn40.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn40.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn40.ImageIndex = -1;
            glvColumn40.Name = "ColumnLossRestore";
            this.glacialListViewWirlessKeypad.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn34,
            glvColumn35,
            glvColumn36,
            glvColumn37,
            glvColumn38,
            glvColumn39,
            glvColumn40});
            this.glacialListViewWirlessKeypad.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewWirlessKeypad.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewWirlessKeypad, "glacialListViewWirlessKeypad");
            this.glacialListViewWirlessKeypad.DrawSortArrows = false;
            this.glacialListViewWirlessKeypad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewWirlessKeypad.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewWirlessKeypad.HeaderHeight = 21;
            this.glacialListViewWirlessKeypad.HotItemTracking = true;
            this.glacialListViewWirlessKeypad.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewWirlessKeypad.Name = "glacialListViewWirlessKeypad";
            this.glacialListViewWirlessKeypad.ReadOnly = false;
            this.glacialListViewWirlessKeypad.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewWirlessKeypad.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewWirlessKeypad.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewWirlessKeypad.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewWirlessKeypad.ShowFocusRect = false;
            this.glacialListViewWirlessKeypad.SnapLastColumn = true;
            this.glacialListViewWirlessKeypad.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewWirlessKeypad.WordWrap = true;
            this.glacialListViewWirlessKeypad.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewWirlessKeypad.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewWirlessKeypad.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel34.Controls.Add(this.label6);
            this.panel34.Controls.Add(this.panel51);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel51
            // 
            resources.ApplyResources(this.panel51, "panel51");
            this.panel51.Name = "panel51";
            // 
            // tabPageKeyfob
            // 
            this.tabPageKeyfob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageKeyfob.Controls.Add(this.panel39);
            resources.ApplyResources(this.tabPageKeyfob, "tabPageKeyfob");
            this.tabPageKeyfob.Name = "tabPageKeyfob";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.panel41);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Controls.Add(this.panel42);
            this.panel41.Controls.Add(this.panel48);
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel42.Controls.Add(this.panel47);
            resources.ApplyResources(this.panel42, "panel42");
            this.panel42.Name = "panel42";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.panel40);
            resources.ApplyResources(this.panel47, "panel47");
            this.panel47.Name = "panel47";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.glacialListViewKeyfob);
            resources.ApplyResources(this.panel40, "panel40");
            this.panel40.Name = "panel40";
            // 
            // glacialListViewKeyfob
            // 
            this.glacialListViewKeyfob.ActivateRowHeader = false;
            this.glacialListViewKeyfob.ActiveCellSelection = true;
            this.glacialListViewKeyfob.AllowReadonlyColumnSelection = false;
            this.glacialListViewKeyfob.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewKeyfob.AlternatingColors = true;
            this.glacialListViewKeyfob.AutoHeight = true;
            this.glacialListViewKeyfob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewKeyfob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewKeyfob.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn41 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn42 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn43 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn44 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn45 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn46 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn41.ImageIndex = -1;
            glvColumn41.Name = "ColumnNumber";
            glvColumn41.Width = 40;
            glvColumn42.ImageIndex = -1;
            glvColumn42.Name = "ColumnLabel";
            glvColumn42.Width = 120;
            glvColumn43.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn43.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn43.ImageIndex = -1;
            glvColumn43.Name = "ColumnArm";
            glvColumn43.Width = 110;
            glvColumn44.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn44.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn44.ImageIndex = -1;
            glvColumn44.Name = "ColumnDisarm";
            glvColumn44.Width = 110;
            glvColumn45.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn45.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn45.ImageIndex = -1;
            glvColumn45.Name = "ColumnLowBattery";
            glvColumn45.Width = 135;
            glvColumn46.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn46.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn46.ImageIndex = -1;
            glvColumn46.Name = "ColumnLowBatteryResore";
            glvColumn46.Width = 170;
            this.glacialListViewKeyfob.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn41,
            glvColumn42,
            glvColumn43,
            glvColumn44,
            glvColumn45,
            glvColumn46});
            this.glacialListViewKeyfob.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewKeyfob.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewKeyfob, "glacialListViewKeyfob");
            this.glacialListViewKeyfob.DrawSortArrows = false;
            this.glacialListViewKeyfob.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewKeyfob.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewKeyfob.HeaderHeight = 21;
            this.glacialListViewKeyfob.HotItemTracking = true;
            this.glacialListViewKeyfob.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem27 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem28 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem29 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem30 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem31 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem32 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem33 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem34 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem32 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem33 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem34 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem35 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem36 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem37 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem38 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem39 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem27.ItemHeight = 20;
            glvItem27.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem32});
            glvItem28.ItemHeight = 20;
            glvItem28.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem33});
            glvItem29.ItemHeight = 20;
            glvItem29.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem34});
            glvItem30.ItemHeight = 20;
            glvItem30.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem35});
            glvItem31.ItemHeight = 20;
            glvItem31.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem36});
            glvItem32.ItemHeight = 20;
            glvItem32.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem37});
            glvItem33.ItemHeight = 20;
            glvItem33.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem38});
            glvItem34.ItemHeight = 20;
            glvItem34.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem39});
            this.glacialListViewKeyfob.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem27,
            glvItem28,
            glvItem29,
            glvItem30,
            glvItem31,
            glvItem32,
            glvItem33,
            glvItem34});
            this.glacialListViewKeyfob.Name = "glacialListViewKeyfob";
            this.glacialListViewKeyfob.ReadOnly = false;
            this.glacialListViewKeyfob.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewKeyfob.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewKeyfob.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewKeyfob.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewKeyfob.ShowFocusRect = false;
            this.glacialListViewKeyfob.SnapLastColumn = true;
            this.glacialListViewKeyfob.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewKeyfob.WordWrap = true;
            this.glacialListViewKeyfob.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewKeyfob.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewKeyfob.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel48.Controls.Add(this.label8);
            this.panel48.Controls.Add(this.panel49);
            resources.ApplyResources(this.panel48, "panel48");
            this.panel48.Name = "panel48";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // panel49
            // 
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.Name = "panel49";
            // 
            // tabPageSiren
            // 
            this.tabPageSiren.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageSiren.Controls.Add(this.panel22);
            resources.ApplyResources(this.tabPageSiren, "tabPageSiren");
            this.tabPageSiren.Name = "tabPageSiren";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.panel29);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.panel36);
            this.panel29.Controls.Add(this.panel37);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel36.Controls.Add(this.glacialListViewWirlessSiren);
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // glacialListViewWirlessSiren
            // 
            this.glacialListViewWirlessSiren.ActivateRowHeader = false;
            this.glacialListViewWirlessSiren.ActiveCellSelection = true;
            this.glacialListViewWirlessSiren.AllowReadonlyColumnSelection = false;
            this.glacialListViewWirlessSiren.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewWirlessSiren.AlternatingColors = true;
            this.glacialListViewWirlessSiren.AutoHeight = true;
            this.glacialListViewWirlessSiren.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewWirlessSiren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewWirlessSiren.CheckBoxImageList = null;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn47 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn48 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn49 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn50 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn51 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn52 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn53 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn47.ImageIndex = -1;
            glvColumn47.Name = "ColumnNumber";
            glvColumn47.Width = 40;
            glvColumn48.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn48.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn48.ImageIndex = -1;
            glvColumn48.Name = "ColumnTamper";
            glvColumn48.Width = 65;
            glvColumn49.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn49.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn49.ImageIndex = -1;
            glvColumn49.Name = "ColumnTamperRestore";
            resources.ApplyResources(glvColumn49, "glvColumn32");
            glvColumn49.Width = 90;
            glvColumn50.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn50.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn50.ImageIndex = -1;
            glvColumn50.Name = "ColumnLowBattery";
            resources.ApplyResources(glvColumn50, "glvColumn33");
            glvColumn50.Width = 90;
            glvColumn51.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn51.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn51.ImageIndex = -1;
            glvColumn51.Name = "ColumnLowBatteryResore";
            glvColumn51.Width = 140;
            glvColumn52.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn52.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn52.ImageIndex = -1;
            glvColumn52.Name = "ColumnLoss";
            glvColumn52.Width = 160;
            glvColumn53.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn53.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn53.ImageIndex = -1;
            glvColumn53.Name = "ColumnLossRestore";
            glvColumn53.Width = 75;
            this.glacialListViewWirlessSiren.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn47,
            glvColumn48,
            glvColumn49,
            glvColumn50,
            glvColumn51,
            glvColumn52,
            glvColumn53});
            this.glacialListViewWirlessSiren.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewWirlessSiren.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewWirlessSiren, "glacialListViewWirlessSiren");
            this.glacialListViewWirlessSiren.DrawSortArrows = false;
            this.glacialListViewWirlessSiren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewWirlessSiren.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewWirlessSiren.HeaderHeight = 21;
            this.glacialListViewWirlessSiren.HotItemTracking = true;
            this.glacialListViewWirlessSiren.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewWirlessSiren.Name = "glacialListViewWirlessSiren";
            this.glacialListViewWirlessSiren.ReadOnly = false;
            this.glacialListViewWirlessSiren.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewWirlessSiren.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewWirlessSiren.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewWirlessSiren.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewWirlessSiren.ShowFocusRect = false;
            this.glacialListViewWirlessSiren.SnapLastColumn = true;
            this.glacialListViewWirlessSiren.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewWirlessSiren.WordWrap = true;
            this.glacialListViewWirlessSiren.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewWirlessSiren.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewWirlessSiren.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel37.Controls.Add(this.label7);
            this.panel37.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // tabPageIOExpander
            // 
            this.tabPageIOExpander.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageIOExpander.Controls.Add(this.panel44);
            resources.ApplyResources(this.tabPageIOExpander, "tabPageIOExpander");
            this.tabPageIOExpander.Name = "tabPageIOExpander";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.panel45);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel45.Controls.Add(this.panel46);
            this.panel45.Controls.Add(this.panel50);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel46.Controls.Add(this.glacialListViewIO);
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // glacialListViewIO
            // 
            this.glacialListViewIO.ActivateRowHeader = false;
            this.glacialListViewIO.ActiveCellSelection = true;
            this.glacialListViewIO.AllowReadonlyColumnSelection = false;
            this.glacialListViewIO.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewIO.AlternatingColors = true;
            this.glacialListViewIO.AutoHeight = true;
            this.glacialListViewIO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn54 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn55 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn56 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn54.ImageIndex = -1;
            glvColumn54.Name = "ColumnEvent";
            glvColumn54.Width = 110;
            glvColumn55.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn55.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn55.ImageIndex = -1;
            glvColumn55.Name = "ColumnEventCode";
            glvColumn55.Width = 90;
            glvColumn56.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn56.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn56.ImageIndex = -1;
            glvColumn56.Name = "ColumnRestoreCode";
            glvColumn56.Width = 102;
            this.glacialListViewIO.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn54,
            glvColumn55,
            glvColumn56});
            this.glacialListViewIO.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewIO.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewIO, "glacialListViewIO");
            this.glacialListViewIO.DrawSortArrows = false;
            this.glacialListViewIO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewIO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewIO.HeaderHeight = 21;
            this.glacialListViewIO.HotItemTracking = true;
            this.glacialListViewIO.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem35 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem36 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem37 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem38 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem39 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem41 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem42 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem43 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem44 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem45 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem35.ItemHeight = 20;
            glvItem35.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem41});
            glvItem36.ItemHeight = 20;
            glvItem36.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem42});
            glvItem37.ItemHeight = 20;
            glvItem37.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem43});
            glvItem38.ItemHeight = 20;
            glvItem38.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem44});
            glvItem39.ItemHeight = 20;
            glvItem39.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem45});
            this.glacialListViewIO.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem35,
            glvItem36,
            glvItem37,
            glvItem38,
            glvItem39});
            this.glacialListViewIO.Name = "glacialListViewIO";
            this.glacialListViewIO.ReadOnly = false;
            this.glacialListViewIO.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewIO.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewIO.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewIO.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewIO.ShowFocusRect = false;
            this.glacialListViewIO.SnapLastColumn = true;
            this.glacialListViewIO.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewIO.WordWrap = true;
            this.glacialListViewIO.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewIO.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewIO.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel50.Controls.Add(this.label10);
            this.panel50.Controls.Add(this.panel71);
            resources.ApplyResources(this.panel50, "panel50");
            this.panel50.Name = "panel50";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // panel71
            // 
            resources.ApplyResources(this.panel71, "panel71");
            this.panel71.Name = "panel71";
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageMisc.Controls.Add(this.panel25);
            resources.ApplyResources(this.tabPageMisc, "tabPageMisc");
            this.tabPageMisc.Name = "tabPageMisc";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel63);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel63
            // 
            this.panel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel63.Controls.Add(this.panel64);
            this.panel63.Controls.Add(this.panel65);
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.Name = "panel63";
            // 
            // panel64
            // 
            this.panel64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel64.Controls.Add(this.glacialListViewMiscellanaeous);
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.Name = "panel64";
            // 
            // glacialListViewMiscellanaeous
            // 
            this.glacialListViewMiscellanaeous.ActivateRowHeader = false;
            this.glacialListViewMiscellanaeous.ActiveCellSelection = true;
            this.glacialListViewMiscellanaeous.AllowReadonlyColumnSelection = false;
            this.glacialListViewMiscellanaeous.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewMiscellanaeous.AlternatingColors = true;
            this.glacialListViewMiscellanaeous.AutoHeight = true;
            this.glacialListViewMiscellanaeous.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMiscellanaeous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn57 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn58 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn59 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn57.ImageIndex = -1;
            glvColumn57.Name = "ColumnEvent";
            glvColumn57.Width = 180;
            glvColumn58.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn58.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn58.ImageIndex = -1;
            glvColumn58.Name = "ColumnEventCode";
            glvColumn58.Width = 180;
            glvColumn59.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn59.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn59.ImageIndex = -1;
            glvColumn59.Name = "ColumnRestoreCode";
            glvColumn59.Width = 166;
            this.glacialListViewMiscellanaeous.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn57,
            glvColumn58,
            glvColumn59});
            this.glacialListViewMiscellanaeous.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMiscellanaeous.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewMiscellanaeous, "glacialListViewMiscellanaeous");
            this.glacialListViewMiscellanaeous.DrawSortArrows = false;
            this.glacialListViewMiscellanaeous.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMiscellanaeous.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewMiscellanaeous.HeaderHeight = 21;
            this.glacialListViewMiscellanaeous.HotItemTracking = true;
            this.glacialListViewMiscellanaeous.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem40 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem41 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem42 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem43 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem44 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem45 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem46 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem47 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem48 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem49 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem50 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem51 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem52 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem53 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem60 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem61 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem62 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem63 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem46 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem47 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem48 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem49 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem50 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem51 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem52 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem53 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem54 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem55 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem56 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem57 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem58 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem59 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem60 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem61 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem62 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem63 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem40.ItemHeight = 20;
            glvItem40.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem46});
            glvItem41.ItemHeight = 20;
            glvItem41.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem47});
            glvItem42.ItemHeight = 20;
            glvItem42.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem48});
            glvItem43.ItemHeight = 20;
            glvItem43.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem49});
            glvItem44.ItemHeight = 20;
            glvItem44.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem50});
            glvItem45.ItemHeight = 20;
            glvItem45.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem51});
            glvItem46.ItemHeight = 20;
            glvItem46.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem52});
            glvItem47.ItemHeight = 20;
            glvItem47.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem53});
            glvItem48.ItemHeight = 20;
            glvItem48.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem54});
            glvItem49.ItemHeight = 20;
            glvItem49.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem55});
            glvItem50.ItemHeight = 20;
            glvItem50.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem56});
            glvItem51.ItemHeight = 20;
            glvItem51.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem57});
            glvItem52.ItemHeight = 20;
            glvItem52.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem58});
            glvItem53.ItemHeight = 20;
            glvItem53.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem59});
            glvItem60.ItemHeight = 20;
            glvItem60.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem60});
            glvItem61.ItemHeight = 20;
            glvItem61.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem61});
            glvItem62.ItemHeight = 20;
            glvItem62.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem62});
            glvItem63.ItemHeight = 20;
            glvItem63.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem63});
            this.glacialListViewMiscellanaeous.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem40,
            glvItem41,
            glvItem42,
            glvItem43,
            glvItem44,
            glvItem45,
            glvItem46,
            glvItem47,
            glvItem48,
            glvItem49,
            glvItem50,
            glvItem51,
            glvItem52,
            glvItem53,
            glvItem60,
            glvItem61,
            glvItem62,
            glvItem63});
            this.glacialListViewMiscellanaeous.Name = "glacialListViewMiscellanaeous";
            this.glacialListViewMiscellanaeous.ReadOnly = false;
            this.glacialListViewMiscellanaeous.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewMiscellanaeous.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMiscellanaeous.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMiscellanaeous.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewMiscellanaeous.ShowFocusRect = false;
            this.glacialListViewMiscellanaeous.SnapLastColumn = true;
            this.glacialListViewMiscellanaeous.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMiscellanaeous.WordWrap = true;
            this.glacialListViewMiscellanaeous.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMiscellanaeous.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMiscellanaeous.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel65
            // 
            this.panel65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel65.Controls.Add(this.label2);
            this.panel65.Controls.Add(this.panel70);
            resources.ApplyResources(this.panel65, "panel65");
            this.panel65.Name = "panel65";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel70
            // 
            resources.ApplyResources(this.panel70, "panel70");
            this.panel70.Name = "panel70";
            // 
            // tabPageRepeater
            // 
            this.tabPageRepeater.Controls.Add(this.panelRepeaters);
            resources.ApplyResources(this.tabPageRepeater, "tabPageRepeater");
            this.tabPageRepeater.Name = "tabPageRepeater";
            this.tabPageRepeater.UseVisualStyleBackColor = true;
            // 
            // panelRepeaters
            // 
            this.panelRepeaters.Controls.Add(this.panel81);
            resources.ApplyResources(this.panelRepeaters, "panelRepeaters");
            this.panelRepeaters.Name = "panelRepeaters";
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.panel82);
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.Name = "panel81";
            // 
            // panel82
            // 
            this.panel82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel82.Controls.Add(this.panel83);
            this.panel82.Controls.Add(this.panel84);
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.Name = "panel82";
            // 
            // panel83
            // 
            this.panel83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel83.Controls.Add(this.glacialListViewRepeater);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // glacialListViewRepeater
            // 
            this.glacialListViewRepeater.ActivateRowHeader = false;
            this.glacialListViewRepeater.ActiveCellSelection = true;
            this.glacialListViewRepeater.AllowReadonlyColumnSelection = false;
            this.glacialListViewRepeater.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewRepeater.AlternatingColors = true;
            this.glacialListViewRepeater.AutoHeight = true;
            this.glacialListViewRepeater.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewRepeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn60 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn61 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn62 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            glvColumn60.ImageIndex = -1;
            glvColumn60.Name = "ColumnEvent";
            glvColumn60.Width = 160;
            glvColumn61.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn61.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn61.ImageIndex = -1;
            glvColumn61.Name = "ColumnEventCode";
            glvColumn61.Width = 110;
            glvColumn62.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn62.EmbeddedDisplayConditions = ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn62.ImageIndex = -1;
            glvColumn62.Name = "ColumnRestoreCode";
            glvColumn62.Width = 110;
            this.glacialListViewRepeater.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn60,
            glvColumn61,
            glvColumn62});
            this.glacialListViewRepeater.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewRepeater.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewRepeater, "glacialListViewRepeater");
            this.glacialListViewRepeater.DrawSortArrows = false;
            this.glacialListViewRepeater.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewRepeater.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewRepeater.HeaderHeight = 21;
            this.glacialListViewRepeater.HotItemTracking = true;
            this.glacialListViewRepeater.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem54 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem55 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem56 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem57 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem58 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem59 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem64 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem65 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem66 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem67 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem68 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem69 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            glvItem54.ItemHeight = 20;
            glvItem54.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem64});
            glvItem55.ItemHeight = 20;
            glvItem55.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem65});
            glvItem56.ItemHeight = 20;
            glvItem56.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem66});
            glvItem57.ItemHeight = 20;
            glvItem57.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem67});
            glvItem58.ItemHeight = 20;
            glvItem58.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem68});
            glvItem59.ItemHeight = 20;
            glvItem59.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem69});
            this.glacialListViewRepeater.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem54,
            glvItem55,
            glvItem56,
            glvItem57,
            glvItem58,
            glvItem59});
            this.glacialListViewRepeater.Name = "glacialListViewRepeater";
            this.glacialListViewRepeater.ReadOnly = false;
            this.glacialListViewRepeater.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewRepeater.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewRepeater.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewRepeater.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewRepeater.ShowFocusRect = false;
            this.glacialListViewRepeater.SnapLastColumn = true;
            this.glacialListViewRepeater.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewRepeater.WordWrap = true;
            this.glacialListViewRepeater.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewRepeater.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewRepeater.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel84
            // 
            this.panel84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel84.Controls.Add(this.label14);
            this.panel84.Controls.Add(this.panel85);
            resources.ApplyResources(this.panel84, "panel84");
            this.panel84.Name = "panel84";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel85
            // 
            resources.ApplyResources(this.panel85, "panel85");
            this.panel85.Name = "panel85";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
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
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel21.Controls.Add(this.panel8);
            this.panel21.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel17.Controls.Add(this.rangedNumericUpDownVoiceMessageReccurrenc);
            this.panel17.Controls.Add(this.label4);
            this.panel17.Controls.Add(this.numericUpDownFollowMeRetries);
            this.panel17.Controls.Add(this.labelKeepAlive);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // rangedNumericUpDownVoiceMessageReccurrenc
            // 
            this.rangedNumericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            this.rangedNumericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            resources.ApplyResources(this.rangedNumericUpDownVoiceMessageReccurrenc, "rangedNumericUpDownVoiceMessageReccurrenc");
            this.rangedNumericUpDownVoiceMessageReccurrenc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.rangedNumericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.rangedNumericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rangedNumericUpDownVoiceMessageReccurrenc.Name = "rangedNumericUpDownVoiceMessageReccurrenc";
            this.rangedNumericUpDownVoiceMessageReccurrenc.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.rangedNumericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numericUpDownFollowMeRetries
            // 
            this.numericUpDownFollowMeRetries.AutoSizeHeight = true;
            this.numericUpDownFollowMeRetries.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownFollowMeRetries, "numericUpDownFollowMeRetries");
            this.numericUpDownFollowMeRetries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownFollowMeRetries.Maximum = new decimal(new int[] {
            MISC_ROW_INDEX_TRIGGER,
            0,
            0,
            0});
            this.numericUpDownFollowMeRetries.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownFollowMeRetries.Name = "numericUpDownFollowMeRetries";
            this.numericUpDownFollowMeRetries.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownFollowMeRetries.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // labelKeepAlive
            // 
            resources.ApplyResources(this.labelKeepAlive, "labelKeepAlive");
            this.labelKeepAlive.Name = "labelKeepAlive";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel18.Controls.Add(this.label3);
            this.panel18.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel5.Controls.Add(this.checkBoxDisarmStopFM);
            this.panel5.Controls.Add(this.checkBoxFollowMeEnable);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // checkBoxDisarmStopFM
            // 
            resources.ApplyResources(this.checkBoxDisarmStopFM, "checkBoxDisarmStopFM");
            this.checkBoxDisarmStopFM.Name = "checkBoxDisarmStopFM";
            this.checkBoxDisarmStopFM.UseVisualStyleBackColor = true;
            // 
            // checkBoxFollowMeEnable
            // 
            resources.ApplyResources(this.checkBoxFollowMeEnable, "checkBoxFollowMeEnable");
            this.checkBoxFollowMeEnable.Name = "checkBoxFollowMeEnable";
            this.checkBoxFollowMeEnable.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel7.Controls.Add(this.labelControls);
            this.panel7.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // ReportCodesWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ClassName;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAlarms.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            this.panel68.PerformLayout();
            this.tabPageMain.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tabPageArmDisarm.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel53.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            this.panel56.PerformLayout();
            this.tabPageDetectors.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            this.panel77.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.tabPageKeypad.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.tabPageKeyfob.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.tabPageSiren.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.tabPageIOExpander.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.tabPageMisc.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel63.ResumeLayout(false);
            this.panel64.ResumeLayout(false);
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            this.tabPageRepeater.ResumeLayout(false);
            this.panelRepeaters.ResumeLayout(false);
            this.panel81.ResumeLayout(false);
            this.panel82.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.panel84.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
