using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LightSys
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Layout stays suspended until every control is added; text, size and position come from
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusWindow));
            this.contextMenuStripZoneBypass = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bypassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel78 = new System.Windows.Forms.Panel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelClock1 = new System.Windows.Forms.Panel();
            this.panelClock2 = new System.Windows.Forms.Panel();
            this.panelClock4 = new System.Windows.Forms.Panel();
            this.buttonSetClock = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelDeviceClock = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panelClock3 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.panelActions1 = new System.Windows.Forms.Panel();
            this.panelActions2 = new System.Windows.Forms.Panel();
            this.panelActions4 = new System.Windows.Forms.Panel();
            this.buttonServiceMode = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.checkBoxKeypadExEn03 = new System.Windows.Forms.CheckBox();
            this.checkBoxKeypadExEn02 = new System.Windows.Forms.CheckBox();
            this.checkBoxKeypadExEn01 = new System.Windows.Forms.CheckBox();
            this.labelActionsStatus = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ButtonSirenMute = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonBypassMainUnitTamper = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonRemoteReset = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panelActions3 = new System.Windows.Forms.Panel();
            this.labelActions = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.glacialTreeTroubles = new TeldaNix.Configuration.Forms.Controls.GLTreeView();
            this.panel63 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.panel64 = new System.Windows.Forms.Panel();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.panelOutputs1 = new System.Windows.Forms.Panel();
            this.panelOutputs2 = new System.Windows.Forms.Panel();
            this.panelOutputs4 = new System.Windows.Forms.Panel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.glacialListViewOutputsStatus = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panelOutputs3 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.panelPartitions2 = new System.Windows.Forms.Panel();
            this.panelPartitions4 = new System.Windows.Forms.Panel();
            this.labelPartitionStatus = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.glacialListViewPartitions = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panelPartitions3 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelZones2 = new System.Windows.Forms.Panel();
            this.panelZones4 = new System.Windows.Forms.Panel();
            this.panelZones5 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panelDetector50 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panelDetector49 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panelDetector48 = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.panel68 = new System.Windows.Forms.Panel();
            this.panelDetector47 = new System.Windows.Forms.Panel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.panelDetector46 = new System.Windows.Forms.Panel();
            this.panel75 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panel80 = new System.Windows.Forms.Panel();
            this.panelDetector45 = new System.Windows.Forms.Panel();
            this.panel85 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.panel87 = new System.Windows.Forms.Panel();
            this.panelDetector44 = new System.Windows.Forms.Panel();
            this.panel92 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.panel95 = new System.Windows.Forms.Panel();
            this.panelDetector43 = new System.Windows.Forms.Panel();
            this.panel101 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.panel151 = new System.Windows.Forms.Panel();
            this.panelDetector42 = new System.Windows.Forms.Panel();
            this.panel153 = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.panel154 = new System.Windows.Forms.Panel();
            this.panelDetector41 = new System.Windows.Forms.Panel();
            this.panel156 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.panel104 = new System.Windows.Forms.Panel();
            this.panelDetector40 = new System.Windows.Forms.Panel();
            this.panel110 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.panel113 = new System.Windows.Forms.Panel();
            this.panelDetector39 = new System.Windows.Forms.Panel();
            this.panel119 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.panel122 = new System.Windows.Forms.Panel();
            this.panelDetector38 = new System.Windows.Forms.Panel();
            this.panel128 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.panel131 = new System.Windows.Forms.Panel();
            this.panelDetector37 = new System.Windows.Forms.Panel();
            this.panel137 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.panel139 = new System.Windows.Forms.Panel();
            this.panelDetector36 = new System.Windows.Forms.Panel();
            this.panel141 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.panel142 = new System.Windows.Forms.Panel();
            this.panelDetector35 = new System.Windows.Forms.Panel();
            this.panel144 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.panel145 = new System.Windows.Forms.Panel();
            this.panelDetector34 = new System.Windows.Forms.Panel();
            this.panel147 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.panel148 = new System.Windows.Forms.Panel();
            this.panelDetector33 = new System.Windows.Forms.Panel();
            this.panel150 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.buttonLegend = new TeldaNix.Configuration.Forms.Controls.ButtonBlue();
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
            this.panelZones3 = new System.Windows.Forms.Panel();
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
            this.contextMenuStripZoneBypass.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelClock1.SuspendLayout();
            this.panelClock2.SuspendLayout();
            this.panelClock4.SuspendLayout();
            this.panelClock3.SuspendLayout();
            this.panelActions1.SuspendLayout();
            this.panelActions2.SuspendLayout();
            this.panelActions4.SuspendLayout();
            this.panelActions3.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.panelOutputs1.SuspendLayout();
            this.panelOutputs2.SuspendLayout();
            this.panelOutputs4.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panelOutputs3.SuspendLayout();
            this.panelPartitions2.SuspendLayout();
            this.panelPartitions4.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panelPartitions3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelZones2.SuspendLayout();
            this.panelZones4.SuspendLayout();
            this.panelZones5.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel85.SuspendLayout();
            this.panel87.SuspendLayout();
            this.panel92.SuspendLayout();
            this.panel95.SuspendLayout();
            this.panel101.SuspendLayout();
            this.panel151.SuspendLayout();
            this.panel153.SuspendLayout();
            this.panel154.SuspendLayout();
            this.panel156.SuspendLayout();
            this.panel104.SuspendLayout();
            this.panel110.SuspendLayout();
            this.panel113.SuspendLayout();
            this.panel119.SuspendLayout();
            this.panel122.SuspendLayout();
            this.panel128.SuspendLayout();
            this.panel131.SuspendLayout();
            this.panel137.SuspendLayout();
            this.panel139.SuspendLayout();
            this.panel141.SuspendLayout();
            this.panel142.SuspendLayout();
            this.panel144.SuspendLayout();
            this.panel145.SuspendLayout();
            this.panel147.SuspendLayout();
            this.panel148.SuspendLayout();
            this.panel150.SuspendLayout();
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
            this.panelZones3.SuspendLayout();
            this.contextMenuStripPartitionArmDisarm.SuspendLayout();
            this.contextMenuStripUOActivate.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripZoneBypass
            // 
            resources.ApplyResources(this.contextMenuStripZoneBypass, "contextMenuStripZoneBypass");
            this.contextMenuStripZoneBypass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bypassToolStripMenuItem});
            this.contextMenuStripZoneBypass.Name = "contextMenuStripZoneBypass";
            // 
            // bypassToolStripMenuItem
            // 
            this.bypassToolStripMenuItem.Name = "bypassToolStripMenuItem";
            resources.ApplyResources(this.bypassToolStripMenuItem, "bypassToolStripMenuItem");
            this.bypassToolStripMenuItem.Click += new System.EventHandler(this.bypassToolStripMenuItem_Click);
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.panel83);
            resources.ApplyResources(this.panel78, "panel78");
            this.panel78.Name = "panel78";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.panelBottom);
            this.panel83.Controls.Add(this.panelMiddle);
            this.panel83.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel83, "panel83");
            this.panel83.Name = "panel83";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelClock1);
            this.panelBottom.Controls.Add(this.panelActions1);
            this.panelBottom.Controls.Add(this.panel60);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // panelClock1
            // 
            this.panelClock1.Controls.Add(this.panelClock2);
            resources.ApplyResources(this.panelClock1, "panelClock1");
            this.panelClock1.Name = "panelClock1";
            // 
            // panelClock2
            // 
            this.panelClock2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelClock2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelClock2.Controls.Add(this.panelClock4);
            this.panelClock2.Controls.Add(this.panelClock3);
            resources.ApplyResources(this.panelClock2, "panelClock2");
            this.panelClock2.Name = "panelClock2";
            // 
            // panelClock4
            // 
            this.panelClock4.Controls.Add(this.buttonSetClock);
            this.panelClock4.Controls.Add(this.labelDeviceClock);
            this.panelClock4.Controls.Add(this.label36);
            resources.ApplyResources(this.panelClock4, "panelClock4");
            this.panelClock4.Name = "panelClock4";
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
            // panelClock3
            // 
            this.panelClock3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panelClock3.Controls.Add(this.label38);
            resources.ApplyResources(this.panelClock3, "panelClock3");
            this.panelClock3.Name = "panelClock3";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label38.Name = "label38";
            // 
            // panelActions1
            // 
            this.panelActions1.Controls.Add(this.panelActions2);
            resources.ApplyResources(this.panelActions1, "panelActions1");
            this.panelActions1.Name = "panelActions1";
            // 
            // panelActions2
            // 
            this.panelActions2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelActions2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelActions2.Controls.Add(this.panelActions4);
            this.panelActions2.Controls.Add(this.panelActions3);
            resources.ApplyResources(this.panelActions2, "panelActions2");
            this.panelActions2.Name = "panelActions2";
            // 
            // panelActions4
            // 
            this.panelActions4.Controls.Add(this.buttonServiceMode);
            this.panelActions4.Controls.Add(this.checkBoxKeypadExEn03);
            this.panelActions4.Controls.Add(this.checkBoxKeypadExEn02);
            this.panelActions4.Controls.Add(this.checkBoxKeypadExEn01);
            this.panelActions4.Controls.Add(this.labelActionsStatus);
            this.panelActions4.Controls.Add(this.label40);
            this.panelActions4.Controls.Add(this.ButtonSirenMute);
            this.panelActions4.Controls.Add(this.buttonBypassMainUnitTamper);
            this.panelActions4.Controls.Add(this.buttonRemoteReset);
            resources.ApplyResources(this.panelActions4, "panelActions4");
            this.panelActions4.Name = "panelActions4";
            // 
            // buttonServiceMode
            // 
            resources.ApplyResources(this.buttonServiceMode, "buttonServiceMode");
            this.buttonServiceMode.ForeColor = System.Drawing.Color.Black;
            this.buttonServiceMode.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageLeft")));
            this.buttonServiceMode.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageMiddle")));
            this.buttonServiceMode.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonServiceMode.ImageRight")));
            this.buttonServiceMode.Name = "buttonServiceMode";
            this.buttonServiceMode.Click += new System.EventHandler(this.buttonServiceMode_Click);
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
            // panelActions3
            // 
            this.panelActions3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panelActions3.Controls.Add(this.labelActions);
            resources.ApplyResources(this.panelActions3, "panelActions3");
            this.panelActions3.Name = "panelActions3";
            // 
            // labelActions
            // 
            resources.ApplyResources(this.labelActions, "labelActions");
            this.labelActions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelActions.Name = "labelActions";
            // 
            // panel60
            // 
            this.panel60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.panel61);
            this.panel60.Controls.Add(this.panel63);
            resources.ApplyResources(this.panel60, "panel60");
            this.panel60.Name = "panel60";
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
            GlacialComponents.Controls.GlacialTreeList.GTLColumn GTLColumn1 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GlacialComponents.Controls.GlacialTreeList.GTLColumn GTLColumn2 = new GlacialComponents.Controls.GlacialTreeList.GTLColumn();
            GTLColumn1.ImageIndex = -1;
            GTLColumn1.Name = "ColumnUnit";
            GTLColumn1.Width = 130;
            GTLColumn2.ImageIndex = -1;
            GTLColumn2.Name = "ColumnTroubles";
            GTLColumn2.Width = 175;
            this.glacialTreeTroubles.Columns.AddRange(new GlacialComponents.Controls.GlacialTreeList.GTLColumn[] {
            GTLColumn1,
            GTLColumn2});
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
            // panel63
            // 
            this.panel63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel63.Controls.Add(this.label39);
            this.panel63.Controls.Add(this.panel64);
            resources.ApplyResources(this.panel63, "panel63");
            this.panel63.Name = "panel63";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label39.Name = "label39";
            // 
            // panel64
            // 
            resources.ApplyResources(this.panel64, "panel64");
            this.panel64.Name = "panel64";
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.panelOutputs1);
            this.panelMiddle.Controls.Add(this.panelPartitions2);
            resources.ApplyResources(this.panelMiddle, "panelMiddle");
            this.panelMiddle.Name = "panelMiddle";
            // 
            // panelOutputs1
            // 
            this.panelOutputs1.Controls.Add(this.panelOutputs2);
            resources.ApplyResources(this.panelOutputs1, "panelOutputs1");
            this.panelOutputs1.Name = "panelOutputs1";
            // 
            // panelOutputs2
            // 
            this.panelOutputs2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelOutputs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutputs2.Controls.Add(this.panelOutputs4);
            this.panelOutputs2.Controls.Add(this.panelOutputs3);
            resources.ApplyResources(this.panelOutputs2, "panelOutputs2");
            this.panelOutputs2.Name = "panelOutputs2";
            // 
            // panelOutputs4
            // 
            this.panelOutputs4.Controls.Add(this.panel56);
            resources.ApplyResources(this.panelOutputs4, "panelOutputs4");
            this.panelOutputs4.Name = "panelOutputs4";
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
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GLVColumn1.ImageIndex = -1;
            GLVColumn1.Name = "ColumnNumber";
            GLVColumn1.Width = 40;
            GLVColumn2.ImageIndex = -1;
            GLVColumn2.Name = "ColumnOutput";
            GLVColumn2.Width = 150;
            GLVColumn3.ImageIndex = -1;
            GLVColumn3.Name = "ColumnStatus";
            GLVColumn3.Width = 105;
            this.glacialListViewOutputsStatus.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            GLVColumn1,
            GLVColumn2,
            GLVColumn3});
            this.glacialListViewOutputsStatus.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewOutputsStatus, "glacialListViewOutputsStatus");
            this.glacialListViewOutputsStatus.DrawSortArrows = false;
            this.glacialListViewOutputsStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewOutputsStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewOutputsStatus.HeaderHeight = 21;
            this.glacialListViewOutputsStatus.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem1 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem2 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem2 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem3 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem3 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem4 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem4 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GLVItem1.ItemHeight = 20;
            GLVItem1.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem1});
            GLVItem2.ItemHeight = 20;
            GLVItem2.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem2});
            GLVItem3.ItemHeight = 20;
            GLVItem3.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem3});
            GLVItem4.ItemHeight = 20;
            GLVItem4.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem4});
            this.glacialListViewOutputsStatus.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            GLVItem1,
            GLVItem2,
            GLVItem3,
            GLVItem4});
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
            // panelOutputs3
            // 
            this.panelOutputs3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panelOutputs3.Controls.Add(this.label37);
            resources.ApplyResources(this.panelOutputs3, "panelOutputs3");
            this.panelOutputs3.Name = "panelOutputs3";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label37.Name = "label37";
            // 
            // panelPartitions2
            // 
            this.panelPartitions2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelPartitions2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPartitions2.Controls.Add(this.panelPartitions4);
            this.panelPartitions2.Controls.Add(this.panelPartitions3);
            resources.ApplyResources(this.panelPartitions2, "panelPartitions2");
            this.panelPartitions2.Name = "panelPartitions2";
            // 
            // panelPartitions4
            // 
            this.panelPartitions4.Controls.Add(this.labelPartitionStatus);
            this.panelPartitions4.Controls.Add(this.label42);
            this.panelPartitions4.Controls.Add(this.panel46);
            resources.ApplyResources(this.panelPartitions4, "panelPartitions4");
            this.panelPartitions4.Name = "panelPartitions4";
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
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn GLVColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GLVColumn4.ImageIndex = -1;
            GLVColumn4.Name = "ColumnPartitionNumber";
            GLVColumn4.Width = 40;
            GLVColumn5.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            GLVColumn5.ImageIndex = -1;
            GLVColumn5.Name = "ColumnPartitionLabel";
            GLVColumn5.Width = 150;
            GLVColumn6.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            GLVColumn6.ImageIndex = -1;
            GLVColumn6.Name = "ColumnPartitionStatus";
            GLVColumn6.Width = 117;
            this.glacialListViewPartitions.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            GLVColumn4,
            GLVColumn5,
            GLVColumn6});
            this.glacialListViewPartitions.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewPartitions, "glacialListViewPartitions");
            this.glacialListViewPartitions.DrawSortArrows = false;
            this.glacialListViewPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewPartitions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewPartitions.HeaderHeight = 21;
            this.glacialListViewPartitions.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewPartitions.ImageList = this.imageListMain;
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem5 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem5 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem6 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem6 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVItem GLVItem7 = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem GLVSubItem7 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GLVItem5.ItemHeight = 20;
            GLVItem5.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem5});
            GLVItem6.ItemHeight = 20;
            GLVItem6.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem6});
            GLVItem7.ItemHeight = 20;
            GLVItem7.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            GLVSubItem7});
            this.glacialListViewPartitions.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            GLVItem5,
            GLVItem6,
            GLVItem7});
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
            // panelPartitions3
            // 
            this.panelPartitions3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panelPartitions3.Controls.Add(this.label41);
            resources.ApplyResources(this.panelPartitions3, "panelPartitions3");
            this.panelPartitions3.Name = "panelPartitions3";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label41.Name = "label41";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelZones2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelZones2
            // 
            this.panelZones2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelZones2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelZones2.Controls.Add(this.panelZones4);
            this.panelZones2.Controls.Add(this.panelZones3);
            resources.ApplyResources(this.panelZones2, "panelZones2");
            this.panelZones2.Name = "panelZones2";
            // 
            // panelZones4
            // 
            this.panelZones4.Controls.Add(this.panelZones5);
            resources.ApplyResources(this.panelZones4, "panelZones4");
            this.panelZones4.Name = "panelZones4";
            // 
            // panelZones5
            // 
            this.panelZones5.Controls.Add(this.panel27);
            this.panelZones5.Controls.Add(this.panel36);
            this.panelZones5.Controls.Add(this.panel52);
            this.panelZones5.Controls.Add(this.panel68);
            this.panelZones5.Controls.Add(this.panel73);
            this.panelZones5.Controls.Add(this.panel80);
            this.panelZones5.Controls.Add(this.panel87);
            this.panelZones5.Controls.Add(this.panel95);
            this.panelZones5.Controls.Add(this.panel151);
            this.panelZones5.Controls.Add(this.panel154);
            this.panelZones5.Controls.Add(this.panel104);
            this.panelZones5.Controls.Add(this.panel113);
            this.panelZones5.Controls.Add(this.panel122);
            this.panelZones5.Controls.Add(this.panel131);
            this.panelZones5.Controls.Add(this.panel139);
            this.panelZones5.Controls.Add(this.panel142);
            this.panelZones5.Controls.Add(this.panel145);
            this.panelZones5.Controls.Add(this.panel148);
            this.panelZones5.Controls.Add(this.buttonLegend);
            this.panelZones5.Controls.Add(this.panel115);
            this.panelZones5.Controls.Add(this.panel118);
            this.panelZones5.Controls.Add(this.panel121);
            this.panelZones5.Controls.Add(this.panel124);
            this.panelZones5.Controls.Add(this.panel127);
            this.panelZones5.Controls.Add(this.panel130);
            this.panelZones5.Controls.Add(this.panel133);
            this.panelZones5.Controls.Add(this.panel136);
            this.panelZones5.Controls.Add(this.panel91);
            this.panelZones5.Controls.Add(this.panel94);
            this.panelZones5.Controls.Add(this.panel97);
            this.panelZones5.Controls.Add(this.panel100);
            this.panelZones5.Controls.Add(this.panel103);
            this.panelZones5.Controls.Add(this.panel106);
            this.panelZones5.Controls.Add(this.panel109);
            this.panelZones5.Controls.Add(this.panel112);
            this.panelZones5.Controls.Add(this.panel29);
            this.panelZones5.Controls.Add(this.panel32);
            this.panelZones5.Controls.Add(this.panel35);
            this.panelZones5.Controls.Add(this.panel62);
            this.panelZones5.Controls.Add(this.panel70);
            this.panelZones5.Controls.Add(this.panel79);
            this.panelZones5.Controls.Add(this.panel82);
            this.panelZones5.Controls.Add(this.panel88);
            this.panelZones5.Controls.Add(this.panel26);
            this.panelZones5.Controls.Add(this.panel23);
            this.panelZones5.Controls.Add(this.panel19);
            this.panelZones5.Controls.Add(this.panel15);
            this.panelZones5.Controls.Add(this.panel10);
            this.panelZones5.Controls.Add(this.panel7);
            this.panelZones5.Controls.Add(this.panel4);
            this.panelZones5.Controls.Add(this.panel22);
            resources.ApplyResources(this.panelZones5, "panelZones5");
            this.panelZones5.Name = "panelZones5";
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.panelDetector50);
            this.panel27.Controls.Add(this.panel33);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // panelDetector50
            // 
            resources.ApplyResources(this.panelDetector50, "panelDetector50");
            this.panelDetector50.Name = "panelDetector50";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label34);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.panelDetector49);
            this.panel36.Controls.Add(this.panel39);
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // panelDetector49
            // 
            resources.ApplyResources(this.panelDetector49, "panelDetector49");
            this.panelDetector49.Name = "panelDetector49";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label35);
            resources.ApplyResources(this.panel39, "panel39");
            this.panel39.Name = "panel39";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // panel52
            // 
            this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel52.Controls.Add(this.panelDetector48);
            this.panel52.Controls.Add(this.panel67);
            resources.ApplyResources(this.panel52, "panel52");
            this.panel52.Name = "panel52";
            // 
            // panelDetector48
            // 
            resources.ApplyResources(this.panelDetector48, "panelDetector48");
            this.panelDetector48.Name = "panelDetector48";
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.label43);
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.Name = "panel67";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // panel68
            // 
            this.panel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel68.Controls.Add(this.panelDetector47);
            this.panel68.Controls.Add(this.panel72);
            resources.ApplyResources(this.panel68, "panel68");
            this.panel68.Name = "panel68";
            // 
            // panelDetector47
            // 
            resources.ApplyResources(this.panelDetector47, "panelDetector47");
            this.panelDetector47.Name = "panelDetector47";
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.label44);
            resources.ApplyResources(this.panel72, "panel72");
            this.panel72.Name = "panel72";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // panel73
            // 
            this.panel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel73.Controls.Add(this.panelDetector46);
            this.panel73.Controls.Add(this.panel75);
            resources.ApplyResources(this.panel73, "panel73");
            this.panel73.Name = "panel73";
            // 
            // panelDetector46
            // 
            resources.ApplyResources(this.panelDetector46, "panelDetector46");
            this.panelDetector46.Name = "panelDetector46";
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.label45);
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Name = "panel75";
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // panel80
            // 
            this.panel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel80.Controls.Add(this.panelDetector45);
            this.panel80.Controls.Add(this.panel85);
            resources.ApplyResources(this.panel80, "panel80");
            this.panel80.Name = "panel80";
            // 
            // panelDetector45
            // 
            resources.ApplyResources(this.panelDetector45, "panelDetector45");
            this.panelDetector45.Name = "panelDetector45";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.label46);
            resources.ApplyResources(this.panel85, "panel85");
            this.panel85.Name = "panel85";
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // panel87
            // 
            this.panel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel87.Controls.Add(this.panelDetector44);
            this.panel87.Controls.Add(this.panel92);
            resources.ApplyResources(this.panel87, "panel87");
            this.panel87.Name = "panel87";
            // 
            // panelDetector44
            // 
            resources.ApplyResources(this.panelDetector44, "panelDetector44");
            this.panelDetector44.Name = "panelDetector44";
            // 
            // panel92
            // 
            this.panel92.Controls.Add(this.label47);
            resources.ApplyResources(this.panel92, "panel92");
            this.panel92.Name = "panel92";
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // panel95
            // 
            this.panel95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel95.Controls.Add(this.panelDetector43);
            this.panel95.Controls.Add(this.panel101);
            resources.ApplyResources(this.panel95, "panel95");
            this.panel95.Name = "panel95";
            // 
            // panelDetector43
            // 
            resources.ApplyResources(this.panelDetector43, "panelDetector43");
            this.panelDetector43.Name = "panelDetector43";
            // 
            // panel101
            // 
            this.panel101.Controls.Add(this.label48);
            resources.ApplyResources(this.panel101, "panel101");
            this.panel101.Name = "panel101";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // panel151
            // 
            this.panel151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel151.Controls.Add(this.panelDetector42);
            this.panel151.Controls.Add(this.panel153);
            resources.ApplyResources(this.panel151, "panel151");
            this.panel151.Name = "panel151";
            // 
            // panelDetector42
            // 
            resources.ApplyResources(this.panelDetector42, "panelDetector42");
            this.panelDetector42.Name = "panelDetector42";
            // 
            // panel153
            // 
            this.panel153.Controls.Add(this.label57);
            resources.ApplyResources(this.panel153, "panel153");
            this.panel153.Name = "panel153";
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // panel154
            // 
            this.panel154.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel154.Controls.Add(this.panelDetector41);
            this.panel154.Controls.Add(this.panel156);
            resources.ApplyResources(this.panel154, "panel154");
            this.panel154.Name = "panel154";
            // 
            // panelDetector41
            // 
            resources.ApplyResources(this.panelDetector41, "panelDetector41");
            this.panelDetector41.Name = "panelDetector41";
            // 
            // panel156
            // 
            this.panel156.Controls.Add(this.label58);
            resources.ApplyResources(this.panel156, "panel156");
            this.panel156.Name = "panel156";
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // panel104
            // 
            this.panel104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel104.Controls.Add(this.panelDetector40);
            this.panel104.Controls.Add(this.panel110);
            resources.ApplyResources(this.panel104, "panel104");
            this.panel104.Name = "panel104";
            // 
            // panelDetector40
            // 
            resources.ApplyResources(this.panelDetector40, "panelDetector40");
            this.panelDetector40.Name = "panelDetector40";
            // 
            // panel110
            // 
            this.panel110.Controls.Add(this.label49);
            resources.ApplyResources(this.panel110, "panel110");
            this.panel110.Name = "panel110";
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // panel113
            // 
            this.panel113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel113.Controls.Add(this.panelDetector39);
            this.panel113.Controls.Add(this.panel119);
            resources.ApplyResources(this.panel113, "panel113");
            this.panel113.Name = "panel113";
            // 
            // panelDetector39
            // 
            resources.ApplyResources(this.panelDetector39, "panelDetector39");
            this.panelDetector39.Name = "panelDetector39";
            // 
            // panel119
            // 
            this.panel119.Controls.Add(this.label50);
            resources.ApplyResources(this.panel119, "panel119");
            this.panel119.Name = "panel119";
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // panel122
            // 
            this.panel122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel122.Controls.Add(this.panelDetector38);
            this.panel122.Controls.Add(this.panel128);
            resources.ApplyResources(this.panel122, "panel122");
            this.panel122.Name = "panel122";
            // 
            // panelDetector38
            // 
            resources.ApplyResources(this.panelDetector38, "panelDetector38");
            this.panelDetector38.Name = "panelDetector38";
            // 
            // panel128
            // 
            this.panel128.Controls.Add(this.label51);
            resources.ApplyResources(this.panel128, "panel128");
            this.panel128.Name = "panel128";
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // panel131
            // 
            this.panel131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel131.Controls.Add(this.panelDetector37);
            this.panel131.Controls.Add(this.panel137);
            resources.ApplyResources(this.panel131, "panel131");
            this.panel131.Name = "panel131";
            // 
            // panelDetector37
            // 
            resources.ApplyResources(this.panelDetector37, "panelDetector37");
            this.panelDetector37.Name = "panelDetector37";
            // 
            // panel137
            // 
            this.panel137.Controls.Add(this.label52);
            resources.ApplyResources(this.panel137, "panel137");
            this.panel137.Name = "panel137";
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel139
            // 
            this.panel139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel139.Controls.Add(this.panelDetector36);
            this.panel139.Controls.Add(this.panel141);
            resources.ApplyResources(this.panel139, "panel139");
            this.panel139.Name = "panel139";
            // 
            // panelDetector36
            // 
            resources.ApplyResources(this.panelDetector36, "panelDetector36");
            this.panelDetector36.Name = "panelDetector36";
            // 
            // panel141
            // 
            this.panel141.Controls.Add(this.label53);
            resources.ApplyResources(this.panel141, "panel141");
            this.panel141.Name = "panel141";
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // panel142
            // 
            this.panel142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel142.Controls.Add(this.panelDetector35);
            this.panel142.Controls.Add(this.panel144);
            resources.ApplyResources(this.panel142, "panel142");
            this.panel142.Name = "panel142";
            // 
            // panelDetector35
            // 
            resources.ApplyResources(this.panelDetector35, "panelDetector35");
            this.panelDetector35.Name = "panelDetector35";
            // 
            // panel144
            // 
            this.panel144.Controls.Add(this.label54);
            resources.ApplyResources(this.panel144, "panel144");
            this.panel144.Name = "panel144";
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // panel145
            // 
            this.panel145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel145.Controls.Add(this.panelDetector34);
            this.panel145.Controls.Add(this.panel147);
            resources.ApplyResources(this.panel145, "panel145");
            this.panel145.Name = "panel145";
            // 
            // panelDetector34
            // 
            resources.ApplyResources(this.panelDetector34, "panelDetector34");
            this.panelDetector34.Name = "panelDetector34";
            // 
            // panel147
            // 
            this.panel147.Controls.Add(this.label55);
            resources.ApplyResources(this.panel147, "panel147");
            this.panel147.Name = "panel147";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // panel148
            // 
            this.panel148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel148.Controls.Add(this.panelDetector33);
            this.panel148.Controls.Add(this.panel150);
            resources.ApplyResources(this.panel148, "panel148");
            this.panel148.Name = "panel148";
            // 
            // panelDetector33
            // 
            resources.ApplyResources(this.panelDetector33, "panelDetector33");
            this.panelDetector33.Name = "panelDetector33";
            // 
            // panel150
            // 
            this.panel150.Controls.Add(this.label56);
            resources.ApplyResources(this.panel150, "panel150");
            this.panel150.Name = "panel150";
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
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
            // panelZones3
            // 
            this.panelZones3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panelZones3.Controls.Add(this.label25);
            resources.ApplyResources(this.panelZones3, "panelZones3");
            this.panelZones3.Name = "panelZones3";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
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
            this.contextMenuStripZoneBypass.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel83.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelClock1.ResumeLayout(false);
            this.panelClock2.ResumeLayout(false);
            this.panelClock4.ResumeLayout(false);
            this.panelClock4.PerformLayout();
            this.panelClock3.ResumeLayout(false);
            this.panelClock3.PerformLayout();
            this.panelActions1.ResumeLayout(false);
            this.panelActions2.ResumeLayout(false);
            this.panelActions4.ResumeLayout(false);
            this.panelActions4.PerformLayout();
            this.panelActions3.ResumeLayout(false);
            this.panelActions3.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel63.ResumeLayout(false);
            this.panel63.PerformLayout();
            this.panelMiddle.ResumeLayout(false);
            this.panelOutputs1.ResumeLayout(false);
            this.panelOutputs2.ResumeLayout(false);
            this.panelOutputs4.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            this.panelOutputs3.ResumeLayout(false);
            this.panelOutputs3.PerformLayout();
            this.panelPartitions2.ResumeLayout(false);
            this.panelPartitions4.ResumeLayout(false);
            this.panelPartitions4.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panelPartitions3.ResumeLayout(false);
            this.panelPartitions3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelZones2.ResumeLayout(false);
            this.panelZones4.ResumeLayout(false);
            this.panelZones5.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            this.panel75.ResumeLayout(false);
            this.panel80.ResumeLayout(false);
            this.panel85.ResumeLayout(false);
            this.panel87.ResumeLayout(false);
            this.panel92.ResumeLayout(false);
            this.panel95.ResumeLayout(false);
            this.panel101.ResumeLayout(false);
            this.panel151.ResumeLayout(false);
            this.panel153.ResumeLayout(false);
            this.panel154.ResumeLayout(false);
            this.panel156.ResumeLayout(false);
            this.panel104.ResumeLayout(false);
            this.panel110.ResumeLayout(false);
            this.panel113.ResumeLayout(false);
            this.panel119.ResumeLayout(false);
            this.panel122.ResumeLayout(false);
            this.panel128.ResumeLayout(false);
            this.panel131.ResumeLayout(false);
            this.panel137.ResumeLayout(false);
            this.panel139.ResumeLayout(false);
            this.panel141.ResumeLayout(false);
            this.panel142.ResumeLayout(false);
            this.panel144.ResumeLayout(false);
            this.panel145.ResumeLayout(false);
            this.panel147.ResumeLayout(false);
            this.panel148.ResumeLayout(false);
            this.panel150.ResumeLayout(false);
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
            this.panelZones3.ResumeLayout(false);
            this.panelZones3.PerformLayout();
            this.contextMenuStripPartitionArmDisarm.ResumeLayout(false);
            this.contextMenuStripUOActivate.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
