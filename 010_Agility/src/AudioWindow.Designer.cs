using System.Diagnostics.CodeAnalysis;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;

namespace Agility
{
    partial class AudioWindow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewMessagesIndexColumn = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnLabel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvEmbeddedColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvEmbeddedColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvEmbeddedColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvEmbeddedColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.checkBoxNoMovment = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxWalkTest = new System.Windows.Forms.CheckBox();
            this.checkBoxMiscellaneous = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxOutputOnOff = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoArm = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryExit = new System.Windows.Forms.CheckBox();
            this.checkBoxDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxStayArm = new System.Windows.Forms.CheckBox();
            this.checkBoxAwayArm = new System.Windows.Forms.CheckBox();
            this.checkBoxTamperAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEnvironmentAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxPanicAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEmergency = new System.Windows.Forms.CheckBox();
            this.checkBoxFireAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxIntruderAlarm = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.glacialListViewMessages = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playCellGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playRowGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxLanguages = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxAudioSelector = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel21.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel44.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Name = "panel1";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.panel21);
            this.panel14.Controls.Add(this.label2);
            this.panel14.Name = "panel14";
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Controls.Add(this.checkBoxNoMovment);
            this.panel21.Controls.Add(this.checkBoxWalkTest);
            this.panel21.Controls.Add(this.checkBoxMiscellaneous);
            this.panel21.Controls.Add(this.checkBoxAudibleStatus);
            this.panel21.Controls.Add(this.checkBoxOutputOnOff);
            this.panel21.Controls.Add(this.checkBoxAutoArm);
            this.panel21.Controls.Add(this.checkBoxEntryExit);
            this.panel21.Controls.Add(this.checkBoxDisarm);
            this.panel21.Controls.Add(this.checkBoxStayArm);
            this.panel21.Controls.Add(this.checkBoxAwayArm);
            this.panel21.Controls.Add(this.checkBoxTamperAlarm);
            this.panel21.Controls.Add(this.checkBoxEnvironmentAlarm);
            this.panel21.Controls.Add(this.checkBoxPanicAlarm);
            this.panel21.Controls.Add(this.checkBoxEmergency);
            this.panel21.Controls.Add(this.checkBoxFireAlarm);
            this.panel21.Controls.Add(this.checkBoxIntruderAlarm);
            this.panel21.Name = "panel21";
            // 
            // checkBoxNoMovment
            // 
            resources.ApplyResources(this.checkBoxNoMovment, "checkBoxNoMovment");
            this.checkBoxNoMovment.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxNoMovment.Name = "checkBoxNoMovment";
            this.checkBoxNoMovment.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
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
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // checkBoxWalkTest
            // 
            resources.ApplyResources(this.checkBoxWalkTest, "checkBoxWalkTest");
            this.checkBoxWalkTest.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxWalkTest.Name = "checkBoxWalkTest";
            this.checkBoxWalkTest.UseVisualStyleBackColor = true;
            // 
            // checkBoxMiscellaneous
            // 
            resources.ApplyResources(this.checkBoxMiscellaneous, "checkBoxMiscellaneous");
            this.checkBoxMiscellaneous.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMiscellaneous.Name = "checkBoxMiscellaneous";
            this.checkBoxMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleStatus
            // 
            resources.ApplyResources(this.checkBoxAudibleStatus, "checkBoxAudibleStatus");
            this.checkBoxAudibleStatus.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleStatus.Name = "checkBoxAudibleStatus";
            this.checkBoxAudibleStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxOutputOnOff
            // 
            resources.ApplyResources(this.checkBoxOutputOnOff, "checkBoxOutputOnOff");
            this.checkBoxOutputOnOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOutputOnOff.Name = "checkBoxOutputOnOff";
            this.checkBoxOutputOnOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoArm
            // 
            resources.ApplyResources(this.checkBoxAutoArm, "checkBoxAutoArm");
            this.checkBoxAutoArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoArm.Name = "checkBoxAutoArm";
            this.checkBoxAutoArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryExit
            // 
            resources.ApplyResources(this.checkBoxEntryExit, "checkBoxEntryExit");
            this.checkBoxEntryExit.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryExit.Name = "checkBoxEntryExit";
            this.checkBoxEntryExit.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarm
            // 
            resources.ApplyResources(this.checkBoxDisarm, "checkBoxDisarm");
            this.checkBoxDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarm.Name = "checkBoxDisarm";
            this.checkBoxDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxStayArm
            // 
            resources.ApplyResources(this.checkBoxStayArm, "checkBoxStayArm");
            this.checkBoxStayArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxStayArm.Name = "checkBoxStayArm";
            this.checkBoxStayArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxAwayArm
            // 
            resources.ApplyResources(this.checkBoxAwayArm, "checkBoxAwayArm");
            this.checkBoxAwayArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAwayArm.Name = "checkBoxAwayArm";
            this.checkBoxAwayArm.UseVisualStyleBackColor = true;
            // 
            // checkBoxTamperAlarm
            // 
            resources.ApplyResources(this.checkBoxTamperAlarm, "checkBoxTamperAlarm");
            this.checkBoxTamperAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTamperAlarm.Name = "checkBoxTamperAlarm";
            this.checkBoxTamperAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnvironmentAlarm
            // 
            resources.ApplyResources(this.checkBoxEnvironmentAlarm, "checkBoxEnvironmentAlarm");
            this.checkBoxEnvironmentAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEnvironmentAlarm.Name = "checkBoxEnvironmentAlarm";
            this.checkBoxEnvironmentAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxPanicAlarm
            // 
            resources.ApplyResources(this.checkBoxPanicAlarm, "checkBoxPanicAlarm");
            this.checkBoxPanicAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPanicAlarm.Name = "checkBoxPanicAlarm";
            this.checkBoxPanicAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmergency
            // 
            resources.ApplyResources(this.checkBoxEmergency, "checkBoxEmergency");
            this.checkBoxEmergency.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEmergency.Name = "checkBoxEmergency";
            this.checkBoxEmergency.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarm
            // 
            resources.ApplyResources(this.checkBoxFireAlarm, "checkBoxFireAlarm");
            this.checkBoxFireAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarm.Name = "checkBoxFireAlarm";
            this.checkBoxFireAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxIntruderAlarm
            // 
            resources.ApplyResources(this.checkBoxIntruderAlarm, "checkBoxIntruderAlarm");
            this.checkBoxIntruderAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIntruderAlarm.Name = "checkBoxIntruderAlarm";
            this.checkBoxIntruderAlarm.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Name = "panel3";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.panel44);
            this.panel6.Controls.Add(this.comboBoxLanguages);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.comboBoxAudioSelector);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Name = "panel6";
            // 
            // panel44
            // 
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Controls.Add(this.glacialListViewMessages);
            this.panel44.Name = "panel44";
            // 
            // glacialListViewMessages
            // 
            resources.ApplyResources(this.glacialListViewMessages, "glacialListViewMessages");
            this.glacialListViewMessages.ActivateRowHeader = false;
            this.glacialListViewMessages.ActiveCellSelection = true;
            this.glacialListViewMessages.AllowReadonlyColumnSelection = false;
            this.glacialListViewMessages.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewMessages.AlternatingColors = true;
            this.glacialListViewMessages.AutoHeight = true;
            this.glacialListViewMessages.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glacialListViewMessagesIndexColumn.ImageIndex = -1;
            glacialListViewMessagesIndexColumn.Name = "glvColumn1";
            resources.ApplyResources(glacialListViewMessagesIndexColumn, "glvColumn1");
            glacialListViewMessagesIndexColumn.Width = 45;
            glvColumnLabel.ImageIndex = -1;
            glvColumnLabel.Name = "glvColumn2";
            resources.ApplyResources(glvColumnLabel, "glvColumn2");
            glvColumnLabel.Width = 120;
            glvEmbeddedColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvEmbeddedColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvEmbeddedColumn2.ImageIndex = -1;
            glvEmbeddedColumn2.Name = "glvColumn3";
            resources.ApplyResources(glvEmbeddedColumn2, "glvColumn3");
            glvEmbeddedColumn2.Width = 140;
            glvEmbeddedColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvEmbeddedColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvEmbeddedColumn3.ImageIndex = -1;
            glvEmbeddedColumn3.Name = "glvColumn4";
            resources.ApplyResources(glvEmbeddedColumn3, "glvColumn4");
            glvEmbeddedColumn3.Width = 140;
            glvEmbeddedColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvEmbeddedColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvEmbeddedColumn4.ImageIndex = -1;
            glvEmbeddedColumn4.Name = "glvColumn5";
            resources.ApplyResources(glvEmbeddedColumn4, "glvColumn5");
            glvEmbeddedColumn4.Width = 140;
            glvEmbeddedColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvEmbeddedColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            glvEmbeddedColumn5.ImageIndex = -1;
            glvEmbeddedColumn5.Name = "glvColumn6";
            resources.ApplyResources(glvEmbeddedColumn5, "glvColumn6");
            glvEmbeddedColumn5.Width = 179;
            this.glacialListViewMessages.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glacialListViewMessagesIndexColumn,
            glvColumnLabel,
            glvEmbeddedColumn2,
            glvEmbeddedColumn3,
            glvEmbeddedColumn4,
            glvEmbeddedColumn5});
            this.glacialListViewMessages.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMessages.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewMessages.DrawSortArrows = false;
            this.glacialListViewMessages.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewMessages.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewMessages.HeaderHeight = 21;
            this.glacialListViewMessages.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewMessages.Name = "glacialListViewMessages";
            this.glacialListViewMessages.ReadOnly = false;
            this.glacialListViewMessages.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewMessages.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewMessages.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewMessages.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewMessages.ShowFocusRect = false;
            this.glacialListViewMessages.SnapLastColumn = true;
            this.glacialListViewMessages.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewMessages.WordWrap = true;
            this.glacialListViewMessages.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMessages.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMessages.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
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
            this.copyTextGridBasedtoolStripMenuItem,
            this.playCellGridBasedtoolStripMenuItem,
            this.playRowGridBasedtoolStripMenuItem});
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
            // playCellGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.playCellGridBasedtoolStripMenuItem, "playCellGridBasedtoolStripMenuItem");
            this.playCellGridBasedtoolStripMenuItem.Name = "playCellGridBasedtoolStripMenuItem";
            this.playCellGridBasedtoolStripMenuItem.Tag = "Cell";
            // 
            // playRowGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.playRowGridBasedtoolStripMenuItem, "playRowGridBasedtoolStripMenuItem");
            this.playRowGridBasedtoolStripMenuItem.Name = "playRowGridBasedtoolStripMenuItem";
            this.playRowGridBasedtoolStripMenuItem.Tag = "Row";
            // 
            // comboBoxLanguages
            // 
            resources.ApplyResources(this.comboBoxLanguages, "comboBoxLanguages");
            this.comboBoxLanguages.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxLanguages.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguages.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxLanguages.FormattingEnabled = true;
            this.comboBoxLanguages.Name = "comboBoxLanguages";
            this.comboBoxLanguages.Sorted = true;
            this.comboBoxLanguages.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguages_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxAudioSelector
            // 
            resources.ApplyResources(this.comboBoxAudioSelector, "comboBoxAudioSelector");
            this.comboBoxAudioSelector.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxAudioSelector.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAudioSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioSelector.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxAudioSelector.FormattingEnabled = true;
            this.comboBoxAudioSelector.Items.AddRange(new object[] {
            resources.GetString("comboBoxAudioSelector.Items"),
            resources.GetString("comboBoxAudioSelector.Items1"),
            resources.GetString("comboBoxAudioSelector.Items2"),
            resources.GetString("comboBoxAudioSelector.Items3"),
            resources.GetString("comboBoxAudioSelector.Items4")});
            this.comboBoxAudioSelector.Name = "comboBoxAudioSelector";
            this.comboBoxAudioSelector.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectMessages_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label1.Name = "label1";
            // 
            // AudioWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "AudioWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.CheckBox checkBoxNoMovment;
        private System.Windows.Forms.CheckBox checkBoxWalkTest;
        private System.Windows.Forms.CheckBox checkBoxAudibleStatus;
        private System.Windows.Forms.CheckBox checkBoxOutputOnOff;
        private System.Windows.Forms.CheckBox checkBoxAutoArm;
        private System.Windows.Forms.CheckBox checkBoxEntryExit;
        private System.Windows.Forms.CheckBox checkBoxDisarm;
        private System.Windows.Forms.CheckBox checkBoxStayArm;
        private System.Windows.Forms.CheckBox checkBoxAwayArm;
        private System.Windows.Forms.CheckBox checkBoxTamperAlarm;
        private System.Windows.Forms.CheckBox checkBoxEnvironmentAlarm;
        private System.Windows.Forms.CheckBox checkBoxPanicAlarm;
        private System.Windows.Forms.CheckBox checkBoxEmergency;
        private System.Windows.Forms.CheckBox checkBoxFireAlarm;
        private System.Windows.Forms.CheckBox checkBoxIntruderAlarm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox comboBoxAudioSelector;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel44;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMessages;
        private System.Windows.Forms.CheckBox checkBoxMiscellaneous;
        private System.Windows.Forms.ComboBox comboBoxLanguages;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.ToolStripMenuItem playCellGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playRowGridBasedtoolStripMenuItem;

    }
}
