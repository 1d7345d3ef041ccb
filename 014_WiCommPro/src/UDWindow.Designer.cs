namespace WiCommPro
{
  partial class UDWindow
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDWindow));
      GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel13 = new System.Windows.Forms.Panel();
      this.panel14 = new System.Windows.Forms.Panel();
      this.panel15 = new System.Windows.Forms.Panel();
      this.glacialListViewPhone = new TeldaNix.Configuration.Forms.Controls.GLListView();
      this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.panel16 = new System.Windows.Forms.Panel();
      this.checkBoxCallBack = new System.Windows.Forms.CheckBox();
      this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.panel21 = new System.Windows.Forms.Panel();
      this.panel7 = new System.Windows.Forms.Panel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.panel9 = new System.Windows.Forms.Panel();
      this.TextBoxAccessCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.TextBoxMSLock = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.labelMSLock = new System.Windows.Forms.Label();
      this.TextBoxRemoteIDCode = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.labelRemoteIDCode = new System.Windows.Forms.Label();
      this.labelAccessCode = new System.Windows.Forms.Label();
      this.panel10 = new System.Windows.Forms.Panel();
      this.labelSecurity = new System.Windows.Forms.Label();
      this.panel11 = new System.Windows.Forms.Panel();
      this.panel12 = new System.Windows.Forms.Panel();
      this.panel17 = new System.Windows.Forms.Panel();
      this.panel18 = new System.Windows.Forms.Panel();
      this.textBoxEntryHostIP = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.numericUpDownEntryHostPort = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.panelControls = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.checkBoxEnableCsViaGprsListenerMode = new System.Windows.Forms.CheckBox();
      this.checkBoxEnableCsViaGsmCsd = new System.Windows.Forms.CheckBox();
      this.checkBoxEnableCsViaEthernetIp = new System.Windows.Forms.CheckBox();
      this.checkBoxEnableCsViaGprsOut = new System.Windows.Forms.CheckBox();
      this.labelControls = new System.Windows.Forms.Label();
      this.panel3.SuspendLayout();
      this.panel13.SuspendLayout();
      this.panel14.SuspendLayout();
      this.panel15.SuspendLayout();
      this.contextMenuStripGridBased.SuspendLayout();
      this.panel16.SuspendLayout();
      this.contextMenuStripControlBased.SuspendLayout();
      this.panel7.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel9.SuspendLayout();
      this.panel10.SuspendLayout();
      this.panel12.SuspendLayout();
      this.panel17.SuspendLayout();
      this.panel18.SuspendLayout();
      this.panelControls.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel3
      // 
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Controls.Add(this.panel13);
      this.panel3.Name = "panel3";
      // 
      // panel13
      // 
      resources.ApplyResources(this.panel13, "panel13");
      this.panel13.Controls.Add(this.panel14);
      this.panel13.Name = "panel13";
      // 
      // panel14
      // 
      resources.ApplyResources(this.panel14, "panel14");
      this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel14.Controls.Add(this.panel15);
      this.panel14.Controls.Add(this.panel16);
      this.panel14.Name = "panel14";
      // 
      // panel15
      // 
      resources.ApplyResources(this.panel15, "panel15");
      this.panel15.Controls.Add(this.glacialListViewPhone);
      this.panel15.Name = "panel15";
      // 
      // glacialListViewPhone
      // 
      resources.ApplyResources(this.glacialListViewPhone, "glacialListViewPhone");
      this.glacialListViewPhone.ActivateRowHeader = false;
      this.glacialListViewPhone.ActiveCellSelection = true;
      this.glacialListViewPhone.AllowReadonlyColumnSelection = true;
      this.glacialListViewPhone.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
      this.glacialListViewPhone.AlternatingColors = true;
      this.glacialListViewPhone.AutoHeight = true;
      this.glacialListViewPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.glacialListViewPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      glvColumn3.ImageIndex = -1;
      glvColumn3.Name = "ColumnNo";
      resources.ApplyResources(glvColumn3, "glvColumn3");
      glvColumn3.Width = 45;
      glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
      glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
      glvColumn4.ImageIndex = -1;
      glvColumn4.Name = "ColumnPHone";
      resources.ApplyResources(glvColumn4, "glvColumn4");
      glvColumn4.Width = 277;
      this.glacialListViewPhone.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn3,
            glvColumn4});
      this.glacialListViewPhone.ContextMenuStrip = this.contextMenuStripGridBased;
      this.glacialListViewPhone.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
      this.glacialListViewPhone.DrawSortArrows = false;
      this.glacialListViewPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.glacialListViewPhone.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
      this.glacialListViewPhone.HeaderHeight = 21;
      this.glacialListViewPhone.HotItemTracking = true;
      this.glacialListViewPhone.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
      this.glacialListViewPhone.Name = "glacialListViewPhone";
      this.glacialListViewPhone.ReadOnly = false;
      this.glacialListViewPhone.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
      this.glacialListViewPhone.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.glacialListViewPhone.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.glacialListViewPhone.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
      this.glacialListViewPhone.ShowFocusRect = false;
      this.glacialListViewPhone.SnapLastColumn = true;
      this.glacialListViewPhone.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
      this.glacialListViewPhone.WordWrap = true;
      this.glacialListViewPhone.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
      this.glacialListViewPhone.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
      this.glacialListViewPhone.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewPhoneValidating);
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
      // panel16
      // 
      resources.ApplyResources(this.panel16, "panel16");
      this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel16.Controls.Add(this.checkBoxCallBack);
      this.panel16.Controls.Add(this.panel21);
      this.panel16.Name = "panel16";
      // 
      // checkBoxCallBack
      // 
      resources.ApplyResources(this.checkBoxCallBack, "checkBoxCallBack");
      this.checkBoxCallBack.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxCallBack.Name = "checkBoxCallBack";
      this.checkBoxCallBack.UseVisualStyleBackColor = true;
      this.checkBoxCallBack.CheckedChanged += new System.EventHandler(this.checkBoxCallBack_CheckedChanged);
      this.checkBoxCallBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxCallBack_MouseDown);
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
      // panel21
      // 
      resources.ApplyResources(this.panel21, "panel21");
      this.panel21.Name = "panel21";
      // 
      // panel7
      // 
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.Controls.Add(this.panel8);
      this.panel7.Name = "panel7";
      // 
      // panel8
      // 
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel8.Controls.Add(this.panel9);
      this.panel8.Controls.Add(this.panel10);
      this.panel8.Name = "panel8";
      // 
      // panel9
      // 
      resources.ApplyResources(this.panel9, "panel9");
      this.panel9.Controls.Add(this.TextBoxAccessCode);
      this.panel9.Controls.Add(this.TextBoxMSLock);
      this.panel9.Controls.Add(this.labelMSLock);
      this.panel9.Controls.Add(this.TextBoxRemoteIDCode);
      this.panel9.Controls.Add(this.labelRemoteIDCode);
      this.panel9.Controls.Add(this.labelAccessCode);
      this.panel9.Name = "panel9";
      // 
      // TextBoxAccessCode
      // 
      resources.ApplyResources(this.TextBoxAccessCode, "TextBoxAccessCode");
      this.TextBoxAccessCode.AutoSizeHeight = true;
      this.TextBoxAccessCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.TextBoxAccessCode.ContextMenuStrip = this.contextMenuStripControlBased;
      this.TextBoxAccessCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.TextBoxAccessCode.MaxLength = 16;
      this.TextBoxAccessCode.Name = "TextBoxAccessCode";
      this.TextBoxAccessCode.PasswordChar = '\0';
      this.TextBoxAccessCode.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.TextBoxAccessCode.ReadOnly = false;
      this.TextBoxAccessCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.TextBoxAccessCode.UseSystemPasswordChar = false;
      // 
      // TextBoxMSLock
      // 
      resources.ApplyResources(this.TextBoxMSLock, "TextBoxMSLock");
      this.TextBoxMSLock.AutoSizeHeight = true;
      this.TextBoxMSLock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.TextBoxMSLock.ContextMenuStrip = this.contextMenuStripControlBased;
      this.TextBoxMSLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.TextBoxMSLock.MaxLength = 16;
      this.TextBoxMSLock.Name = "TextBoxMSLock";
      this.TextBoxMSLock.PasswordChar = '\0';
      this.TextBoxMSLock.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.TextBoxMSLock.ReadOnly = false;
      this.TextBoxMSLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.TextBoxMSLock.UseSystemPasswordChar = false;
      // 
      // labelMSLock
      // 
      resources.ApplyResources(this.labelMSLock, "labelMSLock");
      this.labelMSLock.Name = "labelMSLock";
      // 
      // TextBoxRemoteIDCode
      // 
      resources.ApplyResources(this.TextBoxRemoteIDCode, "TextBoxRemoteIDCode");
      this.TextBoxRemoteIDCode.AutoSizeHeight = true;
      this.TextBoxRemoteIDCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.TextBoxRemoteIDCode.ContextMenuStrip = this.contextMenuStripControlBased;
      this.TextBoxRemoteIDCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.TextBoxRemoteIDCode.MaxLength = 16;
      this.TextBoxRemoteIDCode.Name = "TextBoxRemoteIDCode";
      this.TextBoxRemoteIDCode.PasswordChar = '\0';
      this.TextBoxRemoteIDCode.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.TextBoxRemoteIDCode.ReadOnly = false;
      this.TextBoxRemoteIDCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.TextBoxRemoteIDCode.UseSystemPasswordChar = false;
      // 
      // labelRemoteIDCode
      // 
      resources.ApplyResources(this.labelRemoteIDCode, "labelRemoteIDCode");
      this.labelRemoteIDCode.Name = "labelRemoteIDCode";
      // 
      // labelAccessCode
      // 
      resources.ApplyResources(this.labelAccessCode, "labelAccessCode");
      this.labelAccessCode.Name = "labelAccessCode";
      // 
      // panel10
      // 
      resources.ApplyResources(this.panel10, "panel10");
      this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.panel10.Controls.Add(this.labelSecurity);
      this.panel10.Controls.Add(this.panel11);
      this.panel10.Name = "panel10";
      // 
      // labelSecurity
      // 
      resources.ApplyResources(this.labelSecurity, "labelSecurity");
      this.labelSecurity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.labelSecurity.Name = "labelSecurity";
      // 
      // panel11
      // 
      resources.ApplyResources(this.panel11, "panel11");
      this.panel11.Name = "panel11";
      // 
      // panel12
      // 
      resources.ApplyResources(this.panel12, "panel12");
      this.panel12.Controls.Add(this.panel17);
      this.panel12.Name = "panel12";
      // 
      // panel17
      // 
      resources.ApplyResources(this.panel17, "panel17");
      this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel17.Controls.Add(this.panel18);
      this.panel17.Controls.Add(this.label3);
      this.panel17.Name = "panel17";
      // 
      // panel18
      // 
      resources.ApplyResources(this.panel18, "panel18");
      this.panel18.Controls.Add(this.textBoxEntryHostIP);
      this.panel18.Controls.Add(this.label4);
      this.panel18.Controls.Add(this.numericUpDownEntryHostPort);
      this.panel18.Controls.Add(this.label2);
      this.panel18.Name = "panel18";
      // 
      // textBoxEntryHostIP
      // 
      resources.ApplyResources(this.textBoxEntryHostIP, "textBoxEntryHostIP");
      this.textBoxEntryHostIP.AutoSizeHeight = true;
      this.textBoxEntryHostIP.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.textBoxEntryHostIP.ContextMenuStrip = this.contextMenuStripControlBased;
      this.textBoxEntryHostIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.textBoxEntryHostIP.MaxLength = 16;
      this.textBoxEntryHostIP.Name = "textBoxEntryHostIP";
      this.textBoxEntryHostIP.PasswordChar = '\0';
      this.textBoxEntryHostIP.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.textBoxEntryHostIP.ReadOnly = false;
      this.textBoxEntryHostIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.textBoxEntryHostIP.UseSystemPasswordChar = false;
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // numericUpDownEntryHostPort
      // 
      resources.ApplyResources(this.numericUpDownEntryHostPort, "numericUpDownEntryHostPort");
      this.numericUpDownEntryHostPort.AutoSizeHeight = true;
      this.numericUpDownEntryHostPort.ContextMenuStrip = this.contextMenuStripControlBased;
      this.numericUpDownEntryHostPort.DecimalPlaces = 0;
      this.numericUpDownEntryHostPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.numericUpDownEntryHostPort.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
      this.numericUpDownEntryHostPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.numericUpDownEntryHostPort.Name = "numericUpDownEntryHostPort";
      this.numericUpDownEntryHostPort.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
      this.numericUpDownEntryHostPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.label3.Name = "label3";
      // 
      // panelControls
      // 
      resources.ApplyResources(this.panelControls, "panelControls");
      this.panelControls.Controls.Add(this.panel2);
      this.panelControls.Name = "panelControls";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.panel4);
      this.panel2.Controls.Add(this.labelControls);
      this.panel2.Name = "panel2";
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Controls.Add(this.checkBoxEnableCsViaGprsListenerMode);
      this.panel4.Controls.Add(this.checkBoxEnableCsViaGsmCsd);
      this.panel4.Controls.Add(this.checkBoxEnableCsViaEthernetIp);
      this.panel4.Controls.Add(this.checkBoxEnableCsViaGprsOut);
      this.panel4.Name = "panel4";
      // 
      // checkBoxEnableCsViaGprsListenerMode
      // 
      resources.ApplyResources(this.checkBoxEnableCsViaGprsListenerMode, "checkBoxEnableCsViaGprsListenerMode");
      this.checkBoxEnableCsViaGprsListenerMode.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxEnableCsViaGprsListenerMode.Name = "checkBoxEnableCsViaGprsListenerMode";
      this.checkBoxEnableCsViaGprsListenerMode.UseVisualStyleBackColor = true;
      // 
      // checkBoxEnableCsViaGsmCsd
      // 
      resources.ApplyResources(this.checkBoxEnableCsViaGsmCsd, "checkBoxEnableCsViaGsmCsd");
      this.checkBoxEnableCsViaGsmCsd.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxEnableCsViaGsmCsd.Name = "checkBoxEnableCsViaGsmCsd";
      this.checkBoxEnableCsViaGsmCsd.UseVisualStyleBackColor = true;
      // 
      // checkBoxEnableCsViaEthernetIp
      // 
      resources.ApplyResources(this.checkBoxEnableCsViaEthernetIp, "checkBoxEnableCsViaEthernetIp");
      this.checkBoxEnableCsViaEthernetIp.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxEnableCsViaEthernetIp.Name = "checkBoxEnableCsViaEthernetIp";
      this.checkBoxEnableCsViaEthernetIp.UseVisualStyleBackColor = true;
      // 
      // checkBoxEnableCsViaGprsOut
      // 
      resources.ApplyResources(this.checkBoxEnableCsViaGprsOut, "checkBoxEnableCsViaGprsOut");
      this.checkBoxEnableCsViaGprsOut.ContextMenuStrip = this.contextMenuStripControlBased;
      this.checkBoxEnableCsViaGprsOut.Name = "checkBoxEnableCsViaGprsOut";
      this.checkBoxEnableCsViaGprsOut.UseVisualStyleBackColor = true;
      // 
      // labelControls
      // 
      resources.ApplyResources(this.labelControls, "labelControls");
      this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
      this.labelControls.Name = "labelControls";
      // 
      // UDWindow
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.Controls.Add(this.panelControls);
      this.Controls.Add(this.panel12);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panel7);
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.Name = "UDWindow";
      this.ShowInTaskbar = false;
      this.TopMost = true;
      this.panel3.ResumeLayout(false);
      this.panel13.ResumeLayout(false);
      this.panel14.ResumeLayout(false);
      this.panel15.ResumeLayout(false);
      this.contextMenuStripGridBased.ResumeLayout(false);
      this.panel16.ResumeLayout(false);
      this.panel16.PerformLayout();
      this.contextMenuStripControlBased.ResumeLayout(false);
      this.panel7.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      this.panel9.ResumeLayout(false);
      this.panel9.PerformLayout();
      this.panel10.ResumeLayout(false);
      this.panel12.ResumeLayout(false);
      this.panel17.ResumeLayout(false);
      this.panel18.ResumeLayout(false);
      this.panel18.PerformLayout();
      this.panelControls.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Panel panel9;
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxMSLock;
    private System.Windows.Forms.Label labelMSLock;
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxRemoteIDCode;
    private System.Windows.Forms.Label labelRemoteIDCode;
    private System.Windows.Forms.Label labelAccessCode;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.Label labelSecurity;
    private System.Windows.Forms.Panel panel11;
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxAccessCode;
    private System.Windows.Forms.Panel panel13;
    private System.Windows.Forms.Panel panel14;
    private System.Windows.Forms.Panel panel15;
    private System.Windows.Forms.Panel panel16;
    private System.Windows.Forms.Panel panel21;
    private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewPhone;
    private System.Windows.Forms.CheckBox checkBoxCallBack;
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
    private System.Windows.Forms.Panel panel12;
    private System.Windows.Forms.Panel panel17;
    private System.Windows.Forms.Panel panel18;
    private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxEntryHostIP;
    private System.Windows.Forms.Label label4;
    private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownEntryHostPort;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Panel panelControls;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label labelControls;
    private System.Windows.Forms.CheckBox checkBoxEnableCsViaGprsListenerMode;
    private System.Windows.Forms.CheckBox checkBoxEnableCsViaGsmCsd;
    private System.Windows.Forms.CheckBox checkBoxEnableCsViaEthernetIp;
    private System.Windows.Forms.CheckBox checkBoxEnableCsViaGprsOut;
  }
}
