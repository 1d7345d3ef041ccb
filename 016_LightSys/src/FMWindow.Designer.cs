namespace LightSys
{
    partial class FMWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn columnNo = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnLabel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnPartition = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnChannel = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnPhone = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnEmail = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnRemoteListen = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnRemoteProgram = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnRestoreEvent = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnEvent = new GlacialComponents.Controls.GlacialListView.GLVColumn();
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
            this.panel29 = new System.Windows.Forms.Panel();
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
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxReportAtStay = new System.Windows.Forms.CheckBox();
            this.checkBoxDisarmStopFollowMe = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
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
            this.labelFollowMe = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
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
            this.panel38 = new System.Windows.Forms.Panel();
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
            this.panel14 = new System.Windows.Forms.Panel();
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
            this.tabPageFollowMe.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.PeriodicTestTimeMinute.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelPeriodicTestRecurrence.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestRecurrence.Name = "labelPeriodicTestRecurrence";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelPeriodicTestTime.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestTime.Name = "labelPeriodicTestTime";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel28.Controls.Add(this.labelPeriodicTestCaption);
            this.panel28.Controls.Add(this.panel29);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // labelPeriodicTestCaption
            // 
            this.labelPeriodicTestCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelPeriodicTestCaption, "labelPeriodicTestCaption");
            this.labelPeriodicTestCaption.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTestCaption.Name = "labelPeriodicTestCaption";
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // labelPeriodicTestTimeHour
            // 
            resources.ApplyResources(this.labelPeriodicTestTimeHour, "labelPeriodicTestTimeHour");
            this.labelPeriodicTestTimeHour.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelVoiceMessageRecurrence.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelVoiceMessageRecurrence.Name = "labelVoiceMessageRecurrence";
            // 
            // labelfollowMeRetries
            // 
            resources.ApplyResources(this.labelfollowMeRetries, "labelfollowMeRetries");
            this.labelfollowMeRetries.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelfollowMeRetries.Name = "labelfollowMeRetries";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel18.Controls.Add(this.labelParameters);
            this.panel18.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // labelParameters
            // 
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelParameters.Name = "labelParameters";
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
            this.checkBoxReportAtStay.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxReportAtStay.Name = "checkBoxReportAtStay";
            this.checkBoxReportAtStay.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisarmStopFollowMe
            // 
            resources.ApplyResources(this.checkBoxDisarmStopFollowMe, "checkBoxDisarmStopFollowMe");
            this.checkBoxDisarmStopFollowMe.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarmStopFollowMe.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.checkBoxDisarmStopFollowMe.Name = "checkBoxDisarmStopFollowMe";
            this.checkBoxDisarmStopFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelControls);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelControls.Name = "labelControls";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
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
            columnNo.ImageIndex = -1;
            columnNo.Name = "ColumnNo";
            columnNo.Width = 45;
            columnLabel.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnLabel.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnLabel.ImageIndex = -1;
            columnLabel.Name = "ColumnLabel";
            columnLabel.Width = 120;
            columnPartition.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
            columnPartition.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.AlwaysVisible;
            columnPartition.ImageIndex = -1;
            columnPartition.Name = "Column Partition";
            columnPartition.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            columnPartition.Width = 94;
            columnType.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            columnType.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnType.ImageIndex = -1;
            columnType.Name = "ColumnType";
            columnType.Width = 90;
            columnChannel.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnChannel.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            columnChannel.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnChannel.ImageIndex = -1;
            columnChannel.Name = "ColumnChannel";
            columnPhone.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnPhone.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnPhone.ImageIndex = -1;
            columnPhone.Name = "ColumnPhone";
            columnEmail.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            columnEmail.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnEmail.ImageIndex = -1;
            columnEmail.Name = "ColumnEmail";
            columnEmail.Width = 120;
            columnRemoteListen.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteListen.CheckBoxes = true;
            columnRemoteListen.ImageIndex = -1;
            columnRemoteListen.Name = "ColumnRemoteListen";
            columnRemoteListen.Width = 115;
            columnRemoteProgram.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteProgram.CheckBoxes = true;
            columnRemoteProgram.ImageIndex = -1;
            columnRemoteProgram.Name = "ColumnRemoteProgram";
            columnRemoteProgram.Width = 135;
            this.glacialListViewFollowMe.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnNo,
            columnLabel,
            columnPartition,
            columnType,
            columnChannel,
            columnPhone,
            columnEmail,
            columnRemoteListen,
            columnRemoteProgram});
            this.glacialListViewFollowMe.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewFollowMe.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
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
            this.glacialListViewFollowMe.CellSelectionChanged += new TeldaNix.Configuration.Forms.Controls.GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glacialListViewFollowMe.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewFollowMe.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewFollowMe.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewFollowMe.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glacialListViewFollowMe_EmbeddedControlShow);
            this.glacialListViewFollowMe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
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
            this.panel35.Controls.Add(this.labelFollowMe);
            this.panel35.Controls.Add(this.panel36);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // labelFollowMe
            // 
            this.labelFollowMe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelFollowMe, "labelFollowMe");
            this.labelFollowMe.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFollowMe.Name = "labelFollowMe";
            // 
            // panel36
            // 
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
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
            this.tabPageEvents.ToolTipText = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelRemoteProgramming.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelRemoteProgramming.Name = "labelRemoteProgramming";
            // 
            // labelPeriodicTest
            // 
            resources.ApplyResources(this.labelPeriodicTest, "labelPeriodicTest");
            this.labelPeriodicTest.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPeriodicTest.Name = "labelPeriodicTest";
            // 
            // labelZoneBypass
            // 
            resources.ApplyResources(this.labelZoneBypass, "labelZoneBypass");
            this.labelZoneBypass.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelConfirmed.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelConfirmed.Name = "labelConfirmed";
            // 
            // labelDuressAlarm
            // 
            resources.ApplyResources(this.labelDuressAlarm, "labelDuressAlarm");
            this.labelDuressAlarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelDuressAlarm.Name = "labelDuressAlarm";
            // 
            // labelTamper
            // 
            resources.ApplyResources(this.labelTamper, "labelTamper");
            this.labelTamper.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelTamper.Name = "labelTamper";
            // 
            // labelPanicAlarm
            // 
            resources.ApplyResources(this.labelPanicAlarm, "labelPanicAlarm");
            this.labelPanicAlarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPanicAlarm.Name = "labelPanicAlarm";
            // 
            // labelEmergencyAlarm
            // 
            resources.ApplyResources(this.labelEmergencyAlarm, "labelEmergencyAlarm");
            this.labelEmergencyAlarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelEmergencyAlarm.Name = "labelEmergencyAlarm";
            // 
            // labelFireAlarm
            // 
            resources.ApplyResources(this.labelFireAlarm, "labelFireAlarm");
            this.labelFireAlarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFireAlarm.Name = "labelFireAlarm";
            // 
            // labelIntruderAlarm
            // 
            resources.ApplyResources(this.labelIntruderAlarm, "labelIntruderAlarm");
            this.labelIntruderAlarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelTechnical.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelSirenLowBattery.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSirenLowBattery.Name = "labelSirenLowBattery";
            // 
            // labelBusFault
            // 
            resources.ApplyResources(this.labelBusFault, "labelBusFault");
            this.labelBusFault.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBusFault.Name = "labelBusFault";
            // 
            // labelBell
            // 
            resources.ApplyResources(this.labelBell, "labelBell");
            this.labelBell.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelBell.Name = "labelBell";
            // 
            // labelWirelessLost
            // 
            resources.ApplyResources(this.labelWirelessLost, "labelWirelessLost");
            this.labelWirelessLost.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWirelessLost.Name = "labelWirelessLost";
            // 
            // labelJamming
            // 
            resources.ApplyResources(this.labelJamming, "labelJamming");
            this.labelJamming.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelJamming.Name = "labelJamming";
            // 
            // labelIPNetwork
            // 
            resources.ApplyResources(this.labelIPNetwork, "labelIPNetwork");
            this.labelIPNetwork.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelIPNetwork.Name = "labelIPNetwork";
            // 
            // labelPSTNTroubles
            // 
            resources.ApplyResources(this.labelPSTNTroubles, "labelPSTNTroubles");
            this.labelPSTNTroubles.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelPSTNTroubles.Name = "labelPSTNTroubles";
            // 
            // labelACOff
            // 
            resources.ApplyResources(this.labelACOff, "labelACOff");
            this.labelACOff.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelACOff.Name = "labelACOff";
            // 
            // labelWirelessLowBattery
            // 
            resources.ApplyResources(this.labelWirelessLowBattery, "labelWirelessLowBattery");
            this.labelWirelessLowBattery.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelWirelessLowBattery.Name = "labelWirelessLowBattery";
            // 
            // labelMainLowBattery
            // 
            resources.ApplyResources(this.labelMainLowBattery, "labelMainLowBattery");
            this.labelMainLowBattery.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelMainLowBattery.Name = "labelMainLowBattery";
            // 
            // labelFalseCode
            // 
            resources.ApplyResources(this.labelFalseCode, "labelFalseCode");
            this.labelFalseCode.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFalseCode.Name = "labelFalseCode";
            // 
            // labelLowTemperature
            // 
            resources.ApplyResources(this.labelLowTemperature, "labelLowTemperature");
            this.labelLowTemperature.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelLowTemperature.Name = "labelLowTemperature";
            // 
            // labelHighTemperature
            // 
            resources.ApplyResources(this.labelHighTemperature, "labelHighTemperature");
            this.labelHighTemperature.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelHighTemperature.Name = "labelHighTemperature";
            // 
            // labelCOAlert
            // 
            resources.ApplyResources(this.labelCOAlert, "labelCOAlert");
            this.labelCOAlert.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelCOAlert.Name = "labelCOAlert";
            // 
            // labelFloodAlert
            // 
            resources.ApplyResources(this.labelFloodAlert, "labelFloodAlert");
            this.labelFloodAlert.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelFloodAlert.Name = "labelFloodAlert";
            // 
            // labelGasAlert
            // 
            resources.ApplyResources(this.labelGasAlert, "labelGasAlert");
            this.labelGasAlert.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.labelParentControl.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelParentControl.Name = "labelParentControl";
            // 
            // labelDisarm
            // 
            resources.ApplyResources(this.labelDisarm, "labelDisarm");
            this.labelDisarm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelDisarm.Name = "labelDisarm";
            // 
            // labelArm
            // 
            resources.ApplyResources(this.labelArm, "labelArm");
            this.labelArm.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.glacialListViewRestoreEvents.CheckBoxImageList = null;
            columnRestoreEvent.ImageIndex = -1;
            columnRestoreEvent.Name = "ColumnRestoreEvent";
            columnRestoreEvent.Width = 260;
            this.glacialListViewRestoreEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnRestoreEvent});
            this.glacialListViewRestoreEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewRestoreEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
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
            this.panel37.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // labelRestoreEvents
            // 
            this.labelRestoreEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelRestoreEvents, "labelRestoreEvents");
            this.labelRestoreEvents.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelRestoreEvents.Name = "labelRestoreEvents";
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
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
            this.labelSIMTrouble.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMTrouble.Name = "labelSIMTrouble";
            // 
            // labelSIMCredit
            // 
            resources.ApplyResources(this.labelSIMCredit, "labelSIMCredit");
            this.labelSIMCredit.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMCredit.Name = "labelSIMCredit";
            // 
            // labelSIMExpired
            // 
            resources.ApplyResources(this.labelSIMExpired, "labelSIMExpired");
            this.labelSIMExpired.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelSIMExpired.Name = "labelSIMExpired";
            // 
            // labelGsmLowBattery
            // 
            resources.ApplyResources(this.labelGsmLowBattery, "labelGsmLowBattery");
            this.labelGsmLowBattery.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelGsmLowBattery.Name = "labelGsmLowBattery";
            // 
            // labelGSMTrouble
            // 
            resources.ApplyResources(this.labelGSMTrouble, "labelGSMTrouble");
            this.labelGSMTrouble.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.glacialListViewEvents.CheckBoxImageList = null;
            columnEvent.ImageIndex = -1;
            columnEvent.Name = "ColumnEvent";
            columnEvent.Width = 260;
            this.glacialListViewEvents.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnEvent});
            this.glacialListViewEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewEvents.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.XP;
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
            this.panel13.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // labelEvents
            // 
            this.labelEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelEvents, "labelEvents");
            this.labelEvents.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
            this.labelEvents.Name = "labelEvents";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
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
            this.labelCategory.ImageKey = global::LightSys.Properties.Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT;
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
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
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
            this.groupBoxCategoryGSM.ResumeLayout(false);
            this.groupBoxCategoryGSM.PerformLayout();
            this.panelEvents.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFollowMe;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownVoiceMessageReccurrenc;
        private System.Windows.Forms.Label labelVoiceMessageRecurrence;
        private System.Windows.Forms.Label labelfollowMeRetries;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabPage tabPageEvents;
        private System.Windows.Forms.Panel panel2;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewFollowMe;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvents;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewRestoreEvents;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label labelFollowMe;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.CheckBox checkBoxDisarmStopFollowMe;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownFMRetries;
        private System.Windows.Forms.Panel panelRestoreEvents;
        private System.Windows.Forms.Panel panelEvents;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label labelRestoreEvents;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelEvents;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.ComboBox comboBoxCategory;
        private System.Windows.Forms.Label labelCategory;
        private System.Windows.Forms.GroupBox groupBoxCategoryEnvironment;
        private System.Windows.Forms.GroupBox groupBoxCategoryGSM;
        private System.Windows.Forms.GroupBox groupBoxCategoryTroubles;
        private System.Windows.Forms.GroupBox groupBoxCategoryArmDisarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryAlarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryMiscellaneous;
        private System.Windows.Forms.Label labelDuressAlarm;
        private System.Windows.Forms.Label labelTamper;
        private System.Windows.Forms.Label labelPanicAlarm;
        private System.Windows.Forms.Label labelEmergencyAlarm;
        private System.Windows.Forms.Label labelFireAlarm;
        private System.Windows.Forms.Label labelIntruderAlarm;
        private System.Windows.Forms.Label labelWirelessLowBattery;
        private System.Windows.Forms.Label labelMainLowBattery;
        private System.Windows.Forms.Label labelFalseCode;
        private System.Windows.Forms.Label labelParentControl;
        private System.Windows.Forms.Label labelDisarm;
        private System.Windows.Forms.Label labelArm;
        private System.Windows.Forms.Label labelConfirmed;
        private System.Windows.Forms.Label labelGasAlert;
        private System.Windows.Forms.Label labelIPNetwork;
        private System.Windows.Forms.Label labelPSTNTroubles;
        private System.Windows.Forms.Label labelACOff;
        private System.Windows.Forms.Label labelRemoteProgramming;
        private System.Windows.Forms.Label labelPeriodicTest;
        private System.Windows.Forms.Label labelZoneBypass;
        private System.Windows.Forms.Label labelTechnical;
        private System.Windows.Forms.Label labelLowTemperature;
        private System.Windows.Forms.Label labelHighTemperature;
        private System.Windows.Forms.Label labelCOAlert;
        private System.Windows.Forms.Label labelFloodAlert;
        private System.Windows.Forms.Label labelGSMTrouble;
        private System.Windows.Forms.Label labelSIMCredit;
        private System.Windows.Forms.Label labelSIMExpired;
        private System.Windows.Forms.Label labelGsmLowBattery;
        private System.Windows.Forms.Label labelWirelessLost;
        private System.Windows.Forms.Label labelJamming;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.CheckBox checkBoxReportAtStay;
        private System.Windows.Forms.Label PeriodicTestTimeMinute;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label labelPeriodicTestRecurrence;
        private System.Windows.Forms.Label label14;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label labelPeriodicTestTime;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label labelPeriodicTestCaption;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label labelPeriodicTestTimeHour;
        private System.Windows.Forms.Label labelSirenLowBattery;
        private System.Windows.Forms.Label labelBusFault;
        private System.Windows.Forms.Label labelBell;
        private System.Windows.Forms.Label labelSIMTrouble;
    }
}
