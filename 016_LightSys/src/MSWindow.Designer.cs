namespace LightSys
{
    partial class MSWindow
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glacialListViewColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSWindow));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.glacialListViewMonitoringStation = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.buttonOrangeReportCodes = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.comboBoxCommunicationFormat = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.checkBoxSIAwithPartition = new System.Windows.Forms.CheckBox();
            this.checkBoxRandomMSText = new System.Windows.Forms.CheckBox();
            this.checkBoxSIAwithText = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleKissOff = new System.Windows.Forms.CheckBox();
            this.checkBoxKissOff = new System.Windows.Forms.CheckBox();
            this.checkBoxHandshake = new System.Windows.Forms.CheckBox();
            this.checkBoxCallSave = new System.Windows.Forms.CheckBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ms3_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms3_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms2_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms2_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms1_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms1_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms3_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms3_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms2_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms2_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms1_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms1_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms3_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ms2_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ms1_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxAlarmRestore = new System.Windows.Forms.ComboBox();
            this.numericUpDownMSRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelAlarmRestore = new System.Windows.Forms.Label();
            this.labelMSRetries = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelMS3 = new System.Windows.Forms.Label();
            this.labelMS2 = new System.Windows.Forms.Label();
            this.labelMS1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.comboBoxMSNoneUrgent = new System.Windows.Forms.ComboBox();
            this.comboBoxMSUrgent = new System.Windows.Forms.ComboBox();
            this.comboBoxArmDisarm = new System.Windows.Forms.ComboBox();
            this.labelMSNonUrgent = new System.Windows.Forms.Label();
            this.labelMSUrgent = new System.Windows.Forms.Label();
            this.labelArmDisarm = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.labelReportSplit = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.comboBoxPeriodicDays = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.numericUpDownNoArm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.header2 = new TeldaNix.Configuration.Forms.Controls.Header();
            this.numericUpDownAbortAlarm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownReportDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownListenIn = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownConfirmDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownConfirmTimeWindow = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.glacialListViewMonitoringStation);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // glacialListViewMonitoringStation
            // 
            this.glacialListViewMonitoringStation.ActivateRowHeader = false;
            this.glacialListViewMonitoringStation.ActiveCellSelection = true;
            this.glacialListViewMonitoringStation.AllowReadonlyColumnSelection = false;
            this.glacialListViewMonitoringStation.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewMonitoringStation.AlternatingColors = true;
            this.glacialListViewMonitoringStation.AutoHeight = true;
            this.glacialListViewMonitoringStation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMonitoringStation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glacialListViewColumn1.ImageIndex = -1;
            glacialListViewColumn1.Name = "ColumnMonitoringStation";
            glacialListViewColumn1.Width = 175;
            glacialListViewColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glacialListViewColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn2.ImageIndex = -1;
            glacialListViewColumn2.Name = "ColumnType";
            glacialListViewColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glacialListViewColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn3.ImageIndex = -1;
            glacialListViewColumn3.Name = "ColumnChannel";
            glacialListViewColumn3.Width = 110;
            glacialListViewColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glacialListViewColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn4.ImageIndex = -1;
            glacialListViewColumn4.Name = "ColumnAccountNumber";
            glacialListViewColumn4.Width = 80;
            glacialListViewColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glacialListViewColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn5.ImageIndex = -1;
            glacialListViewColumn5.Name = "ColumnPhone";
            glacialListViewColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glacialListViewColumn6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn6.ImageIndex = -1;
            glacialListViewColumn6.Name = "ColumnIP";
            glacialListViewColumn6.Width = 117;
            glacialListViewColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glacialListViewColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            glacialListViewColumn7.ImageIndex = -1;
            glacialListViewColumn7.Name = "ColumnIPPort";
            glacialListViewColumn7.Width = 84;
            this.glacialListViewMonitoringStation.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glacialListViewColumn1,
            glacialListViewColumn2,
            glacialListViewColumn3,
            glacialListViewColumn4,
            glacialListViewColumn5,
            glacialListViewColumn6,
            glacialListViewColumn7});
            this.glacialListViewMonitoringStation.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMonitoringStation.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewMonitoringStation, "glacialListViewMonitoringStation");
            this.glacialListViewMonitoringStation.DrawSortArrows = false;
            this.glacialListViewMonitoringStation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMonitoringStation.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewMonitoringStation.HeaderHeight = 21;
            this.glacialListViewMonitoringStation.HotItemTracking = true;
            this.glacialListViewMonitoringStation.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMonitoringStation.Name = "glacialListViewMonitoringStation";
            this.glacialListViewMonitoringStation.ReadOnly = false;
            this.glacialListViewMonitoringStation.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewMonitoringStation.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMonitoringStation.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMonitoringStation.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewMonitoringStation.ShowFocusRect = false;
            this.glacialListViewMonitoringStation.SnapLastColumn = true;
            this.glacialListViewMonitoringStation.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMonitoringStation.WordWrap = true;
            this.glacialListViewMonitoringStation.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMonitoringStation.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMonitoringStation.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel20.Controls.Add(this.label1);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label1.Name = "label1";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel4);
            this.panel9.Controls.Add(this.panel8);
            this.panel9.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.buttonOrangeReportCodes);
            this.panel23.Controls.Add(this.comboBoxCommunicationFormat);
            this.panel23.Controls.Add(this.label3);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // buttonOrangeReportCodes
            // 
            resources.ApplyResources(this.buttonOrangeReportCodes, "buttonOrangeReportCodes");
            this.buttonOrangeReportCodes.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeReportCodes.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageLeft")));
            this.buttonOrangeReportCodes.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageMiddle")));
            this.buttonOrangeReportCodes.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageRight")));
            this.buttonOrangeReportCodes.Name = "buttonOrangeReportCodes";
            this.buttonOrangeReportCodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOrangeReportCodes_MouseDown);
            // 
            // comboBoxCommunicationFormat
            // 
            this.comboBoxCommunicationFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCommunicationFormat.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCommunicationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommunicationFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCommunicationFormat.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCommunicationFormat, "comboBoxCommunicationFormat");
            this.comboBoxCommunicationFormat.Name = "comboBoxCommunicationFormat";
            this.comboBoxCommunicationFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationFormat_SelectedIndexChanged);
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel35.Controls.Add(this.label2);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label2.Name = "label2";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.panel32);
            this.panel31.Controls.Add(this.panel33);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.checkBoxSIAwithPartition);
            this.panel32.Controls.Add(this.checkBoxRandomMSText);
            this.panel32.Controls.Add(this.checkBoxSIAwithText);
            this.panel32.Controls.Add(this.checkBoxAudibleKissOff);
            this.panel32.Controls.Add(this.checkBoxKissOff);
            this.panel32.Controls.Add(this.checkBoxHandshake);
            this.panel32.Controls.Add(this.checkBoxCallSave);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // checkBoxSIAwithPartition
            // 
            resources.ApplyResources(this.checkBoxSIAwithPartition, "checkBoxSIAwithPartition");
            this.checkBoxSIAwithPartition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSIAwithPartition.Name = "checkBoxSIAwithPartition";
            this.checkBoxSIAwithPartition.UseVisualStyleBackColor = true;
            // 
            // checkBoxRandomMSText
            // 
            resources.ApplyResources(this.checkBoxRandomMSText, "checkBoxRandomMSText");
            this.checkBoxRandomMSText.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRandomMSText.Name = "checkBoxRandomMSText";
            this.checkBoxRandomMSText.UseVisualStyleBackColor = true;
            // 
            // checkBoxSIAwithText
            // 
            resources.ApplyResources(this.checkBoxSIAwithText, "checkBoxSIAwithText");
            this.checkBoxSIAwithText.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSIAwithText.Name = "checkBoxSIAwithText";
            this.checkBoxSIAwithText.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleKissOff
            // 
            resources.ApplyResources(this.checkBoxAudibleKissOff, "checkBoxAudibleKissOff");
            this.checkBoxAudibleKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleKissOff.Name = "checkBoxAudibleKissOff";
            this.checkBoxAudibleKissOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxKissOff
            // 
            resources.ApplyResources(this.checkBoxKissOff, "checkBoxKissOff");
            this.checkBoxKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKissOff.Name = "checkBoxKissOff";
            this.checkBoxKissOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxHandshake
            // 
            resources.ApplyResources(this.checkBoxHandshake, "checkBoxHandshake");
            this.checkBoxHandshake.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxHandshake.Name = "checkBoxHandshake";
            this.checkBoxHandshake.UseVisualStyleBackColor = true;
            // 
            // checkBoxCallSave
            // 
            resources.ApplyResources(this.checkBoxCallSave, "checkBoxCallSave");
            this.checkBoxCallSave.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCallSave.Name = "checkBoxCallSave";
            this.checkBoxCallSave.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel33.Controls.Add(this.labelControls);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // labelControls
            // 
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelControls.Name = "labelControls";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel24);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.ms3_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms3_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms2_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms2_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms1_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms1_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms3_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms3_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms2_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms2_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms1_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms1_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms3_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label16);
            this.panel14.Controls.Add(this.ms2_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label15);
            this.panel14.Controls.Add(this.ms1_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label39);
            this.panel14.Controls.Add(this.comboBoxAlarmRestore);
            this.panel14.Controls.Add(this.numericUpDownMSRetries);
            this.panel14.Controls.Add(this.labelAlarmRestore);
            this.panel14.Controls.Add(this.labelMSRetries);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // ms3_ReceiverLineNumberTextBox
            // 
            this.ms3_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms3_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_ReceiverLineNumberTextBox, "ms3_ReceiverLineNumberTextBox");
            this.ms3_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverLineNumberTextBox.Name = "ms3_ReceiverLineNumberTextBox";
            this.ms3_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms3_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms3_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms3_ReceiverLineNumberLabel, "ms3_ReceiverLineNumberLabel");
            this.ms3_ReceiverLineNumberLabel.Name = "ms3_ReceiverLineNumberLabel";
            // 
            // ms2_ReceiverLineNumberTextBox
            // 
            this.ms2_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms2_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_ReceiverLineNumberTextBox, "ms2_ReceiverLineNumberTextBox");
            this.ms2_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverLineNumberTextBox.Name = "ms2_ReceiverLineNumberTextBox";
            this.ms2_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms2_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms2_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms2_ReceiverLineNumberLabel, "ms2_ReceiverLineNumberLabel");
            this.ms2_ReceiverLineNumberLabel.Name = "ms2_ReceiverLineNumberLabel";
            // 
            // ms1_ReceiverLineNumberTextBox
            // 
            this.ms1_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms1_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_ReceiverLineNumberTextBox, "ms1_ReceiverLineNumberTextBox");
            this.ms1_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverLineNumberTextBox.Name = "ms1_ReceiverLineNumberTextBox";
            this.ms1_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms1_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms1_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms1_ReceiverLineNumberLabel, "ms1_ReceiverLineNumberLabel");
            this.ms1_ReceiverLineNumberLabel.Name = "ms1_ReceiverLineNumberLabel";
            // 
            // ms3_ReceiverNumberTextBox
            // 
            this.ms3_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms3_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_ReceiverNumberTextBox, "ms3_ReceiverNumberTextBox");
            this.ms3_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_ReceiverNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverNumberTextBox.Name = "ms3_ReceiverNumberTextBox";
            this.ms3_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms3_ReceiverNumberTextBox.ReadOnly = false;
            this.ms3_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms3_ReceiverNumberLabel, "ms3_ReceiverNumberLabel");
            this.ms3_ReceiverNumberLabel.Name = "ms3_ReceiverNumberLabel";
            // 
            // ms2_ReceiverNumberTextBox
            // 
            this.ms2_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms2_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_ReceiverNumberTextBox, "ms2_ReceiverNumberTextBox");
            this.ms2_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_ReceiverNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverNumberTextBox.Name = "ms2_ReceiverNumberTextBox";
            this.ms2_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms2_ReceiverNumberTextBox.ReadOnly = false;
            this.ms2_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms2_ReceiverNumberLabel, "ms2_ReceiverNumberLabel");
            this.ms2_ReceiverNumberLabel.Name = "ms2_ReceiverNumberLabel";
            // 
            // ms1_ReceiverNumberTextBox
            // 
            this.ms1_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms1_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_ReceiverNumberTextBox, "ms1_ReceiverNumberTextBox");
            this.ms1_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_ReceiverNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverNumberTextBox.Name = "ms1_ReceiverNumberTextBox";
            this.ms1_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms1_ReceiverNumberTextBox.ReadOnly = false;
            this.ms1_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            resources.ApplyResources(this.ms1_ReceiverNumberLabel, "ms1_ReceiverNumberLabel");
            this.ms1_ReceiverNumberLabel.Name = "ms1_ReceiverNumberLabel";
            // 
            // ms3_encryptionKeyTextBox
            // 
            this.ms3_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms3_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_encryptionKeyTextBox, "ms3_encryptionKeyTextBox");
            this.ms3_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_encryptionKeyTextBox.MaxLength = 16;
            this.ms3_encryptionKeyTextBox.Name = "ms3_encryptionKeyTextBox";
            this.ms3_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms3_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms3_encryptionKeyTextBox.ReadOnly = false;
            this.ms3_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // ms2_encryptionKeyTextBox
            // 
            this.ms2_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms2_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_encryptionKeyTextBox, "ms2_encryptionKeyTextBox");
            this.ms2_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_encryptionKeyTextBox.MaxLength = 16;
            this.ms2_encryptionKeyTextBox.Name = "ms2_encryptionKeyTextBox";
            this.ms2_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms2_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms2_encryptionKeyTextBox.ReadOnly = false;
            this.ms2_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // ms1_encryptionKeyTextBox
            // 
            this.ms1_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms1_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_encryptionKeyTextBox, "ms1_encryptionKeyTextBox");
            this.ms1_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_encryptionKeyTextBox.MaxLength = 16;
            this.ms1_encryptionKeyTextBox.Name = "ms1_encryptionKeyTextBox";
            this.ms1_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms1_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.ms1_encryptionKeyTextBox.ReadOnly = false;
            this.ms1_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // comboBoxAlarmRestore
            // 
            this.comboBoxAlarmRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxAlarmRestore.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAlarmRestore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRestore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxAlarmRestore.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAlarmRestore, "comboBoxAlarmRestore");
            this.comboBoxAlarmRestore.Name = "comboBoxAlarmRestore";
            // 
            // numericUpDownMSRetries
            // 
            this.numericUpDownMSRetries.AutoSizeHeight = true;
            this.numericUpDownMSRetries.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownMSRetries.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownMSRetries, "numericUpDownMSRetries");
            this.numericUpDownMSRetries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownMSRetries.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownMSRetries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMSRetries.Name = "numericUpDownMSRetries";
            this.numericUpDownMSRetries.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownMSRetries.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelAlarmRestore
            // 
            resources.ApplyResources(this.labelAlarmRestore, "labelAlarmRestore");
            this.labelAlarmRestore.Name = "labelAlarmRestore";
            // 
            // labelMSRetries
            // 
            resources.ApplyResources(this.labelMSRetries, "labelMSRetries");
            this.labelMSRetries.Name = "labelMSRetries";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel24.Controls.Add(this.labelParameters);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // labelParameters
            // 
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelParameters.Name = "labelParameters";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label10);
            this.panel15.Controls.Add(this.label11);
            this.panel15.Controls.Add(this.labelMS3);
            this.panel15.Controls.Add(this.labelMS2);
            this.panel15.Controls.Add(this.labelMS1);
            this.panel15.Controls.Add(this.panel5);
            this.panel15.Controls.Add(this.panel43);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelMS3
            // 
            resources.ApplyResources(this.labelMS3, "labelMS3");
            this.labelMS3.Name = "labelMS3";
            // 
            // labelMS2
            // 
            resources.ApplyResources(this.labelMS2, "labelMS2");
            this.labelMS2.Name = "labelMS2";
            // 
            // labelMS1
            // 
            resources.ApplyResources(this.labelMS1, "labelMS1");
            this.labelMS1.Name = "labelMS1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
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
            this.panel27.Controls.Add(this.comboBoxMSNoneUrgent);
            this.panel27.Controls.Add(this.comboBoxMSUrgent);
            this.panel27.Controls.Add(this.comboBoxArmDisarm);
            this.panel27.Controls.Add(this.labelMSNonUrgent);
            this.panel27.Controls.Add(this.labelMSUrgent);
            this.panel27.Controls.Add(this.labelArmDisarm);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // comboBoxMSNoneUrgent
            // 
            this.comboBoxMSNoneUrgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMSNoneUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSNoneUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSNoneUrgent.DropDownWidth = 126;
            this.comboBoxMSNoneUrgent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMSNoneUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSNoneUrgent, "comboBoxMSNoneUrgent");
            this.comboBoxMSNoneUrgent.Name = "comboBoxMSNoneUrgent";
            // 
            // comboBoxMSUrgent
            // 
            this.comboBoxMSUrgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMSUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSUrgent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMSUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSUrgent, "comboBoxMSUrgent");
            this.comboBoxMSUrgent.Name = "comboBoxMSUrgent";
            // 
            // comboBoxArmDisarm
            // 
            this.comboBoxArmDisarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxArmDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmDisarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmDisarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxArmDisarm.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxArmDisarm, "comboBoxArmDisarm");
            this.comboBoxArmDisarm.Name = "comboBoxArmDisarm";
            // 
            // labelMSNonUrgent
            // 
            resources.ApplyResources(this.labelMSNonUrgent, "labelMSNonUrgent");
            this.labelMSNonUrgent.Name = "labelMSNonUrgent";
            // 
            // labelMSUrgent
            // 
            resources.ApplyResources(this.labelMSUrgent, "labelMSUrgent");
            this.labelMSUrgent.Name = "labelMSUrgent";
            // 
            // labelArmDisarm
            // 
            resources.ApplyResources(this.labelArmDisarm, "labelArmDisarm");
            this.labelArmDisarm.Name = "labelArmDisarm";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel28.Controls.Add(this.labelReportSplit);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // labelReportSplit
            // 
            resources.ApplyResources(this.labelReportSplit, "labelReportSplit");
            this.labelReportSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelReportSplit.Name = "labelReportSplit";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.comboBoxPeriodicDays);
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.numericUpDownMinute);
            this.panel10.Controls.Add(this.numericUpDownHour);
            this.panel10.Controls.Add(this.label13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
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
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel16.Controls.Add(this.label12);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label12.Name = "label12";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.panel44);
            this.panel43.Controls.Add(this.panel45);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.numericUpDownNoArm);
            this.panel44.Controls.Add(this.label4);
            this.panel44.Controls.Add(this.header2);
            this.panel44.Controls.Add(this.numericUpDownAbortAlarm);
            this.panel44.Controls.Add(this.numericUpDownReportDelay);
            this.panel44.Controls.Add(this.numericUpDownListenIn);
            this.panel44.Controls.Add(this.numericUpDownConfirmDelay);
            this.panel44.Controls.Add(this.numericUpDownConfirmTimeWindow);
            this.panel44.Controls.Add(this.label7);
            this.panel44.Controls.Add(this.label8);
            this.panel44.Controls.Add(this.label6);
            this.panel44.Controls.Add(this.label5);
            this.panel44.Controls.Add(this.label52);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // numericUpDownNoArm
            // 
            this.numericUpDownNoArm.AutoSizeHeight = true;
            this.numericUpDownNoArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownNoArm.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownNoArm, "numericUpDownNoArm");
            this.numericUpDownNoArm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownNoArm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownNoArm.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownNoArm.Name = "numericUpDownNoArm";
            this.numericUpDownNoArm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownNoArm.Value = new decimal(new int[] {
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
            // header2
            // 
            this.header2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.header2, "header2");
            this.header2.Name = "header2";
            // 
            // numericUpDownAbortAlarm
            // 
            this.numericUpDownAbortAlarm.AutoSizeHeight = true;
            this.numericUpDownAbortAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownAbortAlarm.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownAbortAlarm, "numericUpDownAbortAlarm");
            this.numericUpDownAbortAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownAbortAlarm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownAbortAlarm.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAbortAlarm.Name = "numericUpDownAbortAlarm";
            this.numericUpDownAbortAlarm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownAbortAlarm.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownReportDelay
            // 
            this.numericUpDownReportDelay.AutoSizeHeight = true;
            this.numericUpDownReportDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownReportDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownReportDelay, "numericUpDownReportDelay");
            this.numericUpDownReportDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownReportDelay.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownReportDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownReportDelay.Name = "numericUpDownReportDelay";
            this.numericUpDownReportDelay.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownReportDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownListenIn
            // 
            this.numericUpDownListenIn.AutoSizeHeight = true;
            this.numericUpDownListenIn.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownListenIn.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownListenIn, "numericUpDownListenIn");
            this.numericUpDownListenIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownListenIn.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownListenIn.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownListenIn.Name = "numericUpDownListenIn";
            this.numericUpDownListenIn.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownListenIn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownConfirmDelay
            // 
            this.numericUpDownConfirmDelay.AutoSizeHeight = true;
            this.numericUpDownConfirmDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmDelay, "numericUpDownConfirmDelay");
            this.numericUpDownConfirmDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownConfirmDelay.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownConfirmDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownConfirmDelay.Name = "numericUpDownConfirmDelay";
            this.numericUpDownConfirmDelay.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownConfirmDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownConfirmTimeWindow
            // 
            this.numericUpDownConfirmTimeWindow.AutoSizeHeight = true;
            this.numericUpDownConfirmTimeWindow.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmTimeWindow.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmTimeWindow, "numericUpDownConfirmTimeWindow");
            this.numericUpDownConfirmTimeWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownConfirmTimeWindow.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownConfirmTimeWindow.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownConfirmTimeWindow.Name = "numericUpDownConfirmTimeWindow";
            this.numericUpDownConfirmTimeWindow.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownConfirmTimeWindow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel45.Controls.Add(this.label55);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label55.Name = "label55";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // MSWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "MSWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel3.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label labelAlarmRestore;
        private System.Windows.Forms.Label labelMSRetries;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel15;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeReportCodes;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMonitoringStation;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBoxAlarmRestore;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.ComboBox comboBoxCommunicationFormat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ComboBox comboBoxMSNoneUrgent;
        private System.Windows.Forms.ComboBox comboBoxMSUrgent;
        private System.Windows.Forms.ComboBox comboBoxArmDisarm;
        private System.Windows.Forms.Label labelMSNonUrgent;
        private System.Windows.Forms.Label labelMSUrgent;
        private System.Windows.Forms.Label labelArmDisarm;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label labelReportSplit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label label9;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMSRetries;
        private System.Windows.Forms.Label label14;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label label13;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownConfirmTimeWindow;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownAbortAlarm;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownReportDelay;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownListenIn;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownConfirmDelay;
        private TeldaNix.Configuration.Forms.Controls.Header header2;
        private System.Windows.Forms.CheckBox checkBoxKissOff;
        private System.Windows.Forms.CheckBox checkBoxHandshake;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownNoArm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelMS3;
        private System.Windows.Forms.Label labelMS2;
        private System.Windows.Forms.Label labelMS1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTipHelpText;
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
        private System.Windows.Forms.CheckBox checkBoxAudibleKissOff;
        private System.Windows.Forms.CheckBox checkBoxCallSave;
        private System.Windows.Forms.CheckBox checkBoxSIAwithText;
        private System.Windows.Forms.CheckBox checkBoxRandomMSText;
        private System.Windows.Forms.CheckBox checkBoxSIAwithPartition;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms3_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms2_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms1_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms3_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms2_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms1_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_encryptionKeyTextBox;
        private System.Windows.Forms.Label label16;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_encryptionKeyTextBox;
        private System.Windows.Forms.Label label15;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_encryptionKeyTextBox;
        private System.Windows.Forms.Label label39;
    }
}
