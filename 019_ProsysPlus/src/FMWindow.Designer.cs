namespace ProsysPlus
{
    using System.Windows.Forms;
    using TeldaNix.Configuration.Forms.Controls;

    partial class FMWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMWindow));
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageFollowMe = new System.Windows.Forms.TabPage();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PeriodicTestTimeMinute = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.comboBoxPeriodicDays = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelPeriodicTestRecurrence = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelPeriodicTestTime = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.labelPeriodicTestCaption = new System.Windows.Forms.Label();
            this.labelPeriodicTestTimeHour = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.numericUpDownFMRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownVoiceMessageReccurrenc = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelVoiceMessageRecurrence = new System.Windows.Forms.Label();
            this.labelfollowMeRetries = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxReportAtStay = new System.Windows.Forms.CheckBox();
            this.checkBoxDisarmStopFollowMe = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.glacialListViewFollowMe = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel35 = new System.Windows.Forms.Panel();
            this.buttonSelectPartitions = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelFollowMe = new System.Windows.Forms.Label();
            this.tabPageEvents = new System.Windows.Forms.TabPage();
            this.groupBoxCategoryMiscellaneous = new System.Windows.Forms.GroupBox();
            this.labelRemoteProgramming = new System.Windows.Forms.Label();
            this.labelPeriodicTest = new System.Windows.Forms.Label();
            this.labelZoneBypass = new System.Windows.Forms.Label();
            this.groupBoxCategoryAlarm = new System.Windows.Forms.GroupBox();
            this.labelConfirmed = new System.Windows.Forms.Label();
            this.labelDuressAlarm = new System.Windows.Forms.Label();
            this.labelTamper = new System.Windows.Forms.Label();
            this.labelPanicAlarm = new System.Windows.Forms.Label();
            this.labelEmergencyAlarm = new System.Windows.Forms.Label();
            this.labelFireAlarm = new System.Windows.Forms.Label();
            this.labelIntruderAlarm = new System.Windows.Forms.Label();
            this.groupBoxCategoryEnvironment = new System.Windows.Forms.GroupBox();
            this.labelTechnical = new System.Windows.Forms.Label();
            this.groupBoxCategoryTroubles = new System.Windows.Forms.GroupBox();
            this.labelSirenLowBattery = new System.Windows.Forms.Label();
            this.labelBusFault = new System.Windows.Forms.Label();
            this.labelBell = new System.Windows.Forms.Label();
            this.labelWirelessLost = new System.Windows.Forms.Label();
            this.labelJamming = new System.Windows.Forms.Label();
            this.labelIPNetwork = new System.Windows.Forms.Label();
            this.labelPSTNTroubles = new System.Windows.Forms.Label();
            this.labelACOff = new System.Windows.Forms.Label();
            this.labelWirelessLowBattery = new System.Windows.Forms.Label();
            this.labelMainLowBattery = new System.Windows.Forms.Label();
            this.labelFalseCode = new System.Windows.Forms.Label();
            this.labelLowTemperature = new System.Windows.Forms.Label();
            this.labelHighTemperature = new System.Windows.Forms.Label();
            this.labelCOAlert = new System.Windows.Forms.Label();
            this.labelFloodAlert = new System.Windows.Forms.Label();
            this.labelGasAlert = new System.Windows.Forms.Label();
            this.groupBoxCategoryArmDisarm = new System.Windows.Forms.GroupBox();
            this.labelParentControl = new System.Windows.Forms.Label();
            this.labelDisarm = new System.Windows.Forms.Label();
            this.labelArm = new System.Windows.Forms.Label();
            this.panelRestoreEvents = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.glacialListViewRestoreEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel37 = new System.Windows.Forms.Panel();
            this.labelRestoreEvents = new System.Windows.Forms.Label();
            this.groupBoxCategoryGSM = new System.Windows.Forms.GroupBox();
            this.labelSIMTrouble = new System.Windows.Forms.Label();
            this.labelSIMCredit = new System.Windows.Forms.Label();
            this.labelSIMExpired = new System.Windows.Forms.Label();
            this.labelGsmLowBattery = new System.Windows.Forms.Label();
            this.labelGSMTrouble = new System.Windows.Forms.Label();
            this.panelEvents = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.glacialListViewEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelEvents = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.comboBoxCategory = new System.Windows.Forms.ComboBox();
            this.labelCategory = new System.Windows.Forms.Label();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFollowMe.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel35.SuspendLayout();
            this.tabPageEvents.SuspendLayout();
            this.groupBoxCategoryMiscellaneous.SuspendLayout();
            this.groupBoxCategoryAlarm.SuspendLayout();
            this.groupBoxCategoryEnvironment.SuspendLayout();
            this.groupBoxCategoryTroubles.SuspendLayout();
            this.groupBoxCategoryArmDisarm.SuspendLayout();
            this.panelRestoreEvents.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel37.SuspendLayout();
            this.groupBoxCategoryGSM.SuspendLayout();
            this.panelEvents.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel30.SuspendLayout();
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
            this.tabControl1.Controls.Add(this.tabPageFollowMe);
            this.tabControl1.Controls.Add(this.tabPageEvents);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(170)))), ((int)(((byte)(210)))));
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(124)))), ((int)(((byte)(181)))));
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageFollowMe
            // 
            this.tabPageFollowMe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageFollowMe.Controls.Add(this.panel21);
            resources.ApplyResources(this.tabPageFollowMe, "tabPageFollowMe");
            this.tabPageFollowMe.Name = "tabPageFollowMe";
            this.tabPageFollowMe.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.tabPageFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel21.Controls.Add(this.panel8);
            this.panel21.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.PeriodicTestTimeMinute);
            this.panel8.Controls.Add(this.panel25);
            this.panel8.Controls.Add(this.labelPeriodicTestTimeHour);
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // PeriodicTestTimeMinute
            // 
            resources.ApplyResources(this.PeriodicTestTimeMinute, "PeriodicTestTimeMinute");
            this.PeriodicTestTimeMinute.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.PeriodicTestTimeMinute.Name = "PeriodicTestTimeMinute";
            this.PeriodicTestTimeMinute.Click += new System.EventHandler(this.PeriodicTestTimeMinute_Click);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.comboBoxPeriodicDays);
            this.panel27.Controls.Add(this.labelPeriodicTestRecurrence);
            this.panel27.Controls.Add(this.label14);
            this.panel27.Controls.Add(this.numericUpDownMinute);
            this.panel27.Controls.Add(this.numericUpDownHour);
            this.panel27.Controls.Add(this.labelPeriodicTestTime);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // comboBoxPeriodicDays
            // 
            this.comboBoxPeriodicDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxPeriodicDays.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPeriodicDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeriodicDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxPeriodicDays.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPeriodicDays, "comboBoxPeriodicDays");
            this.comboBoxPeriodicDays.Name = "comboBoxPeriodicDays";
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
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // labelPeriodicTestRecurrence
            // 
            resources.ApplyResources(this.labelPeriodicTestRecurrence, "labelPeriodicTestRecurrence");
            this.labelPeriodicTestRecurrence.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestRecurrence.Name = "labelPeriodicTestRecurrence";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.label14.Name = "label14";
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.AutoSizeHeight = true;
            this.numericUpDownMinute.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownMinute.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownMinute, "numericUpDownMinute");
            this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownMinute.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownMinute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.AutoSizeHeight = true;
            this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownHour.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
            this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownHour.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelPeriodicTestTime
            // 
            resources.ApplyResources(this.labelPeriodicTestTime, "labelPeriodicTestTime");
            this.labelPeriodicTestTime.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestTime.Name = "labelPeriodicTestTime";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel28.Controls.Add(this.labelPeriodicTestCaption);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // labelPeriodicTestCaption
            // 
            resources.ApplyResources(this.labelPeriodicTestCaption, "labelPeriodicTestCaption");
            this.labelPeriodicTestCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelPeriodicTestCaption.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestCaption.Name = "labelPeriodicTestCaption";
            // 
            // labelPeriodicTestTimeHour
            // 
            resources.ApplyResources(this.labelPeriodicTestTimeHour, "labelPeriodicTestTimeHour");
            this.labelPeriodicTestTimeHour.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestTimeHour.Name = "labelPeriodicTestTimeHour";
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
            this.panel17.Controls.Add(this.numericUpDownFMRetries);
            this.panel17.Controls.Add(this.numericUpDownVoiceMessageReccurrenc);
            this.panel17.Controls.Add(this.labelVoiceMessageRecurrence);
            this.panel17.Controls.Add(this.labelfollowMeRetries);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // numericUpDownFMRetries
            // 
            this.numericUpDownFMRetries.AutoSizeHeight = true;
            this.numericUpDownFMRetries.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownFMRetries.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownFMRetries, "numericUpDownFMRetries");
            this.numericUpDownFMRetries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownFMRetries.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownFMRetries.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownFMRetries.Name = "numericUpDownFMRetries";
            this.numericUpDownFMRetries.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownFMRetries.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownVoiceMessageReccurrenc
            // 
            this.numericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            this.numericUpDownVoiceMessageReccurrenc.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownVoiceMessageReccurrenc, "numericUpDownVoiceMessageReccurrenc");
            this.numericUpDownVoiceMessageReccurrenc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownVoiceMessageReccurrenc.Name = "numericUpDownVoiceMessageReccurrenc";
            this.numericUpDownVoiceMessageReccurrenc.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelVoiceMessageRecurrence
            // 
            resources.ApplyResources(this.labelVoiceMessageRecurrence, "labelVoiceMessageRecurrence");
            this.labelVoiceMessageRecurrence.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelVoiceMessageRecurrence.Name = "labelVoiceMessageRecurrence";
            // 
            // labelfollowMeRetries
            // 
            resources.ApplyResources(this.labelfollowMeRetries, "labelfollowMeRetries");
            this.labelfollowMeRetries.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelfollowMeRetries.Name = "labelfollowMeRetries";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel18.Controls.Add(this.labelParameters);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // labelParameters
            // 
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelParameters.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelParameters.Name = "labelParameters";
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
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel4.Controls.Add(this.checkBoxReportAtStay);
            this.panel4.Controls.Add(this.checkBoxDisarmStopFollowMe);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // checkBoxReportAtStay
            // 
            resources.ApplyResources(this.checkBoxReportAtStay, "checkBoxReportAtStay");
            this.checkBoxReportAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxReportAtStay.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxReportAtStay.Name = "checkBoxReportAtStay";
            this.checkBoxReportAtStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarmStopFollowMe
            // 
            resources.ApplyResources(this.checkBoxDisarmStopFollowMe, "checkBoxDisarmStopFollowMe");
            this.checkBoxDisarmStopFollowMe.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarmStopFollowMe.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisarmStopFollowMe.Name = "checkBoxDisarmStopFollowMe";
            this.checkBoxDisarmStopFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelControls);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelControls
            // 
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelControls.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelControls.Name = "labelControls";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel23);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.panel24);
            this.panel23.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.glacialListViewFollowMe);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // glacialListViewFollowMe
            // 
            this.glacialListViewFollowMe.ActivateRowHeader = false;
            this.glacialListViewFollowMe.ActiveCellSelection = true;
            this.glacialListViewFollowMe.AllowReadonlyColumnSelection = false;
            this.glacialListViewFollowMe.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewFollowMe.AlternatingColors = true;
            this.glacialListViewFollowMe.AutoHeight = true;
            this.glacialListViewFollowMe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewFollowMe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnNo";
            glvColumn1.Width = 45;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnLabel";
            glvColumn2.Width = 120;
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnType";
            glvColumn3.Width = 90;
            glvColumn4.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnChannel";
            glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnPhone";
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnEmail";
            glvColumn6.Width = 120;
            glvColumn7.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn7.CheckBoxes = true;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnRemoteListen";
            glvColumn7.Width = 115;
            glvColumn8.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn8.CheckBoxes = true;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnRemoteProgram";
            glvColumn8.Width = 118;
            glvColumn9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn9.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "Column Partition";
            glvColumn9.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            glvColumn9.Width = 160;
            this.glacialListViewFollowMe.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9});
            this.glacialListViewFollowMe.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewFollowMe.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewFollowMe, "glacialListViewFollowMe");
            this.glacialListViewFollowMe.DrawSortArrows = false;
            this.glacialListViewFollowMe.DrawToEnd = true;
            this.glacialListViewFollowMe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewFollowMe.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewFollowMe.HeaderHeight = 21;
            this.glacialListViewFollowMe.HotItemTracking = true;
            this.glacialListViewFollowMe.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewFollowMe.Name = "glacialListViewFollowMe";
            this.glacialListViewFollowMe.ReadOnly = false;
            this.glacialListViewFollowMe.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewFollowMe.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewFollowMe.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewFollowMe.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewFollowMe.ShowFocusRect = false;
            this.glacialListViewFollowMe.SnapLastColumn = true;
            this.glacialListViewFollowMe.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewFollowMe.WordWrap = true;
            this.glacialListViewFollowMe.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewFollowMe.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewFollowMe.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewFollowMe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewFollowMe_MouseDown);
            this.glacialListViewFollowMe.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator4,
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel35.Controls.Add(this.buttonSelectPartitions);
            this.panel35.Controls.Add(this.labelFollowMe);
            
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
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
            // labelFollowMe
            // 
            resources.ApplyResources(this.labelFollowMe, "labelFollowMe");
            this.labelFollowMe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelFollowMe.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFollowMe.Name = "labelFollowMe";
            // 
            // tabPageEvents
            // 
            this.tabPageEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryMiscellaneous);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryAlarm);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryEnvironment);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryArmDisarm);
            this.tabPageEvents.Controls.Add(this.panelRestoreEvents);
            this.tabPageEvents.Controls.Add(this.panelEvents);
            this.tabPageEvents.Controls.Add(this.panel30);
            resources.ApplyResources(this.tabPageEvents, "tabPageEvents");
            this.tabPageEvents.Name = "tabPageEvents";
            this.tabPageEvents.ToolTipText = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            // 
            // groupBoxCategoryMiscellaneous
            // 
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelRemoteProgramming);
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelPeriodicTest);
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelZoneBypass);
            resources.ApplyResources(this.groupBoxCategoryMiscellaneous, "groupBoxCategoryMiscellaneous");
            this.groupBoxCategoryMiscellaneous.Name = "groupBoxCategoryMiscellaneous";
            this.groupBoxCategoryMiscellaneous.TabStop = false;
            // 
            // labelRemoteProgramming
            // 
            resources.ApplyResources(this.labelRemoteProgramming, "labelRemoteProgramming");
            this.labelRemoteProgramming.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelRemoteProgramming.Name = "labelRemoteProgramming";
            // 
            // labelPeriodicTest
            // 
            resources.ApplyResources(this.labelPeriodicTest, "labelPeriodicTest");
            this.labelPeriodicTest.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTest.Name = "labelPeriodicTest";
            // 
            // labelZoneBypass
            // 
            resources.ApplyResources(this.labelZoneBypass, "labelZoneBypass");
            this.labelZoneBypass.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelZoneBypass.Name = "labelZoneBypass";
            // 
            // groupBoxCategoryAlarm
            // 
            this.groupBoxCategoryAlarm.Controls.Add(this.labelConfirmed);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelDuressAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelTamper);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelPanicAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelEmergencyAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelFireAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelIntruderAlarm);
            resources.ApplyResources(this.groupBoxCategoryAlarm, "groupBoxCategoryAlarm");
            this.groupBoxCategoryAlarm.Name = "groupBoxCategoryAlarm";
            this.groupBoxCategoryAlarm.TabStop = false;
            // 
            // labelConfirmed
            // 
            resources.ApplyResources(this.labelConfirmed, "labelConfirmed");
            this.labelConfirmed.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelConfirmed.Name = "labelConfirmed";
            // 
            // labelDuressAlarm
            // 
            resources.ApplyResources(this.labelDuressAlarm, "labelDuressAlarm");
            this.labelDuressAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelDuressAlarm.Name = "labelDuressAlarm";
            // 
            // labelTamper
            // 
            resources.ApplyResources(this.labelTamper, "labelTamper");
            this.labelTamper.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTamper.Name = "labelTamper";
            // 
            // labelPanicAlarm
            // 
            resources.ApplyResources(this.labelPanicAlarm, "labelPanicAlarm");
            this.labelPanicAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPanicAlarm.Name = "labelPanicAlarm";
            // 
            // labelEmergencyAlarm
            // 
            resources.ApplyResources(this.labelEmergencyAlarm, "labelEmergencyAlarm");
            this.labelEmergencyAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelEmergencyAlarm.Name = "labelEmergencyAlarm";
            // 
            // labelFireAlarm
            // 
            resources.ApplyResources(this.labelFireAlarm, "labelFireAlarm");
            this.labelFireAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFireAlarm.Name = "labelFireAlarm";
            // 
            // labelIntruderAlarm
            // 
            resources.ApplyResources(this.labelIntruderAlarm, "labelIntruderAlarm");
            this.labelIntruderAlarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelIntruderAlarm.Name = "labelIntruderAlarm";
            // 
            // groupBoxCategoryEnvironment
            // 
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelTechnical);
            this.groupBoxCategoryEnvironment.Controls.Add(this.groupBoxCategoryTroubles);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelLowTemperature);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelHighTemperature);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelCOAlert);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelFloodAlert);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelGasAlert);
            resources.ApplyResources(this.groupBoxCategoryEnvironment, "groupBoxCategoryEnvironment");
            this.groupBoxCategoryEnvironment.Name = "groupBoxCategoryEnvironment";
            this.groupBoxCategoryEnvironment.TabStop = false;
            // 
            // labelTechnical
            // 
            resources.ApplyResources(this.labelTechnical, "labelTechnical");
            this.labelTechnical.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTechnical.Name = "labelTechnical";
            // 
            // groupBoxCategoryTroubles
            // 
            this.groupBoxCategoryTroubles.Controls.Add(this.labelSirenLowBattery);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelBusFault);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelBell);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelWirelessLost);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelJamming);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelIPNetwork);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelPSTNTroubles);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelACOff);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelWirelessLowBattery);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelMainLowBattery);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelFalseCode);
            resources.ApplyResources(this.groupBoxCategoryTroubles, "groupBoxCategoryTroubles");
            this.groupBoxCategoryTroubles.Name = "groupBoxCategoryTroubles";
            this.groupBoxCategoryTroubles.TabStop = false;
            // 
            // labelSirenLowBattery
            // 
            resources.ApplyResources(this.labelSirenLowBattery, "labelSirenLowBattery");
            this.labelSirenLowBattery.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSirenLowBattery.Name = "labelSirenLowBattery";
            // 
            // labelBusFault
            // 
            resources.ApplyResources(this.labelBusFault, "labelBusFault");
            this.labelBusFault.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusFault.Name = "labelBusFault";
            // 
            // labelBell
            // 
            resources.ApplyResources(this.labelBell, "labelBell");
            this.labelBell.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBell.Name = "labelBell";
            // 
            // labelWirelessLost
            // 
            resources.ApplyResources(this.labelWirelessLost, "labelWirelessLost");
            this.labelWirelessLost.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWirelessLost.Name = "labelWirelessLost";
            // 
            // labelJamming
            // 
            resources.ApplyResources(this.labelJamming, "labelJamming");
            this.labelJamming.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelJamming.Name = "labelJamming";
            // 
            // labelIPNetwork
            // 
            resources.ApplyResources(this.labelIPNetwork, "labelIPNetwork");
            this.labelIPNetwork.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelIPNetwork.Name = "labelIPNetwork";
            // 
            // labelPSTNTroubles
            // 
            resources.ApplyResources(this.labelPSTNTroubles, "labelPSTNTroubles");
            this.labelPSTNTroubles.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPSTNTroubles.Name = "labelPSTNTroubles";
            // 
            // labelACOff
            // 
            resources.ApplyResources(this.labelACOff, "labelACOff");
            this.labelACOff.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelACOff.Name = "labelACOff";
            // 
            // labelWirelessLowBattery
            // 
            resources.ApplyResources(this.labelWirelessLowBattery, "labelWirelessLowBattery");
            this.labelWirelessLowBattery.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWirelessLowBattery.Name = "labelWirelessLowBattery";
            // 
            // labelMainLowBattery
            // 
            resources.ApplyResources(this.labelMainLowBattery, "labelMainLowBattery");
            this.labelMainLowBattery.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelMainLowBattery.Name = "labelMainLowBattery";
            // 
            // labelFalseCode
            // 
            resources.ApplyResources(this.labelFalseCode, "labelFalseCode");
            this.labelFalseCode.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFalseCode.Name = "labelFalseCode";
            // 
            // labelLowTemperature
            // 
            resources.ApplyResources(this.labelLowTemperature, "labelLowTemperature");
            this.labelLowTemperature.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLowTemperature.Name = "labelLowTemperature";
            // 
            // labelHighTemperature
            // 
            resources.ApplyResources(this.labelHighTemperature, "labelHighTemperature");
            this.labelHighTemperature.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelHighTemperature.Name = "labelHighTemperature";
            // 
            // labelCOAlert
            // 
            resources.ApplyResources(this.labelCOAlert, "labelCOAlert");
            this.labelCOAlert.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCOAlert.Name = "labelCOAlert";
            // 
            // labelFloodAlert
            // 
            resources.ApplyResources(this.labelFloodAlert, "labelFloodAlert");
            this.labelFloodAlert.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFloodAlert.Name = "labelFloodAlert";
            // 
            // labelGasAlert
            // 
            resources.ApplyResources(this.labelGasAlert, "labelGasAlert");
            this.labelGasAlert.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGasAlert.Name = "labelGasAlert";
            // 
            // groupBoxCategoryArmDisarm
            // 
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelParentControl);
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelDisarm);
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelArm);
            resources.ApplyResources(this.groupBoxCategoryArmDisarm, "groupBoxCategoryArmDisarm");
            this.groupBoxCategoryArmDisarm.Name = "groupBoxCategoryArmDisarm";
            this.groupBoxCategoryArmDisarm.TabStop = false;
            // 
            // labelParentControl
            // 
            resources.ApplyResources(this.labelParentControl, "labelParentControl");
            this.labelParentControl.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelParentControl.Name = "labelParentControl";
            // 
            // labelDisarm
            // 
            resources.ApplyResources(this.labelDisarm, "labelDisarm");
            this.labelDisarm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelDisarm.Name = "labelDisarm";
            // 
            // labelArm
            // 
            resources.ApplyResources(this.labelArm, "labelArm");
            this.labelArm.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelArm.Name = "labelArm";
            // 
            // panelRestoreEvents
            // 
            this.panelRestoreEvents.Controls.Add(this.panel33);
            this.panelRestoreEvents.Controls.Add(this.groupBoxCategoryGSM);
            resources.ApplyResources(this.panelRestoreEvents, "panelRestoreEvents");
            this.panelRestoreEvents.Name = "panelRestoreEvents";
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Controls.Add(this.panel37);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel34.Controls.Add(this.glacialListViewRestoreEvents);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // glacialListViewRestoreEvents
            // 
            this.glacialListViewRestoreEvents.ActivateRowHeader = false;
            this.glacialListViewRestoreEvents.ActiveCellSelection = true;
            this.glacialListViewRestoreEvents.AllowReadonlyColumnSelection = false;
            this.glacialListViewRestoreEvents.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewRestoreEvents.AlternatingColors = true;
            this.glacialListViewRestoreEvents.AutoHeight = true;
            this.glacialListViewRestoreEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewRestoreEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnRestoreEvent";
            glvColumn10.Width = 260;
            this.glacialListViewRestoreEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn10});
            this.glacialListViewRestoreEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewRestoreEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewRestoreEvents, "glacialListViewRestoreEvents");
            this.glacialListViewRestoreEvents.DrawSortArrows = false;
            this.glacialListViewRestoreEvents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewRestoreEvents.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewRestoreEvents.HeaderHeight = 21;
            this.glacialListViewRestoreEvents.HotItemTracking = true;
            this.glacialListViewRestoreEvents.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewRestoreEvents.Name = "glacialListViewRestoreEvents";
            this.glacialListViewRestoreEvents.ReadOnly = false;
            this.glacialListViewRestoreEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewRestoreEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewRestoreEvents.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewRestoreEvents.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewRestoreEvents.ShowFocusRect = false;
            this.glacialListViewRestoreEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewRestoreEvents.WordWrap = true;
            this.glacialListViewRestoreEvents.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewRestoreEvents.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewRestoreEvents.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewRestoreEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
            this.glacialListViewRestoreEvents.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel37.Controls.Add(this.labelRestoreEvents);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // labelRestoreEvents
            // 
            resources.ApplyResources(this.labelRestoreEvents, "labelRestoreEvents");
            this.labelRestoreEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelRestoreEvents.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelRestoreEvents.Name = "labelRestoreEvents";
            // 
            // groupBoxCategoryGSM
            // 
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMTrouble);
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMCredit);
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMExpired);
            this.groupBoxCategoryGSM.Controls.Add(this.labelGsmLowBattery);
            this.groupBoxCategoryGSM.Controls.Add(this.labelGSMTrouble);
            resources.ApplyResources(this.groupBoxCategoryGSM, "groupBoxCategoryGSM");
            this.groupBoxCategoryGSM.Name = "groupBoxCategoryGSM";
            this.groupBoxCategoryGSM.TabStop = false;
            // 
            // labelSIMTrouble
            // 
            resources.ApplyResources(this.labelSIMTrouble, "labelSIMTrouble");
            this.labelSIMTrouble.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMTrouble.Name = "labelSIMTrouble";
            // 
            // labelSIMCredit
            // 
            resources.ApplyResources(this.labelSIMCredit, "labelSIMCredit");
            this.labelSIMCredit.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMCredit.Name = "labelSIMCredit";
            // 
            // labelSIMExpired
            // 
            resources.ApplyResources(this.labelSIMExpired, "labelSIMExpired");
            this.labelSIMExpired.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMExpired.Name = "labelSIMExpired";
            // 
            // labelGsmLowBattery
            // 
            resources.ApplyResources(this.labelGsmLowBattery, "labelGsmLowBattery");
            this.labelGsmLowBattery.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGsmLowBattery.Name = "labelGsmLowBattery";
            // 
            // labelGSMTrouble
            // 
            resources.ApplyResources(this.labelGSMTrouble, "labelGSMTrouble");
            this.labelGSMTrouble.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGSMTrouble.Name = "labelGSMTrouble";
            // 
            // panelEvents
            // 
            this.panelEvents.Controls.Add(this.panel9);
            resources.ApplyResources(this.panelEvents, "panelEvents");
            this.panelEvents.Name = "panelEvents";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel10.Controls.Add(this.glacialListViewEvents);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // glacialListViewEvents
            // 
            this.glacialListViewEvents.ActivateRowHeader = false;
            this.glacialListViewEvents.ActiveCellSelection = true;
            this.glacialListViewEvents.AllowReadonlyColumnSelection = false;
            this.glacialListViewEvents.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewEvents.AlternatingColors = true;
            this.glacialListViewEvents.AutoHeight = true;
            this.glacialListViewEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnEvent";
            glvColumn11.Width = 260;
            this.glacialListViewEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn11});
            this.glacialListViewEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewEvents, "glacialListViewEvents");
            this.glacialListViewEvents.DrawSortArrows = false;
            this.glacialListViewEvents.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewEvents.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewEvents.HeaderHeight = 21;
            this.glacialListViewEvents.HotItemTracking = true;
            this.glacialListViewEvents.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewEvents.Name = "glacialListViewEvents";
            this.glacialListViewEvents.ReadOnly = false;
            this.glacialListViewEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewEvents.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewEvents.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewEvents.ShowFocusRect = false;
            this.glacialListViewEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewEvents.WordWrap = true;
            this.glacialListViewEvents.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewEvents.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewEvents.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
            this.glacialListViewEvents.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel13.Controls.Add(this.labelEvents);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // labelEvents
            // 
            resources.ApplyResources(this.labelEvents, "labelEvents");
            this.labelEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelEvents.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelEvents.Name = "labelEvents";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.comboBoxCategory);
            this.panel30.Controls.Add(this.labelCategory);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // comboBoxCategory
            // 
            this.comboBoxCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCategory.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCategory, "comboBoxCategory");
            this.comboBoxCategory.Name = "comboBoxCategory";
            this.comboBoxCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxCategory_SelectedIndexChanged);
            // 
            // labelCategory
            // 
            resources.ApplyResources(this.labelCategory, "labelCategory");
            this.labelCategory.ImageKey = global::ProsysPlus.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCategory.Name = "labelCategory";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // FMWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "FMWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FMWindow_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageFollowMe.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.tabPageEvents.ResumeLayout(false);
            this.groupBoxCategoryMiscellaneous.ResumeLayout(false);
            this.groupBoxCategoryMiscellaneous.PerformLayout();
            this.groupBoxCategoryAlarm.ResumeLayout(false);
            this.groupBoxCategoryAlarm.PerformLayout();
            this.groupBoxCategoryEnvironment.ResumeLayout(false);
            this.groupBoxCategoryEnvironment.PerformLayout();
            this.groupBoxCategoryTroubles.ResumeLayout(false);
            this.groupBoxCategoryTroubles.PerformLayout();
            this.groupBoxCategoryArmDisarm.ResumeLayout(false);
            this.groupBoxCategoryArmDisarm.PerformLayout();
            this.panelRestoreEvents.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.groupBoxCategoryGSM.ResumeLayout(false);
            this.groupBoxCategoryGSM.PerformLayout();
            this.panelEvents.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #region variables

        #region panels

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel8;


        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private RangedNumericUpDown numericUpDownVoiceMessageReccurrenc;
        private System.Windows.Forms.Label labelVoiceMessageRecurrence;
        private System.Windows.Forms.Label labelfollowMeRetries;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelControls;

        private CheckBox checkBoxReportAtStay;
        private System.Windows.Forms.Label PeriodicTestTimeMinute;

        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label labelPeriodicTestRecurrence;
        private System.Windows.Forms.Label label14;
        private RangedNumericUpDown numericUpDownMinute;
        private RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label labelPeriodicTestTime;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label labelPeriodicTestCaption;
        private System.Windows.Forms.Label labelPeriodicTestTimeHour;
        
        #endregion
        #region tabs
        private System.Windows.Forms.TabPage tabPageFollowMe;
        private System.Windows.Forms.TabPage tabPageEvents;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        #endregion
        #region panels
        
        private System.Windows.Forms.Panel panel2;
        private GLListView glacialListViewFollowMe;





        #endregion

        #region glacial list view
        private GLListView glacialListViewEvents;
        
        #endregion


        #region tab events


        #region labels


        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label labelFollowMe;

        #endregion
        #region controls

        private CheckBox checkBoxDisarmStopFollowMe;
        private RangedNumericUpDown numericUpDownFMRetries;
        #endregion
        #region panels
        private Panel panelRestoreEvents;
        private Panel panelEvents;
        private Panel panel30;
        #endregion
        private Panel panel33;
        private Panel panel34;
        private GLListView glacialListViewRestoreEvents;
        private Panel panel37;
        private Label labelRestoreEvents;

        #endregion
        #region category panels
        private Panel panel9;
        private Panel panel10;
        private Panel panel13;
        private Label labelEvents;
        private ComboBox comboBoxCategory;
        private Label labelCategory;
        private GroupBox groupBoxCategoryEnvironment;
        private GroupBox groupBoxCategoryGSM;
        private GroupBox groupBoxCategoryTroubles;
        private GroupBox groupBoxCategoryArmDisarm;
        private GroupBox groupBoxCategoryAlarm;
        private GroupBox groupBoxCategoryMiscellaneous;
        private Label labelDuressAlarm;
        private Label labelTamper;
        private Label labelPanicAlarm;
        private Label labelEmergencyAlarm;
        private Label labelFireAlarm;
        private Label labelIntruderAlarm;
        private Label labelWirelessLowBattery;
        private Label labelMainLowBattery;
        private Label labelFalseCode;
        #endregion

        #region armdisarm
        #region labels
        private Label labelParentControl;
        private Label labelDisarm;
        private Label labelArm;
        #endregion
        #endregion


        #region alarm

        #region labels

        private Label labelConfirmed;
        private Label labelGasAlert;
        private Label labelIPNetwork;
        private Label labelPSTNTroubles;
        private Label labelACOff;
        private Label labelRemoteProgramming;
        private Label labelPeriodicTest;
        private Label labelZoneBypass;
        private Label labelTechnical;
        private Label labelLowTemperature;
        private Label labelHighTemperature;
        private Label labelCOAlert;
        private Label labelFloodAlert;
        private Label labelGSMTrouble;
        private Label labelSIMCredit;
        private Label labelSIMExpired;
        private Label labelGsmLowBattery;
        private Label labelWirelessLost;
        private Label labelJamming;
        #endregion

        #endregion


        #region context menu

        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;

        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

        #endregion

        private ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.Label labelSirenLowBattery;
        private System.Windows.Forms.Label labelBusFault;
        private System.Windows.Forms.Label labelBell;
        private System.Windows.Forms.Label labelSIMTrouble;
        private ButtonOrange buttonSelectPartitions;
        #endregion
    }
}
