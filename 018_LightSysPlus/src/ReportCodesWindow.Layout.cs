/*
 * Builds a seven-tab dialog of editable code grids that share one context menu and the same
 * before-edit, after-edit and validation handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls;

namespace LightSysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Layout is suspended on containers first and resumed at the end, so resource-applied
        /// sizes lay out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (ReportCodesWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem1 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem1 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem2 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem2 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem3 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem3 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem4 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem4 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem5 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem5 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem6 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem6 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem7 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem7 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem8 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem8 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem9 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem9 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem10 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem10 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem11 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem11 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem12 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem12 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem13 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem13 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem14 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem14 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem15 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem15 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem16 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem16 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem17 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem17 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem18 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem18 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem19 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem19 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem20 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem20 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem21 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem21 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem22 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem22 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem23 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem23 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem24 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem24 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem25 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem25 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem26 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem26 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem27 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem27 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem28 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem28 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn12 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn13 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn14 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn15 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn16 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem29 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem29 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem30 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem30 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem31 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem31 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn17 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn18 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn19 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn20 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn21 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn22 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn23 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn24 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn25 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn26 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn27 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem32 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem32 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem33 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem33 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem34 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem34 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem35 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem35 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem36 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem36 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem37 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem37 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem38 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem38 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem39 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem39 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem40 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem40 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem41 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem41 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem42 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem42 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem43 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem43 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn28 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn29 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn30 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn31 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn32 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn33 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn34 =
                new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem44 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem44 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem45 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem45 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem46 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem46 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem47 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem47 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem48 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem48 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem49 =
                new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem49 =
                new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageAlarms = new System.Windows.Forms.TabPage();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.glacialListViewEmergency = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel68 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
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
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel63 = new System.Windows.Forms.Panel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.glacialListViewMiscellanaeous = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.tabPageAccessories = new System.Windows.Forms.TabPage();
            this.panel92 = new System.Windows.Forms.Panel();
            this.panel93 = new System.Windows.Forms.Panel();
            this.glacialListViewAccessories = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel94 = new System.Windows.Forms.Panel();
            this.labelAccessories = new System.Windows.Forms.Label();
            this.panel95 = new System.Windows.Forms.Panel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.comboBoxAccessoriesCategory = new System.Windows.Forms.ComboBox();
            this.labelAccessoriesCategory = new System.Windows.Forms.Label();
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
            this.panel72.SuspendLayout();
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
            this.tabPageMisc.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel65.SuspendLayout();
            this.tabPageAccessories.SuspendLayout();
            this.panel92.SuspendLayout();
            this.panel93.SuspendLayout();
            this.panel94.SuspendLayout();
            this.panel90.SuspendLayout();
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
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (127)))),
                                                                         ((int) (((byte) (127)))),
                                                                         ((int) (((byte) (127)))));
            this.tabControl1.Controls.Add(this.tabPageAlarms);
            this.tabControl1.Controls.Add(this.tabPageMain);
            this.tabControl1.Controls.Add(this.tabPageArmDisarm);
            this.tabControl1.Controls.Add(this.tabPageDetectors);
            this.tabControl1.Controls.Add(this.tabPageMisc);
            this.tabControl1.Controls.Add(this.tabPageAccessories);
            this.tabControl1.Controls.Add(this.tabPageRepeater);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int) (((byte) (121)))),
                                                                              ((int) (((byte) (121)))),
                                                                              ((int) (((byte) (121)))));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                             ((int) (((byte) (240)))),
                                                                             ((int) (((byte) (240)))));
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (210)))),
                                                                             ((int) (((byte) (210)))),
                                                                             ((int) (((byte) (210)))));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int) (((byte) (113)))),
                                                                              ((int) (((byte) (170)))),
                                                                              ((int) (((byte) (210)))));
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(LeadReceiverCategory,
                                                                              ((int) (((byte) (124)))),
                                                                              ((int) (((byte) (181)))));
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageAlarms
            // 
            resources.ApplyResources(this.tabPageAlarms, "tabPageAlarms");
            this.tabPageAlarms.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                         ((int) (((byte) (240)))),
                                                                         ((int) (((byte) (240)))));
            this.tabPageAlarms.Controls.Add(this.panel24);
            this.tabPageAlarms.Name = "tabPageAlarms";
            this.tabPageAlarms.UseVisualStyleBackColor = true;
            // 
            // panel24
            // 
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Controls.Add(this.panel26);
            this.panel24.Name = "panel24";
            // 
            // panel26
            // 
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Controls.Add(this.panel28);
            this.panel26.Name = "panel26";
            // 
            // panel28
            // 
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.panel27);
            this.panel28.Controls.Add(this.panel68);
            this.panel28.Name = "panel28";
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel27.Controls.Add(this.glacialListViewEmergency);
            this.panel27.Name = "panel27";
            // 
            // glacialListViewEmergency
            // 
            resources.ApplyResources(this.glacialListViewEmergency, "glacialListViewEmergency");
            this.glacialListViewEmergency.ActivateRowHeader = false;
            this.glacialListViewEmergency.ActiveCellSelection = true;
            this.glacialListViewEmergency.AllowReadonlyColumnSelection = false;
            this.glacialListViewEmergency.AlternateBackground = System.Drawing.Color.FromArgb(((int) (((byte) (244)))),
                                                                                              ((int) (((byte) (245)))),
                                                                                              ((int) (((byte) (246)))));
            this.glacialListViewEmergency.AlternatingColors = true;
            this.glacialListViewEmergency.AutoHeight = true;
            this.glacialListViewEmergency.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                    ((int) (((byte) (250)))),
                                                                                    ((int) (((byte) (250)))));
            this.glacialListViewEmergency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 201;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 110;
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn3.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 110;
            this.glacialListViewEmergency.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.GLVColumn[]
                                                                {glvColumn1, glvColumn2, glvColumn3}));
            this.glacialListViewEmergency.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewEmergency.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.
                SuperFlat;
            this.glacialListViewEmergency.DrawSortArrows = false;
            this.glacialListViewEmergency.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                    ((int) (((byte) (51)))),
                                                                                    ((int) (((byte) (51)))));
            this.glacialListViewEmergency.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                   ((int) (((byte) (208)))),
                                                                                   ((int) (((byte) (212)))));
            this.glacialListViewEmergency.HeaderHeight = LeadCobCategory;
            this.glacialListViewEmergency.HotItemTracking = true;
            this.glacialListViewEmergency.HotTrackingColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                                                                           ((int) (((byte) (213)))),
                                                                                           ((int) (((byte) (235)))));
            glvItem1.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem1, "glvSubItem1");
            glvItem1.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem1}));
            resources.ApplyResources(glvItem1, "glvItem1");
            glvItem2.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem2, "glvSubItem2");
            glvItem2.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem2}));
            resources.ApplyResources(glvItem2, "glvItem2");
            glvItem3.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem3, "glvSubItem3");
            glvItem3.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem3}));
            resources.ApplyResources(glvItem3, "glvItem3");
            glvItem4.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem4, "glvSubItem4");
            glvItem4.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem4}));
            resources.ApplyResources(glvItem4, "glvItem4");
            glvItem5.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem5, "glvSubItem5");
            glvItem5.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem5}));
            resources.ApplyResources(glvItem5, "glvItem5");
            glvItem6.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem6, "glvSubItem6");
            glvItem6.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem6}));
            resources.ApplyResources(glvItem6, "glvItem6");
            glvItem7.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem7, "glvSubItem7");
            glvItem7.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem7}));
            resources.ApplyResources(glvItem7, "glvItem7");
            glvItem8.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem8, "glvSubItem8");
            glvItem8.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem8}));
            resources.ApplyResources(glvItem8, "glvItem8");
            glvItem9.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem9, "glvSubItem9");
            glvItem9.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {glvSubItem9}));
            resources.ApplyResources(glvItem9, "glvItem9");
            this.glacialListViewEmergency.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                              {
                                                                  glvItem1, glvItem2, glvItem3, glvItem4, glvItem5,
                                                                  glvItem6, glvItem7, glvItem8, glvItem9
                                                              }));
            this.glacialListViewEmergency.Name = "glacialListViewEmergency";
            this.glacialListViewEmergency.ReadOnly = false;
            this.glacialListViewEmergency.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                                                                                ((int) (((byte) (206)))),
                                                                                                ((int) (((byte) (234))))
                                                                      );
            this.glacialListViewEmergency.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                                ((int) (((byte) (51)))),
                                                                                                ((int) (((byte) (51)))));
            this.glacialListViewEmergency.SelectedTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                            ((int) (((byte) (250)))),
                                                                                            ((int) (((byte) (250)))));
            this.glacialListViewEmergency.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (151)))),
                                                                                         ((int) (((byte) (204)))));
            this.glacialListViewEmergency.ShowFocusRect = false;
            this.glacialListViewEmergency.SnapLastColumn = true;
            this.glacialListViewEmergency.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                                                                                  ((int) (((byte) (213))))
                                                                                                  ,
                                                                                                  ((int) (((byte) (235))))
                                                                        );
            this.glacialListViewEmergency.WordWrap = true;
            this.glacialListViewEmergency.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewEmergency.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewEmergency.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripGridBased.Items.AddRange((new System.Windows.Forms.ToolStripItem[]
                                                               {
                                                                   this.sendGridBasedtoolStripMenuItem,
                                                                   this.receiveGridBasedtoolStripMenuItem,
                                                                   this.toolStripSeparator1,
                                                                   this.restoreDefaultsGridBasedtoolStripMenuItem,
                                                                   this.toolStripSeparator3,
                                                                   this.copyTextGridBasedtoolStripMenuItem
                                                               }));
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
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem,
                                     "restoreDefaultsGridBasedtoolStripMenuItem");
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
            // panel68
            // 
            resources.ApplyResources(this.panel68, "panel68");
            this.panel68.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel68.Controls.Add(this.panel72);
            this.panel68.Name = "panel68";
            // 
            // panel72
            // 
            resources.ApplyResources(this.panel72, "panel72");
            this.panel72.Controls.Add(this.label5);
            this.panel72.Controls.Add(this.panel22);
            this.panel72.Name = "panel72";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.label5.Name = "label5";
            // 
            // panel22
            // 
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // tabPageMain
            // 
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                       ((int) (((byte) (240)))),
                                                                       ((int) (((byte) (240)))));
            this.tabPageMain.Controls.Add(this.panel23);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Controls.Add(this.panel11);
            this.panel23.Name = "panel23";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Name = "panel11";
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel20);
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel14.Controls.Add(this.glacialListViewMainTroubles);
            this.panel14.Name = "panel14";
            // 
            // glacialListViewMainTroubles
            // 
            resources.ApplyResources(this.glacialListViewMainTroubles, "glacialListViewMainTroubles");
            this.glacialListViewMainTroubles.ActivateRowHeader = false;
            this.glacialListViewMainTroubles.ActiveCellSelection = true;
            this.glacialListViewMainTroubles.AllowReadonlyColumnSelection = false;
            this.glacialListViewMainTroubles.AlternateBackground = System.Drawing.Color.FromArgb(((int) (((byte) (244)))),
                                                                                                 ((int) (((byte) (245)))),
                                                                                                 ((int) (((byte) (246)))))
                ;
            this.glacialListViewMainTroubles.AlternatingColors = true;
            this.glacialListViewMainTroubles.AutoHeight = true;
            this.glacialListViewMainTroubles.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                       ((int) (((byte) (250)))),
                                                                                       ((int) (((byte) (250)))));
            this.glacialListViewMainTroubles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewMainTroubles.CheckBoxImageList = null;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 240;
            glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn5.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 160;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn6.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 106;
            this.glacialListViewMainTroubles.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.GLVColumn
                                                                   []{glvColumn4, glvColumn5, glvColumn6}));
            this.glacialListViewMainTroubles.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMainTroubles.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewMainTroubles.DrawSortArrows = false;
            this.glacialListViewMainTroubles.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                       ((int) (((byte) (51)))),
                                                                                       ((int) (((byte) (51)))));
            this.glacialListViewMainTroubles.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                      ((int) (((byte) (208)))),
                                                                                      ((int) (((byte) (212)))));
            this.glacialListViewMainTroubles.HeaderHeight = LeadCobCategory;
            this.glacialListViewMainTroubles.HotItemTracking = true;
            this.glacialListViewMainTroubles.HotTrackingColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                                                                              ((int) (((byte) (213)))),
                                                                                              ((int) (((byte) (235)))))
                ;
            glvItem10.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem10, "glvSubItem10");
            glvItem10.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem10}));
            resources.ApplyResources(glvItem10, "glvItem10");
            glvItem11.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem11, "glvSubItem11");
            glvItem11.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem11}));
            resources.ApplyResources(glvItem11, "glvItem11");
            glvItem12.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem12, "glvSubItem12");
            glvItem12.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem12}));
            resources.ApplyResources(glvItem12, "glvItem12");
            glvItem13.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem13, "glvSubItem13");
            glvItem13.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem13}));
            resources.ApplyResources(glvItem13, "glvItem13");
            glvItem14.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem14, "glvSubItem14");
            glvItem14.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem14}));
            resources.ApplyResources(glvItem14, "glvItem14");
            glvItem15.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem15, "glvSubItem15");
            glvItem15.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem15}));
            resources.ApplyResources(glvItem15, "glvItem15");
            glvItem16.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem16, "glvSubItem16");
            glvItem16.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem16}));
            resources.ApplyResources(glvItem16, "glvItem16");
            glvItem17.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem17, "glvSubItem17");
            glvItem17.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem17}));
            resources.ApplyResources(glvItem17, "glvItem17");
            glvItem18.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem18, "glvSubItem18");
            glvItem18.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem18}));
            resources.ApplyResources(glvItem18, "glvItem18");
            glvItem19.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem19, "glvSubItem19");
            glvItem19.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem19}));
            resources.ApplyResources(glvItem19, "glvItem19");
            glvItem20.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem20, "glvSubItem20");
            glvItem20.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem20}));
            resources.ApplyResources(glvItem20, "glvItem20");
            glvItem21.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem21, "glvSubItem21");
            glvItem21.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem21}));
            resources.ApplyResources(glvItem21, "glvItem21");
            glvItem22.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem22, "glvSubItem22");
            glvItem22.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem22}));
            resources.ApplyResources(glvItem22, "glvItem22");
            this.glacialListViewMainTroubles.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                                 {
                                                                     glvItem10, glvItem11, glvItem12, glvItem13,
                                                                     glvItem14, glvItem15, glvItem16, glvItem17,
                                                                     glvItem18, glvItem19, glvItem20, glvItem21,
                                                                     glvItem22
                                                                 }));
            this.glacialListViewMainTroubles.Name = "glacialListViewMainTroubles";
            this.glacialListViewMainTroubles.ReadOnly = false;
            this.glacialListViewMainTroubles.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewMainTroubles.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewMainTroubles.SelectedTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (250))))
                                                                                               ,
                                                                                               ((int) (((byte) (250)))),
                                                                                               ((int) (((byte) (250))))
                                                                     );
            this.glacialListViewMainTroubles.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                            ((int) (((byte) (151)))),
                                                                                            ((int) (((byte) (204)))));
            this.glacialListViewMainTroubles.ShowFocusRect = false;
            this.glacialListViewMainTroubles.SnapLastColumn = true;
            this.glacialListViewMainTroubles.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewMainTroubles.WordWrap = true;
            this.glacialListViewMainTroubles.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMainTroubles.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMainTroubles.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel20.Controls.Add(this.label1);
            this.panel20.Controls.Add(this.panel69);
            this.panel20.Name = "panel20";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.label1.Name = "label1";
            // 
            // panel69
            // 
            resources.ApplyResources(this.panel69, "panel69");
            this.panel69.Name = "panel69";
            // 
            // tabPageArmDisarm
            // 
            resources.ApplyResources(this.tabPageArmDisarm, "tabPageArmDisarm");
            this.tabPageArmDisarm.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                            ((int) (((byte) (0)))),
                                                                            ((int) (((byte) (0)))),
                                                                            ((int) (((byte) (0)))));
            this.tabPageArmDisarm.Controls.Add(this.panel57);
            this.tabPageArmDisarm.Controls.Add(this.panel53);
            this.tabPageArmDisarm.Name = "tabPageArmDisarm";
            this.tabPageArmDisarm.UseVisualStyleBackColor = true;
            // 
            // panel57
            // 
            resources.ApplyResources(this.panel57, "panel57");
            this.panel57.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel57.Controls.Add(this.panel58);
            this.panel57.Name = "panel57";
            // 
            // panel58
            // 
            resources.ApplyResources(this.panel58, "panel58");
            this.panel58.Controls.Add(this.panel59);
            this.panel58.Name = "panel58";
            // 
            // panel59
            // 
            resources.ApplyResources(this.panel59, "panel59");
            this.panel59.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.panel60);
            this.panel59.Controls.Add(this.panel67);
            this.panel59.Name = "panel59";
            // 
            // panel60
            // 
            resources.ApplyResources(this.panel60, "panel60");
            this.panel60.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel60.Controls.Add(this.glacialListViewArmDisarmOther);
            this.panel60.Name = "panel60";
            // 
            // glacialListViewArmDisarmOther
            // 
            resources.ApplyResources(this.glacialListViewArmDisarmOther, "glacialListViewArmDisarmOther");
            this.glacialListViewArmDisarmOther.ActivateRowHeader = false;
            this.glacialListViewArmDisarmOther.ActiveCellSelection = true;
            this.glacialListViewArmDisarmOther.AllowReadonlyColumnSelection = false;
            this.glacialListViewArmDisarmOther.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewArmDisarmOther.AlternatingColors = true;
            this.glacialListViewArmDisarmOther.AutoHeight = true;
            this.glacialListViewArmDisarmOther.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))));
            this.glacialListViewArmDisarmOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewArmDisarmOther.CheckBoxImageList = null;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 160;
            glvColumn8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn8.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn8.Width = 130;
            glvColumn9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn9.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn9.Width = 165;
            this.glacialListViewArmDisarmOther.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.
                                                                    GLVColumn[] {glvColumn7, glvColumn8, glvColumn9}));
            this.glacialListViewArmDisarmOther.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewArmDisarmOther.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewArmDisarmOther.DrawSortArrows = false;
            this.glacialListViewArmDisarmOther.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))));
            this.glacialListViewArmDisarmOther.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                        ((int) (((byte) (208)))),
                                                                                        ((int) (((byte) (212)))));
            this.glacialListViewArmDisarmOther.HeaderHeight = LeadCobCategory;
            this.glacialListViewArmDisarmOther.HotItemTracking = true;
            this.glacialListViewArmDisarmOther.HotTrackingColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            glvItem23.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem23, "glvSubItem23");
            glvItem23.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem23}));
            resources.ApplyResources(glvItem23, "glvItem23");
            glvItem24.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem24, "glvSubItem24");
            glvItem24.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem24}));
            resources.ApplyResources(glvItem24, "glvItem24");
            glvItem25.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem25, "glvSubItem25");
            glvItem25.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem25}));
            resources.ApplyResources(glvItem25, "glvItem25");
            glvItem26.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem26, "glvSubItem26");
            glvItem26.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem26}));
            resources.ApplyResources(glvItem26, "glvItem26");
            glvItem27.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem27, "glvSubItem27");
            glvItem27.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem27}));
            resources.ApplyResources(glvItem27, "glvItem27");
            glvItem28.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem28, "glvSubItem28");
            glvItem28.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem28}));
            resources.ApplyResources(glvItem28, "glvItem28");
            this.glacialListViewArmDisarmOther.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                                   {
                                                                       glvItem23, glvItem24, glvItem25, glvItem26,
                                                                       glvItem27, glvItem28
                                                                   }));
            this.glacialListViewArmDisarmOther.Name = "glacialListViewArmDisarmOther";
            this.glacialListViewArmDisarmOther.ReadOnly = false;
            this.glacialListViewArmDisarmOther.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewArmDisarmOther.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewArmDisarmOther.SelectedTextColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))));
            this.glacialListViewArmDisarmOther.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                              ((int) (((byte) (151)))),
                                                                                              ((int) (((byte) (204)))))
                ;
            this.glacialListViewArmDisarmOther.ShowFocusRect = false;
            this.glacialListViewArmDisarmOther.SnapLastColumn = true;
            this.glacialListViewArmDisarmOther.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewArmDisarmOther.WordWrap = true;
            this.glacialListViewArmDisarmOther.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewArmDisarmOther.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewArmDisarmOther.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel67
            // 
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel67.Controls.Add(this.label12);
            this.panel67.Controls.Add(this.panel74);
            this.panel67.Name = "panel67";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.label12.Name = "label12";
            // 
            // panel74
            // 
            resources.ApplyResources(this.panel74, "panel74");
            this.panel74.Name = "panel74";
            // 
            // panel53
            // 
            resources.ApplyResources(this.panel53, "panel53");
            this.panel53.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel53.Controls.Add(this.panel54);
            this.panel53.Name = "panel53";
            // 
            // panel54
            // 
            resources.ApplyResources(this.panel54, "panel54");
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel56);
            this.panel54.Name = "panel54";
            // 
            // panel55
            // 
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel55.Controls.Add(this.glacialListViewArmDisarmUsers);
            this.panel55.Name = "panel55";
            // 
            // glacialListViewArmDisarmUsers
            // 
            resources.ApplyResources(this.glacialListViewArmDisarmUsers, "glacialListViewArmDisarmUsers");
            this.glacialListViewArmDisarmUsers.ActivateRowHeader = false;
            this.glacialListViewArmDisarmUsers.ActiveCellSelection = true;
            this.glacialListViewArmDisarmUsers.AllowReadonlyColumnSelection = false;
            this.glacialListViewArmDisarmUsers.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewArmDisarmUsers.AlternatingColors = true;
            this.glacialListViewArmDisarmUsers.AutoHeight = true;
            this.glacialListViewArmDisarmUsers.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))));
            this.glacialListViewArmDisarmUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewArmDisarmUsers.CheckBoxImageList = null;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnNumber";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn10.Width = 40;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn11, "glvColumn11");
            glvColumn11.Width = 120;
            glvColumn12.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn12.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn12.ImageIndex = -1;
            glvColumn12.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn12, "glvColumn12");
            glvColumn12.Width = 130;
            glvColumn13.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn13.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn13, "glvColumn13");
            glvColumn13.Width = 164;
            this.glacialListViewArmDisarmUsers.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.
                                                                    GLVColumn[]
                                                                     {glvColumn10, glvColumn11, glvColumn12, glvColumn13}));
            this.glacialListViewArmDisarmUsers.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewArmDisarmUsers.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewArmDisarmUsers.DrawSortArrows = false;
            this.glacialListViewArmDisarmUsers.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))));
            this.glacialListViewArmDisarmUsers.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                        ((int) (((byte) (208)))),
                                                                                        ((int) (((byte) (212)))));
            this.glacialListViewArmDisarmUsers.HeaderHeight = LeadCobCategory;
            this.glacialListViewArmDisarmUsers.HotItemTracking = true;
            this.glacialListViewArmDisarmUsers.HotTrackingColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewArmDisarmUsers.Name = "glacialListViewArmDisarmUsers";
            this.glacialListViewArmDisarmUsers.ReadOnly = false;
            this.glacialListViewArmDisarmUsers.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewArmDisarmUsers.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewArmDisarmUsers.SelectedTextColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))));
            this.glacialListViewArmDisarmUsers.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                              ((int) (((byte) (151)))),
                                                                                              ((int) (((byte) (204)))))
                ;
            this.glacialListViewArmDisarmUsers.ShowFocusRect = false;
            this.glacialListViewArmDisarmUsers.SnapLastColumn = true;
            this.glacialListViewArmDisarmUsers.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewArmDisarmUsers.WordWrap = true;
            this.glacialListViewArmDisarmUsers.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewArmDisarmUsers.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewArmDisarmUsers.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel56
            // 
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel56.Controls.Add(this.label11);
            this.panel56.Controls.Add(this.panel66);
            this.panel56.Name = "panel56";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.label11.Name = "label11";
            // 
            // panel66
            // 
            resources.ApplyResources(this.panel66, "panel66");
            this.panel66.Name = "panel66";
            // 
            // tabPageDetectors
            // 
            resources.ApplyResources(this.tabPageDetectors, "tabPageDetectors");
            this.tabPageDetectors.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                            ((int) (((byte) (240)))),
                                                                            ((int) (((byte) (240)))));
            this.tabPageDetectors.Controls.Add(this.panel73);
            this.tabPageDetectors.Controls.Add(this.panel30);
            this.tabPageDetectors.Name = "tabPageDetectors";
            this.tabPageDetectors.UseVisualStyleBackColor = true;
            // 
            // panel73
            // 
            resources.ApplyResources(this.panel73, "panel73");
            this.panel73.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel73.Controls.Add(this.panel75);
            this.panel73.Name = "panel73";
            // 
            // panel75
            // 
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Controls.Add(this.panel76);
            this.panel75.Name = "panel75";
            // 
            // panel76
            // 
            resources.ApplyResources(this.panel76, "panel76");
            this.panel76.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel76.Controls.Add(this.panel77);
            this.panel76.Controls.Add(this.panel78);
            this.panel76.Name = "panel76";
            // 
            // panel77
            // 
            resources.ApplyResources(this.panel77, "panel77");
            this.panel77.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel77.Controls.Add(this.glacialListViewDetectorsOther);
            this.panel77.Name = "panel77";
            // 
            // glacialListViewDetectorsOther
            // 
            resources.ApplyResources(this.glacialListViewDetectorsOther, "glacialListViewDetectorsOther");
            this.glacialListViewDetectorsOther.ActivateRowHeader = false;
            this.glacialListViewDetectorsOther.ActiveCellSelection = true;
            this.glacialListViewDetectorsOther.AllowReadonlyColumnSelection = false;
            this.glacialListViewDetectorsOther.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewDetectorsOther.AlternatingColors = true;
            this.glacialListViewDetectorsOther.AutoHeight = true;
            this.glacialListViewDetectorsOther.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))));
            this.glacialListViewDetectorsOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn14, "glvColumn14");
            glvColumn14.Width = 240;
            glvColumn15.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn15.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn15, "glvColumn15");
            glvColumn15.Width = 130;
            glvColumn16.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn16.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn16.ImageIndex = -1;
            glvColumn16.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn16, "glvColumn16");
            glvColumn16.Width = 102;
            this.glacialListViewDetectorsOther.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.
                                                                    GLVColumn[] {glvColumn14, glvColumn15, glvColumn16}));
            this.glacialListViewDetectorsOther.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewDetectorsOther.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewDetectorsOther.DrawSortArrows = false;
            this.glacialListViewDetectorsOther.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))));
            this.glacialListViewDetectorsOther.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                        ((int) (((byte) (208)))),
                                                                                        ((int) (((byte) (212)))));
            this.glacialListViewDetectorsOther.HeaderHeight = LeadCobCategory;
            this.glacialListViewDetectorsOther.HotItemTracking = true;
            this.glacialListViewDetectorsOther.HotTrackingColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            glvItem29.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem29, "glvSubItem29");
            glvItem29.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem29}));
            resources.ApplyResources(glvItem29, "glvItem29");
            glvItem30.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem30, "glvSubItem30");
            glvItem30.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem30}));
            resources.ApplyResources(glvItem30, "glvItem30");
            glvItem31.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem31, "glvSubItem31");
            glvItem31.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem31}));
            resources.ApplyResources(glvItem31, "glvItem31");
            this.glacialListViewDetectorsOther.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                                   {glvItem29, glvItem30, glvItem31}));
            this.glacialListViewDetectorsOther.Name = "glacialListViewDetectorsOther";
            this.glacialListViewDetectorsOther.ReadOnly = false;
            this.glacialListViewDetectorsOther.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewDetectorsOther.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewDetectorsOther.SelectedTextColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))));
            this.glacialListViewDetectorsOther.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                              ((int) (((byte) (151)))),
                                                                                              ((int) (((byte) (204)))))
                ;
            this.glacialListViewDetectorsOther.ShowFocusRect = false;
            this.glacialListViewDetectorsOther.SnapLastColumn = true;
            this.glacialListViewDetectorsOther.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewDetectorsOther.WordWrap = true;
            this.glacialListViewDetectorsOther.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewDetectorsOther.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewDetectorsOther.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel78
            // 
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel78.Controls.Add(this.label9);
            this.panel78.Controls.Add(this.panel79);
            this.panel78.Name = "panel78";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.label9.Name = "label9";
            // 
            // panel79
            // 
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // panel30
            // 
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Controls.Add(this.panel43);
            this.panel30.Name = "panel30";
            // 
            // panel43
            // 
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.panel52);
            this.panel43.Controls.Add(this.panel61);
            this.panel43.Name = "panel43";
            // 
            // panel52
            // 
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel52.Controls.Add(this.glacialListViewDetectors);
            this.panel52.Name = "panel52";
            // 
            // glacialListViewDetectors
            // 
            resources.ApplyResources(this.glacialListViewDetectors, "glacialListViewDetectors");
            this.glacialListViewDetectors.ActivateRowHeader = false;
            this.glacialListViewDetectors.ActiveCellSelection = true;
            this.glacialListViewDetectors.AllowReadonlyColumnSelection = false;
            this.glacialListViewDetectors.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewDetectors.AlternatingColors = true;
            this.glacialListViewDetectors.AutoHeight = true;
            this.glacialListViewDetectors.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                    ((int) (((byte) (250)))),
                                                                                    ((int) (((byte) (250)))));
            this.glacialListViewDetectors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn17.ImageIndex = -1;
            glvColumn17.Name = "ColumnNo";
            resources.ApplyResources(glvColumn17, "glvColumn17");
            glvColumn17.Width = 40;
            glvColumn18.ImageIndex = -1;
            glvColumn18.Name = "ColumnLabel";
            resources.ApplyResources(glvColumn18, "glvColumn18");
            glvColumn18.Width = 120;
            glvColumn19.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn19.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn19.ImageIndex = -1;
            glvColumn19.Name = "ColumnAlarmEvent";
            resources.ApplyResources(glvColumn19, "glvColumn19");
            glvColumn19.Width = 90;
            glvColumn20.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn20.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn20.ImageIndex = -1;
            glvColumn20.Name = "ColumnAlarmRestore";
            resources.ApplyResources(glvColumn20, "glvColumn20");
            glvColumn20.Width = 105;
            glvColumn21.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn21.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn21.ImageIndex = -1;
            glvColumn21.Name = "ColumnTroubleEvent";
            resources.ApplyResources(glvColumn21, "glvColumn21");
            glvColumn21.Width = 105;
            glvColumn22.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn22.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn22.ImageIndex = -1;
            glvColumn22.Name = "ColumnTroubleRestore";
            resources.ApplyResources(glvColumn22, "glvColumn22");
            glvColumn22.Width = 115;
            glvColumn23.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn23.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn23.ImageIndex = -1;
            glvColumn23.Name = "ColumnBypassAlarm";
            resources.ApplyResources(glvColumn23, "glvColumn23");
            glvColumn24.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn24.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn24.ImageIndex = -1;
            glvColumn24.Name = "ColumnTamperAlarm";
            resources.ApplyResources(glvColumn24, "glvColumn24");
            glvColumn24.Width = 110;
            glvColumn25.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn25.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn25.ImageIndex = -1;
            glvColumn25.Name = "ColumnTamperRestore";
            resources.ApplyResources(glvColumn25, "glvColumn25");
            glvColumn25.Width = 120;
            glvColumn26.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn26.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn26.ImageIndex = -1;
            glvColumn26.Name = "ColumnLowBatteryAlarm";
            resources.ApplyResources(glvColumn26, "glvColumn26");
            glvColumn26.Width = 130;
            glvColumn27.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn27.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn27.ImageIndex = -1;
            glvColumn27.Name = "ColumnLowBatteryRestore";
            resources.ApplyResources(glvColumn27, "glvColumn27");
            glvColumn27.Width = 140;
            this.glacialListViewDetectors.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.GLVColumn[]
                                                                {
                                                                    glvColumn17, glvColumn18, glvColumn19, glvColumn20,
                                                                    glvColumn21, glvColumn22, glvColumn23, glvColumn24,
                                                                    glvColumn25, glvColumn26, glvColumn27
                                                                }));
            this.glacialListViewDetectors.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewDetectors.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewDetectors.DrawSortArrows = false;
            this.glacialListViewDetectors.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                    ((int) (((byte) (51)))),
                                                                                    ((int) (((byte) (51)))));
            this.glacialListViewDetectors.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                   ((int) (((byte) (208)))),
                                                                                   ((int) (((byte) (212)))));
            this.glacialListViewDetectors.HeaderHeight = LeadCobCategory;
            this.glacialListViewDetectors.HotItemTracking = true;
            this.glacialListViewDetectors.HotTrackingColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                                                                           ((int) (((byte) (213)))),
                                                                                           ((int) (((byte) (235)))));
            this.glacialListViewDetectors.Name = "glacialListViewDetectors";
            this.glacialListViewDetectors.ReadOnly = false;
            this.glacialListViewDetectors.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                                                                                ((int) (((byte) (206)))),
                                                                                                ((int) (((byte) (234))))
                );
            this.glacialListViewDetectors.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                                ((int) (((byte) (51)))),
                                                                                                ((int) (((byte) (51)))))
                ;
            this.glacialListViewDetectors.SelectedTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                            ((int) (((byte) (250)))),
                                                                                            ((int) (((byte) (250)))));
            this.glacialListViewDetectors.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (151)))),
                                                                                         ((int) (((byte) (204)))));
            this.glacialListViewDetectors.ShowFocusRect = false;
            this.glacialListViewDetectors.SnapLastColumn = true;
            this.glacialListViewDetectors.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewDetectors.WordWrap = true;
            this.glacialListViewDetectors.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewDetectors.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewDetectors.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel61
            // 
            resources.ApplyResources(this.panel61, "panel61");
            this.panel61.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel61.Controls.Add(this.label13);
            this.panel61.Controls.Add(this.panel62);
            this.panel61.Name = "panel61";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.label13.Name = "label13";
            // 
            // panel62
            // 
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.Name = "panel62";
            // 
            // tabPageMisc
            // 
            resources.ApplyResources(this.tabPageMisc, "tabPageMisc");
            this.tabPageMisc.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                       ((int) (((byte) (240)))),
                                                                       ((int) (((byte) (240)))));
            this.tabPageMisc.Controls.Add(this.panel25);
            this.tabPageMisc.Name = "tabPageMisc";
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Controls.Add(this.panel63);
            this.panel25.Name = "panel25";
            // 
            // panel63
            // 
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel63.Controls.Add(this.panel64);
            this.panel63.Controls.Add(this.panel65);
            this.panel63.Name = "panel63";
            // 
            // panel64
            // 
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel64.Controls.Add(this.glacialListViewMiscellanaeous);
            this.panel64.Name = "panel64";
            // 
            // glacialListViewMiscellanaeous
            // 
            resources.ApplyResources(this.glacialListViewMiscellanaeous, "glacialListViewMiscellanaeous");
            this.glacialListViewMiscellanaeous.ActivateRowHeader = false;
            this.glacialListViewMiscellanaeous.ActiveCellSelection = true;
            this.glacialListViewMiscellanaeous.AllowReadonlyColumnSelection = false;
            this.glacialListViewMiscellanaeous.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewMiscellanaeous.AlternatingColors = true;
            this.glacialListViewMiscellanaeous.AutoHeight = true;
            this.glacialListViewMiscellanaeous.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))),
                                                                                         ((int) (((byte) (250)))));
            this.glacialListViewMiscellanaeous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewMiscellanaeous.CheckBoxImageList = null;
            glvColumn28.ImageIndex = -1;
            glvColumn28.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn28, "glvColumn28");
            glvColumn28.Width = 180;
            glvColumn29.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn29.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn29.ImageIndex = -1;
            glvColumn29.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn29, "glvColumn29");
            glvColumn29.Width = 103;
            glvColumn30.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn30.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn30.ImageIndex = -1;
            glvColumn30.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn30, "glvColumn30");
            glvColumn30.Width = 83;
            this.glacialListViewMiscellanaeous.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.
                                                                    GLVColumn[]
                                                                     {glvColumn28, glvColumn29, glvColumn30}));
            this.glacialListViewMiscellanaeous.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMiscellanaeous.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewMiscellanaeous.DrawSortArrows = false;
            this.glacialListViewMiscellanaeous.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))),
                                                                                         ((int) (((byte) (51)))));
            this.glacialListViewMiscellanaeous.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                        ((int) (((byte) (208)))),
                                                                                        ((int) (((byte) (212)))));
            this.glacialListViewMiscellanaeous.HeaderHeight = LeadCobCategory;
            this.glacialListViewMiscellanaeous.HotItemTracking = true;
            this.glacialListViewMiscellanaeous.HotTrackingColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            glvItem32.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem32, "glvSubItem32");
            glvItem32.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem32}));
            resources.ApplyResources(glvItem32, "glvItem32");
            glvItem33.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem33, "glvSubItem33");
            glvItem33.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem33}));
            resources.ApplyResources(glvItem33, "glvItem33");
            glvItem34.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem34, "glvSubItem34");
            glvItem34.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem34}));
            resources.ApplyResources(glvItem34, "glvItem34");
            glvItem35.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem35, "glvSubItem35");
            glvItem35.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem35}));
            resources.ApplyResources(glvItem35, "glvItem35");
            glvItem36.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem36, "glvSubItem36");
            glvItem36.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem36}));
            resources.ApplyResources(glvItem36, "glvItem36");
            glvItem37.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem37, "glvSubItem37");
            glvItem37.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem37}));
            resources.ApplyResources(glvItem37, "glvItem37");
            glvItem38.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem38, "glvSubItem38");
            glvItem38.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem38}));
            resources.ApplyResources(glvItem38, "glvItem38");
            glvItem39.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem39, "glvSubItem39");
            glvItem39.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem39}));
            resources.ApplyResources(glvItem39, "glvItem39");
            glvItem40.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem40, "glvSubItem40");
            glvItem40.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem40}));
            resources.ApplyResources(glvItem40, "glvItem40");
            glvItem41.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem41, "glvSubItem41");
            glvItem41.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem41}));
            resources.ApplyResources(glvItem41, "glvItem41");
            glvItem42.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem42, "glvSubItem42");
            glvItem42.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem42}));
            resources.ApplyResources(glvItem42, "glvItem42");
            glvItem43.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem43, "glvSubItem43");
            glvItem43.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem43}));
            resources.ApplyResources(glvItem43, "glvItem43");
            this.glacialListViewMiscellanaeous.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                                   {
                                                                       glvItem32, glvItem33, glvItem34, glvItem35,
                                                                       glvItem36, glvItem37, glvItem38, glvItem39,
                                                                       glvItem40, glvItem41, glvItem42, glvItem43
                                                                   }));
            this.glacialListViewMiscellanaeous.Name = "glacialListViewMiscellanaeous";
            this.glacialListViewMiscellanaeous.ReadOnly = false;
            this.glacialListViewMiscellanaeous.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewMiscellanaeous.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewMiscellanaeous.SelectedTextColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))),
                                              ((int) (((byte) (250)))));
            this.glacialListViewMiscellanaeous.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                              ((int) (((byte) (151)))),
                                                                                              ((int) (((byte) (204)))))
                ;
            this.glacialListViewMiscellanaeous.ShowFocusRect = false;
            this.glacialListViewMiscellanaeous.SnapLastColumn = true;
            this.glacialListViewMiscellanaeous.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewMiscellanaeous.WordWrap = true;
            this.glacialListViewMiscellanaeous.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMiscellanaeous.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMiscellanaeous.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel65
            // 
            resources.ApplyResources(this.panel65, "panel65");
            this.panel65.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel65.Controls.Add(this.label2);
            this.panel65.Controls.Add(this.panel70);
            this.panel65.Name = "panel65";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.label2.Name = "label2";
            // 
            // panel70
            // 
            resources.ApplyResources(this.panel70, "panel70");
            this.panel70.Name = "panel70";
            // 
            // tabPageAccessories
            // 
            resources.ApplyResources(this.tabPageAccessories, "tabPageAccessories");
            this.tabPageAccessories.Controls.Add(this.panel92);
            this.tabPageAccessories.Controls.Add(this.panel90);
            this.tabPageAccessories.Name = "tabPageAccessories";
            this.tabPageAccessories.UseVisualStyleBackColor = true;
            // 
            // panel92
            // 
            resources.ApplyResources(this.panel92, "panel92");
            this.panel92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel92.Controls.Add(this.panel93);
            this.panel92.Controls.Add(this.panel94);
            this.panel92.Name = "panel92";
            // 
            // panel93
            // 
            resources.ApplyResources(this.panel93, "panel93");
            this.panel93.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel93.Controls.Add(this.glacialListViewAccessories);
            this.panel93.Name = "panel93";
            // 
            // glacialListViewAccessories
            // 
            resources.ApplyResources(this.glacialListViewAccessories, "glacialListViewAccessories");
            this.glacialListViewAccessories.ActivateRowHeader = false;
            this.glacialListViewAccessories.ActiveCellSelection = true;
            this.glacialListViewAccessories.AllowReadonlyColumnSelection = false;
            this.glacialListViewAccessories.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewAccessories.AlternatingColors = true;
            this.glacialListViewAccessories.AutoHeight = true;
            this.glacialListViewAccessories.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                      ((int) (((byte) (250)))),
                                                                                      ((int) (((byte) (250)))));
            this.glacialListViewAccessories.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewAccessories.CheckBoxImageList = null;
            glvColumn31.ImageIndex = -1;
            glvColumn31.Name = "ColumnNumber";
            resources.ApplyResources(glvColumn31, "glvColumn31");
            glvColumn31.Width = 50;
            this.glacialListViewAccessories.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.GLVColumn[]
                                                                  {glvColumn31}));
            this.glacialListViewAccessories.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewAccessories.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewAccessories.DrawSortArrows = false;
            this.glacialListViewAccessories.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                      ((int) (((byte) (51)))),
                                                                                      ((int) (((byte) (51)))));
            this.glacialListViewAccessories.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                     ((int) (((byte) (208)))),
                                                                                     ((int) (((byte) (212)))));
            this.glacialListViewAccessories.HeaderHeight = LeadCobCategory;
            this.glacialListViewAccessories.HotItemTracking = true;
            this.glacialListViewAccessories.HotTrackingColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewAccessories.Name = "glacialListViewAccessories";
            this.glacialListViewAccessories.ReadOnly = false;
            this.glacialListViewAccessories.SelectedCellBackColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                              ((int) (((byte) (206)))),
                                              ((int) (((byte) (234))))
                );
            this.glacialListViewAccessories.SelectedCellForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))),
                                              ((int) (((byte) (51)))));
            this.glacialListViewAccessories.SelectedTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                              ((int) (((byte) (250)))),
                                                                                              ((int) (((byte) (250)))))
                ;
            this.glacialListViewAccessories.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                           ((int) (((byte) (151)))),
                                                                                           ((int) (((byte) (204)))));
            this.glacialListViewAccessories.ShowFocusRect = false;
            this.glacialListViewAccessories.UnfocusedSelectionColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                              ((int) (((byte) (213)))),
                                              ((int) (((byte) (235)))));
            this.glacialListViewAccessories.WordWrap = true;
            this.glacialListViewAccessories.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewAccessories.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewAccessories.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel94
            // 
            resources.ApplyResources(this.panel94, "panel94");
            this.panel94.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel94.Controls.Add(this.labelAccessories);
            this.panel94.Controls.Add(this.panel95);
            this.panel94.Name = "panel94";
            // 
            // labelAccessories
            // 
            resources.ApplyResources(this.labelAccessories, "labelAccessories");
            this.labelAccessories.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                            ((int) (((byte) (228)))),
                                                                            ((int) (((byte) (238)))));
            this.labelAccessories.Name = "labelAccessories";
            // 
            // panel95
            // 
            resources.ApplyResources(this.panel95, "panel95");
            this.panel95.Name = "panel95";
            // 
            // panel90
            // 
            resources.ApplyResources(this.panel90, "panel90");
            this.panel90.Controls.Add(this.comboBoxAccessoriesCategory);
            this.panel90.Controls.Add(this.labelAccessoriesCategory);
            this.panel90.Name = "panel90";
            // 
            // comboBoxAccessoriesCategory
            // 
            resources.ApplyResources(this.comboBoxAccessoriesCategory, "comboBoxAccessoriesCategory");
            this.comboBoxAccessoriesCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAccessoriesCategory.FormattingEnabled = true;
            this.comboBoxAccessoriesCategory.Name = "comboBoxAccessoriesCategory";
            this.comboBoxAccessoriesCategory.SelectedIndexChanged +=
                new System.EventHandler(this.comboBoxAccessoriesCategory_SelectedIndexChanged);
            // 
            // labelAccessoriesCategory
            // 
            resources.ApplyResources(this.labelAccessoriesCategory, "labelAccessoriesCategory");
            this.labelAccessoriesCategory.Name = "labelAccessoriesCategory";
            // 
            // tabPageRepeater
            // 
            resources.ApplyResources(this.tabPageRepeater, "tabPageRepeater");
            this.tabPageRepeater.Controls.Add(this.panelRepeaters);
            this.tabPageRepeater.Name = "tabPageRepeater";
            this.tabPageRepeater.UseVisualStyleBackColor = true;
            // 
            // panelRepeaters
            // 
            resources.ApplyResources(this.panelRepeaters, "panelRepeaters");
            this.panelRepeaters.Controls.Add(this.panel81);
            this.panelRepeaters.Name = "panelRepeaters";
            // 
            // panel81
            // 
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.Controls.Add(this.panel82);
            this.panel81.Name = "panel81";
            // 
            // panel82
            // 
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel82.Controls.Add(this.panel83);
            this.panel82.Controls.Add(this.panel84);
            this.panel82.Name = "panel82";
            // 
            // panel83
            // 
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel83.Controls.Add(this.glacialListViewRepeater);
            this.panel83.Name = "panel83";
            // 
            // glacialListViewRepeater
            // 
            resources.ApplyResources(this.glacialListViewRepeater, "glacialListViewRepeater");
            this.glacialListViewRepeater.ActivateRowHeader = false;
            this.glacialListViewRepeater.ActiveCellSelection = true;
            this.glacialListViewRepeater.AllowReadonlyColumnSelection = false;
            this.glacialListViewRepeater.AlternateBackground =
                System.Drawing.Color.FromArgb(((int) (((byte) (244)))), ((int) (((byte) (245)))),
                                              ((int) (((byte) (246)))));
            this.glacialListViewRepeater.AlternatingColors = true;
            this.glacialListViewRepeater.AutoHeight = true;
            this.glacialListViewRepeater.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                   ((int) (((byte) (250)))),
                                                                                   ((int) (((byte) (250)))));
            this.glacialListViewRepeater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.glacialListViewRepeater.CheckBoxImageList = null;
            glvColumn32.ImageIndex = -1;
            glvColumn32.Name = "ColumnEvent";
            resources.ApplyResources(glvColumn32, "glvColumn32");
            glvColumn32.Width = 160;
            glvColumn33.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn33.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn33.ImageIndex = -1;
            glvColumn33.Name = "ColumnEventCode";
            resources.ApplyResources(glvColumn33, "glvColumn33");
            glvColumn33.Width = 110;
            glvColumn34.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn34.EmbeddedDisplayConditions =
                ((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions)
                 (((GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected |
                    GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)
                   | GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected)));
            glvColumn34.ImageIndex = -1;
            glvColumn34.Name = "ColumnRestoreCode";
            resources.ApplyResources(glvColumn34, "glvColumn34");
            glvColumn34.Width = 93;
            this.glacialListViewRepeater.Columns.AddRange((new GlacialComponents.Controls.GlacialListView.GLVColumn[]
                                                               {glvColumn32, glvColumn33, glvColumn34}));
            this.glacialListViewRepeater.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewRepeater.ControlStyle =
                GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewRepeater.DrawSortArrows = false;
            this.glacialListViewRepeater.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                   ((int) (((byte) (51)))),
                                                                                   ((int) (((byte) (51)))));
            this.glacialListViewRepeater.GridColor = System.Drawing.Color.FromArgb(((int) (((byte) (203)))),
                                                                                  ((int) (((byte) (208)))),
                                                                                  ((int) (((byte) (212)))));
            this.glacialListViewRepeater.HeaderHeight = LeadCobCategory;
            this.glacialListViewRepeater.HotItemTracking = true;
            this.glacialListViewRepeater.HotTrackingColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                                                                                          ((int) (((byte) (213)))),
                                                                                          ((int) (((byte) (235)))));
            glvItem44.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem44, "glvSubItem44");
            glvItem44.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem44}));
            resources.ApplyResources(glvItem44, "glvItem44");
            glvItem45.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem45, "glvSubItem45");
            glvItem45.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem45}));
            resources.ApplyResources(glvItem45, "glvItem45");
            glvItem46.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem46, "glvSubItem46");
            glvItem46.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem46}));
            resources.ApplyResources(glvItem46, "glvItem46");
            glvItem47.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem47, "glvSubItem47");
            glvItem47.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem47}));
            resources.ApplyResources(glvItem47, "glvItem47");
            glvItem48.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem48, "glvSubItem48");
            glvItem48.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem48}));
            resources.ApplyResources(glvItem48, "glvItem48");
            glvItem49.ItemHeight = LeadProximityKeyReaderCategory;
            resources.ApplyResources(glvSubItem49, "glvSubItem49");
            glvItem49.SubItems.AddRange((new GlacialComponents.Controls.GlacialListView.GLVSubItem[]
                                             {glvSubItem49}));
            resources.ApplyResources(glvItem49, "glvItem49");
            this.glacialListViewRepeater.Items.AddRange((new GlacialComponents.Controls.GlacialListView.GLVItem[]
                                                             {glvItem44, glvItem45, glvItem46, glvItem47, glvItem48,
                                                                 glvItem49}));
            this.glacialListViewRepeater.Name = "glacialListViewRepeater";
            this.glacialListViewRepeater.ReadOnly = false;
            this.glacialListViewRepeater.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (156)))),
                                                                                               ((int) (((byte) (206)))),
                                                                                               ((int) (((byte) (234))))
                );
            this.glacialListViewRepeater.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                               ((int) (((byte) (51)))),
                                                                                               ((int) (((byte) (51)))))
                ;
            this.glacialListViewRepeater.SelectedTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                                           ((int) (((byte) (250)))),
                                                                                           ((int) (((byte) (250)))));
            this.glacialListViewRepeater.SelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                        ((int) (((byte) (151)))),
                                                                                        ((int) (((byte) (204)))));
            this.glacialListViewRepeater.ShowFocusRect = false;
            this.glacialListViewRepeater.SnapLastColumn = true;
            this.glacialListViewRepeater.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int) (((byte) (173
                                                                                                              )))),
                                                                                                 ((int) (((byte) (213
                                                                                                              )))),
                                                                                                 ((int) (((byte) (235
                                                                                                              ))))
                                                                       );
            this.glacialListViewRepeater.WordWrap = true;
            this.glacialListViewRepeater.AfterCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(
                this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewRepeater.BeforeCellEdit +=
                new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(
                this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewRepeater.Validating +=
                new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel84
            // 
            resources.ApplyResources(this.panel84, "panel84");
            this.panel84.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel84.Controls.Add(this.label14);
            this.panel84.Controls.Add(this.panel85);
            this.panel84.Name = "panel84";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.label14.Name = "label14";
            // 
            // panel85
            // 
            resources.ApplyResources(this.panel85, "panel85");
            this.panel85.Name = "panel85";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (187)))),
                                                                  ((int) (((byte) (194)))),
                                                                  ((int) (((byte) (202)))));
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
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (207)))),
                                                                        ((int) (((byte) (212)))),
                                                                        ((int) (((byte) (217)))));
            this.buttonCancel.ImageLeft = ((System.Drawing.Image) (resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image) (resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image) (resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (207)))),
                                                                    ((int) (((byte) (212)))),
                                                                    ((int) (((byte) (217)))));
            this.buttonOK.ImageLeft = ((System.Drawing.Image) (resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image) (resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image) (resources.GetObject("buttonOK.ImageRight")));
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
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int) (((byte) (75)))),
                                                                           ((int) (((byte) (96)))),
                                                                           ((int) (((byte) (114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int) (((byte) (117)))),
                                                                         ((int) (((byte) (133)))),
                                                                         ((int) (((byte) (147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))),
                                                                   ((int) (((byte) (240)))));
            this.panel21.Controls.Add(this.panel8);
            this.panel21.Controls.Add(this.panel10);
            this.panel21.Name = "panel21";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Name = "panel8";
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
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Name = "panel16";
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))),
                                                                   ((int) (((byte) (250)))));
            this.panel17.Controls.Add(this.rangedNumericUpDownVoiceMessageReccurrenc);
            this.panel17.Controls.Add(this.label4);
            this.panel17.Controls.Add(this.numericUpDownFollowMeRetries);
            this.panel17.Controls.Add(this.labelKeepAlive);
            this.panel17.Name = "panel17";
            // 
            // rangedNumericUpDownVoiceMessageReccurrenc
            // 
            resources.ApplyResources(this.rangedNumericUpDownVoiceMessageReccurrenc,
                                     "rangedNumericUpDownVoiceMessageReccurrenc");
            this.rangedNumericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            this.rangedNumericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            this.rangedNumericUpDownVoiceMessageReccurrenc.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (
                                                                                                               51))
                                                                                                           )),
                                                                                                      ((int) (((byte) (
                                                                                                               51))
                                                                                                           )),
                                                                                                      ((int) (((byte) (
                                                                                                               51))
                                                                                                           )));
            this.rangedNumericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] {5, 0, 0, 0});
            this.rangedNumericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.rangedNumericUpDownVoiceMessageReccurrenc.Name = "rangedNumericUpDownVoiceMessageReccurrenc";
            this.rangedNumericUpDownVoiceMessageReccurrenc.RangeColor = System.Drawing.Color.FromArgb(((int) (((byte) (
                                                                                                               255))
                                                                                                       )),
                                                                                                      ((int) (((byte) (
                                                                                                               200))
                                                                                                       )),
                                                                                                      ((int) (((byte) (
                                                                                                               140))
                                                                                                       )));
            this.rangedNumericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numericUpDownFollowMeRetries
            // 
            resources.ApplyResources(this.numericUpDownFollowMeRetries, "numericUpDownFollowMeRetries");
            this.numericUpDownFollowMeRetries.AutoSizeHeight = true;
            this.numericUpDownFollowMeRetries.DecimalPlaces = 0;
            this.numericUpDownFollowMeRetries.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))),
                                                                                        ((int) (((byte) (51)))),
                                                                                        ((int) (((byte) (51)))));
            this.numericUpDownFollowMeRetries.Maximum = new decimal(new int[] {LeadReceiverCategory, 0, 0, 0});
            this.numericUpDownFollowMeRetries.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDownFollowMeRetries.Name = "numericUpDownFollowMeRetries";
            this.numericUpDownFollowMeRetries.RangeColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
                                                                                         ((int) (((byte) (200)))),
                                                                                         ((int) (((byte) (140)))));
            this.numericUpDownFollowMeRetries.Value = new decimal(new int[] {12, 0, 0, 0});
            // 
            // labelKeepAlive
            // 
            resources.ApplyResources(this.labelKeepAlive, "labelKeepAlive");
            this.labelKeepAlive.Name = "labelKeepAlive";
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                   ((int) (((byte) (228)))),
                                                                   ((int) (((byte) (238)))));
            this.panel18.Controls.Add(this.label3);
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Name = "panel18";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.label3.Name = "label3";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.panel3);
            this.panel12.Name = "panel12";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Name = "panel3";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (250)))),
                                                                  ((int) (((byte) (250)))),
                                                                  ((int) (((byte) (250)))));
            this.panel5.Controls.Add(this.checkBoxDisarmStopFM);
            this.panel5.Controls.Add(this.checkBoxFollowMeEnable);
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
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                  ((int) (((byte) (228)))),
                                                                  ((int) (((byte) (238)))));
            this.panel7.Controls.Add(this.labelControls);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Name = "panel7";
            // 
            // labelControls
            // 
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                                                                         ((int) (((byte) (228)))),
                                                                         ((int) (((byte) (238)))));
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
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                                                           ((int) (((byte) (240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (51)))),
                                                           ((int) (((byte) (51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ClassName;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ReportCodesWindow_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAlarms.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.tabPageArmDisarm.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel60.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel53.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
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
            this.tabPageMisc.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel63.ResumeLayout(false);
            this.panel64.ResumeLayout(false);
            this.panel65.ResumeLayout(false);
            this.tabPageAccessories.ResumeLayout(false);
            this.panel92.ResumeLayout(false);
            this.panel93.ResumeLayout(false);
            this.panel94.ResumeLayout(false);
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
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
