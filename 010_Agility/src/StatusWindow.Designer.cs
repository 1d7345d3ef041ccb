#region Using directives
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
#endregion

namespace Agility
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZoneBypassAndSnapshot;
        private System.Windows.Forms.ToolStripMenuItem bypassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SnapshotPirCameraToolStripMenuItem;
        private Panel panel78;
        private Panel panel83;
        private Panel panelActionsClock;
        private Panel panelClock;
        private Panel panel49;
        /// <summary>
        /// Action buttons are wired to MouseDown rather than Click, so they fire on the mouse press
        /// and not on keyboard activation. They are internal, so other classes in the assembly can
        /// reach them.
        /// </summary>
        internal ButtonOrange   buttonSetClock;
        private Label labelDeviceClock;
        private Label label36;
        private Label label38;
        private Panel panelActionsPadding;
        private Panel panelActions;
        private Panel panel11;
        internal ButtonOrange buttonOrangePanelRestart;
        internal ButtonOrange buttonServiceMode;
        internal ButtonOrange buttonOrangeKpExEnBeep;
        /// <summary>
        /// InitializeComponent wires no events to these three check boxes.
        /// </summary>
        internal CheckBox checkBoxKeypadExEn03;
        internal CheckBox checkBoxKeypadExEn02;
        internal CheckBox checkBoxKeypadExEn01;
        private Label labelActionsStatus;
        private Label label40;
        internal ButtonOrange ButtonSirenMute;
        internal ButtonOrange buttonBypassMainUnitTamper;
        internal ButtonOrange buttonDoorChime;
        internal ButtonOrange buttonBuzzer;
        internal ButtonOrange buttonRemoteReset;
        private Label labelActions;
        private Panel panelTroubles;
        private Panel panel61;
        /// <summary>
        /// The tree has no header and no selection: HeaderHeight is 0 and Selectable is false. It
        /// has two columns of 130 and 176 px.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLTreeView glacialTreeTroubles;
        private Label label39;
        private Panel panel50;
        private Panel panelOutputsPadding;
        private Panel panelOutputs;
        private Panel panel55;
        private Panel panel56;
        /// <summary>
        /// The list starts with four rows under three columns of 40, 150 and 147 px. It is
        /// editable, and its Validated handler depends on the form's AutoValidate setting.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewOutputsStatus;
        private Label label37;
        private Panel panelPartitions;
        private Panel panel43;
        private Label labelPartitionStatus;
        private Label label42;
        private Panel panel46;
        /// <summary>
        /// The list starts with three rows and draws its images from imageListMain.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewPartitions;
        /// <summary>
        /// Keys are indexed 0 red_flag, 1 status_ball, 2 light_on. Inserting an image shifts the
        /// indices that partition rows refer to.
        /// </summary>
        private ImageList imageListMain;
        private Label label41;
        private Panel panel1;
        /// <summary>
        /// Both MouseDown and MouseUp are wired, so press and release are handled separately.
        /// </summary>
        private ButtonBlue buttonLegend;
        private Panel panel84;
        private Panel panel38;
        private Panel panel39;
        private Panel panel52;
        private Panel panel139;
        /// <summary>
        /// There are four expander panels, 01 to 04. Each sits in a bordered panel with its own
        /// label, colored 255,224,192.
        /// </summary>
        private Panel panelExpander04;
        private Panel panel141;
        private Label label34;
        private Panel panel142;
        private Panel panelExpander03;
        private Panel panel144;
        private Label label35;
        private Panel panel145;
        private Panel panelExpander02;
        private Panel panel147;
        private Label label45;
        private Panel panel148;
        private Panel panelExpander01;
        private Panel panel150;
        private Label label46;
        private Label label66;
        private Panel panel13;
        private Panel panel14;
        private Panel panel2;
        private Panel panel115;
        /// <summary>
        /// There are 32 detector panels, 01 to 32. The label numbers do not follow the same
        /// pattern: panelDetector01 sits with label2 and panelDetector02 with label1.
        /// </summary>
        private Panel panelDetector32;
        private Panel panel117;
        private Label label26;
        private Panel panel118;
        private Panel panelDetector31;
        private Panel panel120;
        private Label label27;
        private Panel panel121;
        private Panel panelDetector30;
        private Panel panel123;
        private Label label28;
        private Panel panel124;
        private Panel panelDetector29;
        private Panel panel126;
        private Label label29;
        private Panel panel127;
        private Panel panelDetector28;
        private Panel panel129;
        private Label label30;
        private Panel panel130;
        private Panel panelDetector27;
        private Panel panel132;
        private Label label31;
        private Panel panel133;
        private Panel panelDetector26;
        private Panel panel135;
        private Label label32;
        private Panel panel136;
        private Panel panelDetector25;
        private Panel panel138;
        private Label label33;
        private Panel panel91;
        private Panel panelDetector24;
        private Panel panel93;
        private Label label17;
        private Panel panel94;
        private Panel panelDetector23;
        private Panel panel96;
        private Label label18;
        private Panel panel97;
        private Panel panelDetector22;
        private Panel panel99;
        private Label label19;
        private Panel panel100;
        private Panel panelDetector21;
        private Panel panel102;
        private Label label20;
        private Panel panel103;
        private Panel panelDetector20;
        private Panel panel105;
        private Label label21;
        private Panel panel106;
        private Panel panelDetector19;
        private Panel panel108;
        private Label label22;
        private Panel panel109;
        private Panel panelDetector18;
        private Panel panel111;
        private Label label23;
        private Panel panel112;
        private Panel panelDetector17;
        private Panel panel114;
        private Label label24;
        private Panel panel29;
        private Panel panelDetector16;
        private Panel panel31;
        private Label label9;
        private Panel panel32;
        private Panel panelDetector15;
        private Panel panel34;
        private Label label10;
        private Panel panel35;
        private Panel panelDetector14;
        private Panel panel59;
        private Label label11;
        private Panel panel62;
        private Panel panelDetector13;
        private Panel panel69;
        private Label label12;
        private Panel panel70;
        private Panel panelDetector12;
        private Panel panel76;
        private Label label13;
        private Panel panel79;
        private Panel panelDetector11;
        private Panel panel81;
        private Label label14;
        private Panel panel82;
        private Panel panelDetector10;
        private Panel panel86;
        private Label label15;
        private Panel panel88;
        private Panel panelDetector09;
        private Panel panel90;
        private Label label16;
        private Panel panel26;
        private Panel panelDetector08;
        private Panel panel28;
        private Label label8;
        private Panel panel23;
        private Panel panelDetector07;
        private Panel panel25;
        private Label label7;
        private Panel panel19;
        private Panel panelDetector06;
        private Panel panel21;
        private Label label6;
        private Panel panel15;
        private Panel panelDetector05;
        private Panel panel18;
        private Label label5;
        private Panel panel10;
        private Panel panelDetector04;
        private Panel panel12;
        private Label label4;
        private Panel panel7;
        private Panel panelDetector03;
        private Panel panel9;
        private Label label3;
        private Panel panel4;
        private Panel panelDetector02;
        private Panel panel6;
        private Label label1;
        private Panel panel22;
        private Panel panelDetector01;
        private Panel panel3;
        private Label label2;
        private Label label25;
        /// <summary>
        /// This is a balloon tooltip whose title is a fixed English string, not taken from
        /// resources like the other text.
        /// </summary>
        private ToolTip toolTipDetectors;
        /// <summary>
        /// The items are arm/disarm for one partition, a separator, then arm all and disarm all.
        /// </summary>
        private ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemArmAll;
        private ToolStripMenuItem toolStripMenuItemDisarmAll;
        private ContextMenuStrip contextMenuStripUOActivate;
        private ToolStripMenuItem toolStripMenuItemUOActive;
        private ToolStripMenuItem toolStripMenuItemUODeactive;
        /// <summary>
        /// Most sizes, positions, text and images come from the resource file through
        /// ApplyResources, so the layout is not visible here. Each container is suspended before
        /// setup and resumed with false at the end, so no layout pass runs until every property is
        /// set. Controls.Add order fixes z-order. Detectors are added from 32 down to 01 and
        /// expanders from 04 down to 01, so reordering these calls changes how the resource layout
        /// stacks them. The form stays on top and out of the taskbar, and AutoScaleMode None means
        /// it is not rescaled for DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusWindow));
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn1 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn gtlColumn2 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem9 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem4 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem10 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem5 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem11 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem6 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem12 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem7 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem13 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem8 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem14 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem9 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem glvItem15 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubItem10 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            this.contextMenuStripZoneBypassAndSnapshot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bypassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SnapshotPirCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel78 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panelActionsClock = new System.Windows.Forms.Panel();
            this.panelClock = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.buttonSetClock = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelDeviceClock = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.panelActionsPadding = new System.Windows.Forms.Panel();
            this.panelActions = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.buttonOrangePanelRestart = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonServiceMode = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonOrangeKpExEnBeep = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.checkBoxKeypadExEn03 = new System.Windows.Forms.CheckBox();
            this.checkBoxKeypadExEn02 = new System.Windows.Forms.CheckBox();
            this.checkBoxKeypadExEn01 = new System.Windows.Forms.CheckBox();
            this.labelActionsStatus = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ButtonSirenMute = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonBypassMainUnitTamper = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonDoorChime = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonBuzzer = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonRemoteReset = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelActions = new System.Windows.Forms.Label();
            this.panelTroubles = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.glacialTreeTroubles = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            this.label39 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panelOutputsPadding = new System.Windows.Forms.Panel();
            this.panelOutputs = new System.Windows.Forms.Panel();
            this.panel55 = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.glacialListViewOutputsStatus = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.label37 = new System.Windows.Forms.Label();
            this.panelPartitions = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.labelPartitionStatus = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.glacialListViewPartitions = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonLegend = new TeldaNix.Configuration.Forms.Controls.ButtonBlue();
            this.panel84 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel139 = new System.Windows.Forms.Panel();
            this.panelExpander04 = new System.Windows.Forms.Panel();
            this.panel141 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel142 = new System.Windows.Forms.Panel();
            this.panelExpander03 = new System.Windows.Forms.Panel();
            this.panel144 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.panel145 = new System.Windows.Forms.Panel();
            this.panelExpander02 = new System.Windows.Forms.Panel();
            this.panel147 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panel148 = new System.Windows.Forms.Panel();
            this.panelExpander01 = new System.Windows.Forms.Panel();
            this.panel150 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel115 = new System.Windows.Forms.Panel();
            this.panelDetector32 = new System.Windows.Forms.Panel();
            this.panel117 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel118 = new System.Windows.Forms.Panel();
            this.panelDetector31 = new System.Windows.Forms.Panel();
            this.panel120 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel121 = new System.Windows.Forms.Panel();
            this.panelDetector30 = new System.Windows.Forms.Panel();
            this.panel123 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel124 = new System.Windows.Forms.Panel();
            this.panelDetector29 = new System.Windows.Forms.Panel();
            this.panel126 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panel127 = new System.Windows.Forms.Panel();
            this.panelDetector28 = new System.Windows.Forms.Panel();
            this.panel129 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel130 = new System.Windows.Forms.Panel();
            this.panelDetector27 = new System.Windows.Forms.Panel();
            this.panel132 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel133 = new System.Windows.Forms.Panel();
            this.panelDetector26 = new System.Windows.Forms.Panel();
            this.panel135 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel136 = new System.Windows.Forms.Panel();
            this.panelDetector25 = new System.Windows.Forms.Panel();
            this.panel138 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.panel91 = new System.Windows.Forms.Panel();
            this.panelDetector24 = new System.Windows.Forms.Panel();
            this.panel93 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel94 = new System.Windows.Forms.Panel();
            this.panelDetector23 = new System.Windows.Forms.Panel();
            this.panel96 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel97 = new System.Windows.Forms.Panel();
            this.panelDetector22 = new System.Windows.Forms.Panel();
            this.panel99 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel100 = new System.Windows.Forms.Panel();
            this.panelDetector21 = new System.Windows.Forms.Panel();
            this.panel102 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panel103 = new System.Windows.Forms.Panel();
            this.panelDetector20 = new System.Windows.Forms.Panel();
            this.panel105 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel106 = new System.Windows.Forms.Panel();
            this.panelDetector19 = new System.Windows.Forms.Panel();
            this.panel108 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel109 = new System.Windows.Forms.Panel();
            this.panelDetector18 = new System.Windows.Forms.Panel();
            this.panel111 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel112 = new System.Windows.Forms.Panel();
            this.panelDetector17 = new System.Windows.Forms.Panel();
            this.panel114 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panelDetector16 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panelDetector15 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panelDetector14 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.panelDetector13 = new System.Windows.Forms.Panel();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.panelDetector12 = new System.Windows.Forms.Panel();
            this.panel76 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel79 = new System.Windows.Forms.Panel();
            this.panelDetector11 = new System.Windows.Forms.Panel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.panelDetector10 = new System.Windows.Forms.Panel();
            this.panel86 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel88 = new System.Windows.Forms.Panel();
            this.panelDetector09 = new System.Windows.Forms.Panel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panelDetector08 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panelDetector07 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panelDetector06 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panelDetector05 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelDetector04 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelDetector03 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelDetector02 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panelDetector01 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.toolTipDetectors = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripPartitionArmDisarm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPartitionArmDisarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemArmAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDisarmAll = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripUOActivate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemUOActive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUODeactive = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripZoneBypassAndSnapshot.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panelActionsClock.SuspendLayout();
            this.panelClock.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panelActionsPadding.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelTroubles.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panelOutputsPadding.SuspendLayout();
            this.panelOutputs.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panelPartitions.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel139.SuspendLayout();
            this.panel141.SuspendLayout();
            this.panel142.SuspendLayout();
            this.panel144.SuspendLayout();
            this.panel145.SuspendLayout();
            this.panel147.SuspendLayout();
            this.panel148.SuspendLayout();
            this.panel150.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel115.SuspendLayout();
            this.panel117.SuspendLayout();
            this.panel118.SuspendLayout();
            this.panel120.SuspendLayout();
            this.panel121.SuspendLayout();
            this.panel123.SuspendLayout();
            this.panel124.SuspendLayout();
            this.panel126.SuspendLayout();
            this.panel127.SuspendLayout();
            this.panel129.SuspendLayout();
            this.panel130.SuspendLayout();
            this.panel132.SuspendLayout();
            this.panel133.SuspendLayout();
            this.panel135.SuspendLayout();
            this.panel136.SuspendLayout();
            this.panel138.SuspendLayout();
            this.panel91.SuspendLayout();
            this.panel93.SuspendLayout();
            this.panel94.SuspendLayout();
            this.panel96.SuspendLayout();
            this.panel97.SuspendLayout();
            this.panel99.SuspendLayout();
            this.panel100.SuspendLayout();
            this.panel102.SuspendLayout();
            this.panel103.SuspendLayout();
            this.panel105.SuspendLayout();
            this.panel106.SuspendLayout();
            this.panel108.SuspendLayout();
            this.panel109.SuspendLayout();
            this.panel111.SuspendLayout();
            this.panel112.SuspendLayout();
            this.panel114.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel86.SuspendLayout();
            this.panel88.SuspendLayout();
            this.panel90.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripPartitionArmDisarm.SuspendLayout();
            this.contextMenuStripUOActivate.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripZoneBypassAndSnapshot
            // 
            resources.ApplyResources(this.contextMenuStripZoneBypassAndSnapshot, "contextMenuStripZoneBypassAndSnapshot");
            this.contextMenuStripZoneBypassAndSnapshot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bypassToolStripMenuItem,
            this.SnapshotPirCameraToolStripMenuItem});
            this.contextMenuStripZoneBypassAndSnapshot.Name = "contextMenuStripZoneBypass";
            // 
            // bypassToolStripMenuItem
            // 
            this.bypassToolStripMenuItem.Name = "bypassToolStripMenuItem";
            resources.ApplyResources(this.bypassToolStripMenuItem, "bypassToolStripMenuItem");
            this.bypassToolStripMenuItem.Click += new System.EventHandler(this.bypassToolStripMenuItem_Click);
            // 
            // SnapshotPirCameraToolStripMenuItem
            // 
            this.SnapshotPirCameraToolStripMenuItem.Name = "SnapshotPirCameraToolStripMenuItem";
            resources.ApplyResources(this.SnapshotPirCameraToolStripMenuItem, "SnapshotPirCameraToolStripMenuItem");
            this.SnapshotPirCameraToolStripMenuItem.Click += new System.EventHandler(this.SnapshotPirCameraToolStripMenuItem_Click);
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.panel83);
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.panelActionsClock);
            this.panel83.Controls.Add(this.panelTroubles);
            this.panel83.Controls.Add(this.panel50);
            this.panel83.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panelActionsClock
            // 
            this.panelActionsClock.Controls.Add(this.panelClock);
            this.panelActionsClock.Controls.Add(this.panelActionsPadding);
            resources.ApplyResources(this.panelActionsClock, "panelActionsClock");
            this.panelActionsClock.Name = "panelActionsClock";
            // 
            // panelClock
            // 
            this.panelClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelClock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelClock.Controls.Add(this.panel49);
            this.panelClock.Controls.Add(this.label38);
            resources.ApplyResources(this.panelClock, "panelClock");
            this.panelClock.Name = "panelClock";
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.buttonSetClock);
            this.panel49.Controls.Add(this.labelDeviceClock);
            this.panel49.Controls.Add(this.label36);
            resources.ApplyResources(this.panel49, "panel49");
            this.panel49.Name = "panel49";
            // 
            // buttonSetClock
            // 
            resources.ApplyResources(this.buttonSetClock, "buttonSetClock");
            this.buttonSetClock.ForeColor = System.Drawing.Color.Black;
            this.buttonSetClock.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageLeft")));
            this.buttonSetClock.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageMiddle")));
            this.buttonSetClock.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSetClock.ImageRight")));
            this.buttonSetClock.Name = "buttonSetClock";
            this.buttonSetClock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSetClock_MouseDown);
            // 
            // labelDeviceClock
            // 
            resources.ApplyResources(this.labelDeviceClock, "labelDeviceClock");
            this.labelDeviceClock.Name = "labelDeviceClock";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // panelActionsPadding
            // 
            this.panelActionsPadding.Controls.Add(this.panelActions);
            resources.ApplyResources(this.panelActionsPadding, "panelActionsPadding");
            this.panelActionsPadding.Name = "panelActionsPadding";
            // 
            // panelActions
            // 
            this.panelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelActions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelActions.Controls.Add(this.panel11);
            this.panelActions.Controls.Add(this.labelActions);
            resources.ApplyResources(this.panelActions, "panelActions");
            this.panelActions.Name = "panelActions";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.buttonOrangePanelRestart);
            this.panel11.Controls.Add(this.buttonServiceMode);
            this.panel11.Controls.Add(this.buttonOrangeKpExEnBeep);
            this.panel11.Controls.Add(this.checkBoxKeypadExEn03);
            this.panel11.Controls.Add(this.checkBoxKeypadExEn02);
            this.panel11.Controls.Add(this.checkBoxKeypadExEn01);
            this.panel11.Controls.Add(this.labelActionsStatus);
            this.panel11.Controls.Add(this.label40);
            this.panel11.Controls.Add(this.ButtonSirenMute);
            this.panel11.Controls.Add(this.buttonBypassMainUnitTamper);
            this.panel11.Controls.Add(this.buttonDoorChime);
            this.panel11.Controls.Add(this.buttonBuzzer);
            this.panel11.Controls.Add(this.buttonRemoteReset);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // buttonOrangePanelRestart
            // 
            resources.ApplyResources(this.buttonOrangePanelRestart, "buttonOrangePanelRestart");
            this.buttonOrangePanelRestart.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangePanelRestart.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangePanelRestart.ImageLeft")));
            this.buttonOrangePanelRestart.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangePanelRestart.ImageMiddle")));
            this.buttonOrangePanelRestart.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangePanelRestart.ImageRight")));
            this.buttonOrangePanelRestart.Name = "buttonOrangePanelRestart";
            this.buttonOrangePanelRestart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOrangePanelRestart_MouseDown);
            //
            // buttonServiceMode
            //
            resources.ApplyResources(this.buttonServiceMode, "buttonServiceMode");
            this.buttonServiceMode.ForeColor = System.Drawing.Color.Black;
            this.buttonServiceMode.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageLeft")));
            this.buttonServiceMode.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageMiddle")));
            this.buttonServiceMode.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageRight")));
            this.buttonServiceMode.Name = "buttonServiceMode";
            this.buttonServiceMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonServiceMode_MouseDown);
            // 
            // buttonOrangeKpExEnBeep
            // 
            resources.ApplyResources(this.buttonOrangeKpExEnBeep, "buttonOrangeKpExEnBeep");
            this.buttonOrangeKpExEnBeep.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeKpExEnBeep.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeKpExEnBeep.ImageLeft")));
            this.buttonOrangeKpExEnBeep.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeKpExEnBeep.ImageMiddle")));
            this.buttonOrangeKpExEnBeep.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeKpExEnBeep.ImageRight")));
            this.buttonOrangeKpExEnBeep.Name = "buttonOrangeKpExEnBeep";
            this.buttonOrangeKpExEnBeep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOrangeKpExEnBeep_MouseDown);
            //
            // checkBoxKeypadExEn03
            //
            resources.ApplyResources(this.checkBoxKeypadExEn03, "checkBoxKeypadExEn03");
            this.checkBoxKeypadExEn03.Name = "checkBoxKeypadExEn03";
            this.checkBoxKeypadExEn03.UseVisualStyleBackColor = true;
            //
            // checkBoxKeypadExEn02
            //
            resources.ApplyResources(this.checkBoxKeypadExEn02, "checkBoxKeypadExEn02");
            this.checkBoxKeypadExEn02.Name = "checkBoxKeypadExEn02";
            this.checkBoxKeypadExEn02.UseVisualStyleBackColor = true;
            //
            // checkBoxKeypadExEn01
            //
            resources.ApplyResources(this.checkBoxKeypadExEn01, "checkBoxKeypadExEn01");
            this.checkBoxKeypadExEn01.Name = "checkBoxKeypadExEn01";
            this.checkBoxKeypadExEn01.UseVisualStyleBackColor = true;
            // 
            // labelActionsStatus
            // 
            resources.ApplyResources(this.labelActionsStatus, "labelActionsStatus");
            this.labelActionsStatus.Name = "labelActionsStatus";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // ButtonSirenMute
            // 
            resources.ApplyResources(this.ButtonSirenMute, "ButtonSirenMute");
            this.ButtonSirenMute.ForeColor = System.Drawing.Color.Black;
            this.ButtonSirenMute.ImageLeft = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageLeft")));
            this.ButtonSirenMute.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageMiddle")));
            this.ButtonSirenMute.ImageRight = ((System.Drawing.Image)(resources.GetObject("ButtonSirenMute.ImageRight")));
            this.ButtonSirenMute.Name = "ButtonSirenMute";
            this.ButtonSirenMute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSirenMute_MouseDown);
            // 
            // buttonBypassMainUnitTamper
            // 
            resources.ApplyResources(this.buttonBypassMainUnitTamper, "buttonBypassMainUnitTamper");
            this.buttonBypassMainUnitTamper.ForeColor = System.Drawing.Color.Black;
            this.buttonBypassMainUnitTamper.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageLeft")));
            this.buttonBypassMainUnitTamper.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageMiddle")));
            this.buttonBypassMainUnitTamper.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonBypassMainUnitTamper.ImageRight")));
            this.buttonBypassMainUnitTamper.Name = "buttonBypassMainUnitTamper";
            this.buttonBypassMainUnitTamper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonBypassMainUnitTamper_MouseDown);
            // 
            // buttonDoorChime
            // 
            resources.ApplyResources(this.buttonDoorChime, "buttonDoorChime");
            this.buttonDoorChime.ForeColor = System.Drawing.Color.Black;
            this.buttonDoorChime.ImageLeft = null;
            this.buttonDoorChime.ImageMiddle = null;
            this.buttonDoorChime.ImageRight = null;
            this.buttonDoorChime.Name = "buttonDoorChime";
            this.buttonDoorChime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDoorChime_MouseDown);
            // 
            // buttonBuzzer
            // 
            resources.ApplyResources(this.buttonBuzzer, "buttonBuzzer");
            this.buttonBuzzer.ForeColor = System.Drawing.Color.Black;
            this.buttonBuzzer.ImageLeft = null;
            this.buttonBuzzer.ImageMiddle = null;
            this.buttonBuzzer.ImageRight = null;
            this.buttonBuzzer.Name = "buttonBuzzer";
            this.buttonBuzzer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonBuzzer_MouseDown);
            // 
            // buttonRemoteReset
            // 
            resources.ApplyResources(this.buttonRemoteReset, "buttonRemoteReset");
            this.buttonRemoteReset.ForeColor = System.Drawing.Color.Black;
            this.buttonRemoteReset.ImageLeft = null;
            this.buttonRemoteReset.ImageMiddle = null;
            this.buttonRemoteReset.ImageRight = null;
            this.buttonRemoteReset.Name = "buttonRemoteReset";
            this.buttonRemoteReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReset_MouseDown);
            // 
            // labelActions
            // 
            this.labelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelActions, "labelActions");
            this.labelActions.Name = "labelActions";
            // 
            // panelTroubles
            // 
            this.panelTroubles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelTroubles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTroubles.Controls.Add(this.panel61);
            this.panelTroubles.Controls.Add(this.label39);
            resources.ApplyResources(this.panelTroubles, "panelTroubles");
            this.panelTroubles.Name = "panelTroubles";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.glacialTreeTroubles);
            resources.ApplyResources(this.panel61, "panel61");
            this.panel61.Name = "panel61";
            // 
            // glacialTreeTroubles
            // 
            this.glacialTreeTroubles.AllowColumnResizing = false;
            this.glacialTreeTroubles.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialTreeTroubles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialTreeTroubles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            gtlColumn1.ImageIndex = -1;
            gtlColumn1.Name = "ColumnUnit";
            gtlColumn1.Width = 130;
            gtlColumn2.ImageIndex = -1;
            gtlColumn2.Name = "ColumnTroubles";
            gtlColumn2.Width = 176;
            this.glacialTreeTroubles.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
            gtlColumn1,
            gtlColumn2});
            resources.ApplyResources(this.glacialTreeTroubles, "glacialTreeTroubles");
            this.glacialTreeTroubles.DrawSortArrows = false;
            this.glacialTreeTroubles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialTreeTroubles.GridColor = System.Drawing.Color.Transparent;
            this.glacialTreeTroubles.HeaderHeight = 0;
            this.glacialTreeTroubles.HeaderVisible = false;
            this.glacialTreeTroubles.HotNodeTracking = true;
            this.glacialTreeTroubles.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialTreeTroubles.ItemHeight = 20;
            this.glacialTreeTroubles.Name = "glacialTreeTroubles";
            this.glacialTreeTroubles.Selectable = false;
            this.glacialTreeTroubles.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialTreeTroubles.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialTreeTroubles.ShadedColumnMode = GlacialComponents.Controls.GlacialTreeList.GTLShadedColumnModes.None;
            this.glacialTreeTroubles.ShowFocusRect = false;
            this.glacialTreeTroubles.ShowRootLines = false;
            this.glacialTreeTroubles.SnapLastColumn = true;
            this.glacialTreeTroubles.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialTreeTroubles.UnfocusedSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.panelOutputsPadding);
            this.panel50.Controls.Add(this.panelPartitions);
            resources.ApplyResources(this.panel50, "panel50");
            this.panel50.Name = "panel50";
            // 
            // panelOutputsPadding
            // 
            this.panelOutputsPadding.Controls.Add(this.panelOutputs);
            resources.ApplyResources(this.panelOutputsPadding, "panelOutputsPadding");
            this.panelOutputsPadding.Name = "panelOutputsPadding";
            // 
            // panelOutputs
            // 
            this.panelOutputs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutputs.Controls.Add(this.panel55);
            this.panelOutputs.Controls.Add(this.label37);
            resources.ApplyResources(this.panelOutputs, "panelOutputs");
            this.panelOutputs.Name = "panelOutputs";
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.panel56);
            resources.ApplyResources(this.panel55, "panel55");
            this.panel55.Name = "panel55";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.glacialListViewOutputsStatus);
            resources.ApplyResources(this.panel56, "panel56");
            this.panel56.Name = "panel56";
            // 
            // glacialListViewOutputsStatus
            // 
            this.glacialListViewOutputsStatus.ActivateRowHeader = false;
            this.glacialListViewOutputsStatus.ActiveCellSelection = false;
            this.glacialListViewOutputsStatus.AllowReadonlyColumnSelection = false;
            this.glacialListViewOutputsStatus.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewOutputsStatus.AlternatingColors = true;
            this.glacialListViewOutputsStatus.AutoHeight = true;
            this.glacialListViewOutputsStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewOutputsStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnNumber";
            glvColumn4.Width = 40;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnOutput";
            glvColumn5.Width = 150;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnStatus";
            glvColumn6.Width = 147;
            this.glacialListViewOutputsStatus.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glacialListViewOutputsStatus.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
            resources.ApplyResources(this.glacialListViewOutputsStatus, "glacialListViewOutputsStatus");
            this.glacialListViewOutputsStatus.DrawSortArrows = false;
            this.glacialListViewOutputsStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewOutputsStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewOutputsStatus.HeaderHeight = 21;
            this.glacialListViewOutputsStatus.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            glvItem9.ItemHeight = 20;
            glvItem9.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem4});
            glvItem10.ItemHeight = 20;
            glvItem10.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem5});
            glvItem11.ItemHeight = 20;
            glvItem11.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem6});
            glvItem12.ItemHeight = 20;
            glvItem12.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem7});
            this.glacialListViewOutputsStatus.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem9,
            glvItem10,
            glvItem11,
            glvItem12});
            this.glacialListViewOutputsStatus.Name = "glacialListViewOutputsStatus";
            this.glacialListViewOutputsStatus.ReadOnly = false;
            this.glacialListViewOutputsStatus.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewOutputsStatus.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewOutputsStatus.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewOutputsStatus.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewOutputsStatus.ShowFocusRect = false;
            this.glacialListViewOutputsStatus.SnapLastColumn = true;
            this.glacialListViewOutputsStatus.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewOutputsStatus.WordWrap = true;
            this.glacialListViewOutputsStatus.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.glacialListViewOutputsStatus_RowSelectedChanged);
            this.glacialListViewOutputsStatus.AfterSelect += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVSelectionChangedEventDelegate(this.glacialListViewUO_AfterSelect);
            this.glacialListViewOutputsStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewUO_MouseDown);
            this.glacialListViewOutputsStatus.Validated += new System.EventHandler(this.glacialListViewOutputsStatus_Validated);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // panelPartitions
            // 
            this.panelPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelPartitions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPartitions.Controls.Add(this.panel43);
            this.panelPartitions.Controls.Add(this.label41);
            resources.ApplyResources(this.panelPartitions, "panelPartitions");
            this.panelPartitions.Name = "panelPartitions";
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.labelPartitionStatus);
            this.panel43.Controls.Add(this.label42);
            this.panel43.Controls.Add(this.panel46);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            // 
            // labelPartitionStatus
            // 
            resources.ApplyResources(this.labelPartitionStatus, "labelPartitionStatus");
            this.labelPartitionStatus.Name = "labelPartitionStatus";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.glacialListViewPartitions);
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // glacialListViewPartitions
            // 
            this.glacialListViewPartitions.ActivateRowHeader = false;
            this.glacialListViewPartitions.ActiveCellSelection = false;
            this.glacialListViewPartitions.AllowReadonlyColumnSelection = false;
            this.glacialListViewPartitions.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewPartitions.AlternatingColors = true;
            this.glacialListViewPartitions.AutoHeight = true;
            this.glacialListViewPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewPartitions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnPartitionNumber";
            glvColumn7.Width = 40;
            glvColumn8.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnPartitionLabel";
            glvColumn8.Width = 150;
            glvColumn9.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnPartitionStatus";
            glvColumn9.Width = 117;
            this.glacialListViewPartitions.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn7,
            glvColumn8,
            glvColumn9});
            this.glacialListViewPartitions.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
            resources.ApplyResources(this.glacialListViewPartitions, "glacialListViewPartitions");
            this.glacialListViewPartitions.DrawSortArrows = false;
            this.glacialListViewPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewPartitions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewPartitions.HeaderHeight = 21;
            this.glacialListViewPartitions.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewPartitions.ImageList = this.imageListMain;
            glvItem13.ItemHeight = 20;
            glvItem13.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem8});
            glvItem14.ItemHeight = 20;
            glvItem14.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem9});
            glvItem15.ItemHeight = 20;
            glvItem15.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            glvSubItem10});
            this.glacialListViewPartitions.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            glvItem13,
            glvItem14,
            glvItem15});
            this.glacialListViewPartitions.Name = "glacialListViewPartitions";
            this.glacialListViewPartitions.ReadOnly = false;
            this.glacialListViewPartitions.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewPartitions.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewPartitions.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewPartitions.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewPartitions.ShowFocusRect = false;
            this.glacialListViewPartitions.SnapLastColumn = true;
            this.glacialListViewPartitions.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewPartitions.WordWrap = true;
            this.glacialListViewPartitions.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.glacialListViewPartitions_RowSelectedChanged);
            this.glacialListViewPartitions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewPartitions_MouseDown);
            this.glacialListViewPartitions.Validated += new System.EventHandler(this.glacialListViewPartitions_Validated);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "red_flag.png");
            this.imageListMain.Images.SetKeyName(1, "status_ball.png");
            this.imageListMain.Images.SetKeyName(2, "light_on.png");
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonLegend);
            this.panel1.Controls.Add(this.panel84);
            this.panel1.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonLegend
            // 
            resources.ApplyResources(this.buttonLegend, "buttonLegend");
            this.buttonLegend.ForeColor = System.Drawing.Color.Black;
            this.buttonLegend.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonLegend.ImageLeft")));
            this.buttonLegend.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonLegend.ImageMiddle")));
            this.buttonLegend.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonLegend.ImageRight")));
            this.buttonLegend.Name = "buttonLegend";
            this.buttonLegend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLegend_MouseDown);
            this.buttonLegend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLegend_MouseUp);
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel84, "panel84");
            this.panel84.Name = "panel84";
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.panel39);
            this.panel38.Controls.Add(this.label66);
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.panel52);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.panel139);
            this.panel52.Controls.Add(this.panel142);
            this.panel52.Controls.Add(this.panel145);
            this.panel52.Controls.Add(this.panel148);
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // panel139
            // 
            this.panel139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel139.Controls.Add(this.panelExpander04);
            this.panel139.Controls.Add(this.panel141);
            resources.ApplyResources(this.panel139, "panel139");
            this.panel139.Name = "panel139";
            // 
            // panelExpander04
            // 
            resources.ApplyResources(this.panelExpander04, "panelExpander04");
            this.panelExpander04.Name = "panelExpander04";
            // 
            // panel141
            // 
            this.panel141.Controls.Add(this.label34);
            resources.ApplyResources(this.panel141, "panel141");
            this.panel141.Name = "panel141";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // panel142
            // 
            this.panel142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel142.Controls.Add(this.panelExpander03);
            this.panel142.Controls.Add(this.panel144);
            resources.ApplyResources(this.panel142, "panel142");
            this.panel142.Name = "panel142";
            // 
            // panelExpander03
            // 
            resources.ApplyResources(this.panelExpander03, "panelExpander03");
            this.panelExpander03.Name = "panelExpander03";
            // 
            // panel144
            // 
            this.panel144.Controls.Add(this.label35);
            resources.ApplyResources(this.panel144, "panel144");
            this.panel144.Name = "panel144";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // panel145
            // 
            this.panel145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel145.Controls.Add(this.panelExpander02);
            this.panel145.Controls.Add(this.panel147);
            resources.ApplyResources(this.panel145, "panel145");
            this.panel145.Name = "panel145";
            // 
            // panelExpander02
            // 
            resources.ApplyResources(this.panelExpander02, "panelExpander02");
            this.panelExpander02.Name = "panelExpander02";
            // 
            // panel147
            // 
            this.panel147.Controls.Add(this.label45);
            resources.ApplyResources(this.panel147, "panel147");
            this.panel147.Name = "panel147";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // panel148
            // 
            this.panel148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel148.Controls.Add(this.panelExpander01);
            this.panel148.Controls.Add(this.panel150);
            resources.ApplyResources(this.panel148, "panel148");
            this.panel148.Name = "panel148";
            // 
            // panelExpander01
            // 
            resources.ApplyResources(this.panelExpander01, "panelExpander01");
            this.panelExpander01.Name = "panelExpander01";
            // 
            // panel150
            // 
            this.panel150.Controls.Add(this.label46);
            resources.ApplyResources(this.panel150, "panel150");
            this.panel150.Name = "panel150";
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.label25);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel115);
            this.panel2.Controls.Add(this.panel118);
            this.panel2.Controls.Add(this.panel121);
            this.panel2.Controls.Add(this.panel124);
            this.panel2.Controls.Add(this.panel127);
            this.panel2.Controls.Add(this.panel130);
            this.panel2.Controls.Add(this.panel133);
            this.panel2.Controls.Add(this.panel136);
            this.panel2.Controls.Add(this.panel91);
            this.panel2.Controls.Add(this.panel94);
            this.panel2.Controls.Add(this.panel97);
            this.panel2.Controls.Add(this.panel100);
            this.panel2.Controls.Add(this.panel103);
            this.panel2.Controls.Add(this.panel106);
            this.panel2.Controls.Add(this.panel109);
            this.panel2.Controls.Add(this.panel112);
            this.panel2.Controls.Add(this.panel29);
            this.panel2.Controls.Add(this.panel32);
            this.panel2.Controls.Add(this.panel35);
            this.panel2.Controls.Add(this.panel62);
            this.panel2.Controls.Add(this.panel70);
            this.panel2.Controls.Add(this.panel79);
            this.panel2.Controls.Add(this.panel82);
            this.panel2.Controls.Add(this.panel88);
            this.panel2.Controls.Add(this.panel26);
            this.panel2.Controls.Add(this.panel23);
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.panel15);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel115
            // 
            this.panel115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel115.Controls.Add(this.panelDetector32);
            this.panel115.Controls.Add(this.panel117);
            resources.ApplyResources(this.panel115, "panel115");
            this.panel115.Name = "panel115";
            // 
            // panelDetector32
            // 
            resources.ApplyResources(this.panelDetector32, "panelDetector32");
            this.panelDetector32.Name = "panelDetector32";
            // 
            // panel117
            // 
            this.panel117.Controls.Add(this.label26);
            resources.ApplyResources(this.panel117, "panel117");
            this.panel117.Name = "panel117";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // panel118
            // 
            this.panel118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel118.Controls.Add(this.panelDetector31);
            this.panel118.Controls.Add(this.panel120);
            resources.ApplyResources(this.panel118, "panel118");
            this.panel118.Name = "panel118";
            // 
            // panelDetector31
            // 
            resources.ApplyResources(this.panelDetector31, "panelDetector31");
            this.panelDetector31.Name = "panelDetector31";
            // 
            // panel120
            // 
            this.panel120.Controls.Add(this.label27);
            resources.ApplyResources(this.panel120, "panel120");
            this.panel120.Name = "panel120";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // panel121
            // 
            this.panel121.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel121.Controls.Add(this.panelDetector30);
            this.panel121.Controls.Add(this.panel123);
            resources.ApplyResources(this.panel121, "panel121");
            this.panel121.Name = "panel121";
            // 
            // panelDetector30
            // 
            resources.ApplyResources(this.panelDetector30, "panelDetector30");
            this.panelDetector30.Name = "panelDetector30";
            // 
            // panel123
            // 
            this.panel123.Controls.Add(this.label28);
            resources.ApplyResources(this.panel123, "panel123");
            this.panel123.Name = "panel123";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // panel124
            // 
            this.panel124.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel124.Controls.Add(this.panelDetector29);
            this.panel124.Controls.Add(this.panel126);
            resources.ApplyResources(this.panel124, "panel124");
            this.panel124.Name = "panel124";
            // 
            // panelDetector29
            // 
            resources.ApplyResources(this.panelDetector29, "panelDetector29");
            this.panelDetector29.Name = "panelDetector29";
            // 
            // panel126
            // 
            this.panel126.Controls.Add(this.label29);
            resources.ApplyResources(this.panel126, "panel126");
            this.panel126.Name = "panel126";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // panel127
            // 
            this.panel127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel127.Controls.Add(this.panelDetector28);
            this.panel127.Controls.Add(this.panel129);
            resources.ApplyResources(this.panel127, "panel127");
            this.panel127.Name = "panel127";
            // 
            // panelDetector28
            // 
            resources.ApplyResources(this.panelDetector28, "panelDetector28");
            this.panelDetector28.Name = "panelDetector28";
            // 
            // panel129
            // 
            this.panel129.Controls.Add(this.label30);
            resources.ApplyResources(this.panel129, "panel129");
            this.panel129.Name = "panel129";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // panel130
            // 
            this.panel130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel130.Controls.Add(this.panelDetector27);
            this.panel130.Controls.Add(this.panel132);
            resources.ApplyResources(this.panel130, "panel130");
            this.panel130.Name = "panel130";
            // 
            // panelDetector27
            // 
            resources.ApplyResources(this.panelDetector27, "panelDetector27");
            this.panelDetector27.Name = "panelDetector27";
            // 
            // panel132
            // 
            this.panel132.Controls.Add(this.label31);
            resources.ApplyResources(this.panel132, "panel132");
            this.panel132.Name = "panel132";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // panel133
            // 
            this.panel133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel133.Controls.Add(this.panelDetector26);
            this.panel133.Controls.Add(this.panel135);
            resources.ApplyResources(this.panel133, "panel133");
            this.panel133.Name = "panel133";
            // 
            // panelDetector26
            // 
            resources.ApplyResources(this.panelDetector26, "panelDetector26");
            this.panelDetector26.Name = "panelDetector26";
            // 
            // panel135
            // 
            this.panel135.Controls.Add(this.label32);
            resources.ApplyResources(this.panel135, "panel135");
            this.panel135.Name = "panel135";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // panel136
            // 
            this.panel136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel136.Controls.Add(this.panelDetector25);
            this.panel136.Controls.Add(this.panel138);
            resources.ApplyResources(this.panel136, "panel136");
            this.panel136.Name = "panel136";
            // 
            // panelDetector25
            // 
            resources.ApplyResources(this.panelDetector25, "panelDetector25");
            this.panelDetector25.Name = "panelDetector25";
            // 
            // panel138
            // 
            this.panel138.Controls.Add(this.label33);
            resources.ApplyResources(this.panel138, "panel138");
            this.panel138.Name = "panel138";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // panel91
            // 
            this.panel91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel91.Controls.Add(this.panelDetector24);
            this.panel91.Controls.Add(this.panel93);
            resources.ApplyResources(this.panel91, "panel91");
            this.panel91.Name = "panel91";
            // 
            // panelDetector24
            // 
            resources.ApplyResources(this.panelDetector24, "panelDetector24");
            this.panelDetector24.Name = "panelDetector24";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.label17);
            resources.ApplyResources(this.panel93, "panel93");
            this.panel93.Name = "panel93";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // panel94
            // 
            this.panel94.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel94.Controls.Add(this.panelDetector23);
            this.panel94.Controls.Add(this.panel96);
            resources.ApplyResources(this.panel94, "panel94");
            this.panel94.Name = "panel94";
            // 
            // panelDetector23
            // 
            resources.ApplyResources(this.panelDetector23, "panelDetector23");
            this.panelDetector23.Name = "panelDetector23";
            // 
            // panel96
            // 
            this.panel96.Controls.Add(this.label18);
            resources.ApplyResources(this.panel96, "panel96");
            this.panel96.Name = "panel96";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // panel97
            // 
            this.panel97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel97.Controls.Add(this.panelDetector22);
            this.panel97.Controls.Add(this.panel99);
            resources.ApplyResources(this.panel97, "panel97");
            this.panel97.Name = "panel97";
            // 
            // panelDetector22
            // 
            resources.ApplyResources(this.panelDetector22, "panelDetector22");
            this.panelDetector22.Name = "panelDetector22";
            // 
            // panel99
            // 
            this.panel99.Controls.Add(this.label19);
            resources.ApplyResources(this.panel99, "panel99");
            this.panel99.Name = "panel99";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // panel100
            // 
            this.panel100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel100.Controls.Add(this.panelDetector21);
            this.panel100.Controls.Add(this.panel102);
            resources.ApplyResources(this.panel100, "panel100");
            this.panel100.Name = "panel100";
            // 
            // panelDetector21
            // 
            resources.ApplyResources(this.panelDetector21, "panelDetector21");
            this.panelDetector21.Name = "panelDetector21";
            // 
            // panel102
            // 
            this.panel102.Controls.Add(this.label20);
            resources.ApplyResources(this.panel102, "panel102");
            this.panel102.Name = "panel102";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // panel103
            // 
            this.panel103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel103.Controls.Add(this.panelDetector20);
            this.panel103.Controls.Add(this.panel105);
            resources.ApplyResources(this.panel103, "panel103");
            this.panel103.Name = "panel103";
            // 
            // panelDetector20
            // 
            resources.ApplyResources(this.panelDetector20, "panelDetector20");
            this.panelDetector20.Name = "panelDetector20";
            // 
            // panel105
            // 
            this.panel105.Controls.Add(this.label21);
            resources.ApplyResources(this.panel105, "panel105");
            this.panel105.Name = "panel105";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // panel106
            // 
            this.panel106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel106.Controls.Add(this.panelDetector19);
            this.panel106.Controls.Add(this.panel108);
            resources.ApplyResources(this.panel106, "panel106");
            this.panel106.Name = "panel106";
            // 
            // panelDetector19
            // 
            resources.ApplyResources(this.panelDetector19, "panelDetector19");
            this.panelDetector19.Name = "panelDetector19";
            // 
            // panel108
            // 
            this.panel108.Controls.Add(this.label22);
            resources.ApplyResources(this.panel108, "panel108");
            this.panel108.Name = "panel108";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // panel109
            // 
            this.panel109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel109.Controls.Add(this.panelDetector18);
            this.panel109.Controls.Add(this.panel111);
            resources.ApplyResources(this.panel109, "panel109");
            this.panel109.Name = "panel109";
            // 
            // panelDetector18
            // 
            resources.ApplyResources(this.panelDetector18, "panelDetector18");
            this.panelDetector18.Name = "panelDetector18";
            // 
            // panel111
            // 
            this.panel111.Controls.Add(this.label23);
            resources.ApplyResources(this.panel111, "panel111");
            this.panel111.Name = "panel111";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // panel112
            // 
            this.panel112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel112.Controls.Add(this.panelDetector17);
            this.panel112.Controls.Add(this.panel114);
            resources.ApplyResources(this.panel112, "panel112");
            this.panel112.Name = "panel112";
            // 
            // panelDetector17
            // 
            resources.ApplyResources(this.panelDetector17, "panelDetector17");
            this.panelDetector17.Name = "panelDetector17";
            // 
            // panel114
            // 
            this.panel114.Controls.Add(this.label24);
            resources.ApplyResources(this.panel114, "panel114");
            this.panel114.Name = "panel114";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.panelDetector16);
            this.panel29.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // panelDetector16
            // 
            resources.ApplyResources(this.panelDetector16, "panelDetector16");
            this.panelDetector16.Name = "panelDetector16";
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label9);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.panelDetector15);
            this.panel32.Controls.Add(this.panel34);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // panelDetector15
            // 
            resources.ApplyResources(this.panelDetector15, "panelDetector15");
            this.panelDetector15.Name = "panelDetector15";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label10);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.panelDetector14);
            this.panel35.Controls.Add(this.panel59);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // panelDetector14
            // 
            resources.ApplyResources(this.panelDetector14, "panelDetector14");
            this.panelDetector14.Name = "panelDetector14";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.label11);
            resources.ApplyResources(this.panel59, "panel59");
            this.panel59.Name = "panel59";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel62
            // 
            this.panel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel62.Controls.Add(this.panelDetector13);
            this.panel62.Controls.Add(this.panel69);
            resources.ApplyResources(this.panel62, "panel62");
            this.panel62.Name = "panel62";
            // 
            // panelDetector13
            // 
            resources.ApplyResources(this.panelDetector13, "panelDetector13");
            this.panelDetector13.Name = "panelDetector13";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.label12);
            resources.ApplyResources(this.panel69, "panel69");
            this.panel69.Name = "panel69";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel70
            // 
            this.panel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel70.Controls.Add(this.panelDetector12);
            this.panel70.Controls.Add(this.panel76);
            resources.ApplyResources(this.panel70, "panel70");
            this.panel70.Name = "panel70";
            // 
            // panelDetector12
            // 
            resources.ApplyResources(this.panelDetector12, "panelDetector12");
            this.panelDetector12.Name = "panelDetector12";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.label13);
            resources.ApplyResources(this.panel76, "panel76");
            this.panel76.Name = "panel76";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel79
            // 
            this.panel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel79.Controls.Add(this.panelDetector11);
            this.panel79.Controls.Add(this.panel81);
            resources.ApplyResources(this.panel79, "panel79");
            this.panel79.Name = "panel79";
            // 
            // panelDetector11
            // 
            resources.ApplyResources(this.panelDetector11, "panelDetector11");
            this.panelDetector11.Name = "panelDetector11";
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.label14);
            resources.ApplyResources(this.panel81, "panel81");
            this.panel81.Name = "panel81";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel82
            // 
            this.panel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel82.Controls.Add(this.panelDetector10);
            this.panel82.Controls.Add(this.panel86);
            resources.ApplyResources(this.panel82, "panel82");
            this.panel82.Name = "panel82";
            // 
            // panelDetector10
            // 
            resources.ApplyResources(this.panelDetector10, "panelDetector10");
            this.panelDetector10.Name = "panelDetector10";
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.label15);
            resources.ApplyResources(this.panel86, "panel86");
            this.panel86.Name = "panel86";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // panel88
            // 
            this.panel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel88.Controls.Add(this.panelDetector09);
            this.panel88.Controls.Add(this.panel90);
            resources.ApplyResources(this.panel88, "panel88");
            this.panel88.Name = "panel88";
            // 
            // panelDetector09
            // 
            resources.ApplyResources(this.panelDetector09, "panelDetector09");
            this.panelDetector09.Name = "panelDetector09";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.label16);
            resources.ApplyResources(this.panel90, "panel90");
            this.panel90.Name = "panel90";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.panelDetector08);
            this.panel26.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panelDetector08
            // 
            resources.ApplyResources(this.panelDetector08, "panelDetector08");
            this.panelDetector08.Name = "panelDetector08";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label8);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.panelDetector07);
            this.panel23.Controls.Add(this.panel25);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panelDetector07
            // 
            resources.ApplyResources(this.panelDetector07, "panelDetector07");
            this.panelDetector07.Name = "panelDetector07";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label7);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.panelDetector06);
            this.panel19.Controls.Add(this.panel21);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panelDetector06
            // 
            resources.ApplyResources(this.panelDetector06, "panelDetector06");
            this.panelDetector06.Name = "panelDetector06";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label6);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.panelDetector05);
            this.panel15.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panelDetector05
            // 
            resources.ApplyResources(this.panelDetector05, "panelDetector05");
            this.panelDetector05.Name = "panelDetector05";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label5);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panelDetector04);
            this.panel10.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panelDetector04
            // 
            resources.ApplyResources(this.panelDetector04, "panelDetector04");
            this.panelDetector04.Name = "panelDetector04";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label4);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panelDetector03);
            this.panel7.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panelDetector03
            // 
            resources.ApplyResources(this.panelDetector03, "panelDetector03");
            this.panelDetector03.Name = "panelDetector03";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label3);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.panelDetector02);
            this.panel4.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panelDetector02
            // 
            resources.ApplyResources(this.panelDetector02, "panelDetector02");
            this.panelDetector02.Name = "panelDetector02";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label1);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panelDetector01);
            this.panel22.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panelDetector01
            // 
            resources.ApplyResources(this.panelDetector01, "panelDetector01");
            this.panelDetector01.Name = "panelDetector01";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // toolTipDetectors
            // 
            this.toolTipDetectors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.toolTipDetectors.IsBalloon = true;
            this.toolTipDetectors.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipDetectors.ToolTipTitle = "Detector Information";
            // 
            // contextMenuStripPartitionArmDisarm
            // 
            resources.ApplyResources(this.contextMenuStripPartitionArmDisarm, "contextMenuStripPartitionArmDisarm");
            this.contextMenuStripPartitionArmDisarm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPartitionArmDisarm,
            this.toolStripSeparator1,
            this.toolStripMenuItemArmAll,
            this.toolStripMenuItemDisarmAll});
            this.contextMenuStripPartitionArmDisarm.Name = "contextMenuStripPartitionArmDisarm";
            // 
            // toolStripMenuItemPartitionArmDisarm
            // 
            this.toolStripMenuItemPartitionArmDisarm.Name = "toolStripMenuItemPartitionArmDisarm";
            resources.ApplyResources(this.toolStripMenuItemPartitionArmDisarm, "toolStripMenuItemPartitionArmDisarm");
            this.toolStripMenuItemPartitionArmDisarm.Click += new System.EventHandler(this.toolStripMenuItemPartitionArmDisarm_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemArmAll
            // 
            this.toolStripMenuItemArmAll.Name = "toolStripMenuItemArmAll";
            resources.ApplyResources(this.toolStripMenuItemArmAll, "toolStripMenuItemArmAll");
            this.toolStripMenuItemArmAll.Click += new System.EventHandler(this.toolStripMenuItemArmAll_Click);
            // 
            // toolStripMenuItemDisarmAll
            // 
            this.toolStripMenuItemDisarmAll.Name = "toolStripMenuItemDisarmAll";
            resources.ApplyResources(this.toolStripMenuItemDisarmAll, "toolStripMenuItemDisarmAll");
            this.toolStripMenuItemDisarmAll.Click += new System.EventHandler(this.toolStripMenuItemDisarmAll_Click);
            // 
            // contextMenuStripUOActivate
            // 
            resources.ApplyResources(this.contextMenuStripUOActivate, "contextMenuStripUOActivate");
            this.contextMenuStripUOActivate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUOActive,
            this.toolStripMenuItemUODeactive});
            this.contextMenuStripUOActivate.Name = "contextMenuStripPartitionArmDisarm";
            // 
            // toolStripMenuItemUOActive
            // 
            this.toolStripMenuItemUOActive.Name = "toolStripMenuItemUOActive";
            resources.ApplyResources(this.toolStripMenuItemUOActive, "toolStripMenuItemUOActive");
            this.toolStripMenuItemUOActive.Click += new System.EventHandler(this.toolStripMenuItemUOActive_Click);
            // 
            // toolStripMenuItemUODeactive
            // 
            this.toolStripMenuItemUODeactive.Name = "toolStripMenuItemUODeactive";
            resources.ApplyResources(this.toolStripMenuItemUODeactive, "toolStripMenuItemUODeactive");
            this.toolStripMenuItemUODeactive.Click += new System.EventHandler(this.toolStripMenuItemUODeactive_Click);
            // 
            // StatusWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel78);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "StatusWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.StatusWindow_Load);
            this.contextMenuStripZoneBypassAndSnapshot.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panelActionsClock.ResumeLayout(false);
            this.panelClock.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panelActionsPadding.ResumeLayout(false);
            this.panelActions.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panelTroubles.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panelOutputsPadding.ResumeLayout(false);
            this.panelOutputs.ResumeLayout(false);
            this.panel55.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            this.panelPartitions.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel139.ResumeLayout(false);
            this.panel141.ResumeLayout(false);
            this.panel142.ResumeLayout(false);
            this.panel144.ResumeLayout(false);
            this.panel145.ResumeLayout(false);
            this.panel147.ResumeLayout(false);
            this.panel148.ResumeLayout(false);
            this.panel150.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel115.ResumeLayout(false);
            this.panel117.ResumeLayout(false);
            this.panel118.ResumeLayout(false);
            this.panel120.ResumeLayout(false);
            this.panel121.ResumeLayout(false);
            this.panel123.ResumeLayout(false);
            this.panel124.ResumeLayout(false);
            this.panel126.ResumeLayout(false);
            this.panel127.ResumeLayout(false);
            this.panel129.ResumeLayout(false);
            this.panel130.ResumeLayout(false);
            this.panel132.ResumeLayout(false);
            this.panel133.ResumeLayout(false);
            this.panel135.ResumeLayout(false);
            this.panel136.ResumeLayout(false);
            this.panel138.ResumeLayout(false);
            this.panel91.ResumeLayout(false);
            this.panel93.ResumeLayout(false);
            this.panel94.ResumeLayout(false);
            this.panel96.ResumeLayout(false);
            this.panel97.ResumeLayout(false);
            this.panel99.ResumeLayout(false);
            this.panel100.ResumeLayout(false);
            this.panel102.ResumeLayout(false);
            this.panel103.ResumeLayout(false);
            this.panel105.ResumeLayout(false);
            this.panel106.ResumeLayout(false);
            this.panel108.ResumeLayout(false);
            this.panel109.ResumeLayout(false);
            this.panel111.ResumeLayout(false);
            this.panel112.ResumeLayout(false);
            this.panel114.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel62.ResumeLayout(false);
            this.panel69.ResumeLayout(false);
            this.panel70.ResumeLayout(false);
            this.panel76.ResumeLayout(false);
            this.panel79.ResumeLayout(false);
            this.panel81.ResumeLayout(false);
            this.panel82.ResumeLayout(false);
            this.panel86.ResumeLayout(false);
            this.panel88.ResumeLayout(false);
            this.panel90.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStripPartitionArmDisarm.ResumeLayout(false);
            this.contextMenuStripUOActivate.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
