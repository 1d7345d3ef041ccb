using System.Collections.Generic;
namespace WiCommPro {
    partial class AdvancedSystemParameterWindow {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.TabPage tabPageEN50131;
        private System.Windows.Forms.TabPage tabPageUKDD243;
        private System.Windows.Forms.CheckBox checkBoxExitAlarm;
        private System.Windows.Forms.CheckBox checkBoxOverrideTrouble;
        private System.Windows.Forms.CheckBox checkBoxEntryDisarm;
        private System.Windows.Forms.CheckBox checkBoxRouteDisable;
        private System.Windows.Forms.CheckBox checkBoxEntryDisable;
        private System.Windows.Forms.CheckBox checkBoxSirenPreAlrm;
        private System.Windows.Forms.CheckBox checkBoxLowBatteryArm;
        private System.Windows.Forms.CheckBox checkBox24HourBypass;
        private System.Windows.Forms.CheckBox checkBoxInstallerTamper;
        private System.Windows.Forms.CheckBox checkBoxSummerWinter;
        private System.Windows.Forms.CheckBox checkBoxGlobalFollower;
        private System.Windows.Forms.CheckBox checkBoxPartitionArea;
        private System.Windows.Forms.CheckBox checkBox20MinuteSignal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox checkBoxIMQ;
        private System.Windows.Forms.CheckBox checkBoxFireAlarmPattern;
        private System.Windows.Forms.CheckBox checkBoxBell3010;
        private System.Windows.Forms.CheckBox checkBoxTechnicianReset;
        private System.Windows.Forms.CheckBox checkBoxTechnicianTamper;
        private System.Windows.Forms.CheckBox checkBoxAttenuation;
        private System.Windows.Forms.CheckBox checkBoxEntryAlarm;
        private System.Windows.Forms.CheckBox checkBoxRestoreTroubles;
        private System.Windows.Forms.CheckBox checkBoxMandatoryEvents;
        private System.Windows.Forms.CheckBox checkBoxRestoreAlarm;
        private System.Windows.Forms.CheckBox checkBoxAuthrizationInstaller;
        private System.Windows.Forms.CheckBox checkBoxKeySwitchLock;
        private System.Windows.Forms.CheckBox checkBoxInstallerConfirmation;
        private System.Windows.Forms.CheckBox checkBoxBypassExitEntry;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageCP01;
        private System.Windows.Forms.CheckBox checkBox3MinuteBypass;
        private System.Windows.Forms.CheckBox checkBoxExitError;
        private System.Windows.Forms.CheckBox checkBoxAutoStay;
        private System.Windows.Forms.CheckBox checkBoxExitReset;
        private System.Windows.Forms.CheckBox checkBoxBypassUniqueCode;
        private System.Windows.Forms.CheckBox checkBoxSilentRemoteInstall;
        private System.Windows.Forms.CheckBox checkBoxAntiMaskTamper;
        private System.Windows.Forms.CheckBox checkBoxPowerManagement;
        private System.Windows.Forms.CheckBox checkBoxPresenceEventLogNotification;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            _parent_ui.PopulateFinished -= OnParentPopulateFinished;
            _parent_ui.PostFinished -= OnParentPostFinished;

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSystemParameterWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxPresenceEventLogNotification = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxPowerManagement = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiMaskTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxSilentRemoteInstall = new System.Windows.Forms.CheckBox();
            this.checkBoxBypassUniqueCode = new System.Windows.Forms.CheckBox();
            this.checkBoxIMQ = new System.Windows.Forms.CheckBox();
            this.checkBoxFireAlarmPattern = new System.Windows.Forms.CheckBox();
            this.checkBoxBell3010 = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianReset = new System.Windows.Forms.CheckBox();
            this.checkBoxTechnicianTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxPartitionArea = new System.Windows.Forms.CheckBox();
            this.checkBoxLowBatteryArm = new System.Windows.Forms.CheckBox();
            this.checkBox24HourBypass = new System.Windows.Forms.CheckBox();
            this.checkBoxSirenPreAlrm = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerTamper = new System.Windows.Forms.CheckBox();
            this.checkBoxGlobalFollower = new System.Windows.Forms.CheckBox();
            this.checkBoxSummerWinter = new System.Windows.Forms.CheckBox();
            this.tabPageEN50131 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxAttenuation = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreTroubles = new System.Windows.Forms.CheckBox();
            this.checkBoxMandatoryEvents = new System.Windows.Forms.CheckBox();
            this.checkBoxRestoreAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxAuthrizationInstaller = new System.Windows.Forms.CheckBox();
            this.checkBoxExitAlarm = new System.Windows.Forms.CheckBox();
            this.checkBox20MinuteSignal = new System.Windows.Forms.CheckBox();
            this.checkBoxOverrideTrouble = new System.Windows.Forms.CheckBox();
            this.tabPageUKDD243 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBoxKeySwitchLock = new System.Windows.Forms.CheckBox();
            this.checkBoxInstallerConfirmation = new System.Windows.Forms.CheckBox();
            this.checkBoxBypassExitEntry = new System.Windows.Forms.CheckBox();
            this.checkBoxRouteDisable = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisarm = new System.Windows.Forms.CheckBox();
            this.checkBoxEntryDisable = new System.Windows.Forms.CheckBox();
            this.tabPageCP01 = new System.Windows.Forms.TabPage();
            this.checkBox3MinuteBypass = new System.Windows.Forms.CheckBox();
            this.checkBoxExitError = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoStay = new System.Windows.Forms.CheckBox();
            this.checkBoxExitReset = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.tabPageEN50131.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPageUKDD243.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPageCP01.SuspendLayout();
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
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Controls.Add(this.tabPageEN50131);
            this.tabControl1.Controls.Add(this.tabPageUKDD243);
            this.tabControl1.Controls.Add(this.tabPageCP01);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageAdvanced
            // 
            resources.ApplyResources(this.tabPageAdvanced, "tabPageAdvanced");
            this.tabPageAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageAdvanced.Controls.Add(this.panel3);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Tag = "@AGL:G3";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.checkBoxPresenceEventLogNotification);
            this.panel3.Controls.Add(this.checkBoxPowerManagement);
            this.panel3.Controls.Add(this.checkBoxAntiMaskTamper);
            this.panel3.Controls.Add(this.checkBoxSilentRemoteInstall);
            this.panel3.Controls.Add(this.checkBoxBypassUniqueCode);
            this.panel3.Controls.Add(this.checkBoxIMQ);
            this.panel3.Controls.Add(this.checkBoxFireAlarmPattern);
            this.panel3.Controls.Add(this.checkBoxBell3010);
            this.panel3.Controls.Add(this.checkBoxTechnicianReset);
            this.panel3.Controls.Add(this.checkBoxTechnicianTamper);
            this.panel3.Controls.Add(this.checkBoxPartitionArea);
            this.panel3.Controls.Add(this.checkBoxLowBatteryArm);
            this.panel3.Controls.Add(this.checkBox24HourBypass);
            this.panel3.Controls.Add(this.checkBoxSirenPreAlrm);
            this.panel3.Controls.Add(this.checkBoxInstallerTamper);
            this.panel3.Controls.Add(this.checkBoxGlobalFollower);
            this.panel3.Controls.Add(this.checkBoxSummerWinter);
            this.panel3.Name = "panel3";
            // 
            // checkBoxPresenceEventLogNotification
            // 
            resources.ApplyResources(this.checkBoxPresenceEventLogNotification, "checkBoxPresenceEventLogNotification");
            this.checkBoxPresenceEventLogNotification.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPresenceEventLogNotification.Name = "checkBoxPresenceEventLogNotification";
            this.checkBoxPresenceEventLogNotification.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // checkBoxPowerManagement
            // 
            resources.ApplyResources(this.checkBoxPowerManagement, "checkBoxPowerManagement");
            this.checkBoxPowerManagement.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPowerManagement.Name = "checkBoxPowerManagement";
            this.checkBoxPowerManagement.UseVisualStyleBackColor = true;
            // 
            // checkBoxAntiMaskTamper
            // 
            resources.ApplyResources(this.checkBoxAntiMaskTamper, "checkBoxAntiMaskTamper");
            this.checkBoxAntiMaskTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAntiMaskTamper.Name = "checkBoxAntiMaskTamper";
            this.checkBoxAntiMaskTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxSilentRemoteInstall
            // 
            resources.ApplyResources(this.checkBoxSilentRemoteInstall, "checkBoxSilentRemoteInstall");
            this.checkBoxSilentRemoteInstall.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSilentRemoteInstall.Name = "checkBoxSilentRemoteInstall";
            this.checkBoxSilentRemoteInstall.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassUniqueCode
            // 
            resources.ApplyResources(this.checkBoxBypassUniqueCode, "checkBoxBypassUniqueCode");
            this.checkBoxBypassUniqueCode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassUniqueCode.Name = "checkBoxBypassUniqueCode";
            this.checkBoxBypassUniqueCode.UseVisualStyleBackColor = true;
            // 
            // checkBoxIMQ
            // 
            resources.ApplyResources(this.checkBoxIMQ, "checkBoxIMQ");
            this.checkBoxIMQ.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxIMQ.Name = "checkBoxIMQ";
            this.checkBoxIMQ.UseVisualStyleBackColor = true;
            // 
            // checkBoxFireAlarmPattern
            // 
            resources.ApplyResources(this.checkBoxFireAlarmPattern, "checkBoxFireAlarmPattern");
            this.checkBoxFireAlarmPattern.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxFireAlarmPattern.Name = "checkBoxFireAlarmPattern";
            this.checkBoxFireAlarmPattern.UseVisualStyleBackColor = true;
            // 
            // checkBoxBell3010
            // 
            resources.ApplyResources(this.checkBoxBell3010, "checkBoxBell3010");
            this.checkBoxBell3010.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBell3010.Name = "checkBoxBell3010";
            this.checkBoxBell3010.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianReset
            // 
            resources.ApplyResources(this.checkBoxTechnicianReset, "checkBoxTechnicianReset");
            this.checkBoxTechnicianReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianReset.Name = "checkBoxTechnicianReset";
            this.checkBoxTechnicianReset.UseVisualStyleBackColor = true;
            // 
            // checkBoxTechnicianTamper
            // 
            resources.ApplyResources(this.checkBoxTechnicianTamper, "checkBoxTechnicianTamper");
            this.checkBoxTechnicianTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxTechnicianTamper.Name = "checkBoxTechnicianTamper";
            this.checkBoxTechnicianTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxPartitionArea
            // 
            resources.ApplyResources(this.checkBoxPartitionArea, "checkBoxPartitionArea");
            this.checkBoxPartitionArea.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPartitionArea.Name = "checkBoxPartitionArea";
            this.checkBoxPartitionArea.UseVisualStyleBackColor = true;
            // 
            // checkBoxLowBatteryArm
            // 
            resources.ApplyResources(this.checkBoxLowBatteryArm, "checkBoxLowBatteryArm");
            this.checkBoxLowBatteryArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxLowBatteryArm.Name = "checkBoxLowBatteryArm";
            this.checkBoxLowBatteryArm.UseVisualStyleBackColor = true;
            // 
            // checkBox24HourBypass
            // 
            resources.ApplyResources(this.checkBox24HourBypass, "checkBox24HourBypass");
            this.checkBox24HourBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox24HourBypass.Name = "checkBox24HourBypass";
            this.checkBox24HourBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxSirenPreAlrm
            // 
            resources.ApplyResources(this.checkBoxSirenPreAlrm, "checkBoxSirenPreAlrm");
            this.checkBoxSirenPreAlrm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSirenPreAlrm.Name = "checkBoxSirenPreAlrm";
            this.checkBoxSirenPreAlrm.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerTamper
            // 
            resources.ApplyResources(this.checkBoxInstallerTamper, "checkBoxInstallerTamper");
            this.checkBoxInstallerTamper.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerTamper.Name = "checkBoxInstallerTamper";
            this.checkBoxInstallerTamper.UseVisualStyleBackColor = true;
            // 
            // checkBoxGlobalFollower
            // 
            resources.ApplyResources(this.checkBoxGlobalFollower, "checkBoxGlobalFollower");
            this.checkBoxGlobalFollower.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxGlobalFollower.Name = "checkBoxGlobalFollower";
            this.checkBoxGlobalFollower.UseVisualStyleBackColor = true;
            // 
            // checkBoxSummerWinter
            // 
            resources.ApplyResources(this.checkBoxSummerWinter, "checkBoxSummerWinter");
            this.checkBoxSummerWinter.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSummerWinter.Name = "checkBoxSummerWinter";
            this.checkBoxSummerWinter.UseVisualStyleBackColor = true;
            // 
            // tabPageEN50131
            // 
            resources.ApplyResources(this.tabPageEN50131, "tabPageEN50131");
            this.tabPageEN50131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageEN50131.Controls.Add(this.panel5);
            this.tabPageEN50131.Name = "tabPageEN50131";
            this.tabPageEN50131.Tag = "@AGL:G4";
            this.tabPageEN50131.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.checkBoxAttenuation);
            this.panel5.Controls.Add(this.checkBoxEntryAlarm);
            this.panel5.Controls.Add(this.checkBoxRestoreTroubles);
            this.panel5.Controls.Add(this.checkBoxMandatoryEvents);
            this.panel5.Controls.Add(this.checkBoxRestoreAlarm);
            this.panel5.Controls.Add(this.checkBoxAuthrizationInstaller);
            this.panel5.Controls.Add(this.checkBoxExitAlarm);
            this.panel5.Controls.Add(this.checkBox20MinuteSignal);
            this.panel5.Controls.Add(this.checkBoxOverrideTrouble);
            this.panel5.Name = "panel5";
            // 
            // checkBoxAttenuation
            // 
            resources.ApplyResources(this.checkBoxAttenuation, "checkBoxAttenuation");
            this.checkBoxAttenuation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAttenuation.Name = "checkBoxAttenuation";
            this.checkBoxAttenuation.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryAlarm
            // 
            resources.ApplyResources(this.checkBoxEntryAlarm, "checkBoxEntryAlarm");
            this.checkBoxEntryAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryAlarm.Name = "checkBoxEntryAlarm";
            this.checkBoxEntryAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreTroubles
            // 
            resources.ApplyResources(this.checkBoxRestoreTroubles, "checkBoxRestoreTroubles");
            this.checkBoxRestoreTroubles.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreTroubles.Name = "checkBoxRestoreTroubles";
            this.checkBoxRestoreTroubles.UseVisualStyleBackColor = true;
            // 
            // checkBoxMandatoryEvents
            // 
            resources.ApplyResources(this.checkBoxMandatoryEvents, "checkBoxMandatoryEvents");
            this.checkBoxMandatoryEvents.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxMandatoryEvents.Name = "checkBoxMandatoryEvents";
            this.checkBoxMandatoryEvents.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestoreAlarm
            // 
            resources.ApplyResources(this.checkBoxRestoreAlarm, "checkBoxRestoreAlarm");
            this.checkBoxRestoreAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRestoreAlarm.Name = "checkBoxRestoreAlarm";
            this.checkBoxRestoreAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuthrizationInstaller
            // 
            resources.ApplyResources(this.checkBoxAuthrizationInstaller, "checkBoxAuthrizationInstaller");
            this.checkBoxAuthrizationInstaller.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAuthrizationInstaller.Name = "checkBoxAuthrizationInstaller";
            this.checkBoxAuthrizationInstaller.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitAlarm
            // 
            resources.ApplyResources(this.checkBoxExitAlarm, "checkBoxExitAlarm");
            this.checkBoxExitAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitAlarm.Name = "checkBoxExitAlarm";
            this.checkBoxExitAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBox20MinuteSignal
            // 
            resources.ApplyResources(this.checkBox20MinuteSignal, "checkBox20MinuteSignal");
            this.checkBox20MinuteSignal.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox20MinuteSignal.Name = "checkBox20MinuteSignal";
            this.checkBox20MinuteSignal.UseVisualStyleBackColor = true;
            // 
            // checkBoxOverrideTrouble
            // 
            resources.ApplyResources(this.checkBoxOverrideTrouble, "checkBoxOverrideTrouble");
            this.checkBoxOverrideTrouble.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxOverrideTrouble.Name = "checkBoxOverrideTrouble";
            this.checkBoxOverrideTrouble.UseVisualStyleBackColor = true;
            // 
            // tabPageUKDD243
            // 
            resources.ApplyResources(this.tabPageUKDD243, "tabPageUKDD243");
            this.tabPageUKDD243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageUKDD243.Controls.Add(this.panel7);
            this.tabPageUKDD243.Name = "tabPageUKDD243";
            this.tabPageUKDD243.Tag = "@AGL:G5";
            this.tabPageUKDD243.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.checkBoxKeySwitchLock);
            this.panel7.Controls.Add(this.checkBoxInstallerConfirmation);
            this.panel7.Controls.Add(this.checkBoxBypassExitEntry);
            this.panel7.Controls.Add(this.checkBoxRouteDisable);
            this.panel7.Controls.Add(this.checkBoxEntryDisarm);
            this.panel7.Controls.Add(this.checkBoxEntryDisable);
            this.panel7.Name = "panel7";
            // 
            // checkBoxKeySwitchLock
            // 
            resources.ApplyResources(this.checkBoxKeySwitchLock, "checkBoxKeySwitchLock");
            this.checkBoxKeySwitchLock.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKeySwitchLock.Name = "checkBoxKeySwitchLock";
            this.checkBoxKeySwitchLock.UseVisualStyleBackColor = true;
            // 
            // checkBoxInstallerConfirmation
            // 
            resources.ApplyResources(this.checkBoxInstallerConfirmation, "checkBoxInstallerConfirmation");
            this.checkBoxInstallerConfirmation.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxInstallerConfirmation.Name = "checkBoxInstallerConfirmation";
            this.checkBoxInstallerConfirmation.UseVisualStyleBackColor = true;
            // 
            // checkBoxBypassExitEntry
            // 
            resources.ApplyResources(this.checkBoxBypassExitEntry, "checkBoxBypassExitEntry");
            this.checkBoxBypassExitEntry.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxBypassExitEntry.Name = "checkBoxBypassExitEntry";
            this.checkBoxBypassExitEntry.UseVisualStyleBackColor = true;
            // 
            // checkBoxRouteDisable
            // 
            resources.ApplyResources(this.checkBoxRouteDisable, "checkBoxRouteDisable");
            this.checkBoxRouteDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRouteDisable.Name = "checkBoxRouteDisable";
            this.checkBoxRouteDisable.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisarm
            // 
            resources.ApplyResources(this.checkBoxEntryDisarm, "checkBoxEntryDisarm");
            this.checkBoxEntryDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisarm.Name = "checkBoxEntryDisarm";
            this.checkBoxEntryDisarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxEntryDisable
            // 
            resources.ApplyResources(this.checkBoxEntryDisable, "checkBoxEntryDisable");
            this.checkBoxEntryDisable.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxEntryDisable.Name = "checkBoxEntryDisable";
            this.checkBoxEntryDisable.UseVisualStyleBackColor = true;
            // 
            // tabPageCP01
            // 
            resources.ApplyResources(this.tabPageCP01, "tabPageCP01");
            this.tabPageCP01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageCP01.Controls.Add(this.checkBox3MinuteBypass);
            this.tabPageCP01.Controls.Add(this.checkBoxExitError);
            this.tabPageCP01.Controls.Add(this.checkBoxAutoStay);
            this.tabPageCP01.Controls.Add(this.checkBoxExitReset);
            this.tabPageCP01.Name = "tabPageCP01";
            this.tabPageCP01.Tag = "@AGL:G6";
            // 
            // checkBox3MinuteBypass
            // 
            resources.ApplyResources(this.checkBox3MinuteBypass, "checkBox3MinuteBypass");
            this.checkBox3MinuteBypass.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBox3MinuteBypass.Name = "checkBox3MinuteBypass";
            this.checkBox3MinuteBypass.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitError
            // 
            resources.ApplyResources(this.checkBoxExitError, "checkBoxExitError");
            this.checkBoxExitError.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitError.Name = "checkBoxExitError";
            this.checkBoxExitError.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoStay
            // 
            resources.ApplyResources(this.checkBoxAutoStay, "checkBoxAutoStay");
            this.checkBoxAutoStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAutoStay.Name = "checkBoxAutoStay";
            this.checkBoxAutoStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxExitReset
            // 
            resources.ApplyResources(this.checkBoxExitReset, "checkBoxExitReset");
            this.checkBoxExitReset.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxExitReset.Name = "checkBoxExitReset";
            this.checkBoxExitReset.UseVisualStyleBackColor = true;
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
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // AdvancedSystemParameterWindow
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
            this.Name = "AdvancedSystemParameterWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.tabPageEN50131.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageUKDD243.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabPageCP01.ResumeLayout(false);
            this.tabPageCP01.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
